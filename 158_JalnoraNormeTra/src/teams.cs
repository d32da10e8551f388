/*
 * Serves a one-item team list for the current user. The teams procedure creates a single
 * SdtTeamInfo and adds it to the root collection. It fills the item with the user's GUID from
 * getcurrentuserguid, which runs on the same context, plus team type 0, description "local" and
 * role "ADM". teams_services exposes this as a JSON GET operation: it checks authentication and
 * request headers, runs a teams worker on the service context and converts the resulting
 * collection into REST interface items.
 */
using GeneXus.Http;
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class teams : GXProcedure {
      /// <summary>
      /// Integrated security is switched on at SecurityLow here and in teams_services, so the
      /// procedure and its service carry the same setting.
      /// </summary>
      protected override bool IntegratedSecurityEnabled { get { return true ;}
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityLow ;}
      }

      public teams( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public teams( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtTeamInfo> aP0_Gxm2rootcol )
      {
         // The root collection is created before executePrivate runs, because executePrivate adds
         // to it and never creates it.
         this.Gxm2rootcol = new GXBaseCollection<SdtTeamInfo>( context, "TeamInfo", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtTeamInfo> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( out GXBaseCollection<SdtTeamInfo> aP0_Gxm2rootcol )
      {
         teams objteams;
         objteams = new teams();
         objteams.Gxm2rootcol = new GXBaseCollection<SdtTeamInfo>( context, "TeamInfo", "Jalnora.NormeTra") ;
         objteams.context.SetSubmitInitialConfig(context);
         objteams.initialize();
         Submit( executePrivateCatch,objteams);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((teams)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         Gxm1teaminfo = new SdtTeamInfo(context);
         // The item goes into the collection before its fields are set, and it is the only item
         // added.
         Gxm2rootcol.Add(Gxm1teaminfo, 0);
         GXt_guid1 = Guid.Empty ;
         // Passing this context makes getcurrentuserguid non-main, so its cleanup leaves this
         // procedure's connections open.
         new getcurrentuserguid(context ).execute( out  GXt_guid1) ;
         // Teamid holds the GUID as text through the single %1 placeholder.
         Gxm1teaminfo.gxTpr_Teamid = StringUtil.Format( "%1", GXt_guid1.ToString(), "", "", "", "", "", "", "", "");
         Gxm1teaminfo.gxTpr_Teamtype = 0;
         Gxm1teaminfo.gxTpr_Teamdescription = "local";
         Gxm1teaminfo.gxTpr_Userteamrole = "ADM";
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
         Gxm1teaminfo = new SdtTeamInfo(context);
         GXt_guid1 = Guid.Empty ;
      }

      private Guid GXt_guid1 ;
      private GXBaseCollection<SdtTeamInfo> aP0_Gxm2rootcol ;
      private GXBaseCollection<SdtTeamInfo> Gxm2rootcol ;
      private SdtTeamInfo Gxm1teaminfo ;
   }

   [ServiceContract( Namespace = "Jalnora.NormeTra.teams_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class teams_services : GxRestService
   {
      protected override bool IntegratedSecurityEnabled { get { return true ;}
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityLow ;}
      }

      [OperationContract(Name="Teams")]
      [System.ServiceModel.Web.WebInvoke(Method="GET" ,BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Bare ,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate="/?")]
      public GxGenericCollection<SdtTeamInfo_RESTInterface> execute( )
      {
         GxGenericCollection<SdtTeamInfo_RESTInterface> objGxM2rootcol = new GxGenericCollection<SdtTeamInfo_RESTInterface>();
         try
         {
            permissionPrefix = "" ;
            /* Execute  service operation */
            teams worker;
            GXBaseCollection<SdtTeamInfo> aP0_Gxm2rootcol=new GXBaseCollection<SdtTeamInfo>();
            // A request that is not authenticated, or whose headers fail ProcessHeaders, returns
            // null before any worker is created.
            if ( this.IsAuthenticated() == false )
            {
               return null;
            }
            if ( this.ProcessHeaders("teams") == false )
            {
               return null;
            }
            worker = new teams(context) ;
            // RunAsMain decides whether the worker's cleanup closes the shared context's
            // connections.
            worker.IsMain = RunAsMain  ;
            worker.execute(out aP0_Gxm2rootcol );
            worker.cleanup( );
            // Each SdtTeamInfo is wrapped in its REST interface form for the JSON response.
            objGxM2rootcol = new GxGenericCollection<SdtTeamInfo_RESTInterface>(aP0_Gxm2rootcol);
            return objGxM2rootcol;
         }
         catch ( Exception e )
         {
            // Exceptions go to WebException, and the method then falls through to return null.
            this.WebException(e);
         }
         finally
         {
            // Cleanup runs on every path, including the early null returns and the exception path.
            Cleanup();
         }
         return null;
      }

   }

}
