/*
 * Keeps the IsUserControlWithFixedValues flag hidden, with IsVisible returning false in every
 * state. The DataSourceFrom and ControlValues resolvers read this flag to allow the "Values"
 * source and to show fixed values.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	/// <c>IsUserControlWithFixedValues</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPIsUserControlWithFixedValuesProperty.PROP_TYPE)]
	internal sealed class EXOPROPIsUserControlWithFixedValuesResolver: EXOPROPResourceResolverBase,
		IVisibleResolver
	{
		#region IVisibleResolver members ---------------------------------------------

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) == 0)
				this.TypedCompareFromContext(propertyBag, "FormType", "Text");
			return false;
		}

		#endregion
		#region IResolver members ----------------------------------------------------
		
		public string[] GetDependencies() { return m_dependencies; }
		
		#endregion
		#region PRIVATE members ------------------------------------------------------

		/// <summary>
		/// Only UserMode is reported as a dependency; the array is static and shared by all calls.
		/// </summary>
		private static string[] m_dependencies = new string[] 
			{
				"UserMode"
			};

		#endregion
	}
}
