namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 【クラス】　フォルダ名 (the folders the plug-in uses)
    /// </summary>
    public static class Directories
    {
        /// <summary>
        /// The setting files' folder, beside the program (relative to the working folder, which the program
        /// sets to its own folder). Ends with a separator: the file names are appended directly.
        /// </summary>
        public const string SETTINGS = "settings/";
    }

    /// <summary>
    /// 【クラス】　設定ファイル名 (the names of the setting files in Directories.SETTINGS)
    /// </summary>
    public static class RLS2020Names
    {
        /// <summary>Auto function: one byte, an AutoFunctionList value.</summary>
        public const string FILENAME_AUTO_FUNCTION = "auto_function.dat";
        /// <summary>User settings (ListTable, column 1).</summary>
        public const string FILENAME_SEARCH_USER_CONF = "search_user.conf";
        /// <summary>Default settings (ListTable, one value column per installation situation).</summary>
        public const string FILENAME_SEARCH_USERDEF_CONF = "search_userdef.conf";
        /// <summary>Custom settings (ListTable, column 1); optional.</summary>
        public const string FILENAME_SEARCH_CUSTOM_CONF = "search_custom.conf";
        /// <summary>Detection area (RLS2020SearchSetting).</summary>
        public const string FILENAME_SEARCH_INFO = "search_info.conf";
        /// <summary>Initial (maximum) detection area (RLS2020SearchInit).</summary>
        public const string FILENAME_SEARCH_INIT = "search_init.conf";
        /// <summary>Mask 1 (MaskingSetting).</summary>
        public const string FILENAME_SEARCH_MASK1 = "mask1.conf";
        /// <summary>Mask 2 (MaskingSetting).</summary>
        public const string FILENAME_SEARCH_MASK2 = "mask2.conf";
        /// <summary>Mask 3 (MaskingSetting).</summary>
        public const string FILENAME_SEARCH_MASK3 = "mask3.conf";
        /// <summary>Mask 4 (MaskingSetting).</summary>
        public const string FILENAME_SEARCH_MASK4 = "mask4.conf";
        /// <summary>Communication settings (ListTable, column 1).</summary>
        public const string FILENAME_SEARCH_COMM_CONF = "search_comm.conf";
    }

    /// <summary>
    /// 【クラス】　ヘルプファイル (one help document per page of the detection settings window)
    /// </summary>
    public static class HelpFiles
    {
        /// <summary>Page 1: detection type.</summary>
        public const string PATH_FL_23 = "help/FL_23.pdf";
        /// <summary>Page 2: detection conditions.</summary>
        public const string PATH_FL_24 = "help/FL_24.pdf";
        /// <summary>Page 3: state monitoring.</summary>
        public const string PATH_FL_25 = "help/FL_25.pdf";
        /// <summary>Page 4: detection area.</summary>
        public const string PATH_FL_26 = "help/FL_26.pdf";
        /// <summary>Page 5: masking.</summary>
        public const string PATH_FL_27 = "help/FL_27.pdf";
        /// <summary>Page 6: save.</summary>
        public const string PATH_FL_28 = "help/FL_28.pdf";
    }

    /// <summary>
    /// 【列挙体】　自動モードの機能 (the function the auto mode uses, first byte of FILENAME_AUTO_FUNCTION)
    /// </summary>
    public enum AutoFunctionList
    {
        /// <summary>Vertical-type function.</summary>
        Auto = 0,
        /// <summary>Horizontal-type function.</summary>
        Bike = 1,
    }

    /// <summary>
    /// 【クラス】　マスクセル値 (mask cell codes besides the alarm codes 0-3 and the mask code 14)
    /// </summary>
    public static class MASKING_AREA
    {
        /// <summary>No mask, no alarm.</summary>
        public const byte NONE = 15;
    }

    /// <summary>
    /// 【クラス】　ユーザ設定のキー名と値 (keys and values of search_user.conf / search_userdef.conf)
    /// </summary>
    public static class SEARCHUSR_NAMES
    {
        /// <summary>Installation situation (column of the defaults file = value + 1).</summary>
        public enum SETTING_SITUATION
        {
            INDOOR = 0,
            INDOOR_HIGHRESOLUTION = 1,
            INDOOR_THROWIN = 2,
            OUTDOOR = 3,
            SITUATIONS_ELEVATED = 4,
            STRAIGHT_ROAD = 5,
            RECOMMENDED = 6,
        }

        /// <summary>Detection type.</summary>
        public enum SETTING_ALERT_MODE
        {
            VERTICAL = 0,
            HORIZONTAL = 1,
            AUTO = 3,
        }

        /// <summary>Disabled / enabled.</summary>
        public enum SETTING_ENABLEDISABLE
        {
            DISABLE = 0,
            ENABLE = 1,
        }

        /// <summary>Measures against a bad environment (RLS-2020S).</summary>
        public enum SETTING_BADENV
        {
            DISABLE = 0,
            ENABLE = 1,
            ENABLE_STRONG = 2,
            DISABLE_ABSOLUTE = 3,
        }

        /// <summary>Sensitivity.</summary>
        public enum SETTING_SENS
        {
            LOW = 0,
            MIDDLE = 1,
            HIGH = 2,
        }

        /// <summary>Relay contact.</summary>
        public enum SETTING_CONTACT
        {
            NC = 0,
            NO = 1,
        }

        /// <summary>Relay output an event is sent to.</summary>
        public enum SETTING_TRIGGERTERMINAL
        {
            NOTSEL = 0,
            OUT1 = 1,
            OUT2 = 2,
            OUT3 = 3,
        }

        public const string STATE_SETTING_SITUATION = "STATE_SETTING_SITUATION";
        public const string DETECT_TYPE = "DETECT_TYPE";
        public const string DETECT_MOB_SIZE_MIN = "DETECT_MOB_SIZE_MIN";
        public const string DETECT_MOB_SIZE_MAX = "DETECT_MOB_SIZE_MAX";
        public const string DETECT_ALERT_MOB_SIZE = "DETECT_ALERT_MOB_SIZE";
        public const string DETECT_ALERT_MOB_JUDGE_TIME = "DETECT_ALERT_MOB_JUDGE_TIME";
        public const string DETECT_ALERT_MOB_JUD_TIME_H = "DETECT_ALERT_MOB_JUD_TIME_H";
        public const string DETECT_ALERT_MOB_JUD_TIME_M = "DETECT_ALERT_MOB_JUD_TIME_M";
        public const string DETECT_ALERT_MOB_JUD_TIME_L = "DETECT_ALERT_MOB_JUD_TIME_L";
        public const string DETECT_ALERT_MOB_ALARM_TIME = "DETECT_ALERT_MOB_ALARM_TIME";
        public const string SEARCH_INTERVAL_ENABLE = "SEARCH_INTERVAL_ENABLE";
        public const string AREA_AUTO_REFRESH = "AREA_AUTO_REFRESH";
        public const string SEARCH_H_RADIUS_LIMIT = "SEARCH_H_RADIUS_LIMIT";
        public const string DETECT_V_MOB_HEIGHT = "DETECT_V_MOB_HEIGHT";
        public const string DETECT_V_LINE = "DETECT_V_LINE";
        public const string SEARCH_V_HEIGHT_LIMIT = "SEARCH_V_HEIGHT_LIMIT";
        public const string DETECT_V_ANIMAL = "DETECT_V_ANIMAL";
        public const string STATE_MASK_ENABLE = "STATE_MASK_ENABLE";
        public const string STATE_MASK_TIME = "STATE_MASK_TIME";
        public const string STATE_MASK_RATE = "STATE_MASK_RATE";
        public const string STATE_MASK_SENS = "STATE_MASK_SENS";
        public const string STATE_AREA_CHANGE_ENABLE = "STATE_AREA_CHANGE_ENABLE";
        public const string STATE_AREA_CHANGE_TIME = "STATE_AREA_CHANGE_TIME";
        public const string STATE_AREA_CHANGE_SENS = "STATE_AREA_CHANGE_SENS";
        public const string STATE_DIRT_ENABLE = "STATE_DIRT_ENABLE";
        public const string STATE_DIRT_DETECT_TIME = "STATE_DIRT_DETECT_TIME";
        public const string STATE_DIRT_RATE = "STATE_DIRT_RATE";
        public const string AREA_DISTANCE_WIDTH = "AREA_DISTANCE_WIDTH";
        public const string AREA_DISTANCE_HEIGHT = "AREA_DISTANCE_HEIGHT";
        public const string AREA_OFFSET = "AREA_OFFSET";
        public const string DETECT_MASK_ENABLE = "DETECT_MASK_ENABLE";
        public const string DETECT_MASK_FILE_SELECT = "DETECT_MASK_FILE_SELECT";
        public const string SEARCH_BAD_ENV = "SEARCH_BAD_ENV";
        public const string STATE_DQ_OUTPUT_ENABLE = "STATE_DQ_OUTPUT_ENABLE";
        public const string STATE_DQ_OUTPUT_DELAY_TIME = "STATE_DQ_OUTPUT_DELAY_TIME";

        public const string RELAY_OUT1_NO_ENABLE = "RELAY_OUT1_NO_ENABLE";
        public const string RELAY_OUT2_NO_ENABLE = "RELAY_OUT2_NO_ENABLE";
        public const string RELAY_OUT3_NO_ENABLE = "RELAY_OUT3_NO_ENABLE";
        public const string RELAY_OUT_SELECT_A1 = "RELAY_OUT_SELECT_A1";
        public const string RELAY_OUT_SELECT_A2 = "RELAY_OUT_SELECT_A2";
        public const string RELAY_OUT_SELECT_B1 = "RELAY_OUT_SELECT_B1";
        public const string RELAY_OUT_SELECT_B2 = "RELAY_OUT_SELECT_B2";
        public const string RELAY_OUT_SELECT_AM = "RELAY_OUT_SELECT_AM";
        public const string RELAY_OUT_SELECT_AR = "RELAY_OUT_SELECT_AR";
        public const string RELAY_OUT_SELECT_SO = "RELAY_OUT_SELECT_SO";
        public const string RELAY_OUT_SELECT_DQ = "RELAY_OUT_SELECT_DQ";
        public const string RELAY_OUT_SELECT_TR = "RELAY_OUT_SELECT_TR";
        public const string RELAY_OUT_SELECT_WALLTA = "RELAY_OUT_SELECT_WALLTA";
        public const string RELAY_OUT_SELECT_MAINTETA = "RELAY_OUT_SELECT_MAINTETA";
        public const string GENERIC_ANY_ID_ENABLE = "GENERIC_ANY_ID_ENABLE";
        public const string GENERIC_SENSOR_ID = "GENERIC_SENSOR_ID";
        public const string GENERIC_TR_INTERVAL = "GENERIC_TR_INTERVAL";
        public const string GENERIC_STOP_CD_DELAY_TIME = "GENERIC_STOP_CD_DELAY_TIME";
        public const string GENERIC_DM_ENABLE = "GENERIC_DM_ENABLE";
    }

    /// <summary>
    /// 【クラス】　設定ファイルの列 (RLS-2020S)
    /// </summary>
    public static class RLS2020Enum
    {
        /// <summary>Column of search_userdef.conf per installation situation (= SETTING_SITUATION + 1).</summary>
        public enum E_SEARCH_USERDEF
        {
            RANGE2M_5X20 = (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR + 1,
            RANGE500MM_95X95 = (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR_HIGHRESOLUTION + 1,
            RANGE1M_20X38 = (int)SEARCHUSR_NAMES.SETTING_SITUATION.INDOOR_THROWIN + 1,
            RANGE30M_1520X20 = (int)SEARCHUSR_NAMES.SETTING_SITUATION.OUTDOOR + 1,
        }
    }

    /// <summary>
    /// 【クラス】　通信設定のキー名と値 (keys and values of search_comm.conf)
    /// </summary>
    public static class SEARCHCOMM_NAMES
    {
        /// <summary>Generic output protocol.</summary>
        public enum SETTING_MODE
        {
            UDPUNICAST = 0,
            UDPBROADCAST = 1,
            TCPSERVER = 2,
            UDPTCPSERVERUNICAST = 3,
            UDPTCPSERVERBROADCAST = 4,
        }

        /// <summary>UDP addressing.</summary>
        public enum SETTING_MODEUDPBROAD
        {
            UNICAST = 0,
            BROADCAST = 1,
        }

        public const string GENERIC_ENABLE = "GENERIC_ENABLE";
        public const string GENERIC_MODE = "GENERIC_MODE";
        public const string GENERIC_UDP_IP = "GENERIC_UDP_IP";
        public const string GENERIC_UDP_PORT = "GENERIC_UDP_PORT";
        public const string GENERIC_UDP_SEND_MAX = "GENERIC_UDP_SEND_MAX";
        public const string GENERIC_TCP_IP = "GENERIC_TCP_IP";
        public const string GENERIC_TCP_PORT = "GENERIC_TCP_PORT";
    }
}
