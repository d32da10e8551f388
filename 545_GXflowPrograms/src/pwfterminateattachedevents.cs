/*
 * Terminates the still-active work items attached to a given work item. executePrivate walks
 * cursor 1 (P00EF3) over items whose WFItemEvnTarget equals the given id and whose WFItemStsAct is
 * 1. For each one it re-reads the row by key with cursor 0 (P00EF2), which uses FOR UPDATE. If the
 * row is still active, it sets the status to "T", keeps the old status as the previous status,
 * clears the active flag, stamps the end time and writes these through update cursor 2 (P00EF4).
 * pwfterminateattachedevents__default holds the SQL, binds the parameters and copies the fetched
 * columns into one-element arrays that the procedure reads after each fetch. The error output is
 * set to 0 and executePrivate never changes it.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using System.Threading;
namespace GXflow.Programs {
   public class pwfterminateattachedevents : GXProcedure
   {
      /// <summary>
      /// Returns the error code that execute writes, which is always 0 from this procedure.
      /// </summary>
      public short executeUdp( long aP0_WFItemId )
      {
         execute(aP0_WFItemId, out aP1_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( long aP0_WFItemId ,
                                out short aP1_WFError )
      {
         pwfterminateattachedevents objpwfterminateattachedevents;
         // Uses a separate instance with its own context for the background run, initialized
         // before it is queued.
         objpwfterminateattachedevents = new pwfterminateattachedevents();
         objpwfterminateattachedevents.AV12WFItemId = aP0_WFItemId;
         objpwfterminateattachedevents.AV10WFError = 0 ;
         objpwfterminateattachedevents.context.SetSubmitInitialConfig(context);
         objpwfterminateattachedevents.initialize();
         // The out error code is read from this instance at once, without waiting for the queued
         // worker.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfterminateattachedevents);
         aP1_WFError=this.AV10WFError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfterminateattachedevents)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the worker's exception to the event log and rethrows it.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Opens the GAM store and the GXflow store named in configuration; dsDefault is later used
      /// to mark WFWrkItems as updated in the smart cache.
      /// </summary>
      public pwfterminateattachedevents( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Same data store lookups on the caller's context, without taking ownership of its
      /// connections.
      /// </summary>
      public pwfterminateattachedevents( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( long aP0_WFItemId ,
                           out short aP1_WFError )
      {
         this.AV12WFItemId = aP0_WFItemId;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV10WFError;
      }

      private void executePrivate( )
      {
         // Logs only the program name, under the state machine category.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV17Pgmname, "GXFLOW.STATE_MACHINE") ;
         // One timestamp is taken before the loop, so every item terminated in this run gets the
         // same end time.
         AV8now = DateTimeUtil.Now( context);
         /* Using cursor P00EF3 */
         pr_default.execute(1, new Object[] {AV12WFItemId, AV12WFItemId});
         // Status 101 marks the end of the result set; each pass handles one row, and readNext at
         // the bottom advances the cursor.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copies the current row out of the one-element buffers that getResults case 1 filled.
            A81WFItemId = P00EF3_A81WFItemId[0];
            A401WFItemEvnTarget = P00EF3_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P00EF3_n401WFItemEvnTarget[0];
            /* Using cursor P00EF2 */
            pr_default.execute(0, new Object[] {A81WFItemId});
            // If the keyed read returns no row, that item is skipped.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A258WFItemStsAct = P00EF2_A258WFItemStsAct[0];
               A401WFItemEvnTarget = P00EF2_A401WFItemEvnTarget[0];
               n401WFItemEvnTarget = P00EF2_n401WFItemEvnTarget[0];
               A251WFStsCod = P00EF2_A251WFStsCod[0];
               A350WFItemPrvSta = P00EF2_A350WFItemPrvSta[0];
               n350WFItemPrvSta = P00EF2_n350WFItemPrvSta[0];
               A246WFItemEnd = P00EF2_A246WFItemEnd[0];
               n246WFItemEnd = P00EF2_n246WFItemEnd[0];
               A81WFItemId = P00EF2_A81WFItemId[0];
               // The active flag is checked again on the locked row, so an item that stopped being
               // active after the outer query is left untouched.
               if ( A258WFItemStsAct == 1 )
               {
                  // The previous status must be saved before WFStsCod is overwritten. Example: an
                  // item with status "X" ends with WFItemPrvSta "X", WFStsCod "T", WFItemStsAct 0
                  // and WFItemEnd set to this run's timestamp.
                  A350WFItemPrvSta = A251WFStsCod;
                  // Setting the n flags to false marks the columns as not null, so setParameters
                  // binds the values instead of NULL.
                  n350WFItemPrvSta = false;
                  A251WFStsCod = "T";
                  A258WFItemStsAct = 0;
                  A246WFItemEnd = AV8now;
                  n246WFItemEnd = false;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Terminate Attached Event: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0))+"", "GXFLOW.STATE_MACHINE") ;
                  /* Using cursor P00EF4 */
                  pr_default.execute(2, new Object[] {A258WFItemStsAct, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n246WFItemEnd, A246WFItemEnd, A81WFItemId});
                  pr_default.close(2);
                  // Tells the smart cache provider that the WFWrkItems table changed after the
                  // update.
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
               }
            }
            // Closes the keyed cursor before the outer cursor advances, so cursor 0 can be opened
            // again with the next item id.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // Closes the outer list cursor once the result set is exhausted.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         cleanup();
      }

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

      public override void initialize( )
      {
         AV17Pgmname = "";
         AV8now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         // One-element arrays act as output buffers; getResults writes each fetched column into
         // index 0.
         P00EF3_A81WFItemId = new long[1] ;
         P00EF3_A401WFItemEvnTarget = new long[1] ;
         P00EF3_n401WFItemEvnTarget = new bool[] {false} ;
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
         // Registers the buffers for each cursor in the order getResults fills them: index 0 for
         // P00EF2, index 1 for P00EF3 and an empty set for update cursor 2.
         pr_default = new DataStoreProvider(context, new pwfterminateattachedevents__default(),
            new Object[][] {
                new Object[] {
               P00EF2_A258WFItemStsAct, P00EF2_A401WFItemEvnTarget, P00EF2_n401WFItemEvnTarget, P00EF2_A251WFStsCod, P00EF2_A350WFItemPrvSta, P00EF2_n350WFItemPrvSta, P00EF2_A246WFItemEnd, P00EF2_n246WFItemEnd, P00EF2_A81WFItemId
               }
               , new Object[] {
               P00EF3_A81WFItemId, P00EF3_A401WFItemEvnTarget, P00EF3_n401WFItemEvnTarget
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV17Pgmname = "PWFTerminateAttachedEvents";
         AV17Pgmname = "PWFTerminateAttachedEvents";
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) ) return GXflowDBSchema+"." ; else return String.Empty ;
         }
      }

      private short AV10WFError ;
      private short A258WFItemStsAct ;
      private long AV12WFItemId ;
      private long A81WFItemId ;
      private long A401WFItemEvnTarget ;
      private string AV17Pgmname ;
      private string scmdbuf ;
      private string A251WFStsCod ;
      private string A350WFItemPrvSta ;
      private DateTime AV8now ;
      private DateTime A246WFItemEnd ;
      private bool n401WFItemEvnTarget ;
      private bool n350WFItemPrvSta ;
      private bool n246WFItemEnd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private short aP1_WFError ;
      private IDataStoreProvider pr_default ;
      private long[] P00EF3_A81WFItemId ;
      private long[] P00EF3_A401WFItemEvnTarget ;
      private bool[] P00EF3_n401WFItemEvnTarget ;
      private short[] P00EF2_A258WFItemStsAct ;
      private long[] P00EF2_A401WFItemEvnTarget ;
      private bool[] P00EF2_n401WFItemEvnTarget ;
      private string[] P00EF2_A251WFStsCod ;
      private string[] P00EF2_A350WFItemPrvSta ;
      private bool[] P00EF2_n350WFItemPrvSta ;
      private DateTime[] P00EF2_A246WFItemEnd ;
      private bool[] P00EF2_n246WFItemEnd ;
      private long[] P00EF2_A81WFItemId ;
   }

   /// <summary>
   /// Supplies the cursor definitions, parameter binding and result reading for the procedure's
   /// DataStoreProvider; cursor indexes 0 to 2 match the calls in executePrivate.
   /// </summary>
   public class pwfterminateattachedevents__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Uses the same configuration key as the procedure, so the helper targets the same store as
      /// dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// GXflowDBSchema falls back to an empty string, so the empty-string comparison covers an
      /// unset schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema+"." ; else return string.Empty ;
         }
      }

      /// <summary>
      /// The array order must match the indexes used in executePrivate and in the switch cases: two
      /// fetching cursors, then the update cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// The definitions are built once and kept in a static field shared by all helper instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00EF2;
          prmP00EF2 = new Object[] {
          new Object[] {"WFItemId",GXType.Int64,10,0}
          };
          Object[] prmP00EF3;
          prmP00EF3 = new Object[] {
          new Object[] {"AV12WFItemId",GXType.Int64,10,0} ,
          new Object[] {"AV12WFItemId",GXType.Int64,10,0}
          };
          Object[] prmP00EF4;
          prmP00EF4 = new Object[] {
          new Object[] {"WFItemStsAct",GXType.Int16,1,0} ,
          new Object[] {"WFStsCod",GXType.NChar,1,0} ,
          new Object[] {"WFItemPrvSta",GXType.NChar,1,0} ,
          new Object[] {"WFItemEnd",GXType.DateTime,8,5} ,
          new Object[] {"WFItemId",GXType.Int64,10,0}
          };
          // P00EF2 reads and locks one item by key. P00EF3 lists the active items attached to the
          // given id, ordered by WFItemEvnTarget. P00EF4 writes the four terminated-state columns
          // by key.
          def= new CursorDef[] {
              new CursorDef("P00EF2", "SELECT WFItemStsAct, WFItemEvnTarget, WFStsCod, WFItemPrvSta, WFItemEnd, WFItemId FROM WFWrkItems WHERE WFItemId = ?  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EF2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00EF3", "SELECT WFItemId, WFItemEvnTarget FROM WFWrkItems WHERE (WFItemEvnTarget = ?) AND ((WFItemEvnTarget = ?) AND (WFItemStsAct = 1)) ORDER BY WFItemEvnTarget ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EF3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00EF4", "UPDATE WFWrkItems SET WFItemStsAct=?, WFStsCod=?, WFItemPrvSta=?, WFItemEnd=?  WHERE WFItemId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EF4)
          };
       }
    }

    /// <summary>
    /// Maps result columns, counted from 1, to buffer slots. After a nullable column, the next bool
    /// slot records wasNull for that column; for example, buf[5] records whether WFItemPrvSta in
    /// column 4 was null.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The column order follows the SELECT list of P00EF2, and the slot order follows the
             // buffer set registered at index 0.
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
             // P00EF3 returns only the id and the attachment target, along with the target's null
             // flag.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

    /// <summary>
    /// Binds the parameters by position in the order the executePrivate calls pass them.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                // parms[2] is the null flag for WFItemPrvSta; when it is true, NULL is bound and
                // parms[3] is ignored.
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(3, (string)parms[3]);
                }
                // parms[4] is the null flag for WFItemEnd; when it is false, the date in parms[5]
                // is bound.
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(4, (DateTime)parms[5]);
                }
                // The item key is bound last because it fills the WHERE clause of P00EF4.
                stmt.SetParameter(5, (long)parms[6]);
                return;
       }
    }

 }

}
