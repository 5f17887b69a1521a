using System.Collections.Generic;
using System.Windows.Forms;

namespace License_Generator
{
    /// <summary>
    /// The license generator window. It is opened only behind a valid license of this plug-in.
    /// </summary>
    public class FormLicense_Generator : Form
    {
        public List<TALTEDEX.Interface.LicenseInformationPluginLicenseGen> OwnPluginLicenses = new List<TALTEDEX.Interface.LicenseInformationPluginLicenseGen>();
        public string OwnUsername;

        private TALTEDEX.Interface.TALTEDEXParaInterface ParaInterface;
        private TALTEDEX.PlugIn.AvailablePlugins Plugins;

        public void Init(TALTEDEX.Interface.TALTEDEXParaInterface Interface, TALTEDEX.PlugIn.AvailablePlugins plugincollection)
        {
            ParaInterface = Interface;
            Plugins = plugincollection;
            Text = "License Generator - " + OwnUsername;
        }
    }
}
