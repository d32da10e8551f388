/*
 * Checks whether the current session's workflow user has a worklist entry for a given work item
 * and returns a numeric error code. ExecutePrivate reads the session token "GXflowUsrSH", resolves
 * it to a user code through pwfcsh, then runs one parameterised query against WFWorklist keyed by
 * item id and user code. The companion helper class supplies that query, binds its parameters and
 * copies each fetched row into one-element buffers the procedure reads. The code is 0 on a match,
 * the pwfcsh code if that call fails, and 105 if no worklist row matches. Call initialize before
 * ExecutePrivate, because it creates the session handle and the data provider.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using System.Runtime.ExceptionServices;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public class pwfcheckrights : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain is
      /// set to true, so cleanup later closes the connections this instance opened.
      /// </summary>
      public pwfcheckrights( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context and leaves IsMain false,
      /// so cleanup does not close connections the caller still needs.
      /// </summary>
      public pwfcheckrights( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs the check synchronously. Fields are set first, then initialize creates the session
      /// and the provider that ExecutePrivate depends on, and the final AV12WFError is copied to
      /// the out parameter.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           out short aP1_WFError )
      {
         AV10WFItemId = aP0_WFItemId;
         AV12WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV12WFError;
      }

      /// <summary>
      /// Function-style wrapper: it routes the out value into the aP1_WFError field and returns the
      /// same code that was stored in AV12WFError.
      /// </summary>
      public short executeUdp( long aP0_WFItemId )
      {
         execute(aP0_WFItemId, out aP1_WFError);
         return AV12WFError ;
      }

      /// <summary>
      /// Does not call initialize itself. It hands the run to SubmitImpl and copies AV12WFError as
      /// it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 out short aP1_WFError )
      {
         AV10WFItemId = aP0_WFItemId;
         AV12WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV12WFError;
      }

      protected override void ExecutePrivate( )
      {
         AV11UsrSH = AV15Session.Get("GXflowUsrSH");
         // pwfcsh turns the session token into AV13WFUsrCod and may set AV12WFError. Any positive
         // code is returned unchanged, and the worklist is never queried.
         new pwfcsh(context ).execute(  AV11UsrSH, out  AV13WFUsrCod, out  AV12WFError) ;
         if ( AV12WFError > 0 )
         {
            cleanup();
            return;
         }
         // Found-flag: it stays 0 unless the cursor yields a row, and it decides below whether 105
         // is reported.
         AV16GXLvl8 = 0;
         /* Using cursor P00842 */
         pr_default.execute(0, new Object[] {AV10WFItemId, AV13WFUsrCod});
         // The loop ends when the status is 101. The break after the first row means at most one
         // row is ever read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A385WFWrkLstUsrCod = P00842_A385WFWrkLstUsrCod[0];
            A384WFWrkLstItemId = P00842_A384WFWrkLstItemId[0];
            AV16GXLvl8 = 1;
            AV12WFError = 0 ;
            break;
         }
         pr_default.close(0);
         // Example: for item 500, a user with a WFWorklist row for 500 gets 0, and a user without
         // one gets 105.
         if ( AV16GXLvl8 == 0 )
         {
            AV12WFError = 105 ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed every time, but connections only when this instance created its own
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11UsrSH = "";
         // The session comes from the context, so a nested call sees the caller's session and its
         // GXflowUsrSH value.
         AV15Session = context.GetSession();
         AV13WFUsrCod = "";
         // One-element buffers that getResults overwrites for each fetched row, and the loop
         // copies them from there into the A-prefixed fields.
         P00842_A385WFWrkLstUsrCod = new string[] {""} ;
         P00842_A384WFWrkLstItemId = new long[1] ;
         A385WFWrkLstUsrCod = "";
         // Cursor index 0 here must line up with def[0] in the helper and with case 0 in
         // getResults. Otherwise the columns would land in the wrong buffers.
         pr_default = new DataStoreProvider(context, new pwfcheckrights__default(),
            new Object[][] {
                new Object[] {
               P00842_A385WFWrkLstUsrCod, P00842_A384WFWrkLstItemId
               }
            }
         );
      }

      private short AV12WFError ;
      private short AV16GXLvl8 ;
      private long AV10WFItemId ;
      private long A384WFWrkLstItemId ;
      private string AV11UsrSH ;
      private string AV13WFUsrCod ;
      private string A385WFWrkLstUsrCod ;
      /// <summary>
      /// Static caches are filled on first use and shared by every instance of this class for the
      /// life of the process.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private IGxDataStore dsGAM ;
      private IGxSession AV15Session ;
      private IGxDataStore dsDefault ;
      private short aP1_WFError ;
      private IDataStoreProvider pr_default ;
      private string[] P00842_A385WFWrkLstUsrCod ;
      private long[] P00842_A384WFWrkLstItemId ;
      /// <summary>
      /// Reads the "GXflowDataStore" setting once and falls back to "Default" when the key is
      /// absent. The constructors use the result to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Example: with GXflowDBSchema "wf", table names become "wf.[WFWorklist]". With an empty
      /// schema they stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get 
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+"." ;
            else
               return string.Empty;
         }
      }

   }

   /// <summary>
   /// Describes the SQL, parameter types and result mapping that DataStoreProvider uses for the
   /// procedure's cursor index 0.
   /// </summary>
   public class pwfcheckrights__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A single forward-only read cursor, which matches the single query the procedure runs.
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built once per process. The schema prefix is fixed into the SQL text at
    /// that first build.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
          if ( def == null )
          {
             Object[] prmP00842;
             prmP00842 = new Object[] {
             new ParDef("@AV10WFItemId",GXType.Int64,10,0) ,
             new ParDef("@AV13WFUsrCod",GXType.VarChar,100,40)
             };
             // Matches only an exact (item id, user code) pair. WITH (NOLOCK) is the SQL Server
             // hint that reads without taking shared locks.
             def= new CursorDef[] {
                 new CursorDef("P00842", "SELECT [WFWrkLstUsrCod], [WFWrkLstItemId] FROM " + GXflowDBSchemaPrefix + "[WFWorklist] WITH (NOLOCK) WHERE [WFWrkLstItemId] = @AV10WFItemId and [WFWrkLstUsrCod] = @AV13WFUsrCod ORDER BY [WFWrkLstItemId], [WFWrkLstUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00842,1, GxCacheFrequency.OFF ,false,true )
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   return;
          }
       }
       public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
       {
          // Binding is left to the base class, which uses the ParDef list of the cursor
          // definition.
          base.setParameters(cursor, stmt, parms);
       }

      /// <summary>
      /// These caches are separate from the procedure class's copies but read the same
      /// configuration keys with the same defaults.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get 
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+"." ;
            else
               return string.Empty;
         }
      }
    }

}
