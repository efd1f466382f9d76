/*
 * Appends timestamped lines to a UTF-8 log file through one StreamWriter that stays open from
 * construction until Release.
 */
using System;
using System.Text;
using System.IO;

namespace Alvaro.Utils.Logs
{
    /// <summary>
    /// ログを行うクラス
    /// </summary>
    public class Logger
    {
        /// <summary>フラグ指示</summary>
        public enum Flags
        {
            /// <summary>通常のログ</summary>
            NORMAL = 0,
            /// <summary>エラーログ</summary>
            ERROR = 1
        }

        /// <summary>ログファイルのパス</summary>
        protected string _filePath;
        /// <summary>ファイル書き込み</summary>
        protected StreamWriter _strWriter;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="file_path">ログファイルパス</param>
        /// <returns></returns>
        public Logger(string file_path)
        {
            _filePath = file_path;
            // Append mode keeps earlier log content. The file stays open until Release, and
            // written lines may sit in the writer's buffer until then.
            _strWriter = new StreamWriter(_filePath, true, Encoding.UTF8);
        }
        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="flag">Flagsを参考にしてください</param>
        /// <param name="message">メッセージ</param>
        /// <returns></returns>
        public void Write(int flag, string message)
        {
            DateTime date = DateTime.Now;
            string inLine = date.ToString("[yyyy/MM/dd HH:mm:ss] ");
            // A flag other than 0 or 1 gets no tag, so the line holds only the timestamp and the
            // message.
            switch (flag)
            {
                case (int)Flags.NORMAL:
                    inLine += "[NORMAL] ";
                    break;
                case (int)Flags.ERROR:
                    inLine += "[ERROR] ";
                    break;
            }
            inLine += message;
            _strWriter.WriteLine(inLine);
        }
        /// <summary>
        /// ログを解放する
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 必ず呼び出してください
        /// </remarks>
        public void Release()
        {
            // Disposing flushes buffered lines to the file. A Write after this throws
            // ObjectDisposedException.
            _strWriter.Dispose();
        }
    }
}
