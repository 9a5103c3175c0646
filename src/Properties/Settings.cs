/*
 * Two user-scoped values, AppVariant and LoginState, are kept in a single shared Settings instance
 * that callers reach through Default and that stores each value by property name.
 */
using System.Configuration;

namespace ObsaTra.Properties
{
    /// <summary>
    /// The program's user-scoped settings. App.OnStartup sets both at every launch.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that its setting reads and writes are thread-safe.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string AppVariant
        {
            get { return (string)this["AppVariant"]; }
            set { this["AppVariant"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LoginState
        {
            // Unless it has been set, this reads the default "0", typed as int.
            get { return (int)this["LoginState"]; }
            set { this["LoginState"] = value; }
        }
    }
}
