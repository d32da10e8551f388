/*
 * Makes the version setting editable only when STANDARD_CLASSES_UPDATE_POLICY is not
 * DEFINED_BY_GENERATOR.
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
///<summary>The version of the standard classes to be used for the build</summary>
internal sealed class JAVASTANDARD_CLASSES_SPECIFIC_VERSIONResolver : JAVAResourceResolverBase, 
	IReadOnlyResolver
{
	#region Resolver's members

	public bool IsReadOnly(IPropertyBag propertyBag)
	{
		// Example: policy SPECIFIC gives a nonzero compare, so the method returns false and the
		// field is editable. DEFINED_BY_GENERATOR locks it.
		if (TypedCompare(propertyBag, "STANDARD_CLASSES_UPDATE_POLICY", "DEFINED_BY_GENERATOR") == 0)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// The single property IsReadOnly reads.
	/// </summary>
	private static readonly string[] m_dependencies = new string[] 
	{ 
		"STANDARD_CLASSES_UPDATE_POLICY", 
	};

	public string[] GetDependencies()
	{
		return m_dependencies;
	}

	#endregion
}
}
