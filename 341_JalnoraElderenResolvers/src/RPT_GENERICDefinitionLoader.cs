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
	/// Adds no definitions for the generic control.
	/// </summary>
	public sealed class RPT_GENERICDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// No-op; the collection and its context resolver stay unchanged.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			//-- START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE (Accept) --START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --
		}
	}
}
