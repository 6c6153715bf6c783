using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;
using Erp.Proc;
using Ice.Lib;
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    /// <summary>
    /// The process's own logic: reads the uploaded invoice files with the parameters' XPaths, finds
    /// each file's candidate GL journals, and writes the matched files' fiscal folios onto them.
    /// </summary>
    public class MXGLJournalFolioImportProcAdapter : EpiBaseAdapter
    {
        // The file row's columns and the parameter columns that hold the XPaths that fill them.
        private static readonly string[] xmlColumns = { "TaxId", "Serie", "Folio", "FiscalFolio", "JournalDate", "JournalAmt" };
        private static readonly string[] xPathColumns = { "TaxIdXPath", "JournalSerieXPath", "JournalFolioXPath", "FiscalFolioXPath", "JournalDateXPath", "JournalAmtXPath" };

        public MXGLJournalFolioImportProcAdapter(EpiTransaction trans) : this(trans, new MXGLJournalFolioImportDataSet())
        {
        }

        private MXGLJournalFolioImportProcAdapter(EpiTransaction trans, MXGLJournalFolioImportDataSet data) : base(trans, "MXGLJournalFolioImport", data)
        {
            ProcessData = data;
        }

        public MXGLJournalFolioImportDataSet ProcessData { get; private set; }

        private DataRow Params
        {
            get { return ProcessData.MXGLJournalFolioImportParam.Rows[0]; }
        }

        public bool GetNewParameters()
        {
            DataTable table = ProcessData.MXGLJournalFolioImportParam;
            table.Clear();
            DataRow row = table.NewRow();
            row["RowMod"] = "A";
            table.Rows.Add(row);
            return true;
        }

        /// <summary>
        /// Adds a file row for each uploaded file, with the values that the XPaths find or the reason
        /// it could not be read, and the candidate journals of each file that was read.
        /// </summary>
        public bool ParseXMLs(string[] remoteXMLs)
        {
            string folder = Session.GetUserFolder(SpecialFolder.MyDocuments);
            foreach (string remoteXML in remoteXMLs)
            {
                DataRow file = ProcessData.GLXmlFile.NewRow();
                file["FileName"] = Path.GetFileName(remoteXML);
                file["JournalCode"] = Params["JournalCode"];
                file["SysRowID"] = Guid.NewGuid();
                try
                {
                    readValues(Path.Combine(folder, remoteXML), file);
                }
                catch (Exception ex)
                {
                    file["ErrorMessage"] = ex.Message;
                }
                ProcessData.GLXmlFile.Rows.Add(file);
                if (file.IsNull("ErrorMessage"))
                    addJournals(file, false);
            }
            // Accepted, so that the transaction's delete loop marks these rows instead of removing them.
            ProcessData.Journal.AcceptChanges();
            return remoteXMLs.Length > 0;
        }

        /// <summary>
        /// Loads the file's journals again after the transaction marked the old ones deleted: its
        /// matched journal, or its candidates when it is not matched.
        /// </summary>
        public bool OnMatchedChanged(bool isMatched, string fileName)
        {
            foreach (DataRow file in ProcessData.GLXmlFile.Rows)
            {
                if (string.Equals(file["FileName"].ToString(), fileName, StringComparison.OrdinalIgnoreCase))
                {
                    addJournals(file, isMatched);
                    ProcessData.Journal.AcceptChanges();
                    return true;
                }
            }
            return false;
        }

        /// <summary>Writes each matched file's fiscal folio onto its GL journal; returns how many.</summary>
        public int UpdateFiscalFolio()
        {
            int updated = 0;
            foreach (MXGLJournalFolioImportDataSet.GLXmlFileRow file in ProcessData.GLXmlFile.Rows)
            {
                string rowMod = file["RowMod"].ToString();
                if (!file.IsMatched || (rowMod != "U" && rowMod != "A"))
                    continue;
                foreach (DataRow journal in Session.Company.Tables["GLJrnHed"].Rows)
                {
                    if (inParams(journal) && Equals(journal["JournalNum"], file["JournalNum"]))
                    {
                        journal["FiscalFolio"] = file["FiscalFolio"];
                        updated++;
                    }
                }
            }
            Session.SaveCompany();
            return updated;
        }

        private void readValues(string path, DataRow file)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            // An invoice declares its prefixes on several elements, so those of every element are known.
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            foreach (XmlElement element in document.GetElementsByTagName("*"))
                foreach (XmlAttribute attribute in element.Attributes)
                    if (attribute.Prefix == "xmlns")
                        namespaces.AddNamespace(attribute.LocalName, attribute.Value);
            for (int i = 0; i < xmlColumns.Length; i++)
            {
                string xPath = Params[xPathColumns[i]].ToString().Trim();
                if (xPath.Length == 0)
                    continue;
                XmlNode node = document.SelectSingleNode(xPath, namespaces);
                if (node == null)
                    throw new XmlException(string.Format("{0} finds nothing in the file.", xPath));
                Type type = file.Table.Columns[xmlColumns[i]].DataType;
                try
                {
                    file[xmlColumns[i]] = Convert.ChangeType(node.InnerText.Trim(), type, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    throw new FormatException(string.Format("{0} '{1}' is not a valid {2}.", xmlColumns[i], node.InnerText, type.Name));
                }
            }
        }

        /// <summary>
        /// Adds the file's candidate journals: those of the parameters' book, year, suffix and code with
        /// the file's tax id, and its date and amount where the parameters ask; or only its matched one.
        /// </summary>
        private void addJournals(DataRow file, bool matchedOnly)
        {
            foreach (DataRow journal in Session.Company.Tables["GLJrnHed"].Rows)
            {
                if (!inParams(journal) || journal["TaxId"].ToString() != file["TaxId"].ToString())
                    continue;
                if ((bool)Params["JournalDateIsUsed"] && (file.IsNull("JournalDate") || ((DateTime)journal["JEDate"]).Date != ((DateTime)file["JournalDate"]).Date))
                    continue;
                if ((bool)Params["JournalAmtIsUsed"] && !Equals(journal["JournalAmt"], file["JournalAmt"]))
                    continue;
                if (matchedOnly && !Equals(journal["JournalNum"], file["JournalNum"]))
                    continue;
                DataRow row = ProcessData.Journal.NewRow();
                foreach (DataColumn column in ProcessData.Journal.Columns)
                    if (journal.Table.Columns.Contains(column.ColumnName))
                        row[column] = journal[column.ColumnName];
                row["FileName"] = file["FileName"];
                row["JournalDate"] = journal["JEDate"];
                row["SysRowID"] = Guid.NewGuid();
                ProcessData.Journal.Rows.Add(row);
            }
        }

        private bool inParams(DataRow journal)
        {
            return journal["BookID"].ToString() == Params["BookId"].ToString()
                && journal["FiscalYear"].ToString() == Params["FiscalYear"].ToString()
                && journal["FiscalYearSuffix"].ToString() == Params["FiscalYearSuffix"].ToString()
                && journal["JournalCode"].ToString() == Params["JournalCode"].ToString();
        }
    }
}
