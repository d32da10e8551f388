/*
 * A choice between "A" (After) and "B" (Before), defaulting to "B", the second table entry rather
 * than the first. It is visible only when TypedCompare of PWFTaskLopType against "S" returns zero.
 * Code and name conversion uses the base GetValue and GetName helpers over m_values.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskLopTestTimeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "B";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskLopType", "S") != 0)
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
	/// This order sets the order GetValues yields; the default "B" sits at index 1, after "A".
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("A","After"), new ValuesItem("B","Before") };
	private static string[] m_dependencies = new string[] { "PWFTaskLopType" };
}

}
