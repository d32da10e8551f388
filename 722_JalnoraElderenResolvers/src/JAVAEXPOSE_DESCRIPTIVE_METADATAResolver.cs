/*
 * Yes or No setting that defaults to No and is shown only for web generation or HTTP remote calls.
 * With no IsValid, GetValues returns both entries unfiltered.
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
///<summary>Expose descriptive metadata in the generated Web application</summary>
internal sealed class JAVAEXPOSE_DESCRIPTIVE_METADATAResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IVisibleResolver, IValuesResolver
{
	#region Resolver's members

	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("Yes", "Yes"), 
		new ValuesItem("No", "No"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// No is one of the table values, so GetNameFromValue can map the default to its display
		// name.
		value = "No";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Example: IS_WEB_GEN false and REMOTE_CALLS HTTP_STATELESS makes the second compare 0,
		// the && chain false, and the method returns true.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}

		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		// Returns the shared static array itself, without looking at the property bag.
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
	/// Matches the properties IsVisible reads.
	/// </summary>
	private static readonly string[] m_dependencies = new string[] 
	{ 
		"IS_WEB_GEN", 
		"REMOTE_CALLS", 
	};

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	#endregion
}
}
