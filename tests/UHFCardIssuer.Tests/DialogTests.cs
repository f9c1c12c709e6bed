using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 第三代915发卡器V2;
using 第三代915发卡器V2.FormUI;
using 第三代915发卡器V2.Language;

namespace UHFCardIssuer.Tests
{
    public class DialogTests
    {
        private static readonly string LanguageFolder = AppDomain.CurrentDomain.BaseDirectory + "Languages\\";
        private const string ChangeLanguageTips = "Change the language need to restarting the software. Do you need to change it?";

        private static void ClickMenu(Form1 form, string itemName)
        {
            Ui.Get<ToolStripMenuItem>(form, itemName).PerformClick();
        }

        [Fact]
        public void ChoosingChineseSavesItAndTheRestartedProgramShowsChineseCaptions()
        {
            try
            {
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
                using (LanguageForm dialog = new LanguageForm("en"))
                {
                    Ui.WhenShown(f => f == dialog, f =>
                    {
                        Ui.Select(f, "mComLanguage", "中文");
                        Ui.Click(f, "btn_ok");
                    });
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                    Assert.Equal(new[] { ChangeLanguageTips }, boxes.Texts);
                }
                Assert.Contains("\"languageSetting\": \"cn\"", File.ReadAllText(LanguageFolder + "LanguageSetting.json"));

                // The program reads the language once, when MulitLanguages is first used; running
                // that initializer again is what a restart does.
                typeof(MulitLanguages).TypeInitializer.Invoke(null, null);
                using (Form1 restarted = new Form1())
                {
                    Assert.Equal("参数设置", Ui.Text(restarted, "mTabPageSetting"));
                    Assert.Equal("连接", Ui.Text(restarted, "mBtnConnect"));
                }
                Assert.True(File.Exists(LanguageFolder + "LanguageCN.json"));
            }
            finally
            {
                MulitLanguages.SetLanguage("en");
                typeof(MulitLanguages).TypeInitializer.Invoke(null, null);
            }
        }

        [Fact]
        public void CancelAnsweringNoOrAnUnknownLanguageChangesNothing()
        {
            string setting = File.ReadAllText(LanguageFolder + "LanguageSetting.json");
            using (Form1 form = Ui.ShowMainForm())
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.No))
            {
                Ui.WithDialog(f => f is LanguageForm, f =>
                {
                    Assert.Equal("Select Language", f.Text);
                    Assert.Equal("English", Ui.Text(f, "mComLanguage"));
                    Ui.Select(f, "mComLanguage", "中文");
                    Ui.Click(f, "btn_ok");
                    Ui.Click(f, "btn_cancel");
                }, () => ClickMenu(form, "mRBtnChangeLanguage"));
                Assert.Equal(new[] { ChangeLanguageTips }, boxes.Texts);

                using (LanguageForm dialog = new LanguageForm("xx"))
                {
                    Ui.WhenShown(f => f == dialog, f =>
                    {
                        Ui.Click(f, "btn_ok");
                        Ui.Click(f, "btn_cancel");
                    });
                    Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                }
                Assert.Equal(new[] { ChangeLanguageTips, "Unable to set unknown language!" }, boxes.Texts);
            }
            Assert.Equal(setting, File.ReadAllText(LanguageFolder + "LanguageSetting.json"));
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            using (Form1 form = Ui.ShowMainForm())
            {
                string[] shown = null;
                Ui.WithDialog(f => f is AboutForm, f =>
                {
                    shown = new[] { f.Text, Ui.Text(f, "mLabSoftwareName"), Ui.Text(f, "mLabVersion") };
                    Ui.Click(f, "btn_ok");
                }, () => ClickMenu(form, "mRBtnAbout"));
                Assert.Equal(new[] { "About", "UHF Card Issuer", "Version:V2.0" }, shown);
            }
        }

        [Fact]
        public void SetAccessPasswordTakesOnlyEightHexDigitsAndCancelKeepsTheOldOne()
        {
            using (Form1 form = Ui.ShowMainForm())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Ui.SelectTab(form, "page_User");
                string shown = null;
                Ui.WithDialog(f => f is SetAccessKeyForm, f =>
                {
                    shown = Ui.Text(f, "txt_UserCard_key");
                    Ui.Type(f, "txt_UserCard_key", "1234");
                    Ui.Click(f, "btn_ok");
                    Ui.Type(f, "txt_UserCard_key", "1234ABCG");
                    Ui.Click(f, "btn_ok");
                    Ui.Type(f, "txt_UserCard_key", "1234ABCD");
                    Ui.Click(f, "btn_ok");
                }, () => ClickMenu(form, "cms_set_AccessKey"));
                Assert.Equal("00000000", shown);
                Assert.Equal(new[] { "Password-Data Length Error!", "Password-Please Input HexDecimal Data！" }, boxes.Texts);
                Assert.Equal("1234ABCD", Ui.Text(form, "txt_UserCard_key"));

                Ui.WithDialog(f => f is SetAccessKeyForm, f =>
                {
                    Ui.Type(f, "txt_UserCard_key", "FFFFFFFF");
                    Ui.Click(f, "btn_cancel");
                }, () => ClickMenu(form, "cms_set_AccessKey"));
                Assert.Equal("1234ABCD", Ui.Text(form, "txt_UserCard_key"));
            }
        }

        [Fact]
        public void HelpShowsItsMessage()
        {
            using (Form1 form = Ui.ShowMainForm())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                ClickMenu(form, "mRBtnHelp");
                Assert.Equal(new[] { "帮助" }, boxes.Texts);
            }
        }
    }
}
