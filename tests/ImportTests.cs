using System.Linq;
using Xunit;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc.Tests
{
    public class ImportTests
    {
        [Fact]
        public void FilesToImportListsEachFileWithItsValuesOrError()
        {
            using (Screen screen = new Screen())
            {
                screen.EnterParameters();
                screen.Import("invoice-A1001.xml", "invoice-B2002.xml", "not-an-invoice.xml");
                Assert.Equal(3, screen.Files.dataView.Count);
                Assert.Equal("AAA010101AAA", screen.Files.dataView[0]["TaxId"]);
                Assert.Equal(3, screen.Journals.dataView.Count);
            }
        }
    }
}
