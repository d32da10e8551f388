/*
 * Governs the DataProviderParametersEdit property with the same gate as DataProviderEdit: it
 * applies when DataSourceFromEdit is "DataProvider" and UserMode is 1, and it is visible in
 * UserMode 1 unless the context's FormType is "Text". It supplies no default, validation or value
 * list.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataProviderParametersEdit</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPDataProviderParametersEditProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataProviderParametersEditResolver: EXOPROPResourceResolverBase,
		IVisibleResolver,
		IApplyResolver
	{
		#region IVisibleResolver members ---------------------------------------------

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) != 0)
				return false;
			if(this.TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		/// <summary>
		/// Returns true only when both comparisons match; any other DataSourceFromEdit value gives
		/// false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "DataSourceFromEdit", "DataProvider") == 0)
				if(this.TypedCompare(propertyBag, "UserMode", 1) == 0)
					return true;
			return false;
		}

		#endregion
		#region IResolver members ----------------------------------------------------
		
		public string[] GetDependencies() { return m_dependencies; }
		
		#endregion
		#region PRIVATE members ------------------------------------------------------

		private static string[] m_dependencies = new string[] 
			{
				"UserMode",
				"DataSourceFromEdit"
			};

		#endregion
	}
}
