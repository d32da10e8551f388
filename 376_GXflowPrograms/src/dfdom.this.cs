/*
 * Saves a parent record keyed by A8DFDomId together with its grid of child rows, each holding a
 * code, a description and an order, in DFDomStaVals, for a web transaction form. ProcessLevel4D178
 * keeps the parent's Gx_mode while ProcessNestedLevel4D1 walks the posted rows and picks insert,
 * update or delete for each one from its exists, deleted and modified flags. Each of those steps
 * validates the row, compares it with its Z* snapshot for optimistic concurrency, then runs a
 * numbered cursor on pr_default. Failures only set the shared AnyError flag, and EndLevel4D178
 * commits or rolls back on that flag. Gx_mode is shared, so any method that changes it for a while
 * saves and restores it.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
   public partial class dfdom : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles every posted row of grid 145 in turn, then resets the row flags so they do not
      /// carry over into later work.
      /// </summary>
      protected void ProcessNestedLevel4D1( )
      {
         nGXsfl_145_idx = 0;
         // nRC_GXsfl_145 is the posted row count that the row index is checked against.
         while ( nGXsfl_145_idx < nRC_GXsfl_145 )
         {
            ReadRow4D1( ) ;
            // A row that neither came from the database nor was edited, such as an untouched blank
            // row, is skipped entirely.
            if ( ( nRcdExists_1 != 0 ) || ( nIsMod_1 != 0 ) )
            {
               standaloneNotModal4D1( ) ;
               GetKey4D1( ) ;
               // Decision by flags: a row that does not exist and is not deleted is inserted. If
               // GetKey4D1 found the key, a row that exists and is deleted is removed, and a row
               // that exists but is not deleted is updated. If the key is missing, a row that is
               // not deleted but claims to exist gets GXM_recdeleted. A deleted row whose key is
               // missing is ignored.
               if ( ( nRcdExists_1 == 0 ) && ( nRcdDeleted_1 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert4D1( ) ;
               }
               else
               {
                  if ( RcdFound1 != 0 )
                  {
                     if ( ( nRcdDeleted_1 != 0 ) && ( nRcdExists_1 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete4D1( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_1 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update4D1( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_1 == 0 )
                     {
                        GXCCtl = "DFDOMSTAVALOPTCOD_" + sGXsfl_145_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtDFDomStaValOptCod_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values, its Z* snapshot values and its three flags back
            // into the posted data, under names that end in the row index. The order is written as
            // up to 6 digits using the language's decimal point.
            ChangePostValue(edtDFDomStaValOptCod_Internalname, StringUtil.RTrim( A9DFDomStaValOptCod)) ;
            ChangePostValue(edtDFDomStaValOptDsc_Internalname, StringUtil.RTrim( A10DFDomStaValOptDsc)) ;
            ChangePostValue(edtDFDomStaValOptOrd_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A11DFDomStaValOptOrd), 6, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
            ChangePostValue("ZT_"+"Z9DFDomStaValOptCod_"+sGXsfl_145_idx, StringUtil.RTrim( Z9DFDomStaValOptCod)) ;
            ChangePostValue("ZT_"+"Z11DFDomStaValOptOrd_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11DFDomStaValOptOrd), 6, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
            ChangePostValue("ZT_"+"Z10DFDomStaValOptDsc_"+sGXsfl_145_idx, StringUtil.RTrim( Z10DFDomStaValOptDsc)) ;
            ChangePostValue("nRcdDeleted_1_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_1), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
            ChangePostValue("nRcdExists_1_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_1), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
            ChangePostValue("nIsMod_1_"+sGXsfl_145_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_1), 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
            // Enabled states are posted back only for rows the user modified.
            if ( nIsMod_1 != 0 )
            {
               ChangePostValue("DFDOMSTAVALOPTCOD_"+sGXsfl_145_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("DFDOMSTAVALOPTDSC_"+sGXsfl_145_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptDsc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("DFDOMSTAVALOPTORD_"+sGXsfl_145_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDFDomStaValOptOrd_Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll4D1( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_1 = 0;
         nIsMod_1 = 0;
         nRcdDeleted_1 = 0;
      }

      /// <summary>
      /// The child insert, update and delete steps overwrite Gx_mode with INS, UPD or DLT. The
      /// parent mode is therefore saved first and restored afterwards, so the parent level
      /// continues in its own mode.
      /// </summary>
      protected void ProcessLevel4D178( )
      {
         /* Save parent mode. */
         sMode178 = Gx_mode;
         ProcessNestedLevel4D1( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode178;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 2 unless inserting. Then, if AnyError is still 0, it runs the
      /// before-complete hook, commits the "dfdom" data stores, confirms the values and sets
      /// trnEnded. Otherwise it rolls back, so child rows written earlier in the same request are
      /// undone too. On error, wjLoc and nUserReturn are cleared.
      /// </summary>
      protected void EndLevel4D178( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4D178( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("dfdom",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues4D0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("dfdom",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 and loads the first A8DFDomId from its buffer. Status 101 counts as no
      /// row, which leaves RcdFound178 at 0. ScanNext4D178 reads further rows, and ScanEnd4D178
      /// must close the cursor.
      /// </summary>
      public void ScanStart4D178( )
      {
         pr_default.execute(14);
         RcdFound178 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound178 = 1;
            A8DFDomId = T004D16_A8DFDomId[0];
            n8DFDomId = T004D16_n8DFDomId[0];
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
         }
      }

      protected void ScanNext4D178( )
      {
         pr_default.readNext(14);
         RcdFound178 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound178 = 1;
            A8DFDomId = T004D16_A8DFDomId[0];
            n8DFDomId = T004D16_n8DFDomId[0];
            AssignAttri("", false, "A8DFDomId", StringUtil.LTrimStr( (decimal)(A8DFDomId), 6, 0));
         }
      }

      protected void ScanEnd4D178( )
      {
         pr_default.close(14);
      }

      /// <summary>
      /// These hooks have empty bodies but run at fixed points. For example, BeforeComplete4D178
      /// runs in EndLevel4D178 just before the commit, so code added here takes effect at that
      /// step.
      /// </summary>
      protected void AfterConfirm4D178( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert4D178( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4D178( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete4D178( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete4D178( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate4D178( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every parent-level field read-only. Each field is set to 0 and also pushed through
      /// AssignProp, so the rendered control reflects the change.
      /// </summary>
      protected void DisableAttributes4D178( )
      {
         edtDFDomId_Enabled = 0;
         AssignProp("", false, edtDFDomId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomId_Enabled), 5, 0), true);
         edtDFDomDsc_Enabled = 0;
         AssignProp("", false, edtDFDomDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDsc_Enabled), 5, 0), true);
         cmbDFDomType.Enabled = 0;
         AssignProp("", false, cmbDFDomType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFDomType.Enabled), 5, 0), true);
         edtDFDomLen_Enabled = 0;
         AssignProp("", false, edtDFDomLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLen_Enabled), 5, 0), true);
         edtDFDomCntDec_Enabled = 0;
         AssignProp("", false, edtDFDomCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntDec_Enabled), 5, 0), true);
         cmbDFDomDsp.Enabled = 0;
         AssignProp("", false, cmbDFDomDsp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFDomDsp.Enabled), 5, 0), true);
         edtDFDomCntRows_Enabled = 0;
         AssignProp("", false, edtDFDomCntRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntRows_Enabled), 5, 0), true);
         edtDFDomCntCols_Enabled = 0;
         AssignProp("", false, edtDFDomCntCols_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCntCols_Enabled), 5, 0), true);
         chkDFDomAllowIns.Enabled = 0;
         AssignProp("", false, chkDFDomAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowIns.Enabled), 5, 0), true);
         chkDFDomAllowUpd.Enabled = 0;
         AssignProp("", false, chkDFDomAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowUpd.Enabled), 5, 0), true);
         chkDFDomAllowDlt.Enabled = 0;
         AssignProp("", false, chkDFDomAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomAllowDlt.Enabled), 5, 0), true);
         edtDFDomMinCntCharSugg_Enabled = 0;
         AssignProp("", false, edtDFDomMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMinCntCharSugg_Enabled), 5, 0), true);
         chkDFDomForceSuggSel.Enabled = 0;
         AssignProp("", false, chkDFDomForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFDomForceSuggSel.Enabled), 5, 0), true);
         edtDFDomMaxSuggRes_Enabled = 0;
         AssignProp("", false, edtDFDomMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomMaxSuggRes_Enabled), 5, 0), true);
         edtDFDomDftVal_Enabled = 0;
         AssignProp("", false, edtDFDomDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomDftVal_Enabled), 5, 0), true);
         edtDFDomRegexVal_Enabled = 0;
         AssignProp("", false, edtDFDomRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomRegexVal_Enabled), 5, 0), true);
         cmbDFDomIsFlt.Enabled = 0;
         AssignProp("", false, cmbDFDomIsFlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFDomIsFlt.Enabled), 5, 0), true);
         edtDFDomCmpWth_Enabled = 0;
         AssignProp("", false, edtDFDomCmpWth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomCmpWth_Enabled), 5, 0), true);
         edtDFDomLblWth_Enabled = 0;
         AssignProp("", false, edtDFDomLblWth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFDomLblWth_Enabled), 5, 0), true);
      }

      /// <summary>
      /// GX_JID picks where the Z* snapshot comes from. With 41 or 0, a mode other than insert
      /// takes order and description from the T004D3 buffer just read, while insert takes them from
      /// the current values. With -41, all four current values, keys included, are copied.
      /// getByPrimaryKey4D1 passes 41, Insert4D1 passes 0 and Load4D1 passes -41.
      /// </summary>
      protected void ZM4D1( short GX_JID )
      {
         if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z11DFDomStaValOptOrd = T004D3_A11DFDomStaValOptOrd[0];
               Z10DFDomStaValOptDsc = T004D3_A10DFDomStaValOptDsc[0];
            }
            else
            {
               Z11DFDomStaValOptOrd = A11DFDomStaValOptOrd;
               Z10DFDomStaValOptDsc = A10DFDomStaValOptDsc;
            }
         }
         if ( GX_JID == -41 )
         {
            Z8DFDomId = A8DFDomId;
            Z9DFDomStaValOptCod = A9DFDomStaValOptCod;
            Z11DFDomStaValOptOrd = A11DFDomStaValOptOrd;
            Z10DFDomStaValOptDsc = A10DFDomStaValOptDsc;
         }
      }

      protected void standaloneNotModal4D1( )
      {
      }

      /// <summary>
      /// The option code can be edited only in INS mode. Any other mode, for example "UPD" or
      /// "DSP", sets Enabled to 0, since the code together with A8DFDomId locates the row in every
      /// key cursor.
      /// </summary>
      protected void standaloneModal4D1( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtDFDomStaValOptCod_Enabled = 0;
         }
         else
         {
            edtDFDomStaValOptCod_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads order and description for the current domain id and option code through cursor 15,
      /// then snapshots them with ZM4D1(-41). RcdFound1 is set only when a row is found and is not
      /// cleared here otherwise. The cursor is closed in both cases.
      /// </summary>
      protected void Load4D1( )
      {
         /* Using cursor T004D17 */
         pr_default.execute(15, new Object[] {n8DFDomId, A8DFDomId, A9DFDomStaValOptCod});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound1 = 1;
            A11DFDomStaValOptOrd = T004D17_A11DFDomStaValOptOrd[0];
            A10DFDomStaValOptDsc = T004D17_A10DFDomStaValOptDsc[0];
            ZM4D1( -41) ;
         }
         pr_default.close(15);
         OnLoadActions4D1( ) ;
      }

      protected void OnLoadActions4D1( )
      {
      }

      /// <summary>
      /// Clears nIsDirty_1, sets Gx_BScreen to 1 and reapplies the mode-based enabling of the code
      /// field.
      /// </summary>
      protected void CheckExtendedTable4D1( )
      {
         nIsDirty_1 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal4D1( ) ;
      }

      protected void CloseExtendedTableCursors4D1( )
      {
      }

      protected void enableDisable4D1( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, using cursor 16, and sets RcdFound1 to 1 or 0.
      /// ProcessNestedLevel4D1 depends on this result to choose between update, delete and the
      /// record-deleted error.
      /// </summary>
      protected void GetKey4D1( )
      {
         pr_default.execute(16, new Object[] {n8DFDomId, A8DFDomId, A9DFDomStaValOptCod});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound1 = 1;
         }
         else
         {
            RcdFound1 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Reads the full row through cursor 1. ZM4D1(41) runs before the values are copied, so the
      /// snapshot reflects the database. Mode is switched to DSP while Load4D1 or
      /// standaloneModal4D1 runs, which disables the code field, and is then restored. If the
      /// restored mode is DSP or DLT, all row fields are disabled. Cursor 1 is closed on both
      /// paths.
      /// </summary>
      protected void getByPrimaryKey4D1( )
      {
         /* Using cursor T004D3 */
         pr_default.execute(1, new Object[] {n8DFDomId, A8DFDomId, A9DFDomStaValOptCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4D1( 41) ;
            RcdFound1 = 1;
            InitializeNonKey4D1( ) ;
            A9DFDomStaValOptCod = T004D3_A9DFDomStaValOptCod[0];
            A11DFDomStaValOptOrd = T004D3_A11DFDomStaValOptOrd[0];
            A10DFDomStaValOptDsc = T004D3_A10DFDomStaValOptDsc[0];
            Z8DFDomId = A8DFDomId;
            Z9DFDomStaValOptCod = A9DFDomStaValOptCod;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load4D1( ) ;
            Gx_mode = sMode1;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound1 = 0;
            InitializeNonKey4D1( ) ;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal4D1( ) ;
            Gx_mode = sMode1;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes4D1( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped for inserts. Cursor 0 reads the row again. Status 103 is reported as a locked
      /// record. Status 101, meaning the row is gone, or an order or description that differs from
      /// the Z* snapshot is reported as changed. For example, a snapshot order of 3 against a
      /// stored 5 logs both values and sets AnyError. Cursor 0 stays open here and EndLevel4D1
      /// closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency4D1( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T004D2 */
            pr_default.execute(0, new Object[] {n8DFDomId, A8DFDomId, A9DFDomStaValOptCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DFDomStaVals"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( Z11DFDomStaValOptOrd != T004D2_A11DFDomStaValOptOrd[0] ) || ( StringUtil.StrCmp(Z10DFDomStaValOptDsc, T004D2_A10DFDomStaValOptDsc[0]) != 0 ) )
               {
                  if ( Z11DFDomStaValOptOrd != T004D2_A11DFDomStaValOptOrd[0] )
                  {
                     GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomStaValOptOrd");
                     GXUtil.WriteLogRaw("Old: ",Z11DFDomStaValOptOrd);
                     GXUtil.WriteLogRaw("Current: ",T004D2_A11DFDomStaValOptOrd[0]);
                  }
                  if ( StringUtil.StrCmp(Z10DFDomStaValOptDsc, T004D2_A10DFDomStaValOptDsc[0]) != 0 )
                  {
                     GXUtil.WriteLog("dfdom:[seudo value changed for attri]"+"DFDomStaValOptDsc");
                     GXUtil.WriteLogRaw("Old: ",Z10DFDomStaValOptDsc);
                     GXUtil.WriteLogRaw("Current: ",T004D2_A10DFDomStaValOptDsc[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DFDomStaVals"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is 0. ZM4D1(0) takes the snapshot from the current
      /// values because the mode is INS. If the concurrency check fails, Load4D1 reloads the row
      /// instead of inserting. EndLevel4D1 runs whenever validation passed.
      /// </summary>
      protected void Insert4D1( )
      {
         BeforeValidate4D1( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4D1( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4D1( 0) ;
            CheckOptimisticConcurrency4D1( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4D1( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4D1( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(17, new Object[] {n8DFDomId, A8DFDomId, A9DFDomStaValOptCod, A11DFDomStaValOptOrd, A10DFDomStaValOptDsc});
                     pr_default.close(17);
                     // DFDomStaVals is marked updated in the smart cache before the status is
                     // checked, so a failed insert marks it as well.
                     dsDefault.SmartCacheProvider.SetUpdated("DFDomStaVals") ;
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load4D1( ) ;
            }
            EndLevel4D1( ) ;
         }
         CloseExtendedTableCursors4D1( ) ;
      }

      /// <summary>
      /// Writes only rows flagged as modified (nIsMod_1) or dirty (nIsDirty_1). Cursor 18 takes the
      /// new order and description first, then the key values.
      /// </summary>
      protected void Update4D1( )
      {
         BeforeValidate4D1( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4D1( ) ;
         }
         if ( ( nIsMod_1 != 0 ) || ( nIsDirty_1 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency4D1( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm4D1( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate4D1( ) ;
                     if ( AnyError == 0 )
                     {
                        pr_default.execute(18, new Object[] {A11DFDomStaValOptOrd, A10DFDomStaValOptDsc, n8DFDomId, A8DFDomId, A9DFDomStaValOptCod});
                        pr_default.close(18);
                        dsDefault.SmartCacheProvider.SetUpdated("DFDomStaVals") ;
                        // A lock status sets AnyError. The else branch below then adds GXM_unexp
                        // as well, so a locked update shows both messages.
                        if ( (pr_default.getStatus(18) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DFDomStaVals"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate4D1( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update, the row is read again, which refreshes
                              // the current values and the Z* snapshot to the stored state.
                              getByPrimaryKey4D1( ) ;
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
               EndLevel4D1( ) ;
            }
         }
         CloseExtendedTableCursors4D1( ) ;
      }

      protected void DeferredUpdate4D1( )
      {
      }

      /// <summary>
      /// Forces DLT mode and skips CheckExtendedTable4D1. It checks concurrency, then deletes
      /// through cursor 19 and marks DFDomStaVals updated in the cache. EndLevel4D1 runs in DLT
      /// mode even when an earlier step failed. sMode1 is taken after the forced switch, so Gx_mode
      /// is still DLT on return until ProcessLevel4D178 restores the parent mode.
      /// </summary>
      protected void Delete4D1( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4D1( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4D1( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4D1( ) ;
            AfterConfirm4D1( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4D1( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(19, new Object[] {n8DFDomId, A8DFDomId, A9DFDomStaValOptCod});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("DFDomStaVals") ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode1 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4D1( ) ;
         Gx_mode = sMode1;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls4D1( )
      {
         standaloneModal4D1( ) ;
      }

      /// <summary>
      /// Closes cursor 0 unless inserting, because CheckOptimisticConcurrency4D1 opens it only for
      /// update and delete. On error, the redirect location and user return are cleared.
      /// </summary>
      protected void EndLevel4D1( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 over the option codes of the current domain id and copies only the code.
      /// ScanNext4D1 advances it with the same status-101 rule, and ScanEnd4D1 closes it.
      /// </summary>
      public void ScanStart4D1( )
      {
         /* Using cursor T004D22 */
         pr_default.execute(20, new Object[] {n8DFDomId, A8DFDomId});
         RcdFound1 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound1 = 1;
            A9DFDomStaValOptCod = T004D22_A9DFDomStaValOptCod[0];
         }
      }

      protected void ScanNext4D1( )
      {
         pr_default.readNext(20);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound1 = 1;
            A9DFDomStaValOptCod = T004D22_A9DFDomStaValOptCod[0];
         }
      }

      protected void ScanEnd4D1( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm4D1( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert4D1( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4D1( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete4D1( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete4D1( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate4D1( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets the three row fields to 0 without AssignProp, unlike DisableAttributes4D178. The
      /// values go out through the Enabled entries that ProcessNestedLevel4D1 posts for modified
      /// rows.
      /// </summary>
      protected void DisableAttributes4D1( )
      {
         edtDFDomStaValOptCod_Enabled = 0;
         edtDFDomStaValOptDsc_Enabled = 0;
         edtDFDomStaValOptOrd_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes4D1( )
      {
      }

      protected void send_integrity_lvl_hashes4D178( )
      {
      }

      /// <summary>
      /// Control names are a prefix plus the 4-digit row index, for example
      /// "DFDOMSTAVALOPTCOD_0007" for row 7. The _fel variant below builds the same names from
      /// sGXsfl_145_fel_idx.
      /// </summary>
      protected void SubsflControlProps_1451( )
      {
         edtDFDomStaValOptCod_Internalname = "DFDOMSTAVALOPTCOD_"+sGXsfl_145_idx;
         edtDFDomStaValOptDsc_Internalname = "DFDOMSTAVALOPTDSC_"+sGXsfl_145_idx;
         edtDFDomStaValOptOrd_Internalname = "DFDOMSTAVALOPTORD_"+sGXsfl_145_idx;
      }

      protected void SubsflControlProps_fel_1451( )
      {
         edtDFDomStaValOptCod_Internalname = "DFDOMSTAVALOPTCOD_"+sGXsfl_145_fel_idx;
         edtDFDomStaValOptDsc_Internalname = "DFDOMSTAVALOPTDSC_"+sGXsfl_145_fel_idx;
         edtDFDomStaValOptOrd_Internalname = "DFDOMSTAVALOPTORD_"+sGXsfl_145_fel_idx;
      }

      /// <summary>
      /// Advances the row index and pads it to 4 digits, so index 12 becomes "0012". It then
      /// renames the controls for that row before SendRow4D1 writes it.
      /// </summary>
      protected void AddRow4D1( )
      {
         nGXsfl_145_idx = (int)(nGXsfl_145_idx+1);
         sGXsfl_145_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_145_idx), 4, 0), 4, "0");
         SubsflControlProps_1451( ) ;
         SendRow4D1( ) ;
      }

   }

}
