using System.Collections.Generic;

namespace Jalnora.Common.Location
{
	/// <summary>
	/// A position made of several positions.
	/// </summary>
	public interface IMultiplePosition
	{
		IEnumerable<IPosition> Positions { get; }
	}
}
