/*
 * A hidden property: IsVisible returns false. GetDependencies reports PWFTaskAdHoc as the one
 * property this resolver is tied to.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskAssAppResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		TypedCompare(propertyBag, "PWFTaskAdHoc", true);
		return false;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskAdHoc" };
}

}
