/*
 * Backs a GeneXus query detail screen. Given a query name, a description and a numeric gxid, it
 * writes session entries for one query parameter (its name, its value in several typed forms, and
 * its type) the first time that gxid is seen, then returns a result object holding the query name
 * and description. The procedure runs synchronously through execute or executeUdp, or in the
 * background through executeSubmit. Every path fills the input fields, calls initialize to reset
 * state and get the session, then runs executePrivate, which ends with cleanup. The service class
 * exposes the same call as an authenticated JSON GET endpoint.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using System.Threading;
namespace Jalnora.GXquery.SD {
   public class gxquerysdaskparameters_level_detail : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and marks itself main so
      /// that cleanup closes that context's connections.
      /// </summary>
      public gxquerysdaskparameters_level_detail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxquerysdaskparameters_level_detail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_QueryName ,
                           string aP1_QueryDescription ,
                           bool aP2_cancel ,
                           int aP3_gxid ,
                           out SdtGXquerySDAskParameters_Level_DetailSdt aP4_GXM1GXquerySDAskParameters_Level_DetailSdt )
      {
         // Inputs are copied into fields because executePrivate reads only fields, and the result
         // object is created before initialize so executePrivate can fill it.
         this.AV6QueryName = aP0_QueryName;
         this.AV22QueryDescription = aP1_QueryDescription;
         this.AV24cancel = aP2_cancel;
         this.AV37gxid = aP3_gxid;
         this.AV40GXM1GXquerySDAskParameters_Level_DetailSdt = new SdtGXquerySDAskParameters_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP4_GXM1GXquerySDAskParameters_Level_DetailSdt=this.AV40GXM1GXquerySDAskParameters_Level_DetailSdt;
      }

      /// <summary>
      /// Same flow as execute, but the result is returned and also kept in the aP4 field.
      /// </summary>
      public SdtGXquerySDAskParameters_Level_DetailSdt executeUdp( string aP0_QueryName ,
                                                                   string aP1_QueryDescription ,
                                                                   bool aP2_cancel ,
                                                                   int aP3_gxid )
      {
         this.AV6QueryName = aP0_QueryName;
         this.AV22QueryDescription = aP1_QueryDescription;
         this.AV24cancel = aP2_cancel;
         this.AV37gxid = aP3_gxid;
         this.AV40GXM1GXquerySDAskParameters_Level_DetailSdt = new SdtGXquerySDAskParameters_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP4_GXM1GXquerySDAskParameters_Level_DetailSdt=this.AV40GXM1GXquerySDAskParameters_Level_DetailSdt;
         return AV40GXM1GXquerySDAskParameters_Level_DetailSdt ;
      }

      /// <summary>
      /// Runs in the background: a new instance with its own fresh context gets the inputs and the
      /// submit configuration, and is queued on the thread pool. The method returns at once without
      /// waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_QueryName ,
                                 string aP1_QueryDescription ,
                                 bool aP2_cancel ,
                                 int aP3_gxid ,
                                 out SdtGXquerySDAskParameters_Level_DetailSdt aP4_GXM1GXquerySDAskParameters_Level_DetailSdt )
      {
         gxquerysdaskparameters_level_detail objgxquerysdaskparameters_level_detail;
         objgxquerysdaskparameters_level_detail = new gxquerysdaskparameters_level_detail();
         objgxquerysdaskparameters_level_detail.AV6QueryName = aP0_QueryName;
         objgxquerysdaskparameters_level_detail.AV22QueryDescription = aP1_QueryDescription;
         objgxquerysdaskparameters_level_detail.AV24cancel = aP2_cancel;
         objgxquerysdaskparameters_level_detail.AV37gxid = aP3_gxid;
         objgxquerysdaskparameters_level_detail.AV40GXM1GXquerySDAskParameters_Level_DetailSdt = new SdtGXquerySDAskParameters_Level_DetailSdt(context) ;
         objgxquerysdaskparameters_level_detail.context.SetSubmitInitialConfig(context);
         objgxquerysdaskparameters_level_detail.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgxquerysdaskparameters_level_detail);
         aP4_GXM1GXquerySDAskParameters_Level_DetailSdt=this.AV40GXM1GXquerySDAskParameters_Level_DetailSdt;
      }

      /// <summary>
      /// Thread-pool entry point; any failure is written to the event log under a fixed label
      /// before being thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdaskparameters_level_detail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The session key is "gxid_" followed by the gxid as an eight-character number with no
         // decimals, so each gxid gets its own group of entries.
         Gxids = "gxid_"+StringUtil.Str( (decimal)(AV37gxid), 8, 0);
         // Runs only when the marker key is missing or empty. The first call for a given gxid in a
         // session seeds the values, and later calls with the same gxid leave whatever is already
         // stored.
         if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
         {
            Gxwebsession.Set(Gxids, "true");
            Gxwebsession.Set(Gxids+"gxvar_Parametername", AV19parameterName);
            Gxwebsession.Set(Gxids+"gxvar_Parametervalue", AV20parameterValue);
            // The date is stored as text in the current language's date format, with "/" as the
            // separator.
            Gxwebsession.Set(Gxids+"gxvar_Parametervaluedate", context.localUtil.DToC( AV23parameterValueDate, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/"));
            // The time_fmt language property picks the clock style: "12" passes 1, and any other
            // value passes 0.
            Gxwebsession.Set(Gxids+"gxvar_Parametervaluedatetime", context.localUtil.TToC( AV25parameterValueDateTime, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " "));
            // The whole number is stored padded to ten characters with no decimals. The decimal
            // value below uses a width of twelve with four decimals.
            Gxwebsession.Set(Gxids+"gxvar_Parametervaluenumeric", StringUtil.Str( (decimal)(AV26parameterValueNumeric), 10, 0));
            Gxwebsession.Set(Gxids+"gxvar_Parametervaluedecimal", StringUtil.Str( AV29parameterValueDecimal, 12, 4));
            Gxwebsession.Set(Gxids+"gxvar_Parametervalueboolean", StringUtil.BoolToStr( AV28parameterValueBoolean));
            Gxwebsession.Set(Gxids+"gxvar_Parametertype", AV21parameterType);
         }
         // Only the query name and description reach the result; the parameter values travel
         // through the session alone.
         AV40GXM1GXquerySDAskParameters_Level_DetailSdt.gxTpr_Queryname = AV6QueryName;
         AV40GXM1GXquerySDAskParameters_Level_DetailSdt.gxTpr_Querydescription = AV22QueryDescription;
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate. The service calls it a second time after execute
      /// returns.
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

      public override void initialize( )
      {
         Gxids = "";
         // The session handle comes from the context, so instances that share a context share the
         // same session entries.
         Gxwebsession = context.GetSession();
         AV19parameterName = "";
         AV20parameterValue = "";
         AV23parameterValueDate = DateTime.MinValue;
         AV25parameterValueDateTime = (DateTime)(DateTime.MinValue);
         AV21parameterType = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Identifies the session group written by executePrivate.
      /// </summary>
      private int AV37gxid ;
      private long AV26parameterValueNumeric ;
      private decimal AV29parameterValueDecimal ;
      private string AV6QueryName ;
      private string AV22QueryDescription ;
      private string Gxids ;
      /// <summary>
      /// The parameter fields are set only in initialize or left at their type defaults (0, 0.0,
      /// false), so a first visit stores these starting values.
      /// </summary>
      private string AV19parameterName ;
      private string AV20parameterValue ;
      private string AV21parameterType ;
      private DateTime AV25parameterValueDateTime ;
      private DateTime AV23parameterValueDate ;
      private bool AV24cancel ;
      private bool AV28parameterValueBoolean ;
      private SdtGXquerySDAskParameters_Level_DetailSdt aP4_GXM1GXquerySDAskParameters_Level_DetailSdt ;
      private IGxSession Gxwebsession ;
      private SdtGXquerySDAskParameters_Level_DetailSdt AV40GXM1GXquerySDAskParameters_Level_DetailSdt ;
   }

   /// <summary>
   /// WCF REST facade that runs the procedure inside the request's context.
   /// </summary>
   [System.ServiceModel.ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdaskparameters_level_detail_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquerysdaskparameters_level_detail_services : GxRestService
   {

		/// <summary>
		/// Requests must pass integrated security at the low level before the procedure runs.
		/// </summary>
		protected override bool IntegratedSecurityEnabled { get { return true; } }

		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityLow; } }

      [OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method =  "GET" ,BodyStyle =  System.ServiceModel.Web.WebMessageBodyStyle.Bare ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/?QueryName={QueryName}&QueryDescription={QueryDescription}&cancel={cancel}&gxid={gxid}")]
      public SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface execute( string QueryName ,
                                                                              string QueryDescription ,
                                                                              bool cancel ,
                                                                              string gxid )
      {
         SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface objSdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface;
         objSdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface = new SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface();
         try
         {
            permissionPrefix = "";
            // Authentication or header processing failures return null without running the worker.
            if ( ! IsAuthenticated() )
            {
               return null;
            }
            if ( ! ProcessHeaders("gxquerysdaskparameters_level_detail") )
            {
               return null;
            }
            gxquerysdaskparameters_level_detail worker = new gxquerysdaskparameters_level_detail(context);
            // RunAsMain decides whether the worker's cleanup closes the shared context's
            // connections.
            worker.IsMain = RunAsMain ;
            SdtGXquerySDAskParameters_Level_DetailSdt aP4_GXM1GXquerySDAskParameters_Level_DetailSdt = objSdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface.sdt ;
            // gxid arrives as text and is parsed with "." as the decimal separator, then cast to
            // int. For example, "42" becomes 42.
            worker.execute(QueryName, QueryDescription, cancel, (int)(NumberUtil.Val( gxid, ".")), out aP4_GXM1GXquerySDAskParameters_Level_DetailSdt);
            worker.cleanup( );
            // The returned result object is wrapped in the REST interface type for JSON output.
            objSdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface = new SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface( aP4_GXM1GXquerySDAskParameters_Level_DetailSdt) ;
            return objSdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface ;
         }
         catch ( Exception e )
         {
            // Exceptions are passed to WebException, and the method then falls through to return
            // null.
            WebException(e) ;
         }
         finally
         {
            Cleanup( );
         }
         return null ;
      }

      public gxquerysdaskparameters_level_detail_services( )
      {
      }

   }

}
