/*
 * Either queues a user's worklist update or only flags the user for a later rebuild, depending on
 * a preference value. executePrivate skips the user code WFENGINE and reads the WFPref row whose
 * id is 1200. When that value parses to 0, it sets WFUsrRblReq to 1 for the user and stops.
 * Otherwise it hands the user code and the rebuild flag to pwfinternalupdateuserworklistwcommit
 * through executeSubmit. Both entry points call initialize first so that the data store provider
 * exists before any cursor runs. The nested helper class holds the select and update SQL.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;
namespace GXflow.Programs {
   public class pwfsubmitupdateuserworklist : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns a fresh context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public pwfsubmitupdateuserworklist( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
      /// </summary>
      public pwfsubmitupdateuserworklist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Cached in a static field after the first configuration read, with "Default" used when the
      /// key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
          if ( _GXflowDataStore == null ) {
             if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
          if ( _GXflowDBSchema == null ) {
             if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
          if ( _GXFlowDeclareRI == null ) {
             if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// A configured schema "wf" gives "wf."; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
          if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
          else return String.Empty;
         }
      }
      public void release( )
      {
      }

      /// <summary>
      /// Runs on the current thread; the rebuild flag matters only when the worklist update is
      /// handed on.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           bool aP1_rebuild )
      {
         this.AV31WFUsrCod = aP0_WFUsrCod;
         this.AV37rebuild = aP1_rebuild;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies both inputs into a new instance with its own context, queues that instance on the
      /// thread pool and returns at once.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 bool aP1_rebuild )
      {
         pwfsubmitupdateuserworklist objpwfsubmitupdateuserworklist;
         objpwfsubmitupdateuserworklist = new pwfsubmitupdateuserworklist();
         objpwfsubmitupdateuserworklist.AV31WFUsrCod = aP0_WFUsrCod;
         objpwfsubmitupdateuserworklist.AV37rebuild = aP1_rebuild;
         objpwfsubmitupdateuserworklist.context.SetSubmitInitialConfig(context);
         objpwfsubmitupdateuserworklist.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfsubmitupdateuserworklist);
      }

      /// <summary>
      /// Worker body for executeSubmit; it logs any exception to the event log and then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsubmitupdateuserworklist)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The user code WFENGINE ends the run at once, with no read and no update.
         if ( StringUtil.StrCmp(AV31WFUsrCod, "WFENGINE") == 0 )
         {
            cleanup();
            return  ;
         }
         /* Using cursor P005L2 */
         pr_default.execute(0);
         // Only the first row is used, because the break below leaves the loop after one pass; if
         // no row exists, control falls through to the worklist hand-off.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P005L2_A85WFPrefId[0];
            A83WFPrefValue = P005L2_A83WFPrefValue[0];
            // For example, a value of "0" takes this branch and only flags the user, while "1"
            // skips it and the update is handed on below.
            if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal(0) )
            {
               /* Using cursor P005L3 */
               pr_default.execute(1, new Object[] {AV31WFUsrCod});
               pr_default.close(1);
               // Marks the WFUsers table as changed in the smart cache after the update.
               dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
               dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
               // Cursor 0 is closed here because the return skips the close after the loop.
               pr_default.close(0);
               cleanup();
               return  ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Reached when the preference row is missing or its value is not 0; it passes both inputs
         // on through executeSubmit.
         new pwfinternalupdateuserworklistwcommit(context ).executeSubmit( AV31WFUsrCod, AV37rebuild) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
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
      /// Cursor 1 gets an empty buffer array because the update returns no rows; the select buffers
      /// hold the id and then the value, matching getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P005L2_A85WFPrefId = new short[1] ;
         P005L2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         pr_default = new DataStoreProvider(context, new pwfsubmitupdateuserworklist__default(),
            new Object[][] {
                new Object[] {
               P005L2_A85WFPrefId, P005L2_A83WFPrefValue
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private short A85WFPrefId ;
      private string AV31WFUsrCod ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private bool AV37rebuild ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P005L2_A85WFPrefId ;
      private string[] P005L2_A83WFPrefValue ;
   }

   /// <summary>
   /// Supplies the SQL for the preference select and the user update, and binds the user code for
   /// the update.
   /// </summary>
   public class pwfsubmitupdateuserworklist__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
          if ( _GXflowDataStore == null ) {
             if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
         }
      }
      static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
          if ( _GXflowDBSchema == null ) {
             if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
         }
      }
      static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
          if ( _GXFlowDeclareRI == null ) {
             if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix {
         get {
          if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
          else return String.Empty;
         }
      }

      /// <summary>
      /// Index 0 is the select that the loop reads, and index 1 is the update run by
      /// pr_default.execute(1).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared, so the schema prefix from that first build stays in both statements.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
         if ( def == null )
         {
            Object[] prmP005L3 ;
            prmP005L3 = new Object[] {
            new Object[] {"AV31WFUsrCod",NpgsqlDbType.Text,40,0}
            };
            def= new CursorDef[] {
                new CursorDef("P005L2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1200 ORDER BY WFPrefId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1,2,true,true )
               ,new CursorDef("P005L3", "UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrRblReq=1  WHERE (WFUsrCod = ( :AV31WFUsrCod)) AND (WFUsrRblReq = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP005L3)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows; the preference value is read as a string of length 100.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

      /// <summary>
      /// Only the update takes a parameter, so cursor 0 has no case here.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
