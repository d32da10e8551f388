/*
 * Sets the visibility and read-only state of the IDEnumDefinedValues property from the context
 * rather than the bag. It is shown only when the context's OBJ_TYPE is "id_OTYPE_DOM", and it
 * becomes read-only when the context's HAS_DOMAIN is true.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>IDEnumDefinedValues</c> type resolver.
	///</summary>
	[DataTypeString(EXOPROPIDEnumDefinedValuesProperty.PROP_TYPE)]
	internal sealed class EXOPROPIDEnumDefinedValuesResolver: EXOPROPResourceResolverBase,
		IVisibleResolver,
		IReadOnlyResolver
	{
		#region IVisibleResolver members ---------------------------------------------

		/// <summary>
		/// Any other OBJ_TYPE value hides the property.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") != 0)
				return false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver members --------------------------------------------

		/// <summary>
		/// When HAS_DOMAIN is not true, the property stays editable.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if(this.TypedCompareFromContext(propertyBag, "HAS_DOMAIN", true) == 0)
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
				"AttID"
			};
		
		#endregion
	}
}
