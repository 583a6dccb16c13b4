/*
 * Runs a console menu over the Pali book files in the "canon" folder under the current directory
 * and writes plain-text or HTML reports back into that directory. Each report reads whole files,
 * strips tags, cleans the text, splits it into words or dot-separated sentences, then counts,
 * compares or filters them before Store writes the lines out. The only state shared between menu
 * choices is the word-frequency list held in Main. Options 1 and 3 build that list, and option 2
 * needs it. Each report catches its own exceptions and prints a message instead of stopping the
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace TipitakaRelationAnalysis
{
    class Program
    {
        /// <summary>
        /// Runs until the process is ended, since no menu choice leaves the loop.
        /// </summary>
        static void Main(string[] args)
        {
			// Stays null until option 1 or 3 finishes, and becomes null again if the file loading
			// fails, so option 2 only works after one of those has succeeded in the same session.
			Dictionary<string, int> globalUniqueList = null;

			while (true) {
            
			Console.Clear();
			Console.WriteLine("Pali Text Reader - Toolbox");
			Console.WriteLine("========================================");
			Console.WriteLine("");
			Console.WriteLine("[1] Generate Combined Unique WordList With FrequencyOfOccurence");
			Console.WriteLine("[2] Create automatic translation of the most frequent vocabulary");
			Console.WriteLine("[3] Find passage containing most dense occurance of top 1000 words");
			Console.WriteLine("[4] Create a report on the semantic relationships (all Pali texts)");
			Console.WriteLine("[5] Create a report on the semantic relationships based on TM");
			Console.WriteLine("[6] Create list of atomic sentences drawn from the Tipitaka");
			Console.WriteLine("[7] Create list of direct speech sentences drawn from the Tipitaka");
			Console.WriteLine("[8] Create list of simile passages drawn from the Tipitaka");
			Console.WriteLine("");
			Console.WriteLine("Options (pls select a number and hit enter)");

				// ReadKey echoes the key. The confirmation read inside each option then replaces
				// res, so any key other than 0 starts the chosen report.
				ConsoleKeyInfo res = Console.ReadKey();

				if (res.Key == ConsoleKey.D1)
				{
					Console.Clear();

					Console.WriteLine("1 - Generate Combined Unique WordList With FrequencyOfOccurence");
					Console.WriteLine("=================================================================");
					Console.WriteLine("These methods analyze the most frequent words occuring in certain parts");
					Console.WriteLine("of the Tipitaka. ");
					Console.WriteLine("The unique lists of each individual book thus measured are then");
					Console.WriteLine("combined into one global list which we output to a tab delimited file.");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");

					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					// This loader reads every file in canon with no name filter. The combining
					// step then sums the per-book counts and writes unique.txt.
					var results = GetUniqueWordListsWithFrequencyOfOccurenceForEachBook ();
					globalUniqueList = GenerateCombinedUniqueWordListWithFrequencyOfOccurence (results);
				} 
				if (res.Key == ConsoleKey.D2)
				{
					Console.Clear();
					Console.WriteLine("2 - Create automatic translation of the most frequent vocabulary");
					Console.WriteLine("and dump results into file");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");

					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					// Prints a hint and returns when no word list has been built yet.
					RunDictionaryLookup(globalUniqueList);

				}
				if (res.Key == ConsoleKey.D3)
				{
					Console.Clear();

					Console.WriteLine("3 - Find passage which contain the most dense occurance of top 1000 Pali words");
					Console.WriteLine("Using the global unique word list we go back through a set of books");
					Console.WriteLine("in this example to find and locate those passage which");
					Console.WriteLine("contain the most dense occurance of top 1000 Pali words. These");
					Console.WriteLine("passages would be ideal for beginner's of Pali to study");
					Console.WriteLine("As they would learn and see the core body of Pali vocabulary in use.");
					Console.WriteLine("");
					Console.WriteLine("There are three parameters with which we can influence the result:");
					Console.WriteLine("");
					Console.WriteLine("1.Length of GlobalUniqueWortList (default: cutoff after 1000 most frequent ones)");
					Console.WriteLine("2.Percentage of Match between words in sentence and GlobalUniqueList (default: 80%)");
					Console.WriteLine("3.Number of sentences to form a unit (default: 1, but we could also compare an entire passage");
					Console.WriteLine("  against the unique list and see how many matches we get.");
					Console.WriteLine("");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");
					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					// Option 3 rebuilds the list itself, so it does not depend on an earlier run
					// of option 1.
					var results = GetUniqueWordListsWithFrequencyOfOccurenceForEachBook();
					globalUniqueList = GenerateCombinedUniqueWordListWithFrequencyOfOccurence(results);

					WeighPassagesByCoreVocabularyDensity(globalUniqueList);
				}
				if (res.Key == ConsoleKey.D4)
				{
					Console.Clear();

					Console.WriteLine("4 - Create a report on the semantic relationships between all Pali texts");
					Console.WriteLine("This is achieved by comparing nominative sg. a declension ending words between all combinations of texts against each other");
					Console.WriteLine("..crude but interesting ;-) ");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");
					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					// These per-book lists hold only distinct tokens ending in o, so the
					// comparison is over those forms alone.
					var results = GetUniqueWordListsForEachBook ();
					SemanticRelationshipAnalysis (books: results);
				}
				if (res.Key == ConsoleKey.D5)
				{
					Console.Clear();

					Console.WriteLine("5 - Create a report on the semantic relationships between");
					Console.WriteLine("texts in the tipitaka and postcanonical books based on similarity or match of sentences");
					Console.WriteLine("used to create TM snippets...");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");
					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					// These lists hold distinct whole sentences, so only sentences that match
					// exactly count as shared.
					var results = GetUniqueSentenceListsForEachBook();
					SemanticRelationshipAnalysis(books: results);
				}
				if (res.Key == ConsoleKey.D6)
				{
					Console.Clear();

					Console.WriteLine("6 - Create list of atomic sentences drawn from the Tipitaka");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");
					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					CreateListOfParticularSentences();
				}
				if (res.Key == ConsoleKey.D7)
				{
					Console.Clear();

					Console.WriteLine("7 - Create list of direct speech sentences drawn from the Tipitaka");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");
					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					CreateListOfParticularSentencesDirectSpeech();
				}
				if (res.Key == ConsoleKey.D8)
				{
					Console.Clear();

					Console.WriteLine("8 - Create list of simile passages drawn from the Tipitaka");
					Console.WriteLine("");
					Console.WriteLine("Hit ENTER to start - 0 to go back");
					res = Console.ReadKey();

					if (res.Key == ConsoleKey.D0) { continue; }

					CreateListOfParticularSentencesSimiles();
				}
			}
        }

		/// <summary>
		/// Takes the 1100 most frequent words and looks each one up with DictionaryLookup.Search.
		/// It prints a tab-separated count, word and definition for each word, and writes one HTML
		/// table per word to unique_meaning.txt.
		/// </summary>
		private static void RunDictionaryLookup(Dictionary<string, int> globalUniqueList)
		{
			if (globalUniqueList == null)
			{
				Console.WriteLine("No word list available - please run option 1 first");
				return;
			}

			//sub-reduce
			Dictionary<string, int> subGlobalUniqueList = new Dictionary<string, int>();

			// Sorted by count, highest first. The loop copies entries until 1100 have been taken,
			// so a shorter list is copied whole.
			var myList = from entry in globalUniqueList orderby entry.Value descending select entry;
				int counter = 0;
				foreach (var bla in myList)
				{
					subGlobalUniqueList.Add(bla.Key, bla.Value);
					counter++;
					if (counter >= 1100)
					{
						break;
					}
				}

			List<string> results = new List<string>();
			NamingConverter converter = new NamingConverter();

			try
			{
				int cnt = 0;

				// One lookup instance serves every search in the loop.
				var db = new DictionaryLookup();
				foreach (var keyValuePair in subGlobalUniqueList)
				{
					cnt++;
					string txt = "";
					string search = db.Search(keyValuePair.Key);


					txt = keyValuePair.Value + "\t\t" + keyValuePair.Key + "\t\t" + search;
					// The table always shows n as part of speech. The example cell holds up to two
					// corpus sentences of at most eight space-separated pieces each.
					string content = "<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\"> <tr>" +
						" <td valign=\"bottom\" style=\"text-align: right;font-size: x-large;\"><b>" + keyValuePair.Key + "</b></td>" +
						" <td align=\"left\" valign=\"bottom\"> &nbsp; </td>" +
						" </tr> <tr> <td align=\"right\" valign=\"middle\"> &nbsp; </td> <td align=\"left\" valign=\"bottom\"> &nbsp;" +
						" </td> </tr> <tr> <td align=\"right\" valign=\"middle\"> <b>Occurences:</b>&nbsp;&nbsp; </td> " +
						" <td align=\"left\" valign=\"bottom\"> " + keyValuePair.Value + " </td> </tr> <tr>" +
						" <td align=\"right\" nowrap=\"nowrap\" valign=\"middle\"> <b>Part of Speech:</b>&nbsp;&nbsp; </td>" +
						" <td align=\"left\" valign=\"bottom\"> <i>n</i> </td> </tr> <tr> <td align=\"right\" valign=\"top\">" +
						" <b>Definition:</b>&nbsp;&nbsp; </td> <td align=\"left\" valign=\"top\"> " + search +
						" </td> </tr> <tr> <td align=\"right\" valign=\"top\"> <b>Example:</b>&nbsp;&nbsp; </td> <td align=\"left\" valign=\"top\">" +
						" " + GetExampleSentencesForVocabulary(keyValuePair.Key, 8, 2) + " </td>" +
						" </tr> <tr><td align=\"right\" valign=\"top\"> &nbsp;</td> <td align=\"left\" valign=\"top\"> &nbsp;</td> </tr></table>";

					Console.WriteLine("");

					Console.WriteLine(cnt + " " + txt);

					results.Add(content);
				}

				// The file is written only after every word is done, so an exception during any
				// lookup leaves no output file and prints the catch message instead.
				Store(results, "unique_meaning");
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to import books: " + ex.Message);
			}
		}

        /// <summary>
        /// Scans the canon files in directory order and collects distinct sentences containing the
        /// word, stopping once amountOfSamples have been found. Every call reads the files again,
        /// so the 1100-word lookup rereads the corpus once per word.
        /// </summary>
        private static string GetExampleSentencesForVocabulary(string word, int numberOfWordsInSampleSentence, int amountOfSamples)
        {
            NamingConverter converter = new NamingConverter ();

            try
            {
                List<string> results = new List<string>();

                string sWebRootFolder = Directory.GetCurrentDirectory();
                var files = Directory.GetFiles(sWebRootFolder + "/canon");

                int cnt = 0;

                foreach (string file in files)
                {

                    string fileName = Path.GetFileName(file);

					// Only files whose names contain mul and start with s are searched. The
					// passage weighting and the three sentence lists use the same filter.
					if (!fileName.Contains("mul") || !fileName.StartsWith("s")) { continue; }

                    cnt++;

                    string bookName = converter.GetBookNameFromFile(file);
                    string filePure = Path.GetFileName(file);
                    if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

                    string finalName = bookName + "_" + filePure;

                    StreamReader reader = new StreamReader(file, Encoding.UTF8);
                    var contents = reader.ReadToEnd();
                    reader.Close();

                    // Tags are removed first, then the dot-keeping cleanup lets the text be split
                    // into sentences. CleanupSentences lowercases them, which matches the
                    // lowercased words of the global list.
                    var stripped = StripHTML(contents);

                    stripped = CleanupTextSkipDot(stripped);

                    var sentences = stripped.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    sentences = CleanupSentences(sentences);

                    string sentence = "";

                    foreach (var s in sentences)
                    {
                        sentence = s;

                        if (string.IsNullOrEmpty(sentence)) sentence = s;

                        // The word needs a space on both sides, so an occurrence as the last word
                        // before a dot is not found. The first word usually follows the space left
                        // after the previous dot.
                        if (!sentence.Contains(" " + word + " ")) continue;

                        // Splitting on single spaces keeps empty pieces, so a leading space counts
                        // toward the limit: " evaṃ me sutaṃ" gives 4 pieces.
                        var bits = sentence.Split(' ');

                        if (bits.Length > numberOfWordsInSampleSentence)
                        {
                            continue; //probably consists of half an english translation or something
                        }

                        if (!results.Contains(sentence)) results.Add(sentence);

                        if (results.Count >= amountOfSamples)
                        {
                            break;
                        }

                        sentence = "";
                    }

                    if (results.Count >= amountOfSamples)
                    {
                        break;
                    }
                }


                string samples = "";

                foreach (var s in results)
                {
                    // Each sample gets back the dot lost in the split, followed by an HTML line
                    // break.
                    samples += s + ".<br />";
                }

                return samples;

            }
            catch (Exception ex)
            {
                // On any error the message is printed and the example cell gets an empty string.
                Console.WriteLine("Failed to import books: " + ex.Message);
				return "";
            }
        }

		/// <summary>
		/// Scores groups of three consecutive sentences by the share of their words that are among
		/// the 1000 most frequent words. Groups above 50 percent are printed and written, with
		/// their book name, to sentences.txt.
		/// </summary>
		private static void WeighPassagesByCoreVocabularyDensity (Dictionary<string, int> globalUniqueList)
		{
			if (globalUniqueList == null) return;

			//sub-reduce
			Dictionary<string, int> subGlobalUniqueList = new Dictionary<string, int>();

			// Same top-N cut as the dictionary lookup, but at 1000 entries.
			var myList = from entry in globalUniqueList orderby entry.Value descending select entry;
			int counter = 0;
			foreach (var bla in myList)
			{
				subGlobalUniqueList.Add(bla.Key, bla.Value);
				counter++;
				if (counter >= 1000)
				{
					break;
				}
			}

			NamingConverter converter = new NamingConverter();

			try
			{
				List<string> results = new List<string>();
				Dictionary<string, double> weighting = new Dictionary<string, double>();

				string sWebRootFolder = Directory.GetCurrentDirectory();
				var files = Directory.GetFiles(sWebRootFolder + "/canon");

				int cnt = 0;

				foreach (string file in files)
				{
					string fileName = Path.GetFileName(file);

					if (!fileName.Contains("mul") || !fileName.StartsWith("s")) { continue; }

					cnt++;

					string bookName = converter.GetBookNameFromFile(file);
					string filePure = Path.GetFileName(file);
					if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

					string finalName = bookName + "_" + filePure;

					Console.WriteLine(cnt + ". Now analyzing: " + bookName);

					StreamReader reader = new StreamReader(file, Encoding.UTF8);
					var contents = reader.ReadToEnd();
					reader.Close();

					var stripped = StripHTML(contents);

					stripped = CleanupTextSkipDot(stripped);

					var sentences = stripped.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
					sentences = CleanupSentences(sentences);

					string sentence = "";
					// The counter and the buffer are declared per file, so one or two sentences
					// left at the end of a file never form a group and are dropped.
					int passage = 0;
					string cumulativeSentence = "";
					var limitOfSentences = 3;

					foreach (var s in sentences)
					{
						passage++;

						// With a limit of 3, sentences 1 and 2 are appended; the third is appended
						// too, then the group is scored and the counter reset.
						if (passage % limitOfSentences != 0)
						{
							cumulativeSentence += " " + s;

						} else
						{
							passage = 0;

							cumulativeSentence += " " + s;
														
							// Splitting on spaces keeps empty pieces from leading spaces.
							// CleanupWords lowercases and drops pieces with brackets, and the
							// empty pieces stay in Count without ever matching.
							var sequenceOf12Sentences = cumulativeSentence.Split(' ');

							sequenceOf12Sentences = CleanupWords(sequenceOf12Sentences);

							if (sequenceOf12Sentences == null)
							{
								continue; //probably consists of half an english translation or something
							}

							if (!(sequenceOf12Sentences.Length > 0))
							{
								continue;
							}
							double Count = sequenceOf12Sentences.Length;
							double Match = 0;

							foreach (var word in sequenceOf12Sentences)
							{
								if (subGlobalUniqueList.ContainsKey(word)) Match++;
							}


							// This is the match percentage: 18 matches in 30 pieces gives 18 / 0.3
							// = 60, which passes the test below.
							var percMatch = Math.Round( Match / (Count / 100), 2);

							// The threshold here is 50 percent, not the 80 percent named in the
							// menu text.
							if (percMatch > 50)
							{
								sentence = "Percentage:\t" + percMatch + "\t\t" + cumulativeSentence + " (" + bookName + ")";

								Console.WriteLine(sentence);
								results.Add(sentence);
							}

							if (!weighting.ContainsKey(cumulativeSentence))
								weighting.Add(cumulativeSentence, percMatch);

							cumulativeSentence = "";
						}
					}

					// results grows across files and Store overwrites sentences.txt each time, so
					// after each book the file holds every passage found so far.
					Store(results, "sentences");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to import books: " + ex.Message);
			}
		}


        /// <summary>
        /// Merges the per-book word lists: each book that has a word adds its count there.
        /// </summary>
        private static Dictionary<string, int> GenerateCombinedUniqueWordListWithFrequencyOfOccurence(Dictionary<string, Dictionary<string, int>> books)
        {
            // A failed load gives null books, and null is passed on, so Main's list becomes null.
            if (books == null) return null;

            Dictionary<string, int> combinedUniqueWordListWithFrequencyOfOccurence = new Dictionary<string, int>();

            string sentence = "";
            List<string> results = new List<string>();

            foreach (var book in books)
            {
                Dictionary<string, int> sentences = book.Value;
                foreach (var item in sentences)
                {

                    // A word counted 3 times in one book and 5 times in another ends with a
                    // combined count of 8.
                    if (!combinedUniqueWordListWithFrequencyOfOccurence.ContainsKey(item.Key))
                    {
						combinedUniqueWordListWithFrequencyOfOccurence.Add(item.Key, item.Value);
						
					}
					else
					{
						//entry does already exist - add the frequency in the current book
						int value = Convert.ToInt32( combinedUniqueWordListWithFrequencyOfOccurence[item.Key]);

						value = value + item.Value;
						combinedUniqueWordListWithFrequencyOfOccurence[item.Key] = value;
					}
                }
            }

            // Prints and stores the count and word for each entry, unsorted, to unique.txt.
            foreach (var book in combinedUniqueWordListWithFrequencyOfOccurence)
            {
                sentence = book.Value + "\t\t\t" + book.Key;
                Console.WriteLine(sentence);
                results.Add(sentence);
            }

            Store(results, "unique");

            return combinedUniqueWordListWithFrequencyOfOccurence;
        }



        /// <summary>
        /// Compares each book's list with every book's list, itself included, and reports what
        /// percentage of the first book's entries also appear in the second.
        /// </summary>
        private static void SemanticRelationshipAnalysis(Dictionary<string, List<string>> books)
        {
            if (books == null) return;

            Console.WriteLine("");
            Console.WriteLine("Now compare each book against each other book and calculate percentage of similarity");
            Console.WriteLine("====================================================");
            Console.WriteLine("");

            List<string> results = new List<string>();
            string sentence = "";
            int cnt = 0;
            
            foreach (var book in books)
            {
                foreach (var innerBook in books)
                {
                    cnt++;

                    var sentences1 = book.Value; //e.g. the sentences of Dhammapada
                    var sentences2 = innerBook.Value; //e.g. the sentences of Sutta Nipata

                    // The lists hold distinct entries, so each entry of the first list matches at
                    // most once, and a book against itself gives 100. An empty first list gives
                    // 0/0, which is NaN for doubles.
                    double Count = sentences1.Count;
                    double Match = 0;

                    foreach (var sentence1 in sentences1)
                    {
                        foreach (var sentence2 in sentences2)
                        {
                            if (sentence1 == sentence2)
                            {
                                Match++;
                            }
                        }
                    }

                    var percMatch = Match / (Count / 100);

                    percMatch = Math.Round(percMatch, 2);

                    // The total in the progress label is fixed text, not computed from the number
                    // of books.
                    sentence = "(" + cnt + ". of 48400)" +                         
                        "\t\t\t" + percMatch + "\t\twords of " + book.Key.ToString() + 
						                   
                        "\t\t\tmatching " + innerBook.Key.ToString();

                    Console.WriteLine(sentence);

                    results.Add(sentence);

                    // report.txt is rewritten after every pair with all lines so far, so an
                    // interrupted run still leaves a partial report.
                    Store(results);
                }
            }
        }

        /// <summary>
        /// Builds, for each book, the distinct words whose lowercase form ends in o. Each list is
        /// keyed by book name plus file name, and an exception while reading any file discards all
        /// books and returns null.
        /// </summary>
        private static Dictionary<string, List<string>> GetUniqueWordListsForEachBook()
        {
			var result = new Dictionary<string, List<string>>();

			NamingConverter converter = new NamingConverter ();

            try
            {
                string sWebRootFolder = Directory.GetCurrentDirectory();
                var files = Directory.GetFiles(sWebRootFolder + "/canon");

                int cnt = 0;

                foreach (string file in files)
                {
                    string fileName = Path.GetFileName(file);

                    // The test is on the file name, and "&&" skips a file only when it fails both
                    // tests, which is not the same filter as the "||" test used elsewhere.
                    if (!fileName.EndsWith("mul") && !fileName.StartsWith("s")) { continue; }

                    List<string> uniqueSentenceList = new List<string>();

                    cnt++;

                    StreamReader reader = new StreamReader(file, Encoding.UTF8);
                    var contents = reader.ReadToEnd();
                    reader.Close();

                    var stripped = StripHTML(contents);

                    // This cleanup removes dots as well, and words are split on spaces only, so
                    // characters it leaves, such as colons, stay attached to words.
                    stripped = CleanupText(stripped);

                    var words = stripped.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var word in words)
                    {

                        // The test uses the lowercase form but the word is stored as found, so
                        // forms that differ only in case are kept as separate entries.
                        if (word.ToLower().EndsWith("o"))
                        {
                            // List.Contains is a linear scan, so building a long list takes time
                            // roughly proportional to its square.
                            if (!uniqueSentenceList.Contains(word))
                            {
                                uniqueSentenceList.Add(word);
                            }
                        }
                    }


                    string bookName = converter.GetBookNameFromFile(file);
                    string filePure = Path.GetFileName(file);
                    if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

                    string finalName = bookName + "_" + filePure;

                    result.Add(finalName, uniqueSentenceList);
                    Console.WriteLine(cnt + ". Added: " + bookName + " - word count: " + uniqueSentenceList.Count);
                }

                return result;
				
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to import books: " + ex.Message);
				return null;
            }
        }

		/// <summary>
		/// Builds, for each book, the distinct lowercased sentences left after cleanup, in
		/// first-seen order. An exception while reading any file discards all books and returns
		/// null.
		/// </summary>
		private static Dictionary<string, List<string>> GetUniqueSentenceListsForEachBook()
		{
			Console.WriteLine("GetUniqueSentenceListsForEachBook");

			var result = new Dictionary<string, List<string>>();

			NamingConverter converter = new NamingConverter ();

			try
			{
				string sWebRootFolder = Directory.GetCurrentDirectory();
				var files = Directory.GetFiles(sWebRootFolder + "/canon");

				int cnt = 0;

				foreach (string file in files)
				{
					string fileName = Path.GetFileName(file);

					// Same "&&" test on the file name as the word-list loader, so this filter
					// differs from the one used by the sentence reports.
					if (!fileName.Contains("mul") && !fileName.StartsWith("s")) { continue; }

					List<string> uniqueSentenceList = new List<string>();

					cnt++;

					StreamReader reader = new StreamReader(file, Encoding.UTF8);
					var contents = reader.ReadToEnd();
					reader.Close();

					var stripped = StripHTML(contents);

					stripped = CleanupTextSkipDot(stripped);

					var sentences = stripped.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
					sentences = CleanupSentences(sentences);

					foreach (var sentence in sentences)
					{
						if (!uniqueSentenceList.Contains(sentence))
						{
							uniqueSentenceList.Add(sentence);
						}
					}

					string bookName = converter.GetBookNameFromFile(file);
					string filePure = Path.GetFileName(file);
					if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

					string finalName = bookName + "_" + filePure;

					result.Add(finalName, uniqueSentenceList);
					Console.WriteLine(cnt + ". Added: " + bookName + " - sentence count: " + uniqueSentenceList.Count);
				}

				return result;

			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to import books: " + ex.Message);
				return null;
			}
		}

		/// <summary>
		/// Counts every token for every file in canon, with no name filter, and keys the results
		/// like the other loaders. It returns null if any file fails.
		/// </summary>
		private static Dictionary<string, Dictionary<string, int>> GetUniqueWordListsWithFrequencyOfOccurenceForEachBook()
        {
			var result = new Dictionary<string, Dictionary<string, int>>();
			NamingConverter converter = new NamingConverter();

            try
            {
                string sWebRootFolder = Directory.GetCurrentDirectory();
                Console.WriteLine("Looking for Pali files at: " + sWebRootFolder + "/canon");
                var files = Directory.GetFiles(sWebRootFolder + "/canon");

                int cnt = 0;

                foreach (string file in files)
                {


                    string filename = Path.GetFileName(file);


                    Dictionary<string, int> wordfrequency = new Dictionary<string, int>();



                    cnt++;

                    StreamReader reader = new StreamReader(file, Encoding.UTF8);
                    var contents = reader.ReadToEnd();
                    reader.Close();

                    var stripped = StripHTML(contents);

                    stripped = CleanupText(stripped);

                    // tokenizeString splits on punctuation and spaces and drops empty pieces.
                    // CleanupWords then lowercases, so counts for Evaṃ and evaṃ merge.
                    var words = tokenizeString(stripped);

                    words = CleanupWords(words);

                    foreach (var item in words)
                    {

                        // The first sighting stores 1 and each later one adds 1, so a token seen 4
                        // times ends at 4.
                        if (!wordfrequency.ContainsKey(item))
                        {
                            wordfrequency.Add(item, 1);
                        }
                        else
                        {
                            //entry does already exist
                            //bump
                            int count = Convert.ToInt32( wordfrequency[item]);
                            count++;
                            wordfrequency[item] = count;
                        }
                    }



                    string bookName = converter.GetBookNameFromFile(file);
                    string filePure = Path.GetFileName(file);
                    if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

                    string finalName = bookName + "_" + filePure;

                    result.Add(finalName, wordfrequency);
                    Console.WriteLine(cnt + ". Added: " + bookName + " - word count: " + wordfrequency.Count);
                }

                return result;

            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to import books: " + ex.Message);
				return null;
            }
        }

		/// <summary>
		/// Lists sentences of exactly three space-separated words ending in o, ṃ and ti, such as
		/// "so evaṃ vadeti", and writes them to sentences_2size_atomic.txt.
		/// </summary>
		private static void CreateListOfParticularSentences()
		{
			Dictionary<string, int> globalUniqueList = new Dictionary<string, int>();
			NamingConverter converter = new NamingConverter();

			try
			{
				List<string> results = new List<string>();
				Dictionary<string, double> weighting = new Dictionary<string, double>();

				string sWebRootFolder = Directory.GetCurrentDirectory();
				var files = Directory.GetFiles(sWebRootFolder + "/canon");

				int cnt = 0;

				foreach (string file in files)
				{
					string fileName = Path.GetFileName(file);

					if (!fileName.Contains("mul") || !fileName.StartsWith("s")) { continue; }

					cnt++;

					string bookName = converter.GetBookNameFromFile(file);
					string filePure = Path.GetFileName(file);
					if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

					string finalName = bookName + "_" + filePure;

					Console.WriteLine(cnt + ". Now analyzing: " + bookName);

					StreamReader reader = new StreamReader(file, Encoding.UTF8);
					var contents = reader.ReadToEnd();
					reader.Close();

					var stripped = StripHTML(contents);

					stripped = CleanupTextSkipDot(stripped);

					var sentences = stripped.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
					sentences = CleanupSentences(sentences);

					string sentence = "";
					int passage = 0;
					string cumulativeSentence = "";
					var limitOfSentences = 1;

					foreach (var s in sentences)
					{
						// Trim removes the space left after the previous dot, which would
						// otherwise become an empty first piece.
						cumulativeSentence = s.Trim();
						if (string.IsNullOrEmpty(cumulativeSentence)) cumulativeSentence = s;

						var sequenceOf12Sentences = cumulativeSentence.Split(' ');

						// A double space between words adds an empty piece, and the sentence then
						// fails this count.
						if (sequenceOf12Sentences.Length != 3)
						{
							continue;
						}

						if (string.IsNullOrEmpty(cumulativeSentence.Trim())) continue;
						if (!sequenceOf12Sentences[0].EndsWith("o")) continue;
						if (!sequenceOf12Sentences[1].EndsWith("ṃ")) continue;
						if (!sequenceOf12Sentences[2].EndsWith("ti")) continue;

						sentence = cumulativeSentence;

						Console.WriteLine(sentence);
						results.Add(sentence);

						if (!weighting.ContainsKey(cumulativeSentence))
							weighting.Add(cumulativeSentence, sequenceOf12Sentences.Length);

						cumulativeSentence = "";
						
					}

					// The list accumulates across books and the file is rewritten after each one,
					// as in the passage weighting.
					Store(results, "sentences_2size_atomic");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to import books: " + ex.Message);
			}
		}

		/// <summary>
		/// Collects every sentence containing seyyathā and writes them to sentences_similes.txt,
		/// which is rewritten after every book with all matches so far.
		/// </summary>
		private static void CreateListOfParticularSentencesSimiles()
		{
			Dictionary<string, int> globalUniqueList = new Dictionary<string, int>();
			NamingConverter converter = new NamingConverter();

			try
			{
				List<string> results = new List<string>();
				Dictionary<string, double> weighting = new Dictionary<string, double>();

				string sWebRootFolder = Directory.GetCurrentDirectory();
				var files = Directory.GetFiles(sWebRootFolder + "/canon");

				int cnt = 0;

				foreach (string file in files)
				{
					string fileName = Path.GetFileName(file);

					if (!fileName.Contains("mul") || !fileName.StartsWith("s")) { continue; }

					cnt++;

					string bookName = converter.GetBookNameFromFile(file);
					string filePure = Path.GetFileName(file);
					if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

					string finalName = bookName + "_" + filePure;

					Console.WriteLine(cnt + ". Now analyzing: " + bookName);

					StreamReader reader = new StreamReader(file, Encoding.UTF8);
					var contents = reader.ReadToEnd();
					reader.Close();

					var stripped = StripHTML(contents);

					stripped = CleanupTextSkipDot(stripped);

					var sentences = stripped.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
					sentences = CleanupSentences(sentences);

					string sentence = "";
					int passage = 0;
					string cumulativeSentence = "";
					var limitOfSentences = 1;

					foreach (var s in sentences)
					{

						cumulativeSentence = s.Trim();
						if (string.IsNullOrEmpty(cumulativeSentence)) cumulativeSentence = s;

						//only continue if this sentence contains "seyyathā" which is a simile
						if (!cumulativeSentence.Contains("seyyathā") )
						{
							continue;
						}

						var sequenceOf12Sentences = cumulativeSentence.Split(' ');

						if (string.IsNullOrEmpty(cumulativeSentence.Trim())) continue;

						sentence = cumulativeSentence;

						Console.WriteLine(sentence);
						results.Add(sentence);

						if (!weighting.ContainsKey(cumulativeSentence))
							weighting.Add(cumulativeSentence, sequenceOf12Sentences.Length);

						cumulativeSentence = "";
					}

					Store(results, "sentences_similes");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to import books: " + ex.Message);
			}
		}

		/// <summary>
		/// Collects sentences that contain a doubled opening curly quote and also the letters ti,
		/// and writes them to sentences_directspeech.txt after every book.
		/// </summary>
		private static void CreateListOfParticularSentencesDirectSpeech()
		{
			Dictionary<string, int> globalUniqueList = new Dictionary<string, int>();
			NamingConverter converter = new NamingConverter();

			try
			{
				List<string> results = new List<string>();
				Dictionary<string, double> weighting = new Dictionary<string, double>();

				string sWebRootFolder = Directory.GetCurrentDirectory();
				var files = Directory.GetFiles(sWebRootFolder + "/canon");

				int cnt = 0;

				foreach (string file in files)
				{
					string fileName = Path.GetFileName(file);

					if (!fileName.Contains("mul") || !fileName.StartsWith("s")) { continue; }

					cnt++;

					string bookName = converter.GetBookNameFromFile(file);
					string filePure = Path.GetFileName(file);
					if (string.IsNullOrEmpty(bookName)) bookName = Path.GetFileName(file);

					string finalName = bookName + "_" + filePure;

					Console.WriteLine(cnt + ". Now analyzing: " + bookName);

					StreamReader reader = new StreamReader(file, Encoding.UTF8);
					var contents = reader.ReadToEnd();
					reader.Close();

					var stripped = StripHTML(contents);

					stripped = CleanupTextSkipDot(stripped);

					var sentences = stripped.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
					sentences = CleanupSentences(sentences);

					string sentence = "";
					int passage = 0;
					string cumulativeSentence = "";
					var limitOfSentences = 1;

					foreach (var s in sentences)
					{

						cumulativeSentence = s.Trim();
						if (string.IsNullOrEmpty(cumulativeSentence)) cumulativeSentence = s;

						//only continue if this sentence contains an opening quote which marks direct speech
						if (!cumulativeSentence.Contains("‘‘"))
						{
							continue;
						}

						// This is a substring test, so a sentence passes if any word anywhere in
						// it contains ti.
						if (!cumulativeSentence.Contains("ti"))
						{
							continue;
						}

						var sequenceOf12Sentences = cumulativeSentence.Split(' ');

						if (string.IsNullOrEmpty(cumulativeSentence.Trim())) continue;

						sentence = cumulativeSentence;

						Console.WriteLine(sentence);
						results.Add(sentence);

						if (!weighting.ContainsKey(cumulativeSentence))
							weighting.Add(cumulativeSentence, sequenceOf12Sentences.Length);

						cumulativeSentence = "";
					}

					Store(results, "sentences_directspeech");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Failed to import books: " + ex.Message);
			}
		}

        /// <summary>
        /// Removes the dots unless skip is ".". The bracketed tokens such as "(sī0)" are removed
        /// before the digits, which they contain.
        /// </summary>
        private static string CleanupText(string txt, string skip)
        {
            if (skip != ".")
            {
                txt = txt.Replace(".", "");
            }

            txt = txt.Replace("(sī0)", "");
            txt = txt.Replace("(sī0", "");
            txt = txt.Replace("sī0)", "");
            txt = txt.Replace("(syā0)", "");
            txt = txt.Replace("(syā0", "");
            txt = txt.Replace("syā0)", "");
            // Because the bracketed forms go first, "(sī0)" disappears whole instead of being left
            // behind as "(sī)".
            txt = txt.Replace("0", "");
            txt = txt.Replace("1", "");
            txt = txt.Replace("2", "");
            txt = txt.Replace("3", "");
            txt = txt.Replace("4", "");
            txt = txt.Replace("5", "");
            txt = txt.Replace("6", "");
            txt = txt.Replace("7", "");
            txt = txt.Replace("8", "");
            txt = txt.Replace("9", "");
            txt = txt.Replace("(ka)", "");
            txt = txt.Replace("(kha)", "");
            txt = txt.Replace("(ga)", "");
            txt = txt.Replace(",", "");
            txt = txt.Replace(";", "");
            // Only the ASCII backtick and apostrophe pairs are removed. Curly quotes such as ‘‘
            // survive, which the direct speech filter requires.
            txt = txt.Replace("``", "");
            txt = txt.Replace("`", "");
            txt = txt.Replace("?", "");
            txt = txt.Replace("!", "");
            txt = txt.Replace("''", "");
            txt = txt.Replace("--", "");
            // Only Windows line breaks become spaces. A lone \n stays, and since the word splits
            // do not break on it, the words on either side of it end up in one token.
            txt = txt.Replace("\r\n", " ");
            txt = txt.Replace("HTML", "");
            return txt;
        }

        /// <summary>
        /// Used where the text is later split into sentences on dots.
        /// </summary>
        private static string CleanupTextSkipDot(string txt)
        {
            return CleanupText(txt, ".");
        }

        /// <summary>
        /// Used where the text is split into words, so dots are removed as well.
        /// </summary>
        private static string CleanupText(string txt)
        {
            return CleanupText(txt, "");
        }

        /// <summary>
        /// The lazy pattern removes each tag up to its first &gt;, but . does not match a newline
        /// by default, so a tag broken across lines stays. CleanupSentences later drops sentences
        /// containing &lt; or &gt;.
        /// </summary>
        private static string StripHTML(string inputString)
        {
            string HTML_TAG_PATTERN = "<.*?>";

            return Regex.Replace(inputString, HTML_TAG_PATTERN, string.Empty);
        }

        /// <summary>
        /// Writes to report.txt, the target used by the relationship analysis.
        /// </summary>
        private static void Store(List<string> results)
        {
            Store(results, "report");
        }
        /// <summary>
        /// Overwrites fileName.txt in the current directory, writing one UTF-8 line per entry.
        /// </summary>
        private static void Store(List<string> results, string fileName)
        {
            string sWebRootFolder = Directory.GetCurrentDirectory();
            string file2 = sWebRootFolder + "/" + fileName + ".txt";
            StreamWriter writer2 = new StreamWriter(file2, false, Encoding.UTF8);
            foreach (string i in results)
            {
                writer2.WriteLine(i);
            }

            writer2.Flush();
            writer2.Close();
        }

        /// <summary>
        /// Drops any token containing a round or curly bracket and lowercases the rest. Null input
        /// gives null.
        /// </summary>
        private static string[] CleanupWords(string[] words)
        {
			if (words == null) return null;

			List<string> out_Renamed = new List<string>();
            foreach (string s in words)
            {
                if (s.Contains("(") || s.Contains(")") || s.Contains("{") || s.Contains("}"))
                {
                    continue;
                }
                else
                    out_Renamed.Add(s.ToLower());
            }
            return out_Renamed.ToArray();
        }

        private static string[] tokenizeString(string a)
        {
            List<string> allwords = new List<string>();
            // The quotes are split on anyway, so collapsing the doubled ones yields the same
            // words. Empty input returns an empty array.
            a = a.Replace("‘‘", "‘");
            a = a.Replace("’’", "’");
            if (string.IsNullOrEmpty(a)) return allwords.ToArray();

			try
            {
                // '-' appears twice, which Split accepts. Newlines and tabs are not delimiters.
                char[] delimiterChars = { '+', '=', '-', '{', '}', ']', '[', '’', '‘', ')', '(', '.', ',', ':', '!', '?', ';', '-', ' ' };
                
				string[] splits = a.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                
				string word;
                foreach (string w in splits)
                {
                    word = w;
                    allwords.Add(word);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in tokenizer: " + ex.Message);
            }
            return allwords.ToArray();
        }

		/// <summary>
		/// Filters and lowercases the dot-split sentences used by every sentence-based report. Null
		/// input gives null.
		/// </summary>
		private static string[] CleanupSentences(string[] sentences)
		{
			if (sentences == null) return null;

			List<string> out_Renamed = new List<string>();
			foreach (string s in sentences)
			{
				// Sentences holding the word "pe" (an elided repetition, as in "…pe…") are dropped,
				// and "<", ">" or "}" drop the sentence as well. The test is case-sensitive and
				// runs before lower-casing.
				if (Regex.IsMatch(s, @"\bpe\b") || s.Contains("<") || s.Contains(">") || s.Contains("}"))
				{
					continue;
				}
				else
					out_Renamed.Add(s.ToLower());
			}
			return out_Renamed.ToArray();
		}
	}
}
