/*
 * Shows the property unless TypedCompare of PWFTaskAdHoc against false returns zero. Any other
 * result makes it visible, and PWFTaskAdHoc is its single listed dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskAHHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskAdHoc", false) == 0)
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
