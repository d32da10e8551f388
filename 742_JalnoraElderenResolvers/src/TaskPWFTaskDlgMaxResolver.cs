/*
 * Defaults to the integer 1 and is shown only when TypedCompare of PWFTaskAloDlg against true
 * returns zero. This is the same test that governs the DlgHTMLApp resolver.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskDlgMaxResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// A boxed int, unlike the string codes the choice resolvers use as defaults.
		value = 1;
		return true;
	}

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
