/*
 * Writes the hidden fields and closing markup that end this web component's form, plus the opening
 * side that starts it. RenderHtmlCloseForm0V2 emits each screen variable and control property as a
 * hidden field whose name carries sPrefix, so several embedded copies of the component keep their
 * values apart. Structured values go either into the Ajax response or into the page as hidden
 * values, depending on the request type. Only a standalone render (empty sPrefix) sends the
 * framework state and closes the form, body and html. WB0V0 opens the page and form, registers
 * scripts for an embedded copy, and hands the layout's north area to wb_table1_4_0V2.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class selectkbobjectdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Serialises the component's state into prefixed hidden fields, in a fixed sequence, then
		/// finishes the document when the component is the page itself.
		/// </summary>
		protected void RenderHtmlCloseForm0V2( )
		{
			// Grid row count is formatted as a whole number of at most 4 digits using the
			// language's decimal point, and LTrim drops the left padding, so 12 becomes "12".
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// Structured values follow one pattern throughout: an Ajax request assigns them as
			// response attributes so the client can update them in place, while a full page render
			// writes them as hidden SDT values.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDKBOBJECTS", AV49SelectedKBObjects);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDKBOBJECTS", AV49SelectedKBObjects);
			}
			// String variables are RTrimmed so fixed-length padding is not sent; a name padded as
			// "Main   " goes out as "Main".
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV31CurrentPageInternalName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMULTISELECTSERVERINTNAME", StringUtil.RTrim( AV63MultiselectServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDKBOBJECTSJSONSERVERINTNAME", StringUtil.RTrim( AV61SelectedKBObjectsJSONServerIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINCLUDETABLESINTNAME", StringUtil.RTrim( AV68IncludeTablesIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINCLUDECATEGORIESINTNAME", StringUtil.RTrim( AV81IncludeCategoriesIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINCLUDEATTRIBUTESINTNAME", StringUtil.RTrim( AV80IncludeAttributesIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINCLUDEFOLDERSINTNAME", StringUtil.RTrim( AV44IncludeFoldersIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINCLUDEQUERIESINTNAME", StringUtil.RTrim( AV43IncludeQueriesIntName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vFILTERINTNAME", StringUtil.RTrim( AV10FilterIntName));
			// The popup parameters use the same Ajax-or-hidden split as the selected objects
			// above.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", AV46SelectKBObjectPopupParameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTKBOBJECTPOPUPPARAMETERS", AV46SelectKBObjectPopupParameters);
			}
			// The client-side flag is a plain string, so it goes straight into a hidden field with
			// no branch.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV8ClientSide));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV17PopupCommandEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV17PopupCommandEventInfo);
			}
			// Counter values use the same 4-digit, no-decimals numeric format as the grid row
			// count.
			GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vKBOBJECT", AV48KBObject);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vKBOBJECT", AV48KBObject);
			}
			// The popup command and the selected object's description, name and type are plain
			// strings and are only trimmed.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPOPUPCOMMAND", StringUtil.RTrim( AV84PopupCommand));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDKBOBJECTDSC", StringUtil.RTrim( AV76SelectedKBObjectDsc));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDKBOBJECTNAME", StringUtil.RTrim( AV77SelectedKBObjectName));
			GxWebStd.gx_hidden_field( context, sPrefix+"vSELECTEDKBOBJECTTYPE", StringUtil.RTrim( AV75SelectedKBObjectType));
			// Each event-info and preference structure takes the same Ajax-or-hidden branch, one
			// block per value.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO", AV47AfterSelectKBObjectsEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vAFTERSELECTKBOBJECTSEVENTINFO", AV47AfterSelectKBObjectsEventInfo);
			}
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
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV27UserPreferences);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV27UserPreferences);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV28UserPreferencesChangedEventInfo);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV28UserPreferencesChangedEventInfo);
			}
			// The client page number shares the 4-digit numeric format.
			GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The boolean flag is turned into its string form by BoolToStr before it is written.
			GxWebStd.gx_hidden_field( context, sPrefix+"vISDOUBLECLICK", StringUtil.BoolToStr( AV70IsDoubleClick));
			GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED1", StringUtil.RTrim( AV71ItemClicked1));
			GxWebStd.gx_hidden_field( context, sPrefix+"vITEMCLICKED2", StringUtil.RTrim( AV72ItemClicked2));
			// These two values get a 13-digit width instead of 4, so much larger whole numbers are
			// written without being cut off.
			GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73Milliseconds1), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMILLISECONDS2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74Milliseconds2), 13, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The program name is sent trimmed like the other string fields.
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV87Pgmname));
			// Rows per page is also written with a 4-digit width.
			GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The server-side selection and the query errors are structures, so they go through
			// the Ajax-or-hidden branch as well.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSELECTEDKBOBJECTSSERVER", AV59SelectedKBObjectsServer);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSELECTEDKBOBJECTSSERVER", AV59SelectedKBObjectsServer);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXQUERYERRORS", AV66GXqueryErrors);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXQUERYERRORS", AV66GXqueryErrors);
			}
			// The meta id is a plain trimmed string.
			GxWebStd.gx_hidden_field( context, sPrefix+"vMETAID", StringUtil.RTrim( AV50MetaId));
			// Paging state: the first record on the page gets 6 digits and the end-of-file flag 1
			// digit, both formatted with the language's decimal point.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// From here on, control properties are formatted with a literal "." instead of the
			// language setting, so their text does not depend on the user's locale. The grid row
			// size allows 3 digits.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
			// Layout width, height and region sizes are written with up to 9 digits, while the
			// layout's string options are only trimmed.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_layout1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Nested", StringUtil.RTrim( Gxui_layout1_Nested));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Stateful", StringUtil.RTrim( Gxui_layout1_Stateful));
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
			// The hidden-region and title-bar settings are trimmed strings, like the other layout
			// options.
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Westhidden", StringUtil.RTrim( Gxui_layout1_Westhidden));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centermargins", StringUtil.RTrim( Gxui_layout1_Centermargins));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Centertitlebar", StringUtil.RTrim( Gxui_layout1_Centertitlebar));
			GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_LAYOUT1_Easthidden", StringUtil.RTrim( Gxui_layout1_Easthidden));
			// Grid behaviour options and the captions of its paging buttons are sent as trimmed
			// strings.
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Stateful", StringUtil.RTrim( subGrid1_Stateful));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Dragdropgroup", StringUtil.RTrim( subGrid1_Dragdropgroup));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
			// Visibility values of the select-all and checkbox tables are written as numbers with
			// up to 5 digits.
			GxWebStd.gx_hidden_field( context, sPrefix+"TABLESELECTALL_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTableselectall_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TABLECHECKBOXESATTRIBUTES_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablecheckboxesattributes_Visible), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"TABLECHECKBOXESQUERIES_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(tblTablecheckboxesqueries_Visible), 5, 0, ".", "")));
			// Button tooltips and captions, and the text block captions, are sent so the page
			// keeps whatever values the server set for them.
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Tooltiptext", StringUtil.RTrim( bttButtonclose_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Tooltiptext", StringUtil.RTrim( bttButtonok_Tooltiptext));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKSELECTALL_Caption", StringUtil.RTrim( lblTextblockselectall_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKINCLUDECATEGORIES_Caption", StringUtil.RTrim( lblTextblockincludecategories_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKINCLUDEATTRIBUTES_Caption", StringUtil.RTrim( lblTextblockincludeattributes_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKINCLUDEFOLDERS_Caption", StringUtil.RTrim( lblTextblockincludefolders_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKINCLUDEQUERIES_Caption", StringUtil.RTrim( lblTextblockincludequeries_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONCLOSE_Caption", StringUtil.RTrim( bttButtonclose_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"BUTTONOK_Caption", StringUtil.RTrim( bttButtonok_Caption));
			GxWebStd.gx_hidden_field( context, sPrefix+"TEXTBLOCKFILTER_Caption", StringUtil.RTrim( lblTextblockfilter_Caption));
			// An embedded copy (non-empty prefix) answering an Ajax request registers its own
			// script here, since no full page render loads it; the second argument is passed
			// through as given.
			if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) ) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("selectkbobjectdialog.js", "?201492619181920");
			}
			// The name of the control that should get focus is sent unformatted.
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			// Style definitions are emitted after all hidden fields and before the document is
			// closed.
			define_styles( ) ;
			// Only a standalone render sends the encryption key, component objects, server
			// commands and state and then closes the document; an embedded copy leaves all of this
			// to its host page.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				// The closing form tag is skipped when nGXWrapped equals 1, while the scripts,
				// body and html closings are still written.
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
		/// Opens the component's markup: headers, form, message area and the layout container. When
		/// wbLoad is already set, it only calls the table routine with false.
		/// </summary>
		protected void WB0V0( )
		{
			// For an Ajax request output is turned off first, so the markup written below is not
			// added to the response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// The full opening markup is written only while wbLoad is false.
			if ( ! wbLoad )
			{
				// Page headers belong to a standalone page only; an embedded copy sits inside a
				// host page that already has them.
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				// An embedded copy records its program page in a prefixed hidden field and
				// registers the layout, dispatcher and window scripts it uses.
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "selectkbobjectdialog.aspx");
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
				}
				// The message list is placed before the layout so that messages show above the
				// component's content.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				// The layout container div is written empty and closed at once, and the north
				// child div is written hidden, with its content coming from wb_table1_4_0V2(true).
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUT1Container") ;
				context.WriteHtmlText( "\"></div>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerNorth\" style=\"display:none;\">") ;
				wb_table1_4_0V2( true) ;
			}
			else
			{
				// When wbLoad is set, the table routine is called with false, and neither headers
				// nor the form opening are written.
				wb_table1_4_0V2( false) ;
			}
		}
	}
}
