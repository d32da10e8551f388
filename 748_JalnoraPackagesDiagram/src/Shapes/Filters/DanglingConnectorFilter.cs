/*
 * Selects one-dimensional shapes that have no shape attached at one or both ends, once the base
 * filter has accepted the object as an NShape.
 */
using Nevron.Utility;
using Nevron.Diagram;

namespace Jalnora.Packages.Diagram.Shapes.Filters
{
    public class DanglingConnectorFilter : NInstanceOfTypeFilter
	{
		public DanglingConnectorFilter()
			: base(typeof(NShape))
		{}

		public override bool Filter(object obj)
		{
			if (!base.Filter(obj))
				return false;

			NShape shape = obj as NShape;
			if (shape.ShapeType != ShapeType.Shape1D)
				return false;

			// A connector passes when either end is loose, including when both ends are loose.
			return (shape.FromShape == null || shape.ToShape == null);
		}
    }
}
