/*
 * Matches an imported file to a journal and writes fiscal folios: the tests select a journal,
 * click btnMatch and btnUpdateFiscalFolio, then read the current file row, the grid's read-only
 * cells, the messages shown and the company data saved in the server folder.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Xunit;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc.Tests
{
    public class MatchTests
    {
        [Fact]
        public void MatchTicksTheFileWithItsJournalAndLeavesOnlyThatJournal()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Import("invoice-A1001.xml", "invoice-B2002.xml");
                // Index 1 selects journal 102, the second candidate.
                screen.Select("grdJournals", 1);
                screen.Click("btnMatch");

                DataRow file = screen.Files.CurrentDataRow;
                // The file takes the legal number and journal number of journal 102, and RowMod
                // "U" marks the row as changed.
                Assert.Equal(new object[] { true, "AP-000102", 102, "U" },
                    new[] { file["IsMatched"], file["LegalNumber"], file["JournalNum"], file["RowMod"] });
                Assert.Equal(new object[] { 102 }, screen.JournalNums());
                // Only the IsMatched cell of a row that is not matched can be edited.
                DataGridView grid = screen.Find<DataGridView>("grdFiles");
                // Row 0 is now matched, so its IsMatched cell is locked, while row 1 is not.
                Assert.True(grid.Rows[0].Cells["IsMatched"].ReadOnly);
                Assert.False(grid.Rows[1].Cells["IsMatched"].ReadOnly);
                Assert.True(grid.Rows[1].Cells["FileName"].ReadOnly);

                // Matching again reloads the journal instead of adding it a second time.
                screen.Click("btnMatch");
                Assert.Equal(new object[] { 102 }, screen.JournalNums());
            }
        }

        [Fact]
        public void UpdateWritesTheFiscalFolioOfEachMatchedFileOntoItsJournal()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Import("invoice-A1001.xml", "invoice-B2002.xml");
                // No journal is selected here, and the saved folio below shows that the match went
                // to 101.
                screen.Click("btnMatch");
                screen.Click("btnUpdateFiscalFolio");

                Assert.Equal("Journals updated: 1", screen.Messages.Single());
                Assert.Equal(0, screen.Files.dataView.Count + screen.Journals.dataView.Count);
                // A new Session reads Company.xml from the folder, so the check is on what was
                // saved rather than on the screen's copy.
                DataRow[] journals = new Session(screen.Folder).Company.Tables["GLJrnHed"].Select();
                Assert.Equal("6F1C2A9E-3B7D-4E21-9A55-0C8D1E2F3A41", journals.Single(row => (int)row["JournalNum"] == 101)["FiscalFolio"]);
                // Only the matched file wrote a folio, so the other file's journal is left without
                // one.
                Assert.Single(journals, row => !row.IsNull("FiscalFolio"));
            }
        }
    }
}
