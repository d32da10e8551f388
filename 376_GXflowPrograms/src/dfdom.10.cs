/*
 * Writes the closing part of a web form for dynamic-form domain records, resets record fields to
 * their defaults, and sets up the grid of static value options. SendCloseFormHiddens writes the
 * saved Z values, the current N values, the mode with its signed token and the tab panel state as
 * hidden fields. RenderHtmlCloseForm calls it before closing the form tag and then emits the
 * locale script. InitAll4D178 clears the key and then calls InitializeNonKey4D178, which resets
 * every other attribute, pushes each one to the client and clears the Z copies.
 * StartGridControl145 fills the grid container with three columns: option code, description and
 * order.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.WebControls;
using System;
using System.Diagnostics;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GXflow.Programs {
	public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Integrity footer hashes are sent first, before any of the hidden fields that follow.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			// Numeric values go through NToC with six digits, zero decimals and the language's
			// decimal point. LTrim then removes the leading padding, so the field carries "42"
			// rather than a space-padded value.
			GxWebStd.gx_hidden_field( context, "Z8DFDomId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8DFDomId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// String values are right-trimmed so that trailing padding is not sent to the client.
			GxWebStd.gx_hidden_field( context, "Z12DFDomDsc", StringUtil.RTrim( Z12DFDomDsc));
			GxWebStd.gx_hidden_field( context, "Z36DFDomType", StringUtil.RTrim( Z36DFDomType));
			GxWebStd.gx_hidden_field( context, "Z13DFDomDsp", StringUtil.RTrim( Z13DFDomDsp));
			GxWebStd.gx_hidden_field( context, "Z74DFDomLen", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z74DFDomLen), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z79DFDomWth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79DFDomWth), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z66DFDomCntDec", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z66DFDomCntDec), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z67DFDomCntRows", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z67DFDomCntRows), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z65DFDomCntCols", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z65DFDomCntCols), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z68DFDomDftVal", StringUtil.RTrim( Z68DFDomDftVal));
			GxWebStd.gx_hidden_field( context, "Z76DFDomMinCntCharSugg", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z76DFDomMinCntCharSugg), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "Z70DFDomForceSuggSel", Z70DFDomForceSuggSel);
			GxWebStd.gx_hidden_field( context, "Z75DFDomMaxSuggRes", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z75DFDomMaxSuggRes), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "Z72DFDomIsOrd", Z72DFDomIsOrd);
			GxWebStd.gx_boolean_hidden_field( context, "Z78DFDomUseBtns", Z78DFDomUseBtns);
			GxWebStd.gx_boolean_hidden_field( context, "Z62DFDomAllowIns", Z62DFDomAllowIns);
			GxWebStd.gx_boolean_hidden_field( context, "Z63DFDomAllowUpd", Z63DFDomAllowUpd);
			GxWebStd.gx_boolean_hidden_field( context, "Z61DFDomAllowDlt", Z61DFDomAllowDlt);
			GxWebStd.gx_hidden_field( context, "Z77DFDomRegexVal", StringUtil.RTrim( Z77DFDomRegexVal));
			GxWebStd.gx_hidden_field( context, "Z69DFDomFileType", StringUtil.RTrim( Z69DFDomFileType));
			GxWebStd.gx_hidden_field( context, "Z71DFDomIsFlt", StringUtil.RTrim( Z71DFDomIsFlt));
			GxWebStd.gx_hidden_field( context, "Z64DFDomCmpWth", StringUtil.RTrim( Z64DFDomCmpWth));
			GxWebStd.gx_hidden_field( context, "Z73DFDomLblWth", StringUtil.RTrim( Z73DFDomLblWth));
			// IsConfirmed and IsModified use a width of four digits, unlike the six-digit
			// attribute fields above.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The token is built by GetSecureSignedToken over the same trimmed Gx_mode, formatted
			// with the "@!" picture. The Mode field and this token must therefore come from the
			// same value.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// Sends the current row index of grid 145 under the name nRC_GXsfl_145, formatted to
			// eight digits.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_145", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_145_idx), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The N-prefixed fields are taken from the current A attributes, while the Z-prefixed
			// fields above come from the Z copies. Both sets travel together in the same form.
			GxWebStd.gx_hidden_field( context, "N74DFDomLen", StringUtil.LTrim( StringUtil.NToC( (decimal)(A74DFDomLen), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "N66DFDomCntDec", StringUtil.LTrim( StringUtil.NToC( (decimal)(A66DFDomCntDec), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "N67DFDomCntRows", StringUtil.LTrim( StringUtil.NToC( (decimal)(A67DFDomCntRows), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "N65DFDomCntCols", StringUtil.LTrim( StringUtil.NToC( (decimal)(A65DFDomCntCols), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "N68DFDomDftVal", StringUtil.RTrim( A68DFDomDftVal));
			GxWebStd.gx_hidden_field( context, "N76DFDomMinCntCharSugg", StringUtil.LTrim( StringUtil.NToC( (decimal)(A76DFDomMinCntCharSugg), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "N70DFDomForceSuggSel", A70DFDomForceSuggSel);
			GxWebStd.gx_hidden_field( context, "N75DFDomMaxSuggRes", StringUtil.LTrim( StringUtil.NToC( (decimal)(A75DFDomMaxSuggRes), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "N62DFDomAllowIns", A62DFDomAllowIns);
			GxWebStd.gx_boolean_hidden_field( context, "N61DFDomAllowDlt", A61DFDomAllowDlt);
			GxWebStd.gx_boolean_hidden_field( context, "N63DFDomAllowUpd", A63DFDomAllowUpd);
			GxWebStd.gx_hidden_field( context, "N77DFDomRegexVal", StringUtil.RTrim( A77DFDomRegexVal));
			// In an Ajax request the tab panel structure is assigned as a response attribute. On a
			// full page render it is written as a hidden structured field instead.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITABPANEL", AV17gxuiTabPanel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGXUITABPANEL", AV17gxuiTabPanel);
			}
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The id is written with six digits. Its token on the next line is computed over the
			// "ZZZ9"-formatted value, so both must be derived from AV11DFDomId.
			GxWebStd.gx_hidden_field( context, "vDFDOMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DFDomId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDFDOMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11DFDomId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "DFDOMWTH", StringUtil.LTrim( StringUtil.NToC( (decimal)(A79DFDomWth), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "DFDOMISORD", A72DFDomIsOrd);
			GxWebStd.gx_boolean_hidden_field( context, "DFDOMUSEBTNS", A78DFDomUseBtns);
			GxWebStd.gx_hidden_field( context, "DFDOMFILETYPE", StringUtil.RTrim( A69DFDomFileType));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Objectcall", StringUtil.RTrim( Gxui_tabpanel1_Objectcall));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Enabled", StringUtil.BoolToStr( Gxui_tabpanel1_Enabled));
			// Tab panel width and height always use "." as the decimal point, not the language
			// property.
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_tabpanel1_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_tabpanel1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Autowidth", StringUtil.RTrim( Gxui_tabpanel1_Autowidth));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Autoheight", StringUtil.RTrim( Gxui_tabpanel1_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Designtimetabs", StringUtil.RTrim( Gxui_tabpanel1_Designtimetabs));
		}

		/// <summary>
		/// Every hidden field, the security token, component objects, server commands and state are
		/// written before "&lt;/form&gt;" so that they end up inside the form. Scripts are included
		/// only after the form is closed.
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
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
			// SPA requests receive only the language code. Full page loads also set the date,
			// time, century, decimal, thousand separator and time zone settings.
			if ( ! context.isSpaRequest( ) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
				context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
				// The century first year (40) and the storage time zone (0) are written as literal
				// constants.
				context.WriteHtmlText( "gx.setCenturyFirstYear("+40+");") ;
				context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
				context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
				context.WriteHtmlText( "gx.StorageTimeZone = "+0+";") ;
			}
			context.WriteHtmlText( "</script>") ;
		}

		/// <summary>
		/// Runs standaloneStartup, then stores and returns 1 when in Ajax call mode and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is "gx-ct-body " plus Form.Class, or "Form" when that class is blank, plus
			// "-fx". A blank class gives "gx-ct-body Form-fx", and the class "Main" gives
			// "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx") ;
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// Builds the link from the URL-encoded AV11DFDomId (trimmed to at most six digits) and
			// the trimmed Gx_mode, passed as the parameters DFDomId and Gx_mode. For example, id 7
			// in mode "UPD" gives DFDomId=7 and Gx_mode=UPD.
			return formatLink("dfdom.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(AV11DFDomId), 6, 0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"DFDomId","Gx_mode"})  ;
		}

		public override String GetPgmname( )
		{
			return "DFDom" ;
		}

		public override String GetPgmdesc( )
		{
			// The description is a localized message looked up by key, so it follows the context's
			// language.
			return context.GetMessage( "GXWF_DYNAMIC_FORM_DOMAINS", "") ;
		}

		/// <summary>
		/// Numeric attributes become 0, strings become empty and booleans become false. Each one is
		/// pushed to the client through AssignAttri, and finally every Z copy is cleared.
		/// </summary>
		protected void InitializeNonKey4D178( )
		{
			A12DFDomDsc = "";
			AssignAttri("", false, "A12DFDomDsc", A12DFDomDsc);
			A74DFDomLen = 0;
			AssignAttri("", false, "A74DFDomLen", StringUtil.LTrimStr( (decimal)(A74DFDomLen), 6, 0));
			A79DFDomWth = 0;
			AssignAttri("", false, "A79DFDomWth", StringUtil.LTrimStr( (decimal)(A79DFDomWth), 6, 0));
			A66DFDomCntDec = 0;
			AssignAttri("", false, "A66DFDomCntDec", StringUtil.LTrimStr( (decimal)(A66DFDomCntDec), 6, 0));
			A67DFDomCntRows = 0;
			AssignAttri("", false, "A67DFDomCntRows", StringUtil.LTrimStr( (decimal)(A67DFDomCntRows), 6, 0));
			A65DFDomCntCols = 0;
			AssignAttri("", false, "A65DFDomCntCols", StringUtil.LTrimStr( (decimal)(A65DFDomCntCols), 6, 0));
			A68DFDomDftVal = "";
			n68DFDomDftVal = false;
			AssignAttri("", false, "A68DFDomDftVal", A68DFDomDftVal);
			// For nullable strings the null flag is recomputed after the reset. An empty or blank
			// default value sets n68DFDomDftVal to true.
			n68DFDomDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A68DFDomDftVal)) ? true : false);
			A76DFDomMinCntCharSugg = 0;
			n76DFDomMinCntCharSugg = false;
			AssignAttri("", false, "A76DFDomMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A76DFDomMinCntCharSugg), 6, 0));
			// For nullable numbers, 0 counts as null: with A76DFDomMinCntCharSugg at 0,
			// n76DFDomMinCntCharSugg becomes true.
			n76DFDomMinCntCharSugg = (bool)((0==A76DFDomMinCntCharSugg) ? true : false);
			A70DFDomForceSuggSel = false;
			n70DFDomForceSuggSel = false;
			AssignAttri("", false, "A70DFDomForceSuggSel", A70DFDomForceSuggSel);
			// For these nullable booleans, false counts as null, so the flag is simply the
			// negation of the value. After this reset it is true.
			n70DFDomForceSuggSel = (bool)((!(A70DFDomForceSuggSel) ? true : false));
			A75DFDomMaxSuggRes = 0;
			n75DFDomMaxSuggRes = false;
			AssignAttri("", false, "A75DFDomMaxSuggRes", StringUtil.LTrimStr( (decimal)(A75DFDomMaxSuggRes), 6, 0));
			n75DFDomMaxSuggRes = (bool)((0==A75DFDomMaxSuggRes) ? true : false);
			A72DFDomIsOrd = false;
			n72DFDomIsOrd = false;
			AssignAttri("", false, "A72DFDomIsOrd", A72DFDomIsOrd);
			A78DFDomUseBtns = false;
			n78DFDomUseBtns = false;
			AssignAttri("", false, "A78DFDomUseBtns", A78DFDomUseBtns);
			A62DFDomAllowIns = false;
			n62DFDomAllowIns = false;
			AssignAttri("", false, "A62DFDomAllowIns", A62DFDomAllowIns);
			n62DFDomAllowIns = (bool)((!(A62DFDomAllowIns) ? true : false));
			A63DFDomAllowUpd = false;
			n63DFDomAllowUpd = false;
			AssignAttri("", false, "A63DFDomAllowUpd", A63DFDomAllowUpd);
			n63DFDomAllowUpd = (bool)((!(A63DFDomAllowUpd) ? true : false));
			A61DFDomAllowDlt = false;
			n61DFDomAllowDlt = false;
			AssignAttri("", false, "A61DFDomAllowDlt", A61DFDomAllowDlt);
			n61DFDomAllowDlt = (bool)((!(A61DFDomAllowDlt) ? true : false));
			A77DFDomRegexVal = "";
			AssignAttri("", false, "A77DFDomRegexVal", A77DFDomRegexVal);
			A69DFDomFileType = "";
			n69DFDomFileType = false;
			AssignAttri("", false, "A69DFDomFileType", A69DFDomFileType);
			A71DFDomIsFlt = "";
			n71DFDomIsFlt = false;
			AssignAttri("", false, "A71DFDomIsFlt", A71DFDomIsFlt);
			n71DFDomIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A71DFDomIsFlt)) ? true : false);
			A64DFDomCmpWth = "";
			n64DFDomCmpWth = false;
			AssignAttri("", false, "A64DFDomCmpWth", A64DFDomCmpWth);
			n64DFDomCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A64DFDomCmpWth)) ? true : false);
			A73DFDomLblWth = "";
			n73DFDomLblWth = false;
			AssignAttri("", false, "A73DFDomLblWth", A73DFDomLblWth);
			n73DFDomLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A73DFDomLblWth)) ? true : false);
			// Type and display are the only non-key attributes given non-empty defaults
			// ("character" and "default"), yet their Z copies below are still cleared to empty.
			A36DFDomType = "character";
			AssignAttri("", false, "A36DFDomType", A36DFDomType);
			A13DFDomDsp = "default";
			n13DFDomDsp = false;
			AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
			// Clearing the Z copies means the next hidden-field write sends empty or zero saved
			// values.
			Z12DFDomDsc = "";
			Z36DFDomType = "";
			Z13DFDomDsp = "";
			Z74DFDomLen = 0;
			Z79DFDomWth = 0;
			Z66DFDomCntDec = 0;
			Z67DFDomCntRows = 0;
			Z65DFDomCntCols = 0;
			Z68DFDomDftVal = "";
			Z76DFDomMinCntCharSugg = 0;
			Z70DFDomForceSuggSel = false;
			Z75DFDomMaxSuggRes = 0;
			Z72DFDomIsOrd = false;
			Z78DFDomUseBtns = false;
			Z62DFDomAllowIns = false;
			Z63DFDomAllowUpd = false;
			Z61DFDomAllowDlt = false;
			Z77DFDomRegexVal = "";
			Z69DFDomFileType = "";
			Z71DFDomIsFlt = "";
			Z64DFDomCmpWth = "";
			Z73DFDomLblWth = "";
		}

		/// <summary>
		/// Clears the key A8DFDomId, marks it not null and sends it to the client before the
		/// non-key reset.
		/// </summary>
		protected void InitAll4D178( )
		{
			A8DFDomId = 0;
			n8DFDomId = false;
			AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
			InitializeNonKey4D178( ) ;
		}

		/// <summary>
		/// On insert, type and display are copied from the i-prefixed values instead of the literal
		/// defaults used in InitializeNonKey4D178. Display is marked not null.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A36DFDomType = i36DFDomType;
			AssignAttri("", false, "A36DFDomType", A36DFDomType);
			A13DFDomDsp = i13DFDomDsp;
			n13DFDomDsp = false;
			AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
		}

		/// <summary>
		/// Resets the order and description of a static value option line, together with their Z
		/// copies. The option code is left untouched here.
		/// </summary>
		protected void InitializeNonKey4D1( )
		{
			A11DFDomStaValOptOrd = 0;
			A10DFDomStaValOptDsc = "";
			Z11DFDomStaValOptOrd = 0;
			Z10DFDomStaValOptDsc = "";
		}

		/// <summary>
		/// Clears the option code first, then delegates the remaining fields to
		/// InitializeNonKey4D1.
		/// </summary>
		protected void InitAll4D1( )
		{
			A9DFDomStaValOptCod = "";
			InitializeNonKey4D1( ) ;
		}

		protected void StandaloneModalInsert4D1( )
		{
		}

protected void define_styles( )
{
	// The shared stylesheet is added before the theme stylesheet. The theme file is named after
	// the current theme and carries the cache invalidation token as its query string.
	AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "", false);
	AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
	idxLst = 1;
	// Walks Form.Jscriptsrc with a 1-based index up to and including Count. When Count is 0 the
	// loop body never runs and no extra scripts are added.
	while ( idxLst <= Form.Jscriptsrc.Count )
	{
		context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20226242545385", true, true);
		idxLst = (int)(idxLst+1);
	}
}

protected void include_jscripts( )
{
	// The message script is chosen by language code, so a code "en" loads "messages.en.js" with
	// the cache token appended.
	context.AddJavascriptSource("messages." + context.GetLanguageProperty( "code") + ".js", "?" + GetCacheInvalidationToken( ), false, true);
	context.AddJavascriptSource("dfdom.js", "?20226242545387", false, true);
	context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
	context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
	context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
}

protected void init_level_properties1( )
{
// Restores the enabled state of the option code column from its default value before the grid
// level is rendered.
edtDFDomStaValOptCod_Enabled = defedtDFDomStaValOptCod_Enabled;
}

	#region Class GXWebGrid

#region GXWebGrid

	/// <summary>
	/// Grid-wide properties are set first. Three columns follow, each with a Value and an Enabled
	/// property, added in the order code, description, order. Selection, hover and collapse
	/// settings are appended last.
	/// </summary>
	protected void StartGridControl145()
	{
		GridvaluesContainer.AddObjectProperty("GridName", "Gridvalues");
		GridvaluesContainer.AddObjectProperty("Header", subGridvalues_Header);
		GridvaluesContainer.AddObjectProperty("Class", "GridPopUpNoMargin");
		GridvaluesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Backcolorstyle), 1, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Visible), 5, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Width), 9, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("CmpContext", "");
		GridvaluesContainer.AddObjectProperty("InMasterPage", "false");
		// Each column is created through GetNew with the current Ajax call mode flag, and the
		// GridvaluesColumn field is reused for every column.
		GridvaluesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
		GridvaluesColumn.AddObjectProperty("Value", StringUtil.RTrim( A9DFDomStaValOptCod));
		GridvaluesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptCod_Enabled), 5, 0, ".", "")));
		GridvaluesContainer.AddColumnProperties(GridvaluesColumn);
		GridvaluesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
		GridvaluesColumn.AddObjectProperty("Value", StringUtil.RTrim( A10DFDomStaValOptDsc));
		GridvaluesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptDsc_Enabled), 5, 0, ".", "")));
		GridvaluesContainer.AddColumnProperties(GridvaluesColumn);
		GridvaluesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
		// The numeric order value is formatted to six digits with a fixed "." decimal point and
		// then left-trimmed.
		GridvaluesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A11DFDomStaValOptOrd), 6, 0, ".", "")));
		GridvaluesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptOrd_Enabled), 5, 0, ".", "")));
		GridvaluesContainer.AddColumnProperties(GridvaluesColumn);
		// Selection, hover and collapsing options are sent as numeric strings of widths one, four
		// or nine. The colours use nine digits.
		GridvaluesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Selectedindex), 4, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Allowselection), 1, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Selectioncolor), 9, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Allowhovering), 1, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Hoveringcolor), 9, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Allowcollapsing), 1, 0, ".", "")));
		GridvaluesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridvalues_Collapsed), 1, 0, ".", "")));
	}

#endregion

	#endregion

}
}
