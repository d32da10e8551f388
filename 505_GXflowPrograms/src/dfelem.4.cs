/*
 * Prepares the element form's controls and defaults before a record is entered or shown. It
 * enables or disables the confirm button by mode and fills three attributes with their insert
 * defaults. On an insert with Gx_BScreen at 0, it reads the chosen domain's display and type
 * through cursor 2. It then derives the visibility or enabled state of many controls from the
 * element type in A37DFElemType and the display in A27DFElemDsp, and computes the group and grid
 * flags. Each change is kept in a field and also sent through AssignProp or AssignAttri, so server
 * state and client state stay in step.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GXflow.Programs {
   public partial class dfelem : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads Gx_mode, Gx_BScreen, A8DFDomId, A37DFElemType and A27DFElemDsp and writes control
      /// properties and attributes from them. It returns nothing; its whole result is the fields it
      /// sets and the properties it pushes. Every rule below compares strings exactly with StrCmp,
      /// so a type written as "Numeric" matches none of the lowercase literals and falls into each
      /// rule's non-matching branch.
      /// </summary>
      protected void standaloneModal( )
		{
         // Only the "DSP" mode disables the confirm button; every other mode, insert included,
         // enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            // The field keeps the server-side value, and AssignProp passes the same value to the
            // client under the control's internal name. LTrimStr with 5 digits and 0 decimals
            // turns 0 into "0" and 1 into "1".
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // Row-skip defaulting applies only on insert, only while the value is still 0, and only
         // when Gx_BScreen is 0. So 0 becomes 1, while a value of 3 already entered is left as it
         // is.
         if ( IsIns( )  && (0==A51DFElemPrtNumRowSkip) && (Gx_BScreen==0) )
         {
            A51DFElemPrtNumRowSkip = 1;
            AssignAttri("", false, "A51DFElemPrtNumRowSkip", StringUtil.LTrimStr( (decimal)(A51DFElemPrtNumRowSkip), 6, 0));
         }
         // This branch is entered only when A23DFElemDateSel is already false. The attribute stays
         // false, and its companion flag n23DFElemDateSel is reset to false with it before the
         // value is pushed.
         if ( IsIns( )  && (false==A23DFElemDateSel) && (Gx_BScreen==0) )
         {
            A23DFElemDateSel = false;
            n23DFElemDateSel = false;
            AssignAttri("", false, "A23DFElemDateSel", A23DFElemDateSel);
         }
         // A bool cannot show whether it was never set, so on an insert with Gx_BScreen 0, a false
         // print-visibility value is turned to true in every case.
         if ( IsIns( )  && (false==A41DFElemIsVisPrt) && (Gx_BScreen==0) )
         {
            A41DFElemIsVisPrt = true;
            AssignAttri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
         }
         // Everything below runs only for "INS" mode with Gx_BScreen 0. In other modes the
         // controls keep whatever visibility and enabled state they already had.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( Gx_BScreen == 0 )
            {
               /* Using cursor T00024 */
               pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
               // Only the first row of cursor 2 is read, for the domain id given with its
               // companion flag. That row's display and type feed the A38DFElemIsGrp and
               // A35DFElemIsGrid rules further down, so this read must come before them.
               A13DFDomDsp = T00024_A13DFDomDsp[0];
               n13DFDomDsp = T00024_n13DFDomDsp[0];
               A36DFDomType = T00024_A36DFDomType[0];
               // Cursor 2 is closed straight after the read, so the next execute of the same
               // cursor starts fresh.
               pr_default.close(2);
               // The element type combo is locked whenever a domain id is set and opened when the
               // id is 0.
               if ( 0 != A8DFDomId )
               {
                  cmbDFElemType.Enabled = 0;
                  AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
               }
               else
               {
                  cmbDFElemType.Enabled = 1;
                  AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
               }
               // The length table is hidden for boolean, date, dateTime and group and shown for
               // every other type. For example, "character" shows it and "date" hides it.
               if ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 && StringUtil.StrCmp(A37DFElemType, "date") != 0 && StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 && StringUtil.StrCmp(A37DFElemType, "group") != 0 )
               {
                  tblTablelength_Visible = 1;
                  AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
               }
               else
               {
                  tblTablelength_Visible = 0;
                  AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
               }
               // The decimals table is shown only for "numeric". The decimals input further down
               // follows the same type test when no domain is chosen.
               if ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 )
               {
                  tblTabledecimals_Visible = 1;
                  AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
               }
               else
               {
                  tblTabledecimals_Visible = 0;
                  AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
               }
               // The file-type table is shown only for the "upload" type.
               if ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 )
               {
                  tblTablefiletype_Visible = 1;
                  AssignProp("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiletype_Visible), 5, 0), true);
               }
               else
               {
                  tblTablefiletype_Visible = 0;
                  AssignProp("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiletype_Visible), 5, 0), true);
               }
               // The type table uses the same four-type test as the length table, so both tables
               // appear and vanish together.
               if ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 && StringUtil.StrCmp(A37DFElemType, "date") != 0 && StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 && StringUtil.StrCmp(A37DFElemType, "group") != 0 )
               {
                  tblTabletype_Visible = 1;
                  AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
               }
               else
               {
                  tblTabletype_Visible = 0;
                  AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
               }
               if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
               {
                  // For "image" the caption comes from the key GXWF_VALUE, and for every other
                  // type from GXWF_DEFAULT_VALUE. The inner GetMessage resolves the key, and the
                  // outer one is then called with that resolved text.
                  lblTextblockdefaultvalue_Caption = context.GetMessage( context.GetMessage( "GXWF_VALUE", ""), "");
                  AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption, true);
               }
               else
               {
                  lblTextblockdefaultvalue_Caption = context.GetMessage( context.GetMessage( "GXWF_DEFAULT_VALUE", ""), "");
                  AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption, true);
               }
               // The width input is shown only for "image". Its label, set next, uses the same
               // test, so the two always agree.
               if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
               {
                  edtDFElemWth_Visible = 1;
                  AssignProp("", false, edtDFElemWth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemWth_Visible), 5, 0), true);
               }
               else
               {
                  edtDFElemWth_Visible = 0;
                  AssignProp("", false, edtDFElemWth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemWth_Visible), 5, 0), true);
               }
               if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
               {
                  lblTextblockwidth_Visible = 1;
                  AssignProp("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockwidth_Visible), 5, 0), true);
               }
               else
               {
                  lblTextblockwidth_Visible = 0;
                  AssignProp("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockwidth_Visible), 5, 0), true);
               }
               // The collapse checkbox is shown only for "group". The inner test in the else
               // branch always holds there, so every other type hides the checkbox.
               if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
               {
                  chkDFElemIsColap.Visible = 1;
                  AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
               }
               else
               {
                  if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 )
                  {
                     chkDFElemIsColap.Visible = 0;
                     AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
                  }
               }
               // The label of the collapse checkbox follows the same group-only rule as the
               // checkbox itself.
               if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
               {
                  lblTextblockdfelemiscolap_Visible = 1;
                  AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
               }
               else
               {
                  if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 )
                  {
                     lblTextblockdfelemiscolap_Visible = 0;
                     AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
                  }
               }
               // The textarea table depends on the display alone. A "textarea" display shows it
               // whatever the type.
               if ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 )
               {
                  tblTabletextarea_Visible = 1;
                  AssignProp("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletextarea_Visible), 5, 0), true);
               }
               else
               {
                  tblTabletextarea_Visible = 0;
                  AssignProp("", false, tblTabletextarea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletextarea_Visible), 5, 0), true);
               }
               // The three autocomplete settings are enabled only for the pair character type with
               // autocomplete display; a mismatch on either side disables them. For example,
               // character with "textarea" disables all three.
               if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) || ! ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
               {
                  edtDFElemMinCntCharSugg_Enabled = 0;
                  AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
               }
               else
               {
                  edtDFElemMinCntCharSugg_Enabled = 1;
                  AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
               }
               // The force-suggestion checkbox uses the same pair test as the minimum-characters
               // input above.
               if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) || ! ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
               {
                  chkDFElemForceSuggSel.Enabled = 0;
                  AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
               }
               else
               {
                  chkDFElemForceSuggSel.Enabled = 1;
                  AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
               }
               // The maximum-results input uses the same pair test, so all three autocomplete
               // settings switch together.
               if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) || ! ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) )
               {
                  edtDFElemMaxSuggRes_Enabled = 0;
                  AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
               }
               else
               {
                  edtDFElemMaxSuggRes_Enabled = 1;
                  AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
               }
               // The autocomplete table is shown under the same pair that enables its inputs, so
               // the table is never visible while its inputs are disabled.
               if ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 )
               {
                  tblTableautocomplete_Visible = 1;
                  AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
               }
               else
               {
                  tblTableautocomplete_Visible = 0;
                  AssignProp("", false, tblTableautocomplete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableautocomplete_Visible), 5, 0), true);
               }
               // Both grid tables are visible only for type "group" with display "grid"; any other
               // combination hides them.
               if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 )
               {
                  tblTablegrid_Visible = 0;
                  AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
               }
               else
               {
                  tblTablegrid_Visible = 1;
                  AssignProp("", false, tblTablegrid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid_Visible), 5, 0), true);
               }
               if ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 )
               {
                  tblTablegrid2_Visible = 0;
                  AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
               }
               else
               {
                  tblTablegrid2_Visible = 1;
                  AssignProp("", false, tblTablegrid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablegrid2_Visible), 5, 0), true);
               }
               // The display table is shown for four cases: group with grid, enum with dscombo,
               // character with autocomplete, textarea or dscombo, and date with any display other
               // than "datenopicker". A date with an empty display therefore shows it, because ""
               // differs from "datenopicker".
               if ( ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "enum") == 0 && StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 || StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 || StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 && StringUtil.StrCmp(A27DFElemDsp, "datenopicker") != 0 ) )
               {
                  tblTabledisplay_Visible = 1;
                  AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
               }
               else
               {
                  tblTabledisplay_Visible = 0;
                  AssignProp("", false, tblTabledisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledisplay_Visible), 5, 0), true);
               }
               // The default-value input is hidden for character with textarea, group with grid,
               // default or blank display, and upload with default or blank display. Blank means
               // RTrim leaves an empty string, so a display of only spaces counts. For example,
               // upload with "   " hides it.
               if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 || StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
               {
                  edtDFElemDftVal_Visible = 0;
                  AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
               }
               else
               {
                  edtDFElemDftVal_Visible = 1;
                  AssignProp("", false, edtDFElemDftVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Visible), 5, 0), true);
               }
               // The default-value label repeats the input's rule exactly, so label and input show
               // or hide together.
               if ( ( StringUtil.StrCmp(A37DFElemType, "character") == 0 && StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 || StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) || ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 && ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
               {
                  lblTextblockdefaultvalue_Visible = 0;
                  AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
               }
               else
               {
                  lblTextblockdefaultvalue_Visible = 1;
                  AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdefaultvalue_Visible), 5, 0), true);
               }
               // The regex input is shown only for a character type whose display is default,
               // autocomplete, inplaceedit or textarea. A blank display is not in that list, so a
               // character element with an empty display hides it.
               if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) )
               {
                  edtDFElemRegexVal_Visible = 0;
                  AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
               }
               else
               {
                  edtDFElemRegexVal_Visible = 1;
                  AssignProp("", false, edtDFElemRegexVal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Visible), 5, 0), true);
               }
               if ( ! ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) )
               {
                  // The regex label uses the identical condition, so it tracks the input.
                  lblTextblockregexvalidation_Visible = 0;
                  AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
               }
               else
               {
                  lblTextblockregexvalidation_Visible = 1;
                  AssignProp("", false, lblTextblockregexvalidation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockregexvalidation_Visible), 5, 0), true);
               }
               // The prompt checkbox is shown for character with default or textarea, numeric with
               // "default", or any email type. Numeric needs the literal "default" here, so
               // numeric with an empty display hides it.
               if ( ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) || ! ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) ) ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) )
               {
                  chkDFElemHasPmpt.Visible = 0;
                  AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
               }
               else
               {
                  chkDFElemHasPmpt.Visible = 1;
                  AssignProp("", false, chkDFElemHasPmpt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Visible), 5, 0), true);
               }
               if ( ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) || ! ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) ) ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) )
               {
                  // The prompt label uses the same condition as the checkbox above it.
                  lblTextblockhaspromt_Visible = 0;
                  AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
               }
               else
               {
                  lblTextblockhaspromt_Visible = 1;
                  AssignProp("", false, lblTextblockhaspromt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockhaspromt_Visible), 5, 0), true);
               }
               // The load-program input is shown for character with default, autocomplete,
               // textarea or dscombo, for group with grid, for enum with dscombo, and for numeric
               // or email with default or blank display. Unlike the prompt rule, email here needs
               // a default or blank display, so email with "textarea" hides it.
               if ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
               {
                  edtDFElemLoadPrgName_Visible = 0;
                  AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
               }
               else
               {
                  edtDFElemLoadPrgName_Visible = 1;
                  AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Visible), 5, 0), true);
               }
               if ( ( ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "textarea") == 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") == 0 ) ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) ) && ( ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 || ! ( ( StringUtil.StrCmp(A27DFElemDsp, "default") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ) ) )
               {
                  // The load-program label copies the input's condition, so both appear together.
                  lblTextblockloadprgname_Visible = 0;
                  AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
               }
               else
               {
                  lblTextblockloadprgname_Visible = 1;
                  AssignProp("", false, lblTextblockloadprgname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockloadprgname_Visible), 5, 0), true);
               }
               // With a domain chosen, the group flag comes from the domain type read from cursor
               // 2. Without a domain, it comes from the element type. For example, a domain of
               // type "group" makes the flag true whatever A37DFElemType holds.
               if ( ( 0 != A8DFDomId ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
               {
                  A38DFElemIsGrp = true;
                  AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
               }
               else
               {
                  if ( ( 0 == A8DFDomId ) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
                  {
                     A38DFElemIsGrp = true;
                     AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
                  }
                  else
                  {
                     A38DFElemIsGrp = false;
                     AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
                  }
               }
               // With a domain, the grid flag needs the domain type "group" and the domain display
               // "grid". Without a domain, it needs the element type "group" and the display
               // "grid". Each other combination ends in false, the last else included.
               if ( ( 0 != A8DFDomId ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
               {
                  A35DFElemIsGrid = true;
                  AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
               }
               else
               {
                  if ( ( 0 != A8DFDomId ) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
                  {
                     A35DFElemIsGrid = false;
                     AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                  }
                  else
                  {
                     if ( ( 0 == A8DFDomId ) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
                     {
                        A35DFElemIsGrid = true;
                        AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                     }
                     else
                     {
                        if ( ( 0 == A8DFDomId ) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
                        {
                           A35DFElemIsGrid = false;
                           AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                        }
                        else
                        {
                           A35DFElemIsGrid = false;
                           AssignAttri("", false, "A35DFElemIsGrid", A35DFElemIsGrid);
                        }
                     }
                  }
               }
               // The length input is disabled whenever a domain is set. Without a domain, it is
               // disabled for the same four types that hide the length table.
               if ( 0 != A8DFDomId )
               {
                  edtDFElemLen_Enabled = 0;
                  AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
               }
               else
               {
                  if ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 || StringUtil.StrCmp(A37DFElemType, "date") == 0 || StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 || StringUtil.StrCmp(A37DFElemType, "group") == 0 )
                  {
                     edtDFElemLen_Enabled = 0;
                     AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
                  }
                  else
                  {
                     edtDFElemLen_Enabled = 1;
                     AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
                  }
               }
               // The decimals input is disabled whenever a domain is set. Without a domain, it is
               // enabled only for "numeric", which matches the decimals table rule above.
               if ( 0 != A8DFDomId )
               {
                  edtDFElemCntDec_Enabled = 0;
                  AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
               }
               else
               {
                  if ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 )
                  {
                     edtDFElemCntDec_Enabled = 0;
                     AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
                  }
                  else
                  {
                     edtDFElemCntDec_Enabled = 1;
                     AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
                  }
               }
            }
         }
      }
   }
}
