using System.Collections.Generic; // for IEnumerable<> and List<T>
using Jalnora.Architecture.Common.Services; // for ServiceManager
using Jalnora.Architecture.Common.Objects; // for KnowledgeBase

using Jalnora.Common.Properties; // for PropertyDefinition
using Jalnora.Elderen.Common; // for UIServices (Knowledge Base events)
using Jalnora.Elderen.Common.Resolvers;

using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Contributes no property definitions, so a band shows only what other loaders add to the
	/// collection.
	/// </summary>
	public sealed class RPT_BANDDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Leaves the collection untouched, including its context resolver.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			//-- START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE (Accept) --START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --
		}
	}
}
