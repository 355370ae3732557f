using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PT.Tests
{
    /// <summary>
    /// One Windows Forms thread for all screen tests, and helpers to reach the screens' private
    /// members and to answer their message boxes and dialogs.
    /// </summary>
    public static class Ui
    {
        static Control s_Invoker;

        static Control Invoker
        {
            get
            {
                if (s_Invoker == null)
                {
                    var ready = new ManualResetEvent(false);
                    var thread = new Thread(() =>
                    {
                        s_Invoker = new Control();
                        IntPtr handle = s_Invoker.Handle;
                        ready.Set();
                        Application.Run();
                    }) { IsBackground = true };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.WaitOne();
                }
                return s_Invoker;
            }
        }

        /// <summary>Runs on the UI thread and waits for the result (at most 10 s).</summary>
        public static T Run<T>(Func<T> func)
        {
            IAsyncResult result = Invoker.BeginInvoke(func);
            Assert(result.AsyncWaitHandle.WaitOne(10000), "UI thread busy");
            return (T)Invoker.EndInvoke(result);
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return true; });
        }

        /// <summary>Runs on the UI thread without waiting (for handlers that open a modal dialog).</summary>
        public static void Post(Action action)
        {
            Invoker.BeginInvoke(action);
        }

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        static FieldInfo FindField(object obj, string name)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null) return field;
            }
            throw new MissingFieldException(name);
        }

        public static T Field<T>(object obj, string name)
        {
            return (T)FindField(obj, name).GetValue(obj);
        }

        public static void SetField(object obj, string name, object value)
        {
            FindField(obj, name).SetValue(obj, value);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            for (Type type = obj.GetType(); ; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, Members);
                if (method != null) return method.Invoke(obj, args);
            }
        }

        /// <summary>The text of a control of the form, read on the UI thread.</summary>
        public static string Text(object form, string control)
        {
            return Run(() => Field<Control>(form, control).Text);
        }

        public static void Click(object form, string button)
        {
            Run(() => Field<Button>(form, button).PerformClick());
        }

        /// <summary>Waits for an open form of type T (a dialog the screen opened).</summary>
        public static T WaitForForm<T>() where T : Form
        {
            T form = null;
            Assert(BoardFixture.WaitFor(() => (form = Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null), typeof(T).Name + " did not open");
            return form;
        }

        /// <summary>Waits for a message box, answers it and returns its text (null if none came).</summary>
        public static string Answer(DialogResult result = DialogResult.OK, int timeoutMs = 5000)
        {
            string text = null;
            BoardFixture.WaitFor(() => Run(() =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return false;
                text = Field<string>(box, "msgbox_text");
                box.DialogResult = result;
                return true;
            }), timeoutMs);
            return text;
        }

        /// <summary>Waits for a folder or save-file dialog and answers OK with the path (a folder dialog: Cancel for null).</summary>
        public static void AnswerDialog(string path)
        {
            Assert(BoardFixture.WaitFor(() => Run(() =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (form == null) return false;
                object dialog = Field<object>(form, "owner");
                if (dialog is FolderBrowserDialog)
                {
                    SetField(dialog, "selectedPath", path);
                    form.DialogResult = path == null ? DialogResult.Cancel : DialogResult.OK;
                }
                else
                {
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                }
                return true;
            })), "no dialog");
        }

        static void Assert(bool condition, string message)
        {
            if (!condition) throw new TimeoutException(message);
        }
    }
}
