/*
 * Group shape holding the detail lines shown beneath a node's header. Lines are stacked downward
 * from a base rectangle, which is the group's current bounds or, while those are empty, the
 * rectangle given at construction. Lines are either appended one at a time at a fixed height or
 * replaced by a single editable line whose height is measured from its wrapped text. One font and
 * one line height, shared by all instances, are created lazily and reused.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalnora.Common.Helpers.Strings;

using Nevron.GraphicsCore;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Shapes
{
    // part of shape below the header that can be expanded and that contains the details
    public class DetailShape : NGroup
    {
        /// <summary>
        /// Fallback origin and size for new lines while the group has empty bounds.
        /// </summary>
        NRectangleF initialRect;

        #region constructors
        public DetailShape()
        {
            ShapeUtils.RemoveLabels(this);
            ShapeUtils.DisableInPlaceEdit(this);
            this.PinAlignment = new NContentAlignment(System.Drawing.ContentAlignment.TopLeft);
            NTextStyle textStyle = new NTextStyle();
            // Near alignment on both axes and a hidden backplane make the text start at the
            // top-left without a background box.
            textStyle.StringFormatStyle.HorzAlign = Nevron.Utility.HorzAlign.Near;
            textStyle.StringFormatStyle.VertAlign = Nevron.Utility.VertAlign.Near;
            textStyle.FontStyle.InitFromFont(DetailFont);
            textStyle.BackplaneStyle.Visible = false;
            NStyle.SetTextStyle(this, textStyle);
        }

        public DetailShape(NRectangleF bounds)
            : this()
        {
            initialRect = bounds;
        }

        public override object Clone()
        {
            return base.Clone() as DetailShape;
        }

        #endregion

        #region attributes
        /// <summary>
        /// Uses the current bounds when they are not empty, so new lines align with the existing
        /// ones; otherwise the stored initial rectangle.
        /// </summary>
        private NRectangleF SafeBounds
        {
            get
            {
                if (!Bounds.IsEmpty)
                {
                    return Bounds;
                }
                return initialRect;
            }
        }

        #region detail
        private NNodeList DetailLines
        {
            get
            {
                return Shapes.Children(new NInstanceOfTypeFilter(typeof(DetailLineShape)));
            }
        }

        private int DetailLinesCount
        {
            get
            {
                return Shapes.ChildrenCount(new NInstanceOfTypeFilter(typeof(DetailLineShape)));
            }
        }

        public void AddDetailLine(int indentLevel, string text, Bitmap image)
        {
            NRectangleF relativeTextBounds = SafeBounds;
            // Each new line goes below those already present: with a line height of 15 and two
            // lines present, the third starts 30 below the base rectangle's top.
            relativeTextBounds.Translate(0, DetailLineHeight * DetailLinesCount);
            relativeTextBounds.Height = DetailLineHeight;

            DetailLineShape shape = new DetailLineShape(relativeTextBounds, indentLevel, text, true, image);
            Shapes.AddChild(shape);
            UpdateModelBounds();
        }

        public void RemoveDetail()
        {
            if (DetailLinesCount > 0)
            { 
                // Stores the current bounds as the fallback before the lines are removed, so
                // SafeBounds still has that origin if the emptied group reports empty bounds.
                initialRect = Bounds;
            }
            foreach (INode child in DetailLines)
            {
                Shapes.RemoveChild(child);
            }
            UpdateModelBounds();
        }

        NRectangleF DetailTextBounds(String text)
        {
            NRectangleF relativeTextBounds = this.SafeBounds;
            // Null or empty text gets one standard line height; other text is measured wrapped at
            // the base width, plus 2 units of padding.
            if (string.IsNullOrEmpty(text))
            {
                relativeTextBounds.Height = DetailLineHeight;
            }
            else
            {
                // A Graphics for the desktop handle is used only to measure and is disposed right
                // after.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    relativeTextBounds.Height = g.MeasureString(text, DetailFont, (int)relativeTextBounds.Width).Height + 2;
                }
            }
            return relativeTextBounds;
        }

        public void SetDetailText(string text, Action<string> onTextChanged)
        {
            // Every existing line is removed, so the group ends up with this single editable line
            // at indent 0 with no icon.
            foreach (INode child in DetailLines)
            {
                Shapes.RemoveChild(child);
            }

            DetailLineShape detailLine = new DetailLineShape(DetailTextBounds(text), 0, text, false);
            Shapes.AddChild(detailLine);
            UpdateModelBounds();
            // The callback goes on the line's text primitive, so later edits of that text pass the
            // new string to it.
            detailLine.SetTextChangedCallback(onTextChanged);
        }

        /// <summary>
        /// Re-measures each line from its current text and resizes it, so an edited line grows or
        /// shrinks with its wrapped content.
        /// </summary>
        public void UpdateDetailTextBounds()
        {
            foreach (DetailLineShape detailLine in DetailLines)
            {
                NRectangleF relativeTextBounds = DetailTextBounds(detailLine.CurrentText);
                detailLine.UpdateLineBounds(relativeTextBounds);
            }

            UpdateModelBounds();
        }

        /// <summary>
        /// Shared by all detail shapes and created once from the system default font on first use.
        /// </summary>
        static Font detailFont = null;
        protected static Font DetailFont
        {
            get
            {
                if (detailFont == null)
                {
                    detailFont = new Font(SystemFonts.DefaultFont, FontStyle.Regular);
                }
                return detailFont;
            }
        }

        /// <summary>
        /// Zero marks the height as not yet measured; the first read measures a fixed sample string
        /// in the detail font and adds 2, and later reads return the cached value.
        /// </summary>
        static float detailLineHeight = 0;
        static float DetailLineHeight
        {
            get
            {
                if (detailLineHeight == 0)
                {
                    detailLineHeight = FontMetrics.MeasureString(DetailFont, "WgyÂ").Height + 2;
                }
                return detailLineHeight;
            }
        }
        #endregion
        #endregion
    }
}
