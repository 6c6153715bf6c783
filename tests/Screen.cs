using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.MXGLJournalFolioImportProc;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.Framework;
using Xunit;

// The screen's tests share the message box handlers and one display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Erp.UI.Proc.MXGLJournalFolioImportProc.Tests
{
    /// <summary>
    /// Opens the screen as the client does, on a copy of the example company in a temporary folder;
    /// message boxes are collected and an error box fails the test.
    /// </summary>
    public sealed class Screen : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public MXGLJournalFolioImportForm Form;

        public Screen()
        {
            Directory.CreateDirectory(Folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
            EpiMessageBox.ShowHandler = (text, caption) => Messages.Add(text);
            ExceptionBox.ShowHandler = ex => { throw new InvalidOperationException("Error box: " + ex.Message, ex); };
            Open();
        }

        public Transaction Trans
        {
            get { return (Transaction)Form.Trans; }
        }

        public EpiDataView Files
        {
            get { return Trans.GLXmlFilesView; }
        }

        public EpiDataView Journals
        {
            get { return Trans.JournalsView; }
        }

        public EpiDataView Params
        {
            get { return Trans.ReportParmsView; }
        }

        public void Open()
        {
            Form = new MXGLJournalFolioImportForm(new Session(Folder));
            Form.Show();
        }

        /// <summary>Closes the form and opens it again on the same folder, as a new start does.</summary>
        public void Reopen()
        {
            Form.Close();
            Open();
        }

        /// <summary>The JournalNum of each journal that the journals view shows.</summary>
        public object[] JournalNums()
        {
            return Journals.dataView.Cast<System.Data.DataRowView>().Select(row => row["JournalNum"]).ToArray();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        public void Tool(string text)
        {
            Form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();
        }

        /// <summary>The parameters that fit the example invoices, typed into the screen.</summary>
        public void EnterParameters()
        {
            Find<TextBox>("txtFiscalYear").Text = "2026";
            Find<ComboBox>("cmbGLBook").Text = "MAIN";
            Find<ComboBox>("cmbJournalCode").Text = "AP";
            Find<TextBox>("txtTaxIdXPath").Text = "/cfdi:Comprobante/cfdi:Emisor/@Rfc";
            Find<TextBox>("txtJrnSerieXPath").Text = "/cfdi:Comprobante/@Serie";
            Find<TextBox>("txtJrnFolioXPath").Text = "/cfdi:Comprobante/@Folio";
            Find<TextBox>("txtFiscalFolioXPath").Text = "//tfd:TimbreFiscalDigital/@UUID";
            Find<TextBox>("txtJrnDateXPath").Text = "/cfdi:Comprobante/@Fecha";
            Find<TextBox>("txtJrnAmtXPath").Text = "/cfdi:Comprobante/@Total";
        }

        /// <summary>Files to Import, answering the file dialog with these files of the folder.</summary>
        public void Import(params string[] fileNames)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Form && form.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    List<Control> controls = AllControls(dialog).ToList();
                    controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text =
                        string.Join(" ", fileNames.Select(name => "\"" + Path.Combine(Folder, name) + "\""));
                    controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                };
                timer.Start();
                Click("btnFilesToImport");
            }
        }

        /// <summary>Makes that row of the grid the current one, as a click on it does.</summary>
        public void Select(string grid, int row)
        {
            DataGridView view = Find<DataGridView>(grid);
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(AllControls(control)));
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
            Directory.Delete(Folder, true);
        }
    }
}
