/*
 * Removes every CAAudCon row whose CAAtcAppId equals the given application id, then flags CAAudCon
 * as changed in the default data store's smart cache. A caller runs execute, which works inline,
 * or executeSubmit, which works on a thread-pool worker. Both paths call initialize, which wires
 * pr_default to the pcaaudcondlt__default helper, and then executePrivate. The helper supplies one
 * DELETE cursor and binds the id to its single placeholder. executePrivate ends in cleanup, which
 * closes connections only when this object created its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pcaaudcondlt : GXProcedure
   {
      /// <summary>
      /// Cached once per process in a static field that every instance shares; if the
      /// GXflowDataStore setting is absent, the name falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            // The cast to Object makes this a null reference test, so an empty string read from
            // configuration still counts as loaded and is not looked up again.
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
      /// Built from GXflowDBSchema: a schema of "WF" yields "WF.", and an empty schema yields an
      /// empty prefix.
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
      /// Standalone entry: it builds a fresh context and loads its data stores, and IsMain = true
      /// makes cleanup close those connections at the end.
      /// </summary>
      public pcaaudcondlt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another procedure: it reuses the caller's context, and IsMain =
      /// false leaves the connections open for the caller.
      /// </summary>
      public pcaaudcondlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( long aP0_CAAppId )
      {
         this.AV8CAAppId = aP0_CAAppId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The work runs on a separate instance with its own context, so the worker shares no fields
      /// with this object; the call returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( long aP0_CAAppId )
      {
         pcaaudcondlt objpcaaudcondlt;
         objpcaaudcondlt = new pcaaudcondlt();
         objpcaaudcondlt.AV8CAAppId = aP0_CAAppId;
         objpcaaudcondlt.context.SetSubmitInitialConfig(context);
         objpcaaudcondlt.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcaaudcondlt);
      }

      /// <summary>
      /// Runs on the thread-pool thread; any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaaudcondlt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// pr_default.execute(0, ...) runs def[0], the DELETE, with AV8CAAppId as its only argument;
      /// for example, id 42 removes every CAAudCon row with CAAtcAppId = 42, and removes nothing if
      /// no row matches.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00FL2 */
         pr_default.execute(0, new Object[] {AV8CAAppId});
         pr_default.close(0);
         // After the delete, marks CAAudCon as updated so that cached reads of that table from
         // this data store are not answered with rows from before the delete.
         dsDefault.SmartCacheProvider.SetUpdated("CAAudCon") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that opened its own context closes the connections; a shared context
         // stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Cursor 0 gets an empty result-buffer array because a DELETE returns no rows; Gx_err is
         // reset to 0 before each run.
         pr_default = new DataStoreProvider(context, new pcaaudcondlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8CAAppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Describes the single statement pcaaudcondlt runs, and how its parameter is bound, to the
   /// DataStoreProvider.
   /// </summary>
   public class pcaaudcondlt__default : DataStoreHelperBase, IDataStoreHelper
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

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built once into the static def and then reused by all instances.
         if ( def == null )
         {
            // The one parameter is declared Int64 with length 10, and setParameters binds it to
            // the only "?" placeholder.
            def = new CursorDef[] {
                new CursorDef("P00FL2", "DELETE FROM CAAudCon  WHERE CAAtcAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"AV8CAAppId",GXType.Int64,10,0}})
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The switch has no cases because the only cursor is a DELETE, which yields no rows to
         // read.
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the AV8CAAppId value passed to pr_default.execute; the long cast
                  // has to agree with the Int64 type declared in cursorDefinitions.
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
         }
      }

   }

}
