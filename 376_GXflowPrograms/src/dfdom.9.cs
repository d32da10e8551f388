/*
 * Runs while a record of the dfdom form is being deleted. It first calls standaloneModal, then
 * rebuilds the Visible and Enabled flags of the form's tables, fields, labels and checkboxes from
 * two values of the current record: the type in A36DFDomType and the display mode in A13DFDomDsp.
 * Each new flag is stored in its field and sent to the client with AssignProp. Last, it runs
 * statement 13 of pr_default with the record's key and blocks the delete when that statement finds
 * a row. Both stages run only while AnyError is 0, so an error from standaloneModal skips them and
 * leaves the control fields as they were.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Reorg;
using System.Web.Services;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Reports its outcome only through AnyError and GX_msglist. When it returns with AnyError
      /// set to 1, a referencing row was found and a delete message was queued.
      /// </summary>
      protected void OnDeleteControls4D178( )
      {
         // Must run first: both AnyError checks below read whatever error state it leaves.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The length table is shown for every type except boolean, date, dateTime and group.
            // For example, "character" gives 1 and "dateTime" gives 0. Any type not in that list
            // counts as having a length, including one that is not listed anywhere in this method.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "boolean") == 0) || (StringUtil.StrCmp(A36DFDomType, "date") == 0) || (StringUtil.StrCmp(A36DFDomType, "dateTime") == 0) || (StringUtil.StrCmp(A36DFDomType, "group") == 0) ) )
            {
               tblTablelength_Visible = 1;
               // Every flag change in this method is paired with an AssignProp call, so the
               // client's control matches the field. LTrimStr with length 5 and 0 decimals turns
               // the flag into a plain digit string, "1" or "0".
               AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
            }
            else
            {
               tblTablelength_Visible = 0;
               AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
            }
            // The decimals field is enabled only for "numeric". The check below shows the decimals
            // table under the same condition, so the field and its table are always on or off
            // together.
            if ( StringUtil.StrCmp(A36DFDomType, "numeric") != 0 )
            {
               edtDFDomCntDec_Enabled = 0;
               AssignProp("", false, edtDFDomCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntDec_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomCntDec_Enabled = 1;
               AssignProp("", false, edtDFDomCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntDec_Enabled), 5, 0), true);
            }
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
            // Same four-type exclusion as the length table, so the length table and the type table
            // share one visibility value.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "boolean") == 0) || (StringUtil.StrCmp(A36DFDomType, "date") == 0) || (StringUtil.StrCmp(A36DFDomType, "dateTime") == 0) || (StringUtil.StrCmp(A36DFDomType, "group") == 0) ) )
            {
               tblTabletype_Visible = 1;
               AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
            }
            else
            {
               tblTabletype_Visible = 0;
               AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
            }
            // The length field is disabled when the type is boolean, date, dateTime or group, or
            // when the display is "radio", whatever the type. For example, character with radio is
            // disabled, while character with default is enabled. The length table can therefore be
            // visible while its field is read-only.
            if ( ! ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 && StringUtil.StrCmp(A36DFDomType, "date") != 0 && StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 && StringUtil.StrCmp(A36DFDomType, "group") != 0 && StringUtil.StrCmp(A13DFDomDsp, "radio") != 0 ) )
            {
               edtDFDomLen_Enabled = 0;
               AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomLen_Enabled = 1;
               AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
            }
            // The row count, column count and textarea table below all depend only on the display
            // being "textarea". The type is not checked, so a numeric record with a textarea
            // display still enables them.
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
            // The default value field is disabled for three cases: character with textarea; group
            // with grid, default or a blank display; and upload with default or a blank display.
            // "Blank" means empty after a right trim, so a display made only of spaces also counts
            // as blank.
            if ( ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( (StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 || StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               edtDFDomDftVal_Enabled = 0;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomDftVal_Enabled = 1;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
            }
            // The visibility test uses the same three cases. The else-if is the exact logical
            // negation of the if, because && binds tighter than || inside the group clause. As a
            // result, one of the two branches always runs and the flag is always reassigned.
            if ( ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( (StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 || StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               edtDFDomDftVal_Visible = 0;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
            }
            else if ( ( (StringUtil.StrCmp(A36DFDomType, "character") != 0) || (StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0) ) && ( (StringUtil.StrCmp(A36DFDomType, "group") != 0) || StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 && StringUtil.StrCmp(A13DFDomDsp, "default") != 0 && !String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) && ! ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               edtDFDomDftVal_Visible = 1;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
            }
            // The default value label follows the same rule as its field, so the label is never
            // shown without its input.
            if ( ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( (StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 || StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               lblTextblockdfdomdftval_Visible = 0;
               AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
            }
            else if ( ( (StringUtil.StrCmp(A36DFDomType, "character") != 0) || (StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0) ) && ( (StringUtil.StrCmp(A36DFDomType, "group") != 0) || StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 && StringUtil.StrCmp(A13DFDomDsp, "default") != 0 && !String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) && ! ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
            {
               lblTextblockdfdomdftval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
            }
            // The minimum-characters field, the force-selection checkbox and the maximum-results
            // field below are enabled only for a character type with an autocomplete display. Any
            // other combination disables all three.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) )
            {
               edtDFDomMinCntCharSugg_Enabled = 0;
               AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomMinCntCharSugg_Enabled = 1;
               AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
            }
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) )
            {
               chkDFDomForceSuggSel.Enabled = 0;
               AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomForceSuggSel.Enabled = 1;
               AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
            }
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) )
            {
               edtDFDomMaxSuggRes_Enabled = 0;
               AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomMaxSuggRes_Enabled = 1;
               AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
            }
            // The autocomplete table uses the same condition as the three controls above, so it is
            // shown exactly when they are enabled.
            if ( (StringUtil.StrCmp(A36DFDomType, "character") == 0) && (StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0) )
            {
               tblTableautocomplete_Visible = 1;
               AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
            }
            else
            {
               tblTableautocomplete_Visible = 0;
               AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
            }
            // The allow-insert, allow-delete and allow-update checkboxes are enabled only for a
            // group type shown as a grid. The allows table below follows the same condition.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
            {
               chkDFDomAllowIns.Enabled = 0;
               AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomAllowIns.Enabled = 1;
               AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
            }
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
            {
               chkDFDomAllowDlt.Enabled = 0;
               AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomAllowDlt.Enabled = 1;
               AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
            }
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) )
            {
               chkDFDomAllowUpd.Enabled = 0;
               AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomAllowUpd.Enabled = 1;
               AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
            }
            if ( (StringUtil.StrCmp(A36DFDomType, "group") == 0) && (StringUtil.StrCmp(A13DFDomDsp, "grid") == 0) )
            {
               tblTableallows_Visible = 1;
               AssignProp("", false, tblTableallows_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableallows_Visible), 5, 0), true);
            }
            else
            {
               tblTableallows_Visible = 0;
               AssignProp("", false, tblTableallows_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableallows_Visible), 5, 0), true);
            }
            // Because && binds tighter than ||, this is three alternatives: group with grid,
            // character with autocomplete, or any type with a textarea display. For example, a
            // numeric type with a textarea display makes the display table visible. This matches
            // the sections above that this table's visibility covers.
            if ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) )
            {
               tblTabledisplay_Visible = 1;
               AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
            }
            else
            {
               tblTabledisplay_Visible = 0;
               AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
            }
            // The regular-expression field is enabled only for a character type whose display is
            // default, autocomplete, inplaceedit or textarea. For example, character with combo
            // disables it, and so does numeric with default.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
            {
               edtDFDomRegexVal_Enabled = 0;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomRegexVal_Enabled = 1;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
            }
            // The else-if is the complement of the if: it reduces to character together with one
            // of the four displays. So the visibility flag is always set to either 0 or 1.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
            {
               edtDFDomRegexVal_Visible = 0;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
            }
            else if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") != 0) || (StringUtil.StrCmp(A13DFDomDsp, "default") != 0) && (StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0) && (StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0) && (StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0) ) )
            {
               edtDFDomRegexVal_Visible = 1;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
            }
            // The regular-expression label mirrors the field's visibility rule, so the two are
            // hidden and shown together.
            if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
            {
               lblTextblockdfdomregexval_Visible = 0;
               AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
            }
            else if ( ! ( (StringUtil.StrCmp(A36DFDomType, "character") != 0) || (StringUtil.StrCmp(A13DFDomDsp, "default") != 0) && (StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0) && (StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0) && (StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0) ) )
            {
               lblTextblockdfdomregexval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
            }
            // The values grid is shown when the type is "enum" or the display is "combo", either
            // one alone being enough. For example, a character type with a combo display shows it.
            // The grid is addressed by its container div id, not through an Internalname field.
            if ( (StringUtil.StrCmp(A36DFDomType, "enum") == 0) || (StringUtil.StrCmp(A13DFDomDsp, "combo") == 0) )
            {
               subGridvalues_Visible = 1;
               AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
            }
            else
            {
               subGridvalues_Visible = 0;
               AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
            }
         }
         // This block changes no flag that affects AnyError, so this check passes exactly when the
         // first one did. It keeps the reference lookup from running after standaloneModal has
         // reported an error.
         if ( AnyError == 0 )
         {
            // The parameters are passed as the null indicator n8DFDomId followed by the key
            // A8DFDomId. Statement 13 expects them in that order.
            pr_default.execute(13, new Object[] {n8DFDomId, A8DFDomId});
            // Any status other than 101 is taken to mean that a row pointing at this record
            // exists, and the delete is refused.
            if ( (pr_default.getStatus(13) != 101) )
            {
               // The message is built from the GXM_del text with the localized "Element" text as
               // its argument. It is queued with the id CannotDeleteReferencedRecord and level 1.
               // Setting AnyError to 1 is what tells the caller not to go on with the delete.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Element", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Closes statement 13 whether or not a referencing row was found, so the cursor is
            // released on both paths before the method returns.
            pr_default.close(13);
         }
      }

   }
}
