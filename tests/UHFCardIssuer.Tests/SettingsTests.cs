/*
 * Checks the Settings tab of the main form against the simulated reader. It covers connect and
 * disconnect, reading, saving and factory-resetting the configuration, how output length and WG26
 * fill depend on format and start byte, and the status label that clears itself. Tests load the
 * reader with Ui.SetReaderConfiguration and click through Ui.StatusAfter, which waits for the
 * status message and for the form's busy flags to drop. They then compare the seven values from
 * Ui.ShownConfiguration.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 第三代915发卡器V2;
using 第三代915发卡器V2.Helper;

namespace UHFCardIssuer.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Buttons that need a live reader. mBtnRefreshEpc is not in the list, so these tests never
        /// check its state.
        /// </summary>
        private static readonly string[] DeviceButtons = { "mBtnDisConnect", "mBtnReadConfiger", "mBtnSave",
            "mBtnFactoryDefault", "mBtnReadEpc", "mBtnWriteEpc", "mBtnReadUser", "mBtnWriteUser", "mBtnReadTID",
            "btn_UserCard_EPC_create", "btn_UserCard_EPC_read", "btn_UserCard_USER_create", "btn_UserCard_USER_read" };

        /// <summary>
        /// Connect must be enabled exactly when the reader is disconnected, and each listed button
        /// exactly when it is connected. The button name is the failure message, so a failing
        /// assert shows which control was wrong.
        /// </summary>
        private static void AssertOnlyConnectEnabled(Form1 form, bool connected)
        {
            Assert.Equal(!connected, Ui.Get<Button>(form, "mBtnConnect").Enabled);
            foreach (string name in DeviceButtons)
            {
                Assert.True(connected == Ui.Get<Button>(form, name).Enabled, name);
            }
        }

        [Fact]
        public void ConnectShowsFirmwareAndConfigurationAndEnablesTheDeviceButtons()
        {
            // Loaded before the form opens, so the connect click reads it back. Power, start byte
            // and length show as the raw numbers, while frequency and format bytes 1, 6 and 0 show
            // as 865500, 867500 and Hex.
            Ui.SetReaderConfiguration(20, 1, 6, 0, 2, 5, 0);
            using (Form1 form = Ui.ShowMainForm())
            {
                Assert.Equal("Connect Successful!", Ui.StatusAfter(form, "mBtnConnect"));
                Assert.Equal("UHF915 V2.1", Ui.Text(form, "mLabFirVersion"));
                Assert.Equal(new[] { "20", "865500", "867500", "Hex", "2", "5", "False" }, Ui.ShownConfiguration(form));
                AssertOnlyConnectEnabled(form, true);
            }
        }

        [Fact]
        public void ConnectWithTheReaderUnpluggedReportsNotFoundAndEnablesNothing()
        {
            // Closes any link left open earlier, for instance the one SetReaderConfiguration
            // opens. The connect below then has to open the reader afresh and runs into the
            // unplugged flag.
            ProtocoHelper.DeviceExitCommunicate();
            Environment.SetEnvironmentVariable("UHF_READER_UNPLUGGED", "1");
            try
            {
                using (Form1 form = Ui.ShowMainForm())
                {
                    Assert.Equal("Not Found Device!", Ui.StatusAfter(form, "mBtnConnect"));
                    // Lets messages posted after the status text run before the buttons are
                    // checked.
                    Ui.Pump(200);
                    AssertOnlyConnectEnabled(form, false);
                    Assert.Equal("", Ui.Text(form, "mLabFirVersion"));
                }
            }
            finally
            {
                // Cleared in finally, so later tests still find the reader if an assertion above
                // fails.
                Environment.SetEnvironmentVariable("UHF_READER_UNPLUGGED", null);
            }
        }

        [Fact]
        public void DisconnectLeavesOnlyConnectEnabled()
        {
            using (Form1 form = Ui.ShowConnected())
            {
                Assert.Equal("Disconnected!", Ui.StatusAfter(form, "mBtnDisConnect"));
                AssertOnlyConnectEnabled(form, false);
                Assert.Equal("", Ui.Text(form, "mLabFirVersion"));
                byte[] version = new byte[255];
                byte length = 0;
                // The driver call itself must now fail, which shows that disconnect closed the
                // link and did not only reset the buttons. version[0] passes the start of a
                // 255-byte buffer.
                Assert.NotEqual(ProtocoHelper.DEVICE_ERROR_OK, ProtocoHelper.GetFirmwareVersion(0xFF, ref version[0], ref length, 255));
            }
        }

        [Fact]
        public void ReadConfigurationShowsWhatTheReaderHolds()
        {
            using (Form1 form = Ui.ShowConnected())
            {
                // Changed on the reader after connecting, so the values shown can only come from
                // this read.
                Ui.SetReaderConfiguration(5, 0, 2, 1, 11, 1, 0);
                Assert.Equal("Read Configuration OK!", Ui.StatusAfter(form, "mBtnReadConfiger"));
                Assert.Equal(new[] { "5", "865000", "866000", "WG26", "11", "1", "False" }, Ui.ShownConfiguration(form));
            }
        }

        [Fact]
        public void SaveChangesStoresTheBoxesAndRefusesAStartAboveTheEnd()
        {
            using (Form1 form = Ui.ShowConnected())
            {
                Ui.Select(form, "mComPower", "12");
                Ui.Select(form, "mComStartFreq", "866000");
                Ui.Select(form, "mComEndFreq", "868000");
                Ui.Select(form, "mComOutputFormat", "Hex");
                Ui.Select(form, "mComStartBytes", "1");
                Ui.Select(form, "mComOutputHexLength", "3");
                Ui.Get<CheckBox>(form, "ch_Wg26Fill").Checked = true;
                Assert.Equal("Saved!", Ui.StatusAfter(form, "mBtnSave"));

                // These edits are not saved before the read, so getting back the saved values
                // proves the boxes were refilled from the reader.
                Ui.Select(form, "mComPower", "30");
                Ui.Select(form, "mComOutputFormat", "WG34");
                Assert.Equal("Read Configuration OK!", Ui.StatusAfter(form, "mBtnReadConfiger"));
                string[] saved = { "12", "866000", "868000", "Hex", "1", "3", "True" };
                Assert.Equal(saved, Ui.ShownConfiguration(form));

                // A start of 867500 above an end of 866500 must be refused with Freq Error. The
                // read that follows confirms the stored configuration is unchanged.
                Ui.Select(form, "mComStartFreq", "867500");
                Ui.Select(form, "mComEndFreq", "866500");
                Assert.Equal("Freq Error!", Ui.StatusAfter(form, "mBtnSave"));
                Ui.Pump(200);
                Assert.Equal("Read Configuration OK!", Ui.StatusAfter(form, "mBtnReadConfiger"));
                Assert.Equal(saved, Ui.ShownConfiguration(form));
            }
        }

        [Fact]
        public void FactoryDefaultRestoresAndShowsTheFactoryValues()
        {
            using (Form1 form = Ui.ShowConnected())
            {
                // Non-default values are stored first, so the shown result can only come from the
                // factory reset.
                Ui.SetReaderConfiguration(3, 4, 5, 2, 6, 2, 1);
                Assert.Equal("Factory Default Success!", Ui.StatusAfter(form, "mBtnFactoryDefault"));
                Assert.Equal(new[] { "26", "865000", "868000", "Hex", "0", "4", "False" }, Ui.ShownConfiguration(form));
            }
        }

        [Fact]
        public void OutputLengthAppliesToHexAndFitsTheEpcAndFillOnlyToThreeBytes()
        {
            using (Form1 form = Ui.ShowMainForm())
            {
                ComboBox length = Ui.Get<ComboBox>(form, "mComOutputHexLength");
                CheckBox fill = Ui.Get<CheckBox>(form, "ch_Wg26Fill");
                Ui.Select(form, "mComOutputFormat", "Hex");
                Ui.Select(form, "mComStartBytes", "4");
                // The length list has 12 minus the start byte entries: start 4 gives 1 to 8, start
                // 11 gives only 1, and start 0 gives twelve. With start 4 the text shows 8.
                Assert.Equal(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" }, length.Items.Cast<object>());
                Assert.Equal("8", length.Text);
                Ui.Select(form, "mComStartBytes", "11");
                Assert.Equal(new object[] { "1" }, length.Items.Cast<object>());
                Ui.Select(form, "mComStartBytes", "0");
                Assert.Equal(12, length.Items.Count);

                // WG26 fill is offered for Hex only with length 3. Choosing length 4 disables the
                // fill and unchecks it.
                Ui.Select(form, "mComOutputHexLength", "3");
                Assert.True(length.Enabled);
                Assert.True(fill.Enabled);
                fill.Checked = true;
                Ui.Select(form, "mComOutputHexLength", "4");
                Assert.False(fill.Enabled);
                Assert.False(fill.Checked);

                Ui.Select(form, "mComOutputHexLength", "3");
                fill.Checked = true;
                // WG26 disables both length and fill and clears the fill. Going back to Hex
                // enables them again.
                Ui.Select(form, "mComOutputFormat", "WG26");
                Assert.False(length.Enabled);
                Assert.False(fill.Enabled);
                Assert.False(fill.Checked);
                Ui.Select(form, "mComOutputFormat", "Hex");
                Assert.True(length.Enabled);
                Assert.True(fill.Enabled);
            }
        }

        [Fact]
        public void StatusMessageClearsItselfAboutTwoSecondsLater()
        {
            using (Form1 form = Ui.ShowMainForm())
            {
                Assert.Equal("Connect Successful!", Ui.StatusAfter(form, "mBtnConnect"));
                // The message is still shown at 1.2 s and must clear within 3 s more, which bounds
                // the delay around two seconds.
                Ui.Pump(1200);
                Assert.Equal("Connect Successful!", Ui.Text(form, "mLabStatus"));
                Ui.WaitFor(() => Ui.Text(form, "mLabStatus") == "", 3000);
            }
        }
    }
}
