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
	/// Adds no definitions; the collection is left exactly as received.
	/// </summary>
	public sealed class RPT_CTRLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Intentionally a no-op body.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			//-- START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE (Accept) --START-CONTROL-PROPERTY-DEFINITION-LOADER-CODE --
		}
	}
}
