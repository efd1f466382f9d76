using System;

namespace RLSManager
{
    /// <summary>
    /// パフォーマンス設定
    /// </summary>
    public static class PERFORMANCE
    {
        /// <summary>
        /// 通常
        /// </summary>
        public const int NORMAL = 0;

        /// <summary>
        /// 中
        /// </summary>
        public const int MIDDLE = 1;

        /// <summary>
        /// 低
        /// </summary>
        public const int LOW = 2;
    }

    /// <summary>
    /// 表示単位
    /// </summary>
    public static class UNIT
    {
        /// <summary>
        /// m
        /// </summary>
        public const int METER = 0;

        /// <summary>
        /// ft
        /// </summary>
        public const int FEET = 1;
    }

    /// <summary>
    /// 設定小フォルダ
    /// </summary>
    public static class ConfigPaths
    {
        /// <summary>
        /// 設定配下プラグインフォルダ
        /// </summary>
        public const String FOLDER_PLUGIN = @"plugin";

        /// <summary>
        /// 設定配下プラグイン-デバイスフォルダ
        /// </summary>
        public const String FOLDER_PLUGIN_DETECTOR = @"plugin\detector";

        /// <summary>
        /// 設定フォルダ(相対パス)
        /// </summary>
        public const String FOLDER_CONFIG = @"conf";

        /// <summary>
        /// デバイスフォルダ(相対パス)
        /// </summary>
        public const String FOLDER_DETECTOR = @"detector";

        /// <summary>
        /// 設定配下フォルダ
        /// </summary>
        public const String FOLDER_GROUP = @"info";

        /// <summary>
        /// 画面設定パス
        /// </summary>
        public const String PATH_CONFIG_FORM = @"conf\formConfig.xml";

        /// <summary>
        /// 開発設定パス
        /// </summary>
        public const String PATH_CONFIG_DEVELOP = @"conf\devConfig.xml";

        /// <summary>
        /// ドッキング設定ファイル名
        /// </summary>
        public const String PATH_CONFIG_DOCKING = @"conf\docking.xml";

        /// <summary>
        /// オプション設定パス
        /// </summary>
        public const String PATH_CONFIG_OPTION = @"conf\option.xml";
    }

    /// <summary>
    /// 保存状態
    /// </summary>
    public static class SAVE_STATUS
    {
        /// <summary>
        /// 通常
        /// </summary>
        public const int NORMAL = 0;

        /// <summary>
        /// 記録中
        /// </summary>
        public const int RECORDING = 1;

        /// <summary>
        /// 保存中
        /// </summary>
        public const int SAVING = 2;
    }

    /// <summary>
    /// カラーモード
    /// </summary>
    public static class COLORMODE
    {
        /// <summary>
        /// ファーム1.1以上
        /// </summary>
        public const int TYPE1 = 0;

        /// <summary>
        /// ファーム1.1未満
        /// </summary>
        public const int TYPE2 = 1;
    }

    /// <summary>
    /// OBJECT形状
    /// </summary>
    public static class OBJECTSHAPE
    {
        /// <summary>
        /// 丸
        /// </summary>
        public const int CIRCLE = 0;

        /// <summary>
        /// 長方形
        /// </summary>
        public const int OBJECT = 1;
    }

    /// <summary>
    /// 検知エリア枠線モード
    /// </summary>
    public static class DRAWEDGEDETECTIONAREA
    {
        /// <summary>
        /// 階段状
        /// </summary>
        public const int STEP = 0;

        /// <summary>
        /// 境界線
        /// </summary>
        public const int EDGE = 1;
    }

    public static class RLSRegistries
    {
        public const string SECTION = @"\";
        public const string DIR_ALVARO = @"Software\ALVARO";
        public const string DIR_RLS2 = @"Software\ALVARO\REDSCAN Manager2";
        public const string DIR_SECURITY = @"Software\ALVARO\REDSCAN Manager2\Security";
        public const string PRM_HIDE = @"Hide";
        public const string PRM_USERID = @"UserID";
        public const string PRM_PASSWORD = @"Password";
    }
}
