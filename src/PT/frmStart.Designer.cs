namespace PT
{
    partial class frmStart
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSlaveNo = new System.Windows.Forms.ComboBox();
            this.btnMain = new System.Windows.Forms.Button();
            this.btnMain2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "通信ポート";
            // 
            // cmbComPort
            // 
            this.cmbComPort.Location = new System.Drawing.Point(110, 20);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(220, 20);
            this.cmbComPort.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Text = "スレーブ番号";
            // 
            // cmbSlaveNo
            // 
            this.cmbSlaveNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlaveNo.Location = new System.Drawing.Point(110, 52);
            this.cmbSlaveNo.Name = "cmbSlaveNo";
            this.cmbSlaveNo.Size = new System.Drawing.Size(80, 20);
            this.cmbSlaveNo.TabIndex = 1;
            // 
            // btnMain
            // 
            this.btnMain.Location = new System.Drawing.Point(20, 90);
            this.btnMain.Name = "btnMain";
            this.btnMain.Size = new System.Drawing.Size(310, 32);
            this.btnMain.TabIndex = 2;
            this.btnMain.Text = "IoT仕様（自己遮断用）";
            this.btnMain.UseVisualStyleBackColor = true;
            this.btnMain.Click += new System.EventHandler(this.btnMain_Click);
            // 
            // btnMain2
            // 
            this.btnMain2.Location = new System.Drawing.Point(20, 130);
            this.btnMain2.Name = "btnMain2";
            this.btnMain2.Size = new System.Drawing.Size(310, 32);
            this.btnMain2.TabIndex = 3;
            this.btnMain2.Text = "IoT仕様";
            this.btnMain2.UseVisualStyleBackColor = true;
            this.btnMain2.Click += new System.EventHandler(this.btnMain2_Click);
            // 
            // frmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbComPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbSlaveNo);
            this.Controls.Add(this.btnMain);
            this.Controls.Add(this.btnMain2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パラメータ設定・状態監視";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStart_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSlaveNo;
        private System.Windows.Forms.Button btnMain;
        private System.Windows.Forms.Button btnMain2;
    }
}
