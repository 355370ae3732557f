/*
 * Moves the parameter set between this form and the board. When the form is shown it requests the
 * board's data and fills the page controls; the write button validates the ticked pages and sends
 * each non-blank value. lstlstTargetCtrl holds pages 0–3 for the four power settings and page 4
 * for the common items, indexed in step with strPrm and strCommon and with the flat order of read
 * and file data. Writes run asynchronously and are tallied in WriteCnt until their callbacks
 * report back. m_ReadData stops page check boxes from ticking themselves while a board read fills
 * the controls, and conversion helpers on m_BoardCom keep torque, power and load ratio in step.
 */
namespace PT
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class frmParameter : Form
    {
        /// <summary>
        /// Returns false at the first problem, so later pages are not checked once one fails. For
        /// each ticked power page it runs IsInputCheckOkSub with the zero-based page index, then
        /// asks for confirmation of every load ratio above 100%. For the common page it only runs
        /// IsInputCheckOkCommon. Blank ratio fields are skipped.
        /// </summary>
        private bool IsInputCheckOk()
        {
            if (chkAllParm1.Checked)
            {
                if (!IsInputCheckOkSub(0))
                {
                    return false;
                }

                // The comparison is strict: "100.0" passes silently, while "100.1" asks for
                // confirmation. Any answer other than Yes aborts the whole write.
                if ((txtMaxA1R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxA1R.Text)))
                {
                    if ((MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        // Focus goes to the torque box because the ratio box is read-only and is
                        // derived from that torque.
                        cmbMaxA1T.Focus();

                        return false;
                    }
                }

                if ((txtMaxB1R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxB1R.Text)))
                {
                    if ((MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxB1T.Focus();

                        return false;
                    }
                }

                if ((txtMinA1R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinA1R.Text)))
                {
                    if ((MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinA1T.Focus();

                        return false;
                    }
                }

                if ((txtMinB1R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinB1R.Text)))
                {
                    if ((MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinB1T.Focus();

                        return false;
                    }
                }
            }

            // Pages 2 to 4 repeat the page 1 checks with their own controls and page indices 1 to
            // 3.
            if (chkAllParm2.Checked)
            {
                if (!IsInputCheckOkSub(1))
                {
                    return false;
                }

                if ((txtMaxA2R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxA2R.Text)))
                {
                    if ((MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxA2T.Focus();

                        return false;
                    }
                }

                if ((txtMaxB2R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxB2R.Text)))
                {
                    if ((MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxB2T.Focus();

                        return false;
                    }
                }

                if ((txtMinA2R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinA2R.Text)))
                {
                    if ((MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinA2T.Focus();

                        return false;
                    }
                }

                if ((txtMinB2R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinB2R.Text)))
                {
                    if ((MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinB2T.Focus();

                        return false;
                    }
                }
            }

            if (chkAllParm3.Checked)
            {
                if (!IsInputCheckOkSub(2))
                {
                    return false;
                }

                if ((txtMaxA3R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxA3R.Text)))
                {
                    if ((MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxA3T.Focus();

                        return false;
                    }
                }

                if ((txtMaxB3R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxB3R.Text)))
                {
                    if ((MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxB3T.Focus();

                        return false;
                    }
                }

                if ((txtMinA3R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinA3R.Text)))
                {
                    if ((MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinA3T.Focus();

                        return false;
                    }
                }

                if ((txtMinB3R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinB3R.Text)))
                {
                    if ((MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinB3T.Focus();

                        return false;
                    }
                }
            }

            if (chkAllParm4.Checked)
            {
                if (!IsInputCheckOkSub(3))
                {
                    return false;
                }

                if ((txtMaxA4R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxA4R.Text)))
                {
                    if ((MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxA4T.Focus();

                        return false;
                    }
                }

                if ((txtMaxB4R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMaxB4R.Text)))
                {
                    if ((MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMaxB4T.Focus();

                        return false;
                    }
                }

                if ((txtMinA4R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinA4R.Text)))
                {
                    if ((MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinA4T.Focus();

                        return false;
                    }
                }

                if ((txtMinB4R.Text != string.Empty)
                    && (100.0 < double.Parse(txtMinB4R.Text)))
                {
                    if ((MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告", MessageBoxButtons.YesNo)
                         != DialogResult.Yes))
                    {
                        cmbMinB4T.Focus();

                        return false;
                    }
                }
            }

            // Common items have no load ratio, so only their own check applies.
            if (chkCommonPrm.Checked)
            {
                if (!IsInputCheckOkCommon())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends one WriteData call for each non-blank field of each ticked page and counts each
        /// call in WriteCnt before sending it. OnDataWriteEvent reports completion and failure
        /// later. If validation fails, nothing is sent and this method shows no message.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Reset first, so a count left by an earlier write, such as -1 after completion,
            // cannot distort this round.
            WriteCnt = 0;

            if (!IsInputCheckOk())
                return;

            if (chkAllParm1.Checked)
            {
                for (var i = 0; i < strPrm.Length; i++)
                {
                    // Blank fields are neither sent nor counted, so a page that is ticked but
                    // empty adds nothing to WriteCnt.
                    if (lstlstTargetCtrl[0][i].Text.Trim() == string.Empty)
                        continue;

                    // The count rises before the call. The callback only runs later, on the UI
                    // thread, so the total is complete before any decrement.
                    WriteCnt++;
                    // The first argument differs by page: 2, 4, 8 and 16 for pages 1 to 4, and 1
                    // for the common items. The parameter name comes from strPrm at the same index
                    // as the control.
                    m_BoardCom.WriteData(2, strPrm[i], lstlstTargetCtrl[0][i].Text, OnDataWriteEvent);
                }
            }

            if (chkAllParm2.Checked)
            {
                for (var i = 0; i < strPrm.Length; i++)
                {
                    if (lstlstTargetCtrl[1][i].Text.Trim() == string.Empty)
                        continue;

                    WriteCnt++;
                    m_BoardCom.WriteData(4, strPrm[i], lstlstTargetCtrl[1][i].Text, OnDataWriteEvent);
                }
            }

            if (chkAllParm3.Checked)
            {
                for (var i = 0; i < strPrm.Length; i++)
                {
                    if (lstlstTargetCtrl[2][i].Text.Trim() == string.Empty)
                        continue;

                    WriteCnt++;
                    m_BoardCom.WriteData(8, strPrm[i], lstlstTargetCtrl[2][i].Text, OnDataWriteEvent);
                }
            }

            if (chkAllParm4.Checked)
            {
                for (var i = 0; i < strPrm.Length; i++)
                {
                    if (lstlstTargetCtrl[3][i].Text.Trim() == string.Empty)
                        continue;

                    WriteCnt++;
                    m_BoardCom.WriteData(16, strPrm[i], lstlstTargetCtrl[3][i].Text, OnDataWriteEvent);
                }
            }

            if (chkCommonPrm.Checked)
            {
                for (var i = 0; i < strCommon.Length; i++)
                {
                    if (lstlstTargetCtrl[4][i].Text.Trim() == string.Empty)
                    {
                        continue;
                    }

                    WriteCnt++;
                    // When IsInputData_Off reports the control as off, "0" is sent instead of its
                    // text. The read path does the reverse and shows a zero in a combo box as
                    // "OFF".
                    if (IsInputData_Off(lstlstTargetCtrl[4][i]))
                    {
                        m_BoardCom.WriteData(1, strCommon[i], "0", OnDataWriteEvent);
                    }
                    else
                    {
                        m_BoardCom.WriteData(1, strCommon[i], lstlstTargetCtrl[4][i].Text, OnDataWriteEvent);
                    }
                }
            }

            // Zero here means no field was sent: either no page was ticked or every ticked field
            // was blank.
            if (WriteCnt == 0)
            {
                MessageBox.Show("書き込むデータがありません。");
            }
        }


        /// <summary>
        /// Counts WriteCnt down as write callbacks arrive and shows one completion message when it
        /// reaches zero. A failure shows a message and sets the count to 0.
        /// </summary>
        private void OnDataWriteEvent(string DataName, bool bResult, string ErrMsg)
        {
            // BeginInvoke moves the work onto the UI thread, so the counter is only changed there
            // and the message boxes belong to the form's thread.
            this.BeginInvoke(new MethodInvoker(
                () =>
                    {
                        if (ErrMsg != string.Empty)
                        {
                            // After a failure, later successes drive the count below zero, so no
                            // completion message appears for that round. Each further failure
                            // shows its own message.
                            WriteCnt = 0;
                            MessageBox.Show("書き込みに失敗しました");
                        }
                        else
                        {
                            WriteCnt--;
                            if (WriteCnt == 0)
                            {
                                // After completion the count rests at -1, so any later callback
                                // only moves it further below zero and no second completion
                                // message appears. Example: three writes go 3, 2, 1, then 0 and
                                // -1, with one message.
                                WriteCnt = -1;
                                MessageBox.Show("書き込みが完了しました");
                            }
                        }
                    }));
        }

        /// <summary>
        /// Sets up the form once it is displayed: enables the buttons by connection state, shows
        /// only the power column for the board's supply frequency, then starts the asynchronous
        /// read whose callback fills the controls.
        /// </summary>
        private void frmParameter_Shown(object sender, EventArgs e)
        {
            // With slave number 0 nothing is read and both frequency columns stay visible.
            // m_ReadData is cleared here because no read callback will clear it.
            if (m_BoardCom.SlaveNo == 0)
            {
                //新規作成時
                this.btnWrite.Enabled = true;
                this.btnReadInitData.Enabled = true;
                m_ReadData = false;

                return;
            }

            // When logged off, both buttons are disabled, but the frequency columns are still set
            // up and the read below is still requested.
            if (m_BoardCom.LoginMode == PT.Setting.LOGIN_MODE.LOGOFF)
            {
                //オフライン時
                this.btnWrite.Enabled = false;
                this.btnReadInitData.Enabled = false;
            }
            else
            {
                this.btnWrite.Enabled = true;
                this.btnReadInitData.Enabled = true;
            }

            // The 50 Hz and 60 Hz power boxes of each row sit at the same position, so hiding one
            // set leaves the other showing in that place.
            if (m_BoardCom.Power_50Hz)
            {
                txtMaxA60_1.Visible = false;
                txtMaxB60_1.Visible = false;
                txtMinA60_1.Visible = false;
                txtMinB60_1.Visible = false;
                txtMaxA60_2.Visible = false;
                txtMaxB60_2.Visible = false;
                txtMinA60_2.Visible = false;
                txtMinB60_2.Visible = false;
                txtMaxA60_3.Visible = false;
                txtMaxB60_3.Visible = false;
                txtMinA60_3.Visible = false;
                txtMinB60_3.Visible = false;
                txtMaxA60_4.Visible = false;
                txtMaxB60_4.Visible = false;
                txtMinA60_4.Visible = false;
                txtMinB60_4.Visible = false;
            }
            else
            {
                txtMaxA50_1.Visible = false;
                txtMaxB50_1.Visible = false;
                txtMinA50_1.Visible = false;
                txtMinB50_1.Visible = false;
                txtMaxA50_2.Visible = false;
                txtMaxB50_2.Visible = false;
                txtMinA50_2.Visible = false;
                txtMinB50_2.Visible = false;
                txtMaxA50_3.Visible = false;
                txtMaxB50_3.Visible = false;
                txtMinA50_3.Visible = false;
                txtMinB50_3.Visible = false;
                txtMaxA50_4.Visible = false;
                txtMaxB50_4.Visible = false;
                txtMinA50_4.Visible = false;
                txtMinB50_4.Visible = false;
            }

            // The result arrives later in OnDataReadEvent, which fills the controls and then
            // clears m_ReadData.
            m_BoardCom.ReadData(1, "保持レジスタ全取得", OnDataReadEvent);
        }

        /// <summary>
        /// Fills every target control from one flat list of values, then derives torque and ratio
        /// from the loaded power values. The list must hold at least as many entries as there are
        /// target controls across all pages, in page order.
        /// </summary>
        private void OnDataReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            this.BeginInvoke(new MethodInvoker(
                () =>
                    {
                        // On failure the controls keep whatever they held, but m_ReadData is still
                        // cleared below.
                        if (ErrMsg != string.Empty)
                        {
                            MessageBox.Show("データの取得に失敗しました(" + ErrMsg + ")");
                        }
                        else
                        {
                            //* 10 / 10の除算の結果がおかしいため文字列加工
                            var clcData = lstData[lstData.Count - 2];
                            // Moves the decimal point of the second-to-last value one place left
                            // as text. For example, "123.4" becomes "12.34", "25" becomes "2.5"
                            // and "5" becomes "0.5". clcData keeps the original text, so the
                            // Substring calls below read from it, not from the rewritten entry.
                            // An empty value has no decimal point to move and stays empty.
                            if (clcData != string.Empty)
                            {
                                var dotpos = clcData.IndexOf('.');
                                if (dotpos < 0)
                                {
                                    lstData[lstData.Count - 2] += ".";
                                    dotpos = lstData[lstData.Count - 2].Length - 1;
                                }

                                if (dotpos == 1)
                                {
                                    lstData[lstData.Count - 2] = "0";
                                }
                                else
                                {
                                    lstData[lstData.Count - 2] = clcData.Substring(0, dotpos - 1);
                                }

                                lstData[lstData.Count - 2] += "." + clcData.Substring(dotpos - 1, 1);

                                if (dotpos + 1 < clcData.Length)
                                {
                                    lstData[lstData.Count - 2] += clcData.Substring(dotpos + 1);
                                }
                            }

                            // i runs across all pages without resetting, so lstData[i] maps to the
                            // i-th control in page order. For example, the first control of page 1
                            // takes the index just after the last control of page 0.
                            for (int pagenum = 0, i = 0; pagenum < lstlstTargetCtrl.Count; pagenum++)
                            {
                                for (var ctrlnum = 0; ctrlnum < lstlstTargetCtrl[pagenum].Count; ctrlnum++, i++)
                                {
                                    // An empty value clears the control instead of being parsed,
                                    // because double.Parse would throw on it.
                                    if (lstData[i] == string.Empty)
                                    {
                                        lstlstTargetCtrl[pagenum][ctrlnum].Text = string.Empty;
                                    }
                                    else
                                    {
                                        // A value that parses to zero, such as "0" or "0.0",
                                        // becomes "OFF" only in a combo box. Text boxes show it
                                        // unchanged.
                                        if ((lstlstTargetCtrl[pagenum][ctrlnum] is ComboBox)
                                            && (double.Parse(lstData[i]) == 0))
                                        {
                                            lstlstTargetCtrl[pagenum][ctrlnum].Text = "OFF";
                                        }
                                        else
                                        {
                                            lstlstTargetCtrl[pagenum][ctrlnum].Text = lstData[i];
                                        }
                                    }
                                }
                            }

                            // Runs after the fill, so the torque and ratio boxes are computed from
                            // the freshly loaded power values.
                            SetTorqueShowAll();
                        }

                        // Cleared on both success and failure, so later user edits tick the page
                        // check boxes again.
                        m_ReadData = false;
                    }));
        }

        /// <summary>
        /// Picks the power boxes that match the board's supply frequency, the same set left visible
        /// in frmParameter_Shown, and derives each row's torque and load ratio from them.
        /// </summary>
        private void SetTorqueShowAll()
        {
            if (m_BoardCom.Power_50Hz)
            {
                SetTorqueShowSub(txtMaxA50_1, cmbMaxA1T, txtMaxA1R);
                SetTorqueShowSub(txtMaxB50_1, cmbMaxB1T, txtMaxB1R);
                SetTorqueShowSub(txtMinA50_1, cmbMinA1T, txtMinA1R);
                SetTorqueShowSub(txtMinB50_1, cmbMinB1T, txtMinB1R);
                SetTorqueShowSub(txtMaxA50_2, cmbMaxA2T, txtMaxA2R);
                SetTorqueShowSub(txtMaxB50_2, cmbMaxB2T, txtMaxB2R);
                SetTorqueShowSub(txtMinA50_2, cmbMinA2T, txtMinA2R);
                SetTorqueShowSub(txtMinB50_2, cmbMinB2T, txtMinB2R);
                SetTorqueShowSub(txtMaxA50_3, cmbMaxA3T, txtMaxA3R);
                SetTorqueShowSub(txtMaxB50_3, cmbMaxB3T, txtMaxB3R);
                SetTorqueShowSub(txtMinA50_3, cmbMinA3T, txtMinA3R);
                SetTorqueShowSub(txtMinB50_3, cmbMinB3T, txtMinB3R);
                SetTorqueShowSub(txtMaxA50_4, cmbMaxA4T, txtMaxA4R);
                SetTorqueShowSub(txtMaxB50_4, cmbMaxB4T, txtMaxB4R);
                SetTorqueShowSub(txtMinA50_4, cmbMinA4T, txtMinA4R);
                SetTorqueShowSub(txtMinB50_4, cmbMinB4T, txtMinB4R);
            }
            else
            {
                SetTorqueShowSub(txtMaxA60_1, cmbMaxA1T, txtMaxA1R);
                SetTorqueShowSub(txtMaxB60_1, cmbMaxB1T, txtMaxB1R);
                SetTorqueShowSub(txtMinA60_1, cmbMinA1T, txtMinA1R);
                SetTorqueShowSub(txtMinB60_1, cmbMinB1T, txtMinB1R);
                SetTorqueShowSub(txtMaxA60_2, cmbMaxA2T, txtMaxA2R);
                SetTorqueShowSub(txtMaxB60_2, cmbMaxB2T, txtMaxB2R);
                SetTorqueShowSub(txtMinA60_2, cmbMinA2T, txtMinA2R);
                SetTorqueShowSub(txtMinB60_2, cmbMinB2T, txtMinB2R);
                SetTorqueShowSub(txtMaxA60_3, cmbMaxA3T, txtMaxA3R);
                SetTorqueShowSub(txtMaxB60_3, cmbMaxB3T, txtMaxB3R);
                SetTorqueShowSub(txtMinA60_3, cmbMinA3T, txtMinA3R);
                SetTorqueShowSub(txtMinB60_3, cmbMinB3T, txtMinB3R);
                SetTorqueShowSub(txtMaxA60_4, cmbMaxA4T, txtMaxA4R);
                SetTorqueShowSub(txtMaxB60_4, cmbMaxB4T, txtMaxB4R);
                SetTorqueShowSub(txtMinA60_4, cmbMinA4T, txtMinA4R);
                SetTorqueShowSub(txtMinB60_4, cmbMinB4T, txtMinB4R);
            }
        }

        /// <summary>
        /// Derives the torque shown in cmbTrque and the load ratio in txtHiritu from the power in
        /// txtPower. Any exception clears all three boxes, including the power.
        /// </summary>
        private void SetTorqueShowSub(TextBox txtPower, ComboBox cmbTrque, TextBox txtHiritu)
        {
            try
            {
                // Blank or non-numeric power text throws here, which lands in the catch and clears
                // the row.
                var pow = double.Parse(txtPower.Text);

                // Without a product name or reduction no torque is computed, but the power value
                // is kept.
                if ((m_BoardCom.ProductName == string.Empty) || (m_BoardCom.Reduction == string.Empty))
                {
                    cmbTrque.Text = string.Empty;
                    txtHiritu.Text = string.Empty;
                }
                else if (pow != 0)
                {
                    var tlq = 0.0;
                    if (m_BoardCom.CalcTorque(double.Parse(txtPower.Text), out tlq))
                    {
                        cmbTrque.Text = tlq.ToString("F1");
                        // The ratio is the torque as a percentage of the maximum torque, with one
                        // decimal: a torque of 12.5 against a maximum of 50 shows "25.0".
                        txtHiritu.Text = ((tlq / m_BoardCom.GetMaxTrque()) * 100).ToString("F1");
                    }
                    else
                    {
                        cmbTrque.Text = string.Empty;
                        txtHiritu.Text = string.Empty;
                    }
                }
                else
                {
                    // Zero power is shown as torque "OFF" with a 0.0% ratio, and CalcTorque is not
                    // called.
                    cmbTrque.Text = "OFF";
                    txtHiritu.Text = "0.0";
                }
            }
            catch
            {
                txtPower.Text = string.Empty;
                cmbTrque.Text = string.Empty;
                txtHiritu.Text = string.Empty;
            }
        }

        /// <summary>
        /// Builds the initial-settings file name from the board's SeriesName, MotorCapa and
        /// Reduction values.
        /// </summary>
        private string GetFileName()
        {
            return Utility.clsCSVAccess.GetFileName(m_BoardCom.SeriesName, m_BoardCom.MotorCapa, m_BoardCom.Reduction);
        }

        /// <summary>
        /// Loads initial settings from the file and copies the first column of each row into the
        /// target controls, in the same flat page order as the board read. Unlike the read, this
        /// does not set m_ReadData. When it is false, the assignments fire the TextChanged handlers
        /// and tick the matching check boxes, so the loaded values are included in the next write.
        /// </summary>
        private void btnReadInitData_Click(object sender, EventArgs e)
        {
            var filename = GetFileName();

            var zip = new Setting.clsPrmZipFile();
            List<string[]> lstPrmData;

            if (zip.Load(filename, out lstPrmData))
            {
                for (int pagenum = 0, i = 0; pagenum < lstlstTargetCtrl.Count; pagenum++)
                {
                    // The if/else below is the loop's whole body. The counter i keeps running
                    // across pages.
                    for (var ctrlnum = 0; ctrlnum < lstlstTargetCtrl[pagenum].Count; ctrlnum++, i++)

                        if (i < lstPrmData.Count)
                        {
                            lstlstTargetCtrl[pagenum][ctrlnum].Text = lstPrmData[i][0];
                        }
                        else
                        {
                            // Controls beyond the file's rows are cleared rather than left with
                            // old values.
                            lstlstTargetCtrl[pagenum][ctrlnum].Text = string.Empty;
                        }
                }

                SetTorqueShowAll();
            }
            else
            {
                MessageBox.Show("読み込み可能な初期設定ファイルが存在しません。(ファイル名：" + filename + ")");
            }
        }

        /// <summary>
        /// Ticks the page check box for the edited control so that page is included in the next
        /// write. Skipped while m_ReadData is set.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (m_ReadData)
                return;

            var pagenum = 0;
            if (sender is TextBox)
            {
                var txtbox = sender as TextBox;
                // Text box names end in the page digit: txtStartTime3 and txtMaxA50_3 both give 3.
                pagenum = int.Parse(txtbox.Name.Substring(txtbox.Name.Length - 1, 1));
            }
            else
            {
                var txtbox = sender as ComboBox;
                // Combo box names carry the digit before the trailing T: cmbMinB2T gives 2.
                pagenum = int.Parse(txtbox.Name.Substring(txtbox.Name.Length - 2, 1));
            }

            // Find also searches nested controls, which is needed because the check boxes sit
            // inside panel4.
            var chk = this.Controls.Find("chkAllParm" + pagenum.ToString(), true)[0] as CheckBox;
            chk.Checked = true;
        }

        /// <summary>
        /// Ticks the common-items box when a common field changes, unless a board read is filling
        /// the controls.
        /// </summary>
        private void txtCommon_TextChanged(object sender, EventArgs e)
        {
            if (m_ReadData)
                return;

            chkCommonPrm.Checked = true;
        }

        /// <summary>
        /// Leaving the box, pressing Enter and picking from the list all route to InputTorque. Only
        /// the list pick is skipped during a board read.
        /// </summary>
        private void cmbTorque_Leave(object sender, EventArgs e)
        {
            InputTorque(sender as ComboBox);
        }

        private void cmbTorque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                InputTorque(sender as ComboBox);
            }
        }

        private void cmbTorque_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ReadData)
                return;

            InputTorque(sender as ComboBox);
        }

        /// <summary>
        /// Validates the typed torque, then recomputes the row's 50 Hz power, 60 Hz power and load
        /// ratio. Both power boxes are updated, whichever one is visible. A null box, from a sender
        /// that is not a ComboBox, is ignored.
        /// </summary>
        private void InputTorque(ComboBox cmbBox)
        {
            if (cmbBox == null)
                return;

            double tlq;
            // "OFF" in any letter case and with surrounding spaces is accepted. Any other
            // non-number shows a message and refocuses the box, leaving the derived boxes
            // unchanged.
            if ((!double.TryParse(cmbBox.Text, out tlq)) && (cmbBox.Text.ToUpper().Trim() != "OFF"))
            {
                MessageBox.Show("出力軸トルクに不正な値が入力されています。");
                cmbBox.Focus();
            }
            else
            {
                // A failed parse of "OFF" leaves tlq at 0, so both "OFF" and a typed zero end here
                // and display as "OFF". Changing the text fires TextChanged, which ticks the page
                // box.
                if (tlq == 0)
                {
                    cmbBox.Text = "OFF";
                }

                // Reference comparison maps the box to its row. A combo box not listed here gets
                // no recalculation.
                if (cmbBox == cmbMaxA1T)
                {
                    InputTorque_Denryoku(cmbMaxA1T, txtMaxA50_1, true);
                    InputTorque_Denryoku(cmbMaxA1T, txtMaxA60_1, false);
                    InputTorque_Fuka(cmbMaxA1T, txtMaxA1R);
                }
                else if (cmbBox == cmbMaxB1T)
                {
                    InputTorque_Denryoku(cmbMaxB1T, txtMaxB50_1, true);
                    InputTorque_Denryoku(cmbMaxB1T, txtMaxB60_1, false);
                    InputTorque_Fuka(cmbMaxB1T, txtMaxB1R);
                }
                else if (cmbBox == cmbMinA1T)
                {
                    InputTorque_Denryoku(cmbMinA1T, txtMinA50_1, true);
                    InputTorque_Denryoku(cmbMinA1T, txtMinA60_1, false);
                    InputTorque_Fuka(cmbMinA1T, txtMinA1R);
                }
                else if (cmbBox == cmbMinB1T)
                {
                    InputTorque_Denryoku(cmbMinB1T, txtMinB50_1, true);
                    InputTorque_Denryoku(cmbMinB1T, txtMinB60_1, false);
                    InputTorque_Fuka(cmbMinB1T, txtMinB1R);
                }
                else if (cmbBox == cmbMaxA2T)
                {
                    InputTorque_Denryoku(cmbMaxA2T, txtMaxA50_2, true);
                    InputTorque_Denryoku(cmbMaxA2T, txtMaxA60_2, false);
                    InputTorque_Fuka(cmbMaxA2T, txtMaxA2R);
                }
                else if (cmbBox == cmbMaxB2T)
                {
                    InputTorque_Denryoku(cmbMaxB2T, txtMaxB50_2, true);
                    InputTorque_Denryoku(cmbMaxB2T, txtMaxB60_2, false);
                    InputTorque_Fuka(cmbMaxB2T, txtMaxB2R);
                }
                else if (cmbBox == cmbMinA2T)
                {
                    InputTorque_Denryoku(cmbMinA2T, txtMinA50_2, true);
                    InputTorque_Denryoku(cmbMinA2T, txtMinA60_2, false);
                    InputTorque_Fuka(cmbMinA2T, txtMinA2R);
                }
                else if (cmbBox == cmbMinB2T)
                {
                    InputTorque_Denryoku(cmbMinB2T, txtMinB50_2, true);
                    InputTorque_Denryoku(cmbMinB2T, txtMinB60_2, false);
                    InputTorque_Fuka(cmbMinB2T, txtMinB2R);
                }
                else if (cmbBox == cmbMaxA3T)
                {
                    InputTorque_Denryoku(cmbMaxA3T, txtMaxA50_3, true);
                    InputTorque_Denryoku(cmbMaxA3T, txtMaxA60_3, false);
                    InputTorque_Fuka(cmbMaxA3T, txtMaxA3R);
                }
                else if (cmbBox == cmbMaxB3T)
                {
                    InputTorque_Denryoku(cmbMaxB3T, txtMaxB50_3, true);
                    InputTorque_Denryoku(cmbMaxB3T, txtMaxB60_3, false);
                    InputTorque_Fuka(cmbMaxB3T, txtMaxB3R);
                }
                else if (cmbBox == cmbMinA3T)
                {
                    InputTorque_Denryoku(cmbMinA3T, txtMinA50_3, true);
                    InputTorque_Denryoku(cmbMinA3T, txtMinA60_3, false);
                    InputTorque_Fuka(cmbMinA3T, txtMinA3R);
                }
                else if (cmbBox == cmbMinB3T)
                {
                    InputTorque_Denryoku(cmbMinB3T, txtMinB50_3, true);
                    InputTorque_Denryoku(cmbMinB3T, txtMinB60_3, false);
                    InputTorque_Fuka(cmbMinB3T, txtMinB3R);
                }
                else if (cmbBox == cmbMaxA4T)
                {
                    InputTorque_Denryoku(cmbMaxA4T, txtMaxA50_4, true);
                    InputTorque_Denryoku(cmbMaxA4T, txtMaxA60_4, false);
                    InputTorque_Fuka(cmbMaxA4T, txtMaxA4R);
                }
                else if (cmbBox == cmbMaxB4T)
                {
                    InputTorque_Denryoku(cmbMaxB4T, txtMaxB50_4, true);
                    InputTorque_Denryoku(cmbMaxB4T, txtMaxB60_4, false);
                    InputTorque_Fuka(cmbMaxB4T, txtMaxB4R);
                }
                else if (cmbBox == cmbMinA4T)
                {
                    InputTorque_Denryoku(cmbMinA4T, txtMinA50_4, true);
                    InputTorque_Denryoku(cmbMinA4T, txtMinA60_4, false);
                    InputTorque_Fuka(cmbMinA4T, txtMinA4R);
                }
                else if (cmbBox == cmbMinB4T)
                {
                    InputTorque_Denryoku(cmbMinB4T, txtMinB50_4, true);
                    InputTorque_Denryoku(cmbMinB4T, txtMinB60_4, false);
                    InputTorque_Fuka(cmbMinB4T, txtMinB4R);
                }
            }
        }

        /// <summary>
        /// Converts the torque in cmbTorque into power for the given supply frequency through
        /// CalcDenryoku. It writes the result with one decimal, or clears txtPower if the
        /// conversion fails. "OFF" counts as zero torque, and unparsable text leaves txtPower
        /// unchanged.
        /// </summary>
        private void InputTorque_Denryoku(ComboBox cmbTorque, TextBox txtPower, bool P50Hz)
        {
            var tlq = 0.0;
            if (cmbTorque.Text.Trim().ToUpper() != "OFF")
            {
                if (!double.TryParse(cmbTorque.Text, out tlq))
                {
                    return;
                }
            }

            var dennryoku = 0.0;
            if (m_BoardCom.CalcDenryoku(tlq, P50Hz, out dennryoku))
            {
                txtPower.Text = dennryoku.ToString("F1");
            }
            else
            {
                txtPower.Text = string.Empty;
            }
        }

        /// <summary>
        /// Writes the torque as a percentage of GetMaxTrque with one decimal: 30 against a maximum
        /// of 40 gives "75.0", and "OFF" gives "0.0". Unparsable text leaves txtFuka unchanged.
        /// </summary>
        private void InputTorque_Fuka(ComboBox cmbTorque, TextBox txtFuka)
        {
            double tlq = 0;
            if (cmbTorque.Text.Trim().ToUpper() != "OFF")
            {
                if (!double.TryParse(cmbTorque.Text, out tlq))
                {
                    return;
                }
            }

            txtFuka.Text = ((tlq / m_BoardCom.GetMaxTrque()) * 100).ToString("F1");
        }
    }
}
