/*
 * Sends motor and register requests to m_BoardCom, turns register read results into label text and
 * warning highlights, and draws and rescales logged analog data on chartAnalog. Each board request
 * passes a callback, and the callbacks wrap their UI work in BeginInvoke so labels and message
 * boxes are touched on the form's thread. The stop button chains four steps: status check, stop,
 * status re-read, then a success message that also zeroes m_ushBeforeErrStatus, the warning status
 * that the register read stores. Chart display shares per-channel state: listchInfo holds samples,
 * listCmbSeries holds each channel's scale, m_ListInterval remembers the scale already applied to
 * plotted points, and the chkCenterN boxes toggle a +50 offset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using RS485_Sample.ThreadClass;
using PT.Setting;

namespace PT
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class frmMain2 : Form
    {
        #region モータ情報アクセス
        /// <summary>
        /// Status callback for a start request: it reports failure when ErrMsg is non-empty or when
        /// the first status byte is non-zero, and success only when that byte is zero.
        /// </summary>
        private void OnCheckMotorStatus_MotorStart(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // The error message is checked before lstData is touched, so a failed request
                // never indexes the data list.
                if(ErrMsg != "")
                {
                    MessageBox.Show("モータの状態取得に失敗しました(" + ErrMsg + ")");
                    return;
                }

                if (lstData[0] != 0)
                {
                    MessageBox.Show("起動できませんでした。");
                    return;
                }

                MessageBox.Show("起動しました。");
            }));
        }

        /// <summary>
        /// First link of the stop chain; nothing is sent when no board connection object exists.
        /// </summary>
        private void btnOff_Click(object sender, EventArgs e)
        {
            if(m_BoardCom != null)
            {
                m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStop_Init);
            }
        }

        /// <summary>
        /// Runs the stop only when the first status byte is zero; any other value ends the chain
        /// without a message to the user.
        /// </summary>
        private void OnCheckMotorStatus_MotorStop_Init(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            if (lstData[0] == 0)
            {
                if (m_BoardCom != null)
                {
                    m_BoardCom.MotorStop(OnMotorStopComplete);
                }
            }
        }


        /// <summary>
        /// Second stop step: on failure it shows the error on the UI thread; on success it does not
        /// report yet but asks for the status again, and OnCheckMotorStatus_MotorStop reports the
        /// result.
        /// </summary>
        private void OnMotorStopComplete(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            if (ErrMsg != "")
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    MessageBox.Show("停止に失敗しました(" + ErrMsg + ")");
                }));
            }
            else
            {
                // This request runs directly in the callback, not inside BeginInvoke, because it
                // touches no controls.
                if (m_BoardCom != null)
                {
                    m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStop);
                }
            }
        }
        /// <summary>
        /// Last stop step: it shows the result and, on success, forgets the stored warning status.
        /// </summary>
        private void OnCheckMotorStatus_MotorStop(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() => 
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("警告状態解除に失敗しました(" + ErrMsg + ")");
                    return;
                }
                MessageBox.Show("警告状態を解除しました。");

                // Zeroing the remembered status means the next register read starts its comparison
                // from a clean state instead of the old warning bits.
                m_ushBeforeErrStatus = 0;

            }));
        }
        /// <summary>
        /// Asks the board to reset its warning count; the result arrives in OnClearErrCntComplete.
        /// </summary>
        private void btnClearErrCnt_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                m_BoardCom.ClearErrCount(OnClearErrCntComplete);
            }
        }
        private void OnClearErrCntComplete(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("警告回数クリアに失敗しました(" + ErrMsg + ")");
                    return;
                }
                MessageBox.Show("警告回数をクリアしました。");

                // Re-reading the registers after a successful clear makes the displayed count and
                // settings reflect the board's new state.
                UpdateInputReg();

            }));
        }
        /// <summary>
        /// Sends a log clear request; the result is only reported, nothing on the form is refreshed
        /// afterwards.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                m_BoardCom.LogClear2(OnClearLogComplete);
            }
        }
        private void OnClearLogComplete(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("ログデータクリアに失敗しました(" + ErrMsg + ")");
                    return;
                }
                MessageBox.Show("ログデータをクリアしました。");
            }));
        }
        /// <summary>
        /// Sends a warning reset; OnErrClearComplete reports the result and clears the stored
        /// status, as the stop chain does.
        /// </summary>
        private void btnResetErr_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                m_BoardCom.ErrClear2(OnErrClearComplete);
            }
        }
        private void OnErrClearComplete(List<Byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("警告状態解除に失敗しました(" + ErrMsg + ")");
                    return;
                }
                MessageBox.Show("警告状態を解除しました。");

                // Same reset as in OnCheckMotorStatus_MotorStop, so both ways of clearing a
                // warning leave m_ushBeforeErrStatus at zero.
                m_ushBeforeErrStatus = 0;

            }));
        }
        #endregion

        #region 入力レジスタ
        /// <summary>
        /// IV仕様だったら,IVの入力レジスタを取ります
        /// </summary>
        /// <param name="RegType"></param>
        /// <param name="DataName"></param>
        /// <param name="bResult"></param>
        /// <param name="ErrMsg"></param>
        /// <param name="lstData"></param>
        private void OnDataReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            // All display work is marshalled to the UI thread; DataName selects which labels the
            // string list fills, and each branch expects lstData to hold enough entries for its
            // fixed indexes.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // The empty catch swallows parse and index errors, so labels set before a failure
                // keep their new text while the later ones keep their old text.
                try
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("入力レジスタの読み込みに失敗しました(" + ErrMsg + ")");
                        return;
                    }
                    // The status word is lstData[1]; its low byte drives the highlight colours and
                    // the whole value is stored.
                    if (DataName == "IV入力レジスタ全取得2")
                    {
                        this.lblSettingValue11.Text = lstData[0];

                        // Highlighting happens before the status is stored. Only the low byte
                        // goes to SetErrStatus, as in OnErrCheckEvent. If the parse throws,
                        // m_ushBeforeErrStatus keeps its previous value.
                        SetErrStatus((Byte)(UInt16.Parse(lstData[1]) & 0xFF));
                        m_ushBeforeErrStatus = UInt16.Parse(lstData[1]);
                    }
                    else if(DataName == "IV入力レジスタ全取得1")
                    {
                        // The first four values are rewritten by dropping their second-to-last
                        // character: "1234" becomes "12" plus "4", giving "124". When the part
                        // before that character is exactly "0", only the last character is kept:
                        // "045" becomes "5".
                        string strBase = lstData[0];
                        int nBaseSize = lstData[0].Length;
                        int i = 0;

                        // Entries 0 to 3 are reformatted here; entries 4 to 8 are shown as they
                        // arrived.
                        for (i = 0; i < 4; i++)
                        {
                            strBase = lstData[i];
                            nBaseSize = lstData[i].Length;
                            lstData[i] = strBase.Substring(0, nBaseSize - 2);
                            if (lstData[i] == "0")
                            {
                                lstData[i] = strBase.Substring(nBaseSize - 1, 1);
                            }
                            else
                            {
                                lstData[i] += strBase.Substring(nBaseSize - 1, 1);
                            }
                        }
                        // lstData must hold at least nine entries; index 4 goes to the first label
                        // and indexes 0 to 3 to warnings 1 to 4.
                        this.lblSettingValue0.Text = lstData[4];
                        this.lblSettingValue1.Text = lstData[0];
                        this.lblSettingValue2.Text = lstData[1];
                        this.lblSettingValue3.Text = lstData[2];
                        this.lblSettingValue4.Text = lstData[3];
                        this.lblSettingValue5.Text = lstData[5];
                        this.lblSettingValue6.Text = lstData[6];
                        this.lblSettingValue7.Text = lstData[7];
                        this.lblSettingValue8.Text = lstData[8];

                    // ***IV仕様の場合の特別処理
                        if (m_BoardCom != null)
                        {
                            // 警告１〜４の表示を制御
                            if (lblSettingValue1.Text == "0")
                            {
                                // A zero threshold means the warning is off, so both the raw label
                                // and the derived value read "OFF".
                                lblSettingValue1.Text = "OFF";
                                lblSettingValue1_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                // The derived value is the percent threshold times the rated
                                // torque, one decimal: 80 with rated torque 2.5 gives 80 / 100 *
                                // 2.5 = "2.0". It is left blank until txtRatedT has text.
                                lblSettingValue1_2.Text = (float.Parse(lblSettingValue1.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue1_2.Text = "";
                            }

                            if (lblSettingValue2.Text == "0")
                            {
                                lblSettingValue2.Text = "OFF";
                                lblSettingValue2_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue2_2.Text = (float.Parse(lblSettingValue2.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue2_2.Text = "";
                            }

                            if (lblSettingValue3.Text == "0")
                            {
                                lblSettingValue3.Text = "OFF";
                                lblSettingValue3_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue3_2.Text = (float.Parse(lblSettingValue3.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue3_2.Text = "";
                            }

                            if (lblSettingValue4.Text == "0")
                            {
                                lblSettingValue4.Text = "OFF";
                                lblSettingValue4_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue4_2.Text = (float.Parse(lblSettingValue4.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue4_2.Text = "";
                            }
                        }

                    }
                    else if (DataName == "IV保持レジスタ一部取得")
                    {
                        // The first value is shown unchanged, and the text "0.0" is shown as OFF.
                        this.lblSettingValue9.Text = lstData[0];
                        if (this.lblSettingValue9.Text == "0.0")
                        {
                            this.lblSettingValue9.Text = "OFF";
                        }

                        string strBase = lstData[0];
                        int nBaseSize = lstData[0].Length;
                        int i = 1;

                        // Only entry 1 is reformatted. By length, it drops the second-to-last
                        // digit and puts a decimal point before the last two kept digits: "123"
                        // becomes "0.13", "1234" becomes "1.24", "12345" becomes "12.35", "123456"
                        // becomes "123.46". Other lengths stay as they are.
                        for (i = 1; i < 2; i++)
                        {
                            strBase = lstData[i];
                            nBaseSize = lstData[i].Length;
                            if (nBaseSize == 3)
                            {
                                lstData[i] = "0." + strBase.Substring(0, 1) + strBase.Substring(2, 1);
                            }
                            else if (nBaseSize == 4)
                            {
                                lstData[i] = strBase.Substring(0, 1) + "." + strBase.Substring(1, 1) + strBase.Substring(3, 1);
                            }
                            else if (nBaseSize == 5)
                            {
                                lstData[i] = strBase.Substring(0, 2) + "." + strBase.Substring(2, 1) + strBase.Substring(4, 1);
                            }
                            else if (nBaseSize == 6)
                            {
                                lstData[i] = strBase.Substring(0, 3) + "." + strBase.Substring(3, 1) + strBase.Substring(5, 1);
                            }
                        }
                        // After the reformat, the text "0.00" is shown as OFF.
                        this.lblSettingValue10.Text = lstData[1];
                        if (this.lblSettingValue10.Text == "0.00")
                        {
                            this.lblSettingValue10.Text = "OFF";
                        }
                        this.lblSettingValue13.Text = lstData[2];

                        i = 3;
                        // Entry 3 gets the same drop-second-to-last-character rule as the first
                        // four entries of the other read, so "045" becomes "5" and then "0" is
                        // shown as OFF.
                        for (i = 3; i < 4; i++)
                        {
                            strBase = lstData[i];
                            nBaseSize = lstData[i].Length;
                            lstData[i] = strBase.Substring(0, nBaseSize - 2);
                            if (lstData[i] == "0")
                            {
                                lstData[i] = strBase.Substring(nBaseSize - 1, 1);
                            }
                            else
                            {
                                lstData[i] += strBase.Substring(nBaseSize - 1, 1);
                            }
                        }
                        this.lblSettingValue12.Text = lstData[3];
                        if (this.lblSettingValue12.Text == "0")
                        {
                            this.lblSettingValue12.Text = "OFF";
                        }
                    }
                    else if (DataName == "真)トリップ回数")
                    {
                        // Single-value reads write straight into their text boxes.
                        this.txtErrCount.Text = lstData[0];
                    }
                    else if (DataName == "電源周波数")
                    {
                        this.txtPowerCycle.Text = lstData[0];
                    }
                    else if (DataName == "定格トルク")
                    {
                        // A new rated torque can arrive after the thresholds were shown, so the
                        // derived warning values are recomputed here.
                        this.txtRatedT.Text = lstData[0];

                        // 警告１〜４の表示を制御
                        if (m_BoardCom != null)
                        {
                            // Here the test is for "OFF" rather than "0", because the earlier read
                            // has already replaced zero thresholds with "OFF". A label still
                            // holding non-numeric text makes float.Parse throw, and the outer
                            // catch then stops the remaining updates.
                            if (lblSettingValue1.Text == "OFF")
                            {
                                lblSettingValue1.Text = "OFF";
                                lblSettingValue1_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue1_2.Text = (float.Parse(lblSettingValue1.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue1_2.Text = "";
                            }

                            if (lblSettingValue2.Text == "OFF")
                            {
                                lblSettingValue2.Text = "OFF";
                                lblSettingValue2_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue2_2.Text = (float.Parse(lblSettingValue2.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue2_2.Text = "";
                            }

                            if (lblSettingValue3.Text == "OFF")
                            {
                                lblSettingValue3.Text = "OFF";
                                lblSettingValue3_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue3_2.Text = (float.Parse(lblSettingValue3.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue3_2.Text = "";
                            }

                            if (lblSettingValue4.Text == "OFF")
                            {
                                lblSettingValue4.Text = "OFF";
                                lblSettingValue4_2.Text = "OFF";
                            }
                            else if (txtRatedT.Text != "")
                            {
                                lblSettingValue4_2.Text = (float.Parse(lblSettingValue4.Text) / 100 * float.Parse(txtRatedT.Text)).ToString("F1");
                            }
                            else
                            {
                                lblSettingValue4_2.Text = "";
                            }
                        }
                    }
                }
                catch { }

            }));
        }
        #region 警告状態の表示制御
        /// <summary>
        /// Colours the label rows for each warning bit of the status byte: red on white when set,
        /// black on MintCream when clear. For example, 0x05 marks rows 1 and 3 and resets the
        /// others.
        /// </summary>
        private void SetErrStatus(Byte ushData)
        {
            // Bits 0x01 to 0x08 each map to one warning row of three labels.
            if ((ushData & 0x01) != 0)
            {
                lblSettingName1_2.BackColor = lblSettingName1_1.BackColor = lblSettingName1.BackColor = Color.Red;
                lblSettingName1_2.ForeColor = lblSettingName1_1.ForeColor = lblSettingName1.ForeColor = Color.White;
            }
            else
            {
                lblSettingName1_2.BackColor = lblSettingName1_1.BackColor = lblSettingName1.BackColor = Color.MintCream;
                lblSettingName1_2.ForeColor = lblSettingName1_1.ForeColor = lblSettingName1.ForeColor = Color.Black;
            }
            if ((ushData & 0x02) != 0)
            {
                lblSettingName2_2.BackColor = lblSettingName2_1.BackColor = lblSettingName2.BackColor = Color.Red;
                lblSettingName2_2.ForeColor = lblSettingName2_1.ForeColor = lblSettingName2.ForeColor = Color.White;
            }
            else
            {
                lblSettingName2_2.BackColor = lblSettingName2_1.BackColor = lblSettingName2.BackColor = Color.MintCream;
                lblSettingName2_2.ForeColor = lblSettingName2_1.ForeColor = lblSettingName2.ForeColor = Color.Black;
            }
            if ((ushData & 0x04) != 0)
            {
                lblSettingName3_2.BackColor = lblSettingName3_1.BackColor = lblSettingName3.BackColor = Color.Red;
                lblSettingName3_2.ForeColor = lblSettingName3_1.ForeColor = lblSettingName3.ForeColor = Color.White;
            }
            else
            {
                lblSettingName3_2.BackColor = lblSettingName3_1.BackColor = lblSettingName3.BackColor = Color.MintCream;
                lblSettingName3_2.ForeColor = lblSettingName3_1.ForeColor = lblSettingName3.ForeColor = Color.Black;
            }
            if ((ushData & 0x08) != 0)
            {
                lblSettingName4_2.BackColor = lblSettingName4_1.BackColor = lblSettingName4.BackColor = Color.Red;
                lblSettingName4_2.ForeColor = lblSettingName4_1.ForeColor = lblSettingName4.ForeColor = Color.White;
            }
            else
            {
                lblSettingName4_2.BackColor = lblSettingName4_1.BackColor = lblSettingName4.BackColor = Color.MintCream;
                lblSettingName4_2.ForeColor = lblSettingName4_1.ForeColor = lblSettingName4.ForeColor = Color.Black;
            }
            // Bit 0x20 marks lblSettingName9 and bit 0x40 marks lblSettingName10; the byte's other
            // bits leave every label unchanged.
            if ((ushData & 0x20) != 0)
            {
                lblSettingName9.BackColor = Color.Red;
                lblSettingName9.ForeColor = Color.White;
            }
            else
            {
                lblSettingName9.BackColor = Color.MintCream;
                lblSettingName9.ForeColor = Color.Black;
            }
            if ((ushData & 0x40) != 0)
            {
                lblSettingName10.BackColor = Color.Red;
                lblSettingName10.ForeColor = Color.White;
            }
            else
            {
                lblSettingName10.BackColor = Color.MintCream;
                lblSettingName10.ForeColor = Color.Black;
            }
        }
        #endregion

        #endregion

        #region ログデータ表示
        /// <summary>
        /// Shifts every plotted Y value of one series up or down by 50 axis units, so checking and
        /// then unchecking the box returns the points to their earlier values.
        /// </summary>
        private void chkGraphCenter_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // The series index comes from the control name: "chkCenter3" gives 3, so the box names
            // must end in the chart series index.
            int nIndex = int.Parse(chk.Name.Replace("chkCenter", ""));

            if (chk.Checked == true)
            {
                foreach (DataPoint po in chartAnalog.Series[nIndex].Points)
                {
                    double[] dVal = po.YValues;
                    for (int j = 0; j < dVal.Length; j++)
                    {
                        dVal[j] = dVal[j] + 50;
                    }
                    po.YValues = dVal;
                }
            }
            else
            {
                foreach (DataPoint po in chartAnalog.Series[nIndex].Points)
                {
                    double[] dVal = po.YValues;
                    for (int j = 0; j < dVal.Length; j++)
                    {
                        dVal[j] = dVal[j] - 50;
                    }
                    po.YValues = dVal;
                }
            }
        }
        /// <summary>
        /// Rescales one channel's plotted points from the scale already applied, kept in
        /// m_ListInterval, to the newly chosen scale, and renames the series.
        /// </summary>
        private void cmbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            int nIndex = int.Parse(cmb.Name.Replace("cmbSeries", ""));

            Label lbl = pnlSeries.Controls.Find("lblSeriesUnit" + nIndex.ToString(), true)[0] as Label;
            // Indexes beyond listCmbSeries return before any change, so neither the linked
            // channels nor the graph are touched.
            if(listCmbSeries.Count > nIndex )
            {
                // The series name shows the header, the chosen scale and the unit, in the same
                // form UpdateGraph uses.
                chartAnalog.Series[nIndex].Name = strHeader[nIndex] + "　(" + cmb.Text + " " + lbl.Text + ")";

                CheckBox chk = pnlSeries.Controls.Find("chkCenter" + nIndex.ToString(), true)[0] as CheckBox;

                // Each point has its centre offset removed, is turned back into a raw value with
                // the old scale, is rescaled with the new one, and then gets the offset again.
                // With interval 10, old scale "5" and new scale "2", a point at 20 becomes 20 / 10
                // * 5 = 10 raw, then 10 / 2 * 10 = 50.
                foreach (DataPoint po in chartAnalog.Series[nIndex].Points)
                {
                    double[] dVal = po.YValues;
                    for (int j = 0; j < dVal.Length; j++)
                    {
                        if (chk.Checked == true)
                        {
                            dVal[j] = dVal[j] - 50;
                        }

                        dVal[j] = dVal[j] / chartAnalog.ChartAreas[0].AxisY.Interval * double.Parse(m_ListInterval[nIndex]);
                        dVal[j] = dVal[j] / double.Parse(listCmbSeries[nIndex].Text) * chartAnalog.ChartAreas[0].AxisY.Interval;

                        if (chk.Checked)
                        {
                            dVal[j] = dVal[j] + 50;
                        }
                    }
                    po.YValues = dVal;
                }

                // The new scale is recorded only after the points are converted, so the next
                // change divides by the scale that is actually plotted.
                m_ListInterval[nIndex] = listCmbSeries[nIndex].Text;
            }
            else
            {
                return;
            }

            // Channels 4, 5 and 6 share one scale; setting the other two combos raises this
            // handler again for each combo whose index actually changes, and that stops the repeat
            // once all three agree.
            if ((nIndex == 4) || (nIndex == 5) || (nIndex == 6))
            {
                listCmbSeries[4].SelectedIndex = cmb.SelectedIndex;
                listCmbSeries[5].SelectedIndex = cmb.SelectedIndex;
                listCmbSeries[6].SelectedIndex = cmb.SelectedIndex;
            }
            // In log mode the chart is then rebuilt from the stored samples, replacing the points
            // rescaled above.
            if (this.tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG)
            {
                UpdateGraph();
            }
        }

        /// <summary>
        /// 保持データからグラフを描き直す（アニメーションGIF出力中はコマを追加）
        /// </summary>
        private void UpdateGraph()
        {
            ComboBox cmb;
            Label lbl;

                try{
                    bool bFlag = false;
                    // Nothing is redrawn unless at least one channel both has samples and has its
                    // scale combo enabled.
                    for (int i = 0; i < listchInfo.Count; i++)
                    {
                        if ((listchInfo[i].ReadValueArray.Length != 0) && (listCmbSeries[i].Enabled == true))
                        {
                            bFlag = true;
                            break;
                        }
                    }
                    if (bFlag == false) return;

                    if (listchInfo == null || listchInfo.Count == 0) return;

                    // The chart is rebuilt from scratch, so every series is recreated from
                    // listchInfo on each call.
                    chartAnalog.Series.Clear();
                    double dLogSamplingPeriod;
                    double dTimeOut;
                    dLogSamplingPeriod = CalcSamplingRate(); //msec
                    dTimeOut = CalcGraphLimigMin()*60*1000;

                    for (int i = 0; i < listchInfo.Count; i++)
                    {
                        ChannelInfo.AnalogData[] dataAry = listchInfo[i].ReadValueArray;
                        Series series = new Series();
                        int nStart;
                        int nEnd;
                        nStart = 0;
                        nEnd = dataAry.Length;

                        cmb = pnlSeries.Controls.Find("cmbSeries" + i.ToString(), true)[0] as ComboBox;
                        lbl = pnlSeries.Controls.Find("lblSeriesUnit" + i.ToString(), true)[0] as Label;
                        // Channels with a disabled scale combo still get a series, kept hidden, so
                        // series indexes stay equal to channel indexes for the handlers that look
                        // them up by number.
                        if (listCmbSeries[i].Enabled == false)
                        {
                            series.Name = strHeader[i];
                            series.Enabled = false;
                            series.ChartType = SeriesChartType.FastLine;
                            series.Color = clrLine[i];
                            series.BorderWidth = 2;
                        }
                        else
                        {
                            series.Name = strHeader[i] + "　(" + cmb.Text + " " + lbl.Text + ")";
                            series.LabelForeColor = clrLine[i];
                            series.ChartType = SeriesChartType.FastLine;
                            series.Color = clrLine[i];
                            series.BorderWidth = 2;
                            // Point labels are made transparent, so the value text appears only as
                            // a tooltip and is not drawn on the chart.
                            series.Label = "(#VALX,#VAL)";
                            series.LabelForeColor = Color.Transparent;
                            series.LabelBorderColor = Color.Transparent;
                            series.SmartLabelStyle.CalloutLineColor = Color.Transparent;
                            series.LabelToolTip = "(#VALX,#VAL)";
                        }

                        CheckBox chk = pnlSeries.Controls.Find("chkCenter" + i.ToString(), true)[0] as CheckBox;
                        double dValue=0;
                        double dRawValue=0;

                        for (int j = nStart; j < nEnd; j++)
                        {
                            double dTemp=0;
                            // When a sample's text does not parse, dRawValue keeps the previous
                            // sample's value (zero for the first), so the line holds level through
                            // bad samples.
                            if (double.TryParse(dataAry[j].Value, out dTemp))
                            {
                                dRawValue = dTemp;
                            }

                            // Raw values become axis units by dividing by the channel's scale and
                            // multiplying by the Y interval: raw 10, scale 5, interval 10 gives
                            // 20, plus 50 when centred gives 70, plus the channel's ValueOffset.
                            dValue = dRawValue / double.Parse(listCmbSeries[i].Text) * chartAnalog.ChartAreas[0].AxisY.Interval;
                            if (chk.Checked)
                            {
                                dValue = dValue + 50;
                            }
                            dValue = dValue + listchInfo[i].ValueOffset;
                            
                            // The result is clamped to the range from 0 to AxisY.Maximum, so
                            // values off the chart are drawn at its edge.
                            if (dValue < 0.0)
                            {
                                dValue = 0.0;
                            }
                            if(chartAnalog.ChartAreas[0].AxisY.Maximum < dValue)
                            {
                                dValue = chartAnalog.ChartAreas[0].AxisY.Maximum;
                            }
                            if (this.tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
                            {
                                // In graph mode X is the number of seconds since the first sample;
                                // points earlier than it or beyond AxisX.Maximum are skipped.
                                double dTotalTime = ((TimeSpan)(dataAry[j].Date - dataAry[0].Date)).TotalMilliseconds / 1000;
                                if (dTotalTime < 0.0)
                                    continue;
                                if (chartAnalog.ChartAreas[0].AxisX.Maximum < dTotalTime)
                                    continue;
                                series.Points.AddXY(dTotalTime, dValue);
                            }
                            else
                            {
                                // Other modes space points evenly by sample index times the stored
                                // log sampling period.
                                series.Points.AddXY(j * m_dLogSamplingPiriod, dValue);
                            }
                            // This is reached only after a point was added, so the last point is
                            // this sample's point. The tooltip shows dTemp, the value parsed from
                            // this sample, which is zero when parsing failed.
                            series.Points[series.Points.Count - 1].LabelToolTip = strHeader[i] + "(" + series.Points[series.Points.Count - 1].XValue.ToString() + "," + dTemp.ToString() + ")";
                        }

                        chartAnalog.Series.Add(series);
                    }

                    // While an animated GIF is being recorded, each redraw adds a snapshot of the
                    // chart as a new frame; errors in capturing a frame are ignored.
                    if(m_AnimationGif != null)
                    {
                        try{
                            Bitmap bmpNew;
                            bmpNew = new Bitmap(chartAnalog.Width, chartAnalog.Height);
                            chartAnalog.DrawToBitmap(bmpNew, new Rectangle(0, 0, chartAnalog.Width, chartAnalog.Height));

                            m_AnimationGif.AddBitmap(bmpNew);
                        }
                        catch{}
                    }
                }
                catch (System.Exception ex)
                {
                    // Errors in the redraw reach the user only when a debugger is attached;
                    // otherwise the chart is left as far as it was built.
                    if (System.Diagnostics.Debugger.IsAttached) MessageBox.Show(ex.Message);
                }
        }
        /// <summary>
        /// Renders the chart as it is currently shown into a bitmap and saves it as BMP to a
        /// user-chosen path.
        /// </summary>
        private void btnGraphSave_Click(object sender, EventArgs e)
        {
            using (Bitmap bmpNew = new Bitmap(chartAnalog.Width, chartAnalog.Height))
            {
                chartAnalog.DrawToBitmap(bmpNew, new Rectangle(0, 0, chartAnalog.Width, chartAnalog.Height));

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // ***前回保存ディレクトリを保存するように変更
                    if (PT.Setting.clsSettingFile.LogBmpSaveDir != "")
                    {
                        // The dialog starts in the folder used last time, once one has been
                        // stored.
                        sfd.InitialDirectory = PT.Setting.clsSettingFile.LogBmpSaveDir;
                    }
                    sfd.FileName = "新しいファイル.bmp";
                    sfd.Filter = "BMPファイル(*.bmp)|*.bmp";
                    sfd.Title = "保存先のファイルを選択してください";
                    sfd.RestoreDirectory = true;
                    sfd.OverwritePrompt = true;
                    sfd.CheckPathExists = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The folder is stored before saving, so it is remembered even if Save
                        // throws.
                        PT.Setting.clsSettingFile.LogBmpSaveDir = System.IO.Directory.GetParent(sfd.FileName).FullName;
                        bmpNew.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Sets the title from the product version, hides controls not used by this model, and
        /// shows the connected port.
        /// </summary>
        private void frmMain2_Load(object sender, EventArgs e)
        {
            // ***アセンブリからバージョン情報を表示するように変更
            this.Text = "パラメータ設定・状態監視 IoT仕様[Ver " + ProductVersion + "]";

            //ADD... 一時的にボタンを隠すように修正...
            this.btnClearLog.Visible = false;
            // The warning count label and box stay hidden even though register reads still fill
            // txtErrCount.
            this.lblErrCount.Visible = false;
            this.txtErrCount.Visible = false;

            //ADD... IVモデルの場合は定格トルクを表示しないように修正...
            this.lblRatedT.Visible = false;
            this.txtRatedT.Visible = false;
            this.label19.Visible = false;

            // ***接続しているポートを表示する
            this.lblComPort.Text = frmStart.ComPort;
        }

        /// <summary>
        /// Manual refresh of all register values shown on the form.
        /// </summary>
        private void btnPrmUpdate_Click(object sender, EventArgs e)
        {
            UpdateInputReg();
        }

        /// <summary>
        /// Polls the warning status by reading the full input registers; the results go to
        /// OnErrCheckEvent.
        /// </summary>
        private void tmErrCheck_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means it fires once per start and does not tick again while
            // this read is pending unless something restarts it.
            tmErrCheck.Stop();
            if (m_BoardCom != null)
            {
                m_BoardCom.ReadData(1, "IV入力レジスタ全取得2", OnErrCheckEvent);
            }
        }
    }
}
