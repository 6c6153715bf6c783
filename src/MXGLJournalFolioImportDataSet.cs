/*
 * Builds the data set that the process adapter fills: a parameter table, a table of imported file
 * rows and a table of candidate journals. Each table gets its columns in groups of one type from
 * comma-separated name lists. Defaults are set only on the submit settings and on a few file
 * columns. The file and journal tables make their rows through a supplied constructor, so their
 * rows can be read as GLXmlFileRow or JournalRow.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Erp.Proc
{
    /// <summary>
    /// The process's data set: the parameter row, one row an imported XML file, and the candidate GL
    /// journals of each file.
    /// </summary>
    public class MXGLJournalFolioImportDataSet : DataSet
    {
        public MXGLJournalFolioImportDataSet()
        {
            DataSetName = "MXGLJournalFolioImportDataSet";
            MXGLJournalFolioImportParam = new DataTable("MXGLJournalFolioImportParam");
            addColumns(MXGLJournalFolioImportParam, typeof(string), "FiscalYearSuffix,BookId,JournalCode,TaxIdXPath,JournalSerieXPath,JournalFolioXPath,FiscalFolioXPath,JournalDateXPath,JournalAmtXPath,AgentID,RowMod");
            addColumns(MXGLJournalFolioImportParam, typeof(int), "FiscalYear");
            // All three flags default to false, so a new parameter row holds false and not DBNull,
            // and code that casts these columns to bool works before anyone sets them.
            addColumns(MXGLJournalFolioImportParam, typeof(bool), "JournalDateIsUsed,JournalAmtIsUsed,RecurringTask").ForEach(column => column.DefaultValue = false);
            // The list holds the one column made from the single name, so [0] reaches it; the
            // default is a long to match the column's type.
            addColumns(MXGLJournalFolioImportParam, typeof(long), "AgentSchedNum")[0].DefaultValue = 0L;
            addColumns(MXGLJournalFolioImportParam, typeof(int), "AgentTaskNum")[0].DefaultValue = 0;
            Tables.Add(MXGLJournalFolioImportParam);

            // The files' and journals' columns stand in the order in which the grids show them.
            GLXmlFile = new TypedDataTable<GLXmlFileRow>("GLXmlFile", builder => new GLXmlFileRow(builder));
            // The default keeps a new file row from holding DBNull here, which the IsMatched
            // property's cast to bool would reject.
            addColumns(GLXmlFile, typeof(bool), "IsMatched")[0].DefaultValue = false;
            addColumns(GLXmlFile, typeof(string), "FileName,ErrorMessage,JournalCode,FiscalFolio,Serie,Folio,TaxId");
            addColumns(GLXmlFile, typeof(DateTime), "JournalDate");
            addColumns(GLXmlFile, typeof(decimal), "JournalAmt");
            addColumns(GLXmlFile, typeof(Guid), "SysRowID");
            addColumns(GLXmlFile, typeof(int), "JournalNum");
            // An untouched file row reads as an empty string, so comparing RowMod to "U" or "A"
            // simply fails and never meets DBNull.
            addColumns(GLXmlFile, typeof(string), "RowMod")[0].DefaultValue = string.Empty;
            addColumns(GLXmlFile, typeof(string), "LegalNumber");
            Tables.Add(GLXmlFile);

            Journal = new TypedDataTable<JournalRow>("Journal", builder => new JournalRow(builder));
            addColumns(Journal, typeof(string), "FileName,LegalNumber");
            addColumns(Journal, typeof(int), "JournalNum");
            addColumns(Journal, typeof(string), "TaxId,JournalCode");
            addColumns(Journal, typeof(Guid), "SysRowID");
            addColumns(Journal, typeof(string), "RowMod,FiscalFolio");
            addColumns(Journal, typeof(decimal), "JournalAmt");
            addColumns(Journal, typeof(int), "FiscalYear");
            addColumns(Journal, typeof(DateTime), "JournalDate");
            addColumns(Journal, typeof(string), "FiscalYearSuffix,BookId");
            Tables.Add(Journal);
        }

        public DataTable MXGLJournalFolioImportParam { get; private set; }
        public TypedDataTable<GLXmlFileRow> GLXmlFile { get; private set; }
        public TypedDataTable<JournalRow> Journal { get; private set; }

        /// <summary>
        /// Splits on commas without trimming, so a space in the list becomes part of a column name,
        /// and a repeated name makes Columns.Add throw. The columns come back in list order, which
        /// lets callers take [0] or set a default on each.
        /// </summary>
        private static List<DataColumn> addColumns(DataTable table, Type type, string names)
        {
            List<DataColumn> columns = new List<DataColumn>();
            foreach (string name in names.Split(','))
                columns.Add(table.Columns.Add(name, type));
            return columns;
        }

        /// <summary>A table whose rows are TRow, made by the given constructor.</summary>
        public class TypedDataTable<TRow> : DataTable where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> newRow;

            public TypedDataTable(string tableName, Func<DataRowBuilder, TRow> newRow) : base(tableName)
            {
                this.newRow = newRow;
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public TRow this[int index]
            {
                // The cast holds because NewRowFromBuilder makes every row of this table with the
                // TRow constructor.
                get { return (TRow)Rows[index]; }
            }

            /// <summary>
            /// DataTable uses this type together with NewRowFromBuilder, so NewRow hands back a
            /// TRow for this table.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// Every row this table creates through NewRow goes through the supplied constructor,
            /// for example a GLXmlFileRow in the GLXmlFile table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }
        }

        public class GLXmlFileRow : DataRow
        {
            internal GLXmlFileRow(DataRowBuilder builder) : base(builder)
            {
            }

            public bool IsMatched
            {
                // Throws InvalidCastException if the cell holds DBNull, for example after it has
                // been set to null; a new row holds the column's default of false.
                get { return (bool)this["IsMatched"]; }
            }
        }

        public class JournalRow : DataRow
        {
            internal JournalRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string FileName
            {
                // A DBNull cell turns into an empty string here, so a row with no file name reads
                // as "".
                get { return this["FileName"].ToString(); }
            }
        }
    }
}
