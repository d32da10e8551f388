/*
 * Builds the HTML and Ajax output for a values-selection dialog component and carries its state
 * between requests. webExecute is the request entry point: it prepares the instance, runs the
 * PA3M2 and WS3M2 stages, and then writes either a JSON reply or a redirect for Ajax requests.
 * WB3M0 starts the markup, with RenderHtmlOpenForm writing the header, scripts and form opening,
 * and then walks a chain of table renderers. RenderHtmlCloseForm3M2 writes every state value into
 * hidden fields or the Ajax response and closes the page. sPrefix is shared by all of these and
 * decides the mode: when it is empty the component writes a whole page, otherwise only its own
 * prefixed part.
 */
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Net;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class selectvaluesdialog : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Order matters: objects are built once, INITWEB runs on every request, and the PA3M2/WS3M2
      /// stages run only outside Ajax call mode. In Ajax call mode the whole rendering block is
      /// skipped and only cleanup runs.
      /// </summary>
      public override void webExecute()
      {
         // The initialized flag guards createObjects and initialize, so on a reused instance they
         // run on the first request only.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB();
         if ( ! isAjaxCallMode( ) )
         {
            PA3M2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Set before WS3M2 so the program name is already in place when
               // RenderHtmlCloseForm3M2 writes it to the vPGMNAME hidden field.
               AV122Pgmname = "SelectValuesDialog";
               context.Gx_err = 0;
               // A value of zero renders the value edit control as not enabled for input.
               edtavValue_Enabled = 0;
               WS3M2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // The check comes after WS3M2, so it runs only after that stage has executed.
                  // When nDynComponent is zero the WebException propagates out of webExecute and
                  // cleanup is not reached.
                  if (nDynComponent == 0)
                  {
                     throw  new WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For Ajax requests with no web error, the response body is either the collected JSON
            // or a redirect, depending on whether wjLoc holds a target.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // wjLoc is right-trimmed before the comparison, so a value of only blanks such as "
               // " counts as empty and takes the JSON branch.
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 )
               {
                  // The JSON built up by the request's handlers becomes the whole response body.
                  context.GX_webresponse.AddString(context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // Headers are written first, then the redirect to wjLoc is issued, then any
                  // queued Ajax commands are dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path that does not throw, including the Ajax call mode path.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers using the form's meta and http-equiv collections. WB3M0 calls it
      /// only when sPrefix is empty.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// The title, base tag and styles, and later the body and form tags, are written only when
      /// sPrefix is empty, which is the stand-alone page case. An embedded instance gets only its
      /// script registrations here.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            // The title text goes through GetMessage, so the language's message lookup can replace
            // it.
            context.SendWebValue( context.GetMessage( "Select Values Dialog", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            // A BASE element is emitted only when sDynURL is non-empty. Relative URLs in the page
            // then resolve against it.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Desktop and smart-device requests get different core script sets. Both sets start with
         // gxtimezone.js.
         if ( ! context.isSmartDevice( ) )
         {
            // Each script URL gets a query string, taken from GetBuildNumber or written as a fixed
            // literal. The URL therefore changes whenever that value changes.
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
            context.AddJavascriptSource("gxcfg.js", "?20149261914127");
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
         // The calendar scripts are registered for both device kinds.
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 78801));
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 78801));
         // The locale file name uses two characters of the culture property, starting at position
         // 1, so a culture such as "en-US" selects calendar-en.js.
         context.AddJavascriptSource("calendar-"+StringUtil.Substring( context.GetLanguageProperty( "culture"), 1, 2)+".js", "?" + context.GetBuildNumber( 78801));
         // The Ext adapter, Ext library, gxui bundle and command dispatcher scripts are registered
         // for every request that reaches this method, whatever the device.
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
         // The header is closed and the body opened only for a stand-alone page. An embedded
         // instance writes into its host's body.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // The keyboard handlers are attached only when nGXWrapped is 0. With any other value
            // FormProcess is the empty string and the body tag carries no key events.
            FormProcess = (nGXWrapped==0 ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
            context.WriteHtmlText( "<body") ;
            // The body starts with opacity 0 and uses the Form CSS class.
            context.WriteHtmlText( " class=\""+ "Form" + "\""+"  style=\""+"-moz-opacity:0;opacity:0;"+"\""+FormProcess+">") ;
            context.skipLines(1);
            // This test is different from the one for FormProcess. With nGXWrapped equal to 2, for
            // example, the form and its hidden event fields are written but the body has no key
            // handlers, while 1 suppresses the form entirely.
            if ( nGXWrapped != 1 )
            {
               // The form posts back to selectvaluesdialog.aspx. Its submit handler falls back to
               // allowing submission if the client validation call throws.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("selectvaluesdialog.aspx") +"\">") ;
               // Event name, grid id and row id start empty and are filled in by the client before
               // a post.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
      }

      /// <summary>
      /// Every field name is prefixed with sPrefix, so two instances embedded under different
      /// prefixes write separate fields. Each structured value is sent through
      /// ajax_rsp_assign_sdt_attri on Ajax requests and ajax_rsp_assign_hidden_sdt otherwise.
      /// Scalars go to gx_hidden_field.
      /// </summary>
      protected void RenderHtmlCloseForm3M2( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         /* Send saved values. */
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests the structured value is assigned as an attribute of the component
            // identified by sPrefix. Full page loads store it as a hidden value instead.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV111AfterSelectValuesDialogOpenedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESDIALOGOPENEDEVENTINFO", AV111AfterSelectValuesDialogOpenedEventInfo);
         }
         // The internal-name fields are right-trimmed, so trailing blanks of fixed-length strings
         // are not sent.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMULTISELECTSERVERINTNAME", StringUtil.RTrim( AV107MultiselectServerIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDVALUESJSONSERVERINTNAME", StringUtil.RTrim( AV105SelectedValuesJSONServerIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREALTOINTNAME", StringUtil.RTrim( AV87RealToIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREALFROMINTNAME", StringUtil.RTrim( AV86RealFromIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINTTOINTNAME", StringUtil.RTrim( AV85IntToIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINTFROMINTNAME", StringUtil.RTrim( AV84IntFromIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATETIMETOINTNAME", StringUtil.RTrim( AV78DateTimeToIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATETOINTNAME", StringUtil.RTrim( AV77DateToIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATETIMEFROMINTNAME", StringUtil.RTrim( AV79DateTimeFromIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATEFROMINTNAME", StringUtil.RTrim( AV70DateFromIntName));
         // The date is written with DToC using "/" as the separator.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATE", context.localUtil.DToC( AV75Date, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAPPLYRESTRICTIONSINTNAME", StringUtil.RTrim( AV117ApplyRestrictionsIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERINTNAME", StringUtil.RTrim( AV14FilterIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV11CurrentPageInternalName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXTYPEINTNAME", StringUtil.RTrim( AV92GXTypeIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vATTNAMEINTNAME", StringUtil.RTrim( AV55AttNameIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMETAIDINTNAME", StringUtil.RTrim( AV31MetaIdIntName));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXTYPEASSTR", StringUtil.RTrim( AV66GXTypeAsStr));
         // The same Ajax-or-hidden choice is repeated for each structured value, here the selected
         // values, the popup parameters and the command event info.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDVALUES", AV53SelectedValues);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDVALUES", AV53SelectedValues);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV49SelectValuesPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTVALUESPOPUPPARAMETERS", AV49SelectValuesPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV8ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV34PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV34PopupCommandEventInfo);
         }
         // The selected value and the popup command are sent as trimmed strings. The loop variable
         // vI is sent as a number of length 4.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDVALUE", StringUtil.RTrim( AV104SelectedValue));
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV119PopupCommand));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV51AfterSelectValuesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTVALUESEVENTINFO", AV51AfterSelectValuesEventInfo);
         }
         // Both the old and the current user preferences are sent, together with their change
         // event info.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV33OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV33OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV42UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV42UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV43UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV43UserPreferencesChangedEventInfo);
         }
         // The current page and rows per page use the same length-4 formatting as the row count.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV122Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The server-side selected values and the query errors are also passed back with the
         // Ajax-or-hidden choice.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDVALUESSERVER", AV103SelectedValuesServer);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDVALUESSERVER", AV103SelectedValuesServer);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYERRORS", AV108GXqueryErrors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYERRORS", AV108GXqueryErrors);
         }
         // Grid paging state: the first record on the page uses length 6 and the EOF flag length
         // 1. GRID1_Rows uses length 3 with a fixed "." decimal point rather than the language's,
         // which makes no difference with zero decimals.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
         // Sizes, splits, margins, title bars and the hidden state of the east and west regions of
         // the GXUI_LAYOUT1 layout control. Numeric sizes use length 9.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Width), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northsplit", StringUtil.RTrim( Gxui_layout1_Northsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmargins", StringUtil.RTrim( Gxui_layout1_Northmargins));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northtitlebar", StringUtil.RTrim( Gxui_layout1_Northtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northminheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Northmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Northmaxheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southsplit", StringUtil.RTrim( Gxui_layout1_Southsplit));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmargins", StringUtil.RTrim( Gxui_layout1_Southmargins));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southtitlebar", StringUtil.RTrim( Gxui_layout1_Southtitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southminheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southminheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Southmaxheight", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Southmaxheight), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centermargins", StringUtil.RTrim( Gxui_layout1_Centermargins));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
         // Grid display settings and the texts of its paging buttons.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Dragdropgroup", StringUtil.RTrim( subGrid1_Dragdropgroup));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
         // One visibility flag for each filter table: real, int, datetime, date and char. Each is
         // formatted as a number of length 5.
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLEFILTERREAL_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablefilterreal_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLEFILTERINT_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablefilterint_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLEFILTERDATETIME_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablefilterdatetime_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLEFILTERDATE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablefilterdate_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TABLEFILTERCHAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablefilterchar_Visible), 5, 0, ".", "")));
         // Tooltips and captions of the buttons and text blocks, including the four from/to
         // caption pairs.
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Tooltiptext", StringUtil.RTrim( bttButtonclose_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTO4_Caption", StringUtil.RTrim( lblTextblockto4_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTO3_Caption", StringUtil.RTrim( lblTextblockto3_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTO2_Caption", StringUtil.RTrim( lblTextblockto2_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKTO1_Caption", StringUtil.RTrim( lblTextblockto1_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFROM4_Caption", StringUtil.RTrim( lblTextblockfrom4_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFROM3_Caption", StringUtil.RTrim( lblTextblockfrom3_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFROM2_Caption", StringUtil.RTrim( lblTextblockfrom2_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFROM1_Caption", StringUtil.RTrim( lblTextblockfrom1_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKSELECTALL_Caption", StringUtil.RTrim( lblTextblockselectall_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFILTER_Caption", StringUtil.RTrim( lblTextblockfilter_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Caption", StringUtil.RTrim( bttButtonclose_Caption));
         GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
         // The component's own script is registered here only for an embedded instance answering
         // an Ajax request.
         if ( ! ( StringUtil.Len( sPrefix) == 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("selectvaluesdialog.js", "?201492619141313");
         }
         // The focus target is written for every instance, together with the style definitions.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a stand-alone page sends the encryption key, component objects, server commands
         // and state. These come before the closing form tag, so they end up inside the form,
         // followed by the script includes and the closing body and html tags.
         if ( StringUtil.Len( sPrefix) == 0 )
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
      /// Output is disabled first on Ajax requests. When wbLoad is false the full opening markup is
      /// written and the table chain runs with true. When wbLoad is true only the chain runs, with
      /// false.
      /// </summary>
      protected void WB3M0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers are written only for a stand-alone page, matching the checks in
            // RenderHtmlOpenForm.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            // An embedded instance records its program name in a prefixed _CMPPGM field and
            // registers the same Ext, gxui and dispatcher scripts as the page case.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "selectvaluesdialog.aspx");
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
            // The message list is written with the current display mode and tied to this
            // instance's prefix.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // The layout control's container is an empty div. Content for its north region goes
            // into a separate hidden div, which this method leaves open before the first table
            // renders.
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container\""+"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
            wb_table1_4_3M2( true) ;
         }
         else
         {
            wb_table1_4_3M2( false) ;
         }
      }

      /// <summary>
      /// Continuation step of the table chain. It passes its wbgen flag unchanged to the next
      /// table, so the choice WB3M0 made reaches every table.
      /// </summary>
      protected void wb_table1_4_3M2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_10_3M2( true) ;
         }
         else
         {
            wb_table2_10_3M2( false) ;
         }
      }

      /// <summary>
      /// Continues the chain from the second table to the third, forwarding wbgen unchanged.
      /// </summary>
      protected void wb_table2_10_3M2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table3_20_3M2( true) ;
         }
         else
         {
            wb_table3_20_3M2( false) ;
         }
      }

      /// <summary>
      /// Continues the chain from the third table to the fourth, forwarding wbgen unchanged.
      /// </summary>
      protected void wb_table3_20_3M2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table4_30_3M2( true) ;
         }
         else
         {
            wb_table4_30_3M2( false) ;
         }
      }

      /// <summary>
      /// Continues the chain from the fourth table to the fifth, forwarding wbgen unchanged.
      /// </summary>
      protected void wb_table4_30_3M2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table5_40_3M2( true) ;
         }
         else
         {
            wb_table5_40_3M2( false) ;
         }
      }

   }
}
