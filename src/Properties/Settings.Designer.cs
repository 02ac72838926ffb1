namespace deltaE00.Properties
{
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
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isAuth
        {
            get
            {
                return ((bool)(this["isAuth"]));
            }
            set
            {
                this["isAuth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool isDeltaE2000
        {
            get
            {
                return ((bool)(this["isDeltaE2000"]));
            }
            set
            {
                this["isDeltaE2000"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ExportDeltaE
        {
            get
            {
                return ((bool)(this["ExportDeltaE"]));
            }
            set
            {
                this["ExportDeltaE"] = value;
            }
        }
    }
}
