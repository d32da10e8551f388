/*
 * Copies one knowledge-base version into a mirror version inside a single transaction on the
 * source KB. Each source model is paired with the destination entity whose Guid is its own Guid
 * XORed with KBVersionHelper.MirrorModelGuid. The steps run in a fixed order: unmatched mirrors
 * are deleted, missing ones created, outputs copied, new revisions counted, design and prototype
 * models copied, and the copied revisions repointed at the mirror models and version.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Udm.Framework;
using DataTracing;
using System;
using System.Collections.Generic;
using System.Linq;

public class MirrorModelSynchronizer
{
	public static void SynchronizeVersions(KBVersion sourceVersion, KBVersion destinationVersion)
	{
		using (KnowledgeBase.Transaction transaction = sourceVersion.KB.BeginTransaction())
		{
			// Set to false only in the catch, so the finally commits on success and rolls back on
			// any exception, which is still rethrown.
			bool completed = true;

			try
			{
				SynchronizeVersionsInternal(sourceVersion, destinationVersion);
			}
			catch
			{
				completed = false;
				throw;
			}
			finally
			{
				if (completed)
				{
					transaction.Commit();
				}
				else
				{
					transaction.Rollback();
				}
			}
		}
	}

	private static void SynchronizeVersionsInternal(KBVersion sourceVersion, KBVersion destinationVersion)
	{
		KBModel sourceModel = sourceVersion.Model;
		KBModel destinationModel = destinationVersion.Model;
		KnowledgeBase kb = destinationModel.KB;
		Guid GUID_KBVersionRevision = typeof(KBVersionRevision).GUID;

		List<KBModel> destinationPrototypes = KBEnvironment.GetPrototypeModels(destinationModel).ToList();
		List<KBModel> sourcePrototypes = KBEnvironment.GetPrototypeModels(sourceModel).ToList();

		// Deletions
		ProcessDeletedModels(destinationPrototypes, sourcePrototypes);

		// Insertions
		HashSet<Guid> newEnvsGuids = ProcessInsertedModels(destinationVersion, kb, destinationPrototypes, sourcePrototypes);

		// Outputs
		SynchronizeModelOutputs(sourceModel, kb, sourcePrototypes);
		
		// Counted before the model copies below, since afterwards source and destination would
		// hold the same number of revisions and the difference would be zero.
		int newRevisionsCount;
		List<KBVersionRevision> newRevisions;
		CalculateNewRevisions(sourceModel, destinationModel, kb, GUID_KBVersionRevision, out newRevisionsCount, out newRevisions);

		DesignModelSynchronize(sourceModel, destinationModel, kb, newRevisions);
		PrototypeModelsSynchronize(kb, sourcePrototypes, newEnvsGuids, newRevisions);
		FixKBVersionRevisions(destinationVersion, destinationModel, kb, newRevisionsCount);
	}

	private static void ProcessDeletedModels(List<KBModel> destinationPrototypes, List<KBModel> sourcePrototypes)
	{
		// Destination prototypes keyed by Guid; removing each source prototype's mirror Guid
		// leaves only those with no source counterpart, which are deleted. Duplicate Guids would
		// make ToDictionary throw.
		Dictionary<Guid, KBModel> newEnvironmentsGuid = destinationPrototypes.ToDictionary(item => item.Guid, item => item);
		foreach (KBModel m in sourcePrototypes)
		{
			newEnvironmentsGuid.Remove(GuidHelper.XOR(m.Guid, KBVersionHelper.MirrorModelGuid));
		}
		foreach (KeyValuePair<Guid, KBModel> kvp in newEnvironmentsGuid)
		{
			kvp.Value.Delete();
		}
	}

	private static HashSet<Guid> ProcessInsertedModels(KBVersion destinationVersion, KnowledgeBase kb, List<KBModel> destinationPrototypes, List<KBModel> sourcePrototypes)
	{
		HashSet<Guid> newEnvsGuids = new HashSet<Guid>();
		// Only source prototypes without a mirror entity are created; their Guids are returned so
		// PrototypeModelsSynchronize copies only new entities into them.
		foreach (KBModel mdl in sourcePrototypes.Where(mdl => kb.GetEntity(GuidHelper.XOR(mdl.Guid, KBVersionHelper.MirrorModelGuid)) == null))
		{
			Guid newGuid = GuidHelper.XOR(KBVersionHelper.MirrorModelGuid, mdl.Guid);
			newEnvsGuids.Add(newGuid);
			KBModel s = destinationVersion.CreateModelForVersion(mdl, newGuid, false);
			destinationPrototypes.Add(s);
		}

		return newEnvsGuids;
	}

	private static void PrototypeModelsSynchronize(KnowledgeBase kb, List<KBModel> sourcePrototypes, HashSet<Guid> newEnvsGuids, List<KBVersionRevision> newRevisions)
	{
		for (int i = 0; i < sourcePrototypes.Count; i++)
		{
			KBModel fromModel = sourcePrototypes[i];
			Guid newGuid = GuidHelper.XOR(fromModel.Guid, KBVersionHelper.MirrorModelGuid);
			KBModel toModel = kb.Models.Get(kb.GetEntity(newGuid).Key);
			CopyModelSaveOptions saveOptions;
			// A prototype touched by a new revision is copied fully, or only its new entities if
			// it was just created; otherwise entities are saved only if changed.
			if (newRevisions.Any(rev => rev.Actions.Any(a => a.Key == fromModel.Key)))
			{
				saveOptions = newEnvsGuids.Contains(newGuid) ? CopyModelSaveOptions.ONLY_NEW_ENTITIES : CopyModelSaveOptions.ALL_ENTITIES;
			}
			else
			{
				saveOptions = CopyModelSaveOptions.SAVE_IF_CHANGED;
			}
			kb.FullCopyModel(fromModel, toModel, saveOptions, false);
		}
	}

	private static void DesignModelSynchronize(KBModel sourceModel, KBModel destinationModel, KnowledgeBase kb, List<KBVersionRevision> newRevisions)
	{
		// True for revision actions on a KBVersion or on a model of Design type; if any new
		// revision has one, the design model is copied with all entities.
		Func<KBObjectHistory, bool> isDesignModel = h =>
		{
			if (h.Type == typeof(KBVersion).GUID
				|| (h.Type == typeof(KBModel).GUID && (kb.Models.Get(h.Key) is KBModel m && m.Type == ModelType.Design)))
			{
				return true;
			}

			return false;
		};

		CopyModelSaveOptions saveOptions = newRevisions.Any(rev => rev.Actions.Any(isDesignModel)) ? CopyModelSaveOptions.ALL_ENTITIES : CopyModelSaveOptions.SAVE_IF_CHANGED;
		kb.FullCopyModel(sourceModel, destinationModel, saveOptions, true);
	}

	private static void CalculateNewRevisions(KBModel sourceModel, KBModel destinationModel, KnowledgeBase kb, Guid kbVersionGuid, out int newRevisionsCount, out List<KBVersionRevision> newRevisions)
	{
		int sourceVersionRevisionCount = kb.GetEntitiesTypeCount(sourceModel, new List<Guid>() { kbVersionGuid })[kbVersionGuid];
		// For example, 12 revisions in the source and 9 in the destination give 3, and the 3
		// latest source revisions are taken.
		newRevisionsCount = sourceVersionRevisionCount - kb.GetEntitiesTypeCount(destinationModel, new List<Guid>() { kbVersionGuid })[kbVersionGuid];

		newRevisions = KBVersionRevision.GetLatestRevisions(sourceModel, newRevisionsCount).ToList();
	}

	private static void FixKBVersionRevisions(KBVersion destinationVersion, KBModel destinationModel, KnowledgeBase kb, int newRevisionsCount)
	{
		// These are the revisions just copied into the destination, still pointing at source
		// models and the source version, so each action is redirected: model actions to the mirror
		// model's key and version, version actions to destinationVersion.
		IEnumerable<KBVersionRevision> revisions = KBVersionRevision.GetLatestRevisions(destinationModel, newRevisionsCount);
		foreach (KBVersionRevision rev in revisions)
		{
			foreach (KBObjectHistory a in rev.Actions)
			{
				if (a.Type == typeof(KBModel).GUID)
				{
					Entity toMirror = kb.GetEntity(a.Key.Type, a.Key.Id);
					Entity toMirrorModel = kb.GetEntity(GuidHelper.XOR(toMirror.Guid, KBVersionHelper.MirrorModelGuid));
					a.Key = toMirrorModel.Key;
					a.Version = toMirrorModel.VersionId;
				}
				else if (a.Type == typeof(KBVersion).GUID)
				{
					a.Key = destinationVersion.Key;
				}
			}
			if (rev.Model.KB.User != null)
			{
				KBUser revUser = rev.RevisionUser;
				rev.RevisionUser = rev.Model.KB.User;
				rev.AssignRevisionUser(revUser, true);
			}
			else
			{
				TraceManager.Debug("KB Current User is null when fixing the KBVersionRevisions of the mirror model.", null);
			}

			// CommitDate is aligned with Timestamp, and the revision is saved with ForceSave and
			// without asking for a new version.
			rev.CommitDate = rev.Timestamp;
			EntityManager.Save(rev, new SavePreferences { ForceSave = true, CreateNewVersion = false });
		}
	}

	private static void SynchronizeModelOutputs(KBModel sourceModel, KnowledgeBase kb, List<KBModel> sourcePrototypes)
	{
		// The source model is appended to the prototypes so its outputs are copied too; mirrors
		// are found by XORed Guid, so the prototype insertions must run first.
		foreach (KBModel mdl in sourcePrototypes.Concat(Enumerable.Repeat(sourceModel, 1)))
		{
			KBModel destinationPrototypeModel = kb.Models.Get(kb.GetEntity(GuidHelper.XOR(mdl.Guid, KBVersionHelper.MirrorModelGuid)).Key);
			
			foreach (EntityOutput output in kb.GetByUdmModelEntityVersion(sourceModel, mdl.Key, 1))
			{
				sourceModel.SaveEntityOutput(destinationPrototypeModel.Key, output.VersionId, output.OutputTypeId, output.OutputTypeVersion, output.OutputTimestamp, output.Data.ToArray());
			}
		}
	}
}
