/*
 * Keeps an ordered list of name/value string pairs with lookup by name, and reads and writes that
 * list as a tab-separated ASCII text file. Find is the single lookup behind GetValue, ChangeValue
 * and Remove. It returns the first entry whose name compares equal, so duplicate names can exist
 * but only the first is reachable by name. Add, Remove and the copying constructor swallow
 * exceptions instead of reporting them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.IO;

namespace Alvaro.Utils.Lists
{
    /// <summary>
    /// 【クラス】　リスト構造テーブル
    /// SingleTable クラスのリストです。
    /// </summary>
    public class ListTable : Collection<SingleTable>
    {
        /// <summary>
        /// 【関数】　クラスの初期化
        /// コンストラクタを定義
        /// </summary>
        public ListTable()
        {
        }

        public ListTable(ListTable list)
        {
            // Copies each pair into a new SingleTable, so later edits to either list do not affect
            // the other. A null list makes the loop throw, which is caught and leaves this list
            // empty.
            try
            {
                this.Clear();
                foreach (SingleTable ps in list.Items)
                {
                    this.Add(ps.Name, ps.Value);
                }
            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// 【関数】　リストに新しいパラメータを追加
        /// </summary>
        /// <param name="name">パラメータ名</param>
        /// <param name="value">パラメータ値</param>
        /// <returns></returns>
        /// <remarks>
        /// 引数  ： name : 追加するパラメータ名を指定
        ///        value : 追加するパラメータ値を指定
        /// 
        /// 戻り値： void
        /// </remarks>
        public void Add(string name, string value)
        {
            try
            {
                base.Add(new SingleTable(name, value));
            }
            catch (Exception ex)
            {
                
            }
        }
        /// <summary>
        /// 【関数】　テーブルから指定した名前を検索し、見つかったレコードを削除す
        /// </summary>
        /// <param name="name">削除する名前</param>
        /// <returns></returns>
        /// <remarks>
        /// 引数  ： name : 削除する名前
        /// 
        /// 戻り値： void
        /// </remarks>
        public void Remove(string name)
        {
            try
            {
                // When the name is not found, Find returns null, and removing null from the
                // collection does nothing unless a null entry is present.
                base.Remove(this.Find(name));
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// 【関数】　指定した名前のパラメータを修正
        /// </summary>
        /// <param name="name">修正するパラメータ名</param>
        /// <param name="value">修正する値</param>
        /// <returns></returns>
        /// <remarks>
        /// 引数  ： name : 修正するパラメータ名
        ///        value : 修正する値
        /// 
        /// 戻り値： void
        /// 
        /// 在位値がなかった場合は、無視。
        /// </remarks>
        public void ChangeValue(string name, string value)
        {
            // A null value leaves the entry untouched, and an unknown name is ignored. Neither
            // case adds a new entry.
            if (null == value)
                return;

            SingleTable table = this.Find(name);
            if(null != table)
                table.Value = value;
        }
        /// <summary>
        /// 【関数】　指定した名前に対する値を取得
        /// </summary>
        /// <param name="name">取得するパラメータ名</param>
        /// <returns></returns>
        /// <remarks>
        /// 引数  ： name : 取得するパラメータ名
        /// 
        /// 戻り値： 指定した名称で定義されている設定値
        /// 
        /// ただし、見つからなかった場合はnullを返す
        /// </remarks>
        public string GetValue(string name)
        {
            SingleTable skey = this.Find(name);
            if (null == skey)
                return null;
            else
                return skey.Value;
        }

        /// <summary>
        /// 【関数】　指定した名前に対するパラメータを取得
        /// </summary>
        /// <param name="name">検索するパラメータ名</param>
        /// <returns></returns>
        /// <remarks>
        /// 引数  ： name : 取得するパラメータ名
        /// 
        /// 戻り値： 検索したパラメータ
        /// </remarks>
        public SingleTable Find(string name)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                // CompareTo is a culture-sensitive comparison that returns 0 on a match. An entry
                // with a null Name throws here, while a null name argument matches nothing,
                // because any string compares greater than null.
                if (this.Items[i].Name.CompareTo(name) == 0)
                {
                    return this.Items[i];
                }
            }
            return null;
        }



        /// <summary>
        /// ファイルをインポートする
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="column">読み込んでよいデータ</param>
        public void LoadFile(string path, int column = 1)
        {
            // A missing file returns before Clear, so the current contents survive. An existing
            // file replaces them entirely.
            if (!File.Exists(path))
                return;

            this.Clear();

            using (StreamReader sr = new StreamReader(path, Encoding.ASCII))
            {
                while (0 <= sr.Peek())
                {
                    // Example with column 1: 'host<TAB>abc' adds (host, abc). With column 2, the
                    // same line has only two fields, so it falls to the name-only branch and adds
                    // (host, "").
                    string[] line = sr.ReadLine().Split('\t');
                    if (line.Length > column)
                    {
                        this.Add(line[0], line[column]);
                    }
                    else
                    {
                        // Only a single-field line starting with # is skipped. An empty line
                        // compares unequal to # and is kept as an entry with an empty name and
                        // value, and '#a<TAB>b' is loaded as a normal pair.
                        if (line.Length == 1 && string.Compare(line[0], 0, "#", 0, 1) == 0)
                        {
                            // コメントなので何もしない
                        }
                        else
                        {
                            // 値の無い行は名前だけを持つ
                            this.Add(line[0], "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ファイルを保存する
        /// </summary>
        /// <param name="path">ファイルパス</param>
        public void SaveToFile(string path)
        {
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.ASCII))
            {
                string boxline;
                foreach (SingleTable st in this.Items)
                {
                    // These branches mirror LoadFile, so a round trip keeps blank lines and
                    // name-only lines. A null Value falls to the last branch and writes the name
                    // followed by a tab.
                    if (st.Name == "" && st.Value == "")
                    {
                        boxline = "";
                    }
                    else if (st.Value == "")
                    {
                        boxline = st.Name;
                    }
                    else
                    {
                        boxline = st.Name + "\t" + st.Value;
                    }
                    sw.WriteLine(boxline);
                }
            }
        }

        /// <summary>
        /// 指定リストを現在のリストにマージを行う
        /// </summary>
        /// <param name="src">指定リストテーブル</param>
        public void MergeListTable(ListTable src)
        {
            // Only names already in this list are updated, each from the first matching entry in
            // src. Names found only in src are not added, and a null value in src keeps the
            // current value.
            for (int i = 0; i < Items.Count; i++)
            {
                foreach (SingleTable skey in src.Items)
                {
                    if (Items[i].Name.CompareTo(skey.Name) == 0)
                    {
                        if ( null != skey.Value)
                            Items[i].Value = skey.Value;

                        break;
                    }
                }
            }
        }
    }


}
