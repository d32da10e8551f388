/*
 * Defines a span indicator for orphan lines that may cover zero characters and reports a font
 * change, while its empty DrawMarks paints no marks.
 */
using ActiproSoftware.SyntaxEditor;

namespace Jalnora.FrameworkDE.Comparer.Helpers
{
    #region References

    using Jalnora.FrameworkDE.Refactoring;
    
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    public class OrphanLineIndicator : SpanIndicator
    {
        protected override bool AllowZeroLength => true;

        protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange) {
        }

        public override bool HasFontChange => true;
    }
}
