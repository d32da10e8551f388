/*
 * For each design model, visits every transaction's structure part once per structure key and
 * version id pair. A level whose Guid repeats an earlier level's Guid in the same structure gets a
 * fresh Guid. The structure is then saved in the same version, but only when something changed.
 * Saving in read-only models is switched on around each model and off in finally. Any exception is
 * logged and reported, and the method returns false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixTransactionStructure : BaseConversion
	{
		public override string Id { get { return "FixTransactionStructure"; } }
		public override string Message { get { return Messages.FixTransactionStructureSection; } }

		public override bool Execute(KnowledgeBase kb)
		{
			IDictionary<EntityKey, IList<int>> fixedObjs = new Dictionary<EntityKey, IList<int>>();

			try
			{
				foreach (KBModel mdl in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
				{
					CommonServices.Output.AddLine(Messages.FormatProcessingEntity(mdl.GetFullName()));

					mdl.AllowSaveInReadOnly = true;
					try
					{
						foreach (Transaction trn in Transaction.GetAll(mdl))
						{
							IList<int> strFixedVersions;
							if (!fixedObjs.TryGetValue(trn.Structure.Key, out strFixedVersions))
							{
								strFixedVersions = new List<int>();
								fixedObjs.Add(trn.Structure.Key, strFixedVersions);
							}
							// The dictionary is shared across models, so a structure version
							// reached from several transactions or models is checked and logged
							// only once.
							if (!strFixedVersions.Contains(trn.Structure.VersionId))
							{
								FixTransactionStructureLevelGuids(trn.Structure);
								CommonServices.Output.AddLine(Messages.FormatProcessingEntity(trn.GetFullName()));
								strFixedVersions.Add(trn.Structure.VersionId);
							}
						}
					}
					finally
					{
						mdl.AllowSaveInReadOnly = false;
					}
				}
				return true;
			}
			catch (Exception t)
			{
				Common.Exceptions.ExceptionManager.LogException(t);
				CommonServices.Output.AddErrorLine(t);
				return false;
			}
		}

		static private void FixTransactionStructureLevelGuids(StructurePart structure)
		{
			HashSet<Guid> guids = new HashSet<Guid>();
			bool save = false;
			foreach (TransactionLevel level in structure.GetLevels())
			{
				// HashSet.Add returns false for a Guid already seen. For example, levels A, B, A:
				// the third level gets a new Guid C, and the set now holds A, B and C, so later
				// levels are compared against C as well.
				if (!guids.Add(level.Guid))
				{
					level.Guid = Guid.NewGuid();
					guids.Add(level.Guid);
					save = true;
				}
			}
			// The structure is saved once, after all levels have been checked.
			if (save)
				ConversionManager.SavePropertiesSameVersion(structure, false);
		}
	}
}
