// Written from its callers: every element of a Category instance implements it (CategoryInstance
// as the root, AttributeElement, AttributesNameElement, TransactionsNameElement), the same way
// Work With's elements implement IWorkWithInstanceElement.
namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// An element of a Category instance: the instance it belongs to, its parent and a copy of it.
	/// </summary>
	public interface ICategoryInstanceElement
	{
		CategoryInstance Instance { get; }

		ICategoryInstanceElement Parent { get; }

		ICategoryInstanceElement Clone();
	}
}
