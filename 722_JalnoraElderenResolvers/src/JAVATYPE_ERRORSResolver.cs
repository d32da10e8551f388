/*
 * Yes or No setting for data-type error messages, defaulting to Yes. It is always visible, has no
 * validation and reports no dependencies.
 */
#region Name Space Declarations
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
///<summary>Control the error messages for the data type attempts fixed by the program</summary>
internal sealed class JAVATYPE_ERRORSResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// Both entries are returned by GetValues as they stand.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("Yes", "Yes"), 
		new ValuesItem("No", "No"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// Yes is a table value, so the default maps back to a display name.
		value = "Yes";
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

	/// <summary>
	/// Returns null, since no check here reads the property bag.
	/// </summary>
	public string[] GetDependencies()
	{
		return null;
	}

	#endregion
}
}
