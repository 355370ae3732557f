/*
 * Handles the monitoring side of the main form: polling a board for an error status word, drawing
 * the analog chart, and switching between the real-time graph tab and the log tab. A timer asks
 * m_BoardCom for the status, and OnErrCheckEvent compares it with m_ushBeforeErrStatus; only a
 * change from zero to nonzero stops sampling and offers to save logs. That save stores the folder
 * and timestamp in m_ErrLogOutputDir and m_ErrLogOutputDate before the board's log is requested,
 * so OnErrLogDataRecvedEvent can read them later. UpdateGraph rebuilds every series from
 * listchInfo using each channel's scale combo box, center checkbox and ValueOffset, and
 * m_ListInterval holds the scale each series is currently drawn at so
 * cmbSeries_SelectedIndexChanged can rescale points in place. Board callbacks run off the UI
 * thread and reach the controls through BeginInvoke or Invoke.
 */
using RS485_Sample.ThreadClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PT
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Colors the status labels from the low byte of the error word. Bits 0x01 to 0x08 each
        /// color a group of four labels, 0x20 colors lblSettingName9 and 0x40 colors
        /// lblSettingName10. A set bit gives red with white text and a clear bit gives MintCream
        /// with black text. Bits 0x10 and 0x80 change nothing. For example 0x21 turns the first
        /// group and lblSettingName9 red and resets everything else.
        /// </summary>
        private void SetErrStatus(byte ushData)
        {
            //第1音　異常
            if ((ushData & 0x01) != 0)
            {
                // The chained assignment gives all four labels of the group the same color in one
                // statement.
                lblSettingName1.BackColor =
                lblSettingName1_1.BackColor =
                lblSettingName1_2.BackColor =
                lblSettingName1_3.BackColor = Color.Red;
                lblSettingName1.ForeColor =
                lblSettingName1_1.ForeColor =
                lblSettingName1_2.ForeColor =
                lblSettingName1_3.ForeColor = Color.White;
            }
            else
            {
                lblSettingName1.BackColor =
                lblSettingName1_1.BackColor =
                lblSettingName1_2.BackColor =
                lblSettingName1_3.BackColor = Color.MintCream;
                lblSettingName1.ForeColor =
                lblSettingName1_1.ForeColor =
                lblSettingName1_2.ForeColor =
                lblSettingName1_3.ForeColor = Color.Black;
            }

            //第2音　異常
            if ((ushData & 0x02) != 0)
            {
                lblSettingName2.BackColor =
                lblSettingName2_1.BackColor =
                lblSettingName2_2.BackColor =
                lblSettingName2_3.BackColor = Color.Red;
                lblSettingName2.ForeColor =
                lblSettingName2_1.ForeColor =
                lblSettingName2_2.ForeColor =
                lblSettingName2_3.ForeColor = Color.White;
            }
            else
            {
                lblSettingName2.BackColor =
                lblSettingName2_1.BackColor =
                lblSettingName2_2.BackColor =
                lblSettingName2_3.BackColor = Color.MintCream;
                lblSettingName2.ForeColor =
                lblSettingName2_1.ForeColor =
                lblSettingName2_2.ForeColor =
                lblSettingName2_3.ForeColor = Color.Black;
            }

            //第3音　異常
            if ((ushData & 0x04) != 0)
            {
                lblSettingName3.BackColor =
                lblSettingName3_1.BackColor =
                lblSettingName3_2.BackColor =
                lblSettingName3_3.BackColor = Color.Red;
                lblSettingName3.ForeColor =
                lblSettingName3_1.ForeColor =
                lblSettingName3_2.ForeColor =
                lblSettingName3_3.ForeColor = Color.White;
            }
            else
            {
                lblSettingName3.BackColor =
                lblSettingName3_1.BackColor =
                lblSettingName3_2.BackColor =
                lblSettingName3_3.BackColor = Color.MintCream;
                lblSettingName3.ForeColor =
                lblSettingName3_1.ForeColor =
                lblSettingName3_2.ForeColor =
                lblSettingName3_3.ForeColor = Color.Black;
            }

            //第4音　異常
            if ((ushData & 0x08) != 0)
            {
                lblSettingName4.BackColor =
                lblSettingName4_1.BackColor =
                lblSettingName4_2.BackColor =
                lblSettingName4_3.BackColor = Color.Red;
                lblSettingName4.ForeColor =
                lblSettingName4_1.ForeColor =
                lblSettingName4_2.ForeColor =
                lblSettingName4_3.ForeColor = Color.White;
            }
            else
            {
                lblSettingName4.BackColor =
                lblSettingName4_1.BackColor =
                lblSettingName4_2.BackColor =
                lblSettingName4_3.BackColor = Color.MintCream;
                lblSettingName4.ForeColor =
                lblSettingName4_1.ForeColor =
                lblSettingName4_2.ForeColor =
                lblSettingName4_3.ForeColor = Color.Black;
            }

            //温度異常
            if ((ushData & 0x20) != 0)
            {
                // Temperature has a single label, unlike the four-label groups above.
                lblSettingName9.BackColor = Color.Red;
                lblSettingName9.ForeColor = Color.White;
            }
            else
            {
                lblSettingName9.BackColor = Color.MintCream;
                lblSettingName9.ForeColor = Color.Black;
            }

            //振動異常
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

        /// <summary>
        /// Shifts every existing point of one series up or down by 50 when its center checkbox
        /// changes. This keeps the drawn points consistent with UpdateGraph, which adds the same 50
        /// when the box is checked.
        /// </summary>
        private void chkGraphCenter_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // The series index comes from the digits after "chkCenter" in the control name, so
            // "chkCenter3" edits chartAnalog.Series[3]. The checkbox names must match the series
            // order.
            int intDataIndex = int.Parse(chk.Name.Replace("chkCenter", ""));
            if (chk.Checked)
            {
                Series s = chartAnalog.Series[intDataIndex];
                foreach (DataPoint point in s.Points)
                {
                    // The Y values array is edited and then assigned back to the point, so the
                    // chart picks up the new values.
                    double[] doubles = point.YValues;
                    for (int i = 0; i < doubles.Length; i++)
                    {
                        //50上げる
                        doubles[i] += 50;
                    }
                    point.YValues = doubles;
                }
            }
            else
            {
                Series s = chartAnalog.Series[intDataIndex];
                foreach (DataPoint point in s.Points)
                {
                    double[] doubles = point.YValues;
                    for (int i = 0; i < doubles.Length; i++)
                    {
                        //50下げる
                        doubles[i] -= 50;
                    }
                    point.YValues = doubles;
                }
            }
        }

        /// <summary>
        /// Rescales one series in place when its scale selection changes, without rereading the
        /// data. Each plotted value is raw / scale * AxisY.Interval, plus 50 when centered. The old
        /// scale is taken from m_ListInterval and the new one from listCmbSeries.
        /// </summary>
        private void cmbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbSeries = sender as ComboBox;
            // Like the center checkbox, the channel index is parsed from the control name suffix
            // after "cmbSeries".
            int intDataIndex = int.Parse(cmbSeries.Name.Replace("cmbSeries", ""));
            Label lbl =
                    this.pnlSeries.Controls.Find("lblSeriesUnit" + intDataIndex.ToString(), true)[0] as Label;
            // An index with no matching entry in listCmbSeries returns without touching the chart
            // or m_ListInterval.
            if (listCmbSeries.Count > intDataIndex)
            {
                //凡例の修正
                Series s = chartAnalog.Series[intDataIndex];
                // The legend name carries the new scale and the unit label, using the same format
                // as UpdateGraph.
                s.Name = strHeader[intDataIndex] + "　" + "(" + cmbSeries.Text + " " + lbl.Text + ")";

                CheckBox chkCenterLine =
                    (CheckBox)this.pnlSeries.Controls.Find("chkCenter" + intDataIndex.ToString(), true)[0];

                //Y軸の設定
                foreach (DataPoint point in s.Points)
                {
                    double[] doubles = point.YValues;

                    for (int i = 0; i < doubles.Length; i++)
                    {
                        // The center shift is removed before rescaling and added back afterwards,
                        // so the 50 is not multiplied by the scale ratio.
                        if (chkCenterLine.Checked)
                        {
                            doubles[i] -= 50;
                        }
                        // Example: interval 10, old scale 100, plotted 70 with centering. Removing
                        // the shift gives 20, and 20 / 10 * 100 recovers the raw value 200. With a
                        // new scale of 50 this becomes 200 / 50 * 10 = 40, and adding the shift
                        // back gives 90.
                        doubles[i] = doubles[i] / chartAnalog.ChartAreas[0].AxisY.Interval
                            * double.Parse(m_ListInterval[intDataIndex]);   //元の値を取り出す
                        doubles[i] = doubles[i] / double.Parse(listCmbSeries[intDataIndex].Text)
                            * chartAnalog.ChartAreas[0].AxisY.Interval;

                        if (chkCenterLine.Checked)
                        {
                            doubles[i] += 50;
                        }
                    }

                    point.YValues = doubles;
                }

                // The new scale is recorded only after all points are converted, so the next
                // change divides by the scale the points are now drawn at.
                m_ListInterval[intDataIndex] = listCmbSeries[intDataIndex].Text;

                //電圧電流で倍率連動
                if (intDataIndex == 5 || intDataIndex == 6 || intDataIndex == 7)
                {
                    // Channels 5, 6 and 7 share one scale. Each combo box whose index actually
                    // changes raises this handler again, which rescales that series too.
                    listCmbSeries[5].SelectedIndex = cmbSeries.SelectedIndex;
                    listCmbSeries[6].SelectedIndex = cmbSeries.SelectedIndex;
                    listCmbSeries[7].SelectedIndex = cmbSeries.SelectedIndex;
                }
            }
            else
            {
                return;
            }

            // In log mode the chart is also rebuilt from the stored data after the in-place
            // rescale.
            if (tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG)
            {
                UpdateGraph();
            }
        }

        /// <summary>
        /// 保持データからグラフを描き直す（アニメーションGIF出力中はコマを追加）
        /// </summary>
        private void UpdateGraph()
        {
            ComboBox cmbSeries;
            Label lbl;

                try
                {
                    bool isError = false;

                    // Continues only if some channel has stored readings and an enabled scale
                    // combo box. Otherwise the chart is left as it was.
                    for (int i = 0; i < listchInfo.Count; i++)
                    {
                        if (listchInfo[i].ReadValueArray.Length != 0 && listCmbSeries[i].Enabled == true)
                        {
                            isError = true;
                            break;
                        }
                    }

                    if (!isError)
                    {
                        return;
                    }

                    if (listchInfo == null || listchInfo.Count == 0)
                    {
                        return;
                    }

                    chartAnalog.Series.Clear();

                    double dblSamplingRate = CalcSamplingRate();

                    double XSapcing = CalcGraphLimigMin() * 60 * 1000;

                    for (int intIndex = 0; intIndex < listchInfo.Count; intIndex++)
                    {
                        var readarry = listchInfo[intIndex].ReadValueArray;

                        Series s = new Series();

                        int i = 0;
                        int j = readarry.Length;

                        cmbSeries =
         (ComboBox)pnlSeries.Controls.Find("cmbSeries" + intIndex.ToString(), true)[0];
                        lbl =
                                (Label)this.pnlSeries.Controls.Find("lblSeriesUnit" + intIndex.ToString(), true)[0];

                        // A channel with a disabled combo box still gets a series, hidden through
                        // Enabled = false. This keeps later series at the same index.
                        if (listCmbSeries[intIndex].Enabled == false)
                        {
                            s.Name = strHeader[intIndex];

                            s.Enabled = false;

                            s.ChartType = SeriesChartType.FastLine;

                            s.Color = clrLine[intIndex];
                            s.BorderWidth = 2;
                        }
                        else
                        {
                            s.Name = strHeader[intIndex] + "　" + "(" + cmbSeries.Text + " " + lbl.Text + ")";
                            s.LabelForeColor = clrLine[intIndex];

                            s.ChartType = SeriesChartType.FastLine;

                            s.Color = clrLine[intIndex];
                            s.BorderWidth = 2;
                            // Point labels are given text but made transparent, so values show
                            // only as tooltips.
                            s.Label = "(#VALX,#VAL)";
                            s.LabelForeColor = Color.Transparent;
                            s.LabelBorderColor = Color.Transparent;
                            s.SmartLabelStyle.CalloutLineColor = Color.Transparent;
                            s.LabelToolTip = "(#VALX,#VAL)";
                        }

                        CheckBox chkCenterLine =
                    (CheckBox)this.pnlSeries.Controls.Find("chkCenter" + intIndex.ToString(), true)[0];

                        double dblData = 0;
                        double dblRawData = 0;

                        for (; i < j; i++)
                        {
                            double ndblData = 0;
                            // If a reading does not parse, the last successfully parsed value is
                            // plotted again, or 0 before any reading has parsed. The tooltip shows
                            // ndblData, which TryParse sets to 0 on failure.
                            if (double.TryParse(readarry[i].Value, out ndblData))
                            {
                                dblRawData = ndblData;
                            }

                            // Example: raw 230, scale 100, interval 10 gives 23. Centering makes
                            // it 73, and then the channel's ValueOffset is added.
                            dblData = dblRawData / double.Parse(listCmbSeries[intIndex].Text) * chartAnalog.ChartAreas[0].AxisY.Interval;

                            if (chkCenterLine.Checked)
                            {
                                dblData += 50;
                            }

                            dblData += listchInfo[intIndex].ValueOffset;

                            // The result is clamped into the range 0 to AxisY.Maximum so that
                            // out-of-range values stay on the chart edge.
                            if (dblData < 0)
                            {
                                dblData = 0;
                            }

                            if (chartAnalog.ChartAreas[0].AxisY.Maximum < dblData)
                            {
                                dblData = chartAnalog.ChartAreas[0].AxisY.Maximum;
                            }

                            if (tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
                            {
                                // In graph mode X is seconds since the first stored reading.
                                // Readings timed before it, or later than the visible X range, are
                                // skipped rather than clamped.
                                double dblTime = (readarry[i].Date - readarry[0].Date).TotalMilliseconds / 1000;

                                // time < 0の場合は無視する
                                if (dblTime < 0) continue;

                                //表示範囲を超えた場合は無視する
                                if (chartAnalog.ChartAreas[0].AxisX.Maximum < dblTime)
                                    continue;

                                s.Points.AddXY(dblTime, dblData);
                            }
                            else
                            {
                                // In log mode X is the sample index times m_dLogSamplingPiriod, so
                                // a period of 0.5 puts the tenth sample at 4.5.
                                s.Points.AddXY(i * m_dLogSamplingPiriod, dblData);
                            }

                            // The tooltip is set on the point just added, which is the last one in
                            // the series.
                            s.Points[s.Points.Count - 1].LabelToolTip =
                                strHeader[intIndex] + "(" + s.Points[s.Points.Count - 1].XValue + "," + ndblData + ")";


                        }

                        chartAnalog.Series.Add(s);
                    }

                    //AnimationGIF
                    if (m_AnimationGif != null)
                    {
                        try
                        {
                            // While a GIF is being recorded, each rebuild renders the chart to a
                            // bitmap and adds it as a frame. Failures there are ignored so that
                            // drawing is unaffected.
                            System.Drawing.Bitmap bmp = new Bitmap(chartAnalog.Width, chartAnalog.Height);
                            chartAnalog.DrawToBitmap(
                                   bmp, new System.Drawing.Rectangle(0, 0, chartAnalog.Width, chartAnalog.Height));
                            m_AnimationGif.AddBitmap(bmp);
                        }
                        catch
                        {
                            //無視
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors during the rebuild are shown only when a debugger is attached and are
                    // otherwise dropped, leaving whatever series were already added.
                    if (System.Diagnostics.Debugger.IsAttached) MessageBox.Show(ex.Message);
                }
        }


        /// <summary>
        /// Saves the chart as a BMP. The image is rendered before the dialog opens, so it shows the
        /// chart as it was at the click.
        /// </summary>
        private void btnGraphSave_Click(object sender, EventArgs e)
        {
            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(chartAnalog.Width, chartAnalog.Height))
            {
                chartAnalog.DrawToBitmap(
                    img, new System.Drawing.Rectangle(0, 0, chartAnalog.Width, chartAnalog.Height));
                using (var dialog = new System.Windows.Forms.SaveFileDialog())
                {
                    // The dialog starts in the last used folder only if one has been saved. After
                    // a successful choice that folder is stored in the settings for next time.
                    if (Setting.clsSettingFile.LogBmpSaveDir != "")
                    {
                        dialog.InitialDirectory = Setting.clsSettingFile.LogBmpSaveDir;
                    }

                    dialog.FileName = "新しいファイル.bmp";
                    dialog.Filter = "BMPファイル(*.bmp)|*.bmp";
                    dialog.Title = "保存先のファイルを選択してください";
                    dialog.RestoreDirectory = true;
                    dialog.OverwritePrompt = true;
                    dialog.CheckPathExists = true;
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Setting.clsSettingFile.LogBmpSaveDir = System.IO.Directory.GetParent(dialog.FileName).FullName;

                        img.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the window title with the product version, hides the reset, clear and error-count
        /// controls, and shows the port chosen in frmStart.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "パラメータ設定・状態監視 IoT仕様（自己遮断用）[Ver " + ProductVersion + "]";

            btnResetErr.Visible = false;
            btnClearLog.Visible = false;
            lblErrCount.Visible = false;
            txtErrCount.Visible = false;
            lblComPort.Text = frmStart.ComPort;
        }

        private void btnPrmUpdate_Click(object sender, EventArgs e)
        {
            UpdateInputReg();
        }
        /// <summary>
        /// The timer is stopped before each status read and restarted only from OnErrCheckEvent, so
        /// polls do not overlap. With no board connection the timer stays stopped.
        /// </summary>
        private void tmErrCheck_Tick(object sender, EventArgs e)
        {
            tmErrCheck.Stop();

            if (m_BoardCom != null)
            {
                m_BoardCom.ReadData(1, "入力レジスタ全取得2", OnErrCheckEvent);
            }
        }
        //----------------------------------
        //バックグラウンド処理
        //----------------------------------   
        private void OnErrCheckEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            // On a read error the status is left unchanged and polling simply resumes.
            if (ErrMsg != "")
            {
                //エラー（次の監視は続ける）
                this.BeginInvoke((MethodInvoker)(() => tmErrCheck.Start()));
                return;
            }

            ushort ushData = ushort.Parse(lstData[1]);
            // Only a change from no error to some error runs the stop-and-save sequence. Once
            // m_ushBeforeErrStatus is nonzero, later nonzero words just refresh the labels until
            // the status returns to 0.
            if (ushData != 0 && m_ushBeforeErrStatus == 0)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        string strErrMsg = "";

                        // Whether updating was running, the GIF file list and the sampling start
                        // time are all read before btnStop is clicked, so they describe the
                        // session that was just interrupted.
                        bool bUpdateState = tmUpdate.Enabled;

                        string[] strAnimaionGifFiles = new string[0];

                        DateTime dtStart = SamplingStartTime;

                        if (m_AnimationGif != null)
                        {
                            strAnimaionGifFiles = m_AnimationGif.GetOutputAnimationGifFile();

                        }

                        btnStop.PerformClick();

                        lblSettingValue11.Text = lstData[0];

                        // Only the low byte goes to the labels. The full word is used for the
                        // message.
                        SetErrStatus((byte)(ushData & 0xFF));


                        // Each set bit appends one cause on its own line. For example 0x21 gives
                        // "電力上限_A" and "温度" on two lines.
                        if ((ushData & 0x0001) != 0)
                        {
                            if (strErrMsg != "")
                            {
                                strErrMsg += "\n";
                            }
                            strErrMsg += "電力上限_A";
                        }

                        if ((ushData & 0x0002) != 0)
                        {
                            if (strErrMsg != "")
                            {
                                strErrMsg += "\n";
                            }
                            strErrMsg += "電力上限_B";
                        }

                        if ((ushData & 0x0004) != 0)
                        {
                            if (strErrMsg != "")
                            {
                                strErrMsg += "\n";
                            }
                            strErrMsg += "電力下限_A";
                        }

                        if ((ushData & 0x0008) != 0)
                        {
                            if (strErrMsg != "")
                            {
                                strErrMsg += "\n";
                            }
                            strErrMsg += "電力下限_B";
                        }

                        if ((ushData & 0x0020) != 0)
                        {
                            if (strErrMsg != "")
                            {
                                strErrMsg += "\n";
                            }
                            strErrMsg += "温度";
                        }

                        if ((ushData & 0x0040) != 0)
                        {
                            if (strErrMsg != "")
                            {
                                strErrMsg += "\n";
                            }
                            strErrMsg += "振動";
                        }

                        // Switches to and loads log 1 before asking the user, if the log tab is
                        // showing.
                        GetLogData(true);

                        string strMsg = "以下の要因で停止しました。ログをファイル保存しますか？\n" + strErrMsg;
                        if (MessageBox.Show(strMsg, "確認", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                        {
                            m_ErrLogWriting = true;

                            // The timestamp and folder are stored in fields because
                            // OnErrLogDataRecvedEvent, which runs later, builds the file name from
                            // them.
                            m_ErrLogOutputDate = DateTime.Now.ToString("yyyyMMddHHmmss");

                            using (var fd = new System.Windows.Forms.FolderBrowserDialog())
                            {
                                fd.Description = "ログの保存先フォルダを指定してください。";   
                                
                                if (fd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                                { 
                                    m_ErrLogOutputDir = fd.SelectedPath;
                                }
                                else
                                {
                                    // Cancelling the folder dialog still records the status, so
                                    // this error does not prompt again. The finally block still
                                    // restarts polling.
                                    m_ushBeforeErrStatus = ushData;
                                    return;
                                }
                            }

                            // GIF and sampling files are copied only if updating was running when
                            // the error arrived. File.Copy does not overwrite, so an existing file
                            // of the same name makes that copy fail; the failure is logged to the
                            // console and the next file is tried.
                            if (bUpdateState)
                            {
                                foreach (string file in strAnimaionGifFiles)
                                {
                                    try
                                    {
                                        string strDestName =
                                            System.IO.Path.Combine(m_ErrLogOutputDir, System.IO.Path.GetFileName(file));

                                        Utility.clsDirectory.CreateFromFileName(strDestName);
                                        System.IO.File.Copy(file, strDestName);
                                    }
                                    catch (Exception ex)
                                    {
                                        //無視
                                        System.Console.WriteLine(ex.Message);
                                    }
                                }

                                //サンプリングデータ
                                try
                                {
                                    // Sampling CSVs are found by the start-time prefix
                                    // "yyyyMMddHHmmss_" in the configured sampling folder.
                                    string[] fst = System.IO.Directory.GetFiles(
                                        Setting.clsSettingFile.SamplingOutputDir, dtStart.ToString("yyyyMMddHHmmss") + "_*.csv");

                                    foreach (string file in fst)
                                    {
                                        string strDestName =
                                            System.IO.Path.Combine(m_ErrLogOutputDir, System.IO.Path.GetFileName(file));

                                        Utility.clsDirectory.CreateFromFileName(strDestName);
                                        System.IO.File.Copy(file, strDestName);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Console.WriteLine(ex.Message);
                                }
                            }

                            //ログファイルを生成する
                            if (m_BoardCom != null)
                            {
                                //ログファイル取得
                                m_BoardCom.GetLogData(1, OnErrLogDataRecvedEvent);
                            }
                        }

                        // If an exception is thrown before this assignment, the stored status
                        // stays 0, so the next nonzero poll runs this sequence again.
                        m_ushBeforeErrStatus = ushData;
                    }
                    catch
                    {

                    }
                    finally
                    {
                        tmErrCheck.Start();
                    }
                }));
            }
            else
            {
                // In the no-new-error case the label update runs through Invoke, so the callback
                // waits for it.
                this.Invoke((MethodInvoker)(() =>
                {
                    m_ushBeforeErrStatus = ushData;

                    lblSettingValue11.Text = lstData[0];

                    SetErrStatus((byte)(ushData & 0xFF));

                    tmErrCheck.Start();
                }));
            }

        }
        //----------------------------------
        private void OnErrLogDataRecvedEvent(List<List<ushort>> lstlstData)
        {
            try
            {
                string strSampCSV = 
                    System.IO.Path.Combine(m_ErrLogOutputDir, "Error_" + m_ErrLogOutputDate + ".csv");
                Utility.clsCSVAccess.DeleteFile(strSampCSV);

                //ヘッダ
                string strHeader = "";
                for (int i = 0; i < listchInfo.Count; i++)
                {
                    // The header starts with a comma, so the first column, which holds row
                    // numbers, has an empty title.
                    strHeader += "," + listchInfo[i].Name;
                }

               Utility.clsCSVAccess.Write(strSampCSV, new string[] { strHeader });

                // Rows are written from sample index m_intXCnt - 1 down to 0, numbered from 00
                // upward. With m_intXCnt = 3, rows 00, 01 and 02 take indexes 2, 1 and 0.
                for (int Count = m_intXCnt - 1; 0 <= Count; Count--)
                {
                    List<string> lstlint = new List<string>();
                    lstlint.Add((m_intXCnt - Count - 1).ToString("D2"));

                    // Columns stop at whichever is shorter, the channel list or the received
                    // lists. A missing or failing sample is written as a single space.
                    for (int i = 0; i < listchInfo.Count && i < lstlstData.Count; i++)
                    {
                        string strData = " ";
                        try
                        {
                            ushort data = lstlstData[i][Count];
                            strData = DataConvert(data, i);
                        }
                        catch
                        {
                            //無視
                        }
                        lstlint.Add(strData);
                    }

                    Utility.clsCSVAccess.Write(strSampCSV, lstlint.ToArray());

                }

                // The completion message goes through the UI thread because this callback arrives
                // from the board communication.
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    m_ErrLogWriting = false;
                    //ユーザーにも知らせる
                    MessageBox.Show("ログファイルの保存が完了しました");
                }));

            }
            catch (Exception exp)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    // The failure message is shown only while a save is still marked as in
                    // progress.
                    if (m_ErrLogWriting)
                    {
                        m_ErrLogWriting = false;
                        //ユーザーにも知らせる
                        MessageBox.Show("ログファイルの保存に失敗しました(" + exp.Message + ")");
                    }
                }));
            }
        }

        /// <summary>
        /// Converts a raw 16-bit register value into display text by channel. CHA, CHB and CHC
        /// divide by 10 (1234 gives 123.4) and CURRENT divides by 1000. WATER is read as signed,
        /// divided by 10 and clamped at 0 (0xFFF6 gives -1.0, then 0). Any other channel is read as
        /// signed and divided by 100 (0xFFF6 gives -0.1).
        /// </summary>
        private string DataConvert(ushort ushData, int DataIndex)
        {
            string strRet = " ";

            switch (DataIndex)
            {
                case (int)ChannelInfo.EEnum.CHA:
                case (int)ChannelInfo.EEnum.CHB:
                case (int)ChannelInfo.EEnum.CHC:
                    strRet = ((float)ushData / 10).ToString();
                    break;
                case (int)ChannelInfo.EEnum.CURRENT:
                    strRet = ((float)ushData / 1000).ToString();
                    break;
                case (int)ChannelInfo.EEnum.WATER:
                    double dbl = ((short)ushData) / 10d;
                    if (dbl < 0)
                    {
                        dbl = 0;
                    }

                    strRet = dbl.ToString();
                    break;
                default:
                    strRet = ((short)ushData / 100f).ToString();
                    break;
            }

            return strRet;
        }

        /// <summary>
        /// Sends a fake status response through OnErrCheckEvent on the UI thread. The text box must
        /// hold a decimal value from 0 to 65535, because the handler parses it with ushort.Parse.
        /// </summary>
        private void btnErrDbg_Click(object sender, EventArgs e)
        {
            //Debug用
            List<string> lstData = new List<string>();
            lstData.Add("1");
            lstData.Add(txtDbgErrCode.Text.Trim());
            lstData.Add(txtDbgErrCode.Text.Trim());
            lstData.Add("0");
            lstData.Add("0");

            OnErrCheckEvent(1, "", true, "", lstData);
        }

        /// <summary>
        /// Owner-draws the mode tabs: tab 0 in DarkSalmon, every other tab in SkyBlue, with the
        /// name centered.
        /// </summary>
        private void tabMode_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = sender as TabControl;
            if (sender == null)
                return;
            
            System.String tabName = tabControl.TabPages[e.Index].Text;

            Brush backcolor, forecolor;

            if (e.Index == 0)
            {
                backcolor = Brushes.DarkSalmon;
                forecolor = Brushes.Black;
            }
            else
            {
                backcolor = Brushes.SkyBlue;
                forecolor = Brushes.Black;
            }

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            e.Graphics.FillRectangle(backcolor, e.Bounds);
            e.Graphics.DrawString(tabName, e.Font, forecolor, e.Bounds, stringFormat);
            stringFormat.Dispose();
        }

        /// <summary>
        /// Entering graph mode resets the chart for real-time display. Entering log mode clears all
        /// stored channel data and starts with log entry 0.
        /// </summary>
        private void tabMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
            {
                //グラフ選択解除
                ClearGraphSelect();
                InitGraphRealTime();

                CtrlSamplingItmVisible(true);
                label17.Text = "瞬時値";
            }
            else
            {
                if (m_BoardCom != null)
                {
                    // The log X spacing is reset to 1 only when a board connection exists.
                    m_dLogSamplingPiriod = 1;
                }

                try
                {
                    for (int intDataIndex = 0; intDataIndex < listchInfo.Count; intDataIndex++)
                    {
                        //全てのデータを削除
                        listchInfo[intDataIndex].ClearAllData();
                    }

                    for (int intDataIndex = 0; intDataIndex < ThinlistchInfo.Count; intDataIndex++)
                    {
                        //全てのデータを削除
                       ThinlistchInfo[intDataIndex].ClearAllData();
                    }
                }
                catch
                {
                    //無視
                }

                //グラフ選択解除
                ClearGraphSelect();
                InitGraphLog();

                CtrlSamplingItmVisible(false);
                label17.Text = "トリップ時";

                // Setting index 0 raises cbLog_SelectedIndexChanged when the index actually
                // changes, and that handler clears the data and resets the log graph.
                cbLog.SelectedIndex = 0;
                if (0 < cbLog.SelectedIndex)
                {
                    GetLogData(false);
                }
            }
        }

        private void tabMode_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
            {
                // Real-time updating stops as soon as leaving tab 0 is requested, before the user
                // answers the prompt, and starts again if the user cancels.
                tmUpdate.Stop();

                // The prompt appears only while sampling output is active. Choosing OK leaves
                // e.Cancel false, so sampling is stopped below. When not sampling, SamplingStop
                // runs without a prompt.
                if (m_bOutputSamplingData)
                {
                    if (MessageBox.Show("測定中です。測定を終了してログ表示に切り替えますか？", "確認", MessageBoxButtons.OKCancel)
                        == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                    else
                    {
                        e.Cancel = true;
                        tmUpdate.Start();
                    }
                }

                if (!e.Cancel)
                {
                    SamplingStop();
                }
            }
        }

        /// <summary>
        /// Entry 0 clears the stored data and readouts and resets the log graph, error labels and
        /// series selection without asking the board for anything. Any other entry clears the data
        /// and loads that log through GetLogData.
        /// </summary>
        private void cbLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLog.SelectedIndex == 0)
            {
                for (int intDataIndex = 0; intDataIndex < listchInfo.Count; intDataIndex++)
                {
                    listchInfo[intDataIndex].IsDataAutoRemove = false;
                    //全てのデータを削除
                    listchInfo[intDataIndex].ClearAllData();
                    // Clearing the readout text keeps old values from showing next to an empty
                    // chart.
                    RealData[intDataIndex].Text = null;
                }

                for (int intDataIndex = 0; intDataIndex < ThinlistchInfo.Count; intDataIndex++)
                {
                    ThinlistchInfo[intDataIndex].IsDataAutoRemove = false;
                    //全てのデータを削除
                    ThinlistchInfo[intDataIndex].ClearAllData();
                }

                m_dLogSamplingPiriod = 1;

                InitGraphLog();
                SetLogErrStatus(0);

                btnAllDeselect.PerformClick();
            }
            else
            {
                for (int intDataIndex = 0; intDataIndex < listchInfo.Count; intDataIndex++)
                {
                    listchInfo[intDataIndex].IsDataAutoRemove = false;
                    //全てのデータを削除
                    listchInfo[intDataIndex].ClearAllData();
                    RealData[intDataIndex].Text = null;
                }

                for (int intDataIndex = 0; intDataIndex < ThinlistchInfo.Count; intDataIndex++)
                {
                    ThinlistchInfo[intDataIndex].IsDataAutoRemove = false;
                    //全てのデータを削除
                    ThinlistchInfo[intDataIndex].ClearAllData();
                }

                GetLogData(false);

            }
        }

        /// <summary>
        /// Requests one log entry from the board: the stored error cause and the log data, which
        /// arrive through OnErrResultReadEvent and OnLogDataRecvedEvent. Calls from other threads
        /// are posted to the UI thread first. Outside the log tab nothing happens.
        /// </summary>
        private void GetLogData(bool bErrDetect)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() => {
                    GetLogData(bErrDetect);
                }));
                return;
            }

            if (tabMode.SelectedIndex != (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG)
            {
                //以前グラフ
                return;
            }

            if (bErrDetect)
            {
                // After an error, entry 1 is selected. If the index changes,
                // cbLog_SelectedIndexChanged runs and calls GetLogData(false) before this call
                // continues.
                cbLog.SelectedIndex = 1;
            }
            else
            {
                // Without an error, entry 0 or no selection means there is no log to fetch.
                if (cbLog.SelectedIndex <= 0)
                {
                    return;
                }
            }
            


            for (int intDataIndex = 0; intDataIndex < listchInfo.Count; intDataIndex++)
            {
                listchInfo[intDataIndex].IsDataAutoRemove = false;
                //全てのデータを削除
                listchInfo[intDataIndex].ClearAllData();
            }

            for (int intDataIndex = 0; intDataIndex < ThinlistchInfo.Count; intDataIndex++)
            {
                ThinlistchInfo[intDataIndex].IsDataAutoRemove = false;
                //全てのデータを削除
                ThinlistchInfo[intDataIndex].ClearAllData();
            }

            // Without a board connection the data is still cleared, but the graph is not reset and
            // nothing is requested.
            if (m_BoardCom != null)
            {
                //異常取得
                m_BoardCom.ReadData(1, "異常要因" + cbLog.SelectedIndex, OnErrResultReadEvent);

                m_dLogSamplingPiriod = 1;

                InitGraphLog();


                //ログファイルを取りに行く
                m_BoardCom.GetLogData(cbLog.SelectedIndex, OnLogDataRecvedEvent);
            }
        }

        /// <summary>
        /// Reads the log sampling period as a big-endian 16-bit value in tenths. Bytes 0x01, 0x2C
        /// give 300, which is 30.0. The log graph is then reinitialized on the UI thread, and the
        /// period becomes the X step used by UpdateGraph.
        /// </summary>
        private void OnErrLogSamplingPriodEvent(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            ushort ushData = (ushort)((lstData[0] << 8) | lstData[1]);

            m_dLogSamplingPiriod = ushData / 10d;

            this.BeginInvoke((MethodInvoker)(() =>
            {
                InitGraphLog();
            }));
        }

        /// <summary>
        /// Shows the error cause of the loaded log, unless the user has left the log tab by the
        /// time the reply arrives. A value that fails to parse is reported in a message box.
        /// </summary>
        private void OnErrResultReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            this.BeginInvoke((MethodInvoker)(() =>
           {
               try
               {
                   if (tabMode.SelectedIndex != (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG)
                   {
                       //以前グラフ
                       return;
                   }

                   ushort ushData = ushort.Parse(lstData[0]);

                   SetLogErrStatus(ushData);
               }
               catch (Exception ex)
               {
                   MessageBox.Show("ﾄﾘｯﾌﾟ要因の読み取りに失敗しました(" + ex.Message + ")");
               }
           }));
        }
    }
}
