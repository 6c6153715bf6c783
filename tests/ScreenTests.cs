/*
 * Drives the import screen through the Screen helper, each test on its own fresh copy of the
 * example data. The tests check the opening layout, that typed parameters land in the parameter
 * row, how selecting an imported file filters the journals and enables the buttons, and that
 * closing the form stops the transaction from tracking edits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void OpeningShowsBothTabsWithTheirTextsAndANewParameterRow()
        {
            using (Screen screen = new Screen())
            {
                TabControl tabs = Screen.AllControls(screen.Form).OfType<TabControl>().Single();
                Assert.Equal(new[] { "Detail", "Parameters" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal("Fiscal Year:", screen.Find<Label>("lblFiscalYear").Text);
                Assert.Equal("Additional Search", screen.Find<GroupBox>("grAddSrch").Text);
                // RowMod "A" shows that the parameter row was added as a new row when the screen
                // opened.
                Assert.Equal("A", screen.Params.CurrentDataRow["RowMod"]);
                Assert.False(screen.Find<Button>("btnMatch").Enabled);
                Assert.False(screen.Find<Button>("btnUpdateFiscalFolio").Enabled);
            }
        }

        [Fact]
        public void ValuesEnteredOnBothTabsStandInTheParameterRow()
        {
            using (Screen screen = new Screen())
            {
                Assert.Equal(new[] { "MAIN", "IFRS" }, screen.Find<ComboBox>("cmbGLBook").Items.Cast<string>());
                Assert.Equal(new[] { "AP", "GJ" }, screen.Find<ComboBox>("cmbJournalCode").Items.Cast<string>());
                screen.EnterParameters();
                screen.Find<CheckBox>("chJrnAmtIsUsed").Checked = true;

                DataRow row = screen.Params.CurrentDataRow;
                // The fiscal year is typed as text "2026" but is stored as the integer 2026.
                Assert.Equal(2026, row["FiscalYear"]);
                Assert.Equal("MAIN", row["BookId"]);
                Assert.Equal("AP", row["JournalCode"]);
                Assert.Equal("/cfdi:Comprobante/@Total", row["JournalAmtXPath"]);
                Assert.Equal(true, row["JournalAmtIsUsed"]);
                // The date box was never checked, so the row holds false rather than an empty
                // value.
                Assert.Equal(false, row["JournalDateIsUsed"]);
            }
        }

        [Fact]
        public void TheJournalsFollowTheCurrentFileAndMatchNeedsARowInBothGrids()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Import("invoice-A1001.xml", "invoice-B2002.xml", "not-an-invoice.xml");
                Assert.True(screen.Find<Button>("btnMatch").Enabled);

                // Row 1 is the second imported file, invoice-B2002.xml.
                screen.Select("grdFiles", 1);
                Assert.Equal(new object[] { 104 }, screen.JournalNums());
                Assert.True(screen.Find<Button>("btnMatch").Enabled);

                // Row 2 is not-an-invoice.xml, which has no journals, so only Update Fiscal Folio
                // stays enabled.
                screen.Select("grdFiles", 2);
                Assert.Empty(screen.JournalNums());
                Assert.False(screen.Find<Button>("btnMatch").Enabled);
                Assert.True(screen.Find<Button>("btnUpdateFiscalFolio").Enabled);
            }
        }

        [Fact]
        public void ClosingDetachesTheTransactionFromItsData()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Import("invoice-A1001.xml");
                DataTable files = screen.Files.dataView.Table;
                screen.Form.Close();

                // The table is kept from before the close, so this edit happens after the form is
                // gone; RowMod staying empty shows that nothing still marks the row as changed.
                files.Rows[0]["IsMatched"] = true;
                Assert.Equal(string.Empty, files.Rows[0]["RowMod"]);
            }
        }
    }
}
