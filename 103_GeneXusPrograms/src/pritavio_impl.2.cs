/*
 * Partial page logic for the pritavio transaction: it finishes the header-level (113) record scan
 * and locks its controls, and runs the detail level (114), whose rows in PritaVioDestinatarios are
 * keyed by CorreosCodigo plus CorreosLineaUser and carry CorreosLineaPara. Detail rows are read by
 * key into the A fields, with Z fields keeping the values as first read;
 * CheckOptimisticConcurrency1G114 compares those Z values with the stored row before Insert1G114,
 * Update1G114 or Delete1G114 run their cursor. Each write path checks authorization first and
 * stops at the first step that sets AnyError, and EndLevel1G114 then closes the concurrency
 * cursor. Grid rows get control names built from a zero-padded row index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pritavio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Advances the header scan on cursor 11; callers can loop while RcdFound113 is 1, because
      /// status 101 is treated as the end of the rows.
      /// </summary>
      protected void ScanNext1G113( )
      {
         pr_default.readNext(11);
         RcdFound113 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound113 = 1;
            A324CorreosCodigo = T001G13_A324CorreosCodigo[0];
            // Pushes the new code to the client as a trimmed string of up to 4 digits, so the
            // screen follows the scan position.
            AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
         }
      }

      /// <summary>
      /// Must follow the scan calls so that cursor 11 is released.
      /// </summary>
      protected void ScanEnd1G113( )
      {
         pr_default.close(11);
      }

      protected void AfterConfirm1G113( )
      {
      }

      protected void BeforeInsert1G113( )
      {
      }

      protected void BeforeUpdate1G113( )
      {
      }

      protected void BeforeDelete1G113( )
      {
      }

      protected void BeforeComplete1G113( )
      {
      }

      protected void BeforeValidate1G113( )
      {
      }

      /// <summary>
      /// Turns off every header input, then sends each new state to the client. Numeric flags go
      /// out through LTrimStr as "0"; the two rich-text controls use booleans sent through
      /// BoolToStr.
      /// </summary>
      protected void DisableAttributes1G113( )
      {
         edtCorreosCodigo_Enabled = 0;
         AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         edtCorreosDescripcion_Enabled = 0;
         AssignProp("", false, edtCorreosDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDescripcion_Enabled), 5, 0), true);
         edtCorreosServidor_Enabled = 0;
         AssignProp("", false, edtCorreosServidor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosServidor_Enabled), 5, 0), true);
         edtCorreosPort_Enabled = 0;
         AssignProp("", false, edtCorreosPort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPort_Enabled), 5, 0), true);
         edtCorreosUser_Enabled = 0;
         AssignProp("", false, edtCorreosUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosUser_Enabled), 5, 0), true);
         edtCorreosPassword_Enabled = 0;
         AssignProp("", false, edtCorreosPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPassword_Enabled), 5, 0), true);
         chkCorreosAutentificacion.Enabled = 0;
         AssignProp("", false, chkCorreosAutentificacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCorreosAutentificacion.Enabled), 5, 0), true);
         chkCorreosSecurity.Enabled = 0;
         AssignProp("", false, chkCorreosSecurity_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCorreosSecurity.Enabled), 5, 0), true);
         edtCorreosDeName_Enabled = 0;
         AssignProp("", false, edtCorreosDeName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeName_Enabled), 5, 0), true);
         edtCorreosDeMail_Enabled = 0;
         AssignProp("", false, edtCorreosDeMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeMail_Enabled), 5, 0), true);
         cmbCorreosEstado.Enabled = 0;
         AssignProp("", false, cmbCorreosEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreosEstado.Enabled), 5, 0), true);
         edtCorreosPath_Enabled = 0;
         AssignProp("", false, edtCorreosPath_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPath_Enabled), 5, 0), true);
         edtCorreosAsunto_Enabled = 0;
         AssignProp("", false, edtCorreosAsunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosAsunto_Enabled), 5, 0), true);
         edtCorreosActivo_Enabled = 0;
         AssignProp("", false, edtCorreosActivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosActivo_Enabled), 5, 0), true);
         Correosbody_Enabled = false;
         AssignProp("", false, Correosbody_Internalname, "Enabled", StringUtil.BoolToStr( Correosbody_Enabled), true);
         Correospie_Enabled = false;
         AssignProp("", false, Correospie_Internalname, "Enabled", StringUtil.BoolToStr( Correospie_Enabled), true);
      }

      /// <summary>
      /// Fills the Z snapshot used by the concurrency check. With 9 or 0 it sets only
      /// CorreosLineaPara: from the T001G3 read buffer outside insert mode, otherwise from the
      /// current value. With -9 it copies both key parts and CorreosLineaPara from the A fields.
      /// </summary>
      protected void ZM1G114( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Relies on getByPrimaryKey1G114 having just filled T001G3 for this key.
               Z1144CorreosLineaPara = T001G3_A1144CorreosLineaPara[0];
            }
            else
            {
               Z1144CorreosLineaPara = A1144CorreosLineaPara;
            }
         }
         if ( GX_JID == -9 )
         {
            Z324CorreosCodigo = A324CorreosCodigo;
            Z1124CorreosLineaUser = A1124CorreosLineaUser;
            Z1144CorreosLineaPara = A1144CorreosLineaPara;
         }
      }

      protected void standaloneNotModal1G114( )
      {
      }

      /// <summary>
      /// CorreosLineaUser is part of the detail key, so it can be edited only in insert mode. The
      /// last AssignProp argument is false while bGXsfl_105_Refreshing is set.
      /// </summary>
      protected void standaloneModal1G114( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCorreosLineaUser_Enabled = 0;
            AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         }
         else
         {
            edtCorreosLineaUser_Enabled = 1;
            AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         }
      }

      /// <summary>
      /// Reads the detail row by its full key through cursor 12. RcdFound114 is set only when a row
      /// comes back and is never cleared here, so callers must reset it first.
      /// </summary>
      protected void Load1G114( )
      {
         /* Using cursor T001G14 */
         pr_default.execute(12, new Object[] {A324CorreosCodigo, A1124CorreosLineaUser});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound114 = 1;
            A1144CorreosLineaPara = T001G14_A1144CorreosLineaPara[0];
            // The n-flag carries whether CorreosLineaPara is null in storage, and the insert and
            // update cursors are passed it.
            n1144CorreosLineaPara = T001G14_n1144CorreosLineaPara[0];
            // Takes the Z snapshot from the values just loaded.
            ZM1G114( -9) ;
         }
         pr_default.close(12);
         OnLoadActions1G114( ) ;
      }

      protected void OnLoadActions1G114( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_114 before Update1G114 checks it, so after a clean validation an update
      /// runs only when nIsMod_114 is nonzero.
      /// </summary>
      protected void CheckExtendedTable1G114( )
      {
         nIsDirty_114 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1G114( ) ;
      }

      protected void CloseExtendedTableCursors1G114( )
      {
      }

      protected void enableDisable1G114( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists (status 101 means absent) and sets RcdFound114; no
      /// column values are copied.
      /// </summary>
      protected void GetKey1G114( )
      {
         pr_default.execute(13, new Object[] {A324CorreosCodigo, A1124CorreosLineaUser});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound114 = 1;
         }
         else
         {
            RcdFound114 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Loads the row for the current key into the A fields, or clears the non-key fields when
      /// none is found. In both branches the mode is switched to "DSP" for the load step and then
      /// restored.
      /// </summary>
      protected void getByPrimaryKey1G114( )
      {
         /* Using cursor T001G3 */
         pr_default.execute(1, new Object[] {A324CorreosCodigo, A1124CorreosLineaUser});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called before the key fields are reassigned, while T001G3 still holds the fetched
            // row, so Z1144CorreosLineaPara receives the stored value.
            ZM1G114( 9) ;
            RcdFound114 = 1;
            InitializeNonKey1G114( ) ;
            A1124CorreosLineaUser = T001G3_A1124CorreosLineaUser[0];
            A1144CorreosLineaPara = T001G3_A1144CorreosLineaPara[0];
            n1144CorreosLineaPara = T001G3_n1144CorreosLineaPara[0];
            Z324CorreosCodigo = A324CorreosCodigo;
            Z1124CorreosLineaUser = A1124CorreosLineaUser;
            sMode114 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1G114( ) ;
            Gx_mode = sMode114;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound114 = 0;
            InitializeNonKey1G114( ) ;
            sMode114 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // With the mode forced to "DSP", this disables CorreosLineaUser even when no row was
            // found.
            standaloneModal1G114( ) ;
            Gx_mode = sMode114;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode both detail columns are locked.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1G114( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise cursor 0 re-reads the row: status 103 reports a lock,
      /// and status 101 or a CorreosLineaPara that differs from the Z snapshot reports that the row
      /// was changed. Example: Z holds "A" and storage now holds "B", so both values are logged and
      /// GXM_waschg is added. Cursor 0 stays open until EndLevel1G114 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency1G114( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001G2 */
            pr_default.execute(0, new Object[] {A324CorreosCodigo, A1124CorreosLineaUser});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"PritaVioDestinatarios"}), "RecordIsLocked", 1);
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1144CorreosLineaPara, T001G2_A1144CorreosLineaPara[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z1144CorreosLineaPara, T001G2_A1144CorreosLineaPara[0]) != 0 )
                  {
                     GXUtil.WriteLog("pritavio:[seudo value changed for attri]"+"CorreosLineaPara");
                     GXUtil.WriteLogRaw("Old: ",Z1144CorreosLineaPara);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A1144CorreosLineaPara[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"PritaVioDestinatarios"}), "RecordWasChanged", 1);
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Follows the order authorize, validate, extended checks, snapshot, concurrency, hooks, then
      /// cursor 14. Any step that sets AnyError skips the later ones.
      /// </summary>
      protected void Insert1G114( )
      {
         if ( ! IsAuthorized("pritavio_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""));
            AnyError = 1;
            return  ;
         }
         BeforeValidate1G114( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G114( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1G114(0) in insert mode copies the current CorreosLineaPara into Z.
            ZM1G114( 0) ;
            CheckOptimisticConcurrency1G114( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1G114( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1G114( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(14, new Object[] {A324CorreosCodigo, A1124CorreosLineaUser, n1144CorreosLineaPara, A1144CorreosLineaPara});
                     pr_default.close(14);
                     // The table is marked as updated in the smart cache right after the insert is
                     // run, before the status check.
                     dsDefault.SmartCacheProvider.SetUpdated("PritaVioDestinatarios");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1);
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
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""));
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // After a failed concurrency check the row is reloaded so the screen shows what is
               // stored.
               Load1G114( ) ;
            }
            EndLevel1G114( ) ;
         }
         CloseExtendedTableCursors1G114( ) ;
      }

      /// <summary>
      /// Same order as Insert1G114, but the write runs only when the row is marked as modified or
      /// dirty. After a successful write the row is read back through getByPrimaryKey1G114, which
      /// refreshes the Z snapshot.
      /// </summary>
      protected void Update1G114( )
      {
         if ( ! IsAuthorized("pritavio_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""));
            AnyError = 1;
            return  ;
         }
         BeforeValidate1G114( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G114( ) ;
         }
         if ( ( nIsMod_114 != 0 ) || ( nIsDirty_114 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1G114( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1G114( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1G114( ) ;
                     if ( AnyError == 0 )
                     {
                        // CorreosLineaPara and its null flag come first, then the two key parts
                        // that select the row.
                        pr_default.execute(15, new Object[] {n1144CorreosLineaPara, A1144CorreosLineaPara, A324CorreosCodigo, A1124CorreosLineaUser});
                        pr_default.close(15);
                        dsDefault.SmartCacheProvider.SetUpdated("PritaVioDestinatarios");
                        // Status 103 from the update cursor means the row is locked.
                        if ( (pr_default.getStatus(15) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", "PritaVioDestinatarios"), "RecordIsLocked", 1);
                           AnyError = 1;
                        }
                        DeferredUpdate1G114( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey1G114( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""));
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel1G114( ) ;
            }
         }
         CloseExtendedTableCursors1G114( ) ;
      }

      protected void DeferredUpdate1G114( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode before validation, so the concurrency check and standaloneModal1G114 run
      /// as a delete.
      /// </summary>
      protected void Delete1G114( )
      {
         if ( ! IsAuthorized("pritavio_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""));
            AnyError = 1;
            return  ;
         }
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1G114( ) ;
         if ( AnyError == 0 )
         {
            // This is the only check run before delete; CheckExtendedTable1G114 is not called on
            // this path.
            CheckOptimisticConcurrency1G114( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1G114( ) ;
            AfterConfirm1G114( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1G114( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(16, new Object[] {A324CorreosCodigo, A1124CorreosLineaUser});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("PritaVioDestinatarios");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""));
                     AnyError = 1;
                  }
               }
            }
         }
         // sMode114 already holds "DLT" from the earlier assignment, so the mode stays "DLT" after
         // EndLevel1G114.
         sMode114 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1G114( ) ;
         Gx_mode = sMode114;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1G114( )
      {
         standaloneModal1G114( ) ;
      }

      /// <summary>
      /// Closes concurrency cursor 0, which is opened only outside insert mode. On error it clears
      /// context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel1G114( )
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
      /// Opens cursor 17 over every detail row of the current CorreosCodigo and loads the first
      /// CorreosLineaUser. RcdFound114 is 0 when the list is empty.
      /// </summary>
      public void ScanStart1G114( )
      {
         /* Scan By routine */
         /* Using cursor T001G19 */
         pr_default.execute(17, new Object[] {A324CorreosCodigo});
         RcdFound114 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound114 = 1;
            A1124CorreosLineaUser = T001G19_A1124CorreosLineaUser[0];
         }
      }

      /// <summary>
      /// Reads the next line from cursor 17; RcdFound114 turns 0 at status 101.
      /// </summary>
      protected void ScanNext1G114( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         RcdFound114 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound114 = 1;
            A1124CorreosLineaUser = T001G19_A1124CorreosLineaUser[0];
         }
      }

      /// <summary>
      /// Releases cursor 17 once the line scan is over.
      /// </summary>
      protected void ScanEnd1G114( )
      {
         pr_default.close(17);
      }

      protected void AfterConfirm1G114( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1G114( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1G114( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1G114( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1G114( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1G114( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks both detail columns for the current grid row. The internal names must already point
      /// at that row through SubsflControlProps_105114.
      /// </summary>
      protected void DisableAttributes1G114( )
      {
         edtCorreosLineaUser_Enabled = 0;
         AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_105_Refreshing);
         cmbCorreosLineaPara.Enabled = 0;
         AssignProp("", false, cmbCorreosLineaPara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0), !bGXsfl_105_Refreshing);
      }

      protected void send_integrity_lvl_hashes1G114( )
      {
      }

      protected void send_integrity_lvl_hashes1G113( )
      {
      }

      /// <summary>
      /// Binds the column control names to the current grid row. For row index "0008" the names
      /// become CORREOSLINEAUSER_0008 and CORREOSLINEAPARA_0008.
      /// </summary>
      protected void SubsflControlProps_105114( )
      {
         edtCorreosLineaUser_Internalname = "CORREOSLINEAUSER_"+sGXsfl_105_idx;
         cmbCorreosLineaPara_Internalname = "CORREOSLINEAPARA_"+sGXsfl_105_idx;
      }

      /// <summary>
      /// Same binding, using sGXsfl_105_fel_idx instead of the row index.
      /// </summary>
      protected void SubsflControlProps_fel_105114( )
      {
         edtCorreosLineaUser_Internalname = "CORREOSLINEAUSER_"+sGXsfl_105_fel_idx;
         cmbCorreosLineaPara_Internalname = "CORREOSLINEAPARA_"+sGXsfl_105_fel_idx;
      }

      /// <summary>
      /// Moves to the next grid row and renders it.
      /// </summary>
      protected void AddRow1G114( )
      {
         nGXsfl_105_idx = (int)(nGXsfl_105_idx+1);
         // For example, 7 becomes 8, LTrimStr gives "8", and PadL makes it "0008". Indexes above
         // 9999 no longer fit the 4-digit format.
         sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0");
         // The names must be rebound before SendRow1G114 so the row's controls get this index.
         SubsflControlProps_105114( ) ;
         SendRow1G114( ) ;
      }

   }

}
