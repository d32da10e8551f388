/*
 * Implements the add, change and delete actions and the key-only scan for closed work-order
 * records stored in the OTCerradas table. Each action first checks authorization, then runs
 * validation and hook steps in a fixed order; `AnyError` is shared state that gates every later
 * step. Statements 6, 7 and 8 on `pr_default` insert, update and delete a row, and `EndLevel1S130`
 * then commits or rolls back the data store. Statement 9 drives a scan that must be called as
 * `ScanStart1S130`, then `ScanNext1S130` while `RcdFound130` is 1, then `ScanEnd1S130`.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class otcerradas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds one record. Every step after the authorization check runs only while `AnyError` is
      /// still 0, so the first failure skips the rest. If the concurrency check fails, the form is
      /// reloaded through `Load1S130` instead of inserting. `EndLevel1S130` is reached only when
      /// validation and the extended-table check pass. `CloseExtendedTableCursors1S130` runs on
      /// every path except the unauthorized early return.
      /// </summary>
      protected void Insert1S130( )
      {
         // The unauthorized branch returns before any hook or cursor runs, so it needs no cleanup.
         if ( ! IsAuthorized("otcerradas_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1S130( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1S130( ) ;
         }
         if ( AnyError == 0 )
         {
            // Called with 0 before the insert, unlike the update and delete paths, which skip this
            // call.
            ZM1S130( 0) ;
            CheckOptimisticConcurrency1S130( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1S130( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1S130( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 6 gets the four key values (`VELRANEXCodigo`, `Agente`,
                     // `TipoDocto`, `NumeroBoleta`) first. Each nullable column then follows as a
                     // pair: its `n` null flag, then its value. Adding a column means adding both
                     // entries to the array in the position the statement expects.
                     pr_default.execute(6, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta, n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1415OTC_NombreEmpresa, A1415OTC_NombreEmpresa, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
                     pr_default.close(6);
                     // Marks OTCerradas as changed in the smart cache, so cached reads of this
                     // table are not served stale after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("OTCerradas") ;
                     // Status 1 from the insert statement is treated as a duplicate primary key.
                     // Every other status counts as success.
                     if ( (pr_default.getStatus(6) == 1) )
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
                              // Stores the success message and code so they can be shown after the
                              // transaction ends.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1S0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached when `BeforeInsert1S130` left `AnyError` set, so the
                     // insert statement never ran.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1S130( ) ;
            }
            EndLevel1S130( ) ;
         }
         CloseExtendedTableCursors1S130( ) ;
      }

      /// <summary>
      /// Changes the current record. It follows the same gating as `Insert1S130`, but without
      /// `ZM1S130(0)`. A failed concurrency check ends quietly without a reload. `EndLevel1S130`
      /// still runs once validation has passed.
      /// </summary>
      protected void Update1S130( )
      {
         if ( ! IsAuthorized("otcerradas_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1S130( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1S130( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1S130( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1S130( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1S130( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 7 takes the non-key columns as null-flag/value pairs first. The
                     // four key values come last, which locates the row to change. This is the
                     // reverse of the insert layout.
                     pr_default.execute(7, new Object[] {n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1415OTC_NombreEmpresa, A1415OTC_NombreEmpresa, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID, A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("OTCerradas") ;
                     // Status 103 means the row is locked by someone else. This sets `AnyError`,
                     // so the else branch below also adds the generic unexpected-error message.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"OTCerradas"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Runs after the lock check whether or not it failed. Its body is empty, so
                     // it has no effect at present.
                     DeferredUpdate1S130( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // `nUserReturn` set to 1 signals the context that the update or delete
                           // finished without error. `EndLevel1S130` resets it to 0 if a later
                           // error occurs.
                           if ( ( IsUpd() ) || ( IsDlt() ) )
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
            EndLevel1S130( ) ;
         }
         CloseExtendedTableCursors1S130( ) ;
      }

      /// <summary>
      /// Hook between the row write and the final status check in `Update1S130`. It is empty here.
      /// </summary>
      protected void DeferredUpdate1S130( )
      {
      }

      /// <summary>
      /// Deletes the current record, located by its four key values. Extended-table checks are
      /// skipped. `OnDeleteControls1S130` runs before `AfterConfirm1S130`. `EndLevel1S130` is
      /// called whether or not an earlier step failed, so a failed delete still rolls back.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("otcerradas_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1S130( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1S130( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1S130( ) ;
            // Called without checking `AnyError` after `OnDeleteControls1S130`. The check that
            // follows covers both calls.
            AfterConfirm1S130( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1S130( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 8 receives only the key values. Its status is not examined, so a
                  // delete that matches no row is not reported here.
                  pr_default.execute(8, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("OTCerradas") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( IsUpd() ) || ( IsDlt() ) )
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
         // The mode is forced to "DLT" around `EndLevel1S130` and then restored. This makes
         // `IsIns()` false there, so cursor 0 is closed. `AssignAttri` sends each mode change to
         // the page, so the client ends up seeing the original mode again.
         sMode130 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1S130( ) ;
         Gx_mode = sMode130;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Checks run before a delete. They consist only of re-running `standaloneModal`, so any
      /// derived values are current before the delete hooks run.
      /// </summary>
      protected void OnDeleteControls1S130( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends the unit of work shared by insert, update and delete. Cursor 0 is closed unless in
      /// insert mode. Cursor 1 is closed on both outcomes. With no error, the store is committed,
      /// `ConfirmValues1S0` runs, and `trnEnded` is set to 1. Otherwise the store is rolled back.
      /// In all cases `IsModified` is cleared.
      /// </summary>
      protected void EndLevel1S130( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // `BeforeComplete1S130` can still set `AnyError` here and turn the commit below into a
            // rollback.
            BeforeComplete1S130( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // The commit comes before `ConfirmValues1S0`. If confirming is skipped because of an
            // error set during the commit, the data is already committed but `trnEnded` is still
            // set to 1.
            context.CommitDataStores("otcerradas",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1S0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("otcerradas",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, the pending redirect location and the success flag are both cleared, so
            // the caller stays on the current page.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 9 and loads the first row's four key fields into the A-fields, then pushes
      /// them to the page. Status 101 means no row. In that case `RcdFound130` stays 0 and the
      /// fields keep their previous values. Cursor 9 stays open until `ScanEnd1S130`.
      /// </summary>
      public void ScanStart1S130( )
      {
         pr_default.execute(9);
         RcdFound130 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound130 = 1;
            A1405OTC_VELRANEXCodigo = T001S11_A1405OTC_VELRANEXCodigo[0];
            // Numeric keys are sent to the page as text, formatted with length 6 and no decimals,
            // then left-trimmed. For example, 42 is sent as "42" with no leading padding.
            AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
            A1406OTC_Agente = T001S11_A1406OTC_Agente[0];
            AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
            A1407OTC_TipoDocto = T001S11_A1407OTC_TipoDocto[0];
            AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
            A1408OTC_NumeroBoleta = T001S11_A1408OTC_NumeroBoleta[0];
            AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
         }
      }

      /// <summary>
      /// Advances the cursor opened by `ScanStart1S130` and reloads the same four key fields from
      /// its buffers. `RcdFound130` drops to 0 when status 101 signals the end of the rows. The
      /// caller must have called `ScanStart1S130` first.
      /// </summary>
      protected void ScanNext1S130( )
      {
         pr_default.readNext(9);
         RcdFound130 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound130 = 1;
            A1405OTC_VELRANEXCodigo = T001S11_A1405OTC_VELRANEXCodigo[0];
            AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
            A1406OTC_Agente = T001S11_A1406OTC_Agente[0];
            AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
            A1407OTC_TipoDocto = T001S11_A1407OTC_TipoDocto[0];
            AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
            A1408OTC_NumeroBoleta = T001S11_A1408OTC_NumeroBoleta[0];
            AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
         }
      }

      /// <summary>
      /// Closes statement 9. Call it after the scan loop, even if no row was found, so the cursor
      /// does not stay open.
      /// </summary>
      protected void ScanEnd1S130( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// Empty hook called after confirmation on insert, update and delete. Code placed here can
      /// stop the write by setting `AnyError`.
      /// </summary>
      protected void AfterConfirm1S130( )
      {
      }

      /// <summary>
      /// Empty hook run just before statement 6. Setting `AnyError` here produces the
      /// unexpected-error message in `Insert1S130`.
      /// </summary>
      protected void BeforeInsert1S130( )
      {
      }

      protected void BeforeUpdate1S130( )
      {
      }

      protected void BeforeDelete1S130( )
      {
      }

      protected void BeforeComplete1S130( )
      {
      }

      /// <summary>
      /// Empty hook run first in all three write paths, before any check.
      /// </summary>
      protected void BeforeValidate1S130( )
      {
      }

      /// <summary>
      /// Set to 0 by `EndLevel1S130` once the transaction ends.
      /// </summary>
      private short IsModified ;
      /// <summary>
      /// Error gate shared by every step: 0 means continue, 1 means a step has failed and the rest
      /// are skipped. It is never reset in this code.
      /// </summary>
      private short AnyError ;
      private short A1428OTC_AnoAaK ;
      private short A1433OTC_SIICodigo ;
      private short A1437OTC_OTDestinosID ;
      private short A1452OTC_Homologado ;
      /// <summary>
      /// 1 while the scan cursor is positioned on a row, 0 after status 101.
      /// </summary>
      private short RcdFound130 ;
      /// <summary>
      /// Set to 1 only after a successful commit in `EndLevel1S130`.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// First of the four key fields, with `A1406OTC_Agente`, `A1407OTC_TipoDocto` and
      /// `A1408OTC_NumeroBoleta`. Together they locate a row for update and delete, and they are
      /// the values loaded by the scan.
      /// </summary>
      private int A1405OTC_VELRANEXCodigo ;
      private int A1406OTC_Agente ;
      private int A1426OTC_Kilometraje ;
      private long A1434OTC_SIIFolio ;
      private decimal A1432OTC_TotalInsumosPanol ;
      private decimal A1441OTC_TotalManoObra ;
      private decimal A1442OTC_TotalRepuesto ;
      private decimal A1443OTC_TotalLubricante ;
      private decimal A1444OTC_TotalAdicional ;
      private decimal A1445OTC_TotalDescuento ;
      private decimal A1446OTC_TotalNeto ;
      private decimal A1447OTC_TotalBruto ;
      private string Gx_mode ;
      private string A2VELRANEXGrupoID ;
      private string A1407OTC_TipoDocto ;
      private string A1408OTC_NumeroBoleta ;
      private string A1409OTC_RutCliente ;
      private string A1413OTC_ClienteNORA ;
      private string A1416OTC_GiroEmpresa ;
      private string A1418OTC_TelefonoFijoCliente ;
      private string A1419OTC_TelefonoCelularCliente ;
      private string A1421OTC_TratamientoCliente ;
      private string A1422OTC_ComunaCliente ;
      private string A1449OTC_UploadHora ;
      /// <summary>
      /// Holds `Gx_mode` while `delete` temporarily switches it to "DLT".
      /// </summary>
      private string sMode130 ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private DateTime A1431OTC_FechaCreacion ;
      private DateTime A1435OTC_SIIFecha ;
      private DateTime A1440OTC_OT_FechaCierre ;
      private DateTime A1448OTC_UploadFecha ;
      /// <summary>
      /// Null flags: each `n` field travels next to its `A` field in statements 6 and 7, so the
      /// statement can tell whether to store the value or a null.
      /// </summary>
      private bool n1409OTC_RutCliente ;
      private bool n1410OTC_VELRANEXNombre ;
      private bool n1411OTC_VELRANEXEmpresa ;
      private bool n1412OTC_Nombres ;
      private bool n1413OTC_ClienteNORA ;
      private bool n1414OTC_Apellidos ;
      private bool n1415OTC_NombreEmpresa ;
      private bool n1416OTC_GiroEmpresa ;
      private bool n1417OTC_CorreoCliente ;
      private bool n1418OTC_TelefonoFijoCliente ;
      private bool n1419OTC_TelefonoCelularCliente ;
      private bool n1420OTC_DireccionCompletaCliente ;
      private bool n1421OTC_TratamientoCliente ;
      private bool n1422OTC_ComunaCliente ;
      private bool n1423OTC_CiudadCliente ;
      private bool n1424OTC_VIN ;
      private bool n1425OTC_Patente ;
      private bool n1426OTC_Kilometraje ;
      private bool n1427OTC_CodigoMarca ;
      private bool n1428OTC_AnoAaK ;
      private bool n1429OTC_CodigoModelo ;
      private bool n1430OTC_Version ;
      private bool n1431OTC_FechaCreacion ;
      private bool n1432OTC_TotalInsumosPanol ;
      private bool n1433OTC_SIICodigo ;
      private bool n1434OTC_SIIFolio ;
      private bool n1435OTC_SIIFecha ;
      private bool n1436OTC_OT_Tipo ;
      private bool n1437OTC_OTDestinosID ;
      private bool n1438OTC_OT_NombreAsesor ;
      private bool n1439OTC_OT_NombreTecnico ;
      private bool n1440OTC_OT_FechaCierre ;
      private bool n1441OTC_TotalManoObra ;
      private bool n1442OTC_TotalRepuesto ;
      private bool n1443OTC_TotalLubricante ;
      private bool n1444OTC_TotalAdicional ;
      private bool n1445OTC_TotalDescuento ;
      private bool n1446OTC_TotalNeto ;
      private bool n1447OTC_TotalBruto ;
      private bool n1448OTC_UploadFecha ;
      private bool n1449OTC_UploadHora ;
      private bool n1450OTC_SeccionBase ;
      private bool n1451OTC_TipoFacturacion ;
      private bool n1452OTC_Homologado ;
      private bool n2VELRANEXGrupoID ;
      private string A1410OTC_VELRANEXNombre ;
      private string A1411OTC_VELRANEXEmpresa ;
      private string A1412OTC_Nombres ;
      private string A1414OTC_Apellidos ;
      private string A1415OTC_NombreEmpresa ;
      private string A1417OTC_CorreoCliente ;
      private string A1420OTC_DireccionCompletaCliente ;
      private string A1423OTC_CiudadCliente ;
      private string A1424OTC_VIN ;
      private string A1425OTC_Patente ;
      private string A1427OTC_CodigoMarca ;
      private string A1429OTC_CodigoModelo ;
      private string A1430OTC_Version ;
      private string A1436OTC_OT_Tipo ;
      private string A1438OTC_OT_NombreAsesor ;
      private string A1439OTC_OT_NombreTecnico ;
      private string A1450OTC_SeccionBase ;
      private string A1451OTC_TipoFacturacion ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered statements: 6 insert, 7 update, 8 delete, 9 key scan. Cursors 0 and 1
      /// are closed in `EndLevel1S130`.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for statement 9. Element 0 holds the current row's key values and is copied
      /// into the matching A-fields on each scan step.
      /// </summary>
      private int[] T001S11_A1405OTC_VELRANEXCodigo ;
      private int[] T001S11_A1406OTC_Agente ;
      private string[] T001S11_A1407OTC_TipoDocto ;
      private string[] T001S11_A1408OTC_NumeroBoleta ;
   }

}
