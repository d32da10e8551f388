/*
 * Rebuilds only the given artifacts, skipping the object-list handling in the base Do.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands
{
	public class SpecifyArtifactsCommand : SpecifyCommand
	{
		Artifacts m_artifacts;

		public SpecifyArtifactsCommand(KBModel model, IObjectListCommand objectListCommand, BuildOptions options, Artifacts artifacts)
			: base(model, objectListCommand,  null, options)
		{
			m_artifacts = artifacts;
		}
		public override bool Do()
		{
			using (EventsService.Events.ScopedParticipation(this))
			{
				return CalroRaServices.Specifier.RebuildArtifacts(m_Model, m_artifacts, m_Options);
			}
		}
	}
}
