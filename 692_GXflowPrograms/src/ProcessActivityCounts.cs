/*
 * Counts the process instances of a workflow in a date window and returns the opened, closed and
 * aborted totals in one SdtWFSDTProcessActivity. A caller goes through execute, executeUdp or
 * executeSubmit. Each stores the arguments in fields, calls initialize to build the data store
 * provider, then runs executePrivate. executePrivate runs three COUNT(*) cursors in turn, dynParam
 * first and then execute for each. ProcessActivityCountsDataHelper builds each SQL text at run
 * time, binds its parameters and copies each count into a one-slot array that initialize
 * registered with the provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GXflow.Programs;

/// <summary>
/// Each instance holds the arguments and counters of one run, so a run should not overlap another
/// on the same object.
/// </summary>
public class ProcessActivityCounts : GXProcedure
{
   /// <summary>
   /// Standalone entry. It builds its own context and loads the data stores, and IsMain = true
   /// makes cleanup close the connections afterwards.
   /// </summary>
   public ProcessActivityCounts( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Entry used when called from another program. It reuses the caller's context, and IsMain =
   /// false leaves the connections open for that caller.
   /// </summary>
   public ProcessActivityCounts( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous call with an out result. initialize must run before executePrivate because it
   /// creates pr_default and the result buffers.
   /// </summary>
   public void execute( string aP0_processGUID ,
                        DateTime aP1_from ,
                        DateTime aP2_parmTo ,
                        out SdtWFSDTProcessActivity aP3_processActivity )
   {
      this.AV16processGUID = aP0_processGUID;
      this.AV10from = aP1_from;
      this.AV15parmTo = aP2_parmTo;
      this.AV12processActivity = new SdtWFSDTProcessActivity(context) ;
      initialize();
      executePrivate();
      aP3_processActivity=this.AV12processActivity;
   }

   /// <summary>
   /// Same flow as execute, but the result is the return value.
   /// </summary>
   public SdtWFSDTProcessActivity executeUdp( string aP0_processGUID ,
                                               DateTime aP1_from ,
                                               DateTime aP2_parmTo )
   {
      this.AV16processGUID = aP0_processGUID;
      this.AV10from = aP1_from;
      this.AV15parmTo = aP2_parmTo;
      this.AV12processActivity = new SdtWFSDTProcessActivity(context) ;
      initialize();
      executePrivate();
      aP3_processActivity=this.AV12processActivity;
      return AV12processActivity ;
   }

   /// <summary>
   /// Runs the counts on a thread pool thread, on a separate instance with its own context that is
   /// seeded from this one through SetSubmitInitialConfig. The counts land in that other instance's
   /// result object.
   /// </summary>
   public void executeSubmit( string aP0_processGUID ,
                              DateTime aP1_from ,
                              DateTime aP2_parmTo ,
                              out SdtWFSDTProcessActivity aP3_processActivity )
   {
      ProcessActivityCounts objProcessActivityCounts;
      objProcessActivityCounts = new ProcessActivityCounts();
      objProcessActivityCounts.AV16processGUID = aP0_processGUID;
      objProcessActivityCounts.AV10from = aP1_from;
      objProcessActivityCounts.AV15parmTo = aP2_parmTo;
      objProcessActivityCounts.AV12processActivity = new SdtWFSDTProcessActivity(context) ;
      objProcessActivityCounts.context.SetSubmitInitialConfig(context);
      objProcessActivityCounts.initialize();
      // PropagateCulture wraps the callback, and the new instance is passed as the state object
      // that executePrivateCatch casts back.
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objProcessActivityCounts) );
      aP3_processActivity=this.AV12processActivity;
   }

   /// <summary>
   /// Logs any exception from the background run to the event log and rethrows it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((ProcessActivityCounts)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
         throw e;
      }
   }

   /// <summary>
   /// Each of the three counts follows the same steps: bind the dynamic constraints, execute the
   /// cursor, read slot 0 of its buffer and close the cursor. Cursor 0 counts instances started in
   /// the window, cursor 1 counts those ended with a status other than 'B', and cursor 2 counts
   /// those ended with status 'B'.
   /// </summary>
   private void executePrivate( )
   {
      // The upper bound is exclusive and lies one day after parmTo. If parmTo is midnight of some
      // day, AV14to is midnight of the next day, so instances from anywhere in parmTo's day are
      // counted.
      AV14to = DateTimeUtil.DAdd( AV15parmTo, (1));
      AV11opened = 0;
      // The constraint array goes to getDynamicStatement as GUID, A559WFPrcUID and from, in that
      // order. An empty or blank GUID leaves the GUID filter out of the SQL.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV16processGUID ,
                                           A559WFPrcUID ,
                                           AV10from } ,
                                           new int[]{
                                           7, 7, 10, 8
                                           }
      });
      /* Using cursor P00MJ2 */
      pr_default.execute(0, new Object[] {AV10from, AV14to, AV16processGUID});
      // COUNT(*) returns exactly one row, so getResults has written the value into slot 0 of the
      // array that initialize registered for cursor 0.
      cV11opened = P00MJ2_AV11opened[0];
      pr_default.close(0);
      // The total starts at 0, so it equals the query's count.
      AV11opened = (long)(AV11opened+cV11opened);
      AV9closed = 0;
      pr_default.dynParam(1, new Object[]{ new Object[]{
                                           AV16processGUID ,
                                           A559WFPrcUID ,
                                           AV10from } ,
                                           new int[]{
                                           7, 7, 10, 8
                                           }
      });
      /* Using cursor P00MJ3 */
      pr_default.execute(1, new Object[] {AV10from, AV14to, AV16processGUID});
      cV9closed = P00MJ3_AV9closed[0];
      pr_default.close(1);
      AV9closed = (long)(AV9closed+cV9closed);
      AV8aborted = 0;
      pr_default.dynParam(2, new Object[]{ new Object[]{
                                           AV16processGUID ,
                                           A559WFPrcUID ,
                                           AV10from } ,
                                           new int[]{
                                           7, 7, 10, 8
                                           }
      });
      /* Using cursor P00MJ4 */
      pr_default.execute(2, new Object[] {AV10from, AV14to, AV16processGUID});
      cV8aborted = P00MJ4_AV8aborted[0];
      pr_default.close(2);
      AV8aborted = (long)(AV8aborted+cV8aborted);
      // The three totals are copied into the result object only after all three cursors have run.
      AV12processActivity.gxTpr_Opened = AV11opened;
      AV12processActivity.gxTpr_Closed = AV9closed;
      AV12processActivity.gxTpr_Aborted = AV8aborted;
      cleanup();
   }

   /// <summary>
   /// Called at the end of executePrivate. Connections are closed only by an instance that owns its
   /// context.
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

   /// <summary>
   /// Resets the working fields and wires the provider. The order of the buffer groups passed to
   /// DataStoreProvider matches cursor indexes 0, 1 and 2 and the def array in the helper.
   /// </summary>
   public override void initialize( )
   {
      AV14to = (DateTime)(DateTime.MinValue);
      scmdbuf = "";
      A559WFPrcUID = "";
      P00MJ2_AV11opened = new long[1] ;
      P00MJ3_AV9closed = new long[1] ;
      P00MJ4_AV8aborted = new long[1] ;
      // Each inner array is the buffer handed to getResults as buf for that cursor.
      pr_default = new DataStoreProvider(context, new ProcessActivityCountsDataHelper(),
         new Object[][] {
             new Object[] {
            P00MJ2_AV11opened
            }
            , new Object[] {
            P00MJ3_AV9closed
            }
            , new Object[] {
            P00MJ4_AV8aborted
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   /// <summary>
   /// Reads the data store name from configuration the first time and falls back to "Default" when
   /// the key is absent. The value is cached in a static field, so later changes to the
   /// configuration are not seen.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// Schema name from configuration, cached like GXflowDataStore, with an empty string when the
   /// key is absent.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Turns a schema such as "wf" into "wf.", so the table names read "wf.[WFInstPrc]". With no
   /// schema the prefix is empty.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return(GXflowDBSchema+ ".") ;
         }
         else
         {
            return(string.Empty) ;
         }
      }
   }

   private static string _GXflowDataStore=null ;
   private static string _GXflowDBSchema=null ;
   private static string _GXFlowDeclareRI=null ;
   private long AV11opened ;
   private long cV11opened ;
   private long AV9closed ;
   private long cV9closed ;
   private long AV8aborted ;
   private long cV8aborted ;
   private string AV16processGUID ;
   private string scmdbuf ;
   private string A559WFPrcUID ;
   private DateTime AV10from ;
   private DateTime AV15parmTo ;
   private DateTime AV14to ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P00MJ2_AV11opened ;
   private long[] P00MJ3_AV9closed ;
   private long[] P00MJ4_AV8aborted ;
   private SdtWFSDTProcessActivity aP3_processActivity ;
   private SdtWFSDTProcessActivity AV12processActivity ;
}

namespace GXflow.Programs {
   /// <summary>
   /// Supplies the three cursor definitions, builds their SQL text, binds their parameters and
   /// reads their results for ProcessActivityCounts.pr_default. Cursor indexes 0 to 2 must match
   /// the executePrivate calls.
   /// </summary>
   public class ProcessActivityCountsDataHelper : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Points the cursors at the configured GXflow data store, which is "Default" unless
      /// configured otherwise.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Shared by every helper instance and filled once by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return(GXflowDBSchema+ ".") ;
            }
            else
            {
               return(string.Empty) ;
            }
         }
      }

      /// <summary>
      /// Builds the "opened" query, which counts instances whose start time WFInsPrcInit is in
      /// [from, to). It returns the SQL text and a short[3] of skip flags, one per declared
      /// parameter.
      /// </summary>
      protected Object[] conditional_P00MJ2( IGxContext context ,
                                             string AV16processGUID ,
                                             string A559WFPrcUID ,
                                             DateTime AV10from )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // Both tables are read WITH (NOLOCK), so the counts can include uncommitted rows.
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNE"+"R JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])"+" WHERE (T1.[WFInsPrcInit] >= @AV10from)" + " and (T1.[WFInsPrcInit] < ( @AV14to))";
         // RTrim means a GUID of only spaces is treated as empty, so every process is counted.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16processGUID)) )
         {
            sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV16processGUID)";
         }
         else
         {
            // Flag 2 = 1 tells setParameters not to bind @AV16processGUID, because the SQL no
            // longer mentions it.
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + "";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the "closed" query, which uses the end time WFInsPrcEnd and excludes status 'B'.
      /// </summary>
      protected Object[] conditional_P00MJ3( IGxContext context ,
                                             string AV16processGUID ,
                                             string A559WFPrcUID ,
                                             DateTime AV10from )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int3 = new short[3];
         Object[] GXv_Object4 = new Object[2];
         // The date filter is on WFInsPrcEnd, not the start time.
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNE"+"R JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])"+" WHERE (T1.[WFInsPrcEnd] >= @AV10from)" + " and (T1.[WFInsPrcEnd] < ( @AV14to))" + " and (T1.[WFInsPrcSta] <> 'B')";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16processGUID)) )
         {
            sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV16processGUID)";
         }
         else
         {
            GXv_int3[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + "";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Builds the "aborted" query, the complement of the closed query within the same end window:
      /// same filter, but status = 'B'.
      /// </summary>
      protected Object[] conditional_P00MJ4( IGxContext context ,
                                             string AV16processGUID ,
                                             string A559WFPrcUID ,
                                             DateTime AV10from )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int5 = new short[3];
         Object[] GXv_Object6 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNE"+"R JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])"+" WHERE (T1.[WFInsPrcEnd] >= @AV10from)" + " and (T1.[WFInsPrcEnd] < ( @AV14to))" + " and (T1.[WFInsPrcSta] = 'B')";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16processGUID)) )
         {
            sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV16processGUID)";
         }
         else
         {
            GXv_int5[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + "";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Sends each cursor index to its SQL builder. dynConstraints arrive in the order given to
      /// dynParam, and any other index falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00MJ2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] );
               case 1 :
                     return conditional_P00MJ3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] );
               case 2 :
                     return conditional_P00MJ4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds a new cursor array on each call, but the CursorDef objects behind them are shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Runs only while def is still null, so the definitions are built once per process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MJ2;
            // Parameters are declared in the order @AV10from, @AV14to, @AV16processGUID.
            // setParameters binds in that same order and skips any that are flagged.
            prmP00MJ2 = new Object[] {
            new Object[] {"@AV10from",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV14to",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV16processGUID",SqlDbType.Char,40,0}
            } ;
            Object[] prmP00MJ3;
            prmP00MJ3 = new Object[] {
            new Object[] {"@AV10from",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV14to",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV16processGUID",SqlDbType.Char,40,0}
            } ;
            Object[] prmP00MJ4;
            prmP00MJ4 = new Object[] {
            new Object[] {"@AV10from",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV14to",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV16processGUID",SqlDbType.Char,40,0}
            } ;
            // The statement is given as "scmdbuf" rather than literal SQL, so the text comes from
            // getDynamicStatement at run time.
            def= new CursorDef[] {
                new CursorDef("P00MJ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MJ2,1, 0,true,false )
               ,new CursorDef("P00MJ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MJ3,1, 0,true,false )
               ,new CursorDef("P00MJ4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MJ4,1, 0,true,false )
            };
         }
      }

      /// <summary>
      /// Reads column 1 of the single result row into slot 0 of the cursor's buffer, where
      /// executePrivate reads it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// parms[0..2] are the skip flags from the conditional builders and parms[3..5] are from, to
      /// and GUID. sIdx advances only for bound values, so positions stay dense. With an empty GUID
      /// the flags are {0,0,1}, only from and to are bound, and sIdx ends at 2.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // Flags 0 and 1 are never set by the builders, so the dates are always bound.
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[3]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[4]);
                  }
                  // A skipped GUID leaves no placeholder to fill, so binding it would not match
                  // the SQL.
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  break;
               case 1 :
                  sIdx = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[3]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[4]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  break;
               case 2 :
                  sIdx = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[3]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (DateTime)parms[4]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  break;
         }
      }

   }

}
