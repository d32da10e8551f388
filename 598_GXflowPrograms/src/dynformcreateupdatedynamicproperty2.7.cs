/*
 * S142 recomputes which property-editor controls on this page can be edited. It works from the
 * current element record AV35ElementoFormulario and from the page values AV36ElementoId and
 * AV106TrnMode. It first derives one flag, AV56enable, then walks the controls in a fixed order.
 * Each control's Enabled value (Visible for a few) is set from that flag, to a literal 0 or 1, or
 * from the flag only when the element's Dfelemtype, Dfelemdsp and Dfdomid fit a given combination.
 * Each server-side assignment is followed by ajax_rsp_assign_prop, so the same value also goes to
 * the browser in the AJAX response. The routine only reads AV35ElementoFormulario, so it has to
 * run after that record is loaded or changed for the controls to match it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GXflow.Programs {
   public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// S142 takes no arguments and returns nothing. It reads AV35ElementoFormulario,
      /// AV36ElementoId and AV106TrnMode, and writes AV56enable plus the Enabled or Visible member
      /// of each control it touches. Its result depends only on those current values, so two calls
      /// in a row send the same property values again.
      /// </summary>
      protected void S142( )
      {
         /* 'SETENABLED' Routine */
         if ( ( AV36ElementoId == 0 ) || StringUtil.StrCmp(AV106TrnMode, "UPD") == 0 )
         {
            AV56enable = true;
         }
         else
         {
            AV56enable = false;
         }
         // Enabled is an int, so the bool is mapped to 1 or 0. The next call sends the same number
         // to the browser as text: Str with length 5 and 0 decimals right-pads it, so 1 becomes "
         // 1", and LTrim strips that to "1".
         cmbavDynformelementforminheritagetype.Enabled = (AV56enable ? 1 : 0);
         // Every call in this routine passes the empty first argument and false the same way; only
         // the control's internal name, the property name and the value change.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavDynformelementforminheritagetype_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavDynformelementforminheritagetype.Enabled), 5, 0)));
         dynavCtldfdomid.Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, dynavCtldfdomid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(dynavCtldfdomid.Enabled), 5, 0)));
         edtavCtldfelemdsc_Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemdsc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemdsc_Enabled), 5, 0)));
         edtavCtldfelemname_Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemname_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemname_Enabled), 5, 0)));
         // A nonzero Dfdomid keeps the type combo at 0 even when AV56enable is true. With Dfdomid
         // 0 the combo follows the flag like its neighbours.
         if ( AV35ElementoFormulario.gxTpr_Dfdomid != 0 )
         {
            cmbavCtldfelemtype.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfelemtype_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfelemtype.Enabled), 5, 0)));
         }
         else
         {
            cmbavCtldfelemtype.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfelemtype_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfelemtype.Enabled), 5, 0)));
         }
         cmbavCtldfelemdsp.Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfelemdsp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfelemdsp.Enabled), 5, 0)));
         // The collapsable check box can follow AV56enable only for a "group" element; any other
         // Dfelemtype sets it to 0 at this point.
         if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") == 0 )
         {
            chkavCtlelementocolapsable.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementocolapsable_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementocolapsable.Enabled), 5, 0)));
         }
         else
         {
            chkavCtlelementocolapsable.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementocolapsable_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementocolapsable.Enabled), 5, 0)));
         }
         // The length field is locked when Dfdomid is nonzero, when Dfelemtype is "boolean",
         // "date", "dateTime" or "group", or when Dfelemdsp is "radio". In those cases AV56enable
         // has no effect. For example, type "character" with display "default" and Dfdomid 0
         // reaches the else branch and follows the flag.
         if ( ( AV35ElementoFormulario.gxTpr_Dfdomid != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "boolean") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "date") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "dateTime") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") == 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "radio") == 0 ) )
         {
            edtavCtldfelemlen_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemlen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemlen_Enabled), 5, 0)));
         }
         else
         {
            // Reached only for an element without a domain whose type and display avoid every
            // value listed above, so the length field depends on AV56enable alone.
            edtavCtldfelemlen_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemlen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemlen_Enabled), 5, 0)));
         }
         // Decimals can be edited only for a "numeric" element with Dfdomid 0; any other type, or
         // any nonzero Dfdomid, gives 0.
         if ( ( AV35ElementoFormulario.gxTpr_Dfdomid != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") != 0 ) )
         {
            edtavCtlelementodecimales_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementodecimales_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementodecimales_Enabled), 5, 0)));
         }
         else
         {
            edtavCtlelementodecimales_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementodecimales_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementodecimales_Enabled), 5, 0)));
         }
         // Rows and columns are handled together. Both follow AV56enable only when Dfelemdsp is
         // "textarea", whatever the type, and both are 0 for every other display.
         if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 )
         {
            edtavCtlelementofilas_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementofilas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementofilas_Enabled), 5, 0)));
            edtavCtlelementocolumnas_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementocolumnas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementocolumnas_Enabled), 5, 0)));
         }
         else
         {
            edtavCtlelementofilas_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementofilas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementofilas_Enabled), 5, 0)));
            edtavCtlelementocolumnas_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementocolumnas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementocolumnas_Enabled), 5, 0)));
         }
         // The default-value field is locked in three cases and follows AV56enable otherwise. The
         // cases are: type "character" shown as "textarea"; type "group" whose Dfelemdsp is
         // "grid", "default" or blank; and type "upload" whose Dfelemdsp is "default" or blank.
         // Blank is tested after RTrim, so a display of only spaces counts as blank. For example,
         // "upload" with "default" gives 0, while "upload" with any other non-blank display
         // follows the flag.
         if ( ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "grid") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemdsp))) ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "upload") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemdsp))) ) ) )
         {
            edtavCtldfelemdftval_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemdftval_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemdftval_Enabled), 5, 0)));
         }
         else
         {
            edtavCtldfelemdftval_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemdftval_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemdftval_Enabled), 5, 0)));
         }
         // The three suggestion controls share one rule. They follow AV56enable only for a
         // "character" element shown as "autocomplete", and are 0 for every other type and display
         // pair.
         if ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "autocomplete") != 0 ) )
         {
            edtavCtldfelemmincntcharsugg_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemmincntcharsugg_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemmincntcharsugg_Enabled), 5, 0)));
            chkavCtldfelemforcesuggsel.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemforcesuggsel_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemforcesuggsel.Enabled), 5, 0)));
            edtavCtldfelemmaxsuggres_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemmaxsuggres_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemmaxsuggres_Enabled), 5, 0)));
         }
         else
         {
            edtavCtldfelemmincntcharsugg_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemmincntcharsugg_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemmincntcharsugg_Enabled), 5, 0)));
            chkavCtldfelemforcesuggsel.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemforcesuggsel_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemforcesuggsel.Enabled), 5, 0)));
            edtavCtldfelemmaxsuggres_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemmaxsuggres_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemmaxsuggres_Enabled), 5, 0)));
         }
         // The six grid-related controls are unlocked only for a "group" element shown as "grid".
         // Any other pair sets the Enabled value of all six to 0.
         if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") != 0 || StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "grid") != 0 )
         {
            chkavCtldfelemallowins.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemallowins_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemallowins.Enabled), 5, 0)));
            chkavCtldfelemallowdlt.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemallowdlt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemallowdlt.Enabled), 5, 0)));
            chkavCtldfelemallowupd.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemallowupd_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemallowupd.Enabled), 5, 0)));
            chkavCtldfelemshwnbr.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemshwnbr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemshwnbr.Enabled), 5, 0)));
            edtavCtldfelemshwnbrlbl_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemshwnbrlbl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemshwnbrlbl_Enabled), 5, 0)));
            cmbavCtldfelembtnpos.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfelembtnpos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfelembtnpos.Enabled), 5, 0)));
         }
         else
         {
            chkavCtldfelemallowins.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemallowins_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemallowins.Enabled), 5, 0)));
            chkavCtldfelemallowdlt.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemallowdlt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemallowdlt.Enabled), 5, 0)));
            chkavCtldfelemallowupd.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemallowupd_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemallowupd.Enabled), 5, 0)));
            chkavCtldfelemshwnbr.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemshwnbr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemshwnbr.Enabled), 5, 0)));
            edtavCtldfelemshwnbrlbl_Visible = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemshwnbrlbl_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemshwnbrlbl_Visible), 5, 0)));
            cmbavCtldfelembtnpos.Visible = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtldfelembtnpos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtldfelembtnpos.Visible), 5, 0)));
         }
         // In C# && binds tighter than ||. This test therefore reads: type is not "character", or
         // Dfelemdsp is none of "default", "autocomplete", "inplaceedit" or "textarea". The regex
         // field follows AV56enable only for a "character" element with one of those four
         // displays. For example, "character" with "autocomplete" reaches the else branch, while
         // "numeric" with "default" is locked.
         if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 || StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 && StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "autocomplete") != 0 && StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "inplaceedit") != 0 && StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 )
         {
            edtavCtldfelemregexval_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemregexval_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemregexval_Enabled), 5, 0)));
         }
         else
         {
            edtavCtldfelemregexval_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemregexval_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemregexval_Enabled), 5, 0)));
         }
         // With && binding tighter than ||, the prompt check box is locked unless one of these
         // holds: type "character" shown as "default" or "textarea"; type "numeric" shown as
         // "default"; or type "email" with any display. For example, "numeric" with "textarea"
         // makes all three terms true and gives 0.
         if ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 || StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 && StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") != 0 || StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "email") != 0 )
         {
            chkavCtldfelemhaspmpt.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemhaspmpt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemhaspmpt.Enabled), 5, 0)));
         }
         else
         {
            chkavCtldfelemhaspmpt.Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemhaspmpt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemhaspmpt.Enabled), 5, 0)));
         }
         // The date-selection check box is unlocked only for a "date" element whose display is not
         // "datenopicker". Here it is set to a literal 1 rather than to AV56enable, so it is
         // enabled in that case even when AV56enable is false.
         if ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "date") != 0 || StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "datenopicker") == 0 )
         {
            chkavCtldfelemdatesel.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemdatesel_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemdatesel.Enabled), 5, 0)));
         }
         else
         {
            chkavCtldfelemdatesel.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtldfelemdatesel_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtldfelemdatesel.Enabled), 5, 0)));
         }
         // The load-program field is locked when all five terms hold. It follows AV56enable when
         // any of these pairs matches: "character" shown as "default", "autocomplete", "textarea"
         // or "dscombo"; "group" shown as "grid"; "enum" shown as "dscombo"; or "numeric" or
         // "email" shown as "default" or with a blank display. For example, "enum" with "default"
         // passes every term and gives 0.
         if ( ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "character") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "textarea") != 0 ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "dscombo") != 0 ) ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "group") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "enum") != 0 ) || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "dscombo") != 0 ) ) && ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "numeric") != 0 || ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 && !String.IsNullOrEmpty(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemdsp)) ) ) && ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemtype, "email") != 0 ) || ( ( StringUtil.StrCmp(AV35ElementoFormulario.gxTpr_Dfelemdsp, "default") != 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV35ElementoFormulario.gxTpr_Dfelemdsp))) ) ) )
         {
            edtavCtldfelemloadprgname_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemloadprgname_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemloadprgname_Enabled), 5, 0)));
         }
         else
         {
            edtavCtldfelemloadprgname_Enabled = (AV56enable ? 1 : 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemloadprgname_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemloadprgname_Enabled), 5, 0)));
         }
         // From here to the end, the controls do not depend on the element's type, display or
         // domain. Each one follows AV56enable alone or is set to a literal value.
         cmbavCtlelementoesflotante.Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCtlelementoesflotante_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavCtlelementoesflotante.Enabled), 5, 0)));
         edtavCtlelementoanchocomponente_Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtlelementoanchocomponente_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtlelementoanchocomponente_Enabled), 5, 0)));
         // The class-name label and its field are set visible with no condition, so this routine
         // never hides them whatever the element or mode.
         lblTextblockelementoclassname_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockelementoclassname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockelementoclassname_Visible), 5, 0)));
         edtavCtldfelemclsname_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCtldfelemclsname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCtldfelemclsname_Visible), 5, 0)));
         chkavCtlelementovisible.Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementovisible_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementovisible.Enabled), 5, 0)));
         chkavCtlelementovisibleinprt.Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementovisibleinprt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementovisibleinprt.Enabled), 5, 0)));
         chkavCtlelementocolapsable.Enabled = (AV56enable ? 1 : 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavCtlelementocolapsable_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavCtlelementocolapsable.Enabled), 5, 0)));
      }
   }
}
