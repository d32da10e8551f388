/*
 * Clones an existing security policy in the current repository and returns the copy. The
 * repository comes from gamgetrepositoryconnection, and securitypolicybc is called in Clone mode
 * with the source id. The id left in the business component is then passed to securitypolicyapi in
 * Display mode to fill the returned SDT. isOK is true only when the clone succeeds, and on failure
 * the BC messages are merged into the errors.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
   public class securitypolicysaveas : GXProcedure
   {
      /// <summary>
      /// Id of the policy to copy; the value the BC holds after cloning is the id used for the
      /// returned policy.
      /// </summary>
      private int AV15SecPolId ;
      private string AV19UserGUIDLoged ;
      private string GXt_char1 ;
      private string AV10APIMode ;
      private DateTime AV14Now ;
      private bool AV8isOK ;
      private bool AV18StatusBC ;
      private SdtSecurityPolicySDT aP1_SecurityPolicy ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtSecurityPolicySDT AV16SecurityPolicy ;
      private SdtSecurityPolicy AV17SecurityPolicyBC ;
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public securitypolicysaveas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested call: shares the caller's context.
      /// </summary>
      public securitypolicysaveas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are created fresh before running: an empty policy SDT, isOK false and an empty
      /// error list, any of which executePrivate may replace.
      /// </summary>
      public void execute( int aP0_SecPolId ,
                           out SdtSecurityPolicySDT aP1_SecurityPolicy ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15SecPolId = aP0_SecPolId;
         this.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV8isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         initialize();
         executePrivate();
         aP1_SecurityPolicy=this.AV16SecurityPolicy;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_SecPolId ,
                                                       out SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                                       out bool aP2_isOK )
      {
         this.AV15SecPolId = aP0_SecPolId;
         this.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV8isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         initialize();
         executePrivate();
         aP1_SecurityPolicy=this.AV16SecurityPolicy;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      /// <summary>
      /// Queues a separate instance with its own context on the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_SecPolId ,
                                 out SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         securitypolicysaveas objsecuritypolicysaveas;
         objsecuritypolicysaveas = new securitypolicysaveas();
         objsecuritypolicysaveas.AV15SecPolId = aP0_SecPolId;
         objsecuritypolicysaveas.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         objsecuritypolicysaveas.AV8isOK = false ;
         objsecuritypolicysaveas.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         objsecuritypolicysaveas.context.SetSubmitInitialConfig(context);
         objsecuritypolicysaveas.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsecuritypolicysaveas);
         aP1_SecurityPolicy=this.AV16SecurityPolicy;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((securitypolicysaveas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8isOK = false;
         // Without a current repository the call ends here, with isOK false and the lookup's
         // errors returned.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository,  out  AV11CacheConnectionCli,  out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            this.cleanup();
            return;
         }
         AV14Now = DateTimeUtil.Now( context);
         // GXt_char1 carries the logged user's GUID out of getuserguidloged, since an out argument
         // needs a variable.
         GXt_char1 = AV19UserGUIDLoged;
         new getuserguidloged(context ).execute(  out  GXt_char1) ;
         AV19UserGUIDLoged = GXt_char1;
         AV17SecurityPolicyBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
         AV17SecurityPolicyBC.gxTpr_Secpolid = AV15SecPolId;
         // Clone mode uses the repository id and source policy id already set on the BC; its
         // messages go to AV9Messages and its success flag to AV18StatusBC.
         AV10APIMode = "Clone";
         new securitypolicybc(context ).execute( ref  AV17SecurityPolicyBC, ref  AV10APIMode, ref  AV9Messages,  out  AV18StatusBC) ;
         if ( AV18StatusBC )
         {
            AV16SecurityPolicy.gxTpr_Id = AV17SecurityPolicyBC.gxTpr_Secpolid;
            // Display fills the returned SDT from the id the BC holds after cloning; its out
            // parameter replaces AV13Errors, and isOK is set true whatever that call reports.
            new securitypolicyapi(context ).execute(  "Display",  AV16SecurityPolicy,  out  AV13Errors) ;
            AV8isOK = true;
         }
         else
         {
            // On failure the BC messages are appended to the errors and isOK stays false.
            new gamconcaterrorsmessagesbc(context ).execute(  ref AV13Errors,  AV9Messages) ;
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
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
      /// Resets working state for each run; AV14Now starts at DateTime.MinValue until
      /// executePrivate sets it.
      /// </summary>
      public override void initialize( )
      {
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV14Now = (DateTime)(DateTime.MinValue);
         AV19UserGUIDLoged = "";
         GXt_char1 = "";
         AV17SecurityPolicyBC = new SdtSecurityPolicy(context);
         AV10APIMode = "";
         AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         context.Gx_err = 0;
      }

   }

}
