/*
 * Reads, checks, inserts, updates and deletes one row keyed by the pair A32DFElemId and
 * A56DFElemVer, using numbered cursors on pr_default. The methods share their state through
 * fields: Gx_mode holds the current mode, AnyError stops every later step once set to 1, RcdFound2
 * records whether the key exists, A fields hold the values, n fields hold their null flags and Z
 * fields hold the values as last read. getEqualNoModal chooses insert or update mode and loads the
 * row. Insert022 and Update022 run validation, the concurrency check, the hooks, the write and
 * EndLevel022 in that order. delete adds the reference checks in OnDeleteControls022 before the
 * row is removed.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GXflow.Programs {
public partial class dfelem_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
{
   /// <summary>
   /// Runs cursor 1 for the current key pair. When a row comes back, it copies every column into
   /// the A fields and their n null flags, keeps O and Z snapshots, and runs standaloneModal and
   /// Load022 in display mode. When no row comes back, it sets RcdFound2 to 0 and resets the
   /// non-key fields. In both cases the caller's Gx_mode is restored at the end.
   /// </summary>
   protected void getByPrimaryKey( )
   {
      /* Using cursor BC00023 */
      pr_default.execute(1, new Object[] {A32DFElemId, A56DFElemVer});
      // Status 101 is the value this code treats as "no row"; any other status is read as a hit.
      if ( (pr_default.getStatus(1) != 101) )
      {
         // Called before the fetched columns overwrite the A fields.
         CopyPreviousValues( 17) ;
         // Other methods read this flag to tell whether the key exists.
         RcdFound2 = 1;
         A32DFElemId = BC00023_A32DFElemId[0] ;
         A56DFElemVer = BC00023_A56DFElemVer[0] ;
         A30DFElemGuid = BC00023_A30DFElemGuid[0] ;
         A27DFElemDsp = BC00023_A27DFElemDsp[0] ;
         // Each nullable column comes with its n null flag. Columns read without a flag, such as
         // A48DFElemName or A26DFElemDscPrgName, are handled the same way by the insert and update
         // cursors.
         n27DFElemDsp = BC00023_n27DFElemDsp[0] ;
         A37DFElemType = BC00023_A37DFElemType[0] ;
         A14DFElemAllowDlt = BC00023_A14DFElemAllowDlt[0] ;
         n14DFElemAllowDlt = BC00023_n14DFElemAllowDlt[0] ;
         A15DFElemAllowIns = BC00023_A15DFElemAllowIns[0] ;
         n15DFElemAllowIns = BC00023_n15DFElemAllowIns[0] ;
         A16DFElemAllowUpd = BC00023_A16DFElemAllowUpd[0] ;
         n16DFElemAllowUpd = BC00023_n16DFElemAllowUpd[0] ;
         A19DFElemCmpWth = BC00023_A19DFElemCmpWth[0] ;
         n19DFElemCmpWth = BC00023_n19DFElemCmpWth[0] ;
         A42DFElemLblWth = BC00023_A42DFElemLblWth[0] ;
         n42DFElemLblWth = BC00023_n42DFElemLblWth[0] ;
         A20DFElemCntCols = BC00023_A20DFElemCntCols[0] ;
         n20DFElemCntCols = BC00023_n20DFElemCntCols[0] ;
         A21DFElemCntDec = BC00023_A21DFElemCntDec[0] ;
         n21DFElemCntDec = BC00023_n21DFElemCntDec[0] ;
         A22DFElemCntRows = BC00023_A22DFElemCntRows[0] ;
         n22DFElemCntRows = BC00023_n22DFElemCntRows[0] ;
         A24DFElemDftVal = BC00023_A24DFElemDftVal[0] ;
         n24DFElemDftVal = BC00023_n24DFElemDftVal[0] ;
         A25DFElemDsc = BC00023_A25DFElemDsc[0] ;
         n25DFElemDsc = BC00023_n25DFElemDsc[0] ;
         A29DFElemForceSuggSel = BC00023_A29DFElemForceSuggSel[0] ;
         n29DFElemForceSuggSel = BC00023_n29DFElemForceSuggSel[0] ;
         A34DFElemIsFlt = BC00023_A34DFElemIsFlt[0] ;
         n34DFElemIsFlt = BC00023_n34DFElemIsFlt[0] ;
         A39DFElemIsOrd = BC00023_A39DFElemIsOrd[0] ;
         n39DFElemIsOrd = BC00023_n39DFElemIsOrd[0] ;
         A43DFElemLen = BC00023_A43DFElemLen[0] ;
         n43DFElemLen = BC00023_n43DFElemLen[0] ;
         A57DFElemWth = BC00023_A57DFElemWth[0] ;
         n57DFElemWth = BC00023_n57DFElemWth[0] ;
         A45DFElemMaxSuggRes = BC00023_A45DFElemMaxSuggRes[0] ;
         n45DFElemMaxSuggRes = BC00023_n45DFElemMaxSuggRes[0] ;
         A47DFElemMinCntCharSugg = BC00023_A47DFElemMinCntCharSugg[0] ;
         n47DFElemMinCntCharSugg = BC00023_n47DFElemMinCntCharSugg[0] ;
         A52DFElemRegexVal = BC00023_A52DFElemRegexVal[0] ;
         n52DFElemRegexVal = BC00023_n52DFElemRegexVal[0] ;
         A28DFElemFileType = BC00023_A28DFElemFileType[0] ;
         n28DFElemFileType = BC00023_n28DFElemFileType[0] ;
         A55DFElemUseBtns = BC00023_A55DFElemUseBtns[0] ;
         n55DFElemUseBtns = BC00023_n55DFElemUseBtns[0] ;
         A48DFElemName = BC00023_A48DFElemName[0] ;
         A18DFElemClsName = BC00023_A18DFElemClsName[0] ;
         n18DFElemClsName = BC00023_n18DFElemClsName[0] ;
         A31DFElemHasPmpt = BC00023_A31DFElemHasPmpt[0] ;
         n31DFElemHasPmpt = BC00023_n31DFElemHasPmpt[0] ;
         A23DFElemDateSel = BC00023_A23DFElemDateSel[0] ;
         n23DFElemDateSel = BC00023_n23DFElemDateSel[0] ;
         A53DFElemShwNbr = BC00023_A53DFElemShwNbr[0] ;
         n53DFElemShwNbr = BC00023_n53DFElemShwNbr[0] ;
         A54DFElemShwNbrLbl = BC00023_A54DFElemShwNbrLbl[0] ;
         n54DFElemShwNbrLbl = BC00023_n54DFElemShwNbrLbl[0] ;
         A17DFElemBtnPos = BC00023_A17DFElemBtnPos[0] ;
         n17DFElemBtnPos = BC00023_n17DFElemBtnPos[0] ;
         A44DFElemLoadPrgName = BC00023_A44DFElemLoadPrgName[0] ;
         n44DFElemLoadPrgName = BC00023_n44DFElemLoadPrgName[0] ;
         A26DFElemDscPrgName = BC00023_A26DFElemDscPrgName[0] ;
         A40DFElemIsVis = BC00023_A40DFElemIsVis[0] ;
         A41DFElemIsVisPrt = BC00023_A41DFElemIsVisPrt[0] ;
         A50DFElemPrtName = BC00023_A50DFElemPrtName[0] ;
         A49DFElemPrtAddRows = BC00023_A49DFElemPrtAddRows[0] ;
         A51DFElemPrtNumRowSkip = BC00023_A51DFElemPrtNumRowSkip[0] ;
         A33DFElemIsColap = BC00023_A33DFElemIsColap[0] ;
         A46DFElemMetadata = BC00023_A46DFElemMetadata[0] ;
         n46DFElemMetadata = BC00023_n46DFElemMetadata[0] ;
         A8DFDomId = BC00023_A8DFDomId[0] ;
         n8DFDomId = BC00023_n8DFDomId[0] ;
         // The O fields keep the type and domain id exactly as loaded.
         O37DFElemType = A37DFElemType;
         O8DFDomId = A8DFDomId;
         // After the snapshot, A8DFDomId counts as non-null from here on, even if the column was
         // read as null.
         n8DFDomId = false;
         // The Z key fields hold the key of the row that was just loaded.
         Z32DFElemId = A32DFElemId;
         Z56DFElemVer = A56DFElemVer;
         // The caller's mode is saved and the mode is switched to "DSP" so that standaloneModal
         // and Load022 run as a display. It is restored at the end of this branch, so callers see
         // their mode unchanged.
         sMode2 = Gx_mode ;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         Load022( ) ;
         // If Load022 reports an error, the row is treated as absent: RcdFound2 drops to 0 and the
         // non-key fields are reset, so a load failure looks the same as a missing key.
         if ( AnyError == 1 )
         {
            RcdFound2 = 0;
            InitializeNonKey022( ) ;
         }
         Gx_mode = sMode2 ;
      }
      else
      {
         // Key not found: the non-key fields are reset, and standaloneModal still runs under "DSP"
         // for the empty record.
         RcdFound2 = 0;
         InitializeNonKey022( ) ;
         sMode2 = Gx_mode ;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         Gx_mode = sMode2 ;
      }
      // Cursor 1 is closed on both the found and the not-found path.
      pr_default.close(1);
   }

   /// <summary>
   /// GetKey022 sets RcdFound2, and that decides the mode before the full load. For example, an
   /// absent key gives Gx_mode "INS" and getByPrimaryKey then resets the non-key fields; an
   /// existing key gives "UPD" and loads them.
   /// </summary>
   protected void getEqualNoModal( )
   {
      GetKey022( ) ;
      if ( RcdFound2 == 0 )
      {
         Gx_mode = "INS";
      }
      else
      {
         Gx_mode = "UPD";
      }
      getByPrimaryKey( ) ;
   }

   /// <summary>
   /// The update and delete checks both delegate here, so all three operations run the same
   /// CONFIRM_020 confirmation.
   /// </summary>
   protected void insert_Check( )
   {
      CONFIRM_020( ) ;
   }

   protected void update_Check( )
   {
      insert_Check();
   }

   protected void delete_Check( )
   {
      insert_Check();
   }

   /// <summary>
   /// Does nothing in insert mode. Otherwise it re-reads the row with cursor 0 and compares every Z
   /// snapshot with the stored column. A lock reports RecordIsLocked; a missing row or any
   /// difference reports RecordWasChanged. Cursor 0 is left open here, and EndLevel022 closes it.
   /// </summary>
   protected void CheckOptimisticConcurrency022( )
   {
      if ( ! IsInsertMode( ) )
      {
         /* Using cursor BC00022 */
         pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
         // Status 103 is treated as the row being locked by someone else; the comparison is
         // skipped.
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"DFElem"}), "RecordIsLocked", 1, "");
            AnyError = 1;
            return  ;
         }
         // The comparisons are split over several ifs, and each one starts with "Gx_longc ||". A
         // difference found in an earlier group therefore carries through to the final test, which
         // is the only one that raises the message.
         Gx_longc = false;
         // Status 101 means the row has vanished since it was loaded, and it counts as a change
         // just like a differing column.
         if ( (pr_default.getStatus(0) == 101) || ( Z30DFElemGuid != BC00022_A30DFElemGuid[0] ) || ( StringUtil.StrCmp(Z27DFElemDsp, BC00022_A27DFElemDsp[0]) != 0 ) || ( StringUtil.StrCmp(Z37DFElemType, BC00022_A37DFElemType[0]) != 0 ) || ( Z14DFElemAllowDlt != BC00022_A14DFElemAllowDlt[0] ) || ( Z15DFElemAllowIns != BC00022_A15DFElemAllowIns[0] ) )
         {
            Gx_longc = true;
         }
         if ( Gx_longc || ( Z16DFElemAllowUpd != BC00022_A16DFElemAllowUpd[0] ) || ( StringUtil.StrCmp(Z19DFElemCmpWth, BC00022_A19DFElemCmpWth[0]) != 0 ) || ( StringUtil.StrCmp(Z42DFElemLblWth, BC00022_A42DFElemLblWth[0]) != 0 ) || ( Z20DFElemCntCols != BC00022_A20DFElemCntCols[0] ) || ( Z21DFElemCntDec != BC00022_A21DFElemCntDec[0] ) )
         {
            Gx_longc = true;
         }
         if ( Gx_longc || ( Z22DFElemCntRows != BC00022_A22DFElemCntRows[0] ) || ( StringUtil.StrCmp(Z24DFElemDftVal, BC00022_A24DFElemDftVal[0]) != 0 ) || ( StringUtil.StrCmp(Z25DFElemDsc, BC00022_A25DFElemDsc[0]) != 0 ) || ( Z29DFElemForceSuggSel != BC00022_A29DFElemForceSuggSel[0] ) || ( StringUtil.StrCmp(Z34DFElemIsFlt, BC00022_A34DFElemIsFlt[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         if ( Gx_longc || ( Z39DFElemIsOrd != BC00022_A39DFElemIsOrd[0] ) || ( Z43DFElemLen != BC00022_A43DFElemLen[0] ) || ( Z57DFElemWth != BC00022_A57DFElemWth[0] ) || ( Z45DFElemMaxSuggRes != BC00022_A45DFElemMaxSuggRes[0] ) || ( Z47DFElemMinCntCharSugg != BC00022_A47DFElemMinCntCharSugg[0] ) )
         {
            Gx_longc = true;
         }
         if ( Gx_longc || ( StringUtil.StrCmp(Z52DFElemRegexVal, BC00022_A52DFElemRegexVal[0]) != 0 ) || ( StringUtil.StrCmp(Z28DFElemFileType, BC00022_A28DFElemFileType[0]) != 0 ) || ( Z55DFElemUseBtns != BC00022_A55DFElemUseBtns[0] ) || ( StringUtil.StrCmp(Z48DFElemName, BC00022_A48DFElemName[0]) != 0 ) || ( StringUtil.StrCmp(Z18DFElemClsName, BC00022_A18DFElemClsName[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         if ( Gx_longc || ( Z31DFElemHasPmpt != BC00022_A31DFElemHasPmpt[0] ) || ( Z23DFElemDateSel != BC00022_A23DFElemDateSel[0] ) || ( Z53DFElemShwNbr != BC00022_A53DFElemShwNbr[0] ) || ( StringUtil.StrCmp(Z54DFElemShwNbrLbl, BC00022_A54DFElemShwNbrLbl[0]) != 0 ) || ( StringUtil.StrCmp(Z17DFElemBtnPos, BC00022_A17DFElemBtnPos[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         if ( Gx_longc || ( StringUtil.StrCmp(Z44DFElemLoadPrgName, BC00022_A44DFElemLoadPrgName[0]) != 0 ) || ( StringUtil.StrCmp(Z26DFElemDscPrgName, BC00022_A26DFElemDscPrgName[0]) != 0 ) || ( Z40DFElemIsVis != BC00022_A40DFElemIsVis[0] ) || ( Z41DFElemIsVisPrt != BC00022_A41DFElemIsVisPrt[0] ) || ( StringUtil.StrCmp(Z50DFElemPrtName, BC00022_A50DFElemPrtName[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         // This last group also compares Z8DFDomId. Any difference in any group ends up here, adds
         // RecordWasChanged and sets AnyError.
         if ( Gx_longc || ( Z49DFElemPrtAddRows != BC00022_A49DFElemPrtAddRows[0] ) || ( Z51DFElemPrtNumRowSkip != BC00022_A51DFElemPrtNumRowSkip[0] ) || ( Z33DFElemIsColap != BC00022_A33DFElemIsColap[0] ) || ( StringUtil.StrCmp(Z46DFElemMetadata, BC00022_A46DFElemMetadata[0]) != 0 ) || ( Z8DFDomId != BC00022_A8DFDomId[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"DFElem"}), "RecordWasChanged", 1, "");
            AnyError = 1;
            return  ;
         }
      }
   }

   /// <summary>
   /// Each step runs only while AnyError is still 0: validate, check the extended table, copy
   /// previous values, check concurrency, run the confirm and before-insert hooks, then write with
   /// cursor 5.
   /// </summary>
   protected void Insert022( )
   {
      BeforeValidate022( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable022( ) ;
      }
      if ( AnyError == 0 )
      {
         CopyPreviousValues( 0) ;
         CheckOptimisticConcurrency022( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm022( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert022( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00024 */
                  pr_default.execute(5, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, n27DFElemDsp, A27DFElemDsp, A37DFElemType, n14DFElemAllowDlt, A14DFElemAllowDlt, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n19DFElemCmpWth, A19DFElemCmpWth, n42DFElemLblWth, A42DFElemLblWth, n20DFElemCntCols, A20DFElemCntCols, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n24DFElemDftVal, A24DFElemDftVal, n25DFElemDsc, A25DFElemDsc, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n34DFElemIsFlt, A34DFElemIsFlt, n39DFElemIsOrd, A39DFElemIsOrd, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n55DFElemUseBtns, A55DFElemUseBtns, A48DFElemName, n18DFElemClsName, A18DFElemClsName, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n17DFElemBtnPos, A17DFElemBtnPos, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, A40DFElemIsVis, A41DFElemIsVisPrt, A50DFElemPrtName, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A33DFElemIsColap, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId});
                  pr_default.close(5);
                  // Marks the DFElem table as changed in the smart cache, so cached reads of it
                  // are refreshed.
                  pr_default.SmartCacheProvider.SetUpdated("DFElem");
                  // The status is still read after the close. Status 1 is reported as a duplicate
                  // primary key.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
                     }
                  }
               }
               else
               {
                  // Reached when BeforeInsert022 set an error; an unexpected-error message is
                  // added.
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         else
         {
            // Reached when the concurrency check or the confirm hook failed: the row's data is
            // reloaded through Load022.
            Load022( ) ;
         }
         // Runs whenever validation passed, even if a later step failed, so cursor 0 is closed and
         // the error cleanup in EndLevel022 still happens.
         EndLevel022( ) ;
      }
      // Runs on every path, including when validation failed.
      CloseExtendedTableCursors022( ) ;
   }

   /// <summary>
   /// Follows the same chain as Insert022 but without CopyPreviousValues and without the Load022
   /// retry. Cursor 6 receives the non-key columns first and the key pair last. After a clean
   /// write, getByPrimaryKey reloads the row, so the A, O and Z fields match what is now stored.
   /// </summary>
   protected void Update022( )
   {
      BeforeValidate022( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable022( ) ;
      }
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency022( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm022( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate022( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00027 */
                  pr_default.execute(6, new Object[] {A30DFElemGuid, n27DFElemDsp, A27DFElemDsp, A37DFElemType, n14DFElemAllowDlt, A14DFElemAllowDlt, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n19DFElemCmpWth, A19DFElemCmpWth, n42DFElemLblWth, A42DFElemLblWth, n20DFElemCntCols, A20DFElemCntCols, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n24DFElemDftVal, A24DFElemDftVal, n25DFElemDsc, A25DFElemDsc, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n34DFElemIsFlt, A34DFElemIsFlt, n39DFElemIsOrd, A39DFElemIsOrd, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n55DFElemUseBtns, A55DFElemUseBtns, A48DFElemName, n18DFElemClsName, A18DFElemClsName, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n17DFElemBtnPos, A17DFElemBtnPos, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, A40DFElemIsVis, A41DFElemIsVisPrt, A50DFElemPrtName, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A33DFElemIsColap, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId, A32DFElemId, A56DFElemVer});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("DFElem");
                  // A lock at write time adds RecordIsLocked. The unexpected-error branch below
                  // then adds a second message, because AnyError is already 1.
                  if ( (pr_default.getStatus(6) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"DFElem"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // Called between the write and the success check; its body is empty.
                  DeferredUpdate022( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // Reloads the row so that a following update compares against the values
                        // just written.
                        getByPrimaryKey( ) ;
                        endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                        endTrnMsgCod = "SuccessfullyUpdated";
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         EndLevel022( ) ;
      }
      CloseExtendedTableCursors022( ) ;
   }

   /// <summary>
   /// Has no body, so calling it changes nothing.
   /// </summary>
   protected void DeferredUpdate022( )
   {
   }

   /// <summary>
   /// Forces mode "DLT", then validates, checks concurrency, runs the reference checks and the
   /// hooks, and deletes with cursor 7. Unlike insert and update, it never calls
   /// CheckExtendedTable022. AfterConfirm022 runs even when OnDeleteControls022 has set AnyError,
   /// but BeforeDelete022 and the delete run only while AnyError is still 0.
   /// </summary>
   protected void delete( )
   {
      Gx_mode = "DLT";
      BeforeValidate022( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency022( ) ;
      }
      if ( AnyError == 0 )
      {
         OnDeleteControls022( ) ;
         AfterConfirm022( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete022( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC00028 */
               pr_default.execute(7, new Object[] {A32DFElemId, A56DFElemVer});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("DFElem");
               if ( AnyError == 0 )
               {
                  if ( AnyError == 0 )
                  {
                     endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                     endTrnMsgCod = "SuccessfullyDeleted";
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
      }
      // EndLevel022 always sees mode "DLT", whatever the hooks did, and the previous mode is
      // restored afterwards.
      sMode2 = Gx_mode ;
      Gx_mode = "DLT";
      EndLevel022( ) ;
      Gx_mode = sMode2 ;
   }

   /// <summary>
   /// First derives A38DFElemIsGrp and A35DFElemIsGrid. When A8DFDomId is nonzero it uses the
   /// domain's type and display read by cursor 8; when A8DFDomId is 0 it uses the element's own
   /// A37DFElemType and A27DFElemDsp. Then cursors 9 to 13 each look for dependent rows with the
   /// same key pair.
   /// </summary>
   protected void OnDeleteControls022( )
   {
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         /* Using cursor BC000210 */
         pr_default.execute(8, new Object[] {n8DFDomId, A8DFDomId});
         A13DFDomDsp = BC000210_A13DFDomDsp[0] ;
         n13DFDomDsp = BC000210_n13DFDomDsp[0] ;
         A36DFDomType = BC000210_A36DFDomType[0] ;
         pr_default.close(8);
         // Worked example: A8DFDomId=5, A36DFDomType "group" and A13DFDomDsp "grid" give IsGrp
         // true and IsGrid true. A8DFDomId=0, A37DFElemType "group" and A27DFElemDsp "list" give
         // IsGrp true and IsGrid false.
         if ( (A8DFDomId != 0) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
         {
            A38DFElemIsGrp = true;
         }
         else if ( (A8DFDomId == 0) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
         {
            A38DFElemIsGrp = true;
         }
         else
         {
            A38DFElemIsGrp = false;
         }
         // A nonzero A8DFDomId makes the domain's type and display decide; the element's own type
         // and display matter only when A8DFDomId is 0.
         if ( (A8DFDomId != 0) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
         {
            A35DFElemIsGrid = true;
         }
         else if ( (A8DFDomId != 0) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
         {
            A35DFElemIsGrid = false;
         }
         else if ( (A8DFDomId == 0) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
         {
            A35DFElemIsGrid = true;
         }
         else if ( (A8DFDomId == 0) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
         {
            A35DFElemIsGrid = false;
         }
         else
         {
            A35DFElemIsGrid = false;
         }
      }
      if ( AnyError == 0 )
      {
         /* Using cursor BC000211 */
         pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer});
         // Any status other than 101 means a referencing row exists. All five probes run, so every
         // blocking reference gets its own CannotDeleteReferencedRecord message.
         if ( (pr_default.getStatus(9) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( " DynForm Sub Element", "")+" ("+context.GetMessage( "Dyn Form Sub Element Element", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(9);
         /* Using cursor BC000212 */
         pr_default.execute(10, new Object[] {A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(10) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( " DynForm Sub Element", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(10);
         /* Using cursor BC000213 */
         pr_default.execute(11, new Object[] {A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(11) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Element Restriction", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(11);
         /* Using cursor BC000214 */
         pr_default.execute(12, new Object[] {A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(12) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "DynForm Element Form Instance", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(12);
         /* Using cursor BC000215 */
         pr_default.execute(13, new Object[] {A32DFElemId, A56DFElemVer});
         if ( (pr_default.getStatus(13) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Elements of Form", "")}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(13);
      }
   }

   /// <summary>
   /// Closes cursor 0, which the concurrency check leaves open outside insert mode. If no error has
   /// been raised, it runs BeforeComplete022 and sets trnEnded to 1.
   /// </summary>
   protected void EndLevel022( )
   {
      if ( ! IsInsertMode( ) )
      {
         pr_default.close(0);
      }
      if ( AnyError == 0 )
      {
         BeforeComplete022( ) ;
      }
      if ( AnyError == 0 )
      {
         trnEnded = 1;
      }
      // On error, it clears context.wjLoc and sets context.nUserReturn back to 0.
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }
}

}
