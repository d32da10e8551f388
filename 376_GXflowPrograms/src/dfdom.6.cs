/*
 * Checks one record's attributes and reshapes its edit form to match the chosen type and display.
 * CheckExtendedTable4D178 first resets the dirty flag and runs standaloneModal. It then queries
 * cursor 5 to check the description and confirms that type, display and float are in their allowed
 * sets. Along the way it enables, disables, shows or hides about two dozen controls, and each
 * change is stored in a field and pushed to the page with AssignProp. A failed check adds a
 * message, sets AnyError and moves GX_FocusControl, but checking does not stop, so every problem
 * is reported in one pass.
 */
namespace GXflow.Programs {
   using System;
   using System.Drawing.Printing;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.Security;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using System.Data.SqlClient;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Encryption;
   using GeneXus.WebControls;
   public partial class dfdom : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the checks in a fixed order and never returns early. When several checks fail, their
      /// messages all accumulate and GX_FocusControl keeps the last failing control. For example, a
      /// description rejected by cursor 5 together with an invalid float value leaves focus on
      /// cmbDFDomIsFlt.
      /// </summary>
      protected void CheckExtendedTable4D178( )
      {
         // Clears the dirty marker first, so this check pass starts from a clean state.
         nIsDirty_178 = 0;
         // Gx_BScreen is set and sent to the client with AssignAttri before standaloneModal runs,
         // so that call sees the value 1.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Runs before the cursor query and the rule checks, so they read the attributes as
         // standaloneModal leaves them.
         standaloneModal() ;
         // Cursor 5 is queried with the description, the id's null flag n8DFDomId and the id
         // itself.
         pr_default.execute(5, new Object[] {A12DFDomDsc, n8DFDomId, A8DFDomId});
         // Status 101 is the library's no-row result. Any other status means cursor 5 returned a
         // row for this description, so the description field gets message GXM_1004, labelled
         // "Description".
         if ( ! (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Description", "")}), 1, "DFDOMDSC");
            AnyError = 1;
            GX_FocusControl = edtDFDomDsc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed after either outcome, so the next execute of cursor 5 starts
         // fresh.
         pr_default.close(5);
         // Type must be one of fourteen exact values. Unlike display and float further down, a
         // blank type is not accepted, because the list has no IsNullOrEmpty test.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "boolean") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "date") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "image") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "enum") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "numeric") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "color") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "email") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "list") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "password") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "uri") == 0 ) ) )
         {
            // The OutOfRange message is built from a format string and the localized "Type" label,
            // and it is tied to the DFDOMTYPE control. Execution continues, so the UI toggles
            // below still run with the rejected value.
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFDOMTYPE");
            AnyError = 1;
            GX_FocusControl = cmbDFDomType_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // By De Morgan, the length field is enabled only when the type is none of boolean, date,
         // dateTime or group and the display is not radio. Character with combo is enabled;
         // character with radio is disabled; group with any display is disabled.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "date") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "radio") != 0 ) ) )
         {
            edtDFDomLen_Enabled = 0;
            AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomLen_Enabled = 1;
            AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
         }
         // The length table is hidden for the same four types. A radio display disables the length
         // field but leaves its table visible, because this test ignores the display.
         if ( ( StringUtil.StrCmp(A36DFDomType, "boolean") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "date") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
         {
            tblTablelength_Visible = 0;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         else
         {
            tblTablelength_Visible = 1;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         // The decimals field is enabled only for numeric; every other type, including an invalid
         // one, disables it.
         if ( ! ( StringUtil.StrCmp(A36DFDomType, "numeric") == 0 ) )
         {
            edtDFDomCntDec_Enabled = 0;
            AssignProp("", false, edtDFDomCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntDec_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomCntDec_Enabled = 1;
            AssignProp("", false, edtDFDomCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntDec_Enabled), 5, 0), true);
         }
         // The decimals table uses the same numeric test as the field above, so the two change
         // together.
         if ( StringUtil.StrCmp(A36DFDomType, "numeric") == 0 )
         {
            tblTabledecimals_Visible = 1;
            AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
         }
         else
         {
            tblTabledecimals_Visible = 0;
            AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
         }
         // The type table follows the same four-type rule as the length table. For example, date
         // hides both tables and numeric shows both.
         if ( ( StringUtil.StrCmp(A36DFDomType, "boolean") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "date") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
         {
            tblTabletype_Visible = 0;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         else
         {
            tblTabletype_Visible = 1;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         // The default value is disabled when any one of three pairs holds: character with
         // textarea; group with grid, default or blank display; upload with default or blank
         // display. Group with blank display is disabled; group with combo or upload with radio
         // stays enabled. A blank display counts as default here because RTrim turns spaces into
         // empty.
         if ( ! ( ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) && ( ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) ) )
         {
            edtDFDomDftVal_Enabled = 0;
            AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomDftVal_Enabled = 1;
            AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
         }
         // Visibility uses the same three-pair rule as enabling. The else branch re-tests the
         // negation of the outer condition, which always holds there, so visibility becomes 1
         // whenever the field is not hidden.
         if ( ! ( ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) )
         {
            edtDFDomDftVal_Visible = 0;
            AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
         }
         else
         {
            if ( ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               edtDFDomDftVal_Visible = 1;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
            }
         }
         // The label repeats the default-value rule exactly, so label and field are shown or
         // hidden together. Any change to one condition must be copied to all three places.
         if ( ! ( ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) )
         {
            lblTextblockdfdomdftval_Visible = 0;
            AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
         }
         else
         {
            if ( ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               lblTextblockdfdomdftval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
            }
         }
         // The minimum-characters field, the force-selection checkbox, the maximum-results field
         // and their table are all driven by the single pair character plus autocomplete. Any
         // other type or display turns all four off.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) )
         {
            edtDFDomMinCntCharSugg_Enabled = 0;
            AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomMinCntCharSugg_Enabled = 1;
            AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
         }
         // This checkbox sets its Enabled member on the control object rather than on a separate
         // field, and it sends that value to the page.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) )
         {
            chkDFDomForceSuggSel.Enabled = 0;
            AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
         }
         else
         {
            chkDFDomForceSuggSel.Enabled = 1;
            AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
         }
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) )
         {
            edtDFDomMaxSuggRes_Enabled = 0;
            AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomMaxSuggRes_Enabled = 1;
            AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
         }
         // The autocomplete table is the positive form of the three tests above, so it is visible
         // exactly when those controls are enabled.
         if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) )
         {
            tblTableautocomplete_Visible = 1;
            AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
         }
         else
         {
            tblTableautocomplete_Visible = 0;
            AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
         }
         // The insert, delete and update checkboxes and the allows table respond only to group
         // with grid display. Group with default display keeps all three disabled.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
         {
            chkDFDomAllowIns.Enabled = 0;
            AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
         }
         else
         {
            chkDFDomAllowIns.Enabled = 1;
            AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
         }
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
         {
            chkDFDomAllowDlt.Enabled = 0;
            AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
         }
         else
         {
            chkDFDomAllowDlt.Enabled = 1;
            AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
         }
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
         {
            chkDFDomAllowUpd.Enabled = 0;
            AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
         }
         else
         {
            chkDFDomAllowUpd.Enabled = 1;
            AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
         }
         // The allows table becomes visible under the same group-plus-grid pair that enables its
         // three checkboxes.
         if ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
         {
            tblTableallows_Visible = 1;
            AssignProp("", false, tblTableallows_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableallows_Visible), 5, 0), true);
         }
         else
         {
            tblTableallows_Visible = 0;
            AssignProp("", false, tblTableallows_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableallows_Visible), 5, 0), true);
         }
         // The display table is shown when at least one holds: group with grid, character with
         // autocomplete, or a textarea display of any type. Numeric with textarea shows it;
         // numeric with combo hides it.
         if ( ! ( ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) )
         {
            tblTabledisplay_Visible = 1;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         else
         {
            tblTabledisplay_Visible = 0;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         // The regex field is available only for character with a default, autocomplete,
         // inplaceedit or textarea display. A blank display is not in this list, so character with
         // blank display disables regex, even though the default-value rule treats blank like
         // default.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
         {
            edtDFDomRegexVal_Enabled = 0;
            AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomRegexVal_Enabled = 1;
            AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
         }
         // Regex visibility uses the same condition as enabling. The inner test at the nested if
         // is its De Morgan equivalent, so it holds throughout the else branch.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
         {
            edtDFDomRegexVal_Visible = 0;
            AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
         }
         else
         {
            if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) ) )
            {
               edtDFDomRegexVal_Visible = 1;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
            }
         }
         // The regex label copies the field's visibility rule, so label and field stay in step.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
         {
            lblTextblockdfdomregexval_Visible = 0;
            AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
         }
         else
         {
            // This is the same De Morgan restatement as the field's nested test. It sets the label
            // to visible in the same cases.
            if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) ) )
            {
               lblTextblockdfdomregexval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
            }
         }
         // The values grid is hidden only when the type is not enum and the display is not combo.
         // Enum with radio shows it, and so does character with combo. It is addressed by the
         // fixed container name "GridvaluesContainerDiv" rather than by an internal-name field.
         if ( ( StringUtil.StrCmp(A36DFDomType, "enum") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "combo") != 0 ) )
         {
            subGridvalues_Visible = 0;
            AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
         }
         else
         {
            subGridvalues_Visible = 1;
            AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
         }
         // Display must be one of twelve values or blank. This test comes after the toggles above,
         // which already acted on the display value, so an invalid display still reshapes the form
         // before it is reported.
         if ( ! ( ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "combo") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "datenopicker") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "uneditable") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "multiselect") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "radio") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "slider") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "dscombo") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
         {
            // The display error is tied to DFDOMDSP and moves focus to the display combo. That
            // overrides focus set by any earlier failure in this pass.
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Display", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFDOMDSP");
            AnyError = 1;
            GX_FocusControl = cmbDFDomDsp_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The rows and columns fields and their table depend only on a textarea display, whatever
         // the type. Numeric with textarea enables them, although the type table and other rules
         // treat numeric differently.
         if ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 )
         {
            edtDFDomCntRows_Enabled = 0;
            AssignProp("", false, edtDFDomCntRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntRows_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomCntRows_Enabled = 1;
            AssignProp("", false, edtDFDomCntRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntRows_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 )
         {
            edtDFDomCntCols_Enabled = 0;
            AssignProp("", false, edtDFDomCntCols_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntCols_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomCntCols_Enabled = 1;
            AssignProp("", false, edtDFDomCntCols_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntCols_Enabled), 5, 0), true);
         }
         // The textarea table is the positive form of the rows and columns tests above, so it is
         // visible exactly when they are enabled.
         if ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 )
         {
            tblTabletextarea_Visible = 1;
            AssignProp("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletextarea_Visible), 5, 0), true);
         }
         else
         {
            tblTabletextarea_Visible = 0;
            AssignProp("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletextarea_Visible), 5, 0), true);
         }
         // Float accepts none, left, right or blank. This is the last check, so when it fails it
         // takes focus from any earlier error.
         if ( ! ( ( StringUtil.StrCmp(A71DFDomIsFlt, "none") == 0 ) || ( StringUtil.StrCmp(A71DFDomIsFlt, "left") == 0 ) || ( StringUtil.StrCmp(A71DFDomIsFlt, "right") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A71DFDomIsFlt)) ) )
         {
            // The float message is labelled "Float" and tied to DFDOMISFLT, following the same
            // pattern as the type and display errors.
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Float", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFDOMISFLT");
            AnyError = 1;
            GX_FocusControl = cmbDFDomIsFlt_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// The body is empty. Cursor 5, the only cursor used by the check above, is already closed
      /// inside that method, so calling this changes nothing.
      /// </summary>
      protected void CloseExtendedTableCursors4D178( )
      {
      }

      /// <summary>
      /// The body is empty, so a call leaves every control's enabled state as the check above set
      /// it.
      /// </summary>
      protected void enableDisable( )
      {
      }
   }
}
