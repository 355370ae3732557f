/*
 * Runs the main measurement screen's operations: connecting to a board through
 * clsBoardCommunication, reacting to its status events, logging in and out, and starting, stopping
 * and recording sampling. Connection and login requests go to m_BoardCom with callbacks.
 * BoardCom_OnStatusChanged and the login callbacks come back through BeginInvoke, so their control
 * updates run on the UI thread. Sampling goes from SamplingStart, which sizes the channel buffers
 * and asks the board to stream, through OnDataRecved into listchInfo and the CSV file, until
 * SamplingStop undoes the start. SetControls must run before the rest, because it builds
 * listCmbSeries, listchInfo and the chart series that the other methods index by channel number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using RS485_Sample.ThreadClass;

namespace PT
{
	public partial class frmMain2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the combo boxes and builds, for each entry of strHeader, one full ChannelInfo, one
        /// thinned ChannelInfo, one series combo and one chart series. Index i therefore means the
        /// same channel in listchInfo, ThinlistchInfo, listCmbSeries, clrLine and
        /// chartAnalog.Series. The lists are cleared first so that a second call does not duplicate
        /// the channels.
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

			// The switch below covers indices 0 to 8, matching the nine headers; a tenth header
			// would keep strSetting empty and offset 0.
			for ( int i = 0; i < strHeader.Length; i ++ )
			{
				string strSetting = "";
				ChannelInfo cInfo = new ChannelInfo();
				ChannelInfo cInfoThin = new ChannelInfo();

				cInfo.Name = strHeader[i] + strSettingUnit[i];
				cInfoThin.Name = strHeader[i] + strSettingUnit[i];

				// Each channel reads its own comma-separated scale list from the settings.
				// Temperature gets ValueOffset 10, the three acceleration axes get 50, and the
				// other channels get 0.
				switch ( i )
				{
					case 0:
						strSetting = Properties.Settings.Default.VoltageInterval;
						cInfo.ValueOffset          = 0;
						cInfoThin.ValueOffset      = 0;
						break;
					case 1:
						strSetting = Properties.Settings.Default.CurrentInterval;
						cInfo.ValueOffset          = 0;
						cInfoThin.ValueOffset      = 0;
						break;
					case 2:
						strSetting = Properties.Settings.Default.PowerInterval;
						cInfo.ValueOffset          = 0;
						cInfoThin.ValueOffset      = 0;
						break;
					case 3:
						strSetting = Properties.Settings.Default.TempratureInterval;
						cInfo.ValueOffset          = 10;
						cInfoThin.ValueOffset      = 10;
						break;
					case 4:
						strSetting = Properties.Settings.Default.AccelerationXInterval;
						cInfo.ValueOffset          = 50;
						cInfoThin.ValueOffset      = 50;
						break;
					case 5:
						strSetting = Properties.Settings.Default.AccelerationYInterval;
						cInfo.ValueOffset          = 50;
						cInfoThin.ValueOffset      = 50;
						break;
					case 6:
						strSetting = Properties.Settings.Default.AccelerationZInterval;
						cInfo.ValueOffset          = 50;
						cInfoThin.ValueOffset      = 50;
						break;
					case 7:
						strSetting = Properties.Settings.Default.FrequencyInterval;
						cInfo.ValueOffset          = 0;
						cInfoThin.ValueOffset      = 0;
						break;
					case 8:
						strSetting = Properties.Settings.Default.TorqueInterval;
						cInfo.ValueOffset          = 0;
						cInfoThin.ValueOffset      = 0;
						break;
				}

				//グラフ系列プルダウンの値設定
				ComboBox cmbSeries = pnlSeries.Controls.Find("cmbSeries" + i.ToString(), true)[0] as ComboBox;
				// The series combo offers the scale values, and its initial text is recorded in
				// m_ListInterval.
				cmbSeries.DataSource = strSetting.Split(',');
				m_ListInterval.Add(cmbSeries.Text);
				listCmbSeries.Add(cmbSeries);

				//グラフのデータ数MAX設定
				try
				{
                    // Window length in milliseconds, from the graph limit in minutes; dividing by
                    // the sampling period gives a sample count.
                    double varSetGraphP = CalcGraphLimigMin() * 60 * 1000;							
                    double varSampRateP = CalcSamplingRate();

					// Adding 0.9 before truncation rounds up any remainder of 0.1 or more: 1
					// minute at 70 ms gives 60000/70 = 857.14, plus 0.9 = 858.04, so 858. If
					// either calc helper throws, the empty catch leaves ValueNum_Max unset and the
					// loop goes on. The thinned copy is capped at 300 points in either case.
					cInfo.ValueNum_Max = (int)((varSetGraphP / varSampRateP)+0.9);
					//間引き時は300にする
					cInfoThin.ValueNum_Max = 300;
				}
				catch { }

				listchInfo.Add(cInfo);
				ThinlistchInfo.Add(cInfoThin);

				//系列ボタンの文字色設定
				Button btnSeries = pnlSeries.Controls.Find("btnSeries" + i.ToString(), true)[0] as Button;
				// The button text takes the channel's line color, so it doubles as a legend.
				btnSeries.ForeColor = clrLine[i];
            }

			// グラフ作成

			// グラフ初期化
			chartAnalog.Series.Clear();
			chartAnalog.ChartAreas[0].AxisY.CustomLabels.Clear();

			for ( int j = 0; j < listchInfo.Count; j ++ )
			{
				//縦軸切替ラベル作成
				CustomLabel cLabel = new CustomLabel();
				// Only one custom Y label is created, for j == 0; it spans the whole axis and has
				// empty text.
				if ( j == 0 )
				{
					cLabel.FromPosition = chartAnalog.ChartAreas[0].AxisY.Minimum;
					cLabel.ToPosition = chartAnalog.ChartAreas[0].AxisY.Maximum;
					cLabel.ForeColor = clrLine[j];
					cLabel.Text = "";
					chartAnalog.ChartAreas[0].AxisY.CustomLabels.Add(cLabel);
				}

				//縦軸メモリ幅設定
				string[] strValue = listchInfo[j].ValueList;
				// The cast to int happens before the division, so this is integer division: an
				// axis from 0 to 100 gives 10, and any range under 10 gives 0.
				chartAnalog.ChartAreas[0].AxisY.Interval = (int)Math.Abs(chartAnalog.ChartAreas[0].AxisY.Maximum - chartAnalog.ChartAreas[0].AxisY.Minimum) / 10;

                //グラフの横メモリ
                chartAnalog.ChartAreas[0].AxisX.Maximum = m_intXCnt * CalcSamplingRate();
                chartAnalog.ChartAreas[0].AxisX.Minimum = 0;
                chartAnalog.ChartAreas[0].AxisX.LabelAutoFitMinFontSize = 5;

                // With m_intXCnt 20 and m_intXCntSub 5 the X interval is a quarter of the maximum:
                // a 100 ms period gives a maximum of 2000 and an interval of 500.
                chartAnalog.ChartAreas[0].AxisX.Interval = m_intXCntSub * CalcSamplingRate();

				//系列追加
				Series s = NewSeries(j);

				// Each series starts with two points spanning the axes. The constructor's later
				// InitGraphRealTime replaces them with empty series.
				s.Points.AddXY(0, 0);
				s.Points.AddXY(chartAnalog.ChartAreas[0].AxisX.Maximum, chartAnalog.ChartAreas[0].AxisY.Maximum);
				chartAnalog.Series.Add(s);
			}
		}

		/// <summary>
		/// Shows or hides all the sampling controls together, including the save-limit combo.
		/// </summary>
		private void CtrlSamplingItmVisible(bool Visible)
		{
			btnStart.Visible              = Visible;
			btnStop.Visible               = Visible;
			cmbSamplingMS.Visible         = Visible;
			lblSamplingMS.Visible         = Visible;
			lblSamplingMSUnit.Visible     = Visible;
			cmbGraphLimit.Visible         = Visible;
            cmbSaveLimit.Visible          = Visible;    //20181228 データ保存上限項目を追加
            
			lblSamplingPeriod.Visible     = Visible;
			lblSamplingPeriodUnit.Visible = Visible;
		}

		/// <summary>
		/// Receives a whole log as one list of values per channel and loads it into listchInfo for
		/// display. This happens only while the LOG tab is selected.
		/// </summary>
		private void OnLogDataRecvedEvent(List<List<ushort>> lstlstData)
		{
			bool blnEnable = true;
			// tabMode is read on its owning thread. Invoke waits for the delegate, so blnEnable is
			// final before the check below.
			if ( tabMode.InvokeRequired )
			{
				tabMode.Invoke(new MethodInvoker(
					delegate
					{
						if ( tabMode.SelectedIndex != (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG )
						{
							blnEnable = false;
						}
					}
				));
			}
			else
			{
				if ( tabMode.SelectedIndex != (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.LOG )
				{
					blnEnable = false;
				}
			}

			if ( !blnEnable )
			{
				return;
			}

			// グラフ表示更新
			for ( int i = 0; i < listchInfo.Count && i < lstlstData.Count; i ++ )
			{
				// Auto-remove is turned off so the whole log stays in the buffer however long it
				// is, and the old data is cleared first.
				listchInfo[i].IsDataAutoRemove = false;
				listchInfo[i].ClearAllData();

				// Values are added from the end of each list backward, so the last value received
				// is stored first.
				for ( int j = lstlstData[i].Count - 1; j >= 0; j -- )
				{
					ushort ushData = lstlstData[i][j];
					string strOutput = DataConvert(ushData, i);
					listchInfo[i].AddReadData(strOutput);
				}
			}

			// The timer is started on the UI thread; in the LOG tab its tick draws once and then
			// stops itself.
			BeginInvoke(new MethodInvoker(() => {

				tmUpdate.Start();

			}));
		}

		/// <summary>
		/// Opens the parameter dialog modally with the current board, model, reduction ratio and
		/// rated torque. After the dialog closes, the status registers are read again.
		/// </summary>
		private void btnParam_Click(object sender, EventArgs e)
		{
			// 基板接続確認
			if ( m_BoardCom == null || !m_BoardCom.Connected )
			{
				MessageBox.Show("接続されていません。");
				return;
			}
			using ( frmParameter2 frm = new frmParameter2() )
			{
				frm.SetBoardCom(m_BoardCom);
				frm.SetType(txtType.Text);	//仕様
                frm.SetReduction(txtReduction.Text);	// 減速比
				frm.SetRatedTorque(txtRatedT.Text);
				frm.ShowDialog(this);
				// m_BoardCom is checked again because a connection failure handled while the
				// dialog is open runs the disconnect path, which sets it to null.
				if ( m_BoardCom != null )
				{
					tmErrCheck.Stop ();
					UpdateInputReg();
				}
			}
		}

		/// <summary>
		/// Runs when the form is first displayed. It loads the settings archive and closes the form
		/// if that fails, then loads the serial-number name list and deselects all series. If the
		/// connect button still reads 接続, it connects with the COM port and slave number taken from
		/// frmStart.
		/// </summary>
		private void frmMain2_Shown(object sender, EventArgs e)
		{
            cmbSlaveNo.Text = frmStart.txtSlaveNo;
            clsBoardCommunication.flgMain = false;
            clsBoardCommunication.flgMain2 = true;

            //ファイル読み込み
			bool blnloadRet = false;
			try
			{
				SettingZipFile.Load();
				blnloadRet = true;
			}
			catch ( Exception ex )
			{
				MessageBox.Show("設定ファイルの読み込みに失敗しました(" + ex.Message + ")");
			}

			if ( !blnloadRet )
			{
				// Closing here raises FormClosed, which opens the start screen again.
				Close();
				return;
			}

			// 製造番号名ファイル読み込み
			try
			{
				MFGNameFile = Setting.clsMFGNameFile.Load(Setting.clsSettingFile.MFGNameFile);
			}
			catch
			{
				// A missing or unreadable name file gives an empty list, so later name lookups
				// come back blank.
				MFGNameFile = new List<Setting.clsMFGNameFile>();
			}

			//初期グラフ選択をクリア
			ClearGraphSelect();

			// 接続処理
			if ( btnConnect.Text == "接続" )
			{
				//通信ポート入力チェック
				if ( cmbSlaveNo.SelectedIndex < 0 )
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
				// Slave number 0 disables the mode tabs; SamplingStart also refuses to sample for
				// slave 0.
				if( frmStart.SlaveNo == 0 )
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

        /// <summary>
        /// Ends CSV recording only. OnDataRecved sees m_bOutputSamplingData false and writes no
        /// more rows, but the board keeps sampling and tmUpdate keeps redrawing until SamplingStop.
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
        /// Starts CSV recording. It fixes the save limit and locks that combo so the split interval
        /// cannot change mid-run. It then restarts the file stopwatch and takes a new output file
        /// name from CreateSamplingOutputFile.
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

			// spFileDivide times the current file; OnDataRecved moves to a new file once it passes
			// m_nSaveLimit minutes.
			spFileDivide.Restart();

			//20181130 測定時処理追加
			lblSamplingStatus.Text = "測定中";

            //20181214 サンプリングNo初期化追加
            m_SamplingNo = 0;
            SamplingStartTime = DateTime.Now;

			StrFileName_CSV = CreateSamplingOutputFile();
        }

		/// <summary>
		/// Prepares and starts a board sampling run. It clears both buffer sets with auto-remove
		/// on, so they act as rolling windows, and fixes the sampling period and graph limit. It
		/// then resizes the buffers through SetChInfo, resets the chart and update timer, and asks
		/// the board to stream samples into OnDataRecved.
		/// </summary>
		private void SamplingStart()
		{
            //20190213 自･PTモードの時は測定不可にする
			if (m_BoardCom != null && m_BoardCom.Connected)
			{
				// Slave 0 never samples; the method returns before touching any state.
				if( m_BoardCom.SlaveNo == 0 ) return;
			}

            m_SamplingNo = 0;

            // 計測開始保存
            SamplingStartTime = DateTime.Now;

			// Errors while clearing the buffers are ignored, and setup continues.
			try
			{
				for ( int i = 0; i < listchInfo.Count; i ++ )
				{
					listchInfo[i].IsDataAutoRemove = true;
					listchInfo[i].ClearAllData();
				}
				for ( int i = 0; i < ThinlistchInfo.Count; i ++ )
				{
					ThinlistchInfo[i].IsDataAutoRemove = true;
					ThinlistchInfo[i].ClearAllData ();
				}
			}
			catch
			{
			}

			//サンプリング設定変更防止
			m_dSampringRate = double.Parse(this.cmbSamplingMS.SelectedValue.ToString());
			// The period read just above is what SetChInfo divides by, so the combo stays locked
			// until SamplingStop enables it again.
			cmbSamplingMS.Enabled = false;

			//グラフ表示上限時間確認
			m_nGrphLimit = CalcGraphLimigMin();

			//サンプリング保存上限時間確認
			if (m_bOutputSamplingData)
			{
				// The save limit is refreshed only while CSV recording is on; otherwise the value
				// from the last btnStart_Click stays.
				m_nSaveLimit = CalcSaveLimitMin();
			}

			//グラフ表示上限時間途中変更防止
			cmbGraphLimit.Enabled = false;
			//グラフ情報設定
			SetChInfo ();
			//グラフ初期状態設定
			InitGraphRealTime();

            //サンプリング開始時間がないときは押したものとする
            if ( SamplingStartTime == DateTime.MinValue )
            {
                btnStart.PerformClick();
            }

            //グラフ更新間隔はサンプリング周期にする
            tmUpdate.Interval = (int)CalcSamplingRate() - 20;
//20190804 ガイダンス表示中未更新問題対策　サンプリング周期-20
			tmUpdate.Start();

            //gif出力Start
			if( PT.Setting.clsSettingFile.AnimationGifOutput )
			{
				// A GIF recorder is created only when the settings enable it; it is dropped on
				// stop or when no board is connected.
				m_AnimationGif = new AnimationGIF.clsAnimationGif( PT.Setting.clsSettingFile.AnimationGifOutputDir, DateTime.Now, txtMFGNo.Text, PT.Setting.clsSettingFile.AnimationGifOutputMaxSize );
			}


			// SamplingStart2 receives the graph limit, the period parsed from the combo text as an
			// integer, and OnDataRecved as the per-sample callback.
			if ( m_BoardCom != null && m_BoardCom.Connected )
			{
				//1回サンプリング停止処理を入れないと、異常終了してしまう
				m_BoardCom.SamplingStop();
				//サンプリング開始
				m_BoardCom.SamplingStart2(CalcGraphLimigMin(),Int32.Parse(cmbSamplingMS.Text), OnDataRecved,true,true );
                //2019/02/26
                //複数サンプリング機能追加のためパラメータ追加
                
			}
			else
			{
				// Without a connection the run is abandoned: the timer and GIF recorder started
				// above are undone. The two combos stay locked until SamplingStop.
				tmUpdate.Stop();
				m_AnimationGif = null;
				MessageBox.Show("接続されていません");
			}
		}

		/// <summary>
		/// Reverses SamplingStart. It ends CSV output through btnStop's handler, resets the
		/// counter, the elapsed label and SamplingStartTime, unlocks the combos, stops the timer,
		/// drops the GIF recorder and tells the board to stop. SamplingControl and the
		/// SAMPLING_COMPLETE event also end up here.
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
			tmUpdate.Stop ();
			m_AnimationGif = null;

			if ( m_BoardCom != null )
			{
				m_BoardCom.SamplingStop();
			}

			//グラフモードの時のみグラフを初期化する
			if ( this.tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH )
			{
                InitGraphRealTime();
			}

		}

        //20181227 フォーム閉じるときにサンプリング停止と切断を行う
		private void frmMain2_FormClosed(object sender, FormClosedEventArgs e)
		{
            // Stops sampling, clears every series selection, disconnects, and then shows a new
            // frmStart, so closing this form returns to the start screen.
            SamplingStop();

			for ( int j = 0; j < listCmbSeries.Count; j ++ )
			{
				SetSeriesSelect(j, false);
				RealData[j].Text = null;
				txtPowerCycle.Text = null;
			}

			if ( m_BoardCom != null )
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
			// Called from both the UI thread and the board thread. From another thread it runs
			// itself again through Invoke, waits for it, and returns.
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

			// Deselects every series, and each deselection also runs SamplingControl.
			for ( int j = 0; j < listCmbSeries.Count; j ++ )
			{
				SetSeriesSelect(j, false);
				RealData[j].Text = null;
				txtPowerCycle.Text = null;
			}

			//20190220 名称区分の変更時に表示していた文字列を初期化するように対応追加 --->
			txtType.Text = "";   //仕様
			txtReduction.Text = "";  //減速比
			txtPowerCycle.Text = "";
			txtVersion.Text = ""; //バージョン情報
			txtProductCd.Text = "";  //製品番号
			txtMFGNo.Text = ""; //製造番号
			txtMFGName.Text = ""; //製造番号名
			txtErrCount.Text = "";  //真)トリップ回数
			txtPwd.Text = ""; //パスワード
			txtRatedT.Text = "";

			// The serial and product numbers become read-only again; only the master-login case
			// unlocks them.
			txtMFGNo.ReadOnly = true;
			txtProductCd.ReadOnly = true;

			//状態一覧初期化
			lblSettingValue0.Text = "";
			lblSettingValue1_2.Text = "";
			lblSettingValue1.Text = "";
			lblSettingValue2_2.Text = "";
			lblSettingValue2.Text = "";
			lblSettingValue3_2.Text = "";
			lblSettingValue3.Text = "";
			lblSettingValue4_2.Text = "";
			lblSettingValue4.Text = "";
			lblSettingValue5.Text = "";
			lblSettingValue6.Text = "";
			lblSettingValue7.Text = "";
			lblSettingValue8.Text = "";
			lblSettingValue11.Text = "";
			lblSettingValue9.Text = "";
			lblSettingValue10.Text = "";
			lblSettingValue12.Text = "";
			lblSettingValue13.Text = "";

			SetErrStatus(0);

			//20190220 名称区分の変更時に表示していた文字列を初期化するように対応追加 <---
			try
			{
				// In the GRAPH tab the buffers roll with auto-remove on; in any other tab they
				// keep every value, as a loaded log needs. Exceptions here are swallowed, and the
				// chart is still rebuilt below.
				for ( int i = 0; i < listchInfo.Count; i ++ )
				{
					if( tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH )
					{
						listchInfo[i].IsDataAutoRemove = true;
					}
					else
					{
						listchInfo[i].IsDataAutoRemove = false;
					}

					listchInfo[i].ClearAllData();
				}
				for ( int i = 0; i < ThinlistchInfo.Count; i ++ )
				{
					if( tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH )
					{
						ThinlistchInfo[i].IsDataAutoRemove = true;
					}
					else
					{
						ThinlistchInfo[i].IsDataAutoRemove = false;
					}
					ThinlistchInfo[i].ClearAllData();

				}
			}
			catch { }

			// The chart is rebuilt for whichever tab is active.
			if( tabMode.SelectedIndex == (int)Utility.ORIGINAL_DEFINES.MODE_TYPE.GRAPH )
			{
				InitGraphRealTime();
			}
			else
			{
				InitGraphLog();
			}

			m_ushBeforeErrStatus = 0;	// エラーステータス

		}

		/// <summary>
		/// グラフ系列選択のクリア
		/// </summary>
		private void ClearGraphSelect()
		{
			// Clicking an enabled series button runs btnSeries_Click, which turns the selection
			// off because the combo is enabled. Disabled buttons are already off and are skipped.
			for (int i = 0; i < listCmbSeries.Count; i++)
			{
				if (listCmbSeries[i].Enabled)
				{
					Button btnSeries = pnlSeries.Controls.Find("btnSeries" + i.ToString(), true)[0] as Button;
					btnSeries.PerformClick();
				}
			}
		}

		/// <summary>
		/// The button text holds the connection state: 切断 means connected and disconnects, 接続 means
		/// idle and connects, and 接続中, while a connect is pending, does nothing. Any exception is
		/// shown in a message box.
		/// </summary>
		private void btnConnect_Click(object sender, EventArgs e)
		{
			try
			{
				if ( btnConnect.Text == "切断" )
				{
                    //2020-05-13 自PTモード、専用モード間の表示崩れ対応
                    tabMode.Enabled = true;

					m_BoardCom.SamplingStop();
					m_BoardCom.Disconnect();
					m_BoardCom = null;

					btnConnect.Text = "接続";

					// The nine live-value boxes are emptied and disabled, one per channel.
					for ( int i = 0; i < 9; i ++ )
					{
						RealData[i].Enabled = false;
						RealData[i].Text = null;
						txtPowerCycle.Text = null;
					}

					ClearRecvData();

				}
				else if ( btnConnect.Text == "接続" )
				{
					//通信ポート入力チェック
					if ( cmbSlaveNo.SelectedIndex < 0 )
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

					// Base-16 conversion accepts the 0x prefix, so "0x0A" gives 10.
					int intSlaveNo = Convert.ToInt32(cmbSlaveNo.Text, 16);

					//基板通信スレッドクラスの生成
					m_BoardCom = new clsBoardCommunication( frmStart.ComPort, intSlaveNo);

					//基板通信の初期化
					m_BoardCom.Initialize(this.SettingZipFile);

					//ステータス変更イベント定義
					m_BoardCom.OnStatusChanged += BoardCom_OnStatusChanged;

					//接続
					m_BoardCom.Connect();

					//スレーブ番号が0の場合は、自PTモードタブを無効にする。
					if( intSlaveNo == 0 )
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
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 取得ファイル名
		/// </summary>
		/// <param name="name">設定情報の名前</param>
		/// <returns>ファイル名</returns>
		private string GetFileName_IoTPara(string name)
		{
			// Uses the first four characters of the model text, so txtType must hold at least four
			// characters or Substring throws.
			return Utility.clsCSVAccess.GetFileName_IoTPara(name,
											this.txtType.Text.Substring(0,4),
											"1",		// "パラメータ画面"
											"1"			// "分離(IoTPara:1)"
											);

		}

		/// <summary>
		/// 定格トルク設定
		/// </summary>
		/// <param name="lstData"></param>
		private void RatedTorque_Set(List<string[]> lstData)
		{
			// Looks up the rated torque in lstData by model key in column 2 and reduction ratio in
			// column 3, and takes column 0 of a matching row. txtType needs at least seven
			// characters for the Substring below.
			string	strType;
			string	strReduction;

			// 比較する情報取得
			strType = this.txtType.Text.Substring(4,3);
			strReduction = this.txtReduction.Text;

			//定格トルククリア
			this.txtRatedT.Text = "";

			// 仕様は下3桁取得
			strType = strType.Substring(0, 1) == "0" ? strType.Substring(1,2) + "0": strType + "0";

			// The three characters at offset 4 become the key with a 0 appended, and one leading
			// zero is dropped: "012" becomes "120" and "123" becomes "1230". The loop does not
			// stop at a match, so the last matching row wins; with no match the box stays empty.
			for (int i = 0; i < lstData.Count; i ++)
			{
				//型式
				if (lstData[i][2] == strType)
				{
					//減速比
					if (lstData[i][3] == strReduction)
					{
						this.txtRatedT.Text = lstData[i][0];
					}
				}
			}

		}

		/// <summary>
		/// 基板通信ステータス変更
		/// </summary>
		/// <param name="evt">データ</param>
		private void BoardCom_OnStatusChanged(clsBoardCommunication.EVENT_TYPE evt)
		{
			// Receives board events and posts their handling to the UI thread with BeginInvoke, so
			// the caller never waits. Exceptions are swallowed both when posting and inside the
			// handler, so a failing case leaves the screen as it was.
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
								{
									// 製品番号読込完了
									txtProductCd.Text = m_BoardCom.ProductCode;				//製品番号
									txtType.Text      = m_BoardCom.ProductName;				//仕様
									txtReduction.Text = m_BoardCom.Reduction;  //減速比

									// A product code must be exactly four characters ending in M,
									// such as "123M". Anything else closes the form, which
									// disconnects and returns to the start screen through
									// FormClosed.
									string regexRatedTorque = txtProductCd.Text;
									int nLen = regexRatedTorque.Length;
									if (nLen != 4 || regexRatedTorque.Substring(nLen -1,1) != "M")
									{
										this.Close();
										return;
									}

									break;
								}

								case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_MFG_CODE:
								{
									// 製造番号読込完了
									txtMFGNo.Text = m_BoardCom.MFGNo;

									try
									{
										// First throws when no entry matches, and the catch turns
										// that into an empty name.
										txtMFGName.Text = MFGNameFile.First( n => n.MFGNo == txtMFGNo.Text ).MFGName;
									}
									catch
									{
										txtMFGName.Text = "";
									}
									break;
								}
								case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_VERSION:
								{
									// バージョン情報読込完了
									txtVersion.Text = m_BoardCom.VersionNo;
									break;
								}
								// A failure with no board object only sets the label. With one,
								// the board is stopped and disconnected and the screen cleared
								// before the button path below runs.
								case clsBoardCommunication.EVENT_TYPE.CONNECT_FAILED:
								{
									//接続ボタンの押下を許可
									cmbSlaveNo.Enabled = true;

									// 接続失敗
									if ( m_BoardCom == null )
									{
										lblConStatus.Text = "未接続";
									}
									else
									{
										lblConStatus.Text = "接続NG";
										//接続失敗時は、サンプリング停止と切断を行うように変更
										m_BoardCom.SamplingStop();
										m_BoardCom.Disconnect();
										ClearRecvData();
									
										//20181006 履歴保存処理追加
										if ( m_ErrLogWriting )
										{
											// A log save in progress cannot finish once the link
											// is gone, so the flag is dropped and the user is
											// told.
											m_ErrLogWriting = false;
											MessageBox.Show("ログファイルの保存に失敗しました(通信が切断されました)");
										}

										// Setting the text to "切断" makes btnConnect_Click take its
										// disconnect branch, which nulls m_BoardCom and resets the
										// button to "接続". It is called directly, because the button
										// may still be disabled from the connect start.
										btnConnect.Text = "切断";
										btnConnect_Click(btnConnect, EventArgs.Empty);

										// Restores the controls that the connect start hid or
										// disabled, and stops the connect delay timer.
										lblConStatus.Visible = true;
										btnConnect.Enabled = true;
										this.cmbSlaveNo.Enabled = true;
										ConDelay.Stop();
									}
									break;
								}
								case clsBoardCommunication.EVENT_TYPE.CONNECT_SUCCESS:
								{
									//20181030 スレーブ番号選択可否制御追加
									this.cmbSlaveNo.Enabled = true;

									// Reading the log, starting the status reads and running
									// SamplingControl all happen before any series is selected,
									// because ClearRecvData deselected them all before connecting.
									// With nothing selected in the GRAPH tab, SamplingControl
									// takes its stop branch.
									lblConStatus.Text = "接続OK";
									GetLogData(false);

									// ステータス監視処理開始
									UpdateInputReg();

	                                //2020-01-20
	                                //独自仕様対応　フォーム開いた時毎回サンプリング停止
	                                SamplingControl();

									// グラフ系列を選択
									for (int j = 0; j < listCmbSeries.Count; j ++)
									{
										// Each selection runs SamplingControl, so the first one
										// starts sampling in the GRAPH tab. Later selections skip
										// the start whenever m_BoardCom.IsSampling reports true.
										SetSeriesSelect(j, true);
									}

									break;

								}
								case clsBoardCommunication.EVENT_TYPE.LOGIN_STATUS_CHANGE:
								{
									// ログイン状態に応じて表示切替
									switch (m_BoardCom.LoginMode)
									{
										// Master login shows and unlocks the serial number,
										// product code, trip count, password and rated torque
										// controls. It also reads the trip count and rated torque
										// from the board.
										case Setting.LOGIN_MODE.LOGIN_MASTER:
										{
											//ログイン中
											lblLoginMode.Text = "マスターログイン中";
											lblLoginMode.Visible = true;	//マスターログイン中
											btnLogin.Text = "ログアウト";	// ログインボタン
											btnClearLog.Visible = true;		// ログククリアボタン
											lblErrCount.Visible = true;		// 真)トリップ回数ラベル
											txtErrCount.Visible = true;		// 真)トリップ回数テキスト

											this.txtPwd.Text = m_BoardCom.Password;

											txtMFGNo.ReadOnly    = false;	// 製造番号
											btnWriteMFGNo.Visible = true;	// 製造番号登録ボタン

											this.txtProductCd.ReadOnly = false;	//製品番号
											this.btnWriteProductCode.Visible = true;
	                                        
	                                        //ログイン時にトリップ回数取得
	                                        m_BoardCom.ReadData( 1, "真)トリップ回数", OnDataReadEvent);
	                                        m_BoardCom.ReadData( 1, "定格トルク", OnDataReadEvent);
											
											this.txtPwd.Visible       = true;	//パスワードテキスト
											this.cbPwdShow.Visible    = true;	//パスワード表示
											this.btnPwdChange.Visible = true;	//変更ボタン

											txtErrCount.ReadOnly = false;

											this.btnWriteErrCount.Visible = true;	// 通電OK回数書込ボタン

	                                        this.lblRatedT.Visible = true;	//定格トルクラベル
	                                        this.txtRatedT.Visible = true;	//定格トルクテキスト
											this.label19.Visible = true;

	                                        this.btnWriteRatedT.Visible = true;	// 定格トルク
											break;
										}
										// A normal login shows only the password controls; the
										// editing controls stay hidden and read-only.
										case Setting.LOGIN_MODE.LOGIN_NORMAL:
										{
											lblLoginMode.Text = "ログイン中";
											lblLoginMode.Visible = true;	//マスターログイン中
											btnLogin.Text = "ログアウト";	// ログインボタン
											btnClearLog.Visible = false;	// ログククリアボタン
											lblErrCount.Visible = false;	// 真)トリップ回数ラベル
											txtErrCount.Visible = false;	// 真)トリップ回数テキスト

											this.txtPwd.Text = m_BoardCom.Password;

											txtMFGNo.ReadOnly = true;		// 製造番号
											btnWriteMFGNo.Visible = false;	// 製造番号登録ボタン

											this.txtProductCd.ReadOnly = true;	// 製品番号
											this.btnWriteProductCode.Visible = false;	// 書込みボタン

											this.txtPwd.Visible = true;		//パスワードテキスト
											this.cbPwdShow.Visible = true;	//パスワード表示
											this.btnPwdChange.Visible = true;	//変更ボタン

											txtErrCount.ReadOnly = true;
											this.btnWriteErrCount.Visible = false;	//通電OK回数書込ボタン

											this.lblRatedT.Visible = false;	//定格トルクラベル
											this.txtRatedT.Visible = false;	//定格トルクテキスト
											this.label19.Visible = false;

											this.btnWriteRatedT.Visible = false;

	                                        //定格トルク未取得時は一時的にログインし直して読み込む
	                                        if (txtRatedT.Text == "")
	                                        {
												//現在のパスワードを取得
												CurrentPwd = m_BoardCom.PasswordCheck();

												// If the rated torque is still unknown, the requests
												// go out in this order: log off, log in with the
												// built-in password, read the rated torque, log off,
												// then log back in with the password from
												// PasswordCheck. The read therefore falls under the
												// temporary login.
												m_BoardCom.LogOff(OnLogoffComplete);
												m_BoardCom.LogIn("GR_PASSWORD_PLACEHOLDER", OnLoginComplete);
												m_BoardCom.ReadData(1, "定格トルク", OnDataReadEvent);
												m_BoardCom.LogOff(OnLogoffComplete);
												m_BoardCom.LogIn(CurrentPwd, OnLoginComplete);

											}

											break;
										}
										// When logged out, every login-only control is hidden and
										// the password box is emptied.
										default:
										{
											// ログアウト
											btnLogin.Text = "ログイン";	// ログインボタン
											lblLoginMode.Visible = false;	//マスターログイン中
											btnClearLog.Visible = false;	// ログククリアボタン
											lblErrCount.Visible = false;	// 真)トリップ回数ラベル
											txtErrCount.Visible = false;	// 真)トリップ回数テキスト
											txtMFGNo.ReadOnly = true;		//製造番号
											btnWriteMFGNo.Visible = false;	// 製造番号登録ボタン

											this.txtProductCd.ReadOnly = true;	//製品番号テキスト
											this.btnWriteProductCode.Visible = false;	//製品番号登録ボタン

											txtPwd.Text = "";
											this.txtPwd.Visible = false;	//パスワードテキスト
											this.cbPwdShow.Visible = false;	//パスワード表示
											this.btnPwdChange.Visible = false;	//変更ボタン

											txtErrCount.ReadOnly = true;
											this.btnWriteErrCount.Visible = false;	//通電OK書込ボタン

											this.lblRatedT.Visible = false;	//定格トルクラベル
											this.txtRatedT.Visible = false;	//定格トルクテキスト
											this.label19.Visible = false;

											this.btnWriteRatedT.Visible = false;	// 定格トルク同期ボタン

	                                        //定格トルク未取得時は一時的にログインして読み込む
	                                        if (txtRatedT.Text == "")
	                                        {
												// If no rated torque is known yet, it logs in with
												// the built-in password just long enough to read it,
												// then logs off.
												m_BoardCom.LogIn("GR_PASSWORD_PLACEHOLDER", OnLoginComplete);
												m_BoardCom.ReadData(1, "定格トルク", OnDataReadEvent);
												m_BoardCom.LogOff(OnLogoffComplete);
											}

											break;
										}
									}

								}
								break;

								case clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_POWER_CYCLE:
									// 真)トリップ回数 読み取り完了
									break;

								// The board reports the end of a run, and the screen is reset
								// exactly as for a manual stop.
								case clsBoardCommunication.EVENT_TYPE.SAMPLING_COMPLETE:
								{
									// サンプリング終了
									//20181228 SamplingStop関数の共通呼び出しに変更
									SamplingStop();
									break;
								}
							}		// switch (evt)
						}
						catch
						{
							// 何もしない
						}

					}	// BeginInvoke delegate
				));	// BeginInvoke

			}	// try
			catch
			{
				// 何もしない
			}
		}

		/// <summary>
		/// ログインボタンイベント処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnLogin_Click(object sender, EventArgs e)
		{
			// The button text decides the action: ログイン opens the login dialog and sends the
			// entered password, and anything else logs off. The screen itself changes only in the
			// LOGIN_STATUS_CHANGE case of BoardCom_OnStatusChanged.
			if (m_BoardCom != null)
			{

				if (btnLogin.Text == "ログイン")
				{
					using ( frmLogIn frm = new frmLogIn())
					{
						if ( frm.ShowDialog(this) == DialogResult.OK )
						{
							m_BoardCom.LogIn (frm.Password, OnLoginComplete);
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

		/// <summary>
		/// ログイン完了処理
		/// </summary>
		/// <param name="lstData"></param>
		/// <param name="ErrCode">エラーコード</param>
		/// <param name="ErrMsg">エラーメッセージ</param>
		private void OnLoginComplete(List<byte> lstData, int ErrCode, string ErrMsg)
		{
			// Runs as a board callback, so the message box is posted to the UI thread. Only a
			// non-empty ErrMsg counts as a failure; ErrCode is not looked at.
			this.BeginInvoke(new MethodInvoker(
			delegate
			{
				if (ErrMsg != null && ErrMsg != "")
				{
					MessageBox.Show("ログインに失敗しました(" + ErrMsg + ")");
				}
			}
			));
		}

		/// <summary>
		/// Does the same as OnLoginComplete, for logging off.
		/// </summary>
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

		/// <summary>
		/// 起動ボタン
		/// w_20170801
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOn_Click(object sender, EventArgs e)
        {
			// Starting the motor takes two steps: the drive status is read first, and
			// OnCheckMotorStatus_MotorStart_Init decides whether to start.
			if (m_BoardCom != null)
			{

				m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStart_Init);
			}
		}

		/// <summary>
		/// Starts the motor only when the first status byte is non-zero. It needs at least one byte
		/// in lstData, and it does not check ErrCode or ErrMsg.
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

		/// <summary>
		/// Any ErrMsg other than the empty string is reported as a start failure. On success the
		/// drive status is read again with OnCheckMotorStatus_MotorStart.
		/// </summary>
		private void OnMotorStartComplete(List<byte> lstData, int ErrCode, string ErrMsg)
		{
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

			{
				// ドライブ状態確認
				if (m_BoardCom != null)
				{
					m_BoardCom.GetMotorStatus(OnCheckMotorStatus_MotorStart);
				}
			}


		}

    }
}
