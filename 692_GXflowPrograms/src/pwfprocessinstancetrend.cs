/*
 * Builds a per-day trend for one process's instances between two dates. For each day with any
 * activity it records how many instances were opened, closed and aborted that day, plus a running
 * active count. execute, executeUdp and executeSubmit copy the arguments into fields, call
 * initialize to create the cursor provider and its result buffers, then run executePrivate.
 * executePrivate walks backward from the current active count when the end date is today, and
 * forward from a seeded count otherwise. Both walks call QueryDayCounts for each day, which leaves
 * that day's totals in shared fields for the walk to read.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization ;
namespace GXflow.Programs {
   public class pwfprocessinstancetrend : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pwfprocessinstancetrend( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pwfprocessinstancetrend( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_processGUID ,
                           DateTime aP1_from ,
                           DateTime aP2_to ,
                           out GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item> aP3_trend )
      {
         // initialize must run after the fields are set and before executePrivate, because it
         // creates pr_default, the result buffers and Gx_date, which the trend builders rely on.
         this.AV27processGUID = aP0_processGUID;
         this.AV16from = aP1_from;
         this.AV21to = aP2_to;
         this.AV22trend = new GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item>( context, "WFSDTProcessInstanceTrend.Item", "GXflow") ;
         initialize();
         executePrivate();
         aP3_trend=this.AV22trend;
      }

      public GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item> executeUdp( string aP0_processGUID ,
                                                                             DateTime aP1_from ,
                                                                             DateTime aP2_to )
      {
         this.AV27processGUID = aP0_processGUID;
         this.AV16from = aP1_from;
         this.AV21to = aP2_to;
         this.AV22trend = new GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item>( context, "WFSDTProcessInstanceTrend.Item", "GXflow") ;
         initialize();
         executePrivate();
         aP3_trend=this.AV22trend;
         return AV22trend ;
      }

      /// <summary>
      /// Runs the work on a fresh instance with its own context on a thread pool thread, and
      /// returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_processGUID ,
                                 DateTime aP1_from ,
                                 DateTime aP2_to ,
                                 out GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item> aP3_trend )
      {
         pwfprocessinstancetrend objpwfprocessinstancetrend;
         objpwfprocessinstancetrend = new pwfprocessinstancetrend();
         objpwfprocessinstancetrend.AV27processGUID = aP0_processGUID;
         objpwfprocessinstancetrend.AV16from = aP1_from;
         objpwfprocessinstancetrend.AV21to = aP2_to;
         objpwfprocessinstancetrend.AV22trend = new GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item>( context, "WFSDTProcessInstanceTrend.Item", "GXflow") ;
         objpwfprocessinstancetrend.context.SetSubmitInitialConfig(context);
         objpwfprocessinstancetrend.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfprocessinstancetrend);
         aP3_trend=this.AV22trend;
      }

      /// <summary>
      /// Logs any exception to the event log and then rethrows it, so the failure is still raised
      /// on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfprocessinstancetrend)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Gx_date holds today's date from initialize; the backward walk is chosen only when the
         // end date equals it.
         if ( AV21to == Gx_date )
         {
            BuildTodayTrend ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               return;
            }
         }
         else
         {
            BuildRangeTrend ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Starts from the active count the first cursor returns for the process and steps back one
      /// day at a time. Each earlier day's count is rebuilt by undoing the previous active day's
      /// changes. Example: 10 active now, and on the end day 2 opened, 1 closed, 0 aborted gives
      /// the first item active 10. The next earlier active day then gets 10 + 1 + 0 - 2 = 9.
      /// </summary>
      protected void BuildTodayTrend( )
      {
         AV10active = 0;
         /* Using cursor P00MK2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV27processGUID ,
                                              A559WFPrcUID } ,
                                              new int[]{
                                              7, 7, 10
                                              }
         });
         pr_default.execute(0, new Object[] {AV27processGUID});
         cV10active = P00MK2_AV10active[0];
         pr_default.close(0);
         AV10active = (long)(AV10active+cV10active);
         // Number of days to visit, counting both ends; a seven-day span gives a difference of 6,
         // so 7 iterations. If the value is below 1, the loop never runs and the trend stays
         // empty.
         AV15diff = (short)(DateTimeUtil.DDiff(AV21to ,AV16from)+1);
         AV14date = AV21to;
         AV13d = AV15diff;
         while ( AV13d >= 1 )
         {
            QueryDayCounts ();
            if ( returnInSub )
            {
               return;
            }
            // Days with no opened, closed or aborted instances produce no item and leave the _prev
            // values unchanged. The next item therefore undoes the changes of the last day that
            // did appear.
            if ( ( AV17opened > 0 ) || ( AV11closed > 0 ) || ( AV8aborted > 0 ) )
            {
               AV23trendItem = new SdtWFSDTProcessInstanceTrend_Item(context);
               AV23trendItem.gxTpr_Date = AV14date;
               AV23trendItem.gxTpr_Opened = AV17opened;
               AV23trendItem.gxTpr_Closed = AV11closed;
               AV23trendItem.gxTpr_Aborted = AV8aborted;
               // The _prev fields start at zero on a new instance, so the first item carries the
               // cursor's active count unchanged.
               AV10active = (long)(AV10active+AV12closed_prev+AV9aborted_prev-AV18opened_prev);
               AV23trendItem.gxTpr_Active = AV10active;
               // Items are produced newest first here and passed with position 1, while the
               // forward walk passes 0. The position argument therefore decides how the list is
               // ordered.
               AV22trend.Add(AV23trendItem, 1);
               AV18opened_prev = AV17opened;
               AV12closed_prev = AV11closed;
               AV9aborted_prev = AV8aborted;
            }
            AV14date = DateTimeUtil.DAdd(AV14date,-1);
            AV13d = (short)(AV13d+-1);
         }
      }

      /// <summary>
      /// Seeds the active count from two cursors given the midnight of the start date, then walks
      /// forward to the end date. On each active day it adds opened and subtracts closed and
      /// aborted.
      /// </summary>
      protected void BuildRangeTrend( )
      {
         AV26datetimeFrom = DateTimeUtil.ResetTime(AV16from);
         AV17opened = 0;
         /* Using cursor P00MK3 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV27processGUID ,
                                              A559WFPrcUID ,
                                              AV26datetimeFrom } ,
                                              new int[]{
                                              7, 7, 10, 8
                                              }
         });
         pr_default.execute(1, new Object[] {AV26datetimeFrom, AV27processGUID});
         cV17opened = P00MK3_AV17opened[0];
         pr_default.close(1);
         AV17opened = (long)(AV17opened+cV17opened);
         AV11closed = 0;
         /* Using cursor P00MK4 */
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV27processGUID ,
                                              A559WFPrcUID ,
                                              AV26datetimeFrom } ,
                                              new int[]{
                                              7, 7, 10, 8
                                              }
         });
         pr_default.execute(2, new Object[] {AV26datetimeFrom, AV27processGUID});
         cV11closed = P00MK4_AV11closed[0];
         pr_default.close(2);
         AV11closed = (long)(AV11closed+cV11closed);
         // The seed must be taken here, before the loop. QueryDayCounts overwrites AV17opened and
         // AV11closed with per-day values.
         AV10active = (long)(AV17opened-AV11closed);
         AV14date = AV16from;
         while ( AV14date <= AV21to )
         {
            QueryDayCounts ();
            if ( returnInSub )
            {
               return;
            }
            if ( ( AV17opened > 0 ) || ( AV11closed > 0 ) || ( AV8aborted > 0 ) )
            {
               AV23trendItem = new SdtWFSDTProcessInstanceTrend_Item(context);
               AV23trendItem.gxTpr_Date = AV14date;
               AV23trendItem.gxTpr_Opened = AV17opened;
               AV23trendItem.gxTpr_Closed = AV11closed;
               AV23trendItem.gxTpr_Aborted = AV8aborted;
               // Example: seed 5, then a day with 3 opened, 1 closed and 1 aborted gives active 6.
               AV10active = (long)(AV10active+AV17opened-AV11closed-AV8aborted);
               AV23trendItem.gxTpr_Active = AV10active;
               AV22trend.Add(AV23trendItem, 0);
            }
            AV14date = DateTimeUtil.DAdd(AV14date,1);
         }
      }

      /// <summary>
      /// Sets AV17opened, AV8aborted and AV11closed for the day in AV14date, using the window from
      /// that day's midnight to the next day's midnight. The callers read these shared fields right
      /// after the call.
      /// </summary>
      protected void QueryDayCounts( )
      {
         AV24datetimeStart = DateTimeUtil.ResetTime(AV14date);
         AV25datetimeEnd = DateTimeUtil.ResetTime(DateTimeUtil.DAdd(AV14date,1));
         // Each counter is reset to zero before adding the cursor value, so nothing carries over
         // from the previous day.
         AV17opened = 0;
         /* Using cursor P00MK5 */
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV27processGUID ,
                                              A559WFPrcUID ,
                                              AV24datetimeStart ,
                                              AV25datetimeEnd } ,
                                              new int[]{
                                              7, 7, 10, 8, 8
                                              }
         });
         // Cursor n writes its single result into the one-element array registered at position n
         // of pr_default in initialize.
         pr_default.execute(3, new Object[] {AV24datetimeStart, AV25datetimeEnd, AV27processGUID});
         cV17opened = P00MK5_AV17opened[0];
         pr_default.close(3);
         AV17opened = (long)(AV17opened+cV17opened);
         AV8aborted = 0;
         /* Using cursor P00MK6 */
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              AV27processGUID ,
                                              A559WFPrcUID ,
                                              AV24datetimeStart ,
                                              AV25datetimeEnd } ,
                                              new int[]{
                                              7, 7, 10, 8, 8
                                              }
         });
         pr_default.execute(4, new Object[] {AV24datetimeStart, AV25datetimeEnd, AV27processGUID});
         cV8aborted = P00MK6_AV8aborted[0];
         pr_default.close(4);
         AV8aborted = (long)(AV8aborted+cV8aborted);
         AV11closed = 0;
         /* Using cursor P00MK7 */
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV27processGUID ,
                                              A559WFPrcUID ,
                                              AV24datetimeStart ,
                                              AV25datetimeEnd } ,
                                              new int[]{
                                              7, 7, 10, 8, 8
                                              }
         });
         pr_default.execute(5, new Object[] {AV24datetimeStart, AV25datetimeEnd, AV27processGUID});
         cV11closed = P00MK7_AV11closed[0];
         pr_default.close(5);
         AV11closed = (long)(AV11closed+cV11closed);
      }

      /// <summary>
      /// Runs at the end of every executePrivate path. Connections are closed only when this
      /// instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Gx_date = DateTime.MinValue;
         scmdbuf = "";
         A559WFPrcUID = "";
         P00MK2_AV10active = new long[1] ;
         AV14date = DateTime.MinValue;
         AV23trendItem = new SdtWFSDTProcessInstanceTrend_Item(context);
         AV26datetimeFrom = (DateTime)(DateTime.MinValue);
         P00MK3_AV17opened = new long[1] ;
         P00MK4_AV11closed = new long[1] ;
         AV24datetimeStart = (DateTime)(DateTime.MinValue);
         AV25datetimeEnd = (DateTime)(DateTime.MinValue);
         P00MK5_AV17opened = new long[1] ;
         P00MK6_AV8aborted = new long[1] ;
         P00MK7_AV11closed = new long[1] ;
         // The order of these buffer arrays matches the cursor numbers 0 to 5 used by dynParam and
         // execute.
         pr_default = new DataStoreProvider(context, new pwfprocessinstancetrend__default(),
            new Object[][] {
                new Object[] {
               P00MK2_AV10active
               }
               , new Object[] {
               P00MK3_AV17opened
               }
               , new Object[] {
               P00MK4_AV11closed
               }
               , new Object[] {
               P00MK5_AV17opened
               }
               , new Object[] {
               P00MK6_AV8aborted
               }
               , new Object[] {
               P00MK7_AV11closed
               }
            }
         );
         // Today's date from the context; executePrivate compares the end date against it.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static cache shared by all instances; the configuration is read once, and "Default" is
      /// used when the key is absent.
      /// </summary>
      private static string _GXflowDataStore;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached schema name; empty when not configured.
      /// </summary>
      private static string _GXflowDBSchema;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached value of the GXflowDeclareRI setting; empty when not configured.
      /// </summary>
      private static string _GXFlowDeclareRI;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema name with a trailing dot, such as "wf" becoming "wf.", or empty when no schema is
      /// set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// Day difference plus one, used as the backward walk's iteration budget; AV13d counts it
      /// down.
      /// </summary>
      private short AV15diff ;
      private short AV13d ;
      /// <summary>
      /// Running active count that each trend item reports.
      /// </summary>
      private long AV10active ;
      private long cV10active ;
      /// <summary>
      /// Per-day counts set by QueryDayCounts; BuildRangeTrend also uses AV17opened and AV11closed
      /// briefly for its seed.
      /// </summary>
      private long AV17opened ;
      private long AV11closed ;
      private long AV8aborted ;
      /// <summary>
      /// Counts from the last day that produced an item in the backward walk, undone when computing
      /// the next earlier item.
      /// </summary>
      private long AV12closed_prev ;
      private long AV9aborted_prev ;
      private long AV18opened_prev ;
      /// <summary>
      /// Raw cursor results copied from the buffers before being added to the matching AV fields.
      /// </summary>
      private long cV17opened ;
      private long cV11closed ;
      private long cV8aborted ;
      private string AV27processGUID ;
      private string scmdbuf ;
      private string A559WFPrcUID ;
      private DateTime AV26datetimeFrom ;
      private DateTime AV24datetimeStart ;
      private DateTime AV25datetimeEnd ;
      private DateTime AV16from ;
      private DateTime AV21to ;
      private DateTime Gx_date ;
      private DateTime AV14date ;
      /// <summary>
      /// Checked after each walk and each QueryDayCounts call to stop early.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the cursors of the same number fill.
      /// </summary>
      private long[] P00MK2_AV10active ;
      private long[] P00MK3_AV17opened ;
      private long[] P00MK4_AV11closed ;
      private long[] P00MK5_AV17opened ;
      private long[] P00MK6_AV8aborted ;
      private long[] P00MK7_AV11closed ;
      private GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item> aP3_trend ;
      /// <summary>
      /// Result collection handed back to execute's caller and returned by executeUdp.
      /// </summary>
      private GXBaseCollection<SdtWFSDTProcessInstanceTrend_Item> AV22trend ;
      private SdtWFSDTProcessInstanceTrend_Item AV23trendItem ;
   }

}
