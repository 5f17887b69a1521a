/*
 * Acts as a host plugin that opens the license generator window only if the caller holds at least
 * one valid license for this plugin. Initialize reads the entries in the Licenses list and turns
 * each valid one into a license object on a new form. It then shows the form, or reports an error
 * and closes at once if none are valid. PlugInClosed is raised either in that no-license case or
 * later when the user closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace License_Generator
{
    public class PlugInLicenseGen : TALTEDEX.PlugIn.IPlugInInterface
    {

        #region "member"
        private TALTEDEX.Interface.TALTEDEXParaInterface ParaInterface;
        /// <summary>
        /// Built in the constructor from the plugin name and exposed through LicenseInformation;
        /// Initialize creates separate instances per valid license.
        /// </summary>
        private TALTEDEX.Interface.LicenseInformationPluginLicenseGen _LicenseInformation;
        /// <summary>
        /// Starts empty and Initialize only reads it, so entries must be added via the Licenses
        /// getter before Initialize, or the plugin reports no license.
        /// </summary>
        private List<TALTEDEX.Interface.PluginLicenseCode> _Licenses;
        #endregion

        #region "Eigenschaften"
        public string Name => "License Generator";
        public string Description => "Generates Licenses for PC-Tool";
        public string Author => "Teltevan GmbH";
        public string Version => version.VersionNumber();
        public string CompileDate => version.CompileDate();

        public string GitHash => version.GitHash();

        public bool MultipleInstancesAllowed => false;
        public TALTEDEX.Interface.LicenseInformation LicenseInformation
        {
            get { return _LicenseInformation; }
        }

        public List<TALTEDEX.Interface.PluginLicenseCode> Licenses
        {
            get { return _Licenses; }
        }
        #endregion

        #region "constructor"
        public PlugInLicenseGen()
        {
            _LicenseInformation = new TALTEDEX.Interface.LicenseInformationPluginLicenseGen(this.Name);
            _Licenses = new List<TALTEDEX.Interface.PluginLicenseCode>();
        }

        #endregion

        #region "methoden"
        public object GetIcon()
        {
            return global::License_Generator.Properties.Resources.IconPlugIn;
        }
        public void Initialize(TALTEDEX.Interface.TALTEDEXParaInterface Interface, EventHandler CmdHandler, TALTEDEX.PlugIn.AvailablePlugins plugincollection)
        {
            ParaInterface = Interface;
            FormLicense_Generator form = new FormLicense_Generator();

            // register event for plugin closed
            form.FormClosed += form_FormClosed;

            // init licence check for own licenses
            foreach (TALTEDEX.Interface.PluginLicenseCode lic in Licenses)
            {
                // Invalid entries are skipped and do not count toward the license check below.
                if (lic.Valid == true)
                {
                    TALTEDEX.Interface.LicenseInformationPluginLicenseGen pluginLicense = new TALTEDEX.Interface.LicenseInformationPluginLicenseGen(Name);
                    pluginLicense.deserialize(lic.pluginLicenseDetails);

                    form.OwnPluginLicenses.Add(pluginLicense);
                    // Each valid license overwrites the username, so the last valid entry in list
                    // order wins.
                    form.OwnUsername = lic.Username;
                }
            }


            // With no valid license the form is never shown, so form_FormClosed cannot fire;
            // PlugInClosed is therefore raised here directly.
            if (form.OwnPluginLicenses.Count < 1)
            {
                MessageBox.Show("You have no License to use this Plugin", "License Error");

                if (null != PlugInClosed)
                    PlugInClosed(this, new EventArgs());
            }
            else
            {
                // Init runs before Show so the form has the parameter interface and plugin
                // collection when it appears.
                form.Init(ParaInterface, plugincollection);
                form.Show();
            }           
        }

        /// <summary>
        /// Tells the host the plugin ended once the user closes its window.
        /// </summary>
        private void form_FormClosed(object sender,  FormClosedEventArgs e)
        {
            if (null != PlugInClosed)
                PlugInClosed(this, new EventArgs());
        }
       
        public void Dispose()
        {
        }

        /// <summary>
        /// CloseRequest and BringToFront leave the form untouched.
        /// </summary>
        public void CloseRequest()
        {
        }

        public void BringToFront()
        {
        }

        /// <summary>
        /// Returns a new empty list on every read, so no docking windows are offered.
        /// </summary>
        public List<TALTEDEX.PlugIn.DockFenster_info> DockWindows => new List<TALTEDEX.PlugIn.DockFenster_info>();


        #region "events"
        public event EventHandler PlugInClosed;
        #endregion

        #endregion
    }
}
