/*
 * Runs frmMain2 through the ScreenTests<frmMain2> base class against the board process from
 * BoardFixture. The tests cover the connection fields and reconnection, the status panel
 * thresholds, warning prompts and log saving, the nine-series live chart, CSV measurement and GIF
 * recording, the log tab, login modes, master writes, resets and frmParameter2. Several tests
 * restore board values, settings or files in finally blocks, because every test in the class talks
 * to the same board process.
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
    /// <summary>The IoT screen (frmMain2) against the board stand-in.</summary>
    public class IoTScreenTests : ScreenTests<frmMain2>
    {
        public IoTScreenTests(BoardFixture board) : base(board)
        {
        }

        void Trip()
        {
            // Uses the torque limit A with the values "10" and "150"; 150 is the limit the status
            // panel shows before any trip.
            Trip("出力トルク上限A", "10", "150");
        }

        [Fact]
        public void Connect_ShowsBoardDataReconnectsFromTheListAndClosesOnAForeignProduct()
        {
            Assert.Equal("100M", Ui.Text(m_Form, "txtProductCd"));
            Assert.Equal("PTMX040M-10", Ui.Text(m_Form, "txtType"));
            Assert.Equal("10", Ui.Text(m_Form, "txtReduction"));
            Assert.Equal("A0001", Ui.Text(m_Form, "txtMFGNo"));
            Assert.Equal("Ver1.00", Ui.Text(m_Form, "txtVersion"));
            // The power cycle field fills in after the other board data, so it is polled rather
            // than read once.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "txtPowerCycle") == "50"));

            // slave list: opening it disconnects, closing it connects again
            Handler("DropDown_DisConnect");
            // After the disconnect the form drops its connection and clears the product fields.
            Assert.Null(Com);
            Assert.Equal("", Ui.Text(m_Form, "txtProductCd"));
            Handler("CmbSlaveNo_Changed");
            // A reconnect counts as complete only when the product code is back and the button
            // reads 切断 again.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "txtProductCd") == "100M" && Ui.Text(m_Form, "btnConnect") == "切断"));

            Ui.Click(m_Form, "btnConnect");
            Assert.Equal("接続", Ui.Text(m_Form, "btnConnect"));

            ConnectToAPortThatDoesNotOpen();

            // A second connection on the same port rewrites the product code to "1000", so the
            // form's next connect reads a product it does not know and must close or hide itself.
            var other = new clsBoardCommunication(m_Board.ComPort, 1);
            string err;
            try
            {
                var zip = new clsSettingZipFile();
                zip.Load();
                other.Initialize(zip);
                other.Connect();
                Assert.True(BoardFixture.WaitFor(() => other.Connected));
                BoardFixture.Call(cb => other.WriteProductCode(cb, "1000"), out err);
                Ui.Click(m_Form, "btnConnect");
                Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => m_Form.IsDisposed || !m_Form.Visible)));
            }
            finally
            {
                // Restores the original product code through the second connection, then releases
                // the port.
                BoardFixture.Call(cb => other.WriteProductCode(cb, "100M"), out err);
                other.Disconnect();
            }
        }

        [Fact]
        public void StatusPanel_ShowsThresholdsWithTorqueFromRatedTorque()
        {
            // The threshold torques derive from the rated torque of 21.1: 21.1 × 150% = 31.65,
            // shown as 31.7.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue1_2") == "31.7"));
            Assert.Equal("21.1", Ui.Text(m_Form, "txtRatedT"));
            Assert.Equal("150", Ui.Text(m_Form, "lblSettingValue1"));
            Assert.Equal("OFF", Ui.Text(m_Form, "lblSettingValue3_2"));
            Assert.Equal("1.0", Ui.Text(m_Form, "lblSettingValue0"));
            Assert.Equal("80.0", Ui.Text(m_Form, "lblSettingValue9"));
            Assert.Equal("OFF", Ui.Text(m_Form, "lblSettingValue10"));
            Assert.Equal("0.5", Ui.Text(m_Form, "lblSettingValue13"));
            Assert.Equal("OFF", Ui.Text(m_Form, "lblSettingValue12"));
            Assert.Equal("50", Ui.Text(m_Form, "txtPowerCycle"));

            // Sets the two thresholds that are OFF by default and lowers limit B; the update
            // button must refresh the panel from the board.
            BoardFixture.Write(Com, 1, "過衝撃閾値", "1.25");
            BoardFixture.Write(Com, 1, "自動復帰時間", "30");
            BoardFixture.Write(Com, 2, "出力トルク上限B", "90");
            Handler("btnPrmUpdate_Click");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue10") == "1.25"));
            Assert.Equal("30", Ui.Text(m_Form, "lblSettingValue12"));
            // With limit B at 90%, 21.1 × 0.9 = 18.99, shown as 19.0.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue2_2") == "19.0"));
            // Writes back the defaults, zero for OFF and 130 for limit B, for the later tests.
            BoardFixture.Write(Com, 1, "過衝撃閾値", "0");
            BoardFixture.Write(Com, 1, "自動復帰時間", "0");
            BoardFixture.Write(Com, 2, "出力トルク上限B", "130");
        }

        [Fact]
        public void Warning_HighlightsCausesAndSavesTheLog()
        {
            string dir = TempDir();
            try
            {
                // the folder dialog cancelled: the same cause does not prompt again
                Action<string> poll = status => Ui.Run(() => Ui.Call(m_Form, "OnErrCheckEvent", 1, "IV入力レジスタ全取得2", true, "", new System.Collections.Generic.List<string> { "1", status }));
                poll("64");
                Assert.Equal("以下の要因で警告が発生しました。ログをファイル保存しますか？\n振動", Ui.Answer());
                Ui.AnswerDialog(null);
                // The cancelled prompt still records status 64 as the last one seen, which is why
                // the repeated 64 brings no new prompt within 1 s.
                Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Ui.Field<ushort>(m_Form, "m_ushBeforeErrStatus") == 64)));
                poll("64");
                Assert.Null(Ui.Answer(DialogResult.OK, 1000));
                // A zero status resets the remembered value before the real trip below.
                poll("0");

                StatusPollFails("IV入力レジスタ全取得2");

                Trip();
                Handler("tmErrCheck_Tick");
                Assert.Equal("以下の要因で警告が発生しました。ログをファイル保存しますか？\nトルク上限_A", Ui.Answer());
                Ui.AnswerDialog(dir);
                Assert.Equal("ログファイルの保存が完了しました", Ui.Answer());

                // After saving, the cause label turns red and the trip count shown starts with 1.
                Assert.Equal(Color.Red, BackColor("lblSettingName1"));
                Assert.Equal("1", Ui.Text(m_Form, "lblSettingValue11").Substring(0, 1));
                var rows = clsCSVAccess.Read(Directory.GetFiles(dir, "Error_*.csv").Single());
                // The log file holds one header row plus the 20 samples per channel; its first
                // column is blank and the nine channels follow, with frequency in column 8.
                Assert.Equal(21, rows.Count);
                Assert.Equal(new[] { "", "電圧[V]", "電流[A]", "電力[W]", "温度[℃]", "加速度X軸[m/s2]", "加速度Y軸[m/s2]", "加速度Z軸[m/s2]", "周波数[Hz]", "トルク[N・m]" }, rows[0]);
                Assert.Equal("50", rows[20][8]);
            }
            finally
            {
                Restart();
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void LiveGraph_NineChannelsWithLinkedScalesCentreLimitAndValues()
        {
            Chart chart = Control<Chart>("chartAnalog");
            // Waits until frequency reads 50 and the ninth series has drawn more than two points.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "textBox8") == "50" && Ui.Run(() => chart.Series[8].Points.Count) > 2));
            Assert.Equal(9, Ui.Run(() => chart.Series.Count));
            Assert.InRange(double.Parse(Ui.Text(m_Form, "textBox9")), 5, 25);
            // Clicking a series button toggles its series off.
            Assert.False(Ui.Run(() => { Control<Button>("btnSeries0").PerformClick(); return chart.Series[0].Enabled; }));

            // The three acceleration series, 4 to 6, share a scale: choosing index 2 on one sets
            // the other two, and the series name shows the 0.2 m/s² per division it implies.
            Ui.Run(() => Control<ComboBox>("cmbSeries5").SelectedIndex = 2);
            Assert.Equal(2, Ui.Run(() => Control<ComboBox>("cmbSeries4").SelectedIndex));
            Assert.Equal(2, Ui.Run(() => Control<ComboBox>("cmbSeries6").SelectedIndex));
            Assert.Equal("加速度Z軸　(0.2 [m/s²/div])", Ui.Run(() => chart.Series[6].Name));

            Ui.Run(() => Control<CheckBox>("chkCenter7").Checked = true);
            // With centring on, every point of series 7 is plotted at 100 instead of its measured
            // value.
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => chart.Series[7].Points.Count > 0 && chart.Series[7].Points.All(p => p.YValues[0] == 100))));

            Ui.Click(m_Form, "btnAllDeselect");
            // Deselecting every series stops sampling; choosing graph limit index 2 sets the X
            // axis to 600.
            Assert.False(Com.IsSampling);
            Ui.Run(() => Control<ComboBox>("cmbGraphLimit").SelectedIndex = 2);
            Assert.Equal(600, Ui.Run(() => chart.ChartAreas[0].AxisX.Maximum));
            Ui.Click(m_Form, "btnSeries8");
            Assert.True(Com.IsSampling);
            // Selecting series 8 alone restarts sampling, so only its value box fills while
            // deselected ones such as textBox1 stay empty.
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "textBox9") != "" && Ui.Text(m_Form, "textBox1") == ""));
        }

        [Fact]
        public void Measurement_WritesNineChannelCsvAndDividesFiles()
        {
            string dir = TempDir();
            // The original output folder is kept so the finally block can put it back and save the
            // settings.
            string output = Properties.Settings.Default.SamplingOutputDir;
            try
            {
                Ui.Post(() => Control<Button>("btnSavePathSelect").PerformClick());
                Ui.AnswerDialog(dir);
                Assert.True(BoardFixture.WaitFor(() => clsSettingFile.SamplingOutputDir == dir));
                Ui.Click(m_Form, "btnStart");
                Assert.True(BoardFixture.WaitFor(() => Directory.GetFiles(dir).Length == 1 && File.ReadAllLines(Directory.GetFiles(dir)[0]).Length > 3));
                LeavingTheRealTimeTabIsRefused();
                // Setting the save limit to zero forces the next write to start a new file, which
                // produces the second file.
                Ui.Run(() => Ui.SetField(m_Form, "m_nSaveLimit", 0));
                Assert.True(BoardFixture.WaitFor(() => Directory.GetFiles(dir).Length >= 2));
                Ui.Click(m_Form, "btnStop");

                // The file names sort into creation order, so the first one holds the header and
                // the earliest rows.
                var rows = clsCSVAccess.Read(Directory.GetFiles(dir).OrderBy(n => n).First());
                Assert.Equal(10, rows[0].Length);
                Assert.Equal("周波数[Hz]", rows[0][8]);
                Assert.Equal("50", rows[1][8]);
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
                // Recording is switched on through the settings indexer, and the reselect that
                // follows restarts sampling, which starts a GIF.
                Properties.Settings.Default["AnimationGifOutput"] = true;
                Properties.Settings.Default["AnimationGifOutputDir"] = dir;
                Ui.Click(m_Form, "btnAllDeselect");
                Ui.Click(m_Form, "btnAllSelect");
                Assert.True(BoardFixture.WaitFor(() => Directory.GetFiles(dir, "*.gif").Length == 1));
                // The pause gives the recorder time for more than one frame before deselecting
                // ends it.
                System.Threading.Thread.Sleep(500);
                Ui.Click(m_Form, "btnAllDeselect");
                using (Image gif = Image.FromFile(Directory.GetFiles(dir)[0]))
                {
                    Assert.True(gif.GetFrameCount(System.Drawing.Imaging.FrameDimension.Time) > 1);
                }
            }
            finally
            {
                Properties.Settings.Default["AnimationGifOutput"] = false;
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void LogTab_ShowsCausesIntervalGraphAndValuesAndSaves()
        {
            string dir = TempDir();
            try
            {
                Trip();
                // Index 1 of tabMode is the log tab, and index 1 of cbLog picks the log stored by
                // the trip just made.
                Ui.Run(() => Control<TabControl>("tabMode").SelectedIndex = 1);
                Ui.Run(() => Control<ComboBox>("cbLog").SelectedIndex = 1);
                // The log shows its cause highlighted in red and the 0.5 s interval that also
                // appears on the parameter screen.
                Assert.True(BoardFixture.WaitFor(() => BackColor("lblErr1") == Color.Red && Ui.Text(m_Form, "txtLogT") == "0.5"));

                Ui.Click(m_Form, "btnAllSelect");
                Chart chart = Control<Chart>("chartAnalog");
                // A log plots 20 points per series at X = 0 to 19, one per sample.
                Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => chart.Series[8].Points.Count) == 20));
                Assert.Equal(19, Ui.Run(() => chart.Series[8].Points[19].XValue));
                Assert.Equal("50", Ui.Text(m_Form, "textBox8"));
                Assert.Equal("警告時", Ui.Text(m_Form, "label16"));

                Ui.Post(() => Control<Button>("btnCSVSave_Log").PerformClick());
                // The CSV holds 21 rows, the header plus 20 samples, the same as the warning log.
                Ui.AnswerDialog(Path.Combine(dir, "log.csv"));
                Assert.Equal("CSVファイルの保存が完了しました。", Ui.Answer());
                Assert.Equal(21, clsCSVAccess.Read(Path.Combine(dir, "log.csv")).Count);
                Ui.Post(() => Control<Button>("btnGraphSave_Log").PerformClick());
                Ui.AnswerDialog(Path.Combine(dir, "log.bmp"));
                Assert.True(BoardFixture.WaitFor(() => File.Exists(Path.Combine(dir, "log.bmp"))));
            }
            finally
            {
                Restart();
                clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void Login_NormalAndMasterWithTemporaryLoginPasswordShowAndChange()
        {
            LogIn("1234");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("ログイン中")));
            Assert.Equal("1234", Ui.Text(m_Form, "txtPwd"));
            Assert.False(Ui.Run(() => Control<TextBox>("txtRatedT").Visible));
            Ui.Run(() => Control<CheckBox>("cbPwdShow").Checked = true);
            Assert.Equal('\0', Ui.Run(() => Control<TextBox>("txtPwd").PasswordChar));

            // without a rated torque the screen logs in for a moment to read it, then logs in again
            Ui.Run(() => Control<TextBox>("txtRatedT").Text = "");
            // Clicking login with no rated torque logs in only to read it (21.1) and then returns
            // to LOGOFF.
            Ui.Click(m_Form, "btnLogin");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "btnLogin") == "ログイン" && Ui.Text(m_Form, "txtRatedT") == "21.1"));
            Assert.Equal(LOGIN_MODE.LOGOFF, Com.LoginMode);

            Ui.Run(() => Control<TextBox>("txtRatedT").Text = "");
            // The second attempt, also without a rated torque, must end in a normal login with the
            // password kept in the field.
            LogIn("1234");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("ログイン中") && Ui.Text(m_Form, "txtRatedT") == "21.1"));
            Assert.True(BoardFixture.WaitFor(() => Com.LoginMode == LOGIN_MODE.LOGIN_NORMAL && Ui.Text(m_Form, "txtPwd") == "1234"));

            Ui.Post(() => Control<Button>("btnPwdChange").PerformClick());
            frmPwdChange change = Ui.WaitForForm<frmPwdChange>();
            Ui.Run(() =>
            {
                Ui.Field<TextBox>(change, "txtPassword").Text = "abcd";
                Ui.Field<TextBox>(change, "txtConfirm").Text = "abcd";
                Ui.Field<Button>(change, "btnOK").PerformClick();
            });
            Assert.Equal("パスワードの変更が完了しました", Ui.Answer());
            // The new password is read straight from the board, then ChangePwd puts the earlier
            // one back for later tests.
            Assert.Equal("abcd", BoardFixture.Read(Com, "パスワード")[0]);
            string err;
            BoardFixture.Call(cb => Com.ChangePwd("1234", cb), out err);
            Ui.Click(m_Form, "btnLogin");
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "btnLogin") == "ログイン"));

            LogIn("GR_PASSWORD_PLACEHOLDER");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("マスターログイン中")));
            // A master login shows the rated-torque field and write button, which a normal login
            // leaves hidden.
            Assert.True(Ui.Run(() => Control<TextBox>("txtRatedT").Visible && Control<Button>("btnWriteRatedT").Visible));
        }

        [Fact]
        public void Master_WritesProductDataTripCountRatedTorqueAndSavesMfgName()
        {
            try
            {
                LogIn("GR_PASSWORD_PLACEHOLDER");
                Assert.True(BoardFixture.WaitFor(() => LoginMode("マスターログイン中")));

                Ui.Run(() => Control<TextBox>("txtProductCd").Text = "300M");
                Ui.Click(m_Form, "btnWriteProductCode");
                Assert.Equal("製品コードの書き込みが完了しました", Ui.Answer());
                Ui.Run(() => Control<TextBox>("txtMFGNo").Text = "C0003");
                Ui.Click(m_Form, "btnWriteMFGNo");
                Assert.Equal("MFG番号の書き込みが完了しました", Ui.Answer());
                Ui.Run(() => Control<TextBox>("txtErrCount").Text = "4");
                Ui.Click(m_Form, "btnWriteErrCount");
                // The written trip count also appears on the status panel as lblSettingValue11.
                Assert.Equal("真)ﾄﾘｯﾌﾟ回数書き込みが完了しました。", Ui.Answer());
                Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue11") == "4"));
                Ui.Run(() => Control<TextBox>("txtRatedT").Text = "25.0");
                Ui.Click(m_Form, "btnWriteRatedT");
                Assert.Equal("定格トルク書き込みが完了しました。", Ui.Answer());
                Assert.Equal("25.0", BoardFixture.Read(Com, "定格トルク")[0]);
                Ui.Run(() => Control<TextBox>("txtMFGName").Text = "ライン2");
                Ui.Post(() => Control<Button>("btnMFGNameSave").PerformClick());
                Assert.Equal("MFG名称の保存が完了しました。", Ui.Answer());
                // MFG names are stored in a file keyed by MFG number, so the new number C0003 must
                // carry the saved name.
                Assert.Equal("ライン2", clsMFGNameFile.Load(clsSettingFile.MFGNameFile).Single(n => n.MFGNo == "C0003").MFGName);
            }
            finally
            {
                string err;
                // Restores the product code, MFG number and rated torque on the board and removes
                // the MFG name file.
                BoardFixture.Call(cb => Com.WriteProductCode(cb, "100M"), out err);
                BoardFixture.Call(cb => Com.WriteMfgNo(cb, "A0001"), out err);
                BoardFixture.Write(Com, 1, "定格トルク", "21.1");
                File.Delete(clsSettingFile.MFGNameFile);
            }
        }

        [Fact]
        public void Reset_LogClearAndCountClear()
        {
            LogIn("GR_PASSWORD_PLACEHOLDER");
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Control<Button>("btnClearLog").Visible)));
            Trip();
            Ui.Click(m_Form, "btnResetErr");
            Assert.Equal("警告状態を解除しました。", Ui.Answer());
            // Resetting the warning brings the status word, the second value of the register
            // block, back to 0.
            Assert.Equal("0", BoardFixture.Read(Com, "IV入力レジスタ全取得2")[1]);
            Ui.Click(m_Form, "btnClearLog");
            Assert.Equal("ログデータをクリアしました。", Ui.Answer());
            // Clearing the log zeroes the first trip cause, and clearing the count brings the
            // panel's trip count to 0.
            Assert.Equal("0", BoardFixture.Read(Com, "トリップ要因1")[0]);
            Ui.Click(m_Form, "btnClearErrCnt");
            Assert.Equal("警告回数をクリアしました。", Ui.Answer());
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblSettingValue11") == "0"));
            Restart();
        }

        [Fact]
        public void ParameterScreen2_ReadsValidatesWritesDefaultsAndOpensMasterParameters()
        {
            LogIn("GR_PASSWORD_PLACEHOLDER");
            Assert.True(BoardFixture.WaitFor(() => LoginMode("マスターログイン中")));
            Ui.Post(() => Control<Button>("btnParam").PerformClick());
            frmParameter2 prm = Ui.WaitForForm<frmParameter2>();
            Func<string, string> text = name => Ui.Text(prm, name);
            try
            {
                // The DIP switch value arriving marks the end of the initial read; the fields then
                // mirror the status panel.
                Assert.True(BoardFixture.WaitFor(() => text("txtDipSw") == "000101"));
                Assert.Equal("150", text("cmbMaxA1T"));
                Assert.Equal("31.7", text("txtMaxA1R"));
                Assert.Equal("OFF", text("cmbMinA1T"));
                Assert.Equal("1.0", text("txtStartTime1"));
                Assert.Equal("0.5", text("txtLogInterval"));
                Assert.NotEqual("", text("txtXave"));

                // only group 3 is written (under Mono a read reply can be handled after the DIP
                // switch reply, which ticks the groups it fills)
                Ui.Run(() =>
                {
                    foreach (string group in new[] { "chkAllParm1", "chkAllParm2", "chkAllParm4" }) Ui.Field<CheckBox>(prm, group).Checked = false;
                    Ui.Field<TextBox>(prm, "txtStartTime3").Text = "0.05";
                });
                Ui.Post(() => Ui.Field<Button>(prm, "btnWrite").PerformClick());
                // A start time of 0.05 is below the accepted 0.1 to 30 range and is refused before
                // anything is written.
                Assert.Equal("スタートタイムは0.1～30の範囲で入力してください", Ui.Answer());

                Ui.Run(() => Ui.Field<TextBox>(prm, "txtStartTime3").Text = "2.5");
                Ui.Post(() => Ui.Field<Button>(prm, "btnWrite").PerformClick());
                // Group 3 loads of 150% for A and 130% for B both exceed 100%, so each needs a Yes
                // before the write goes ahead.
                Assert.Equal("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", Ui.Answer(DialogResult.Yes));
                Assert.Equal("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", Ui.Answer(DialogResult.Yes));
                Assert.Equal("書き込みが完了しました", Ui.Answer());
                // The start time written for group 3 is stored at position 22 of the full IV
                // holding-register block.
                Assert.Equal("2.5", BoardFixture.Read(Com, "IV保持レジスタ全取得")[22]);
                System.Threading.Thread.Sleep(500);

                Ui.Click(prm, "btnReadInitData");
                // Loading the defaults sets limit A2 to 120%, which gives 21.1 × 1.2 = 25.32,
                // shown as 25.3, and ticks group 4 for writing.
                Assert.True(BoardFixture.WaitFor(() => text("cmbMaxA2T") == "120" && text("txtShockMaxB4") == "10.0"));
                Assert.Equal("OFF", text("cmbAutoRTime"));
                Assert.Equal("25.3", text("txtMaxA2R"));
                Assert.True(Ui.Run(() => Ui.Field<CheckBox>(prm, "chkAllParm4").Checked));

                Ui.Post(() => Ui.Field<Button>(prm, "mstParaAcc").PerformClick());
                mstParameter mst = Ui.WaitForForm<mstParameter>();
                Assert.True(BoardFixture.WaitFor(() => Ui.Text(mst, "txtZave") != ""));
                // The master parameter screen shows a Z average that is expected to lie between -1
                // and 1.
                Assert.InRange(double.Parse(Ui.Text(mst, "txtZave")), -1, 1);
                Ui.Run(() => mst.Close());
            }
            finally
            {
                Ui.Run(() => prm.Close());
            }
        }
    }
}
