/*
 * A choice between "S" (Sequential) and "P" (Parallel), defaulting to "S". It is shown only when
 * PWFTaskLopType compares zero against "M". Several MI resolvers compare PWFTaskMIOrd against "P",
 * the code that is not the default.
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskMIOrdResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "S";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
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
	/// This holds the same pairs as the AHAdHoc table but is a separate array, so editing one list
	/// leaves the other unchanged.
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("S","Sequential"), new ValuesItem("P","Parallel") };
	private static string[] m_dependencies = new string[] { "PWFTaskLopType" };
}

}
