/*
 * Configures a continuous-integration provider from one initialization structure. It first
 * registers the provider's URL and basic credentials, then sends eleven default properties, then
 * adds the listed credentials, GeneXus installations, MSBuild installations, SQL instances and SQL
 * credentials. The work is done in executePrivate, which is reached by webExecute for direct HTTP
 * requests, by execute or executeUdp for in-process calls, by executeSubmit for background runs,
 * and by the REST service class, which authenticates the caller, builds a worker on its own
 * context and copies the result back. Every step calls the provider object in
 * AV11ContinuousIntegration_Provider and keeps its reply in AV23ResultEO, which decides whether
 * later steps run and supplies the failure message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.ServiceModel.Web;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;
using GxClasses.Web;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using GeneXus.Encryption;
namespace Jalnora.NormeTra {
   /// <summary>
   /// IRequiresSessionState is the ASP.NET marker interface that gives this handler access to
   /// session state.
   /// </summary>
   public class configureprovider : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Executes the Main function if it is implemented in the web procedure. Typically, this is the object entry point.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // A blank or missing session cookie is first given a value, so the decrypt below always
         // has a cookie to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // nGotPars is not changed anywhere here, so for web calls the parameters are always read
         // from the request: the first into the input structure, and, unless it equals "viewer",
         // the next into the result.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ProviderInitializationSDT");
            if ( ! entryPointCalled )
            {
               ajax_req_read_hidden_sdt(gxfirstwebparm, AV21ProviderInitializationSDT);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV26Result);
               }
            }
         }
         // cleanup runs whether or not a web error stopped executePrivate.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      /// <summary>
      /// Same string the REST service assigns to permissionPrefix before it checks authentication.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "configureprovider_Services_Execute" ;
         }

      }

      /// <summary>
      /// A standalone instance owns its context, so IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public configureprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// With a borrowed context IsMain is false, and cleanup leaves the caller's connections open.
      /// </summary>
      public configureprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input and a fresh result are assigned before initialize, which is safe because
      /// initialize never touches AV21ProviderInitializationSDT or AV26Result; executePrivate then
      /// replaces the result again before filling it.
      /// </summary>
      public void execute( SdtProviderInitializationSDT aP0_ProviderInitializationSDT ,
                           out SdtResultSDT aP1_Result )
      {
         this.AV21ProviderInitializationSDT = aP0_ProviderInitializationSDT;
         this.AV26Result = new SdtResultSDT(context) ;
         initialize();
         executePrivate();
         aP1_Result=this.AV26Result;
      }

      /// <summary>
      /// The out argument lands in the aP1_Result field, and the method returns AV26Result, which
      /// execute set to the same object.
      /// </summary>
      public SdtResultSDT executeUdp( SdtProviderInitializationSDT aP0_ProviderInitializationSDT )
      {
         execute(aP0_ProviderInitializationSDT, out aP1_Result);
         return AV26Result ;
      }

      public void executeSubmit( SdtProviderInitializationSDT aP0_ProviderInitializationSDT ,
                                 out SdtResultSDT aP1_Result )
      {
         // A separate instance with its own context, seeded from this one's submit configuration,
         // is what Submit runs through executePrivateCatch.
         configureprovider objconfigureprovider;
         objconfigureprovider = new configureprovider();
         objconfigureprovider.AV21ProviderInitializationSDT = aP0_ProviderInitializationSDT;
         objconfigureprovider.AV26Result = new SdtResultSDT(context) ;
         objconfigureprovider.context.SetSubmitInitialConfig(context);
         objconfigureprovider.initialize();
         Submit( executePrivateCatch,objconfigureprovider);
         aP1_Result=this.AV26Result;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log and then rethrown
      /// unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((configureprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The provider entry is built from the nested provider URL and its user and token, then
         // sent through editinstance.
         AV20ProviderEO = new SdtProviderEO(context);
         AV20ProviderEO.gxTpr_Url = AV21ProviderInitializationSDT.gxTpr_Provider.gxTpr_Url;
         AV10BasicCredentials = new SdtBasicCredentialsEO(context);
         AV10BasicCredentials.gxTpr_User = AV21ProviderInitializationSDT.gxTpr_Provider.gxTpr_Credentials.gxTpr_User;
         AV10BasicCredentials.gxTpr_Token = AV21ProviderInitializationSDT.gxTpr_Provider.gxTpr_Credentials.gxTpr_Token;
         AV20ProviderEO.gxTpr_Credentials = AV10BasicCredentials;
         AV23ResultEO = AV11ContinuousIntegration_Provider.editinstance(AV20ProviderEO);
         // The result is recreated on every run, so its status starts cleared whichever path
         // follows.
         AV26Result = new SdtResultSDT(context) ;
         if ( AV23ResultEO.gxTpr_Status )
         {
            // The eleven defaults go into a property bag that is serialized to JSON for
            // setproperties; they are sent only after editinstance succeeded.
            AV8properties = new PrireNor();
            AV8properties.Set("url", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Url);
            AV8properties.Set("serverurl", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Serverurl);
            AV8properties.Set("folder", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Folder);
            AV8properties.Set("credentials", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Credentials);
            AV8properties.Set("genexus", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Genexus);
            AV8properties.Set("forcerebuild", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Forcerebuild);
            AV8properties.Set("msbuild", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Msbuild);
            AV8properties.Set("sqlserver", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Sqlserver);
            AV8properties.Set("sqlservercredentials", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Sqlservercredentials);
            AV8properties.Set("deploytocloud", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Deploytocloud);
            AV8properties.Set("runtests", AV21ProviderInitializationSDT.gxTpr_Defaults.gxTpr_Runtests);
            AV15DefaultsEO = new SdtDefaultsEO(context);
            AV15DefaultsEO.setproperties(AV8properties.ToJSonString());
            // The defaults are keyed by the same provider URL that was just registered.
            AV23ResultEO = AV11ContinuousIntegration_Provider.editdefaults(AV20ProviderEO.gxTpr_Url, AV15DefaultsEO);
            if ( AV23ResultEO.gxTpr_Status )
            {
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // The status tested here comes from the most recent provider call: the last add
               // made by S111, or, when all five collections are empty, the editdefaults reply.
               if ( AV23ResultEO.gxTpr_Status )
               {
                  AV26Result.gxTpr_Status = true;
                  // The success path returns early so the status is never reset to false below.
                  context.nUserReturn = 1;
                  if (context.WillRedirect( ))
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
                  cleanup();
                  return  ;
               }
            }
         }
         // Reached when editinstance, editdefaults or the post-S111 check reports failure, and the
         // message is taken from that latest reply.
         AV26Result.gxTpr_Status = false;
         AV26Result.gxTpr_Message = AV23ResultEO.gxTpr_Message;
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Runs five loops over 1-based collections, reading items Item(1) through Item(Count). Each
      /// item becomes an entity object sent to the provider, and a failed reply ends only that
      /// loop. For example, with three credentials where the second fails, items one and two are
      /// sent, the third is skipped, and the GeneXus loop still starts.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVECREDENTIALS' Routine */
         returnInSub = false;
         AV28GXV1 = 1;
         while ( AV28GXV1 <= AV21ProviderInitializationSDT.gxTpr_Credentials.Count )
         {
            AV13CredentialsSDt = ((SdtCredentialsSDT)AV21ProviderInitializationSDT.gxTpr_Credentials.Item(AV28GXV1));
            AV12CredentialsEO = new SdtCredentialsEO(context);
            // The item's Provider value goes into the entity's Url field, the key the provider
            // methods receive.
            AV12CredentialsEO.gxTpr_Url = AV13CredentialsSDt.gxTpr_Provider;
            AV12CredentialsEO.gxTpr_Id = AV13CredentialsSDt.gxTpr_Id;
            AV12CredentialsEO.gxTpr_User = AV13CredentialsSDt.gxTpr_User;
            AV23ResultEO = AV11ContinuousIntegration_Provider.addcredentials(AV12CredentialsEO);
            if ( ! AV23ResultEO.gxTpr_Status )
            {
               break;
            }
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         AV29GXV2 = 1;
         while ( AV29GXV2 <= AV21ProviderInitializationSDT.gxTpr_Genexus.Count )
         {
            AV17GeneXusInstallationSDT = ((SdtGeneXusInstallationSDT)AV21ProviderInitializationSDT.gxTpr_Genexus.Item(AV29GXV2));
            AV16GeneXusEO = new SdtGeneXusEO(context);
            AV16GeneXusEO.gxTpr_Url = AV17GeneXusInstallationSDT.gxTpr_Provider;
            AV16GeneXusEO.gxTpr_Name = AV17GeneXusInstallationSDT.gxTpr_Name;
            AV23ResultEO = AV11ContinuousIntegration_Provider.addgenexus(AV16GeneXusEO);
            if ( ! AV23ResultEO.gxTpr_Status )
            {
               break;
            }
            AV29GXV2 = (int)(AV29GXV2+1);
         }
         AV30GXV3 = 1;
         while ( AV30GXV3 <= AV21ProviderInitializationSDT.gxTpr_Msbuilds.Count )
         {
            AV19MSbuildInstallationSDT = ((SdtMSbuildInstallationSDT)AV21ProviderInitializationSDT.gxTpr_Msbuilds.Item(AV30GXV3));
            AV18MSBuildEO = new SdtMSBuildEO(context);
            AV18MSBuildEO.gxTpr_Url = AV19MSbuildInstallationSDT.gxTpr_Provider;
            AV18MSBuildEO.gxTpr_Name = AV19MSbuildInstallationSDT.gxTpr_Name;
            AV23ResultEO = AV11ContinuousIntegration_Provider.addmsbuild(AV18MSBuildEO);
            if ( ! AV23ResultEO.gxTpr_Status )
            {
               break;
            }
            AV30GXV3 = (int)(AV30GXV3+1);
         }
         AV31GXV4 = 1;
         while ( AV31GXV4 <= AV21ProviderInitializationSDT.gxTpr_Sqlinstances.Count )
         {
            AV25SQLInstanceSDT = ((SdtSQLInstanceSDT)AV21ProviderInitializationSDT.gxTpr_Sqlinstances.Item(AV31GXV4));
            AV24SQLInstanceEO = new SdtSQLInstanceEO(context);
            AV24SQLInstanceEO.gxTpr_Url = AV25SQLInstanceSDT.gxTpr_Provider;
            AV24SQLInstanceEO.gxTpr_Name = AV25SQLInstanceSDT.gxTpr_Name;
            AV23ResultEO = AV11ContinuousIntegration_Provider.addsqlinstance(AV24SQLInstanceEO);
            if ( ! AV23ResultEO.gxTpr_Status )
            {
               break;
            }
            AV31GXV4 = (int)(AV31GXV4+1);
         }
         AV32GXV5 = 1;
         // SQL credentials use the same credentials type and the same addcredentials call as the
         // first loop, reusing AV12CredentialsEO.
         while ( AV32GXV5 <= AV21ProviderInitializationSDT.gxTpr_Sqlcredentials.Count )
         {
            AV27CredentialsSQLSDT = ((SdtCredentialsSDT)AV21ProviderInitializationSDT.gxTpr_Sqlcredentials.Item(AV32GXV5));
            AV12CredentialsEO = new SdtCredentialsEO(context);
            AV12CredentialsEO.gxTpr_Url = AV27CredentialsSQLSDT.gxTpr_Provider;
            AV12CredentialsEO.gxTpr_Id = AV27CredentialsSQLSDT.gxTpr_Id;
            AV12CredentialsEO.gxTpr_User = AV27CredentialsSQLSDT.gxTpr_User;
            AV23ResultEO = AV11ContinuousIntegration_Provider.addcredentials(AV12CredentialsEO);
            if ( ! AV23ResultEO.gxTpr_Status )
            {
               break;
            }
            AV32GXV5 = (int)(AV32GXV5+1);
         }
      }

      /// <summary>
      /// executePrivate already calls cleanup on each of its exits, so webExecute and the REST
      /// service call it a second time.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            // Connections are closed only by the instance that created its own context.
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Recreates the working objects, including the provider object executePrivate calls, so it
      /// must run before executePrivate; the input and result fields are left as the caller set
      /// them.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV20ProviderEO = new SdtProviderEO(context);
         AV10BasicCredentials = new SdtBasicCredentialsEO(context);
         AV23ResultEO = new SdtResultEO(context);
         AV11ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV8properties = new PrireNor();
         AV15DefaultsEO = new SdtDefaultsEO(context);
         AV13CredentialsSDt = new SdtCredentialsSDT(context);
         AV12CredentialsEO = new SdtCredentialsEO(context);
         AV17GeneXusInstallationSDT = new SdtGeneXusInstallationSDT(context);
         AV16GeneXusEO = new SdtGeneXusEO(context);
         AV19MSbuildInstallationSDT = new SdtMSbuildInstallationSDT(context);
         AV18MSBuildEO = new SdtMSBuildEO(context);
         AV25SQLInstanceSDT = new SdtSQLInstanceSDT(context);
         AV24SQLInstanceEO = new SdtSQLInstanceEO(context);
         AV27CredentialsSQLSDT = new SdtCredentialsSDT(context);
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Loop counters for the five S111 loops, one per collection.
      /// </summary>
      private int AV28GXV1 ;
      private int AV29GXV2 ;
      private int AV30GXV3 ;
      private int AV31GXV4 ;
      private int AV32GXV5 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      /// <summary>
      /// Receives every edit and add call; created in initialize.
      /// </summary>
      private SdtContinuousIntegration_Provider AV11ContinuousIntegration_Provider ;
      /// <summary>
      /// Exists only as the out target inside executeUdp.
      /// </summary>
      private SdtResultSDT aP1_Result ;
      private PrireNor AV8properties ;
      private SdtResultSDT AV26Result ;
      private SdtBasicCredentialsEO AV10BasicCredentials ;
      private SdtProviderEO AV20ProviderEO ;
      /// <summary>
      /// Shared reply of the latest provider call, read by both executePrivate and S111.
      /// </summary>
      private SdtResultEO AV23ResultEO ;
      private SdtDefaultsEO AV15DefaultsEO ;
      private SdtGeneXusEO AV16GeneXusEO ;
      private SdtMSBuildEO AV18MSBuildEO ;
      private SdtSQLInstanceEO AV24SQLInstanceEO ;
      private SdtCredentialsEO AV12CredentialsEO ;
      private SdtCredentialsSDT AV13CredentialsSDt ;
      private SdtCredentialsSDT AV27CredentialsSQLSDT ;
      private SdtGeneXusInstallationSDT AV17GeneXusInstallationSDT ;
      private SdtMSbuildInstallationSDT AV19MSbuildInstallationSDT ;
      private SdtProviderInitializationSDT AV21ProviderInitializationSDT ;
      private SdtSQLInstanceSDT AV25SQLInstanceSDT ;
   }

   /// <summary>
   /// WCF REST front end: a POST to the root with a wrapped body returns JSON, under the same
   /// high-level integrated security as the procedure.
   /// </summary>
   [ServiceContract(Namespace = "Jalnora.NormeTra.configureprovider_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class configureprovider_services : GxRestService
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      [OperationContract(Name="configureprovider")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( SdtProviderInitializationSDT_RESTInterface ProviderInitializationSDT ,
                           out SdtResultSDT_RESTInterface Result )
      {
         // Created before the try so early returns and the exception path still hand back a result
         // object.
         Result = new SdtResultSDT_RESTInterface() ;
         try
         {
            permissionPrefix = "configureprovider_Services_Execute";
            // A failed authentication or header check returns the empty result without running the
            // worker.
            if ( ! IsAuthenticated( ) )
            {
               return  ;
            }
            if ( ! ProcessHeaders("configureprovider") )
            {
               return  ;
            }
            // The worker shares the service context, and RunAsMain decides whether its cleanup
            // closes connections.
            Jalnora.NormeTra.configureprovider worker = new Jalnora.NormeTra.configureprovider(context) ;
            worker.IsMain = RunAsMain ;
            SdtProviderInitializationSDT external_ProviderInitializationSDT = ProviderInitializationSDT.sdt;
            // This initial value is overwritten, because execute assigns its out argument.
            SdtResultSDT external_Result = Result.sdt;
            worker.execute(external_ProviderInitializationSDT, out external_Result );
            worker.cleanup();
            // The worker's inner result is wrapped again for JSON serialization.
            Result = new SdtResultSDT_RESTInterface(external_Result);
            return  ;
         }
         catch ( Exception e )
         {
            // Exceptions are passed to WebException, and the finally block runs Cleanup on every
            // path.
            WebException(e);
            return ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
