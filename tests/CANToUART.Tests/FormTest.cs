using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace CANToUART.Tests
{
    // Each test drives a real, shown Form1 by its controls' names; the converter stand-in answers
    // on the port that test.sh hands in as CANTOUART_PORT.
    public abstract class FormTest
    {
        protected static string strPort = Environment.GetEnvironmentVariable("CANTOUART_PORT");
        protected Form1 form;
        static Exception dialogError;

        [SetUp]
        public void OpenForm()
        {
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            form.Close();
            Exception error = dialogError;
            // The error is cleared before asserting, so a failure cannot carry into the next test.
            // The field is static because OnDialog and Message are.
            dialogError = null;
            Assert.IsNull(error, "in a dialog");
        }

        protected static T Find<T>(Control parent, string strName) where T : Control
        {
            // This searches nested controls too. An unknown name throws IndexOutOfRangeException
            // rather than giving null.
            return (T)parent.Controls.Find(strName, true)[0];
        }

        protected T Find<T>(string strName) where T : Control
        {
            return Find<T>(form, strName);
        }

        protected ToolStripMenuItem Menu(string strName)
        {
            return (ToolStripMenuItem)Find<MenuStrip>("menuStrip1").Items.Find(strName, true)[0];
        }

        protected static void Click(Control parent, string strName)
        {
            Find<Button>(parent, strName).PerformClick();
        }

        protected void Click(string strName)
        {
            Click(form, strName);
        }

        protected static void Select(Control parent, string strName, int iIndex)
        {
            Find<ComboBox>(parent, strName).SelectedIndex = iIndex;
        }

        protected void Select(string strName, int iIndex)
        {
            Select(form, strName, iIndex);
        }

        protected string Display
        {
            get { return Find<TextBox>("tbDisplay").Text; }
        }

        protected void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    Assert.Fail("timed out; 显示:\n" + Display);
                }
                // DoEvents keeps this thread's message loop running, so window timers and posted
                // updates still run while the test waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // lets the window run; a read-all or set-all sequence stops its timer a tick after its last step
        protected void Pause(int iMilliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(iMilliseconds);
            WaitFor(() => DateTime.Now > end);
        }

        // waits until the 显示 box matches the pattern
        protected void WaitDisplay(string strPattern)
        {
            WaitFor(() => Regex.IsMatch(Display, strPattern));
        }

        // Runs act on the first shown form that matches, from inside the modal loop of the dialog
        protected static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog.Visible && match(dialog))
                    {
                        // The timer is stopped before act, so no later tick acts again while act
                        // runs its own dialogs or waits.
                        timer.Stop();
                        try
                        {
                            act(dialog);
                        }
                        catch (Exception ex)
                        {
                            // An exception left to escape would end up in the dialog's message
                            // loop. Instead it is kept, and the dialog is closed so the click that
                            // showed it can return; TearDown then fails the test.
                            dialogError = ex;
                            dialog.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        // runs act, which shows a message box, and returns the box's text
        protected static string Message(Action act)
        {
            string strMessage = null;
            // This is armed before act runs. If act has shown no box by the time it returns, null
            // is returned.
            OnDialog(dialog => dialog.Text == "错误", dialog =>
            {
                // the message box's text, wherever the toolkit keeps it
                strMessage = string.Join("|", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(dialog)));
                dialog.Close();
            });
            act();
            return strMessage;
        }

        // 串口设置 through the real SerialConfig dialog
        protected void OpenPort(string strName)
        {
            OnDialog(dialog => dialog is SerialConfig, dialog =>
            {
                // cbName is not a DropDownList, so Text takes any name, including one not in its
                // list.
                Find<ComboBox>(dialog, "cbName").Text = strName;
                Click(dialog, "btnOK");
            });
            Menu("tsStart").PerformClick();
        }

        // opens the stand-in's port and waits for the read-all sequence that follows
        protected void OpenDevice()
        {
            OpenPort(strPort);
            WaitDisplay(@"R:\+USART_PARAM:");
            Pause(400);
        }

        protected void SetLoopback()
        {
            Select("cbCanMode", 1);
            Click("button9");
        }
    }
}
