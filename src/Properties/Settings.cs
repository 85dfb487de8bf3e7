/*
 * Typed user-scoped settings on ApplicationSettingsBase, where each property reads and writes its
 * value by name through the base indexer. Default is one shared synchronized instance, while any
 * new instance reads the same stored user values; Save on any instance persists them for the
 * current user.
 */
namespace WPF_Tray.Properties {
    
    /// <summary>
    /// The user's login to the MBS web service and whether the system's proxy settings are used.
    /// </summary>
    internal class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so its indexer can be used from several threads; the
        /// static initializer builds it once per AppDomain.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string username {
            get {
                // The indexer key must match the property name, since settings are looked up by
                // property name; a mismatch throws SettingsPropertyNotFoundException.
                return ((string)(this["username"]));
            }
            set {
                this["username"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string password {
            get {
                return ((string)(this["password"]));
            }
            set {
                this["password"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DetectSettings {
            get {
                return ((bool)(this["DetectSettings"]));
            }
            set {
                this["DetectSettings"] = value;
            }
        }
    }
}
