namespace Erp.UI.Proc.MXGLJournalFolioImportProc
{
    public class ParametersPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ParametersPanel()
        {
            InitializeComponent();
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersPanel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.grpParameters = new Ice.Lib.Framework.EpiGroupBox();
            this.txtJrnAmtXPath = new Ice.Lib.Framework.EpiTextBox();
            this.lblJrnAmtXPath = new Ice.Lib.Framework.EpiLabel();
            this.txtJrnDateXPath = new Ice.Lib.Framework.EpiTextBox();
            this.lblJrnDateXPath = new Ice.Lib.Framework.EpiLabel();
            this.txtFiscalFolioXPath = new Ice.Lib.Framework.EpiTextBox();
            this.lblFiscalFolioXPath = new Ice.Lib.Framework.EpiLabel();
            this.txtJrnFolioXPath = new Ice.Lib.Framework.EpiTextBox();
            this.lblJrnFolioXPath = new Ice.Lib.Framework.EpiLabel();
            this.txtJrnSerieXPath = new Ice.Lib.Framework.EpiTextBox();
            this.lblJrnSerieXPath = new Ice.Lib.Framework.EpiLabel();
            this.txtTaxIdXPath = new Ice.Lib.Framework.EpiTextBox();
            this.lblTaxIdXPath = new Ice.Lib.Framework.EpiLabel();
            this.grAddSrch = new Ice.Lib.Framework.EpiGroupBox();
            this.chJrnAmtIsUsed = new Ice.Lib.Framework.EpiCheckBox();
            this.chJrnDateIsUsed = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpParameters)).BeginInit();
            this.grpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnAmtXPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnDateXPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalFolioXPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnFolioXPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnSerieXPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxIdXPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grAddSrch)).BeginInit();
            this.grAddSrch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chJrnAmtIsUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chJrnDateIsUsed)).BeginInit();
            this.SuspendLayout();
            // 
            // grpParameters
            // 
            this.grpParameters.Controls.Add(this.grAddSrch);
            this.grpParameters.Controls.Add(this.txtFiscalFolioXPath);
            this.grpParameters.Controls.Add(this.lblFiscalFolioXPath);
            this.grpParameters.Controls.Add(this.txtJrnFolioXPath);
            this.grpParameters.Controls.Add(this.lblJrnFolioXPath);
            this.grpParameters.Controls.Add(this.txtJrnSerieXPath);
            this.grpParameters.Controls.Add(this.lblJrnSerieXPath);
            this.grpParameters.Controls.Add(this.txtTaxIdXPath);
            this.grpParameters.Controls.Add(this.lblTaxIdXPath);
            this.grpParameters.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpParameters.Location = new System.Drawing.Point(3, 15);
            this.grpParameters.Name = "grpParameters";
            this.grpParameters.Size = new System.Drawing.Size(876, 264);
            this.grpParameters.TabIndex = 0;
            // 
            // txtJrnAmtXPath
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtJrnAmtXPath.Appearance = appearance1;
            this.txtJrnAmtXPath.AutoSize = false;
            this.txtJrnAmtXPath.DBColumn = "JournalAmtXPath";
            this.txtJrnAmtXPath.EpiBinding = "MXGLJournalFolioImportParam.JournalAmtXPath";
            this.txtJrnAmtXPath.EpiGuid = "5c297119-e87d-431e-a829-38e39853c1f5";
            this.txtJrnAmtXPath.EpiLabel = "lblJrnAmtXPath";
            this.txtJrnAmtXPath.Location = new System.Drawing.Point(346, 45);
            this.txtJrnAmtXPath.Name = "txtJrnAmtXPath";
            this.txtJrnAmtXPath.Size = new System.Drawing.Size(474, 21);
            this.txtJrnAmtXPath.TabIndex = 11;
            // 
            // lblJrnAmtXPath
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblJrnAmtXPath.Appearance = appearance3;
            this.lblJrnAmtXPath.EpiGuid = "34bbde59-8288-44e1-9267-a8935669f50f";
            this.lblJrnAmtXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJrnAmtXPath.Location = new System.Drawing.Point(34, 45);
            this.lblJrnAmtXPath.Name = "lblJrnAmtXPath";
            this.lblJrnAmtXPath.Size = new System.Drawing.Size(306, 20);
            this.lblJrnAmtXPath.TabIndex = 10;
            resources.ApplyResources(this.lblJrnAmtXPath, "lblJrnAmtXPath");
            // 
            // txtJrnDateXPath
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtJrnDateXPath.Appearance = appearance4;
            this.txtJrnDateXPath.AutoSize = false;
            this.txtJrnDateXPath.DBColumn = "JournalDateXPath";
            this.txtJrnDateXPath.EpiBinding = "MXGLJournalFolioImportParam.JournalDateXPath";
            this.txtJrnDateXPath.EpiGuid = "d3031b36-396e-40b6-946d-bfa1fa22f55f";
            this.txtJrnDateXPath.EpiLabel = "lblJrnDateXPath";
            this.txtJrnDateXPath.Location = new System.Drawing.Point(346, 19);
            this.txtJrnDateXPath.Name = "txtJrnDateXPath";
            this.txtJrnDateXPath.Size = new System.Drawing.Size(474, 21);
            this.txtJrnDateXPath.TabIndex = 9;
            // 
            // lblJrnDateXPath
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblJrnDateXPath.Appearance = appearance2;
            this.lblJrnDateXPath.EpiGuid = "d31d7309-72da-461a-b846-bbd69f751837";
            this.lblJrnDateXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJrnDateXPath.Location = new System.Drawing.Point(34, 19);
            this.lblJrnDateXPath.Name = "lblJrnDateXPath";
            this.lblJrnDateXPath.Size = new System.Drawing.Size(306, 20);
            this.lblJrnDateXPath.TabIndex = 8;
            resources.ApplyResources(this.lblJrnDateXPath, "lblJrnDateXPath");
            // 
            // txtFiscalFolioXPath
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtFiscalFolioXPath.Appearance = appearance5;
            this.txtFiscalFolioXPath.AutoSize = false;
            this.txtFiscalFolioXPath.DBColumn = "FiscalFolioXPath";
            this.txtFiscalFolioXPath.EpiBinding = "MXGLJournalFolioImportParam.FiscalFolioXPath";
            this.txtFiscalFolioXPath.EpiGuid = "64e50607-4206-411f-ad45-d5d862c92aef";
            this.txtFiscalFolioXPath.EpiLabel = "lblFiscalFolioXPath";
            this.txtFiscalFolioXPath.Location = new System.Drawing.Point(352, 114);
            this.txtFiscalFolioXPath.Name = "txtFiscalFolioXPath";
            this.txtFiscalFolioXPath.Size = new System.Drawing.Size(474, 21);
            this.txtFiscalFolioXPath.TabIndex = 7;
            // 
            // lblFiscalFolioXPath
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblFiscalFolioXPath.Appearance = appearance6;
            this.lblFiscalFolioXPath.EpiGuid = "80ab7247-4b3c-4b7d-b2d6-ec1ca35f3182";
            this.lblFiscalFolioXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalFolioXPath.Location = new System.Drawing.Point(40, 114);
            this.lblFiscalFolioXPath.Name = "lblFiscalFolioXPath";
            this.lblFiscalFolioXPath.Size = new System.Drawing.Size(306, 20);
            this.lblFiscalFolioXPath.TabIndex = 6;
            resources.ApplyResources(this.lblFiscalFolioXPath, "lblFiscalFolioXPath");
            // 
            // txtJrnFolioXPath
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.txtJrnFolioXPath.Appearance = appearance7;
            this.txtJrnFolioXPath.AutoSize = false;
            this.txtJrnFolioXPath.DBColumn = "JournalFolioXPath";
            this.txtJrnFolioXPath.EpiBinding = "MXGLJournalFolioImportParam.JournalFolioXPath";
            this.txtJrnFolioXPath.EpiGuid = "52b41798-6488-429c-baf9-c8f81b5aec47";
            this.txtJrnFolioXPath.EpiLabel = "lblJrnFolioXPath";
            this.txtJrnFolioXPath.Location = new System.Drawing.Point(352, 88);
            this.txtJrnFolioXPath.Name = "txtJrnFolioXPath";
            this.txtJrnFolioXPath.Size = new System.Drawing.Size(474, 21);
            this.txtJrnFolioXPath.TabIndex = 5;
            // 
            // lblJrnFolioXPath
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblJrnFolioXPath.Appearance = appearance8;
            this.lblJrnFolioXPath.EpiGuid = "129c4857-f2b9-4a8c-85f4-93cf1cbb40cf";
            this.lblJrnFolioXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJrnFolioXPath.Location = new System.Drawing.Point(40, 88);
            this.lblJrnFolioXPath.Name = "lblJrnFolioXPath";
            this.lblJrnFolioXPath.Size = new System.Drawing.Size(306, 20);
            this.lblJrnFolioXPath.TabIndex = 4;
            resources.ApplyResources(this.lblJrnFolioXPath, "lblJrnFolioXPath");
            // 
            // txtJrnSerieXPath
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtJrnSerieXPath.Appearance = appearance9;
            this.txtJrnSerieXPath.AutoSize = false;
            this.txtJrnSerieXPath.DBColumn = "JournalSerieXPath";
            this.txtJrnSerieXPath.EpiBinding = "MXGLJournalFolioImportParam.JournalSerieXPath";
            this.txtJrnSerieXPath.EpiGuid = "2ef4e811-42bd-4de9-b74c-0e40025cf867";
            this.txtJrnSerieXPath.EpiLabel = "lblJrnSerieXPath";
            this.txtJrnSerieXPath.Location = new System.Drawing.Point(352, 62);
            this.txtJrnSerieXPath.Name = "txtJrnSerieXPath";
            this.txtJrnSerieXPath.Size = new System.Drawing.Size(474, 21);
            this.txtJrnSerieXPath.TabIndex = 3;
            // 
            // lblJrnSerieXPath
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblJrnSerieXPath.Appearance = appearance10;
            this.lblJrnSerieXPath.EpiGuid = "b13fd313-e58c-4940-9b9e-196f98d350a8";
            this.lblJrnSerieXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJrnSerieXPath.Location = new System.Drawing.Point(40, 62);
            this.lblJrnSerieXPath.Name = "lblJrnSerieXPath";
            this.lblJrnSerieXPath.Size = new System.Drawing.Size(306, 20);
            this.lblJrnSerieXPath.TabIndex = 2;
            resources.ApplyResources(this.lblJrnSerieXPath, "lblJrnSerieXPath");
            // 
            // txtTaxIdXPath
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtTaxIdXPath.Appearance = appearance11;
            this.txtTaxIdXPath.AutoSize = false;
            this.txtTaxIdXPath.DBColumn = "TaxIdXPath";
            this.txtTaxIdXPath.EpiBinding = "MXGLJournalFolioImportParam.TaxIdXPath";
            this.txtTaxIdXPath.EpiGuid = "b9bab3cb-1cda-4528-bb57-9cde9817612a";
            this.txtTaxIdXPath.EpiLabel = "lblTaxIdXPath";
            this.txtTaxIdXPath.Location = new System.Drawing.Point(352, 36);
            this.txtTaxIdXPath.Name = "txtTaxIdXPath";
            this.txtTaxIdXPath.Size = new System.Drawing.Size(474, 21);
            this.txtTaxIdXPath.TabIndex = 1;
            // 
            // lblTaxIdXPath
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblTaxIdXPath.Appearance = appearance12;
            this.lblTaxIdXPath.EpiGuid = "1d3dcfef-6253-4f43-a33b-262f8ff0aa7b";
            this.lblTaxIdXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTaxIdXPath.Location = new System.Drawing.Point(40, 36);
            this.lblTaxIdXPath.Name = "lblTaxIdXPath";
            this.lblTaxIdXPath.Size = new System.Drawing.Size(306, 20);
            this.lblTaxIdXPath.TabIndex = 0;
            resources.ApplyResources(this.lblTaxIdXPath, "lblTaxIdXPath");
            // 
            // grAddSrch
            // 
            this.grAddSrch.Controls.Add(this.chJrnAmtIsUsed);
            this.grAddSrch.Controls.Add(this.chJrnDateIsUsed);
            this.grAddSrch.Controls.Add(this.txtJrnAmtXPath);
            this.grAddSrch.Controls.Add(this.lblJrnDateXPath);
            this.grAddSrch.Controls.Add(this.lblJrnAmtXPath);
            this.grAddSrch.Controls.Add(this.txtJrnDateXPath);
            this.grAddSrch.EpiGuid = "ad732dc8-b1dd-48a2-9f37-d0131ec836fc";
            this.grAddSrch.Location = new System.Drawing.Point(6, 141);
            this.grAddSrch.Name = "grAddSrch";
            this.grAddSrch.Size = new System.Drawing.Size(864, 81);
            this.grAddSrch.TabIndex = 12;
            resources.ApplyResources(this.grAddSrch, "grAddSrch");
            // 
            // chJrnAmtIsUsed
            // 
            this.chJrnAmtIsUsed.AutoSize = true;
            this.chJrnAmtIsUsed.BackColorInternal = System.Drawing.Color.Transparent;
            this.chJrnAmtIsUsed.DBColumn = "JournalAmtIsUsed";
            this.chJrnAmtIsUsed.EpiBinding = "MXGLJournalFolioImportParam.JournalAmtIsUsed";
            this.chJrnAmtIsUsed.EpiGuid = "17755c19-33d3-4ea9-b1e7-7fbd1b1e4c8b";
            this.chJrnAmtIsUsed.Location = new System.Drawing.Point(826, 49);
            this.chJrnAmtIsUsed.Name = "chJrnAmtIsUsed";
            this.chJrnAmtIsUsed.Size = new System.Drawing.Size(14, 13);
            this.chJrnAmtIsUsed.TabIndex = 18;
            // 
            // chJrnDateIsUsed
            // 
            this.chJrnDateIsUsed.AutoSize = true;
            this.chJrnDateIsUsed.BackColorInternal = System.Drawing.Color.Transparent;
            this.chJrnDateIsUsed.DBColumn = "JournalDateIsUsed";
            this.chJrnDateIsUsed.EpiBinding = "MXGLJournalFolioImportParam.JournalDateIsUsed";
            this.chJrnDateIsUsed.EpiGuid = "8d1f089a-941f-48bf-9113-3d96a114ad1b";
            this.chJrnDateIsUsed.Location = new System.Drawing.Point(826, 23);
            this.chJrnDateIsUsed.Name = "chJrnDateIsUsed";
            this.chJrnDateIsUsed.Size = new System.Drawing.Size(14, 13);
            this.chJrnDateIsUsed.TabIndex = 17;
            // 
            // ParametersPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpParameters);
            this.Name = "ParametersPanel";
            this.Size = new System.Drawing.Size(970, 565);
            this.Controls.SetChildIndex(this.grpParameters, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpParameters)).EndInit();
            this.grpParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnAmtXPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnDateXPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalFolioXPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnFolioXPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJrnSerieXPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxIdXPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grAddSrch)).EndInit();
            this.grAddSrch.ResumeLayout(false);
            this.grAddSrch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chJrnAmtIsUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chJrnDateIsUsed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiGroupBox grpParameters;
        private Ice.Lib.Framework.EpiLabel lblTaxIdXPath;
        private Ice.Lib.Framework.EpiTextBox txtTaxIdXPath;
        private Ice.Lib.Framework.EpiTextBox txtJrnAmtXPath;
        private Ice.Lib.Framework.EpiLabel lblJrnAmtXPath;
        private Ice.Lib.Framework.EpiTextBox txtJrnDateXPath;
        private Ice.Lib.Framework.EpiLabel lblJrnDateXPath;
        private Ice.Lib.Framework.EpiTextBox txtFiscalFolioXPath;
        private Ice.Lib.Framework.EpiLabel lblFiscalFolioXPath;
        private Ice.Lib.Framework.EpiTextBox txtJrnFolioXPath;
        private Ice.Lib.Framework.EpiLabel lblJrnFolioXPath;
        private Ice.Lib.Framework.EpiTextBox txtJrnSerieXPath;
        private Ice.Lib.Framework.EpiLabel lblJrnSerieXPath;
        private Ice.Lib.Framework.EpiGroupBox grAddSrch;
        private Ice.Lib.Framework.EpiCheckBox chJrnAmtIsUsed;
        private Ice.Lib.Framework.EpiCheckBox chJrnDateIsUsed;
    }
}
