// Stand-in for ActiproSoftware.SyntaxEditor.DocumentLine and DocumentLineCollection (Actipro SyntaxEditor): the lines of a
// document's text, split at "\n" (a "\r" before it belongs to the line terminator).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace ActiproSoftware.SyntaxEditor
{
    public class DocumentLine
    {
        internal DocumentLine(Document document, int index, int startOffset, int endOffset)
        {
            Document = document;
            Index = index;
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public Document Document { get; }
        public int Index { get; }
        public int StartOffset { get; }
        /// <summary>The offset just past the line's last character, before its line terminator.</summary>
        public int EndOffset { get; }
        public int Length => EndOffset - StartOffset;
        public TextRange TextRange => new TextRange(StartOffset, EndOffset);

        /// <summary>The line's text; setting it replaces the line's text in the document.</summary>
        public string Text
        {
            get { return Document.GetSubstring(StartOffset, Length); }
            set { Document.ReplaceText(DocumentModificationType.UserAction, TextRange, value); }
        }

        /// <summary>The text shown in the line number margin instead of the line's number (null for the number).</summary>
        public string CustomLineNumber
        {
            get { return Document.GetLineData(Index).CustomLineNumber; }
            set { Document.GetLineData(Index).CustomLineNumber = value; }
        }

        public Color BackColor
        {
            get { return Document.GetLineData(Index).BackColor; }
            set { Document.GetLineData(Index).BackColor = value; }
        }
    }

    /// <summary>What a document keeps for one line beyond its text; it moves with the line when lines are added or removed above it.</summary>
    internal class LineData
    {
        public string CustomLineNumber;
        public Color BackColor = Color.Empty;
    }

    public class DocumentLineCollection : IEnumerable<DocumentLine>
    {
        readonly List<DocumentLine> m_Lines = new List<DocumentLine>();

        internal DocumentLineCollection(Document document)
        {
            string text = document.Text;
            int start = 0;
            while (true)
            {
                int newLine = text.IndexOf('\n', start);
                if (newLine < 0)
                {
                    m_Lines.Add(new DocumentLine(document, m_Lines.Count, start, text.Length));
                    break;
                }
                int end = newLine > start && text[newLine - 1] == '\r' ? newLine - 1 : newLine;
                m_Lines.Add(new DocumentLine(document, m_Lines.Count, start, end));
                start = newLine + 1;
            }
        }

        public int Count => m_Lines.Count;

        public DocumentLine this[int index] => m_Lines[index];

        /// <summary>The index of the line that holds the offset (an offset past the end gives the last line).</summary>
        public int IndexOf(int offset)
        {
            int low = 0, high = m_Lines.Count - 1;
            while (low < high)
            {
                int mid = (low + high + 1) / 2;
                if (m_Lines[mid].StartOffset <= offset)
                    low = mid;
                else
                    high = mid - 1;
            }
            return low;
        }

        public IEnumerator<DocumentLine> GetEnumerator() => m_Lines.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
