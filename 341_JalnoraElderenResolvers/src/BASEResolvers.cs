/*
 * Defines resource-backed property resolvers for name and description. A base class creates one
 * ResourceManager on first use and shares it with all its subclasses. The name resolver rejects
 * null or empty values, and the description resolver reports Name as its dependency.
 */
using System;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
    #region Property Resolvers
    internal class BASEResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so one manager is shared by every subclass instance; it stays null until the
        /// first GetResourceManager call.
        /// </summary>
        private static ResourceManager m_ResourceManager;
        #region IResourceManagerResolver Members

        public ResourceManager GetResourceManager()
        {
            // Created on first use from the assembly of the calling instance's runtime type; every
            // later call returns that same instance.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            return m_ResourceManager;
        }
        #endregion
    }

    internal sealed class BASENameResolver : BASEResourceResolverBase,
        IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// Rejects the value when the inherited Compare reports it equal to null, then when
        /// TypedCompare reports it equal to the empty string; any other value passes.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, Object value)
        {
            if (this.Compare(propertyBag, value, null) == 0)
                return false;

            if (this.TypedCompare(propertyBag, value, String.Empty) == 0)
                return false;

            return true;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }

    internal sealed class BASEDescriptionResolver : BASEResourceResolverBase
    {
        static string[] m_dependencies = new string[] { "Name" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion

    }
    #endregion
}
