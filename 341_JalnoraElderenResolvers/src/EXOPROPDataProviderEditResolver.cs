/*
 * Governs the DataProviderEdit property. It applies only when DataSourceFromEdit is "DataProvider"
 * and UserMode is 1, it is shown in UserMode 1 outside "Text" forms, and it rejects values that
 * Compare finds equal to null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataProviderEdit</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPDataProviderEditProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataProviderEditResolver: EXOPROPResourceResolverBase,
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
		/// A match against null means no provider is set, so false is returned; other values are
		/// accepted.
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
		/// Both conditions must hold. For example, DataSourceFromEdit "Attributes" makes the
		/// property inapplicable whatever UserMode holds.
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

		/// <summary>
		/// The two names listed are the two bag properties IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] 
			{
				"UserMode",
				"DataSourceFromEdit"
			};

		#endregion
	}
}
