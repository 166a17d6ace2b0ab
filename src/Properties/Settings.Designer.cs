namespace LibVLCSharp.Properties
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
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Maximised
        {
            get { return ((bool)(this["Maximised"])); }
            set { this["Maximised"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Minimised
        {
            get { return ((bool)(this["Minimised"])); }
            set { this["Minimised"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Location
        {
            get { return ((global::System.Drawing.Point)(this["Location"])); }
            set { this["Location"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1200, 700")]
        public global::System.Drawing.Size Size
        {
            get { return ((global::System.Drawing.Size)(this["Size"])); }
            set { this["Size"] = value; }
        }

        /// <summary>
        /// Address of the media server; the default is the media server stand-in on this machine.
        /// Application-scoped, so saving the window state does not write it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080")]
        public string Server
        {
            get { return ((string)(this["Server"])); }
            set { this["Server"] = value; }
        }
    }
}
