/*
 * Visible only when both checks return zero: PWFTaskLopType against "M", then PWFTaskMIExprType
 * against "P". The first nonzero result hides it without running the second check, and both
 * properties are listed as dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMIAppResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIExprType", "P") != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskLopType", "PWFTaskMIExprType" };
}

}
