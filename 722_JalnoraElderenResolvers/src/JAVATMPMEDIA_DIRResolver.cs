/*
 * Temporary media storage setting defaulting to "PrivateTempStorage", shown only when web
 * generation or an HTTP remote-call mode is on.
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
///<summary>Private Temporary storage for media</summary>
internal sealed class JAVATMPMEDIA_DIRResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IVisibleResolver
{
	#region Resolver's members

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// A plain string default, not checked against any list.
		value = "PrivateTempStorage";
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Hidden only when all three compares are nonzero.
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
