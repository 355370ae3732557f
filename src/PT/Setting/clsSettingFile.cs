/*
 * Defines the login state values and exposes application settings from Properties.Settings.Default
 * as static properties. Path settings that go through FullPath are combined with the executable's
 * folder. Path.Combine returns its second argument when that argument is rooted, so an absolute
 * setting passes through unchanged. Every setter saves the whole settings store immediately.
 */
using System;
using System.IO;

namespace PT.Setting
{
    /// <summary>
    /// ログイン状態（ログイン状態レジスタの値 0/1/2）
    /// </summary>
    public enum LOGIN_MODE
    {
        LOGOFF,
        LOGIN_NORMAL,
        LOGIN_MASTER
    }

    /// <summary>
    /// アプリケーション設定（Properties.Settingsに保存）
    /// 相対パスはexeのフォルダから
    /// </summary>
    public static class clsSettingFile
    {
        private static Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }

        /// <summary>
        /// A relative setting such as Output resolves to the Output folder under the executable's
        /// folder.
        /// </summary>
        private static string FullPath(string strPath)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPath);
        }

        /// <summary>
        /// 測定結果(CSV)の出力フォルダ
        /// </summary>
        public static string SamplingOutputDir
        {
            get { return FullPath(Settings.SamplingOutputDir); }
            // Assigning saves at once, so each change is persisted without a separate save call.
            set { Settings.SamplingOutputDir = value; Settings.Save(); }
        }

        /// <summary>
        /// グラフ画像の前回保存フォルダ
        /// </summary>
        public static string LogBmpSaveDir
        {
            // Returned as stored, without combining it with the executable's folder, unlike
            // SamplingOutputDir.
            get { return Settings.LogBmpSaveDir; }
            set { Settings.LogBmpSaveDir = value; Settings.Save(); }
        }

        /// <summary>
        /// ログCSVの前回保存フォルダ
        /// </summary>
        public static string LogCsvSaveDir
        {
            get { return Settings.LogCsvSaveDir; }
            set { Settings.LogCsvSaveDir = value; Settings.Save(); }
        }

        /// <summary>
        /// 製造番号名ファイル
        /// </summary>
        public static string MFGNameFile
        {
            get { return FullPath(Settings.MFGNameFile); }
        }

        /// <summary>
        /// アニメーションGIFを出力するか
        /// </summary>
        public static bool AnimationGifOutput
        {
            get { return Settings.AnimationGifOutput; }
        }

        /// <summary>
        /// アニメーションGIFの出力フォルダ
        /// </summary>
        public static string AnimationGifOutputDir
        {
            get { return FullPath(Settings.AnimationGifOutputDir); }
        }

        /// <summary>
        /// アニメーションGIF 1ファイルの上限サイズ(byte)
        /// </summary>
        public static long AnimationGifOutputMaxSize
        {
            get { return Settings.AnimationGifOutputMaxSize; }
        }
    }
}
