namespace Utility
{
    /// <summary>
    /// 共通定義
    /// </summary>
    public class ORIGINAL_DEFINES
    {
        /// <summary>
        /// 表示モード（タブのインデックス）
        /// </summary>
        public enum MODE_TYPE
        {
            GRAPH,
            LOG
        }
    }
}
