/*
 * Handles the main form's settings side: it colours the logging error labels from a status bit
 * field, writes the product code, MFG number, password and trip count to the board, and exports
 * logged channel values to CSV. Writes to the board go through m_BoardCom with an OnDataRecved
 * callback, and every callback posts its result message back to the form with BeginInvoke. Graph
 * and sampling settings are read from combo boxes, and a disabled combo falls back to the stored
 * m_nGrphLimit, m_nSaveLimit or m_dSampringRate. Connecting is driven by the slave-number combo
 * and gated by DisConFlag. The ConDelay timer re-enables the controls afterwards, and
 * DropDown_DisConnect undoes the connection and raises the flag again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using RS485_Sample.ThreadClass;
using Utility;
using PT.Setting;

namespace PT
{
    public partial class frmMain : Form
    {
        #region 画面コントロールの使用色指定
        /// <summary>
        /// ロギング専用エラーのステータス色更新
        /// </summary>
        /// <param name="ushResult"></param>
        private void SetLogErrStatus(ushort ushResult)
        {
            //bit0 サーミスタ異常
            //bit1 メモリ内容不正
            //bit2 ロギング停止
            //bit3 イベント記録メモリ内容不正
            //bit4 サーマルメモリ使用不可
            //bit5 オーバーヒート
            //bit6 オーバーフロー

            if ((ushResult & 1) != 0)
            {
                // Each set bit paints its label red with white text, and a clear bit resets it to
                // transparent with black text, so every call repaints all six labels from the
                // current value alone.
                this.lblErr1.BackColor = Color.Red;
                this.lblErr1.ForeColor = Color.White;
            }
            else
            {
                this.lblErr1.BackColor = Color.Transparent;
                this.lblErr1.ForeColor = Color.Black;
            }

            if ((ushResult & 2) != 0)
            {
                this.lblErr2.BackColor = Color.Red;
                this.lblErr2.ForeColor = Color.White;
            }
            else
            {
                this.lblErr2.BackColor = Color.Transparent;
                this.lblErr2.ForeColor = Color.Black;
            }

            if ((ushResult & 4) != 0)
            {
                this.lblErr3.BackColor = Color.Red;
                this.lblErr3.ForeColor = Color.White;
            }
            else
            {
                this.lblErr3.BackColor = Color.Transparent;
                this.lblErr3.ForeColor = Color.Black;
            }

            if ((ushResult & 8) != 0)
            {
                this.lblErr4.BackColor = Color.Red;
                this.lblErr4.ForeColor = Color.White;
            }
            else
            {
                this.lblErr4.BackColor = Color.Transparent;
                this.lblErr4.ForeColor = Color.Black;
            }

            // lblErr5 follows mask 32 (bit 5) and lblErr6 follows mask 64 (bit 6). No label here
            // reads mask 16 (bit 4). For example, ushResult 0x21 lights lblErr1 and lblErr5 only.
            if ((ushResult & 32) != 0)
            {
                this.lblErr5.BackColor = Color.Red;
                this.lblErr5.ForeColor = Color.White;
            }
            else
            {
                this.lblErr5.BackColor = Color.Transparent;
                this.lblErr5.ForeColor = Color.Black;
            }

            if ((ushResult & 64) != 0)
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

        #region パラメータ設定save・change
        /// <summary>
        /// mfg名称の保存（airで）
        /// </summary>
        private void btnMFGNameSave_Click(object sender, EventArgs e)
        {
            // The name is trimmed only for this emptiness check. The untrimmed texts are what get
            // stored.
            if (this.txtMFGName.Text.Trim() == "")
            {
                this.txtMFGName.Focus();
                MessageBox.Show("MFG名称が入力されていません");
            }
            else
            {
                try
                {
                    // Entries are matched by the MFG number text as typed. If none matches, a new
                    // entry is added; otherwise only the first match gets the new name.
                    PT.Setting.clsMFGNameFile[] list = this.MFGNameFile.Where(n => n.MFGNo == this.txtMFGNo.Text).ToArray();
                    if (list.Length == 0)
                    {
                        this.MFGNameFile.Add(new PT.Setting.clsMFGNameFile(this.txtMFGNo.Text, this.txtMFGName.Text));
                    }
                    else
                    {
                        list[0].MFGName = this.txtMFGName.Text;
                    }
                    // The whole in-memory list is written out to the MFGNameFile path, so the file
                    // reflects every entry, not just the edited one. Any exception from lookup or
                    // save is reported in the message box instead of propagating.
                    PT.Setting.clsMFGNameFile.Save(PT.Setting.clsSettingFile.MFGNameFile, this.MFGNameFile.ToArray());
                    MessageBox.Show("MFG名称の保存が完了しました。");

                }
                catch (Exception ex)
                {
                    MessageBox.Show("MFG名称の保存に失敗しました(" + ex.Message + ")");
                }
            }
        }

        /// <summary>
        /// パスワード表示・非表示（バイナリで）
        /// </summary>
        private void cbPwdShow_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPwdShow.Checked)
            {
                // A PasswordChar of '\0' makes the TextBox show plain text, and '*' masks it
                // again.
                txtPwd.PasswordChar = '\0';
            }
            else
            {
                txtPwd.PasswordChar = '*';
            }
        }

        /// <summary>
        /// パスワード変更（バイナリで）
        /// </summary>
        private void btnPwdChange_Click(object sender, EventArgs e)
        {
            using (frmPwdChange frm = new frmPwdChange())
            {
                // The new password is sent only when the dialog returns OK. The using block
                // disposes the dialog whichever way it closes.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.m_BoardCom.ChangePwd(frm.Password, new OnDataRecved(OnCompPwdChange));
                }
            }
        }

        /// <summary>
        /// パスワード変更完了
        /// </summary>
        /// <param name="lstData"></param>
        /// <param name="ErrCode"></param>
        /// <param name="ErrMsg"></param>
        private void OnCompPwdChange(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // The board callback is posted to the form's UI thread with BeginInvoke before
            // MessageBox is shown. Success is decided only by ErrMsg being the empty string.
            this.BeginInvoke(new Action(
                () =>
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("パスワードの変更に失敗しました(" + ErrMsg + ")");
                    }
                    else
                    {
                        MessageBox.Show("パスワードの変更が完了しました");
                    }
                }
            ));

        }

        /// <summary>
        /// 製品コード変更（ascii）
        /// </summary>
        private void btnWriteProductCode_Click(object sender, EventArgs e)
        {
            string Code = this.txtProductCd.Text.Trim();
            if (Code == "")
            {
                this.txtProductCd.Focus();
                MessageBox.Show("製品コードを入力してください。");
            }
            else if (!Utility.clsUtility.IsHankakuOnly(Code))
            {
                this.txtProductCd.Focus();
                // When the code contains characters that fail IsHankakuOnly, the box is reset to
                // the board's current ProductCode before the message appears.
                this.txtProductCd.Text = this.m_BoardCom.ProductCode;
                MessageBox.Show("製品コードは半角英数字で入力してください。");
            }
            else
            {
                // The trimmed product code is sent with a NUL character appended. The MFG number
                // write below sends its text without one.
                this.m_BoardCom.WriteProductCode(new OnDataRecved(OnWriteProductCodeComplete), Code + '\0');
            }
        }
        /// <summary>
        /// 製品コード書き込みの完了
        /// </summary>
        /// <param name="lstData"></param>
        /// <param name="ErrCode"></param>
        /// <param name="ErrMsg"></param>
        private void OnWriteProductCodeComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // Marshals onto the UI thread as in OnCompPwdChange. A non-empty ErrMsg means the
            // write failed.
            this.BeginInvoke(new Action(
                () =>
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("製品コードの書き込みに失敗しました(" + ErrMsg + ")");
                    }
                    else
                    {
                        MessageBox.Show("製品コードの書き込みが完了しました");
                    }
                }
            ));
        }

        /// <summary>
        /// mfg書き込み（asciiで）
        /// </summary>
        private void btnWriteMFGNo_Click(object sender, EventArgs e)
        {
            string MfgNo = this.txtMFGNo.Text.Trim();
            if (MfgNo == "")
            {
                this.txtMFGNo.Focus();
                MessageBox.Show("MFG番号を入力してください。");
            }
            else if (!clsUtility.IsHankakuOnly(MfgNo))
            {
                this.txtMFGNo.Focus();
                // An invalid MFG number is replaced in the box with the board's current MFGNo
                // value.
                this.txtMFGNo.Text = this.m_BoardCom.MFGNo;
                MessageBox.Show("MFG番号は半角英数字で入力してください。");
            }
            else
            {
                this.m_BoardCom.WriteMfgNo(new OnDataRecved(OnWriteMFGNoComplete), MfgNo);
            }
        }
        /// <summary>
        /// MFG番号書き込みの完了
        /// </summary>
        /// <param name="lstData"></param>
        /// <param name="ErrCode"></param>
        /// <param name="ErrMsg"></param>
        private void OnWriteMFGNoComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // Reports the result of WriteMfgNo on the UI thread. An empty ErrMsg is treated as
            // success.
            this.BeginInvoke(new Action(
                () =>
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("MFG番号の書き込みに失敗しました(" + ErrMsg + ")");
                    }
                    else
                    {
                        MessageBox.Show("MFG番号の書き込みが完了しました");
                    }
                }
            ));
        }

        /// <summary>
        /// 測定結果フォルダ（airで）
        /// </summary>
        private void btnSavePathSelect_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new FolderBrowserDialog())
                {
                    dlg.Description = "測定結果を出力するフォルダを指定してください。";
                    // GetFullPath turns a relative SamplingOutputDir into an absolute path, so the
                    // dialog opens at the current setting.
                    dlg.SelectedPath = System.IO.Path.GetFullPath(PT.Setting.clsSettingFile.SamplingOutputDir);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // The setting changes only on OK. Any exception is swallowed, which leaves
                        // SamplingOutputDir unchanged.
                        PT.Setting.clsSettingFile.SamplingOutputDir = dlg.SelectedPath;
                    }
                }
            }
            catch { }
        }
        #endregion

        #region グラフコントロールのイベント
        /// <summary>
        /// グラフの表示設定・サンプリング周期（airで）
        /// </summary>
        private void cmbGraphLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change to the display range rebuilds the real-time graph, which picks up the new
            // values through CalcGraphLimigMin and CalcSamplingRate.
            InitGraphRealTime();
        }

        /// <summary>
        /// グラフの表示設定・保存時間・サンプリング周期（airで）
        /// </summary>
        private void cmbSamplingMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the sampling period also rebuilds the real-time graph so the axis matches
            // the new rate.
            InitGraphRealTime();
        }

        /// <summary>
        /// グラフの全件選択（airで）
        /// </summary>
        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            if (this.m_BoardCom != null && this.m_BoardCom.Connected)
            {
                // While connected at slave number 0, select-all does nothing. Deselect-all below
                // has no such guard.
                if (this.m_BoardCom.SlaveNo == 0) return;
            }

            // Applies SetSeriesSelect to every entry in listCmbSeries by index.
            for (int i = 0; i < this.listCmbSeries.Count; i++)
            {
                SetSeriesSelect(i, true);
            }
        }

        /// <summary>
        /// グラフの全件除外（airで）
        /// </summary>
        private void btnAllDeselect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.listCmbSeries.Count; i++)
            {
                SetSeriesSelect(i, false);
            }
        }

        /// <summary>
        /// グラフの表示設定（airで）
        /// </summary>
        private int CalcGraphLimigMin()
        {
            try
            {
                // A disabled combo yields the stored m_nGrphLimit instead of the displayed text.
                if (!this.cmbGraphLimit.Enabled) return this.m_nGrphLimit;
                string[] time = this.cmbGraphLimit.Text.Split(':');
                // Text in "hours:minutes" form becomes minutes, so "01:30" gives 1*60+30 = 90.
                // Non-numeric parts or a missing colon make this return 0.
                return int.Parse(time[0]) * 60 + int.Parse(time[1]);
            }
            catch { return 0; }
        }

        /// <summary>
        /// グラフの表示設定・保存時間（airで）
        /// </summary>
        private int CalcSaveLimitMin()
        {
            try
            {
                // Same rule as CalcGraphLimigMin, applied to cmbSaveLimit and m_nSaveLimit.
                if (!this.cmbSaveLimit.Enabled) return this.m_nSaveLimit;
                string[] time = this.cmbSaveLimit.Text.Split(':');
                return int.Parse(time[0]) * 60 + int.Parse(time[1]);
            }
            catch { return 0; }
        }
        #endregion

        #region 測定CSVプラウザ・サンプリング周期
        /// <summary>
        /// CSVプラウザの測定csv作成（airで）
        /// </summary>
        private string CreateSamplingOutputFile()
        {
            // The file name is built from SamplingStartTime as a 14-digit yyyyMMddHHmmss stamp,
            // the MFG number text and m_SamplingNo padded to four digits (7 becomes "0007"). The
            // file goes inside SamplingOutputDir.
            return System.IO.Path.Combine(PT.Setting.clsSettingFile.SamplingOutputDir
                , SamplingStartTime.ToString("yyyyMMddHHmmss") + "_"
                + this.txtMFGNo.Text + "_"
                + m_SamplingNo.ToString("D4") + ".csv");
        }
        /// <summary>
        /// グラフの表示設定・サンプリング周期（airで）
        /// </summary>
        private double CalcSamplingRate()
        {
            // An enabled combo supplies the rate from its SelectedValue, parsed as a double.
            // Otherwise the stored m_dSampringRate is returned.
            if (this.cmbSamplingMS.Enabled)
            {
                return double.Parse(this.cmbSamplingMS.SelectedValue.ToString());
            }
            else
            {
                return this.m_dSampringRate;
            }
        }
        #endregion

        #region ロギング専用
        /// <summary>
        /// ロギング専用csvファイル保存（airで）
        /// </summary>
        private void btnCSVSave_Log_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog saveCsvFileDialog = new SaveFileDialog())
                {
                    saveCsvFileDialog.FileName = "新しいファイル.csv";
                    // An empty LogCsvSaveDir leaves the dialog's default start folder in place.
                    if (PT.Setting.clsSettingFile.LogCsvSaveDir != "")
                    {
                        saveCsvFileDialog.InitialDirectory = PT.Setting.clsSettingFile.LogCsvSaveDir;
                    }
                    saveCsvFileDialog.Filter = "CSVファイル(*.csv)|*.csv";
                    saveCsvFileDialog.Title = "保存先のファイルを選択してください";
                    saveCsvFileDialog.RestoreDirectory = true;
                    //既に存在するファイル名が選択された場合
                    saveCsvFileDialog.OverwritePrompt = true;
                    //フォルダが存在しない場合
                    saveCsvFileDialog.CheckPathExists = true;

                    //SaveFileDialogを表示する
                    if (saveCsvFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Remembers the chosen folder for the next save, then removes any existing
                        // file at that path before the header and rows are written one line per
                        // Write call.
                        PT.Setting.clsSettingFile.LogCsvSaveDir = System.IO.Directory.GetParent(saveCsvFileDialog.FileName).FullName;
                        clsCSVAccess.DeleteFile(saveCsvFileDialog.FileName);
                        string HeaderLine = "";
                        for (int i = 0; i < this.listchInfo.Count; i++)
                        {
                            // The header starts with a comma, so the first column (the row number)
                            // has an empty title and each channel name follows in listchInfo
                            // order.
                            HeaderLine = HeaderLine + ","
                            + this.listchInfo[i].Name;
                        }
                        Utility.clsCSVAccess.Write(saveCsvFileDialog.FileName, new string[] { HeaderLine });

                        // Exactly 20 data rows are written, numbered "00" to "19". This happens
                        // whatever the number of values each channel holds.
                        for (int j = 0; j < 20; j++)
                        {
                            string OutputLine = j.ToString("D2");
                            for (int i = 0; i < this.listchInfo.Count; i++)
                            {
                                string[] valList = this.listchInfo[i].ValueList.ToArray();
                                // A channel with fewer than j+1 values writes 0 for that row. For
                                // example, a channel holding 3 values fills rows 00–02 and writes
                                // 0 for rows 03–19.
                                if (valList.Length <= j)
                                {
                                    OutputLine = OutputLine + ",0";
                                }
                                else
                                {
                                    OutputLine = OutputLine + "," + valList[j];
                                }
                            }
                            Utility.clsCSVAccess.Write(saveCsvFileDialog.FileName, new string[] { OutputLine });
                        }
                        MessageBox.Show("CSVファイルの保存が完了しました。");
                    }
                }
            }
            catch (Exception f)
            {
                // Any failure in the dialog, delete or write is shown with its message. Rows
                // already written stay in the file.
                MessageBox.Show("CSVファイルの保存に失敗しました(" + f.Message + ")");
            }
        }

        /// <summary>
        /// トリップ回数変更（asciiで）
        /// </summary>
        private void btnWriteErrCount_Click(object sender, EventArgs e)
        {
            string Count = this.txtErrCount.Text.Trim();
            int iCnt = 0;
            if (Count == "")
            {
                this.txtErrCount.Focus();
                MessageBox.Show("真)ﾄﾘｯﾌﾟ回数を入力してください。");
            }
            else if (!int.TryParse(Count, out iCnt))
            {
                this.txtErrCount.Focus();
                MessageBox.Show("真)ﾄﾘｯﾌﾟ回数に数字以外が入力されています。");
            }
            else if (iCnt < 0 || 65535 < iCnt)
            {
                this.txtErrCount.Focus();
                MessageBox.Show("真)ﾄﾘｯﾌﾟ回数は"
                    + UInt16.MinValue.ToString()
                    + "～"
                    + UInt16.MaxValue.ToString()
                    + "の範囲で入力してください");
            }
            else
            {
                // With no board connection the validated count is dropped without a message.
                if (m_BoardCom != null)
                {
                    m_BoardCom.WriteErrCount(
                        iCnt,
                        new OnDataRecved(OnWriteErrCntComplete));
                }
            }
        }
        /// <summary>
        /// ロギング専用「トリップ回数変更完了」を表示する
        /// </summary>
        /// <param name="lstData"></param>
        /// <param name="ErrCode"></param>
        /// <param name="ErrMsg"></param>
        private void OnWriteErrCntComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // Result of WriteErrCount, shown on the UI thread.
            this.BeginInvoke(new Action(
                () =>
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("真)ﾄﾘｯﾌﾟ回数書き込みに失敗しました(" + ErrMsg + ")");
                    }
                    else
                    {
                        MessageBox.Show("真)ﾄﾘｯﾌﾟ回数書き込みが完了しました。");
                        // After a successful write, UpdateInputReg refreshes the register view so
                        // the new count can be read back.
                        UpdateInputReg();
                    }
                }
            ));
        }
        #endregion

        /// <summary>
        /// 通信接続の遅延処理（バイナリで）
        /// </summary>
        private void ConDelay_Tick(object sender, EventArgs e)
        {
            // Stopped first so this handler runs once per Start issued by CmbSlaveNo_Changed.
            this.ConDelay.Stop();//処理終了

            this.lblConStatus.Visible = true;   //DropDown："接続中・・・"表示

            // Re-enables the connect button and slave combo that CmbSlaveNo_Changed disabled. The
            // button now offers disconnect.
            this.btnConnect.Enabled = true;     //接続ボタンEnabled=True
            //MULTIDROP
            this.cmbSlaveNo.Enabled = true;     //アドレス選択Enabled=True
            //
            this.btnConnect.Text = "切断";      //接続ボタンのテキスト変更

        }

        /// <summary>
        /// DropDown処理　アドレスの変更・接続（バイナリで）
        /// </summary>
        private void CmbSlaveNo_Changed(object sender, EventArgs e)
        {
            try
            {
                int dnum;

                // A connection is built only while DisConFlag equals 1. It is decremented below,
                // so further combo changes return early until DropDown_DisConnect increments it
                // again.
                if (this.DisConFlag == 1)
                {

                    ClearRecvData();

                    btnConnect.Text = "接続中";      //接続ボタンのテキスト変更
                    btnConnect.Enabled = false;     //接続ボタンのEnabled=False

                    this.lblConStatus.Visible = false;//"接続中・・・"非表示

                    // The combo text is read as hexadecimal, so "0A" selects slave 10.
                    dnum = Convert.ToInt32(cmbSlaveNo.Text, 16);

                    m_BoardCom = new clsBoardCommunication(frmStart.ComPort, dnum);
                    // The board object is initialised with the settings zip and its status event
                    // is subscribed before Connect. Status changes raised once Connect runs
                    // therefore reach BoardCom_OnStatusChanged.
                    m_BoardCom.Initialize(this.SettingZipFile);
                    m_BoardCom.OnStatusChanged += new clsBoardCommunication.StatusChangedEvent(this.BoardCom_OnStatusChanged);
                    m_BoardCom.Connect();

                    // ConDelay_Tick later restores the button and status label, so they stay
                    // disabled or hidden until the timer fires.
                    this.ConDelay.Start();//1～2秒ぐらい遅らせる

                    this.DisConFlag--;
                }

                else { return; }

                //MULTIDROP:ロギング専用,
                if (dnum == 0)
                {
                    // Slave number 0 disables the tabMode tab control. Any other number enables
                    // it.
                    this.tabMode.Enabled = false;   //ロギング専用以外のみの処理
                }
                else
                {
                    this.tabMode.Enabled = true;
                }


            }
            catch (Exception err)
            {
                // On failure any partial connection is disconnected and dropped, and the button
                // returns to its unconnected state.
                MessageBox.Show(err.Message);

                // 接続できなかった時は未接続の状態に戻す
                if (this.m_BoardCom != null) this.m_BoardCom.Disconnect();
                this.m_BoardCom = null;
                this.btnConnect.Text = "接続";
                this.btnConnect.Enabled = true;
                this.lblConStatus.Visible = true;
            }
        }

        /// <summary>
        /// DropDown処理　切断（バイナリで）
        /// </summary>
        private void DropDown_DisConnect(object sender, EventArgs e)
        {
            try
            {

                if (this.m_BoardCom != null)
                {
                    // The tab control is always re-enabled on disconnect, since it may have been
                    // disabled for slave 0.
                    this.tabMode.Enabled = true;   //常に有効にする
                    // Sampling is stopped before Disconnect. The reference is then cleared, and
                    // DisConFlag is raised so the next slave-number change can connect again.
                    this.m_BoardCom.SamplingStop();
                    this.m_BoardCom.Disconnect();
                    this.m_BoardCom = null;
                    this.DisConFlag++;


                    ClearRecvData();

                }

                else { return; }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only when called from Dispose(), not from a
            // finalizer. The base Form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
