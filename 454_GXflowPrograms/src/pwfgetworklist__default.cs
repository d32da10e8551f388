/*
 * Builds the SQL Server statements that read one user's work list of workflow items, in two forms:
 * a COUNT(*) of matching entries and a sorted, paged fetch of their columns. getDynamicStatement
 * gets the caller's filter values as a positional array and sends them, by cursor number, to a
 * builder method. That method returns the SQL text and a short array marking which declared
 * parameters the text leaves out. cursorDefinitions declares those parameters once in a shared
 * static array, getCursors wraps that array in cursors, and getResults copies each fetched row
 * into the caller's buffers by column position. The data store name and the table schema prefix
 * come from configuration and are cached in static fields.
 */
using GeneXus.Data.NTier;
using System;
using System.Data.Common;
using System.Text;
using GeneXus.Utils;
using GeneXus.Data.ADO;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	/// <summary>
	/// All state is static, so every instance shares the cursor definitions and the cached
	/// configuration values.
	/// </summary>
	public class pwfgetworklist__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Filled once by cursorDefinitions; entry 0 is the count cursor and entry 1 the paged
		/// fetch, the same numbering that getDynamicStatement and getResults switch on.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Null means the configuration key has not been read yet; after the first read each field
		/// holds the configured value or its fallback, and later reads return it without going back
		/// to configuration.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Falls back to "Default" when the GXflowDataStore key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			 {
				 if (_GXflowDataStore == null) {
					 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						 _GXflowDataStore = "Default";}
				 return _GXflowDataStore;
			 }
		}
		/// <summary>
		/// Falls back to an empty string when the key is absent, which leaves table names
		/// unqualified through GXflowDBSchemaPrefix.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			 {
				 if (_GXflowDBSchema == null) {
					 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						 _GXflowDBSchema = "";}
				 return _GXflowDBSchema;
			 }
		}
		/// <summary>
		/// Reads the key spelled "GXflowDeclareRI" and falls back to an empty string when it is
		/// absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			 {
				 if (_GXFlowDeclareRI == null) {
					 if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						 _GXFlowDeclareRI = "";}
				 return _GXFlowDeclareRI;
			 }
		}
		/// <summary>
		/// Example: schema "wf" makes the tables "wf.[WFWorklist]" and so on, while an empty schema
		/// gives "[WFWorklist]" with no leading dot.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			 {
				 if (GXflowDBSchema != string.Empty)
					 return GXflowDBSchema + ".";
				 else return string.Empty;
			 }
		}
		/// <summary>
		/// The store name comes from configuration, so a deployment can point these queries at
		/// another data store without a code change.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the count statement for cursor 0. Only the user-code condition is always present.
		/// Each other filter is added only when its value is set: a date other than
		/// DateTime.MinValue, a string not blank after trimming trailing spaces, a non-zero number,
		/// or a collection count above zero. Returns a two-element array holding the SQL text at
		/// [0] and the parameter flags at [1].
		/// </summary>
		protected Object[] conditional_P005C2(GeneXus.Application.IGxContext context ,
				string A239WFPrcName ,
				GeneXus.Utils.GxSimpleCollection<string> AV42processDefinitionsNames ,
				string A251WFStsCod ,
				GeneXus.Utils.GxSimpleCollection<string> AV59states ,
				long A242WFInsPrcId ,
				GeneXus.Utils.GxSimpleCollection<long> AV87processInstancesByData ,
				GeneXus.Utils.GxSimpleCollection<long> AV88processInstancesByOrganizationalUnits ,
				DateTime AV21from ,
				DateTime AV67to ,
				string AV69warning ,
				string AV58state ,
				short AV41priority ,
				int AV51role ,
				long AV89processInstanceId ,
				long AV90workitemId ,
				string AV19filter_gxTpr_Processdefinitionname ,
				string AV19filter_gxTpr_Activityname ,
				string AV19filter_gxTpr_Subject ,
				string AV19filter_gxTpr_Query ,
				string AV83deadline ,
				DateTime AV19filter_gxTpr_Deadlinefrom ,
				DateTime AV19filter_gxTpr_Deadlineto ,
				int AV42processDefinitionsNames_Count ,
				int AV19filter_gxTpr_States_Count ,
				int AV19filter_gxTpr_Applicationdata_Count ,
				int AV19filter_gxTpr_Organizationalunits_Count ,
				DateTime A257WFItemInit ,
				string A260WFItemWrn ,
				short A500WFItemPty ,
				int A386WFWrkLstRolCod ,
				long A384WFWrkLstItemId ,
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
			string scmdbuf;
			// One slot per ParDef of cursor P005C2, in the same order (17 slots). A 1 marks a
			// parameter whose placeholder is not in the built SQL. Slot 0, the user code, is never
			// marked because its condition is always added.
			short[] GXv_int1 = new short[17];
			Object[] GXv_Object2 = new Object[2];
			// The inner join keeps only worklist entries that have a matching work item. The task
			// (T3) and process instance (T4) are left joins, so an item without them can still be
			// counted, but any LIKE filter on their NULL columns then excludes it. NOLOCK reads
			// without taking shared locks. Note that T3 and T4 are the other way round in
			// conditional_P005C3.
			scmdbuf = "SELECT COUNT(*) FROM ((("+GXflowDBSchemaPrefix+"[WFWorklist] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFWrkItems] T2 WITH (NOLOCK) ON T2.[WFItemId] = T1.[WFWrkLstItemId]) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFTask] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T2.[WFPrcId] AND T3.[WFTaskCod] = T2.[WFTaskCod]) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFInstPrc] T4 WITH (NOLOCK) ON T4.[WFInsPrcId] = T2.[WFInsPrcId])";
			// The first condition, and the only one that does not depend on a filter value.
			AddWhere(sWhereString, "(T1.[WFWrkLstUsrCod] = @AV79WFUsrCod)");
			// DateTime.MinValue means "no bound", so a bound of exactly MinValue cannot be
			// applied. The start bound is inclusive and the end bound exclusive; for example, from
			// set and to left at MinValue adds only the lower bound and marks slot 2.
			if ( ! (DateTime.MinValue==AV21from) )
			{
				AddWhere(sWhereString, "(T2.[WFItemInit] >= @AV21from)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV67to) )
			{
				AddWhere(sWhereString, "(T2.[WFItemInit] < @AV67to)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// RTrim makes a value of only spaces count as empty, so no condition is added and slot
			// 3 is marked.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69warning)) )
			{
				AddWhere(sWhereString, "(T2.[WFItemWrn] = @AV69warning)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58state)) )
			{
				AddWhere(sWhereString, "(T2.[WFStsCod] = @AV58state)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Zero means "no filter" for priority, role, instance id and work item id, so none of
			// these can select rows whose value is 0.
			if ( ! (0==AV41priority) )
			{
				AddWhere(sWhereString, "(T2.[WFItemPty] = @AV41priority)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (0==AV51role) )
			{
				AddWhere(sWhereString, "(T1.[WFWrkLstRolCod] = @AV51role)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ! (0==AV89processInstanceId) )
			{
				AddWhere(sWhereString, "(T2.[WFInsPrcId] = @AV89processInstanceId)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ! (0==AV90workitemId) )
			{
				AddWhere(sWhereString, "(T1.[WFWrkLstItemId] = @AV90workitemId)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// The emptiness test looks at the filter's text, while the clause binds
			// @lV45processName, which the caller supplies separately in its parameter values.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Processdefinitionname)) )
			{
				AddWhere(sWhereString, "(T4.[WFPrcName] like @lV45processName)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Activityname)) )
			{
				AddWhere(sWhereString, "(T3.[WFTaskName] like @lV64taskName)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Subject)) )
			{
				AddWhere(sWhereString, "(T4.[WFInsPrcSubject] like @lV63subject)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Query)) )
			{
				// One search text is matched against subject, process name and task name. Its
				// placeholder appears three times, so ParDef declares it three times and the else
				// branch marks all three slots, 12 to 14.
				AddWhere(sWhereString, "(T4.[WFInsPrcSubject] like @lV46query or T4.[WFPrcName] like @lV46query or T3.[WFTaskName] like @lV46query)");
			}
			else
			{
				GXv_int1[12] = 1;
				GXv_int1[13] = 1;
				GXv_int1[14] = 1;
			}
			// Only the exact value "Y" adds this condition. It compares against a constant written
			// into the SQL, so it has no parameter and no flag slot; any other value adds nothing.
			if ( StringUtil.StrCmp(AV83deadline, "Y") == 0 )
			{
				AddWhere(sWhereString, "(T2.[WFItemDlnTime] <> convert( DATETIME, '17530101', 112 ))");
			}
			// Both deadline bounds are inclusive, unlike the start-time range above, and they are
			// declared as Date parameters.
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlinefrom) )
			{
				AddWhere(sWhereString, "(T2.[WFItemDlnTime] >= @AV19filter__Deadlinefrom)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlineto) )
			{
				AddWhere(sWhereString, "(T2.[WFItemDlnTime] <= @AV19filter__Deadlineto)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// The IN lists are written into the SQL as literal values by GxDbmsUtils.ValueList for
			// SQL Server, so they need no parameters or flag slots. The test uses the count passed
			// in, not the collection, and a count of 0 adds no condition.
			if ( AV42processDefinitionsNames_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV42processDefinitionsNames, "T4.[WFPrcName] IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_States_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV59states, "T2.[WFStsCod] IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_Applicationdata_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV87processInstancesByData, "T2.[WFInsPrcId] IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_Organizationalunits_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV88processInstancesByOrganizationalUnits, "T2.[WFInsPrcId] IN (", ")") + ")");
			}
			// The count needs no ORDER BY, so the SQL ends with the conditions.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the paged row fetch for cursor 1. It applies the same filters, flags and skip
		/// rules as conditional_P005C2, then adds a sort chosen by AV39order and an OFFSET/FETCH
		/// window. Returns the SQL text and a 20-slot flag array in the same two-element shape.
		/// </summary>
		protected Object[] conditional_P005C3(GeneXus.Application.IGxContext context ,
				string A239WFPrcName ,
				GeneXus.Utils.GxSimpleCollection<string> AV42processDefinitionsNames ,
				string A251WFStsCod ,
				GeneXus.Utils.GxSimpleCollection<string> AV59states ,
				long A242WFInsPrcId ,
				GeneXus.Utils.GxSimpleCollection<long> AV87processInstancesByData ,
				GeneXus.Utils.GxSimpleCollection<long> AV88processInstancesByOrganizationalUnits ,
				DateTime AV21from ,
				DateTime AV67to ,
				string AV69warning ,
				string AV58state ,
				short AV41priority ,
				int AV51role ,
				long AV89processInstanceId ,
				long AV90workitemId ,
				string AV19filter_gxTpr_Processdefinitionname ,
				string AV19filter_gxTpr_Activityname ,
				string AV19filter_gxTpr_Subject ,
				string AV19filter_gxTpr_Query ,
				string AV83deadline ,
				DateTime AV19filter_gxTpr_Deadlinefrom ,
				DateTime AV19filter_gxTpr_Deadlineto ,
				int AV42processDefinitionsNames_Count ,
				int AV19filter_gxTpr_States_Count ,
				int AV19filter_gxTpr_Applicationdata_Count ,
				int AV19filter_gxTpr_Organizationalunits_Count ,
				DateTime A257WFItemInit ,
				string A260WFItemWrn ,
				short A500WFItemPty ,
				int A386WFWrkLstRolCod ,
				long A384WFWrkLstItemId ,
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
			string scmdbuf;
			// The first 17 slots match the count query. Slots 17 to 19 are the paging parameters,
			// which are never marked because the paging clause is always present.
			short[] GXv_int3 = new short[20];
			Object[] GXv_Object4 = new Object[2];
			// The order of this list fixes the column ordinals that getResults reads for cursor 1;
			// adding, removing or moving a column needs the same change there.
			String SELECT = " T2.[WFItemDlnTime], T3.[WFInsPrcSubject], T4.[WFTaskName], T3.[WFPrcName], T1.[WFWrkLstItemId] AS WFWrkLstItemId, T2.[WFInsPrcId], T1.[WFWrkLstRolCod], T2.[WFItemPty], T2.[WFStsCod], T2.[WFItemWrn], T2.[WFItemInit], T1.[WFWrkLstUsrCod], T2.[WFItemUsrCod], T2.[WFPrcId], T3.[WFPrcVerId], T2.[WFTaskCod], T4.[WFTaskAloDlg], T2.[WFItemClb], T2.[WFItemDlgChnIdx], T4.[WFTaskDlgMax], T4.[WFTaskObj], T4.[WFTaskDesNxt], T4.[WFTaskPreApp], T3.[WFInsPrcAdHoc], T4.[WFTaskAdHoc], T4.[WFTaskAHApp], T2.[WFItemRscAsgType], T2.[WFItemReturn], T4.[WFTaskDim], T2.[WFItemMIIndex]";
			// Here T3 is the process instance and T4 is the task, the reverse of the count query,
			// so a condition copied between the two builders must have its aliases swapped.
			String FROM = " FROM ((("+GXflowDBSchemaPrefix+"[WFWorklist] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFWrkItems] T2 WITH (NOLOCK) ON T2.[WFItemId] = T1.[WFWrkLstItemId]) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFInstPrc] T3 WITH (NOLOCK) ON T3.[WFInsPrcId] = T2.[WFInsPrcId]) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFTask] T4 WITH (NOLOCK) ON T4.[WFPrcId] = T2.[WFPrcId] AND T4.[WFTaskCod] = T2.[WFTaskCod])";
			String ORDER = "";
			// Always present, so slot 0 of GXv_int3 is never marked.
			AddWhere(sWhereString, "(T1.[WFWrkLstUsrCod] = @AV79WFUsrCod)");
			if ( ! (DateTime.MinValue==AV21from) )
			{
				AddWhere(sWhereString, "(T2.[WFItemInit] >= @AV21from)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV67to) )
			{
				AddWhere(sWhereString, "(T2.[WFItemInit] < @AV67to)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69warning)) )
			{
				AddWhere(sWhereString, "(T2.[WFItemWrn] = @AV69warning)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58state)) )
			{
				AddWhere(sWhereString, "(T2.[WFStsCod] = @AV58state)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! (0==AV41priority) )
			{
				AddWhere(sWhereString, "(T2.[WFItemPty] = @AV41priority)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! (0==AV51role) )
			{
				AddWhere(sWhereString, "(T1.[WFWrkLstRolCod] = @AV51role)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( ! (0==AV89processInstanceId) )
			{
				AddWhere(sWhereString, "(T2.[WFInsPrcId] = @AV89processInstanceId)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( ! (0==AV90workitemId) )
			{
				AddWhere(sWhereString, "(T1.[WFWrkLstItemId] = @AV90workitemId)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Processdefinitionname)) )
			{
				AddWhere(sWhereString, "(T3.[WFPrcName] like @lV45processName)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Activityname)) )
			{
				AddWhere(sWhereString, "(T4.[WFTaskName] like @lV64taskName)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Subject)) )
			{
				AddWhere(sWhereString, "(T3.[WFInsPrcSubject] like @lV63subject)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			// The same three-placeholder search as in the count query; the else branch marks slots
			// 12 to 14 together.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19filter_gxTpr_Query)) )
			{
				AddWhere(sWhereString, "(T3.[WFInsPrcSubject] like @lV46query or T3.[WFPrcName] like @lV46query or T4.[WFTaskName] like @lV46query)");
			}
			else
			{
				GXv_int3[12] = 1;
				GXv_int3[13] = 1;
				GXv_int3[14] = 1;
			}
			if ( StringUtil.StrCmp(AV83deadline, "Y") == 0 )
			{
				AddWhere(sWhereString, "(T2.[WFItemDlnTime] <> convert( DATETIME, '17530101', 112 ))");
			}
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlinefrom) )
			{
				AddWhere(sWhereString, "(T2.[WFItemDlnTime] >= @AV19filter__Deadlinefrom)");
			}
			else
			{
				GXv_int3[15] = 1;
			}
			if ( ! (DateTime.MinValue==AV19filter_gxTpr_Deadlineto) )
			{
				AddWhere(sWhereString, "(T2.[WFItemDlnTime] <= @AV19filter__Deadlineto)");
			}
			else
			{
				GXv_int3[16] = 1;
			}
			if ( AV42processDefinitionsNames_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV42processDefinitionsNames, "T3.[WFPrcName] IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_States_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV59states, "T2.[WFStsCod] IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_Applicationdata_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV87processInstancesByData, "T2.[WFInsPrcId] IN (", ")") + ")");
			}
			if ( AV19filter_gxTpr_Organizationalunits_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( (IGxDataRecord) new GxSqlServer()).ValueList(AV88processInstancesByOrganizationalUnits, "T2.[WFInsPrcId] IN (", ")") + ")");
			}
			// Each column sorts ascending or descending by suffix. CREATED_* and ID_* both sort by
			// work item id, and an empty value sorts by id descending. For example,
			// "PRIORITY_DESC" gives ORDER BY T2.[WFItemPty] DESC. Every branch produces an ORDER
			// BY, which SQL Server requires before OFFSET/FETCH.
			if ( StringUtil.StrCmp(AV39order, "CREATED_ASC") == 0 || StringUtil.StrCmp(AV39order, "ID_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T1.[WFWrkLstItemId]";
			}
			else if ( StringUtil.StrCmp(AV39order, "CREATED_DESC") == 0 || StringUtil.StrCmp(AV39order, "ID_DESC") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV39order)) )
			{
				ORDER = ORDER + " ORDER BY T1.[WFWrkLstItemId] DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "PRIORITY_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFItemPty]";
			}
			else if ( StringUtil.StrCmp(AV39order, "PRIORITY_DESC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFItemPty] DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "STATE_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFStsCod]";
			}
			else if ( StringUtil.StrCmp(AV39order, "STATE_DESC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFStsCod] DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "WARNING_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFItemWrn]";
			}
			else if ( StringUtil.StrCmp(AV39order, "WARNING_DESC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFItemWrn] DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "SUBJECT_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T3.[WFInsPrcSubject]";
			}
			else if ( StringUtil.StrCmp(AV39order, "SUBJECT_DESC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T3.[WFInsPrcSubject] DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "TASK_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T4.[WFTaskName]";
			}
			else if ( StringUtil.StrCmp(AV39order, "TASK_DESC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T4.[WFTaskName] DESC";
			}
			else if ( StringUtil.StrCmp(AV39order, "DEADLINE_ASC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFItemDlnTime]";
			}
			else if ( StringUtil.StrCmp(AV39order, "DEADLINE_DESC") == 0 )
			{
				ORDER = ORDER + " ORDER BY T2.[WFItemDlnTime] DESC";
			}
			else
			{
				// Any value not matched above sorts by item id and then user code, both ascending.
				ORDER = ORDER + " ORDER BY T1.[WFWrkLstItemId], T1.[WFWrkLstUsrCod]";
			}
			// Skips @GXPagingFrom3 rows and then returns @GXPagingTo3 rows, or 1e9 rows when that
			// value is 0 or less. For example, from 40 and to 20 returns rows 41 to 60 of the
			// sorted result, while to 0 returns all remaining rows. The placeholder @GXPagingTo3
			// appears twice, so ParDef declares it twice.
			scmdbuf = "SELECT " + SELECT + FROM + sWhereString + ORDER + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Turns the caller's positional dynConstraints into the builder's arguments. Each cast
		/// unboxes to an exact type, so a value boxed as the wrong type throws
		/// InvalidCastException. Positions must line up with the argument order.
		/// </summary>
		public override Object [] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					// Reads entries 0 to 38; here the user code is at [38].
					return conditional_P005C2(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[3] , (long)dynConstraints[4] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[5] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (DateTime)dynConstraints[20] , (DateTime)dynConstraints[21] , (int)dynConstraints[22] , (int)dynConstraints[23] , (int)dynConstraints[24] , (int)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (short)dynConstraints[28] , (int)dynConstraints[29] , (long)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (DateTime)dynConstraints[37] , (string)dynConstraints[38] );
					case 1 :
					// Reads entries 0 to 40; here [38] is the sort order and the user code moves
					// to [39], so the two cursors do not share positions past [37].
					return conditional_P005C3(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[3] , (long)dynConstraints[4] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[5] , (GeneXus.Utils.GxSimpleCollection<long>)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (DateTime)dynConstraints[20] , (DateTime)dynConstraints[21] , (int)dynConstraints[22] , (int)dynConstraints[23] , (int)dynConstraints[24] , (int)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (short)dynConstraints[28] , (int)dynConstraints[29] , (long)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (DateTime)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] );
			}
			// Cursor numbers other than 0 and 1 are left to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Cursor i wraps def[i], matching the cursor numbers used in getDynamicStatement and
		/// getResults.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run first so that def is filled before it is indexed.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			// Builds the definitions only on the first call; later calls reuse the static array.
			if ( def == null )
			{
				 // Each ParDef list must follow the slot order of its builder's flag array: 17
				 // entries for P005C2 and 20 for P005C3. Names repeat where a placeholder occurs
				 // more than once in the SQL. The SQL text itself is the string the builders
				 // return through getDynamicStatement.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new CursorDef("P005C2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV79WFUsrCod",GXType.NVarChar ,100,40) ,
					new ParDef("@AV21from",GXType.DateTime ,8,5) ,
					new ParDef("@AV67to",GXType.DateTime ,8,5) ,
					new ParDef("@AV69warning",GXType.NChar ,1,0) ,
					new ParDef("@AV58state",GXType.NChar ,1,0) ,
					new ParDef("@AV41priority",GXType.Int16 ,1,0) ,
					new ParDef("@AV51role",GXType.Int32 ,6,0) ,
					new ParDef("@AV89processInstanceId",GXType.Decimal ,10,0) ,
					new ParDef("@AV90workitemId",GXType.Decimal ,10,0) ,
					new ParDef("@lV45processName",GXType.NVarChar ,254,0) ,
					new ParDef("@lV64taskName",GXType.NVarChar ,254,0) ,
					new ParDef("@lV63subject",GXType.NVarChar ,250,120) ,
					new ParDef("@lV46query",GXType.NChar ,200,0) ,
					new ParDef("@lV46query",GXType.NChar ,200,0) ,
					new ParDef("@lV46query",GXType.NChar ,200,0) ,
					new ParDef("@AV19filter__Deadlinefrom",GXType.Date ,8,0) ,
					new ParDef("@AV19filter__Deadlineto",GXType.Date ,8,0)
					} ,1 ,GxCacheFrequency.OFF ,true ,false )
					,
					new CursorDef("P005C3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV79WFUsrCod",GXType.NVarChar ,100,40) ,
					new ParDef("@AV21from",GXType.DateTime ,8,5) ,
					new ParDef("@AV67to",GXType.DateTime ,8,5) ,
					new ParDef("@AV69warning",GXType.NChar ,1,0) ,
					new ParDef("@AV58state",GXType.NChar ,1,0) ,
					new ParDef("@AV41priority",GXType.Int16 ,1,0) ,
					new ParDef("@AV51role",GXType.Int32 ,6,0) ,
					new ParDef("@AV89processInstanceId",GXType.Decimal ,10,0) ,
					new ParDef("@AV90workitemId",GXType.Decimal ,10,0) ,
					new ParDef("@lV45processName",GXType.NVarChar ,254,0) ,
					new ParDef("@lV64taskName",GXType.NVarChar ,254,0) ,
					new ParDef("@lV63subject",GXType.NVarChar ,250,120) ,
					new ParDef("@lV46query",GXType.NChar ,200,0) ,
					new ParDef("@lV46query",GXType.NChar ,200,0) ,
					new ParDef("@lV46query",GXType.NChar ,200,0) ,
					new ParDef("@AV19filter__Deadlinefrom",GXType.Date ,8,0) ,
					new ParDef("@AV19filter__Deadlineto",GXType.Date ,8,0) ,
					new ParDef("@GXPagingFrom3",GXType.Int32 ,9,0) ,
					new ParDef("@GXPagingTo3",GXType.Int32 ,9,0) ,
					new ParDef("@GXPagingTo3",GXType.Int32 ,9,0)
					} ,100 ,GxCacheFrequency.OFF ,false ,false )
			};
			}
		}

		/// <summary>
		/// Copies the current row into buf, where each slot is a one-element typed array supplied
		/// by the caller. A slot of the wrong array type throws InvalidCastException on the cast.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
									// The count cursor returns one column, COUNT(*), read as a
									// long into buf[0].
									case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
					// Reads the 30 SELECT columns by 1-based ordinal. A nullable column takes two
					// slots, its value and then its wasNull flag, so slots run from buf[0] to
					// buf[50]. For example, column 1, WFItemDlnTime, goes to buf[0] with its null
					// flag in buf[1], and column 5, the item id, goes to buf[6] with no flag.
					case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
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
					((string[]) buf[35])[0] = rslt.getString(23, 100);
					((bool[]) buf[36])[0] = rslt.wasNull(23);
					((string[]) buf[37])[0] = rslt.getString(24, 1);
					((bool[]) buf[38])[0] = rslt.wasNull(24);
					((string[]) buf[39])[0] = rslt.getString(25, 1);
					((bool[]) buf[40])[0] = rslt.wasNull(25);
					((string[]) buf[41])[0] = rslt.getString(26, 100);
					((bool[]) buf[42])[0] = rslt.wasNull(26);
					((string[]) buf[43])[0] = rslt.getString(27, 1);
					((bool[]) buf[44])[0] = rslt.wasNull(27);
					((short[]) buf[45])[0] = rslt.getShort(28);
					((bool[]) buf[46])[0] = rslt.wasNull(28);
					((short[]) buf[47])[0] = rslt.getShort(29);
					((bool[]) buf[48])[0] = rslt.wasNull(29);
					((short[]) buf[49])[0] = rslt.getShort(30);
					((bool[]) buf[50])[0] = rslt.wasNull(30);
					// An unknown cursor number falls out of the switch and leaves the buffers
					// untouched.
					return;
			}
		}

	}

}
