// Stand-in for the USB HID link of the SA-03 (it needs Windows' HID driver and the device), compiled
// into the program. The attached USB devices are the path(s) in the environment variable ELLETEC_USB
// (separated by the system's path separator), each a pty of a controller stand-in; with no such
// variable no USB device is attached. It also stands in for the driver's notification: about once a
// second it looks at those paths and, when one appears or disappears, hands the form it was given
// WM_DEVICECHANGE with DBT_DEVICEARRIVAL or DBT_DEVICEREMOVECOMPLETE through the form's own WndProc,
// as Windows does (with no form it watches nothing).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace ELLETEC
{
    public class UsbUtils
    {
        private SerialPort _port;
        private readonly Form _form;
        private List<string> _attached;

        public UsbUtils(Form form)
        {
            DevicePaths = new List<string>();
            _form = form;
            _attached = Attached();
            if (form != null)
            {
                Timer watch = new Timer { Interval = 1000 };
                watch.Tick += Watch;
                form.Disposed += (s, e) => watch.Dispose();
                watch.Start();
            }
        }

        public List<string> DevicePaths { get; private set; }
        public string DevicePath { get; private set; }
        public bool AttachedState { get; private set; }
        public bool AttachedButBroken { get; private set; }

        /// <summary>
        /// Lists the attached devices; with path null any of them counts (and becomes DevicePath
        /// when none is chosen), else only that path.
        /// </summary>
        public bool CheckIfPresentAndGetUSBDevicePath(string path)
        {
            DevicePaths = Attached();
            if (path == null)
            {
                if (DevicePaths.Count > 0 && DevicePath == null)
                    DevicePath = DevicePaths[0];
                return DevicePaths.Count > 0;
            }
            return DevicePaths.Contains(path);
        }

        /// <summary>
        /// Opens the device at path, or with null checks the current one again.
        /// </summary>
        public void TryConnectUsbDevice(string path)
        {
            if (path != null && path != DevicePath)
            {
                Close();
                DevicePath = path;
            }
            AttachedState = DevicePath != null && CheckIfPresentAndGetUSBDevicePath(DevicePath);
            AttachedButBroken = AttachedState && !Open();
            if (!AttachedState)
                Close();
        }

        /// <summary>
        /// Sends the command with its line end and returns the reply without line end and prompt,
        /// or "err" when the device does not answer.
        /// </summary>
        public string SendUsbCommand(string cmd)
        {
            if (!Open())
                return "err";
            try
            {
                _port.DiscardInBuffer();
                _port.Write(cmd.TrimEnd('\n') + "\n");
                string reply = _port.ReadTo(">");
                return reply.TrimEnd('\r', '\n');
            }
            catch (Exception)
            {
                Close();
                return "err";
            }
        }

        private static List<string> Attached()
        {
            List<string> paths = new List<string>();
            string list = Environment.GetEnvironmentVariable("ELLETEC_USB");
            if (!string.IsNullOrEmpty(list))
                foreach (string p in list.Split(Path.PathSeparator))
                    if (p.Length > 0 && File.Exists(p))
                        paths.Add(p);
            return paths;
        }

        private void Watch(object sender, EventArgs e)
        {
            List<string> now = Attached();
            bool arrived = now.Exists(p => !_attached.Contains(p));
            bool removed = _attached.Exists(p => !now.Contains(p));
            _attached = now;
            if (arrived)
                Notify(Controller.DBT_DEVICEARRIVAL);
            if (removed)
                Notify(Controller.DBT_DEVICEREMOVECOMPLETE);
        }

        private void Notify(uint ev)
        {
            object[] args = { Message.Create(_form.Handle, (int)Controller.WM_DEVICECHANGE, new IntPtr(ev), IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_form, args);
        }

        private bool Open()
        {
            if (_port != null && _port.IsOpen)
                return true;
            if (DevicePath == null)
                return false;
            try
            {
                _port = new SerialPort(DevicePath, 115200);
                _port.ReadTimeout = 1000;
                _port.WriteTimeout = 1000;
                _port.Open();
                return true;
            }
            catch (Exception)
            {
                _port = null;
                return false;
            }
        }

        private void Close()
        {
            if (_port != null && _port.IsOpen)
                _port.Close();
            _port = null;
        }
    }
}
