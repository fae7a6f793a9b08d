/*
 * Tests for the ZiqLock Outlook ribbon. Each test builds a mail through Host, then either loads
 * the ribbon or clicks its zip button. Host.Click runs a callback while the dialogs are open and
 * returns a text that the tests treat as the password mail. The tests then check the attachments,
 * the subject and that text. Read reopens the zipped attachment so its entries and encryption can
 * be checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace ZiqLock
{
    public class RibbonTests
    {
        [Fact]
        public void Start_sets_the_globals_and_builds_the_ribbon_from_its_resources()
        {
            // Shared ribbon from Host; the test expects Start to have already filled the globals.
            ZiqLock ribbon = Host.Ribbon;

            Assert.Same(Globals.Factory, Host.Factory);
            Assert.NotNull(Globals.ThisAddIn);
            Assert.Same(ribbon, Globals.Ribbons.ZiqLock);
            // Expects exactly one group, with the zip button as its second item.
            Assert.Same(ribbon.btn_Zip_Pw, ribbon.tab_ZiqLock.Groups.Single().Items[1]);
            Assert.False(string.IsNullOrEmpty(ribbon.tab_ZiqLock.Label));
            Assert.False(string.IsNullOrEmpty(ribbon.group1.Label));
            Assert.False(string.IsNullOrEmpty(ribbon.btn_Zip_Pw.Label));
        }

        [Fact]
        public void Load_enables_the_button_only_while_the_mail_has_attachments()
        {
            ZiqLock ribbon = Host.Ribbon;
            MailItem mail = Host.Mail("a.txt");

            // Loading for an inspector ties the button state to that mail's attachment events.
            ribbon.PerformLoad(new Inspector(mail));
            Assert.True(ribbon.btn_Zip_Pw.Enabled);
            mail.Attachments[1].Delete();
            Assert.False(ribbon.btn_Zip_Pw.Enabled);

            // BeforeAttachmentAdd comes before the attachment is there
            mail.Attachments.Add(Host.File("b.txt"));
            Assert.False(ribbon.btn_Zip_Pw.Enabled);
            mail.Attachments.Add(Host.File("c.txt"));
            Assert.True(ribbon.btn_Zip_Pw.Enabled);

            // An explorer window has no mail, so the button must be disabled again.
            ribbon.PerformLoad(new Explorer());
            Assert.False(ribbon.btn_Zip_Pw.Enabled);
        }

        [Fact]
        public void Click_on_a_mail_without_attachments_shows_only_the_message()
        {
            MailItem mail = Host.Mail();
            // These start at the values the asserts reject, so the test fails if the callback
            // never ran.
            bool messageShown = false, popupShown = true;

            string output = Host.Click(mail, () =>
            {
                messageShown = Host.MessageForm != null;
                popupShown = Host.Popup != null;
            });

            Assert.True(messageShown);
            Assert.False(popupShown);
            Assert.Equal("", output);
        }

        [Fact]
        public void Cancel_leaves_the_mail_as_it_was()
        {
            MailItem mail = Host.Mail("a.txt");

            // Pressing cancel inside the dialog must leave the single attachment untouched and
            // produce no password text.
            string output = Host.Click(mail, () => Host.Find<Button>("btn_Cancel").PerformClick());

            Assert.Equal("a.txt", mail.Attachments[1].FileName);
            Assert.Equal(1, mail.Attachments.Count);
            Assert.Equal("", output);
        }

        [Theory]
        [InlineData(0, EncryptionAlgorithm.PkzipWeak)]
        [InlineData(1, EncryptionAlgorithm.WinZipAes256)]
        public void OK_zips_the_attachments_and_writes_the_password_mail(int algorithm, EncryptionAlgorithm encryption)
        {
            // Two attachments share the name b.txt, so the zip has to rename one of them; the test
            // expects b(2).txt.
            MailItem mail = Host.Mail("見積書.txt", "b.txt", "b.txt");
            popup popup = null;

            string output = Host.Click(mail, () =>
            {
                popup = Host.Popup;
                Host.Find<CheckBox>("chk_Pw_OnOff").Checked = true;
                Host.Find<RadioButton>("rdo_Algorithm_" + algorithm).Checked = true;
                Host.Find<Button>("btn_OK").PerformClick();
            });

            // The attachment name is rebuilt from the fields the popup held when OK was clicked.
            string zipName = popup.strFileName + "." + popup.strExtension;
            Assert.Equal(1, mail.Attachments.Count);
            Assert.Equal(zipName, mail.Attachments[1].FileName);
            Assert.Equal("見積の件", mail.Subject);
            Assert.StartsWith("Subject: " + popup.strMailSubject.Trim() + "見積の件", output);
            Assert.Contains(zipName, output);
            Assert.Contains(algorithm == 0 ? "PkzipWeak" : "AES256", output);
            // Takes the line right after the 【パスワード】 heading as the password, whether lines end in
            // CRLF or LF.
            string password = Regex.Match(output, "【パスワード】\r?\n([^\r\n]*)").Groups[1].Value;
            Assert.Equal(popup.strPw, password);

            using (ZipFile zip = Read(mail))
            {
                // Ordinal sorting makes the order fixed: '(' (0x28) sorts before '.' (0x2E), so
                // b(2).txt comes before b.txt.
                Assert.Equal(new[] { "b(2).txt", "b.txt", "見積書.txt" }, zip.EntryFileNames.OrderBy(name => name, StringComparer.Ordinal));
                ZipEntry entry = zip["見積書.txt"];
                Assert.Equal(encryption, entry.Encryption);
                var content = new MemoryStream();
                entry.ExtractWithPassword(content, password);
                Assert.Equal("中身 見積書.txt", Encoding.UTF8.GetString(content.ToArray()));
            }
            // No subfolders may remain in the work folder after zipping.
            Assert.Empty(Directory.GetDirectories(new ZiqLockFileSystem().WorkFolderPath));
        }

        [Fact]
        public void OK_without_password_zips_without_password_and_writes_no_mail()
        {
            MailItem mail = Host.Mail("a.txt");

            string output = Host.Click(mail, () =>
            {
                // With the password box cleared, no password text is written and no entry is
                // encrypted.
                Host.Find<CheckBox>("chk_Pw_OnOff").Checked = false;
                Host.Find<Button>("btn_OK").PerformClick();
            });

            Assert.Equal("", output);
            using (ZipFile zip = Read(mail))
            {
                Assert.Equal(EncryptionAlgorithm.None, zip["a.txt"].Encryption);
            }
        }

        /// <summary>
        /// Saves the first attachment to a temporary file and opens it as a zip; the caller
        /// disposes the result.
        /// </summary>
        private static ZipFile Read(MailItem mail)
        {
            string path = Path.GetTempFileName();
            mail.Attachments[1].SaveAsFile(path);
            // Shift-JIS decoding is what lets the Japanese entry names match the expected strings.
            return ZipFile.Read(path, new ReadOptions { Encoding = Encoding.GetEncoding("Shift-JIS") });
        }
    }
}
