/*
 * Deletes a workflow role for the user behind a session handle and reports an error code.
 * executePrivate first resolves the handle with pwfcsh and stops on any error it returns. It then
 * rejects reserved role codes with error 105, and otherwise hands pwfinternaldeleterole a role
 * object that carries only the id. The work is committed when that call returns 0 and rolled back
 * otherwise, with pr_default given as the provider. Neither helper class defines any cursor; one
 * names the GAM store and the other names the configured workflow store.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// Offers execute, executeUdp, which returns the error code, and executeSubmit, which runs the
	/// work on the thread pool.
	/// </summary>
	public class pwfdeleterole : GXProcedure
	{
      
      /// <summary>
      /// Holds the configured workflow store name, read once into a static field, with "Default"
      /// when unset.
      /// </summary>
      private string GXflowDataStore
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
      /// Holds the schema name, read once from GXflowDBSchema, and empty when not configured.
      /// </summary>
      private string GXflowDBSchema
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
      
      private string GXFlowDeclareRI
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
      /// Gives the schema with a trailing dot, e.g. "wf" gives "wf.", or an empty string when no
      /// schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }
      
      /// <summary>
      /// Standalone use: it creates its own context, loads the data stores and sets IsMain true, so
      /// cleanup closes its connections.
      /// </summary>
      public pwfdeleterole( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Called from another procedure: it shares that context, so IsMain stays false and the
      /// caller's connections stay open after cleanup.
      /// </summary>
      public pwfdeleterole( IGxContext context )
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
      /// initialize must come first so that AV15role and both providers exist. The error is copied
      /// out after executePrivate, which also ran cleanup.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFRolCod ,
                           out short aP2_WFError )
      {
         this.AV14WFUsrSH = aP0_WFUsrSH;
         this.AV11WFRolCod = aP1_WFRolCod;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV9WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFRolCod )
      {
         execute(aP0_WFUsrSH, aP1_WFRolCod, out aP2_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFRolCod ,
                                 out short aP2_WFError )
      {
         // Uses a fresh instance with its own context. The error out value is this instance's
         // field at queuing time, not the result of the queued run.
         pwfdeleterole objpwfdeleterole;
         objpwfdeleterole = new pwfdeleterole();
         objpwfdeleterole.AV14WFUsrSH = aP0_WFUsrSH;
         objpwfdeleterole.AV11WFRolCod = aP1_WFRolCod;
         objpwfdeleterole.AV9WFError = 0 ;
         objpwfdeleterole.context.SetSubmitInitialConfig(context);
         objpwfdeleterole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfdeleterole);
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Thread pool entry point that logs any exception and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdeleterole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Resolves the session handle into a user code. Afterwards only the error decides the
         // flow; the code itself is not read again here.
         new pwfcsh(context ).execute( AV14WFUsrSH,  out  AV13WFUsrCod,  out  AV9WFError) ;
         // A nonzero error from the session lookup ends the procedure and passes that error back
         // unchanged.
         if ( AV9WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Because && binds tighter than ||, the rejected codes are 0, -1 and 9901 through 9999.
         // For example, 9950 is rejected while 9900 and 10000 pass.
         if ( ( AV11WFRolCod == 0 ) || ( AV11WFRolCod == -1 ) || ( AV11WFRolCod > 9900 ) && ( AV11WFRolCod <= 9999 ) )
         {
            AV9WFError = 105;
            cleanup();
            if (true) return;
         }
         // Only the Id is set; every other member of the role object keeps the default from
         // initialize.
         AV15role.gxTpr_Id = AV11WFRolCod;
         // GXt_int1 receives the inner call's out value, which is then copied back into
         // AV9WFError.
         GXt_int1 = AV9WFError;
         new pwfinternaldeleterole(context ).execute(  AV15role, out  GXt_int1) ;
         AV9WFError = GXt_int1;
         // The inner call runs on this context, and this procedure makes the decision: error 0
         // commits and any other value rolls back.
         if ( AV9WFError == 0 )
         {
            context.CommitDataStores("pwfdeleterole",pr_default);
         }
         else
         {
            context.RollbackDataStores("pwfdeleterole",pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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
      /// Builds the role object and both providers. Neither provider gets buffer groups, because
      /// neither helper defines a cursor.
      /// </summary>
      public override void initialize( )
      {
         AV13WFUsrCod = "";
         AV15role = new SdtWFSDTRoles_WFSDTRole(context);
         pr_gam = new DataStoreProvider(context, new pwfdeleterole__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfdeleterole__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV9WFError ;
      private short GXt_int1 ;
      private int AV11WFRolCod ;
      private string AV14WFUsrSH ;
      private string AV13WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short aP2_WFError ;
      private IDataStoreProvider pr_gam ;
      private SdtWFSDTRoles_WFSDTRole AV15role ;
   }

   /// <summary>
   /// Helper bound to the GAM store: getCursors returns an empty array, and getResults and
   /// setParameters do nothing.
   /// </summary>
   public class pwfdeleterole__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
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
      
      private string GXflowDBSchema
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
      
      private string GXFlowDeclareRI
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
      
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }
      private void cursorDefinitions( )
      {
         if ( def == null)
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
      /// Returns the fixed store name, independent of any configuration.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

   /// <summary>
   /// Helper bound to the configured workflow store, also with no cursors. pr_default is built from
   /// it and is what commit and rollback receive.
   /// </summary>
   public class pwfdeleterole__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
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
      
      private string GXflowDBSchema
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
      
      private string GXFlowDeclareRI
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
      
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }
      /// <summary>
      /// Uses the GXflowDataStore setting, which is "Default" when unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }
      private void cursorDefinitions( )
      {
         if ( def == null)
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

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

}
