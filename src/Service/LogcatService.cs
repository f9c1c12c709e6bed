/*
 * Routes log text to ProtocoHelper.WriteLogcat; the Exception overload logs its message and its
 * stack trace as two separate entries.
 */
using System;
using 第三代915发卡器V2.Helper;

namespace 第三代915发卡器V2.Service
{
	internal class LogcatService
	{
		public static void WriteLogcat(string logcat)
		{
			ProtocoHelper.WriteLogcat(logcat);
		}

		public static void WriteLogcat(Exception e)
		{
			WriteLogcat("异常信息： " + e.Message);
			WriteLogcat("异常堆栈信息： " + e.StackTrace);
		}
	}
}
