/*
 * Common base of the HTMLSFL resolvers. It inherits the TypedCompare, TypedCompareFromContext,
 * GetValue and GetName helpers from ResolverBase. It adds one ResourceManager for the
 * "Jalnora.Elderen.Resolvers.Resources" resource set, looked up in the assembly of the instance's
 * runtime type.
 */
using System.Resources;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
	internal class HTMLSFLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        //For internal use only!!!
        #region UC Resource Manager
        private static ResourceManager m_ResourceManager;
        /// <summary>
        /// Get Resource Manager, method to be used to retrieved localizable strings. 
        /// </summary>
        /// <returns></returns>
        public ResourceManager GetResourceManager()
        {
            // The field is static, so the first call from any derived resolver creates the manager
            // and every later call from any subclass reuses it.
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }
            return m_ResourceManager;
        }
        #endregion
	}
}
