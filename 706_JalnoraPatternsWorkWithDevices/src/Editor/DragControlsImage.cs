/*
 * Paints drag-over feedback on a designer's adorner window: a preview bitmap that follows the
 * cursor, a highlighted drop cell, a border around the target container and a caption next to the
 * cursor. Load builds the bitmap and its outline region, either from a toolbox item's icon and
 * text or from snapshots of the dragged controls. Draw then runs on each drag-over, asks the
 * layout engine for the drop cell and hands it to DoDrawings. The fields keep what was painted
 * last, so each pass invalidates only stale areas, and Clear or ClearDrawings erase everything and
 * reset those fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.Linq;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Holds the state of one drag. Load must run before Draw can paint a preview image, and
	/// DragControlsImageRegion needs the region that Load builds.
	/// </summary>
	public class DragControlsImage
	{
		/// <summary>
		/// Kept relative to the target control and compared with the layout engine's new cell on
		/// each pass; Rectangle.Empty means none is painted.
		/// </summary>
		private Rectangle m_DropPointRect;				// Point(rectangle) where controls can be dropped
		/// <summary>
		/// Stored in adorner-window coordinates, unlike m_DropPointRect; Rectangle.Empty means no
		/// caption is painted.
		/// </summary>
		private Rectangle m_DropTextRect;				// location of the control name
		private Bitmap m_Image;							// drag controls image
		private Point m_CursorOffset;					// drag controls image offset from cursor
		/// <summary>
		/// Sentinel meaning "not set". In m_Location it marks an image not yet painted; during
		/// LoadFromDragComponents it marks that no control has been drawn yet.
		/// </summary>
		private static readonly Point NoPoint = new Point(int.MinValue, int.MinValue);
		private Point m_Location = NoPoint;				// drag controls image adorner window location
		/// <summary>
		/// Outline of the preview bitmap in the bitmap's own pixel coordinates;
		/// DragControlsImageRegion moves it to where the image was painted.
		/// </summary>
		private Region m_Region;

		private const int MARGIN = 2;
		private const int OFFSET = 10;
		private const int DROP_WIDTH = 2;

		public void Load(DragEventArgs e, Control control)
		{
			// A toolbox item yields a labelled icon. Otherwise the image is a snapshot of the
			// components being moved, and nothing is loaded when there are none.
			if (e.Data.GetData(typeof(System.Drawing.Design.ToolboxItem)) is System.Drawing.Design.ToolboxItem)
			{
				LoadFromToolboxItem(e.Data, control);
			}
			else
			{
				ICollection dragComponents = DragControlsHelper.GetDragComponents(e.Data);
				if(dragComponents != null && dragComponents.Count > 0)
				{
					LoadFromDragComponents(dragComponents, control);
				}
			}
		}

		/// <summary>
		/// Returns false without painting when the control is read-only. It also clears earlier
		/// feedback when the data holds no toolbox item, no stencil and no drag components.
		/// </summary>
		public bool Draw(DragEventArgs e, Control control, BehaviorService behaviorService, IDragLayoutEngine layoutEngine)
		{
			if(DragControlsHelper.IsReadOnly(control))
			{
				return false;
			}

			IEnumerable<Control> dragControls = null;

			System.Drawing.Design.ToolboxItem tbItem = e.Data.GetData(typeof(System.Drawing.Design.ToolboxItem)) as System.Drawing.Design.ToolboxItem;

			var dropObjects = UIServices.DragAndDrop.GetObjects(e.Data);

			// For toolbox items and stencils dragControls stays null, so the layout engine picks a
			// cell with no set of moved controls.
			if (tbItem == null && (dropObjects == null || !dropObjects.Any() || !(dropObjects?.First() is Stencil)))
			{
				ICollection dragComponents = DragControlsHelper.GetDragComponents(e.Data);
				if(dragComponents == null)
				{
					ClearDrawings(control, behaviorService);
					return false;
				}
				else
				{
					dragControls = dragComponents.Cast<Control>();
				}
			}

			// The layout engine works in the target control's client coordinates, so the screen
			// drag position is converted first.
			Point loc = control.PointToClient(new Point(e.X, e.Y));
			
			Rectangle rect = layoutEngine.GetDropCellRectangle(control, loc, dragControls);
			string text = GetControlText(e, control, tbItem != null);
			
			DoDrawings(rect, text, control, behaviorService);

			return true;
		}

		private string GetControlText(DragEventArgs e, Control control, bool isToolBoxItem)
		{
			// Uses only the target container's description; a container without descriptive
			// properties gets no caption.
			string text = GetText(control, true);
			if (text != null)
			{
				text = (isToolBoxItem) ? Strings.FormatDropInsertInto(text) :
					Strings.FormatDropMoveTo(text);
			}
			
			return text;
		}

		/// <summary>
		/// Besides erasing the painted feedback, this releases the preview bitmap, so the next drag
		/// needs Load again.
		/// </summary>
		public void Clear(Control control, BehaviorService behaviorService)
		{
			ClearDrawings(control, behaviorService);
			
			if (m_Image != null)
			{
				m_Image.Dispose();
				m_Image = null;
			}
		}

		public Region DragControlsImageRegion
		{
			get
			{
				// Cloned so callers can translate and dispose the copy. It is offset by
				// m_Location, so it shows where the image was last painted, not where it will go
				// next.
				Region region = m_Region.Clone();
				region.Translate(m_Location.X, m_Location.Y);
				return region;
			}
		}

		private void LoadFromToolboxItem(IDataObject dataObject, Control control)
		{
			string text = dataObject.GetData(DataFormats.UnicodeText) as string;
			Icon icon = dataObject.GetData(typeof(Icon)) as Icon;

			if (text != null)
			{
				if (icon != null)
				{
					// The leading space separates the text from the icon drawn to its left.
					text = " " + text;
				}

				Size sizeText;
				// A screen graphics context is used only to measure the text, before the bitmap
				// exists.
				using (Graphics gNet = Graphics.FromHwnd(IntPtr.Zero))
				{
					sizeText = Size.Ceiling(gNet.MeasureString(text, control.Font));
				}

				Size sizeIcon = (icon != null) ? icon.Size : Size.Empty;
				int margin = ScreenDPI.ScaleWidth(MARGIN);
				int marginHeight = ScreenDPI.ScaleHeight(MARGIN);

				int width = sizeIcon.Width + sizeText.Width + (margin * 2);
				// Example, if the margins scale to 2: a 16x16 icon with 60x13 text gives width
				// 16+60+4=80 and height max(16, 13+4)=17.
				int height = Math.Max(sizeIcon.Height, sizeText.Height + (marginHeight * 2));
				Rectangle rect = new Rectangle(0, 0, width, height);
				m_Region = new Region(rect);

				// The negative offset puts the image left of the cursor and above it. With height
				// 17 and margin 2, the image spans from 15 pixels above the cursor row to 2 below
				// it.
				m_CursorOffset = new Point(-ScreenDPI.ScaleWidth(OFFSET), -height + marginHeight);
				m_Image = new Bitmap(width, height);
				
				using (Graphics g = Graphics.FromImage(m_Image))
				{
					g.FillRectangle(Brushes.White, rect);
					// Subtracting one from width and height keeps the one-pixel frame inside the
					// bitmap.
					g.DrawRectangle(Pens.DimGray, new Rectangle(0, 0, width - 1, height - 1));
					if (icon != null)
					{
						using (Image img = icon.ToBitmap())
						{
							g.DrawImageUnscaled(img, new Point(margin, (height - sizeIcon.Height)/2));
						}
					}
					g.DrawString(text, control.Font, Brushes.Black, new Point(margin + sizeIcon.Width, (height - sizeText.Height)/2));
				}
			}
		}

		private void LoadFromDragComponents(ICollection dragComponents, Control control)
		{
			// The first pass only measures. It unions each control's screen rectangle with its
			// label's rectangle, which is centered above the control, to size the bitmap.
			m_Region = null;
			Rectangle rect = Rectangle.Empty;
			using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
			{
			foreach (Control c in dragComponents)
			{
				Rectangle controlRect = c.RectangleToScreen(new Rectangle(Point.Empty, c.Size));
				if (rect == Rectangle.Empty)
				{
					rect = controlRect;
				}
				else
				{
					rect = Rectangle.Union(rect, controlRect);
				}
				// Now uniom the label's rect
				ILayoutCustomProperties controlProperties = c as ILayoutCustomProperties;
				if (controlProperties != null)
				{
					IDescriptive descriptive = controlProperties.Properties as IDescriptive;
					if (descriptive != null)
					{
						string text = String.Format("{0}: {1}", descriptive.Type, descriptive.Description);
						Size sizeText = Size.Ceiling(g.MeasureString(text, control.Font));

						int w = sizeText.Width;
						int h = sizeText.Height;
						int x = controlRect.X + (controlRect.Width - w) / 2;
						int y = controlRect.Y - h;

						Rectangle textRect = new Rectangle(x, y, w, h);
						rect = Rectangle.Union(rect, textRect);
					}
				}
			}
			}

			// NoPoint here flags that the first control has not been drawn yet. A real offset
			// replaces it once that control is drawn.
			m_CursorOffset = NoPoint;
			// Two extra pixels leave a one-pixel border on each side for the outlines drawn around
			// the controls.
			m_Image = new Bitmap(rect.Width + 2, rect.Height + 2, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			
			using (Graphics g = Graphics.FromImage(m_Image))
			{
				g.Clear(Color.Transparent);
				foreach (Control c in dragComponents)
				{
					Point location = c.PointToScreen(Point.Empty);
					// Maps the screen position into bitmap pixels, keeping the one-pixel border. A
					// control at screen X 130, with the union starting at 100, lands at X 31.
					location.Offset(1 - rect.X, 1 - rect.Y);

					Rectangle controlRectangle = new Rectangle(location.X, location.Y, c.Width, c.Height);
					Rectangle regionVertical = new Rectangle(controlRectangle.X - DROP_WIDTH + 1, controlRectangle.Y, controlRectangle.Width + DROP_WIDTH - 2, controlRectangle.Height - 1);
					Rectangle regionHorizontal = new Rectangle(controlRectangle.X, controlRectangle.Y - DROP_WIDTH + 1, controlRectangle.Width - 1, controlRectangle.Height + DROP_WIDTH - 2);
					// With DROP_WIDTH 2, verticalBounds runs from one pixel left to one pixel
					// right of the control, and horizontalBounds from one pixel above to one
					// below. This brings the outline pixels into the region.
					Rectangle verticalBounds = new Rectangle(controlRectangle.X - DROP_WIDTH + 1, controlRectangle.Y, controlRectangle.Width + DROP_WIDTH, controlRectangle.Height);
					Rectangle horizontalBounds = new Rectangle(controlRectangle.X, controlRectangle.Y - DROP_WIDTH + 1, controlRectangle.Width, controlRectangle.Height + DROP_WIDTH);

					c.DrawToBitmap(m_Image, controlRectangle);

					// The first control gets full rectangles; later ones get four separate lines
					// drawn one pixel outside their edges.
					if (m_CursorOffset == NoPoint)
					{
						g.DrawRectangle(Pens.DimGray, horizontalBounds);
						g.DrawRectangle(Pens.DimGray, regionVertical);
					}
					else
					{
						g.DrawLine(Pens.DimGray, controlRectangle.X - 1, controlRectangle.Y, controlRectangle.X - 1, controlRectangle.Y + controlRectangle.Height - 1);
						g.DrawLine(Pens.DimGray, controlRectangle.X, controlRectangle.Y - 1, controlRectangle.X + controlRectangle.Width - 1, controlRectangle.Y - 1);
						g.DrawLine(Pens.DimGray, controlRectangle.X + controlRectangle.Width, controlRectangle.Y, controlRectangle.X + controlRectangle.Width, controlRectangle.Y + controlRectangle.Height - 1);
						g.DrawLine(Pens.DimGray, controlRectangle.X, controlRectangle.Y + controlRectangle.Height, controlRectangle.X + controlRectangle.Width - 1, controlRectangle.Y + controlRectangle.Height);
					}

					// The region collects each control's area, outline and label, so later
					// invalidation covers the pixels the image paints.
					if (m_Region == null)
					{
						m_Region = new Region(regionHorizontal);
					}
					else
					{
						m_Region.Union(regionHorizontal);
					}
					m_Region.Union(verticalBounds);

					string labelText = GetText(c, false);
					if (labelText != null)
					{
						Size sizeText = Size.Ceiling(g.MeasureString(labelText, control.Font));
						// The label is centered horizontally over the control and sits directly
						// above it, matching the measurement in the first pass.
						Rectangle labelRect = new Rectangle(controlRectangle.X + (controlRectangle.Width - sizeText.Width) / 2, controlRectangle.Y - sizeText.Height, sizeText.Width, sizeText.Height);
						using (SolidBrush sb = new SolidBrush(c.BackColor))
						{
							g.FillRectangle(sb, labelRect);
						}
						g.DrawRectangle(Pens.DimGray, new Rectangle(labelRect.X, labelRect.Y, labelRect.Width - 1, labelRect.Height - 1));
						g.DrawString(labelText, control.Font, Brushes.Black, labelRect.Location);
						m_Region.Union(labelRect);
					}

					if (m_CursorOffset == NoPoint)
					{
						// Anchors the image on the first control. After offsetting, that control's
						// left edge is OFFSET left of the cursor and its bottom edge is OFFSET
						// below it.
						m_CursorOffset = new Point(-location.X - ScreenDPI.ScaleWidth(OFFSET), -location.Y - c.Height + ScreenDPI.ScaleHeight(OFFSET));
					}
				}
			}
		}

		/// <summary>
		/// With onlyName it returns just the description; otherwise it returns "Type: Description".
		/// It returns null when the control lacks descriptive properties.
		/// </summary>
		private static string GetText(Control c, bool onlyName)
		{
			ILayoutCustomProperties controlProperties = c as ILayoutCustomProperties;
			if (controlProperties != null)
			{
				IDescriptive descriptive = controlProperties.Properties as IDescriptive;
				if (descriptive != null)
				{
					return (onlyName) ? descriptive.Description : String.Format("{0}: {1}", descriptive.Type, descriptive.Description);
				}
			}

			return null;
		}

		private static Rectangle RectangleToAdornerWindow(Rectangle rect, Control control,
			BehaviorService behaviorService)
		{
			Point p = rect.Location;
			// Shifts a control-relative rectangle by the control's origin in the adorner window.
			p.Offset(behaviorService.ControlToAdornerWindow(control));
			return new Rectangle(p, rect.Size);
		}

		// rect: zone where we should draw the drop point
		private void DoDrawings(Rectangle rect, string controlText, Control control, BehaviorService behaviorService)
		{
			// are they changing?
			Point point = behaviorService.ScreenToAdornerWindow(Cursor.Position);
			// Where the image would go now; compared with m_Location to skip repainting.
			point.Offset(m_CursorOffset);
			// Returns early when the drop cell is unchanged and no image exists, or when an image
			// exists and the cursor has not moved. In the second case a changed cell is not
			// repainted either.
			if ((m_Image == null && m_DropPointRect == rect) ||
				(m_Image != null && point == m_Location))
			{
				return;
			}

			// reg gathers areas painted last time that are no longer covered, to be invalidated at
			// the end.
			Region reg = null;
			if (m_DropPointRect != rect)
			{
				// delete old drap rectangle
				if (m_DropPointRect != Rectangle.Empty)
				{
					reg = new Region(RectangleToAdornerWindow(m_DropPointRect, control, behaviorService));
				}
				m_DropPointRect = rect;
			}

			// color for highlighting the drop point
			Color highlightColor = LayoutContainerControl.HighligthColor;

			Rectangle dropPoint = RectangleToAdornerWindow(m_DropPointRect, control, behaviorService);

			// prepare graphics and draw the drop point
			using (Graphics g = LayoutDesignerLoader.CreateAdornerWindowGraphics(behaviorService))
			using (SolidBrush sb = new SolidBrush(highlightColor))
			{
				g.FillRectangle(sb, dropPoint);

				// draw container border
				Rectangle containerRectangle = new Rectangle(behaviorService.ControlToAdornerWindow(control), control.Size);

				// Inset alignment keeps the scaled border inside the container's bounds.
				using (Pen penBorder = new Pen(highlightColor, ScreenDPI.ScaleWidth(DROP_WIDTH)))
				{
					penBorder.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
					g.DrawRectangle(penBorder, containerRectangle);
				}

				if (m_Image != null)
				{
					g.DrawImageUnscaled(m_Image, point);
					
					// The old region must be read before m_Location is updated, because
					// DragControlsImageRegion uses m_Location and this captures the old image
					// position.
					if (m_Location != NoPoint)
					{
						if (reg == null)
						{
							reg = DragControlsImageRegion;
						}
						else
						{
							using (Region imageRegion = DragControlsImageRegion)
							{
								reg.Union(imageRegion);
							}
						}
					}
					m_Location = point;

					// When the image covers the drop cell, a faint layer of the highlight (alpha
					// 25) is painted over the cell so it stays visible.
					if (dropPoint.IntersectsWith(new Rectangle(point, m_Image.Size)))
					{
						using (SolidBrush sbLight = new SolidBrush(Color.FromArgb(25, highlightColor)))
						{
							g.FillRectangle(sbLight, dropPoint);
						}
					}
				}
				
				Rectangle rectText = Rectangle.Empty;
				if (controlText != null)
				{
					Size sizeText = Size.Ceiling(g.MeasureString(controlText, control.Font));
					// The caption follows the raw cursor rather than the image offset: half a
					// cursor width to the right and OFFSET below.
					point = behaviorService.ScreenToAdornerWindow(Cursor.Position);
					rectText = new Rectangle(point.X + Cursor.Current.Size.Width / 2, point.Y + ScreenDPI.ScaleHeight(OFFSET), sizeText.Width, sizeText.Height);

					g.FillRectangle(Brushes.White, rectText);
					g.DrawRectangle(Pens.Black, new Rectangle(rectText.X, rectText.Y, rectText.Width - 1, rectText.Height - 1));
					g.DrawString(controlText, control.Font, sb, rectText.Location);
				}

				// The old caption rectangle is added to the stale area only when the caption moved
				// or disappeared.
				if (m_DropTextRect != rectText)
				{
					// delete old drap rectangle
					if (m_DropTextRect != Rectangle.Empty)
					{
						if (reg == null)
						{
							reg = new Region(m_DropTextRect);
						}
						else
						{
							reg.Union(m_DropTextRect);
						}
					}

					m_DropTextRect = rectText;
				}

				// Exlude drop area rectangle from invalidate region
				if (reg != null)
				{
					// The new image and caption are cut out too, so the invalidation repaints only
					// the areas left behind.
					reg.Exclude(dropPoint);
					if (m_Image != null)
					{
						using (Region imageReg = DragControlsImageRegion)
						{
							reg.Exclude(imageReg);
						}
					}
					if (controlText != null)
					{
						reg.Exclude(rectText);
					}
					behaviorService.Invalidate(reg);
					reg.Dispose();
				}
			}
		}

		/// <summary>
		/// Invalidates the image at its last position, the old drop cell, the old caption and then
		/// the whole container, which also erases the border drawn by DoDrawings. Resetting the
		/// fields makes the next DoDrawings treat everything as new.
		/// </summary>
		private void ClearDrawings(Control control, BehaviorService behaviorService)
		{
			if (m_Location != NoPoint)
			{
				using (Region reg = DragControlsImageRegion)
				{
					behaviorService.Invalidate(reg);
				}
				m_Location = NoPoint;
			}
			if (m_DropPointRect != Rectangle.Empty)
			{
				// Rectangle is relative to the control.
				Rectangle r = RectangleToAdornerWindow(m_DropPointRect, control, behaviorService);
				behaviorService.Invalidate(r);
				m_DropPointRect = Rectangle.Empty;
			}

			if (m_DropTextRect != Rectangle.Empty)
			{
				// This rectangle is already in adorner-window coordinates, so no conversion is
				// needed.
				behaviorService.Invalidate(m_DropTextRect);
				m_DropTextRect = Rectangle.Empty;
			}

			Rectangle controlRectangle = new Rectangle(behaviorService.ControlToAdornerWindow(control), control.Size);
			behaviorService.Invalidate(controlRectangle);
		}
	}
}
