/*
 * Shows a report label component as a DevExpress label on the design surface and as a leaf entry
 * in the outliner. UpdateFrom installs the ReportLabel model, copies its common settings onto the
 * control and binds a property synchronizer to both. The paired designer turns off in-place text
 * editing when the label has translated text. Rendering goes through a custom brick that draws
 * with GDI TextRenderer. The brick maps its rectangle to device pixels by the graphics DPI over
 * 300 and applies alignment and word wrap itself.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Parts.Layout;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;

using Jalnora.Elderen.UI.Resources;
using DevExpress.XtraPrinting;
using Jalnora.Elderen.Common.Parts.Properties;

namespace Jalnora.Packages.ReportEditor.Controls
{
	/// <summary>
	/// Defers to the label itself; any component that is not a GxReportLabel gets no in-place
	/// editing.
	/// </summary>
	public class GxReportLabelDesigner : XRLabelDesigner
	{
		protected override bool AllowInPlaceEditing
		{
			get
			{
				GxReportLabel label = this.Component as GxReportLabel;
				if (label == null)
					return false;
				return label.AllowInPlaceEditing;
			}
		}

	}

	[XRDesigner("Jalnora.Packages.ReportEditor.Controls.GxReportLabelDesigner, Jalnora.Editors.Common.Report")]
	public class GxReportLabel : XRLabel, IReportControl, IOutlinerItem3, IOutlinerItem_Refresh
	{
		private ReportLabel m_Component;
		private PropertySynchronizer m_Synchronizer;

		protected class MyLabelBrick : LabelBrick
		{
			public MyLabelBrick(IBrickOwner brickOwner)
				: base(brickOwner)
			{
			}
			// Need to set this to true when we have word wrap, otherwise the text appears in one line only.
			public bool WordWrap { get; set; }

			/// <summary>
			/// Maps DevExpress alignment to TextRenderer flags; Near and any other value fall to
			/// Default, which is left and top.
			/// </summary>
			private TextFormatFlags DrawAlignment
			{
				get
				{
					TextFormatFlags flags = TextFormatFlags.Default;
					switch (this.HorzAlignment)
					{
						default:
							flags |= TextFormatFlags.Default;
							break;
						case DevExpress.Utils.HorzAlignment.Center:
							flags |= TextFormatFlags.HorizontalCenter;
							break;
						case DevExpress.Utils.HorzAlignment.Far:
							flags |= TextFormatFlags.Right;
							break;
					}

					switch (this.VertAlignment)
					{
						default:
							flags |= TextFormatFlags.Default;
							break;
						case DevExpress.Utils.VertAlignment.Center:
							flags |= TextFormatFlags.VerticalCenter;
							break;
						case DevExpress.Utils.VertAlignment.Bottom:
							flags |= TextFormatFlags.Bottom;
							break;
					}

					return flags;
				}
			}

			/// <summary>
			/// The cast requires a GdiGraphics. The passed StringFormat and brush are not used; the
			/// text is drawn with TextRenderer using the brick's own alignment, color and font.
			/// </summary>
			protected override void DrawText(IGraphics gr, RectangleF clientRectangle, StringFormat sf, Brush brush)
			{
				Graphics graphics = ((GdiGraphics)gr).Graphics;
				using (Matrix t = graphics.Transform)
				{
					// Elements holds M11, M12, M21, M22, OffsetX, OffsetY in that order; the
					// origin is transformed first, and the extent is transformed without offsets.
					float endX = clientRectangle.X * t.Elements[0] + clientRectangle.Y * t.Elements[1] + t.OffsetX;
					float endY = clientRectangle.X * t.Elements[2] + clientRectangle.Y * t.Elements[3] + t.OffsetY;
					float scaleX = clientRectangle.Width * t.Elements[0] + clientRectangle.Height * t.Elements[1];
					float scaleY = clientRectangle.Width * t.Elements[2] + clientRectangle.Height * t.Elements[3];

					// Rescales by DPI over 300; e.g. with an identity transform at 96 DPI, an X of
					// 300 becomes pixel 96.
					Point point = new Point((int)(endX * graphics.DpiX / 300), (int)(endY * graphics.DpiY / 300));
					Size size = new Size((int)(scaleX * graphics.DpiX / 300), (int)(scaleY * graphics.DpiY / 300));

					#region Width of the text box depending on the Horz Alignment

					// These offsets are in device pixels because they are applied after DPI
					// scaling; e.g. a Near label at pixel 96 with width 200 draws at 94 with width
					// 203.
					switch (this.HorzAlignment)
					{
						default:
							point.X += -2;
							size.Width += 3;
							break;
						case DevExpress.Utils.HorzAlignment.Center:
							point.X += 2;
							size.Width -= 2;
							break;
						case DevExpress.Utils.HorzAlignment.Far:
							point.X += 2;
							size.Width += 2;
							break;
					}
					#endregion
					#region Font Size

					float fontSize = 0;
					// Rounds the size to the nearest multiple of 0.75 and then scales it by the
					// transform's vertical factor; e.g. 10 gives 10 / 0.75 = 13.33, which rounds
					// to 13, and 13 × 0.75 = 9.75.
					fontSize = (float)(Math.Round(this.Font.Size / 0.75) * 0.75);
					fontSize *= t.Elements[3];

					#endregion
					// The size is further multiplied by DpiY / 100 (9.75 at 96 DPI becomes 9.36),
					// while family, style, unit and charset are kept. The temporary font is
					// disposed after drawing.
					using (Font font = new Font(this.Font.FontFamily, fontSize * graphics.DpiY / 100, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont))
					{
						// WordBreak is added only when CreateBrick copied WordWrap from the label;
						// without it the text stays on one line.
						TextFormatFlags wordWrap = this.WordWrap ? TextFormatFlags.WordBreak : 0;
						TextRenderer.DrawText(graphics, this.Text, font, new Rectangle(point, size), this.ForeColor, this.DrawAlignment | wordWrap);
					}
				}
			}
		}

		public GxReportLabel()
			: this(new ReportLabel())
		{
		}

		public GxReportLabel(ReportLabel reportLabel)
		{
			UpdateFrom(reportLabel);
		}

		public IReportComponent ReportComponent { get { return m_Component; } }

		public int Id { get { return m_Component.Id; } set { m_Component.Id = value; } }


		public void OnControlRenamed()
		{
			m_Synchronizer.OnControlRenamed();
		}

		public bool OnControlAdding(Jalnora.Architecture.UI.Framework.Objects.IGxDocument document)
		{
			return true;
		}

		/// <summary>
		/// Replaces the model and rebuilds the synchronizer so later renames go to the new
		/// component; both constructors and layout loading call this.
		/// </summary>
		public void UpdateFrom(ReportLabel reportLabel)
		{
			m_Component = reportLabel;
			ReportControlHelper.UpdateFromReportComponent(this, reportLabel);
			m_Synchronizer = new LabelPropertySynchronizer(this, m_Component);
		}

		/// <summary>
		/// This applies only when the label is moved away from an existing parent. Without a
		/// knowledge manager, the move is dropped and the label is only pulled up to fit inside its
		/// current parent. With a knowledge manager, the old band is told of the removal before the
		/// base changes the parent.
		/// </summary>
		protected override void SetParent(XRControl value)
		{
			if (Parent != null && value != Parent)
			{
				if (!BLServices.IsKnowledgeManagerAvailable)
				{
					if ((this.Top + this.Height) > Parent.Height)
						this.Top = Parent.Height - this.Height;
					return;
				}

				IReportBandControl bandControl = Parent as IReportBandControl;
				if (bandControl != null)
				{
					bandControl.OnControlRemoved(this);
				}
			}
			base.SetParent(value);
		}

		protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
		{
			// A new brick is created on each call with the label's current WordWrap, so a WordWrap
			// change shows on the next render.
			return new MyLabelBrick(this) { WordWrap = this.WordWrap };
		}

		/// <summary>
		/// Read by GxReportLabelDesigner: a label with translated text cannot be edited in place on
		/// the surface.
		/// </summary>
		public bool AllowInPlaceEditing { get { return !m_Component.HasTranslatedText; } }

		#region IOutlinerItem Members

		System.Drawing.Image IOutlinerItem.Image
		{
			get { return Images.TextBlock.ToBitmap(); }
		}

		/// <summary>
		/// Trims only leading whitespace and caps the result at 20 characters; longer text keeps
		/// its first 17 characters plus "...", so a 25-character text becomes 20 characters.
		/// </summary>
		private static string GetSafeText(string text)
		{
			const int maxLength = 20;

			string trimmedText = text.TrimStart();
			if (trimmedText.Length <= maxLength)
			{
				return trimmedText;
			}
			return trimmedText.Substring(0, maxLength - 3) + "...";
		}

		string IOutlinerItem.Text
		{
			get
			{
				// The outliner shows the control name followed by the shortened label text in
				// parentheses.
				return String.Format("{0} ({1})", this.Name, GetSafeText(Text));
			}
		}

		IOutlinerItem[] IOutlinerItem.Children
		{
			get { return null; }
		}

		bool IOutlinerItem.HasChildren
		{
			get { return false; }
		}

		void IOutlinerItem.OnMouseEnter()
		{
		}

		void IOutlinerItem.OnMouseLeave()
		{
		}

		void IOutlinerItem.OnSelect()
		{
			// Selects this control on the design surface when a selection service is available;
			// without one, nothing happens.
			ISelectionService selectionService = this.GetService(typeof(ISelectionService)) as ISelectionService;
			if (selectionService != null)
			{
				selectionService.SetSelectedComponents(new object[] { this });
			}
		}
		#endregion

		#region IOutlinerItem_DragDrop Members

		void IOutlinerItem_DragDrop.Remove()
		{
			if ((Parent != null))
				Parent.Controls.Remove(this);
		}

		IOutlinerItem IOutlinerItem_DragDrop.Clone()
		{
			// The copy wraps a new ReportLabel built from the current component and goes through
			// the same UpdateFrom path.
			return new GxReportLabel(new ReportLabel(m_Component));
		}

		/// <summary>
		/// Labels are outliner leaves: drops are refused, and Add and Insert return null.
		/// </summary>
		bool IOutlinerItem_DragDrop.CanAdd(IOutlinerItem item)
		{
			return false;
		}

		IOutlinerItem IOutlinerItem_DragDrop.Add(IOutlinerItem item)
		{
			return null;
		}

		IOutlinerItem IOutlinerItem_DragDrop.Insert(IOutlinerItem afterItem, IOutlinerItem item)
		{
			return null;
		}
		#endregion

		#region IOutlinerItem_Active Members

		bool IOutlinerItem_Active.IsActive
		{
			get { return this.Visible; }
		}

		void IOutlinerItem_ContextMenu.ShowContextMenu(Point pt)
		{
			// Only a hidden label gets the inactive context menu.
			if (!Visible)
			{
				UIServices.Menu.ShowContextMenu(UIPackageGuid.ReportEditor, "InactiveContext", pt);
			}
		}
		#endregion
		#region IOutlinerItem Members

		public event EventHandler ChildrenChanged;

		private void OnChildrenChanged()
		{
			if (ChildrenChanged != null)
				ChildrenChanged(this, EventArgs.Empty);
		}
		#endregion
		#region IOutlinerItem Members

		public event EventHandler PropertyChanged;

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, EventArgs.Empty);
		}
		#endregion

		#region Save/Load layout

		protected override void SaveLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, context);
			}
        }

		protected override void LoadLayoutInternal(System.IO.Stream stream)
		{
            using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				// A stream holding another component type makes the cast null, and the label keeps
				// its current model.
				ReportLabel reportLabel = ReportLayoutConverter.DeserializeFromStream(stream, context) as ReportLabel;
				if (reportLabel != null)
				{
					this.UpdateFrom(reportLabel);
				}
			}
        }
		#endregion
		#region IReportControl Members
		/// <summary>
		/// Forwards to the label's own Visible, which IsActive and ShowContextMenu also read.
		/// </summary>
		bool IReportControl.Visible { get { return base.Visible; } set { base.Visible = value; } }
		#endregion

    }
}
