/*
 * Static helpers that take an entity key from a KB model and find the SDT that owns it, the
 * matching structure item, its dotted name, its module, or the structured type infos it exposes.
 * Most lookups first ask the model for the root compound key of type SDT, load that SDT with
 * SDT.Get, and then walk its structure tree from the root. Names are built by joining level names
 * with '.', where a collection level adds its collection item name and other levels add their own
 * Name. The class keeps no state, and its type enumerations are lazy iterators that do their work
 * only when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Elderen.Common.Objects.Sdt
{
    public class SDTLoader
    {
        #region Methods

        /// <summary>
        /// Throws on a null key; otherwise it returns whatever SDT.Get finds for that model and id,
        /// which may be null.
        /// </summary>
        private static SDT GetSDT(KBObjectKey sdtKey)
        {
            if (sdtKey == null)
            {
                throw new System.ArgumentNullException("sdtKey");
            }

            return SDT.Get(sdtKey.Model, sdtKey.Id);
        }

        private static bool GetSDTItem(KBModel model, EntityKey itemKey, out SDT sdt, out ISDTStructureItem sdtItem)
        {
            // Both outs are cleared first, so on every false return the caller gets null for the
            // SDT and for the item.
            sdt = null;
            sdtItem = null;

            if (model == null || itemKey == null)
            {
                return false;
            }

            // A key that names an SDT maps to the root level of that SDT, so success here depends
            // only on the SDT loading and having a root.
            if (itemKey.Type == ObjClass.SDT)
            {
                sdt = GetSDT(new KBObjectKey(model, itemKey));
                sdtItem = sdt != null ? sdt.SDTStructure.Root : null;
                return sdtItem != null;
            }

            // For any other key, the owning SDT is found through the model's compound-key chain,
            // and then every item under the root is scanned for one whose entity key matches.
            EntityKey sdtKey = GetSDTKey(model, itemKey);

            if (sdtKey != null && sdtKey.Type == ObjClass.SDT)
            {
                sdt = GetSDT(new KBObjectKey(model, sdtKey));

                foreach (ISDTStructureItem item in sdt.SDTStructure.Root.GetAllItems<ISDTStructureItem>())
                {
                    if (item.ItemEntity.Key == itemKey)
                    {
                        sdtItem = item;
                        return true;
                    }
                }
            }

            return false;
        }

        public static ISDTStructureItem GetItem(KBModel model, EntityKey itemKey)
        {
            ISDTStructureItem item;
            SDT sdt;
            if (GetSDTItem(model, itemKey, out sdt, out item))
            {
                return item;
            }

            return null;
        }

        /// <summary>
        /// isCollection is written only when the item is found, so on a null return the caller's
        /// value is left as it was.
        /// </summary>
        public static ISDTStructureItem GetItem(KBModel model, EntityKey itemKey, ref bool isCollection)
        {
            ISDTStructureItem item;
            SDT sdt;
            if (GetSDTItem(model, itemKey, out sdt, out item))
            {
                isCollection = item.ItemEntity.GetPropertyValue<bool>("AttCollection");
                return item;
            }

            return null;
        }

        /// <summary>
        /// Returns the name used to identify an item within it's root SDT.
        /// The separator is always '.'
        /// </summary>
        internal static String GetName(KBModel model, EntityKey key)
        {
            if (key.Type == ObjClass.SDT)
            {
                SDT sdt = SDT.Get(model, key.Id);

                if (sdt != null)
                {
                    return sdt.Name;
                }
            }
            else
            {
                EntityKey sdtKey = GetSDTKey(model, key);

                if (sdtKey != null && sdtKey.Type == ObjClass.SDT)
                {
                    String name = null;
                    SDT sdt = SDT.Get(model, sdtKey.Id);

                    // The fast path searches the loaded structure from its root; for example, with
                    // SDT "Cust" and a collection level whose item name is "Line", a key for that
                    // level gives "Cust.Line".
                    if (sdt != null && GetLevelName(key, sdt.SDTStructure.Root, sdt.Name, ref name))
                    {
                        return name;
                    }

                    // Fallback: climb from the key through its compound ancestors, queuing each
                    // key, until an SDTStructure part or a null ancestor is reached.
                    Queue<EntityKey> queue = new Queue<EntityKey>();

                    // If the key is itself the structure part, the loop is skipped and the queue
                    // stays empty, so the result is an empty string.
                    bool found = (key.Type == PartType.SDTStructure) ? true : false;
                    EntityKey ancestor = null;

                    while (!found)
                    {
                        queue.Enqueue(key);
                        ancestor = model.Objects.GetCompoundKey(key);
                        found = (ancestor == null || ancestor.Type == PartType.SDTStructure) ? true : false;
                        key = ancestor;
                    }

                    // A null ancestor means the chain never reached a structure part, so the
                    // method falls through and returns null.
                    if (ancestor != null)
                    {
                        // The detached structure part only gives each SDTLevelEntity copy a
                        // container, so its properties can be read from it.
                        SDTStructurePart sdtStructure = new SDTStructurePart(new SDT(model));
                        bool result = true;

                        StringBuilder builder = new StringBuilder();

                        // The loop leaves found true, so the first entry taken from the queue (the
                        // starting key) writes the SDT name, plus '.' and its item name if it is a
                        // collection. Every later ancestor then adds '.' and either its item name
                        // or its Name; for example, the queue [C, B] with B a collection whose
                        // item name is "Item" gives "Cust.Item".
                        while (queue.Count > 0)
                        {
                            key = queue.Dequeue();

                            Entity entity = model.Objects.GetEntity(key.Type, key.Id);

                            // One missing entity makes the whole name fail, and the method returns
                            // null.
                            if (entity == null)
                            {
                                result = false;
                                break;
                            }

                            SDTLevelEntity level = new SDTLevelEntity(sdtStructure);
                            Entity.LoadFrom(level, entity);

                            bool isCollection = level.GetPropertyValue<bool>("AttCollection");

                            if (!found)
                            {
                                builder.Append('.');
                                builder.Append(level.GetPropertyValue<string>(isCollection ? "idCollectionItemName" : "Name"));
                            }
                            else
                            {
                                builder.Append(sdt == null ? level.GetPropertyValue<string>("Name") : sdt.Name);

                                if (isCollection)
                                {
                                    builder.Append('.');
                                    builder.Append(level.GetPropertyValue<string>("idCollectionItemName"));
                                }
                            }

                            found = false;
                        }

                        if (result)
                        {
                            return builder.ToString();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Can give null or a key of another type; callers check for both before using it.
        /// </summary>
        private static EntityKey GetSDTKey(KBModel model, EntityKey key)
        {
            return model.Objects.GetRootCompoundKey(key, ObjClass.SDT);
        }

        /// <summary>
        /// Returns the module of the SDT, or of the SDT that owns the item; null when that SDT
        /// can't be resolved.
        /// </summary>
        internal static Module GetModule(KBModel model, EntityKey key)
        {
            if (key.Type == ObjClass.SDT)
            {
                SDT sdt = SDT.Get(model, key.Id);

                if (sdt != null)
                {
                    return sdt.Module;
                }
            }
            else
            {
                EntityKey ekey = GetSDTKey(model, key);

                if (ekey != null)
                {
                    SDT sdt = SDT.Get(model, ekey.Id);

                    if (sdt != null)
                    {
                        return sdt.Module;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gives the collection item name only for a collection level; a null level or a
        /// non-collection level gives null.
        /// </summary>
        private static string GetItemNamePropertyValue(PropertiesObject level)
        {
            if ((level != null) && (level.GetPropertyValue<bool>("AttCollection")))
            {
                return level.GetPropertyValue<string>("idCollectionItemName");
            }

            return null;
        }

        /// <summary>
        /// Walks up through Parent until it reaches the top, putting each level's name in front.
        /// For example, a leaf "Phone" under a collection level whose item name is "Item" gives
        /// "Item.Phone". Since the base case returns true and each call ANDs in only that, the
        /// result is always true.
        /// </summary>
        internal static bool GetLevelName(SDTLevel currentLevel, ref string levelName)
        {
            bool result = true;

            string itemName = GetItemNamePropertyValue(currentLevel.ItemEntity);

            if (String.IsNullOrEmpty(itemName))
            {
                // when the current level is not of collection type   
                itemName = ((LeafItem<SDTLevelEntity>)currentLevel).Name;
            }

            if (String.IsNullOrEmpty(levelName))
            {
                levelName = itemName;
            }
            else
            {
                levelName = itemName + '.' + levelName;
            }

            if (currentLevel.Parent != null)
            {
                result &= GetLevelName((SDTLevel)currentLevel.Parent, ref levelName);
            }

            return result;
        }

        private static bool GetLevelName(EntityKey key, StructureItem<SDTLevelEntity> currentLevel, string levelNamespace, ref string levelName)
        {
            return GetLevelName(key, currentLevel, levelNamespace, ref levelName, true);
        }

        /// <summary>
        /// Depth-first search for key. A collection level adds its item name before the key is
        /// checked, but a non-collection, non-root level adds its Name only after it fails to
        /// match. Trace: with SDT "Cust", child "Addr" and a grandchild collection whose item name
        /// is "Line", the result is "Cust.Addr.Line". Because levelNamespace is passed by value,
        /// sibling branches never see each other's additions.
        /// </summary>
        internal static bool GetLevelName(EntityKey key, StructureItem<SDTLevelEntity> currentLevel, string levelNamespace, ref string levelName, bool isRoot)
        {
            SDTLevelEntity entity = ((LeafItem<SDTLevelEntity>)currentLevel).Content as SDTLevelEntity;
            string itemName = GetItemNamePropertyValue(entity);

            if (itemName != null)
            {
                levelNamespace += '.' + itemName;
            }

            if (entity.Key == key)
            {
                levelName = levelNamespace;
                return true;
            }

            if (itemName == null && !isRoot)
            {
                // when the current level is not of collection type   
                levelNamespace += '.' + entity.Name;
            }

            foreach (SDTLevel level in currentLevel.GetItems<SDTLevel>())
            {
                if (GetLevelName(key, level, levelNamespace, ref levelName, false))
                {
                    return true;
                }
            }

            return false;
        }

        internal static IEnumerable<StructuredTypeInfo> GetDatatypes(KBModel model, bool allLevels, string nameHint)
        {
            foreach (SDT sdt in SDT.GetAll(model))
            {
                // An empty or null hint lets every SDT through; otherwise the hint must start with
                // the SDT's short or qualified name, ignoring case.
                if (string.IsNullOrEmpty(nameHint) || 
                    (nameHint.StartsWith(sdt.Name, StringComparison.InvariantCultureIgnoreCase) || nameHint.StartsWith(sdt.QualifiedName.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                {
                    foreach (StructuredTypeInfo dt in GetDatatypes(sdt, allLevels))
                    {
                        yield return dt;
                    }
                }
            }
        }

        internal static IEnumerable<StructuredTypeInfo> GetDatatypes(SDT sdt, bool allLevels)
        {
            return sdt.GetStructuredTypes(allLevels);
        }

		internal static IEnumerable<StructuredTypeInfo> GetActualDatatypes(SDT sdt, bool allLevels)
		{
			return GetActualDatatypes(sdt.SDTStructure, allLevels);
		}

		/// <summary>
		/// Yields the SDT's own type first, and then, only when allLevels is set, the types of its
		/// collection levels, with the root's name as the starting prefix.
		/// </summary>
		internal static IEnumerable<StructuredTypeInfo> GetActualDatatypes(SDTStructurePart sdtStructure, bool allLevels)
		{
			SDTLevel root = sdtStructure.Root;
			yield return new SDTTypeInfo(sdtStructure.SDT);

			if (allLevels)
			{
				foreach (StructuredTypeInfo dt in GetDatatypes(sdtStructure.Model, root, ((LeafItem<SDTLevelEntity>)root).Name))
				{
					yield return dt;
				}
			}
		}

		/// <summary>
		/// With checkOrigin, an SDT from another module is rejected unless parentMdl is a root
		/// module; without it, whatever ResolveName returns is passed on, null included.
		/// </summary>
		private static SDT ResolveSDTByName(Module parentMdl, string sdtName, bool checkOrigin)
		{
			SDT sdtType = SDT.ResolveName(parentMdl, sdtName);
			if (checkOrigin)
			{
				if (sdtType == null || 
					(sdtType.Module != parentMdl && !ObjectModuleHelper.IsRootModule(parentMdl)))
				{
					return null;
				}
			}
			return sdtType;
		}

		internal static StructuredTypeInfo GetDatatype(KBModel model, bool allLevels, string name)
        {
			// A comma in the original text turns off the module-origin check, and the check is
			// decided before the name is rewritten.
			bool checkModuleOrigin = name.IndexOf(',') < 0;
			Module defaultModule;
			name = StructureHelper.GetTypeFromText(model, name, out defaultModule);
			
			SDT sdtType = ResolveSDTByName(defaultModule, name, checkModuleOrigin);
			if (sdtType != null)
			{
				return new SDTTypeInfo(sdtType);
			}

            // If the full name is not an SDT, the part before the first '.' is resolved as the
            // SDT; for example, "Customer.Item" resolves "Customer". Its level types are then
            // matched against the whole name by Name or ObjectName, ignoring case.
            int index = name.IndexOf(".");

            if (allLevels && index != -1)
            {
                string baseName = name.Remove(index);
				sdtType = ResolveSDTByName(defaultModule, baseName, checkModuleOrigin);

				if (sdtType != null)
                {
                    SDTLevel current = sdtType.SDTStructure.Root;

                    foreach (StructuredTypeInfo childType in GetDatatypes(model, current, ((LeafItem<SDTLevelEntity>)current).Name))
                    {
                        if (StringComparer.OrdinalIgnoreCase.Equals(name, childType.Name) ||
                            StringComparer.OrdinalIgnoreCase.Equals(name, childType.ObjectName))
                        {
                            return childType;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only collection levels yield a type, named by the prefix plus '.' and the item name.
        /// Non-collection levels below the root add their Name so that deeper types get the full
        /// path. The root is called with AddlvlToName false because callers already start the
        /// prefix with the root's name. An empty item name matches neither branch, so it adds
        /// nothing.
        /// </summary>
        private static IEnumerable<StructuredTypeInfo> GetDatatypes(KBModel model, SDTLevel currentItem, string sdtNamespace, bool AddlvlToName = false)
        {
            string itemName = GetItemNamePropertyValue(((LeafItem<SDTLevelEntity>)currentItem).Content as PropertiesObject);

            if (!String.IsNullOrEmpty(itemName))
            {
                // when the current level is of collection type, we add a class corrsponding to the collection member   
                sdtNamespace += '.' + itemName;
                SDTLevelEntity entity = ((LeafItem<SDTLevelEntity>)currentItem).Content as SDTLevelEntity;
                yield return new SDTLevelTypeInfo(currentItem.SDT.Module, new StructureTypeReference(entity.Key.Type, entity.Key.Id), sdtNamespace, currentItem);

            }

            if (itemName == null & AddlvlToName == true)
            {
                // when the current level is not of collection type   
                sdtNamespace += '.' + ((LeafItem<SDTLevelEntity>)currentItem).Name;
            }

            foreach (SDTLevel level in currentItem.GetItems<SDTLevel>())
            {
                foreach (StructuredTypeInfo dt in GetDatatypes(model, level, sdtNamespace, true))
                {
                    yield return dt;
                }
            }
        }

        /// <summary>
        /// Returns the owning SDT only when the item itself is found in its structure.
        /// </summary>
        public static SDT GetParent(KBModel model, EntityKey key)
        {
            SDT sdt;
            ISDTStructureItem sdtItem;
            if (GetSDTItem(model, key, out sdt, out sdtItem))
            {
                return sdt;
            }

            return null;
        }

        /// <summary>
        /// A key that isn't an SDT comes back unchanged; an SDT key is swapped for the entity key
        /// of its root level.
        /// </summary>
        internal static EntityKey GetChildKey(KBModel model, EntityKey itemKey)
        {
            if (itemKey.Type != ObjClass.SDT)
            {
                return itemKey;
            }
            else
            {
                SDT sdt = SDT.Get(model, itemKey.Id);
                return sdt.SDTStructure.Root.ItemEntity.Key;
            }
        }

        #endregion
    }
}
