/*
 * Implements the write path of a business component for DFElem records, keyed by A32DFElemId and
 * A56DFElemVer, through numbered cursors on pr_default. Insert032, Update032 and delete each run
 * validation hooks, then CheckOptimisticConcurrency032, then confirmation and before-action hooks,
 * then their own insert, update or delete cursor. Every step checks the shared AnyError flag, so
 * the first failure skips the remaining steps and its messages stay in GX_msglist. Deletion first
 * runs OnDeleteControls032, which derives group and grid flags from the linked domain and refuses
 * the delete while other tables still reference the element. ScanKeyStart032 and ScanKeyNext032
 * read a record by key into the A-prefixed fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.UI;
namespace GXflow.Programs {
   public partial class dfelem4bc_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Compares the stored row with the Z-prefixed values held from the earlier read, so a record
      /// changed or locked by another session since then is reported instead of being overwritten;
      /// results go to GX_msglist and AnyError, not a return value.
      /// </summary>
      protected void CheckOptimisticConcurrency032( )
      {
         // Only existing records are checked, because a record being inserted has no earlier
         // stored version to compare with.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            // Cursor 0 reads the current row by its composite key into the BC00032_ arrays; it
            // stays open here and is closed later in EndLevel032.
            pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
            // Status 103 is reported as RecordIsLocked, so another session holds the row and the
            // field comparison is skipped.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"DFElem"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result across the chained conditions below, each testing
               // about five columns; once one group sets it, every later condition is true through
               // its leading Gx_longc term.
               Gx_longc = false;
               // Status 101 also counts as a change: the row is reported as changed when it is no
               // longer found at all, not only when a column differs.
               if ( (pr_default.getStatus(0) == 101) || ( Z30DFElemGuid != BC00032_A30DFElemGuid[0] ) || ( StringUtil.StrCmp(Z48DFElemName, BC00032_A48DFElemName[0]) != 0 ) || ( StringUtil.StrCmp(Z25DFElemDsc, BC00032_A25DFElemDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z18DFElemClsName, BC00032_A18DFElemClsName[0]) != 0 ) || ( StringUtil.StrCmp(Z37DFElemType, BC00032_A37DFElemType[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Integer and boolean columns are compared with != and string columns with
               // StringUtil.StrCmp, matching how each group is written.
               if ( Gx_longc || ( StringUtil.StrCmp(Z27DFElemDsp, BC00032_A27DFElemDsp[0]) != 0 ) || ( Z43DFElemLen != BC00032_A43DFElemLen[0] ) || ( Z57DFElemWth != BC00032_A57DFElemWth[0] ) || ( Z21DFElemCntDec != BC00032_A21DFElemCntDec[0] ) || ( Z22DFElemCntRows != BC00032_A22DFElemCntRows[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z20DFElemCntCols != BC00032_A20DFElemCntCols[0] ) || ( StringUtil.StrCmp(Z24DFElemDftVal, BC00032_A24DFElemDftVal[0]) != 0 ) || ( Z31DFElemHasPmpt != BC00032_A31DFElemHasPmpt[0] ) || ( Z23DFElemDateSel != BC00032_A23DFElemDateSel[0] ) || ( Z53DFElemShwNbr != BC00032_A53DFElemShwNbr[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z54DFElemShwNbrLbl, BC00032_A54DFElemShwNbrLbl[0]) != 0 ) || ( StringUtil.StrCmp(Z44DFElemLoadPrgName, BC00032_A44DFElemLoadPrgName[0]) != 0 ) || ( StringUtil.StrCmp(Z26DFElemDscPrgName, BC00032_A26DFElemDscPrgName[0]) != 0 ) || ( Z47DFElemMinCntCharSugg != BC00032_A47DFElemMinCntCharSugg[0] ) || ( Z29DFElemForceSuggSel != BC00032_A29DFElemForceSuggSel[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z45DFElemMaxSuggRes != BC00032_A45DFElemMaxSuggRes[0] ) || ( Z39DFElemIsOrd != BC00032_A39DFElemIsOrd[0] ) || ( Z55DFElemUseBtns != BC00032_A55DFElemUseBtns[0] ) || ( Z15DFElemAllowIns != BC00032_A15DFElemAllowIns[0] ) || ( Z16DFElemAllowUpd != BC00032_A16DFElemAllowUpd[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z14DFElemAllowDlt != BC00032_A14DFElemAllowDlt[0] ) || ( StringUtil.StrCmp(Z52DFElemRegexVal, BC00032_A52DFElemRegexVal[0]) != 0 ) || ( StringUtil.StrCmp(Z28DFElemFileType, BC00032_A28DFElemFileType[0]) != 0 ) || ( StringUtil.StrCmp(Z34DFElemIsFlt, BC00032_A34DFElemIsFlt[0]) != 0 ) || ( StringUtil.StrCmp(Z42DFElemLblWth, BC00032_A42DFElemLblWth[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z19DFElemCmpWth, BC00032_A19DFElemCmpWth[0]) != 0 ) || ( Z40DFElemIsVis != BC00032_A40DFElemIsVis[0] ) || ( Z41DFElemIsVisPrt != BC00032_A41DFElemIsVisPrt[0] ) || ( Z49DFElemPrtAddRows != BC00032_A49DFElemPrtAddRows[0] ) || ( Z51DFElemPrtNumRowSkip != BC00032_A51DFElemPrtNumRowSkip[0] ) )
               {
                  Gx_longc = true;
               }
               // This last group holds the only message: if any column anywhere in the chain
               // differed, or the row was missing, one RecordWasChanged error is added and
               // AnyError is set.
               if ( Gx_longc || ( StringUtil.StrCmp(Z50DFElemPrtName, BC00032_A50DFElemPrtName[0]) != 0 ) || ( Z33DFElemIsColap != BC00032_A33DFElemIsColap[0] ) || ( StringUtil.StrCmp(Z17DFElemBtnPos, BC00032_A17DFElemBtnPos[0]) != 0 ) || ( StringUtil.StrCmp(Z46DFElemMetadata, BC00032_A46DFElemMetadata[0]) != 0 ) || ( Z8DFDomId != BC00032_A8DFDomId[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"DFElem"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, extended-table checks, the concurrency check, confirmation and
      /// BeforeInsert032 in that order, stopping at the first step that sets AnyError, then runs
      /// cursor 5 to add the row.
      /// </summary>
      protected void Insert032( )
      {
         BeforeValidate032( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable032( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM032 is called with 0 before the concurrency check; when Gx_mode is "INS" that
            // check does nothing.
            ZM032( 0) ;
            CheckOptimisticConcurrency032( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm032( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert032( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column is passed as a pair, its n-prefixed null flag followed
                     // by its value; columns such as A48DFElemName, A37DFElemType and
                     // A26DFElemDscPrgName have no flag. The key pair goes first here.
                     pr_default.execute(5, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, A48DFElemName, n25DFElemDsc, A25DFElemDsc, n18DFElemClsName, A18DFElemClsName, A37DFElemType, n27DFElemDsp, A27DFElemDsp, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n20DFElemCntCols, A20DFElemCntCols, n24DFElemDftVal, A24DFElemDftVal, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n39DFElemIsOrd, A39DFElemIsOrd, n55DFElemUseBtns, A55DFElemUseBtns, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n14DFElemAllowDlt, A14DFElemAllowDlt, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n34DFElemIsFlt, A34DFElemIsFlt, n42DFElemLblWth, A42DFElemLblWth, n19DFElemCmpWth, A19DFElemCmpWth, A40DFElemIsVis, A41DFElemIsVisPrt, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A50DFElemPrtName, A33DFElemIsColap, n17DFElemBtnPos, A17DFElemBtnPos, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("DFElem") ;
                     // Status 1 from the insert cursor is reported as DuplicatePrimaryKey, so a
                     // second insert with the same id and version fails with an error.
                     if ( (pr_default.getStatus(5) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // On a concurrency error the record is reloaded through Load032 instead of being
               // inserted.
               Load032( ) ;
            }
            // EndLevel032 runs whether or not the insert succeeded, so cursor cleanup and the
            // trnEnded and IsModified flags are handled on both paths.
            EndLevel032( ) ;
         }
         // Runs even when validation failed before EndLevel032 could be reached.
         CloseExtendedTableCursors032( ) ;
      }

      /// <summary>
      /// Follows the same step order as Insert032 without calling ZM032, then writes through cursor
      /// 6.
      /// </summary>
      protected void Update032( )
      {
         BeforeValidate032( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable032( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency032( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm032( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate032( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter list matches the insert list without the key, and A32DFElemId
                     // and A56DFElemVer go last, after all the updated columns.
                     pr_default.execute(6, new Object[] {A30DFElemGuid, A48DFElemName, n25DFElemDsc, A25DFElemDsc, n18DFElemClsName, A18DFElemClsName, A37DFElemType, n27DFElemDsp, A27DFElemDsp, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n20DFElemCntCols, A20DFElemCntCols, n24DFElemDftVal, A24DFElemDftVal, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n39DFElemIsOrd, A39DFElemIsOrd, n55DFElemUseBtns, A55DFElemUseBtns, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n14DFElemAllowDlt, A14DFElemAllowDlt, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n34DFElemIsFlt, A34DFElemIsFlt, n42DFElemLblWth, A42DFElemLblWth, n19DFElemCmpWth, A19DFElemCmpWth, A40DFElemIsVis, A41DFElemIsVisPrt, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A50DFElemPrtName, A33DFElemIsColap, n17DFElemBtnPos, A17DFElemBtnPos, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId, A32DFElemId, A56DFElemVer});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("DFElem") ;
                     // A lock status from the update cursor becomes a RecordIsLocked error.
                     if ( (pr_default.getStatus(6) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"DFElem"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate032 has an empty body, so this call changes nothing.
                     DeferredUpdate032( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the record is read again by key before the
                           // success message is added.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
            EndLevel032( ) ;
         }
         CloseExtendedTableCursors032( ) ;
      }

      /// <summary>
      /// Empty; called by Update032 after the update cursor.
      /// </summary>
      protected void DeferredUpdate032( )
      {
      }

      /// <summary>
      /// Unlike insert and update, deletion skips CheckExtendedTable032, but it still runs the
      /// concurrency check against the held Z values.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         // Gx_mode is set to "DLT" before any check, so the concurrency check runs its comparison
         // and EndLevel032 closes cursor 0.
         BeforeValidate032( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency032( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls032 can set AnyError when referencing rows exist; AfterConfirm032
            // still runs, but the delete cursor below is then skipped.
            OnDeleteControls032( ) ;
            AfterConfirm032( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete032( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 7 deletes the row by id and version.
                  pr_default.execute(7, new Object[] {A32DFElemId, A56DFElemVer});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("DFElem") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
         // EndLevel032 runs with Gx_mode forced to "DLT", and the mode held before this is
         // restored afterward, so callers see their mode unchanged.
         sMode2 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel032( ) ;
         Gx_mode = sMode2;
      }

      /// <summary>
      /// Derives the group and grid flags for the element, then checks five cursors for rows that
      /// reference this id and version; any such row blocks the delete.
      /// </summary>
      protected void OnDeleteControls032( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // Cursor 8 reads the linked domain by A8DFDomId and its null flag, and copies its
            // display value and type for the rules below.
            pr_default.execute(8, new Object[] {n8DFDomId, A8DFDomId});
            A13DFDomDsp = BC000310_A13DFDomDsp[0];
            n13DFDomDsp = BC000310_n13DFDomDsp[0];
            A36DFDomType = BC000310_A36DFDomType[0];
            pr_default.close(8);
            // With a domain set (A8DFDomId not 0) the element is a group when the domain type is
            // "group"; without one, its own A37DFElemType decides. Example: A8DFDomId 5 with
            // domain type "group" gives true; A8DFDomId 0 with type "text" gives false.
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
            // Grid needs group type plus display "grid", taken from the domain when A8DFDomId is
            // not 0, else from the element. Example: A8DFDomId 0, A37DFElemType "group",
            // A27DFElemDsp "grid" gives true; the same with display "tree" gives false.
            if ( (A8DFDomId != 0) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
            {
               A35DFElemIsGrid = true;
            }
            else if ( (A8DFDomId != 0) && ( StringUtil.StrCmp(A36DFDomType, "group") != 0 || StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) )
            {
               A35DFElemIsGrid = false;
            }
            else if ( (A8DFDomId == 0) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
            {
               A35DFElemIsGrid = true;
            }
            else if ( (A8DFDomId == 0) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 || StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) )
            {
               A35DFElemIsGrid = false;
            }
            else
            {
               A35DFElemIsGrid = false;
            }
         }
         // All five reference checks run even after one fails, so several
         // CannotDeleteReferencedRecord messages can pile up in one call; status 101 means no
         // referencing row was found.
         if ( AnyError == 0 )
         {
            pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( " DynForm Sub Element", "")+" ("+context.GetMessage( "Dyn Form Sub Element Element", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            pr_default.execute(10, new Object[] {A32DFElemId, A56DFElemVer});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( " DynForm Sub Element", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            pr_default.execute(11, new Object[] {A32DFElemId, A56DFElemVer});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Element Restriction", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
            pr_default.execute(12, new Object[] {A32DFElemId, A56DFElemVer});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "DynForm Element Form Instance", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
            pr_default.execute(13, new Object[] {A32DFElemId, A56DFElemVer});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {context.GetMessage( "Elements of Form", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Finishes a transaction level: releases the row read for the concurrency check and records
      /// whether the operation ended cleanly.
      /// </summary>
      protected void EndLevel032( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            // Cursor 0 is opened only when the mode is not "INS", so it is closed only in that
            // case.
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete032 runs only when no earlier step failed.
            BeforeComplete032( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         // IsModified is cleared whether or not an error happened, while trnEnded is set to 1 only
         // on success.
         IsModified = 0;
         // On error the pending redirect location and user-return flag are cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 for the current key and, when a row exists, copies every column and null
      /// flag into the A- and n-prefixed fields; RcdFound2 is 1 for a hit and 0 otherwise.
      /// </summary>
      public void ScanKeyStart032( )
      {
         pr_default.execute(14, new Object[] {A32DFElemId, A56DFElemVer});
         // RcdFound2 is cleared first so a missing row leaves it 0 and the A-fields keep their
         // previous values.
         RcdFound2 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound2 = 1;
            A32DFElemId = BC000316_A32DFElemId[0];
            A56DFElemVer = BC000316_A56DFElemVer[0];
            A30DFElemGuid = BC000316_A30DFElemGuid[0];
            A48DFElemName = BC000316_A48DFElemName[0];
            A25DFElemDsc = BC000316_A25DFElemDsc[0];
            n25DFElemDsc = BC000316_n25DFElemDsc[0];
            A18DFElemClsName = BC000316_A18DFElemClsName[0];
            n18DFElemClsName = BC000316_n18DFElemClsName[0];
            // The domain display value and, below, the domain type A36DFDomType arrive in the same
            // row as the element columns, so no separate domain read is needed here.
            A13DFDomDsp = BC000316_A13DFDomDsp[0];
            n13DFDomDsp = BC000316_n13DFDomDsp[0];
            A37DFElemType = BC000316_A37DFElemType[0];
            A27DFElemDsp = BC000316_A27DFElemDsp[0];
            n27DFElemDsp = BC000316_n27DFElemDsp[0];
            A43DFElemLen = BC000316_A43DFElemLen[0];
            n43DFElemLen = BC000316_n43DFElemLen[0];
            A57DFElemWth = BC000316_A57DFElemWth[0];
            n57DFElemWth = BC000316_n57DFElemWth[0];
            A21DFElemCntDec = BC000316_A21DFElemCntDec[0];
            n21DFElemCntDec = BC000316_n21DFElemCntDec[0];
            A22DFElemCntRows = BC000316_A22DFElemCntRows[0];
            n22DFElemCntRows = BC000316_n22DFElemCntRows[0];
            A20DFElemCntCols = BC000316_A20DFElemCntCols[0];
            n20DFElemCntCols = BC000316_n20DFElemCntCols[0];
            A24DFElemDftVal = BC000316_A24DFElemDftVal[0];
            n24DFElemDftVal = BC000316_n24DFElemDftVal[0];
            A31DFElemHasPmpt = BC000316_A31DFElemHasPmpt[0];
            n31DFElemHasPmpt = BC000316_n31DFElemHasPmpt[0];
            A23DFElemDateSel = BC000316_A23DFElemDateSel[0];
            n23DFElemDateSel = BC000316_n23DFElemDateSel[0];
            A53DFElemShwNbr = BC000316_A53DFElemShwNbr[0];
            n53DFElemShwNbr = BC000316_n53DFElemShwNbr[0];
            A54DFElemShwNbrLbl = BC000316_A54DFElemShwNbrLbl[0];
            n54DFElemShwNbrLbl = BC000316_n54DFElemShwNbrLbl[0];
            A44DFElemLoadPrgName = BC000316_A44DFElemLoadPrgName[0];
            n44DFElemLoadPrgName = BC000316_n44DFElemLoadPrgName[0];
            A26DFElemDscPrgName = BC000316_A26DFElemDscPrgName[0];
            A47DFElemMinCntCharSugg = BC000316_A47DFElemMinCntCharSugg[0];
            n47DFElemMinCntCharSugg = BC000316_n47DFElemMinCntCharSugg[0];
            A29DFElemForceSuggSel = BC000316_A29DFElemForceSuggSel[0];
            n29DFElemForceSuggSel = BC000316_n29DFElemForceSuggSel[0];
            A45DFElemMaxSuggRes = BC000316_A45DFElemMaxSuggRes[0];
            n45DFElemMaxSuggRes = BC000316_n45DFElemMaxSuggRes[0];
            A39DFElemIsOrd = BC000316_A39DFElemIsOrd[0];
            n39DFElemIsOrd = BC000316_n39DFElemIsOrd[0];
            A55DFElemUseBtns = BC000316_A55DFElemUseBtns[0];
            n55DFElemUseBtns = BC000316_n55DFElemUseBtns[0];
            A15DFElemAllowIns = BC000316_A15DFElemAllowIns[0];
            n15DFElemAllowIns = BC000316_n15DFElemAllowIns[0];
            A16DFElemAllowUpd = BC000316_A16DFElemAllowUpd[0];
            n16DFElemAllowUpd = BC000316_n16DFElemAllowUpd[0];
            A14DFElemAllowDlt = BC000316_A14DFElemAllowDlt[0];
            n14DFElemAllowDlt = BC000316_n14DFElemAllowDlt[0];
            A52DFElemRegexVal = BC000316_A52DFElemRegexVal[0];
            n52DFElemRegexVal = BC000316_n52DFElemRegexVal[0];
            A28DFElemFileType = BC000316_A28DFElemFileType[0];
            n28DFElemFileType = BC000316_n28DFElemFileType[0];
            A34DFElemIsFlt = BC000316_A34DFElemIsFlt[0];
            n34DFElemIsFlt = BC000316_n34DFElemIsFlt[0];
            A42DFElemLblWth = BC000316_A42DFElemLblWth[0];
            n42DFElemLblWth = BC000316_n42DFElemLblWth[0];
            A19DFElemCmpWth = BC000316_A19DFElemCmpWth[0];
            n19DFElemCmpWth = BC000316_n19DFElemCmpWth[0];
            A40DFElemIsVis = BC000316_A40DFElemIsVis[0];
            A41DFElemIsVisPrt = BC000316_A41DFElemIsVisPrt[0];
            A49DFElemPrtAddRows = BC000316_A49DFElemPrtAddRows[0];
            A51DFElemPrtNumRowSkip = BC000316_A51DFElemPrtNumRowSkip[0];
            A50DFElemPrtName = BC000316_A50DFElemPrtName[0];
            A33DFElemIsColap = BC000316_A33DFElemIsColap[0];
            A17DFElemBtnPos = BC000316_A17DFElemBtnPos[0];
            n17DFElemBtnPos = BC000316_n17DFElemBtnPos[0];
            A46DFElemMetadata = BC000316_A46DFElemMetadata[0];
            n46DFElemMetadata = BC000316_n46DFElemMetadata[0];
            A36DFDomType = BC000316_A36DFDomType[0];
            A8DFDomId = BC000316_A8DFDomId[0];
            n8DFDomId = BC000316_n8DFDomId[0];
         }
      }

      /// <summary>
      /// Moves cursor 14 to its next row and clears RcdFound2 before ScanKeyLoad032 loads that row;
      /// it needs ScanKeyStart032 to have opened the cursor first.
      /// </summary>
      protected void ScanKeyNext032( )
      {
         pr_default.readNext(14);
         RcdFound2 = 0;
         ScanKeyLoad032( ) ;
      }
   }

}
