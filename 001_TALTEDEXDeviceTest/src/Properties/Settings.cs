namespace TALTEDEX.DeviceTest.Properties
{
    #region Properties...
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.6.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\")]
        public string report_dir
        {
            get
            {
                return ((string)(this["report_dir"]));
            }
            set
            {
                this["report_dir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Users\\tester\\Desktop\\Gardeno\\Testgerät")]
        public string data_dir
        {
            get
            {
                return ((string)(this["data_dir"]));
            }
            set
            {
                this["data_dir"] = value;
            }
        }
    }
    #endregion
}
