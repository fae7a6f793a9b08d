namespace ZiqLock.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2019-01-01")]
        public global::System.DateTime ReferenceDate {
            get {
                return ((global::System.DateTime)(this["ReferenceDate"]));
            }
            set {
                this["ReferenceDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ziq")]
        public string Comp_FileName_Ext {
            get {
                return ((string)(this["Comp_FileName_Ext"]));
            }
            set {
                this["Comp_FileName_Ext"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime DateTime_Jst {
            get {
                return ((global::System.DateTime)(this["DateTime_Jst"]));
            }
            set {
                this["DateTime_Jst"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime DateTime_Utc {
            get {
                return ((global::System.DateTime)(this["DateTime_Utc"]));
            }
            set {
                this["DateTime_Utc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Comp_EncryptionAlgorithm_Idx {
            get {
                return ((int)(this["Comp_EncryptionAlgorithm_Idx"]));
            }
            set {
                this["Comp_EncryptionAlgorithm_Idx"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int Default_Pw_Length {
            get {
                return ((int)(this["Default_Pw_Length"]));
            }
            set {
                this["Default_Pw_Length"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[パスワード通知]")]
        public string Pw_Mail_Subject_ins_String {
            get {
                return ((string)(this["Pw_Mail_Subject_ins_String"]));
            }
            set {
                this["Pw_Mail_Subject_ins_String"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("添付の圧縮ファイルに対するパスワードを通知します。")]
        public string Pw_Mail_Body1_String {
            get {
                return ((string)(this["Pw_Mail_Body1_String"]));
            }
            set {
                this["Pw_Mail_Body1_String"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("------------------------------\r\n【件名】\r\n(@@Subject@@)\r\n【添付ファイル名】\r\n(@@FileName@@)" +
            "\r\n【パスワード】\r\n(@@Password@@)")]
        public string Pw_Mail_Body2_String {
            get {
                return ((string)(this["Pw_Mail_Body2_String"]));
            }
            set {
                this["Pw_Mail_Body2_String"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("------------------------------\r\nZiqLock (Microsoft Outlook Addin - Fr" +
            "ee)\r\n------------------------------")]
        public string Pw_Mail_Body4_String {
            get {
                return ((string)(this["Pw_Mail_Body4_String"]));
            }
            set {
                this["Pw_Mail_Body4_String"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("パスワード付Zipファイルの標準形式ですが暗号強度が弱いという弱点があります。\r\n一方でWindows標準でも対応しており" +
            "、殆どの解凍ソフトが対応しています。")]
        public string Comp_EncryptionAlgorithm_Guide_0 {
            get {
                return ((string)(this["Comp_EncryptionAlgorithm_Guide_0"]));
            }
            set {
                this["Comp_EncryptionAlgorithm_Guide_0"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("暗号化の強度が高い形式で、昨今ではこちらの形式が浸透しつつあります。\r\n但し、Windows標準では対応が" +
            "遅れており、対応した解凍ソフトが必要です。")]
        public string Comp_EncryptionAlgorithm_Guide_1 {
            get {
                return ((string)(this["Comp_EncryptionAlgorithm_Guide_1"]));
            }
            set {
                this["Comp_EncryptionAlgorithm_Guide_1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("---------【注意事項】---------\r\n１．デスクトップなどに添付ファイルを保存し、\r\n　　解凍ソフトを" +
            "利用して展開してください。\r\n２．添付ファイルの拡張子が【Ziq】の場合は、【Zip】へ変更をお願いし" +
            "ます。\r\n３．添付ファイルは(@@Algorithm@@)によって暗号化しているので、\r\n　　ご利用の解凍" +
            "ソフトの対応状況をご確認ください。")]
        public string Pw_Mail_Body3_String {
            get {
                return ((string)(this["Pw_Mail_Body3_String"]));
            }
            set {
                this["Pw_Mail_Body3_String"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PkzipWeak")]
        public string Comp_EncryptionAlgorithm_Name_0 {
            get {
                return ((string)(this["Comp_EncryptionAlgorithm_Name_0"]));
            }
            set {
                this["Comp_EncryptionAlgorithm_Name_0"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AES256")]
        public string Comp_EncryptionAlgorithm_Name_1 {
            get {
                return ((string)(this["Comp_EncryptionAlgorithm_Name_1"]));
            }
            set {
                this["Comp_EncryptionAlgorithm_Name_1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Defauilt_Pw_Flg {
            get {
                return ((bool)(this["Defauilt_Pw_Flg"]));
            }
            set {
                this["Defauilt_Pw_Flg"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size PopupFormSize {
            get {
                return ((global::System.Drawing.Size)(this["PopupFormSize"]));
            }
            set {
                this["PopupFormSize"] = value;
            }
        }
    }
}
