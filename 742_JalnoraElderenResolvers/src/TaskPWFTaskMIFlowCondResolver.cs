/*
 * A four-way choice with the codes "N" (None), "O" (One), "A" (All) and "C" (Complex), defaulting
 * to "A". It is visible only when PWFTaskLopType compares zero against "M" and then PWFTaskMIOrd
 * compares zero against "P". "C" is the code the MICpx resolvers compare PWFTaskMIFlowCond
 * against.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMIFlowCondResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "A";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			return false;
		if (TypedCompare(propertyBag, "PWFTaskMIOrd", "P") != 0)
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

	/// <summary>
	/// This order sets the listing order; the default "A" sits third, not first, and differs from
	/// the "C" the MICpx resolvers test.
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("N","None"), new ValuesItem("O","One"), new ValuesItem("A","All"), new ValuesItem("C","Complex") };
	private static string[] m_dependencies = new string[] { "PWFTaskLopType", "PWFTaskMIOrd" };
}

}
