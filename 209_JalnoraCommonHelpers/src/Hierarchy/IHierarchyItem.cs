/*
 * A tree node that carries a name, a kind and data, with a parent link and a list of children.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jalnora.Common.Helpers.Hierarchy
{
	public interface IHierarchyItem
	{
		string Name { get; set; }
		string Kind { get; set; }
		object Data { get; set; }
		IHierarchyItem Parent { get; set; }
		List<IHierarchyItem> Items { get; set; }
	}
}
