/*
 * Stores and checks two kinds of child lines of a repair order: the ORD_Pos lines (routines ending
 * in 66) and the ORD_Repuesto lines (routines ending in 67). Each is keyed by the four order
 * fields plus its own line number. Insert, update and delete each run the same gated chain: an
 * authorization check, validation, an optimistic-concurrency check and the write cursor. Every
 * step runs only while the shared AnyError flag is still 0. The concurrency check compares the
 * Z-prefixed copies taken when a row was read with a fresh read of that row. Gx_mode, the
 * RcdFound66/RcdFound67 flags and the numbered pr_default cursors are shared by all the routines,
 * and each cursor is closed by the routine that opened it or by the matching EndLevel.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rereads the Pos line by its full five-part key through cursor 4 and compares each non-key
      /// column with the Z value captured when the line was loaded. Any difference, or a row that
      /// no longer exists, stops the write with RecordWasChanged. Cursor 4 is left open here and
      /// closed later by EndLevel0C66.
      /// </summary>
      protected void CheckOptimisticConcurrency0C66( )
      {
         // A new line has no stored version to compare against, so insert mode skips the read and
         // does not open cursor 4.
         if ( IsIns( )  )
         {
            /* Optimistic locking is not verified when inserting */
            return  ;
         }
         /* Using cursor T000C6 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
         // Status 103 is reported as RecordIsLocked, so the column comparison is skipped when the
         // row could not be read.
         if ( (pr_default.getStatus(4) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_ORDENES_REPARACIONPos"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // Status 101, meaning no row was found, counts as a change as well: another session
            // deleted the line after it was read.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z567ORD_PosCodigo, T000C6_A567ORD_PosCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z568ORD_PosDescripcion, T000C6_A568ORD_PosDescripcion[0]) != 0 ) || ( Z569ORD_PosCantidad != T000C6_A569ORD_PosCantidad[0] ) || ( Z570ORD_PosValor != T000C6_A570ORD_PosValor[0] ) )
            {
               // Only the columns that actually differ are logged, each with its old and current
               // value; for example, ORD_PosCantidad read as 2 and now stored as 3 logs those two
               // numbers.
               if ( StringUtil.StrCmp(Z567ORD_PosCodigo, T000C6_A567ORD_PosCodigo[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_PosCodigo");
                  GXUtil.WriteLogRaw("Old: ",Z567ORD_PosCodigo);
                  GXUtil.WriteLogRaw("Current: ",T000C6_A567ORD_PosCodigo[0]);
               }
               if ( StringUtil.StrCmp(Z568ORD_PosDescripcion, T000C6_A568ORD_PosDescripcion[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_PosDescripcion");
                  GXUtil.WriteLogRaw("Old: ",Z568ORD_PosDescripcion);
                  GXUtil.WriteLogRaw("Current: ",T000C6_A568ORD_PosDescripcion[0]);
               }
               if ( Z569ORD_PosCantidad != T000C6_A569ORD_PosCantidad[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_PosCantidad");
                  GXUtil.WriteLogRaw("Old: ",Z569ORD_PosCantidad);
                  GXUtil.WriteLogRaw("Current: ",T000C6_A569ORD_PosCantidad[0]);
               }
               if ( Z570ORD_PosValor != T000C6_A570ORD_PosValor[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_PosValor");
                  GXUtil.WriteLogRaw("Old: ",Z570ORD_PosValor);
                  GXUtil.WriteLogRaw("Current: ",T000C6_A570ORD_PosValor[0]);
               }
               // However many columns differ, the user sees a single RecordWasChanged message for
               // the Pos level.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_ORDENES_REPARACIONPos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The order is fixed: authorization, validation, capture of Z values, concurrency check,
      /// confirm hook, the insert cursor, then EndLevel. A failure at any step leaves AnyError at
      /// 1, and every later step is skipped.
      /// </summary>
      protected void Insert0C66( )
      {
         if ( ! IsAuthorized("renretia_ordenes_reparacion_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0C66( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C66( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0C66 runs with 0, the job id that ZM0C67 also handles for insert and reload,
            // before the concurrency check reads the Z values.
            ZM0C66( 0) ;
            CheckOptimisticConcurrency0C66( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C66( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0C66( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000C22 */
                     pr_default.execute(20, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea, n567ORD_PosCodigo, A567ORD_PosCodigo, n568ORD_PosDescripcion, A568ORD_PosDescripcion, n569ORD_PosCantidad, A569ORD_PosCantidad, n570ORD_PosValor, A570ORD_PosValor});
                     // The cursor is closed before its status is read; the status of cursor 20
                     // stays available through getStatus after the close.
                     pr_default.close(20);
                     // Marks the Pos table as changed in the smart cache so cached query results
                     // for it are not reused.
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONPos");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey, meaning a line
                     // with the same five key values already exists.
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               // When the concurrency check fails, the Pos line is loaded again through Load0C66
               // instead of being written.
               Load0C66( ) ;
            }
            // Runs whenever validation passed, even if the write failed, so cursor 4 is released
            // and any pending redirect is cleared on error.
            EndLevel0C66( ) ;
         }
         CloseExtendedTableCursors0C66( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0C66, but the write is skipped entirely when the line is
      /// neither modified nor dirty.
      /// </summary>
      protected void Update0C66( )
      {
         if ( ! IsAuthorized("renretia_ordenes_reparacion_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0C66( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C66( ) ;
         }
         // With both flags at 0 only validation and the final cursor cleanup run, so no update
         // statement is sent for an unchanged line.
         if ( ( nIsMod_66 != 0 ) || ( nIsDirty_66 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0C66( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0C66( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0C66( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000C23 */
                        pr_default.execute(21, new Object[] {n567ORD_PosCodigo, A567ORD_PosCodigo, n568ORD_PosDescripcion, A568ORD_PosDescripcion, n569ORD_PosCantidad, A569ORD_PosCantidad, n570ORD_PosValor, A570ORD_PosValor, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
                        pr_default.close(21);
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONPos");
                        // A lock sets AnyError but does not return, so the test that follows also
                        // adds the unexpected-error message.
                        if ( (pr_default.getStatus(21) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_ORDENES_REPARACIONPos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0C66( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update the line is read again by key so the
                              // form and the Z values reflect what was stored.
                              getByPrimaryKey0C66( ) ;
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
               EndLevel0C66( ) ;
            }
         }
         CloseExtendedTableCursors0C66( ) ;
      }

      protected void DeferredUpdate0C66( )
      {
      }

      /// <summary>
      /// Delete has no validation of the extended table; it only checks concurrency, so a line
      /// changed by someone else since it was read is not deleted.
      /// </summary>
      protected void Delete0C66( )
      {
         if ( ! IsAuthorized("renretia_ordenes_reparacion_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // Forcing delete mode before the checks makes IsIns false, so
         // CheckOptimisticConcurrency0C66 really rereads and compares the row.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0C66( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C66( ) ;
         }
         if ( AnyError == 0 )
         {
            // Delete has no formulas of its own; OnDeleteControls0C66 only reapplies the
            // mode-dependent enabling of standaloneModal0C66.
            OnDeleteControls0C66( ) ;
            AfterConfirm0C66( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0C66( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000C24 */
                  pr_default.execute(22, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A566ORD_PosLinea});
                  pr_default.close(22);
                  dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONPos");
                  // Only AnyError is tested after the delete cursor; the status of cursor 22 is
                  // not consulted here.
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0C66 runs under delete mode, and the mode that was current beforehand is
         // restored and published to the client afterwards.
         sMode66 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0C66( ) ;
         Gx_mode = sMode66;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0C66( )
      {
         standaloneModal0C66( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 4 only outside insert mode, the only case in which
      /// CheckOptimisticConcurrency0C66 opened it.
      /// </summary>
      protected void EndLevel0C66( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         // On error, clearing context.wjLoc and context.nUserReturn cancels any pending navigation
         // or return, so the user stays on the form with the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 23 over every Pos line of the current order, filtered by the four order
      /// fields and not by line number, and exposes the first line number. Callers then use
      /// ScanNext0C66 while RcdFound66 is 1 and must finish with ScanEnd0C66 to close the cursor.
      /// </summary>
      public void ScanStart0C66( )
      {
         /* Scan By routine */
         /* Using cursor T000C25 */
         pr_default.execute(23, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
         // RcdFound66 is reset first, so an order with no Pos lines ends with RcdFound66 at 0 and
         // A566ORD_PosLinea unchanged.
         RcdFound66 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound66 = 1;
            A566ORD_PosLinea = T000C25_A566ORD_PosLinea[0];
         }
      }

      /// <summary>
      /// Advances cursor 23, which must already be open from ScanStart0C66; only the line number is
      /// copied from each row.
      /// </summary>
      protected void ScanNext0C66( )
      {
         /* Scan next routine */
         pr_default.readNext(23);
         RcdFound66 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound66 = 1;
            A566ORD_PosLinea = T000C25_A566ORD_PosLinea[0];
         }
      }

      protected void ScanEnd0C66( )
      {
         pr_default.close(23);
      }

      /// <summary>
      /// These rule hooks are called between the checks and the write, and because they are empty
      /// AnyError passes through unchanged.
      /// </summary>
      protected void AfterConfirm0C66( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0C66( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0C66( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0C66( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0C66( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0C66( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes all five Pos edit controls read-only and sends each Enabled value to the client,
      /// formatted as a whole number.
      /// </summary>
      protected void DisableAttributes0C66( )
      {
         edtORD_PosLinea_Enabled = 0;
         AssignProp("", false, edtORD_PosLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosLinea_Enabled), 5, 0), !bGXsfl_293_Refreshing);
         edtORD_PosCodigo_Enabled = 0;
         AssignProp("", false, edtORD_PosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosCodigo_Enabled), 5, 0), !bGXsfl_293_Refreshing);
         edtORD_PosDescripcion_Enabled = 0;
         AssignProp("", false, edtORD_PosDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosDescripcion_Enabled), 5, 0), !bGXsfl_293_Refreshing);
         edtORD_PosCantidad_Enabled = 0;
         AssignProp("", false, edtORD_PosCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosCantidad_Enabled), 5, 0), !bGXsfl_293_Refreshing);
         edtORD_PosValor_Enabled = 0;
         AssignProp("", false, edtORD_PosValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_PosValor_Enabled), 5, 0), !bGXsfl_293_Refreshing);
      }

      protected void send_integrity_lvl_hashes0C66( )
      {
      }

      /// <summary>
      /// Keeps the Z copies used by CheckOptimisticConcurrency0C67. Job 21 or 0 copies the three
      /// non-key columns: from the cursor T000C5 buffer when not inserting, or from the current
      /// values in insert mode. Job -21 copies every key and non-key value, which Load0C67 uses
      /// right after a successful read.
      /// </summary>
      protected void ZM0C67( short GX_JID )
      {
         if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z572ORD_RepuestoCodigo = T000C5_A572ORD_RepuestoCodigo[0];
               Z573ORD_RepuestoCantidad = T000C5_A573ORD_RepuestoCantidad[0];
               Z574ORD_RepuestoValor = T000C5_A574ORD_RepuestoValor[0];
            }
            else
            {
               Z572ORD_RepuestoCodigo = A572ORD_RepuestoCodigo;
               Z573ORD_RepuestoCantidad = A573ORD_RepuestoCantidad;
               Z574ORD_RepuestoValor = A574ORD_RepuestoValor;
            }
         }
         if ( GX_JID == -21 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z517OR_CodigoDealer = A517OR_CodigoDealer;
            Z360OR_NOrden = A360OR_NOrden;
            Z571ORD_RepuestoLinea = A571ORD_RepuestoLinea;
            Z572ORD_RepuestoCodigo = A572ORD_RepuestoCodigo;
            Z573ORD_RepuestoCantidad = A573ORD_RepuestoCantidad;
            Z574ORD_RepuestoValor = A574ORD_RepuestoValor;
         }
      }

      protected void standaloneNotModal0C67( )
      {
      }

      /// <summary>
      /// ORD_RepuestoLinea is the last key field used by every Repuesto cursor, so it can be edited
      /// only in INS mode and is locked in all other modes.
      /// </summary>
      protected void standaloneModal0C67( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtORD_RepuestoLinea_Enabled = 0;
            AssignProp("", false, edtORD_RepuestoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0), !bGXsfl_304_Refreshing);
         }
         else
         {
            edtORD_RepuestoLinea_Enabled = 1;
            AssignProp("", false, edtORD_RepuestoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0), !bGXsfl_304_Refreshing);
         }
      }

      /// <summary>
      /// Reads the Repuesto line by its full key through cursor 24 and copies each value together
      /// with its null flag. When no row is found, RcdFound67 and the current values are left as
      /// they were.
      /// </summary>
      protected void Load0C67( )
      {
         /* Using cursor T000C26 */
         pr_default.execute(24, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound67 = 1;
            A572ORD_RepuestoCodigo = T000C26_A572ORD_RepuestoCodigo[0];
            n572ORD_RepuestoCodigo = T000C26_n572ORD_RepuestoCodigo[0];
            A573ORD_RepuestoCantidad = T000C26_A573ORD_RepuestoCantidad[0];
            n573ORD_RepuestoCantidad = T000C26_n573ORD_RepuestoCantidad[0];
            A574ORD_RepuestoValor = T000C26_A574ORD_RepuestoValor[0];
            n574ORD_RepuestoValor = T000C26_n574ORD_RepuestoValor[0];
            // Job -21 makes the Z copies match the values just loaded, so a later concurrency
            // check compares against this read.
            ZM0C67( -21) ;
         }
         pr_default.close(24);
         OnLoadActions0C67( ) ;
      }

      protected void OnLoadActions0C67( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_67 and publishes Gx_BScreen as 1 before applying the mode-dependent
      /// enabling of the line number control.
      /// </summary>
      protected void CheckExtendedTable0C67( )
      {
         nIsDirty_67 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0C67( ) ;
      }

      protected void CloseExtendedTableCursors0C67( )
      {
      }

      protected void enableDisable0C67( )
      {
      }

      /// <summary>
      /// Checks only whether a Repuesto line with the current five key values exists, setting
      /// RcdFound67 to 1 or 0; no column values are copied.
      /// </summary>
      protected void GetKey0C67( )
      {
         /* Using cursor T000C27 */
         pr_default.execute(25, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound67 = 1;
         }
         else
         {
            RcdFound67 = 0;
         }
         pr_default.close(25);
      }

      /// <summary>
      /// Reads the Repuesto line by key through cursor 3. When found, it refreshes the Z copies and
      /// the current values and then reloads under display mode. When not found, it clears the
      /// non-key values and applies the display-mode control state. Controls are disabled
      /// afterwards in display or delete mode, and cursor 3 is always closed.
      /// </summary>
      protected void getByPrimaryKey0C67( )
      {
         /* Using cursor T000C5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Runs before InitializeNonKey0C67 because in insert mode ZM0C67(21) takes the Z
            // values from the current values, which would be cleared next.
            ZM0C67( 21) ;
            RcdFound67 = 1;
            InitializeNonKey0C67( ) ;
            A571ORD_RepuestoLinea = T000C5_A571ORD_RepuestoLinea[0];
            A572ORD_RepuestoCodigo = T000C5_A572ORD_RepuestoCodigo[0];
            n572ORD_RepuestoCodigo = T000C5_n572ORD_RepuestoCodigo[0];
            A573ORD_RepuestoCantidad = T000C5_A573ORD_RepuestoCantidad[0];
            n573ORD_RepuestoCantidad = T000C5_n573ORD_RepuestoCantidad[0];
            A574ORD_RepuestoValor = T000C5_A574ORD_RepuestoValor[0];
            n574ORD_RepuestoValor = T000C5_n574ORD_RepuestoValor[0];
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z517OR_CodigoDealer = A517OR_CodigoDealer;
            Z360OR_NOrden = A360OR_NOrden;
            Z571ORD_RepuestoLinea = A571ORD_RepuestoLinea;
            // Switching to DSP makes Load0C67 and the modal logic treat the line as displayed; the
            // caller's mode is restored and republished right after.
            sMode67 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0C67( ) ;
            Gx_mode = sMode67;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound67 = 0;
            InitializeNonKey0C67( ) ;
            sMode67 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0C67( ) ;
            Gx_mode = sMode67;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0C67( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Works like the Pos check but on cursor 2 with three columns. For example,
      /// Z573ORD_RepuestoCantidad 2 against a stored 3 logs ORD_RepuestoCantidad with both values
      /// and reports RecordWasChanged for the Repuesto level.
      /// </summary>
      protected void CheckOptimisticConcurrency0C67( )
      {
         if ( IsIns( ) )
         {
            /* Optimistic locking is not verified when inserting */
            return  ;
         }
         /* Using cursor T000C4 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
         if ( (pr_default.getStatus(2) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_ORDENES_REPARACIONRepuesto"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // A missing row (status 101) and any differing column are both treated as a concurrent
            // change.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z572ORD_RepuestoCodigo, T000C4_A572ORD_RepuestoCodigo[0]) != 0 ) || ( Z573ORD_RepuestoCantidad != T000C4_A573ORD_RepuestoCantidad[0] ) || ( Z574ORD_RepuestoValor != T000C4_A574ORD_RepuestoValor[0] ) )
            {
               if ( StringUtil.StrCmp(Z572ORD_RepuestoCodigo, T000C4_A572ORD_RepuestoCodigo[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_RepuestoCodigo");
                  GXUtil.WriteLogRaw("Old: ",Z572ORD_RepuestoCodigo);
                  GXUtil.WriteLogRaw("Current: ",T000C4_A572ORD_RepuestoCodigo[0]);
               }
               if ( Z573ORD_RepuestoCantidad != T000C4_A573ORD_RepuestoCantidad[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_RepuestoCantidad");
                  GXUtil.WriteLogRaw("Old: ",Z573ORD_RepuestoCantidad);
                  GXUtil.WriteLogRaw("Current: ",T000C4_A573ORD_RepuestoCantidad[0]);
               }
               if ( Z574ORD_RepuestoValor != T000C4_A574ORD_RepuestoValor[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"ORD_RepuestoValor");
                  GXUtil.WriteLogRaw("Old: ",Z574ORD_RepuestoValor);
                  GXUtil.WriteLogRaw("Current: ",T000C4_A574ORD_RepuestoValor[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_ORDENES_REPARACIONRepuesto"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert0C67( )
      {
         if ( ! IsAuthorized("renretia_ordenes_reparacion_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0C67( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C67( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode ZM0C67(0) copies the current values into Z; outside insert mode it
            // copies them from the T000C5 buffer.
            ZM0C67( 0) ;
            CheckOptimisticConcurrency0C67( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C67( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0C67( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000C28 */
                     pr_default.execute(26, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea, n572ORD_RepuestoCodigo, A572ORD_RepuestoCodigo, n573ORD_RepuestoCantidad, A573ORD_RepuestoCantidad, n574ORD_RepuestoValor, A574ORD_RepuestoValor});
                     pr_default.close(26);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto");
                     // Status 1 is reported as DuplicatePrimaryKey for a Repuesto line whose five
                     // key values already exist.
                     if ( (pr_default.getStatus(26) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               Load0C67( ) ;
            }
            EndLevel0C67( ) ;
         }
         CloseExtendedTableCursors0C67( ) ;
      }

      protected void Update0C67( )
      {
         if ( ! IsAuthorized("renretia_ordenes_reparacion_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0C67( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C67( ) ;
         }
         // CheckExtendedTable0C67 has just set nIsDirty_67 to 0, so once validation has run only
         // nIsMod_67 can trigger the write.
         if ( ( nIsMod_67 != 0 ) || ( nIsDirty_67 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0C67( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0C67( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0C67( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000C29 */
                        pr_default.execute(27, new Object[] {n572ORD_RepuestoCodigo, A572ORD_RepuestoCodigo, n573ORD_RepuestoCantidad, A573ORD_RepuestoCantidad, n574ORD_RepuestoValor, A574ORD_RepuestoValor, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
                        pr_default.close(27);
                        dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto");
                        if ( (pr_default.getStatus(27) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_ORDENES_REPARACIONRepuesto"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0C67( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Rereading through getByPrimaryKey0C67 calls ZM0C67(21) outside
                              // insert mode, so the Z copies hold the newly stored values and a
                              // second update compares against them.
                              getByPrimaryKey0C67( ) ;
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
               EndLevel0C67( ) ;
            }
         }
         CloseExtendedTableCursors0C67( ) ;
      }

      protected void DeferredUpdate0C67( )
      {
      }

      /// <summary>
      /// Mirrors Delete0C66 for the Repuesto level: delete mode is forced so the concurrency check
      /// rereads the row, and the delete cursor runs only if the check passes.
      /// </summary>
      protected void Delete0C67( )
      {
         if ( ! IsAuthorized("renretia_ordenes_reparacion_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0C67( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C67( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0C67( ) ;
            AfterConfirm0C67( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0C67( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000C30 */
                  pr_default.execute(28, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea});
                  pr_default.close(28);
                  dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0C67 runs under delete mode and the mode held before is restored afterwards,
         // even when AnyError is set.
         sMode67 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0C67( ) ;
         Gx_mode = sMode67;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Only the line-number enabling of standaloneModal0C67 is applied, since the Repuesto level
      /// has no delete-mode formulas.
      /// </summary>
      protected void OnDeleteControls0C67( )
      {
         standaloneModal0C67( ) ;
         /* No delete mode formulas found. */
      }
   }

}
