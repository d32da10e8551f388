/*
 * Reads one domain record through cursor slot 4 of pr_default into the A-prefixed attribute
 * fields, then turns its type (A36DFDomType) and display mode (A13DFDomDsp) into enabled and
 * visible flags for the form's editors and tables. Load4D178 copies each column from the T004D6_
 * arrays and reports most of them with AssignAttri. It then always calls OnLoadActions4D178.
 * OnLoadActions4D178 reads only those two string fields. Each of its rules stores a 0 or 1 in a
 * control field and pushes that value with AssignProp, so the two methods share state through the
 * attribute fields, and the rules are only correct after the read has filled them.
 */
namespace GXflow.Programs
{
   using System;
   using System.Drawing.Printing;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Data.SqlClient;
   using System.Data.SqlTypes;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using GeneXus;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;

   public partial class dfdom : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs cursor 4 with the nullable-key pair (n8DFDomId, A8DFDomId) and, when a row comes
      /// back, copies the first element of each result array into the matching attribute field.
      /// Only element [0] is read, so at most one row is used. The cursor is closed and the UI
      /// rules are applied whether or not a row was found.
      /// </summary>
      protected void Load4D178( )
      {
         /* Using cursor T004D6 */
         pr_default.execute(4, new Object[] {n8DFDomId, A8DFDomId});
         // Any status other than 101 is treated as a row being present. On 101 the attribute
         // fields keep whatever values they held before, and RcdFound178 is left unchanged by this
         // method.
         if ( (pr_default.getStatus(4) != 101) )
         {
            // RcdFound178 is only ever set to 1 here, never cleared, so callers must reset it
            // before calling if they rely on it to detect a miss.
            RcdFound178 = 1;
            // Each copied attribute is reported with AssignAttri under its own attribute name,
            // with an empty first argument and false second argument, in the same form as every
            // other call in this method.
            A12DFDomDsc = T004D6_A12DFDomDsc[0];
            AssignAttri("", false, "A12DFDomDsc", A12DFDomDsc);
            A36DFDomType = T004D6_A36DFDomType[0];
            AssignAttri("", false, "A36DFDomType", A36DFDomType);
            A13DFDomDsp = T004D6_A13DFDomDsp[0];
            // Columns that come with an n-prefixed companion copy that flag from the cursor's
            // matching n-array right after the value, so the value and its flag always come from
            // the same row.
            n13DFDomDsp = T004D6_n13DFDomDsp[0];
            AssignAttri("", false, "A13DFDomDsp", A13DFDomDsp);
            A74DFDomLen = T004D6_A74DFDomLen[0];
            // Numeric attributes are sent as text through StringUtil.LTrimStr with length 6 and 0
            // decimals, for example a length of 40 is sent as "40" with no padding.
            AssignAttri("", false, "A74DFDomLen", StringUtil.LTrimStr( (decimal)(A74DFDomLen), 6, 0));
            // A79DFDomWth is copied into its field but not passed to AssignAttri, unlike the
            // attributes around it.
            A79DFDomWth = T004D6_A79DFDomWth[0];
            A66DFDomCntDec = T004D6_A66DFDomCntDec[0];
            AssignAttri("", false, "A66DFDomCntDec", StringUtil.LTrimStr( (decimal)(A66DFDomCntDec), 6, 0));
            A67DFDomCntRows = T004D6_A67DFDomCntRows[0];
            AssignAttri("", false, "A67DFDomCntRows", StringUtil.LTrimStr( (decimal)(A67DFDomCntRows), 6, 0));
            A65DFDomCntCols = T004D6_A65DFDomCntCols[0];
            AssignAttri("", false, "A65DFDomCntCols", StringUtil.LTrimStr( (decimal)(A65DFDomCntCols), 6, 0));
            A68DFDomDftVal = T004D6_A68DFDomDftVal[0];
            n68DFDomDftVal = T004D6_n68DFDomDftVal[0];
            AssignAttri("", false, "A68DFDomDftVal", A68DFDomDftVal);
            A76DFDomMinCntCharSugg = T004D6_A76DFDomMinCntCharSugg[0];
            n76DFDomMinCntCharSugg = T004D6_n76DFDomMinCntCharSugg[0];
            AssignAttri("", false, "A76DFDomMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A76DFDomMinCntCharSugg), 6, 0));
            A70DFDomForceSuggSel = T004D6_A70DFDomForceSuggSel[0];
            n70DFDomForceSuggSel = T004D6_n70DFDomForceSuggSel[0];
            AssignAttri("", false, "A70DFDomForceSuggSel", A70DFDomForceSuggSel);
            A75DFDomMaxSuggRes = T004D6_A75DFDomMaxSuggRes[0];
            n75DFDomMaxSuggRes = T004D6_n75DFDomMaxSuggRes[0];
            AssignAttri("", false, "A75DFDomMaxSuggRes", StringUtil.LTrimStr( (decimal)(A75DFDomMaxSuggRes), 6, 0));
            // A72DFDomIsOrd and A78DFDomUseBtns, with their flags, are only stored in fields. No
            // AssignAttri call follows them.
            A72DFDomIsOrd = T004D6_A72DFDomIsOrd[0];
            n72DFDomIsOrd = T004D6_n72DFDomIsOrd[0];
            A78DFDomUseBtns = T004D6_A78DFDomUseBtns[0];
            n78DFDomUseBtns = T004D6_n78DFDomUseBtns[0];
            A62DFDomAllowIns = T004D6_A62DFDomAllowIns[0];
            n62DFDomAllowIns = T004D6_n62DFDomAllowIns[0];
            AssignAttri("", false, "A62DFDomAllowIns", A62DFDomAllowIns);
            A63DFDomAllowUpd = T004D6_A63DFDomAllowUpd[0];
            n63DFDomAllowUpd = T004D6_n63DFDomAllowUpd[0];
            AssignAttri("", false, "A63DFDomAllowUpd", A63DFDomAllowUpd);
            A61DFDomAllowDlt = T004D6_A61DFDomAllowDlt[0];
            n61DFDomAllowDlt = T004D6_n61DFDomAllowDlt[0];
            AssignAttri("", false, "A61DFDomAllowDlt", A61DFDomAllowDlt);
            A77DFDomRegexVal = T004D6_A77DFDomRegexVal[0];
            AssignAttri("", false, "A77DFDomRegexVal", A77DFDomRegexVal);
            // A69DFDomFileType and its flag are likewise stored without an AssignAttri call, while
            // the next attribute, A71DFDomIsFlt, is reported.
            A69DFDomFileType = T004D6_A69DFDomFileType[0];
            n69DFDomFileType = T004D6_n69DFDomFileType[0];
            A71DFDomIsFlt = T004D6_A71DFDomIsFlt[0];
            n71DFDomIsFlt = T004D6_n71DFDomIsFlt[0];
            AssignAttri("", false, "A71DFDomIsFlt", A71DFDomIsFlt);
            A64DFDomCmpWth = T004D6_A64DFDomCmpWth[0];
            n64DFDomCmpWth = T004D6_n64DFDomCmpWth[0];
            AssignAttri("", false, "A64DFDomCmpWth", A64DFDomCmpWth);
            A73DFDomLblWth = T004D6_A73DFDomLblWth[0];
            n73DFDomLblWth = T004D6_n73DFDomLblWth[0];
            AssignAttri("", false, "A73DFDomLblWth", A73DFDomLblWth);
            // After all columns are copied, ZM4D178 is called with -39. It runs only on the found
            // branch.
            ZM4D178( -39) ;
         }
         // Closing slot 4 outside the if means the cursor is released both when a row was read and
         // when the status was 101.
         pr_default.close(4);
         // The rules run on both branches. After a miss, they evaluate whatever type and display
         // values the fields already held.
         OnLoadActions4D178( ) ;
      }

      /// <summary>
      /// Recomputes enabled and visible states from A36DFDomType and A13DFDomDsp alone. Every rule
      /// writes both its field and the matching AssignProp, with the flag formatted by LTrimStr(…,
      /// 5, 0) as "0" or "1". Because every rule assigns a value in both branches, or in the one
      /// reachable branch, calling it again after the type or display changes fully refreshes the
      /// form.
      /// </summary>
      protected void OnLoadActions4D178( )
      {
         // The length editor is disabled for the types boolean, date, dateTime and group, and also
         // for the display radio whatever the type. For example, type character with display radio
         // disables the editor even though the length table below stays visible, because that
         // table depends on the type only.
         if ( ( ( StringUtil.StrCmp(A36DFDomType, "boolean") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "date") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) ) || ( StringUtil.StrCmp(A13DFDomDsp, "radio") == 0 ) )
         {
            edtDFDomLen_Enabled = 0;
            AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomLen_Enabled = 1;
            AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
         }
         // This is the type half of the test above, negated. The length table is hidden only for
         // boolean, date, dateTime and group, so the display mode has no effect on it.
         if ( ( ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "date") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 ) ) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) )
         {
            tblTablelength_Visible = 1;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         else
         {
            tblTablelength_Visible = 0;
            AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
         }
         // The decimals editor is enabled only when the type is exactly numeric. Every other type,
         // including an empty one, disables it.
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
         // The decimals table follows the same single test, so for numeric both the editor and its
         // table are on, and for any other type both are off.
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
         // The type table uses the same four-type exclusion as the length table. For example, for
         // type date both tables are hidden, and for upload both are shown.
         if ( ( ( StringUtil.StrCmp(A36DFDomType, "boolean") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "date") != 0 ) && ( StringUtil.StrCmp(A36DFDomType, "dateTime") != 0 ) ) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) )
         {
            tblTabletype_Visible = 1;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         else
         {
            tblTabletype_Visible = 0;
            AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
         }
         // The default-value editor is disabled in three cases: character with display textarea;
         // group with display grid, default or blank; and upload with display default or blank.
         // Blank means empty after RTrim, so a display made only of trailing spaces counts as
         // blank. For example, upload with display "  " disables it, while upload with display
         // combo enables it.
         if ( ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
         {
            edtDFDomDftVal_Enabled = 0;
            AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomDftVal_Enabled = 1;
            AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
         }
         // Visibility of the default-value editor uses the same three-case test, so a disabled
         // default value is also hidden.
         if ( ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
         {
            edtDFDomDftVal_Visible = 0;
            AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
         }
         else
         {
            // This inner test is the negation of the outer one, so in the else branch it always
            // holds and the editor becomes visible. Both parts must be changed together to keep
            // them consistent.
            if ( ! ( ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) )
            {
               edtDFDomDftVal_Visible = 1;
               AssignProp("", false, edtDFDomDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Visible), 5, 0), true);
            }
         }
         // The label of the default value follows the same test and nested negation, so the label
         // and its editor are hidden or shown as a pair.
         if ( ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) )
         {
            lblTextblockdfdomdftval_Visible = 0;
            AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
         }
         else
         {
            if ( ! ( ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) || ( ( StringUtil.StrCmp(A36DFDomType, "upload") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A13DFDomDsp)) ) ) ) )
            {
               lblTextblockdfdomdftval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomdftval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomdftval_Visible), 5, 0), true);
            }
         }
         // The four autocomplete rules share one test: type character and display autocomplete.
         // Only that pair enables the minimum-characters editor, the force-selection checkbox and
         // the maximum-results editor. For example, type numeric with display autocomplete leaves
         // all three disabled.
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
            edtDFDomMaxSuggRes_Enabled = 1;
            AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomMaxSuggRes_Enabled = 0;
            AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
         }
         // The autocomplete table is shown under the same condition as the three settings above,
         // so these settings are visible only while they are editable.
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
         // The three allow checkboxes, for insert, delete and update, are enabled only for type
         // group with display grid. A group shown with default or blank display leaves them
         // disabled.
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
         // The allows table uses the same group-and-grid test, matching the three checkboxes it
         // holds.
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
         // By De Morgan, the display table is visible when any one of these holds: group with
         // grid, character with autocomplete, or display textarea for any type. For example,
         // numeric with textarea shows it, and character with combo hides it.
         if ( ! ( ! ( ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) ) && ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") == 0 ) ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) )
         {
            tblTabledisplay_Visible = 1;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         else
         {
            tblTabledisplay_Visible = 0;
            AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
         }
         // The regex editor is enabled only when the type is character and the display is one of
         // default, autocomplete, inplaceedit or textarea. Unlike the default-value rule, a blank
         // display is not in this list, so character with an empty display disables the regex
         // editor.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
         {
            edtDFDomRegexVal_Enabled = 0;
            AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomRegexVal_Enabled = 1;
            AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
         }
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
         {
            edtDFDomRegexVal_Visible = 0;
            AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
         }
         else
         {
            // The inner test lists the same four displays for type character, so in this else
            // branch it holds and the editor becomes visible. It is hidden exactly when it is
            // disabled.
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) )
            {
               edtDFDomRegexVal_Visible = 1;
               AssignProp("", false, edtDFDomRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Visible), 5, 0), true);
            }
         }
         // The regex label repeats both the outer and inner tests, so it stays paired with the
         // regex editor in every case.
         if ( ! ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ( ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) ) || ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 ) ) ) )
         {
            lblTextblockdfdomregexval_Visible = 0;
            AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A36DFDomType, "character") == 0 ) && ! ( ( StringUtil.StrCmp(A13DFDomDsp, "default") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "textarea") != 0 ) ) )
            {
               lblTextblockdfdomregexval_Visible = 1;
               AssignProp("", false, lblTextblockdfdomregexval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfdomregexval_Visible), 5, 0), true);
            }
         }
         // The values grid is shown when the type is enum or the display is combo, either one
         // alone being enough. Its property is pushed to the literal control name
         // GridvaluesContainerDiv rather than to an internal-name field.
         if ( ( StringUtil.StrCmp(A36DFDomType, "enum") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "combo") == 0 ) )
         {
            subGridvalues_Visible = 1;
            AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
         }
         else
         {
            subGridvalues_Visible = 0;
            AssignProp("", false, "GridvaluesContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridvalues_Visible), 5, 0), true);
         }
         // The rows and columns editors depend only on the display being textarea, so a textarea
         // display enables them for any type, including numeric.
         if ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 )
         {
            edtDFDomCntRows_Enabled = 1;
            AssignProp("", false, edtDFDomCntRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntRows_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomCntRows_Enabled = 0;
            AssignProp("", false, edtDFDomCntRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntRows_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A13DFDomDsp, "textarea") == 0 )
         {
            edtDFDomCntCols_Enabled = 1;
            AssignProp("", false, edtDFDomCntCols_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntCols_Enabled), 5, 0), true);
         }
         else
         {
            edtDFDomCntCols_Enabled = 0;
            AssignProp("", false, edtDFDomCntCols_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntCols_Enabled), 5, 0), true);
         }
         // The textarea table follows the same single test, so its visibility always matches
         // whether the rows and columns editors are enabled.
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
      }
   }
}
