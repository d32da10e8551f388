/*
 * Visible only when four checks each return zero: PWFTaskMICpxExprType against "P", then
 * PWFTaskLopType against "M", PWFTaskMIOrd against "P" and PWFTaskMIFlowCond against "C". The
 * first nonzero result hides it, and all four properties are listed as dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMICpxFlowCndResolver : TaskResourceResolverBase, IVisibleResolver
{
	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskMICpxExprType", "P") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIOrd", "P") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIFlowCond", "C") != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static string[] m_dependencies = new string[] { "PWFTaskMICpxExprType", "PWFTaskLopType", "PWFTaskMIOrd", "PWFTaskMIFlowCond" };
}

}
