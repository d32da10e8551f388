/*
 * Contract for building a hierarchy item from a name and an attached data object.
 */
namespace Jalnora.Common.Helpers.Hierarchy
{
	public interface IHierarchyBuilder
	{
		IHierarchyItem Construct(string name, object data);
	}
}
