namespace FLAT.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public int FloatingAverageWidth {
            get {
                return ((int)(this["FloatingAverageWidth"]));
            }
            set {
                this["FloatingAverageWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int FloatingAverageDepth {
            get {
                return ((int)(this["FloatingAverageDepth"]));
            }
            set {
                this["FloatingAverageDepth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VariabilityBaseSmoot {
            get {
                return ((bool)(this["VariabilityBaseSmoot"]));
            }
            set {
                this["VariabilityBaseSmoot"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16.66")]
        public decimal TimeSpentBeyond {
            get {
                return ((decimal)(this["TimeSpentBeyond"]));
            }
            set {
                this["TimeSpentBeyond"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartFrameTimesPos {
            get {
                return ((string)(this["ChartFrameTimesPos"]));
            }
            set {
                this["ChartFrameTimesPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartFrameRateProcPos {
            get {
                return ((string)(this["ChartFrameRateProcPos"]));
            }
            set {
                this["ChartFrameRateProcPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartFrameRateResultPos {
            get {
                return ((string)(this["ChartFrameRateResultPos"]));
            }
            set {
                this["ChartFrameRateResultPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartFrameRateResultMinMaxPos {
            get {
                return ((string)(this["ChartFrameRateResultMinMaxPos"]));
            }
            set {
                this["ChartFrameRateResultMinMaxPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartVarStutResultPos {
            get {
                return ((string)(this["ChartVarStutResultPos"]));
            }
            set {
                this["ChartVarStutResultPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartPercentilesPos {
            get {
                return ((string)(this["ChartPercentilesPos"]));
            }
            set {
                this["ChartPercentilesPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartTimeSpentPos {
            get {
                return ((string)(this["ChartTimeSpentPos"]));
            }
            set {
                this["ChartTimeSpentPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartComparableFpsPos {
            get {
                return ((string)(this["ChartComparableFpsPos"]));
            }
            set {
                this["ChartComparableFpsPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Form1Pos {
            get {
                return ((string)(this["Form1Pos"]));
            }
            set {
                this["Form1Pos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PercentileAsFps {
            get {
                return ((bool)(this["PercentileAsFps"]));
            }
            set {
                this["PercentileAsFps"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int MaxLogs {
            get {
                return ((int)(this["MaxLogs"]));
            }
            set {
                this["MaxLogs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartFrameRate101ResultPos {
            get {
                return ((string)(this["ChartFrameRate101ResultPos"]));
            }
            set {
                this["ChartFrameRate101ResultPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Default3FrameFilter {
            get {
                return ((bool)(this["Default3FrameFilter"]));
            }
            set {
                this["Default3FrameFilter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ChartsTheme {
            get {
                return ((int)(this["ChartsTheme"]));
            }
            set {
                this["ChartsTheme"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartRenderLatencyProcessPos {
            get {
                return ((string)(this["ChartRenderLatencyProcessPos"]));
            }
            set {
                this["ChartRenderLatencyProcessPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ChartRenderLatencyPos {
            get {
                return ((string)(this["ChartRenderLatencyPos"]));
            }
            set {
                this["ChartRenderLatencyPos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.flat-updates.example/")]
        public string UpdateServer {
            get {
                return ((string)(this["UpdateServer"]));
            }
            set {
                this["UpdateServer"] = value;
            }
        }
    }
}
