using System.Runtime.InteropServices;

namespace 第三代915发卡器V2.Bean
{
    /// <summary>
    /// The reader's configuration record, passed to the reader's library as it is laid out here:
    /// one byte a field, in this order. The frequencies are codes, the values of
    /// Form1.mLdrFreqToM610Freq; outputFormat is the index of Hex, WG26, WG34 or WG58.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class UHFConfigerBean
    {
        public byte power;
        public byte startFreq;
        public byte endFreq;
        public byte outputFormat;
        public byte startByte;
        public byte outputLength;
        public byte wg26Fill;
    }
}
