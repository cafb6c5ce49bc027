namespace FlickrDownloadr.Properties
{
    /// <summary>
    /// The user's settings, kept between runs (see app.config).
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The Flickr token saved by the last login; empty when nobody is logged in.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AuthToxen
        {
            get { return ((string)(this["AuthToxen"])); }
            set { this["AuthToxen"] = value; }
        }
    }
}
