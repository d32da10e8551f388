/*
 * Defines resolvers for HTMLLINK properties, built on a base that creates its own ResourceManager
 * on first request, for the same Resources base name the HTMLLAYOUT base uses. Each resolver gives
 * fixed answers and never reads the property bag. HelpKeyword defaults to 66 and is hidden,
 * idIsSDControl and IsAbstractLayoutControl default to false and are read-only and hidden, and
 * BaseClass is hidden. None of them lists dependencies of its own.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
    #region "From the base"


    #region Resource Resolvers Base

    internal class HTMLLINKResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
    {
		/// <summary>
		/// A separate static from the HTMLLAYOUT base's field, so each base holds its own manager
		/// even though both load the same base name from the same assembly.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

        public System.Resources.ResourceManager GetResourceManager()
		{
            if (m_ResourceManager == null)
            {
                // The runtime type's assembly is used, which is this assembly for every subclass
                // declared in this file.
                m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }

			return m_ResourceManager;
		}
    }
    #endregion

    internal sealed class HTMLLINKHelpKeywordResolver : HTMLLINKResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Boxed as an Int32, the type the HelpKeyword definitions are declared with; the value
            // is fixed and the bag is ignored.
            value = (int)66;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    internal sealed class HTMLLINKidIsSDControlResolver : HTMLLINKResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool false, the same default the HTMLIMG loader writes into its own
            // idIsSDControl definition.
            value = false;
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            // True for every bag, with no condition on the context.
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    internal sealed class HTMLLINKIsAbstractLayoutControlResolver : HTMLLINKResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Same fixed answers as the idIsSDControl resolver: default false, read-only and
            // hidden.
            value = false;
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    internal sealed class HTMLLINKBaseClassResolver : HTMLLINKResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unconditionally; this resolver supplies no default and no read-only answer.
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Returns null like every other GetDependencies in this file.
            return null;
        }

        #endregion
    }



    #endregion
}
