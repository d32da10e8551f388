/*
 * Produces the screen data for one detail level of a query: a JSON list of control property
 * settings, a link that runs the query, and the query name, all packed into a
 * SdtGXquerySDExecute_Level_DetailSdt. gxquerysdexecute_level_detail does the work, and
 * gxquerysdexecute_level_detail_services exposes it as a GET REST operation that parses the
 * request and wraps the result for JSON. State for each gxid lives in the web session: one key
 * marks that the first call for that gxid has already run, and a second key keeps the last link.
 * On the first call the form caption is set from the description and every chart and table button
 * is hidden. The buttons for the query's own output formats are then switched back on, but only
 * when the query has more than one format. The format list comes from gxquerysdgetoutputformats
 * and the link from gxquerysdgetexecutelink, and both run on this procedure's context.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Jalnora.GXquery.SD;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Procedure whose fields hold the inputs and working values of one run. initialize must run
	/// before executePrivate, because it fetches the session handle and creates the collections
	/// that executePrivate uses.
	/// </summary>
	public class gxquerysdexecute_level_detail : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context and marks the run as not main, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gxquerysdexecute_level_detail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone form: it owns a new context with its data stores loaded and is main, so
		/// cleanup closes that context's connections.
		/// </summary>
		public gxquerysdexecute_level_detail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It stores the inputs, creates an empty result object, resets
		/// the working state in initialize, runs executePrivate, and hands back the filled result
		/// through the out parameter.
		/// </summary>
		public void execute( string aP0_QueryName ,
                             string aP1_QueryDescription ,
                             int aP2_gxid ,
                             out SdtGXquerySDExecute_Level_DetailSdt aP3_GXM1GXquerySDExecute_Level_DetailSdt )
		{
			this.AV6QueryName = aP0_QueryName;
			this.AV24QueryDescription = aP1_QueryDescription;
			this.AV37gxid = aP2_gxid;
			this.AV41GXM1GXquerySDExecute_Level_DetailSdt = new SdtGXquerySDExecute_Level_DetailSdt(context) ;
			initialize();
			executePrivate();
			aP3_GXM1GXquerySDExecute_Level_DetailSdt=this.AV41GXM1GXquerySDExecute_Level_DetailSdt;
		}

		/// <summary>
		/// Same steps as execute, but the result is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public SdtGXquerySDExecute_Level_DetailSdt executeUdp( string aP0_QueryName ,
			                                                   string aP1_QueryDescription ,
			                                                   int aP2_gxid )
		{
			this.AV6QueryName = aP0_QueryName;
			this.AV24QueryDescription = aP1_QueryDescription;
			this.AV37gxid = aP2_gxid;
			this.AV41GXM1GXquerySDExecute_Level_DetailSdt = new SdtGXquerySDExecute_Level_DetailSdt(context) ;
			initialize();
			executePrivate();
			aP3_GXM1GXquerySDExecute_Level_DetailSdt=this.AV41GXM1GXquerySDExecute_Level_DetailSdt;
			return AV41GXM1GXquerySDExecute_Level_DetailSdt ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a separate instance with its own context,
		/// configured from this one through SetSubmitInitialConfig. The method returns without
		/// waiting for that work to finish.
		/// </summary>
		public void executeSubmit( string aP0_QueryName ,
		                           string aP1_QueryDescription ,
		                           int aP2_gxid ,
		                           out SdtGXquerySDExecute_Level_DetailSdt aP3_GXM1GXquerySDExecute_Level_DetailSdt )
		{
			gxquerysdexecute_level_detail objgxquerysdexecute_level_detail;
			objgxquerysdexecute_level_detail = new gxquerysdexecute_level_detail();
			objgxquerysdexecute_level_detail.AV6QueryName = aP0_QueryName;
			objgxquerysdexecute_level_detail.AV24QueryDescription = aP1_QueryDescription;
			objgxquerysdexecute_level_detail.AV37gxid = aP2_gxid;
			objgxquerysdexecute_level_detail.AV41GXM1GXquerySDExecute_Level_DetailSdt = new SdtGXquerySDExecute_Level_DetailSdt(context) ;
			objgxquerysdexecute_level_detail.context.SetSubmitInitialConfig(context);
			objgxquerysdexecute_level_detail.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxquerysdexecute_level_detail);
			aP3_GXM1GXquerySDExecute_Level_DetailSdt=this.AV41GXM1GXquerySDExecute_Level_DetailSdt;
		}

		/// <summary>
		/// Thread-pool callback. Any exception is written to the event log under a fixed source
		/// name and then rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxquerysdexecute_level_detail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Session key for this gxid, formatted with width 8 and no decimals, so each gxid gets
			// its own flag and its own stored link.
			Gxids = "gxid_"+StringUtil.Str( (decimal)(AV37gxid), 8, 0);
			// An empty session value means no earlier call has run for this gxid in this session.
			// Setting the value to "true" sends later calls to the else branch.
			if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
			{
				Gxwebsession.Set(Gxids, "true");
				// Each entry is a JSON triple of control, property and value, and the conditional
				// puts ", " before every entry except the first. For the description Sales the
				// list starts ["Form","Caption","Sales"], ["Buttonarea","Visible","False"].
				// JsonStringContent escapes the description so that quotes or control characters
				// in it cannot break the JSON.
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Form\",\"Caption\",\""+JsonStringContent(AV24QueryDescription)+"\"]";
				// Every format button is hidden first. The loop below appends a True entry for a
				// button after that button's False entry.
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonarea\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonbar\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumn\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumn3d\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumn3dline\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumnline\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttondoughnut\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonfunnel\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonline\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonpie\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonpie3d\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonpivottable\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedarea\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedbar\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedcolumn\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedcolumn3d\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttontable\",\"Visible\",\"False\"]";
				Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttontimeline\",\"Visible\",\"False\"]";
				// The out parameter needs a variable of its own, so the collection passes through
				// GXt_objcol_SdtGXqueryOutputFormat1 and back.
				GXt_objcol_SdtGXqueryOutputFormat1 = AV34GXqueryOutputFormats;
				new gxquerysdgetoutputformats(context ).execute( AV6QueryName, out  GXt_objcol_SdtGXqueryOutputFormat1) ;
				AV34GXqueryOutputFormats = GXt_objcol_SdtGXqueryOutputFormat1;
				// With zero or one output format, no True entry is added and every button stays
				// hidden.
				if ( AV34GXqueryOutputFormats.Count > 1 )
				{
					// Collection items are addressed from 1 up to Count inclusive.
					AV44GXV1 = 1;
					while ( AV44GXV1 <= AV34GXqueryOutputFormats.Count )
					{
						AV35GXqueryOutputFormat = ((SdtGXqueryOutputFormat)AV34GXqueryOutputFormats.Item(AV44GXV1));
						AV28outputType = AV35GXqueryOutputFormat.gxTpr_Outputtype;
						// Table and PivotTable show their buttons directly, while Chart also reads
						// the chart type. An output or chart type that matches nothing below adds
						// no entry, so its button stays hidden. Example: the formats Table and
						// Chart/Pie add True entries for Buttontable and Buttonpie only.
						if ( StringUtil.StrCmp(AV28outputType, "Table") == 0 )
						{
							Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttontable\",\"Visible\",\"True\"]";
						}
						else if ( StringUtil.StrCmp(AV28outputType, "PivotTable") == 0 )
						{
							Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonpivottable\",\"Visible\",\"True\"]";
						}
						else if ( StringUtil.StrCmp(AV28outputType, "Chart") == 0 )
						{
							AV29chartType = AV35GXqueryOutputFormat.gxTpr_Charttype;
							if ( StringUtil.StrCmp(AV29chartType, "Area") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonarea\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Bar") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonbar\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Column") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumn\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Column3D") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumn3d\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Column3DLine") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumn3dline\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "ColumnLine") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttoncolumnline\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Doughnut") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttondoughnut\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Funnel") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonfunnel\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Line") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonline\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Pie") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonpie\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Pie3D") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonpie3d\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "StackedArea") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedarea\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "StackedBar") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedbar\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "StackedColumn") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedcolumn\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "StackedColumn3D") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttonstackedcolumn3d\",\"Visible\",\"True\"]";
							}
							else if ( StringUtil.StrCmp(AV29chartType, "Timeline") == 0 )
							{
								Gxdynprop = Gxdynprop+(StringUtil.StrCmp(Gxdynprop, "")==0 ? "" : ", ")+"[\"Buttontimeline\",\"Visible\",\"True\"]";
							}
						}
						AV44GXV1 = (int)(AV44GXV1+1);
					}
				}
				// On the first call the link is fetched with an empty output format id.
				GXt_char2 = AV19zoom_;
				new gxquerysdgetexecutelink(context ).execute( AV6QueryName, "", out  GXt_char2) ;
				AV19zoom_ = GXt_char2;
			}
			else
			{
				// Later calls for the same gxid start from the link saved at the end of the
				// previous call.
				AV19zoom_ = Gxwebsession.Get(Gxids+"gxvar_Zoom_");
			}
			// This call runs after both branches, so the result's Zoom_ holds the link just
			// returned by gxquerysdgetexecutelink for an empty output format id.
			GXt_char2 = AV19zoom_;
			new gxquerysdgetexecutelink(context ).execute( AV6QueryName, "", out  GXt_char2) ;
			AV19zoom_ = GXt_char2;
			AV41GXM1GXquerySDExecute_Level_DetailSdt.gxTpr_Outputformatid = AV30outputFormatId;
			AV41GXM1GXquerySDExecute_Level_DetailSdt.gxTpr_Zoom_ = AV19zoom_;
			AV41GXM1GXquerySDExecute_Level_DetailSdt.gxTpr_Queryname = AV6QueryName;
			// Wrapping turns the list into a JSON array such as "[ ["Form","Caption","Sales"], ...
			// ]". On later calls for a gxid nothing is appended, so the value is "[  ]".
			AV41GXM1GXquerySDExecute_Level_DetailSdt.gxTpr_Gxdynprop = "[ "+Gxdynprop+" ]";
			// Cleared so that a reused instance starts its next list empty. initialize clears it
			// as well.
			Gxdynprop = "";
			// Saves the link under the gxid key plus "gxvar_Zoom_" for the next call with this
			// gxid.
			Gxwebsession.Set(Gxids+"gxvar_Zoom_", AV19zoom_);
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only when this instance is main and therefore owns its
		/// context. Instances built on a caller's context leave those connections open.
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

		protected void CloseOpenCursors()
		{
		}

		private static string JsonStringContent( string value )
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach ( char c in (value ?? "") )
			{
				if ( c == '"' )
				{
					sb.Append("\\\"");
				}
				else if ( c == '\\' )
				{
					sb.Append("\\\\");
				}
				else if ( c < ' ' || c == '\u2028' || c == '\u2029' )
				{
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Resets every working field and fetches the session handle. The entry methods set the
		/// inputs and the result object before calling this, and it leaves them untouched.
		/// </summary>
		public override void initialize( )
		{
         	/* Execution Stack Initialization */
			Gxids = "";
			Gxwebsession = context.GetSession();
			Gxdynprop = "";
			AV34GXqueryOutputFormats = new GxExternalCollection<SdtGXqueryOutputFormat>( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
			GXt_objcol_SdtGXqueryOutputFormat1 = new GxExternalCollection<SdtGXqueryOutputFormat>( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
			AV35GXqueryOutputFormat = new SdtGXqueryOutputFormat(context);
			AV28outputType = "";
			AV29chartType = "";
			AV19zoom_ = "";
			GXt_char2 = "";
			AV30outputFormatId = "";
			// Clears the context's error code for this run.
			context.Gx_err = 0;
		}

		private int AV37gxid ;
		/// <summary>
		/// Position in the 1-based loop over the output format collection.
		/// </summary>
		private int AV44GXV1 ;
		private string AV6QueryName ;
		private string AV24QueryDescription ;
		/// <summary>
		/// Session key built from gxid. The stored link uses this key plus "gxvar_Zoom_".
		/// </summary>
		private string Gxids ;
		private string AV28outputType ;
		private string AV29chartType ;
		private string GXt_char2 ;
		private string AV30outputFormatId ;
		/// <summary>
		/// Comma-separated JSON triples collected during one run and wrapped in brackets for the
		/// result.
		/// </summary>
		private string Gxdynprop ;
		private string AV19zoom_ ;
		private SdtGXquerySDExecute_Level_DetailSdt aP3_GXM1GXquerySDExecute_Level_DetailSdt ;
		private IGxSession Gxwebsession ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryOutputFormat ))]
		private IGxCollection AV34GXqueryOutputFormats ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryOutputFormat ))]
		private IGxCollection GXt_objcol_SdtGXqueryOutputFormat1 ;
		private SdtGXqueryOutputFormat AV35GXqueryOutputFormat ;
		private SdtGXquerySDExecute_Level_DetailSdt AV41GXM1GXquerySDExecute_Level_DetailSdt ;
	}

	/// <summary>
	/// REST wrapper that allows concurrent calls, so each request builds its own worker instance.
	/// </summary>
	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdexecute_level_detail_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdexecute_level_detail_services : GxRestService
	{
		/// <summary>
		/// GET request with all three inputs in the query string, where gxid arrives as text.
		/// </summary>
		[ System.ServiceModel.OperationContractAttribute( ) ,
          System.ServiceModel.Web.WebInvokeAttribute( Method = "GET" ,
                                                BodyStyle = WebMessageBodyStyle.Bare ,
                                                ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
                                                UriTemplate = "/?QueryName={QueryName}&QueryDescription={QueryDescription}&gxid={gxid}") ]
		public SdtGXquerySDExecute_Level_DetailSdt_RESTInterface execute( string QueryName ,
                                                                          string QueryDescription ,
                                                                          string gxid )
		{
			SdtGXquerySDExecute_Level_DetailSdt_RESTInterface objgxquerysdexecute_level_detail_RESTInterface;
			objgxquerysdexecute_level_detail_RESTInterface = new SdtGXquerySDExecute_Level_DetailSdt_RESTInterface();
			try
			{
				permissionPrefix = "";
				// An unauthenticated request, or a failed header check, ends the call with a null
				// result.
				if (!IsAuthenticated())
				{
					return null;
				}
				if (!ProcessHeaders("gxquerysdexecute_level_detail"))
				{
					return null;
				}
				gxquerysdexecute_level_detail worker = new gxquerysdexecute_level_detail(context);
				worker.IsMain = RunAsMain;
				int gxid_Number;
				// Parsed with "." as the decimal separator and cast to int, so "12.7" gives 12.
				gxid_Number = (int)(NumberUtil.Val( gxid, "."));
				SdtGXquerySDExecute_Level_DetailSdt gxM1GXquerySDExecute_Level_DetailSdt;
				// This object is only the starting value of the out parameter. The worker's
				// execute replaces it with a newly created result.
				gxM1GXquerySDExecute_Level_DetailSdt = objgxquerysdexecute_level_detail_RESTInterface.sdt;
				worker.execute(QueryName,QueryDescription,gxid_Number,out gxM1GXquerySDExecute_Level_DetailSdt );
				worker.cleanup();
				// Wraps the filled result in a new REST interface object for the JSON response.
				objgxquerysdexecute_level_detail_RESTInterface = new SdtGXquerySDExecute_Level_DetailSdt_RESTInterface(gxM1GXquerySDExecute_Level_DetailSdt);
				return objgxquerysdexecute_level_detail_RESTInterface ;
			}
			catch (Exception e)
			{
				// Exceptions are reported through WebException, and the method then falls through
				// to return null.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
			return null ;
		}

		/// <summary>
		/// Integrated security is on for this service, at the low level set below.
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
				return GAMSecurityLevel.SecurityLow ;
			}
		}
	}

}
