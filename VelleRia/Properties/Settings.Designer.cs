namespace VelleRia.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LANG
        {
            get { return ((int)(this["LANG"])); }
            set { this["LANG"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint STYLE
        {
            get { return ((uint)(this["STYLE"])); }
            set { this["STYLE"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Celsius")]
        public string TEMPERATURE
        {
            get { return ((string)(this["TEMPERATURE"])); }
            set { this["TEMPERATURE"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("m")]
        public string LENGTH
        {
            get { return ((string)(this["LENGTH"])); }
            set { this["LENGTH"] = value; }
        }
    }
}
