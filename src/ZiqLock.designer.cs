namespace ZiqLock
{
    partial class ZiqLock : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ZiqLock()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZiqLock));
            this.tab_ZiqLock = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.btn_Zip_Pw = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.tab_ZiqLock.SuspendLayout();
            this.group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_ZiqLock
            // 
            this.tab_ZiqLock.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab_ZiqLock.Groups.Add(this.group1);
            resources.ApplyResources(this.tab_ZiqLock, "tab_ZiqLock");
            this.tab_ZiqLock.Name = "tab_ZiqLock";
            this.tab_ZiqLock.Position = this.Factory.RibbonPosition.BeforeOfficeId("tabReview");
            // 
            // group1
            // 
            this.group1.Items.Add(this.separator2);
            this.group1.Items.Add(this.btn_Zip_Pw);
            this.group1.Items.Add(this.separator1);
            resources.ApplyResources(this.group1, "group1");
            this.group1.Name = "group1";
            // 
            // separator2
            // 
            resources.ApplyResources(this.separator2, "separator2");
            this.separator2.Name = "separator2";
            // 
            // btn_Zip_Pw
            // 
            this.btn_Zip_Pw.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.btn_Zip_Pw, "btn_Zip_Pw");
            this.btn_Zip_Pw.Name = "btn_Zip_Pw";
            this.btn_Zip_Pw.ShowImage = true;
            this.btn_Zip_Pw.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btn_Zip_Pw_Click);
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            // 
            // ZiqLock
            // 
            this.Name = "ZiqLock";
            this.RibbonType = "Microsoft.Outlook.Explorer, Microsoft.Outlook.Journal, Microsoft.Outlook.Mail.Co" +
    "mpose, Microsoft.Outlook.Mail.Read";
            this.Tabs.Add(this.tab_ZiqLock);
            resources.ApplyResources(this, "$this");
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.ZiqLock_Load);
            this.tab_ZiqLock.ResumeLayout(false);
            this.tab_ZiqLock.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab_ZiqLock;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_Zip_Pw;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
    }

    partial class ThisRibbonCollection
    {
        internal ZiqLock ZiqLock
        {
            get { return this.GetRibbon<ZiqLock>(); }
        }
    }
}
