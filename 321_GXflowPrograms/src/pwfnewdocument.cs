/*
 * Creates a document for a workflow item on behalf of a user identified by a session string, then
 * commits or rolls back the work as one unit. executePrivate first passes the session string to
 * pwfcsh, which yields a user code and an error code, and stops if that error is positive.
 * Otherwise it hands the user code and the remaining inputs to pwfinternalcreatedocument, which
 * yields the new document id and a second error code. That final error decides between
 * CommitDataStores and RollbackDataStores on the default provider. Neither helper class defines
 * cursors; initialize uses them to build providers for the GAM store and the configured GXflow
 * store.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfnewdocument : GXProcedure
   {
      /// <summary>
      /// Lazily read once per process into a static field; a missing setting becomes "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if ( (Object)(_GXflowDataStore) == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if ( (Object)(_GXflowDBSchema) == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (Object)(_GXFlowDeclareRI) == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For example, schema "WF" gives "WF.", and an empty schema gives "".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Owns a new context with freshly loaded data stores, so IsMain = true lets cleanup close
      /// its connections.
      /// </summary>
      public pwfnewdocument( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, and with it the caller's transaction; IsMain = false leaves
      /// the connections open.
      /// </summary>
      public pwfnewdocument( IGxContext context )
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
      /// Both outputs are reset to 0 before the run. If the session check fails, the document id
      /// stays 0 and only the error carries the failure.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           long aP2_WFDocId ,
                           string aP3_Name ,
                           short aP4_fromFile ,
                           string aP5_file ,
                           out long aP6_WFInsDocId ,
                           out short aP7_WFError )
      {
         this.AV21WFUsrSH = aP0_WFUsrSH;
         this.AV17WFItemId = aP1_WFItemId;
         this.AV13WFDocId = aP2_WFDocId;
         this.AV22Name = aP3_Name;
         this.AV36fromFile = aP4_fromFile;
         this.AV24file = aP5_file;
         this.AV15WFInsDocId = 0 ;
         this.AV14WFError = 0 ;
         initialize();
         executePrivate();
         aP6_WFInsDocId=this.AV15WFInsDocId;
         aP7_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Returns the error code and writes the new document id to aP6_WFInsDocId; the error's out
      /// argument is stored in the aP7_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               long aP2_WFDocId ,
                               string aP3_Name ,
                               short aP4_fromFile ,
                               string aP5_file ,
                               out long aP6_WFInsDocId )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_WFDocId, aP3_Name, aP4_fromFile, aP5_file, out aP6_WFInsDocId, out aP7_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Copies all inputs to a new instance with its own context and queues it on the thread pool.
      /// The method returns without waiting, so the document is created, and committed or rolled
      /// back, later on the worker.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 long aP2_WFDocId ,
                                 string aP3_Name ,
                                 short aP4_fromFile ,
                                 string aP5_file ,
                                 out long aP6_WFInsDocId ,
                                 out short aP7_WFError )
      {
         pwfnewdocument objpwfnewdocument;
         objpwfnewdocument = new pwfnewdocument();
         objpwfnewdocument.AV21WFUsrSH = aP0_WFUsrSH;
         objpwfnewdocument.AV17WFItemId = aP1_WFItemId;
         objpwfnewdocument.AV13WFDocId = aP2_WFDocId;
         objpwfnewdocument.AV22Name = aP3_Name;
         objpwfnewdocument.AV36fromFile = aP4_fromFile;
         objpwfnewdocument.AV24file = aP5_file;
         objpwfnewdocument.AV15WFInsDocId = 0 ;
         objpwfnewdocument.AV14WFError = 0 ;
         objpwfnewdocument.context.SetSubmitInitialConfig(context);
         objpwfnewdocument.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfnewdocument);
         aP6_WFInsDocId=this.AV15WFInsDocId;
         aP7_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Worker-thread entry: an exception is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfnewdocument)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // AV14WFError is both the session check's result and the value returned if the method
         // stops here.
         new pwfcsh(context ).execute(  AV21WFUsrSH, out  AV20WFUsrCod, out  AV14WFError) ;
         // Only a positive code stops the method. Returning here skips both commit and rollback,
         // so no document work has been done and cleanup just ends the run.
         if ( AV14WFError > 0 )
         {
            cleanup();
            return ;
         }
         // This call overwrites AV14WFError, so the error returned to the caller is the creation
         // result and not the session check's result.
         new pwfinternalcreatedocument(context ).execute(  AV20WFUsrCod,  AV17WFItemId,  AV13WFDocId,  AV22Name,  AV36fromFile,  AV24file, out  AV15WFInsDocId, out  AV14WFError) ;
         // Zero commits the data stores; any other value, including a negative one, rolls them
         // back, so a failed creation leaves no partial rows.
         if ( AV14WFError == 0 )
         {
            context.CommitDataStores( "pwfnewdocument",pr_default);
         }
         else
         {
            context.RollbackDataStores( "pwfnewdocument",pr_default);
         }
         // Runs after either the commit or the rollback; the connections are closed only when this
         // instance owns the context.
         cleanup();
      }

      public override void cleanup( )
      {
         // The connections are closed only when this instance created the context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Both providers are built with empty cursor tables because this procedure runs no
      /// statements of its own. pr_default gives CommitDataStores and RollbackDataStores a provider
      /// to name.
      /// </summary>
      public override void initialize( )
      {
         // Reset so that an earlier run on the same instance cannot leave a user code behind if
         // pwfcsh does not set one.
         AV20WFUsrCod = "";
         pr_gam = new DataStoreProvider(context, new pwfnewdocument__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfnewdocument__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private short AV36fromFile ;
      private short AV14WFError ;
      private long AV17WFItemId ;
      private long AV13WFDocId ;
      private long AV15WFInsDocId ;
      private string AV22Name ;
      private string AV24file ;
      private string AV21WFUsrSH ;
      private string AV20WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long aP6_WFInsDocId ;
      private short aP7_WFError ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Defines no cursors; it exists to give pr_gam a helper bound to the data store named "GAM".
   /// </summary>
   public class pwfnewdocument__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if ( (Object)(_GXflowDataStore) == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if ( (Object)(_GXflowDBSchema) == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (Object)(_GXFlowDeclareRI) == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      public ICursor[] getCursors( )
      {
         // Builds the empty static definitions once, then returns an empty cursor array.
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns the literal "GAM" rather than reading configuration, unlike the default helper.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM" ;
      }

   }

   /// <summary>
   /// Defines no cursors; getDataStoreName ties pr_default to the data store named by the
   /// GXflowDataStore setting.
   /// </summary>
   public class pwfnewdocument__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if ( (Object)(_GXflowDataStore) == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if ( (Object)(_GXflowDBSchema) == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (Object)(_GXFlowDeclareRI) == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Uses the cached configuration value, or "Default" when the setting is missing.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// No cursors exist, so an empty array is returned after the empty static def is initialised.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// There are no cursors, so no result rows ever need reading and no parameters need binding.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
