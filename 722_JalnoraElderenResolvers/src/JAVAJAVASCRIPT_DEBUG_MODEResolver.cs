/*
 * Yes or No switch defaulting to No, shown only when IS_WEB_GEN is true or REMOTE_CALLS is
 * HTTP_STATELESS or HTTP_STATEFUL. There is no IsValid, so both values are always offered.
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
///<summary>Debug Mode enabled in the JavaScript's framework</summary>
internal sealed class JAVAJAVASCRIPT_DEBUG_MODEResolver : JAVAResourceResolverBase, 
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
		// No is one of the two table values.
		value = "No";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// All three compares must be nonzero to hide the setting. One matching web or HTTP setting
		// keeps it visible.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}

		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		// Shared static array, returned unfiltered.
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
