/*
 * Keeps the ImageWidth property hidden at all times and declares Image as its single dependency;
 * it supplies no default.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGImageWidthResolver : FORMIMGResourceResolverBase, IVisibleResolver
    {
        static private string[] m_dependencies = new string[] { "Image" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
