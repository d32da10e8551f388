/*
 * Adds a color and a custom line-number text to a diff view line; only this class can set either.
 */
using System.Drawing;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.FrameworkDE.Comparer.Blame.Helpers
{
    public class BlameViewLine : DiffViewLine
    {
        public Color Color
        {
            get;
            private set;
        }

        public string CustomLineNumberText
        {
            get;
            private set;
        }
    }
}
