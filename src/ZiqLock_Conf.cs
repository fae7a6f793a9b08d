//-----------------------------------------------
// 設定パラメータ
//-----------------------------------------------
namespace ZiqLock
{
    /// <summary>
    /// Copies the user-scoped Settings values into plain properties on construction. Callers edit
    /// these copies and call ZiqLock_Properties_Resist to write them back and save.
    /// </summary>
    class ZiqLock_Conf
    {

        // 設定値
        public System.DateTime DateTime_Jst { get; set; }
        /// <summary>
        /// Filled with the UTC equivalent of DateTime_Jst whenever the settings are saved.
        /// </summary>
        public System.DateTime DateTime_Utc { get; set; }
        /// <summary>
        /// Extension used for the archive name; the stored default is Ziq.
        /// </summary>
        public string Comp_FileName_Ext { get; set; }
        /// <summary>
        /// The stored default is 20 characters.
        /// </summary>
        public int Default_Pw_Length { get; set; }
        /// <summary>
        /// Read from and written to the setting named Defauilt_Pw_Flg; the stored default is true.
        /// </summary>
        public bool Default_Pw_Flg { get; set; }
        public string Pw_Mail_Subject_ins_String { get; set; }
        public string Pw_Mail_Body1_String { get; set; }
        public string Pw_Mail_Body2_String { get; set; }
        public string Pw_Mail_Body3_String { get; set; }
        /// <summary>
        /// Appended to the password mail body unchanged.
        /// </summary>
        public string Pw_Mail_Body4_String { get; set; }


        // Option
        public System.DateTime ReferenceDate { get; set; }

        /// <summary>
        /// Selects between the _0 and _1 name and guide pairs; the stored default is 0.
        /// </summary>
        public int Comp_EncryptionAlgorithm_Idx { get; set; }
        public string Comp_EncryptionAlgorithm_Guide_0 { get; set; }
        public string Comp_EncryptionAlgorithm_Guide_1 { get; set; }

        /// <summary>
        /// The stored defaults are PkzipWeak and AES256; the chosen name is inserted into the
        /// password mail.
        /// </summary>
        public string Comp_EncryptionAlgorithm_Name_0 { get; set; }
        public string Comp_EncryptionAlgorithm_Name_1 { get; set; }



        //------------------------------------------------------------
        // 初期化
        //------------------------------------------------------------
        public ZiqLock_Conf()
        {
            // Loads at construction, so each new instance reflects the values currently held by
            // Settings.Default.
            ZiqLock_Properties_Road();

        }




        //------------------------------------------------------------
        // 値がnullの場合を考慮したString取込処理
        //------------------------------------------------------------
        private string Properties_Road_String(string s)
        {
            // Null and empty both become an empty string, so later Replace and concatenation calls
            // never see null. The null test must come first because s.Length on null would throw.
            if (s == null || s.Length == 0 || string.IsNullOrEmpty(s))
            {
                s = "";
            }


            return s;
        }



        //------------------------------------------------------------
        // 設定ファイルより設定値を取得する
        //------------------------------------------------------------
        public int ZiqLock_Properties_Road()
        {

            DateTime_Jst = global::ZiqLock.Properties.Settings.Default.DateTime_Jst;
            DateTime_Utc = global::ZiqLock.Properties.Settings.Default.DateTime_Utc;

            // Numeric, boolean and DateTime settings are value types and are copied without the
            // null helper.
            Comp_EncryptionAlgorithm_Idx = global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Idx;
            Comp_EncryptionAlgorithm_Guide_0 = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Guide_0);
            Comp_EncryptionAlgorithm_Guide_1 = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Guide_1);
            Comp_EncryptionAlgorithm_Name_0 = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Name_0);
            Comp_EncryptionAlgorithm_Name_1 = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Name_1);


            Comp_FileName_Ext = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Comp_FileName_Ext);

            Default_Pw_Length = global::ZiqLock.Properties.Settings.Default.Default_Pw_Length;
            Default_Pw_Flg = global::ZiqLock.Properties.Settings.Default.Defauilt_Pw_Flg;

            Pw_Mail_Subject_ins_String = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Pw_Mail_Subject_ins_String);
            Pw_Mail_Body1_String = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body1_String);
            Pw_Mail_Body2_String = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body2_String);
            Pw_Mail_Body3_String = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body3_String);
            Pw_Mail_Body4_String = Properties_Road_String(global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body4_String);

            // Always returns 0.
            return (0);
        }




        //------------------------------------------------------------
        // 現在の設定値を設定ファイルに設定する
        //------------------------------------------------------------
        public int ZiqLock_Properties_Resist()
        {
            // Local current time. Converting it to UTC below uses the machine's time zone, so the
            // two saved values describe the same instant.
            var dtjst = System.DateTime.Now;

            global::ZiqLock.Properties.Settings.Default.DateTime_Jst = dtjst;
            global::ZiqLock.Properties.Settings.Default.DateTime_Utc = System.TimeZoneInfo.ConvertTimeToUtc(dtjst);

            // The remaining loaded properties are copied back one by one; ReferenceDate is neither
            // loaded nor saved here.
            global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Idx = Comp_EncryptionAlgorithm_Idx;
            global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Guide_0 = Comp_EncryptionAlgorithm_Guide_0;
            global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Guide_1 = Comp_EncryptionAlgorithm_Guide_1;
            global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Name_0 = Comp_EncryptionAlgorithm_Name_0;
            global::ZiqLock.Properties.Settings.Default.Comp_EncryptionAlgorithm_Name_1 = Comp_EncryptionAlgorithm_Name_1;
            global::ZiqLock.Properties.Settings.Default.Comp_FileName_Ext = Comp_FileName_Ext;

            global::ZiqLock.Properties.Settings.Default.Default_Pw_Length = Default_Pw_Length;
            global::ZiqLock.Properties.Settings.Default.Defauilt_Pw_Flg = Default_Pw_Flg;

            global::ZiqLock.Properties.Settings.Default.Pw_Mail_Subject_ins_String = Pw_Mail_Subject_ins_String;
            global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body1_String = Pw_Mail_Body1_String;
            global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body2_String = Pw_Mail_Body2_String;
            global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body3_String = Pw_Mail_Body3_String;
            global::ZiqLock.Properties.Settings.Default.Pw_Mail_Body4_String = Pw_Mail_Body4_String;

            // Persists the user-scoped values; without this call the assignments above stay in
            // memory for this process only.
            global::ZiqLock.Properties.Settings.Default.Save();

            // Always returns 0.
            return (0);
        }


    }
}
