// Stand-in for ActiproSoftware.SyntaxEditor.Document (Actipro SyntaxEditor): the text of an editor, its lines, its language and
// highlighting styles, its span indicator layers, find/replace over it and saving it to a file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;

namespace ActiproSoftware.SyntaxEditor
{
    public class Document
    {
        string m_Text = string.Empty;
        bool m_Modified;
        DocumentLineCollection m_Lines;
        TokenCollection m_Tokens;
        SyntaxLanguage m_Language;
        Dictionary<int, LineData> m_LineData = new Dictionary<int, LineData>();

        public Document()
        {
            SpanIndicatorLayers = new SpanIndicatorLayerCollection(this);
            Outlining = new OutliningManager(this);
            FindReplace = new FindReplace(this, null);
            TabSize = 4;
        }

        /// <summary>Raised after each change of the text, with the offset changed, the length removed and the length inserted.</summary>
        public event EventHandler<DocumentTextChangedEventArgs> TextChanged;
        public event EventHandler ModifiedChanged;

        public string Text
        {
            get { return m_Text; }
            set { Replace(0, m_Text.Length, value, false); }
        }

        public int Length => m_Text.Length;

        public bool Modified
        {
            get { return m_Modified; }
            set
            {
                if (m_Modified == value)
                    return;
                m_Modified = value;
                ModifiedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ReadOnly { get; set; }
        public bool SemanticParsingEnabled { get; set; }
        public bool LexicalParsingEnabled { get; set; }
        public int TabSize { get; set; }

        public SyntaxLanguage Language
        {
            get { return m_Language ?? (m_Language = new SyntaxLanguage("PlainText")); }
            set { m_Language = value; }
        }

        public SpanIndicatorLayerCollection SpanIndicatorLayers { get; }
        public OutliningManager Outlining { get; }
        public FindReplace FindReplace { get; }

        public DocumentLineCollection Lines => m_Lines ?? (m_Lines = new DocumentLineCollection(this));

        public TokenCollection Tokens => m_Tokens ?? (m_Tokens = new TokenCollection(this));

        public string GetSubstring(TextRange range)
        {
            return GetSubstring(range.FirstOffset, range.Length);
        }

        public string GetSubstring(int offset, int length)
        {
            offset = Math.Max(0, Math.Min(offset, m_Text.Length));
            length = Math.Max(0, Math.Min(length, m_Text.Length - offset));
            return m_Text.Substring(offset, length);
        }

        public string GetTokenText(IToken token)
        {
            return GetSubstring(token.StartOffset, token.Length);
        }

        public TextStream GetTextStream(int offset)
        {
            return new TextStream(this, offset);
        }

        public bool ReplaceText(DocumentModificationType type, TextRange range, string text)
        {
            Replace(range.FirstOffset, range.Length, text, true);
            return true;
        }

        public bool InsertText(DocumentModificationType type, int offset, string text)
        {
            Replace(offset, 0, text, true);
            return true;
        }

        public bool DeleteText(DocumentModificationType type, int offset, int length)
        {
            Replace(offset, length, string.Empty, true);
            return true;
        }

        public void AppendText(string text)
        {
            AppendText(text, DocumentModificationOptions.None);
        }

        /// <summary>Adds text at the end; with RetainSelection the editors showing the document keep their selection.</summary>
        public void AppendText(string text, DocumentModificationOptions options)
        {
            Replace(m_Text.Length, 0, text, true, options);
        }

        internal void Replace(int offset, int length, string text, bool markModified, DocumentModificationOptions options = DocumentModificationOptions.None)
        {
            text = text ?? string.Empty;
            offset = Math.Max(0, Math.Min(offset, m_Text.Length));
            length = Math.Max(0, Math.Min(length, m_Text.Length - offset));
            // Replacing the whole text drops every span indicator; other changes move them with the text.
            bool whole = offset == 0 && length == m_Text.Length;
            MoveLineData(offset, m_Text.Substring(offset, length), text);
            m_Text = m_Text.Substring(0, offset) + text + m_Text.Substring(offset + length);
            m_Lines = null;
            m_Tokens = null;
            SpanIndicatorLayers.OnTextChanged(offset, length, text.Length, whole);
            TextChanged?.Invoke(this, new DocumentTextChangedEventArgs(offset, length, text.Length, options));
            if (markModified)
                Modified = true;
        }

        internal LineData GetLineData(int lineIndex)
        {
            if (!m_LineData.TryGetValue(lineIndex, out LineData data))
                m_LineData[lineIndex] = data = new LineData();
            return data;
        }

        // The data of the lines whose breaks are removed goes; the lines after the change keep theirs under their new index.
        void MoveLineData(int offset, string removed, string inserted)
        {
            int removedBreaks = removed.Count(c => c == '\n');
            int delta = inserted.Count(c => c == '\n') - removedBreaks;
            if (m_LineData.Count == 0 || (delta == 0 && removedBreaks == 0))
                return;
            int line = Lines.IndexOf(offset);
            Dictionary<int, LineData> moved = new Dictionary<int, LineData>();
            foreach (KeyValuePair<int, LineData> entry in m_LineData)
            {
                if (entry.Key <= line)
                    moved[entry.Key] = entry.Value;
                else if (entry.Key > line + removedBreaks)
                    moved[entry.Key + delta] = entry.Value;
            }
            m_LineData = moved;
        }

        public void SaveFile(string path, LineTerminator lineTerminator)
        {
            File.WriteAllText(path, GetText(lineTerminator));
        }

        /// <summary>Writes the text as an HTML page with the given title, the text escaped in a pre block.</summary>
        public void SaveFileAsHtml(string path, HtmlExportType exportType, LineTerminator lineTerminator, string title)
        {
            string newLine = Terminator(lineTerminator);
            StringBuilder html = new StringBuilder();
            html.Append("<html>").Append(newLine).Append("<head><title>").Append(WebUtility.HtmlEncode(title ?? string.Empty)).Append("</title></head>").Append(newLine);
            html.Append("<body>").Append(newLine).Append("<pre>").Append(WebUtility.HtmlEncode(GetText(lineTerminator))).Append("</pre>").Append(newLine);
            html.Append("</body>").Append(newLine).Append("</html>").Append(newLine);
            File.WriteAllText(path, html.ToString());
        }

        public string GetText(LineTerminator lineTerminator)
        {
            return m_Text.Replace("\r\n", "\n").Replace("\n", Terminator(lineTerminator));
        }

        static string Terminator(LineTerminator lineTerminator)
        {
            switch (lineTerminator)
            {
                case LineTerminator.CarriageReturnNewline: return "\r\n";
                case LineTerminator.Newline: return "\n";
                default: return Environment.NewLine;
            }
        }
    }

    public class DocumentTextChangedEventArgs : EventArgs
    {
        public DocumentTextChangedEventArgs(int offset, int removedLength, int insertedLength, DocumentModificationOptions options)
        {
            Offset = offset;
            RemovedLength = removedLength;
            InsertedLength = insertedLength;
            Options = options;
        }

        public int Offset { get; }
        public int RemovedLength { get; }
        public int InsertedLength { get; }
        public DocumentModificationOptions Options { get; }
    }
}
