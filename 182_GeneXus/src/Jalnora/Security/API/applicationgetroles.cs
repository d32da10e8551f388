/*
 * Returns the roles of one application, plus a collection of errors. Each entry point stores its
 * arguments in fields, calls initialize to build the cache objects, and then runs executePrivate.
 * executePrivate first obtains the repository connection and stops if that step reports any error.
 * If the application's GUID is not blank after trimming, the roles are fetched by the
 * application's Id; otherwise one error with code 39 is added. cleanup closes connections only
 * when this instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class applicationgetroles : GXProcedure
   {
      public applicationgetroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      context.SetDefaultTheme("Modern");
      }

      public applicationgetroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Roles and Errors start out as empty collections before initialize runs, but the called
      /// procedures may replace them through their out parameters.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_Application ,
                           out GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> aP1_Roles ,
                           out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP2_Errors )
      {
         this.AV16Application = aP0_Application;
         this.AV15Roles = new GXBaseCollection<Jalnora.Security.API.SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Roles=this.AV15Roles;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Errors are returned as the result and roles go back through the out parameter; the private
      /// aP2_Errors field only receives the out argument.
      /// </summary>
      public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                                           out GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> aP1_Roles )
      {
         execute(aP0_Application, out aP1_Roles, out aP2_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Builds a separate instance whose context takes its configuration from this one through
      /// SetSubmitInitialConfig. That instance is then passed to Submit, with executePrivateCatch
      /// as the callback.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 out GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> aP1_Roles ,
                                 out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP2_Errors )
      {
         applicationgetroles objapplicationgetroles;
         objapplicationgetroles = new applicationgetroles();
         objapplicationgetroles.AV16Application = aP0_Application;
         objapplicationgetroles.AV15Roles = new GXBaseCollection<Jalnora.Security.API.SdtRoleSDT>( context, "RoleSDT", "") ;
         objapplicationgetroles.AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationgetroles.context.SetSubmitInitialConfig(context);
         objapplicationgetroles.initialize();
         Submit( executePrivateCatch,objapplicationgetroles);
         aP1_Roles=this.AV15Roles;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Submit callback: casts the state object back to this class and runs its body. Any
      /// exception is written to the event log and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationgetroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fills the cache repository and connection objects. On failure the errors come back in
         // AV12Errors and the method returns before any role lookup, so Roles stays empty.
         new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // RTrim makes a GUID of only spaces count as blank, so such a value takes the error
         // branch.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Application.gxTpr_Guid)) ) )
         {
            // The lookup overwrites both Roles and Errors with its own out values.
            new Jalnora.Security.API.gamapplicationgivenidgetroles(context ).execute(  AV10CacheRepository,  AV16Application.gxTpr_Id,  false, out  AV15Roles, out  AV12Errors) ;
         }
         else
         {
            // Creates error code 39 and takes its message text from the GAM error-message domain
            // lookup.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, which happens only when the parameterless
      /// constructor created the context. A context passed in by a caller is left open, and
      /// exitApplication runs in both cases.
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
      /// Creates new cache objects for each run and resets context.Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> aP1_Roles ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> AV15Roles ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtErrorSDT AV11Error ;
      private SdtApplicationSDT AV16Application ;
   }

}
