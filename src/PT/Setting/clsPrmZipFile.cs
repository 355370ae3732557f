/*
 * Reads one CSV entry from Parameter.zip beside the executable. The entry is extracted into a
 * uniquely named temporary folder and parsed with clsCSVAccess. The folder is removed in finally,
 * including when the entry is missing or reading throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Utility;

namespace PT.Setting
{
    /// <summary>
    /// 初期設定ファイル(Parameter.zip)の読込
    /// </summary>
    public class clsPrmZipFile
    {
        /// <summary>
        /// Parameter.zip内の指定ファイルをCSVとして読み込む
        /// </summary>
        /// <param name="fileName">ファイル名（シリーズ_容量_減速比.csv）</param>
        /// <param name="lstData">読込データ</param>
        /// <returns>false:ファイルが存在しない</returns>
        public bool Load(string fileName, out List<string[]> lstData)
        {
            // lstData stays null on every false return, so callers must check the result before
            // using the list.
            lstData = null;
            string strZip = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameter.zip");
            if (!File.Exists(strZip))
            {
                return false;
            }

            // The GUID in the folder name keeps repeated or concurrent calls from sharing a
            // folder.
            string strTempDir = Path.Combine(Path.GetTempPath(), "PT_Parameter_" + Guid.NewGuid().ToString("N"));
            clsDirectory.Create(strTempDir);
            try
            {
                using (ZipFile zip = new ZipFile(strZip))
                {
                    ZipEntry entry = zip.GetEntry(fileName);
                    if (entry == null)
                    {
                        return false;
                    }

                    string strFile = Path.Combine(strTempDir, "Parameter.csv");
                    using (Stream src = zip.GetInputStream(entry))
                    using (FileStream dst = File.Create(strFile))
                    {
                        src.CopyTo(dst);
                    }
                    lstData = clsCSVAccess.Read(strFile);
                    return true;
                }
            }
            finally
            {
                clsDirectory.Delete(strTempDir);
            }
        }
    }
}
