#pragma warning disable 1591

namespace AudioLooper.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Price {
            get {
                return ((string)(this["Price"]));
            }
            set {
                this["Price"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastCheckVersion {
            get {
                return ((string)(this["LastCheckVersion"]));
            }
            set {
                this["LastCheckVersion"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: -1</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Width {
            get {
                return ((int)(this["Width"]));
            }
            set {
                this["Width"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: -1</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Height {
            get {
                return ((int)(this["Height"]));
            }
            set {
                this["Height"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: -1</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Top {
            get {
                return ((int)(this["Top"]));
            }
            set {
                this["Top"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: -1</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Left {
            get {
                return ((int)(this["Left"]));
            }
            set {
                this["Left"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Maximized {
            get {
                return ((bool)(this["Maximized"]));
            }
            set {
                this["Maximized"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputFolder1 {
            get {
                return ((string)(this["OutputFolder1"]));
            }
            set {
                this["OutputFolder1"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputFolder2 {
            get {
                return ((string)(this["OutputFolder2"]));
            }
            set {
                this["OutputFolder2"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputFolder3 {
            get {
                return ((string)(this["OutputFolder3"]));
            }
            set {
                this["OutputFolder3"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputFolder4 {
            get {
                return ((string)(this["OutputFolder4"]));
            }
            set {
                this["OutputFolder4"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputFolder5 {
            get {
                return ((string)(this["OutputFolder5"]));
            }
            set {
                this["OutputFolder5"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ExploreDocumentOnFinish {
            get {
                return ((bool)(this["ExploreDocumentOnFinish"]));
            }
            set {
                this["ExploreDocumentOnFinish"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AddFilesRecent {
            get {
                return ((string)(this["AddFilesRecent"]));
            }
            set {
                this["AddFilesRecent"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AddFolderRecent {
            get {
                return ((string)(this["AddFolderRecent"]));
            }
            set {
                this["AddFolderRecent"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportListRecent {
            get {
                return ((string)(this["ImportListRecent"]));
            }
            set {
                this["ImportListRecent"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 0</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OutputFolderIndex {
            get {
                return ((int)(this["OutputFolderIndex"]));
            }
            set {
                this["OutputFolderIndex"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool KeepFolderStructure {
            get {
                return ((bool)(this["KeepFolderStructure"]));
            }
            set {
                this["KeepFolderStructure"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OverwriteExisting {
            get {
                return ((bool)(this["OverwriteExisting"]));
            }
            set {
                this["OverwriteExisting"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 0</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SaveImageFormat {
            get {
                return ((int)(this["SaveImageFormat"]));
            }
            set {
                this["SaveImageFormat"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 75</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75")]
        public int SaveJPEGQuality {
            get {
                return ((int)(this["SaveJPEGQuality"]));
            }
            set {
                this["SaveJPEGQuality"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 0</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DeinterlaceMode {
            get {
                return ((int)(this["DeinterlaceMode"]));
            }
            set {
                this["DeinterlaceMode"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutputFolder {
            get {
                return ((string)(this["OutputFolder"]));
            }
            set {
                this["OutputFolder"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFVideoBitrate {
            get {
                return ((string)(this["OFVideoBitrate"]));
            }
            set {
                this["OFVideoBitrate"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFFrameRate {
            get {
                return ((string)(this["OFFrameRate"]));
            }
            set {
                this["OFFrameRate"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OFKeepMetadata {
            get {
                return ((bool)(this["OFKeepMetadata"]));
            }
            set {
                this["OFKeepMetadata"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: [FILENAME]_looped</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[FILENAME]_looped")]
        public string OutputFilenamePattern {
            get {
                return ((string)(this["OutputFilenamePattern"]));
            }
            set {
                this["OutputFilenamePattern"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OF1stPassParameters {
            get {
                return ((string)(this["OF1stPassParameters"]));
            }
            set {
                this["OF1stPassParameters"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OF2ndPassParameters {
            get {
                return ((string)(this["OF2ndPassParameters"]));
            }
            set {
                this["OF2ndPassParameters"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFAudioNormalize {
            get {
                return ((bool)(this["OFAudioNormalize"]));
            }
            set {
                this["OFAudioNormalize"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAdditionalParameters {
            get {
                return ((string)(this["OFAdditionalParameters"]));
            }
            set {
                this["OFAdditionalParameters"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFDeinterlace {
            get {
                return ((bool)(this["OFDeinterlace"]));
            }
            set {
                this["OFDeinterlace"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFVideoSize {
            get {
                return ((string)(this["OFVideoSize"]));
            }
            set {
                this["OFVideoSize"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFVolume {
            get {
                return ((string)(this["OFVolume"]));
            }
            set {
                this["OFVolume"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAudioBitrate {
            get {
                return ((string)(this["OFAudioBitrate"]));
            }
            set {
                this["OFAudioBitrate"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAudioChannels {
            get {
                return ((string)(this["OFAudioChannels"]));
            }
            set {
                this["OFAudioChannels"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFSampleRate {
            get {
                return ((string)(this["OFSampleRate"]));
            }
            set {
                this["OFSampleRate"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OFAspectRatio {
            get {
                return ((string)(this["OFAspectRatio"]));
            }
            set {
                this["OFAspectRatio"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFTwoPass {
            get {
                return ((bool)(this["OFTwoPass"]));
            }
            set {
                this["OFTwoPass"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OFMute {
            get {
                return ((bool)(this["OFMute"]));
            }
            set {
                this["OFMute"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SelectedProfile {
            get {
                return ((string)(this["SelectedProfile"]));
            }
            set {
                this["SelectedProfile"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SelectedProfileCategory {
            get {
                return ((string)(this["SelectedProfileCategory"]));
            }
            set {
                this["SelectedProfileCategory"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 0</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FFMPEG64Bit {
            get {
                return ((int)(this["FFMPEG64Bit"]));
            }
            set {
                this["FFMPEG64Bit"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool KeepCreationDate {
            get {
                return ((bool)(this["KeepCreationDate"]));
            }
            set {
                this["KeepCreationDate"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool KeepLastModDate {
            get {
                return ((bool)(this["KeepLastModDate"]));
            }
            set {
                this["KeepLastModDate"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CopyEXIF {
            get {
                return ((bool)(this["CopyEXIF"]));
            }
            set {
                this["CopyEXIF"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentVideoFile {
            get {
                return ((string)(this["CurrentVideoFile"]));
            }
            set {
                this["CurrentVideoFile"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentBackgroundFile {
            get {
                return ((string)(this["CurrentBackgroundFile"]));
            }
            set {
                this["CurrentBackgroundFile"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VideoFiles {
            get {
                return ((string)(this["VideoFiles"]));
            }
            set {
                this["VideoFiles"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackgroundFiles {
            get {
                return ((string)(this["BackgroundFiles"]));
            }
            set {
                this["BackgroundFiles"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackgroundVolume {
            get {
                return ((string)(this["BackgroundVolume"]));
            }
            set {
                this["BackgroundVolume"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: True</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowMsgOnSuccess {
            get {
                return ((bool)(this["ShowMsgOnSuccess"]));
            }
            set {
                this["ShowMsgOnSuccess"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 7</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int WhenFinishedIndex {
            get {
                return ((int)(this["WhenFinishedIndex"]));
            }
            set {
                this["WhenFinishedIndex"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Boolean
        ///             Default value: False</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoopToFitBackgroundAudioDuration {
            get {
                return ((bool)(this["LoopToFitBackgroundAudioDuration"]));
            }
            set {
                this["LoopToFitBackgroundAudioDuration"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.String
        ///             Default value: </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoopDuration {
            get {
                return ((string)(this["LoopDuration"]));
            }
            set {
                this["LoopDuration"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 1</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int LoopNumberOfTimes {
            get {
                return ((int)(this["LoopNumberOfTimes"]));
            }
            set {
                this["LoopNumberOfTimes"] = value;
            }
        }
        
        /// <summary>Get/Set setting value
        ///             Return Type: System.Int32
        ///             Default value: 0</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LoopType {
            get {
                return ((int)(this["LoopType"]));
            }
            set {
                this["LoopType"] = value;
            }
        }
    }
}

#pragma warning restore 1591
