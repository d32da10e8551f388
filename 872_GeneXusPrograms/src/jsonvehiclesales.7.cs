/*
 * Inserts, updates and deletes one JsonVehicleSales row, and scans rows by the four values
 * A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId and A8VSRecordId. Each write method checks
 * authorization first, then runs rule hooks and checks in order, and each step runs only while
 * AnyError is still 0. AnyError is the shared state that decides the result: EndLevel0428 commits
 * when it is 0 and rolls back otherwise. The scan must be driven as ScanStart0428, then
 * ScanNext0428 while RcdFound28 is 1, then ScanEnd0428 to release cursor 11.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class jsonvehiclesales : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Adds the current attribute values as a new row. If the caller lacks
      /// "jsonvehiclesales_Insert", it returns right after setting AnyError, without calling
      /// EndLevel0428, so nothing is committed or rolled back here.
      /// </summary>
      protected void Insert0428( )
      {
         if ( ! IsAuthorized("jsonvehiclesales_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0428( ) ;
         if ( AnyError == 0 )
         {
            // Runs only if the before-validate hook raised no error. If this check fails, the
            // block below is skipped, including EndLevel0428.
            CheckExtendedTable0428( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0428( 0) ;
            // If the concurrency check fails, the else branch below reloads the row with Load0428
            // instead of inserting.
            CheckOptimisticConcurrency0428( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0428( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0428( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 8 receives the two key values A9VSvtaSucursalId and A8VSRecordId
                     // first, then each optional column as a pair of its n-prefixed flag and its
                     // value, then A1tbCountry and A2VELRANEXGrupoID last.
                     pr_default.execute(8, new Object[] {A9VSvtaSucursalId, A8VSRecordId, n99VSvtaEmpresaId, A99VSvtaEmpresaId, n100VSvtaEmpresa, A100VSvtaEmpresa, n101VSvtaSucursal, A101VSvtaSucursal, n102VSvtaSucursalComuna, A102VSvtaSucursalComuna, n103VSvtaVendedorId, A103VSvtaVendedorId, n104VSvtaVendedorPaterno, A104VSvtaVendedorPaterno, n105VSvtaVendedorMaterno, A105VSvtaVendedorMaterno, n106VSvtaVendedorNombres, A106VSvtaVendedorNombres, n107VSvtaNuevoUsado, A107VSvtaNuevoUsado, n108VSvtaPatente, A108VSvtaPatente, n109VSvtaVin, A109VSvtaVin, n320VSvtaMarcaId, A320VSvtaMarcaId, n110VSvtaMarca, A110VSvtaMarca, n111VSvtaModelo, A111VSvtaModelo, n112VSvtaVersion, A112VSvtaVersion, n113VSvtaColor, A113VSvtaColor, n114VSvtaBonos, A114VSvtaBonos, n115VSvtaPrecioVenta, A115VSvtaPrecioVenta, n116VSvtaGastos, A116VSvtaGastos, n117VSvtaFechaEntrega, A117VSvtaFechaEntrega, n118VSvtaFechaDocumento, A118VSvtaFechaDocumento, n119VSvtaVentaCreditoSw, A119VSvtaVentaCreditoSw, n120VSvtaSeguroSw, A120VSvtaSeguroSw, n121VSvtaPartePagoMarca, A121VSvtaPartePagoMarca, n122VSvtaPartePagoModelo, A122VSvtaPartePagoModelo, n123VSvtaPartePagoAgno, A123VSvtaPartePagoAgno, n124VSvtaPartePagoPatente, A124VSvtaPartePagoPatente, n125VSvtaPartePagoValorToma, A125VSvtaPartePagoValorToma, n126VSvtaCodigoUnidad, A126VSvtaCodigoUnidad, n127VSvtaClienteRut, A127VSvtaClienteRut, n128VSvtaClienteRutDigVer, A128VSvtaClienteRutDigVer, n129VSvtaClienteCodigo_Extranjero, A129VSvtaClienteCodigo_Extranjero, n130VSvtaClienteRazonSocial, A130VSvtaClienteRazonSocial, n131VSvtaClientePaterno, A131VSvtaClientePaterno, n132VSvtaClienteMaterno, A132VSvtaClienteMaterno, n133VSvtaClienteNombres, A133VSvtaClienteNombres, n134VSvtaClienteSexo, A134VSvtaClienteSexo, n135VSvtaClienteGiro, A135VSvtaClienteGiro, n136VSvtaClienteMail, A136VSvtaClienteMail, n137VSvtaClienteFechaNacimiento, A137VSvtaClienteFechaNacimiento, n138VSvtaClienteComunaId, A138VSvtaClienteComunaId, n139VSvtaClienteComuna, A139VSvtaClienteComuna, n140VSvtaClienteCiudadId, A140VSvtaClienteCiudadId, n141VSvtaClienteCiudad, A141VSvtaClienteCiudad, n142VSvtaClienteDireccion, A142VSvtaClienteDireccion, n143VSvtaClienteFonoComercial, A143VSvtaClienteFonoComercial, n144VSvtaClienteFonoParticular, A144VSvtaClienteFonoParticular, n145VSvtaClienteFonoCelular, A145VSvtaClienteFonoCelular, n146VSvtaContactoPaterno, A146VSvtaContactoPaterno, n147VSvtaContactoMaterno, A147VSvtaContactoMaterno, n148VSvtaContactoNombres, A148VSvtaContactoNombres, n149VSvtaContactoFono, A149VSvtaContactoFono, n150VSvtaNotaVenta, A150VSvtaNotaVenta, n151VSvtaProcesoFechaEnvio, A151VSvtaProcesoFechaEnvio, n152VSvtaReservaTipoDocumento, A152VSvtaReservaTipoDocumento, n153VSvtaReservaNumeroDocumento, A153VSvtaReservaNumeroDocumento, n154VSvtaReversaFechaDocumento, A154VSvtaReversaFechaDocumento, n1160VSvtaCargaFecha, A1160VSvtaCargaFecha, n1161VSvtaCargaHora, A1161VSvtaCargaHora, n1168VSvtaHomologado, A1168VSvtaHomologado, A1tbCountry, A2VELRANEXGrupoID});
                     pr_default.close(8);
                     // Marks JsonVehicleSales as updated in the smart cache right after the
                     // statement, before the status is read, so this runs whether or not the
                     // insert succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleSales");
                     // Status 1 from the insert statement is reported under the
                     // "DuplicatePrimaryKey" code, so adding an existing key becomes a user
                     // message rather than an exception.
                     if ( (pr_default.getStatus(8) == 1) )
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
                           // The success text and code are only recorded here. EndLevel0428,
                           // called below, still decides whether the row is committed.
                           ResetCaption040( ) ;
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
               Load0428( ) ;
            }
            // Runs after both the success path and the concurrency-failure path, so EndLevel0428
            // rolls back whenever AnyError was set in between.
            EndLevel0428( ) ;
         }
         CloseExtendedTableCursors0428( ) ;
      }

      /// <summary>
      /// Same sequence as Insert0428, with "jsonvehiclesales_Update" as the permission. On a
      /// concurrency failure there is no reload branch, so the method goes straight to
      /// EndLevel0428.
      /// </summary>
      protected void Update0428( )
      {
         if ( ! IsAuthorized("jsonvehiclesales_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0428( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0428( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0428( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0428( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0428( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 9 takes the same flag/value pairs as the insert, but the four
                     // identifying values (A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId,
                     // A8VSRecordId) come last, in the same order delete and the scan use.
                     pr_default.execute(9, new Object[] {n99VSvtaEmpresaId, A99VSvtaEmpresaId, n100VSvtaEmpresa, A100VSvtaEmpresa, n101VSvtaSucursal, A101VSvtaSucursal, n102VSvtaSucursalComuna, A102VSvtaSucursalComuna, n103VSvtaVendedorId, A103VSvtaVendedorId, n104VSvtaVendedorPaterno, A104VSvtaVendedorPaterno, n105VSvtaVendedorMaterno, A105VSvtaVendedorMaterno, n106VSvtaVendedorNombres, A106VSvtaVendedorNombres, n107VSvtaNuevoUsado, A107VSvtaNuevoUsado, n108VSvtaPatente, A108VSvtaPatente, n109VSvtaVin, A109VSvtaVin, n320VSvtaMarcaId, A320VSvtaMarcaId, n110VSvtaMarca, A110VSvtaMarca, n111VSvtaModelo, A111VSvtaModelo, n112VSvtaVersion, A112VSvtaVersion, n113VSvtaColor, A113VSvtaColor, n114VSvtaBonos, A114VSvtaBonos, n115VSvtaPrecioVenta, A115VSvtaPrecioVenta, n116VSvtaGastos, A116VSvtaGastos, n117VSvtaFechaEntrega, A117VSvtaFechaEntrega, n118VSvtaFechaDocumento, A118VSvtaFechaDocumento, n119VSvtaVentaCreditoSw, A119VSvtaVentaCreditoSw, n120VSvtaSeguroSw, A120VSvtaSeguroSw, n121VSvtaPartePagoMarca, A121VSvtaPartePagoMarca, n122VSvtaPartePagoModelo, A122VSvtaPartePagoModelo, n123VSvtaPartePagoAgno, A123VSvtaPartePagoAgno, n124VSvtaPartePagoPatente, A124VSvtaPartePagoPatente, n125VSvtaPartePagoValorToma, A125VSvtaPartePagoValorToma, n126VSvtaCodigoUnidad, A126VSvtaCodigoUnidad, n127VSvtaClienteRut, A127VSvtaClienteRut, n128VSvtaClienteRutDigVer, A128VSvtaClienteRutDigVer, n129VSvtaClienteCodigo_Extranjero, A129VSvtaClienteCodigo_Extranjero, n130VSvtaClienteRazonSocial, A130VSvtaClienteRazonSocial, n131VSvtaClientePaterno, A131VSvtaClientePaterno, n132VSvtaClienteMaterno, A132VSvtaClienteMaterno, n133VSvtaClienteNombres, A133VSvtaClienteNombres, n134VSvtaClienteSexo, A134VSvtaClienteSexo, n135VSvtaClienteGiro, A135VSvtaClienteGiro, n136VSvtaClienteMail, A136VSvtaClienteMail, n137VSvtaClienteFechaNacimiento, A137VSvtaClienteFechaNacimiento, n138VSvtaClienteComunaId, A138VSvtaClienteComunaId, n139VSvtaClienteComuna, A139VSvtaClienteComuna, n140VSvtaClienteCiudadId, A140VSvtaClienteCiudadId, n141VSvtaClienteCiudad, A141VSvtaClienteCiudad, n142VSvtaClienteDireccion, A142VSvtaClienteDireccion, n143VSvtaClienteFonoComercial, A143VSvtaClienteFonoComercial, n144VSvtaClienteFonoParticular, A144VSvtaClienteFonoParticular, n145VSvtaClienteFonoCelular, A145VSvtaClienteFonoCelular, n146VSvtaContactoPaterno, A146VSvtaContactoPaterno, n147VSvtaContactoMaterno, A147VSvtaContactoMaterno, n148VSvtaContactoNombres, A148VSvtaContactoNombres, n149VSvtaContactoFono, A149VSvtaContactoFono, n150VSvtaNotaVenta, A150VSvtaNotaVenta, n151VSvtaProcesoFechaEnvio, A151VSvtaProcesoFechaEnvio, n152VSvtaReservaTipoDocumento, A152VSvtaReservaTipoDocumento, n153VSvtaReservaNumeroDocumento, A153VSvtaReservaNumeroDocumento, n154VSvtaReversaFechaDocumento, A154VSvtaReversaFechaDocumento, n1160VSvtaCargaFecha, A1160VSvtaCargaFecha, n1161VSvtaCargaHora, A1161VSvtaCargaHora, n1168VSvtaHomologado, A1168VSvtaHomologado, A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleSales");
                     // Status 103 is reported under the "RecordIsLocked" code. Because AnyError is
                     // then 1, the check after DeferredUpdate0428 also adds the generic
                     // "GXM_unexp" message.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonVehicleSales"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Empty hook that runs after the update statement whether or not it hit a
                     // lock.
                     DeferredUpdate0428( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Update) rules */
                        /* End of After( Update) rules */
                        if ( AnyError == 0 )
                        {
                           // Sets context.nUserReturn to 1 only in update or delete mode.
                           // EndLevel0428 resets it to 0 if the transaction later fails.
                           if ( IsUpd() || IsDlt() )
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
            EndLevel0428( ) ;
         }
         CloseExtendedTableCursors0428( ) ;
      }

      protected void DeferredUpdate0428( )
      {
      }

      /// <summary>
      /// Removes the row identified by the four key values. Unlike insert and update, it skips
      /// CheckExtendedTable0428, and after the authorization check it always reaches EndLevel0428,
      /// even when an earlier step set AnyError.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("jsonvehiclesales_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0428( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0428( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs standaloneModal before the after-confirm hook. This call does not check
            // AnyError first.
            OnDeleteControls0428( ) ;
            AfterConfirm0428( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0428( ) ;
               if ( AnyError == 0 )
               {
                  // No status is read from statement 10, so a delete of a missing row sets no
                  // error here.
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleSales");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd() || IsDlt() )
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
         // Saves Gx_mode, forces "DLT" while EndLevel0428 runs, then restores the caller's mode.
         // Each change is pushed with AssignAttri so the client sees both the temporary and the
         // restored value.
         sMode28 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0428( ) ;
         Gx_mode = sMode28;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0428( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends a write attempt. It commits all data stores when AnyError is 0 and rolls them back
      /// otherwise. In both branches it closes cursor 1 before ending the transaction.
      /// </summary>
      protected void EndLevel0428( )
      {
         // Cursor 0 is closed only outside insert mode, because Insert0428 never opens it on its
         // success path.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // The before-complete hook runs before the commit, and an error it sets turns the
            // commit into a rollback.
            BeforeComplete0428( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores( "jsonvehiclesales", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues040( ) ;
            }
            // trnEnded is set only on the commit branch, including when ConfirmValues040 is
            // skipped.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores( "jsonvehiclesales", pr_default);
         }
         // Cleared on both outcomes, so a failed write no longer counts as pending changes.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // Clears any redirect location and the nUserReturn = 1 set by Update0428 or delete, so
            // a rolled-back transaction does not act as if it returned successfully.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads its first row into the four key attributes. Status 101 means no
      /// row, which leaves RcdFound28 at 0 and the attributes unchanged.
      /// </summary>
      public void ScanStart0428( )
      {
         /* Scan By routine */
         pr_default.execute(11);
         RcdFound28 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound28 = 1;
            // Values are read from slot 0 of the T000413 buffers, which the cursor refills on each
            // read.
            A1tbCountry = T000413_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000413_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A9VSvtaSucursalId = T000413_A9VSvtaSucursalId[0];
            // The branch id is sent to the client as text with up to 10 digits and no decimals,
            // for example 42 becomes "42".
            AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
            A8VSRecordId = T000413_A8VSRecordId[0];
            AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 11 and copies the next row's keys in the same way as ScanStart0428.
      /// RcdFound28 drops to 0 when status 101 signals the end, so callers loop while it is 1.
      /// </summary>
      protected void ScanNext0428( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound28 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound28 = 1;
            A1tbCountry = T000413_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000413_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A9VSvtaSucursalId = T000413_A9VSvtaSucursalId[0];
            AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
            A8VSRecordId = T000413_A8VSRecordId[0];
            AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
         }
      }

      /// <summary>
      /// Closes cursor 11. Call it once the ScanNext0428 loop ends, or the cursor stays open.
      /// </summary>
      protected void ScanEnd0428( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Empty hook for after-confirm rules. Insert0428, Update0428 and delete all call it after
      /// the concurrency check and before their data statement.
      /// </summary>
      protected void AfterConfirm0428( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Empty hook run just before statement 8. An error set here takes Insert0428 into its
      /// "GXM_unexp" branch.
      /// </summary>
      protected void BeforeInsert0428( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Empty hook run just before statement 9. An error set here skips the update and goes on to
      /// EndLevel0428.
      /// </summary>
      protected void BeforeUpdate0428( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Empty hook run just before statement 10. An error set here skips the delete, and
      /// EndLevel0428 then rolls back.
      /// </summary>
      protected void BeforeDelete0428( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Empty hook called only from EndLevel0428 when AnyError is 0, so it can still cancel the
      /// commit.
      /// </summary>
      protected void BeforeComplete0428( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Empty hook and the first step after authorization in all three write methods. An error set
      /// here stops every later check.
      /// </summary>
      protected void BeforeValidate0428( )
      {
         /* Before Validate Rules */
      }
   }

}
