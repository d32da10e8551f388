/*
 * Recomputes a user's stored access level from that user's role assignments and writes it back.
 * executePrivate logs the call and starts the level at 1. It then scans the user's role codes
 * above 9990 in ascending order with cursor 0: codes 9998 or 9997 give level 2, and 9999 or 9996
 * give level 3 and end the scan. Cursor 1 then reads the user's WFUsers row under an update lock,
 * cursor 2 writes the computed level to it, and the data store's smart cache is told WFUsers
 * changed. If the user has no WFUsers row, nothing is written.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using System.Data.SqlTypes;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs
{
   /// <summary>
   /// Holds the user code in A80WFUsrCod, the running level in AV12WFUsrAccLev, and the row buffers
   /// shared between executePrivate and the cursors.
   /// </summary>
   public class pwfsyncaccesslevel : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context; IsMain = true lets cleanup close the
      /// connections.
      /// </summary>
      public pwfsyncaccesslevel( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: runs inside the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfsyncaccesslevel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The user code goes straight into the row field A80WFUsrCod, which then serves as the
      /// parameter of all three cursors.
      /// </summary>
      public void execute( string aP0_WFUsrCod )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a new instance and returns without waiting
      /// for the level to be written.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod )
      {
         pwfsyncaccesslevel objpwfsyncaccesslevel;
         objpwfsyncaccesslevel = new pwfsyncaccesslevel();
         objpwfsyncaccesslevel.A80WFUsrCod = aP0_WFUsrCod;
         objpwfsyncaccesslevel.context.SetSubmitInitialConfig(context);
         objpwfsyncaccesslevel.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfsyncaccesslevel);
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log, then rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsyncaccesslevel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Logs the program name and trimmed user code at debug level before any database work;
         // AV15Pgmname is set in initialize.
         new SdtLog(context).debug( AV15Pgmname+"(WFUsrCod: "+StringUtil.Trim( A80WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
         // Baseline level when the user holds none of the codes tested below, including when the
         // role query returns no rows.
         AV12WFUsrAccLev = 1;
         /* Using cursor P00GB2 */
         pr_default.execute(0, new Object[] {A80WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00GB2_A86WFRolCod[0];
            // Level 2 here is not final, because a later, higher code in the scan can still raise
            // it to 3.
            if ( ( A86WFRolCod == 9998 ) || ( A86WFRolCod == 9997 ) )
            {
               AV12WFUsrAccLev = 2;
            }
            // Because rows arrive in ascending order, roles 9991, 9997, 9999 move the level 1, 2,
            // 3 and then stop. Roles 9996 and 9998 stop at 9996 with level 3, and 9998 is never
            // read.
            if ( ( A86WFRolCod == 9999 ) || ( A86WFRolCod == 9996 ) )
            {
               AV12WFUsrAccLev = 3;
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // Closed before cursor 1 opens, on both the normal end and the early break.
         pr_default.close(0);
         /* Using cursor P00GB3 */
         pr_default.execute(1, new Object[] {A80WFUsrCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The stored level is read but not compared: it is overwritten with the computed
            // value, so the update runs even when nothing changes.
            A628WFUsrAccLev = P00GB3_A628WFUsrAccLev[0];
            new SdtLog(context).debug( "Access Level: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12WFUsrAccLev), 10, 0))+")", "GXFLOW.RESOURCE_MANAGER");
            A628WFUsrAccLev = AV12WFUsrAccLev;
            /* Using cursor P00GB4 */
            pr_default.execute(2, new Object[] {A628WFUsrAccLev, A80WFUsrCod});
            pr_default.close(2);
            // Flags the WFUsers table as updated in the data store's smart cache right after the
            // write.
            dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
            // Only the first matching row is processed. If no WFUsers row matches, the loop body
            // never runs and no update or cache flag happens.
            if (true) break;
         }
         pr_default.close(1);
         // Runs after both cursors are closed; it closes connections only when this instance owns
         // its context.
         cleanup();
      }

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
      /// Three buffer sets are registered in cursor index order 0, 1, 2. The third is empty because
      /// the UPDATE cursor returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV15Pgmname = "";
         scmdbuf = "";
         P00GB2_A80WFUsrCod = new String[] {""} ;
         P00GB2_A86WFRolCod = new int[1] ;
         P00GB3_A80WFUsrCod = new String[] {""} ;
         P00GB3_A628WFUsrAccLev = new short[1] ;
         pr_default = new DataStoreProvider(context, new pwfsyncaccesslevel__default(),
            new Object[][] {
                new Object[] {
               P00GB2_A80WFUsrCod, P00GB2_A86WFRolCod
               }
               , new Object[] {
               P00GB3_A80WFUsrCod, P00GB3_A628WFUsrAccLev
               }
               , new Object[] {
               }
            }
         );
         // Sets the program name used in the debug log, so initialize must run before
         // executePrivate.
         AV15Pgmname = "PWFSyncAccessLevel";
         AV15Pgmname = "PWFSyncAccessLevel";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static and filled on first use from configuration, falling back to "Default", which
      /// selects the data store for dsDefault.
      /// </summary>
      private static string _GXflowDataStore=null;

      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// A missing GXflowDBSchema key caches "", which makes GXflowDBSchemaPrefix return an empty
      /// string.
      /// </summary>
      private static string _GXflowDBSchema=null;

      string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;

      string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema "wf" yields "wf.", so the queries read wf.[WFRoles1] and wf.[WFUsers]; an empty
      /// schema leaves the table names unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private short AV12WFUsrAccLev ;
      private short A628WFUsrAccLev ;
      private int A86WFRolCod ;
      private String A80WFUsrCod ;
      private String AV15Pgmname ;
      private String scmdbuf ;
      private IDataStoreProvider pr_default ;
      private String[] P00GB2_A80WFUsrCod ;
      private int[] P00GB2_A86WFRolCod ;
      private String[] P00GB3_A80WFUsrCod ;
      private short[] P00GB3_A628WFUsrAccLev ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
   }

   /// <summary>
   /// Cursor definitions and binding for the procedure above; cursor indexes 0, 1 and 2 here match
   /// those used in executePrivate.
   /// </summary>
   public class pwfsyncaccesslevel__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process on first use; the schema prefix is fixed into the SQL at that time.
      /// </summary>
      private static CursorDef[] def;

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Indexes 0 and 1 are row-reading cursors; index 2 is an UpdateCursor that runs the write.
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

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GB2;
            prmP00GB2 = new Object[] {
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmP00GB3;
            prmP00GB3 = new Object[] {
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmP00GB4;
            prmP00GB4 = new Object[] {
            new Object[] {"@WFUsrAccLev",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            } ;
            // P00GB2 reads the user's roles with NOLOCK and the > 9990 filter. P00GB3 selects the
            // user row WITH (UPDLOCK). P00GB4 sets WFUsrAccLev for that user code. The user code
            // is bound as a 40-character Char parameter in all three.
            def= new CursorDef[] {
                new CursorDef("P00GB2", "SELECT [WFUsrCod], [WFRolCod] FROM "+GXflowDBSchemaPrefix+"[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod and [WFRolCod] > 9990 ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB2,100,1,false,false )
               ,new CursorDef("P00GB3", "SELECT [WFUsrCod], [WFUsrAccLev] FROM "+GXflowDBSchemaPrefix+"[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GB3,1,1,true,true )
               ,new CursorDef("P00GB4", "UPDATE "+GXflowDBSchemaPrefix+"[WFUsers] SET [WFUsrAccLev]=@WFUsrAccLev  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GB4)
            };
         }
      }

      /// <summary>
      /// Only cursors 0 and 1 return rows, so the update cursor has no case. Column 1 is the user
      /// code read as 40 characters, and column 2 is the role code or the stored level.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// Cursor 2 binds the level as a short, then the user code, so the parms array from
      /// executePrivate must keep that order.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// Same cached configuration lookup as in the procedure class, but held in this class's own
      /// static fields.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

   }

}
