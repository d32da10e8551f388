/*
 * Builds a module reference item from an identity map entry by creating a TemporaryObject XML
 * element for the base ExportItem. The item is never imported on its own, since MustImport is
 * false. Its object is saved only when IsNew is set. After a save, a handler clears the item's
 * output whenever the object was not new.
 */
using System;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;


namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class ModuleReferenceExportItem : ExportItem
    {
        private static string GetXml(IdentityMapItem map)
        {
            Jalnora.Architecture.Common.Objects.QualifiedName.Partition(map.FullName, out _, out string name);

            // Example: Name "A", FullName "M.A", guid g and Parent "M" give name,
            // fullyQualifiedName and guid attributes. They are followed by parent="M" and
            // parentType set to KBObjectClasses.Module. When Parent is empty, the parent
            // attributes are left out.
            return string.Format("<TemporaryObject {0}=\"{1}\" {2}=\"{3}\" {4}=\"{5}\"{6}/>", "name", map.Name, "fullyQualifiedName",
                                 map.FullName, "guid", map.Guid, string.IsNullOrEmpty(map.Parent) ? null : string.Format(" {0}=\"{1}\" {2}=\"{3}\"", "parent", map.Parent, "parentType", KBObjectClasses.Module));

        }
        public ModuleReferenceExportItem(IdentityMapItem map)
            : base(GetXml(map), map.Type, null)
        {
            ((IExportItemSaveObserver)this).SetAfterSaveHandler(OnAfterSaveItem);
        }
        public override bool MustImport(OutputMessages messages)
        {
            return false;
        }
        protected override bool MustSaveObject(KBObject kbObject)
        {
            return IsNew;
        }

        public bool IsNewAndUnused()
        {
            if (IsNew)
            {
                // A new item counts as unused when it has no object yet, or when no non-weak
                // reference points to that object.
                return InternalObject == null || InternalObject.GetReferencesTo().Where(objRef => { return !objRef.IsWeak(); }).FirstOrDefault() == null;
            }
            return false;
        }
        private static void OnAfterSaveItem(object sender, EntityStatusArgs args)
        {
            ModuleReferenceExportItem item = sender as ModuleReferenceExportItem;
            if (item != null)
            {
                // Output gathered for an item that was not new is discarded after the save.
                if (!item.IsNew)
                {
                    item.InternalOutput.Clear();
                }
            }
        }

    }
}
