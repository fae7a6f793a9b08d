/*
 * A dialog that collects the archive options: file name, extension, whether to add a password, the
 * password, one of two encryption algorithms, and a subject prefix and body text. The caller sets
 * strFileName before showing it. On load, each other field is filled from a ZiqLock_Conf. OK
 * checks the input, copies the values into the public fields, sets flgSubmit, writes the reusable
 * choices and the window size back to the settings, and closes. Cancel only closes.
 */
using System;
using System.Windows.Forms;

namespace ZiqLock
{
    public partial class popup : Form
    {
        // ZiqLock_MainProcへ渡す値
        public string strFileName;
        public string strExtension;
        public bool flgPw_OnOff;
        public string strPw;
        public int intEncryptionAlgorithm_Idx;
        public string strMailSubject;
        public string strMailbodyFree;
        /// <summary>
        /// flgSubmit stays false unless OK passes both checks, so a dialog closed by Cancel or the
        /// window's close box reads as not submitted.
        /// </summary>
        public bool flgSubmit = false;

        /// <summary>
        /// Each dialog gets its own settings and generator instances, so every opening reads the
        /// current settings.
        /// </summary>
        private ZiqLock_Conf ZiqLock_Conf = new ZiqLock_Conf();
        private Pw_Generator Pw_Generator = new Pw_Generator();

        public popup()
        {
            InitializeComponent();
        }



        //------------------------------------------------------------
        // 初期表示（設定ファイルの値）
        //------------------------------------------------------------
        private void popup_Load(object sender, EventArgs e)
        {
            // An empty saved size means no size has been stored yet, so the designer's size is
            // kept.
            if (!global::ZiqLock.Properties.Settings.Default.PopupFormSize.IsEmpty)
            {
                this.Size = global::ZiqLock.Properties.Settings.Default.PopupFormSize;
            }

            txt_FileName.Text = strFileName;
            txt_Extension.Text = ZiqLock_Conf.Comp_FileName_Ext;
            chk_Pw_OnOff.Checked = ZiqLock_Conf.Default_Pw_Flg;
            // A new password of the configured length is generated each time the dialog opens; it
            // is not read from the settings.
            txt_Pw.Text = Pw_Generator.Password_Generate(ZiqLock_Conf.Default_Pw_Length);

            rdo_Algorithm_0.Text = ZiqLock_Conf.Comp_EncryptionAlgorithm_Name_0;
            rdo_Algorithm_1.Text = ZiqLock_Conf.Comp_EncryptionAlgorithm_Name_1;
            // Any stored index other than 1 selects the first algorithm; for example, 2 selects
            // rdo_Algorithm_0. Checking a radio raises CheckedChanged, which fills the guide
            // label.
            if (ZiqLock_Conf.Comp_EncryptionAlgorithm_Idx == 1) { rdo_Algorithm_1.Checked = true; } else { rdo_Algorithm_0.Checked = true; }

            txt_MailSubject.Text = ZiqLock_Conf.Pw_Mail_Subject_ins_String;
            txt_MailbodyFree.Text = ZiqLock_Conf.Pw_Mail_Body1_String;
        }



        //------------------------------------------------------------
        // 暗号化方式の説明
        //------------------------------------------------------------
        private void rdo_Algorithm_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this handler, so it runs for the one unchecked and the one
            // checked. Because it reads only rdo_Algorithm_1, both calls set the same text.
            if (rdo_Algorithm_1.Checked)
            {
                lbl_Algorithm_Guide.Text = ZiqLock_Conf.Comp_EncryptionAlgorithm_Guide_1;
            }
            else
            {
                lbl_Algorithm_Guide.Text = ZiqLock_Conf.Comp_EncryptionAlgorithm_Guide_0;
            }
        }



        //------------------------------------------------------------
        // OK（入力値の確認と設定値の保存）
        //------------------------------------------------------------
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (txt_FileName.Text.Length == 0)
            {
                MessageBox.Show("ファイル名を入力してください。", "Application");
                return;
            }

            // The password is checked only when the check box is on; with it off, any text, even
            // empty, is accepted.
            if (chk_Pw_OnOff.Checked && !Pw_Generator.Password_Check(txt_Pw.Text))
            {
                MessageBox.Show("パスワードが空か、使用できない文字が含まれています。", "Application");
                return;
            }

            strFileName = txt_FileName.Text;
            strExtension = txt_Extension.Text;
            flgPw_OnOff = chk_Pw_OnOff.Checked;
            strPw = txt_Pw.Text;
            intEncryptionAlgorithm_Idx = rdo_Algorithm_1.Checked ? 1 : 0;
            strMailSubject = txt_MailSubject.Text;
            strMailbodyFree = txt_MailbodyFree.Text;
            flgSubmit = true;

            // The file name and the password are not written back; the next opening takes the name
            // from the caller and makes a fresh password.
            ZiqLock_Conf.Comp_FileName_Ext = strExtension;
            ZiqLock_Conf.Default_Pw_Flg = flgPw_OnOff;
            ZiqLock_Conf.Comp_EncryptionAlgorithm_Idx = intEncryptionAlgorithm_Idx;
            ZiqLock_Conf.Pw_Mail_Subject_ins_String = strMailSubject;
            ZiqLock_Conf.Pw_Mail_Body1_String = strMailbodyFree;

            // The size is stored in Settings before ZiqLock_Properties_Resist runs. A test that
            // reloads the settings afterwards reads these choices back.
            global::ZiqLock.Properties.Settings.Default.PopupFormSize = this.Size;
            ZiqLock_Conf.ZiqLock_Properties_Resist();

            this.Close();
        }



        //------------------------------------------------------------
        // キャンセル
        //------------------------------------------------------------
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves flgSubmit false and the public fields as the caller set them.
            this.Close();
        }
    }
}
