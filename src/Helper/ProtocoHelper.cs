using System;
using System.IO;
using System.Runtime.InteropServices;
using 第三代915发卡器V2.Bean;

namespace 第三代915发卡器V2.Helper
{
    /// <summary>
    /// The binding to the reader's library. Every call but the DES functions returns
    /// DEVICE_ERROR_OK on success and a negative code on failure.
    /// </summary>
    internal class ProtocoHelper
    {
        public const int DEVICE_ERROR_OK = 0;
        public const int DEVICE_ERROR_NOT_FOUND_DEVICE = -1;

        private static object mLogLock = new object();

        [DllImport("UHFReader.dll")]
        public static extern int DeviceInitCommunicate(int timeout, int deviceIndex);

        [DllImport("UHFReader.dll")]
        public static extern int DeviceExitCommunicate();

        [DllImport("UHFReader.dll")]
        public static extern int GetFirmwareVersion(byte addr, ref byte version, ref byte length, byte maxLen);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLReadConfiger(byte addr, [In, Out] UHFConfigerBean bean);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLSaveConfiger(byte addr, UHFConfigerBean bean);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLFactoryDefault(byte addr);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLReadEPC(byte addr, ref byte password, byte startByte, byte length, ref byte data, ref byte dataLength, byte maxLen);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLReadTIDArea(byte addr, ref byte password, byte startByte, byte length, ref byte data, ref byte dataLength, byte maxLen);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLReadUserArea(byte addr, ref byte password, byte startByte, byte length, ref byte data, ref byte dataLength, byte maxLen);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLWriteEPC(byte addr, ref byte password, byte startByte, ref byte data, byte length);

        [DllImport("UHFReader.dll")]
        public static extern int UHFHLWriteUserArea(byte addr, ref byte password, byte startByte, ref byte data, byte length);

        [DllImport("UHFReader.dll")]
        public static extern void En_DES(ref byte key, ref byte source, ref byte result);

        [DllImport("UHFReader.dll")]
        public static extern void Triple3DES(ref byte key, ref byte source, ref byte result);

        [DllImport("UHFReader.dll")]
        public static extern void Triple3DESDecrypt(ref byte key, ref byte source, ref byte result);

        [DllImport("UHFReader.dll")]
        public static extern int TestModeTransfer(ref byte send, int sendLength, ref byte receive, ref int receiveLength);

        [DllImport("UHFReader.dll")]
        public static extern int UpgradeEraseFlash(byte addr);

        [DllImport("UHFReader.dll")]
        public static extern int UpgradeWriteFlash(byte addr, int startAddr, ref byte data, byte length);

        [DllImport("UHFReader.dll")]
        public static extern int UpgradeCheckFlash(byte addr, int fileSize, int checkSum);

        /// <summary>
        /// Appends one timestamped line to Logcat.txt in the application folder.
        /// </summary>
        public static void WriteLogcat(string logcat)
        {
            lock (mLogLock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logcat.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + logcat + Environment.NewLine);
            }
        }
    }
}
