/*
 * Builds a tree of the processes a workflow user can create and writes it to the HTTP response as
 * a single-quoted, JSON-like array of nodes. A web request enters through webExecute, which reads
 * the user code, sort mode and name filter from the request. Other callers pass the same three
 * values to execute or executeSubmit. executePrivate fills a filter and calls one of two listing
 * procedures, chosen by the sort mode. It then appends one node string per category, process and
 * activity. Per-run state lives in instance fields, which initialize must create before
 * executePrivate runs.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Security.Claims;
namespace GXflow.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState so that ASP.NET provides session state, which
	/// executePrivate reads through context.GetSession.
	/// </summary>
	public class awfprocessesloader : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("gxflow_default");
			initialize();
			// When the request has no GX_SESSION_ID cookie, one is created holding the encryption
			// key encrypted with the server key; the next line decrypts whichever cookie is
			// present into GXKey.
			if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
			{
				gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Request parameters are read only while nGotPars is zero; the first parameter is the
			// user code.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "WFUsrCod");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV36WFUsrCod = gxfirstwebparm;
					// When the first parameter is exactly "viewer", sort and name are not read
					// from the request.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV32sort = GetPar( "sort");
						AV20name = GetPar( "name");
					}
				}
				if ( toggleJsOutput )
				{
				}
			}
			// executePrivate runs only if no web error was recorded, while cleanup runs in either
			// case.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Main-program constructor: creates and owns a new context and loads the data stores, so
		/// cleanup later closes its connections.
		/// </summary>
		public awfprocessesloader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Called-program constructor: shares the caller's context and leaves its connections open
		/// for the caller.
		/// </summary>
		public awfprocessesloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrCod ,
							 string aP1_sort ,
							 string aP2_name )
		{
			this.AV36WFUsrCod = aP0_WFUsrCod;
			this.AV32sort = aP1_sort;
			this.AV20name = aP2_name;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a new instance in the background, with a context configured from this one; the
		/// call returns before the tree is written.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   string aP1_sort ,
								   string aP2_name )
		{
			awfprocessesloader objawfprocessesloader;
			objawfprocessesloader = new awfprocessesloader();
			objawfprocessesloader.AV36WFUsrCod = aP0_WFUsrCod;
			objawfprocessesloader.AV32sort = aP1_sort;
			objawfprocessesloader.AV20name = aP2_name;
			objawfprocessesloader.context.SetSubmitInitialConfig(context);
			objawfprocessesloader.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objawfprocessesloader);
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((awfprocessesloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("RaltaVia", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Using cursors scope - start */
			AV37ok = (short)(context.SetTheme("gxflow_default"));
			// The value stored in the session under GXflowUsrSH is passed to the listing procedure
			// together with the filter.
			AV35UsrSH = AV31session.Get("GXflowUsrSH");
			AV17filter.gxTpr_Userid = AV36WFUsrCod;
			AV17filter.gxTpr_Name = AV20name;
			// Nodes are appended back to back with no separator; commas are inserted once at the
			// end by the "}{" replacement.
			AV33tree = "[";
			// Only the exact value ALPHA produces a flat list of processes; any other value groups
			// processes under categories.
			if ( StringUtil.StrCmp(AV32sort, "ALPHA") == 0 )
			{
				GXt_int1 = AV16error;
				// GXt_int1 carries the error code out of the call into AV16error.
				new GXflow.Programs.pwflistcreatableprocesses(context ).execute(  AV35UsrSH,  AV17filter,  AV23order, out  AV26processes, out  GXt_int1) ;
				AV16error = GXt_int1;
				AV40GXV1 = 1;
				// Collection items are numbered from 1, so each counter runs from 1 to Count
				// inclusive.
				while ( AV40GXV1 <= AV26processes.Count )
				{
					AV25process = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV26processes.Item(AV40GXV1));
					AV29projectName = StringUtil.Trim( AV9activity.gxTpr_Projectname);
					AV27processName = StringUtil.Trim( AV9activity.gxTpr_Processdefinitionname);
					AV14children = "";
					AV41GXV2 = 1;
					while ( AV41GXV2 <= AV25process.gxTpr_Activities.Count )
					{
						AV9activity = ((SdtWFSDTTasks_WFSDTTask)AV25process.gxTpr_Activities.Item(AV41GXV2));
						// Activity ids join the project, process and activity names with "@". For
						// example, project Sales, process Order and activity Approve give
						// Sales@Order@Approve.
						AV22nodeId = StringUtil.Trim( AV9activity.gxTpr_Projectname) + "@" + StringUtil.Trim( AV9activity.gxTpr_Processdefinitionname)+"@"+StringUtil.Trim( AV9activity.gxTpr_Name);
						AV34url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
						AV14children += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", AV22nodeId, StringUtil.Trim( AV9activity.gxTpr_Name), AV34url, "", "", "", "", "", "");
						AV41GXV2 = (int)(AV41GXV2+1);
					}
					AV22nodeId = StringUtil.Trim( AV25process.gxTpr_Projectname) + "@" + StringUtil.Trim( AV25process.gxTpr_Name);
					AV34url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
					// A process becomes an expandable folder only when it has two or more
					// activities. With zero or one activity it is a leaf, and the activity nodes
					// built above are dropped.
					if ( AV25process.gxTpr_Activities.Count > 1 )
					{
						// Node text is the trimmed description, or the trimmed name when the
						// description is blank.
						AV33tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4]}", AV22nodeId, (String.IsNullOrEmpty(StringUtil.RTrim( AV25process.gxTpr_Description)) ? StringUtil.Trim( AV25process.gxTpr_Name) : StringUtil.Trim( AV25process.gxTpr_Description)), AV34url, AV14children, "", "", "", "", "");
					}
					else
					{
						AV33tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", AV22nodeId, (String.IsNullOrEmpty(StringUtil.RTrim( AV25process.gxTpr_Description)) ? StringUtil.Trim( AV25process.gxTpr_Name) : StringUtil.Trim( AV25process.gxTpr_Description)), AV34url, "", "", "", "", "", "");
					}
					AV40GXV1 = (int)(AV40GXV1+1);
				}
			}
			else
			{
				GXt_int1 = AV16error;
				// Categorized mode uses the same session value, filter and order, but gets back
				// categories that each hold their processes.
				new GXflow.Programs.pwflistcreatableprocessescategorized(context ).execute(  AV35UsrSH,  AV17filter,  AV23order, out  AV11categories, out  GXt_int1) ;
				AV16error = GXt_int1;
				AV42GXV3 = 1;
				while ( AV42GXV3 <= AV11categories.Count )
				{
					AV12category = ((SdtWFSDTCategory)AV11categories.Item(AV42GXV3));
					AV13categoryName = StringUtil.Trim( AV12category.gxTpr_Dsc);
					// AV15children2 gathers the process nodes of one category and AV14children the
					// activity nodes of one process; both are reset for each parent so nodes do
					// not carry into the next one.
					AV15children2 = "";
					AV43GXV4 = 1;
					while ( AV43GXV4 <= AV12category.gxTpr_Processes.Count )
					{
						AV25process = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV12category.gxTpr_Processes.Item(AV43GXV4));
						AV27processName = StringUtil.Trim( AV25process.gxTpr_Name);
						AV14children = "";
						AV44GXV5 = 1;
						while ( AV44GXV5 <= AV25process.gxTpr_Activities.Count )
						{
							AV9activity = ((SdtWFSDTTasks_WFSDTTask)AV25process.gxTpr_Activities.Item(AV44GXV5));
							// Here ids start with the category description instead of the project
							// name, for example Finance@Order@Approve.
							AV22nodeId = AV13categoryName + "@" + AV27processName+"@"+StringUtil.Trim( AV9activity.gxTpr_Name);
							AV34url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
							AV14children += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", AV22nodeId, StringUtil.Trim( AV9activity.gxTpr_Name), AV34url, "", "", "", "", "", "");
							AV44GXV5 = (int)(AV44GXV5+1);
						}
						AV22nodeId = AV13categoryName + "@" + AV27processName;
						AV34url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
						if ( AV25process.gxTpr_Activities.Count > 1 )
						{
							AV15children2 += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4]}", AV22nodeId, (String.IsNullOrEmpty(StringUtil.RTrim( AV25process.gxTpr_Description)) ? StringUtil.Trim( AV25process.gxTpr_Name) : StringUtil.Trim( AV25process.gxTpr_Description)), AV34url, AV14children, "", "", "", "", "");
						}
						else
						{
							AV15children2 += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", AV22nodeId, (String.IsNullOrEmpty(StringUtil.RTrim( AV25process.gxTpr_Description)) ? StringUtil.Trim( AV25process.gxTpr_Name) : StringUtil.Trim( AV25process.gxTpr_Description)), AV34url, "", "", "", "", "", "");
						}
						AV43GXV4 = (int)(AV43GXV4+1);
					}
					AV22nodeId = AV13categoryName;
					AV34url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
					// Every category is a folder sent expanded, even one without processes, whose
					// children array is then empty.
					AV33tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4], 'expanded': true}", AV22nodeId, AV13categoryName, AV34url, AV15children2, "", "", "", "", "");
					AV42GXV3 = (int)(AV42GXV3+1);
				}
			}
			AV33tree += "]";
			// Separates adjacent nodes at every level, for example "[{a}{b}]" becomes "[{a},{b}]".
			AV33tree = StringUtil.StringReplace( AV33tree, "}{", "},{");
			// The text/xml content type is set only for non-Ajax requests; the body is the tree
			// string in both cases.
			if ( ! context.isAjaxRequest( ) )
			{
				AV30response.AppendHeader("Content-Type", "text/xml");
			}
			AV30response.AddString(AV33tree);
			// A redirect requested during the run is performed here, and the pending location is
			// then cleared.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
			/* Using cursors scope - end */
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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

		/// <summary>
		/// Creates the SDT and collection objects bound to the current context, which
		/// executePrivate fills and reads.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV35UsrSH = "";
			AV31session = context.GetSession();
			AV17filter = new SdtWFSDTFilter(context);
			AV33tree = "";
			AV23order = "";
			AV26processes = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "kbaux");
			AV25process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
			AV29projectName = "";
			AV9activity = new SdtWFSDTTasks_WFSDTTask(context);
			AV27processName = "";
			AV14children = "";
			AV22nodeId = "";
			AV34url = "";
			AV11categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "kbaux");
			AV12category = new SdtWFSDTCategory(context);
			AV13categoryName = "";
			AV15children2 = "";
			AV30response = new GxHttpResponse( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration on first use and cached in a static field shared by all
		/// instances; falls back to Default when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached the same way; an absent key gives an empty schema.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// The schema name followed by a dot, so schema wf gives "wf.", or an empty string when no
		/// schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty;
				}
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV37ok ;
		private short AV16error ;
		private short GXt_int1 ;
		private int AV40GXV1 ;
		private int AV41GXV2 ;
		private int AV42GXV3 ;
		private int AV43GXV4 ;
		private int AV44GXV5 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV32sort ;
		private string AV33tree ;
		private string AV23order ;
		private string AV14children ;
		private string AV22nodeId ;
		private string AV15children2 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private string AV36WFUsrCod ;
		private string AV20name ;
		private string AV35UsrSH ;
		private string AV29projectName ;
		private string AV27processName ;
		private string AV34url ;
		private string AV13categoryName ;
		private IGxSession AV31session ;
		private GxHttpResponse AV30response ;
		private GXBaseCollection<SdtWFSDTCategory> AV11categories ;
		private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> AV26processes ;
		private SdtWFSDTTasks_WFSDTTask AV9activity ;
		private SdtWFSDTCategory AV12category ;
		private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV25process ;
		private SdtWFSDTFilter AV17filter ;
	}

}
