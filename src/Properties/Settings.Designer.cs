namespace ZenbeVel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("de")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Login_API_URL {
            get {
                return ((string)(this["Login_API_URL"]));
            }
            set {
                this["Login_API_URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Login_Username {
            get {
                return ((string)(this["Login_Username"]));
            }
            set {
                this["Login_Username"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Login_Password {
            // Kept in the user settings file encrypted for this Windows user (DPAPI); a value saved
            // in plain text before that is read as it stands.
            get {
                try {
                    return global::System.Text.Encoding.UTF8.GetString(global::System.Security.Cryptography.ProtectedData.Unprotect(global::System.Convert.FromBase64String((string)(this["Login_Password"])), null, global::System.Security.Cryptography.DataProtectionScope.CurrentUser));
                }
                catch (global::System.Exception) {
                    return ((string)(this["Login_Password"]));
                }
            }
            set {
                this["Login_Password"] = global::System.Convert.ToBase64String(global::System.Security.Cryptography.ProtectedData.Protect(global::System.Text.Encoding.UTF8.GetBytes(value), null, global::System.Security.Cryptography.DataProtectionScope.CurrentUser));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Is_Logout {
            get {
                return ((bool)(this["Is_Logout"]));
            }
            set {
                this["Is_Logout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public int Settings_Threshold {
            get {
                return ((int)(this["Settings_Threshold"]));
            }
            set {
                this["Settings_Threshold"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int Settings_Pickup_Prepare_Time {
            get {
                return ((int)(this["Settings_Pickup_Prepare_Time"]));
            }
            set {
                this["Settings_Pickup_Prepare_Time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("45")]
        public int Settings_Delivery_Prepare_Time {
            get {
                return ((int)(this["Settings_Delivery_Prepare_Time"]));
            }
            set {
                this["Settings_Delivery_Prepare_Time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Settings_Printer {
            get {
                return ((string)(this["Settings_Printer"]));
            }
            set {
                this["Settings_Printer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Settings_SecondaryPrinter {
            get {
                return ((string)(this["Settings_SecondaryPrinter"]));
            }
            set {
                this["Settings_SecondaryPrinter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80mm")]
        public string Settings_PrintSize {
            get {
                return ((string)(this["Settings_PrintSize"]));
            }
            set {
                this["Settings_PrintSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Settings_Copies {
            get {
                return ((int)(this["Settings_Copies"]));
            }
            set {
                this["Settings_Copies"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Settings_Sound {
            get {
                return ((int)(this["Settings_Sound"]));
            }
            set {
                this["Settings_Sound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public int Settings_58mmCharacterLimit {
            get {
                return ((int)(this["Settings_58mmCharacterLimit"]));
            }
            set {
                this["Settings_58mmCharacterLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("48")]
        public int Settings_80mmCharacterLimit {
            get {
                return ((int)(this["Settings_80mmCharacterLimit"]));
            }
            set {
                this["Settings_80mmCharacterLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int Settings_A4CharacterLimit {
            get {
                return ((int)(this["Settings_A4CharacterLimit"]));
            }
            set {
                this["Settings_A4CharacterLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("64")]
        public int Settings_A5CharacterLimit {
            get {
                return ((int)(this["Settings_A5CharacterLimit"]));
            }
            set {
                this["Settings_A5CharacterLimit"] = value;
            }
        }
    }
}
