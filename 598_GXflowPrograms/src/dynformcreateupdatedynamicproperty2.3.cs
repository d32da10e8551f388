/*
 * Runs the start phase of a web panel that edits a dynamic form element together with a filters
 * grid and a rules grid. It first locks a fixed set of edit, combo and checkbox controls by
 * zeroing their Enabled flags and pushing each change into the AJAX response. It then runs the
 * start event with the global start flag cleared. On a POST it rebuilds server state from the
 * request in a set order: hidden structured collections first, then each posted control value,
 * then the grid and tab panel settings, then the session key. Numeric inputs are parsed with the
 * user's locale and rejected when outside a fixed range. Any other request method skips all
 * reading and goes to dynload_actions instead.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GXflow.Programs {
   public partial class dynformcreateupdatedynamicproperty2 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no parameters and returns nothing. All of its input comes from the request and
      /// cookies, and all of its output goes into fields of the class, the message list and the
      /// AJAX response. Callers therefore see its effect only through that shared state.
      /// </summary>
      protected void STRUP340( )
      {
         // Resets the error code to zero before any step below runs, so this pass starts with no
         // error recorded.
         context.Gx_err = 0;
         // Each locked control is handled as a pair: the field is set to 0, then the same value is
         // sent as the control's Enabled property. Str formats the number in a width of 5 with no
         // decimals, and LTrim drops the leading blanks, so 0 goes out as the text "0". The field
         // alone is only server state; the assign call is what puts the value into the response.
         edtavDynid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDynid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDynid_Enabled), 5, 0)));
         // The popup restriction fields are locked the same way. On a POST their values are still
         // read from the request further down, so being disabled here does not stop them from
         // being updated from posted data.
         edtavPopupdynformelementrestrictionid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupdynformelementrestrictionid_Enabled), 5, 0)));
         edtavPopupdynformelementrestrictionvalue_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionvalue_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupdynformelementrestrictionvalue_Enabled), 5, 0)));
         edtavPopuprestrictiondynformelementid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopuprestrictiondynformelementid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopuprestrictiondynformelementid_Enabled), 5, 0)));
         // The authorization field is locked like the others. Further down, its variable is only
         // echoed back to the response and is never read from the request.
         edtavIsauthorized_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavIsauthorized_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavIsauthorized_Enabled), 5, 0)));
         edtavPopuprestrictiondynformelementversion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopuprestrictiondynformelementversion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopuprestrictiondynformelementversion_Enabled), 5, 0)));
         // The form id, form version, element id and element version controls locked in this run
         // are all parsed and range-checked again on a POST, in the same way as the editable
         // numeric fields.
         edtavFormuid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormuid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormuid_Enabled), 5, 0)));
         edtavPopupdynformelementrestrictionname_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionname_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupdynformelementrestrictionname_Enabled), 5, 0)));
         edtavPopupelementoruleparametro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleparametro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementoruleparametro_Enabled), 5, 0)));
         // Combo boxes and checkboxes keep Enabled on the control object itself rather than in a
         // separate int field. For that reason the value is read back from that object when it is
         // formatted for the response.
         cmbavPopupelementorulefuncion.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPopupelementorulefuncion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPopupelementorulefuncion.Enabled), 5, 0)));
         edtavPopupelementoruleid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementoruleid_Enabled), 5, 0)));
         edtavFormuver_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormuver_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormuver_Enabled), 5, 0)));
         edtavElementoid_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoid_Enabled), 5, 0)));
         edtavElementover_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementover_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementover_Enabled), 5, 0)));
         // The dynamic property JSON and the hasNew checkbox are locked here. On a POST, both are
         // still read back and echoed to the client.
         edtavDynpropertyjson_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDynpropertyjson_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDynpropertyjson_Enabled), 5, 0)));
         chkavHasnew.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHasnew_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHasnew.Enabled), 5, 0)));
         // The five XML text fields are locked as a group. On a POST each one is read as raw text
         // and echoed unchanged, with no parsing in this method.
         edtavFiltroelementoformularioxml_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFiltroelementoformularioxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFiltroelementoformularioxml_Enabled), 5, 0)));
         edtavElementoreglasxml_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoreglasxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoreglasxml_Enabled), 5, 0)));
         edtavPopupelementorulecondicionesxml_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementorulecondicionesxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementorulecondicionesxml_Enabled), 5, 0)));
         edtavPopupelementoruleparametrosxml_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleparametrosxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementoruleparametrosxml_Enabled), 5, 0)));
         edtavElementorestriccionxml_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementorestriccionxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementorestriccionxml_Enabled), 5, 0)));
         // Called here, before the start event, and again at the end of the POST branch. On a POST
         // it therefore runs once with the values held before the request is read, and once after
         // every posted value is in place. On any other method it runs only this once, before
         // dynload_actions.
         GXVCTLDFDOMID_html342( ) ;
         // The global start flag is 0 while E13342 runs and is set to 1 right after it returns.
         context.wbGlbDoneStart = 0;
         // E13342 runs before any request value is read. On a POST, any variable it assigns that
         // is also read below is overwritten by the posted value.
         E13342 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the form fields read below. For any other method the whole reading
         // block is skipped and dynload_actions runs instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Hidden structured values are read first. The element structure is filled from its
            // hidden field and then has individual properties overwritten from the posted
            // controls, so for those properties the control value wins over the hidden copy. Each
            // grid contributes four collections: toolbar, selected rows, column model and data.
            ajax_req_read_hidden_sdt(cgiGet("Elementoformulario"), AV35ElementoFormulario);
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBARFILTERS"), AV104toolbarFilters);
            ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWSFILTERS"), AV101selectedRowsFilters);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODELFILTERS"), AV10columnModelFilters);
            ajax_req_read_hidden_sdt(cgiGet( "vDATAFILTERS"), AV21dataFilters);
            // The rules grid restores the same four collections as the filters grid, from its own
            // hidden fields.
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBARRULES"), AV105toolbarRules);
            ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDROWSRULES"), AV102selectedRowsRules);
            ajax_req_read_hidden_sdt(cgiGet( "vCOLUMNMODELRULES"), AV11columnModelRules);
            ajax_req_read_hidden_sdt(cgiGet( "vDATARULES"), AV24dataRules);
            // The element version is parsed with the language's decimal point and thousands
            // separator and must lie between 0 and 999999 inclusive. With decimal point "," and
            // separator ".", the text "1.234" gives 1234 and is stored. The text "1000000" is
            // above the limit, so the badnum message is queued against CTLDFELEMVERSION, focus
            // moves to that control, wbErr is set and the property becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtldfelemversion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtldfelemversion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLDFELEMVERSION");
               // Every failed check overwrites GX_FocusControl, so when several fields are bad the
               // focus lands on the last one checked. For example, a bad version and a bad length
               // leave focus on the length control.
               GX_FocusControl = edtavCtldfelemversion_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr is only ever set to true in this method, never cleared. One bad number
               // leaves it true for the rest of this pass.
               wbErr = true;
               // A rejected value is replaced by 0 rather than kept. The element structure
               // therefore never holds a number outside the checked range.
               AV35ElementoFormulario.gxTpr_Dfelemver = 0;
            }
            else
            {
               // The cast to int drops any fraction toward zero. With a comma decimal point,
               // "12,7" passes the range check as 12.7 and is stored as 12.
               AV35ElementoFormulario.gxTpr_Dfelemver = (int)(context.localUtil.CToN( cgiGet( edtavCtldfelemversion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // Name and description are copied exactly as posted, with no trimming or length check
            // here.
            AV35ElementoFormulario.gxTpr_Dfelemname = cgiGet( edtavCtldfelemname_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemdsc = cgiGet( edtavCtldfelemdsc_Internalname);
            // The combo's CurrentValue and the variable are both set from the same posted string.
            // The variable is then echoed to the client, while the combo keeps its selection on
            // the server side.
            cmbavDynformelementforminheritagetype.CurrentValue = cgiGet( cmbavDynformelementforminheritagetype_Internalname);
            AV29DynFormElementFormInheritageType = cgiGet( cmbavDynformelementforminheritagetype_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29DynFormElementFormInheritageType", AV29DynFormElementFormInheritageType);
            cmbavCtldfdomdsp.CurrentValue = cgiGet( cmbavCtldfdomdsp_Internalname);
            // The display combo's text goes straight into the element structure and is not echoed,
            // unlike the standalone variables further down.
            AV35ElementoFormulario.gxTpr_Dfdomdsp = cgiGet( cmbavCtldfdomdsp_Internalname);
            dynavCtldfdomid.CurrentValue = cgiGet( dynavCtldfdomid_Internalname);
            // The domain id uses NumberUtil.Val with a fixed "." decimal separator instead of the
            // language settings, and it has no range check. The cast to int then truncates, so
            // "7.9" becomes 7.
            AV35ElementoFormulario.gxTpr_Dfdomid = (int)(NumberUtil.Val( cgiGet( dynavCtldfdomid_Internalname), "."));
            cmbavCtldfelemtype.CurrentValue = cgiGet( cmbavCtldfelemtype_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemtype = cgiGet( cmbavCtldfelemtype_Internalname);
            // The element length follows the same 0 to 999999 rule. A failure queues the message
            // against CTLDFELEMLEN and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtldfelemlen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtldfelemlen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLDFELEMLEN");
               GX_FocusControl = edtavCtldfelemlen_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemlen = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemlen = (int)(context.localUtil.CToN( cgiGet( edtavCtldfelemlen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // The decimal count is checked with the same limits. A negative entry such as "-1"
            // fails the lower bound and becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlelementodecimales_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlelementodecimales_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLELEMENTODECIMALES");
               GX_FocusControl = edtavCtlelementodecimales_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemcntdec = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemcntdec = (int)(context.localUtil.CToN( cgiGet( edtavCtlelementodecimales_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // The file type is kept as raw text, with no validation.
            AV35ElementoFormulario.gxTpr_Dfelemfiletype = cgiGet( edtavCtldfelemfiletype_Internalname);
            cmbavCtldfelemdsp.CurrentValue = cgiGet( cmbavCtldfelemdsp_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemdsp = cgiGet( cmbavCtldfelemdsp_Internalname);
            // Row count and column count each get their own check. A bad row count does not stop
            // the column count from being read and stored.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlelementofilas_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlelementofilas_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLELEMENTOFILAS");
               GX_FocusControl = edtavCtlelementofilas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemcntrows = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemcntrows = (int)(context.localUtil.CToN( cgiGet( edtavCtlelementofilas_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlelementocolumnas_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlelementocolumnas_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLELEMENTOCOLUMNAS");
               GX_FocusControl = edtavCtlelementocolumnas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemcntcols = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemcntcols = (int)(context.localUtil.CToN( cgiGet( edtavCtlelementocolumnas_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // The minimum character count for suggestions is checked like the other numeric fields
            // and stored as 0 when out of range.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtldfelemmincntcharsugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtldfelemmincntcharsugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLDFELEMMINCNTCHARSUGG");
               GX_FocusControl = edtavCtldfelemmincntcharsugg_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemmincntcharsugg = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemmincntcharsugg = (int)(context.localUtil.CToN( cgiGet( edtavCtldfelemmincntcharsugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // StrToBool converts the posted checkbox text into a bool. No range check or error
            // message applies to checkboxes.
            AV35ElementoFormulario.gxTpr_Dfelemforcesuggsel = StringUtil.StrToBool( cgiGet( chkavCtldfelemforcesuggsel_Internalname));
            // The maximum number of suggestion results follows the same 0 to 999999 rule.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtldfelemmaxsuggres_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtldfelemmaxsuggres_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLDFELEMMAXSUGGRES");
               GX_FocusControl = edtavCtldfelemmaxsuggres_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemmaxsuggres = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemmaxsuggres = (int)(context.localUtil.CToN( cgiGet( edtavCtldfelemmaxsuggres_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // The insert, update and delete permissions, the date selector and the prompt flag are
            // plain checkbox conversions, stored without being echoed.
            AV35ElementoFormulario.gxTpr_Dfelemallowins = StringUtil.StrToBool( cgiGet( chkavCtldfelemallowins_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemallowupd = StringUtil.StrToBool( cgiGet( chkavCtldfelemallowupd_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemallowdlt = StringUtil.StrToBool( cgiGet( chkavCtldfelemallowdlt_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemdatesel = StringUtil.StrToBool( cgiGet( chkavCtldfelemdatesel_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemhaspmpt = StringUtil.StrToBool( cgiGet( chkavCtldfelemhaspmpt_Internalname));
            // Program name, default value, regular expression, caption and class name are copied
            // as posted text. The regular expression is not compiled or checked here.
            AV35ElementoFormulario.gxTpr_Dfelemloadprgname = cgiGet( edtavCtldfelemloadprgname_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemdftval = cgiGet( edtavCtldfelemdftval_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemregexval = cgiGet( edtavCtldfelemregexval_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemcaption = cgiGet( edtavCtldfelemcaption_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemclsname = cgiGet( edtavCtldfelemclsname_Internalname);
            // The floating combo value is stored as a string property, not converted to a bool.
            cmbavCtlelementoesflotante.CurrentValue = cgiGet( cmbavCtlelementoesflotante_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemisflt = cgiGet( cmbavCtlelementoesflotante_Internalname);
            // The element width is parsed and range-checked, but the component width and label
            // width read just after it are kept as raw text.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtldfelemwth_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtldfelemwth_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLDFELEMWTH");
               GX_FocusControl = edtavCtldfelemwth_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemwth = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemwth = (int)(context.localUtil.CToN( cgiGet( edtavCtldfelemwth_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            AV35ElementoFormulario.gxTpr_Dfelemcmpwth = cgiGet( edtavCtlelementoanchocomponente_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemlblwth = cgiGet( edtavCtldfelemlblwth_Internalname);
            // The visibility flag and the visible-in-print flag are independent checkboxes, each
            // read on its own.
            AV35ElementoFormulario.gxTpr_Dfelemisvis = StringUtil.StrToBool( cgiGet( chkavCtlelementovisible_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemisvisprt = StringUtil.StrToBool( cgiGet( chkavCtlelementovisibleinprt_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemprtname = cgiGet( edtavCtlelementoprtname_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelemprtaddrows = StringUtil.StrToBool( cgiGet( chkavCtlelementoprtaddrows_Internalname));
            // The print row skip count is the last numeric property of the element structure
            // checked against 0 to 999999.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlelementoprtnumrowskip_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlelementoprtnumrowskip_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLELEMENTOPRTNUMROWSKIP");
               GX_FocusControl = edtavCtlelementoprtnumrowskip_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35ElementoFormulario.gxTpr_Dfelemprtnumrowskip = 0;
            }
            else
            {
               AV35ElementoFormulario.gxTpr_Dfelemprtnumrowskip = (int)(context.localUtil.CToN( cgiGet( edtavCtlelementoprtnumrowskip_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            // The collapsible, show-number and show-number-label values finish the element
            // structure. The label is text, the other two are bools.
            AV35ElementoFormulario.gxTpr_Dfelemiscolap = StringUtil.StrToBool( cgiGet( chkavCtlelementocolapsable_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemshwnbr = StringUtil.StrToBool( cgiGet( chkavCtldfelemshwnbr_Internalname));
            AV35ElementoFormulario.gxTpr_Dfelemshwnbrlbl = cgiGet( edtavCtldfelemshwnbrlbl_Internalname);
            // The button position combo follows the same pattern as the other combos: set
            // CurrentValue, then copy the text into the structure.
            cmbavCtldfelembtnpos.CurrentValue = cgiGet( cmbavCtldfelembtnpos_Internalname);
            AV35ElementoFormulario.gxTpr_Dfelembtnpos = cgiGet( cmbavCtldfelembtnpos_Internalname);
            // From here on, the values go into standalone variables rather than into the element
            // structure, and each result is echoed to the client in a width of 6, even the 0
            // stored after a failure. For example, 42 is formatted as "    42" and sent as "42".
            if ( ( context.localUtil.CToN( cgiGet( edtavPopupdynformelementrestrictionid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPopupdynformelementrestrictionid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOPUPDYNFORMELEMENTRESTRICTIONID");
               GX_FocusControl = edtavPopupdynformelementrestrictionid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV82PopupDynFormElementRestrictionId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82PopupDynFormElementRestrictionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82PopupDynFormElementRestrictionId), 6, 0)));
            }
            else
            {
               AV82PopupDynFormElementRestrictionId = (int)(context.localUtil.CToN( cgiGet( edtavPopupdynformelementrestrictionid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82PopupDynFormElementRestrictionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82PopupDynFormElementRestrictionId), 6, 0)));
            }
            // The restriction value is text. It is stored and echoed exactly as posted.
            AV84PopupDynFormElementRestrictionValue = cgiGet( edtavPopupdynformelementrestrictionvalue_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84PopupDynFormElementRestrictionValue", AV84PopupDynFormElementRestrictionValue);
            // The restriction's element id is checked against the same 0 to 999999 range and
            // echoed afterwards in either outcome.
            if ( ( context.localUtil.CToN( cgiGet( edtavPopuprestrictiondynformelementid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPopuprestrictiondynformelementid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOPUPRESTRICTIONDYNFORMELEMENTID");
               GX_FocusControl = edtavPopuprestrictiondynformelementid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV93PopupRestrictionDynFormElementId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93PopupRestrictionDynFormElementId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93PopupRestrictionDynFormElementId), 6, 0)));
            }
            else
            {
               AV93PopupRestrictionDynFormElementId = (int)(context.localUtil.CToN( cgiGet( edtavPopuprestrictiondynformelementid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93PopupRestrictionDynFormElementId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93PopupRestrictionDynFormElementId), 6, 0)));
            }
            // AV7IsAuthorized is not read from the request. Its current server-side value is sent
            // back as is.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7IsAuthorized", AV7IsAuthorized);
            // The restriction's element version follows the same check, and a rejected value is
            // echoed as "0".
            if ( ( context.localUtil.CToN( cgiGet( edtavPopuprestrictiondynformelementversion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPopuprestrictiondynformelementversion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOPUPRESTRICTIONDYNFORMELEMENTVERSION");
               GX_FocusControl = edtavPopuprestrictiondynformelementversion_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV94PopupRestrictionDynFormElementVersion = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PopupRestrictionDynFormElementVersion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PopupRestrictionDynFormElementVersion), 6, 0)));
            }
            else
            {
               AV94PopupRestrictionDynFormElementVersion = (int)(context.localUtil.CToN( cgiGet( edtavPopuprestrictiondynformelementversion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94PopupRestrictionDynFormElementVersion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94PopupRestrictionDynFormElementVersion), 6, 0)));
            }
            // The form id is parsed, range-checked and echoed. A bad value moves focus to
            // vFORMUID.
            if ( ( context.localUtil.CToN( cgiGet( edtavFormuid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFormuid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORMUID");
               GX_FocusControl = edtavFormuid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV64FormuId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
            }
            else
            {
               AV64FormuId = (int)(context.localUtil.CToN( cgiGet( edtavFormuid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64FormuId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64FormuId), 6, 0)));
            }
            // The restriction name and the rule parameter are text values, stored and echoed
            // without checks.
            AV83PopupDynFormElementRestrictionName = cgiGet( edtavPopupdynformelementrestrictionname_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83PopupDynFormElementRestrictionName", AV83PopupDynFormElementRestrictionName);
            AV89PopupElementoRuleParametro = cgiGet( edtavPopupelementoruleparametro_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89PopupElementoRuleParametro", AV89PopupElementoRuleParametro);
            // The rule function combo updates both the control and the variable, and only the
            // variable is echoed.
            cmbavPopupelementorulefuncion.CurrentValue = cgiGet( cmbavPopupelementorulefuncion_Internalname);
            AV87PopupElementoRuleFuncion = cgiGet( cmbavPopupelementorulefuncion_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87PopupElementoRuleFuncion", AV87PopupElementoRuleFuncion);
            // The rule id is parsed, checked against 0 to 999999 and echoed in width 6.
            if ( ( context.localUtil.CToN( cgiGet( edtavPopupelementoruleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPopupelementoruleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOPUPELEMENTORULEID");
               GX_FocusControl = edtavPopupelementoruleid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV88PopupElementoRuleId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88PopupElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88PopupElementoRuleId), 6, 0)));
            }
            else
            {
               AV88PopupElementoRuleId = (int)(context.localUtil.CToN( cgiGet( edtavPopupelementoruleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88PopupElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88PopupElementoRuleId), 6, 0)));
            }
            // The filter element version and filter element id are checked one after the other. If
            // both fail, focus ends on the id control because it is checked last.
            if ( ( context.localUtil.CToN( cgiGet( edtavPopupfiltroelementoelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPopupfiltroelementoelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOPUPFILTROELEMENTOELEMENTOVER");
               GX_FocusControl = edtavPopupfiltroelementoelementover_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV92PopupFiltroElementoElementoVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92PopupFiltroElementoElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92PopupFiltroElementoElementoVer), 6, 0)));
            }
            else
            {
               AV92PopupFiltroElementoElementoVer = (int)(context.localUtil.CToN( cgiGet( edtavPopupfiltroelementoelementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV92PopupFiltroElementoElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92PopupFiltroElementoElementoVer), 6, 0)));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavPopupfiltroelementoelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPopupfiltroelementoelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPOPUPFILTROELEMENTOELEMENTOID");
               GX_FocusControl = edtavPopupfiltroelementoelementoid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV91PopupFiltroElementoElementoId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91PopupFiltroElementoElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91PopupFiltroElementoElementoId), 6, 0)));
            }
            else
            {
               AV91PopupFiltroElementoElementoId = (int)(context.localUtil.CToN( cgiGet( edtavPopupfiltroelementoelementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV91PopupFiltroElementoElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91PopupFiltroElementoElementoId), 6, 0)));
            }
            // The form version is checked and echoed like the form id.
            if ( ( context.localUtil.CToN( cgiGet( edtavFormuver_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFormuver_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORMUVER");
               GX_FocusControl = edtavFormuver_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65FormuVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
            }
            else
            {
               AV65FormuVer = (int)(context.localUtil.CToN( cgiGet( edtavFormuver_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65FormuVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65FormuVer), 6, 0)));
            }
            // The element id uses the same limits. A bad entry becomes 0 and is echoed as "0".
            if ( ( context.localUtil.CToN( cgiGet( edtavElementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavElementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vELEMENTOID");
               GX_FocusControl = edtavElementoid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36ElementoId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36ElementoId), 6, 0)));
            }
            else
            {
               AV36ElementoId = (int)(context.localUtil.CToN( cgiGet( edtavElementoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36ElementoId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36ElementoId), 6, 0)));
            }
            // The element version is the last value in this run checked against 999999.
            if ( ( context.localUtil.CToN( cgiGet( edtavElementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavElementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vELEMENTOVER");
               GX_FocusControl = edtavElementover_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54ElementoVer = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54ElementoVer), 6, 0)));
            }
            else
            {
               AV54ElementoVer = (int)(context.localUtil.CToN( cgiGet( edtavElementover_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ElementoVer", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54ElementoVer), 6, 0)));
            }
            // The JSON text is stored and echoed without being parsed in this method.
            AV34dynPropertyJSON = cgiGet( edtavDynpropertyjson_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34dynPropertyJSON", AV34dynPropertyJSON);
            // hasNew is converted from the checkbox text and echoed as a bool.
            AV70hasNew = StringUtil.StrToBool( cgiGet( chkavHasnew_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70hasNew", AV70hasNew);
            // The maximum rule id has a narrower range of 0 to 9999 and is stored as a short,
            // echoed in a width of 4. Because 9999 is well under the short limit of 32767, the
            // range check keeps the cast in bounds; "10000" is rejected and stored as 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxelementoruleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxelementoruleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXELEMENTORULEID");
               GX_FocusControl = edtavMaxelementoruleid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV73MaxElementoRuleId = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73MaxElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73MaxElementoRuleId), 4, 0)));
            }
            else
            {
               AV73MaxElementoRuleId = (short)(context.localUtil.CToN( cgiGet( edtavMaxelementoruleid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73MaxElementoRuleId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73MaxElementoRuleId), 4, 0)));
            }
            // The XML text fields are read and echoed as raw text, one pair of calls per field,
            // with no parsing in this method.
            AV62FiltroElementoFormularioXML = cgiGet( edtavFiltroelementoformularioxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62FiltroElementoFormularioXML", AV62FiltroElementoFormularioXML);
            AV41ElementoReglasXML = cgiGet( edtavElementoreglasxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41ElementoReglasXML", AV41ElementoReglasXML);
            AV86PopupElementoRuleCondicionesXML = cgiGet( edtavPopupelementorulecondicionesxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86PopupElementoRuleCondicionesXML", AV86PopupElementoRuleCondicionesXML);
            AV90PopupElementoRuleParametrosXML = cgiGet( edtavPopupelementoruleparametrosxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90PopupElementoRuleParametrosXML", AV90PopupElementoRuleParametrosXML);
            AV44ElementoRestriccionXML = cgiGet( edtavElementorestriccionxml_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44ElementoRestriccionXML", AV44ElementoRestriccionXML);
            // The parent property id of the current action is kept as a string and echoed
            // unchanged.
            AV18CurrentActionParentPropertyId = cgiGet( edtavCurrentactionparentpropertyid_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18CurrentActionParentPropertyId", AV18CurrentActionParentPropertyId);
            /* Read saved values. */
            Gridfilters_Cls = cgiGet( "GRIDFILTERS_Cls");
            // The filters grid settings, from Cls onward, are copied as plain text from hidden
            // fields named GRIDFILTERS_ plus the property name. No conversion is done, so each one
            // holds exactly the posted text.
            Gridfilters_Frame = cgiGet( "GRIDFILTERS_Frame");
            Gridfilters_Grouping = cgiGet( "GRIDFILTERS_Grouping");
            Gridfilters_Paging = cgiGet( "GRIDFILTERS_Paging");
            Gridfilters_Identifier = cgiGet( "GRIDFILTERS_Identifier");
            Gridfilters_Stateful = cgiGet( "GRIDFILTERS_Stateful");
            Gridfilters_Autowidth = cgiGet( "GRIDFILTERS_Autowidth");
            Gridfilters_Autoheight = cgiGet( "GRIDFILTERS_Autoheight");
            Gridfilters_Forcefit = cgiGet( "GRIDFILTERS_Forcefit");
            Gridfilters_Usetoolbar = cgiGet( "GRIDFILTERS_Usetoolbar");
            Gridfilters_Hidegroupedfield = cgiGet( "GRIDFILTERS_Hidegroupedfield");
            Gridfilters_Loadingmsg = cgiGet( "GRIDFILTERS_Loadingmsg");
            Gridfilters_Displaymsg = cgiGet( "GRIDFILTERS_Displaymsg");
            Gridfilters_Emptymsg = cgiGet( "GRIDFILTERS_Emptymsg");
            Gridfilters_Afterpagetext = cgiGet( "GRIDFILTERS_Afterpagetext");
            Gridfilters_Beforepagetext = cgiGet( "GRIDFILTERS_Beforepagetext");
            Gridfilters_Firsttext = cgiGet( "GRIDFILTERS_Firsttext");
            Gridfilters_Lasttext = cgiGet( "GRIDFILTERS_Lasttext");
            Gridfilters_Nexttext = cgiGet( "GRIDFILTERS_Nexttext");
            Gridfilters_Previoustext = cgiGet( "GRIDFILTERS_Previoustext");
            Gridfilters_Refreshtext = cgiGet( "GRIDFILTERS_Refreshtext");
            Gridfilters_Remotesort = cgiGet( "GRIDFILTERS_Remotesort");
            // The rules grid reads the same set of properties in the same order, from hidden
            // fields with the GRIDRULES_ prefix.
            Gridrules_Cls = cgiGet( "GRIDRULES_Cls");
            Gridrules_Frame = cgiGet( "GRIDRULES_Frame");
            Gridrules_Grouping = cgiGet( "GRIDRULES_Grouping");
            Gridrules_Paging = cgiGet( "GRIDRULES_Paging");
            Gridrules_Identifier = cgiGet( "GRIDRULES_Identifier");
            Gridrules_Stateful = cgiGet( "GRIDRULES_Stateful");
            Gridrules_Autowidth = cgiGet( "GRIDRULES_Autowidth");
            Gridrules_Autoheight = cgiGet( "GRIDRULES_Autoheight");
            Gridrules_Forcefit = cgiGet( "GRIDRULES_Forcefit");
            Gridrules_Usetoolbar = cgiGet( "GRIDRULES_Usetoolbar");
            Gridrules_Hidegroupedfield = cgiGet( "GRIDRULES_Hidegroupedfield");
            Gridrules_Loadingmsg = cgiGet( "GRIDRULES_Loadingmsg");
            Gridrules_Displaymsg = cgiGet( "GRIDRULES_Displaymsg");
            Gridrules_Emptymsg = cgiGet( "GRIDRULES_Emptymsg");
            Gridrules_Afterpagetext = cgiGet( "GRIDRULES_Afterpagetext");
            Gridrules_Beforepagetext = cgiGet( "GRIDRULES_Beforepagetext");
            Gridrules_Firsttext = cgiGet( "GRIDRULES_Firsttext");
            Gridrules_Lasttext = cgiGet( "GRIDRULES_Lasttext");
            Gridrules_Nexttext = cgiGet( "GRIDRULES_Nexttext");
            Gridrules_Previoustext = cgiGet( "GRIDRULES_Previoustext");
            Gridrules_Refreshtext = cgiGet( "GRIDRULES_Refreshtext");
            Gridrules_Remotesort = cgiGet( "GRIDRULES_Remotesort");
            // Only the tab panel's width and height are parsed as numbers, using the language
            // separators. They have no range check and are cast to int, which truncates any
            // fraction. The other tab panel settings stay as text.
            Tabpanel_Width = (int)(context.localUtil.CToN( cgiGet( "TABPANEL_Width"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Tabpanel_Height = (int)(context.localUtil.CToN( cgiGet( "TABPANEL_Height"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            Tabpanel_Autowidth = cgiGet( "TABPANEL_Autowidth");
            Tabpanel_Autoheight = cgiGet( "TABPANEL_Autoheight");
            Tabpanel_Designtimetabs = cgiGet( "TABPANEL_Designtimetabs");
            /* Read variables values. */
            Gridfilters_Buttonpressedid = cgiGet( "GRIDFILTERS_Buttonpressedid");
            // The pressed button id is read for both grids on every POST, as plain text, whichever
            // grid the request came from.
            Gridrules_Buttonpressedid = cgiGet( "GRIDRULES_Buttonpressedid");
            // GXKey is taken from the GX_SESSION_ID cookie and decrypted with the server key. This
            // happens on every POST, after all form values have been read.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // This second call runs after every posted value and setting has been loaded, so it
            // works on the state rebuilt from this request.
            GXVCTLDFDOMID_html342( ) ;
         }
         else
         {
            // A request that is not a POST reads nothing from the form and goes straight to
            // dynload_actions.
            dynload_actions( ) ;
         }
      }
   }
}
