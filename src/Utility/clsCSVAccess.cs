/*
 * Static helpers for Shift_JIS CSV files: building file names from series, motor capacity and
 * reduction strings, reading a whole file split on commas, deleting a possibly read-only file, and
 * appending one comma-joined line after creating its folder through clsDirectory. Fields are
 * joined and split on bare commas with no quoting, so a field that contains a comma reads back as
 * two fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Utility
{
    public class clsCSVAccess
    {
        /// <summary>
        /// ファイル名取得
        /// </summary>
        /// <param name="strSeriesName"></param>
        /// <param name="strMoterCapacity"></param>
        /// <param name="strReduction"></param>
        /// <returns></returns>
        public static string GetFileName(string strSeriesName, string strMoterCapacity, string strReduction)
        {
            // For example, ("S", "200", "5") returns "S_200_5.csv".
            return strSeriesName + "_" + strMoterCapacity + "_" + strReduction + ".csv";
        }

        /// <summary>
        /// ファイル名取得(IoT仕様対応)
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="strSeriesName"></param>
        /// <param name="strMoterCapacity"></param>
        /// <param name="strReduction"></param>
        /// <returns></returns>
        public static string GetFileName_IoTPara(string paraName, string strSeriesName, string strMoterCapacity, string strReduction)
        {
            // Matches exact parameter names; any other name, null included, falls through to the
            // fixed name below.
            switch (paraName)
            {
                case "IoT仕様パラメータ":
                    return "IoTParameter.csv";
                case "IoT仕様補正係数":
                    return "IoTParameter_" + strSeriesName + "_" + strMoterCapacity + ".csv";
                case "IoT仕様補正係数倍率":
                    return "IoTParameter_" + strSeriesName + "_Mag.csv";
                case "IoT仕様定格トルク":
                    return "IoTParameter_" + strSeriesName + ".csv";
            }

            return "IoTParameter_.csv";
        }


        /// <summary>
        /// ファイル読込
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static List<string[]> Read(string FileName)
        {
            List<string[]> RetData = new List<string[]>();

            try
            {
                // The whole file is read into memory, one string array per line; an empty line
                // gives an array holding one empty string, a trailing newline adds no extra row,
                // and a missing file throws.
                using (StreamReader sr = new StreamReader(FileName, Encoding.GetEncoding("shift_jis")))
                {
                    while (sr.EndOfStream == false)
                    {
                        string line = sr.ReadLine();
                        RetData.Add(line.Split(','));
                    }
                }
            }
            catch
            {
                throw;
            }

            return RetData;
        }

        /// <summary>
        /// ファイル削除
        /// </summary>
        /// <param name="FileName"></param>
        public static void DeleteFile(string FileName)
        {
            // A missing file is not an error; the call just returns.
            if (File.Exists(FileName) == false)
            {
                //ファイルが存在しない
                return;
            }

            //ファイルをすべて削除する
            File.SetAttributes(FileName, FileAttributes.Normal);
            // Attributes are reset first because File.Delete fails on a read-only file.
            File.Delete(FileName);
        }

        /// <summary>
        /// ファイル書込み 
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Data"></param>
        public static void Write(string FileName, params string[] Data)
        {
            // The writer opens in append mode, creating the file if needed, so each call adds one
            // line at the end.
            try
            {
                // フォルダの生成
                clsDirectory.CreateFromFileName(FileName);

                //using節電が終了したときにクラス内が閉じられます
                using (StreamWriter sr = new StreamWriter(FileName, true, Encoding.GetEncoding("Shift_JIS")))
                {
                    // strData starts as null so the first field gets no comma; with no fields at
                    // all, WriteLine(null) writes only a line break.
                    string strData = null;
                    foreach (string str in Data)
                    {
                        // Every field after the first is preceded by a comma, empty ones too. For
                        // example, ("", "a") writes ",a".
                        if (strData != null)
                        {
                            strData += ",";
                        }
                        strData += str;
                    }
                    sr.WriteLine(strData);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
