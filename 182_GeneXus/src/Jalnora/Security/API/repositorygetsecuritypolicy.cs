/*
 * Returns the repository's default security policy together with any errors. executePrivate first
 * fetches the cached repository and stops if that step reports errors. Otherwise it builds a
 * policy whose Id is the repository's default security policy id and asks securitypolicyapi in
 * "Display" mode to fill in the rest. Errors from either step come back through the errors
 * collection. If the repository lookup fails, the policy returned is the empty object created on
 * entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class repositorygetsecuritypolicy : GXProcedure
   {
      public repositorygetsecuritypolicy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositorygetsecuritypolicy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both outputs start as new objects, so the caller gets an empty policy when the repository
      /// lookup fails early.
      /// </summary>
      public void execute( out SdtSecurityPolicySDT aP0_SecurityPolicy ,
                           out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP1_Errors )
      {
         this.AV11SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV15Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_SecurityPolicy=this.AV11SecurityPolicy;
         aP1_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same sequence as execute, but the errors are returned and the policy comes back through
      /// the out parameter.
      /// </summary>
      public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( out SdtSecurityPolicySDT aP0_SecurityPolicy )
      {
         this.AV11SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV15Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_SecurityPolicy=this.AV11SecurityPolicy;
         aP1_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      /// <summary>
      /// Runs on a thread-pool thread using a fresh instance with the caller's submit
      /// configuration; this call does not wait for that work to finish.
      /// </summary>
      public void executeSubmit( out SdtSecurityPolicySDT aP0_SecurityPolicy ,
                                 out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP1_Errors )
      {
         repositorygetsecuritypolicy objrepositorygetsecuritypolicy;
         objrepositorygetsecuritypolicy = new repositorygetsecuritypolicy();
         objrepositorygetsecuritypolicy.AV11SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         objrepositorygetsecuritypolicy.AV15Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositorygetsecuritypolicy.context.SetSubmitInitialConfig(context);
         objrepositorygetsecuritypolicy.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositorygetsecuritypolicy);;
         aP0_SecurityPolicy=this.AV11SecurityPolicy;
         aP1_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositorygetsecuritypolicy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The lookup replaces the errors collection; a non-empty result stops the run before any
         // policy is read.
         new Jalnora.Security.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV15Errors) ;
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Only the Id is set here; the "Display" call loads the rest into this object and
         // replaces the errors collection with its own.
         AV11SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV11SecurityPolicy.gxTpr_Id = AV9CacheRepository.gxTpr_Defaultsecuritypolicyid;
         new Jalnora.Security.securitypolicyapi(context ).execute(  "Display",  AV11SecurityPolicy, out  AV15Errors) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then exits.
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
      /// Creates the repository and connection holders that executePrivate fills.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private SdtSecurityPolicySDT aP0_SecurityPolicy ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP1_Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV15Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSecurityPolicySDT AV11SecurityPolicy ;
   }

}
