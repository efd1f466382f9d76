using System;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 【クラス】　マスク設定 (one mask file)
    /// </summary>
    /// <remarks>
    /// A ListTable file: NAME, ENABLE (0/1), DETECT (0 = mask, 1 = alarm areas), SIZE (cell size, mm), ROW, COLUMN,
    /// then ROW lines CELL with COLUMN comma-separated cell codes (0-3 alarm areas A2, A1, B1, B2; 14 mask;
    /// MASKING_AREA.NONE).
    /// </remarks>
    public class MaskingSetting
    {
        private const string NAME = "NAME";
        private const string ENABLE = "ENABLE";
        private const string DETECT = "DETECT";
        private const string SIZE = "SIZE";
        private const string ROW = "ROW";
        private const string COLUMN = "COLUMN";
        private const string CELL = "CELL";

        private readonly string _path;

        /// <summary>Mask name.</summary>
        public string Name { get; set; }
        /// <summary>1 when the mask is used.</summary>
        public int Enable { get; set; }
        /// <summary>0 = mask, 1 = alarm areas.</summary>
        public int Detect { get; set; }
        /// <summary>Cell size (mm).</summary>
        public int Size { get; }
        /// <summary>Number of cell rows.</summary>
        public int Row { get; }
        /// <summary>Number of cell columns.</summary>
        public int Column { get; }
        /// <summary>Cell codes, [Row, Column].</summary>
        public byte[,] Cell { get; set; }

        /// <summary>
        /// 【関数】　ファイルを読み込む
        /// </summary>
        /// <param name="path">file path</param>
        public MaskingSetting(string path)
        {
            _path = path;
            ListTable table = new ListTable();
            table.LoadFile(path, 1);
            Name = table.GetValue(NAME) ?? "";
            Enable = int.Parse(table.GetValue(ENABLE));
            Detect = int.Parse(table.GetValue(DETECT));
            Size = int.Parse(table.GetValue(SIZE));
            Row = int.Parse(table.GetValue(ROW));
            Column = int.Parse(table.GetValue(COLUMN));
            Cell = new byte[Row, Column];
            int i = 0;
            foreach (SingleTable line in table)
            {
                if (line.Name != CELL)
                    continue;
                byte[] cells = Array.ConvertAll(line.Value.Split(','), byte.Parse);
                for (int j = 0; j < Column; j++)
                    Cell[i, j] = cells[j];
                i++;
            }
        }

        /// <summary>
        /// 【関数】　複製する (the copy writes to the same file)
        /// </summary>
        public MaskingSetting DeepCopy()
        {
            MaskingSetting copy = (MaskingSetting)MemberwiseClone();
            copy.Cell = (byte[,])Cell.Clone();
            return copy;
        }

        /// <summary>
        /// 【関数】　読み込んだファイルに書き込む
        /// </summary>
        public void WriteFile()
        {
            ListTable table = new ListTable();
            table.Add(NAME, Name);
            table.Add(ENABLE, Enable.ToString());
            table.Add(DETECT, Detect.ToString());
            table.Add(SIZE, Size.ToString());
            table.Add(ROW, Row.ToString());
            table.Add(COLUMN, Column.ToString());
            byte[] cells = new byte[Column];
            for (int i = 0; i < Row; i++)
            {
                for (int j = 0; j < Column; j++)
                    cells[j] = Cell[i, j];
                table.Add(CELL, string.Join(",", cells));
            }
            table.SaveToFile(_path);
        }
    }
}
