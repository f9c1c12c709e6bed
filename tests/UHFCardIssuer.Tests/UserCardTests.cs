/*
 * Issues numbered user cards on the User tab of a connected main form and reads them back, both in
 * the EPC area and in user memory, using the key in txt_cardKey. It also covers number and key
 * checks, reading with a different key, and a round trip through the byte conversion helpers.
 */
using System.Numerics;
using Xunit;
using 第三代915发卡器V2;
using 第三代915发卡器V2.Util;

namespace UHFCardIssuer.Tests
{
    public class UserCardTests
    {
        /// <summary>
        /// A valid 32-digit hex key that differs from the value the key box starts with, as the
        /// user-memory test shows.
        /// </summary>
        private const string OtherCardKey = "0123456789ABCDEF0123456789ABCDEF";

        /// <summary>
        /// Connects first so the card buttons are enabled, then switches to the User tab.
        /// </summary>
        private static Form1 ShowUserCardPage()
        {
            Form1 form = Ui.ShowConnected();
            Ui.SelectTab(form, "page_User");
            return form;
        }

        [Fact]
        public void EpcCardIssuedWithACardKeyReadsBackItsNumber()
        {
            using (Form1 form = ShowUserCardPage())
            {
                Ui.Select(form, "cb_epc_start", "0");
                // 4294967295 is 2^32 - 1, the largest four-byte number, and start 0 accepts it.
                Ui.Type(form, "txt_UserCard_EPC_Write", "4294967295");
                Assert.Equal("Write Success!", Ui.StatusAfter(form, "btn_UserCard_EPC_create"));
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "btn_UserCard_EPC_read"));
                Assert.Equal("4294967295", Ui.Text(form, "txt_UserCard_EPC_Read"));
            }
        }

        [Fact]
        public void EpcCardRefusesBadNumbersAndKeysAndAnotherKeyReadsItAsIllegal()
        {
            using (Form1 form = ShowUserCardPage())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Ui.Select(form, "cb_epc_start", "1");
                Ui.Type(form, "txt_UserCard_EPC_Write", "16777216");
                // With start 1, 16777216 (2^24) is refused, while 2^24 - 1 is accepted below.
                // These two errors appear as message boxes, not in the status label.
                Assert.Equal("Data is too big", boxes.After(form, "btn_UserCard_EPC_create"));
                Ui.Type(form, "txt_UserCard_EPC_Write", "12a");
                Assert.Equal("Please enter decimal number", boxes.After(form, "btn_UserCard_EPC_create"));

                Ui.Type(form, "txt_UserCard_EPC_Write", "16777215");
                Ui.Type(form, "txt_cardKey", "FFFF");
                // The key must be 32 hex digits. Four digits are too few, and a Z in the last
                // place is not hex; both errors go to the status label.
                Assert.Equal("Data Length Error!", Ui.StatusAfter(form, "btn_UserCard_EPC_create"));
                Ui.Type(form, "txt_cardKey", "0123456789ABCDEF0123456789ABCDEZ");
                Assert.Equal("Please Input HexDecimal Data！", Ui.StatusAfter(form, "btn_UserCard_EPC_create"));

                Ui.Type(form, "txt_cardKey", OtherCardKey);
                Assert.Equal("Write Success!", Ui.StatusAfter(form, "btn_UserCard_EPC_create"));
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "btn_UserCard_EPC_read"));
                Assert.Equal("16777215", Ui.Text(form, "txt_UserCard_EPC_Read"));

                Ui.Type(form, "txt_cardKey", "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF");
                // Reading with a key other than the one used to write must report Illegal Card and
                // empty the read box.
                Assert.Equal("Illegal Card", Ui.StatusAfter(form, "btn_UserCard_EPC_read"));
                Assert.Equal("", Ui.Text(form, "txt_UserCard_EPC_Read"));
                // Only the two number errors opened message boxes.
                Assert.Equal(2, boxes.Texts.Count);
            }
        }

        [Fact]
        public void UserCardIssuedInUserMemoryReadsBackItsNumberOnlyWithItsKey()
        {
            using (Form1 form = ShowUserCardPage())
            {
                // Written and read with the key box's starting value. Switching to OtherCardKey
                // afterwards must make the read fail.
                Ui.Select(form, "cb_user_start", "1");
                Ui.Type(form, "txt_UserCard_USER_Write", "654321");
                Assert.Equal("Write Success!", Ui.StatusAfter(form, "btn_UserCard_USER_create"));
                Assert.Equal("Read Success!", Ui.StatusAfter(form, "btn_UserCard_USER_read"));
                Assert.Equal("654321", Ui.Text(form, "txt_UserCard_USER_Read"));

                Ui.Type(form, "txt_cardKey", OtherCardKey);
                Assert.Equal("Illegal Card", Ui.StatusAfter(form, "btn_UserCard_USER_read"));
                Assert.Equal("", Ui.Text(form, "txt_UserCard_USER_Read"));
            }
        }

        [Fact]
        public void LittleEndianBytesWithALowZeroByteKeepTheirValue()
        {
            // 256 has a zero lowest byte and a 1 in the next byte; the round trip must still give
            // 256.
            Assert.Equal(new BigInteger(256), Utils.ByteArrayToBigInteger_s(Utils.BigIntegerToByteArray_s(256)));
        }
    }
}
