/*
 * Supplies a default set of SDT warning codes to disable and reports no dependencies.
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
///<summary>Warnings disabled from SDTs</summary>
internal sealed class JAVASPC_WARNINGS_DISABLEDResolver : JAVAResourceResolverBase, 
	IDefaultResolver
{
	#region Resolver's members

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// The three codes are joined by single spaces in one string, not held in an array.
		value = "spc0096 spc0107 spc0142";
		return true;
	}

	/// <summary>
	/// Returns null rather than an empty array.
	/// </summary>
	public string[] GetDependencies()
	{
		return null;
	}

	#endregion
}
}
