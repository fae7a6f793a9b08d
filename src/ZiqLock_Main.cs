/*
 * Turns the current mail's attachments into one zip attachment and can prepare a separate mail
 * that carries its password. ZiqLock_MainProc proposes an archive name and shows the popup dialog.
 * On submit it runs Compress_Exec, which saves and removes the attachments, zips them in a scratch
 * folder and attaches the archive, and then Pw_Mail_Create if a password was chosen. The mailItem
 * field must be set before ZiqLock_MainProc is called.
 */
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Outlook;
using Ionic.Zlib;
using Ionic.Zip;
using System;
using System.Text;
using System.Windows.Forms;

namespace ZiqLock
{
    class ZiqLock_Main
    {
        public MailItem mailItem;
        
        //------------------------------------------------------------
        // Zipファイル名の決定
        //------------------------------------------------------------
        // 添付ファイルが1つで名前が(～～～.拡張子)の場合、         (～～～ を返します)
        // その名前に.が含まれないか最後の.が先頭の場合は           (添付ファイル名 を返します)
        // 添付ファイルが複数の場合は                               (20200101090000000　を返します)
        //------------------------------------------------------------
        private string CompFile_Name_Specify(string filename="")
        { 
            // With one attachment, report.v2.xlsx gives report.v2, while a name with no dot or
            // only a leading dot (.profile) is returned whole. Any other count falls through to a
            // timestamp such as 20200101090000000.
            if (mailItem.Attachments.Count == 1)
            {
                        
                // Outlook collections are 1-based, so index 1 is the first attachment.
                Attachment bufFile = mailItem.Attachments[1];
                int Indx = bufFile.FileName.LastIndexOf(".");

                if (Indx <= 0) { return bufFile.FileName; } else { return bufFile.FileName.Substring(0, Indx); }
            }
              
            return System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }







        //------------------------------------------------------------
        // 圧縮作業
        //------------------------------------------------------------
        private void Compress_Exec(string Compress_FileName_Ext, bool Pw_Flg, string Pw_String, int EncryptionAlgorithm_Idx)
        {
            ZiqLockFileSystem ZiqLockFileSystem = new ZiqLockFileSystem();

            ZiqLockFileSystem.ThisTimeWorkFolderName = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
            ZiqLockFileSystem.Create_WorkFoler();

            string  CompFile_Path = ZiqLockFileSystem.ThisTimeWorkFolderPath + "\\" + Compress_FileName_Ext;

            string bufFileName;

            // Walks from the last attachment down because each Delete shrinks the collection; with
            // the 1-based index i + 1, the remaining lower indexes stay valid.
            for(int i=mailItem.Attachments.Count - 1; i >=0 ; i--)
            {
                Attachment bufFile = mailItem.Attachments[i + 1];

                bufFileName = ZiqLockFileSystem.AttachSaveFolderPaht + "\\" + bufFile.FileName;
                // If a.txt was already saved, the next one becomes a(2).txt, then a(3).txt, so
                // same-named attachments do not overwrite each other.
                for (int n = 2; System.IO.File.Exists(bufFileName); n++)  // 同名の添付ファイルは(n)を付けて残す
                {
                    bufFileName = ZiqLockFileSystem.AttachSaveFolderPaht + "\\" + System.IO.Path.GetFileNameWithoutExtension(bufFile.FileName) + "(" + n + ")" + System.IO.Path.GetExtension(bufFile.FileName);
                }

                // Saving must happen before Delete removes the attachment from the mail.
                bufFile.SaveAsFile(bufFileName);
                bufFile.Delete();
            }


            // Shift-JIS is used to encode the entry names in the archive.
            using (ZipFile zip = new ZipFile(System.Text.Encoding.GetEncoding("Shift-JIS")))
            {
                zip.CompressionLevel = CompressionLevel.Level9;
                zip.Comment = "WinZip - ZiqLock(www.lanmeto.com)";

                if (Pw_Flg)
                {
                    // Password and Encryption are set before AddDirectory so the entries added
                    // there pick them up.
                    zip.Password = Pw_String;
                    // Index 1 selects WinZip AES-256; any other index selects PkzipWeak.
                    if (EncryptionAlgorithm_Idx == 1)
                    {
                       zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                    }
                    else
                    {
                       zip.Encryption = EncryptionAlgorithm.PkzipWeak; 
                    }

                }
                zip.AddDirectory(ZiqLockFileSystem.AttachSaveFolderPaht); //圧縮するフォルダを指定する。
                // The archive is written to the run folder, outside Attach, so it is not part of
                // its own input.
                zip.Save(CompFile_Path); //圧縮ファイルもとに保存する

            }


            // Attaches the archive under its file name; this must run before the scratch folder is
            // deleted below.
            mailItem.Attachments.Add(CompFile_Path, Type.Missing, Type.Missing, Compress_FileName_Ext);

            ZiqLockFileSystem.DeleteThisTimeWorkFileFolder();



        }




        //------------------------------------------------------------
        // Zipファイルのパスワードを知らせるメール
        //------------------------------------------------------------

        private void Pw_Mail_Create(ZiqLock_Conf ZiqLock_Conf,string PwMail_Subject, string PwMail_FileName, string CompFile_Pw_Str,int intEncryptionAlgorithm_Idx, string strMailbodyFree)
        {
            // The copy is taken after the archive was attached, so it carries that archive, and
            // the loop below removes every copied attachment, last first.
            Outlook.MailItem mailItem_reply = mailItem.Copy();
            mailItem_reply.BodyFormat = Outlook.OlBodyFormat.olFormatPlain;
            // Example: the prefix '[PW] ' trims to '[PW]', and the subject Quote gives [PW]Quote.
            mailItem_reply.Subject = PwMail_Subject.Trim() + mailItem.Subject;

            if (mailItem_reply.Attachments.Count > 0)
            {
                for(int i = mailItem_reply.Attachments.Count - 1; i >= 0; i--)
                {
                    mailItem_reply.Attachments[i + 1].Delete();
                }
            }


            string buf;
            string bufPar;
            buf = "";
            buf += strMailbodyFree + System.Environment.NewLine;

            // Each section is followed by a line break: the free text, the filled Body2 template,
            // Body3 with the algorithm name, then Body4.
            buf += ZiqLock_Conf.Pw_Mail_Body2_String.Replace("(@@Subject@@)", mailItem.Subject).Replace("(@@Password@@)", CompFile_Pw_Str).Replace("(@@FileName@@)",PwMail_FileName) + System.Environment.NewLine;

            // Index 0 names the first algorithm and any other index names the second.
            if (intEncryptionAlgorithm_Idx == 0)
            {
                bufPar = ZiqLock_Conf.Comp_EncryptionAlgorithm_Name_0;
            }
            else
            {
                bufPar = ZiqLock_Conf.Comp_EncryptionAlgorithm_Name_1;
            }

            buf += ZiqLock_Conf.Pw_Mail_Body3_String.Replace("(@@Algorithm@@)", bufPar) + System.Environment.NewLine;
            buf += ZiqLock_Conf.Pw_Mail_Body4_String + System.Environment.NewLine;


            mailItem_reply.Body = buf;

            // The mail is displayed for editing; it is not sent here.
            mailItem_reply.Display(Type.Missing);

        }

        //------------------------------------------------------------
        // MainProc
        //------------------------------------------------------------
        public  void ZiqLock_MainProc()
        {
            popup popd = new popup();

            popd.strFileName = CompFile_Name_Specify();  //圧縮ファイル名の設定

            popd.ShowDialog();

            // Nothing happens unless the dialog reports submission through flgSubmit.
            if (popd.flgSubmit)
            {

                ZiqLock_Conf ZiqLock_Conf = new ZiqLock_Conf();
                // Popupで各種条件の取得


                if (popd.flgSubmit)  // ユーザ側で処理をキャンセルした場合は処理しない
                {

                    // The archive file name is the dialog's name plus its extension; for example,
                    // Quote and zip give Quote.zip.
                    Compress_Exec(popd.strFileName + "." + popd.strExtension, popd.flgPw_OnOff, popd.strPw, popd.intEncryptionAlgorithm_Idx);  // Zip化処理

                    if (popd.flgPw_OnOff)  //パスワード通知メールを作成
                    {
                        Pw_Mail_Create(ZiqLock_Conf, popd.strMailSubject, popd.strFileName + "." + popd.strExtension,  popd.strPw, popd.intEncryptionAlgorithm_Idx, popd.strMailbodyFree);
                        
                    }
                }


            }



        }




    }
}
