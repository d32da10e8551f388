/*
 * Lets the user pick a Tomcat version band from four fixed entries, with no default of its own. It
 * is visible only when web or HTTP remote-call generation is on and JAVA_FRAMEWORK is
 * JAVA_FRAMEWORK_NONE. There is no validation, so all four entries are always offered.
 */
#region Name Space Declarations
using System;
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
///<summary>Tomcat Version</summary>
internal sealed class JAVATOMCAT_VERSIONResolver : JAVAResourceResolverBase, 
	IVisibleResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// Stored values such as TOMCAT_10_1 map to display names such as "10.1 or higher" in both
	/// directions.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("TOMCAT_7", "7"), 
		new ValuesItem("TOMCAT_8_9", "8 or 9"), 
		new ValuesItem("TOMCAT_10", "10.0"), 
		new ValuesItem("TOMCAT_10_1", "10.1 or higher"), 
	};

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// First gate: one of IS_WEB_GEN true, HTTP_STATELESS or HTTP_STATEFUL must match.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}
		// Second gate: any framework other than JAVA_FRAMEWORK_NONE hides the setting.
		if (TypedCompare(propertyBag, "JAVA_FRAMEWORK", "JAVA_FRAMEWORK_NONE") != 0)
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
	/// The three properties the visibility gates read.
	/// </summary>
	private static readonly string[] m_dependencies = new string[] 
	{ 
		"IS_WEB_GEN", 
		"REMOTE_CALLS", 
		"JAVA_FRAMEWORK" 
	};

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	#endregion
}
}
