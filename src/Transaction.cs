using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib;
using System.IO;
using System.Collections.Generic;
using Erp.Proc;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc
{
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        Erp.Adapters.MXGLJournalFolioImportProcAdapter adapter;
                                
        public EpiDataView GLXmlFilesView = new EpiDataView();
        public EpiDataView JournalsView = new EpiDataView();       
        
        /// <summary>
        /// Constructor
        /// </summary>
        public Transaction(object Sender) : base(Sender){}

        /// <summary>
        /// Called when transaction is loaded.
        /// </summary>
        public override void TransactionLoad()
        {
            adapter = new Erp.Adapters.MXGLJournalFolioImportProcAdapter(this);
            PreTransactionLoad(this);

            loadEpiDataView(ReportParmsView, "MXGLJournalFolioImportParam", adapter.ProcessData.MXGLJournalFolioImportParam, false);
            loadEpiDataView(GLXmlFilesView, "GLXmlFiles", adapter.ProcessData.GLXmlFile, false);
            loadEpiDataView(JournalsView, "Journals", adapter.ProcessData.Journal, false);

            // Journals are shown as children of the current XML file, linked by FileName, so the
            // journal grid follows the file row that is selected.
            JournalsView.SetParentView(GLXmlFilesView, "FileName");
            adapter.BOConnect();

            adapter.ProcessData.MXGLJournalFolioImportParam.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
            adapter.ProcessData.GLXmlFile.ColumnChanged += new DataColumnChangeEventHandler(GLXmlFiles_ColumnChanged);
            
            GLXmlFilesView.EpiRowChanged += rowChanged;
            JournalsView.EpiRowChanged += rowChanged;

            GetNewParameters();

            setupRowRules();
        }
        
        private void rowChanged(EpiRowChangedArgs args)
        {
            // Any row change re-notifies the parameter view, which runs its row rules again so the
            // Match and Update buttons follow the current rows.
            ReportParmsView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
        }

        /// <SUMMARY>
        /// Registers rules that will drive ENABLE state of controls on UI.
        /// </SUMMARY>
        private void setupRowRules()
        {
            // Create a row rule that checks whether IsMatched is not checked
            RowRule rule = new RowRule("IsMatched",RuleCondition.NotEqual, true );
            //use the condition above to set the condition on the action
            RuleAction ruleAction = RuleAction.AddControlSettings(this,"GLXmlFiles.IsMatched", SettingStyle.Enable); 
            rule.AddAction(ruleAction); 
            GLXmlFilesView.AddRowRule(rule);
            
            // Match button and UpdateFiscalFolio buttons should be disabled if there are not any rows on GLXmlFilesView
            rule = new RowRule(string.Empty, new RowRuleConditionDelegate2(this.GLXmlFilesExist), string.Empty);
            string[] controlList = {"MatchBtn","UpdateFiscalFolioBtn"};
            ruleAction = RuleAction.DisableColumns(this, "MXGLJournalFolioImportParam", controlList);
            rule.AddAction(ruleAction);
            ReportParmsView.AddRowRule(rule);

            // MatchBtn should be disabled if there is no current row on GLXmlFilesView or Journals
            rule = new RowRule(string.Empty, new RowRuleConditionDelegate2(this.rowsSelected), string.Empty);
            controlList = new string[] { "MatchBtn" };
            ruleAction = RuleAction.DisableColumns(this, "MXGLJournalFolioImportParam", controlList);
            rule.AddAction(ruleAction);
            ReportParmsView.AddRowRule(rule);
        }

        /// <summary>
        /// Returns true if there are not any rows in GLXmlFilesView
        /// </summary>
        private bool GLXmlFilesExist(RowRuleDelegateArgs args)
        {
            // A true result here disables controls, so the name reads as the opposite of what it
            // returns.
            return !(GLXmlFilesView.HasRow);
        }
        
        /// <summary>
        /// Returns true if GLXmlFilesView or JournalsView has no current row
        /// </summary>
        private bool rowsSelected(RowRuleDelegateArgs args)
        {
            // A true result means a row is missing from either grid, which disables MatchBtn.
            return GLXmlFilesView.CurrentDataRow == null || JournalsView.CurrentDataRow == null;
        }
        
        /// <summary>
        /// Checks if any SysUserDefaults have been saved for this screen. 
        /// If there are saved defaults, the UI will be updated with those values, otherwise the UI will be 
        /// updated with the defaults provided by the process. 
        /// </summary>
        public bool GetDefaults()
        {
            bool ret = false;
            ret = adapter.GetDefaults();
            // Parameters are only pushed to the UI when the adapter actually returned a parameter
            // row.
            if (ReportParmsView.dataView.Count > 0)
                loadParams();
            NotifyAll(EpiTransaction.NotifyType.Initialize, ReportParmsView);  
            return ret;    
        }
        /// <summary>
        /// Saves any changes to SysUserDefaults back to the database. 
        /// </summary>
        public bool SaveDefaults()
        {
            return adapter.SaveDefaults();
        }
        /// <summary>
        /// Removes all SysUserDefaults for this screen. 
        /// </summary>
        public bool RemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }
        
        /// <SUMMARY>
        /// Called when an ActionExtender button is clicked on the UI. EpiBinding is the identifier of the button. 
        /// </SUMMARY>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch(EpiBinding){
                case "MXGLJournalFolioImportParam.FilesBtn":
                    // Earlier results are cleared even if the dialog is then cancelled, leaving
                    // the grids empty.
                    adapter.ProcessData.Journal.Clear();
                    adapter.ProcessData.GLXmlFile.Clear();
                    using (OpenFileDialog openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.Multiselect = true;
                        openFileDialog.Filter = "*.xml|*.xml";
                        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // A per-upload folder keeps files with the same name from overwriting
                            // earlier uploads; "HH" is the 24-hour clock, so uploads twelve hours
                            // apart on the same day get folders of their own.
                            string relativePath = "GLFolio" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            List<string> remoteXMLs = new List<string>();
                            using (Ice.Lib.FileTransfer fileTransfer = new Ice.Lib.FileTransfer(this.CoreSession))
                            {
                                foreach (string file in openFileDialog.FileNames)
                                {
                                    string remoteFileName = System.IO.Path.Combine(relativePath, System.IO.Path.GetFileName(file));
                                    fileTransfer.UploadFile(file, SpecialFolder.MyDocuments, remoteFileName);
                                    remoteXMLs.Add(remoteFileName);
                                }
                            }                            
                            // Views refresh only when parsing reports success; otherwise the
                            // cleared tables stay empty.
                            if(adapter.ParseXMLs(remoteXMLs.ToArray()))
                            {
                                GLXmlFilesView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                                ReportParmsView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                            }                                                                            
                        }
                    }
                    break;
                case "MXGLJournalFolioImportParam.MatchBtn":
                    if (GLXmlFilesView.CurrentDataRow != null && JournalsView.CurrentDataRow != null)
                    {
                        GLXmlFilesView.CurrentDataRow.BeginEdit();
                        // Matching copies the journal's legal number and number onto the file row,
                        // and setting IsMatched fires GLXmlFiles_ColumnChanged.
                        GLXmlFilesView.CurrentDataRow["LegalNumber"] = JournalsView.CurrentDataRow["LegalNumber"];
                        GLXmlFilesView.CurrentDataRow["JournalNum"] = JournalsView.CurrentDataRow["JournalNum"];
                        GLXmlFilesView.CurrentDataRow["IsMatched"] = true;
                        GLXmlFilesView.CurrentDataRow.EndEdit();
                    }
                    break;
                case "MXGLJournalFolioImportParam.UpdateFiscalFolioBtn":
                    // RowMod must be set before the call, since rows without it are not picked up
                    // by the batch update.
                    setRowModGLXmlFiles();

                    int updatedCount = adapter.UpdateFiscalFolio();
                    EpiMessageBox.Show(EpiString.GetString("JournalsUpdated") + updatedCount, EpiString.GetString("JournalsUpdated"));
                    // Both tables are emptied after the update, so a second click cannot resend
                    // the same files; the user must upload again.
                    adapter.ProcessData.Journal.Clear();
                    adapter.ProcessData.GLXmlFile.Clear();
                    break;
            }
        }        
        
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }
        
        protected override void adapterRunDirect()
        {
            adapter.RunDirect();                   
        }
        
        protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);            
        }

        protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
            if (ReportParmsView.dataView.Count > 0)
                loadParams();
        }
        
        /// <summary>
        /// Dispose method
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {

				    // Handlers are detached so the adapter's data tables no longer keep this
				    // transaction reachable after it is disposed.
				    JournalsView.EpiRowChanged -= rowChanged;
				    GLXmlFilesView.EpiRowChanged -= rowChanged;
                    adapter.ProcessData.MXGLJournalFolioImportParam.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                    adapter.ProcessData.GLXmlFile.ColumnChanged -= new DataColumnChangeEventHandler(GLXmlFiles_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Allows adapter to clear any data. Mainly used when COTran method calls. 
        /// </summary>
        
        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
               ExceptionBox.Show(ex);
            }
        }
        
        protected override void adapterGetParamTaskDef(){
            adapter.GetParamTaskDef();
            if (ReportParmsView.dataView.Count > 0)
                loadParams();
        }
        protected override void adapterSaveProcessTask(){
            adapter.SaveProcessTask();
        }       
        
        protected override bool adapterGetNewParameters()
        {
            bool ret = true;

            ret = adapter.GetNewParameters();
            if (ReportParmsView.dataView.Count > 0)
                loadParams();
            return ret;
        }

        #region Standard Event Handling. 
        private void ReportParms_ColumnChanged(Object sender, DataColumnChangeEventArgs ea)
        {
            // EndEdit runs first so the row leaves edit mode before other columns are written or
            // views are notified from inside the change event.
            ea.Row.EndEdit();
	    string aColumn = ea.Column.ColumnName;
                switch(aColumn) {
                    case "AgentSchedNum":
                        // An agent schedule number of zero means nothing is scheduled, so the task
                        // cannot stay marked as recurring.
                        if (Convert.ToInt64(ea.ProposedValue) == 0) {
                            ea.Row["RecurringTask"] = false;
                        }
                        ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                        break;
                    
                }
        }
        
        private void GLXmlFiles_ColumnChanged(Object sender, DataColumnChangeEventArgs ea)
        {
            // Closes the pending edit so the RowMod write and journal deletes below act on a
            // committed row.
            ea.Row.EndEdit();
	    string aColumn = ea.Column.ColumnName;
                switch(aColumn) {
                    case "IsMatched":                        
                        setRowMod(ea.Row);
                        // Existing journal rows for this file are dropped before the adapter
                        // reloads them, so toggling IsMatched twice does not leave duplicate
                        // journal rows under the same file.
                        setDeletedForJournals(ea.Row["FileName"].ToString());
                        // The cast assumes the proposed IsMatched value is a non-null bool; a
                        // DBNull value would throw here.
                        if (adapter.OnMatchedChanged((bool)ea.ProposedValue, ea.Row["FileName"].ToString()))
                        {
                            GLXmlFilesView.Notify(new EpiNotifyArgs(this, GLXmlFilesView.Row, GLXmlFilesView.Column));
                            if (JournalsView.dataView.Count > 0)
                                JournalsView.Notify(new EpiNotifyArgs(this, JournalsView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
                        }
                        break;

                }
        }        
        #endregion
        #region local methods.
          /// <summary>
          /// The loop runs backwards because Delete removes a row added in this session, which
          /// would shift later indexes; rows already marked deleted are skipped, since their
          /// FileName cannot be read. Journal rows that share the file are matched without
          /// regard to case.
          /// </summary>
          private void setDeletedForJournals(string fileName)
        {
            for (int i = this.adapter.ProcessData.Journal.Count - 1; i >= 0; i--)
            {
                MXGLJournalFolioImportDataSet.JournalRow jr = this.adapter.ProcessData.Journal[i];
                if (jr.RowState != DataRowState.Deleted && string.Equals(jr.FileName, fileName, StringComparison.OrdinalIgnoreCase))
                {
                    this.adapter.ProcessData.Journal[i].Delete();
                }
            }
        }
        /// <summary>
        /// Only matched files are flagged for update, so the fiscal folio batch sends just the rows
        /// the user paired with a journal.
        /// </summary>
        private void setRowModGLXmlFiles()
        {
            for (int i = 0; i < this.adapter.ProcessData.GLXmlFile.Count; i++)
            {
                MXGLJournalFolioImportDataSet.GLXmlFileRow jr = this.adapter.ProcessData.GLXmlFile[i];
                if(jr.IsMatched)
                    setRowMod(jr);
            }
        }

        private void setRowMod(DataRow dr)
        {
            try
            {
                // Rows already flagged "A" keep that flag, because overwriting it with "U" would
                // make the server treat a new row as an update to an existing one.
                if (dr["RowMod"].ToString() != "A" && dr["RowMod"].ToString() != "U")
                    dr["RowMod"] = "U";
            }
            catch (Exception ex)
            { Ice.Lib.ExceptionBox.Show(ex); }
        }
        
        public void loadParams()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
        }
        #endregion
  }
  
  
}
