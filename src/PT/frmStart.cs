/*
 * Startup window that lists the serial ports and slave numbers 0x01 to 0x10. It stores the chosen
 * values in static fields, then hides itself and opens one of two main screens. The static fields
 * outlive the form, so a new frmStart starts with the previous selection. Closing this form ends
 * the whole application.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace PT
{
    /// <summary>
    /// 起動画面（通信ポートとスレーブ番号を選んで画面を開く）
    /// </summary>
    public partial class frmStart : Form
    {
        /// <summary>
        /// 通信ポート
        /// </summary>
        public static string ComPort = "";

        /// <summary>
        /// スレーブ番号
        /// </summary>
        public static int SlaveNo = 1;

        /// <summary>
        /// スレーブ番号（表示文字列 "0x01"など）
        /// </summary>
        public static string txtSlaveNo = "0x01";

        public frmStart()
        {
            InitializeComponent();

            cmbComPort.Items.AddRange(SerialPort.GetPortNames());
            cmbComPort.Text = ComPort;
            // Each item is a two-digit hex string, so i = 16 gives "0x10". This is the same format
            // that txtSlaveNo holds and OpenScreen parses back.
            for (int i = 1; i <= 0x10; i++)
            {
                cmbSlaveNo.Items.Add("0x" + i.ToString("X2"));
            }
            cmbSlaveNo.Text = txtSlaveNo;
        }

        /// <summary>
        /// 選択内容を保存して画面を開く
        /// </summary>
        private void OpenScreen(Form frm)
        {
            // The port box is editable rather than a fixed list, so surrounding blanks are
            // trimmed. A blank entry is rejected.
            if (cmbComPort.Text.Trim() == "")
            {
                cmbComPort.Focus();
                MessageBox.Show("通信ポートを入力してください。");
                // The screen object was created before this check, so it is disposed because it
                // will not be shown.
                frm.Dispose();
                return;
            }

            ComPort = cmbComPort.Text.Trim();
            txtSlaveNo = cmbSlaveNo.Text;
            // A base-16 parse of the display text, so "0x0A" gives 10. Convert.ToInt32 with base
            // 16 accepts the 0x prefix.
            SlaveNo = Convert.ToInt32(txtSlaveNo, 16);

            this.Hide();
            frm.Show();
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            OpenScreen(new frmMain());
        }

        private void btnMain2_Click(object sender, EventArgs e)
        {
            OpenScreen(new frmMain2());
        }

        /// <summary>
        /// 起動画面を閉じたら終了
        /// </summary>
        private void frmStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
