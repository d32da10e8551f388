/*
 * Inserts, updates and deletes one CyreLor row, identified by five key fields (A1tbCountry,
 * A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL), and scans rows by those keys. Each
 * write first checks authorization, then runs a chain of validation and rule steps that all share
 * the AnyError flag: once a step sets it to 1, the later steps are skipped. The writes use
 * numbered pr_default cursors: 6 for insert, 7 for update, 8 for delete and 9 for the scan.
 * EndLevel1D102 ends each write by committing or rolling back the "cyrelor" data stores, depending
 * on AnyError at that moment. DisableAttributes1D102 makes the form read-only by sending each
 * control's Enabled value to the page.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts the current field values as a new row through the gated sequence. When the
      /// authorization check fails, only the message and AnyError are set: neither EndLevel1D102
      /// nor CloseExtendedTableCursors1D102 runs, so no commit or rollback happens on that path.
      /// </summary>
      protected void Insert1D102( )
      {
         if ( ! ( IsAuthorized("cyrelor_Insert") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate1D102( ) ;
            if ( AnyError == 0 )
            {
               // CheckExtendedTable1D102 is skipped when BeforeValidate1D102 already set AnyError,
               // but CloseExtendedTableCursors1D102 at the end still runs.
               CheckExtendedTable1D102( ) ;
            }
            if ( AnyError == 0 )
            {
               ZM1D102( 0) ;
               CheckOptimisticConcurrency1D102( ) ;
               // When CheckOptimisticConcurrency1D102 sets AnyError, nothing is written and
               // Load1D102 runs instead through the else branch below. EndLevel1D102 then sees the
               // error and rolls back.
               if ( AnyError == 0 )
               {
                  AfterConfirm1D102( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert1D102( ) ;
                     // Cursor 6 receives the five key fields first. Then, for each remaining
                     // column, it receives the n-prefixed flag followed by the A-prefixed value.
                     // The cursor is closed right away, but its status is still read afterwards
                     // through getStatus(6).
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        pr_default.execute(6, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL, n1077Mi_Rut, A1077Mi_Rut, n1078Mi_Empresa, A1078Mi_Empresa, n1079Mi_HDLNombre, A1079Mi_HDLNombre, n1080Mi_Nombres, A1080Mi_Nombres, n1081Mi_Apellidos, A1081Mi_Apellidos, n1082Mi_Giro, A1082Mi_Giro, n1083Mi_Correo, A1083Mi_Correo, n1084Mi_Fono, A1084Mi_Fono, n1085Mi_Celular, A1085Mi_Celular, n1086Mi_Direccion, A1086Mi_Direccion, n1087Mi_Tratamiento, A1087Mi_Tratamiento, n1088Mi_Comuna, A1088Mi_Comuna, n1089Mi_Ciudad, A1089Mi_Ciudad, n1090Mi_SIICodigo, A1090Mi_SIICodigo, n1091Mi_SIIFecha, A1091Mi_SIIFecha, n1092Mi_Descuento, A1092Mi_Descuento, n1093Mi_Neto, A1093Mi_Neto, n1094Mi_Iva, A1094Mi_Iva, n1095Mi_Bruto, A1095Mi_Bruto, n1096Mi_Contacto, A1096Mi_Contacto, n1097Mi_Asesor, A1097Mi_Asesor, n1098Mi_Estado, A1098Mi_Estado, n1099Mi_CarAdvisor, A1099Mi_CarAdvisor, n1100Mi_Vin, A1100Mi_Vin, n1101Mi_Servicio, A1101Mi_Servicio, n1102Mi_Kilometraje, A1102Mi_Kilometraje, n1103Mi_Patente, A1103Mi_Patente, n1104Mi_Marca, A1104Mi_Marca, n1105Mi_Modelo, A1105Mi_Modelo, n1106Mi_Version, A1106Mi_Version, n1107Mi_Aak, A1107Mi_Aak, n1108Mi_FechaCarga, A1108Mi_FechaCarga, n1109Mi_HoraCarga, A1109Mi_HoraCarga, n1110Mi_Homologado, A1110Mi_Homologado, n1199Mi_SeccionBase, A1199Mi_SeccionBase, n1200Mi_TipoFacturacion, A1200Mi_TipoFacturacion});
                        pr_default.close(6);
                        // This marks the cached data for CyreLor as stale before the status is
                        // checked, so it also runs when the insert reported a duplicate key.
                        dsDefault.SmartCacheProvider.SetUpdated("CyreLor");
                        // Status 1 from the insert cursor is reported as a duplicate primary key.
                        // The AnyError it sets blocks the success message and makes EndLevel1D102
                        // roll back.
                        if ( (pr_default.getStatus(6) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        if ( AnyError == 0 )
                        {
                           /* Start of After(insert) rules */
                           /* End of After(insert) rules */
                           if ( AnyError == 0 )
                           {
                              /* Save values for next() function. */
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              // The text and code of the success message are stored only when
                              // nothing failed, and ResetCaption1D0 runs after them.
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1D0( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Reached when BeforeInsert1D102 set AnyError, so this generic
                        // unexpected-error message is added on top of any message that step
                        // produced.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               else
               {
                  Load1D102( ) ;
               }
               // Runs whether or not a step above failed, and commits or rolls back depending on
               // AnyError at that point.
               EndLevel1D102( ) ;
            }
            // Runs on every authorized call, including when BeforeValidate1D102 failed and no
            // cursor work was done.
            CloseExtendedTableCursors1D102( ) ;
         }
      }

      /// <summary>
      /// Follows the same gated sequence as Insert1D102, with two differences: there is no ZM1D102
      /// call, and a concurrency failure goes straight to EndLevel1D102 without calling Load1D102.
      /// </summary>
      protected void Update1D102( )
      {
         if ( ! ( IsAuthorized("cyrelor_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate1D102( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable1D102( ) ;
            }
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1D102( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1D102( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1D102( ) ;
                     // Cursor 7 receives only the non-key columns as flag/value pairs, in the same
                     // order as the insert, with the five key fields passed last rather than
                     // first.
                     if ( AnyError == 0 )
                     {
                        /* Update SDT row */
                        /* Save values for previous() function. */
                        pr_default.execute(7, new Object[] {n1077Mi_Rut, A1077Mi_Rut, n1078Mi_Empresa, A1078Mi_Empresa, n1079Mi_HDLNombre, A1079Mi_HDLNombre, n1080Mi_Nombres, A1080Mi_Nombres, n1081Mi_Apellidos, A1081Mi_Apellidos, n1082Mi_Giro, A1082Mi_Giro, n1083Mi_Correo, A1083Mi_Correo, n1084Mi_Fono, A1084Mi_Fono, n1085Mi_Celular, A1085Mi_Celular, n1086Mi_Direccion, A1086Mi_Direccion, n1087Mi_Tratamiento, A1087Mi_Tratamiento, n1088Mi_Comuna, A1088Mi_Comuna, n1089Mi_Ciudad, A1089Mi_Ciudad, n1090Mi_SIICodigo, A1090Mi_SIICodigo, n1091Mi_SIIFecha, A1091Mi_SIIFecha, n1092Mi_Descuento, A1092Mi_Descuento, n1093Mi_Neto, A1093Mi_Neto, n1094Mi_Iva, A1094Mi_Iva, n1095Mi_Bruto, A1095Mi_Bruto, n1096Mi_Contacto, A1096Mi_Contacto, n1097Mi_Asesor, A1097Mi_Asesor, n1098Mi_Estado, A1098Mi_Estado, n1099Mi_CarAdvisor, A1099Mi_CarAdvisor, n1100Mi_Vin, A1100Mi_Vin, n1101Mi_Servicio, A1101Mi_Servicio, n1102Mi_Kilometraje, A1102Mi_Kilometraje, n1103Mi_Patente, A1103Mi_Patente, n1104Mi_Marca, A1104Mi_Marca, n1105Mi_Modelo, A1105Mi_Modelo, n1106Mi_Version, A1106Mi_Version, n1107Mi_Aak, A1107Mi_Aak, n1108Mi_FechaCarga, A1108Mi_FechaCarga, n1109Mi_HoraCarga, A1109Mi_HoraCarga, n1110Mi_Homologado, A1110Mi_Homologado, n1199Mi_SeccionBase, A1199Mi_SeccionBase, n1200Mi_TipoFacturacion, A1200Mi_TipoFacturacion, A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
                        pr_default.close(7);
                        dsDefault.SmartCacheProvider.SetUpdated("CyreLor");
                        // Status 103 from the update cursor is reported as a locked record.
                        // DeferredUpdate1D102, which has no body, still runs after this check.
                        if ( (pr_default.getStatus(7) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CyreLor"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1D102( ) ;
                        // A lock failure lands in the else branch below, so the user sees both the
                        // lock message and the generic unexpected-error message.
                        if ( AnyError == 0 )
                        {
                           /* Start of After(update) rules */
                           /* End of After(update) rules */
                           if ( AnyError == 0 )
                           {
                              // nUserReturn is set to 1 only after an update with no error.
                              // EndLevel1D102 sets it back to 0 if AnyError is set there.
                              if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                              {
                                 context.nUserReturn = 1;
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
               EndLevel1D102( ) ;
            }
            CloseExtendedTableCursors1D102( ) ;
         }
      }

      protected void DeferredUpdate1D102( )
      {
      }

      /// <summary>
      /// Deletes the row identified by the five key fields. Unlike Insert1D102 and Update1D102, it
      /// skips CheckExtendedTable1D102 and never calls CloseExtendedTableCursors1D102. It also
      /// calls EndLevel1D102 even when BeforeValidate1D102 or the concurrency check failed, so
      /// those failures are rolled back as well.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized("cyrelor_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate1D102( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1D102( ) ;
            }
            if ( AnyError == 0 )
            {
               // OnDeleteControls1D102 runs standaloneModal first. AfterConfirm1D102 then runs
               // without checking whether that call set AnyError.
               OnDeleteControls1D102( ) ;
               AfterConfirm1D102( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete1D102( ) ;
                  // Only the five key fields are passed to cursor 8, and the cursor's status is
                  // not read afterwards.
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     /* Delete SDT row */
                     pr_default.execute(8, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("CyreLor");
                     if ( AnyError == 0 )
                     {
                        /* Start of After(delete) rules */
                        /* End of After(delete) rules */
                        if ( AnyError == 0 )
                        {
                           // As in Update1D102, nUserReturn becomes 1 only when no error has been
                           // set.
                           if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                           {
                              context.nUserReturn = 1;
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
            // The caller's mode is saved, set to "DLT" for the EndLevel1D102 call and then
            // restored. Each change is pushed to the page with AssignAttri, so EndLevel1D102 runs
            // in delete mode whatever mode the caller was in.
            sMode102 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel1D102( ) ;
            Gx_mode = sMode102;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Used by delete just before AfterConfirm1D102, and only calls standaloneModal.
      /// </summary>
      protected void OnDeleteControls1D102( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finishes a write in three steps. It closes cursor 0 unless in insert mode and runs
      /// BeforeComplete1D102 if nothing has failed. It then closes cursor 1 and either commits or
      /// rolls back the "cyrelor" data stores, according to AnyError.
      /// </summary>
      protected void EndLevel1D102( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1D102( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 1 is closed before the commit here, just as it is before the rollback below.
            pr_default.close(1);
            context.CommitDataStores("cyrelor",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues1D0 and trnEnded = 1 happen only on the commit path.
               ConfirmValues1D0( ) ;
            }
            /* After transaction rules. */
            /* Execute 'After Trn' event if defined. */
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("cyrelor",pr_default);
         }
         // IsModified is cleared on both the commit and the rollback path.
         IsModified = 0;
         // On error, the redirect target is emptied and nUserReturn is set to 0, undoing a 1 that
         // Update1D102 or delete may have set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 and copies the first row's five key fields into the A fields, pushing each
      /// one to the page. RcdFound102 is 1 when a row was read, and 0 when status 101 shows that no
      /// row came back. ScanNext1D102 advances the scan and ScanEnd1D102 closes the cursor.
      /// </summary>
      public void ScanStart1D102( )
      {
         /* Scan By routine */
         /* Using cursor T001D11 */
         pr_default.execute(9);
         // RcdFound102 is cleared before the status test so that a read returning no row leaves it
         // at 0 and leaves the key fields as they were.
         RcdFound102 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound102 = 1;
            // Each read takes index 0 of the T001D11 buffers.
            A1tbCountry = T001D11_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A1073Mi_Type = T001D11_A1073Mi_Type[0];
            AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
            A1074Mi_Number = T001D11_A1074Mi_Number[0];
            AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
            A1075Mi_SIIFolio = T001D11_A1075Mi_SIIFolio[0];
            AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
            A1076Mi_HDL = T001D11_A1076Mi_HDL[0];
            AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
         }
      }

      /// <summary>
      /// Advances cursor 9 with readNext, so ScanStart1D102 must have opened it first. It updates
      /// the same key fields and RcdFound102 in the same way ScanStart1D102 does.
      /// </summary>
      protected void ScanNext1D102( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound102 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound102 = 1;
            A1tbCountry = T001D11_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A1073Mi_Type = T001D11_A1073Mi_Type[0];
            AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
            A1074Mi_Number = T001D11_A1074Mi_Number[0];
            AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
            A1075Mi_SIIFolio = T001D11_A1075Mi_SIIFolio[0];
            AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
            A1076Mi_HDL = T001D11_A1076Mi_HDL[0];
            AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
         }
      }

      /// <summary>
      /// Closes cursor 9 once the scan is finished.
      /// </summary>
      protected void ScanEnd1D102( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// Empty rule step. Insert1D102, Update1D102 and delete all test AnyError right after it, so
      /// a rule added here that sets AnyError stops the write before any cursor runs.
      /// </summary>
      protected void AfterConfirm1D102( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Empty. A rule that sets AnyError here makes Insert1D102 skip cursor 6 and add the
      /// unexpected-error message.
      /// </summary>
      protected void BeforeInsert1D102( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Empty. An error set here skips cursor 7, and EndLevel1D102 then rolls back.
      /// </summary>
      protected void BeforeUpdate1D102( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Empty. An error set here skips cursor 8, and EndLevel1D102, which delete always calls,
      /// rolls back.
      /// </summary>
      protected void BeforeDelete1D102( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Empty. EndLevel1D102 calls it just before committing, so an error set here turns the
      /// commit into a rollback.
      /// </summary>
      protected void BeforeComplete1D102( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Empty. It is the first step after the authorization check in all three writes.
      /// </summary>
      protected void BeforeValidate1D102( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every field and control on the form read-only. Each Enabled value is set to 0 and
      /// sent to the page with AssignProp, formatted by LTrimStr with 5 digits and 0 decimals,
      /// which gives the string "0".
      /// </summary>
      protected void DisableAttributes1D102( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtMi_Type_Enabled = 0;
         AssignProp("", false, edtMi_Type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Type_Enabled), 5, 0), true);
         edtMi_Number_Enabled = 0;
         AssignProp("", false, edtMi_Number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Number_Enabled), 5, 0), true);
         edtMi_SIIFolio_Enabled = 0;
         AssignProp("", false, edtMi_SIIFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIIFolio_Enabled), 5, 0), true);
         edtMi_HDL_Enabled = 0;
         AssignProp("", false, edtMi_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HDL_Enabled), 5, 0), true);
         edtMi_Rut_Enabled = 0;
         AssignProp("", false, edtMi_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Rut_Enabled), 5, 0), true);
         edtMi_Empresa_Enabled = 0;
         AssignProp("", false, edtMi_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Empresa_Enabled), 5, 0), true);
         edtMi_HDLNombre_Enabled = 0;
         AssignProp("", false, edtMi_HDLNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HDLNombre_Enabled), 5, 0), true);
         edtMi_Nombres_Enabled = 0;
         AssignProp("", false, edtMi_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Nombres_Enabled), 5, 0), true);
         edtMi_Apellidos_Enabled = 0;
         AssignProp("", false, edtMi_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Apellidos_Enabled), 5, 0), true);
         edtMi_Giro_Enabled = 0;
         AssignProp("", false, edtMi_Giro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Giro_Enabled), 5, 0), true);
         edtMi_Correo_Enabled = 0;
         AssignProp("", false, edtMi_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Correo_Enabled), 5, 0), true);
         edtMi_Fono_Enabled = 0;
         AssignProp("", false, edtMi_Fono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Fono_Enabled), 5, 0), true);
         edtMi_Celular_Enabled = 0;
         AssignProp("", false, edtMi_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Celular_Enabled), 5, 0), true);
         edtMi_Direccion_Enabled = 0;
         AssignProp("", false, edtMi_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Direccion_Enabled), 5, 0), true);
         edtMi_Tratamiento_Enabled = 0;
         AssignProp("", false, edtMi_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Tratamiento_Enabled), 5, 0), true);
         edtMi_Comuna_Enabled = 0;
         AssignProp("", false, edtMi_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Comuna_Enabled), 5, 0), true);
         edtMi_Ciudad_Enabled = 0;
         AssignProp("", false, edtMi_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Ciudad_Enabled), 5, 0), true);
         edtMi_SIICodigo_Enabled = 0;
         AssignProp("", false, edtMi_SIICodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIICodigo_Enabled), 5, 0), true);
         edtMi_SIIFecha_Enabled = 0;
         AssignProp("", false, edtMi_SIIFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIIFecha_Enabled), 5, 0), true);
         edtMi_Descuento_Enabled = 0;
         AssignProp("", false, edtMi_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Descuento_Enabled), 5, 0), true);
         edtMi_Neto_Enabled = 0;
         AssignProp("", false, edtMi_Neto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Neto_Enabled), 5, 0), true);
         edtMi_Iva_Enabled = 0;
         AssignProp("", false, edtMi_Iva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Iva_Enabled), 5, 0), true);
         edtMi_Bruto_Enabled = 0;
         AssignProp("", false, edtMi_Bruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Bruto_Enabled), 5, 0), true);
         edtMi_Contacto_Enabled = 0;
         AssignProp("", false, edtMi_Contacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Contacto_Enabled), 5, 0), true);
         edtMi_Asesor_Enabled = 0;
         AssignProp("", false, edtMi_Asesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Asesor_Enabled), 5, 0), true);
         // The combo box and the check box hold Enabled on the control object itself rather than
         // in a separate _Enabled field.
         cmbMi_Estado.Enabled = 0;
         AssignProp("", false, cmbMi_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMi_Estado.Enabled), 5, 0), true);
         edtMi_CarAdvisor_Enabled = 0;
         AssignProp("", false, edtMi_CarAdvisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_CarAdvisor_Enabled), 5, 0), true);
         edtMi_Vin_Enabled = 0;
         AssignProp("", false, edtMi_Vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Vin_Enabled), 5, 0), true);
         edtMi_Servicio_Enabled = 0;
         AssignProp("", false, edtMi_Servicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Servicio_Enabled), 5, 0), true);
         edtMi_Kilometraje_Enabled = 0;
         AssignProp("", false, edtMi_Kilometraje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Kilometraje_Enabled), 5, 0), true);
         edtMi_Patente_Enabled = 0;
         AssignProp("", false, edtMi_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Patente_Enabled), 5, 0), true);
         edtMi_Marca_Enabled = 0;
         AssignProp("", false, edtMi_Marca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Marca_Enabled), 5, 0), true);
         edtMi_Modelo_Enabled = 0;
         AssignProp("", false, edtMi_Modelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Modelo_Enabled), 5, 0), true);
         edtMi_Version_Enabled = 0;
         AssignProp("", false, edtMi_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Version_Enabled), 5, 0), true);
         edtMi_Aak_Enabled = 0;
         AssignProp("", false, edtMi_Aak_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Aak_Enabled), 5, 0), true);
         edtMi_FechaCarga_Enabled = 0;
         AssignProp("", false, edtMi_FechaCarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_FechaCarga_Enabled), 5, 0), true);
         edtMi_HoraCarga_Enabled = 0;
         AssignProp("", false, edtMi_HoraCarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HoraCarga_Enabled), 5, 0), true);
         chkMi_Homologado.Enabled = 0;
         AssignProp("", false, chkMi_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMi_Homologado.Enabled), 5, 0), true);
         edtMi_SeccionBase_Enabled = 0;
         AssignProp("", false, edtMi_SeccionBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SeccionBase_Enabled), 5, 0), true);
         edtMi_TipoFacturacion_Enabled = 0;
         AssignProp("", false, edtMi_TipoFacturacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_TipoFacturacion_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1D102( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Called by EndLevel1D102 only after a commit, and has no body.
      /// </summary>
      protected void ConfirmValues1D0( )
      {
      }

      /// <summary>
      /// Writes the page's HTML headers through GxWebStd.gx_html_headers, using the form's Meta and
      /// Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }
}
