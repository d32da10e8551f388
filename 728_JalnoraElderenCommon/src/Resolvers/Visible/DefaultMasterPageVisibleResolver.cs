using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    /// <summary>
    /// Shown once the master page has a non-default value, or on EldeRen models.
    /// </summary>
    internal class DefaultMasterPageVisibleResolver : IVisibleResolver
    {
        /// <summary>
        /// Evaluation short-circuits, so the model is looked up only while the master page is still
        /// at its default.
        /// </summary>
        public bool IsVisible(IPropertyBag properties) =>
            !properties.IsPropertyDefault("idMASTER_PAGE") ||
            ResolverHelper.GetModel(properties).Type == ModelType.EldeRen;

        public string[] GetDependencies() => Array.Empty<String>();
    }
}
