/*
 * Offers Java EE, Jakarta EE or both as the supported platform, with no default of its own. It is
 * visible only when web or HTTP remote-call generation is on and JAVA_FRAMEWORK equals
 * JAVA_FRAMEWORK_NONE, so it depends on three properties.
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
///<summary>Java Platform Supported</summary>
internal sealed class JAVAJAVA_PLATFORM_SUPPORTResolver : JAVAResourceResolverBase, 
	IVisibleResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// Full table, returned unfiltered by GetValues and searched by the lookups.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("JAVA_EE", "Java EE"), 
		new ValuesItem("JAKARTA_EE", "Jakarta EE"), 
		new ValuesItem("BOTH_PLATFORMS", "Both Platforms"), 
	};

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// First gate: IS_WEB_GEN true or REMOTE_CALLS HTTP_STATELESS or HTTP_STATEFUL.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}
		// Second gate: even after the first passes, any framework but JAVA_FRAMEWORK_NONE hides
		// the setting.
		if (TypedCompare(propertyBag, "JAVA_FRAMEWORK", "JAVA_FRAMEWORK_NONE") != 0)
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
	/// The three properties the two visibility tests read.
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
