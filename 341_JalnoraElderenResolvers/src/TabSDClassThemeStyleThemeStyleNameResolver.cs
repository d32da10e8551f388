/*
 * Holds the shared resolver base class and the ThemeStyleName validator. Every class deriving from
 * the base gets one lazily created ResourceManager over the Resources set in this namespace. The
 * validator rejects a value that compares equal to null or to the empty string, and declares
 * ThemeStyleCanRename as its dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    #region ResolverBase

    internal class TabSDClassThemeStyleResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// The field is static on the base class, so one instance serves every derived resolver.
        /// </summary>
        static System.Resources.ResourceManager m_ResourceManager;
        public System.Resources.ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
                m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            return m_ResourceManager;
        }
    }
    #endregion

    // propertyname: ThemeStyleName
    internal sealed class TabSDClassThemeStyleThemeStyleNameResolver : TabSDClassThemeStyleResourceResolverBase, IValidResolver
    {
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
if (Compare(propertyBag, value,null) ==0)
{
return false;
}
if (TypedCompare(propertyBag, value,"") ==0)
{
return false;
}
return true;

        }

                public string[] GetDependencies()
	{
	    return m_dependencies;
	}
        static string[] m_dependencies = { "ThemeStyleCanRename" };
    }
}
