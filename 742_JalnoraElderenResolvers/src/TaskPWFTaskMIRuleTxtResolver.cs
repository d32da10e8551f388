/*
 * A text property defaulting to an empty string. It is shown only when PWFTaskLopType compares
 * zero against "M" and then PWFTaskMIExprType compares zero against "R". A nonzero first result
 * skips the second check.
 */
namespace Jalnora.Elderen.Resolvers
{
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMIRuleTxtResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIExprType", "R") != 0)
			return false;
		return true;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	/// <summary>
	/// PWFTaskMIRule is listed first, alongside the two properties the visibility test reads.
	/// </summary>
	private static string[] m_dependencies = new string[] { "PWFTaskMIRule", "PWFTaskLopType", "PWFTaskMIExprType" };
}

}
