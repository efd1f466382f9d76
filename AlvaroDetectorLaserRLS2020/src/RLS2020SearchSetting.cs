using System;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 【クラス】　初期検知エリア (the initial, largest detection area; read only)
    /// </summary>
    /// <remarks>
    /// A ListTable file: TOTAL_STEP, ACTIVE_STEP and DISTANCE, the distance (mm) of every step, comma separated.
    /// </remarks>
    public class RLS2020SearchInit
    {
        protected const string TOTAL_STEP = "TOTAL_STEP";
        protected const string ACTIVE_STEP = "ACTIVE_STEP";
        protected const string DISTANCE = "DISTANCE";

        /// <summary>The file read.</summary>
        protected readonly string _path;

        /// <summary>Number of steps of a scan.</summary>
        public int TotalStep { get; }
        /// <summary>Number of steps that carry an own area point.</summary>
        public int ActiveStep { get; }
        /// <summary>Distance (mm) of each step, TotalStep values.</summary>
        public int[] Distance { get; }

        /// <summary>
        /// 【関数】　ファイルを読み込む
        /// </summary>
        /// <param name="path">file path</param>
        public RLS2020SearchInit(string path)
        {
            _path = path;
            ListTable table = new ListTable();
            table.LoadFile(path, 1);
            TotalStep = int.Parse(table.GetValue(TOTAL_STEP));
            ActiveStep = int.Parse(table.GetValue(ACTIVE_STEP));
            Distance = Array.ConvertAll(table.GetValue(DISTANCE).Split(','), int.Parse);
        }
    }

    /// <summary>
    /// 【クラス】　検知エリア設定 (the detection area, read and written)
    /// </summary>
    public class RLS2020SearchSetting : RLS2020SearchInit
    {
        /// <summary>
        /// 【関数】　ファイルを読み込む
        /// </summary>
        /// <param name="path">file path</param>
        public RLS2020SearchSetting(string path) : base(path)
        {
        }

        /// <summary>
        /// 【関数】　読み込んだファイルに書き込む
        /// </summary>
        public void WriteFile()
        {
            ListTable table = new ListTable();
            table.Add(TOTAL_STEP, TotalStep.ToString());
            table.Add(ACTIVE_STEP, ActiveStep.ToString());
            table.Add(DISTANCE, string.Join(",", Distance));
            table.SaveToFile(_path);
        }
    }
}
