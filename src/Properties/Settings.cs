/*
 * Holds two user-scoped string settings, the serial port (default COM1) and the language (default
 * English), read and written by key through one shared instance.
 */
using System.Configuration;

namespace LANLABEX.Properties
{
    /// <summary>
    /// User settings: the serial port and the language, saved by the settings dialog.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access to it from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("COM1")]
        public string SPort
        {
            get { return (string)this["SPort"]; }
            set { this["SPort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("English")]
        public string SLanguage
        {
            get { return (string)this["SLanguage"]; }
            set { this["SLanguage"] = value; }
        }
    }
}
