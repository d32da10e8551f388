/*
 * Read-only Yes or No setting for non-standard functions, defaulting to Yes, with no visibility
 * rule and no dependencies.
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
///<summary>Allows to specify non-standard functions</summary>
internal sealed class JAVASTD_FUNCResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IReadOnlyResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// By the display names, Yes makes non-standard functions an error and No allows them.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("Yes", "Error on non-standard functions when specifying"), 
		new ValuesItem("No", "Allows non-standard functions when specifying"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// Yes is a table value, so the default maps to its display name.
		value = "Yes";
		return true;
	}

	/// <summary>
	/// Read-only whatever the property bag holds.
	/// </summary>
	public bool IsReadOnly(IPropertyBag propertyBag)
	{
		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		// Both entries are always offered.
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
	/// Returns null because none of the checks here read the bag.
	/// </summary>
	public string[] GetDependencies()
	{
		return null;
	}

	#endregion
}
}
