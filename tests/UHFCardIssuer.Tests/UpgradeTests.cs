/*
 * Exercises the firmware upgrade window. It covers picking a .bin file through the file dialog, a
 * full upgrade opened from the main form's menu, and the failures for no file, an oversized file,
 * a stop mid-transfer and an unplugged reader. Modal windows are driven from Forms timers through
 * Ui.WhenShown and Ui.WithDialog, because the click that opens them does not return until they
 * close.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 第三代915发卡器V2;
using 第三代915发卡器V2.FormUI;
using 第三代915发卡器V2.Helper;

namespace UHFCardIssuer.Tests
{
    public class UpgradeTests
    {
        /// <summary>
        /// Writes a temp file named after its size. Byte i is (i*7 + i/256) cut to a byte, so i=300
        /// gives 2101, which is stored as 53.
        /// </summary>
        private static string WriteBinFile(int size)
        {
            string path = Path.Combine(Path.GetTempPath(), "firmware-" + size + ".bin");
            byte[] data = new byte[size];
            for (int i = 0; i < size; i++)
                data[i] = (byte)(i * 7 + i / 256);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Clicks Open File and picks the file in the file dialog.
        /// </summary>
        private static void OpenFile(UpgradeForm form, string path)
        {
            // Armed before the click, because the click blocks inside the modal file dialog. The
            // timer types the path into the dialog's private name box and presses its open button.
            Ui.WhenShown(f => f.GetType().Name == "DialogForm", f =>
            {
                FileDialog dialog = Ui.Get<FileDialog>(f, "owner");
                Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Ui.Click(dialog, "openSaveButton");
            });
            Ui.Click(form, "mBtnOpenFile");
        }

        [Fact]
        public void UpgradeReaderWritesTheOpenedFileWithProgress()
        {
            string path = WriteBinFile(20000);
            using (Form1 main = Ui.ShowMainForm())
            {
                // Opened from the menu, the upgrade form is modal, so every check runs inside the
                // action. Close ends the modal loop, which lets WithDialog dispose the form.
                Ui.WithDialog(f => f is UpgradeForm, f =>
                {
                    UpgradeForm form = (UpgradeForm)f;
                    Assert.Equal("Upgrade Reader", form.Text);
                    OpenFile(form, path);
                    Assert.Equal(path, Ui.Text(form, "mTextFilePath"));
                    Assert.Equal("20000 Bytes", Ui.Text(form, "mTextFileSize"));

                    Assert.Equal("Upgrade reader complete!", Ui.StatusAfter(form, "mBtnStart"));
                    ProgressBar progress = Ui.Get<ProgressBar>(form, "mProgressUpgrade");
                    // A full run leaves the bar at its maximum, which equals the file size in
                    // bytes.
                    Assert.Equal(20000, progress.Maximum);
                    Assert.Equal(20000, progress.Value);
                    form.Close();
                }, () => Ui.Get<ToolStripMenuItem>(main, "mRBtnUpgrade").PerformClick());
            }
        }

        [Fact]
        public void StartFailsWithoutFileOrReaderAndForAnOversizedOrStoppedUpgrade()
        {
            using (UpgradeForm form = new UpgradeForm())
            {
                form.Show();
                Assert.Equal("Please open bin file!", Ui.StatusAfter(form, "mBtnStart"));

                // One byte over 1 MiB, which Start must refuse.
                OpenFile(form, WriteBinFile(1024 * 1024 + 1));
                Assert.Equal("Upgrade rader failed!", Ui.StatusAfter(form, "mBtnStart"));

                // Start is pressed without pumping and Stop is clicked at once. The transfer is
                // cut short, so the bar must stay below its maximum.
                OpenFile(form, WriteBinFile(512 * 1024));
                Ui.Get<Button>(form, "mBtnStart").PerformClick();
                Ui.Click(form, "mBtnStop");
                Ui.WaitFor(() => Ui.Text(form, "mLabStatus").Length > 0);
                Assert.Equal("Upgrade rader failed!", Ui.Text(form, "mLabStatus"));
                ProgressBar progress = Ui.Get<ProgressBar>(form, "mProgressUpgrade");
                Assert.True(progress.Value < progress.Maximum);

                // Closes the open link and makes reopening fail, so Start reports no device. The
                // flag is cleared in finally so later tests can reach the reader.
                ProtocoHelper.DeviceExitCommunicate();
                Environment.SetEnvironmentVariable("UHF_READER_UNPLUGGED", "1");
                try
                {
                    Assert.Equal("Device Not Connect!", Ui.StatusAfter(form, "mBtnStart"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("UHF_READER_UNPLUGGED", null);
                }
            }
        }
    }
}
