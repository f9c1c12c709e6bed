/*
 * Supplies the program's user-interface text in one of several languages by loading it from JSON
 * files in a Languages folder under the application base directory. The first time the class is
 * used, the static constructor reads LanguageSetting.json through GetLanguageSettings, maps its
 * code to a language file name and calls GetLanguage. GetLanguage writes that file from a built-in
 * English or Chinese string set if it is absent, then copies every key into a public static field
 * or property. SetLanguage only rewrites LanguageSetting.json, so a new choice takes effect the
 * next time the static constructor runs, which is once per application domain. Failures during
 * that startup load are logged rather than thrown, which leaves the setting null and any strings
 * not yet loaded null.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using 第三代915发卡器V2.Util;
using 第三代915发卡器V2.Service;

namespace 第三代915发卡器V2.Language
{
    /// <summary>
    /// Every member is static and the class is never instantiated. The first access to any member,
    /// such as reading BUTTON_CONNECT or calling SetLanguage, runs the field initializers and then
    /// the static constructor. Callers therefore see loaded strings without any explicit setup
    /// call.
    /// </summary>
    class MulitLanguages
    {
        /// <summary>
        /// Folder that holds LanguageSetting.json and the per-language files. It is built from the
        /// application base directory, which normally ends in a backslash, followed by
        /// "Languages\\". A file name is simply appended to it, so this value must keep its
        /// trailing separator. If it did not, "Languages" and the file name would run together into
        /// one name.
        /// </summary>
        static string mJsonFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase+"Languages\\";

        /// <summary>
        /// Holds the code returned by GetCurrentLanguageSetting. The static constructor overwrites
        /// this "en" initial value with the code it read, or with null if loading failed, so the
        /// initializer value is never visible to callers.
        /// </summary>
        static string mCurrentLanguageSetting = "en";

        /*
        *  Language Definition
        *  定义语言
        */
        public static string DEMO_NAME;
        /// <summary>
        /// These public strings stay null until GetLanguage assigns them, each from a JSON key
        /// whose spelling often differs from the field name; for example, GROUP_CONNECTION comes
        /// from "GruopConnection" and LANGUAGE_TITLE from "LanguageTile". Adding a new text takes
        /// four coordinated edits: a field here, an entry in both built-in Languages objects, and a
        /// lookup line in GetLanguage.
        /// </summary>
        public static string BUTTON_CONNECT;
        public static string BUTTON_DISCONNECT;
        public static string BUTTON_READ_CONFIGURAION;
        public static string BUTTON_SAVE_CHANGES;
        public static string BUTTON_FACTORY_DEFAULT;
        public static string BUTTON_READ_EPC;
        public static string BUTTON_WRITE_EPC;
        public static string BUTTON_WRITE_USER;
        public static string BUTTON_READ_USER;
        public static string BUTTON_READ_TID;
        public static string BUTTON_REFRESH_EPC;
        public static string BUTTON_REFRESH_USER;
        public static string LABEL_POWER;
        public static string LABEL_FREQ;
        public static string LABEL_TO;
        public static string LABEL_STARTBYTE;
        public static string LABEL_OUTPUTLEN;
        public static string LABEL_LENGTH;
        public static string LABEL_OUTPUTFORMAT;
        public static string LABEL_PASSWORD;
        public static string LABEL_4BYTES;
        public static string LABEL_READEPCDATA;
        public static string LABEL_WRITEEPCDATA;
        public static string LABEL_HEXEPC;
        public static string LABEL_HEXUSER;
        public static string LABEL_READUSERDATA;
        public static string LABEL_WRITEUSERDATA;
        public static string LABEL_TIDDATA;
        public static string LABEL_DEMOVERSION;
        public static string LABEL_FIRMWRAEVERSION;
        public static string GROUP_CONNECTION;
        public static string GROUP_RFSETTINGS;
        public static string GROUP_INPUTPASSWORD;
        public static string GROUP_RWEPC;
        public static string GROUP_RWUSERAREA;
        public static string GROUP_READTID;
        public static string TAB_PAGE_SETTING;
        public static string TAB_PAGE_RW;
        public static string RMENU_CONFIGURE;
        public static string RMENU_LANGUAGE;
        public static string RMENU_HELP;
        public static string RMENU_ABOUT;
        public static string RMENU_OPEN_DEVELOP_MODE;
        public static string RMENU_CLOSE_DEVELOP_MODE;
        public static string LANGUAGE_TITLE;
        public static string LANGUAGE_LABEL;
        public static string LANGUAGE_OTHER;
        public static string MESSAGE_SAVED;
        public static string MESSAGE_SUCCESS;
        public static string MESSAGE_CONNECT_FAIL;
        public static string MESSAGE_DISCONNECTED;
        public static string MESSAGE_CONNECT_SUCCESFUL;
        public static string MESSAGE_FREQ_ERROR;
        public static string MESSAGE_READ_TIME_PARAMETER_ERROR;
        public static string MESSAGE_OUTPUT_TIME_PARAMETER_ERROR;
        public static string MESSAGE_DELETE;
        public static string MESSAGE_SAVE_FAILED;
        public static string MESSAGE_READCARD_DELAYTIME_ERROR;
        public static string MESSAGE_CONFIGURATION_ERROR;
        public static string MESSAGE_READ_TAG_ERROR;
        public static string MESSAGE_READ_CONFIGURATION_OK;
        public static string MESSAGE_UNKNOW_LANGUAGE_NOSET;
        public static string MESSAGE_CHANGE_LANGUAGE_TIPS;
        public static string MESSAGE_DEVICE_NO_CONNECTED;
        public static string MESSAGE_NOT_FOUND_DEVICE;
        public static string MESSAGE_DATA_ERROR;
        public static string MESSAGE_LENGTH_ERROR;
        public static string MESSAGE_WRITE_SUCCESS;
        public static string MESSAGE_READ_SUCCESS;
        public static string MESSAGE_WRITE_FAILED;
        public static string MESSAGE_READ_FAILED;
        public static string MESSAGE_FACTORY_DEFAULT_SUCCESS;
        public static string MESSAGE_FACTORY_DEFAULT_FAILED;
        public static string MESSAGE_PLEASE_OPEN_DEVELOP_MODE;
        public static string MESSAGE_OPEN_OR_CLOSE_DEVELOP_MODE_NEED_TO_RECONNECT;
        public static string MESSAGE_OPEN_FILE_FAILED;
        public static string MESSAGE_UPGRADE_FAILED;
        public static string MESSAGE_UPGRADE_COMPLETE;
        public static string MESSAGE_PLEASE_OPEN_FILE;
        public static string BUTTON_OPEN_FILE;
        public static string BUTTON_START;
        public static string BUTTON_STOP;
        public static string LABEL_FILE_SIZE;
        public static string LABEL_FILE_PATH;
        public static string GROUP_FIRM_DATA;
        public static string RBUTTON_UPGRADE;
        public static string MESSAGE_FREQ_ERROR_QUANTITY;
        public static string CHECK_EN;
        public static string page_User;
        public static string gp_UserCard_key;
        public static string lab_UserCard_key;
        public static string lab_UserCard_key_byte;
        public static string gp_UserCard_EPC;
        public static string lab_Epc_Write;
        public static string lab_Epc_Read;
        public static string btn_UserCard_EPC_create;
        public static string btn_UserCard_EPC_read;
        public static string lab_UserCard_EPC_hex;
        public static string gp_UserCard_USER;
        public static string lab_User_Write;
        public static string lab_User_read;
        public static string btn_UserCard_USER_create;
        public static string btn_UserCard_USER_read;
        public static string lab_UserCard_USER_hex;
        public static string NumberTooBig_message;
        public static string IllegalCard_message;
        public static string Decimal_message;
        public static string Message_Length;
        public static string Message_range;
        public static string lab_cardKey_epc;

        /// <summary>
        /// Built-in English strings. They are serialized to disk only when the requested language
        /// file does not exist yet. Once the file is there, edits to this initializer no longer
        /// reach that installation. GetLanguage looks strings up by keys such as "DemoName" and
        /// "Check_EN", so the JSON produced from this object has to carry exactly those keys. A key
        /// missing here would make every later load of a freshly written file fail.
        /// </summary>
        private static Languages LanguageEn = new Languages
        {
            DemoName = "UHF Card Issuer",
            ButtonConnect = "Connect",
            ButtonDisConnect = "DisConnect",
            ButtonReadConfiguraion = "Read Configuration",
            ButtonSaveChanges = "Save Changes",
            ButtonFactoryDefault = "Factory Default",
            ButtonReadEPC = "Read EPC",
            ButtonWriteEPC = "Write EPC",
            ButtonWriteUser = "Write User",
            ButtonReadUser = "Read User",
            ButtonReadTID = "Read TID",
            ButtonRefreshEPC = "Refresh",
            ButtonRefreshUser = "Refresh",
            LabelPower = "Power",
            LabelFreq = "Freq",
            LabelTo = "to",
            LabelStartByte = "Start Bytes",
            LabelOutputLen = "OutputLen",
            LabelLength = "Length",
            LabelOutputFormat = "Output Format",
            LabelPassword = "Password",
            Label4Bytes = "(4 bytes)",
            LabelReadEpcData = "Read EPC Data",
            LabelWriteEpcData = "Write EPC Data",
            LabelHexEPC = "(HexDecimal)",
            LabelHexUser = "(HexDecimal)",
            LabelReadUserData = "Read User Data",
            LabelWriteUserData = "Write User Data",
            LabelTIDData = "TID Data",
            LabelDemoVersion = "Version:",
            LabelFirmwareVersion = "Firmware Version:",
            GruopConnection = "Reader Connection",
            GruopRFSettings = "RF Settings",
            GruopInputPassword = "Input Password",
            GruopRWEPC = "Read & Write EPC Area  ",
            GruopRWUserArea = "Read & Write User Area",
            GruopReadTID = "Read TID",
            TabPageSetting = "Settings",
            TabPageRW = "Read && Write",
            RMenuConfigue = "Configure",
            RMenuLanguage = "Language Settings",
            RMenuHelp = "Help",
            RMenuAbout = "About",
            RMenuOpenDevelopMode = "Open Developer Mode",
            RMenuCloseDevelopMode = "Close Developer Mode",
            LanguageTile = "Select Language",
            LanguageLabel = "Language",
            LanguageOther = "Other",
            MessageSave = "Saved!",
            MessageSuccess = "Success!",
            MessageConnectFail = "Connection Fail!",
            MessageDisconnect = "Disconnected!",
            MessageConnectSuccess = "Connect Successful!",
            MessageFreqError = "Freq Error!",
            MessageSaveFailed = "Save Failed!",
            MessageConfigurationError = "Read Configuration Error!",
            MessageReadConfigurationOK = "Read Configuration OK!",
            MessageUnknowLanguageNoSet = "Unable to set unknown language!",
            MessageChageLanguageTips = "Change the language need to restarting the software. Do you need to change it?",
            MessageDeviceNoConnected ="Device Not Connect!",
            MessageNotFoundDevice = "Not Found Device!",
            MessageDataError = "Please Input HexDecimal Data！",
            MessageDataLengthError = "Data Length Error!",
            MessageWriteSuccess = "Write Success!",
            MessageReadSuccess = "Read Success!",
            MessageWriteFailed = "Write Failed!",
            MessageReadFailed = "Read Failed!",
            MessageFactoryDefaultSuccess = "Factory Default Success!",
            MessageFactoryDefaultFailed = "Factory Default Failed!",
            MessagePleaseOpenDevelopMode = "Output Format Parameters Error, Please Open Develop Mode!",
            MessageOpenOrCloseDevelopModeNeedToReconnect = "Open Or Close Develop Mode Need to ReConnect Device!",
            MessageOpenFileFailed = "Open file failed!",
            MessageUpgradeFailed = "Upgrade rader failed!",
            MessageUpgradeComplete = "Upgrade reader complete!",
            MessagePleaseOpenFile = "Please open bin file!",
            MessageFreqErrorQuantity = "The number of frequency points ranges from 0-8!",
            ButtonOpenFile = "Open File",
            ButtonStop = "Stop",
            ButtonStart = "Start",
            LabelFilePath = "File Path",
            LabelFileSize = "File Size",
            GroupFirmData = "Firmware Data",
            RButtonUpgrade = "Upgrade Reader",
            Check_EN="Encryption",
            page_User = "UserCard Encryption",
            gp_UserCard_key = "Input Password",
            lab_UserCard_key = "Access Password",
            lab_UserCard_key_byte = "(4 bytes)",
            gp_UserCard_EPC = "EPC Encrypted  UserCard",
            lab_Epc_Write = "Write",
            lab_Epc_Read = "Read",
            btn_UserCard_EPC_create = "Create",
            btn_UserCard_EPC_read = "Read",
            lab_UserCard_EPC_hex = "(Decimal)",
            gp_UserCard_USER = "User Encrypted UserCard",
            lab_User_Write = "Write",
            lab_User_read = "Read",
            btn_UserCard_USER_create = "Create",
            btn_UserCard_USER_read = "Read",
            lab_UserCard_USER_hex = "(Decimal)",
            NumberTooBig_message = "Data is too big",
            IllegalCard_message = "Illegal Card",
            Decimal_message = "Please enter decimal number",
            Message_Length = "Length",
            Message_range = "AIO Mode number range: 0-4294967295",
            lab_cardKey_epc = "User Card Key",
            cms_set_AccessKey = "Set Access Password",
            SetAccessKeyForm_title = "Set Access Password",
            btn_ok = "OK",
            btn_cancel = "Cancel",
            ch_Wg26Fill = "Fill 00"
        };

        /// <summary>
        /// Chinese counterpart of LanguageEn, with the same set of properties; only DemoName keeps
        /// its English text. It is used solely to seed LanguageCN.json when that file is missing.
        /// The same key-matching rule applies, so any property added to one built-in set also needs
        /// adding here.
        /// </summary>
        private static Languages LanguageCn = new Languages
        {
            DemoName = "UHF Card Issuer",
            ButtonConnect = "连接",
            ButtonDisConnect = "断开连接",
            ButtonReadConfiguraion = "读取配置",
            ButtonSaveChanges = "保存设置",
            ButtonFactoryDefault = "恢复出厂设置",
            ButtonReadEPC = "读EPC",
            ButtonWriteEPC = "写EPC",
            ButtonWriteUser = "写User区",
            ButtonReadUser = "读User区",
            ButtonReadTID = "读TID区",
            ButtonRefreshEPC = "刷新",
            ButtonRefreshUser = "刷新",
            LabelPower = "功率",
            LabelFreq = "频率",
            LabelTo = "至",
            LabelStartByte = "起始字节",
            LabelOutputLen = "输出长度",
            LabelLength = "长度",
            LabelOutputFormat = "输出格式",
            LabelPassword = "密码",
            Label4Bytes = "(4 字节)",
            LabelReadEpcData = "读EPC数据",
            LabelWriteEpcData = "写EPC数据",
            LabelHexEPC = "(16进制)",
            LabelHexUser = "(16进制)",
            LabelReadUserData = "读User区数据",
            LabelWriteUserData = "写User区数据",
            LabelTIDData = "TID 数据",
            LabelDemoVersion = "版本:",
            LabelFirmwareVersion = "固件版本:",
            GruopConnection = "连接设备",
            GruopRFSettings = "射频参数设置",
            GruopInputPassword = "输入密码",
            GruopRWEPC = "读 & 写 EPC 区  ",
            GruopRWUserArea = "读 & 写 User 区",
            GruopReadTID = "读 TID",
            TabPageSetting = "参数设置",
            TabPageRW = "读 && 写",
            RMenuConfigue = "配置",
            RMenuLanguage = "语言设置",
            RMenuHelp = "帮助",
            RMenuAbout = "关于",
            RMenuOpenDevelopMode = "打开开发者模式",
            RMenuCloseDevelopMode = "关闭开发者模式",
            LanguageTile = "选择语言",
            LanguageLabel = "语言",
            LanguageOther = "其他",
            MessageSave = "保存设置成功!",
            MessageSuccess = "成功!",
            MessageConnectFail = "连接失败!",
            MessageDisconnect = "断开成功!",
            MessageConnectSuccess = "连接成功!",
            MessageFreqError = "频率错误!",
            MessageSaveFailed = "保存设置失败!",
            MessageConfigurationError = "读取配置失败!",
            MessageReadConfigurationOK = "读取配置成功!",
            MessageUnknowLanguageNoSet = "不能设置未知语言!",
            MessageChageLanguageTips = "切换语言需要重新启动软件，是否需要更改?",
            MessageDeviceNoConnected ="设备未连接!",
            MessageNotFoundDevice = "未发现设备!",
            MessageDataError = "输入错误，请输入16进制数据！",
            MessageDataLengthError = "数据长度错误!",
            MessageWriteSuccess = "写成功!",
            MessageReadSuccess = "读成功!",
            MessageWriteFailed = "写失败!",
            MessageReadFailed = "读失败！",
            MessageFactoryDefaultSuccess = "恢复出厂设置成功!",
            MessageFactoryDefaultFailed = "恢复出厂设置失败!",
            MessagePleaseOpenDevelopMode = "输出格式参数错误，请打开开发者模式!",
            MessageOpenOrCloseDevelopModeNeedToReconnect = "打开或关闭开发者模式需要重新连接设备!",
            MessageOpenFileFailed = "打开文件失败!",
            MessageUpgradeFailed = "升级失败!",
            MessageUpgradeComplete = "升级完成!",
            MessagePleaseOpenFile = "请打开bin文件!",
            ButtonOpenFile = "打开文件",
            ButtonStop = "停止",
            ButtonStart = "开始",
            LabelFilePath = "文件路径",
            LabelFileSize = "文件大小",
            GroupFirmData = "固件数据",
            RButtonUpgrade = "升级读卡器",
            MessageFreqErrorQuantity = "频点数量范围为0 - 8!",
            Check_EN="加密模式",
            page_User = "用户卡加密",
            gp_UserCard_key = "输入密码",
            lab_UserCard_key = "访问密码",
            lab_UserCard_key_byte = "（4字节）",
            gp_UserCard_EPC = "EPC加密用户卡",
            lab_Epc_Write = "写入",
            lab_Epc_Read = "读取",
            btn_UserCard_EPC_create = "发用户卡",
            btn_UserCard_EPC_read = "读用户卡",
            lab_UserCard_EPC_hex = "（10进制）",
            gp_UserCard_USER = "User加密用户卡",
            lab_User_Write = "写入",
            lab_User_read = "读取",
            btn_UserCard_USER_create = "发用户卡",
            btn_UserCard_USER_read = "读用户卡",
            lab_UserCard_USER_hex = "（10进制）",
            NumberTooBig_message = "数据太大",
            IllegalCard_message = "非法卡",
            Decimal_message = "请输入10进制数",
            Message_Length = "长度",
            Message_range = "一体机模式数据范围:0-4294967295",
            lab_cardKey_epc = "用户发卡秘钥",
            cms_set_AccessKey = "设置访问密码",
            SetAccessKeyForm_title = "设置访问密码",
            btn_ok = "确定",
            btn_cancel = "取消",
            ch_Wg26Fill = "输出前补00"
        };

        /// <summary>
        /// Returns the code the static constructor stored. That is "en", "cn" or "other", or an
        /// unrecognized code exactly as read, even though English was loaded for it. It returns
        /// null if the startup load threw. A later SetLanguage call does not change what this
        /// returns.
        /// </summary>
        public static string GetCurrentLanguageSetting()
        { return mCurrentLanguageSetting; }

        /// <summary>
        /// These five texts are auto-properties rather than fields, but they are filled in the same
        /// GetLanguage pass and have defaults in both built-in sets, so callers use them the same
        /// way as the fields above.
        /// </summary>
        public static string cms_set_AccessKey { get; set; }
        public static string SetAccessKeyForm_title { get; set; }
        public static string btn_ok { get; set; }
        public static string btn_cancel { get; set; }
        public static string ch_Wg26Fill { get; set; }

        /// <summary>
        /// C# runs the static field initializers, in textual order, before this body. That ordering
        /// is what lets the body rely on mJsonFilePath, LanguageEn and LanguageCn already holding
        /// their values.
        /// </summary>
        static MulitLanguages()
        {
            // The try block matters because an exception escaping a static constructor surfaces as
            // TypeInitializationException. The type would then stay unusable for the rest of the
            // application domain, and every later access to any string would fail.
            try
            {
                LanguageSetting lgs = GetLanguageSettings();
                // Maps the stored code to a file; for example, "cn" loads LanguageCN.json. Any
                // code without its own case, such as an empty string or a misspelled code, falls
                // to the default and loads the English file.
                switch (lgs.languageSetting)
                {
                    case "en":
                        GetLanguage("LanguageEN.json");
                        break;
                    case "cn":
                        GetLanguage("LanguageCN.json");
                        break;
                    case "other":
                        GetLanguage("LanguageOther.json");
                        break;
                    default:
                        GetLanguage("LanguageEN.json");
                        break;
                }
                // This is reached only after GetLanguage has finished loading. It stores the raw
                // code, not the file actually chosen, so an unrecognized code is kept as is.
                mCurrentLanguageSetting = lgs.languageSetting;
            }
            catch(Exception e)
            {
                LogcatService.WriteLogcat(e);
                // Strings assigned before the failure keep their new values, and the rest stay
                // null. Code that reads GetCurrentLanguageSetting has to allow for null.
                mCurrentLanguageSetting = null;
            }
        }

        /// <summary>
        /// Public, so it can also be called later to reload. Each call overwrites every text field
        /// and property from the named file. The file must be in the Languages folder. When called
        /// from the static constructor, that folder already exists because GetLanguageSettings runs
        /// first and either finds its file there or creates the folder.
        /// </summary>
        public static void GetLanguage(string jsonName) {
            try {
                // If the file is absent, it is first created from a built-in set, so a first run
                // or a deleted file still produces text and leaves an editable file behind for the
                // next start.
                if (!JsonUtils.IsExists(mJsonFilePath + jsonName))
                {
                    // Only LanguageCN.json is seeded with the Chinese set. LanguageOther.json and
                    // any other name get the English strings, so a fresh "other" file initially
                    // shows English until its values are edited.
                    switch (jsonName)
                    {
                        case "LanguageEN.json":
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                        case "LanguageCN.json":
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageCn), mJsonFilePath + jsonName);
                            break;
                        case "LanguageOther.json":
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                        default:
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                    }
                }
                // Encoding.Default is the system's default code page on .NET Framework. This
                // StreamReader constructor still honours a byte order mark at the start of the
                // file, so a file saved with a BOM is decoded by that mark instead.
                using (StreamReader file = new StreamReader(mJsonFilePath + jsonName, Encoding.Default))
                {
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        // Malformed JSON throws from the reader. A root that is valid JSON but not
                        // an object, such as an array, throws at the cast to JObject.
                        JObject o = (JObject)JToken.ReadFrom(reader);
                        // Each lookup uses a fixed key. A key absent from the file makes the
                        // indexer return null, and the ToString call then throws. Fields already
                        // assigned keep their new values, while later ones keep whatever they held
                        // before. Keys present in the file but not read here are ignored.
                        DEMO_NAME = o["DemoName"].ToString();
                        BUTTON_CONNECT = o["ButtonConnect"].ToString();
                        BUTTON_DISCONNECT = o["ButtonDisConnect"].ToString();
                        BUTTON_READ_CONFIGURAION = o["ButtonReadConfiguraion"].ToString();
                        BUTTON_SAVE_CHANGES = o["ButtonSaveChanges"].ToString();
                        BUTTON_FACTORY_DEFAULT = o["ButtonFactoryDefault"].ToString();
                        BUTTON_READ_EPC = o["ButtonReadEPC"].ToString();
                        BUTTON_WRITE_EPC = o["ButtonWriteEPC"].ToString();
                        BUTTON_WRITE_USER = o["ButtonWriteUser"].ToString();
                        BUTTON_READ_USER = o["ButtonReadUser"].ToString();
                        BUTTON_READ_TID = o["ButtonReadTID"].ToString();
                        BUTTON_REFRESH_EPC = o["ButtonRefreshEPC"].ToString();
                        BUTTON_REFRESH_USER = o["ButtonRefreshUser"].ToString();
                        LABEL_POWER = o["LabelPower"].ToString();
                        LABEL_FREQ = o["LabelFreq"].ToString();
                        LABEL_TO = o["LabelTo"].ToString();
                        LABEL_STARTBYTE = o["LabelStartByte"].ToString();
                        LABEL_OUTPUTLEN = o["LabelOutputLen"].ToString();
                        LABEL_LENGTH = o["LabelLength"].ToString();
                        LABEL_OUTPUTFORMAT = o["LabelOutputFormat"].ToString();
                        LABEL_PASSWORD = o["LabelPassword"].ToString();
                        LABEL_4BYTES = o["Label4Bytes"].ToString();
                        LABEL_READEPCDATA = o["LabelReadEpcData"].ToString();
                        LABEL_WRITEEPCDATA = o["LabelWriteEpcData"].ToString();
                        LABEL_HEXEPC = o["LabelHexEPC"].ToString();
                        LABEL_HEXUSER = o["LabelHexUser"].ToString();
                        LABEL_READUSERDATA = o["LabelReadUserData"].ToString();
                        LABEL_WRITEUSERDATA = o["LabelWriteUserData"].ToString();
                        LABEL_TIDDATA = o["LabelTIDData"].ToString();
                        LABEL_DEMOVERSION = o["LabelDemoVersion"].ToString();
                        LABEL_FIRMWRAEVERSION = o["LabelFirmwareVersion"].ToString();
                        GROUP_CONNECTION = o["GruopConnection"].ToString();
                        GROUP_RFSETTINGS = o["GruopRFSettings"].ToString();
                        GROUP_INPUTPASSWORD = o["GruopInputPassword"].ToString();
                        GROUP_RWEPC = o["GruopRWEPC"].ToString();
                        GROUP_RWUSERAREA = o["GruopRWUserArea"].ToString();
                        GROUP_READTID = o["GruopReadTID"].ToString();
                        TAB_PAGE_SETTING = o["TabPageSetting"].ToString();
                        TAB_PAGE_RW = o["TabPageRW"].ToString();
                        RMENU_CONFIGURE = o["RMenuConfigue"].ToString();
                        RMENU_LANGUAGE = o["RMenuLanguage"].ToString();
                        RMENU_HELP = o["RMenuHelp"].ToString();
                        RMENU_ABOUT = o["RMenuAbout"].ToString();
                        RMENU_OPEN_DEVELOP_MODE = o["RMenuOpenDevelopMode"].ToString();
                        RMENU_CLOSE_DEVELOP_MODE = o["RMenuCloseDevelopMode"].ToString();
                        LANGUAGE_TITLE = o["LanguageTile"].ToString();
                        LANGUAGE_LABEL = o["LanguageLabel"].ToString();
                        LANGUAGE_OTHER = o["LanguageOther"].ToString();
                        MESSAGE_SAVED = o["MessageSave"].ToString();
                        MESSAGE_SUCCESS = o["MessageSuccess"].ToString();
                        MESSAGE_CONNECT_FAIL = o["MessageConnectFail"].ToString();
                        MESSAGE_DISCONNECTED = o["MessageDisconnect"].ToString();
                        MESSAGE_CONNECT_SUCCESFUL = o["MessageConnectSuccess"].ToString();
                        MESSAGE_FREQ_ERROR = o["MessageFreqError"].ToString();
                        MESSAGE_SAVE_FAILED = o["MessageSaveFailed"].ToString();
                        MESSAGE_CONFIGURATION_ERROR = o["MessageConfigurationError"].ToString();
                        MESSAGE_READ_CONFIGURATION_OK = o["MessageReadConfigurationOK"].ToString();
                        MESSAGE_UNKNOW_LANGUAGE_NOSET = o["MessageUnknowLanguageNoSet"].ToString();
                        MESSAGE_CHANGE_LANGUAGE_TIPS = o["MessageChageLanguageTips"].ToString();
                        MESSAGE_DEVICE_NO_CONNECTED = o["MessageDeviceNoConnected"].ToString();
                        MESSAGE_NOT_FOUND_DEVICE = o["MessageNotFoundDevice"].ToString();
                        MESSAGE_DATA_ERROR = o["MessageDataError"].ToString();
                        MESSAGE_LENGTH_ERROR = o["MessageDataLengthError"].ToString();
                        MESSAGE_WRITE_SUCCESS = o["MessageWriteSuccess"].ToString();
                        MESSAGE_READ_SUCCESS = o["MessageReadSuccess"].ToString();
                        MESSAGE_WRITE_FAILED = o["MessageWriteFailed"].ToString();
                        MESSAGE_READ_FAILED = o["MessageReadFailed"].ToString();
                        MESSAGE_FACTORY_DEFAULT_SUCCESS = o["MessageFactoryDefaultSuccess"].ToString();
                        MESSAGE_FACTORY_DEFAULT_FAILED = o["MessageFactoryDefaultFailed"].ToString();
                        MESSAGE_PLEASE_OPEN_DEVELOP_MODE = o["MessagePleaseOpenDevelopMode"].ToString();
                        MESSAGE_OPEN_OR_CLOSE_DEVELOP_MODE_NEED_TO_RECONNECT = o["MessageOpenOrCloseDevelopModeNeedToReconnect"].ToString();
                        MESSAGE_OPEN_FILE_FAILED = o["MessageOpenFileFailed"].ToString();
                        MESSAGE_UPGRADE_FAILED = o["MessageUpgradeFailed"].ToString();
                        MESSAGE_UPGRADE_COMPLETE = o["MessageUpgradeComplete"].ToString();
                        MESSAGE_PLEASE_OPEN_FILE = o["MessagePleaseOpenFile"].ToString();
                        BUTTON_OPEN_FILE = o["ButtonOpenFile"].ToString();
                        BUTTON_START = o["ButtonStart"].ToString();
                        BUTTON_STOP = o["ButtonStop"].ToString();
                        LABEL_FILE_SIZE = o["LabelFileSize"].ToString();
                        LABEL_FILE_PATH = o["LabelFilePath"].ToString();
                        GROUP_FIRM_DATA = o["GroupFirmData"].ToString();
                        RBUTTON_UPGRADE = o["RButtonUpgrade"].ToString();
                        MESSAGE_FREQ_ERROR_QUANTITY = o["MessageFreqErrorQuantity"].ToString();
                        // The key is "Check_EN" with its exact casing, since JObject key lookup is
                        // case-sensitive. The same holds for every lowercase-style key below, such
                        // as "page_User".
                        CHECK_EN = o["Check_EN"].ToString();
                        page_User = o["page_User"].ToString();
                        gp_UserCard_key = o["gp_UserCard_key"].ToString();
                        lab_UserCard_key = o["lab_UserCard_key"].ToString();
                        lab_UserCard_key_byte = o["lab_UserCard_key_byte"].ToString();

                        gp_UserCard_EPC = o["gp_UserCard_EPC"].ToString();
                        lab_Epc_Write = o["lab_Epc_Write"].ToString();
                        lab_Epc_Read = o["lab_Epc_Read"].ToString();
                        btn_UserCard_EPC_create = o["btn_UserCard_EPC_create"].ToString();
                        btn_UserCard_EPC_read = o["btn_UserCard_EPC_read"].ToString();
                        lab_UserCard_EPC_hex = o["lab_UserCard_EPC_hex"].ToString();

                        gp_UserCard_USER = o["gp_UserCard_USER"].ToString();
                        lab_User_Write = o["lab_User_Write"].ToString();
                        lab_User_read = o["lab_User_read"].ToString();
                        btn_UserCard_USER_create = o["btn_UserCard_USER_create"].ToString();
                        btn_UserCard_USER_read = o["btn_UserCard_USER_read"].ToString();
                        lab_UserCard_USER_hex = o["lab_UserCard_USER_hex"].ToString();

                        NumberTooBig_message = o["NumberTooBig_message"].ToString();
                        IllegalCard_message = o["IllegalCard_message"].ToString();
                        Decimal_message = o["Decimal_message"].ToString();
                        Message_Length = o["Message_Length"].ToString();
                        Message_range = o["Message_range"].ToString();
                        Message_range = o["Message_range"].ToString();
                        lab_cardKey_epc = o["lab_cardKey_epc"].ToString();
                        cms_set_AccessKey = o["cms_set_AccessKey"].ToString();
                        SetAccessKeyForm_title = o["SetAccessKeyForm_title"].ToString();
                        btn_ok = o["btn_ok"].ToString();
                        btn_cancel = o["btn_cancel"].ToString();
                        ch_Wg26Fill = o["ch_Wg26Fill"].ToString();
                    }
                }
            } catch (Exception e) {
                // Passes the failure on to the caller. On the startup path the static constructor
                // catches and logs it. A direct caller has to handle it, otherwise the strings are
                // left partly updated.
                throw e;
            }
        }
        
        /// <summary>
        /// Returns a new LanguageSetting carrying only the code read from LanguageSetting.json; the
        /// remark text in the file is not read back. On the first run it creates the folder and a
        /// default file selecting "en" before reading, so it never finds the file absent.
        /// </summary>
        public static LanguageSetting GetLanguageSettings() {
            try {
                if (!JsonUtils.IsExists(mJsonFilePath + "LanguageSetting.json"))
                {
                    // The folder must exist before the default file can be written into it. This
                    // is also the step that creates the folder later used for the language files.
                    if (!Directory.Exists(mJsonFilePath))
                    {
                        Directory.CreateDirectory(mJsonFilePath);
                    }
                    CreateDefaultLanguageSettingJsonFile(mJsonFilePath + "LanguageSetting.json");
                }
                using (StreamReader file = new StreamReader(mJsonFilePath + "LanguageSetting.json", Encoding.Default))
                {
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        JObject o = (JObject)JToken.ReadFrom(reader);
                        // Reads the value under "languageSetting". If the key is missing, the
                        // indexer yields null and ToString throws. If the value is a JSON number
                        // or boolean rather than a string, its text form is used as the code.
                        LanguageSetting ls = new LanguageSetting() { languageSetting = o["languageSetting"].ToString() };
                        return ls;
                    }
                }
            } catch (Exception e) {
                // Rethrown to the caller. In the static constructor this ends the load before any
                // language file is read, so every string stays null.
                throw e;
            }
        }

        /// <summary>
        /// Writes the first-run settings file: a remark listing the accepted codes, and
        /// languageSetting set to "en", so a new installation starts in English.
        /// </summary>
        private static void CreateDefaultLanguageSettingJsonFile(string path)
        { JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(new LanguageSetting { remark= "English = en, Chinese = cn, Other language = other", languageSetting = "en"}), path); }
        /// <summary>
        /// Persists a language code by overwriting LanguageSetting.json. It does not reload any
        /// strings or change GetCurrentLanguageSetting, because the static constructor that reads
        /// the file runs only once per application domain. The new language therefore appears after
        /// the program restarts. The code is written as given without checking; an unrecognized
        /// value loads English on the next start but is still reported as is by
        /// GetCurrentLanguageSetting.
        /// </summary>
        public static void SetLanguage(string lgset) {
            try {
                // Writing into a missing folder would throw, so the folder is created first. It
                // can be missing here if, for example, the Languages folder was removed while the
                // program was running.
                if (!Directory.Exists(mJsonFilePath))
                {
                    Directory.CreateDirectory(mJsonFilePath);
                }
                // The remark is written again each time, so the list of accepted codes survives in
                // the file even though this call replaces the whole file.
                JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(new LanguageSetting { remark = "English = en, Chinese = cn, Other language = other", languageSetting = lgset }), mJsonFilePath + "LanguageSetting.json");
            } catch(Exception e) {
                // Rethrown so the caller can report the failure. The settings file is left as it
                // was, or partly written if the failure happened during the write.
                throw e;
            }
        }
        
    }
}
