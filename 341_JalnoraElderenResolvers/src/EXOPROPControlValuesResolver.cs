/*
 * Controls the ControlValues property. It becomes read-only when IsEnumerated is true. It is shown
 * only under conditions on UserMode, the context's FormType and the user-control flags. It applies
 * to combo box, list box and radio button controls (codes 0, 6 and 1) or to any user control.
 * GetDependencies reports the bag properties these checks read.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>ControlValues</c> type resolver.
	///</summary>
	[DataTypeString(EXOPROPControlValuesProperty.PROP_TYPE)]
	internal sealed class EXOPROPControlValuesResolver: EXOPROPResourceResolverBase,
		IReadOnlyResolver,
		IVisibleResolver,
		IApplyResolver
	{
		#region IReadOnlyResolver members --------------------------------------------

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return true;
			return false;
		}

		#endregion
		#region IVisibleResolver members ---------------------------------------------

		/// <summary>
		/// After the UserMode and FormType checks, a user control is hidden when
		/// IsUserControlWithFixedValues is false. A fixed-values control is hidden unless
		/// DataSourceFrom is "Values".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) != 0)
				return false;
			if(this.TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			if(this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0 && this.TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			if(this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 && this.TypedCompare(propertyBag, "DataSourceFrom", "Values") != 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Because && binds tighter than ||, this reads as (ControlType 0, 6 or 1, and UserMode
			// 1, and context AttType not 7) or IsUserControl true. A user control therefore
			// applies even when UserMode is not 1.
			if((this.TypedCompare(propertyBag, "ControlType", 0) == 0 || this.TypedCompare(propertyBag, "ControlType", 6) == 0 || this.TypedCompare(propertyBag, "ControlType", 1) == 0) && (this.TypedCompare(propertyBag, "UserMode", 1) == 0 && this.TypedCompareFromContext(propertyBag, "AttType", 7) != 0) || this.TypedCompare(propertyBag, "IsUserControl", true) == 0)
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
				"ControlType",
				"IsUserControl",
				"IsUserControlWithFixedValues",
				"DataSourceFrom",
				"IsEnumerated"
			};

		#endregion
	}
}
