/*
 * Turns text plus named character ranges into marked-up text. Insert records half-open ranges as
 * tags and merges touching or overlapping ranges of one name. ToString places opening and closing
 * labels at character positions, and splits a tag that crosses another tag's end so the output
 * nests. Names starting with # or $ become color spans that reflect overlapping u, s and b tags;
 * other names become elements of that name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Utils
{
    public class TextFormatBuilder
    {
        /// <summary>
        /// Decoration thickness for color spans that a b tag overlaps.
        /// </summary>
        public const string BOLD_SIZE = "2px";
       
        private readonly string m_Text;
        private readonly List<Tag> m_Tags = new List<Tag>();

        public TextFormatBuilder(string text)
        {
            m_Text = text ?? string.Empty;
        }

        /// <summary>
        /// Ignores empty names, spans outside the text, lengths below 1 and spans covering the
        /// whole text. On 11 characters, Insert("b",0,5) stores [0,5); Insert("b",3,5) stretches it
        /// to [0,8) and adds nothing; Insert("b",8,2) then stretches it to [0,10).
        /// </summary>
        public void Insert(string name, int position, int length)
        {
            if (string.IsNullOrEmpty(name))
                return;

            if (position < 0 || length < 1 || position + length > m_Text.Length)
                return;

            int openIndex = position;
            int closeIndex = position + length;

            if (openIndex == 0 && closeIndex == m_Text.Length)
                return;

            foreach (Tag t in m_Tags.Where(t => t.Name == name))
            {
                if (openIndex < t.OpenIndex && closeIndex >= t.OpenIndex)
               {
                    t.OpenIndex = openIndex;
               }

               if (closeIndex > t.CloseIndex && openIndex <= t.CloseIndex) 
               {
                    t.CloseIndex = closeIndex;
               }                
            }
            Tag tag = new Tag() { Name = name, OpenIndex = openIndex, CloseIndex = closeIndex };

            if (m_Tags.Any(t => t.Name == name && t.OpenIndex <= openIndex && closeIndex <= t.CloseIndex))
            {
                return;
            }

            m_Tags.Add(tag);
        }

        public override string ToString()
        {
            // One slot per character plus a sentinel slot at index Length, so tags ending at the
            // end of the text have somewhere to close.
            Dictionary<int, Labels> collection = (m_Text + "\0").Select((c, i) => new { Chr = c, Idx = i }).ToDictionary(item => item.Idx, item => new Labels(item.Chr));

            // Outer tags come first: ordered by start, then longest first, so at a shared start
            // the outer labels open first.
            var ordered = m_Tags.OrderBy(t => t.OpenIndex).ThenByDescending(t => t.CloseIndex);

            foreach (Tag tag in ordered)
            {
                (string open, string close) = GetLabel(tag);
                // AddClose prepends, so inner tags, processed later, close before outer ones at a
                // shared position.
                collection[tag.CloseIndex].AddClose(close);
                collection[tag.OpenIndex].AddOpen(open);

                // A tag that starts inside an earlier one and ends after it is closed and reopened
                // at that tag's end. On "abcdef" with b on [0,3) and i on [2,5), the output is
                // <b>ab<i>c</i></b><i>de</i>f.
                foreach (Tag t in ordered.Where(t => t.OpenIndex < tag.OpenIndex))
                {
                    if (tag.OpenIndex < t.CloseIndex && tag.CloseIndex >= t.OpenIndex)
                    {
                        if (tag.OpenIndex < t.OpenIndex || tag.CloseIndex > t.CloseIndex)
                        {
                            Tag t2 = new Tag() { Name = tag.Name, OpenIndex = t.CloseIndex, CloseIndex = tag.CloseIndex };
                            (string open2, string close2) = GetLabel(t2, t.CloseIndex);
                            collection[t.CloseIndex].AddClose(close2);
                            collection[t.CloseIndex].AddOpen(open2);
                        }
                    }
                }

            }
            return string.Join("", collection.Select(kv => kv.Value.ToString()));
        }

        /// <summary>
        /// For a #112233 tag on [0,3) with u on [1,4), this opens &lt;span
        /// style='color:#112233;text-decoration-line:underline;'&gt;; an s tag adds line-through
        /// and a b tag adds the thickness.
        /// </summary>
        private (string, string) GetLabel(Tag tag, int start = 0)
        {
            if (tag.Name.StartsWith("#") || tag.Name.StartsWith("$"))
            {
                List<string> textDecorations = new List<string>();
                if (HasLabel(tag, "u", start))
                {
                    textDecorations.Add("underline");
                }
                if (HasLabel(tag, "s", start))
                {
                    textDecorations.Add("line-through");
                }
                string decorations = textDecorations.Count > 0 ? $"text-decoration-line:{string.Join(" ", textDecorations)};" : string.Empty;
                string boldSize = HasLabel(tag, "b", start) ? "text-decoration-thickness:" + BOLD_SIZE + ";" : string.Empty;
                return ($"<span style='color:{tag.Name};" + decorations + boldSize + "'>", "</span>");
            }
            else
                return ($"<{tag.Name}>", $"</{tag.Name}>");
        }

        /// <summary>
        /// A label tag counts if it starts at or after start and either covers the tag's first
        /// position, or starts before the tag's end and runs to or past it.
        /// </summary>
        private bool HasLabel(Tag tag, string label, int start = 0)
        {
            return m_Tags.Where(t => t.Name == label && !(t.OpenIndex < start))
                        .Any(t => (t.OpenIndex <= tag.OpenIndex && t.CloseIndex > tag.OpenIndex) || (t.CloseIndex >= tag.CloseIndex && t.OpenIndex < tag.CloseIndex));

        }

        private class Tag
        {
            public string Name { get; set; }
            public int OpenIndex { get; set; }
            public int CloseIndex { get; set; }

            public override string ToString()
            {
                return (Name, OpenIndex, CloseIndex).ToString();
            }
        }

        /// <summary>
        /// Holds one character and the labels printed before it; a NUL character prints as nothing,
        /// so the sentinel slot shows only its labels.
        /// </summary>
        private class Labels
        {
            private char m_Letter;
            private List<string> m_Labels = new List<string>();
            public Labels(char letter)
            {
                m_Letter = letter;
            }

            public override string ToString()
            {
                return string.Join("", m_Labels.Append(m_Letter.ToString().Trim('\0')));
            }

            public void AddOpen(string label)
            {
                m_Labels.Add(label);
            }
            public void AddClose(string label)
            {
                m_Labels.Insert(0, label);
            }
        }
    }

}
