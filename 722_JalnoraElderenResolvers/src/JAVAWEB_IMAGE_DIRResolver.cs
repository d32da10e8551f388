/*
 * Web image directory setting defaulting to "/static", shown only for web or HTTP remote-call
 * generation. IsValid refuses a value that compares equal to null or to an empty string.
 */
#region Name Space Declarations
using System.IO;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
///<summary>Directory where the web server image files are stored</summary>
internal sealed class JAVAWEB_IMAGE_DIRResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IValidResolver, IVisibleResolver
{
	#region Resolver's members

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// The default is a single path string and passes both IsValid checks.
		value = "/static";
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

	public bool IsValid(IPropertyBag propertyBag, object value)
	{
		// A value Compare reports equal to null is rejected first.
		if (Compare(propertyBag, value, null) == 0)
		{
			return false;
		}
		// Then a value TypedCompare matches to an empty string is rejected too; anything else is
		// valid.
		if (TypedCompare(propertyBag, value, "") == 0)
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
