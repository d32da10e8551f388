/*
 * Serves a web component dialog that edits a format picture for a value of a chosen data type:
 * numeric, character, date or date-time. A request enters through webExecute, getresponse or the
 * component* methods. INITWEB sorts out Ajax calls, PA4J2 fills the combo boxes once, WS4J2 reads
 * posted state and dispatches events, and WE4J2 refreshes and renders the form. State between
 * requests travels in hidden fields written by RenderHtmlCloseForm4J2 and read back by STRUP4J0,
 * so those two lists must stay in step. The S-numbered subroutines convert between a picture
 * string and the separate preference controls, and publish results through the dispatcher user
 * control.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as an embeddable web component that also asks for session state. Its AV-prefixed fields
	/// hold the dialog values and are refilled from the posted form by STRUP4J0 on each POST.
	/// </summary>
	public class pictureeditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looked up by name from the context in both constructors.
		/// </summary>
		protected IGxDataStore dsDB2400 ;
		protected IGxDataStore dsDB2Common ;
		protected IGxDataStore dsAS400 ;
		protected IGxDataStore dsInformix ;
		protected IGxDataStore dsMySQL ;
		protected IGxDataStore dsPostgreSQL ;
		protected IGxDataStore dsOracle ;
		protected IGxDataStore dsSQLServer ;
		protected IGxDataStore dsGAM ;
		protected IGxDataStore dsDefault ;
		protected GXCombobox cmbavLeftfill ;
		protected GXCheckbox chkavUsethousandseparator ;
		protected GXCombobox cmbavCasing ;
		protected GXCombobox cmbavDateformat ;
		protected GXCombobox cmbavHourformat ;
		protected GXCombobox cmbavGxtype ;
		/// <summary>
		/// getresponse sets this to 1 so INITWEB skips reading URL parameters; while it is 0 on a
		/// standalone page, INITWEB consumes the first parameter.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when an Ajax call fails validation in INITWEB; webExecute then skips PA4J2,
		/// WS4J2 and the Ajax response work.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Becomes 1 only on the dyncomponent path of INITWEB. webExecute throws if it is still 0
		/// after WS4J2 outside Ajax call mode, and componentprepare uses it to choose between
		/// INITWEB and init_default_properties.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// webExecute builds the controls and default values only while this is 0.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// 1-based position of the first space in a date-time picture, found by S222; 0 means the
		/// picture has no space.
		/// </summary>
		private short AV60PosSeparator ;
		/// <summary>
		/// Loop counter shared by S142 and S202, counting positions from 1; it is also
		/// round-tripped in the vI hidden field.
		/// </summary>
		private short AV55i ;
		/// <summary>
		/// State of the S202 scanner: 1 while reading the prefix, 2 inside the run of 9, Z, point
		/// and comma characters, 3 for the suffix. It only ever moves forward.
		/// </summary>
		private short AV58PictureArea ;
		/// <summary>
		/// Digits after the decimal point; with 0, S142 emits no point.
		/// </summary>
		private short AV54Decimals ;
		/// <summary>
		/// Number of loop steps S142 takes, counting digits and the decimal point but not thousand
		/// separators; for example Z,ZZ9.99 has length 7.
		/// </summary>
		private short AV53Length ;
		/// <summary>
		/// Offset S142 subtracts so that i minus decimals minus this value equals the number of
		/// integer digits already placed: 1 without decimals, 2 with decimals, to account for the
		/// point.
		/// </summary>
		private short AV61Start ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Set to 1 by WCStart; START4J2 then lets a prefixed component call STRUP4J0.
		/// </summary>
		private short nDraw ;
		/// <summary>
		/// Set to 1 by STRUP4J0 so posted values are read once per instance; componentstart,
		/// componentdraw, componentprepare and EVT4J2 test it.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// Guards PA4J2 so the combo boxes are filled only once per instance, even though several
		/// entry points call PA4J2.
		/// </summary>
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		private bool entryPointCalled ;
		/// <summary>
		/// 1 lets the user type a picture; S122 sets it to 0 for date and date-time types, where
		/// the picture comes from the format combos.
		/// </summary>
		private int edtavPicture_Enabled ;
		private int imgSepdatetime_Visible ;
		private int lblTextblockhourformat_Visible ;
		private int imgSepdate_Visible ;
		private int lblTextblockdateformat_Visible ;
		private int imgSepchar_Visible ;
		private int lblTextblockcase_Visible ;
		private int imgSepnum4_Visible ;
		private int imgSepnum3_Visible ;
		private int imgSepnum2_Visible ;
		private int imgSepnum1_Visible ;
		private int edtavSuffix_Visible ;
		private int lblTextblocksuffix_Visible ;
		private int edtavPrefix_Visible ;
		private int lblTextblockprefix_Visible ;
		private int lblTextblockthousandseparator_Visible ;
		private int lblTextblockleftfill_Visible ;
		/// <summary>
		/// 1-based index over Form.Jscriptsrc, used by define_styles.
		/// </summary>
		private int idxLst ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Empty when the dialog runs as a standalone page; otherwise it is the component prefix
		/// put in front of every control and hidden field name. Only the empty case writes the
		/// title, body and form tags.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Program name passed to the trace calls in E114J2.
		/// </summary>
		private string AV65Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV57TimePart ;
		private string AV56DatePart ;
		private string AV59Chr ;
		private string AV9ClientSide ;
		/// <summary>
		/// Command text that S192 copies into the PopupCommandEventInfo it publishes; carried
		/// between requests in vPOPUPCOMMAND.
		/// </summary>
		private string AV62PopupCommand ;
		private string bttButtonok_Tooltiptext ;
		private string bttButtoncancel_Tooltiptext ;
		private string bttButtonok_Caption ;
		private string bttButtoncancel_Caption ;
		private string lblTextblockhourformat_Caption ;
		private string lblTextblockdateformat_Caption ;
		private string lblTextblockcase_Caption ;
		private string lblTextblockpicture_Caption ;
		private string lblTextblocksuffix_Caption ;
		private string lblTextblockprefix_Caption ;
		private string lblTextblockthousandseparator_Caption ;
		private string lblTextblockleftfill_Caption ;
		private string GX_FocusControl ;
		private string ClassString ;
		private string StyleString ;
		private string TempTags ;
		private string cmbavGxtype_Internalname ;
		private string AV48GXType ;
		private string cmbavGxtype_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string cmbavLeftfill_Internalname ;
		/// <summary>
		/// Key decrypted with the server key from the GX_SESSION_ID cookie, in PA4J2 and again in
		/// STRUP4J0.
		/// </summary>
		private string GXKey ;
		private string AV41LeftFill ;
		private string chkavUsethousandseparator_Internalname ;
		private string AV47Casing ;
		private string AV45DateFormat ;
		private string AV46HourFormat ;
		private string AV43Prefix ;
		private string edtavPrefix_Internalname ;
		private string AV44Suffix ;
		private string edtavSuffix_Internalname ;
		private string cmbavCasing_Internalname ;
		private string cmbavDateformat_Internalname ;
		private string cmbavHourformat_Internalname ;
		/// <summary>
		/// The picture being edited. S142, S152, S162 and S172 rebuild it from the preferences, and
		/// S202, S212 and S222 split it back into them.
		/// </summary>
		private string AV39Picture ;
		private string edtavPicture_Internalname ;
		private string lblTextblockleftfill_Internalname ;
		private string lblTextblockthousandseparator_Internalname ;
		private string lblTextblockprefix_Internalname ;
		private string lblTextblocksuffix_Internalname ;
		private string lblTextblockpicture_Internalname ;
		private string lblTextblockcase_Internalname ;
		private string lblTextblockdateformat_Internalname ;
		private string lblTextblockhourformat_Internalname ;
		private string bttButtoncancel_Internalname ;
		private string bttButtonok_Internalname ;
		private string imgSepnum1_Internalname ;
		private string imgSepnum2_Internalname ;
		private string imgSepnum3_Internalname ;
		private string imgSepnum4_Internalname ;
		private string imgSepchar_Internalname ;
		private string imgSepdate_Internalname ;
		private string imgSepdatetime_Internalname ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string bttButtonok_Jsonclick ;
		private string bttButtoncancel_Jsonclick ;
		private string tblTable1_Internalname ;
		private string lblTextblockleftfill_Jsonclick ;
		private string cmbavLeftfill_Jsonclick ;
		private string lblTextblockthousandseparator_Jsonclick ;
		private string lblTextblockprefix_Jsonclick ;
		private string edtavPrefix_Jsonclick ;
		private string lblTextblocksuffix_Jsonclick ;
		private string edtavSuffix_Jsonclick ;
		private string lblTextblockcase_Jsonclick ;
		private string cmbavCasing_Jsonclick ;
		private string lblTextblockdateformat_Jsonclick ;
		private string cmbavDateformat_Jsonclick ;
		private string lblTextblockhourformat_Jsonclick ;
		private string cmbavHourformat_Jsonclick ;
		private string lblTextblockpicture_Jsonclick ;
		private string imgSeppicture_Internalname ;
		private string edtavPicture_Jsonclick ;
		private string Dispatcher_Internalname ;
		/// <summary>
		/// Type flags derived by S122 from AV48GXType. They drive control visibility and are
		/// round-tripped as hidden fields.
		/// </summary>
		private bool AV52IsDateTime ;
		private bool AV51IsDate ;
		private bool AV50IsCharacter ;
		private bool AV49IsNumeric ;
		/// <summary>
		/// Set true at the end of the table-writing chain; WB4J0 writes headers and opens the form
		/// only while it is false.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// WE4J2 sets this true before Refresh, and the ENTER event sets it false.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV42UseThousandSeparator ;
		/// <summary>
		/// Tested after each subroutine call so that a subroutine can end its caller early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Created in initialize. Its Meta, Jscriptsrc and Internalname are used during rendering,
		/// so initialize must run before any render method.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Entry points swap context.GX_msglist for LclMsgLst while the component works and put the
		/// saved BackMsgLst back afterwards, which keeps this component's messages apart from the
		/// host's.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtAfterEditPictureEventInfo AV40AfterEditPictureEventInfo ;
		private SdtUserPreferencesSDT AV23OldUserPreferences ;
		private SdtUserPreferencesSDT AV33UserPreferences ;
		private SdtPictureEditorPopupParameters AV38PictureEditorPopupParameters ;
		private SdtPopupCommandEventInfo AV24PopupCommandEventInfo ;
		private SdtUserPreferencesChangedEventInfo AV34UserPreferencesChangedEventInfo ;

		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and marks the
		/// instance IsMain, so cleanup closes the connections of that context. The default theme is
		/// applied when no prefix is set.
		/// </summary>
		public pictureeditordialog( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore( "DB2400");
			dsDB2Common = context.GetDataStore( "DB2Common");
			dsAS400 = context.GetDataStore( "AS400");
			dsInformix = context.GetDataStore( "Informix");
			dsMySQL = context.GetDataStore( "MySQL");
			dsPostgreSQL = context.GetDataStore( "PostgreSQL");
			dsOracle = context.GetDataStore( "Oracle");
			dsSQLServer = context.GetDataStore( "SQLServer");
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Embedded constructor: it shares the caller's context and leaves IsMain false, so cleanup
		/// does not close that context's connections.
		/// </summary>
		public pictureeditordialog( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDB2400 = context.GetDataStore( "DB2400");
			dsDB2Common = context.GetDataStore( "DB2Common");
			dsAS400 = context.GetDataStore( "AS400");
			dsInformix = context.GetDataStore( "Informix");
			dsMySQL = context.GetDataStore( "MySQL");
			dsPostgreSQL = context.GetDataStore( "PostgreSQL");
			dsOracle = context.GetDataStore( "Oracle");
			dsSQLServer = context.GetDataStore( "SQLServer");
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry point for a direct call; it clears isStatic and runs the full webExecute cycle.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false ;
			webExecute();
		}

		/// <summary>
		/// Only stores the prefix; control names follow it once init_default_properties next runs.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix ;
		}

		/// <summary>
		/// Must run before PA4J2, initialize_properties and any rendering, because all of them
		/// dereference these six control objects.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavLeftfill = new GXCombobox();
			chkavUsethousandseparator = new GXCheckbox();
			cmbavCasing = new GXCombobox();
			cmbavDateformat = new GXCombobox();
			cmbavHourformat = new GXCombobox();
			cmbavGxtype = new GXCombobox();
		}

		/// <summary>
		/// Reads the first URL parameter only on a standalone page that has not yet received
		/// parameters. The decrypted value is compared with three keywords: dyncall hands the next
		/// parameter to dyncall, dyncomponent builds and draws the component inside an Ajax
		/// response, and gxajaxEvt moves on to the next parameter. Any other value must pass
		/// IsValidAjaxCall(false). A failed validation sets GxWebError and returns.
		/// </summary>
		protected void INITWEB( )
		{
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			// Resets visibility, captions and control names before any branch below prepares or
			// draws the component.
			initialize_properties( ) ;
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false ;
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					// gxfirstwebparm_bkp keeps the value as it was before decryption, so an
					// ordinary parameter can be restored below.
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						dyncall( GetNextPar( )) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						// Marks the instance as a dynamic component so webExecute does not throw.
						// The next two parameters are the component and sub-file prefixes, and
						// prepare, start and draw run between ajax_rspStartCmp and ajax_rspEndCmp,
						// so the markup lands in the Ajax response.
						nDynComponent = 1 ;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart( );
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw( );
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1 ;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1 ;
						return  ;
					}
					else
					{
						// The value was not an Ajax keyword, so the undecrypted value is put back.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// This override and the two after it report to the base class that integrated security is
		/// on, at GAMSecurityLevel.SecurityLow, with an empty permission name.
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

		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}

		/// <summary>
		/// Full request cycle for a direct call. INITWEB runs first, then PA4J2 and WS4J2 unless
		/// INITWEB switched to Ajax call mode. If WS4J2 ends outside Ajax call mode with
		/// nDynComponent still 0, the method throws, so the dialog cannot be served this way as a
		/// page of its own. For an Ajax request it sends the JSON response, or renders headers and
		/// issues the redirect held in context.wjLoc. cleanup runs on every path that does not
		/// throw.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA4J2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV65Pgmname = "PictureEditorDialog";
					context.Gx_err = 0;
					WS4J2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// An empty wjLoc means no event asked for a redirect, so the accumulated JSON
					// response is written.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the HTML head content, including the Form's meta items added in START4J2.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// On a standalone page this writes the title, the base href (when a dynamic URL was given)
		/// and the styles. The script set depends on whether the client is a smart device. A
		/// standalone page then opens the body and the MAINFORM form, which posts back to
		/// pictureeditordialog.aspx with the three hidden event fields that EVT4J2 reads on the
		/// next POST.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( context.GetMessage( "Picture Editor Dialog", "")) ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxcfg.js", "?201492619131446");
			}
			else
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 78801));
				context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 78801));
			}
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("pictureeditordialog.aspx") +"\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes every piece of dialog state the next POST needs as hidden fields, each name
		/// prefixed by sPrefix. STRUP4J0 reads the same names back, so a field added here needs a
		/// matching read there. SDT values go through the Ajax context, as attributes in an Ajax
		/// response and as hidden SDTs otherwise. A standalone page then sends the key, component
		/// objects, server commands and state, and closes the form, body and html.
		/// </summary>
		protected void RenderHtmlCloseForm4J2( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"vTIMEPART", StringUtil.RTrim( AV57TimePart));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDATEPART", StringUtil.RTrim( AV56DatePart));
			// Whole numbers are formatted by NToC with width 4 and no decimals, so no decimal
			// point appears and CToN in STRUP4J0 parses the text back.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOSSEPARATOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60PosSeparator), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCHR", StringUtil.RTrim( AV59Chr));
			GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPICTUREAREA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58PictureArea), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDECIMALS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54Decimals), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vLENGTH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53Length), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISDATETIME", StringUtil.BoolToStr( AV52IsDateTime));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISDATE", StringUtil.BoolToStr( AV51IsDate));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISCHARACTER", StringUtil.BoolToStr( AV50IsCharacter));
			GxWebStd.gx_hidden_field( context, sPrefix+"vISNUMERIC", StringUtil.BoolToStr( AV49IsNumeric));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPICTUREEDITORPOPUPPARAMETERS", AV38PictureEditorPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPICTUREEDITORPOPUPPARAMETERS", AV38PictureEditorPopupParameters);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV9ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV24PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV24PopupCommandEventInfo);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"vSTART", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61Start), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV62PopupCommand));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTEREDITPICTUREEVENTINFO", AV40AfterEditPictureEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTEREDITPICTUREEVENTINFO", AV40AfterEditPictureEventInfo);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV23OldUserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV23OldUserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV33UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV33UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV34UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV34UserPreferencesChangedEventInfo);
			}
			// Visibility and enabled flags are 0 or 1. STRUP4J0 restores each into its control, so
			// the layout chosen by S122 survives the round trip.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPICTURE_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPicture_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPDATETIME_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepdatetime_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vHOURFORMAT_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavHourformat.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKHOURFORMAT_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockhourformat_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPDATE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepdate_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vDATEFORMAT_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavDateformat.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKDATEFORMAT_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockdateformat_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPCHAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepchar_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCASING_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCasing.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKCASE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockcase_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPNUM4_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepnum4_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPNUM3_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepnum3_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPNUM2_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepnum2_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"SEPNUM1_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(imgSepnum1_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSUFFIX_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSuffix_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKSUFFIX_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblocksuffix_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPREFIX_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrefix_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPREFIX_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockprefix_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vUSETHOUSANDSEPARATOR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavUsethousandseparator.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTHOUSANDSEPARATOR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockthousandseparator_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vLEFTFILL_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavLeftfill.Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKLEFTFILL_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockleftfill_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKHOURFORMAT_Caption", StringUtil.RTrim( lblTextblockhourformat_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKDATEFORMAT_Caption", StringUtil.RTrim( lblTextblockdateformat_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKCASE_Caption", StringUtil.RTrim( lblTextblockcase_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPICTURE_Caption", StringUtil.RTrim( lblTextblockpicture_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKSUFFIX_Caption", StringUtil.RTrim( lblTextblocksuffix_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKPREFIX_Caption", StringUtil.RTrim( lblTextblockprefix_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTHOUSANDSEPARATOR_Caption", StringUtil.RTrim( lblTextblockthousandseparator_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKLEFTFILL_Caption", StringUtil.RTrim( lblTextblockleftfill_Caption));
			if ( StringUtil.Len(sPrefix) != 0)
			{
				// An embedded component answering an Ajax request registers its own script here;
				// standalone pages get it from include_jscripts below.
				if (context.isAjaxRequest( )) context.AddJavascriptSource("pictureeditordialog.js", "?201492619131463");
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				// Only the standalone page owns the form, so only it sends these items and closes
				// the markup.
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Draws the dialog. On the first draw (wbLoad false) it writes headers for a standalone
		/// page, opens the form, registers the component program and dispatcher script when
		/// embedded, and writes the message list and the table chain with generation on. On later
		/// calls the chain runs with generation off and only sets wbLoad. In an Ajax request,
		/// output is disabled first.
		/// </summary>
		protected void WB4J0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len(sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field(context, sPrefix+"_CMPPGM", "pictureeditordialog.aspx");
					context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				wb_table1_2_4J2( true) ;
			}
			else
			{
				wb_table1_2_4J2( false) ;
			}
		}

		/// <summary>
		/// Last link of the table chain. It writes the DISPATCHERContainer div that S182 and S192
		/// address and the vGXTYPE combo, then sets wbLoad whether or not anything was generated.
		/// The combo's item list is also sent through ajax_rsp_assign_prop so the client has the
		/// values.
		/// </summary>
		protected void wb_table1_2_4J2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* User Defined Control */
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavGxtype, cmbavGxtype_Internalname, AV48GXType, 1, cmbavGxtype_Jsonclick, 0, "", "char", "", cmbavGxtype.Visible, 1, 0, (short)(0), 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(81);\"", "", true, "HLP_PictureEditorDialog.htm");
				cmbavGxtype.CurrentValue = AV48GXType;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtype_Internalname, "Values", (string)(cmbavGxtype.ToJavascriptSource()));
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the build flags. For a standalone page it also adds meta items, clears the
		/// redirect, user-return and handled markers, and reads the posted event name. STRUP4J0
		/// runs at most once, and for an embedded component only when nDraw is 1.
		/// </summary>
		protected void START4J2( )
		{
			wbLoad = false ;
			wbEnd = 0 ;
			wbStart = 0 ;
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
				Form.Meta.addItem("description", context.GetMessage( "Picture Editor Dialog", ""), 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false ;
			if ( ( StringUtil.Len( sPrefix) == 0 ) || (nDraw == 1) )
			{
				if ( nDoneStart == 0 )
				{
					STRUP4J0( ) ;
				}
			}
		}

		protected void WS4J2( )
		{
			START4J2( ) ;
			EVT4J2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. It acts only on a POST to an instance that was not just
		/// created, and an embedded instance acts only if the event name contains sPrefix. Nothing
		/// happens once a redirect or user return is pending or an error is flagged. A standalone
		/// page takes the event name from _EventName; an embedded component relies on sEvt set by
		/// componentprocess.
		/// </summary>
		protected void EVT4J2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( context.GetRequestMethod( ) == "POST" ) )
			{
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					if ( context.wbHandled == 0 )
					{
						if ( StringUtil.Len(sPrefix) == 0 )
						{
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The name is a type letter, then the event, then a trailing dot. For
							// example, 'EREFRESH.' gives type E and rest 'REFRESH.', and the dot
							// is then stripped to 'REFRESH'. Other types, or names without the
							// dot, run nothing but are still marked handled below.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// RFR only runs dynload_actions, which is empty, so it does
									// not run the refresh event.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// An embedded component can reach here before its posted
										// values were read, so STRUP4J0 runs first while
										// nDoneStart is 0; the branches below repeat this step.
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4J0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4J0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// REFRESH runs the user refresh event E114J2
												// directly, without drawing.
												dynload_actions( ) ;
												/* Execute user event: Refresh */
												E114J2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4J0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// LOAD runs the user load event E124J2, which has no
												// actions.
												dynload_actions( ) ;
												/* Execute user event: Load */
												E124J2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4J0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												if ( ! wbErr )
												{
													// ENTER clears Rfr0gs and runs no user event.
													Rfr0gs = false ;
													dynload_actions( ) ;
												}
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
										{
											STRUP4J0( ) ;
										}
										if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												// LSCR puts focus back on the left-fill combo and
												// tells the client through the Ajax context.
												GX_FocusControl = cmbavLeftfill_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
							}
							// Marking the event handled makes the wbHandled test at the top skip
							// dispatch if EVT4J2 runs again in the same request.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, it sets Rfr0gs, runs Refresh, and writes the closing
		/// hidden fields if Refresh did not itself start a redirect.
		/// </summary>
		protected void WE4J2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true ;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm4J2( ) ;
				}
			}
		}

		/// <summary>
		/// One-time preparation per instance, guarded by nDonePA. Embedded components recompute
		/// property defaults because their prefix may have just been set. A standalone page creates
		/// the GX_SESSION_ID cookie when it is absent, holding the encryption key encrypted with
		/// the server key, and both cases decrypt the cookie into GXKey. The combo boxes are then
		/// named and filled, and each current value is passed through getValidValue against the
		/// items just added.
		/// </summary>
		protected void PA4J2( )
		{
			if ( nDonePA == 0 )
			{
				if ( StringUtil.Len(sPrefix) != 0 )
				{
					initialize_properties( ) ;
				}
				if ( StringUtil.Len(sPrefix) == 0 )
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
					}
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The names set here (vLEFTFILL and so on) match the suffixes of the internal
				// names built by init_default_properties, which is how posted values are found
				// again.
				cmbavLeftfill.Name = "vLEFTFILL";
				cmbavLeftfill.WebTags = "";
				cmbavLeftfill.addItem("Blank", context.GetMessage( "GXQUERY_MSG_Blank", ""), 0);
				cmbavLeftfill.addItem("Zero", context.GetMessage( "GXQUERY_MSG_Zero", ""), 0);
				cmbavLeftfill.addItem("BlankWhenZero", context.GetMessage( "GXQUERY_MSG_BlankWhenZero", ""), 0);
				if ( cmbavLeftfill.ItemCount > 0 )
				{
					AV41LeftFill = cmbavLeftfill.getValidValue(AV41LeftFill);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41LeftFill", AV41LeftFill);
				}
				chkavUsethousandseparator.Name = "vUSETHOUSANDSEPARATOR";
				chkavUsethousandseparator.WebTags = "";
				chkavUsethousandseparator.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavUsethousandseparator_Internalname, "Caption", chkavUsethousandseparator.Caption);
				chkavUsethousandseparator.CheckedValue = "false";
				cmbavCasing.Name = "vCASING";
				cmbavCasing.WebTags = "";
				cmbavCasing.addItem("None", context.GetMessage( "None", ""), 0);
				cmbavCasing.addItem("Upper", context.GetMessage( "Upper", ""), 0);
				if ( cmbavCasing.ItemCount > 0 )
				{
					AV47Casing = cmbavCasing.getValidValue(AV47Casing);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47Casing", AV47Casing);
				}
				cmbavDateformat.Name = "vDATEFORMAT";
				cmbavDateformat.WebTags = "";
				cmbavDateformat.addItem("None", context.GetMessage( "None", ""), 0);
				cmbavDateformat.addItem("YearWithTwoDigits", context.GetMessage( "Year with two digits", ""), 0);
				cmbavDateformat.addItem("YearWithFourDigits", context.GetMessage( "Year with four digits", ""), 0);
				if ( cmbavDateformat.ItemCount > 0 )
				{
					AV45DateFormat = cmbavDateformat.getValidValue(AV45DateFormat);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45DateFormat", AV45DateFormat);
				}
				cmbavHourformat.Name = "vHOURFORMAT";
				cmbavHourformat.WebTags = "";
				cmbavHourformat.addItem("OnlyHours", context.GetMessage( "Only hours", ""), 0);
				cmbavHourformat.addItem("HoursAndMinutes", context.GetMessage( "Hours and minutes", ""), 0);
				cmbavHourformat.addItem("HoursMinutesAndSeconds", context.GetMessage( "Hours, minutes and seconds", ""), 0);
				if ( cmbavHourformat.ItemCount > 0 )
				{
					AV46HourFormat = cmbavHourformat.getValidValue(AV46HourFormat);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46HourFormat", AV46HourFormat);
				}
				cmbavGxtype.Name = "vGXTYPE";
				cmbavGxtype.WebTags = "";
				// The item keys are the type letters that S122 and S132 test; the descriptions are
				// just 1 to 6.
				cmbavGxtype.addItem("I", "1", 0);
				cmbavGxtype.addItem("R", "2", 0);
				cmbavGxtype.addItem("C", "3", 0);
				cmbavGxtype.addItem("D", "4", 0);
				cmbavGxtype.addItem("T", "5", 0);
				cmbavGxtype.addItem("B", "6", 0);
				if ( cmbavGxtype.ItemCount > 0 )
				{
					AV48GXType = cmbavGxtype.getValidValue(AV48GXType);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48GXType", AV48GXType);
				}
				// Initial focus goes to the left-fill combo only on full page loads, not on Ajax
				// requests.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavLeftfill_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Refresh goes straight to RF4J2.
		/// </summary>
		protected void Refresh( )
		{
			RF4J2( ) ;
			/* End function Refresh */
		}

		/// <summary>
		/// Runs the refresh event. Then, unless that event asked for a redirect or user return, it
		/// runs the load event and draws the dialog.
		/// </summary>
		protected void RF4J2( )
		{
			/* Execute user event: Refresh */
			E114J2 ();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E124J2 ();
				WB4J0( ) ;
			}
		}

		/// <summary>
		/// Restores dialog state from the posted form, once per instance. On a POST to an existing
		/// instance it reads the six SDT hidden fields, the user controls (echoing each back
		/// through the Ajax context), the hidden scalar fields and the visibility and caption
		/// fields written by RenderHtmlCloseForm4J2, then decrypts GXKey again. On a GET, or for a
		/// just-created component, nothing is read and the fields keep the values from initialize.
		/// </summary>
		protected void STRUP4J0( )
		{
			AV65Pgmname = "PictureEditorDialog";
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated( ) && ( context.GetRequestMethod( ) == "POST" ) )
			{
				base.ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPICTUREEDITORPOPUPPARAMETERS"), AV38PictureEditorPopupParameters);
				base.ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV24PopupCommandEventInfo);
				base.ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTEREDITPICTUREEVENTINFO"), AV40AfterEditPictureEventInfo);
				base.ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV23OldUserPreferences);
				base.ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV33UserPreferences);
				base.ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV34UserPreferencesChangedEventInfo);
				// Each combo's current value is set as well as its AV variable, so a redraw shows
				// the posted selection.
				cmbavLeftfill.CurrentValue = cgiGet( cmbavLeftfill_Internalname);
				AV41LeftFill = cgiGet( cmbavLeftfill_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41LeftFill", AV41LeftFill);
				// The checkbox posts text that StrToBool turns into the flag S142 reads.
				AV42UseThousandSeparator = StringUtil.StrToBool( cgiGet( chkavUsethousandseparator_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42UseThousandSeparator", StringUtil.BoolToStr( AV42UseThousandSeparator));
				AV43Prefix = cgiGet( edtavPrefix_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43Prefix", AV43Prefix);
				AV44Suffix = cgiGet( edtavSuffix_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44Suffix", AV44Suffix);
				cmbavCasing.CurrentValue = cgiGet( cmbavCasing_Internalname);
				AV47Casing = cgiGet( cmbavCasing_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47Casing", AV47Casing);
				cmbavDateformat.CurrentValue = cgiGet( cmbavDateformat_Internalname);
				AV45DateFormat = cgiGet( cmbavDateformat_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45DateFormat", AV45DateFormat);
				cmbavHourformat.CurrentValue = cgiGet( cmbavHourformat_Internalname);
				AV46HourFormat = cgiGet( cmbavHourformat_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46HourFormat", AV46HourFormat);
				AV39Picture = cgiGet( edtavPicture_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
				cmbavGxtype.CurrentValue = cgiGet( cmbavGxtype_Internalname);
				AV48GXType = cgiGet( cmbavGxtype_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV48GXType", AV48GXType);
				AV57TimePart = cgiGet( sPrefix+"vTIMEPART");
				AV56DatePart = cgiGet( sPrefix+"vDATEPART");
				// Numeric hidden fields are parsed with the language's decimal point and thousand
				// separator, then narrowed to short.
				AV60PosSeparator = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vPOSSEPARATOR"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV59Chr = cgiGet( sPrefix+"vCHR");
				AV55i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV58PictureArea = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vPICTUREAREA"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV54Decimals = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vDECIMALS"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV53Length = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vLENGTH"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV52IsDateTime = StringUtil.StrToBool( cgiGet( sPrefix+"vISDATETIME"));
				AV51IsDate = StringUtil.StrToBool( cgiGet( sPrefix+"vISDATE"));
				AV50IsCharacter = StringUtil.StrToBool( cgiGet( sPrefix+"vISCHARACTER"));
				AV49IsNumeric = StringUtil.StrToBool( cgiGet( sPrefix+"vISNUMERIC"));
				AV9ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
				AV61Start = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSTART"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				AV62PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
				// Visibility flags go back into the controls' Visible properties or the *_Visible
				// fields, so the rendered layout matches the last S122 result.
				edtavPicture_Enabled = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPICTURE_Enabled"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepdatetime_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPDATETIME_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavHourformat.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vHOURFORMAT_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockhourformat_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKHOURFORMAT_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepdate_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPDATE_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavDateformat.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vDATEFORMAT_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockdateformat_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKDATEFORMAT_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepchar_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPCHAR_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavCasing.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vCASING_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockcase_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKCASE_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepnum4_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPNUM4_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepnum3_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPNUM3_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepnum2_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPNUM2_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				imgSepnum1_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"SEPNUM1_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavSuffix_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vSUFFIX_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblocksuffix_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKSUFFIX_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				edtavPrefix_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPREFIX_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockprefix_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKPREFIX_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				chkavUsethousandseparator.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vUSETHOUSANDSEPARATOR_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockthousandseparator_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKTHOUSANDSEPARATOR_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				cmbavLeftfill.Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vLEFTFILL_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				lblTextblockleftfill_Visible = (int)(context.localUtil.CToN( cgiGet( sPrefix+"TEXTBLOCKLEFTFILL_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
				bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
				bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
				bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
				lblTextblockhourformat_Caption = cgiGet( sPrefix+"TEXTBLOCKHOURFORMAT_Caption");
				lblTextblockdateformat_Caption = cgiGet( sPrefix+"TEXTBLOCKDATEFORMAT_Caption");
				lblTextblockcase_Caption = cgiGet( sPrefix+"TEXTBLOCKCASE_Caption");
				lblTextblockpicture_Caption = cgiGet( sPrefix+"TEXTBLOCKPICTURE_Caption");
				lblTextblocksuffix_Caption = cgiGet( sPrefix+"TEXTBLOCKSUFFIX_Caption");
				lblTextblockprefix_Caption = cgiGet( sPrefix+"TEXTBLOCKPREFIX_Caption");
				lblTextblockthousandseparator_Caption = cgiGet( sPrefix+"TEXTBLOCKTHOUSANDSEPARATOR_Caption");
				lblTextblockleftfill_Caption = cgiGet( sPrefix+"TEXTBLOCKLEFTFILL_Caption");
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Refresh event. It hides the vGXTYPE combo, sending the change to the client, and runs
		/// S112 to set localized captions, with trace calls before and after. The type code is
		/// still posted from the hidden combo.
		/// </summary>
		protected void E114J2( )
		{
			/* Refresh Routine */
			new trace(context).execute( AV65Pgmname, "Refresh", "Start") ;
			cmbavGxtype.Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavGxtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGxtype.Visible), 5, 0)));
			/* Execute user subroutine: 'INITIALIZECAPTIONS' */
			S112 ();
			if (returnInSub) return;
			new trace(context).execute( AV65Pgmname, "Refresh", "End") ;
		}

		/// <summary>
		/// Sets each label caption, button caption and button tooltip from localized messages,
		/// replacing the TextBlock* defaults from initialize_properties, and sends every change
		/// through the Ajax context. Tooltips copy the captions, so after this runs each button's
		/// tooltip equals its text.
		/// </summary>
		protected void S112( )
		{
			/* 'INITIALIZECAPTIONS' Routine */
			lblTextblockleftfill_Caption = context.GetMessage( "Left fill", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockleftfill_Internalname, "Caption", lblTextblockleftfill_Caption);
			lblTextblockthousandseparator_Caption = context.GetMessage( "Thousand separator", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockthousandseparator_Internalname, "Caption", lblTextblockthousandseparator_Caption);
			lblTextblockprefix_Caption = context.GetMessage( "Prefix", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockprefix_Internalname, "Caption", lblTextblockprefix_Caption);
			lblTextblocksuffix_Caption = context.GetMessage( "Suffix", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocksuffix_Internalname, "Caption", lblTextblocksuffix_Caption);
			lblTextblockpicture_Caption = context.GetMessage( "Picture", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockpicture_Internalname, "Caption", lblTextblockpicture_Caption);
			lblTextblockcase_Caption = context.GetMessage( "Case", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockcase_Internalname, "Caption", lblTextblockcase_Caption);
			lblTextblockdateformat_Caption = context.GetMessage( "Date format", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockdateformat_Internalname, "Caption", lblTextblockdateformat_Caption);
			lblTextblockhourformat_Caption = context.GetMessage( "Hour format", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockhourformat_Internalname, "Caption", lblTextblockhourformat_Caption);
			bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
			bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
			bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
			bttButtonok_Tooltiptext = bttButtonok_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
		}

		protected void S122( )
		{
			/* 'SHOWHIDECONTROLS' Routine */
			AV49IsNumeric = ((StringUtil.StrCmp(AV48GXType, "I")==0)||(StringUtil.StrCmp(AV48GXType, "R")==0));
			AV50IsCharacter = (StringUtil.StrCmp(AV48GXType, "C")==0);
			AV51IsDate = (StringUtil.StrCmp(AV48GXType, "D")==0);
			AV52IsDateTime = (StringUtil.StrCmp(AV48GXType, "T")==0);
			lblTextblockleftfill_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockleftfill_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockleftfill_Visible), 5, 0)));
			cmbavLeftfill.Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavLeftfill_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavLeftfill.Visible), 5, 0)));
			lblTextblockthousandseparator_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockthousandseparator_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockthousandseparator_Visible), 5, 0)));
			chkavUsethousandseparator.Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavUsethousandseparator_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavUsethousandseparator.Visible), 5, 0)));
			lblTextblockprefix_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockprefix_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockprefix_Visible), 5, 0)));
			edtavPrefix_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPrefix_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPrefix_Visible), 5, 0)));
			lblTextblocksuffix_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocksuffix_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblocksuffix_Visible), 5, 0)));
			edtavSuffix_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSuffix_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSuffix_Visible), 5, 0)));
			imgSepnum1_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepnum1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepnum1_Visible), 5, 0)));
			imgSepnum2_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepnum2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepnum2_Visible), 5, 0)));
			imgSepnum3_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepnum3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepnum3_Visible), 5, 0)));
			imgSepnum4_Visible = (AV49IsNumeric ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepnum4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepnum4_Visible), 5, 0)));
			lblTextblockcase_Visible = (AV50IsCharacter ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockcase_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockcase_Visible), 5, 0)));
			cmbavCasing.Visible = (AV50IsCharacter ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavCasing_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCasing.Visible), 5, 0)));
			imgSepchar_Visible = (AV50IsCharacter ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepchar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepchar_Visible), 5, 0)));
			lblTextblockdateformat_Visible = (((AV51IsDate) || (AV52IsDateTime)) ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockdateformat_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdateformat_Visible), 5, 0)));
			cmbavDateformat.Visible = (((AV51IsDate) || (AV52IsDateTime)) ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavDateformat_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavDateformat.Visible), 5, 0)));
			imgSepdate_Visible = (((AV51IsDate) || (AV52IsDateTime)) ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepdate_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepdate_Visible), 5, 0)));
			lblTextblockhourformat_Visible = (AV52IsDateTime ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockhourformat_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockhourformat_Visible), 5, 0)));
			cmbavHourformat.Visible = (AV52IsDateTime ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavHourformat_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavHourformat.Visible), 5, 0)));
			imgSepdatetime_Visible = (AV52IsDateTime ? 1 : 0);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgSepdatetime_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgSepdatetime_Visible), 5, 0)));
			edtavPicture_Enabled = (((((AV51IsDate) || (AV52IsDateTime)))) ? 0 : 1);
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPicture_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPicture_Enabled), 5, 0)));
		}

		/// <summary>
		/// Splits the current picture into preferences by type: numeric through S202, character
		/// through S212, date and date-time through S222. A code that matches none of these leaves
		/// the preferences untouched.
		/// </summary>
		protected void S132( )
		{
			/* 'PICTURETOPREFERENCES' Routine */
			if ( ( StringUtil.StrCmp(AV48GXType, "I") == 0 ) || ( StringUtil.StrCmp(AV48GXType, "R") == 0 ) )
			{
				/* Execute user subroutine: 'NUMERICPICTURETOPREFERENCES' */
				S202 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV48GXType, "C") == 0 )
			{
				/* Execute user subroutine: 'CHARACTERPICTURETOPREFERENCES' */
				S212 ();
				if (returnInSub) return;
			}
			else if ( ( StringUtil.StrCmp(AV48GXType, "D") == 0 ) || ( StringUtil.StrCmp(AV48GXType, "T") == 0 ) )
			{
				/* Execute user subroutine: 'DATETIMEPICTURETOPREFERENCES' */
				S222 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Publishes a popup command. A PopupCommandEventInfo targeted at PictureEditor and
		/// carrying AV62PopupCommand is passed to the CallTracker method of the DISPATCHERContainer
		/// user control under the name PopupCommandEventInfo.
		/// </summary>
		protected void S192( )
		{
			/* 'PUBLISHPOPUPCOMMAND' Routine */
			AV24PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV24PopupCommandEventInfo.gxTpr_Target = "PictureEditor";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24PopupCommandEventInfo", AV24PopupCommandEventInfo);
			AV24PopupCommandEventInfo.gxTpr_Command = AV62PopupCommand;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24PopupCommandEventInfo", AV24PopupCommandEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("PopupCommandEventInfo"),(Object)(AV24PopupCommandEventInfo),(Object)(false)});
		}

		/// <summary>
		/// Copies the picture into AfterEditPictureEventInfo and hands it to the same CallTracker
		/// method under the name AfterEditPictureEventInfo. Unlike S192, it reuses the existing
		/// object, so that object's other properties keep whatever values they already had.
		/// </summary>
		protected void S182( )
		{
			/* 'PUBLISHPICTURE' Routine */
			AV40AfterEditPictureEventInfo.gxTpr_Picture = AV39Picture;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV40AfterEditPictureEventInfo", AV40AfterEditPictureEventInfo);
			this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(Object)("AfterEditPictureEventInfo"),(Object)(AV40AfterEditPictureEventInfo),(Object)(false)});
		}

		/// <summary>
		/// Builds a numeric picture right to left, taking one step for each position from 1 to
		/// AV53Length. The first AV54Decimals steps add decimal digits, the next adds the point,
		/// the next adds the units digit, and each later step adds an integer digit, with a comma
		/// first when separators are on and a group of three is complete. A length of 0 gives just
		/// the prefix plus the suffix.
		/// </summary>
		protected void S142( )
		{
			/* Builds a numeric picture from the preferences */
			AV39Picture = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			AV55i = 1;
			for ( ; AV55i <= AV53Length ; ++ AV55i )
			{
				// Example with length 5, decimals 2, Blank fill and no separator: 9, then 99, .99,
				// 9.99 and finally Z9.99.
				if ( AV55i < AV54Decimals + 1 )
				{
					// Decimal and units digits are 9, unless the fill is BlankWhenZero, which
					// makes every digit Z.
					AV39Picture = ((StringUtil.StrCmp(AV41LeftFill, "BlankWhenZero")==0) ? "Z" : "9") + AV39Picture;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
				}
				else if ( ( AV55i == AV54Decimals + 1 ) && ( AV54Decimals > 0 ) )
				{
					AV39Picture = "." + AV39Picture;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
				}
				else if ( ( ( AV55i == AV54Decimals + 2 ) && ( AV54Decimals > 0 ) ) || ( ( AV55i == 1 ) && ( AV54Decimals == 0 ) ) )
				{
					AV39Picture = ((StringUtil.StrCmp(AV41LeftFill, "BlankWhenZero")==0) ? "Z" : "9") + AV39Picture;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
				}
				else if ( ( ( AV55i > AV54Decimals + 2 ) && ( AV54Decimals > 0 ) ) || ( ( AV55i > 1 ) && ( AV54Decimals == 0 ) ) )
				{
					if ( AV54Decimals == 0 )
					{
						AV61Start = 1;
					}
					else
					{
						AV61Start = 2;
					}
					// A comma goes in when i minus decimals minus Start is a multiple of three,
					// meaning a full group of integer digits already stands to the right. With
					// length 8, no decimals and separators on, steps 4 and 7 insert commas, giving
					// ZZ,ZZZ,ZZ9.
					if ( AV42UseThousandSeparator && ( Convert.ToDecimal( NumberUtil.Int( (long)((decimal)(AV55i-AV54Decimals-AV61Start)/ (decimal)(3)))) == (decimal)(AV55i-AV54Decimals-AV61Start)/ (decimal)(3) ) )
					{
						AV39Picture = "," + AV39Picture;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
					}
					// Integer digits after the units digit are 9 only for Zero fill, and Z for
					// Blank and BlankWhenZero.
					AV39Picture = ((StringUtil.StrCmp(AV41LeftFill, "Zero")==0) ? "9" : "Z") + AV39Picture;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
				}
			}
			// Prefix and suffix are attached after the loop, so they never count toward the
			// length.
			AV39Picture = AV43Prefix + AV39Picture + AV44Suffix;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
		}

		/// <summary>
		/// Parses a numeric picture back into preferences. An empty picture resets to Blank fill,
		/// no separator, no prefix or suffix, and a default size: 8 digits for I, or 12 positions
		/// with 2 decimals otherwise. Otherwise the fill comes from which of 9 and Z appear, the
		/// separator flag from any comma, and a three-state scan splits the prefix, body and suffix
		/// while counting the body's characters other than commas into the length.
		/// </summary>
		protected void S202( )
		{
			/* 'NUMERICPICTURETOPREFERENCES' Routine */
			if ( StringUtil.StrCmp(AV39Picture, "") == 0 )
			{
				AV41LeftFill = "Blank";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41LeftFill", AV41LeftFill);
				AV42UseThousandSeparator = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42UseThousandSeparator", StringUtil.BoolToStr( AV42UseThousandSeparator));
				AV43Prefix = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43Prefix", AV43Prefix);
				AV44Suffix = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44Suffix", AV44Suffix);
				if ( StringUtil.StrCmp(AV48GXType, "I") == 0 )
				{
					AV53Length = 8;
					AV54Decimals = 0;
				}
				else
				{
					AV53Length = 12;
					AV54Decimals = 2;
				}
			}
			else
			{
				// Both 9 and Z means Blank, only 9 means Zero, and only Z means BlankWhenZero,
				// matching what S142 produces for each. A picture with neither keeps the previous
				// fill.
				if ( ( StringUtil.StringSearch( AV39Picture, "9", 1) > 0 ) && ( StringUtil.StringSearch( AV39Picture, "Z", 1) > 0 ) )
				{
					AV41LeftFill = "Blank";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41LeftFill", AV41LeftFill);
				}
				else if ( ( StringUtil.StringSearch( AV39Picture, "9", 1) > 0 ) && ( StringUtil.StringSearch( AV39Picture, "Z", 1) == 0 ) )
				{
					AV41LeftFill = "Zero";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41LeftFill", AV41LeftFill);
				}
				else if ( ( StringUtil.StringSearch( AV39Picture, "9", 1) == 0 ) && ( StringUtil.StringSearch( AV39Picture, "Z", 1) > 0 ) )
				{
					AV41LeftFill = "BlankWhenZero";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41LeftFill", AV41LeftFill);
				}
				// A comma anywhere, including the prefix or suffix, turns the separator on.
				AV42UseThousandSeparator = (StringUtil.StringSearch( AV39Picture, ",", 1) > 0);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42UseThousandSeparator", StringUtil.BoolToStr( AV42UseThousandSeparator));
				AV43Prefix = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43Prefix", AV43Prefix);
				AV44Suffix = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44Suffix", AV44Suffix);
				// Prefix, suffix and length start again from empty or 0 before the scan.
				AV58PictureArea = 1;
				AV53Length = 0;
				AV55i = 1;
				while ( AV55i <= StringUtil.Len( AV39Picture) )
				{
					AV59Chr = StringUtil.Substring( AV39Picture, AV55i, 1);
					// The area moves from 1 to 2 at the first body character, and from 2 to 3 at
					// the first other character after it. A body character inside the suffix stays
					// in the suffix, because the area never goes back.
					if ( ( ( StringUtil.StrCmp(AV59Chr, ".") == 0 ) || ( StringUtil.StrCmp(AV59Chr, ",") == 0 ) || ( StringUtil.StrCmp(AV59Chr, "9") == 0 ) || ( StringUtil.StrCmp(AV59Chr, "Z") == 0 ) ) && ( AV58PictureArea == 1 ) )
					{
						AV58PictureArea = 2;
					}
					if ( ( ( StringUtil.StrCmp(AV59Chr, ".") != 0 ) && ( StringUtil.StrCmp(AV59Chr, ",") != 0 ) && ( StringUtil.StrCmp(AV59Chr, "9") != 0 ) && ( StringUtil.StrCmp(AV59Chr, "Z") != 0 ) ) && ( AV58PictureArea == 2 ) )
					{
						AV58PictureArea = 3;
					}
					if ( AV58PictureArea == 1 )
					{
						AV43Prefix = AV43Prefix + AV59Chr;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV43Prefix", AV43Prefix);
					}
					else if ( ( AV58PictureArea == 2 ) && ( StringUtil.StrCmp(AV59Chr, ",") != 0 ) )
					{
						// Commas are not counted, matching S142, which inserts them without using
						// up a step; the point is counted. For example, 'Z,ZZ9.99' gives length 7.
						AV53Length = (short)(AV53Length+1);
					}
					else if ( AV58PictureArea == 3 )
					{
						AV44Suffix = AV44Suffix + AV59Chr;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44Suffix", AV44Suffix);
					}
					AV55i = (short)(AV55i+1);
				}
				// Integers always get 0 decimals. Otherwise the decimals are the characters after
				// the first point minus the suffix length. For example, 'ZZ9.99 %' has length 8,
				// its point at 4 and a two-character suffix, so 8 - 4 - 2 = 2.
				if ( StringUtil.StrCmp(AV48GXType, "I") == 0 )
				{
					AV54Decimals = 0;
				}
				else if ( StringUtil.StringSearch( AV39Picture, ".", 1) == 0 )
				{
					AV54Decimals = 0;
				}
				else
				{
					AV54Decimals = (short)(StringUtil.Len( AV39Picture)-StringUtil.StringSearch( AV39Picture, ".", 1)-StringUtil.Len( AV44Suffix));
				}
			}
		}

		/// <summary>
		/// The character picture is '@!' for Upper casing and empty for any other casing.
		/// </summary>
		protected void S152( )
		{
			/* Builds a character picture from the casing */
			if ( StringUtil.StrCmp(AV47Casing, "Upper") == 0 )
			{
				AV39Picture = "@!";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
			else
			{
				AV39Picture = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
		}

		/// <summary>
		/// Any occurrence of '@!' means Upper; every other picture, including an empty one, means
		/// None.
		/// </summary>
		protected void S212( )
		{
			/* 'CHARACTERPICTURETOPREFERENCES' Routine */
			if ( StringUtil.StringSearch( AV39Picture, "@!", 1) > 0 )
			{
				AV47Casing = "Upper";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47Casing", AV47Casing);
			}
			else
			{
				AV47Casing = "None";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47Casing", AV47Casing);
			}
		}

		/// <summary>
		/// Maps the date format to a fixed picture; an unrecognised value leaves AV39Picture
		/// unchanged.
		/// </summary>
		protected void S162( )
		{
			/* 'DATEFORMATTODATEPICTURE' Routine */
			if ( StringUtil.StrCmp(AV45DateFormat, "None") == 0 )
			{
				AV39Picture = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
			else if ( StringUtil.StrCmp(AV45DateFormat, "YearWithTwoDigits") == 0 )
			{
				AV39Picture = "99/99/99";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
			else if ( StringUtil.StrCmp(AV45DateFormat, "YearWithFourDigits") == 0 )
			{
				AV39Picture = "99/99/9999";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
		}

		/// <summary>
		/// A date-time picture is the date part from S162, then a space only if that part is
		/// non-empty, then the time part. YearWithTwoDigits with HoursAndMinutes gives '99/99/99
		/// 99:99', and None with HoursMinutesAndSeconds gives '99:99:99'. An unrecognised hour
		/// format adds nothing, leaving a trailing space after a date.
		/// </summary>
		protected void S172( )
		{
			/* 'HOURFORMATTODATEPICTURE' Routine */
			/* Execute user subroutine: 'DATEFORMATTODATEPICTURE' */
			S162 ();
			if (returnInSub) return;
			AV39Picture = AV39Picture + (((StringUtil.StrCmp(AV39Picture, "")!=0) ? " " : ""));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			if ( StringUtil.StrCmp(AV46HourFormat, "OnlyHours") == 0 )
			{
				AV39Picture = AV39Picture + "99";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
			else if ( StringUtil.StrCmp(AV46HourFormat, "HoursAndMinutes") == 0 )
			{
				AV39Picture = AV39Picture + "99:99";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
			else if ( StringUtil.StrCmp(AV46HourFormat, "HoursMinutesAndSeconds") == 0 )
			{
				AV39Picture = AV39Picture + "99:99:99";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV39Picture", AV39Picture);
			}
		}

		/// <summary>
		/// Splits a date or date-time picture at its first space. Without a space, a picture
		/// containing '/' is all date and anything else is all time. The date format is None for an
		/// empty date part, four-digit year if the part contains 9999, and two-digit otherwise. The
		/// hour format is OnlyHours for exactly '99', HoursAndMinutes for exactly '99:99', and
		/// HoursMinutesAndSeconds otherwise, including an empty time part.
		/// </summary>
		protected void S222( )
		{
			/* 'DATETIMEPICTURETOPREFERENCES' Routine */
			if ( StringUtil.StrCmp(AV39Picture, "") == 0 )
			{
				AV45DateFormat = "None";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45DateFormat", AV45DateFormat);
				AV46HourFormat = "HoursMinutesAndSeconds";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46HourFormat", AV46HourFormat);
			}
			else
			{
				AV60PosSeparator = (short)(StringUtil.StringSearch( AV39Picture, " ", 1));
				if ( AV60PosSeparator > 0 )
				{
					AV56DatePart = StringUtil.Substring( AV39Picture, 1, AV60PosSeparator-1);
					// For example, '99/99/9999 99:99' has its space at 11, giving date
					// '99/99/9999' and a time of length 16 - 11 = 5, '99:99'.
					AV57TimePart = StringUtil.Substring( AV39Picture, AV60PosSeparator+1, StringUtil.Len( AV39Picture)-AV60PosSeparator);
				}
				else if ( StringUtil.StringSearch( AV39Picture, "/", 1) > 0 )
				{
					AV56DatePart = AV39Picture;
					AV57TimePart = "";
				}
				else
				{
					AV56DatePart = "";
					AV57TimePart = AV39Picture;
				}
				if ( StringUtil.StrCmp(AV56DatePart, "") == 0 )
				{
					AV45DateFormat = "None";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45DateFormat", AV45DateFormat);
				}
				else if ( StringUtil.StringSearch( AV56DatePart, "9999", 1) > 0 )
				{
					AV45DateFormat = "YearWithFourDigits";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45DateFormat", AV45DateFormat);
				}
				else
				{
					AV45DateFormat = "YearWithTwoDigits";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV45DateFormat", AV45DateFormat);
				}
				if ( StringUtil.StrCmp(AV57TimePart, "99") == 0 )
				{
					AV46HourFormat = "OnlyHours";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46HourFormat", AV46HourFormat);
				}
				else if ( StringUtil.StrCmp(AV57TimePart, "99:99") == 0 )
				{
					AV46HourFormat = "HoursAndMinutes";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46HourFormat", AV46HourFormat);
				}
				else
				{
					AV46HourFormat = "HoursMinutesAndSeconds";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46HourFormat", AV46HourFormat);
				}
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event with no actions; RF4J2 and EVT4J2 still call it.
		/// </summary>
		protected void E124J2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Opens the outer table (tblTable2) and its first cell, then hands over to wb_table2_5_4J2
		/// for the inner table. The chain table1, table2, table2e, table1e writes nested markup in
		/// order, so each method leaves tags open for a later one to close. With wbgen false the
		/// same calls run without output.
		/// </summary>
		protected void wb_table1_2_4J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 5, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table2_5_4J2( true) ;
			}
			else
			{
				wb_table2_5_4J2( false) ;
			}
		}

		protected void wb_table2_5_4J2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// The right-aligned row holds the OK and Cancel buttons, bound to the client
				// events e134j1_client and e144j1_client.
				context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e134j1_client'", TempTags, "", 2, "HLP_PictureEditorDialog.htm");
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e144j1_client'", TempTags, "", 2, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_4J2e( true) ;
			}
			else
			{
				wb_table1_2_4J2e( false) ;
			}
		}

		/// <summary>
		/// Writes the inner table: one row per preference (label, empty cell, control), each
		/// followed by a collapsible row with a separator image, and finally the picture row. Each
		/// control is rendered with the visibility held in its field, so the layout S122 chose, or
		/// STRUP4J0 restored, is what appears. The label and image in the picture row are always
		/// visible.
		/// </summary>
		protected void wb_table2_5_4J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockleftfill_Internalname, lblTextblockleftfill_Caption, "", "", lblTextblockleftfill_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockleftfill_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'',0)\"";
				// Each combo is bound to its own client change event (here e154j1_client); after
				// rendering, its item list is sent to the client through the Ajax context, as for
				// casing, date and hour below.
				GxWebStd.gx_combobox_ctrl1( context, cmbavLeftfill, cmbavLeftfill_Internalname, AV41LeftFill, 1, cmbavLeftfill_Jsonclick, 7, "'"+sPrefix+"',false,'e154j1_client'", "char", "", cmbavLeftfill.Visible, 1, 0, (short)(0), 200, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(11);\"", "", true, "HLP_PictureEditorDialog.htm");
				cmbavLeftfill.CurrentValue = AV41LeftFill;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavLeftfill_Internalname, "Values", (string)(cmbavLeftfill.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepnum1_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepnum1_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockthousandseparator_Internalname, lblTextblockthousandseparator_Caption, "", "", lblTextblockthousandseparator_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockthousandseparator_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Check box */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'',0)\"";
				ClassString = "ReadonlyAttribute";
				StyleString = "";
				// The checkbox posts 'true' when checked; its onclick also runs the client event
				// e164j1_client before the change handler.
				GxWebStd.gx_checkbox_ctrl( context, chkavUsethousandseparator_Internalname, StringUtil.BoolToStr( AV42UseThousandSeparator), "", chkavUsethousandseparator.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(20, this, 'true', 'false');gx.ajax.executeCliEvent('e164j1_client',this);gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(20);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepnum2_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepnum2_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockprefix_Internalname, lblTextblockprefix_Caption, "", "", lblTextblockprefix_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockprefix_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavPrefix_Internalname, StringUtil.RTrim( AV43Prefix), StringUtil.RTrim( context.localUtil.Format( AV43Prefix, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(29);\"", "", "", "", "", "", edtavPrefix_Jsonclick, 0, ClassString, StyleString, "", edtavPrefix_Visible, 1, 0, "text", "", 200, "px", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td class=\"CollapsableRow\" colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepnum3_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepnum3_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblocksuffix_Internalname, lblTextblocksuffix_Caption, "", "", lblTextblocksuffix_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblocksuffix_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_single_line_edit( context, edtavSuffix_Internalname, StringUtil.RTrim( AV44Suffix), StringUtil.RTrim( context.localUtil.Format( AV44Suffix, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(38);\"", "", "", "", "", "", edtavSuffix_Jsonclick, 0, ClassString, StyleString, "", edtavSuffix_Visible, 1, 0, "text", "", 200, "px", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepnum4_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepnum4_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockcase_Internalname, lblTextblockcase_Caption, "", "", lblTextblockcase_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockcase_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavCasing, cmbavCasing_Internalname, AV47Casing, 1, cmbavCasing_Jsonclick, 7, "'"+sPrefix+"',false,'e174j1_client'", "char", "", cmbavCasing.Visible, 1, 0, (short)(0), 200, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(47);\"", "", true, "HLP_PictureEditorDialog.htm");
				cmbavCasing.CurrentValue = AV47Casing;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavCasing_Internalname, "Values", (string)(cmbavCasing.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepchar_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepchar_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockdateformat_Internalname, lblTextblockdateformat_Caption, "", "", lblTextblockdateformat_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockdateformat_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavDateformat, cmbavDateformat_Internalname, AV45DateFormat, 1, cmbavDateformat_Jsonclick, 7, "'"+sPrefix+"',false,'e184j1_client'", "char", "", cmbavDateformat.Visible, 1, 0, (short)(0), 200, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(56);\"", "", true, "HLP_PictureEditorDialog.htm");
				cmbavDateformat.CurrentValue = AV45DateFormat;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavDateformat_Internalname, "Values", (string)(cmbavDateformat.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepdate_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepdate_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockhourformat_Internalname, lblTextblockhourformat_Caption, "", "", lblTextblockhourformat_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockhourformat_Visible, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavHourformat, cmbavHourformat_Internalname, AV46HourFormat, 1, cmbavHourformat_Jsonclick, 7, "'"+sPrefix+"',false,'e194j1_client'", "char", "", cmbavHourformat.Visible, 1, 0, (short)(0), 200, "px", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(65);\"", "", true, "HLP_PictureEditorDialog.htm");
				cmbavHourformat.CurrentValue = AV46HourFormat;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavHourformat_Internalname, "Values", (string)(cmbavHourformat.ToJavascriptSource()));
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class=\"CollapsableRow\" >") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSepdatetime_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), imgSepdatetime_Visible, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockpicture_Internalname, lblTextblockpicture_Caption, "", "", lblTextblockpicture_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Image/Picture */
				ClassString = "Image";
				StyleString = "";
				GxWebStd.gx_bitmap( context, imgSeppicture_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Unlike the prefix and suffix edits, the picture box has its visibility fixed at
				// 1 and takes its enabled state from edtavPicture_Enabled.
				GxWebStd.gx_single_line_edit( context, edtavPicture_Internalname, StringUtil.RTrim( AV39Picture), StringUtil.RTrim( context.localUtil.Format( AV39Picture, "")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(75);\"", "", "", "", "", "", edtavPicture_Jsonclick, 0, ClassString, StyleString, "", 1, edtavPicture_Enabled, 1, "text", "", 200, "px", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PictureEditorDialog.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_5_4J2e( true) ;
			}
			else
			{
				wb_table2_5_4J2e( false) ;
			}
		}

		/// <summary>
		/// Takes no parameters; it only builds the controls and defaults so that later calls can
		/// drive the instance.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the component in one pass. It sets the theme and properties, installs the local
		/// message list, records the dynamic URL, and marks parameters as received so INITWEB skips
		/// them. It then runs PA4J2, WS4J2, WE4J2 and cleanup with the context in wrapped mode. The
		/// markup goes to the context, so the returned string is always empty. The host's message
		/// list is put back at the end.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			if ( StringUtil.Len(sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA4J2( ) ;
			WS4J2( ) ;
			WE4J2( ) ;
			cleanup();
			context.SetWrapped(false);
			/* End function Response */
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
			/* No parameters to handle */
		}

		public override void componentbind( Object[] obj )
		{
		}

		/// <summary>
		/// Rebuilds the prefix from its two parts and re-runs PA4J2; WCParametersGet is empty
		/// because the component takes no parameters.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA4J2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// First call when the component is embedded. It stores both prefix parts, registers the
		/// object under the combined prefix and recomputes control names. A fresh, non-dynamic
		/// component runs the full INITWEB. On the dynamic path INITWEB has already reset
		/// properties under the old prefix, so only init_default_properties runs. The prefix must
		/// be set before either, because both build control names from it.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "pictureeditordialog");
			if ( (nDoneStart==0) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PA4J2( ) ;
			if ( ( ! GetJustCreated( ) && context.GetRequestMethod( ) == "POST" ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
		}

		protected void WCParametersGet( )
		{
		}

		/// <summary>
		/// Handles an event posted to an embedded instance. It sets the prefixes, swaps the message
		/// lists, runs INITWEB and PA4J2, stores the event name in sEvt for EVT4J2 (which does not
		/// read _EventName when a prefix is set), and runs WS4J2. With nDraw at 0, START4J2 skips
		/// STRUP4J0 for a prefixed component, so EVT4J2's branches call it themselves.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PA4J2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS4J2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs WCStart only if STRUP4J0 has not yet run for this instance.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Setting nDraw to 1 lets START4J2 read the posted state even for a prefixed component;
		/// WS4J2 then runs with the local message list installed.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS4J2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Starts the component if needed, then refreshes and renders it through WE4J2 and calls
		/// cleanup, all with the component's message list.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE4J2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns a posted control value by variable name. A leading '&amp;' is dropped and the
		/// rest upper-cased, so '&amp;Picture' reads the field sPrefix + 'vPICTURE', the same name
		/// edtavPicture_Internalname uses.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName ;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the theme's stylesheet and each script in Form.Jscriptsrc, walking that list from
		/// index 1; an empty list adds only the stylesheet.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619131596");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Registers the dialog's own script and the command dispatcher script that
		/// DISPATCHERContainer uses.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("pictureeditordialog.js", "?201492619131597");
			context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
		}

		/// <summary>
		/// Builds each control's element id from sPrefix and a fixed suffix. These ids are both the
		/// HTML ids and the posted field names that STRUP4J0 reads, so this must run again whenever
		/// sPrefix changes, as componentprepare does.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockleftfill_Internalname = sPrefix+"TEXTBLOCKLEFTFILL" ;
			cmbavLeftfill_Internalname = sPrefix+"vLEFTFILL" ;
			imgSepnum1_Internalname = sPrefix+"SEPNUM1" ;
			lblTextblockthousandseparator_Internalname = sPrefix+"TEXTBLOCKTHOUSANDSEPARATOR" ;
			chkavUsethousandseparator_Internalname = sPrefix+"vUSETHOUSANDSEPARATOR" ;
			imgSepnum2_Internalname = sPrefix+"SEPNUM2" ;
			lblTextblockprefix_Internalname = sPrefix+"TEXTBLOCKPREFIX" ;
			edtavPrefix_Internalname = sPrefix+"vPREFIX" ;
			imgSepnum3_Internalname = sPrefix+"SEPNUM3" ;
			lblTextblocksuffix_Internalname = sPrefix+"TEXTBLOCKSUFFIX" ;
			edtavSuffix_Internalname = sPrefix+"vSUFFIX" ;
			imgSepnum4_Internalname = sPrefix+"SEPNUM4" ;
			lblTextblockcase_Internalname = sPrefix+"TEXTBLOCKCASE" ;
			cmbavCasing_Internalname = sPrefix+"vCASING" ;
			imgSepchar_Internalname = sPrefix+"SEPCHAR" ;
			lblTextblockdateformat_Internalname = sPrefix+"TEXTBLOCKDATEFORMAT" ;
			cmbavDateformat_Internalname = sPrefix+"vDATEFORMAT" ;
			imgSepdate_Internalname = sPrefix+"SEPDATE" ;
			lblTextblockhourformat_Internalname = sPrefix+"TEXTBLOCKHOURFORMAT" ;
			cmbavHourformat_Internalname = sPrefix+"vHOURFORMAT" ;
			imgSepdatetime_Internalname = sPrefix+"SEPDATETIME" ;
			lblTextblockpicture_Internalname = sPrefix+"TEXTBLOCKPICTURE" ;
			imgSeppicture_Internalname = sPrefix+"SEPPICTURE" ;
			edtavPicture_Internalname = sPrefix+"vPICTURE" ;
			tblTable1_Internalname = sPrefix+"TABLE1" ;
			bttButtonok_Internalname = sPrefix+"BUTTONOK" ;
			bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL" ;
			tblTable2_Internalname = sPrefix+"TABLE2" ;
			Dispatcher_Internalname = sPrefix+"DISPATCHER" ;
			cmbavGxtype_Internalname = sPrefix+"vGXTYPE" ;
			Form.Internalname = sPrefix+"FORM" ;
		}

		/// <summary>
		/// Resets the layout to its default: every control visible, the picture editable, empty
		/// click scripts, and captions from TextBlock* message keys that S112 later replaces. It
		/// begins with init_default_properties, so names follow the current prefix, and it needs
		/// createObjects to have run because it dereferences the control objects.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavPicture_Jsonclick = "";
			imgSepdatetime_Visible = 1;
			cmbavHourformat_Jsonclick = "";
			lblTextblockhourformat_Visible = 1;
			imgSepdate_Visible = 1;
			cmbavDateformat_Jsonclick = "";
			lblTextblockdateformat_Visible = 1;
			imgSepchar_Visible = 1;
			cmbavCasing_Jsonclick = "";
			lblTextblockcase_Visible = 1;
			imgSepnum4_Visible = 1;
			edtavSuffix_Jsonclick = "";
			lblTextblocksuffix_Visible = 1;
			imgSepnum3_Visible = 1;
			edtavPrefix_Jsonclick = "";
			lblTextblockprefix_Visible = 1;
			imgSepnum2_Visible = 1;
			lblTextblockthousandseparator_Visible = 1;
			imgSepnum1_Visible = 1;
			cmbavLeftfill_Jsonclick = "";
			lblTextblockleftfill_Visible = 1;
			chkavUsethousandseparator.Caption = "";
			cmbavGxtype_Jsonclick = "";
			cmbavGxtype.Visible = 1;
			lblTextblockleftfill_Caption = context.GetMessage( "TextBlockLeftFill", "");
			lblTextblockthousandseparator_Caption = context.GetMessage( "TextBlockThousandSeparator", "");
			lblTextblockprefix_Caption = context.GetMessage( "TextBlockPrefix", "");
			lblTextblocksuffix_Caption = context.GetMessage( "TextBlockSuffix", "");
			lblTextblockpicture_Caption = context.GetMessage( "TextBlockPicture", "");
			lblTextblockcase_Caption = context.GetMessage( "TextBlockCase", "");
			lblTextblockdateformat_Caption = context.GetMessage( "TextBlockDateFormat", "");
			lblTextblockhourformat_Caption = context.GetMessage( "TextBlockHourFormat", "");
			bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
			bttButtonok_Caption = context.GetMessage( "OK", "");
			bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
			bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
			cmbavLeftfill.Visible = 1;
			chkavUsethousandseparator.Visible = 1;
			edtavPrefix_Visible = 1;
			edtavSuffix_Visible = 1;
			cmbavCasing.Visible = 1;
			cmbavDateformat.Visible = 1;
			cmbavHourformat.Visible = 1;
			edtavPicture_Enabled = 1;
		}

		/// <summary>
		/// Flushes output and closes cursors on every call, but closes the context's connections
		/// only for an instance built by the parameterless constructor, which created that context.
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives each string field an empty value and creates fresh SDT objects, the Form and both
		/// message lists. webExecute and setparameters call it right after createObjects.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV65Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV57TimePart = "";
			AV56DatePart = "";
			AV59Chr = "";
			AV38PictureEditorPopupParameters = new SdtPictureEditorPopupParameters(context);
			AV9ClientSide = "";
			AV24PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV62PopupCommand = "";
			AV40AfterEditPictureEventInfo = new SdtAfterEditPictureEventInfo(context);
			AV23OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV33UserPreferences = new SdtUserPreferencesSDT(context);
			AV34UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			AV48GXType = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXKey = "";
			AV41LeftFill = "";
			AV47Casing = "";
			AV45DateFormat = "";
			AV46HourFormat = "";
			AV43Prefix = "";
			AV44Suffix = "";
			AV39Picture = "";
			sStyleString = "";
			bttButtonok_Jsonclick = "";
			bttButtoncancel_Jsonclick = "";
			lblTextblockleftfill_Jsonclick = "";
			lblTextblockthousandseparator_Jsonclick = "";
			lblTextblockprefix_Jsonclick = "";
			lblTextblocksuffix_Jsonclick = "";
			lblTextblockcase_Jsonclick = "";
			lblTextblockdateformat_Jsonclick = "";
			lblTextblockhourformat_Jsonclick = "";
			lblTextblockpicture_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			AV65Pgmname = "PictureEditorDialog";
			AV65Pgmname = "PictureEditorDialog";
			context.Gx_err = 0;
		}
	}

}
