using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TipitakaRelationAnalysis
{
    /// <summary>
    /// Looks up the English meaning of a Pali headword in dictionary.txt, which lies in the
    /// working folder beside canon/ and holds one entry a line: the headword, a tab, its meaning.
    /// </summary>
    public class DictionaryLookup
    {
        private readonly Dictionary<string, string> meanings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Loads dictionary.txt from the working folder as UTF-8; a missing file throws.
        /// </summary>
        public DictionaryLookup()
        {
            string file = Path.Combine(Directory.GetCurrentDirectory(), "dictionary.txt");

            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int tab = line.IndexOf('\t');
                if (tab < 0) continue;

                meanings.TryAdd(line.Substring(0, tab), line.Substring(tab + 1));
            }
        }

        /// <summary>
        /// Returns the meaning of the headword equal to the word, ignoring case, or an empty
        /// string when there is none.
        /// </summary>
        public string Search(string word)
        {
            string meaning;
            return meanings.TryGetValue(word, out meaning) ? meaning : "";
        }
    }
}
