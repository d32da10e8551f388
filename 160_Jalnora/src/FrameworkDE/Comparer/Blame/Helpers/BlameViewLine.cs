/*
 * Extends a diff view line with a display color and custom line-number text. Both shorter
 * constructors chain into the full one, which passes parent, text, number and line type to the
 * base before storing the two extra values.
 */
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.FrameworkDE.Comparer.Blame.Helpers
{
    public class BlameViewLine : DiffViewLine
    {
        /// <summary>
        /// Set only from within this class because the setter is private.
        /// </summary>
        public Color Color { get; private set; }

        public string CustomLineNumberText { get; private set; }

        /// <summary>
        /// Copies the four base values from an existing line, so diffLine must not be null.
        /// </summary>
        public BlameViewLine(DiffViewLine diffLine, Color color, string customLineNumberText)
            : this(diffLine.Parent, diffLine.Text, diffLine.Number, diffLine.LineType, color, customLineNumberText)
        { }

        public BlameViewLine(string text, int number, NodeType lineType, Color color, string customLineNumberText)
            : this(null, text, number, lineType, color, customLineNumberText)
        { }


        public BlameViewLine(DiffViewLines parent, string text, int number, NodeType lineType, Color color, string customLineNumberText)
            : base(parent, text, number, lineType)
        {
            this.Color = color;
            this.CustomLineNumberText = customLineNumberText;
        }
    }
}
