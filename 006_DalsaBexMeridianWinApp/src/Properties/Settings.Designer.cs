namespace DalsaBex.Meridian.WinApp.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings() {
            InitalizeDefaults();
        }

        public void InitalizeDefaults() {
            if(General == null) General = new SettingsGeneral();
            if(View == null) View = new SettingsView();
            if(ElementTypes == null) ElementTypes = ElementTypeCollection.LoadDefaults();
            if(Attributes == null) Attributes = ElementAttributeCollection.LoadDefaults();
            if(PromptForOptions == null) PromptForOptions = new PromptForOptionsSettings();
			if(Recognizers == null || Recognizers.Count == 0) Recognizers = RecognizerCollection.LoadDefaults();
            else Recognizers.Migrate();
            if (ProjectStoreHistory == null) ProjectStoreHistory = new System.Collections.Specialized.StringCollection();
		}

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }

        private void Settings_SettingsLoaded(object sender, global::System.Configuration.SettingsLoadedEventArgs e) {
            InitalizeDefaults();
        }


        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::DalsaBex.Meridian.SettingsGeneral General {
            get {
                return ((global::DalsaBex.Meridian.SettingsGeneral)(this["General"]));
            }
            set {
                this["General"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::DalsaBex.Meridian.SettingsView View {
            get {
                return ((global::DalsaBex.Meridian.SettingsView)(this["View"]));
            }
            set {
                this["View"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::DalsaBex.Meridian.ElementTypeCollection ElementTypes {
            get {
                return ((global::DalsaBex.Meridian.ElementTypeCollection)(this["ElementTypes"]));
            }
            set {
                this["ElementTypes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::DalsaBex.Meridian.ElementAttributeCollection Attributes {
            get {
                return ((global::DalsaBex.Meridian.ElementAttributeCollection)(this["Attributes"]));
            }
            set {
                this["Attributes"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::DalsaBex.Meridian.RecognizerCollection Recognizers {
            get {
                return ((global::DalsaBex.Meridian.RecognizerCollection)(this["Recognizers"]));
            }
            set {
                this["Recognizers"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool IsUpgradeRequired {
            get {
                return ((bool)(this["IsUpgradeRequired"]));
            }
            set {
                this["IsUpgradeRequired"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("944, 607")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Size MainFormSize {
            get {
                return ((global::System.Drawing.Size)(this["MainFormSize"]));
            }
            set {
                this["MainFormSize"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MainFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["MainFormLocation"]));
            }
            set {
                this["MainFormLocation"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState MainFormState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["MainFormState"]));
            }
            set {
                this["MainFormState"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool OutlinePaneView {
            get {
                return ((bool)(this["OutlinePaneView"]));
            }
            set {
                this["OutlinePaneView"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool TablePaneView {
            get {
                return ((bool)(this["TablePaneView"]));
            }
            set {
                this["TablePaneView"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection MruList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["MruList"]));
            }
            set {
                this["MruList"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int MruMaxLen {
            get {
                return ((int)(this["MruMaxLen"]));
            }
            set {
                this["MruMaxLen"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ProjectExplorerView {
            get {
                return ((bool)(this["ProjectExplorerView"]));
            }
            set {
                this["ProjectExplorerView"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::DalsaBex.Meridian.SettingsProfile ProfileBag {
            get {
                return ((global::DalsaBex.Meridian.SettingsProfile)(this["ProfileBag"]));
            }
            set {
                this["ProfileBag"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ProjectOutlineExpanded {
            get {
                return ((bool)(this["ProjectOutlineExpanded"]));
            }
            set {
                this["ProjectOutlineExpanded"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string LastOpenProject {
            get {
                return ((string)(this["LastOpenProject"]));
            }
            set {
                this["LastOpenProject"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::DalsaBex.Meridian.PromptForOptionsSettings PromptForOptions {
            get {
                return ((global::DalsaBex.Meridian.PromptForOptionsSettings)(this["PromptForOptions"]));
            }
            set {
                this["PromptForOptions"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection ProjectStoreHistory {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ProjectStoreHistory"]));
            }
            set {
                this["ProjectStoreHistory"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int HistoryLength {
            get {
                return ((int)(this["HistoryLength"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 25")]
        public global::System.Drawing.Point MainToolbarLocation {
            get {
                return ((global::System.Drawing.Point)(this["MainToolbarLocation"]));
            }
            set {
                this["MainToolbarLocation"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 0")]
        public global::System.Drawing.Point MainMenubarLocation {
            get {
                return ((global::System.Drawing.Point)(this["MainMenubarLocation"]));
            }
            set {
                this["MainMenubarLocation"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("590, 400")]
        public global::System.Drawing.Size SelectElementDlgFormSize {
            get {
                return ((global::System.Drawing.Size)(this["SelectElementDlgFormSize"]));
            }
            set {
                this["SelectElementDlgFormSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string LastOpenedFileDir {
            get {
                return ((string)(this["LastOpenedFileDir"]));
            }
            set {
                this["LastOpenedFileDir"] = value;
            }
        }
    }
}
