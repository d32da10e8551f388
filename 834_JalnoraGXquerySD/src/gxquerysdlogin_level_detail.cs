/*
 * Builds the data for a login detail screen: user, password, repository name, and a bracketed list
 * of dynamic property settings. The first call for a given gxid marks that gxid in the web
 * session. It then hides or shows the repository table according to the number of GAM connections,
 * fills demo credentials when gxquerysdisdemo reports the demo host, and saves the three values to
 * the session. Every call then copies the current variables into the result SDT. A WCF REST class
 * exposes execute over GET, parses gxid from the query string and wraps the SDT for JSON output.
 */
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.UI;
using System.Net;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XtendedMessaging;
using GeneXus.XtendedMessaging.Controller;
using GeneXus.XtendedMessaging.Model;
using GeneXus.Storage;
using GeneXus.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace Jalnora.GXquery.SD {
   public class gxquerysdlogin_level_detail : GXProcedure
   {
      public gxquerysdlogin_level_detail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public gxquerysdlogin_level_detail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Starts from a new SDT on every call, so nothing from an earlier result carries over.
      /// </summary>
      public void execute( int aP0_gxid ,
                           out SdtGXquerySDLogin_Level_DetailSdt aP1_GXM1GXquerySDLogin_Level_DetailSdt )
      {
         this.AV22gxid = aP0_gxid;
         this.AV26GXM1GXquerySDLogin_Level_DetailSdt = new SdtGXquerySDLogin_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP1_GXM1GXquerySDLogin_Level_DetailSdt=this.AV26GXM1GXquerySDLogin_Level_DetailSdt;
      }

      public SdtGXquerySDLogin_Level_DetailSdt executeUdp( int aP0_gxid )
      {
         this.AV22gxid = aP0_gxid;
         this.AV26GXM1GXquerySDLogin_Level_DetailSdt = new SdtGXquerySDLogin_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP1_GXM1GXquerySDLogin_Level_DetailSdt=this.AV26GXM1GXquerySDLogin_Level_DetailSdt;
         return AV26GXM1GXquerySDLogin_Level_DetailSdt ;
      }

      public void executeSubmit( int aP0_gxid ,
                                 out SdtGXquerySDLogin_Level_DetailSdt aP1_GXM1GXquerySDLogin_Level_DetailSdt )
      {
         gxquerysdlogin_level_detail objgxquerysdlogin_level_detail;
         objgxquerysdlogin_level_detail = new gxquerysdlogin_level_detail();
         objgxquerysdlogin_level_detail.AV22gxid = aP0_gxid;
         objgxquerysdlogin_level_detail.AV26GXM1GXquerySDLogin_Level_DetailSdt = new SdtGXquerySDLogin_Level_DetailSdt(context) ;
         objgxquerysdlogin_level_detail.context.SetSubmitInitialConfig(context);
         objgxquerysdlogin_level_detail.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgxquerysdlogin_level_detail);
         aP1_GXM1GXquerySDLogin_Level_DetailSdt=this.AV26GXM1GXquerySDLogin_Level_DetailSdt;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdlogin_level_detail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      /// <summary>
      /// On a later call with the same gxid the first-time block is skipped. The result then holds
      /// the empty values set by initialize, and Gxdynprop becomes "[  ]".
      /// </summary>
      void executePrivate( )
      {
         // gxid is formatted to a width of 8 with no decimals. For example, 42 gives "gxid_"
         // followed by 42 in an 8-character field, and each gxid gets its own session keys.
         Gxids = "gxid_" + StringUtil.Str( (decimal)(AV22gxid), 8, 0);
         // The key is set to "true" immediately, so only the first call per gxid in a session runs
         // this block.
         if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
         {
            Gxwebsession.Set(Gxids, "true");
            AV18errorMessage = "";
            AV21GAMConnectionInfos = new SdtGAM(context).getconnections( );
            // Exactly one connection hides the repository table. Zero or several connections show
            // it and clear the repository name. Gxdynprop is empty here, so no comma is added and
            // the entry becomes ["Tablerepository","Visible","False"].
            if ( AV21GAMConnectionInfos.Count == 1 )
            {
               Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ") + "[\"Tablerepository\",\"Visible\",\"False\"]";
            }
            else
            {
               Gxdynprop = Gxdynprop + (StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ") + "[\"Tablerepository\",\"Visible\",\"True\"]";
               AV11RepositoryName = "";
            }
            // Runs the host check on the shared context; that instance's IsMain is false, so its
            // cleanup does not close this context's connections.
            if ( new gxquerysdisdemo(context).executeUdp(  ) )
            {
               AV10User = context.GetMessage( "demo", "");
               AV9Password = context.GetMessage( "demo123", "");
            }
            // Keys combine the gxid key with "gxvar_" and the variable name, for example the gxid
            // key followed by "gxvar_User".
            Gxwebsession.Set(Gxids+"gxvar_"+"User", AV10User);
            Gxwebsession.Set(Gxids+"gxvar_"+"Password", AV9Password);
            Gxwebsession.Set(Gxids+"gxvar_"+"Repositoryname", AV11RepositoryName);
         }
         AV26GXM1GXquerySDLogin_Level_DetailSdt.gxTpr_User = AV10User;
         AV26GXM1GXquerySDLogin_Level_DetailSdt.gxTpr_Password = AV9Password;
         AV26GXM1GXquerySDLogin_Level_DetailSdt.gxTpr_Repositoryname = AV11RepositoryName;
         // Wraps the accumulated entries, giving for example [
         // ["Tablerepository","Visible","True"] ].
         AV26GXM1GXquerySDLogin_Level_DetailSdt.gxTpr_Gxdynprop = "[ " + Gxdynprop + " ]";
         // Cleared so a later call on the same instance does not append to old entries.
         Gxdynprop = "";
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

      public override void initialize( )
      {
         // Resets every variable and fetches the session, so each run starts from empty strings
         // and an empty connection collection.
         Gxids = "";
         Gxwebsession = context.GetSession();
         AV18errorMessage = "";
         AV21GAMConnectionInfos = new GxExternalCollection( context, "SdtGAMConnectionInfo", "Jalnora.GXquery.SD");
         Gxdynprop = "";
         AV11RepositoryName = "";
         AV10User = "";
         AV9Password = "";
         context.Gx_err = 0;
      }

      private int AV22gxid ;
      private String Gxids ;
      private String AV18errorMessage ;
      private String AV11RepositoryName ;
      private String AV9Password ;
      private String Gxdynprop ;
      private String AV10User ;
      private SdtGXquerySDLogin_Level_DetailSdt aP1_GXM1GXquerySDLogin_Level_DetailSdt ;
      private IGxSession Gxwebsession ;
      [ObjectCollection(ItemType=typeof( SdtGAMConnectionInfo ))]
      private IGxCollection AV21GAMConnectionInfos ;
      private SdtGXquerySDLogin_Level_DetailSdt AV26GXM1GXquerySDLogin_Level_DetailSdt ;
   }

   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdlogin_level_detail_services")]
[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquerysdlogin_level_detail_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method =  "GET" ,BodyStyle = WebMessageBodyStyle.Bare ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/?gxid={gxid}")]

      public SdtGXquerySDLogin_Level_DetailSdt_RESTInterface execute( string gxid )
      {
         SdtGXquerySDLogin_Level_DetailSdt_RESTInterface objSdtGXquerySDLogin_Level_DetailSdt_RESTInterface;
         objSdtGXquerySDLogin_Level_DetailSdt_RESTInterface = new SdtGXquerySDLogin_Level_DetailSdt_RESTInterface();
         try
         {
            // When header processing fails, the method returns null without running the procedure.
            if ( ! ProcessHeaders("gxquerysdlogin_level_detail") )
            {
               return null;
            }
            gxquerysdlogin_level_detail worker = new gxquerysdlogin_level_detail(context) ;
            // RunAsMain decides whether the worker's cleanup closes the context's connections.
            worker.IsMain = RunAsMain;
            int gxid_Parm;
            // The text is parsed with "." as the decimal separator and cast to int, which
            // truncates toward zero: "12.7" becomes 12.
            gxid_Parm = (int)(NumberUtil.Val( gxid, "."));
            // This value is replaced, because execute always assigns a newly created SDT to the
            // out parameter.
            SdtGXquerySDLogin_Level_DetailSdt gxm1gxquerysdlogin_level_detailsdt = objSdtGXquerySDLogin_Level_DetailSdt_RESTInterface.sdt ;
            worker.execute(gxid_Parm, out gxm1gxquerysdlogin_level_detailsdt );
            worker.cleanup();
            objSdtGXquerySDLogin_Level_DetailSdt_RESTInterface = new SdtGXquerySDLogin_Level_DetailSdt_RESTInterface(gxm1gxquerysdlogin_level_detailsdt) ;
            return objSdtGXquerySDLogin_Level_DetailSdt_RESTInterface ;
         }
         catch ( Exception e )
         {
            // After WebException handles the error, control falls through to return null; the
            // finally block runs Cleanup on every path.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null;
      }

      public gxquerysdlogin_level_detail_services( )
      {
      }

   }

}
