using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Layers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.FrameworkDE;

namespace Jalnora.Packages.Elderen.UI.Managers
{
    public class ImportCommandManager
    {
        public static void QueryCompareExportItemWithCurrentRevision(IExportItem item, CommandStatus status)
        {
            if (CompareExportItemWithCurrentRevisionEnabled(item))
                status.State = CommandState.Enabled;
            else
                status.State = CommandState.Disabled;
        }

        /// <summary>
        /// True when the item's guid resolves to an object in the current model or to a model in
        /// the current KB and the found key has the item's type. True as well for any item keyed as
        /// a knowledge base version, which may not be found yet.
        /// </summary>
        public static bool CompareExportItemWithCurrentRevisionEnabled(IExportItem item)
        {
            //The item should only be a Model or KB type.
            EntityKey itemKey = UIServices.KB.CurrentModel.Objects.GetKey(item.Guid) ?? UIServices.KB.CurrentKB.Models.Get(item.Guid)?.Key;
            if (itemKey != null && itemKey.Type == item.Type)
                return true;

            //If it was not found and is a new version of KB, it will not be in CurrentKB and Models.Get will return null. This must be true.
            if (item.Key != null && item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
            {
                return true;
            }

            return false;
        }

        public static void HandleCompareExportItemWithCurrentRevision(IExportItem item, UIComparerOptions options = null)
        {
            if (item != null)
            {
                // Both branches key off item.Key, not the looked-up key, so a model item without a
                // key takes the object path.
                EntityKey itemKey = item.Key;
                options = options ?? UIComparerOptions.Default;
                //To compare, the item should only be a Model or KB type.
                if (itemKey != null && (itemKey.Type == EntityType.BuiltInType.KnowledgeBaseVersion || itemKey.Type == EntityType.BuiltInType.Model))
                {
                    //When Executing "Show History of Knowledge Base", we have import it and create the ExportItem with Knowledge Base data version from server.
                    KBModel importedModel;
                    // A knowledge base version item is read into a clone of the current model,
                    // while a model item is read into a clone of the KB model that has the item's
                    // guid. The clone keeps the live model untouched.
                    if (item.Key != null &&item.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
                       importedModel = UIServices.KB.CurrentModel.Clone();    
                    else
                      importedModel = UIServices.KB.CurrentKB.Models.Get(item.Guid).Clone();

                    BLServices.KnowledgeManager.ReadEnvironmentItemInformation(item, ref importedModel);
                    var importedModelObject = importedModel.GetAs<KBObject>();

                    // Marks the imported copy as in memory so the comparer treats it as unsaved.
                    importedModelObject["InMemory"] = true;

                    // The first entry of the descending version list is the working version. This
                    // throws if the model has no versions.
                    var workingVersion = UIServices.KB.CurrentKB.Models.GetVersionsDesc(importedModel.Key.Id).First().GetAs<KBObject>();
                    UIServices.Comparer.CompareObjects(workingVersion, importedModelObject, options);
                }
                else
                {
                    // Clears the last context data before this comparison.
                    MenuManager.LastContextData = null;

                    KBObject importedObjectVersion = item.Object;
                    importedObjectVersion["InMemory"] = true;

                    KBModel workingVersionModel = UIServices.KB.CurrentModel;
                    KBObject workingVersion = workingVersionModel.Objects.Get(importedObjectVersion.Key);

                    // A table missing by key is matched by the attribute keys of its primary key
                    // instead.
                    if (workingVersion == null && importedObjectVersion.Type == ObjClass.Table)
                    {
                        Table importedObj = (Table)importedObjectVersion;
                        workingVersion = Table.GetWithKey(workingVersionModel, importedObj.TableStructure.PrimaryKey.Select(att => att.Attribute.Key).ToList());
                    }

                    //We need to compare the working version with the downloaded one, because we need to clear from it missing attribs for ex. 
                    UIServices.Comparer.CompareObjects(workingVersion, importedObjectVersion, options);
                }
            }
        }

    }
}
