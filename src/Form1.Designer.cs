namespace 第三代915发卡器V2
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        
        //注意: 以下过程是遵循 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mLabHexEPC = new global::System.Windows.Forms.Label();
            this.mLabReadEpcData = new global::System.Windows.Forms.Label();
            this.mLabWriteEpcData = new global::System.Windows.Forms.Label();
            this.mTextReadEPC = new global::System.Windows.Forms.TextBox();
            this.mTextWriteEPC = new global::System.Windows.Forms.TextBox();
            this.mLabLengthRWEpc = new global::System.Windows.Forms.Label();
            this.mTab = new global::CCWin.SkinControl.SkinTabControl();
            this.mTabPageSetting = new global::CCWin.SkinControl.SkinTabPage();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.mGroupRFSetting = new global::CCWin.SkinControl.SkinGroupBox();
            this.ch_Wg26Fill = new global::System.Windows.Forms.CheckBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.mLabOutputLength = new global::System.Windows.Forms.Label();
            this.mComOutputHexLength = new global::System.Windows.Forms.ComboBox();
            this.mComOutputFormat = new global::System.Windows.Forms.ComboBox();
            this.mComStartBytes = new global::System.Windows.Forms.ComboBox();
            this.mLabOutputFormat = new global::System.Windows.Forms.Label();
            this.mLabStartBytes = new global::System.Windows.Forms.Label();
            this.mBtnFactoryDefault = new global::CCWin.SkinControl.SkinButton();
            this.mBtnSave = new global::CCWin.SkinControl.SkinButton();
            this.mComEndFreq = new global::System.Windows.Forms.ComboBox();
            this.mBtnReadConfiger = new global::CCWin.SkinControl.SkinButton();
            this.mComStartFreq = new global::System.Windows.Forms.ComboBox();
            this.mComPower = new global::System.Windows.Forms.ComboBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.mLabTo = new global::System.Windows.Forms.Label();
            this.mLabFreq = new global::System.Windows.Forms.Label();
            this.mLabPower = new global::System.Windows.Forms.Label();
            this.mLabFirmwareVersion = new global::System.Windows.Forms.Label();
            this.mLabFirVersion = new global::System.Windows.Forms.Label();
            this.mGroupReaderConnection = new global::CCWin.SkinControl.SkinGroupBox();
            this.mBtnDisConnect = new global::CCWin.SkinControl.SkinButton();
            this.mBtnConnect = new global::CCWin.SkinControl.SkinButton();
            this.mTabPageRW = new global::CCWin.SkinControl.SkinTabPage();
            this.mBtnRefreshEpc = new global::CCWin.SkinControl.SkinButton();
            this.mGroupRTID = new global::CCWin.SkinControl.SkinGroupBox();
            this.mBtnReadTID = new global::CCWin.SkinControl.SkinButton();
            this.mLabReadTID = new global::System.Windows.Forms.Label();
            this.mTextTIDData = new global::System.Windows.Forms.TextBox();
            this.mGroupRWUser = new global::CCWin.SkinControl.SkinGroupBox();
            this.check_EN = new global::System.Windows.Forms.CheckBox();
            this.mLabLengthRWUser = new global::System.Windows.Forms.Label();
            this.mComRWUserLength = new global::System.Windows.Forms.ComboBox();
            this.mComRWUserStartBytes = new global::System.Windows.Forms.ComboBox();
            this.mLabStartByteRWUser = new global::System.Windows.Forms.Label();
            this.mBtnRefreshUser = new global::CCWin.SkinControl.SkinButton();
            this.mLabHexUser = new global::System.Windows.Forms.Label();
            this.mLabReadInfor = new global::System.Windows.Forms.Label();
            this.mLabWriteInfor = new global::System.Windows.Forms.Label();
            this.mTextReadInfor = new global::System.Windows.Forms.TextBox();
            this.mTextWriteInfor = new global::System.Windows.Forms.TextBox();
            this.mBtnWriteUser = new global::CCWin.SkinControl.SkinButton();
            this.mBtnReadUser = new global::CCWin.SkinControl.SkinButton();
            this.mGroupRWEpc = new global::CCWin.SkinControl.SkinGroupBox();
            this.mComRWEpcLength = new global::System.Windows.Forms.ComboBox();
            this.mComRWEpcStartBytes = new global::System.Windows.Forms.ComboBox();
            this.mLabStartByteRWEPC = new global::System.Windows.Forms.Label();
            this.mBtnWriteEpc = new global::CCWin.SkinControl.SkinButton();
            this.mBtnReadEpc = new global::CCWin.SkinControl.SkinButton();
            this.mGroupInputPassword = new global::CCWin.SkinControl.SkinGroupBox();
            this.mLab8Bytes = new global::System.Windows.Forms.Label();
            this.mLabPassword = new global::System.Windows.Forms.Label();
            this.mTextPassword = new global::System.Windows.Forms.TextBox();
            this.page_User = new global::CCWin.SkinControl.SkinTabPage();
            this.pic_set = new global::System.Windows.Forms.PictureBox();
            this.gp_userKey = new global::CCWin.SkinControl.SkinGroupBox();
            this.txt_cardKey = new global::System.Windows.Forms.TextBox();
            this.lab_cardKey_epc = new global::System.Windows.Forms.Label();
            this.gp_UserCard_USER = new global::CCWin.SkinControl.SkinGroupBox();
            this.lab_user_tip = new global::System.Windows.Forms.Label();
            this.cb_user_start = new global::System.Windows.Forms.ComboBox();
            this.lab_user_start = new global::System.Windows.Forms.Label();
            this.lab_User_read = new global::System.Windows.Forms.Label();
            this.txt_UserCard_USER_Read = new global::System.Windows.Forms.TextBox();
            this.lab_UserCard_USER_hex = new global::System.Windows.Forms.Label();
            this.lab_User_Write = new global::System.Windows.Forms.Label();
            this.txt_UserCard_USER_Write = new global::System.Windows.Forms.TextBox();
            this.btn_UserCard_USER_read = new global::CCWin.SkinControl.SkinButton();
            this.btn_UserCard_USER_create = new global::CCWin.SkinControl.SkinButton();
            this.gp_UserCard_EPC = new global::CCWin.SkinControl.SkinGroupBox();
            this.lab_epc_tip = new global::System.Windows.Forms.Label();
            this.cb_epc_start = new global::System.Windows.Forms.ComboBox();
            this.lab_epc_start = new global::System.Windows.Forms.Label();
            this.lab_Epc_Read = new global::System.Windows.Forms.Label();
            this.txt_UserCard_EPC_Read = new global::System.Windows.Forms.TextBox();
            this.lab_UserCard_EPC_hex = new global::System.Windows.Forms.Label();
            this.lab_Epc_Write = new global::System.Windows.Forms.Label();
            this.txt_UserCard_EPC_Write = new global::System.Windows.Forms.TextBox();
            this.btn_UserCard_EPC_read = new global::CCWin.SkinControl.SkinButton();
            this.btn_UserCard_EPC_create = new global::CCWin.SkinControl.SkinButton();
            this.gp_UserCard_key = new global::CCWin.SkinControl.SkinGroupBox();
            this.lab_UserCard_key_byte = new global::System.Windows.Forms.Label();
            this.lab_UserCard_key = new global::System.Windows.Forms.Label();
            this.txt_UserCard_key = new global::System.Windows.Forms.TextBox();
            this.page_testMode = new global::CCWin.SkinControl.SkinTabPage();
            this.lab_testMode_receive = new global::System.Windows.Forms.Label();
            this.lab_testMode_send = new global::System.Windows.Forms.Label();
            this.btn_testMode_clear = new global::CCWin.SkinControl.SkinButton();
            this.btn_testMode_send = new global::CCWin.SkinControl.SkinButton();
            this.txt_testMode_receive = new global::System.Windows.Forms.TextBox();
            this.txt_tsetMode_send = new global::System.Windows.Forms.TextBox();
            this.mLabStatus = new global::System.Windows.Forms.Label();
            this.mRBtnChangeLanguage = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.mRBtnAbout = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnHelp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.mRBtnUpgrade = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.mLabDemoverion = new global::System.Windows.Forms.Label();
            this.mLabDemoVersion = new global::System.Windows.Forms.Label();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.cms_set = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_set_AccessKey = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mTab.SuspendLayout();
            this.mTabPageSetting.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.mGroupRFSetting.SuspendLayout();
            this.mGroupReaderConnection.SuspendLayout();
            this.mTabPageRW.SuspendLayout();
            this.mGroupRTID.SuspendLayout();
            this.mGroupRWUser.SuspendLayout();
            this.mGroupRWEpc.SuspendLayout();
            this.mGroupInputPassword.SuspendLayout();
            this.page_User.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            this.gp_userKey.SuspendLayout();
            this.gp_UserCard_USER.SuspendLayout();
            this.gp_UserCard_EPC.SuspendLayout();
            this.gp_UserCard_key.SuspendLayout();
            this.page_testMode.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.cms_set.SuspendLayout();
            this.SuspendLayout();
            // 
            // mLabHexEPC
            // 
            this.mLabHexEPC.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabHexEPC.Location = new global::System.Drawing.Point(426, 111);
            this.mLabHexEPC.Name = "mLabHexEPC";
            this.mLabHexEPC.Size = new global::System.Drawing.Size(90, 17);
            this.mLabHexEPC.TabIndex = 33;
            this.mLabHexEPC.Text = "(HexDecimal)";
            this.mLabHexEPC.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabReadEpcData
            // 
            this.mLabReadEpcData.Location = new global::System.Drawing.Point(13, 72);
            this.mLabReadEpcData.Name = "mLabReadEpcData";
            this.mLabReadEpcData.Size = new global::System.Drawing.Size(102, 17);
            this.mLabReadEpcData.TabIndex = 38;
            this.mLabReadEpcData.Text = "Read EPC Data";
            this.mLabReadEpcData.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabWriteEpcData
            // 
            this.mLabWriteEpcData.Location = new global::System.Drawing.Point(13, 111);
            this.mLabWriteEpcData.Name = "mLabWriteEpcData";
            this.mLabWriteEpcData.Size = new global::System.Drawing.Size(102, 17);
            this.mLabWriteEpcData.TabIndex = 37;
            this.mLabWriteEpcData.Text = "Write EPC Data";
            this.mLabWriteEpcData.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextReadEPC
            // 
            this.mTextReadEPC.BackColor = global::System.Drawing.Color.White;
            this.mTextReadEPC.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.mTextReadEPC.Location = new global::System.Drawing.Point(118, 69);
            this.mTextReadEPC.MaxLength = 24;
            this.mTextReadEPC.Name = "mTextReadEPC";
            this.mTextReadEPC.ReadOnly = true;
            this.mTextReadEPC.Size = new global::System.Drawing.Size(305, 23);
            this.mTextReadEPC.TabIndex = 35;
            this.mTextReadEPC.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mTextWriteEPC
            // 
            this.mTextWriteEPC.BackColor = global::System.Drawing.Color.White;
            this.mTextWriteEPC.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.mTextWriteEPC.Location = new global::System.Drawing.Point(118, 108);
            this.mTextWriteEPC.MaxLength = 24;
            this.mTextWriteEPC.Name = "mTextWriteEPC";
            this.mTextWriteEPC.Size = new global::System.Drawing.Size(305, 23);
            this.mTextWriteEPC.TabIndex = 36;
            this.mTextWriteEPC.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mLabLengthRWEpc
            // 
            this.mLabLengthRWEpc.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabLengthRWEpc.ForeColor = global::System.Drawing.Color.Black;
            this.mLabLengthRWEpc.Location = new global::System.Drawing.Point(234, 32);
            this.mLabLengthRWEpc.Name = "mLabLengthRWEpc";
            this.mLabLengthRWEpc.Size = new global::System.Drawing.Size(91, 17);
            this.mLabLengthRWEpc.TabIndex = 29;
            this.mLabLengthRWEpc.Text = "Length";
            this.mLabLengthRWEpc.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTab
            // 
            this.mTab.AnimatorType = global::CCWin.SkinControl.AnimationType.HorizSlide;
            this.mTab.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mTab.CloseRect = new global::System.Drawing.Rectangle(2, 2, 12, 12);
            this.mTab.Controls.Add(this.mTabPageSetting);
            this.mTab.Controls.Add(this.mTabPageRW);
            this.mTab.Controls.Add(this.page_User);
            this.mTab.Controls.Add(this.page_testMode);
            this.mTab.HeadBack = null;
            this.mTab.ImgTxtOffset = new global::System.Drawing.Point(0, 0);
            this.mTab.ItemSize = new global::System.Drawing.Size(136, 36);
            this.mTab.ItemStretch = true;
            this.mTab.Location = new global::System.Drawing.Point(1, 26);
            this.mTab.Name = "mTab";
            this.mTab.PageArrowDown = ((global::System.Drawing.Image)(resources.GetObject("mTab.PageArrowDown")));
            this.mTab.PageArrowHover = ((global::System.Drawing.Image)(resources.GetObject("mTab.PageArrowHover")));
            this.mTab.PageCloseHover = ((global::System.Drawing.Image)(resources.GetObject("mTab.PageCloseHover")));
            this.mTab.PageCloseNormal = ((global::System.Drawing.Image)(resources.GetObject("mTab.PageCloseNormal")));
            this.mTab.PageDown = ((global::System.Drawing.Image)(resources.GetObject("mTab.PageDown")));
            this.mTab.PageDownTxtColor = global::System.Drawing.Color.Blue;
            this.mTab.PageHover = ((global::System.Drawing.Image)(resources.GetObject("mTab.PageHover")));
            this.mTab.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.mTab.PageNorml = null;
            this.mTab.SelectedIndex = 0;
            this.mTab.Size = new global::System.Drawing.Size(549, 607);
            this.mTab.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
            this.mTab.TabIndex = 33;
            // 
            // mTabPageSetting
            // 
            this.mTabPageSetting.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mTabPageSetting.Controls.Add(this.pictureBox2);
            this.mTabPageSetting.Controls.Add(this.mGroupRFSetting);
            this.mTabPageSetting.Controls.Add(this.mLabFirmwareVersion);
            this.mTabPageSetting.Controls.Add(this.mLabFirVersion);
            this.mTabPageSetting.Controls.Add(this.mGroupReaderConnection);
            this.mTabPageSetting.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.mTabPageSetting.Location = new global::System.Drawing.Point(0, 36);
            this.mTabPageSetting.Name = "mTabPageSetting";
            this.mTabPageSetting.Size = new global::System.Drawing.Size(549, 571);
            this.mTabPageSetting.TabIndex = 0;
            this.mTabPageSetting.TabItemImage = null;
            this.mTabPageSetting.Text = "Settings";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::第三代915发卡器V2.Properties.Resources.info_2;
            this.pictureBox2.Location = new global::System.Drawing.Point(400, 504);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(22, 21);
            this.pictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 31;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "此输出格式，与读卡器在韦根模式下的输出格式相同");
            this.pictureBox2.Visible = false;
            // 
            // mGroupRFSetting
            // 
            this.mGroupRFSetting.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.BorderColor = global::System.Drawing.Color.Black;
            this.mGroupRFSetting.Controls.Add(this.ch_Wg26Fill);
            this.mGroupRFSetting.Controls.Add(this.label6);
            this.mGroupRFSetting.Controls.Add(this.mLabOutputLength);
            this.mGroupRFSetting.Controls.Add(this.mComOutputHexLength);
            this.mGroupRFSetting.Controls.Add(this.mComOutputFormat);
            this.mGroupRFSetting.Controls.Add(this.mComStartBytes);
            this.mGroupRFSetting.Controls.Add(this.mLabOutputFormat);
            this.mGroupRFSetting.Controls.Add(this.mLabStartBytes);
            this.mGroupRFSetting.Controls.Add(this.mBtnFactoryDefault);
            this.mGroupRFSetting.Controls.Add(this.mBtnSave);
            this.mGroupRFSetting.Controls.Add(this.mComEndFreq);
            this.mGroupRFSetting.Controls.Add(this.mBtnReadConfiger);
            this.mGroupRFSetting.Controls.Add(this.mComStartFreq);
            this.mGroupRFSetting.Controls.Add(this.mComPower);
            this.mGroupRFSetting.Controls.Add(this.label9);
            this.mGroupRFSetting.Controls.Add(this.mLabTo);
            this.mGroupRFSetting.Controls.Add(this.mLabFreq);
            this.mGroupRFSetting.Controls.Add(this.mLabPower);
            this.mGroupRFSetting.ForeColor = global::System.Drawing.Color.Black;
            this.mGroupRFSetting.Location = new global::System.Drawing.Point(11, 104);
            this.mGroupRFSetting.Name = "mGroupRFSetting";
            this.mGroupRFSetting.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRFSetting.Size = new global::System.Drawing.Size(523, 308);
            this.mGroupRFSetting.TabIndex = 4;
            this.mGroupRFSetting.TabStop = false;
            this.mGroupRFSetting.Text = "RF Settings";
            this.mGroupRFSetting.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRFSetting.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ch_Wg26Fill
            // 
            this.ch_Wg26Fill.AutoSize = true;
            this.ch_Wg26Fill.Location = new global::System.Drawing.Point(344, 180);
            this.ch_Wg26Fill.Name = "ch_Wg26Fill";
            this.ch_Wg26Fill.Size = new global::System.Drawing.Size(77, 21);
            this.ch_Wg26Fill.TabIndex = 31;
            this.ch_Wg26Fill.Text = "输出补00";
            this.ch_Wg26Fill.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = global::System.Drawing.Color.Black;
            this.label6.Location = new global::System.Drawing.Point(252, 47);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(35, 17);
            this.label6.TabIndex = 30;
            this.label6.Text = "dBm";
            // 
            // mLabOutputLength
            // 
            this.mLabOutputLength.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabOutputLength.ForeColor = global::System.Drawing.Color.Black;
            this.mLabOutputLength.Location = new global::System.Drawing.Point(252, 137);
            this.mLabOutputLength.Name = "mLabOutputLength";
            this.mLabOutputLength.Size = new global::System.Drawing.Size(91, 17);
            this.mLabOutputLength.TabIndex = 29;
            this.mLabOutputLength.Text = "OutputLen";
            this.mLabOutputLength.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mComOutputHexLength
            // 
            this.mComOutputHexLength.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComOutputHexLength.FormattingEnabled = true;
            this.mComOutputHexLength.Location = new global::System.Drawing.Point(345, 132);
            this.mComOutputHexLength.Name = "mComOutputHexLength";
            this.mComOutputHexLength.Size = new global::System.Drawing.Size(112, 25);
            this.mComOutputHexLength.TabIndex = 28;
            this.mComOutputHexLength.SelectedIndexChanged += new global::System.EventHandler(this.mComOutputHexLength_SelectedIndexChanged);
            // 
            // mComOutputFormat
            // 
            this.mComOutputFormat.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComOutputFormat.FormattingEnabled = true;
            this.mComOutputFormat.Location = new global::System.Drawing.Point(136, 177);
            this.mComOutputFormat.Name = "mComOutputFormat";
            this.mComOutputFormat.Size = new global::System.Drawing.Size(112, 25);
            this.mComOutputFormat.TabIndex = 11;
            this.mComOutputFormat.SelectedIndexChanged += new global::System.EventHandler(this.mComOutputFormat_SelectedIndexChanged);
            // 
            // mComStartBytes
            // 
            this.mComStartBytes.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartBytes.FormattingEnabled = true;
            this.mComStartBytes.Location = new global::System.Drawing.Point(136, 132);
            this.mComStartBytes.Name = "mComStartBytes";
            this.mComStartBytes.Size = new global::System.Drawing.Size(112, 25);
            this.mComStartBytes.TabIndex = 11;
            this.mComStartBytes.SelectedIndexChanged += new global::System.EventHandler(this.mComStartBytes_SelectedIndexChanged);
            // 
            // mLabOutputFormat
            // 
            this.mLabOutputFormat.Location = new global::System.Drawing.Point(33, 180);
            this.mLabOutputFormat.Name = "mLabOutputFormat";
            this.mLabOutputFormat.Size = new global::System.Drawing.Size(100, 17);
            this.mLabOutputFormat.TabIndex = 10;
            this.mLabOutputFormat.Text = "Output Format";
            this.mLabOutputFormat.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabStartBytes
            // 
            this.mLabStartBytes.Location = new global::System.Drawing.Point(33, 136);
            this.mLabStartBytes.Name = "mLabStartBytes";
            this.mLabStartBytes.Size = new global::System.Drawing.Size(100, 17);
            this.mLabStartBytes.TabIndex = 10;
            this.mLabStartBytes.Text = "Start Bytes";
            this.mLabStartBytes.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBtnFactoryDefault
            // 
            this.mBtnFactoryDefault.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnFactoryDefault.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnFactoryDefault.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnFactoryDefault.DownBack")));
            this.mBtnFactoryDefault.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnFactoryDefault.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnFactoryDefault.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnFactoryDefault.Location = new global::System.Drawing.Point(359, 237);
            this.mBtnFactoryDefault.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnFactoryDefault.MouseBack")));
            this.mBtnFactoryDefault.Name = "mBtnFactoryDefault";
            this.mBtnFactoryDefault.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnFactoryDefault.NormlBack")));
            this.mBtnFactoryDefault.Size = new global::System.Drawing.Size(130, 40);
            this.mBtnFactoryDefault.TabIndex = 9;
            this.mBtnFactoryDefault.Text = "Factory Default";
            this.mBtnFactoryDefault.UseVisualStyleBackColor = false;
            this.mBtnFactoryDefault.Click += new global::System.EventHandler(this.mBtnFactoryDefault_Click);
            // 
            // mBtnSave
            // 
            this.mBtnSave.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSave.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnSave.DownBack")));
            this.mBtnSave.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSave.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnSave.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnSave.Location = new global::System.Drawing.Point(196, 237);
            this.mBtnSave.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnSave.MouseBack")));
            this.mBtnSave.Name = "mBtnSave";
            this.mBtnSave.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnSave.NormlBack")));
            this.mBtnSave.Size = new global::System.Drawing.Size(130, 40);
            this.mBtnSave.TabIndex = 8;
            this.mBtnSave.Text = "Save Changes";
            this.mBtnSave.UseVisualStyleBackColor = false;
            this.mBtnSave.Click += new global::System.EventHandler(this.mBtnSave_Click);
            // 
            // mComEndFreq
            // 
            this.mComEndFreq.DropDownHeight = 180;
            this.mComEndFreq.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComEndFreq.FormattingEnabled = true;
            this.mComEndFreq.IntegralHeight = false;
            this.mComEndFreq.Location = new global::System.Drawing.Point(344, 87);
            this.mComEndFreq.Name = "mComEndFreq";
            this.mComEndFreq.Size = new global::System.Drawing.Size(112, 25);
            this.mComEndFreq.TabIndex = 1;
            // 
            // mBtnReadConfiger
            // 
            this.mBtnReadConfiger.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnReadConfiger.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadConfiger.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadConfiger.DownBack")));
            this.mBtnReadConfiger.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadConfiger.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadConfiger.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnReadConfiger.Location = new global::System.Drawing.Point(33, 237);
            this.mBtnReadConfiger.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadConfiger.MouseBack")));
            this.mBtnReadConfiger.Name = "mBtnReadConfiger";
            this.mBtnReadConfiger.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadConfiger.NormlBack")));
            this.mBtnReadConfiger.Size = new global::System.Drawing.Size(130, 40);
            this.mBtnReadConfiger.TabIndex = 6;
            this.mBtnReadConfiger.Text = "Read Configuration";
            this.mBtnReadConfiger.UseVisualStyleBackColor = false;
            this.mBtnReadConfiger.Click += new global::System.EventHandler(this.mBtnReadConfiger_Click);
            // 
            // mComStartFreq
            // 
            this.mComStartFreq.DropDownHeight = 180;
            this.mComStartFreq.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartFreq.FormattingEnabled = true;
            this.mComStartFreq.IntegralHeight = false;
            this.mComStartFreq.Location = new global::System.Drawing.Point(136, 87);
            this.mComStartFreq.Name = "mComStartFreq";
            this.mComStartFreq.Size = new global::System.Drawing.Size(112, 25);
            this.mComStartFreq.TabIndex = 1;
            // 
            // mComPower
            // 
            this.mComPower.DropDownHeight = 180;
            this.mComPower.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComPower.FormattingEnabled = true;
            this.mComPower.IntegralHeight = false;
            this.mComPower.Location = new global::System.Drawing.Point(136, 42);
            this.mComPower.Name = "mComPower";
            this.mComPower.Size = new global::System.Drawing.Size(112, 25);
            this.mComPower.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(460, 91);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(31, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "KHz";
            // 
            // mLabTo
            // 
            this.mLabTo.Location = new global::System.Drawing.Point(277, 91);
            this.mLabTo.Name = "mLabTo";
            this.mLabTo.Size = new global::System.Drawing.Size(40, 17);
            this.mLabTo.TabIndex = 0;
            this.mLabTo.Text = "to";
            this.mLabTo.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mLabFreq
            // 
            this.mLabFreq.Location = new global::System.Drawing.Point(33, 91);
            this.mLabFreq.Name = "mLabFreq";
            this.mLabFreq.Size = new global::System.Drawing.Size(100, 17);
            this.mLabFreq.TabIndex = 0;
            this.mLabFreq.Text = "Freq";
            this.mLabFreq.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabPower
            // 
            this.mLabPower.Location = new global::System.Drawing.Point(33, 47);
            this.mLabPower.Name = "mLabPower";
            this.mLabPower.Size = new global::System.Drawing.Size(100, 17);
            this.mLabPower.TabIndex = 0;
            this.mLabPower.Text = "Power";
            this.mLabPower.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabFirmwareVersion
            // 
            this.mLabFirmwareVersion.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabFirmwareVersion.ForeColor = global::System.Drawing.Color.Black;
            this.mLabFirmwareVersion.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabFirmwareVersion.Location = new global::System.Drawing.Point(12, 417);
            this.mLabFirmwareVersion.Name = "mLabFirmwareVersion";
            this.mLabFirmwareVersion.Size = new global::System.Drawing.Size(113, 17);
            this.mLabFirmwareVersion.TabIndex = 34;
            this.mLabFirmwareVersion.Text = "Firmware Version:";
            this.mLabFirmwareVersion.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabFirVersion
            // 
            this.mLabFirVersion.AutoSize = true;
            this.mLabFirVersion.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabFirVersion.ForeColor = global::System.Drawing.Color.Black;
            this.mLabFirVersion.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabFirVersion.Location = new global::System.Drawing.Point(128, 417);
            this.mLabFirVersion.Name = "mLabFirVersion";
            this.mLabFirVersion.Size = new global::System.Drawing.Size(29, 17);
            this.mLabFirVersion.TabIndex = 34;
            this.mLabFirVersion.Text = "123";
            this.mLabFirVersion.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mGroupReaderConnection
            // 
            this.mGroupReaderConnection.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.BorderColor = global::System.Drawing.Color.Black;
            this.mGroupReaderConnection.Controls.Add(this.mBtnDisConnect);
            this.mGroupReaderConnection.Controls.Add(this.mBtnConnect);
            this.mGroupReaderConnection.ForeColor = global::System.Drawing.Color.Black;
            this.mGroupReaderConnection.Location = new global::System.Drawing.Point(15, 12);
            this.mGroupReaderConnection.Name = "mGroupReaderConnection";
            this.mGroupReaderConnection.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderConnection.Size = new global::System.Drawing.Size(523, 83);
            this.mGroupReaderConnection.TabIndex = 5;
            this.mGroupReaderConnection.TabStop = false;
            this.mGroupReaderConnection.Text = "Reader Connection";
            this.mGroupReaderConnection.TitleBorderColor = global::System.Drawing.Color.Transparent;
            this.mGroupReaderConnection.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupReaderConnection.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mBtnDisConnect
            // 
            this.mBtnDisConnect.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnDisConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnDisConnect.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnDisConnect.DownBack")));
            this.mBtnDisConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnDisConnect.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnDisConnect.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnDisConnect.Location = new global::System.Drawing.Point(317, 32);
            this.mBtnDisConnect.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnDisConnect.MouseBack")));
            this.mBtnDisConnect.Name = "mBtnDisConnect";
            this.mBtnDisConnect.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnDisConnect.NormlBack")));
            this.mBtnDisConnect.Size = new global::System.Drawing.Size(114, 35);
            this.mBtnDisConnect.TabIndex = 1;
            this.mBtnDisConnect.Text = "DisConnect";
            this.mBtnDisConnect.UseVisualStyleBackColor = false;
            this.mBtnDisConnect.Click += new global::System.EventHandler(this.mBtnDisConnect_Click);
            // 
            // mBtnConnect
            // 
            this.mBtnConnect.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnConnect.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnConnect.DownBack")));
            this.mBtnConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnConnect.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnConnect.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnConnect.Location = new global::System.Drawing.Point(109, 32);
            this.mBtnConnect.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnConnect.MouseBack")));
            this.mBtnConnect.Name = "mBtnConnect";
            this.mBtnConnect.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnConnect.NormlBack")));
            this.mBtnConnect.Size = new global::System.Drawing.Size(114, 35);
            this.mBtnConnect.TabIndex = 0;
            this.mBtnConnect.Text = "Connect";
            this.mBtnConnect.UseVisualStyleBackColor = false;
            this.mBtnConnect.Click += new global::System.EventHandler(this.mBtnConnect_Click);
            // 
            // mTabPageRW
            // 
            this.mTabPageRW.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mTabPageRW.Controls.Add(this.mBtnRefreshEpc);
            this.mTabPageRW.Controls.Add(this.mGroupRTID);
            this.mTabPageRW.Controls.Add(this.mGroupRWUser);
            this.mTabPageRW.Controls.Add(this.mGroupRWEpc);
            this.mTabPageRW.Controls.Add(this.mGroupInputPassword);
            this.mTabPageRW.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.mTabPageRW.Location = new global::System.Drawing.Point(0, 36);
            this.mTabPageRW.Name = "mTabPageRW";
            this.mTabPageRW.Size = new global::System.Drawing.Size(549, 571);
            this.mTabPageRW.TabIndex = 1;
            this.mTabPageRW.TabItemImage = null;
            this.mTabPageRW.Text = "Read && Write";
            // 
            // mBtnRefreshEpc
            // 
            this.mBtnRefreshEpc.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnRefreshEpc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnRefreshEpc.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnRefreshEpc.DownBack")));
            this.mBtnRefreshEpc.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnRefreshEpc.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnRefreshEpc.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnRefreshEpc.Location = new global::System.Drawing.Point(442, 156);
            this.mBtnRefreshEpc.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnRefreshEpc.MouseBack")));
            this.mBtnRefreshEpc.Name = "mBtnRefreshEpc";
            this.mBtnRefreshEpc.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnRefreshEpc.NormlBack")));
            this.mBtnRefreshEpc.Size = new global::System.Drawing.Size(70, 25);
            this.mBtnRefreshEpc.TabIndex = 39;
            this.mBtnRefreshEpc.Text = "Refresh";
            this.mBtnRefreshEpc.UseVisualStyleBackColor = false;
            this.mBtnRefreshEpc.Click += new global::System.EventHandler(this.mBtnRefreshEpc_Click);
            // 
            // mGroupRTID
            // 
            this.mGroupRTID.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRTID.BorderColor = global::System.Drawing.Color.Black;
            this.mGroupRTID.Controls.Add(this.mBtnReadTID);
            this.mGroupRTID.Controls.Add(this.mLabReadTID);
            this.mGroupRTID.Controls.Add(this.mTextTIDData);
            this.mGroupRTID.ForeColor = global::System.Drawing.Color.Black;
            this.mGroupRTID.Location = new global::System.Drawing.Point(13, 488);
            this.mGroupRTID.Name = "mGroupRTID";
            this.mGroupRTID.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRTID.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRTID.Size = new global::System.Drawing.Size(523, 67);
            this.mGroupRTID.TabIndex = 7;
            this.mGroupRTID.TabStop = false;
            this.mGroupRTID.Text = "Read TID";
            this.mGroupRTID.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRTID.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRTID.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mBtnReadTID
            // 
            this.mBtnReadTID.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnReadTID.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadTID.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadTID.DownBack")));
            this.mBtnReadTID.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadTID.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadTID.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnReadTID.Location = new global::System.Drawing.Point(431, 26);
            this.mBtnReadTID.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadTID.MouseBack")));
            this.mBtnReadTID.Name = "mBtnReadTID";
            this.mBtnReadTID.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadTID.NormlBack")));
            this.mBtnReadTID.Size = new global::System.Drawing.Size(70, 25);
            this.mBtnReadTID.TabIndex = 39;
            this.mBtnReadTID.Text = "Read";
            this.mBtnReadTID.UseVisualStyleBackColor = false;
            this.mBtnReadTID.Click += new global::System.EventHandler(this.mBtnReadTID_Click);
            // 
            // mLabReadTID
            // 
            this.mLabReadTID.Location = new global::System.Drawing.Point(13, 29);
            this.mLabReadTID.Name = "mLabReadTID";
            this.mLabReadTID.Size = new global::System.Drawing.Size(102, 17);
            this.mLabReadTID.TabIndex = 19;
            this.mLabReadTID.Text = "TID Data";
            this.mLabReadTID.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextTIDData
            // 
            this.mTextTIDData.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.mTextTIDData.Location = new global::System.Drawing.Point(118, 27);
            this.mTextTIDData.Name = "mTextTIDData";
            this.mTextTIDData.ReadOnly = true;
            this.mTextTIDData.Size = new global::System.Drawing.Size(305, 23);
            this.mTextTIDData.TabIndex = 17;
            this.mTextTIDData.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mGroupRWUser
            // 
            this.mGroupRWUser.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWUser.BorderColor = global::System.Drawing.Color.Black;
            this.mGroupRWUser.Controls.Add(this.check_EN);
            this.mGroupRWUser.Controls.Add(this.mLabLengthRWUser);
            this.mGroupRWUser.Controls.Add(this.mComRWUserLength);
            this.mGroupRWUser.Controls.Add(this.mComRWUserStartBytes);
            this.mGroupRWUser.Controls.Add(this.mLabStartByteRWUser);
            this.mGroupRWUser.Controls.Add(this.mBtnRefreshUser);
            this.mGroupRWUser.Controls.Add(this.mLabHexUser);
            this.mGroupRWUser.Controls.Add(this.mLabReadInfor);
            this.mGroupRWUser.Controls.Add(this.mLabWriteInfor);
            this.mGroupRWUser.Controls.Add(this.mTextReadInfor);
            this.mGroupRWUser.Controls.Add(this.mTextWriteInfor);
            this.mGroupRWUser.Controls.Add(this.mBtnWriteUser);
            this.mGroupRWUser.Controls.Add(this.mBtnReadUser);
            this.mGroupRWUser.ForeColor = global::System.Drawing.Color.Black;
            this.mGroupRWUser.Location = new global::System.Drawing.Point(13, 285);
            this.mGroupRWUser.Name = "mGroupRWUser";
            this.mGroupRWUser.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWUser.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRWUser.Size = new global::System.Drawing.Size(523, 195);
            this.mGroupRWUser.TabIndex = 7;
            this.mGroupRWUser.TabStop = false;
            this.mGroupRWUser.Text = "Read & Write User Area  ";
            this.mGroupRWUser.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWUser.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWUser.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // check_EN
            // 
            this.check_EN.AutoSize = true;
            this.check_EN.Location = new global::System.Drawing.Point(37, 34);
            this.check_EN.Name = "check_EN";
            this.check_EN.Size = new global::System.Drawing.Size(88, 21);
            this.check_EN.TabIndex = 45;
            this.check_EN.Text = "Encryption";
            this.check_EN.UseVisualStyleBackColor = true;
            // 
            // mLabLengthRWUser
            // 
            this.mLabLengthRWUser.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabLengthRWUser.ForeColor = global::System.Drawing.Color.Black;
            this.mLabLengthRWUser.Location = new global::System.Drawing.Point(324, 35);
            this.mLabLengthRWUser.Name = "mLabLengthRWUser";
            this.mLabLengthRWUser.Size = new global::System.Drawing.Size(82, 17);
            this.mLabLengthRWUser.TabIndex = 43;
            this.mLabLengthRWUser.Text = "Length";
            this.mLabLengthRWUser.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mComRWUserLength
            // 
            this.mComRWUserLength.DropDownHeight = 160;
            this.mComRWUserLength.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRWUserLength.FormattingEnabled = true;
            this.mComRWUserLength.IntegralHeight = false;
            this.mComRWUserLength.Location = new global::System.Drawing.Point(408, 31);
            this.mComRWUserLength.Name = "mComRWUserLength";
            this.mComRWUserLength.Size = new global::System.Drawing.Size(93, 25);
            this.mComRWUserLength.TabIndex = 42;
            this.mComRWUserLength.SelectedIndexChanged += new global::System.EventHandler(this.mComRWUserLength_SelectedIndexChanged);
            // 
            // mComRWUserStartBytes
            // 
            this.mComRWUserStartBytes.DropDownHeight = 160;
            this.mComRWUserStartBytes.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRWUserStartBytes.FormattingEnabled = true;
            this.mComRWUserStartBytes.IntegralHeight = false;
            this.mComRWUserStartBytes.Location = new global::System.Drawing.Point(218, 32);
            this.mComRWUserStartBytes.Name = "mComRWUserStartBytes";
            this.mComRWUserStartBytes.Size = new global::System.Drawing.Size(93, 25);
            this.mComRWUserStartBytes.TabIndex = 41;
            this.mComRWUserStartBytes.SelectedIndexChanged += new global::System.EventHandler(this.mComRWUserStartBytes_SelectedIndexChanged);
            // 
            // mLabStartByteRWUser
            // 
            this.mLabStartByteRWUser.Location = new global::System.Drawing.Point(122, 36);
            this.mLabStartByteRWUser.Name = "mLabStartByteRWUser";
            this.mLabStartByteRWUser.Size = new global::System.Drawing.Size(93, 17);
            this.mLabStartByteRWUser.TabIndex = 40;
            this.mLabStartByteRWUser.Text = "Start Bytes";
            this.mLabStartByteRWUser.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBtnRefreshUser
            // 
            this.mBtnRefreshUser.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnRefreshUser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnRefreshUser.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnRefreshUser.DownBack")));
            this.mBtnRefreshUser.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnRefreshUser.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnRefreshUser.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnRefreshUser.Location = new global::System.Drawing.Point(431, 71);
            this.mBtnRefreshUser.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnRefreshUser.MouseBack")));
            this.mBtnRefreshUser.Name = "mBtnRefreshUser";
            this.mBtnRefreshUser.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnRefreshUser.NormlBack")));
            this.mBtnRefreshUser.Size = new global::System.Drawing.Size(70, 25);
            this.mBtnRefreshUser.TabIndex = 39;
            this.mBtnRefreshUser.Text = "Refresh";
            this.mBtnRefreshUser.UseVisualStyleBackColor = false;
            this.mBtnRefreshUser.Click += new global::System.EventHandler(this.mBtnRefreshEpc_Click);
            // 
            // mLabHexUser
            // 
            this.mLabHexUser.Location = new global::System.Drawing.Point(427, 114);
            this.mLabHexUser.Name = "mLabHexUser";
            this.mLabHexUser.Size = new global::System.Drawing.Size(89, 17);
            this.mLabHexUser.TabIndex = 21;
            this.mLabHexUser.Text = "(HexDecimal)";
            this.mLabHexUser.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabReadInfor
            // 
            this.mLabReadInfor.Location = new global::System.Drawing.Point(13, 74);
            this.mLabReadInfor.Name = "mLabReadInfor";
            this.mLabReadInfor.Size = new global::System.Drawing.Size(102, 17);
            this.mLabReadInfor.TabIndex = 19;
            this.mLabReadInfor.Text = "Read User Data";
            this.mLabReadInfor.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabWriteInfor
            // 
            this.mLabWriteInfor.Location = new global::System.Drawing.Point(13, 114);
            this.mLabWriteInfor.Name = "mLabWriteInfor";
            this.mLabWriteInfor.Size = new global::System.Drawing.Size(102, 17);
            this.mLabWriteInfor.TabIndex = 20;
            this.mLabWriteInfor.Text = "Write User Data";
            this.mLabWriteInfor.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextReadInfor
            // 
            this.mTextReadInfor.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.mTextReadInfor.Location = new global::System.Drawing.Point(118, 72);
            this.mTextReadInfor.MaxLength = 128;
            this.mTextReadInfor.Name = "mTextReadInfor";
            this.mTextReadInfor.ReadOnly = true;
            this.mTextReadInfor.Size = new global::System.Drawing.Size(305, 23);
            this.mTextReadInfor.TabIndex = 17;
            this.mTextReadInfor.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mTextWriteInfor
            // 
            this.mTextWriteInfor.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.mTextWriteInfor.Location = new global::System.Drawing.Point(118, 111);
            this.mTextWriteInfor.MaxLength = 128;
            this.mTextWriteInfor.Name = "mTextWriteInfor";
            this.mTextWriteInfor.Size = new global::System.Drawing.Size(305, 23);
            this.mTextWriteInfor.TabIndex = 18;
            this.mTextWriteInfor.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mBtnWriteUser
            // 
            this.mBtnWriteUser.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnWriteUser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnWriteUser.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnWriteUser.DownBack")));
            this.mBtnWriteUser.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnWriteUser.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnWriteUser.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnWriteUser.Location = new global::System.Drawing.Point(321, 149);
            this.mBtnWriteUser.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnWriteUser.MouseBack")));
            this.mBtnWriteUser.Name = "mBtnWriteUser";
            this.mBtnWriteUser.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnWriteUser.NormlBack")));
            this.mBtnWriteUser.Size = new global::System.Drawing.Size(100, 33);
            this.mBtnWriteUser.TabIndex = 9;
            this.mBtnWriteUser.Text = "Write User";
            this.mBtnWriteUser.UseVisualStyleBackColor = false;
            this.mBtnWriteUser.Click += new global::System.EventHandler(this.mBtnWriteUser_Click);
            // 
            // mBtnReadUser
            // 
            this.mBtnReadUser.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnReadUser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadUser.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadUser.DownBack")));
            this.mBtnReadUser.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadUser.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadUser.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnReadUser.Location = new global::System.Drawing.Point(118, 149);
            this.mBtnReadUser.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadUser.MouseBack")));
            this.mBtnReadUser.Name = "mBtnReadUser";
            this.mBtnReadUser.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadUser.NormlBack")));
            this.mBtnReadUser.Size = new global::System.Drawing.Size(100, 33);
            this.mBtnReadUser.TabIndex = 6;
            this.mBtnReadUser.Text = "Read User";
            this.mBtnReadUser.UseVisualStyleBackColor = false;
            this.mBtnReadUser.Click += new global::System.EventHandler(this.mBtnReadUser_Click);
            // 
            // mGroupRWEpc
            // 
            this.mGroupRWEpc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWEpc.BorderColor = global::System.Drawing.Color.Black;
            this.mGroupRWEpc.Controls.Add(this.mLabHexEPC);
            this.mGroupRWEpc.Controls.Add(this.mLabReadEpcData);
            this.mGroupRWEpc.Controls.Add(this.mLabWriteEpcData);
            this.mGroupRWEpc.Controls.Add(this.mTextReadEPC);
            this.mGroupRWEpc.Controls.Add(this.mTextWriteEPC);
            this.mGroupRWEpc.Controls.Add(this.mLabLengthRWEpc);
            this.mGroupRWEpc.Controls.Add(this.mComRWEpcLength);
            this.mGroupRWEpc.Controls.Add(this.mComRWEpcStartBytes);
            this.mGroupRWEpc.Controls.Add(this.mLabStartByteRWEPC);
            this.mGroupRWEpc.Controls.Add(this.mBtnWriteEpc);
            this.mGroupRWEpc.Controls.Add(this.mBtnReadEpc);
            this.mGroupRWEpc.ForeColor = global::System.Drawing.Color.Black;
            this.mGroupRWEpc.Location = new global::System.Drawing.Point(13, 84);
            this.mGroupRWEpc.Name = "mGroupRWEpc";
            this.mGroupRWEpc.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWEpc.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRWEpc.Size = new global::System.Drawing.Size(523, 195);
            this.mGroupRWEpc.TabIndex = 7;
            this.mGroupRWEpc.TabStop = false;
            this.mGroupRWEpc.Text = "Read & Write EPC Area  ";
            this.mGroupRWEpc.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWEpc.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupRWEpc.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mComRWEpcLength
            // 
            this.mComRWEpcLength.DropDownHeight = 160;
            this.mComRWEpcLength.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRWEpcLength.FormattingEnabled = true;
            this.mComRWEpcLength.IntegralHeight = false;
            this.mComRWEpcLength.Location = new global::System.Drawing.Point(327, 28);
            this.mComRWEpcLength.Name = "mComRWEpcLength";
            this.mComRWEpcLength.Size = new global::System.Drawing.Size(112, 25);
            this.mComRWEpcLength.TabIndex = 28;
            // 
            // mComRWEpcStartBytes
            // 
            this.mComRWEpcStartBytes.DropDownHeight = 160;
            this.mComRWEpcStartBytes.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRWEpcStartBytes.FormattingEnabled = true;
            this.mComRWEpcStartBytes.IntegralHeight = false;
            this.mComRWEpcStartBytes.Location = new global::System.Drawing.Point(118, 28);
            this.mComRWEpcStartBytes.Name = "mComRWEpcStartBytes";
            this.mComRWEpcStartBytes.Size = new global::System.Drawing.Size(112, 25);
            this.mComRWEpcStartBytes.TabIndex = 11;
            this.mComRWEpcStartBytes.SelectedIndexChanged += new global::System.EventHandler(this.mComRWEpcStartBytes_SelectedIndexChanged);
            // 
            // mLabStartByteRWEPC
            // 
            this.mLabStartByteRWEPC.Location = new global::System.Drawing.Point(13, 32);
            this.mLabStartByteRWEPC.Name = "mLabStartByteRWEPC";
            this.mLabStartByteRWEPC.Size = new global::System.Drawing.Size(102, 17);
            this.mLabStartByteRWEPC.TabIndex = 10;
            this.mLabStartByteRWEPC.Text = "Start Bytes";
            this.mLabStartByteRWEPC.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mBtnWriteEpc
            // 
            this.mBtnWriteEpc.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnWriteEpc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnWriteEpc.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnWriteEpc.DownBack")));
            this.mBtnWriteEpc.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnWriteEpc.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnWriteEpc.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnWriteEpc.Location = new global::System.Drawing.Point(321, 147);
            this.mBtnWriteEpc.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnWriteEpc.MouseBack")));
            this.mBtnWriteEpc.Name = "mBtnWriteEpc";
            this.mBtnWriteEpc.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnWriteEpc.NormlBack")));
            this.mBtnWriteEpc.Size = new global::System.Drawing.Size(100, 33);
            this.mBtnWriteEpc.TabIndex = 9;
            this.mBtnWriteEpc.Text = "Write EPC";
            this.mBtnWriteEpc.UseVisualStyleBackColor = false;
            this.mBtnWriteEpc.Click += new global::System.EventHandler(this.mBtnWriteEpc_Click);
            // 
            // mBtnReadEpc
            // 
            this.mBtnReadEpc.BackColor = global::System.Drawing.Color.Transparent;
            this.mBtnReadEpc.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadEpc.DownBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadEpc.DownBack")));
            this.mBtnReadEpc.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadEpc.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadEpc.ForeColor = global::System.Drawing.Color.Black;
            this.mBtnReadEpc.Location = new global::System.Drawing.Point(118, 147);
            this.mBtnReadEpc.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadEpc.MouseBack")));
            this.mBtnReadEpc.Name = "mBtnReadEpc";
            this.mBtnReadEpc.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("mBtnReadEpc.NormlBack")));
            this.mBtnReadEpc.Size = new global::System.Drawing.Size(100, 33);
            this.mBtnReadEpc.TabIndex = 6;
            this.mBtnReadEpc.Text = "Read EPC";
            this.mBtnReadEpc.UseVisualStyleBackColor = false;
            this.mBtnReadEpc.Click += new global::System.EventHandler(this.mBtnReadEpc_Click);
            // 
            // mGroupInputPassword
            // 
            this.mGroupInputPassword.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupInputPassword.BorderColor = global::System.Drawing.Color.Black;
            this.mGroupInputPassword.Controls.Add(this.mLab8Bytes);
            this.mGroupInputPassword.Controls.Add(this.mLabPassword);
            this.mGroupInputPassword.Controls.Add(this.mTextPassword);
            this.mGroupInputPassword.ForeColor = global::System.Drawing.Color.Black;
            this.mGroupInputPassword.Location = new global::System.Drawing.Point(13, 13);
            this.mGroupInputPassword.Name = "mGroupInputPassword";
            this.mGroupInputPassword.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupInputPassword.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupInputPassword.Size = new global::System.Drawing.Size(523, 65);
            this.mGroupInputPassword.TabIndex = 6;
            this.mGroupInputPassword.TabStop = false;
            this.mGroupInputPassword.Text = "Input Password";
            this.mGroupInputPassword.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupInputPassword.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.mGroupInputPassword.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLab8Bytes
            // 
            this.mLab8Bytes.Location = new global::System.Drawing.Point(408, 29);
            this.mLab8Bytes.Name = "mLab8Bytes";
            this.mLab8Bytes.Size = new global::System.Drawing.Size(106, 17);
            this.mLab8Bytes.TabIndex = 11;
            this.mLab8Bytes.Text = "(4 bytes)";
            this.mLab8Bytes.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabPassword
            // 
            this.mLabPassword.Location = new global::System.Drawing.Point(38, 29);
            this.mLabPassword.Name = "mLabPassword";
            this.mLabPassword.Size = new global::System.Drawing.Size(121, 17);
            this.mLabPassword.TabIndex = 12;
            this.mLabPassword.Text = "Password";
            this.mLabPassword.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextPassword
            // 
            this.mTextPassword.Location = new global::System.Drawing.Point(168, 26);
            this.mTextPassword.MaxLength = 8;
            this.mTextPassword.Name = "mTextPassword";
            this.mTextPassword.Size = new global::System.Drawing.Size(235, 23);
            this.mTextPassword.TabIndex = 10;
            this.mTextPassword.Text = "00000000";
            this.mTextPassword.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // page_User
            // 
            this.page_User.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.page_User.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.page_User.Controls.Add(this.pic_set);
            this.page_User.Controls.Add(this.gp_userKey);
            this.page_User.Controls.Add(this.gp_UserCard_USER);
            this.page_User.Controls.Add(this.gp_UserCard_EPC);
            this.page_User.Controls.Add(this.gp_UserCard_key);
            this.page_User.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.page_User.Location = new global::System.Drawing.Point(0, 36);
            this.page_User.Name = "page_User";
            this.page_User.Size = new global::System.Drawing.Size(549, 571);
            this.page_User.TabIndex = 2;
            this.page_User.TabItemImage = null;
            this.page_User.Text = "用户卡加密";
            // 
            // pic_set
            // 
            this.pic_set.Image = global::第三代915发卡器V2.Properties.Resources.setting_2;
            this.pic_set.Location = new global::System.Drawing.Point(23, 417);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new global::System.Drawing.Size(26, 26);
            this.pic_set.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_set.TabIndex = 48;
            this.pic_set.TabStop = false;
            this.pic_set.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pic_set_MouseClick);
            // 
            // gp_userKey
            // 
            this.gp_userKey.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.BorderColor = global::System.Drawing.Color.Black;
            this.gp_userKey.Controls.Add(this.txt_cardKey);
            this.gp_userKey.Controls.Add(this.lab_cardKey_epc);
            this.gp_userKey.ForeColor = global::System.Drawing.Color.Black;
            this.gp_userKey.Location = new global::System.Drawing.Point(23, 12);
            this.gp_userKey.Name = "gp_userKey";
            this.gp_userKey.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_userKey.Size = new global::System.Drawing.Size(523, 65);
            this.gp_userKey.TabIndex = 47;
            this.gp_userKey.TabStop = false;
            this.gp_userKey.Text = "用户发卡秘钥";
            this.gp_userKey.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_userKey.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_cardKey
            // 
            this.txt_cardKey.Location = new global::System.Drawing.Point(113, 22);
            this.txt_cardKey.MaxLength = 32;
            this.txt_cardKey.Name = "txt_cardKey";
            this.txt_cardKey.Size = new global::System.Drawing.Size(336, 23);
            this.txt_cardKey.TabIndex = 45;
            this.txt_cardKey.Text = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            this.txt_cardKey.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_cardKey_epc
            // 
            this.lab_cardKey_epc.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.lab_cardKey_epc.Location = new global::System.Drawing.Point(19, 23);
            this.lab_cardKey_epc.Name = "lab_cardKey_epc";
            this.lab_cardKey_epc.Size = new global::System.Drawing.Size(89, 22);
            this.lab_cardKey_epc.TabIndex = 46;
            this.lab_cardKey_epc.Text = "用户发卡秘钥";
            this.lab_cardKey_epc.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gp_UserCard_USER
            // 
            this.gp_UserCard_USER.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_USER.BorderColor = global::System.Drawing.Color.Black;
            this.gp_UserCard_USER.Controls.Add(this.lab_user_tip);
            this.gp_UserCard_USER.Controls.Add(this.cb_user_start);
            this.gp_UserCard_USER.Controls.Add(this.lab_user_start);
            this.gp_UserCard_USER.Controls.Add(this.lab_User_read);
            this.gp_UserCard_USER.Controls.Add(this.txt_UserCard_USER_Read);
            this.gp_UserCard_USER.Controls.Add(this.lab_UserCard_USER_hex);
            this.gp_UserCard_USER.Controls.Add(this.lab_User_Write);
            this.gp_UserCard_USER.Controls.Add(this.txt_UserCard_USER_Write);
            this.gp_UserCard_USER.Controls.Add(this.btn_UserCard_USER_read);
            this.gp_UserCard_USER.Controls.Add(this.btn_UserCard_USER_create);
            this.gp_UserCard_USER.ForeColor = global::System.Drawing.Color.Black;
            this.gp_UserCard_USER.Location = new global::System.Drawing.Point(23, 247);
            this.gp_UserCard_USER.Name = "gp_UserCard_USER";
            this.gp_UserCard_USER.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_USER.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_UserCard_USER.Size = new global::System.Drawing.Size(523, 164);
            this.gp_UserCard_USER.TabIndex = 9;
            this.gp_UserCard_USER.TabStop = false;
            this.gp_UserCard_USER.Text = "User加密用户卡";
            this.gp_UserCard_USER.TitleBorderColor = global::System.Drawing.Color.Transparent;
            this.gp_UserCard_USER.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_USER.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_user_tip
            // 
            this.lab_user_tip.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.lab_user_tip.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lab_user_tip.Location = new global::System.Drawing.Point(178, 26);
            this.lab_user_tip.Name = "lab_user_tip";
            this.lab_user_tip.Size = new global::System.Drawing.Size(240, 23);
            this.lab_user_tip.TabIndex = 46;
            this.lab_user_tip.Text = "一体机模式数据范围:0-4294967295";
            this.lab_user_tip.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_user_tip.Visible = false;
            // 
            // cb_user_start
            // 
            this.cb_user_start.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_user_start.FormattingEnabled = true;
            this.cb_user_start.Location = new global::System.Drawing.Point(96, 24);
            this.cb_user_start.Name = "cb_user_start";
            this.cb_user_start.Size = new global::System.Drawing.Size(52, 25);
            this.cb_user_start.TabIndex = 44;
            // 
            // lab_user_start
            // 
            this.lab_user_start.Location = new global::System.Drawing.Point(21, 25);
            this.lab_user_start.Name = "lab_user_start";
            this.lab_user_start.Size = new global::System.Drawing.Size(70, 22);
            this.lab_user_start.TabIndex = 43;
            this.lab_user_start.Text = "起始字节";
            this.lab_user_start.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_User_read
            // 
            this.lab_User_read.Location = new global::System.Drawing.Point(21, 87);
            this.lab_User_read.Name = "lab_User_read";
            this.lab_User_read.Size = new global::System.Drawing.Size(70, 17);
            this.lab_User_read.TabIndex = 23;
            this.lab_User_read.Text = "读取";
            this.lab_User_read.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_UserCard_USER_Read
            // 
            this.txt_UserCard_USER_Read.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_UserCard_USER_Read.Location = new global::System.Drawing.Point(96, 87);
            this.txt_UserCard_USER_Read.MaxLength = 128;
            this.txt_UserCard_USER_Read.Name = "txt_UserCard_USER_Read";
            this.txt_UserCard_USER_Read.ReadOnly = true;
            this.txt_UserCard_USER_Read.Size = new global::System.Drawing.Size(336, 23);
            this.txt_UserCard_USER_Read.TabIndex = 22;
            this.txt_UserCard_USER_Read.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_UserCard_USER_hex
            // 
            this.lab_UserCard_USER_hex.Location = new global::System.Drawing.Point(438, 57);
            this.lab_UserCard_USER_hex.Name = "lab_UserCard_USER_hex";
            this.lab_UserCard_USER_hex.Size = new global::System.Drawing.Size(70, 17);
            this.lab_UserCard_USER_hex.TabIndex = 21;
            this.lab_UserCard_USER_hex.Text = "(Decimal)";
            this.lab_UserCard_USER_hex.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_User_Write
            // 
            this.lab_User_Write.Location = new global::System.Drawing.Point(21, 55);
            this.lab_User_Write.Name = "lab_User_Write";
            this.lab_User_Write.Size = new global::System.Drawing.Size(70, 17);
            this.lab_User_Write.TabIndex = 19;
            this.lab_User_Write.Text = "写入";
            this.lab_User_Write.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_UserCard_USER_Write
            // 
            this.txt_UserCard_USER_Write.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_UserCard_USER_Write.Location = new global::System.Drawing.Point(96, 55);
            this.txt_UserCard_USER_Write.MaxLength = 29;
            this.txt_UserCard_USER_Write.Name = "txt_UserCard_USER_Write";
            this.txt_UserCard_USER_Write.Size = new global::System.Drawing.Size(336, 23);
            this.txt_UserCard_USER_Write.TabIndex = 17;
            this.txt_UserCard_USER_Write.Text = "123456789";
            this.txt_UserCard_USER_Write.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_UserCard_USER_Write.TextChanged += new global::System.EventHandler(this.txt_UserCard_USER_Write_TextChanged);
            // 
            // btn_UserCard_USER_read
            // 
            this.btn_UserCard_USER_read.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_UserCard_USER_read.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_UserCard_USER_read.DownBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_USER_read.DownBack")));
            this.btn_UserCard_USER_read.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_UserCard_USER_read.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_UserCard_USER_read.ForeColor = global::System.Drawing.Color.Black;
            this.btn_UserCard_USER_read.Location = new global::System.Drawing.Point(318, 120);
            this.btn_UserCard_USER_read.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_USER_read.MouseBack")));
            this.btn_UserCard_USER_read.Name = "btn_UserCard_USER_read";
            this.btn_UserCard_USER_read.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_USER_read.NormlBack")));
            this.btn_UserCard_USER_read.Size = new global::System.Drawing.Size(100, 33);
            this.btn_UserCard_USER_read.TabIndex = 9;
            this.btn_UserCard_USER_read.Text = "Read";
            this.btn_UserCard_USER_read.UseVisualStyleBackColor = false;
            this.btn_UserCard_USER_read.Click += new global::System.EventHandler(this.btn_UserCard_USER_read_Click);
            // 
            // btn_UserCard_USER_create
            // 
            this.btn_UserCard_USER_create.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_UserCard_USER_create.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_UserCard_USER_create.DownBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_USER_create.DownBack")));
            this.btn_UserCard_USER_create.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_UserCard_USER_create.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_UserCard_USER_create.ForeColor = global::System.Drawing.Color.Black;
            this.btn_UserCard_USER_create.Location = new global::System.Drawing.Point(115, 120);
            this.btn_UserCard_USER_create.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_USER_create.MouseBack")));
            this.btn_UserCard_USER_create.Name = "btn_UserCard_USER_create";
            this.btn_UserCard_USER_create.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_USER_create.NormlBack")));
            this.btn_UserCard_USER_create.Size = new global::System.Drawing.Size(100, 33);
            this.btn_UserCard_USER_create.TabIndex = 6;
            this.btn_UserCard_USER_create.Text = "Create";
            this.btn_UserCard_USER_create.UseVisualStyleBackColor = false;
            this.btn_UserCard_USER_create.Click += new global::System.EventHandler(this.btn_UserCard_USER_create_Click);
            // 
            // gp_UserCard_EPC
            // 
            this.gp_UserCard_EPC.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_EPC.BorderColor = global::System.Drawing.Color.Black;
            this.gp_UserCard_EPC.Controls.Add(this.lab_epc_tip);
            this.gp_UserCard_EPC.Controls.Add(this.cb_epc_start);
            this.gp_UserCard_EPC.Controls.Add(this.lab_epc_start);
            this.gp_UserCard_EPC.Controls.Add(this.lab_Epc_Read);
            this.gp_UserCard_EPC.Controls.Add(this.txt_UserCard_EPC_Read);
            this.gp_UserCard_EPC.Controls.Add(this.lab_UserCard_EPC_hex);
            this.gp_UserCard_EPC.Controls.Add(this.lab_Epc_Write);
            this.gp_UserCard_EPC.Controls.Add(this.txt_UserCard_EPC_Write);
            this.gp_UserCard_EPC.Controls.Add(this.btn_UserCard_EPC_read);
            this.gp_UserCard_EPC.Controls.Add(this.btn_UserCard_EPC_create);
            this.gp_UserCard_EPC.ForeColor = global::System.Drawing.Color.Black;
            this.gp_UserCard_EPC.Location = new global::System.Drawing.Point(23, 83);
            this.gp_UserCard_EPC.Name = "gp_UserCard_EPC";
            this.gp_UserCard_EPC.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_EPC.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_UserCard_EPC.Size = new global::System.Drawing.Size(523, 158);
            this.gp_UserCard_EPC.TabIndex = 8;
            this.gp_UserCard_EPC.TabStop = false;
            this.gp_UserCard_EPC.Text = "EPC加密用户卡";
            this.gp_UserCard_EPC.TitleBorderColor = global::System.Drawing.Color.Transparent;
            this.gp_UserCard_EPC.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_EPC.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // lab_epc_tip
            // 
            this.lab_epc_tip.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.lab_epc_tip.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lab_epc_tip.Location = new global::System.Drawing.Point(178, 20);
            this.lab_epc_tip.Name = "lab_epc_tip";
            this.lab_epc_tip.Size = new global::System.Drawing.Size(240, 23);
            this.lab_epc_tip.TabIndex = 44;
            this.lab_epc_tip.Text = "一体机模式数据范围:0-4294967295";
            this.lab_epc_tip.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_epc_tip.Visible = false;
            // 
            // cb_epc_start
            // 
            this.cb_epc_start.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_epc_start.FormattingEnabled = true;
            this.cb_epc_start.Location = new global::System.Drawing.Point(96, 20);
            this.cb_epc_start.Name = "cb_epc_start";
            this.cb_epc_start.Size = new global::System.Drawing.Size(52, 25);
            this.cb_epc_start.TabIndex = 42;
            // 
            // lab_epc_start
            // 
            this.lab_epc_start.Location = new global::System.Drawing.Point(21, 21);
            this.lab_epc_start.Name = "lab_epc_start";
            this.lab_epc_start.Size = new global::System.Drawing.Size(70, 22);
            this.lab_epc_start.TabIndex = 41;
            this.lab_epc_start.Text = "起始字节";
            this.lab_epc_start.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Epc_Read
            // 
            this.lab_Epc_Read.Location = new global::System.Drawing.Point(25, 87);
            this.lab_Epc_Read.Name = "lab_Epc_Read";
            this.lab_Epc_Read.Size = new global::System.Drawing.Size(66, 20);
            this.lab_Epc_Read.TabIndex = 40;
            this.lab_Epc_Read.Text = "读取";
            this.lab_Epc_Read.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_UserCard_EPC_Read
            // 
            this.txt_UserCard_EPC_Read.BackColor = global::System.Drawing.Color.White;
            this.txt_UserCard_EPC_Read.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_UserCard_EPC_Read.Location = new global::System.Drawing.Point(96, 86);
            this.txt_UserCard_EPC_Read.MaxLength = 29;
            this.txt_UserCard_EPC_Read.Name = "txt_UserCard_EPC_Read";
            this.txt_UserCard_EPC_Read.ReadOnly = true;
            this.txt_UserCard_EPC_Read.Size = new global::System.Drawing.Size(336, 23);
            this.txt_UserCard_EPC_Read.TabIndex = 39;
            this.txt_UserCard_EPC_Read.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_UserCard_EPC_hex
            // 
            this.lab_UserCard_EPC_hex.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_UserCard_EPC_hex.Location = new global::System.Drawing.Point(438, 54);
            this.lab_UserCard_EPC_hex.Name = "lab_UserCard_EPC_hex";
            this.lab_UserCard_EPC_hex.Size = new global::System.Drawing.Size(70, 20);
            this.lab_UserCard_EPC_hex.TabIndex = 33;
            this.lab_UserCard_EPC_hex.Text = "(Decimal)";
            this.lab_UserCard_EPC_hex.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_Epc_Write
            // 
            this.lab_Epc_Write.Location = new global::System.Drawing.Point(25, 54);
            this.lab_Epc_Write.Name = "lab_Epc_Write";
            this.lab_Epc_Write.Size = new global::System.Drawing.Size(66, 18);
            this.lab_Epc_Write.TabIndex = 38;
            this.lab_Epc_Write.Text = "写入";
            this.lab_Epc_Write.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_UserCard_EPC_Write
            // 
            this.txt_UserCard_EPC_Write.BackColor = global::System.Drawing.Color.White;
            this.txt_UserCard_EPC_Write.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_UserCard_EPC_Write.Location = new global::System.Drawing.Point(96, 53);
            this.txt_UserCard_EPC_Write.MaxLength = 29;
            this.txt_UserCard_EPC_Write.Name = "txt_UserCard_EPC_Write";
            this.txt_UserCard_EPC_Write.Size = new global::System.Drawing.Size(336, 23);
            this.txt_UserCard_EPC_Write.TabIndex = 35;
            this.txt_UserCard_EPC_Write.Text = "123456789";
            this.txt_UserCard_EPC_Write.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_UserCard_EPC_Write.TextChanged += new global::System.EventHandler(this.txt_UserCard_EPC_Write_TextChanged);
            // 
            // btn_UserCard_EPC_read
            // 
            this.btn_UserCard_EPC_read.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_UserCard_EPC_read.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_UserCard_EPC_read.DownBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_EPC_read.DownBack")));
            this.btn_UserCard_EPC_read.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_UserCard_EPC_read.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_UserCard_EPC_read.ForeColor = global::System.Drawing.Color.Black;
            this.btn_UserCard_EPC_read.Location = new global::System.Drawing.Point(318, 116);
            this.btn_UserCard_EPC_read.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_EPC_read.MouseBack")));
            this.btn_UserCard_EPC_read.Name = "btn_UserCard_EPC_read";
            this.btn_UserCard_EPC_read.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_EPC_read.NormlBack")));
            this.btn_UserCard_EPC_read.Size = new global::System.Drawing.Size(100, 33);
            this.btn_UserCard_EPC_read.TabIndex = 9;
            this.btn_UserCard_EPC_read.Text = "Read";
            this.btn_UserCard_EPC_read.UseVisualStyleBackColor = false;
            this.btn_UserCard_EPC_read.Click += new global::System.EventHandler(this.btn_UserCard__EPC_read_Click);
            // 
            // btn_UserCard_EPC_create
            // 
            this.btn_UserCard_EPC_create.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_UserCard_EPC_create.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_UserCard_EPC_create.DownBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_EPC_create.DownBack")));
            this.btn_UserCard_EPC_create.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_UserCard_EPC_create.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_UserCard_EPC_create.ForeColor = global::System.Drawing.Color.Black;
            this.btn_UserCard_EPC_create.Location = new global::System.Drawing.Point(115, 115);
            this.btn_UserCard_EPC_create.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_EPC_create.MouseBack")));
            this.btn_UserCard_EPC_create.Name = "btn_UserCard_EPC_create";
            this.btn_UserCard_EPC_create.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("btn_UserCard_EPC_create.NormlBack")));
            this.btn_UserCard_EPC_create.Size = new global::System.Drawing.Size(100, 33);
            this.btn_UserCard_EPC_create.TabIndex = 6;
            this.btn_UserCard_EPC_create.Text = "Create";
            this.btn_UserCard_EPC_create.UseVisualStyleBackColor = false;
            this.btn_UserCard_EPC_create.Click += new global::System.EventHandler(this.btn_UserCard_EPC_create_Click);
            // 
            // gp_UserCard_key
            // 
            this.gp_UserCard_key.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_key.BorderColor = global::System.Drawing.Color.Black;
            this.gp_UserCard_key.Controls.Add(this.lab_UserCard_key_byte);
            this.gp_UserCard_key.Controls.Add(this.lab_UserCard_key);
            this.gp_UserCard_key.Controls.Add(this.txt_UserCard_key);
            this.gp_UserCard_key.ForeColor = global::System.Drawing.Color.Black;
            this.gp_UserCard_key.Location = new global::System.Drawing.Point(200, 512);
            this.gp_UserCard_key.Name = "gp_UserCard_key";
            this.gp_UserCard_key.RectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_key.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_UserCard_key.Size = new global::System.Drawing.Size(79, 40);
            this.gp_UserCard_key.TabIndex = 7;
            this.gp_UserCard_key.TabStop = false;
            this.gp_UserCard_key.Text = "Input Password";
            this.gp_UserCard_key.TitleBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_key.TitleRectBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gp_UserCard_key.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gp_UserCard_key.Visible = false;
            // 
            // lab_UserCard_key_byte
            // 
            this.lab_UserCard_key_byte.Location = new global::System.Drawing.Point(406, 28);
            this.lab_UserCard_key_byte.Name = "lab_UserCard_key_byte";
            this.lab_UserCard_key_byte.Size = new global::System.Drawing.Size(80, 17);
            this.lab_UserCard_key_byte.TabIndex = 11;
            this.lab_UserCard_key_byte.Text = "(4 bytes)";
            this.lab_UserCard_key_byte.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_UserCard_key
            // 
            this.lab_UserCard_key.Location = new global::System.Drawing.Point(31, 29);
            this.lab_UserCard_key.Name = "lab_UserCard_key";
            this.lab_UserCard_key.Size = new global::System.Drawing.Size(121, 17);
            this.lab_UserCard_key.TabIndex = 12;
            this.lab_UserCard_key.Text = "Access Password";
            this.lab_UserCard_key.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_UserCard_key
            // 
            this.txt_UserCard_key.Location = new global::System.Drawing.Point(158, 26);
            this.txt_UserCard_key.MaxLength = 8;
            this.txt_UserCard_key.Name = "txt_UserCard_key";
            this.txt_UserCard_key.Size = new global::System.Drawing.Size(240, 23);
            this.txt_UserCard_key.TabIndex = 10;
            this.txt_UserCard_key.Text = "00000000";
            this.txt_UserCard_key.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // page_testMode
            // 
            this.page_testMode.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.page_testMode.Controls.Add(this.lab_testMode_receive);
            this.page_testMode.Controls.Add(this.lab_testMode_send);
            this.page_testMode.Controls.Add(this.btn_testMode_clear);
            this.page_testMode.Controls.Add(this.btn_testMode_send);
            this.page_testMode.Controls.Add(this.txt_testMode_receive);
            this.page_testMode.Controls.Add(this.txt_tsetMode_send);
            this.page_testMode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.page_testMode.Location = new global::System.Drawing.Point(0, 36);
            this.page_testMode.Name = "page_testMode";
            this.page_testMode.Size = new global::System.Drawing.Size(549, 571);
            this.page_testMode.TabIndex = 3;
            this.page_testMode.TabItemImage = null;
            this.page_testMode.Text = "TestMode";
            // 
            // lab_testMode_receive
            // 
            this.lab_testMode_receive.ForeColor = global::System.Drawing.Color.Black;
            this.lab_testMode_receive.Location = new global::System.Drawing.Point(3, 237);
            this.lab_testMode_receive.Name = "lab_testMode_receive";
            this.lab_testMode_receive.Size = new global::System.Drawing.Size(84, 17);
            this.lab_testMode_receive.TabIndex = 40;
            this.lab_testMode_receive.Text = "receive Data:";
            this.lab_testMode_receive.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_testMode_send
            // 
            this.lab_testMode_send.ForeColor = global::System.Drawing.Color.Black;
            this.lab_testMode_send.Location = new global::System.Drawing.Point(3, 23);
            this.lab_testMode_send.Name = "lab_testMode_send";
            this.lab_testMode_send.Size = new global::System.Drawing.Size(79, 17);
            this.lab_testMode_send.TabIndex = 39;
            this.lab_testMode_send.Text = "Send Data:";
            this.lab_testMode_send.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_testMode_clear
            // 
            this.btn_testMode_clear.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_testMode_clear.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_testMode_clear.DownBack = ((global::System.Drawing.Image)(resources.GetObject("btn_testMode_clear.DownBack")));
            this.btn_testMode_clear.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_testMode_clear.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_testMode_clear.ForeColor = global::System.Drawing.Color.Black;
            this.btn_testMode_clear.Location = new global::System.Drawing.Point(321, 446);
            this.btn_testMode_clear.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("btn_testMode_clear.MouseBack")));
            this.btn_testMode_clear.Name = "btn_testMode_clear";
            this.btn_testMode_clear.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("btn_testMode_clear.NormlBack")));
            this.btn_testMode_clear.Size = new global::System.Drawing.Size(100, 33);
            this.btn_testMode_clear.TabIndex = 8;
            this.btn_testMode_clear.Text = "清空";
            this.btn_testMode_clear.UseVisualStyleBackColor = false;
            this.btn_testMode_clear.Click += new global::System.EventHandler(this.btn_testMode_clear_Click);
            // 
            // btn_testMode_send
            // 
            this.btn_testMode_send.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_testMode_send.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_testMode_send.DownBack = ((global::System.Drawing.Image)(resources.GetObject("btn_testMode_send.DownBack")));
            this.btn_testMode_send.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_testMode_send.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_testMode_send.ForeColor = global::System.Drawing.Color.Black;
            this.btn_testMode_send.Location = new global::System.Drawing.Point(107, 446);
            this.btn_testMode_send.MouseBack = ((global::System.Drawing.Image)(resources.GetObject("btn_testMode_send.MouseBack")));
            this.btn_testMode_send.Name = "btn_testMode_send";
            this.btn_testMode_send.NormlBack = ((global::System.Drawing.Image)(resources.GetObject("btn_testMode_send.NormlBack")));
            this.btn_testMode_send.Size = new global::System.Drawing.Size(100, 33);
            this.btn_testMode_send.TabIndex = 7;
            this.btn_testMode_send.Text = "send";
            this.btn_testMode_send.UseVisualStyleBackColor = false;
            this.btn_testMode_send.Click += new global::System.EventHandler(this.btn_testMode_send_Click);
            // 
            // txt_testMode_receive
            // 
            this.txt_testMode_receive.Location = new global::System.Drawing.Point(5, 257);
            this.txt_testMode_receive.Multiline = true;
            this.txt_testMode_receive.Name = "txt_testMode_receive";
            this.txt_testMode_receive.Size = new global::System.Drawing.Size(535, 174);
            this.txt_testMode_receive.TabIndex = 1;
            this.txt_testMode_receive.DoubleClick += new global::System.EventHandler(this.txt_testMode_receive_DoubleClick);
            // 
            // txt_tsetMode_send
            // 
            this.txt_tsetMode_send.Location = new global::System.Drawing.Point(5, 43);
            this.txt_tsetMode_send.Multiline = true;
            this.txt_tsetMode_send.Name = "txt_tsetMode_send";
            this.txt_tsetMode_send.Size = new global::System.Drawing.Size(535, 174);
            this.txt_tsetMode_send.TabIndex = 0;
            this.txt_tsetMode_send.DoubleClick += new global::System.EventHandler(this.txt_tsetMode_send_DoubleClick);
            // 
            // mLabStatus
            // 
            this.mLabStatus.AutoSize = true;
            this.mLabStatus.ForeColor = global::System.Drawing.Color.Black;
            this.mLabStatus.Location = new global::System.Drawing.Point(10, 643);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Size = new global::System.Drawing.Size(43, 17);
            this.mLabStatus.TabIndex = 40;
            this.mLabStatus.Text = "label1";
            // 
            // mRBtnChangeLanguage
            // 
            this.mRBtnChangeLanguage.ForeColor = global::System.Drawing.Color.Black;
            this.mRBtnChangeLanguage.Name = "mRBtnChangeLanguage";
            this.mRBtnChangeLanguage.Size = new global::System.Drawing.Size(133, 22);
            this.mRBtnChangeLanguage.Text = "Language";
            this.mRBtnChangeLanguage.Click += new global::System.EventHandler(this.mRBtnChangeLanguage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new global::System.Drawing.Size(130, 6);
            // 
            // mRBtnAbout
            // 
            this.mRBtnAbout.ForeColor = global::System.Drawing.Color.Black;
            this.mRBtnAbout.Name = "mRBtnAbout";
            this.mRBtnAbout.Size = new global::System.Drawing.Size(133, 22);
            this.mRBtnAbout.Text = "About";
            this.mRBtnAbout.Click += new global::System.EventHandler(this.mRBtnAbout_Click);
            // 
            // mRBtnHelp
            // 
            this.mRBtnHelp.ForeColor = global::System.Drawing.Color.Black;
            this.mRBtnHelp.Name = "mRBtnHelp";
            this.mRBtnHelp.Size = new global::System.Drawing.Size(133, 22);
            this.mRBtnHelp.Text = "Help";
            this.mRBtnHelp.Click += new global::System.EventHandler(this.mRBtnHelp_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.contextMenuStrip3.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mRBtnChangeLanguage,
            this.toolStripSeparator1,
            this.mRBtnUpgrade,
            this.toolStripSeparator3,
            this.mRBtnHelp,
            this.toolStripSeparator4,
            this.mRBtnAbout});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new global::System.Drawing.Size(134, 110);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(130, 6);
            // 
            // mRBtnUpgrade
            // 
            this.mRBtnUpgrade.ForeColor = global::System.Drawing.Color.Black;
            this.mRBtnUpgrade.Name = "mRBtnUpgrade";
            this.mRBtnUpgrade.Size = new global::System.Drawing.Size(133, 22);
            this.mRBtnUpgrade.Text = "Upgrade";
            this.mRBtnUpgrade.Click += new global::System.EventHandler(this.mRBtnUpgrade_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(130, 6);
            // 
            // mLabDemoverion
            // 
            this.mLabDemoverion.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.mLabDemoverion.ForeColor = global::System.Drawing.Color.Black;
            this.mLabDemoverion.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabDemoverion.Location = new global::System.Drawing.Point(3, 5);
            this.mLabDemoverion.Name = "mLabDemoverion";
            this.mLabDemoverion.Size = new global::System.Drawing.Size(73, 16);
            this.mLabDemoverion.TabIndex = 36;
            this.mLabDemoverion.Text = "Version:";
            this.mLabDemoverion.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabDemoVersion
            // 
            this.mLabDemoVersion.AutoSize = true;
            this.mLabDemoVersion.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.mLabDemoVersion.ForeColor = global::System.Drawing.Color.Black;
            this.mLabDemoVersion.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabDemoVersion.Location = new global::System.Drawing.Point(82, 5);
            this.mLabDemoVersion.Name = "mLabDemoVersion";
            this.mLabDemoVersion.Size = new global::System.Drawing.Size(83, 16);
            this.mLabDemoVersion.TabIndex = 35;
            this.mLabDemoVersion.Text = "Demo Version:";
            this.mLabDemoVersion.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 40;
            // 
            // cms_set
            // 
            this.cms_set.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.cms_set_AccessKey});
            this.cms_set.Name = "cms_set";
            this.cms_set.Size = new global::System.Drawing.Size(149, 26);
            // 
            // cms_set_AccessKey
            // 
            this.cms_set_AccessKey.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.cms_set_AccessKey.Name = "cms_set_AccessKey";
            this.cms_set_AccessKey.Size = new global::System.Drawing.Size(148, 22);
            this.cms_set_AccessKey.Text = "设置访问密码";
            this.cms_set_AccessKey.Click += new global::System.EventHandler(this.cms_set_AccessKey_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new global::System.Drawing.Size(551, 666);
            this.ContextMenuStrip = this.contextMenuStrip3;
            this.Controls.Add(this.mLabStatus);
            this.Controls.Add(this.mTab);
            this.Controls.Add(this.mLabDemoverion);
            this.Controls.Add(this.mLabDemoVersion);
            this.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new global::System.EventHandler(this.Form1_Load);
            this.mTab.ResumeLayout(false);
            this.mTabPageSetting.ResumeLayout(false);
            this.mTabPageSetting.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.mGroupRFSetting.ResumeLayout(false);
            this.mGroupRFSetting.PerformLayout();
            this.mGroupReaderConnection.ResumeLayout(false);
            this.mTabPageRW.ResumeLayout(false);
            this.mGroupRTID.ResumeLayout(false);
            this.mGroupRTID.PerformLayout();
            this.mGroupRWUser.ResumeLayout(false);
            this.mGroupRWUser.PerformLayout();
            this.mGroupRWEpc.ResumeLayout(false);
            this.mGroupRWEpc.PerformLayout();
            this.mGroupInputPassword.ResumeLayout(false);
            this.mGroupInputPassword.PerformLayout();
            this.page_User.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            this.gp_userKey.ResumeLayout(false);
            this.gp_userKey.PerformLayout();
            this.gp_UserCard_USER.ResumeLayout(false);
            this.gp_UserCard_USER.PerformLayout();
            this.gp_UserCard_EPC.ResumeLayout(false);
            this.gp_UserCard_EPC.PerformLayout();
            this.gp_UserCard_key.ResumeLayout(false);
            this.gp_UserCard_key.PerformLayout();
            this.page_testMode.ResumeLayout(false);
            this.page_testMode.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.cms_set.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
