/*
 * Serves an HTTP page that renders an almost empty HTML form under integrated security, and on
 * posted or ajax events runs one of two fixed batches of procedure calls. A request enters through
 * webExecute. INITWEB reads the first URL parameter, PA7C2 sets up the session cookie key, WS7C2
 * resets page state and dispatches the posted event name, and WE7C2 refreshes and writes the
 * closing form. The AV-prefixed fields are the state these steps share. Hidden fields echo them to
 * the client, many with a signed hash, and InitializeDynEvents lists which of them feed each
 * handler. The handlers then write their results back into the same fields. getresponse runs the
 * same PA/WS/WE sequence in wrapped mode, with a local message list swapped in for the duration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Page handler whose form posts back to dorveliaapi.aspx. It implements IRequiresSessionState
	/// so the ASP.NET session is available while it runs.
	/// </summary>
	public class dorveliaapi : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// While zero, INITWEB reads URL parameters. getresponse sets it to 1 to mark parameters as
      /// already supplied, so any later INITWEB skips parsing.
      /// </summary>
      short nGotPars ;
		/// <summary>
		/// Set to 1 at the end of PA7C2, so the cookie and key setup there runs once per instance
		/// even if PA7C2 is called again.
		/// </summary>
		short nDonePA ;
		short gxcookieaux ;
		/// <summary>
		/// AV8ErrorCode, AV7Error and AV12isOK are out parameters shared by nearly every procedure
		/// call in the two event handlers. Each call overwrites what the previous one left, so
		/// after a handler they describe only the last call that wrote them.
		/// </summary>
		short AV8ErrorCode;
		short AV43UsersCount;
		/// <summary>
		/// Written by the last call of the STORAGE handler, from the operation name in
		/// AV39Operation.
		/// </summary>
		short AV40OperationId;
		int AV38ModelId;
		int idxLst;
		string gxfirstwebparm;
		string sDynURL;
		string FormProcess;
		string bodyStyle;
		/// <summary>
		/// Passed to the token permission check and the user-name-from-token call in the GAM
		/// handler. It travels to the client in vGAMSESSIONTOKEN alongside a signed hash.
		/// </summary>
		string AV47GAMSessionToken;
		string AV20PropName;
		string AV34KBAdditionalInfo;
		string AV39Operation;
		string GXKey;
		string GX_FocusControl;
		string sPrefix;
		string sEvt;
		string EvtGridId;
		string EvtRowId;
		string sEvtType;
		string AV7Error;
		string AV46GAMGUID;
		string AV42UserFullName;
		/// <summary>
		/// AV31DateTimeFrom and AV32DateTimeTo form the range given to the date-time operation
		/// query and the top-activities query. Both are hashed using the picture "99/99/99 99:99".
		/// </summary>
		DateTime AV31DateTimeFrom;
		DateTime AV32DateTimeTo;
		/// <summary>
		/// Read from the unhashed vTIMESTAMP field as input to the activity save, then overwritten
		/// twice later in the same handler. It is one of the two fields the event metadata sends
		/// back to the client.
		/// </summary>
		DateTime AV41TimeStamp;
		bool entryPointCalled;
		/// <summary>
		/// Remembers whether JavaScript output was enabled before SPA requests switch it off, so it
		/// is switched back on only if it was on before.
		/// </summary>
		bool toggleJsOutput;
		/// <summary>
		/// Guards WB7C0 so the headers and opening form tag are written once per START7C2 cycle.
		/// START7C2 clears it and WB7C0 sets it.
		/// </summary>
		bool wbLoad ;
		bool Rfr0gs;
		bool wbErr ;
		bool gxdyncontrolsrefreshing;
		/// <summary>
		/// Reset to false at the start of each event handler.
		/// </summary>
		bool returnInSub;
		bool AV12isOK;
		String AV5ApplicationName ;
		String AV19PermissionName ;
		String AV6AuthType ;
		String AV17PasswordOld ;
		String AV16PasswordNew ;
		String AV15Password ;
		String AV13KBName ;
		String AV18permission ;
		String AV36KBLocation ;
		String AV29AdditionalInfo ;
		String AV22UserName ;
		String AV21PropValue ;
		String AV14name ;
		String AV11GUID ;
		String AV23version ;
		Guid AV35KBGUID ;
		Guid AV30ClientInfo ;
		/// <summary>
		/// Created in initialize and read for meta tags, the script list and the internal name
		/// during rendering. It must exist before any rendering or initialize_properties call.
		/// </summary>
		GXWebForm Form;
      /// <summary>
      /// The three data stores are looked up by name in both constructors, from whichever context
      /// the instance uses.
      /// </summary>
      IGxDataStore dsGXSVer2 ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// getresponse keeps the context's message list here while LclMsgLst is installed, and
      /// restores it afterwards. Messages produced by a wrapped render therefore stay out of the
      /// host's list.
      /// </summary>
      msglist BackMsgLst;
      msglist LclMsgLst;
		/// <summary>
		/// These four collections receive results from the STORAGE handler's activity-log queries.
		/// </summary>
		GXBaseCollection<SdtActivityData> AV25activities ;
		GXBaseCollection<SdtDataAgregator> AV26ActivitiesDataAgregator ;
		GXBaseCollection<SdtDateAgregator> AV27ActivitiesDateAgregator ;
		GXBaseCollection<SdtUserActivityAgregator> AV28ActivitiesUserStatisticsAgregator ;
		/// <summary>
		/// Filled by the authentication-types call in the GAM handler, and AV44Users by the
		/// all-users call.
		/// </summary>
		GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> AV9GAMAuthenticationTypes ;
		GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV44Users ;
		/// <summary>
		/// AV37KBs receives the catalog list. AV33KB receives the single lookup result, and the
		/// lookup by location replaces the one by name.
		/// </summary>
		GXBaseCollection<SdtCatalogData> AV37KBs ;
		GeneXus.Programs.genexussecurity.SdtGAMUser AV10GAMUser ;
		SdtCatalogData AV33KB ;

		/// <summary>
		/// Stand-alone construction. It builds its own context, loads data stores and sets IsMain
		/// true, so cleanup closes connections at the end of the request.
		/// </summary>
		public dorveliaapi( )
		{
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false );
		}

		/// <summary>
		/// Construction inside another program's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public dorveliaapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Direct entry point. It clears isStatic and then runs the full webExecute pipeline.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

      public override bool UseBigStack( )
      {
         return true;
      }

      /// <summary>
      /// Nothing to create. webExecute and setparameters still call this before initialize to keep
      /// the setup order.
      /// </summary>
      protected override void createObjects( )
		{
		}

		/// <summary>
		/// Applies default properties and then, only while nGotPars is zero, consumes the leading
		/// URL parameters that select the request mode. For parameters "dyncall,X" it enters ajax
		/// call mode, runs dyncall("X") and returns early. That return skips the URL push below,
		/// and webExecute then skips the page steps.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
				entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
				// The JS output state is captured before SPA requests disable it, so the check
				// further down can restore it.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
            {
					disableJsOutput();
            }

            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
					setAjaxCallMode();
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
					setAjaxEventMode();
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               gxfirstwebparm = GetNextPar( );
            }
            if ( toggleJsOutput )
            {
					if ( context.isSpaRequest( ) )
            {
						enableJsOutput();
            }
			}

         }
         // When the browser cannot use local storage, the current URL is pushed on the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
			{
            context.PushCurrentUrl();
         }
		}

      /// <summary>
      /// These three overrides turn on integrated security at the high level and supply the prefix
      /// string for this page's execute permission.
      /// </summary>
      protected override bool IntegratedSecurityEnabled { get { return true ; } }

		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh ; } }

		protected override string ExecutePermissionPrefix { get { return "dorveliaapi_Execute" ; } }

		/// <summary>
		/// Request pipeline. Objects are initialized when the initialized flag is zero, then
		/// INITWEB selects the mode. Outside ajax call mode it runs PA7C2, WS7C2 and WE7C2, and
		/// WS7C2 and WE7C2 are skipped once GxWebError is set. Ajax requests then receive either
		/// the JSON response or a redirect. cleanup runs on every path, including dyncall, because
		/// the early return only leaves INITWEB.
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
				ValidateSpaRequest();
				PA7C2( ) ;
				if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
				{
					WS7C2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WE7C2( ) ;
					}
				}
				// For ajax requests without a page error, output is re-enabled so the JSON or
				// redirect headers can be written after rendering was suppressed.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					 enableOutput() ;
					if ( ! context.isAjaxRequest() )
					{
						context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
					}
					// When no redirect is pending, the accumulated JSON response is appended.
					// Otherwise headers are written, the context redirects to wjLoc and any queued
					// ajax commands are dispatched.
					if ( ! context.WillRedirect() )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							 disableOutput() ;
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

 		/// <summary>
 		/// Writes the HTML head from Form.Meta and Form.Metaequiv. It is called from WB7C0 and from
 		/// the ajax redirect branch.
 		/// </summary>
 		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Emits the title, the optional BASE tag, styles, core scripts and the opening body and
		/// form tags. SPA requests switch output on only around the title and the header close, so
		/// the rest of the head is suppressed for them.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
			 enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( context.GetMessage( "DorveLia API", "")) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
			 disableOutput();
			}
			// sDynURL is empty after initialize, so the BASE tag appears only when getresponse
			// supplied a URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			CloseStyles();
			// The query strings carry build or cache tokens so browsers fetch new script files
			// when those tokens change.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2112424), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2112424), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
			 enableOutput();
			}
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
			 disableOutput();
			}
			// The enter-key data attributes are added only in unwrapped mode. A wrapped render
			// leaves FormProcess empty.
			FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "";
			// In unwrapped mode the body starts with opacity 0. In wrapped mode bodyStyle stays
			// empty.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form element and its three event hidden fields are written only when not
			// wrapped. EVT7C2 reads _EventName, _EventGridId and _EventRowId back from the next
			// POST.
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dorveliaapi.aspx") + "\">") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				AssignProp("", false, "FORM", "Class", "Form", true);
			}
			// The JS output state is captured again after the header work, since SPA requests
			// disable it from here on.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

 		/// <summary>
 		/// Writes each protected variable as a hidden field plus a gxhash_ companion signed by
 		/// GetSecureSignedToken. The text that is signed is the value formatted with the same
 		/// picture the event metadata declares for that field. Refresh calls this in full-ajax mode
 		/// and SendCloseFormHiddens calls it on every close. It ends by reloading GXKey from the
 		/// session cookie.
 		/// </summary>
 		protected void send_integrity_footer_hashes( )
		{
                    GxWebStd.gx_hidden_field( context, "vGAMSESSIONTOKEN", StringUtil.RTrim( AV47GAMSessionToken));
                    GxWebStd.gx_hidden_field( context, "gxhash_vGAMSESSIONTOKEN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47GAMSessionToken, "")), context));
                    GxWebStd.gx_hidden_field( context, "vAPPLICATIONNAME", AV5ApplicationName);
                    GxWebStd.gx_hidden_field( context, "gxhash_vAPPLICATIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ApplicationName, "")), context));
                    GxWebStd.gx_hidden_field( context, "vPERMISSIONNAME", AV19PermissionName);
                    GxWebStd.gx_hidden_field( context, "gxhash_vPERMISSIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PermissionName, "")), context));
                    GxWebStd.gx_hidden_field( context, "vAUTHTYPE", AV6AuthType);
                    GxWebStd.gx_hidden_field( context, "gxhash_vAUTHTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AuthType, "")), context));
                    GxWebStd.gx_hidden_field( context, "vPASSWORDOLD", AV17PasswordOld);
                    GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORDOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17PasswordOld, "")), context));
                    GxWebStd.gx_hidden_field( context, "vPASSWORDNEW", AV16PasswordNew);
                    GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORDNEW", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16PasswordNew, "")), context));
                    GxWebStd.gx_hidden_field( context, "vPASSWORD", AV15Password);
                    GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Password, "")), context));
                    GxWebStd.gx_hidden_field( context, "vKBGUID", AV35KBGUID.ToString());
                    GxWebStd.gx_hidden_field( context, "gxhash_vKBGUID", GetSecureSignedToken( "", AV35KBGUID, context));
                    GxWebStd.gx_hidden_field( context, "vKBNAME", AV13KBName);
                    GxWebStd.gx_hidden_field( context, "gxhash_vKBNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13KBName, "")), context));
                    GxWebStd.gx_hidden_field( context, "vPROPNAME", StringUtil.RTrim( AV20PropName));
                    GxWebStd.gx_hidden_field( context, "gxhash_vPROPNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PropName, "")), context));
                    GxWebStd.gx_hidden_field( context, "vPERMISSION", AV18permission);
                    GxWebStd.gx_hidden_field( context, "gxhash_vPERMISSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18permission, "")), context));
                    GxWebStd.gx_hidden_field( context, "vKBLOCATION", AV36KBLocation);
                    GxWebStd.gx_hidden_field( context, "gxhash_vKBLOCATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36KBLocation, "")), context));
                    GxWebStd.gx_hidden_field( context, "vKBADDITIONALINFO", StringUtil.RTrim( AV34KBAdditionalInfo));
                    GxWebStd.gx_hidden_field( context, "gxhash_vKBADDITIONALINFO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34KBAdditionalInfo, "")), context));
                    // ModelId is written as up to 8 digits with no decimals and left-trimmed, so
                    // 42 becomes "42". The hash on the next line signs the "ZZZZZZZ9" formatted
                    // text instead, matching pic:'ZZZZZZZ9' in the metadata.
                    GxWebStd.gx_hidden_field( context, "vMODELID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38ModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
                    GxWebStd.gx_hidden_field( context, "gxhash_vMODELID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38ModelId), "ZZZZZZZ9"), context));
                    GxWebStd.gx_hidden_field( context, "vOPERATION", StringUtil.RTrim( AV39Operation));
                    GxWebStd.gx_hidden_field( context, "gxhash_vOPERATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39Operation, "")), context));
                    GxWebStd.gx_hidden_field( context, "vCLIENTINFO", AV30ClientInfo.ToString());
                    GxWebStd.gx_hidden_field( context, "gxhash_vCLIENTINFO", GetSecureSignedToken( "", AV30ClientInfo, context));
                    GxWebStd.gx_hidden_field( context, "vADDITIONALINFO", AV29AdditionalInfo);
                    GxWebStd.gx_hidden_field( context, "gxhash_vADDITIONALINFO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29AdditionalInfo, "")), context));
                    // Date-times are written with a 10-character date and an 8-character time. The
                    // hash signs the "99/99/99 99:99" formatted text, matching the metadata
                    // picture.
                    GxWebStd.gx_hidden_field( context, "vDATETIMEFROM", context.localUtil.TToC( AV31DateTimeFrom, 10, 8, 0, 0, "/", ":", " "));
                    GxWebStd.gx_hidden_field( context, "gxhash_vDATETIMEFROM", GetSecureSignedToken( "", context.localUtil.Format( AV31DateTimeFrom, "99/99/99 99:99"), context));
                    GxWebStd.gx_hidden_field( context, "vDATETIMETO", context.localUtil.TToC( AV32DateTimeTo, 10, 8, 0, 0, "/", ":", " "));
                    GxWebStd.gx_hidden_field( context, "gxhash_vDATETIMETO", GetSecureSignedToken( "", context.localUtil.Format( AV32DateTimeTo, "99/99/99 99:99"), context));
                    // GXKey is decrypted from the GX_SESSION_ID cookie with the server key. The
                    // cookie's content is set in PA7C2.
                    GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Hidden fields for the closing form: the footer pairs from send_integrity_footer_hashes,
		/// followed by the same set again. This set adds vUSERNAME and vTIMESTAMP, which have no
		/// gxhash_ companion and match the metadata entries without hsh:true.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
                  GxWebStd.gx_hidden_field( context, "vGAMSESSIONTOKEN", StringUtil.RTrim( AV47GAMSessionToken));
                  GxWebStd.gx_hidden_field( context, "gxhash_vGAMSESSIONTOKEN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47GAMSessionToken, "")), context));
                  GxWebStd.gx_hidden_field( context, "vAPPLICATIONNAME", AV5ApplicationName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAPPLICATIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ApplicationName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPERMISSIONNAME", AV19PermissionName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPERMISSIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PermissionName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vAUTHTYPE", AV6AuthType);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAUTHTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AuthType, "")), context));
                  // vUSERNAME is unhashed, so its value can come back from the client changed. It
                  // is an input to both handlers and an output of GAM.
                  GxWebStd.gx_hidden_field( context, "vUSERNAME", AV22UserName);
                  GxWebStd.gx_hidden_field( context, "vPASSWORDOLD", AV17PasswordOld);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORDOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17PasswordOld, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPASSWORDNEW", AV16PasswordNew);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORDNEW", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16PasswordNew, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPASSWORD", AV15Password);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Password, "")), context));
                  GxWebStd.gx_hidden_field( context, "vKBGUID", AV35KBGUID.ToString());
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBGUID", GetSecureSignedToken( "", AV35KBGUID, context));
                  GxWebStd.gx_hidden_field( context, "vKBNAME", AV13KBName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13KBName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPROPNAME", StringUtil.RTrim( AV20PropName));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPROPNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PropName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPERMISSION", AV18permission);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPERMISSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18permission, "")), context));
                  GxWebStd.gx_hidden_field( context, "vKBLOCATION", AV36KBLocation);
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBLOCATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36KBLocation, "")), context));
                  GxWebStd.gx_hidden_field( context, "vKBADDITIONALINFO", StringUtil.RTrim( AV34KBAdditionalInfo));
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBADDITIONALINFO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34KBAdditionalInfo, "")), context));
                  GxWebStd.gx_hidden_field( context, "vMODELID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38ModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
                  GxWebStd.gx_hidden_field( context, "gxhash_vMODELID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38ModelId), "ZZZZZZZ9"), context));
                  GxWebStd.gx_hidden_field( context, "vOPERATION", StringUtil.RTrim( AV39Operation));
                  GxWebStd.gx_hidden_field( context, "gxhash_vOPERATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39Operation, "")), context));
                  GxWebStd.gx_hidden_field( context, "vCLIENTINFO", AV30ClientInfo.ToString());
                  GxWebStd.gx_hidden_field( context, "gxhash_vCLIENTINFO", GetSecureSignedToken( "", AV30ClientInfo, context));
                  GxWebStd.gx_hidden_field( context, "vADDITIONALINFO", AV29AdditionalInfo);
                  GxWebStd.gx_hidden_field( context, "gxhash_vADDITIONALINFO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29AdditionalInfo, "")), context));
                  // vTIMESTAMP is unhashed, like vUSERNAME. The STORAGE handler reads it as input
                  // and returns it as output.
                  GxWebStd.gx_hidden_field( context, "vTIMESTAMP", context.localUtil.TToC( AV41TimeStamp, 10, 8, 0, 0, "/", ":", " "));
                  GxWebStd.gx_hidden_field( context, "vDATETIMEFROM", context.localUtil.TToC( AV31DateTimeFrom, 10, 8, 0, 0, "/", ":", " "));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDATETIMEFROM", GetSecureSignedToken( "", context.localUtil.Format( AV31DateTimeFrom, "99/99/99 99:99"), context));
                  GxWebStd.gx_hidden_field( context, "vDATETIMETO", context.localUtil.TToC( AV32DateTimeTo, 10, 8, 0, 0, "/", ":", " "));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDATETIMETO", GetSecureSignedToken( "", context.localUtil.Format( AV32DateTimeTo, "99/99/99 99:99"), context));
		}

		/// <summary>
		/// Finishes the page. It writes the hidden fields and focus control, then the ajax key,
		/// security token, component objects, server commands and state. It closes the form when
		/// not wrapped, includes page scripts and writes a script block with the client locale
		/// settings.
		/// </summary>
		protected void RenderHtmlCloseForm7C2( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// For SPA requests output is off while the form close is handled, then switched back
			// on for the scripts and the body and html close.
			if ( context.isSpaRequest( ) )
			{
		 disableOutput();
			}
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			if ( context.isSpaRequest( ) )
			{
			 enableOutput();
			}
                  include_jscripts( ) ;
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
                  context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");");
                  // Full date, time and number formats are sent only for non-SPA requests. SPA
                  // requests receive just the language code.
                  if ( ! context.isSpaRequest( ) )
                  {
                    context.WriteHtmlText( "gx.setDateFormat(\"" + context.GetLanguageProperty( "date_fmt") + "\");");
                    context.WriteHtmlText( "gx.setTimeFormat(" + context.GetLanguageProperty( "time_fmt") + ");");
                    // The client receives 40 as the first year of the two-digit century window.
                    context.WriteHtmlText( "gx.setCenturyFirstYear(" + 40.ToString() + ");");
                    context.WriteHtmlText( "gx.setDecimalPoint(\"" + context.GetLanguageProperty( "decimal_point") + "\");");
                    context.WriteHtmlText( "gx.setThousandSeparator(\"" + context.GetLanguageProperty( "thousand_sep") + "\");");
                    context.WriteHtmlText( "gx.StorageTimeZone = " + ((String)("1")) + ";");
                  }
                  context.WriteHtmlText( "</script>") ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
			if ( context.isSpaRequest( ) )
			{
			 enableOutput();
			}
		}

		/// <summary>
		/// Fixed program name for this page. GetPgmdesc supplies the localized description used in
		/// the title.
		/// </summary>
		public override string GetPgmname( )
		{
			return "DorveLiaAPI" ;
		}

		public override string GetPgmdesc( )
		{
			return context.GetMessage( "DorveLia API", "") ;
		}

		/// <summary>
		/// Body rendering. Ajax requests suppress output, and the headers, open form and message
		/// list are written only if wbLoad is still false. wbLoad is then set, so a second call in
		/// the same cycle writes nothing.
		/// </summary>
		protected void WB7C0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				 disableOutput();
			}
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Begins a render cycle. It clears wbLoad and the wb counters, adds meta tags and clears
		/// the redirect target, user-return flag and handled flag. It then runs STRUP7C0.
		/// </summary>
		protected void START7C2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// The generator meta tag is added only for non-SPA requests with metadata exposure
				// on. The description tag is added in every case.
				if ( context.ExposeMetadata( ) )
				{
					((GXWebListControl)(Form.Meta)).addItem("generator", "GeneXus .NET Framework 18_0_6-177934", 0) ;
				}
			}
			((GXWebListControl)(Form.Meta)).addItem("description", context.GetMessage( "DorveLia API", ""), 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP7C0( ) ;
		}

		/// <summary>
		/// Start state first, then event dispatch, so the handlers see reset flags and a current
		/// GXKey.
		/// </summary>
		protected void WS7C2( )
		{
			START7C2( ) ;
			EVT7C2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. It acts only on POST, when no redirect or user return is
		/// pending and no error was raised. _EventName must begin with "E" and end with ".". For
		/// example "E'GAM'." gives type "E", then "'GAM'." ends with a dot, so the name becomes
		/// "'GAM'" and E117C2 runs.
		/// </summary>
		protected void EVT7C2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
				{
					if ( ! wbErr )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The first character is the event type and is removed from sEvt. The
							// type variable is then reused to hold the last character.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Every recognised name marks the request handled and runs
									// dynload_actions before its handler. RFR has no handler of
									// its own, because WE7C2 refreshes afterwards anyway.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "'GAM'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'GAM' */
										E117C2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'STORAGE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'STORAGE' */
										E127C2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: Load */
										E137C2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
								}
							}
							// Any non-empty event name marks the request handled, even one that
							// matched no branch or lacked the "E" prefix.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the Refresh event and then the closing form. Each step is skipped if a redirect is
		/// pending, checked before the refresh and again after it.
		/// </summary>
		protected void WE7C2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				/* Execute user event: Refresh */
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm7C2( ) ;
				}
			}
		}

		/// <summary>
		/// Session key setup, done once per instance. When the GX_SESSION_ID cookie is missing or
		/// blank, it is created holding the encryption key encrypted with the server key, with the
		/// secure flag taken from the request. GXKey is then decrypted from that cookie.
		/// </summary>
		protected void PA7C2( )
		{
			if ( nDonePA == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
        disableJsOutput();
				}
				// Between the JS output toggles, because this page has no web controls to set up.
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
            }
				}
				if ( ! context.isAjaxRequest( ) )
				{
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// No dynamic load actions exist for this page. It is still called at each dispatch point
		/// and in GET start-up.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only ajax requests rerun dynload and the before-start formulas during a refresh.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Refresh event. RF7C2 runs the Load handler and body rendering. In full-ajax mode the
		/// hidden fields and hashes are resent, so the client holds signatures for the current
		/// values.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF7C2( ) ;
			if ( isFullAjaxMode( ) )
			{
				/* Send hidden variables. */
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
		}

		/// <summary>
		/// Refresh body. It runs the formula and multi-value steps, then the Load handler and
		/// WB7C0, unless a redirect or user return is pending.
		/// </summary>
		protected void RF7C2( )
		{
			initialize_formulas( ) ;
			clear_multi_value_controls();
			// Marks the multi-value fix as running during a refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Execute Load Event */
				E137C2 ();
				WB7C0( ) ;
			}
		}

		/// <summary>
		/// Writes the same value and hash pairs as send_integrity_footer_hashes, but does not
		/// reload GXKey at the end.
		/// </summary>
		protected void send_integrity_lvl_hashes7C2( )
		{
                  GxWebStd.gx_hidden_field( context, "vGAMSESSIONTOKEN", StringUtil.RTrim( AV47GAMSessionToken));
                  GxWebStd.gx_hidden_field( context, "gxhash_vGAMSESSIONTOKEN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47GAMSessionToken, "")), context));
                  GxWebStd.gx_hidden_field( context, "vAPPLICATIONNAME", AV5ApplicationName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAPPLICATIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5ApplicationName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPERMISSIONNAME", AV19PermissionName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPERMISSIONNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19PermissionName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vAUTHTYPE", AV6AuthType);
                  GxWebStd.gx_hidden_field( context, "gxhash_vAUTHTYPE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV6AuthType, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPASSWORDOLD", AV17PasswordOld);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORDOLD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17PasswordOld, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPASSWORDNEW", AV16PasswordNew);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORDNEW", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16PasswordNew, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPASSWORD", AV15Password);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPASSWORD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15Password, "")), context));
                  GxWebStd.gx_hidden_field( context, "vKBGUID", AV35KBGUID.ToString());
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBGUID", GetSecureSignedToken( "", AV35KBGUID, context));
                  GxWebStd.gx_hidden_field( context, "vKBNAME", AV13KBName);
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13KBName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPROPNAME", StringUtil.RTrim( AV20PropName));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPROPNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20PropName, "")), context));
                  GxWebStd.gx_hidden_field( context, "vPERMISSION", AV18permission);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPERMISSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18permission, "")), context));
                  GxWebStd.gx_hidden_field( context, "vKBLOCATION", AV36KBLocation);
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBLOCATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36KBLocation, "")), context));
                  GxWebStd.gx_hidden_field( context, "vKBADDITIONALINFO", StringUtil.RTrim( AV34KBAdditionalInfo));
                  GxWebStd.gx_hidden_field( context, "gxhash_vKBADDITIONALINFO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34KBAdditionalInfo, "")), context));
                  GxWebStd.gx_hidden_field( context, "vMODELID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38ModelId), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
                  GxWebStd.gx_hidden_field( context, "gxhash_vMODELID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38ModelId), "ZZZZZZZ9"), context));
                  GxWebStd.gx_hidden_field( context, "vOPERATION", StringUtil.RTrim( AV39Operation));
                  GxWebStd.gx_hidden_field( context, "gxhash_vOPERATION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39Operation, "")), context));
                  GxWebStd.gx_hidden_field( context, "vCLIENTINFO", AV30ClientInfo.ToString());
                  GxWebStd.gx_hidden_field( context, "gxhash_vCLIENTINFO", GetSecureSignedToken( "", AV30ClientInfo, context));
                  GxWebStd.gx_hidden_field( context, "vADDITIONALINFO", AV29AdditionalInfo);
                  GxWebStd.gx_hidden_field( context, "gxhash_vADDITIONALINFO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29AdditionalInfo, "")), context));
                  GxWebStd.gx_hidden_field( context, "vDATETIMEFROM", context.localUtil.TToC( AV31DateTimeFrom, 10, 8, 0, 0, "/", ":", " "));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDATETIMEFROM", GetSecureSignedToken( "", context.localUtil.Format( AV31DateTimeFrom, "99/99/99 99:99"), context));
                  GxWebStd.gx_hidden_field( context, "vDATETIMETO", context.localUtil.TToC( AV32DateTimeTo, 10, 8, 0, 0, "/", ":", " "));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDATETIMETO", GetSecureSignedToken( "", context.localUtil.Format( AV32DateTimeTo, "99/99/99 99:99"), context));
		}

		protected void before_start_formulas( )
		{
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Before-start phase. It runs standalone formulas and flags global start as done. On POST
		/// it reloads GXKey from the session cookie so posted data can be checked against it; on
		/// other methods it runs dynload_actions.
		/// </summary>
		protected void STRUP7C0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// GAM event handler. It calls the procedures below in a fixed order, and later calls read
		/// values that earlier ones wrote. The user name from the token call is pushed to the
		/// client and then used by the password change, login and KB creation calls. The inputs
		/// come from hashed hidden fields, plus vUSERNAME.
		/// </summary>
		protected void E117C2( )
		{
			/* 'GAM' Routine */
			returnInSub = false;
			// Each call's AV12isOK is overwritten by the next one, so this first result is not
			// kept.
			new isauthorized(context ).execute(  "", out  AV12isOK) ;
			new gaminsertuser(context ).execute(  AV10GAMUser, out  AV7Error, out  AV8ErrorCode, out  AV12isOK) ;
			new gamtokenhaspermission(context ).execute(  AV47GAMSessionToken,  AV5ApplicationName,  AV19PermissionName, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamuserloginhaspermission(context ).execute(  AV6AuthType,  AV22UserName,  AV5ApplicationName,  AV19PermissionName, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			// AV22UserName is replaced by the name resolved from the session token. The value
			// posted in vUSERNAME was used only by the permission check above.
			new getusernamefromtoken(context ).execute(  AV47GAMSessionToken, out  AV12isOK, out  AV7Error, out  AV8ErrorCode, out  AV22UserName) ;
			AssignAttri("", false, "AV22UserName", AV22UserName);
			new gamuserchangepassword(context ).execute(  AV6AuthType,  AV22UserName,  AV17PasswordOld,  AV16PasswordNew, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamuserlogin(context ).execute(  AV6AuthType,  AV22UserName,  AV15Password, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamcreatekb(context ).execute(  AV35KBGUID,  AV13KBName,  AV6AuthType,  AV22UserName, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamdeletekb(context ).execute(  AV13KBName, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamgetserverproperty(context ).execute(  AV20PropName, out  AV21PropValue, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamsetserverproperty(context ).execute(  AV20PropName,  AV21PropValue, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamgetauthenticationtypes(context ).execute( out  AV9GAMAuthenticationTypes, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			// AV14name is written by four calls in turn: permission name, application name, user
			// by GUID and server property name. Only the last value survives to the final call.
			new gamgetpermissionname(context ).execute(  AV18permission, out  AV14name) ;
			// The permission GUID written here into AV11GUID is the input of the user-by-GUID
			// lookup three lines down.
			new gamgetpermissionguid(context ).execute(  AV18permission, out  AV11GUID) ;
			new gamgetgamversion(context ).execute( out  AV23version, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new gamgetapplicationname(context ).execute(  AV5ApplicationName, out  AV14name) ;
			new gamgetuserbyguid(context ).execute(  AV11GUID, out  AV14name) ;
			new gamgetserverpropertyname(context ).execute(  AV20PropName, out  AV14name) ;
			new gamgetuserscount(context ).execute( out  AV43UsersCount) ;
			new gamgetallusers(context ).execute( out  AV44Users) ;
			// The incoming flag is the AV12isOK left by the GAM version call, because no call in
			// between writes it. The result replaces it.
			new checkuserslimit(context ).execute(  AV12isOK, out  AV12isOK) ;
			new validateusers(context ).execute( out  AV12isOK) ;
			// Receives the name set by the server-property-name call, because that call was the
			// last to write AV14name.
			new gamgetapplicationguidbyname(context ).execute(  AV14name, out  AV46GAMGUID) ;
		}

		/// <summary>
		/// STORAGE event handler. It saves and queries catalog entries by KB name or location, then
		/// writes and reads the activity log. Several outputs are overwritten within the run:
		/// AV33KB twice, AV41TimeStamp twice and AV27ActivitiesDateAgregator twice.
		/// </summary>
		protected void E127C2( )
		{
			/* 'STORAGE' Routine */
			returnInSub = false;
			new storagecataloginteropsave(context ).execute(  AV35KBGUID,  AV13KBName,  AV36KBLocation,  AV34KBAdditionalInfo, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storagecataloginteropgetkbs(context ).execute( out  AV37KBs) ;
			new storagecataloginteropgetkbbyname(context ).execute(  AV13KBName, out  AV33KB, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storagecataloginteropgetkbbylocation(context ).execute(  AV36KBLocation, out  AV33KB, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storagecataloginteropsetkbinactivebyname(context ).execute(  AV13KBName, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storagecataloginteropsetkbinactivebylocation(context ).execute(  AV36KBLocation, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storagecatalogchangeadditionalinfo(context ).execute(  AV13KBName,  AV34KBAdditionalInfo, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			// The activity save uses AV41TimeStamp as posted in vTIMESTAMP, before the next two
			// calls replace it.
			new storageactivityloginteropsave(context ).execute(  AV13KBName,  AV38ModelId,  AV39Operation,  AV6AuthType,  AV22UserName,  AV30ClientInfo,  AV29AdditionalInfo,  AV41TimeStamp, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storageactivityloggetalllogactivities(context ).execute(  AV13KBName,  AV38ModelId, out  AV25activities, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storageactivityloginteropgetlatestcommit(context ).execute(  AV13KBName, out  AV41TimeStamp) ;
			// The timestamp is pushed to the client with an 8-character date and a 5-character
			// time. The 12-hour flag is 1 only when the language's time_fmt is "12", so "24" gives
			// 0. The date order comes from date_fmt.
			AssignAttri("", false, "AV41TimeStamp", context.localUtil.TToC( AV41TimeStamp, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			new storageactivityloginteropgetpublishedby(context ).execute(  AV13KBName, out  AV42UserFullName, out  AV12isOK, out  AV7Error, out  AV8ErrorCode) ;
			new storageactivityloginteropgetstartdate(context ).execute(  AV13KBName, out  AV41TimeStamp) ;
			// The same client attribute is assigned again, now with the start-date result.
			AssignAttri("", false, "AV41TimeStamp", context.localUtil.TToC( AV41TimeStamp, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			new storageactivityloginteropgetuserscount(context ).execute(  AV13KBName, out  AV43UsersCount) ;
			new storageactivityloggetoperationsbydate(context ).execute(  AV13KBName,  AV38ModelId,  AV39Operation, out  AV27ActivitiesDateAgregator) ;
			// The date-time ranged query replaces the by-date result in
			// AV27ActivitiesDateAgregator.
			new storageactivityloggetoperationsbydatetime(context ).execute(  AV13KBName,  AV38ModelId,  AV39Operation,  AV31DateTimeFrom,  AV32DateTimeTo, out  AV27ActivitiesDateAgregator) ;
			// The top-activities query takes the date range and operation but no KB name.
			new storageactivityloggettopactivities(context ).execute(  AV31DateTimeFrom,  AV32DateTimeTo,  AV39Operation, out  AV26ActivitiesDataAgregator) ;
			new storageactivityloggetuserstatistics(context ).execute(  AV13KBName,  AV38ModelId, out  AV28ActivitiesUserStatisticsAgregator) ;
			new storageactivityloggetoperationidbyname(context ).execute(  AV39Operation, out  AV40OperationId) ;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event. It only resets returnInSub. It runs on every refresh through RF7C2 and on a
		/// posted LOAD event.
		/// </summary>
		protected void E137C2( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// The parameter array is ignored. The call only builds and initializes the instance's
		/// objects, which the wrapped entry point needs before getresponse.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Wrapped rendering for embedding in another response. The host's message list is swapped
		/// out before PA7C2 and restored after cleanup, with wrapped mode on for the same span, so
		/// every step renders without form tags or page scripts. It always returns an empty string;
		/// the markup goes to the shared context output.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
			PA7C2( ) ;
			WS7C2( ) ;
			WE7C2( ) ;
			cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
			return "" ;
		}

      public void responsestatic( string sGXDynURL )
      {
      }

		/// <summary>
		/// Registers the theme stylesheet and every script in Form.Jscriptsrc. The list is 1-based,
		/// so with Count 2 the index runs 1 and 2 and stops at 3, and with Count 0 nothing is
		/// added. For SPA requests output is turned on for the loop and turned off again only if it
		/// was off when the method started.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
			 enableOutput();
			}
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20231122314787", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
				 disableOutput();
				}
			}
		}

		/// <summary>
		/// Page scripts are added only when not wrapped. The language message file name is
		/// lower-cased, so language code "ENG" gives "messages.eng.js".
		/// </summary>
		protected void include_jscripts( )
		{
			if ( ! ( nGXWrapped == 1 ) )
			{
			context.AddJavascriptSource("messages."+StringUtil.Lower(context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("dorveliaapi.js", "?20231122314787", false, true);
			}
			/* End function include_jscripts */
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Sets the form's internal name that the client-side form class assignment refers to.
		/// </summary>
		protected void init_default_properties( )
		{
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Applies the default theme and form properties. For SPA requests JS output is off while
		/// defaults are applied and switched on afterwards. Form must already exist, so initialize
		/// has to run first.
		/// </summary>
		public override void initialize_properties( )
		{
         context.SetDefaultTheme("IDE_WEB", false);
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Ajax session timeouts are answered with a warning.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

		/// <summary>
		/// Registers the client-side events. Each registration is given in two pieces that together
		/// form one object: iparms, then oparms. An iparms entry maps a variable to its hidden
		/// field and picture, and hsh:true marks fields whose gxhash_ companion is written and
		/// checked. 'GAM' returns AV22UserName, 'STORAGE' returns AV41TimeStamp and REFRESH returns
		/// nothing.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV47GAMSessionToken',fld:'vGAMSESSIONTOKEN',pic:'',hsh:true},{av:'AV5ApplicationName',fld:'vAPPLICATIONNAME',pic:'',hsh:true},{av:'AV19PermissionName',fld:'vPERMISSIONNAME',pic:'',hsh:true},{av:'AV6AuthType',fld:'vAUTHTYPE',pic:'',hsh:true},{av:'AV17PasswordOld',fld:'vPASSWORDOLD',pic:'',hsh:true},{av:'AV16PasswordNew',fld:'vPASSWORDNEW',pic:'',hsh:true},{av:'AV15Password',fld:'vPASSWORD',pic:'',hsh:true},{av:'AV35KBGUID',fld:'vKBGUID',pic:'',hsh:true},{av:'AV13KBName',fld:'vKBNAME',pic:'',hsh:true},{av:'AV20PropName',fld:'vPROPNAME',pic:'',hsh:true},{av:'AV18permission',fld:'vPERMISSION',pic:'',hsh:true},{av:'AV36KBLocation',fld:'vKBLOCATION',pic:'',hsh:true},{av:'AV34KBAdditionalInfo',fld:'vKBADDITIONALINFO',pic:'',hsh:true},{av:'AV38ModelId',fld:'vMODELID',pic:'ZZZZZZZ9',hsh:true},{av:'AV39Operation',fld:'vOPERATION',pic:'',hsh:true},{av:'AV30ClientInfo',fld:'vCLIENTINFO',pic:'',hsh:true},{av:'AV29AdditionalInfo',fld:'vADDITIONALINFO',pic:'',hsh:true},{av:'AV31DateTimeFrom',fld:'vDATETIMEFROM',pic:'99/99/99 99:99',hsh:true},{av:'AV32DateTimeTo',fld:'vDATETIMETO',pic:'99/99/99 99:99',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("'GAM'","{handler:'E117C2',iparms:[{av:'AV47GAMSessionToken',fld:'vGAMSESSIONTOKEN',pic:'',hsh:true},{av:'AV5ApplicationName',fld:'vAPPLICATIONNAME',pic:'',hsh:true},{av:'AV19PermissionName',fld:'vPERMISSIONNAME',pic:'',hsh:true},{av:'AV6AuthType',fld:'vAUTHTYPE',pic:'',hsh:true},{av:'AV22UserName',fld:'vUSERNAME',pic:''},{av:'AV17PasswordOld',fld:'vPASSWORDOLD',pic:'',hsh:true},{av:'AV16PasswordNew',fld:'vPASSWORDNEW',pic:'',hsh:true},{av:'AV15Password',fld:'vPASSWORD',pic:'',hsh:true},{av:'AV35KBGUID',fld:'vKBGUID',pic:'',hsh:true},{av:'AV13KBName',fld:'vKBNAME',pic:'',hsh:true},{av:'AV20PropName',fld:'vPROPNAME',pic:'',hsh:true},{av:'AV18permission',fld:'vPERMISSION',pic:'',hsh:true}]");
			setEventMetadata("'GAM'",",oparms:[{av:'AV22UserName',fld:'vUSERNAME',pic:''}]}");
			setEventMetadata("'STORAGE'","{handler:'E127C2',iparms:[{av:'AV35KBGUID',fld:'vKBGUID',pic:'',hsh:true},{av:'AV13KBName',fld:'vKBNAME',pic:'',hsh:true},{av:'AV36KBLocation',fld:'vKBLOCATION',pic:'',hsh:true},{av:'AV34KBAdditionalInfo',fld:'vKBADDITIONALINFO',pic:'',hsh:true},{av:'AV38ModelId',fld:'vMODELID',pic:'ZZZZZZZ9',hsh:true},{av:'AV39Operation',fld:'vOPERATION',pic:'',hsh:true},{av:'AV6AuthType',fld:'vAUTHTYPE',pic:'',hsh:true},{av:'AV22UserName',fld:'vUSERNAME',pic:''},{av:'AV30ClientInfo',fld:'vCLIENTINFO',pic:'',hsh:true},{av:'AV29AdditionalInfo',fld:'vADDITIONALINFO',pic:'',hsh:true},{av:'AV41TimeStamp',fld:'vTIMESTAMP',pic:'99/99/99 99:99'},{av:'AV31DateTimeFrom',fld:'vDATETIMEFROM',pic:'99/99/99 99:99',hsh:true},{av:'AV32DateTimeTo',fld:'vDATETIMETO',pic:'99/99/99 99:99',hsh:true}]");
			setEventMetadata("'STORAGE'",",oparms:[{av:'AV41TimeStamp',fld:'vTIMESTAMP',pic:'99/99/99 99:99'}]}");
		}

		/// <summary>
		/// End-of-request cleanup. It flushes buffered output and closes cursors, of which this
		/// page has none. Connections are closed only when IsMain, which is set by the
		/// parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
         flushBuffer( );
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
		/// Resets every field to an empty or default state: empty strings, Guid.Empty and
		/// DateTime.MinValue. It builds the collections bound to this context with their type and
		/// namespace names. webExecute calls it when initialized is zero, and setparameters calls
		/// it unconditionally.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			AV47GAMSessionToken = "";
			AV5ApplicationName = "";
			AV19PermissionName = "";
			AV6AuthType = "";
			AV17PasswordOld = "";
			AV16PasswordNew = "";
			AV15Password = "";
			AV35KBGUID = (Guid)(System.Guid.Empty);
			AV13KBName = "";
			AV20PropName = "";
			AV18permission = "";
			AV36KBLocation = "";
			AV34KBAdditionalInfo = "";
			AV39Operation = "";
			AV30ClientInfo = (Guid)(System.Guid.Empty);
			AV29AdditionalInfo = "";
			AV31DateTimeFrom = (DateTime)(DateTime.MinValue);
			AV32DateTimeTo = (DateTime)(DateTime.MinValue);
			GXKey = "";
			AV22UserName = "";
			AV41TimeStamp = (DateTime)(DateTime.MinValue);
			GX_FocusControl = "";
			sPrefix = "";
			// Form is created here. RenderHtmlHeaders, define_styles and init_default_properties
			// all read it, so they must run after this.
			Form = new GXWebForm();
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// An empty user object is created here. The GAM handler passes it to the user insert
			// call without filling it first.
			AV10GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV7Error = "";
			AV21PropValue = "";
			AV9GAMAuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "Jalnora.NormeTra");
			AV14name = "";
			AV11GUID = "";
			AV23version = "";
			AV44Users = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
			AV46GAMGUID = "";
			AV37KBs = new GXBaseCollection<SdtCatalogData>( context, "CatalogData", "Jalnora.NormeTra");
			AV33KB = new SdtCatalogData(context);
			AV25activities = new GXBaseCollection<SdtActivityData>( context, "ActivityData", "Jalnora.NormeTra");
			AV42UserFullName = "";
			AV27ActivitiesDateAgregator = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra");
			AV26ActivitiesDataAgregator = new GXBaseCollection<SdtDataAgregator>( context, "DataAgregator", "Jalnora.NormeTra");
			AV28ActivitiesUserStatisticsAgregator = new GXBaseCollection<SdtUserActivityAgregator>( context, "UserActivityAgregator", "Jalnora.NormeTra");
			// Fresh lists for the swap that getresponse performs around wrapped rendering.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
		}

		/// <summary>
		/// 1 during getresponse and 0 by default. It controls the form tag, body opacity, enter-key
		/// attributes and page script includes.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// webExecute runs createObjects and initialize while this is zero.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// A nonzero value stops webExecute from running WS7C2 and WE7C2, and from building the
		/// ajax response.
		/// </summary>
		private short GxWebError ;
		private short wbEnd ;
		private short wbStart ;
	}

}
