/*
 * Checks that SMS flags Arabic text, but not ASCII, as Unicode, and round-trips it through UTF-8
 * bytes.
 */
using Xunit;

namespace BELSANO.Tests
{
    public class TextTests
    {
        [Fact]
        public void TellsUnicodeAndRoundTripsUtf8()
        {
            Assert.False(SMS.IsUniCode("Hi"));
            Assert.True(SMS.IsUniCode("سلام"));
            byte[] bytes = SMS.StrTo_ByteUtf8("سلام");
            // Each of the four Arabic letters takes two bytes in UTF-8, so 8.
            Assert.Equal(8, bytes.Length);
            Assert.Equal("سلام", SMS.ByteUtf8_ToStr(bytes));
        }
    }
}
