/*
 * Holds two plain field bags passed into ILaserDetector calls: SaveSettings configures SaveData,
 * and CommRequests gives the flags for Connect.
 */
namespace Alvaro.RLSManager.Plugins
{
    public class SaveSettings
    {
        public int SaveCount;
        public bool SaveLayerNumber;
        public bool SaveLayer1;
        public bool SaveLayer2;
        public bool SaveLayer3;
        public bool SaveLayer4;
        public bool SaveRDEnable;
        public bool SaveD1Enable;
        public bool SaveD2Enable;
        public bool SaveL1Enable;
        public bool SaveL2Enable;
        public bool SaveSameFile;
        public bool SaveFormatStepisColumn;
    }

    public class CommRequests
    {
        public bool RD;
        public bool D1;
        public bool D2;
        public bool LV;
        public bool L2;
        public bool LS;

        /// <summary>
        /// Leaves every flag at false, so callers set only the ones they want.
        /// </summary>
        public CommRequests()
        { }
    }
}
