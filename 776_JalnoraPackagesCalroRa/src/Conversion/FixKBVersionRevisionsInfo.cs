/*
 * Saves every version revision of every design model again, without creating a new version, and
 * logs each one. The first time a given revision key and version id pair appears, the
 * ForceSaveComposition flag is set silently before the save and reset afterwards. Any later
 * appearance of the same pair, possibly in another design model, is saved without the flag. A
 * dictionary shared across all models tracks which pairs have been seen.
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
	internal class FixKBVersionRevisionsInfo : BaseConversion
	{
		public override string Id { get { return "FixKBVersionRevisionsInfo"; } }
		public override string Message { get { return Messages.ProcessingRevisionsSection; } }

		public override bool Execute(KnowledgeBase kb)
		{
			IDictionary<EntityKey, IList<int>> fixedObjs = new Dictionary<EntityKey, IList<int>>();

			foreach (KBModel mdl in kb.Models)
			{
				if (mdl != mdl.GetDesignModel())
					continue;
				CommonServices.Output.AddLine(Messages.FormatProcessingEntity(mdl.GetFullName()));
				foreach (KBVersionRevision rev in KBVersionRevision.GetAll(mdl))
				{
					IList<int> revFixedVersions;
					if (!fixedObjs.TryGetValue(rev.Key, out revFixedVersions))
					{
						revFixedVersions = new List<int>();
						fixedObjs.Add(rev.Key, revFixedVersions);
					}
					// For example, if key K with version 3 appears in two design models, the first
					// save carries the flag and records 3 under K, and the second save finds 3
					// there and omits the flag.
					bool doubleFix = !revFixedVersions.Contains(rev.VersionId);
					if (doubleFix)
						rev.SilentSetPropertyValue("ForceSaveComposition", true);
					ConversionManager.SavePropertiesSameVersion(rev, true);
					CommonServices.Output.AddLine(Messages.FormatProcessingEntity(rev.GetFullName()));
					if (doubleFix)
					{
						revFixedVersions.Add(rev.VersionId);
						// The flag is reset only after the save, so it is on for exactly that one
						// save.
						rev.SilentResetProperty("ForceSaveComposition");
					}
				}
			}
			return true;
		}
	}
}
