// Stand-in for the client framework's controls and the standard combos: real Windows Forms controls
// with the properties that designer code sets. EpiBaseForm binds those that name an EpiBinding.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Core;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>A control that EpiBaseForm binds to "View.Column", or a grid to "View".</summary>
    internal interface IEpiControl
    {
        string EpiBinding { get; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();

        public string EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiButton : Button, IEpiControl
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiControl
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiControl
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A combo that lists one column of a company table and accepts typing.</summary>
    public class EpiCombo : ComboBox, ISupportInitialize, IEpiControl
    {
        private readonly string tableName;
        private readonly string columnName;

        protected EpiCombo(string tableName, string columnName)
        {
            this.tableName = tableName;
            this.columnName = columnName;
            DropDownStyle = ComboBoxStyle.DropDown;
            DisplayLayout = new UltraGridLayout();
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public UltraGridLayout DisplayLayout { get; private set; }

        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode
        {
            get { return base.AutoCompleteMode == System.Windows.Forms.AutoCompleteMode.Append ? Infragistics.Win.AutoCompleteMode.Append : Infragistics.Win.AutoCompleteMode.None; }
            // In this stub only Append reaches the Windows Forms combo, and the setter also sets
            // the list items as the completion source. Any other Infragistics mode, such as
            // Suggest or SuggestAppend, becomes None here and reads back as None, where the
            // Infragistics combo honours each mode.
            set
            {
                base.AutoCompleteSource = AutoCompleteSource.ListItems;
                base.AutoCompleteMode = value == Infragistics.Win.AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append : System.Windows.Forms.AutoCompleteMode.None;
            }
        }

        internal void Fill(Session session)
        {
            Items.Clear();
            foreach (DataRow row in session.Company.Tables[tableName].Rows)
                Items.Add(row[columnName].ToString());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A grid that shows its view: the selection is the view's current row, the columns that the band
    /// marks hidden are hidden, and a cell is editable only where a row rule enables it.
    /// </summary>
    public class EpiUltraGrid : DataGridView, IEpiControl
    {
        private EpiDataView view;

        public EpiUltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public UltraGridLayout DisplayLayout { get; private set; }
        public bool EpiAllowPaste { get; set; }
        public bool EpiAllowPasteInsert { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }

        internal void Bind(EpiDataView view)
        {
            this.view = view;
            DataSource = null;
            DataMember = string.Empty;
            DataSource = view.dataView;
            view.Notified += applyRules;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (UltraGridColumn column in DisplayLayout.AllColumns)
            {
                DataGridViewColumn gridColumn = Columns[column.Key];
                if (gridColumn != null)
                    gridColumn.Visible = !column.Hidden;
            }
            applyRules();
        }

        protected override void OnCurrentCellChanged(System.EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (view != null && CurrentCell != null)
                view.Column = Columns[CurrentCell.ColumnIndex].DataPropertyName;
        }

        /// <summary>A check box cell commits at once, so that its row sees the change.</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (CurrentCell is DataGridViewCheckBoxCell)
                EndEdit();
        }

        private void applyRules()
        {
            if (view == null)
                return;
            foreach (DataGridViewRow row in Rows)
            {
                DataRowView item = row.DataBoundItem as DataRowView;
                foreach (DataGridViewCell cell in row.Cells)
                    cell.ReadOnly = item == null || !view.Enables(view.ViewName + "." + Columns[cell.ColumnIndex].DataPropertyName, item.Row);
            }
        }
    }
}

namespace Erp.UI.Controls.Combos
{
    public class GLBookCombo : Ice.Lib.Framework.EpiCombo
    {
        public GLBookCombo() : base("GLBook", "BookID")
        {
        }
    }

    public class JrnlCodeCombo : Ice.Lib.Framework.EpiCombo
    {
        public JrnlCodeCombo() : base("JrnlCode", "JournalCode")
        {
        }
    }
}
