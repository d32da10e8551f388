/*
 * Lists workflow process instances that match a filter, returning one page of them with the total
 * match count and an error code. execute copies the inputs into fields and calls initialize, which
 * builds the cursor buffers and the data store provider. executePrivate then resolves the caller's
 * user code, reads preference limits, turns the filter into query values, counts the matches and
 * walks the matching rows. Rows before the filter's start index are skipped, and at most limit
 * rows become SdtWFSDTProcessInstances_WFSDTProcessInstance items, each flagged for comments and
 * documents by two extra lookups. There are two query paths: a restriction-joined one, taken when
 * AV29precalc is 1 and the caller differs from the filter's user, and an instance-only one whose
 * row mapping lives in S111.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
public class pwflistprocessinstances : GXProcedure
{
/// <summary>
/// Process-wide caches for three configuration values. They start null and are filled on first read
/// by the properties below, so every instance in the process shares whatever the first read found.
/// </summary>
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
private static string _GXFlowDeclareRI = null;
/// <summary>
/// Reads GXflowDataStore once. When the key is absent, GetValueOf returns false and the name falls
/// back to "Default". Both constructors use the result to pick the store bound to dsDefault.
/// </summary>
private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; }}
/// <summary>
/// Same lazy pattern for the schema name, which defaults to an empty string when the key is
/// missing.
/// </summary>
private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; }}
/// <summary>
/// Lazy read of the GXflowDeclareRI setting, which defaults to an empty string when the key is
/// missing.
/// </summary>
private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; }}
/// <summary>
/// Builds the prefix placed before table names. A schema "wf" yields "wf.", while the empty default
/// yields an empty string, so names stay unqualified.
/// </summary>
private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }

/// <summary>
/// Stand-alone entry. It creates its own context, loads the data stores and sets IsMain, so cleanup
/// closes the connections this object opened. It also applies the gxflow_default theme.
/// </summary>
public pwflistprocessinstances( )
{
   context = new GxContext( ) ;
   DataStoreUtil.LoadDataStores( context);
   // Both stores are looked up after LoadDataStores has run, so the names resolve against the
   // loaded set.
   dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
   IsMain = true;
   context.SetDefaultTheme("gxflow_default");
}

/// <summary>
/// Used when another program calls in. It shares the caller's context and leaves IsMain false, so
/// cleanup leaves the shared connections open for the caller.
/// </summary>
public pwflistprocessinstances( IGxContext context )
{
   this.context = context;	
   IsMain = false;
   dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
}

public void release( )
{
}

/// <summary>
/// Synchronous entry. Inputs go into fields, and the result collection, count and error are reset.
/// initialize must run before executePrivate because it creates pr_default and the cursor buffers
/// that executePrivate reads. The outputs are copied back from the fields once executePrivate
/// returns.
/// </summary>
public void execute( string aP0_WFUsrSH ,
                     SdtWFSDTFilter aP1_filter ,
                     string aP2_order ,
                     out IGxCollection aP3_processInstances ,
                     out long aP4_count ,
                     out short aP5_WFError )
{
   this.AV57WFUsrSH = aP0_WFUsrSH;
   this.AV16filter = aP1_filter;
   this.AV27order = aP2_order;
   // A fresh collection is built on each call, so items from an earlier run on the same object are
   // not carried into this one. The string arguments name the item type the collection holds.
   this.AV34processInstances = new GxObjectCollection( context, "WFSDTProcessInstances.WFSDTProcessInstance", "kbaux", "SdtWFSDTProcessInstances_WFSDTProcessInstance", "GXflow.Programs") ;
   this.AV8count = 0 ;
   this.AV51WFError = 0 ;
   initialize();
   executePrivate();
   aP3_processInstances=this.AV34processInstances;
   aP4_count=this.AV8count;
   aP5_WFError=this.AV51WFError;
}

/// <summary>
/// Runs execute, then hands the error code back as the return value. The out error argument lands
/// in the aP5_WFError field, and AV51WFError is what gets returned.
/// </summary>
public short executeUdp( string aP0_WFUsrSH ,
                         SdtWFSDTFilter aP1_filter ,
                         string aP2_order ,
                         out IGxCollection aP3_processInstances ,
                         out long aP4_count )
{
   execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_processInstances, out aP4_count, out aP5_WFError);
   return AV51WFError ;
}

/// <summary>
/// Queues the run on a thread pool worker using a separate instance built with the no-argument
/// constructor, which owns its own context and connections. SetSubmitInitialConfig copies settings
/// from this context to the new one. initialize runs before queueing, so the worker starts with
/// buffers ready. The out parameters are read from this object's fields right after queueing, not
/// from the queued instance.
/// </summary>
public void executeSubmit( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out IGxCollection aP3_processInstances ,
                           out long aP4_count ,
                           out short aP5_WFError )
{
   pwflistprocessinstances objpwflistprocessinstances;
   objpwflistprocessinstances = new pwflistprocessinstances();
   objpwflistprocessinstances.AV57WFUsrSH = aP0_WFUsrSH;
   objpwflistprocessinstances.AV16filter = aP1_filter;
   objpwflistprocessinstances.AV27order = aP2_order;
   objpwflistprocessinstances.AV34processInstances = new GxObjectCollection( context, "WFSDTProcessInstances.WFSDTProcessInstance", "kbaux", "SdtWFSDTProcessInstances_WFSDTProcessInstance", "GXflow.Programs") ;
   objpwflistprocessinstances.AV8count = 0 ;
   objpwflistprocessinstances.AV51WFError = 0 ;
   objpwflistprocessinstances.context.SetSubmitInitialConfig(context);
   objpwflistprocessinstances.initialize();
   // PropagateCulture wraps the callback. The new instance is passed as the state object, which
   // executePrivateCatch casts back.
   ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpwflistprocessinstances);
   aP3_processInstances=this.AV34processInstances;
   aP4_count=this.AV8count;
   aP5_WFError=this.AV51WFError;
}

/// <summary>
/// Thread pool callback that runs the queued instance's executePrivate. Any exception is written to
/// the event log under a fixed source label and then thrown again on the worker thread.
/// </summary>
private void executePrivateCatch( object stateInfo )
{
   try
   {
      ((pwflistprocessinstances)stateInfo).executePrivate();
   }
   catch (Exception e)
   {
      GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
      throw e;
   }
}

/// <summary>
/// Main body, where order matters. The user code is resolved first, then preferences supply the
/// default page size and the maximum. Next the filter is normalized into query variables and the
/// matches are counted. Rows are read and converted only when that count is within the maximum.
/// Every exit path goes through cleanup.
/// </summary>
void executePrivate( )
{
   // pwfcsh turns AV57WFUsrSH into the user code AV56WFUsrCod and may set AV51WFError. A positive
   // value ends the run before any query, leaving the list empty and the count at 0.
   new GXflow.Programs.pwfcsh(context ).execute(  AV57WFUsrSH, out  AV56WFUsrCod, out  AV51WFError) ;
   if ( AV51WFError > 0 )
   {
      cleanup();
      return  ;
   }
   /* Using cursor P004C2 */
   pr_default.execute(0);
   // Cursor 0 takes no parameters. Each row read sets one of the two limits, and the loop stops
   // when the cursor status becomes 101.
   while ( (pr_default.getStatus(0) != 101) )
   {
      A85WFPrefId = P004C2_A85WFPrefId[0];
      A83WFPrefValue = P004C2_A83WFPrefValue[0];
      // Row id 1130 supplies the default page size, and every other row id supplies the maximum
      // match count, so with several such rows the last one read wins. Values are parsed with "."
      // as the decimal separator and truncated by the cast to long, so "25.9" gives 25. If no row
      // is read, both keep their earlier values, which are 0 on a new object.
      if ( A85WFPrefId == 1130 )
      {
         AV22limit = (long)(NumberUtil.Val( A83WFPrefValue, "."));
      }
      else
      {
         AV24max = (long)(NumberUtil.Val( A83WFPrefValue, "."));
      }
      pr_default.readNext(0);
   }
   pr_default.close(0);
   // Filter fields are copied into locals, so the later steps and every dynParam call read the
   // same values.
   AV44strState = AV16filter.gxTpr_State;
   AV11dfrom = AV16filter.gxTpr_Createdfrom;
   AV13dto = AV16filter.gxTpr_Createdto;
   AV9dendedFrom = AV16filter.gxTpr_Endedfrom;
   AV10dendedTo = AV16filter.gxTpr_Endedto;
   AV50warning = AV16filter.gxTpr_Warning;
   AV58deadline = AV16filter.gxTpr_Deadline;
   AV54WFPrcVerId = AV16filter.gxTpr_Version;
   AV32priority = AV16filter.gxTpr_Priority;
   AV48userCode = AV16filter.gxTpr_Userid;
   // Text filters become contains-patterns by wrapping them in %. A username "ann" gives "%ann%",
   // and an empty username gives "%%".
   AV49userName = "%" + AV16filter.gxTpr_Username+"%";
   AV38processName = "%" + AV16filter.gxTpr_Processdefinitionname+"%";
   AV45subject = "%" + AV16filter.gxTpr_Subject+"%";
   AV39query = "%" + AV16filter.gxTpr_Query+"%";
   // Start is the number of matching rows to skip. It is compared with AV19i, which counts from 0,
   // so start 0 keeps the first row.
   AV42start = AV16filter.gxTpr_Start;
   // A positive limit in the filter overrides the preference value, while 0 or a negative limit
   // keeps the preference. With a preference of 50, filter limit 0 gives 50 and filter limit 10
   // gives 10.
   AV22limit = (AV16filter.gxTpr_Limit>0 ? AV16filter.gxTpr_Limit : AV22limit);
   // An empty state and the three group names open, open.notRunning and closed leave AV43state
   // empty, but the raw name still reaches the queries through AV44strState. Any other name is
   // converted by pwfstrtosta with mode "I", and the result is stored in AV43state.
   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44strState)) || ( StringUtil.StrCmp(AV44strState, "open") == 0 ) || ( StringUtil.StrCmp(AV44strState, "open.notRunning") == 0 ) || ( StringUtil.StrCmp(AV44strState, "closed") == 0 ) )
   {
      AV43state = "";
   }
   else
   {
      GXt_char1 = AV43state;
      new GXflow.Programs.pwfstrtosta(context ).execute(  AV44strState, "I", out  GXt_char1) ;
      AV43state = GXt_char1;
   }
   // A missing from-date stays DateTime.MinValue. A given one is cut to midnight, so the whole
   // first day is included.
   if ( DateTime.MinValue == AV11dfrom )
   {
      AV17from = DateTime.MinValue;
   }
   else
   {
      AV17from = DateTimeUtil.ResetTime( AV11dfrom ) ;
   }
   // The to-date becomes midnight of the following day, so a filter ending on day D includes
   // instances created at any time on D. A missing to-date stays MinValue.
   if ( DateTime.MinValue == AV13dto )
   {
      AV47to = DateTime.MinValue;
   }
   else
   {
      AV47to = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13dto, 1)) ;
   }
   // Ended-from is cut to midnight without a MinValue test. MinValue is already at midnight, so a
   // missing value stays MinValue.
   AV14endedFrom = DateTimeUtil.ResetTime( AV9dendedFrom ) ;
   // Ended-to gets the same next-midnight treatment, but only when it is given. Otherwise
   // AV15endedTo keeps the MinValue set by initialize.
   if ( ! ( DateTime.MinValue == AV10dendedTo ) )
   {
      AV15endedTo = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV10dendedTo, 1)) ;
   }
   // These two procedures turn the filter's application data and restrictions into
   // AV35processInstancesData and AV36processInstancesRst. Both collections, together with the
   // filter's item counts, are handed to every dynParam call below.
   new GXflow.Programs.pwflistprocessinstancesbyapplicationdata(context ).execute(  AV16filter.gxTpr_Applicationdata, 0, out  AV35processInstancesData) ;
   new GXflow.Programs.pwflistprocessinstancesbyrestrictions(context ).execute(  AV16filter.gxTpr_Restrictions, 0, out  AV36processInstancesRst) ;
   // The count and the row index both start at 0 before either query path. AV8count then
   // accumulates the total returned by the count cursor.
   AV8count = 0 ;
   AV19i = 0 ;
   // Picks the query path. When AV29precalc is 1 and the caller's user code differs from the
   // filter's user id, cursors 1 and 2 are used; they take AV56WFUsrCod as their first parameter,
   // and their rows carry A682WFPIRstUsrCod and A681WFPIRstInstPrcId. Otherwise cursors 5 and 6
   // read the instances without that parameter.
   if ( ( AV29precalc == 1 ) && ( StringUtil.StrCmp(AV56WFUsrCod, AV48userCode) != 0 ) )
   {
      // dynParam gives the provider the current filter values, the two helper collections and the
      // filter's item counts for cursor 1. It is called before execute(1), so the statement
      // matches this run's filter.
      pr_default.dynParam(1, new Object[]{ new Object[]{
                                           A681WFPIRstInstPrcId ,
                                           AV35processInstancesData ,
                                           AV36processInstancesRst ,
                                           AV17from ,
                                           AV47to ,
                                           AV14endedFrom ,
                                           AV15endedTo ,
                                           AV53WFPrcId ,
                                           AV54WFPrcVerId ,
                                           AV43state ,
                                           AV48userCode ,
                                           AV32priority ,
                                           AV50warning ,
                                           AV44strState ,
                                           AV16filter.gxTpr_Processdefinitionname ,
                                           AV16filter.gxTpr_Subject ,
                                           AV16filter.gxTpr_Username ,
                                           AV16filter.gxTpr_Query ,
                                           AV16filter.gxTpr_Applicationdata.Count ,
                                           AV16filter.gxTpr_Restrictions.Count ,
                                           A253WFInsPrcInit ,
                                           A252WFInsPrcEnd ,
                                           A243WFPrcId ,
                                           A256WFPrcVerId ,
                                           A247WFInsPrcSta ,
                                           A255WFInsPrcOwn ,
                                           A291WFInsPrcPty ,
                                           A259WFInsPrcWarn ,
                                           A261WFInsPrcOSta ,
                                           A239WFPrcName ,
                                           AV38processName ,
                                           A278WFInsPrcSubject ,
                                           AV45subject ,
                                           A683WFInsPrcOName ,
                                           AV49userName ,
                                           AV39query ,
                                           AV56WFUsrCod } ,
                                           new int[]{
                                           4, 8, 8, 8, 8, 3, 3, 7, 7, 2, 7, 7, 7, 7, 7, 7, 3, 3, 8, 10, 8, 10, 3, 10, 3, 10, 7, 10, 7, 10, 2, 10, 7, 10, 2, 10, 7, 10, 7, 7, 10, 7, 7, 10, 7, 7, 7
                                           }
      } ) ;
      // Patterns are right-trimmed and then padded with % up to a fixed width. "%ann%" becomes
      // "%ann%" followed by 95 more % signs, 100 characters in all. Subject pads to 120 and query
      // to 200.
      lV38processName = StringUtil.PadR( StringUtil.RTrim( AV38processName), 100, "%");
      lV45subject = StringUtil.PadR( StringUtil.RTrim( AV45subject), 120, "%");
      lV49userName = StringUtil.PadR( StringUtil.RTrim( AV49userName), 100, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      /* Using cursor P004C3 */
      pr_default.execute(1, new Object[] {AV56WFUsrCod, AV17from, AV47to, AV14endedFrom, AV15endedTo, AV53WFPrcId, AV54WFPrcVerId, AV43state, AV48userCode, AV32priority, AV50warning, lV38processName, lV45subject, lV49userName, lV39query, lV39query, lV39query});
      cV8count = P004C3_AV8count[0];
      pr_default.close(1);
      // AV8count starts at 0, so after this line it equals the count returned by cursor 1.
      AV8count = (long)(AV8count+cV8count);
      // A total above the maximum sets error 800 and ends the run before any row is read, so the
      // collection stays empty. With a maximum of 1000, 1001 matches fail and 1000 succeed.
      if ( AV8count > AV24max )
      {
         AV51WFError = 800;
         cleanup();
         return  ;
      }
      // Mirrors the dynParam call for cursor 1, but also passes AV27order and A682WFPIRstUsrCod
      // for cursor 2.
      pr_default.dynParam(2, new Object[]{ new Object[]{
                                           A681WFPIRstInstPrcId ,
                                           AV35processInstancesData ,
                                           AV36processInstancesRst ,
                                           AV17from ,
                                           AV47to ,
                                           AV14endedFrom ,
                                           AV15endedTo ,
                                           AV53WFPrcId ,
                                           AV54WFPrcVerId ,
                                           AV43state ,
                                           AV48userCode ,
                                           AV32priority ,
                                           AV50warning ,
                                           AV44strState ,
                                           AV16filter.gxTpr_Processdefinitionname ,
                                           AV16filter.gxTpr_Subject ,
                                           AV16filter.gxTpr_Username ,
                                           AV16filter.gxTpr_Query ,
                                           AV16filter.gxTpr_Applicationdata.Count ,
                                           AV16filter.gxTpr_Restrictions.Count ,
                                           A253WFInsPrcInit ,
                                           A252WFInsPrcEnd ,
                                           A243WFPrcId ,
                                           A256WFPrcVerId ,
                                           A247WFInsPrcSta ,
                                           A255WFInsPrcOwn ,
                                           A291WFInsPrcPty ,
                                           A259WFInsPrcWarn ,
                                           A261WFInsPrcOSta ,
                                           A239WFPrcName ,
                                           AV38processName ,
                                           A278WFInsPrcSubject ,
                                           AV45subject ,
                                           A683WFInsPrcOName ,
                                           AV49userName ,
                                           AV39query ,
                                           AV27order ,
                                           A682WFPIRstUsrCod ,
                                           AV56WFUsrCod } ,
                                           new int[]{
                                           4, 8, 8, 8, 8, 3, 3, 7, 7, 2, 7, 7, 7, 7, 7, 7, 3, 3, 8, 10, 8, 10, 3, 10, 3, 10, 7, 10, 7, 10, 2, 10, 7, 10, 2, 10, 7, 10, 7, 7, 10, 7, 7, 10, 7, 7, 7, 7, 7
                                           }
      } ) ;
      // Same padding as before cursor 1, built from the same AV values.
      lV38processName = StringUtil.PadR( StringUtil.RTrim( AV38processName), 100, "%");
      lV45subject = StringUtil.PadR( StringUtil.RTrim( AV45subject), 120, "%");
      lV49userName = StringUtil.PadR( StringUtil.RTrim( AV49userName), 100, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      /* Using cursor P004C4 */
      pr_default.execute(2, new Object[] {AV56WFUsrCod, AV17from, AV47to, AV14endedFrom, AV15endedTo, AV53WFPrcId, AV54WFPrcVerId, AV43state, AV48userCode, AV32priority, AV50warning, lV38processName, lV45subject, lV49userName, lV39query, lV39query, lV39query});
      // Walks the matching rows until the status becomes 101. Each pass copies the one-element
      // buffers into the A fields, and the n fields record which columns came back null.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A682WFPIRstUsrCod = P004C4_A682WFPIRstUsrCod[0];
         A681WFPIRstInstPrcId = P004C4_A681WFPIRstInstPrcId[0];
         A683WFInsPrcOName = P004C4_A683WFInsPrcOName[0];
         n683WFInsPrcOName = P004C4_n683WFInsPrcOName[0];
         A278WFInsPrcSubject = P004C4_A278WFInsPrcSubject[0];
         n278WFInsPrcSubject = P004C4_n278WFInsPrcSubject[0];
         A239WFPrcName = P004C4_A239WFPrcName[0];
         n239WFPrcName = P004C4_n239WFPrcName[0];
         A261WFInsPrcOSta = P004C4_A261WFInsPrcOSta[0];
         n261WFInsPrcOSta = P004C4_n261WFInsPrcOSta[0];
         A259WFInsPrcWarn = P004C4_A259WFInsPrcWarn[0];
         n259WFInsPrcWarn = P004C4_n259WFInsPrcWarn[0];
         A291WFInsPrcPty = P004C4_A291WFInsPrcPty[0];
         n291WFInsPrcPty = P004C4_n291WFInsPrcPty[0];
         A255WFInsPrcOwn = P004C4_A255WFInsPrcOwn[0];
         n255WFInsPrcOwn = P004C4_n255WFInsPrcOwn[0];
         A247WFInsPrcSta = P004C4_A247WFInsPrcSta[0];
         n247WFInsPrcSta = P004C4_n247WFInsPrcSta[0];
         A256WFPrcVerId = P004C4_A256WFPrcVerId[0];
         n256WFPrcVerId = P004C4_n256WFPrcVerId[0];
         A243WFPrcId = P004C4_A243WFPrcId[0];
         n243WFPrcId = P004C4_n243WFPrcId[0];
         A252WFInsPrcEnd = P004C4_A252WFInsPrcEnd[0];
         n252WFInsPrcEnd = P004C4_n252WFInsPrcEnd[0];
         A253WFInsPrcInit = P004C4_A253WFInsPrcInit[0];
         n253WFInsPrcInit = P004C4_n253WFInsPrcInit[0];
         A441WFInsPrcCal = P004C4_A441WFInsPrcCal[0];
         n441WFInsPrcCal = P004C4_n441WFInsPrcCal[0];
         A254WFInsPrcDeadline = P004C4_A254WFInsPrcDeadline[0];
         n254WFInsPrcDeadline = P004C4_n254WFInsPrcDeadline[0];
         A446WFInsPrcWrnTime = P004C4_A446WFInsPrcWrnTime[0];
         n446WFInsPrcWrnTime = P004C4_n446WFInsPrcWrnTime[0];
         A447WFInsPrcDlnTime = P004C4_A447WFInsPrcDlnTime[0];
         n447WFInsPrcDlnTime = P004C4_n447WFInsPrcDlnTime[0];
         A470WFInsPrcDur = P004C4_A470WFInsPrcDur[0];
         n470WFInsPrcDur = P004C4_n470WFInsPrcDur[0];
         A352WFInsPrcSbp = P004C4_A352WFInsPrcSbp[0];
         n352WFInsPrcSbp = P004C4_n352WFInsPrcSbp[0];
         A445WFInsPrcParURN = P004C4_A445WFInsPrcParURN[0];
         n445WFInsPrcParURN = P004C4_n445WFInsPrcParURN[0];
         A346WFInsPrcTskURN = P004C4_A346WFInsPrcTskURN[0];
         n346WFInsPrcTskURN = P004C4_n346WFInsPrcTskURN[0];
         A278WFInsPrcSubject = P004C4_A278WFInsPrcSubject[0];
         n278WFInsPrcSubject = P004C4_n278WFInsPrcSubject[0];
         A239WFPrcName = P004C4_A239WFPrcName[0];
         n239WFPrcName = P004C4_n239WFPrcName[0];
         A261WFInsPrcOSta = P004C4_A261WFInsPrcOSta[0];
         n261WFInsPrcOSta = P004C4_n261WFInsPrcOSta[0];
         A259WFInsPrcWarn = P004C4_A259WFInsPrcWarn[0];
         n259WFInsPrcWarn = P004C4_n259WFInsPrcWarn[0];
         A291WFInsPrcPty = P004C4_A291WFInsPrcPty[0];
         n291WFInsPrcPty = P004C4_n291WFInsPrcPty[0];
         A255WFInsPrcOwn = P004C4_A255WFInsPrcOwn[0];
         n255WFInsPrcOwn = P004C4_n255WFInsPrcOwn[0];
         A247WFInsPrcSta = P004C4_A247WFInsPrcSta[0];
         n247WFInsPrcSta = P004C4_n247WFInsPrcSta[0];
         A256WFPrcVerId = P004C4_A256WFPrcVerId[0];
         n256WFPrcVerId = P004C4_n256WFPrcVerId[0];
         A243WFPrcId = P004C4_A243WFPrcId[0];
         n243WFPrcId = P004C4_n243WFPrcId[0];
         A252WFInsPrcEnd = P004C4_A252WFInsPrcEnd[0];
         n252WFInsPrcEnd = P004C4_n252WFInsPrcEnd[0];
         A253WFInsPrcInit = P004C4_A253WFInsPrcInit[0];
         n253WFInsPrcInit = P004C4_n253WFInsPrcInit[0];
         A441WFInsPrcCal = P004C4_A441WFInsPrcCal[0];
         n441WFInsPrcCal = P004C4_n441WFInsPrcCal[0];
         A254WFInsPrcDeadline = P004C4_A254WFInsPrcDeadline[0];
         n254WFInsPrcDeadline = P004C4_n254WFInsPrcDeadline[0];
         A446WFInsPrcWrnTime = P004C4_A446WFInsPrcWrnTime[0];
         n446WFInsPrcWrnTime = P004C4_n446WFInsPrcWrnTime[0];
         A447WFInsPrcDlnTime = P004C4_A447WFInsPrcDlnTime[0];
         n447WFInsPrcDlnTime = P004C4_n447WFInsPrcDlnTime[0];
         A470WFInsPrcDur = P004C4_A470WFInsPrcDur[0];
         n470WFInsPrcDur = P004C4_n470WFInsPrcDur[0];
         A352WFInsPrcSbp = P004C4_A352WFInsPrcSbp[0];
         n352WFInsPrcSbp = P004C4_n352WFInsPrcSbp[0];
         A445WFInsPrcParURN = P004C4_A445WFInsPrcParURN[0];
         n445WFInsPrcParURN = P004C4_n445WFInsPrcParURN[0];
         A346WFInsPrcTskURN = P004C4_A346WFInsPrcTskURN[0];
         n346WFInsPrcTskURN = P004C4_n346WFInsPrcTskURN[0];
         A683WFInsPrcOName = P004C4_A683WFInsPrcOName[0];
         n683WFInsPrcOName = P004C4_n683WFInsPrcOName[0];
         // Rows are skipped until AV19i reaches AV42start. With start 10 and limit 5, rows 0 to 9
         // are skipped, rows 10 to 14 are kept, and the loop breaks at row 15 when the collection
         // holds 5.
         if ( AV19i >= AV42start )
         {
            // Once the page is full, the loop breaks instead of reading further. A limit of 0
            // therefore returns no items.
            if ( AV34processInstances.Count < AV22limit )
            {
               // On this path the instance id comes from A681WFPIRstInstPrcId. The same id keys
               // the comment and document lookups below.
               AV52WFInsPrcId = A681WFPIRstInstPrcId;
               AV33processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
               AV33processInstance.gxTpr_Id = AV52WFInsPrcId;
               AV33processInstance.gxTpr_Subject = A278WFInsPrcSubject;
               AV33processInstance.gxTpr_Priority = A291WFInsPrcPty;
               AV33processInstance.gxTpr_Created = A253WFInsPrcInit;
               AV33processInstance.gxTpr_Ended = A252WFInsPrcEnd;
               AV33processInstance.gxTpr_Creator = A255WFInsPrcOwn;
               // Creator and Owner are both filled from A255WFInsPrcOwn.
               AV33processInstance.gxTpr_Owner = A255WFInsPrcOwn;
               AV33processInstance.gxTpr_Ownername = A683WFInsPrcOName;
               AV33processInstance.gxTpr_Calendar = A441WFInsPrcCal;
               // Stored one-letter state codes map to dotted names. Codes other than B, C, N, S, T
               // and U leave State unassigned on the new item.
               if ( StringUtil.StrCmp(A247WFInsPrcSta, "B") == 0 )
               {
                  AV33processInstance.gxTpr_State = "closed.aborted";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "C") == 0 )
               {
                  AV33processInstance.gxTpr_State = "closed.completed";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
               {
                  AV33processInstance.gxTpr_State = "open.notRunning.notStarted";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "S") == 0 )
               {
                  AV33processInstance.gxTpr_State = "open.notRunning.suspended";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "T") == 0 )
               {
                  AV33processInstance.gxTpr_State = "closed.terminated";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "U") == 0 )
               {
                  AV33processInstance.gxTpr_State = "open.running";
               }
               // "Y" becomes 1 and any other value becomes 0. The deadline and subprocess flags
               // below follow the same rule.
               if ( StringUtil.StrCmp(A259WFInsPrcWarn, "Y") == 0 )
               {
                  AV33processInstance.gxTpr_Warning = 1;
               }
               else
               {
                  AV33processInstance.gxTpr_Warning = 0;
               }
               if ( StringUtil.StrCmp(A254WFInsPrcDeadline, "Y") == 0 )
               {
                  AV33processInstance.gxTpr_Deadline = 1;
               }
               else
               {
                  AV33processInstance.gxTpr_Deadline = 0;
               }
               AV33processInstance.gxTpr_Warningtime = A446WFInsPrcWrnTime;
               AV33processInstance.gxTpr_Deadlinetime = A447WFInsPrcDlnTime;
               AV33processInstance.gxTpr_Processdefinitionid = A243WFPrcId;
               AV33processInstance.gxTpr_Processdefinitionname = A239WFPrcName;
               AV33processInstance.gxTpr_Processdefinitionversion = A256WFPrcVerId;
               // An instance with no end time (MinValue) gets a live duration measured up to now.
               // With calendar 0 this is the plain TDiff between now and creation; otherwise
               // pwfworktimebetweentimes computes it within that calendar. Ended instances use the
               // stored A470WFInsPrcDur.
               if ( DateTime.MinValue == A252WFInsPrcEnd )
               {
                  AV25now = DateTimeUtil.Now( context);
                  if ( 0 == A441WFInsPrcCal )
                  {
                     AV33processInstance.gxTpr_Duration = (long)(DateTimeUtil.TDiff( AV25now, A253WFInsPrcInit));
                  }
                  else
                  {
                     GXt_int2 = 0;
                     new GXflow.Programs.pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal, A253WFInsPrcInit, AV25now, out  GXt_int2) ;
                     AV33processInstance.gxTpr_Duration = GXt_int2;
                  }
               }
               else
               {
                  AV33processInstance.gxTpr_Duration = A470WFInsPrcDur;
               }
               if ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 )
               {
                  AV33processInstance.gxTpr_Subprocess = 1;
               }
               else
               {
                  AV33processInstance.gxTpr_Subprocess = 0;
               }
               AV33processInstance.gxTpr_Parent = A445WFInsPrcParURN;
               AV33processInstance.gxTpr_Parentworkitem = A346WFInsPrcTskURN;
               // Cursor 3 checks whether the instance has any comment. The loop breaks after the
               // first row, so Comments is 1 when at least one row exists. With no rows
               // AV64GXLvl236 stays 0, and Comments is set to 0 below.
               AV64GXLvl236 = 0;
               /* Using cursor P004C5 */
               pr_default.execute(3, new Object[] {AV52WFInsPrcId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A625WFPICommId = P004C5_A625WFPICommId[0];
                  AV64GXLvl236 = 1;
                  AV33processInstance.gxTpr_Comments = 1;
                  break;
               }
               pr_default.close(3);
               if ( AV64GXLvl236 == 0 )
               {
                  AV33processInstance.gxTpr_Comments = 0;
               }
               // Same existence test for documents through cursor 4. The document columns are
               // read, but only the presence of a row affects the flag.
               AV65GXLvl243 = 0;
               /* Using cursor P004C6 */
               pr_default.execute(4, new Object[] {AV52WFInsPrcId});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A242WFInsPrcId = P004C6_A242WFInsPrcId[0];
                  A327WFInsDocId = P004C6_A327WFInsDocId[0];
                  A337WFInsDocLng = P004C6_A337WFInsDocLng[0];
                  A329WFInsDocVer = P004C6_A329WFInsDocVer[0];
                  AV65GXLvl243 = 1;
                  AV33processInstance.gxTpr_Documents = 1;
                  break;
               }
               pr_default.close(4);
               if ( AV65GXLvl243 == 0 )
               {
                  AV33processInstance.gxTpr_Documents = 0;
               }
               // The item is appended only after all its fields and both flags have been set.
               AV34processInstances.Add(AV33processInstance, 0);
            }
            else
            {
               break;
            }
         }
         // AV19i advances for every row read, skipped or kept, so start counts cursor rows, not
         // items.
         AV19i = (long)(AV19i+1);
         pr_default.readNext(2);
      }
      pr_default.close(2);
   }
   else
   {
      // Instance-only path. The dynParam call for cursor 5 carries no user code, and its first
      // object is A242WFInsPrcId rather than the restriction id.
      pr_default.dynParam(5, new Object[]{ new Object[]{
                                           A242WFInsPrcId ,
                                           AV35processInstancesData ,
                                           AV36processInstancesRst ,
                                           AV17from ,
                                           AV47to ,
                                           AV14endedFrom ,
                                           AV15endedTo ,
                                           AV53WFPrcId ,
                                           AV54WFPrcVerId ,
                                           AV43state ,
                                           AV48userCode ,
                                           AV32priority ,
                                           AV50warning ,
                                           AV44strState ,
                                           AV16filter.gxTpr_Processdefinitionname ,
                                           AV16filter.gxTpr_Subject ,
                                           AV16filter.gxTpr_Username ,
                                           AV16filter.gxTpr_Query ,
                                           AV16filter.gxTpr_Applicationdata.Count ,
                                           AV16filter.gxTpr_Restrictions.Count ,
                                           A253WFInsPrcInit ,
                                           A252WFInsPrcEnd ,
                                           A243WFPrcId ,
                                           A256WFPrcVerId ,
                                           A247WFInsPrcSta ,
                                           A255WFInsPrcOwn ,
                                           A291WFInsPrcPty ,
                                           A259WFInsPrcWarn ,
                                           A261WFInsPrcOSta ,
                                           A239WFPrcName ,
                                           AV38processName ,
                                           A278WFInsPrcSubject ,
                                           AV45subject ,
                                           A683WFInsPrcOName ,
                                           AV49userName ,
                                           AV39query } ,
                                           new int[]{
                                           4, 8, 8, 8, 8, 3, 3, 7, 7, 2, 7, 7, 7, 7, 7, 7, 3, 3, 8, 10, 8, 10, 3, 10, 3, 10, 7, 10, 7, 10, 2, 10, 7, 10, 2, 10, 7, 10, 7, 7, 10, 7, 7, 10, 7, 7
                                           }
      } ) ;
      lV38processName = StringUtil.PadR( StringUtil.RTrim( AV38processName), 100, "%");
      lV45subject = StringUtil.PadR( StringUtil.RTrim( AV45subject), 120, "%");
      lV49userName = StringUtil.PadR( StringUtil.RTrim( AV49userName), 100, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      /* Using cursor P004C7 */
      pr_default.execute(5, new Object[] {AV17from, AV47to, AV14endedFrom, AV15endedTo, AV53WFPrcId, AV54WFPrcVerId, AV43state, AV48userCode, AV32priority, AV50warning, lV38processName, lV45subject, lV49userName, lV39query, lV39query, lV39query});
      cV8count = P004C7_AV8count[0];
      pr_default.close(5);
      AV8count = (long)(AV8count+cV8count);
      if ( AV8count > AV24max )
      {
         AV51WFError = 800;
         cleanup();
         return  ;
      }
      // The row index is set to 0 again before reading rows, so paging counts from the first row
      // of cursor 6.
      AV19i = 0 ;
      // Like the call for cursor 2, the dynParam call for cursor 6 adds AV27order.
      pr_default.dynParam(6, new Object[]{ new Object[]{
                                           A242WFInsPrcId ,
                                           AV35processInstancesData ,
                                           AV36processInstancesRst ,
                                           AV17from ,
                                           AV47to ,
                                           AV14endedFrom ,
                                           AV15endedTo ,
                                           AV53WFPrcId ,
                                           AV54WFPrcVerId ,
                                           AV43state ,
                                           AV48userCode ,
                                           AV32priority ,
                                           AV50warning ,
                                           AV44strState ,
                                           AV16filter.gxTpr_Processdefinitionname ,
                                           AV16filter.gxTpr_Subject ,
                                           AV16filter.gxTpr_Username ,
                                           AV16filter.gxTpr_Query ,
                                           AV16filter.gxTpr_Applicationdata.Count ,
                                           AV16filter.gxTpr_Restrictions.Count ,
                                           A253WFInsPrcInit ,
                                           A252WFInsPrcEnd ,
                                           A243WFPrcId ,
                                           A256WFPrcVerId ,
                                           A247WFInsPrcSta ,
                                           A255WFInsPrcOwn ,
                                           A291WFInsPrcPty ,
                                           A259WFInsPrcWarn ,
                                           A261WFInsPrcOSta ,
                                           A239WFPrcName ,
                                           AV38processName ,
                                           A278WFInsPrcSubject ,
                                           AV45subject ,
                                           A683WFInsPrcOName ,
                                           AV49userName ,
                                           AV39query ,
                                           AV27order } ,
                                           new int[]{
                                           4, 8, 8, 8, 8, 3, 3, 7, 7, 2, 7, 7, 7, 7, 7, 7, 3, 3, 8, 10, 8, 10, 3, 10, 3, 10, 7, 10, 7, 10, 2, 10, 7, 10, 2, 10, 7, 10, 7, 7, 10, 7, 7, 10, 7, 7, 7
                                           }
      } ) ;
      lV38processName = StringUtil.PadR( StringUtil.RTrim( AV38processName), 100, "%");
      lV45subject = StringUtil.PadR( StringUtil.RTrim( AV45subject), 120, "%");
      lV49userName = StringUtil.PadR( StringUtil.RTrim( AV49userName), 100, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      lV39query = StringUtil.PadR( StringUtil.RTrim( AV39query), 200, "%");
      /* Using cursor P004C8 */
      pr_default.execute(6, new Object[] {AV17from, AV47to, AV14endedFrom, AV15endedTo, AV53WFPrcId, AV54WFPrcVerId, AV43state, AV48userCode, AV32priority, AV50warning, lV38processName, lV45subject, lV49userName, lV39query, lV39query, lV39query});
      // Same paging loop as the other path, except that S111 turns each kept row into an item
      // using the A fields just loaded.
      while ( (pr_default.getStatus(6) != 101) )
      {
         A242WFInsPrcId = P004C8_A242WFInsPrcId[0];
         A683WFInsPrcOName = P004C8_A683WFInsPrcOName[0];
         n683WFInsPrcOName = P004C8_n683WFInsPrcOName[0];
         A278WFInsPrcSubject = P004C8_A278WFInsPrcSubject[0];
         n278WFInsPrcSubject = P004C8_n278WFInsPrcSubject[0];
         A239WFPrcName = P004C8_A239WFPrcName[0];
         n239WFPrcName = P004C8_n239WFPrcName[0];
         A261WFInsPrcOSta = P004C8_A261WFInsPrcOSta[0];
         n261WFInsPrcOSta = P004C8_n261WFInsPrcOSta[0];
         A259WFInsPrcWarn = P004C8_A259WFInsPrcWarn[0];
         n259WFInsPrcWarn = P004C8_n259WFInsPrcWarn[0];
         A291WFInsPrcPty = P004C8_A291WFInsPrcPty[0];
         n291WFInsPrcPty = P004C8_n291WFInsPrcPty[0];
         A255WFInsPrcOwn = P004C8_A255WFInsPrcOwn[0];
         n255WFInsPrcOwn = P004C8_n255WFInsPrcOwn[0];
         A247WFInsPrcSta = P004C8_A247WFInsPrcSta[0];
         n247WFInsPrcSta = P004C8_n247WFInsPrcSta[0];
         A256WFPrcVerId = P004C8_A256WFPrcVerId[0];
         n256WFPrcVerId = P004C8_n256WFPrcVerId[0];
         A243WFPrcId = P004C8_A243WFPrcId[0];
         n243WFPrcId = P004C8_n243WFPrcId[0];
         A252WFInsPrcEnd = P004C8_A252WFInsPrcEnd[0];
         n252WFInsPrcEnd = P004C8_n252WFInsPrcEnd[0];
         A253WFInsPrcInit = P004C8_A253WFInsPrcInit[0];
         n253WFInsPrcInit = P004C8_n253WFInsPrcInit[0];
         A446WFInsPrcWrnTime = P004C8_A446WFInsPrcWrnTime[0];
         n446WFInsPrcWrnTime = P004C8_n446WFInsPrcWrnTime[0];
         A447WFInsPrcDlnTime = P004C8_A447WFInsPrcDlnTime[0];
         n447WFInsPrcDlnTime = P004C8_n447WFInsPrcDlnTime[0];
         A441WFInsPrcCal = P004C8_A441WFInsPrcCal[0];
         n441WFInsPrcCal = P004C8_n441WFInsPrcCal[0];
         A470WFInsPrcDur = P004C8_A470WFInsPrcDur[0];
         n470WFInsPrcDur = P004C8_n470WFInsPrcDur[0];
         A346WFInsPrcTskURN = P004C8_A346WFInsPrcTskURN[0];
         n346WFInsPrcTskURN = P004C8_n346WFInsPrcTskURN[0];
         A445WFInsPrcParURN = P004C8_A445WFInsPrcParURN[0];
         n445WFInsPrcParURN = P004C8_n445WFInsPrcParURN[0];
         A352WFInsPrcSbp = P004C8_A352WFInsPrcSbp[0];
         n352WFInsPrcSbp = P004C8_n352WFInsPrcSbp[0];
         A254WFInsPrcDeadline = P004C8_A254WFInsPrcDeadline[0];
         n254WFInsPrcDeadline = P004C8_n254WFInsPrcDeadline[0];
         A683WFInsPrcOName = P004C8_A683WFInsPrcOName[0];
         n683WFInsPrcOName = P004C8_n683WFInsPrcOName[0];
         if ( AV19i >= AV42start )
         {
            if ( AV34processInstances.Count < AV22limit )
            {
               // S111 reads AV52WFInsPrcId and the current A fields, so both must be set before
               // the call.
               AV52WFInsPrcId = A242WFInsPrcId;
               /* Execute user subroutine: S111 */
               S111 ();
               // If S111 sets returnInSub, cursor 6 is closed here and the run ends through
               // cleanup, skipping the later close.
               if ( returnInSub )
               {
                  pr_default.close(6);
                  cleanup();
                  return  ;
               }
            }
            else
            {
               break;
            }
         }
         AV19i = (long)(AV19i+1);
         pr_default.readNext(6);
      }
      pr_default.close(6);
   }
   // Normal end of both paths. Connections are closed only when this object owns its context.
   cleanup();
}

/// <summary>
/// Builds one item from the row currently held in the A fields and appends it to
/// AV34processInstances. It uses AV52WFInsPrcId for the item id and as the key for cursors 7 and 8.
/// Each call replaces AV33processInstance and may overwrite A242WFInsPrcId while reading documents.
/// </summary>
protected void S111( )
{
   /* 'FILLDATA' Routine */
   AV33processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
   AV33processInstance.gxTpr_Id = AV52WFInsPrcId;
   AV33processInstance.gxTpr_Subject = A278WFInsPrcSubject;
   AV33processInstance.gxTpr_Priority = A291WFInsPrcPty;
   AV33processInstance.gxTpr_Created = A253WFInsPrcInit;
   AV33processInstance.gxTpr_Ended = A252WFInsPrcEnd;
   AV33processInstance.gxTpr_Creator = A255WFInsPrcOwn;
   AV33processInstance.gxTpr_Owner = A255WFInsPrcOwn;
   AV33processInstance.gxTpr_Ownername = A683WFInsPrcOName;
   AV33processInstance.gxTpr_Calendar = A441WFInsPrcCal;
   // Uses the same code-to-name mapping as the restriction path, plus X, which becomes
   // closed.canceled. Any other code leaves State unassigned.
   if ( StringUtil.StrCmp(A247WFInsPrcSta, "B") == 0 )
   {
      AV33processInstance.gxTpr_State = "closed.aborted";
   }
   else if ( StringUtil.StrCmp(A247WFInsPrcSta, "C") == 0 )
   {
      AV33processInstance.gxTpr_State = "closed.completed";
   }
   else if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
   {
      AV33processInstance.gxTpr_State = "open.notRunning.notStarted";
   }
   else if ( StringUtil.StrCmp(A247WFInsPrcSta, "S") == 0 )
   {
      AV33processInstance.gxTpr_State = "open.notRunning.suspended";
   }
   else if ( StringUtil.StrCmp(A247WFInsPrcSta, "T") == 0 )
   {
      AV33processInstance.gxTpr_State = "closed.terminated";
   }
   else if ( StringUtil.StrCmp(A247WFInsPrcSta, "X") == 0 )
   {
      AV33processInstance.gxTpr_State = "closed.canceled";
   }
   else if ( StringUtil.StrCmp(A247WFInsPrcSta, "U") == 0 )
   {
      AV33processInstance.gxTpr_State = "open.running";
   }
   if ( StringUtil.StrCmp(A259WFInsPrcWarn, "Y") == 0 )
   {
      AV33processInstance.gxTpr_Warning = 1;
   }
   else
   {
      AV33processInstance.gxTpr_Warning = 0;
   }
   if ( StringUtil.StrCmp(A254WFInsPrcDeadline, "Y") == 0 )
   {
      AV33processInstance.gxTpr_Deadline = 1;
   }
   else
   {
      AV33processInstance.gxTpr_Deadline = 0;
   }
   AV33processInstance.gxTpr_Warningtime = A446WFInsPrcWrnTime;
   AV33processInstance.gxTpr_Deadlinetime = A447WFInsPrcDlnTime;
   AV33processInstance.gxTpr_Processdefinitionid = A243WFPrcId;
   AV33processInstance.gxTpr_Processdefinitionname = A239WFPrcName;
   AV33processInstance.gxTpr_Processdefinitionversion = A256WFPrcVerId;
   // Same duration rule as the other path. Open instances are measured to the current time, with
   // calendar-aware work time when A441WFInsPrcCal is not 0.
   if ( DateTime.MinValue == A252WFInsPrcEnd )
   {
      AV25now = DateTimeUtil.Now( context);
      if ( 0 == A441WFInsPrcCal )
      {
         AV33processInstance.gxTpr_Duration = (long)(DateTimeUtil.TDiff( AV25now, A253WFInsPrcInit));
      }
      else
      {
         GXt_int2 = 0;
         new GXflow.Programs.pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal, A253WFInsPrcInit, AV25now, out  GXt_int2) ;
         AV33processInstance.gxTpr_Duration = GXt_int2;
      }
   }
   else
   {
      AV33processInstance.gxTpr_Duration = A470WFInsPrcDur;
   }
   if ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 )
   {
      AV33processInstance.gxTpr_Subprocess = 1;
   }
   else
   {
      AV33processInstance.gxTpr_Subprocess = 0;
   }
   AV33processInstance.gxTpr_Parent = A445WFInsPrcParURN;
   AV33processInstance.gxTpr_Parentworkitem = A346WFInsPrcTskURN;
   // Cursor 7 sets Comments to 1 on its first row and stops. With no rows, AV68GXLvl438 stays 0
   // and Comments becomes 0.
   AV68GXLvl438 = 0;
   /* Using cursor P004C9 */
   pr_default.execute(7, new Object[] {AV52WFInsPrcId});
   while ( (pr_default.getStatus(7) != 101) )
   {
      A625WFPICommId = P004C9_A625WFPICommId[0];
      AV68GXLvl438 = 1;
      AV33processInstance.gxTpr_Comments = 1;
      break;
   }
   pr_default.close(7);
   if ( AV68GXLvl438 == 0 )
   {
      AV33processInstance.gxTpr_Comments = 0;
   }
   // Cursor 8 runs the same first-row test for documents. Its row is read into the A fields, but
   // only its presence affects the flag.
   AV69GXLvl445 = 0;
   /* Using cursor P004C10 */
   pr_default.execute(8, new Object[] {AV52WFInsPrcId});
   while ( (pr_default.getStatus(8) != 101) )
   {
      A242WFInsPrcId = P004C10_A242WFInsPrcId[0];
      A327WFInsDocId = P004C10_A327WFInsDocId[0];
      A337WFInsDocLng = P004C10_A337WFInsDocLng[0];
      A329WFInsDocVer = P004C10_A329WFInsDocVer[0];
      AV69GXLvl445 = 1;
      AV33processInstance.gxTpr_Documents = 1;
      break;
   }
   pr_default.close(8);
   if ( AV69GXLvl445 == 0 )
   {
      AV33processInstance.gxTpr_Documents = 0;
   }
   // Appended last, so an item is added only after every field has been set.
   AV34processInstances.Add(AV33processInstance, 0);
}

/// <summary>
/// Ends a run. It closes open cursors, closes connections only when IsMain is true (the no-argument
/// constructor), and then calls exitApplication.
/// </summary>
public override void cleanup( )
{
   CloseOpenCursors();
   if (IsMain)
   {
      context.CloseConnections();
   }
   exitApplication();
}

protected void CloseOpenCursors( )
{
}

/// <summary>
/// Gives every field an empty or MinValue starting value and creates the one-element buffers that
/// the cursors write into. pr_default is created last because it takes those buffer arrays.
/// </summary>
public override void initialize( )
{
   AV56WFUsrCod = "";
   scmdbuf = "";
   P004C2_A85WFPrefId = new short[1] ;
   P004C2_A83WFPrefValue = new string[] {""} ;
   A83WFPrefValue = "";
   AV44strState = "";
   AV11dfrom = DateTime.MinValue;
   AV13dto = DateTime.MinValue;
   AV9dendedFrom = DateTime.MinValue;
   AV10dendedTo = DateTime.MinValue;
   AV50warning = "";
   AV58deadline = "";
   AV48userCode = "";
   AV49userName = "";
   AV38processName = "";
   AV45subject = "";
   AV39query = "";
   AV43state = "";
   GXt_char1 = "";
   AV17from = (DateTime)(DateTime.MinValue);
   AV47to = (DateTime)(DateTime.MinValue);
   AV14endedFrom = (DateTime)(DateTime.MinValue);
   AV15endedTo = (DateTime)(DateTime.MinValue);
   AV35processInstancesData = new GxSimpleCollection();
   AV36processInstancesRst = new GxSimpleCollection();
   lV38processName = "";
   lV45subject = "";
   lV49userName = "";
   lV39query = "";
   A253WFInsPrcInit = (DateTime)(DateTime.MinValue);
   A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
   A247WFInsPrcSta = "";
   A255WFInsPrcOwn = "";
   A259WFInsPrcWarn = "";
   A239WFPrcName = "";
   A278WFInsPrcSubject = "";
   A683WFInsPrcOName = "";
   P004C3_AV8count = new long[1] ;
   A682WFPIRstUsrCod = "";
   P004C4_A682WFPIRstUsrCod = new string[] {""} ;
   P004C4_A681WFPIRstInstPrcId = new long[1] ;
   P004C4_A683WFInsPrcOName = new string[] {""} ;
   P004C4_n683WFInsPrcOName = new bool[] {false} ;
   P004C4_A278WFInsPrcSubject = new string[] {""} ;
   P004C4_n278WFInsPrcSubject = new bool[] {false} ;
   P004C4_A239WFPrcName = new string[] {""} ;
   P004C4_n239WFPrcName = new bool[] {false} ;
   P004C4_A261WFInsPrcOSta = new short[1] ;
   P004C4_n261WFInsPrcOSta = new bool[] {false} ;
   P004C4_A259WFInsPrcWarn = new string[] {""} ;
   P004C4_n259WFInsPrcWarn = new bool[] {false} ;
   P004C4_A291WFInsPrcPty = new short[1] ;
   P004C4_n291WFInsPrcPty = new bool[] {false} ;
   P004C4_A255WFInsPrcOwn = new string[] {""} ;
   P004C4_n255WFInsPrcOwn = new bool[] {false} ;
   P004C4_A247WFInsPrcSta = new string[] {""} ;
   P004C4_n247WFInsPrcSta = new bool[] {false} ;
   P004C4_A256WFPrcVerId = new int[1] ;
   P004C4_n256WFPrcVerId = new bool[] {false} ;
   P004C4_A243WFPrcId = new int[1] ;
   P004C4_n243WFPrcId = new bool[] {false} ;
   P004C4_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
   P004C4_n252WFInsPrcEnd = new bool[] {false} ;
   P004C4_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
   P004C4_n253WFInsPrcInit = new bool[] {false} ;
   P004C4_A441WFInsPrcCal = new short[1] ;
   P004C4_n441WFInsPrcCal = new bool[] {false} ;
   P004C4_A254WFInsPrcDeadline = new string[] {""} ;
   P004C4_n254WFInsPrcDeadline = new bool[] {false} ;
   P004C4_A446WFInsPrcWrnTime = new DateTime[] {DateTime.MinValue} ;
   P004C4_n446WFInsPrcWrnTime = new bool[] {false} ;
   P004C4_A447WFInsPrcDlnTime = new DateTime[] {DateTime.MinValue} ;
   P004C4_n447WFInsPrcDlnTime = new bool[] {false} ;
   P004C4_A470WFInsPrcDur = new long[1] ;
   P004C4_n470WFInsPrcDur = new bool[] {false} ;
   P004C4_A352WFInsPrcSbp = new string[] {""} ;
   P004C4_n352WFInsPrcSbp = new bool[] {false} ;
   P004C4_A445WFInsPrcParURN = new long[1] ;
   P004C4_n445WFInsPrcParURN = new bool[] {false} ;
   P004C4_A346WFInsPrcTskURN = new long[1] ;
   P004C4_n346WFInsPrcTskURN = new bool[] {false} ;
   A254WFInsPrcDeadline = "";
   A446WFInsPrcWrnTime = (DateTime)(DateTime.MinValue);
   A447WFInsPrcDlnTime = (DateTime)(DateTime.MinValue);
   A352WFInsPrcSbp = "";
   AV33processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
   AV25now = (DateTime)(DateTime.MinValue);
   P004C5_A625WFPICommId = new long[1] ;
   P004C6_A242WFInsPrcId = new long[1] ;
   P004C6_A327WFInsDocId = new long[1] ;
   P004C6_A337WFInsDocLng = new string[] {""} ;
   P004C6_A329WFInsDocVer = new int[1] ;
   A337WFInsDocLng = "";
   P004C7_AV8count = new long[1] ;
   P004C8_A242WFInsPrcId = new long[1] ;
   P004C8_A683WFInsPrcOName = new string[] {""} ;
   P004C8_n683WFInsPrcOName = new bool[] {false} ;
   P004C8_A278WFInsPrcSubject = new string[] {""} ;
   P004C8_n278WFInsPrcSubject = new bool[] {false} ;
   P004C8_A239WFPrcName = new string[] {""} ;
   P004C8_n239WFPrcName = new bool[] {false} ;
   P004C8_A261WFInsPrcOSta = new short[1] ;
   P004C8_n261WFInsPrcOSta = new bool[] {false} ;
   P004C8_A259WFInsPrcWarn = new string[] {""} ;
   P004C8_n259WFInsPrcWarn = new bool[] {false} ;
   P004C8_A291WFInsPrcPty = new short[1] ;
   P004C8_n291WFInsPrcPty = new bool[] {false} ;
   P004C8_A255WFInsPrcOwn = new string[] {""} ;
   P004C8_n255WFInsPrcOwn = new bool[] {false} ;
   P004C8_A247WFInsPrcSta = new string[] {""} ;
   P004C8_n247WFInsPrcSta = new bool[] {false} ;
   P004C8_A256WFPrcVerId = new int[1] ;
   P004C8_n256WFPrcVerId = new bool[] {false} ;
   P004C8_A243WFPrcId = new int[1] ;
   P004C8_n243WFPrcId = new bool[] {false} ;
   P004C8_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
   P004C8_n252WFInsPrcEnd = new bool[] {false} ;
   P004C8_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
   P004C8_n253WFInsPrcInit = new bool[] {false} ;
   P004C8_A446WFInsPrcWrnTime = new DateTime[] {DateTime.MinValue} ;
   P004C8_n446WFInsPrcWrnTime = new bool[] {false} ;
   P004C8_A447WFInsPrcDlnTime = new DateTime[] {DateTime.MinValue} ;
   P004C8_n447WFInsPrcDlnTime = new bool[] {false} ;
   P004C8_A441WFInsPrcCal = new short[1] ;
   P004C8_n441WFInsPrcCal = new bool[] {false} ;
   P004C8_A470WFInsPrcDur = new long[1] ;
   P004C8_n470WFInsPrcDur = new bool[] {false} ;
   P004C8_A346WFInsPrcTskURN = new long[1] ;
   P004C8_n346WFInsPrcTskURN = new bool[] {false} ;
   P004C8_A445WFInsPrcParURN = new long[1] ;
   P004C8_n445WFInsPrcParURN = new bool[] {false} ;
   P004C8_A352WFInsPrcSbp = new string[] {""} ;
   P004C8_n352WFInsPrcSbp = new bool[] {false} ;
   P004C8_A254WFInsPrcDeadline = new string[] {""} ;
   P004C8_n254WFInsPrcDeadline = new bool[] {false} ;
   P004C9_A625WFPICommId = new long[1] ;
   P004C10_A242WFInsPrcId = new long[1] ;
   P004C10_A327WFInsDocId = new long[1] ;
   P004C10_A337WFInsDocLng = new string[] {""} ;
   P004C10_A329WFInsDocVer = new int[1] ;
   // The provider receives one buffer group per cursor, listed in cursor-number order. Group 0
   // serves the preference cursor, 1 and 5 the counts, 2 and 6 the instance rows, 3 and 7 the
   // comments, and 4 and 8 the documents. Groups and arrays are matched by position.
   pr_default = new DataStoreProvider(context, new pwflistprocessinstances__default(),
      new Object[][] {
          new Object[] {
         P004C2_A85WFPrefId, P004C2_A83WFPrefValue
         }
         , new Object[] {
         P004C3_AV8count
         }
         , new Object[] {
         P004C4_A682WFPIRstUsrCod, P004C4_A681WFPIRstInstPrcId, P004C4_A683WFInsPrcOName, P004C4_n683WFInsPrcOName, P004C4_A278WFInsPrcSubject, P004C4_n278WFInsPrcSubject, P004C4_A239WFPrcName, P004C4_n239WFPrcName, P004C4_A261WFInsPrcOSta, P004C4_n261WFInsPrcOSta,
         P004C4_A259WFInsPrcWarn, P004C4_n259WFInsPrcWarn, P004C4_A291WFInsPrcPty, P004C4_n291WFInsPrcPty, P004C4_A255WFInsPrcOwn, P004C4_n255WFInsPrcOwn, P004C4_A247WFInsPrcSta, P004C4_n247WFInsPrcSta, P004C4_A256WFPrcVerId, P004C4_n256WFPrcVerId,
         P004C4_A243WFPrcId, P004C4_n243WFPrcId, P004C4_A252WFInsPrcEnd, P004C4_n252WFInsPrcEnd, P004C4_A253WFInsPrcInit, P004C4_n253WFInsPrcInit, P004C4_A441WFInsPrcCal, P004C4_n441WFInsPrcCal, P004C4_A254WFInsPrcDeadline, P004C4_n254WFInsPrcDeadline,
         P004C4_A446WFInsPrcWrnTime, P004C4_n446WFInsPrcWrnTime, P004C4_A447WFInsPrcDlnTime, P004C4_n447WFInsPrcDlnTime, P004C4_A470WFInsPrcDur, P004C4_n470WFInsPrcDur, P004C4_A352WFInsPrcSbp, P004C4_n352WFInsPrcSbp, P004C4_A445WFInsPrcParURN, P004C4_n445WFInsPrcParURN,
         P004C4_A346WFInsPrcTskURN, P004C4_n346WFInsPrcTskURN
         }
         , new Object[] {
         P004C5_A625WFPICommId
         }
         , new Object[] {
         P004C6_A242WFInsPrcId, P004C6_A327WFInsDocId, P004C6_A337WFInsDocLng, P004C6_A329WFInsDocVer
         }
         , new Object[] {
         P004C7_AV8count
         }
         , new Object[] {
         P004C8_A242WFInsPrcId, P004C8_A683WFInsPrcOName, P004C8_n683WFInsPrcOName, P004C8_A278WFInsPrcSubject, P004C8_A239WFPrcName, P004C8_A261WFInsPrcOSta, P004C8_A259WFInsPrcWarn, P004C8_A291WFInsPrcPty, P004C8_A255WFInsPrcOwn, P004C8_A247WFInsPrcSta,
         P004C8_A256WFPrcVerId, P004C8_A243WFPrcId, P004C8_A252WFInsPrcEnd, P004C8_n252WFInsPrcEnd, P004C8_A253WFInsPrcInit, P004C8_A446WFInsPrcWrnTime, P004C8_n446WFInsPrcWrnTime, P004C8_A447WFInsPrcDlnTime, P004C8_n447WFInsPrcDlnTime, P004C8_A441WFInsPrcCal,
         P004C8_A470WFInsPrcDur, P004C8_n470WFInsPrcDur, P004C8_A346WFInsPrcTskURN, P004C8_A445WFInsPrcParURN, P004C8_A352WFInsPrcSbp, P004C8_A254WFInsPrcDeadline
         }
         , new Object[] {
         P004C9_A625WFPICommId
         }
         , new Object[] {
         P004C10_A242WFInsPrcId, P004C10_A327WFInsDocId, P004C10_A337WFInsDocLng, P004C10_A329WFInsDocVer
         }
      }
   );
   // Clears the context error code before the run starts.
   context.Gx_err = 0;
}

/// <summary>
/// Result code. It stays 0 on success, is set by pwfcsh, or becomes 800 when the match count
/// exceeds AV24max.
/// </summary>
private short AV51WFError ;
private short A85WFPrefId ;
private short AV32priority ;
/// <summary>
/// When 1, selects the restriction-joined query path, provided the caller's user code also differs
/// from the filter's user id.
/// </summary>
private short AV29precalc ;
private short A291WFInsPrcPty ;
private short A261WFInsPrcOSta ;
private short A441WFInsPrcCal ;
/// <summary>
/// Found flags for the comment and document lookups. Each stays 0 until its cursor yields a first
/// row.
/// </summary>
private short AV64GXLvl236 ;
private short AV65GXLvl243 ;
private short AV68GXLvl438 ;
private short AV69GXLvl445 ;
private int AV54WFPrcVerId ;
private int AV16filter_gxTpr_Applicationdata_Count ;
private int AV16filter_gxTpr_Restrictions_Count ;
private int AV53WFPrcId ;
private int A243WFPrcId ;
private int A256WFPrcVerId ;
private int A329WFInsDocVer ;
/// <summary>
/// Page size. It comes from the preference row and is overridden by a positive filter limit.
/// </summary>
private long AV22limit ;
/// <summary>
/// Largest total the count cursor may return before the run fails with error 800.
/// </summary>
private long AV24max ;
/// <summary>
/// Number of matching cursor rows to skip before items are kept.
/// </summary>
private long AV42start ;
/// <summary>
/// Total number of matches, returned to the caller even though the collection holds at most one
/// page.
/// </summary>
private long AV8count ;
/// <summary>
/// Index of the current cursor row, counted across both skipped and kept rows.
/// </summary>
private long AV19i ;
private long A681WFPIRstInstPrcId ;
/// <summary>
/// Count read from cursor 1 or 5 and added into AV8count.
/// </summary>
private long cV8count ;
private long A470WFInsPrcDur ;
private long A445WFInsPrcParURN ;
private long A346WFInsPrcTskURN ;
private long AV52WFInsPrcId ;
private long A625WFPICommId ;
private long A242WFInsPrcId ;
private long A327WFInsDocId ;
private long GXt_int2 ;
private string AV57WFUsrSH ;
private string AV27order ;
private string AV56WFUsrCod ;
private string scmdbuf ;
private string A83WFPrefValue ;
private string AV44strState ;
private string AV50warning ;
private string AV58deadline ;
private string AV48userCode ;
private string AV49userName ;
private string AV38processName ;
private string AV45subject ;
private string AV39query ;
private string AV43state ;
private string GXt_char1 ;
private string AV16filter_gxTpr_Processdefinitionname ;
private string AV16filter_gxTpr_Subject ;
private string AV16filter_gxTpr_Username ;
private string AV16filter_gxTpr_Query ;
/// <summary>
/// Padded pattern copies sent as cursor parameters. The unpadded AV values still go to dynParam.
/// </summary>
private string lV38processName ;
private string lV45subject ;
private string lV49userName ;
private string lV39query ;
private string A247WFInsPrcSta ;
private string A255WFInsPrcOwn ;
private string A259WFInsPrcWarn ;
private string A239WFPrcName ;
private string A278WFInsPrcSubject ;
private string A683WFInsPrcOName ;
private string A682WFPIRstUsrCod ;
private string A254WFInsPrcDeadline ;
private string A352WFInsPrcSbp ;
private string A337WFInsDocLng ;
private DateTime AV17from ;
private DateTime AV47to ;
private DateTime AV14endedFrom ;
private DateTime AV15endedTo ;
private DateTime A253WFInsPrcInit ;
private DateTime A252WFInsPrcEnd ;
private DateTime A446WFInsPrcWrnTime ;
private DateTime A447WFInsPrcDlnTime ;
private DateTime AV25now ;
private DateTime AV11dfrom ;
private DateTime AV13dto ;
private DateTime AV9dendedFrom ;
private DateTime AV10dendedTo ;
/// <summary>
/// Null indicators, filled alongside the matching A fields on each row read.
/// </summary>
private bool n683WFInsPrcOName ;
private bool n278WFInsPrcSubject ;
private bool n239WFPrcName ;
private bool n261WFInsPrcOSta ;
private bool n259WFInsPrcWarn ;
private bool n291WFInsPrcPty ;
private bool n255WFInsPrcOwn ;
private bool n247WFInsPrcSta ;
private bool n256WFPrcVerId ;
private bool n243WFPrcId ;
private bool n252WFInsPrcEnd ;
private bool n253WFInsPrcInit ;
private bool n441WFInsPrcCal ;
private bool n254WFInsPrcDeadline ;
private bool n446WFInsPrcWrnTime ;
private bool n447WFInsPrcDlnTime ;
private bool n470WFInsPrcDur ;
private bool n352WFInsPrcSbp ;
private bool n445WFInsPrcParURN ;
private bool n346WFInsPrcTskURN ;
/// <summary>
/// Checked after each S111 call to end the run early.
/// </summary>
private bool returnInSub ;
private IGxDataStore dsGAM ;
private IGxDataStore dsDefault ;
/// <summary>
/// Provider for cursors 0 to 8, created in initialize.
/// </summary>
private IDataStoreProvider pr_default ;
/// <summary>
/// One-element buffers. Each cursor writes the current row's columns into index 0 of its arrays,
/// and executePrivate copies them from there.
/// </summary>
private short[] P004C2_A85WFPrefId ;
private string[] P004C2_A83WFPrefValue ;
private long[] P004C3_AV8count ;
private string[] P004C4_A682WFPIRstUsrCod ;
private long[] P004C4_A681WFPIRstInstPrcId ;
private string[] P004C4_A683WFInsPrcOName ;
private bool[] P004C4_n683WFInsPrcOName ;
private string[] P004C4_A278WFInsPrcSubject ;
private bool[] P004C4_n278WFInsPrcSubject ;
private string[] P004C4_A239WFPrcName ;
private bool[] P004C4_n239WFPrcName ;
private short[] P004C4_A261WFInsPrcOSta ;
private bool[] P004C4_n261WFInsPrcOSta ;
private string[] P004C4_A259WFInsPrcWarn ;
private bool[] P004C4_n259WFInsPrcWarn ;
private short[] P004C4_A291WFInsPrcPty ;
private bool[] P004C4_n291WFInsPrcPty ;
private string[] P004C4_A255WFInsPrcOwn ;
private bool[] P004C4_n255WFInsPrcOwn ;
private string[] P004C4_A247WFInsPrcSta ;
private bool[] P004C4_n247WFInsPrcSta ;
private int[] P004C4_A256WFPrcVerId ;
private bool[] P004C4_n256WFPrcVerId ;
private int[] P004C4_A243WFPrcId ;
private bool[] P004C4_n243WFPrcId ;
private DateTime[] P004C4_A252WFInsPrcEnd ;
private bool[] P004C4_n252WFInsPrcEnd ;
private DateTime[] P004C4_A253WFInsPrcInit ;
private bool[] P004C4_n253WFInsPrcInit ;
private short[] P004C4_A441WFInsPrcCal ;
private bool[] P004C4_n441WFInsPrcCal ;
private string[] P004C4_A254WFInsPrcDeadline ;
private bool[] P004C4_n254WFInsPrcDeadline ;
private DateTime[] P004C4_A446WFInsPrcWrnTime ;
private bool[] P004C4_n446WFInsPrcWrnTime ;
private DateTime[] P004C4_A447WFInsPrcDlnTime ;
private bool[] P004C4_n447WFInsPrcDlnTime ;
private long[] P004C4_A470WFInsPrcDur ;
private bool[] P004C4_n470WFInsPrcDur ;
private string[] P004C4_A352WFInsPrcSbp ;
private bool[] P004C4_n352WFInsPrcSbp ;
private long[] P004C4_A445WFInsPrcParURN ;
private bool[] P004C4_n445WFInsPrcParURN ;
private long[] P004C4_A346WFInsPrcTskURN ;
private bool[] P004C4_n346WFInsPrcTskURN ;
private long[] P004C5_A625WFPICommId ;
private long[] P004C6_A242WFInsPrcId ;
private long[] P004C6_A327WFInsDocId ;
private string[] P004C6_A337WFInsDocLng ;
private int[] P004C6_A329WFInsDocVer ;
private long[] P004C7_AV8count ;
private long[] P004C8_A242WFInsPrcId ;
private string[] P004C8_A683WFInsPrcOName ;
private bool[] P004C8_n683WFInsPrcOName ;
private string[] P004C8_A278WFInsPrcSubject ;
private bool[] P004C8_n278WFInsPrcSubject ;
private string[] P004C8_A239WFPrcName ;
private bool[] P004C8_n239WFPrcName ;
private short[] P004C8_A261WFInsPrcOSta ;
private bool[] P004C8_n261WFInsPrcOSta ;
private string[] P004C8_A259WFInsPrcWarn ;
private bool[] P004C8_n259WFInsPrcWarn ;
private short[] P004C8_A291WFInsPrcPty ;
private bool[] P004C8_n291WFInsPrcPty ;
private string[] P004C8_A255WFInsPrcOwn ;
private bool[] P004C8_n255WFInsPrcOwn ;
private string[] P004C8_A247WFInsPrcSta ;
private bool[] P004C8_n247WFInsPrcSta ;
private int[] P004C8_A256WFPrcVerId ;
private bool[] P004C8_n256WFPrcVerId ;
private int[] P004C8_A243WFPrcId ;
private bool[] P004C8_n243WFPrcId ;
private DateTime[] P004C8_A252WFInsPrcEnd ;
private bool[] P004C8_n252WFInsPrcEnd ;
private DateTime[] P004C8_A253WFInsPrcInit ;
private bool[] P004C8_n253WFInsPrcInit ;
private DateTime[] P004C8_A446WFInsPrcWrnTime ;
private bool[] P004C8_n446WFInsPrcWrnTime ;
private DateTime[] P004C8_A447WFInsPrcDlnTime ;
private bool[] P004C8_n447WFInsPrcDlnTime ;
private short[] P004C8_A441WFInsPrcCal ;
private bool[] P004C8_n441WFInsPrcCal ;
private long[] P004C8_A470WFInsPrcDur ;
private bool[] P004C8_n470WFInsPrcDur ;
private long[] P004C8_A346WFInsPrcTskURN ;
private bool[] P004C8_n346WFInsPrcTskURN ;
private long[] P004C8_A445WFInsPrcParURN ;
private bool[] P004C8_n445WFInsPrcParURN ;
private string[] P004C8_A352WFInsPrcSbp ;
private bool[] P004C8_n352WFInsPrcSbp ;
private string[] P004C8_A254WFInsPrcDeadline ;
private bool[] P004C8_n254WFInsPrcDeadline ;
private long[] P004C9_A625WFPICommId ;
private long[] P004C10_A242WFInsPrcId ;
private long[] P004C10_A327WFInsDocId ;
private string[] P004C10_A337WFInsDocLng ;
private int[] P004C10_A329WFInsDocVer ;
private IGxCollection aP3_processInstances ;
private long aP4_count ;
private short aP5_WFError ;
/// <summary>
/// Collections produced by the application data and restriction procedures, passed to every
/// dynParam call.
/// </summary>
[ObjectCollection(ItemType=typeof( double ))]
private IGxCollection AV35processInstancesData ;
[ObjectCollection(ItemType=typeof( double ))]
private IGxCollection AV36processInstancesRst ;
/// <summary>
/// Output list. It is replaced on each call and filled with at most AV22limit items.
/// </summary>
[ObjectCollection(ItemType=typeof( SdtWFSDTProcessInstances_WFSDTProcessInstance ))]
private IGxCollection AV34processInstances ;
private SdtWFSDTFilter AV16filter ;
private SdtWFSDTProcessInstances_WFSDTProcessInstance AV33processInstance ;
}

}
