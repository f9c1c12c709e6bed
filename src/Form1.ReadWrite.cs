/*
 * Handles the tag read and write controls of the main form. Most button handlers check the text
 * fields, turn hex or decimal input into bytes, and call a ProtocoHelper routine with the reader
 * address mAddr and a password. They then report the returned code through WriteLogcat. Plain EPC,
 * user and TID reads and writes pass bytes straight through, while the check_EN user mode frames
 * the data with a length byte and a checksum and runs it through Triple3DES with key. The
 * user-card handlers store a number in bytes 0 to 3 of the EPC or user bank and an 8-byte value
 * derived from the tag's TID and the typed user key in bytes 4 to 11; the matching read handlers
 * recompute that value to accept or reject the tag. Combo box handlers keep the length lists and
 * input limits in step with the chosen start byte, and a test panel sends raw hex frames.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Numerics;


namespace 第三代915发卡器V2
{
    using 第三代915发卡器V2.FormUI;
    using 第三代915发卡器V2.Helper;
    using 第三代915发卡器V2.Language;
    using 第三代915发卡器V2.Util;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the typed hex EPC at the chosen start byte. The input must be an even number of
        /// hex digits, and its byte count must equal the selected length, so A1B2C3D4 passes with
        /// length 4 but is refused with length 6. Any failed check shows a message box and sends
        /// nothing to the reader.
        /// </summary>
        private void mBtnWriteEpc_Click(object sender, EventArgs e)
        {
            byte[] pPassword = GetPassword();
            if (pPassword == null) return;

            if (mTextWriteEPC.Text.Trim().Length % 2 > 0)
            {
                MessageBox.Show(mLabWriteEpcData.Text + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);
                return;
            }
            if (!Utils.IsHexadecimal(mTextWriteEPC.Text.Trim()))
            {
                MessageBox.Show(mLabWriteEpcData.Text + "-" + MulitLanguages.MESSAGE_DATA_ERROR);

                return;
            }

            byte[] bEpc = Utils.HexStringToByteArray(mTextWriteEPC.Text.Trim());
            int startByte = 0;

            startByte = Convert.ToInt32(mComRWEpcStartBytes.Text.Trim());
            if (Convert.ToInt32(mComRWEpcLength.Text.Trim()) != bEpc.Length)
            {
                MessageBox.Show(mLabWriteEpcData.Text + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);
                return;
            }

            // Arrays are passed by reference to their first element, with the byte count given
            // separately. The start byte and the length are cast to byte.
            int val = ProtocoHelper.UHFHLWriteEPC(mAddr, ref pPassword[0], (byte)startByte, ref bEpc[0], (byte)bEpc.Length);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                return;
            }

            WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_SUCCESS);
        }

        /// <summary>
        /// Rebuilds the EPC length list from the start index. The largest length is 12 minus twice
        /// the index, listed in even steps, so index 0 gives 2 to 12 and index 2 gives 2 to 8. The
        /// largest entry is then selected. Nothing is rebuilt while mIsInitData is set.
        /// </summary>
        private void mComRWEpcStartBytes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIsInitData) return;

            int selectIndex = mComRWEpcStartBytes.SelectedIndex;
            mComRWEpcLength.Items.Clear();
            for (int i = 2; i <= (12 - selectIndex * 2); i++)
            {
                if (i % 2 == 0)
                {
                    mComRWEpcLength.Items.Add(i.ToString());
                }
            }
            mComRWEpcLength.SelectedIndex = mComRWEpcLength.Items.Count - 1;
        }

        /// <summary>
        /// Reads the user bank into the read box. isRun makes a second click return at once while a
        /// read is running. The finally block clears it on every exit, including the early return
        /// when no password is given.
        /// </summary>
        private void mBtnReadUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (isRun) return;
                isRun = true;

                byte[] bUserinfor = new byte[255];
                byte[] bUserinfor2 = new byte[255];
                byte DataLength = 0;
                byte[] pPassword = GetPassword();
                if (pPassword == null) return;
                int startByte = 0;
                int len = 0;

                startByte = Convert.ToInt32(mComRWUserStartBytes.Text.Trim());
                len = Convert.ToInt32(mComRWUserLength.Text.Trim());

                // In check_EN mode the read covers the whole framed block: the typed length plus
                // one length byte and one checksum byte, rounded up to a multiple of 8. For
                // example, 6 becomes 8, and 7 becomes 9 and then 16.
                if (check_EN.Checked)
                {
                    len = len + 2;
                    if (len % 8 > 0) len = (len / 8 + 1) * 8;
                    int t = ProtocoHelper.UHFHLReadUserArea(mAddr, ref pPassword[0], (byte)startByte, (byte)len, ref bUserinfor[0], ref DataLength, 255);
                    if (t != ProtocoHelper.DEVICE_ERROR_OK) {
                        mTextReadInfor.Clear();
                        WriteLogcat(t, MulitLanguages.MESSAGE_READ_FAILED);
                        return;
                    }
                    else
                    {
                        // Counts the 8-byte blocks from the returned length, rounding up. The
                        // source buffer is sized to whole blocks, so a short final block is
                        // zero-padded before Triple3DESDecrypt runs on it.
                        int endbyte = 0;
                        if (DataLength % 8 > 0)
                            endbyte = DataLength / 8 + 1;
                        else
                            endbyte = DataLength / 8;
                        byte[] source = new byte[endbyte * 8];
                        Array.Copy(bUserinfor, 0, source, 0, DataLength);
                        for (int j = 0; j < endbyte; j++)
                            ProtocoHelper.Triple3DESDecrypt(ref key[0], ref source[j * 8], ref bUserinfor2[j * 8]);
                        // Recomputes the checksum the write path stored: the low byte of the sum
                        // of the length byte and the data bytes, compared with the byte right
                        // after the data. A mismatch is reported as a read failure and nothing is
                        // shown.
                        int sm = 0;
                        for (int n = 0; n < bUserinfor2[0] + 1; n++)
                            sm = sm + bUserinfor2[n];
                        if (bUserinfor2[bUserinfor2[0] + 1] != (byte)(sm & 0xff))
                        {
                            mTextReadInfor.Clear();
                            WriteLogcat(t, MulitLanguages.MESSAGE_READ_FAILED);
                            return;
                        }
                        WriteLogcat(t, MulitLanguages.MESSAGE_READ_SUCCESS);
                        // Only the data bytes are shown. bUserinfor2[0] holds their count, and
                        // they start at index 1.
                        mTextReadInfor.Text = Utils.ByteArrayToHexString(bUserinfor2, 1, bUserinfor2[0]);
                    }                    
                }
                else
                {
                    int val = ProtocoHelper.UHFHLReadUserArea(mAddr, ref pPassword[0], (byte)startByte, (byte)len, ref bUserinfor[0], ref DataLength, 255);
                    if (val != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        mTextReadInfor.Clear();
                        WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                        return;
                    }

                    WriteLogcat(val, MulitLanguages.MESSAGE_READ_SUCCESS);
                    // Plain mode shows exactly DataLength bytes as the device returned them.
                    mTextReadInfor.Text = Utils.ByteArrayToHexString(bUserinfor, 0, DataLength);
                }
            }
            catch (Exception)
            {
                mTextReadInfor.Clear();
                WriteLogcat(1, MulitLanguages.MESSAGE_READ_FAILED);
                isRun = false;
            }
            finally
            {
                isRun = false;
            }
        }

        /// <summary>
        /// Writes the typed hex to the user bank after the same checks as the EPC write. In
        /// check_EN mode the bytes are framed and passed through Triple3DES before the write.
        /// </summary>
        private void mBtnWriteUser_Click(object sender, EventArgs e)
        {
            int val = 0;
            byte[] pPassword = GetPassword();
            if (pPassword == null) return;

            if (mTextWriteInfor.Text.Trim().Length % 2 > 0)
            {
                MessageBox.Show(mLabWriteInfor.Text + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);

                return;
            }
            if (!Utils.IsHexadecimal(mTextWriteInfor.Text.Trim()))
            {
                MessageBox.Show(mLabWriteInfor.Text + "-" + MulitLanguages.MESSAGE_DATA_ERROR);

                return;
            }

            byte[] bWriteData = Utils.HexStringToByteArray(mTextWriteInfor.Text.Trim());
            int startByte = 0;

            startByte = Convert.ToInt32(mComRWUserStartBytes.Text.Trim());
            if (Convert.ToInt32(mComRWUserLength.Text.Trim()) != bWriteData.Length)
            {
                MessageBox.Show(mLabWriteInfor.Text + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);
                return;
            }

            if (check_EN.Checked)
            {
                // k is the number of 8-byte blocks needed for the data plus the length byte plus
                // the checksum. Five data bytes need 7 bytes, so k is 1; six need 8, so k is 1;
                // seven need 9, so k is 2.
                int k = 0;
                if ((bWriteData.Length + 2) % 8 > 0)
                    k = (bWriteData.Length + 2) / 8 + 1;
                else
                    k = (bWriteData.Length + 2) / 8;
                // The padded frame must end within the 64-byte user area.
                if (startByte + k * 8 > 64)
                {
                    MessageBox.Show(mLabWriteInfor.Text + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);
                    return;
                }
                // Frame layout in source: byte 0 holds the data length, the data follows, and the
                // checksum comes next. The remaining bytes stay zero as padding.
                byte[] dest = new byte[k * 8];
                byte[] source = new byte[k * 8];
                source[0] = (byte)bWriteData.Length;
                Array.Copy(bWriteData, 0, source, 1, bWriteData.Length);
                // The checksum is the low byte of the sum over the length byte and the data. For
                // example, length 2 with data 10 20 hex gives 02 + 10 + 20 = 32 hex.
                ulong sum = 0;
                for (int j = 0; j < bWriteData.Length + 1; j++)
                    sum = sum + source[j];
                source[bWriteData.Length + 1] = (byte)(sum & 0xff);
                // Each 8-byte block goes through Triple3DES on its own with key, matching the
                // block-by-block Triple3DESDecrypt on the read path.
                for (int j = 0; j < k; j++)
                    ProtocoHelper.Triple3DES(ref key[0], ref source[j * 8], ref dest[j * 8]);

                // The write sends the full padded size k*8, not the typed length, so the read path
                // must request the rounded length as well.
                val = ProtocoHelper.UHFHLWriteUserArea(mAddr, ref pPassword[0], (byte)startByte, ref dest[0], (byte)(dest.Length));
                if (val != ProtocoHelper.DEVICE_ERROR_OK) {
                    WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                    return;
                }
            }
            else
            {
                val = ProtocoHelper.UHFHLWriteUserArea(mAddr, ref pPassword[0], (byte)startByte, ref bWriteData[0], (byte)bWriteData.Length);
                if (val != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                    return;
                }
            }
            WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_SUCCESS);
        }

        /// <summary>
        /// Reads 12 bytes of the TID bank from offset 0 and shows the returned bytes as hex. On
        /// failure the box is cleared.
        /// </summary>
        private void mBtnReadTID_Click(object sender, EventArgs e)
        {
            byte[] password = GetPassword();
            if (password == null) return;
            byte[] TIDinfor = new byte[255];
            byte DataLength = 0;

            int val = ProtocoHelper.UHFHLReadTIDArea(mAddr, ref password[0], 0x00, 12, ref TIDinfor[0], ref DataLength, 255);
            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                mTextTIDData.Clear();
                WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            WriteLogcat(val, MulitLanguages.MESSAGE_READ_SUCCESS);
            mTextTIDData.Text = Utils.ByteArrayToHexString(TIDinfor, 0, DataLength);
        }

        /// <summary>
        /// Applies the same rule as the EPC list, but for the user bank. The maximum is 64 minus
        /// twice the index, even lengths start at 2, and the largest is selected.
        /// </summary>
        private void mComRWUserStartBytes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIsInitData) return;

            int selectIndex = mComRWUserStartBytes.SelectedIndex;
            mComRWUserLength.Items.Clear();
            for (int i = 2; i <= (64 - selectIndex * 2); i++)
            {
                if (i % 2 == 0)
                {
                    mComRWUserLength.Items.Add(i.ToString());
                }
            }
            mComRWUserLength.SelectedIndex = mComRWUserLength.Items.Count - 1;
        }

        /// <summary>
        /// Opens UpgradeForm modally and returns when it closes.
        /// </summary>
        private void mRBtnUpgrade_Click(object sender, EventArgs e)
        {
            UpgradeForm f2 = new UpgradeForm();
            f2.ShowDialog();
        }

        /// <summary>
        /// Returns the user-card access password as exactly 8 hex digits, which gives 4 bytes.
        /// Otherwise it returns null after a message box.
        /// </summary>
        private byte[] GetPassword_UserCard()
        {
            if (txt_UserCard_key.Text.Trim().Length != 8)
            {
                MessageBox.Show(MulitLanguages.LABEL_PASSWORD + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);
                return null;
            }
            if (!Utils.IsHexadecimal(txt_UserCard_key.Text.Trim()))
            {
                MessageBox.Show(MulitLanguages.LABEL_PASSWORD + "-" + MulitLanguages.MESSAGE_DATA_ERROR);
                return null;
            }

            byte[] bPassword = Utils.HexStringToByteArray(txt_UserCard_key.Text.Trim());
            return bPassword;
        }

        /// <summary>
        /// Returns the 16-byte user key from 32 hex digits. On bad input it logs with code 1
        /// instead of showing a message box and returns null; an exception from the conversion is
        /// logged as a data error.
        /// </summary>
        private byte[] GetUserKey()
        {
            string userKey = txt_cardKey.Text.Trim();
            if (string.IsNullOrEmpty(userKey) || userKey.Length != 32)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_LENGTH_ERROR);
                return null;
            }
            try
            {
                return Utils.HexStringToByteArray(userKey);
            }
            catch (Exception)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_DATA_ERROR);
                return null;
            }
        }

        /// <summary>
        /// Creates a user card in the EPC bank. The decimal card number goes in bytes 0 to 3, and
        /// an 8-byte value from En_DES over the TID and the derived key goes in bytes 4 to 11. All
        /// 12 bytes are written from offset 0.
        /// </summary>
        private void btn_UserCard_EPC_create_Click(object sender, EventArgs e)
        {
            byte[] bPassword = GetPassword_UserCard();
            if (bPassword == null) return;
            int startByte = Convert.ToInt32(cb_epc_start.Text.Trim());

            // 将计算得到的最大数存储到maxnum变量里面
            string maxnum = "FFFFFFFFFFFFFFFFFFFFFFFF";
            // The limit keeps (4 - startByte) bytes of FF: start 0 gives 00FFFFFFFF and start 1
            // gives 00FFFFFF. The leading 00 keeps the hex parse positive, because
            // AllowHexSpecifier reads a high first digit as a sign.
            maxnum = "00" + maxnum.Substring(0, (4 - startByte) * 2);

            string wg26_input = txt_UserCard_EPC_Write.Text.Trim();

            // 将用户输入的十进制转化为字节数组EPC号，并检查是否不大于maxnum值，在下面写入EPC块时使用
            byte[] EPC = new byte[12];
            try
            {
                BigInteger wg26_input_int = 0;
                try
                {
                    // Parse errors are rethrown with the localized decimal message, which the
                    // outer catch shows in a message box.
                    wg26_input_int = BigInteger.Parse(wg26_input);
                }
                catch (Exception)
                {
                    throw new Exception(MulitLanguages.Decimal_message);
                }

                BigInteger maxnum_int = BigInteger.Parse(maxnum, NumberStyles.AllowHexSpecifier);
                if (wg26_input_int > maxnum_int)
                {
                    throw new Exception(MulitLanguages.NumberTooBig_message);
                }

                // 将输入的卡号转换成字节流，并复制到EPC变量里面
                byte[] temp1 = Utils.BigIntegerToByteArray_MSB(wg26_input_int);
                // Right-aligns the number in bytes 0 to 3. If the helper returns the two bytes 03
                // E8 for 1000, they land in bytes 2 and 3, and bytes 0 and 1 stay zero.
                Array.Copy(temp1, 0, EPC, 4 - temp1.Length, temp1.Length);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }

            // 将用户密钥和加密密钥存储进来
            byte[] userKey = GetUserKey();
            if (userKey == null) return;

            // 加密密钥用于加密数据
            byte[] encryptKey = new byte[16];
            // Derives encryptKey. En_DES over the two 8-byte halves of the user key fills it from
            // offset 8, then Triple3DES with the form's m3DESKey fills it from offset 0. Only the
            // first 4 bytes are used afterwards.
            ProtocoHelper.En_DES(ref userKey[0], ref userKey[8], ref encryptKey[8]);
            ProtocoHelper.Triple3DES(ref m3DESKey[0], ref encryptKey[8], ref encryptKey[0]);

            // 获取标签TID信息
            byte[] TID = new byte[128];
            byte DataLength = 0;

            // The TID read must succeed before anything is written. Its failure is logged under
            // the write-failed message.
            int val = ProtocoHelper.UHFHLReadTIDArea(mAddr, ref bPassword[0], 0x00, 12, ref TID[0], ref DataLength, 128);
            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                return;
            }

            // 取标签TID信息的第9-12字节 和 加密密钥的前四字节 合并成八字节加密数据
            byte[] en_data = new byte[8];
            Array.Copy(TID, 8, en_data, 0, 4);
            Array.Copy(encryptKey, 0, en_data, 4, 4);

            // 加密EPC数据
            ProtocoHelper.En_DES(ref en_data[0], ref TID[0], ref EPC[4]);


            // 向标签写入EPC数据
            byte startByteOffset = 0x00;
            byte length = 12;
            // All 12 bytes are written from offset 0 whatever the start setting; the start byte
            // only limits how large the number may be.
            val = ProtocoHelper.UHFHLWriteEPC(mAddr, ref bPassword[0], startByteOffset, ref EPC[0], length);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                return;
            }
            WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_SUCCESS);
        }

        /// <summary>
        /// Works like the EPC create handler, but writes the user bank and takes the number limit
        /// from cb_user_start.
        /// </summary>
        private void btn_UserCard_USER_create_Click(object sender, EventArgs e)
        {
            byte[] bPassword = GetPassword_UserCard();
            if (bPassword == null) return;
            int startByte = Convert.ToInt32(cb_user_start.Text.Trim());

            // 将计算得到的最大数存储到maxnum变量里面
            string maxnum = "FFFFFFFFFFFFFFFFFFFFFFFF";
            maxnum = "00" + maxnum.Substring(0, (4 - startByte) * 2);

            string wg26_input = txt_UserCard_USER_Write.Text.Trim();

            // 将用户输入的十进制转化为字节数组USER号，并检查是否不大于maxnum值，在下面写入USER块时使用
            byte[] USER = new byte[12];
            try
            {
                BigInteger wg26_input_int = 0;
                try
                {
                    wg26_input_int = BigInteger.Parse(wg26_input);
                }
                catch (Exception)
                {
                    throw new Exception(MulitLanguages.Decimal_message);
                }

                BigInteger maxnum_int = BigInteger.Parse(maxnum, NumberStyles.AllowHexSpecifier);
                if (wg26_input_int > maxnum_int)
                {
                    throw new Exception(MulitLanguages.NumberTooBig_message);
                }

                // 将输入的卡号转换成字节流，并复制到USER变量里面
                byte[] temp1 = Utils.BigIntegerToByteArray_MSB(wg26_input_int);
                Array.Copy(temp1, 0, USER, 4 - temp1.Length, temp1.Length);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }

            // 将用户密钥和加密密钥存储进来
            byte[] userKey = GetUserKey();
            if (userKey == null) return;

            // 加密密钥用于加密数据
            byte[] encryptKey = new byte[16];
            ProtocoHelper.En_DES(ref userKey[0], ref userKey[8], ref encryptKey[8]);
            ProtocoHelper.Triple3DES(ref m3DESKey[0], ref encryptKey[8], ref encryptKey[0]);

            //  获取标签TID信息
            byte[] TID = new byte[255];
            byte DataLength = 0;

            int val = ProtocoHelper.UHFHLReadTIDArea(mAddr, ref bPassword[0], 0x00, 12, ref TID[0], ref DataLength, 255);
            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                return;
            }

            // 取标签TID信息的第9-12字节 和 加密密钥的前四字节 合并成八字节加密数据
            byte[] en_data = new byte[8];
            Array.Copy(TID, 8, en_data, 0, 4);
            Array.Copy(encryptKey, 0, en_data, 4, 4);

            // 加密USER数据
            ProtocoHelper.En_DES(ref en_data[0], ref TID[0], ref USER[4]);

            // 从第一个字节开始，向标签卡里面写入12字节的USER数据
            byte startByteOffset = 0x00;
            byte bytesLength = 12;
            val = ProtocoHelper.UHFHLWriteUserArea(mAddr, ref bPassword[0], startByteOffset,
                                                   ref USER[0], bytesLength);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_FAILED);
                return;
            }
            WriteLogcat(val, MulitLanguages.MESSAGE_WRITE_SUCCESS);
        }

        /// <summary>
        /// Checks and shows a user card from the EPC bank. It rebuilds encryptKey and the TID-based
        /// value the same way the create handler does and compares that value with EPC bytes 4 to
        /// 11. The number is shown only on a match.
        /// </summary>
        private void btn_UserCard__EPC_read_Click(object sender, EventArgs e)
        {
            byte[] bPassword = GetPassword_UserCard();
            if (bPassword == null) return;

            byte[] userKey = GetUserKey();
            if (userKey == null) return;

            byte[] encryptKey = new byte[16];
            ProtocoHelper.En_DES(ref userKey[0], ref userKey[8], ref encryptKey[8]);
            ProtocoHelper.Triple3DES(ref m3DESKey[0], ref encryptKey[8], ref encryptKey[0]);

            // The box is cleared first, so any failure below leaves it empty.
            txt_UserCard_EPC_Read.Clear();

            // 获取标签TID信息
            byte[] TID = new byte[128];
            byte DataLength = 0;

            int val = ProtocoHelper.UHFHLReadTIDArea(mAddr, ref bPassword[0], 0x00, 12, ref TID[0], ref DataLength, 128);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            byte[] EPC = new byte[128];
            byte dataLength = 0;
            byte startByteOffset = 0x00;
            byte length = 12;

            // 从EPC的第0个字节开始，读取EPC的12字节
            val = ProtocoHelper.UHFHLReadEPC(mAddr, ref bPassword[0], startByteOffset, length, ref EPC[0], ref dataLength, 128);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            // 检查是否读到了12字节的EPC数据
            if (dataLength!=length)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            // 取标签TID信息的第9-12字节 和 加密密钥的前四字节 合并成八字节加密数据
            byte[] en_data = new byte[8];
            Array.Copy(TID, 8, en_data, 0, 4);
            Array.Copy(encryptKey, 0, en_data, 4, 4);


            byte[] temp = new byte[8];

            // 计算校验数据，对比是否与EPC数据的第5-12字节相等
            ProtocoHelper.En_DES(ref en_data[0], ref TID[0], ref temp[0]);
            // A mismatch means the stored value was not made from this tag's TID and this user
            // key. The tag is logged as illegal with code 1, and no number is shown.
            if (!temp.SequenceEqual(Utils.GetSubByteArray(EPC, 4, 8)))
            {
                WriteLogcat(1, MulitLanguages.IllegalCard_message);
                return;
            }

            // 截取4 - startByte 个数的字节，并转化为BigInteger类型，在显示到页面上
            int startByte = Convert.ToInt32(cb_epc_start.Text.Trim());
            // Takes bytes startByte to 3 as a big-endian number; with start 1 and bytes 00 01 02
            // 03 it reads 01 02 03, which is 66051. The create handler keeps the leading bytes
            // zero only for the same start setting.
            BigInteger epc_hex_bigint = Utils.ByteArrayToBigInteger_MSB(
                Utils.GetSubByteArray(EPC, startByte, 4 - startByte) );
            txt_UserCard_EPC_Read.Text = epc_hex_bigint.ToString();
            WriteLogcat(ProtocoHelper.DEVICE_ERROR_OK, MulitLanguages.MESSAGE_READ_SUCCESS);
        }

        /// <summary>
        /// Works like the EPC read check, but takes the 12 bytes from the user bank and the start
        /// setting from cb_user_start.
        /// </summary>
        private void btn_UserCard_USER_read_Click(object sender, EventArgs e)
        {
            byte[] bPassword = GetPassword_UserCard();
            if (bPassword == null) return;

            byte[] userKey = GetUserKey();
            if (userKey == null) return;

            byte[] encryptKey = new byte[16];
            ProtocoHelper.En_DES(ref userKey[0], ref userKey[8], ref encryptKey[8]);
            ProtocoHelper.Triple3DES(ref m3DESKey[0], ref encryptKey[8], ref encryptKey[0]);


            txt_UserCard_USER_Read.Clear();

            // 获取标签TID信息
            byte[] TID = new byte[255];
            byte DataLength = 0;
            int val = ProtocoHelper.UHFHLReadTIDArea(mAddr, ref bPassword[0],
                                                     0x00, 12, ref TID[0], ref DataLength, 255);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            byte[] USER = new byte[255];
            byte dataLength = 0;
            byte startByteOffset = 0x00;
            byte length = 12;

            // 从USER的第0个字节开始，读取USER的12字节
            val = ProtocoHelper.UHFHLReadUserArea(mAddr, ref bPassword[0], startByteOffset, length, ref USER[0], ref dataLength, 255);

            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            // 检查是否读到了12字节的USER数据
            if (dataLength != length)
            {
                WriteLogcat(1, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            // 取标签TID信息的第9-12字节 和 加密密钥的前四字节 合并成八字节加密数据
            byte[] en_data = new byte[8];
            Array.Copy(TID, 8, en_data, 0, 4);
            Array.Copy(encryptKey, 0, en_data, 4, 4);


            byte[] temp = new byte[8];
            // 计算校验数据，对比是否与USER数据的第5-12字节相等
            ProtocoHelper.En_DES(ref en_data[0], ref TID[0], ref temp[0]);
            if (!temp.SequenceEqual(Utils.GetSubByteArray(USER, 4, 8))) {
                WriteLogcat(1, MulitLanguages.IllegalCard_message);
                return;
            }

            // 截取4 - startByte 个数的字节，并转化为BigInteger类型，在显示到页面上
            int startByte = Convert.ToInt32(cb_user_start.Text.Trim());
            BigInteger user_hex_bigint = Utils.ByteArrayToBigInteger_MSB(
                Utils.GetSubByteArray(USER, startByte, 4 - startByte));
            txt_UserCard_USER_Read.Text = user_hex_bigint.ToString();


            WriteLogcat(val, MulitLanguages.MESSAGE_READ_SUCCESS);
        }

        #region 测试界面
        /// <summary>
        /// Double-clicking either test box clears it.
        /// </summary>
        private void txt_testMode_receive_DoubleClick(object sender, EventArgs e)
        {
            txt_testMode_receive.Text = "";
        }

        private void txt_tsetMode_send_DoubleClick(object sender, EventArgs e)
        {
            txt_tsetMode_send.Text = "";
        }

        private void btn_testMode_clear_Click(object sender, EventArgs e)
        {
            txt_tsetMode_send.Text = "";
            txt_testMode_receive.Text = "";
        }

        /// <summary>
        /// Sends a hex frame, typed with optional spaces, through TestModeTransfer and shows the
        /// reply as hex. Empty, odd-length or non-hex input stops with a message before anything is
        /// sent.
        /// </summary>
        private void btn_testMode_send_Click(object sender, EventArgs e)
        {
            string sendStr = txt_tsetMode_send.Text.Trim();
            if (string.IsNullOrEmpty(sendStr))
            {
                MessageBox.Show("发送数据不能为空");
                return;
            }
            // This even-length check counts the hex digits alone, without the spaces.
            if (sendStr.Replace(" ", "").Length % 2 > 0)
            {
                MessageBox.Show("发送数据输入不完整");
                return;
            }

            // The tokens are joined, so "01 02 0A" becomes "01020A" before conversion.
            string[] combine = sendStr.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries);
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < combine.Length; i++)
            {
                hex.Append(combine[i]);
            }

            sendStr = hex.ToString();

            byte[] send = new byte[2048];
            try
            {
                send = Utils.HexStringToByteArray(sendStr);
            }
            catch (Exception)
            {
                MessageBox.Show("发送数据请输入16进制数");
                return;
            }
            byte[] receive = new byte[2048];
            int receivelen = 0;
            // The count sent is the parsed byte length. receivelen says how much of the 2048-byte
            // receive buffer to show.
            int val = ProtocoHelper.TestModeTransfer(ref send[0],send.Length,ref receive[0],ref receivelen);
            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(val, "通讯失败");
                return;
            }
            txt_testMode_receive.Text = Utils.ByteArrayToHexString(receive, 0, receivelen);
            WriteLogcat(val , "通讯成功");
        }
        #endregion

        /// <summary>
        /// Limits the write box to two hex digits per byte; for example, length 8 allows 16
        /// characters.
        /// </summary>
        private void mComRWUserLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            mTextWriteInfor.MaxLength = Convert.ToInt32(mComRWUserLength.Text.Trim()) * 2;
        }

        /// <summary>
        /// Shows lab_epc_tip when the decimal input exceeds FFFFFFFF hex (4294967295), the limit
        /// for start byte 0. Empty or non-numeric text returns without changing the tip.
        /// </summary>
        private void txt_UserCard_EPC_Write_TextChanged(object sender, EventArgs e)
        {
            string str_in_dec = txt_UserCard_EPC_Write.Text.Trim();
            if (string.IsNullOrEmpty(str_in_dec)) return;

            BigInteger num_in_dec = 0;
            try
            {
                num_in_dec = BigInteger.Parse(str_in_dec);
            }
            catch (Exception)
            {
                return;
            }
            // 输入的数与0x00FFFFFFFF比，如果大于就显示提示
            BigInteger max_num_in_dec = BigInteger.Parse("00FFFFFFFF", NumberStyles.AllowHexSpecifier);
            if (num_in_dec > max_num_in_dec)
            {
                lab_epc_tip.Visible = true;
                return;
            }
            else
            {
                lab_epc_tip.Visible = false;
                return;
            }
        }

        /// <summary>
        /// Applies the same tip rule as the EPC field to the user number field, through
        /// lab_user_tip.
        /// </summary>
        private void txt_UserCard_USER_Write_TextChanged(object sender, EventArgs e)
        {
            string str_in_dec = txt_UserCard_USER_Write.Text.Trim();
            if (string.IsNullOrEmpty(str_in_dec)) return;

            BigInteger num_in_dec = 0;
            try
            {
                num_in_dec = BigInteger.Parse(str_in_dec);
            }
            catch (Exception)
            {
                return;
            }
            // 输入的数与0x00FFFFFFFF比，如果大于就显示提示
            BigInteger max_num_in_dec = BigInteger.Parse("00FFFFFFFF", NumberStyles.AllowHexSpecifier);
            if (num_in_dec > max_num_in_dec)
            {
                lab_user_tip.Visible = true;
                return;
            }
            else
            {
                lab_user_tip.Visible = false;
                return;
            }
        }

        /// <summary>
        /// ch_Wg26Fill is offered only when the combo is enabled and index 2 is chosen. Otherwise
        /// it is disabled and also unchecked, so no hidden setting stays on.
        /// </summary>
        private void mComOutputHexLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(mComOutputHexLength.Enabled && mComOutputHexLength.SelectedIndex == 2)
            {
                ch_Wg26Fill.Enabled = true;
            }
            else
            {
                ch_Wg26Fill.Enabled = false;
                ch_Wg26Fill.Checked = false;
            }
        }

        /// <summary>
        /// Opens SetAccessKeyForm with the current key. Cancel keeps the old key; any other result
        /// replaces the text with NewKey.
        /// </summary>
        private void cms_set_AccessKey_Click(object sender, EventArgs e)
        {
            SetAccessKeyForm f = new SetAccessKeyForm(txt_UserCard_key.Text.Trim());
            if(f.ShowDialog() == DialogResult.Cancel)
                return;
            txt_UserCard_key.Text = f.NewKey;
        }

        /// <summary>
        /// A left click shows the cms_set menu at the cursor.
        /// </summary>
        private void pic_set_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                cms_set.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit Dispose call, not during
        /// finalization, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
