/*
 * Drives the process tools of a Screen, which are saving and removing defaults, submitting a task
 * and reading its parameters back, process sets and Clear, and checks which parameter values
 * survive a new start or a round trip. Each test first sets a value, then changes it or starts
 * again, and then asserts that the tool brought back the value it saved or cleared it.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc.Tests
{
    public class ProcessTests
    {
        [Fact]
        public void SavedDefaultsComeBackOnTheNextStartUntilRemoved()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Tool("Save Defaults");
                // The saved defaults must outlast the new start.
                screen.Reopen();
                Assert.Equal("MAIN", screen.Find<ComboBox>("cmbGLBook").Text);
                // FiscalYear is compared as an int, the type of that column.
                Assert.Equal(2026, screen.Params.CurrentDataRow["FiscalYear"]);

                screen.Tool("Remove Defaults");
                screen.Reopen();
                Assert.Equal(string.Empty, screen.Find<ComboBox>("cmbGLBook").Text);
            }
        }

        [Fact]
        public void ASubmittedTaskBringsItsParametersBackFromTheAgent()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                DataRow row = screen.Params.CurrentDataRow;
                row["AgentID"] = "SYSTASK";
                row["AgentTaskNum"] = 7;
                // Per EpiProcedureTrans.Submit, schedule 0 runs the process directly and 5 submits
                // it to the agent, so both paths are covered.
                foreach (long schedule in new[] { 0L, 5L })
                {
                    screen.Params.CurrentDataRow["AgentSchedNum"] = schedule;
                    screen.Tool("Submit");
                    // The year is changed so that reading the task parameters has to restore 2026.
                    screen.Find<TextBox>("txtFiscalYear").Text = "2030";
                    screen.Tool("Get Task Parameters");
                    Assert.Equal("2026", screen.Find<TextBox>("txtFiscalYear").Text);
                    Assert.Equal(schedule, screen.Params.CurrentDataRow["AgentSchedNum"]);
                }
            }
        }

        [Fact]
        public void AScheduleOfZeroClearsRecurringTask()
        {
            using (Screen screen = new Screen())
            {
                // The parameter row exists at start, before any parameters are entered.
                DataRow row = screen.Params.CurrentDataRow;
                row["RecurringTask"] = true;
                row["AgentSchedNum"] = 5L;
                Assert.Equal(true, row["RecurringTask"]);
                // Setting the schedule back to zero turns RecurringTask off, while a schedule of 5
                // left it on.
                row["AgentSchedNum"] = 0L;
                Assert.Equal(false, row["RecurringTask"]);
            }
        }

        [Fact]
        public void AProcessSetReturnsItsParametersAndClearStartsAfresh()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Tool("Save Process Set");
                // The book is changed after saving, so opening the set must bring back MAIN.
                screen.Find<ComboBox>("cmbGLBook").Text = "IFRS";
                screen.Tool("Open Process Set");
                Assert.Equal("MAIN", screen.Params.CurrentDataRow["BookId"]);

                screen.Import("invoice-A1001.xml");
                // Clear empties the data sets and then fetches new parameters, so both views are
                // empty and BookId is null.
                screen.Tool("Clear");
                Assert.Equal(0, screen.Files.dataView.Count + screen.Journals.dataView.Count);
                Assert.True(screen.Params.CurrentDataRow.IsNull("BookId"));
                Assert.Equal(string.Empty, screen.Find<ComboBox>("cmbGLBook").Text);
            }
        }
    }
}
