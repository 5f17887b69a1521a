using TALTEDEX.Interface;
using TALTEDEX.Interface.Forms;
using TALTEDEX.PlugIn;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALTEDEX.DeviceTest
{
    /// <summary>
    /// Plugin interface class of the device test.
    /// </summary>
    public class PlugInDeviceTest : IPlugInInterface
    {
        private DeviceTestForm DeviceTestForm;
        private SemistackTestForm SemistackTestForm;


        /// <summary>
        /// Display name for the plugin.
        /// </summary>
        public string Name { get { return "Device Test"; } }
        /// <summary>
        /// Short description of the plugin.
        /// This will be displayed in the plugin manager.
        /// </summary>
        public string Description { get { return "Test of Gardeno Mainboards"; } }
        /// <summary>
        /// Author of the plugin.
        /// This will be displayed in the plugin manager.
        /// </summary>
        public string Author { get { return "Teltevan GmbH"; } }
        /// <summary>
        /// Current version of the plugin.
        /// This will be displayed in the plugin manager.
        /// </summary>
        public string Version { get { return version.VersionNumber(); } }
        /// <summary>
        /// Date of compilatio of the plug-in.
        /// </summary>
        public string CompileDate { get { return version.CompileDate(); } }
        /// <summary>
        /// Git hash of the plug-in build.
        /// </summary>
        public string GitHash { get { return version.GitHash(); } }

        /// <summary>
        /// Is the plugin able to run multiple times at once?
        /// This makes it possible to open the plugin multiple times
        /// by selecting it multiple times in the plugin manager.
        /// </summary>
        public bool MultipleInstancesAllowed { get { return false; } }

        public LicenseInformation LicenseInformation { get { return null; } }

        public List<PluginLicenseCode> Licenses { get { return null; } }

        #region Events

        /// <summary>
        /// Raised when the plugin has been closed.
        /// </summary>
        public event EventHandler PlugInClosed;

        #endregion
        #region Interface methods

        /// <summary>
        /// Called when plugin manager wants the icon of the plugin.
        /// </summary>
        /// <returns>Icon to use for the plugin.</returns>
        public object GetIcon()
        {
            return Properties.Resources.IconPlugIn;
        }

        /// <summary>
        /// Called when plugin is started.
        /// </summary>
        /// <param name="Interface">Taltedex Interface.</param>
        public void Initialize(TALTEDEXParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection)
        {
            // Collects only the supported test devices from the host, keyed by device id so a
            // duplicate id is added once.
            TALTEDEXParaInterface dev_select = new TALTEDEXParaInterface();

            foreach (Device dev in Interface.Devices.Values)
            {
                if (dev.Name == "Gardeno HIL" || dev.Name == "Semistack-Test")
                {
                    dev_select.Devices.TryAdd(dev.DeviceId, dev);
                }
            }


            Device device = null;

            // A single matching device opens directly; zero or several matches go through the
            // selector.
            if (dev_select.Devices.Count == 1)
            {
                device = dev_select.Devices.First().Value;
            }
            else
            {
                device = DeviceSelector.ShowSelector(dev_select);
            }


            // A null device means no device was chosen, so the host is told the plugin closed
            // without any window opening.
            if (device != null)
            {
                if (device.Name == "Gardeno HIL")
                {
                    DeviceTestForm = new DeviceTestForm();
                    // Subscribed before Show so closing the window always reaches the host through
                    // PlugInClosed.
                    DeviceTestForm.FormClosed += form_FormClosed;

                    DeviceTestForm.Show();
                    // Init runs after Show, so the window is already visible while it reads the
                    // host interface.
                    DeviceTestForm.Init(Interface);
                }
                else if (device.Name == "Semistack-Test")
                {
                    SemistackTestForm = new SemistackTestForm();
                    SemistackTestForm.FormClosed += form_FormClosed;

                    SemistackTestForm.Show();
                    SemistackTestForm.Init(Interface);
                }
                else
                {
                    // Only reachable if the selector returns a device outside the two supported
                    // names.
                    MessageBox.Show("Device not supported. Please select Testdevice.");
                    // Invoked directly, so this throws if the host has not subscribed to
                    // PlugInClosed yet.
                    PlugInClosed.Invoke(this, new EventArgs());
                    return;
                }
            }
            else
            {
                PlugInClosed.Invoke(this, new EventArgs());
            }
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The host may not have subscribed, so the event is raised only when it has handlers.
            if (PlugInClosed != null)
            {
                PlugInClosed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called when plugin manager wants to shut down the plugin.
        /// This should free all resources.
        /// </summary>
        public void Dispose() { }

        /// <summary>
        /// Called when main program wants to close the plugin.
        /// Plugin can prevent this by canceling the event EventArgs.
        /// </summary>
        public void CloseRequest()
        {

        }

        /// <summary>
        /// Called when main program wants to bring the plugin to the foreground.
        /// </summary>
        public void BringToFront()
        {
            if (DeviceTestForm != null)
            {
                // Restores a minimized window first; BringToFront alone does not restore it.
                DeviceTestForm.WindowState = FormWindowState.Normal;
                DeviceTestForm.BringToFront();
            }

            // Checked separately because at most one of the two windows is created per Initialize
            // call.
            if (SemistackTestForm != null)
            {
                SemistackTestForm.WindowState = FormWindowState.Normal;
                SemistackTestForm.BringToFront();
            }

        }
        #endregion

        public List<DockFenster_info> DockWindows
        {
            get
            {
                // A new empty list on every call, so this plugin offers no dock windows.
                return new List<DockFenster_info>();
            }
        }
    }
}
