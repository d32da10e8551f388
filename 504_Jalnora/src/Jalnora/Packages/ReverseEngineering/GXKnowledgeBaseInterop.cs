/*
 * Connects the reverse-engineering tool to the open knowledge base. It imports an export file into
 * the design model, rewrites one datastore's connection settings in the target model, answers
 * questions about the KB (emptiness, code page, name-length limits), and copies the KB's tables
 * into the tool's GX and DB object collections. LoadKBInformation drives the copy one table at a
 * time: it resolves the table's dataview into the currentDataview field, then calls the attribute,
 * foreign-key and index loaders, which all read that field. They must therefore run after it is
 * set and before the next table replaces it. Progress is reported through the DVGSystemClass
 * listeners.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Environments;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.ReverseEngineering.Core.GX.Rocha;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.Architecture.Common.Exceptions;

namespace Jalnora.Packages.ReverseEngineering
{
    /// <summary>
    /// Not stateless: currentDataview carries the dataview of the table being loaded between the
    /// private loader methods, so one instance should run one load at a time.
    /// </summary>
    internal class GXKnowledgeBaseInterop : IGXKnowledgeBaseInterop
    {
        #region Consolidate
        /// <summary>
        /// Consolidate with the incremental consolidation
        /// </summary>
        /// <param name="xpzPath"></param>
        /// <param name="doBackup"></param>
        public void Consolidate(string xpzPath, bool doBackup)
        {
            // The public overload always imports into the design model, while ChangeDatastore
            // works on the target model.
            KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;
            Consolidate(model, xpzPath, doBackup);
        }

        private void Consolidate(KBModel model, string xpz, bool doBackup)
        {
            ImportOptions options = ImportOptions.Default;
            
            // Backup follows the import defaults unless the caller opts out; passing true leaves
            // AutomaticBackup at its default value rather than forcing it on.
            if (!doBackup)
                options.AutomaticBackup = false;

            // Any exception from the import is not caught here and reaches the caller.
            BLServices.KnowledgeManager.ImportFile(xpz, model, options);
        }
        #endregion Consolidate


        #region Change Datastore
        public void ChangeDatastore(string datastore, string connectionDBMS, string server, string database, bool trustedConnection, string user, string password)
        {
            // Datastore changes are made and saved in the target model, not the design model used
            // by the loaders below.
            KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;
            bool updated = false;
            CommonServices.Output.AddLine(string.Format(Resources.MessagesGx.msgUpdatingDatastore, datastore));
            foreach (GxDataStore gds in model.GetAs<BeldeLia>().DataStores)
            {
                // Category names are matched ignoring case, and the break below stops at the first
                // match, so at most one datastore is changed per call.
                if (gds.DataStoreCategory.Name.Equals(datastore, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The DBMS type is set before the connection properties; an unrecognised DBMS
                    // name leaves the store's current type in place but the properties are still
                    // written.
                    this.ChangeDatastoreType(gds, connectionDBMS);

                    CommonServices.Output.AddLine(Resources.MessagesGx.msgUpdatingDatastoreProperties);
                    gds.Properties.SetPropertyValue("CS_SERVER", server);
                    gds.Properties.SetPropertyValue("CS_DBNAME", database);
                    // The boolean is stored as the property strings "Yes" or "No".
                    if (trustedConnection)
                        gds.Properties.SetPropertyValue("TRUSTED_CONNECTION", "Yes");
                    else
                        gds.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
                    gds.Properties.SetPropertyValue("USER_ID", user);
                    gds.Properties.SetPropertyValue("USER_PASSWORD", password);
                    updated = true;

                    break;
                }
            }
            CommonServices.Output.AddLine(Resources.MessagesGx.msgSavingDatastoreChanges);
            // Save runs only when a datastore matched, so an unknown datastore name still prints
            // the progress messages but changes nothing.
            if(updated)
                model.Save();
        }

        private void ChangeDatastoreType(GxDataStore store, string dbms)
        {
            // Uses exact, case-sensitive string equality against display names; for example "sql
            // server" matches no branch and Dbms stays unchanged. A null dbms throws on the first
            // Equals call.
            if (dbms.Equals("SQL Server"))
                store.Dbms = eDBMS.SqlServer;
            else if(dbms.Equals("Oracle"))
                store.Dbms = eDBMS.Oracle;
            else if (dbms.Equals("Informix"))
                store.Dbms = eDBMS.Informix;
            else if (dbms.Equals("MySQL"))
                store.Dbms = eDBMS.MySQL;
            else if (dbms.Equals("PostgreSQL"))
                store.Dbms = eDBMS.PostgreSQL;
            else if (dbms.Equals("DB2 Universal Database"))
                store.Dbms = eDBMS.DB2;
            else if (dbms.Equals("DB2 UDB for iSeries"))
                store.Dbms = eDBMS.Db2Desktop;
            else if (dbms.Equals("iSeries Native"))
                store.Dbms = eDBMS.Db2Server;
        }

        #endregion Change Datastore


        #region IsKBEmpty

        public bool IsKBEmpty()
        {
            KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;
            // A missing design model counts as empty, as does a model whose table list has zero
            // entries; the list copy enumerates every table just to count them.
            if (model != null)
                if (new List<Table>(this.GetAllTables(model)).Count>0)
                    return false;
            return true;
        }

        #endregion IsKBEmpty

        #region IsTrialVersion
        public bool IsTrialVersion()
        {
            // Always reports a non-trial version.
            return false;            
        }

        #endregion IsTrialVersion

        #region Load Table Information

        public bool KBHasAsianCodepage()
        {
            // Starts from the code page of Encoding.Default and replaces it only when a
            // translation language is set and can be resolved.
            int codepageNumber = Encoding.Default.WindowsCodePage;

            object obj = UIServices.KB.CurrentKB.Properties["TranslateToLanguageId"];
            LanguageReference translateReference = obj as LanguageReference;
            // TranslateToLanguageId counts only when it holds a LanguageReference; any other value
            // or null keeps the default code page.
            if (translateReference != null)
            {
                KBObject kbObject = KBObject.Get(UIServices.KB.WorkingEnvironment.DesignModel, translateReference.ObjKey);
                if (kbObject != null)
                    codepageNumber = kbObject.GetPropertyValue<int>("Codepage");
            }

            // Only code pages 932, 936 and 950 count as Asian here; any other number, whether from
            // the default or from the language object, returns false.
            if (codepageNumber == 932 || codepageNumber == 936 || codepageNumber == 950)
                return true;

            return false;
        }

        public void LoadKBInformation()
        {
            // Loads from the design model; see the private overload for the per-table steps.
            KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;
            this.LoadKBInformation(model);
        }

        /// <summary>
        /// Dataview of the table currently being loaded, or null when that table has none; set once
        /// per table in LoadKBInformation and read by the four loader methods.
        /// </summary>
        private GXDataView currentDataview;

        private void LoadKBInformation(KBModel model)
        {
            // A null model does nothing, without any listener notification or error.
            if (model != null)
            {
                try
                {
                    // Listeners are started to show the indeterminate "Reading Tables" message,
                    // stopped while the process name is set, then started again for the per-table
                    // progress that follows.
                    DVGSystemClass.Instance.StartListeners();

                    string msg = "Reading  Tables...";

                    if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                        Jalnora.ReverseEngineering.Config.Logger.Log.Debug(msg);

                    DVGSystemClass.Instance.NotifyProcessNoProgress(msg);

                    DVGSystemClass.Instance.StopListeners();
                    DVGSystemClass.Instance.NotifyProcessName("Reading tables information");
                    DVGSystemClass.Instance.StartListeners();

                    // The tables are copied into a list so the total count can be reported before
                    // the loop begins.
                    List<Table> kbTables = new List<Table>(GetAllTables(model));
                    DVGSystemClass.Instance.NotifyObjectsQuantity(kbTables.Count);

                    foreach (Table kbTable in kbTables)
                    {
                        GXTable dvgGXTable = new GXTable();
                        dvgGXTable.LoadedFormKB = true;

                        DBTable dvgDBTable = new DBTable();
                        dvgDBTable.LoadedFormKB = true;

                        // Stored in the field rather than passed as an argument, so every loader
                        // called below sees this table's dataview.
                        currentDataview = MyKnowledgeBase.GetDataviewForTable(kbTable.Name, model);
                        dvgDBTable.HasDataviewInKB = (currentDataview != null);

                        // A dataview external name wins only when it is not blank; for example,
                        // table "Customer" with external name "CUST_TBL" is named "CUST_TBL" in
                        // both models, while an external name of "  " falls back to "Customer".
                        if (dvgDBTable.HasDataviewInKB && !string.IsNullOrWhiteSpace(currentDataview.ExternalName))
                            dvgGXTable.Name = dvgDBTable.Name = currentDataview.ExternalName;
                        else
                            dvgGXTable.Name = dvgDBTable.Name = kbTable.Name;

                        DVGSystemClass.Instance.NotifyListenersAboutObject("Reading " + dvgGXTable.Name + "...");

                        if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                            Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading table " + dvgGXTable.Name);

                        // The DB table's external name is always the chosen table name, whether it
                        // came from the dataview or the KB.
                        dvgDBTable.ExternalName = dvgDBTable.Name;

                        // Both tables are added before they are filled, so if a loader throws, the
                        // partly filled tables stay in the collections.
                        DVGSystemClass.Instance.SyneNorFromKB.Add(dvgGXTable);
                        DVGSystemClass.Instance.DBObjectsFromKB.Add(dvgDBTable);

                        // Attributes must load before foreign keys, because LoadTableForeignKeys
                        // looks up GX attributes by name and marks them.
                        LoadTableAttributes(dvgGXTable, dvgDBTable, kbTable);
                        LoadTableForeignKeys(dvgGXTable, dvgDBTable, kbTable);
                        LoadTableIndexes(dvgGXTable, dvgDBTable, kbTable);
                    }
                    DVGSystemClass.Instance.StopListeners();
                }
                catch (Exception exception)
                {
                    // Any exception from a table ends the whole load; it is passed to HandleError,
                    // and the tables read so far are kept.
                    string msg = "Error reading information";

                    if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                        Jalnora.ReverseEngineering.Config.Logger.Log.Error(msg, exception);

                    DVGSystemClass.Instance.HandleError(msg, exception);
                }
            }
        }

        /// <summary>
        /// Single point where the loaders get the model's tables; IsKBEmpty also counts through it.
        /// </summary>
        private IEnumerable<Table> GetAllTables(KBModel model)
        {
            return Table.GetAll(model);
        }

        private void LoadTableAttributes(GXTable dvgTable, DBTable dvgDBTable, Table table)
        {
            if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading " + dvgTable.Name + " attributes");

            foreach (TableAttribute kbTableAtt in table.TableStructure.Attributes)
            {
                GXAttribute dvgAttribute = new GXAttribute();
                dvgAttribute.LoadedFormKB = true;

                // The GX attribute takes the dataview's external name only when the dataview lists
                // this attribute; otherwise, or when there is no dataview, it keeps the KB
                // attribute name.
                if (currentDataview != null)
                {
                    GXDVAttribute dvgv = currentDataview.GetAttribute(kbTableAtt.Attribute.Name);

                    if (dvgv != null)
                    {
                        dvgAttribute.Name = dvgv.ExtName;
                    }
                    else
                    {
                        dvgAttribute.Name = kbTableAtt.Attribute.Name;
                    }
                }
                else
                {
                    dvgAttribute.Name = kbTableAtt.Attribute.Name;
                }

                dvgAttribute.IsPrimaryKey = kbTableAtt.IsKey;

                GXDataType mytype = new GXDataType();

                // The type is a display string from GetGXStringType, not the KB enum; unmapped
                // types arrive as "UnknownType".
                mytype.Type = MyKnowledgeBase.GetGXStringType(kbTableAtt.Attribute);
                // The KB length is widened to long to fit the data type's Length property.
                mytype.Length = (long)kbTableAtt.Attribute.Length;
                mytype.Decimals = kbTableAtt.Attribute.Decimals;
                dvgAttribute.DataType = mytype;

                // Only the "allows" value gives AllowNulls true; every other IsNullableValue gives
                // false.
                if (kbTableAtt.IsNullable == TableAttribute.IsNullableValue.allows)
                    dvgAttribute.AllowNulls = true;
                else
                    dvgAttribute.AllowNulls = false;

                dvgAttribute.Description = kbTableAtt.Attribute.Description;

                dvgTable.Attributes.Add(dvgAttribute);

                // The DB attribute mirrors the GX one and uses the resolved name for both Name and
                // ExternalName.
                DBAttribute dvgDBAttribute = new DBAttribute();

                if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                    Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading attribute " + dvgAttribute.Name);

                dvgDBAttribute.Name = dvgAttribute.Name;
                dvgDBAttribute.ExternalName = dvgAttribute.Name;
                dvgDBAttribute.Description = dvgAttribute.Description;
                dvgDBAttribute.LoadedFormKB = true;
                dvgDBAttribute.IsPrimaryKey = kbTableAtt.IsKey;
                dvgDBAttribute.IsForeignKey = dvgAttribute.IsForeignKey;
                DBDataType dbdt = new DBDataType();
                // The DB type name is the same string as the GX type, so both models use identical
                // type names.
                dbdt.Name = mytype.Type;
                dbdt.Length = (long)kbTableAtt.Attribute.Length;
                dbdt.Decimals = kbTableAtt.Attribute.Decimals;
                dvgDBAttribute.Type = dbdt;

                if (kbTableAtt.IsNullable == TableAttribute.IsNullableValue.allows)
                    dvgDBAttribute.AllowNulls = true;
                else
                    dvgDBAttribute.AllowNulls = false;

                dvgDBTable.Attributes.Add(dvgDBAttribute);
            }
        }

        private void LoadTableForeignKeys(GXTable dvgTable, DBTable dvgDBTable, Table kbTable)
        {
            // Each relation returned here becomes one foreign key on this table.
            IBaseCollection<TableRelation> kbSubs = MyKnowledgeBase.GetTableSubordinations(kbTable);

            // Foreign keys are named by their position among this table's relations, starting at
            // "1"; for example, the third relation becomes "3". Numbering restarts for each table.
            int fkIdent = 1;

            if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading " + dvgTable.Name + " foreign keys");

            // A table without relations gets no foreign keys.
            if (kbSubs.Count > 0)
            {
                bool hasDataviewInKB = (currentDataview != null);

                foreach (TableRelation kbSub in kbSubs)
                {
                    // The related table's own dataview is looked up for every relation, which
                    // scans all dataviews again each time.
                    GXDataView relatedDataview = MyKnowledgeBase.GetDataviewForTable(kbSub.RelatedTable.Name, kbTable.Model);
                    bool hasRelatedDataviewInKB = (relatedDataview != null);
                    // The related table name uses the same rule as the table name: a non-blank
                    // external name from the related dataview, otherwise the KB table name.
                    string relatedTableName = (hasRelatedDataviewInKB && !string.IsNullOrWhiteSpace(relatedDataview.ExternalName))
                        ? relatedDataview.ExternalName
                        : kbSub.RelatedTable.Name;

                    if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                        Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading foreign key to " + relatedTableName);

                    DBForeignKey dvgFK = new DBForeignKey(fkIdent.ToString(), relatedTableName);
                    fkIdent++;

                    // Each attribute pair links a column of this table to a column of the related
                    // table.
                    foreach (AttributeRelation relatedAtt in kbSub.Attributes)
                    {
                        string baseAttName = relatedAtt.Base.Name;
                        // The base name goes through this table's dataview and the related name
                        // through the related table's dataview, so both ends use external names
                        // when a dataview exists.
                        if (hasDataviewInKB)
                            baseAttName = currentDataview.GetAttribute(relatedAtt.Base.Name).ExtName;

                        string relatedAttName = relatedAtt.Related.Name;
                        if (hasRelatedDataviewInKB)
                            relatedAttName = relatedDataview.GetAttribute(relatedAtt.Related.Name).ExtName;

                        // The pair is added to the DB foreign key, and the GX attribute of the
                        // same name, added earlier by LoadTableAttributes, is flagged as a foreign
                        // key.
                        dvgDBTable.AttributeAsFK(dvgFK, baseAttName, relatedAttName);
                        dvgTable.GetAttribute(baseAttName).IsForeignKey = true;
                    }
                    // The foreign key is added to the DB table only after all of its attribute
                    // pairs are attached.
                    dvgDBTable.ForeignKeys.Add(dvgFK);
                }
            }
        }

        private void LoadTableIndexes(GXTable dvgTable, DBTable dvgDBTable, Table kbTable)
        {
            if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading " + dvgTable.Name + " indexes");

            // Indexes are copied in the order the KB collection yields them.
            BaseCollection<TableIndex> kbIndexes = MyKnowledgeBase.GetTableIndexes(kbTable);

            foreach (TableIndex kbIndex in kbIndexes)
            {
                GXIndex dvgIndex = new GXIndex();
                dvgIndex.LoadedFormKB = true;

                // The GX index takes the external name of the matching dataview index when one
                // exists, otherwise the KB index name.
                if (currentDataview != null)
                {
                    GXIndex dvgIndex2 = currentDataview.GetIndex(kbIndex.Index.Name);

                    if (dvgIndex2 != null)
                        dvgIndex.Name = dvgIndex2.ExternalName;
                    else
                        dvgIndex.Name = kbIndex.Index.Name;
                }
                else
                {
                    dvgIndex.Name = kbIndex.Index.Name;
                }

                // This gives "Unique" for unique indexes and "Duplicate" for all others.
                dvgIndex.UniqueDuplicate = MyKnowledgeBase.GetIndexStringType(kbIndex);

                dvgTable.Indexes.Add(dvgIndex);

                if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                    Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading index " + kbIndex.Index.Name);

                // Unlike the GX index, the DB index always uses the KB index name for both Name
                // and ExternalName, whether or not a dataview exists.
                DBIndex dvgDBIndex = new DBIndex();
                dvgDBIndex.LoadedFormKB = true;
                dvgDBIndex.Name = kbIndex.Index.Name;
                dvgDBIndex.ExternalName = kbIndex.Index.Name;
                dvgDBIndex.UniqueDuplicate = dvgIndex.UniqueDuplicate;

                dvgDBTable.Indexes.Add(dvgDBIndex);

                // Members are filled after both indexes are added to their tables.
                LoadTableIndexAttributes(dvgIndex, dvgDBIndex, kbTable, kbIndex);
            }
        }

        private void LoadTableIndexAttributes(GXIndex dvgIndex, DBIndex dvgDBIndex, Table kbTable, TableIndex kbIndex)
        {
            if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading index " + dvgIndex.Name + " attributes");

            // Members are read in the KB's index order, which sets the column order of both
            // indexes.
            BaseCollection<IndexMember> kbIndexAttributes = MyKnowledgeBase.GetTableIndexAttributes(kbTable, kbIndex);

            foreach (IndexMember kbIndexAttribute in kbIndexAttributes)
            {
                // Two separate AttributeOrder objects are made so the GX and DB indexes never
                // share one member instance.
                AttributeOrder theAttribute = new AttributeOrder();
                AttributeOrder theDBAttribute = new AttributeOrder();

                // The member name uses the dataview external name when the dataview lists the
                // attribute, otherwise the KB attribute name.
                if (currentDataview != null)
                {
                    GXDVAttribute dvAttribute = currentDataview.GetAttribute(kbIndexAttribute.Attribute.Name);
                    if (dvAttribute != null)
                        theAttribute.attributeName = dvAttribute.ExtName;
                    else
                        theAttribute.attributeName = kbIndexAttribute.Attribute.Name;
                }
                else
                {
                    theAttribute.attributeName = kbIndexAttribute.Attribute.Name;
                }

                if (Jalnora.ReverseEngineering.Config.Logger.Log.IsDebugEnabled)
                    Jalnora.ReverseEngineering.Config.Logger.Log.Debug("Reading index attribute " + theAttribute.attributeName);

                // The DB index member uses the same resolved name, so its columns match the DB
                // attribute names.
                theDBAttribute.attributeName = theAttribute.attributeName;

                // Gives "Ascending" or "Descending", the same value for both copies.
                theAttribute.order = MyKnowledgeBase.GetIndexAttOrderString(kbIndexAttribute);
                theDBAttribute.order = theAttribute.order;

                dvgIndex.AddAttribute(theAttribute);
                dvgDBIndex.AddAttribute(theDBAttribute);
            }
        }

        /// <summary>
        /// Gets the KB table name Length
        /// </summary>
        public int GetKBTableNameLength()
        {
            // Read from the design model's properties, as are the object and attribute limits
            // below.
            return UIServices.KB.WorkingEnvironment.DesignModel.GetPropertyValue<int>("TBLNAME_LEN");
        }

        /// <summary>
        /// Gets the KB Object Name Length
        /// </summary>
        public int GetKBObjectNameLength()
        {
            return UIServices.KB.WorkingEnvironment.DesignModel.GetPropertyValue<int>("OBJNAME_LEN");
        }

        /// <summary>
        /// Gets the KB Attribute Name Length
        /// </summary>
        public int GetKBAttributeNameLength()
        {
            return UIServices.KB.WorkingEnvironment.DesignModel.GetPropertyValue<int>("ATTNAME_LEN");
        }

        /// <summary>
        /// Gets the KB Max Numeric length
        /// </summary>
        public int GetKBMaxNumericLength()
        {
            // Unlike the other limits, this value comes from the KB-level properties, not the
            // design model.
            return UIServices.KB.WorkingEnvironment.KB.Properties.GetPropertyValue<int>("MAX_NUMERIC_LEN");
        }
        #endregion Load KB Information
    }
}
