/*
 * Drives the main screen on its UI thread through the Ui helper and checks labels, colours, dialog
 * text, written files and board registers against a board reached on m_Board.ComPort. Each test
 * starts from the form m_Form and the connection Com supplied by the ScreenTests base. The
 * starting values the tests rely on are limit A 600.0, product code 100M and MFG number A0001.
 * Tests that change board values, settings or files put them back in finally blocks, by direct
 * writes through Com, or by calling Restart, so that later tests see those same values. Clicks
 * that raise a modal box are sent with Ui.Post, and the box is then read and closed with Ui.Answer
 * or filled with Ui.AnswerDialog. Values that the form's timers refresh are awaited with
 * BoardFixture.WaitFor instead of being asserted at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PT.Setting;
using RS485_Sample.ThreadClass;
using Utility;
using Xunit;

namespace PT.Tests
{
    /// <summary>The self-shutoff screen (frmMain) against the board stand-in.</summary>
    public class MainScreenTests : ScreenTests<frmMain>
    {
        /// <summary>
        /// Passes the fixture to the base class, which exposes it as m_Board for the port name used
        /// by the start-screen test.
        /// </summary>
        public MainScreenTests(BoardFixture board) : base(board)
        {
        }

        /// <summary>
        /// Trips the board on limit A. The 100.0 is below the roughly 200–400 W the board reports,
        /// so that limit is exceeded. The 600.0 matches the limit-A value the status panel shows
        /// when a test starts.
        /// </summary>
        void Trip()
        {
            Trip("電力上限値A_Set50", "100.0", "600.0");
        }

        [Fact]
        public void Start_RefusesEmptyPortAndOpensTheScreen()
        {
            // The start screen is created and shown on the UI thread so that its controls can be
            // read and driven from the test thread.
            frmStart start = Ui.Run(() => { var f = new frmStart(); f.Show(); return f; });
            Ui.Run(() => Ui.Field<ComboBox>(start, "cmbComPort").Text = "");
            // The click is posted, not run, because an empty port raises a modal message that
            // would otherwise block the call.
            Ui.Post(() => Ui.Field<Button>(start, "btnMain").PerformClick());
            Assert.Equal("通信ポートを入力してください。", Ui.Answer());

            Ui.Run(() =>
            {
                Ui.Field<ComboBox>(start, "cmbComPort").Text = m_Board.ComPort;
                Ui.Field<ComboBox>(start, "cmbSlaveNo").Text = "0x01";
                Ui.Field<Button>(start, "btnMain").PerformClick();
            });
            // The main screen from the base is already open, so the screen just opened by btnMain
            // is taken as the last frmMain in the open-forms list.
            frmMain opened = Ui.Run(() => Application.OpenForms.OfType<frmMain>().Last());
            Assert.False(Ui.Run(() => start.Visible));
            Assert.Equal(m_Board.ComPort, frmStart.ComPort);
            // The connection status is set after the board answers, so it is polled instead of
            // read once.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(opened, "lblConStatus") == "接続OK"));
            Ui.Run(() => opened.Close());
            // Closing the main screen must bring the hidden start screen back into view.
            Assert.True(Ui.Run(() => Application.OpenForms.OfType<frmStart>().Any(f => f.Visible)));
        }

        [Fact]
        public void Connect_ShowsBoardDataAndDisconnects()
        {
            // These fields are filled from the board when the connection is made. The expected
            // values are the board's starting product data.
            Assert.Equal("100M", Ui.Text(m_Form, "txtProductCd"));
            Assert.Equal("PTMX040M-10", Ui.Text(m_Form, "txtType"));
            Assert.Equal("10", Ui.Text(m_Form, "txtReduction"));
            Assert.Equal("A0001", Ui.Text(m_Form, "txtMFGNo"));
            Assert.Equal("Ver1.00", Ui.Text(m_Form, "txtVersion"));
            Assert.Equal("50", Ui.Text(m_Form, "txtPowerCycle"));
            // The connect button switches to its disconnect caption only once the connection is
            // up.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "btnConnect") == "切断"));

            // Disconnecting clears the product fields and drops the connection object, which the
            // Assert.Null on Com checks.
            Ui.Click(m_Form, "btnConnect");
            Assert.Equal("接続", Ui.Text(m_Form, "btnConnect"));
            Assert.Equal("", Ui.Text(m_Form, "txtProductCd"));
            Assert.Null(Com);

            Ui.Click(m_Form, "btnConnect");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "txtProductCd") == "100M" && Ui.Text(m_Form, "btnConnect") == "切断"));

            // another slave number picked from the list: no answer, 接続NG
            Handler("DropDown_DisConnect");
            // Setting Text does not raise the form's event here, so the dropdown handlers are
            // invoked by name around the change.
            Ui.Run(() => Control<ComboBox>("cmbSlaveNo").Text = "0x05");
            Handler("CmbSlaveNo_Changed");
            // Slave 0x05 gets no answer, so the longer 8000 ms wait leaves room for the connection
            // attempt to time out.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblConStatus") == "接続NG", 8000));
            Assert.Equal("接続", Ui.Text(m_Form, "btnConnect"));

            ConnectToAPortThatDoesNotOpen();
        }

        [Fact]
        public void StatusPanel_ShowsLimitsWithTorqueAndLoad()
        {
            // The status panel shows limit A (600.0) with its derived torque and load factor
            // beside it, plus the other settings read at connect.
            Assert.Equal("600.0", Ui.Text(m_Form, "lblSettingValue1"));
            Assert.Equal("27.8", Ui.Text(m_Form, "lblSettingValue1_2"));
            Assert.Equal("132.0", Ui.Text(m_Form, "lblSettingValue1_3"));
            Assert.Equal("OFF", Ui.Text(m_Form, "lblSettingValue3_2"));
            Assert.Equal("1.0", Ui.Text(m_Form, "lblSettingValue0"));
            Assert.Equal("0.5", Ui.Text(m_Form, "lblSettingValue5"));
            Assert.Equal("80.0", Ui.Text(m_Form, "lblSettingValue9"));
            Assert.Equal("OFF", Ui.Text(m_Form, "lblSettingValue10"));

            // Values are written straight to the board, and btnPrmUpdate_Click is then run so the
            // panel reads them again.
            BoardFixture.Write(Com, 1, "過衝撃設定", "2.50");
            BoardFixture.Write(Com, 2, "電力上限値B_Set50", "440.0");
            Handler("btnPrmUpdate_Click");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue10") == "2.50"));
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue2") == "440.0"));
            // Restores the written registers so later tests see the starting values on the panel.
            BoardFixture.Write(Com, 1, "過衝撃設定", "0");
            BoardFixture.Write(Com, 2, "電力上限値B_Set50", "550.0");
        }

        [Fact]
        public void Trip_HighlightsCausesAndSavesLogAndMeasurement()
        {
            string dir = TempDir();
            // The configured sampling folder is kept so the finally block can restore and save it.
            string output = Properties.Settings.Default.SamplingOutputDir;
            try
            {
                // ﾄﾘｯﾌﾟ停止 (debug button): the temperature cause
                Ui.Run(() => Control<TextBox>("txtDbgErrCode").Text = "32");
                Handler("btnErrDbg_Click");
                Assert.Equal("以下の要因で停止しました。ログをファイル保存しますか？\n温度", Ui.Answer(DialogResult.Cancel));
                Assert.Equal(Color.Red, BackColor("lblSettingName9"));
                // Code 0 clears the trip, and the highlight returns to the normal MintCream
                // background.
                Ui.Run(() => Control<TextBox>("txtDbgErrCode").Text = "0");
                Handler("btnErrDbg_Click");
                Assert.Equal(Color.MintCream, BackColor("lblSettingName9"));

                // the folder dialog cancelled: the same cause does not prompt again
                Ui.Run(() => Control<TextBox>("txtDbgErrCode").Text = "64");
                Handler("btnErrDbg_Click");
                Assert.Equal("以下の要因で停止しました。ログをファイル保存しますか？\n振動", Ui.Answer());
                // Passing null cancels the folder dialog that follows the Yes-less answer to the
                // save prompt.
                Ui.AnswerDialog(null);
                // The form records the last cause in m_ushBeforeErrStatus. Once it holds 64,
                // sending 64 again must raise no prompt, which the 1000 ms Answer returning null
                // confirms.
                Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Ui.Field<ushort>(m_Form, "m_ushBeforeErrStatus") == 64)));
                Handler("btnErrDbg_Click");
                Assert.Null(Ui.Answer(DialogResult.OK, 1000));
                Ui.Run(() => Control<TextBox>("txtDbgErrCode").Text = "0");
                Handler("btnErrDbg_Click");

                // Runs the base helper that makes the status poll on this register fail, before
                // the real trip below.
                StatusPollFails("入力レジスタ全取得2");

                // a measurement is running when the board trips on a low 上限A
                clsSettingFile.SamplingOutputDir = Path.Combine(dir, "sampling");
                Ui.Click(m_Form, "btnStart");
                // Waits until the measurement has created its single CSV in the redirected folder.
                Assert.True(BoardFixture.WaitFor(() => Directory.Exists(clsSettingFile.SamplingOutputDir) && Directory.GetFiles(clsSettingFile.SamplingOutputDir).Length == 1));
                Trip();
                // The error-check timer tick is called directly so the trip is noticed without
                // waiting for the timer.
                Handler("tmErrCheck_Tick");
                Assert.Equal("以下の要因で停止しました。ログをファイル保存しますか？\n電力上限_A", Ui.Answer());
                // Choosing a folder saves both the running measurement file and the trip log
                // there.
                Ui.AnswerDialog(Path.Combine(dir, "saved"));
                Assert.Equal("ログファイルの保存が完了しました", Ui.Answer());

                Assert.Equal(Color.Red, BackColor("lblSettingName1"));
                Assert.Equal("停止中", Ui.Text(m_Form, "lblSamplingStatus"));
                string[] saved = Directory.GetFiles(Path.Combine(dir, "saved")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                // Sorted by name, the measurement file (MFG number A0001, part 0000) comes first
                // and the log file second.
                Assert.Equal(2, saved.Length);
                Assert.EndsWith("_A0001_0000.csv", saved[0]);
                var rows = clsCSVAccess.Read(Path.Combine(dir, "saved", saved[1]));
                // 21 rows are one header row plus 20 log samples, matching the 20 chart points
                // shown on the log tab.
                Assert.Equal(21, rows.Count);
                Assert.Equal(new[] { "", "電圧[V]", "電流[A]", "電力[W]" }, rows[0].Take(4));
                // The last sample's power column is above 100, the lowered limit that caused the
                // trip.
                Assert.True(double.Parse(rows[20][3]) > 100);
            }
            finally
            {
                // Restores the saved sampling folder, and Restart clears the board's trip before
                // the folder is deleted.
                Properties.Settings.Default.SamplingOutputDir = output;
                Properties.Settings.Default.Save();
                Restart();
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void LiveGraph_ChannelsScaleCentreLimitAndValues()
        {
            Chart chart = Control<Chart>("chartAnalog");
            // Waits for the power value box and for several points on series 2, the power series.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "textBox3") != "" && Ui.Run(() => chart.Series[2].Points.Count) > 2));
            Assert.InRange(double.Parse(Ui.Text(m_Form, "textBox3")), 200, 400);
            Assert.True(Com.IsSampling);

            // Clicking btnSeries2 hides power on the chart and disables its scale box and value
            // box. A second click turns them back on.
            Assert.False(Ui.Run(() => { Control<Button>("btnSeries2").PerformClick(); return chart.Series[2].Enabled; }));
            Assert.False(Ui.Run(() => Control<ComboBox>("cmbSeries2").Enabled || Control<TextBox>("textBox3").Enabled));
            Ui.Click(m_Form, "btnSeries2");
            Assert.True(Ui.Run(() => Control<ComboBox>("cmbSeries2").Enabled));

            // scale 10 W/div: 300 W is off the top; centre line: +50
            Ui.Run(() => Control<ComboBox>("cmbSeries2").SelectedIndex = 1);
            // Every plotted power point sits at 100, the chart top, because 300 W is off scale at
            // 10 W/div. The series name carries the new scale.
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => chart.Series[2].Name == "電力　(10 [W/div])" && chart.Series[2].Points.Count > 0 && chart.Series[2].Points.All(p => p.YValues[0] == 100))));
            Ui.Run(() => Control<ComboBox>("cmbSeries2").SelectedIndex = 0);
            Ui.Run(() => Control<CheckBox>("chkCenter2").Checked = true);
            // With the centre line on at the first scale, every point must lie above 70.
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => chart.Series[2].Points.Count > 0 && chart.Series[2].Points.All(p => p.YValues[0] > 70))));

            // Deselecting all series stops sampling, and the graph limit and sampling interval are
            // changed while it is stopped.
            Ui.Click(m_Form, "btnAllDeselect");
            Assert.False(Com.IsSampling);
            Ui.Run(() => Control<ComboBox>("cmbGraphLimit").SelectedIndex = 1);
            Ui.Run(() => Control<ComboBox>("cmbSamplingMS").SelectedIndex = 1);
            // The X axis maximum follows the graph-limit choice at once.
            Assert.Equal(300, Ui.Run(() => chart.ChartAreas[0].AxisX.Maximum));
            Ui.Click(m_Form, "btnAllSelect");
            Assert.True(Com.IsSampling);
            // Restarting sampling picks up the new interval, and the update timer runs at 480 ms
            // for sampling choice 1.
            Assert.Equal(480, Ui.Run(() => Ui.Field<Timer>(m_Form, "tmUpdate").Interval));
        }

        [Fact]
        public void Measurement_WritesCsvToChosenFolderAndDividesFiles()
        {
            string dir = TempDir();
            string output = Properties.Settings.Default.SamplingOutputDir;
            try
            {
                // Posted because the folder dialog is modal. The chosen folder then becomes the
                // sampling output setting.
                Ui.Post(() => Control<Button>("btnSavePathSelect").PerformClick());
                Ui.AnswerDialog(dir);
                Assert.True(BoardFixture.WaitFor(() => clsSettingFile.SamplingOutputDir == dir));

                Ui.Click(m_Form, "btnStart");
                Assert.Equal("測定中", Ui.Text(m_Form, "lblSamplingStatus"));
                // The file is awaited until it holds more than three lines, so it has a header and
                // data rows.
                Assert.True(BoardFixture.WaitFor(() => Directory.GetFiles(dir).Length == 1 && File.ReadAllLines(Directory.GetFiles(dir)[0]).Length > 3));
                Assert.NotEqual("00:00:00.000", Ui.Text(m_Form, "lblSamplingTime"));

                // Runs the base helper that checks leaving the real-time tab is refused while
                // measuring.
                LeavingTheRealTimeTabIsRefused();

                // past the save limit the next row starts file 0001
                Ui.Run(() => Ui.SetField(m_Form, "m_nSaveLimit", 0));
                // With the limit at 0, the next row goes to a new file, so a second file appears.
                Assert.True(BoardFixture.WaitFor(() => Directory.GetFiles(dir).Length >= 2));
                Ui.Click(m_Form, "btnStop");
                Assert.Equal("停止中", Ui.Text(m_Form, "lblSamplingStatus"));

                string[] files = Directory.GetFiles(dir).OrderBy(n => n).ToArray();
                // File names end in the MFG number and a four-digit part index that starts at
                // 0000.
                Assert.EndsWith("_A0001_0000.csv", files[0]);
                Assert.EndsWith("_A0001_0001.csv", files[1]);
                var rows = clsCSVAccess.Read(files[0]);
                Assert.Equal(new[] { "時刻", "電圧[V]", "電流[A]", "電力[W]", "トルク[N・m]", "温度[℃]", "加速度X軸[m/s2]", "加速度Y軸[m/s2]", "加速度Z軸[m/s2]" }, rows[0]);
                // The first data row's voltage lies near 200 V.
                Assert.InRange(double.Parse(rows[1][1]), 190, 210);
            }
            finally
            {
                Properties.Settings.Default.SamplingOutputDir = output;
                Properties.Settings.Default.Save();
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void AnimationGif_RecordsTheGraphWhenEnabled()
        {
            string dir = TempDir();
            try
            {
                // Both settings are set through the indexer. Sampling is then stopped and started
                // so recording starts under them.
                Properties.Settings.Default["AnimationGifOutput"] = true;
                Properties.Settings.Default["AnimationGifOutputDir"] = dir;
                Ui.Click(m_Form, "btnAllDeselect");
                Ui.Click(m_Form, "btnAllSelect");
                // The GIF name ends in the MFG number and part 0001.
                Assert.True(BoardFixture.WaitFor(() => Directory.GetFiles(dir, "*_A0001_0001.gif").Length == 1));
                // The pause lets more frames be recorded before stopping, since the test needs
                // more than one frame.
                System.Threading.Thread.Sleep(500);
                Ui.Click(m_Form, "btnAllDeselect");
                // The image is disposed before the finally block so that the file is no longer
                // held open when the folder is deleted.
                using (Image gif = Image.FromFile(Directory.GetFiles(dir)[0]))
                {
                    Assert.True(gif.GetFrameCount(System.Drawing.Imaging.FrameDimension.Time) > 1);
                    // Each frame is captured at the chart's size.
                    Assert.Equal(Ui.Run(() => Control<Chart>("chartAnalog").Size), gif.Size);
                }
            }
            finally
            {
                Properties.Settings.Default["AnimationGifOutput"] = false;
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void LogTab_ShowsCausesGraphAndTripValuesAndSaves()
        {
            string dir = TempDir();
            try
            {
                // The trip puts an entry into the board's log so the log tab has something to
                // show.
                Trip();
                Ui.Run(() => Control<TabControl>("tabMode").SelectedIndex = 1);
                // Selects the first log entry after the list's first item.
                Ui.Run(() => Control<ComboBox>("cbLog").SelectedIndex = 1);
                // The limit-A cause label turns red once the entry loads, while the unrelated
                // lblErr5 stays transparent.
                Assert.True(BoardFixture.WaitFor(() => BackColor("lblErr1") == Color.Red));
                Assert.Equal(Color.Transparent, BackColor("lblErr5"));

                Ui.Click(m_Form, "btnAllSelect");
                Chart chart = Control<Chart>("chartAnalog");
                // A log entry holds 20 samples, so the power series ends with exactly 20 points.
                Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => chart.Series[2].Points.Count) == 20));
                Assert.True(double.Parse(Ui.Text(m_Form, "textBox3")) > 100);
                // In log mode this label shows the trip-time value instead of the live one.
                Assert.Equal("トリップ時", Ui.Text(m_Form, "label17"));

                Ui.Post(() => Control<Button>("btnCSVSave_Log").PerformClick());
                Ui.AnswerDialog(Path.Combine(dir, "log.csv"));
                Assert.Equal("CSVファイルの保存が完了しました。", Ui.Answer());
                var rows = clsCSVAccess.Read(Path.Combine(dir, "log.csv"));
                Assert.Equal(21, rows.Count);
                // The last CSV row's power equals the trip value shown in textBox3.
                Assert.Equal(Ui.Text(m_Form, "textBox3"), rows[20][3]);

                Ui.Post(() => Control<Button>("btnGraphSave_Log").PerformClick());
                Ui.AnswerDialog(Path.Combine(dir, "log.bmp"));
                Assert.True(BoardFixture.WaitFor(() => File.Exists(Path.Combine(dir, "log.bmp"))));
            }
            finally
            {
                // Restart clears the trip left on the board.
                Restart();
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void Login_NormalAndMasterWithPasswordShowAndChange()
        {
            // A wrong password raises the login-error message and leaves the user logged out.
            LogIn("9999");
            Assert.Equal("ログインに失敗しました(ログインエラー)", Ui.Answer());

            // A normal login keeps the product-code write button hidden, because that button is
            // only for the master login.
            LogIn("1234");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("ログイン中")));
            Assert.Equal("1234", Ui.Text(m_Form, "txtPwd"));
            Assert.False(Ui.Run(() => Control<Button>("btnWriteProductCode").Visible));
            // Ticking the show box clears PasswordChar, so the password is shown as typed.
            Ui.Run(() => Control<CheckBox>("cbPwdShow").Checked = true);
            Assert.Equal('\0', Ui.Run(() => Control<TextBox>("txtPwd").PasswordChar));

            Ui.Post(() => Control<Button>("btnPwdChange").PerformClick());
            frmPwdChange change = Ui.WaitForForm<frmPwdChange>();
            // Each entry fills both boxes and posts OK, because every result is a modal message.
            Action<string, string> enter = (pwd, confirm) => Ui.Post(() =>
            {
                Ui.Field<TextBox>(change, "txtPassword").Text = pwd;
                Ui.Field<TextBox>(change, "txtConfirm").Text = confirm;
                Ui.Field<Button>(change, "btnOK").PerformClick();
            });
            enter("", "");
            Assert.Equal("パスワードを入力してください。", Ui.Answer());
            enter("5678", "5679");
            Assert.Equal("パスワードが一致しません。", Ui.Answer());
            // Full-width digits match each other but fail the half-width alphanumeric rule.
            enter("５６７８", "５６７８");
            Assert.Equal("パスワードは半角英数字で入力してください。", Ui.Answer());
            // Failed checks leave the change dialog open.
            Assert.True(Ui.Run(() => change.Visible));
            enter("5678", "5678");
            Assert.Equal("パスワードの変更が完了しました", Ui.Answer());

            Ui.Click(m_Form, "btnLogin");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "btnLogin") == "ログイン"));
            LogIn("5678");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("ログイン中")));
            string err;
            // Sets the password back to 1234 through the board directly, since other tests log in
            // with it.
            BoardFixture.Call(cb => Com.ChangePwd("1234", cb), out err);
            Ui.Click(m_Form, "btnLogin");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "btnLogin") == "ログイン"));

            LogIn("GR_PASSWORD_PLACEHOLDER");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("マスターログイン中")));
            // The master login reveals the product-code write button and the trip-count box.
            Assert.True(Ui.Run(() => Control<Button>("btnWriteProductCode").Visible && Control<TextBox>("txtErrCount").Visible));
            Ui.Click(m_Form, "btnLogin");
            // Logging out hides the master-only controls again.
            Assert.True(BoardFixture.WaitFor(() => !Ui.Run(() => Control<Button>("btnWriteProductCode").Visible)));
        }

        [Fact]
        public void Master_WritesProductDataTripCountAndSavesMfgName()
        {
            try
            {
                LogIn("GR_PASSWORD_PLACEHOLDER");
                Assert.True(BoardFixture.WaitFor(() => LoginMode("マスターログイン中")));

                // Each master write sends the field's value to the board and confirms with a
                // message.
                Ui.Run(() => Control<TextBox>("txtProductCd").Text = "200M");
                Ui.Click(m_Form, "btnWriteProductCode");
                Assert.Equal("製品コードの書き込みが完了しました", Ui.Answer());
                Ui.Run(() => Control<TextBox>("txtMFGNo").Text = "B0002");
                Ui.Click(m_Form, "btnWriteMFGNo");
                Assert.Equal("MFG番号の書き込みが完了しました", Ui.Answer());
                Ui.Run(() => Control<TextBox>("txtErrCount").Text = "7");
                Ui.Click(m_Form, "btnWriteErrCount");
                Assert.Equal("真)ﾄﾘｯﾌﾟ回数書き込みが完了しました。", Ui.Answer());
                // The written trip count shows on the status panel after the next refresh.
                Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue11") == "7"));
                Ui.Run(() => Control<TextBox>("txtMFGName").Text = "ライン1");
                // The MFG name is saved to a local file, not the board, and the click is posted
                // because it answers with a modal message.
                Ui.Post(() => Control<Button>("btnMFGNameSave").PerformClick());
                Assert.Equal("MFG名称の保存が完了しました。", Ui.Answer());

                // read back after a new connection
                Ui.Click(m_Form, "btnConnect");
                Ui.Click(m_Form, "btnConnect");
                // Reconnecting reloads the name from the file and the product data from the board.
                Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "txtMFGName") == "ライン1"));
                Assert.Equal("200M", Ui.Text(m_Form, "txtProductCd"));
                Assert.Equal("B0002", Ui.Text(m_Form, "txtMFGNo"));
            }
            finally
            {
                string err;
                // Writes the starting product code and MFG number back, and deletes the name file
                // so that no saved name is left for later tests.
                BoardFixture.Call(cb => Com.WriteProductCode(cb, "100M"), out err);
                BoardFixture.Call(cb => Com.WriteMfgNo(cb, "A0001"), out err);
                File.Delete(clsSettingFile.MFGNameFile);
            }
        }

        [Fact]
        public void Motor_StartStopTripResetLogClearAndCountClear()
        {
            LogIn("GR_PASSWORD_PLACEHOLDER");
            // The reset button appears only after the master login takes effect.
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Control<Button>("btnResetErr").Visible)));

            Ui.Click(m_Form, "btnOff");
            Assert.Equal("停止しました。", Ui.Answer());
            Ui.Click(m_Form, "btnOn");
            Assert.Equal("起動しました。", Ui.Answer());

            Trip();
            Ui.Click(m_Form, "btnResetErr");
            Assert.Equal("ﾄﾘｯﾌﾟ状態を解除しました。", Ui.Answer());
            // After the reset, the second value of the input block reads 0.
            Assert.Equal("0", BoardFixture.Read(Com, "入力レジスタ全取得2")[1]);
            Ui.Click(m_Form, "btnClearLog");
            Assert.Equal("ログデータをクリアしました。", Ui.Answer());
            // Clearing the log empties the first cause register.
            Assert.Equal("0", BoardFixture.Read(Com, "異常要因1")[0]);
            Ui.Click(m_Form, "btnClearErrCnt");
            Assert.Equal("ﾄﾘｯﾌﾟ回数をクリアしました。", Ui.Answer());
            // Clearing the count shows 0 on the panel. Restart then returns the board to its
            // starting state.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue11") == "0"));
            Restart();
        }

        [Fact]
        public void ParameterScreen_ReadsConvertsValidatesWritesAndLoadsInitialFile()
        {
            LogIn("1234");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("ログイン中")));
            Ui.Post(() => Control<Button>("btnParam").PerformClick());
            // The parameter screen opens as its own form, awaited after the posted click.
            frmParameter prm = Ui.WaitForForm<frmParameter>();
            Func<string, string> text = name => Ui.Text(prm, name);
            try
            {
                Assert.True(BoardFixture.WaitFor(() => text("txtMaxA50_1") == "600.0"));
                Assert.Equal("27.8", text("cmbMaxA1T"));
                Assert.Equal("132.0", text("txtMaxA1R"));
                Assert.Equal("OFF", text("cmbMinA1T"));
                // The 60 Hz limit field is hidden in this state.
                Assert.False(Ui.Run(() => Ui.Field<TextBox>(prm, "txtMaxA60_1").Visible));

                // a typed torque gives the power for 50 and 60 Hz and the load factor
                Ui.Run(() =>
                {
                    ComboBox torque = Ui.Field<ComboBox>(prm, "cmbMaxA2T");
                    torque.Text = "20";
                    // Setting Text does not raise Leave, so the handler that converts the torque
                    // is called directly.
                    Ui.Call(prm, "cmbTorque_Leave", torque, EventArgs.Empty);
                });
                double p50, p60;
                // The expected values come from the same Com conversions the form uses: power at
                // 50 Hz (true) and 60 Hz (false).
                Com.CalcDenryoku(20, true, out p50);
                Com.CalcDenryoku(20, false, out p60);
                Assert.Equal(p50.ToString("F1"), text("txtMaxA50_2"));
                Assert.Equal(p60.ToString("F1"), text("txtMaxA60_2"));
                // The load factor is the torque as a percentage of the maximum torque.
                Assert.Equal((20 / Com.GetMaxTrque() * 100).ToString("F1"), text("txtMaxA2R"));
                // Editing a value ticks its group's checkbox, which marks that group for writing.
                Assert.True(Ui.Run(() => Ui.Field<CheckBox>(prm, "chkAllParm2").Checked));

                Ui.Run(() => Ui.Field<TextBox>(prm, "txtStartTime2").Text = "9");
                Ui.Post(() => Ui.Field<Button>(prm, "btnWrite").PerformClick());
                // A start time of 9 is outside the allowed 0.1–5 range, so the write is refused.
                Assert.Equal("スタートタイムは0.1～5の範囲で入力してください", Ui.Answer());

                // the ticked group is written after the load warning is accepted
                Ui.Run(() => Ui.Field<TextBox>(prm, "txtStartTime2").Text = "2.0");
                Ui.Post(() => Ui.Field<Button>(prm, "btnWrite").PerformClick());
                // A load factor over 100% asks for confirmation, and answering Yes lets the write
                // go ahead.
                Assert.Equal("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", Ui.Answer(DialogResult.Yes));
                Assert.Equal("書き込みが完了しました", Ui.Answer());
                var block = BoardFixture.Read(Com, "保持レジスタ全取得");
                Assert.Equal(p50.ToString("F1"), block[13]);
                Assert.Equal("2.0", block[21]);
                // Only the ticked group is written. Limit A, in an unticked group, keeps 600.0.
                Assert.Equal("600.0", block[0]);

                // Loading the initial data fills the form from the initial file and recomputes the
                // torque for the 500.0 limit.
                Ui.Click(prm, "btnReadInitData");
                Assert.Equal("500.0", text("txtMaxA50_1"));
                Assert.Equal("0.5", text("txtStartTime4"));
                Assert.Equal("90.0", text("cmbOverHeat"));
                double torque500;
                Com.CalcTorque(500, out torque500);
                Assert.Equal(torque500.ToString("F1"), text("cmbMaxA1T"));
            }
            finally
            {
                // The parameter screen is closed even if an assertion fails, so it does not stay
                // open over later tests.
                Ui.Run(() => prm.Close());
            }
        }
    }
}
