/*
 * Holds the facts read from a Prolog text file or reader, one fact per non-blank line, and lets
 * callers look them up by name. The Parse overloads default to whitespace-separated parsing, and
 * to treating $ as a string marker when PParse parsing is chosen.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Jalnora.Specifier.Helper.Processing
{
    internal class PrologFile
    {
        /// <summary>
        /// Private, so instances come only from Parse.
        /// </summary>
        PrologFile()
        {
        }

        public PrologFact GetFact(string name)
        {
            // Returns the first fact with the name, or null; GetFacts returns every match,
            // possibly none.
            return Facts.Find(fact => fact.Name == name);
        }

        public ICollection<PrologFact> GetFacts(string name)
        {
            return Facts.FindAll(fact => fact.Name == name);
        }

        string m_Name;
        public string Name
        {
            get { return m_Name; }
            private set { m_Name = value; }
        }

        readonly List<PrologFact> m_Facts = new List<PrologFact>();

        public List<PrologFact> Facts { get { return m_Facts; } }

        public static PrologFile Parse(string filename)
        {
            return Parse(filename, false);
        }

        public static PrologFile Parse(string filename, bool usePParse)
        {
            return Parse(filename, usePParse, true);
        }

        public static PrologFile Parse(string filename, bool usePParse, bool dollarIsStringMarker)
        {
            // Separates failure to open the file, which yields null, from an IOException while
            // reading, which is rethrown.
            bool fileOpened = false;
            try
            {
                using(FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    fileOpened = true;
                    using (StreamReader sr = new StreamReader(fs, Encoding.ASCII))
                    {
                        PrologFile result = Parse(sr, usePParse, dollarIsStringMarker);
                        // The name is the path as given and is set only here; reader-parsed
                        // instances keep a null name.
                        result.Name = filename;
                        return result;
                    }
                }
            }
            catch (IOException)
            {
                if (fileOpened)
                    throw;
                return null;
            }
        }

        public static PrologFile Parse(TextReader textReader)
        {
            return Parse(textReader, false);
        }

        public static PrologFile Parse(TextReader textReader, bool usePParse)
        {
            return Parse(textReader, usePParse, true);
        }

        public static PrologFile Parse(TextReader textReader, bool usePParse, bool dollarIsStringMarker)
        {
            PrologFile result = new PrologFile();
            for (string line = textReader.ReadLine(); line != null; line = textReader.ReadLine())
            {
                PrologFact fact;
                if (usePParse)
                    fact = PrologFact.PParse(line, dollarIsStringMarker);
                else
                    fact = PrologFact.Parse(line);
                // Blank lines parse to null and are skipped.
                if (fact != null)
                {
                    result.Facts.Add(fact);
                }
            }
            return result;
        }
    }
}
