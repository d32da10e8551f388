/*
 * Undoes a document checkout for a workflow item on behalf of the user identified by a session
 * handle. It then commits or rolls back the workflow data store depending on the outcome.
 * ExecutePrivate first runs S111, which turns the handle into a user code through pwfcsh; a
 * positive error there ends the run at once and that error is returned. Otherwise S121 passes the
 * user code, item id, content id and version to pwfinternalundodocumentcheckout, commits when it
 * reports 0 and rolls back on any other code. The two helper classes name the stores behind the
 * providers built in initialize and declare no cursors.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwfundodocumentcheckout : GXProcedure
   {
      /// <summary>
      /// Error code handed back to callers, where 0 means success; pwfcsh or the internal undo
      /// procedure sets it.
      /// </summary>
      private short AV13WFError ;
      private int AV35CAConVers ;
      private long AV16WFItemId ;
      private long AV34CAConId ;
      /// <summary>
      /// Session handle from the caller; AV19WFUsrCod holds the user code that pwfcsh derives from
      /// it.
      /// </summary>
      private string AV20WFUsrSH ;
      private string AV19WFUsrCod ;
      /// <summary>
      /// Set by S111 after it has already cleaned up, telling ExecutePrivate to stop before S121.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the configured workflow store; the commit and rollback in S121 go through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short aP4_WFError ;

      private static string GXflowDataStore
      {
         get
         {
            // Read from configuration once and cached; a missing key yields "Default", which also
            // becomes the store name in the default helper.
            if(_GXflowDataStore==null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore = null; 

      private static string GXflowDBSchema
      {
         get
         {
            // Cached the same way; a missing key gives an empty schema.
            if(_GXflowDBSchema==null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null; 

      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null; 

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            // A schema "wf" gives "wf."; no schema gives an empty prefix.
            if (GXflowDBSchema != String.Empty)  return GXflowDBSchema + "." ;
            else                                 return String.Empty ;
         }
      }
      private IDataStoreProvider pr_gam;
      /// <summary>
      /// Standalone entry: it builds a context, loads data stores and looks up both the GAM store
      /// and the configured workflow store before marking itself main.
      /// </summary>
      public pwfundodocumentcheckout( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and looks up the same two stores in it; cleanup then leaves
      /// its connections open.
      /// </summary>
      public pwfundodocumentcheckout( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           long aP2_CAConId ,
                           int aP3_CAConVers ,
                           out short aP4_WFError )
      {
         this.AV20WFUsrSH = aP0_WFUsrSH;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV34CAConId = aP2_CAConId;
         this.AV35CAConVers = aP3_CAConVers;
         // Starts at 0, so a run where neither called procedure reports an error returns success.
         this.AV13WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP4_WFError=this.AV13WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               long aP2_CAConId ,
                               int aP3_CAConVers )
      {
         // Same flow as execute; the error code is returned directly.
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_CAConId, aP3_CAConVers, out aP4_WFError);
         return AV13WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 long aP2_CAConId ,
                                 int aP3_CAConVers ,
                                 out short aP4_WFError )
      {
         this.AV20WFUsrSH = aP0_WFUsrSH;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV34CAConId = aP2_CAConId;
         this.AV35CAConVers = aP3_CAConVers;
         this.AV13WFError = 0 ;
         SubmitImpl();
         aP4_WFError=this.AV13WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: 'CSH' */
         S111 ();
         // On failure S111 has already called cleanup, so returning here avoids cleaning up twice
         // and skips the undo.
         if (returnInSub) return;
         /* Execute user subroutine: 'UNDO DOCUMENT CHECKOUT' */
         S121 ();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void S121( )
      {
         /* 'UNDO DOCUMENT CHECKOUT' Routine */
         returnInSub = false;
         // Runs on this procedure's context, so its data changes fall under the commit or rollback
         // issued just below.
         new GXflow.Programs.pwfinternalundodocumentcheckout(context ).execute(  AV19WFUsrCod,  AV16WFItemId,  AV34CAConId,  AV35CAConVers, out  AV13WFError) ;
         // Only an exact 0 commits; any nonzero code from the internal procedure, positive or
         // negative, rolls back.
         if ( AV13WFError == 0 )
         {
            context.CommitDataStores( "pwfundodocumentcheckout",pr_default);
         }
         else
         {
            // Rolling back keeps a failed undo from leaving partial changes committed in the
            // workflow store.
            context.RollbackDataStores( "pwfundodocumentcheckout",pr_default);
         }
      }

      protected void S111( )
      {
         /* 'CSH' Routine */
         returnInSub = false;
         // Resolves the session handle into a user code, and S121 performs the undo under that
         // code, not under the raw handle.
         new GXflow.Programs.pwfcsh(context ).execute(  AV20WFUsrSH, out  AV19WFUsrCod, out  AV13WFError) ;
         // Only a positive code stops here, and the run ends with that code without touching the
         // document.
         if ( AV13WFError > 0 )
         {
            cleanup();
            returnInSub = true;
            return;
         }
      }

      public override void initialize( )
      {
         AV19WFUsrCod = "";
         // Both providers are created with empty cursor parameter lists, matching helpers that
         // define no cursors; a provider must exist before S121 can commit or roll back through
         // it.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfundodocumentcheckout__gam(), new Object[][]{
         }
         );
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfundodocumentcheckout__default(), new Object[][]{
         }
         );
         /* GeneXus formulas. */
      }

   }

   /// <summary>
   /// Binds a provider to the GAM store; it defines no queries, so the cursor lists are empty and
   /// getResults has nothing to read.
   /// </summary>
   public class pwfundodocumentcheckout__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static string GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore==null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore = null; 

      private static string GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema==null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null; 

      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null; 

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)  return GXflowDBSchema + "." ;
            else                                 return String.Empty ;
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
         // The static definition array is built once and then shared by every instance.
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

      /// <summary>
      /// This name selects which store the provider created with this helper works against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Binds a provider to the workflow store, whose name comes from configuration and defaults to
   /// "Default"; the commit and rollback in S121 target that store.
   /// </summary>
   public class pwfundodocumentcheckout__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore==null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore = null; 

      private static string GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema==null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null; 

      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null; 

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)  return GXflowDBSchema + "." ;
            else                                 return String.Empty ;
         }
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Fills the shared static array once; later calls find it already set.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public override string getDataStoreName( )
      {
         // Returns the configured store name, so a changed GXflowDataStore setting redirects
         // commits and rollbacks.
         return GXflowDataStore;
      }

      /// <summary>
      /// Empty because this helper declares no cursors whose rows would need reading.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
