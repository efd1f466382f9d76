/*
 * Holds the display switches (scan area, detection area, area lines, sensor mark fill, vertical
 * and horizontal flip, rotation) as public fields and round-trips them through an XML file with
 * XmlFileIO. The constructor sets defaults, ReadConfiguration then overwrites them from a
 * deserialized copy, and SaveConfiguration writes the current field values to the given path.
 */
using System;
using System.Xml.Serialization;
using Alvaro.Utils.IO;

namespace RLSManager
{
    /// <summary>
    /// RLSManager設定XMLデータ
    /// </summary>
    public class RLSManagerFormConfiguration
    {
        /// <summary>
        /// スキャンエリア表示設定
        /// </summary>
        public Boolean ShowScanArea;

        /// <summary>
        /// 検知エリア表示設定
        /// </summary>
        public Boolean ShowDetectionArea;

        /// <summary>
        /// エリア枠線表示設定
        /// </summary>
        public Boolean ShowAreaLine;

        /// <summary>
        /// センサマークの塗りつぶし
        /// </summary>
        public Boolean DrawInsideMob;

        /// <summary>
        /// 上下反転
        /// </summary>
        public Boolean UpReverse;

        /// <summary>
        /// 左右反転
        /// </summary>
        public Boolean LeftReverse;

        /// <summary>
        /// 回転表示
        /// </summary>
        public Boolean RotReverse;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RLSManagerFormConfiguration()
        {
            // Defaults are all display options on and all flips and rotation off; they stay in
            // effect whenever ReadConfiguration fails.
            this.ShowScanArea = true;
            this.ShowDetectionArea = true;
            this.ShowAreaLine = true;
            this.DrawInsideMob = true;
            this.UpReverse = false;
            this.LeftReverse = false;
            this.RotReverse = false;
        }

        /// <summary>
        /// XMLへの書き込みメソッド
        /// </summary>
        public void SaveConfiguration(String path)
        {
            XmlFileIO.SerializeSaveXmlToFile(path, (typeof(RLSManagerFormConfiguration)), this);
        }

        /// <summary>
        /// XMLから読み込みメソッド
        /// </summary>
        public void ReadConfiguration(String path)
        {
            // Any exception from reading, casting or a null result is swallowed and leaves the
            // current values unchanged; the fields are copied only after deserialization succeeds,
            // so a failure never leaves a half-copied state.
            try
            {
                // Deserializes into a separate instance and copies field by field, so callers
                // holding a reference to this object see the loaded values.
                RLSManagerFormConfiguration conf = (RLSManagerFormConfiguration)XmlFileIO.DeserializeXmlFromFile(path, (typeof(RLSManagerFormConfiguration)));

                this.ShowScanArea = conf.ShowScanArea;
                this.ShowDetectionArea = conf.ShowDetectionArea;
                this.ShowAreaLine = conf.ShowAreaLine;
                this.DrawInsideMob = conf.DrawInsideMob;
                this.UpReverse = conf.UpReverse;
                this.LeftReverse = conf.LeftReverse;
                this.RotReverse = conf.RotReverse;
            }
            catch
            {
            }
        }
    }
}
