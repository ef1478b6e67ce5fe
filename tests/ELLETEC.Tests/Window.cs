using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ELLETEC.Tests
{
    /// <summary>
    /// Runs the program's main window on its own UI thread, as Program.Main does, and lets a test
    /// act on its controls there.
    /// </summary>
    public sealed class Window : IDisposable
    {
        private static Form _host;
        public Controller Form;

        /// <summary>
        /// One UI thread for the whole run: Mono's Windows Forms serves one message loop well.
        /// </summary>
        private static Form Host()
        {
            if (_host == null)
            {
                var ready = new ManualResetEvent(false);
                var thread = new Thread(() =>
                {
                    _host = new Form();
                    IntPtr handle = _host.Handle;
                    ready.Set();
                    Application.Run(new ApplicationContext());
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            return _host;
        }

        public Window()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Host().Invoke(new Action(() =>
            {
                Form = new Controller();
                Form.Show();
            }));
        }

        public T Get<T>(string field)
        {
            FieldInfo f = typeof(Controller).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.NotNull(f);
            return (T)f.GetValue(Form);
        }

        public void Do(Action a)
        {
            Form.Invoke(a);
        }

        public T Do<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        /// <summary>
        /// Waits, with the refresh running, until cond holds on the UI thread.
        /// </summary>
        public void WaitFor(Func<bool> cond, string what, int ms = 20000)
        {
            Do(() => Get<System.Windows.Forms.Timer>("timer1").Enabled = true);
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Do(cond))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what + "; status: " + Do(() => Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text));
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Stops the refresh and waits for a running read to finish, so the test has the link.
        /// </summary>
        public void Settle()
        {
            Do(() => Get<System.Windows.Forms.Timer>("timer1").Enabled = false);
            while (Do(() => Get<BackgroundWorker>("backgroundWorker1").IsBusy))
                Thread.Sleep(50);
        }

        public void Connect(string port)
        {
            Do(() =>
            {
                Get<ComboBox>("połączenie").Text = port;
                Get<Button>("połącz").PerformClick();
            });
            Assert.True(Do(() => Get<Communication>("comm").Connected), "not connected: " + Do(() => Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text));
        }

        /// <summary>
        /// Shows a tab and waits until a refresh has filled it.
        /// </summary>
        public void Show(string tab, Func<bool> filled)
        {
            Do(() => Get<TabControl>("Sterownik").SelectedTab = Get<TabPage>(tab));
            WaitFor(filled, tab);
            Settle();
        }

        /// <summary>
        /// Raw hex of count bytes of the stand-in's RAM (or I2C memory with "t") read over the link.
        /// </summary>
        public string Ram(int address, int count = 1, string kind = null)
        {
            Communication comm = Get<Communication>("comm");
            string cmd = kind ?? "r" + (count - 1);
            return Do(() => comm.SendCommand(cmd + address.ToString("X3") + "\n").Trim());
        }

        public void Dispose()
        {
            Do(() => Form.Close());
        }
    }
}
