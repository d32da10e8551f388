/*
 * Resolves a widget's "FrameTitle" property through the shared multiple-variable string handling.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Widget
{
    internal class FrameTitleResolver : MultipleVariablesStringResolver
    {
        #region Constructors
        public FrameTitleResolver()
            : base("FrameTitle") { }
        #endregion
    }
}
