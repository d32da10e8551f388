/*
 * Serves a pageable grid web component that lists restriction values held as a JSON string array.
 * Each value is shown with an icon and a formatted text chosen from the attribute's type, under a
 * panel toolbar with Insert and Delete buttons. Requests enter through webExecute or the component
 * overrides: INITWEB routes ajax calls, PA3N2 does one-time setup, WS3N2 restores posted state in
 * START3N2 and dispatches the event in EVT3N2, and WE3N2 refreshes the grid and writes the closing
 * hidden fields. Refresh configures the toolbar and labels, and Load parses, pages and emits rows
 * through sendrow_42. State survives round trips only as hidden fields written in
 * RenderHtmlCloseForm3N2 and read back in STRUP3N0, and control names carry sPrefix so instances
 * can share a page.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// Web component that must be hosted by another page or loaded as a dynamic component; requested
   /// as a plain page it throws in webExecute. IRequiresSessionState gives it ASP.NET session
   /// state. Most fields are per-request working state that one lifecycle phase sets and a later
   /// phase reads, so the order in which the lifecycle methods run matters.
   /// </summary>
   public class gridrestrictionvalues : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Used when the component is its own entry point: it creates a fresh context, loads the
      /// configured data stores and resolves each named store from it. IsMain true makes cleanup
      /// close the context's connections at the end of the request.
      /// </summary>
      public gridrestrictionvalues( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");

         IsMain = true;

		 if (StringUtil.Len(sPrefix) == 0)
		 {
			context.SetDefaultTheme("GXquery");
		 }
      }

      /// <summary>
      /// Used when another program hosts this component: it shares the caller's context instead of
      /// creating one. IsMain false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public gridrestrictionvalues(IGxContext context)
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

		public void release( )
		{
		}

      /// <summary>
      /// Programmatic entry: stores the parent component name and the page size, then runs the
      /// normal web lifecycle through webExecute. The page size reaches the grid in S112, where 0
      /// leaves the grid unpaged.
      /// </summary>
      public void execute( string aP0_ParentComponent ,
                           short aP1_RowsPerPage )
      {
         this.AV53ParentComponent = aP0_ParentComponent;
         this.AV57RowsPerPage = aP1_RowsPerPage;
         executePrivate();
      }

      void executePrivate( )
      {
          isStatic = false;
          webExecute();
      }

		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix ;
		}

      /// <summary>
      /// Only the toolbar checkbox must exist before initialize and INITWEB, which set its name,
      /// caption and checked value; webExecute and setparameters call this first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavToolbarenabled = new GXCheckbox();
      }

      /// <summary>
      /// Routes the first URL parameter of a top-level request. Parsing runs only with an empty
      /// prefix and while nGotPars is 0, because embedded instances get their data through the
      /// component methods. The parameter is decrypted first. Each ajax branch validates the call,
      /// reads the remaining parameters in a fixed order agreed with the client script, does its
      /// work and returns; a normal request falls through to the last branch.
      /// </summary>
      protected void INITWEB( )
      {
		 if (StringUtil.Len(sPrefix) == 0)
		 {
			context.SetDefaultTheme("GXquery");
		 }
        initialize_properties( ) ;
 	    if (StringUtil.Len(sPrefix) == 0)
		{
		   if (nGotPars == 0)
		   {
			  entryPointCalled = false;
			  gxfirstwebparm = GetNextPar( );
			  gxfirstwebparm_bkp = gxfirstwebparm;
			  // The raw value is kept in gxfirstwebparm_bkp so the default branch can put it back
			  // when the decrypted value is none of the ajax keywords.
			  gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			  if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			  {
				 setAjaxCallMode();
				 // A failed validation sets GxWebError to 1, which webExecute checks before
				 // running WS3N2 and before writing the ajax response.
				 if (! IsValidAjaxCall( true))
				 {
					GxWebError = 1;
					return  ;
				 }
				 dyncall( GetNextPar( ));
				 return  ;
			  }
			  else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
			  {
				 setAjaxEventMode();
				 if (! IsValidAjaxCall( true))
				 {
					GxWebError = 1;
					return  ;
				 }
				 // nDynComponent 1 marks an instance loaded as a dynamic component:
				 // componentprepare then skips INITWEB, and webExecute does not throw. The next
				 // four parameters are component prefix, subfile prefix, parent component and rows
				 // per page, forwarded to componentprepare in the same positions; the drawn output
				 // is wrapped between ajax_rspStartCmp and ajax_rspEndCmp.
				 nDynComponent = 1;
				 sCompPrefix = GetNextPar( );
				 sSFPrefix = GetNextPar( );
				 AV53ParentComponent = GetNextPar( );
				 AV57RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
				 setjustcreated();
				 componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV53ParentComponent,(short)AV57RowsPerPage});
				 componentstart();
				 context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
				 componentdraw();
				 context.httpAjaxContext.ajax_rspEndCmp();
				 return  ;
			  }
			  else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			  {
				 setAjaxEventMode();
				 if (! IsValidAjaxCall( true))
				 {
					GxWebError = 1;
					return  ;
				 }
				 gxfirstwebparm = GetNextPar( );
			  }
			  else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridvalues") == 0 )
			  {
				 // Appends rows to an existing grid. The parameters are read in exactly this
				 // order: row count already on the client, next row index as a number and as its
				 // padded text, prefix, then the two column menu flags.
				 nRC_Gridvalues = (short)(NumberUtil.Val( GetNextPar( ), "."));
				 nGXsfl_4_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
				 sGXsfl_4_idx = GetNextPar( );
				 sPrefix = GetNextPar( );
				 edtavFormattedvalue_Menudisabled = GetNextPar( );
				 edtavIcon_Menudisabled = GetNextPar( );
				 setAjaxCallMode();
				 if (! IsValidAjaxCall( true))
				 {
					GxWebError = 1;
					return  ;
				 }
				 gxnrGridvalues_newrow( nRC_Gridvalues, nGXsfl_4_idx, sGXsfl_4_idx, sPrefix) ;
				 return  ;
			  }
			  else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridvalues") == 0 )
			  {
				 // A grid refresh needs the same baseline as a full request (program name, no
				 // pending error, read-only value column, checkbox setup), because RF3N2 runs on
				 // this path without START3N2 or STRUP3N0.
				 AV67Pgmname = "GridRestrictionValues";
				 context.Gx_err = 0;
				 edtavValue_Enabled = 0;
				 chkavToolbarenabled.Name = "vTOOLBARENABLED";
				 chkavToolbarenabled.WebTags = "";
				 chkavToolbarenabled.Caption = "";
				 context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavToolbarenabled_Internalname, "Caption", chkavToolbarenabled.Caption);
				 chkavToolbarenabled.CheckedValue = "false";
				 // From here parameters arrive in a fixed sequence: page size, two menu flags,
				 // toolbar, values JSON, attribute name, meta id, program name, current page, rows
				 // per page, errors, values and prefix. Adding or reordering one shifts every
				 // later read, so the client side must change in step. Scalars used by the Load
				 // routine are echoed back with ajax_rsp_assign_attri.
				 Gridvaluespagesize = (int)(NumberUtil.Val( GetNextPar( ), "."));
				 edtavFormattedvalue_Menudisabled = GetNextPar( );
				 edtavIcon_Menudisabled = GetNextPar( );
				 ajax_req_read_hidden_sdt(GetNextPar( ), AV19gxuiToolbarValues);
				 AV61ValuesJSONServer = GetNextPar( );
				 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ValuesJSONServer", AV61ValuesJSONServer);
				 AV36AttNameServer = GetNextPar( );
				 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36AttNameServer", AV36AttNameServer);
				 AV51MetaIdServer = GetNextPar( );
				 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaIdServer", AV51MetaIdServer);
				 AV67Pgmname = GetNextPar( );
				 AV41CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
				 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41CurrentPage), 4, 0)));
				 AV57RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
				 context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57RowsPerPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57RowsPerPage), 4, 0)));
				 ajax_req_read_hidden_sdt(GetNextPar( ), AV38GXqueryErrors);
				 ajax_req_read_hidden_sdt(GetNextPar( ), AV12Values);
				 sPrefix = GetNextPar( );
				 // Control names are rebuilt only after the prefix has been read, since each name
				 // is sPrefix plus a fixed suffix.
				 init_default_properties( ) ;
				 setAjaxCallMode();
				 if (! IsValidAjaxCall( true))
				 {
					GxWebError = 1;
					return  ;
				 }
				 // Renders only the grid through RF3N2 and writes the JSON response; the rest of
				 // the page is not rebuilt on this path.
				 gxgrGridvalues_refresh( Gridvaluespagesize, AV19gxuiToolbarValues, AV61ValuesJSONServer, AV36AttNameServer, AV51MetaIdServer, AV67Pgmname, AV41CurrentPage, AV57RowsPerPage, AV38GXqueryErrors, AV12Values, sPrefix) ;
				 return  ;
			  }
			  else
			  {
				 // Any other first parameter means a normal request: it is validated as non-ajax,
				 // and the undecrypted value is restored so later reads see the original
				 // parameter.
				 if (! IsValidAjaxCall( false))
				 {
					GxWebError = 1;
					return  ;
				 }
				 gxfirstwebparm = gxfirstwebparm_bkp;
			  }
		   }
		}
		}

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
      /// Top-level request lifecycle. createObjects and initialize run while initialized is 0, then
      /// INITWEB handles the ajax entry points. For a normal request PA3N2 prepares controls and
      /// WS3N2 restores state and dispatches the posted event. Unless the dyncomponent route set
      /// nDynComponent, the method then throws, so the component cannot be opened as a page by
      /// itself. cleanup runs after the branches complete without an exception.
      /// </summary>
      public override void webExecute( )
      {
         if (initialized == 0)
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
		 if (!isAjaxCallMode())
		 {
		    PA3N2( ) ;
		    if (GxWebError == 0 && !isAjaxCallMode())
		    {
               AV67Pgmname = "GridRestrictionValues";
               context.Gx_err = 0;
               edtavValue_Enabled = 0;
               WS3N2( ) ;
			   if (!isAjaxCallMode())
			   {
			      if (nDynComponent == 0)
				  {
					 throw new System.Net.WebException("WebComponent is not allowed to run");
				  }
			   }
			}
			// For an ajax request the response is either the accumulated JSON, or, when an event
			// set wjLoc, a redirect to that location followed by the queued ajax commands.
			if (GxWebError == 0 && context.isAjaxRequest())
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
				}
				if (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) 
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
		cleanup( );
		}


      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv);
      }

      /// <summary>
      /// Writes the page head and opens the form. The title, BASE tag, styles, body and form are
      /// written only for a top-level instance with an empty prefix. An embedded instance writes
      /// just the script includes, because the host page owns the document structure.
      /// </summary>
      protected void RenderHtmlOpenForm( )
	  {
	     if (StringUtil.Len(sPrefix) == 0)
	     {
	        context.WriteHtmlText( "<title>") ;
	        context.SendWebValue( context.GetMessage( "Grid Restriction Values", "")) ;
	        context.WriteHtmlTextNl( "</title>") ;
	        if (StringUtil.Len(sDynURL) > 0)
	        {
	           context.WriteHtmlText( "<BASE href=\"") ;
	           context.WriteHtmlText( sDynURL) ;
	           context.WriteHtmlText( "\" />") ;
	        }
	        define_styles( ) ;
	     }
		 // Smart-device requests get the separate SD script set and other requests get the
		 // standard set; the ext, gxui and dispatcher scripts after this block are added in both
		 // cases.
		 if ( ! context.isSmartDevice( ) )
		 {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?20149261914439");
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
		 context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
		 context.AddJavascriptSource("Shared/ext/ext-all.js", "");
		 context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
		 context.AddJavascriptSource("Shared/ext/ext-all.js", "");
		 context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
		 context.AddJavascriptSource("Shared/ext/ext-all.js", "");
		 context.AddJavascriptSource("gxui/gxui-all.js", "");
		 context.AddJavascriptSource("gxui/gxui-all.js", "");
		 context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
		 context.AddJavascriptSource("gxui/gxui-all.js", "");
	     if (StringUtil.Len(sPrefix) == 0)
	     {
			 context.CloseHtmlHeader();
             // Keyboard handlers go on the body only while nGXWrapped is 0; getresponse sets it to
             // 1 for wrapped rendering.
             FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            if ( nGXWrapped != 1 )
            {
               // The post-back URL carries the two component parameters after '?', separated by a
               // comma and each URL-encoded: parent "Q1" with 10 rows per page gives
               // gridrestrictionvalues.aspx?Q1,10 after formatLink. The three empty hidden fields
               // receive, from the client, the event name, grid id and row id that EVT3N2 reads.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("gridrestrictionvalues.aspx") +"?" + UrlEncode(StringUtil.RTrim(AV53ParentComponent)) + "," + UrlEncode(StringUtil.RTrim(StringUtil.LTrim(StringUtil.Str(AV57RowsPerPage,4,0))))+"\">") ;
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
		 }
	  }

      /// <summary>
      /// Writes the component's round-trip state as hidden fields named sPrefix plus a fixed key.
      /// SDT values go through ajax_rsp_assign_sdt_attri during ajax requests and
      /// ajax_rsp_assign_hidden_sdt otherwise. STRUP3N0 reads the same names back on the next POST,
      /// so a field added, renamed or dropped here must change there too. Numbers use the language
      /// decimal point here and are parsed back with the same language properties. A top-level
      /// instance also closes the form and the page.
      /// </summary>
      protected void RenderHtmlCloseForm3N2( )
      {
         // nRC_Gridvalues is the row count fixed in WB3N0 at the end of rendering; STRUP3N0
         // restores it on POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Gridvalues", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Gridvalues), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBARVALUES", AV19gxuiToolbarValues);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBARVALUES", AV19gxuiToolbarValues);
         }
         // The wcpO fields hold the parameters the instance was last rendered with;
         // componentprepare compares them with the incoming parameters to decide whether to
         // restart the instance.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV53ParentComponent", StringUtil.RTrim( wcpOAV53ParentComponent));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV57RowsPerPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV57RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vENABLEDELETEBUTTON", StringUtil.BoolToStr( AV44EnableDeleteButton));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV25gxuiButtonDelete);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV25gxuiButtonDelete);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV47gxuiButtonInsert);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV47gxuiButtonInsert);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV24gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV24gxuiButton);
         }
         // Loop counters are int and written with eight digits, while the short values use four.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV22gxuiButtonCol);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV22gxuiButtonCol);
         }
         // These hold the prefixed names of the hidden server edits, set in the Refresh routine,
         // so the client receives them; S172 passes the values-JSON one to the dispatcher's
         // SetVariable.
         GxWebStd.gx_hidden_field( context, sPrefix+"vVALUESJSONSERVERINTNAME", StringUtil.RTrim( AV62ValuesJSONServerIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMESERVERINTNAME", StringUtil.RTrim( AV37AttNameServerIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMETAIDSERVERINTNAME", StringUtil.RTrim( AV52MetaIdServerIntName));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESCLIENT", AV11ValuesClient);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESCLIENT", AV11ValuesClient);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARENTCOMPONENT", StringUtil.RTrim( AV53ParentComponent));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV14ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vINITIALIZERESTRICTIONVALUESEVENTINFO", AV48InitializeRestrictionValuesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vINITIALIZERESTRICTIONVALUESEVENTINFO", AV48InitializeRestrictionValuesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERRESTRICTIONVALUESCHANGEDEVENTINFO", AV39AfterRestrictionValuesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERRESTRICTIONVALUESCHANGEDEVENTINFO", AV39AfterRestrictionValuesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRESTRICTIONVALUESCOMMANDEVENTINFO", AV56RestrictionValuesCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRESTRICTIONVALUESCOMMANDEVENTINFO", AV56RestrictionValuesCommandEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV67Pgmname));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV58SelectValuesPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV58SelectValuesPopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV54PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV54PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vENABLERESTRICTIONTOOLBAREVENTINFO", AV64EnableRestrictionToolbarEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vENABLERESTRICTIONTOOLBAREVENTINFO", AV64EnableRestrictionToolbarEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vVALUEAUX", StringUtil.RTrim( AV60ValueAux));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFOUND", StringUtil.BoolToStr( AV46Found));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREFRESHGRID", StringUtil.BoolToStr( AV55RefreshGrid));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNEWVALUES", AV17NewValues);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNEWVALUES", AV17NewValues);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV40AfterSelectValuesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV40AfterSelectValuesEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV43CurrentPageInternalName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYERRORS", AV38GXqueryErrors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYERRORS", AV38GXqueryErrors);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUES", AV12Values);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUES", AV12Values);
         }
         // The paging position and end-of-data flag travel with the page so that next and previous
         // can be computed on the following POST; nEOF is written as a single digit, 0 or 1.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVALUES_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVALUES_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Rows), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELVALUES_Layout", StringUtil.RTrim( Gxui_panelvalues_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELVALUES_Title", StringUtil.RTrim( Gxui_panelvalues_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELVALUES_Title", StringUtil.RTrim( Gxui_panelvalues_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELVALUES_Cls", StringUtil.RTrim( Gxui_panelvalues_Cls));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELVALUES_Frame", StringUtil.RTrim( Gxui_panelvalues_Frame));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANELVALUES_Usetoolbar", StringUtil.RTrim( Gxui_panelvalues_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Autoheight", StringUtil.RTrim( subGridvalues_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Firsttext", StringUtil.RTrim( subGridvalues_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Lasttext", StringUtil.RTrim( subGridvalues_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Nexttext", StringUtil.RTrim( subGridvalues_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Previoustext", StringUtil.RTrim( subGridvalues_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDVALUES_Refreshtext", StringUtil.RTrim( subGridvalues_Refreshtext));
	     // An embedded instance rendered during an ajax request adds the component script here; a
	     // top-level unwrapped render adds it in include_jscripts instead.
	     if (StringUtil.Len(sPrefix) != 0 && context.isAjaxRequest())
	     {
            context.AddJavascriptSource("gridrestrictionvalues.js", "?20149261914536");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
	     // Only a top-level instance sends the ajax key, component objects, server commands and
	     // state, and closes form, body and html; embedded instances leave that to the host.
	     if (StringUtil.Len(sPrefix) == 0)
	     {
            SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
            SendState();
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
		 }
      }

      /// <summary>
      /// Renders the component body. The opening part (messages, panel container, then grid header
      /// or column model) is written once per request, guarded by wbLoad; sendrow_42 calls this
      /// before every row, so later calls reach only the closing part. That closing part runs when
      /// wbEnd is 4, set by RF3N2 after Load has sent its rows: it closes or serializes the grid
      /// and writes the hidden edits carrying JSON, attribute name, meta id, paging and toolbar
      /// state.
      /// </summary>
      protected void WB3N0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // During ajax requests direct HTML output is switched off; data returns through the
            // ajax response instead.
            disableOutput();
         }
         if ( ! wbLoad )
         {
		    if (StringUtil.Len(sPrefix) == 0)
		    {
		       RenderHtmlHeaders( ) ;
		    }
            RenderHtmlOpenForm( ) ;
		    if (StringUtil.Len(sPrefix) != 0)
		    {
		       GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "gridrestrictionvalues.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
            }
		    GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELVALUESContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELVALUESContainerBody\" style=\"display:none;\">") ;
            // Wrapped output writes a plain HTML table with a header row; otherwise the grid is
            // described as container and column properties, sent later as data for the client
            // grid.
            GridvaluesContainer.SetWrapped(nGXWrapped);
            if ( GridvaluesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridvaluesContainerDivS\" gxgridid=\"4\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridvalues_Internalname, subGridvalues_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The header class follows the back-colour style: style 1 uses class+"UniformTitle"
               // and the shared background, any other style uses class+"Title". With the default
               // class "Grid" and style 0 this gives "GridTitle"; an empty class leaves the line
               // class unchanged.
               if ( subGridvalues_Backcolorstyle == 0 )
               {
                  subGridvalues_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridvalues_Class) > 0 )
                  {
                     subGridvalues_Linesclass = subGridvalues_Class+"Title";
                  }
               }
               else
               {
                  subGridvalues_Titlebackstyle = 1;
                  if ( subGridvalues_Backcolorstyle == 1 )
                  {
                     subGridvalues_Titlebackcolor = subGridvalues_Allbackcolor;
                     if ( StringUtil.Len( subGridvalues_Class) > 0 )
                     {
                        subGridvalues_Linesclass = subGridvalues_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridvalues_Class) > 0 )
                     {
                        subGridvalues_Linesclass = subGridvalues_Class+"Title";
                     }
                  }
               }
               // The first column holds the raw value and is hidden; users see the icon and the
               // formatted value.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridvalues_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( context.GetMessage( "Value", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(26), 4, 0))+"px"+" class=\""+subGridvalues_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridvalues_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( edtavFormattedvalue_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridvaluesContainer.AddObjectProperty("GridName", "Gridvalues");
            }
            else
            {
               GridvaluesContainer.AddObjectProperty("GridName", "Gridvalues");
               GridvaluesContainer.AddObjectProperty("Class", "Grid");
               GridvaluesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Backcolorstyle), 1, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("CmpContext", sPrefix);
               GridvaluesContainer.AddObjectProperty("InMasterPage", "false");
               // Column order here (value, icon, formatted value) must match the order in which
               // sendrow_42 adds cells to each row.
               GridvaluesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridvaluesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV5Value));
               GridvaluesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValue_Enabled), 5, 0, ".", "")));
               GridvaluesColumn.AddObjectProperty("Lock", 0);
               GridvaluesColumn.AddObjectProperty("Resizable", -1);
               GridvaluesColumn.AddObjectProperty("Sortable", 0);
               GridvaluesColumn.AddObjectProperty("Hidden", 0);
               GridvaluesColumn.AddObjectProperty("Hideable", -1);
               GridvaluesColumn.AddObjectProperty("MenuDisabled", 0);
               GridvaluesColumn.AddObjectProperty("AutoExpand", 0);
               GridvaluesContainer.AddColumnProperties(GridvaluesColumn);
               GridvaluesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridvaluesColumn.AddObjectProperty("Value", context.convertURL( AV29Icon));
               GridvaluesColumn.AddObjectProperty("Lock", 0);
               GridvaluesColumn.AddObjectProperty("Resizable", -1);
               GridvaluesColumn.AddObjectProperty("Sortable", 0);
               GridvaluesColumn.AddObjectProperty("Hidden", 0);
               GridvaluesColumn.AddObjectProperty("Hideable", -1);
               GridvaluesColumn.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
               GridvaluesColumn.AddObjectProperty("AutoExpand", 0);
               GridvaluesContainer.AddColumnProperties(GridvaluesColumn);
               GridvaluesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridvaluesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV30FormattedValue));
               GridvaluesColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavFormattedvalue_Title));
               GridvaluesColumn.AddObjectProperty("Lock", 0);
               GridvaluesColumn.AddObjectProperty("Resizable", -1);
               GridvaluesColumn.AddObjectProperty("Sortable", 0);
               GridvaluesColumn.AddObjectProperty("Hidden", 0);
               GridvaluesColumn.AddObjectProperty("Hideable", -1);
               GridvaluesColumn.AddObjectProperty("MenuDisabled", edtavFormattedvalue_Menudisabled);
               GridvaluesColumn.AddObjectProperty("AutoExpand", -1);
               GridvaluesContainer.AddColumnProperties(GridvaluesColumn);
               GridvaluesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Allowselection), 1, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Selectioncolor), 9, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Allowhovering), 1, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Hoveringcolor), 9, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Allowcollapsing), 1, 0, ".", "")));
               GridvaluesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd 4 means Load has finished sending rows. The row count is the next index minus
         // one: after three rows the index stands at 4, so nRC_Gridvalues becomes 3.
         if ( wbEnd == 4 )
         {
            wbEnd = 0;
            nRC_Gridvalues = (short)(nGXsfl_4_idx-1);
            if ( GridvaluesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped output ships the grid as data: EOF flag and first-record position go
               // into the container, the container is attached to the ajax response, and its
               // script source and row values are written as hidden fields.
               GridvaluesContainer.AddObjectProperty("GRIDVALUES_nEOF", GRIDVALUES_nEOF);
               GridvaluesContainer.AddObjectProperty("GRIDVALUES_nFirstRecordOnPage", GRIDVALUES_nFirstRecordOnPage);
               sStyleString = " style=\"display:none;\"";
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridvaluesContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridvalues", GridvaluesContainer);
               if ( ! isAjaxCallMode( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridvaluesContainerData", GridvaluesContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"GridvaluesContainerDataV", GridvaluesContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridvaluesContainerDataV\" value='"+GridvaluesContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            // The hidden edits below carry inputs and paging state between round trips; current
            // page and max pages also check integers on blur. Visibility comes from the *_Visible
            // fields, which the Start and Refresh routines set to 0, while the attribute-name and
            // meta-id server edits are always rendered with visibility 1.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavValuesjson_Internalname, StringUtil.RTrim( AV6ValuesJSON), StringUtil.RTrim( context.localUtil.Format( AV6ValuesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(9);\"", "", "", "", "", "", edtavValuesjson_Jsonclick, 0, ClassString, StyleString, "", edtavValuesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavAttname_Internalname, StringUtil.RTrim( AV27AttName), StringUtil.RTrim( context.localUtil.Format( AV27AttName, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(10);\"", "", "", "", "", "", edtavAttname_Jsonclick, 0, ClassString, StyleString, "", edtavAttname_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavAttnameserver_Internalname, StringUtil.RTrim( AV36AttNameServer), StringUtil.RTrim( context.localUtil.Format( AV36AttNameServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(11);\"", "", "", "", "", "", edtavAttnameserver_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavValuesjsonserver_Internalname, StringUtil.RTrim( AV61ValuesJSONServer), StringUtil.RTrim( context.localUtil.Format( AV61ValuesJSONServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(12);\"", "", "", "", "", "", edtavValuesjsonserver_Jsonclick, 0, ClassString, StyleString, "", edtavValuesjsonserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41CurrentPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(13);\"", "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV49MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(14);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavToolbarenabled_Internalname, StringUtil.BoolToStr( AV63ToolbarEnabled), "", chkavToolbarenabled.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(15, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(15);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavMetaid_Internalname, StringUtil.RTrim( AV50MetaId), StringUtil.RTrim( context.localUtil.Format( AV50MetaId, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(16);\"", "", "", "", "", "", edtavMetaid_Jsonclick, 0, ClassString, StyleString, "", edtavMetaid_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GridRestrictionValues.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavMetaidserver_Internalname, StringUtil.RTrim( AV51MetaIdServer), StringUtil.RTrim( context.localUtil.Format( AV51MetaIdServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(17);\"", "", "", "", "", "", edtavMetaidserver_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_GridRestrictionValues.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags for a new pass. A top-level instance also sets page meta items,
      /// clears redirect, return and handled state, and reads the posted event name.
      /// </summary>
      protected void START3N2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
	     if (StringUtil.Len(sPrefix) == 0)
	     {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            Form.Meta.addItem("description", context.GetMessage( "Grid Restriction Values", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
	        if (StringUtil.Len(sPrefix) == 0)
	        {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         // STRUP3N0 runs at most once per instance (nDoneStart), and only for a top-level instance
         // or when the host is drawing this one (nDraw 1).
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP3N0 ();
            }
         }
      }

      /// <summary>
      /// START3N2 must restore posted state before EVT3N2 dispatches an event against it.
      /// </summary>
      protected void WS3N2( )
      {
         START3N2( ) ;
         EVT3N2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. Events are handled only on a POST that is not the first
      /// creation of the instance, and for an embedded instance only when the posted event name
      /// contains its prefix. A leading 'E' marks a user event. Most handlers call dynload_actions
      /// and move focus to the values-JSON edit, while START, REFRESH and GRIDVALUES.LOAD also run
      /// their routines. Errors recorded in wbErr stop the handlers.
      /// </summary>
      protected void EVT3N2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( (StringUtil.Len(sPrefix)==0) || ((StringUtil.StringSearch( sXEvt, sPrefix, 1)> 0)) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
	              if (StringUtil.Len(sPrefix) == 0)
	              {
		              sEvt = cgiGet( "_EventName");
		              EvtGridId = cgiGet( "_EventGridId");
		              EvtRowId = cgiGet( "_EventRowId");
                  }
                  // For an embedded instance sEvt is not read from the request; componentprocess
                  // sets it from the host's event string.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A name ending in '.' is a form-level event: "ERFR." loses its 'E' and
                        // the dot to give RFR.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3N0 ();
                              }
							  if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3N0 ();
                              }
							  if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavValuesjson_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDVALUESPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3N0 ();
                              }
                              // The paging action arrives in a separate prefixed field: FIRST,
                              // PREV, NEXT and LAST move GRIDVALUES_nFirstRecordOnPage, and any
                              // other value leaves it unchanged.
                              sEvt = cgiGet( sPrefix+"GRIDVALUESPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridvalues_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridvalues_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridvalues_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridvalues_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events end in a four-digit row number: "EGRIDVALUES.LOAD.0002"
                           // loses its 'E', "0002" becomes row 2, "GRIDVALUES.LOAD." remains, and
                           // the trailing dot is stripped to get the event name. Only names
                           // starting with START, REFRESH, GRIDVALUES.LOAD, ENTER or CANCEL are
                           // handled.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "GRIDVALUES.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3N0 ();
                              }
                              // Restores the row the event refers to: the row number rebuilds the
                              // per-row control names, and that row's value, icon and formatted
                              // value are read from the posted form so handlers see its data.
                              nGXsfl_4_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
                              edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_4_idx;
                              edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
                              edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_4_idx;
                              AV5Value = cgiGet( edtavValue_Internalname);
                              AV29Icon = cgiGet( edtavIcon_Internalname);
                              AV30FormattedValue = cgiGet( edtavFormattedvalue_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavValuesjson_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E113N2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavValuesjson_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E123N2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDVALUES.LOAD") == 0 )
                                 {
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavValuesjson_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          E133N2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          Rfr0gs = false;
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                 {
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavValuesjson_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP3N0 ();
                                    }
                                    if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavValuesjson_Internalname;
                                          context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event is marked handled, even one that no branch matched; the
                     // wbHandled check above then keeps a later pass from dispatching it again.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ends a render. Unless a redirect is pending, it refreshes the grid through RF3N2, and if
      /// that refresh did not cause a redirect, writes the hidden state and closes the form.
      /// </summary>
      protected void WE3N2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm3N2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation guarded by nDonePA. An embedded instance rebuilds its prefixed names
      /// here, because the host sets the prefix only after construction. GXKey is decrypted from
      /// the session cookie, the checkbox is configured, and focus goes to the values-JSON edit on
      /// non-ajax requests.
      /// </summary>
      protected void PA3N2( )
      {
	     if ( nDonePA == 0 )
		 {
		    if (StringUtil.Len(sPrefix) != 0)
		    {
		       initialize_properties( ) ;
		    }
		    if (StringUtil.Len(sPrefix) == 0)
		    {
		       // A top-level instance creates the GX_SESSION_ID cookie only when it is missing,
		       // holding the encryption key encrypted with the server key; an existing cookie is
		       // left unchanged.
		       if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
		       {
		          gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
		       }
		    }
		    GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            chkavToolbarenabled.Name = "vTOOLBARENABLED";
            chkavToolbarenabled.WebTags = "";
            chkavToolbarenabled.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavToolbarenabled_Internalname, "Caption", chkavToolbarenabled.Caption);
            chkavToolbarenabled.CheckedValue = "false";
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavValuesjson_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax new-row handler: sends rows from the given index up to nRC_Gridvalues through
      /// sendrow_42, then writes the container's script source as the response. The parameters
      /// shadow the fields of the same names, so the loop advances the parameter copy, while
      /// sendrow_42 advances the field when it emits a row; both use the same wraparound rule.
      /// </summary>
      protected void gxnrGridvalues_newrow( short nRC_Gridvalues ,
                                            short nGXsfl_4_idx ,
                                            string sGXsfl_4_idx ,
                                            string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_4_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
         edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_4_idx;
         while ( nGXsfl_4_idx <= nRC_Gridvalues )
         {
            sendrow_42( ) ;
            // In last-page mode an index that would pass the page size wraps to 1; otherwise it
            // increments. With 10 rows per page, index 10 becomes 1 and index 4 becomes 5.
            nGXsfl_4_idx = (short)(((subGridvalues_Islastpage==1)&&(nGXsfl_4_idx+1>subGridvalues_Recordsperpage( )) ? 1 : nGXsfl_4_idx+1));
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
            edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_4_idx;
         }
         context.GX_webresponse.AddString(GridvaluesContainer.ToJavascriptSource());
         /* End function gxnrGridvalues_newrow */
      }

      /// <summary>
      /// Ajax grid-refresh handler. INITWEB has already copied every argument into the fields of
      /// the same names, and RF3N2 reads those fields; only page size and prefix are used from the
      /// parameters here. The local message list is active while rendering so messages are saved
      /// under this prefix, then the caller's list returns and the JSON response is written.
      /// </summary>
      protected void gxgrGridvalues_refresh( int Gridvaluespagesize ,
                                             SdtgxuiToolbar AV19gxuiToolbarValues ,
                                             string AV61ValuesJSONServer ,
                                             string AV36AttNameServer ,
                                             string AV51MetaIdServer ,
                                             string AV67Pgmname ,
                                             short AV41CurrentPage ,
                                             short AV57RowsPerPage ,
                                             GeneXus.Utils.IGxCollection AV38GXqueryErrors ,
                                             GeneXus.Utils.IGxCollection AV12Values ,
                                             string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGridvalues_Rows = (short)(Gridvaluespagesize);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RF3N2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      protected void Refresh( )
      {
         RF3N2( ) ;
      }

      /// <summary>
      /// Grid render pass: resets the container and row index to 1, runs the Refresh routine, then,
      /// unless Refresh asked for a redirect or a return, the Load routine, and finally WB3N0 with
      /// wbEnd 4 to close the grid.
      /// </summary>
      protected void RF3N2( )
      {
         GridvaluesContainer.AddObjectProperty("GridName", "Gridvalues");
         GridvaluesContainer.AddObjectProperty("CmpContext", sPrefix);
         GridvaluesContainer.AddObjectProperty("InMasterPage", "false");
         GridvaluesContainer.PageSize = subGridvalues_Recordsperpage( );
         wbStart = 4;
         nGXsfl_4_idx = 1;
         sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
         edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_4_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
         edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_4_idx;
         E123N2 ();
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_4_idx;
            E133N2 ();
            // Handles a stale paging position: records were counted but none was sent (the index
            // is still 1), so paging is reset to the first record and Load runs once more.
            // nGridOutOfScope set to 1 blocks a further retry.
            if ( ( GRIDVALUES_nCurrentRecord > 0 ) && ( GRIDVALUES_nGridOutOfScope == 0 ) && ( nGXsfl_4_idx == 1 ) )
            {
               GRIDVALUES_nCurrentRecord = 0;
               GRIDVALUES_nGridOutOfScope = 1;
               subgridvalues_firstpage( ) ;
               E133N2 ();
            }
            wbEnd = 4;
            WB3N0( ) ;
         }
      }

      protected int subGridvalues_Pagecount( )
      {
         GRIDVALUES_nRecordCount = subGridvalues_Recordcount( );
         if ( GRIDVALUES_nRecordCount % subGridvalues_Recordsperpage( ) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRIDVALUES_nRecordCount/(decimal)(subGridvalues_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)(GRIDVALUES_nRecordCount/(decimal)(subGridvalues_Recordsperpage( ))))+1);
      }

      protected int subGridvalues_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Page size for paging arithmetic: the Rows value when positive, else -1. sendrow_42 and the
      /// Load routine test Rows == 0 before using this value in their window checks.
      /// </summary>
      protected int subGridvalues_Recordsperpage( )
      {
         if ( subGridvalues_Rows > 0 )
         {
            return subGridvalues_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected int subGridvalues_Currentpage( )
      {
         return -1 ;
      }

      protected short subgridvalues_firstpage( )
      {
         GRIDVALUES_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only while more records exist (nEOF 0, which Load sets on seeing a
      /// record past the page): with 10 per page, a first record of 10 becomes 20.
      /// </summary>
      protected short subgridvalues_nextpage( )
      {
         if ( GRIDVALUES_nEOF == 0 )
         {
            GRIDVALUES_nFirstRecordOnPage = (int)(GRIDVALUES_nFirstRecordOnPage+subGridvalues_Recordsperpage( ));
         }
         return 0 ;
      }

      /// <summary>
      /// Steps back one page only when a full page lies before the current one: 20 becomes 10,
      /// while 5 stays 5 and 2 is returned instead of 0.
      /// </summary>
      protected short subgridvalues_previouspage( )
      {
         if ( GRIDVALUES_nFirstRecordOnPage >= subGridvalues_Recordsperpage( ) )
         {
            GRIDVALUES_nFirstRecordOnPage = (int)(GRIDVALUES_nFirstRecordOnPage-subGridvalues_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return 0 ;
      }

      /// <summary>
      /// Computes no position: it sets Islastpage, which makes Load send every record, rebase the
      /// first record at each page boundary, and makes the row index wrap to 1.
      /// </summary>
      protected short subgridvalues_lastpage( )
      {
         subGridvalues_Islastpage = 1;
         return 3 ;
      }

      /// <summary>
      /// Jumps to a 1-based page: page 3 at 10 per page starts at record 20, and zero or negative
      /// page numbers go to record 0.
      /// </summary>
      protected int subgridvalues_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDVALUES_nFirstRecordOnPage = (int)(subGridvalues_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDVALUES_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Start-up for a request: runs the Start event while wbGlbDoneStart is 0, then marks start
      /// done globally and for this instance. On a post-back it restores every hidden field that
      /// RenderHtmlCloseForm3N2 wrote, along with the visible edits, overwriting what the Start
      /// event set, so posted state wins over defaults.
      /// </summary>
      protected void STRUP3N0( )
      {
         AV67Pgmname = "GridRestrictionValues";
         context.Gx_err = 0;
         edtavValue_Enabled = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E113N2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // Only a POST that is not a fresh creation restores state; a first GET or a just-created
         // instance keeps the values the Start event set.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBARVALUES"), AV19gxuiToolbarValues);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV25gxuiButtonDelete);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV47gxuiButtonInsert);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV24gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONCOL"), AV22gxuiButtonCol);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESCLIENT"), AV11ValuesClient);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vINITIALIZERESTRICTIONVALUESEVENTINFO"), AV48InitializeRestrictionValuesEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERRESTRICTIONVALUESCHANGEDEVENTINFO"), AV39AfterRestrictionValuesChangedEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRESTRICTIONVALUESCOMMANDEVENTINFO"), AV56RestrictionValuesCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTVALUESPOPUPPARAMETERS"), AV58SelectValuesPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV54PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vENABLERESTRICTIONTOOLBAREVENTINFO"), AV64EnableRestrictionToolbarEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vNEWVALUES"), AV17NewValues);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vAFTERSELECTVALUESEVENTINFO"), AV40AfterSelectValuesEventInfo);
            AV6ValuesJSON = cgiGet( edtavValuesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6ValuesJSON", AV6ValuesJSON);
            AV27AttName = cgiGet( edtavAttname_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV27AttName", AV27AttName);
            AV36AttNameServer = cgiGet( edtavAttnameserver_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36AttNameServer", AV36AttNameServer);
            AV61ValuesJSONServer = cgiGet( edtavValuesjsonserver_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ValuesJSONServer", AV61ValuesJSONServer);
            // Current page and max pages must parse to 0..9999, matching their four-digit ZZZ9
            // picture. Outside that range a GXM_badnum message is queued for the field, focus
            // moves there, wbErr stops the event handlers in EVT3N2, and the value becomes 0. For
            // example "12000" is rejected and "12" is kept.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41CurrentPage), 4, 0)));
            }
            else
            {
               AV41CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41CurrentPage), 4, 0)));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXPAGES");
               GX_FocusControl = edtavMaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49MaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49MaxPages), 4, 0)));
            }
            else
            {
               AV49MaxPages = (short)(context.localUtil.CToN( cgiGet( edtavMaxpages_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49MaxPages), 4, 0)));
            }
            AV63ToolbarEnabled = StringUtil.StrToBool( cgiGet( chkavToolbarenabled_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ToolbarEnabled", StringUtil.BoolToStr( AV63ToolbarEnabled));
            AV50MetaId = cgiGet( edtavMetaid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50MetaId", AV50MetaId);
            AV51MetaIdServer = cgiGet( edtavMetaidserver_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaIdServer", AV51MetaIdServer);
            // Hidden numbers are parsed with the language's decimal point and thousands separator,
            // matching how they were written, then cast to the field's type.
            nRC_Gridvalues = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Gridvalues"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            wcpOAV53ParentComponent = cgiGet( sPrefix+"wcpOAV53ParentComponent");
            wcpOAV57RowsPerPage = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV57RowsPerPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV44EnableDeleteButton = StringUtil.StrToBool( cgiGet( sPrefix+"vENABLEDELETEBUTTON"));
            AV69GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV62ValuesJSONServerIntName = cgiGet( sPrefix+"vVALUESJSONSERVERINTNAME");
            AV37AttNameServerIntName = cgiGet( sPrefix+"vATTNAMESERVERINTNAME");
            AV52MetaIdServerIntName = cgiGet( sPrefix+"vMETAIDSERVERINTNAME");
            AV53ParentComponent = cgiGet( sPrefix+"vPARENTCOMPONENT");
            AV14ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV26i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV67Pgmname = cgiGet( sPrefix+"vPGMNAME");
            AV60ValueAux = cgiGet( sPrefix+"vVALUEAUX");
            AV71GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV46Found = StringUtil.StrToBool( cgiGet( sPrefix+"vFOUND"));
            AV70GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV55RefreshGrid = StringUtil.StrToBool( cgiGet( sPrefix+"vREFRESHGRID"));
            AV43CurrentPageInternalName = cgiGet( sPrefix+"vCURRENTPAGEINTERNALNAME");
            AV42CurrentPageClient = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCURRENTPAGECLIENT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRIDVALUES_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDVALUES_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            GRIDVALUES_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDVALUES_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            subGridvalues_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDVALUES_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_panelvalues_Layout = cgiGet( sPrefix+"GXUI_PANELVALUES_Layout");
            Gxui_panelvalues_Title = cgiGet( sPrefix+"GXUI_PANELVALUES_Title");
            Gxui_panelvalues_Title = cgiGet( sPrefix+"GXUI_PANELVALUES_Title");
            Gxui_panelvalues_Cls = cgiGet( sPrefix+"GXUI_PANELVALUES_Cls");
            Gxui_panelvalues_Frame = cgiGet( sPrefix+"GXUI_PANELVALUES_Frame");
            Gxui_panelvalues_Usetoolbar = cgiGet( sPrefix+"GXUI_PANELVALUES_Usetoolbar");
            subGridvalues_Autoheight = cgiGet( sPrefix+"GRIDVALUES_Autoheight");
            subGridvalues_Firsttext = cgiGet( sPrefix+"GRIDVALUES_Firsttext");
            subGridvalues_Lasttext = cgiGet( sPrefix+"GRIDVALUES_Lasttext");
            subGridvalues_Nexttext = cgiGet( sPrefix+"GRIDVALUES_Nexttext");
            subGridvalues_Previoustext = cgiGet( sPrefix+"GRIDVALUES_Previoustext");
            subGridvalues_Refreshtext = cgiGet( sPrefix+"GRIDVALUES_Refreshtext");
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         E113N2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: traces start and end around S112, which sets up paging, and S122, which turns
      /// off the column menus.
      /// </summary>
      protected void E113N2( )
      {
         /* Start Routine */
         new trace(context ).execute( AV67Pgmname, "Start", "Start") ;
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
         new trace(context ).execute( AV67Pgmname, "Start", "End") ;
      }

      protected void S112( )
      {
         /* 'S_START' Routine */
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         // The prefixed name of the current-page edit is kept and sent in the
         // vCURRENTPAGEINTERNALNAME hidden field.
         AV43CurrentPageInternalName = edtavCurrentpage_Internalname;
         edtavMaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMaxpages_Visible), 5, 0)));
         AV41CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41CurrentPage), 4, 0)));
         AV42CurrentPageClient = 1;
         // The page size comes from the component parameter, and 0 leaves the grid unpaged. On a
         // post-back STRUP3N0 later restores GRIDVALUES_Rows, so the posted value takes over.
         subGridvalues_Rows = AV57RowsPerPage;
      }

      /// <summary>
      /// Stores the string form of true in both menu flags; WB3N0 and sendrow_42 pass them to the
      /// client as MenuDisabled.
      /// </summary>
      protected void S122( )
      {
         /* 'S_INIT' Routine */
         edtavIcon_Menudisabled = StringUtil.BoolToStr( true);
         edtavFormattedvalue_Menudisabled = StringUtil.BoolToStr( true);
      }

      /// <summary>
      /// Refresh event: records the prefixed names of the hidden server edits, hides the helper
      /// edits and the checkbox, switches the toolbar on, loads the toolbar definition, then labels
      /// its buttons in S132 and the grid texts in S142.
      /// </summary>
      protected void E123N2( )
      {
         /* Refresh Routine */
         new trace(context ).execute( AV67Pgmname, "Refresh", "Start") ;
         AV52MetaIdServerIntName = edtavMetaidserver_Internalname;
         AV37AttNameServerIntName = edtavAttnameserver_Internalname;
         AV62ValuesJSONServerIntName = edtavValuesjsonserver_Internalname;
         edtavValuesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValuesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValuesjson_Visible), 5, 0)));
         edtavValuesjsonserver_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavValuesjsonserver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavValuesjsonserver_Visible), 5, 0)));
         edtavMetaid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavMetaid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMetaid_Visible), 5, 0)));
         edtavAttname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavAttname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAttname_Visible), 5, 0)));
         chkavToolbarenabled.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavToolbarenabled_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavToolbarenabled.Visible), 5, 0)));
         AV63ToolbarEnabled = true;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV63ToolbarEnabled", StringUtil.BoolToStr( AV63ToolbarEnabled));
         // The toolbar comes back through an out parameter into a temporary and is then copied to
         // AV19gxuiToolbarValues.
         GXt_SdtgxuiToolbar1 = AV19gxuiToolbarValues;
         new restrictionvaluestoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
         AV19gxuiToolbarValues = GXt_SdtgxuiToolbar1;
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         new trace(context ).execute( AV67Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Sets the panel title and walks the toolbar buttons with a 1-based index. Insert and Delete
      /// get localized captions, and every button, including any other, gets its current text as
      /// tooltip. Each change is echoed to the ajax response.
      /// </summary>
      protected void S132( )
      {
         /* 'S_CONFIG_TOOLBAR' Routine */
         Gxui_panelvalues_Title = context.GetMessage( "Selected values", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelvalues_Internalname, "Title", Gxui_panelvalues_Title);
         AV22gxuiButtonCol = AV19gxuiToolbarValues.gxTpr_Buttons;
         AV68GXV1 = 1;
         while ( ( AV68GXV1 <= AV22gxuiButtonCol.Count ) )
         {
            AV24gxuiButton = ((SdtgxuiButton)AV22gxuiButtonCol.Item(AV68GXV1));
            if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV24gxuiButton.gxTpr_Text = context.GetMessage( "Insert", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV24gxuiButton.gxTpr_Text = context.GetMessage( "Delete", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
            }
            AV24gxuiButton.gxTpr_Tooltip = AV24gxuiButton.gxTpr_Text;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV24gxuiButton", AV24gxuiButton);
            AV68GXV1 = (int)(AV68GXV1+1);
         }
         // ChangeToolbar sends the updated toolbar to the panel user control; without it the
         // client keeps the old buttons.
         executeUsercontrolMethod(sPrefix, false, "GXUI_PANELVALUESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV19gxuiToolbarValues});
      }

      /// <summary>
      /// Localizes the formatted-value column title and the paging captions, replacing the English
      /// defaults set in initialize_properties.
      /// </summary>
      protected void S142( )
      {
         /* 'S_CONFIG_WORDINGS' Routine */
         edtavFormattedvalue_Title = context.GetMessage( "Values", "");
         subGridvalues_Refreshtext = context.GetMessage( "Refresh", "");
         subGridvalues_Firsttext = context.GetMessage( "First page", "");
         subGridvalues_Previoustext = context.GetMessage( "Previous page", "");
         subGridvalues_Nexttext = context.GetMessage( "Next page", "");
         subGridvalues_Lasttext = context.GetMessage( "Last page", "");
      }

      /// <summary>
      /// Load event. Values come from AV61ValuesJSONServer. The routine resolves the design model
      /// for the meta id, the attribute's type and the icon for that type. It then asks
      /// calculatepagingparameters for the window given value count, page size and current page,
      /// and sends each value in the window as a formatted row. Page results are echoed to the
      /// client.
      /// </summary>
      private void E133N2( )
      {
         /* Load Routine */
         new trace(context ).execute( AV67Pgmname, "Load", "Start") ;
         // Both "" and "[]" mean no values, so the lookups are skipped and no row is sent; RF3N2
         // still closes the grid afterwards.
         if ( ( StringUtil.StrCmp(AV61ValuesJSONServer, "") != 0 ) && ( StringUtil.StrCmp(AV61ValuesJSONServer, "[]") != 0 ) )
         {
            AV12Values.FromJSonString(AV61ValuesJSONServer);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61ValuesJSONServer", AV61ValuesJSONServer);
            // Each procedure result arrives through an out parameter in a GXt_ temporary and is
            // then copied to its working variable. The context feeds getdesignmodel, which uses
            // AV51MetaIdServer.
            GXt_SdtGxContext2 = GxContext;
            new getgxcontext(context ).execute( out  GXt_SdtGxContext2) ;
            GxContext = GXt_SdtGxContext2;
            GXt_SdtGxKBModel3 = AV33DesignModel;
            new getdesignmodel(context ).execute(  AV51MetaIdServer, GxContext, out  GXt_SdtGxKBModel3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV51MetaIdServer", AV51MetaIdServer);
            AV33DesignModel = GXt_SdtGxKBModel3;
            GXt_char4 = AV31GXType;
            // getattgxtype writes its errors into AV38GXqueryErrors. The type it returns drives
            // both the icon and formatvalue for every row.
            new getattgxtype(context ).execute( AV33DesignModel, AV36AttNameServer, out AV38GXqueryErrors, out  GXt_char4) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36AttNameServer", AV36AttNameServer);
            AV31GXType = GXt_char4;
            GXt_char4 = AV29Icon;
            new getvaluesicon(context ).execute( AV31GXType, out  GXt_char4) ;
            AV29Icon = GXt_char4;
            // The current page is passed by ref and may come back changed. StartIndex and EndIndex
            // bound the loop below as 1-based positions in AV12Values.
            new calculatepagingparameters(context).execute( (short)(AV12Values.Count), AV57RowsPerPage, ref  AV41CurrentPage, out  AV49MaxPages, out  AV59StartIndex, out  AV45EndIndex) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12Values", AV12Values);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57RowsPerPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57RowsPerPage), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41CurrentPage), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV49MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49MaxPages), 4, 0)));
            AV26i = AV59StartIndex;
            while ( AV26i <= AV45EndIndex )
            {
               // Positions past the end are skipped: an end index of 30 with 25 values sends
               // nothing after value 25.
               if ( AV26i <= AV12Values.Count )
               {
                  AV5Value = AV12Values.GetString(AV26i);
                  GXt_char4 = AV30FormattedValue;
                  new formatvalue(context ).execute( AV5Value, AV31GXType, out  GXt_char4) ;
                  AV30FormattedValue = GXt_char4;
                  if ( wbStart != -1 )
                  {
                     wbStart = 4;
                  }
                  // A value is emitted in last-page mode, when the grid is unpaged, or when its
                  // running record number lies in [first, first + page size); with first 10 and
                  // size 10, records 10 to 19 are sent. Sending sets nEOF to 1, and a record
                  // beyond the window sets it back to 0, which lets subgridvalues_nextpage
                  // advance.
                  if ( ( subGridvalues_Islastpage == 1 ) || ( subGridvalues_Rows == 0 ) || ( ( GRIDVALUES_nCurrentRecord >= GRIDVALUES_nFirstRecordOnPage ) && ( GRIDVALUES_nCurrentRecord < GRIDVALUES_nFirstRecordOnPage + subGridvalues_Recordsperpage( ) ) ) )
                  {
                     sendrow_42( ) ;
                     GRIDVALUES_nEOF = 1;
                     // In last-page mode the first record is rebased at each multiple of the page
                     // size: with 10 per page, record 20 sets nFirstRecordOnPage to 20.
                     if ( ( subGridvalues_Islastpage == 1 ) && ( ((int)((GRIDVALUES_nCurrentRecord) % (subGridvalues_Recordsperpage( )))) == 0 ) )
                     {
                        GRIDVALUES_nFirstRecordOnPage = GRIDVALUES_nCurrentRecord;
                     }
                  }
                  if ( GRIDVALUES_nCurrentRecord >= GRIDVALUES_nFirstRecordOnPage + subGridvalues_Recordsperpage( ) )
                  {
                     GRIDVALUES_nEOF = 0;
                  }
                  GRIDVALUES_nCurrentRecord = (int)(GRIDVALUES_nCurrentRecord+1);
               }
               AV26i = (short)(AV26i+1);
            }
         }
         new trace(context ).execute( AV67Pgmname, "Load", "End") ;
      }

      /// <summary>
      /// Finds the Insert and Delete buttons by id; if an id repeats, the last match wins. Insert
      /// is disabled when no attribute name is set or the toolbar is off, and Delete when deletion
      /// is not enabled or the toolbar is off. An empty attribute name therefore disables Insert
      /// whatever the toolbar flag. The panel is then updated through ChangeToolbar.
      /// </summary>
      protected void S152( )
      {
         /* 'S_UPDATE_VARIABLES' Routine */
         AV22gxuiButtonCol = AV19gxuiToolbarValues.gxTpr_Buttons;
         AV69GXV2 = 1;
         while ( ( AV69GXV2 <= AV22gxuiButtonCol.Count ) )
         {
            AV24gxuiButton = ((SdtgxuiButton)AV22gxuiButtonCol.Item(AV69GXV2));
            if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Insert") == 0 )
            {
               AV47gxuiButtonInsert = AV24gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV24gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV25gxuiButtonDelete = AV24gxuiButton;
            }
            AV69GXV2 = (int)(AV69GXV2+1);
         }
         AV47gxuiButtonInsert.gxTpr_Disabled = ((StringUtil.StrCmp(AV27AttName, "")==0) || ! AV63ToolbarEnabled);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47gxuiButtonInsert", AV47gxuiButtonInsert);
         AV25gxuiButtonDelete.gxTpr_Disabled = (! AV44EnableDeleteButton || ! AV63ToolbarEnabled);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV25gxuiButtonDelete", AV25gxuiButtonDelete);
         executeUsercontrolMethod(sPrefix, false, "GXUI_PANELVALUESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV19gxuiToolbarValues});
      }

      /// <summary>
      /// Opens the value-selection popup, only when an attribute name is known. It fills the popup
      /// parameters (multiselect on, restrictions off, meta id and attribute) and serializes them
      /// as JSON into the popup command. Two CallTracker messages then go through the dispatcher:
      /// an Insert command for the parent component, then the popup Open command.
      /// </summary>
      protected void S162( )
      {
         /* 'S_POPUP_SELECTVALUES' Routine */
         if ( StringUtil.StrCmp(AV27AttName, "") != 0 )
         {
            AV54PopupCommandEventInfo.gxTpr_Target = "SelectValues";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54PopupCommandEventInfo", AV54PopupCommandEventInfo);
            AV54PopupCommandEventInfo.gxTpr_Command = "Open";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54PopupCommandEventInfo", AV54PopupCommandEventInfo);
            // The caller id joins parent and program name: parent "Q1" gives
            // "Q1-GridRestrictionValues".
            AV58SelectValuesPopupParameters.gxTpr_Caller = AV53ParentComponent+"-"+AV67Pgmname;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58SelectValuesPopupParameters", AV58SelectValuesPopupParameters);
            AV58SelectValuesPopupParameters.gxTpr_Multiselect = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58SelectValuesPopupParameters", AV58SelectValuesPopupParameters);
            AV58SelectValuesPopupParameters.gxTpr_Metaid = AV50MetaId;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58SelectValuesPopupParameters", AV58SelectValuesPopupParameters);
            AV58SelectValuesPopupParameters.gxTpr_Attname = AV27AttName;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58SelectValuesPopupParameters", AV58SelectValuesPopupParameters);
            AV58SelectValuesPopupParameters.gxTpr_Applyrestrictions = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV58SelectValuesPopupParameters", AV58SelectValuesPopupParameters);
            // All parameters are set before this serialization; a change after this line would not
            // reach the popup command.
            AV54PopupCommandEventInfo.gxTpr_Parameters = AV58SelectValuesPopupParameters.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV54PopupCommandEventInfo", AV54PopupCommandEventInfo);
            AV56RestrictionValuesCommandEventInfo.gxTpr_Parentcomponent = AV53ParentComponent;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56RestrictionValuesCommandEventInfo", AV56RestrictionValuesCommandEventInfo);
            AV56RestrictionValuesCommandEventInfo.gxTpr_Command = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV56RestrictionValuesCommandEventInfo", AV56RestrictionValuesCommandEventInfo);
            // The Insert command is tracked before the popup opens; only the popup call passes
            // true as its last argument.
            executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"RestrictionValuesCommandEventInfo",(SdtRestrictionValuesCommandEventInfo)AV56RestrictionValuesCommandEventInfo, (bool)false});
            executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV54PopupCommandEventInfo, (bool)true});
         }
      }

      /// <summary>
      /// Removes one value from the client list. It parses AV6ValuesJSON, deletes the entry equal
      /// to AV5Value, which EVT3N2 fills from the event's row, and re-serializes the list. It then
      /// stores the JSON in the server edit, refreshes the grid and calls S182 to announce the
      /// change.
      /// </summary>
      protected void S172( )
      {
         /* 'S_REMOVEVALUE' Routine */
         AV11ValuesClient.FromJSonString(AV6ValuesJSON);
         AV26i = 1;
         while ( AV26i <= AV11ValuesClient.Count )
         {
            // Only the first match is removed, so a duplicate value keeps its other copy; an
            // absent value leaves the list unchanged, but it is still re-sent.
            if ( StringUtil.StrCmp(AV11ValuesClient.GetString(AV26i), AV5Value) == 0 )
            {
               AV11ValuesClient.RemoveItem(AV26i);
               break;
            }
            AV26i = (short)(AV26i+1);
         }
         AV6ValuesJSON = AV11ValuesClient.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV6ValuesJSON", AV6ValuesJSON);
         // SetVariable targets the edit whose prefixed name AV62ValuesJSONServerIntName holds,
         // which keeps the server-side JSON in step with the client list before the grid refresh.
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "SetVariable", "", new Object[] {(string)AV62ValuesJSONServerIntName,(string)AV6ValuesJSON});
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {"Gridvalues",""});
         S182 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds a fresh event-info object each time, so nothing from an earlier change carries
      /// over, fills in parent component and values JSON, and tracks it through the dispatcher.
      /// </summary>
      protected void S182( )
      {
         /* 'S_REFRESH_AFTERRESTRICTIONVALUESCHANGEDEVENTINFO' Routine */
         AV39AfterRestrictionValuesChangedEventInfo = new SdtAfterRestrictionValuesChangedEventInfo(context);
         AV39AfterRestrictionValuesChangedEventInfo.gxTpr_Parentcomponent = AV53ParentComponent;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39AfterRestrictionValuesChangedEventInfo", AV39AfterRestrictionValuesChangedEventInfo);
         AV39AfterRestrictionValuesChangedEventInfo.gxTpr_Valuesjson = AV6ValuesJSON;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39AfterRestrictionValuesChangedEventInfo", AV39AfterRestrictionValuesChangedEventInfo);
         executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"AfterRestrictionValuesChangedEventInfo",(SdtAfterRestrictionValuesChangedEventInfo)AV39AfterRestrictionValuesChangedEventInfo, (bool)false});
      }

      /// <summary>
      /// Parameter entry from an object array. Objects are created and reset first, so earlier
      /// state on this instance, including sPrefix, is discarded. Position 0 is the parent
      /// component and position 1 the rows per page; Convert.ToInt16 throws for text that is not a
      /// number or lies outside the short range.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV53ParentComponent = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53ParentComponent", AV53ParentComponent);
         AV57RowsPerPage = Convert.ToInt16(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57RowsPerPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57RowsPerPage), 4, 0)));
      }

      /// <summary>
      /// Renders the component into a wrapped host response, with the component's own message list
      /// active. nGXWrapped 1 suppresses the form tag and the script includes, and it runs PA3N2,
      /// WS3N2, WE3N2 and cleanup with wrapping on, then switches it off. The markup goes to the
      /// context output, and the method always returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
	     if (StringUtil.Len(sPrefix) == 0)
		 {
			context.SetDefaultTheme("GXquery");
		 }
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 makes any later INITWEB call skip URL parameter parsing.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA3N2( ) ;
         WS3N2( ) ;
         WE3N2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

		/// <summary>
		/// Keeps the names of host controls bound to the two parameters, except when the instance
		/// was created from a URL; WCParametersSet writes them as _CTRL fields.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
		 if (IsUrlCreated())
		 {
		 }
		 else
		 {
				sCtrlAV53ParentComponent = (string)getParm(obj,0);
				sCtrlAV57RowsPerPage = (string)getParm(obj,1);
		 }
		}

		/// <summary>
		/// Restores an instance for a later request. The full prefix joins component and subfile
		/// prefixes, so "W0010" and "0001" give "W00100001". PA3N2 rebuilds the prefixed names,
		/// then the parameters are read back from the posted form.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix ;
			PA3N2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares an embedded instance before start and draw; obj holds component prefix, subfile
		/// prefix, parent component and rows per page, in that order. If either parameter differs
		/// from the last rendered value, the instance is marked just created, so posted events and
		/// posted state are ignored and it starts fresh. For example, rows per page changing from
		/// 10 to 20 forces this. The current values then become the new baseline.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix ;
			AddComponentObject(sPrefix, "gridrestrictionvalues");
			// INITWEB runs only for an instance that has not started and was not loaded as a
			// dynamic component; otherwise only the prefixed names are rebuilt.
			if ( (nDoneStart==0) && (nDynComponent==0) )
			{
				INITWEB();
			}
			else
			{
				init_default_properties( ) ;
			}
			PA3N2( ) ;
			// On a post-back before any global start, parameters come from the posted _PARM and
			// _CTRL fields; otherwise from positions 2 and 3 of obj.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
               WCParametersGet( ) ;
			}
			else
			{
				AV53ParentComponent = (string)getParm(obj,2);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53ParentComponent", AV53ParentComponent);
				AV57RowsPerPage = Convert.ToInt16(getParm(obj,3));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57RowsPerPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57RowsPerPage), 4, 0)));
			}
			wcpOAV53ParentComponent = cgiGet( sPrefix+"wcpOAV53ParentComponent");
			wcpOAV57RowsPerPage = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV57RowsPerPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV53ParentComponent, wcpOAV53ParentComponent) != 0 ) || ( AV57RowsPerPage != wcpOAV57RowsPerPage ) ) )
			{
				setjustcreated();
			}
			wcpOAV53ParentComponent = AV53ParentComponent;
			wcpOAV57RowsPerPage = AV57RowsPerPage;
		}

		/// <summary>
		/// Each parameter has two posted forms. _CTRL names another control whose posted value
		/// becomes the parameter, used when the host bound a control, and _PARM holds the value
		/// itself. Only the _CTRL route echoes the value to the ajax response.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Parameters */
			sCtrlAV53ParentComponent = cgiGet( sPrefix+"AV53ParentComponent_CTRL");
			if ( StringUtil.Len( sCtrlAV53ParentComponent) > 0 )
			{
				AV53ParentComponent = cgiGet( sCtrlAV53ParentComponent);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53ParentComponent", AV53ParentComponent);
			}
			else
			{
				AV53ParentComponent = cgiGet( sPrefix+"AV53ParentComponent_PARM");
			}
			sCtrlAV57RowsPerPage = cgiGet( sPrefix+"AV57RowsPerPage_CTRL");
			if ( StringUtil.Len( sCtrlAV57RowsPerPage) > 0 )
			{
				AV57RowsPerPage = (short)(context.localUtil.CToN( cgiGet( sCtrlAV57RowsPerPage), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57RowsPerPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV57RowsPerPage), 4, 0)));
			}
			else
			{
				AV57RowsPerPage = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV57RowsPerPage_PARM"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			}
		}

		/// <summary>
		/// Handles an event the host routes to this instance. It builds the prefix, activates the
		/// component's message list, runs INITWEB and PA3N2, takes the host's event string as sEvt,
		/// re-reads the parameters and runs WS3N2 with drawing off. It then saves the messages
		/// under the prefix and restores the host's list.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB();
			nDraw = 0;
			PA3N2( ) ;
			sEvt = sCompEvt ;
			WCParametersGet( ) ;
			WS3N2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the instance at most once; componentdraw also starts it when this step was
		/// skipped.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw 1 lets START3N2 run STRUP3N0 for an embedded instance; the component's message
		/// list is active while events run.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS3N2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the parameters for the next post-back: _PARM always, _CTRL only when a host
		/// control was bound. WCParametersGet reads these same names.
		/// </summary>
		protected void WCParametersSet( )
		{
			/* Send Component Control Parameters */
			GxWebStd.gx_hidden_field( context, sPrefix+"AV53ParentComponent_PARM", StringUtil.RTrim( AV53ParentComponent));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV53ParentComponent)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV53ParentComponent_CTRL", StringUtil.RTrim( sCtrlAV53ParentComponent));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV57RowsPerPage_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV57RowsPerPage)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV57RowsPerPage_CTRL", StringUtil.RTrim( sCtrlAV57RowsPerPage));
			}
		}

		/// <summary>
		/// Draws the instance: starts it if needed, writes the parameter fields, then WE3N2
		/// refreshes the grid and writes the hidden state. Messages produced meanwhile are stored
		/// under this prefix.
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
			WE3N2( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns a posted variable by control name: a leading '&amp;' is dropped and the rest
		/// upper-cased, so "&amp;AttName" reads the field prefix+"vATTNAME".
		/// </summary>
		public override string getstring(string sGXControl)
		{
			string sCtrl = (sGXControl.StartsWith("&")) ? sGXControl.Substring(1) : sGXControl;
			return cgiGet( sPrefix+"v"+StringUtil.Upper(sCtrl));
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
      /// Adds the library and theme style sheets, then walks Form.Jscriptsrc with a 1-based index,
      /// adding each script with a fixed query string.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
		 idxLst = 1;
		 while ( idxLst <= Form.Jscriptsrc.Count )
		 {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20149261914883");
			idxLst = (int)(idxLst+1);
		 }
      }

	  /// <summary>
	  /// Script includes are skipped when nGXWrapped is 1, the wrapped render that getresponse sets
	  /// up.
	  /// </summary>
	  protected void include_jscripts( )
      {
	     if (!( (nGXWrapped==1) ))
	     {
            context.AddJavascriptSource("gridrestrictionvalues.js", "?20149261914886");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
         }
      }

      /// <summary>
      /// Emits one grid row from AV5Value, AV29Icon and AV30FormattedValue. WB3N0 runs first, so
      /// the grid header exists before the first row. A row is built with three cells in the column
      /// order of WB3N0, after which the index moves on and the per-row control names are rebuilt
      /// for the next row.
      /// </summary>
      protected void sendrow_42( )
      {
         WB3N0( ) ;
         // A row is added only when the grid is unpaged (Rows 0) or the index is within the page
         // size: with 10 per page, indexes 1 to 10 produce rows and index 11 is dropped.
         if ( ( subGridvalues_Rows == 0 ) || ( nGXsfl_4_idx <= subGridvalues_Recordsperpage( ) ) )
         {
            GridvaluesRow = GXWebRow.GetNew(context,GridvaluesContainer);
            // Row class by back-colour style: styles 0 and 2 give class+"Odd", style 1 gives
            // class+"Uniform" with the shared background, and style 3 alternates by index (row 2
            // "Even", row 3 "Odd"). An empty class leaves the line class unchanged.
            if ( subGridvalues_Backcolorstyle == 0 )
            {
               subGridvalues_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridvalues_Class, "") != 0 )
               {
                  subGridvalues_Linesclass = subGridvalues_Class+"Odd";
               }
            }
            else
            {
               if ( subGridvalues_Backcolorstyle == 1 )
               {
                  subGridvalues_Backstyle = 0;
                  subGridvalues_Backcolor = subGridvalues_Allbackcolor;
                  if ( StringUtil.StrCmp(subGridvalues_Class, "") != 0 )
                  {
                     subGridvalues_Linesclass = subGridvalues_Class+"Uniform";
                  }
               }
               else
               {
                  if ( subGridvalues_Backcolorstyle == 2 )
                  {
                     subGridvalues_Backstyle = 1;
                     if ( StringUtil.StrCmp(subGridvalues_Class, "") != 0 )
                     {
                        subGridvalues_Linesclass = subGridvalues_Class+"Odd";
                     }
                     subGridvalues_Backcolor = (int)(0x0);
                  }
                  else
                  {
                     if ( subGridvalues_Backcolorstyle == 3 )
                     {
                        subGridvalues_Backstyle = 1;
                        if ( ((int)((nGXsfl_4_idx) % (2))) == 0 )
                        {
                           subGridvalues_Backcolor = (int)(0x0);
                           if ( StringUtil.StrCmp(subGridvalues_Class, "") != 0 )
                           {
                              subGridvalues_Linesclass = subGridvalues_Class+"Even";
                           }
                        }
                        else
                        {
                           subGridvalues_Backcolor = (int)(0x0);
                           if ( StringUtil.StrCmp(subGridvalues_Class, "") != 0 )
                           {
                              subGridvalues_Linesclass = subGridvalues_Class+"Odd";
                           }
                        }
                     }
                  }
               }
            }
            if ( GridvaluesContainer.GetWrapped() == 1 )
            {
               // Wrapped rows carry their padded index in a gxrow attribute.
               context.WriteHtmlText( "<tr "+" class=\""+subGridvalues_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_4_idx+"\">") ;
            }
            if ( GridvaluesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            GridvaluesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValue_Internalname,(string)StringUtil.RTrim( AV5Value),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavValue_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)0,(int)edtavValue_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)1,(short)-1,(bool)true,(string)"",(string)"left"});
            GridvaluesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridvaluesRow.AddRenderProperties(GridvaluesColumn);
            if ( GridvaluesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            // IsBlob is false only when AV29Icon is empty and AV72Icon_GXI is set. In that case
            // the GXI value is used as the image; otherwise AV29Icon is turned into a relative
            // URL.
            AV29Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV29Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV72Icon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV29Icon)));
            GridvaluesRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavIcon_Internalname,(String.IsNullOrEmpty(StringUtil.RTrim( AV29Icon)) ? AV72Icon_GXI : context.PathToRelativeUrl( AV29Icon)),(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)0,(string)"",(string)"",(short)0,(short)1,(short)26,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"''",(string)"",(short)1,(bool)AV29Icon_IsBlob,(bool)false});
            GridvaluesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridvaluesColumn.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            GridvaluesRow.AddRenderProperties(GridvaluesColumn);
            if ( GridvaluesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            GridvaluesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFormattedvalue_Internalname,(string)StringUtil.RTrim( AV30FormattedValue),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavFormattedvalue_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)4,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
            GridvaluesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridvaluesColumn.AddObjectProperty("MenuDisabled", edtavFormattedvalue_Menudisabled);
            GridvaluesRow.AddRenderProperties(GridvaluesColumn);
            GridvaluesContainer.AddRow(GridvaluesRow);
            // The index advances, wrapping to 1 in last-page mode once it would pass the page
            // size. Its four-digit padded form builds the names, so 7 gives "0007" and
            // prefix+"vVALUE_0007".
            nGXsfl_4_idx = (short)(((subGridvalues_Islastpage==1)&&(nGXsfl_4_idx+1>subGridvalues_Recordsperpage( )) ? 1 : nGXsfl_4_idx+1));
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_4_idx), 4, 0), 4, "0");
            edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_4_idx;
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
            edtavFormattedvalue_Internalname = sPrefix+"vFORMATTEDVALUE_"+sGXsfl_4_idx;
         }
         /* End function sendrow_42 */
      }

      /// <summary>
      /// Each control name is the prefix plus a fixed suffix, so instances with prefixes "W0002"
      /// and "W0003" do not share names. It is rerun whenever the prefix changes: in INITWEB
      /// through initialize_properties, in PA3N2 and in componentprepare.
      /// </summary>
      protected void init_default_properties( )
      {
         Gxui_panelvalues_Internalname = sPrefix+"GXUI_PANELVALUES";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         edtavValuesjson_Internalname = sPrefix+"vVALUESJSON";
         edtavAttname_Internalname = sPrefix+"vATTNAME";
         edtavAttnameserver_Internalname = sPrefix+"vATTNAMESERVER";
         edtavValuesjsonserver_Internalname = sPrefix+"vVALUESJSONSERVER";
         edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
         edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
         chkavToolbarenabled_Internalname = sPrefix+"vTOOLBARENABLED";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         edtavMetaidserver_Internalname = sPrefix+"vMETAIDSERVER";
         Form.Internalname = sPrefix+"FORM";
         subGridvalues_Internalname = sPrefix+"GRIDVALUES" ;
      }

      /// <summary>
      /// Resets the render defaults: helper edits visible until Refresh hides them, value column
      /// read-only, grid class "Grid", panel frame and toolbar on, and English captions that S142
      /// later localizes.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavFormattedvalue_Jsonclick = "";
         edtavValue_Jsonclick = "";
         edtavMetaidserver_Jsonclick = "";
         edtavMetaid_Jsonclick = "";
         edtavMaxpages_Jsonclick = "";
         edtavCurrentpage_Jsonclick = "";
         edtavValuesjsonserver_Jsonclick = "";
         edtavAttnameserver_Jsonclick = "";
         edtavAttname_Jsonclick = "";
         edtavValuesjson_Jsonclick = "";
         subGridvalues_Allowcollapsing = 0;
         subGridvalues_Allowselection = 0;
         edtavFormattedvalue_Menudisabled = "0";
         edtavIcon_Menudisabled = "0";
         edtavValue_Enabled = 0;
         edtavFormattedvalue_Title = context.GetMessage( "Formatted Value", "");
         subGridvalues_Class = "Grid";
         edtavValuesjson_Visible = 1;
         edtavAttname_Visible = 1;
         edtavValuesjsonserver_Visible = 1;
         edtavCurrentpage_Visible = 1;
         edtavMaxpages_Visible = 1;
         chkavToolbarenabled.Visible = 1;
         edtavMetaid_Visible = 1;
         subGridvalues_Backcolorstyle = 0;
         subGridvalues_Refreshtext = "Refresh";
         subGridvalues_Previoustext = "Previous Page";
         subGridvalues_Nexttext = "Next Page";
         subGridvalues_Lasttext = "Last Page";
         subGridvalues_Firsttext = "First Page";
         subGridvalues_Autoheight = "0";
         Gxui_panelvalues_Usetoolbar = "true";
         Gxui_panelvalues_Frame = "true";
         Gxui_panelvalues_Cls = "x-portlet";
         Gxui_panelvalues_Title = context.GetMessage( "Selected values", "");
         Gxui_panelvalues_Layout = "fit";
         // Rows 0 keeps the grid unpaged until the Start event applies the page-size parameter.
         subGridvalues_Rows = 0;
         chkavToolbarenabled.Caption = "";
      }

	  /// <summary>
	  /// Flushes buffered output; connections are closed only for a main instance, because a hosted
	  /// instance shares its caller's context.
	  /// </summary>
	  public void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
	     if (IsMain)
	     {
            context.CloseConnections();
		 }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every collection and SDT and empties the strings, so later code can use them
      /// without null checks. AV38GXqueryErrors is a typed collection of query errors, while the
      /// value lists hold plain strings. It also clears sPrefix, so a prefix set before this call
      /// is lost.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV53ParentComponent = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV67Pgmname = "";
         AV19gxuiToolbarValues = new SdtgxuiToolbar(context);
         AV61ValuesJSONServer = "";
         AV36AttNameServer = "";
         AV51MetaIdServer = "";
         AV38GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV12Values = new GxSimpleCollection();
         sDynURL = "";
         FormProcess = "";
         AV25gxuiButtonDelete = new SdtgxuiButton(context);
         AV47gxuiButtonInsert = new SdtgxuiButton(context);
         AV24gxuiButton = new SdtgxuiButton(context);
         AV22gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV62ValuesJSONServerIntName = "";
         AV37AttNameServerIntName = "";
         AV52MetaIdServerIntName = "";
         AV11ValuesClient = new GxSimpleCollection();
         AV14ClientSide = "";
         AV48InitializeRestrictionValuesEventInfo = new SdtInitializeRestrictionValuesEventInfo(context);
         AV39AfterRestrictionValuesChangedEventInfo = new SdtAfterRestrictionValuesChangedEventInfo(context);
         AV56RestrictionValuesCommandEventInfo = new SdtRestrictionValuesCommandEventInfo(context);
         AV58SelectValuesPopupParameters = new SdtSelectValuesPopupParameters(context);
         AV54PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV64EnableRestrictionToolbarEventInfo = new SdtEnableRestrictionToolbarEventInfo(context);
         AV60ValueAux = "";
         AV17NewValues = new GxSimpleCollection();
         AV40AfterSelectValuesEventInfo = new SdtAfterSelectValuesEventInfo(context);
         AV43CurrentPageInternalName = "";
         GX_FocusControl = "";
         GridvaluesContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridvalues_Linesclass = "";
         GridvaluesColumn = new GXWebColumn();
         AV5Value = "";
         AV29Icon = "";
         AV30FormattedValue = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV6ValuesJSON = "";
         AV27AttName = "";
         AV50MetaId = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavValue_Internalname = "";
         edtavIcon_Internalname = "";
         edtavFormattedvalue_Internalname = "";
         GXKey = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext2 = new SdtGxContext(context);
         AV33DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel3 = new SdtGxKBModel(context);
         AV31GXType = "";
         GXt_char4 = "";
         sCtrlAV53ParentComponent = "";
         sCtrlAV57RowsPerPage = "";
         GridvaluesRow = new GXWebRow();
         ROClassString = "";
         AV72Icon_GXI = "";
         AV67Pgmname = "GridRestrictionValues";
         AV67Pgmname = "GridRestrictionValues";
         context.Gx_err = 0;
         edtavValue_Enabled = 0;
      }

      /// <summary>
      /// Page size from the component parameter; S112 copies it into subGridvalues_Rows, where 0
      /// means unpaged.
      /// </summary>
      private short AV57RowsPerPage ;
      /// <summary>
      /// Parameter values from the last render, posted back as hidden fields; componentprepare
      /// restarts the instance when the incoming parameters differ.
      /// </summary>
      private short wcpOAV57RowsPerPage ;
      /// <summary>
      /// getresponse sets this to 1; INITWEB parses URL parameters only while it is 0.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// 1 when the dyncomponent ajax route loaded the instance; while it is 0, webExecute throws
      /// for a non-ajax request.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// Rows sent in the last render, written to a hidden field and restored on POST.
      /// </summary>
      private short nRC_Gridvalues ;
      private short AV41CurrentPage ;
      private short initialized ;
      private short nGXWrapped ;
      /// <summary>
      /// 1 after a row of the current page was sent, 0 once a record beyond the page was seen;
      /// subgridvalues_nextpage advances only at 0.
      /// </summary>
      private short GRIDVALUES_nEOF ;
      private short AV26i ;
      private short AV42CurrentPageClient ;
      /// <summary>
      /// Grid page size; 0 means unpaged, and subGridvalues_Recordsperpage then returns -1.
      /// </summary>
      private short subGridvalues_Rows ;
      /// <summary>
      /// 4 tells WB3N0 to close the grid once rows have been sent; WB3N0 resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGridvalues_Backcolorstyle ;
      private short subGridvalues_Titlebackstyle ;
      private short subGridvalues_Allowselection ;
      private short subGridvalues_Allowhovering ;
      private short subGridvalues_Allowcollapsing ;
      private short subGridvalues_Collapsed ;
      private short AV49MaxPages ;
      private short nDraw ;
      /// <summary>
      /// 1 once STRUP3N0 has run for this instance, so posted state is not restored twice.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 once PA3N2 has run, so its setup and cookie handling happen once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV59StartIndex ;
      private short AV45EndIndex ;
      private short subGridvalues_Backstyle ;
      /// <summary>
      /// 1-based index of the next grid row; sGXsfl_4_idx is the same index padded to four digits
      /// for control names.
      /// </summary>
      private short nGXsfl_4_idx=1 ;
      private int Gridvaluespagesize ;
      private int edtavValue_Enabled ;
      /// <summary>
      /// 0-based number of the first record on the current page; the paging helpers move it by the
      /// page size.
      /// </summary>
      private int GRIDVALUES_nFirstRecordOnPage ;
      private int AV69GXV2 ;
      private int AV71GXV4 ;
      private int AV70GXV3 ;
      private int subGridvalues_Titlebackcolor ;
      private int subGridvalues_Allbackcolor ;
      private int subGridvalues_Selectioncolor ;
      private int subGridvalues_Hoveringcolor ;
      private int edtavValuesjson_Visible ;
      private int edtavAttname_Visible ;
      private int edtavValuesjsonserver_Visible ;
      private int edtavCurrentpage_Visible ;
      private int edtavMaxpages_Visible ;
      private int edtavMetaid_Visible ;
      /// <summary>
      /// 1 after a LAST paging action; Load then sends every record, and row indexes wrap at the
      /// page size.
      /// </summary>
      private int subGridvalues_Islastpage ;
      /// <summary>
      /// 0-based running count of records seen by the Load routine, compared with the page window.
      /// </summary>
      private int GRIDVALUES_nCurrentRecord ;
      /// <summary>
      /// Set to 1 once RF3N2 has reset paging, so the reset-and-reload is not repeated.
      /// </summary>
      private int GRIDVALUES_nGridOutOfScope ;
      private int GRIDVALUES_nRecordCount ;
      private int AV68GXV1 ;
      private int idxLst ;
      private int subGridvalues_Backcolor ;
      private string wcpOAV53ParentComponent ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Component prefix plus subfile prefix, empty for a top-level instance; many branches test
      /// its length to tell the two apart.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string sGXsfl_4_idx="0001" ;
      private string edtavFormattedvalue_Menudisabled ;
      private string edtavIcon_Menudisabled ;
      private string AV53ParentComponent ;
      private string AV67Pgmname ;
      private string chkavToolbarenabled_Internalname ;
      /// <summary>
      /// JSON array of the values to list; Load parses it, and "" or "[]" shows no rows.
      /// </summary>
      private string AV61ValuesJSONServer ;
      private string AV36AttNameServer ;
      private string AV51MetaIdServer ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// Prefixed names of the hidden server edits, sent to the client so they can be addressed
      /// there.
      /// </summary>
      private string AV62ValuesJSONServerIntName ;
      private string AV37AttNameServerIntName ;
      private string AV52MetaIdServerIntName ;
      private string AV14ClientSide ;
      private string AV60ValueAux ;
      private string AV43CurrentPageInternalName ;
      private string Gxui_panelvalues_Layout ;
      private string Gxui_panelvalues_Title ;
      private string Gxui_panelvalues_Cls ;
      private string Gxui_panelvalues_Frame ;
      private string Gxui_panelvalues_Usetoolbar ;
      private string subGridvalues_Autoheight ;
      private string subGridvalues_Firsttext ;
      private string subGridvalues_Lasttext ;
      private string subGridvalues_Nexttext ;
      private string subGridvalues_Previoustext ;
      private string subGridvalues_Refreshtext ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subGridvalues_Internalname ;
      private string subGridvalues_Class ;
      private string subGridvalues_Linesclass ;
      private string edtavFormattedvalue_Title ;
      private string AV5Value ;
      private string AV30FormattedValue ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavValuesjson_Internalname ;
      /// <summary>
      /// Client-side JSON of the values, posted through the vVALUESJSON edit and rewritten by S172.
      /// </summary>
      private string AV6ValuesJSON ;
      private string edtavValuesjson_Jsonclick ;
      private string edtavAttname_Internalname ;
      private string AV27AttName ;
      private string edtavAttname_Jsonclick ;
      private string edtavAttnameserver_Internalname ;
      private string edtavAttnameserver_Jsonclick ;
      private string edtavValuesjsonserver_Internalname ;
      private string edtavValuesjsonserver_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string edtavMaxpages_Internalname ;
      private string edtavMaxpages_Jsonclick ;
      private string edtavMetaid_Internalname ;
      private string AV50MetaId ;
      private string edtavMetaid_Jsonclick ;
      private string edtavMetaidserver_Internalname ;
      private string edtavMetaidserver_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavValue_Internalname ;
      private string edtavIcon_Internalname ;
      private string edtavFormattedvalue_Internalname ;
      private string GXKey ;
      private string Gxui_panelvalues_Internalname ;
      private string AV31GXType ;
      /// <summary>
      /// Shared temporary for out-parameter results: type, icon and formatted value each pass
      /// through it and are copied out right after the call.
      /// </summary>
      private string GXt_char4 ;
      private string sCtrlAV53ParentComponent ;
      private string sCtrlAV57RowsPerPage ;
      private string ROClassString ;
      private string edtavValue_Jsonclick ;
      private string edtavFormattedvalue_Jsonclick ;
      private string Dispatcher_Internalname ;
      private string AV72Icon_GXI ;
      private bool entryPointCalled ;
      private bool AV44EnableDeleteButton ;
      private bool AV46Found ;
      private bool AV55RefreshGrid ;
      /// <summary>
      /// True once WB3N0 has written its opening part in this request; later calls skip it.
      /// </summary>
      private bool wbLoad ;
      private bool AV63ToolbarEnabled ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted number fails validation in STRUP3N0; EVT3N2 then skips the event
      /// handlers.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Tells the bitmap cell whether the image comes from AV29Icon (true) or from the
      /// AV72Icon_GXI reference (false).
      /// </summary>
      private bool AV29Icon_IsBlob ;
      private string AV29Icon ;
      private GXWebGrid GridvaluesContainer ;
      private GXWebRow GridvaluesRow ;
      private GXWebColumn GridvaluesColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores resolved by name from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavToolbarenabled ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst collects this component's
      /// messages; each render switches between them and saves the local list under the prefix.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// 1-based string collection parsed from AV61ValuesJSONServer; the grid rows come from it.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV12Values ;
      /// <summary>
      /// String list parsed from AV6ValuesJSON when S172 removes a value.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV11ValuesClient ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV17NewValues ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV38GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV22gxuiButtonCol ;
      private SdtAfterRestrictionValuesChangedEventInfo AV39AfterRestrictionValuesChangedEventInfo ;
      private SdtAfterSelectValuesEventInfo AV40AfterSelectValuesEventInfo ;
      private SdtGxKBModel AV33DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel3 ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext2 ;
      private SdtgxuiButton AV25gxuiButtonDelete ;
      private SdtgxuiButton AV47gxuiButtonInsert ;
      private SdtgxuiButton AV24gxuiButton ;
      private SdtgxuiToolbar AV19gxuiToolbarValues ;
      /// <summary>
      /// Receives the toolbar from restrictionvaluestoolbar through an out parameter before it is
      /// copied to AV19gxuiToolbarValues.
      /// </summary>
      private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
      private SdtInitializeRestrictionValuesEventInfo AV48InitializeRestrictionValuesEventInfo ;
      private SdtPopupCommandEventInfo AV54PopupCommandEventInfo ;
      private SdtRestrictionValuesCommandEventInfo AV56RestrictionValuesCommandEventInfo ;
      private SdtSelectValuesPopupParameters AV58SelectValuesPopupParameters ;
      private SdtEnableRestrictionToolbarEventInfo AV64EnableRestrictionToolbarEventInfo ;
   }

}
