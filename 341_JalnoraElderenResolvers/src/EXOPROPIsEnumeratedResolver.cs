/*
 * Keeps the IsEnumerated property hidden in every case. Its value still feeds other resolvers
 * here, such as the ControlType filter and the ControlValues read-only rule.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>IsEnumerated</c> type resolver.
	///</summary>
	[DataTypeString(EXOPROPIsEnumeratedProperty.PROP_TYPE)]
	internal sealed class EXOPROPIsEnumeratedResolver: EXOPROPResourceResolverBase,
		IVisibleResolver
	{
		#region IVisibleResolver members ---------------------------------------------

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IResolver members ----------------------------------------------------

		public string[] GetDependencies() { return null; }
		
		#endregion
	}
}
