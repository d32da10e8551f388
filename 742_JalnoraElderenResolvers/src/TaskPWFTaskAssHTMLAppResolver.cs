/*
 * Shown only when TypedCompare of PWFTaskAdHoc against true returns zero. Any other result hides
 * it, and PWFTaskAdHoc is its only listed dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskAssHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskAdHoc", true) != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskAdHoc" };
}

}
