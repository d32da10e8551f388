// Stand-in for Northwoods.Go.IGoCollection of Northwoods.Go.dll: a collection of diagram objects.
using System.Collections.Generic;

namespace Northwoods.Go
{
	public interface IGoCollection : IEnumerable<GoObject>
	{
		int Count { get; }
		bool IsEmpty { get; }
		void Add(GoObject obj);
		void Remove(GoObject obj);
		bool Contains(GoObject obj);
		GoObject[] CopyArray();
		IEnumerable<GoObject> Backwards { get; }
	}
}
