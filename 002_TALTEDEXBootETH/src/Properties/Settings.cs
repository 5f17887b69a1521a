/*
 * Holds the plug-in's user-scoped settings behind one shared Default instance; initialDir starts
 * empty until a folder is stored.
 */
namespace TALTEDEX.BootETH.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>The folder the firmware file chooser opens in: the last one chosen.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string initialDir
        {
            get { return ((string)(this["initialDir"])); }
            set { this["initialDir"] = value; }
        }
    }
}
