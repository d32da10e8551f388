/*
 * Defaults to false and is shown only when TypedCompare of PWFTaskType against "U" returns zero.
 * This is the same rule and single dependency as the AdHoc resolver.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskSkipResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = false;
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskType" };
}

}
