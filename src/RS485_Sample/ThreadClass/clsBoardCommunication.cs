/*
 * Board access layer that turns register-map names into request telegrams and runs every exchange
 * as a job on one clsSerialThread queue, so port traffic happens in posting order. Public calls
 * look up the map row on the caller's thread, then post a job whose result reaches a callback on
 * the communication thread. Initialize must run before Connect, because Connect reads the version,
 * product code, serial number, frequency and login state through map rows, raising a status event
 * after each step. Torque and power conversions combine the product code with the IoT parameter
 * and coefficient tables from the settings file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using PT.Setting;
using RS485;
using Utility;

namespace RS485_Sample.ThreadClass
{
    /// <summary>
    /// 基板通信クラス
    /// レジスタマップの名称で読み書きし、電文は通信スレッドで1件ずつ送受信する
    /// 結果のコールバックとイベントは通信スレッド上で呼ばれる
    /// </summary>
    public class clsBoardCommunication
    {
        #region ▼イベント・デリゲート

        public enum EVENT_TYPE
        {
            CONNECT_SUCCESS,
            CONNECT_FAILED,
            READ_COMPLETE_PRODUCT_CODE,
            READ_COMPLETE_MFG_CODE,
            READ_COMPLETE_VERSION,
            READ_COMPLETE_POWER_CYCLE,
            LOGIN_STATUS_CHANGE,
            SAMPLING_COMPLETE
        }

        public delegate void StatusChangedEvent(EVENT_TYPE evt);

        /// <summary>
        /// 読込完了（レジスタ毎に倍率を掛けた文字列、ASCIIは1件）
        /// </summary>
        public delegate void OnDataReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData);

        /// <summary>
        /// 書込完了
        /// </summary>
        public delegate void OnDataWriteEvent(string DataName, bool bResult, string ErrMsg);

        /// <summary>
        /// ログ受信完了（チャンネル毎に20データ、先頭が最新）
        /// </summary>
        public delegate void OnLogDataRecvedEvent(List<List<ushort>> lstlstData);

        /// <summary>
        /// サンプリング受信（リアルタイムデータの生値）
        /// </summary>
        public delegate void OnSamplingDataRecvedEvent(List<ushort> lstData);

        /// <summary>
        /// Raised only through Raise, on the communication thread, and not at all after Disconnect.
        /// </summary>
        public event StatusChangedEvent OnStatusChanged;

        #endregion ▲イベント・デリゲート

        #region ▼定数・変数

        /// <summary>
        /// 1回の読込で要求する最大レジスタ数
        /// </summary>
        private const int READ_MAX = 120;

        /// <summary>
        /// 表示中の画面（frmMain：電力仕様、frmMain2：IV仕様）
        /// </summary>
        public static bool flgMain = false;
        /// <summary>
        /// Nothing in this class sets these flags. SamplingStart2 reads flgMain2 to choose between
        /// the IV and the standard real-time row.
        /// </summary>
        public static bool flgMain2 = false;

        private readonly string m_PortName;
        private clsSerialThread m_Thread = null;
        private readonly PT.Log.Log m_Log = new PT.Log.Log();

        /// <summary>
        /// Each row is a string array. Row matches column 0 against the name and column 1 against
        /// the register group.
        /// </summary>
        private List<string[]> m_RegisterMap = new List<string[]>();
        private clsSettingZipFile m_SettingZipFile = null;

        /// <summary>
        /// 切断済み（以降はイベントを通知しない）
        /// </summary>
        private bool m_Closed = false;

        /// <summary>
        /// 接続失敗を通知済み
        /// </summary>
        private bool m_FailedRaised = false;

        private Timer m_SamplingTimer = null;
        /// <summary>
        /// Holds 0 or 1. A timer tick sets it to 1 when it posts a read, and the read resets it to
        /// 0 when it starts, so at most one sampling job waits in the queue.
        /// </summary>
        private int m_SamplingPending = 0;

        #endregion ▲定数・変数

        #region ▼プロパティ

        public int SlaveNo { get; private set; }
        public bool Connected { get; private set; }
        public bool IsSampling { get; private set; }
        public string ProductCode { get; private set; } = "";
        public string MFGNo { get; private set; } = "";
        public string VersionNo { get; private set; } = "";
        public bool Power_50Hz { get; private set; }
        public string ProductName { get; private set; } = "";
        public string SeriesName { get; private set; } = "";
        public string MotorCapa { get; private set; } = "";
        public string Reduction { get; private set; } = "";
        public LOGIN_MODE LoginMode { get; private set; } = LOGIN_MODE.LOGOFF;
        public string Password { get; private set; } = "";

        #endregion ▲プロパティ

        /// <summary>
        /// Only stores the port and slave number. No port activity happens until Connect.
        /// </summary>
        public clsBoardCommunication(string PortName, int SlaveNo)
        {
            m_PortName = PortName;
            this.SlaveNo = SlaveNo;
        }

        /// <summary>
        /// レジスタマップとIoT仕様パラメータを設定
        /// </summary>
        public void Initialize(clsSettingZipFile SettingZipFile)
        {
            // Must run before any named access, because Row searches m_RegisterMap, which starts
            // empty.
            m_SettingZipFile = SettingZipFile;
            m_RegisterMap = SettingZipFile.RegisterMap;
        }

        #region ▼接続

        /// <summary>
        /// 接続（ポートを開き、バージョン、製品コード、製造番号、電源周波数、ログイン状態を読む）
        /// </summary>
        public void Connect()
        {
            // Each Connect creates a new worker. The whole handshake below is one queued job, so
            // requests posted meanwhile wait until it ends.
            m_Thread = new clsSerialThread(new clsThreadParameter { strThreadName = "RS485_" + m_PortName }, m_PortName);
            m_Thread.Start();
            m_Thread.Enqueue(() =>
            {
                // Opening inside the job puts the port on the thread that will use it.
                if (!m_Thread.Open())
                {
                    ConnectFailed();
                    return;
                }

                // Every failing step below raises CONNECT_FAILED and abandons the rest of the
                // sequence, leaving Connected false.
                Reply res = Exchange(cb => new clsReportSlaveID(NewRequest(0), cb));
                if (res.ErrMsg != "") { ConnectFailed(); return; }
                // スレーブID、ラン状態の後ろがバージョン
                VersionNo = Encoding.ASCII.GetString(res.Data.Skip(2).ToArray()).Trim('\0');
                Raise(EVENT_TYPE.READ_COMPLETE_VERSION);

                List<string> lstData;
                if (ReadRow(Row(1, "製品コード"), out lstData) != "") { ConnectFailed(); return; }
                ProductCode = lstData[0];
                // When no settings are loaded or the code is not in the IoT table, five empty
                // strings keep the indexing below valid, so the names become empty.
                string[] product = IoTProduct() ?? new[] { "", "", "", "", "" };
                ProductName = product[1];
                SeriesName = product[2];
                MotorCapa = product[3];
                Reduction = product[4];
                Raise(EVENT_TYPE.READ_COMPLETE_PRODUCT_CODE);

                if (ReadRow(Row(1, "MFG番号"), out lstData) != "") { ConnectFailed(); return; }
                MFGNo = lstData[0];
                Raise(EVENT_TYPE.READ_COMPLETE_MFG_CODE);

                if (ReadRow(Row(1, "電源周波数"), out lstData) != "") { ConnectFailed(); return; }
                // Compares the scaled text with "50". Anything else leaves Power_50Hz false, which
                // GetMotorData treats as 60 Hz.
                Power_50Hz = lstData[0] == "50";
                Raise(EVENT_TYPE.READ_COMPLETE_POWER_CYCLE);

                if (ReadRow(Row(1, "ログイン状態"), out lstData) != "") { ConnectFailed(); return; }
                // The numeric text is cast straight to a LOGIN_MODE value.
                LoginMode = (LOGIN_MODE)int.Parse(lstData[0]);
                Raise(EVENT_TYPE.LOGIN_STATUS_CHANGE);

                // Connected becomes true only after every read above has succeeded.
                Connected = true;
                Raise(EVENT_TYPE.CONNECT_SUCCESS);
            });
        }

        /// <summary>
        /// 切断（2回呼んでもよい）
        /// </summary>
        public void Disconnect()
        {
            // Sampling is stopped first so the timer cannot post new jobs while the thread is
            // being stopped.
            SamplingStop();
            Connected = false;
            // Set before the thread stops so that a job still running raises no status events.
            m_Closed = true;
            if (m_Thread != null)
            {
                m_Thread.Stop();
                // With the field cleared, Post does nothing from here on.
                m_Thread = null;
            }
        }

        private void ConnectFailed()
        {
            // Both Connect steps and every timed-out Exchange can reach here. The flag is never
            // cleared, so CONNECT_FAILED is raised at most once per instance.
            if (m_FailedRaised) return;
            m_FailedRaised = true;
            Connected = false;
            Raise(EVENT_TYPE.CONNECT_FAILED);
        }

        private void Raise(EVENT_TYPE evt)
        {
            // Handlers run on the communication thread, so a UI subscriber has to marshal to its
            // own thread, as mstParameter does with BeginInvoke.
            if (!m_Closed && OnStatusChanged != null)
            {
                OnStatusChanged(evt);
            }
        }

        #endregion ▲接続

        #region ▼電文送受信

        /// <summary>
        /// 受信結果
        /// </summary>
        private class Reply
        {
            /// <summary>
            /// The defaults mean success with no data. The telegram's callback overwrites them when
            /// a response is parsed.
            /// </summary>
            public List<byte> Data = new List<byte>();
            public int ErrCode = 0;
            public string ErrMsg = "";
        }

        /// <summary>
        /// Every request carries the slave number given to the constructor.
        /// </summary>
        private clsRequestCommon NewRequest(int Address, ushort usData = 0, string strData = "", int FunctionCode = 0)
        {
            return new clsRequestCommon
            {
                slaveNo = SlaveNo,
                startAddress = (ushort)Address,
                usData = usData,
                strData = strData,
                functionCode = FunctionCode
            };
        }

        /// <summary>
        /// 1電文を送受信する（通信スレッド上で実行）
        /// 応答が無ければ「タイムアウト」とし、接続失敗を通知する
        /// </summary>
        private Reply Exchange(Func<OnDataRecved, clsTelegramBase> MakeTelegram)
        {
            Reply res = new Reply();
            // The telegram reports its parsed result through this callback, which copies it into
            // res. Only values stored before Exchange returns reach the caller.
            clsTelegramBase tel = MakeTelegram((lstData, ErrCode, ErrMsg) =>
            {
                res.Data = lstData;
                res.ErrCode = ErrCode;
                res.ErrMsg = ErrMsg;
            });

            List<byte> lstReply = m_Thread.Transact(tel.GetRequest());
            if (lstReply == null)
            {
                // 0xff marks any null from Transact: the port was not open, the deadline passed or
                // a port exception occurred.
                res.ErrCode = 0xff;
                res.ErrMsg = "タイムアウト";
                ConnectFailed();
            }
            else
            {
                tel.GetResponse(lstReply, m_Log);
            }
            return res;
        }

        /// <summary>
        /// 処理を通信スレッドに登録する（切断後は何もしない）
        /// </summary>
        private void Post(Action job)
        {
            // Reads the field once so the check and the call use the same reference, even if
            // Disconnect clears m_Thread in between.
            clsSerialThread thread = m_Thread;
            if (thread != null)
            {
                thread.Enqueue(job);
            }
        }

        /// <summary>
        /// 1電文を送受信して結果をコールバックする
        /// </summary>
        private void PostTelegram(Func<OnDataRecved, clsTelegramBase> MakeTelegram, OnDataRecved DataRecved)
        {
            Post(() =>
            {
                Reply res = Exchange(MakeTelegram);
                // The callback also runs on failure, with ErrCode 0xff and the timeout message
                // after a missing reply.
                DataRecved?.Invoke(res.Data, res.ErrCode, res.ErrMsg);
            });
        }

        /// <summary>
        /// レジスタマップの行（名称,グループ,種別,アドレス,個数,倍率,型）
        /// </summary>
        private string[] Row(int RegType, string DataName)
        {
            // First throws when no row matches. Because public methods call this before Post, an
            // unknown name fails on the caller's thread and nothing is queued.
            return m_RegisterMap.First(n => n[0] == DataName && int.Parse(n[1]) == RegType);
        }

        private static int Address(string[] row)
        {
            // Column 3 holds the address in hex, so "0010" gives 16.
            return Convert.ToInt32(row[3], 16);
        }

        /// <summary>
        /// レジスタを読む（120個ずつ）
        /// </summary>
        /// <returns>エラーメッセージ（正常時は空）</returns>
        private string ReadWords(string Kind, int Address, int Count, out List<ushort> lstWords)
        {
            lstWords = new List<ushort>();
            // Example: Count 250 sends three requests of 120, 120 and 10 registers at Address,
            // Address + 120 and Address + 240. The first failing request returns its message.
            for (int offset = 0; offset < Count; offset += READ_MAX)
            {
                int adr = Address + offset;
                ushort num = (ushort)Math.Min(READ_MAX, Count - offset);
                Reply res;
                if (Kind == "INPUT")
                {
                    res = Exchange(cb => new clsReadInputRegister(NewRequest(adr, num), cb));
                }
                else
                {
                    res = Exchange(cb => new clsReadHoldingRegister(NewRequest(adr, num), cb));
                }
                if (res.ErrMsg != "")
                {
                    return res.ErrMsg;
                }
                for (int i = 0; i + 1 < res.Data.Count; i += 2)
                {
                    // Each register is two bytes, high byte first, so 0x12 0x34 gives 0x1234. A
                    // trailing odd byte is ignored.
                    lstWords.Add((ushort)(res.Data[i] << 8 | res.Data[i + 1]));
                }
            }
            return "";
        }

        /// <summary>
        /// 1行分を読み、倍率を掛けた文字列にする
        /// </summary>
        private string ReadRow(string[] row, out List<string> lstData)
        {
            lstData = new List<string>();
            int nCount = int.Parse(row[4]);
            // STATUS rows are read as discrete bits, least significant bit first within each byte.
            // Example: value i = 10 is bit 2 of byte 1, and each value is "0" or "1".
            if (row[2] == "STATUS")
            {
                Reply res = Exchange(cb => new clsReadInputStatus(NewRequest(Address(row), (ushort)nCount), cb));
                for (int i = 0; i < nCount && res.ErrMsg == ""; i++)
                {
                    lstData.Add(((res.Data[i / 8] >> (i % 8)) & 1).ToString());
                }
                return res.ErrMsg;
            }

            List<ushort> lstWords;
            string strErr = ReadWords(row[2], Address(row), nCount, out lstWords);
            if (strErr != "")
            {
                return strErr;
            }

            // Type A rows hold text at two characters per register, high byte first. NUL padding
            // is trimmed and a single string is returned.
            if (row[6] == "A")
            {
                byte[] text = lstWords.SelectMany(n => new[] { (byte)(n >> 8), (byte)n }).ToArray();
                lstData.Add(Encoding.ASCII.GetString(text).Trim('\0'));
                return "";
            }

            int nMag = int.Parse(row[5]);
            foreach (ushort word in lstWords)
            {
                // Type S treats the word as signed, so 0xFFF6 becomes -10. The sign is split off,
                // the column 5 magnification is applied to the absolute value, and "-" is put back
                // in front.
                int value = row[6] == "S" ? (int)(short)word : word;
                lstData.Add((value < 0 ? "-" : "") + clsCalcuration.CalcMagnification_ReadData(Math.Abs(value).ToString(), nMag));
            }
            return "";
        }

        #endregion ▲電文送受信

        #region ▼データ読み書き

        /// <summary>
        /// 名称で読む
        /// </summary>
        public void ReadData(int RegType, string DataName, OnDataReadEvent DataRead)
        {
            string[] row = Row(RegType, DataName);
            Post(() =>
            {
                List<string> lstData;
                string strErr = ReadRow(row, out lstData);
                // bResult only reflects an empty error message. On failure, lstData is empty.
                DataRead?.Invoke(RegType, DataName, strErr == "", strErr, lstData);
            });
        }

        /// <summary>
        /// 名称で書く（"OFF"は0）
        /// </summary>
        public void WriteData(int RegType, string DataName, string Data, OnDataWriteEvent DataWrite)
        {
            string[] row = Row(RegType, DataName);
            // "OFF" in any case is written as 0. Other text is scaled by the row's magnification
            // and must then parse as 0 to 65535, or ushort.Parse throws here on the caller's
            // thread.
            string strValue = Data.Trim().ToUpper() == "OFF" ? "0" : clsCalcuration.CalcMagnification_WriteData(Data.Trim(), int.Parse(row[5]));
            ushort usValue = ushort.Parse(strValue);
            Post(() =>
            {
                Reply res = Exchange(cb => new clsWriteHoldingRegister(NewRequest(Address(row), usValue), cb));
                DataWrite?.Invoke(DataName, res.ErrMsg == "", res.ErrMsg);
            });
        }

        /// <summary>
        /// ASCIIで書く（行の長さまでNULで埋める）
        /// </summary>
        private void WriteText(string DataName, string Text, OnDataRecved DataRecved)
        {
            string[] row = Row(1, DataName);
            // Column 4 is a register count at two characters per register, so 4 registers hold 8
            // characters.
            int nLength = int.Parse(row[4]) * 2;
            // Shorter text is padded with NUL to fill the whole area. Longer text is passed on
            // unchanged.
            string strText = Text.Length < nLength ? Text.PadRight(nLength, '\0') : Text;
            PostTelegram(cb => new clsWriteHoldingRegister(NewRequest(Address(row), 0, strText), cb), DataRecved);
        }

        public void WriteProductCode(OnDataRecved DataRecved, string ProductCode)
        {
            // The product code is cut to 8 characters here, and the serial number to 16 below,
            // before WriteText pads them to the row length.
            WriteText("製品コード", ProductCode.Substring(0, Math.Min(ProductCode.Length, 8)), DataRecved);
        }

        public void WriteMfgNo(OnDataRecved DataRecved, string MfgNo)
        {
            WriteText("MFG番号", MfgNo.Substring(0, Math.Min(MfgNo.Length, 16)), DataRecved);
        }

        public void WriteErrCount(int ErrCount, OnDataRecved DataRecved)
        {
            // The cast keeps only the low 16 bits of ErrCount.
            string[] row = Row(1, "真)異常回数");
            PostTelegram(cb => new clsWriteHoldingRegister(NewRequest(Address(row), (ushort)ErrCount), cb), DataRecved);
        }

        #endregion ▲データ読み書き

        #region ▼ログイン

        /// <summary>
        /// ログイン（ログイン状態とパスワードを読み直し、状態が変われば通知）
        /// </summary>
        public void LogIn(string Pwd, OnDataRecved DataRecved)
        {
            // The caller's callback runs first. Only after a successful write is the login state
            // re-read, as a separate job queued behind any work already waiting.
            WriteText("ログイン", Pwd, (lstData, ErrCode, ErrMsg) =>
            {
                DataRecved?.Invoke(lstData, ErrCode, ErrMsg);
                if (ErrMsg == "")
                {
                    Post(ReadLoginStatus);
                }
            });
        }

        /// <summary>
        /// ログオフ（空のパスワードを書く）
        /// </summary>
        public void LogOff(OnDataRecved DataRecved)
        {
            // Writing empty text fills the whole login area with NULs.
            LogIn("", DataRecved);
        }

        private void ReadLoginStatus()
        {
            List<string> lstData;
            // A failed status read leaves LoginMode and Password unchanged and raises no event.
            if (ReadRow(Row(1, "ログイン状態"), out lstData) != "") return;
            LOGIN_MODE mode = (LOGIN_MODE)int.Parse(lstData[0]);
            // Password is refreshed even when the mode is unchanged. A failed password read keeps
            // the old value.
            if (ReadRow(Row(1, "パスワード"), out lstData) == "")
            {
                Password = lstData[0];
            }
            if (mode != LoginMode)
            {
                LoginMode = mode;
                Raise(EVENT_TYPE.LOGIN_STATUS_CHANGE);
            }
        }

        public string PasswordCheck()
        {
            // Returns the value cached by the last ReadLoginStatus. No request is sent.
            return Password;
        }

        public void ChangePwd(string Pwd, OnDataRecved DataRecved)
        {
            // Only writes. Password is not re-read here, so PasswordCheck keeps the old value
            // until a later login re-reads it.
            WriteText("パスワード", Pwd, DataRecved);
        }

        #endregion ▲ログイン

        #region ▼モータ・コイル

        /// <summary>
        /// ドライブ状態（lstData[0]が状態バイト、0以外は停止中）
        /// </summary>
        public void GetMotorStatus(OnDataRecved DataRecved)
        {
            string[] row = Row(1, "ドライブ状態");
            // Requests a single status bit, but the raw reply bytes go to the callback, so
            // lstData[0] is the whole first byte.
            PostTelegram(cb => new clsReadInputStatus(NewRequest(Address(row), 1), cb), DataRecved);
        }

        private void WriteCoil(string DataName, OnDataRecved DataRecved)
        {
            string[] row = Row(1, DataName);
            // Function 0x05 with value 0xFF00 is the Modbus single-coil ON command. The wrappers
            // below differ only in the coil row name.
            PostTelegram(cb => new clsReadWriteCommon(NewRequest(Address(row), 0xFF00, "", 0x05), cb), DataRecved);
        }

        public void MotorStart(OnDataRecved DataRecved)
        {
            WriteCoil("運転", DataRecved);
        }

        public void MotorStop(OnDataRecved DataRecved)
        {
            WriteCoil("停止", DataRecved);
        }

        public void ErrClear2(OnDataRecved DataRecved)
        {
            WriteCoil("異常解除", DataRecved);
        }

        public void LogClear2(OnDataRecved DataRecved)
        {
            WriteCoil("ログクリア", DataRecved);
        }

        public void ClearErrCount(OnDataRecved DataRecved)
        {
            WriteCoil("異常回数クリア", DataRecved);
        }

        #endregion ▲モータ・コイル

        #region ▼ログ・サンプリング

        /// <summary>
        /// ログ取得（電力仕様 8チャンネル）
        /// </summary>
        public void GetLogData(int LogNo, OnLogDataRecvedEvent LogDataRecved)
        {
            // The row name is built by appending the number, so LogNo 3 reads row "ログ3".
            GetLog("ログ" + LogNo, 8, LogDataRecved);
        }

        /// <summary>
        /// ログ取得（IV仕様 9チャンネル）
        /// </summary>
        public void GetLogData2(int LogNo, OnLogDataRecvedEvent LogDataRecved)
        {
            GetLog("IVログ" + LogNo, 9, LogDataRecved);
        }

        private void GetLog(string DataName, int nChannel, OnLogDataRecvedEvent LogDataRecved)
        {
            string[] row = Row(1, DataName);
            Post(() =>
            {
                List<ushort> lstWords;
                // On a read error the callback is not called at all.
                if (ReadWords(row[2], Address(row), int.Parse(row[4]), out lstWords) != "") return;
                // Splits the words into equal channel slices in order. For example, 160 words over
                // 8 channels give 20 each, with words 0 to 19 going to channel 0. Leftover words
                // from an uneven count are dropped.
                int nPerChannel = lstWords.Count / nChannel;
                List<List<ushort>> lstlstData = Enumerable.Range(0, nChannel)
                    .Select(ch => lstWords.Skip(ch * nPerChannel).Take(nPerChannel).ToList()).ToList();
                LogDataRecved?.Invoke(lstlstData);
            });
        }

        /// <summary>
        /// サンプリング開始（周期毎にリアルタイムデータを読む）
        /// </summary>
        public void SamplingStart2(int nLimitMin, int nSamplingMs, OnSamplingDataRecvedEvent SamplingRecved, bool bOption1, bool bOption2)
        {
            // Stops any earlier timer, so only one sampling timer exists at a time.
            SamplingStop();
            // The row depends on flgMain2 as it stands at the time of this call.
            string[] row = Row(1, flgMain2 ? "IVリアルタイム" : "リアルタイム");
            IsSampling = true;
            // A due time of 0 fires the first tick at once, then every nSamplingMs on a
            // thread-pool thread.
            m_SamplingTimer = new Timer(state =>
            {
                // 前回分が終わっていなければ登録しない
                if (Interlocked.CompareExchange(ref m_SamplingPending, 1, 0) != 0) return;
                Post(() =>
                {
                    // Cleared when the job starts, so the next tick can queue one more read while
                    // this one runs.
                    m_SamplingPending = 0;
                    // A job queued before SamplingStop still runs, but it returns here without
                    // reading.
                    if (!IsSampling) return;
                    List<ushort> lstWords;
                    if (ReadWords(row[2], Address(row), int.Parse(row[4]), out lstWords) != "")
                    {
                        // A read error ends sampling and reports SAMPLING_COMPLETE. No data
                        // callback is made for that tick.
                        SamplingStop();
                        Raise(EVENT_TYPE.SAMPLING_COMPLETE);
                        return;
                    }
                    SamplingRecved?.Invoke(lstWords);
                });
            }, null, 0, nSamplingMs);
        }

        public void SamplingStop()
        {
            IsSampling = false;
            if (m_SamplingTimer != null)
            {
                // Disposing the timer stops further ticks. Jobs already queued are skipped by
                // their IsSampling check.
                m_SamplingTimer.Dispose();
                m_SamplingTimer = null;
            }
        }

        #endregion ▲ログ・サンプリング

        #region ▼トルク計算

        /// <summary>
        /// IoT仕様パラメータの製品行（製品コード,形番,シリーズ,容量,減速比,効率,回転数50,回転数60）
        /// </summary>
        private string[] IoTProduct()
        {
            // Matches column 0 against the product code read during Connect. Returns null when no
            // settings are loaded or no row matches.
            return m_SettingZipFile == null ? null : m_SettingZipFile.IoTParameter.FirstOrDefault(n => n[0] == ProductCode);
        }

        /// <summary>
        /// 効率、補正係数a,b,c、容量、出力軸回転数
        /// </summary>
        private bool GetMotorData(bool p50Hz, out double[] data)
        {
            data = null;
            string[] product = IoTProduct();
            List<string[]> lstCoef;
            // Needs both the product row and a coefficient list for the same code. That list has
            // one row per frequency, keyed "50" or "60" in column 0.
            if (product == null || !m_SettingZipFile.IoTCoefficient.TryGetValue(ProductCode, out lstCoef)) return false;
            string[] coef = lstCoef.FirstOrDefault(n => n[0] == (p50Hz ? "50" : "60"));
            if (coef == null) return false;
            // Output shaft speed is the motor speed for the frequency divided by the reduction
            // ratio, so 1500 / 30 = 50 rpm.
            double rpm = double.Parse(p50Hz ? product[6] : product[7]) / double.Parse(product[4]);
            // The order is fixed for callers: 0 efficiency, 1 to 3 the coefficients a, b and c, 4
            // capacity, 5 output rpm.
            data = new[] { double.Parse(product[5]), double.Parse(coef[1]), double.Parse(coef[2]), double.Parse(coef[3]), double.Parse(product[3]), rpm };
            return true;
        }

        /// <summary>
        /// 電力からトルク
        /// </summary>
        public bool CalcTorque(double Power, out double Torque)
        {
            double[] d;
            Torque = 0;
            if (!GetMotorData(Power_50Hz, out d)) return false;
            Torque = clsCalcuration.Torque(Power, d[0], d[1], d[2], d[3], d[4], d[5]);
            // Torque keeps the computed value even when false is returned for NaN or infinity.
            return !double.IsNaN(Torque) && !double.IsInfinity(Torque);
        }

        /// <summary>
        /// トルクから電力
        /// </summary>
        public bool CalcDenryoku(double Torque, bool P50Hz, out double Power)
        {
            double[] d;
            Power = 0;
            // Uses the frequency passed in, not Power_50Hz as CalcTorque does.
            if (!GetMotorData(P50Hz, out d)) return false;
            Power = clsCalcuration.PowerFromTorque(Torque, d[0], d[1], d[2], d[3], d[4], d[5]);
            return !double.IsNaN(Power) && !double.IsInfinity(Power);
        }

        /// <summary>
        /// 負荷率100%のトルク（9550 × kW / 出力軸回転数 × 効率）
        /// </summary>
        public double GetMaxTrque()
        {
            double[] d;
            if (!GetMotorData(Power_50Hz, out d)) return 0;
            // Capacity is in W (divided by 1000 for kW) and efficiency in percent. For 750 W, 50
            // rpm and 80 %, 9550 × 0.75 / 50 × 0.8 = 114.6. Returns 0 when no motor data is found.
            return 9550 * (d[4] / 1000) / d[5] * (d[0] / 100);
        }

        #endregion ▲トルク計算
    }
}
