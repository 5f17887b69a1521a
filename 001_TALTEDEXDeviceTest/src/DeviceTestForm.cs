using System;
using System.Windows.Forms;
using TALTEDEX.Interface;

namespace TALTEDEX.DeviceTest
{
    /// <summary>
    /// Test window of the Gardeno HIL device. Its event list shows whether a Gardeno HIL device is
    /// connected.
    /// </summary>
    public class DeviceTestForm : Form
    {
        private TALTEDEXParaInterface ParaInterface;
        private ListViewTextWriter ConsoleOut;
        private ListView ListViewEvents;
        private Device HILDevice;

        public DeviceTestForm()
        {
            Text = "Device Test - Gardeno HIL";
            ClientSize = new System.Drawing.Size(640, 400);
            ListViewEvents = new ListView { Dock = DockStyle.Fill, View = View.Details, HeaderStyle = ColumnHeaderStyle.None };
            ListViewEvents.Columns.Add("Events", 620);
            Controls.Add(ListViewEvents);
        }

        /// <summary>
        /// initialisation
        /// </summary>
        /// <param name="PInterface">pointer to Device's ParaInterface</param>
        public void Init(TALTEDEXParaInterface PInterface)
        {
            ParaInterface = PInterface;
            // Created with redirectConsole true, so every Console.WriteLine in the program lands
            // in ListViewEvents. It must come before the first WriteLine below, or that line goes
            // to the previous console output.
            ConsoleOut = new ListViewTextWriter(ListViewEvents, true);
            Console.WriteLine("Waiting for connection to Gardeno HIL device.");

            // look for already connected devices
            foreach (Device dev in ParaInterface.Devices.Values)
            {
                // Devices connected before Init raise no DeviceFound for this form, since it is
                // not yet subscribed. They are passed through the same handler by hand before
                // subscribing.
                ParaInterface_DeviceFound(this, new DeviceEventArg(dev));
            }
            ParaInterface.DeviceFound += new EventHandler(ParaInterface_DeviceFound);
            ParaInterface.DeviceLost += new EventHandler(ParaInterface_DeviceLost);
        }

        private void ParaInterface_DeviceFound(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Re-posts the call to the UI thread and returns at once, so HILDevice and the
                // list view are only touched there. The event source does not wait for it.
                this.BeginInvoke(new EventHandler(ParaInterface_DeviceFound), new object[] { sender, e });
                return;
            }
            Device dev = ((DeviceEventArg)e).Device;
            // Matched by exact name. A later device with the same name replaces HILDevice.
            if (dev.Name == "Gardeno HIL")
            {
                HILDevice = dev;
                Console.WriteLine("Connected to Gardeno HIL device " + dev.ToString());
            }
        }

        private void ParaInterface_DeviceLost(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(ParaInterface_DeviceLost), new object[] { sender, e });
                return;
            }
            Device dev = ((DeviceEventArg)e).Device;
            // Because of the reference check, a lost device that only shares the name, but is not
            // the one held in HILDevice, leaves the connection in place.
            if ((dev.Name == "Gardeno HIL") && (HILDevice == dev))
            {
                HILDevice = null;
                Console.WriteLine("Disconnected from Gardeno HIL device");
            }
        }
    }
}
