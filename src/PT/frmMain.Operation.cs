/*
 * Runs the main window's measurement work. SetControls builds index-aligned lists of ChannelInfo
 * objects, series combos and chart series, one entry per header, and the rest of the code indexes
 * these lists by channel. Samples arrive on the communication thread in OnDataRecved, are stored
 * in listchInfo under ChannelInfo's lock, and are then written to CSV on the UI thread; tmUpdate
 * redraws the chart from the stored data. Board status events, login and motor commands reply
 * through callbacks from clsBoardCommunication, and every UI change they make goes back through
 * BeginInvoke or Invoke. The texts of btnConnect and btnLogin serve as the connection and login
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PT.Setting;
using RS485_Sample.ThreadClass;
using Utility;

namespace PT
{
    public partial class frmMain : Form
    {
        #region ▼初期化

        /// <summary>
        /// Rebuilds the combo sources, the per-channel ChannelInfo pairs and the initial chart from
        /// settings; each comma-separated setting item becomes one selectable entry. The four lists
        /// are cleared first, so a repeated call does not append duplicates. Afterwards, index i in
        /// m_ListInterval, listCmbSeries, listchInfo and ThinlistchInfo always belongs to
        /// strHeader[i].
        /// </summary>
        private void SetControls()
        {
            //スレーブ番号
            cmbSlaveNo.DataSource = new string[]
            {
                "0x01", "0x02", "0x03", "0x04", "0x05", "0x06", "0x07", "0x08",
                "0x09", "0x0A", "0x0B", "0x0C", "0x0D", "0x0E", "0x0F", "0x10"
            };

            //サンプリング周波数
            cmbSamplingMS.DataSource = Properties.Settings.Default.SamplingMillSec.Split(',').ToList();

            //グラフ表示上限時間
            cmbGraphLimit.DataSource = Properties.Settings.Default.SamplingPeriod.Split(',').ToList();

            //保存ファイル上限時間
            cmbSaveLimit.DataSource = Properties.Settings.Default.SamplingSaveLimit.Split(',').ToList();

            m_ListInterval.Clear();
            listCmbSeries.Clear();
            listchInfo.Clear();
            ThinlistchInfo.Clear();

            // Every channel gets two ChannelInfo objects with the same name and offset: the one in
            // listchInfo is sized from the graph limit, and the one in ThinlistchInfo is capped at
            // 300 entries.
            for (int i = 0; i < strHeader.Length; i++)
            {
                string strSetting = "";
                ChannelInfo cInfo = new ChannelInfo();
                ChannelInfo cInfoThin = new ChannelInfo();

                cInfo.Name = strHeader[i] + strSettingUnit[i];
                cInfoThin.Name = strHeader[i] + strSettingUnit[i];

                // Picks the interval list and drawing offset for channel i: offset 0 for indices 0
                // to 3, 10 for 4 and 50 for 5 to 7. An index of 8 or more leaves strSetting empty,
                // so its combo gets a single empty entry.
                switch (i)
                {
                    case 0:
                        strSetting = Properties.Settings.Default.VoltageInterval;
                        cInfo.ValueOffset = 0;
                        cInfoThin.ValueOffset = 0;
                        break;
                    case 1:
                        strSetting = Properties.Settings.Default.CurrentInterval;
                        cInfo.ValueOffset = 0;
                        cInfoThin.ValueOffset = 0;
                        break;
                    case 2:
                        strSetting = Properties.Settings.Default.PowerInterval;
                        cInfo.ValueOffset = 0;
                        cInfoThin.ValueOffset = 0;
                        break;
                    case 3:
                        strSetting = Properties.Settings.Default.TorqueInterval;
                        cInfo.ValueOffset = 0;
                        cInfoThin.ValueOffset = 0;
                        break;
                    case 4:
                        strSetting = Properties.Settings.Default.TempratureInterval;
                        cInfo.ValueOffset = 10;
                        cInfoThin.ValueOffset = 10;
                        break;
                    case 5:
                        strSetting = Properties.Settings.Default.AccelerationXInterval;
                        cInfo.ValueOffset = 50;
                        cInfoThin.ValueOffset = 50;
                        break;
                    case 6:
                        strSetting = Properties.Settings.Default.AccelerationYInterval;
                        cInfo.ValueOffset = 50;
                        cInfoThin.ValueOffset = 50;
                        break;
                    case 7:
                        strSetting = Properties.Settings.Default.AccelerationZInterval;
                        cInfo.ValueOffset = 50;
                        cInfoThin.ValueOffset = 50;
                        break;
                }

                //グラフ系列プルダウンの値設定
                ComboBox cmbSeries = pnlSeries.Controls.Find("cmbSeries" + i.ToString(), true)[0] as ComboBox;
                // Controls.Find searches nested controls by name, and [0] throws if nothing
                // matches, so pnlSeries must hold cmbSeries and btnSeries controls for every
                // header index.
                cmbSeries.DataSource = strSetting.Split(',');
                // Read right after binding, so this records the combo's first interval entry.
                m_ListInterval.Add(cmbSeries.Text);
                listCmbSeries.Add(cmbSeries);

                //グラフのデータ数MAX設定
                try
                {
                    // The entry cap is the graph limit in milliseconds divided by the sampling
                    // period. Adding 0.9 before truncation rounds up only fractions of at least
                    // 0.1. Example: 1 minute at 70 ms is 60000 / 70 = 857.14, plus 0.9 is 858.04,
                    // giving 858; at 300 ms the result is exactly 200.
                    double varSetGraphP = CalcGraphLimigMin() * 60 * 1000;
                    double varSampRateP = CalcSamplingRate();

                    cInfo.ValueNum_Max = (int)((varSetGraphP / varSampRateP) + 0.9);
                    //間引き時は300にする
                    cInfoThin.ValueNum_Max = 300;
                }
                catch { }

                // If either calculation above throws, the empty catch leaves ValueNum_Max at its
                // default of 0 until SetChInfo assigns it when sampling starts.
                listchInfo.Add(cInfo);
                ThinlistchInfo.Add(cInfoThin);

                //系列ボタンの文字色設定
                Button btnSeries = pnlSeries.Controls.Find("btnSeries" + i.ToString(), true)[0] as Button;
                // Gives the channel's toggle button the same color that NewSeries uses for its
                // line.
                btnSeries.ForeColor = clrLine[i];
            }

            // グラフ初期化
            chartAnalog.Series.Clear();
            chartAnalog.ChartAreas[0].AxisY.CustomLabels.Clear();

            // The axis values are reassigned with identical values on every pass; only the first
            // pass adds the custom label.
            for (int j = 0; j < listchInfo.Count; j++)
            {
                //縦軸切替ラベル作成
                CustomLabel cLabel = new CustomLabel();
                if (j == 0)
                {
                    // The single custom label spans the whole Y range, with empty text in the
                    // first channel's color.
                    cLabel.FromPosition = chartAnalog.ChartAreas[0].AxisY.Minimum;
                    cLabel.ToPosition = chartAnalog.ChartAreas[0].AxisY.Maximum;
                    cLabel.ForeColor = clrLine[j];
                    cLabel.Text = "";
                    chartAnalog.ChartAreas[0].AxisY.CustomLabels.Add(cLabel);
                }

                //縦軸メモリ幅設定
                chartAnalog.ChartAreas[0].AxisY.Interval = (int)Math.Abs(chartAnalog.ChartAreas[0].AxisY.Maximum - chartAnalog.ChartAreas[0].AxisY.Minimum) / 10;

                //グラフの横メモリ
                chartAnalog.ChartAreas[0].AxisX.Maximum = m_intXCnt * CalcSamplingRate();
                chartAnalog.ChartAreas[0].AxisX.Minimum = 0;
                chartAnalog.ChartAreas[0].AxisX.LabelAutoFitMinFontSize = 5;

                chartAnalog.ChartAreas[0].AxisX.Interval = m_intXCntSub * CalcSamplingRate();

                //系列追加
                Series s = NewSeries(j);
                // Each initial series holds two points: the origin and the corner at (X maximum, Y
                // maximum).
                s.Points.AddXY(0, 0);
                s.Points.AddXY(chartAnalog.ChartAreas[0].AxisX.Maximum, chartAnalog.ChartAreas[0].AxisY.Maximum);
                chartAnalog.Series.Add(s);
            }
        }

        /// <summary>
        /// グラフ系列の生成（凡例に倍率と単位を表示）
        /// </summary>
        private Series NewSeries(int j)
        {
            // Looks up the channel's interval combo and unit label by name, so both must exist for
            // index j.
            ComboBox cmbSeries = pnlSeries.Controls.Find("cmbSeries" + j.ToString(), true)[0] as ComboBox;
            Label lblSeriesUnit = pnlSeries.Controls.Find("lblSeriesUnit" + j.ToString(), true)[0] as Label;

            Series s = new Series();
            // The legend text joins the header, the selected interval and the unit, so it reflects
            // the combo at the moment the series is built and changes only when InitGraph rebuilds
            // the series.
            s.Name = strHeader[j] + "　(" + cmbSeries.Text + " " + lblSeriesUnit.Text + ")";
            s.ChartType = SeriesChartType.FastLine;
            s.Color = clrLine[j];
            s.BorderWidth = 2;
            // Point labels carry "(x,y)" text but are drawn fully transparent, so the values show
            // only through the tooltip.
            s.Label = "(#VALX,#VAL)";
            s.LabelForeColor = Color.Transparent;
            s.LabelBorderColor = Color.Transparent;
            s.SmartLabelStyle.CalloutLineColor = Color.Transparent;
            s.LabelToolTip = "(#VALX,#VAL)";
            return s;
        }

        /// <summary>
        /// リアルタイムグラフの初期化（横軸はグラフ表示上限時間[s]）
        /// </summary>
        private void InitGraphRealTime()
        {
            // The graph limit in minutes becomes seconds on the X axis, and the grid step keeps
            // the same tick ratio. Example: 5 minutes with m_intXCnt 10 and m_intXCntSub 2 gives a
            // maximum of 300 and an interval of 300 / 10 * 2 = 60.
            double dMax = CalcGraphLimigMin() * 60;
            InitGraph(dMax, dMax / m_intXCnt * m_intXCntSub);
        }

        /// <summary>
        /// ロググラフの初期化（横軸はログのサンプリング周期 × 目盛り数）
        /// </summary>
        private void InitGraphLog()
        {
            // Here the axis unit is the log sampling period m_dLogSamplingPiriod, multiplied by
            // the same tick counts.
            InitGraph(m_intXCnt * m_dLogSamplingPiriod, m_intXCntSub * m_dLogSamplingPiriod);
        }

        /// <summary>
        /// 横軸を設定し、チャンネル毎の空の系列を作る（凡例は選択中のチャンネルのみ）
        /// </summary>
        private void InitGraph(double dMaximum, double dInterval)
        {
            // Replaces all series with empty ones. A channel whose combo is disabled is still
            // charted but left out of the legend.
            chartAnalog.Series.Clear();
            chartAnalog.ChartAreas[0].AxisX.Minimum = 0;
            chartAnalog.ChartAreas[0].AxisX.Maximum = dMaximum;
            chartAnalog.ChartAreas[0].AxisX.Interval = dInterval;

            for (int j = 0; j < listchInfo.Count; j++)
            {
                Series s = NewSeries(j);
                s.IsVisibleInLegend = listCmbSeries[j].Enabled;
                chartAnalog.Series.Add(s);
            }
        }

        /// <summary>
        /// グラフ情報設定（グラフ表示上限時間分のデータ数）
        /// </summary>
        private void SetChInfo()
        {
            // Uses m_nGrphLimit and m_dSampringRate, which SamplingStart captures, rather than the
            // combos, and rounds the same way as SetControls: 2 minutes at 500 ms gives 240000 /
            // 500 = 480, plus 0.9, truncated to 480.
            for (int i = 0; i < listchInfo.Count; i++)
            {
                listchInfo[i].ValueNum_Max = (int)((m_nGrphLimit * 60 * 1000 / m_dSampringRate) + 0.9);
            }
            for (int i = 0; i < ThinlistchInfo.Count; i++)
            {
                ThinlistchInfo[i].ValueNum_Max = 300;
            }
        }

        private void CtrlSamplingItmVisible(bool Visible)
        {
            btnStart.Visible = Visible;
            btnStop.Visible = Visible;
            cmbSamplingMS.Visible = Visible;
            lblSamplingMS.Visible = Visible;
            lblSamplingMSUnit.Visible = Visible;
            cmbGraphLimit.Visible = Visible;
            cmbSaveLimit.Visible = Visible;

            lblSamplingPeriod.Visible = Visible;
            lblSamplingPeriodUnit.Visible = Visible;
        }

        #endregion ▲初期化

        #region ▼グラフ更新・サンプリング

        /// <summary>
        /// グラフ更新タイマ（ログ表示時は1回描画して停止）
        /// </summary>
        private void tmUpdate_Tick(object sender, EventArgs e)
        {
            // UpdateGraph runs before the latest-value boxes are refreshed; both read the same
            // stored channel data.
            UpdateGraph();

            //最新値表示
            for (int i = 0; i < listchInfo.Count; i++)
            {
                // ValueList returns one snapshot, so the length check and the read of the last
                // element agree even while the communication thread keeps adding values.
                string[] strValue = listchInfo[i].ValueList;
                if (RealData[i].Enabled && strValue.Length > 0)
                {
                    RealData[i].Text = strValue[strValue.Length - 1];
                }
            }

            // In the log tab the timer fires once per start; OnLogDataRecvedEvent starts it again
            // after loading each batch.
            if (tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.LOG)
            {
                tmUpdate.Stop();
            }
        }

        /// <summary>
        /// サンプリングデータ受信（通信スレッド）
        /// </summary>
        private void OnDataRecved(List<ushort> lstData)
        {
            // One timestamp is taken for the whole sample set and used for the CSV row;
            // ChannelInfo stamps each entry separately when it is added.
            DateTime now = DateTime.Now;
            List<string> lstValue = new List<string>();
            // Bounded by both counts: surplus register values are ignored, and channels without a
            // value get no entry this time.
            for (int i = 0; i < listchInfo.Count && i < lstData.Count; i++)
            {
                string strValue = DataConvert(lstData[i], i);
                // This store happens on the calling thread and always runs, whether or not CSV
                // output is active; only the file write below depends on m_bOutputSamplingData.
                listchInfo[i].AddReadData(strValue);
                lstValue.Add(strValue);
            }

            // BeginInvoke queues the file write and label update on the UI thread without blocking
            // the sender. Queued calls run in arrival order, so CSV rows stay in sample order. The
            // output flag is read only when the queued call runs, so a stop pressed in between
            // drops that row.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (!m_bOutputSamplingData)
                {
                    return;
                }

                try
                {
                    //保存上限時間を超えたら次のファイルへ
                    if (spFileDivide.Elapsed.TotalMinutes >= m_nSaveLimit)
                    {
                        // Example: with m_nSaveLimit 10, the first row written at least 10 minutes
                        // after the stopwatch restarted goes to a file from
                        // CreateSamplingOutputFile, which is called after m_SamplingNo has been
                        // incremented.
                        m_SamplingNo++;
                        StrFileName_CSV = CreateSamplingOutputFile();
                        spFileDivide.Restart();
                    }

                    // Each new file gets a header row of "時刻" plus every channel name before its
                    // first data row.
                    if (!File.Exists(StrFileName_CSV))
                    {
                        clsCSVAccess.Write(StrFileName_CSV, new[] { "時刻" }.Concat(listchInfo.Select(n => n.Name)).ToArray());
                    }
                    clsCSVAccess.Write(StrFileName_CSV, new[] { now.ToString("yyyy/MM/dd HH:mm:ss.fff") }.Concat(lstValue).ToArray());
                }
                catch (Exception ex)
                {
                    // A failed write loses only that row from the CSV: the value is already in
                    // listchInfo, and the elapsed label below is still updated.
                    Console.WriteLine(ex.Message);
                }

                lblSamplingTime.Text = clsCalcuration.CalcTimeSpan(MeasureMentStartTime, now);
            }));
        }

        /// <summary>
        /// Stops only CSV output; sampling, the chart and tmUpdate keep running, and the save-limit
        /// selector becomes editable again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            //サンプリング保存上限時間途中変更防止
            cmbSaveLimit.Enabled = true;
            //サンプリング出力停止処理
            m_bOutputSamplingData = false;

            lblSamplingStatus.Text = "停止中";

            spFileDivide.Stop();
        }

        /// <summary>
        /// Starts CSV output for the running sampling. m_nSaveLimit is read and its selector locked
        /// before the flag is raised, and the flag is set before StrFileName_CSV is assigned. No
        /// queued write from OnDataRecved can run in between, because those writes also execute on
        /// this UI thread.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            //保存上限時間確認
            m_nSaveLimit = CalcSaveLimitMin();

            //サンプリング保存上限時間途中変更防止
            cmbSaveLimit.Enabled = false;

            // 計測開始時間保存
            MeasureMentStartTime = DateTime.Now;
            //サンプリング出力開始処理
            m_bOutputSamplingData = true;

            // The split stopwatch and MeasureMentStartTime start together, so the elapsed label
            // and the split interval count from the same moment.
            spFileDivide.Restart();

            lblSamplingStatus.Text = "測定中";

            // m_SamplingNo is reset before CreateSamplingOutputFile is called for the first file
            // of this run.
            m_SamplingNo = 0;
            SamplingStartTime = DateTime.Now;

            StrFileName_CSV = CreateSamplingOutputFile();
        }

        /// <summary>
        /// Prepares and starts live sampling. The channel buffers are emptied with the cap switched
        /// on, the period and graph limit are frozen from the combos and their selectors locked,
        /// the chart is rebuilt, and only then is the board told to start.
        /// </summary>
        private void SamplingStart()
        {
            //自･PTモードの時は測定不可にする
            if (m_BoardCom != null && m_BoardCom.Connected)
            {
                // When connected with slave number 0, the method returns before changing anything.
                if (m_BoardCom.SlaveNo == 0) return;
            }

            m_SamplingNo = 0;

            // 計測開始保存
            SamplingStartTime = DateTime.Now;

            try
            {
                for (int i = 0; i < listchInfo.Count; i++)
                {
                    // The cap is switched back on here because OnLogDataRecvedEvent turns it off
                    // for log data.
                    listchInfo[i].IsDataAutoRemove = true;
                    listchInfo[i].ClearAllData();
                }
                for (int i = 0; i < ThinlistchInfo.Count; i++)
                {
                    ThinlistchInfo[i].IsDataAutoRemove = true;
                    ThinlistchInfo[i].ClearAllData();
                }
            }
            catch
            {
            }

            //サンプリング設定変更防止
            m_dSampringRate = double.Parse(this.cmbSamplingMS.SelectedValue.ToString());
            // The sampling period in milliseconds, just parsed from the combo, is what SetChInfo
            // divides by; disabling the combo freezes it until SamplingStop enables it again.
            cmbSamplingMS.Enabled = false;

            //グラフ表示上限時間確認
            m_nGrphLimit = CalcGraphLimigMin();

            //サンプリング保存上限時間確認
            if (m_bOutputSamplingData)
            {
                // When CSV output is not active, btnStart_Click reads the save limit at the moment
                // output starts.
                m_nSaveLimit = CalcSaveLimitMin();
            }

            //グラフ表示上限時間途中変更防止
            cmbGraphLimit.Enabled = false;
            //グラフ情報設定
            SetChInfo();
            //グラフ初期状態設定
            InitGraphRealTime();

            //サンプリング開始時間がないときは押したものとする
            if (SamplingStartTime == DateTime.MinValue)
            {
                btnStart.PerformClick();
            }

            //グラフ更新間隔はサンプリング周期にする
            tmUpdate.Interval = (int)CalcSamplingRate() - 20;
            // The timer period follows the sampling period minus 20 ms, set just above; 500 ms
            // sampling gives a 480 ms tick.
            tmUpdate.Start();

            //gif出力Start
            if (PT.Setting.clsSettingFile.AnimationGifOutput)
            {
                // A new GIF writer is created for each start, capturing the current time and the
                // manufacturing number text for its file names.
                m_AnimationGif = new AnimationGIF.clsAnimationGif(PT.Setting.clsSettingFile.AnimationGifOutputDir, DateTime.Now, txtMFGNo.Text, PT.Setting.clsSettingFile.AnimationGifOutputMaxSize);
            }

            // With a connected board, the graph limit in minutes and the period parsed from the
            // combo text are sent to the board, and OnDataRecved receives each sample set.
            if (m_BoardCom != null && m_BoardCom.Connected)
            {
                //1回サンプリング停止処理を入れないと、異常終了してしまう
                m_BoardCom.SamplingStop();
                //サンプリング開始
                m_BoardCom.SamplingStart2(CalcGraphLimigMin(), Int32.Parse(cmbSamplingMS.Text), OnDataRecved, true, true);
            }
            else
            {
                // When not connected, the timer and the GIF writer just created are discarded
                // again.
                tmUpdate.Stop();
                m_AnimationGif = null;
                MessageBox.Show("接続されていません");
            }
        }

        /// <summary>
        /// Brings sampling back to idle: it resets the counters and the elapsed label, re-enables
        /// the period and graph-limit selectors, stops the timer, drops the GIF writer and stops
        /// board sampling. It runs on form close and when the board reports SAMPLING_COMPLETE.
        /// </summary>
        private void SamplingStop()
        {
            btnStop.PerformClick();
            //サンプリングNoを初期化
            m_SamplingNo = 0;
            //サンプリング表示を初期化
            lblSamplingTime.Text = "00:00:00.000";
            // 計測開始保存
            SamplingStartTime = DateTime.MinValue;
            cmbSamplingMS.Enabled = true;
            cmbGraphLimit.Enabled = true;
            tmUpdate.Stop();
            m_AnimationGif = null;

            if (m_BoardCom != null)
            {
                m_BoardCom.SamplingStop();
            }

            //グラフモードの時のみグラフを初期化する
            if (this.tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
            {
                // Only the live graph tab is reset, so a chart showing log data is left as it is.
                InitGraphRealTime();
            }
        }

        /// <summary>
        /// Loads a batch of log data into listchInfo for the log tab. When called off the UI
        /// thread, the tab check uses the synchronous Invoke, so blnEnable is final before it is
        /// read. Data that arrives while another tab is selected is discarded.
        /// </summary>
        private void OnLogDataRecvedEvent(List<List<ushort>> lstlstData)
        {
            bool blnEnable = true;
            if (tabMode.InvokeRequired)
            {
                tabMode.Invoke(new MethodInvoker(
                    delegate
                    {
                        if (tabMode.SelectedIndex != (int)ORIGINAL_DEFINES.MODE_TYPE.LOG)
                        {
                            blnEnable = false;
                        }
                    }
                ));
            }
            else
            {
                if (tabMode.SelectedIndex != (int)ORIGINAL_DEFINES.MODE_TYPE.LOG)
                {
                    blnEnable = false;
                }
            }

            if (!blnEnable)
            {
                return;
            }

            // グラフ表示更新
            for (int i = 0; i < listchInfo.Count && i < lstlstData.Count; i++)
            {
                // The cap is turned off so the whole log is kept regardless of ValueNum_Max.
                listchInfo[i].IsDataAutoRemove = false;
                listchInfo[i].ClearAllData();

                // Values are added from the last element to the first, so the stored order is the
                // reverse of the received one: [a, b, c] is stored as c, b, a.
                for (int j = lstlstData[i].Count - 1; j >= 0; j--)
                {
                    ushort ushData = lstlstData[i][j];
                    string strOutput = DataConvert(ushData, i);
                    listchInfo[i].AddReadData(strOutput);
                }
            }

            // Restarting the timer on the UI thread draws the loaded data once; tmUpdate_Tick
            // stops it again in the log tab.
            BeginInvoke(new MethodInvoker(() =>
            {
                tmUpdate.Start();
            }));
        }

        #endregion ▲グラフ更新・サンプリング

        #region ▼画面表示・終了

        /// <summary>
        /// Runs when the form is shown. It reads Setting.zip and closes the form on failure, loads
        /// the manufacturing number names and clears the series selection. Then, if not yet
        /// connected, it connects automatically with the port and slave number chosen in frmStart.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            cmbSlaveNo.Text = frmStart.txtSlaveNo;
            clsBoardCommunication.flgMain = true;
            clsBoardCommunication.flgMain2 = false;

            //ファイル読み込み
            bool blnloadRet = false;
            try
            {
                // Any exception from Load is shown, and the form then closes; on success this data
                // is passed to the board object through Initialize.
                SettingZipFile.Load();
                blnloadRet = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("設定ファイルの読み込みに失敗しました(" + ex.Message + ")");
            }

            if (!blnloadRet)
            {
                Close();
                return;
            }

            // 製造番号名ファイル読み込み
            try
            {
                // A missing or unreadable name file leaves an empty list, so name lookups in the
                // status handler find nothing.
                MFGNameFile = Setting.clsMFGNameFile.Load(Setting.clsSettingFile.MFGNameFile);
            }
            catch
            {
                MFGNameFile = new List<Setting.clsMFGNameFile>();
            }

            //初期グラフ選択をクリア
            ClearGraphSelect();

            // 接続処理
            if (btnConnect.Text == "接続")
            {
                //通信ポート入力チェック
                if (cmbSlaveNo.SelectedIndex < 0)
                {
                    cmbSlaveNo.Focus();
                    MessageBox.Show("スレーブ番号を選択してください。");
                    return;
                }

                // 受信データの初期化
                ClearRecvData();

                // 接続開始処理
                btnConnect.Enabled = false;
                lblConStatus.Visible = false;
                btnConnect.Text = "接続中";
                ConDelay.Enabled = true;

                //接続する
                m_BoardCom = new clsBoardCommunication(frmStart.ComPort, frmStart.SlaveNo);
                m_BoardCom.Initialize(this.SettingZipFile);
                m_BoardCom.OnStatusChanged += BoardCom_OnStatusChanged;
                m_BoardCom.Connect();
                // Slave 0 disables tabMode, so the mode tab cannot be changed.
                if (frmStart.SlaveNo == 0)
                {
                    //0番の場合は手動モードタブを無効にする
                    tabMode.Enabled = false;
                }
                else
                {
                    tabMode.Enabled = true;
                }
            }
        }

        //フォーム閉じるときにサンプリング停止と切断を行う
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops sampling, clears the series selection and the displayed values, disconnects,
            // and then opens a fresh frmStart window.
            SamplingStop();

            for (int j = 0; j < listCmbSeries.Count; j++)
            {
                SetSeriesSelect(j, false);
                RealData[j].Text = null;
                txtPowerCycle.Text = null;
            }

            if (m_BoardCom != null)
            {
                m_BoardCom.Disconnect();
                m_BoardCom = null;
            }

            frmStart frm;
            frm = new frmStart();
            frm.Show();
        }

        /// <summary>
        /// 受信データの初期化
        /// </summary>
        private void ClearRecvData()
        {
            // Called from other threads as well. It re-enters itself through a synchronous Invoke
            // and returns, so the body always runs on the UI thread and has finished when the call
            // returns.
            if (this.InvokeRequired)
            {
                Invoke(new MethodInvoker(
                    delegate
                    {
                        ClearRecvData();
                    }
                ));
                return;
            }

            for (int j = 0; j < listCmbSeries.Count; j++)
            {
                SetSeriesSelect(j, false);
                RealData[j].Text = null;
                txtPowerCycle.Text = null;
            }

            txtType.Text = "";   //仕様
            txtReduction.Text = "";  //減速比
            txtPowerCycle.Text = "";
            txtVersion.Text = ""; //バージョン情報
            txtProductCd.Text = "";  //製品番号
            txtMFGNo.Text = ""; //製造番号
            txtMFGName.Text = ""; //製造番号名
            txtErrCount.Text = "";  //真)トリップ回数
            txtPwd.Text = ""; //パスワード

            txtMFGNo.ReadOnly = true;
            txtProductCd.ReadOnly = true;

            //状態一覧初期化
            lblSettingValue0.Text = "";
            lblSettingValue1.Text = "";
            lblSettingValue1_2.Text = "";
            lblSettingValue1_3.Text = "";
            lblSettingValue2.Text = "";
            lblSettingValue2_2.Text = "";
            lblSettingValue2_3.Text = "";
            lblSettingValue3.Text = "";
            lblSettingValue3_2.Text = "";
            lblSettingValue3_3.Text = "";
            lblSettingValue4.Text = "";
            lblSettingValue4_2.Text = "";
            lblSettingValue4_3.Text = "";
            lblSettingValue5.Text = "";
            lblSettingValue6.Text = "";
            lblSettingValue7.Text = "";
            lblSettingValue8.Text = "";
            lblSettingValue9.Text = "";
            lblSettingValue10.Text = "";
            lblSettingValue11.Text = "";

            SetErrStatus(0);

            try
            {
                for (int i = 0; i < listchInfo.Count; i++)
                {
                    // The cap is on only in the live graph tab; in the log tab every loaded value
                    // is kept.
                    listchInfo[i].IsDataAutoRemove = tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH;
                    listchInfo[i].ClearAllData();
                }
                for (int i = 0; i < ThinlistchInfo.Count; i++)
                {
                    ThinlistchInfo[i].IsDataAutoRemove = tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH;
                    ThinlistchInfo[i].ClearAllData();
                }
            }
            catch { }

            // The chart is rebuilt with the X axis of the selected tab.
            if (tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
            {
                InitGraphRealTime();
            }
            else
            {
                InitGraphLog();
            }

            m_ushBeforeErrStatus = 0;    // エラーステータス
        }

        /// <summary>
        /// グラフ系列選択のクリア
        /// </summary>
        private void ClearGraphSelect()
        {
            // Raises the click handler of every enabled channel's series button, as if each one
            // had been pressed.
            for (int i = 0; i < listCmbSeries.Count; i++)
            {
                if (listCmbSeries[i].Enabled)
                {
                    Button btnSeries = pnlSeries.Controls.Find("btnSeries" + i.ToString(), true)[0] as Button;
                    btnSeries.PerformClick();
                }
            }
        }

        #endregion ▲画面表示・終了

        #region ▼接続

        /// <summary>
        /// The button text holds the connection state: "切断" disconnects, "接続" connects, and any
        /// other text, such as "接続中", does nothing.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnConnect.Text == "切断")
                {
                    tabMode.Enabled = true;

                    m_BoardCom.SamplingStop();
                    m_BoardCom.Disconnect();
                    m_BoardCom = null;

                    btnConnect.Text = "接続";

                    for (int i = 0; i < RealData.Length; i++)
                    {
                        RealData[i].Enabled = false;
                        RealData[i].Text = null;
                        txtPowerCycle.Text = null;
                    }

                    ClearRecvData();
                }
                else if (btnConnect.Text == "接続")
                {
                    //通信ポート入力チェック
                    if (cmbSlaveNo.SelectedIndex < 0)
                    {
                        cmbSlaveNo.Focus();
                        MessageBox.Show("スレーブ番号を選択してください。");
                        return;
                    }

                    // 受信データの初期化
                    ClearRecvData();

                    // 接続開始処理
                    btnConnect.Enabled = false;
                    lblConStatus.Visible = false;
                    btnConnect.Text = "接続中";
                    ConDelay.Enabled = true;

                    // The combo holds hexadecimal text; Convert.ToInt32 with base 16 accepts the
                    // 0x prefix, so "0x10" becomes 16.
                    int intSlaveNo = Convert.ToInt32(cmbSlaveNo.Text, 16);

                    //基板通信スレッドクラスの生成
                    m_BoardCom = new clsBoardCommunication(frmStart.ComPort, intSlaveNo);

                    //基板通信の初期化
                    m_BoardCom.Initialize(this.SettingZipFile);

                    //ステータス変更イベント定義
                    m_BoardCom.OnStatusChanged += BoardCom_OnStatusChanged;

                    //接続
                    m_BoardCom.Connect();

                    //スレーブ番号が0の場合は、自PTモードタブを無効にする。
                    if (intSlaveNo == 0)
                    {
                        tabMode.Enabled = false;
                    }
                    else
                    {
                        tabMode.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from either branch ends in a message box only; controls keep
                // whatever state they had reached.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 基板通信ステータス変更
        /// </summary>
        private void BoardCom_OnStatusChanged(clsBoardCommunication.EVENT_TYPE evt)
        {
            // The whole handling is posted to the UI thread. The inner catch hides errors from the
            // UI work, and the outer one catches errors from BeginInvoke itself, such as when the
            // form's window handle no longer exists.
            try
            {
                this.BeginInvoke(new MethodInvoker(
                    delegate
                    {
                        try
                        {
                            switch (evt)
                            {
                                case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_PRODUCT_CODE:
                                    // 製品番号読込完了
                                    txtProductCd.Text = m_BoardCom.ProductCode;    //製品番号
                                    txtType.Text = m_BoardCom.ProductName;         //仕様
                                    txtReduction.Text = m_BoardCom.Reduction;      //減速比
                                    break;

                                case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_MFG_CODE:
                                    // 製造番号読込完了
                                    txtMFGNo.Text = m_BoardCom.MFGNo;
                                    try
                                    {
                                        // First throws when no entry matches, and the catch then
                                        // blanks the name; if a number appears more than once, the
                                        // first entry in the file wins.
                                        txtMFGName.Text = MFGNameFile.First(n => n.MFGNo == txtMFGNo.Text).MFGName;
                                    }
                                    catch
                                    {
                                        txtMFGName.Text = "";
                                    }
                                    break;

                                case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_VERSION:
                                    // バージョン情報読込完了
                                    txtVersion.Text = m_BoardCom.VersionNo;
                                    break;

                                case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_POWER_CYCLE:
                                    // 電源周波数読込完了
                                    txtPowerCycle.Text = m_BoardCom.Power_50Hz ? "50" : "60";
                                    break;

                                // A failure without a board object only updates the label.
                                // Otherwise, sampling is stopped, the board disconnected and the
                                // view cleared, and a log write that was in progress is reported
                                // as failed.
                                case clsBoardCommunication.EVENT_TYPE.CONNECT_FAILED:
                                    //接続ボタンの押下を許可
                                    cmbSlaveNo.Enabled = true;

                                    // 接続失敗
                                    if (m_BoardCom == null)
                                    {
                                        lblConStatus.Text = "未接続";
                                    }
                                    else
                                    {
                                        lblConStatus.Text = "接続NG";
                                        //接続失敗時は、サンプリング停止と切断を行う
                                        m_BoardCom.SamplingStop();
                                        m_BoardCom.Disconnect();
                                        ClearRecvData();

                                        if (m_ErrLogWriting)
                                        {
                                            m_ErrLogWriting = false;
                                            MessageBox.Show("ログファイルの保存に失敗しました(通信が切断されました)");
                                        }

                                        // Setting the text to "切断" sends btnConnect_Click into its
                                        // disconnect branch, which stops and disconnects once
                                        // more, drops m_BoardCom and resets the text to "接続".
                                        btnConnect.Text = "切断";
                                        btnConnect_Click(btnConnect, EventArgs.Empty);

                                        lblConStatus.Visible = true;
                                        btnConnect.Enabled = true;
                                        this.cmbSlaveNo.Enabled = true;
                                        ConDelay.Stop();
                                    }
                                    break;

                                case clsBoardCommunication.EVENT_TYPE.CONNECT_SUCCESS:
                                    this.cmbSlaveNo.Enabled = true;

                                    lblConStatus.Text = "接続OK";
                                    GetLogData(false);

                                    // ステータス監視処理開始
                                    UpdateInputReg();

                                    SamplingControl();

                                    // グラフ系列を選択
                                    for (int j = 0; j < listCmbSeries.Count; j++)
                                    {
                                        SetSeriesSelect(j, true);
                                    }
                                    break;

                                // Three control sets. A master login shows and unlocks every
                                // editing control and requests the true error count. A normal
                                // login shows only the password controls. Any other mode hides
                                // them all and clears the password.
                                case clsBoardCommunication.EVENT_TYPE.LOGIN_STATUS_CHANGE:
                                    // ログイン状態に応じて表示切替
                                    switch (m_BoardCom.LoginMode)
                                    {
                                        case LOGIN_MODE.LOGIN_MASTER:
                                            lblLoginMode.Text = "マスターログイン中";
                                            lblLoginMode.Visible = true;
                                            btnLogin.Text = "ログアウト";
                                            btnResetErr.Visible = true;      // ﾄﾘｯﾌﾟ状態解除ボタン
                                            btnClearLog.Visible = true;      // ログクリアボタン
                                            lblErrCount.Visible = true;      // 真)トリップ回数ラベル
                                            txtErrCount.Visible = true;      // 真)トリップ回数テキスト

                                            // The password comes from the board object. The error
                                            // count is requested asynchronously, and
                                            // OnDataReadEvent writes it into txtErrCount.
                                            this.txtPwd.Text = m_BoardCom.Password;

                                            txtMFGNo.ReadOnly = false;       // 製造番号
                                            btnWriteMFGNo.Visible = true;    // 製造番号登録ボタン

                                            this.txtProductCd.ReadOnly = false;    //製品番号
                                            this.btnWriteProductCode.Visible = true;

                                            //ログイン時に真)異常回数取得
                                            m_BoardCom.ReadData(1, "真)異常回数", OnDataReadEvent);

                                            this.txtPwd.Visible = true;          //パスワードテキスト
                                            this.cbPwdShow.Visible = true;       //パスワード表示
                                            this.btnPwdChange.Visible = true;    //変更ボタン

                                            txtErrCount.ReadOnly = false;
                                            this.btnWriteErrCount.Visible = true;    // 真)トリップ回数書込ボタン
                                            break;

                                        case LOGIN_MODE.LOGIN_NORMAL:
                                            lblLoginMode.Text = "ログイン中";
                                            lblLoginMode.Visible = true;
                                            btnLogin.Text = "ログアウト";
                                            btnResetErr.Visible = false;
                                            btnClearLog.Visible = false;
                                            lblErrCount.Visible = false;
                                            txtErrCount.Visible = false;

                                            this.txtPwd.Text = m_BoardCom.Password;

                                            txtMFGNo.ReadOnly = true;
                                            btnWriteMFGNo.Visible = false;

                                            this.txtProductCd.ReadOnly = true;
                                            this.btnWriteProductCode.Visible = false;

                                            this.txtPwd.Visible = true;
                                            this.cbPwdShow.Visible = true;
                                            this.btnPwdChange.Visible = true;

                                            txtErrCount.ReadOnly = true;
                                            this.btnWriteErrCount.Visible = false;
                                            break;

                                        default:
                                            // ログアウト
                                            btnLogin.Text = "ログイン";
                                            lblLoginMode.Visible = false;
                                            btnResetErr.Visible = false;
                                            btnClearLog.Visible = false;
                                            lblErrCount.Visible = false;
                                            txtErrCount.Visible = false;
                                            txtMFGNo.ReadOnly = true;
                                            btnWriteMFGNo.Visible = false;

                                            this.txtProductCd.ReadOnly = true;
                                            this.btnWriteProductCode.Visible = false;

                                            txtPwd.Text = "";
                                            this.txtPwd.Visible = false;
                                            this.cbPwdShow.Visible = false;
                                            this.btnPwdChange.Visible = false;

                                            txtErrCount.ReadOnly = true;
                                            this.btnWriteErrCount.Visible = false;
                                            break;
                                    }
                                    break;

                                // When the board reports the end of sampling, the same cleanup as
                                // a manual stop runs.
                                case clsBoardCommunication.EVENT_TYPE.SAMPLING_COMPLETE:
                                    // サンプリング終了
                                    SamplingStop();
                                    break;
                            }
                        }
                        catch
                        {
                            // 何もしない
                        }
                    }
                ));
            }
            catch
            {
                // 何もしない
            }
        }

        #endregion ▲接続

        #region ▼ログイン

        /// <summary>
        /// The button text holds the login state. OK in the dialog sends the password with
        /// OnLoginComplete as the callback; Cancel sends nothing. The using block disposes the
        /// dialog once it closes.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                if (btnLogin.Text == "ログイン")
                {
                    using (frmLogIn frm = new frmLogIn())
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            m_BoardCom.LogIn(frm.Password, OnLoginComplete);
                        }
                    }
                }
                else
                {
                    // ログアウト
                    m_BoardCom.LogOff(OnLogoffComplete);
                }
            }
        }

        private void OnLoginComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(
                delegate
                {
                    // A null or empty ErrMsg counts as success and shows nothing.
                    if (ErrMsg != null && ErrMsg != "")
                    {
                        MessageBox.Show("ログインに失敗しました(" + ErrMsg + ")");
                    }
                }
            ));
        }

        private void OnLogoffComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(
                delegate
                {
                    if (ErrMsg != null && ErrMsg != "")
                    {
                        MessageBox.Show("ログアウトに失敗しました(" + ErrMsg + ")");
                    }
                }
            ));
        }

        #endregion ▲ログイン

        #region ▼モータ情報アクセス

        /// <summary>
        /// 起動ボタン（ドライブ状態を確認して起動し、状態を再確認）
        /// </summary>
        private void btnOn_Click(object sender, EventArgs e)
        {
            // Starting takes three callbacks: read the drive status, send MotorStart only if the
            // first status byte is nonzero, then read the status again. The code treats a first
            // byte of 0 as running, so success is reported only when the second read returns 0. A
            // status that is already 0 ends the chain without any message.
            if (m_BoardCom != null)
            {
                m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStart_Init);
            }
        }

        /// <summary>
        /// This callback touches no controls, so it needs no BeginInvoke.
        /// </summary>
        private void OnCheckMotorStatus_MotorStart_Init(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            //ドライブ状態を取得して、起動するかを判定する
            if (lstData[0] != 0x00)
            {
                if (m_BoardCom != null)
                {
                    m_BoardCom.MotorStart(OnMotorStartComplete);
                }
            }
        }

        private void OnMotorStartComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // Here only an empty string counts as success. The failure message is posted to the UI
            // thread, and the chain stops.
            if (ErrMsg != "")
            {
                this.BeginInvoke(new MethodInvoker(
                delegate
                {
                    MessageBox.Show("起動に失敗しました(" + ErrMsg + ")");
                }
                ));
                return;
            }

            // ドライブ状態確認
            if (m_BoardCom != null)
            {
                m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStart);
            }
        }

        private void OnCheckMotorStatus_MotorStart(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            // The error message is checked first; then the status byte decides between the two
            // result messages.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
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
        /// 停止ボタン（ドライブ状態を確認して停止し、状態を再確認）
        /// </summary>
        private void btnOff_Click(object sender, EventArgs e)
        {
            // Mirror of the start sequence: MotorStop is sent only when the first status byte is
            // 0, and success is reported when the re-read byte is nonzero.
            if (m_BoardCom != null)
            {
                m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStop_Init);
            }
        }

        private void OnCheckMotorStatus_MotorStop_Init(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            if (lstData[0] == 0)
            {
                if (m_BoardCom != null)
                {
                    m_BoardCom.MotorStop(OnMotorStopComplete);
                }
            }
        }

        private void OnMotorStopComplete(List<byte> lstData, int ErrCode, string ErrMsg)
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
                if (m_BoardCom != null)
                {
                    m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStop);
                }
            }
        }

        private void OnCheckMotorStatus_MotorStop(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("モータの状態取得に失敗しました(" + ErrMsg + ")");
                    return;
                }

                if (lstData[0] == 0)
                {
                    MessageBox.Show("停止できませんでした。");
                    return;
                }

                MessageBox.Show("停止しました。");
            }));
        }

        private void btnClearErrCnt_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                m_BoardCom.ClearErrCount(OnClearErrCntComplete);
            }
        }

        private void OnClearErrCntComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("ﾄﾘｯﾌﾟ回数クリアに失敗しました(" + ErrMsg + ")");
                    return;
                }
                MessageBox.Show("ﾄﾘｯﾌﾟ回数をクリアしました。");

                // After a successful clear, UpdateInputReg is called again once the message is
                // closed.
                UpdateInputReg();
            }));
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                m_BoardCom.LogClear2(OnClearLogComplete);
            }
        }

        private void OnClearLogComplete(List<byte> lstData, int ErrCode, string ErrMsg)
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

        private void btnResetErr_Click(object sender, EventArgs e)
        {
            if (m_BoardCom != null)
            {
                m_BoardCom.ErrClear2(OnErrClearComplete);
            }
        }

        private void OnErrClearComplete(List<byte> lstData, int ErrCode, string ErrMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ErrMsg != "")
                {
                    MessageBox.Show("ﾄﾘｯﾌﾟ状態解除に失敗しました(" + ErrMsg + ")");
                    return;
                }
                MessageBox.Show("ﾄﾘｯﾌﾟ状態を解除しました。");

                // The stored previous error status is reset to 0, the same value ClearRecvData
                // sets.
                m_ushBeforeErrStatus = 0;
            }));
        }

        #endregion ▲モータ情報アクセス

        #region ▼入力レジスタ

        /// <summary>
        /// Needs a connected board. The parameter dialog receives the board object and the current
        /// type, reduction and power cycle texts. After it closes, tmErrCheck is stopped and
        /// UpdateInputReg runs if the board object still exists.
        /// </summary>
        private void btnParam_Click(object sender, EventArgs e)
        {
            // 基板接続確認
            if (m_BoardCom == null || !m_BoardCom.Connected)
            {
                MessageBox.Show("接続されていません。");
                return;
            }
            using (frmParameter frm = new frmParameter())
            {
                frm.SetBoardCom(m_BoardCom);
                frm.SetType(txtType.Text);          //仕様
                frm.SetReduction(txtReduction.Text);    // 減速比
                frm.SetPowerCycle(txtPowerCycle.Text);  // 電源周波数
                frm.ShowDialog(this);
                if (m_BoardCom != null)
                {
                    tmErrCheck.Stop();
                    UpdateInputReg();
                }
            }
        }

        /// <summary>
        /// Dispatches register read results by DataName on the UI thread. Any exception, such as a
        /// list that is too short or a number that cannot be parsed, is swallowed, so labels set
        /// before the failure keep their new text.
        /// </summary>
        private void OnDataReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("入力レジスタの読み込みに失敗しました(" + ErrMsg + ")");
                        return;
                    }
                    if (DataName == "真)異常回数")
                    {
                        this.txtErrCount.Text = lstData[0];
                    }
                    else if (DataName == "保持レジスタ全取得")
                    {
                        // 過熱設定、過衝撃設定（過衝撃設定は小数点を1桁左へ：frmParameterと同じ文字列加工）
                        this.lblSettingValue9.Text = lstData[lstData.Count - 3];
                        // Uses the third- and second-to-last values; an overheat value of exactly
                        // "0.0" is shown as OFF.
                        if (this.lblSettingValue9.Text == "0.0")
                        {
                            this.lblSettingValue9.Text = "OFF";
                        }

                        // Moves the impact value's decimal point one digit left: "12.5" becomes
                        // "1.25", "123" first gets a trailing dot and becomes "12.3", and "5"
                        // becomes "0.5". A result that parses to zero, such as "0.00" from "0.0",
                        // is shown as OFF.
                        string clcData = lstData[lstData.Count - 2];
                        int dotpos = clcData.IndexOf('.');
                        if (dotpos < 0)
                        {
                            clcData += ".";
                            dotpos = clcData.Length - 1;
                        }
                        string strImpact = (dotpos == 1 ? "0" : clcData.Substring(0, dotpos - 1)) + "." + clcData.Substring(dotpos - 1, 1) + clcData.Substring(dotpos + 1);
                        this.lblSettingValue10.Text = double.Parse(strImpact) == 0 ? "OFF" : strImpact;
                    }
                    else if (DataName == "入力レジスタ全取得1")
                    {
                        // Index 4 goes to the first label, indices 0 to 3 to the four power rows
                        // with derived torque and ratio, and 5 to 8 to single labels, so at least
                        // nine values are needed.
                        this.lblSettingValue0.Text = lstData[4];
                        SetPowerShow(lstData[0], lblSettingValue1, lblSettingValue1_2, lblSettingValue1_3);
                        SetPowerShow(lstData[1], lblSettingValue2, lblSettingValue2_2, lblSettingValue2_3);
                        SetPowerShow(lstData[2], lblSettingValue3, lblSettingValue3_2, lblSettingValue3_3);
                        SetPowerShow(lstData[3], lblSettingValue4, lblSettingValue4_2, lblSettingValue4_3);
                        this.lblSettingValue5.Text = lstData[5];
                        this.lblSettingValue6.Text = lstData[6];
                        this.lblSettingValue7.Text = lstData[7];
                        this.lblSettingValue8.Text = lstData[8];
                    }
                }
                catch { }
            }));
        }

        /// <summary>
        /// 電力の設定値から出力軸トルクと設定負荷率を表示（frmParameter.SetTorqueShowSubと同じ）
        /// </summary>
        private void SetPowerShow(string strPower, Label lblPower, Label lblTorque, Label lblRatio)
        {
            // double.Parse uses the current culture and throws on text that is not a number; the
            // caller's catch absorbs the exception.
            double pow = double.Parse(strPower);
            lblPower.Text = strPower;

            double tlq = 0.0;
            // Zero power shows OFF for power and torque, and "0.0" for the ratio.
            if (pow == 0)
            {
                lblPower.Text = "OFF";
                lblTorque.Text = "OFF";
                lblRatio.Text = "0.0";
            }
            else if (m_BoardCom != null && m_BoardCom.CalcTorque(pow, out tlq))
            {
                // The ratio is the torque as a percentage of the board's maximum torque, with one
                // decimal: 12.0 against a maximum of 40 gives 30.0. With no board, or when
                // CalcTorque returns false, torque and ratio are blank and the power label keeps
                // the raw text.
                lblTorque.Text = tlq.ToString("F1");
                lblRatio.Text = ((tlq / m_BoardCom.GetMaxTrque()) * 100).ToString("F1");
            }
            else
            {
                lblTorque.Text = "";
                lblRatio.Text = "";
            }
        }

        #endregion ▲入力レジスタ
    }
}
