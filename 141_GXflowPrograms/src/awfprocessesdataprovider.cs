/*
 * Serves an XML list of process instances for the session's user. webExecute makes sure a session
 * cookie exists, reads the "cliapp" parameter and then calls executePrivate. executePrivate gets
 * the filter and order from the request through wfgetgridparams and loads the rows through
 * pwflistprocessinstances. It then writes a Response element holding a Total count and one Item
 * per instance, or a success="false" attribute and an error code. When cliapp is "MY_PROCESSES"
 * the filter is narrowed to the session's user code. initialize must run before executePrivate
 * because it builds the writer, response, request, session and collection objects that
 * executePrivate uses.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class awfprocessesdataprovider : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Web entry point. initialize runs before the cookie is read because initialize resets
		/// GXKey to an empty string, so doing it later would wipe the decrypted key.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("gxflow_default");
			initialize();
			// When the request has no GX_SESSION_ID cookie, one is set holding the encryption key
			// encrypted with the server key; the next step decrypts the cookie with the same
			// server key into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The first web parameter, named "cliapp", becomes AV9cliapp, which later chooses
			// whether the list is limited to the current user.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "cliapp");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV9cliapp = gxfirstwebparm;
				}
			}
			// executePrivate is skipped when a web error has been flagged, but cleanup still runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor: creates its own context and loads its data stores. IsMain is
		/// true, so cleanup closes the connections.
		/// </summary>
		public awfprocessesdataprovider( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested-call constructor: shares the caller's context, and IsMain is false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public awfprocessesdataprovider( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// In-process call: sets cliapp, then initializes and writes the XML response on the shared
		/// context.
		/// </summary>
		public void execute( string aP0_cliapp )
		{
			this.AV9cliapp = aP0_cliapp;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same work on a new instance with its own context. That context copies the
		/// submit settings from this one, and the work is handed to Submit through
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_cliapp )
		{
			awfprocessesdataprovider objawfprocessesdataprovider;
			objawfprocessesdataprovider = new awfprocessesdataprovider();
			objawfprocessesdataprovider.AV9cliapp = aP0_cliapp;
			objawfprocessesdataprovider.context.SetSubmitInitialConfig(context);
			objawfprocessesdataprovider.initialize();
			Submit( executePrivateCatch,objawfprocessesdataprovider);
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log and rethrows it, so the
		/// failure is not lost.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((awfprocessesdataprovider)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV33ok = (short)(context.SetTheme("gxflow_default"));
			// The XML content type is only set for non-Ajax requests; Ajax requests keep whatever
			// header the context provides.
			if ( ! context.isAjaxRequest( ) )
			{
				AV25response.AppendHeader("Content-Type", "text/xml");
			}
			AV32xmlWriter.OpenResponse( AV25response);
			AV32xmlWriter.WriteStartDocument("UTF-8", 0);
			AV32xmlWriter.WriteStartElement("Response");
			// The user's session handle and user code come from the session keys "GXflowUsrSH" and
			// "GXFlowUsrCod"; the handle goes to the listing and the code is used only for
			// MY_PROCESSES.
			AV31UsrSH = AV26session.Get("GXflowUsrSH");
			AV30UsrCod = AV26session.Get("GXFlowUsrCod");
			// Fills the filter object and order string from the current HTTP request, so paging
			// and sorting come from the grid's request parameters.
			new wfgetgridparams(context ).execute(  AV24request, out  AV13filter, out  AV20order) ;
			if ( StringUtil.StrCmp(AV9cliapp, "MY_PROCESSES") == 0 )
			{
				AV13filter.gxTpr_Userid = AV30UsrCod;
			}
			// GXt_int1 carries the out error code from the listing call, and only code 0 leads to
			// writing items.
			GXt_int1 = AV12error;
			new pwflistprocessinstances(context ).execute(  AV31UsrSH,  AV13filter,  AV20order, out  AV23processInstances, out  AV10count, out  GXt_int1) ;
			AV12error = GXt_int1;
			if ( AV12error == 0 )
			{
				// Str(value, 10, 0) gives a right-aligned integer in a width of 10, and Trim
				// removes the padding, so a count of 42 is written as "42".
				AV32xmlWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(AV10count), 10, 0)));
				AV32xmlWriter.WriteStartElement("Items");
				// The collection is 1-based: the loop starts at Item(1) and stops after
				// Item(Count), so an empty result writes an empty Items element.
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV23processInstances.Count )
				{
					AV22processInstance = ((SdtWFSDTProcessInstances_WFSDTProcessInstance)AV23processInstances.Item(AV36GXV1));
					AV32xmlWriter.WriteStartElement("Item");
					AV32xmlWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(AV22processInstance.gxTpr_Id), 10, 0)));
					AV32xmlWriter.WriteElement("subject", StringUtil.Trim( AV22processInstance.gxTpr_Subject));
					AV32xmlWriter.WriteElement("priority", StringUtil.Trim( StringUtil.Str( (decimal)(AV22processInstance.gxTpr_Priority), 10, 0)));
					// The process name is passed through GetMessage, so a name that matches a
					// message key is written translated.
					AV32xmlWriter.WriteElement("process", context.GetMessage( AV22processInstance.gxTpr_Processdefinitionname, ""));
					AV32xmlWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(AV22processInstance.gxTpr_Processdefinitionversion), 10, 0)));
					// The state is written as the translated message for key "GXWF_" plus the
					// state code, so state code X is looked up as "GXWF_X".
					AV32xmlWriter.WriteElement("state", context.GetMessage( "GXWF_"+AV22processInstance.gxTpr_State, ""));
					// The date-time is written with date length 8 and time length 5. It uses the
					// 12-hour form only when the language's time_fmt is "12", and the date order
					// from date_fmt.
					AV32xmlWriter.WriteElement("created", context.localUtil.TToC( AV22processInstance.gxTpr_Created, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
					// DateTime.MinValue marks an instance that has not ended, and it is written as
					// an empty element rather than a formatted date; the deadline below follows
					// the same rule.
					AV32xmlWriter.WriteElement("ended", !(DateTime.MinValue == AV22processInstance.gxTpr_Ended) ? context.localUtil.TToC( AV22processInstance.gxTpr_Ended, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ") : "");
					AV32xmlWriter.WriteElement("deadline", !(DateTime.MinValue == AV22processInstance.gxTpr_Deadlinetime) ? context.localUtil.TToC( AV22processInstance.gxTpr_Deadlinetime, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ") : "");
					AV32xmlWriter.WriteElement("owner", StringUtil.Trim( AV22processInstance.gxTpr_Ownername));
					// pwffmttimsec2 turns the numeric duration into the display text, and it is
					// written trimmed.
					GXt_char2 = AV11duration;
					new pwffmttimsec2(context ).execute(  AV22processInstance.gxTpr_Duration, out  GXt_char2) ;
					AV11duration = GXt_char2;
					AV32xmlWriter.WriteElement("duration", StringUtil.Trim( AV11duration));
					// Priority 3 and any value other than 1 get the inactive CSS class, each with
					// its own image. Only priority 1 gets the active class.
					if ( AV22processInstance.gxTpr_Priority == 3 )
					{
						AV29url = context.convertURL( context.GetImagePath( "106cdff3-0f97-4f24-9071-a43a4942e243", "GXflow", context.GetTheme( )));
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					else if ( AV22processInstance.gxTpr_Priority == 1 )
					{
						AV29url = context.convertURL( context.GetImagePath( "66b6d135-68c2-479e-9f16-92514510c495", "GXflow", context.GetTheme( )));
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					else
					{
						AV29url = context.convertURL( context.GetImagePath( "b4011015-2ffd-41dc-a253-ea119db1b7fc", "GXflow", context.GetTheme( )));
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					// The image elements carry an HTML img tag as their text, for the client grid
					// to render.
					AV32xmlWriter.WriteElement("imgPriority", StringUtil.Trim( AV16image));
					// The documents icon uses one image URL in both branches; only the CSS class
					// shows whether documents exist (flag 1) or not.
					AV29url = context.convertURL( context.GetImagePath( "f715fbbe-c59f-42ee-a48a-1ca91ace2435", "GXflow", context.GetTheme( )));
					if ( AV22processInstance.gxTpr_Documents == 1 )
					{
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					else
					{
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					AV32xmlWriter.WriteElement("imgDocuments", StringUtil.Trim( AV16image));
					AV29url = context.convertURL( context.GetImagePath( "261fa566-db95-4c40-a42d-fd2ea1b074f4", "GXflow", context.GetTheme( )));
					if ( AV22processInstance.gxTpr_Comments == 1 )
					{
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					else
					{
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					AV32xmlWriter.WriteElement("imgComments", StringUtil.Trim( AV16image));
					AV29url = context.convertURL( context.GetImagePath( "790a1abc-5c09-4ad9-b26b-b98218b58931", "GXflow", context.GetTheme( )));
					// When the warning flag is 1, the icon has no class and carries the formatted
					// deadline from pwfformatdeadline as both alt and title, so hovering shows the
					// deadline.
					if ( AV22processInstance.gxTpr_Warning == 1 )
					{
						GXt_char2 = AV8alt;
						new pwfformatdeadline(context ).execute(  AV22processInstance.gxTpr_Deadlinetime, out  GXt_char2) ;
						AV8alt = GXt_char2;
						AV16image = StringUtil.Format( "<img src=\"%1\" alt=\"%2\" title=\"%2\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, AV8alt, "", "", "", "", "", "", "");
					}
					else
					{
						AV16image = StringUtil.Format( "<img class=\"gx-grid-icon gx-grid-inactive\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV29url, "", "", "", "", "", "", "", "");
					}
					AV32xmlWriter.WriteElement("imgWarning", StringUtil.Trim( AV16image));
					// Closes the current Item element.
					AV32xmlWriter.WriteEndElement();
					AV36GXV1 = (int)(AV36GXV1+1);
				}
			}
			else
			{
				// No child has been written yet in this branch, so the success="false" attribute
				// lands on the Response element itself.
				AV32xmlWriter.WriteAttribute("success", "false");
				AV32xmlWriter.WriteElement("error", StringUtil.Trim( StringUtil.Str( (decimal)(AV12error), 10, 0)));
			}
			AV32xmlWriter.WriteEndElement();
			AV32xmlWriter.WriteEndElement();
			AV32xmlWriter.Close();
			// If a redirect was requested during execution, it is sent, and wjLoc is cleared so it
			// is not repeated.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors and runs the base cleanup. Connections are closed only when this instance
		/// owns its context.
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
		/// Resets every work variable and creates fresh response, writer, request, filter and
		/// collection objects bound to the current context.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV25response = new GxHttpResponse( context);
			AV32xmlWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV31UsrSH = "";
			AV26session = context.GetSession();
			AV30UsrCod = "";
			AV24request = new GxHttpRequest( context);
			AV13filter = new SdtWFSDTFilter(context);
			AV20order = "";
			AV23processInstances = new GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance>( context, "WFSDTProcessInstance", "kbaux");
			AV22processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
			AV11duration = "";
			AV29url = "";
			AV16image = "";
			AV8alt = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read once from configuration and cached in a static field; "Default" is used when the
		/// GXflowDataStore key is missing.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{ 
			get {
				if (_GXflowDataStore is null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// The schema name comes from configuration and is cached; it is an empty string when the
		/// key is missing.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{ 
			get {
				if (_GXflowDBSchema is null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ 
			get {
				if ( _GXFlowDeclareRI is null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds the table name prefix: schema "wf" gives "wf.", and an empty schema gives no
		/// prefix.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{ 
			get {
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
			}
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV33ok ;
		private short AV12error ;
		private short GXt_int1 ;
		/// <summary>
		/// 1-based loop index over the process instance collection.
		/// </summary>
		private int AV36GXV1 ;
		/// <summary>
		/// Total reported by the listing procedure, written as the Total element.
		/// </summary>
		private long AV10count ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV9cliapp ;
		private string AV20order ;
		private string AV11duration ;
		private string AV8alt ;
		private string GXt_char2 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private string AV31UsrSH ;
		private string AV30UsrCod ;
		private string AV29url ;
		private string AV16image ;
		private IGxSession AV26session ;
		private GXXMLWriter AV32xmlWriter ;
		private GxHttpRequest AV24request ;
		private GxHttpResponse AV25response ;
		private GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> AV23processInstances ;
		private SdtWFSDTFilter AV13filter ;
		private SdtWFSDTProcessInstances_WFSDTProcessInstance AV22processInstance ;
	}

}
