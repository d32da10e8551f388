// Stand-in for Northwoods.Go.GoObject of Northwoods.Go.dll (continued): picking one object at a
// point, whether it may be selected or deleted, and the top-center spot.
using System.Drawing;

namespace Northwoods.Go
{
	public partial class GoObject
	{
		/// <summary>The spot at the middle of the top side (another name of MiddleTop).</summary>
		public const int TopCenter = MiddleTop;

		/// <summary>Whether the user may delete the object.</summary>
		public virtual bool Deletable { get; set; } = true;

		/// <summary>Whether the object may be selected now: selectable and seen.</summary>
		public virtual bool CanSelect()
		{
			return Selectable && CanView();
		}

		/// <summary>The object at p: this one when seen and holding p (and selectable, if asked), else null.</summary>
		public virtual GoObject Pick(PointF p, bool selectableOnly)
		{
			if (!CanView() || !ContainsPoint(p))
				return null;
			if (selectableOnly && !CanSelect())
				return null;
			return this;
		}
	}
}
