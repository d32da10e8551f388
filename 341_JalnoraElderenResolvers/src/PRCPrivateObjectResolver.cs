/*
 * Gives this property a false default and keeps it hidden. It becomes read-only when either of its
 * two declared dependencies compares equal to true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCPrivateObjectResolver : PRCResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
			// Checked in order and the first true match returns, so ObjIsStyle is only read when
			// ObjAlreadyPrivate does not compare equal to true.
			if (TypedCompare(propertyBag, "ObjAlreadyPrivate", true) == 0)
				return true;

			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return true;

            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
			TypedCompare(propertyBag, "ObjIsStyle", true, true);
            return false;
        }

        private static string[] m_dependencies = new string[] { 
			"ObjAlreadyPrivate",
			"ObjIsStyle"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
