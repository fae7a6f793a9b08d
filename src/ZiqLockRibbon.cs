/*
 * Drives the ribbon's password-zip button for the mail open in an inspector window. On load it
 * captures that mail and subscribes to its attachment add and remove events. It enables the button
 * only when the mail has attachments, and a click hands the mail to ZiqLock_Main.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;

namespace ZiqLock
{
    public partial class ZiqLock
    {
        private MailItem mailItem;


        //------------------------------------------------------------
        // リボンの読込（メールウィンドウの場合はそのメールを対象にします）
        //------------------------------------------------------------
        private void ZiqLock_Load(object sender, RibbonUIEventArgs e)
        {
            // In an explorer window Context is not an Inspector, and a non-mail item fails the
            // MailItem cast, so mailItem stays null and the button stays disabled.
            mailItem = (Context as Inspector)?.CurrentItem as MailItem;

            if (mailItem != null)
            {
                mailItem.AttachmentRemove += ZiqLockRibbon_AttachmentRemove;
                mailItem.BeforeAttachmentAdd += ZiqLockRibbon_BeforeAttachmentAdd;
            }

            ZiqLock_ButtonControl();
        }


        //------------------------------------------------------------
        // チェックボタンの操作
        //------------------------------------------------------------
        // パスワードZipボタン
        private void ZiqLock_ButtonControl()
        {
            bool bButton = false;

            if(mailItem != null)
            {
                 // The count is read from Outlook each time, so the button state follows the
                 // mail's current attachments.
                 if (mailItem.Attachments.Count > 0) { bButton = true; }
            }

              btn_Zip_Pw.Enabled = bButton;

        }





        //------------------------------------------------------------
        // 添付ファイル関係のイベント
        //------------------------------------------------------------
        private void ZiqLockRibbon_AttachmentRemove(Attachment Attachment)
        {
            ZiqLock_ButtonControl();
        }

        private void ZiqLockRibbon_BeforeAttachmentAdd(Attachment attachment, ref bool Cancel)
        {
            ZiqLock_ButtonControl();
        }



        //------------------------------------------------------------
        // パスワード付Zip作成
        //------------------------------------------------------------

        private void btn_Zip_Pw_Click(object sender, RibbonControlEventArgs e)
        {

            // Rechecks the count at click time, since the button state is refreshed only on load
            // and on attachment events.
            if (mailItem.Attachments.Count == 0)
            {
                MessageBox.Show("添付ファイルがありません。","Application");
                return;
            }


            ZiqLock_Main ZiqLock_Main = new ZiqLock_Main();
            ZiqLock_Main.mailItem = mailItem;
            ZiqLock_Main.ZiqLock_MainProc();
  

        }



    }
}
