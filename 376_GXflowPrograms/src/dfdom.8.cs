/*
 * Carries out the insert, update and delete steps of the dfdom transaction against the DFDom
 * table. Each path runs a chain of hooks and goes on only while AnyError stays 0, then issues a
 * numbered statement through pr_default and marks DFDom as updated in the smart cache. The
 * A-prefixed attribute fields and their n-prefixed flags hold the row being written and are shared
 * by all three paths. Insert and update finish by closing extended-table cursors, while delete
 * finishes by running EndLevel4D178 in delete mode.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Programs;

namespace GXflow.Programs {
   public partial class dfdom : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds a DFDom row; validation, extended-table checks, concurrency, confirmation and
      /// before-insert hooks run in that order, and the insert statement runs only if none of them
      /// set AnyError.
      /// </summary>
      protected void Insert4D178( )
      {
         BeforeValidate4D178( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4D178( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4D178( 0) ;
            // If the concurrency check sets an error, the else branch below reloads the record
            // through Load4D178 instead of inserting.
            CheckOptimisticConcurrency4D178( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4D178( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4D178( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 9 writes every attribute of the row, each n-prefixed flag passed
                     // just ahead of the value it pairs with; the key A8DFDomId is not among the
                     // parameters.
                     pr_default.execute(9, new Object[] {A12DFDomDsc, A36DFDomType, n13DFDomDsp, A13DFDomDsp, A74DFDomLen, A79DFDomWth, A66DFDomCntDec, A67DFDomCntRows, A65DFDomCntCols, n68DFDomDftVal, A68DFDomDftVal, n76DFDomMinCntCharSugg, A76DFDomMinCntCharSugg, n70DFDomForceSuggSel, A70DFDomForceSuggSel, n75DFDomMaxSuggRes, A75DFDomMaxSuggRes, n72DFDomIsOrd, A72DFDomIsOrd, n78DFDomUseBtns, A78DFDomUseBtns, n62DFDomAllowIns, A62DFDomAllowIns, n63DFDomAllowUpd, A63DFDomAllowUpd, n61DFDomAllowDlt, A61DFDomAllowDlt, A77DFDomRegexVal, n69DFDomFileType, A69DFDomFileType, n71DFDomIsFlt, A71DFDomIsFlt, n64DFDomCmpWth, A64DFDomCmpWth, n73DFDomLblWth, A73DFDomLblWth});
                     pr_default.close(9);
                     // Statement 10 reads back the key of the new row from the first element of
                     // its result buffers into A8DFDomId, which is sent to the client as text with
                     // 6 digits and 0 decimals.
                     pr_default.execute(10);
                     A8DFDomId = T004D12_A8DFDomId[0] ;
                     n8DFDomId = T004D12_n8DFDomId[0] ;
                     AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
                     pr_default.close(10);
                     // Flags the DFDom table as changed in the smart cache so cached reads of it
                     // are not reused after this write.
                     dsDefault.SmartCacheProvider.SetUpdated("DFDom");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Lower levels are processed only once the header row exists with its
                           // key, and the success message is set only if that also leaves no
                           // error.
                           ProcessLevel4D178( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption4D0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when a before-insert hook set an error; a generic unexpected-error
                     // message is queued and AnyError forced to 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load4D178( ) ;
            }
            EndLevel4D178( ) ;
         }
         // Runs on every path, including an early stop after a failed validation.
         CloseExtendedTableCursors4D178( ) ;
      }

      /// <summary>
      /// Follows the insert chain but without ZM4D178 and without reloading on a concurrency error;
      /// the row is written by statement 11 keyed on A8DFDomId.
      /// </summary>
      protected void Update4D178( )
      {
         BeforeValidate4D178( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4D178( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4D178( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4D178( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4D178( ) ;
                  if ( AnyError == 0 )
                  {
                     // Same parameters as statement 9, with n8DFDomId and A8DFDomId appended last
                     // as the key of the row to change.
                     pr_default.execute(11, new Object[] {A12DFDomDsc, A36DFDomType, n13DFDomDsp, A13DFDomDsp, A74DFDomLen, A79DFDomWth, A66DFDomCntDec, A67DFDomCntRows, A65DFDomCntCols, n68DFDomDftVal, A68DFDomDftVal, n76DFDomMinCntCharSugg, A76DFDomMinCntCharSugg, n70DFDomForceSuggSel, A70DFDomForceSuggSel, n75DFDomMaxSuggRes, A75DFDomMaxSuggRes, n72DFDomIsOrd, A72DFDomIsOrd, n78DFDomUseBtns, A78DFDomUseBtns, n62DFDomAllowIns, A62DFDomAllowIns, n63DFDomAllowUpd, A63DFDomAllowUpd, n61DFDomAllowDlt, A61DFDomAllowDlt, A77DFDomRegexVal, n69DFDomFileType, A69DFDomFileType, n71DFDomIsFlt, A71DFDomIsFlt, n64DFDomCmpWth, A64DFDomCmpWth, n73DFDomLblWth, A73DFDomLblWth, n8DFDomId, A8DFDomId});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("DFDom");
                     // A status of 103 from statement 11 is reported as the DFDom record being
                     // locked and blocks the later steps.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DFDom"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate4D178( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel4D178( ) ;
                           if ( AnyError == 0 )
                           {
                              // After a successful change in update or delete mode, nUserReturn on
                              // the context is set to 1.
                              if ( ( IsUpd() || IsDlt() ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        // Reached when the lock check above left an error, so a locked record also
                        // gets this generic unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel4D178( ) ;
         }
         CloseExtendedTableCursors4D178( ) ;
      }

      protected void DeferredUpdate4D178( )
      {
      }

      /// <summary>
      /// Deletes a DFDom row and its level-1 rows; unlike insert and update it skips the
      /// extended-table check and calls OnDeleteControls4D178 before confirmation.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate4D178( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4D178( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4D178( ) ;
            AfterConfirm4D178( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4D178( ) ;
               if ( AnyError == 0 )
               {
                  // Each level-1 row found by the scan is loaded by key and deleted before the
                  // next is fetched; the loop ends when RcdFound1 is 0, so a header with no such
                  // rows goes straight to its own delete.
                  ScanStart4D1();
                  while ( RcdFound1 != 0 )
                  {
                     getByPrimaryKey4D1( ) ;
                     Delete4D1( ) ;
                     ScanNext4D1( ) ;
                  }
                  ScanEnd4D1( ) ;
                  if ( AnyError == 0 )
                  {
                     // The header row is removed by statement 12 only if deleting the level-1 rows
                     // raised no error.
                     pr_default.execute(12, new Object[] {n8DFDomId, A8DFDomId});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("DFDom");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsUpd() || IsDlt() ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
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
            }
         }
         // EndLevel4D178 always runs with Gx_mode set to "DLT"; the earlier mode is kept in
         // sMode178 and restored afterwards, and each change is sent to the client.
         sMode178 = Gx_mode ;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4D178( ) ;
         Gx_mode = sMode178;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
   }
}
