using System.Collections.Generic;

namespace RS485_Sample.ThreadClass
{
    /// <summary>
    /// スレッド生成パラメータ
    /// </summary>
    public class clsThreadParameter
    {
        /// <summary>
        /// スレッド名
        /// </summary>
        public string strThreadName;
    }

    /// <summary>
    /// 受信完了通知（正常時はデータ部、異常時は受信電文全体とエラー内容）
    /// </summary>
    public delegate void OnDataRecved(List<byte> lstData, int ErrCode, string ErrMsg);
}
