/*
 * Imports invoice XML files through a Screen and checks the results: each test opens one in a
 * using block, usually fills the parameters with EnterParameters, imports named files, and then
 * reads the Files view, the candidate journal numbers or the upload folder. The tests follow the
 * path from the XPath boxes and the date and amount check boxes to each file's row and its
 * candidate journals. A file that cannot be read keeps its row, with an error message.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Ice.Lib;
using Xunit;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc.Tests
{
    public class ImportTests
    {
        [Fact]
        public void FilesToImportListsEachFileWithItsValuesOrItsError()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Import("invoice-A1001.xml", "invoice-B2002.xml", "not-an-invoice.xml");

                DataView files = screen.Files.dataView;
                // The fiscal folio's prefix is declared on an inner element, not on the root.
                Assert.Equal(new object[] { "invoice-A1001.xml", DBNull.Value, "AP", "6F1C2A9E-3B7D-4E21-9A55-0C8D1E2F3A41", "A", "1001", "AAA010101AAA", new DateTime(2026, 3, 10, 11, 32, 0), 1160.00m },
                    files[0].Row.ItemArray.Skip(1).Take(9));
                // The third file is not an invoice, so its row holds an error instead of values.
                Assert.NotEqual(DBNull.Value, files[2]["ErrorMessage"]);
                // This test ticks neither check box, so all three journals are listed.
                Assert.Equal(new object[] { 101, 102, 103 }, screen.JournalNums());
            }
        }

        [Fact]
        public void TheCandidatesAreTheParametersJournalsOfTheFilesTaxIdNarrowedByDateAndAmount()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Find<System.Windows.Forms.CheckBox>("chJrnDateIsUsed").Checked = true;
                screen.Import("invoice-A1001.xml");
                // Ticking the date check drops journal 102.
                Assert.Equal(new object[] { 101, 103 }, screen.JournalNums());

                screen.Find<System.Windows.Forms.CheckBox>("chJrnAmtIsUsed").Checked = true;
                // The date box is still ticked, so the amount check narrows the list further,
                // leaving only 101.
                screen.Import("invoice-A1001.xml");
                Assert.Equal(new object[] { 101 }, screen.JournalNums());

                screen.Find<System.Windows.Forms.ComboBox>("cmbGLBook").Text = string.Empty;
                // With no book in the parameters, neither file has a candidate journal, yet each
                // file still gets its row.
                screen.Import("invoice-A1001.xml", "invoice-B2002.xml");
                Assert.Equal(2, screen.Files.dataView.Count);
                Assert.Empty(screen.Files.dataView.Table.DataSet.Tables["Journal"].Rows);
            }
        }

        [Fact]
        public void AnXPathThatFindsNothingOrAValueThatDoesNotParseIsTheFilesError()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                // The invoice has no such attribute, so the error message names the XPath that
                // found nothing.
                screen.Find<System.Windows.Forms.TextBox>("txtJrnSerieXPath").Text = "/cfdi:Comprobante/@Serie2";
                screen.Import("invoice-A1001.xml");
                Assert.Contains("@Serie2", screen.Files.dataView[0]["ErrorMessage"].ToString());
                Assert.Empty(screen.JournalNums());

                screen.Find<System.Windows.Forms.TextBox>("txtJrnSerieXPath").Text = string.Empty;
                // This XPath points at a name, which does not parse as an amount, so the error
                // names the JournalAmt column.
                screen.Find<System.Windows.Forms.TextBox>("txtJrnAmtXPath").Text = "/cfdi:Comprobante/cfdi:Emisor/@Nombre";
                screen.Import("invoice-A1001.xml");
                Assert.Contains("JournalAmt", screen.Files.dataView[0]["ErrorMessage"].ToString());
                // With its XPath empty, Serie stays null.
                Assert.Equal(DBNull.Value, screen.Files.dataView[0]["Serie"]);
            }
        }

        [Fact]
        public void AnAfternoonUploadGetsAFolderOfThatHour()
        {
            // The machine's TZ value is kept so that the finally block can restore it.
            string zone = Environment.GetEnvironmentVariable("TZ");
            // A zone where it is now about three in the afternoon.
            int offset = (15 - DateTime.UtcNow.Hour + 24) % 24;
            if (offset > 14)
                offset -= 24;
            // Etc/GMT names flip the sign, so a zone six hours ahead of UTC is Etc/GMT-6;
            // ClearCachedData then makes TimeZoneInfo read TZ again.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" : "+") + Math.Abs(offset));
            TimeZoneInfo.ClearCachedData();
            try
            {
                using (Screen screen = new Screen())
                {
                    // The folder name holds whole seconds only, so the lower bound moves back one
                    // second to allow for the truncated time.
                    DateTime before = DateTime.Now.AddSeconds(-1);
                    screen.Import("invoice-A1001.xml");
                    // Single fails unless the upload made exactly one folder under the user's
                    // MyDocuments folder.
                    string folder = Path.GetFileName(Directory.GetDirectories(screen.Form.Session.GetUserFolder(SpecialFolder.MyDocuments)).Single());
                    // HH is the 24-hour clock, so an upload at three in the afternoon gives 15 and
                    // not 03, which is why the test sets an afternoon zone.
                    DateTime named = DateTime.ParseExact(folder, "'GLFolio'yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
                    Assert.InRange(named, before, DateTime.Now);
                }
            }
            finally
            {
                // Restoring the old value and clearing the cache again gives the following tests
                // the machine's own zone.
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
