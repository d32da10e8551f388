/*
 * Turns the text of Prolog facts into a name plus a list of parameter strings, and back. Facts
 * come from the engine in Global.Prolog (Call for the first solution, Findall for all of them by
 * backtracking) or from text lines given to PParse or Parse. PParse takes the text up to the first
 * delimiter as the name and lets ParseList split the rest, keeping bracketed and quoted parts
 * whole. Parse just splits on whitespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Specifier.Helper.Processing
{
	/// <summary>
	/// Represents a Prolog Fact
	/// </summary>
    public class PrologFact
    {
        PrologFact(string name, IEnumerable<string> parameters)
        {
            m_Name = name;
            m_Parameters = new List<string>(parameters);
        }

        readonly string m_Name;
        public string Name { get { return m_Name; } }

        readonly List<string> m_Parameters;
        public List<string> Parameters { get { return m_Parameters; } }

        public static PrologFact Call(string factTemplate)
        {
            // Engine results are parsed with $ as an ordinary character; if the engine returns no
            // text, PParse yields null and so does Call. The cut afterwards drops the remaining
            // solutions.
            PrologFact result = PParse(Global.Prolog.Call(factTemplate), false);
            Global.Prolog.CallCut();
            return result;
        }

        public static IEnumerable<PrologFact> Findall(string factTemplate)
        {
            PrologFact currentFact;
            string sfact;
            // An empty string from the engine ends the loop; since this is an iterator, the cut
            // after the loop runs only if the caller enumerates to the end.
            for (sfact = Global.Prolog.Call(factTemplate); sfact != ""; sfact = Global.Prolog.CallBacktrack())
            {
                currentFact = PParse(sfact, false);
                yield return currentFact;
            }
            Global.Prolog.CallCut();
        }

        public static bool IsList(string sExp)
        {
            return sExp.TrimStart().StartsWith("[") && sExp.TrimEnd().EndsWith("]");
        }

        public static PrologFact PParse(string line)
        {
            return PParse(line, true);
        }

        public static PrologFact PParse(string line, bool dollarIsStringMarker)
        {
            char[] chars = " \t\r\n:-,[](){}.|$\'".ToCharArray();
            if (line != null && line.Trim().Length > 0)
            {
                // Leading delimiters are dropped first, so for "  foo(a, b)." the name is foo and
                // "(a, b)." goes to ParseList; text made only of delimiters gives an empty name
                // and no parameters.
                line = line.TrimStart(chars);
                int i = line.IndexOfAny(chars);
                if (i == -1)
                    i = line.Length;
                string name = line.Substring(0, i);
                line = line.Substring(i);
                return new PrologFact(name, ParseList(line, dollarIsStringMarker));
            }
            return null;
        }
        public static List<string> ParseList(string line)
        {
            return ParseList(line, true);
        }

        public static string PrologStringToString(string prologString)
        {
            if (string.IsNullOrEmpty(prologString))
                return prologString;

            prologString = prologString.Trim();
            foreach (string quote in new string[] { "'", "$" })
            {
                // Only a string opening and closing with the same mark is unquoted; for 'it''s'
                // the outer apostrophes go and the doubled one collapses, giving it's. Anything
                // else comes back trimmed.
                if (prologString.StartsWith(quote) && prologString.EndsWith(quote))
                {
                    prologString = prologString.Substring(1, prologString.Length - 2);
                    return string.Join(quote, prologString.Split(new string[] { quote + quote }, StringSplitOptions.None));
                }
            }

            return prologString;
        }

        public static string StringToPrologString(string str)
        {
            return "'" + str.Replace(@"'", @"''") + "'";
        }

        public static List<string> ParseList(string line, bool dollarIsStringMarker)
        {
            List<string> result = new List<string>();

            // Scanning starts at index 1, skipping the opening bracket or parenthesis, and an item
            // is emitted only at a separator or closing bracket at depth zero, so text after the
            // final closing bracket, such as a trailing period, is ignored.
            int start = 1;
            int end = line.Length; //Initially we consider that all the string is a single param.
            int nesting = 0;
            bool inApostrophesString = false;
            char? pendingQuote = null;

            // Empty input or an empty list such as "[]" or "[ ]" gives no items.
            if ((line.Length == 0) || (line.Substring(1).Trim().Equals("]")))
                return result;

            for (int i = start; i < end; i++)
            {
                char c = line[i];
                switch (c)
                {
                    case '\'':
                    case '$':
                        {
                            if (c == '$' && !dollarIsStringMarker)
                                break;
                            // The first quote mark seen opens a string and only the same mark
                            // closes it, so a $ inside an apostrophe string does not end it; a
                            // doubled mark closes and reopens, leaving the flag unchanged.
                            pendingQuote = pendingQuote ?? c;
                            if (pendingQuote == c)
                            {
                                inApostrophesString = !inApostrophesString;
                            }
                            if (!inApostrophesString)
                                pendingQuote = null;

                            break;
                        }
                    case '(':
                        if (inApostrophesString)
                            break;
                        nesting++;
                        break;
                    case ')':
                        if (inApostrophesString)
                            break;
                        // A closing parenthesis at depth zero ends the argument list. For "(a, [b,
                        // c], 'x,y')": the comma after a gives "a", commas inside brackets and
                        // quotes are skipped, the comma after ] gives "[b, c]", and the final )
                        // gives "'x,y'".
                        if (nesting == 0)
                        {
                            result.Add(line.Substring(start, i - start).Trim());
                            start = i + 1;
                        }
                        nesting--;
                        break;
                    case '[':
                        if (inApostrophesString)
                            break;
                        nesting++;
                        break;
                    case ']':
                        if (inApostrophesString)
                            break;
                        if (nesting == 0)
                        {
                            result.Add(line.Substring(start, i - start).Trim());
                            start = i + 1;
                        }
                        nesting--;
                        break;
                    case ',':
                    case '|':
                        if (nesting == 0 && !inApostrophesString)
                        {
                            result.Add(line.Substring(start, i - start).Trim());
                            start = i + 1;
                        }
                        break;
                }
            }
            return result;
        }

        public static PrologFact Parse(string line)
        {
            if (line != null && line.Trim().Length > 0)
            {
                List<string> items = new List<string>();

                // Every whitespace-separated token becomes an item with surrounding spaces and
                // double quotes trimmed, the first being the name; quotes do not group, so foo "a
                // b" gives name foo with parameters a and b.
                while (line.Length > 0)
                {
                    line = line.TrimStart(" \t\r\n".ToCharArray());
                    if (line.Length == 0)
                        break;

                    int i = line.IndexOfAny(" \t\r\n".ToCharArray()); // A fact name can be separated from the parameters with any the characters: space, tab, carriage return, line feed
                    if (i == -1)
                        i = line.Length;

                    string s = line.Substring(0, i);
                    line = line.Substring(i);
                    items.Add(s.Trim(" \"".ToCharArray()));
                }

                if (items.Count > 0)
                {
                    return new PrologFact(items[0], items.GetRange(1, items.Count - 1));
                }
            }

            return null;
        }

        public static string BuildList(List<string> parameters)
        {
            return "[" + string.Join(", ", parameters) + "]";
        }

        public static string BuildList(string[] parameters)
        {
            return "[" + string.Join(", ", parameters) + "]";
        }

        public override string ToString()
        {
            return string.Format("{0}({1})", Name, string.Join(", ", Parameters.ToArray()));
        }
    }
}
