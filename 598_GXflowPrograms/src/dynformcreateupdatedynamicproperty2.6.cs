/*
 * Decides which controls of the dynamic-property editing form are shown, and which options their
 * combos offer, for one form element. S132 reads the element's type (gxTpr_Dfelemtype), its
 * display mode (gxTpr_Dfelemdsp), its domain id and prompt flag from AV35ElementoFormulario, along
 * with the transaction mode AV106TrnMode and the element id and version. Each change is written
 * twice: once to a server-side *_Visible field or control property, and once to the client through
 * httpAjaxContext.ajax_rsp_assign_prop, so the page and the AJAX response stay in step. The
 * container-table flags are worked out from inner-table flags set earlier in the same call, so the
 * steps must run in order. The last part of the method sets fixed values for a group of controls,
 * and those values replace what the earlier rules chose for them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Http.Client;
namespace GXflow.Programs {
    using System.Web;
    using System.Xml.Serialization;

    public partial class dynformcreateupdatedynamicproperty2 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Runs top to bottom with no early exit. It changes the *_Visible fields, the item lists
        /// of the type and display combos, and the Dfelemdatesel property of
        /// AV35ElementoFormulario. The conditions that follow compare whole strings
        /// case-sensitively with StringUtil.StrCmp, so a type of "Character" matches none of the
        /// "character" branches.
        /// </summary>
        protected void S132()
        {
            // Hides the element id, version, form id and version, and JSON fields whatever the
            // element is. Every pair in this method follows the same pattern: set the field, then
            // send it formatted as Str(value, 5, 0) with the left padding trimmed. For example, 0
            // becomes "    0" and then "0".
            edtavFormuid_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormuid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormuid_Visible), 5, 0)));
            edtavFormuver_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormuver_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormuver_Visible), 5, 0)));
            edtavElementoid_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoid_Visible), 5, 0)));
            edtavElementover_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementover_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementover_Visible), 5, 0)));
            edtavDynpropertyjson_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDynpropertyjson_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDynpropertyjson_Visible), 5, 0)));
            // Always hides the domain-display combo and its caption label here; nothing later in
            // the method shows them again.
            cmbavCtldfdomdsp.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfdomdsp_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfdomdsp.Visible), 5, 0)));
            lblTextblockdomaindisplay_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdomaindisplay_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdomaindisplay_Visible), 5, 0)));
            // Shows the prompt image only when the mode is not "UPD" and both ElementoId and
            // ElementoVer are zero. For example, mode "INS" with id 0 and version 0 gives 1, and
            // mode "INS" with id 5 gives 0. In "UPD" mode it is always 0.
            if ( StringUtil.StrCmp(AV106TrnMode, "UPD") != 0 )
            {
               if ( ( AV36ElementoId != 0 ) || ( AV54ElementoVer != 0 ) )
               {
                  imgImageprompt_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgImageprompt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImageprompt_Visible), 5, 0)));
               }
               else
               {
                  imgImageprompt_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgImageprompt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImageprompt_Visible), 5, 0)));
               }
            }
            else
            {
               imgImageprompt_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgImageprompt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgImageprompt_Visible), 5, 0)));
            }
            // AV110visible is true exactly when the element has no domain, that is, when Dfdomid
            // is 0.
            if ( AV35ElementoFormulario.gxTpr_Dfdomid == 0 )
            {
               AV110visible = true;
            }
            else
            {
               AV110visible = false;
            }
            // Copies the display mode and has-prompt flag into locals that the filter test just
            // below uses.
            AV55ElementoVisualizacion = AV35ElementoFormulario.gxTpr_Dfelemdsp;
            AV53ElementoTienePrompt = AV35ElementoFormulario.gxTpr_Dfelemhaspmpt;
            cmbavCtldfelemtype.Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfelemtype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfelemtype.Visible), 5, 0)));
            // The filter flag is true for the autocomplete, dscombo and grid display modes, and
            // for any element whose prompt flag is set, whatever its display. For example, display
            // "combo" without a prompt gives false.
            if ( ( StringUtil.StrCmp(AV55ElementoVisualizacion, "autocomplete") == 0 ) || ( StringUtil.StrCmp(AV55ElementoVisualizacion, "dscombo") == 0 ) || ( StringUtil.StrCmp(AV55ElementoVisualizacion, "grid") == 0 ) || AV53ElementoTienePrompt )
            {
               AV111visibleFilters = true;
            }
            else
            {
               AV111visibleFilters = false;
            }
            // Removes the type-combo entry whose value equals the localized text of the "list"
            // message. The literal value "list" is removed again further down.
            cmbavCtldfelemtype.removeItem(context.GetMessage( "list", ""));
            // Rebuilds the display combo from scratch on each call, so options from a previous
            // type do not build up. "default" always comes first. The type checks below are
            // separate ifs, but the type holds one string, so at most one of them adds items.
            cmbavCtldfelemdsp.removeAllItems();
            cmbavCtldfelemdsp.addItem("default", context.GetMessage( "GXWF_DEFAULT", ""), 0);
            // A "character" element gets seven options in total: default, autocomplete, combo,
            // inplaceedit, uneditable, textarea and dscombo. Types not tested here, such as
            // boolean or email, keep only "default".
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") == 0 )
            {
               cmbavCtldfelemdsp.addItem("autocomplete", context.GetMessage( "GXWF_AUTO_COMPLETE", ""), 0);
               cmbavCtldfelemdsp.addItem("combo", context.GetMessage( "GXWF_COMBO", ""), 0);
               cmbavCtldfelemdsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
               cmbavCtldfelemdsp.addItem("uneditable", context.GetMessage( "GXWF_LABEL", ""), 0);
               cmbavCtldfelemdsp.addItem("textarea", context.GetMessage( "GXWF_TEXTAREA", ""), 0);
               cmbavCtldfelemdsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
            }
            // A date element gets one extra display option, datenopicker.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "date") == 0 )
            {
               cmbavCtldfelemdsp.addItem("datenopicker", context.GetMessage( "GXWF_DATE_NO_PICKER", ""), 0);
            }
            // A group element can be shown as a grid.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") == 0 )
            {
               cmbavCtldfelemdsp.addItem("grid", context.GetMessage( "GXWF_GRID", ""), 0);
            }
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "enum") == 0 )
            {
               // "radio" is offered only for enum elements that have a domain, meaning a nonzero
               // Dfdomid. An enum without a domain ends up with just default and dscombo.
               if ( ! ( AV35ElementoFormulario.gxTpr_Dfdomid == 0 ) )
               {
                  cmbavCtldfelemdsp.addItem("radio", context.GetMessage( "GXWF_RADIO", ""), 0);
               }
               cmbavCtldfelemdsp.addItem("dscombo", context.GetMessage( "GXWF_DSCOMBO", ""), 0);
            }
            // A numeric element gets only default and inplaceedit.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") == 0 )
            {
               cmbavCtldfelemdsp.addItem("inplaceedit", context.GetMessage( "GXWF_IN_PLACE_EDIT", ""), 0);
            }
            // Image elements label this field "value" rather than "default value"; every other
            // type, including an empty type, gets the default-value caption.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "image") == 0 )
            {
               lblTextblockdefaultvalue_Caption = context.GetMessage( "GXWF_VALUE", "");
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption);
            }
            else
            {
               lblTextblockdefaultvalue_Caption = context.GetMessage( "GXWF_DEFAULT_VALUE", "");
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption);
            }
            // The collapsible checkbox and its label appear only for group elements.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") == 0 )
            {
               chkavCtlelementocolapsable.Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementocolapsable_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementocolapsable.Visible), 5, 0)));
               lblTextblockdfelemiscolap_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0)));
            }
            else
            {
               chkavCtlelementocolapsable.Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementocolapsable_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementocolapsable.Visible), 5, 0)));
               lblTextblockdfelemiscolap_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0)));
            }
            // Hides the length table for an empty or blank type, for boolean, date, dateTime and
            // group, and for any element displayed as radio. RTrim makes a type of only spaces
            // count as empty. For example, type "character" with display "combo" shows the table.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemtype), "") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "boolean") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "date") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "dateTime") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "radio") == 0 ) )
            {
               tblTablelength_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablelength_Visible), 5, 0)));
            }
            else
            {
               tblTablelength_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablelength_Visible), 5, 0)));
            }
            // The decimals table is visible only for numeric elements.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") != 0 )
            {
               tblTabledecimals_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabledecimals_Visible), 5, 0)));
            }
            else
            {
               tblTabledecimals_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabledecimals_Visible), 5, 0)));
            }
            // The file-type table is visible only for upload elements.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "upload") == 0 )
            {
               tblTablefiletype_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiletype_Visible), 5, 0)));
            }
            else
            {
               tblTablefiletype_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablefiletype_Visible), 5, 0)));
            }
            // The outer type table is hidden only when all three inner tables set just above are
            // hidden, so this must run after them. For example, boolean gives length 0, decimals 0
            // and file type 0, so the outer table is 0; numeric gives decimals 1, so it is 1.
            if ( ( tblTablelength_Visible == 0 ) && ( tblTabledecimals_Visible == 0 ) && ( tblTablefiletype_Visible == 0 ) )
            {
               tblTabletype_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabletype_Visible), 5, 0)));
            }
            else
            {
               tblTabletype_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabletype_Visible), 5, 0)));
            }
            // The textarea settings table appears only when the display mode is textarea, whatever
            // the type.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 )
            {
               tblTabletextarea_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabletextarea_Visible), 5, 0)));
            }
            else
            {
               tblTabletextarea_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabletextarea_Visible), 5, 0)));
            }
            // The autocomplete table needs both type "character" and display "autocomplete";
            // either one alone keeps it hidden.
            if ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "autocomplete") != 0 ) )
            {
               tblTableautocomplete_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableautocomplete_Visible), 5, 0)));
            }
            else
            {
               tblTableautocomplete_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTableautocomplete_Visible), 5, 0)));
            }
            // Both grid tables are shown together, and only for a group element displayed as grid.
            if ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "grid") != 0 ) )
            {
               tblTablegrid_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablegrid_Visible), 5, 0)));
               tblTablegrid2_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablegrid2_Visible), 5, 0)));
            }
            else
            {
               tblTablegrid_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablegrid_Visible), 5, 0)));
               tblTablegrid2_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTablegrid2_Visible), 5, 0)));
            }
            // The date table is always hidden here. The element's date-selection flag is forced to
            // true, and the whole SDT is sent back with ajax_rsp_assign_sdt_attri so the client
            // copy carries the changed property.
            tblTabledate_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabledate_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabledate_Visible), 5, 0)));
            AV35ElementoFormulario.gxTpr_Dfelemdatesel = true;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35ElementoFormulario", AV35ElementoFormulario);
            // The display container depends on the four display-related tables above. Because the
            // date table is always 0 at this point, it is shown exactly when the textarea, grid or
            // autocomplete table is shown. For example, character with textarea gives 1.
            if ( ( tblTabletextarea_Visible == 0 ) && ( tblTablegrid_Visible == 0 ) && ( tblTableautocomplete_Visible == 0 ) && ( tblTabledate_Visible == 0 ) )
            {
               tblTabledisplay_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabledisplay_Visible), 5, 0)));
            }
            else
            {
               tblTabledisplay_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTabledisplay_Visible), 5, 0)));
            }
            // The load-program field is shown for character with autocomplete, any dscombo
            // display, group with grid, any enum, or a prompt flag on character, email, or numeric
            // not displayed as slider. For example, numeric "default" with a prompt gives 1, and
            // numeric "slider" with a prompt gives 0. The end of the method sets it to 0 again.
            if ( ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") == 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "autocomplete") == 0 ) ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "dscombo") == 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") == 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "grid") == 0 ) ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "enum") == 0 ) || ( AV35ElementoFormulario.gxTpr_Dfelemhaspmpt && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "email") == 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") == 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "slider") != 0 ) ) ) ) )
            {
               lblTextblockloadprgname_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockloadprgname_Visible), 5, 0)));
               edtavCtldfelemloadprgname_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemloadprgname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemloadprgname_Visible), 5, 0)));
            }
            else
            {
               lblTextblockloadprgname_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockloadprgname_Visible), 5, 0)));
               edtavCtldfelemloadprgname_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemloadprgname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemloadprgname_Visible), 5, 0)));
            }
            // The default value is shown unless one of three cases applies: character with
            // textarea; group whose display is grid, default or blank; or upload whose display is
            // default or blank. For example, character "combo" gives 1, group "grid" gives 0, and
            // upload with an empty display gives 0.
            if ( ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "grid") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemdsp)) ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "upload") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemdsp)) ) ) )
            {
               edtavCtldfelemdftval_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemdftval_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemdftval_Visible), 5, 0)));
               lblTextblockdefaultvalue_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0)));
            }
            else
            {
               edtavCtldfelemdftval_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemdftval_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemdftval_Visible), 5, 0)));
               lblTextblockdefaultvalue_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0)));
            }
            // The regex-validation field is shown only for character elements displayed as
            // default, autocomplete, inplaceedit or textarea. Character "combo", and any other
            // type, give 0.
            if ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 ) ) )
            {
               edtavCtldfelemregexval_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemregexval_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemregexval_Visible), 5, 0)));
               lblTextblockregexvalidation_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockregexvalidation_Visible), 5, 0)));
            }
            else
            {
               edtavCtldfelemregexval_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemregexval_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemregexval_Visible), 5, 0)));
               lblTextblockregexvalidation_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockregexvalidation_Visible), 5, 0)));
            }
            // The has-prompt checkbox is shown for character with default or textarea, for numeric
            // with default, and for any email element; every other combination gives 0. The end of
            // the method hides it again.
            if ( ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 ) ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "email") != 0 ) )
            {
               chkavCtldfelemhaspmpt.Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemhaspmpt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemhaspmpt.Visible), 5, 0)));
               lblTextblockhaspromt_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockhaspromt_Visible), 5, 0)));
            }
            else
            {
               chkavCtldfelemhaspmpt.Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemhaspmpt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemhaspmpt.Visible), 5, 0)));
               lblTextblockhaspromt_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockhaspromt_Visible), 5, 0)));
            }
            // The width field and its label are shown only for image elements.
            if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "image") == 0 )
            {
               edtavCtldfelemwth_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemwth_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemwth_Visible), 5, 0)));
               lblTextblockwidth_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockwidth_Visible), 5, 0)));
            }
            else
            {
               edtavCtldfelemwth_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemwth_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemwth_Visible), 5, 0)));
               lblTextblockwidth_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockwidth_Visible), 5, 0)));
            }
            // The floating combo, component width, class name and visible checkbox are always
            // shown, whatever the element type.
            cmbavCtlelementoesflotante.Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtlelementoesflotante_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtlelementoesflotante.Visible), 5, 0)));
            lblTextblockdfelemisflt_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemisflt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemisflt_Visible), 5, 0)));
            edtavCtlelementoanchocomponente_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementoanchocomponente_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementoanchocomponente_Visible), 5, 0)));
            lblTextblockdfelemcmpwth_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemcmpwth_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemcmpwth_Visible), 5, 0)));
            lblTextblockelementoclassname_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockelementoclassname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockelementoclassname_Visible), 5, 0)));
            edtavCtldfelemclsname_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemclsname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemclsname_Visible), 5, 0)));
            chkavCtlelementovisible.Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementovisible_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementovisible.Visible), 5, 0)));
            // The visible-in-print checkbox is set to 1 here and set to 0 a few lines below, so
            // its field ends at 0 and both values go into the response in that order.
            chkavCtlelementovisibleinprt.Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementovisibleinprt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementovisibleinprt.Visible), 5, 0)));
            // The caption controls and all print-related controls (print name, add rows, number of
            // rows to skip) are hidden on every call.
            lblTextblockdfelemcaption_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemcaption_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemcaption_Visible), 5, 0)));
            edtavCtldfelemcaption_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemcaption_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemcaption_Visible), 5, 0)));
            lblTextblockdfelemisvisprt_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemisvisprt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemisvisprt_Visible), 5, 0)));
            chkavCtlelementovisibleinprt.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementovisibleinprt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementovisibleinprt.Visible), 5, 0)));
            lblTextblockdfelemprtname_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemprtname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemprtname_Visible), 5, 0)));
            edtavCtlelementoprtname_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementoprtname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementoprtname_Visible), 5, 0)));
            lblTextblockdfelemprtaddrows_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemprtaddrows_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemprtaddrows_Visible), 5, 0)));
            chkavCtlelementoprtaddrows.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementoprtaddrows_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementoprtaddrows.Visible), 5, 0)));
            lblTextblockdfelemprtnumrowskip_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdfelemprtnumrowskip_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockdfelemprtnumrowskip_Visible), 5, 0)));
            edtavCtlelementoprtnumrowskip_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementoprtnumrowskip_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementoprtnumrowskip_Visible), 5, 0)));
            // Takes six types out of the type combo, so an element cannot be switched to image,
            // upload, uri, color, list or enum from this form.
            cmbavCtldfelemtype.removeItem("image");
            cmbavCtldfelemtype.removeItem("upload");
            cmbavCtldfelemtype.removeItem("uri");
            cmbavCtldfelemtype.removeItem("color");
            cmbavCtldfelemtype.removeItem("list");
            cmbavCtldfelemtype.removeItem("enum");
            // These last four pairs set the has-prompt and load-program controls to 0 after their
            // conditional rules above. Their fields therefore end at 0 whichever branch ran, and
            // the earlier value is sent first in the same response.
            lblTextblockhaspromt_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockhaspromt_Visible), 5, 0)));
            chkavCtldfelemhaspmpt.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemhaspmpt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemhaspmpt.Visible), 5, 0)));
            // The load-program caption and field end hidden even when the condition above showed
            // them, for example for an enum element.
            lblTextblockloadprgname_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockloadprgname_Visible), 5, 0)));
            edtavCtldfelemloadprgname_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemloadprgname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemloadprgname_Visible), 5, 0)));
         }
   }
}
