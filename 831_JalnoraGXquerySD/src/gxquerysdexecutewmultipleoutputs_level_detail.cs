/*
 * Fills a detail result object with an output format id, an execute link and a bracketed list of
 * dynamic form properties, and serves it through an authenticated GET REST operation. The web
 * session, keyed by the caller's gxid, separates a first call from later ones: the first call
 * marks the key and adds a form caption built from the query description, while later calls read
 * back the link saved by the previous call. Each entry point sets the input fields, then runs
 * initialize, then executePrivate, which ends by running cleanup. The link itself comes from
 * gxquerysdgetexecutelink, run on the same context.
 */
using System;
using System.Net;
using System.Threading;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdexecutewmultipleoutputs_level_detail : GXProcedure
   {
      public gxquerysdexecutewmultipleoutputs_level_detail( )
      {
         // Standalone use creates its own context and loads the data stores; IsMain set to true
         // makes cleanup close that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public gxquerysdexecutewmultipleoutputs_level_detail( IGxContext context )
      {
         // Runs on the caller's context; IsMain set to false leaves closing the connections to
         // whoever owns that context.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_QueryName ,
                           string aP1_QueryDescription ,
                           int aP2_gxid ,
                           out SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt aP3_GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt )
      {
         this.AV6QueryName = aP0_QueryName;
         this.AV24QueryDescription = aP1_QueryDescription;
         this.AV37gxid = aP2_gxid;
         // A fresh result object per call, so nothing from an earlier run on this instance carries
         // over.
         this.AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt = new SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt(context) ;
         // initialize must come before executePrivate, because it fetches the web session that
         // executePrivate reads and writes.
         initialize();
         executePrivate();
         aP3_GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt=this.AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt;
      }

      /// <summary>
      /// Same steps as execute, but the result object is returned instead of passed out.
      /// </summary>
      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt executeUdp( string aP0_QueryName ,
                                                                             string aP1_QueryDescription ,
                                                                             int aP2_gxid )
      {
         this.AV6QueryName = aP0_QueryName;
         this.AV24QueryDescription = aP1_QueryDescription;
         this.AV37gxid = aP2_gxid;
         this.AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt = new SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP3_GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt=this.AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt;
         return AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a new instance with its own context, which
      /// takes the caller's submit settings, and returns without waiting for that work.
      /// </summary>
      public void executeSubmit( string aP0_QueryName ,
                                 string aP1_QueryDescription ,
                                 int aP2_gxid ,
                                 out SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt aP3_GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt )
      {
         gxquerysdexecutewmultipleoutputs_level_detail objgxquerysdexecutewmultipleoutputs_level_detail;
         objgxquerysdexecutewmultipleoutputs_level_detail = new gxquerysdexecutewmultipleoutputs_level_detail();
         objgxquerysdexecutewmultipleoutputs_level_detail.AV6QueryName = aP0_QueryName;
         objgxquerysdexecutewmultipleoutputs_level_detail.AV24QueryDescription = aP1_QueryDescription;
         objgxquerysdexecutewmultipleoutputs_level_detail.AV37gxid = aP2_gxid;
         objgxquerysdexecutewmultipleoutputs_level_detail.AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt = new SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt(context) ;
         objgxquerysdexecutewmultipleoutputs_level_detail.context.SetSubmitInitialConfig(context);
         objgxquerysdexecutewmultipleoutputs_level_detail.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objgxquerysdexecutewmultipleoutputs_level_detail);
         aP3_GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt=this.AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdexecutewmultipleoutputs_level_detail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log under this source name
            // before being rethrown.
            GXUtil.SaveToEventLog("GXquerySD40U2New",e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Session key for this gxid: the number is rendered at length 8 with no decimals, so the
         // same gxid always maps to the same key.
         Gxids = "gxid_" + StringUtil.Str( (decimal)(AV37gxid), 8, 0);
         // An empty session value means this gxid has not been seen yet in this session.
         if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
         {
            Gxwebsession.Set(Gxids, "true");
            // Appends one property entry, adding ", " only when entries already exist; with
            // description "Sales" and nothing accumulated this yields ["Form","Caption","Sales"].
            Gxdynprop = Gxdynprop + ((StringUtil.StrCmp(Gxdynprop, "")==0) ? "" : ", ") + "[\"Form\",\"Caption\",\"" + AV24QueryDescription + "\"]";
            GXt_char1 = AV19zoom_;
            new gxquerysdgetexecutelink(context ).execute(  AV6QueryName,  "", out  GXt_char1);
            AV19zoom_ = GXt_char1;
         }
         else
         {
            // Later calls reuse the link stored under the gxid key plus "gxvar_Zoom_" by the
            // previous call.
            AV19zoom_ = Gxwebsession.Get(Gxids+"gxvar_Zoom_");
         }
         GXt_char1 = AV19zoom_;
         // Asks for the link again, this time passing the output format id field, and this value
         // is the one stored in the result.
         new gxquerysdgetexecutelink(context ).execute(  AV6QueryName,  AV30outputFormatId, out  GXt_char1);
         AV19zoom_ = GXt_char1;
         AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt.gxTpr_Outputformatid = AV30outputFormatId;
         AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt.gxTpr_Zoom_ = AV19zoom_;
         // Wraps the entries in brackets: a first call with "Sales" gives [
         // ["Form","Caption","Sales"] ], while a later call for the same gxid adds no entry and
         // gives "[  ]".
         AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt.gxTpr_Gxdynprop = "[ " + Gxdynprop + " ]";
         // Cleared so a further run on this instance starts with no entries.
         Gxdynprop = "";
         // Saves the link for the else branch above on the next call with this gxid.
         Gxwebsession.Set(Gxids+"gxvar_Zoom_", AV19zoom_);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         // cleanup is also reached from executePrivate, so it runs at the end of every execution
         // path.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Gxids = "";
         // The session comes from the context, so the gxid keys are shared by every call that runs
         // in the same session.
         Gxwebsession = context.GetSession();
         Gxdynprop = "";
         AV19zoom_ = "";
         GXt_char1 = "";
         AV30outputFormatId = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV37gxid ;
      private string AV6QueryName ;
      private string AV24QueryDescription ;
      /// <summary>
      /// Prefix of the session keys that belong to the current gxid.
      /// </summary>
      private string Gxids ;
      private string GXt_char1 ;
      private string AV30outputFormatId ;
      /// <summary>
      /// Comma-separated property entries collected during one run; they are only wrapped in
      /// brackets when copied into the result.
      /// </summary>
      private string Gxdynprop ;
      private string AV19zoom_ ;
      private SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt aP3_GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt ;
      private IGxSession Gxwebsession ;
      private SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt AV41GXM1GXquerySDExecuteWMultipleOutputs_Level_DetailSdt ;
   }

   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdexecutewmultipleoutputs_level_detail_services")]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class gxquerysdexecutewmultipleoutputs_level_detail_services : GxRestService
   {
      /// <summary>
      /// Integrated security is on at the high level, so callers must pass the IsAuthenticated
      /// check below.
      /// </summary>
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

      [OperationContract]
      [WebInvoke(Method = "GET" ,  BodyStyle =  WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/?QueryName={QueryName}&QueryDescription={QueryDescription}&gxid={gxid}")]
      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface execute( string QueryName ,
                                                                                        string QueryDescription ,
                                                                                        string gxid )
      {
         SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface sdt = new SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface();
         try
         {
            permissionPrefix = "";
            if ( ! IsAuthenticated( ) )
            {
               // Authentication or header failures end the request with a null body.
               return null ;
            }
            if ( ! ProcessHeaders("gxquerysdexecutewmultipleoutputs_level_detail") )
            {
               return null ;
            }
            gxquerysdexecutewmultipleoutputs_level_detail worker = new gxquerysdexecutewmultipleoutputs_level_detail(context) ;
            worker.IsMain = RunAsMain ;
            SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt Value = sdt.sdt ;
            // gxid arrives as text and is parsed with "." as the decimal separator, then cast to
            // int before it reaches the session key.
            worker.execute(QueryName,QueryDescription,(int)(NumberUtil.Val( gxid, ".")),out Value );
            worker.cleanup( );
            // Wraps the filled result in its REST interface type for JSON output.
            sdt = new SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface(Value) ;
            return  sdt  ;
         }
         catch ( Exception e )
         {
            // Exceptions are handed to WebException for the response, and the method then falls
            // through to return null.
            WebException(e) ;
         }
         finally
         {
            // Runs on every path, including the early null returns.
            Cleanup();
         }
         return null  ;
      }

   }

}
