/*
 * Builds a diagram header from two child shapes: a toggle button pinned to the top-right corner,
 * and a bold, centred text line that fills the remaining width. The button's toggles are passed on
 * as ExpandedChanged events. The constructor that takes bounds creates the button before the text
 * line, because the text width is computed from the button's width. Both children are found later
 * by type rather than through stored fields. Text and Description feed a single tooltip, which is
 * rebuilt whenever either one changes.
 */
using Jalnora.Common.Helpers;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace Jalnora.Packages.Diagram.Shapes
{
	/// <summary>
	/// Carries the state the expand button was toggled to, as passed on by
	/// HeaderShape.OnExpandedChanged.
	/// </summary>
	public class ExpandedChangedEventArgs : EventArgs
	{
		private bool expanded;
		public bool Expanded
		{
			get
			{
				return this.expanded;
			}
			set
			{
				this.expanded = value;
			}
		}
		public ExpandedChangedEventArgs(bool expanded)
		{
			this.expanded = expanded;
		}
	}
	public class HeaderShape : NGroup
	{
		/// <summary>
		/// These values are shared by all headers and computed lazily on first read. For
		/// nameLineHeight, zero marks the value as not yet measured.
		/// </summary>
		private static Font nameFont;
		private static float nameLineHeight;
		private string description = string.Empty;
		public static Font NameFont
		{
			get
			{
				if (HeaderShape.nameFont == null)
				{
					// Bold variant of the system default font, created once and then reused.
					HeaderShape.nameFont = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
				}
				return HeaderShape.nameFont;
			}
		}
		private static float NameLineHeight
		{
			get
			{
				if (HeaderShape.nameLineHeight == 0f)
				{
					// Height of one line in the name font, measured from a fixed sample string;
					// the text line below is made two of these lines tall.
					HeaderShape.nameLineHeight = Jalnora.Common.Helpers.Strings.FontMetrics.MeasureString(HeaderShape.NameFont, "WgyÂ").Height;
				}
				return HeaderShape.nameLineHeight;
			}
		}
		public HeaderShape()
		{
			// Removes the group's default labels and disables in-place editing; the visible name
			// comes from the child text shape that CreateHeaderLines adds.
			ShapeUtils.RemoveLabels(this);
			ShapeUtils.DisableInPlaceEdit(this);
		}
		public HeaderShape(NRectangleF bounds) : this()
		{
			// The order matters because CreateHeaderLines reads the button's width to size the
			// text. UpdateModelBounds then refreshes the group's bounds once both children exist.
			this.CreateExpandButton(bounds);
			this.CreateHeaderLines(bounds);
			this.UpdateModelBounds();
		}
		private void CreateExpandButton(NRectangleF totalBounds)
		{
			ExpandButtonShape expandButtonShape = new ExpandButtonShape();
			// Places the button at the top edge, one button width left of the right edge; for
			// example, Right 200 and Width 16 give X 184.
			NPointF location = new NPointF(totalBounds.Right - expandButtonShape.Width, totalBounds.Y);
			expandButtonShape.Location = location;
			expandButtonShape.PinAlignment = new NContentAlignment(ContentAlignment.TopRight);
			this.Shapes.AddChild(expandButtonShape);
			// Subscribes right after the button is added, since AttachToEvents looks the button up
			// among the children.
			this.AttachToEvents();
		}
		private ExpandButtonShape ExpandButton
		{
			get
			{
				// Both accessors search the children by type at index 0 instead of keeping
				// references, so they return null when no such child exists, as on a header built
				// with the parameterless constructor.
				return (ExpandButtonShape)this.GetTypedShapeAt<ExpandButtonShape>(0);
			}
		}
		private NTextShape NameLine
		{
			get
			{
				return (NTextShape)this.GetTypedShapeAt<NTextShape>(0);
			}
		}
		private object GetTypedShapeAt<T>(int index)
		{
			// Returns the match at the given index, or null when there are no more than index
			// matches.
			NNodeList nNodeList = this.Shapes.Children(new NInstanceOfTypeFilter(typeof(T)));
			if (nNodeList.Count > index)
			{
				return nNodeList[index];
			}
			return null;
		}
		private void AttachToEvents()
		{
			ExpandButtonShape expandButton = this.ExpandButton;
			if (expandButton != null)
			{
					expandButton.ToggledState += new EventHandler<ToggledStateEventArgs>(this.expandButton_ToggledState);
			}
		}
		private void expandButton_ToggledState(object sender, ToggledStateEventArgs e)
		{
			this.OnExpandedChanged(e.State);
		}
		public override object Clone()
		{
			// Subscribes the copy to the button found among its own children, so that its toggles
			// raise the copy's ExpandedChanged event.
			HeaderShape headerShape = base.Clone() as HeaderShape;
			headerShape.AttachToEvents();
			return headerShape;
		}
		public bool Expanded
		{
			get
			{
				ExpandButtonShape expandButton = this.ExpandButton;
				// Reports false when there is no button, and the setter below then does nothing.
				return expandButton != null && expandButton.State;
			}
			set
			{
				ExpandButtonShape expandButton = this.ExpandButton;
				if (expandButton != null)
				{
					expandButton.State = value;
				}
			}
		}
		public bool ShowExpandButton
		{
			get
			{
				ExpandButtonShape expandButton = this.ExpandButton;
				return expandButton != null && expandButton.Visible;
			}
			set
			{
				ExpandButtonShape expandButton = this.ExpandButton;
				if (expandButton != null)
				{
					expandButton.Visible = value;
				}
			}
		}
		public event EventHandler<ExpandedChangedEventArgs> ExpandedChanged;
		protected void OnExpandedChanged(bool expanded)
		{
			if (this.ExpandedChanged != null)
			{
				ExpandedChangedEventArgs e = new ExpandedChangedEventArgs(expanded);
				this.ExpandedChanged(this, e);
			}
		}
		/// <summary>
		/// Number of handlers attached to ExpandedChanged, or 0 when there are none.
		/// </summary>
		public int SubscriptionCount
		{
			get
			{
				if (this.ExpandedChanged != null)
				{
					return this.ExpandedChanged.GetInvocationList().Length;
				}
				return 0;
			}
		}
		private void CreateHeaderLines(NRectangleF bounds)
		{
			NPointF location = bounds.Location;
			float width = bounds.Width;
			float margin = 3f;
			float buttonWidth = 0f;
			ExpandButtonShape expandButton = this.ExpandButton;
			if (expandButton != null)
			{
				buttonWidth = expandButton.Bounds.Width;
			}
			// Subtracts a 3-unit margin and the button width; for example, width 150 with a
			// 20-wide button gives 127. The result is clamped to at least 1, so very narrow bounds
			// still give a valid size.
			float textWidth = Math.Max(1f, width - margin - buttonWidth);
			// Placed at the header's top-left corner and made tall enough for two lines of the
			// name font.
			NTextShape nTextShape = new NTextShape(string.Empty, location, new NSizeF(textWidth, HeaderShape.NameLineHeight * 2f));
			ShapeUtils.DisableInPlaceEdit(nTextShape);
			this.Shapes.AddChild(nTextShape);
			NTextStyle nTextStyle = new NTextStyle();
			nTextStyle.StringFormatStyle.HorzAlign = HorzAlign.Center;
			nTextStyle.StringFormatStyle.VertAlign = VertAlign.Center;
			nTextStyle.FontStyle.InitFromFont(HeaderShape.NameFont);
			nTextStyle.BackplaneStyle.Visible = false;
			NStyle.SetTextStyle(nTextShape, nTextStyle);
		}
		public override string Text
		{
			get
			{
				NTextShape nameLine = this.NameLine;
				if (nameLine != null)
				{
					return nameLine.Text;
				}
				return string.Empty;
			}
			set
			{
				NTextShape nameLine = this.NameLine;
				// Skips the tooltip rebuild when the text is unchanged; if there is no text shape,
				// the value is dropped.
				if (nameLine != null && value != nameLine.Text)
				{
					nameLine.Text = value;
					this.UpdateTooltipText();
				}
			}
		}
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (value != this.description)
				{
					this.description = value;
					this.UpdateTooltipText();
				}
			}
		}
		private string GetTooltipText()
		{
			// A non-empty Description takes priority, otherwise the name is used. For example, an
			// empty description with Text "Orders" gives "Orders" followed by a second line
			// holding Messages.Doubleclicktoopenobject in parentheses.
			string title = (this.Description.Length > 0) ? this.Description : this.Text;
			return string.Format(CultureInfo.CurrentCulture, "{0}\n({1})", title, Messages.Doubleclicktoopenobject);
		}
		private void UpdateTooltipText()
		{
			// Wraps the tooltip text in a new interactivity style and sets it on this group.
			NInteractivityStyle style = new NInteractivityStyle(this.GetTooltipText());
			NStyle.SetInteractivityStyle(this, style);
		}
		internal object GetExpandedEventTarget()
		{
			if (this.ExpandedChanged != null)
			{
				// With several handlers attached, Delegate.Target returns the target of the last
				// one in the invocation list; for a static handler it is null.
				return this.ExpandedChanged.Target;
			}
			return null;
		}
	}
}
