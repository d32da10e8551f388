/*
 * Stores entities as serialized exports and rebuilds objects from them, and also gives helpers for
 * KB URLs, entity lookups and revisions. EntityAsSerializedExport writes each entity's
 * knowledge-manager export bytes into entity-independent output. It later reads those bytes back
 * through a temp file and a prepared import to recover a KBObject. Both directions use the same
 * 516 and 0 arguments. MiscellaneousHelper builds descriptive KB URLs, resolves models and objects
 * by key or history, and builds and saves KBVersionRevision records. Both revision builders return
 * null after logging any failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;


namespace Jalnora.TeamDevClient.Common.Helper
{
    public static class EntityAsSerializedExport
    {
        /// <summary>
        /// Exports each entity on its own, reads the exported file into a byte array, and stores it
        /// against the entity key with the current local time. A failure is logged and does not
        /// stop the remaining entities.
        /// </summary>
        public static void SaveEntitiesInOutput(KBModel model, IEnumerable<Entity> entities)
        {
            // One random temp path is reused for every entity in the loop; the random name's
            // extension is dropped and .xml is appended.
            string serializedEntityPath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");

            foreach (var entity in entities)
            {
                try
                {
                    // Exporting a one-element array means each stored output comes from a
                    // single-entity export.
                    BLServices.KnowledgeManager.Export(model, new Entity[] { entity }, serializedEntityPath, ExportOptions.SilentDefault);                    

                    byte[] content;
                    using (var ms = new MemoryStream())
                    {
                        using (var fs = new FileStream(serializedEntityPath, FileMode.Open, FileAccess.Read))
                        {
                            // content is sized from the file length and filled from the file; this
                            // array is what gets stored below.
                            content = new byte[fs.Length];
                            fs.Read(content, 0, (int)fs.Length);
                            ms.Write(content, 0, (int)fs.Length);
                        }
                    }

                    // The 516 and 0 arguments must match those GetEntityFromOutput passes when
                    // loading, or stored output would not be found.
                    Entity.SaveEntityIndependentOutput(model, entity.Key, 516, 0, DateTime.Now, content);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Loads the stored export bytes and writes them to a fresh temp .xml file. It explores
        /// that file against a virtual clone of the model, prepares an import into the real model,
        /// and returns the Object of the explored item whose Guid matches the entity. It returns
        /// null when nothing was stored, when no item matches, or when any step throws.
        /// </summary>
        public static KBObject GetEntityFromOutput(KBModel model, Entity entity)
        {
            try
            {
                DateTime lastSaveTime;
                byte[] content;
                // When this returns false nothing is stored for the key, and the method falls
                // through to return null.
                if (Entity.LoadEntityIndependentOutput(model, entity.Key, 516, 0, out lastSaveTime, out content))
                {
                    string serializedEntityPath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");

                    // The bytes go through a MemoryStream into a new temp file because
                    // ExploreExport reads from a path.
                    var stream = new MemoryStream(content);
                    using (var fs = new FileStream(serializedEntityPath, FileMode.Create, FileAccess.Write))
                    {
                        var byteArray = new byte[stream.Length];
                        stream.Read(byteArray, 0, byteArray.Length);
                        fs.Write(byteArray, 0, byteArray.Length);

                        stream.Close();
                    }

                    // temp is a clone of model that is marked virtual and given a new Guid, so it
                    // can be told apart from model during exploration.
                    KBModel temp = model.Clone();
                    temp.IsVirtual = true;
                    temp.Guid = Guid.NewGuid();

                    // A second clone, taken from temp after those changes; it is passed together
                    // with temp to item.PrepareImport.
                    var importData = temp.Clone();

                    IList<IExportItem> items;
                    IList<ExportAction> sourceActions;
                    IList<IdentityMapItem> identityMap;
                    KMFileInfo srcInfo;
                    KMSourceInfo srcDetails;

                    // Of the outputs filled here, only items, srcInfo and srcDetails are used
                    // afterwards.
                    BLServices.KnowledgeManager.ExploreExport(serializedEntityPath, temp, new ExploreExportOptions(), out items, out sourceActions, out identityMap, out srcInfo, out srcDetails);
                    // The import is prepared against the real model, not against temp.
                    var import = BLServices.KnowledgeManager.PrepareImport(srcInfo, srcDetails, model, new ImportOptions());

                    // The explored items are handed over only when the import exposes this
                    // configuration interface; otherwise this step is skipped.
                    var kmConfiguration = import as IKnowledgeManagerImportConfiguration;
                    if (kmConfiguration != null)
                    {
                        kmConfiguration.SetItems(items);
                    }

                    // Only the first item whose Guid equals the entity's Guid is prepared and
                    // returned.
                    foreach (var item in items)
                    {
                        if (item.Guid == entity.Guid)
                        {
                            item.PrepareImport(temp, importData, import);
                            return item.Object;
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when nothing was stored, when no explored item matched, or after an
            // exception was swallowed above.
            return null;
        }
    }

    class MiscellaneousHelper
    {
        /// <summary>
        /// Delegates with versionId 0.
        /// </summary>
        public static string GetKnowledgeBaseDescriptiveURL(string serverURL, string kbAlias)
        {
            return GetKnowledgeBaseDescriptiveURL(serverURL, kbAlias, 0);
        }

        public static string GetKnowledgeBaseDescriptiveURL(string serverURL, string kbAlias, int versionId)
        {
            if (!serverURL.StartsWith("http://") && !serverURL.StartsWith("https://"))
                serverURL = @"http://" + serverURL;

            StringBuilder buffer = new StringBuilder();
            buffer.Append(serverURL);

            buffer.Append(@"/home.aspx?");
            buffer.Append(kbAlias);
            buffer.Append(string.Format(",{0}", versionId));

            // EscapeUriString percent-escapes characters outside the URI character set, such as
            // spaces in the alias.
            return Uri.EscapeUriString(buffer.ToString());
        }

        public static Entity GetModelOrKBObjectFromKey(KBModel model, EntityKey key)
        {
            // Model keys resolve through the KB's model collection and all other keys through the
            // model's objects; either result is returned as Entity.
            return key.Type == EntityType.BuiltInType.Model ? model.KB.Models.Get(key) : model.Objects.Get(key);
        }

        public static Entity GetModelOrKBObjectFromHistory(KBModel model, KBObjectHistory history)
        {
            // The same split for a history entry: models are found by key and version, and other
            // types through KBObject.GetFromEntityHistory.
            return history.Type == EntityType.BuiltInType.Model ? (Entity)model.KB.Models.GetVersion(model, history.Key, history.Version) : (Entity)KBObject.GetFromEntityHistory(model, history);
        }

        /// <summary>
        /// Maps export items to history actions and saves them as one revision. Delete items record
        /// their own key and version as Delete. A saved or based-in-existing export item whose key
        /// still exists records the live object's version and user, as New or Update. KB, version
        /// and environment property items record Update. Items matching no branch are left out.
        /// </summary>
        public static KBVersionRevision CreateRevision(KBModel model, DateTime lastImportDateTime, Guid operation, Guid sender, IEnumerable<IExportItem> items)
        {
            KBVersionRevision rev = new KBVersionRevision(model);
            rev.ContextualInfo = new Dictionary<string, string>();
            try
            {
                rev.Name = "";
                rev.ClientId = sender;
                rev.RevisionUser = model.KB.LoadKBUser("");
                rev.CommitDate = lastImportDateTime;
                // Rebuilding the Guid from its string form gives the same value.
                rev.Operation = new Guid(operation.ToString());

                foreach (IExportItem item in items)
                {
                    KBObjectHistory h = new KBObjectHistory();
                    if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
                    {
                        h.Key = item.Key;
                        h.Version = item.VersionId;
                        h.Username = "";
                        h.Operation = Jalnora.Common.Mode.Delete;
                        rev.Actions.Add(h);
                    }
                    else
                    {
                        // The checks form an else-if chain, so an item passing this test is never
                        // checked as a property item below.
                        if (BLServices.KnowledgeManager.IsExportItem(item)
                        && (item.Status == KBObjectStatus.Saved || item.Status == KBObjectStatus.BasedInExisting)
                        && model.Objects.Exists(item.Key))
                        {
                            KBObject obj = model.Objects.Get(item.Key);

                            h.Key = item.Key;
                            h.Version = obj.VersionId;
                            h.Username = obj.UserName;
                            // ExportItemBehavesAsNew decides between New and Update; the version
                            // and user come from the model's current object, not from the item.
                            h.Operation = BLServices.KnowledgeManager.ExportItemBehavesAsNew(item) ? Jalnora.Common.Mode.New : Jalnora.Common.Mode.Update;
                            rev.Actions.Add(h);
                        }
                        else if (BLServices.KnowledgeManager.IsKBProperties(item))
                        {
                            h.Key = item.Key;
                            h.Version = item.VersionId;
                            h.Username = "";
                            h.Operation = Jalnora.Common.Mode.Update;
                            rev.Actions.Add(h);

                        }
                        else if (BLServices.KnowledgeManager.IsVersionProperties(item))
                        {
                            h.Key = item.Key;
                            h.Version = item.VersionId;
                            h.Username = "";
                            h.Operation = Jalnora.Common.Mode.Update;
                            rev.Actions.Add(h);
                        }
                        else if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
                        {
                            // The environment is matched by Guid or by name. A miss throws, which
                            // the catch turns into a logged null, so no revision is saved.
                            KBModel environment = KBModel.GetByGuidOrName(model.KB, item.Guid, item.ObjectName);
                            if (environment == null)
                                throw new Exception(String.Format("Target environment not found. Guid:{0}, Name:{1}", item.Guid, item.ObjectName));

                            h.Key = environment.Key;
                            h.Version = environment.VersionId;
                            h.Username = "";
                            h.Operation = Jalnora.Common.Mode.Update;
                            rev.Actions.Add(h);

                        }
                    }
                }
                rev.Comment = "";
                // Save runs only after every item has been mapped; any exception before it leaves
                // the revision unsaved.
                rev.Save();
                return rev;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException("Could not create the revision", ex);
                return null;
            }
        }

        /// <summary>
        /// Records a Commit action for each key that resolves through GetModelOrKBObjectFromKey,
        /// using the entity's current version. Keys that resolve to null are skipped. Unlike the
        /// other overload, the client id is empty and the commit date is the current UTC time.
        /// </summary>
        public static KBVersionRevision CreateRevision(KBModel model, Guid operation, IEnumerable<EntityKey> entities)
        {
            KBVersionRevision rev = new KBVersionRevision(model);
            rev.ContextualInfo = new Dictionary<string, string>();
            try
            {
                rev.Name = "";
                rev.ClientId = Guid.Empty;
                rev.RevisionUser = model.KB.LoadKBUser("");
                rev.CommitDate = DateTime.UtcNow;
                rev.Operation = new Guid(operation.ToString());

                foreach (var entityKey in entities)
                {
                    KBObjectHistory h = new KBObjectHistory();

                    h.Key = entityKey;

                    var entity = GetModelOrKBObjectFromKey(model, entityKey);

                    if (entity != null)
                    {
                        h.Version = entity.VersionId;
                        h.Username = "";
                        h.Operation = Jalnora.Common.Mode.Commit;
                        rev.Actions.Add(h);
                    }
                }
                rev.Comment = "";
                rev.Save();
                return rev;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException("Could not create the revision", ex);
                return null;
            }
        }
    }

}
