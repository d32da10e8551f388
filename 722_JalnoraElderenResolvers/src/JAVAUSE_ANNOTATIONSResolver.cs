/*
 * Yes or No setting for servlet annotations, defaulting to Yes. It is shown only when web or HTTP
 * remote-call generation is on and JAVA_FRAMEWORK is JAVA_FRAMEWORK_NONE. Both values are always
 * offered because there is no IsValid.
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
///<summary>Use annotations in servlets</summary>
internal sealed class JAVAUSE_ANNOTATIONSResolver : JAVAResourceResolverBase, 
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
		// Yes is one of the two table values.
		value = "Yes";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// First gate: hidden only when all three compares are nonzero.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}
		// Second gate: even with web or HTTP generation, any framework other than
		// JAVA_FRAMEWORK_NONE hides the setting.
		if (TypedCompare(propertyBag, "JAVA_FRAMEWORK", "JAVA_FRAMEWORK_NONE") != 0)
		{
			return false;
		}

		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		// Shared static array, not filtered by the bag.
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
	/// The three properties read by the two gates.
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
