/*
 * Read-only dialog that requests the three acceleration averages when it is first shown and fills
 * the X, Y and Z boxes from the reply. SetBoardCom must be called before the form is shown,
 * because the Shown handler uses the stored object without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RS485_Sample.ThreadClass;

namespace PT
{
    /// <summary>
    /// パラメータ設定M（マスター用：加速度平均値の表示）
    /// </summary>
    public class mstParameter : Form
    {
        private clsBoardCommunication m_BoardCom = null;

        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtXave;
        private TextBox txtYave;
        private TextBox txtZave;
        private Button btnClose;

        public mstParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// スレッドの通信クラスを受け取ります。
        /// </summary>
        public void SetBoardCom(clsBoardCommunication Com)
        {
            m_BoardCom = Com;
        }

        private void mstParameter_Shown(object sender, EventArgs e)
        {
            // Looks up the group 1 row by name on the UI thread. Row throws here if the map has no
            // such row, before any request is queued.
            m_BoardCom.ReadData(1, "IV加速度平均取得", OnDataReadEvent);
        }

        private void OnDataReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            // The callback runs on the communication thread, so BeginInvoke moves the update to
            // the UI thread without blocking the worker.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // A failed read shows the message and leaves the boxes unchanged.
                if (ErrMsg != "")
                {
                    MessageBox.Show("データの取得に失敗しました(" + ErrMsg + ")");
                    return;
                }
                // The values are taken in X, Y, Z order, so the first three entries of the row are
                // used.
                txtXave.Text = lstData[0];
                txtYave.Text = lstData[1];
                txtZave.Text = lstData[2];
            }));
        }

        private static Label NewLabel(string text, int y)
        {
            return new Label { AutoSize = true, Location = new Point(20, y + 3), Text = text };
        }

        private static TextBox NewText(string name, int y)
        {
            return new TextBox { Name = name, Location = new Point(140, y), Size = new Size(80, 19), ReadOnly = true, TextAlign = HorizontalAlignment.Right };
        }

        private void InitializeComponent()
        {
            this.label1 = NewLabel("加速度平均X軸 [m/s2]", 20);
            this.label2 = NewLabel("加速度平均Y軸 [m/s2]", 50);
            this.label3 = NewLabel("加速度平均Z軸 [m/s2]", 80);
            this.txtXave = NewText("txtXave", 20);
            this.txtYave = NewText("txtYave", 50);
            this.txtZave = NewText("txtZave", 80);
            this.btnClose = new Button();
            this.SuspendLayout();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(145, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "閉じる";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(245, 155);
            this.Controls.AddRange(new Control[] { label1, label2, label3, txtXave, txtYave, txtZave, btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mstParameter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "パラメータ設定M";
            this.Shown += new EventHandler(this.mstParameter_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
