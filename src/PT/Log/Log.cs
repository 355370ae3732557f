/*
 * Appends one line per call to a per-day file named like yyyyMMdd.log in the Log folder beside the
 * executable, encoded as Shift_JIS. A static lock serializes directory creation and the append
 * across all instances and threads.
 */
using System;
using System.IO;
using System.Text;

namespace PT.Log
{
    /// <summary>
    /// 通信ログ出力（exeと同じフォルダのLog\に日毎のファイルを作成して追記）
    /// </summary>
    public class Log
    {
        private static readonly object m_Lock = new object();

        /// <summary>
        /// 1行追記する
        /// </summary>
        /// <param name="strData"></param>
        public void LogOutput(string strData)
        {
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            lock (m_Lock)
            {
                Utility.clsDirectory.CreateFromFileName(strFile);
                File.AppendAllText(strFile, strData + Environment.NewLine, Encoding.GetEncoding("shift_jis"));
            }
        }
    }
}
