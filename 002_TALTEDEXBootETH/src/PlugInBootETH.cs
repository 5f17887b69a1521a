/*
 * Adapts the Ethernet firmware upload window to the host's plug-in contract. Initialize creates
 * the ETH_FW_Upload form, passes it the parameter interface through Init and shows it, and the
 * form's closing is passed on as PlugInClosed. GetIcon and BringToFront act on that form, so
 * before Initialize they give null or do nothing. The descriptive properties return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTEDEX.Interface;
using TALTEDEX.PlugIn;

namespace TALTEDEX.BootETH
{
    /// <summary>
    /// Plugin interface class of the Ethernet firmware upload.
    /// </summary>
    public class PlugInBootETH : IPlugInInterface
    {
        /// <summary>
        /// Null until Initialize runs; each call to Initialize replaces it with a new form.
        /// </summary>
        private ETH_FW_Upload form;

        public string Name { get { return "ETH Firmware Upload"; } }
        public string Description { get { return "Firmware upload over Ethernet (BOOTP/TFTP)"; } }
        public string Author { get { return "Teltevan GmbH"; } }
        public string Version { get { return "1.0.0"; } }
        public string CompileDate { get { return ""; } }
        public string GitHash { get { return ""; } }
        /// <summary>
        /// The host is told to run only one instance of this plug-in.
        /// </summary>
        public bool MultipleInstancesAllowed { get { return false; } }
        public LicenseInformation LicenseInformation { get { return null; } }
        public List<PluginLicenseCode> Licenses { get { return null; } }
        /// <summary>
        /// A new empty list on each read, so no dock windows are offered.
        /// </summary>
        public List<DockFenster_info> DockWindows { get { return new List<DockFenster_info>(); } }

        public event EventHandler PlugInClosed;

        public object GetIcon()
        {
            return form?.Icon;
        }

        public void Initialize(TALTEDEXParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection)
        {
            form = new ETH_FW_Upload();
            // Forwards the form's closing as PlugInClosed, with the plug-in rather than the form
            // as sender.
            form.FormClosed += (s, e) => PlugInClosed?.Invoke(this, new EventArgs());
            form.Init(Interface);
            form.Show();
        }

        /// <summary>
        /// Neither Dispose nor CloseRequest closes or releases the form.
        /// </summary>
        public void Dispose() { }

        public void CloseRequest() { }

        public void BringToFront()
        {
            form?.BringToFront();
        }
    }
}
