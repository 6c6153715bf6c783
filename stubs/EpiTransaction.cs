// Stand-in for the client framework's transactions: the views a screen registers, the hooks that the
// base form calls, and the procedure hooks that reach a process adapter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Core;

namespace Ice.Lib.Framework
{
    public class EpiTransaction
    {
        public enum NotifyType { Initialize, AddRow }

        internal readonly BindingContext bindingContext = new BindingContext();
        internal readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        private readonly object sender;

        /// <param name="sender">The form that shows the screen, or a Session where there is none.</param>
        public EpiTransaction(object sender)
        {
            this.sender = sender;
            Name = GetType().Name;
        }

        public string Name { get; set; }

        public Session CoreSession
        {
            get { return sender as Session ?? ((EpiBaseForm)sender).Session; }
        }

        /// <summary>Notifies every view, the given one first.</summary>
        public void NotifyAll(NotifyType type, EpiDataView first)
        {
            first.Notify(new EpiNotifyArgs(this, first.Row, type));
            foreach (EpiDataView view in views.Values)
                if (view != first)
                    view.Notify(new EpiNotifyArgs(this, view.Row, type));
        }

        protected internal virtual void OnButtonClick(string EpiBinding)
        {
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    public abstract class EpiProcedureTrans : EpiTransaction
    {
        public EpiDataView ReportParmsView = new EpiDataView();

        protected EpiProcedureTrans(object sender) : base(sender)
        {
            EpiBaseForm form = sender as EpiBaseForm;
            if (form != null)
                form.Trans = this;
        }

        public virtual void TransactionLoad()
        {
        }

        /// <summary>Starts the load with no views, so that a reload does not keep the old ones.</summary>
        protected void PreTransactionLoad(EpiTransaction trans)
        {
            trans.views.Clear();
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isChild)
        {
            view.Load(viewName, table, bindingContext);
            views[viewName] = view;
        }

        public bool GetNewParameters()
        {
            return adapterGetNewParameters();
        }

        // The entry points through which the base form's tools reach the adapter hooks.

        /// <summary>Runs the process directly when no schedule is set, else submits it to the agent.</summary>
        public void Submit()
        {
            DataRow row = ReportParmsView.CurrentDataRow;
            long schedNum = Convert.ToInt64(row["AgentSchedNum"]);
            if (schedNum == 0)
                adapterRunDirect();
            else
                adapterSubmitToAgent(Convert.ToString(row["AgentID"]), schedNum, Convert.ToInt32(row["AgentTaskNum"]));
        }

        public void GetParamsFromAgent()
        {
            DataRow row = ReportParmsView.CurrentDataRow;
            adapterGetParamsFromAgent(Convert.ToString(row["AgentID"]), Convert.ToInt64(row["AgentSchedNum"]), Convert.ToInt32(row["AgentTaskNum"]));
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
        }

        public void GetParamTaskDef()
        {
            adapterGetParamTaskDef();
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        public void ClearData()
        {
            adapterClearDataSets();
            GetNewParameters();
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
        protected abstract bool adapterGetNewParameters();
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
        }

        public EpiNotifyArgs(object sender, int row, string column)
        {
        }
    }

    public class EpiRowChangedArgs : EventArgs
    {
    }

    public delegate void EpiRowChangedDelegate(EpiRowChangedArgs args);
}
