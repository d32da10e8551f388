/*
 * Collects the roles of a GAM user, together with any errors met along the way. ExecutePrivate
 * first loads the cached repository and its connection, and any errors there end the run with an
 * empty role list. An auto-registered user gets the roles of the repository's anonymous user. Any
 * other user with a GUID gets their own roles and then application roles. If that leaves no roles
 * and no errors, the repository's default roles are used. Each helper's errors are merged into one
 * collection through gamconcaterrors, and when the repository enables tracing, each stage is
 * written as a status message.
 */
using System;
using System.Web.UI;
using System.Security.Cryptography;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class usergetallroles : GXProcedure
   {
      public void execute( SdtUserSDT aP0_User ,
                           out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV36User = aP0_User;
         // Both result collections start empty on every call, so roles and errors from a previous
         // run never carry over.
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV34Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the role and error collections with new empty ones, so the calling
         // method's results always start empty.
         initialize();
         ExecutePrivate();
         aP1_Roles=this.AV12Roles;
         aP2_Errors=this.AV34Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out GXBaseCollection<SdtRoleSDT> aP1_Roles )
      {
         // Returns the error collection; the roles reach the caller only through the out
         // parameter, and the errors out argument is stored in a class field.
         execute(aP0_User, out aP1_Roles, out aP2_Errors);
         return AV34Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV36User = aP0_User;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV34Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Roles=this.AV12Roles;
         aP2_Errors=this.AV34Errors;
      }

      public usergetallroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public usergetallroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      protected override void ExecutePrivate( )
      {
         // The repository object is filled by reference, and AV34Errors is replaced with the
         // helper's own error collection.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository,  out  AV28CacheConnectionCli,  out  AV34Errors) ;
         // A failed repository lookup ends the run before any role query, leaving Roles empty.
         if ( AV34Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserGetAllRoles ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV36User.gxTpr_Guid);
         }
         // RTrim makes a whitespace-only GUID count as empty, which leads to the error 8 branch
         // below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36User.gxTpr_Guid)) )
         {
            if ( AV36User.gxTpr_Isautoregistereduser )
            {
               // Roles come from the repository's anonymous user GUID; the user's own GUID is not
               // used for auto-registered users.
               new GeneXus.Security.API.gamusergivenidgetroles(context ).execute(  AV14CacheRepository,  AV14CacheRepository.gxTpr_Anonymoususerguid,  true,  out  AV12Roles,  out  AV35Errors2) ;
               // Merging appends the helper's errors to AV34Errors rather than replacing it, so
               // errors from earlier steps are kept.
               new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV34Errors,  AV35Errors2) ;
               if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-Anonymous User Roles:"+AV12Roles.ToJSonString(false));
               }
            }
            else
            {
               new GeneXus.Security.API.gamusergivenidgetroles(context ).execute(  AV14CacheRepository,  AV36User.gxTpr_Guid,  true,  out  AV12Roles,  out  AV35Errors2) ;
               new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV34Errors,  AV35Errors2) ;
               if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-User Main Role:"+AV12Roles.ToJSonString(false));
               }
               // Roles is passed by reference, so the application-role lookup works on the
               // collection that already holds the user's main roles.
               new GeneXus.Security.API.gamusergivenidgetapproles(context ).execute(  AV14CacheRepository,  AV36User.gxTpr_Guid,  true,  AV37AppId, ref  AV12Roles,  out  AV35Errors2) ;
               new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV34Errors,  AV35Errors2) ;
               if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-User App Roles:"+AV12Roles.ToJSonString(false));
               }
            }
            // The fallback applies only when nothing failed and nothing was found; a user with no
            // roles and no errors gets the roles for the repository's Defaultroleid, but any
            // earlier error suppresses the fallback.
            if ( ( AV34Errors.Count == 0 ) && ( AV12Roles.Count == 0 ) )
            {
               new GeneXus.Security.API.gamreturndefaultrepositoryroles(context ).execute(  AV14CacheRepository.gxTpr_Id,  AV14CacheRepository.gxTpr_Defaultroleid,  out  AV12Roles,  out  AV35Errors2) ;
               new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV34Errors,  AV35Errors2) ;
               if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-User Default Role:"+AV12Roles.ToJSonString(false));
               }
            }
         }
         else
         {
            // Error code 8 is raised for a missing GUID, and its text is looked up from the GAM
            // error messages domain by that code.
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 8;
            AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV9Error.gxTpr_Code);
            AV34Errors.Add(AV9Error, 0);
         }
         // The closing trace logs the final roles and errors as JSON, whichever branch produced
         // them.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Roles:"+AV12Roles.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV34Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-UserGetAllRoles ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV34Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // The repository and connection objects start blank on each run and are filled by
         // gamgetrepositoryconnection.
         AV14CacheRepository = new SdtCacheRepository(context);
         AV28CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV35Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9Error = new SdtErrorSDT(context);
      }

      private long AV37AppId ;
      private SdtUserSDT AV36User ;
      private GXBaseCollection<SdtRoleSDT> AV12Roles ;
      private GXBaseCollection<SdtErrorSDT> AV34Errors ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtCacheConnectionCli AV28CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV35Errors2 ;
      private SdtErrorSDT AV9Error ;
      private GXBaseCollection<SdtRoleSDT> aP1_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
