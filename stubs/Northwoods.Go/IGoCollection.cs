// Stand-in for Northwoods.Go.IGoCollection of Northwoods.Go.dll: a collection of diagram objects.
using System.Collections.Generic;

namespace Northwoods.Go
{
	public interface IGoCollection : IEnumerable<GoObject>
	{
	}
}
