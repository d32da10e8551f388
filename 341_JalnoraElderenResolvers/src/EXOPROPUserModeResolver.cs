/*
 * Supplies the UserMode property. It is never shown and defaults to 1, the value the other
 * resolvers here require before they show or apply their own properties.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>UserMode</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPUserModeProperty.PROP_TYPE)]
	internal sealed class EXOPROPUserModeResolver: EXOPROPResourceResolverBase,
		IDefaultResolver,
		IVisibleResolver
	{
		#region IDefaultResolver members ---------------------------------------------

		/// <summary>
		/// Returns true unconditionally, with 1 as the value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		#endregion
		#region IVisibleResolver members ---------------------------------------------

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IResolver members ----------------------------------------------------

		/// <summary>
		/// Returns null rather than an array; neither method here reads another property.
		/// </summary>
		public string[] GetDependencies() { return null; }
		
		#endregion
	}
}
