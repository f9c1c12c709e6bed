using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 第三代915发卡器V2;
using 第三代915发卡器V2.Helper;
using 第三代915发卡器V2.Util;

namespace UHFCardIssuer.Tests
{
    public class ReadWriteTests
    {
        private static Form1 ShowReadWritePage()
        {
            Form1 form = Ui.ShowConnected();
            Ui.SelectTab(form, "mTabPageRW");
            return form;
        }

        [Fact]
        public void WrittenEpcBytesReadBack()
        {
            using (Form1 form = ShowReadWritePage())
            {
                Ui.Select(form, "mComRWEpcStartBytes", "2");
                Ui.Select(form, "mComRWEpcLength", "4");
                Ui.Type(form, "mTextWriteEPC", "A1B2C3D4");
                Assert.Equal("Write Success!", Ui.StatusAfter(form, "mBtnWriteEpc"));
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "mBtnReadEpc"));
                Assert.Equal("A1B2C3D4", Ui.Text(form, "mTextReadEPC"));
            }
        }

        [Fact]
        public void EpcInputErrorsStopBeforeTheDeviceAndAWrongPasswordFails()
        {
            using (Form1 form = ShowReadWritePage())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Ui.Select(form, "mComRWEpcStartBytes", "0");
                Ui.Select(form, "mComRWEpcLength", "4");
                Ui.Type(form, "mTextWriteEPC", "0000000");
                Assert.Equal("Write EPC Data-Data Length Error!", boxes.After(form, "mBtnWriteEpc"));
                Ui.Type(form, "mTextWriteEPC", "0000000G");
                Assert.Equal("Write EPC Data-Please Input HexDecimal Data！", boxes.After(form, "mBtnWriteEpc"));
                Ui.Type(form, "mTextWriteEPC", "000000");
                Assert.Equal("Write EPC Data-Data Length Error!", boxes.After(form, "mBtnWriteEpc"));
                Ui.Type(form, "mTextPassword", "0000");
                Assert.Equal("Password-Data Length Error!", boxes.After(form, "mBtnReadEpc"));
                Ui.Type(form, "mTextPassword", "0000000X");
                Assert.Equal("Password-Please Input HexDecimal Data！", boxes.After(form, "mBtnReadEpc"));

                Ui.Type(form, "mTextPassword", "12345678");
                Ui.Type(form, "mTextWriteEPC", "00000000");
                Assert.Equal("Write Failed!", Ui.StatusAfter(form, "mBtnWriteEpc"));
                Assert.Equal(5, boxes.Texts.Count);
            }
        }

        [Fact]
        public void UserDataReadsBackPlainAndThroughTheEncryptedFrame()
        {
            using (Form1 form = ShowReadWritePage())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CheckBox encryption = Ui.Get<CheckBox>(form, "check_EN");
                Ui.Select(form, "mComRWUserStartBytes", "0");
                Ui.Select(form, "mComRWUserLength", "6");
                Ui.Type(form, "mTextWriteInfor", "010203040506");
                Assert.Equal("Write Success!", Ui.StatusAfter(form, "mBtnWriteUser"));
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "mBtnReadUser"));
                Assert.Equal("010203040506", Ui.Text(form, "mTextReadInfor"));

                encryption.Checked = true;
                Ui.Select(form, "mComRWUserStartBytes", "16");
                Ui.Select(form, "mComRWUserLength", "6");
                Ui.Type(form, "mTextWriteInfor", "112233445566");
                Assert.Equal("Write Success!", Ui.StatusAfter(form, "mBtnWriteUser"));
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "mBtnReadUser"));
                Assert.Equal("112233445566", Ui.Text(form, "mTextReadInfor"));

                // The tag holds one 3DES block: length, data, checksum.
                encryption.Checked = false;
                Ui.Select(form, "mComRWUserLength", "8");
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "mBtnReadUser"));
                byte[] stored = Utils.HexStringToByteArray(Ui.Text(form, "mTextReadInfor"));
                byte[] frame = new byte[8];
                byte[] zeroKey = new byte[16];
                ProtocoHelper.Triple3DESDecrypt(ref zeroKey[0], ref stored[0], ref frame[0]);
                Assert.Equal(new byte[] { 6, 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x6B }, frame);

                // Plain data does not decrypt to a valid frame.
                Ui.Select(form, "mComRWUserStartBytes", "0");
                Ui.Select(form, "mComRWUserLength", "6");
                encryption.Checked = true;
                Assert.Equal("Read Failed!", Ui.StatusAfter(form, "mBtnReadUser"));
                Assert.Equal("", Ui.Text(form, "mTextReadInfor"));

                // 64 bytes framed and padded to 72 do not fit the 64-byte user memory.
                Ui.Select(form, "mComRWUserLength", "64");
                Ui.Type(form, "mTextWriteInfor", new string('7', 128));
                Assert.Equal("Write User Data-Data Length Error!", boxes.After(form, "mBtnWriteUser"));
            }
        }

        [Fact]
        public void TestModeShowsTheReadersReply()
        {
            using (Form1 form = Ui.ShowConnected())
            {
                // The test page is removed at load, so its Send handler is called directly.
                Ui.Type(form, "txt_tsetMode_send", "A1B2C3");
                typeof(Form1).GetMethod("btn_testMode_send_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("A1B2C3", Ui.Text(form, "txt_testMode_receive"));
            }
        }

        [Fact]
        public void ReadTidShowsTheTagSerial()
        {
            using (Form1 form = ShowReadWritePage())
            {
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "mBtnReadTID"));
                Assert.Equal("E280110520007123456789AB", Ui.Text(form, "mTextTIDData"));
            }
        }

        [Fact]
        public void BothRefreshButtonsClearTheShownEpcAndUserData()
        {
            using (Form1 form = ShowReadWritePage())
            {
                foreach (string refresh in new[] { "mBtnRefreshEpc", "mBtnRefreshUser" })
                {
                    Ui.Select(form, "mComRWEpcStartBytes", "0");
                    Ui.StatusAfter(form, "mBtnReadEpc");
                    Ui.StatusAfter(form, "mBtnReadUser");
                    Assert.NotEqual("", Ui.Text(form, "mTextReadEPC"));
                    Assert.NotEqual("", Ui.Text(form, "mTextReadInfor"));
                    Ui.Click(form, refresh);
                    Assert.Equal("", Ui.Text(form, "mTextReadEPC"));
                    Assert.Equal("", Ui.Text(form, "mTextReadInfor"));
                }
            }
        }

    }
}
