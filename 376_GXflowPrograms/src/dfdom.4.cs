/*
 * standaloneModal sets the state of the dfdom form's controls from the current mode and from two
 * record values, A36DFDomType and A13DFDomDsp. In "DSP" mode it disables the enter button, and in
 * every other mode it enables it. When inserting with Gx_BScreen at zero, it first fills a blank
 * type or display with a default. It then works out, rule by rule, whether each dependent field,
 * label and table is enabled or visible. Each result is stored in a class field and also pushed to
 * the client through AssignProp or AssignAttri, so the stored state and the rendered page stay in
 * step.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Security;
namespace GXflow.Programs
{
   public partial class dfdom : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads Gx_mode, Gx_BScreen, A36DFDomType and A13DFDomDsp, and writes the Enabled and
      /// Visible fields it touches. The default-filling steps come before the insert-mode rules
      /// because those rules compare the type and display strings. If the order were reversed, a
      /// blank type would match none of the positive checks. For example, the decimals table would
      /// then stay hidden when it should follow the "character" default.
      /// </summary>
      protected void standaloneModal( )
      {
         // StringUtil.StrCmp returns 0 on a match, so only a mode of exactly "DSP" disables the
         // button. "INS" and every other mode fall to the else branch and enable it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter3_Enabled = 0;
            // The integer flag is sent as text. LTrimStr formats it with up to five digits and no
            // decimals and trims the left padding, so 0 is sent as "0". Every AssignProp call
            // below uses this same pattern.
            AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter3_Enabled = 1;
            AssignProp("", false, bttBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Enabled), 5, 0), true);
         }
         // The value is right-trimmed before the emptiness test, so a value made only of spaces
         // also counts as blank and gets the "character" default. An existing non-blank type is
         // never overwritten. Nothing happens when Gx_BScreen is not zero.
         if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A36DFDomType))) && ( Gx_BScreen == 0 ) )
         {
            A36DFDomType = "character";
            AssignAttri("", false, "A36DFDomType", A36DFDomType);
         }
         if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp))) && ( Gx_BScreen == 0 ) )
         {
            A13DFDomDsp = "default";
            // n13DFDomDsp is cleared together with the assignment, keeping it paired with
            // A13DFDomDsp. The type field has no such companion flag here.
            n13DFDomDsp = false;
            AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
         }
         // This test checks Gx_mode against "INS" directly rather than calling IsIns(). In every
         // other mode, and whenever Gx_BScreen is not zero, none of the properties below are
         // touched. They keep whatever values they already had.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            // Types "boolean", "date", "dateTime" and "group" hide the length table, and any other
            // string shows it. For example, "numeric" shows it and "date" hides it. The same
            // four-way test is repeated for the type table further down.
            if ( ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "date") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) )
            {
               tblTablelength_Visible = 1;
               AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
            }
            else
            {
               tblTablelength_Visible = 0;
               AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
            }
            // The decimals field is editable only for "numeric". The next block uses the same
            // condition, inverted, for the decimals table, so the field and its table switch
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
            // This is the same condition as the length table, so the type table and the length
            // table are always shown or hidden together.
            if ( ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "date") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) )
            {
               tblTabletype_Visible = 1;
               AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
            }
            else
            {
               tblTabletype_Visible = 0;
               AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
            }
            // The length field adds one more condition beyond the length table: the display must
            // not be "radio". For example, with type "character" and display "radio", the length
            // table stays visible but its field is disabled.
            if ( ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "date") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "radio") != 0 ) )
            {
               edtDFDomLen_Enabled = 1;
               AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomLen_Enabled = 0;
               AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
            }
            // The rows field is editable only when the display is exactly "textarea". The type is
            // not considered, so a "numeric" type with a "textarea" display still enables it.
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
            // The columns field uses the same rule as the rows field, so the two fields are always
            // enabled or disabled together.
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
            // The textarea table follows the same single check as the rows and columns fields.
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
            // The default value field is disabled in three cases, tested in nested layers. The
            // first is type "character" with display "textarea". The second is type "group" with
            // display "grid", "default" or blank. The third is type "upload" with display
            // "default" or blank. Any other combination enables it. For example, "group" with
            // "combo" passes all three layers, while "upload" with "" fails the innermost test.
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) )
            {
               // Blank is tested after right-trimming, so a display of spaces counts as blank. For
               // a "group" type, that blank display disables the field in the same way as
               // "default".
               if ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
               {
                  if ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
                  {
                     edtDFDomDftVal_Enabled = 1;
                     AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
                  }
                  else
                  {
                     edtDFDomDftVal_Enabled = 0;
                     AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
                  }
               }
               else
               {
                  edtDFDomDftVal_Enabled = 0;
                  AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
               }
            }
            else
            {
               edtDFDomDftVal_Enabled = 0;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
            }
            // This is the same three-layer decision tree as the Enabled block above, now applied
            // to the default value field's visibility. If one tree changes, the other two must
            // change to match, or the field may end up visible but not editable, or the reverse.
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) )
            {
               if ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
               {
                  if ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
                  {
                     edtDFDomDftVal_Visible = 1;
                     AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
                  }
                  else
                  {
                     edtDFDomDftVal_Visible = 0;
                     AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
                  }
               }
               else
               {
                  edtDFDomDftVal_Visible = 0;
                  AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
               }
            }
            else
            {
               edtDFDomDftVal_Visible = 0;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
            }
            // The same tree again, here for the default value label, so the label is shown exactly
            // when its field is.
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) )
            {
               if ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
               {
                  if ( ( StringUtil.StrCmp(A36DFDomType, "upload") != 0 ) || ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) )
                  {
                     lblTextblockdfdomdftval_Visible = 1;
                     AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
                  }
                  else
                  {
                     lblTextblockdfdomdftval_Visible = 0;
                     AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
                  }
               }
               else
               {
                  lblTextblockdfdomdftval_Visible = 0;
                  AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
               }
            }
            else
            {
               lblTextblockdfdomdftval_Visible = 0;
               AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
            }
            // The suggestion settings apply only to type "character" with display "autocomplete".
            // This block and the next three repeat that one condition for the minimum characters
            // field, the force-selection checkbox, the result limit field and their table.
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) )
            {
               edtDFDomMinCntCharSugg_Enabled = 1;
               AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomMinCntCharSugg_Enabled = 0;
               AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) )
            {
               // Unlike the integer fields elsewhere in this method, this checkbox keeps its
               // Enabled flag on the control object itself, and that property is what is formatted
               // and sent.
               chkDFDomForceSuggSel.Enabled = 1;
               AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomForceSuggSel.Enabled = 0;
               AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) )
            {
               // The result limit field follows the same type and display rule as the other
               // suggestion settings.
               edtDFDomMaxSuggRes_Enabled = 1;
               AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomMaxSuggRes_Enabled = 0;
               AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) )
            {
               // The suggestion table is shown under the same condition, so it appears only when
               // its three controls are editable.
               tblTableautocomplete_Visible = 1;
               AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
            }
            else
            {
               tblTableautocomplete_Visible = 0;
               AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
            }
            // The insert, delete and update checkboxes, and their table, depend only on type
            // "group" with display "grid". Every other pair disables them and hides the table.
            if ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
            {
               chkDFDomAllowIns.Enabled = 1;
               AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomAllowIns.Enabled = 0;
               AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
            {
               chkDFDomAllowDlt.Enabled = 1;
               AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomAllowDlt.Enabled = 0;
               AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
            {
               chkDFDomAllowUpd.Enabled = 1;
               AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
            }
            else
            {
               chkDFDomAllowUpd.Enabled = 0;
               AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
            }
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
            // The display table is hidden unless at least one of three cases holds: "group" with
            // "grid", "character" with "autocomplete", or a display of "textarea" with any type.
            // For example, "numeric" with "textarea" shows it, while "character" with "default"
            // hides it. This covers every case that enables a sub-table above.
            if ( ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A36DFDomType, "character") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) )
            {
               tblTabledisplay_Visible = 0;
               AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
            }
            else
            {
               tblTabledisplay_Visible = 1;
               AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
            }
            // Regular expression validation applies only to type "character" with display
            // "default", "autocomplete", "inplaceedit" or "textarea". A character type shown as
            // "radio" or "combo" disables it. The same test is repeated for the field's visibility
            // and for its label.
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) )
            {
               edtDFDomRegexVal_Enabled = 1;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
            }
            else
            {
               edtDFDomRegexVal_Enabled = 0;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) )
            {
               // This is the same condition as the Enabled block, so the regular expression field
               // is visible exactly when it is editable.
               edtDFDomRegexVal_Visible = 1;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
            }
            else
            {
               edtDFDomRegexVal_Visible = 0;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
            }
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) )
            {
               // The label follows the same test, so it is hidden together with its field.
               lblTextblockdfdomregexval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
            }
            else
            {
               lblTextblockdfdomregexval_Visible = 0;
               AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
            }
            // The values grid is shown when either the type is "enum" or the display is "combo",
            // and both need not hold. For example, "character" with "combo" shows it, and "enum"
            // with "default" also shows it.
            if ( ( StringUtil.StrCmp(A36DFDomType, "enum") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "combo") == 0 ) )
            {
               subGridvalues_Visible = 1;
               // The grid has no Internalname field here. Its visibility is applied to the
               // container div through a literal name, while subGridvalues_Visible holds the same
               // flag for the rest of the class.
               AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
            }
            else
            {
               subGridvalues_Visible = 0;
               AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
            }
         }
      }
   }
}
