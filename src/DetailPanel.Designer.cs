namespace Erp.UI.Proc.MXGLJournalFolioImportProc
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Erp.Proc;
    using Infragistics.Win.UltraWinGrid;
    using Erp.UI;

    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Component Designer generated code
        
        private Ice.Lib.Framework.EpiGroupBox grpDetail;
        private Ice.Lib.Framework.EpiButton btnUpdateFiscalFolio;
        public Ice.Lib.Framework.EpiUltraGrid grdJournals;
        public Ice.Lib.Framework.EpiUltraGrid grdFiles;
        private Erp.Proc.MXGLJournalFolioImportDataSet MXGLJournalFolioImportDataSet1;
        private Ice.Lib.Framework.EpiButton btnMatch;
        private Ice.Lib.Framework.EpiButton btnFilesToImport;
        private Ice.Lib.Framework.EpiTextBox txtFiscalYearSuffix;
        private Ice.Lib.Framework.EpiTextBox txtFiscalYear;
        private Ice.Lib.Framework.EpiLabel lblFiscalYear;
        private Erp.UI.Controls.Combos.GLBookCombo cmbGLBook;
        private Ice.Lib.Framework.EpiLabel lblBookId;
        private Ice.Lib.Framework.EpiLabel lblJournalCode;
        public Erp.UI.Controls.Combos.JrnlCodeCombo cmbJournalCode;
        private System.ComponentModel.IContainer components;

        public DetailPanel()
        {
            InitializeComponent();
        }
    
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.Proc.MXGLJournalFolioImportProc.DetailPanel));
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Journal", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalFolio");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalAmt");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalDate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxId");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalYear");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalYearSuffix");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookId");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("GLXmlFile", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorMessage");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxId");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Serie");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Folio");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalDate");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalAmt");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsMatched");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalFolio");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grpDetail = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbJournalCode = new Erp.UI.Controls.Combos.JrnlCodeCombo();
            this.lblJournalCode = new Ice.Lib.Framework.EpiLabel();
            this.cmbGLBook = new Erp.UI.Controls.Combos.GLBookCombo();
            this.lblBookId = new Ice.Lib.Framework.EpiLabel();
            this.txtFiscalYearSuffix = new Ice.Lib.Framework.EpiTextBox();
            this.txtFiscalYear = new Ice.Lib.Framework.EpiTextBox();
            this.lblFiscalYear = new Ice.Lib.Framework.EpiLabel();
            this.btnFilesToImport = new Ice.Lib.Framework.EpiButton();
            this.btnMatch = new Ice.Lib.Framework.EpiButton();
            this.btnUpdateFiscalFolio = new Ice.Lib.Framework.EpiButton();
            this.grdJournals = new Ice.Lib.Framework.EpiUltraGrid();
            this.MXGLJournalFolioImportDataSet1 = new Erp.Proc.MXGLJournalFolioImportDataSet();
            this.grdFiles = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJournalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGLBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXGLJournalFolioImportDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetail.Controls.Add(this.cmbJournalCode);
            this.grpDetail.Controls.Add(this.lblJournalCode);
            this.grpDetail.Controls.Add(this.cmbGLBook);
            this.grpDetail.Controls.Add(this.lblBookId);
            this.grpDetail.Controls.Add(this.txtFiscalYearSuffix);
            this.grpDetail.Controls.Add(this.txtFiscalYear);
            this.grpDetail.Controls.Add(this.lblFiscalYear);
            this.grpDetail.Controls.Add(this.btnFilesToImport);
            this.grpDetail.Controls.Add(this.btnMatch);
            this.grpDetail.Controls.Add(this.grdJournals);
            this.grpDetail.Controls.Add(this.grdFiles);
            this.grpDetail.Controls.Add(this.btnUpdateFiscalFolio);
            this.grpDetail.EpiGuid = "bf02b43d-50ae-4685-b93b-9623bd889dec";
            this.grpDetail.Location = new System.Drawing.Point(3, 3);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(964, 659);
            this.grpDetail.TabIndex = 0;
            // 
            // cmbJournalCode
            // 
            this.cmbJournalCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbJournalCode.DBColumn = "JournalCode";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbJournalCode.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbJournalCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbJournalCode.EpiAltSearchMethod = null;
            this.cmbJournalCode.EpiBinding = "MXGLJournalFolioImportParam.JournalCode";
            this.cmbJournalCode.EpiGuid = "1a4c56c8-39d7-4e36-80e1-94f65c29bce0";
            this.cmbJournalCode.EpiLabel = "lblJournalCode";
            this.cmbJournalCode.Location = new System.Drawing.Point(210, 70);
            this.cmbJournalCode.Name = "cmbJournalCode";
            this.cmbJournalCode.Size = new System.Drawing.Size(276, 22);
            this.cmbJournalCode.TabIndex = 6;
            // 
            // lblJournalCode
            // 
            resources.ApplyResources(appearance5, "appearance1");
            this.lblJournalCode.Appearance = appearance5;
            this.lblJournalCode.EpiGuid = "bb61b026-e85b-44e5-b27a-1be7496e2b79";
            this.lblJournalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJournalCode.Location = new System.Drawing.Point(6, 72);
            this.lblJournalCode.Name = "lblJournalCode";
            this.lblJournalCode.Size = new System.Drawing.Size(198, 20);
            this.lblJournalCode.TabIndex = 5;
            resources.ApplyResources(this.lblJournalCode, "lblJournalCode");
            // 
            // cmbGLBook
            // 
            this.cmbGLBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbGLBook.DBColumn = "BookId";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbGLBook.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbGLBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbGLBook.EpiAltSearchMethod = null;
            this.cmbGLBook.EpiBinding = "MXGLJournalFolioImportParam.BookId";
            this.cmbGLBook.EpiGuid = "a60cf566-c66c-4f11-8299-6ca23031d509";
            this.cmbGLBook.EpiLabel = "lblBookId";
            this.cmbGLBook.Location = new System.Drawing.Point(210, 42);
            this.cmbGLBook.Name = "cmbGLBook";
            this.cmbGLBook.Size = new System.Drawing.Size(276, 22);
            this.cmbGLBook.TabIndex = 4;
            // 
            // lblBookId
            // 
            resources.ApplyResources(appearance6, "appearance2");
            this.lblBookId.Appearance = appearance6;
            this.lblBookId.EpiGuid = "b4a67ecc-1a45-42a6-8155-8408795bb02b";
            this.lblBookId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBookId.Location = new System.Drawing.Point(6, 44);
            this.lblBookId.Name = "lblBookId";
            this.lblBookId.Size = new System.Drawing.Size(198, 20);
            this.lblBookId.TabIndex = 3;
            resources.ApplyResources(this.lblBookId, "lblBookId");
            // 
            // txtFiscalYearSuffix
            // 
            resources.ApplyResources(appearance12, "appearance3");
            this.txtFiscalYearSuffix.Appearance = appearance12;
            this.txtFiscalYearSuffix.AutoSize = false;
            this.txtFiscalYearSuffix.DBColumn = "FiscalYearSuffix";
            this.txtFiscalYearSuffix.EpiBinding = "MXGLJournalFolioImportParam.FiscalYearSuffix";
            this.txtFiscalYearSuffix.EpiGuid = "133a2c71-3094-431a-810c-dafe2cb3cf05";
            this.txtFiscalYearSuffix.Location = new System.Drawing.Point(370, 15);
            this.txtFiscalYearSuffix.Name = "txtFiscalYearSuffix";
            this.txtFiscalYearSuffix.Size = new System.Drawing.Size(116, 21);
            this.txtFiscalYearSuffix.TabIndex = 2;
            // 
            // txtFiscalYear
            // 
            resources.ApplyResources(appearance13, "appearance4");
            this.txtFiscalYear.Appearance = appearance13;
            this.txtFiscalYear.AutoSize = false;
            this.txtFiscalYear.DBColumn = "FiscalYear";
            this.txtFiscalYear.EpiBinding = "MXGLJournalFolioImportParam.FiscalYear";
            this.txtFiscalYear.EpiGuid = "038b14d9-fc05-4dac-8051-9067103c4dcf";
            this.txtFiscalYear.EpiLabel = "lblFiscalYear";
            this.txtFiscalYear.Location = new System.Drawing.Point(210, 15);
            this.txtFiscalYear.Name = "txtFiscalYear";
            this.txtFiscalYear.Size = new System.Drawing.Size(154, 21);
            this.txtFiscalYear.TabIndex = 1;
            // 
            // lblFiscalYear
            // 
            resources.ApplyResources(appearance14, "appearance5");
            this.lblFiscalYear.Appearance = appearance14;
            this.lblFiscalYear.EpiGuid = "eac65539-2f2c-47d4-8d15-ae9f947eed6a";
            this.lblFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalYear.Location = new System.Drawing.Point(6, 15);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Size = new System.Drawing.Size(198, 20);
            this.lblFiscalYear.TabIndex = 0;
            resources.ApplyResources(this.lblFiscalYear, "lblFiscalYear");
            // 
            // btnFilesToImport
            // 
            this.btnFilesToImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilesToImport.DBColumn = "FilesBtn";
            this.btnFilesToImport.EpiBinding = "MXGLJournalFolioImportParam.FilesBtn";
            this.btnFilesToImport.EpiGuid = "7144c8ff-321d-4a70-bbbe-879899c0f6b4";
            this.btnFilesToImport.Location = new System.Drawing.Point(778, 72);
            this.btnFilesToImport.Name = "btnFilesToImport";
            this.btnFilesToImport.Size = new System.Drawing.Size(180, 22);
            this.btnFilesToImport.TabIndex = 7;
            resources.ApplyResources(this.btnFilesToImport, "btnFilesToImport");
            // 
            // btnMatch
            // 
            this.btnMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMatch.DBColumn = "MatchBtn";
            this.btnMatch.EpiBinding = "MXGLJournalFolioImportParam.MatchBtn";
            this.btnMatch.EpiGuid = "b9deff9e-0b05-4a7c-b569-5c976054c32b";
            this.btnMatch.Location = new System.Drawing.Point(592, 631);
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.Size = new System.Drawing.Size(180, 22);
            this.btnMatch.TabIndex = 10;
            resources.ApplyResources(this.btnMatch, "btnMatch");
            // 
            // btnUpdateFiscalFolio
            // 
            this.btnUpdateFiscalFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateFiscalFolio.DBColumn = "UpdateFiscalFolioBtn";
            this.btnUpdateFiscalFolio.EpiBinding = "MXGLJournalFolioImportParam.UpdateFiscalFolioBtn";
            this.btnUpdateFiscalFolio.EpiGuid = "6b115f7b-503a-4ecd-99a7-786f19b3a681";
            this.btnUpdateFiscalFolio.Location = new System.Drawing.Point(778, 631);
            this.btnUpdateFiscalFolio.Name = "btnUpdateFiscalFolio";
            this.btnUpdateFiscalFolio.Size = new System.Drawing.Size(180, 22);
            this.btnUpdateFiscalFolio.TabIndex = 11;
            resources.ApplyResources(this.btnUpdateFiscalFolio, "btnUpdateFiscalFolio");
            // 
            // grdJournals
            // 
            this.grdJournals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdJournals.BaseCurrencyCols = new string[0];
            this.grdJournals.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdJournals.DataMember = "Journal";
            this.grdJournals.DataSource = this.MXGLJournalFolioImportDataSet1;
            this.grdJournals.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn40,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.grdJournals.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdJournals.DisplayLayout.MaxBandDepth = 1;
            this.grdJournals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdJournals.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdJournals.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdJournals.DocCurrencyCols = new string[0];
            this.grdJournals.EpiBinding = "Journals";
            this.grdJournals.EpiGuid = "ff690eef-8382-4286-bdd1-5ccf7911cd26";
            this.grdJournals.Location = new System.Drawing.Point(490, 100);
            this.grdJournals.Name = "grdJournals";
            this.grdJournals.PreserveColSettings = new string[0];
            this.grdJournals.Size = new System.Drawing.Size(470, 525);
            this.grdJournals.TabIndex = 9;
            resources.ApplyResources(this.grdJournals, "grdJournals");
            // 
            // MXGLJournalFolioImportDataSet1
            // 
            this.MXGLJournalFolioImportDataSet1.DataSetName = "MXGLJournalFolioImportDataSet";
            this.MXGLJournalFolioImportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdFiles
            // 
            this.grdFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFiles.BaseCurrencyCols = new string[0];
            this.grdFiles.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdFiles.DataMember = "GLXmlFile";
            this.grdFiles.DataSource = this.MXGLJournalFolioImportDataSet1;
            this.grdFiles.DisabledColumns = new string[0];
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn23.Header.VisiblePosition = 13;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 12;
            ultraGridColumn26.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.grdFiles.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdFiles.DisplayLayout.MaxBandDepth = 1;
            this.grdFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdFiles.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdFiles.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdFiles.DocCurrencyCols = new string[0];
            this.grdFiles.EpiAllowPaste = false;
            this.grdFiles.EpiAllowPasteInsert = false;
            this.grdFiles.EpiBinding = "GLXmlFiles";
            this.grdFiles.EpiGuid = "05a2fd41-de22-4ea6-a4b9-95940932aa0e";
            this.grdFiles.Location = new System.Drawing.Point(6, 100);
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.PreserveColSettings = new string[0];
            this.grdFiles.Size = new System.Drawing.Size(480, 525);
            this.grdFiles.TabIndex = 8;
            resources.ApplyResources(this.grdFiles, "grdFiles");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpDetail);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(970, 665);
            this.Controls.SetChildIndex(this.grpDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJournalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGLBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXGLJournalFolioImportDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    
        }
        #endregion

        #endregion
    }
}
