using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PT
{
    public partial class frmParameter 
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        this.panel4 = new System.Windows.Forms.Panel();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnReadInitData = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLogInterval = new System.Windows.Forms.Label();
            this.lblOverImpact = new System.Windows.Forms.Label();
            this.lblOverHeat = new System.Windows.Forms.Label();
            this.txtLogInterval = new System.Windows.Forms.TextBox();
            this.cmbOverImpact = new System.Windows.Forms.ComboBox();
            this.cmbOverHeat = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkCommonPrm = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtMinB60_4 = new System.Windows.Forms.TextBox();
            this.txtMinA60_4 = new System.Windows.Forms.TextBox();
            this.txtMaxB60_4 = new System.Windows.Forms.TextBox();
            this.txtMaxA60_4 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtMinB4R = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.cmbMinB4T = new System.Windows.Forms.ComboBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.txtMinA4R = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.cmbMinA4T = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.txtMaxB4R = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.cmbMaxB4T = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.txtMaxA4R = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.cmbMaxA4T = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.lblStartTime4 = new System.Windows.Forms.Label();
            this.lblShockMinB4 = new System.Windows.Forms.Label();
            this.lblShockMinA4 = new System.Windows.Forms.Label();
            this.lblShockMaxB4 = new System.Windows.Forms.Label();
            this.lblShockMaxA4 = new System.Windows.Forms.Label();
            this.lblMinB4 = new System.Windows.Forms.Label();
            this.lblMinA4 = new System.Windows.Forms.Label();
            this.lblMaxB4 = new System.Windows.Forms.Label();
            this.lblMaxA4 = new System.Windows.Forms.Label();
            this.txtStartTime4 = new System.Windows.Forms.TextBox();
            this.txtShockMinB4 = new System.Windows.Forms.TextBox();
            this.txtShockMinA4 = new System.Windows.Forms.TextBox();
            this.txtShockMaxB4 = new System.Windows.Forms.TextBox();
            this.txtShockMaxA4 = new System.Windows.Forms.TextBox();
            this.txtMinB50_4 = new System.Windows.Forms.TextBox();
            this.txtMinA50_4 = new System.Windows.Forms.TextBox();
            this.txtMaxB50_4 = new System.Windows.Forms.TextBox();
            this.txtMaxA50_4 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtMinB60_3 = new System.Windows.Forms.TextBox();
            this.txtMinA60_3 = new System.Windows.Forms.TextBox();
            this.txtMaxB60_3 = new System.Windows.Forms.TextBox();
            this.txtMaxA60_3 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtMinB3R = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbMinB3T = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtMinA3R = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbMinA3T = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtMaxB3R = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cmbMaxB3T = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtMaxA3R = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.cmbMaxA3T = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.lblStartTime3 = new System.Windows.Forms.Label();
            this.lblShockMinB3 = new System.Windows.Forms.Label();
            this.lblShockMinA3 = new System.Windows.Forms.Label();
            this.lblShockMaxB3 = new System.Windows.Forms.Label();
            this.lblShockMaxA3 = new System.Windows.Forms.Label();
            this.lblMinB3 = new System.Windows.Forms.Label();
            this.lblMinA3 = new System.Windows.Forms.Label();
            this.lblMaxB3 = new System.Windows.Forms.Label();
            this.lblMaxA3 = new System.Windows.Forms.Label();
            this.txtStartTime3 = new System.Windows.Forms.TextBox();
            this.txtShockMinB3 = new System.Windows.Forms.TextBox();
            this.txtShockMinA3 = new System.Windows.Forms.TextBox();
            this.txtShockMaxB3 = new System.Windows.Forms.TextBox();
            this.txtShockMaxA3 = new System.Windows.Forms.TextBox();
            this.txtMinB50_3 = new System.Windows.Forms.TextBox();
            this.txtMinA50_3 = new System.Windows.Forms.TextBox();
            this.txtMaxB50_3 = new System.Windows.Forms.TextBox();
            this.txtMaxA50_3 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtMinB60_2 = new System.Windows.Forms.TextBox();
            this.txtMinA60_2 = new System.Windows.Forms.TextBox();
            this.txtMaxB60_2 = new System.Windows.Forms.TextBox();
            this.txtMaxA60_2 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtMinB2R = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.cmbMinB2T = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txtMinA2R = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.cmbMinA2T = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.txtMaxB2R = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.cmbMaxB2T = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.txtMaxA2R = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.cmbMaxA2T = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.lblStartTime2 = new System.Windows.Forms.Label();
            this.lblShockMinB2 = new System.Windows.Forms.Label();
            this.lblShockMinA2 = new System.Windows.Forms.Label();
            this.lblShockMaxB2 = new System.Windows.Forms.Label();
            this.lblShockMaxA2 = new System.Windows.Forms.Label();
            this.lblMinB2 = new System.Windows.Forms.Label();
            this.lblMinA2 = new System.Windows.Forms.Label();
            this.lblMaxB2 = new System.Windows.Forms.Label();
            this.lblMaxA2 = new System.Windows.Forms.Label();
            this.txtStartTime2 = new System.Windows.Forms.TextBox();
            this.txtShockMinB2 = new System.Windows.Forms.TextBox();
            this.txtShockMinA2 = new System.Windows.Forms.TextBox();
            this.txtShockMaxB2 = new System.Windows.Forms.TextBox();
            this.txtShockMaxA2 = new System.Windows.Forms.TextBox();
            this.txtMinB50_2 = new System.Windows.Forms.TextBox();
            this.txtMinA50_2 = new System.Windows.Forms.TextBox();
            this.txtMaxB50_2 = new System.Windows.Forms.TextBox();
            this.txtMaxA50_2 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.chkAllParm4 = new System.Windows.Forms.CheckBox();
            this.chkAllParm3 = new System.Windows.Forms.CheckBox();
            this.chkAllParm2 = new System.Windows.Forms.CheckBox();
            this.chkAllParm1 = new System.Windows.Forms.CheckBox();
            this.pnlPrm1 = new System.Windows.Forms.Panel();
            this.txtMinB60_1 = new System.Windows.Forms.TextBox();
            this.txtMinA60_1 = new System.Windows.Forms.TextBox();
            this.txtMaxB60_1 = new System.Windows.Forms.TextBox();
            this.txtMaxA60_1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtMinB1R = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbMinB1T = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMinA1R = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbMinA1T = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMaxB1R = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbMaxB1T = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaxA1R = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMaxA1T = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStartTime1 = new System.Windows.Forms.Label();
            this.lblShockMinB1 = new System.Windows.Forms.Label();
            this.lblShockMinA1 = new System.Windows.Forms.Label();
            this.lblShockMaxB1 = new System.Windows.Forms.Label();
            this.lblShockMaxA1 = new System.Windows.Forms.Label();
            this.lblMinB1 = new System.Windows.Forms.Label();
            this.lblMinA1 = new System.Windows.Forms.Label();
            this.lblMaxB1 = new System.Windows.Forms.Label();
            this.lblMaxA1 = new System.Windows.Forms.Label();
            this.txtStartTime1 = new System.Windows.Forms.TextBox();
            this.txtShockMinB1 = new System.Windows.Forms.TextBox();
            this.txtShockMinA1 = new System.Windows.Forms.TextBox();
            this.txtShockMaxB1 = new System.Windows.Forms.TextBox();
            this.txtShockMaxA1 = new System.Windows.Forms.TextBox();
            this.txtMinB50_1 = new System.Windows.Forms.TextBox();
            this.txtMinA50_1 = new System.Windows.Forms.TextBox();
            this.txtMaxB50_1 = new System.Windows.Forms.TextBox();
            this.txtMaxA50_1 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPowerCycle = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtReduction = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlPrm1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnWrite);
            this.panel4.Controls.Add(this.btnReadInitData);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.chkCommonPrm);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.chkAllParm4);
            this.panel4.Controls.Add(this.chkAllParm3);
            this.panel4.Controls.Add(this.chkAllParm2);
            this.panel4.Controls.Add(this.chkAllParm1);
            this.panel4.Controls.Add(this.pnlPrm1);
            this.panel4.Location = new System.Drawing.Point(-1, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1162, 606);
            this.panel4.TabIndex = 1;
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWrite.Location = new System.Drawing.Point(1056, 563);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(98, 34);
            this.btnWrite.TabIndex = 41;
            this.btnWrite.Text = "書込";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnReadInitData
            // 
            this.btnReadInitData.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReadInitData.Location = new System.Drawing.Point(886, 563);
            this.btnReadInitData.Name = "btnReadInitData";
            this.btnReadInitData.Size = new System.Drawing.Size(145, 34);
            this.btnReadInitData.TabIndex = 40;
            this.btnReadInitData.Text = "初期設定読込";
            this.btnReadInitData.UseVisualStyleBackColor = true;
            this.btnReadInitData.Click += new System.EventHandler(this.btnReadInitData_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblLogInterval);
            this.panel1.Controls.Add(this.lblOverImpact);
            this.panel1.Controls.Add(this.lblOverHeat);
            this.panel1.Controls.Add(this.txtLogInterval);
            this.panel1.Controls.Add(this.cmbOverImpact);
            this.panel1.Controls.Add(this.cmbOverHeat);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(11, 520);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(271, 77);
            this.panel1.TabIndex = 128;
            // 
            // lblLogInterval
            // 
            this.lblLogInterval.AutoSize = true;
            this.lblLogInterval.Location = new System.Drawing.Point(13, 54);
            this.lblLogInterval.Name = "lblLogInterval";
            this.lblLogInterval.Size = new System.Drawing.Size(71, 12);
            this.lblLogInterval.TabIndex = 151;
            this.lblLogInterval.Text = "ログ取得間隔";
            // 
            // lblOverImpact
            // 
            this.lblOverImpact.AutoSize = true;
            this.lblOverImpact.Location = new System.Drawing.Point(13, 33);
            this.lblOverImpact.Name = "lblOverImpact";
            this.lblOverImpact.Size = new System.Drawing.Size(65, 12);
            this.lblOverImpact.TabIndex = 150;
            this.lblOverImpact.Text = "振動上限値";
            // 
            // lblOverHeat
            // 
            this.lblOverHeat.AutoSize = true;
            this.lblOverHeat.Location = new System.Drawing.Point(13, 12);
            this.lblOverHeat.Name = "lblOverHeat";
            this.lblOverHeat.Size = new System.Drawing.Size(65, 12);
            this.lblOverHeat.TabIndex = 149;
            this.lblOverHeat.Text = "温度上限値";
            // 
            // txtLogInterval
            // 
            this.txtLogInterval.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLogInterval.Location = new System.Drawing.Point(151, 51);
            this.txtLogInterval.Name = "txtLogInterval";
            this.txtLogInterval.Size = new System.Drawing.Size(69, 19);
            this.txtLogInterval.TabIndex = 39;
            this.txtLogInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLogInterval.TextChanged += new System.EventHandler(this.txtCommon_TextChanged);
            // 
            // cmbOverImpact
            // 
            this.cmbOverImpact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOverImpact.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbOverImpact.Items.AddRange(new object[] {
            "OFF"});
            this.cmbOverImpact.Location = new System.Drawing.Point(151, 30);
            this.cmbOverImpact.Name = "cmbOverImpact";
            this.cmbOverImpact.Size = new System.Drawing.Size(69, 20);
            this.cmbOverImpact.TabIndex = 38;
            this.cmbOverImpact.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbOverImpact.TextChanged += new System.EventHandler(this.txtCommon_TextChanged);
            this.cmbOverImpact.Leave += cmbCommon_Leave;
            // 
            // cmbOverHeat
            // 
            this.cmbOverHeat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOverHeat.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbOverHeat.Items.AddRange(new object[] {
            "OFF"});
            this.cmbOverHeat.Location = new System.Drawing.Point(151, 9);
            this.cmbOverHeat.Name = "cmbOverHeat";
            this.cmbOverHeat.Size = new System.Drawing.Size(69, 20);
            this.cmbOverHeat.TabIndex = 37;
            this.cmbOverHeat.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbOverHeat.TextChanged += new System.EventHandler(this.txtCommon_TextChanged);
            this.cmbOverHeat.Leave += cmbCommon_Leave;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(226, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 12);
            this.label7.TabIndex = 145;
            this.label7.Text = "[s]";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(226, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 12);
            this.label8.TabIndex = 144;
            this.label8.Text = "[m/s²]";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(226, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 12);
            this.label9.TabIndex = 143;
            this.label9.Text = "[℃]";
            // 
            // chkCommonPrm
            // 
            this.chkCommonPrm.AutoSize = true;
            this.chkCommonPrm.Location = new System.Drawing.Point(25, 500);
            this.chkCommonPrm.Name = "chkCommonPrm";
            this.chkCommonPrm.Size = new System.Drawing.Size(72, 16);
            this.chkCommonPrm.TabIndex = 127;
            this.chkCommonPrm.TabStop = false;
            this.chkCommonPrm.Text = "共通項目";
            this.chkCommonPrm.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.txtMinB60_4);
            this.panel7.Controls.Add(this.txtMinA60_4);
            this.panel7.Controls.Add(this.txtMaxB60_4);
            this.panel7.Controls.Add(this.txtMaxA60_4);
            this.panel7.Controls.Add(this.label104);
            this.panel7.Controls.Add(this.txtMinB4R);
            this.panel7.Controls.Add(this.label105);
            this.panel7.Controls.Add(this.label106);
            this.panel7.Controls.Add(this.label107);
            this.panel7.Controls.Add(this.cmbMinB4T);
            this.panel7.Controls.Add(this.label108);
            this.panel7.Controls.Add(this.label109);
            this.panel7.Controls.Add(this.txtMinA4R);
            this.panel7.Controls.Add(this.label110);
            this.panel7.Controls.Add(this.label111);
            this.panel7.Controls.Add(this.label112);
            this.panel7.Controls.Add(this.cmbMinA4T);
            this.panel7.Controls.Add(this.label113);
            this.panel7.Controls.Add(this.label114);
            this.panel7.Controls.Add(this.txtMaxB4R);
            this.panel7.Controls.Add(this.label115);
            this.panel7.Controls.Add(this.label116);
            this.panel7.Controls.Add(this.label117);
            this.panel7.Controls.Add(this.cmbMaxB4T);
            this.panel7.Controls.Add(this.label118);
            this.panel7.Controls.Add(this.label119);
            this.panel7.Controls.Add(this.txtMaxA4R);
            this.panel7.Controls.Add(this.label120);
            this.panel7.Controls.Add(this.label121);
            this.panel7.Controls.Add(this.label122);
            this.panel7.Controls.Add(this.cmbMaxA4T);
            this.panel7.Controls.Add(this.label123);
            this.panel7.Controls.Add(this.lblStartTime4);
            this.panel7.Controls.Add(this.lblShockMinB4);
            this.panel7.Controls.Add(this.lblShockMinA4);
            this.panel7.Controls.Add(this.lblShockMaxB4);
            this.panel7.Controls.Add(this.lblShockMaxA4);
            this.panel7.Controls.Add(this.lblMinB4);
            this.panel7.Controls.Add(this.lblMinA4);
            this.panel7.Controls.Add(this.lblMaxB4);
            this.panel7.Controls.Add(this.lblMaxA4);
            this.panel7.Controls.Add(this.txtStartTime4);
            this.panel7.Controls.Add(this.txtShockMinB4);
            this.panel7.Controls.Add(this.txtShockMinA4);
            this.panel7.Controls.Add(this.txtShockMaxB4);
            this.panel7.Controls.Add(this.txtShockMaxA4);
            this.panel7.Controls.Add(this.txtMinB50_4);
            this.panel7.Controls.Add(this.txtMinA50_4);
            this.panel7.Controls.Add(this.txtMaxB50_4);
            this.panel7.Controls.Add(this.txtMaxA50_4);
            this.panel7.Controls.Add(this.label80);
            this.panel7.Controls.Add(this.label81);
            this.panel7.Controls.Add(this.label82);
            this.panel7.Controls.Add(this.label83);
            this.panel7.Controls.Add(this.label84);
            this.panel7.Controls.Add(this.label85);
            this.panel7.Controls.Add(this.label86);
            this.panel7.Controls.Add(this.label87);
            this.panel7.Controls.Add(this.label88);
            this.panel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panel7.Location = new System.Drawing.Point(588, 272);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(564, 217);
            this.panel7.TabIndex = 126;
            // 
            // txtMinB60_4
            // 
            this.txtMinB60_4.Location = new System.Drawing.Point(296, 93);
            this.txtMinB60_4.Name = "txtMinB60_4";
            this.txtMinB60_4.ReadOnly = true;
            this.txtMinB60_4.Size = new System.Drawing.Size(69, 20);
            this.txtMinB60_4.TabIndex = 230;
            this.txtMinB60_4.TabStop = false;
            this.txtMinB60_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinA60_4
            // 
            this.txtMinA60_4.Location = new System.Drawing.Point(296, 71);
            this.txtMinA60_4.Name = "txtMinA60_4";
            this.txtMinA60_4.ReadOnly = true;
            this.txtMinA60_4.Size = new System.Drawing.Size(69, 20);
            this.txtMinA60_4.TabIndex = 229;
            this.txtMinA60_4.TabStop = false;
            this.txtMinA60_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxB60_4
            // 
            this.txtMaxB60_4.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB60_4.Name = "txtMaxB60_4";
            this.txtMaxB60_4.ReadOnly = true;
            this.txtMaxB60_4.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB60_4.TabIndex = 228;
            this.txtMaxB60_4.TabStop = false;
            this.txtMaxB60_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxA60_4
            // 
            this.txtMaxA60_4.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA60_4.Name = "txtMaxA60_4";
            this.txtMaxA60_4.ReadOnly = true;
            this.txtMaxA60_4.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA60_4.TabIndex = 227;
            this.txtMaxA60_4.TabStop = false;
            this.txtMaxA60_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(537, 95);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(21, 13);
            this.label104.TabIndex = 226;
            this.label104.Text = "[%]";
            // 
            // txtMinB4R
            // 
            this.txtMinB4R.Location = new System.Drawing.Point(465, 92);
            this.txtMinB4R.Name = "txtMinB4R";
            this.txtMinB4R.ReadOnly = true;
            this.txtMinB4R.Size = new System.Drawing.Size(69, 20);
            this.txtMinB4R.TabIndex = 225;
            this.txtMinB4R.TabStop = false;
            this.txtMinB4R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(395, 96);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(67, 13);
            this.label105.TabIndex = 224;
            this.label105.Text = "設定負荷率";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(264, 97);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(31, 13);
            this.label106.TabIndex = 223;
            this.label106.Text = "電力";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(223, 96);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(35, 13);
            this.label107.TabIndex = 222;
            this.label107.Text = "[N・m]";
            // 
            // cmbMinB4T
            // 
            this.cmbMinB4T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinB4T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinB4T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinB4T.Location = new System.Drawing.Point(152, 93);
            this.cmbMinB4T.Name = "cmbMinB4T";
            this.cmbMinB4T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinB4T.TabIndex = 32;
            this.cmbMinB4T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinB4T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinB4T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinB4T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinB4T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(79, 97);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(69, 13);
            this.label108.TabIndex = 220;
            this.label108.Text = "出力軸トルク";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(537, 73);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(21, 13);
            this.label109.TabIndex = 219;
            this.label109.Text = "[%]";
            // 
            // txtMinA4R
            // 
            this.txtMinA4R.Location = new System.Drawing.Point(465, 70);
            this.txtMinA4R.Name = "txtMinA4R";
            this.txtMinA4R.ReadOnly = true;
            this.txtMinA4R.Size = new System.Drawing.Size(69, 20);
            this.txtMinA4R.TabIndex = 218;
            this.txtMinA4R.TabStop = false;
            this.txtMinA4R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(395, 74);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(67, 13);
            this.label110.TabIndex = 217;
            this.label110.Text = "設定負荷率";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(264, 75);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(31, 13);
            this.label111.TabIndex = 216;
            this.label111.Text = "電力";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(223, 74);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(35, 13);
            this.label112.TabIndex = 215;
            this.label112.Text = "[N・m]";
            // 
            // cmbMinA4T
            // 
            this.cmbMinA4T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinA4T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinA4T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinA4T.Location = new System.Drawing.Point(152, 71);
            this.cmbMinA4T.Name = "cmbMinA4T";
            this.cmbMinA4T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinA4T.TabIndex = 31;
            this.cmbMinA4T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinA4T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinA4T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinA4T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinA4T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(79, 75);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(69, 13);
            this.label113.TabIndex = 213;
            this.label113.Text = "出力軸トルク";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(537, 51);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(21, 13);
            this.label114.TabIndex = 212;
            this.label114.Text = "[%]";
            // 
            // txtMaxB4R
            // 
            this.txtMaxB4R.Location = new System.Drawing.Point(465, 48);
            this.txtMaxB4R.Name = "txtMaxB4R";
            this.txtMaxB4R.ReadOnly = true;
            this.txtMaxB4R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB4R.TabIndex = 211;
            this.txtMaxB4R.TabStop = false;
            this.txtMaxB4R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(395, 52);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(67, 13);
            this.label115.TabIndex = 210;
            this.label115.Text = "設定負荷率";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(264, 53);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(31, 13);
            this.label116.TabIndex = 209;
            this.label116.Text = "電力";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(223, 52);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(35, 13);
            this.label117.TabIndex = 208;
            this.label117.Text = "[N・m]";
            // 
            // cmbMaxB4T
            // 
            this.cmbMaxB4T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxB4T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxB4T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxB4T.Location = new System.Drawing.Point(152, 49);
            this.cmbMaxB4T.Name = "cmbMaxB4T";
            this.cmbMaxB4T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxB4T.TabIndex = 30;
            this.cmbMaxB4T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxB4T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxB4T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxB4T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxB4T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(79, 53);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(69, 13);
            this.label118.TabIndex = 206;
            this.label118.Text = "出力軸トルク";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(537, 29);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(21, 13);
            this.label119.TabIndex = 205;
            this.label119.Text = "[%]";
            // 
            // txtMaxA4R
            // 
            this.txtMaxA4R.Location = new System.Drawing.Point(465, 26);
            this.txtMaxA4R.Name = "txtMaxA4R";
            this.txtMaxA4R.ReadOnly = true;
            this.txtMaxA4R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA4R.TabIndex = 204;
            this.txtMaxA4R.TabStop = false;
            this.txtMaxA4R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(395, 30);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(67, 13);
            this.label120.TabIndex = 203;
            this.label120.Text = "設定負荷率";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(264, 31);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(31, 13);
            this.label121.TabIndex = 202;
            this.label121.Text = "電力";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(223, 30);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(35, 13);
            this.label122.TabIndex = 201;
            this.label122.Text = "[N・m]";
            // 
            // cmbMaxA4T
            // 
            this.cmbMaxA4T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxA4T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxA4T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxA4T.Location = new System.Drawing.Point(152, 27);
            this.cmbMaxA4T.Name = "cmbMaxA4T";
            this.cmbMaxA4T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxA4T.TabIndex = 29;
            this.cmbMaxA4T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxA4T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxA4T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxA4T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxA4T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(79, 31);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(69, 13);
            this.label123.TabIndex = 199;
            this.label123.Text = "出力軸トルク";
            // 
            // lblStartTime4
            // 
            this.lblStartTime4.AutoSize = true;
            this.lblStartTime4.Location = new System.Drawing.Point(14, 8);
            this.lblStartTime4.Name = "lblStartTime4";
            this.lblStartTime4.Size = new System.Drawing.Size(69, 13);
            this.lblStartTime4.TabIndex = 142;
            this.lblStartTime4.Text = "スタートタイム";
            // 
            // lblShockMinB4
            // 
            this.lblShockMinB4.AutoSize = true;
            this.lblShockMinB4.Location = new System.Drawing.Point(14, 181);
            this.lblShockMinB4.Name = "lblShockMinB4";
            this.lblShockMinB4.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinB4.TabIndex = 141;
            this.lblShockMinB4.Text = "ショックタイム(電力下限B)";
            // 
            // lblShockMinA4
            // 
            this.lblShockMinA4.AutoSize = true;
            this.lblShockMinA4.Location = new System.Drawing.Point(14, 160);
            this.lblShockMinA4.Name = "lblShockMinA4";
            this.lblShockMinA4.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinA4.TabIndex = 140;
            this.lblShockMinA4.Text = "ショックタイム(電力下限A)";
            // 
            // lblShockMaxB4
            // 
            this.lblShockMaxB4.AutoSize = true;
            this.lblShockMaxB4.Location = new System.Drawing.Point(14, 139);
            this.lblShockMaxB4.Name = "lblShockMaxB4";
            this.lblShockMaxB4.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxB4.TabIndex = 139;
            this.lblShockMaxB4.Text = "ショックタイム(電力上限B)";
            // 
            // lblShockMaxA4
            // 
            this.lblShockMaxA4.AutoSize = true;
            this.lblShockMaxA4.Location = new System.Drawing.Point(14, 118);
            this.lblShockMaxA4.Name = "lblShockMaxA4";
            this.lblShockMaxA4.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxA4.TabIndex = 138;
            this.lblShockMaxA4.Text = "ショックタイム(電力上限A)";
            // 
            // lblMinB4
            // 
            this.lblMinB4.AutoSize = true;
            this.lblMinB4.Location = new System.Drawing.Point(14, 96);
            this.lblMinB4.Name = "lblMinB4";
            this.lblMinB4.Size = new System.Drawing.Size(50, 13);
            this.lblMinB4.TabIndex = 137;
            this.lblMinB4.Text = "下限値B";
            // 
            // lblMinA4
            // 
            this.lblMinA4.AutoSize = true;
            this.lblMinA4.Location = new System.Drawing.Point(14, 74);
            this.lblMinA4.Name = "lblMinA4";
            this.lblMinA4.Size = new System.Drawing.Size(50, 13);
            this.lblMinA4.TabIndex = 136;
            this.lblMinA4.Text = "下限値A";
            // 
            // lblMaxB4
            // 
            this.lblMaxB4.AutoSize = true;
            this.lblMaxB4.Location = new System.Drawing.Point(14, 51);
            this.lblMaxB4.Name = "lblMaxB4";
            this.lblMaxB4.Size = new System.Drawing.Size(50, 13);
            this.lblMaxB4.TabIndex = 135;
            this.lblMaxB4.Text = "上限値B";
            // 
            // lblMaxA4
            // 
            this.lblMaxA4.AutoSize = true;
            this.lblMaxA4.Location = new System.Drawing.Point(14, 30);
            this.lblMaxA4.Name = "lblMaxA4";
            this.lblMaxA4.Size = new System.Drawing.Size(50, 13);
            this.lblMaxA4.TabIndex = 134;
            this.lblMaxA4.Text = "上限値A";
            // 
            // txtStartTime4
            // 
            this.txtStartTime4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartTime4.Location = new System.Drawing.Point(152, 5);
            this.txtStartTime4.Name = "txtStartTime4";
            this.txtStartTime4.Size = new System.Drawing.Size(69, 20);
            this.txtStartTime4.TabIndex = 28;
            this.txtStartTime4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartTime4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinB4
            // 
            this.txtShockMinB4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinB4.Location = new System.Drawing.Point(152, 178);
            this.txtShockMinB4.Name = "txtShockMinB4";
            this.txtShockMinB4.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinB4.TabIndex = 36;
            this.txtShockMinB4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinB4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinA4
            // 
            this.txtShockMinA4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinA4.Location = new System.Drawing.Point(152, 157);
            this.txtShockMinA4.Name = "txtShockMinA4";
            this.txtShockMinA4.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinA4.TabIndex = 35;
            this.txtShockMinA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinA4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxB4
            // 
            this.txtShockMaxB4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxB4.Location = new System.Drawing.Point(152, 136);
            this.txtShockMaxB4.Name = "txtShockMaxB4";
            this.txtShockMaxB4.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxB4.TabIndex = 34;
            this.txtShockMaxB4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxB4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxA4
            // 
            this.txtShockMaxA4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxA4.Location = new System.Drawing.Point(152, 115);
            this.txtShockMaxA4.Name = "txtShockMaxA4";
            this.txtShockMaxA4.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxA4.TabIndex = 33;
            this.txtShockMaxA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxA4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinB50_4
            // 
            this.txtMinB50_4.Location = new System.Drawing.Point(296, 93);
            this.txtMinB50_4.Name = "txtMinB50_4";
            this.txtMinB50_4.ReadOnly = true;
            this.txtMinB50_4.Size = new System.Drawing.Size(69, 20);
            this.txtMinB50_4.TabIndex = 128;
            this.txtMinB50_4.TabStop = false;
            this.txtMinB50_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinB50_4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinA50_4
            // 
            this.txtMinA50_4.Location = new System.Drawing.Point(296, 71);
            this.txtMinA50_4.Name = "txtMinA50_4";
            this.txtMinA50_4.ReadOnly = true;
            this.txtMinA50_4.Size = new System.Drawing.Size(69, 20);
            this.txtMinA50_4.TabIndex = 127;
            this.txtMinA50_4.TabStop = false;
            this.txtMinA50_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinA50_4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxB50_4
            // 
            this.txtMaxB50_4.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB50_4.Name = "txtMaxB50_4";
            this.txtMaxB50_4.ReadOnly = true;
            this.txtMaxB50_4.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB50_4.TabIndex = 126;
            this.txtMaxB50_4.TabStop = false;
            this.txtMaxB50_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxB50_4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxA50_4
            // 
            this.txtMaxA50_4.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA50_4.Name = "txtMaxA50_4";
            this.txtMaxA50_4.ReadOnly = true;
            this.txtMaxA50_4.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA50_4.TabIndex = 125;
            this.txtMaxA50_4.TabStop = false;
            this.txtMaxA50_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxA50_4.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(223, 8);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(18, 13);
            this.label80.TabIndex = 115;
            this.label80.Text = "[s]";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(223, 181);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(18, 13);
            this.label81.TabIndex = 114;
            this.label81.Text = "[s]";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(223, 160);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(18, 13);
            this.label82.TabIndex = 113;
            this.label82.Text = "[s]";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(223, 139);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(18, 13);
            this.label83.TabIndex = 112;
            this.label83.Text = "[s]";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(223, 118);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(18, 13);
            this.label84.TabIndex = 111;
            this.label84.Text = "[s]";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(367, 96);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(24, 13);
            this.label85.TabIndex = 110;
            this.label85.Text = "[W]";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(367, 74);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(24, 13);
            this.label86.TabIndex = 109;
            this.label86.Text = "[W]";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(367, 51);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(24, 13);
            this.label87.TabIndex = 108;
            this.label87.Text = "[W]";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(367, 30);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(24, 13);
            this.label88.TabIndex = 107;
            this.label88.Text = "[W]";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.txtMinB60_3);
            this.panel6.Controls.Add(this.txtMinA60_3);
            this.panel6.Controls.Add(this.txtMaxB60_3);
            this.panel6.Controls.Add(this.txtMaxA60_3);
            this.panel6.Controls.Add(this.label31);
            this.panel6.Controls.Add(this.txtMinB3R);
            this.panel6.Controls.Add(this.label32);
            this.panel6.Controls.Add(this.label33);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.cmbMinB3T);
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.label36);
            this.panel6.Controls.Add(this.txtMinA3R);
            this.panel6.Controls.Add(this.label37);
            this.panel6.Controls.Add(this.label44);
            this.panel6.Controls.Add(this.label45);
            this.panel6.Controls.Add(this.cmbMinA3T);
            this.panel6.Controls.Add(this.label46);
            this.panel6.Controls.Add(this.label47);
            this.panel6.Controls.Add(this.txtMaxB3R);
            this.panel6.Controls.Add(this.label48);
            this.panel6.Controls.Add(this.label49);
            this.panel6.Controls.Add(this.label50);
            this.panel6.Controls.Add(this.cmbMaxB3T);
            this.panel6.Controls.Add(this.label51);
            this.panel6.Controls.Add(this.label52);
            this.panel6.Controls.Add(this.txtMaxA3R);
            this.panel6.Controls.Add(this.label53);
            this.panel6.Controls.Add(this.label54);
            this.panel6.Controls.Add(this.label55);
            this.panel6.Controls.Add(this.cmbMaxA3T);
            this.panel6.Controls.Add(this.label56);
            this.panel6.Controls.Add(this.lblStartTime3);
            this.panel6.Controls.Add(this.lblShockMinB3);
            this.panel6.Controls.Add(this.lblShockMinA3);
            this.panel6.Controls.Add(this.lblShockMaxB3);
            this.panel6.Controls.Add(this.lblShockMaxA3);
            this.panel6.Controls.Add(this.lblMinB3);
            this.panel6.Controls.Add(this.lblMinA3);
            this.panel6.Controls.Add(this.lblMaxB3);
            this.panel6.Controls.Add(this.lblMaxA3);
            this.panel6.Controls.Add(this.txtStartTime3);
            this.panel6.Controls.Add(this.txtShockMinB3);
            this.panel6.Controls.Add(this.txtShockMinA3);
            this.panel6.Controls.Add(this.txtShockMaxB3);
            this.panel6.Controls.Add(this.txtShockMaxA3);
            this.panel6.Controls.Add(this.txtMinB50_3);
            this.panel6.Controls.Add(this.txtMinA50_3);
            this.panel6.Controls.Add(this.txtMaxB50_3);
            this.panel6.Controls.Add(this.txtMaxA50_3);
            this.panel6.Controls.Add(this.label67);
            this.panel6.Controls.Add(this.label68);
            this.panel6.Controls.Add(this.label69);
            this.panel6.Controls.Add(this.label70);
            this.panel6.Controls.Add(this.label75);
            this.panel6.Controls.Add(this.label76);
            this.panel6.Controls.Add(this.label77);
            this.panel6.Controls.Add(this.label78);
            this.panel6.Controls.Add(this.label79);
            this.panel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panel6.Location = new System.Drawing.Point(11, 273);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(564, 217);
            this.panel6.TabIndex = 125;
            // 
            // txtMinB60_3
            // 
            this.txtMinB60_3.Location = new System.Drawing.Point(296, 93);
            this.txtMinB60_3.Name = "txtMinB60_3";
            this.txtMinB60_3.ReadOnly = true;
            this.txtMinB60_3.Size = new System.Drawing.Size(69, 20);
            this.txtMinB60_3.TabIndex = 202;
            this.txtMinB60_3.TabStop = false;
            this.txtMinB60_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinA60_3
            // 
            this.txtMinA60_3.Location = new System.Drawing.Point(296, 71);
            this.txtMinA60_3.Name = "txtMinA60_3";
            this.txtMinA60_3.ReadOnly = true;
            this.txtMinA60_3.Size = new System.Drawing.Size(69, 20);
            this.txtMinA60_3.TabIndex = 201;
            this.txtMinA60_3.TabStop = false;
            this.txtMinA60_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxB60_3
            // 
            this.txtMaxB60_3.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB60_3.Name = "txtMaxB60_3";
            this.txtMaxB60_3.ReadOnly = true;
            this.txtMaxB60_3.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB60_3.TabIndex = 200;
            this.txtMaxB60_3.TabStop = false;
            this.txtMaxB60_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxA60_3
            // 
            this.txtMaxA60_3.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA60_3.Name = "txtMaxA60_3";
            this.txtMaxA60_3.ReadOnly = true;
            this.txtMaxA60_3.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA60_3.TabIndex = 199;
            this.txtMaxA60_3.TabStop = false;
            this.txtMaxA60_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(537, 95);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(21, 13);
            this.label31.TabIndex = 198;
            this.label31.Text = "[%]";
            // 
            // txtMinB3R
            // 
            this.txtMinB3R.Location = new System.Drawing.Point(465, 92);
            this.txtMinB3R.Name = "txtMinB3R";
            this.txtMinB3R.ReadOnly = true;
            this.txtMinB3R.Size = new System.Drawing.Size(69, 20);
            this.txtMinB3R.TabIndex = 197;
            this.txtMinB3R.TabStop = false;
            this.txtMinB3R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(395, 96);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(67, 13);
            this.label32.TabIndex = 196;
            this.label32.Text = "設定負荷率";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(264, 97);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(31, 13);
            this.label33.TabIndex = 195;
            this.label33.Text = "電力";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(223, 96);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 13);
            this.label34.TabIndex = 194;
            this.label34.Text = "[N・m]";
            // 
            // cmbMinB3T
            // 
            this.cmbMinB3T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinB3T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinB3T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinB3T.Location = new System.Drawing.Point(152, 93);
            this.cmbMinB3T.Name = "cmbMinB3T";
            this.cmbMinB3T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinB3T.TabIndex = 23;
            this.cmbMinB3T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinB3T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinB3T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinB3T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinB3T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(79, 97);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(69, 13);
            this.label35.TabIndex = 192;
            this.label35.Text = "出力軸トルク";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(537, 73);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(21, 13);
            this.label36.TabIndex = 191;
            this.label36.Text = "[%]";
            // 
            // txtMinA3R
            // 
            this.txtMinA3R.Location = new System.Drawing.Point(465, 70);
            this.txtMinA3R.Name = "txtMinA3R";
            this.txtMinA3R.ReadOnly = true;
            this.txtMinA3R.Size = new System.Drawing.Size(69, 20);
            this.txtMinA3R.TabIndex = 190;
            this.txtMinA3R.TabStop = false;
            this.txtMinA3R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(395, 74);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(67, 13);
            this.label37.TabIndex = 189;
            this.label37.Text = "設定負荷率";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(264, 75);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(31, 13);
            this.label44.TabIndex = 188;
            this.label44.Text = "電力";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(223, 74);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 13);
            this.label45.TabIndex = 187;
            this.label45.Text = "[N・m]";
            // 
            // cmbMinA3T
            // 
            this.cmbMinA3T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinA3T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinA3T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinA3T.Location = new System.Drawing.Point(152, 71);
            this.cmbMinA3T.Name = "cmbMinA3T";
            this.cmbMinA3T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinA3T.TabIndex = 22;
            this.cmbMinA3T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinA3T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinA3T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinA3T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinA3T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(79, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(69, 13);
            this.label46.TabIndex = 185;
            this.label46.Text = "出力軸トルク";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(537, 51);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(21, 13);
            this.label47.TabIndex = 184;
            this.label47.Text = "[%]";
            // 
            // txtMaxB3R
            // 
            this.txtMaxB3R.Location = new System.Drawing.Point(465, 48);
            this.txtMaxB3R.Name = "txtMaxB3R";
            this.txtMaxB3R.ReadOnly = true;
            this.txtMaxB3R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB3R.TabIndex = 183;
            this.txtMaxB3R.TabStop = false;
            this.txtMaxB3R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(395, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 13);
            this.label48.TabIndex = 182;
            this.label48.Text = "設定負荷率";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(264, 53);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(31, 13);
            this.label49.TabIndex = 181;
            this.label49.Text = "電力";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(223, 52);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 13);
            this.label50.TabIndex = 180;
            this.label50.Text = "[N・m]";
            // 
            // cmbMaxB3T
            // 
            this.cmbMaxB3T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxB3T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxB3T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxB3T.Location = new System.Drawing.Point(152, 49);
            this.cmbMaxB3T.Name = "cmbMaxB3T";
            this.cmbMaxB3T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxB3T.TabIndex = 21;
            this.cmbMaxB3T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxB3T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxB3T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxB3T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxB3T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(79, 53);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(69, 13);
            this.label51.TabIndex = 178;
            this.label51.Text = "出力軸トルク";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(537, 29);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(21, 13);
            this.label52.TabIndex = 177;
            this.label52.Text = "[%]";
            // 
            // txtMaxA3R
            // 
            this.txtMaxA3R.Location = new System.Drawing.Point(465, 26);
            this.txtMaxA3R.Name = "txtMaxA3R";
            this.txtMaxA3R.ReadOnly = true;
            this.txtMaxA3R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA3R.TabIndex = 176;
            this.txtMaxA3R.TabStop = false;
            this.txtMaxA3R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(395, 30);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(67, 13);
            this.label53.TabIndex = 175;
            this.label53.Text = "設定負荷率";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(264, 31);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(31, 13);
            this.label54.TabIndex = 174;
            this.label54.Text = "電力";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(223, 30);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(35, 13);
            this.label55.TabIndex = 173;
            this.label55.Text = "[N・m]";
            // 
            // cmbMaxA3T
            // 
            this.cmbMaxA3T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxA3T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxA3T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxA3T.Location = new System.Drawing.Point(152, 27);
            this.cmbMaxA3T.Name = "cmbMaxA3T";
            this.cmbMaxA3T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxA3T.TabIndex = 20;
            this.cmbMaxA3T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxA3T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxA3T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxA3T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxA3T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(79, 31);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(69, 13);
            this.label56.TabIndex = 171;
            this.label56.Text = "出力軸トルク";
            // 
            // lblStartTime3
            // 
            this.lblStartTime3.AutoSize = true;
            this.lblStartTime3.Location = new System.Drawing.Point(14, 8);
            this.lblStartTime3.Name = "lblStartTime3";
            this.lblStartTime3.Size = new System.Drawing.Size(69, 13);
            this.lblStartTime3.TabIndex = 142;
            this.lblStartTime3.Text = "スタートタイム";
            // 
            // lblShockMinB3
            // 
            this.lblShockMinB3.AutoSize = true;
            this.lblShockMinB3.Location = new System.Drawing.Point(14, 181);
            this.lblShockMinB3.Name = "lblShockMinB3";
            this.lblShockMinB3.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinB3.TabIndex = 141;
            this.lblShockMinB3.Text = "ショックタイム(電力下限B)";
            // 
            // lblShockMinA3
            // 
            this.lblShockMinA3.AutoSize = true;
            this.lblShockMinA3.Location = new System.Drawing.Point(14, 160);
            this.lblShockMinA3.Name = "lblShockMinA3";
            this.lblShockMinA3.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinA3.TabIndex = 140;
            this.lblShockMinA3.Text = "ショックタイム(電力下限A)";
            // 
            // lblShockMaxB3
            // 
            this.lblShockMaxB3.AutoSize = true;
            this.lblShockMaxB3.Location = new System.Drawing.Point(14, 139);
            this.lblShockMaxB3.Name = "lblShockMaxB3";
            this.lblShockMaxB3.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxB3.TabIndex = 139;
            this.lblShockMaxB3.Text = "ショックタイム(電力上限B)";
            // 
            // lblShockMaxA3
            // 
            this.lblShockMaxA3.AutoSize = true;
            this.lblShockMaxA3.Location = new System.Drawing.Point(14, 118);
            this.lblShockMaxA3.Name = "lblShockMaxA3";
            this.lblShockMaxA3.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxA3.TabIndex = 138;
            this.lblShockMaxA3.Text = "ショックタイム(電力上限A)";
            // 
            // lblMinB3
            // 
            this.lblMinB3.AutoSize = true;
            this.lblMinB3.Location = new System.Drawing.Point(14, 96);
            this.lblMinB3.Name = "lblMinB3";
            this.lblMinB3.Size = new System.Drawing.Size(50, 13);
            this.lblMinB3.TabIndex = 137;
            this.lblMinB3.Text = "下限値B";
            // 
            // lblMinA3
            // 
            this.lblMinA3.AutoSize = true;
            this.lblMinA3.Location = new System.Drawing.Point(14, 74);
            this.lblMinA3.Name = "lblMinA3";
            this.lblMinA3.Size = new System.Drawing.Size(50, 13);
            this.lblMinA3.TabIndex = 136;
            this.lblMinA3.Text = "下限値A";
            // 
            // lblMaxB3
            // 
            this.lblMaxB3.AutoSize = true;
            this.lblMaxB3.Location = new System.Drawing.Point(14, 51);
            this.lblMaxB3.Name = "lblMaxB3";
            this.lblMaxB3.Size = new System.Drawing.Size(50, 13);
            this.lblMaxB3.TabIndex = 135;
            this.lblMaxB3.Text = "上限値B";
            // 
            // lblMaxA3
            // 
            this.lblMaxA3.AutoSize = true;
            this.lblMaxA3.Location = new System.Drawing.Point(14, 30);
            this.lblMaxA3.Name = "lblMaxA3";
            this.lblMaxA3.Size = new System.Drawing.Size(50, 13);
            this.lblMaxA3.TabIndex = 134;
            this.lblMaxA3.Text = "上限値A";
            // 
            // txtStartTime3
            // 
            this.txtStartTime3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartTime3.Location = new System.Drawing.Point(152, 5);
            this.txtStartTime3.Name = "txtStartTime3";
            this.txtStartTime3.Size = new System.Drawing.Size(69, 20);
            this.txtStartTime3.TabIndex = 19;
            this.txtStartTime3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartTime3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinB3
            // 
            this.txtShockMinB3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinB3.Location = new System.Drawing.Point(152, 178);
            this.txtShockMinB3.Name = "txtShockMinB3";
            this.txtShockMinB3.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinB3.TabIndex = 27;
            this.txtShockMinB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinB3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinA3
            // 
            this.txtShockMinA3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinA3.Location = new System.Drawing.Point(152, 157);
            this.txtShockMinA3.Name = "txtShockMinA3";
            this.txtShockMinA3.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinA3.TabIndex = 26;
            this.txtShockMinA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinA3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxB3
            // 
            this.txtShockMaxB3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxB3.Location = new System.Drawing.Point(152, 136);
            this.txtShockMaxB3.Name = "txtShockMaxB3";
            this.txtShockMaxB3.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxB3.TabIndex = 25;
            this.txtShockMaxB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxB3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxA3
            // 
            this.txtShockMaxA3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxA3.Location = new System.Drawing.Point(152, 115);
            this.txtShockMaxA3.Name = "txtShockMaxA3";
            this.txtShockMaxA3.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxA3.TabIndex = 24;
            this.txtShockMaxA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxA3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinB50_3
            // 
            this.txtMinB50_3.Location = new System.Drawing.Point(296, 93);
            this.txtMinB50_3.Name = "txtMinB50_3";
            this.txtMinB50_3.ReadOnly = true;
            this.txtMinB50_3.Size = new System.Drawing.Size(69, 20);
            this.txtMinB50_3.TabIndex = 128;
            this.txtMinB50_3.TabStop = false;
            this.txtMinB50_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinB50_3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinA50_3
            // 
            this.txtMinA50_3.Location = new System.Drawing.Point(296, 71);
            this.txtMinA50_3.Name = "txtMinA50_3";
            this.txtMinA50_3.ReadOnly = true;
            this.txtMinA50_3.Size = new System.Drawing.Size(69, 20);
            this.txtMinA50_3.TabIndex = 127;
            this.txtMinA50_3.TabStop = false;
            this.txtMinA50_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinA50_3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxB50_3
            // 
            this.txtMaxB50_3.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB50_3.Name = "txtMaxB50_3";
            this.txtMaxB50_3.ReadOnly = true;
            this.txtMaxB50_3.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB50_3.TabIndex = 126;
            this.txtMaxB50_3.TabStop = false;
            this.txtMaxB50_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxB50_3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxA50_3
            // 
            this.txtMaxA50_3.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA50_3.Name = "txtMaxA50_3";
            this.txtMaxA50_3.ReadOnly = true;
            this.txtMaxA50_3.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA50_3.TabIndex = 125;
            this.txtMaxA50_3.TabStop = false;
            this.txtMaxA50_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxA50_3.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(223, 8);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(18, 13);
            this.label67.TabIndex = 115;
            this.label67.Text = "[s]";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(223, 181);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(18, 13);
            this.label68.TabIndex = 114;
            this.label68.Text = "[s]";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(223, 160);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(18, 13);
            this.label69.TabIndex = 113;
            this.label69.Text = "[s]";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(223, 139);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(18, 13);
            this.label70.TabIndex = 112;
            this.label70.Text = "[s]";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(223, 118);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(18, 13);
            this.label75.TabIndex = 111;
            this.label75.Text = "[s]";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(367, 96);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(24, 13);
            this.label76.TabIndex = 110;
            this.label76.Text = "[W]";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(367, 74);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 13);
            this.label77.TabIndex = 109;
            this.label77.Text = "[W]";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(367, 51);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(24, 13);
            this.label78.TabIndex = 108;
            this.label78.Text = "[W]";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(367, 30);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(24, 13);
            this.label79.TabIndex = 107;
            this.label79.Text = "[W]";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.txtMinB60_2);
            this.panel5.Controls.Add(this.txtMinA60_2);
            this.panel5.Controls.Add(this.txtMaxB60_2);
            this.panel5.Controls.Add(this.txtMaxA60_2);
            this.panel5.Controls.Add(this.label57);
            this.panel5.Controls.Add(this.txtMinB2R);
            this.panel5.Controls.Add(this.label71);
            this.panel5.Controls.Add(this.label72);
            this.panel5.Controls.Add(this.label73);
            this.panel5.Controls.Add(this.cmbMinB2T);
            this.panel5.Controls.Add(this.label74);
            this.panel5.Controls.Add(this.label89);
            this.panel5.Controls.Add(this.txtMinA2R);
            this.panel5.Controls.Add(this.label90);
            this.panel5.Controls.Add(this.label91);
            this.panel5.Controls.Add(this.label92);
            this.panel5.Controls.Add(this.cmbMinA2T);
            this.panel5.Controls.Add(this.label93);
            this.panel5.Controls.Add(this.label94);
            this.panel5.Controls.Add(this.txtMaxB2R);
            this.panel5.Controls.Add(this.label95);
            this.panel5.Controls.Add(this.label96);
            this.panel5.Controls.Add(this.label97);
            this.panel5.Controls.Add(this.cmbMaxB2T);
            this.panel5.Controls.Add(this.label98);
            this.panel5.Controls.Add(this.label99);
            this.panel5.Controls.Add(this.txtMaxA2R);
            this.panel5.Controls.Add(this.label100);
            this.panel5.Controls.Add(this.label101);
            this.panel5.Controls.Add(this.label102);
            this.panel5.Controls.Add(this.cmbMaxA2T);
            this.panel5.Controls.Add(this.label103);
            this.panel5.Controls.Add(this.lblStartTime2);
            this.panel5.Controls.Add(this.lblShockMinB2);
            this.panel5.Controls.Add(this.lblShockMinA2);
            this.panel5.Controls.Add(this.lblShockMaxB2);
            this.panel5.Controls.Add(this.lblShockMaxA2);
            this.panel5.Controls.Add(this.lblMinB2);
            this.panel5.Controls.Add(this.lblMinA2);
            this.panel5.Controls.Add(this.lblMaxB2);
            this.panel5.Controls.Add(this.lblMaxA2);
            this.panel5.Controls.Add(this.txtStartTime2);
            this.panel5.Controls.Add(this.txtShockMinB2);
            this.panel5.Controls.Add(this.txtShockMinA2);
            this.panel5.Controls.Add(this.txtShockMaxB2);
            this.panel5.Controls.Add(this.txtShockMaxA2);
            this.panel5.Controls.Add(this.txtMinB50_2);
            this.panel5.Controls.Add(this.txtMinA50_2);
            this.panel5.Controls.Add(this.txtMaxB50_2);
            this.panel5.Controls.Add(this.txtMaxA50_2);
            this.panel5.Controls.Add(this.label58);
            this.panel5.Controls.Add(this.label59);
            this.panel5.Controls.Add(this.label60);
            this.panel5.Controls.Add(this.label61);
            this.panel5.Controls.Add(this.label62);
            this.panel5.Controls.Add(this.label63);
            this.panel5.Controls.Add(this.label64);
            this.panel5.Controls.Add(this.label65);
            this.panel5.Controls.Add(this.label66);
            this.panel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panel5.Location = new System.Drawing.Point(588, 26);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(564, 217);
            this.panel5.TabIndex = 124;
            // 
            // txtMinB60_2
            // 
            this.txtMinB60_2.Location = new System.Drawing.Point(296, 93);
            this.txtMinB60_2.Name = "txtMinB60_2";
            this.txtMinB60_2.ReadOnly = true;
            this.txtMinB60_2.Size = new System.Drawing.Size(69, 20);
            this.txtMinB60_2.TabIndex = 202;
            this.txtMinB60_2.TabStop = false;
            this.txtMinB60_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinA60_2
            // 
            this.txtMinA60_2.Location = new System.Drawing.Point(296, 71);
            this.txtMinA60_2.Name = "txtMinA60_2";
            this.txtMinA60_2.ReadOnly = true;
            this.txtMinA60_2.Size = new System.Drawing.Size(69, 20);
            this.txtMinA60_2.TabIndex = 201;
            this.txtMinA60_2.TabStop = false;
            this.txtMinA60_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxB60_2
            // 
            this.txtMaxB60_2.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB60_2.Name = "txtMaxB60_2";
            this.txtMaxB60_2.ReadOnly = true;
            this.txtMaxB60_2.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB60_2.TabIndex = 200;
            this.txtMaxB60_2.TabStop = false;
            this.txtMaxB60_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxA60_2
            // 
            this.txtMaxA60_2.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA60_2.Name = "txtMaxA60_2";
            this.txtMaxA60_2.ReadOnly = true;
            this.txtMaxA60_2.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA60_2.TabIndex = 199;
            this.txtMaxA60_2.TabStop = false;
            this.txtMaxA60_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(537, 95);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(21, 13);
            this.label57.TabIndex = 198;
            this.label57.Text = "[%]";
            // 
            // txtMinB2R
            // 
            this.txtMinB2R.Location = new System.Drawing.Point(465, 92);
            this.txtMinB2R.Name = "txtMinB2R";
            this.txtMinB2R.ReadOnly = true;
            this.txtMinB2R.Size = new System.Drawing.Size(69, 20);
            this.txtMinB2R.TabIndex = 197;
            this.txtMinB2R.TabStop = false;
            this.txtMinB2R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(395, 96);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(67, 13);
            this.label71.TabIndex = 196;
            this.label71.Text = "設定負荷率";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(264, 97);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(31, 13);
            this.label72.TabIndex = 195;
            this.label72.Text = "電力";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(223, 96);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(35, 13);
            this.label73.TabIndex = 194;
            this.label73.Text = "[N・m]";
            // 
            // cmbMinB2T
            // 
            this.cmbMinB2T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinB2T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinB2T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinB2T.Location = new System.Drawing.Point(152, 93);
            this.cmbMinB2T.Name = "cmbMinB2T";
            this.cmbMinB2T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinB2T.TabIndex = 14;
            this.cmbMinB2T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinB2T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinB2T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinB2T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinB2T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(79, 97);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(69, 13);
            this.label74.TabIndex = 192;
            this.label74.Text = "出力軸トルク";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(537, 73);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(21, 13);
            this.label89.TabIndex = 191;
            this.label89.Text = "[%]";
            // 
            // txtMinA2R
            // 
            this.txtMinA2R.Location = new System.Drawing.Point(465, 70);
            this.txtMinA2R.Name = "txtMinA2R";
            this.txtMinA2R.ReadOnly = true;
            this.txtMinA2R.Size = new System.Drawing.Size(69, 20);
            this.txtMinA2R.TabIndex = 190;
            this.txtMinA2R.TabStop = false;
            this.txtMinA2R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(395, 74);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(67, 13);
            this.label90.TabIndex = 189;
            this.label90.Text = "設定負荷率";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(264, 75);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(31, 13);
            this.label91.TabIndex = 188;
            this.label91.Text = "電力";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(223, 74);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(35, 13);
            this.label92.TabIndex = 187;
            this.label92.Text = "[N・m]";
            // 
            // cmbMinA2T
            // 
            this.cmbMinA2T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinA2T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinA2T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinA2T.Location = new System.Drawing.Point(152, 71);
            this.cmbMinA2T.Name = "cmbMinA2T";
            this.cmbMinA2T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinA2T.TabIndex = 13;
            this.cmbMinA2T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinA2T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinA2T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinA2T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinA2T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(79, 75);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(69, 13);
            this.label93.TabIndex = 185;
            this.label93.Text = "出力軸トルク";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(537, 51);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(21, 13);
            this.label94.TabIndex = 184;
            this.label94.Text = "[%]";
            // 
            // txtMaxB2R
            // 
            this.txtMaxB2R.Location = new System.Drawing.Point(465, 48);
            this.txtMaxB2R.Name = "txtMaxB2R";
            this.txtMaxB2R.ReadOnly = true;
            this.txtMaxB2R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB2R.TabIndex = 183;
            this.txtMaxB2R.TabStop = false;
            this.txtMaxB2R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(395, 52);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(67, 13);
            this.label95.TabIndex = 182;
            this.label95.Text = "設定負荷率";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(264, 53);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(31, 13);
            this.label96.TabIndex = 181;
            this.label96.Text = "電力";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(223, 52);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(35, 13);
            this.label97.TabIndex = 180;
            this.label97.Text = "[N・m]";
            // 
            // cmbMaxB2T
            // 
            this.cmbMaxB2T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxB2T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxB2T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxB2T.Location = new System.Drawing.Point(152, 49);
            this.cmbMaxB2T.Name = "cmbMaxB2T";
            this.cmbMaxB2T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxB2T.TabIndex = 12;
            this.cmbMaxB2T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxB2T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxB2T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxB2T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxB2T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(79, 53);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(69, 13);
            this.label98.TabIndex = 178;
            this.label98.Text = "出力軸トルク";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(537, 29);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(21, 13);
            this.label99.TabIndex = 177;
            this.label99.Text = "[%]";
            // 
            // txtMaxA2R
            // 
            this.txtMaxA2R.Location = new System.Drawing.Point(465, 26);
            this.txtMaxA2R.Name = "txtMaxA2R";
            this.txtMaxA2R.ReadOnly = true;
            this.txtMaxA2R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA2R.TabIndex = 176;
            this.txtMaxA2R.TabStop = false;
            this.txtMaxA2R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(395, 30);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(67, 13);
            this.label100.TabIndex = 175;
            this.label100.Text = "設定負荷率";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(264, 31);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(31, 13);
            this.label101.TabIndex = 174;
            this.label101.Text = "電力";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(223, 30);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(35, 13);
            this.label102.TabIndex = 173;
            this.label102.Text = "[N・m]";
            // 
            // cmbMaxA2T
            // 
            this.cmbMaxA2T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxA2T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxA2T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxA2T.Location = new System.Drawing.Point(152, 27);
            this.cmbMaxA2T.Name = "cmbMaxA2T";
            this.cmbMaxA2T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxA2T.TabIndex = 11;
            this.cmbMaxA2T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxA2T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxA2T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxA2T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxA2T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(79, 31);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(69, 13);
            this.label103.TabIndex = 171;
            this.label103.Text = "出力軸トルク";
            // 
            // lblStartTime2
            // 
            this.lblStartTime2.AutoSize = true;
            this.lblStartTime2.Location = new System.Drawing.Point(14, 8);
            this.lblStartTime2.Name = "lblStartTime2";
            this.lblStartTime2.Size = new System.Drawing.Size(69, 13);
            this.lblStartTime2.TabIndex = 142;
            this.lblStartTime2.Text = "スタートタイム";
            // 
            // lblShockMinB2
            // 
            this.lblShockMinB2.AutoSize = true;
            this.lblShockMinB2.Location = new System.Drawing.Point(14, 181);
            this.lblShockMinB2.Name = "lblShockMinB2";
            this.lblShockMinB2.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinB2.TabIndex = 141;
            this.lblShockMinB2.Text = "ショックタイム(電力下限B)";
            // 
            // lblShockMinA2
            // 
            this.lblShockMinA2.AutoSize = true;
            this.lblShockMinA2.Location = new System.Drawing.Point(14, 160);
            this.lblShockMinA2.Name = "lblShockMinA2";
            this.lblShockMinA2.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinA2.TabIndex = 140;
            this.lblShockMinA2.Text = "ショックタイム(電力下限A)";
            // 
            // lblShockMaxB2
            // 
            this.lblShockMaxB2.AutoSize = true;
            this.lblShockMaxB2.Location = new System.Drawing.Point(14, 139);
            this.lblShockMaxB2.Name = "lblShockMaxB2";
            this.lblShockMaxB2.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxB2.TabIndex = 139;
            this.lblShockMaxB2.Text = "ショックタイム(電力上限B)";
            // 
            // lblShockMaxA2
            // 
            this.lblShockMaxA2.AutoSize = true;
            this.lblShockMaxA2.Location = new System.Drawing.Point(14, 118);
            this.lblShockMaxA2.Name = "lblShockMaxA2";
            this.lblShockMaxA2.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxA2.TabIndex = 138;
            this.lblShockMaxA2.Text = "ショックタイム(電力上限A)";
            // 
            // lblMinB2
            // 
            this.lblMinB2.AutoSize = true;
            this.lblMinB2.Location = new System.Drawing.Point(14, 96);
            this.lblMinB2.Name = "lblMinB2";
            this.lblMinB2.Size = new System.Drawing.Size(50, 13);
            this.lblMinB2.TabIndex = 137;
            this.lblMinB2.Text = "下限値B";
            // 
            // lblMinA2
            // 
            this.lblMinA2.AutoSize = true;
            this.lblMinA2.Location = new System.Drawing.Point(14, 74);
            this.lblMinA2.Name = "lblMinA2";
            this.lblMinA2.Size = new System.Drawing.Size(50, 13);
            this.lblMinA2.TabIndex = 136;
            this.lblMinA2.Text = "下限値A";
            // 
            // lblMaxB2
            // 
            this.lblMaxB2.AutoSize = true;
            this.lblMaxB2.Location = new System.Drawing.Point(14, 51);
            this.lblMaxB2.Name = "lblMaxB2";
            this.lblMaxB2.Size = new System.Drawing.Size(50, 13);
            this.lblMaxB2.TabIndex = 135;
            this.lblMaxB2.Text = "上限値B";
            // 
            // lblMaxA2
            // 
            this.lblMaxA2.AutoSize = true;
            this.lblMaxA2.Location = new System.Drawing.Point(14, 30);
            this.lblMaxA2.Name = "lblMaxA2";
            this.lblMaxA2.Size = new System.Drawing.Size(50, 13);
            this.lblMaxA2.TabIndex = 134;
            this.lblMaxA2.Text = "上限値A";
            // 
            // txtStartTime2
            // 
            this.txtStartTime2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartTime2.Location = new System.Drawing.Point(152, 5);
            this.txtStartTime2.Name = "txtStartTime2";
            this.txtStartTime2.Size = new System.Drawing.Size(69, 20);
            this.txtStartTime2.TabIndex = 10;
            this.txtStartTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartTime2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinB2
            // 
            this.txtShockMinB2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinB2.Location = new System.Drawing.Point(152, 178);
            this.txtShockMinB2.Name = "txtShockMinB2";
            this.txtShockMinB2.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinB2.TabIndex = 18;
            this.txtShockMinB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinB2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinA2
            // 
            this.txtShockMinA2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinA2.Location = new System.Drawing.Point(152, 157);
            this.txtShockMinA2.Name = "txtShockMinA2";
            this.txtShockMinA2.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinA2.TabIndex = 17;
            this.txtShockMinA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinA2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxB2
            // 
            this.txtShockMaxB2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxB2.Location = new System.Drawing.Point(152, 136);
            this.txtShockMaxB2.Name = "txtShockMaxB2";
            this.txtShockMaxB2.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxB2.TabIndex = 16;
            this.txtShockMaxB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxB2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxA2
            // 
            this.txtShockMaxA2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxA2.Location = new System.Drawing.Point(152, 115);
            this.txtShockMaxA2.Name = "txtShockMaxA2";
            this.txtShockMaxA2.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxA2.TabIndex = 15;
            this.txtShockMaxA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxA2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinB50_2
            // 
            this.txtMinB50_2.Location = new System.Drawing.Point(296, 93);
            this.txtMinB50_2.Name = "txtMinB50_2";
            this.txtMinB50_2.ReadOnly = true;
            this.txtMinB50_2.Size = new System.Drawing.Size(69, 20);
            this.txtMinB50_2.TabIndex = 128;
            this.txtMinB50_2.TabStop = false;
            this.txtMinB50_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinB50_2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinA50_2
            // 
            this.txtMinA50_2.Location = new System.Drawing.Point(296, 71);
            this.txtMinA50_2.Name = "txtMinA50_2";
            this.txtMinA50_2.ReadOnly = true;
            this.txtMinA50_2.Size = new System.Drawing.Size(69, 20);
            this.txtMinA50_2.TabIndex = 127;
            this.txtMinA50_2.TabStop = false;
            this.txtMinA50_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinA50_2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxB50_2
            // 
            this.txtMaxB50_2.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB50_2.Name = "txtMaxB50_2";
            this.txtMaxB50_2.ReadOnly = true;
            this.txtMaxB50_2.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB50_2.TabIndex = 126;
            this.txtMaxB50_2.TabStop = false;
            this.txtMaxB50_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxB50_2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxA50_2
            // 
            this.txtMaxA50_2.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA50_2.Name = "txtMaxA50_2";
            this.txtMaxA50_2.ReadOnly = true;
            this.txtMaxA50_2.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA50_2.TabIndex = 125;
            this.txtMaxA50_2.TabStop = false;
            this.txtMaxA50_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxA50_2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(223, 8);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(18, 13);
            this.label58.TabIndex = 115;
            this.label58.Text = "[s]";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(223, 181);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(18, 13);
            this.label59.TabIndex = 114;
            this.label59.Text = "[s]";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(223, 160);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(18, 13);
            this.label60.TabIndex = 113;
            this.label60.Text = "[s]";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(223, 139);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(18, 13);
            this.label61.TabIndex = 112;
            this.label61.Text = "[s]";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(223, 118);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(18, 13);
            this.label62.TabIndex = 111;
            this.label62.Text = "[s]";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(367, 96);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(24, 13);
            this.label63.TabIndex = 110;
            this.label63.Text = "[W]";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(367, 74);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 13);
            this.label64.TabIndex = 109;
            this.label64.Text = "[W]";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(367, 51);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(24, 13);
            this.label65.TabIndex = 108;
            this.label65.Text = "[W]";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(367, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(24, 13);
            this.label66.TabIndex = 107;
            this.label66.Text = "[W]";
            // 
            // chkAllParm4
            // 
            this.chkAllParm4.AutoSize = true;
            this.chkAllParm4.Location = new System.Drawing.Point(600, 251);
            this.chkAllParm4.Name = "chkAllParm4";
            this.chkAllParm4.Size = new System.Drawing.Size(78, 16);
            this.chkAllParm4.TabIndex = 120;
            this.chkAllParm4.TabStop = false;
            this.chkAllParm4.Text = "電力設定4";
            this.chkAllParm4.UseVisualStyleBackColor = true;
            // 
            // chkAllParm3
            // 
            this.chkAllParm3.AutoSize = true;
            this.chkAllParm3.Location = new System.Drawing.Point(25, 254);
            this.chkAllParm3.Name = "chkAllParm3";
            this.chkAllParm3.Size = new System.Drawing.Size(78, 16);
            this.chkAllParm3.TabIndex = 119;
            this.chkAllParm3.TabStop = false;
            this.chkAllParm3.Text = "電力設定3";
            this.chkAllParm3.UseVisualStyleBackColor = true;
            // 
            // chkAllParm2
            // 
            this.chkAllParm2.AutoSize = true;
            this.chkAllParm2.Location = new System.Drawing.Point(600, 9);
            this.chkAllParm2.Name = "chkAllParm2";
            this.chkAllParm2.Size = new System.Drawing.Size(78, 16);
            this.chkAllParm2.TabIndex = 118;
            this.chkAllParm2.TabStop = false;
            this.chkAllParm2.Text = "電力設定2";
            this.chkAllParm2.UseVisualStyleBackColor = true;
            // 
            // chkAllParm1
            // 
            this.chkAllParm1.AutoSize = true;
            this.chkAllParm1.Location = new System.Drawing.Point(25, 8);
            this.chkAllParm1.Name = "chkAllParm1";
            this.chkAllParm1.Size = new System.Drawing.Size(78, 16);
            this.chkAllParm1.TabIndex = 117;
            this.chkAllParm1.TabStop = false;
            this.chkAllParm1.Text = "電力設定1";
            this.chkAllParm1.UseVisualStyleBackColor = true;
            // 
            // pnlPrm1
            // 
            this.pnlPrm1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPrm1.Controls.Add(this.label17);
            this.pnlPrm1.Controls.Add(this.txtMinB60_1);
            this.pnlPrm1.Controls.Add(this.txtMinA60_1);
            this.pnlPrm1.Controls.Add(this.txtMaxB60_1);
            this.pnlPrm1.Controls.Add(this.txtMaxA60_1);
            this.pnlPrm1.Controls.Add(this.label23);
            this.pnlPrm1.Controls.Add(this.txtMinB1R);
            this.pnlPrm1.Controls.Add(this.label24);
            this.pnlPrm1.Controls.Add(this.label25);
            this.pnlPrm1.Controls.Add(this.label29);
            this.pnlPrm1.Controls.Add(this.cmbMinB1T);
            this.pnlPrm1.Controls.Add(this.label30);
            this.pnlPrm1.Controls.Add(this.label18);
            this.pnlPrm1.Controls.Add(this.txtMinA1R);
            this.pnlPrm1.Controls.Add(this.label19);
            this.pnlPrm1.Controls.Add(this.label20);
            this.pnlPrm1.Controls.Add(this.label21);
            this.pnlPrm1.Controls.Add(this.cmbMinA1T);
            this.pnlPrm1.Controls.Add(this.label22);
            this.pnlPrm1.Controls.Add(this.label10);
            this.pnlPrm1.Controls.Add(this.txtMaxB1R);
            this.pnlPrm1.Controls.Add(this.label13);
            this.pnlPrm1.Controls.Add(this.label15);
            this.pnlPrm1.Controls.Add(this.label16);
            this.pnlPrm1.Controls.Add(this.cmbMaxB1T);
            this.pnlPrm1.Controls.Add(this.label5);
            this.pnlPrm1.Controls.Add(this.txtMaxA1R);
            this.pnlPrm1.Controls.Add(this.label6);
            this.pnlPrm1.Controls.Add(this.label4);
            this.pnlPrm1.Controls.Add(this.label3);
            this.pnlPrm1.Controls.Add(this.cmbMaxA1T);
            this.pnlPrm1.Controls.Add(this.label2);
            this.pnlPrm1.Controls.Add(this.lblStartTime1);
            this.pnlPrm1.Controls.Add(this.lblShockMinB1);
            this.pnlPrm1.Controls.Add(this.lblShockMinA1);
            this.pnlPrm1.Controls.Add(this.lblShockMaxB1);
            this.pnlPrm1.Controls.Add(this.lblShockMaxA1);
            this.pnlPrm1.Controls.Add(this.lblMinB1);
            this.pnlPrm1.Controls.Add(this.lblMinA1);
            this.pnlPrm1.Controls.Add(this.lblMaxB1);
            this.pnlPrm1.Controls.Add(this.lblMaxA1);
            this.pnlPrm1.Controls.Add(this.txtStartTime1);
            this.pnlPrm1.Controls.Add(this.txtShockMinB1);
            this.pnlPrm1.Controls.Add(this.txtShockMinA1);
            this.pnlPrm1.Controls.Add(this.txtShockMaxB1);
            this.pnlPrm1.Controls.Add(this.txtShockMaxA1);
            this.pnlPrm1.Controls.Add(this.txtMinB50_1);
            this.pnlPrm1.Controls.Add(this.txtMinA50_1);
            this.pnlPrm1.Controls.Add(this.txtMaxB50_1);
            this.pnlPrm1.Controls.Add(this.txtMaxA50_1);
            this.pnlPrm1.Controls.Add(this.label43);
            this.pnlPrm1.Controls.Add(this.label39);
            this.pnlPrm1.Controls.Add(this.label40);
            this.pnlPrm1.Controls.Add(this.label41);
            this.pnlPrm1.Controls.Add(this.label42);
            this.pnlPrm1.Controls.Add(this.label28);
            this.pnlPrm1.Controls.Add(this.label38);
            this.pnlPrm1.Controls.Add(this.label27);
            this.pnlPrm1.Controls.Add(this.label26);
            this.pnlPrm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlPrm1.Location = new System.Drawing.Point(11, 27);
            this.pnlPrm1.Name = "pnlPrm1";
            this.pnlPrm1.Size = new System.Drawing.Size(564, 217);
            this.pnlPrm1.TabIndex = 89;
            // 
            // txtMinB60_1
            // 
            this.txtMinB60_1.Location = new System.Drawing.Point(296, 94);
            this.txtMinB60_1.Name = "txtMinB60_1";
            this.txtMinB60_1.ReadOnly = true;
            this.txtMinB60_1.Size = new System.Drawing.Size(69, 20);
            this.txtMinB60_1.TabIndex = 174;
            this.txtMinB60_1.TabStop = false;
            this.txtMinB60_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinA60_1
            // 
            this.txtMinA60_1.Location = new System.Drawing.Point(296, 71);
            this.txtMinA60_1.Name = "txtMinA60_1";
            this.txtMinA60_1.ReadOnly = true;
            this.txtMinA60_1.Size = new System.Drawing.Size(69, 20);
            this.txtMinA60_1.TabIndex = 173;
            this.txtMinA60_1.TabStop = false;
            this.txtMinA60_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxB60_1
            // 
            this.txtMaxB60_1.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB60_1.Name = "txtMaxB60_1";
            this.txtMaxB60_1.ReadOnly = true;
            this.txtMaxB60_1.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB60_1.TabIndex = 172;
            this.txtMaxB60_1.TabStop = false;
            this.txtMaxB60_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxA60_1
            // 
            this.txtMaxA60_1.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA60_1.Name = "txtMaxA60_1";
            this.txtMaxA60_1.ReadOnly = true;
            this.txtMaxA60_1.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA60_1.TabIndex = 171;
            this.txtMaxA60_1.TabStop = false;
            this.txtMaxA60_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(537, 95);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 170;
            this.label23.Text = "[%]";
            // 
            // txtMinB1R
            // 
            this.txtMinB1R.Location = new System.Drawing.Point(465, 92);
            this.txtMinB1R.Name = "txtMinB1R";
            this.txtMinB1R.ReadOnly = true;
            this.txtMinB1R.Size = new System.Drawing.Size(69, 20);
            this.txtMinB1R.TabIndex = 169;
            this.txtMinB1R.TabStop = false;
            this.txtMinB1R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(395, 96);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 168;
            this.label24.Text = "設定負荷率";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(264, 97);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 167;
            this.label25.Text = "電力";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(223, 96);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 13);
            this.label29.TabIndex = 166;
            this.label29.Text = "[N・m]";
            // 
            // cmbMinB1T
            // 
            this.cmbMinB1T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinB1T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinB1T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinB1T.Location = new System.Drawing.Point(152, 93);
            this.cmbMinB1T.Name = "cmbMinB1T";
            this.cmbMinB1T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinB1T.TabIndex = 5;
            this.cmbMinB1T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinB1T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinB1T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinB1T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinB1T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(79, 97);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(69, 13);
            this.label30.TabIndex = 164;
            this.label30.Text = "出力軸トルク";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(537, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 13);
            this.label18.TabIndex = 163;
            this.label18.Text = "[%]";
            // 
            // txtMinA1R
            // 
            this.txtMinA1R.Location = new System.Drawing.Point(465, 70);
            this.txtMinA1R.Name = "txtMinA1R";
            this.txtMinA1R.ReadOnly = true;
            this.txtMinA1R.Size = new System.Drawing.Size(69, 20);
            this.txtMinA1R.TabIndex = 162;
            this.txtMinA1R.TabStop = false;
            this.txtMinA1R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(395, 74);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 161;
            this.label19.Text = "設定負荷率";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(264, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 160;
            this.label20.Text = "電力";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(223, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 159;
            this.label21.Text = "[N・m]";
            // 
            // cmbMinA1T
            // 
            this.cmbMinA1T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMinA1T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMinA1T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMinA1T.Location = new System.Drawing.Point(152, 71);
            this.cmbMinA1T.Name = "cmbMinA1T";
            this.cmbMinA1T.Size = new System.Drawing.Size(69, 21);
            this.cmbMinA1T.TabIndex = 4;
            this.cmbMinA1T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMinA1T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMinA1T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMinA1T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMinA1T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(79, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 157;
            this.label22.Text = "出力軸トルク";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(537, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 13);
            this.label10.TabIndex = 156;
            this.label10.Text = "[%]";
            // 
            // txtMaxB1R
            // 
            this.txtMaxB1R.Location = new System.Drawing.Point(465, 48);
            this.txtMaxB1R.Name = "txtMaxB1R";
            this.txtMaxB1R.ReadOnly = true;
            this.txtMaxB1R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB1R.TabIndex = 155;
            this.txtMaxB1R.TabStop = false;
            this.txtMaxB1R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(395, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 154;
            this.label13.Text = "設定負荷率";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(264, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 153;
            this.label15.Text = "電力";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(223, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 152;
            this.label16.Text = "[N・m]";
            // 
            // cmbMaxB1T
            // 
            this.cmbMaxB1T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxB1T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxB1T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxB1T.Location = new System.Drawing.Point(152, 49);
            this.cmbMaxB1T.Name = "cmbMaxB1T";
            this.cmbMaxB1T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxB1T.TabIndex = 3;
            this.cmbMaxB1T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxB1T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxB1T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxB1T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxB1T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(537, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 149;
            this.label5.Text = "[%]";
            // 
            // txtMaxA1R
            // 
            this.txtMaxA1R.Location = new System.Drawing.Point(465, 26);
            this.txtMaxA1R.Name = "txtMaxA1R";
            this.txtMaxA1R.ReadOnly = true;
            this.txtMaxA1R.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA1R.TabIndex = 148;
            this.txtMaxA1R.TabStop = false;
            this.txtMaxA1R.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(395, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 147;
            this.label6.Text = "設定負荷率";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(264, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 146;
            this.label4.Text = "電力";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(223, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 145;
            this.label3.Text = "[N・m]";
            // 
            // cmbMaxA1T
            // 
            this.cmbMaxA1T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxA1T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMaxA1T.Items.AddRange(new object[] {
            "OFF"});
            this.cmbMaxA1T.Location = new System.Drawing.Point(152, 27);
            this.cmbMaxA1T.Name = "cmbMaxA1T";
            this.cmbMaxA1T.Size = new System.Drawing.Size(69, 21);
            this.cmbMaxA1T.TabIndex = 2;
            this.cmbMaxA1T.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmb_DrawItem);
            this.cmbMaxA1T.SelectedIndexChanged += new System.EventHandler(this.cmbTorque_SelectedIndexChanged);
            this.cmbMaxA1T.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cmbMaxA1T.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTorque_KeyDown);
            this.cmbMaxA1T.Leave += new System.EventHandler(this.cmbTorque_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(79, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 143;
            this.label2.Text = "出力軸トルク";
            // 
            // lblStartTime1
            // 
            this.lblStartTime1.AutoSize = true;
            this.lblStartTime1.Location = new System.Drawing.Point(14, 8);
            this.lblStartTime1.Name = "lblStartTime1";
            this.lblStartTime1.Size = new System.Drawing.Size(69, 13);
            this.lblStartTime1.TabIndex = 142;
            this.lblStartTime1.Text = "スタートタイム";
            // 
            // lblShockMinB1
            // 
            this.lblShockMinB1.AutoSize = true;
            this.lblShockMinB1.Location = new System.Drawing.Point(14, 181);
            this.lblShockMinB1.Name = "lblShockMinB1";
            this.lblShockMinB1.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinB1.TabIndex = 141;
            this.lblShockMinB1.Text = "ショックタイム(電力下限B)";
            // 
            // lblShockMinA1
            // 
            this.lblShockMinA1.AutoSize = true;
            this.lblShockMinA1.Location = new System.Drawing.Point(14, 160);
            this.lblShockMinA1.Name = "lblShockMinA1";
            this.lblShockMinA1.Size = new System.Drawing.Size(126, 13);
            this.lblShockMinA1.TabIndex = 140;
            this.lblShockMinA1.Text = "ショックタイム(電力下限A)";
            // 
            // lblShockMaxB1
            // 
            this.lblShockMaxB1.AutoSize = true;
            this.lblShockMaxB1.Location = new System.Drawing.Point(14, 139);
            this.lblShockMaxB1.Name = "lblShockMaxB1";
            this.lblShockMaxB1.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxB1.TabIndex = 139;
            this.lblShockMaxB1.Text = "ショックタイム(電力上限B)";
            // 
            // lblShockMaxA1
            // 
            this.lblShockMaxA1.AutoSize = true;
            this.lblShockMaxA1.Location = new System.Drawing.Point(14, 118);
            this.lblShockMaxA1.Name = "lblShockMaxA1";
            this.lblShockMaxA1.Size = new System.Drawing.Size(126, 13);
            this.lblShockMaxA1.TabIndex = 138;
            this.lblShockMaxA1.Text = "ショックタイム(電力上限A)";
            // 
            // lblMinB1
            // 
            this.lblMinB1.AutoSize = true;
            this.lblMinB1.Location = new System.Drawing.Point(14, 97);
            this.lblMinB1.Name = "lblMinB1";
            this.lblMinB1.Size = new System.Drawing.Size(50, 13);
            this.lblMinB1.TabIndex = 137;
            this.lblMinB1.Text = "下限値B";
            // 
            // lblMinA1
            // 
            this.lblMinA1.AutoSize = true;
            this.lblMinA1.Location = new System.Drawing.Point(14, 75);
            this.lblMinA1.Name = "lblMinA1";
            this.lblMinA1.Size = new System.Drawing.Size(50, 13);
            this.lblMinA1.TabIndex = 136;
            this.lblMinA1.Text = "下限値A";
            // 
            // lblMaxB1
            // 
            this.lblMaxB1.AutoSize = true;
            this.lblMaxB1.Location = new System.Drawing.Point(14, 52);
            this.lblMaxB1.Name = "lblMaxB1";
            this.lblMaxB1.Size = new System.Drawing.Size(50, 13);
            this.lblMaxB1.TabIndex = 135;
            this.lblMaxB1.Text = "上限値B";
            // 
            // lblMaxA1
            // 
            this.lblMaxA1.AutoSize = true;
            this.lblMaxA1.Location = new System.Drawing.Point(14, 31);
            this.lblMaxA1.Name = "lblMaxA1";
            this.lblMaxA1.Size = new System.Drawing.Size(50, 13);
            this.lblMaxA1.TabIndex = 134;
            this.lblMaxA1.Text = "上限値A";
            // 
            // txtStartTime1
            // 
            this.txtStartTime1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartTime1.Location = new System.Drawing.Point(152, 5);
            this.txtStartTime1.Name = "txtStartTime1";
            this.txtStartTime1.Size = new System.Drawing.Size(69, 20);
            this.txtStartTime1.TabIndex = 1;
            this.txtStartTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartTime1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinB1
            // 
            this.txtShockMinB1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinB1.Location = new System.Drawing.Point(152, 178);
            this.txtShockMinB1.Name = "txtShockMinB1";
            this.txtShockMinB1.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinB1.TabIndex = 9;
            this.txtShockMinB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinB1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMinA1
            // 
            this.txtShockMinA1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMinA1.Location = new System.Drawing.Point(152, 157);
            this.txtShockMinA1.Name = "txtShockMinA1";
            this.txtShockMinA1.Size = new System.Drawing.Size(69, 20);
            this.txtShockMinA1.TabIndex = 8;
            this.txtShockMinA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMinA1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxB1
            // 
            this.txtShockMaxB1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxB1.Location = new System.Drawing.Point(152, 136);
            this.txtShockMaxB1.Name = "txtShockMaxB1";
            this.txtShockMaxB1.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxB1.TabIndex = 7;
            this.txtShockMaxB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxB1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtShockMaxA1
            // 
            this.txtShockMaxA1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShockMaxA1.Location = new System.Drawing.Point(152, 115);
            this.txtShockMaxA1.Name = "txtShockMaxA1";
            this.txtShockMaxA1.Size = new System.Drawing.Size(69, 20);
            this.txtShockMaxA1.TabIndex = 6;
            this.txtShockMaxA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShockMaxA1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinB50_1
            // 
            this.txtMinB50_1.Location = new System.Drawing.Point(296, 94);
            this.txtMinB50_1.Name = "txtMinB50_1";
            this.txtMinB50_1.ReadOnly = true;
            this.txtMinB50_1.Size = new System.Drawing.Size(69, 20);
            this.txtMinB50_1.TabIndex = 128;
            this.txtMinB50_1.TabStop = false;
            this.txtMinB50_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinB50_1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMinA50_1
            // 
            this.txtMinA50_1.Location = new System.Drawing.Point(296, 71);
            this.txtMinA50_1.Name = "txtMinA50_1";
            this.txtMinA50_1.ReadOnly = true;
            this.txtMinA50_1.Size = new System.Drawing.Size(69, 20);
            this.txtMinA50_1.TabIndex = 127;
            this.txtMinA50_1.TabStop = false;
            this.txtMinA50_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinA50_1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxB50_1
            // 
            this.txtMaxB50_1.Location = new System.Drawing.Point(296, 49);
            this.txtMaxB50_1.Name = "txtMaxB50_1";
            this.txtMaxB50_1.ReadOnly = true;
            this.txtMaxB50_1.Size = new System.Drawing.Size(69, 20);
            this.txtMaxB50_1.TabIndex = 126;
            this.txtMaxB50_1.TabStop = false;
            this.txtMaxB50_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxB50_1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtMaxA50_1
            // 
            this.txtMaxA50_1.Location = new System.Drawing.Point(296, 27);
            this.txtMaxA50_1.Name = "txtMaxA50_1";
            this.txtMaxA50_1.ReadOnly = true;
            this.txtMaxA50_1.Size = new System.Drawing.Size(69, 20);
            this.txtMaxA50_1.TabIndex = 125;
            this.txtMaxA50_1.TabStop = false;
            this.txtMaxA50_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxA50_1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(223, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(18, 13);
            this.label43.TabIndex = 115;
            this.label43.Text = "[s]";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(223, 181);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(18, 13);
            this.label39.TabIndex = 114;
            this.label39.Text = "[s]";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(223, 160);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(18, 13);
            this.label40.TabIndex = 113;
            this.label40.Text = "[s]";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(223, 139);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(18, 13);
            this.label41.TabIndex = 112;
            this.label41.Text = "[s]";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(223, 118);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(18, 13);
            this.label42.TabIndex = 111;
            this.label42.Text = "[s]";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(367, 97);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(24, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "[W]";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(367, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(24, 13);
            this.label38.TabIndex = 109;
            this.label38.Text = "[W]";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(367, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(24, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "[W]";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(367, 30);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 13);
            this.label26.TabIndex = 107;
            this.label26.Text = "[W]";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(393, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 20);
            this.label14.TabIndex = 64;
            this.label14.Text = "[Hz]";
            // 
            // txtPowerCycle
            // 
            this.txtPowerCycle.Location = new System.Drawing.Point(332, 10);
            this.txtPowerCycle.Name = "txtPowerCycle";
            this.txtPowerCycle.ReadOnly = true;
            this.txtPowerCycle.Size = new System.Drawing.Size(59, 19);
            this.txtPowerCycle.TabIndex = 63;
            this.txtPowerCycle.TabStop = false;
            this.txtPowerCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(264, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 20);
            this.label12.TabIndex = 62;
            this.label12.Text = "電源周波数";
            // 
            // txtReduction
            // 
            this.txtReduction.Location = new System.Drawing.Point(193, 10);
            this.txtReduction.Name = "txtReduction";
            this.txtReduction.ReadOnly = true;
            this.txtReduction.Size = new System.Drawing.Size(51, 19);
            this.txtReduction.TabIndex = 61;
            this.txtReduction.TabStop = false;
            this.txtReduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(148, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 16);
            this.label11.TabIndex = 60;
            this.label11.Text = "減速比";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(47, 10);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(88, 19);
            this.txtType.TabIndex = 59;
            this.txtType.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 16);
            this.label1.TabIndex = 58;
            this.label1.Text = "形番";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(79, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 175;
            this.label17.Text = "出力軸トルク";
            // 
            // frmParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 650);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtPowerCycle);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtReduction);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パラメータ設定";
            this.Shown += new System.EventHandler(this.frmParameter_Shown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlPrm1.ResumeLayout(false);
            this.pnlPrm1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
