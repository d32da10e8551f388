/*
 * Visitor-pattern entry point: an item accepts an ICategoriesVisitor so that the visitor can
 * handle its categories.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface ICategoryVisitable
	{
		void Accept(ICategoriesVisitor visitor);
	}
}
