/*
 * Modal dialog that asks for a new password twice and closes with OK only when the entry is
 * non-empty, both boxes match and clsUtility.IsHankakuOnly accepts it. The caller then reads the
 * Password property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PT
{
    /// <summary>
    /// パスワード変更画面（2回入力）
    /// </summary>
    public class frmPwdChange : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtPassword;
        private TextBox txtConfirm;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 新しいパスワード
        /// </summary>
        public string Password
        {
            get { return txtPassword.Text; }
        }

        public frmPwdChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力チェック（空、不一致、半角以外は不可）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first failure. Focus moves to the box to
            // correct before the message is shown.
            if (txtPassword.Text == "")
            {
                txtPassword.Focus();
                MessageBox.Show("パスワードを入力してください。");
            }
            else if (txtPassword.Text != txtConfirm.Text)
            {
                txtConfirm.Focus();
                MessageBox.Show("パスワードが一致しません。");
            }
            else if (!Utility.clsUtility.IsHankakuOnly(txtPassword.Text))
            {
                txtPassword.Focus();
                MessageBox.Show("パスワードは半角英数字で入力してください。");
            }
            else
            {
                // Setting DialogResult closes the modal dialog. Cancel closes it through the
                // DialogResult set on btnCancel.
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtPassword = new TextBox();
            this.txtConfirm = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Text = "新しいパスワード";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 53);
            this.label2.Text = "確認入力";
            this.txtPassword.Location = new Point(130, 20);
            this.txtPassword.MaxLength = 8;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(140, 19);
            this.txtPassword.TabIndex = 0;
            this.txtConfirm.Location = new Point(130, 50);
            this.txtConfirm.MaxLength = 8;
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.Size = new Size(140, 19);
            this.txtConfirm.TabIndex = 1;
            this.btnOK.Location = new Point(110, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(295, 125);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPwdChange";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "パスワード変更";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
