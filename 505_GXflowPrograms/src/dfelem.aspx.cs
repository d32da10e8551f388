/*
 * Renders the closing part and the body of a web form for a DFElem record, which is addressed by
 * an element id, a version and a mode string. RenderHtmlCloseForm first calls
 * SendCloseFormHiddens, which writes the record's fields as hidden inputs in several prefixed
 * groups (Z, O and N), along with signed hash tokens for the mode and key variables and the tab
 * panel's settings. It then writes the framework's state, closes the form and emits a script block
 * that sets locale options. ExecuteStartEvent runs the startup logic and reports whether the call
 * is an Ajax call. RenderHtmlContent wraps Draw in a styled div, and DispatchEvents hands off to
 * Process. GetSelfLink rebuilds this page's URL from the id, the version and the mode.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GXflow.Programs {
	public partial class dfelem : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each numeric value is formatted with StringUtil.NToC at the width shown, with zero
		/// decimals and the current language's decimal point, and LTrim then strips the padding.
		/// String values are right-trimmed and booleans go through gx_boolean_hidden_field, so the
		/// value posted back is the plain text with no fixed-width padding.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			// For example, a Z32DFElemId of 42 is formatted to a six-wide field and then
			// left-trimmed, so the hidden input holds "42" and no leading spaces.
			GxWebStd.gx_hidden_field( context, "Z32DFElemId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z32DFElemId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z56DFElemVer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56DFElemVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The Guid is written with ToString and is not trimmed, because it has no padding.
			GxWebStd.gx_hidden_field( context, "Z30DFElemGuid", Z30DFElemGuid.ToString());
			GxWebStd.gx_hidden_field( context, "Z27DFElemDsp", StringUtil.RTrim( Z27DFElemDsp));
			GxWebStd.gx_hidden_field( context, "Z37DFElemType", StringUtil.RTrim( Z37DFElemType));
			GxWebStd.gx_boolean_hidden_field( context, "Z14DFElemAllowDlt", Z14DFElemAllowDlt);
			GxWebStd.gx_boolean_hidden_field( context, "Z15DFElemAllowIns", Z15DFElemAllowIns);
			GxWebStd.gx_boolean_hidden_field( context, "Z16DFElemAllowUpd", Z16DFElemAllowUpd);
			GxWebStd.gx_hidden_field( context, "Z19DFElemCmpWth", StringUtil.RTrim( Z19DFElemCmpWth));
			GxWebStd.gx_hidden_field( context, "Z42DFElemLblWth", StringUtil.RTrim( Z42DFElemLblWth));
			GxWebStd.gx_hidden_field( context, "Z20DFElemCntCols", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20DFElemCntCols), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z21DFElemCntDec", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z21DFElemCntDec), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z22DFElemCntRows", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z22DFElemCntRows), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z24DFElemDftVal", StringUtil.RTrim( Z24DFElemDftVal));
			GxWebStd.gx_hidden_field( context, "Z25DFElemDsc", StringUtil.RTrim( Z25DFElemDsc));
			GxWebStd.gx_boolean_hidden_field( context, "Z29DFElemForceSuggSel", Z29DFElemForceSuggSel);
			GxWebStd.gx_hidden_field( context, "Z34DFElemIsFlt", StringUtil.RTrim( Z34DFElemIsFlt));
			GxWebStd.gx_boolean_hidden_field( context, "Z39DFElemIsOrd", Z39DFElemIsOrd);
			GxWebStd.gx_hidden_field( context, "Z43DFElemLen", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43DFElemLen), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z57DFElemWth", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57DFElemWth), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z45DFElemMaxSuggRes", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z45DFElemMaxSuggRes), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z47DFElemMinCntCharSugg", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z47DFElemMinCntCharSugg), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Z52DFElemRegexVal", StringUtil.RTrim( Z52DFElemRegexVal));
			GxWebStd.gx_hidden_field( context, "Z28DFElemFileType", StringUtil.RTrim( Z28DFElemFileType));
			GxWebStd.gx_boolean_hidden_field( context, "Z55DFElemUseBtns", Z55DFElemUseBtns);
			GxWebStd.gx_hidden_field( context, "Z48DFElemName", StringUtil.RTrim( Z48DFElemName));
			GxWebStd.gx_hidden_field( context, "Z18DFElemClsName", StringUtil.RTrim( Z18DFElemClsName));
			GxWebStd.gx_boolean_hidden_field( context, "Z31DFElemHasPmpt", Z31DFElemHasPmpt);
			GxWebStd.gx_boolean_hidden_field( context, "Z23DFElemDateSel", Z23DFElemDateSel);
			GxWebStd.gx_boolean_hidden_field( context, "Z53DFElemShwNbr", Z53DFElemShwNbr);
			GxWebStd.gx_hidden_field( context, "Z54DFElemShwNbrLbl", StringUtil.RTrim( Z54DFElemShwNbrLbl));
			GxWebStd.gx_hidden_field( context, "Z17DFElemBtnPos", StringUtil.RTrim( Z17DFElemBtnPos));
			// Unlike the other string fields here, the two program-name fields and the metadata
			// field further down are written as they are, with no RTrim.
			GxWebStd.gx_hidden_field( context, "Z44DFElemLoadPrgName", Z44DFElemLoadPrgName);
			GxWebStd.gx_hidden_field( context, "Z26DFElemDscPrgName", Z26DFElemDscPrgName);
			GxWebStd.gx_boolean_hidden_field( context, "Z40DFElemIsVis", Z40DFElemIsVis);
			GxWebStd.gx_boolean_hidden_field( context, "Z41DFElemIsVisPrt", Z41DFElemIsVisPrt);
			GxWebStd.gx_hidden_field( context, "Z50DFElemPrtName", StringUtil.RTrim( Z50DFElemPrtName));
			GxWebStd.gx_boolean_hidden_field( context, "Z49DFElemPrtAddRows", Z49DFElemPrtAddRows);
			GxWebStd.gx_hidden_field( context, "Z51DFElemPrtNumRowSkip", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51DFElemPrtNumRowSkip), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "Z33DFElemIsColap", Z33DFElemIsColap);
			GxWebStd.gx_hidden_field( context, "Z46DFElemMetadata", Z46DFElemMetadata);
			GxWebStd.gx_hidden_field( context, "Z8DFDomId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8DFDomId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The O-prefixed fields carry DFElemType and DFDomId under a separate name from the
			// Z-prefixed copies of the same attributes written above.
			GxWebStd.gx_hidden_field( context, "O37DFElemType", StringUtil.RTrim( O37DFElemType));
			GxWebStd.gx_hidden_field( context, "O8DFDomId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O8DFDomId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// IsConfirmed and IsModified use a width of 4 where the record fields use 6; the value
			// is left-trimmed either way.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The signed token is computed from the mode after RTrim and formatting with the "@!"
			// picture, so any change to how Mode is written should be matched in this token.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The N-prefixed fields take the current A-prefixed attribute values, not the Z
			// copies, for six attributes only: type, length, decimals, minimum characters, forced
			// selection and maximum results.
			GxWebStd.gx_hidden_field( context, "N37DFElemType", StringUtil.RTrim( A37DFElemType));
			GxWebStd.gx_hidden_field( context, "N43DFElemLen", StringUtil.LTrim( StringUtil.NToC( (decimal)(A43DFElemLen), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "N21DFElemCntDec", StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DFElemCntDec), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "N47DFElemMinCntCharSugg", StringUtil.LTrim( StringUtil.NToC( (decimal)(A47DFElemMinCntCharSugg), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "N29DFElemForceSuggSel", A29DFElemForceSuggSel);
			GxWebStd.gx_hidden_field( context, "N45DFElemMaxSuggRes", StringUtil.LTrim( StringUtil.NToC( (decimal)(A45DFElemMaxSuggRes), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The tab panel structure goes out as an Ajax response attribute when the request is
			// an Ajax request, and as a hidden structure on a full page render.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGXUITABPANEL", AV9gxuiTabPanel);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vGXUITABPANEL", AV9gxuiTabPanel);
			}
			// vMODE repeats the Mode value under a second name, with its own signed token built
			// the same way.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "DFDOMTYPE", StringUtil.RTrim( A36DFDomType));
			GxWebStd.gx_boolean_hidden_field( context, "DFELEMISGRP", A38DFElemIsGrp);
			GxWebStd.gx_hidden_field( context, "DFDOMDSP", StringUtil.RTrim( A13DFDomDsp));
			GxWebStd.gx_boolean_hidden_field( context, "DFELEMISGRID", A35DFElemIsGrid);
			GxWebStd.gx_hidden_field( context, "vDFELEMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DFElemId), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The token is built from the id formatted with "ZZZZZ9", while the plain field uses
			// NToC. Both are derived from AV7DFElemId, so the two must change together.
			GxWebStd.gx_hidden_field( context, "gxhash_vDFELEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7DFElemId), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vDFELEMVER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8DFElemVer), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDFELEMVER", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8DFElemVer), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "DFELEMGUID", A30DFElemGuid.ToString());
			// Gx_BScreen is written with a width of 1.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_boolean_hidden_field( context, "DFELEMISORD", A39DFElemIsOrd);
			GxWebStd.gx_boolean_hidden_field( context, "DFELEMUSEBTNS", A55DFElemUseBtns);
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Objectcall", StringUtil.RTrim( Gxui_tabpanel1_Objectcall));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Enabled", StringUtil.BoolToStr( Gxui_tabpanel1_Enabled));
			// The tab panel's width and height use a width of 9 and a fixed "." decimal point
			// rather than the language setting.
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_tabpanel1_Width), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Height", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_tabpanel1_Height), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Autowidth", StringUtil.RTrim( Gxui_tabpanel1_Autowidth));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Autoheight", StringUtil.RTrim( Gxui_tabpanel1_Autoheight));
			GxWebStd.gx_hidden_field( context, "GXUI_TABPANEL1_Designtimetabs", StringUtil.RTrim( Gxui_tabpanel1_Designtimetabs));
		}

		/// <summary>
		/// The order matters here. The hidden fields, focus control, encryption key, security
		/// token, component objects, server commands and state are all written before
		/// "&lt;/form&gt;" so that they post with the form, and the scripts and locale setup come
		/// after it.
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
			context.WriteHtmlText( "<script type=\"text/javascript\">"
			) ;
			context.WriteHtmlText( "gx.setLanguageCode(\"" + context.GetLanguageProperty( "code") + "\");") ;
			// SPA requests get only the language code. Full page loads also set the date and time
			// formats, the century first year, the separators and the storage time zone, using the
			// literal constants shown.
			if ( !(context.isSpaRequest( )) )
			{
				context.WriteHtmlText( "gx.setDateFormat(\"" + context.GetLanguageProperty( "date_fmt") + "\");") ;
				context.WriteHtmlText( "gx.setTimeFormat(" + context.GetLanguageProperty( "time_fmt") + ");") ;
				context.WriteHtmlText( "gx.setCenturyFirstYear(" + "40" + ");") ;
				context.WriteHtmlText( "gx.setDecimalPoint(\"" + context.GetLanguageProperty( "decimal_point") + "\");") ;
				context.WriteHtmlText( "gx.setThousandSeparator(\"" + context.GetLanguageProperty( "thousand_sep") + "\");") ;
				context.WriteHtmlText( "gx.StorageTimeZone = " + "1" + ";") ;
			}
			context.WriteHtmlText( "</script>"
			) ;
		}

		/// <summary>
		/// Runs standaloneStartup, then stores and returns 1 when isAjaxCallMode is true and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(this.isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is "gx-ct-body" followed by Form.Class, or by "Form" when Form.Class is
			// blank after RTrim, and then the suffix "-fx". For example, an empty class gives
			// "gx-ct-body Form-fx" and a class of "Main" gives "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Event handling is left entirely to Process.
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// Always reports that the page has an Enter event.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// The id, the version and the right-trimmed mode are each URL-encoded and joined with
			// commas after "?". For example, an id of 5, a version of 2 and the mode "UPD" give
			// the base link followed by "?5,2,UPD".
			return formatLink("dfelem.aspx")  + "?" + UrlEncode("" +AV7DFElemId) + "," + UrlEncode("" +AV8DFElemVer) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
		}

		public override string GetPgmname( )
		{
			// The program name is a fixed literal, unaffected by the language.
			return "DFElem" ;
		}

		public override string GetPgmdesc( )
		{
			// The description is looked up through GetMessage with the key "DFElem", so it can
			// differ by language.
			return context.GetMessage( "DFElem", "") ;
		}

	}

}
