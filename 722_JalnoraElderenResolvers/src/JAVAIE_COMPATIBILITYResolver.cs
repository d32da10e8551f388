/*
 * Choice between IE7 compatibility and leaving it unspecified, defaulting to IE7, shown only for
 * web generation or HTTP remote calls. GetValues returns the full two-entry table, and the name
 * and value lookups use the same table.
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
///<summary>IE Compatibility</summary>
internal sealed class JAVAIE_COMPATIBILITYResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IVisibleResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// NONE is shown as "Do not specify".
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("IE7", "IE7 Compatible"), 
		new ValuesItem("NONE", "Do not specify"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// IE7 is a table value, so the default round-trips through GetNameFromValue.
		value = "IE7";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Hidden only when IS_WEB_GEN is not true and REMOTE_CALLS is neither HTTP mode.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}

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
	/// The two properties IsVisible reads.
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
