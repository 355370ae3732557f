/*
 * Classifies a string by its Shift_JIS byte count: one byte per character means only half-width
 * characters, and two bytes per character means only full-width ones.
 */
using System.Text;

namespace Utility
{
    public class clsUtility
    {
        /// <summary>
        /// 半角の文字列かどうかチェック
        /// </summary>
        /// <param name="strSrc"></param>
        /// <returns>1:半角文字列 */ 0:半角文字列以外</returns>
        public static bool IsHankakuOnly(string strSrc)
        {
            // An empty string passes both tests (0 bytes, 0 characters), so running the full-width
            // test first makes IsHankakuOnly return false for it.
            if (isZenkaku(strSrc))
            {
                return false;
            }

            return isHankaku(strSrc);
        }

        /// <summary>
        /// 全角文字チェック
        /// </summary>
        /// <param name="strSrc"></param>
        /// <returns>1:全角文字 */ 0:半角文字や数値は除く</returns>
        private static bool isZenkaku(string strSrc)
        {
            Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            int SJISlen = enc.GetByteCount(strSrc);

            // A mixed string, such as one half-width and one full-width character, has 3 bytes for
            // 2 characters and fails both tests; a null string throws.
            if (SJISlen == (strSrc.Length * 2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 半角文字チェック
        /// </summary>
        /// <param name="strSrc"></param>
        /// <returns>1:半角文字 */ 0:全角文字/全角数字/漢字/ 等</returns>
        private static bool isHankaku(string strSrc)
        {
            Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            int SJISlen = enc.GetByteCount(strSrc);

            if (SJISlen == (strSrc.Length))
            {
                return true;
            }

            return false;
        }
    }
}
