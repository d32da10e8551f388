/*
 * Reads and writes files of facts, each ending in '.' and possibly spread over several lines, and
 * exports facts as XML. ReadFile joins lines into complete facts and hands each to
 * Fact.FromString, which calls back into Parse for its argument text. Parse recurses through
 * Fact.FromString and FactListArgument.FromString for nested facts and lists. WriteFile and
 * WriteXml go the other way through each fact's ToString or ToXml.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Jalnora.Elderen.Debugx.SpcParser
{
	public class Parser
	{
        public static List<Fact> ReadFile(string filePath)
        {
            bool hasDebuGXInfo;
            return ReadFile(filePath, out hasDebuGXInfo);
        }

        /// <summary>
        /// hasDebuGXInfo is true if any read fact is named debugx_i and has at most one argument.
        /// </summary>
        public static List<Fact> ReadFile(string filePath, out bool hasDebuGXInfo)
        {
            List<Fact> facts = new List<Fact>();
            hasDebuGXInfo = false;

            using (StreamReader r = new StreamReader(filePath, System.Text.Encoding.Default))
            {
                string line = r.ReadLine();
                while (line != null)
                {
                    if (line.Trim() != "")
                    {
                        // Keeps appending the following lines, with no separator, until the text
                        // ends in '.' or the file ends. Trailing spaces after the dot count as not
                        // ended.
                        while (!line.EndsWith("."))
                        {
                            string s = r.ReadLine();
                            if (s == null) break;
                            line = line + s;
                        }

		        // A fact that fails to parse is silently dropped and reading continues with the
		        // next line.
		        try
			    {
                   Fact fact = Fact.FromString(line);
                   facts.Add(fact);
                   hasDebuGXInfo |= (fact).Name == "debugx_i" && !( fact.Arguments.Count > 1);
                }
		        catch
		        {}
		    }
                    line = r.ReadLine();
                }
            }

            return facts;
        }
        
        public static void WriteFile(string filePath, List<Fact> facts)
        {
            WriteFile(filePath, facts.ToArray());
        }

        /// <summary>
        /// When the fact name changes from the previous fact, two blank lines are written first.
        /// Runs of facts with the same name therefore stay together as blocks, and each fact ends
        /// with '.'.
        /// </summary>
        public static void WriteFile(string filePath, Fact[] facts)
        {
            using (StreamWriter w = new StreamWriter(filePath, false, System.Text.Encoding.Default))
            {
                string objectName = null;
                foreach (Fact fact in facts)
                {
                    if (objectName == null)
                    {
                        objectName = fact.Name;
                    }
                    else if (fact.Name != objectName)
                    {
                        objectName = fact.Name;
                        w.WriteLine();
                        w.WriteLine();
                    }
                    w.WriteLine(fact.ToString() + ".");
                }
                w.Close();
            }
        }

        /// <summary>
        /// All facts go under one GxObject root. WriteEndDocument closes that still-open root
        /// element.
        /// </summary>
        public static void WriteXml(string filePath, Fact[] facts)
        {
            using (XmlWriter w = new XmlTextWriter(filePath, System.Text.Encoding.UTF8))
            {
                w.WriteStartDocument();
                w.WriteStartElement("GxObject");
                foreach (Fact fact in facts)
                {
                    fact.ToXml(w, fact.Name);
                }
                w.WriteEndDocument();
                w.Close();
            }
        }
        
        /// <summary>
        /// Splits on commas outside quotes and brackets, then classifies each piece. For example,
        /// "a,[b,c],f(d)" gives "a", "[b,c]" and "f(d)". A quote toggles string mode and is kept in
        /// the text, so brackets and commas inside quotes are ignored.
        /// </summary>
        internal static List<FactArgument> Parse(string arguments)
        {
            List<string> textargs = new List<string>();
            string currentArg = "";
            int expressionLevel = 0;

            bool inString = false;
            for (int i = 0; i < arguments.Length; i++)
            {
                char c = arguments[i];
                if (c == '\'')
                {
                    inString = !inString;
                }
                else if (!inString)
                {
                    if (c == '[' || c == '(')
                    {
                        expressionLevel++;
                    }
                    else if (c == ']' || c == ')')
                    {
                        expressionLevel--;
                    }
                }

                if (c == ',' && expressionLevel <= 0 && !inString)
                {
                    textargs.Add(currentArg);
                    currentArg = "";
                }
                else
                {
                    currentArg += c.ToString();
                }
            }

            // A final empty piece is dropped, so "a," gives one argument and "" gives none. An
            // empty middle piece, as in "a,,b", still becomes an empty simple argument.
            if (currentArg != "") textargs.Add(currentArg);

            List<FactArgument> args = new List<FactArgument>();
            foreach (string s in textargs)
            {
                string txtarg = s.Trim();

                // The checks run in order: bracketed text becomes a list, text shaped like a fact
                // becomes a nested Fact, and anything else becomes a simple value.
                if (txtarg.StartsWith("[") && txtarg.EndsWith("]"))
                {
                    txtarg = txtarg.Substring(1, txtarg.Length - 2);
                    txtarg = txtarg.Trim();
                    args.Add(FactListArgument.FromString(txtarg));
                }
                else if (StartLikeFact(txtarg))
                {
                    args.Add(Fact.FromString(txtarg));
                }
                else
                {
                    args.Add(new FactSimpleArgument(txtarg));
                }
            }

            return args;
        }

        /// <summary>
        /// True only when '(' appears after at least one character and every character before it is
        /// a letter or '_'. For example, "f_x(1)" passes, while "f1(x)", "(x)" and "x" do not.
        /// </summary>
        private static bool StartLikeFact(string text)
        {
            if (text.Trim().Length == 0) return false;

            if (text.IndexOf('(') < 1) return false;

            bool startLikeFact = true;
            for (int i = 0; startLikeFact && i < text.IndexOf('('); i++)
            {
                startLikeFact = startLikeFact && (char.IsLetter(text, i) || text[i] == '_');
            }

            return startLikeFact;
        }
	}
}
