namespace OutlookMAB {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings_Old : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings_Old defaultInstance = ((Settings_Old)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings_Old())));
        
        public static Settings_Old Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool KeyboardShortcutsCTRLPIPE {
            get {
                return ((bool)(this["KeyboardShortcutsCTRLPIPE"]));
            }
            set {
                this["KeyboardShortcutsCTRLPIPE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoMoveReadMail {
            get {
                return ((bool)(this["AutoMoveReadMail"]));
            }
            set {
                this["AutoMoveReadMail"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutoMoveReadMailFolder {
            get {
                return ((string)(this["AutoMoveReadMailFolder"]));
            }
            set {
                this["AutoMoveReadMailFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AutoSaveOutgoingMailOptions {
            get {
                return ((int)(this["AutoSaveOutgoingMailOptions"]));
            }
            set {
                this["AutoSaveOutgoingMailOptions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AutoSaveOutgoingMailOptionsPrevious {
            get {
                return ((int)(this["AutoSaveOutgoingMailOptionsPrevious"]));
            }
            set {
                this["AutoSaveOutgoingMailOptionsPrevious"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoMoveReadMailMarkAsRead {
            get {
                return ((bool)(this["AutoMoveReadMailMarkAsRead"]));
            }
            set {
                this["AutoMoveReadMailMarkAsRead"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("olMSG")]
        public global::Microsoft.Office.Interop.Outlook.OlSaveAsType DefaultSaveFormat {
            get {
                return ((global::Microsoft.Office.Interop.Outlook.OlSaveAsType)(this["DefaultSaveFormat"]));
            }
            set {
                this["DefaultSaveFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoMoveIncomingMailEnabled {
            get {
                return ((bool)(this["AutoMoveIncomingMailEnabled"]));
            }
            set {
                this["AutoMoveIncomingMailEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutoMoveIncomingMailSource {
            get {
                return ((string)(this["AutoMoveIncomingMailSource"]));
            }
            set {
                this["AutoMoveIncomingMailSource"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutoMoveIncomingMailTarget {
            get {
                return ((string)(this["AutoMoveIncomingMailTarget"]));
            }
            set {
                this["AutoMoveIncomingMailTarget"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoMoveIncomingMailMarkAsRead {
            get {
                return ((bool)(this["AutoMoveIncomingMailMarkAsRead"]));
            }
            set {
                this["AutoMoveIncomingMailMarkAsRead"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:01:00")]
        public global::System.TimeSpan AutoMoveIncomingMailDelay {
            get {
                return ((global::System.TimeSpan)(this["AutoMoveIncomingMailDelay"]));
            }
            set {
                this["AutoMoveIncomingMailDelay"] = value;
            }
        }
    }
}
