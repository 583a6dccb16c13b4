/*
 * Runs the program's menu options end to end by calling its private static methods through
 * reflection, then checks the files they write. Each test gets a new temporary folder holding a
 * canon/ of four small books. The constructor makes that folder current, and Dispose restores the
 * old folder before deleting the new one. The current directory is shared by the whole process, so
 * the assembly attribute stops tests from running in parallel. Option 1's returned list is passed
 * into options 2 and 3.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

// The tests change the current directory, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TipitakaRelationAnalysis.Tests
{
    /// <summary>
    /// Calls each menu option's private methods as Main does, in a fresh working folder holding a
    /// small canon/, and reads the report that the option writes there.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private readonly string previousFolder = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "tra_" + Guid.NewGuid().ToString("N"));

        public ProgramTests()
        {
            // The invariant culture keeps the report text the same on every machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(Path.Combine(folder, "canon"));
            // Each line feeds a later assertion: a ‘‘…’’ direct-speech line, a seyyathāpi…evaṃ
            // simile with a bracketed (sī0) note, and "so dhammaṃ desetīti.", which s0202m
            // repeats.
            WriteBook("s0201m.mul",
                "atha kho bhagavā etadavoca.",
                "so dhammaṃ desetīti.",
                "‘‘evaṃ, bhante’’ti kho te bhikkhū upetvā bhagavato paccassosuṃ.",
                "seyyathāpi, bhikkhave, nadī sandati (sī0) evaṃ hoti so dhammo.",
                "bhagavā bhikkhū āmantesi.");
            WriteBook("s0202m.mul",
                "bhagavā sāvatthiyaṃ viharati.",
                "so dhammaṃ desetīti.",
                "bhagavā ca bhagavā ca bhāsati.",
                "bhikkhave …pe… dutiyaṃ.");
            // This book has a simile too, but option 8 must leave it out.
            WriteBook("abh01m.mul", "seyyathāpi rūpaṃ evaṃ vedanā.");
            WriteBook("s0201a.att", "bhagavāti bhagavā.");
            // The books are written by full path before the folder becomes current. The methods
            // under test then find canon/ and write their reports relative to it.
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previousFolder);
            Directory.Delete(folder, true);
        }

        private void WriteBook(string code, params string[] lines)
        {
            // Lines are joined with CRLF, with a final CRLF, and written as UTF-8 so the Pali
            // diacritics survive.
            File.WriteAllText(Path.Combine(folder, "canon", code), string.Join("\r\n", lines) + "\r\n", Encoding.UTF8);
        }

        private static object Call(string method, params object[] arguments)
        {
            // If the method is renamed or made public, GetMethod returns null and Invoke throws.
            Type program = typeof(NamingConverter).Assembly.GetType("TipitakaRelationAnalysis.Program");
            return program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arguments);
        }

        private static object RunOption1()
        {
            // Option 1 takes two steps: word lists per book, then a merge that writes unique.txt
            // and returns the combined list.
            object results = Call("GetUniqueWordListsWithFrequencyOfOccurenceForEachBook");
            return Call("GenerateCombinedUniqueWordListWithFrequencyOfOccurence", results);
        }

        [Fact]
        public void Option1_CountsEachWordOverAllBooks()
        {
            RunOption1();

            string[] lines = File.ReadAllLines("unique.txt");
            // Counts add up across books: bhagavā appears 2 times in s0201m, 3 in s0202m and 1 in
            // s0201a, which makes 6. The "sī" inside "(sī0)" must not be counted as a word.
            Assert.Contains("6\t\t\tbhagavā", lines);
            Assert.Contains("1\t\t\tetadavoca", lines);
            Assert.DoesNotContain(lines, line => line.EndsWith("\t\t\tsī"));
        }

        [Fact]
        public void Option2_LooksUpTheCommonestWords()
        {
            // The capitalised headword checks that the lookup ignores case.
            File.WriteAllText("dictionary.txt", "Bhagavā\tthe Blessed One\n", Encoding.UTF8);
            object globalUniqueList = RunOption1();

            Call("RunDictionaryLookup", globalUniqueList);

            string report = File.ReadAllText("unique_meaning.txt");
            Assert.Contains("<b>bhagavā</b>", report);
            Assert.Contains("> the Blessed One </td>", report);
            Assert.Contains("atha kho bhagavā etadavoca.<br />", report);
        }

        [Fact]
        public void Option2_WithoutWordList_AsksForOption1()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The null is wrapped in an array. A bare null would make the params array itself
                // null, and Invoke would then get no argument.
                Call("RunDictionaryLookup", new object[] { null });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("No word list available - please run option 1 first", output.ToString());
            Assert.False(File.Exists("unique_meaning.txt"));
        }

        [Fact]
        public void Option3_ScoresPassagesOfThreeSentences()
        {
            object globalUniqueList = RunOption1();

            Call("WeighPassagesByCoreVocabularyDensity", globalUniqueList);

            string report = File.ReadAllText("sentences.txt");
            Assert.Contains("atha kho bhagavā etadavoca", report);
            Assert.Contains("bhagavato paccassosuṃ (Mūlapaṇṇāsapāḷi)", report);
        }

        [Fact]
        public void Option4_ComparesWordsEndingInO()
        {
            Call("SemanticRelationshipAnalysis", Call("GetUniqueWordListsForEachBook"));

            string report = File.ReadAllText("report.txt");
            Assert.Contains("\t\t\t25\t\twords of Mūlapaṇṇāsapāḷi_s0201m.mul\t\t\tmatching Majjhimapaṇṇāsapāḷi_s0202m.mul", report);
            Assert.Contains("matching Mūlapaṇṇāsa-aṭṭhakathā_s0201a.att", report);
        }

        [Fact]
        public void Option5_ComparesSentences()
        {
            Call("SemanticRelationshipAnalysis", Call("GetUniqueSentenceListsForEachBook"));

            string report = File.ReadAllText("report.txt");
            Assert.Contains("\t\t\t50\t\twords of Majjhimapaṇṇāsapāḷi_s0202m.mul\t\t\tmatching Mūlapaṇṇāsapāḷi_s0201m.mul", report);
            Assert.Contains("matching Mūlapaṇṇāsa-aṭṭhakathā_s0201a.att", report);
        }

        [Fact]
        public void WithoutCanon_OptionsStopAfterTheFailedImport()
        {
            // With canon/ gone, every import fails. Each option must then return without writing
            // any file, so the folder stays empty.
            Directory.Delete("canon", true);

            Call("WeighPassagesByCoreVocabularyDensity", RunOption1());
            Call("SemanticRelationshipAnalysis", Call("GetUniqueWordListsForEachBook"));
            Call("SemanticRelationshipAnalysis", Call("GetUniqueSentenceListsForEachBook"));

            Assert.Empty(Directory.GetFiles("."));
        }

        [Fact]
        public void Option6_ListsAtomicSentences()
        {
            Call("CreateListOfParticularSentences");

            // Both books' copies are kept and the final full stop is dropped.
            Assert.Equal(new[] { "so dhammaṃ desetīti", "so dhammaṃ desetīti" }, File.ReadAllLines("sentences_2size_atomic.txt"));
        }

        [Fact]
        public void Option7_ListsDirectSpeech()
        {
            Call("CreateListOfParticularSentencesDirectSpeech");

            // The comma and the full stop are removed, but the ‘‘ ’’ quotes stay.
            Assert.Equal(new[] { "‘‘evaṃ bhante’’ti kho te bhikkhū upetvā bhagavato paccassosuṃ" }, File.ReadAllLines("sentences_directspeech.txt"));
        }

        [Fact]
        public void Option8_ListsSimilesOfTheSuttaBooks()
        {
            Call("CreateListOfParticularSentencesSimiles");

            // The removed "(sī0)" leaves two spaces, and the abh01m simile is absent.
            Assert.Equal(new[] { "seyyathāpi bhikkhave nadī sandati  evaṃ hoti so dhammo" }, File.ReadAllLines("sentences_similes.txt"));
        }
    }
}
