/*
 * Writes the closing part of a web form page: the page's state as hidden fields or Ajax data, the
 * closing form tag, client-side locale setup, and the wrapper around the body content.
 * RenderHtmlCloseForm first calls SendCloseFormHiddens so the state is inside the form, then
 * writes the remaining tokens, server commands and scripts. RenderHtmlContent writes the body only
 * for full page requests with no web error, and fills it by calling WE4Q2. Event dispatch is
 * handed to EVT4Q2.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GXflow.Programs {
	public partial class wflicensemanager : GeneXus.Http.GXDataArea,
		System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Passes every dispatched event on to EVT4Q2 without doing anything itself.
		/// </summary>
		public override void DispatchEvents()
		{
			EVT4Q2( ) ;
		}

		/// <summary>
		/// Returning false tells the base page that this form has no Enter event to handle.
		/// </summary>
		public override bool HasEnterEvent()
		{
			return false ;
		}

		public override GeneXus.Http.GXWebForm GetForm()
		{
			return Form ;
		}

		public override string GetSelfLink()
		{
			return formatLink("wflicensemanager.aspx")  ;
		}

		public override string GetPgmname()
		{
			return "WFLicenseManager" ;
		}

		public override string GetPgmdesc()
		{
			// The description goes through context.GetMessage, so the text shown depends on the
			// current message and language setup rather than being fixed.
			return context.GetMessage( "GXflow License Manager", "") ;
		}

		/// <summary>
		/// Each structured value uses the same two-way pattern. On a full page request it is
		/// assigned as an attribute through ajax_rsp_assign_sdt_attri. On an Ajax request it is
		/// sent as hidden structured data. Either way the client gets the current value back.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Usersdata", AV102usersData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Usersdata", AV102usersData);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				// License data and users data are each sent twice, under a short name here and
				// under a "v"-prefixed name further down. Both copies are written on every call.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Licensedata", AV99licenseData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Licensedata", AV99licenseData);
			}
			// Numbers are turned into text with NToC using the field width, no decimals and the
			// current language's decimal point, then left-trimmed. For example, a row count of 12
			// is sent as "12".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_78", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_78), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_120", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_120), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBARLICENSES", AV66toolbarLicenses);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBARLICENSES", AV66toolbarLicenses);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vACTIONGROUPITEMIDLICENSES", AV92actionGroupItemIdLicenses);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vACTIONGROUPITEMIDLICENSES", AV92actionGroupItemIdLicenses);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGRIDLICENSESSTATE", AV97gridLicensesState);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGRIDLICENSESSTATE", AV97gridLicensesState);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBARUSERS", AV67toolbarUsers);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBARUSERS", AV67toolbarUsers);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vACTIONGROUPITEMPRESSED", AV93ActionGroupItemPressed);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vACTIONGROUPITEMPRESSED", AV93ActionGroupItemPressed);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGRIDUSERSSTATE", AV98gridUsersState);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGRIDUSERSSTATE", AV98gridUsersState);
			}
			// String values are right-trimmed before being written, so trailing padding does not
			// reach the client.
			GxWebStd.gx_hidden_field( context, "vORDER", StringUtil.RTrim( AV100order));
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vLICENSEDATA", AV99licenseData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vLICENSEDATA", AV99licenseData);
			}
			GxWebStd.gx_hidden_field( context, "vCURRENTPRODUCT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11currentProduct), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "vCURRENTVERSION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12currentVersion), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15error), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vUSERSDATA", AV102usersData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vUSERSDATA", AV102usersData);
			}
			GxWebStd.gx_hidden_field( context, "vNOMINATEDUSER", AV34nominatedUser);
			GxWebStd.gx_hidden_field( context, "vXMLTEXT", AV79XMLText);
			GxWebStd.gx_hidden_field( context, "vERRORMESSAGE", StringUtil.RTrim( AV91errorMessage));
			// The server status flag has its own boolean helper instead of being formatted as a
			// number.
			GxWebStd.gx_boolean_hidden_field( context, "vSERVEROK", AV86serverOk);
			if ( ! context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSETTINGS", AV57settings);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSETTINGS", AV57settings);
			}
			// The paging state for both grids is sent here: the first record on the page (width
			// 15) and the end-of-data flag (width 1). The record counts that follow use width 5.
			GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nFirstRecordOnPage), 15, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "GRIDUSERS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nFirstRecordOnPage), 15, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "GRIDUSERS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "subGridlicenses_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "subGridusers_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "GRIDLICENSES_Class", StringUtil.RTrim( subGridlicenses_Class));
			GxWebStd.gx_hidden_field( context, "GRIDLICENSES_Sortmode", StringUtil.RTrim( subGridlicenses_Sortmode));
			GxWebStd.gx_hidden_field( context, "GRIDUSERS_Class", StringUtil.RTrim( subGridusers_Class));
			GxWebStd.gx_hidden_field( context, "GRIDUSERS_Sortmode", StringUtil.RTrim( subGridusers_Sortmode));
			// Unlike the other numeric fields, this one is formatted with a fixed "." as the
			// decimal point instead of the language property.
			GxWebStd.gx_hidden_field( context, "GRIDUSERS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Visible), 5, 0, ".", "")));
		}

		/// <summary>
		/// The hidden state is written first, then the focus control, encryption key, security
		/// token, component objects, server commands and state, and only after that the closing
		/// tag. On SPA requests, output is turned off just for the "&lt;/form&gt;" text and turned
		/// back on right after, so only the tag is skipped.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if (context.isSpaRequest( ))
				disableOutput();
			context.WriteHtmlTextNl( "</form>") ;
			if (context.isSpaRequest( ))
				enableOutput();
			include_jscripts( ) ;
			// The error component adds its own scripts only when it exists.
			if ( ( WebComp_Wcerror != null ) )
			{
				WebComp_Wcerror.componentjscripts();
			}
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			// The language code is set on every request, but the date, time, number and time-zone
			// settings are written only on full (non-SPA) page loads.
			context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
			if ( ! context.isSpaRequest( ) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
				context.WriteHtmlText( "gx.setTimeFormat(" + context.GetLanguageProperty( "time_fmt")+");") ;
				context.WriteHtmlText( "gx.setCenturyFirstYear("+40.ToString()+");") ;
				context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
				context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
				context.WriteHtmlText( "gx.StorageTimeZone = "+1.ToString()+";") ;
			}
			context.WriteHtmlText( "</script>") ;
		}

		public override void RenderHtmlContent( )
		{
			// gxajaxcallmode becomes 1 in Ajax call mode. The body wrapper is written only when it
			// is 0 and GxWebError is 0, so Ajax calls and error responses get no body here.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// When Form.Class is empty after right-trimming, the default "form-horizontal
				// Form" is used, and "-fx" is added to the end either way. An empty class gives
				// "gx-ct-body form-horizontal Form-fx", and a class of "Custom" gives "gx-ct-body
				// Custom-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE4Q2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}
	}
}
