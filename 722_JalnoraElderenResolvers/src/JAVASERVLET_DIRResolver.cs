/*
 * Read-only directory setting for the Java environment. It is shown only when web or HTTP
 * remote-call generation is on and JAVA_FRAMEWORK is JAVA_FRAMEWORK_NONE, and null values are
 * invalid.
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
///<summary>Directory where Java environment will be generated</summary>
internal sealed class JAVASERVLET_DIRResolver : JAVAResourceResolverBase, 
	IReadOnlyResolver, IValidResolver, IVisibleResolver
{
	#region Resolver's members

	/// <summary>
	/// Read-only whatever the bag holds.
	/// </summary>
	public bool IsReadOnly(IPropertyBag propertyBag)
	{
		return true;
	}

	public bool IsVisible(IPropertyBag propertyBag)
	{
		// A single match among the three compares is enough to pass.
		if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") != 0 && TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") != 0)
		{
			return false;
		}
		// Any other framework value hides the setting.
		if (TypedCompare(propertyBag, "JAVA_FRAMEWORK", "JAVA_FRAMEWORK_NONE") != 0)
		{
			return false;
		}

		return true;
	}

	public bool IsValid(IPropertyBag propertyBag, object value)
	{
		// A value Compare reports equal to null is rejected; all others pass.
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
	/// The properties IsVisible reads.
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
