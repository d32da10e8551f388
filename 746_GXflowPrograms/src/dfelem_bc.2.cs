/*
 * Loads, defaults and validates one element row, keyed by element id and version, which may point
 * to a domain row. Load022 reads the row through cursor 3 into the A fields and their n null
 * flags. It then snapshots them into the Z fields via CopyPreviousValues and runs OnLoadActions022
 * to derive the group and grid flags and the display default. CheckExtendedTable022 first applies
 * the insert defaults of standaloneModal, then looks up the domain through cursor 2, may copy the
 * domain's settings into the element, and records each failed rule as a message plus AnyError = 1.
 * GetKey022 only tests whether the key exists, reporting it in RcdFound2, and the insert defaults
 * apply only while Gx_BScreen is 0, the value standaloneNotModal sets.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
  public partial class dfelem_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn {
    /// <summary>
    /// Snapshots the current A values into the Z fields, choosing by GX_JID: 17 copies the element
    /// columns, 18 the domain columns, 0 both groups, and -17 copies every read column including
    /// the key Id and Ver. Groups 17 and 18 both include the derived IsGrp and IsGrid flags, while
    /// -17 takes the domain display and type instead of those two. Any other GX_JID value copies
    /// nothing.
    /// </summary>
    protected void CopyPreviousValues( short  GX_JID) {
      if ((  ( GX_JID == 17 ) || ( GX_JID == 0 ) ))
      {
        Z30DFElemGuid = A30DFElemGuid;
        Z27DFElemDsp = A27DFElemDsp;
        Z37DFElemType = A37DFElemType;
        Z14DFElemAllowDlt = A14DFElemAllowDlt;
        Z15DFElemAllowIns = A15DFElemAllowIns;
        Z16DFElemAllowUpd = A16DFElemAllowUpd;
        Z19DFElemCmpWth = A19DFElemCmpWth;
        Z42DFElemLblWth = A42DFElemLblWth;
        Z20DFElemCntCols = A20DFElemCntCols;
        Z21DFElemCntDec = A21DFElemCntDec;
        Z22DFElemCntRows = A22DFElemCntRows;
        Z24DFElemDftVal = A24DFElemDftVal;
        Z25DFElemDsc = A25DFElemDsc;
        Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
        Z34DFElemIsFlt = A34DFElemIsFlt;
        Z39DFElemIsOrd = A39DFElemIsOrd;
        Z43DFElemLen = A43DFElemLen;
        Z57DFElemWth = A57DFElemWth;
        Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
        Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
        Z52DFElemRegexVal = A52DFElemRegexVal;
        Z28DFElemFileType = A28DFElemFileType;
        Z55DFElemUseBtns = A55DFElemUseBtns;
        Z48DFElemName = A48DFElemName;
        Z18DFElemClsName = A18DFElemClsName;
        Z31DFElemHasPmpt = A31DFElemHasPmpt;
        Z23DFElemDateSel = A23DFElemDateSel;
        Z53DFElemShwNbr = A53DFElemShwNbr;
        Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
        Z17DFElemBtnPos = A17DFElemBtnPos;
        Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
        Z26DFElemDscPrgName = A26DFElemDscPrgName;
        Z40DFElemIsVis = A40DFElemIsVis;
        Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
        Z50DFElemPrtName = A50DFElemPrtName;
        Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
        Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
        Z33DFElemIsColap = A33DFElemIsColap;
        Z46DFElemMetadata = A46DFElemMetadata;
        Z8DFDomId = A8DFDomId;
        Z38DFElemIsGrp = A38DFElemIsGrp;
        Z35DFElemIsGrid = A35DFElemIsGrid;
      }
      // With GX_JID 0 this block runs after the one above, so IsGrp and IsGrid are copied twice
      // from the same A fields and end with the same values.
      if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
      {
        Z13DFDomDsp = A13DFDomDsp;
        Z36DFDomType = A36DFDomType;
        Z38DFElemIsGrp = A38DFElemIsGrp;
        Z35DFElemIsGrid = A35DFElemIsGrid;
      }
      // Used by Load022 right after a database read, so the Z fields hold exactly the stored row,
      // key included.
      if ( GX_JID == -17 )
      {
        Z32DFElemId = A32DFElemId;
        Z56DFElemVer = A56DFElemVer;
        Z30DFElemGuid = A30DFElemGuid;
        Z27DFElemDsp = A27DFElemDsp;
        Z37DFElemType = A37DFElemType;
        Z14DFElemAllowDlt = A14DFElemAllowDlt;
        Z15DFElemAllowIns = A15DFElemAllowIns;
        Z16DFElemAllowUpd = A16DFElemAllowUpd;
        Z19DFElemCmpWth = A19DFElemCmpWth;
        Z42DFElemLblWth = A42DFElemLblWth;
        Z20DFElemCntCols = A20DFElemCntCols;
        Z21DFElemCntDec = A21DFElemCntDec;
        Z22DFElemCntRows = A22DFElemCntRows;
        Z24DFElemDftVal = A24DFElemDftVal;
        Z25DFElemDsc = A25DFElemDsc;
        Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
        Z34DFElemIsFlt = A34DFElemIsFlt;
        Z39DFElemIsOrd = A39DFElemIsOrd;
        Z43DFElemLen = A43DFElemLen;
        Z57DFElemWth = A57DFElemWth;
        Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
        Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
        Z52DFElemRegexVal = A52DFElemRegexVal;
        Z28DFElemFileType = A28DFElemFileType;
        Z55DFElemUseBtns = A55DFElemUseBtns;
        Z48DFElemName = A48DFElemName;
        Z18DFElemClsName = A18DFElemClsName;
        Z31DFElemHasPmpt = A31DFElemHasPmpt;
        Z23DFElemDateSel = A23DFElemDateSel;
        Z53DFElemShwNbr = A53DFElemShwNbr;
        Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
        Z17DFElemBtnPos = A17DFElemBtnPos;
        Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
        Z26DFElemDscPrgName = A26DFElemDscPrgName;
        Z40DFElemIsVis = A40DFElemIsVis;
        Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
        Z50DFElemPrtName = A50DFElemPrtName;
        Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
        Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
        Z33DFElemIsColap = A33DFElemIsColap;
        Z46DFElemMetadata = A46DFElemMetadata;
        Z8DFDomId = A8DFDomId;
        Z13DFDomDsp = A13DFDomDsp;
        Z36DFDomType = A36DFDomType;
      }
    }

    /// <summary>
    /// Every insert default in standaloneModal, OnLoadActions022 and CheckExtendedTable022 requires
    /// Gx_BScreen to be 0, so these defaults stay off while it holds any other value.
    /// </summary>
    protected void standaloneNotModal( )
    {
      Gx_BScreen = 0;
    }

    /// <summary>
    /// Fills insert defaults only where a field still looks empty: a zero row skip becomes 1, a
    /// false print visibility becomes true, and a blank type becomes "character". Because zero and
    /// false count as empty, inserting with a row skip of 0 or print visibility false still ends
    /// with 1 and true; on update nothing here changes.
    /// </summary>
    protected void standaloneModal( )
    {
      if ( IsInsertMode( )  && (0==A51DFElemPrtNumRowSkip) && ( Gx_BScreen == 0 ) )
      {
        A51DFElemPrtNumRowSkip = 1;
      }
      if ( IsInsertMode( )  && ! A41DFElemIsVisPrt && ( Gx_BScreen == 0 ) )
      {
        A41DFElemIsVisPrt = true;
      }
      // RTrim before IsNullOrEmpty makes an all-space type count as blank, so "   " is also
      // replaced.
      if ( IsInsertMode( )  && String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) && ( Gx_BScreen == 0 ) )
      {
        A37DFElemType = "character";
      }
    }

    /// <summary>
    /// Reads the row for the current A32DFElemId and A56DFElemVer through cursor 3, which also
    /// returns the referenced domain's display and type.
    /// </summary>
    protected void Load022( )
    {
      object[] GXv_Object7 ;
      GXv_Object7 = new object [2] ;
      GXv_Object7[0] = A32DFElemId;
      GXv_Object7[1] = A56DFElemVer;
      /* Using cursor BC00025 */
      pr_default.execute(3, GXv_Object7);
      // Status 101 means no row; in that case the A fields keep their prior values and RcdFound2
      // is not changed here. Each n field keeps the null state of its column; columns copied
      // without an n field have no null flag to track.
      if ( (pr_default.getStatus(3) != 101) )
      {
        RcdFound2 = 1;
        A30DFElemGuid = BC00025_A30DFElemGuid[0];
        A27DFElemDsp = BC00025_A27DFElemDsp[0];
        n27DFElemDsp = BC00025_n27DFElemDsp[0];
        A37DFElemType = BC00025_A37DFElemType[0];
        A14DFElemAllowDlt = BC00025_A14DFElemAllowDlt[0];
        n14DFElemAllowDlt = BC00025_n14DFElemAllowDlt[0];
        A15DFElemAllowIns = BC00025_A15DFElemAllowIns[0];
        n15DFElemAllowIns = BC00025_n15DFElemAllowIns[0];
        A16DFElemAllowUpd = BC00025_A16DFElemAllowUpd[0];
        n16DFElemAllowUpd = BC00025_n16DFElemAllowUpd[0];
        A19DFElemCmpWth = BC00025_A19DFElemCmpWth[0];
        n19DFElemCmpWth = BC00025_n19DFElemCmpWth[0];
        A42DFElemLblWth = BC00025_A42DFElemLblWth[0];
        n42DFElemLblWth = BC00025_n42DFElemLblWth[0];
        A20DFElemCntCols = BC00025_A20DFElemCntCols[0];
        n20DFElemCntCols = BC00025_n20DFElemCntCols[0];
        A21DFElemCntDec = BC00025_A21DFElemCntDec[0];
        n21DFElemCntDec = BC00025_n21DFElemCntDec[0];
        A22DFElemCntRows = BC00025_A22DFElemCntRows[0];
        n22DFElemCntRows = BC00025_n22DFElemCntRows[0];
        A24DFElemDftVal = BC00025_A24DFElemDftVal[0];
        n24DFElemDftVal = BC00025_n24DFElemDftVal[0];
        A25DFElemDsc = BC00025_A25DFElemDsc[0];
        n25DFElemDsc = BC00025_n25DFElemDsc[0];
        A29DFElemForceSuggSel = BC00025_A29DFElemForceSuggSel[0];
        n29DFElemForceSuggSel = BC00025_n29DFElemForceSuggSel[0];
        A34DFElemIsFlt = BC00025_A34DFElemIsFlt[0];
        n34DFElemIsFlt = BC00025_n34DFElemIsFlt[0];
        A39DFElemIsOrd = BC00025_A39DFElemIsOrd[0];
        n39DFElemIsOrd = BC00025_n39DFElemIsOrd[0];
        A43DFElemLen = BC00025_A43DFElemLen[0];
        n43DFElemLen = BC00025_n43DFElemLen[0];
        A57DFElemWth = BC00025_A57DFElemWth[0];
        n57DFElemWth = BC00025_n57DFElemWth[0];
        A45DFElemMaxSuggRes = BC00025_A45DFElemMaxSuggRes[0];
        n45DFElemMaxSuggRes = BC00025_n45DFElemMaxSuggRes[0];
        A47DFElemMinCntCharSugg = BC00025_A47DFElemMinCntCharSugg[0];
        n47DFElemMinCntCharSugg = BC00025_n47DFElemMinCntCharSugg[0];
        A52DFElemRegexVal = BC00025_A52DFElemRegexVal[0];
        n52DFElemRegexVal = BC00025_n52DFElemRegexVal[0];
        A28DFElemFileType = BC00025_A28DFElemFileType[0];
        n28DFElemFileType = BC00025_n28DFElemFileType[0];
        A55DFElemUseBtns = BC00025_A55DFElemUseBtns[0];
        n55DFElemUseBtns = BC00025_n55DFElemUseBtns[0];
        A48DFElemName = BC00025_A48DFElemName[0];
        A18DFElemClsName = BC00025_A18DFElemClsName[0];
        n18DFElemClsName = BC00025_n18DFElemClsName[0];
        A13DFDomDsp = BC00025_A13DFDomDsp[0];
        n13DFDomDsp = BC00025_n13DFDomDsp[0];
        A31DFElemHasPmpt = BC00025_A31DFElemHasPmpt[0];
        n31DFElemHasPmpt = BC00025_n31DFElemHasPmpt[0];
        A23DFElemDateSel = BC00025_A23DFElemDateSel[0];
        n23DFElemDateSel = BC00025_n23DFElemDateSel[0];
        A53DFElemShwNbr = BC00025_A53DFElemShwNbr[0];
        n53DFElemShwNbr = BC00025_n53DFElemShwNbr[0];
        A54DFElemShwNbrLbl = BC00025_A54DFElemShwNbrLbl[0];
        n54DFElemShwNbrLbl = BC00025_n54DFElemShwNbrLbl[0];
        A17DFElemBtnPos = BC00025_A17DFElemBtnPos[0];
        n17DFElemBtnPos = BC00025_n17DFElemBtnPos[0];
        A44DFElemLoadPrgName = BC00025_A44DFElemLoadPrgName[0];
        n44DFElemLoadPrgName = BC00025_n44DFElemLoadPrgName[0];
        A26DFElemDscPrgName = BC00025_A26DFElemDscPrgName[0];
        A40DFElemIsVis = BC00025_A40DFElemIsVis[0];
        A41DFElemIsVisPrt = BC00025_A41DFElemIsVisPrt[0];
        A50DFElemPrtName = BC00025_A50DFElemPrtName[0];
        A49DFElemPrtAddRows = BC00025_A49DFElemPrtAddRows[0];
        A51DFElemPrtNumRowSkip = BC00025_A51DFElemPrtNumRowSkip[0];
        A33DFElemIsColap = BC00025_A33DFElemIsColap[0];
        A46DFElemMetadata = BC00025_A46DFElemMetadata[0];
        n46DFElemMetadata = BC00025_n46DFElemMetadata[0];
        A36DFDomType = BC00025_A36DFDomType[0];
        A8DFDomId = BC00025_A8DFDomId[0];
        n8DFDomId = BC00025_n8DFDomId[0];
        // Taken after every column is copied, so the Z fields match the stored row.
        CopyPreviousValues( -17) ;
      }
      // The cursor is closed and the derivation below runs whether or not a row was found.
      pr_default.close(3);
      OnLoadActions022( ) ;
    }

    /// <summary>
    /// IsGrp follows the domain type when A8DFDomId is nonzero and the element type when it is
    /// zero. For example, DomId 5 with domain type "group" gives true, and DomId 0 with element
    /// type "group" gives true. DomId 5 with domain type "character" gives false even if the
    /// element type is "group".
    /// </summary>
    protected void OnLoadActions022( )
    {
      if ( (0!=A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
      {
        A38DFElemIsGrp = true;
      }
      else
      {
        if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
        {
          A38DFElemIsGrp = true;
        }
        else
        {
          A38DFElemIsGrp = false;
        }
      }
      // Display defaulting: on insert, a blank display becomes "default" and is marked non-null.
      // Otherwise, when a domain is set and the type differs from the original O37DFElemType, the
      // display is reset to "default".
      if ( IsInsertMode( )  && String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && ( Gx_BScreen == 0 ) )
      {
        A27DFElemDsp = "default";
        n27DFElemDsp = false;
      }
      else
      {
        if ( ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0 ) && (0!=A8DFDomId) )
        {
          A27DFElemDsp = "default";
          n27DFElemDsp = false;
        }
      }
      // IsGrid is true only for a group shown as a grid. With a domain, both values come from the
      // domain (type "group", display "grid"); without one, they come from the element's own type
      // and display. Every other combination, including the last branch, gives false.
      if ( (0!=A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
      {
        A35DFElemIsGrid = true;
      }
      else
      {
        if ( (0!=A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
        {
          A35DFElemIsGrid = false;
        }
        else
        {
          if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
          {
            A35DFElemIsGrid = true;
          }
          else
          {
            if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
            {
              A35DFElemIsGrid = false;
            }
            else
            {
              A35DFElemIsGrid = false;
            }
          }
        }
      }
    }

    /// <summary>
    /// Validates the element and its domain reference, collecting errors instead of stopping. Each
    /// failing rule adds a message and sets AnyError to 1, so a single call can report several
    /// problems.
    /// </summary>
    protected void CheckExtendedTable022( )
    {
      // Defaults come first, so on insert a blank type is already "character" before the type
      // checks below.
      standaloneModal( ) ;
      // A blank or all-space name is rejected.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( A48DFElemName)) )
      {
        GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_NAME", ""), 1, "");
        AnyError = 1;
      }
      /* Using cursor BC00024 */
      pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
      // A missing domain is an error only when A8DFDomId is nonzero; 0 means no domain, so not
      // finding one is accepted. The message is attached to the DFDOMID field.
      if ( (pr_default.getStatus(2) == 101) )
      {
        if ( !((0==A8DFDomId)) )
        {
          GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
          AnyError = 1;
        }
      }
      // The domain display and type are taken from the cursor buffer before it closes and feed the
      // IsGrp and IsGrid rules below.
      A13DFDomDsp = BC00024_A13DFDomDsp[0];
      n13DFDomDsp = BC00024_n13DFDomDsp[0];
      A36DFDomType = BC00024_A36DFDomType[0];
      pr_default.close(2);
      // Same IsGrp rule as OnLoadActions022, re-evaluated with the freshly read domain type.
      if ( (0!=A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
      {
        A38DFElemIsGrp = true;
      }
      else
      {
        if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
        {
          A38DFElemIsGrp = true;
        }
        else
        {
          A38DFElemIsGrp = false;
        }
      }
      // Without a domain the element must carry its own type. A blank type also fails the range
      // check further down, so it yields two messages.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) && (0==A8DFDomId) )
      {
        GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_TYPE", ""), 1, "");
        AnyError = 1;
      }
      // Only when a domain is set and differs from the original O8DFDomId are the domain's
      // component settings fetched into the element fields, replacing what was entered. An
      // unchanged domain leaves the element's own values alone.
      if ( (0!=A8DFDomId) && ( O8DFDomId != A8DFDomId ) )
      {
        new GXflow.Programs.pwfdfgetcomponentofdomain2(context ).execute(  A8DFDomId, out  A27DFElemDsp, out  A37DFElemType, out  A14DFElemAllowDlt, out  A15DFElemAllowIns, out  A16DFElemAllowUpd, out  A19DFElemCmpWth, out  A42DFElemLblWth, out  A20DFElemCntCols, out  A21DFElemCntDec, out  A22DFElemCntRows, out  A24DFElemDftVal, out  A25DFElemDsc, out  A27DFElemDsp, out  A29DFElemForceSuggSel, out  A34DFElemIsFlt, out  A39DFElemIsOrd, out  A43DFElemLen, out  A57DFElemWth, out  A45DFElemMaxSuggRes, out  A47DFElemMinCntCharSugg, out  A52DFElemRegexVal, out  A28DFElemFileType, out  A55DFElemUseBtns ) ;
        // The null flags are rebuilt from the fetched values: blank strings, zero numbers and
        // false booleans are marked null. For example, a fetched A43DFElemLen of 0 sets
        // n43DFElemLen to true, while 20 sets it to false.
        n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
        n14DFElemAllowDlt = ((A14DFElemAllowDlt) ? false : true);
        n15DFElemAllowIns = ((A15DFElemAllowIns) ? false : true);
        n16DFElemAllowUpd = ((A16DFElemAllowUpd) ? false : true);
        n19DFElemCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth)) ? true : false);
        n42DFElemLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth)) ? true : false);
        n20DFElemCntCols = ((0==A20DFElemCntCols) ? true : false);
        n21DFElemCntDec = ((0==A21DFElemCntDec) ? true : false);
        n22DFElemCntRows = ((0==A22DFElemCntRows) ? true : false);
        n24DFElemDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal)) ? true : false);
        n25DFElemDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc)) ? true : false);
        n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
        n29DFElemForceSuggSel = ((A29DFElemForceSuggSel) ? false : true);
        n34DFElemIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ? true : false);
        n39DFElemIsOrd = ((A39DFElemIsOrd) ? false : true);
        n43DFElemLen = ((0==A43DFElemLen) ? true : false);
        n57DFElemWth = ((0==A57DFElemWth) ? true : false);
        n45DFElemMaxSuggRes = ((0==A45DFElemMaxSuggRes) ? true : false);
        n47DFElemMinCntCharSugg = ((0==A47DFElemMinCntCharSugg) ? true : false);
        n52DFElemRegexVal = (String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal)) ? true : false);
        n28DFElemFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType)) ? true : false);
        n55DFElemUseBtns = ((A55DFElemUseBtns) ? false : true);
      }
      // The type must be one of 14 fixed names; a blank type fails this test as well.
      if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "image") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "color") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "list") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "password") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "uri") != 0 ) )
      {
        GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
        AnyError = 1;
      }
      // The floating setting may be "none", "left", "right" or blank; anything else is out of
      // range.
      if ( ( StringUtil.StrCmp(A34DFElemIsFlt, "none") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "left") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "right") != 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt))) )
      {
        GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Is Floating", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
        AnyError = 1;
      }
      // Same display defaulting as OnLoadActions022, but run after the domain fetch. So with a
      // domain set and a type differing from O37DFElemType, the display the domain just supplied
      // is replaced by "default".
      if ( IsInsertMode( )  && String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && ( Gx_BScreen == 0 ) )
      {
        A27DFElemDsp = "default";
        n27DFElemDsp = false;
      }
      else
      {
        if ( ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0 ) && (0!=A8DFDomId) )
        {
          A27DFElemDsp = "default";
          n27DFElemDsp = false;
        }
      }
      // IsGrid is recomputed here because the display may have just changed to "default", which
      // turns a grid back into false.
      if ( (0!=A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
      {
        A35DFElemIsGrid = true;
      }
      else
      {
        if ( (0!=A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
        {
          A35DFElemIsGrid = false;
        }
        else
        {
          if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
          {
            A35DFElemIsGrid = true;
          }
          else
          {
            if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
            {
              A35DFElemIsGrid = false;
            }
            else
            {
              A35DFElemIsGrid = false;
            }
          }
        }
      }
      // The display must be one of 13 names or blank. It is checked last, so a "default" set above
      // passes.
      if ( ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "combo") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "datenopicker") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "uneditable") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "multiselect") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "radio") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "slider") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "switch") != 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp))) )
      {
        GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Display", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
        AnyError = 1;
      }
    }

    /// <summary>
    /// Closes cursor 2, the domain lookup that CheckExtendedTable022 opens.
    /// </summary>
    protected void CloseExtendedTableCursors022( )
    {
      pr_default.close(2);
    }

    protected void enableDisable( )
    {
    }

    /// <summary>
    /// Tests only whether a row with the current element id and version exists, setting RcdFound2
    /// to 1 or 0. Unlike Load022, it copies no columns and sets RcdFound2 in both cases.
    /// </summary>
    protected void GetKey022( )
    {
      /* Using cursor BC00026 */
      pr_default.execute(4, new Object[] {A32DFElemId, A56DFElemVer});
      if ( (pr_default.getStatus(4) != 101) )
      {
        RcdFound2 = 1;
      }
      else
      {
        RcdFound2 = 0;
      }
      pr_default.close(4);
    }
  }
}
