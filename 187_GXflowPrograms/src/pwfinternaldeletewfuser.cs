/*
 * Marks a workflow user as deleted. It locks the user's WFUsers row, but only where WFUsrInternal
 * is 0. It then removes the user's rows from WFRoles1, WFUsers1, WFURR, WFWorklist and WFSessions
 * and sets WFUsrDel to 1. Each public entry point copies its arguments into fields and calls
 * initialize to build the cursor provider before executePrivate runs. The result is a short error
 * code: 0, 108, 500 or 501. The nested __default class holds the SQL for each cursor index and
 * moves parameters and result columns between the statements and the buffer arrays.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   /// <summary>
   /// Every entry point funnels into executePrivate, which reads its inputs from AV17WFUsrCod and
   /// AV10force and leaves the outcome in AV16WFError.
   /// </summary>
   public class pwfinternaldeletewfuser : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns a fresh GxContext with its data stores loaded;
      /// IsMain true makes cleanup close that context's connections when the run ends.
      /// </summary>
      public pwfinternaldeletewfuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pwfinternaldeletewfuser( IGxContext context )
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
      /// AV16WFError is reset to 0 before the run, so a caller sees 0 unless one of the error
      /// branches assigns 108, 500 or 501.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           bool aP1_force ,
                           out short aP2_WFError )
      {
         this.AV17WFUsrCod = aP0_WFUsrCod;
         this.AV10force = aP1_force;
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Same sequence as execute, but it returns the error code instead of using an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               bool aP1_force )
      {
         this.AV17WFUsrCod = aP0_WFUsrCod;
         this.AV10force = aP1_force;
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV16WFError;
         return AV16WFError ;
      }

      /// <summary>
      /// Runs the deletion on a thread-pool thread using a separate instance built with the
      /// parameterless constructor, so that instance has its own context and closes its own
      /// connections.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 bool aP1_force ,
                                 out short aP2_WFError )
      {
         pwfinternaldeletewfuser objpwfinternaldeletewfuser;
         objpwfinternaldeletewfuser = new pwfinternaldeletewfuser();
         objpwfinternaldeletewfuser.AV17WFUsrCod = aP0_WFUsrCod;
         objpwfinternaldeletewfuser.AV10force = aP1_force;
         objpwfinternaldeletewfuser.AV16WFError = 0 ;
         // Copies submit settings from this instance's context into the new instance's context
         // before initialize builds its cursor provider.
         objpwfinternaldeletewfuser.context.SetSubmitInitialConfig(context);
         objpwfinternaldeletewfuser.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfinternaldeletewfuser);
         // The out value comes from this instance's field, which was not touched by the queued
         // run, so it does not carry the background result.
         aP2_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the instance queued by executeSubmit; any exception is
      /// written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternaldeletewfuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// The cursor 0 query uses UPDLOCK and filters on WFUsrInternal = 0, so an internal or
      /// unknown code yields no row and ends with error 108.
      /// </summary>
      void executePrivate( )
      {
         // Flag that records whether cursor 0 returned a row; it picks between the error 108
         // branch and the post-delete step below.
         AV23GXLvl2 = 0 ;
         /* Using cursor P00P92 */
         pr_default.execute(0, new Object[] {AV17WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00P92_A80WFUsrCod[0] ;
            A479WFUsrInternal = P00P92_A479WFUsrInternal[0] ;
            A628WFUsrAccLev = P00P92_A628WFUsrAccLev[0] ;
            A480WFUsrDel = P00P92_A480WFUsrDel[0] ;
            AV23GXLvl2 = 1 ;
            // With force set, active work items are reassigned instead of blocking the delete, and
            // the access-level check is skipped.
            if ( AV10force )
            {
               /* Execute user subroutine: ReleaseUserWorkItems */
               ReleaseUserWorkItems ();
               if (returnInSub) 
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            else
            {
               // For access level 3, pwfexistadmin decides whether the delete may go on; when it
               // returns false the run stops with error 501.
               if ( A628WFUsrAccLev == 3 )
               {
                  if ( ! new pwfexistadmin(context).executeUdp( A80WFUsrCod) )
                  {
                     AV16WFError = 501 ;
                     /* Using cursor P00P93 */
                     pr_default.execute(1, new Object[] {A480WFUsrDel, A80WFUsrCod});
                     pr_default.close(1);
                     dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
                     /* End For */
                     break;
                  }
               }
               // Reset before the check because CheckItemExists only ever sets the flag to 1.
               AV9exist = 0 ;
               /* Execute user subroutine: CheckItemExists */
               CheckItemExists ();
               if (returnInSub) 
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // An active work item still assigned to the user blocks a non-forced delete; this
               // exits before any row is removed and skips the cache clear.
               if ( AV9exist == 1 )
               {
                  AV16WFError = 500 ;
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            /* Using cursor P00P94 */
            pr_default.execute(2, new Object[] {A80WFUsrCod});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
            /* Using cursor P00P95 */
            pr_default.execute(3, new Object[] {A80WFUsrCod});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers1");
            /* Using cursor P00P96 */
            pr_default.execute(4, new Object[] {A80WFUsrCod});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("WFURR");
            /* Using cursor P00P97 */
            pr_default.execute(5, new Object[] {A80WFUsrCod});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFWorklist");
            /* Using cursor P00P98 */
            pr_default.execute(6, new Object[] {A80WFUsrCod});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("WFSessions");
            // The user row itself is kept and flagged with WFUsrDel = 1 rather than deleted.
            A480WFUsrDel = 1 ;
            /* Using cursor P00P99 */
            pr_default.execute(7, new Object[] {A480WFUsrDel, A80WFUsrCod});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
            // Only the first matching row is processed.
            if (true) break;
         }
         pr_default.close(0);
         // Example: code "ABC" with no row where WFUsrInternal = 0 gives error 108; otherwise the
         // database cache is cleared and boolean setting 1122 is read.
         if ( AV23GXLvl2 == 0 )
         {
            AV16WFError = 108 ;
         }
         else
         {
            CacheAPI.Database.Clear();
            // GXt_boolean1 is a temporary that receives the out argument, which is then copied
            // into the named field.
            GXt_boolean1 = AV12nominate;
            new pwfgetsettingboolean(context ).execute( 1122, out  GXt_boolean1) ;
            AV12nominate = GXt_boolean1;
            if ( AV12nominate )
            {
               GXt_boolean1 = AV20result;
               // Runs only when setting 1122 is true, with the user code as originally passed in.
               new pwfrnu(context ).execute(  AV17WFUsrCod, out  GXt_boolean1) ;
               AV20result = GXt_boolean1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads at most one row: TOP 1 under NOLOCK, WFItemStsAct = 1, assigned to AV17WFUsrCod. Any
      /// such row sets AV9exist to 1. NOLOCK also lets it see rows that other transactions have not
      /// committed.
      /// </summary>
      protected void CheckItemExists( )
      {
         /* Using cursor P00P910 */
         pr_default.execute(8, new Object[] {AV17WFUsrCod});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A249WFItemUsrCod = P00P910_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P00P910_n249WFItemUsrCod[0] ;
            A258WFItemStsAct = P00P910_A258WFItemStsAct[0] ;
            A81WFItemId = P00P910_A81WFItemId[0] ;
            AV9exist = 1 ;
            if (true) break;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Locks each active work item of the user with UPDLOCK. It sets the status code to "R" and
      /// the assignee to "N/A", updates the row through cursor 10, and saves the item id. Once
      /// cursor 9 is closed, WorklistItemUpdater runs for every saved id.
      /// </summary>
      protected void ReleaseUserWorkItems( )
      {
         /* Using cursor P00P911 */
         pr_default.execute(9, new Object[] {AV17WFUsrCod});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A249WFItemUsrCod = P00P911_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P00P911_n249WFItemUsrCod[0] ;
            A258WFItemStsAct = P00P911_A258WFItemStsAct[0] ;
            A251WFStsCod = P00P911_A251WFStsCod[0] ;
            A81WFItemId = P00P911_A81WFItemId[0] ;
            A251WFStsCod = "R";
            A249WFItemUsrCod = "N/A";
            // false makes setParameters bind "N/A" as a value; true would bind NULL for
            // WFItemUsrCod.
            n249WFItemUsrCod = false ;
            AV19workitems.Add(A81WFItemId, 0);
            /* Using cursor P00P912 */
            pr_default.execute(10, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, A251WFStsCod, A81WFItemId});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
            // Unlike the other loops here, this one advances with readNext, so every active item
            // is handled, not just the first.
            pr_default.readNext(9);
         }
         pr_default.close(9);
         // The collection is read with 1-based indices from 1 to Count. Example: three released
         // items give indexes 1, 2 and 3 and three WorklistItemUpdater calls.
         AV31GXV1 = 1;
         while ( AV31GXV1 <= AV19workitems.Count )
         {
            AV8WFItemId = AV19workitems.GetNumeric(AV31GXV1);
            new WorklistItemUpdater(context ).execute(  AV8WFItemId) ;
            AV31GXV1 = (int)(AV31GXV1+1);
         }
      }

      /// <summary>
      /// Called on every exit path of executePrivate, including the early returns.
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
      /// Must run before executePrivate, because it creates pr_default. Each cursor gets
      /// single-element arrays as its row buffer, and getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00P92_A80WFUsrCod = new string[] {""} ;
         P00P92_A479WFUsrInternal = new short[1] ;
         P00P92_A628WFUsrAccLev = new short[1] ;
         P00P92_A480WFUsrDel = new short[1] ;
         A80WFUsrCod = "" ;
         P00P910_A249WFItemUsrCod = new string[] {""} ;
         P00P910_n249WFItemUsrCod = new bool[] {false} ;
         P00P910_A258WFItemStsAct = new short[1] ;
         P00P910_A81WFItemId = new long[1] ;
         A249WFItemUsrCod = "" ;
         P00P911_A249WFItemUsrCod = new string[] {""} ;
         P00P911_n249WFItemUsrCod = new bool[] {false} ;
         P00P911_A258WFItemStsAct = new short[1] ;
         P00P911_A251WFStsCod = new string[] {""} ;
         P00P911_A81WFItemId = new long[1] ;
         A251WFStsCod = "" ;
         AV19workitems = new GxSimpleCollection<long>();
         // The outer array is indexed by cursor number and must follow the order of getCursors.
         // Cursors 1 to 7 and 10 only write, so they get empty buffer lists; 0, 8 and 9 get their
         // column arrays.
         pr_default = new DataStoreProvider(context, new pwfinternaldeletewfuser__default(),
            new Object[][] {
                new Object[] {
               P00P92_A80WFUsrCod, P00P92_A479WFUsrInternal, P00P92_A628WFUsrAccLev, P00P92_A480WFUsrDel
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00P910_A249WFItemUsrCod, P00P910_n249WFItemUsrCod, P00P910_A258WFItemStsAct, P00P910_A81WFItemId
               }
               , new Object[] {
               P00P911_A249WFItemUsrCod, P00P911_n249WFItemUsrCod, P00P911_A258WFItemStsAct, P00P911_A251WFStsCod, P00P911_A81WFItemId
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left in the shared context before the procedure runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the data store name from configuration on first use and falls back to "Default"; the
      /// static field keeps the value for later instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Example: schema "wf" yields "wf."; an empty schema yields an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
         }
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// Error code returned to callers: 108 when no matching user exists, 500 when an active work
      /// item blocks the delete, 501 when the access-level check fails.
      /// </summary>
      private short AV16WFError ;
      private short AV23GXLvl2 ;
      private short A479WFUsrInternal ;
      private short A628WFUsrAccLev ;
      private short A480WFUsrDel ;
      /// <summary>
      /// Set to 1 by CheckItemExists when an active work item is still assigned to the user.
      /// </summary>
      private short AV9exist ;
      private short A258WFItemStsAct ;
      private int AV31GXV1 ;
      private long A81WFItemId ;
      private long AV8WFItemId ;
      private string AV17WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A249WFItemUsrCod ;
      private string A251WFStsCod ;
      private bool AV10force ;
      private bool returnInSub ;
      private bool AV12nominate ;
      private bool AV20result ;
      private bool GXt_boolean1 ;
      private bool n249WFItemUsrCod ;
      /// <summary>
      /// Ids of work items released by ReleaseUserWorkItems, kept so WorklistItemUpdater can run
      /// after cursor 9 is closed.
      /// </summary>
      private GxSimpleCollection<long> AV19workitems ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00P92_A80WFUsrCod ;
      private short[] P00P92_A479WFUsrInternal ;
      private short[] P00P92_A628WFUsrAccLev ;
      private short[] P00P92_A480WFUsrDel ;
      private string[] P00P910_A249WFItemUsrCod ;
      private bool[] P00P910_n249WFItemUsrCod ;
      private short[] P00P910_A258WFItemStsAct ;
      private long[] P00P910_A81WFItemId ;
      private string[] P00P911_A249WFItemUsrCod ;
      private bool[] P00P911_n249WFItemUsrCod ;
      private short[] P00P911_A258WFItemStsAct ;
      private string[] P00P911_A251WFStsCod ;
      private long[] P00P911_A81WFItemId ;
      private short aP2_WFError ;
   }

   /// <summary>
   /// Cursor definitions for the procedure. Each index used in pr_default.execute selects the
   /// matching CursorDef, and that same index is used in getResults and setParameters.
   /// </summary>
   public class pwfinternaldeletewfuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The returned array is positional. Selects 0, 8 and 9 become ForEachCursor and every other
      /// index becomes UpdateCursor, so adding or reordering a statement means changing this list,
      /// def and both switches together.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();

         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
       };
   }

   /// <summary>
   /// Shared by all instances and built once, on the first getCursors call.
   /// </summary>
   private static CursorDef[] def;

   /// <summary>
   /// Each parameter entry lists its name, SqlDbType, length and scale; user codes are NChar(40),
   /// matching the 40-character reads in getResults.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       Object[] prmP00P92;
       prmP00P92 = new Object[] {
       new Object[] {"@AV17WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P93;
       prmP00P93 = new Object[] {
       new Object[] {"@WFUsrDel",SqlDbType.SmallInt,1,0} ,
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P94;
       prmP00P94 = new Object[] {
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P95;
       prmP00P95 = new Object[] {
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P96;
       prmP00P96 = new Object[] {
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P97;
       prmP00P97 = new Object[] {
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P98;
       prmP00P98 = new Object[] {
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P99;
       prmP00P99 = new Object[] {
       new Object[] {"@WFUsrDel",SqlDbType.SmallInt,1,0} ,
       new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P910;
       prmP00P910 = new Object[] {
       new Object[] {"@AV17WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P911;
       prmP00P911 = new Object[] {
       new Object[] {"@AV17WFUsrCod",SqlDbType.NChar,40,0}
       };
       Object[] prmP00P912;
       prmP00P912 = new Object[] {
       new Object[] {"@WFItemUsrCod",SqlDbType.NChar,40,0} ,
       new Object[] {"@WFStsCod",SqlDbType.NChar,1,0} ,
       new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
       };
       // Parameter order inside each prm array must match the order used by setParameters for that
       // cursor index.
       def= new CursorDef[] {
           new CursorDef("P00P92", "SELECT [WFUsrCod], [WFUsrInternal], [WFUsrAccLev], [WFUsrDel] FROM [WFUsers] WITH (UPDLOCK) WHERE ([WFUsrCod] = @AV17WFUsrCod) AND ([WFUsrInternal] = 0) ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P92,1, 1 ,true,true )
          ,new CursorDef("P00P93", "UPDATE [WFUsers] SET [WFUsrDel]=@WFUsrDel  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P93)
          ,new CursorDef("P00P94", "DELETE FROM [WFRoles1]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P94)
          ,new CursorDef("P00P95", "DELETE FROM [WFUsers1]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P95)
          ,new CursorDef("P00P96", "DELETE FROM [WFURR]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P96)
          ,new CursorDef("P00P97", "DELETE FROM [WFWorklist]  WHERE [WFWrkLstUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P97)
          ,new CursorDef("P00P98", "DELETE FROM [WFSessions]  WHERE [WFUsrCod] = @WFUsrCod and [WFSHVal] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P98)
          ,new CursorDef("P00P99", "UPDATE [WFUsers] SET [WFUsrDel]=@WFUsrDel  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P99)
          ,new CursorDef("P00P910", "SELECT TOP 1 [WFItemUsrCod], [WFItemStsAct], [WFItemId] FROM [WFWrkItems] WITH (NOLOCK) WHERE [WFItemStsAct] = 1 and [WFItemUsrCod] = @AV17WFUsrCod ORDER BY [WFItemStsAct], [WFItemUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P910,1, 0 ,false,true )
          ,new CursorDef("P00P911", "SELECT [WFItemUsrCod], [WFItemStsAct], [WFStsCod], [WFItemId] FROM [WFWrkItems] WITH (UPDLOCK) WHERE [WFItemStsAct] = 1 and [WFItemUsrCod] = @AV17WFUsrCod ORDER BY [WFItemStsAct], [WFItemUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P911,1, 0 ,true,false )
          ,new CursorDef("P00P912", "UPDATE [WFWrkItems] SET [WFItemUsrCod]=@WFItemUsrCod, [WFStsCod]=@WFStsCod  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P912)
       };
     }
  }

  /// <summary>
  /// Same lazy configuration lookup as in the procedure class, with separate static caches; it
  /// decides which data store the cursors run against.
  /// </summary>
  private string GXflowDataStore
  {
     get {
        if ( _GXflowDataStore == null )
        {
           if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
     }
  }

  private string GXflowDBSchema
  {
     get {
        if ( _GXflowDBSchema == null )
        {
           if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
     }
  }

  private string GXFlowDeclareRI
  {
     get {
        if ( _GXFlowDeclareRI == null )
        {
           if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
     }
  }

  private string GXflowDBSchemaPrefix
  {
     get {
        return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
     }
  }

  private static string _GXflowDataStore = null ;

  private static string _GXflowDBSchema = null ;

  private static string _GXFlowDeclareRI = null ;

  /// <summary>
  /// Lets the cursors run against the configured GXflow data store, the same one the procedure
  /// opens as dsDefault.
  /// </summary>
  public override string getDataStoreName( )
  {
     return GXflowDataStore;
  }

  /// <summary>
  /// Copies the current row's columns (1-based) into element 0 of each buffer array that initialize
  /// registered for the cursor.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 0 :
              ((string[]) buf[0])[0] = rslt.getString(1, 40);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((short[]) buf[2])[0] = rslt.getShort(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              return;
           case 8 :
              ((string[]) buf[0])[0] = rslt.getString(1, 40);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              ((short[]) buf[2])[0] = rslt.getShort(2);
              ((long[]) buf[3])[0] = rslt.getLong(3);
              return;
           case 9 :
              ((string[]) buf[0])[0] = rslt.getString(1, 40);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              ((short[]) buf[2])[0] = rslt.getShort(2);
              ((string[]) buf[3])[0] = rslt.getString(3, 1);
              ((long[]) buf[4])[0] = rslt.getLong(4);
              return;
     }
  }

  /// <summary>
  /// Binds parameters in the same positions given in the cursor's prm array; update cursors 1 and 7
  /// take the WFUsrDel value first and the user code second.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 1 :
              stmt.SetParameter(1, (short)parms[0]);
              stmt.SetParameter(2, (string)parms[1]);
              return;
           case 2 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 3 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 4 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 5 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 6 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 7 :
              stmt.SetParameter(1, (short)parms[0]);
              stmt.SetParameter(2, (string)parms[1]);
              return;
           case 8 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 9 :
              stmt.SetParameter(1, (string)parms[0]);
              return;
           case 10 :
              // parms[0] is the null flag. Example: from ReleaseUserWorkItems it is false, so
              // "N/A" is bound as parameter 1, followed by "R" and the item id.
              if ( (bool)parms[0] )
              {
                 stmt.setNull( 1 , SqlDbType.NChar );
              }
              else
              {
                 stmt.SetParameter(1, (string)parms[1]);
              }
              stmt.SetParameter(2, (string)parms[2]);
              stmt.SetParameter(3, (long)parms[3]);
              return;
     }
  }

  }

}
