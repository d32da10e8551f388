/*
 * A property defaulting to false, shown only when TypedCompare of PWFTaskType against "U" returns
 * zero. PWFTaskType is therefore its single listed dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskAdHocResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = false;
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Any nonzero comparison result hides the property.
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
