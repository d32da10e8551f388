// Stand-in for ActiproSoftware.SyntaxEditor.TextRange (Actipro SyntaxEditor): a range of offsets in a document.
using System;

namespace ActiproSoftware.SyntaxEditor
{
    public struct TextRange
    {
        public TextRange(int offset)
            : this(offset, offset)
        {
        }

        public TextRange(int startOffset, int endOffset)
        {
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public int StartOffset { get; }
        public int EndOffset { get; }

        /// <summary>The lower of the two offsets, for a range given backwards.</summary>
        public int FirstOffset => Math.Min(StartOffset, EndOffset);
        public int LastOffset => Math.Max(StartOffset, EndOffset);
        public int Length => LastOffset - FirstOffset;
        public bool IsZeroLength => StartOffset == EndOffset;

        public bool Contains(int offset)
        {
            return offset >= FirstOffset && offset < LastOffset;
        }

        public bool OverlapsWith(TextRange range)
        {
            if (IsZeroLength || range.IsZeroLength)
                return range.FirstOffset >= FirstOffset && range.FirstOffset <= LastOffset || FirstOffset >= range.FirstOffset && FirstOffset <= range.LastOffset;
            return FirstOffset < range.LastOffset && range.FirstOffset < LastOffset;
        }

        public override string ToString() => "{" + StartOffset + "-" + EndOffset + "}";
    }
}
