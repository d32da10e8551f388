/*
 * Contract that creates a hierarchy item given only its kind string.
 */
namespace Jalnora.Common.Helpers.Hierarchy
{
	public interface IHierarchyItemFactory
	{
		IHierarchyItem Create(string kind);
	}
}
