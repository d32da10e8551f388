/*
 * Adds no rules beyond the base class and reports no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSPROP_EMPTYDATASETTEXTResolver : HTMLSFLFSResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
