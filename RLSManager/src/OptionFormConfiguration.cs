/*
 * Holds the display options as plain values and copies them for editing. It persists them in two
 * places: every option except LoginHide goes to an XML file, while LoginHide goes only through
 * RLSRegistryCtrl. A new option must therefore be added to Clone and LoadFormFile as well as here.
 */
using System;
using System.Xml.Serialization;
using Alvaro.Utils.IO;
using Alvaro.OriginalCtrl.Login;


namespace RLSManager
{
    public class OptionFormConfiguration : ICloneable
    {
        private int _ColorMode;
        public int ColorMode
        {
            get { return _ColorMode; }
            set { _ColorMode = value; }
        }

        private int _Unit;
        public int Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private int _PerFormance; //安定性
        public int Performance
        {
            get { return _PerFormance; }
            set { _PerFormance = value; }
        }

        private int _ObjectShap;
        public int ObjectShape
        {
            get { return _ObjectShap; }
            set { _ObjectShap = value; }
        }

        private bool _PropertiesHide;
        public bool PropertiesHide
        {
            get { return _PropertiesHide; }
            set { _PropertiesHide = value; }
        }

        private int _DrawEdgeDetectionArea; //検知エリアを描画する。
        public int DrawEdgeDetectionArea
        {
            get { return _DrawEdgeDetectionArea; }
            set { _DrawEdgeDetectionArea = value; }
        }

        private bool _LoginHide;
        /// <summary>
        /// Left out of the XML file; SaveToXmlFile and LoadFormFile move this value through the
        /// registry instead.
        /// </summary>
        [XmlIgnore]
        public bool LoginHide
        {
            get { return _LoginHide; }
            set { _LoginHide = value; }
        }



        /// <summary>
        /// DrawEdgeDetectionArea is not set here and keeps the int default of 0, so every option
        /// starts at its first choice.
        /// </summary>
        public OptionFormConfiguration()
        {
            ColorMode = COLORMODE.TYPE1;
            Unit = UNIT.METER;
            Performance = PERFORMANCE.NORMAL;
            ObjectShape = OBJECTSHAPE.CIRCLE;
            LoginHide = false;
            PropertiesHide = false;
        }

        #region ICloneable メンバ

        /// <summary>
        /// All properties are value types, so the copy shares nothing with the original.
        /// </summary>
        public object Clone()
        {
            return new OptionFormConfiguration() 
            {
                ColorMode = this.ColorMode, 
                Unit = this.Unit,
                Performance = this.Performance,
                ObjectShape = this.ObjectShape,
                PropertiesHide = this.PropertiesHide,
                DrawEdgeDetectionArea = this.DrawEdgeDetectionArea,
                LoginHide= this.LoginHide,
            };
        }

        #endregion

        public void SaveToXmlFile(string path)
        {
            // The registry write runs only after the XML save returns; if serialization throws,
            // LoginHide is not stored either.
            XmlFileIO.SerializeSaveXmlToFile(path, typeof(OptionFormConfiguration), this);

            RLSRegistryCtrl rgcon = new RLSRegistryCtrl();
            rgcon.SetLoginFormHide(LoginHide);
        }

        public void LoadFormFile(string path)
        {
            // Every failure is swallowed. If deserialization fails, this object keeps its current
            // values. If only the registry read fails, the XML values are already applied but
            // LoginHide is not.
            try
            {
                var conf = (OptionFormConfiguration)XmlFileIO.DeserializeXmlFromFile(path, typeof(OptionFormConfiguration));
                this.ColorMode = conf.ColorMode;
                this.Unit = conf.Unit;
                this.Performance = conf.Performance;
                this.ObjectShape = conf.ObjectShape;
                this.PropertiesHide = conf.PropertiesHide;
                this.DrawEdgeDetectionArea = conf.DrawEdgeDetectionArea;
              
                RLSRegistryCtrl rgcon = new RLSRegistryCtrl();
                LoginHide=rgcon.IsLoginFormHide();

            }
            catch 
            {
            }

        }

    }
}
