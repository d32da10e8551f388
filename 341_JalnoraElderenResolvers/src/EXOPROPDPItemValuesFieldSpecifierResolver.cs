/*
 * Governs the DPItemValuesFieldSpecifier property. It applies only when DataSourceFrom is
 * "DataProvider", the control takes dynamic values and UserMode is 1. It is shown in UserMode 1
 * outside "Text" forms, and a value must be neither null nor an empty string.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DPItemValuesFieldSpecifier</c> type resolver.
	///</summary>
	[DataTypeString(EXOPROPDPItemValuesFieldSpecifierProperty.PROP_TYPE)]
	internal sealed class EXOPROPDPItemValuesFieldSpecifierResolver: EXOPROPResourceResolverBase,
		IValidResolver,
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
		#region IValidResolver members -----------------------------------------------

		/// <summary>
		/// Null is tested with Compare and the empty string with TypedCompare; a match on either
		/// makes the value invalid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(this.Compare(propertyBag, value, null) == 0)
				return false;
			if(this.TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		/// <summary>
		/// Dynamic values here means an IsUserControlWithDynamicValues flag of true, or ControlType
		/// 4 or 7. ControlType 2 does not qualify, unlike the ItemValues rule for the Attributes
		/// source.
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
