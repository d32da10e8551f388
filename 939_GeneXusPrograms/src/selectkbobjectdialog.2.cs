/*
 * Handles the web requests of a component that lists KB objects in a grid (Grid1), with per-row
 * selection checkboxes, a type combo and checkboxes that choose which kinds of objects to include.
 * INITWEB reads the first request parameter and either answers an Ajax call itself or lets normal
 * processing go on. The Ajax calls are a dynamic call, a dynamic component render, a new grid row
 * and a grid refresh. webExecute runs INITWEB and then, outside Ajax call mode, PA0V2 and WS0V2,
 * and writes either a JSON response or a redirect. RenderHtmlOpenForm writes the head, scripts,
 * body and form tags. The methods share sPrefix, GxWebError, nDynComponent and gxfirstwebparm, and
 * every branch that sets GxWebError to 1 stops processing.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class selectkbobjectdialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decides how the current request is served, based on the first parameter. It sets either
      /// Ajax call mode or Ajax event mode, and it returns early whenever the request has been
      /// fully answered or rejected.
      /// </summary>
      protected void INITWEB( )
      {
         // An empty sPrefix means the component runs at top level rather than inside another page.
         // Only then is the default theme set and the request parameters parsed.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         // Properties are initialized before any branch below reads or overwrites control state.
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Parameters are parsed only once. A nonzero nGotPars means they were already
            // consumed, and running GetNextPar again would read the wrong values.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // GetNextPar returns the parameters in sequence. Every branch below must read them
               // in exactly the order the client sent them, or each value lands in the wrong
               // variable.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               // The raw value is kept in gxfirstwebparm_bkp because the plain-page path at the
               // end restores it after the decrypted value has been compared.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // A dynamic call is answered entirely by dyncall. The method then returns in call
               // mode, so webExecute skips page processing and goes straight to cleanup.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The next parameter is handed to dyncall unread by this method.
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  // Renders this component on demand. Event mode is used here, and nDynComponent
                  // is set to 1 so that webExecute does not throw its "not allowed to run"
                  // exception.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Marks the component as dynamically loaded. webExecute checks this flag before
                  // allowing the component to run outside Ajax call mode.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  setjustcreated();
                  // The prepare, start and draw steps run in this order, so the component's output
                  // is wrapped between ajax_rspStartCmp and ajax_rspEndCmp.
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  // An Ajax event does not return. Event mode is not call mode, so webExecute goes
                  // on to run PA0V2 and WS0V2, which handle the event.
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Moves past the event marker so that gxfirstwebparm holds the parameter that
                  // follows it.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
               {
                  // Reads the grid's row count, the numeric row index and the matching string
                  // index. The decimal returned by Val is cast to short, and an out-of-range value
                  // throws an OverflowException.
                  nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_51_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_51_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavKbobjectdsc_Menudisabled = GetNextPar( );
                  edtavKbobjectname_Menudisabled = GetNextPar( );
                  edtavIcon_Menudisabled = GetNextPar( );
                  chkavSelected_Menudisabled = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Builds a single new row of Grid1 from the row count and indices read above,
                  // and returns without rendering the rest of the page.
                  gxnrGrid1_newrow( nRC_Grid1, nGXsfl_51_idx, sGXsfl_51_idx, sPrefix) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
               {
                  // Puts controls back into the state webExecute gives them before rendering,
                  // because this refresh request returns without going through webExecute's page
                  // path.
                  AV87Pgmname = "SelectKBObjectDialog";
                  context.Gx_err = 0;
                  cmbavKbobjecttype.Enabled = 0;
                  edtavKbobjectname_Enabled = 0;
                  edtavKbobjectdsc_Enabled = 0;
                  ((GeneXus.WebControls.GXWebControl)chkavSelectall).Name = "vSELECTALL";
                  ((GeneXus.WebControls.GXWebControl)chkavSelectall).WebTags = "";
                  chkavSelectall.Caption = "";
                  // Each empty caption is also sent to the client through ajax_rsp_assign_prop, so
                  // the browser's copy of the checkbox matches the server's.
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavSelectall_Internalname, "Caption", chkavSelectall.Caption);
                  chkavSelectall.CheckedValue = "false";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludequeries).Name = "vINCLUDEQUERIES";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludequeries).WebTags = "";
                  chkavIncludequeries.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludequeries_Internalname, "Caption", chkavIncludequeries.Caption);
                  chkavIncludequeries.CheckedValue = "false";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludefolders).Name = "vINCLUDEFOLDERS";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludefolders).WebTags = "";
                  chkavIncludefolders.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludefolders_Internalname, "Caption", chkavIncludefolders.Caption);
                  chkavIncludefolders.CheckedValue = "false";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludeattributes).Name = "vINCLUDEATTRIBUTES";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludeattributes).WebTags = "";
                  chkavIncludeattributes.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludeattributes_Internalname, "Caption", chkavIncludeattributes.Caption);
                  chkavIncludeattributes.CheckedValue = "false";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludecategories).Name = "vINCLUDECATEGORIES";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludecategories).WebTags = "";
                  chkavIncludecategories.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludecategories_Internalname, "Caption", chkavIncludecategories.Caption);
                  chkavIncludecategories.CheckedValue = "false";
                  // Row controls are named after the current row index. For example, an index
                  // string of "0003" gives "vSELECTED_0003" and "vKBOBJECTTYPE_0003".
                  GXCCtl = "vSELECTED_" + sGXsfl_51_idx;
                  ((GeneXus.WebControls.GXWebControl)chkavSelected).Name = GXCCtl;
                  ((GeneXus.WebControls.GXWebControl)chkavSelected).WebTags = "";
                  chkavSelected.Caption = "";
                  chkavSelected.CheckedValue = "false";
                  GXCCtl = "vKBOBJECTTYPE_" + sGXsfl_51_idx;
                  ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Name = GXCCtl;
                  ((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).WebTags = "";
                  // Fills the type combo with 28 items whose descriptions are "1" through "28",
                  // all added with the same third argument of 0.
                  cmbavKbobjecttype.addItem("c9584656-94b6-4ccd-890f-332d11fc2c25", "1", 0);
                  cmbavKbobjecttype.addItem("84a12160-f59b-4ad7-a683-ea4481ac23e9", "2", 0);
                  cmbavKbobjecttype.addItem("1db606f2-af09-4cf9-a3b5-b481519d28f6", "3", 0);
                  cmbavKbobjecttype.addItem("adbb33c9-0906-4971-833c-998de27e0676", "4", 0);
                  cmbavKbobjecttype.addItem("2a9e9aba-d2de-4801-ae7f-5e3819222daf", "5", 0);
                  cmbavKbobjecttype.addItem("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af", "6", 0);
                  cmbavKbobjecttype.addItem("19abc6ff-2cd2-0000-0006-6d172bc2333b", "7", 0);
                  cmbavKbobjecttype.addItem("fc1b76c4-95c5-0000-0101-44f9543121bd", "8", 0);
                  cmbavKbobjecttype.addItem("00972a17-9975-449e-aab1-d26165d51393", "9", 0);
                  cmbavKbobjecttype.addItem("c163e562-42c6-4158-ad83-5b21a14cf30e", "10", 0);
                  cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000008", "11", 0);
                  cmbavKbobjecttype.addItem("87313f43-5eb2-41d7-9b8c-e8d9f5bf9588", "12", 0);
                  cmbavKbobjecttype.addItem("9e750647-3679-0000-0100-2529de263960", "13", 0);
                  cmbavKbobjecttype.addItem("88313f43-5eb2-0000-0028-e8d9f5bf9588", "14", 0);
                  cmbavKbobjecttype.addItem("40b6d235-7ae4-4267-9246-1c6c51c1795a", "15", 0);
                  cmbavKbobjecttype.addItem("447527b5-9210-4523-898b-5dccb17be60a", "16", 0);
                  cmbavKbobjecttype.addItem("857ca50e-7905-0000-0007-c5d9ff2975ec", "17", 0);
                  cmbavKbobjecttype.addItem("c804fdbd-7c0b-440d-8527-4316c92649a6", "18", 0);
                  cmbavKbobjecttype.addItem("198e8ea4-1d49-4c9c-8a9a-417024baa9d1", "19", 0);
                  cmbavKbobjecttype.addItem("9fb193d9-64a4-4d30-b129-ff7c76830f7e", "20", 0);
                  cmbavKbobjecttype.addItem("faeb588c-dcce-4dad-9af3-cdd11b961a32", "21", 0);
                  cmbavKbobjecttype.addItem("1132ac08-290f-4fd1-bd18-64777b7329d1", "22", 0);
                  cmbavKbobjecttype.addItem("280c149c-48b2-4284-a532-0c999df9e006", "23", 0);
                  cmbavKbobjecttype.addItem("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", "24", 0);
                  cmbavKbobjecttype.addItem("b5f00807-9da8-4cf9-b408-7554f2b6a8ee", "25", 0);
                  cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000011", "26", 0);
                  cmbavKbobjecttype.addItem("00000000-0000-0000-0000-000000000006", "27", 0);
                  cmbavKbobjecttype.addItem("0B5AEDA0-89FF-4809-A7D7-54164D984291", "28", 0);
                  // Once the list is filled, AV45KBObjectType is passed through the combo's
                  // getValidValue.
                  if ( cmbavKbobjecttype.ItemCount > 0 )
                  {
                     AV45KBObjectType = cmbavKbobjecttype.getValidValue(AV45KBObjectType);
                  }
                  ((GeneXus.WebControls.GXWebControl)chkavMultiselect).Name = "vMULTISELECT";
                  ((GeneXus.WebControls.GXWebControl)chkavMultiselect).WebTags = "";
                  chkavMultiselect.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselect_Internalname, "Caption", chkavMultiselect.Caption);
                  chkavMultiselect.CheckedValue = "false";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludetables).Name = "vINCLUDETABLES";
                  ((GeneXus.WebControls.GXWebControl)chkavIncludetables).WebTags = "";
                  chkavIncludetables.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavIncludetables_Internalname, "Caption", chkavIncludetables.Caption);
                  chkavIncludetables.CheckedValue = "false";
                  ((GeneXus.WebControls.GXWebControl)chkavMultiselectserver).Name = "vMULTISELECTSERVER";
                  ((GeneXus.WebControls.GXWebControl)chkavMultiselectserver).WebTags = "";
                  chkavMultiselectserver.Caption = "";
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, chkavMultiselectserver_Internalname, "Caption", chkavMultiselectserver.Caption);
                  chkavMultiselectserver.CheckedValue = "false";
                  // From here the grid state arrives in a fixed order: page size, menu flags,
                  // program name, selection data, include flags, filter, metadata id and prefix.
                  // Several values are echoed back with ajax_rsp_assign_attri so the client keeps
                  // matching copies.
                  Grid1_PageSize51 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  edtavKbobjectdsc_Menudisabled = GetNextPar( );
                  edtavKbobjectname_Menudisabled = GetNextPar( );
                  edtavIcon_Menudisabled = GetNextPar( );
                  chkavSelected_Menudisabled = GetNextPar( );
                  AV87Pgmname = GetNextPar( );
                  AV62MultiselectServer = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV62MultiselectServer", StringUtil.BoolToStr( AV62MultiselectServer));
                  AV39Icon = GetNextPar( );
                  AV29CurrentPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  // The current page is formatted as a four-wide number with no decimals and then
                  // left-trimmed. Page 7 is therefore sent back as "7".
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29CurrentPage), 4, 0)));
                  AV37RowsPerPage = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV60SelectedKBObjectsJSONServer = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60SelectedKBObjectsJSONServer", AV60SelectedKBObjectsJSONServer);
                  // The two hidden SDT values are read straight into AV59SelectedKBObjectsServer
                  // and AV66GXqueryErrors, not into new variables.
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV59SelectedKBObjectsServer);
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV66GXqueryErrors);
                  AV67IncludeTables = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67IncludeTables", StringUtil.BoolToStr( AV67IncludeTables));
                  AV83IncludeCategories = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83IncludeCategories", StringUtil.BoolToStr( AV83IncludeCategories));
                  AV82IncludeAttributes = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82IncludeAttributes", StringUtil.BoolToStr( AV82IncludeAttributes));
                  AV42IncludeFolders = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42IncludeFolders", StringUtil.BoolToStr( AV42IncludeFolders));
                  AV41IncludeQueries = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41IncludeQueries", StringUtil.BoolToStr( AV41IncludeQueries));
                  AV9Filter = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9Filter", AV9Filter);
                  AV50MetaId = GetNextPar( );
                  // The prefix comes last. Every earlier ajax_rsp_assign_attri call in this branch
                  // used the sPrefix value that was current before this line.
                  sPrefix = GetNextPar( );
                  // Default properties are reset after all parameters are read and before the grid
                  // is refreshed with them.
                  init_default_properties( ) ;
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Refreshes Grid1 using the page size, paging, selection, include flags, filter
                  // and metadata id read above.
                  gxgrGrid1_refresh( Grid1_PageSize51, AV87Pgmname, AV62MultiselectServer, AV39Icon, AV29CurrentPage, AV37RowsPerPage, AV60SelectedKBObjectsJSONServer, AV59SelectedKBObjectsServer, AV66GXqueryErrors, AV67IncludeTables, AV83IncludeCategories, AV82IncludeAttributes, AV42IncludeFolders, AV41IncludeQueries, AV9Filter, AV50MetaId, sPrefix) ;
                  return  ;
               }
               else
               {
                  // Any other first parameter means a plain page request. The call is still
                  // checked, this time with false, before processing continues.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Restores the undecrypted first parameter for the later processing in PA0V2 and
                  // WS0V2.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      /// <summary>
      /// Entry point for every request. It initializes the instance once, dispatches through
      /// INITWEB, and runs the page cycle only when INITWEB has not already answered in Ajax call
      /// mode.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while the initialized flag is 0, so their setup
         // is not repeated on later calls.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In call mode, INITWEB has already written the whole answer, so only cleanup remains.
         if ( ! isAjaxCallMode( ) )
         {
            PA0V2( ) ;
            // PA0V2 can set GxWebError or switch to call mode. In either case, control state is
            // not set and WS0V2 does not run.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               AV87Pgmname = "SelectKBObjectDialog";
               context.Gx_err = 0;
               cmbavKbobjecttype.Enabled = 0;
               edtavKbobjectname_Enabled = 0;
               edtavKbobjectdsc_Enabled = 0;
               WS0V2( ) ;
               // Outside Ajax call mode, this component runs only if INITWEB loaded it as a
               // dynamic component. Otherwise it throws a WebException.
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            // Ajax requests receive their answer here. Output is enabled again first because
            // earlier steps may have turned it off.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // With no redirect target in wjLoc, the queued Ajax results are written as one JSON
               // string.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // With a redirect target, the headers are rendered first, then the redirect is
                  // issued and the pending Ajax commands are dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Cleanup runs on every path that does not throw, including the early-return error paths
         // inside INITWEB.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers with the form's meta and meta-equiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Writes the start of the page, including the title, base URL, styles, script includes, body
      /// and form tags. Parts meant only for a top-level page are skipped when the component is
      /// embedded.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         // The title, base tag and styles belong to a standalone page, so they are written only
         // when sPrefix is empty.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Select KBObject Dialog", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // A BASE tag is written only when sDynURL is set, so relative links resolve against
            // that URL.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get their own set of client scripts. Other clients get only the time
         // zone, general and configuration scripts.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?201492619181779");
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
         // The Ext, gxui, CommandDispatcher and BrowserWindow scripts are added for both kinds of
         // client.
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         // Closing the header and opening the body and form again apply only to a top-level page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // Keyboard event handlers are attached only when nGXWrapped is 0. The body starts with
            // zero opacity.
            FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The MAINFORM form is written unless nGXWrapped is 1. It posts back to
            // selectkbobjectdialog.aspx and runs gx.csv.validForm on submit, treating an exception
            // there as valid.
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("selectkbobjectdialog.aspx") + "\">") ;
               // These hidden fields carry the event name, grid id and row id that identify which
               // event a postback raises.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
      }

      /// <summary>
      /// Turns on integrated security checks for this component.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Sets the integrated security level to SecurityLow.
      /// </summary>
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

   }

}
