/*
 * Creates a workflow role for the user identified by a session handle and returns the new role's
 * code plus an error code. execute copies its inputs into fields, initialize builds the role
 * object and two data store providers, and executePrivate does the work. executePrivate first
 * resolves the handle to a user through pwfcsh and stops on any positive error. Otherwise it hands
 * a filled role object to pwfinternalcreaterole, then commits or rolls back the default data store
 * depending on the error. The two helper classes at the end define no cursors; they only tell the
 * providers which data store they serve.
 */
using System;
using GeneXus.Configuration;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   /// <summary>
   /// The setting getters read their configuration key on first use and cache the value in a static
   /// field, so every instance in the process shares it.
   /// </summary>
   public class pwfaddrole : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // If the key is absent, the data store name falls back to "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema name with a trailing dot, e.g. "WF" becomes "WF.", or an empty string
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close that context's connections.
      /// </summary>
      public pwfaddrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context and leaves its connections open, so the
      /// caller keeps control of the transaction.
      /// </summary>
      public pwfaddrole( IGxContext context )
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
      /// A WFError of 0 means success; WFRolCod is the id the role object holds after the create
      /// call.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_WFRolDsc ,
                           int aP2_parentRol ,
                           out int aP3_WFRolCod ,
                           out short aP4_WFError )
      {
         this.AV14WFUsrSH = aP0_WFUsrSH;
         this.AV12WFRolDsc = aP1_WFRolDsc;
         this.AV8parentRol = aP2_parentRol;
         this.AV11WFRolCod = 0 ;
         this.AV10WFError = 0 ;
         // initialize must run before executePrivate because it creates the role object and the
         // providers used for commit and rollback.
         initialize();
         executePrivate();
         aP3_WFRolCod=this.AV11WFRolCod;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly; the out error goes into a private field that nothing else
      /// reads.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_WFRolDsc ,
                               int aP2_parentRol ,
                               out int aP3_WFRolCod )
      {
         execute(aP0_WFUsrSH, aP1_WFRolDsc, aP2_parentRol, out aP3_WFRolCod, out aP4_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread through a fresh stand-alone instance with its own
      /// context, and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFRolDsc ,
                                 int aP2_parentRol ,
                                 out int aP3_WFRolCod ,
                                 out short aP4_WFError )
      {
         pwfaddrole objpwfaddrole;
         objpwfaddrole = new pwfaddrole();
         objpwfaddrole.AV14WFUsrSH = aP0_WFUsrSH;
         objpwfaddrole.AV12WFRolDsc = aP1_WFRolDsc;
         objpwfaddrole.AV8parentRol = aP2_parentRol;
         objpwfaddrole.AV11WFRolCod = 0 ;
         objpwfaddrole.AV10WFError = 0 ;
         objpwfaddrole.context.SetSubmitInitialConfig(context);
         objpwfaddrole.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfaddrole);
         aP3_WFRolCod=this.AV11WFRolCod;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Records the exception through GXUtil.SaveToEventLog before rethrowing it on the worker
      /// thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfaddrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable" , e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Resolves the session handle to a user code and error; a positive error ends the run
         // before any role is built, and that error is what the caller receives.
         new pwfcsh(context ).execute(  AV14WFUsrSH, out  AV13WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The trimmed description becomes both the role name and its description, e.g. "  Sales
         // " becomes "Sales" in both.
         AV15role.gxTpr_Name = StringUtil.Trim( AV12WFRolDsc);
         AV15role.gxTpr_Description = StringUtil.Trim( AV12WFRolDsc);
         AV15role.gxTpr_Parent = AV8parentRol;
         // The callee's error comes back through the temporary GXt_int1 and is then copied into
         // AV10WFError.
         GXt_int1 = AV10WFError;
         new pwfinternalcreaterole(context ).execute(  ref  AV15role, out  GXt_int1) ;
         AV10WFError = GXt_int1;
         // The id is read back from the role object whether or not the create call reported an
         // error.
         AV11WFRolCod = AV15role.gxTpr_Id;
         // Only a zero error commits. Any other value rolls back, so a partly created role is not
         // kept.
         if ( AV10WFError == 0 )
         {
            context.CommitDataStores("pwfaddrole",pr_default);
         }
         else
         {
            context.RollbackDataStores("pwfaddrole",pr_default);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only by an instance that owns its context; exitApplication runs
         // in both cases.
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
         AV13WFUsrCod = "";
         AV15role = new SdtWFSDTRoles_WFSDTRole(context);
         // Both providers get empty cursor lists because this procedure issues no queries of its
         // own.
         pr_gam = new DataStoreProvider(context, new pwfaddrole__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfaddrole__default(),
            new Object[][] {
            }
         );
         // Clears the context's error code so the run starts without a carried-over error.
         context.Gx_err = 0;
      }

      private short AV10WFError ;
      private short GXt_int1 ;
      private int AV8parentRol ;
      private int AV11WFRolCod ;
      private string AV14WFUsrSH ;
      private string AV12WFRolDsc ;
      private string AV13WFUsrCod ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private int aP3_WFRolCod ;
      private short aP4_WFError ;
      private IDataStoreProvider pr_gam ;
      private SdtWFSDTRoles_WFSDTRole AV15role ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Binds the provider to the "GAM" data store and supplies no cursors.
   /// </summary>
   public class pwfaddrole__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Binds the provider to the configured GXflow data store ("Default" unless configured) and
   /// supplies no cursors.
   /// </summary>
   public class pwfaddrole__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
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
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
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

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
