/*
 * A hidden property with a fixed two-entry choice list. It defaults to the code "S" and never
 * reports itself visible. It converts between codes and display names through the base-class
 * GetValue and GetName helpers over the shared m_values table.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskAHAdHocResolver : TaskResourceResolverBase, IVisibleResolver, IDefaultResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "S";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		return false;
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
		return null;
	}

	/// <summary>
	/// Pairs each code with its display name: "S" is Sequential and "P" is Parallel. The default
	/// "S" set above is the first entry.
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("S","Sequential"), new ValuesItem("P","Parallel") };
}

}
