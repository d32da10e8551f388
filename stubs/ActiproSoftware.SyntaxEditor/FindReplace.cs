// Stand-in for ActiproSoftware.SyntaxEditor's find and replace (FindReplace, FindReplaceOptions, FindReplaceResult,
// FindReplaceResultSet; Actipro SyntaxEditor): finds text in a document as plain text, a regular expression or a wildcard pattern.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ActiproSoftware.SyntaxEditor
{
    public class FindReplaceOptions
    {
        public string FindText { get; set; } = string.Empty;
        public string ReplaceText { get; set; } = string.Empty;
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }
        public bool SearchUp { get; set; }
        public bool SearchInSelection { get; set; }
        public FindReplaceSearchType SearchType { get; set; }

        /// <summary>The pattern that finds FindText under these options.</summary>
        internal Regex ToRegex()
        {
            string pattern;
            switch (SearchType)
            {
                case FindReplaceSearchType.RegularExpression:
                    pattern = FindText;
                    break;
                case FindReplaceSearchType.Wildcard:
                    pattern = WildcardToPattern(FindText);
                    break;
                default:
                    pattern = Regex.Escape(FindText);
                    break;
            }
            if (MatchWholeWord)
                pattern = @"\b(?:" + pattern + @")\b";
            return new Regex(pattern, (MatchCase ? RegexOptions.None : RegexOptions.IgnoreCase) | RegexOptions.Multiline);
        }

        // * any run of characters, ? one character, # one digit, [..] and [!..] a set or its complement.
        static string WildcardToPattern(string text)
        {
            StringBuilder pattern = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                int close = c == '[' ? text.IndexOf(']', i + 1) : -1;
                if (c == '*') pattern.Append(".*?");
                else if (c == '?') pattern.Append('.');
                else if (c == '#') pattern.Append(@"\d");
                else if (close > i)
                {
                    string set = text.Substring(i + 1, close - i - 1);
                    bool negate = set.StartsWith("!");
                    pattern.Append('[').Append(negate ? "^" : string.Empty).Append(Regex.Escape(negate ? set.Substring(1) : set).Replace("]", @"\]")).Append(']');
                    i = close;
                }
                else pattern.Append(Regex.Escape(c.ToString()));
            }
            return pattern.ToString();
        }
    }

    public class FindReplaceResult
    {
        internal FindReplaceResult(int startOffset, int length)
        {
            StartOffset = startOffset;
            Length = length;
        }

        public int StartOffset { get; }
        public int Length { get; }
        public int EndOffset => StartOffset + Length;
        public TextRange TextRange => new TextRange(StartOffset, EndOffset);
    }

    public class FindReplaceResultSet : IEnumerable<FindReplaceResult>
    {
        readonly List<FindReplaceResult> m_Results = new List<FindReplaceResult>();

        internal void Add(FindReplaceResult result) => m_Results.Add(result);

        public int Count => m_Results.Count;
        public FindReplaceResult this[int index] => m_Results[index];
        /// <summary>True when a search wrapped past the end (or start) of the document to find its match.</summary>
        public bool PastDocumentEnd { get; internal set; }

        public IEnumerator<FindReplaceResult> GetEnumerator() => m_Results.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Find and replace over a document; the one of an editor view starts from and moves its selection.</summary>
    public class FindReplace
    {
        readonly Document m_Document;
        readonly EditorView m_View;

        internal FindReplace(Document document, EditorView view)
        {
            m_Document = document;
            m_View = view;
        }

        Document Document => m_View != null ? m_View.SyntaxEditor.Document : m_Document;

        public FindReplaceResultSet FindAll(FindReplaceOptions options)
        {
            FindReplaceResultSet results = new FindReplaceResultSet();
            if (string.IsNullOrEmpty(options.FindText))
                return results;
            foreach (Match match in options.ToRegex().Matches(Document.Text))
            {
                if (match.Length > 0)
                    results.Add(new FindReplaceResult(match.Index, match.Length));
            }
            return results;
        }

        /// <summary>Finds the next match after the selection (before it when searching up), wrapping round the document, and selects it.</summary>
        public FindReplaceResultSet Find(FindReplaceOptions options)
        {
            FindReplaceResultSet all = FindAll(options);
            FindReplaceResultSet found = new FindReplaceResultSet();
            if (all.Count == 0)
                return found;
            FindReplaceResult result = null;
            if (m_View == null)
                result = all[options.SearchUp ? all.Count - 1 : 0];
            else
            {
                TextRange selection = m_View.Selection.TextRange;
                for (int i = 0; i < all.Count && result == null; i++)
                {
                    FindReplaceResult candidate = all[options.SearchUp ? all.Count - 1 - i : i];
                    if (options.SearchUp ? candidate.EndOffset <= selection.FirstOffset : candidate.StartOffset >= selection.LastOffset)
                        result = candidate;
                }
                if (result == null)
                {
                    result = all[options.SearchUp ? all.Count - 1 : 0];
                    found.PastDocumentEnd = true;
                }
                m_View.Selection.TextRange = result.TextRange;
            }
            found.Add(result);
            return found;
        }
    }
}
