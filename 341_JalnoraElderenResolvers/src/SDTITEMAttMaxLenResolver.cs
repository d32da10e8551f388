/*
 * Governs a property of VarChar and LongVarChar items. It is locked for subtypes, items with a
 * domain, standard variables, or when the context's AttEditReadonly value is "-1", and hidden for
 * every other data type.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMAttMaxLenResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTDATATYPE, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
			,GxPropertyId.DataItemIsStandardVariable};
		/// <summary>
		/// Each condition alone is enough to lock the property; only when all four fail is it
		/// editable.
		/// </summary>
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
		/// A Numeric, Date or Blob item fails both comparisons and is hidden; VarChar or
		/// LongVarChar passes one of them and is shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare (propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.VarChar) != 0 && TypedCompare (propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.LongVarChar) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
    }
}
