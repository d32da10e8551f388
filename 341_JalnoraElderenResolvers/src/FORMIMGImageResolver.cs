/*
 * Image gets only the shared resource manager and a null dependency list.
 */
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGImageResolver : FORMIMGResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
