/*
 * Reassigns a workflow work item to one named user once the caller's session handle has been
 * checked. The entry points store the inputs in fields and call initialize, which must run first
 * because it creates the assignment structure and data store providers that executePrivate uses.
 * executePrivate resolves the session through pwfcsh and stops with that error code if it is
 * positive. Otherwise it builds a user-type assignment, hands it to
 * pwfinternalchangeworkitemassignment and commits the data stores. The two helper classes define
 * no cursors, so this procedure runs no SQL of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class pwfasgusrwrk : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// tells cleanup to close the connections this instance opened.
      /// </summary>
      public pwfasgusrwrk( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, and because IsMain is false, cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfasgusrwrk( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           string aP2_TargetUsr ,
                           out short aP3_WFError )
      {
         this.AV19WFUsrSH = aP0_WFUsrSH;
         this.AV17WFItemId = aP1_WFItemId;
         this.AV15TargetUsr = aP2_TargetUsr;
         // The error is reset so a run whose callees never set it reports 0.
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         aP3_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Same run as execute, with the error code returned instead of passed out; the out argument
      /// lands in the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               string aP2_TargetUsr )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_TargetUsr, out aP3_WFError);
         return AV16WFError ;
      }

      /// <summary>
      /// Copies the inputs onto a fresh instance with its own context and queues that instance's
      /// executePrivate on the thread pool, so this call returns before the reassignment runs.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 string aP2_TargetUsr ,
                                 out short aP3_WFError )
      {
         pwfasgusrwrk objpwfasgusrwrk;
         objpwfasgusrwrk = new pwfasgusrwrk();
         objpwfasgusrwrk.AV19WFUsrSH = aP0_WFUsrSH;
         objpwfasgusrwrk.AV17WFItemId = aP1_WFItemId;
         objpwfasgusrwrk.AV15TargetUsr = aP2_TargetUsr;
         objpwfasgusrwrk.AV16WFError = 0 ;
         // Seeds the new instance's context from the caller's context before initialize builds
         // providers on it.
         objpwfasgusrwrk.context.SetSubmitInitialConfig(context);
         objpwfasgusrwrk.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfasgusrwrk);
         aP3_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from the queued run is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfasgusrwrk)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // pwfcsh turns the session handle into the user code AV18WFUsrCod and an error code; the
         // work item is not touched until this check passes.
         new GXflow.Programs.pwfcsh(context ).execute(  AV19WFUsrSH, out  AV18WFUsrCod, out  AV16WFError) ;
         // A positive code, for example 1, closes up and returns at once, and AV16WFError still
         // holds 1 for the caller.
         if ( AV16WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Type "U" makes the assignment target the single user named by AV15TargetUsr; the
         // resolved caller code is not placed in it.
         AV20assignment.gxTpr_Type = "U";
         AV20assignment.gxTpr_User = AV15TargetUsr;
         // The callee's error code overwrites AV16WFError, and the commit below runs whatever that
         // code is.
         new GXflow.Programs.pwfinternalchangeworkitemassignment(context ).execute(  AV17WFItemId,  AV20assignment, out  AV16WFError) ;
         // The commit comes before cleanup so the change is persisted before a standalone run
         // closes its connections.
         context.CommitDataStores( "pwfasgusrwrk",pr_default);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, so a nested call never closes a
      /// context it was lent.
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

      public override void initialize( )
      {
         AV18WFUsrCod = "" ;
         AV20assignment = new SdtWFSDTAssignment(context);
         // The empty cursor lists match the helper classes, which define no statements.
         pr_gam = new DataStoreProvider(context, new pwfasgusrwrk__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfasgusrwrk__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Lazily read settings are cached in static fields, so the first access in the process reads
      /// the configuration and every later instance of this class reuses that value.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // A missing GXflowDataStore key falls back to the data store named "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;}
      }
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;}
      }
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;}
      }

      /// <summary>
      /// A schema of "wf" yields "wf." to prefix table names, and an empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema!=String.Empty)  return GXflowDBSchema+"." ; return String.Empty;}
      }

      private short AV16WFError ;
      private long AV17WFItemId ;
      private string AV19WFUsrSH ;
      private string AV15TargetUsr ;
      private string AV18WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short aP3_WFError ;
      private IDataStoreProvider pr_gam;
      private SdtWFSDTAssignment AV20assignment ;
   }

   /// <summary>
   /// Helper for the "GAM" data store; it has no cursors, so getResults and setParameters have no
   /// cases and do nothing for any cursor index.
   /// </summary>
   public class pwfasgusrwrk__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;}
      }
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;}
      }
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema!=String.Empty)  return GXflowDBSchema+"." ; return String.Empty;}
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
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
      }
}

      public string getDataStoreName( )
      {
         return "GAM";
      }

}

   /// <summary>
   /// Helper for the main workflow store, whose name comes from the GXflowDataStore setting; like
   /// the GAM helper, it defines no cursors.
   /// </summary>
   public class pwfasgusrwrk__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;}
      }
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;}
      }
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema!=String.Empty)  return GXflowDBSchema+"." ; return String.Empty;}
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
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
      }
}

}

}
