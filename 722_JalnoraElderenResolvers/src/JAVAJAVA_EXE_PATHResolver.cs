/*
 * Java executable path setting with no default, values or validation. The class only controls
 * visibility, showing it for web generation or HTTP remote calls.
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
///<summary>Java executable path</summary>
internal sealed class JAVAJAVA_EXE_PATHResolver : JAVAResourceResolverBase, 
	IVisibleResolver
{
	#region Resolver's members

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Hidden only when all three comparisons are nonzero.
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
