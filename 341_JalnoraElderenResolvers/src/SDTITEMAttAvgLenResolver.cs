/*
 * Controls a property of character items. IsReadOnly locks it for subtypes, items with a domain,
 * standard variables, or when the context value AttEditReadonly equals "-1". IsVisible shows it
 * only when the data type is VarChar or LongVarChar.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMAttAvgLenResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTMAXLEN, GxPropertyId.ATTDATATYPE, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
			,GxPropertyId.DataItemIsStandardVariable};
		/// <summary>
		/// The checks are independent, so their order changes no result; the first one that matches
		/// returns early.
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
		/// Both comparisons must fail to hide it, so every data type except VarChar and
		/// LongVarChar, Numeric and Blob included, is hidden.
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
