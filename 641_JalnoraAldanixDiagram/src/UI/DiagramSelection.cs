/*
 * Provides a selection for diagram views that adds light-gray resize marquees, keyed by the object
 * being resized, and snaps resize handles to whole pixels.
 */
using System;
using System.Collections.Generic;
using Northwoods.Go;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Jalnora.Aldanix.Diagram.UI
{
	public class MarqueeObject : GoRectangle
	{
		/// <summary>
		/// The marquee never reports a hit, so clicks pass through it to the objects beneath.
		/// </summary>
		public override bool ContainsPoint(PointF p)
		{
			return false;
		}
	}

	public class DiagramSelection : GoSelection
	{
		#region Fields
		private readonly Dictionary<GoObject, GoObject> m_ResizeMarquees = new Dictionary<GoObject,GoObject>();
		#endregion

		#region Constructors
		public DiagramSelection(GoView view) : base(view)
		{
		}
		#endregion

		public void CreateResizeMarquee(GoObject obj, RectangleF bounds)
		{
			MarqueeObject marquee = new MarqueeObject();
			// The position is rounded down and the size rounded up to whole units, so the outline
			// sits on pixel boundaries.
			marquee.Bounds = new RectangleF((float) Math.Floor(bounds.X), (float) Math.Floor(bounds.Y), (float) Math.Ceiling(bounds.Width), (float) Math.Ceiling(bounds.Height));
			marquee.Pen = new Pen(Color.LightGray, 1f);
			// Calling this again for the same object replaces the dictionary entry.
			m_ResizeMarquees[obj] = marquee;
			View.Layers.Default.Add(marquee);
		}

		public void RemoveResizeMarquee(GoObject obj)
		{
			GoObject marquee;
			if (m_ResizeMarquees.TryGetValue(obj, out marquee))
			{
				marquee.Remove();
				m_ResizeMarquees.Remove(obj);
			}
		}

		public override IGoHandle CreateResizeHandle(GoObject obj, GoObject selectedObj, PointF loc, int handleid, bool filled)
		{
			IGoHandle handle = base.CreateResizeHandle(obj, selectedObj, loc, handleid, filled);
			GoShape shape = handle.GoObject as GoShape;
			if (shape != null)
			{
				// The handle is moved to whole coordinates, and its outline pen takes the handle's
				// own fill brush.
				shape.Position = new PointF((float) Math.Floor(shape.Position.X), (float) Math.Floor(shape.Position.Y));
				shape.Pen = new Pen(shape.Brush, 1f);
			}
			return handle;
		}
	}
}
