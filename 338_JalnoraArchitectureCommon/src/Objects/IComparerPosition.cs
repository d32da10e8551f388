/*
 * Position in a comparison that carries one ComparerSideKey for the left side and one for the
 * right side.
 */
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IComparerPosition : IPosition
	{
		ComparerSideKey LeftSide { get;}
		ComparerSideKey RightSide { get;}
	}
}
