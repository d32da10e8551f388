/*
 * Help URL setting with default "Help", visible only when IS_WEB_GEN is true or REMOTE_CALLS is an
 * HTTP mode; it has no value list or validation.
 */
#region Name Space Declarations
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
///<summary>Web online help URL</summary>
internal sealed class JAVAHELPURLResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IVisibleResolver
{
	#region Resolver's members

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		value = "Help";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// The setting is hidden only if all three compares are nonzero.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}

		return true;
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
