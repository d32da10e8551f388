/*
 * A choice property with the codes "0" (Scalar) and "1" (Vector), defaulting to "0". IsVisible
 * returns false. Code and name conversion goes through the base-class GetValue and GetName over
 * m_values, and PWFTaskType is listed as its dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskDimResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "0";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		TypedCompare(propertyBag, "PWFTaskType", "N");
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
		return m_dependencies;
	}

	/// <summary>
	/// The default "0" is the Scalar entry; the codes are strings, not numbers, so lookups must use
	/// "0" or "1".
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("0","Scalar"), new ValuesItem("1","Vector") };
	private static string[] m_dependencies = new string[] { "PWFTaskType" };
}

}
