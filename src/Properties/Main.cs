// The program's settings (Properties.Main.Default). User-scoped values take the defaults below and
// are saved to the user's user.config by Save(); application-scoped values are read from the
// applicationSettings section of App.config (the program's .config), with the same defaults.
namespace PELLEBEX.Properties {
    
    
    internal sealed partial class Main : global::System.Configuration.ApplicationSettingsBase {
        
        private static Main defaultInstance = ((Main)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Main())));
        
        public static Main Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Mono saves a setting that was never set as empty text, which is then read back in place
        /// of its default; so each setting is set to its current value first.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
        
        /// <summary>
        /// Colour theme: 0 dark, 1 light (Help/ThemeHelper.cs).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Theme {
            get {
                return ((int)(this["Theme"]));
            }
            set {
                this["Theme"] = value;
            }
        }
        
        /// <summary>
        /// Interface language: "pl", "en" or "de" (Form1.Set_app_language).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("pl")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowUsedRemote {
            get {
                return ((bool)(this["ShowUsedRemote"]));
            }
            set {
                this["ShowUsedRemote"] = value;
            }
        }
        
        /// <summary>
        /// Shows the debug console button at start.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConsoleMode {
            get {
                return ((bool)(this["ConsoleMode"]));
            }
        }
        
        /// <summary>
        /// Rows on one page of the remotes grid; a divisor in the paging, so above 0.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int RemotesPerPage {
            get {
                return ((int)(this["RemotesPerPage"]));
            }
        }
        
        /// <summary>
        /// Text file that lists the latest program version (Form1.CheckForUpdate).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example/firmware/LocalFlex/local_flex.txt")]
        public string AppVersionUrl {
            get {
                return ((string)(this["AppVersionUrl"]));
            }
        }
        
        /// <summary>
        /// Base address of the firmware server (Form1.downloadFirmwareButton_Click).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://firmware-server.example/")]
        public string FirmwareServerUrl {
            get {
                return ((string)(this["FirmwareServerUrl"]));
            }
        }
    }
}
