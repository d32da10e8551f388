/*
 * Looks up a security role by its external identifier and returns it with a collection of errors.
 * executePrivate first obtains a cache repository and connection, stopping early if that step
 * reports errors. It then asks for all roles matching the external id. When none match, it adds
 * error code 200 with its message. When roles match, it keeps only the first one. The execute
 * variants set the input fields before initialize, which only creates working objects, and read
 * the output fields back after executePrivate.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Threading;
   using GeneXus.Utils;
   using GeneXus.Programs.genexussecuritycommon;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   public class getrolebyexternalid : GXProcedure
   {
      /// <summary>
      /// 1-based index into AV15Roles, following GeneXus collection numbering.
      /// </summary>
      private int AV18GXV1 ;
      private string AV14RoleExtId ;
      private SdtRoleSDT aP1_Role ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private GXBaseCollection<SdtRoleSDT> AV15Roles ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      /// <summary>
      /// Created empty in initialize and passed unchanged to gamgetallroles, so the external id
      /// argument is the only selection criterion set here.
      /// </summary>
      private SdtRoleFilterSDT AV12Filter ;
      private SdtRoleSDT AV13Role ;

      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public getrolebyexternalid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: runs on the caller's context, and IsMain false leaves its connections open for
      /// the caller.
      /// </summary>
      public getrolebyexternalid( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( string aP0_RoleExtId ,
                           out SdtRoleSDT aP1_Role ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14RoleExtId = aP0_RoleExtId;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same work as execute, but the errors collection is the return value and is also stored in
      /// the aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RoleExtId ,
                                                       out SdtRoleSDT aP1_Role )
      {
         this.AV14RoleExtId = aP0_RoleExtId;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a separate instance that gets its own
      /// context, configured from this one; this method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( string aP0_RoleExtId ,
                                 out SdtRoleSDT aP1_Role ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         getrolebyexternalid objgetrolebyexternalid;
         objgetrolebyexternalid = new getrolebyexternalid();
         objgetrolebyexternalid.AV14RoleExtId = aP0_RoleExtId;
         objgetrolebyexternalid.AV13Role = new SdtRoleSDT(context) ;
         objgetrolebyexternalid.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgetrolebyexternalid.context.SetSubmitInitialConfig(context);
         objgetrolebyexternalid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetrolebyexternalid);
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and then rethrows it, so the
      /// failure is still raised on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getrolebyexternalid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursors, execute statements or run procedures : */
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
         // A repository or connection failure ends the lookup here with AV13Role still empty,
         // leaving the errors from gamgetrepositoryconnection as the result.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         else
         {
            // The out argument replaces AV11Errors, so any error 200 added below goes into the
            // collection gamgetallroles returned.
            new gamgetallroles(context ).execute(  AV9CacheRepository,  false,  0,  AV14RoleExtId,  AV12Filter,  out  AV15Roles,  out  AV11Errors) ;
            // No match produces error code 200, with its text taken from gxdomaingamerrormessages.
            // AV13Role keeps the empty instance created by the caller's execute method.
            if ( AV15Roles.Count == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 200;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            else
            {
               // The break ends the loop after its first pass. For example, if three roles match,
               // only Item(1) is returned.
               AV18GXV1 = 1;
               while ( AV18GXV1 <= AV15Roles.Count )
               {
                  AV13Role = ((SdtRoleSDT)AV15Roles.Item(AV18GXV1));
                  break;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called on both the early-return path and the normal path so the closing steps run before
      /// the procedure exits.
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
      /// Creates only working objects and clears Gx_err. It leaves AV13Role, AV11Errors and
      /// AV14RoleExtId alone, so it can run after the entry points set them.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Filter = new SdtRoleFilterSDT(context);
         AV15Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV10Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
