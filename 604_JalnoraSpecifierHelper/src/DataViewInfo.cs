/*
 * Answers lookups about the data views tied to a model table, and about the attributes and indexes
 * of a given data view, returning plain counts and out arrays. Table lookups walk the table's
 * incoming references and keep those whose source has the DataView type. GetXMap accepts the
 * result only when exactly one such view exists, and i_xmap and i_need_reorg derive their answers
 * from it. The view-level methods fetch a DataView by model and id through Interop and return -1
 * when it is not found, filling the out parameters with empty or zero values so callers always get
 * defined outputs.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper.Requests;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Specifier.Helper
{
    public class DataViewInfo
    {
        /// <summary>
        /// Returns the single data view that references the table, or null when none or more than
        /// one does. Example: with references from views A and B, the first sets xmapManaged to A
        /// and the second resets it to null and stops the loop.
        /// </summary>
        private static DataView GetXMap(int modelId, int tableId)
        {
            DataView xmapManaged = null;
            Table table = Interop.GetTable(modelId, tableId);
            if (table != null)
            {
                foreach (Jalnora.Udm.Framework.References.EntityReference r in table.GetReferencesTo())
                {
                    // Compares the type GUID of the reference source against the DataView type, so
                    // references from other object kinds are skipped.
                    if (r.From.Type == typeof(Jalnora.Elderen.Common.Objects.DataView).GUID)
                    {
                        DataView xmap = KBObject.Get(table.Model, r.From) as DataView;
                        if (xmap != null)
                        {
                            if (xmapManaged == null)
                            {
                                xmapManaged = xmap;
                            }
                            else
                            {
                                xmapManaged = null;
                                break;
                            }
                        }
                    }
                }
            }
            return xmapManaged;
        }
        /// <summary>
        /// Collects every DataView-typed reference source without the uniqueness check; the result
        /// of the as-cast is added as it is.
        /// </summary>
        private static IList<DataView> GetXMaps(int modelId, int tableId)
        {
            IList<DataView> datanaged = new List<DataView>();
            Table table = Interop.GetTable(modelId, tableId);
            if (table != null)
            {
                foreach (Jalnora.Udm.Framework.References.EntityReference r in table.GetReferencesTo())
                {
                    if (r.From.Type == typeof(Jalnora.Elderen.Common.Objects.DataView).GUID)
                    {
                        datanaged.Add(KBObject.Get(table.Model, r.From) as DataView);
                    }
                }
            }
            return datanaged;
        }
        /// <summary>
        /// Returns 1 with the view's id and name when exactly one view references the table;
        /// otherwise returns 0 with an empty name and id 0.
        /// </summary>
        public static int i_xmap(int modelId, int tableId, out int dataViewId, out string dataViewName)
        {
            DataView managedView = GetXMap(modelId, tableId);
            if (managedView != null)
            {
                dataViewName = managedView.Name;
                dataViewId = managedView.Id;
                return 1;
            }
            else
            {
                dataViewName = string.Empty;
                dataViewId = 0;
                return 0;
            }
        }
        public static int i_all_xmaps(int modelId, int tableId, out string dataViewNames)
        {
            // Builds a bracketed, comma-separated list of quoted names, so views A and B give
            // ['A','B'] and no views give []; the method always returns 1.
            dataViewNames = "[" + string.Join(",", GetXMaps(modelId, tableId).Select(dv => "'" + dv.Name + "'")) + "]";
            return 1;
        }
        /// <summary>
        /// Returns 1 when GetXMap finds no unique view (zero views or several) and 0 when exactly
        /// one exists.
        /// </summary>
        public static int i_need_reorg(int modelId, int tableId)
        {
            DataView managedView = GetXMap(modelId, tableId);
            return managedView == null ? 1 : 0;
        }
        /// <summary>
        /// Fills parallel arrays with one entry per view attribute, in structure order, and returns
        /// their length.
        /// </summary>
        public static int i_xfile(int modelId, int dataViewId, out string[] attNameList, out int[] attIdList)
        {
            DataView dv = Interop.GetObject(modelId, ObjClass.ToShortObjClass(ObjClass.DataView), dataViewId) as DataView;
            if (dv != null)
            {
                int len = dv.DataViewStructure.Attributes.Count;
                attNameList = new string[len];
                attIdList = new int[len];
                int i = 0;
                foreach (DataViewAttribute att in dv.DataViewStructure.Attributes)
                {
                    // Uses the external name when one is defined, otherwise the internal name.
                    attNameList[i] = (att.ExternalNameDefined) ?
                    att.ExternalName : att.InternalName;
                    attIdList[i++] = att.Id;
                }
                return len;
            }
            attNameList = new string[] { };
            attIdList = new int[] { };
            return -1;
        }
        /// <summary>
        /// Looks up an index by name, ignoring case, and the first match wins; returns the member
        /// count with parallel arrays of attribute ids and sort orders.
        /// </summary>
        public static int i_xindex(int modelId, int dataViewId, string indexName, out int indexId, out int indexType, out int[] indexAttIdList, out int[] indexAttOrderList)
        {
            DataView dv = Interop.GetObject(modelId, ObjClass.ToShortObjClass(ObjClass.DataView), dataViewId) as DataView;
            if (dv != null)
            {
                DataViewIndex index = null;
                foreach (DataViewIndex auxIdx in dv.DataViewIndexes.Indexes)
                {
                    if (string.Compare(auxIdx.Name, indexName, true) == 0)
                    {
                        index = auxIdx;
                        break;
                    }
                }
                if (index != null)
                {
                    indexId = index.Id;
                    // The IndexType enum value is shifted down by one, so an underlying value of 1
                    // is reported as 0.
                    indexType = (int)index.IndexType - 1;
                    int len = index.DataViewIndexStructure.Members.Count;
                    indexAttIdList = new int[len];
                    indexAttOrderList = new int[len];
                    int i = 0;
                    foreach (IndexMember member in index.DataViewIndexStructure.Members)
                    {
                        indexAttIdList[i] = member.Attribute.Id;
                        indexAttOrderList[i++] = (int)member.Order;
                    }
                    return len;
                }
            }
            // This point is reached both when the view is missing and when no index matches the
            // name, so both cases return -1 with zeroed outputs.
            indexId = 0;
            indexType = 0;
            indexAttIdList = new int[0];
            indexAttOrderList = new int[0];
            return -1;
        }
        /// <summary>
        /// Returns all index names of the view in enumeration order together with their count;
        /// returns -1 with an empty array when the view is missing.
        /// </summary>
        public static int i_xallidx(int modelId, int dataViewId, out string[] idxNames)
        {
            DataView dv = Interop.GetObject(modelId, ObjClass.ToShortObjClass(ObjClass.DataView), dataViewId) as DataView;
            if (dv != null)
            {
                List<string> names = new List<string>();
                foreach (DataViewIndex index in dv.DataViewIndexes.Indexes)
                {
                    names.Add(index.Name);
                }
                idxNames = names.ToArray();
                return names.Count;
            }
            idxNames = new string[] { };
            return -1;
        }
    }
}
