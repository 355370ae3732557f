/*
 * Main window that keeps eight measurement channels in step across the chart, buttons, combo boxes
 * and read-out boxes, and queues RS485 register reads through clsBoardCommunication. A click on a
 * series button toggles that channel through SetSeriesSelect, which restyles the channel's
 * controls and chart series and then calls SamplingControl. SamplingControl looks at how many
 * series combo boxes are enabled and at the selected tab, and then starts or stops sampling,
 * starts the update timer, or redraws an empty graph. The channel index is the shared key: it
 * picks the control names ending in that number, chartAnalog.Series[Idx], clrLine[Idx] and
 * RealData[Idx]. UpdateInputReg stops the error-check timer before queueing register reads whose
 * results come back through OnDataReadEvent and OnErrCheckEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ICSharpCode.SharpZipLib.Zip;
using PT.Setting;
using RS485_Sample.ThreadClass;

namespace PT
{
    public partial class frmMain : Form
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
        /// 軸設定用ストライプラインリスト
        /// </summary>
        private List<StripLine> listSLineSeries = new List<StripLine>();


        /// <summary>
        /// サンプリング開始時間
        /// </summary>
        DateTime SamplingStartTime = DateTime.MinValue;

        /// <summary>
        /// Like SamplingStartTime, starts at DateTime.MinValue until a measurement sets it.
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
        /// 一部波形記録リストカウント用
        /// </summary>
        int ThinlistCnt = 0;

        #endregion ▲変数

        #region ▼定数・変数

        /// <summary>
        /// サンプリング周期コンボボックス初期化用
        /// </summary>
        int[] intSampling = new int[] { 100, 500, 1000, 2000 };

        /// <summary>
        /// グラフに描画する一部データのパレットジェネレート兼キー参照用
        /// </summary>
        Random r = new Random(1000);

        /// <summary>
        /// グラフに描画する履歴のヘッダ名
        /// </summary>
        private string[] strHeader = new string[] { "電圧","電流","電力","トルク","温度","加速度X軸","加速度Y軸","加速度Z軸" };

        /// <summary>
        /// グラフ描画色
        /// </summary>
        private Color[] clrLine = new Color[] { Color.Orchid, Color.OrangeRed, Color.Goldenrod, Color.ForestGreen, Color.Chocolate, Color.DodgerBlue,
            Color.DarkSlateBlue, Color.Olive };

        /// <summary>
        /// Unit text per channel; its eight entries line up index-for-index with the eight names in
        /// strHeader and the eight colours in clrLine.
        /// </summary>
        private string[] strSettingUnit = new string[] { "[V]", "[A]", "[W]", "[N・m]", "[℃]", "[m/s2]", "[m/s2]", "[m/s2]", };
        /// <summary>
        /// 規定数表示用テキストボックス
        /// </summary>
        TextBox[] RealData = new TextBox[8];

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

        public int LogNo { get; set; }

        /// <summary>
        /// 通信線断に関するフラグ
        /// 0:未通信
        /// 1:線断中
        /// 2:通信中
        /// </summary>
        public int DisConFlag = 0;

        #endregion ▲定数・変数

        #region ▼コントロール

        private IContainer components = null;

        private Panel pnMain;
        private System.Windows.Forms.Timer tmUpdate;
        private System.Windows.Forms.Timer tmErrCheck;
        private Panel pnlSettings;
        private Button btnOn;
        private Panel panel3;
        private Button btnLogin;
        private Label lblConStatus;
        private Label label3;
        private Panel panel1;
        private Button btnResetErr;
        private Button btnClearLog;
        private Button btnClearErrCnt;
        private Button btnOff;
        private TextBox txtMFGNo;
        private Label label5;
        private TextBox txtProductCd;
        private Label label4;
        private TextBox txtVersion;
        private Label label9;
        private TextBox txtType;
        private Label label7;
        private Label label10;
        private Button btnParam;
        private TextBox txtReduction;
        private Label label11;
        private Button btnConnect;
        private TextBox txtErrCount;
        private Label lblErrCount;
        private TextBox txtPowerCycle;
        private Label label12;
        private Label lblSettingValue3;
        private Label label20;
        private Label lblSettingValue2;
        private Label lblSettingValue1_2;
        private Label lblSettingName1;
        private Label label26;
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
        private Label lblSettingValue4;
        private Label lblSettingValue10;
        private Label lblSettingName10;
        private Label lblSettingValue9;
        private Label lblSettingName9;
        private Label lblSettingValue11;
        private Label lblSettingName11;
        private Label label42;
        private Label label14;
        private Label lblLoginMode;
        private Panel panel6;
        private Panel pnlSeries;
        private Label lblSeriesUnit7;
        private Label lblSeriesUnit6;
        private Label lblSeriesUnit5;
        private Label lblSeriesUnit4;
        private Label lblSeriesUnit3;
        private ComboBox cmbSeries7;
        private ComboBox cmbSeries6;
        private ComboBox cmbSeries5;
        private ComboBox cmbSeries4;
        private ComboBox cmbSeries3;
        private Button btnSeries7;
        private Button btnSeries6;
        private Button btnSeries5;
        private Button btnSeries4;
        private Button btnSeries3;
        private Panel panel4;
        private Label lblSeriesUnit2;
        private Label lblSeriesUnit1;
        private Label lblSeriesUnit0;
        private ComboBox cmbSeries2;
        private ComboBox cmbSeries1;
        private ComboBox cmbSeries0;
        private Button btnSeries2;
        private Button btnSeries1;
        private Button btnSeries0;
        private Panel panel2;
        private Button btnGraphSave;
        private Label lblSamplingPeriodUnit;
        private Label lblSamplingPeriod;
        private Button btnStop;
        private Button btnStart;
        private Label lblSamplingMSUnit;
        private ComboBox cmbSamplingMS;
        private Label lblSamplingMS;
        private Chart chartAnalog;
        private CheckBox chkCenter7;
        private CheckBox chkCenter6;
        private CheckBox chkCenter5;
        private CheckBox chkCenter4;
        private CheckBox chkCenter3;
        private CheckBox chkCenter2;
        private CheckBox chkCenter1;
        private CheckBox chkCenter0;
        private Label label15;
        private Button btnPrmUpdate;
        private Button btnErrDbg;
        private TextBox txtDbgErrCode;
        private Label label2;
        private Label label1;
        private ComboBox cmbSlaveNo;
        private TabControl tabMode;
        private TabPage tabRealTime;
        private TabPage tabLog;
        private Button btnSavePathSelect;
        private ComboBox cbLog;
        private Label label6;
        private Label label8;
        private Button btnCSVSave_Log;
        private Button btnGraphSave_Log;
        private Label lblErrTitle;
        private Label lblErr6;
        private Label lblErr5;
        private Label lblErr4;
        private Label lblErr3;
        private Label lblErr2;
        private Label lblErr1;
        private Label lblSamplingStatus;
        private Label lblSamplingTime;
        private Button btnWriteProductCode;
        private Button btnWriteMFGNo;
        private TextBox txtMFGName;
        private Label label13;
        private Button btnMFGNameSave;
        private TextBox txtPwd;
        private CheckBox cbPwdShow;
        private Button btnPwdChange;
        private ComboBox cmbGraphLimit;
        private Button btnAllDeselect;
        private Button btnAllSelect;
        private Label label18;
        private ComboBox cmbSaveLimit;
        private Label lblSettingName1_2;
        private Label lblSettingName1_3;
        private Label lblSettingValue1_3;
        private Label label29;
        private Label lblSettingName1_1;
        private Label lblSettingValue1;
        private Label label24;
        private Label lblSettingName2_3;
        private Label lblSettingValue2_3;
        private Label label31;
        private Label lblSettingName2_1;
        private Label label35;
        private Label lblSettingName2_2;
        private Label lblSettingValue2_2;
        private Label lblSettingName2;
        private Label label41;
        private Label lblSettingValue3_3;
        private Label lblSettingName3_3;
        private Label label28;
        private Label lblSettingName3_1;
        private Label lblSettingName3_2;
        private Label lblSettingValue3_2;
        private Label lblSettingName3;
        private Label label45;
        private Label lblSettingValue4_3;
        private Label lblSettingName4_3;
        private Label label46;
        private Label lblSettingName4_1;
        private Label lblSettingName4_2;
        private Label lblSettingValue4_2;
        private Label lblSettingName4;
        private Label label51;
        private Label label52;
        private Button btnWriteErrCount;
        private Label lblComPort;
        private Panel panel5;
        private Label label17;
        private TextBox textBox8;
        private TextBox textBox1;
        private TextBox textBox7;
        private TextBox textBox2;
        private TextBox textBox6;
        private TextBox textBox3;
        private TextBox textBox5;
        private TextBox textBox4;
        private System.Windows.Forms.Timer ConDelay;

        #endregion ▲コントロール

        #region ▼初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMain()
        {
            // The statements below read and write control fields such as textBox1 to textBox8,
            // chartAnalog and the timers, so the controls have to be created before anything else
            // runs.
            InitializeComponent();
            SetControls(); //Control種別ごとの調整。

            // Both timers get their default periods here; SamplingControl later changes tmUpdate
            // to 10 ms whenever a series is selected outside the graph tab.
            tmUpdate.Interval = 1000;
            tmErrCheck.Interval = 10000;
            // ConDelay starts disabled, so its tick does nothing until other code enables it.
            ConDelay.Enabled = false;

            //リアルタイムタブ 規定数表示用テキストボックス
            RealData[0] = textBox1;
            // RealData[i] is textBox(i+1), so read-out box i belongs to channel i; SetSeriesSelect
            // enables, disables and clears boxes through this index, and an Idx outside 0 to 7
            // would throw.
            RealData[1] = textBox2;
            RealData[2] = textBox3;
            RealData[3] = textBox4;
            RealData[4] = textBox5;
            RealData[5] = textBox6;
            RealData[6] = textBox7;
            RealData[7] = textBox8;

            //グラフをメインパネルから少し離す。
            chartAnalog.ChartAreas[0].Position.X = 1.5f;

            //デバッグ用							
            lblSamplingTime.Text = "00:00:00.000";

            //ログインモード表示
            lblLoginMode.Text = "";

            // #19748 パワエレ試験パラメータ設定において、ロック解除のパスワードを表示する
            txtPwd.Text = "";
            // The password box, its show check box and the change button start hidden, even though
            // the text is already cleared above.
            txtPwd.Visible = false;
            cbPwdShow.Visible = false;
            btnPwdChange.Visible = false;

            // The form opens on an empty real-time graph; SamplingControl makes the same call when
            // the last series is deselected on the graph tab.
            InitGraphRealTime();
        }

        /// <summary>
        /// RS485通信処理
        /// </summary>
        private void UpdateInputReg()
        {
            //■BoardCommuniationオブジェクトがNul時は処理を抜ける
            if (m_BoardCom == null)
                return;

            // tmErrCheck is a Windows Forms timer, so it is stopped on the UI thread; Invoke waits
            // for the stop to finish, which means the timer is already halted before any read is
            // queued.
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

            // Only in master login mode is the error-count register read queued, and it is queued
            // ahead of the full register reads.
            if (m_BoardCom.LoginMode == LOGIN_MODE.LOGIN_MASTER)
            {
                m_BoardCom.ReadData(1, "真)異常回数", OnDataReadEvent);
            }

            //■全データ更新（個別データ更新時は変更）
            m_BoardCom.ReadData(1, "保持レジスタ全取得", OnDataReadEvent);
            // Of the reads queued here, only the last one uses OnErrCheckEvent as its callback;
            // the others go to OnDataReadEvent.
            m_BoardCom.ReadData(1, "入力レジスタ全取得1", OnDataReadEvent);
            m_BoardCom.ReadData(1, "入力レジスタ全取得2", OnErrCheckEvent);
        }

        /// <summary>
        /// 表示しているグラフの各値の数値選択状態を切り替えるイベント
        /// </summary>
        /// <param name="Idx"></param>
        private void SetSeriesSelect(int Idx, bool Select)
        {
            // Each control is looked up by name plus index, searching child containers too; for
            // Idx 3 the names are btnSeries3, cmbSeries3, lblSeriesUnit3 and chkCenter3. The [0]
            // throws if no control of that name exists.
            Button BTN = this.pnlSeries.Controls.Find("btnSeries" + Idx.ToString(), true)[0] as Button;
            ComboBox CMB = this.pnlSeries.Controls.Find("cmbSeries" + Idx.ToString(), true)[0] as ComboBox;
            Label LBL = this.pnlSeries.Controls.Find("lblSeriesUnit" + Idx.ToString(), true)[0] as Label;
            var CHK = this.pnlSeries.Controls.Find("chkCenter" + Idx.ToString(), true)[0] as CheckBox;

            if (Select == true)
            {
                // On the log tab a series can only be switched on when a log file is chosen;
                // SelectedIndex 0 or -1 returns before any control changes and before
                // SamplingControl runs. Switching off is never blocked.
                if (this.tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG)
                {
                    if (cbLog.SelectedIndex <= 0)
                    {
                        // ログファイルが選択されていない場合は抜ける
                        return;
                    }
                }

                //計測を開始する準備に入ったら
                BTN.BackColor = Color.White;
                // The button text takes the channel's line colour, so the button matches its
                // series on the chart.
                BTN.ForeColor = clrLine[Idx];
                BTN.Enabled = true;
                BTN.ForeColor = clrLine[Idx];

                //■画像切り替え
                BTN.Image = Properties.Resources.ImageOn2;

                // An enabled combo box marks the channel as selected; btnSeries_Click and
                // SamplingControl read this flag back from listCmbSeries.
                CMB.Enabled = true;
                CHK.Enabled = true;
                LBL.ForeColor = Color.Black;

                //描画Onへ
                chartAnalog.Series[Idx].Enabled = true; //描画On
                chartAnalog.Series[Idx].IsVisibleInLegend = true; //凡例表示On

                //軸データ設定
                if (this.chartAnalog.ChartAreas[0].AxisY.StripLines.Count > Idx)
                {
                    chartAnalog.ChartAreas[0].AxisY.StripLines[Idx].BorderColor = clrLine[Idx];
                }

                // The same count guard applies to the axis custom labels.
                if (this.chartAnalog.ChartAreas[0].AxisY.CustomLabels.Count > Idx)
                {
                    chartAnalog.ChartAreas[0].AxisY.CustomLabels[Idx].ForeColor = clrLine[Idx];
                }

                // The channel's read-out box is usable only while the channel is selected.
                RealData[Idx].Enabled = true;
            }
            else
            {
                //計測を開始しない場合は
                BTN.BackColor = Color.WhiteSmoke;

                // Disabling the combo box is what records the channel as deselected for the next
                // click and for SamplingControl's count.
                CMB.Enabled = false;

                //■画像切り替え
                BTN.Image = Properties.Resources.ImageOff2;

                LBL.ForeColor = Color.DarkGray;

                //描画Offへ
                chartAnalog.Series[Idx].Enabled = false;
                chartAnalog.Series[Idx].IsVisibleInLegend = false; //凡例表示しない

                //描画が始まる前にcheckを外した時用に疑似的にOFFにしておく
                CHK.Enabled = false;

                //軸データ設定
                if (this.chartAnalog.ChartAreas[0].AxisY.StripLines.Count > Idx)
                {
                    // Strip line and label are made transparent instead of removed, so the indices
                    // of the other channels' strip lines and labels do not change.
                    chartAnalog.ChartAreas[0].AxisY.StripLines[Idx].BorderColor = Color.Transparent;
                }

                if (this.chartAnalog.ChartAreas[0].AxisY.CustomLabels.Count > Idx)
                {
                    chartAnalog.ChartAreas[0].AxisY.CustomLabels[Idx].ForeColor = Color.Transparent;
                }

                RealData[Idx].Enabled = false;
                // The old reading is cleared so a deselected channel shows no stale value.
                RealData[Idx].Text = null;
            }

            // This runs after both branches, so every custom label ends up black whether or not
            // its channel is selected.
            foreach (CustomLabel item in this.chartAnalog.ChartAreas[0].AxisY.CustomLabels)
            {
                item.ForeColor = Color.Black;
            }

            // Called after every toggle, so sampling and graph state always follow the new
            // selection count.
            SamplingControl();
        }

        /// <summary>
        /// 波形表示のuiスレッド対応用
        /// </summary>
        private void SamplingControl()
        {
            // When called from another thread, the method runs itself again on the UI thread
            // through Invoke, because it touches controls and timers.
            if (this.InvokeRequired == true)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    SamplingControl();
                }));
            }
            else
            {
                // True when at least one series combo box is enabled. For example, deselecting the
                // only selected channel makes the count 0 and sends control to the else branch.
                if (this.listCmbSeries.Where(n => n.Enabled == true).Count() > 0)
                {
                    // The tab index is compared with MODE_TYPE.GRAPH, so the tab order must match
                    // the MODE_TYPE values.
                    if (this.tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
                    {
                        //サンプリングを開始 #18521 すでにrs485が切断しているのにグラフに波形表示しない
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
                        // Outside the graph tab the update timer is switched from its 1000 ms
                        // default to 10 ms and started.
                        tmUpdate.Interval = 10;
                        tmUpdate.Start();
                    }
                }
                else
                {
                    // With nothing selected, the graph tab stops sampling and resets the real-time
                    // graph, while any other tab resets the log graph.
                    if (this.tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH)
                    {
                        //サンプリングをストップ
                        SamplingStop();
                        //描画の初期化
                        InitGraphRealTime();
                    }
                    else
                    {
                        //ログモード
                        ////描画の初期化
                        InitGraphLog();
                    }
                }
            }

        }

        /// <summary>
        /// 表示しているグラフの各値の数値選択状態を切り替えるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSeries_Click(object sender, EventArgs e)
        {
            // Only series buttons are wired here; the channel index comes from the button name,
            // not from a stored field.
            Button BTN = (Button)sender;
            // For "btnSeries5" the prefix is removed, leaving "5", which parses to 5; a name
            // without a numeric suffix makes int.Parse throw. The next line relies on
            // listCmbSeries[5] being the combo box for channel 5: if it is enabled the click
            // deselects the channel, otherwise it selects it.
            int index = int.Parse(BTN.Name.Replace("btnSeries", ""));

            //channelinfo設定ORストップ動作
            SetSeriesSelect(index, !listCmbSeries[index].Enabled);
        }

        #endregion ▲初期化処理
    }
}
