/*
 * Maps manufacturing numbers to display names stored as CSV rows. Load keeps rows with at least
 * two fields, taking the first as the number and the second as the name, and ignores extra fields.
 * Save rewrites the file by deleting it and writing one row per entry.
 */
using System.Collections.Generic;
using System.Linq;
using Utility;

namespace PT.Setting
{
    /// <summary>
    /// 製造番号と製造番号名の対応（製造番号,名称のCSVファイル）
    /// </summary>
    public class clsMFGNameFile
    {
        public string MFGNo { get; set; }
        public string MFGName { get; set; }

        public clsMFGNameFile(string no, string name)
        {
            MFGNo = no;
            MFGName = name;
        }

        /// <summary>
        /// ファイル読込
        /// </summary>
        public static List<clsMFGNameFile> Load(string FileName)
        {
            return clsCSVAccess.Read(FileName).Where(n => n.Length >= 2).Select(n => new clsMFGNameFile(n[0], n[1])).ToList();
        }

        /// <summary>
        /// ファイル書込み（全件書き直し）
        /// </summary>
        public static void Save(string FileName, clsMFGNameFile[] Data)
        {
            // With an empty array the file is only deleted.
            clsCSVAccess.DeleteFile(FileName);
            foreach (clsMFGNameFile item in Data)
            {
                clsCSVAccess.Write(FileName, item.MFGNo, item.MFGName);
            }
        }
    }
}
