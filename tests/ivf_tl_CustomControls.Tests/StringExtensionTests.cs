/*
 * Checks the string Value conversions: text that parses gives the number, otherwise the generic
 * form gives default(T), 0 for int, and the Type form null.
 */
using System;
using ivf_tl_CustomControls;
using Xunit;

namespace ivf_tl_CustomControls.Tests
{
    public class StringExtensionTests
    {
        [Fact]
        public void GenericValueConvertsOrGivesDefault()
        {
            Assert.Equal(42, "42".Value<int>());
            Assert.Equal(0, "abc".Value<int>());
        }

        [Fact]
        public void TypedValueConvertsOrGivesNull()
        {
            Assert.Equal(42, "42".Value(typeof(int)));
            Assert.Null("abc".Value(typeof(int)));
        }
    }
}
