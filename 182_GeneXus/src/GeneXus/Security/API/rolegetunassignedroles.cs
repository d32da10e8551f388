/*
 * Returns a list of roles for a role id and filter by calling gamgetallroles, once a repository
 * connection has been obtained. execute creates empty Roles and Errors collections, runs
 * initialize and ExecutePrivate, and hands both collections back; executeUdp returns just the
 * errors. If the connection step reports errors, the method stops early, so the caller gets those
 * errors and an empty role list. The fixed flag, empty string and empty external id passed to
 * gamgetallroles are decided here, not by the caller.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
   public class rolegetunassignedroles : GXProcedure
   {
      public rolegetunassignedroles( )
      {
         // Stand-alone entry; IsMain makes cleanup close the connections opened here.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public rolegetunassignedroles( IGxContext context )
      {
         // Nested entry on the caller's context; cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collections are created here and again in initialize, which runs right after, so the
      /// ones returned are initialize's or whatever the called procedures assign.
      /// </summary>
      public void execute( long aP0_RoleId ,
                           SdtRoleFilterSDT aP1_RoleFilter ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV10RoleFilter = aP1_RoleFilter;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Roles come back through the out parameter and errors as the return value, so the caller
      /// can check its Count to learn whether the call worked.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtRoleFilterSDT aP1_RoleFilter ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         execute(aP0_RoleId, aP1_RoleFilter, out aP2_Roles, out aP3_Errors);
         return AV8Errors ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, run through SubmitImpl without calling initialize
      /// here.
      /// </summary>
      public void executeSubmit( long aP0_RoleId ,
                                 SdtRoleFilterSDT aP1_RoleFilter ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV10RoleFilter = aP1_RoleFilter;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The repository and the errors are both replaced by the callee's outputs, so AV8Errors
         // no longer refers to the collection made in execute.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV8Errors) ;
         if ( AV8Errors.Count > 0 )
         {
            // These errors are not saved to the repository; they go straight back to the caller
            // along with an empty role list.
            cleanup();
            return;
         }
         // The external id is always empty here, so the role id and filter alone vary between
         // calls.
         AV15RoleExtId = "";
         // The role id and filter are passed through unchanged, while true, the empty string and
         // the empty external id are fixed arguments. The callee supplies both the role list and
         // the errors collection.
         new GeneXus.Security.API.gamgetallroles(context ).execute(  AV14CacheRepository,  true,  "",  AV11RoleId,  AV15RoleExtId,  AV10RoleFilter, out  AV12Roles, out  AV8Errors) ;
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
         // Default empty collections that stay in place when the connection step fails.
         AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14CacheRepository = new GeneXus.Security.API.SdtCacheRepository(context);
         AV13CacheConnectionCli = new GeneXus.Security.API.SdtCacheConnectionCli(context);
         AV15RoleExtId = "";
      }

      private long AV11RoleId ;
      private string AV15RoleExtId ;
      private SdtRoleFilterSDT AV10RoleFilter ;
      private GXBaseCollection<SdtRoleSDT> AV12Roles ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
