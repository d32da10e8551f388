/*
 * Saves one server preference given by id and value. executePrivate runs cursor 0 of the
 * configured store with the id and marks WFPref as updated in the smart cache. It then passes the
 * id and value to pwfinternalupdateserverpreference, clears the settings cache and commits, in
 * that order. execute runs all of this synchronously, while executeSubmit queues a separate
 * instance on the thread pool. The GAM helper defines no cursors.
 */
using System;
using System.Configuration;
using System.Web.Caching;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   public class pwfsaveserpref : GXProcedure
   {
      /// <summary>
      /// Main-program construction: it creates its own context, loads the data stores, and resolves
      /// the GAM store and the configured GXflow store.
      /// </summary>
      public pwfsaveserpref( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open; both stores are still
      /// resolved here.
      /// </summary>
      public pwfsaveserpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameters are only stored in fields. initialize then builds the providers that
      /// executePrivate needs, so that call must come first.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           string aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The queued copy receives the three arguments and a context seeded from this one. This
      /// method returns before the save runs, so no result or error reaches the caller.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 string aP2_WFPrefValue )
      {
         pwfsaveserpref objpwfsaveserpref;
         objpwfsaveserpref = new pwfsaveserpref();
         objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
         objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
         objpwfsaveserpref.context.SetSubmitInitialConfig(context);
         objpwfsaveserpref.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfsaveserpref));
      }

      /// <summary>
      /// Logs a failure from the background run to the event log and rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsaveserpref)(stateInfo)).executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("SaltoStable", exc);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Cursor 0 receives only the id and is closed right away, since no result buffers are
         // registered for it.
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
         // The new value goes only to pwfinternalupdateserverpreference, which runs on this same
         // context before the commit.
         new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         // The settings cache is cleared after the change and before the commit.
         new pwfclearsettingscache(context ).execute();
         // Commits the context's data stores under this procedure's name, covering the work of the
         // steps above.
         context.CommitDataStores( "pwfsaveserpref",pr_default);
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this object owns its context, then exits through
      /// exitApplication.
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
      /// The default provider gets one empty buffer entry for cursor 0, so no result columns are
      /// copied back; the GAM provider gets none.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][]{
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV15WFPrefId ;
      private string AV13WFPrefValue ;
      private string AV11WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Reads the GXflowDataStore key once into a static field shared by all instances, falling
      /// back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /* Start of Cachevars */
      private static string _GXflowDataStore ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// A non-empty schema gets a trailing dot, for example "wf" becomes "wf."; otherwise the
      /// result is empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

   }

   /// <summary>
   /// Helper for the GAM store: it has an empty cursor list and its getResults and setParameters do
   /// nothing.
   /// </summary>
   public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /* Start of Cachevars */
      private static string _GXflowDataStore ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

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
      /// Names the store this helper serves, the same name the constructors use to resolve dsGAM.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
