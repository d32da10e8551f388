/*
 * Static helpers that read knowledge base objects for GXKnowledgeBaseInterop. They find a table's
 * dataview and convert it into a GXDataView with the external names of its attributes and indexes.
 * They also return a table's relations, indexes and index members, and turn KB enums into the
 * strings that the GX and DB model classes store. No state is kept between calls, so each
 * GetDataviewForTable call scans all of the model's dataviews again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Environments;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Reorganization;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Log;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.DB;

namespace Jalnora.Packages.ReverseEngineering
{
    internal class MyKnowledgeBase
    {
        public static GXDataView GetDataviewForTable(string tableName, KBModel model)
        {
            GXDataView gXDataView = null;

            // All dataviews are materialised first and then scanned in order, so the first
            // matching dataview is the one returned.
            List<DataView> views = new List<DataView>(DataView.GetAll(model));

            foreach (DataView dataView in views)
            {
                // A dataview with no associated table is skipped; the associated object's name
                // must equal tableName with case-sensitive comparison.
                KBObjectReference reference = (KBObjectReference)dataView.GetPropertyValue("DVAssocTable");
                if (reference != null && reference.GetKBObject(model).Name.Equals(tableName))
                {
                    gXDataView = new GXDataView();

                    gXDataView.Name = dataView.Name;

                    if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                        Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Dataview: " + dataView.Name);

                    // Only the first platform is read; its NAME and SCHEMA properties become the
                    // external name and schema when they are set.
                    if (dataView.DataViewStructure.Platforms.Count > 0)
                    {
                        if (((DataViewPlatform)dataView.DataViewStructure.Platforms[0]).Properties.GetPropertyValue("NAME") != null)
                            gXDataView.ExternalName = ((DataViewPlatform)dataView.DataViewStructure.Platforms[0]).Properties.GetPropertyValue("NAME").ToString();

                        if (((DataViewPlatform)dataView.DataViewStructure.Platforms[0]).Properties.GetPropertyValue("SCHEMA") != null)
                            gXDataView.ExternalSchema = ((DataViewPlatform)dataView.DataViewStructure.Platforms[0]).Properties.GetPropertyValue("SCHEMA").ToString();
                    }

                    // After this the schema is never null, but ExternalName can still be null,
                    // which is why callers test it with IsNullOrWhiteSpace.
                    if (gXDataView.ExternalSchema == null)
                    {
                        gXDataView.ExternalSchema = String.Empty;
                    }

                    // Attributes and indexes are filled before returning, so callers can resolve
                    // names right away with GetAttribute and GetIndex.
                    GetDataviewAttributes(gXDataView, dataView);

                    GetDataviewIndexes(gXDataView, dataView);

                    return gXDataView;
                }
            }

            // No match returns null, and the warning is written only when debug logging is on.
            if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                Jalnora.ReverseEngineering.Config.Logger.Log.Warn("Can't find Dataview for: " + tableName);

            return null;
        }

        private static void GetDataviewIndexes(GXDataView gXDataView, DataView dataView)
        {
            foreach (DataViewIndex idx in dataView.DataViewIndexes.Indexes)
            {
                GXIndex gXIndex = new GXIndex();
                gXIndex.Name = idx.Name;
                // An index keeps a null ExternalName unless its first platform has a NAME value.
                if (idx.Platforms.Count > 0 && ((DataViewPlatform)idx.Platforms[0]).Properties.GetPropertyValue("NAME") != null)
                    gXIndex.ExternalName = ((DataViewPlatform)idx.Platforms[0]).Properties.GetPropertyValue("NAME").ToString();

                gXDataView.Indexes.Add(gXIndex);
            }
        }

        private static void GetDataviewAttributes(GXDataView gXDataView, DataView dataView)
        {
            if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading attributes for: " + gXDataView.Name);

            foreach (DataViewAttribute dva in dataView.DataViewStructure.Attributes)
            {
                GXDVAttribute gXDVAttribute = new GXDVAttribute();
                // The internal name is the key that the loaders pass to GetAttribute, and ExtName
                // holds the name to use instead.
                gXDVAttribute.Name = dva.InternalName;

                if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                    Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Attribute: " + gXDVAttribute.Name);

                gXDVAttribute.ExtName = dva.ExternalName;
                gXDataView.Attributes.Add(gXDVAttribute);
            }
        }

        /// <summary>
        /// Returns the index's own member collection; only tableIndex is used.
        /// </summary>
        public static BaseCollection<IndexMember> GetTableIndexAttributes(Table table, TableIndex tableIndex)
        {
            return tableIndex.Index.IndexStructure.Members;
        }

        /// <summary>
        /// Returns the string type from the KB.
        /// As the KB's data type are representated by the eDBType enum which is not the same
        /// Type of the GXAttribute.DataType property, the workaround is returning the string witht the 
        /// needed type.
        /// </summary>
        /// <param name="att"></param>
        public static String GetGXStringType(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            // Maps the KB type enum to the type names stored by the GX and DB models; any value
            // not listed returns "UnknownType".
            switch (att.Type)
            {
                case eDBType.CHARACTER:
                    return "Character";
                case eDBType.LONGVARCHAR:
                    return "ShortVarChar";
                case eDBType.VARCHAR:
                    return "VarChar";
                case eDBType.DATE:
                    return "Date";
                case eDBType.DATETIME:
                    return "TimeDate";
                case eDBType.NUMERIC:
                    return "Numeric";
                case eDBType.BLOB:
                    return "Blob";
                case eDBType.BOOLEAN:
                    return "Boolean";
                case eDBType.GUID:
                    return "GUID";

                default:
                    return "UnknownType";
            }
        }

        /// <summary>
        /// Returns the table's SuperordinatedTables, which LoadTableForeignKeys turns into foreign
        /// keys.
        /// </summary>
        public static IBaseCollection<TableRelation> GetTableSubordinations(Table gxTable)
        {
            return gxTable.SuperordinatedTables;
        }

        public static BaseCollection<TableIndex> GetTableIndexes(Table gxTable)
        {
            return gxTable.TableIndexes.Indexes;
        }

        public static string GetIndexStringType(TableIndex index)
        {
            // Every index type other than Unique reports "Duplicate".
            return (index.Index.IndexType == IndexType.Unique) ? "Unique" : "Duplicate";
        }
        public static string GetIndexAttOrderString(IndexMember attribute)
        {
            // Every order other than Ascending reports "Descending".
            return (attribute.Order == IndexOrder.Ascending) ? "Ascending" : "Descending";
        }
    }
}
