/*
 * Builds a commit for a model by collecting items for remote-conflict deletions and for local
 * changes into one list, then attaching package references for the objects those items resolve to.
 * PrepareCommit checks for broken commits and applies patterns before it reads conflicts or local
 * changes. Merged-conflict keys gathered up front decide how each local change is tagged.
 * IsInsertedForCommit asks whether the local change to one key since the model's last commit is an
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using System.Runtime.InteropServices;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using System.Security;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Services;
using System.Security.Cryptography;
using Jalnora.Packages.TeamDevClient.BL;
using System.Net.Http;
using Newtonsoft.Json;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
    public partial class TeamDevClientService : AbstractService, ITeamDevClientService, IContinuousIntegrationService
    {

        public ITeamDevClientCommit PrepareCommit(KBModel model, TeamDevelopmentData data)
        {
            // These two steps run before any conflict or local-change lookup below, so the lookups
            // see the model as it stands after them.
            CheckForBrokenCommits(model, data);
            ApplyPatternsBeforeTeamDevAction(model);

            // Keys of merged-conflict entities, used when building local items to tag them Merged
            // instead of Local.
            List<EntityKey> conflictedEntityKeys = GetConflictEntities(model, UpdateConflict.Merged).Select(obj => obj.Key).ToList();
            List<Entity> deletedEntities = GetConflictEntities(model, UpdateConflict.Remote).ToList();
            // a delete item can only be represented/created from the parent, hence we have to add items for all deleted entities to our commit
            
            List<TeamDevCommitItem> additionalItems = new List<TeamDevCommitItem>();
            foreach (Entity deletedEntity in deletedEntities)
            {
                // A null or empty history makes lastTipEntry null, and that deleted entity adds no
                // item.
                IEnumerable<IModelEntityHistory> tip = model.KB.GetModelEntityHistoryByModelEntityKey(model, deletedEntity.Key);
                IModelEntityHistory lastTipEntry = tip == null ? null : tip.LastOrDefault();
                if (lastTipEntry != null)
                {
                    // The deleted entity is rebuilt from its latest history entry as an Update, so
                    // the commit item can carry its Guid.
                    var history = new KBObjectHistory(deletedEntity.Key, lastTipEntry.Timestamp, lastTipEntry.EntityVersionId, Common.Mode.Update);
                    Entity deletedEntityFromHistory = MiscellaneousHelper.GetModelOrKBObjectFromHistory(model, history);
                    if (deletedEntityFromHistory != null)
                    {
                        var localSource = new TeamDevCommitItem(history, deletedEntityFromHistory.Guid, UpdateConflict.Remote);
                        // An item already equal to one in the list is not added again.
                        if (!additionalItems.Contains(localSource))
                            additionalItems.Add(localSource);
                    }
                }
            }

            // Local changes are appended after the remote-deletion items, sharing the same
            // duplicate check.
            var localChanges = BLServices.TeamDevClient.GetLocalChanges(model);

                foreach (var item in localChanges)
                {
                    Entity obj = MiscellaneousHelper.GetModelOrKBObjectFromHistory(model, item);
                    if (obj != null)
                    {
                        // Incoming references are collected only for inserts, and outgoing
                        // references for anything but deletes; other cases get empty lists.
                        var localSource = new TeamDevCommitItem(item, obj.Guid, item.Operation == Common.Mode.Insert ? obj.GetReferencesTo().ToList() : new List<EntityReference>(), item.Operation != Common.Mode.Delete ? obj.GetReferences().ToList() : new List<EntityReference>(), conflictedEntityKeys.Contains(obj.Key) ? UpdateConflict.Merged : UpdateConflict.Local);
                        if (!additionalItems.Contains(localSource))
                            additionalItems.Add(localSource);
                    }
                    else if (item.Type == EntityType.BuiltInType.KnowledgeBase)
                    {
                        // A knowledge-base change with no resolvable object falls back to the
                        // design model, and this item skips the duplicate check.
                        obj = model.GetDesignModel();
                        if (obj != null)
                        {
                            var localSource = new TeamDevCommitItem(item, obj.Guid, UpdateConflict.Local);
                            additionalItems.Add(localSource);
                        }
                    }
                }

                var commit = new TeamDevClientCommit(model, additionalItems, data);
                
                // Only items whose history key resolves to an object in the model feed the package
                // reference lookup; the others stay in the commit without references.
                List<KBObject> entities = additionalItems
                    .Select(helper => new { helper, obj = model.Objects.Get(helper.History.Key) })
                    .Where(a => a.obj != null)
                    .Select(a => a.obj).ToList();

                ((ITeamDevClientCommit)commit).ReferencesByPackages = BLServices.TeamDevClient.GetReferencesFromPackages(entities, model.KB);
            
            return commit;
        }

        public bool IsInsertedForCommit(KBModel model, EntityKey key)
        {
            KBObjectHistory localChange = BLServices.TeamDevClient.GetLocalChange(model.LastCommitDate, model, key);
            // With no local change for the key, the result is false.
            return localChange == null ? false : localChange.Operation == Common.Mode.Insert;
        }
    }
}
