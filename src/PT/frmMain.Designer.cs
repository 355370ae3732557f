using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;

namespace PT
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; controls are suspended before setup and resumed at the end so
        /// layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.pnMain = new System.Windows.Forms.Panel();
			this.lblComPort = new System.Windows.Forms.Label();
			this.cmbSlaveNo = new System.Windows.Forms.ComboBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.tabMode = new System.Windows.Forms.TabControl();
			this.tabRealTime = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmbGraphLimit = new System.Windows.Forms.ComboBox();
			this.cmbSaveLimit = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.lblSamplingTime = new System.Windows.Forms.Label();
			this.lblSamplingStatus = new System.Windows.Forms.Label();
			this.btnSavePathSelect = new System.Windows.Forms.Button();
			this.btnGraphSave = new System.Windows.Forms.Button();
			this.lblSamplingPeriodUnit = new System.Windows.Forms.Label();
			this.lblSamplingPeriod = new System.Windows.Forms.Label();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.lblSamplingMSUnit = new System.Windows.Forms.Label();
			this.cmbSamplingMS = new System.Windows.Forms.ComboBox();
			this.lblSamplingMS = new System.Windows.Forms.Label();
			this.tabLog = new System.Windows.Forms.TabPage();
			this.lblErr6 = new System.Windows.Forms.Label();
			this.lblErr5 = new System.Windows.Forms.Label();
			this.lblErr4 = new System.Windows.Forms.Label();
			this.lblErr3 = new System.Windows.Forms.Label();
			this.lblErr2 = new System.Windows.Forms.Label();
			this.lblErr1 = new System.Windows.Forms.Label();
			this.lblErrTitle = new System.Windows.Forms.Label();
			this.btnCSVSave_Log = new System.Windows.Forms.Button();
			this.btnGraphSave_Log = new System.Windows.Forms.Button();
			this.cbLog = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.pnlSeries = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnAllDeselect = new System.Windows.Forms.Button();
			this.btnAllSelect = new System.Windows.Forms.Button();
			this.chkCenter7 = new System.Windows.Forms.CheckBox();
			this.chkCenter6 = new System.Windows.Forms.CheckBox();
			this.chkCenter5 = new System.Windows.Forms.CheckBox();
			this.chkCenter4 = new System.Windows.Forms.CheckBox();
			this.chkCenter3 = new System.Windows.Forms.CheckBox();
			this.chkCenter2 = new System.Windows.Forms.CheckBox();
			this.chkCenter1 = new System.Windows.Forms.CheckBox();
			this.chkCenter0 = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.lblSeriesUnit7 = new System.Windows.Forms.Label();
			this.lblSeriesUnit6 = new System.Windows.Forms.Label();
			this.lblSeriesUnit2 = new System.Windows.Forms.Label();
			this.lblSeriesUnit5 = new System.Windows.Forms.Label();
			this.lblSeriesUnit1 = new System.Windows.Forms.Label();
			this.lblSeriesUnit4 = new System.Windows.Forms.Label();
			this.lblSeriesUnit0 = new System.Windows.Forms.Label();
			this.lblSeriesUnit3 = new System.Windows.Forms.Label();
			this.cmbSeries2 = new System.Windows.Forms.ComboBox();
			this.cmbSeries7 = new System.Windows.Forms.ComboBox();
			this.cmbSeries1 = new System.Windows.Forms.ComboBox();
			this.cmbSeries6 = new System.Windows.Forms.ComboBox();
			this.cmbSeries0 = new System.Windows.Forms.ComboBox();
			this.cmbSeries5 = new System.Windows.Forms.ComboBox();
			this.btnSeries2 = new System.Windows.Forms.Button();
			this.cmbSeries4 = new System.Windows.Forms.ComboBox();
			this.btnSeries1 = new System.Windows.Forms.Button();
			this.cmbSeries3 = new System.Windows.Forms.ComboBox();
			this.btnSeries0 = new System.Windows.Forms.Button();
			this.btnSeries7 = new System.Windows.Forms.Button();
			this.btnSeries3 = new System.Windows.Forms.Button();
			this.btnSeries6 = new System.Windows.Forms.Button();
			this.btnSeries4 = new System.Windows.Forms.Button();
			this.btnSeries5 = new System.Windows.Forms.Button();
			this.chartAnalog = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.btnConnect = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnPwdChange = new System.Windows.Forms.Button();
			this.cbPwdShow = new System.Windows.Forms.CheckBox();
			this.txtPwd = new System.Windows.Forms.TextBox();
			this.lblLoginMode = new System.Windows.Forms.Label();
			this.btnLogin = new System.Windows.Forms.Button();
			this.lblConStatus = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnWriteErrCount = new System.Windows.Forms.Button();
			this.btnMFGNameSave = new System.Windows.Forms.Button();
			this.txtMFGName = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.btnWriteMFGNo = new System.Windows.Forms.Button();
			this.btnWriteProductCode = new System.Windows.Forms.Button();
			this.txtVersion = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtMFGNo = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtProductCd = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDbgErrCode = new System.Windows.Forms.TextBox();
			this.btnErrDbg = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.txtErrCount = new System.Windows.Forms.TextBox();
			this.lblErrCount = new System.Windows.Forms.Label();
			this.txtPowerCycle = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtReduction = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btnResetErr = new System.Windows.Forms.Button();
			this.btnClearLog = new System.Windows.Forms.Button();
			this.txtType = new System.Windows.Forms.TextBox();
			this.btnClearErrCnt = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.btnOff = new System.Windows.Forms.Button();
			this.btnOn = new System.Windows.Forms.Button();
			this.pnlSettings = new System.Windows.Forms.Panel();
			this.lblSettingValue4_3 = new System.Windows.Forms.Label();
			this.lblSettingName4_3 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.lblSettingName4_1 = new System.Windows.Forms.Label();
			this.lblSettingName4_2 = new System.Windows.Forms.Label();
			this.lblSettingValue4_2 = new System.Windows.Forms.Label();
			this.lblSettingName4 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.lblSettingValue3_3 = new System.Windows.Forms.Label();
			this.lblSettingName3_3 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.lblSettingName3_1 = new System.Windows.Forms.Label();
			this.lblSettingName3_2 = new System.Windows.Forms.Label();
			this.lblSettingValue3_2 = new System.Windows.Forms.Label();
			this.lblSettingName3 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.lblSettingValue4 = new System.Windows.Forms.Label();
			this.lblSettingValue3 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lblSettingName2_3 = new System.Windows.Forms.Label();
			this.lblSettingValue2_3 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.lblSettingName2_1 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.lblSettingName2_2 = new System.Windows.Forms.Label();
			this.lblSettingValue2_2 = new System.Windows.Forms.Label();
			this.lblSettingName2 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.lblSettingName1_3 = new System.Windows.Forms.Label();
			this.lblSettingValue1_3 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.lblSettingName1_1 = new System.Windows.Forms.Label();
			this.lblSettingValue1 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.lblSettingName1_2 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnPrmUpdate = new System.Windows.Forms.Button();
			this.lblSettingValue10 = new System.Windows.Forms.Label();
			this.lblSettingName10 = new System.Windows.Forms.Label();
			this.lblSettingValue9 = new System.Windows.Forms.Label();
			this.lblSettingName9 = new System.Windows.Forms.Label();
			this.lblSettingValue11 = new System.Windows.Forms.Label();
			this.lblSettingName11 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.lblSettingValue8 = new System.Windows.Forms.Label();
			this.lblSettingName8 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.lblSettingValue7 = new System.Windows.Forms.Label();
			this.lblSettingName7 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.lblSettingValue6 = new System.Windows.Forms.Label();
			this.lblSettingName6 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.lblSettingValue5 = new System.Windows.Forms.Label();
			this.lblSettingName5 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.lblSettingValue0 = new System.Windows.Forms.Label();
			this.lblSettingName0 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.lblSettingValue2 = new System.Windows.Forms.Label();
			this.lblSettingValue1_2 = new System.Windows.Forms.Label();
			this.lblSettingName1 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.btnParam = new System.Windows.Forms.Button();
			this.tmUpdate = new System.Windows.Forms.Timer(this.components);
			this.tmErrCheck = new System.Windows.Forms.Timer(this.components);
			this.ConDelay = new System.Windows.Forms.Timer(this.components);
			this.pnMain.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tabMode.SuspendLayout();
			this.tabRealTime.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabLog.SuspendLayout();
			this.pnlSeries.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartAnalog)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnMain
			// 
			this.pnMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.pnMain.Controls.Add(this.lblComPort);
			this.pnMain.Controls.Add(this.cmbSlaveNo);
			this.pnMain.Controls.Add(this.panel6);
			this.pnMain.Controls.Add(this.btnConnect);
			this.pnMain.Controls.Add(this.label10);
			this.pnMain.Controls.Add(this.panel3);
			this.pnMain.Controls.Add(this.lblConStatus);
			this.pnMain.Controls.Add(this.label3);
			this.pnMain.Controls.Add(this.panel1);
			this.pnMain.Controls.Add(this.pnlSettings);
			this.pnMain.Location = new System.Drawing.Point(0, 0);
			this.pnMain.Margin = new System.Windows.Forms.Padding(4);
			this.pnMain.Name = "pnMain";
			this.pnMain.Size = new System.Drawing.Size(1428, 723);
			this.pnMain.TabIndex = 0;
			// 
			// lblComPort
			// 
			this.lblComPort.BackColor = System.Drawing.Color.GhostWhite;
			this.lblComPort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblComPort.Location = new System.Drawing.Point(101, 17);
			this.lblComPort.Name = "lblComPort";
			this.lblComPort.Size = new System.Drawing.Size(77, 24);
			this.lblComPort.TabIndex = 49;
			this.lblComPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmbSlaveNo
			// 
			this.cmbSlaveNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSlaveNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmbSlaveNo.FormattingEnabled = true;
			this.cmbSlaveNo.Location = new System.Drawing.Point(101, 50);
			this.cmbSlaveNo.Name = "cmbSlaveNo";
			this.cmbSlaveNo.Size = new System.Drawing.Size(77, 24);
			this.cmbSlaveNo.TabIndex = 46;
			this.cmbSlaveNo.DropDown += new System.EventHandler(this.DropDown_DisConnect);
			this.cmbSlaveNo.DropDownClosed += new System.EventHandler(this.CmbSlaveNo_Changed);
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel6.Controls.Add(this.panel5);
			this.panel6.Controls.Add(this.tabMode);
			this.panel6.Controls.Add(this.pnlSeries);
			this.panel6.Controls.Add(this.chartAnalog);
			this.panel6.Location = new System.Drawing.Point(311, 119);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(1114, 567);
			this.panel6.TabIndex = 8;
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Controls.Add(this.label17);
			this.panel5.Controls.Add(this.textBox8);
			this.panel5.Controls.Add(this.textBox1);
			this.panel5.Controls.Add(this.textBox7);
			this.panel5.Controls.Add(this.textBox2);
			this.panel5.Controls.Add(this.textBox6);
			this.panel5.Controls.Add(this.textBox3);
			this.panel5.Controls.Add(this.textBox5);
			this.panel5.Controls.Add(this.textBox4);
			this.panel5.Location = new System.Drawing.Point(654, 243);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(115, 316);
			this.panel5.TabIndex = 84;
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label17.BackColor = System.Drawing.SystemColors.Window;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label17.Location = new System.Drawing.Point(19, 14);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(85, 24);
			this.label17.TabIndex = 48;
			this.label17.Text = "瞬時値";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox8
			// 
			this.textBox8.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox8.Location = new System.Drawing.Point(6, 248);
			this.textBox8.MaxLength = 10;
			this.textBox8.Multiline = true;
			this.textBox8.Name = "textBox8";
			this.textBox8.ReadOnly = true;
			this.textBox8.Size = new System.Drawing.Size(103, 28);
			this.textBox8.TabIndex = 80;
			this.textBox8.TabStop = false;
			this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox1
			// 
			this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox1.Location = new System.Drawing.Point(6, 45);
			this.textBox1.MaxLength = 10;
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(103, 28);
			this.textBox1.TabIndex = 73;
			this.textBox1.TabStop = false;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox7
			// 
			this.textBox7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox7.Location = new System.Drawing.Point(6, 219);
			this.textBox7.MaxLength = 10;
			this.textBox7.Multiline = true;
			this.textBox7.Name = "textBox7";
			this.textBox7.ReadOnly = true;
			this.textBox7.Size = new System.Drawing.Size(103, 28);
			this.textBox7.TabIndex = 79;
			this.textBox7.TabStop = false;
			this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox2
			// 
			this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox2.Location = new System.Drawing.Point(6, 74);
			this.textBox2.MaxLength = 10;
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(103, 28);
			this.textBox2.TabIndex = 74;
			this.textBox2.TabStop = false;
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox6
			// 
			this.textBox6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox6.Location = new System.Drawing.Point(6, 190);
			this.textBox6.MaxLength = 10;
			this.textBox6.Multiline = true;
			this.textBox6.Name = "textBox6";
			this.textBox6.ReadOnly = true;
			this.textBox6.Size = new System.Drawing.Size(103, 28);
			this.textBox6.TabIndex = 78;
			this.textBox6.TabStop = false;
			this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox3
			// 
			this.textBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox3.Location = new System.Drawing.Point(6, 103);
			this.textBox3.MaxLength = 10;
			this.textBox3.Multiline = true;
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(103, 28);
			this.textBox3.TabIndex = 75;
			this.textBox3.TabStop = false;
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox5
			// 
			this.textBox5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox5.Location = new System.Drawing.Point(6, 161);
			this.textBox5.MaxLength = 10;
			this.textBox5.Multiline = true;
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(103, 28);
			this.textBox5.TabIndex = 77;
			this.textBox5.TabStop = false;
			this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox4
			// 
			this.textBox4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox4.Location = new System.Drawing.Point(6, 132);
			this.textBox4.MaxLength = 10;
			this.textBox4.Multiline = true;
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(103, 28);
			this.textBox4.TabIndex = 76;
			this.textBox4.TabStop = false;
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tabMode
			// 
			this.tabMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tabMode.Controls.Add(this.tabRealTime);
			this.tabMode.Controls.Add(this.tabLog);
			this.tabMode.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabMode.Location = new System.Drawing.Point(780, 5);
			this.tabMode.Name = "tabMode";
			this.tabMode.SelectedIndex = 0;
			this.tabMode.Size = new System.Drawing.Size(272, 233);
			this.tabMode.TabIndex = 42;
			this.tabMode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabMode_DrawItem);
			this.tabMode.SelectedIndexChanged += new System.EventHandler(this.tabMode_SelectedIndexChanged);
			this.tabMode.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMode_Deselecting);
			// 
			// tabRealTime
			// 
			this.tabRealTime.BackColor = System.Drawing.Color.DarkSalmon;
			this.tabRealTime.Controls.Add(this.panel2);
			this.tabRealTime.Location = new System.Drawing.Point(4, 26);
			this.tabRealTime.Name = "tabRealTime";
			this.tabRealTime.Padding = new System.Windows.Forms.Padding(3);
			this.tabRealTime.Size = new System.Drawing.Size(264, 203);
			this.tabRealTime.TabIndex = 0;
			this.tabRealTime.Text = "リアルタイム表示   ";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.cmbGraphLimit);
			this.panel2.Controls.Add(this.cmbSaveLimit);
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.lblSamplingTime);
			this.panel2.Controls.Add(this.lblSamplingStatus);
			this.panel2.Controls.Add(this.btnSavePathSelect);
			this.panel2.Controls.Add(this.btnGraphSave);
			this.panel2.Controls.Add(this.lblSamplingPeriodUnit);
			this.panel2.Controls.Add(this.lblSamplingPeriod);
			this.panel2.Controls.Add(this.btnStop);
			this.panel2.Controls.Add(this.btnStart);
			this.panel2.Controls.Add(this.lblSamplingMSUnit);
			this.panel2.Controls.Add(this.cmbSamplingMS);
			this.panel2.Controls.Add(this.lblSamplingMS);
			this.panel2.Location = new System.Drawing.Point(6, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(250, 187);
			this.panel2.TabIndex = 0;
			// 
			// cmbGraphLimit
			// 
			this.cmbGraphLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGraphLimit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmbGraphLimit.FormattingEnabled = true;
			this.cmbGraphLimit.Location = new System.Drawing.Point(111, 32);
			this.cmbGraphLimit.Name = "cmbGraphLimit";
			this.cmbGraphLimit.Size = new System.Drawing.Size(93, 24);
			this.cmbGraphLimit.TabIndex = 45;
			this.cmbGraphLimit.SelectedIndexChanged += new System.EventHandler(this.cmbGraphLimit_SelectedIndexChanged);
			// 
			// cmbSaveLimit
			// 
			this.cmbSaveLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSaveLimit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmbSaveLimit.FormattingEnabled = true;
			this.cmbSaveLimit.Location = new System.Drawing.Point(111, 62);
			this.cmbSaveLimit.Name = "cmbSaveLimit";
			this.cmbSaveLimit.Size = new System.Drawing.Size(93, 24);
			this.cmbSaveLimit.TabIndex = 49;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 70);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(72, 16);
			this.label18.TabIndex = 48;
			this.label18.Text = "保存間隔";
			// 
			// lblSamplingTime
			// 
			this.lblSamplingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSamplingTime.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSamplingTime.ForeColor = System.Drawing.Color.Black;
			this.lblSamplingTime.Location = new System.Drawing.Point(87, 6);
			this.lblSamplingTime.Name = "lblSamplingTime";
			this.lblSamplingTime.Size = new System.Drawing.Size(119, 19);
			this.lblSamplingTime.TabIndex = 44;
			this.lblSamplingTime.Text = "00:00:00.000";
			this.lblSamplingTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSamplingStatus
			// 
			this.lblSamplingStatus.AutoSize = true;
            this.lblSamplingStatus.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSamplingStatus.ForeColor = System.Drawing.Color.Red;
			this.lblSamplingStatus.Location = new System.Drawing.Point(5, 6);
			this.lblSamplingStatus.Name = "lblSamplingStatus";
			this.lblSamplingStatus.Size = new System.Drawing.Size(66, 19);
			this.lblSamplingStatus.TabIndex = 43;
			this.lblSamplingStatus.Text = "停止中";
			// 
			// btnSavePathSelect
			// 
			this.btnSavePathSelect.BackColor = System.Drawing.Color.GhostWhite;
            this.btnSavePathSelect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnSavePathSelect.Location = new System.Drawing.Point(6, 155);
			this.btnSavePathSelect.Margin = new System.Windows.Forms.Padding(4);
			this.btnSavePathSelect.Name = "btnSavePathSelect";
			this.btnSavePathSelect.Size = new System.Drawing.Size(112, 27);
			this.btnSavePathSelect.TabIndex = 42;
			this.btnSavePathSelect.Text = "保存先選択";
			this.btnSavePathSelect.UseVisualStyleBackColor = false;
			this.btnSavePathSelect.Click += new System.EventHandler(this.btnSavePathSelect_Click);
			// 
			// btnGraphSave
			// 
			this.btnGraphSave.BackColor = System.Drawing.Color.GhostWhite;
            this.btnGraphSave.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnGraphSave.Location = new System.Drawing.Point(135, 154);
			this.btnGraphSave.Margin = new System.Windows.Forms.Padding(4);
			this.btnGraphSave.Name = "btnGraphSave";
			this.btnGraphSave.Size = new System.Drawing.Size(112, 27);
			this.btnGraphSave.TabIndex = 7;
			this.btnGraphSave.Text = "画像保存";
			this.btnGraphSave.UseVisualStyleBackColor = false;
			this.btnGraphSave.Click += new System.EventHandler(this.btnGraphSave_Click);
			// 
			// lblSamplingPeriodUnit
			// 
			this.lblSamplingPeriodUnit.AutoSize = true;
			this.lblSamplingPeriodUnit.Location = new System.Drawing.Point(217, 59);
			this.lblSamplingPeriodUnit.Name = "lblSamplingPeriodUnit";
			this.lblSamplingPeriodUnit.Size = new System.Drawing.Size(0, 16);
			this.lblSamplingPeriodUnit.TabIndex = 41;
			// 
			// lblSamplingPeriod
			// 
			this.lblSamplingPeriod.AutoSize = true;
			this.lblSamplingPeriod.Location = new System.Drawing.Point(6, 40);
			this.lblSamplingPeriod.Name = "lblSamplingPeriod";
			this.lblSamplingPeriod.Size = new System.Drawing.Size(72, 16);
			this.lblSamplingPeriod.TabIndex = 39;
			this.lblSamplingPeriod.Text = "表示時間";
			// 
			// btnStop
			// 
			this.btnStop.BackColor = System.Drawing.Color.GhostWhite;
            this.btnStop.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.btnStop.Location = new System.Drawing.Point(135, 123);
			this.btnStop.Margin = new System.Windows.Forms.Padding(4);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(112, 27);
			this.btnStop.TabIndex = 4;
			this.btnStop.Text = "測定停止";
			this.btnStop.UseVisualStyleBackColor = false;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnStart
			// 
			this.btnStart.BackColor = System.Drawing.Color.GhostWhite;
            this.btnStart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnStart.Location = new System.Drawing.Point(6, 123);
			this.btnStart.Margin = new System.Windows.Forms.Padding(4);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(112, 27);
			this.btnStart.TabIndex = 3;
			this.btnStart.Text = "測定開始";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// lblSamplingMSUnit
			// 
			this.lblSamplingMSUnit.AutoSize = true;
			this.lblSamplingMSUnit.Location = new System.Drawing.Point(206, 101);
			this.lblSamplingMSUnit.Name = "lblSamplingMSUnit";
			this.lblSamplingMSUnit.Size = new System.Drawing.Size(37, 16);
			this.lblSamplingMSUnit.TabIndex = 36;
			this.lblSamplingMSUnit.Text = "[ms]";
			// 
			// cmbSamplingMS
			// 
			this.cmbSamplingMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSamplingMS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmbSamplingMS.FormattingEnabled = true;
			this.cmbSamplingMS.Location = new System.Drawing.Point(111, 92);
			this.cmbSamplingMS.Name = "cmbSamplingMS";
			this.cmbSamplingMS.Size = new System.Drawing.Size(74, 24);
			this.cmbSamplingMS.TabIndex = 2;
			this.cmbSamplingMS.SelectedIndexChanged += new System.EventHandler(this.cmbSamplingMS_SelectedIndexChanged);
			// 
			// lblSamplingMS
			// 
			this.lblSamplingMS.AutoSize = true;
			this.lblSamplingMS.Location = new System.Drawing.Point(6, 100);
			this.lblSamplingMS.Name = "lblSamplingMS";
			this.lblSamplingMS.Size = new System.Drawing.Size(78, 16);
			this.lblSamplingMS.TabIndex = 34;
			this.lblSamplingMS.Text = "サンプリング";
			// 
			// tabLog
			// 
			this.tabLog.BackColor = System.Drawing.Color.SkyBlue;
			this.tabLog.Controls.Add(this.lblErr6);
			this.tabLog.Controls.Add(this.lblErr5);
			this.tabLog.Controls.Add(this.lblErr4);
			this.tabLog.Controls.Add(this.lblErr3);
			this.tabLog.Controls.Add(this.lblErr2);
			this.tabLog.Controls.Add(this.lblErr1);
			this.tabLog.Controls.Add(this.lblErrTitle);
			this.tabLog.Controls.Add(this.btnCSVSave_Log);
			this.tabLog.Controls.Add(this.btnGraphSave_Log);
			this.tabLog.Controls.Add(this.cbLog);
			this.tabLog.Controls.Add(this.label6);
			this.tabLog.Controls.Add(this.label8);
			this.tabLog.Location = new System.Drawing.Point(4, 26);
			this.tabLog.Name = "tabLog";
			this.tabLog.Padding = new System.Windows.Forms.Padding(3);
			this.tabLog.Size = new System.Drawing.Size(264, 203);
			this.tabLog.TabIndex = 1;
			this.tabLog.Text = "ログ表示   ";
			// 
			// lblErr6
			// 
			this.lblErr6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErr6.Location = new System.Drawing.Point(156, 136);
			this.lblErr6.Name = "lblErr6";
			this.lblErr6.Size = new System.Drawing.Size(100, 31);
			this.lblErr6.TabIndex = 51;
			this.lblErr6.Text = "振動";
			this.lblErr6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblErr5
			// 
			this.lblErr5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErr5.Location = new System.Drawing.Point(57, 136);
			this.lblErr5.Name = "lblErr5";
			this.lblErr5.Size = new System.Drawing.Size(100, 31);
			this.lblErr5.TabIndex = 50;
			this.lblErr5.Text = "温度";
			this.lblErr5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblErr4
			// 
			this.lblErr4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErr4.Location = new System.Drawing.Point(156, 106);
			this.lblErr4.Name = "lblErr4";
			this.lblErr4.Size = new System.Drawing.Size(100, 31);
			this.lblErr4.TabIndex = 49;
			this.lblErr4.Text = "電力下限B";
			this.lblErr4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblErr3
			// 
			this.lblErr3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErr3.Location = new System.Drawing.Point(57, 106);
			this.lblErr3.Name = "lblErr3";
			this.lblErr3.Size = new System.Drawing.Size(100, 31);
			this.lblErr3.TabIndex = 48;
			this.lblErr3.Text = "電力下限A";
			this.lblErr3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblErr2
			// 
			this.lblErr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErr2.Location = new System.Drawing.Point(156, 76);
			this.lblErr2.Name = "lblErr2";
			this.lblErr2.Size = new System.Drawing.Size(100, 31);
			this.lblErr2.TabIndex = 47;
			this.lblErr2.Text = "電力上限B";
			this.lblErr2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblErr1
			// 
			this.lblErr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErr1.Location = new System.Drawing.Point(57, 76);
			this.lblErr1.Name = "lblErr1";
			this.lblErr1.Size = new System.Drawing.Size(100, 31);
			this.lblErr1.TabIndex = 46;
			this.lblErr1.Text = "電力上限A";
			this.lblErr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblErrTitle
			// 
			this.lblErrTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblErrTitle.Location = new System.Drawing.Point(6, 76);
			this.lblErrTitle.Name = "lblErrTitle";
			this.lblErrTitle.Size = new System.Drawing.Size(53, 91);
			this.lblErrTitle.TabIndex = 45;
			this.lblErrTitle.Text = "ﾄﾘｯﾌﾟ\r\n要因";
			this.lblErrTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCSVSave_Log
			// 
			this.btnCSVSave_Log.BackColor = System.Drawing.Color.GhostWhite;
            this.btnCSVSave_Log.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCSVSave_Log.Location = new System.Drawing.Point(12, 40);
			this.btnCSVSave_Log.Margin = new System.Windows.Forms.Padding(4);
			this.btnCSVSave_Log.Name = "btnCSVSave_Log";
			this.btnCSVSave_Log.Size = new System.Drawing.Size(112, 27);
			this.btnCSVSave_Log.TabIndex = 44;
			this.btnCSVSave_Log.Text = "CSV保存";
			this.btnCSVSave_Log.UseVisualStyleBackColor = false;
			this.btnCSVSave_Log.Click += new System.EventHandler(this.btnCSVSave_Log_Click);
			// 
			// btnGraphSave_Log
			// 
			this.btnGraphSave_Log.BackColor = System.Drawing.Color.GhostWhite;
            this.btnGraphSave_Log.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnGraphSave_Log.Location = new System.Drawing.Point(141, 39);
			this.btnGraphSave_Log.Margin = new System.Windows.Forms.Padding(4);
			this.btnGraphSave_Log.Name = "btnGraphSave_Log";
			this.btnGraphSave_Log.Size = new System.Drawing.Size(112, 27);
			this.btnGraphSave_Log.TabIndex = 43;
			this.btnGraphSave_Log.Text = "画像保存";
			this.btnGraphSave_Log.UseVisualStyleBackColor = false;
			this.btnGraphSave_Log.Click += new System.EventHandler(this.btnGraphSave_Click);
			// 
			// cbLog
			// 
			this.cbLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbLog.FormattingEnabled = true;
			this.cbLog.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3"});
			this.cbLog.Location = new System.Drawing.Point(99, 3);
			this.cbLog.Name = "cbLog";
			this.cbLog.Size = new System.Drawing.Size(74, 24);
			this.cbLog.TabIndex = 40;
			this.cbLog.SelectedIndexChanged += new System.EventHandler(this.cbLog_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(85, 16);
			this.label6.TabIndex = 42;
			this.label6.Text = "ログ取得No.";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.Location = new System.Drawing.Point(179, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 12);
			this.label8.TabIndex = 41;
			this.label8.Text = "1:新-3:旧";
			// 
			// pnlSeries
			// 
			this.pnlSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlSeries.Controls.Add(this.panel4);
			this.pnlSeries.Location = new System.Drawing.Point(780, 211);
			this.pnlSeries.Name = "pnlSeries";
			this.pnlSeries.Size = new System.Drawing.Size(272, 356);
			this.pnlSeries.TabIndex = 41;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel4.Controls.Add(this.btnAllDeselect);
			this.panel4.Controls.Add(this.btnAllSelect);
			this.panel4.Controls.Add(this.chkCenter7);
			this.panel4.Controls.Add(this.chkCenter6);
			this.panel4.Controls.Add(this.chkCenter5);
			this.panel4.Controls.Add(this.chkCenter4);
			this.panel4.Controls.Add(this.chkCenter3);
			this.panel4.Controls.Add(this.chkCenter2);
			this.panel4.Controls.Add(this.chkCenter1);
			this.panel4.Controls.Add(this.chkCenter0);
			this.panel4.Controls.Add(this.label15);
			this.panel4.Controls.Add(this.lblSeriesUnit7);
			this.panel4.Controls.Add(this.lblSeriesUnit6);
			this.panel4.Controls.Add(this.lblSeriesUnit2);
			this.panel4.Controls.Add(this.lblSeriesUnit5);
			this.panel4.Controls.Add(this.lblSeriesUnit1);
			this.panel4.Controls.Add(this.lblSeriesUnit4);
			this.panel4.Controls.Add(this.lblSeriesUnit0);
			this.panel4.Controls.Add(this.lblSeriesUnit3);
			this.panel4.Controls.Add(this.cmbSeries2);
			this.panel4.Controls.Add(this.cmbSeries7);
			this.panel4.Controls.Add(this.cmbSeries1);
			this.panel4.Controls.Add(this.cmbSeries6);
			this.panel4.Controls.Add(this.cmbSeries0);
			this.panel4.Controls.Add(this.cmbSeries5);
			this.panel4.Controls.Add(this.btnSeries2);
			this.panel4.Controls.Add(this.cmbSeries4);
			this.panel4.Controls.Add(this.btnSeries1);
			this.panel4.Controls.Add(this.cmbSeries3);
			this.panel4.Controls.Add(this.btnSeries0);
			this.panel4.Controls.Add(this.btnSeries7);
			this.panel4.Controls.Add(this.btnSeries3);
			this.panel4.Controls.Add(this.btnSeries6);
			this.panel4.Controls.Add(this.btnSeries4);
			this.panel4.Controls.Add(this.btnSeries5);
			this.panel4.Location = new System.Drawing.Point(0, 31);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(269, 284);
			this.panel4.TabIndex = 0;
			// 
			// btnAllDeselect
			// 
			this.btnAllDeselect.BackColor = System.Drawing.Color.GhostWhite;
            this.btnAllDeselect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnAllDeselect.Location = new System.Drawing.Point(143, 8);
			this.btnAllDeselect.Margin = new System.Windows.Forms.Padding(4);
			this.btnAllDeselect.Name = "btnAllDeselect";
			this.btnAllDeselect.Size = new System.Drawing.Size(112, 27);
			this.btnAllDeselect.TabIndex = 76;
			this.btnAllDeselect.Text = "すべて非表示";
			this.btnAllDeselect.UseVisualStyleBackColor = false;
			this.btnAllDeselect.Click += new System.EventHandler(this.btnAllDeselect_Click);
			// 
			// btnAllSelect
			// 
			this.btnAllSelect.BackColor = System.Drawing.Color.GhostWhite;
            this.btnAllSelect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnAllSelect.Location = new System.Drawing.Point(14, 8);
			this.btnAllSelect.Margin = new System.Windows.Forms.Padding(4);
			this.btnAllSelect.Name = "btnAllSelect";
			this.btnAllSelect.Size = new System.Drawing.Size(112, 27);
			this.btnAllSelect.TabIndex = 76;
			this.btnAllSelect.Text = "すべて表示";
			this.btnAllSelect.UseVisualStyleBackColor = false;
			this.btnAllSelect.Click += new System.EventHandler(this.btnAllSelect_Click);
			// 
			// chkCenter7
			// 
			this.chkCenter7.AutoSize = true;
			this.chkCenter7.Location = new System.Drawing.Point(279, 246);
			this.chkCenter7.Name = "chkCenter7";
			this.chkCenter7.Size = new System.Drawing.Size(15, 14);
			this.chkCenter7.TabIndex = 75;
			this.chkCenter7.UseVisualStyleBackColor = true;
			this.chkCenter7.Visible = false;
			this.chkCenter7.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter6
			// 
			this.chkCenter6.AutoSize = true;
			this.chkCenter6.Location = new System.Drawing.Point(279, 216);
			this.chkCenter6.Name = "chkCenter6";
			this.chkCenter6.Size = new System.Drawing.Size(15, 14);
			this.chkCenter6.TabIndex = 74;
			this.chkCenter6.UseVisualStyleBackColor = true;
			this.chkCenter6.Visible = false;
			this.chkCenter6.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter5
			// 
			this.chkCenter5.AutoSize = true;
			this.chkCenter5.Location = new System.Drawing.Point(279, 186);
			this.chkCenter5.Name = "chkCenter5";
			this.chkCenter5.Size = new System.Drawing.Size(15, 14);
			this.chkCenter5.TabIndex = 73;
			this.chkCenter5.UseVisualStyleBackColor = true;
			this.chkCenter5.Visible = false;
			this.chkCenter5.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter4
			// 
			this.chkCenter4.AutoSize = true;
			this.chkCenter4.Location = new System.Drawing.Point(279, 158);
			this.chkCenter4.Name = "chkCenter4";
			this.chkCenter4.Size = new System.Drawing.Size(15, 14);
			this.chkCenter4.TabIndex = 72;
			this.chkCenter4.UseVisualStyleBackColor = true;
			this.chkCenter4.Visible = false;
			this.chkCenter4.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter3
			// 
			this.chkCenter3.AutoSize = true;
			this.chkCenter3.Location = new System.Drawing.Point(279, 130);
			this.chkCenter3.Name = "chkCenter3";
			this.chkCenter3.Size = new System.Drawing.Size(15, 14);
			this.chkCenter3.TabIndex = 71;
			this.chkCenter3.UseVisualStyleBackColor = true;
			this.chkCenter3.Visible = false;
			this.chkCenter3.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter2
			// 
			this.chkCenter2.AutoSize = true;
			this.chkCenter2.Location = new System.Drawing.Point(279, 99);
			this.chkCenter2.Name = "chkCenter2";
			this.chkCenter2.Size = new System.Drawing.Size(15, 14);
			this.chkCenter2.TabIndex = 70;
			this.chkCenter2.UseVisualStyleBackColor = true;
			this.chkCenter2.Visible = false;
			this.chkCenter2.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter1
			// 
			this.chkCenter1.AutoSize = true;
			this.chkCenter1.Location = new System.Drawing.Point(279, 70);
			this.chkCenter1.Name = "chkCenter1";
			this.chkCenter1.Size = new System.Drawing.Size(15, 14);
			this.chkCenter1.TabIndex = 69;
			this.chkCenter1.UseVisualStyleBackColor = true;
			this.chkCenter1.Visible = false;
			this.chkCenter1.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// chkCenter0
			// 
			this.chkCenter0.AutoSize = true;
			this.chkCenter0.Location = new System.Drawing.Point(279, 39);
			this.chkCenter0.Name = "chkCenter0";
			this.chkCenter0.Size = new System.Drawing.Size(15, 14);
			this.chkCenter0.TabIndex = 68;
			this.chkCenter0.UseVisualStyleBackColor = true;
			this.chkCenter0.Visible = false;
			this.chkCenter0.CheckedChanged += new System.EventHandler(this.chkGraphCenter_CheckedChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.Location = new System.Drawing.Point(264, 11);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(54, 12);
			this.label15.TabIndex = 67;
			this.label15.Text = "0を中央へ";
			this.label15.Visible = false;
			// 
			// lblSeriesUnit7
			// 
			this.lblSeriesUnit7.AutoSize = true;
            this.lblSeriesUnit7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit7.Location = new System.Drawing.Point(202, 258);
			this.lblSeriesUnit7.Name = "lblSeriesUnit7";
			this.lblSeriesUnit7.Size = new System.Drawing.Size(58, 12);
			this.lblSeriesUnit7.TabIndex = 66;
			this.lblSeriesUnit7.Text = "[m/s²/div]";
			// 
			// lblSeriesUnit6
			// 
			this.lblSeriesUnit6.AutoSize = true;
            this.lblSeriesUnit6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit6.Location = new System.Drawing.Point(202, 228);
			this.lblSeriesUnit6.Name = "lblSeriesUnit6";
			this.lblSeriesUnit6.Size = new System.Drawing.Size(58, 12);
			this.lblSeriesUnit6.TabIndex = 65;
			this.lblSeriesUnit6.Text = "[m/s²/div]";
			// 
			// lblSeriesUnit2
			// 
			this.lblSeriesUnit2.AutoSize = true;
            this.lblSeriesUnit2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit2.Location = new System.Drawing.Point(202, 112);
			this.lblSeriesUnit2.Name = "lblSeriesUnit2";
			this.lblSeriesUnit2.Size = new System.Drawing.Size(43, 12);
			this.lblSeriesUnit2.TabIndex = 55;
			this.lblSeriesUnit2.Text = "[W/div]";
			// 
			// lblSeriesUnit5
			// 
			this.lblSeriesUnit5.AutoSize = true;
            this.lblSeriesUnit5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit5.Location = new System.Drawing.Point(202, 200);
			this.lblSeriesUnit5.Name = "lblSeriesUnit5";
			this.lblSeriesUnit5.Size = new System.Drawing.Size(58, 12);
			this.lblSeriesUnit5.TabIndex = 64;
			this.lblSeriesUnit5.Text = "[m/s²/div]";
			// 
			// lblSeriesUnit1
			// 
			this.lblSeriesUnit1.AutoSize = true;
            this.lblSeriesUnit1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit1.Location = new System.Drawing.Point(202, 83);
			this.lblSeriesUnit1.Name = "lblSeriesUnit1";
			this.lblSeriesUnit1.Size = new System.Drawing.Size(42, 12);
			this.lblSeriesUnit1.TabIndex = 54;
			this.lblSeriesUnit1.Text = "[A/div]";
			// 
			// lblSeriesUnit4
			// 
			this.lblSeriesUnit4.AutoSize = true;
            this.lblSeriesUnit4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit4.Location = new System.Drawing.Point(202, 170);
			this.lblSeriesUnit4.Name = "lblSeriesUnit4";
			this.lblSeriesUnit4.Size = new System.Drawing.Size(46, 12);
			this.lblSeriesUnit4.TabIndex = 63;
			this.lblSeriesUnit4.Text = "[℃/div]";
			// 
			// lblSeriesUnit0
			// 
			this.lblSeriesUnit0.AutoSize = true;
            this.lblSeriesUnit0.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit0.Location = new System.Drawing.Point(202, 54);
			this.lblSeriesUnit0.Name = "lblSeriesUnit0";
			this.lblSeriesUnit0.Size = new System.Drawing.Size(42, 12);
			this.lblSeriesUnit0.TabIndex = 53;
			this.lblSeriesUnit0.Text = "[V/div]";
			// 
			// lblSeriesUnit3
			// 
			this.lblSeriesUnit3.AutoSize = true;
            this.lblSeriesUnit3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSeriesUnit3.Location = new System.Drawing.Point(202, 142);
			this.lblSeriesUnit3.Name = "lblSeriesUnit3";
			this.lblSeriesUnit3.Size = new System.Drawing.Size(59, 12);
			this.lblSeriesUnit3.TabIndex = 62;
			this.lblSeriesUnit3.Text = "[N・ｍ/div]";
			// 
			// cmbSeries2
			// 
			this.cmbSeries2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries2.FormattingEnabled = true;
			this.cmbSeries2.Location = new System.Drawing.Point(128, 104);
			this.cmbSeries2.Name = "cmbSeries2";
			this.cmbSeries2.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries2.TabIndex = 8;
			this.cmbSeries2.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// cmbSeries7
			// 
			this.cmbSeries7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries7.FormattingEnabled = true;
			this.cmbSeries7.Location = new System.Drawing.Point(128, 250);
			this.cmbSeries7.Name = "cmbSeries7";
			this.cmbSeries7.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries7.TabIndex = 18;
			this.cmbSeries7.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// cmbSeries1
			// 
			this.cmbSeries1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries1.FormattingEnabled = true;
			this.cmbSeries1.Location = new System.Drawing.Point(128, 75);
			this.cmbSeries1.Name = "cmbSeries1";
			this.cmbSeries1.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries1.TabIndex = 6;
			this.cmbSeries1.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// cmbSeries6
			// 
			this.cmbSeries6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries6.FormattingEnabled = true;
			this.cmbSeries6.Location = new System.Drawing.Point(128, 221);
			this.cmbSeries6.Name = "cmbSeries6";
			this.cmbSeries6.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries6.TabIndex = 16;
			this.cmbSeries6.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// cmbSeries0
			// 
			this.cmbSeries0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries0.FormattingEnabled = true;
			this.cmbSeries0.Location = new System.Drawing.Point(128, 46);
			this.cmbSeries0.Name = "cmbSeries0";
			this.cmbSeries0.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries0.TabIndex = 4;
			this.cmbSeries0.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// cmbSeries5
			// 
			this.cmbSeries5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries5.FormattingEnabled = true;
			this.cmbSeries5.Location = new System.Drawing.Point(128, 192);
			this.cmbSeries5.Name = "cmbSeries5";
			this.cmbSeries5.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries5.TabIndex = 14;
			this.cmbSeries5.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// btnSeries2
			// 
			this.btnSeries2.BackColor = System.Drawing.Color.White;
			this.btnSeries2.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries2.Image")));
			this.btnSeries2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries2.Location = new System.Drawing.Point(5, 100);
			this.btnSeries2.Name = "btnSeries2";
			this.btnSeries2.Size = new System.Drawing.Size(120, 30);
			this.btnSeries2.TabIndex = 7;
			this.btnSeries2.Text = "電力";
			this.btnSeries2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries2.UseVisualStyleBackColor = false;
			this.btnSeries2.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// cmbSeries4
			// 
			this.cmbSeries4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries4.FormattingEnabled = true;
			this.cmbSeries4.Location = new System.Drawing.Point(128, 163);
			this.cmbSeries4.Name = "cmbSeries4";
			this.cmbSeries4.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries4.TabIndex = 12;
			this.cmbSeries4.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// btnSeries1
			// 
			this.btnSeries1.BackColor = System.Drawing.Color.White;
			this.btnSeries1.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries1.Image")));
			this.btnSeries1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries1.Location = new System.Drawing.Point(5, 71);
			this.btnSeries1.Name = "btnSeries1";
			this.btnSeries1.Size = new System.Drawing.Size(120, 30);
			this.btnSeries1.TabIndex = 5;
			this.btnSeries1.Text = "電流";
			this.btnSeries1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries1.UseVisualStyleBackColor = false;
			this.btnSeries1.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// cmbSeries3
			// 
			this.cmbSeries3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeries3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbSeries3.FormattingEnabled = true;
			this.cmbSeries3.Location = new System.Drawing.Point(128, 134);
			this.cmbSeries3.Name = "cmbSeries3";
			this.cmbSeries3.Size = new System.Drawing.Size(73, 24);
			this.cmbSeries3.TabIndex = 10;
			this.cmbSeries3.SelectedIndexChanged += new System.EventHandler(this.cmbSeries_SelectedIndexChanged);
			// 
			// btnSeries0
			// 
			this.btnSeries0.BackColor = System.Drawing.Color.White;
			this.btnSeries0.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries0.Image")));
			this.btnSeries0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries0.Location = new System.Drawing.Point(5, 42);
			this.btnSeries0.Name = "btnSeries0";
			this.btnSeries0.Size = new System.Drawing.Size(120, 30);
			this.btnSeries0.TabIndex = 3;
			this.btnSeries0.Text = "電圧";
			this.btnSeries0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries0.UseVisualStyleBackColor = false;
			this.btnSeries0.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// btnSeries7
			// 
			this.btnSeries7.BackColor = System.Drawing.Color.White;
			this.btnSeries7.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries7.Image")));
			this.btnSeries7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries7.Location = new System.Drawing.Point(6, 246);
			this.btnSeries7.Name = "btnSeries7";
			this.btnSeries7.Size = new System.Drawing.Size(120, 30);
			this.btnSeries7.TabIndex = 17;
			this.btnSeries7.Text = "加速度Z軸";
			this.btnSeries7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries7.UseVisualStyleBackColor = false;
			this.btnSeries7.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// btnSeries3
			// 
			this.btnSeries3.BackColor = System.Drawing.Color.White;
			this.btnSeries3.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries3.Image")));
			this.btnSeries3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries3.Location = new System.Drawing.Point(6, 130);
			this.btnSeries3.Name = "btnSeries3";
			this.btnSeries3.Size = new System.Drawing.Size(120, 30);
			this.btnSeries3.TabIndex = 9;
			this.btnSeries3.Text = "トルク";
			this.btnSeries3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries3.UseVisualStyleBackColor = false;
			this.btnSeries3.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// btnSeries6
			// 
			this.btnSeries6.BackColor = System.Drawing.Color.White;
			this.btnSeries6.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries6.Image")));
			this.btnSeries6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries6.Location = new System.Drawing.Point(6, 217);
			this.btnSeries6.Name = "btnSeries6";
			this.btnSeries6.Size = new System.Drawing.Size(120, 30);
			this.btnSeries6.TabIndex = 15;
			this.btnSeries6.Text = "加速度Y軸";
			this.btnSeries6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries6.UseVisualStyleBackColor = false;
			this.btnSeries6.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// btnSeries4
			// 
			this.btnSeries4.BackColor = System.Drawing.Color.White;
			this.btnSeries4.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries4.Image")));
			this.btnSeries4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries4.Location = new System.Drawing.Point(6, 159);
			this.btnSeries4.Name = "btnSeries4";
			this.btnSeries4.Size = new System.Drawing.Size(120, 30);
			this.btnSeries4.TabIndex = 11;
			this.btnSeries4.Text = "温度";
			this.btnSeries4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries4.UseVisualStyleBackColor = false;
			this.btnSeries4.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// btnSeries5
			// 
			this.btnSeries5.BackColor = System.Drawing.Color.White;
			this.btnSeries5.Image = ((System.Drawing.Image)(resources.GetObject("btnSeries5.Image")));
			this.btnSeries5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeries5.Location = new System.Drawing.Point(6, 188);
			this.btnSeries5.Name = "btnSeries5";
			this.btnSeries5.Size = new System.Drawing.Size(120, 30);
			this.btnSeries5.TabIndex = 13;
			this.btnSeries5.Text = "加速度X軸";
			this.btnSeries5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeries5.UseVisualStyleBackColor = false;
			this.btnSeries5.Click += new System.EventHandler(this.btnSeries_Click);
			// 
			// chartAnalog
			// 
			this.chartAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.chartAnalog.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.None;
			chartArea1.AlignmentOrientation = ((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations)((System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Vertical | System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal)));
			chartArea1.AxisX.Interval = 10D;
			chartArea1.AxisX.IsMarginVisible = false;
			chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
			chartArea1.AxisX.Maximum = 100D;
			chartArea1.AxisX.Minimum = 0D;
			chartArea1.AxisX.MinorTickMark.Interval = 100D;
			chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DarkRed;
			chartArea1.AxisX2.Interval = 10D;
			chartArea1.AxisX2.Maximum = 200D;
			chartArea1.AxisX2.Minimum = 0D;
			chartArea1.AxisY.Interval = 100D;
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY.MajorGrid.Interval = 10D;
			chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
			chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DarkRed;
			chartArea1.AxisY.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			chartArea1.AxisY.Maximum = 100D;
			chartArea1.AxisY.Minimum = 0D;
			chartArea1.AxisY.MinorGrid.Interval = 50D;
			chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.MistyRose;
			chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Tomato;
			chartArea1.AxisY.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;
			chartArea1.BackColor = System.Drawing.Color.Transparent;
			chartArea1.BorderColor = System.Drawing.Color.White;
			chartArea1.Name = "ChartArea1";
			chartArea1.Position.Auto = false;
			chartArea1.Position.Height = 85F;
			chartArea1.Position.Width = 100F;
			chartArea1.Position.Y = 15F;
			this.chartAnalog.ChartAreas.Add(chartArea1);
			this.chartAnalog.IsSoftShadows = false;
			legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
			legend1.MaximumAutoSize = 100F;
			legend1.Name = "Legend1";
			legend1.Position.Auto = false;
			legend1.Position.Height = 10F;
			legend1.Position.Width = 100F;
			legend1.Position.Y = 3F;
			legend1.TitleAlignment = System.Drawing.StringAlignment.Near;
			this.chartAnalog.Legends.Add(legend1);
			this.chartAnalog.Location = new System.Drawing.Point(4, 5);
			this.chartAnalog.Margin = new System.Windows.Forms.Padding(4);
			this.chartAnalog.Name = "chartAnalog";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.LabelToolTip = "#VALX,#VAL";
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Transparent;
			this.chartAnalog.Series.Add(series1);
			this.chartAnalog.Size = new System.Drawing.Size(769, 554);
			this.chartAnalog.TabIndex = 25;
			this.chartAnalog.Text = "chart1";
			// 
			// btnConnect
			// 
			this.btnConnect.BackColor = System.Drawing.Color.GhostWhite;
			this.btnConnect.Location = new System.Drawing.Point(192, 46);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(108, 27);
			this.btnConnect.TabIndex = 4;
			this.btnConnect.Text = "接続";
			this.btnConnect.UseVisualStyleBackColor = false;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 53);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(107, 16);
			this.label10.TabIndex = 5;
			this.label10.Text = "スレーブ番号";
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.Controls.Add(this.btnPwdChange);
			this.panel3.Controls.Add(this.cbPwdShow);
			this.panel3.Controls.Add(this.txtPwd);
			this.panel3.Controls.Add(this.lblLoginMode);
			this.panel3.Controls.Add(this.btnLogin);
			this.panel3.Location = new System.Drawing.Point(1093, 7);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(272, 110);
			this.panel3.TabIndex = 6;
			// 
			// btnPwdChange
			// 
			this.btnPwdChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPwdChange.BackColor = System.Drawing.Color.GhostWhite;
			this.btnPwdChange.Location = new System.Drawing.Point(130, 75);
			this.btnPwdChange.Name = "btnPwdChange";
			this.btnPwdChange.Size = new System.Drawing.Size(135, 26);
			this.btnPwdChange.TabIndex = 47;
			this.btnPwdChange.Text = "パスワードを変更";
			this.btnPwdChange.UseVisualStyleBackColor = false;
			this.btnPwdChange.Visible = false;
			this.btnPwdChange.Click += new System.EventHandler(this.btnPwdChange_Click);
			// 
			// cbPwdShow
			// 
			this.cbPwdShow.AutoSize = true;
            this.cbPwdShow.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cbPwdShow.Location = new System.Drawing.Point(154, 42);
			this.cbPwdShow.Name = "cbPwdShow";
			this.cbPwdShow.Size = new System.Drawing.Size(113, 17);
			this.cbPwdShow.TabIndex = 46;
			this.cbPwdShow.Text = "パスワードを表示";
			this.cbPwdShow.UseVisualStyleBackColor = true;
			this.cbPwdShow.Visible = false;
			this.cbPwdShow.CheckedChanged += new System.EventHandler(this.cbPwdShow_CheckedChanged);
			// 
			// txtPwd
			// 
			this.txtPwd.Location = new System.Drawing.Point(3, 38);
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.PasswordChar = '*';
			this.txtPwd.ReadOnly = true;
			this.txtPwd.Size = new System.Drawing.Size(148, 23);
			this.txtPwd.TabIndex = 45;
			this.txtPwd.TabStop = false;
			this.txtPwd.Text = "0123456789012345";
			this.txtPwd.Visible = false;
			// 
			// lblLoginMode
			// 
			this.lblLoginMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLoginMode.BackColor = System.Drawing.SystemColors.Control;
            this.lblLoginMode.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLoginMode.Location = new System.Drawing.Point(145, 6);
			this.lblLoginMode.Name = "lblLoginMode";
			this.lblLoginMode.Size = new System.Drawing.Size(112, 24);
			this.lblLoginMode.TabIndex = 44;
			this.lblLoginMode.Text = "マスターログイン中";
			this.lblLoginMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnLogin
			// 
			this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLogin.BackColor = System.Drawing.Color.GhostWhite;
			this.btnLogin.Location = new System.Drawing.Point(8, 75);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(107, 26);
			this.btnLogin.TabIndex = 1;
			this.btnLogin.Text = "ログイン";
			this.btnLogin.UseVisualStyleBackColor = false;
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// lblConStatus
			// 
			this.lblConStatus.BackColor = System.Drawing.Color.GhostWhite;
			this.lblConStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblConStatus.Location = new System.Drawing.Point(192, 16);
			this.lblConStatus.Name = "lblConStatus";
			this.lblConStatus.Size = new System.Drawing.Size(108, 24);
			this.lblConStatus.TabIndex = 45;
			this.lblConStatus.Text = "未接続";
			this.lblConStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(13, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 20);
			this.label3.TabIndex = 3;
			this.label3.Text = "COMポート";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnWriteErrCount);
			this.panel1.Controls.Add(this.btnMFGNameSave);
			this.panel1.Controls.Add(this.txtMFGName);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.btnWriteMFGNo);
			this.panel1.Controls.Add(this.btnWriteProductCode);
			this.panel1.Controls.Add(this.txtVersion);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.txtMFGNo);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.txtProductCd);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.txtDbgErrCode);
			this.panel1.Controls.Add(this.btnErrDbg);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.txtErrCount);
			this.panel1.Controls.Add(this.lblErrCount);
			this.panel1.Controls.Add(this.txtPowerCycle);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.txtReduction);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.btnResetErr);
			this.panel1.Controls.Add(this.btnClearLog);
			this.panel1.Controls.Add(this.txtType);
			this.panel1.Controls.Add(this.btnClearErrCnt);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.btnOff);
			this.panel1.Controls.Add(this.btnOn);
			this.panel1.Location = new System.Drawing.Point(312, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(774, 108);
			this.panel1.TabIndex = 5;
			// 
			// btnWriteErrCount
			// 
			this.btnWriteErrCount.BackColor = System.Drawing.Color.GhostWhite;
			this.btnWriteErrCount.Location = new System.Drawing.Point(577, 73);
			this.btnWriteErrCount.Name = "btnWriteErrCount";
			this.btnWriteErrCount.Size = new System.Drawing.Size(60, 27);
			this.btnWriteErrCount.TabIndex = 66;
			this.btnWriteErrCount.Text = "書込";
			this.btnWriteErrCount.UseVisualStyleBackColor = false;
			this.btnWriteErrCount.Visible = false;
			this.btnWriteErrCount.Click += new System.EventHandler(this.btnWriteErrCount_Click);
			// 
			// btnMFGNameSave
			// 
			this.btnMFGNameSave.BackColor = System.Drawing.Color.GhostWhite;
			this.btnMFGNameSave.Location = new System.Drawing.Point(662, 38);
			this.btnMFGNameSave.Name = "btnMFGNameSave";
			this.btnMFGNameSave.Size = new System.Drawing.Size(60, 27);
			this.btnMFGNameSave.TabIndex = 65;
			this.btnMFGNameSave.Text = "書込";
			this.btnMFGNameSave.UseVisualStyleBackColor = false;
			this.btnMFGNameSave.Click += new System.EventHandler(this.btnMFGNameSave_Click);
			// 
			// txtMFGName
			// 
			this.txtMFGName.Location = new System.Drawing.Point(505, 38);
			this.txtMFGName.Name = "txtMFGName";
			this.txtMFGName.Size = new System.Drawing.Size(151, 23);
			this.txtMFGName.TabIndex = 63;
			this.txtMFGName.TabStop = false;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(434, 43);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(84, 20);
			this.label13.TabIndex = 64;
			this.label13.Text = "MFG名称";
			// 
			// btnWriteMFGNo
			// 
			this.btnWriteMFGNo.BackColor = System.Drawing.Color.GhostWhite;
			this.btnWriteMFGNo.Location = new System.Drawing.Point(366, 39);
			this.btnWriteMFGNo.Name = "btnWriteMFGNo";
			this.btnWriteMFGNo.Size = new System.Drawing.Size(60, 27);
			this.btnWriteMFGNo.TabIndex = 62;
			this.btnWriteMFGNo.Text = "書込";
			this.btnWriteMFGNo.UseVisualStyleBackColor = false;
			this.btnWriteMFGNo.Visible = false;
			this.btnWriteMFGNo.Click += new System.EventHandler(this.btnWriteMFGNo_Click);
			// 
			// btnWriteProductCode
			// 
			this.btnWriteProductCode.BackColor = System.Drawing.Color.GhostWhite;
			this.btnWriteProductCode.Location = new System.Drawing.Point(132, 40);
			this.btnWriteProductCode.Name = "btnWriteProductCode";
			this.btnWriteProductCode.Size = new System.Drawing.Size(60, 27);
			this.btnWriteProductCode.TabIndex = 61;
			this.btnWriteProductCode.Text = "書込";
			this.btnWriteProductCode.UseVisualStyleBackColor = false;
			this.btnWriteProductCode.Visible = false;
			this.btnWriteProductCode.Click += new System.EventHandler(this.btnWriteProductCode_Click);
			// 
			// txtVersion
			// 
			this.txtVersion.Location = new System.Drawing.Point(560, 9);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.ReadOnly = true;
			this.txtVersion.Size = new System.Drawing.Size(98, 23);
			this.txtVersion.TabIndex = 42;
			this.txtVersion.TabStop = false;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(493, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 20);
			this.label9.TabIndex = 43;
			this.label9.Text = "ユニット";
			// 
			// txtMFGNo
			// 
			this.txtMFGNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMFGNo.Location = new System.Drawing.Point(273, 40);
			this.txtMFGNo.MaxLength = 10;
			this.txtMFGNo.Name = "txtMFGNo";
			this.txtMFGNo.ReadOnly = true;
			this.txtMFGNo.Size = new System.Drawing.Size(87, 23);
			this.txtMFGNo.TabIndex = 2;
			this.txtMFGNo.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(202, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(84, 20);
			this.label5.TabIndex = 3;
			this.label5.Text = "MFG番号";
			// 
			// txtProductCd
			// 
			this.txtProductCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtProductCd.Location = new System.Drawing.Point(75, 41);
			this.txtProductCd.MaxLength = 3;
			this.txtProductCd.Name = "txtProductCd";
			this.txtProductCd.ReadOnly = true;
			this.txtProductCd.Size = new System.Drawing.Size(51, 23);
			this.txtProductCd.TabIndex = 0;
			this.txtProductCd.TabStop = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(2, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 20);
			this.label4.TabIndex = 1;
			this.label4.Text = "製品コード";
			// 
			// txtDbgErrCode
			// 
			this.txtDbgErrCode.Location = new System.Drawing.Point(728, 36);
			this.txtDbgErrCode.MaxLength = 2;
			this.txtDbgErrCode.Name = "txtDbgErrCode";
			this.txtDbgErrCode.Size = new System.Drawing.Size(43, 23);
			this.txtDbgErrCode.TabIndex = 60;
			this.txtDbgErrCode.Visible = false;
			// 
			// btnErrDbg
			// 
			this.btnErrDbg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnErrDbg.BackColor = System.Drawing.Color.GhostWhite;
			this.btnErrDbg.Location = new System.Drawing.Point(664, 8);
			this.btnErrDbg.Name = "btnErrDbg";
			this.btnErrDbg.Size = new System.Drawing.Size(90, 27);
			this.btnErrDbg.TabIndex = 58;
			this.btnErrDbg.Text = "ﾄﾘｯﾌﾟ停止";
			this.btnErrDbg.UseVisualStyleBackColor = false;
			this.btnErrDbg.Visible = false;
			this.btnErrDbg.Click += new System.EventHandler(this.btnErrDbg_Click);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(443, 14);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 20);
			this.label14.TabIndex = 57;
			this.label14.Text = "[Hz]";
			// 
			// txtErrCount
			// 
			this.txtErrCount.Location = new System.Drawing.Point(512, 76);
			this.txtErrCount.MaxLength = 5;
			this.txtErrCount.Name = "txtErrCount";
			this.txtErrCount.ReadOnly = true;
			this.txtErrCount.Size = new System.Drawing.Size(63, 23);
			this.txtErrCount.TabIndex = 10;
			this.txtErrCount.TabStop = false;
			this.txtErrCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
            // lblErrCount
            // 
            this.lblErrCount.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblErrCount.Location = new System.Drawing.Point(417, 80);
			this.lblErrCount.Name = "lblErrCount";
			this.lblErrCount.Size = new System.Drawing.Size(93, 20);
			this.lblErrCount.TabIndex = 55;
			this.lblErrCount.Text = "真)ﾄﾘｯﾌﾟ回数";
			// 
			// txtPowerCycle
			// 
			this.txtPowerCycle.Location = new System.Drawing.Point(383, 9);
			this.txtPowerCycle.Name = "txtPowerCycle";
			this.txtPowerCycle.ReadOnly = true;
			this.txtPowerCycle.Size = new System.Drawing.Size(59, 23);
			this.txtPowerCycle.TabIndex = 54;
			this.txtPowerCycle.TabStop = false;
			this.txtPowerCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(294, 14);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(93, 20);
			this.label12.TabIndex = 53;
			this.label12.Text = "電源周波数";
			// 
			// txtReduction
			// 
			this.txtReduction.Location = new System.Drawing.Point(238, 9);
			this.txtReduction.Name = "txtReduction";
			this.txtReduction.ReadOnly = true;
			this.txtReduction.Size = new System.Drawing.Size(51, 23);
			this.txtReduction.TabIndex = 52;
			this.txtReduction.TabStop = false;
			this.txtReduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(182, 14);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(107, 16);
			this.label11.TabIndex = 51;
			this.label11.Text = "減速比";
			// 
			// btnResetErr
			// 
			this.btnResetErr.BackColor = System.Drawing.Color.GhostWhite;
			this.btnResetErr.Location = new System.Drawing.Point(171, 75);
			this.btnResetErr.Name = "btnResetErr";
			this.btnResetErr.Size = new System.Drawing.Size(116, 27);
			this.btnResetErr.TabIndex = 8;
			this.btnResetErr.Text = "ﾄﾘｯﾌﾟ状態解除";
			this.btnResetErr.UseVisualStyleBackColor = false;
			this.btnResetErr.Click += new System.EventHandler(this.btnResetErr_Click);
			// 
			// btnClearLog
			// 
			this.btnClearLog.BackColor = System.Drawing.Color.GhostWhite;
			this.btnClearLog.Location = new System.Drawing.Point(651, 75);
			this.btnClearLog.Name = "btnClearLog";
			this.btnClearLog.Size = new System.Drawing.Size(116, 27);
			this.btnClearLog.TabIndex = 11;
			this.btnClearLog.Text = "ログデータクリア";
			this.btnClearLog.UseVisualStyleBackColor = false;
			this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
			// 
			// txtType
			// 
			this.txtType.Location = new System.Drawing.Point(76, 9);
			this.txtType.Name = "txtType";
			this.txtType.ReadOnly = true;
			this.txtType.Size = new System.Drawing.Size(98, 23);
			this.txtType.TabIndex = 48;
			this.txtType.TabStop = false;
			// 
			// btnClearErrCnt
			// 
			this.btnClearErrCnt.BackColor = System.Drawing.Color.GhostWhite;
			this.btnClearErrCnt.Location = new System.Drawing.Point(290, 75);
			this.btnClearErrCnt.Name = "btnClearErrCnt";
			this.btnClearErrCnt.Size = new System.Drawing.Size(116, 27);
			this.btnClearErrCnt.TabIndex = 9;
			this.btnClearErrCnt.Text = "ﾄﾘｯﾌﾟ回数クリア";
			this.btnClearErrCnt.UseVisualStyleBackColor = false;
			this.btnClearErrCnt.Click += new System.EventHandler(this.btnClearErrCnt_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(33, 14);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(107, 16);
			this.label7.TabIndex = 47;
			this.label7.Text = "形番";
			// 
			// btnOff
			// 
			this.btnOff.BackColor = System.Drawing.Color.GhostWhite;
			this.btnOff.Location = new System.Drawing.Point(89, 75);
			this.btnOff.Name = "btnOff";
			this.btnOff.Size = new System.Drawing.Size(75, 27);
			this.btnOff.TabIndex = 7;
			this.btnOff.Text = "停止";
			this.btnOff.UseVisualStyleBackColor = false;
			this.btnOff.Click += new System.EventHandler(this.btnOff_Click);
			// 
			// btnOn
			// 
			this.btnOn.BackColor = System.Drawing.Color.GhostWhite;
			this.btnOn.Location = new System.Drawing.Point(3, 75);
			this.btnOn.Name = "btnOn";
			this.btnOn.Size = new System.Drawing.Size(84, 27);
			this.btnOn.TabIndex = 6;
			this.btnOn.Text = "起動";
			this.btnOn.UseVisualStyleBackColor = false;
			this.btnOn.Click += new System.EventHandler(this.btnOn_Click);
			// 
			// pnlSettings
			// 
			this.pnlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.pnlSettings.BackColor = System.Drawing.Color.MintCream;
			this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSettings.Controls.Add(this.lblSettingValue4_3);
			this.pnlSettings.Controls.Add(this.lblSettingName4_3);
			this.pnlSettings.Controls.Add(this.label46);
			this.pnlSettings.Controls.Add(this.lblSettingName4_1);
			this.pnlSettings.Controls.Add(this.lblSettingName4_2);
			this.pnlSettings.Controls.Add(this.lblSettingValue4_2);
			this.pnlSettings.Controls.Add(this.lblSettingName4);
			this.pnlSettings.Controls.Add(this.label51);
			this.pnlSettings.Controls.Add(this.label52);
			this.pnlSettings.Controls.Add(this.lblSettingValue3_3);
			this.pnlSettings.Controls.Add(this.lblSettingName3_3);
			this.pnlSettings.Controls.Add(this.label28);
			this.pnlSettings.Controls.Add(this.lblSettingName3_1);
			this.pnlSettings.Controls.Add(this.lblSettingName3_2);
			this.pnlSettings.Controls.Add(this.lblSettingValue3_2);
			this.pnlSettings.Controls.Add(this.lblSettingName3);
			this.pnlSettings.Controls.Add(this.label45);
			this.pnlSettings.Controls.Add(this.lblSettingValue4);
			this.pnlSettings.Controls.Add(this.lblSettingValue3);
			this.pnlSettings.Controls.Add(this.label20);
			this.pnlSettings.Controls.Add(this.lblSettingName2_3);
			this.pnlSettings.Controls.Add(this.lblSettingValue2_3);
			this.pnlSettings.Controls.Add(this.label31);
			this.pnlSettings.Controls.Add(this.lblSettingName2_1);
			this.pnlSettings.Controls.Add(this.label35);
			this.pnlSettings.Controls.Add(this.lblSettingName2_2);
			this.pnlSettings.Controls.Add(this.lblSettingValue2_2);
			this.pnlSettings.Controls.Add(this.lblSettingName2);
			this.pnlSettings.Controls.Add(this.label41);
			this.pnlSettings.Controls.Add(this.lblSettingName1_3);
			this.pnlSettings.Controls.Add(this.lblSettingValue1_3);
			this.pnlSettings.Controls.Add(this.label29);
			this.pnlSettings.Controls.Add(this.lblSettingName1_1);
			this.pnlSettings.Controls.Add(this.lblSettingValue1);
			this.pnlSettings.Controls.Add(this.label24);
			this.pnlSettings.Controls.Add(this.lblSettingName1_2);
			this.pnlSettings.Controls.Add(this.label2);
			this.pnlSettings.Controls.Add(this.label1);
			this.pnlSettings.Controls.Add(this.btnPrmUpdate);
			this.pnlSettings.Controls.Add(this.lblSettingValue10);
			this.pnlSettings.Controls.Add(this.lblSettingName10);
			this.pnlSettings.Controls.Add(this.lblSettingValue9);
			this.pnlSettings.Controls.Add(this.lblSettingName9);
			this.pnlSettings.Controls.Add(this.lblSettingValue11);
			this.pnlSettings.Controls.Add(this.lblSettingName11);
			this.pnlSettings.Controls.Add(this.label42);
			this.pnlSettings.Controls.Add(this.lblSettingValue8);
			this.pnlSettings.Controls.Add(this.lblSettingName8);
			this.pnlSettings.Controls.Add(this.label39);
			this.pnlSettings.Controls.Add(this.lblSettingValue7);
			this.pnlSettings.Controls.Add(this.lblSettingName7);
			this.pnlSettings.Controls.Add(this.label36);
			this.pnlSettings.Controls.Add(this.lblSettingValue6);
			this.pnlSettings.Controls.Add(this.lblSettingName6);
			this.pnlSettings.Controls.Add(this.label33);
			this.pnlSettings.Controls.Add(this.lblSettingValue5);
			this.pnlSettings.Controls.Add(this.lblSettingName5);
			this.pnlSettings.Controls.Add(this.label30);
			this.pnlSettings.Controls.Add(this.lblSettingValue0);
			this.pnlSettings.Controls.Add(this.lblSettingName0);
			this.pnlSettings.Controls.Add(this.label27);
			this.pnlSettings.Controls.Add(this.lblSettingValue2);
			this.pnlSettings.Controls.Add(this.lblSettingValue1_2);
			this.pnlSettings.Controls.Add(this.lblSettingName1);
			this.pnlSettings.Controls.Add(this.label26);
			this.pnlSettings.Controls.Add(this.btnParam);
			this.pnlSettings.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.pnlSettings.Location = new System.Drawing.Point(13, 80);
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.Size = new System.Drawing.Size(296, 606);
			this.pnlSettings.TabIndex = 7;
			// 
			// lblSettingValue4_3
			// 
			this.lblSettingValue4_3.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue4_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue4_3.Location = new System.Drawing.Point(165, 354);
			this.lblSettingValue4_3.Name = "lblSettingValue4_3";
			this.lblSettingValue4_3.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue4_3.TabIndex = 208;
			this.lblSettingValue4_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName4_3
			// 
			this.lblSettingName4_3.Location = new System.Drawing.Point(81, 357);
			this.lblSettingName4_3.Name = "lblSettingName4_3";
			this.lblSettingName4_3.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName4_3.TabIndex = 207;
			this.lblSettingName4_3.Text = "設定負荷率";
			this.lblSettingName4_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(239, 362);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(24, 14);
			this.label46.TabIndex = 206;
			this.label46.Text = "[%]";
			// 
			// lblSettingName4_1
			// 
			this.lblSettingName4_1.Location = new System.Drawing.Point(81, 333);
			this.lblSettingName4_1.Name = "lblSettingName4_1";
			this.lblSettingName4_1.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName4_1.TabIndex = 205;
			this.lblSettingName4_1.Text = "電力";
			this.lblSettingName4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingName4_2
			// 
			this.lblSettingName4_2.Location = new System.Drawing.Point(81, 306);
			this.lblSettingName4_2.Name = "lblSettingName4_2";
			this.lblSettingName4_2.Size = new System.Drawing.Size(82, 21);
			this.lblSettingName4_2.TabIndex = 204;
			this.lblSettingName4_2.Text = "出力軸トルク";
			this.lblSettingName4_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue4_2
			// 
			this.lblSettingValue4_2.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue4_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue4_2.Location = new System.Drawing.Point(165, 300);
			this.lblSettingValue4_2.Name = "lblSettingValue4_2";
			this.lblSettingValue4_2.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue4_2.TabIndex = 201;
			this.lblSettingValue4_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName4
			// 
			this.lblSettingName4.Location = new System.Drawing.Point(9, 306);
			this.lblSettingName4.Name = "lblSettingName4";
			this.lblSettingName4.Size = new System.Drawing.Size(70, 14);
			this.lblSettingName4.TabIndex = 203;
			this.lblSettingName4.Text = "下限値B";
			this.lblSettingName4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(240, 307);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(43, 14);
			this.label51.TabIndex = 202;
			this.label51.Text = "[N・m]";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(240, 333);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(27, 14);
			this.label52.TabIndex = 200;
			this.label52.Text = "[W]";
			// 
			// lblSettingValue3_3
			// 
			this.lblSettingValue3_3.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue3_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue3_3.Location = new System.Drawing.Point(165, 273);
			this.lblSettingValue3_3.Name = "lblSettingValue3_3";
			this.lblSettingValue3_3.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue3_3.TabIndex = 199;
			this.lblSettingValue3_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName3_3
			// 
			this.lblSettingName3_3.Location = new System.Drawing.Point(81, 279);
			this.lblSettingName3_3.Name = "lblSettingName3_3";
			this.lblSettingName3_3.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName3_3.TabIndex = 198;
			this.lblSettingName3_3.Text = "設定負荷率";
			this.lblSettingName3_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(240, 280);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(24, 14);
			this.label28.TabIndex = 197;
			this.label28.Text = "[%]";
			// 
			// lblSettingName3_1
			// 
			this.lblSettingName3_1.Location = new System.Drawing.Point(81, 252);
			this.lblSettingName3_1.Name = "lblSettingName3_1";
			this.lblSettingName3_1.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName3_1.TabIndex = 196;
			this.lblSettingName3_1.Text = "電力";
			this.lblSettingName3_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingName3_2
			// 
			this.lblSettingName3_2.Location = new System.Drawing.Point(81, 225);
			this.lblSettingName3_2.Name = "lblSettingName3_2";
			this.lblSettingName3_2.Size = new System.Drawing.Size(82, 21);
			this.lblSettingName3_2.TabIndex = 195;
			this.lblSettingName3_2.Text = "出力軸トルク";
			this.lblSettingName3_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue3_2
			// 
			this.lblSettingValue3_2.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue3_2.Location = new System.Drawing.Point(165, 219);
			this.lblSettingValue3_2.Name = "lblSettingValue3_2";
			this.lblSettingValue3_2.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue3_2.TabIndex = 192;
			this.lblSettingValue3_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName3
			// 
			this.lblSettingName3.Location = new System.Drawing.Point(9, 225);
			this.lblSettingName3.Name = "lblSettingName3";
			this.lblSettingName3.Size = new System.Drawing.Size(70, 14);
			this.lblSettingName3.TabIndex = 194;
			this.lblSettingName3.Text = "下限値A";
			this.lblSettingName3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(240, 226);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(43, 14);
			this.label45.TabIndex = 193;
			this.label45.Text = "[N・m]";
			// 
			// lblSettingValue4
			// 
			this.lblSettingValue4.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue4.Location = new System.Drawing.Point(165, 327);
			this.lblSettingValue4.Name = "lblSettingValue4";
			this.lblSettingValue4.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue4.TabIndex = 4;
			this.lblSettingValue4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingValue3
			// 
			this.lblSettingValue3.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue3.Location = new System.Drawing.Point(165, 246);
			this.lblSettingValue3.Name = "lblSettingValue3";
			this.lblSettingValue3.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue3.TabIndex = 3;
			this.lblSettingValue3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(240, 252);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(27, 14);
			this.label20.TabIndex = 141;
			this.label20.Text = "[W]";
			// 
			// lblSettingName2_3
			// 
			this.lblSettingName2_3.Location = new System.Drawing.Point(81, 198);
			this.lblSettingName2_3.Name = "lblSettingName2_3";
			this.lblSettingName2_3.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName2_3.TabIndex = 191;
			this.lblSettingName2_3.Text = "設定負荷率";
			this.lblSettingName2_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue2_3
			// 
			this.lblSettingValue2_3.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue2_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue2_3.Location = new System.Drawing.Point(165, 192);
			this.lblSettingValue2_3.Name = "lblSettingValue2_3";
			this.lblSettingValue2_3.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue2_3.TabIndex = 189;
			this.lblSettingValue2_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(240, 197);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(24, 14);
			this.label31.TabIndex = 190;
			this.label31.Text = "[%]";
			// 
			// lblSettingName2_1
			// 
			this.lblSettingName2_1.Location = new System.Drawing.Point(81, 170);
			this.lblSettingName2_1.Name = "lblSettingName2_1";
			this.lblSettingName2_1.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName2_1.TabIndex = 188;
			this.lblSettingName2_1.Text = "電力";
			this.lblSettingName2_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(240, 171);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(27, 14);
			this.label35.TabIndex = 187;
			this.label35.Text = "[W]";
			// 
			// lblSettingName2_2
			// 
			this.lblSettingName2_2.Location = new System.Drawing.Point(81, 144);
			this.lblSettingName2_2.Name = "lblSettingName2_2";
			this.lblSettingName2_2.Size = new System.Drawing.Size(82, 21);
			this.lblSettingName2_2.TabIndex = 185;
			this.lblSettingName2_2.Text = "出力軸トルク";
			this.lblSettingName2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue2_2
			// 
			this.lblSettingValue2_2.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue2_2.Location = new System.Drawing.Point(165, 138);
			this.lblSettingValue2_2.Name = "lblSettingValue2_2";
			this.lblSettingValue2_2.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue2_2.TabIndex = 182;
			this.lblSettingValue2_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName2
			// 
			this.lblSettingName2.Location = new System.Drawing.Point(9, 144);
			this.lblSettingName2.Name = "lblSettingName2";
			this.lblSettingName2.Size = new System.Drawing.Size(70, 14);
			this.lblSettingName2.TabIndex = 184;
			this.lblSettingName2.Text = "上限値B";
			this.lblSettingName2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(240, 145);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(43, 14);
			this.label41.TabIndex = 183;
			this.label41.Text = "[N・m]";
			// 
			// lblSettingName1_3
			// 
			this.lblSettingName1_3.Location = new System.Drawing.Point(81, 117);
			this.lblSettingName1_3.Name = "lblSettingName1_3";
			this.lblSettingName1_3.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName1_3.TabIndex = 181;
			this.lblSettingName1_3.Text = "設定負荷率";
			this.lblSettingName1_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue1_3
			// 
			this.lblSettingValue1_3.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue1_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue1_3.Location = new System.Drawing.Point(165, 111);
			this.lblSettingValue1_3.Name = "lblSettingValue1_3";
			this.lblSettingValue1_3.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue1_3.TabIndex = 179;
			this.lblSettingValue1_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(240, 118);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(24, 14);
			this.label29.TabIndex = 180;
			this.label29.Text = "[%]";
			// 
			// lblSettingName1_1
			// 
			this.lblSettingName1_1.Location = new System.Drawing.Point(81, 90);
			this.lblSettingName1_1.Name = "lblSettingName1_1";
			this.lblSettingName1_1.Size = new System.Drawing.Size(80, 21);
			this.lblSettingName1_1.TabIndex = 178;
			this.lblSettingName1_1.Text = "電力";
			this.lblSettingName1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue1
			// 
			this.lblSettingValue1.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue1.Location = new System.Drawing.Point(165, 84);
			this.lblSettingValue1.Name = "lblSettingValue1";
			this.lblSettingValue1.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue1.TabIndex = 176;
			this.lblSettingValue1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(240, 91);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(27, 14);
			this.label24.TabIndex = 177;
			this.label24.Text = "[W]";
			// 
			// lblSettingName1_2
			// 
			this.lblSettingName1_2.Location = new System.Drawing.Point(81, 63);
			this.lblSettingName1_2.Name = "lblSettingName1_2";
			this.lblSettingName1_2.Size = new System.Drawing.Size(82, 21);
			this.lblSettingName1_2.TabIndex = 175;
			this.lblSettingName1_2.Text = "出力軸トルク";
			this.lblSettingName1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(240, 517);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 14);
			this.label2.TabIndex = 174;
			this.label2.Text = "[m/s²]";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(240, 491);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 14);
			this.label1.TabIndex = 173;
			this.label1.Text = "[℃]";
			// 
			// btnPrmUpdate
			// 
			this.btnPrmUpdate.BackColor = System.Drawing.Color.GhostWhite;
			this.btnPrmUpdate.Location = new System.Drawing.Point(164, 564);
			this.btnPrmUpdate.Name = "btnPrmUpdate";
			this.btnPrmUpdate.Size = new System.Drawing.Size(126, 34);
			this.btnPrmUpdate.TabIndex = 15;
			this.btnPrmUpdate.Text = "更新";
			this.btnPrmUpdate.UseVisualStyleBackColor = false;
			this.btnPrmUpdate.Visible = false;
			this.btnPrmUpdate.Click += new System.EventHandler(this.btnPrmUpdate_Click);
			// 
			// lblSettingValue10
			// 
			this.lblSettingValue10.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue10.Location = new System.Drawing.Point(165, 511);
			this.lblSettingValue10.Name = "lblSettingValue10";
			this.lblSettingValue10.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue10.TabIndex = 13;
			this.lblSettingValue10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName10
			// 
			this.lblSettingName10.Location = new System.Drawing.Point(4, 518);
			this.lblSettingName10.Name = "lblSettingName10";
			this.lblSettingName10.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName10.TabIndex = 172;
			this.lblSettingName10.Text = "振動上限値";
			this.lblSettingName10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue9
			// 
			this.lblSettingValue9.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue9.Location = new System.Drawing.Point(165, 485);
			this.lblSettingValue9.Name = "lblSettingValue9";
			this.lblSettingValue9.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue9.TabIndex = 12;
			this.lblSettingValue9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName9
			// 
			this.lblSettingName9.Location = new System.Drawing.Point(4, 492);
			this.lblSettingName9.Name = "lblSettingName9";
			this.lblSettingName9.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName9.TabIndex = 169;
			this.lblSettingName9.Text = "温度上限値";
			this.lblSettingName9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSettingValue11
			// 
			this.lblSettingValue11.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue11.Location = new System.Drawing.Point(165, 537);
			this.lblSettingValue11.Name = "lblSettingValue11";
			this.lblSettingValue11.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue11.TabIndex = 10;
			this.lblSettingValue11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName11
			// 
			this.lblSettingName11.Location = new System.Drawing.Point(4, 544);
			this.lblSettingName11.Name = "lblSettingName11";
			this.lblSettingName11.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName11.TabIndex = 163;
			this.lblSettingName11.Text = "ﾄﾘｯﾌﾟ回数";
			this.lblSettingName11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(240, 544);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(31, 14);
			this.label42.TabIndex = 162;
			this.label42.Text = "[回]";
			// 
			// lblSettingValue8
			// 
			this.lblSettingValue8.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue8.Location = new System.Drawing.Point(165, 459);
			this.lblSettingValue8.Name = "lblSettingValue8";
			this.lblSettingValue8.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue8.TabIndex = 9;
			this.lblSettingValue8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName8
			// 
			this.lblSettingName8.Location = new System.Drawing.Point(4, 466);
			this.lblSettingName8.Name = "lblSettingName8";
			this.lblSettingName8.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName8.TabIndex = 160;
			this.lblSettingName8.Text = "ショックタイム(電力下限B)";
			this.lblSettingName8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(240, 466);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(23, 14);
			this.label39.TabIndex = 159;
			this.label39.Text = "[s]";
			// 
			// lblSettingValue7
			// 
			this.lblSettingValue7.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue7.Location = new System.Drawing.Point(165, 433);
			this.lblSettingValue7.Name = "lblSettingValue7";
			this.lblSettingValue7.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue7.TabIndex = 8;
			this.lblSettingValue7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName7
			// 
			this.lblSettingName7.Location = new System.Drawing.Point(4, 440);
			this.lblSettingName7.Name = "lblSettingName7";
			this.lblSettingName7.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName7.TabIndex = 157;
			this.lblSettingName7.Text = "ショックタイム(電力下限A)";
			this.lblSettingName7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(240, 440);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(23, 14);
			this.label36.TabIndex = 156;
			this.label36.Text = "[s]";
			// 
			// lblSettingValue6
			// 
			this.lblSettingValue6.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue6.Location = new System.Drawing.Point(165, 407);
			this.lblSettingValue6.Name = "lblSettingValue6";
			this.lblSettingValue6.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue6.TabIndex = 7;
			this.lblSettingValue6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName6
			// 
			this.lblSettingName6.Location = new System.Drawing.Point(4, 414);
			this.lblSettingName6.Name = "lblSettingName6";
			this.lblSettingName6.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName6.TabIndex = 154;
			this.lblSettingName6.Text = "ショックタイム(電力上限B)";
			this.lblSettingName6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(240, 414);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(23, 14);
			this.label33.TabIndex = 153;
			this.label33.Text = "[s]";
			// 
			// lblSettingValue5
			// 
			this.lblSettingValue5.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue5.Location = new System.Drawing.Point(165, 381);
			this.lblSettingValue5.Name = "lblSettingValue5";
			this.lblSettingValue5.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue5.TabIndex = 6;
			this.lblSettingValue5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName5
			// 
			this.lblSettingName5.Location = new System.Drawing.Point(4, 388);
			this.lblSettingName5.Name = "lblSettingName5";
			this.lblSettingName5.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName5.TabIndex = 151;
			this.lblSettingName5.Text = "ショックタイム(電力上限A)";
			this.lblSettingName5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(240, 388);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(23, 14);
			this.label30.TabIndex = 150;
			this.label30.Text = "[s]";
			// 
			// lblSettingValue0
			// 
			this.lblSettingValue0.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue0.Location = new System.Drawing.Point(165, 31);
			this.lblSettingValue0.Name = "lblSettingValue0";
			this.lblSettingValue0.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue0.TabIndex = 5;
			this.lblSettingValue0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName0
			// 
			this.lblSettingName0.Location = new System.Drawing.Point(4, 38);
			this.lblSettingName0.Name = "lblSettingName0";
			this.lblSettingName0.Size = new System.Drawing.Size(157, 14);
			this.lblSettingName0.TabIndex = 148;
			this.lblSettingName0.Text = "スタートタイム";
			this.lblSettingName0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(240, 38);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(23, 14);
			this.label27.TabIndex = 147;
			this.label27.Text = "[s]";
			// 
			// lblSettingValue2
			// 
			this.lblSettingValue2.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue2.Location = new System.Drawing.Point(165, 165);
			this.lblSettingValue2.Name = "lblSettingValue2";
			this.lblSettingValue2.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue2.TabIndex = 2;
			this.lblSettingValue2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingValue1_2
			// 
			this.lblSettingValue1_2.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSettingValue1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSettingValue1_2.Location = new System.Drawing.Point(165, 57);
			this.lblSettingValue1_2.Name = "lblSettingValue1_2";
			this.lblSettingValue1_2.Size = new System.Drawing.Size(71, 24);
			this.lblSettingValue1_2.TabIndex = 1;
			this.lblSettingValue1_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSettingName1
			// 
			this.lblSettingName1.Location = new System.Drawing.Point(9, 63);
			this.lblSettingName1.Name = "lblSettingName1";
			this.lblSettingName1.Size = new System.Drawing.Size(70, 14);
			this.lblSettingName1.TabIndex = 136;
			this.lblSettingName1.Text = "上限値A";
			this.lblSettingName1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(240, 64);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(43, 14);
			this.label26.TabIndex = 135;
			this.label26.Text = "[N・m]";
			// 
			// btnParam
			// 
			this.btnParam.BackColor = System.Drawing.Color.GhostWhite;
			this.btnParam.Location = new System.Drawing.Point(7, 3);
			this.btnParam.Name = "btnParam";
			this.btnParam.Size = new System.Drawing.Size(278, 28);
			this.btnParam.TabIndex = 0;
			this.btnParam.Text = "パラメータ設定";
			this.btnParam.UseVisualStyleBackColor = false;
			this.btnParam.Click += new System.EventHandler(this.btnParam_Click);
			// 
			// tmUpdate
			// 
			this.tmUpdate.Tick += new System.EventHandler(this.tmUpdate_Tick);
			// 
			// tmErrCheck
			// 
			this.tmErrCheck.Interval = 1000;
			this.tmErrCheck.Tick += new System.EventHandler(this.tmErrCheck_Tick);
			// 
			// ConDelay
			// 
			this.ConDelay.Enabled = true;
			this.ConDelay.Tick += new System.EventHandler(this.ConDelay_Tick);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1370, 696);
			this.Controls.Add(this.pnMain);
			this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmMain";
			this.Text = "Form1";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.pnMain.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.tabMode.ResumeLayout(false);
			this.tabRealTime.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabLog.ResumeLayout(false);
			this.tabLog.PerformLayout();
			this.pnlSeries.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartAnalog)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlSettings.ResumeLayout(false);
			this.pnlSettings.PerformLayout();
			this.ResumeLayout(false);
        }
    }   //  public class frmMain : Form
}   //  namespace PT
