/*
 * Returns the roles that match a filter, plus any errors. It first obtains the GAM repository
 * connection and then hands the query to gamgetallroles. If obtaining the connection reports
 * errors, the run stops there, and execute's caller gets an empty role list together with those
 * errors. The repository loaded by gamgetrepositoryconnection controls tracing and is passed on to
 * the query. execute, executeUdp and executeSubmit all reach executePrivate after initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class getallroles : GXProcedure
   {
      public getallroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getallroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtRoleFilterSDT aP0_RoleFilter ,
                           out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14RoleFilter = aP0_RoleFilter;
         // Roles and Errors start as empty collections, so an early return still hands back
         // defined outputs.
         this.AV9Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Roles=this.AV9Roles;
         aP2_Errors=this.AV16Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRoleFilterSDT aP0_RoleFilter ,
                                                       out GXBaseCollection<SdtRoleSDT> aP1_Roles )
      {
         // Roles come back through the out parameter and the errors as the return value.
         // aP2_Errors is only a field that receives the out value.
         execute(aP0_RoleFilter, out aP1_Roles, out aP2_Errors);
         return AV16Errors ;
      }

      public void executeSubmit( SdtRoleFilterSDT aP0_RoleFilter ,
                                 out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         getallroles objgetallroles;
         objgetallroles = new getallroles();
         objgetallroles.AV14RoleFilter = aP0_RoleFilter;
         objgetallroles.AV9Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         objgetallroles.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgetallroles.context.SetSubmitInitialConfig(context);
         objgetallroles.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objgetallroles);
         aP1_Roles=this.AV9Roles;
         aP2_Errors=this.AV16Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getallroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The repository is passed by reference and filled in. It starts as the fresh
         // SdtCacheRepository created in initialize, so initialize must run first.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
         // Any connection error ends the run here. cleanup still runs so that owned connections
         // close, and the role query is never attempted.
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++GetAllRoles ====== START ---"+"") ;
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV14RoleFilter.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV10CacheRepository.ToJSonString(false)) ;
         }
         // Every call passes an empty external id, false and 0L to gamgetallroles unchanged, so
         // the filter is the only input the caller controls.
         AV17RoleExtId = "";
         // Roles and Errors are both replaced by the collections gamgetallroles returns. The error
         // list from the connection step, which is empty at this point, is not carried over.
         new gamgetallroles(context ).execute(  AV10CacheRepository,  false,  0L,  AV17RoleExtId,  AV14RoleFilter, out  AV9Roles, out  AV16Errors) ;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The trace echoes the resulting roles and errors as JSON before the end marker.
            context.StatusMessage( "GAMTrace-"+"&Roles:"+AV9Roles.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-"+"&Errors:"+AV16Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-"+"==++-GetAllRoles ====== END !!!"+"") ;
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
      /// Creates the repository and connection-client objects that gamgetrepositoryconnection
      /// receives. The repository must already exist because it is passed by reference.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV17RoleExtId = "";
         context.Gx_err = 0;
      }

      private string AV17RoleExtId ;
      private GXBaseCollection<SdtRoleSDT> aP1_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private GXBaseCollection<SdtRoleSDT> AV9Roles ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtRoleFilterSDT AV14RoleFilter ;
   }

}
