/*
 * Runs the update and delete paths of a web form for sales records keyed by country, group, branch
 * id and record id, and writes the page's HTML head, opening form tag and integrity hash.
 * Update0523 and delete run the authorization check, the rule hooks and the concurrency check,
 * then a cursor on pr_default. Every step is gated by the shared AnyError flag: a step runs only
 * while the flag is 0, and any failure sets it to 1. EndLevel0523 then commits or rolls back
 * depending on that flag. ScanStart0523, ScanNext0523 and ScanEnd0523 walk cursor 12 and copy each
 * row's four key values into the form attributes. RenderHtmlOpenForm and
 * send_integrity_footer_hashes write the page output that surrounds the form's fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using System;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class jsonsparepartssales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Updates the current record in a fixed order: authorization, validate hook, extended-table
      /// check, optimistic concurrency check, confirm hook, before-update hook, and then the write.
      /// Each stage runs only while AnyError is still 0, so the first failure skips every later
      /// stage. EndLevel0523 still runs once the concurrency stage is reached, so a failure there
      /// ends in a rollback rather than leaving the transaction open.
      /// </summary>
      protected void Update0523( )
      {
         // A user without the update permission gets the not-authorized message, and none of the
         // validation, write or transaction-ending code runs.
         if ( ! IsAuthorized("jsonsparepartssales_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate0523( ) ;
            if ( AnyError == 0 )
            {
               // The delete path skips this check and runs OnDeleteControls0523 instead, so only
               // an update re-checks the extended table.
               CheckExtendedTable0523( ) ;
            }
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0523( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0523( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0523( ) ;
                     if ( AnyError == 0 )
                     {
                        // The arguments are pairs of a null flag and a value, one pair per non-key
                        // column. The four key values come last, in the same order that the
                        // delete, reference-check and scan cursors use.
                        pr_default.execute(9, new Object[] {n321SPSvtaProcesoFechaEnvio, A321SPSvtaProcesoFechaEnvio, n155SPSvtaEmpresaId, A155SPSvtaEmpresaId, n156SPSvtaEmpresa, A156SPSvtaEmpresa, n157SPSvtaSucursal, A157SPSvtaSucursal, n158SPSvtaSucursalComuna, A158SPSvtaSucursalComuna, n159SPSvtaMontoTotal, A159SPSvtaMontoTotal, n160SPSvtaTipoDocumento, A160SPSvtaTipoDocumento, n161SPSvtaNumeroDocumento, A161SPSvtaNumeroDocumento, n162SPSvtaFechaFacturacion, A162SPSvtaFechaFacturacion, n163SPSvtaClienteRut, A163SPSvtaClienteRut, n164SPSvtaClienteRutDigVer, A164SPSvtaClienteRutDigVer, n165SPSvtaClienteRazonSocial, A165SPSvtaClienteRazonSocial, n166SPSvtaClientePaterno, A166SPSvtaClientePaterno, n167SPSvtaClienteMaterno, A167SPSvtaClienteMaterno, n168SPSvtaClienteNombres, A168SPSvtaClienteNombres, n169SPSvtaClienteSexo, A169SPSvtaClienteSexo, n170SPSvtaClienteMail, A170SPSvtaClienteMail, n171SPSvtaClienteFechaNacimiento, A171SPSvtaClienteFechaNacimiento, n172SPSvtaClienteComuna, A172SPSvtaClienteComuna, n173SPSvtaClienteCiudad, A173SPSvtaClienteCiudad, n174SPSvtaClienteDireccion, A174SPSvtaClienteDireccion, n175SPSvtaClienteFonoComercial, A175SPSvtaClienteFonoComercial, n176SPSvtaClienteFonoParticular, A176SPSvtaClienteFonoParticular, n177SPSvtaClienteFonoCelular, A177SPSvtaClienteFonoCelular, n178SPSvtaContactoPaterno, A178SPSvtaContactoPaterno, n179SPSvtaContactoMaterno, A179SPSvtaContactoMaterno, n180SPSvtaContactoNombres, A180SPSvtaContactoNombres, n181SPSvtaContactoFono, A181SPSvtaContactoFono, n1174SPSvtaCargaFecha, A1174SPSvtaCargaFecha, n1175SPSvtaCargaHora, A1175SPSvtaCargaHora, n1176SPSvtaHomologado, A1176SPSvtaHomologado, A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
                        pr_default.close(9);
                        // Records in the data store's smart cache that this table changed. This
                        // runs even when the write reports a lock.
                        dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSales") ;
                        // Status 103 from the update cursor is treated as a locked record. The
                        // update is reported as failed, and EndLevel0523 then rolls it back.
                        if ( (pr_default.getStatus(9) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", "JsonSparePartsSales"), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // Runs after the row write, so any error it raised would still be caught
                        // by the AnyError check that follows and by the rollback in EndLevel0523.
                        DeferredUpdate0523( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           /* End of After( update) rules */
                           if ( IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // nUserReturn is set to 1 only in update or delete mode and only
                                 // with no error. EndLevel0523 resets it to 0 if the commit step
                                 // ends with an error.
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                        else
                        {
                           // When the lock check has already set AnyError, this adds a second,
                           // general message after the lock message.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               // Ends the transaction: it commits if AnyError is still 0 and rolls back otherwise.
               EndLevel0523( ) ;
            }
            // Runs after every non-authorization path, including one that failed validation before
            // the transaction started.
            CloseExtendedTableCursors0523( ) ;
         }
      }

      /// <summary>
      /// Has no body, so after the row write in Update0523 the AnyError check reflects only the
      /// lock status and earlier stages.
      /// </summary>
      protected void DeferredUpdate0523( )
      {
      }

      /// <summary>
      /// Deletes the current record. It follows the same gating as Update0523, except that
      /// OnDeleteControls0523 replaces the extended-table check. There is no cascade, so a record
      /// that other rows still reference is refused rather than deleted along with them.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("jsonsparepartssales_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate0523( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0523( ) ;
            }
            if ( AnyError == 0 )
            {
               // Must run before the delete cursor, because it is the step that refuses a record
               // other rows still point to.
               OnDeleteControls0523( ) ;
               AfterConfirm0523( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete0523( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSales") ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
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
            // The current mode is saved and EndLevel0523 is run in "DLT" mode. IsIns() is then
            // false, so cursor 0 is closed. The saved mode is restored afterwards and pushed back
            // to the client.
            sMode23 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel0523( ) ;
            Gx_mode = sMode23;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Checks whether any detail row still points to this record before it is deleted.
      /// standaloneModal runs first, and the lookup is skipped if that call set AnyError.
      /// </summary>
      protected void OnDeleteControls0523( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
            // Status 101 is treated as "no row". Any other status means a referencing row exists,
            // so the delete is refused with the cannot-delete message.
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", "Json Spare Parts Sales Detail"), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // The cursor is closed whether or not a referencing row was found.
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Closes the transaction for both update and delete. Cursor 0 stays open only in insert
      /// mode. Cursor 1 is closed on both paths before the commit or the rollback.
      /// </summary>
      protected void EndLevel0523( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // The before-complete hook holds no rules here, but it still runs before the commit,
            // so any rule placed there could still cause a rollback.
            BeforeComplete0523( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // After a successful commit, ConfirmValues050 runs only if the commit left AnyError at
            // 0. trnEnded is set to 1 whenever the commit path was taken.
            context.CommitDataStores("jsonsparepartssales",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues050( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("jsonsparepartssales",pr_default);
         }
         // Cleared on both paths, so after this call the form counts as unmodified whether the
         // transaction committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure, the redirect target and the user-return flag set earlier by Update0523
            // or delete are both cleared, so the caller stays on the form.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 and loads its first row. The expected order is ScanStart0523, then
      /// ScanNext0523 for as long as RcdFound23 stays 1, then ScanEnd0523 to close the cursor.
      /// </summary>
      public void ScanStart0523( )
      {
         /* Using cursor T000514 */
         pr_default.execute(12);
         // RcdFound23 is reset before the status check, so an empty result leaves it at 0 and
         // keeps the attributes from the previous load.
         RcdFound23 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound23 = 1;
            A1tbCountry = T000514_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000514_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A11SPSvtaSucursalId = T000514_A11SPSvtaSucursalId[0];
            // The branch id is sent to the client as an integer string of up to 10 digits with no
            // decimals, for example 42 becomes "42".
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A10SPSRecordId = T000514_A10SPSRecordId[0];
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
         }
      }

      /// <summary>
      /// Moves cursor 12 to its next row. If no row remains (status 101), RcdFound23 drops to 0 and
      /// the key attributes keep the last row's values.
      /// </summary>
      protected void ScanNext0523( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound23 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound23 = 1;
            A1tbCountry = T000514_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000514_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A11SPSvtaSucursalId = T000514_A11SPSvtaSucursalId[0];
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A10SPSRecordId = T000514_A10SPSRecordId[0];
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
         }
      }

      /// <summary>
      /// Must be called after scanning, because ScanStart0523 and ScanNext0523 leave cursor 12
      /// open.
      /// </summary>
      protected void ScanEnd0523( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// This hook and the before-insert, before-update, before-delete, before-complete and
      /// before-validate hooks below hold no rules. The AnyError checks that follow them in
      /// Update0523 and delete therefore never trip because of these hooks.
      /// </summary>
      protected void AfterConfirm0523( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0523( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0523( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0523( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0523( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0523( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets every edit control's Enabled flag to 0 and sends each value to the client as the
      /// property string "0", which makes the whole form read-only.
      /// </summary>
      protected void DisableAttributes0523( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtVELRANEXGrupoID_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         edtSPSRecordId_Enabled = 0;
         AssignProp("", false, edtSPSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSRecordId_Enabled), 5, 0), true);
         edtSPSvtaSucursalId_Enabled = 0;
         AssignProp("", false, edtSPSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaSucursalId_Enabled), 5, 0), true);
         edtSPSvtaProcesoFechaEnvio_Enabled = 0;
         AssignProp("", false, edtSPSvtaProcesoFechaEnvio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaProcesoFechaEnvio_Enabled), 5, 0), true);
         edtSPSvtaEmpresaId_Enabled = 0;
         AssignProp("", false, edtSPSvtaEmpresaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaEmpresaId_Enabled), 5, 0), true);
         edtSPSvtaEmpresa_Enabled = 0;
         AssignProp("", false, edtSPSvtaEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaEmpresa_Enabled), 5, 0), true);
         edtSPSvtaSucursal_Enabled = 0;
         AssignProp("", false, edtSPSvtaSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaSucursal_Enabled), 5, 0), true);
         edtSPSvtaSucursalComuna_Enabled = 0;
         AssignProp("", false, edtSPSvtaSucursalComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaSucursalComuna_Enabled), 5, 0), true);
         edtSPSvtaMontoTotal_Enabled = 0;
         AssignProp("", false, edtSPSvtaMontoTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaMontoTotal_Enabled), 5, 0), true);
         edtSPSvtaTipoDocumento_Enabled = 0;
         AssignProp("", false, edtSPSvtaTipoDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaTipoDocumento_Enabled), 5, 0), true);
         edtSPSvtaNumeroDocumento_Enabled = 0;
         AssignProp("", false, edtSPSvtaNumeroDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaNumeroDocumento_Enabled), 5, 0), true);
         edtSPSvtaFechaFacturacion_Enabled = 0;
         AssignProp("", false, edtSPSvtaFechaFacturacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaFechaFacturacion_Enabled), 5, 0), true);
         edtSPSvtaClienteRut_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteRut_Enabled), 5, 0), true);
         edtSPSvtaClienteRutDigVer_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteRutDigVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteRutDigVer_Enabled), 5, 0), true);
         edtSPSvtaClienteRazonSocial_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteRazonSocial_Enabled), 5, 0), true);
         edtSPSvtaClientePaterno_Enabled = 0;
         AssignProp("", false, edtSPSvtaClientePaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClientePaterno_Enabled), 5, 0), true);
         edtSPSvtaClienteMaterno_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteMaterno_Enabled), 5, 0), true);
         edtSPSvtaClienteNombres_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteNombres_Enabled), 5, 0), true);
         edtSPSvtaClienteSexo_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteSexo_Enabled), 5, 0), true);
         edtSPSvtaClienteMail_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteMail_Enabled), 5, 0), true);
         edtSPSvtaClienteFechaNacimiento_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteFechaNacimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteFechaNacimiento_Enabled), 5, 0), true);
         edtSPSvtaClienteComuna_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteComuna_Enabled), 5, 0), true);
         edtSPSvtaClienteCiudad_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteCiudad_Enabled), 5, 0), true);
         edtSPSvtaClienteDireccion_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteDireccion_Enabled), 5, 0), true);
         edtSPSvtaClienteFonoComercial_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteFonoComercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteFonoComercial_Enabled), 5, 0), true);
         edtSPSvtaClienteFonoParticular_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteFonoParticular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteFonoParticular_Enabled), 5, 0), true);
         edtSPSvtaClienteFonoCelular_Enabled = 0;
         AssignProp("", false, edtSPSvtaClienteFonoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaClienteFonoCelular_Enabled), 5, 0), true);
         edtSPSvtaContactoPaterno_Enabled = 0;
         AssignProp("", false, edtSPSvtaContactoPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaContactoPaterno_Enabled), 5, 0), true);
         edtSPSvtaContactoMaterno_Enabled = 0;
         AssignProp("", false, edtSPSvtaContactoMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaContactoMaterno_Enabled), 5, 0), true);
         edtSPSvtaContactoNombres_Enabled = 0;
         AssignProp("", false, edtSPSvtaContactoNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaContactoNombres_Enabled), 5, 0), true);
         edtSPSvtaContactoFono_Enabled = 0;
         AssignProp("", false, edtSPSvtaContactoFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaContactoFono_Enabled), 5, 0), true);
         edtSPSvtaCargaFecha_Enabled = 0;
         AssignProp("", false, edtSPSvtaCargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaCargaFecha_Enabled), 5, 0), true);
         edtSPSvtaCargaHora_Enabled = 0;
         AssignProp("", false, edtSPSvtaCargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaCargaHora_Enabled), 5, 0), true);
         edtSPSvtaHomologado_Enabled = 0;
         AssignProp("", false, edtSPSvtaHomologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSPSvtaHomologado_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0523( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues050( )
      {
      }

      /// <summary>
      /// Writes the page's meta and http-equiv headers from the form definition.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the document head, the body tag and the opening form tag. For single-page-app
      /// requests, output is switched on only around the title and again around the calendar
      /// scripts and the raw header HTML, and switched off in between.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A base href is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles( ) ;
         // json2.js is added only for browser types 1 or 5 whose version string equals "7.0"
         // exactly. A version such as "7.1" does not match.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            // The build-number query string is appended to the script URLs. gxcfg.js uses the
            // cache invalidation token instead, and the three component scripts further down get
            // an empty query string.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style combines the form's background and text colours and starts at opacity 0.
         // A background image is added only when Form.Background is not blank after
         // right-trimming.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url("+context.convertURL( Form.Background)+")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" "+"style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same page with the mode and the four key values as URL
         // parameters. The branch id is formatted as an integer string of up to 10 digits, like
         // the scan code does.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("jsonsparepartssales.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.RTrim(AV9SPSRecordId)),UrlEncode(StringUtil.LTrimStr((decimal)(AV10SPSvtaSucursalId),10,0))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","SPSRecordId","SPSvtaSucursalId"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Writes a disabled, zero-height submit button at the top of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The current JavaScript output state is saved in toggleJsOutput before it is turned off
         // for single-page-app requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the "hsh" hidden field. Its value is an encrypted hash, built with a key decrypted
      /// from the GX_SESSION_ID cookie using the server key, over a fixed salt and the current
      /// mode. Any hidden value not added to forbiddenHiddens is not covered by this hash.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new PrireNor();
         forbiddenHiddens.Add("hshsalt", "hshJsonSparePartsSales");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed names and values as JSON on every call.
         GXUtil.WriteLogInfo("jsonsparepartssales:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }

}
