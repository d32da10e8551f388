/*
 * Looks up one role by its GUID. ExecutePrivate first resolves the repository through
 * gamgetrepositoryconnection and returns at once, with an empty role, if that step reports errors.
 * Otherwise it calls gamgetallroles with a filter holding only the GUID and returns the first role
 * found. If nothing is found, it adds error code 200, whose text comes from the GAM error message
 * domain. executeUdp wraps execute so the errors become the return value and the role stays an out
 * parameter.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class getrolebyguid : GXProcedure
   {
      public getrolebyguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getrolebyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_RoleGUID ,
                           out SdtRoleSDT aP1_Role ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14RoleGUID = aP0_RoleGUID;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RoleGUID ,
                                                       out SdtRoleSDT aP1_Role )
      {
         // The aP2_Errors field only receives the out value here, and AV11Errors is returned
         // because execute has already copied the same collection into it.
         execute(aP0_RoleGUID, out aP1_Role, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( string aP0_RoleGUID ,
                                 out SdtRoleSDT aP1_Role ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14RoleGUID = aP0_RoleGUID;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // CacheRepository is passed by ref and filled here, and later calls read its values, so
         // this step must run before the role search.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Only the GUID is set on the filter, so the search matches on GUID alone within the
         // resolved repository.
         AV12Filter.gxTpr_Guid = AV14RoleGUID;
         AV16RoleExtId = "";
         // gamgetallroles replaces AV11Errors through its out parameter, so any errors it reports
         // reach the caller and error 200 below is added to that same list.
         new gamgetallroles(context ).execute(  AV9CacheRepository, false, "",  0,  AV16RoleExtId,  AV12Filter, out  AV15Roles, out  AV11Errors) ;
         if ( AV15Roles.Count == 0 )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 200;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         else
         {
            AV17GXV1 = 1;
            // The collection is read from index 1, and the break stops after the first item, so if
            // two roles share a GUID only the first one returned is handed back.
            while ( AV17GXV1 <= AV15Roles.Count )
            {
               AV13Role = ((SdtRoleSDT)AV15Roles.Item(AV17GXV1));
               break;
            }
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

      public override void initialize( )
      {
         AV13Role = new SdtRoleSDT(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Filter = new SdtRoleFilterSDT(context);
         AV16RoleExtId = "";
         AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV10Error = new SdtErrorSDT(context);
      }

      private int AV17GXV1 ;
      private string AV14RoleGUID ;
      private string AV16RoleExtId ;
      private SdtRoleSDT AV13Role ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtRoleFilterSDT AV12Filter ;
      private GeneXus.Utils.GXBaseCollection<SdtRoleSDT> AV15Roles ;
      private SdtErrorSDT AV10Error ;
      private SdtRoleSDT aP1_Role ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
