using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Y13R.Tests
{
    /// <summary>
    /// FormMain as Program makes it, shown, with what the tests do to it as a user would.
    /// </summary>
    public class Window : IDisposable
    {
        public readonly FormMain Form = new FormMain();
        /// <summary>
        /// The text of the last message box, which the window's closer closed; null after Click.
        /// </summary>
        public string Message;
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        /// <summary>
        /// A message box blocks the thread that shows it, in its own event loop, where the closer
        /// still ticks: it reads the box's text and closes it.
        /// </summary>
        public Window()
        {
            closer.Interval = 50;
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Message = (string)text.GetValue(open);
                        open.Close();
                        return;
                    }
                }
            };
            closer.Start();
            Form.Show();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        /// <summary>
        /// The newest line of the log list, "" while it is empty.
        /// </summary>
        public string Log
        {
            get
            {
                ListBox log = Find<ListBox>("listBoxData");
                return log.Items.Count == 0 ? "" : (string)log.Items[0];
            }
        }

        public void Set(string name, string text)
        {
            Find<Control>(name).Text = text;
        }

        /// <summary>
        /// Clears Message and clicks the button.
        /// </summary>
        public void Click(string button)
        {
            Message = null;
            Find<Button>(button).PerformClick();
        }

        /// <summary>
        /// Fires the box's KeyDown, as a key pressed in it does, then sets its text.
        /// </summary>
        public void Type(string name, string text)
        {
            Control box = Find<Control>(name);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            box.Text = text;
        }

        /// <summary>
        /// Pumps the window's events until done or the seconds have passed; returns done.
        /// </summary>
        public static bool Pump(Func<bool> done, double seconds = 5)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Disposes the form and its port: Mono's SerialPort(IContainer) does not join the
        /// container, so the form's Dispose alone leaves the port open. Close would kill the
        /// process (FormClosing).
        /// </summary>
        public void Dispose()
        {
            closer.Dispose();
            ((IDisposable)typeof(FormMain).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).Dispose();
            Form.Dispose();
        }
    }
}
