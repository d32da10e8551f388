/*
 * Goes through the version revisions of every design model and stamps each one whose Operation is
 * still Guid.Empty with a single fixed operation Guid. Each stamped revision is saved without
 * creating a new version, and its name is written to the output. A dictionary keyed by entity key
 * records the version ids handled for each revision. The method returns true.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixKBVersionRevisionCommitOperation : BaseConversion
	{
		public override string Id { get { return "FixKBVersionRevisionCommitOperation"; } }
		public override string Message { get { return Messages.ProcessingCommitRevisions; } }

		public override bool Execute(KnowledgeBase kb)
		{
			IDictionary<EntityKey, IList<int>> fixedObjs = new Dictionary<EntityKey, IList<int>>();

			foreach (KBModel mdl in kb.Models)
			{
				// Only design models are processed, and the model's name is logged before its
				// revisions.
				if (mdl != mdl.GetDesignModel())
					continue;

				CommonServices.Output.AddLine(Messages.FormatProcessingEntity(mdl.GetFullName()));
				foreach (KBVersionRevision rev in KBVersionRevision.GetAll(mdl))
				{
					// Revisions that already carry a non-empty operation are skipped, so a second
					// run touches only revisions that are still unset.
					if (rev.Operation != Guid.Empty)
						continue;

					IList<int> revFixedVersions;
					if (!fixedObjs.TryGetValue(rev.Key, out revFixedVersions))
					{
						revFixedVersions = new List<int>();
						fixedObjs.Add(rev.Key, revFixedVersions);
					}

					// Every unset revision receives the same Guid.
					rev.Operation = new Guid("EC538CE4-BA4B-40e2-A7CF-C92D2493DF8E");
					ConversionManager.SavePropertiesSameVersion(rev, true);
					CommonServices.Output.AddLine(Messages.FormatProcessingEntity(rev.GetFullName()));
					revFixedVersions.Add(rev.VersionId);
				}
			}
			return true;
		}
	}
}
