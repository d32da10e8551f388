/*
 * Reads data for two workflow users: a source user code and a target user code (the latter passed
 * by reference) enter through one of three entry points, initialize builds a data store provider
 * with two read cursors, and cleanup releases connections. Cursor 0 fetches the target user's
 * WFUsers row (WFUsrOut, WFUsrSubAct, WFUsrUSub and WFUsrRSub), and cursor 1 walks the WFWorklist
 * rows owned by the source user, yielding item ids. The pwfcopyworklist__default helper supplies
 * the SQL, binds the single user-code parameter of each cursor and copies fetched columns into the
 * one-element buffers that initialize allocates. Data store name and schema come from
 * configuration and are cached in static fields.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfcopyworklist : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates a fresh context and loads its data stores, and sets IsMain
      /// so cleanup closes the connections it opened.
      /// </summary>
      public pwfcopyworklist( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore((string) GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and its connections; IsMain is false so
      /// cleanup leaves those connections open for the caller.
      /// </summary>
      public pwfcopyworklist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore((string) GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it builds pr_default and the row
      /// buffers; the target code is written back to the ref argument afterwards.
      /// </summary>
      public void execute( string aP0_WFUsrCod_From ,
                           ref string aP1_WFUsrCod_To )
      {
         this.AV12WFUsrCod_From = aP0_WFUsrCod_From;
         this.AV13WFUsrCod_To = aP1_WFUsrCod_To;
         initialize();
         executePrivate();
         aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
      }

      /// <summary>
      /// Same run as execute, but the target code starts from the aP1_WFUsrCod_To field instead of
      /// an argument and is returned as the result.
      /// </summary>
      public string executeUdp( string aP0_WFUsrCod_From )
      {
         this.AV12WFUsrCod_From = aP0_WFUsrCod_From;
         this.AV13WFUsrCod_To = aP1_WFUsrCod_To;
         initialize();
         executePrivate();
         aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
         return AV13WFUsrCod_To ;
      }

      /// <summary>
      /// Runs on a separate instance queued to the thread pool, so this call returns before the
      /// work is done; the ref argument receives this instance's AV13WFUsrCod_To, not anything the
      /// background run computes.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod_From ,
                                 ref string aP1_WFUsrCod_To )
      {
         pwfcopyworklist objpwfcopyworklist;
         objpwfcopyworklist = new pwfcopyworklist();
         objpwfcopyworklist.AV12WFUsrCod_From = aP0_WFUsrCod_From;
         objpwfcopyworklist.AV13WFUsrCod_To = aP1_WFUsrCod_To;
         objpwfcopyworklist.context.SetSubmitInitialConfig(context);
         objpwfcopyworklist.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpwfcopyworklist.executePrivateCatch)),(Object)(objpwfcopyworklist));
         aP1_WFUsrCod_To=this.AV13WFUsrCod_To;
      }

      /// <summary>
      /// Pool-thread entry point: any exception is written to the event log and rethrown, which
      /// leaves it unhandled on that thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcopyworklist)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Closes connections only for a standalone instance; a nested instance shares them with its
      /// caller.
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

      /// <summary>
      /// Resets every working variable and allocates one-element arrays that the provider fills on
      /// each fetch; their order inside each group must match the buf indexes used by getResults.
      /// </summary>
      public override void initialize( )
      {
         AV18Pgmname = "";
         scmdbuf = "";
         P00QP2_A80WFUsrCod = new string[] {""} ;
         P00QP2_A501WFUsrOut = new short[1] ;
         P00QP2_A393WFUsrSubAct = new short[1] ;
         P00QP2_A369WFUsrUSub = new string[] {""} ;
         P00QP2_A471WFUsrRSub = new int[1] ;
         A80WFUsrCod = "";
         A369WFUsrUSub = "";
         AV11WFUsrUSub = "";
         P00QP3_A385WFWrkLstUsrCod = new string[] {""} ;
         P00QP3_A384WFWrkLstItemId = new long[1] ;
         A385WFWrkLstUsrCod = "";
         // The outer array is indexed by cursor number: group 0 serves P00QP2 and group 1 serves
         // P00QP3.
         pr_default = new DataStoreProvider(context, new pwfcopyworklist__default(),
            new Object[][] {
                new Object[] {
               P00QP2_A80WFUsrCod, P00QP2_A501WFUsrOut, P00QP2_A393WFUsrSubAct, P00QP2_A369WFUsrUSub, P00QP2_A471WFUsrRSub
               }
               , new Object[] {
               P00QP3_A385WFWrkLstUsrCod, P00QP3_A384WFWrkLstItemId
               }
            }
         );
         /* GeneXus formulas. */
         AV18Pgmname = "PWFCopyWorklist";
         context.Gx_err = 0;
      }

      private short A501WFUsrOut ;
      private short A393WFUsrSubAct ;
      private short AV14WFUsrOut ;
      private short AV10WFUsrSubAct ;
      private int A471WFUsrRSub ;
      private int AV15WFUsrRSub ;
      private long A384WFWrkLstItemId ;
      private String AV12WFUsrCod_From ;
      private String AV13WFUsrCod_To ;
      private String AV18Pgmname ;
      private String scmdbuf ;
      private String A80WFUsrCod ;
      private String A369WFUsrUSub ;
      private String AV11WFUsrUSub ;
      private String A385WFWrkLstUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private String aP1_WFUsrCod_To ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers: each fetch overwrites element 0, so only the current row is held.
      /// </summary>
      private String[] P00QP2_A80WFUsrCod ;
      private short[] P00QP2_A501WFUsrOut ;
      private short[] P00QP2_A393WFUsrSubAct ;
      private String[] P00QP2_A369WFUsrUSub ;
      private int[] P00QP2_A471WFUsrRSub ;
      private String[] P00QP3_A385WFWrkLstUsrCod ;
      private long[] P00QP3_A384WFWrkLstItemId ;
      /// <summary>
      /// Static cache shared by all instances: the first read queries configuration and falls back
      /// to "Default"; later reads reuse the value even if configuration changes.
      /// </summary>
      private static String _GXflowDataStore ;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static String _GXflowDBSchema ;
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static String _GXFlowDeclareRI ;
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies table names with the configured schema, e.g. schema "wf" gives "wf." and so
      /// "wf.[WFUsers]"; an empty schema leaves names unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            return string.Empty;
         }
      }

   }

   /// <summary>
   /// Data store helper for the procedure: declares both cursors, binds their parameters and copies
   /// result columns into the provider's buffers.
   /// </summary>
   public class pwfcopyworklist__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor numbers come from array position: def[0] is cursor 0 (P00QP2) and def[1] is cursor
      /// 1 (P00QP3).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and built once per process, so the schema prefix in effect at the first call
      /// is baked into the SQL for all later instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00QP2;
             prmP00QP2 = new Object[] {
             new Object[] {"@AV13WFUsrCod_To",SqlDbType.Char,40,0}
             } ;
             Object[] prmP00QP3;
             prmP00QP3 = new Object[] {
             new Object[] {"@AV12WFUsrCod_From",SqlDbType.Char,40,0}
             } ;
             // P00QP2 filters WFUsers by the target user code and P00QP3 returns every worklist
             // row of the source user; both read WITH (NOLOCK), so they do not wait on locks and
             // may see uncommitted rows.
             def= new CursorDef[] {
                 new CursorDef("P00QP2", "SELECT [WFUsrCod], [WFUsrOut], [WFUsrSubAct], [WFUsrUSub], [WFUsrRSub] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV13WFUsrCod_To ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP2,1,1,false,true)
                ,new CursorDef("P00QP3", "SELECT [WFWrkLstUsrCod], [WFWrkLstItemId] FROM " + GXflowDBSchemaPrefix + "[WFWorklist] WITH (NOLOCK) WHERE [WFWrkLstUsrCod] = @AV12WFUsrCod_From ORDER BY [WFWrkLstUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP3,100,0,true,false)
             };
         }
      }

      /// <summary>
      /// Copies fetched columns by 1-based position into buffer slots; user codes are read as
      /// 40-character strings, matching the Char(40) parameters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  break;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  break;
         }
      }

      /// <summary>
      /// Both cursors take one user code, bound from parms[0] of the array passed to
      /// pr_default.execute.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  break;
         }
      }

   }

}
