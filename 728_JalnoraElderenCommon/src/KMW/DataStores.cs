/*
 * Imports data stores from XML into the model's data stores part. Each DataStore element is
 * matched to a DataStoreCategory by Guid first and by name second. If the matched category's store
 * already exists in the part, it is updated in place. Otherwise a new store is added, named after
 * the category, the element's Name or a generated DataStoreN name, and given the element's Guid or
 * a fresh one. Every DataStore element ends by deserializing its properties, and the part is
 * marked dirty.
 */
using System;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using DataStoreCategory = Jalnora.Elderen.Common.Objects.DataStoreCategory;

namespace Jalnora.Elderen.Common.KMW
{
    public class DataStores
    {
        /// <summary>
        /// Elements other than DataStore are skipped. A missing category with
        /// AllowMissingCategories off only records an error; the element is still imported.
        /// </summary>
        public static void Read(KBModel designModel, DataStoresPart dsPart, XPathNavigator dsNavig, OutputMessages messages, ImportOptions options)
        {
            if (dsNavig.MoveToFirstChild())
            {
                do
                {
                    if (dsNavig.Name.Equals("DataStore"))
                    {
                        string dsName = XPathNavHelper.ReadStr(dsNavig, "Name");
                        int dbms = XPathNavHelper.ReadInt(dsNavig, "Dbms", 0);
                        // An absent or empty Guid leaves Guid.Empty, which skips the Guid lookup
                        // below; a malformed one makes new Guid throw FormatException.
                        string guidStr = XPathNavHelper.ReadStr(dsNavig, "Guid");
                        var guid = Guid.Empty;
                        if (!string.IsNullOrEmpty(guidStr))
                            guid = new Guid(guidStr);

                        GxDataStore ds = null;
                        DataStoreCategory cat = null;
                        if (guid != Guid.Empty) 
                            cat = designModel.GetObjects<DataStoreCategory>().Get(guid);
                        if (cat == null && !string.IsNullOrEmpty(dsName))
                            cat = designModel.Objects.Get(ObjClass.DataStoreCategory, new QualifiedName(ObjClass.DataStoreCategory, dsName)) as DataStoreCategory;                      
                        if (cat == null && !options.AllowMissingCategories)
                        {
                            messages.Add(new OutputError(Messages.FormatMissingDataStoreCategory(dsName ?? guidStr))); 
                        }
                        
                        // The existing store is looked up by category name, so without a category
                        // a new store is always added.
                        if(cat != null)            
                            ds = dsPart.GetDataStore(cat.Name);
                        
                        if (ds == null)
                        {
                            Guid g = guid != Guid.Empty ? guid : Guid.NewGuid();
                            if (cat != null)
                                ds = dsPart.AddDataStore(cat.Name, dbms, g, !options.AllowMissingCategories);
                            else
                                ds = dsPart.AddDataStore(!string.IsNullOrEmpty(dsName) ? dsName : GetValidDataStoreName(designModel), dbms, g, !options.AllowMissingCategories);
                        }
                        else
                        {
                            // Only a reused store is reset and has Dbms overwritten; a newly added
                            // one goes straight to property deserialization.
                            ds.Properties.ResetExportablePropertiesOnly();
                            ds.Dbms = dbms;
                        }
                        dsPart.Dirty = true;

                        ds.Properties.DeserializeFromXml<KMString>(dsNavig, messages);
                    }
                }
                while (dsNavig.MoveToNext());
            }
        }

        /// <summary>
        /// Returns DataStore{i} for the first i = 1, 2, ... that no DataStoreCategory uses. If
        /// DataStore1 and DataStore2 exist, it returns DataStore3. Stores already in the part are
        /// not checked.
        /// </summary>
        private static string GetValidDataStoreName(KBModel model)
        {                       
            int i = 1;
            while (model.Objects.Exists(Jalnora.Elderen.Common.ObjClass.DataStoreCategory, new QualifiedName(Jalnora.Elderen.Common.ObjClass.DataStoreCategory, "DataStore" + i.ToString())))
                i++;
            return "DataStore" + i.ToString();
        }     
    }
}
