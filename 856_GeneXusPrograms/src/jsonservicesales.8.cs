/*
 * Inserts, updates and deletes one JsonServiceSales row for a session-bound GeneXus data page, and
 * scans the table's key columns. Each write path checks authorization, then runs validation and
 * hook steps gated on the shared AnyError latch, then executes a numbered statement on pr_default:
 * 8 inserts, 9 updates, 10 deletes. It then marks the smart cache as updated and calls
 * EndLevel0821, which commits or rolls back depending on AnyError. The A-prefixed fields hold the
 * current record's values and the n-prefixed fields their null flags. The scan must be driven as
 * ScanStart0821, then ScanNext0821 while RcdFound21 is 1, then ScanEnd0821.
 */
using System ;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// On authorization failure this returns before any validation, so
      /// CloseExtendedTableCursors0821 is not reached on that path; every later step runs only
      /// while AnyError is still 0.
      /// </summary>
      protected void Insert0821( )
      {
         if ( ! IsAuthorized("jsonservicesales_Insert"))
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0821( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0821( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0821( 0) ;
            // If the concurrency check sets AnyError, the else branch below reloads the record
            // through Load0821 instead of inserting, and EndLevel0821 still runs and rolls back.
            CheckOptimisticConcurrency0821( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0821( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0821( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order must match statement 8: the sucursal and record ids
                     // first, then each optional column as a null-flag/value pair, then tbCountry
                     // and the grupo id last.
                     pr_default.execute(8, new Object[] {A17SSotSucursalId, A16SSotRecordId, n214SSotNumero, A214SSotNumero, n322SSotProcesoFechaEnvio, A322SSotProcesoFechaEnvio, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n266SSotClienteCodigo_Extranjero, A266SSotClienteCodigo_Extranjero, n250SSotClienteSexo, A250SSotClienteSexo, n251SSotClienteGiro, A251SSotClienteGiro, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n255SSotClienteComuna, A255SSotClienteComuna, n256SSotClienteCiudadId, A256SSotClienteCiudadId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n273SSSeccionBase, A273SSSeccionBase, n274SSTipoFacturacion, A274SSTipoFacturacion, n275SSotMontoDeducible, A275SSotMontoDeducible, n276SSotMontoInsumos, A276SSotMontoInsumos, n277SSotMontoSeguro, A277SSotMontoSeguro, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora, A1tbCountry, A2VELRANEXGrupoID});
                     pr_default.close(8);
                     // The cache is flagged as updated right after the statement closes, before
                     // its status is checked, so a failed insert flags it as well.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
                     // Status 1 from statement 8 is reported as a duplicate primary key and sets
                     // the error latch, which makes EndLevel0821 roll back.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // The success text and code are stored in fields rather than added
                              // to the message list, and the caption is reset for the next entry.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption080( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0821 left AnyError set; a generic unexpected-error
                     // message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0821( ) ;
            }
            // Runs whenever validation passed, so both successful and failed inserts are committed
            // or rolled back here.
            EndLevel0821( ) ;
         }
         // Runs even when BeforeValidate0821 or CheckExtendedTable0821 set an error.
         CloseExtendedTableCursors0821( ) ;
      }

      /// <summary>
      /// Follows the same gated chain as Insert0821, but skips ZM0821 and does not reload the
      /// record when the concurrency check fails.
      /// </summary>
      protected void Update0821( )
      {
         if ( ! IsAuthorized("jsonservicesales_Update"))
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0821( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0821( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0821( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0821( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0821( ) ;
                  if ( AnyError == 0 )
                  {
                     // Unlike the insert, all optional column pairs come first and the four key
                     // fields (tbCountry, grupo id, sucursal id, record id) come last, matching
                     // statement 9's parameter order.
                     pr_default.execute(9, new Object[] {n214SSotNumero, A214SSotNumero, n322SSotProcesoFechaEnvio, A322SSotProcesoFechaEnvio, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n266SSotClienteCodigo_Extranjero, A266SSotClienteCodigo_Extranjero, n250SSotClienteSexo, A250SSotClienteSexo, n251SSotClienteGiro, A251SSotClienteGiro, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n255SSotClienteComuna, A255SSotClienteComuna, n256SSotClienteCiudadId, A256SSotClienteCiudadId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n273SSSeccionBase, A273SSSeccionBase, n274SSTipoFacturacion, A274SSTipoFacturacion, n275SSotMontoDeducible, A275SSotMontoDeducible, n276SSotMontoInsumos, A276SSotMontoInsumos, n277SSotMontoSeguro, A277SSotMontoSeguro, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora, A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
                     // Status 103 means the row is locked. AnyError is set, but DeferredUpdate0821
                     // still runs, and the else branch below then adds a second, unexpected-error
                     // message. A locked row therefore yields both "RecordIsLocked" and the
                     // generic message.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonServiceSales"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0821( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( AnyError == 0 ) && ( IsUpd( ) || IsDlt( ) ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // Set only in update or delete mode and only with no error;
                                 // EndLevel0821 resets it to 0 if an error shows up later.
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
            EndLevel0821( ) ;
         }
         CloseExtendedTableCursors0821( ) ;
      }

      /// <summary>
      /// Empty hook between the update statement and the error check.
      /// </summary>
      protected void DeferredUpdate0821( )
      {
      }

      /// <summary>
      /// Unlike insert and update, this skips CheckExtendedTable0821 and runs OnDeleteControls0821
      /// to refuse deleting a referenced row.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("jsonservicesales_Delete"))
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0821( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0821( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0821( ) ;
            // AfterConfirm0821 runs even when OnDeleteControls0821 has just set an error; the
            // check after it then stops the delete.
            AfterConfirm0821( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0821( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes by the four key fields in the same order used by statements 9 and 11.
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( AnyError == 0 ) && ( IsUpd( ) || IsDlt( ) ) )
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
         // The mode is forced to "DLT" around EndLevel0821 so that its IsIns check is false and
         // cursor 0 is closed. The caller's mode is then restored and pushed back to the client.
         // This runs for every delete that passed authorization, including failed ones.
         sMode21 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0821( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode21;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// standaloneModal runs first, and the probe happens only if it left AnyError at 0.
      /// </summary>
      protected void OnDeleteControls0821( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // Statement 11 looks for rows referencing the same four key values; status 101 means
            // none were found.
            pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
            if ( (pr_default.getStatus(11) != 101) )
            {
               // Any status other than 101 blocks the delete with "CannotDeleteReferencedRecord";
               // cursor 11 is closed on both outcomes.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Json Service Sales Detail"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Finishes an insert, update or delete: it closes cursors, runs BeforeComplete0821 and then
      /// commits or rolls back based on AnyError. IsModified is cleared on both outcomes.
      /// </summary>
      protected void EndLevel0821( )
      {
         if ( ! IsIns( ) )
         {
            // Cursor 0 is closed for every mode except insert.
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0821( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // Commits every data store under the "jsonservicesales" name. trnEnded is set even if
            // ConfirmValues080 is skipped because the commit raised an error.
            context.CommitDataStores("jsonservicesales",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues080( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            // Any error raised earlier in the chain, including in BeforeComplete0821, discards the
            // pending writes here.
            context.RollbackDataStores("jsonservicesales",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // Clearing the redirect location and user-return flag keeps the page from leaving or
            // returning after a failed transaction.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 and reads its first row. RcdFound21 becomes 1 only when the status is not
      /// 101, meaning a row exists. The four key columns are then copied from the T000814 buffers
      /// into the attribute fields and sent to the client.
      /// </summary>
      public void ScanStart0821( )
      {
         pr_default.execute(12);
         RcdFound21 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound21 = 1;
            A1tbCountry = T000814_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000814_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A17SSotSucursalId = T000814_A17SSotSucursalId[0];
            // The numeric sucursal id is sent as text with LTrimStr using length 10 and 0
            // decimals, so 42 becomes "42".
            AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
            A16SSotRecordId = T000814_A16SSotRecordId[0];
            AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
         }
      }

      /// <summary>
      /// Advances cursor 12 with the same copy logic as ScanStart0821. RcdFound21 drops to 0 at the
      /// end of the rows, which is what stops a caller's loop.
      /// </summary>
      protected void ScanNext0821( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound21 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound21 = 1;
            A1tbCountry = T000814_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000814_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A17SSotSucursalId = T000814_A17SSotSucursalId[0];
            AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
            A16SSotRecordId = T000814_A16SSotRecordId[0];
            AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
         }
      }

      /// <summary>
      /// Must follow the scan loop to release cursor 12.
      /// </summary>
      protected void ScanEnd0821( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Empty hook called in all three write paths after the concurrency check; with this body it
      /// cannot set AnyError.
      /// </summary>
      protected void AfterConfirm0821( )
      {
      }

      /// <summary>
      /// Empty hook run just before statement 8; an error set here would trigger the
      /// unexpected-error branch in Insert0821.
      /// </summary>
      protected void BeforeInsert0821( )
      {
      }

      /// <summary>
      /// Empty hook run just before statement 9 in Update0821.
      /// </summary>
      protected void BeforeUpdate0821( )
      {
      }

      /// <summary>
      /// Empty hook run just before statement 10 in delete.
      /// </summary>
      protected void BeforeDelete0821( )
      {
      }

      /// <summary>
      /// Empty hook run by EndLevel0821 before the commit-or-rollback decision.
      /// </summary>
      protected void BeforeComplete0821( )
      {
      }

      /// <summary>
      /// Empty first validation step shared by the insert, update and delete paths.
      /// </summary>
      protected void BeforeValidate0821( )
      {
      }

   }

}
