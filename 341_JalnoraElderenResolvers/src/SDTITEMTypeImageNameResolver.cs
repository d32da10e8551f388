/*
 * Combines three independent rules for an image property. IsReadOnly returns true for every bag,
 * IsVisible checks the context's UserMode, and IsApplicable requires an Image data type on an item
 * that is not a collection.
 */
using System.Drawing;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Image name, read-only and shown only in the AM_ELDEREN user mode.
	/// </summary>
	internal sealed class SDTITEMTypeImageNameResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTDATATYPE,GxPropertyId.VarAttCollection};


        /// <summary>
        /// Unlike the length and decimals resolvers, no flag unlocks it; the bag is not read at
        /// all.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

		/// <summary>
		/// UserMode comes from the context, not the bag, so it is not among the ids in
		/// m_dependencies.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext (propertyBag, "UserMode", GxObject.AM_ELDEREN ) != 0)
				return false;
			return true;
		}

		/// <summary>
		/// An image collection, with VarAttCollection true, is not applicable even though its data
		/// type is Image.
		/// </summary>
		public bool IsApplicable (IPropertyBag propertyBag)
		{
            if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Image) == 0) && (TypedCompare(propertyBag, GxPropertyId.VarAttCollection, false) == 0))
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
