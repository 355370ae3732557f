/*
 * Loads Setting.zip from the executable's folder: it extracts the archive into a unique temporary
 * folder, reads its CSV files and deletes the folder in finally. RegisterMap and IoTParameter come
 * from fixed files. Then, for each IoTParameter row, a coefficient file named from that row's
 * series, capacity and reduction columns is read and stored under the row's product code. Skip(1)
 * drops each file's heading row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Utility;

namespace PT.Setting
{
    /// <summary>
    /// 設定ファイル(Setting.zip)の読込
    /// レジスタマップとIoT仕様パラメータ（補正係数を含む）を保持する
    /// </summary>
    public class clsSettingZipFile
    {
        /// <summary>
        /// レジスタマップ（名称,グループ,種別,アドレス,個数,倍率,型）
        /// </summary>
        public List<string[]> RegisterMap { get; private set; } = new List<string[]>();

        /// <summary>
        /// IoT仕様パラメータ（製品コード,形番,シリーズ,容量,減速比,効率,回転数50,回転数60）
        /// </summary>
        public List<string[]> IoTParameter { get; private set; } = new List<string[]>();

        /// <summary>
        /// 製品コード毎のIoT仕様補正係数（周波数,a,b,c）
        /// </summary>
        public Dictionary<string, List<string[]>> IoTCoefficient { get; private set; } = new Dictionary<string, List<string[]>>();

        /// <summary>
        /// exeと同じフォルダのSetting.zipを一時フォルダに展開して読み込む
        /// </summary>
        public void Load()
        {
            string strTempDir = Path.Combine(Path.GetTempPath(), "PT_Setting_" + Guid.NewGuid().ToString("N"));
            clsDirectory.Create(strTempDir);
            try
            {
                new FastZip().ExtractZip(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.zip"), strTempDir, null);

                // 各ファイルの1行目は見出し
                RegisterMap = clsCSVAccess.Read(Path.Combine(strTempDir, "RegisterMap.csv")).Skip(1).ToList();
                IoTParameter = clsCSVAccess.Read(Path.Combine(strTempDir, clsCSVAccess.GetFileName_IoTPara("IoT仕様パラメータ", "", "", ""))).Skip(1).ToList();
                IoTCoefficient = new Dictionary<string, List<string[]>>();
                foreach (string[] row in IoTParameter)
                {
                    string strFile = clsCSVAccess.GetFileName_IoTPara("IoT仕様補正係数", row[2], row[3], row[4]);
                    // Keyed by column 0, so a repeated product code overwrites the earlier list. A
                    // missing coefficient file throws out of Load after RegisterMap and
                    // IoTParameter have already been replaced.
                    IoTCoefficient[row[0]] = clsCSVAccess.Read(Path.Combine(strTempDir, strFile)).Skip(1).ToList();
                }
            }
            finally
            {
                clsDirectory.Delete(strTempDir);
            }
        }
    }
}
