// Stand-in for ActiproSoftware.SyntaxEditor.SpanIndicatorLayer and SpanIndicatorLayerCollection (Actipro SyntaxEditor): a named
// layer of span indicators kept in the order of their start offsets, and the layers of a document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ActiproSoftware.SyntaxEditor
{
    public class SpanIndicatorLayer : IEnumerable<SpanIndicator>
    {
        readonly List<SpanIndicator> m_Indicators = new List<SpanIndicator>();

        public SpanIndicatorLayer(string key, int displayPriority)
        {
            Key = key;
            DisplayPriority = displayPriority;
        }

        public string Key { get; }
        /// <summary>Layers of higher priority colour the text over those of lower priority.</summary>
        public int DisplayPriority { get; set; }
        public Document Document { get; internal set; }

        public int Count => m_Indicators.Count;
        public SpanIndicator this[int index] => m_Indicators[index];

        public void Add(SpanIndicator indicator, int offset, int length)
        {
            Add(indicator, new TextRange(offset, offset + length));
        }

        public void Add(SpanIndicator indicator, TextRange textRange)
        {
            if (indicator.Layer != null)
                throw new ArgumentException("The indicator is already in a layer.", nameof(indicator));
            indicator.Layer = this;
            indicator.TextRange = new TextRange(textRange.FirstOffset, textRange.LastOffset);
            int index = m_Indicators.FindLastIndex(i => i.TextRange.StartOffset <= indicator.TextRange.StartOffset) + 1;
            m_Indicators.Insert(index, indicator);
            Changed();
        }

        public bool Remove(SpanIndicator indicator)
        {
            if (!m_Indicators.Remove(indicator))
                return false;
            indicator.Layer = null;
            Changed();
            return true;
        }

        public void Clear()
        {
            foreach (SpanIndicator indicator in m_Indicators)
                indicator.Layer = null;
            m_Indicators.Clear();
            Changed();
        }

        public bool Contains(SpanIndicator indicator) => m_Indicators.Contains(indicator);

        /// <summary>The indicators that overlap the range; a zero-length range finds those that hold its offset.</summary>
        public SpanIndicator[] GetIndicatorsForTextRange(TextRange textRange)
        {
            if (textRange.IsZeroLength)
                return m_Indicators.Where(i => i.TextRange.Contains(textRange.StartOffset)).ToArray();
            return m_Indicators.Where(i => i.TextRange.OverlapsWith(textRange)).ToArray();
        }

        /// <summary>Moves the indicators after a change of the text: removed text shrinks them, inserted text pushes them on.</summary>
        internal void OnTextChanged(int offset, int removedLength, int insertedLength)
        {
            for (int n = m_Indicators.Count - 1; n >= 0; n--)
            {
                SpanIndicator indicator = m_Indicators[n];
                int start = Shift(indicator.TextRange.StartOffset, offset, removedLength, insertedLength, false);
                int end = Shift(indicator.TextRange.EndOffset, offset, removedLength, insertedLength, true);
                if (end <= start && !indicator.TextRange.IsZeroLength && !indicator.KeepsZeroLength)
                {
                    indicator.Layer = null;
                    m_Indicators.RemoveAt(n);
                }
                else
                    indicator.TextRange = new TextRange(start, Math.Max(start, end));
            }
        }

        static int Shift(int position, int offset, int removedLength, int insertedLength, bool isEnd)
        {
            if (position < offset || (isEnd && position == offset))
                return position;
            if (position < offset + removedLength)
                return offset;
            return position - removedLength + insertedLength;
        }

        internal void RemoveAllSilently()
        {
            foreach (SpanIndicator indicator in m_Indicators)
                indicator.Layer = null;
            m_Indicators.Clear();
        }

        void Changed()
        {
            Document?.SpanIndicatorLayers.RaiseChanged();
        }

        public IEnumerator<SpanIndicator> GetEnumerator() => m_Indicators.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SpanIndicatorLayerCollection : IEnumerable<SpanIndicatorLayer>
    {
        readonly Document m_Document;
        readonly List<SpanIndicatorLayer> m_Layers = new List<SpanIndicatorLayer>();

        internal SpanIndicatorLayerCollection(Document document)
        {
            m_Document = document;
        }

        /// <summary>Raised when an indicator is added or removed, or a layer joins or leaves the document.</summary>
        public event EventHandler Changed;

        public int Count => m_Layers.Count;
        public SpanIndicatorLayer this[int index] => m_Layers[index];
        public SpanIndicatorLayer this[string key] => m_Layers.Find(l => l.Key == key);

        public void Add(SpanIndicatorLayer layer)
        {
            if (m_Layers.Contains(layer))
                return;
            layer.Document = m_Document;
            m_Layers.Add(layer);
            RaiseChanged();
        }

        public bool Remove(SpanIndicatorLayer layer)
        {
            if (!m_Layers.Remove(layer))
                return false;
            layer.Document = null;
            RaiseChanged();
            return true;
        }

        public bool Contains(string key) => m_Layers.Exists(l => l.Key == key);

        internal void OnTextChanged(int offset, int removedLength, int insertedLength, bool wholeText)
        {
            foreach (SpanIndicatorLayer layer in m_Layers)
            {
                if (wholeText)
                    layer.RemoveAllSilently();
                else
                    layer.OnTextChanged(offset, removedLength, insertedLength);
            }
        }

        internal void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public IEnumerator<SpanIndicatorLayer> GetEnumerator() => m_Layers.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
