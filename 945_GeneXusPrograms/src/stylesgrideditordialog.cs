/*
 * Renders and runs a dialog web component that edits an ordered list of at most ten style rules,
 * each shown by a child component in one of ten slots. Requests enter through webExecute,
 * getresponse or the host-facing component methods (componentprepare, componentstart,
 * componentdraw, componentprocess). These run PA212 for session setup, then WS212, where START212
 * restores posted state and EVT212 dispatches events, then WE212, which refreshes and writes the
 * form with its hidden state. Rules travel as JSON in AV36StyleRulesJSON: S202 collects them from
 * the slots through a dispatcher control, S132 and S222 push them back to the slots and toolbar,
 * and S142 sends the result as conditional or value styles according to AV44StylesType.
 */
using System;

using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;

using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Security;
namespace GeneXus.Programs
{
   /// <summary>
   /// Runs either as a top-level page (empty sPrefix) or embedded in another component (non-empty
   /// sPrefix set by componentprepare, componentprocess or componentrestorestate); most methods
   /// branch on StringUtil.Len(sPrefix) to decide whether to write page-level HTML such as the
   /// head, body and form tags.
   /// </summary>
   public class stylesgrideditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used for a direct page request: creates its own context and loads the data stores, and
      /// IsMain = true makes cleanup close the context's connections at the end of the request. The
      /// theme is set here only when sPrefix has no length, the same check INITWEB and getresponse
      /// repeat.
      /// </summary>
      public stylesgrideditordialog( )
      {
         context = new GxContext( );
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
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Used when another object creates this one inside its own context, as getWebComponent does
      /// for the child slots; IsMain = false so cleanup leaves connection closing to the owner, and
      /// no theme is set here.
      /// </summary>
      public stylesgrideditordialog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
      /// Programmatic entry: the styles type is stored before the web pipeline runs, so START212
      /// and E11212 see it; on a POST of an existing instance STRUP210 replaces it with the value
      /// posted back in the vSTYLESTYPE hidden field.
      /// </summary>
      public void execute( string aP0_StylesType )
      {
         this.AV44StylesType = aP0_StylesType;
         executePrivate();
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         isStatic = false;
         webExecute();

      }

      /// <summary>
      /// Sets the prefix used for every control name, hidden field and event filter of this
      /// instance; with no prefix the instance behaves as a top-level page.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Resets control properties through initialize_properties and, for a top-level request whose
      /// parameters were not read yet (nGotPars == 0), reads the first URL parameter to decide the
      /// request kind. An invalid Ajax call sets GxWebError = 1 and returns, which makes webExecute
      /// skip WS212 and the Ajax response.
      /// </summary>
      protected void INITWEB( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // GetNextPar consumes parameters in order, so the dyncomponent branch below must
               // read component prefix, subfile prefix and styles type in exactly that sequence.
               gxfirstwebparm = GetNextPar( );
               // A copy of the raw value is kept because DecryptAjaxCall may change it; a plain
               // page request restores the raw value in the final else branch.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // dyncall hands the next parameter to the dynamic call handler and ends processing
               // of this request here.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0)
               {
                  // dyncomponent renders this object as a component inside an Ajax response: after
                  // validation it sets nDynComponent = 1, which later keeps webExecute from
                  // throwing, and runs prepare, start and draw between ajax_rspStartCmp and
                  // ajax_rspEndCmp so the client receives the markup as one block.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // The third parameter becomes obj[2] of the componentprepare array, which is
                  // where componentprepare takes AV44StylesType from.
                  AV44StylesType = GetNextPar( );
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV44StylesType});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
               {
                  // gxajaxEvt marks an Ajax event; after validation the next parameter replaces
                  // gxfirstwebparm and processing continues on the normal event path.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( ! IsValidAjaxCall( false) )
               {
                  // Any other first parameter must still pass the non-Ajax validation; failing it
                  // sets GxWebError so nothing is rendered.
                  GxWebError = 1;
                  return  ;
               }
               else
               {
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// These overrides tell the base class that integrated security is on for this object, at the
      /// low level returned by IntegratedSecurityLevel.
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

      protected override String IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      /// <summary>
      /// Top-level request pipeline: objects are created when initialized is zero, INITWEB
      /// classifies the request, and unless the request is in Ajax call mode PA212 prepares the
      /// session and WS212 restores posted state and dispatches events. webExecute itself does not
      /// call WE212; drawing comes from the dyncomponent branch of INITWEB or from a hosting
      /// component. Ajax requests are answered with the JSON response or a redirect, and cleanup
      /// runs on every path that does not throw.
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
            PA212( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // AV51Pgmname is the name E11212 passes to its trace calls.
               AV51Pgmname = "StylesGridEditorDialog";
               context.Gx_err = 0;
               WS212( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     // nDynComponent is set only in the dyncomponent branch of INITWEB, so any
                     // other non-Ajax request that reaches this point ends with this exception
                     // after WS212 has run.
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For an Ajax request without errors: with no pending redirect (wjLoc empty after
            // trimming) the accumulated JSON response is written; otherwise headers are rendered,
            // the client is redirected and queued Ajax commands are dispatched after.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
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
      /// Writes the head metadata held in Form.Meta and Form.Metaequiv, to which START212 adds
      /// items for a top-level page.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Only a top-level page writes the title, optional BASE tag, styles, body and form tags; an
      /// embedded instance only registers its scripts, since its host owns the page structure.
      /// Smart devices get the SD variants of the client scripts. The body starts fully
      /// transparent, and the form posts back to stylesgrideditordialog.aspx with the URL-encoded
      /// styles type as its query string, so a postback keeps the same type.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Styles Grid Editor Dialog", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // sDynURL is set by getresponse; when present it becomes the document's base URL, so
            // relative script and style links resolve against it.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?20149261917644");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 78801));
         }
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // FormProcess routes key events of the page to the client event handlers; it is
            // written into the body tag below.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
            context.WriteHtmlText( "<body ") ;
            context.WriteHtmlText( "class=\"Form\" ") ;
            context.WriteHtmlText( " style=\"-moz-opacity:0;opacity:0;\"") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("stylesgrideditordialog.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV44StylesType)) + "\">") ;
            // These three hidden fields carry the event name, grid id and row id of a client
            // submission; EVT212 and START212 read them back with cgiGet to choose the event.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Serializes all state the server needs on the next POST: each variable goes out under
      /// sPrefix + "v" + its upper-case name, and STRUP210 reads the same names back, so adding a
      /// variable means changing both methods. Structured values are sent as hidden SDT fields on a
      /// full page load and as attribute assignments on Ajax requests. Numbers are written without
      /// decimals and left-trimmed, so AV21i = 3 becomes "3".
      /// </summary>
      protected void RenderHtmlCloseForm212( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV20gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV20gxuiToolbar);
         }
         // wcpOAV44StylesType holds the styles type of the previous render; componentprepare
         // compares it with the new type to decide whether the instance counts as just created.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV44StylesType", StringUtil.RTrim( wcpOAV44StylesType));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLERULE", AV31StyleRule);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLERULE", AV31StyleRule);
         }
         // The vGXV fields are loop positions of S112, S222, S122 and S212; they are posted like
         // other variables and parsed back as int by STRUP210.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54GXV3), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDRULEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30SelectedRuleId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCANTSELECTEDRULES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CantSelectedRules), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // AV23MAXRULES is posted too, although E11212 sets it to 10 each time it runs; S132, S202
         // and S222 take their loop bounds from it.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMAXRULES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23MAXRULES), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLERULES", AV33StyleRules);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLERULES", AV33StyleRules);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONMOVEDOWN", AV17gxuiButtonMoveDown);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONMOVEDOWN", AV17gxuiButtonMoveDown);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONMOVEUP", AV18gxuiButtonMoveUp);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONMOVEUP", AV18gxuiButtonMoveUp);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV15gxuiButtonDelete);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV15gxuiButtonDelete);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV16gxuiButtonInsert);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV16gxuiButtonInsert);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV14gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV14gxuiButton);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONS", AV19gxuiButtons);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONS", AV19gxuiButtons);
         }
         // The styles type goes out under vSTYLESTYPE; STRUP210 assigns it back to AV44StylesType
         // on a POST of an existing instance.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSTYLESTYPE", StringUtil.RTrim( AV44StylesType));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONDITIONALSTYLE", AV9ConditionalStyle);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONDITIONALSTYLE", AV9ConditionalStyle);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATECONDSTYLERULEEVENTINFO", AV38UpdateCondStyleRuleEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATECONDSTYLERULEEVENTINFO", AV38UpdateCondStyleRuleEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vTOT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37Tot), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESTYLE", AV45ValueStyle);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESTYLE", AV45ValueStyle);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vVALUESTYLES", AV46ValueStyles);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vVALUESTYLES", AV46ValueStyles);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55GXV4), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCONDITIONALSTYLES", AV10ConditionalStyles);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCONDITIONALSTYLES", AV10ConditionalStyles);
         }
         // AV42StylesJSON is the last result built by S142, holding conditional or value styles
         // according to AV44StylesType.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSTYLESJSON", StringUtil.RTrim( AV42StylesJSON));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLESGRIDEDITORPOPUPPARAMETERS", AV43StylesGridEditorPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLESGRIDEDITORPOPUPPARAMETERS", AV43StylesGridEditorPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV7ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV27PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV27PopupCommandEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV48PopupCommand));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV41UpdateCustomPropertyEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO", AV41UpdateCustomPropertyEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Written as a boolean string and parsed back with StrToBool in STRUP210.
         GxWebStd.gx_hidden_field( context, sPrefix+"vIGNORESELECTEDRULES", StringUtil.BoolToStr( AV22IgnoreSelectedRules));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOLLECTCONDSTYLERULEINFOEVENTINFO", AV8CollectCondStyleRuleInfoEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOLLECTCONDSTYLERULEINFOEVENTINFO", AV8CollectCondStyleRuleInfoEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLERULENEXTTOSELECTED", AV32StyleRuleNextToSelected);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLERULENEXTTOSELECTED", AV32StyleRuleNextToSelected);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vOFFSET", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25Offset), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNEXTTOSELECTEDRULEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24NextToSelectedRuleId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLERULESELECTED", AV35StyleRuleSelected);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLERULESELECTED", AV35StyleRuleSelected);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSTYLERULESAUX", AV34StyleRulesAux);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSTYLERULESAUX", AV34StyleRulesAux);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vRULESELECTIONCHANGEEVENTINFO", AV29RuleSelectionChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vRULESELECTIONCHANGEEVENTINFO", AV29RuleSelectionChangeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV26OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV26OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV39UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV39UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV40UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV40UserPreferencesChangedEventInfo);
         }
         // Panel flags and button captions and tooltips are posted as strings; STRUP210 reads them
         // back into the same fields on the next POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autowidth", StringUtil.RTrim( Gxui_panel1_Autowidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Autoheight", StringUtil.RTrim( Gxui_panel1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Tooltiptext", StringUtil.RTrim( bttButtoncancel_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCANCEL_Caption", StringUtil.RTrim( bttButtoncancel_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
         // An embedded instance on an Ajax request registers its own script here, because the
         // top-level branch below, which includes it through include_jscripts, does not run for
         // it.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) )
            {
               context.AddJavascriptSource("stylesgrideditordialog.js", "?20149261917692");
            }
         }
         // GX_FocusControl names the control that receives focus on the client; PA212, the LSCR
         // event and a bad RuleId in STRUP210 all point it at the RuleId edit.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level page sends the encryption key, component list, server commands and
         // state, closes the form, body and document, and includes scripts for itself and each of
         // the ten slots; embedded instances get their scripts through componentjscripts.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            if ( WebComp_Webcomp1 != null )
            {
               WebComp_Webcomp1.componentjscripts();
            }
            if ( WebComp_Webcomp2 != null )
            {
               WebComp_Webcomp2.componentjscripts();
            }
            if ( WebComp_Webcomp3 != null )
            {
               WebComp_Webcomp3.componentjscripts();
            }
            if ( WebComp_Webcomp4 != null )
            {
               WebComp_Webcomp4.componentjscripts();
            }
            if ( WebComp_Webcomp5 != null )
            {
               WebComp_Webcomp5.componentjscripts();
            }
            if ( WebComp_Webcomp6 != null )
            {
               WebComp_Webcomp6.componentjscripts();
            }
            if ( WebComp_Webcomp7 != null )
            {
               WebComp_Webcomp7.componentjscripts();
            }
            if ( WebComp_Webcomp8 != null )
            {
               WebComp_Webcomp8.componentjscripts();
            }
            if ( WebComp_Webcomp9 != null )
            {
               WebComp_Webcomp9.componentjscripts();
            }
            if ( WebComp_Webcomp10 != null )
            {
               WebComp_Webcomp10.componentjscripts();
            }
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Draws the component body once per instance: wbLoad stays false until wb_table1_4_212e sets
      /// it, so a later call walks the table chain with wbgen = false and only sets wbLoad again,
      /// writing nothing. Output is disabled first for Ajax requests. An embedded instance writes a
      /// _CMPPGM hidden field naming its page and registers the extension scripts it needs; both
      /// modes then write the message list and the GXUI_PANEL1 container, whose body div starts
      /// hidden and is filled by the table chain.
      /// </summary>
      protected void WB210( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "stylesgrideditordialog.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
            // Chain order: wb_table1_4_212 opens TABLE2, wb_table2_7_212 writes TABLE1 with the
            // ten slot rows, wb_table2_7_212e closes it and writes the OK and Cancel buttons, and
            // wb_table1_4_212e closes the panel body and writes the four edits.
            wb_table1_4_212( true) ;
         }
         else
         {
            wb_table1_4_212( false) ;
         }
      }

      /// <summary>
      /// Last link of the drawing chain: closes the panel body div, then writes four single-line
      /// edits and the DISPATCHER container. The edits let the client post values: RuleId (numeric,
      /// up to four digits, checked as an integer on blur), Caller, StyleRulesJSON and PropertyKey.
      /// E11212 sets their Visible to 0 before drawing, so they are rendered but not shown, and
      /// STRUP210 reads them back under the same internal names.
      /// </summary>
      protected void wb_table1_4_212e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavRuleid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28RuleId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28RuleId), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(42);\"", "", "", "", "", "", edtavRuleid_Jsonclick, 0, ClassString, StyleString, "", edtavRuleid_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_StylesGridEditorDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCaller_Internalname, StringUtil.RTrim( AV5Caller), StringUtil.RTrim( context.localUtil.Format( AV5Caller, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(43);\"", "", "", "", "", "", edtavCaller_Jsonclick, 0, ClassString, StyleString, "", edtavCaller_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StylesGridEditorDialog.htm");
            // DISPATCHERContainer is the target of every CallTracker call made by S152, S142, S132
            // and S202.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavStylerulesjson_Internalname, StringUtil.RTrim( AV36StyleRulesJSON), StringUtil.RTrim( context.localUtil.Format( AV36StyleRulesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(45);\"", "", "", "", "", "", edtavStylerulesjson_Jsonclick, 0, ClassString, StyleString, "", edtavStylerulesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StylesGridEditorDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavPropertykey_Internalname, StringUtil.RTrim( AV47PropertyKey), StringUtil.RTrim( context.localUtil.Format( AV47PropertyKey, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(46);\"", "", "", "", "", "", edtavPropertykey_Jsonclick, 0, ClassString, StyleString, "", edtavPropertykey_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_StylesGridEditorDialog.htm");
         }
         // Marks the body as drawn; WB210 checks this before drawing again.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing flags and, for a top-level page, adds head metadata, clears the
      /// redirect and return markers and, on a POST of an existing instance, re-creates each child
      /// slot whose component name was posted back but is not loaded yet, restoring its state from
      /// the post. STRUP210 then runs once (guarded by nDoneStart) for a top-level page or while
      /// drawing (nDraw == 1).
      /// </summary>
      protected void START212( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            ((GXWebListControl)(this.Form.Meta)).addItem("generator", "GeneXus C# 10_2_6-78801", 0) ;
            ((GXWebListControl)(this.Form.Meta)).addItem("description", context.GetMessage( "Styles Grid Editor Dialog", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
               {
                  // Slot hidden-field codes run W0010, W0013, ... W0037 in steps of three, one per
                  // slot 1 to 10; wb_webcomponent_row writes each slot's component name under the
                  // same code.
                  OldWebcomp1 = cgiGet( sPrefix+"W0010");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp1_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
                  {
                     // The posted name selects the component class to instantiate; the instance is
                     // named OldWebcomp1 here, while E11212 later names slot instances
                     // StyleGridRule.
                     WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
                     WebComp_Webcomp1.ComponentInit();
                     WebComp_Webcomp1.Name = "OldWebcomp1";
                     WebComp_Webcomp1_Component = OldWebcomp1;
                     WebComp_Webcomp1.componentrestorestate(sPrefix+"W0010", "");
                  }
                  OldWebcomp2 = cgiGet( sPrefix+"W0013");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp2_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp2)) )
                  {
                     WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp2, new Object[] {context} );
                     WebComp_Webcomp2.ComponentInit();
                     WebComp_Webcomp2.Name = "OldWebcomp2";
                     WebComp_Webcomp2_Component = OldWebcomp2;
                     WebComp_Webcomp2.componentrestorestate(sPrefix+"W0013", "");
                  }
                  OldWebcomp3 = cgiGet( sPrefix+"W0016");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp3_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp3)) )
                  {
                     WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp3, new Object[] {context} );
                     WebComp_Webcomp3.ComponentInit();
                     WebComp_Webcomp3.Name = "OldWebcomp3";
                     WebComp_Webcomp3_Component = OldWebcomp3;
                     WebComp_Webcomp3.componentrestorestate(sPrefix+"W0016", "");
                  }
                  OldWebcomp4 = cgiGet( sPrefix+"W0019");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp4_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp4)) )
                  {
                     WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp4, new Object[] {context} );
                     WebComp_Webcomp4.ComponentInit();
                     WebComp_Webcomp4.Name = "OldWebcomp4";
                     WebComp_Webcomp4_Component = OldWebcomp4;
                     WebComp_Webcomp4.componentrestorestate(sPrefix+"W0019", "");
                  }
                  OldWebcomp5 = cgiGet( sPrefix+"W0022");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp5_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp5)) )
                  {
                     WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp5, new Object[] {context} );
                     WebComp_Webcomp5.ComponentInit();
                     WebComp_Webcomp5.Name = "OldWebcomp5";
                     WebComp_Webcomp5_Component = OldWebcomp5;
                     WebComp_Webcomp5.componentrestorestate(sPrefix+"W0022", "");
                  }
                  OldWebcomp6 = cgiGet( sPrefix+"W0025");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp6_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp6)) )
                  {
                     WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp6, new Object[] {context} );
                     WebComp_Webcomp6.ComponentInit();
                     WebComp_Webcomp6.Name = "OldWebcomp6";
                     WebComp_Webcomp6_Component = OldWebcomp6;
                     WebComp_Webcomp6.componentrestorestate(sPrefix+"W0025", "");
                  }
                  OldWebcomp7 = cgiGet( sPrefix+"W0028");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp7_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp7)) )
                  {
                     WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp7, new Object[] {context} );
                     WebComp_Webcomp7.ComponentInit();
                     WebComp_Webcomp7.Name = "OldWebcomp7";
                     WebComp_Webcomp7_Component = OldWebcomp7;
                     WebComp_Webcomp7.componentrestorestate(sPrefix+"W0028", "");
                  }
                  OldWebcomp8 = cgiGet( sPrefix+"W0031");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp8_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp8)) )
                  {
                     WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp8, new Object[] {context} );
                     WebComp_Webcomp8.ComponentInit();
                     WebComp_Webcomp8.Name = "OldWebcomp8";
                     WebComp_Webcomp8_Component = OldWebcomp8;
                     WebComp_Webcomp8.componentrestorestate(sPrefix+"W0031", "");
                  }
                  OldWebcomp9 = cgiGet( sPrefix+"W0034");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp9_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp9)) )
                  {
                     WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp9, new Object[] {context} );
                     WebComp_Webcomp9.ComponentInit();
                     WebComp_Webcomp9.Name = "OldWebcomp9";
                     WebComp_Webcomp9_Component = OldWebcomp9;
                     WebComp_Webcomp9.componentrestorestate(sPrefix+"W0034", "");
                  }
                  OldWebcomp10 = cgiGet( sPrefix+"W0037");
                  if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp10_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp10)) )
                  {
                     WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp10, new Object[] {context} );
                     WebComp_Webcomp10.ComponentInit();
                     WebComp_Webcomp10.Name = "OldWebcomp10";
                     WebComp_Webcomp10_Component = OldWebcomp10;
                     WebComp_Webcomp10.componentrestorestate(sPrefix+"W0037", "");
                  }
               }
            }
         }
         wbErr = false;
         // An embedded instance handling an event has nDraw = 0 (set in componentprocess), so
         // STRUP210 is left to EVT212, which runs it before the first event branch it enters.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP210( ) ;
            }
         }
      }

      /// <summary>
      /// START212 must run before EVT212 so posted values and child slots are restored before an
      /// event acts on them.
      /// </summary>
      protected void WS212( )
      {
         START212( ) ;
         EVT212( ) ;
      }

      /// <summary>
      /// Dispatches the posted event only for a POST of an existing instance whose event name
      /// belongs to this prefix (any event on a top-level page), with no redirect or return
      /// pending, no input error and no event already handled. Names starting with E are this
      /// object's own events and end in a dot; names starting with W are forwarded to a child slot.
      /// </summary>
      protected void EVT212( )
      {
         sXEvt = cgiGet( "_EventName");
         // StringSearch returns a position above zero when the prefix occurs in the posted event
         // name, so an embedded instance ignores events aimed at other components.
         if ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 )  && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 && context.nUserReturn != 1)
            {
               if ( ! wbErr )
               {
                  if ( context.wbHandled == 0 )
                  {
                     if ( StringUtil.Len( sPrefix) == 0 )
                     {
                        // A top-level page reads the event from the request; an embedded instance
                        // already has sEvt set by componentprocess.
                        sEvt = cgiGet( "_EventName");
                        EvtGridId = cgiGet( "_EventGridId");
                        EvtRowId = cgiGet( "_EventRowId");
                     }
                     if ( StringUtil.Len( sEvt) > 0 )
                     {
                        // Example: _EventName "EREFRESH." gives type "E" and remainder "REFRESH.";
                        // the trailing dot is then removed, leaving "REFRESH".
                        sEvtType = StringUtil.Left( sEvt, 1);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // Handled names are RFR, REFRESH, LOAD, ENTER and LSCR: RFR and
                              // ENTER only run dynload_actions, REFRESH also runs E11212, LOAD
                              // also runs E12212, and LSCR also moves focus to the RuleId edit.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 // An embedded instance may not have run STRUP210 yet, because
                                 // componentprocess sets nDraw = 0, so each branch runs it first
                                 // to restore posted values.
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP210( ) ;
                                    }
                                 }
                                 if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 && context.nUserReturn != 1)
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
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP210( ) ;
                                    }
                                 }
                                 if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 && context.nUserReturn != 1)
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       /* Execute user event: Refresh */
                                       E11212 ();
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP210( ) ;
                                    }
                                 }
                                 if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 && context.nUserReturn != 1)
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       /* Execute user event: Load */
                                       E12212 ();
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP210( ) ;
                                    }
                                 }
                                 if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 && context.nUserReturn != 1)
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // ENTER clears Rfr0gs before its actions; WE212 sets it
                                       // back to true.
                                       Rfr0gs = false;
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 if ( StringUtil.Len( sPrefix) != 0 )
                                 {
                                    if ( nDoneStart == 0 )
                                    {
                                       STRUP210( ) ;
                                    }
                                 }
                                 if ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 && context.nUserReturn != 1)
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       GX_FocusControl = edtavRuleid_Internalname;
                                       context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                    }
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                        {
                           // Child event example: "W0013EENTER." has already lost its W, so the
                           // first four characters "0013" give nCmpId 13 (slot 2) and the
                           // remainder "EENTER." goes to that slot's componentprocess.
                           sEvtType = StringUtil.Left( sEvt, 4);
                           sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                           if ( nCmpId == 10 )
                           {
                              OldWebcomp1 = cgiGet( sPrefix+"W0010");
                              // If the posted component name is empty or differs from the loaded
                              // one, a fresh instance is created for that name; the event is
                              // forwarded only when the slot has a component name, and the posted
                              // name is kept as the slot's current name afterwards.
                              if ( ( StringUtil.Len(OldWebcomp1) == 0 ) || ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 ) )
                              {
                                 WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
                                 WebComp_Webcomp1.ComponentInit();
                                 WebComp_Webcomp1.Name = "OldWebcomp1";
                                 WebComp_Webcomp1_Component = OldWebcomp1;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
                              {
                                 WebComp_Webcomp1.componentprocess(sPrefix+"W0010", "", sEvt);
                              }
                              WebComp_Webcomp1_Component = OldWebcomp1;
                           }
                           else if ( nCmpId == 13 )
                           {
                              OldWebcomp2 = cgiGet( sPrefix+"W0013");
                              if ( ( StringUtil.Len(OldWebcomp2) == 0 ) || ( StringUtil.StrCmp(OldWebcomp2, WebComp_Webcomp2_Component) != 0 ) )
                              {
                                 WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp2, new Object[] {context} );
                                 WebComp_Webcomp2.ComponentInit();
                                 WebComp_Webcomp2.Name = "OldWebcomp2";
                                 WebComp_Webcomp2_Component = OldWebcomp2;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
                              {
                                 WebComp_Webcomp2.componentprocess(sPrefix+"W0013", "", sEvt);
                              }
                              WebComp_Webcomp2_Component = OldWebcomp2;
                           }
                           else if ( nCmpId == 16 )
                           {
                              OldWebcomp3 = cgiGet( sPrefix+"W0016");
                              if ( ( StringUtil.Len(OldWebcomp3) == 0 ) || ( StringUtil.StrCmp(OldWebcomp3, WebComp_Webcomp3_Component) != 0 ) )
                              {
                                 WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp3, new Object[] {context} );
                                 WebComp_Webcomp3.ComponentInit();
                                 WebComp_Webcomp3.Name = "OldWebcomp3";
                                 WebComp_Webcomp3_Component = OldWebcomp3;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
                              {
                                 WebComp_Webcomp3.componentprocess(sPrefix+"W0016", "", sEvt);
                              }
                              WebComp_Webcomp3_Component = OldWebcomp3;
                           }
                           else if ( nCmpId == 19 )
                           {
                              OldWebcomp4 = cgiGet( sPrefix+"W0019");
                              if ( ( StringUtil.Len(OldWebcomp4) == 0 ) || ( StringUtil.StrCmp(OldWebcomp4, WebComp_Webcomp4_Component) != 0 ) )
                              {
                                 WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp4, new Object[] {context} );
                                 WebComp_Webcomp4.ComponentInit();
                                 WebComp_Webcomp4.Name = "OldWebcomp4";
                                 WebComp_Webcomp4_Component = OldWebcomp4;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
                              {
                                 WebComp_Webcomp4.componentprocess(sPrefix+"W0019", "", sEvt);
                              }
                              WebComp_Webcomp4_Component = OldWebcomp4;
                           }
                           else if ( nCmpId == 22 )
                           {
                              OldWebcomp5 = cgiGet( sPrefix+"W0022");
                              if ( ( StringUtil.Len(OldWebcomp5) == 0 ) || ( StringUtil.StrCmp(OldWebcomp5, WebComp_Webcomp5_Component) != 0 ) )
                              {
                                 WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp5, new Object[] {context} );
                                 WebComp_Webcomp5.ComponentInit();
                                 WebComp_Webcomp5.Name = "OldWebcomp5";
                                 WebComp_Webcomp5_Component = OldWebcomp5;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
                              {
                                 WebComp_Webcomp5.componentprocess(sPrefix+"W0022", "", sEvt);
                              }
                              WebComp_Webcomp5_Component = OldWebcomp5;
                           }
                           else if ( nCmpId == 25 )
                           {
                              OldWebcomp6 = cgiGet( sPrefix+"W0025");
                              if ( ( StringUtil.Len(OldWebcomp6) == 0 ) || ( StringUtil.StrCmp(OldWebcomp6, WebComp_Webcomp6_Component) != 0 ) )
                              {
                                 WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp6, new Object[] {context} );
                                 WebComp_Webcomp6.ComponentInit();
                                 WebComp_Webcomp6.Name = "OldWebcomp6";
                                 WebComp_Webcomp6_Component = OldWebcomp6;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
                              {
                                 WebComp_Webcomp6.componentprocess(sPrefix+"W0025", "", sEvt);
                              }
                              WebComp_Webcomp6_Component = OldWebcomp6;
                           }
                           else if ( nCmpId == 28 )
                           {
                              OldWebcomp7 = cgiGet( sPrefix+"W0028");
                              if ( ( StringUtil.Len(OldWebcomp7) == 0 ) || ( StringUtil.StrCmp(OldWebcomp7, WebComp_Webcomp7_Component) != 0 ) )
                              {
                                 WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp7, new Object[] {context} );
                                 WebComp_Webcomp7.ComponentInit();
                                 WebComp_Webcomp7.Name = "OldWebcomp7";
                                 WebComp_Webcomp7_Component = OldWebcomp7;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
                              {
                                 WebComp_Webcomp7.componentprocess(sPrefix+"W0028", "", sEvt);
                              }
                              WebComp_Webcomp7_Component = OldWebcomp7;
                           }
                           else if ( nCmpId == 31 )
                           {
                              OldWebcomp8 = cgiGet( sPrefix+"W0031");
                              if ( ( StringUtil.Len(OldWebcomp8) == 0 ) || ( StringUtil.StrCmp(OldWebcomp8, WebComp_Webcomp8_Component) != 0 ) )
                              {
                                 WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp8, new Object[] {context} );
                                 WebComp_Webcomp8.ComponentInit();
                                 WebComp_Webcomp8.Name = "OldWebcomp8";
                                 WebComp_Webcomp8_Component = OldWebcomp8;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
                              {
                                 WebComp_Webcomp8.componentprocess(sPrefix+"W0031", "", sEvt);
                              }
                              WebComp_Webcomp8_Component = OldWebcomp8;
                           }
                           else if ( nCmpId == 34 )
                           {
                              OldWebcomp9 = cgiGet( sPrefix+"W0034");
                              if ( ( StringUtil.Len(OldWebcomp9) == 0 ) || ( StringUtil.StrCmp(OldWebcomp9, WebComp_Webcomp9_Component) != 0 ) )
                              {
                                 WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp9, new Object[] {context} );
                                 WebComp_Webcomp9.ComponentInit();
                                 WebComp_Webcomp9.Name = "OldWebcomp9";
                                 WebComp_Webcomp9_Component = OldWebcomp9;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
                              {
                                 WebComp_Webcomp9.componentprocess(sPrefix+"W0034", "", sEvt);
                              }
                              WebComp_Webcomp9_Component = OldWebcomp9;
                           }
                           else if ( nCmpId == 37 )
                           {
                              OldWebcomp10 = cgiGet( sPrefix+"W0037");
                              if ( ( StringUtil.Len(OldWebcomp10) == 0 ) || ( StringUtil.StrCmp(OldWebcomp10, WebComp_Webcomp10_Component) != 0 ) )
                              {
                                 WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp10, new Object[] {context} );
                                 WebComp_Webcomp10.ComponentInit();
                                 WebComp_Webcomp10.Name = "OldWebcomp10";
                                 WebComp_Webcomp10_Component = OldWebcomp10;
                              }
                              if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
                              {
                                 WebComp_Webcomp10.componentprocess(sPrefix+"W0037", "", sEvt);
                              }
                              WebComp_Webcomp10_Component = OldWebcomp10;
                           }
                        }
                        // Set for any non-empty event name, recognised or not, so no later pass
                        // handles it again.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes a render unless a redirect is pending: Refresh runs the refresh event, starts the
      /// child slots and draws the body, and the closing form with all hidden state is written only
      /// if the refresh did not request a redirect itself.
      /// </summary>
      protected void WE212( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm212( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). An embedded instance first resets its control
      /// properties; a top-level page without a GX_SESSION_ID cookie sets one holding the
      /// encryption key encrypted with the server key. GXKey is then decrypted from that cookie,
      /// and on a non-Ajax request focus goes to the RuleId edit.
      /// </summary>
      protected void PA212( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
               {
                  gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", new DateTime( 1, 1, 1, 0, 0, 0), "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavRuleid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF212( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Runs E11212, which prepares all ten slots, then starts each named slot in order while no
      /// redirect (wjLoc) or user return is pending, and finally runs E12212 and WB210 under the
      /// same condition. The check is repeated before each slot, so a redirect raised by one slot's
      /// start stops the remaining slots and the drawing.
      /// </summary>
      protected void RF212( )
      {
         /* Execute user event: Refresh */
         E11212 ();
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp2_Component) != 0 )
            {
               WebComp_Webcomp2.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp3_Component) != 0 )
            {
               WebComp_Webcomp3.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp4_Component) != 0 )
            {
               WebComp_Webcomp4.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp5_Component) != 0 )
            {
               WebComp_Webcomp5.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp6_Component) != 0 )
            {
               WebComp_Webcomp6.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp7_Component) != 0 )
            {
               WebComp_Webcomp7.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp8_Component) != 0 )
            {
               WebComp_Webcomp8.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp9_Component) != 0 )
            {
               WebComp_Webcomp9.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp10_Component) != 0 )
            {
               WebComp_Webcomp10.componentstart();
            }
         }
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E12212 ();
            WB210( ) ;
         }
      }

      /// <summary>
      /// Restores the instance from a POST of an existing page: every structured value, the four
      /// edits, the counters and flags, the child slots and the control properties written by
      /// RenderHtmlCloseForm212 and wb_table1_4_212e. For a new instance or a GET nothing is read,
      /// and variables keep the values set by initialize. nDoneStart = 1 keeps START212, EVT212 and
      /// componentstart from running it again.
      /// </summary>
      protected void STRUP210( )
      {
         /* Before Start, stand alone formulas. */
         AV51Pgmname = "StylesGridEditorDialog";
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUITOOLBAR"), AV20gxuiToolbar);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLERULE"), AV31StyleRule);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLERULES"), AV33StyleRules);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONMOVEDOWN"), AV17gxuiButtonMoveDown);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONMOVEUP"), AV18gxuiButtonMoveUp);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONDELETE"), AV15gxuiButtonDelete);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONINSERT"), AV16gxuiButtonInsert);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTON"), AV14gxuiButton);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vGXUIBUTTONS"), AV19gxuiButtons);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCONDITIONALSTYLE"), AV9ConditionalStyle);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATECONDSTYLERULEEVENTINFO"), AV38UpdateCondStyleRuleEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESTYLE"), AV45ValueStyle);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vVALUESTYLES"), AV46ValueStyles);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCONDITIONALSTYLES"), AV10ConditionalStyles);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLESGRIDEDITORPOPUPPARAMETERS"), AV43StylesGridEditorPopupParameters);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vPOPUPCOMMANDEVENTINFO"), AV27PopupCommandEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUPDATECUSTOMPROPERTYEVENTINFO"), AV41UpdateCustomPropertyEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vCOLLECTCONDSTYLERULEINFOEVENTINFO"), AV8CollectCondStyleRuleInfoEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLERULENEXTTOSELECTED"), AV32StyleRuleNextToSelected);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLERULESELECTED"), AV35StyleRuleSelected);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSTYLERULESAUX"), AV34StyleRulesAux);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vRULESELECTIONCHANGEEVENTINFO"), AV29RuleSelectionChangeEventInfo);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vOLDUSERPREFERENCES"), AV26OldUserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCES"), AV39UserPreferences);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO"), AV40UserPreferencesChangedEventInfo);
            // RuleId must parse to 0..9999 with the session's decimal point and thousand
            // separator. Example: "12000" adds the GXM_badnum message, moves focus to the edit,
            // sets wbErr (which stops EVT212 from handling events) and resets RuleId to 0; "42" is
            // stored as 42.
            if ( ( context.localUtil.CToN( cgiGet( edtavRuleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRuleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vRULEID");
               GX_FocusControl = edtavRuleid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28RuleId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28RuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28RuleId), 4, 0)));
            }
            else
            {
               // The parsed decimal is narrowed to short only after the range check above has
               // passed.
               AV28RuleId = (short)(context.localUtil.CToN( cgiGet( edtavRuleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV28RuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28RuleId), 4, 0)));
            }
            AV5Caller = cgiGet( edtavCaller_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5Caller", AV5Caller);
            AV36StyleRulesJSON = cgiGet( edtavStylerulesjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36StyleRulesJSON", AV36StyleRulesJSON);
            AV47PropertyKey = cgiGet( edtavPropertykey_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47PropertyKey", AV47PropertyKey);
            /* Read variables values. */
            wcpOAV44StylesType = cgiGet( sPrefix+"wcpOAV44StylesType");
            // Counters and loop positions are parsed with the same language settings they were
            // formatted with in RenderHtmlCloseForm212.
            AV54GXV3 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV3"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV21i = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vI"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV30SelectedRuleId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vSELECTEDRULEID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV6CantSelectedRules = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCANTSELECTEDRULES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV23MAXRULES = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vMAXRULES"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV53GXV2 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV2"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV44StylesType = cgiGet( sPrefix+"vSTYLESTYPE");
            AV37Tot = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vTOT"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV55GXV4 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV4"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV42StylesJSON = cgiGet( sPrefix+"vSTYLESJSON");
            AV7ClientSide = cgiGet( sPrefix+"vCLIENTSIDE");
            AV48PopupCommand = cgiGet( sPrefix+"vPOPUPCOMMAND");
            AV56GXV5 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV22IgnoreSelectedRules = StringUtil.StrToBool( cgiGet( sPrefix+"vIGNORESELECTEDRULES"));
            AV25Offset = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vOFFSET"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV24NextToSelectedRuleId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vNEXTTOSELECTEDRULEID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            AV52GXV1 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vGXV1"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Same slot restoration as in START212; it acts only while a slot has no component
            // name, so slots restored there are not created twice.
            OldWebcomp1 = cgiGet( sPrefix+"W0010");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp1_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate(sPrefix+"W0010", "");
            }
            OldWebcomp2 = cgiGet( sPrefix+"W0013");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp2_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp2)) )
            {
               WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp2, new Object[] {context} );
               WebComp_Webcomp2.ComponentInit();
               WebComp_Webcomp2.Name = "OldWebcomp2";
               WebComp_Webcomp2_Component = OldWebcomp2;
               WebComp_Webcomp2.componentrestorestate(sPrefix+"W0013", "");
            }
            OldWebcomp3 = cgiGet( sPrefix+"W0016");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp3_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp3)) )
            {
               WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp3, new Object[] {context} );
               WebComp_Webcomp3.ComponentInit();
               WebComp_Webcomp3.Name = "OldWebcomp3";
               WebComp_Webcomp3_Component = OldWebcomp3;
               WebComp_Webcomp3.componentrestorestate(sPrefix+"W0016", "");
            }
            OldWebcomp4 = cgiGet( sPrefix+"W0019");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp4_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp4)) )
            {
               WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp4, new Object[] {context} );
               WebComp_Webcomp4.ComponentInit();
               WebComp_Webcomp4.Name = "OldWebcomp4";
               WebComp_Webcomp4_Component = OldWebcomp4;
               WebComp_Webcomp4.componentrestorestate(sPrefix+"W0019", "");
            }
            OldWebcomp5 = cgiGet( sPrefix+"W0022");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp5_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp5)) )
            {
               WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp5, new Object[] {context} );
               WebComp_Webcomp5.ComponentInit();
               WebComp_Webcomp5.Name = "OldWebcomp5";
               WebComp_Webcomp5_Component = OldWebcomp5;
               WebComp_Webcomp5.componentrestorestate(sPrefix+"W0022", "");
            }
            OldWebcomp6 = cgiGet( sPrefix+"W0025");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp6_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp6)) )
            {
               WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp6, new Object[] {context} );
               WebComp_Webcomp6.ComponentInit();
               WebComp_Webcomp6.Name = "OldWebcomp6";
               WebComp_Webcomp6_Component = OldWebcomp6;
               WebComp_Webcomp6.componentrestorestate(sPrefix+"W0025", "");
            }
            OldWebcomp7 = cgiGet( sPrefix+"W0028");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp7_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp7)) )
            {
               WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp7, new Object[] {context} );
               WebComp_Webcomp7.ComponentInit();
               WebComp_Webcomp7.Name = "OldWebcomp7";
               WebComp_Webcomp7_Component = OldWebcomp7;
               WebComp_Webcomp7.componentrestorestate(sPrefix+"W0028", "");
            }
            OldWebcomp8 = cgiGet( sPrefix+"W0031");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp8_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp8)) )
            {
               WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp8, new Object[] {context} );
               WebComp_Webcomp8.ComponentInit();
               WebComp_Webcomp8.Name = "OldWebcomp8";
               WebComp_Webcomp8_Component = OldWebcomp8;
               WebComp_Webcomp8.componentrestorestate(sPrefix+"W0031", "");
            }
            OldWebcomp9 = cgiGet( sPrefix+"W0034");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp9_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp9)) )
            {
               WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp9, new Object[] {context} );
               WebComp_Webcomp9.ComponentInit();
               WebComp_Webcomp9.Name = "OldWebcomp9";
               WebComp_Webcomp9_Component = OldWebcomp9;
               WebComp_Webcomp9.componentrestorestate(sPrefix+"W0034", "");
            }
            OldWebcomp10 = cgiGet( sPrefix+"W0037");
            if ( StringUtil.Len( StringUtil.RTrim( WebComp_Webcomp10_Component)) == 0 && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp10)) )
            {
               WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp10, new Object[] {context} );
               WebComp_Webcomp10.ComponentInit();
               WebComp_Webcomp10.Name = "OldWebcomp10";
               WebComp_Webcomp10_Component = OldWebcomp10;
               WebComp_Webcomp10.componentrestorestate(sPrefix+"W0037", "");
            }
            /* Read hidden variables. */
            Gxui_panel1_Autowidth = cgiGet( sPrefix+"GXUI_PANEL1_Autowidth");
            Gxui_panel1_Autoheight = cgiGet( sPrefix+"GXUI_PANEL1_Autoheight");
            Gxui_panel1_Usetoolbar = cgiGet( sPrefix+"GXUI_PANEL1_Usetoolbar");
            bttButtoncancel_Tooltiptext = cgiGet( sPrefix+"BUTTONCANCEL_Tooltiptext");
            bttButtonok_Tooltiptext = cgiGet( sPrefix+"BUTTONOK_Tooltiptext");
            bttButtoncancel_Caption = cgiGet( sPrefix+"BUTTONCANCEL_Caption");
            bttButtonok_Caption = cgiGet( sPrefix+"BUTTONOK_Caption");
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Refresh event: builds the toolbar through stylestoolbar, hides the StyleRulesJSON edit,
      /// sets the rule limit to 10 and makes each of the ten slots host a stylegridrule component,
      /// prepared with its own prefix code, the current styles type and its position 1 to 10. It
      /// then hides the RuleId, Caller and PropertyKey edits and runs S112 to label the buttons;
      /// trace calls mark the start and end.
      /// </summary>
      protected void E11212( )
      {
         /* Refresh Routine */
         new trace(context ).execute(  AV51Pgmname, "Refresh", "Start") ;
         GXt_SdtgxuiToolbar1 = AV20gxuiToolbar;
         // The toolbar comes back through an out parameter, so a temporary is passed and then
         // copied into AV20gxuiToolbar.
         new stylestoolbar(context ).execute( out  GXt_SdtgxuiToolbar1) ;
         AV20gxuiToolbar = GXt_SdtgxuiToolbar1;
         edtavStylerulesjson_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavStylerulesjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStylerulesjson_Visible), 5, 0)));
         AV23MAXRULES = 10;
         // A slot is replaced only when it does not already host StyleGridRule; the comparison
         // uses the name StyleGridRule while the class is looked up as stylegridrule.
         if ( StringUtil.StrCmp(WebComp_Webcomp1_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "StyleGridRule";
            WebComp_Webcomp1_Component = "StyleGridRule";
         }
         // When the name posted for the slot differs from the current one, as on a first render
         // where nothing was posted, the child is marked just created, the same flag this class
         // checks through GetJustCreated before reading posted state.
         if ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp1_Component) != 0 )
         {
            // Prepare arguments: this prefix plus the slot code (W0010 for slot 1 on a top-level
            // page), an empty subfile prefix, the styles type and the slot position as a short;
            // componentbind then receives two empty strings.
            WebComp_Webcomp1.componentprepare(new Object[] {(string)sPrefix+"W0010",(string)"",AV44StylesType,(short)1});
            WebComp_Webcomp1.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp2_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp2 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp2.ComponentInit();
            WebComp_Webcomp2.Name = "StyleGridRule";
            WebComp_Webcomp2_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp2, WebComp_Webcomp2_Component) != 0 )
         {
            WebComp_Webcomp2.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp2_Component) != 0 )
         {
            WebComp_Webcomp2.componentprepare(new Object[] {(string)sPrefix+"W0013",(string)"",AV44StylesType,(short)2});
            WebComp_Webcomp2.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp3_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp3 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp3.ComponentInit();
            WebComp_Webcomp3.Name = "StyleGridRule";
            WebComp_Webcomp3_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp3, WebComp_Webcomp3_Component) != 0 )
         {
            WebComp_Webcomp3.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp3_Component) != 0 )
         {
            WebComp_Webcomp3.componentprepare(new Object[] {(string)sPrefix+"W0016",(string)"",AV44StylesType,(short)3});
            WebComp_Webcomp3.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp4_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp4 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp4.ComponentInit();
            WebComp_Webcomp4.Name = "StyleGridRule";
            WebComp_Webcomp4_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp4, WebComp_Webcomp4_Component) != 0 )
         {
            WebComp_Webcomp4.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp4_Component) != 0 )
         {
            WebComp_Webcomp4.componentprepare(new Object[] {(string)sPrefix+"W0019",(string)"",AV44StylesType,(short)4});
            WebComp_Webcomp4.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp5_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp5 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp5.ComponentInit();
            WebComp_Webcomp5.Name = "StyleGridRule";
            WebComp_Webcomp5_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp5, WebComp_Webcomp5_Component) != 0 )
         {
            WebComp_Webcomp5.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp5_Component) != 0 )
         {
            WebComp_Webcomp5.componentprepare(new Object[] {(string)sPrefix+"W0022",(string)"",AV44StylesType,(short)5});
            WebComp_Webcomp5.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp6_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp6 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp6.ComponentInit();
            WebComp_Webcomp6.Name = "StyleGridRule";
            WebComp_Webcomp6_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp6, WebComp_Webcomp6_Component) != 0 )
         {
            WebComp_Webcomp6.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp6_Component) != 0 )
         {
            WebComp_Webcomp6.componentprepare(new Object[] {(string)sPrefix+"W0025",(string)"",AV44StylesType,(short)6});
            WebComp_Webcomp6.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp7_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp7 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp7.ComponentInit();
            WebComp_Webcomp7.Name = "StyleGridRule";
            WebComp_Webcomp7_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp7, WebComp_Webcomp7_Component) != 0 )
         {
            WebComp_Webcomp7.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp7_Component) != 0 )
         {
            WebComp_Webcomp7.componentprepare(new Object[] {(string)sPrefix+"W0028",(string)"",AV44StylesType,(short)7});
            WebComp_Webcomp7.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp8_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp8 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp8.ComponentInit();
            WebComp_Webcomp8.Name = "StyleGridRule";
            WebComp_Webcomp8_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp8, WebComp_Webcomp8_Component) != 0 )
         {
            WebComp_Webcomp8.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp8_Component) != 0 )
         {
            WebComp_Webcomp8.componentprepare(new Object[] {(string)sPrefix+"W0031",(string)"",AV44StylesType,(short)8});
            WebComp_Webcomp8.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp9_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp9 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp9.ComponentInit();
            WebComp_Webcomp9.Name = "StyleGridRule";
            WebComp_Webcomp9_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp9, WebComp_Webcomp9_Component) != 0 )
         {
            WebComp_Webcomp9.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp9_Component) != 0 )
         {
            WebComp_Webcomp9.componentprepare(new Object[] {(string)sPrefix+"W0034",(string)"",AV44StylesType,(short)9});
            WebComp_Webcomp9.componentbind(new Object[] {(string)"",(string)""});
         }
         if ( StringUtil.StrCmp(WebComp_Webcomp10_Component, "StyleGridRule") != 0 )
         {
            WebComp_Webcomp10 = getWebComponent(GetType(), "GeneXus.Programs", "stylegridrule", new Object[] {context} );
            WebComp_Webcomp10.ComponentInit();
            WebComp_Webcomp10.Name = "StyleGridRule";
            WebComp_Webcomp10_Component = "StyleGridRule";
         }
         if ( StringUtil.StrCmp(OldWebcomp10, WebComp_Webcomp10_Component) != 0 )
         {
            WebComp_Webcomp10.setjustcreated();
         }
         if ( StringUtil.Len(WebComp_Webcomp10_Component) != 0 )
         {
            WebComp_Webcomp10.componentprepare(new Object[] {(string)sPrefix+"W0037",(string)"",AV44StylesType,(short)10});
            WebComp_Webcomp10.componentbind(new Object[] {(string)"",(string)""});
         }
         edtavRuleid_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavRuleid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRuleid_Visible), 5, 0)));
         edtavCaller_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCaller_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCaller_Visible), 5, 0)));
         edtavPropertykey_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPropertykey_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPropertykey_Visible), 5, 0)));
         // S112 labels buttons after the toolbar above exists; when returnInSub is set the event
         // ends early and the closing trace call is skipped.
         S112 ();
         if (returnInSub) return;
         new trace(context ).execute(  AV51Pgmname, "Refresh", "End") ;
      }

      /// <summary>
      /// Localizes the dialog: OK and Cancel captions come from message keys and their tooltips
      /// copy the captions, replacing the defaults from initialize_properties. Each toolbar button
      /// is matched by Id (InsertRule, Delete, MoveUp, MoveDown) and gets a localized text; every
      /// button, matched or not, then gets its text as tooltip. Positions are 1-based, so a toolbar
      /// of four buttons loops AV52GXV1 = 1 to 4.
      /// </summary>
      protected void S112( )
      {
         /* 'INITIALIZE' Routine */
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
         bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
         AV19gxuiButtons = AV20gxuiToolbar.gxTpr_Buttons;
         AV52GXV1 = 1;
         while ( AV52GXV1 <= AV19gxuiButtons.Count )
         {
            AV14gxuiButton = ((SdtgxuiButton)AV19gxuiButtons.Item(AV52GXV1));
            if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "InsertRule") == 0 )
            {
               AV14gxuiButton.gxTpr_Text = context.GetMessage( "Insert rule", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14gxuiButton", AV14gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV14gxuiButton.gxTpr_Text = context.GetMessage( "Delete", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14gxuiButton", AV14gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "MoveUp") == 0 )
            {
               AV14gxuiButton.gxTpr_Text = context.GetMessage( "Move up", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14gxuiButton", AV14gxuiButton);
            }
            else if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "MoveDown") == 0 )
            {
               AV14gxuiButton.gxTpr_Text = context.GetMessage( "Move down", "");
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14gxuiButton", AV14gxuiButton);
            }
            AV14gxuiButton.gxTpr_Tooltip = AV14gxuiButton.gxTpr_Text;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV14gxuiButton", AV14gxuiButton);
            AV52GXV1 = (int)(AV52GXV1+1);
         }
      }

      /// <summary>
      /// Asks the dispatcher to run a popup command: the target is ConditionalStylesEditor when
      /// AV44StylesType equals ConditionalStyles exactly and ValuesStylesEditor for any other
      /// value. The command text comes from AV48PopupCommand, which this class receives only
      /// through its hidden field.
      /// </summary>
      protected void S152( )
      {
         /* 'OPENVALUESTYLESEDITOR' Routine */
         AV27PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV27PopupCommandEventInfo.gxTpr_Target = ((StringUtil.StrCmp(AV44StylesType, "ConditionalStyles")==0) ? "ConditionalStylesEditor" : "ValuesStylesEditor");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27PopupCommandEventInfo", AV27PopupCommandEventInfo);
         AV27PopupCommandEventInfo.gxTpr_Command = AV48PopupCommand;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV27PopupCommandEventInfo", AV27PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"PopupCommandEventInfo",(SdtPopupCommandEventInfo)AV27PopupCommandEventInfo,(bool)false});
      }

      /// <summary>
      /// Save: collects every visible rule from the slots, selected ones included, into
      /// AV36StyleRulesJSON, then takes each rule's conditional style in order. For
      /// ConditionalStyles the list is serialized as it is; for any other type S212 converts it to
      /// value styles first. The JSON, property key, caller and rule id then go to the dispatcher
      /// as an UpdateCustomPropertyEventInfo.
      /// </summary>
      protected void S142( )
      {
         /* 'SAVESTYLES' Routine */
         AV22IgnoreSelectedRules = false;
         S202 ();
         if (returnInSub) return;
         AV33StyleRules = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV33StyleRules.FromJSonString(AV36StyleRulesJSON);
         // AV37Tot fixes the loop bound before the loop; three collected rules give i = 1, 2, 3.
         AV37Tot = (short)(AV33StyleRules.Count);
         AV10ConditionalStyles = new GxObjectCollection(context, "GXqueryConditionalStyle", "GXquery", "SdtGXqueryConditionalStyle", "GeneXus.Programs");
         AV21i = 1;
         while ( AV21i <= AV37Tot )
         {
            AV31StyleRule = ((SdtStyleRule)AV33StyleRules.Item(AV21i));
            AV9ConditionalStyle = AV31StyleRule.gxTpr_Conditionalstyle;
            AV10ConditionalStyles.Add(AV9ConditionalStyle, 0);
            AV21i = (short)(AV21i+1);
         }
         if ( StringUtil.StrCmp(AV44StylesType, "ConditionalStyles") == 0 )
         {
            AV42StylesJSON = AV10ConditionalStyles.ToJSonString(false);
         }
         else
         {
            S212 ();
            if (returnInSub) return;
            AV42StylesJSON = AV46ValueStyles.ToJSonString(false);
         }
         AV41UpdateCustomPropertyEventInfo.gxTpr_Key = AV47PropertyKey;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41UpdateCustomPropertyEventInfo", AV41UpdateCustomPropertyEventInfo);
         AV41UpdateCustomPropertyEventInfo.gxTpr_Value = AV42StylesJSON;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41UpdateCustomPropertyEventInfo", AV41UpdateCustomPropertyEventInfo);
         AV41UpdateCustomPropertyEventInfo.gxTpr_Caller = AV5Caller;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41UpdateCustomPropertyEventInfo", AV41UpdateCustomPropertyEventInfo);
         // RuleId is sent as trimmed text, so 7 becomes "7"; after a rejected posted value it is
         // 0.
         AV41UpdateCustomPropertyEventInfo.gxTpr_Ruleid = StringUtil.Trim( StringUtil.Str( (decimal)(AV28RuleId), 4, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41UpdateCustomPropertyEventInfo", AV41UpdateCustomPropertyEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"UpdateCustomPropertyEventInfo",(SdtUpdateCustomPropertyEventInfo)AV41UpdateCustomPropertyEventInfo,(bool)false});
      }

      /// <summary>
      /// Adds an empty, unselected rule at the end: the current rules are collected from the slots,
      /// a new rule with a fresh conditional style is appended, the JSON is rewritten and S132
      /// redraws the slots and toolbar. The count is not compared with AV23MAXRULES here; S222
      /// disables the Insert button once the count equals it.
      /// </summary>
      protected void S162( )
      {
         /* 'NEWSTYLERULE' Routine */
         AV22IgnoreSelectedRules = false;
         S202 ();
         if (returnInSub) return;
         AV33StyleRules.FromJSonString(AV36StyleRulesJSON);
         AV31StyleRule = new SdtStyleRule(context);
         AV31StyleRule.gxTpr_Ruleselected = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31StyleRule", AV31StyleRule);
         AV9ConditionalStyle = new SdtGXqueryConditionalStyle(context);
         AV31StyleRule.gxTpr_Conditionalstyle = AV9ConditionalStyle;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31StyleRule", AV31StyleRule);
         AV33StyleRules.Add(AV31StyleRule, 0);
         AV36StyleRulesJSON = AV33StyleRules.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36StyleRulesJSON", AV36StyleRulesJSON);
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Pushes the rule list to the ten slots: AV33StyleRules is rebuilt from AV36StyleRulesJSON,
      /// then for each slot id 1 to AV23MAXRULES one UpdateCondStyleRuleEventInfo goes to the
      /// dispatcher. Slots with a rule get Visible = true plus the type, selection, operator, both
      /// values and style; the others get Visible = false. Example: three rules fill slots 1 to 3
      /// and hide slots 4 to 10. The same event object is reused, so a hidden slot still receives
      /// the field values of the last rule sent; only Visible tells it apart.
      /// </summary>
      protected void S132( )
      {
         /* 'UPDATEGRIDCONTROLS' Routine */
         AV33StyleRules = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV33StyleRules.FromJSonString(AV36StyleRulesJSON);
         AV21i = 1;
         while ( AV21i <= AV23MAXRULES )
         {
            AV38UpdateCondStyleRuleEventInfo.gxTpr_Ruleid = AV21i;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
            if ( AV21i <= AV33StyleRules.Count )
            {
               AV31StyleRule = ((SdtStyleRule)AV33StyleRules.Item(AV21i));
               AV9ConditionalStyle = AV31StyleRule.gxTpr_Conditionalstyle;
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Visible = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Stylestype = AV44StylesType;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Selected = AV31StyleRule.gxTpr_Ruleselected;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Operator = AV9ConditionalStyle.gxTpr_Operator;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Value1 = AV9ConditionalStyle.gxTpr_Value1;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Value2 = AV9ConditionalStyle.gxTpr_Value2;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Style = AV9ConditionalStyle.gxTpr_Style;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
            }
            else
            {
               AV38UpdateCondStyleRuleEventInfo.gxTpr_Visible = false;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV38UpdateCondStyleRuleEventInfo", AV38UpdateCondStyleRuleEventInfo);
            }
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"UpdateCondStyleRuleEventInfo",(SdtUpdateCondStyleRuleEventInfo)AV38UpdateCondStyleRuleEventInfo,(bool)false});
            AV21i = (short)(AV21i+1);
         }
         // The toolbar depends on the list just sent, so S222 runs after all slots are updated.
         S222 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enables and disables toolbar buttons from the current rules and sends the toolbar to the
      /// panel with ChangeToolbar. Buttons are found by Id; if no button has one of the four Ids,
      /// its variable keeps the object it held before. Insert is disabled at exactly AV23MAXRULES
      /// rules, Delete when nothing is selected, Move up unless exactly one rule is selected and it
      /// is not the first, Move down unless exactly one is selected and it is not the last.
      /// </summary>
      protected void S222( )
      {
         /* 'UPDATETOOLBAR' Routine */
         AV19gxuiButtons = AV20gxuiToolbar.gxTpr_Buttons;
         AV53GXV2 = 1;
         while ( AV53GXV2 <= AV19gxuiButtons.Count )
         {
            AV14gxuiButton = ((SdtgxuiButton)AV19gxuiButtons.Item(AV53GXV2));
            if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "InsertRule") == 0 )
            {
               AV16gxuiButtonInsert = AV14gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV15gxuiButtonDelete = AV14gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "MoveUp") == 0 )
            {
               AV18gxuiButtonMoveUp = AV14gxuiButton;
            }
            else if ( StringUtil.StrCmp(AV14gxuiButton.gxTpr_Id, "MoveDown") == 0 )
            {
               AV17gxuiButtonMoveDown = AV14gxuiButton;
            }
            AV53GXV2 = (int)(AV53GXV2+1);
         }
         AV33StyleRules = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV33StyleRules.FromJSonString(AV36StyleRulesJSON);
         AV16gxuiButtonInsert.gxTpr_Disabled = (AV33StyleRules.Count==AV23MAXRULES);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16gxuiButtonInsert", AV16gxuiButtonInsert);
         AV6CantSelectedRules = 0;
         AV30SelectedRuleId = 0;
         AV21i = 0;
         AV54GXV3 = 1;
         // AV21i counts positions alongside AV54GXV3, so after the loop AV30SelectedRuleId is the
         // position of the last selected rule. Example: four rules with only rule 4 selected give
         // one selected rule at position 4, so Move up is enabled and Move down disabled; with
         // rules 2 and 3 selected both move buttons are disabled.
         while ( AV54GXV3 <= AV33StyleRules.Count )
         {
            AV31StyleRule = ((SdtStyleRule)AV33StyleRules.Item(AV54GXV3));
            AV21i = (short)(AV21i+1);
            if ( AV31StyleRule.gxTpr_Ruleselected )
            {
               AV6CantSelectedRules = (short)(AV6CantSelectedRules+1);
               AV30SelectedRuleId = AV21i;
            }
            AV54GXV3 = (int)(AV54GXV3+1);
         }
         AV15gxuiButtonDelete.gxTpr_Disabled = (AV6CantSelectedRules==0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15gxuiButtonDelete", AV15gxuiButtonDelete);
         AV18gxuiButtonMoveUp.gxTpr_Disabled = ((AV6CantSelectedRules!=1) || (AV30SelectedRuleId==1));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV18gxuiButtonMoveUp", AV18gxuiButtonMoveUp);
         AV17gxuiButtonMoveDown.gxTpr_Disabled = ((AV6CantSelectedRules!=1) || (AV30SelectedRuleId==AV33StyleRules.Count));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17gxuiButtonMoveDown", AV17gxuiButtonMoveDown);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANEL1Container", "ChangeToolbar", "", new Object[] {AV20gxuiToolbar});
      }

      /// <summary>
      /// Rebuilds the rule list from the child slots: for each slot id 1 to AV23MAXRULES a
      /// CollectCondStyleRuleInfoEventInfo carrying the id and styles type goes to the dispatcher,
      /// and the visible, selected, operator, value and style fields of that same object are read
      /// after the call. Invisible slots are skipped, and selected ones as well when
      /// AV22IgnoreSelectedRules is true. The kept rules are serialized into AV36StyleRulesJSON,
      /// which the other routines parse.
      /// </summary>
      protected void S202( )
      {
         /* 'COLLECTSTYLERULES' Routine */
         AV33StyleRules = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV21i = 1;
         while ( AV21i <= AV23MAXRULES )
         {
            AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Ruleid = AV21i;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8CollectCondStyleRuleInfoEventInfo", AV8CollectCondStyleRuleInfoEventInfo);
            AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Stylestype = AV44StylesType;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV8CollectCondStyleRuleInfoEventInfo", AV8CollectCondStyleRuleInfoEventInfo);
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"CollectCondStyleRuleInfoEventInfo",(SdtCollectCondStyleRuleInfoEventInfo)AV8CollectCondStyleRuleInfoEventInfo,(bool)false});
            if ( AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Visible )
            {
               // Example: slots 1 to 3 visible with slot 2 selected give rules from slots 1, 2 and
               // 3 when the flag is false, but only from slots 1 and 3 when it is true, which is
               // how S172 leaves selected rules out.
               if ( ! ( AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Selected && AV22IgnoreSelectedRules ) )
               {
                  AV9ConditionalStyle = new SdtGXqueryConditionalStyle(context);
                  AV9ConditionalStyle.gxTpr_Operator = AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Operator;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9ConditionalStyle", AV9ConditionalStyle);
                  AV9ConditionalStyle.gxTpr_Value1 = AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Value1;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9ConditionalStyle", AV9ConditionalStyle);
                  AV9ConditionalStyle.gxTpr_Value2 = AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Value2;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9ConditionalStyle", AV9ConditionalStyle);
                  AV9ConditionalStyle.gxTpr_Style = AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Style;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9ConditionalStyle", AV9ConditionalStyle);
                  AV31StyleRule = new SdtStyleRule(context);
                  AV31StyleRule.gxTpr_Conditionalstyle = AV9ConditionalStyle;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31StyleRule", AV31StyleRule);
                  AV31StyleRule.gxTpr_Ruleselected = AV8CollectCondStyleRuleInfoEventInfo.gxTpr_Selected;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV31StyleRule", AV31StyleRule);
                  AV33StyleRules.Add(AV31StyleRule, 0);
               }
            }
            AV21i = (short)(AV21i+1);
         }
         AV36StyleRulesJSON = AV33StyleRules.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36StyleRulesJSON", AV36StyleRulesJSON);
      }

      /// <summary>
      /// Collects the rules without the selected ones and redraws the slots from that list, so
      /// selected rules are no longer shown.
      /// </summary>
      protected void S172( )
      {
         /* 'REFRESHGRID' Routine */
         AV22IgnoreSelectedRules = true;
         S202 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Move up and move down share S232 and differ only in AV25Offset: -1 moves the selected rule
      /// one place toward the start, +1 one place toward the end.
      /// </summary>
      protected void S182( )
      {
         /* 'MOVEUP' Routine */
         AV25Offset = -1;
         S232 ();
         if (returnInSub) return;
      }

      protected void S192( )
      {
         /* 'MOVEDOWN' Routine */
         AV25Offset = 1;
         S232 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Swaps the first selected rule with its neighbour at AV25Offset. All visible rules are
      /// collected and parsed into AV34StyleRulesAux, and the first selected position is found; if
      /// the neighbour position lies within 1 to count, AV33StyleRules is rebuilt with the two
      /// rules exchanged, the JSON is updated and S132 redraws. With no selected rule, or a
      /// neighbour outside the list, nothing is sent back.
      /// </summary>
      protected void S232( )
      {
         /* 'MOVE' Routine */
         AV22IgnoreSelectedRules = false;
         S202 ();
         if (returnInSub) return;
         AV34StyleRulesAux = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV34StyleRulesAux.FromJSonString(AV36StyleRulesJSON);
         AV30SelectedRuleId = 0;
         AV21i = 1;
         while ( AV21i <= AV34StyleRulesAux.Count )
         {
            AV31StyleRule = ((SdtStyleRule)AV34StyleRulesAux.Item(AV21i));
            if ( AV31StyleRule.gxTpr_Ruleselected )
            {
               AV30SelectedRuleId = AV21i;
               break;
            }
            AV21i = (short)(AV21i+1);
         }
         if ( AV30SelectedRuleId > 0 )
         {
            AV35StyleRuleSelected = ((SdtStyleRule)AV34StyleRulesAux.Item(AV30SelectedRuleId));
            // Example: four rules with rule 3 selected and offset -1 give neighbour 2, so the new
            // order is 1, 3, 2, 4; rule 1 selected with offset -1 gives neighbour 0 and the list
            // stays as it is.
            AV24NextToSelectedRuleId = (short)(AV30SelectedRuleId+AV25Offset);
            if ( ( AV24NextToSelectedRuleId > 0 ) && ( AV24NextToSelectedRuleId <= AV34StyleRulesAux.Count ) )
            {
               AV32StyleRuleNextToSelected = ((SdtStyleRule)AV34StyleRulesAux.Item(AV24NextToSelectedRuleId));
               AV33StyleRules = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
               AV21i = 1;
               while ( AV21i <= AV34StyleRulesAux.Count )
               {
                  AV31StyleRule = ((SdtStyleRule)AV34StyleRulesAux.Item(AV21i));
                  if ( AV21i == AV30SelectedRuleId )
                  {
                     AV33StyleRules.Add(AV32StyleRuleNextToSelected, 0);
                  }
                  else if ( AV21i == AV24NextToSelectedRuleId )
                  {
                     AV33StyleRules.Add(AV35StyleRuleSelected, 0);
                  }
                  else
                  {
                     AV33StyleRules.Add(AV31StyleRule, 0);
                  }
                  AV21i = (short)(AV21i+1);
               }
               AV36StyleRulesJSON = AV33StyleRules.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36StyleRulesJSON", AV36StyleRulesJSON);
               S132 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Turns value styles into conditional styles one to one: each style is copied and the value
      /// goes into Value1, while operator and Value2 stay as a new SdtGXqueryConditionalStyle
      /// leaves them.
      /// </summary>
      protected void S122( )
      {
         /* 'CONVERTVALUESTYLES2CONDITIONALSTYLES' Routine */
         AV10ConditionalStyles = new GxObjectCollection(context, "GXqueryConditionalStyle", "GXquery", "SdtGXqueryConditionalStyle", "GeneXus.Programs");
         AV55GXV4 = 1;
         while ( AV55GXV4 <= AV46ValueStyles.Count )
         {
            AV45ValueStyle = ((SdtGXqueryValueStyle)AV46ValueStyles.Item(AV55GXV4));
            AV9ConditionalStyle = new SdtGXqueryConditionalStyle(context);
            AV9ConditionalStyle.gxTpr_Style = AV45ValueStyle.gxTpr_Style;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9ConditionalStyle", AV9ConditionalStyle);
            AV9ConditionalStyle.gxTpr_Value1 = AV45ValueStyle.gxTpr_Value;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV9ConditionalStyle", AV9ConditionalStyle);
            AV10ConditionalStyles.Add(AV9ConditionalStyle, 0);
            AV55GXV4 = (int)(AV55GXV4+1);
         }
      }

      /// <summary>
      /// Reverse of S122, used by S142 for any type other than ConditionalStyles: each conditional
      /// style keeps its style and Value1 becomes the value; operator and Value2 are dropped.
      /// </summary>
      protected void S212( )
      {
         /* 'CONVERTCONDITIONALSTYLES2VALUESTYLES' Routine */
         AV46ValueStyles = new GxObjectCollection(context, "GXqueryValueStyle", "GXquery", "SdtGXqueryValueStyle", "GeneXus.Programs");
         AV56GXV5 = 1;
         while ( AV56GXV5 <= AV10ConditionalStyles.Count )
         {
            AV9ConditionalStyle = ((SdtGXqueryConditionalStyle)AV10ConditionalStyles.Item(AV56GXV5));
            AV45ValueStyle = new SdtGXqueryValueStyle(context);
            AV45ValueStyle.gxTpr_Style = AV9ConditionalStyle.gxTpr_Style;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45ValueStyle", AV45ValueStyle);
            AV45ValueStyle.gxTpr_Value = AV9ConditionalStyle.gxTpr_Value1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45ValueStyle", AV45ValueStyle);
            AV46ValueStyles.Add(AV45ValueStyle, 0);
            AV56GXV5 = (int)(AV56GXV5+1);
         }
      }

      protected void nextLoad( )
      {
      }

      protected void E12212( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// First link of the drawing chain; with wbgen = false every link writes nothing and the
      /// chain ends in wb_table1_4_212e, which sets wbLoad.
      /// </summary>
      protected void wb_table1_4_212( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 5, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_7_212( true) ;
         }
         else
         {
            wb_table2_7_212( false) ;
         }
      }

      protected void wb_table2_7_212e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Both buttons name client handlers (e13211_client and e14211_client); EVT212 has no
            // branch for them.
            GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e13211_client'", TempTags, "", 2, "HLP_StylesGridEditorDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e14211_client'", TempTags, "", 2, "HLP_StylesGridEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_212e( true) ;
         }
         else
         {
            wb_table1_4_212e( false) ;
         }
      }

      /// <summary>
      /// Writes TABLE1 with one row per child slot in slot order, passing each slot's object,
      /// current component name and posted name.
      /// </summary>
      protected void wb_table2_7_212( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            wb_webcomponent_row( "W0010", WebComp_Webcomp1, WebComp_Webcomp1_Component, OldWebcomp1) ;
            wb_webcomponent_row( "W0013", WebComp_Webcomp2, WebComp_Webcomp2_Component, OldWebcomp2) ;
            wb_webcomponent_row( "W0016", WebComp_Webcomp3, WebComp_Webcomp3_Component, OldWebcomp3) ;
            wb_webcomponent_row( "W0019", WebComp_Webcomp4, WebComp_Webcomp4_Component, OldWebcomp4) ;
            wb_webcomponent_row( "W0022", WebComp_Webcomp5, WebComp_Webcomp5_Component, OldWebcomp5) ;
            wb_webcomponent_row( "W0025", WebComp_Webcomp6, WebComp_Webcomp6_Component, OldWebcomp6) ;
            wb_webcomponent_row( "W0028", WebComp_Webcomp7, WebComp_Webcomp7_Component, OldWebcomp7) ;
            wb_webcomponent_row( "W0031", WebComp_Webcomp8, WebComp_Webcomp8_Component, OldWebcomp8) ;
            wb_webcomponent_row( "W0034", WebComp_Webcomp9, WebComp_Webcomp9_Component, OldWebcomp9) ;
            wb_webcomponent_row( "W0037", WebComp_Webcomp10, WebComp_Webcomp10_Component, OldWebcomp10) ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_7_212e( true) ;
         }
         else
         {
            wb_table2_7_212e( false) ;
         }
      }

      /// <summary>
      /// Writes one slot row: a hidden field under sPrefix + sCmpCode holding the slot's component
      /// name, which START212, STRUP210 and EVT212 read back as the posted name, and a wrapper div
      /// with id sPrefix + "gxHTMLWrp" + code. A named component is drawn inside; when its name
      /// differs from the posted one, the drawing is bracketed by ajax_rspStartCmp and
      /// ajax_rspEndCmp for that wrapper. Example: on a first render the posted name is empty and
      /// the name is StyleGridRule, so the output is bracketed.
      /// </summary>
      protected void wb_webcomponent_row( string sCmpCode ,
                                          GXWebComponent oWebComp ,
                                          string sWebCompComponent ,
                                          string sOldWebComp )
      {
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_hidden_field( context, sPrefix+sCmpCode, StringUtil.RTrim( sWebCompComponent));
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gxwebcomponent");
         context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrp"+sCmpCode+"\"") ;
         context.WriteHtmlText( ">") ;
         if ( StringUtil.Len( sWebCompComponent) != 0 )
         {
            if ( StringUtil.StrCmp(sOldWebComp, sWebCompComponent) != 0 )
            {
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrp"+sCmpCode);
            }
            oWebComp.componentdraw();
            if ( StringUtil.StrCmp(sOldWebComp, sWebCompComponent) != 0 )
            {
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }

      /// <summary>
      /// Creates and initializes the objects, then takes the styles type as the only positional
      /// parameter and reports it to the Ajax response.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV44StylesType = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44StylesType", AV44StylesType);
      }

      /// <summary>
      /// Renders this object as a wrapped response: control properties are reset, the context
      /// message list is swapped for this object's own list while running, sDynURL is kept for the
      /// BASE tag, and nGotPars = 1 makes any later INITWEB call skip reading URL parameters.
      /// PA212, WS212, WE212 and cleanup then run, component messages are saved under the prefix
      /// and the context's list is restored. The markup goes to the context's output, not into the
      /// return value.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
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
         PA212( ) ;
         WS212( ) ;
         WE212( ) ;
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
      /// Records the name of the control that supplies the styles type, unless IsUrlCreated is
      /// true; WCParametersSet later writes it as the _CTRL field.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV44StylesType = (string)getParm(obj,0);
      }

      /// <summary>
      /// Restores an embedded instance from an earlier post: the full prefix is the component
      /// prefix plus the subfile prefix, PA212 runs, and the styles type is read back through
      /// WCParametersGet.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA212( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Called by a host before start or draw: obj[0] and obj[1] form the prefix and obj[2] is the
      /// styles type, which is used unless this is a POST of an existing instance before any start
      /// has run, in which case the posted parameter is read instead. If the result differs from
      /// the type posted in wcpOAV44StylesType, the instance is marked just created, so it skips
      /// reading state posted for the earlier type.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix+sSFPrefix;
         AddComponentObject(sPrefix, "stylesgrideditordialog");
         // When start has already run or the object came through the dyncomponent path, only
         // control names are recomputed for the new prefix; otherwise INITWEB also resets
         // properties and may read URL parameters.
         if ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) )
         {
            init_default_properties( ) ;
         }
         else
         {
            INITWEB( ) ;
         }
         PA212( ) ;
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            /* Read saved values. */
            WCParametersGet( ) ;
         }
         else
         {
            AV44StylesType = (string)(getParm(obj,2));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44StylesType", AV44StylesType);
         }
         wcpOAV44StylesType = cgiGet( sPrefix+"wcpOAV44StylesType");
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV44StylesType, wcpOAV44StylesType) != 0 ) ) )
         {
            setjustcreated();
         }
         wcpOAV44StylesType = AV44StylesType;
      }

      /// <summary>
      /// If the host named a control in AV44StylesType_CTRL, the styles type is read from that
      /// control's posted value; otherwise it comes from the AV44StylesType_PARM hidden field
      /// written by WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlAV44StylesType = cgiGet( sPrefix+"AV44StylesType_CTRL");
         if ( StringUtil.Len( sCtrlAV44StylesType) > 0 )
         {
            AV44StylesType = cgiGet( sCtrlAV44StylesType);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV44StylesType", AV44StylesType);
         }
         else
         {
            AV44StylesType = cgiGet( sPrefix+"AV44StylesType_PARM");
         }
      }

      /// <summary>
      /// Handles an event sent to this embedded instance by its host: sets the prefix, uses the
      /// local message list while running, resets properties, runs PA212, takes the event name
      /// passed in, rereads the styles type and runs WS212. nDraw = 0 means START212 leaves
      /// STRUP210 to the event branch in EVT212.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix+sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA212( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS212( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the instance only if STRUP210 has not run yet, so a host may call it more than
      /// once.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// nDraw = 1 lets START212 run STRUP210 for this embedded instance; messages produced
      /// meanwhile go to the local list and are saved under the prefix.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS212( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the styles type under _PARM, and the control name under _CTRL when componentbind
      /// gave one, for WCParametersGet to read on the next post.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV44StylesType_PARM", StringUtil.RTrim( AV44StylesType));
         if ( StringUtil.Len(StringUtil.RTrim( sCtrlAV44StylesType)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV44StylesType_CTRL", StringUtil.RTrim( sCtrlAV44StylesType));
         }
      }

      /// <summary>
      /// Draws the embedded instance: it is started first if needed, the parameters are written,
      /// WE212 refreshes, starts the slots and writes the body and hidden state, and cleanup
      /// flushes the output.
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
         WE212( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a variable by name: a leading &amp; is removed and the rest
      /// upper-cased. Example: "&amp;StylesType" becomes "StylesType" and is read from sPrefix +
      /// "vSTYLESTYPE"; "ab" without &amp; is read from sPrefix + "vAB".
      /// </summary>
      public override String getstring( string sGXControl )
      {
         String sCtrlName;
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

      /// <summary>
      /// Registers this object's scripts, then asks each slot that holds an object for its own
      /// scripts.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
         if ( WebComp_Webcomp1 != null )
         {
            WebComp_Webcomp1.componentjscripts();
         }
         if ( WebComp_Webcomp2 != null )
         {
            WebComp_Webcomp2.componentjscripts();
         }
         if ( WebComp_Webcomp3 != null )
         {
            WebComp_Webcomp3.componentjscripts();
         }
         if ( WebComp_Webcomp4 != null )
         {
            WebComp_Webcomp4.componentjscripts();
         }
         if ( WebComp_Webcomp5 != null )
         {
            WebComp_Webcomp5.componentjscripts();
         }
         if ( WebComp_Webcomp6 != null )
         {
            WebComp_Webcomp6.componentjscripts();
         }
         if ( WebComp_Webcomp7 != null )
         {
            WebComp_Webcomp7.componentjscripts();
         }
         if ( WebComp_Webcomp8 != null )
         {
            WebComp_Webcomp8.componentjscripts();
         }
         if ( WebComp_Webcomp9 != null )
         {
            WebComp_Webcomp9.componentjscripts();
         }
         if ( WebComp_Webcomp10 != null )
         {
            WebComp_Webcomp10.componentjscripts();
         }
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the extension and UI stylesheets and the current theme's CSS, asks every slot with a
      /// component name for its themes, then registers each script listed in Form.Jscriptsrc.
      /// Positions are 1-based, so a list of two entries registers items 1 and 2.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         if ( WebComp_Webcomp1 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentthemes();
            }
         }
         if ( WebComp_Webcomp2 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp2_Component) != 0 )
            {
               WebComp_Webcomp2.componentthemes();
            }
         }
         if ( WebComp_Webcomp3 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp3_Component) != 0 )
            {
               WebComp_Webcomp3.componentthemes();
            }
         }
         if ( WebComp_Webcomp4 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp4_Component) != 0 )
            {
               WebComp_Webcomp4.componentthemes();
            }
         }
         if ( WebComp_Webcomp5 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp5_Component) != 0 )
            {
               WebComp_Webcomp5.componentthemes();
            }
         }
         if ( WebComp_Webcomp6 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp6_Component) != 0 )
            {
               WebComp_Webcomp6.componentthemes();
            }
         }
         if ( WebComp_Webcomp7 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp7_Component) != 0 )
            {
               WebComp_Webcomp7.componentthemes();
            }
         }
         if ( WebComp_Webcomp8 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp8_Component) != 0 )
            {
               WebComp_Webcomp8.componentthemes();
            }
         }
         if ( WebComp_Webcomp9 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp9_Component) != 0 )
            {
               WebComp_Webcomp9.componentthemes();
            }
         }
         if ( WebComp_Webcomp10 != null )
         {
            if ( StringUtil.Len( WebComp_Webcomp10_Component) != 0 )
            {
               WebComp_Webcomp10.componentthemes();
            }
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20149261917978");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("stylesgrideditordialog.js", "?20149261917980");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
      }

      /// <summary>
      /// Derives every control's internal name from sPrefix, so instances with different prefixes
      /// get distinct ids; with prefix W0010 the RuleId edit becomes W0010vRULEID. It must run
      /// again whenever the prefix changes, which componentprepare and initialize_properties take
      /// care of.
      /// </summary>
      protected void init_default_properties( )
      {
         tblTable1_Internalname = sPrefix+"TABLE1";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
         edtavRuleid_Internalname = sPrefix+"vRULEID";
         edtavCaller_Internalname = sPrefix+"vCALLER";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         edtavStylerulesjson_Internalname = sPrefix+"vSTYLERULESJSON";
         edtavPropertykey_Internalname = sPrefix+"vPROPERTYKEY";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets control properties to defaults: all four edits visible, OK and Cancel captions and
      /// tooltips from plain message keys, and the panel's auto width, auto height and toolbar
      /// flags as the string "true". E11212 and S112 later hide the edits and replace the captions.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavPropertykey_Jsonclick = "";
         edtavPropertykey_Visible = 1;
         edtavStylerulesjson_Jsonclick = "";
         edtavStylerulesjson_Visible = 1;
         edtavCaller_Jsonclick = "";
         edtavCaller_Visible = 1;
         edtavRuleid_Jsonclick = "";
         edtavRuleid_Visible = 1;
         bttButtonok_Caption = context.GetMessage( "OK", "");
         bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
         Gxui_panel1_Usetoolbar = "true";
         Gxui_panel1_Autoheight = "true";
         Gxui_panel1_Autowidth = "true";
      }

      /// <summary>
      /// Flushes buffered output and closes connections only when this object owns its context
      /// (IsMain from the default constructor).
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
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
      /// Gives every field a non-null starting value: strings empty, structured values and
      /// collections new, and each of the ten slots a GXNullWebComponent until E11212 or a postback
      /// places a real component there. webExecute calls it when initialized is zero, and
      /// setparameters calls it before taking its parameter.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV44StylesType = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV51Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV20gxuiToolbar = new SdtgxuiToolbar(context);
         AV31StyleRule = new SdtStyleRule(context);
         AV33StyleRules = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV17gxuiButtonMoveDown = new SdtgxuiButton(context);
         AV18gxuiButtonMoveUp = new SdtgxuiButton(context);
         AV15gxuiButtonDelete = new SdtgxuiButton(context);
         AV16gxuiButtonInsert = new SdtgxuiButton(context);
         AV14gxuiButton = new SdtgxuiButton(context);
         AV19gxuiButtons = new GxObjectCollection(context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
         AV9ConditionalStyle = new SdtGXqueryConditionalStyle(context);
         AV38UpdateCondStyleRuleEventInfo = new SdtUpdateCondStyleRuleEventInfo(context);
         AV45ValueStyle = new SdtGXqueryValueStyle(context);
         AV46ValueStyles = new GxObjectCollection(context, "GXqueryValueStyle", "GXquery", "SdtGXqueryValueStyle", "GeneXus.Programs");
         AV10ConditionalStyles = new GxObjectCollection(context, "GXqueryConditionalStyle", "GXquery", "SdtGXqueryConditionalStyle", "GeneXus.Programs");
         AV42StylesJSON = "";
         AV43StylesGridEditorPopupParameters = new SdtStylesGridEditorPopupParameters(context);
         AV7ClientSide = "";
         AV27PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV48PopupCommand = "";
         AV41UpdateCustomPropertyEventInfo = new SdtUpdateCustomPropertyEventInfo(context);
         AV8CollectCondStyleRuleInfoEventInfo = new SdtCollectCondStyleRuleInfoEventInfo(context);
         AV32StyleRuleNextToSelected = new SdtStyleRule(context);
         AV35StyleRuleSelected = new SdtStyleRule(context);
         AV34StyleRulesAux = new GxObjectCollection(context, "StyleRule", "GXquery", "SdtStyleRule", "GeneXus.Programs");
         AV29RuleSelectionChangeEventInfo = new SdtRuleSelectionChangeEventInfo(context);
         AV26OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV39UserPreferences = new SdtUserPreferencesSDT(context);
         AV40UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV5Caller = "";
         AV36StyleRulesJSON = "";
         AV47PropertyKey = "";
         Form = new GXWebForm();
         sXEvt = "";
         OldWebcomp1 = "";
         WebComp_Webcomp1_Component = "";
         OldWebcomp2 = "";
         WebComp_Webcomp2_Component = "";
         OldWebcomp3 = "";
         WebComp_Webcomp3_Component = "";
         OldWebcomp4 = "";
         WebComp_Webcomp4_Component = "";
         OldWebcomp5 = "";
         WebComp_Webcomp5_Component = "";
         OldWebcomp6 = "";
         WebComp_Webcomp6_Component = "";
         OldWebcomp7 = "";
         WebComp_Webcomp7_Component = "";
         OldWebcomp8 = "";
         WebComp_Webcomp8_Component = "";
         OldWebcomp9 = "";
         WebComp_Webcomp9_Component = "";
         OldWebcomp10 = "";
         WebComp_Webcomp10_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
         sStyleString = "";
         bttButtonok_Jsonclick = "";
         bttButtoncancel_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV44StylesType = "";
         WebComp_Webcomp1 = new GXNullWebComponent();
         WebComp_Webcomp2 = new GXNullWebComponent();
         WebComp_Webcomp3 = new GXNullWebComponent();
         WebComp_Webcomp4 = new GXNullWebComponent();
         WebComp_Webcomp5 = new GXNullWebComponent();
         WebComp_Webcomp6 = new GXNullWebComponent();
         WebComp_Webcomp7 = new GXNullWebComponent();
         WebComp_Webcomp8 = new GXNullWebComponent();
         WebComp_Webcomp9 = new GXNullWebComponent();
         WebComp_Webcomp10 = new GXNullWebComponent();
         AV51Pgmname = "StylesGridEditorDialog";
         /* GeneXus formulas. */
         AV51Pgmname = "StylesGridEditorDialog";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse; while 0, INITWEB reads the request kind from the URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero after a failed Ajax validation in INITWEB; webExecute then skips WS212 and the
      /// Ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 only after the dyncomponent branch of INITWEB; webExecute throws when it is still 0 at
      /// the end of a non-Ajax run.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      /// <summary>
      /// Loop position shared by S142, S132, S202, S222 and S232; each resets it before its loop,
      /// so calling one of them from inside another's loop would disturb that loop.
      /// </summary>
      private short AV21i ;
      /// <summary>
      /// Position of a selected rule: the last selected in S222, the first selected in S232; 0
      /// means none was found.
      /// </summary>
      private short AV30SelectedRuleId ;
      private short AV6CantSelectedRules ;
      /// <summary>
      /// Rule and slot limit, set to 10 in E11212 and used as loop bound and Insert limit.
      /// </summary>
      private short AV23MAXRULES ;
      private short AV37Tot ;
      /// <summary>
      /// -1 or +1, set by S182 and S192 before S232 runs.
      /// </summary>
      private short AV25Offset ;
      private short AV24NextToSelectedRuleId ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Posted rule id, within 0..9999 after STRUP210 validates it; S142 sends it as text.
      /// </summary>
      private short AV28RuleId ;
      /// <summary>
      /// 1 while WCStart runs, 0 during componentprocess; START212 runs STRUP210 for an embedded
      /// instance only when it is 1.
      /// </summary>
      private short nDraw ;
      /// <summary>
      /// 1 once STRUP210 has run for this instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// Slot code parsed from a W event: 10, 13, ... 37.
      /// </summary>
      private short nCmpId ;
      /// <summary>
      /// 1 once PA212 has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      private int AV54GXV3 ;
      private int AV53GXV2 ;
      private int AV55GXV4 ;
      private int AV56GXV5 ;
      private int AV52GXV1 ;
      private int edtavRuleid_Visible ;
      private int edtavCaller_Visible ;
      private int edtavStylerulesjson_Visible ;
      private int edtavPropertykey_Visible ;
      private int idxLst ;
      /// <summary>
      /// Compared with "ConditionalStyles": that value keeps conditional styles on save and targets
      /// ConditionalStylesEditor, any other value converts to value styles and targets
      /// ValuesStylesEditor.
      /// </summary>
      private string AV44StylesType ;
      /// <summary>
      /// Styles type of the previous render, compared by componentprepare with the new one.
      /// </summary>
      private string wcpOAV44StylesType ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Prefix for all names of this instance; empty for a top-level page.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV51Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string AV42StylesJSON ;
      private string AV7ClientSide ;
      private string AV48PopupCommand ;
      private string Gxui_panel1_Autowidth ;
      private string Gxui_panel1_Autoheight ;
      private string Gxui_panel1_Usetoolbar ;
      private string bttButtoncancel_Tooltiptext ;
      private string bttButtonok_Tooltiptext ;
      private string bttButtoncancel_Caption ;
      private string bttButtonok_Caption ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavRuleid_Internalname ;
      private string edtavRuleid_Jsonclick ;
      private string edtavCaller_Internalname ;
      private string AV5Caller ;
      private string edtavCaller_Jsonclick ;
      private string edtavStylerulesjson_Internalname ;
      /// <summary>
      /// JSON copy of the rule list that carries rules between routines; S202, S162 and S232
      /// rewrite it and S132, S142, S222 and S232 parse it.
      /// </summary>
      private string AV36StyleRulesJSON ;
      private string edtavStylerulesjson_Jsonclick ;
      private string edtavPropertykey_Internalname ;
      private string AV47PropertyKey ;
      private string edtavPropertykey_Jsonclick ;
      private string sXEvt ;
      /// <summary>
      /// OldWebcompN holds the component name posted back for slot N and WebComp_WebcompN_Component
      /// the name currently loaded; they differ when a slot is first filled or replaced.
      /// </summary>
      private string OldWebcomp1 ;
      private string WebComp_Webcomp1_Component ;
      private string OldWebcomp2 ;
      private string WebComp_Webcomp2_Component ;
      private string OldWebcomp3 ;
      private string WebComp_Webcomp3_Component ;
      private string OldWebcomp4 ;
      private string WebComp_Webcomp4_Component ;
      private string OldWebcomp5 ;
      private string WebComp_Webcomp5_Component ;
      private string OldWebcomp6 ;
      private string WebComp_Webcomp6_Component ;
      private string OldWebcomp7 ;
      private string WebComp_Webcomp7_Component ;
      private string OldWebcomp8 ;
      private string WebComp_Webcomp8_Component ;
      private string OldWebcomp9 ;
      private string WebComp_Webcomp9_Component ;
      private string OldWebcomp10 ;
      private string WebComp_Webcomp10_Component ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      private string bttButtonok_Internalname ;
      private string bttButtoncancel_Internalname ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string bttButtonok_Jsonclick ;
      private string bttButtoncancel_Jsonclick ;
      private string tblTable1_Internalname ;
      private string sCtrlAV44StylesType ;
      private string Gxui_panel1_Internalname ;
      private string Dispatcher_Internalname ;
      private bool entryPointCalled ;
      /// <summary>
      /// When true, S202 leaves selected rules out; S172 sets it and the other callers of S202
      /// clear it.
      /// </summary>
      private bool AV22IgnoreSelectedRules ;
      /// <summary>
      /// True once the body has been drawn; WB210 then writes nothing more.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by a bad RuleId in STRUP210 and cleared by START212; it blocks event handling in
      /// EVT212.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// The ten child slots in slot order, with hidden-field codes W0010 to W0037.
      /// </summary>
      private GXWebComponent WebComp_Webcomp1 ;
      private GXWebComponent WebComp_Webcomp2 ;
      private GXWebComponent WebComp_Webcomp3 ;
      private GXWebComponent WebComp_Webcomp4 ;
      private GXWebComponent WebComp_Webcomp5 ;
      private GXWebComponent WebComp_Webcomp6 ;
      private GXWebComponent WebComp_Webcomp7 ;
      private GXWebComponent WebComp_Webcomp8 ;
      private GXWebComponent WebComp_Webcomp9 ;
      private GXWebComponent WebComp_Webcomp10 ;
      private GXWebForm Form ;
      /// <summary>
      /// Data store handles looked up by name in both constructors.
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
      /// <summary>
      /// BackMsgLst keeps the context's message list while LclMsgLst replaces it during
      /// getresponse, componentprocess, WCStart and componentdraw.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryConditionalStyle ))]
      private IGxCollection AV10ConditionalStyles ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection AV19gxuiButtons ;
      /// <summary>
      /// Working rule list, rebuilt from AV36StyleRulesJSON by each routine that needs it.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtStyleRule ))]
      private IGxCollection AV33StyleRules ;
      /// <summary>
      /// Copy of the rules that S232 reads from while AV33StyleRules is rebuilt in the new order.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtStyleRule ))]
      private IGxCollection AV34StyleRulesAux ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryValueStyle ))]
      private IGxCollection AV46ValueStyles ;
      /// <summary>
      /// Reused for every slot in S202, which reads its fields back after each dispatcher call.
      /// </summary>
      private SdtCollectCondStyleRuleInfoEventInfo AV8CollectCondStyleRuleInfoEventInfo ;
      private SdtGXqueryConditionalStyle AV9ConditionalStyle ;
      private SdtgxuiButton AV17gxuiButtonMoveDown ;
      private SdtgxuiButton AV18gxuiButtonMoveUp ;
      private SdtgxuiButton AV15gxuiButtonDelete ;
      private SdtgxuiButton AV16gxuiButtonInsert ;
      private SdtgxuiButton AV14gxuiButton ;
      private SdtgxuiToolbar AV20gxuiToolbar ;
      private SdtgxuiToolbar GXt_SdtgxuiToolbar1 ;
      private SdtUserPreferencesSDT AV26OldUserPreferences ;
      private SdtUserPreferencesSDT AV39UserPreferences ;
      private SdtPopupCommandEventInfo AV27PopupCommandEventInfo ;
      private SdtRuleSelectionChangeEventInfo AV29RuleSelectionChangeEventInfo ;
      private SdtStyleRule AV31StyleRule ;
      private SdtStyleRule AV32StyleRuleNextToSelected ;
      private SdtStyleRule AV35StyleRuleSelected ;
      private SdtStylesGridEditorPopupParameters AV43StylesGridEditorPopupParameters ;
      /// <summary>
      /// Reused for every slot in S132, so fields set for an earlier slot stay set for later ones.
      /// </summary>
      private SdtUpdateCondStyleRuleEventInfo AV38UpdateCondStyleRuleEventInfo ;
      private SdtUpdateCustomPropertyEventInfo AV41UpdateCustomPropertyEventInfo ;
      private SdtUserPreferencesChangedEventInfo AV40UserPreferencesChangedEventInfo ;
      private SdtGXqueryValueStyle AV45ValueStyle ;
   }

}
