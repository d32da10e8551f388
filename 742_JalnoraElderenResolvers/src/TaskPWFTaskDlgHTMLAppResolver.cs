/*
 * Shown only when TypedCompare of PWFTaskAloDlg against true returns zero. Any other result hides
 * it, and PWFTaskAloDlg is its only listed dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskDlgHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskAloDlg", true) != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskAloDlg" };
}

}
