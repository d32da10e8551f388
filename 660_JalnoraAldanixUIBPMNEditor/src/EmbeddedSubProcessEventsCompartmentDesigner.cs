/*
 * Events compartment designer for embedded sub-processes, whose look follows the expanded state of
 * the parent EmbeddedSubProcessDesigner. The background is an EmbeddedSubprocessTextShape with its
 * label at the top centre, and this compartment acts as the label's bounds controller through
 * GetMaxBounds. Text alignment and the plus or minus image switch with expansion, and points snap
 * only to the area outside the children compartment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;
using Jalnora.Common.Helpers.Images;
using ResIcons = Jalnora.Aldanix.UI.BPMNEditor.Resources.Images;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class EmbeddedSubProcessEventsCompartmentDesigner : SubProcessEventsCompartmentDesigner, ITextShapeBoundsController
	{
		private const string IMG_SUBPROCESS_MINUS = "SubProcessMinus";

		public EmbeddedSubProcessEventsCompartmentDesigner()
		{
			this.Initializing = true;
			TextShape background = this.Background.Label as TextShape;
			if (background != null)
			{
				background.Alignment = GoObject.MiddleTop;
				background.BoundsController = this;
			}
			this.Initializing = false;
			// Layout runs once, after Initializing is cleared and the label settings are in place.
			LayoutChildren(null);
		}

		protected override DecoratedTextShape CreateBackground()
		{
			return new EmbeddedSubprocessTextShape();
		}

		public override bool CanSnapPoint(PointF p, GoObject obj, GoView view)
		{
			GoObject background = this.ParentActivityDesigner as EmbeddedSubProcessDesigner != null ? this.Background : null;
			if ((this.ParentActivityDesigner as EmbeddedSubProcessDesigner == null) || (background == null))
				return false;
			EmbeddedSubProcessChildrenCompartmentDesigner childrenCompartmentDesigner = ((EmbeddedSubProcessDesigner)this.ParentActivityDesigner).GetCompartmentDesignerById("Children") as EmbeddedSubProcessChildrenCompartmentDesigner;
			if (childrenCompartmentDesigner == null)
				return false;
			// No snapping while this compartment is a child of any selected object.
			if (((IEnumerable<GoObject>)view.Selection.Cast<GoObject>()).Any<GoObject>(selObj => this.IsChildOf(selObj)))
				return false;
			// Objects inside this compartment, except labels, may snap only to points outside the
			// children compartment's border.
			if (!(obj is LabelDesigner) && obj.IsChildOf(this))
			{
				return (!childrenCompartmentDesigner.BorderBounds.Contains(p));
			}
			return false;
		}

		internal override void UpdateText()
		{
			base.UpdateText();
			TextShape label = this.Label as TextShape;
			EmbeddedSubProcessDesigner parentDesigner = this.ParentActivityDesigner as EmbeddedSubProcessDesigner;
			if ((label != null) && (parentDesigner != null))
			{
				// The label sits at the top when the parent is expanded and is centred when it is
				// collapsed.
				label.Alignment = parentDesigner.IsExpanded ? GoObject.MiddleTop : GoObject.Middle;
				label.Parent.LayoutChildren(null);
			}
		}
		/// <summary>
		/// The top-left image is always hidden here.
		/// </summary>
		internal override void UpdateTopImage()
		{
			BpmnResourceImage image = this.TopLeftImage as BpmnResourceImage;
			if (image != null)
				image.Visible = false;
		}
		internal override void UpdateBottomImages()
		{
			EmbeddedSubProcessDesigner parentDesigner = this.ParentActivityDesigner as EmbeddedSubProcessDesigner;
			// Uses the minus icon when expanded, and the plus icon when collapsed or when the
			// parent is not an embedded sub-process designer.
			if ((parentDesigner != null) && (parentDesigner.IsExpanded))
				this.PlusImage.Image = (Image)GdiHelper.GetHdpiScaledBitmap(ResIcons.SubProcessMinus, true);
			else
				this.PlusImage.Image = (Image)GdiHelper.GetHdpiScaledBitmap(ResIcons.SubProcessPlus, true);
			base.UpdateBottomImages();
		}

		/// <summary>
		/// Returns a text band across the top of the background: its width lies between the two
		/// side margins and its height is the font height plus 4. It is empty when the background
		/// or label is missing. Example: width 200 with margins 8 and 8 gives 184.
		/// </summary>
		public RectangleF GetMaxBounds()
		{
			DecoratedTextShape background = this.Background;
			GoText text = this.Label;
			RectangleF bounds = RectangleF.Empty;
			if ((background != null) && (text != null))
			{
				PointF position = new PointF(background.Position.X + background.TopLeftMargin.Width, background.Position.Y);
				SizeF size = new SizeF(background.Width - background.BottomRightMargin.Width - background.TopLeftMargin.Width, Jalnora.Common.Helpers.Strings.TextMetrics.GetFontHeight(text.Font) + 4);
				bounds = new RectangleF(position, size);
			}
			return bounds;
		}
	}
}
