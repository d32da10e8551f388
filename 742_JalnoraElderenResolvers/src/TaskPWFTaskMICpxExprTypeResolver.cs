/*
 * A choice between "R" (Rule) and "P" (Procedure), defaulting to "R". It is visible only when
 * three checks, in order, each return zero: PWFTaskLopType against "M", PWFTaskMIOrd against "P"
 * and PWFTaskMIFlowCond against "C". Its value then feeds the MICpxFlowCnd and MICpxFlowRuleTxt
 * resolvers, which add a fourth check on PWFTaskMICpxExprType.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMICpxExprTypeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "R";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// The checks stop at the first nonzero result, so later properties are not compared once
		// an earlier check fails.
		if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIOrd", "P") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIFlowCond", "C") != 0)
			return false;
		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		return m_values;
	}

	public object GetValueFromName(string name)
	{
		return GetValue(m_values, name);
	}

	public string GetNameFromValue(object value)
	{
		return GetName(m_values, value);
	}

	public bool GetNonExclusiveValuesSupported()
	{
		return false;
	}

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("R","Rule"), new ValuesItem("P","Procedure") };
	/// <summary>
	/// Lists exactly the three properties IsVisible reads, in the same order.
	/// </summary>
	private static string[] m_dependencies = new string[] { "PWFTaskLopType", "PWFTaskMIOrd", "PWFTaskMIFlowCond" };
}

}
