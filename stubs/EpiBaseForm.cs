// Stand-in for the client framework's base form: after the transaction loads, it binds each control
// that names an EpiBinding to its view, and offers the process tools of a procedure screen.
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Core;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly ToolStrip baseToolbar = new ToolStrip();

        public EpiBaseForm(Session session)
        {
            Session = session;
            Controls.Add(baseToolbar);
            AddTool("Submit", () => Trans.Submit());
            AddTool("Get Task Parameters", () => Trans.GetParamsFromAgent());
            AddTool("Save Process Set", () => Trans.SaveProcessTask());
            AddTool("Open Process Set", () => Trans.GetParamTaskDef());
            AddTool("Clear", () => Trans.ClearData());
        }

        public Session Session { get; private set; }

        /// <summary>The transaction that was made with this form.</summary>
        public EpiProcedureTrans Trans { get; internal set; }

        /// <summary>Adds a tool whose errors go to ExceptionBox; edits in progress are committed first.</summary>
        protected void AddTool(string text, Action action)
        {
            baseToolbar.Items.Add(text, null, delegate
            {
                Validate();
                run(action);
            });
        }

        protected override void OnLoad(EventArgs e)
        {
            baseToolbar.SendToBack();
            Trans.TransactionLoad();
            bind(this);
            Trans.NotifyAll(EpiTransaction.NotifyType.Initialize, Trans.ReportParmsView);
            base.OnLoad(e);
        }

        private static void run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                IEpiControl epiControl = control as IEpiControl;
                if (epiControl != null && !string.IsNullOrEmpty(epiControl.EpiBinding))
                    bindControl(control, epiControl.EpiBinding);
                else
                    bind(control);
            }
        }

        private void bindControl(Control control, string binding)
        {
            string[] parts = binding.Split('.');
            EpiDataView view = Trans.views[parts[0]];
            control.BindingContext = Trans.bindingContext;
            EpiUltraGrid grid = control as EpiUltraGrid;
            if (grid != null)
            {
                grid.Bind(view);
                return;
            }
            view.Notified += () => control.Enabled = !view.Disables(binding);
            if (control is EpiButton)
            {
                control.Click += (sender, e) => run(() => Trans.OnButtonClick(binding));
                return;
            }
            EpiCombo combo = control as EpiCombo;
            if (combo != null)
                combo.Fill(Session);
            bindValue(control, view, parts[1]);
        }

        /// <summary>
        /// Shows the column of the view's current row in the control, and writes what is entered
        /// there back at once. Done by hand, since Windows Forms bindings on a tab that has not been
        /// shown yet do not write back.
        /// </summary>
        private static void bindValue(Control control, EpiDataView view, string column)
        {
            CheckBox checkBox = control as CheckBox;
            bool showing = false;
            Action show = delegate
            {
                DataRow row = view.CurrentDataRow;
                object value = row == null ? DBNull.Value : row[column];
                showing = true;
                if (checkBox != null)
                    checkBox.Checked = value is bool && (bool)value;
                else if (control.Text != Convert.ToString(value))
                    control.Text = Convert.ToString(value);
                showing = false;
            };
            EventHandler store = delegate
            {
                DataRow row = view.CurrentDataRow;
                if (showing || row == null)
                    return;
                try
                {
                    row[column] = checkBox != null ? (object)checkBox.Checked : control.Text.Length == 0 ? (object)DBNull.Value : control.Text;
                }
                catch (ArgumentException)
                {
                    // Text that the column cannot hold, such as letters in a year, stays in the box only.
                }
            };
            view.dataView.ListChanged += delegate { show(); };
            view.EpiRowChanged += delegate { show(); };
            if (checkBox != null)
                checkBox.CheckedChanged += store;
            else
                control.TextChanged += store;
            show();
        }
    }
}
