/*
 * Makes a property applicable only when the item's data type is Blob; any other data type, such as
 * Character or Image, returns false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMAttFileTypeAttResolver : SDTITEMResourceResolverBase, IApplyResolver
    {
        private static string[] m_dependencies = { GxPropertyId.ATTDATATYPE };

        public bool IsApplicable (IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Blob) == 0)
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
