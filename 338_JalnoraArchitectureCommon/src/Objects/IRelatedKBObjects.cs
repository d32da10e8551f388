/*
 * Exposes a category name for related knowledge base objects.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface IRelatedKBObjects
	{
		string RelatedObjectsCategory { get; }
	}
}
