/*
 * Builds the SQL Server statements for listing workflow work items. One is a COUNT(*) query and
 * the other is a paged, ordered select, and both use the same four-table join and filter on
 * whichever criteria the caller supplied. getDynamicStatement sends cursor 0 to the count builder
 * and cursor 1 to the page builder. Each builder returns the SQL text plus a flag array that marks
 * which parameters declared in cursorDefinitions the text leaves out. getCursors must run first so
 * the shared static cursor definitions exist, and getResults then copies each fetched row into the
 * caller's buffers by column position.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
   /// <summary>
   /// Data-store helper for the work-item listing. Instances hold no state of their own: the cursor
   /// definitions and the configuration values live in static fields shared by every instance.
   /// </summary>
   public class pwflistworkitems__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily by cursorDefinitions. Slot 0 is the count cursor and slot 1 the page cursor,
      /// matching the cursor numbers used in getDynamicStatement and getResults.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Reads the data store name from the "GXflowDataStore" configuration key on first access and
      /// keeps it in a static field, so later calls skip the lookup.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // When the key is missing, the fallback replaces whatever the out argument
               // received, so a non-null value is cached and the lookup is not repeated.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Reads the schema name from "GXflowDBSchema" once and caches it. The empty fallback makes
      /// GXflowDBSchemaPrefix produce no prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Reads the value of the "GXflowDeclareRI" key and caches it in the same lazy way as the
      /// other settings. It is empty when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// This prefix goes in front of every bracketed table name in both statements. With schema
      /// "wf" the count query reads wf.[WFWrkItems]; with no schema it reads plain [WFWrkItems],
      /// which SQL Server resolves against the connection's default schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Overrides the base so that both cursors use the data store named in configuration,
      /// "Default" when the key is not set.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the count statement. Each optional criterion either appends a condition through
      /// AddWhere or, when the criterion is absent, sets its slot in GXv_int1 to 1. Slot i lines up
      /// with the i-th ParDef in prmP004G2, so a 1 means that parameter does not appear in the
      /// text. Returns a two-element array: [0] is the SQL and [1] is the flag array.
      /// </summary>
      protected Object[] conditional_P004G2( IGxContext context ,
                                             long A242WFInsPrcId ,
                                             GxSimpleCollection<long> AV64processInstancesByData ,
                                             GxSimpleCollection<long> AV65processInstancesByOrganizationalUnits ,
                                             DateTime AV19from ,
                                             DateTime AV43to ,
                                             DateTime AV16endedFrom ,
                                             DateTime AV17endedTo ,
                                             string AV44userCode ,
                                             string AV46warning ,
                                             string AV38state ,
                                             string AV8active ,
                                             int AV50WFPrcId ,
                                             int AV51WFPrcVerId ,
                                             short AV53WFTaskCod ,
                                             short AV29priority ,
                                             long AV48WFInsPrcId ,
                                             long AV66workitemId ,
                                             string AV39strState ,
                                             string AV18filter_gxTpr_Processdefinitionname ,
                                             string AV18filter_gxTpr_Activityname ,
                                             string AV18filter_gxTpr_Subject ,
                                             string AV18filter_gxTpr_Username ,
                                             string AV18filter_gxTpr_Query ,
                                             string AV52WFTaskCls ,
                                             string AV58deadline ,
                                             DateTime AV18filter_gxTpr_Deadlinefrom ,
                                             DateTime AV18filter_gxTpr_Deadlineto ,
                                             int AV18filter_gxTpr_Applicationdata_Count ,
                                             int AV18filter_gxTpr_Organizationalunits_Count ,
                                             DateTime A257WFItemInit ,
                                             DateTime A246WFItemEnd ,
                                             string A249WFItemUsrCod ,
                                             string A260WFItemWrn ,
                                             string A251WFStsCod ,
                                             short A258WFItemStsAct ,
                                             int A243WFPrcId ,
                                             int A256WFPrcVerId ,
                                             short A241WFTaskCod ,
                                             short A500WFItemPty ,
                                             long A81WFItemId ,
                                             string A239WFPrcName ,
                                             string AV33processName ,
                                             string A271WFTaskName ,
                                             string AV42taskName ,
                                             string A278WFInsPrcSubject ,
                                             string AV41subject ,
                                             string A553WFItemUsrName ,
                                             string AV45userName ,
                                             string AV34query ,
                                             string A245WFTaskCls ,
                                             DateTime A460WFItemDlnTime )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There are 24 slots, one for each ParDef of P004G2. A slot left at 0 means the matching
         // placeholder is present in the WHERE text and its value must be bound.
         short[] GXv_int1 = new short[24];
         Object[] GXv_Object2 = new Object[2] ;
         // The INNER JOINs drop work items that have no matching instance row or task row, while
         // the LEFT JOIN keeps items with no user row. NOLOCK reads without shared locks, so
         // uncommitted rows can be counted. This FROM text must stay identical to sFromString in
         // conditional_P004G3, or the count stops matching the rows the page query can return.
         scmdbuf = "SELECT COUNT(*) FROM (((" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFInstPrc] T2 WITH (NOLOCK) ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) INNER JOIN " + GXflowDBSchemaPrefix + "[WFTask] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T1.[WFPrcId] AND T3.[WFTaskCod] = T1.[WFTaskCod]) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T4 WITH (NOLOCK) ON T4.[WFUsrCod] = T1.[WFItemUsrCod])";
         // DateTime.MinValue means "no bound". The start range is half-open: from is inclusive and
         // to is exclusive. So from = day D and to = day D+1 selects only items started on day D.
         if ( ! (DateTime.MinValue==AV19from) )
         {
            AddWhere(sWhereString, "(T1.[WFItemInit] >= @AV19from)");
         }
         else
         {
            // Marks @AV19from, ParDef 0, as absent from the text.
            GXv_int1[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV43to) )
         {
            AddWhere(sWhereString, "(T1.[WFItemInit] < @AV43to)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The end range is half-open in the same way but tests WFItemEnd. An item with a null end
         // never satisfies either end bound.
         if ( ! (DateTime.MinValue==AV16endedFrom) )
         {
            AddWhere(sWhereString, "(T1.[WFItemEnd] >= @AV16endedFrom)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV17endedTo) )
         {
            AddWhere(sWhereString, "(T1.[WFItemEnd] < @AV17endedTo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // RTrim runs before the emptiness test, so a code made only of blanks counts as absent. A
         // non-empty code must match exactly.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44userCode)) )
         {
            AddWhere(sWhereString, "(T1.[WFItemUsrCod] = @AV44userCode)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46warning)) )
         {
            AddWhere(sWhereString, "(T1.[WFItemWrn] = @AV46warning)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38state)) )
         {
            AddWhere(sWhereString, "(T1.[WFStsCod] = @AV38state)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // "Y" keeps active items, "N" keeps inactive ones, and any other value adds no condition.
         // No flag slot is set because these conditions use literals, not parameters.
         if ( StringUtil.StrCmp(AV8active, "Y") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 1)");
         }
         if ( StringUtil.StrCmp(AV8active, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 0)");
         }
         // Numeric criteria treat zero as "no filter", so a process, version, task, priority,
         // instance or item id of 0 cannot be searched for.
         if ( ! (0==AV50WFPrcId) )
         {
            AddWhere(sWhereString, "(T1.[WFPrcId] = @AV50WFPrcId)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! (0==AV51WFPrcVerId) )
         {
            // The version is tested on T2, the process instance, not on the work item row.
            AddWhere(sWhereString, "(T2.[WFPrcVerId] = @AV51WFPrcVerId)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! (0==AV53WFTaskCod) )
         {
            AddWhere(sWhereString, "(T1.[WFTaskCod] = @AV53WFTaskCod)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ! (0==AV29priority) )
         {
            AddWhere(sWhereString, "(T1.[WFItemPty] = @AV29priority)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (0==AV48WFInsPrcId) )
         {
            AddWhere(sWhereString, "(T1.[WFInsPrcId] = @AV48WFInsPrcId)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ! (0==AV66workitemId) )
         {
            AddWhere(sWhereString, "(T1.[WFItemId] = @AV66workitemId)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // Named states add literal conditions on top of any AV8active condition. "closed" means
         // inactive with a status code other than 'S'. "open" also includes inactive items whose
         // code is 'S'. "closed.abnormal" means inactive with a code other than 'C'. Unrecognised
         // values add nothing.
         if ( StringUtil.StrCmp(AV39strState, "open.active") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 1)");
         }
         if ( StringUtil.StrCmp(AV39strState, "closed") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 0 and T1.[WFStsCod] <> 'S')");
         }
         if ( StringUtil.StrCmp(AV39strState, "open") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 1 or T1.[WFStsCod] = 'S')");
         }
         if ( StringUtil.StrCmp(AV39strState, "closed.abnormal") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 0 and T1.[WFStsCod] <> 'C')");
         }
         // Whether to filter depends on the filter's field, but the value compared is the
         // @lV33processName parameter. This builder adds no wildcards, so LIKE matches whatever
         // pattern the caller binds there.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Processdefinitionname)) )
         {
            AddWhere(sWhereString, "(T2.[WFPrcName] like @lV33processName)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Activityname)) )
         {
            AddWhere(sWhereString, "(T3.[WFTaskName] like @lV42taskName)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Subject)) )
         {
            AddWhere(sWhereString, "(T2.[WFInsPrcSubject] like @lV41subject)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Username)) )
         {
            AddWhere(sWhereString, "(T4.[WFUsrName] like @lV45userName)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Matches the bound pattern against any of four columns. The text contains four
         // @lV34query placeholders, matching the four same-named ParDefs at positions 17–20, so an
         // empty query flags all four slots together.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "(T2.[WFInsPrcSubject] like @lV34query or T2.[WFPrcName] like @lV34query or T3.[WFTaskName] like @lV34query or T4.[WFUsrName] like @lV34query)");
         }
         else
         {
            GXv_int1[17] = 1;
            GXv_int1[18] = 1;
            GXv_int1[19] = 1;
            GXv_int1[20] = 1;
         }
         // There are three cases for the task class. A class other than "A" must match exactly.
         // "A" adds no class condition, so every class is allowed. Empty restricts the result to
         // classes B, N, S and D. Slot 21 is flagged for both "A" and empty because neither text
         // uses @AV52WFTaskCls.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52WFTaskCls)) && ( StringUtil.StrCmp(AV52WFTaskCls, "A") != 0 ) )
         {
            AddWhere(sWhereString, "(T3.[WFTaskCls] = @AV52WFTaskCls)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52WFTaskCls)) )
         {
            AddWhere(sWhereString, "(T3.[WFTaskCls] = 'B' or T3.[WFTaskCls] = 'N' or T3.[WFTaskCls] = 'S' or T3.[WFTaskCls] = 'D')");
         }
         // "Y" excludes items whose deadline equals the fixed value that convert(DATETIME,
         // '17530101', 112) produces. Any other value adds no condition.
         if ( StringUtil.StrCmp(AV58deadline, "Y") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemDlnTime] <> convert( DATETIME, '17530101', 112 ))");
         }
         // The deadline window is inclusive at both ends, unlike the start and end ranges. Its
         // ParDefs are typed DateTime rather than DateTime2.
         if ( ! (DateTime.MinValue==AV18filter_gxTpr_Deadlinefrom) )
         {
            AddWhere(sWhereString, "(T1.[WFItemDlnTime] >= @AV18filter__Deadlinefrom)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ! (DateTime.MinValue==AV18filter_gxTpr_Deadlineto) )
         {
            AddWhere(sWhereString, "(T1.[WFItemDlnTime] <= @AV18filter__Deadlineto)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // The count argument, not the collection, decides whether this clause is added. ValueList
         // writes the ids straight into the SQL as a literal IN list rather than as parameters, so
         // no flag slot is involved.
         if ( AV18filter_gxTpr_Applicationdata_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV64processInstancesByData, "T1.[WFInsPrcId] IN (", ")") + ")");
         }
         if ( AV18filter_gxTpr_Organizationalunits_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV65processInstancesByOrganizationalUnits, "T1.[WFInsPrcId] IN (", ")") + ")");
         }
         // The count statement gets no ORDER BY or paging and returns a single row, which
         // getResults case 0 reads.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the page statement. The filters are the same as in conditional_P004G2, with
      /// identical flag positions 0–23, and AV26order then picks the sort. Slots 24–26 belong to
      /// the paging ParDefs and are never flagged, so their values are always bound.
      /// </summary>
      protected Object[] conditional_P004G3( IGxContext context ,
                                             long A242WFInsPrcId ,
                                             GxSimpleCollection<long> AV64processInstancesByData ,
                                             GxSimpleCollection<long> AV65processInstancesByOrganizationalUnits ,
                                             DateTime AV19from ,
                                             DateTime AV43to ,
                                             DateTime AV16endedFrom ,
                                             DateTime AV17endedTo ,
                                             string AV44userCode ,
                                             string AV46warning ,
                                             string AV38state ,
                                             string AV8active ,
                                             int AV50WFPrcId ,
                                             int AV51WFPrcVerId ,
                                             short AV53WFTaskCod ,
                                             short AV29priority ,
                                             long AV48WFInsPrcId ,
                                             long AV66workitemId ,
                                             string AV39strState ,
                                             string AV18filter_gxTpr_Processdefinitionname ,
                                             string AV18filter_gxTpr_Activityname ,
                                             string AV18filter_gxTpr_Subject ,
                                             string AV18filter_gxTpr_Username ,
                                             string AV18filter_gxTpr_Query ,
                                             string AV52WFTaskCls ,
                                             string AV58deadline ,
                                             DateTime AV18filter_gxTpr_Deadlinefrom ,
                                             DateTime AV18filter_gxTpr_Deadlineto ,
                                             int AV18filter_gxTpr_Applicationdata_Count ,
                                             int AV18filter_gxTpr_Organizationalunits_Count ,
                                             DateTime A257WFItemInit ,
                                             DateTime A246WFItemEnd ,
                                             string A249WFItemUsrCod ,
                                             string A260WFItemWrn ,
                                             string A251WFStsCod ,
                                             short A258WFItemStsAct ,
                                             int A243WFPrcId ,
                                             int A256WFPrcVerId ,
                                             short A241WFTaskCod ,
                                             short A500WFItemPty ,
                                             long A81WFItemId ,
                                             string A239WFPrcName ,
                                             string AV33processName ,
                                             string A271WFTaskName ,
                                             string AV42taskName ,
                                             string A278WFInsPrcSubject ,
                                             string AV41subject ,
                                             string A553WFItemUsrName ,
                                             string AV45userName ,
                                             string AV34query ,
                                             string A245WFTaskCls ,
                                             DateTime A460WFItemDlnTime ,
                                             string AV26order )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There are 27 slots for the 27 ParDefs of P004G3: 24 filters plus three paging
         // parameters.
         short[] GXv_int3 = new short[27];
         Object[] GXv_Object4 = new Object[2] ;
         // The position of each column here is the column number getResults case 1 reads.
         // Inserting or moving a column shifts every later mapping there.
         string sSelectString = " T1.[WFItemDlnTime], T3.[WFTaskCls], T4.[WFUsrName] AS WFItemUsrName, T2.[WFInsPrcSubject], T3.[WFTaskName], T2.[WFPrcName], T1.[WFItemId], T1.[WFInsPrcId], T1.[WFItemPty], T1.[WFTaskCod], T2.[WFPrcVerId], T1.[WFPrcId], T1.[WFItemStsAct], T1.[WFStsCod], T1.[WFItemWrn], T1.[WFItemUsrCod] AS WFItemUsrCod, T1.[WFItemEnd], T1.[WFItemInit], T1.[WFItemWrnTime], T3.[WFTaskCalId], T1.[WFItemPrvItem], T1.[WFItemPrvTask], T1.[WFItemRscAsgType], T1.[WFItemClb], T1.[WFItemReturn], T3.[WFTaskDim], T1.[WFItemMIIndex], T3.[WFTaskType], T3.[WFTaskEvnType], T3.[WFTaskEvnThr], T1.[WFItemEvnTarget], T3.[WFTaskLopType], T1.[WFItemRolCod], T1.[WFItemPrcURN], T1.[WFItemParentId], T2.[WFInsPrcTskURN], T2.[WFInsPrcParURN], T3.[WFTaskAHApp], T3.[WFTaskAssApp], T3.[WFTaskPreApp], T3.[WFTaskClbApp], T3.[WFTaskDlgApp], T3.[WFTaskCnsApp], T3.[WFTaskAloDlg], T1.[WFItemDlgChnIdx], T3.[WFTaskDlgMax], T3.[WFTaskObj], T3.[WFTaskDesNxt], T2.[WFInsPrcAdHoc], T3.[WFTaskAdHoc], T3.[WFTaskCns], T2.[WFInsPrcCal], T1.[WFItemDur], T3.[WFTaskPCMsg]";
         // This must stay identical to the FROM text of the count statement so that totals and
         // pages describe the same rows.
         string sFromString = " FROM (((" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFInstPrc] T2 WITH (NOLOCK) ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) INNER JOIN " + GXflowDBSchemaPrefix + "[WFTask] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T1.[WFPrcId] AND T3.[WFTaskCod] = T1.[WFTaskCod]) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T4 WITH (NOLOCK) ON T4.[WFUsrCod] = T1.[WFItemUsrCod])";
         string sOrderString = "";
         // The filter blocks below repeat the count builder condition for condition, and each flag
         // slot matches the same ParDef position in prmP004G3 as in prmP004G2.
         if ( ! (DateTime.MinValue==AV19from) )
         {
            AddWhere(sWhereString, "(T1.[WFItemInit] >= @AV19from)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( ! (DateTime.MinValue==AV43to) )
         {
            AddWhere(sWhereString, "(T1.[WFItemInit] < @AV43to)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV16endedFrom) )
         {
            AddWhere(sWhereString, "(T1.[WFItemEnd] >= @AV16endedFrom)");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV17endedTo) )
         {
            AddWhere(sWhereString, "(T1.[WFItemEnd] < @AV17endedTo)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44userCode)) )
         {
            AddWhere(sWhereString, "(T1.[WFItemUsrCod] = @AV44userCode)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46warning)) )
         {
            AddWhere(sWhereString, "(T1.[WFItemWrn] = @AV46warning)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38state)) )
         {
            AddWhere(sWhereString, "(T1.[WFStsCod] = @AV38state)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         if ( StringUtil.StrCmp(AV8active, "Y") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 1)");
         }
         if ( StringUtil.StrCmp(AV8active, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 0)");
         }
         if ( ! (0==AV50WFPrcId) )
         {
            AddWhere(sWhereString, "(T1.[WFPrcId] = @AV50WFPrcId)");
         }
         else
         {
            GXv_int3[7] = 1;
         }
         if ( ! (0==AV51WFPrcVerId) )
         {
            AddWhere(sWhereString, "(T2.[WFPrcVerId] = @AV51WFPrcVerId)");
         }
         else
         {
            GXv_int3[8] = 1;
         }
         if ( ! (0==AV53WFTaskCod) )
         {
            AddWhere(sWhereString, "(T1.[WFTaskCod] = @AV53WFTaskCod)");
         }
         else
         {
            GXv_int3[9] = 1;
         }
         if ( ! (0==AV29priority) )
         {
            AddWhere(sWhereString, "(T1.[WFItemPty] = @AV29priority)");
         }
         else
         {
            GXv_int3[10] = 1;
         }
         if ( ! (0==AV48WFInsPrcId) )
         {
            AddWhere(sWhereString, "(T1.[WFInsPrcId] = @AV48WFInsPrcId)");
         }
         else
         {
            GXv_int3[11] = 1;
         }
         if ( ! (0==AV66workitemId) )
         {
            AddWhere(sWhereString, "(T1.[WFItemId] = @AV66workitemId)");
         }
         else
         {
            GXv_int3[12] = 1;
         }
         if ( StringUtil.StrCmp(AV39strState, "open.active") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 1)");
         }
         if ( StringUtil.StrCmp(AV39strState, "closed") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 0 and T1.[WFStsCod] <> 'S')");
         }
         if ( StringUtil.StrCmp(AV39strState, "open") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 1 or T1.[WFStsCod] = 'S')");
         }
         if ( StringUtil.StrCmp(AV39strState, "closed.abnormal") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemStsAct] = 0 and T1.[WFStsCod] <> 'C')");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Processdefinitionname)) )
         {
            AddWhere(sWhereString, "(T2.[WFPrcName] like @lV33processName)");
         }
         else
         {
            GXv_int3[13] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Activityname)) )
         {
            AddWhere(sWhereString, "(T3.[WFTaskName] like @lV42taskName)");
         }
         else
         {
            GXv_int3[14] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Subject)) )
         {
            AddWhere(sWhereString, "(T2.[WFInsPrcSubject] like @lV41subject)");
         }
         else
         {
            GXv_int3[15] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Username)) )
         {
            AddWhere(sWhereString, "(T4.[WFUsrName] like @lV45userName)");
         }
         else
         {
            GXv_int3[16] = 1;
         }
         // This repeats the count builder's four-column search, so again all four @lV34query slots
         // are flagged together when the query is empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18filter_gxTpr_Query)) )
         {
            AddWhere(sWhereString, "(T2.[WFInsPrcSubject] like @lV34query or T2.[WFPrcName] like @lV34query or T3.[WFTaskName] like @lV34query or T4.[WFUsrName] like @lV34query)");
         }
         else
         {
            GXv_int3[17] = 1;
            GXv_int3[18] = 1;
            GXv_int3[19] = 1;
            GXv_int3[20] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52WFTaskCls)) && ( StringUtil.StrCmp(AV52WFTaskCls, "A") != 0 ) )
         {
            AddWhere(sWhereString, "(T3.[WFTaskCls] = @AV52WFTaskCls)");
         }
         else
         {
            GXv_int3[21] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52WFTaskCls)) )
         {
            AddWhere(sWhereString, "(T3.[WFTaskCls] = 'B' or T3.[WFTaskCls] = 'N' or T3.[WFTaskCls] = 'S' or T3.[WFTaskCls] = 'D')");
         }
         if ( StringUtil.StrCmp(AV58deadline, "Y") == 0 )
         {
            AddWhere(sWhereString, "(T1.[WFItemDlnTime] <> convert( DATETIME, '17530101', 112 ))");
         }
         if ( ! (DateTime.MinValue==AV18filter_gxTpr_Deadlinefrom) )
         {
            AddWhere(sWhereString, "(T1.[WFItemDlnTime] >= @AV18filter__Deadlinefrom)");
         }
         else
         {
            GXv_int3[22] = 1;
         }
         if ( ! (DateTime.MinValue==AV18filter_gxTpr_Deadlineto) )
         {
            AddWhere(sWhereString, "(T1.[WFItemDlnTime] <= @AV18filter__Deadlineto)");
         }
         else
         {
            GXv_int3[23] = 1;
         }
         // Literal IN lists again. An added id list changes only the SQL text, never the parameter
         // layout.
         if ( AV18filter_gxTpr_Applicationdata_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV64processInstancesByData, "T1.[WFInsPrcId] IN (", ")") + ")");
         }
         if ( AV18filter_gxTpr_Organizationalunits_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV65processInstancesByOrganizationalUnits, "T1.[WFInsPrcId] IN (", ")") + ")");
         }
         // CREATED and ID both sort by WFItemId. An empty order gives newest first (DESC), and an
         // unrecognised value falls through to ascending WFItemId. For example, "PRIORITY_DESC"
         // yields ORDER BY T1.[WFItemPty] DESC. Each branch sorts by a single column.
         if ( ( StringUtil.StrCmp(AV26order, "CREATED_ASC") == 0 ) || ( StringUtil.StrCmp(AV26order, "ID_ASC") == 0 ) )
         {
            sOrderString += " ORDER BY T1.[WFItemId]";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "CREATED_DESC") == 0 ) || ( StringUtil.StrCmp(AV26order, "ID_DESC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV26order)) )
         {
            sOrderString += " ORDER BY T1.[WFItemId] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "ENDED_ASC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFItemEnd]";
         }
         else if ( StringUtil.StrCmp(AV26order, "ENDED_DESC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFItemEnd] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "PRIORITY_ASC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFItemPty]";
         }
         else if ( StringUtil.StrCmp(AV26order, "PRIORITY_DESC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFItemPty] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "STATE_ASC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFStsCod]";
         }
         else if ( StringUtil.StrCmp(AV26order, "STATE_DESC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFStsCod] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "USER_ASC") == 0 )
         {
            sOrderString += " ORDER BY T4.[WFUsrName]";
         }
         else if ( StringUtil.StrCmp(AV26order, "USER_DESC") == 0 )
         {
            sOrderString += " ORDER BY T4.[WFUsrName] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "WARNING_ASC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFItemWrn]";
         }
         else if ( StringUtil.StrCmp(AV26order, "WARNING_DESC") == 0 )
         {
            sOrderString += " ORDER BY T1.[WFItemWrn] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "SUBJECT_ASC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFInsPrcSubject]";
         }
         else if ( StringUtil.StrCmp(AV26order, "SUBJECT_DESC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFInsPrcSubject] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "TASK_ASC") == 0 )
         {
            sOrderString += " ORDER BY T3.[WFTaskName]";
         }
         else if ( StringUtil.StrCmp(AV26order, "TASK_DESC") == 0 )
         {
            sOrderString += " ORDER BY T3.[WFTaskName] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "PROCESS_ASC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFPrcName]";
         }
         else if ( StringUtil.StrCmp(AV26order, "PROCESS_DESC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFPrcName] DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "VERSION_ASC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFPrcVerId]";
         }
         else if ( StringUtil.StrCmp(AV26order, "VERSION_DESC") == 0 )
         {
            sOrderString += " ORDER BY T2.[WFPrcVerId] DESC";
         }
         else
         {
            // Every branch, including this fallback, produces an ORDER BY, which SQL Server
            // requires before OFFSET ... FETCH.
            sOrderString += " ORDER BY T1.[WFItemId]";
         }
         // Skips @GXPagingFrom3 rows, then returns @GXPagingTo3 rows when that value is positive,
         // otherwise up to 1e9 cast to integer. For example, from 40 and to 20 returns rows 41–60
         // of the sorted result. @GXPagingTo3 appears twice in the text, matching the two
         // same-named ParDefs.
         if ( true )
            sOrderString += " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // The pieces are joined in the order select list, FROM, WHERE, ORDER BY/paging.
         // sWhereString holds whatever AddWhere accumulated, and is empty when no criterion was
         // given.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Unpacks dynConstraints by position and casts each element to the type the builder expects.
      /// An element of the wrong type throws InvalidCastException. Positions 0–50 are shared by
      /// both cursors, and position 51, the sort order, is read only for cursor 1. Any other cursor
      /// number goes to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P004G2(context, ((long)dynConstraints[0]) , (GxSimpleCollection<long>)dynConstraints[1] , (GxSimpleCollection<long>)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (short)dynConstraints[13] , (short)dynConstraints[14] , (long)dynConstraints[15] , (long)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (int)dynConstraints[27] , (int)dynConstraints[28] , (DateTime)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (short)dynConstraints[34] , (int)dynConstraints[35] , (int)dynConstraints[36] , (short)dynConstraints[37] , (short)dynConstraints[38] , (long)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (string)dynConstraints[44] , (string)dynConstraints[45] , (string)dynConstraints[46] , (string)dynConstraints[47] , (string)dynConstraints[48] , (string)dynConstraints[49] , (DateTime)dynConstraints[50] );
               case 1 :
                     return conditional_P004G3(context, ((long)dynConstraints[0]) , (GxSimpleCollection<long>)dynConstraints[1] , (GxSimpleCollection<long>)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (short)dynConstraints[13] , (short)dynConstraints[14] , (long)dynConstraints[15] , (long)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (int)dynConstraints[27] , (int)dynConstraints[28] , (DateTime)dynConstraints[29] , (DateTime)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , (short)dynConstraints[34] , (int)dynConstraints[35] , (int)dynConstraints[36] , (short)dynConstraints[37] , (short)dynConstraints[38] , (long)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (string)dynConstraints[44] , (string)dynConstraints[45] , (string)dynConstraints[46] , (string)dynConstraints[47] , (string)dynConstraints[48] , (string)dynConstraints[49] , (DateTime)dynConstraints[50] , (string)dynConstraints[51] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions must run before def is indexed. The array order, count then page,
      /// matches the cursor numbers used elsewhere.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Builds the shared definitions once. Because def is static, later calls and other instances
      /// reuse them. The order of each ParDef list must match the order of the placeholders and of
      /// the builders' flag slots.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The parameters for the count cursor. Entries 0–23 pair with GXv_int1 slots 0–23.
            Object[] prmP004G2;
            prmP004G2 = new Object[] {
            new ParDef("@AV19from",GXType.DateTime2,8,5) ,
            new ParDef("@AV43to",GXType.DateTime2,8,5) ,
            new ParDef("@AV16endedFrom",GXType.DateTime2,8,5) ,
            new ParDef("@AV17endedTo",GXType.DateTime2,8,5) ,
            new ParDef("@AV44userCode",GXType.NVarChar,100,40) ,
            new ParDef("@AV46warning",GXType.NChar,1,0) ,
            new ParDef("@AV38state",GXType.NChar,30,0) ,
            new ParDef("@AV50WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV51WFPrcVerId",GXType.Int32,6,0) ,
            new ParDef("@AV53WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@AV29priority",GXType.Int16,1,0) ,
            new ParDef("@AV48WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV66workitemId",GXType.Int64,10,0) ,
            new ParDef("@lV33processName",GXType.NVarChar,254,0) ,
            new ParDef("@lV42taskName",GXType.NVarChar,254,0) ,
            new ParDef("@lV41subject",GXType.NVarChar,250,120) ,
            new ParDef("@lV45userName",GXType.NChar,100,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@AV52WFTaskCls",GXType.NChar,1,0) ,
            new ParDef("@AV18filter__Deadlinefrom",GXType.DateTime,8,0) ,
            new ParDef("@AV18filter__Deadlineto",GXType.DateTime,8,0)
            };
            // The same 24 filter parameters as P004G2, followed by the three paging parameters
            // used only by the page cursor.
            Object[] prmP004G3;
            prmP004G3 = new Object[] {
            new ParDef("@AV19from",GXType.DateTime2,8,5) ,
            new ParDef("@AV43to",GXType.DateTime2,8,5) ,
            new ParDef("@AV16endedFrom",GXType.DateTime2,8,5) ,
            new ParDef("@AV17endedTo",GXType.DateTime2,8,5) ,
            new ParDef("@AV44userCode",GXType.NVarChar,100,40) ,
            new ParDef("@AV46warning",GXType.NChar,1,0) ,
            new ParDef("@AV38state",GXType.NChar,30,0) ,
            new ParDef("@AV50WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV51WFPrcVerId",GXType.Int32,6,0) ,
            new ParDef("@AV53WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@AV29priority",GXType.Int16,1,0) ,
            new ParDef("@AV48WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV66workitemId",GXType.Int64,10,0) ,
            new ParDef("@lV33processName",GXType.NVarChar,254,0) ,
            new ParDef("@lV42taskName",GXType.NVarChar,254,0) ,
            new ParDef("@lV41subject",GXType.NVarChar,250,120) ,
            new ParDef("@lV45userName",GXType.NChar,100,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@lV34query",GXType.NChar,200,0) ,
            new ParDef("@AV52WFTaskCls",GXType.NChar,1,0) ,
            new ParDef("@AV18filter__Deadlinefrom",GXType.DateTime,8,0) ,
            new ParDef("@AV18filter__Deadlineto",GXType.DateTime,8,0) ,
            new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo3",GXType.Int32,9,0)
            };
            // Both definitions pass the builders' variable name "scmdbuf" as their text. The
            // statement that runs is the one getDynamicStatement returns for the cursor.
            def= new CursorDef[] {
                new CursorDef("P004G2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004G2, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P004G3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP004G3, 100,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers. Each buf element is a one-element array
      /// that receives the value in slot 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The count cursor yields one column, the COUNT(*) value, read as a long into
               // buf[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
               // Columns are read in select-list order. A column that can be null is followed by
               // its wasNull flag in the next buffer slot, so buffer indexes run ahead of column
               // numbers. For example, column 15 (WFItemWrn) goes to buf[16] with its flag in
               // buf[17], and column 18 (WFItemInit) goes to buf[22] without a flag.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((int[]) buf[12])[0] = rslt.getInt(11);
                  ((int[]) buf[13])[0] = rslt.getInt(12);
                  ((short[]) buf[14])[0] = rslt.getShort(13);
                  ((string[]) buf[15])[0] = rslt.getString(14, 1);
                  ((string[]) buf[16])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(15);
                  ((string[]) buf[18])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[19])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(17);
                  ((bool[]) buf[21])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(18);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(19);
                  ((bool[]) buf[24])[0] = rslt.wasNull(19);
                  ((short[]) buf[25])[0] = rslt.getShort(20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(20);
                  ((long[]) buf[27])[0] = rslt.getLong(21);
                  ((bool[]) buf[28])[0] = rslt.wasNull(21);
                  ((short[]) buf[29])[0] = rslt.getShort(22);
                  ((bool[]) buf[30])[0] = rslt.wasNull(22);
                  ((string[]) buf[31])[0] = rslt.getString(23, 1);
                  ((bool[]) buf[32])[0] = rslt.wasNull(23);
                  ((short[]) buf[33])[0] = rslt.getShort(24);
                  ((bool[]) buf[34])[0] = rslt.wasNull(24);
                  ((short[]) buf[35])[0] = rslt.getShort(25);
                  ((bool[]) buf[36])[0] = rslt.wasNull(25);
                  ((short[]) buf[37])[0] = rslt.getShort(26);
                  ((bool[]) buf[38])[0] = rslt.wasNull(26);
                  ((short[]) buf[39])[0] = rslt.getShort(27);
                  ((bool[]) buf[40])[0] = rslt.wasNull(27);
                  ((string[]) buf[41])[0] = rslt.getString(28, 1);
                  ((string[]) buf[42])[0] = rslt.getString(29, 2);
                  ((short[]) buf[43])[0] = rslt.getShort(30);
                  ((long[]) buf[44])[0] = rslt.getLong(31);
                  ((bool[]) buf[45])[0] = rslt.wasNull(31);
                  ((string[]) buf[46])[0] = rslt.getString(32, 1);
                  ((int[]) buf[47])[0] = rslt.getInt(33);
                  ((long[]) buf[48])[0] = rslt.getLong(34);
                  ((bool[]) buf[49])[0] = rslt.wasNull(34);
                  ((long[]) buf[50])[0] = rslt.getLong(35);
                  ((bool[]) buf[51])[0] = rslt.wasNull(35);
                  ((long[]) buf[52])[0] = rslt.getLong(36);
                  ((long[]) buf[53])[0] = rslt.getLong(37);
                  ((string[]) buf[54])[0] = rslt.getString(38, 100);
                  ((bool[]) buf[55])[0] = rslt.wasNull(38);
                  ((string[]) buf[56])[0] = rslt.getString(39, 100);
                  ((bool[]) buf[57])[0] = rslt.wasNull(39);
                  ((string[]) buf[58])[0] = rslt.getString(40, 100);
                  ((bool[]) buf[59])[0] = rslt.wasNull(40);
                  ((string[]) buf[60])[0] = rslt.getString(41, 100);
                  ((bool[]) buf[61])[0] = rslt.wasNull(41);
                  ((string[]) buf[62])[0] = rslt.getString(42, 100);
                  ((bool[]) buf[63])[0] = rslt.wasNull(42);
                  ((string[]) buf[64])[0] = rslt.getString(43, 100);
                  ((bool[]) buf[65])[0] = rslt.wasNull(43);
                  ((string[]) buf[66])[0] = rslt.getString(44, 1);
                  ((short[]) buf[67])[0] = rslt.getShort(45);
                  ((bool[]) buf[68])[0] = rslt.wasNull(45);
                  ((short[]) buf[69])[0] = rslt.getShort(46);
                  ((bool[]) buf[70])[0] = rslt.wasNull(46);
                  ((string[]) buf[71])[0] = rslt.getString(47, 1);
                  ((string[]) buf[72])[0] = rslt.getString(48, 1);
                  ((string[]) buf[73])[0] = rslt.getString(49, 1);
                  ((bool[]) buf[74])[0] = rslt.wasNull(49);
                  ((string[]) buf[75])[0] = rslt.getString(50, 1);
                  ((bool[]) buf[76])[0] = rslt.wasNull(50);
                  ((string[]) buf[77])[0] = rslt.getString(51, 1);
                  ((short[]) buf[78])[0] = rslt.getShort(52);
                  ((long[]) buf[79])[0] = rslt.getLong(53);
                  ((bool[]) buf[80])[0] = rslt.wasNull(53);
                  ((string[]) buf[81])[0] = rslt.getString(54, 80);
                  ((bool[]) buf[82])[0] = rslt.wasNull(54);
                  // The last column, 54, lands in buf[81] with its null flag in buf[82], so the
                  // caller's buffer array needs at least 83 entries for cursor 1.
                  break;
         }
      }

      /// <summary>
      /// Caches for the configuration-backed properties, shared by every instance for the life of
      /// the process. A null value means the key has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
