/*
 * Returns the workflow role numbers of one user code, taken from the user roles cache.
 * pwfloaduserrolescache fills a cache object, and getroles picks that user's roles from it. The
 * program name and the resulting list are both written to the debug log.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfinternalistuserroles : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pwfinternalistuserroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfinternalistuserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The roles list starts empty and is then replaced by the list taken from the cache.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out GxSimpleCollection<int> aP1_roles )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV14roles = new GxSimpleCollection<int>() ;
         initialize();
         ExecutePrivate();
         aP1_roles=this.AV14roles;
      }

      public GxSimpleCollection<int> executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_roles);
         return AV14roles ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out GxSimpleCollection<int> aP1_roles )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV14roles = new GxSimpleCollection<int>() ;
         SubmitImpl();
         aP1_roles=this.AV14roles;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname, "GXFLOW.API");
         GXt_SdtWFCacheUserRoles1 = AV15cacheUserRoles;
         // Loads the roles cache for this user code with false as the second argument, and copies
         // the result back out of the GXt_ temporary.
         new GXflow.Programs.pwfloaduserrolescache(context ).execute( AV8WFUsrCod,  false, out  GXt_SdtWFCacheUserRoles1) ;
         AV15cacheUserRoles = GXt_SdtWFCacheUserRoles1;
         AV14roles = AV15cacheUserRoles.getroles(AV8WFUsrCod);
         // The roles are logged as a JSON array under GXFLOW.WORKLIST_MANAGER.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Roles: "+AV14roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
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

      public override void initialize( )
      {
         AV14roles = new GxSimpleCollection<int>();
         AV16Pgmname = "";
         AV15cacheUserRoles = new SdtWFCacheUserRoles(context);
         GXt_SdtWFCacheUserRoles1 = new SdtWFCacheUserRoles(context);
         AV16Pgmname = "PWFInternaListUserRoles";
      }

      /// <summary>
      /// Configuration values are cached per process on first read, with "Default" or an empty
      /// string used when a key is absent.
      /// </summary>
      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private string AV16Pgmname ;
      private string AV8WFUsrCod ;
      /// <summary>
      /// Role numbers returned to the caller.
      /// </summary>
      private GxSimpleCollection<int> AV14roles ;
      private SdtWFCacheUserRoles AV15cacheUserRoles ;
      private SdtWFCacheUserRoles GXt_SdtWFCacheUserRoles1 ;
      private GxSimpleCollection<int> aP1_roles ;
   }

}
