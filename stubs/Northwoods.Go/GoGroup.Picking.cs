// Stand-in for Northwoods.Go.GoGroup of Northwoods.Go.dll (continued): picking within a group and
// moving a collection of objects into it.
using System.Drawing;

namespace Northwoods.Go
{
	public partial class GoGroup
	{
		/// <summary>Whether a point within the group but on none of its children picks the group.</summary>
		public virtual bool PickableBackground { get; set; }

		/// <summary>The front-most child at p (itself picked), else the group when its background may be picked.</summary>
		public override GoObject Pick(PointF p, bool selectableOnly)
		{
			if (!CanView() || !ContainsPoint(p))
				return null;
			foreach (GoObject child in Backwards)
			{
				GoObject found = child.Pick(p, selectableOnly);
				if (found != null)
					return found;
			}
			if (!PickableBackground || (selectableOnly && !CanSelect()))
				return null;
			return this;
		}

		/// <summary>Moves the objects of coll into this group, out of their groups or layers, keeping their bounds.</summary>
		public virtual void AddCollection(IGoCollection coll, bool reparentLinks)
		{
			foreach (GoObject obj in coll.CopyArray())
			{
				if (obj == this || obj.Parent == this)
					continue;
				RectangleF bounds = obj.Bounds;
				if (obj.Parent != null)
					obj.Parent.Remove(obj);
				else if (obj.Layer != null)
					obj.Layer.Remove(obj);
				Add(obj);
				obj.Bounds = bounds;
			}
		}
	}
}
