namespace MusicCollectionPDF.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        [global::System.Configuration.SettingsDescription("Number of recommendations to return")]
        public int recNumber {
            get {
                return ((int)(this["recNumber"]));
            }
            set {
                this["recNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsDescription("give recommendations or not")]
        public bool giveRecs {
            get {
                return ((bool)(this["giveRecs"]));
            }
            set {
                this["giveRecs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Garnetor Digital Library Report - Page: ")]
        [global::System.Configuration.SettingsDescription("Text footer for report")]
        public string pageFooter {
            get {
                return ((string)(this["pageFooter"]));
            }
            set {
                this["pageFooter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("report")]
        [global::System.Configuration.SettingsDescription("report filename")]
        public string reportName {
            get {
                return ((string)(this["reportName"]));
            }
            set {
                this["reportName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.SettingsDescription("report page size - 0 is letter")]
        public int pageSize {
            get {
                return ((int)(this["pageSize"]));
            }
            set {
                this["pageSize"] = value;
            }
        }
    }
}
