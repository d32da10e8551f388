/*
 * Copies a knowledge base from two ctree stores into a SQL Server database. Connect attaches to
 * the UDM ctree store and to the normalization ctree store at one location. It then opens a
 * SqlConnection from the knowledgebase.connection file in the constructor's location and creates
 * the adapter factory that every export needs. ExportOldCtreeTables dumps the normalization store
 * to CSV and loads it table by table through GetRows and GetValue, skipping rows tied to ids in
 * the three filter lists; ExportUdmTables reads each UDM table through the ctree providers
 * instead. Some exports run follow-up SQL updates that depend on tables loaded earlier, and
 * Dispose releases all three connections while ignoring errors.
 */
namespace Jalnora.KbConversion.BL
{
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Udm.Layers.Common;
    using Jalnora.Udm.Layers.Data.CTree;
    using Jalnora.Udm.Layers.Data.CTree.Providers;
    using EvvoVo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds the three connections and their state flags. Connect has to succeed before
    /// DeleteTables or any export runs, because m_connection and m_adapterFactory are only set in
    /// ConnectToSQL. ExportUdmTables also depends on m_udmCtreeLocation, which only ConnectToUdm
    /// sets.
    /// </summary>
    class CTConversion : IDisposable
    {
        /// <summary>
        /// Opened in ConnectToSQL and passed to every ExecuteInsert and ExcecuteSql call, so all
        /// exports write through this one connection.
        /// </summary>
        DbConnection m_connection;
        /// <summary>
        /// Created only in ConnectToSQL, for SQL Server; each export asks it for a fresh adapter by
        /// table name.
        /// </summary>
        Data.GxAdapterFactory m_adapterFactory;
        IOutputService m_output;
        /// <summary>
        /// Receives NotifyStep progress events keyed by the task ids declared below.
        /// </summary>
        IConversionTaskDispatcher m_events;

        /// <summary>
        /// Folder that GetRows combines with each CSV file name; set by ConnectToOldCtree and again
        /// by ExportOldCtreeTables.
        /// </summary>
        private string m_oldCtreeLocation = string.Empty;
        /// <summary>
        /// Set by ConnectToUdm; the UDM providers, the ISAM manager and DisconnectUdmCTree all use
        /// it.
        /// </summary>
        private string m_udmCtreeLocation = string.Empty;
        /// <summary>
        /// Location given to the constructor: ConnectToSQL reads knowledgebase.connection from here
        /// and the parameterless ConnectToOldCtree opens it.
        /// </summary>
        private string m_kbLocation = string.Empty;
        private CTreeProviders m_ctProviderFactory = new CTreeProviders();
        /// <summary>
        /// Per-type converter cache for GetValue. The constructor seeds DateTime with
        /// GxDateConverter, so DateTime columns never go through the default TypeDescriptor
        /// converter.
        /// </summary>
        private Dictionary<Type, TypeConverter> m_converters = new Dictionary<Type, TypeConverter>();

        /// <summary>
        /// Task ids passed to the dispatcher; each connection or export phase reports its progress
        /// under one of them.
        /// </summary>
        internal const int CreateSQLDBTASK = 710;
        internal const int ConnectingToDBTASK = 720;
        internal const int CopyUDMDataTASK = 730;
        internal const int DumpNormalizationDataTASK = 740;
        internal const int CopyNormalizationDataTASK = 750;

        /// <summary>
        /// Set by the connect methods and checked by the Disconnect methods, so Dispose only closes
        /// what was actually opened.
        /// </summary>
        bool m_oldCtreeConnected;
        bool m_udmCtreeConnected;
        bool m_sqlConnected;

        /// <summary>
        /// Ids whose rows are left out of the normalization export. ExportOldCtreeTables replaces
        /// these lists with the caller's list objects, so later changes by the caller show here.
        /// TRN_DSD and VIEW_KEY filter on m_WFtrn, the key, index and table exports on m_WFtbl, and
        /// the three object exports use all three lists by object class.
        /// </summary>
        List<int> m_WFtrn = new List<int>();
        List<int> m_WFtbl = new List<int>();
        List<int> m_WFgrp = new List<int>();

        /// <summary>
        /// Parses the colon-separated timestamps in the dumped CSV files. Their six fields run from
        /// second up to year, so the fifth field is the month and the sixth the year, and the
        /// result is marked UTC. GetValue reaches this override through ConvertFromInvariantString.
        /// </summary>
        class GxDateConverter : TypeConverter
        {
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                // A null or empty field becomes DateTime.MinValue instead of an error. This is
                // also the value GetRows produces for trailing DateTime columns beyond
                // columnCount.
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                    return DateTime.MinValue;

                // Fewer than six fields throws IndexOutOfRangeException and a non-numeric field
                // throws FormatException; fields after the sixth are ignored.
                string[] parts = (value.ToString()).Split(':');
                int second = int.Parse(parts[0]);
                int minute = int.Parse(parts[1]);
                int hour = int.Parse(parts[2]);
                int day = int.Parse(parts[3]);
                int month = int.Parse(parts[4]);
                int year = int.Parse(parts[5]);

                // A part out of range, such as a month of 13 or an hour of 24, makes the DateTime
                // constructor throw ArgumentOutOfRangeException.
                return new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
            }
        }

        /// <summary>
        /// Only stores its arguments and seeds the converter cache; nothing is opened until Connect
        /// is called.
        /// </summary>
        internal CTConversion(string location, IOutputService output, IConversionTaskDispatcher dispatcher)
        {
            m_converters[typeof(DateTime)] = new GxDateConverter();
            m_kbLocation = location;
            m_output = output;
            m_events = dispatcher;
        }

        /// <summary>
        /// Connects the UDM store, then the normalization store at the same location, then SQL
        /// Server, reporting steps 0 to 3 under ConnectingToDBTASK. A failure on either ctree
        /// connection throws and stops the sequence before SQL is tried. Exceptions from
        /// ConnectToSQL propagate out of this method unchanged.
        /// </summary>
        internal bool Connect(string location)
        {
            m_events.NotifyStep(CTConversion.ConnectingToDBTASK, 3, 0, KBConversionTaskState.Scheduled);

            // AddText leaves the output line open so the AddLine after a successful connect
            // appends the result to the same message.
            m_output.AddText(Messages.ConnectingtoUDMCTreeTables);
            if (ConnectToUdm(location))
            {
                m_output.AddLine(" " + Messages.Successful);
            }
            else
            {
                throw new Exception("Failed to connect to objects ctree tables");
            }

            m_events.NotifyStep(CTConversion.ConnectingToDBTASK, 3, 1, KBConversionTaskState.Scheduled);

            m_output.AddText(Messages.ConnectingtoNormalizationCTreeTables);
            // Uses the location argument rather than m_kbLocation, and as a side effect changes
            // the process's current directory.
            if (ConnectToOldCtree(location))
            {
                m_output.AddLine(" " + Messages.Successful);
            }
            else
            {
                throw new Exception("Failed to connect to normalization ctree tables");
            }

            m_events.NotifyStep(CTConversion.ConnectingToDBTASK, 3, 2, KBConversionTaskState.Scheduled);

            m_output.AddText(Messages.ConnectingtoSQLServerDataBase);
            if (ConnectToSQL())
            {
                m_output.AddLine(" " + Messages.Successful);
            }
            else
            {
                return false;
            }

            // The Completed state is reported only after all three connections are open.
            m_events.NotifyStep(CTConversion.ConnectingToDBTASK, 3, 3, KBConversionTaskState.Completed);

            return true;
        }

        /// <summary>
        /// Stores the location before connecting, so DisconnectUdmCTree and ExportUdmTables see it
        /// even when the connect fails. The flag records the result returned by the shared ctree
        /// Connection singleton.
        /// </summary>
        private bool ConnectToUdm(string location)
        {
			m_udmCtreeLocation = location;
            m_udmCtreeConnected = Jalnora.Udm.Layers.Data.CTree.Connection.Instance.Connect(m_udmCtreeLocation);
            return m_udmCtreeConnected;
        }

        /// <summary>
        /// Opens the normalization store at the constructor's location rather than the one given to
        /// Connect.
        /// </summary>
        internal bool ConnectToOldCtree()
        {
            m_oldCtreeConnected = ConnectToOldCtree(m_kbLocation);
            return m_oldCtreeConnected;
        }

        /// <summary>
        /// Closes the normalization store only if it was opened. Any exception is swallowed so
        /// Dispose can go on to the other disconnects.
        /// </summary>
        internal void DisconnectOldCTree()
        {
            try
            {
                if (m_oldCtreeConnected)
                {
                    GXIOKnowledgeBase.CloseKB();
                }
            }
            catch { }
        }

        /// <summary>
        /// Disconnects the shared ctree Connection for the stored UDM location when it was
        /// connected. Errors are ignored like in the other disconnects.
        /// </summary>
        internal void DisconnectUdmCTree()
        {
            try
            {
                if (m_udmCtreeConnected)
                {
                    Connection.Instance.Disconnect(m_udmCtreeLocation);
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes m_connection only when ConnectToSQL marked it connected and its state has the
        /// Open flag. The connection object itself is kept, and any exception is swallowed.
        /// </summary>
        internal void DisconnectSQL()
        {
            try
            {
                if (m_sqlConnected)
                {
                    if (m_connection != null)
                    {
                        // ConnectionState is a flags enum, so the Open bit is tested with a mask
                        // rather than by equality.
                        if ((m_connection.State & ConnectionState.Open) != 0)
                        {
                            m_connection.Close();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the current working directory before calling GXIOKnowledgeBase.Insert. Any
        /// exception, such as a missing directory from SetCurrentDirectory, is caught and returns
        /// false with the flag cleared.
        /// </summary>
        internal bool ConnectToOldCtree(string kblocation)
        {
            try
            {
                m_oldCtreeLocation = kblocation;
                // The process-wide current directory stays changed after this method returns.
                System.IO.Directory.SetCurrentDirectory(kblocation);

                GXIOKnowledgeBase.Insert("", kblocation);

                m_oldCtreeConnected = true;
                return true;
            }
            catch
            {
                m_oldCtreeConnected = false;
                return false;
            }
        }

        internal bool ConnectToSQL()
        {
            // The file is looked up under m_kbLocation, not under the location passed to Connect.
            // A missing or unreadable file throws before any connection is created.
            var info = KBConnectionInfo.FromFile(Path.Combine(m_kbLocation, "knowledgebase.connection"));

            m_connection = new SqlConnection(info.ConnectionStringFull);
            // If Open throws, m_connection is already assigned but m_sqlConnected stays false, so
            // DisconnectSQL will not touch it.
            m_connection.Open();
            m_sqlConnected = true;
            // Created only after Open succeeds; until then every export and DeleteTables has no
            // factory to use.
            m_adapterFactory = new Data.GxAdapterFactory(Data.GxAdapterFactory.DBMS.SqlServer);

            return true;
        }

        /// <summary>
        /// Empties OBJ_CLSS and MODEL, the two normalization tables that are loaded without a
        /// filter. The adapter is only used for ExcecuteSql here, so no columns are added to it.
        /// </summary>
        internal void DeleteTables()
        {
            var adapter = m_adapterFactory.GetAdapter("");

            adapter.ExcecuteSql(m_connection, "TRUNCATE TABLE OBJ_CLSS");
            adapter.ExcecuteSql(m_connection, "TRUNCATE TABLE MODEL");
        }

        /// <summary>
        /// Loads fourteen normalization tables into SQL Server, reporting one progress step per
        /// table under CopyNormalizationDataTASK. ExportAttribute has to run before ExportTBL_ATRI,
        /// because that method's follow-up UPDATE reads ATTRIBUTE. An exception from any export
        /// stops all the remaining ones.
        /// </summary>
        internal void ExportOldCtreeTables(string oldCtreeFolder, List<int> trn, List<int> tbl , List<int> grp)
        {
            m_WFgrp = grp;
            m_WFtrn = trn;
            m_WFtbl = tbl;

            // The current directory and m_oldCtreeLocation point at the same folder. GetRows
            // builds every CSV path from m_oldCtreeLocation.
            System.IO.Directory.SetCurrentDirectory(oldCtreeFolder);
			            m_oldCtreeLocation = oldCtreeFolder;

            m_events.NotifyStep(CTConversion.DumpNormalizationDataTASK, 0, 0, KBConversionTaskState.Scheduled);
            // Runs before any of the Export calls below, all of which read their CSV files from
            // m_oldCtreeLocation.
            CTreeServices.KB.ExportTablesToCsv();
            m_events.NotifyStep(CTConversion.DumpNormalizationDataTASK, 10, 10, KBConversionTaskState.Completed);

            m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 0, KBConversionTaskState.Scheduled);
            ExportAttribute(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 1, KBConversionTaskState.Scheduled);
            ExportCK(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 2, KBConversionTaskState.Scheduled);
            ExportCK_ATRI(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 3, KBConversionTaskState.Scheduled);
            ExportIDX_ATRI(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 4, KBConversionTaskState.Scheduled);
            ExportINDEX(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 5, KBConversionTaskState.Scheduled);
            ExportMODEL(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 6, KBConversionTaskState.Scheduled);
            ExportOBJ_INFO(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 7, KBConversionTaskState.Scheduled);
            ExportOBJ_UPD(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 8, KBConversionTaskState.Scheduled);
            ExportOBJECT(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 9, KBConversionTaskState.Scheduled);
            ExportOBJ_CLASS(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 10, KBConversionTaskState.Scheduled);
            ExportTABLES(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 11, KBConversionTaskState.Scheduled);
            ExportTBL_ATRI(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 12, KBConversionTaskState.Scheduled);
            ExportTRN_DSD(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 13, KBConversionTaskState.Scheduled);
            ExportVIEW_KEY(); m_events.NotifyStep(CTConversion.CopyNormalizationDataTASK, 11, 14, KBConversionTaskState.Completed);
        }

        /// <summary>
        /// Requires ConnectToUdm to have set m_udmCtreeLocation; the ISAM manager and the current
        /// directory are pointed there before any provider is read. Order matters for the follow-up
        /// SQL. EntityVersion is loaded before ModelEntityHistory, whose update copies UserId from
        /// it. Entity, ModelEntityProperty and ModelEntityHistory are all loaded before
        /// ModelEntityVersion, whose updates join them.
        /// </summary>
        internal void ExportUdmTables()
        {
            ISAMManager.SetCurrentKBLocation(m_udmCtreeLocation);
            System.IO.Directory.SetCurrentDirectory(m_udmCtreeLocation);

            m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 0, KBConversionTaskState.Scheduled);
            ExportEntityType(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 1, KBConversionTaskState.Scheduled);
            ExportEntity(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 2, KBConversionTaskState.Scheduled);
            ExportEntityVersion(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 3, KBConversionTaskState.Scheduled);
            ExportModelEntityProperty(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 4, KBConversionTaskState.Scheduled);
            ExportModelEntityHistory(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 5, KBConversionTaskState.Scheduled);
            ExportUdmModel(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 6, KBConversionTaskState.Scheduled);
            ExportModelCrossReference(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 7, KBConversionTaskState.Scheduled);
            ExportEntityVersionComposition(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 8, KBConversionTaskState.Scheduled);
            ExportModelEntityOutput(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 9, KBConversionTaskState.Scheduled);
            ExportModelEntityToTable(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 10, KBConversionTaskState.Scheduled);
            ExportModelEntityVersion(); m_events.NotifyStep(CTConversion.CopyUDMDataTASK, 11, 11, KBConversionTaskState.Completed);
        }

        /// <summary>
        /// Reads attribut.csv with a column count of 12 while 14 columns are defined. GetRows folds
        /// any fields beyond index 11 into header, so a header containing commas stays whole, and
        /// value_list and Picture get empty strings. For example, a line of 15 fields puts fields
        /// 11 to 14, rejoined with commas, into header.
        /// </summary>
        private void ExportAttribute()
        {
            var adapter = m_adapterFactory.GetAdapter("ATTRIBUTE");

            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            // Columns have to be added in the same order as the fields in the CSV, because GetRows
            // maps fields to columns by position.
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("attri_num", typeof(Int32));
            adapter.AddColumn("SubtypeOf", typeof(Int32));
            adapter.AddColumn("attri_name", typeof(string));
            adapter.AddColumn("attri_type", typeof(Int32));
            adapter.AddColumn("attri_class", typeof(Int32));
            adapter.AddColumn("min_value", typeof(Int32));
            adapter.AddColumn("max_value", typeof(Int32));
            adapter.AddColumn("decimals", typeof(Int32));
            adapter.AddColumn("att_sign", typeof(Int32));
            adapter.AddColumn("length", typeof(Int32));
            adapter.AddColumn("header", typeof(string));
            adapter.AddColumn("value_list", typeof(string));
            adapter.AddColumn("Picture", typeof(string));
            foreach (var row in GetRows(adapter, "attribut.csv", 12))
            {
                adapter.AddRow(row);
            }
            // All rows are handed to the adapter first and then written with one ExecuteInsert
            // call on the shared connection.
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Loads ck.csv, leaving out the keys of tables listed in m_WFtbl.
        /// </summary>
        private void ExportCK()
        {
            var adapter = m_adapterFactory.GetAdapter("CK");

            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("ck_num", typeof(Int32));
            adapter.AddColumn("key_type", typeof(Int32));
            // Field 1 is table_id. Casting it to Int32 works because GetValue has already
            // converted it through the Int32 column type.
            foreach (var row in GetRows(adapter,"ck.csv").Where(r => m_WFtbl.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Applies the same table filter as ExportCK to the key attribute rows in ck_atri.csv, so
        /// no key attribute remains for a skipped table.
        /// </summary>
        private void ExportCK_ATRI()
        {
            var adapter = m_adapterFactory.GetAdapter("CK_ATRI");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("ck_num", typeof(Int32));
            adapter.AddColumn("CKAattri_num", typeof(Int32));
            adapter.AddColumn("position_ck", typeof(Int32));
            foreach (var row in GetRows(adapter, "ck_atri.csv").Where(r => m_WFtbl.Contains((Int32)r[1]) == false)){
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Applies the same table filter to idx_atri.csv, so no index attribute rows are loaded for
        /// a skipped table.
        /// </summary>
        private void ExportIDX_ATRI()
        {
            var adapter = m_adapterFactory.GetAdapter("IDX_ATRI");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("index_id", typeof(Int32));
            adapter.AddColumn("index_position", typeof(Int32));
            adapter.AddColumn("attri_num", typeof(Int32));
            adapter.AddColumn("index_order", typeof(Int32));
            foreach (var row in GetRows(adapter, "idx_atri.csv").Where(r => m_WFtbl.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Filters index.csv on table_id the same way, which keeps it consistent with IDX_ATRI.
        /// </summary>
        private void ExportINDEX()
        {
            var adapter = m_adapterFactory.GetAdapter("INDEX");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("index_id", typeof(Int32));
            adapter.AddColumn("index_name", typeof(string));
            adapter.AddColumn("index_type", typeof(Int32));
            adapter.AddColumn("index_def_source", typeof(Int32));
            adapter.AddColumn("index_status", typeof(Int32));
            foreach (var row in GetRows(adapter, "index.csv").Where(r => m_WFtbl.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Loads model.csv without a filter. Because the full column count is used, the last
        /// column, model_name, absorbs any extra comma-separated fields.
        /// </summary>
        private void ExportMODEL()
        {
            var adapter = m_adapterFactory.GetAdapter("MODEL");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("kbase_version", typeof(Int32));
            adapter.AddColumn("last_attri_num", typeof(Int32));
            adapter.AddColumn("DOSFlag", typeof(Int32));
            adapter.AddColumn("att_len", typeof(Int32));
            adapter.AddColumn("BaseModel", typeof(Int32));
            adapter.AddColumn("model_path", typeof(string));
            adapter.AddColumn("model_name", typeof(string));

            foreach (var row in GetRows(adapter, "model.csv"))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Skips a row when its obj_class (field 1) is 0, 7 or 10 and its obj_id (field 2) is in
        /// m_WFtrn, m_WFtbl or m_WFgrp respectively. Rows of any other class are always kept. For
        /// example, class 7 with obj_id 12 is dropped only if m_WFtbl contains 12. token_value, the
        /// last column, absorbs extra commas.
        /// </summary>
        private void ExportOBJ_INFO()
        {
            var adapter = m_adapterFactory.GetAdapter("OBJ_INFO");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("obj_class", typeof(Int32));
            adapter.AddColumn("obj_id", typeof(Int32));
            adapter.AddColumn("obj_infotype", typeof(Int32));
            adapter.AddColumn("row", typeof(Int32));
            adapter.AddColumn("col", typeof(Int32));
            adapter.AddColumn("scr_att", typeof(Int32));
            adapter.AddColumn("ref_class", typeof(Int32));
            adapter.AddColumn("ref_id", typeof(Int32));
            adapter.AddColumn("token_type", typeof(Int32));
            adapter.AddColumn("token_value", typeof(string));
            
            foreach (var row in GetRows(adapter, "obj_info.csv"))
            {
                if ((int)row[1] == 0 && m_WFtrn.Contains((Int32)row[2])) continue;
                if ((int)row[1] == 7 && m_WFtbl.Contains((Int32)row[2])) continue;
                if ((int)row[1] == 10 && m_WFgrp.Contains((Int32)row[2])) continue;
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Uses the same object-class filter as ExportOBJ_INFO. obj_timestamp goes through
        /// GxDateConverter, so an empty timestamp field becomes DateTime.MinValue.
        /// </summary>
        private void ExportOBJ_UPD()
        {
            var adapter = m_adapterFactory.GetAdapter("OBJ_UPD");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("obj_class", typeof(Int32));
            adapter.AddColumn("obj_id", typeof(Int32));
            adapter.AddColumn("obj_updtype", typeof(Int32));
            adapter.AddColumn("obj_timestamp", typeof(DateTime));

          

            foreach (var row in GetRows(adapter, "obj_upd.csv"))
            {
                if ((int)row[1] == 0 && m_WFtrn.Contains((Int32)row[2])) continue;
                if ((int)row[1] == 7 && m_WFtbl.Contains((Int32)row[2])) continue;
                if ((int)row[1] == 10 && m_WFgrp.Contains((Int32)row[2])) continue;
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Applies the same object-class rule to objects.csv, keeping OBJECT consistent with
        /// OBJ_INFO and OBJ_UPD. obj_title, the last column, absorbs extra commas.
        /// </summary>
        private void ExportOBJECT()
        {
            var adapter = m_adapterFactory.GetAdapter("OBJECT");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("obj_class", typeof(Int32));
            adapter.AddColumn("obj_id", typeof(Int32));
            adapter.AddColumn("obj_name", typeof(string));
            adapter.AddColumn("obj_folder", typeof(Int32));
            adapter.AddColumn("obj_status", typeof(Int32));
            adapter.AddColumn("obj_type", typeof(Int32));
            adapter.AddColumn("obj_title", typeof(string));
            foreach (var row in GetRows(adapter, "objects.csv"))
            {
                if ((int)row[1] == 0 && m_WFtrn.Contains((Int32)row[2])) continue;
                if ((int)row[1] == 7 && m_WFtbl.Contains((Int32)row[2])) continue;
                if ((int)row[1] == 10 && m_WFgrp.Contains((Int32)row[2])) continue;
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Loads obj_clss.csv into OBJ_CLSS without filtering. This table and MODEL are the two
        /// that DeleteTables truncates.
        /// </summary>
        private void ExportOBJ_CLASS()
        {
            var adapter = m_adapterFactory.GetAdapter("OBJ_CLSS");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("obj_class", typeof(Int32));
            adapter.AddColumn("obj_last_id", typeof(Int32));
            adapter.AddColumn("obj_len", typeof(Int32));

            foreach (var row in GetRows(adapter, "obj_clss.csv"))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Loads tables.csv, leaving out the tables whose table_id is in m_WFtbl, as the key and
        /// index exports do.
        /// </summary>
        private void ExportTABLES()
        {
            var adapter = m_adapterFactory.GetAdapter("TABLES");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("last_ck_num", typeof(Int32));
            adapter.AddColumn("last_rcfd", typeof(Int32));
            adapter.AddColumn("last_index_id", typeof(Int32));
            foreach (var row in GetRows(adapter, "tables.csv").Where(r => m_WFtbl.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Loads tbl_atri.csv with the m_WFtbl filter, then adjusts TableAttriSource in SQL after
        /// the insert.
        /// </summary>
        private void ExportTBL_ATRI()
        {
            var adapter = m_adapterFactory.GetAdapter("TBL_ATRI");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("TBAattri_num", typeof(Int32));
            adapter.AddColumn("PositionRcfd", typeof(Int32));
            adapter.AddColumn("TableAttriStatus", typeof(Int32));
            adapter.AddColumn("TableAttriSource", typeof(Int32));
            foreach (var row in GetRows(adapter, "tbl_atri.csv").Where(r => m_WFtbl.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            // After the insert, rows with TableAttriStatus 3 get TableAttriSource 2 when the
            // ATTRIBUTE row matching model_id and TBAattri_num has an attri_class other than 4 and
            // 5. This reads the ATTRIBUTE table loaded by ExportAttribute earlier in the same run.
            adapter.ExcecuteSql(m_connection, @"update TBL_ATRI set TableAttriSource = 2 where TableAttriStatus = 3 and exists
				(
					select * from ATTRIBUTE a
					where a.model_id = tbl_atri.model_id
					and a.attri_num = tbl_atri.TBAattri_num
					and a.attri_class <> 4 and a.attri_class <> 5
				)");
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Filters on trn_id (field 1) against m_WFtrn rather than against the table list.
        /// </summary>
        private void ExportTRN_DSD()
        {
            var adapter = m_adapterFactory.GetAdapter("TRN_DSD");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("trn_id", typeof(Int32));
            adapter.AddColumn("trn_pos", typeof(Int32));
            adapter.AddColumn("attri_num", typeof(Int32));
            adapter.AddColumn("key_num", typeof(Int32));
            adapter.AddColumn("key_flag", typeof(Int32));
            adapter.AddColumn("open_par", typeof(Int32));
            adapter.AddColumn("close_par", typeof(Int32));

            foreach (var row in GetRows(adapter, "trn_dsd.csv").Where(r => m_WFtrn.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Also filtered on trn_id by m_WFtrn. Its table_id column is not checked against m_WFtbl.
        /// </summary>
        private void ExportVIEW_KEY()
        {
            var adapter = m_adapterFactory.GetAdapter("VIEW_KEY");
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("model_id", typeof(Int32));
            adapter.AddColumn("trn_id", typeof(Int32));
            adapter.AddColumn("key_num", typeof(Int32));
            adapter.AddColumn("key_num_sup", typeof(Int32));
            adapter.AddColumn("table_id", typeof(Int32));
            adapter.AddColumn("min", typeof(Int32));
            adapter.AddColumn("max", typeof(Int32));
            adapter.AddColumn("avg", typeof(Int32));

            foreach (var row in GetRows(adapter, "view_key.csv").Where(r => m_WFtrn.Contains((Int32)r[1]) == false))
            {
                adapter.AddRow(row);
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Reads entity types from the UDM provider instead of from a CSV. Unlike the other UDM
        /// exports, this adapter is flagged with HasAutoNumberField, while each row still supplies
        /// EntityTypeId from the source. Each row array has to follow the column order above.
        /// </summary>
        private void ExportEntityType()
        {
            var adapter = m_adapterFactory.GetAdapter("EntityType");
            adapter.HasAutoNumberField = true;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityTypeName", typeof(string));
            adapter.AddColumn("EntityTypeNamespace", typeof(string));
            adapter.AddColumn("EntityTypeLastObjectId", typeof(Int32));
            adapter.AddColumn("EntityTypeIsModelable", typeof(Int32));
            adapter.AddColumn("EntityTypeIsInternalNode", typeof(Int32));

            foreach (var entityType in m_ctProviderFactory.EntityTypeProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] { entityType.Id, entityType.Name, entityType.Namespace, entityType.LastObjectId, entityType.IsModelable , entityType.IsInternalNode });
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        private void ExportEntity()
        {
            var adapter = m_adapterFactory.GetAdapter("Entity");
            adapter.HasAutoNumberField = false;

            // Used as a set of lower-cased GUID strings already seen; only the keys are ever
            // looked up.
            SortedList<string, char> entities = new SortedList<string, char>();
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("EntityGuid", typeof(string));
            adapter.AddColumn("EntityLastVersionId", typeof(Int32));

            foreach (var entity in m_ctProviderFactory.UdmEntityProvider.GetByKB(m_udmCtreeLocation))
            {
                Guid guid = Guid.NewGuid();
                bool invalid = false;
                try
                {
                    // A null GUID yields Guid.Empty, which makes valid false below. A string the
                    // Guid constructor cannot parse throws and is caught.
                    if (entity.GUID != null)
                        guid = new Guid(entity.GUID);
                    else
                        guid = Guid.Empty;

                    string key = guid.ToString().ToLower();

                    if (entities.ContainsKey(key))
                        guid = Guid.NewGuid();

                    // Records the key whether or not it was seen before, so each distinct GUID
                    // string is stored once.
                    entities[key] = char.MinValue;
                }
                catch
                {
                    invalid = true;
                }
                // valid is false only when no exception occurred and guid equals Guid.Empty. In
                // that case the row gets a freshly generated GUID string and a warning is written;
                // otherwise entity.GUID is written as stored.
                var valid = invalid || guid != Guid.Empty;
                adapter.AddRow(new object[] { entity.TypeId, entity.Id, valid ? entity.GUID : Guid.NewGuid().ToString(), entity.LastVersionId });
                if (!valid)
                {
                    m_output.AddWarningLine(string.Format("Invalid GUID on Entity Id '{0}', reasigning new guid", entity.Id));
                }
            }
            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Copies versions column by column. A null Data becomes an empty byte array, so the insert
        /// always receives an array for EntityVersionData.
        /// </summary>
        private void ExportEntityVersion()
        {
            var adapter = m_adapterFactory.GetAdapter("EntityVersion");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("EntityVersionId", typeof(Int32));
            adapter.AddColumn("EntityVersionName", typeof(string));
            adapter.AddColumn("EntityVersionDescription", typeof(string));
            adapter.AddColumn("UserId", typeof(Int32));
            adapter.AddColumn("EntityVersionTimestamp", typeof(DateTime));
            adapter.AddColumn("ParentVersionId", typeof(Int32));
            adapter.AddColumn("EntityVersionComment", typeof(string));
            adapter.AddColumn("EntityVersionCategories", typeof(string));
            adapter.AddColumn("EntityVersionProperties", typeof(string));
            adapter.AddColumn("TypeVersionId", typeof(Int32));
            adapter.AddColumn("EntityVersionData", typeof(byte[]));

            foreach (var entityVersion in m_ctProviderFactory.EntityVersionProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] 
                {
                    entityVersion.EntityTypeId,
                    entityVersion.EntityId,
                    entityVersion.Id,
                    entityVersion.Name,
                    entityVersion.Description,
                    entityVersion.UserId,
                    entityVersion.Timestamp,
                    entityVersion.ParentVersionId,
                    entityVersion.Comment,
                    entityVersion.Categories,
                    entityVersion.Properties,
                    entityVersion.TypeVersionId,
                    entityVersion.Data != null ? entityVersion.Data : new byte[0]
                });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Stores each property value twice: in full, and cut to its first 50 characters in
        /// ModelEntityPropertyValueShort. For example, a 73-character value keeps characters 0 to
        /// 49 in the short column. A null PropertyValue throws NullReferenceException at the Length
        /// check.
        /// </summary>
        private void ExportModelEntityProperty()
        {
            var adapter = m_adapterFactory.GetAdapter("ModelEntityProperty");
            adapter.HasAutoNumberField = false;

            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));

            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("ModelEntityPropertyId", typeof(Int32));
            adapter.AddColumn("ModelEntityPropertyValue", typeof(string));
            adapter.AddColumn("ModelEntityPropertyValueShort", typeof(string));

            foreach (var entityVersion in m_ctProviderFactory.EntityPropertyProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] 
                {
                    entityVersion.ModelId,
                    entityVersion.EntityTypeId,
                    entityVersion.EntityId,
                    entityVersion.PropertyId,
                    entityVersion.PropertyValue,
                    entityVersion.PropertyValue.Length > 50 ? entityVersion.PropertyValue.Substring(0, 50): entityVersion.PropertyValue
                });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Inserts parent type, parent id and user as 0, then fills them with three UPDATE
        /// statements against tables loaded earlier. Rows with no matching property or history
        /// entry keep 0.
        /// </summary>
        private void ExportModelEntityVersion()
        {
            var adapter = m_adapterFactory.GetAdapter("ModelEntityVersion");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("EntityVersionId", typeof(Int32));
            adapter.AddColumn("ModelEntityVersionTimestamp", typeof(DateTime));
            adapter.AddColumn("ModelEntityVersionName", typeof(string));
            adapter.AddColumn("ModelEntityVersionDescription", typeof(string));
            adapter.AddColumn("ModelParentEntityTypeId", typeof(Int32));
            adapter.AddColumn("ModelParentEntityId", typeof(Int32));
            adapter.AddColumn("ModelUserId", typeof(Int32));

            foreach (var entity in m_ctProviderFactory.ModelEntityVersionProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] { entity.ModelId, entity.EntityTypeId, entity.EntityId, entity.EntityVersionId, entity.Timestamp, entity.Name, entity.Description, 0, 0, 0 });
            }

            adapter.ExecuteInsert(m_connection);

            // Sets ModelParentEntityTypeId to the EntityId of the Entity whose EntityGuid equals
            // the property value. The property used is the one whose id is the EntityId of the
            // Entity with EntityGuid 'FolderType'. The scalar subquery must return at most one
            // row, or SQL Server raises an error.
            string sqlUpdParentEntityTypeId = @"update ModelEntityVersion set ModelParentEntityTypeId = c.EntityId from ModelEntityVersion a join ModelEntityProperty b 
on a.ModelId=b.ModelId and a.EntityTypeId=b.EntityTypeId and a.EntityId=b.EntityId
and b.ModelEntityPropertyId =(select EntityId from Entity where EntityGuid='FolderType')
join Entity c on b.ModelEntityPropertyValue = c.EntityGuid";
            adapter.ExcecuteSql(m_connection, sqlUpdParentEntityTypeId);

            // Sets ModelParentEntityId from the value of the property identified by the 'FolderId'
            // entity. The cast to int fails the whole statement if any matched value is not
            // numeric.
            string sqlUpdParentEntityId = @"update ModelEntityVersion set ModelParentEntityId = cast(b.ModelEntityPropertyValue as int) from ModelEntityVersion a join ModelEntityProperty b 
on a.ModelId=b.ModelId and a.EntityTypeId=b.EntityTypeId and a.EntityId=b.EntityId
and b.ModelEntityPropertyId =(select EntityId from Entity where EntityGuid='FolderId')";
            adapter.ExcecuteSql(m_connection, sqlUpdParentEntityId);

            // Copies HistoryUserId from the ModelEntityHistory row with the same model, entity and
            // version. ExportModelEntityHistory has already filled that column from EntityVersion.
            string sqlModelUserId = @"update ModelEntityVersion set ModelUserId=b.HistoryUserId from ModelEntityVersion a join ModelEntityHistory b on a.ModelId=b.ModelId and a.EntityTypeId = b.EntityTypeId and a.EntityId=b.EntityId and a.EntityVersionId=b.HistoryEntityVersionId";
            adapter.ExcecuteSql(m_connection, sqlModelUserId);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Copies each model's id, name, type and parent id from the UDM model provider in the
        /// column order above.
        /// </summary>
        private void ExportUdmModel()
        {
            var adapter = m_adapterFactory.GetAdapter("UdmModel");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("ModelName", typeof(string));
            adapter.AddColumn("ModelType", typeof(Int32));
            adapter.AddColumn("ModelParentId", typeof(Int32));

            foreach (var entityToTable in m_ctProviderFactory.UdmModelProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] { entityToTable.Id, entityToTable.Name, entityToTable.Type, entityToTable.ParentId });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Copies each cross reference with its link details unchanged. The row array order has to
        /// match the nine columns above.
        /// </summary>
        private void ExportModelCrossReference()
        {
            var adapter = m_adapterFactory.GetAdapter("ModelCrossReference");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("ToEntityTypeId", typeof(Int32));
            adapter.AddColumn("ToEntityId", typeof(Int32));
            adapter.AddColumn("FromEntityTypeId", typeof(Int32));
            adapter.AddColumn("FromEntityId", typeof(Int32));
            adapter.AddColumn("LinkType", typeof(Int32));
            adapter.AddColumn("LinkTypeDetailId", typeof(Int32));
            adapter.AddColumn("LinkTypeInfo", typeof(string));
            adapter.AddColumn("ReferenceType", typeof(Int32));

            foreach (var entityToTable in m_ctProviderFactory.ModelCrossReferenceProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] { entityToTable.ModelId, entityToTable.ToEntityTypeId, entityToTable.ToEntityId, entityToTable.FromEntityTypeId, entityToTable.FromEntityId, entityToTable.LinkType, entityToTable.LinkTypeDetailId, entityToTable.LinkTypeInfo, entityToTable.ReferenceType });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Each row pairs a component entity version with the compound entity version that contains
        /// it, copied as the provider returns them.
        /// </summary>
        private void ExportEntityVersionComposition()
        {
            var adapter = m_adapterFactory.GetAdapter("EntityVersionComposition");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ComponentEntityTypeId", typeof(Int32));
            adapter.AddColumn("ComponentEntityId", typeof(Int32));
            adapter.AddColumn("ComponentEntityVersionId", typeof(Int32));
            adapter.AddColumn("CompoundEntityTypeId", typeof(Int32));
            adapter.AddColumn("CompoundEntityId", typeof(Int32));
            adapter.AddColumn("CompoundEntityVersionId", typeof(Int32));

            foreach (var relation in m_ctProviderFactory.EntityVersionCompositionProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] { relation.ComponentEntityTypeId, relation.ComponentEntityId, relation.ComponentEntityVersionId, relation.CompoundEntityTypeId, relation.CompoundEntityId, relation.CompoundEntityVersionId });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// As in ExportEntityVersion, a null Data is written as an empty byte array so OutputData
        /// always receives an array.
        /// </summary>
        private void ExportModelEntityOutput()
        {
            var adapter = m_adapterFactory.GetAdapter("ModelEntityOutput");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("OutputEntityVersionId", typeof(Int32));
            adapter.AddColumn("OutputTypeId", typeof(Int32));
            adapter.AddColumn("OutputTypeVersion", typeof(Int32));
            adapter.AddColumn("OutputTimestamp", typeof(DateTime));
            adapter.AddColumn("OutputData", typeof(byte[]));

            foreach (var entityOuput in m_ctProviderFactory.ModelEntityOutputProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[]{
                    entityOuput.ModelId,
                    entityOuput.EntityTypeId,
                    entityOuput.EntityId,
                    entityOuput.OutputEntityVersionId,
                    entityOuput.OutputTypeId,
                    entityOuput.OutputTypeVersion,
                    entityOuput.OutputTimestamp,
                    entityOuput.Data != null ? entityOuput.Data : new byte[0] });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Maps each model entity to a table id and its TablePK string, copied unchanged from the
        /// provider.
        /// </summary>
        private void ExportModelEntityToTable()
        {
            var adapter = m_adapterFactory.GetAdapter("ModelEntityToTable");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("TableId", typeof(Int32));
            adapter.AddColumn("TablePK", typeof(string));


            foreach (var entityToTable in m_ctProviderFactory.ModelEntityToTableProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] { entityToTable.ModelId, entityToTable.EntityTypeId, entityToTable.EntityId, entityToTable.TableId, entityToTable.TablePK });
            }

            adapter.ExecuteInsert(m_connection);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Writes an empty HistoryOperationSource and a HistoryUserId of 0. The update below then
        /// takes UserId from the EntityVersion row with the same entity type, entity and version
        /// id; entries with no matching version keep 0. ExportEntityVersion has to run before this
        /// method.
        /// </summary>
        private void ExportModelEntityHistory()
        {
            var adapter = m_adapterFactory.GetAdapter("ModelEntityHistory");
            adapter.HasAutoNumberField = false;
            m_output.AddText(string.Format(Messages.CopyingtableFormat, adapter.TableName));
            adapter.AddColumn("ModelId", typeof(Int32));
            adapter.AddColumn("EntityTypeId", typeof(Int32));
            adapter.AddColumn("EntityId", typeof(Int32));
            adapter.AddColumn("HistoryEntryId", typeof(Int32));
            adapter.AddColumn("HistoryOperation", typeof(Int32));
            adapter.AddColumn("HistoryTimestamp", typeof(DateTime));
            adapter.AddColumn("HistoryEntityVersionId", typeof(Int32));
            adapter.AddColumn("HistoryOperationSource", typeof(string));
            adapter.AddColumn("HistoryUserId", typeof(Int32));

            foreach (var entity in m_ctProviderFactory.ModelEntityHistoryProvider.GetByKB(m_udmCtreeLocation))
            {
                adapter.AddRow(new object[] 
                {
                    entity.ModelId, 
                    entity.EntityTypeId, 
                    entity.EntityId, 
                    entity.HistoryEntryId,
                    entity.Operation, 
                    entity.Timestamp, 
                    entity.EntityVersionId, 
                    "",
                    0
                    
                });
            }

            adapter.ExecuteInsert(m_connection);

            string sqlHistoryUserId = @"update ModelEntityHistory set HistoryUserId = b.UserId from ModelEntityHistory a join EntityVersion b on a.EntityTypeId=b.EntityTypeId and a.EntityId = b.EntityId and a.HistoryEntityVersionId = b.EntityVersionId";
            adapter.ExcecuteSql(m_connection, sqlHistoryUserId);
            m_output.AddLine(" " + Messages.Successful);
        }

        /// <summary>
        /// Uses every defined column as the count, so the last column absorbs any extra
        /// comma-separated fields in a line.
        /// </summary>
        private IEnumerable<object[]> GetRows(Data.IGxDataAdapter adap, string fileName)
        {
            return GetRows(adap, fileName, adap.Columns.Count);
        }

        /// <summary>
        /// Lazily yields one row per line of the CSV file in m_oldCtreeLocation. The file opens on
        /// first enumeration and closes when enumeration ends or the enumerator is disposed. Lines
        /// are split on every comma with no quoting, and fields are converted by position to each
        /// column's type; columns from columnCount onward get the converted empty string.
        /// </summary>
        private IEnumerable<object[]> GetRows(Data.IGxDataAdapter adap, string fileName, int columnCount)
        {
            fileName = System.IO.Path.Combine(m_oldCtreeLocation, fileName);
            using (StreamReader sr = File.OpenText(fileName))
            {
                while (!sr.EndOfStream)
                {
                    string[] values = sr.ReadLine().Split(',');
                    object[] row = new object[adap.Columns.Count];
                    int index = 0;
                    foreach (DataColumn column in adap.Columns)
                    {
                        if (index < columnCount)
                        {
                            // A line with fewer fields than columnCount throws
                            // IndexOutOfRangeException here, which stops the whole export.
                            row[index] = GetValue(values[index], column.DataType);
                        }
                        else
                        {
                            // For string columns this is an empty string, and DateTime columns get
                            // DateTime.MinValue from GxDateConverter.
                            row[index] = GetValue(string.Empty, column.DataType);
                        }
                        index++;
                    }
                    // When a line has more fields than columnCount, the fields from columnCount -
                    // 1 to the end are rejoined with commas and replace the last counted column.
                    // For example, with columnCount 4 and fields a,b,c,d,e, the fourth column
                    // becomes "d,e".
                    if (columnCount < values.Length)
                    {
                        string strMyString = string.Empty;
                        for (int i = columnCount - 1; i < values.Length; i++)
                        {
                            if (i > columnCount - 1)
                            {
                                strMyString=strMyString+",";
                            }
                            strMyString = strMyString + values[i];
                        }
                        // The joined text is converted with that column's type, so the last
                        // counted column has to be a string column whenever extra fields can
                        // occur.
                        row[columnCount - 1] = GetValue(strMyString, adap.Columns[columnCount - 1].DataType);
                    }
                    yield return row;
                }
            }
        }

        /// <summary>
        /// Strings pass through unchanged. Other types use a converter cached per type in
        /// m_converters, created through TypeDescriptor on first use, and parse the text with the
        /// invariant culture, so the result does not depend on the machine's culture settings.
        /// </summary>
        private object GetValue(string val, Type type)
        {
            if (type == typeof(string))
                return val;

            TypeConverter conv;
            if (!m_converters.TryGetValue(type, out conv))
            {
                conv = TypeDescriptor.GetConverter(type);
                m_converters[type] = conv;
            }

            return conv.ConvertFromInvariantString(val);
        }

        /// <summary>
        /// Runs all three disconnects in turn. Each one swallows its own exceptions, so a failure
        /// closing one store does not stop the others.
        /// </summary>
        public void Dispose()
        {
            DisconnectOldCTree();
            DisconnectUdmCTree();
            DisconnectSQL();
        }
    }
}
