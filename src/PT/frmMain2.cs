/*
 * Holds the main measurement screen's state and controls, along with its graph and sampling
 * plumbing. The constructor builds the channels through SetControls and maps the nine live-value
 * text boxes. Series buttons toggle channels through SetSeriesSelect, which calls SamplingControl
 * to start or stop board sampling in the GRAPH tab, or to redraw once in the LOG tab. Samples
 * arrive in OnDataRecved on the communication thread, go into listchInfo and are appended to the
 * CSV on the UI thread; tmUpdate_Tick then draws them and shows the latest values. Every
 * per-channel array and list uses the same channel index, 0 to 8.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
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
    public partial class frmMain2 : Form
    {
        #region ▼定数

        /// <summary>
        /// GRAPHのX軸　目盛り数
        /// </summary>
        private int m_intXCnt = 20;

        /// <summary>
        /// GRAPHのX軸　目盛り数
        /// </summary>
        private int m_intXCntSub = 5;

        #endregion ▲定数

        #region ▼変数

        /// <summary>
        /// RS485通信クラス
        /// </summary>
        clsBoardCommunication m_BoardCom = null;

        /// <summary>
        /// アニメーション画面を管理するクラス
        /// </summary>
        private AnimationGIF.clsAnimationGif m_AnimationGif = null;

        /// <summary>
        /// サンプリング間隔を表示する際に使用するリスト
        /// </summary>
        private List<string> m_ListInterval = new List<string>();

        /// <summary>
        /// ログ書込みチャンネル情報記録用リストを生成
        /// </summary>
        List<ChannelInfo> listchInfo = new List<ChannelInfo>();

        /// <summary>
        /// 一部波形描画用
        /// </summary>
        List<ChannelInfo> ThinlistchInfo = new List<ChannelInfo>();

        /// <summary>
        ///選択リスト
        /// </summary>
        List<ComboBox> listCmbSeries = new List<ComboBox>();

        /// <summary>
        /// サンプリング開始時間
        /// </summary>
        DateTime SamplingStartTime = DateTime.MinValue;

        /// <summary>
        /// Start of CSV recording, set by btnStart_Click; OnDataRecved shows the time elapsed since
        /// then in lblSamplingTime.
        /// </summary>
        DateTime MeasureMentStartTime = DateTime.MinValue;

        /// <summary>
        /// エラー監視一時変数
        /// </summary>
        ushort m_ushBeforeErrStatus = 0;

        //ストップウォッチ
        Stopwatch spFileDivide = new Stopwatch();

        /// <summary>
        /// ICだったコードをMFG名に変換するための格納リストを生成
        /// </summary>
        List<clsMFGNameFile> MFGNameFile;

        /// <summary>
        /// サーバー保存用設定読み込みクラス
        /// </summary>
        clsSettingZipFile SettingZipFile = new clsSettingZipFile();

        /// <summary>
        /// 保存ファイル名（時刻付き）
        /// </summary>
        string StrFileName_CSV = "";

        /// <summary>
        /// 一時ログイン前のパスワード
        /// </summary>
        string CurrentPwd = "";

        /// <summary>
        /// グラフに描画する履歴のヘッダ名
        /// </summary>
        private string[] strHeader = new string[] { "電圧", "電流", "電力", "温度", "加速度X軸", "加速度Y軸", "加速度Z軸", "周波数", "トルク" };

        /// <summary>
        /// グラフ描画色
        /// </summary>
        private Color[] clrLine = new Color[] { Color.Orchid, Color.OrangeRed, Color.Goldenrod, Color.Chocolate, Color.DodgerBlue,
            Color.DarkSlateBlue, Color.Olive, Color.Teal, Color.ForestGreen };

        /// <summary>
        /// 単位（strHeader、clrLineと同じ順）
        /// </summary>
        private string[] strSettingUnit = new string[] { "[V]", "[A]", "[W]", "[℃]", "[m/s2]", "[m/s2]", "[m/s2]", "[Hz]", "[N・m]" };

        /// <summary>
        /// 規定数表示用テキストボックス
        /// </summary>
        TextBox[] RealData = new TextBox[9];

        /// <summary>
        /// データ出力処理中かどうか
        /// </summary>
        private bool m_bOutputSamplingData = false;

        /// <summary>
        /// サンプリングカウンタ
        /// </summary>
        private uint m_SamplingNo = 0;

        /// <summary>
        /// グラフ描画数
        /// </summary>
        private int m_nGrphLimit = 0;

        /// <summary>
        /// データ保存数
        /// </summary>
        private int m_nSaveLimit = 0;

        /// <summary>
        /// アナログサンプリング周期
        /// </summary>
        private double m_dSampringRate = 0;

        /// <summary>
        /// エラーログ保存中
        /// </summary>
        bool m_ErrLogWriting = false;

        /// <summary>
        /// サーバ保存用　サーバ保存パス
        /// </summary>
        string m_ErrLogOutputDir = "";

        /// <summary>
        /// サーバ保存用　日付
        /// </summary>
        string m_ErrLogOutputDate = "";

        /// <summary>
        /// ログファイルのサンプリング周期
        /// </summary>
        double m_dLogSamplingPiriod = 0;

        /// <summary>
        /// 通信線断に関するフラグ
        /// 0:未通信
        /// 1:線断中
        /// 2:通信中
        /// </summary>
        public int DisConFlag = 0;

        #endregion ▲変数

        #region ▼初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMain2()
        {
            // The designer controls must exist before SetControls fills them.
            InitializeComponent();
            SetControls(); //Control種別ごとの調整。

            // Starting intervals only: tmUpdate is later set from the sampling period in
            // SamplingStart, or to 10 ms in SamplingControl.
            tmUpdate.Interval = 1000;
            tmErrCheck.Interval = 10000;
            ConDelay.Enabled = false;

            //リアルタイムタブ 規定数表示用テキストボックス
            RealData[0] = textBox1;
            // RealData is filled after SetControls, which does not use it; box i shows the latest
            // value of channel i.
            RealData[1] = textBox2;
            RealData[2] = textBox3;
            RealData[3] = textBox4;
            RealData[4] = textBox5;
            RealData[5] = textBox6;
            RealData[6] = textBox7;
            RealData[7] = textBox8;
            RealData[8] = textBox9;

            //グラフをメインパネルから少し離す。
            chartAnalog.ChartAreas[0].Position.X = 1.5f;

            lblSamplingTime.Text = "00:00:00.000";

            //ログインモード表示
            lblLoginMode.Text = "";

            txtPwd.Text = "";
            txtPwd.Visible = false;
            cbPwdShow.Visible = false;
            btnPwdChange.Visible = false;

            // Replaces the two-point series that SetControls created with empty series sized to
            // the graph limit.
            InitGraphRealTime();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// RS485通信処理
        /// </summary>
        private void UpdateInputReg()
        {
            if (m_BoardCom == null)
                return;

            // tmErrCheck is stopped on the UI thread before the reads are sent. The stop is
            // synchronous when this is called from another thread.
            if (this.InvokeRequired == true)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    tmErrCheck.Stop();
                }));
            }
            else
            {
                tmErrCheck.Stop();
            }

            // The trip count is read only under master login. The four register reads follow every
            // time, and only the last one reports to OnErrCheckEvent.
            if (m_BoardCom.LoginMode == LOGIN_MODE.LOGIN_MASTER)
            {
                m_BoardCom.ReadData(1, "真)トリップ回数", OnDataReadEvent);
            }

            m_BoardCom.ReadData(1, "IV保持レジスタ一部取得", OnDataReadEvent);
            m_BoardCom.ReadData(1, "電源周波数", OnDataReadEvent);
            m_BoardCom.ReadData(1, "IV入力レジスタ全取得1", OnDataReadEvent);
            m_BoardCom.ReadData(1, "IV入力レジスタ全取得2", OnErrCheckEvent);
        }

        /// <summary>
        /// 表示しているグラフの各値の数値選択状態を切り替えるイベント
        /// </summary>
        private void SetSeriesSelect(int Idx, bool Select)
        {
            // The controls are found by name plus channel index, so every index needs btnSeries,
            // cmbSeries, lblSeriesUnit and chkCenter controls, or Find(...)[0] throws.
            Button BTN = this.pnlSeries.Controls.Find("btnSeries" + Idx.ToString(), true)[0] as Button;
            ComboBox CMB = this.pnlSeries.Controls.Find("cmbSeries" + Idx.ToString(), true)[0] as ComboBox;
            Label LBL = this.pnlSeries.Controls.Find("lblSeriesUnit" + Idx.ToString(), true)[0] as Label;
            var CHK = this.pnlSeries.Controls.Find("chkCenter" + Idx.ToString(), true)[0] as CheckBox;

            if (Select == true)
            {
                // In the LOG tab a channel cannot be selected until a log file is chosen (cbLog
                // index above 0). This early return also skips SamplingControl.
                if (this.tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.LOG)
                {
                    if (cbLog.SelectedIndex <= 0)
                    {
                        // ログファイルが選択されていない場合は抜ける
                        return;
                    }
                }

                BTN.BackColor = Color.White;
                BTN.ForeColor = clrLine[Idx];
                BTN.Enabled = true;

                //■画像切り替え
                BTN.Image = Properties.Resources.ImageOn2;

                // The combo's Enabled state is the selection flag read by btnSeries_Click,
                // ClearGraphSelect and SamplingControl.
                CMB.Enabled = true;
                CHK.Enabled = true;
                LBL.ForeColor = Color.Black;

                //描画Onへ
                chartAnalog.Series[Idx].Enabled = true;
                chartAnalog.Series[Idx].IsVisibleInLegend = true;

                //軸データ設定
                if (this.chartAnalog.ChartAreas[0].AxisY.StripLines.Count > Idx)
                {
                    // Strip lines and custom labels are changed only when one exists at this
                    // index.
                    chartAnalog.ChartAreas[0].AxisY.StripLines[Idx].BorderColor = clrLine[Idx];
                }

                if (this.chartAnalog.ChartAreas[0].AxisY.CustomLabels.Count > Idx)
                {
                    chartAnalog.ChartAreas[0].AxisY.CustomLabels[Idx].ForeColor = clrLine[Idx];
                }

                RealData[Idx].Enabled = true;
            }
            else
            {
                BTN.BackColor = Color.WhiteSmoke;
                CMB.Enabled = false;

                //■画像切り替え
                BTN.Image = Properties.Resources.ImageOff2;

                LBL.ForeColor = Color.DarkGray;

                //描画Offへ
                chartAnalog.Series[Idx].Enabled = false;
                chartAnalog.Series[Idx].IsVisibleInLegend = false;

                //描画が始まる前にcheckを外した時用に疑似的にOFFにしておく
                CHK.Enabled = false;

                //軸データ設定
                if (this.chartAnalog.ChartAreas[0].AxisY.StripLines.Count > Idx)
                {
                    chartAnalog.ChartAreas[0].AxisY.StripLines[Idx].BorderColor = Color.Transparent;
                }

                if (this.chartAnalog.ChartAreas[0].AxisY.CustomLabels.Count > Idx)
                {
                    chartAnalog.ChartAreas[0].AxisY.CustomLabels[Idx].ForeColor = Color.Transparent;
                }

                RealData[Idx].Enabled = false;
                // Deselecting a channel also blanks its live-value box.
                RealData[Idx].Text = null;
            }

            foreach (CustomLabel item in this.chartAnalog.ChartAreas[0].AxisY.CustomLabels)
            {
                item.ForeColor = Color.Black;
            }

            // Every selection change re-evaluates whether sampling should run.
            SamplingControl();
        }

        /// <summary>
        /// 波形表示のuiスレッド対応用
        /// </summary>
        private void SamplingControl()
        {
            // From another thread it runs itself again through Invoke and waits for it.
            if (this.InvokeRequired == true)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    SamplingControl();
                }));
            }
            else
            {
                // With at least one channel selected, the GRAPH tab starts sampling only when the
                // board is connected and not already sampling. Other tabs set tmUpdate to 10 ms so
                // the LOG chart draws almost at once and then stops in tmUpdate_Tick. With no
                // channel selected, the GRAPH tab stops sampling and resets the chart, and other
                // tabs reset the log chart.
                if (this.listCmbSeries.Where(n => n.Enabled == true).Count() > 0)
                {
                    if (this.tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
                    {
                        if (this.m_BoardCom != null &&
                           this.m_BoardCom.Connected == true &&
                           this.m_BoardCom.IsSampling == false)
                        {
                            // サンプリング開始
                            SamplingStart();
                        }
                    }
                    else
                    {
                        tmUpdate.Interval = 10;
                        tmUpdate.Start();
                    }
                }
                else
                {
                    if (this.tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
                    {
                        //サンプリングをストップ
                        SamplingStop();
                        //描画の初期化
                        InitGraphRealTime();
                    }
                    else
                    {
                        //ログモード
                        InitGraphLog();
                    }
                }
            }
        }

        /// <summary>
        /// 表示しているグラフの各値の数値選択状態を切り替えるイベント
        /// </summary>
        private void btnSeries_Click(object sender, EventArgs e)
        {
            Button BTN = (Button)sender;
            // The channel comes from the button name: "btnSeries3" gives 3. The combo's Enabled
            // state is flipped, so an off channel is selected and an on channel deselected.
            int index = int.Parse(BTN.Name.Replace("btnSeries", ""));

            //channelinfo設定ORストップ動作
            SetSeriesSelect(index, !listCmbSeries[index].Enabled);
        }

        /// <summary>
        /// グラフ情報設定（グラフ表示上限時間分のデータ数）
        /// </summary>
        private void SetChInfo()
        {
            for (int i = 0; i < listchInfo.Count; i++)
            {
                // Buffer size in samples for the graph window: m_nGrphLimit minutes times 60000 ms
                // over the period, rounded as in SetControls, so 10 minutes at 100 ms gives 6000.
                // The thinned copies stay at 300.
                listchInfo[i].ValueNum_Max = (int)((m_nGrphLimit * 60 * 1000 / m_dSampringRate) + 0.9);
            }
            for (int i = 0; i < ThinlistchInfo.Count; i++)
            {
                ThinlistchInfo[i].ValueNum_Max = 300;
            }
        }

        #endregion ▲初期化処理

        #region ▼グラフ

        /// <summary>
        /// グラフ系列の生成（凡例に倍率と単位を表示）
        /// </summary>
        private Series NewSeries(int j)
        {
            // The legend name joins the header, the chosen scale and the unit label text. The
            // headers differ, so each series name is unique in the chart.
            ComboBox cmbSeries     = pnlSeries.Controls.Find("cmbSeries" + j.ToString(), true)[0] as ComboBox;
            Label lblSeriesUnit    = pnlSeries.Controls.Find("lblSeriesUnit" + j.ToString(), true)[0] as Label;

            System.Windows.Forms.DataVisualization.Charting.Series s = new System.Windows.Forms.DataVisualization.Charting.Series();
            s.Name                    = strHeader[j] + "　(" + cmbSeries.Text + " " + lblSeriesUnit.Text + ")";
            s.ChartType               = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            s.Color                   = clrLine[j];
            s.BorderWidth             = 2;
            // Point labels carry (x,y) but are drawn transparent; the same text appears as a
            // tooltip on hover.
            s.Label                   = "(#VALX,#VAL)";
            s.LabelForeColor          = Color.Transparent;
            s.LabelBorderColor        = Color.Transparent;
            s.SmartLabelStyle.CalloutLineColor = Color.Transparent;
            s.LabelToolTip            = "(#VALX,#VAL)";
            return s;
        }

        /// <summary>
        /// リアルタイムグラフの初期化（横軸はグラフ表示上限時間[s]）
        /// </summary>
        private void InitGraphRealTime()
        {
            // The X axis is in seconds: a 1 minute limit gives 60, with an interval of 60 / 20 * 5
            // = 15.
            double dMax = CalcGraphLimigMin() * 60;
            InitGraph(dMax, dMax / m_intXCnt * m_intXCntSub);
        }

        /// <summary>
        /// ロググラフの初期化（横軸はログのサンプリング周期 × 目盛り数）
        /// </summary>
        private void InitGraphLog()
        {
            // A log period of 0.5 gives an axis up to 10 with an interval of 2.5.
            InitGraph(m_intXCnt * m_dLogSamplingPiriod, m_intXCntSub * m_dLogSamplingPiriod);
        }

        /// <summary>
        /// 横軸を設定し、チャンネル毎の空の系列を作る（凡例は選択中のチャンネルのみ）
        /// </summary>
        private void InitGraph(double dMaximum, double dInterval)
        {
            // Clearing drops all points, so every rebuild starts from empty series, one per
            // channel, keeping chartAnalog.Series[i] aligned with channel i. Only selected
            // channels appear in the legend.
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
        /// グラフ更新タイマ（ログ表示時は1回描画して停止）
        /// </summary>
        private void tmUpdate_Tick(object sender, EventArgs e)
        {
            // UpdateGraph draws first. Then each enabled live-value box shows the last value in
            // its buffer, and empty buffers are skipped.
            UpdateGraph();

            //最新値表示
            for (int i = 0; i < listchInfo.Count; i++)
            {
                string[] strValue = listchInfo[i].ValueList;
                if (RealData[i].Enabled && strValue.Length > 0)
                {
                    RealData[i].Text = strValue[strValue.Length - 1];
                }
            }

            if (tabMode.SelectedIndex == (int)ORIGINAL_DEFINES.MODE_TYPE.LOG)
            {
                // In the LOG tab the data does not change, so one tick is enough.
                tmUpdate.Stop();
            }
        }

        /// <summary>
        /// サンプリングデータ受信（通信スレッド）
        /// </summary>
        private void OnDataRecved(List<ushort> lstData)
        {
            // The timestamp is taken on arrival, and conversion and buffering happen on the
            // communication thread. Only the file writing and the label update move to the UI
            // thread through BeginInvoke.
            DateTime now = DateTime.Now;
            List<string> lstValue = new List<string>();
            // Channels beyond either list's length are ignored, so a short sample fills only the
            // first channels.
            for (int i = 0; i < listchInfo.Count && i < lstData.Count; i++)
            {
                string strValue = DataConvert(lstData[i], i);
                listchInfo[i].AddReadData(strValue);
                lstValue.Add(strValue);
            }

            this.BeginInvoke(new MethodInvoker(() =>
            {
                // With recording off, the sample stays in the buffers for the graph, but no row is
                // written and the elapsed label is not updated.
                if (!m_bOutputSamplingData)
                {
                    return;
                }

                try
                {
                    //保存上限時間を超えたら次のファイルへ
                    if (spFileDivide.Elapsed.TotalMinutes >= m_nSaveLimit)
                    {
                        // Once the current file has run m_nSaveLimit minutes, the next sample
                        // opens a new file and restarts the stopwatch. With a limit of 30 that
                        // happens on the first sample after 30 minutes; a limit of 0 opens a new
                        // file for every sample.
                        m_SamplingNo++;
                        StrFileName_CSV = CreateSamplingOutputFile();
                        spFileDivide.Restart();
                    }

                    // A new file first gets a header row of 時刻 followed by the channel names. Each
                    // sample then adds a row with a millisecond timestamp and the converted
                    // values.
                    if (!File.Exists(StrFileName_CSV))
                    {
                        clsCSVAccess.Write(StrFileName_CSV, new[] { "時刻" }.Concat(listchInfo.Select(n => n.Name)).ToArray());
                    }
                    clsCSVAccess.Write(StrFileName_CSV, new[] { now.ToString("yyyy/MM/dd HH:mm:ss.fff") }.Concat(lstValue).ToArray());
                }
                catch (Exception ex)
                {
                    // Write errors only go to the console, and the elapsed time is still updated.
                    Console.WriteLine(ex.Message);
                }

                lblSamplingTime.Text = clsCalcuration.CalcTimeSpan(MeasureMentStartTime, now);
            }));
        }

        #endregion ▲グラフ

        #region ▼コントロール

        private IContainer components = null;

        private Panel pnMain;
        private Label lblComPort;
        /// <summary>
        /// Holds 0x01 to 0x10 from SetControls; btnConnect_Click parses its text as hexadecimal.
        /// </summary>
        private ComboBox cmbSlaveNo;
        private Panel panel6;
        private TabControl tabMode;
        private TabPage tabRealTime;
        private Panel panel2;
        private ComboBox cmbGraphLimit;
        private ComboBox cmbSaveLimit;
        private Label label18;
        private Label lblSamplingTime;
        private Label lblSamplingStatus;
        private Button btnSavePathSelect;
        private Button btnGraphSave;
        private Label lblSamplingPeriodUnit;
        private Label lblSamplingPeriod;
        private Button btnStop;
        private Button btnStart;
        private Label lblSamplingMSUnit;
        private ComboBox cmbSamplingMS;
        private Label lblSamplingMS;
        private TabPage tabLog;
        private Label label23;
        private Label label22;
        private TextBox txtLogT;
        private Label lblErr6;
        private Label lblErr5;
        private Label lblErr4;
        private Label lblErr3;
        private Label lblErr2;
        private Label lblErr1;
        private Label lblErrTitle;
        private Button btnCSVSave_Log;
        private Button btnGraphSave_Log;
        /// <summary>
        /// SetSeriesSelect treats an index of 0 or less as no log file chosen.
        /// </summary>
        private ComboBox cbLog;
        private Label label6;
        private Label label8;
        private Panel pnlSeries;
        private Panel panel4;
        private Label lblSeriesUnit8;
        private ComboBox cmbSeries8;
        private Button btnSeries8;
        private Button btnAllDeselect;
        private Button btnAllSelect;
        private CheckBox chkCenter8;
        private CheckBox chkCenter7;
        private CheckBox chkCenter6;
        private CheckBox chkCenter5;
        private CheckBox chkCenter4;
        private CheckBox chkCenter3;
        private CheckBox chkCenter2;
        private CheckBox chkCenter1;
        private CheckBox chkCenter0;
        private Label label15;
        private Label lblSeriesUnit7;
        private Label lblSeriesUnit6;
        private Label lblSeriesUnit2;
        private Label lblSeriesUnit5;
        private Label lblSeriesUnit1;
        private Label lblSeriesUnit4;
        private Label lblSeriesUnit0;
        private Label lblSeriesUnit3;
        private ComboBox cmbSeries2;
        private ComboBox cmbSeries7;
        private ComboBox cmbSeries1;
        private ComboBox cmbSeries6;
        private ComboBox cmbSeries0;
        private ComboBox cmbSeries5;
        private Button btnSeries2;
        private ComboBox cmbSeries4;
        private Button btnSeries1;
        private ComboBox cmbSeries3;
        private Button btnSeries0;
        private Button btnSeries7;
        private Button btnSeries3;
        private Button btnSeries6;
        private Button btnSeries4;
        private Button btnSeries5;
        private Panel panel5;
        private Label label16;
        private TextBox textBox9;
        private TextBox textBox8;
        private TextBox textBox1;
        private TextBox textBox7;
        private TextBox textBox2;
        private TextBox textBox6;
        private TextBox textBox3;
        private TextBox textBox5;
        private TextBox textBox4;
        /// <summary>
        /// Holds one series per channel, and only ChartAreas[0] is used.
        /// </summary>
        private Chart chartAnalog;
        private Button btnConnect;
        private Label label10;
        private Panel panel3;
        private Button btnPwdChange;
        private CheckBox cbPwdShow;
        private TextBox txtPwd;
        private Label lblLoginMode;
        private Button btnLogin;
        private Label lblConStatus;
        private Label label3;
        private Panel panel1;
        private Label label19;
        private Button btnWriteRatedT;
        private TextBox txtRatedT;
        private Label lblRatedT;
        private Button btnWriteErrCount;
        private Button btnMFGNameSave;
        private TextBox txtMFGName;
        private Label label13;
        private Button btnWriteMFGNo;
        private Button btnWriteProductCode;
        private TextBox txtVersion;
        private Label label9;
        private TextBox txtMFGNo;
        private Label label5;
        private TextBox txtProductCd;
        private Label label4;
        private Label label14;
        private TextBox txtErrCount;
        private Label lblErrCount;
        private TextBox txtPowerCycle;
        private Label label12;
        private TextBox txtReduction;
        private Label label11;
        private Button btnClearLog;
        private TextBox txtType;
        private Button btnClearErrCnt;
        private Label label7;
        private Button btnResetErr;
        private Panel pnlSettings;
        private Label lblSettingValue13;
        private Label lblSettingName13;
        private Label label34;
        private Label lblSettingValue11;
        private Label lblSettingName11;
        private Label label21;
        private Label lblSettingName4_1;
        private Label lblSettingName4_2;
        private Label lblSettingValue4_2;
        private Label lblSettingName4;
        private Label label51;
        private Label label52;
        private Label lblSettingName3_1;
        private Label lblSettingName3_2;
        private Label lblSettingValue3_2;
        private Label lblSettingName3;
        private Label label45;
        private Label lblSettingValue4;
        private Label lblSettingValue3;
        private Label label20;
        private Label lblSettingName2_1;
        private Label label35;
        private Label lblSettingName2_2;
        private Label lblSettingValue2_2;
        private Label lblSettingName2;
        private Label label41;
        private Label lblSettingName1_1;
        private Label lblSettingValue1;
        private Label label24;
        private Label lblSettingName1_2;
        private Label label2;
        private Label label1;
        private Label lblSettingValue10;
        private Label lblSettingName10;
        private Label lblSettingValue9;
        private Label lblSettingName9;
        private Label lblSettingValue12;
        private Label lblSettingName12;
        private Label label42;
        private Label lblSettingValue8;
        private Label lblSettingName8;
        private Label label39;
        private Label lblSettingValue7;
        private Label lblSettingName7;
        private Label label36;
        private Label lblSettingValue6;
        private Label lblSettingName6;
        private Label label33;
        private Label lblSettingValue5;
        private Label lblSettingName5;
        private Label label30;
        private Label lblSettingValue0;
        private Label lblSettingName0;
        private Label label27;
        private Label lblSettingValue2;
        private Label lblSettingValue1_2;
        private Label lblSettingName1;
        private Label label26;
        private Button btnParam;
        /// <summary>
        /// Drives graph redraws; its interval follows the sampling period in SamplingStart and
        /// drops to 10 ms for the LOG tab.
        /// </summary>
        private System.Windows.Forms.Timer tmUpdate;
        /// <summary>
        /// A 10 s timer; UpdateInputReg stops it before each round of register reads.
        /// </summary>
        private System.Windows.Forms.Timer tmErrCheck;
        /// <summary>
        /// Enabled when a connect starts and stopped when the connection fails.
        /// </summary>
        private System.Windows.Forms.Timer ConDelay;

        #endregion ▲コントロール
    }
}
