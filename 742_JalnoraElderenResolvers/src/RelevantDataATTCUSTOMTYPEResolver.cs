using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Adds no visibility or default behaviour. Only the resource manager and empty dependencies
    /// apply.
    /// </summary>
    internal sealed class RelevantDataATTCUSTOMTYPEResolver : RelevantDataResourceResolverBase
    {
        #region IResolver Members
        /// <summary>
        /// Gets the context dependencies.
        /// </summary>
        /// <returns>The context dependencies.</returns>
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
