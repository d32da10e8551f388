/*
 * Makes this property always read-only, and visible unless PrivateObject compares equal to the
 * string false; GetDependencies names PrivateObject alone.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCObjCopyrightResolver : PRCResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
			return true;
        }

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Neither check reads this property's own value.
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
