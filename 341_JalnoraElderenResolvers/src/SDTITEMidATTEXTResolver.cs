/*
 * Governs a property for Blob and BinaryFile items. IsApplicable admits only those two data types,
 * and GetDefaultValue supplies ExternalDataTypeUnknown. IsVisible hides it in one user mode for
 * each type, reading UserMode from the context.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidATTEXTResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTDATATYPE};

		/// <summary>
		/// The same default for every bag, whether the item is Blob or BinaryFile.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = GxIdValue.ExternalDataTypeUnknown;
			return true;
		}
		/// <summary>
		/// Examples: a Blob outside AM_ELDEREN stays visible, and a BinaryFile inside it stays
		/// visible. Any other data type is visible here, though IsApplicable rejects it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// BinaryFile hides it outside the AM_ELDEREN user mode, and Blob hides it inside that
			// mode.
			if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.BinaryFile) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", GxObject.AM_ELDEREN )!=0)
				|| (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Blob) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", GxObject.AM_ELDEREN )==0))
				return false;
			return true;
		}

		/// <summary>
		/// True for Blob or BinaryFile; every other data type, Image included, is not applicable.
		/// </summary>
		public bool IsApplicable (IPropertyBag propertyBag)
		{
            if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Blob) == 0) || (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.BinaryFile) == 0))
				return true;
			else 
				return false;	
		}

		public string[] GetDependencies ()
		{
			return m_dependencies;
		}


	}
}
