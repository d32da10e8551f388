/*
 * Resolves a text block's "Caption" property through the shared multiple-variable string handling.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.TextBlock
{
    internal class CaptionResolver : MultipleVariablesStringResolver
    {
        #region Constructors
        public CaptionResolver()
            : base("Caption") { }
        #endregion
    }
}
