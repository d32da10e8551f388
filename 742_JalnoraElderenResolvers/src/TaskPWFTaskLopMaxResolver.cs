/*
 * Shown only when TypedCompare of PWFTaskLopType against "S" returns zero. It has no default or
 * value list, only this visibility rule and its one dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskLopMaxResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskLopType", "S") != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskLopType" };
}

}
