/*
 * Builds the default settings used to start a continuous-integration pipeline for a knowledge base
 * and exposes them through a GET REST endpoint that returns JSON.
 * cipipelineinitialization_services authenticates the caller, processes the headers and runs
 * cipipelineinitialization. That class delegates to getinitializationpipelineinternal and packs
 * its pipeline SDT and its ResultSDT into one response object. The internal procedure requires a
 * non-blank kbname and the ModifyProject permission, and resolves a provider id through
 * getdefaultprovider, which caches the id in the web session under "ProviderId". It then reads
 * that provider's defaults and the names of its GeneXus entries, and each failure sets Status
 * false with a message. uniqueciproject separately checks that every project with a given friendly
 * name has the given internal name.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Serialization;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Finds the continuous-integration provider id for the current web session, keeps it in the
   /// session under "ProviderId", and refreshes it when the cache is blank or when the cached
   /// provider has no Url.
   /// </summary>
   public class getdefaultprovider : GXProcedure
   {
      /// <summary>
      /// Holds the cached session value or, after a refresh, the Url of the provider returned by
      /// getinstance(""), which then serves as the id.
      /// </summary>
      private string AV11ProviderId ;
      /// <summary>
      /// S111 resets this to false, and executePrivate checks it after each S111 call.
      /// </summary>
      private bool returnInSub ;
      private GeneXus.Http.IGxSession AV8WebSession ;
      private SdtContinuousIntegration_Provider AV9ContinuousIntegration_Provider ;
      private String aP0_ProviderId ;
      private SdtProviderEO AV12ProviderEO ;
      public getdefaultprovider( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public getdefaultprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out String aP0_ProviderId )
      {
         // The output is cleared first, so a run that finds no provider returns an empty string.
         this.AV11ProviderId = "" ;
         initialize();
         executePrivate();
         aP0_ProviderId=this.AV11ProviderId;
      }

      public String executeUdp( )
      {
         execute(out aP0_ProviderId);
         return AV11ProviderId ;
      }

      public void executeSubmit( out String aP0_ProviderId )
      {
         getdefaultprovider objgetdefaultprovider;
         objgetdefaultprovider = new getdefaultprovider();
         objgetdefaultprovider.AV11ProviderId = "" ;
         objgetdefaultprovider.context.SetSubmitInitialConfig(context);
         objgetdefaultprovider.initialize();
         Submit( executePrivateCatch,objgetdefaultprovider);
         aP0_ProviderId=this.AV11ProviderId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getdefaultprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Reads the cached id from the session that initialize took from the context, so
         // initialize must run before this.
         AV11ProviderId = AV8WebSession.Get("ProviderId");
         // A refresh happens when the cache is blank and existscontinuousintegrationprovider
         // reports at least one provider; RTrim makes a value of only spaces count as blank, and
         // the && means providers are counted only when the cache is blank.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV11ProviderId)) && new existscontinuousintegrationprovider(context).executeUdp( ) ) )
         {
            /* Execute user subroutine: 'REFRESH.PROVIDER' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Reached when the cache holds an id, or when it is blank and no provider exists; in
            // that second case getinstance receives the blank id. A provider instance with a blank
            // Url triggers a refresh.
            AV12ProviderEO = AV9ContinuousIntegration_Provider.getinstance(AV11ProviderId);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ProviderEO.gxTpr_Url)) )
            {
               /* Execute user subroutine: 'REFRESH.PROVIDER' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'REFRESH.PROVIDER' Routine */
         returnInSub = false;
         // The refresh asks for the instance with an empty id and uses its Url as the provider id;
         // for example, a Url of "ci-main" becomes AV11ProviderId and is written to the session.
         AV12ProviderEO = AV9ContinuousIntegration_Provider.getinstance("");
         AV11ProviderId = AV12ProviderEO.gxTpr_Url;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ProviderId)) )
         {
            // Only a non-blank result is cached, so a refresh that finds nothing leaves the
            // session unchanged and the next call tries again.
            AV8WebSession.Set("ProviderId", AV11ProviderId);
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11ProviderId = "";
         // The session comes from the context, so when this runs nested it shares the caller's
         // session cache.
         AV8WebSession = context.GetSession();
         AV12ProviderEO = new SdtProviderEO(context);
         AV9ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
      }

   }

   /// <summary>
   /// Reports whether a friendly name may be used for a given internal name: every existing project
   /// with that friendly name must already carry the same internal name.
   /// </summary>
   public class uniqueciproject : GXProcedure
   {
      /// <summary>
      /// A 1-based index, because the collection's Item accessor is read from 1 up to Count.
      /// </summary>
      private int AV15GXV1 ;
      private string AV13friendlyname ;
      private string AV14internalname ;
      private bool AV12isOK ;
      private SdtContinuousIntegration_Provider AV8ContinuousIntegration_Provider ;
      private bool aP2_isOK ;
      private GXExternalCollection<SdtProjectEO> AV10Projects ;
      private SdtProjectEO AV11Project ;
      public uniqueciproject( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public uniqueciproject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_friendlyname ,
                           string aP1_internalname ,
                           out bool aP2_isOK )
      {
         this.AV13friendlyname = aP0_friendlyname;
         this.AV14internalname = aP1_internalname;
         this.AV12isOK = false ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV12isOK;
      }

      public bool executeUdp( string aP0_friendlyname ,
                              string aP1_internalname )
      {
         execute(aP0_friendlyname, aP1_internalname, out aP2_isOK);
         return AV12isOK ;
      }

      public void executeSubmit( string aP0_friendlyname ,
                                 string aP1_internalname ,
                                 out bool aP2_isOK )
      {
         uniqueciproject objuniqueciproject;
         objuniqueciproject = new uniqueciproject();
         objuniqueciproject.AV13friendlyname = aP0_friendlyname;
         objuniqueciproject.AV14internalname = aP1_internalname;
         objuniqueciproject.AV12isOK = false ;
         objuniqueciproject.context.SetSubmitInitialConfig(context);
         objuniqueciproject.initialize();
         Submit( executePrivateCatch,objuniqueciproject);
         aP2_isOK=this.AV12isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((uniqueciproject)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The provider returns the projects with this friendly name, and the result starts true,
         // so an empty list passes.
         AV10Projects = AV8ContinuousIntegration_Provider.getprojectsbyfriendlyname(AV13friendlyname);
         AV12isOK = true;
         if ( AV10Projects.Count > 0 )
         {
            AV15GXV1 = 1;
            while ( AV15GXV1 <= AV10Projects.Count )
            {
               AV11Project = ((SdtProjectEO)AV10Projects.Item(AV15GXV1));
               // A mismatch sets the result to false and the loop keeps scanning; for example,
               // projects with internal names "kb1" and "kb2", checked against "kb1", give false
               // because of "kb2".
               if ( StringUtil.StrCmp(AV11Project.gxTpr_Internalname, AV14internalname) != 0 )
               {
                  AV12isOK = false;
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10Projects = new GXExternalCollection<SdtProjectEO>( context, "SdtProjectEO", "Jalnora.NormeTra");
         AV8ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV11Project = new SdtProjectEO(context);
      }

   }

   /// <summary>
   /// Builds the default pipeline settings for a knowledge base, together with a ResultSDT that
   /// says whether this worked and, if not, why.
   /// </summary>
   public class getinitializationpipelineinternal : GXProcedure
   {
      private int AV17GXV1 ;
      private string AV14kbname ;
      private string AV15ProviderId ;
      private string GXt_char1 ;
      private SdtContinuousIntegration_Provider AV8ContinuousIntegration_Provider ;
      private SdtResultSDT aP1_ResultSDT ;
      private SdtInitializationPipelineSDT aP2_InitializationPipelineSDT ;
      private GXExternalCollection<SdtGeneXusEO> AV12GeneXusEOCollection ;
      private SdtDefaultsEO AV9DefaultsEO ;
      private SdtGeneXusEO AV11GeneXusEO ;
      private SdtDefaultsSDT AV10DefaultsSDT ;
      private SdtInitializationPipelineSDT AV13InitializationPipelineSDT ;
      private SdtResultSDT AV16ResultSDT ;
      public getinitializationpipelineinternal( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public getinitializationpipelineinternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_kbname ,
                           out SdtResultSDT aP1_ResultSDT ,
                           out SdtInitializationPipelineSDT aP2_InitializationPipelineSDT )
      {
         this.AV14kbname = aP0_kbname;
         this.AV16ResultSDT = new SdtResultSDT(context) ;
         this.AV13InitializationPipelineSDT = new SdtInitializationPipelineSDT(context) ;
         initialize();
         executePrivate();
         aP1_ResultSDT=this.AV16ResultSDT;
         aP2_InitializationPipelineSDT=this.AV13InitializationPipelineSDT;
      }

      public SdtInitializationPipelineSDT executeUdp( string aP0_kbname ,
                                                      out SdtResultSDT aP1_ResultSDT )
      {
         execute(aP0_kbname, out aP1_ResultSDT, out aP2_InitializationPipelineSDT);
         return AV13InitializationPipelineSDT ;
      }

      public void executeSubmit( string aP0_kbname ,
                                 out SdtResultSDT aP1_ResultSDT ,
                                 out SdtInitializationPipelineSDT aP2_InitializationPipelineSDT )
      {
         getinitializationpipelineinternal objgetinitializationpipelineinternal;
         objgetinitializationpipelineinternal = new getinitializationpipelineinternal();
         objgetinitializationpipelineinternal.AV14kbname = aP0_kbname;
         objgetinitializationpipelineinternal.AV16ResultSDT = new SdtResultSDT(context) ;
         objgetinitializationpipelineinternal.AV13InitializationPipelineSDT = new SdtInitializationPipelineSDT(context) ;
         objgetinitializationpipelineinternal.context.SetSubmitInitialConfig(context);
         objgetinitializationpipelineinternal.initialize();
         Submit( executePrivateCatch,objgetinitializationpipelineinternal);
         aP1_ResultSDT=this.AV16ResultSDT;
         aP2_InitializationPipelineSDT=this.AV13InitializationPipelineSDT;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getinitializationpipelineinternal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Both outputs are replaced at the start, so objects created by execute or executeSubmit
         // are discarded, and each failure path returns an empty pipeline SDT.
         AV16ResultSDT = new SdtResultSDT(context);
         AV13InitializationPipelineSDT = new SdtInitializationPipelineSDT(context);
         // A blank kbname skips the permission call because of the && short circuit; both that
         // case and a denied ModifyProject check (Commit in checkcontinuousintegrationpermission)
         // end in "Not Authorized".
         if ( ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14kbname)) ) && new checkcontinuousintegrationpermission(context).executeUdp( AV14kbname,  "ModifyProject") ) )
         {
            GXt_char1 = AV15ProviderId;
            // getdefaultprovider runs in this same context, so it reads and updates this session's
            // cached "ProviderId".
            new getdefaultprovider(context ).execute( out  GXt_char1) ;
            AV15ProviderId = GXt_char1;
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ProviderId)) ) )
            {
               AV9DefaultsEO = AV8ContinuousIntegration_Provider.getdefaults(AV15ProviderId);
               // The defaults returned for the provider are compared with a newly built
               // SdtDefaultsEO, and "No defaults found" is reported when the two compare equal.
               if ( ! ( new SdtDefaultsEO() == AV9DefaultsEO ) )
               {
                  // The defaults object gives its properties as a JSON string, which is loaded
                  // into AV10DefaultsSDT before its fields are read.
                  AV10DefaultsSDT.FromJSonString(AV9DefaultsEO.getproperties(), null);
                  GXt_char1 = "";
                  // GXt_char1 is cleared and reused as the out target for the friendly name that
                  // getdefaultfriendlyname derives from kbname.
                  new getdefaultfriendlyname(context ).execute( AV14kbname, out  GXt_char1) ;
                  AV13InitializationPipelineSDT.gxTpr_Friendlyname = GXt_char1;
                  // The force-rebuild, deploy-to-cloud and run-tests defaults are converted with
                  // BooleanUtil.Val, while the Genexus default below is copied unchanged.
                  AV13InitializationPipelineSDT.gxTpr_Forcerebuild = BooleanUtil.Val( AV10DefaultsSDT.gxTpr_Forcerebuild);
                  AV13InitializationPipelineSDT.gxTpr_Deploytocloud = BooleanUtil.Val( AV10DefaultsSDT.gxTpr_Deploytocloud);
                  AV13InitializationPipelineSDT.gxTpr_Runtest = BooleanUtil.Val( AV10DefaultsSDT.gxTpr_Runtests);
                  AV13InitializationPipelineSDT.gxTpr_Genexusdefault = AV10DefaultsSDT.gxTpr_Genexus;
                  AV12GeneXusEOCollection = AV8ContinuousIntegration_Provider.getgenexus(AV15ProviderId);
                  // The list is cleared before it is filled, so it holds only the names that
                  // getgenexus returns for this provider, in collection order.
                  AV13InitializationPipelineSDT.gxTpr_Genexus.Clear();
                  AV17GXV1 = 1;
                  while ( AV17GXV1 <= AV12GeneXusEOCollection.Count )
                  {
                     AV11GeneXusEO = ((SdtGeneXusEO)AV12GeneXusEOCollection.Item(AV17GXV1));
                     AV13InitializationPipelineSDT.gxTpr_Genexus.Add(AV11GeneXusEO.gxTpr_Name, 0);
                     AV17GXV1 = (int)(AV17GXV1+1);
                  }
                  // Status becomes true only on this branch; every other branch sets it false and
                  // adds a message.
                  AV16ResultSDT.gxTpr_Status = true;
               }
               else
               {
                  AV16ResultSDT.gxTpr_Status = false;
                  // Each failure message goes through context.GetMessage with an empty second
                  // argument.
                  AV16ResultSDT.gxTpr_Message = context.GetMessage( "No defaults found", "");
               }
            }
            else
            {
               AV16ResultSDT.gxTpr_Status = false;
               AV16ResultSDT.gxTpr_Message = context.GetMessage( "No Continuous Integration providers found", "");
            }
         }
         else
         {
            AV16ResultSDT.gxTpr_Status = false;
            AV16ResultSDT.gxTpr_Message = context.GetMessage( "Not Authorized", "");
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV16ResultSDT = new SdtResultSDT(context);
         AV13InitializationPipelineSDT = new SdtInitializationPipelineSDT(context);
         AV15ProviderId = "";
         AV9DefaultsEO = new SdtDefaultsEO(context);
         AV8ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV10DefaultsSDT = new SdtDefaultsSDT(context);
         GXt_char1 = "";
         AV12GeneXusEOCollection = new GXExternalCollection<SdtGeneXusEO>( context, "SdtGeneXusEO", "Jalnora.NormeTra");
         AV11GeneXusEO = new SdtGeneXusEO(context);
      }

   }

   /// <summary>
   /// Web procedure behind the REST endpoint: it reads kbname from the request, runs
   /// getinitializationpipelineinternal and stores both of its outputs in one
   /// SdtContinuousIntegrationPipelineInitialization.
   /// </summary>
   public class cipipelineinitialization : GXWebProcedure, IRequiresSessionState
   {
      private short nGotPars ;
      private short GxWebError ;
      private string gxfirstwebparm ;
      private string AV5kbname ;
      private bool entryPointCalled ;
      private SdtContinuousIntegrationPipelineInitialization aP1_Gxm1continuousintegrationpipelineinitialization ;
      private SdtInitializationPipelineSDT GXt_SdtInitializationPipelineSDT1 ;
      private SdtResultSDT AV7ResultSDT ;
      private SdtContinuousIntegrationPipelineInitialization Gxm1continuousintegrationpipelineinitialization ;
      /// <summary>
      /// GAM integrated security is on at the high level, and the execute permission prefix matches
      /// the one the REST service sets before it calls this class.
      /// </summary>
      protected override bool IntegratedSecurityEnabled { get { return true; } }
      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh; } }
      protected override string ExecutePermissionPrefix{ get {  return "cipipelineinitialization_Services_Execute" ;} }

      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first request parameter is taken as kbname; unless it equals "viewer", the next
            // parameter is read into the response SDT through ajax_req_read_hidden_sdt.
            gxfirstwebparm = GetFirstPar( "kbname");
            if ( ! entryPointCalled )
            {
               AV5kbname = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  ajax_req_read_hidden_sdt(GetNextPar( ), Gxm1continuousintegrationpipelineinitialization);
               }
            }
         }
         // executePrivate runs only when no web error has been recorded.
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

      public cipipelineinitialization( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public cipipelineinitialization( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_kbname ,
                           out SdtContinuousIntegrationPipelineInitialization aP1_Gxm1continuousintegrationpipelineinitialization )
      {
         this.AV5kbname = aP0_kbname;
         // The response object must exist before executePrivate runs, because executePrivate
         // writes into its properties.
         this.Gxm1continuousintegrationpipelineinitialization = new SdtContinuousIntegrationPipelineInitialization(context) ;
         initialize();
         executePrivate();
         aP1_Gxm1continuousintegrationpipelineinitialization=this.Gxm1continuousintegrationpipelineinitialization;
      }

      public SdtContinuousIntegrationPipelineInitialization executeUdp( string aP0_kbname )
      {
         execute(aP0_kbname, out aP1_Gxm1continuousintegrationpipelineinitialization);
         return Gxm1continuousintegrationpipelineinitialization ;
      }

      public void executeSubmit( string aP0_kbname ,
                                 out SdtContinuousIntegrationPipelineInitialization aP1_Gxm1continuousintegrationpipelineinitialization )
      {
         cipipelineinitialization objcipipelineinitialization;
         objcipipelineinitialization = new cipipelineinitialization();
         objcipipelineinitialization.AV5kbname = aP0_kbname;
         objcipipelineinitialization.Gxm1continuousintegrationpipelineinitialization = new SdtContinuousIntegrationPipelineInitialization(context) ;
         objcipipelineinitialization.context.SetSubmitInitialConfig(context);
         objcipipelineinitialization.initialize();
         Submit( executePrivateCatch,objcipipelineinitialization);
         aP1_Gxm1continuousintegrationpipelineinitialization=this.Gxm1continuousintegrationpipelineinitialization;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cipipelineinitialization)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // This placeholder is replaced by the out value of the call below.
         GXt_SdtInitializationPipelineSDT1 = new SdtInitializationPipelineSDT();
         new getinitializationpipelineinternal(context ).execute( AV5kbname, out  AV7ResultSDT, out  GXt_SdtInitializationPipelineSDT1) ;
         // The settings and the result are stored side by side, so callers receive both even when
         // Result.Status is false.
         Gxm1continuousintegrationpipelineinitialization.gxTpr_Initializationpipelinesdt = GXt_SdtInitializationPipelineSDT1;
         Gxm1continuousintegrationpipelineinitialization.gxTpr_Result = AV7ResultSDT;
         // A pending redirect is carried out, and wjLoc is then cleared so the redirect does not
         // happen a second time.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // The base cleanup runs before connections are closed, and only a standalone instance
         // closes them.
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         GXt_SdtInitializationPipelineSDT1 = new SdtInitializationPipelineSDT(context);
         AV7ResultSDT = new SdtResultSDT(context);
      }

   }

   /// <summary>
   /// WCF REST contract that allows concurrent calls and can run in ASP.NET compatibility mode.
   /// </summary>
   [ServiceContractAttribute (Namespace = "Jalnora.NormeTra.cipipelineinitialization_services")]
   [ServiceBehaviorAttribute(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirementsAttribute(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class cipipelineinitialization_services : GxRestService
   {
      protected override bool IntegratedSecurityEnabled { get { return true ; } }
      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh; } }

      /// <summary>
      /// GET with kbname in the query string and a bare JSON response; for example "/?kbname=Sales"
      /// runs the worker with "Sales".
      /// </summary>
      [OperationContract(Name="cipipelineinitialization"), WebInvoke(Method="GET" ,BodyStyle=WebMessageBodyStyle.Bare,ResponseFormat=WebMessageFormat.Json,UriTemplate="/?kbname={kbname}")]
      public SdtContinuousIntegrationPipelineInitialization_RESTInterface execute( String kbname )
      {
         SdtContinuousIntegrationPipelineInitialization_RESTInterface objgetResult ;
         try
         {
            permissionPrefix = "cipipelineinitialization_Services_Execute";
            // A caller who is not authenticated, or a request whose headers fail processing, gets
            // null without the worker being run.
            if ( ! IsAuthenticated() )
            {
               return  null ;
            }
            if ( ! ProcessHeaders("cipipelineinitialization") )
            {
               return  null ;
            }
            // The worker shares the service's context, and RunAsMain decides whether the worker's
            // cleanup closes connections.
            Jalnora.NormeTra.cipipelineinitialization worker = new Jalnora.NormeTra.cipipelineinitialization(this.context);
            ((GXHttpHandler)worker).IsMain = RunAsMain;
            SdtContinuousIntegrationPipelineInitialization sdtRet = new SdtContinuousIntegrationPipelineInitialization();
            worker.execute( kbname, out sdtRet );
            worker.cleanup();
            // The worker's result is wrapped in its REST interface type for JSON serialization.
            objgetResult = new SdtContinuousIntegrationPipelineInitialization_RESTInterface(sdtRet);
            return  objgetResult  ;
         }
         catch ( Exception e )
         {
            // Exceptions are passed to WebException and the method then returns null; the finally
            // block runs Cleanup on every exit, early returns included.
            WebException(e) ;
         }
         finally
         {
            Cleanup() ;
         }
         return  null  ;
      }

   }

}
