/*
 * Tomcat path setting with no default. It is visible only for web or HTTP remote-call generation
 * with JAVA_FRAMEWORK set to JAVA_FRAMEWORK_NONE, and null values fail validation.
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
///<summary>Tomcat path</summary>
internal sealed class JAVATOMCAT_PATHResolver : JAVAResourceResolverBase, 
	IValidResolver, IVisibleResolver
{
	#region Resolver's members

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// Passes if IS_WEB_GEN is true or REMOTE_CALLS is either HTTP mode.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}
		// Any framework other than JAVA_FRAMEWORK_NONE hides it.
		if (TypedCompare(propertyBag, "JAVA_FRAMEWORK", "JAVA_FRAMEWORK_NONE") != 0)
		{
			return false;
		}

		return true;
	}

	public bool IsValid(IPropertyBag propertyBag, object value)
	{
		// A value Compare reports equal to null is rejected.
		if (Compare(propertyBag, value, null) == 0)
		{
			return false;
		}
		if (Compare(propertyBag, value, null) == 0)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// The three properties IsVisible reads.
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
