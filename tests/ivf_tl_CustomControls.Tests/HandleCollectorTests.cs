/*
 * Checks how HandleCollector counts handles, when Add forces a garbage collection and how the
 * threshold grows.
 */
using System;
using ivf_tl_CustomControls;
using Xunit;

namespace ivf_tl_CustomControls.Tests
{
    public class HandleCollectorTests
    {
        // True when the call ran a full garbage collection.
        private static bool Collects(Action action)
        {
            // GC.Collect() with no argument collects every generation, so the generation-2 count
            // rises when it runs.
            int before = GC.CollectionCount(2);
            action();
            return GC.CollectionCount(2) != before;
        }

        [Fact]
        public void CollectsPastTheThresholdAndRaisesItUpToTheMaximum()
        {
            // Threshold 1, maximum 2: count 1 fits; count 2 collects and raises it to min(2, 1 +
            // 1) = 2; count 3 collects again.
            int id = HandleCollector.RegisterType("Test", 1, 2);
            Assert.False(Collects(() => HandleCollector.Add(id)));
            Assert.True(Collects(() => HandleCollector.Add(id)));
            // The threshold is now 2, its maximum.
            Assert.True(Collects(() => HandleCollector.Add(id)));

            // The count stops at zero however often a handle is removed.
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(new IntPtr(7), HandleCollector.Remove(new IntPtr(7), id));
            }
            // The removes took the count from 3 to 0; counts 1 and 2 fit the threshold of 2, count
            // 3 passes it.
            Assert.False(Collects(() => HandleCollector.Add(id)));
            Assert.False(Collects(() => HandleCollector.Add(id)));
            Assert.True(Collects(() => HandleCollector.Add(id)));
        }

        [Fact]
        public void InitialThresholdAboveTheMaximumIsKept()
        {
            // As CommonHandles registers HDC: (100, 2).
            int id = HandleCollector.RegisterType("Test", 3, 1);
            // Threshold 3 over maximum 1: counts 1 to 3 fit, 4 and 5 collect, and 3 is never
            // raised; three removes leave 2, so the next count, 3, fits.
            for (int i = 0; i < 3; i++)
            {
                Assert.False(Collects(() => HandleCollector.Add(id)));
            }
            Assert.True(Collects(() => HandleCollector.Add(id)));
            Assert.True(Collects(() => HandleCollector.Add(id)));
            for (int i = 0; i < 3; i++)
            {
                HandleCollector.Remove(id);
            }
            Assert.False(Collects(() => HandleCollector.Add(id)));
        }
    }
}
