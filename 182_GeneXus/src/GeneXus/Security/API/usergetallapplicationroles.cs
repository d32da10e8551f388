/*
 * Collects the roles a user holds in one application, given by a numeric id, and returns them with
 * an error list. It resolves the repository through gamgetrepositoryconnection, then asks
 * gamusergivenidgetapproles for the roles of the user's GUID. An auto-registered user is looked up
 * under the repository's anonymous-user GUID instead, so such a user gets that user's roles. A
 * blank user GUID gives error 8 and an empty role list.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class usergetallapplicationroles : GXProcedure
    {
        /// <summary>
        /// Standalone entry with its own context; IsMain true makes cleanup close its connections.
        /// </summary>
        public usergetallapplicationroles()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        /// <summary>
        /// Nested entry sharing the caller's context, whose connections stay open.
        /// </summary>
        public usergetallapplicationroles(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtUserSDT aP0_User ,
                             long aP1_AppId ,
                             out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
        {
            // Both output collections are created here and again by initialize, so they start
            // empty.
            this.AV16User = aP0_User;
            this.AV8AppId = aP1_AppId;
            this.AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
            this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP2_Roles=this.AV15Roles;
            aP3_Errors=this.AV13Errors;
         }

         public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                          long aP1_AppId ,
                                                          out GXBaseCollection<SdtRoleSDT> aP2_Roles )
         {
            // Returns the errors as the result; roles still come out through the out parameter.
            execute(aP0_User, aP1_AppId, out aP2_Roles, out aP3_Errors);
            return AV13Errors ;
         }

         public void executeSubmit( SdtUserSDT aP0_User ,
                                    long aP1_AppId ,
                                    out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                    out GXBaseCollection<SdtErrorSDT> aP3_Errors )
         {
            this.AV16User = aP0_User;
            this.AV8AppId = aP1_AppId;
            this.AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
            this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP2_Roles=this.AV15Roles;
            aP3_Errors=this.AV13Errors;
         }

         protected override void ExecutePrivate( )
         {
            // Fills AV11CacheRepository, whose anonymous-user GUID is used below; any error it
            // reports stops the run with no roles.
            new GeneXus.Security.API.gamgetrepositoryconnection(context).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
            if ( AV13Errors.Count > 0 )
            {
               cleanup();
               return  ;
            }
            // A blank or whitespace-only GUID skips the lookup and gives error 8.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16User.gxTpr_Guid)) )
            {
               if ( AV16User.gxTpr_Isautoregistereduser )
               {
                  // AV15Roles is filled by reference, and AV13Errors is replaced by the callee's
                  // error list.
                  new GeneXus.Security.API.gamusergivenidgetapproles(context ).execute(  AV11CacheRepository,  AV11CacheRepository.gxTpr_Anonymoususerguid,  true,  AV8AppId, ref  AV15Roles, out  AV13Errors) ;
               }
               else
               {
                  new GeneXus.Security.API.gamusergivenidgetapproles(context ).execute(  AV11CacheRepository,  AV16User.gxTpr_Guid,  true,  AV8AppId, ref  AV15Roles, out  AV13Errors) ;
               }
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 8;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(8));
               AV13Errors.Add(AV12Error, 0);
            }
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

         /// <summary>
         /// Gives the repository and connection fields fresh objects for the lookup to fill.
         /// </summary>
         public override void initialize( )
         {
            AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
            AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            AV11CacheRepository = new SdtCacheRepository(context);
            AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV12Error = new SdtErrorSDT(context);
         }

         private long AV8AppId ;
         private SdtUserSDT AV16User ;
         private GXBaseCollection<SdtRoleSDT> AV15Roles ;
         private GXBaseCollection<SdtErrorSDT> AV13Errors ;
         private SdtCacheRepository AV11CacheRepository ;
         private SdtCacheConnectionCli AV10CacheConnectionCli ;
         private SdtErrorSDT AV12Error ;
         private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
         private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
