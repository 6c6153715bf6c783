// Stand-in for the client's session with its application server. The server is a folder: the
// company data lives in Company.xml there, and each user's files under folders of their own.
using System;
using System.Data;
using System.IO;
using Ice.Lib;

namespace Ice.Core
{
    public class Session
    {
        private readonly string serverFolder;

        public Session(string serverFolder)
        {
            this.serverFolder = Path.GetFullPath(serverFolder);
            UserID = Environment.UserName;
            Company = new DataSet("Company");
            addTable("GLBook", "BookID,Description");
            addTable("JrnlCode", "JournalCode,Description");
            DataTable journals = addTable("GLJrnHed", "BookID,FiscalYearSuffix,JournalCode,LegalNumber,TaxId,FiscalFolio");
            journals.Columns.Add("FiscalYear", typeof(int));
            journals.Columns.Add("JournalNum", typeof(int));
            journals.Columns.Add("JEDate", typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
            journals.Columns.Add("JournalAmt", typeof(decimal));
            if (File.Exists(CompanyFile))
                Company.ReadXml(CompanyFile, XmlReadMode.IgnoreSchema);
        }

        public string UserID { get; private set; }

        /// <summary>The company's tables GLBook, JrnlCode and GLJrnHed.</summary>
        public DataSet Company { get; private set; }

        public string ServerFolder
        {
            get { return serverFolder; }
        }

        private string CompanyFile
        {
            get { return Path.Combine(serverFolder, "Company.xml"); }
        }

        public void SaveCompany()
        {
            Company.WriteXml(CompanyFile);
        }

        /// <summary>The user's folder of that kind on the server, where uploads land.</summary>
        public string GetUserFolder(SpecialFolder folder)
        {
            return Path.Combine(serverFolder, folder.ToString(), UserID);
        }

        private DataTable addTable(string name, string stringColumns)
        {
            DataTable table = Company.Tables.Add(name);
            foreach (string column in stringColumns.Split(','))
                table.Columns.Add(column);
            return table;
        }
    }
}
