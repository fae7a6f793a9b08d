namespace ZiqLock
{
    partial class popup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_FileName = new System.Windows.Forms.Label();
            this.txt_FileName = new System.Windows.Forms.TextBox();
            this.txt_Extension = new System.Windows.Forms.TextBox();
            this.chk_Pw_OnOff = new System.Windows.Forms.CheckBox();
            this.lbl_Pw = new System.Windows.Forms.Label();
            this.txt_Pw = new System.Windows.Forms.TextBox();
            this.lbl_Algorithm = new System.Windows.Forms.Label();
            this.rdo_Algorithm_0 = new System.Windows.Forms.RadioButton();
            this.rdo_Algorithm_1 = new System.Windows.Forms.RadioButton();
            this.lbl_Algorithm_Guide = new System.Windows.Forms.Label();
            this.lbl_MailSubject = new System.Windows.Forms.Label();
            this.txt_MailSubject = new System.Windows.Forms.TextBox();
            this.lbl_MailbodyFree = new System.Windows.Forms.Label();
            this.txt_MailbodyFree = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_FileName
            // 
            this.lbl_FileName.AutoSize = true;
            this.lbl_FileName.Location = new System.Drawing.Point(12, 15);
            this.lbl_FileName.Name = "lbl_FileName";
            this.lbl_FileName.Text = "ファイル名";
            // 
            // txt_FileName
            // 
            this.txt_FileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FileName.Location = new System.Drawing.Point(110, 12);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.Size = new System.Drawing.Size(250, 19);
            // 
            // txt_Extension
            // 
            this.txt_Extension.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Extension.Location = new System.Drawing.Point(370, 12);
            this.txt_Extension.Name = "txt_Extension";
            this.txt_Extension.Size = new System.Drawing.Size(70, 19);
            // 
            // chk_Pw_OnOff
            // 
            this.chk_Pw_OnOff.AutoSize = true;
            this.chk_Pw_OnOff.Location = new System.Drawing.Point(110, 45);
            this.chk_Pw_OnOff.Name = "chk_Pw_OnOff";
            this.chk_Pw_OnOff.Text = "パスワードを付ける";
            // 
            // lbl_Pw
            // 
            this.lbl_Pw.AutoSize = true;
            this.lbl_Pw.Location = new System.Drawing.Point(12, 75);
            this.lbl_Pw.Name = "lbl_Pw";
            this.lbl_Pw.Text = "パスワード";
            // 
            // txt_Pw
            // 
            this.txt_Pw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Pw.Location = new System.Drawing.Point(110, 72);
            this.txt_Pw.Name = "txt_Pw";
            this.txt_Pw.Size = new System.Drawing.Size(330, 19);
            // 
            // lbl_Algorithm
            // 
            this.lbl_Algorithm.AutoSize = true;
            this.lbl_Algorithm.Location = new System.Drawing.Point(12, 105);
            this.lbl_Algorithm.Name = "lbl_Algorithm";
            this.lbl_Algorithm.Text = "暗号化方式";
            // 
            // rdo_Algorithm_0
            // 
            this.rdo_Algorithm_0.AutoSize = true;
            this.rdo_Algorithm_0.Location = new System.Drawing.Point(110, 103);
            this.rdo_Algorithm_0.Name = "rdo_Algorithm_0";
            this.rdo_Algorithm_0.CheckedChanged += new System.EventHandler(this.rdo_Algorithm_CheckedChanged);
            // 
            // rdo_Algorithm_1
            // 
            this.rdo_Algorithm_1.AutoSize = true;
            this.rdo_Algorithm_1.Location = new System.Drawing.Point(250, 103);
            this.rdo_Algorithm_1.Name = "rdo_Algorithm_1";
            this.rdo_Algorithm_1.CheckedChanged += new System.EventHandler(this.rdo_Algorithm_CheckedChanged);
            // 
            // lbl_Algorithm_Guide
            // 
            this.lbl_Algorithm_Guide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Algorithm_Guide.Location = new System.Drawing.Point(110, 130);
            this.lbl_Algorithm_Guide.Name = "lbl_Algorithm_Guide";
            this.lbl_Algorithm_Guide.Size = new System.Drawing.Size(330, 60);
            // 
            // lbl_MailSubject
            // 
            this.lbl_MailSubject.AutoSize = true;
            this.lbl_MailSubject.Location = new System.Drawing.Point(12, 200);
            this.lbl_MailSubject.Name = "lbl_MailSubject";
            this.lbl_MailSubject.Text = "件名の先頭";
            // 
            // txt_MailSubject
            // 
            this.txt_MailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MailSubject.Location = new System.Drawing.Point(110, 197);
            this.txt_MailSubject.Name = "txt_MailSubject";
            this.txt_MailSubject.Size = new System.Drawing.Size(330, 19);
            // 
            // lbl_MailbodyFree
            // 
            this.lbl_MailbodyFree.AutoSize = true;
            this.lbl_MailbodyFree.Location = new System.Drawing.Point(12, 230);
            this.lbl_MailbodyFree.Name = "lbl_MailbodyFree";
            this.lbl_MailbodyFree.Text = "本文";
            // 
            // txt_MailbodyFree
            // 
            this.txt_MailbodyFree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MailbodyFree.Location = new System.Drawing.Point(110, 227);
            this.txt_MailbodyFree.Multiline = true;
            this.txt_MailbodyFree.Name = "txt_MailbodyFree";
            this.txt_MailbodyFree.Size = new System.Drawing.Size(330, 110);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(284, 350);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(365, 350);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // popup
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(452, 387);
            this.Controls.Add(this.lbl_FileName);
            this.Controls.Add(this.txt_FileName);
            this.Controls.Add(this.txt_Extension);
            this.Controls.Add(this.chk_Pw_OnOff);
            this.Controls.Add(this.lbl_Pw);
            this.Controls.Add(this.txt_Pw);
            this.Controls.Add(this.lbl_Algorithm);
            this.Controls.Add(this.rdo_Algorithm_0);
            this.Controls.Add(this.rdo_Algorithm_1);
            this.Controls.Add(this.lbl_Algorithm_Guide);
            this.Controls.Add(this.lbl_MailSubject);
            this.Controls.Add(this.txt_MailSubject);
            this.Controls.Add(this.lbl_MailbodyFree);
            this.Controls.Add(this.txt_MailbodyFree);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "popup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZiqLock - パスワード付Zipの作成";
            this.Load += new System.EventHandler(this.popup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_FileName;
        private System.Windows.Forms.TextBox txt_FileName;
        private System.Windows.Forms.TextBox txt_Extension;
        private System.Windows.Forms.CheckBox chk_Pw_OnOff;
        private System.Windows.Forms.Label lbl_Pw;
        private System.Windows.Forms.TextBox txt_Pw;
        private System.Windows.Forms.Label lbl_Algorithm;
        private System.Windows.Forms.RadioButton rdo_Algorithm_0;
        private System.Windows.Forms.RadioButton rdo_Algorithm_1;
        private System.Windows.Forms.Label lbl_Algorithm_Guide;
        private System.Windows.Forms.Label lbl_MailSubject;
        private System.Windows.Forms.TextBox txt_MailSubject;
        private System.Windows.Forms.Label lbl_MailbodyFree;
        private System.Windows.Forms.TextBox txt_MailbodyFree;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
