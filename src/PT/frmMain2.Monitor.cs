/*
 * Handles the board alarm, the log view and the settings of the main form, and the commands to
 * connect to and disconnect from a board station. A periodic error check feeds OnErrCheckEvent.
 * When the status changes from zero to non-zero, the handler stops measurement, lists the raised
 * alarm bits and can copy measurement files and request a trip log into a folder the user picks.
 * The log tab reads trip causes, intervals and log data by the index selected in cbLog. Replies
 * arrive through callbacks that post their UI work back with BeginInvoke. Connecting and
 * disconnecting share m_BoardCom and the DisConFlag gate, so only one connection is opened at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility;
using PT.Setting;
using PT.AnimationGIF;
using System.IO;
using System.Drawing;
using RS485_Sample.ThreadClass;
using System.Runtime.InteropServices;

namespace PT
{
    public partial class frmMain2 : Form
    {
        #region エラー監視
        /// <summary>
        /// エラーチェック受信
        /// </summary>
        private void OnErrCheckEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            // A failed poll skips this status and only restarts the check timer, so monitoring
            // goes on with the next poll.
            if (ErrMsg != "")
            {
                //エラー（次の監視は続ける）
                this.BeginInvoke(new MethodInvoker(() => tmErrCheck.Start()));
                return;
            }

            // Element 1 is parsed as the 16-bit status word; element 0 is only shown as text in
            // lblSettingValue11.
            UInt16 ushData = UInt16.Parse(lstData[1]);
            // The dialog path runs only on a rising edge, when the new status is non-zero and the
            // stored previous status was zero; any other change, including alarms clearing back to
            // zero, takes the else branch.
            if (ushData != 0x00 && m_ushBeforeErrStatus == 0x00)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                    {
                            try
                            {
                                string strErrMsg = "";
                                // The timer state, GIF paths and sampling start time are captured
                                // before the stop click below runs, so the later copy steps use
                                // the values from the moment the alarm arrived.
                                bool bAnimation = tmUpdate.Enabled;
                                string[] AnimPath = new string[0];
                                DateTime ErrSamplingStartTime = SamplingStartTime;

                                if (m_AnimationGif != null)
                                {
                                    AnimPath = m_AnimationGif.GetOutputAnimationGifFile();
                                }

                                //計測終了
                                this.btnStop.PerformClick();

                                //エラー表示
                                this.lblSettingValue11.Text = lstData[0];
                                // Only the low byte of the status goes to SetErrStatus; the bit
                                // tests below build the text for the confirmation dialog.
                                this.SetErrStatus((byte)(ushData & 0xFF));

                                // Each tested bit appends one cause name, with a newline before
                                // every name but the first; bit 0x10 and the bits above 0x40 add
                                // nothing. Example: 0x21 gives "トルク上限_A", a newline, then "温度".
                                if ((ushData & 0x1) != 0x00)
                                {
                                    if (strErrMsg != "")
                                    {
                                        strErrMsg += "\n";
                                    }
                                    strErrMsg += "トルク上限_A";
                                }
                                if ((ushData & 0x02) != 0x00)
                                {
                                    if (strErrMsg != "")
                                    {
                                        strErrMsg += "\n";
                                    }
                                    strErrMsg += "トルク上限_B";
                                }
                                if ((ushData & 0x04) != 0x00)
                                {
                                    if (strErrMsg != "")
                                    {
                                        strErrMsg += "\n";
                                    }
                                    strErrMsg += "トルク下限_A";
                                }
                                if ((ushData & 0x08) != 0x00)
                                {
                                    if (strErrMsg != "")
                                    {
                                        strErrMsg += "\n";
                                    }
                                    strErrMsg += "トルク下限_B";
                                }
                                if ((ushData & 0x20) != 0x00)
                                {
                                    if (strErrMsg != "")
                                    {
                                        strErrMsg += "\n";
                                    }
                                    strErrMsg += "温度";
                                }
                                if ((ushData & 0x40) != 0x00)
                                {
                                    if (strErrMsg != "")
                                    {
                                        strErrMsg += "\n";
                                    }
                                    strErrMsg += "振動";
                                }

                                // With true, GetLogData selects log entry 1 in cbLog, but only
                                // when the log tab is shown; the call is posted if made off the UI
                                // thread.
                                GetLogData(true);

                                //確認
                                string strMsg = "以下の要因で警告が発生しました。ログをファイル保存しますか？\n" + strErrMsg;
                                // When the user answers Cancel, nothing is saved, yet the status
                                // is still stored below, so this alarm does not ask again until
                                // the status first returns to zero.
                                if (MessageBox.Show(strMsg, "確認",
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    //保存フォルダを選択
                                    m_ErrLogWriting = true;
                                    // The timestamp is kept in a field because
                                    // OnErrLogDataRecvedEvent builds the Error_<timestamp>.csv
                                    // name from it when the trip log arrives later.
                                    m_ErrLogOutputDate = DateTime.Now.ToString("yyyyMMddHHmmss");
                                    using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                                    {
                                        dlg.Description = "ログの保存先フォルダを指定してください。";
                                        if (dlg.ShowDialog(this) == DialogResult.OK)
                                        {
                                            m_ErrLogOutputDir = dlg.SelectedPath;
                                        }
                                        else
                                        {
                                            // The folder dialog was cancelled, so the status is
                                            // stored here as well; the finally block still
                                            // restarts the check timer.
                                            m_ushBeforeErrStatus = ushData;
                                            return;
                                        }
                                    }

                                    //ファイルコピー
                                    if (bAnimation)
                                    {
                                        // GIF files are copied only when the update timer was
                                        // running at alarm time. File.Copy does not overwrite, so
                                        // a name that already exists throws; that file is skipped
                                        // and the message goes to the console.
                                        foreach (string strFile in AnimPath)
                                        {
                                            try
                                            {
                                                string strCopyPath = Path.Combine(m_ErrLogOutputDir, Path.GetFileName(strFile));
                                                clsDirectory.CreateFromFileName(strCopyPath);
                                                File.Copy(strFile, strCopyPath);
                                            }
                                            catch (Exception exp)
                                            {
                                                Console.WriteLine(exp.Message);
                                            }
                                        }

                                        // Measurement CSVs are found by the start-time prefix that
                                        // CreateSamplingOutputFile puts in front of every output
                                        // name, so all files of the interrupted run match.
                                        try
                                        {
                                            // 計測ログファイルを探して取得
                                            var SamPlingFile = Directory.GetFiles(clsSettingFile.SamplingOutputDir, ErrSamplingStartTime.ToString("yyyyMMddHHmmss") + "_*.csv");

                                            foreach (string SamPlingFilePath in SamPlingFile)
                                            {
                                                string strCopyPath2 = Path.Combine(m_ErrLogOutputDir, Path.GetFileName(SamPlingFilePath));
                                                clsDirectory.CreateFromFileName(strCopyPath2);
                                                File.Copy(SamPlingFilePath, strCopyPath2);
                                            }
                                        }
                                        catch (Exception exp)
                                        {
                                            Console.WriteLine(exp.Message);
                                        }
                                    }

                                    //トリップ時のログを取得
                                    if (m_BoardCom != null)
                                    {
                                        // Log 1 is requested from the board; its reply goes to
                                        // OnErrLogDataRecvedEvent, which writes the CSV into
                                        // m_ErrLogOutputDir.
                                        m_BoardCom.GetLogData2(1, new clsBoardCommunication.OnLogDataRecvedEvent(this.OnErrLogDataRecvedEvent));
                                    }
                               }
                            // The previous status is stored when the dialog path runs to the end,
                            // and also before the early return of a cancelled folder dialog, so
                            // the same alarm does not raise the dialog again on the next poll.
                            m_ushBeforeErrStatus = ushData;
                        }
                        catch { }
                        finally
                        {
                            // The timer restarts in finally, so any exception, swallowed by the
                            // empty catch, or the early return still lets polling continue.
                            tmErrCheck.Start();
                        }
                    }));
            }
            else
            {
                // The status is the same as before, or it has just cleared, or a later bit came on
                // while an alarm was already up. This branch only stores and shows the status.
                // Invoke blocks the caller until the UI thread has run it.
                this.Invoke(new MethodInvoker(() =>
                    {
                        m_ushBeforeErrStatus = ushData;
                        //エラー表示
                        this.lblSettingValue11.Text = lstData[0];
                        this.SetErrStatus((byte)(ushData & 0xFF));
                        tmErrCheck.Start();

                        return;
                    }));
            }
        }

        /// <summary>
        /// ログ受信完了イベント
        /// </summary>
        private void OnErrLogDataRecvedEvent(List<List<UInt16>> lstlstData)
        {
            // Writes the received trip log as a CSV. The first row holds the channel names after
            // an empty first cell. Each further row holds a two-digit row label, then one
            // converted value per channel.
            try
            {
                // The file name comes from the timestamp set when the user confirmed the save in
                // OnErrCheckEvent.
                string strPath = Path.Combine(m_ErrLogOutputDir, "Error_" + m_ErrLogOutputDate + ".csv");

                // Any file with the same name is deleted first, because the writes below add to
                // the file one row at a time.
                clsCSVAccess.DeleteFile(strPath);

                string strWriteData = "";
                for (int i = 0; i < this.listchInfo.Count; i++)
                {
                    strWriteData += "," + this.listchInfo[i].Name;
                }
                clsCSVAccess.Write(strPath, strWriteData);
                // Rows are written from sample index m_intXCnt-1 down to 0, while the label counts
                // up. With m_intXCnt = 20, row "00" holds sample 19 and row "19" holds sample 0.
                for (int i = m_intXCnt - 1; 0 <= i; i--)
                {
                    List<string> lstData = new List<string>();
                    lstData.Add((m_intXCnt - i - 1).ToString("D2"));
                    // Columns stop at the shorter of the channel list and the received lists, so a
                    // short reply leaves the trailing channels out of that row.
                    for (int k = 0; k < this.listchInfo.Count && k < lstlstData.Count; k++)
                    {
                        string strData = " ";

                        // A sample missing from a channel's list throws on indexing; the cell then
                        // keeps a single space, and the row still has its full width.
                        try
                        {
                            UInt16 ushData = lstlstData[k][i];
                            strData = this.DataConvert(ushData, k);
                        }
                        catch
                        {
                        }
                        lstData.Add(strData);
                    }
                    clsCSVAccess.Write(strPath, lstData.ToArray());
                }

                // The UI work is posted with BeginInvoke. Clearing m_ErrLogWriting marks the save
                // as finished.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    m_ErrLogWriting = false;
                    MessageBox.Show("ログファイルの保存が完了しました");
                }));
            }
            catch (Exception exp)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The failure message is shown only while m_ErrLogWriting is still set,
                        // and clearing it first means one failed save reports once.
                        if (m_ErrLogWriting)
                        {
                            m_ErrLogWriting = false;
                            MessageBox.Show("ログファイルの保存に失敗しました(" + exp.Message + ")");
                        }
                    }));
            }
        }

        /// <summary>
        /// データを変換する
        /// </summary>
        private string DataConvert(UInt16 ushData, int DataIndex)
        {
            // Scales a raw register by channel index. Indexes 3 to 6 read the word as signed, the
            // others as unsigned. Index 7 is shown as an integer, with no scaling.
            string strData = " ";

            // Example: raw 0xFFF6 gives "65526" at index 7, 655.26 at index 1, -1 at index 3, -0.1
            // at indexes 4 to 6 and 6552.6 at any other index.
            if (DataIndex == 7)
            {
                strData = ushData.ToString();
            }
            else if (DataIndex == 1)
            {
                strData = (ushData / 100f).ToString();
            }
            else if (DataIndex == 3)
            {
                // Casting to Int16 before dividing turns values above 32767 negative: 0xFFF6
                // becomes -10, then -1.
                strData = ((Int16)ushData / 10f).ToString();
            }
            else if (DataIndex == 4 ||
                    DataIndex == 5 ||
                    DataIndex == 6)
            {
                strData = ((Int16)ushData / 100f).ToString();
            }
            else
            {
                // Every index not listed above, including 0, 2 and any index past 7, uses unsigned
                // tenths.
                strData = (ushData / 10f).ToString();
            }

            return strData;
        }

        /// <summary>
        /// エラー動態確認
        /// </summary>
        private void btnErrDbg_Click(object sender, EventArgs e)
        {
            // Sends a made-up poll result through the real handler. Here element 1 is "0", so the
            // status parses as 0 and the handler takes the no-new-alarm branch.
            List<string> lstData = new List<string>();
            lstData.Add("1");
            lstData.Add("0");
            lstData.Add("0");
            OnErrCheckEvent(1, "", true, "", lstData);
        }
        #endregion

        #region 切り替えタブ
        /// <summary>
        /// タブ切り替えの可能
        /// </summary>
        private void tabMode_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Runs only when leaving the graph tab. The update timer is stopped first, so no
            // sample lands while the question below is open.
            if (e.TabPageIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
            {
                //計測停止
                tmUpdate.Stop();

                //計測中
                if (m_bOutputSamplingData)
                {
                    // OK lets the tab change go ahead, and sampling stops below.
                    if (MessageBox.Show("測定中です。測定を終了してログ表示に切り替えますか？", "確認",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                    }
                    else
                    {
                        // Cancelling keeps the graph tab and restarts the timer that was stopped
                        // above, so measurement goes on as before.
                        e.Cancel = true;
                        tmUpdate.Start();
                    }
                }
                // Sampling is also stopped when no measurement was running; in that case no
                // question is asked and the timer stays stopped.
                if (!e.Cancel)
                {
                    this.SamplingStop();
                }
            }
        }

        /// <summary>
        /// タブの描画
        /// </summary>
        private void tabMode_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tab = sender as TabControl;
            if (sender == null) return;

            string strText = tab.TabPages[e.Index].Text;
            Brush foreBrush;
            Brush backBrush;
            // Tab 0 is drawn on a salmon background and every other tab on sky blue, with black
            // text centred in the tab bounds.
            if (e.Index == 0)
            {
                backBrush = Brushes.DarkSalmon;
                foreBrush = Brushes.Black;
            }
            else
            {
                backBrush = Brushes.SkyBlue;
                foreBrush = Brushes.Black;
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(backBrush, e.Bounds);
            e.Graphics.DrawString(strText, e.Font, foreBrush, e.Bounds, sf);
            // The StringFormat is disposed after drawing because a new one is made for every tab
            // painted.
            sf.Dispose();
        }

        /// <summary>
        /// タブ切り替え時の処理
        /// </summary>
        private void tabMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to the graph tab resets the series selection and the real-time graph,
            // shows the sampling controls and sets the value caption to the instantaneous label.
            if (this.tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
            {
                this.ClearGraphSelect();
                this.InitGraphRealTime();

                this.CtrlSamplingItmVisible(true);
                this.label16.Text = "瞬時値";
            }
            else
            {
                // The log sampling period is reset here only while a board object exists; the log
                // branches of cbLog and GetLogData reset it too.
                if (m_BoardCom != null)
                {
                    m_dLogSamplingPiriod = 1;
                }
                //リアルタイム時のデータ消去
                try
                {
                    // Real-time data is cleared from both the full and the thinned channel lists
                    // so the log graph starts empty; exceptions are swallowed.
                    for (int i = 0; i < this.listchInfo.Count; i++)
                    {
                        this.listchInfo[i].ClearAllData();
                    }
                    for (int i = 0; i < this.ThinlistchInfo.Count; i++)
                    {
                        this.ThinlistchInfo[i].ClearAllData();
                    }
                }
                catch { }

                this.ClearGraphSelect();
                this.InitGraphLog();

                this.CtrlSamplingItmVisible(false);
                this.label16.Text = "警告時";
                // Setting index 0 raises cbLog_SelectedIndexChanged if the index changes, and that
                // handler clears the display and the error lamps.
                this.cbLog.SelectedIndex = 0;
                if (this.cbLog.SelectedIndex > 0)
                {
                    this.GetLogData(false);
                }
            }
        }
        #endregion

        #region ログ
        /// <summary>
        /// ログ表示
        /// </summary>
        private void cbLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 stands for no log selected. It clears the values, the lamps, the interval
            // text and the series selection, and no board read is made.
            if (this.cbLog.SelectedIndex == 0)
            {
                for (int i = 0; i < this.listchInfo.Count; i++)
                {
                    this.listchInfo[i].IsDataAutoRemove = false;
                    this.listchInfo[i].ClearAllData();
                    RealData[i].Text = null;
                    this.txtPowerCycle.Text = null;
                }
                for (int i = 0; i < this.ThinlistchInfo.Count; i++)
                {
                    this.ThinlistchInfo[i].IsDataAutoRemove = false;
                    this.ThinlistchInfo[i].ClearAllData();
                }
                m_dLogSamplingPiriod = 1;
                this.InitGraphLog();
                this.SetLogErrStatus(0);
                this.btnAllDeselect.PerformClick();
                txtLogT.Text = "";
            }
            else
            {
                // Any other index clears the same buffers and turns off auto-removal, so the log
                // can fill the graph, and then asks the board for that log.
                for (int i = 0; i < this.listchInfo.Count; i++)
                {
                    this.listchInfo[i].IsDataAutoRemove = false;
                    this.listchInfo[i].ClearAllData();
                    RealData[i].Text = null;
                    this.txtPowerCycle.Text = null;
                }
                for (int i = 0; i < this.ThinlistchInfo.Count; i++)
                {
                    this.ThinlistchInfo[i].IsDataAutoRemove = false;
                    this.ThinlistchInfo[i].ClearAllData();
                }
                this.GetLogData(false);
            }
        }

        /// <summary>
        /// ログを取得
        /// </summary>
        private void GetLogData(bool bErrDetect)
        {
            // Calls made off the UI thread are posted back to it, because the method reads and
            // changes controls.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.GetLogData(bErrDetect);
                    }));
                return;
            }

            // Does nothing unless the log tab is shown.
            if (this.tabMode.SelectedIndex != (int)ORIGINAL_DEFINES.MODE_TYPE.LOG) return;

            // An alarm forces log entry 1. The setter raises cbLog_SelectedIndexChanged when the
            // index changes, and that handler calls back here with false.
            if (bErrDetect)
            {
                // A manual request with index 0, or with no selection (-1), returns without
                // touching the board.
                this.cbLog.SelectedIndex = 1;
            }
            else if (this.cbLog.SelectedIndex <= 0) return;

            // Auto-removal is turned off and the data cleared, so the received log is not trimmed
            // as it arrives.
            for (int i = 0; i < this.listchInfo.Count; i++)
            {
                this.listchInfo[i].IsDataAutoRemove = false;
                this.listchInfo[i].ClearAllData();
            }
            for (int i = 0; i < this.ThinlistchInfo.Count; i++)
            {
                this.ThinlistchInfo[i].IsDataAutoRemove = false;
                this.ThinlistchInfo[i].ClearAllData();
            }

            if (m_BoardCom != null)
            {
                // Both reads use names that end with the log index, such as "トリップ要因2" for index 2;
                // OnErrResultReadEvent tells the replies apart by that name.
                m_BoardCom.ReadData(1,
                    "トリップ要因" + this.cbLog.SelectedIndex.ToString(), 
                    new clsBoardCommunication.OnDataReadEvent(this.OnErrResultReadEvent));
                m_BoardCom.ReadData(1,
                    "取得間隔" + this.cbLog.SelectedIndex.ToString(),
                    new clsBoardCommunication.OnDataReadEvent(this.OnErrResultReadEvent));
                m_dLogSamplingPiriod = 1;
                this.InitGraphLog();
                // The log data itself is requested last, after the graph has been reset for it;
                // the reply goes to OnLogDataRecvedEvent.
                m_BoardCom.GetLogData2(this.cbLog.SelectedIndex, new clsBoardCommunication.OnLogDataRecvedEvent(this.OnLogDataRecvedEvent));
            }
        }

        /// <summary>
        /// 取得サンプリング周期受信イベント
        /// </summary>
        private void OnErrLogSamplingPriodEvent(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // The two bytes are joined big-endian and read in tenths: bytes 0x01 and 0x2C give
            // 300, a period of 30.0.
            UInt16 ushResult = (UInt16)((lstData[0] << 8) | lstData[1]);
            m_dLogSamplingPiriod = ushResult / 10d;
            // The graph is rebuilt on the UI thread so the new period takes effect.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.InitGraphLog();
            }));
        }

        /// <summary>
        /// ログ(真)トリップ要因)受信イベント
        /// </summary>
        private void OnErrResultReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            // All handling is posted to the UI thread, and a reply that arrives after the user has
            // left the log tab is dropped.
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        if (this.tabMode.SelectedIndex != (int)ORIGINAL_DEFINES.MODE_TYPE.LOG) return;
                        // Only log indexes 1 to 3 are recognised; any other DataName is ignored
                        // with no message.
                        if (DataName == "トリップ要因1" ||
                            DataName == "トリップ要因2" ||
                            DataName == "トリップ要因3")
                        {
                            // A reply that does not parse as UInt16 throws and shows the
                            // read-failure message.
                            UInt16 ushResult = UInt16.Parse(lstData[0]);
                            this.SetLogErrStatus(ushResult);
                        }
                        else if (DataName == "取得間隔1" ||
                            DataName == "取得間隔2" ||
                            DataName == "取得間隔3")
                        {
                            // The text "0.0" is shown as an empty box, as if no interval was
                            // recorded; any other text is shown as received.
                            if (lstData[0] == "0.0")
                            {
                                txtLogT.Text = "";
                            }
                            else
                            {
                                txtLogT.Text = lstData[0];
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show("ﾄﾘｯﾌﾟ要因の読み取りに失敗しました(" + exp.Message + ")");
                    }
                }));
        }

        /// <summary>
        /// ログ情報のエラー表示
        /// </summary>
        private void SetLogErrStatus(UInt16 ushResult)
        {
            // Uses the same bit layout as the alarm message in OnErrCheckEvent: 0x01, 0x02, 0x04,
            // 0x08, 0x20 and 0x40 light lblErr1 to lblErr6 in red with white text. A clear bit
            // sets a label back to transparent and black, and 0x10 lights nothing.
            if ((ushResult & 0x1) != 0)
            {
                this.lblErr1.BackColor = Color.Red;
                this.lblErr1.ForeColor = Color.White;
            }
            else
            {
                this.lblErr1.BackColor = Color.Transparent;
                this.lblErr1.ForeColor = Color.Black;
            }

            if ((ushResult & 0x02) != 0)
            {
                this.lblErr2.BackColor = Color.Red;
                this.lblErr2.ForeColor = Color.White;
            }
            else
            {
                this.lblErr2.BackColor = Color.Transparent;
                this.lblErr2.ForeColor = Color.Black;
            }

            if ((ushResult & 0x04) != 0)
            {
                this.lblErr3.BackColor = Color.Red;
                this.lblErr3.ForeColor = Color.White;
            }
            else
            {
                this.lblErr3.BackColor = Color.Transparent;
                this.lblErr3.ForeColor = Color.Black;
            }

            if ((ushResult & 0x08) != 0)
            {
                this.lblErr4.BackColor = Color.Red;
                this.lblErr4.ForeColor = Color.White;
            }
            else
            {
                this.lblErr4.BackColor = Color.Transparent;
                this.lblErr4.ForeColor = Color.Black;
            }

            if ((ushResult & 0x20) != 0)
            {
                this.lblErr5.BackColor = Color.Red;
                this.lblErr5.ForeColor = Color.White;
            }
            else
            {
                this.lblErr5.BackColor = Color.Transparent;
                this.lblErr5.ForeColor = Color.Black;
            }

            if ((ushResult & 0x40) != 0)
            {
                this.lblErr6.BackColor = Color.Red;
                this.lblErr6.ForeColor = Color.White;
            }
            else
            {
                this.lblErr6.BackColor = Color.Transparent;
                this.lblErr6.ForeColor = Color.Black;
            }

        }
        #endregion

        #region 一般設定
        /// <summary>
        /// MFG名称を保存するクリック
        /// </summary>
        private void btnMFGNameSave_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed for this empty check; the stored name and the MFG number
            // key are taken untrimmed from the text boxes.
            if (this.txtMFGName.Text.Trim() == "")
            {
                this.txtMFGName.Focus();
                MessageBox.Show("MFG名称が入力されていません");
            }
            else
            {
                try
                {
                    // The MFG number works as a key: a new number adds an entry, a known one has
                    // its first match renamed.
                    clsMFGNameFile[] lstMFG = MFGNameFile.Where(n => n.MFGNo == this.txtMFGNo.Text).ToArray();
                    if (lstMFG.Length == 0)
                    {
                        MFGNameFile.Add(new clsMFGNameFile(this.txtMFGNo.Text, this.txtMFGName.Text));
                    }
                    else
                    {
                        lstMFG[0].MFGName = this.txtMFGName.Text;
                    }
                    // The whole list is saved again after each change, so the file always holds
                    // every entry in memory.
                    clsMFGNameFile.Save(clsSettingFile.MFGNameFile, MFGNameFile.ToArray());

                    MessageBox.Show("MFG名称の保存が完了しました。");
                }
                catch (Exception exp)
                {
                    MessageBox.Show("MFG名称の保存に失敗しました(" + exp.Message + ")");
                }
            }
        }

        /// <summary>
        /// パスワード表示
        /// </summary>
        private void cbPwdShow_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbPwdShow.Checked)
            {
                // The null character turns masking off, so the password shows as typed.
                this.txtPwd.PasswordChar = '\0';
            }
            else
            {
                this.txtPwd.PasswordChar = '*';
            }
        }

        /// <summary>
        /// パスワード変更
        /// </summary>
        private void btnPwdChange_Click(object sender, EventArgs e)
        {
            using (frmPwdChange frmPwd = new frmPwdChange())
            {
                if (frmPwd.ShowDialog(this) == DialogResult.OK)
                {
                    // The new password is sent only when the change dialog closes with OK; the
                    // result arrives in OnCompPwdChange.
                    m_BoardCom.ChangePwd(frmPwd.Password, new OnDataRecved(this.OnCompPwdChange));
                }
            }
        }

        private void OnCompPwdChange(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // An empty ErrMsg means the change succeeded; the message box is shown on the UI
            // thread.
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("パスワードの変更に失敗しました(" + ErrMsg + ")");
                    }
                    else
                    {
                        MessageBox.Show("パスワードの変更が完了しました");
                    }
                })); 
        }

        //製品コード書き込み
        private void btnWriteProductCode_Click(object sender, EventArgs e)
        {
            // The trimmed code is checked for emptiness and half-width characters, and only the
            // trimmed text is written to the board.
            string strProductCode = this.txtProductCd.Text.Trim();

            if (strProductCode == "")
            {
                this.txtProductCd.Focus();
                MessageBox.Show("製品コードを入力してください。");
            }
            else if (!clsUtility.IsHankakuOnly(strProductCode))
            {
                this.txtProductCd.Focus();
                // On a character-check failure, the box goes back to the code the board object
                // holds before the message appears.
                this.txtProductCd.Text = m_BoardCom.ProductCode;
                MessageBox.Show("製品コードは半角英数字で入力してください。");
            }
            else
            {
                m_BoardCom.WriteProductCode(new OnDataRecved(this.OnWriteProductCodeComplete), strProductCode);
            }
        }
        private void OnWriteProductCodeComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // Reports the write result on the UI thread; an empty ErrMsg means success.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("製品コードの書き込みに失敗しました(" + ErrMsg + ")");
                }
                else
                {
                    MessageBox.Show("製品コードの書き込みが完了しました");
                }
            }));
        }

        //MFG番号書き込み
        private void btnWriteMFGNo_Click(object sender, EventArgs e)
        {
            // Validated like the product code: trimmed, not empty, half-width only; an invalid
            // entry is reset to the board object's value.
            string strMFGNo = this.txtMFGNo.Text.Trim();

            if (strMFGNo == "")
            {
                this.txtMFGNo.Focus();
                MessageBox.Show("MFG番号を入力してください。");
            }
            else if (!clsUtility.IsHankakuOnly(strMFGNo))
            {
                this.txtMFGNo.Focus();
                this.txtMFGNo.Text = m_BoardCom.MFGNo;
                MessageBox.Show("MFG番号は半角英数字で入力してください。");
            }
            else
            {
                m_BoardCom.WriteMfgNo(new OnDataRecved(this.OnWriteMFGNoComplete), strMFGNo);
            }
        }
        private void OnWriteMFGNoComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("MFG番号の書き込みに失敗しました(" + ErrMsg + ")");
                }
                else
                {
                    MessageBox.Show("MFG番号の書き込みが完了しました");
                }
            }));
        }

        /// <summary>
        /// データ保存フォルダを選択をクリック
        /// </summary>
        private void btnSavePathSelect_Click(object sender, EventArgs e)
        {
            // The dialog opens at the full path of the current output folder, and the setting
            // changes only on OK. Any exception, such as a path GetFullPath rejects, is swallowed,
            // so nothing changes.
            try
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.Description = "測定結果を出力するフォルダを指定してください。";
                    dialog.SelectedPath = Path.GetFullPath(clsSettingFile.SamplingOutputDir);

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        clsSettingFile.SamplingOutputDir = dialog.SelectedPath;
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 計測
        /// <summary>
        /// 表示制限の変更
        /// </summary>
        private void cmbGraphLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the display limit rebuilds the real-time graph, which reads the limit
            // through CalcGraphLimigMin.
            this.InitGraphRealTime();
        }

        /// <summary>
        /// サンプリング周期の変更
        /// </summary>
        private void cmbSamplingMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the sampling period rebuilds the real-time graph, which reads the rate
            // through CalcSamplingRate.
            this.InitGraphRealTime();
        }

        #endregion

        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            // Select-all is blocked while connected to station 0, the station for which
            // CmbSlaveNo_Changed disables the tabs.
            if (this.m_BoardCom != null && this.m_BoardCom.Connected && this.m_BoardCom.SlaveNo == 0x00) return;

            for (int i = 0; i < this.listCmbSeries.Count; i++)
            {
                this.SetSeriesSelect(i, true);
            }
        }

        private void btnAllDeselect_Click(object sender, EventArgs e)
        {
            // Deselect has no connection check; cbLog_SelectedIndexChanged also uses it through
            // PerformClick.
            for (int i = 0; i < this.listCmbSeries.Count; i++)
            {
                this.SetSeriesSelect(i, false);
            }
        }

        /// <summary>
        /// 制限時間を算出を算出する(分)
        /// </summary>
        private int CalcGraphLimigMin()
        {
            try
            {
                // A disabled combo means the stored m_nGrphLimit is used instead of the text.
                if (!this.cmbGraphLimit.Enabled) return m_nGrphLimit;
                string[] strTimes = this.cmbGraphLimit.Text.Split(':');
                // The text is read as hours and minutes: "1:30" gives 1 * 60 + 30 = 90. A missing
                // part or a non-number ends in the catch and gives 0.
                return int.Parse(strTimes[0]) * 60 + int.Parse(strTimes[1]);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 保存制限時間を算出を算出する(分)
        /// </summary>
        private int CalcSaveLimitMin()
        {
            try
            {
                // Same rule as the graph limit: the stored m_nSaveLimit when disabled, otherwise
                // "H:MM" as minutes, and 0 on malformed text.
                if (!this.cmbSaveLimit.Enabled) return m_nSaveLimit;
                string[] strTimes = this.cmbSaveLimit.Text.Split(':');
                return int.Parse(strTimes[0]) * 60 + int.Parse(strTimes[1]);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 出力ファイル名を作成
        /// </summary>
        private string CreateSamplingOutputFile()
        {
            // The name is the start time as yyyyMMddHHmmss, the MFG number text and the sampling
            // number padded to four digits (7 becomes "0007"). OnErrCheckEvent finds a run's files
            // by the start-time prefix.
            return Path.Combine(clsSettingFile.SamplingOutputDir,
                this.SamplingStartTime.ToString("yyyyMMddHHmmss") + "_" +
                this.txtMFGNo.Text + "_" +
                this.m_SamplingNo.ToString("D4") + ".csv");
        }

        /// <summary>
        /// サンプリング周期を算出(mS)
        /// </summary>
        private double CalcSamplingRate()
        {
            // The enabled combo's SelectedValue is parsed as milliseconds; a non-numeric value
            // throws to the caller. When it is disabled, the stored rate is used.
            if (this.cmbSamplingMS.Enabled)
            {
                return double.Parse(this.cmbSamplingMS.SelectedValue.ToString());
            }
            return m_dSampringRate;
        }

        /// <summary>
        /// CSVファイル保存(ログのみ)
        /// </summary>
        private void btnCSVSave_Log_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {

                    // The last folder used is offered again when one has been stored.
                    sfd.FileName = "新しいファイル.csv";
                    //はじめのファイル名を指定する
                    if (clsSettingFile.LogCsvSaveDir != "")
                    {
                        sfd.InitialDirectory = clsSettingFile.LogCsvSaveDir;
                    }
                    //[ファイルの種類]に表示される選択肢を指定する
                    //指定しないとすべてのファイルが表示される
                    sfd.Filter = "CSVファイル(*.csv)|*.csv";
                    sfd.Title = "保存先のファイルを選択してください";
                    //ダイアログを表示する
                    sfd.RestoreDirectory = true;
                    sfd.OverwritePrompt = true;
                    sfd.CheckPathExists = true;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        //保存ディレクトリ設定
                        clsSettingFile.LogCsvSaveDir = Directory.GetParent(sfd.FileName).FullName;
                        // The chosen file is deleted before writing because clsCSVAccess.Write
                        // adds to the file one row per call.
                        clsCSVAccess.DeleteFile(sfd.FileName);

                        // The header starts with a comma, so the first column, holding the row
                        // numbers, has no title.
                        string strWriteData = "";
                        for (int i = 0; i < this.listchInfo.Count; i++)
                        {
                            strWriteData += "," + this.listchInfo[i].Name;
                        }
                        clsCSVAccess.Write(sfd.FileName, strWriteData);
                        // Exactly 20 rows are written, labelled "00" to "19", whatever number of
                        // values the channels hold.
                        for (int i = 0; i < 20; i++)
                        {
                            string strValue = i.ToString("D2");
                            for (int k = 0; k < this.listchInfo.Count; k++)
                            {
                                // The values are copied into an array for each row and channel; an
                                // index past the end of a channel's list writes "0" and not a
                                // blank.
                                string[] strData = this.listchInfo[k].ValueList.ToArray();
                                if (strData.Length <= i)
                                {
                                    strValue += ",0";
                                }
                                else
                                {
                                    strValue += "," + strData[i];
                                }
                            }
                            clsCSVAccess.Write(sfd.FileName, strValue);
                        }
                        MessageBox.Show("CSVファイルの保存が完了しました。");
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("CSVファイルの保存に失敗しました(" + exp.Message + ")");
            }
        }
        #region 設定
        /// <summary>
        /// 真ﾄﾘｯﾌﾟ回数を書き込み
        /// </summary>
        private void btnWriteErrCount_Click(object sender, EventArgs e)
        {
            string strErrCount = this.txtErrCount.Text.Trim();
            int nErrCount = 0;
            if (strErrCount == "")
            {
                this.txtErrCount.Focus();
                MessageBox.Show("真)ﾄﾘｯﾌﾟ回数を入力してください。");
            }
            else if (!int.TryParse(strErrCount, out nErrCount))
            {
                this.txtErrCount.Focus();
                MessageBox.Show("真)ﾄﾘｯﾌﾟ回数に数字以外が入力されています。");
            }
            else if (nErrCount < 0 || 65535 < nErrCount)
            {
                // The range is that of an unsigned 16-bit value; the bounds are checked after the
                // parse, so "70000" passes the number test and is rejected here.
                this.txtErrCount.Focus();
                MessageBox.Show("真)ﾄﾘｯﾌﾟ回数は" + 0 + "～" + 65535 + "の範囲で入力してください");
            }
            else
            {
                if (m_BoardCom != null)
                {
                    // Nothing is sent while no board object exists, and no message is shown in
                    // that case.
                    m_BoardCom.WriteErrCount(nErrCount, new OnDataRecved(this.OnWriteErrCntComplete));
                }
            }
        }
        private void OnWriteErrCntComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() => 
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("真)ﾄﾘｯﾌﾟ回数書き込みに失敗しました(" + ErrMsg + ")");
                    }
                    else
                    {
                        MessageBox.Show("真)ﾄﾘｯﾌﾟ回数書き込みが完了しました。");

                        // After a successful write, the input registers are read again so the
                        // shown values include the new count.
                        UpdateInputReg();
                    }
                }));
        }

        /// <summary>
        /// 定格トルクを書き込み
        /// </summary>
        private void btnWriteRatedT_Click(object sender, EventArgs e)
        {
            string strRatedT = this.txtRatedT.Text.Trim();
            double dRatedT = 0;
            if (strRatedT == "")
            {
                this.txtRatedT.Focus();
                MessageBox.Show("定格トルクを入力してください。");
            }
            else if (!double.TryParse(strRatedT, out dRatedT))
            {
                this.txtRatedT.Focus();
                MessageBox.Show("定格トルクに数字以外が入力されています。");
            }
            else if (dRatedT < 0 || 65535 < dRatedT)
            {
                // Bounds are checked on the parsed double, but the trimmed text as typed is what
                // gets written, so "12.50" is sent as "12.50".
                this.txtRatedT.Focus();
                MessageBox.Show("定格トルクは" + 0 + "～" + 65535 + "の範囲で入力してください");
            }
            else
            {
                if (m_BoardCom != null)
                {
                    // The result comes back by name through OnWriteRatedTComplete, which rereads
                    // the input registers on success.
                    m_BoardCom.WriteData(1, "定格トルク", strRatedT, new clsBoardCommunication.OnDataWriteEvent(this.OnWriteRatedTComplete));
                }
            }
        }

        private void OnWriteRatedTComplete(string DataName, bool bResult, string ErrMsg)
        {

            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("定格トルク書き込みに失敗しました(" + ErrMsg + ")");
                }
                else
                {
                    MessageBox.Show("定格トルク書き込みが完了しました。");

                    UpdateInputReg();
                }
            }));
        }

        /// <summary>
        /// フォームが閉じられるときの処理
        /// </summary>
        private void frmMain2_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 基板通信
        /// </summary>
        private void ConDelay_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the delay fires once for each connect started by
            // CmbSlaveNo_Changed; the controls it disabled are restored here.
            ConDelay.Stop();
            // ローディング非表示.
            lblConStatus.Visible = true;
            btnConnect.Enabled = true;
            cmbSlaveNo.Enabled = true;
            // The button now offers disconnect, because the connection was opened before this
            // delay began.
            btnConnect.Text = "切断";
        }

        /// <summary>
        /// 基板通信 切り替え
        /// </summary>
        private void CmbSlaveNo_Changed(object sender, EventArgs e)
        {
            try
            {
                //スレーブID切り替えでの接続
                int nStationNo;
                
                // DisConFlag gates connecting: only the value 1 opens a connection, and the
                // decrement below blocks further changes until DropDown_DisConnect adds one back.
                if (DisConFlag == 0x01)
                {
                    ClearRecvData();

                    // ローディング表示.
                    btnConnect.Text = "接続中";
                    btnConnect.Enabled = false;
                    lblConStatus.Visible = false;

                    // The station number is read as hexadecimal, so "0A" gives 10; text that is
                    // not hex throws and runs the reset in the catch.
                    nStationNo = Convert.ToInt32(cmbSlaveNo.Text, 16);

                    // A new board object is built for the port chosen at start-up and the new
                    // station. It is initialised from the settings archive, its status event is
                    // subscribed, and then it connects.
                    m_BoardCom = new clsBoardCommunication(frmStart.ComPort, nStationNo);
                    m_BoardCom.Initialize(SettingZipFile);
                    m_BoardCom.OnStatusChanged += this.BoardCom_OnStatusChanged;
                    m_BoardCom.Connect();

                    // The connect button and status label stay hidden until ConDelay_Tick brings
                    // them back.
                    ConDelay.Start();

                    DisConFlag--;
                }
                else
                {
                    return;
                }

                // Station 0 disables the whole tab control; any other station enables it.
                if (nStationNo == 0x00)
                {
                    tabMode.Enabled = false;
                }
                else
                {
                    tabMode.Enabled = true;
                }

            }
            catch (Exception exp)
            {
                // On any failure, the half-made connection is closed and dropped, and the button
                // shows the connect label again. DisConFlag is left as it was at the time of the
                // error.
                MessageBox.Show(exp.Message);

                // 接続できなかった時は未接続の状態に戻す
                if (m_BoardCom != null) m_BoardCom.Disconnect();
                m_BoardCom = null;
                btnConnect.Text = "接続";
                btnConnect.Enabled = true;
                lblConStatus.Visible = true;
            }
        }



        /// <summary>
        /// ドロップダウンリストで切断
        /// </summary>
        private void DropDown_DisConnect(object sender, EventArgs e)
        {
            try
            {
                // With no board object there is nothing to close, and the flag stays unchanged.
                if (m_BoardCom != null)
                {
                    tabMode.Enabled = true;
                    // Sampling is stopped before disconnecting, and the tabs are enabled again in
                    // case station 0 had disabled them.
                    m_BoardCom.SamplingStop();
                    //通信を停止する
                    m_BoardCom.Disconnect();
                    m_BoardCom = null;

                    //通信時の設定に戻す
                    DisConFlag++;
                    // DisConFlag was just raised by one, which reopens the gate in
                    // CmbSlaveNo_Changed for the next station choice; the received data is cleared
                    // for the next connection.
                    ClearRecvData();
                }
                else
                {
                    return;
                }


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// 終了ボタン。アプリケーションを終了する。
        /// </summary>
        private void btnWatches_Click(object sender, EventArgs e)
        {
            // Closing the main form raises frmMain2_FormClosing, whose body does nothing.
            this.Close();
        }
    }
}
