/*
 * Keeps the DataTypeString property hidden in every case. GetDependencies returns null rather than
 * an array, and the visibility check reads nothing from the bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataTypeString</c> type resolver.
	///</summary>
	[DataTypeString(EXOPROPDataTypeStringProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataTypeStringResolver: EXOPROPResourceResolverBase,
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
