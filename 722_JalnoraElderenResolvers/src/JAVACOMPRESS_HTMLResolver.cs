/*
 * Offers a Yes or No choice for HTML compression, defaulting to Yes, shown for web or HTTP
 * remote-call generation. The UMPV entry stays in the value table, so name and value lookups still
 * map it. IsValid rejects it, though, and GetValues filters through IsValid, so UMPV is never
 * offered as a choice.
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
///<summary>Compress HTML</summary>
internal sealed class JAVACOMPRESS_HTMLResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// Value and display-name pairs. GetValueFromName and GetNameFromValue search all three
	/// entries, UMPV included.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("Yes", "Yes"), 
		new ValuesItem("No", "No"), 
		new ValuesItem("UMPV", "Use Environment property value"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "Yes";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Visible if IS_WEB_GEN is true or REMOTE_CALLS is HTTP_STATELESS or HTTP_STATEFUL; any
		// one match is enough.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}

		return true;
	}

	public bool IsValid(IPropertyBag propertyBag, object value)
	{
		// Only UMPV is refused; Yes, No and anything else pass.
		if (TypedCompare(propertyBag, value, "UMPV") == 0)
		{
			return false;
		}

		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		// Each entry's value goes through IsValid, so of the three entries only Yes and No are
		// returned.
		return ResolverBase.Where(m_values, v => { return IsValid(propertyBag, v.Value); });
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
