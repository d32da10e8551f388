namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Called back by KBCategory.Accept for each member of the category: sub-categories and
	/// objects, the latter with how they belong to it.
	/// </summary>
	public interface ICategoriesVisitor
	{
		void VisitCategory(KBCategory category);

		void VisitObject(KBObject obj, KBCategory.MemberType memberType);
	}
}
