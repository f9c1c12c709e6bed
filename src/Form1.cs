/*
 * Main window of a UHF reader tool. It connects to a reader through ProtocoHelper, reads, saves
 * and resets the reader's RF and output settings, and reads EPC data with a 4-byte access
 * password. Connecting, reading the configuration, saving and factory reset each run on a new
 * worker thread. For these, the click handler sets mReadType or mSaveType, and the thread copies
 * that selector at start. It then sets its busy flag under mLockObject and clears it in finally,
 * so IsBusy and the connect click ignore further clicks meanwhile. Workers return to the UI thread
 * through Invoke in ShowConfiger, EnableWindow and WriteLogcat, while the EPC read runs directly
 * on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using 第三代915发卡器V2.Bean;
using 第三代915发卡器V2.FormUI;
using 第三代915发卡器V2.Helper;
using 第三代915发卡器V2.Language;
using 第三代915发卡器V2.Properties;
using 第三代915发卡器V2.Service;
using 第三代915发卡器V2.Util;
using 第三代915发卡器V2.Anim;


namespace 第三代915发卡器V2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read under mLockObject by EnableWindow; when it is true, calls from worker threads
        /// return without touching any control.
        /// </summary>
        private bool mIsClosing = false;
        /// <summary>
        /// mIsConnecting, mIsSaveing, mIsFactoryDefault and mIsReadding are busy flags: each worker
        /// sets its own under mLockObject and clears them all in finally, and the click handlers
        /// refuse to start while any of them is set.
        /// </summary>
        private bool mIsConnecting = false;
        private bool mIsSaveing = false;
        /// <summary>
        /// Device address passed as the first argument of every ProtocoHelper call here that takes
        /// an address.
        /// </summary>
        private byte mAddr = 0XFF;
        private byte readerMode;
        /// <summary>
        /// Filled by each configuration read (connect, read configuration, factory default) and
        /// then handed to ShowConfiger through Invoke.
        /// </summary>
        private UHFConfigerBean mReadUHFConfigerBean = new UHFConfigerBean();
        /// <summary>
        /// Filled on the UI thread by mBtnSave_Click just before SaveConfigerThread starts and
        /// sends it.
        /// </summary>
        private UHFConfigerBean mSaveConfigerBean = new UHFConfigerBean();
        /// <summary>
        /// Branch selectors set by the click handler before starting the thread; each worker copies
        /// its selector into a local as its first step.
        /// </summary>
        private byte mReadType = 0;
        private byte mSaveType = 0;
        private bool mIsFactoryDefault = false;
        private bool mIsReadding = false;
        private bool mIsInitData = false;
        private string mCurrentLanguageSetting;
        private bool isRun;
        /// <summary>
        /// Guards the four busy flags and mIsClosing between the UI thread and the worker threads.
        /// </summary>
        private object mLockObject = new object();

        /// <summary>
        /// Maps each frequency text shown in both frequency lists to the byte stored in
        /// UHFConfigerBean; mBtnSave_Click looks up by text and ShowConfiger by value. For example,
        /// "866500" maps to 4.
        /// </summary>
        private Dictionary<string, int> mLdrFreqToM610Freq = new Dictionary<string, int>();

        private bool mIsSelectMode = false;

        byte[] m3DESKey = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        byte[] key = new byte[16] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Elapsed is hooked in Form1_Load, and the handler stops the timer, so each Start clears
        /// the status label once, 2000 ms later.
        /// </summary>
        private System.Timers.Timer mtimer_u = new System.Timers.Timer(2000);//第一次启动2秒后触发

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label mLabHexEPC;
        private System.Windows.Forms.Label mLabReadEpcData;
        private System.Windows.Forms.Label mLabWriteEpcData;
        private System.Windows.Forms.TextBox mTextReadEPC;
        private System.Windows.Forms.TextBox mTextWriteEPC;
        private System.Windows.Forms.Label mLabLengthRWEpc;
        private CCWin.SkinControl.SkinTabControl mTab;
        private CCWin.SkinControl.SkinTabPage mTabPageSetting;
        private CCWin.SkinControl.SkinGroupBox mGroupRFSetting;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label mLabOutputLength;
        private System.Windows.Forms.ComboBox mComOutputHexLength;
        private System.Windows.Forms.ComboBox mComOutputFormat;
        private System.Windows.Forms.ComboBox mComStartBytes;
        private System.Windows.Forms.Label mLabOutputFormat;
        private System.Windows.Forms.Label mLabStartBytes;
        private CCWin.SkinControl.SkinButton mBtnFactoryDefault;
        private CCWin.SkinControl.SkinButton mBtnSave;
        private System.Windows.Forms.ComboBox mComEndFreq;
        private CCWin.SkinControl.SkinButton mBtnReadConfiger;
        private System.Windows.Forms.ComboBox mComStartFreq;
        private System.Windows.Forms.ComboBox mComPower;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label mLabTo;
        private System.Windows.Forms.Label mLabFreq;
        private System.Windows.Forms.Label mLabPower;
        private System.Windows.Forms.Label mLabFirVersion;
        private System.Windows.Forms.Label mLabFirmwareVersion;
        private CCWin.SkinControl.SkinGroupBox mGroupReaderConnection;
        private CCWin.SkinControl.SkinButton mBtnDisConnect;
        private CCWin.SkinControl.SkinButton mBtnConnect;
        private CCWin.SkinControl.SkinTabPage mTabPageRW;
        private System.Windows.Forms.Label mLabStatus;
        private CCWin.SkinControl.SkinButton mBtnRefreshEpc;
        private CCWin.SkinControl.SkinGroupBox mGroupRTID;
        private CCWin.SkinControl.SkinButton mBtnReadTID;
        private System.Windows.Forms.Label mLabReadTID;
        private System.Windows.Forms.TextBox mTextTIDData;
        private CCWin.SkinControl.SkinGroupBox mGroupRWUser;
        private System.Windows.Forms.Label mLabLengthRWUser;
        private System.Windows.Forms.ComboBox mComRWUserLength;
        private System.Windows.Forms.ComboBox mComRWUserStartBytes;
        private System.Windows.Forms.Label mLabStartByteRWUser;
        private CCWin.SkinControl.SkinButton mBtnRefreshUser;
        private System.Windows.Forms.Label mLabHexUser;
        private System.Windows.Forms.Label mLabReadInfor;
        private System.Windows.Forms.Label mLabWriteInfor;
        private System.Windows.Forms.TextBox mTextReadInfor;
        private System.Windows.Forms.TextBox mTextWriteInfor;
        private CCWin.SkinControl.SkinButton mBtnWriteUser;
        private CCWin.SkinControl.SkinButton mBtnReadUser;
        private CCWin.SkinControl.SkinGroupBox mGroupRWEpc;
        private System.Windows.Forms.ComboBox mComRWEpcLength;
        private System.Windows.Forms.ComboBox mComRWEpcStartBytes;
        private System.Windows.Forms.Label mLabStartByteRWEPC;
        private CCWin.SkinControl.SkinButton mBtnWriteEpc;
        private CCWin.SkinControl.SkinButton mBtnReadEpc;
        private CCWin.SkinControl.SkinGroupBox mGroupInputPassword;
        private System.Windows.Forms.Label mLab8Bytes;
        private System.Windows.Forms.Label mLabPassword;
        private System.Windows.Forms.TextBox mTextPassword;
        private System.Windows.Forms.ToolStripMenuItem mRBtnChangeLanguage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mRBtnAbout;
        private System.Windows.Forms.ToolStripMenuItem mRBtnHelp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label mLabDemoverion;
        private System.Windows.Forms.Label mLabDemoVersion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mRBtnUpgrade;
        private CCWin.SkinControl.SkinTabPage page_User;
        private CCWin.SkinControl.SkinGroupBox gp_UserCard_USER;
        private System.Windows.Forms.Label lab_UserCard_USER_hex;
        private System.Windows.Forms.Label lab_User_Write;
        private System.Windows.Forms.TextBox txt_UserCard_USER_Write;
        private CCWin.SkinControl.SkinButton btn_UserCard_USER_read;
        private CCWin.SkinControl.SkinButton btn_UserCard_USER_create;
        private CCWin.SkinControl.SkinGroupBox gp_UserCard_EPC;
        private System.Windows.Forms.Label lab_UserCard_EPC_hex;
        private System.Windows.Forms.Label lab_Epc_Write;
        private System.Windows.Forms.TextBox txt_UserCard_EPC_Write;
        private CCWin.SkinControl.SkinButton btn_UserCard_EPC_read;
        private CCWin.SkinControl.SkinButton btn_UserCard_EPC_create;
        private CCWin.SkinControl.SkinGroupBox gp_UserCard_key;
        private System.Windows.Forms.Label lab_UserCard_key_byte;
        private System.Windows.Forms.Label lab_UserCard_key;
        private System.Windows.Forms.TextBox txt_UserCard_key;
        private System.Windows.Forms.CheckBox check_EN;
        private CCWin.SkinControl.SkinTabPage page_testMode;
        private CCWin.SkinControl.SkinButton btn_testMode_clear;
        private CCWin.SkinControl.SkinButton btn_testMode_send;
        private System.Windows.Forms.TextBox txt_testMode_receive;
        private System.Windows.Forms.TextBox txt_tsetMode_send;
        private System.Windows.Forms.Label lab_testMode_receive;
        private System.Windows.Forms.Label lab_testMode_send;
        private System.Windows.Forms.Label lab_Epc_Read;
        private System.Windows.Forms.TextBox txt_UserCard_EPC_Read;
        private System.Windows.Forms.Label lab_User_read;
        private System.Windows.Forms.TextBox txt_UserCard_USER_Read;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cb_user_start;
        private System.Windows.Forms.Label lab_user_start;
        private System.Windows.Forms.ComboBox cb_epc_start;
        private System.Windows.Forms.Label lab_epc_start;
        private System.Windows.Forms.Label lab_epc_tip;
        private System.Windows.Forms.Label lab_user_tip;
        private System.Windows.Forms.Label lab_cardKey_epc;
        private System.Windows.Forms.TextBox txt_cardKey;
        private CCWin.SkinControl.SkinGroupBox gp_userKey;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.ContextMenuStrip cms_set;
        private System.Windows.Forms.ToolStripMenuItem cms_set_AccessKey;
        private System.Windows.Forms.CheckBox ch_Wg26Fill;

        public Form1()
        {
            InitializeComponent();
            InitUI();//初始化UI
            // The map must be filled here, before Form1_Load calls InitData, which builds both
            // frequency lists from its keys; a repeated key would make Add throw
            // ArgumentException.
            mLdrFreqToM610Freq.Add("865000", 0);
            mLdrFreqToM610Freq.Add("865500", 1);
            mLdrFreqToM610Freq.Add("866000", 2);
            mLdrFreqToM610Freq.Add("866500", 4);
            mLdrFreqToM610Freq.Add("867000", 5);
            mLdrFreqToM610Freq.Add("867500", 6);
            mLdrFreqToM610Freq.Add("868000", 7);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            mLabStatus.Text = System.String.Empty;
            mLabFirVersion.Text = System.String.Empty;
            // Load runs after the constructor, so this title replaces the one InitUI took from
            // MulitLanguages.
            this.Text = Resources.mStrSoftwareName;
            mLabDemoVersion.Text = Resources.mStrVersion;
            InitData();//初始化数据
            // Starts in the disconnected layout, with only Connect enabled.
            EnableWindow(true);
            // The window is shown through AnimateWindow over 300 milliseconds.
            AnimateWindows.AnimateWindow(this.Handle, 300, 0x80000);

            // The test mode page is taken off the tab control, so its controls exist but cannot be
            // reached through the tabs.
            mTab.TabPages.Remove(page_testMode);
            mTab.SelectedIndex = 0;
            // Elapsed is hooked once here; WriteLogcat starts the timer for each message.
            mtimer_u.Stop();
            mtimer_u.Elapsed += _timer_u_Elapsed;
        }
        private void _timer_u_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, hence the Invoke.
            // Stopping first makes each Start clear the label once, although AutoReset would
            // otherwise repeat it every 2 seconds.
            mtimer_u.Stop();
            mLabStatus.Invoke((MethodInvoker)delegate()
            {
                mLabStatus.Text = System.String.Empty;
            });
        }

        private void InitData()
        {
            // mIsInitData is true while items are added, so mComStartBytes_SelectedIndexChanged
            // does not rebuild the length list during setup. The output length list therefore
            // stays empty until a start byte is selected, for example by ShowConfiger after
            // connecting.
            mIsInitData = true;
            mComOutputFormat.Items.Clear();
            string[] vStr = { "Hex", "WG26", "WG34", "WG58" };
            mComOutputFormat.Items.AddRange(vStr);
            // 31 power entries, 0 to 30, so a list index equals the power value, which
            // ShowConfiger and mBtnSave_Click rely on.
            for (int i = 0; i <= 30; i++)
            {
                mComPower.Items.Add(i.ToString());
            }
            foreach (string freq in mLdrFreqToM610Freq.Keys)
            {
                mComStartFreq.Items.Add(freq);
                mComEndFreq.Items.Add(freq);
            }
            // Start bytes 0 to 11, each at the index equal to its value; together with a length
            // they must stay within the 12 bytes enforced by mComStartBytes_SelectedIndexChanged.
            for (int i = 0; i < 12; i++)
            {
                mComStartBytes.Items.Add(i.ToString());
            }

            // i steps by 2 from 0 to 62, so every i is even: the EPC list gets 0, 2, …, 10 (6
            // entries) and the user list 0, 2, …, 62 (32 entries).
            for (int i = 0; i <= 62; i += 2)
            {
                if (i <= 10 && i % 2 == 0)
                {
                    mComRWEpcStartBytes.Items.Add(i.ToString());
                }
                if (i % 2 == 0)
                {
                    mComRWUserStartBytes.Items.Add(i.ToString());
                }
            }

            // Both start lists get "0" and "1" and begin at "0".
            for (int i = 0; i < 2; i++)
            {
                cb_epc_start.Items.Add(i.ToString());
                cb_user_start.Items.Add(i.ToString());
            }
            cb_epc_start.SelectedIndex = 0;
            cb_user_start.SelectedIndex = 0;
            // Cleared before the selections below, so their change handlers run normally.
            mIsInitData = false;

            mComRWEpcStartBytes.SelectedIndex = 0;
            // The EPC length defaults to the last entry and the user length to the sixth;
            // mComRWUserLength needs at least 6 items at this point or setting SelectedIndex
            // throws ArgumentOutOfRangeException.
            mComRWEpcLength.SelectedIndex = mComRWEpcLength.Items.Count - 1;
            mComRWUserStartBytes.SelectedIndex = 0;
            mComRWUserLength.SelectedIndex = 5;
        }

        void InitUI()
        {
            // The language is read once here; it changes only through mRBtnChangeLanguage_Click,
            // which restarts the program.
            mCurrentLanguageSetting = MulitLanguages.GetCurrentLanguageSetting();
            // Without a language setting the method returns at once, and every control keeps its
            // designer text.
            if (null == mCurrentLanguageSetting)
            {
                return;
            }
            this.Text = MulitLanguages.DEMO_NAME;
            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
            mBtnDisConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
            mBtnReadConfiger.Text = MulitLanguages.BUTTON_READ_CONFIGURAION;
            mBtnSave.Text = MulitLanguages.BUTTON_SAVE_CHANGES;
            mBtnFactoryDefault.Text = MulitLanguages.BUTTON_FACTORY_DEFAULT;
            mBtnReadEpc.Text = MulitLanguages.BUTTON_READ_EPC;
            mBtnWriteEpc.Text = MulitLanguages.BUTTON_WRITE_EPC;
            mBtnWriteUser.Text = MulitLanguages.BUTTON_WRITE_USER;
            mBtnReadUser.Text = MulitLanguages.BUTTON_READ_USER;
            mBtnReadTID.Text = MulitLanguages.BUTTON_READ_TID;
            mBtnRefreshEpc.Text = MulitLanguages.BUTTON_REFRESH_EPC;
            mBtnRefreshUser.Text = MulitLanguages.BUTTON_REFRESH_USER;


            mLabPower.Text = MulitLanguages.LABEL_POWER;
            mLabFreq.Text = MulitLanguages.LABEL_FREQ;
            mLabTo.Text = MulitLanguages.LABEL_TO;
            mLabStartBytes.Text = MulitLanguages.LABEL_STARTBYTE;
            mLabStartByteRWEPC.Text = MulitLanguages.LABEL_STARTBYTE;
            mLabStartByteRWUser.Text = MulitLanguages.LABEL_STARTBYTE;
            mLabOutputLength.Text = MulitLanguages.LABEL_OUTPUTLEN;
            mLabLengthRWEpc.Text = MulitLanguages.LABEL_LENGTH;
            mLabLengthRWUser.Text = MulitLanguages.LABEL_LENGTH;
            mLabOutputFormat.Text = MulitLanguages.LABEL_OUTPUTFORMAT;
            mLabPassword.Text = MulitLanguages.lab_UserCard_key;
            mLab8Bytes.Text = MulitLanguages.LABEL_4BYTES;
            mLabReadEpcData.Text = MulitLanguages.LABEL_READEPCDATA;
            mLabWriteEpcData.Text = MulitLanguages.LABEL_WRITEEPCDATA;
            mLabHexEPC.Text = MulitLanguages.LABEL_HEXEPC;
            mLabHexUser.Text = MulitLanguages.LABEL_HEXUSER;
            mLabReadInfor.Text = MulitLanguages.LABEL_READUSERDATA;
            mLabWriteInfor.Text = MulitLanguages.LABEL_WRITEUSERDATA;
            mLabReadTID.Text = MulitLanguages.LABEL_TIDDATA;
            mLabDemoverion.Text = MulitLanguages.LABEL_DEMOVERSION;
            mLabFirmwareVersion.Text = MulitLanguages.LABEL_FIRMWRAEVERSION;
            mGroupReaderConnection.Text = MulitLanguages.GROUP_CONNECTION;
            mGroupRFSetting.Text = MulitLanguages.GROUP_RFSETTINGS;
            mGroupInputPassword.Text = MulitLanguages.GROUP_INPUTPASSWORD;
            mGroupRWEpc.Text = MulitLanguages.GROUP_RWEPC;
            mGroupRWUser.Text = MulitLanguages.GROUP_RWUSERAREA;
            mGroupRTID.Text = MulitLanguages.GROUP_READTID;
            mTabPageSetting.Text = MulitLanguages.TAB_PAGE_SETTING;
            mTabPageRW.Text = MulitLanguages.TAB_PAGE_RW;
            mRBtnChangeLanguage.Text = MulitLanguages.RMENU_LANGUAGE;
            mRBtnHelp.Text = MulitLanguages.RMENU_HELP;
            mRBtnAbout.Text = MulitLanguages.RMENU_ABOUT;
            mRBtnUpgrade.Text = MulitLanguages.RBUTTON_UPGRADE;

            check_EN.Text = MulitLanguages.CHECK_EN;
            page_User.Text = MulitLanguages.page_User;
            gp_UserCard_key.Text = MulitLanguages.gp_UserCard_key;
            lab_UserCard_key.Text = MulitLanguages.lab_UserCard_key;
            lab_UserCard_key_byte.Text = MulitLanguages.lab_UserCard_key_byte;

            gp_UserCard_EPC.Text = MulitLanguages.gp_UserCard_EPC;
            lab_Epc_Write.Text = MulitLanguages.lab_Epc_Write;
            lab_Epc_Read.Text = MulitLanguages.lab_Epc_Read;
            btn_UserCard_EPC_create.Text = MulitLanguages.btn_UserCard_EPC_create;
            btn_UserCard_EPC_read.Text = MulitLanguages.btn_UserCard_EPC_read;
            lab_UserCard_EPC_hex.Text = MulitLanguages.lab_UserCard_EPC_hex;


            gp_UserCard_USER.Text = MulitLanguages.gp_UserCard_USER;
            lab_User_Write.Text = MulitLanguages.lab_User_Write;
            lab_User_read.Text = MulitLanguages.lab_User_read;
            btn_UserCard_USER_create.Text = MulitLanguages.btn_UserCard_USER_create;
            btn_UserCard_USER_read.Text = MulitLanguages.btn_UserCard_USER_read;
            lab_UserCard_USER_hex.Text = MulitLanguages.lab_UserCard_USER_hex;

            lab_epc_start.Text = MulitLanguages.LABEL_STARTBYTE;
            lab_user_start.Text = MulitLanguages.LABEL_STARTBYTE;
            lab_epc_tip.Text = MulitLanguages.Message_range;
            lab_user_tip.Text = MulitLanguages.Message_range;

            lab_cardKey_epc.Text = MulitLanguages.lab_cardKey_epc;
            gp_userKey.Text = MulitLanguages.lab_cardKey_epc;

            cms_set_AccessKey.Text = MulitLanguages.cms_set_AccessKey;
            ch_Wg26Fill.Text = MulitLanguages.ch_Wg26Fill;
        }

        void EnableWindow(bool isEnable)
        {
            // true gives the disconnected layout: Connect on and every device button off; false
            // flips each of them. From a worker thread the method calls itself again on the UI
            // thread through Invoke, which waits until it is done, unless mIsClosing is set.
            // Exceptions are caught and dropped, so nothing thrown here reaches a worker.
            try
            {
                if (this.InvokeRequired)
                {
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                            return;
                    }
                    DelegateEnableWindow dFun = new DelegateEnableWindow(EnableWindow);
                    this.Invoke(dFun, new object[] { isEnable });
                }
                else
                {
                    this.mBtnConnect.Enabled = isEnable;
                    this.mBtnDisConnect.Enabled = !isEnable;
                    this.mBtnReadConfiger.Enabled = !isEnable;
                    this.mBtnSave.Enabled = !isEnable;
                    this.mBtnFactoryDefault.Enabled = !isEnable;
                    this.mBtnRefreshEpc.Enabled = !isEnable;
                    this.mBtnReadEpc.Enabled = !isEnable;
                    this.mBtnWriteEpc.Enabled = !isEnable;
                    this.mBtnRefreshUser.Enabled = !isEnable;
                    this.mBtnReadUser.Enabled = !isEnable;
                    this.mBtnWriteUser.Enabled = !isEnable;
                    this.mBtnReadTID.Enabled = !isEnable;
                    this.btn_UserCard_EPC_create.Enabled = !isEnable;
                    this.btn_UserCard_EPC_read.Enabled = !isEnable;
                    this.btn_UserCard_USER_create.Enabled = !isEnable;
                    this.btn_UserCard_USER_read.Enabled = !isEnable;
                    // The test mode buttons follow the same rule even though their page is removed
                    // in Form1_Load.
                    this.btn_testMode_send.Enabled = !isEnable;
                    this.btn_testMode_clear.Enabled = !isEnable;
                }
            }
            catch (Exception)
            {
            }
        }



        private void mRBtnChangeLanguage_Click(object sender, EventArgs e)
        {
            LanguageForm form = new LanguageForm(MulitLanguages.GetCurrentLanguageSetting());
            if (form.ShowDialog() == DialogResult.OK)
            {
                // After the dialog returns OK the program is restarted, so InitUI runs again with
                // the new language; Restart starts a new instance and Kill ends this process at
                // once.
                Application.ExitThread();
                Application.Exit();
                Application.Restart();
                Process.GetCurrentProcess().Kill();
            }
        }

        private void mRBtnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("帮助");
        }

        private void mRBtnAbout_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        private void mBtnConnect_Click(object sender, EventArgs e)
        {
            // Same busy rule as IsBusy, checked inline.
            lock (mLockObject)
            {
                if (mIsConnecting)
                    return;
                if (mIsSaveing)
                    return;
                if (mIsFactoryDefault)
                    return;
                if (mIsReadding)
                    return;
            }
            // The link is opened here on the UI thread. Only if it opens does a worker start with
            // mReadType 0; a failure logs the not-found message and leaves the disconnected
            // layout.
            if (ProtocoHelper.DeviceInitCommunicate(100, 0) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE, MulitLanguages.MESSAGE_NOT_FOUND_DEVICE);
                return;
            }
            mReadType = 0;
            Thread mThread = new Thread(new ThreadStart(ConnenctDeviceThread));
            mThread.Start();
        }

        /// <summary>
        /// Runs on a worker thread. mReadType 0 connects: it reads the firmware version and the
        /// configuration and enables the device buttons. mReadType 1 only reads and shows the
        /// configuration.
        /// </summary>
        private void ConnenctDeviceThread()
        {
            // Copied first, so a later click that changes mReadType cannot switch the branch of
            // this run.
            byte readType = mReadType;
            lock (mLockObject)
            {
                if (readType == 0)
                    mIsConnecting = true;
                else
                    mIsReadding = true;
            }
            try
            {
                if (readType == 0)
                {
                    // GetFirmwareVersion writes up to 255 bytes starting at version[0] and reports
                    // the count in length; only that many bytes become the version text.
                    byte[] version = new byte[255];
                    byte length = 0;
                    int val = ProtocoHelper.GetFirmwareVersion(mAddr, ref version[0], ref length, 255);
                    // The configuration is read only if the version read worked, so val holds the
                    // first error.
                    if (val == ProtocoHelper.DEVICE_ERROR_OK)
                        val = ProtocoHelper.UHFHLReadConfiger(mAddr, mReadUHFConfigerBean);
                    if (val != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        // Any failure closes the link opened by mBtnConnect_Click, and the buttons
                        // stay in the disconnected layout.
                        ProtocoHelper.DeviceExitCommunicate();
                        WriteLogcat(val, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }
                    string firmwareVersion = Utils.ByteArrayToAsciiString(Utils.GetSubByteArray(version, 0, length));
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        mLabFirVersion.Text = firmwareVersion;
                    });
                    // Invoke waits, so the lists show the new values before the device buttons are
                    // enabled and the success message appears.
                    this.Invoke(new DelegateShowConfiger(ShowConfiger), mReadUHFConfigerBean);
                    EnableWindow(false);
                    WriteLogcat(val, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
                }
                else
                {
                    // A failed read here keeps the connection open and leaves the shown values as
                    // they were.
                    int val = ProtocoHelper.UHFHLReadConfiger(mAddr, mReadUHFConfigerBean);
                    if (val != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        WriteLogcat(val, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
                        return;
                    }
                    this.Invoke(new DelegateShowConfiger(ShowConfiger), mReadUHFConfigerBean);
                    WriteLogcat(val, MulitLanguages.MESSAGE_READ_CONFIGURATION_OK);
                }
            }
            catch (Exception e)
            {
                // An exception goes only to LogcatService; the status label is not changed.
                LogcatService.WriteLogcat(e);
            }
            finally
            {
                // Both flags are cleared whichever one was set, also after the early returns
                // above, so the next click is accepted.
                lock (mLockObject)
                {
                    mIsConnecting = false;
                    mIsReadding = false;
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. mSaveType 0 saves mSaveConfigerBean; mSaveType 1 restores the
        /// factory values and shows them.
        /// </summary>
        private void SaveConfigerThread()
        {
            // Copied first for the same reason as readType in ConnenctDeviceThread.
            byte saveType = mSaveType;
            lock (mLockObject)
            {
                if (saveType == 0)
                    mIsSaveing = true;
                else
                    mIsFactoryDefault = true;
            }
            try
            {
                if (saveType == 0)
                {
                    // One status message either way, chosen by the result code.
                    int val = ProtocoHelper.UHFHLSaveConfiger(mAddr, mSaveConfigerBean);
                    WriteLogcat(val, val == ProtocoHelper.DEVICE_ERROR_OK ? MulitLanguages.MESSAGE_SAVED : MulitLanguages.MESSAGE_SAVE_FAILED);
                }
                else
                {
                    // After a reset the configuration is read back, so the window shows what the
                    // reader now holds; if either step fails, one message covers both.
                    int val = ProtocoHelper.UHFHLFactoryDefault(mAddr);
                    if (val == ProtocoHelper.DEVICE_ERROR_OK)
                        val = ProtocoHelper.UHFHLReadConfiger(mAddr, mReadUHFConfigerBean);
                    if (val != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        WriteLogcat(val, MulitLanguages.MESSAGE_FACTORY_DEFAULT_FAILED);
                        return;
                    }
                    this.Invoke(new DelegateShowConfiger(ShowConfiger), mReadUHFConfigerBean);
                    WriteLogcat(val, MulitLanguages.MESSAGE_FACTORY_DEFAULT_SUCCESS);
                }
            }
            catch (Exception e)
            {
                LogcatService.WriteLogcat(e);
            }
            finally
            {
                lock (mLockObject)
                {
                    mIsSaveing = false;
                    mIsFactoryDefault = false;
                }
            }
        }

        /// <summary>
        /// Same rule as mBtnConnect_Click: a click while a device operation runs is ignored.
        /// </summary>
        private bool IsBusy()
        {
            lock (mLockObject)
            {
                return mIsConnecting || mIsSaveing || mIsFactoryDefault || mIsReadding;
            }
        }

        private void mBtnReadConfiger_Click(object sender, EventArgs e)
        {
            if (IsBusy())
                return;
            // Runs ConnenctDeviceThread in its read-only branch, which neither opens nor closes
            // the link.
            mReadType = 1;
            Thread mThread = new Thread(new ThreadStart(ConnenctDeviceThread));
            mThread.Start();
        }

        /// <summary>
        /// A start frequency above the end frequency is refused before anything is sent.
        /// </summary>
        private void mBtnSave_Click(object sender, EventArgs e)
        {
            if (IsBusy())
                return;
            // Each list text must be a key of the map, or the indexer throws KeyNotFoundException.
            // The check compares mapped values: start "867000" (5) with end "866000" (2) is
            // refused.
            int startFreq = mLdrFreqToM610Freq[mComStartFreq.Text];
            int endFreq = mLdrFreqToM610Freq[mComEndFreq.Text];
            if (startFreq > endFreq)
            {
                // 1 is only the number logged with the message.
                WriteLogcat(1, MulitLanguages.MESSAGE_FREQ_ERROR);
                return;
            }
            // Convert.ToByte throws FormatException on empty text, so power, start byte and length
            // must all be selected. The format byte is the list index, from 0 for Hex to 3 for
            // WG58, the order set in InitData.
            mSaveConfigerBean.power = Convert.ToByte(mComPower.Text);
            mSaveConfigerBean.startFreq = (byte)startFreq;
            mSaveConfigerBean.endFreq = (byte)endFreq;
            mSaveConfigerBean.outputFormat = (byte)mComOutputFormat.SelectedIndex;
            mSaveConfigerBean.startByte = Convert.ToByte(mComStartBytes.Text);
            mSaveConfigerBean.outputLength = Convert.ToByte(mComOutputHexLength.Text);
            // The fill box is saved as 1 or 0, the same values ShowConfiger reads back.
            mSaveConfigerBean.wg26Fill = (byte)(ch_Wg26Fill.Checked ? 1 : 0);
            mSaveType = 0;
            Thread mThread = new Thread(new ThreadStart(SaveConfigerThread));
            mThread.Start();
        }

        private void mBtnFactoryDefault_Click(object sender, EventArgs e)
        {
            if (IsBusy())
                return;
            // Runs SaveConfigerThread in its factory-default branch.
            mSaveType = 1;
            Thread mThread = new Thread(new ThreadStart(SaveConfigerThread));
            mThread.Start();
        }

        private void mBtnDisConnect_Click(object sender, EventArgs e)
        {
            // Closes the link, returns to the disconnected layout and clears the version label;
            // the close result is logged with the message.
            int val = ProtocoHelper.DeviceExitCommunicate();
            EnableWindow(true);
            mLabFirVersion.Text = System.String.Empty;
            WriteLogcat(val, MulitLanguages.MESSAGE_DISCONNECTED);
        }

        /// <summary>
        /// Shows a configuration read from the reader. The format and the start byte come before
        /// the length, and the fill box last, because their handlers rebuild or reset what follows.
        /// </summary>
        private void ShowConfiger(UHFConfigerBean bean)
        {
            // The power list index equals the power value, 0 to 30.
            mComPower.SelectedIndex = bean.power;
            // Each bean byte is matched against the map values; a byte that no entry has, such as
            // 3, leaves that list's selection as it was.
            foreach (KeyValuePair<string, int> freq in mLdrFreqToM610Freq)
            {
                if (freq.Value == bean.startFreq)
                    mComStartFreq.SelectedItem = freq.Key;
                if (freq.Value == bean.endFreq)
                    mComEndFreq.SelectedItem = freq.Key;
            }
            mComOutputFormat.SelectedIndex = bean.outputFormat;
            mComStartBytes.SelectedIndex = bean.startByte;
            // The length list starts at 1, so a stored length of 12 is index 11; it must fit the
            // list just rebuilt for this start byte.
            mComOutputHexLength.SelectedIndex = bean.outputLength - 1;
            ch_Wg26Fill.Checked = bean.wg26Fill == 1;
        }

        /// <summary>
        /// Rebuilds the output length list so that start plus length never goes past the 12 EPC
        /// bytes: start 0 gives 1 … 12, start 11 gives only 1.
        /// </summary>
        private void mComStartBytes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while InitData fills the lists.
            if (mIsInitData) return;

            int selectIndex = mComStartBytes.SelectedIndex;
            // Clearing the items drops the selection, so the last entry, the longest allowed
            // length, is selected again.
            mComOutputHexLength.Items.Clear();
            for (int i = 1; i <= (12 - selectIndex); i++)
            {
                mComOutputHexLength.Items.Add(i.ToString());
            }
            mComOutputHexLength.SelectedIndex = mComOutputHexLength.Items.Count - 1;
        }

        /// <summary>
        /// The output length applies to Hex only.
        /// </summary>
        private void mComOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0 (Hex) enables the length list; WG26, WG34 and WG58 disable it.
            mComOutputHexLength.Enabled = mComOutputFormat.SelectedIndex == 0;
            // The length list's own handler is then run directly with the same arguments.
            mComOutputHexLength_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The access password of the Read &amp; Write page, with the same rule as
        /// GetPassword_UserCard.
        /// </summary>
        private byte[] GetPassword()
        {
            return GetPassword(mTextPassword.Text.Trim());
        }

        /// <summary>
        /// An access password must be exactly 8 hex digits, which is 4 bytes. On any bad input it
        /// returns null after showing a message.
        /// </summary>
        internal static byte[] GetPassword(string password)
        {
            // The length is checked before the hex test, so "123" gives the length message, and an
            // 8-character string holding a non-hex character gives the data message.
            if (password.Length != 8)
            {
                MessageBox.Show(MulitLanguages.LABEL_PASSWORD + "-" + MulitLanguages.MESSAGE_LENGTH_ERROR);
                return null;
            }
            if (!Utils.IsHexadecimal(password))
            {
                MessageBox.Show(MulitLanguages.LABEL_PASSWORD + "-" + MulitLanguages.MESSAGE_DATA_ERROR);
                return null;
            }
            return Utils.HexStringToByteArray(password);
        }

        /// <summary>
        /// Reads the chosen bytes of the EPC area, like the plain read of the user area.
        /// </summary>
        private void mBtnReadEpc_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the window waits for the reader. The 255-byte buffer
            // matches the size passed as the last argument.
            byte[] bEpc = new byte[255];
            byte DataLength = 0;
            byte[] pPassword = GetPassword();
            if (pPassword == null) return;

            // The start byte comes from 0, 2, …, 10 and the length from the length list, both cast
            // to byte for the call.
            int startByte = Convert.ToInt32(mComRWEpcStartBytes.Text.Trim());
            int len = Convert.ToInt32(mComRWEpcLength.Text.Trim());
            int val = ProtocoHelper.UHFHLReadEPC(mAddr, ref pPassword[0], (byte)startByte, (byte)len, ref bEpc[0], ref DataLength, 255);
            if (val != ProtocoHelper.DEVICE_ERROR_OK)
            {
                // The old result is cleared, so a failed read leaves no earlier data on screen.
                mTextReadEPC.Clear();
                WriteLogcat(val, MulitLanguages.MESSAGE_READ_FAILED);
                return;
            }

            WriteLogcat(val, MulitLanguages.MESSAGE_READ_SUCCESS);
            // Only the DataLength bytes the reader returned are shown as hex.
            mTextReadEPC.Text = Utils.ByteArrayToHexString(bEpc, 0, DataLength);
        }

        /// <summary>
        /// Both Refresh buttons clear the shown EPC and user data.
        /// </summary>
        private void mBtnRefreshEpc_Click(object sender, EventArgs e)
        {
            mTextReadEPC.Clear();
            mTextReadInfor.Clear();
        }

        /// <summary>
        /// Shows the message in the status label, logs it with its code and restarts mtimer_u,
        /// which clears the label 2 seconds later. Worker threads may call it.
        /// </summary>
        private void WriteLogcat(int val, string message)
        {
            // Invoke blocks the worker until the UI thread has shown and logged the message, so
            // messages from one worker keep their order.
            if (mLabStatus.InvokeRequired)
            {
                mLabStatus.Invoke(new Action<int, string>(WriteLogcat), val, message);
                return;
            }
            mLabStatus.Text = message;
            LogcatService.WriteLogcat(val + " " + message);
            // Stop before Start resets the countdown, so the label stays for 2 seconds after the
            // latest message rather than the first.
            mtimer_u.Stop();
            mtimer_u.Start();
        }
    }
}
