/*
 * Builds a group shape that shows a bold name line above a two-line description, with an expand
 * button at the top right and one dynamic port. The bounds constructor creates the button first,
 * then the text lines, whose width depends on the button, and then the port. Child shapes are
 * found again by type and position: the button is the first ExpandButtonShape, and the name and
 * description are the first and second NTextShape. Toggling the button raises ExpandedChanged, and
 * a real change to the name or description rebuilds the tooltip.
 */
using System;
using System.Drawing;
using Nevron.Diagram;
using Nevron.GraphicsCore;
using Nevron.Utility;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Packages.Diagram.Shapes
{
    /// <summary>
    /// Represents the header for the node shapes.
    /// 
    /// This class offers properties that delegate to
    /// its shapes. It also synthesizes change events, for client that subscribe
    /// to it.
    /// </summary>
    public class OldHeaderShape : NGroup
    {
        /// <summary>
        /// The fonts and line heights are static and built lazily on first use, so every header
        /// instance shares them.
        /// </summary>
        private static Font nameFont = null;
        private static Font descriptionFont = null;
        /// <summary>
        /// Zero means the height has not been measured yet. A measured value always includes a +2
        /// margin, so it never stays zero once computed.
        /// </summary>
        private static float nameLineHeight = 0.0f;
        private static float descLineHeight = 0.0f;

        public static Font NameFont
        {
            get
            {
                if (nameFont == null)
                {
                    nameFont = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
                }
                return nameFont;
            }
        }

        public static Font DescriptionFont
        {
            get
            {
                if (descriptionFont == null)
                {
                    descriptionFont = new Font(SystemFonts.DefaultFont, FontStyle.Regular);
                }
                return descriptionFont;
            }
        }

        private static float NameLineHeight
        {
            get
            {
                if (nameLineHeight == 0.0f)
                {
					// Measures a fixed sample string in the bold name font and adds 2. For
					// example, a measured height of 13 gives a line height of 15.
					nameLineHeight = FontMetrics.MeasureString(NameFont, "WgyÂ").Height + 2;
                }
                return nameLineHeight;
            }
        }

        private static float DescLineHeight
        {
            get
            {
                if (descLineHeight == 0.0f)
                {
					// Reserves room for two description lines. A measured height of 13 gives 2 *
					// 13 + 2 = 28.
					descLineHeight = 2 * FontMetrics.MeasureString(DescriptionFont, "WgyÂ").Height + 2;
                }
                return descLineHeight;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OldHeaderShape"/> class.
        /// </summary>
        public OldHeaderShape()
        {
            // The bounds constructor chains here, so it also removes labels and protects in-place
            // editing before it builds any children.
            ShapeUtils.RemoveLabels(this);
            ShapeUtils.DisableInPlaceEdit(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OldHeaderShape"/> class.
        /// </summary>
        public OldHeaderShape(NRectangleF bounds)
            : this()
        {
            // The order matters. CreateHeaderLines reads the button width to size the name line,
            // and CreateExpandButton also subscribes to the button's toggle event.
            CreateExpandButton(bounds);
            CreateHeaderLines(bounds);
            CreatePort();
            this.UpdateModelBounds();
        }

        private void CreateExpandButton(NRectangleF totalBounds)
        {
            ExpandButtonShape shape = new ExpandButtonShape();
            // Places the button so that its right edge meets the right edge of the total bounds,
            // at the top. The pin alignment is set to the top-right corner to match.
            NPointF location = new NPointF(
                totalBounds.Right - shape.Width,
                totalBounds.Y);

            shape.Location = location;
            shape.PinAlignment = new NContentAlignment(ContentAlignment.TopRight);
            this.Shapes.AddChild(shape);

            this.AttachToEvents();
        }

        #region Child shapes

        private ExpandButtonShape ExpandButton
        {
            // This is index 0 among the ExpandButtonShape children, which is the single button
            // that CreateExpandButton adds. It returns null when there is no button.
            get { return this.GetTypedShapeAt<ExpandButtonShape>(0); }
        }

        private NTextShape NameLine
        {
            // The name and description lines are told apart only by creation order, and
            // CreateHeaderLines adds the name line first.
            get { return this.GetTypedShapeAt<NTextShape>(0); }
        }

        private NTextShape DescriptionLine
        {
            get { return this.GetTypedShapeAt<NTextShape>(1); }
        }


        /// <summary>
        /// Gets the child shape of the given type at the specified index.
        /// </summary>
        private T GetTypedShapeAt<T>(int index)
        {
            // Filters the direct children by type, then picks by position within the filtered
            // list. When the index is past the end it returns default(T), which is null for these
            // shape types.
            NNodeList shapes = this.Shapes.Children(new NInstanceOfTypeFilter(typeof(T)));
            if (shapes.Count > index)
                return (T)shapes[index];
            return default(T);
        }

        #endregion

        #region Expand mechanism

        private void AttachToEvents()
        {
            ExpandButtonShape shape = this.ExpandButton;
            if (shape != null)
            {
                shape.ToggledState += expandButton_ToggledState;
            }
        }

        private void expandButton_ToggledState(object sender, ToggledStateEventArgs e)
        {
            // Forwards the button's new state to this shape's own subscribers, so clients never
            // need to reach into the child button.
            this.OnExpandedChanged(e.State);
        }

            #region cloning

        /// <summary>
        /// Returns a deep copy of this instance.
        /// </summary>
        /// <returns>A new object, that is a deep copy of this instance.</returns>
        public override object Clone()
        {
            OldHeaderShape clone = base.Clone() as OldHeaderShape;
            // Subscribes the clone to its own button, so toggling the clone's button raises the
            // clone's ExpandedChanged.
            clone.AttachToEvents();
            return clone;
        }

        #endregion

        #endregion

        #region Expanded property and event

        /// <summary>
        /// Gets or sets a value that determines whether this instance is
        /// expanded.
        /// </summary>
        /// <value><c>true</c> if the shape is expanded; otherwise, <c>false</c>.</value>
        public bool Expanded
        {
            get
            {
                ExpandButtonShape shape = this.ExpandButton;
                // Reads false when there is no button, and a set is then ignored. Expanded keeps
                // no state of its own apart from the button.
                return shape != null && shape.State == true;
            }
            set
            {
                ExpandButtonShape shape = this.ExpandButton;
                if (shape != null)
                {
                    shape.State = value;
                }
            }
        }

        /// <summary>
        /// Occurs when <see cref="Expanded"/> changes.
        /// </summary>
        public event EventHandler<ExpandedChangedEventArgs> ExpandedChanged;

        /// <summary>
        /// Raises the <see cref="ExpandedChanged"/> event.
        /// </summary>
        /// <param name="expanded">The new expanded state.</param>
        protected void OnExpandedChanged(bool expanded)
        {
            if (this.ExpandedChanged != null)
            {
                ExpandedChangedEventArgs e = new ExpandedChangedEventArgs(expanded);
                this.ExpandedChanged(this, e);
            }
        }

        /// <summary>
        /// Gets the number of event subscriptions.
        /// </summary>
        /// <value>The subscriptions.</value>
        public int SubscriptionCount
        {
            get
            {
                if (this.ExpandedChanged != null)
                {
                    // Counts every entry in the invocation list, so a handler added twice counts
                    // as two.
                    return this.ExpandedChanged.GetInvocationList().Length;
                }
                return 0;
            }
        }

        #endregion

        #region Ports

        private void CreatePort()
        {
            // A port is created only when the shape has none yet, so an existing set of ports is
            // left as it is.
            if (base.Ports == null ||
                base.Ports.ChildrenCount(null) == 0)
            {
                this.CreateShapeElements(ShapeElementsMask.Ports);

                // The port sits at the middle of the shape and glues to its contour. It is made
                // the default port, so connectors can attach to the shape without naming a port.
                NDynamicPort port = new NDynamicPort(this.UniqueId, ContentAlignment.MiddleCenter, DynamicPortGlueMode.GlueToContour);
                base.Ports.AddChild(port);
                base.Ports.DefaultPortUniqueId = port.UniqueId;
            }
        }

        #endregion

        #region Header lines

        private void CreateHeaderLines(NRectangleF bounds)
        {
            NPointF location = bounds.Location;
            float w = bounds.Width;

            // maps the width of the expand button
            float buttonW = 3f;
            // expandW stays 0 when there is no button, so only the fixed 3-unit gap is taken off.
            float expandW = 0f;
            ExpandButtonShape shape = this.ExpandButton;
            if (shape != null)
            {
                // For example, bounds 120 wide with a 16-wide button give a name width of 120 - 3
                // - 16 = 101. Math.Max keeps the width at least 1 when the bounds are narrower
                // than the gap plus the button.
                expandW = shape.Bounds.Width;
            }

            // decrease the width of the name, to give space for the button
            float textW = Math.Max(1f, w - buttonW - expandW);

            // add name line
            NTextShape nameLine = new NTextShape(
                string.Empty,
                location,
                new NSizeF(textW, NameLineHeight));
            // Each text line is protected from in-place editing before it is added. The name line
            // is added before the description line, and NameLine and DescriptionLine depend on
            // that order.
            ShapeUtils.DisableInPlaceEdit(nameLine);
            this.Shapes.AddChild(nameLine);

            // format it
            NTextStyle nameTextStyle = new NTextStyle();
            nameTextStyle.StringFormatStyle.HorzAlign = HorzAlign.Center;
            nameTextStyle.StringFormatStyle.VertAlign = VertAlign.Center;
            nameTextStyle.FontStyle.InitFromFont(NameFont);
            nameTextStyle.BackplaneStyle.Visible = false;
            NStyle.SetTextStyle(nameLine, nameTextStyle);

            // adjust the location of the next line
            location.Y += nameLine.Height;

            // add description line
            NTextShape descLine = new NTextShape(
                string.Empty,
                location,
                new NSizeF(w, DescLineHeight));
            // Unlike the name line, the description line uses the full width w, and it starts
            // directly below the name line.
            ShapeUtils.DisableInPlaceEdit(descLine);
            this.Shapes.AddChild(descLine);

            // format it
            NTextStyle descTextStyle = new NTextStyle();
            descTextStyle.StringFormatStyle.HorzAlign = HorzAlign.Center;
            descTextStyle.StringFormatStyle.VertAlign = VertAlign.Center;
            descTextStyle.FontStyle.InitFromFont(DescriptionFont);
            descTextStyle.BackplaneStyle.Visible = false;
            NStyle.SetTextStyle(descLine, descTextStyle);
        }

        #endregion

        #region Misc properties

        public override string Text
        {
            get
            {
                NTextShape shape = this.NameLine;
                if (shape != null)
                    return shape.Text;
                return string.Empty;
            }
            set
            {
                NTextShape shape = this.NameLine;
                // The text is written, and the tooltip refreshed, only when the value actually
                // changes. If there is no name line, the set is dropped. Description follows the
                // same rules for the second text child.
                if (shape != null && value != shape.Text)
                {
                    shape.Text = value;
                    this.UpdateTooltipText();
                }
            }
        }

        public string Description
        {
            get
            {
                NTextShape shape = this.DescriptionLine;
                if (shape != null)
                    return shape.Text;
                return string.Empty;
            }
            set
            {
                NTextShape shape = this.DescriptionLine;
                if (shape != null && value != shape.Text)
                {
                    shape.Text = value;
                    this.UpdateTooltipText();
                }
            }
        }
        #endregion

        #region Tooltip

        private string GetTooltipText()
        {
            // The tooltip prefers the description and falls back to the name when the description
            // is empty. For example, a name "Orders" with no description gives the tooltip
            // "Orders".
            string description = this.Description;
            if (this.Description.Length > 0)
            {
                return description;
            }

            return this.Text;
        }

        private void UpdateTooltipText()
        {
            NInteractivityStyle interactivityStyle = new NInteractivityStyle(GetTooltipText());
            NStyle.SetInteractivityStyle(this, interactivityStyle);
        }

        #endregion

        #region FX helpers

        internal object GetExpandedEventTarget()
        {
            // For a multicast handler, Delegate.Target reports the target of the last subscribed
            // method. The method returns null when there are no subscribers.
            if (this.ExpandedChanged != null)
                return this.ExpandedChanged.Target;
            return null;
        }

        #endregion
    }
}
