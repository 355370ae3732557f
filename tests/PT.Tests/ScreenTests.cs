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
    /// <summary>
    /// A main screen shown as the start screen opens it, connected to the board stand-in, and the
    /// helpers that reach its controls and handlers.
    /// </summary>
    public abstract class ScreenTests<TForm> : IClassFixture<BoardFixture>, IDisposable where TForm : Form, new()
    {
        protected readonly BoardFixture m_Board;
        protected readonly TForm m_Form;

        protected ScreenTests(BoardFixture board)
        {
            m_Board = board;
            frmStart.ComPort = board.ComPort;
            frmStart.SlaveNo = 1;
            frmStart.txtSlaveNo = "0x01";
            m_Form = Ui.Run(() =>
            {
                var frm = new TForm();
                frm.Show();
                return frm;
            });
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "lblConStatus") == "接続OK" && Ui.Text(m_Form, "lblSettingValue1") != ""));
        }

        public void Dispose()
        {
            string err;
            if (Com != null) BoardFixture.Call(cb => Com.LogOff(cb), out err);
            Ui.Run(() =>
            {
                m_Form.Close();
                foreach (frmStart start in Application.OpenForms.OfType<frmStart>().ToList()) start.Hide();
            });
        }

        protected clsBoardCommunication Com
        {
            get { return Ui.Field<clsBoardCommunication>(m_Form, "m_BoardCom"); }
        }

        protected T Control<T>(string name) where T : Control
        {
            return Ui.Field<T>(m_Form, name);
        }

        /// <summary>Runs a handler of the screen (also those of hidden buttons).</summary>
        protected void Handler(string name)
        {
            Ui.Run(() => Ui.Call(m_Form, name, null, EventArgs.Empty));
        }

        protected Color BackColor(string label)
        {
            return Ui.Run(() => Control<Label>(label).BackColor);
        }

        protected static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pt_screen_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Sets a low limit so that the board trips, waits for its status bit and puts the limit back.</summary>
        protected void Trip(string limit, string low, string normal)
        {
            BoardFixture.Write(Com, 2, limit, low);
            Assert.True(BoardFixture.WaitFor(() => BoardFixture.Read(Com, "入力レジスタ全取得2")[1] == "1"));
            BoardFixture.Write(Com, 2, limit, normal);
        }

        protected void Restart()
        {
            string err;
            BoardFixture.Call(cb => Com.ErrClear2(cb), out err);
            BoardFixture.Call(cb => Com.MotorStart(cb), out err);
        }

        /// <summary>Connects to a COM port that does not open: it fails while the button is still disabled.</summary>
        protected void ConnectToAPortThatDoesNotOpen()
        {
            frmStart.ComPort = "/nonexistent/com";
            Ui.Click(m_Form, "btnConnect");
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Control<Label>("lblConStatus").Visible)));
            Assert.Equal("接続", Ui.Text(m_Form, "btnConnect"));
            Assert.Null(Com);
            frmStart.ComPort = m_Board.ComPort;
        }

        /// <summary>A status poll that fails keeps the polling going.</summary>
        protected void StatusPollFails(string register)
        {
            Ui.Run(() => Ui.Field<Timer>(m_Form, "tmErrCheck").Stop());
            Ui.Run(() => Ui.Call(m_Form, "OnErrCheckEvent", 1, register, false, "タイムアウト", null));
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Ui.Field<Timer>(m_Form, "tmErrCheck").Enabled)));
        }

        /// <summary>Leaving the real-time tab while measuring, refused: the graph goes on updating.</summary>
        protected void LeavingTheRealTimeTabIsRefused()
        {
            Ui.Post(() => Control<TabControl>("tabMode").SelectedIndex = 1);
            Assert.Equal("測定中です。測定を終了してログ表示に切り替えますか？", Ui.Answer(DialogResult.Cancel));
            Assert.True(BoardFixture.WaitFor(() => Ui.Run(() => Ui.Field<Timer>(m_Form, "tmUpdate").Enabled && Control<TabControl>("tabMode").SelectedIndex == 0)));
        }

        protected bool LoginMode(string text)
        {
            return Ui.Run(() => Control<Label>("lblLoginMode").Visible && Control<Label>("lblLoginMode").Text == text);
        }

        protected void LogIn(string password)
        {
            Ui.Post(() => Control<Button>("btnLogin").PerformClick());
            frmLogIn login = Ui.WaitForForm<frmLogIn>();
            Ui.Run(() =>
            {
                Ui.Field<TextBox>(login, "txtPassword").Text = password;
                Ui.Field<Button>(login, "btnOK").PerformClick();
            });
        }
    }
}
