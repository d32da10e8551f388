/*
 * Prepares the dfelem form on the server before any further processing. It runs the start event
 * E11022 while wbGlbDoneStart brackets it, applies default properties, and then, only while
 * AnyError is still zero, takes one of two paths. For a POST it rebuilds the form state from the
 * request: Z-, O- and N-named hidden values, the n-flags paired with the A attributes, tab panel
 * properties and every editable field, with range checks on the numeric inputs and each value
 * echoed through AssignAttri. It then builds a salted list of key fields and answers 403 when the
 * key changed outside insert mode and the posted hash does not verify against the session key. For
 * other requests it either shows the record named by the DFElemId and DFElemVer parameters in
 * display mode for the viewer entry, or runs the modal setup and, outside insert mode, loads the
 * record by primary key, where it confirms it for delete or reports it not found.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public partial class dfelem : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reports problems through AnyError, GX_msglist and GX_FocusControl and throws nothing.
      /// After a failed hash check it returns with the 403 page already written and never reaches
      /// standaloneNotModal.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while the start event E11022 runs and becomes 1 only after it
         // returns, so the flag tells whether the start event has finished.
         this.context.wbGlbDoneStart = 0;
         /* Execute user event: E11022 */
         E11022 ();
         this.context.wbGlbDoneStart = 1;
         // Defaults are applied after the start event, so they see whatever it set. The body below
         // runs only if neither step left AnyError set.
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // StrCmp returns 0 for equal strings, so this branch handles form posts. Any other
            // method, such as a plain GET, takes the else branch that loads or displays a record.
            if ( StringUtil.StrCmp(this.context.GetRequestMethod( ), "POST") == 0 )
            {
               // Deserializes the tab panel structure posted in the hidden vGXUITABPANEL field
               // into AV9gxuiTabPanel.
               ajax_req_read_hidden_sdt(cgiGet( "vGXUITABPANEL"), AV9gxuiTabPanel);
               // Each numeric hidden value is parsed with CToN using the current language's
               // decimal point and thousands separator and then cast to int, which drops any
               // fraction: with ',' as the decimal point, "7,9" becomes 7.
               Z32DFElemId = (int)(context.localUtil.CToN( cgiGet( "Z32DFElemId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Z56DFElemVer = (int)(context.localUtil.CToN( cgiGet( "Z56DFElemVer"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Z30DFElemGuid = StringUtil.StrToGuid( cgiGet( "Z30DFElemGuid"));
               Z27DFElemDsp = cgiGet( "Z27DFElemDsp");
               // Each n-flag is true when its paired A attribute is empty after right trimming
               // (strings), zero (numbers) or false (booleans). These flags are computed again
               // after each attribute is read from its own input further down.
               n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? 1 : 0)==1;
               Z37DFElemType = cgiGet( "Z37DFElemType");
               Z14DFElemAllowDlt = StringUtil.StrToBool( cgiGet( "Z14DFElemAllowDlt"));
               // For booleans the mapping is inverted: A14DFElemAllowDlt true gives
               // n14DFElemAllowDlt false, and false gives true.
               n14DFElemAllowDlt = ((A14DFElemAllowDlt) ? 0 : 1)==1;
               Z15DFElemAllowIns = StringUtil.StrToBool( cgiGet( "Z15DFElemAllowIns"));
               n15DFElemAllowIns = ((A15DFElemAllowIns) ? 0 : 1)==1;
               Z16DFElemAllowUpd = StringUtil.StrToBool( cgiGet( "Z16DFElemAllowUpd"));
               n16DFElemAllowUpd = ((A16DFElemAllowUpd) ? 0 : 1)==1;
               Z19DFElemCmpWth = cgiGet( "Z19DFElemCmpWth");
               n19DFElemCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth)) ? 1 : 0)==1;
               Z42DFElemLblWth = cgiGet( "Z42DFElemLblWth");
               n42DFElemLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth)) ? 1 : 0)==1;
               Z20DFElemCntCols = (int)(context.localUtil.CToN( cgiGet( "Z20DFElemCntCols"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n20DFElemCntCols = ((A20DFElemCntCols==0) ? 1 : 0)==1;
               Z21DFElemCntDec = (int)(context.localUtil.CToN( cgiGet( "Z21DFElemCntDec"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n21DFElemCntDec = ((A21DFElemCntDec==0) ? 1 : 0)==1;
               Z22DFElemCntRows = (int)(context.localUtil.CToN( cgiGet( "Z22DFElemCntRows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n22DFElemCntRows = ((A22DFElemCntRows==0) ? 1 : 0)==1;
               Z24DFElemDftVal = cgiGet( "Z24DFElemDftVal");
               n24DFElemDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal)) ? 1 : 0)==1;
               Z25DFElemDsc = cgiGet( "Z25DFElemDsc");
               n25DFElemDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc)) ? 1 : 0)==1;
               Z29DFElemForceSuggSel = StringUtil.StrToBool( cgiGet( "Z29DFElemForceSuggSel"));
               n29DFElemForceSuggSel = ((A29DFElemForceSuggSel) ? 0 : 1)==1;
               Z34DFElemIsFlt = cgiGet( "Z34DFElemIsFlt");
               n34DFElemIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ? 1 : 0)==1;
               Z39DFElemIsOrd = StringUtil.StrToBool( cgiGet( "Z39DFElemIsOrd"));
               n39DFElemIsOrd = ((A39DFElemIsOrd) ? 0 : 1)==1;
               Z43DFElemLen = (int)(context.localUtil.CToN( cgiGet( "Z43DFElemLen"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n43DFElemLen = ((A43DFElemLen==0) ? 1 : 0)==1;
               Z57DFElemWth = (int)(context.localUtil.CToN( cgiGet( "Z57DFElemWth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n57DFElemWth = ((A57DFElemWth==0) ? 1 : 0)==1;
               Z45DFElemMaxSuggRes = (int)(context.localUtil.CToN( cgiGet( "Z45DFElemMaxSuggRes"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n45DFElemMaxSuggRes = ((A45DFElemMaxSuggRes==0) ? 1 : 0)==1;
               Z47DFElemMinCntCharSugg = (int)(context.localUtil.CToN( cgiGet( "Z47DFElemMinCntCharSugg"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n47DFElemMinCntCharSugg = ((A47DFElemMinCntCharSugg==0) ? 1 : 0)==1;
               Z52DFElemRegexVal = cgiGet( "Z52DFElemRegexVal");
               n52DFElemRegexVal = (String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal)) ? 1 : 0)==1;
               Z28DFElemFileType = cgiGet( "Z28DFElemFileType");
               n28DFElemFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType)) ? 1 : 0)==1;
               Z55DFElemUseBtns = StringUtil.StrToBool( cgiGet( "Z55DFElemUseBtns"));
               n55DFElemUseBtns = ((A55DFElemUseBtns) ? 0 : 1)==1;
               // Z48DFElemName has no paired n-flag. The same holds for Z26DFElemDscPrgName, Z40,
               // Z41, Z50, Z49, Z51 and Z33 below, and for Z32, Z56, Z30 and Z37 above.
               Z48DFElemName = cgiGet( "Z48DFElemName");
               Z18DFElemClsName = cgiGet( "Z18DFElemClsName");
               n18DFElemClsName = (String.IsNullOrEmpty(StringUtil.RTrim( A18DFElemClsName)) ? 1 : 0)==1;
               Z31DFElemHasPmpt = StringUtil.StrToBool( cgiGet( "Z31DFElemHasPmpt"));
               n31DFElemHasPmpt = ((A31DFElemHasPmpt) ? 0 : 1)==1;
               Z23DFElemDateSel = StringUtil.StrToBool( cgiGet( "Z23DFElemDateSel"));
               n23DFElemDateSel = ((A23DFElemDateSel) ? 0 : 1)==1;
               Z53DFElemShwNbr = StringUtil.StrToBool( cgiGet( "Z53DFElemShwNbr"));
               n53DFElemShwNbr = ((A53DFElemShwNbr) ? 0 : 1)==1;
               Z54DFElemShwNbrLbl = cgiGet( "Z54DFElemShwNbrLbl");
               n54DFElemShwNbrLbl = (String.IsNullOrEmpty(StringUtil.RTrim( A54DFElemShwNbrLbl)) ? 1 : 0)==1;
               Z17DFElemBtnPos = cgiGet( "Z17DFElemBtnPos");
               n17DFElemBtnPos = (String.IsNullOrEmpty(StringUtil.RTrim( A17DFElemBtnPos)) ? 1 : 0)==1;
               Z44DFElemLoadPrgName = cgiGet( "Z44DFElemLoadPrgName");
               n44DFElemLoadPrgName = (String.IsNullOrEmpty(StringUtil.RTrim( A44DFElemLoadPrgName)) ? 1 : 0)==1;
               Z26DFElemDscPrgName = cgiGet( "Z26DFElemDscPrgName");
               Z40DFElemIsVis = StringUtil.StrToBool( cgiGet( "Z40DFElemIsVis"));
               Z41DFElemIsVisPrt = StringUtil.StrToBool( cgiGet( "Z41DFElemIsVisPrt"));
               Z50DFElemPrtName = cgiGet( "Z50DFElemPrtName");
               Z49DFElemPrtAddRows = StringUtil.StrToBool( cgiGet( "Z49DFElemPrtAddRows"));
               Z51DFElemPrtNumRowSkip = (int)(context.localUtil.CToN( cgiGet( "Z51DFElemPrtNumRowSkip"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Z33DFElemIsColap = StringUtil.StrToBool( cgiGet( "Z33DFElemIsColap"));
               Z46DFElemMetadata = cgiGet( "Z46DFElemMetadata");
               n46DFElemMetadata = (String.IsNullOrEmpty(StringUtil.RTrim( A46DFElemMetadata)) ? 1 : 0)==1;
               Z8DFDomId = (int)(context.localUtil.CToN( cgiGet( "Z8DFDomId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n8DFDomId = ((A8DFDomId==0) ? 1 : 0)==1;
               // A30DFElemGuid, A39DFElemIsOrd and A55DFElemUseBtns are first taken from the
               // Z-named hidden fields. All three are read again from DFELEMGUID, DFELEMISORD and
               // DFELEMUSEBTNS further down, and those later reads are the values that remain.
               A30DFElemGuid = StringUtil.StrToGuid( cgiGet( "Z30DFElemGuid"));
               A39DFElemIsOrd = StringUtil.StrToBool( cgiGet( "Z39DFElemIsOrd"));
               n39DFElemIsOrd = false;
               n39DFElemIsOrd = ((A39DFElemIsOrd) ? 0 : 1)==1;
               A55DFElemUseBtns = StringUtil.StrToBool( cgiGet( "Z55DFElemUseBtns"));
               n55DFElemUseBtns = false;
               n55DFElemUseBtns = ((A55DFElemUseBtns) ? 0 : 1)==1;
               // Only the element type and the domain id have O-named values read here.
               O37DFElemType = cgiGet( "O37DFElemType");
               O8DFDomId = (int)(context.localUtil.CToN( cgiGet( "O8DFDomId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n8DFDomId = ((A8DFDomId==0) ? 1 : 0)==1;
               // IsConfirmed and IsModified are parsed like the other numbers but cast to short.
               // Gx_mode is taken as posted from the hidden Mode field and later decides whether
               // the hash check is skipped (INS).
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               Gx_mode = cgiGet( "Mode");
               // N-named values are read for six attributes: type, length, decimal count, minimum
               // suggestion characters, force-suggestion flag and maximum suggestion results.
               N37DFElemType = cgiGet( "N37DFElemType");
               N43DFElemLen = (int)(context.localUtil.CToN( cgiGet( "N43DFElemLen"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n43DFElemLen = ((A43DFElemLen==0) ? 1 : 0)==1;
               N21DFElemCntDec = (int)(context.localUtil.CToN( cgiGet( "N21DFElemCntDec"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n21DFElemCntDec = ((A21DFElemCntDec==0) ? 1 : 0)==1;
               N47DFElemMinCntCharSugg = (int)(context.localUtil.CToN( cgiGet( "N47DFElemMinCntCharSugg"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n47DFElemMinCntCharSugg = ((A47DFElemMinCntCharSugg==0) ? 1 : 0)==1;
               N29DFElemForceSuggSel = StringUtil.StrToBool( cgiGet( "N29DFElemForceSuggSel"));
               n29DFElemForceSuggSel = ((A29DFElemForceSuggSel) ? 0 : 1)==1;
               N45DFElemMaxSuggRes = (int)(context.localUtil.CToN( cgiGet( "N45DFElemMaxSuggRes"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               n45DFElemMaxSuggRes = ((A45DFElemMaxSuggRes==0) ? 1 : 0)==1;
               // Attributes with no editable input on this form are restored from hidden fields:
               // domain type and display, and the group and grid flags. n13DFDomDsp is set false
               // whatever A13DFDomDsp turns out to hold.
               A36DFDomType = cgiGet( "DFDOMTYPE");
               A38DFElemIsGrp = StringUtil.StrToBool( cgiGet( "DFELEMISGRP"));
               A13DFDomDsp = cgiGet( "DFDOMDSP");
               n13DFDomDsp = false;
               A35DFElemIsGrid = StringUtil.StrToBool( cgiGet( "DFELEMISGRID"));
               // AV7DFElemId, AV8DFElemVer and Gx_BScreen come from hidden variables. AV7 and AV8
               // are kept apart from the A32 and A56 attributes read from the visible inputs.
               AV7DFElemId = (int)(context.localUtil.CToN( cgiGet( "vDFELEMID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AV8DFElemVer = (int)(context.localUtil.CToN( cgiGet( "vDFELEMVER"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               // These reads replace the GUID, order and buttons values taken earlier from the
               // Z-named hidden fields. The n-flags are recomputed right after, so they follow the
               // final values.
               A30DFElemGuid = StringUtil.StrToGuid( cgiGet( "DFELEMGUID"));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               A39DFElemIsOrd = StringUtil.StrToBool( cgiGet( "DFELEMISORD"));
               n39DFElemIsOrd = ((A39DFElemIsOrd) ? 0 : 1)==1;
               A55DFElemUseBtns = StringUtil.StrToBool( cgiGet( "DFELEMUSEBTNS"));
               n55DFElemUseBtns = ((A55DFElemUseBtns) ? 0 : 1)==1;
               // Properties of the GXUI_TABPANEL1 control are read back from hidden fields so its
               // state, such as the active and closed tab ids and its size, carries across the
               // post. Booleans go through StrToBool, and sizes through the same locale-aware CToN
               // as the attributes.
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
               // From here on, each visible input is read into its A attribute and echoed through
               // AssignAttri. Numbers are sent back as LTrimStr(value, 6, 0), which formats them
               // with no decimals and no leading blanks.
               A32DFElemId = (int)(context.localUtil.CToN( cgiGet( edtDFElemId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
               A56DFElemVer = (int)(context.localUtil.CToN( cgiGet( edtDFElemVer_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
               A48DFElemName = cgiGet( edtDFElemName_Internalname);
               AssignAttri("", false, "A48DFElemName", A48DFElemName);
               A25DFElemDsc = cgiGet( edtDFElemDsc_Internalname);
               // The n-flag is cleared before AssignAttri and recomputed after it, so it ends true
               // only when the description is empty or only spaces, such as "   ".
               n25DFElemDsc = false;
               AssignAttri("", false, "A25DFElemDsc", A25DFElemDsc);
               n25DFElemDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc)) ? 1 : 0)==1;
               // The domain dropdown keeps the raw posted text as CurrentValue, while A8DFDomId is
               // parsed with NumberUtil.Val and a fixed "." separator rather than the language
               // settings used for the other numbers. A selection that parses to 0 leaves
               // n8DFDomId true.
               dynDFDomId.CurrentValue = cgiGet( dynDFDomId_Internalname);
               A8DFDomId = (int)(NumberUtil.Val( cgiGet( dynDFDomId_Internalname), "."));
               n8DFDomId = false;
               AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
               n8DFDomId = ((A8DFDomId==0) ? 1 : 0)==1;
               // The element type combo is handled like the domain one but kept as a string, with
               // no n-flag and no range check.
               cmbDFElemType.CurrentValue = cgiGet( cmbDFElemType_Internalname);
               A37DFElemType = cgiGet( cmbDFElemType_Internalname);
               AssignAttri("", false, "A37DFElemType", A37DFElemType);
               // Numeric inputs are range-checked before use. A value below 0 or above 999999 adds
               // GXM_badnum against DFELEMLEN, sets AnyError and wbErr, moves focus to the field
               // and stores 0; otherwise the parsed value is stored. Example: "1000000" fails and
               // A43DFElemLen becomes 0, while "250" passes and becomes 250.
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemLen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemLen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMLEN");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemLen_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // On failure the attribute is reset to 0 and its n-flag cleared for the moment.
                  // The recomputation after the if/else then sets n43DFElemLen true because the
                  // value is 0, so a rejected length ends flagged exactly like an empty one.
                  A43DFElemLen = 0;
                  n43DFElemLen = false;
                  AssignAttri("", false, "A43DFElemLen", StringUtil.LTrimStr( (decimal)(A43DFElemLen), 6, 0));
               }
               else
               {
                  // The cast to int drops a fraction after the range test has passed, so "12.9"
                  // with '.' as the decimal point is stored as 12. The 999999 bound keeps the
                  // value well inside the int range.
                  A43DFElemLen = (int)(context.localUtil.CToN( cgiGet( edtDFElemLen_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n43DFElemLen = false;
                  AssignAttri("", false, "A43DFElemLen", StringUtil.LTrimStr( (decimal)(A43DFElemLen), 6, 0));
               }
               n43DFElemLen = ((A43DFElemLen==0) ? 1 : 0)==1;
               // The decimal count follows the same pattern, with errors reported against
               // DFELEMCNTDEC. A valid 0 and a rejected value both end with A21DFElemCntDec at 0
               // and n21DFElemCntDec true, so only AnyError and the message tell them apart.
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemCntDec_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemCntDec_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMCNTDEC");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemCntDec_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A21DFElemCntDec = 0;
                  n21DFElemCntDec = false;
                  AssignAttri("", false, "A21DFElemCntDec", StringUtil.LTrimStr( (decimal)(A21DFElemCntDec), 6, 0));
               }
               else
               {
                  A21DFElemCntDec = (int)(context.localUtil.CToN( cgiGet( edtDFElemCntDec_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n21DFElemCntDec = false;
                  AssignAttri("", false, "A21DFElemCntDec", StringUtil.LTrimStr( (decimal)(A21DFElemCntDec), 6, 0));
               }
               n21DFElemCntDec = ((A21DFElemCntDec==0) ? 1 : 0)==1;
               // File type is free text and is flagged only when it is empty after right trimming.
               A28DFElemFileType = cgiGet( edtDFElemFileType_Internalname);
               n28DFElemFileType = false;
               AssignAttri("", false, "A28DFElemFileType", A28DFElemFileType);
               n28DFElemFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType)) ? 1 : 0)==1;
               // The display combo's CurrentValue and A27DFElemDsp both come from the same posted
               // value.
               cmbDFElemDsp.CurrentValue = cgiGet( cmbDFElemDsp_Internalname);
               A27DFElemDsp = cgiGet( cmbDFElemDsp_Internalname);
               n27DFElemDsp = false;
               AssignAttri("", false, "A27DFElemDsp", A27DFElemDsp);
               n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? 1 : 0)==1;
               // Row and column counts use the same 0 to 999999 check and report DFELEMCNTROWS and
               // DFELEMCNTCOLS. Every failure adds its own message without clearing earlier ones,
               // and each failure overwrites GX_FocusControl, so with several bad fields the last
               // one checked gets the focus.
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemCntRows_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemCntRows_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMCNTROWS");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemCntRows_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A22DFElemCntRows = 0;
                  n22DFElemCntRows = false;
                  AssignAttri("", false, "A22DFElemCntRows", StringUtil.LTrimStr( (decimal)(A22DFElemCntRows), 6, 0));
               }
               else
               {
                  A22DFElemCntRows = (int)(context.localUtil.CToN( cgiGet( edtDFElemCntRows_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n22DFElemCntRows = false;
                  AssignAttri("", false, "A22DFElemCntRows", StringUtil.LTrimStr( (decimal)(A22DFElemCntRows), 6, 0));
               }
               n22DFElemCntRows = ((A22DFElemCntRows==0) ? 1 : 0)==1;
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemCntCols_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemCntCols_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMCNTCOLS");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemCntCols_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A20DFElemCntCols = 0;
                  n20DFElemCntCols = false;
                  AssignAttri("", false, "A20DFElemCntCols", StringUtil.LTrimStr( (decimal)(A20DFElemCntCols), 6, 0));
               }
               else
               {
                  A20DFElemCntCols = (int)(context.localUtil.CToN( cgiGet( edtDFElemCntCols_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n20DFElemCntCols = false;
                  AssignAttri("", false, "A20DFElemCntCols", StringUtil.LTrimStr( (decimal)(A20DFElemCntCols), 6, 0));
               }
               n20DFElemCntCols = ((A20DFElemCntCols==0) ? 1 : 0)==1;
               // Minimum suggestion characters and maximum suggestion results sit on either side
               // of the force-suggestion checkbox. Both use the same range check, each naming its
               // own field in the message.
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemMinCntCharSugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemMinCntCharSugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMMINCNTCHARSUGG");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemMinCntCharSugg_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A47DFElemMinCntCharSugg = 0;
                  n47DFElemMinCntCharSugg = false;
                  AssignAttri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A47DFElemMinCntCharSugg), 6, 0));
               }
               else
               {
                  A47DFElemMinCntCharSugg = (int)(context.localUtil.CToN( cgiGet( edtDFElemMinCntCharSugg_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n47DFElemMinCntCharSugg = false;
                  AssignAttri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrimStr( (decimal)(A47DFElemMinCntCharSugg), 6, 0));
               }
               n47DFElemMinCntCharSugg = ((A47DFElemMinCntCharSugg==0) ? 1 : 0)==1;
               // Checkbox values go through StrToBool. Their n-flag is true when the box reads
               // false, so an unticked box ends flagged.
               A29DFElemForceSuggSel = StringUtil.StrToBool( cgiGet( chkDFElemForceSuggSel_Internalname));
               n29DFElemForceSuggSel = false;
               AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
               n29DFElemForceSuggSel = ((A29DFElemForceSuggSel) ? 0 : 1)==1;
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemMaxSuggRes_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemMaxSuggRes_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMMAXSUGGRES");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemMaxSuggRes_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A45DFElemMaxSuggRes = 0;
                  n45DFElemMaxSuggRes = false;
                  AssignAttri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrimStr( (decimal)(A45DFElemMaxSuggRes), 6, 0));
               }
               else
               {
                  A45DFElemMaxSuggRes = (int)(context.localUtil.CToN( cgiGet( edtDFElemMaxSuggRes_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n45DFElemMaxSuggRes = false;
                  AssignAttri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrimStr( (decimal)(A45DFElemMaxSuggRes), 6, 0));
               }
               n45DFElemMaxSuggRes = ((A45DFElemMaxSuggRes==0) ? 1 : 0)==1;
               // The three permission checkboxes for delete, update and insert are read in that
               // order. Each is echoed and flagged the same way.
               A14DFElemAllowDlt = StringUtil.StrToBool( cgiGet( chkDFElemAllowDlt_Internalname));
               n14DFElemAllowDlt = false;
               AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
               n14DFElemAllowDlt = ((A14DFElemAllowDlt) ? 0 : 1)==1;
               A16DFElemAllowUpd = StringUtil.StrToBool( cgiGet( chkDFElemAllowUpd_Internalname));
               n16DFElemAllowUpd = false;
               AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
               n16DFElemAllowUpd = ((A16DFElemAllowUpd) ? 0 : 1)==1;
               A15DFElemAllowIns = StringUtil.StrToBool( cgiGet( chkDFElemAllowIns_Internalname));
               n15DFElemAllowIns = false;
               AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
               n15DFElemAllowIns = ((A15DFElemAllowIns) ? 0 : 1)==1;
               A23DFElemDateSel = StringUtil.StrToBool( cgiGet( chkDFElemDateSel_Internalname));
               n23DFElemDateSel = false;
               AssignAttri("", false, "A23DFElemDateSel", A23DFElemDateSel);
               n23DFElemDateSel = ((A23DFElemDateSel) ? 0 : 1)==1;
               A31DFElemHasPmpt = StringUtil.StrToBool( cgiGet( chkDFElemHasPmpt_Internalname));
               n31DFElemHasPmpt = false;
               AssignAttri("", false, "A31DFElemHasPmpt", A31DFElemHasPmpt);
               n31DFElemHasPmpt = ((A31DFElemHasPmpt) ? 0 : 1)==1;
               // Program names, default value, regex and metadata are free-text inputs. Each gets
               // an n-flag from a right-trimmed emptiness test, except A26DFElemDscPrgName, which
               // is echoed without one.
               A44DFElemLoadPrgName = cgiGet( edtDFElemLoadPrgName_Internalname);
               n44DFElemLoadPrgName = false;
               AssignAttri("", false, "A44DFElemLoadPrgName", A44DFElemLoadPrgName);
               n44DFElemLoadPrgName = (String.IsNullOrEmpty(StringUtil.RTrim( A44DFElemLoadPrgName)) ? 1 : 0)==1;
               A24DFElemDftVal = cgiGet( edtDFElemDftVal_Internalname);
               n24DFElemDftVal = false;
               AssignAttri("", false, "A24DFElemDftVal", A24DFElemDftVal);
               n24DFElemDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal)) ? 1 : 0)==1;
               A52DFElemRegexVal = cgiGet( edtDFElemRegexVal_Internalname);
               n52DFElemRegexVal = false;
               AssignAttri("", false, "A52DFElemRegexVal", A52DFElemRegexVal);
               n52DFElemRegexVal = (String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal)) ? 1 : 0)==1;
               A26DFElemDscPrgName = cgiGet( edtDFElemDscPrgName_Internalname);
               AssignAttri("", false, "A26DFElemDscPrgName", A26DFElemDscPrgName);
               A46DFElemMetadata = cgiGet( edtDFElemMetadata_Internalname);
               n46DFElemMetadata = false;
               AssignAttri("", false, "A46DFElemMetadata", A46DFElemMetadata);
               n46DFElemMetadata = (String.IsNullOrEmpty(StringUtil.RTrim( A46DFElemMetadata)) ? 1 : 0)==1;
               A18DFElemClsName = cgiGet( edtDFElemClsName_Internalname);
               n18DFElemClsName = false;
               AssignAttri("", false, "A18DFElemClsName", A18DFElemClsName);
               n18DFElemClsName = (String.IsNullOrEmpty(StringUtil.RTrim( A18DFElemClsName)) ? 1 : 0)==1;
               // The filter combo stores a string in A34DFElemIsFlt, which is flagged when empty,
               // unlike the element type combo, which has no flag.
               cmbDFElemIsFlt.CurrentValue = cgiGet( cmbDFElemIsFlt_Internalname);
               A34DFElemIsFlt = cgiGet( cmbDFElemIsFlt_Internalname);
               n34DFElemIsFlt = false;
               AssignAttri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
               n34DFElemIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ? 1 : 0)==1;
               // Width uses the same numeric range check with DFELEMWTH as the field reported in
               // the message.
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemWth_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemWth_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMWTH");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemWth_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A57DFElemWth = 0;
                  n57DFElemWth = false;
                  AssignAttri("", false, "A57DFElemWth", StringUtil.LTrimStr( (decimal)(A57DFElemWth), 6, 0));
               }
               else
               {
                  A57DFElemWth = (int)(context.localUtil.CToN( cgiGet( edtDFElemWth_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  n57DFElemWth = false;
                  AssignAttri("", false, "A57DFElemWth", StringUtil.LTrimStr( (decimal)(A57DFElemWth), 6, 0));
               }
               n57DFElemWth = ((A57DFElemWth==0) ? 1 : 0)==1;
               // Component and label widths are read as text rather than numbers, so they get no
               // range check, and only emptiness sets their flags.
               A19DFElemCmpWth = cgiGet( edtDFElemCmpWth_Internalname);
               n19DFElemCmpWth = false;
               AssignAttri("", false, "A19DFElemCmpWth", A19DFElemCmpWth);
               n19DFElemCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth)) ? 1 : 0)==1;
               A42DFElemLblWth = cgiGet( edtDFElemLblWth_Internalname);
               n42DFElemLblWth = false;
               AssignAttri("", false, "A42DFElemLblWth", A42DFElemLblWth);
               n42DFElemLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth)) ? 1 : 0)==1;
               // The visibility, print-visibility, print name and print add-rows values are echoed
               // without any n-flag.
               A40DFElemIsVis = StringUtil.StrToBool( cgiGet( chkDFElemIsVis_Internalname));
               AssignAttri("", false, "A40DFElemIsVis", A40DFElemIsVis);
               A41DFElemIsVisPrt = StringUtil.StrToBool( cgiGet( chkDFElemIsVisPrt_Internalname));
               AssignAttri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
               A50DFElemPrtName = cgiGet( edtDFElemPrtName_Internalname);
               AssignAttri("", false, "A50DFElemPrtName", A50DFElemPrtName);
               A49DFElemPrtAddRows = StringUtil.StrToBool( cgiGet( chkDFElemPrtAddRows_Internalname));
               AssignAttri("", false, "A49DFElemPrtAddRows", A49DFElemPrtAddRows);
               // The row-skip count is range-checked like the others but has no n-flag, so its
               // error path only zeroes A51DFElemPrtNumRowSkip and reports DFELEMPRTNUMROWSKIP.
               if ( ( context.localUtil.CToN( cgiGet( edtDFElemPrtNumRowSkip_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDFElemPrtNumRowSkip_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DFELEMPRTNUMROWSKIP");
                  AnyError = 1;
                  GX_FocusControl = edtDFElemPrtNumRowSkip_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A51DFElemPrtNumRowSkip = 0;
                  AssignAttri("", false, "A51DFElemPrtNumRowSkip", StringUtil.LTrimStr( (decimal)(A51DFElemPrtNumRowSkip), 6, 0));
               }
               else
               {
                  A51DFElemPrtNumRowSkip = (int)(context.localUtil.CToN( cgiGet( edtDFElemPrtNumRowSkip_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  AssignAttri("", false, "A51DFElemPrtNumRowSkip", StringUtil.LTrimStr( (decimal)(A51DFElemPrtNumRowSkip), 6, 0));
               }
               // The collapse checkbox, like the other print and visibility values, is echoed
               // without an n-flag.
               A33DFElemIsColap = StringUtil.StrToBool( cgiGet( chkDFElemIsColap_Internalname));
               AssignAttri("", false, "A33DFElemIsColap", A33DFElemIsColap);
               // The show-number checkbox and its label, and then the button position, go back to
               // the flagged pattern: the checkbox is flagged when false and the texts when empty.
               A53DFElemShwNbr = StringUtil.StrToBool( cgiGet( chkDFElemShwNbr_Internalname));
               n53DFElemShwNbr = false;
               AssignAttri("", false, "A53DFElemShwNbr", A53DFElemShwNbr);
               n53DFElemShwNbr = ((A53DFElemShwNbr) ? 0 : 1)==1;
               A54DFElemShwNbrLbl = cgiGet( edtDFElemShwNbrLbl_Internalname);
               n54DFElemShwNbrLbl = false;
               AssignAttri("", false, "A54DFElemShwNbrLbl", A54DFElemShwNbrLbl);
               n54DFElemShwNbrLbl = (String.IsNullOrEmpty(StringUtil.RTrim( A54DFElemShwNbrLbl)) ? 1 : 0)==1;
               A17DFElemBtnPos = cgiGet( edtDFElemBtnPos_Internalname);
               n17DFElemBtnPos = false;
               AssignAttri("", false, "A17DFElemBtnPos", A17DFElemBtnPos);
               n17DFElemBtnPos = (String.IsNullOrEmpty(StringUtil.RTrim( A17DFElemBtnPos)) ? 1 : 0)==1;
               // GXKey is the GX_SESSION_ID cookie decrypted with the server key, and it is the
               // key used below to verify the posted hsh value.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hashed content starts with a fixed salt entry and then adds the element id,
               // the mode and the GUID in that order. Entry order and formats matter because the
               // string must match the one behind the posted hsh value.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshDFElem");
               // A32DFElemId is read again from the id input just before hashing, so the hashed id
               // is the one posted in this request. The id is formatted with the ZZZZZ9 picture,
               // and the mode with the @! picture and then right-trimmed.
               A32DFElemId = (int)(context.localUtil.CToN( cgiGet( edtDFElemId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
               forbiddenHiddens.Add("DFElemId", context.localUtil.Format( (decimal)(A32DFElemId), "ZZZZZ9"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("DFElemGuid", A30DFElemGuid.ToString());
               hsh = cgiGet( "hsh");
               // The hash is checked only when the posted id or version differs from its Z-named
               // counterpart and the mode is not INS. Example: Z32DFElemId 5 and A32DFElemId 5
               // with versions 1 and 2 in UPD mode triggers the check, while the same id and
               // version skip it, as does any INS post.
               if ( ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) ) && !( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the salted field list is logged as JSON, the response becomes a
                  // 403 with a minimal HTML body, and AnyError is set before returning.
                  GXUtil.WriteLogError("dfelem:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Range errors found above do not prevent this call; only the 403 path returns
               // before it.
               standaloneNotModal( ) ;
            }
            else
            {
               // Non-POST requests run the non-modal setup first and then branch on the first web
               // parameter.
               standaloneNotModal( ) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The viewer entry forces display mode and takes the key from the DFElemId and
                  // DFElemVer request parameters, both parsed with a fixed "." separator.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A32DFElemId = (int)(NumberUtil.Val( GetPar( "DFElemId"), "."));
                  AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
                  A56DFElemVer = (int)(NumberUtil.Val( GetPar( "DFElemVer"), "."));
                  AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
                  getEqualNoModal( ) ;
                  // Mode is set to DSP again after the lookup, and the standard buttons are
                  // disabled before the modal setup runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     // In display mode, Gx_mode is saved, set to UPD and then restored. Both
                     // values pass through AssignAttri, and standaloneModal sees the mode as it
                     // was before.
                     sMode2 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode2;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Modal setup runs for every mode on this path. Insert mode stops after it, with
                  // no existing record to load.
                  standaloneModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     // getByPrimaryKey's outcome is read from RcdFound2, and the value 1 is taken
                     // to mean the key matched a record.
                     if ( RcdFound2 == 1 )
                     {
                        // A found record in delete mode is confirmed immediately, and if that
                        // raises no error, focus moves to the enter button.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_020( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record outside insert mode reports GXM_noinsert on the id
                        // field and moves focus there. Display, update and delete requests all end
                        // here when the key matches nothing.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "DFELEMID");
                        AnyError = 1;
                        GX_FocusControl = edtDFElemId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
