/*
 * A single-choice property picking between "R" (Rule) and "P" (Procedure), defaulting to "R". It
 * appears only when TypedCompare of PWFTaskLopType against "S" returns zero. Its own value is in
 * turn compared by the LopApp resolver against "P" and by the LopRuleTxt resolver against "R".
 */
namespace Jalnora.Elderen.Resolvers
{
using System.Collections.Generic;
using Jalnora.Common.Properties;

internal sealed class TaskPWFTaskLopCndTypeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
{
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "R";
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
	/// The default "R" is the code LopRuleTxt compares against, not the "P" that LopApp compares
	/// against, so changing these codes affects both of those resolvers.
	/// </summary>
	private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("R","Rule"), new ValuesItem("P","Procedure") };
	private static string[] m_dependencies = new string[] { "PWFTaskLopType" };
}

}
