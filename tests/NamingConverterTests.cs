/*
 * Checks three NamingConverter lookups against fixed examples: book title from a file code, file
 * code from a title, and commentary code from a root-text code. xUnit builds a new class instance
 * for each test, so each test gets its own converter.
 */
using Xunit;

namespace TipitakaRelationAnalysis.Tests
{
    /// <summary>
    /// The lookups of NamingConverter: title of a file code, code of a title, and commentary of a
    /// root text.
    /// </summary>
    public class NamingConverterTests
    {
        private readonly NamingConverter converter = new NamingConverter();

        [Fact]
        public void GetBookNameFromFile_GivesEachCodeItsOwnTitle()
        {
            // File codes may carry a folder prefix and any letter case, and the .mul, .att and
            // .tik books with the same number each get a different title.
            Assert.Equal("Sīlakkhandhavaggapāḷi", converter.GetBookNameFromFile("canon/s0101m.mul"));
            Assert.Equal("Sīlakkhandhavaggaṭṭhakathā", converter.GetBookNameFromFile("canon/s0101a.att"));
            Assert.Equal("Sīlakkhandhavaggaṭīkā", converter.GetBookNameFromFile("S0101T.TIK"));
            // A file that matches no code comes back lower-cased with its folder kept, not as an
            // error.
            Assert.Equal("canon/notes.txt", converter.GetBookNameFromFile("canon/Notes.txt"));
        }

        [Fact]
        public void GetFileNameFromBook_MapsEachTitleBackToItsCode()
        {
            // Every title must map back to exactly its own code, so codes that differ only in a
            // trailing digit must get different titles.
            string[] codes =
            {
                "s0101m.mul", "s0101a.att", "s0101t.tik", "abh03m5.mul", "abh03m6.mul", "abh03m8.mul", "abh03m9.mul",
                "abh04t.nrf", "e0102n.mul", "e0104n.att", "e0804n.nrf", "e0810n.nrf", "s0104t.nrf",
                "s0105t.nrf", "s0404m4.mul", "s0508a2.att", "s0510m1.mul", "s0510m2.mul", "s0513a2.att",
                "s0513a3.att", "s0513a4.att", "s0513m.mul", "s0514a2.att", "s0514a3.att", "s0514m.mul",
                "s0519t.tik", "vin01t2.tik", "vin02t.tik"
            };

            Assert.All(codes, code => Assert.Equal(code, NamingConverter.GetFileNameFromBook(converter.GetBookNameFromFile(code))));
            // An unknown title is returned lower-cased.
            Assert.Equal("unknown book", NamingConverter.GetFileNameFromBook("Unknown Book"));
        }

        [Fact]
        public void GetMatchingCommentary_GivesTheCommentaryOfARootText()
        {
            // The expected codes are upper-case whatever the input case. M1 maps to a plain A
            // commentary, while s0513m maps to A1.
            Assert.Equal("S0402A.ATT", NamingConverter.GetMatchingCommentary("S0402M1.MUL"));
            Assert.Equal("S0513A1.ATT", NamingConverter.GetMatchingCommentary("canon/s0513m.mul"));
            Assert.Equal("ABH03A.ATT", NamingConverter.GetMatchingCommentary("abh03m10.mul"));
            // A commentary code has no commentary of its own, so the result is the empty string.
            Assert.Equal("", NamingConverter.GetMatchingCommentary("S0402A.ATT"));
        }
    }
}
