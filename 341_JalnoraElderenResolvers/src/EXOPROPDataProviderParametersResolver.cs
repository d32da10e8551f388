/*
 * Governs the DataProviderParameters property for controls whose values come from a data provider.
 * It applies when DataSourceFrom is "DataProvider", the control takes dynamic values and UserMode
 * is 1. It is shown in UserMode 1 unless the context's FormType is "Text".
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataProviderParameters</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPDataProviderParametersProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataProviderParametersResolver: EXOPROPResourceResolverBase,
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
		/// The checks run from outer to inner. For example, DataSourceFrom "DataProvider" with
		/// ControlType 7 and UserMode 1 gives true. ControlType 0 without the dynamic-values flag
		/// gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "DataSourceFrom", "DataProvider") == 0)
				if(this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || (this.TypedCompare(propertyBag, "ControlType", 4) == 0) || (this.TypedCompare(propertyBag, "ControlType", 7) == 0))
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
				"DataSourceFrom",
				"IsUserControlWithDynamicValues",
				"ControlType"
			};

		#endregion
	}
}
