/*
 * Builds the small result a client screen uses to show a query-list detail form: a menu value plus
 * a bracketed list of dynamic properties that sets the form caption. The procedure class copies
 * its inputs into fields, resets its state in initialize, and then executePrivate fills the
 * result. The caption is built only on the first call for a given gxid within a session; a session
 * flag marks that gxid as done. The services class exposes the procedure as a JSON GET endpoint.
 * It checks authentication and headers, runs a worker, and wraps the result for output.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Caching;
using System.Threading;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdqueries_level_detail : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads data stores, and IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public gxquerysdqueries_level_detail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves closing that context's connections
		/// to the caller.
		/// </summary>
		public gxquerysdqueries_level_detail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs must be stored before initialize and executePrivate run, because executePrivate
		/// reads them; the result comes back through the out parameter.
		/// </summary>
		public void execute( string aP0_menu ,
							 string aP1_parentNodeType ,
							 string aP2_parentNodeName ,
							 int aP3_gxid ,
							 out SdtGXquerySDQueries_Level_DetailSdt aP4_GXM1GXquerySDQueries_Level_DetailSdt )
		{
			this.AV21menu = aP0_menu;
			this.AV15parentNodeType = aP1_parentNodeType;
			this.AV11parentNodeName = aP2_parentNodeName;
			this.AV26gxid = aP3_gxid;
			this.AV30GXM1GXquerySDQueries_Level_DetailSdt = new SdtGXquerySDQueries_Level_DetailSdt(context) ;
			initialize();
			executePrivate();
			aP4_GXM1GXquerySDQueries_Level_DetailSdt=this.AV30GXM1GXquerySDQueries_Level_DetailSdt;
		}

		/// <summary>
		/// Same steps as execute, but the result is also returned as the method's value.
		/// </summary>
		public SdtGXquerySDQueries_Level_DetailSdt executeUdp( string aP0_menu ,
															   string aP1_parentNodeType ,
															   string aP2_parentNodeName ,
															   int aP3_gxid )
		{
			this.AV21menu = aP0_menu;
			this.AV15parentNodeType = aP1_parentNodeType;
			this.AV11parentNodeName = aP2_parentNodeName;
			this.AV26gxid = aP3_gxid;
			this.AV30GXM1GXquerySDQueries_Level_DetailSdt = new SdtGXquerySDQueries_Level_DetailSdt(context) ;
			initialize();
			executePrivate();
			aP4_GXM1GXquerySDQueries_Level_DetailSdt=this.AV30GXM1GXquerySDQueries_Level_DetailSdt;
			return AV30GXM1GXquerySDQueries_Level_DetailSdt ;
		}

		/// <summary>
		/// Sets up a separate instance and queues its run on the thread pool, so this call returns
		/// without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( string aP0_menu ,
								   string aP1_parentNodeType ,
								   string aP2_parentNodeName ,
								   int aP3_gxid ,
								   out SdtGXquerySDQueries_Level_DetailSdt aP4_GXM1GXquerySDQueries_Level_DetailSdt )
		{
			gxquerysdqueries_level_detail objgxquerysdqueries_level_detail;
			objgxquerysdqueries_level_detail = new gxquerysdqueries_level_detail();
			objgxquerysdqueries_level_detail.AV21menu = aP0_menu;
			objgxquerysdqueries_level_detail.AV15parentNodeType = aP1_parentNodeType;
			objgxquerysdqueries_level_detail.AV11parentNodeName = aP2_parentNodeName;
			objgxquerysdqueries_level_detail.AV26gxid = aP3_gxid;
			objgxquerysdqueries_level_detail.AV30GXM1GXquerySDQueries_Level_DetailSdt = new SdtGXquerySDQueries_Level_DetailSdt(context) ;
			objgxquerysdqueries_level_detail.context.SetSubmitInitialConfig(context);
			objgxquerysdqueries_level_detail.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgxquerysdqueries_level_detail);
			aP4_GXM1GXquerySDQueries_Level_DetailSdt=this.AV30GXM1GXquerySDQueries_Level_DetailSdt;
		}

		/// <summary>
		/// Any failure in the queued run is written to the event log under a fixed source name and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdqueries_level_detail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Session key per gxid; Str pads the number to 8 characters, so gxid 42 gives "gxid_"
			// followed by six spaces and "42".
			Gxids = "gxid_"+StringUtil.Str( (decimal)(AV26gxid), 8, 0);
			// An empty session value means this gxid has not been seen yet; the flag set next
			// makes later calls skip the caption, and they then return "[  ]".
			if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
			{
				Gxwebsession.Set(Gxids, "true");
				if ( StringUtil.StrCmp(AV21menu, "SELECT_QUERY") == 0 )
				{
					// The parent name counts as missing when it equals the localized "null"
					// message or is blank after trailing spaces are trimmed.
					if ( ( StringUtil.StrCmp(AV11parentNodeName, context.GetMessage( "null", "")) == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV11parentNodeName)) )
					{
						// A comma is added only when entries already exist; Gxdynprop is reset in
						// initialize and after each run.
						Gxdynprop += StringUtil.StrCmp(Gxdynprop, "") == 0 ? "" : ", ";
						Gxdynprop += "[\"Form\",\"Caption\",\"" + context.GetMessage( "Select Query", "") + "\"]";
					}
					else
					{
						Gxdynprop += StringUtil.StrCmp(Gxdynprop, "") == 0 ? "" : ", ";
						// The node name is JavaScript-string-encoded because it is placed inside a
						// quoted string in the property text.
						Gxdynprop += "[\"Form\",\"Caption\",\"" + System.Web.HttpUtility.JavaScriptStringEncode(AV11parentNodeName) + "\"]";
					}
				}
				else if ( StringUtil.StrCmp(AV21menu, "RECENT_QUERIES") == 0 )
				{
					Gxdynprop += StringUtil.StrCmp(Gxdynprop, "") == 0 ? "" : ", ";
					Gxdynprop += "[\"Form\",\"Caption\",\"" + context.GetMessage( "Recent Queries", "") + "\"]";
				}
				else
				{
					// Any other menu value falls back to the "Select Query" caption.
					Gxdynprop += StringUtil.StrCmp(Gxdynprop, "") == 0 ? "" : ", ";
					Gxdynprop += "[\"Form\",\"Caption\",\"" + context.GetMessage( "Select Query", "") + "\"]";
				}
				// These node values are set to empty strings in initialize and are not changed in
				// this procedure, so empty values are stored under the gxid-prefixed keys.
				Gxwebsession.Set(Gxids+"gxvar_Nodetype", AV12nodeType);
				Gxwebsession.Set(Gxids+"gxvar_Nodeicon", AV33Nodeicon_GXI);
				Gxwebsession.Set(Gxids+"gxvar_Nodename", AV13nodeName);
				Gxwebsession.Set(Gxids+"gxvar_Nodedescription", AV17nodeDescription);
			}
			AV30GXM1GXquerySDQueries_Level_DetailSdt.gxTpr_Menu = AV21menu;
			// Example: menu "RECENT_QUERIES" gives [ ["Form","Caption","Recent Queries"] ], with
			// the caption text as returned by GetMessage.
			AV30GXM1GXquerySDQueries_Level_DetailSdt.gxTpr_Gxdynprop = "[ " + Gxdynprop + " ]";
			// Cleared so the next run on this instance starts with no entries.
			Gxdynprop = "";
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, which reads the session handle and the accumulators set
		/// here.
		/// </summary>
		public override void initialize( )
		{
			Gxids = "";
			Gxwebsession = context.GetSession();
			Gxdynprop = "";
			AV12nodeType = "";
			AV33Nodeicon_GXI = "";
			AV13nodeName = "";
			AV17nodeDescription = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV26gxid ;
		private string AV21menu ;
		private string AV15parentNodeType ;
		private string AV11parentNodeName ;
		/// <summary>
		/// Session key prefix for this gxid, built in executePrivate.
		/// </summary>
		private string Gxids ;
		/// <summary>
		/// Comma-separated property entries, wrapped in brackets when copied into the result.
		/// </summary>
		private string Gxdynprop ;
		private string AV12nodeType ;
		private string AV33Nodeicon_GXI ;
		private string AV13nodeName ;
		private string AV17nodeDescription ;
		private GeneXus.Http.IGxSession Gxwebsession ;
		private SdtGXquerySDQueries_Level_DetailSdt aP4_GXM1GXquerySDQueries_Level_DetailSdt ;
		private SdtGXquerySDQueries_Level_DetailSdt AV30GXM1GXquerySDQueries_Level_DetailSdt ;
	}

	[System.ServiceModel.ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdqueries_level_detail_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdqueries_level_detail_services : GxRestService
	{
		/// <summary>
		/// The query string values map to the parameters; gxid arrives as text and is converted
		/// below.
		/// </summary>
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke ( Method = "GET",
			BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare,
			ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
			UriTemplate = "/?menu={menu}&parentNodeType={parentNodeType}&parentNodeName={parentNodeName}&gxid={gxid}")]
		public SdtGXquerySDQueries_Level_DetailSdt_RESTInterface execute( string menu ,
																		  string parentNodeType ,
																		  string parentNodeName ,
																		  string gxid )
		{
			SdtGXquerySDQueries_Level_DetailSdt_RESTInterface objSdtGXquerySDQueries_Level_DetailSdt_RESTInterface;
			objSdtGXquerySDQueries_Level_DetailSdt_RESTInterface = new SdtGXquerySDQueries_Level_DetailSdt_RESTInterface();
			try
			{
				permissionPrefix = "";
				// When authentication or header processing fails, null is returned and the worker
				// never runs.
				if ( ! IsAuthenticated() )
				{
					return null ;
				}
				if ( ! ProcessHeaders("gxquerysdqueries_level_detail") )
				{
					return null;
				}
				gxquerysdqueries_level_detail worker = new gxquerysdqueries_level_detail(context) ;
				worker.IsMain = RunAsMain ;
				int gxid_Number;
				// Parsed with "." as the decimal separator and then cast to int, so "42" gives 42.
				gxid_Number = (int)(NumberUtil.Val( gxid, "."));
				SdtGXquerySDQueries_Level_DetailSdt GXM1GXquerySDQueries_Level_DetailSdt = objSdtGXquerySDQueries_Level_DetailSdt_RESTInterface.sdt;
				// The out argument replaces the object taken at the previous line with the
				// worker's newly built result.
				worker.execute(menu, parentNodeType, parentNodeName, gxid_Number, out  GXM1GXquerySDQueries_Level_DetailSdt );
				worker.cleanup( );
				objSdtGXquerySDQueries_Level_DetailSdt_RESTInterface = new SdtGXquerySDQueries_Level_DetailSdt_RESTInterface(GXM1GXquerySDQueries_Level_DetailSdt) ;
				return objSdtGXquerySDQueries_Level_DetailSdt_RESTInterface ;
			}
			catch ( Exception e )
			{
				// Exceptions are handed to WebException, the finally block still runs Cleanup, and
				// the method then returns null.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
			return null ;
		}

		/// <summary>
		/// Integrated security is switched on for this service, at the low level given below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GeneXus.Http.GAMSecurityLevel.SecurityLow ;
			}
		}
	}
}
