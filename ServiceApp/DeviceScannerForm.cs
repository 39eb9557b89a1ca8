using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using CashRegisterCommTools;
using PacketService;

namespace ServiceApp
{
    /// <summary>
    /// Looks for the device on every serial port, a PortScaner each, and lists the ports where it
    /// answered with their baud rate. The user picks one and the device model; SelectedDevice
    /// stays null when the form is left without both.
    /// </summary>
    public class DeviceScannerForm : Form
    {
        public class FoundDevice
        {
            public Device ScanDevice { get; set; }
            public string PortName { get; set; }
            public int BaudRate { get; set; }

            public override string ToString()
            {
                return PortName + ", " + BaudRate + " baud";
            }
        }

        ListBox foundList = new ListBox { Dock = DockStyle.Fill };
        ComboBox deviceList = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };
        Label status = new Label { Dock = DockStyle.Top, Text = "Searching..." };
        List<PortScaner> scanners = new List<PortScaner>();
        int searching;

        public FoundDevice SelectedDevice { get; private set; }

        // The packets and the device type are those the main window works with; the search by
        // ENQ and ACK needs neither.
        public DeviceScannerForm(Dictionary<string, Packet> packets, DeviceType deviceType)
        {
            Text = "Device scanner";
            Width = 360;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            Controls.Add(foundList);
            Controls.Add(deviceList);
            Controls.Add(status);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            deviceList.Format += (s, e) =>
            {
                Device device = (Device)e.ListItem;
                e.Value = device.Version.Length == 0 ? device.Name : device.Name + " " + device.Version;
            };
            Shown += (s, e) => Scan();
            FormClosing += (s, e) =>
            {
                foreach (PortScaner scanner in scanners) scanner.Stop();
                foreach (PortScaner scanner in scanners) scanner.Wait();
            };
        }

        /// <summary>
        /// The device models the user may pick from (the main window's device list).
        /// </summary>
        public void AvailableSetDeviceList(List<object> devices)
        {
            deviceList.Items.AddRange(devices.ToArray());
            if (deviceList.Items.Count > 0) deviceList.SelectedIndex = 0;
        }

        void Scan()
        {
            string[] ports = SerialPort.GetPortNames();
            searching = ports.Length;
            if (searching == 0) status.Text = "No serial port.";
            foreach (string port in ports)
                scanners.Add(new PortScaner(port, OnFind, OnFinish));
        }

        // PortScaner calls these two on its own thread.
        void OnFind(string portName, int baudRate)
        {
            BeginInvoke((Action)(() => foundList.Items.Add(new FoundDevice { PortName = portName, BaudRate = baudRate })));
        }

        void OnFinish()
        {
            BeginInvoke((Action)(() =>
            {
                if (--searching == 0) status.Text = foundList.Items.Count == 0 ? "No device found." : "Search finished.";
            }));
        }

        void ok_Click(object sender, EventArgs e)
        {
            FoundDevice found = foundList.SelectedItem as FoundDevice;
            if (found == null || deviceList.SelectedItem == null) return;
            found.ScanDevice = (Device)deviceList.SelectedItem;
            SelectedDevice = found;
            DialogResult = DialogResult.OK;
        }
    }
}
