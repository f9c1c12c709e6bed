/*
 * Holds one string for each named piece of interface text, as plain get/set auto-properties with
 * no logic, so any text that is never assigned stays null and every reader must cope with that. By
 * prefix, the properties fall into Button, Label, Gruop, TabPage, RMenu, Language and Message
 * texts, then file and upgrade texts, then a block named in lower-case control style such as btn_,
 * lab_ and gp_. No property depends on another; each is read and written on its own.
 */
namespace 第三代915发卡器V2.Language
{
	internal class Languages
	{
		public string DemoName
		{
			get;
			set;
		}

		public string ButtonConnect
		{
			get;
			set;
		}

		public string ButtonDisConnect
		{
			get;
			set;
		}

		/// <summary>
		/// The spelling Configuraion is part of the member name, so anything that matches these
		/// properties by name, such as a serializer or reflection, has to use it exactly; renaming
		/// any property here breaks such matches silently and leaves the text null.
		/// </summary>
		public string ButtonReadConfiguraion
		{
			get;
			set;
		}

		public string ButtonSaveChanges
		{
			get;
			set;
		}

		public string ButtonFactoryDefault
		{
			get;
			set;
		}

		public string ButtonReadEPC
		{
			get;
			set;
		}

		public string ButtonWriteEPC
		{
			get;
			set;
		}

		public string ButtonWriteUser
		{
			get;
			set;
		}

		public string ButtonReadUser
		{
			get;
			set;
		}

		public string ButtonReadTID
		{
			get;
			set;
		}

		public string ButtonRefreshEPC
		{
			get;
			set;
		}

		public string ButtonRefreshUser
		{
			get;
			set;
		}

		public string LabelPower
		{
			get;
			set;
		}

		public string LabelFreq
		{
			get;
			set;
		}

		public string LabelTo
		{
			get;
			set;
		}

		public string LabelStartByte
		{
			get;
			set;
		}

		public string LabelOutputLen
		{
			get;
			set;
		}

		public string LabelLength
		{
			get;
			set;
		}

		public string LabelOutputFormat
		{
			get;
			set;
		}

		public string LabelPassword
		{
			get;
			set;
		}

		public string Label4Bytes
		{
			get;
			set;
		}

		public string LabelReadEpcData
		{
			get;
			set;
		}

		public string LabelWriteEpcData
		{
			get;
			set;
		}

		public string LabelHexEPC
		{
			get;
			set;
		}

		public string LabelHexUser
		{
			get;
			set;
		}

		public string LabelReadUserData
		{
			get;
			set;
		}

		public string LabelWriteUserData
		{
			get;
			set;
		}

		public string LabelTIDData
		{
			get;
			set;
		}

		public string LabelDemoVersion
		{
			get;
			set;
		}

		public string LabelFirmwareVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Gruop is spelled this way in all six group-box properties, so a search for Group finds
		/// only GroupFirmData further down.
		/// </summary>
		public string GruopConnection
		{
			get;
			set;
		}

		public string GruopRFSettings
		{
			get;
			set;
		}

		public string GruopInputPassword
		{
			get;
			set;
		}

		public string GruopRWEPC
		{
			get;
			set;
		}

		public string GruopRWUserArea
		{
			get;
			set;
		}

		public string GruopReadTID
		{
			get;
			set;
		}

		public string TabPageSetting
		{
			get;
			set;
		}

		public string TabPageRW
		{
			get;
			set;
		}

		public string RMenuConfigue
		{
			get;
			set;
		}

		public string RMenuLanguage
		{
			get;
			set;
		}

		public string RMenuHelp
		{
			get;
			set;
		}

		public string RMenuAbout
		{
			get;
			set;
		}

		/// <summary>
		/// The open and close develop-mode texts are separate properties, so each menu state needs
		/// its own value.
		/// </summary>
		public string RMenuOpenDevelopMode
		{
			get;
			set;
		}

		public string RMenuCloseDevelopMode
		{
			get;
			set;
		}

		public string LanguageTile
		{
			get;
			set;
		}

		public string LanguageLabel
		{
			get;
			set;
		}

		public string LanguageOther
		{
			get;
			set;
		}

		/// <summary>
		/// Texts from here to MessageFreqErrorQuantity carry the Message prefix and, by name, cover
		/// connect, save, configuration, language change, read, write, factory default, develop
		/// mode, file and upgrade outcomes.
		/// </summary>
		public string MessageSave
		{
			get;
			set;
		}

		public string MessageSuccess
		{
			get;
			set;
		}

		public string MessageConnectFail
		{
			get;
			set;
		}

		public string MessageDisconnect
		{
			get;
			set;
		}

		public string MessageConnectSuccess
		{
			get;
			set;
		}

		public string MessageFreqError
		{
			get;
			set;
		}

		public string MessageSaveFailed
		{
			get;
			set;
		}

		public string MessageConfigurationError
		{
			get;
			set;
		}

		public string MessageReadConfigurationOK
		{
			get;
			set;
		}

		/// <summary>
		/// The spellings Unknow and Chage are part of the member names and must be matched as
		/// written.
		/// </summary>
		public string MessageUnknowLanguageNoSet
		{
			get;
			set;
		}

		public string MessageChageLanguageTips
		{
			get;
			set;
		}

		public string MessageDeviceNoConnected
		{
			get;
			set;
		}

		public string MessageNotFoundDevice
		{
			get;
			set;
		}

		public string MessageDataError
		{
			get;
			set;
		}

		public string MessageDataLengthError
		{
			get;
			set;
		}

		public string MessageWriteSuccess
		{
			get;
			set;
		}

		public string MessageReadSuccess
		{
			get;
			set;
		}

		public string MessageWriteFailed
		{
			get;
			set;
		}

		public string MessageReadFailed
		{
			get;
			set;
		}

		public string MessageFactoryDefaultSuccess
		{
			get;
			set;
		}

		public string MessageFactoryDefaultFailed
		{
			get;
			set;
		}

		public string MessagePleaseOpenDevelopMode
		{
			get;
			set;
		}

		public string MessageOpenOrCloseDevelopModeNeedToReconnect
		{
			get;
			set;
		}

		public string MessageOpenFileFailed
		{
			get;
			set;
		}

		public string MessageUpgradeFailed
		{
			get;
			set;
		}

		public string MessageUpgradeComplete
		{
			get;
			set;
		}

		public string MessagePleaseOpenFile
		{
			get;
			set;
		}

		/// <summary>
		/// This frequency text is separate from MessageFreqError, and each one needs its own value.
		/// </summary>
		public string MessageFreqErrorQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// The file, start, stop, file-size and firmware-group texts follow the older PascalCase
		/// scheme but come after the Message block.
		/// </summary>
		public string ButtonOpenFile
		{
			get;
			set;
		}

		public string ButtonStart
		{
			get;
			set;
		}

		public string ButtonStop
		{
			get;
			set;
		}

		public string LabelFilePath
		{
			get;
			set;
		}

		public string LabelFileSize
		{
			get;
			set;
		}

		public string GroupFirmData
		{
			get;
			set;
		}

		public string RButtonUpgrade
		{
			get;
			set;
		}

		public string Check_EN
		{
			get;
			set;
		}

		/// <summary>
		/// From here on, names use lower-case prefixes with underscores instead of the PascalCase
		/// scheme above, and both styles share this one class.
		/// </summary>
		public string page_User
		{
			get;
			set;
		}

		public string gp_UserCard_key
		{
			get;
			set;
		}

		public string lab_UserCard_key
		{
			get;
			set;
		}

		public string lab_UserCard_key_byte
		{
			get;
			set;
		}

		public string gp_UserCard_EPC
		{
			get;
			set;
		}

		public string lab_Epc_Write
		{
			get;
			set;
		}

		public string lab_Epc_Read
		{
			get;
			set;
		}

		public string btn_UserCard_EPC_create
		{
			get;
			set;
		}

		public string btn_UserCard_EPC_read
		{
			get;
			set;
		}

		public string lab_UserCard_EPC_hex
		{
			get;
			set;
		}

		public string gp_UserCard_USER
		{
			get;
			set;
		}

		public string lab_User_Write
		{
			get;
			set;
		}

		public string lab_User_read
		{
			get;
			set;
		}

		public string btn_UserCard_USER_create
		{
			get;
			set;
		}

		public string btn_UserCard_USER_read
		{
			get;
			set;
		}

		public string lab_UserCard_USER_hex
		{
			get;
			set;
		}

		/// <summary>
		/// These message texts end in _message or start with Message_, so a search for the Message
		/// prefix alone misses NumberTooBig_message, IllegalCard_message and Decimal_message.
		/// </summary>
		public string NumberTooBig_message
		{
			get;
			set;
		}

		public string IllegalCard_message
		{
			get;
			set;
		}

		public string Decimal_message
		{
			get;
			set;
		}

		public string Message_Length
		{
			get;
			set;
		}

		public string Message_range
		{
			get;
			set;
		}

		public string lab_cardKey_epc
		{
			get;
			set;
		}

		public string cms_set_AccessKey
		{
			get;
			set;
		}

		public string SetAccessKeyForm_title
		{
			get;
			set;
		}

		public string btn_ok
		{
			get;
			set;
		}

		public string btn_cancel
		{
			get;
			set;
		}

		/// <summary>
		/// ch_Wg26Fill is the last property, and any new text is added alongside it.
		/// </summary>
		public string ch_Wg26Fill
		{
			get;
			set;
		}
	}
}
