using System;
using System.Threading;
using System.Windows.Forms;
using RS485_Sample.ThreadClass;
using Xunit;

namespace PT.Tests
{
    /// <summary>The input checks of the parameter screen (frmParameter), on a screen for a new setup.</summary>
    public class ParameterValidationTests : IDisposable
    {
        readonly frmParameter m_Form;

        public ParameterValidationTests()
        {
            m_Form = Ui.Run(() =>
            {
                var frm = new frmParameter();
                frm.SetBoardCom(new clsBoardCommunication("", 0));
                frm.Show();
                return frm;
            });
        }

        public void Dispose()
        {
            Ui.Run(() => m_Form.Close());
        }

        void Set(string control, string text)
        {
            Ui.Run(() => Ui.Field<Control>(m_Form, control).Text = text);
        }

        /// <summary>Runs a check and returns its result and the message it showed (null for none).</summary>
        string Check(string method, out bool result, params object[] args)
        {
            bool ok = false;
            var done = new ManualResetEvent(false);
            Ui.Post(() =>
            {
                ok = (bool)Ui.Call(m_Form, method, args);
                done.Set();
            });
            string message = Ui.Answer(DialogResult.OK, 1000);
            Assert.True(done.WaitOne(3000));
            Assert.Null(Ui.Answer(DialogResult.OK, 300));
            result = ok;
            return message;
        }

        [Fact]
        public void ChannelValues_CheckRangeAndRefuseOff()
        {
            bool ok;
            Set("txtStartTime1", "0.05");
            Assert.Equal("スタートタイムは0.1～5の範囲で入力してください", Check("IsInputCheckOkSub", out ok, 0));
            Assert.False(ok);
            Set("txtStartTime1", "0.1");
            Set("txtMaxA50_1", "1000");
            Assert.Null(Check("IsInputCheckOkSub", out ok, 0));
            Assert.True(ok);

            Set("txtMaxA50_2", "OFF");
            Assert.Equal("上限値Aに不正な値が入力されています。", Check("IsInputCheckOkSub", out ok, 1));
            Assert.False(ok);
        }

        [Fact]
        public void CommonValues_AcceptOffOnlyInTheCombos()
        {
            bool ok;
            Set("cmbOverHeat", "off");
            Set("cmbOverImpact", "OFF");
            Set("txtLogInterval", "10.0");
            Assert.Null(Check("IsInputCheckOkCommon", out ok));
            Assert.True(ok);

            Set("txtLogInterval", "OFF");
            Assert.Equal("ログ取得間隔に不正な値が入力されています。", Check("IsInputCheckOkCommon", out ok));
            Assert.False(ok);
            Set("txtLogInterval", "0.05");
            Assert.Equal("ログ取得間隔は0.1～10の範囲で入力してください", Check("IsInputCheckOkCommon", out ok));
        }

        [Fact]
        public void Check_StopsAtTheFirstBadField()
        {
            bool ok;
            Set("txtMaxB50_3", "abc");
            Set("txtShockMinB3", "99");
            Assert.Equal("上限値Bに不正な値が入力されています。", Check("IsInputCheckOkSub", out ok, 2));
            Assert.False(ok);
            Assert.Equal("txtMaxB50_3", Ui.Run(() => m_Form.ActiveControl == null ? "" : m_Form.ActiveControl.Name));
        }
    }
}
