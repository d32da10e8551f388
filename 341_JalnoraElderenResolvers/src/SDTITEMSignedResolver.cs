/*
 * Handles a yes/no property of numeric items. It defaults to false and is locked for subtypes,
 * items with a domain, standard variables, or when the context's AttEditReadonly is "-1". It is
 * shown only when the data type is Numeric.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMSignedResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTDATATYPE, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
			,GxPropertyId.DataItemIsStandardVariable};
		/// <summary>
		/// The default is false for every item, whatever its data type, and is always reported as
		/// found.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			if (TypedCompare (propertyBag, GxPropertyId.DataItemIsSubtype, true) == 0)
				return true;
			if (TypedCompare (propertyBag, GxPropertyId.DataItemHasDomain, true) == 0)
				return true;
			if (CompareFromContext (propertyBag, "AttEditReadonly", "-1") == 0)
				return true;
			if (TypedCompare (propertyBag, GxPropertyId.DataItemIsStandardVariable, true) == 0)
				return true;
			return false;
		}
		/// <summary>
		/// Any data type other than Numeric, including Character, Blob and the date types, hides
		/// it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Numeric) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
