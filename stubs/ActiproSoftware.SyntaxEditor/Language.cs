// Stand-in for ActiproSoftware.SyntaxEditor.SyntaxLanguage, HighlightingStyle, HighlightingStyleCollection,
// HighlightingStyleResolver, OutliningManager and OutliningNode (Actipro SyntaxEditor): a language's named highlighting styles
// and the outlining settings of a document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.ComponentModel;

namespace ActiproSoftware.SyntaxEditor
{
    public class SyntaxLanguage
    {
        public SyntaxLanguage(string key)
        {
            Key = key;
            HighlightingStyles = new HighlightingStyleCollection();
        }

        public string Key { get; set; }
        public HighlightingStyleCollection HighlightingStyles { get; }
        /// <summary>True while a caller changes several styles at once.</summary>
        public bool IsUpdating { get; set; }
    }

    public class HighlightingStyle
    {
        public HighlightingStyle(string key, string name, Color foreColor, Color backColor)
        {
            Key = key;
            Name = name;
            ForeColor = foreColor;
            BackColor = backColor;
            BorderColor = Color.Empty;
            UnderlineColor = Color.Empty;
        }

        public string Key { get; }
        public string Name { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public HighlightingStyleLineStyle BorderStyle { get; set; }
        public HighlightingStyleBorderCornerStyle BorderCornerStyle { get; set; }
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public Color UnderlineColor { get; set; }
        public HighlightingStyleLineStyle UnderlineStyle { get; set; }
        public Cursor Cursor { get; set; }
    }

    public class HighlightingStyleCollection : IEnumerable<HighlightingStyle>
    {
        readonly List<HighlightingStyle> m_Styles = new List<HighlightingStyle>();

        public int Count => m_Styles.Count;
        public HighlightingStyle this[int index] => m_Styles[index];
        public HighlightingStyle this[string key] => m_Styles.Find(s => s.Key == key);

        /// <summary>Adds the style, replacing one with the same key.</summary>
        public void Add(HighlightingStyle style)
        {
            m_Styles.RemoveAll(s => s.Key == style.Key);
            m_Styles.Add(style);
        }

        public bool Contains(string key) => m_Styles.Exists(s => s.Key == key);
        public bool Remove(HighlightingStyle style) => m_Styles.Remove(style);
        public void Clear() => m_Styles.Clear();

        public IEnumerator<HighlightingStyle> GetEnumerator() => m_Styles.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Gathers the colours and border that the span indicators over a piece of text give it.</summary>
    public class HighlightingStyleResolver
    {
        public Color ForeColor { get; private set; } = Color.Empty;
        public Color BackColor { get; private set; } = Color.Empty;
        public Color BorderColor { get; private set; } = Color.Empty;
        public HighlightingStyleLineStyle BorderStyle { get; private set; }
        public HighlightingStyleBorderCornerStyle BorderCornerStyle { get; private set; }
        public DefaultableBoolean Bold { get; private set; }
        public DefaultableBoolean Italic { get; private set; }

        public void SetForeColor(Color color) => ForeColor = color;
        public void SetBackColor(Color color) => BackColor = color;

        public void ApplyBorder(Color color, HighlightingStyleLineStyle lineStyle, HighlightingStyleBorderCornerStyle cornerStyle)
        {
            BorderColor = color;
            BorderStyle = lineStyle;
            BorderCornerStyle = cornerStyle;
        }

        /// <summary>Takes the style's colours, border and font style; empty colours and default values leave the earlier ones.</summary>
        public void ApplyStyle(HighlightingStyle style)
        {
            if (style == null)
                return;
            if (style.ForeColor != Color.Empty) ForeColor = style.ForeColor;
            if (style.BackColor != Color.Empty) BackColor = style.BackColor;
            if (style.BorderColor != Color.Empty) ApplyBorder(style.BorderColor, style.BorderStyle, style.BorderCornerStyle);
            if (style.Bold != DefaultableBoolean.Default) Bold = style.Bold;
            if (style.Italic != DefaultableBoolean.Default) Italic = style.Italic;
        }
    }

    public class OutliningManager
    {
        internal OutliningManager(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public OutliningMode Mode { get; set; }
    }

    /// <summary>A collapsible range of a document, with the text shown while it is collapsed.</summary>
    public class OutliningNode
    {
        public OutliningNode(Document document, int startOffset, int endOffset)
        {
            Document = document;
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public Document Document { get; }
        public int StartOffset { get; }
        public int EndOffset { get; }
        public string Text => Document.GetSubstring(new TextRange(StartOffset, EndOffset));
        public string CollapsedText { get; set; } = "...";
    }
}
