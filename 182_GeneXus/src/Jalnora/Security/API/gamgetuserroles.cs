/*
 * Looks up the roles of a user in a cached repository and falls back to the repository's default
 * roles. executePrivate chooses which user GUID to query: the repository's anonymous user for
 * auto-registered users, otherwise the user's own GUID. Errors from each helper call arrive in a
 * scratch list and are merged into the main errors list through gamconcaterrors. The repository's
 * default roles are loaded only when the lookup produced neither errors nor roles. Results come
 * back as out parameters; executeUdp also returns the errors as its value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Security.API;
namespace Jalnora.Security.API{
   public class gamgetuserroles : GXProcedure
   {
      public gamgetuserroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgetuserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserSDT aP1_User ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10User = aP1_User;
         // Fresh collections are created for each call; the role list is then replaced by the out
         // lists of the helper calls below.
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Roles=this.AV11Roles;
         aP3_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the errors as the value and the roles as an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtUserSDT aP1_User ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV10User = aP1_User;
         this.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Roles=this.AV11Roles;
         aP3_Errors=this.AV8Errors;
         return AV8Errors ;
      }

      /// <summary>
      /// Queues the lookup on the thread pool with a new instance that takes the arguments and the
      /// caller's submit settings.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserSDT aP1_User ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamgetuserroles objgamgetuserroles;
         objgamgetuserroles = new gamgetuserroles();
         objgamgetuserroles.AV12CacheRepository = aP0_CacheRepository;
         objgamgetuserroles.AV10User = aP1_User;
         objgamgetuserroles.AV11Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         objgamgetuserroles.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetuserroles.context.SetSubmitInitialConfig(context);
         objgamgetuserroles.initialize();
         // PropagateCulture carries the caller's culture onto the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objgamgetuserroles);
         aP2_Roles=this.AV11Roles;
         aP3_Errors=this.AV8Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgetuserroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Auto-registered users are looked up under the repository's anonymous user GUID instead
         // of their own.
         if ( AV10User.gxTpr_Isautoregistereduser )
         {
            new gamusergivenidgetroles(context ).execute(  AV12CacheRepository,  AV12CacheRepository.gxTpr_Anonymoususerguid,  true, out  AV11Roles, out  AV9Errors2) ;
            // gamconcaterrors takes the main list by ref and merges in the scratch list, so errors
            // build up across the helper calls instead of being overwritten.
            new gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
         }
         else
         {
            new gamusergivenidgetroles(context ).execute(  AV12CacheRepository,  AV10User.gxTpr_Guid,  true, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
         }
         // Example: a user with no assigned roles and an error-free lookup gets an empty list, so
         // the default roles are fetched. If the lookup failed, the empty list is returned with
         // its errors and the fallback is not tried.
         if ( AV8Errors.Count == 0 && AV11Roles.Count == 0 )
         {
            // The fallback uses the repository's id and its default role id, and again replaces
            // AV11Roles with the helper's out list.
            new gamreturndefaultrepositoryroles(context).execute(  AV12CacheRepository.gxTpr_Id,  AV12CacheRepository.gxTpr_Defaultroleid, out  AV11Roles, out  AV9Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV8Errors,  AV9Errors2) ;
         }
         cleanup();
      }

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
      /// The scratch errors list is created here and reassigned by the out argument of each helper
      /// call.
      /// </summary>
      public override void initialize( )
      {
         AV9Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors2 ;
      private GXBaseCollection<SdtRoleSDT> AV11Roles ;
      private SdtUserSDT AV10User ;
      private SdtCacheRepository AV12CacheRepository ;
   }

}
