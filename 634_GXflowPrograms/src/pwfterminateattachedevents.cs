/*
 * Ends the active work items attached to one work item. Cursor 0 selects, under update locks,
 * every WFWrkItems row whose WFItemEvnTarget equals the given id and whose WFItemStsAct is 1.
 * executePrivate rewrites each row in memory and saves it through cursor 1 before fetching the
 * next. The row's status moves to "T" and its old status goes into WFItemPrvSta. Its active flag
 * becomes 0 and its end time is set to one timestamp taken at the start. The helper class holds
 * the SQL, the parameter binding and the column-to-buffer mapping. Its cursor indices match the
 * numbers passed to pr_default.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public class pwfterminateattachedevents : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup will close
      /// the connections this instance opened.
      /// </summary>
      public pwfterminateattachedevents( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public pwfterminateattachedevents( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static, so the configured data store name is looked up once and then reused by every
      /// instance in the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null)
            {
               // When the GXflowDataStore setting is absent, the procedure falls back to the data
               // store named "Default".
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached once per process. An empty schema means table names are used unqualified.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prepended to table names in the SQL. For example, schema "wf" gives "wf." and so
      /// "wf.[WFWrkItems]". An empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
 else
            return string.Empty;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The error code is reset to 0, the buffers and cursors are built
      /// by initialize, and then the update loop runs. The error code is copied out afterwards.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           out short aP1_WFError )
      {
         this.AV12WFItemId = aP0_WFItemId;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Same run as execute, but the error code is returned instead of passed through an out
      /// parameter.
      /// </summary>
      public short executeUdp( long aP0_WFItemId )
      {
         this.AV12WFItemId = aP0_WFItemId;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV10WFError;
         return AV10WFError ;
      }

      /// <summary>
      /// Runs the work on a separate instance with its own context, which copies this context's
      /// submit configuration. That instance is queued on the thread pool, and this call returns
      /// without waiting for it to finish.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 out short aP1_WFError )
      {
         pwfterminateattachedevents objpwfterminateattachedevents;
         objpwfterminateattachedevents = new pwfterminateattachedevents();
         objpwfterminateattachedevents.AV12WFItemId = aP0_WFItemId;
         objpwfterminateattachedevents.AV10WFError = 0 ;
         objpwfterminateattachedevents.context.SetSubmitInitialConfig(context);
         objpwfterminateattachedevents.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfterminateattachedevents);
         aP1_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Thread-pool callback. Any exception from the background run is written to the event log
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfterminateattachedevents)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         new SdtLog(context ).debug(  AV17Pgmname,  "GXFLOW.STATE_MACHINE") ;
         // Taken once before the loop, so every row ended in this call gets the same WFItemEnd
         // value.
         AV8now = DateTimeUtil.Now( context);
         pr_default.execute(0, new Object[] {AV12WFItemId});
         // Status 101 on cursor 0 signals that no more rows remain. With no matching rows the loop
         // body never runs, and only the cursor close and cleanup happen.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A258WFItemStsAct = P00EF2_A258WFItemStsAct[0] ;
            A401WFItemEvnTarget = P00EF2_A401WFItemEvnTarget[0] ;
            n401WFItemEvnTarget = P00EF2_n401WFItemEvnTarget[0] ;
            A251WFStsCod = P00EF2_A251WFStsCod[0] ;
            A350WFItemPrvSta = P00EF2_A350WFItemPrvSta[0] ;
            n350WFItemPrvSta = P00EF2_n350WFItemPrvSta[0] ;
            A246WFItemEnd = P00EF2_A246WFItemEnd[0] ;
            n246WFItemEnd = P00EF2_n246WFItemEnd[0] ;
            A81WFItemId = P00EF2_A81WFItemId[0] ;
            // The previous status must be captured before WFStsCod is overwritten with "T".
            // Reversing these two lines would store "T" as the previous status.
            A350WFItemPrvSta = A251WFStsCod;
            // Clearing the null flags makes setParameters bind real values for WFItemPrvSta and
            // WFItemEnd instead of SQL NULL.
            n350WFItemPrvSta = false ;
            A251WFStsCod = "T";
            A258WFItemStsAct = 0;
            A246WFItemEnd = AV8now;
            n246WFItemEnd = false ;
            new SdtLog(context ).debug(  "Terminate Attached Event: " + StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)),  "GXFLOW.STATE_MACHINE") ;
            /* Using cursor P00EF3 */
            pr_default.execute(1, new Object[] {A258WFItemStsAct, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n246WFItemEnd, A246WFItemEnd, A81WFItemId});
            // The parameter order here must match setParameters case 1. The order is active flag,
            // status, previous-status null flag, previous status, end null flag, end time, item
            // id.
            pr_default.close(1);
            // Marks the WFWrkItems table as changed in the smart cache, so cached reads of it are
            // not served stale after the update.
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            // The fetch comes after the update so each row is saved before the buffers are
            // overwritten by the next row.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Called from inside executePrivate, so connections are closed and exitApplication runs
         // as soon as the loop ends.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections. An instance
         // running in a caller's context leaves them to the caller.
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
      /// Must run before executePrivate. It allocates the one-element arrays that getResults fills,
      /// in the same order as buffer slots 0 to 8. It also registers them with the provider as
      /// cursor 0's buffers. Cursor 1 gets an empty list because the UPDATE returns no columns.
      /// </summary>
      public override void initialize( )
      {
         AV17Pgmname = "";
         AV8now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00EF2_A258WFItemStsAct = new short[1] ;
         P00EF2_A401WFItemEvnTarget = new long[1] ;
         P00EF2_n401WFItemEvnTarget = new bool[] {false} ;
         P00EF2_A251WFStsCod = new string[] {""} ;
         P00EF2_A350WFItemPrvSta = new string[] {""} ;
         P00EF2_n350WFItemPrvSta = new bool[] {false} ;
         P00EF2_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00EF2_n246WFItemEnd = new bool[] {false} ;
         P00EF2_A81WFItemId = new long[1] ;
         A251WFStsCod = "";
         A350WFItemPrvSta = "";
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         pr_default =  new DataStoreProvider(context, new pwfterminateattachedevents__default(),
            new Object[][] {
                new Object[] {
               P00EF2_A258WFItemStsAct, P00EF2_A401WFItemEvnTarget, P00EF2_n401WFItemEvnTarget, P00EF2_A251WFStsCod, P00EF2_A350WFItemPrvSta, P00EF2_n350WFItemPrvSta, P00EF2_A246WFItemEnd, P00EF2_n246WFItemEnd, P00EF2_A81WFItemId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV17Pgmname = "PWFTerminateAttachedEvents";
         // Used as the program name in the debug log line at the start of executePrivate.
         AV17Pgmname = "PWFTerminateAttachedEvents";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Only reset to 0 before each run and handed back to the caller.
      /// </summary>
      private short AV10WFError ;
      private short A258WFItemStsAct ;
      private long AV12WFItemId ;
      private long A401WFItemEvnTarget ;
      private long A81WFItemId ;
      private string AV17Pgmname ;
      private string scmdbuf ;
      private string A251WFStsCod ;
      private string A350WFItemPrvSta ;
      private DateTime AV8now ;
      private DateTime A246WFItemEnd ;
      /// <summary>
      /// The n-prefixed flags record whether the matching column is SQL NULL. They are read from
      /// the buffers after a fetch and passed as null flags to the UPDATE.
      /// </summary>
      private bool n401WFItemEvnTarget ;
      private bool n350WFItemPrvSta ;
      private bool n246WFItemEnd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P00EF2 array holds exactly one element. It is overwritten on every fetch of cursor 0
      /// and copied into the A fields at the top of the loop.
      /// </summary>
      private short[] P00EF2_A258WFItemStsAct ;
      private long[] P00EF2_A401WFItemEvnTarget ;
      private bool[] P00EF2_n401WFItemEvnTarget ;
      private string[] P00EF2_A251WFStsCod ;
      private string[] P00EF2_A350WFItemPrvSta ;
      private bool[] P00EF2_n350WFItemPrvSta ;
      private DateTime[] P00EF2_A246WFItemEnd ;
      private bool[] P00EF2_n246WFItemEnd ;
      private long[] P00EF2_A81WFItemId ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Describes the two statements used by the procedure: cursor 0 is the locked SELECT and cursor
   /// 1 is the UPDATE by WFItemId. It also says how parameters are bound and how results are read
   /// for each.
   /// </summary>
   public class pwfterminateattachedevents__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built on first use. The schema prefix in effect at that moment is fixed into
      /// the SQL text for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
 else
            return string.Empty;
         }
      }

      /// <summary>
      /// Points the cursors at the configured GXflow data store rather than a fixed one.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array position is the cursor number used by the procedure: index 0 is a row-by-row
      /// ForEachCursor, and index 1 is an UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EF2;
            prmP00EF2 = new Object[] {
            new Object[] {"@AV12WFItemId",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00EF3;
            prmP00EF3 = new Object[] {
            new Object[] {"@WFItemStsAct",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFStsCod",SqlDbType.Char,1,0} ,
            new Object[] {"@WFItemPrvSta",SqlDbType.Char,1,0} ,
            new Object[] {"@WFItemEnd",SqlDbType.DateTime,8,5} ,
            new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
            };
            // In the SELECT, WITH (UPDLOCK) holds update locks on the matched rows for the
            // transaction. Another session therefore cannot change them between this read and the
            // UPDATE that follows.
            def = new CursorDef[] {
                new CursorDef("P00EF2", "SELECT [WFItemStsAct], [WFItemEvnTarget], [WFStsCod], [WFItemPrvSta], [WFItemEnd], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE ([WFItemEvnTarget] = @AV12WFItemId) AND ([WFItemStsAct] = 1) ORDER BY [WFItemEvnTarget] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00EF2,1,0,true,false )
               ,new CursorDef("P00EF3", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemStsAct]=@WFItemStsAct, [WFStsCod]=@WFStsCod, [WFItemPrvSta]=@WFItemPrvSta, [WFItemEnd]=@WFItemEnd  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EF3)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row of cursor 0 into the procedure's buffers. Each wasNull call follows
      /// the read of the same column, so buffers 2, 5 and 7 report NULL for target, previous status
      /// and end time. Status codes are read as 1 character, matching the Char(1) parameters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the work item id to @AV12WFItemId in the SELECT's WHERE clause.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  // When the null flag is true, the column is written as NULL and the value at
                  // parms[3] is ignored. executePrivate always clears this flag before the update.
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(4, (DateTime)parms[5]);
                  }
                  // The WFItemId of the fetched row is the key. Each UPDATE therefore touches only
                  // the row currently held by cursor 0.
                  stmt.SetParameter(5, (long)parms[6]);
                  return;
         }
      }

   }

}
