using MiveNia.Core.Misc;
using Xunit;

namespace MiveNia.Tests
{
    public class CoreMiscTests
    {
        // OrderEntryUtils keeps the last five deleted documents in a FixedSizeQueue.
        [Fact]
        public void FixedSizeQueueKeepsOnlyTheNewestItems()
        {
            var queue = new FixedSizeQueue<string>(5);
            for (int i = 1; i <= 7; i++)
                queue.Enqueue("DOC" + i);
            Assert.Equal(5, queue.Count);
            Assert.Equal(new[] { "DOC3", "DOC4", "DOC5", "DOC6", "DOC7" }, queue);
        }
    }
}
