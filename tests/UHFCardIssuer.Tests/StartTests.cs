/*
 * Checks the main window as it first opens: captions taken from the English language file, the tab
 * titles, and that only Connect is enabled before a reader is connected.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 第三代915发卡器V2;

namespace UHFCardIssuer.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithCaptionsFromTheLanguageFileAndOnlyConnectEnabled()
        {
            using (Form1 form = Ui.ShowMainForm())
            {
                Assert.Equal("UHF Card Issuer", form.Text);
                Assert.Equal("V2.0", Ui.Text(form, "mLabDemoVersion"));
                Assert.Equal(new[] { "Settings", "Read && Write", "UserCard Encryption" },
                    Ui.Get<TabControl>(form, "mTab").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("Reader Connection", Ui.Text(form, "mGroupReaderConnection"));
                // The settings and English language files are expected in a Languages folder under
                // the test run's base directory.
                string languages = AppDomain.CurrentDomain.BaseDirectory + "Languages\\";
                Assert.True(File.Exists(languages + "LanguageSetting.json"));
                Assert.True(File.Exists(languages + "LanguageEN.json"));

                Assert.True(Ui.Get<Button>(form, "mBtnConnect").Enabled);
                // Unlike the list in SettingsTests, this one includes mBtnRefreshEpc, which must
                // also start disabled.
                foreach (string name in new[] { "mBtnDisConnect", "mBtnReadConfiger", "mBtnSave", "mBtnFactoryDefault",
                    "mBtnReadEpc", "mBtnWriteEpc", "mBtnReadUser", "mBtnWriteUser", "mBtnReadTID", "mBtnRefreshEpc",
                    "btn_UserCard_EPC_create", "btn_UserCard_EPC_read", "btn_UserCard_USER_create", "btn_UserCard_USER_read" })
                {
                    Assert.False(Ui.Get<Button>(form, name).Enabled, name);
                }
            }
        }
    }
}
