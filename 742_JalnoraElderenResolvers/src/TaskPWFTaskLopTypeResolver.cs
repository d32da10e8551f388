/*
 * A choice with the codes "N" (None), "S" (Standard) and "M" (Multi-Instance), defaulting to "N".
 * It has no visibility rule and GetDependencies returns null. Many sibling resolvers compare
 * PWFTaskLopType against "S" or "M" to decide their own visibility, so these codes must stay in
 * step with them.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskLopTypeResolver : TaskResourceResolverBase, IDefaultResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "N";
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
		return null;
	}

	/// <summary>
	/// The three codes here are the ones the sibling resolvers test, with "N" as the default
	/// neither of them compares against.
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("N","None"), new ValuesItem("S","Standard"), new ValuesItem("M","Multi-Instance") };
}

}
