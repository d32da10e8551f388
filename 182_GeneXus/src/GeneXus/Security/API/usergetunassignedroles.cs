/*
 * Fetches a list of roles for one user from the repository. It resolves the repository connection,
 * starting from an empty repository object, and stops with the connection errors if that fails.
 * Otherwise it calls gamgetallroles with the resolved repository, the flag true, the user's Guid,
 * 0, an empty external role id and the caller's role filter. The role list and errors from that
 * call are returned unchanged. The user and filter objects are only read, and the only field taken
 * from the user is its Guid.
 */
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class usergetunassignedroles : GXProcedure
   {
      public usergetunassignedroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public usergetunassignedroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The role list and errors start as new collections; if the connection step fails, the role
      /// list stays empty.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtRoleFilterSDT aP1_RoleFilter ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV16User = aP0_User;
         this.AV10RoleFilter = aP1_RoleFilter;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize re-creates the role list, errors, repository and connection but leaves the
         // user and filter inputs as passed.
         initialize();
         ExecutePrivate();
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Same run as execute, but the errors are returned as the result and the errors out argument
      /// is written into the aP3_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtRoleFilterSDT aP1_RoleFilter ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         execute(aP0_User, aP1_RoleFilter, out aP2_Roles, out aP3_Errors);
         return AV8Errors ;
      }

      /// <summary>
      /// Takes the same arguments as execute but hands the run to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtRoleFilterSDT aP1_RoleFilter ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV16User = aP0_User;
         this.AV10RoleFilter = aP1_RoleFilter;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The repository passed in is the fresh one from initialize; on return it holds the
         // resolved repository used by the role query.
         new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV8Errors) ;
         // A connection failure returns with an empty role list and the connection errors.
         if ( AV8Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV15RoleExtId = "";
         // This call overwrites both the role list and the errors collection, and its errors are
         // passed to the caller without any further check here.
         new gamgetallroles(context ).execute( AV14CacheRepository, true, AV16User.gxTpr_Guid, 0, AV15RoleExtId, AV10RoleFilter, out  AV12Roles, out  AV8Errors) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then calls
      /// ExitApp.
      /// </summary>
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
         AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15RoleExtId = "";
      }

      private string AV15RoleExtId ;
      private SdtUserSDT AV16User ;
      private SdtRoleFilterSDT AV10RoleFilter ;
      private GXBaseCollection<SdtRoleSDT> AV12Roles ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
