/*
 * Builds the SQL for a per-user worklist query and reads back the results, acting as a data store
 * helper with three cursors. Cursor 0 counts the matching worklist entries. Cursor 1 returns one
 * page of them with work item, process instance and task columns. Cursor 2 reads the collaboration
 * rows for a single item id. For the first two cursors, getDynamicStatement passes the caller's
 * constraint array to a builder that adds a predicate only for filters that carry a value; the
 * builder returns the statement text together with a flag array that marks which declared
 * parameters to skip. cursorDefinitions fills the shared definitions before cursors are created,
 * and getResults copies each fetched row into the caller's buffers in a fixed order per cursor.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// Keeps no per-instance data: the cursor definitions and the configuration values live in
	/// static fields shared by every instance.
	/// </summary>
	public class pwfgetworklist__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and then reused. The third definition has the schema
		/// prefix baked into its fixed text, so it keeps whatever prefix was in force when the
		/// array was first built.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Reads the "GXflowDataStore" setting on first use and stores "Default" when the key is
		/// absent. Once the static cache holds a non-null value, it is returned without consulting
		/// configuration again.
		/// </summary>
		private string GXflowDataStore
                        {
                                get {
                                        if (GXflowDataStore_ == null) {
                                                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_)) GXflowDataStore_ = "Default";
                                        }
                                        return GXflowDataStore_;
                                     }
                        }
        /// <summary>
        /// Uses the same lazy pattern for "GXflowDBSchema" and defaults to an empty string, which
        /// GXflowDBSchemaPrefix treats as "no schema".
        /// </summary>
        private string GXflowDBSchema
                        {
                                get {
                                        if (GXflowDBSchema_ == null) {
                                                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_)) GXflowDBSchema_ = "";
                                        }
                                        return GXflowDBSchema_;
                                     }
                        }

        /// <summary>
        /// Uses the same lazy pattern for the "GXflowDeclareRI" setting and defaults to an empty
        /// string.
        /// </summary>
        private string GXFlowDeclareRI
                        {
                                get {
                                        if (GXFlowDeclareRI_ == null) {
                                                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_)) GXFlowDeclareRI_ = "";
                                        }
                                        return GXFlowDeclareRI_;
                                     }
                        }

		/// <summary>
		/// Turns the schema name into a table-name prefix. A schema "WF" yields "WF.", so a table
		/// becomes "WF.WFWorklist"; an empty schema yields no prefix and unqualified table names.
		/// </summary>
		private string GXflowDBSchemaPrefix
                        {
                                get {
                                        if (!((GXflowDBSchema == string.Empty)))
					{
						return GXflowDBSchema+".";
					}
					else
					{
					        return string.Empty;
					}
                                }
                        }
		/// <summary>
		/// The three static caches start as null, which the properties above read as "not loaded
		/// yet".
		/// </summary>
		static string GXflowDataStore_ = null; 
		static string GXflowDBSchema_ = null; 
		static string GXFlowDeclareRI_ = null; 
		/// <summary>
		/// Every cursor in this helper runs against the data store named by configuration, or
		/// "Default".
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the COUNT(*) statement for cursor 0. Each optional filter either adds a predicate
		/// or sets its slot in the flag array to 1. Slot numbers follow the order of the P005C2
		/// parameter declarations, so slot 0 (the user code) is never flagged and is always bound.
		/// Returns an array holding the statement text and the flags.
		/// </summary>
		protected Object[] conditional_P005C2( IGxContext context ,
											   long A242WFInsPrcId ,
											   GxSimpleCollection<long> AV43processInstancesData ,
											   GxSimpleCollection<long> AV44processInstancesRst ,
											   string A239WFPrcName ,
											   GxSimpleCollection<string> AV42processDefinitionsNames ,
											   string A251WFStsCod ,
											   GxSimpleCollection<string> AV59states ,
											   DateTime AV21from ,
											   DateTime AV67to ,
											   string AV69warning ,
											   string AV58state ,
											   short AV41priority ,
											   int AV51role ,
											   long AV84processInstance ,
											   string AV19filter_gxTpr_Processdefinitionname ,
											   string AV19filter_gxTpr_Activityname ,
											   string AV19filter_gxTpr_Subject ,
											   string AV19filter_gxTpr_Query ,
											   int AV19filter_gxTpr_Applicationdata_Count ,
											   int AV19filter_gxTpr_Restrictions_Count ,
											   int AV42processDefinitionsNames_Count ,
											   int AV19filter_gxTpr_States_Count ,
											   string AV83deadline ,
											   DateTime AV19filter_gxTpr_Deadlinefrom ,
											   DateTime AV19filter_gxTpr_Deadlineto ,
											   DateTime A257WFItemInit ,
											   string A260WFItemWrn ,
											   short A500WFItemPty ,
											   int A386WFWrkLstRolCod ,
											   string AV45processName ,
											   string A271WFTaskName ,
											   string AV64taskName ,
											   string A278WFInsPrcSubject ,
											   string AV63subject ,
											   string AV46query ,
											   DateTime A460WFItemDlnTime ,
											   string AV79WFUsrCod )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Sixteen slots, one per declared P005C2 parameter; a slot left at 0 means that
			// parameter is bound.
			short[] GXv_int3 = new short [16];
			Object[] GXv_Object4 = new Object[2] ;
			// In this statement T3 is WFTask and T4 is WFInstPrc, the reverse of the aliases in
			// conditional_P005C3, so any predicate copied between the two builders needs its T3/T4
			// swapped. The LEFT JOINs keep work items that lack a task or process instance row;
			// such items drop out only when a filter on those columns is active.
			scmdbuf = "SELECT COUNT(*) FROM (((" + GXflowDBSchemaPrefix +"WFWorklist T1 INNER JOIN " + GXflowDBSchemaPrefix +"WFWrkItems T2 ON T2.WFItemId = T1.WFWrkLstItemId) LEFT JOIN " + GXflowDBSchemaPrefix +"WFTask T3 ON T3.WFPrcId = T2.WFPrcId AND T3.WFTaskCod = T2.WFTaskCod) LEFT JOIN " + GXflowDBSchemaPrefix +"WFInstPrc T4 ON T4.WFInsPrcId = T2.WFInsPrcId)";
			sWhereString = new StringBuilder("");
			// The user predicate is added unconditionally, so the count is always limited to one
			// user's worklist entries and the WHERE clause is never empty.
			AddWhere(sWhereString, "(T1.WFWrkLstUsrCod = :AV79WFUsrCod)");
			// DateTime.MinValue means "no date given". Any other value adds an inclusive lower
			// bound on the item start time, while the upper bound below is exclusive, so adjacent
			// ranges [a, b) and [b, c) never count the same item twice.
			if ( ! (DateTime.MinValue==AV21from) )
			{
				AddWhere(sWhereString, "(T2.WFItemInit >= :AV21from)");
			}
			else
			{
				// Flagging slot 1 makes the runtime skip AV21from, so the remaining bound values
				// stay aligned with the placeholders actually present in the text.
				GXv_int3[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV67to) )
			{
				AddWhere(sWhereString, "(T2.WFItemInit < :AV67to)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// The value is right-trimmed before the test, so a string of blanks counts as empty
			// and adds no predicate.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69warning)) )
			{
				AddWhere(sWhereString, "(T2.WFItemWrn = :AV69warning)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58state)) )
			{
				AddWhere(sWhereString, "(T2.WFStsCod = :AV58state)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// Zero means "no priority filter". Role and process instance below work the same way,
			// so none of these three filters can select the value 0 itself.
			if ( ! (0==AV41priority) )
			{
				AddWhere(sWhereString, "(T2.WFItemPty = :AV41priority)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! (0==AV51role) )
			{
				AddWhere(sWhereString, "(T1.WFWrkLstRolCod = :AV51role)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( ! (0==AV84processInstance) )
			{
				AddWhere(sWhereString, "(T2.WFInsPrcId = :AV84processInstance)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			// Whether this LIKE predicate appears depends on the filter's process definition name,
			// but the value bound to it is lV45processName, which the caller supplies separately.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Processdefinitionname)) )
			{
				AddWhere(sWhereString, "(T4.WFPrcName like :lV45processName)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			// As above, the activity name in the filter decides whether the predicate is added,
			// and lV64taskName provides the bound value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Activityname)) )
			{
				AddWhere(sWhereString, "(T3.WFTaskName like :lV64taskName)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			// The subject filter field decides whether the predicate is added, and lV63subject is
			// the value bound to it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Subject)) )
			{
				AddWhere(sWhereString, "(T4.WFInsPrcSubject like :lV63subject)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// The free-text query is matched with OR against the subject, the process name and the
			// task name. It has three placeholders, which is why lV46query is declared three times
			// and why slots 11, 12 and 13 are flagged together.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Query)) )
			{
				AddWhere(sWhereString, "(T4.WFInsPrcSubject like :lV46query or T4.WFPrcName like :lV46query or T3.WFTaskName like :lV46query)");
			}
			else
			{
				GXv_int3[11] = 1;
				GXv_int3[12] = 1;
				GXv_int3[13] = 1;
			}
			// The Oracle dialect helper writes these IN lists into the text as literals instead of
			// binding them, so they take no flag slot. Whether each list is added depends on the
			// count argument passed in, not on the collection itself. The application-data and
			// restriction lists both constrain WFInsPrcId and are combined with AND, so an
			// instance must appear in both.
			if ( AV19filter_gxTpr_Applicationdata_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV43processInstancesData, "T2.WFInsPrcId IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_Restrictions_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV44processInstancesRst, "T2.WFInsPrcId IN (", ")") + ")");
			}
			if ( AV42processDefinitionsNames_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV42processDefinitionsNames, "T4.WFPrcName IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_States_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV59states, "T2.WFStsCod IN (", ")") + ")");
			}
			// Only the exact value "Y" adds this predicate, which keeps items whose deadline
			// differs from the 0001-01-01 date. It uses a literal and needs no parameter slot.
			if ( StringUtil.StrCmp(AV83deadline, "Y") == 0 )
			{
				AddWhere(sWhereString, "(T2.WFItemDlnTime <> TO_DATE('0001-01-01', 'YYYY-MM-DD'))");
			}
			// Both deadline bounds are inclusive, unlike the start-time range above.
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlinefrom) )
			{
				AddWhere(sWhereString, "(T2.WFItemDlnTime >= :AV19filter__Deadlinefrom)");
			}
			else
			{
				GXv_int3[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlineto) )
			{
				AddWhere(sWhereString, "(T2.WFItemDlnTime <= :AV19filter__Deadlineto)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			scmdbuf += sWhereString;
			// Element 0 holds the SQL text and element 1 holds the skip flags, indexed like the
			// ParDef list of P005C2.
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Builds the paged SELECT for cursor 1, with the same filters as conditional_P005C2 plus a
		/// sort order and a ROWNUM window. Flag slots 0–15 mean the same as in the count. Slots
		/// 16–20 cover the five paging placeholders; they are never set, so those values are always
		/// bound.
		/// </summary>
		protected Object[] conditional_P005C3( IGxContext context ,
											   long A242WFInsPrcId ,
											   GxSimpleCollection<long> AV43processInstancesData ,
											   GxSimpleCollection<long> AV44processInstancesRst ,
											   string A239WFPrcName ,
											   GxSimpleCollection<string> AV42processDefinitionsNames ,
											   string A251WFStsCod ,
											   GxSimpleCollection<string> AV59states ,
											   DateTime AV21from ,
											   DateTime AV67to ,
											   string AV69warning ,
											   string AV58state ,
											   short AV41priority ,
											   int AV51role ,
											   long AV84processInstance ,
											   string AV19filter_gxTpr_Processdefinitionname ,
											   string AV19filter_gxTpr_Activityname ,
											   string AV19filter_gxTpr_Subject ,
											   string AV19filter_gxTpr_Query ,
											   int AV19filter_gxTpr_Applicationdata_Count ,
											   int AV19filter_gxTpr_Restrictions_Count ,
											   int AV42processDefinitionsNames_Count ,
											   int AV19filter_gxTpr_States_Count ,
											   string AV83deadline ,
											   DateTime AV19filter_gxTpr_Deadlinefrom ,
											   DateTime AV19filter_gxTpr_Deadlineto ,
											   DateTime A257WFItemInit ,
											   string A260WFItemWrn ,
											   short A500WFItemPty ,
											   int A386WFWrkLstRolCod ,
											   string AV45processName ,
											   string A271WFTaskName ,
											   string AV64taskName ,
											   string A278WFInsPrcSubject ,
											   string AV63subject ,
											   string AV46query ,
											   DateTime A460WFItemDlnTime ,
											   string AV39order ,
											   string AV79WFUsrCod ,
											   string A385WFWrkLstUsrCod )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			String sFromString;
			String sOrderString;
			// Twenty-one slots: the sixteen filter parameters followed by the five paging
			// occurrences.
			short[] GXv_int5 = new short [21];
			Object[] GXv_Object6 = new Object[2] ;
			// Column order is the contract with case 1 of getResults. Column 1 is the worklist
			// item id, column 2 the deadline, and so on through column 31, so adding or moving a
			// column means updating the buffer copies there. In this statement T3 is WFInstPrc and
			// T4 is WFTask.
			scmdbuf = " T1.WFWrkLstItemId AS WFWrkLstItemId, T2.WFItemDlnTime, T3.WFInsPrcSubject, T4.WFTaskName, T3.WFPrcName, T2.WFInsPrcId, T1.WFWrkLstRolCod, T2.WFItemPty, T2.WFStsCod, T2.WFItemWrn, T2.WFItemInit, T1.WFWrkLstUsrCod, T2.WFItemUsrCod, T2.WFPrcId, T3.WFPrcVerId, T2.WFTaskCod, T4.WFTaskAloDlg, T2.WFItemClb, T2.WFItemDlgChnIdx, T4.WFTaskDlgMax, T4.WFTaskAloClb, T4.WFTaskObj, T4.WFTaskDesNxt, T4.WFTaskPreApp, T3.WFInsPrcAdHoc, T4.WFTaskAdHoc, T4.WFTaskAHApp, T2.WFItemRscAsgType, T2.WFItemReturn, T4.WFTaskDim, T2.WFItemMIIndex";
			// The select list above has no SELECT keyword, and the FROM clause is kept separate so
			// the paging wrapper at the end can assemble them inside its subquery.
			sFromString = " FROM (((" + GXflowDBSchemaPrefix +"WFWorklist T1 INNER JOIN " + GXflowDBSchemaPrefix +"WFWrkItems T2 ON T2.WFItemId = T1.WFWrkLstItemId) LEFT JOIN " + GXflowDBSchemaPrefix +"WFInstPrc T3 ON T3.WFInsPrcId = T2.WFInsPrcId) LEFT JOIN " + GXflowDBSchemaPrefix +"WFTask T4 ON T4.WFPrcId = T2.WFPrcId AND T4.WFTaskCod = T2.WFTaskCod)";
			sOrderString = "";
			sWhereString = new StringBuilder("");
			AddWhere(sWhereString, "(T1.WFWrkLstUsrCod = :AV79WFUsrCod)");
			if ( ! (DateTime.MinValue==AV21from) )
			{
				AddWhere(sWhereString, "(T2.WFItemInit >= :AV21from)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV67to) )
			{
				AddWhere(sWhereString, "(T2.WFItemInit < :AV67to)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69warning)) )
			{
				AddWhere(sWhereString, "(T2.WFItemWrn = :AV69warning)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58state)) )
			{
				AddWhere(sWhereString, "(T2.WFStsCod = :AV58state)");
			}
			else
			{
				GXv_int5[4] = 1;
			}
			if ( ! (0==AV41priority) )
			{
				AddWhere(sWhereString, "(T2.WFItemPty = :AV41priority)");
			}
			else
			{
				GXv_int5[5] = 1;
			}
			if ( ! (0==AV51role) )
			{
				AddWhere(sWhereString, "(T1.WFWrkLstRolCod = :AV51role)");
			}
			else
			{
				GXv_int5[6] = 1;
			}
			if ( ! (0==AV84processInstance) )
			{
				AddWhere(sWhereString, "(T2.WFInsPrcId = :AV84processInstance)");
			}
			else
			{
				GXv_int5[7] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Processdefinitionname)) )
			{
				AddWhere(sWhereString, "(T3.WFPrcName like :lV45processName)");
			}
			else
			{
				GXv_int5[8] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Activityname)) )
			{
				AddWhere(sWhereString, "(T4.WFTaskName like :lV64taskName)");
			}
			else
			{
				GXv_int5[9] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Subject)) )
			{
				AddWhere(sWhereString, "(T3.WFInsPrcSubject like :lV63subject)");
			}
			else
			{
				GXv_int5[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Query)) )
			{
				AddWhere(sWhereString, "(T3.WFInsPrcSubject like :lV46query or T3.WFPrcName like :lV46query or T4.WFTaskName like :lV46query)");
			}
			else
			{
				GXv_int5[11] = 1;
				GXv_int5[12] = 1;
				GXv_int5[13] = 1;
			}
			// The IN lists are handled as in the count; here the process name list refers to T3,
			// the process instance alias in this statement.
			if ( AV19filter_gxTpr_Applicationdata_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV43processInstancesData, "T2.WFInsPrcId IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_Restrictions_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV44processInstancesRst, "T2.WFInsPrcId IN (", ")") + ")");
			}
			if ( AV42processDefinitionsNames_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV42processDefinitionsNames, "T3.WFPrcName IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_States_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxOracle()).ValueList(AV59states, "T2.WFStsCod IN (", ")") + ")");
			}
			// The deadline predicates below match those of the count statement, so the page and
			// the total are filtered the same way.
			if ( StringUtil.StrCmp(AV83deadline, "Y") == 0 )
			{
				AddWhere(sWhereString, "(T2.WFItemDlnTime <> TO_DATE('0001-01-01', 'YYYY-MM-DD'))");
			}
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlinefrom) )
			{
				AddWhere(sWhereString, "(T2.WFItemDlnTime >= :AV19filter__Deadlinefrom)");
			}
			else
			{
				GXv_int5[14] = 1;
			}
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlineto) )
			{
				AddWhere(sWhereString, "(T2.WFItemDlnTime <= :AV19filter__Deadlineto)");
			}
			else
			{
				GXv_int5[15] = 1;
			}
			// Chooses the sort order. An empty order or "CREATED_DESC" puts the highest item id
			// first. "CREATED_ASC" and "ID_ASC" produce the same ascending item id order.
			if ( StringUtil.StrCmp(AV39order, "CREATED_ASC") == 0 )
			{
				sOrderString += " ORDER BY T1.WFWrkLstItemId";
			}
			else if ( ( StringUtil.StrCmp(AV39order, "CREATED_DESC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV39order)) )
			{
				sOrderString += " ORDER BY T1.WFWrkLstItemId DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "ID_ASC") == 0 )
			{
				sOrderString += " ORDER BY T1.WFWrkLstItemId";
			}
			else if ( StringUtil.StrCmp(AV39order, "ID_DESC") == 0 )
			{
				sOrderString += " ORDER BY T1.WFWrkLstItemId DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "PRIORITY_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFItemPty";
			}
			else if ( StringUtil.StrCmp(AV39order, "PRIORITY_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFItemPty DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "STATE_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFStsCod";
			}
			else if ( StringUtil.StrCmp(AV39order, "STATE_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFStsCod DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "WARNING_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFItemWrn";
			}
			else if ( StringUtil.StrCmp(AV39order, "WARNING_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFItemWrn DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "SUBJECT_ASC") == 0 )
			{
				sOrderString += " ORDER BY T3.WFInsPrcSubject";
			}
			else if ( StringUtil.StrCmp(AV39order, "SUBJECT_DESC") == 0 )
			{
				sOrderString += " ORDER BY T3.WFInsPrcSubject DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "TASK_ASC") == 0 )
			{
				sOrderString += " ORDER BY T4.WFTaskName";
			}
			else if ( StringUtil.StrCmp(AV39order, "TASK_DESC") == 0 )
			{
				sOrderString += " ORDER BY T4.WFTaskName DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "DEADLINE_ASC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFItemDlnTime";
			}
			else if ( StringUtil.StrCmp(AV39order, "DEADLINE_DESC") == 0 )
			{
				sOrderString += " ORDER BY T2.WFItemDlnTime DESC";
			}
			else if ( true )
			{
				// Catch-all branch: any value not listed above, such as "NAME_ASC", sorts by item
				// id and then by worklist user code.
				sOrderString += " ORDER BY T1.WFWrkLstItemId, T1.WFWrkLstUsrCod";
			}
			// Paging wrapper: ROWNUM numbers the rows of the already sorted inner query, and a row
			// is kept when GX_ROW_NUMBER lies between GXPagingFrom3 and GXPagingTo3. Because AND
			// binds tighter than OR, a To below From makes the window open-ended: From=11 with
			// To=20 returns rows 11–20, while From=11 with To=0 returns row 11 onward. The
			// placeholders appear in the order From, To, To, From, From, matching the declared
			// paging parameters.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT "+scmdbuf+sFromString+sWhereString+sOrderString+") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom3 AND :GXPagingTo3 OR :GXPagingTo3 < :GXPagingFrom3 AND GX_ROW_NUMBER >= :GXPagingFrom3";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Dispatches the dynamic cursors by index. dynConstraints must hold the values in exactly
		/// the builder's parameter order: 37 values for cursor 0 and 39 for cursor 1, which inserts
		/// the sort order before the user code and appends A385WFWrkLstUsrCod. A value of the wrong
		/// boxed type makes its cast throw.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P005C2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (GxSimpleCollection<long>)dynConstraints[2] , (string)dynConstraints[3] , (GxSimpleCollection<string>)dynConstraints[4] , (string)dynConstraints[5] , (GxSimpleCollection<string>)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (int)dynConstraints[18] , (int)dynConstraints[19] , (int)dynConstraints[20] , (int)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (DateTime)dynConstraints[25] , (string)dynConstraints[26] , (short)dynConstraints[27] , (int)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (string)dynConstraints[34] , (DateTime)dynConstraints[35] , (string)dynConstraints[36] );
				case 1 :
					return conditional_P005C3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (GxSimpleCollection<long>)dynConstraints[2] , (string)dynConstraints[3] , (GxSimpleCollection<string>)dynConstraints[4] , (string)dynConstraints[5] , (GxSimpleCollection<string>)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (int)dynConstraints[18] , (int)dynConstraints[19] , (int)dynConstraints[20] , (int)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (DateTime)dynConstraints[25] , (string)dynConstraints[26] , (short)dynConstraints[27] , (int)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (string)dynConstraints[34] , (DateTime)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] );
			}
			// Any other cursor, including cursor 2 with its fixed text, is handled by the base
			// helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Three cursors, in the same order as def and as the case numbers in getDynamicStatement
		/// and getResults.
		/// </summary>
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run first so that def is populated before it is indexed.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					 new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
					 };
		}

		/// <summary>
		/// Declares the three statements and their parameters. For P005C2 and P005C3 the text is
		/// the literal "scmdbuf", and the SQL is produced by the conditional builders. In each
		/// ParDef list, the order must match the order in which placeholders occur in the text and
		/// the builders' flag slots, which is why repeated placeholders are declared once per
		/// occurrence.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Only the first call builds the array; every later call reuses it.
			if ( def == null )
			   def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P005C2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
					 new ParDef("AV79WFUsrCod",GXType.NVarChar,100,40){ChkEmpty=true} ,
					 new ParDef("AV21from",GXType.DateTime,8,5) ,
					 new ParDef("AV67to",GXType.DateTime,8,5) ,
					 new ParDef("AV69warning",GXType.NChar,1,0){ChkEmpty=true} ,
					 new ParDef("AV58state",GXType.NChar,1,0){ChkEmpty=true} ,
					 new ParDef("AV41priority",GXType.Int16,1,0) ,
					 new ParDef("AV51role",GXType.Int32,6,0) ,
					 new ParDef("AV84processInstance",GXType.Number,10,0) ,
					 new ParDef("lV45processName",GXType.NVarChar,100,0){ChkEmpty=true} ,
					 new ParDef("lV64taskName",GXType.NVarChar,100,0){ChkEmpty=true} ,
					 new ParDef("lV63subject",GXType.NVarChar,250,120){ChkEmpty=true} ,
					 new ParDef("lV46query",GXType.NChar,200,0){ChkEmpty=true} ,
					 new ParDef("lV46query",GXType.NChar,200,0){ChkEmpty=true} ,
					 new ParDef("lV46query",GXType.NChar,200,0){ChkEmpty=true} ,
					 new ParDef("AV19filter__Deadlinefrom",GXType.Date,8,0) ,
					 new ParDef("AV19filter__Deadlineto",GXType.Date,8,0)
					}
					, 1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P005C3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this, new Object[] {
					 new ParDef("AV79WFUsrCod",GXType.NVarChar,100,40){ChkEmpty=true} ,
					 new ParDef("AV21from",GXType.DateTime,8,5) ,
					 new ParDef("AV67to",GXType.DateTime,8,5) ,
					 new ParDef("AV69warning",GXType.NChar,1,0){ChkEmpty=true} ,
					 new ParDef("AV58state",GXType.NChar,1,0){ChkEmpty=true} ,
					 new ParDef("AV41priority",GXType.Int16,1,0) ,
					 new ParDef("AV51role",GXType.Int32,6,0) ,
					 new ParDef("AV84processInstance",GXType.Number,10,0) ,
					 new ParDef("lV45processName",GXType.NVarChar,100,0){ChkEmpty=true} ,
					 new ParDef("lV64taskName",GXType.NVarChar,100,0){ChkEmpty=true} ,
					 new ParDef("lV63subject",GXType.NVarChar,250,120){ChkEmpty=true} ,
					 new ParDef("lV46query",GXType.NChar,200,0){ChkEmpty=true} ,
					 new ParDef("lV46query",GXType.NChar,200,0){ChkEmpty=true} ,
					 new ParDef("lV46query",GXType.NChar,200,0){ChkEmpty=true} ,
					 new ParDef("AV19filter__Deadlinefrom",GXType.Date,8,0) ,
					 new ParDef("AV19filter__Deadlineto",GXType.Date,8,0) ,
					 new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
					 new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
					 new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
					 new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
					 new ParDef("GXPagingFrom3",GXType.Int32,9,0)
					}
					, 100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P005C4", "SELECT WFWrkClbItemId, WFWrkClbPItemid FROM " + GXflowDBSchemaPrefix +"WFWrkClb WHERE WFWrkClbItemId = :WFWrkLstItemId ORDER BY WFWrkClbItemId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
					 new ParDef("WFWrkLstItemId" ,GXType.Number ,10 ,0)
					}
					, 100, GxCacheFrequency.OFF ,false,false )
			};
		}

		/// <summary>
		/// Copies the current row into caller-owned one-element arrays. Buffer indices run ahead of
		/// column numbers because a wasNull flag follows each nullable column. For example, column
		/// 2 (the deadline) goes to buf[1] with its null flag in buf[2], so column 3 lands in
		/// buf[3].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 returns the single COUNT(*) value.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Cursor 1 reads the 31 select-list columns in order. Most code columns are read
				// with getString(n, 1), while columns 24 and 27 are read with length 100.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((int[]) buf[9])[0] = rslt.getInt(7);
					((short[]) buf[10])[0] = rslt.getShort(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getString(9, 1);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getString(10, 1);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((string[]) buf[18])[0] = rslt.getVarchar(12);
					((string[]) buf[19])[0] = rslt.getVarchar(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					((int[]) buf[21])[0] = rslt.getInt(14);
					((bool[]) buf[22])[0] = rslt.wasNull(14);
					((int[]) buf[23])[0] = rslt.getInt(15);
					((short[]) buf[24])[0] = rslt.getShort(16);
					((bool[]) buf[25])[0] = rslt.wasNull(16);
					((string[]) buf[26])[0] = rslt.getString(17, 1);
					((short[]) buf[27])[0] = rslt.getShort(18);
					((bool[]) buf[28])[0] = rslt.wasNull(18);
					((short[]) buf[29])[0] = rslt.getShort(19);
					((bool[]) buf[30])[0] = rslt.wasNull(19);
					((short[]) buf[31])[0] = rslt.getShort(20);
					((bool[]) buf[32])[0] = rslt.wasNull(20);
					((string[]) buf[33])[0] = rslt.getString(21, 1);
					((string[]) buf[34])[0] = rslt.getString(22, 1);
					((string[]) buf[35])[0] = rslt.getString(23, 1);
					((string[]) buf[36])[0] = rslt.getString(24, 100);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((string[]) buf[38])[0] = rslt.getString(25, 1);
					((bool[]) buf[39])[0] = rslt.wasNull(25);
					((string[]) buf[40])[0] = rslt.getString(26, 1);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((string[]) buf[42])[0] = rslt.getString(27, 100);
					((bool[]) buf[43])[0] = rslt.wasNull(27);
					((string[]) buf[44])[0] = rslt.getString(28, 1);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((short[]) buf[46])[0] = rslt.getShort(29);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((short[]) buf[48])[0] = rslt.getShort(30);
					((bool[]) buf[49])[0] = rslt.wasNull(30);
					((short[]) buf[50])[0] = rslt.getShort(31);
					((bool[]) buf[51])[0] = rslt.wasNull(31);
					return;
				// Cursor 2 reads the WFWrkClbItemId and WFWrkClbPItemid values of each WFWrkClb
				// row for the requested item, both as longs.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
