/*
 * Turns object specification strings and GXL files into knowledge-base objects or (namespace,
 * name) keys, and writes entity lists back out. A specification is split on ';'. An entry starting
 * with '@' names a GXL file read through GxlDocumentHelper. Any other entry is "Type:name1,name2"
 * or plain "name1,name2", resolved through ObjectHelper or type descriptors. The enumerators use
 * yield, so file reads and lookups run only as the caller iterates, and each call keeps its own
 * dictionary to drop duplicates across all entries. SerializeList writes items into a GXL file,
 * and GetStringList sorts entities into a "Type:Name;..." string.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

namespace Elderen.MsBuild.Tasks.Helper
{
    public static class ObjectListHelper
    {
        /// <summary>
        /// Each GXL node is resolved by its object GUID when that is non-empty. Otherwise it is
        /// resolved by type GUID plus name, or by name alone when the type GUID is empty. Nodes
        /// that resolve to nothing are skipped. This method does not remove duplicates; GetObjects
        /// does that.
        /// </summary>
        public static IEnumerable<KBObject> GetGXLObjects(KBModel model, string gxlFileName)
        {
            GxlDocumentHelper doc = new GxlDocumentHelper(gxlFileName);
            foreach (System.Xml.XmlNode node in doc.GetObjects())
            {
                KBObject objToExport = null;
                Guid gxObjectGuid = doc.GetObjectGuid(node);
                if (gxObjectGuid != Guid.Empty)
                    objToExport = model.Objects.Get(gxObjectGuid);
                else
                {
                    Guid typeGuid; string objName;
                    if (doc.GetObjectTypeName(node, out typeGuid, out objName))
                    {
                        if (typeGuid != Guid.Empty) objToExport = ObjectHelper.Get(model, typeGuid, objName);
                        else objToExport = ObjectHelper.Get(model, objName);
                    }

                }
                if (objToExport != null)
                    yield return objToExport;
            }
        }

        /// <summary>
        /// Builds keys straight from each node's type and name, without looking the object up in
        /// the model. A node whose type and name cannot be read is skipped, and a type GUID with no
        /// descriptor falls back to the "Objects" namespace.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> GetGXLKeys(KBModel model, string gxlFileName)
        {
            GxlDocumentHelper doc = new GxlDocumentHelper(gxlFileName);
            foreach (System.Xml.XmlNode node in doc.GetObjects())
            {
                string objName; Guid typeGuid;
                if (doc.GetObjectTypeName(node, out typeGuid, out objName))
                {
                    KBObjectDescriptor kbObjDesc = KBObjectDescriptor.Get(typeGuid);
                    if (kbObjDesc == null)
                        yield return new KeyValuePair<string, string>("Objects", objName);
                    else
                        yield return new KeyValuePair<string, string>(kbObjDesc.Namespace, objName);
                }
            }
        }

        public static IEnumerable<KBObject> GetObjects(KBModel model, string objects)
        {
            Dictionary<EntityKey, bool> keys = new Dictionary<EntityKey, bool>();
            foreach (string obj in objects.Split(';'))
            {
                if (obj[0] == '@')
                {
                    foreach (KBObject kbo in GetGXLObjects(model, obj.Substring(1)))
                    {
                        if (!keys.ContainsKey(kbo.Key))
                        {
                            keys[kbo.Key] = true;
                            yield return kbo;
                        }
                    }
                    continue;
                }

                string strType = null;
                string str = obj;
                int pos = obj.IndexOf(':');
                // Only the first ':' splits type from names, and pos > 0 means an entry starting
                // with ':' is not given a type; the whole entry is then split into names.
                if (pos > 0)
                {
                    strType = obj.Substring(0, pos);
                    str = obj.Substring(pos + 1);
                }

                KBObject kbObj = null;
                foreach (string p in str.Split(','))
                {
                    if (strType != null)
                    {
                        // The type is looked up by name for every listed name. An unknown type
                        // name leads to no lookup for that name.
                        KBObjectDescriptor desc = KBObjectDescriptor.Get(strType);
                        if (desc != null)
                            kbObj = ObjectHelper.Get(model, desc.Id, p);
                    }
                    else
                        kbObj = ObjectHelper.Get(model, p);

                    if (kbObj != null && !keys.ContainsKey(kbObj.Key))
                    {
                        keys[kbObj.Key] = true;
                        yield return kbObj;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors GetObjects but returns (namespace, name) keys without checking that the objects
        /// exist. Duplicates are matched on the namespace and name pair together.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> GetObjectsName(KBModel model, string objects)
        {
            Dictionary<KeyValuePair<string, string>, bool> keys = new Dictionary<KeyValuePair<string, string>, bool>();
            foreach (string obj in objects.Split(';'))
            {
                if (obj[0] == '@')
                {
                    foreach (KeyValuePair<string, string> kv in GetGXLKeys(model, obj.Substring(1)))
                    {
                        if (!keys.ContainsKey(kv))
                        {
                            keys[kv] = true;
                            yield return kv;
                        }
                    }
                    continue;
                }
                string strType = null;
                string str = obj;
                int pos = obj.IndexOf(':');
                if (pos > 0)
                {
                    strType = obj.Substring(0, pos);
                    str = obj.Substring(pos + 1);
                }
                foreach (string p in str.Split(','))
                {
                    string typeName = "Objects";
                    // With no type prefix, or a type that PackageManager does not recognise, the
                    // key uses the "Objects" namespace, the same fallback GetGXLKeys uses.
                    if (!String.IsNullOrEmpty(strType))
                    {
                        KBComposableEntityDescriptor desc = PackageManager.Manager.GetKBComposableEntityDescriptor(strType);
                        if (desc != null)
                            typeName = desc.Namespace;
                    }
                    KeyValuePair<string, string> key = new KeyValuePair<string, string>(typeName, p);
                    if (!keys.ContainsKey(key))
                    {
                        keys[key] = true;
                        yield return key;
                    }
                }
            }
        }

        /// <summary>
        /// Each entity is added as a node with an empty second argument, and the document is saved
        /// once, after all nodes are added.
        /// </summary>
        public static void SerializeList(IEnumerable<Entity> list, string fileName)
        {
            GxlDocumentHelper doc = new GxlDocumentHelper(fileName, true);
            foreach(Entity entity in list)
            {
                doc.AddNode(entity, string.Empty);
            }
            doc.Save();
        }

        public static void SerializeList(IEnumerable<IExportItem> list, string fileName)
        {
            GxlDocumentHelper doc = new GxlDocumentHelper(fileName, true);
            foreach (IExportItem exportItem in list)
            {
                doc.AddNode(exportItem, string.Empty);
            }
            doc.Save();
        }
        /// <summary>
        /// Gets list of objects sorted by type and name
        /// </summary>
        public static string GetStringList(List<Entity> list)
        {
            string returnList = string.Empty;
            // This early return is required: on an empty list the final Substring would get a
            // length of -1 and throw.
            if (list == null || list.Count == 0)
            {
                return returnList;
            }

            IComparer<Entity> objComparer = new KBObjectComparer();            
            // Sorts the caller's list in place, so the caller sees the new order afterwards.
            list.Sort(objComparer);
            foreach (Entity entity in list)
            {
                KBComposableEntityDescriptor kbEntDesc = PackageManager.Manager.GetKBComposableEntityDescriptor(entity);
                // Example: a Procedure "A" and a Transaction "B" build
                // "Procedure:A;Transaction:B;". The return statement then drops the trailing ';'.
                returnList += string.Format("{0}:{1};", kbEntDesc.Name, entity.Name);
            }
            return returnList.Substring(0, returnList.Length - 1);
        }        
    }
    /// <summary>
    /// Orders entities by their type descriptor's Name, then by entity Name. Both use
    /// string.CompareTo, which is a culture-sensitive comparison.
    /// </summary>
    internal class KBObjectComparer : IComparer<Entity>
    {
        public int Compare(Entity x, Entity y)
        {
            KBComposableEntityDescriptor xDesc = PackageManager.Manager.GetKBComposableEntityDescriptor(x);
            KBComposableEntityDescriptor yDesc = PackageManager.Manager.GetKBComposableEntityDescriptor(y);
            int TypeCompare = xDesc.Name.CompareTo(yDesc.Name);
            //If types are the same, compare names
            if(TypeCompare != 0)
            {
                return TypeCompare;
            }
            return x.Name.CompareTo(y.Name);
        }
    }
}
