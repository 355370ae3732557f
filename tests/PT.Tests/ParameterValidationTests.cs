/*
 * A screen test base builds its form on the shared UI thread held by Ui, then reads and writes the
 * form's private controls and calls its private handlers by reflection. Each test sets control
 * text through Set, then runs one private check method through Check. Check posts the call,
 * answers the single message box it may raise and returns that box's text together with the
 * method's bool result. The two screen classes hold the range, OFF and read-conversion cases of
 * the two parameter forms, with a fresh form for each test.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RS485_Sample.ThreadClass;
using Xunit;

namespace PT.Tests
{
    /// <summary>A parameter screen for a new setup (slave 0: nothing is read from a board).</summary>
    public abstract class ParameterScreenTests<TForm> : IDisposable where TForm : Form, new()
    {
        /// <summary>
        /// The form belongs to the UI thread that Ui runs, so every read or write of it goes
        /// through Ui.Run or Ui.Post.
        /// </summary>
        protected readonly TForm m_Form;

        protected ParameterScreenTests()
        {
            // The form is created, wired and shown inside one Ui.Run, so its window handle is made
            // on the UI thread that later calls use.
            m_Form = Ui.Run(() =>
            {
                var frm = new TForm();
                // The communication object gets an empty port name and slave 0 before the form is
                // shown; per the class summary, slave 0 reads nothing from a board, so the
                // controls keep their initial values.
                Ui.Call(frm, "SetBoardCom", new clsBoardCommunication("", 0));
                frm.Show();
                return frm;
            });
        }

        public void Dispose()
        {
            // xUnit makes a new test class instance for each test, so each test closes its own
            // form here.
            Ui.Run(() => m_Form.Close());
        }

        protected void Set(string control, string text)
        {
            // Ui.Field finds the private field by name, searching from the form's type up through
            // its base types, and sets its Text on the UI thread.
            Ui.Run(() => Ui.Field<Control>(m_Form, control).Text = text);
        }

        /// <summary>Runs a check and returns its result and the message it showed (null for none).</summary>
        protected string Check(string method, out bool result, params object[] args)
        {
            bool ok = false;
            // This event is set only once the posted check method has returned, so the test knows
            // the call has finished.
            var done = new ManualResetEvent(false);
            // Post is used instead of Run because the check may show a modal message box, which
            // blocks the call until it is answered; Run would wait 10 s for it and throw.
            Ui.Post(() =>
            {
                ok = (bool)Ui.Call(m_Form, method, args);
                done.Set();
            });
            // Waits up to 1 s for a message box, answers OK and takes its text; when the input is
            // valid, no box comes and this is null.
            string message = Ui.Answer(DialogResult.OK, 1000);
            // After the box is answered, the check method must return within 3 s.
            Assert.True(done.WaitOne(3000));
            // A second box within 300 ms fails the test, so each check may show at most one
            // message.
            Assert.Null(Ui.Answer(DialogResult.OK, 300));
            result = ok;
            return message;
        }
    }

    /// <summary>The input checks of the self-shutoff parameter screen (frmParameter).</summary>
    public class ParameterValidationTests : ParameterScreenTests<frmParameter>
    {
        [Fact]
        public void ChannelValues_CheckRangeAndRefuseOff()
        {
            bool ok;
            // 0.05 is below the start time range 0.1 to 5 of channel index 0.
            Set("txtStartTime1", "0.05");
            Assert.Equal("スタートタイムは0.1～5の範囲で入力してください", Check("IsInputCheckOkSub", out ok, 0));
            Assert.False(ok);
            // 0.1 is the lowest accepted start time, and 1000 is accepted as upper limit A.
            Set("txtStartTime1", "0.1");
            Set("txtMaxA50_1", "1000");
            Assert.Null(Check("IsInputCheckOkSub", out ok, 0));
            Assert.True(ok);

            // Channel index 1 refuses "OFF" in its text box with an invalid-value message rather
            // than a range message.
            Set("txtMaxA50_2", "OFF");
            Assert.Equal("上限値Aに不正な値が入力されています。", Check("IsInputCheckOkSub", out ok, 1));
            Assert.False(ok);
        }

        [Fact]
        public void CommonValues_AcceptOffOnlyInTheCombos()
        {
            bool ok;
            // The combos take "OFF" in either case, and a log interval of 10.0 is the top of its
            // range.
            Set("cmbOverHeat", "off");
            Set("cmbOverImpact", "OFF");
            Set("txtLogInterval", "10.0");
            Assert.Null(Check("IsInputCheckOkCommon", out ok));
            Assert.True(ok);

            // Unlike the combos, the log interval text box refuses "OFF".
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
            // Channel index 2 has two bad fields, but only the message for the upper limit B field
            // comes, and focus moves to that field.
            Set("txtMaxB50_3", "abc");
            Set("txtShockMinB3", "99");
            Assert.Equal("上限値Bに不正な値が入力されています。", Check("IsInputCheckOkSub", out ok, 2));
            Assert.False(ok);
            Assert.Equal("txtMaxB50_3", Ui.Run(() => m_Form.ActiveControl == null ? "" : m_Form.ActiveControl.Name));
        }

        [Fact]
        public void Read_FillsTheControlsWhenTheVibrationValueIsEmpty()
        {
            // 55 values, the size of the holding register block; index 53 is left empty.
            var data = Enumerable.Repeat("1.0", 55).ToList();
            data[53] = "";
            // The flag is set first, and the test then waits for the read handler to clear it,
            // which marks the read as processed.
            Ui.Run(() => Ui.SetField(m_Form, "m_ReadData", true));
            Ui.Run(() => Ui.Call(m_Form, "OnDataReadEvent", 1, "保持レジスタ全取得", true, "", data));
            Assert.True(BoardFixture.WaitFor(() => !Ui.Run(() => Ui.Field<bool>(m_Form, "m_ReadData"))));
            Assert.Equal("1.0", Ui.Text(m_Form, "txtLogInterval"));
            // The empty value ends up as an empty combo rather than stopping the fill; the log
            // interval still gets its "1.0".
            Assert.Equal("", Ui.Text(m_Form, "cmbOverImpact"));
        }
    }

    /// <summary>The input checks and the read conversion of the IoT parameter screen (frmParameter2).</summary>
    public class Parameter2Tests : ParameterScreenTests<frmParameter2>
    {
        [Fact]
        public void Validation_TorqueRangeOffInCombosAndAutoReturn()
        {
            bool ok;
            // 250 is above the torque range 0 to 200.
            Set("cmbMaxA1T", "250");
            Assert.Equal("上限値Aは0～200の範囲で入力してください", Check("IsInputCheckOkSub", out ok, 0));
            Assert.False(ok);
            // "OFF" is accepted in a torque combo, and a start time of 30 passes on this screen.
            Set("cmbMaxA1T", "OFF");
            Set("txtStartTime1", "30");
            Assert.Null(Check("IsInputCheckOkSub", out ok, 0));
            Assert.True(ok);

            Set("cmbAutoRTime", "OFF");
            Assert.Null(Check("IsInputCheckOkCommon", out ok));
            // 301 is one past the auto return range 0 to 300; 300 is then accepted, so the next
            // message comes from the log interval.
            Set("cmbAutoRTime", "301");
            Assert.Equal("自動復帰時間は0～300の範囲で入力してください", Check("IsInputCheckOkCommon", out ok));
            Set("cmbAutoRTime", "300");
            Set("txtLogInterval", "OFF");
            Assert.Equal("ログ取得間隔に不正な値が入力されています。", Check("IsInputCheckOkCommon", out ok));
        }

        [Fact]
        public void TorqueCombos_TakeOffInAnyCaseAndLeaveABlankBoxBlank()
        {
            // Rated torque 20.0 and limit 80 give the derived box 20.0 × 80 / 100 = "16.0".
            Set("txtRatedT", "20.0");
            Set("cmbMaxA1T", "80");
            // typed as a user types it (setting Text would pick the "OFF" item)
            Ui.Run(() => Ui.Field<Control>(Ui.Field<ComboBox>(m_Form, "cmbMaxB1T"), "textbox_ctrl").Text = "off");
            // One Leave call with cmbMaxA1T as sender refreshes the other derived boxes too: "off"
            // becomes "OFF", and a blank limit leaves its box blank.
            Ui.Run(() => Ui.Call(m_Form, "cmbTorque_Leave", Ui.Field<ComboBox>(m_Form, "cmbMaxA1T"), EventArgs.Empty));
            Assert.Equal("16.0", Ui.Text(m_Form, "txtMaxA1R"));
            Assert.Equal("OFF", Ui.Text(m_Form, "txtMaxB1R"));
            Assert.Equal("", Ui.Text(m_Form, "txtMinA1R"));

            bool ok;
            // All-parameters box for channel 1 is checked from the start, and the full check
            // passes even with blank limit boxes.
            Assert.True(Ui.Run(() => Ui.Field<CheckBox>(m_Form, "chkAllParm1").Checked));
            Assert.Null(Check("IsInputCheckOk", out ok));
            Assert.True(ok);
        }

        [Fact]
        public void Read_ConvertsTorqueLimitsVibrationAndAutoReturn()
        {
            // 40 values for the IV block; the torque limits are read ×10, so 15.0 becomes "150",
            // 8.0 at index 9 becomes "80" for channel 2, and 0.0 becomes "OFF".
            var data = Enumerable.Repeat("1.0", 40).ToList();
            data[0] = "15.0";
            data[1] = "0.0";
            data[9] = "8.0";
            data[36] = "80.0";
            // Index 36 (80.0) stays "80.0", index 37 (12.5) is divided by 10 to "1.25", and index
            // 39 (3.0) is multiplied by 10 to "30".
            data[37] = "12.5";
            data[39] = "3.0";
            Ui.Run(() => Ui.Call(m_Form, "OnDataReadEvent", 1, "IV保持レジスタ全取得", true, "", data));
            Assert.True(BoardFixture.WaitFor(() => Ui.Text(m_Form, "cmbMaxA1T") == "150"));
            Assert.Equal("OFF", Ui.Text(m_Form, "cmbMaxB1T"));
            Assert.Equal("80", Ui.Text(m_Form, "cmbMaxA2T"));
            Assert.Equal("1.0", Ui.Text(m_Form, "txtStartTime1"));
            Assert.Equal("80.0", Ui.Text(m_Form, "cmbOverHeat"));
            Assert.Equal("1.25", Ui.Text(m_Form, "cmbOverImpact"));
            Assert.Equal("30", Ui.Text(m_Form, "cmbAutoRTime"));
        }
    }
}
