/*
 * Drives the runtime's Read and Readln over a StringReader put in Console.In. The constructor
 * starts the modules so CurrentIO exists, and Dispose restores the saved reader after each test.
 */
using System;
using System.IO;
using Xunit;
using static PABCSystem.PABCSystem;

namespace Practice4.Tests
{
    [Collection("Console")]
    public class PABCSystemTests : IDisposable
    {
        private readonly TextReader oldIn = Console.In;

        public PABCSystemTests()
        {
            Practice4.EnsureInitialized();
        }

        public void Dispose()
        {
            Console.SetIn(oldIn);
        }

        [Fact]
        public void AStringReadKeepsItsSpacesAndLeavesTheLineEndForReadln()
        {
            // The first Read keeps the spaces and stops at '\r'. The second sees that '\r' at once
            // and yields "". Readln takes the '\r', and the next peek drops the '\n'.
            Console.SetIn(new StringReader("  Lada  Vesta \r\nKia\n"));
            string first = null, second = null;

            Read(ref first);
            Read(ref second);
            Assert.Equal("  Lada  Vesta ", first);
            Assert.Equal("", second);

            Readln();
            Read(ref second);
            Assert.Equal("Kia", second);
        }

        [Fact]
        public void NumbersAreReadAcrossSpacesAndLineEndsAndReadlnDropsTheRestOfTheLine()
        {
            // Traced: 12 after one space, -7 after two line ends and spaces, then 8. Readln drops
            // " 9" and its line end, leaving 42.
            Console.SetIn(new StringReader(" 12\n\n  -7 8 9\n42\n"));
            int a = 0, b = 0, c = 0, d = 0;

            Read(ref a);
            Read(ref b);
            Read(ref c);
            Readln();
            Read(ref d);
            Assert.Equal(new[] { 12, -7, 8, 42 }, new[] { a, b, c, d });
        }

        [Fact]
        public void FormatValuePadsTheTextToTheWidth()
        {
            Assert.Equal("   42", FormatValue(42, 5));
            Assert.Equal("  хорошая", FormatValue("хорошая", 9));
        }
    }
}
