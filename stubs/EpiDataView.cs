// Stand-in for the client framework's data views and row rules. A view is a DataView with a
// current row; its row rules say which bound controls and grid cells are enabled.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.ExtendedProps
{
    public enum SettingStyle { Enable, Disable }
}

namespace Ice.Lib.Framework
{
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private CurrencyManager currency;
        private DataRow lastRow;

        public event EpiRowChangedDelegate EpiRowChanged;

        /// <summary>Raised by Notify, so that the bound controls apply the row rules again.</summary>
        internal event Action Notified;

        public DataView dataView { get; private set; }
        internal string ViewName { get; private set; }
        public string Column { get; internal set; }

        public int Row
        {
            get { return currency == null ? -1 : currency.Position; }
        }

        public DataRow CurrentDataRow
        {
            get { return Row >= 0 && Row < dataView.Count ? dataView[Row].Row : null; }
        }

        public bool HasRow
        {
            get { return CurrentDataRow != null; }
        }

        internal void Load(string viewName, DataTable table, BindingContext context)
        {
            ViewName = viewName;
            dataView = new DataView(table);
            currency = (CurrencyManager)context[dataView];
            // The currency manager does not always say when adding or filtering rows moves the
            // current row, so a change of the view is checked as well.
            currency.CurrentChanged += delegate { checkCurrentRow(); };
            dataView.ListChanged += delegate { checkCurrentRow(); };
        }

        private void checkCurrentRow()
        {
            DataRow row = CurrentDataRow;
            if (row == lastRow)
                return;
            lastRow = row;
            if (EpiRowChanged != null)
                EpiRowChanged(new EpiRowChangedArgs());
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (Notified != null)
                Notified();
        }

        /// <summary>Shows only the rows whose column holds the parent's current value.</summary>
        public void SetParentView(EpiDataView parent, string column)
        {
            EpiRowChangedDelegate follow = delegate
            {
                DataRow parentRow = parent.CurrentDataRow;
                dataView.RowFilter = parentRow == null ? "1 = 0"
                    : string.Format("{0} = '{1}'", column, Convert.ToString(parentRow[column]).Replace("'", "''"));
            };
            parent.EpiRowChanged += follow;
            follow(null);
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>True while a rule that holds for the current row disables the bound control.</summary>
        internal bool Disables(string binding)
        {
            return rules.Any(rule => rule.Sets(binding, false) && rule.Holds(CurrentDataRow));
        }

        /// <summary>True where a rule that holds for that row enables the grid cell.</summary>
        internal bool Enables(string binding, DataRow row)
        {
            return rules.Any(rule => rule.Sets(binding, true) && rule.Holds(row));
        }
    }

    public enum RuleCondition { Equal, NotEqual }

    public class RowRuleDelegateArgs
    {
    }

    public delegate bool RowRuleConditionDelegate2(RowRuleDelegateArgs args);

    public class RowRule
    {
        private readonly List<RuleAction> actions = new List<RuleAction>();
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly RowRuleConditionDelegate2 test;

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(string column, RowRuleConditionDelegate2 test, object value)
        {
            this.test = test;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal bool Sets(string binding, bool enable)
        {
            return actions.Any(action => action.enables == enable && action.bindings.Contains(binding));
        }

        internal bool Holds(DataRow row)
        {
            if (test != null)
                return test(new RowRuleDelegateArgs());
            if (row == null)
                return false;
            return Equals(row[column], value) == (condition == RuleCondition.Equal);
        }
    }

    public class RuleAction
    {
        internal string[] bindings;
        internal bool enables;

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { bindings = new[] { binding }, enables = style == SettingStyle.Enable };
        }

        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction { bindings = columns.Select(column => viewName + "." + column).ToArray(), enables = false };
        }
    }
}
