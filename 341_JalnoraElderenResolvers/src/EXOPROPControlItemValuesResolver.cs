/*
 * Decides whether the ItemValues property is shown, whether a value for it is accepted, and
 * whether it applies to the current property bag. Visibility and applicability both require
 * UserMode equal to 1. Applicability also depends on which source property names "Attributes" and
 * on the control type. A zero result from the compare helpers is read as a match throughout.
 * GetDependencies hands back the names of the bag properties these checks read.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>ItemValues</c> type resolver.
	///</summary>
	[DataTypeString(EXOPROPControlItemValuesProperty.PROP_TYPE)]
	internal sealed class EXOPROPControlItemValuesResolver: EXOPROPResourceResolverBase,
		IValidResolver,
		IVisibleResolver,
		IApplyResolver
	{
		#region IVisibleResolver members ---------------------------------------------

		/// <summary>
		/// Hidden unless UserMode is 1, and hidden as well when the context's FormType is "Text".
		/// </summary>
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
		/// A value that Compare reports equal to null is rejected; any other value passes.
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
		/// Two routes lead to true, and both need UserMode 1. The first needs DataSourceFrom
		/// "Attributes" plus one of: a dynamic-values user control, ControlType 4 or 7, or
		/// ControlType 2 with a nonzero EditAutocomplete or InputType. For example, ControlType 2
		/// with InputType 1 passes, but with both at 0 it fails.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0)
			{
				if(this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || (this.TypedCompare(propertyBag, "ControlType", 4) == 0) || (this.TypedCompare(propertyBag, "ControlType", 7) == 0) || (this.TypedCompare(propertyBag, "ControlType", 2) == 0 && (this.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || this.TypedCompare(propertyBag, "InputType", 0) != 0)))
					if(this.TypedCompare(propertyBag, "UserMode", 1) == 0)
						return true;
			}
			// The second route needs DataSourceFromEdit "Attributes" and the same ControlType 2
			// edit test, so an edit control can qualify through either source property.
			if(this.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0)
				if(this.TypedCompare(propertyBag, "ControlType", 2) == 0 && (this.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || this.TypedCompare(propertyBag, "InputType", 0) != 0))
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
		/// Shared static array; every GetDependencies call returns this same instance.
		/// </summary>
		private static string[] m_dependencies = new string[] 
			{
				"UserMode",
				"DataSourceFrom",
				"IsUserControlWithDynamicValues",
				"ControlType",
				"EditAutocomplete",
				"InputType",
				"DataSourceFromEdit"
			};

		#endregion
	}
}
