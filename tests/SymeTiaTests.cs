/*
 * Checks that a symeTia initialised with a key encodes an ANSI text into a different string and
 * decodes it back unchanged.
 */
using Xunit;

namespace Tests
{
    public class SymeTiaTests
    {
        [Fact]
        public void EncodedTextDiffersAndDecodesBack()
        {
            var code = new symeTia.symeTia();
            code.InitAnsi("9221-P001");
            string encoded = code.EncrAnsi("Master 1234");
            Assert.NotEqual("Master 1234", encoded);
            Assert.Equal("Master 1234", code.DecrAnsi(encoded));
        }
    }
}
