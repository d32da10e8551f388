/*
 * Reports this property read-only for every bag and hides it when PrivateObject compares equal to
 * the string false, listing PrivateObject as its only dependency. PRCObjBuyerResolver and
 * PRCObjCopyrightResolver use the same visibility rule.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCObjPurposeResolver : PRCResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
			return true;
        }

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(Compare(propertyBag, "PrivateObject", "false") == 0)
                return false;
            
			return true;
			}

		private static string[] m_dependencies = new string[] { 
			"PrivateObject"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
