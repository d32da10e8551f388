/*
 * Defaults an SDT level's XML name to the empty string and marks it applicable only while
 * idWRAPPEDCOLLECTION compares 0 to idXmlCollectionWrapped. Its single dependency is that
 * property, whose own applicability depends on AttCollection.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidXmlNameResolver : SDTLEVELResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "idWRAPPEDCOLLECTION" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion IDefaultResolver Members

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idWRAPPEDCOLLECTION", "idXmlCollectionWrapped") == 0)
			{
				return true;
			}
			return false;
		}

		#endregion IApplyResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion IResolver Members
	}
}
