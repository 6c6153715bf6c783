// Stand-in for the client framework's base form: after the transaction loads, it binds each control
// that names an EpiBinding to its view, and offers the process tools of a procedure screen with the
// agent, schedule and recurring settings that a submit uses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Core;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly ToolStrip baseToolbar = new ToolStrip();
        private readonly FlowLayoutPanel submitPanel = new FlowLayoutPanel();
        // The submit settings of the parameter row that the bottom panel shows: agent, schedule, recurring.
        private readonly Dictionary<Control, string> submitFields = new Dictionary<Control, string>();

        public EpiBaseForm(Session session)
        {
            Session = session;
            Controls.Add(baseToolbar);
            submitPanel.Dock = DockStyle.Bottom;
            submitPanel.AutoSize = true;
            Controls.Add(submitPanel);
            addField("Agent:", new TextBox(), "AgentID");
            addField("Schedule:", new TextBox(), "AgentSchedNum");
            addField(string.Empty, new CheckBox { Text = "Recurring", AutoSize = true }, "RecurringTask");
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

        private void addField(string label, Control control, string column)
        {
            if (label.Length > 0)
                submitPanel.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            submitPanel.Controls.Add(control);
            submitFields.Add(control, column);
        }

        /// <summary>The bars dock first, so that what the screen adds fills the space between them.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            baseToolbar.SendToBack();
            submitPanel.SendToBack();
        }

        protected override void OnLoad(EventArgs e)
        {
            Trans.TransactionLoad();
            bind(this);
            foreach (KeyValuePair<Control, string> field in submitFields)
                bindValue(field.Key, Trans.ReportParmsView, field.Value);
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
            EpiUltraGrid grid = control as EpiUltraGrid;
            if (grid != null)
            {
                // The grid's selection moves the view's current row through their shared context.
                grid.BindingContext = Trans.bindingContext;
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
                    // A box left blank gives the column's default, as a new row has it.
                    row[column] = checkBox != null ? checkBox.Checked : control.Text.Length == 0 ? row.Table.Columns[column].DefaultValue : control.Text;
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
