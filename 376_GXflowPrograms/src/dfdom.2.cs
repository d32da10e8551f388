/*
 * Rebuilds the server-side state of the dfdom form at startup, before any record work in the
 * request is done. On a POST it reads back every attribute, its earlier Z and N copies, mode flags
 * and tab panel settings from the posted fields. It checks the numeric inputs against a range and
 * recomputes the null flags. It then checks a hash over the fields the user cannot edit and
 * answers 403 Forbidden if the check fails. On a GET it picks display (viewer), insert or keyed
 * mode from the request parameters, loads the record when needed and reports a missing key. All of
 * this runs through shared fields such as Gx_mode, AnyError and the A, Z and N attributes, which
 * later steps of the request read.
 */
using System;
using System.Linq;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GxClasses.Web;

namespace GXflow.Programs {
  public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Startup step for the server side of the form. E114D2 and assign_properties_default run
    /// first. The request is read only while AnyError is still 0, so an error raised by either call
    /// skips reading the posted values and loading the record.
    /// </summary>
    protected void standaloneStartupServer( )
    {
      // E114D2 runs while wbGlbDoneStart is 0. The flag is set to 1 only after the call returns,
      // so code that tests it can tell whether this startup call has finished.
      context.wbGlbDoneStart = 0;
      E114D2( ) ;
      context.wbGlbDoneStart = 1;
      assign_properties_default( ) ;
      if ( AnyError == 0 )
      {
         // A POST carries the whole form back. Every value the server needs has to be read from
         // the request, because nothing from the earlier render is kept in these fields between
         // requests.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )  /* Read Params from POST.    */
         {
            // The tab panel variable is filled from its hidden serialized copy before the Z fields
            // are read.
            ajax_req_read_hidden_sdt(cgiGet( "vGXUITABPANEL"), AV17gxuiTabPanel);
            // Z fields hold the values the record had when the page was rendered, as posted back
            // in hidden inputs. The number is parsed with the current language's decimal point and
            // thousand separator, so the same text can give different values: with "," as decimal
            // point and "." as separator, "1.234" parses to 1234. The (int) cast then truncates
            // any fraction.
            Z8DFDomId = (int)(context.localUtil.CToN( cgiGet( "Z8DFDomId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Z12DFDomDsc = cgiGet( "Z12DFDomDsc");
            Z36DFDomType = cgiGet( "Z36DFDomType");
            Z13DFDomDsp = cgiGet( "Z13DFDomDsp");
            // Each nullable attribute has an n flag worked out from the matching A attribute. The
            // flag is true when a string is blank after RTrim, when a number is 0, or when a
            // boolean is false. For example, A76DFDomMinCntCharSugg = 0 gives
            // n76DFDomMinCntCharSugg = true.
            n13DFDomDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ? true : false);
            Z74DFDomLen = (int)(context.localUtil.CToN( cgiGet( "Z74DFDomLen"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Z79DFDomWth = (int)(context.localUtil.CToN( cgiGet( "Z79DFDomWth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Z66DFDomCntDec = (int)(context.localUtil.CToN( cgiGet( "Z66DFDomCntDec"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Z67DFDomCntRows = (int)(context.localUtil.CToN( cgiGet( "Z67DFDomCntRows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Z65DFDomCntCols = (int)(context.localUtil.CToN( cgiGet( "Z65DFDomCntCols"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Z68DFDomDftVal = cgiGet( "Z68DFDomDftVal");
            n68DFDomDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A68DFDomDftVal)) ? true : false);
            Z76DFDomMinCntCharSugg = (int)(context.localUtil.CToN( cgiGet( "Z76DFDomMinCntCharSugg"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            n76DFDomMinCntCharSugg = ((0==A76DFDomMinCntCharSugg) ? true : false);
            Z70DFDomForceSuggSel = StringUtil.StrToBool( cgiGet( "Z70DFDomForceSuggSel"));
            n70DFDomForceSuggSel = ((false==A70DFDomForceSuggSel) ? true : false);
            Z75DFDomMaxSuggRes = (int)(context.localUtil.CToN( cgiGet( "Z75DFDomMaxSuggRes"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            n75DFDomMaxSuggRes = ((0==A75DFDomMaxSuggRes) ? true : false);
            Z72DFDomIsOrd = StringUtil.StrToBool( cgiGet( "Z72DFDomIsOrd"));
            n72DFDomIsOrd = ((false==A72DFDomIsOrd) ? true : false);
            Z78DFDomUseBtns = StringUtil.StrToBool( cgiGet( "Z78DFDomUseBtns"));
            n78DFDomUseBtns = ((false==A78DFDomUseBtns) ? true : false);
            Z62DFDomAllowIns = StringUtil.StrToBool( cgiGet( "Z62DFDomAllowIns"));
            n62DFDomAllowIns = ((false==A62DFDomAllowIns) ? true : false);
            Z63DFDomAllowUpd = StringUtil.StrToBool( cgiGet( "Z63DFDomAllowUpd"));
            n63DFDomAllowUpd = ((false==A63DFDomAllowUpd) ? true : false);
            Z61DFDomAllowDlt = StringUtil.StrToBool( cgiGet( "Z61DFDomAllowDlt"));
            n61DFDomAllowDlt = ((false==A61DFDomAllowDlt) ? true : false);
            Z77DFDomRegexVal = cgiGet( "Z77DFDomRegexVal");
            Z69DFDomFileType = cgiGet( "Z69DFDomFileType");
            n69DFDomFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A69DFDomFileType)) ? true : false);
            Z71DFDomIsFlt = cgiGet( "Z71DFDomIsFlt");
            n71DFDomIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A71DFDomIsFlt)) ? true : false);
            Z64DFDomCmpWth = cgiGet( "Z64DFDomCmpWth");
            n64DFDomCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A64DFDomCmpWth)) ? true : false);
            Z73DFDomLblWth = cgiGet( "Z73DFDomLblWth");
            n73DFDomLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A73DFDomLblWth)) ? true : false);
            // A79DFDomWth, A72DFDomIsOrd, A78DFDomUseBtns and A69DFDomFileType are first loaded
            // from their Z hidden fields. The reads of DFDOMWTH, DFDOMISORD, DFDOMUSEBTNS and
            // DFDOMFILETYPE further down replace them. None of the four is read from an edit
            // control here, and all four are among the values covered by the hash check.
            A79DFDomWth = (int)(context.localUtil.CToN( cgiGet( "Z79DFDomWth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            A72DFDomIsOrd = StringUtil.StrToBool( cgiGet( "Z72DFDomIsOrd"));
            n72DFDomIsOrd = false;
            n72DFDomIsOrd = ((false==A72DFDomIsOrd) ? true : false);
            A78DFDomUseBtns = StringUtil.StrToBool( cgiGet( "Z78DFDomUseBtns"));
            n78DFDomUseBtns = false;
            n78DFDomUseBtns = ((false==A78DFDomUseBtns) ? true : false);
            A69DFDomFileType = cgiGet( "Z69DFDomFileType");
            n69DFDomFileType = false;
            n69DFDomFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A69DFDomFileType)) ? true : false);
            // IsConfirmed and IsModified come back as numeric hidden fields and are narrowed to
            // short.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Gx_mode is taken from the posted "Mode" field. The hash check below uses it both to
            // decide whether to run and as one of the hashed values.
            Gx_mode = cgiGet( "Mode");
            /* Read saved values. */
            nRC_GXsfl_145 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_145"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The N fields are a second posted copy of these attributes, read with the same number
            // parsing as the Z fields. The n flags are recomputed beside them from the current A
            // values.
            N74DFDomLen = (int)(context.localUtil.CToN( cgiGet( "N74DFDomLen"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            N66DFDomCntDec = (int)(context.localUtil.CToN( cgiGet( "N66DFDomCntDec"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            N67DFDomCntRows = (int)(context.localUtil.CToN( cgiGet( "N67DFDomCntRows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            N65DFDomCntCols = (int)(context.localUtil.CToN( cgiGet( "N65DFDomCntCols"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            N68DFDomDftVal = cgiGet( "N68DFDomDftVal");
            n68DFDomDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A68DFDomDftVal)) ? true : false);
            N76DFDomMinCntCharSugg = (int)(context.localUtil.CToN( cgiGet( "N76DFDomMinCntCharSugg"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            n76DFDomMinCntCharSugg = ((0==A76DFDomMinCntCharSugg) ? true : false);
            N70DFDomForceSuggSel = StringUtil.StrToBool( cgiGet( "N70DFDomForceSuggSel"));
            n70DFDomForceSuggSel = ((false==A70DFDomForceSuggSel) ? true : false);
            N75DFDomMaxSuggRes = (int)(context.localUtil.CToN( cgiGet( "N75DFDomMaxSuggRes"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            n75DFDomMaxSuggRes = ((0==A75DFDomMaxSuggRes) ? true : false);
            N62DFDomAllowIns = StringUtil.StrToBool( cgiGet( "N62DFDomAllowIns"));
            n62DFDomAllowIns = ((false==A62DFDomAllowIns) ? true : false);
            N61DFDomAllowDlt = StringUtil.StrToBool( cgiGet( "N61DFDomAllowDlt"));
            n61DFDomAllowDlt = ((false==A61DFDomAllowDlt) ? true : false);
            N63DFDomAllowUpd = StringUtil.StrToBool( cgiGet( "N63DFDomAllowUpd"));
            n63DFDomAllowUpd = ((false==A63DFDomAllowUpd) ? true : false);
            N77DFDomRegexVal = cgiGet( "N77DFDomRegexVal");
            // The key variable AV11DFDomId and Gx_BScreen are restored from their hidden inputs.
            AV11DFDomId = (int)(context.localUtil.CToN( cgiGet( "vDFDOMID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            A79DFDomWth = (int)(context.localUtil.CToN( cgiGet( "DFDOMWTH"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            A72DFDomIsOrd = StringUtil.StrToBool( cgiGet( "DFDOMISORD"));
            n72DFDomIsOrd = ((false==A72DFDomIsOrd) ? true : false);
            A78DFDomUseBtns = StringUtil.StrToBool( cgiGet( "DFDOMUSEBTNS"));
            n78DFDomUseBtns = ((false==A78DFDomUseBtns) ? true : false);
            A69DFDomFileType = cgiGet( "DFDOMFILETYPE");
            n69DFDomFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A69DFDomFileType)) ? true : false);
            // Properties of the GXUI tab panel are read back from hidden inputs so the control
            // keeps its layout, active tab and visibility across the round trip. Width, height and
            // minimum tab width are parsed as numbers, and the flag properties go through
            // StrToBool.
            Gxui_tabpanel1_Objectcall = cgiGet( "GXUI_TABPANEL1_Objectcall");
            Gxui_tabpanel1_Class = cgiGet( "GXUI_TABPANEL1_Class");
            Gxui_tabpanel1_Enabled = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Enabled"));
            Gxui_tabpanel1_Width = (int)(context.localUtil.CToN( cgiGet( "GXUI_TABPANEL1_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_tabpanel1_Height = (int)(context.localUtil.CToN( cgiGet( "GXUI_TABPANEL1_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_tabpanel1_Layout = cgiGet( "GXUI_TABPANEL1_Layout");
            Gxui_tabpanel1_Addtoparentgxuicontrol = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Addtoparentgxuicontrol"));
            Gxui_tabpanel1_Closedtabid = cgiGet( "GXUI_TABPANEL1_Closedtabid");
            Gxui_tabpanel1_Activetabid = cgiGet( "GXUI_TABPANEL1_Activetabid");
            Gxui_tabpanel1_Tabposition = cgiGet( "GXUI_TABPANEL1_Tabposition");
            Gxui_tabpanel1_Autowidth = cgiGet( "GXUI_TABPANEL1_Autowidth");
            Gxui_tabpanel1_Autoheight = cgiGet( "GXUI_TABPANEL1_Autoheight");
            Gxui_tabpanel1_Cls = cgiGet( "GXUI_TABPANEL1_Cls");
            Gxui_tabpanel1_Tabcls = cgiGet( "GXUI_TABPANEL1_Tabcls");
            Gxui_tabpanel1_Enabletabscroll = cgiGet( "GXUI_TABPANEL1_Enabletabscroll");
            Gxui_tabpanel1_Handleuniqueid = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Handleuniqueid"));
            Gxui_tabpanel1_Mintabwidth = (int)(context.localUtil.CToN( cgiGet( "GXUI_TABPANEL1_Mintabwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Gxui_tabpanel1_Designtimetabs = cgiGet( "GXUI_TABPANEL1_Designtimetabs");
            Gxui_tabpanel1_Runtimewebcomponent = cgiGet( "GXUI_TABPANEL1_Runtimewebcomponent");
            Gxui_tabpanel1_Visible = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Visible"));
            /* Read variables values. */
            A8DFDomId = (int)(context.localUtil.CToN( cgiGet( edtDFDomId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            n8DFDomId = false;
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
            A12DFDomDsc = cgiGet( edtDFDomDsc_Internalname);
            AssignAttri("", false, "A12DFDomDsc", A12DFDomDsc);
            // For a combo box, Name and CurrentValue are set on the control so it re-renders with
            // the posted choice. The attribute itself is read separately from the same field.
            cmbDFDomType.Name = cmbDFDomType_Internalname;
            cmbDFDomType.CurrentValue = cgiGet( cmbDFDomType_Internalname);
            A36DFDomType = cgiGet( cmbDFDomType_Internalname);
            AssignAttri("", false, "A36DFDomType", A36DFDomType);
            // The length field must parse to a value from 0 to 999999 inclusive. CToN is called
            // once for each bound. If either bound fails, "GXM_badnum" is queued on DFDOMLEN,
            // AnyError and wbErr are set, focus moves to the field, and the attribute is reset to
            // 0. For example, "-5" or "1000000" is rejected and stored as 0. "12.7" passes and
            // becomes 12 after the int cast.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtDFDomLen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDFDomLen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFDOMLEN");
               AnyError = 1;
               GX_FocusControl = edtDFDomLen_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The reset value 0 is also sent to the client, so the field shows 0 after the
               // error, not the rejected text.
               A74DFDomLen = 0;
               AssignAttri("", false, "A74DFDomLen", StringUtil.LTrimStr( (decimal)(A74DFDomLen), 6, 0));
            }
            else
            {
               // This is the accepted branch. The text is parsed a third time here and truncated
               // to int.
               A74DFDomLen = (int)(context.localUtil.CToN( cgiGet( edtDFDomLen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A74DFDomLen", StringUtil.LTrimStr( (decimal)(A74DFDomLen), 6, 0));
            }
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtDFDomCntDec_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDFDomCntDec_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFDOMCNTDEC");
               AnyError = 1;
               GX_FocusControl = edtDFDomCntDec_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A66DFDomCntDec = 0;
               AssignAttri("", false, "A66DFDomCntDec", StringUtil.LTrimStr( (decimal)(A66DFDomCntDec), 6, 0));
            }
            else
            {
               A66DFDomCntDec = (int)(context.localUtil.CToN( cgiGet( edtDFDomCntDec_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A66DFDomCntDec", StringUtil.LTrimStr( (decimal)(A66DFDomCntDec), 6, 0));
            }
            // The display combo is read like the type combo. Its n flag is set to false before
            // AssignAttri and then recomputed, so a blank choice still ends with n13DFDomDsp =
            // true.
            cmbDFDomDsp.Name = cmbDFDomDsp_Internalname;
            cmbDFDomDsp.CurrentValue = cgiGet( cmbDFDomDsp_Internalname);
            A13DFDomDsp = cgiGet( cmbDFDomDsp_Internalname);
            n13DFDomDsp = false;
            AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
            // The value is recomputed after AssignAttri, so the null state sent on depends only on
            // whether the posted text is blank.
            n13DFDomDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ? true : false);
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtDFDomCntRows_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDFDomCntRows_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFDOMCNTROWS");
               AnyError = 1;
               GX_FocusControl = edtDFDomCntRows_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A67DFDomCntRows = 0;
               AssignAttri("", false, "A67DFDomCntRows", StringUtil.LTrimStr( (decimal)(A67DFDomCntRows), 6, 0));
            }
            else
            {
               A67DFDomCntRows = (int)(context.localUtil.CToN( cgiGet( edtDFDomCntRows_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A67DFDomCntRows", StringUtil.LTrimStr( (decimal)(A67DFDomCntRows), 6, 0));
            }
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtDFDomCntCols_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDFDomCntCols_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFDOMCNTCOLS");
               AnyError = 1;
               GX_FocusControl = edtDFDomCntCols_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A65DFDomCntCols = 0;
               AssignAttri("", false, "A65DFDomCntCols", StringUtil.LTrimStr( (decimal)(A65DFDomCntCols), 6, 0));
            }
            else
            {
               A65DFDomCntCols = (int)(context.localUtil.CToN( cgiGet( edtDFDomCntCols_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A65DFDomCntCols", StringUtil.LTrimStr( (decimal)(A65DFDomCntCols), 6, 0));
            }
            // The three checkboxes are read through StrToBool. Each n flag is cleared and then set
            // from the result, so an unchecked box (false) ends up marked as null.
            A62DFDomAllowIns = StringUtil.StrToBool( cgiGet( chkDFDomAllowIns_Internalname));
            n62DFDomAllowIns = false;
            AssignAttri("", false, "A62DFDomAllowIns", A62DFDomAllowIns);
            n62DFDomAllowIns = ((false==A62DFDomAllowIns) ? true : false);
            A63DFDomAllowUpd = StringUtil.StrToBool( cgiGet( chkDFDomAllowUpd_Internalname));
            n63DFDomAllowUpd = false;
            AssignAttri("", false, "A63DFDomAllowUpd", A63DFDomAllowUpd);
            n63DFDomAllowUpd = ((false==A63DFDomAllowUpd) ? true : false);
            A61DFDomAllowDlt = StringUtil.StrToBool( cgiGet( chkDFDomAllowDlt_Internalname));
            n61DFDomAllowDlt = false;
            AssignAttri("", false, "A61DFDomAllowDlt", A61DFDomAllowDlt);
            n61DFDomAllowDlt = ((false==A61DFDomAllowDlt) ? true : false);
            // The same 0 to 999999 range check applies to the minimum suggestion characters. In
            // this field n76 is also forced to false on both branches, but it is recomputed right
            // after the if/else.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtDFDomMinCntCharSugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDFDomMinCntCharSugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFDOMMINCNTCHARSUGG");
               AnyError = 1;
               GX_FocusControl = edtDFDomMinCntCharSugg_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A76DFDomMinCntCharSugg = 0;
               n76DFDomMinCntCharSugg = false;
               AssignAttri("", false, "A76DFDomMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A76DFDomMinCntCharSugg), 6, 0));
            }
            else
            {
               A76DFDomMinCntCharSugg = (int)(context.localUtil.CToN( cgiGet( edtDFDomMinCntCharSugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n76DFDomMinCntCharSugg = false;
               AssignAttri("", false, "A76DFDomMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A76DFDomMinCntCharSugg), 6, 0));
            }
            // After the if/else, the flag depends only on the final value: a rejected input reset
            // to 0 and a posted 0 both give n76DFDomMinCntCharSugg = true.
            n76DFDomMinCntCharSugg = ((0==A76DFDomMinCntCharSugg) ? true : false);
            A70DFDomForceSuggSel = StringUtil.StrToBool( cgiGet( chkDFDomForceSuggSel_Internalname));
            n70DFDomForceSuggSel = false;
            AssignAttri("", false, "A70DFDomForceSuggSel", A70DFDomForceSuggSel);
            n70DFDomForceSuggSel = ((false==A70DFDomForceSuggSel) ? true : false);
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtDFDomMaxSuggRes_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDFDomMaxSuggRes_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFDOMMAXSUGGRES");
               AnyError = 1;
               GX_FocusControl = edtDFDomMaxSuggRes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A75DFDomMaxSuggRes = 0;
               n75DFDomMaxSuggRes = false;
               AssignAttri("", false, "A75DFDomMaxSuggRes", StringUtil.LTrimStr( (decimal)(A75DFDomMaxSuggRes), 6, 0));
            }
            else
            {
               A75DFDomMaxSuggRes = (int)(context.localUtil.CToN( cgiGet( edtDFDomMaxSuggRes_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n75DFDomMaxSuggRes = false;
               AssignAttri("", false, "A75DFDomMaxSuggRes", StringUtil.LTrimStr( (decimal)(A75DFDomMaxSuggRes), 6, 0));
            }
            n75DFDomMaxSuggRes = ((0==A75DFDomMaxSuggRes) ? true : false);
            // The default value, regex, filter combo, component width and label width are free
            // text, so they get no range check. The nullable ones get the blank test for their n
            // flag; the regex has no flag.
            A68DFDomDftVal = cgiGet( edtDFDomDftVal_Internalname);
            n68DFDomDftVal = false;
            AssignAttri("", false, "A68DFDomDftVal", A68DFDomDftVal);
            n68DFDomDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A68DFDomDftVal)) ? true : false);
            A77DFDomRegexVal = cgiGet( edtDFDomRegexVal_Internalname);
            AssignAttri("", false, "A77DFDomRegexVal", A77DFDomRegexVal);
            cmbDFDomIsFlt.Name = cmbDFDomIsFlt_Internalname;
            cmbDFDomIsFlt.CurrentValue = cgiGet( cmbDFDomIsFlt_Internalname);
            A71DFDomIsFlt = cgiGet( cmbDFDomIsFlt_Internalname);
            n71DFDomIsFlt = false;
            AssignAttri("", false, "A71DFDomIsFlt", A71DFDomIsFlt);
            n71DFDomIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A71DFDomIsFlt)) ? true : false);
            A64DFDomCmpWth = cgiGet( edtDFDomCmpWth_Internalname);
            n64DFDomCmpWth = false;
            AssignAttri("", false, "A64DFDomCmpWth", A64DFDomCmpWth);
            n64DFDomCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A64DFDomCmpWth)) ? true : false);
            A73DFDomLblWth = cgiGet( edtDFDomLblWth_Internalname);
            n73DFDomLblWth = false;
            AssignAttri("", false, "A73DFDomLblWth", A73DFDomLblWth);
            n73DFDomLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A73DFDomLblWth)) ? true : false);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // forbiddenHiddens gathers named values, starting with a fixed salt entry. Its
            // ToString() text is what gets checked against the posted "hsh" value.
            forbiddenHiddens = new PrireNor();
            forbiddenHiddens.Add("hshsalt", "hshDFDom");
            // The key is read again from its edit control just before it is added to the hashed
            // set, so the hash covers the posted key.
            A8DFDomId = (int)(context.localUtil.CToN( cgiGet( edtDFDomId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            n8DFDomId = false;
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
            // Each covered value is turned into text with a fixed picture or trim before it is
            // added. Changing a picture, the order of the Add calls or the names used changes the
            // hashed string, and then the comparison fails.
            forbiddenHiddens.Add("DFDomId", context.localUtil.Format( (decimal)(A8DFDomId), "ZZZ9"));
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("DFDomWth", context.localUtil.Format( (decimal)(A79DFDomWth), "ZZZZZ9"));
            forbiddenHiddens.Add("DFDomIsOrd", StringUtil.BoolToStr( A72DFDomIsOrd));
            forbiddenHiddens.Add("DFDomUseBtns", StringUtil.BoolToStr( A78DFDomUseBtns));
            forbiddenHiddens.Add("DFDomFileType", StringUtil.RTrim( context.localUtil.Format( A69DFDomFileType, "")));
            hsh = cgiGet( "hsh");
            // The hash is checked only when the posted key equals its Z copy, or when the mode is
            // INS. For example, with A8DFDomId = 7 and Z8DFDomId = 7, the check runs. With
            // A8DFDomId = 8, Z8DFDomId = 7 and mode UPD, it is skipped.
            if ( ( (A8DFDomId == Z8DFDomId) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On a mismatch, the covered values are logged as JSON, the response gets status
               // 403 and a short HTML body, and both GxWebError and AnyError are set.
               GXUtil.WriteLogError("dfdom:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               // The early return skips standaloneNotModal, so no further startup work runs for
               // the rejected request.
               return  ;
            }

            // standaloneNotModal runs on a POST only after every field is read and the hash check
            // has passed or was not needed.
            standaloneNotModal( ) ;
         }
         else
         {
            // A request that is not a POST runs standaloneNotModal first, and then picks the mode
            // from the request parameters.
            standaloneNotModal( ) ;
            // In viewer mode the form is forced to DSP. The key is read from the "DFDomId"
            // parameter with NumberUtil.Val and "." as decimal point, not with the language
            // settings used for posted fields.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A8DFDomId = (int)(NumberUtil.Val( GetPar( "DFDomId"), "."));
               n8DFDomId = false;
               AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
               getEqualNoModal( ) ;
               // Gx_mode is set to DSP again after getEqualNoModal, so the mode is DSP when the
               // standard buttons are disabled and standaloneModal runs.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode, the mode is switched to UPD and sent to the client, then
               // restored from sMode178 and sent again. On exit Gx_mode has the same value it had
               // on entry.
               if ( IsDsp( ) )
               {
                  sMode178 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Gx_mode = sMode178;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               // standaloneModal runs here for all modes other than viewer, before any lookup by
               // key.
               standaloneModal( ) ;
               // Every mode except insert looks the record up by its primary key.
               if ( ! IsIns( ) )
               {
                  // After getByPrimaryKey, the code tests RcdFound178 == 1 to decide whether the
                  // key led to a record.
                  getByPrimaryKey( ) ;
                  if ( RcdFound178 == 1 )
                  {
                     // If the record is found and the mode is delete, CONFIRM_4D0 runs right away.
                     // Focus moves to the confirm button only when that step leaves AnyError at 0.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_4D0( ) ;
                        if ( AnyError == 0 )
                        {
                           // Moving focus here leaves the confirm button selected on the page that
                           // is shown.
                           GX_FocusControl = bttBtn_enter3_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // If no record is found outside insert mode, "GXM_noinsert" is queued on
                     // DFDOMID, AnyError is set, and focus moves to the key field.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "DFDOMID");
                     AnyError = 1;
                     GX_FocusControl = edtDFDomId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }
    }
  }
}
