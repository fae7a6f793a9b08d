/*
 * Tests the dialog by showing it modally through Host.Run, which performs each step on a timer
 * tick while the dialog's message loop runs. Steps read and change controls found by name, click
 * buttons, and close message boxes. Each test then checks the dialog's public fields, or the
 * settings reloaded after OK. One test checks the password generator directly.
 */
using System.Windows.Forms;
using Xunit;

namespace ZiqLock
{
    public class PopupTests
    {
        private static readonly Pw_Generator Pw_Generator = new Pw_Generator();

        /// <summary>
        /// strFileName is set before ShowDialog because popup_Load copies it into the file name
        /// box. Show returns only after the dialog has closed.
        /// </summary>
        private static popup Show(params System.Action[] steps)
        {
            var popup = new popup { strFileName = "資料" };
            Host.Run(() => popup.ShowDialog(), steps);
            return popup;
        }

        [Fact]
        public void Opens_with_the_settings_defaults_and_shows_the_chosen_algorithms_guide()
        {
            var conf = new ZiqLock_Conf();
            string fileName = null, extension = null, password = null, subject = null, body = null, guide = null, otherGuide = null;
            bool pwOn = false, firstChecked = false;

            // All reads happen in one step before Cancel closes the dialog, because the controls
            // are gone once it closes.
            popup popup = Show(() =>
            {
                fileName = Host.Find<TextBox>("txt_FileName").Text;
                extension = Host.Find<TextBox>("txt_Extension").Text;
                pwOn = Host.Find<CheckBox>("chk_Pw_OnOff").Checked;
                password = Host.Find<TextBox>("txt_Pw").Text;
                firstChecked = Host.Find<RadioButton>("rdo_Algorithm_0").Checked;
                subject = Host.Find<TextBox>("txt_MailSubject").Text;
                body = Host.Find<TextBox>("txt_MailbodyFree").Text;
                guide = Host.Find<Label>("lbl_Algorithm_Guide").Text;
                // The test checks whichever radio was not selected, so the guide must change
                // whatever algorithm the settings hold.
                Host.Find<RadioButton>(firstChecked ? "rdo_Algorithm_1" : "rdo_Algorithm_0").Checked = true;
                otherGuide = Host.Find<Label>("lbl_Algorithm_Guide").Text;
                Host.Find<Button>("btn_Cancel").PerformClick();
            });

            Assert.Equal("資料", fileName);
            Assert.Equal(conf.Comp_FileName_Ext, extension);
            Assert.Equal(conf.Default_Pw_Flg, pwOn);
            Assert.Equal(conf.Default_Pw_Length, password.Length);
            Assert.True(Pw_Generator.Password_Check(password));
            Assert.Equal(conf.Comp_EncryptionAlgorithm_Idx == 0, firstChecked);
            Assert.Equal(conf.Pw_Mail_Subject_ins_String, subject);
            Assert.Equal(conf.Pw_Mail_Body1_String, body);
            // The guide shown at opening matches the radio that popup_Load checked, because
            // checking it raised CheckedChanged.
            Assert.Equal(firstChecked ? conf.Comp_EncryptionAlgorithm_Guide_0 : conf.Comp_EncryptionAlgorithm_Guide_1, guide);
            Assert.Equal(firstChecked ? conf.Comp_EncryptionAlgorithm_Guide_1 : conf.Comp_EncryptionAlgorithm_Guide_0, otherGuide);
            Assert.False(popup.flgSubmit);
        }

        [Fact]
        public void OK_refuses_an_empty_file_name_and_a_rejected_password_and_stays_open()
        {
            bool emptyNameRefused = false, emptyPwRefused = false, stillOpen = false;

            // Clicking OK on bad input blocks inside MessageBox.Show. Host.Run schedules the next
            // step before running the current one, so the following step runs in the message box's
            // loop and closes it.
            popup popup = Show(
                () =>
                {
                    Host.Find<TextBox>("txt_FileName").Text = "";
                    Host.Find<Button>("btn_OK").PerformClick();
                },
                () => { emptyNameRefused = Host.MessageForm != null; Host.MessageForm.Close(); },
                () =>
                {
                    Host.Find<TextBox>("txt_FileName").Text = "資料";
                    Host.Find<CheckBox>("chk_Pw_OnOff").Checked = true;
                    // With the check box on, an empty password must fail Password_Check.
                    Host.Find<TextBox>("txt_Pw").Text = "";
                    Host.Find<Button>("btn_OK").PerformClick();
                },
                () => { emptyPwRefused = Host.MessageForm != null; Host.MessageForm.Close(); },
                () => stillOpen = Host.Popup != null && Host.Popup.Visible);

            Assert.True(emptyNameRefused);
            Assert.True(emptyPwRefused);
            Assert.True(stillOpen);
            Assert.False(popup.flgSubmit);
        }

        [Fact]
        public void OK_stores_the_choices_that_the_next_start_reads_back()
        {
            // The test picks the algorithm that is not currently stored, so the assertion proves a
            // change. For example, stored 0 means the test chooses 1.
            int algorithm = new ZiqLock_Conf().Comp_EncryptionAlgorithm_Idx == 0 ? 1 : 0;

            popup popup = Show(() =>
            {
                Host.Find<TextBox>("txt_Extension").Text = "zip";
                Host.Find<RadioButton>("rdo_Algorithm_" + algorithm).Checked = true;
                Host.Find<Button>("btn_OK").PerformClick();
            });
            // Reload drops the in-memory settings and reads the stored ones, so the new
            // ZiqLock_Conf sees only what OK persisted.
            global::ZiqLock.Properties.Settings.Default.Reload();
            var conf = new ZiqLock_Conf();

            Assert.True(popup.flgSubmit);
            Assert.Equal("zip", conf.Comp_FileName_Ext);
            Assert.Equal(algorithm, conf.Comp_EncryptionAlgorithm_Idx);
            Assert.Equal("PkzipWeak", conf.Comp_EncryptionAlgorithm_Name_0);
            Assert.Equal("AES256", conf.Comp_EncryptionAlgorithm_Name_1);
            Assert.NotEqual("", conf.Comp_EncryptionAlgorithm_Guide_1);
        }

        [Fact]
        public void Pw_Generator_makes_passwords_of_the_asked_length_that_its_check_accepts()
        {
            string password = Pw_Generator.Password_Generate(50);

            Assert.Equal(50, password.Length);
            Assert.True(Pw_Generator.Password_Check(password));
            // A space and an @ both make Password_Check reject the text.
            Assert.False(Pw_Generator.Password_Check("abc def"));
            Assert.False(Pw_Generator.Password_Check("abc@def"));
        }
    }
}
