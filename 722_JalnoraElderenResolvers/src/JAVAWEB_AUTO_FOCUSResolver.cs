/*
 * Chooses browser auto-focus behaviour, defaulting to Yes, shown for web or HTTP remote-call
 * generation. The table keeps UMPV so lookups still map it both ways. IsValid rejects UMPV, and
 * GetValues filters through IsValid, so only Yes, YES_NOT_EMBEDDED and No are offered.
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
///<summary>Browser auto focus on Web</summary>
internal sealed class JAVAWEB_AUTO_FOCUSResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// Stored value and display name pairs. UMPV comes first but is filtered out of the offered
	/// list.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("UMPV", "Use Environment property value"), 
		new ValuesItem("Yes", "First input att/var on the page"), 
		new ValuesItem("YES_NOT_EMBEDDED", "First input att/var on the page only if not embedded"), 
		new ValuesItem("No", "Browser dependent"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// The default Yes passes IsValid, so it is always among the offered values.
		value = "Yes";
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

	public bool IsValid(IPropertyBag propertyBag, object value)
	{
		// Only UMPV is refused; every other value, listed or not, passes.
		if (TypedCompare(propertyBag, value, "UMPV") == 0)
		{
			return false;
		}

		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		// Example: of the four entries, UMPV fails IsValid and is dropped, leaving three.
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
