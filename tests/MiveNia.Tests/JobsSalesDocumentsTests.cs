using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Sales document jobs on the demo database, driven through the phone: sales documents with their
    /// card's tabs, and workflows with their batches and documents.
    /// </summary>
    public class JobsSalesDocumentsTests
    {
        [Fact]
        public void SalesDocumentCardShowsLinesAndTabs()
        {
            // Sales documents, ORD1001 on Alden (row 3), then its tracking tab; each
            // tab loads in the background, so the screen is read again once it has.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 3\nscreen\ntap ...\ntap Tracking\nscreen\nquit\n");

            Assert.Contains("#3 ORD1001 | 406.39 | ALDEN HARDWARE SUPPLY | ORDER", screens[3]);
            Assert.StartsWith("== SalesDocumentCard \"ORD1001\"", screens[5]);
            Assert.Contains("HW-1001 | 259.98 | Cordless drill 18V", screens[5]);
            Assert.Contains("Customer PO Num | PO-88231", screens[5]);
            Assert.Contains("TextView \"Payments\"", screens[6]);
            Assert.Contains("#0 1Z999AA10123456784", screens[8]);
        }

        [Fact]
        public void EditedPropertiesApplyToTheDocument()
        {
            // ORD1001 in edit mode (the card's menu), its Properties screen, a new PO number accepted.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 3\nmenu Menu\nitem 1\ntap PROPERTIES\ntype Customer PO Num PO-99999\nmenu Accept\nquit\n");

            Assert.Contains("Customer PO Num | PO-99999", screens[screens.Length - 1]);
        }

        [Fact]
        public void WorkflowBatchListsItsDocuments()
        {
            // Alle via: the workflows, the order workflow's batches, the ORDERS batch's documents.
            var screens = StartTests.Screens("tap Sign in\nitem 0\nitem 0\nitem 0\nquit\n");

            Assert.StartsWith("== WorkflowListActivity", screens[3]);
            Assert.Contains("#0 STDORD ORDER | 766.79", screens[3]);
            Assert.Contains("#0 ORDERS | 766.79", screens[4]);
            Assert.StartsWith("== SalesDocByBatchListActivity \"ORDERS\"", screens[5]);
            Assert.Contains("ORD1002 | 360.40 | DELTA MARINE SERVICES | ORDER", screens[5]);
            Assert.Contains("ORD1001 | 406.39 | ALDEN HARDWARE SUPPLY | ORDER", screens[5]);
        }
    }
}
