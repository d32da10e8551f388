/*
 * A designer for BPMN text annotations: an editable group holding one multiline, wrapping, clipped
 * TextShape. It paints a light horizontal gradient and a left bracket, then the base content on
 * top. The group bounds and the text bounds stay a DPI-scaled margin apart: ComputeBounds grows
 * the text bounds by it, and RescaleChildren shrinks the group bounds by it. Bounds are rounded to
 * whole units when set and again when painted. The text is read from the TextAnnotation element at
 * initialization and on every model update.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
    [System.Serializable]
    public class TextAnnotationDesigner : ArtifactDesigner
    {
        /// <summary>
        /// The only child the layout and bounds logic relies on; CopyChildren remaps it for copies.
        /// </summary>
        private TextShape m_TextShape;

        public TextAnnotationDesigner() : this(new TextAnnotation()) { }
        /// <summary>
        /// The gap kept on every side between the group bounds and the text shape.
        /// </summary>
        private readonly int m_TextMargin = ScreenDPI.ScaleWidth(3);
        public TextAnnotationDesigner(TextAnnotation annotation)
            : base(annotation)
        {
            // The Initializing flag brackets the child setup, and LayoutChildren runs once it is
            // cleared.
            Initializing = true;

            Editable = true;

            m_TextShape = new TextShape();
            m_TextShape.AutoResizes = false;
            m_TextShape.Multiline = true;
            m_TextShape.Wrapping = true;
            m_TextShape.Clipping = true;
            m_TextShape.Selectable = false;
            m_TextShape.TransparentBackground = true;
            // Ctrl+Return and Tab are accepted while editing, plain Return is not.
            m_TextShape.AllowsCtrlReturnOnEdit = true;
            m_TextShape.AllowsReturnOnEdit = false;
            m_TextShape.AllowsTabOnEdit = true;

            InsertBefore(null, m_TextShape);

            Initializing = false;
            LayoutChildren(null);
        }

        /// <summary>
        /// Align cordinates so we don't have visual artifacts
        /// </summary>
        public override RectangleF Bounds
        {
            get { return base.Bounds; }
            set
            {
                // Each coordinate is rounded on its own: (10.4, 20.6, 99.7, 30.2) becomes (10, 21,
                // 100, 30).
                base.Bounds = new RectangleF((float)System.Math.Round((double)value.X), (float)System.Math.Round((double)value.Y),
                     (float)System.Math.Round((double)value.Width), (float)System.Math.Round((double)value.Height));
            }
        }

        public override void InitializeFromModel()
        {
            base.InitializeFromModel();
            UpdateText();
        }

        public override void UpdateFromModel(Jalnora.Aldanix.Diagram.GraphicalElementPropertyValueChangedEventArgs args)
        {
            base.UpdateFromModel(args);
            UpdateText();
        }

        public override void Paint(Graphics g, GoView view)
        {
            RectangleF bounds = Bounds;
            // The bounds are rounded again here before drawing.
            float width = (float)System.Math.Round((double)bounds.Width);
            float height = (float)System.Math.Round((double)bounds.Height);
            float x = (float)System.Math.Round((double)bounds.X);
            float y = (float)System.Math.Round((double)bounds.Y);

            // A zero or negative size skips the background and bracket, but base.Paint still runs.
            if (width > 0 && height > 0)
            {
                RectangleF rectangle = new RectangleF(x, y, width, height);
                // The gradient fill is inset 2 units on each side.
                rectangle.Inflate(-2, -2);

                using (Brush brush = new LinearGradientBrush(rectangle,
                  Color.White, Color.FromArgb(90, 200, 200, 200),
                  LinearGradientMode.Horizontal))
                {
                    g.FillRectangle(brush, rectangle);
                }

                GraphicsPath path = new GraphicsPath();
                // The bracket's top and bottom arms are a tenth of the width, rounded: a width of
                // 200 gives arms 20 units long.
                path.AddLine(x + (float)System.Math.Round((double)(width / 10)), y, x, y);
                path.AddLine(x, y, x, y + height);
                path.AddLine(x, y + height, x + (float)System.Math.Round((double)(width / 10)), y + height);

                using (Pen pen = new Pen(Color.Black, 1))
                {
                    g.DrawPath(pen, path);
                }
            }

            // Painted last, so the base content lies over the background.
            base.Paint(g, view);
        }

        public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
        {
            if (!CanEdit())
                return false;
            if (!view.CanEditObjects())
                return false;
            // A double click with Shift or Ctrl does not start editing.
            if (evt.Shift || evt.Control)
                return false;

            DoBeginEdit(view);
            return true;

        }

        public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
        {
            // Always reports single clicks as not handled.
            return false;
        }

        #region HELPERS
        protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
        {
            // After the base copies the children, env maps the original text shape to its copy, so
            // the copy's field refers to its own child.
            base.CopyChildren(newgroup, env);
            ((TextAnnotationDesigner)newgroup).m_TextShape = (TextShape)env[m_TextShape];
        }

        protected override void RescaleChildren(RectangleF old)
        {
            // When the old bounds are empty there is nothing to rescale from, so the text shape is
            // left as it is.
            if (old.Width > 0 && old.Height > 0)
            {
                if (m_TextShape != null)
                {
                    // With a margin of 3, group bounds (0,0,100,50) give text bounds (3,3,94,44).
                    m_TextShape.Bounds = RectangleF.Inflate(Bounds, -m_TextMargin, -m_TextMargin);
                }
            }
        }

        protected override RectangleF ComputeBounds()
        {
            if (m_TextShape != null)
            {
                // This is the inverse of RescaleChildren: text bounds (3,3,94,44) give group
                // bounds (0,0,100,50).
                return RectangleF.Inflate(m_TextShape.Bounds, m_TextMargin, m_TextMargin);
            }
            else
            {
                return base.ComputeBounds();
            }
        }
        #endregion

        private void UpdateText()
        {
            string text = (Element as TextAnnotation).Text;
            // A null annotation text leaves the current text unchanged.
            if (text != null)
                Text = text;
        }
    }
}
