using System;
using System.Runtime.InteropServices;

namespace 第三代915发卡器V2.Anim
{
    internal class AnimateWindows
    {
        [DllImport("user32")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
