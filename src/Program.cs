/*
 * Starts the Windows Forms application on an STA thread with Form1 as its main window, and
 * declares two Form1 delegate types, one taking a bool and one a UHFConfigerBean.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using 第三代915发卡器V2.Bean;
using 第三代915发卡器V2.Helper;
using 第三代915发卡器V2.Language;
using 第三代915发卡器V2.Service;
using 第三代915发卡器V2.Util;

namespace 第三代915发卡器V2
{
	public partial class Form1 : Form
	{
		private delegate void DelegateEnableWindow(bool isEnable);

		private delegate void DelegateShowConfiger(UHFConfigerBean bean);
	}
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			// This call must come before any window is created, or it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
