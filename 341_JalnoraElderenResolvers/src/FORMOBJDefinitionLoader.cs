/*
 * Supplies no property definitions: Accept returns without touching the collection, so neither its
 * entries nor its context resolver change.
 */
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class FORMOBJDefinitionLoader : IDefinitionLoader
    {

		
        /// <summary>
        /// Unlike the FORMLINE loader, this method sets no ContextResolver and adds nothing.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
        }
    }
}
