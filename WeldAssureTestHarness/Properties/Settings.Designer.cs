namespace Weld_Assure_Test_Harness.Properties
{
    /// <summary>
    /// The user's settings, restored when Form1 opens and saved when it closes.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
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
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string userName
        {
            get { return ((string)(this["userName"])); }
            set { this["userName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string password
        {
            get { return ((string)(this["password"])); }
            set { this["password"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080")]
        public string serverName
        {
            get { return ((string)(this["serverName"])); }
            set { this["serverName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rfid
        {
            get { return ((string)(this["rfid"])); }
            set { this["rfid"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int siteID
        {
            get { return ((int)(this["siteID"])); }
            set { this["siteID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int weldTypeID
        {
            get { return ((int)(this["weldTypeID"])); }
            set { this["weldTypeID"] = value; }
        }
    }
}
