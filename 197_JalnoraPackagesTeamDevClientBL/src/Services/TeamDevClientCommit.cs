/*
 * Wraps a team development commit for a fixed set of items in one model. Commit packs its
 * arguments into a SendChangesData and keeps it in a field while SendChanges runs.
 * CancelCurrentCommit reads that field to cancel the send, and Commit clears it afterwards.
 * GetInsertedReferences walks the reference graph between the items to find related keys that
 * should join or leave the commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Helper;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	internal class TeamDevClientCommit : ITeamDevClientCommit
	{
		public TeamDevClientCommit(KBModel model, IEnumerable<TeamDevCommitItem> items, TeamDevelopmentData data)
		{
			Model = model;
			// ToList takes a snapshot, so later changes to the caller's sequence do not change
			// Items.
			Items = items.ToList().AsReadOnly();
			ReferencesByPackages = new Dictionary<EntityKey, List<EntityKey>>();
			Data = data;
		}

		public KBModel Model { get; }
		public IEnumerable<TeamDevCommitItem> Items { get; }
		public Dictionary<EntityKey, List<EntityKey>> ReferencesByPackages { get; set; }
		public TeamDevelopmentData Data { get; set; }

		private SendChangesData m_CurrentCommitData;
		public bool Commit(string comments, DateTime minUnselectedTimestamp, List<KBObject> partiallyCommited, List<TeamDevCommitItem> objForCommit, ExportOptions options, List<int> versionsToRemind)
		{
			// Stored before SendChanges so that CancelCurrentCommit, called while the send runs,
			// can reach the same data.
			m_CurrentCommitData = new SendChangesData(Data)
			{
				Model = Model, 
				Comments = comments, 
				ObjectList = objForCommit.Select(obj => obj.History).ToList(), 
				PartialModifiedObjectList = partiallyCommited,
				MinUnselectedTimestamp = minUnselectedTimestamp,
				Options = options,
				RemoteVersionsToRemind = versionsToRemind
			};

			bool res = BLServices.TeamDevClient.SendChanges(m_CurrentCommitData);

			m_CurrentCommitData = null;

			return res;
		}

		public void EnableForCommit(TeamDevCommitItem item)
		{
			BLServices.TeamDevClient.EnableForCommit(Model, item.History.Key);
		}

		public void IgnoreForCommit(TeamDevCommitItem item)
		{
			BLServices.TeamDevClient.IgnoreForCommit(Model, item.History.Key);
		}

		/// <summary>
		/// Breadth-first search from selectedObjects. When toReferences is true it follows
		/// ReferencesTo and collects items outside objectsForCommit that are inserted for commit.
		/// When false it follows ReferencesFrom and collects items already in objectsForCommit.
		/// Start keys are marked visited, so they never appear in the result.
		/// </summary>
		public IEnumerable<EntityKey> GetInsertedReferences(IEnumerable<TeamDevCommitItem> selectedObjects, IEnumerable<TeamDevCommitItem> objectsForCommit, bool toReferences)
		{
			HashSet<EntityKey> visited = new HashSet<EntityKey>(selectedObjects.Select(obj=>obj.History.Key));
			Queue<TeamDevCommitItem> queue = new Queue<TeamDevCommitItem>(selectedObjects);
			List<EntityKey> res = new List<EntityKey>();

			while (queue.Any())
			{
				TeamDevCommitItem cur = queue.Dequeue();
				// When toReferences is false, only items inserted for commit are expanded,
				// including the start items.
				if (toReferences || BLServices.TeamDevClient.IsInsertedForCommit(Model, cur.History.Key))
				{
					IEnumerable<EntityKey> relevant;
					// For a model or KB version key, the model's own references are read instead.
					// Matches are added without the visited check and are not enqueued, so a key
					// can appear more than once.
					if (cur.History.Key.Type == EntityType.BuiltInType.Model || cur.History.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
					{
						KBModel model = MiscellaneousHelper.GetModelOrKBObjectFromKey(Model, cur.History.Key) as KBModel;
						if (model != null)
						{
							foreach (EntityKey reference in model.GetDesignModel().GetReferencesFrom(model).Select(item => item.To))
							{
								IEnumerable<EntityKey> tmp = Items
									.Where(item => item.History.Key == reference && !objectsForCommit.Contains(item))
									.Where(item => BLServices.TeamDevClient.IsInsertedForCommit(Model, item.History.Key))
									.Select(item => item.History.Key);
								res.AddRange(tmp);
							}
						}
					}
					else
					{
						relevant = toReferences ? cur.ReferencesTo.Select(item => item.To) : cur.ReferencesFrom.Select(item => item.From);
						// Extra references recorded per package in ReferencesByPackages are merged
						// with the item's own references.
						if (ReferencesByPackages.TryGetValue(cur.History.Key, out List<EntityKey> inside))
							relevant = relevant.Union(inside);

						foreach (EntityKey reference in relevant)
						{
							// References whose key has no matching entry in Items are skipped.
							TeamDevCommitItem referenceItem = Items.Where(commitItem => commitItem.History.Key == reference).FirstOrDefault();
							if (referenceItem != null && !visited.Contains(reference))
							{
								if ((toReferences && !objectsForCommit.Any(obj => obj.History.Key == reference)) ||
									(!toReferences && objectsForCommit.Any(obj => obj.History.Key == reference)))
								{
									// When toReferences is true, the referenced item must also be
									// inserted for commit. When false, being in objectsForCommit
									// is enough.
									if (BLServices.TeamDevClient.IsInsertedForCommit(Model, reference) || !toReferences)
									{
										res.Add(reference);
										visited.Add(reference);
										queue.Enqueue(referenceItem);
									}
								}
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// If no commit is running yet, it polls up to 10 times at 100 ms, about one second in
		/// total, for Commit to set the data. It returns without cancelling if none appears.
		/// </summary>
		public void CancelCurrentCommit()
		{
			if (m_CurrentCommitData == null)
			{
				for (int i = 0; i < 10; i++)
				{
					System.Threading.Thread.Sleep(100);
					if (m_CurrentCommitData != null)
						break;
				}
				if (m_CurrentCommitData == null)
					return;
			}
			BLServices.TeamDevClient.CancelCurrentCommit(m_CurrentCommitData);
		}
	}
}
