/*
 * Holds the received values of one chart channel as a time-stamped list, oldest first. Every
 * member that writes or reads locks the same list, and reads return array copies, so a caller on
 * another thread can iterate without holding the lock. When IsDataAutoRemove is set, the oldest
 * entries are dropped to keep the count at ValueNum_Max.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PT
{
    /// <summary>
    /// グラフ1チャンネル分の受信データ
    /// 通信スレッドで追加し、UIスレッドで読み出すため排他する
    /// </summary>
    public class ChannelInfo
    {
        /// <summary>
        /// チャンネル種別（frmMainのチャンネル順）
        /// </summary>
        public enum EEnum
        {
            CHA,
            CURRENT,
            CHB,
            CHC,
            WATER
        }

        /// <summary>
        /// 受信データ1件
        /// </summary>
        public class AnalogData
        {
            public string Value { get; set; }
            public DateTime Date { get; set; }
        }

        /// <summary>
        /// Guarded by locking on the list itself in every member that touches it.
        /// </summary>
        private readonly List<AnalogData> m_lstData = new List<AnalogData>();

        /// <summary>
        /// チャンネル名（単位付き）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// グラフ描画時のオフセット
        /// </summary>
        public int ValueOffset { get; set; }

        /// <summary>
        /// 保持するデータ数の上限
        /// </summary>
        public int ValueNum_Max { get; set; }

        /// <summary>
        /// 上限を超えた古いデータを削除するか
        /// </summary>
        public bool IsDataAutoRemove { get; set; }

        /// <summary>
        /// データ追加（受信時刻付き）
        /// </summary>
        public void AddReadData(string strValue)
        {
            lock (m_lstData)
            {
                // The timestamp is taken at insertion; the caller does not supply it.
                m_lstData.Add(new AnalogData { Value = strValue, Date = DateTime.Now });
                // Checked after each add, so with ValueNum_Max 300 the 301st value removes the
                // first. With IsDataAutoRemove false the list grows without limit, and a limit of
                // 0 or less empties the list on every add.
                while (IsDataAutoRemove && m_lstData.Count > ValueNum_Max)
                {
                    m_lstData.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 全データ削除
        /// </summary>
        public void ClearAllData()
        {
            lock (m_lstData)
            {
                m_lstData.Clear();
            }
        }

        /// <summary>
        /// 保持データ（古い順）
        /// </summary>
        public AnalogData[] ReadValueArray
        {
            get
            {
                lock (m_lstData)
                {
                    return m_lstData.ToArray();
                }
            }
        }

        /// <summary>
        /// 保持データの値（古い順）
        /// </summary>
        public string[] ValueList
        {
            get
            {
                lock (m_lstData)
                {
                    // Projects only the value strings while holding the lock, in the same order as
                    // ReadValueArray.
                    return m_lstData.Select(n => n.Value).ToArray();
                }
            }
        }
    }
}
