/*
 * Governs the DataProvider property, the provider used when DataSourceFrom is "DataProvider".
 * Visibility needs UserMode 1 and a context FormType other than "Text". Validity rules out only
 * values equal to null. Applicability needs the data-provider source, a dynamic-values control and
 * UserMode 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataProvider</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPDataProviderProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataProviderResolver: EXOPROPResourceResolverBase,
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
		/// A Compare match against null means no provider is chosen, so the value is refused.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(this.Compare(propertyBag, value, null) == 0)
				return false;
			if(this.Compare(propertyBag, value, null) == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		/// <summary>
		/// This is the same three-level rule as the DataProviderParameters resolver, so a provider
		/// and its parameters become applicable together.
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
