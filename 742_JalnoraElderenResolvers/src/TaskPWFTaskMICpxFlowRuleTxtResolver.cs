/*
 * A text property defaulting to an empty string. It is shown only when PWFTaskMICpxExprType
 * compares zero against "R" and the PWFTaskLopType, PWFTaskMIOrd and PWFTaskMIFlowCond checks that
 * MICpxFlowCnd uses also return zero.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMICpxFlowRuleTxtResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// This check differs from MICpxFlowCnd's only in comparing against "R" rather than "P", so
		// the two resolvers split on this one value.
		if (TypedCompare(propertyBag, "PWFTaskMICpxExprType", "R") != 0)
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

	/// <summary>
	/// PWFTaskMICpxFlowRule is listed first, alongside the four properties IsVisible reads.
	/// </summary>
	private static string[] m_dependencies = new string[] { "PWFTaskMICpxFlowRule", "PWFTaskMICpxExprType", "PWFTaskLopType", "PWFTaskMIOrd", "PWFTaskMIFlowCond" };
}

}
