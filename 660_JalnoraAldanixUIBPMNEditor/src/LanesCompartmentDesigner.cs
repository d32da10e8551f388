using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// Vertical stack of lanes with no spacing or margins, so the lanes' edges touch.
	/// </summary>
	[Serializable]
	public class LanesCompartmentDesigner : 
		GoListGroup,
		ICompositeElementCompartmentDesigner
	{
		public LanesCompartmentDesigner()
		{
			Initializing = true;
			Spacing = 0;

			TopLeftMargin = new SizeF(0, 0);
			BottomRightMargin = new SizeF(0, 0);

			Initializing = false;
		}

		/// <summary>
		/// Computes the bounds of all children
		/// </summary>
		protected override RectangleF ComputeBounds()
		{
			// The bounds are the union of the children. With no children, the current bounds are
			// kept instead of collapsing to Empty.
			RectangleF r = RectangleF.Empty;

			bool first = true;

			foreach (GoObject obj in this)
			{
				if (!first)
					r = RectangleF.Union(r, obj.Bounds);
				else
				{
					r = obj.Bounds;
					first = false;
				}
			}

			if (r != RectangleF.Empty)
				return r;

			return Bounds;
		}

		/// <summary>
		/// Rescales the children
		/// </summary>
		protected override void RescaleChildren(RectangleF old)
		{
			int n = Count;

			if (n == 0)
				return;

			RectangleF r = Bounds;

			// A single lane fills the whole compartment.
			if (n == 1)
			{
				this[0].Bounds = new RectangleF(r.X, r.Y, r.Width, r.Height);
				return;
			}

			// The first lane keeps its bottom and the last lane keeps its top. The top and bottom
			// edges move with the compartment, and every lane takes the full width, so the heights
			// of the middle lanes are preserved.
			if (Orientation == Orientation.Vertical)
			{
				// all children are rows with smaller heights than the list group
				GoObject child0 = this[0];
				RectangleF b = child0.Bounds;

				//cambiamos los bounds
                child0.Bounds = RectangleF.FromLTRB(r.Left, r.Top, r.Right, b.Bottom);

				GoObject child1 = this[n - 1];
				b = child1.Bounds;
                child1.Bounds = RectangleF.FromLTRB(r.Left, b.Top, r.Right, r.Bottom);

				// adjust rows in between
				if (n > 2)
				{
					for (int i = 1; i < Count - 1; i++)
					{
						GoObject child = this[i];
						b = child.Bounds;
						child.Bounds = new RectangleF(r.X, b.Y, r.Width, b.Height);
					}
				}
			}
			else
			{
				//esto nunca deveria ejecutarse, porque la orientacion es siempre Vertical

				if (r.X != old.X) // moved in X direction
				{
					GoObject child0 = this[0];
					RectangleF rect0 = child0.Bounds;
					child0.Bounds = new RectangleF(r.X, r.Y, rect0.Width + (old.X - r.X), r.Height);
				}

				if (r.Width != old.Width) // resized in X direction
				{
					GoObject childX = this[n - 1];
					RectangleF rectX = childX.Bounds;
					childX.Bounds = new RectangleF(rectX.X, rectX.Y, rectX.Width + (r.Width - old.Width), r.Height);
				}
			}
		}

		private static bool ContainsRect(RectangleF r, PointF p)
		{
			return r.X <= p.X && p.X <= r.X + r.Width &&
				   r.Y <= p.Y && p.Y <= r.Y + r.Height;
		}

		#region ICompositeElementCompartmentDesigner Members

		/// <summary>
		/// Gets a string that identifies this compartment in its composite element.
		/// </summary>
		/// <value>The id.</value>
		public string Id
		{
			get { return "Lanes"; }
		}

		/// <summary>
		/// Gets the designer of the composite element containing this compartment.
		/// </summary>
		/// <value>The composite element designer.</value>
		public ICompositeElementDesigner CompositeElementDesigner
		{
			get { return Parent as ICompositeElementDesigner; }
		}

		/// <summary>
		/// Gets the designers of the elements this compartment contains.
		/// </summary>
		public IEnumerable<IGraphicalElementDesigner> GetElementDesigners()
		{
			foreach (GoObject child in this)
			{
				IGraphicalElementDesigner designer = child as IGraphicalElementDesigner;
				if (designer != null)
					yield return designer;
			}
		}
		#endregion
	}
}
