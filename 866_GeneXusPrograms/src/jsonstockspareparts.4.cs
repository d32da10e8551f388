/*
 * Carries out insert, update and delete of one JsonStockSpareParts row, keyed by A1tbCountry,
 * A2VELRANEXGrupoID, A13SSPSucursalId and A12SSPRecordId, and scans that table forward.
 * Insert0625, Update0625 and delete each check an authorization name and run empty rule hooks.
 * Before writing, each calls CheckOptimisticConcurrency0625, which rereads the stored row through
 * cursor 0 and compares it with the Z-prefixed values captured earlier. The write goes through a
 * numbered pr_default cursor, the table's smart cache entry is marked updated, and EndLevel0625
 * then commits or rolls back. All steps share AnyError, and once it is 1 the later steps are
 * skipped.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
   public partial class jsonstockspareparts : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Compares the stored row with the values captured when it was loaded (the Z fields). Any
      /// difference fails with RecordWasChanged, and each differing column is logged first.
      /// </summary>
      protected void CheckOptimisticConcurrency0625( )
      {
         // Insert mode is skipped, so the check can only fail for update and delete, or for insert
         // when the mode is not insert.
         if ( ! IsIns( ) )
         {
            /* Using cursor T00062 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
            // A status of 103 from the reread is reported as a lock and ends the check before any
            // column is compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonStockSpareParts"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc collects whether any column differs. The comparisons are split into chained
            // blocks, and each later block is evaluated only while no difference has been found.
            Gx_longc = false;
            // Status 101 from the reread also sets the flag, so a row the read did not return
            // counts as changed. Dates go through ResetTime, so only the day is compared: 10:00
            // and 18:30 on the same date count as equal.
            if ( ( pr_default.getStatus(0) == 101 ) || ( DateTimeUtil.ResetTime(Z182SSPvtaProcesoFechaEnvio) != DateTimeUtil.ResetTime(T00062_A182SSPvtaProcesoFechaEnvio[0]) ) || ( Z183SSPEmpresaId != T00062_A183SSPEmpresaId[0] ) || ( StringUtil.StrCmp(Z184SSPNombre_Empresa, T00062_A184SSPNombre_Empresa[0]) != 0 ) || ( StringUtil.StrCmp(Z185SSPSucursal, T00062_A185SSPSucursal[0]) != 0 ) || ( Z186SSPSucursalComunaId != T00062_A186SSPSucursalComunaId[0] ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z187SSPSucursalComuna, T00062_A187SSPSucursalComuna[0]) != 0 ) || ( Z188SSPBodegaId != T00062_A188SSPBodegaId[0] ) || ( StringUtil.StrCmp(Z189SSPBodega, T00062_A189SSPBodega[0]) != 0 ) || ( Z190SSPUbicacionId != T00062_A190SSPUbicacionId[0] ) || ( StringUtil.StrCmp(Z191SSPUbicacion, T00062_A191SSPUbicacion[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z192SSPCodigo_Repuesto, T00062_A192SSPCodigo_Repuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z193SSPDescripcion_Repuesto, T00062_A193SSPDescripcion_Repuesto[0]) != 0 ) || ( Z194SSPCantidad_Repuesto != T00062_A194SSPCantidad_Repuesto[0] ) || ( StringUtil.StrCmp(Z195SSPGrupo_Repuesto, T00062_A195SSPGrupo_Repuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z196SSPMarca_Repuesto, T00062_A196SSPMarca_Repuesto[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( Z197SSPCUP != T00062_A197SSPCUP[0] ) || ( Z198SSPPrecio_Venta != T00062_A198SSPPrecio_Venta[0] ) || ( DateTimeUtil.ResetTime(Z199SSPFecha_Ultima_Compra) != DateTimeUtil.ResetTime(T00062_A199SSPFecha_Ultima_Compra[0]) ) || ( DateTimeUtil.ResetTime(Z200SSPFecha_Ultima_Venta) != DateTimeUtil.ResetTime(T00062_A200SSPFecha_Ultima_Venta[0]) ) || ( Z1019SSP_Homologado != T00062_A1019SSP_Homologado[0] ) ) )
            {
               Gx_longc = true;
            }
            // The two load columns are tested here against the collected flag. Any difference
            // leads into the logging block and then to failure.
            if ( Gx_longc || ( DateTimeUtil.ResetTime(Z1166SSPCargaFecha) != DateTimeUtil.ResetTime(T00062_A1166SSPCargaFecha[0]) ) || ( StringUtil.StrCmp(Z1167SSPCargaHora, T00062_A1167SSPCargaHora[0]) != 0 ) )
            {
               // The logging repeats every comparison separately, so all changed columns are
               // written as Old and Current pairs, not only the first one found.
               if ( ! ( DateTimeUtil.ResetTime(Z182SSPvtaProcesoFechaEnvio) == DateTimeUtil.ResetTime(T00062_A182SSPvtaProcesoFechaEnvio[0]) ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPvtaProcesoFechaEnvio");
                  GXUtil.WriteLogRaw("Old: ",Z182SSPvtaProcesoFechaEnvio);
                  GXUtil.WriteLogRaw("Current: ",T00062_A182SSPvtaProcesoFechaEnvio[0]);
               }
               if ( ! ( Z183SSPEmpresaId == T00062_A183SSPEmpresaId[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPEmpresaId");
                  GXUtil.WriteLogRaw("Old: ",Z183SSPEmpresaId);
                  GXUtil.WriteLogRaw("Current: ",T00062_A183SSPEmpresaId[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z184SSPNombre_Empresa, T00062_A184SSPNombre_Empresa[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPNombre_Empresa");
                  GXUtil.WriteLogRaw("Old: ",Z184SSPNombre_Empresa);
                  GXUtil.WriteLogRaw("Current: ",T00062_A184SSPNombre_Empresa[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z185SSPSucursal, T00062_A185SSPSucursal[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPSucursal");
                  GXUtil.WriteLogRaw("Old: ",Z185SSPSucursal);
                  GXUtil.WriteLogRaw("Current: ",T00062_A185SSPSucursal[0]);
               }
               if ( ! ( Z186SSPSucursalComunaId == T00062_A186SSPSucursalComunaId[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPSucursalComunaId");
                  GXUtil.WriteLogRaw("Old: ",Z186SSPSucursalComunaId);
                  GXUtil.WriteLogRaw("Current: ",T00062_A186SSPSucursalComunaId[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z187SSPSucursalComuna, T00062_A187SSPSucursalComuna[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPSucursalComuna");
                  GXUtil.WriteLogRaw("Old: ",Z187SSPSucursalComuna);
                  GXUtil.WriteLogRaw("Current: ",T00062_A187SSPSucursalComuna[0]);
               }
               if ( ! ( Z188SSPBodegaId == T00062_A188SSPBodegaId[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPBodegaId");
                  GXUtil.WriteLogRaw("Old: ",Z188SSPBodegaId);
                  GXUtil.WriteLogRaw("Current: ",T00062_A188SSPBodegaId[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z189SSPBodega, T00062_A189SSPBodega[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPBodega");
                  GXUtil.WriteLogRaw("Old: ",Z189SSPBodega);
                  GXUtil.WriteLogRaw("Current: ",T00062_A189SSPBodega[0]);
               }
               if ( ! ( Z190SSPUbicacionId == T00062_A190SSPUbicacionId[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPUbicacionId");
                  GXUtil.WriteLogRaw("Old: ",Z190SSPUbicacionId);
                  GXUtil.WriteLogRaw("Current: ",T00062_A190SSPUbicacionId[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z191SSPUbicacion, T00062_A191SSPUbicacion[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPUbicacion");
                  GXUtil.WriteLogRaw("Old: ",Z191SSPUbicacion);
                  GXUtil.WriteLogRaw("Current: ",T00062_A191SSPUbicacion[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z192SSPCodigo_Repuesto, T00062_A192SSPCodigo_Repuesto[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPCodigo_Repuesto");
                  GXUtil.WriteLogRaw("Old: ",Z192SSPCodigo_Repuesto);
                  GXUtil.WriteLogRaw("Current: ",T00062_A192SSPCodigo_Repuesto[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z193SSPDescripcion_Repuesto, T00062_A193SSPDescripcion_Repuesto[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPDescripcion_Repuesto");
                  GXUtil.WriteLogRaw("Old: ",Z193SSPDescripcion_Repuesto);
                  GXUtil.WriteLogRaw("Current: ",T00062_A193SSPDescripcion_Repuesto[0]);
               }
               if ( ! ( Z194SSPCantidad_Repuesto == T00062_A194SSPCantidad_Repuesto[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPCantidad_Repuesto");
                  GXUtil.WriteLogRaw("Old: ",Z194SSPCantidad_Repuesto);
                  GXUtil.WriteLogRaw("Current: ",T00062_A194SSPCantidad_Repuesto[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z195SSPGrupo_Repuesto, T00062_A195SSPGrupo_Repuesto[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPGrupo_Repuesto");
                  GXUtil.WriteLogRaw("Old: ",Z195SSPGrupo_Repuesto);
                  GXUtil.WriteLogRaw("Current: ",T00062_A195SSPGrupo_Repuesto[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z196SSPMarca_Repuesto, T00062_A196SSPMarca_Repuesto[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPMarca_Repuesto");
                  GXUtil.WriteLogRaw("Old: ",Z196SSPMarca_Repuesto);
                  GXUtil.WriteLogRaw("Current: ",T00062_A196SSPMarca_Repuesto[0]);
               }
               if ( ! ( Z197SSPCUP == T00062_A197SSPCUP[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPCUP");
                  GXUtil.WriteLogRaw("Old: ",Z197SSPCUP);
                  GXUtil.WriteLogRaw("Current: ",T00062_A197SSPCUP[0]);
               }
               if ( ! ( Z198SSPPrecio_Venta == T00062_A198SSPPrecio_Venta[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPPrecio_Venta");
                  GXUtil.WriteLogRaw("Old: ",Z198SSPPrecio_Venta);
                  GXUtil.WriteLogRaw("Current: ",T00062_A198SSPPrecio_Venta[0]);
               }
               if ( ! ( DateTimeUtil.ResetTime(Z199SSPFecha_Ultima_Compra) == DateTimeUtil.ResetTime(T00062_A199SSPFecha_Ultima_Compra[0]) ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPFecha_Ultima_Compra");
                  GXUtil.WriteLogRaw("Old: ",Z199SSPFecha_Ultima_Compra);
                  GXUtil.WriteLogRaw("Current: ",T00062_A199SSPFecha_Ultima_Compra[0]);
               }
               if ( ! ( DateTimeUtil.ResetTime(Z200SSPFecha_Ultima_Venta) == DateTimeUtil.ResetTime(T00062_A200SSPFecha_Ultima_Venta[0]) ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPFecha_Ultima_Venta");
                  GXUtil.WriteLogRaw("Old: ",Z200SSPFecha_Ultima_Venta);
                  GXUtil.WriteLogRaw("Current: ",T00062_A200SSPFecha_Ultima_Venta[0]);
               }
               if ( ! ( Z1019SSP_Homologado == T00062_A1019SSP_Homologado[0] ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSP_Homologado");
                  GXUtil.WriteLogRaw("Old: ",Z1019SSP_Homologado);
                  GXUtil.WriteLogRaw("Current: ",T00062_A1019SSP_Homologado[0]);
               }
               if ( ! ( DateTimeUtil.ResetTime(Z1166SSPCargaFecha) == DateTimeUtil.ResetTime(T00062_A1166SSPCargaFecha[0]) ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPCargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1166SSPCargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T00062_A1166SSPCargaFecha[0]);
               }
               if ( ! ( StringUtil.StrCmp(Z1167SSPCargaHora, T00062_A1167SSPCargaHora[0]) == 0 ) )
               {
                  GXUtil.WriteLog("jsonstockspareparts:[seudo value changed for attri]"+"SSPCargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1167SSPCargaHora);
                  GXUtil.WriteLogRaw("Current: ",T00062_A1167SSPCargaHora[0]);
               }
               // The user-facing message is added only after all logging. AnyError stops the
               // caller before its write cursor runs.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonStockSpareParts"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the current A-field values. The order is authorization, validate hook,
      /// extended-table checks, ZM0625(0), concurrency check, confirm and before-insert hooks, then
      /// cursor 8.
      /// </summary>
      protected void Insert0625( )
      {
         // A failed authorization returns before any cursor is used. In that case neither
         // EndLevel0625 nor CloseExtendedTableCursors0625 runs.
         if ( ! IsAuthorized("jsonstockspareparts_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0625( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0625( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0625( 0) ;
            // Because the concurrency check returns at once in insert mode, this call only adds
            // work when Gx_mode is not insert.
            CheckOptimisticConcurrency0625( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0625( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0625( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000610 */
                     pr_default.execute(8, new Object[] {A13SSPSucursalId, A12SSPRecordId, n182SSPvtaProcesoFechaEnvio, A182SSPvtaProcesoFechaEnvio, n183SSPEmpresaId, A183SSPEmpresaId, n184SSPNombre_Empresa, A184SSPNombre_Empresa, n185SSPSucursal, A185SSPSucursal, n186SSPSucursalComunaId, A186SSPSucursalComunaId, n187SSPSucursalComuna, A187SSPSucursalComuna, n188SSPBodegaId, A188SSPBodegaId, n189SSPBodega, A189SSPBodega, n190SSPUbicacionId, A190SSPUbicacionId, n191SSPUbicacion, A191SSPUbicacion, n192SSPCodigo_Repuesto, A192SSPCodigo_Repuesto, n193SSPDescripcion_Repuesto, A193SSPDescripcion_Repuesto, n194SSPCantidad_Repuesto, A194SSPCantidad_Repuesto, n195SSPGrupo_Repuesto, A195SSPGrupo_Repuesto, n196SSPMarca_Repuesto, A196SSPMarca_Repuesto, n197SSPCUP, A197SSPCUP, n198SSPPrecio_Venta, A198SSPPrecio_Venta, n199SSPFecha_Ultima_Compra, A199SSPFecha_Ultima_Compra, n200SSPFecha_Ultima_Venta, A200SSPFecha_Ultima_Venta, n1019SSP_Homologado, A1019SSP_Homologado, n1166SSPCargaFecha, A1166SSPCargaFecha, n1167SSPCargaHora, A1167SSPCargaHora, A1tbCountry, A2VELRANEXGrupoID});
                     // Cursor 8 takes each nullable column as a null flag followed by its value,
                     // with the two leading key fields passed last.
                     pr_default.close(8);
                     // The cache entry is marked updated before the status is checked, so even a
                     // rejected insert invalidates cached reads of the table.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts");
                     // Status 1 is reported as a duplicate primary key. The error stays set, so
                     // EndLevel0625 rolls back.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text and code are stored in endTrnMsgTxt and endTrnMsgCod
                           // rather than added to the message list.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption060( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when the before-insert hook set AnyError. A generic
                     // unexpected-error message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check or the confirm hook fails, Load0625 runs instead of
               // the write. EndLevel0625 then rolls back.
               Load0625( ) ;
            }
            // Runs whenever validation passed, and commits or rolls back according to AnyError at
            // this point.
            EndLevel0625( ) ;
         }
         CloseExtendedTableCursors0625( ) ;
      }

      /// <summary>
      /// Rewrites the row identified by the four key fields with the current A-field values. It
      /// follows the same authorization, validation and concurrency steps as Insert0625, but does
      /// not call ZM0625.
      /// </summary>
      protected void Update0625( )
      {
         if ( ! IsAuthorized("jsonstockspareparts_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0625( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0625( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0625( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0625( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0625( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000611 */
                     pr_default.execute(9, new Object[] {n182SSPvtaProcesoFechaEnvio, A182SSPvtaProcesoFechaEnvio, n183SSPEmpresaId, A183SSPEmpresaId, n184SSPNombre_Empresa, A184SSPNombre_Empresa, n185SSPSucursal, A185SSPSucursal, n186SSPSucursalComunaId, A186SSPSucursalComunaId, n187SSPSucursalComuna, A187SSPSucursalComuna, n188SSPBodegaId, A188SSPBodegaId, n189SSPBodega, A189SSPBodega, n190SSPUbicacionId, A190SSPUbicacionId, n191SSPUbicacion, A191SSPUbicacion, n192SSPCodigo_Repuesto, A192SSPCodigo_Repuesto, n193SSPDescripcion_Repuesto, A193SSPDescripcion_Repuesto, n194SSPCantidad_Repuesto, A194SSPCantidad_Repuesto, n195SSPGrupo_Repuesto, A195SSPGrupo_Repuesto, n196SSPMarca_Repuesto, A196SSPMarca_Repuesto, n197SSPCUP, A197SSPCUP, n198SSPPrecio_Venta, A198SSPPrecio_Venta, n199SSPFecha_Ultima_Compra, A199SSPFecha_Ultima_Compra, n200SSPFecha_Ultima_Venta, A200SSPFecha_Ultima_Venta, n1019SSP_Homologado, A1019SSP_Homologado, n1166SSPCargaFecha, A1166SSPCargaFecha, n1167SSPCargaHora, A1167SSPCargaHora, A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
                     // The key fields come last in cursor 9's arguments, after the null-flag and
                     // value pairs of every non-key column.
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts");
                     // Status 103 is reported as a lock. DeferredUpdate0625 still runs afterwards,
                     // and the else branch below then adds the generic unexpected-error message as
                     // well.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonStockSpareParts"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0625 is empty, so AnyError is unchanged between the lock
                     // check and the test below.
                     DeferredUpdate0625( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( AnyError == 0 ) && ( IsUpd() || IsDlt() ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // Marks a completed update or delete. EndLevel0625 clears it
                                 // again if any error remains.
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
            EndLevel0625( ) ;
         }
         CloseExtendedTableCursors0625( ) ;
      }

      /// <summary>
      /// Empty hook that Update0625 calls after the write and before its success checks.
      /// </summary>
      protected void DeferredUpdate0625( )
      {
      }

      /// <summary>
      /// Deletes the row by its four key fields through cursor 10. Unlike insert and update, it
      /// skips the extended-table checks and runs OnDeleteControls0625 before the confirm hook.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("jsonstockspareparts_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0625( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0625( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0625 and AfterConfirm0625 both run once the concurrency check
            // passes. AnyError is tested only after both.
            OnDeleteControls0625( ) ;
            AfterConfirm0625( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0625( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000612 */
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts");
                  // No status is read from cursor 10, so this branch depends only on errors raised
                  // before the delete.
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( AnyError == 0 ) && ( IsUpd() || IsDlt() ) )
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
         // Unlike insert and update, EndLevel0625 runs here even when validation or concurrency
         // failed, so such a failure rolls back. Gx_mode is forced to DLT for that call and then
         // restored, and each change is pushed through AssignAttri.
         sMode25 = Gx_mode ;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0625( ) ;
         Gx_mode = sMode25 ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete-time control step. It only calls standaloneModal.
      /// </summary>
      protected void OnDeleteControls0625( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finishes the unit of work started by insert, update or delete. Cursor 0 is closed only
      /// outside insert mode, because only then did the concurrency reread open it.
      /// </summary>
      protected void EndLevel0625( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0625 is empty, but it runs before the commit decision, so an error it
            // raised would turn the commit into a rollback.
            BeforeComplete0625( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 1 is closed on both paths before the data stores are committed or rolled
            // back.
            pr_default.close(1);
            context.CommitDataStores("jsonstockspareparts",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues060 runs only if the commit left AnyError at 0. trnEnded is set to 1
               // whenever the commit path was taken.
               ConfirmValues060( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("jsonstockspareparts",pr_default);
         }
         // IsModified is cleared whether the work committed or rolled back.
         IsModified = 0;
         // On error, the location in wjLoc and the nUserReturn flag set by update or delete are
         // both cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and copies the first row's four key values into the A fields, sending each
      /// to the client through AssignAttri.
      /// </summary>
      public void ScanStart0625( )
      {
         /* Using cursor T000613 */
         pr_default.execute(11);
         // RcdFound25 is 1 when a row was read and stays 0 on status 101. In that case the A
         // fields keep their previous values.
         RcdFound25 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound25 = 1;
            A1tbCountry = T000613_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000613_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A13SSPSucursalId = T000613_A13SSPSucursalId[0];
            // The numeric branch id is sent as text, left-trimmed, with up to 10 digits and no
            // decimals; for example, 42 becomes "42".
            AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
            A12SSPRecordId = T000613_A12SSPRecordId[0];
            AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
         }
      }

      /// <summary>
      /// Moves cursor 11 to the next row, so it must follow ScanStart0625. It uses the same loading
      /// and RcdFound25 rule, and a loop can stop when RcdFound25 returns to 0.
      /// </summary>
      protected void ScanNext0625( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound25 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound25 = 1;
            A1tbCountry = T000613_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000613_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A13SSPSucursalId = T000613_A13SSPSucursalId[0];
            AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
            A12SSPRecordId = T000613_A12SSPRecordId[0];
            AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
         }
      }

      /// <summary>
      /// Closes cursor 11, which ScanStart0625 opened and ScanNext0625 advanced.
      /// </summary>
      protected void ScanEnd0625( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Empty hook that insert, update and delete call after the concurrency check. An AnyError
      /// set here would stop the write.
      /// </summary>
      protected void AfterConfirm0625( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Empty hook run just before cursor 8. An error set here leads to the unexpected-error
      /// message in Insert0625.
      /// </summary>
      protected void BeforeInsert0625( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Empty hook run just before cursor 9. An error set here skips the update write entirely.
      /// </summary>
      protected void BeforeUpdate0625( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Empty hook run just before cursor 10. An error set here skips the delete and leads to a
      /// rollback.
      /// </summary>
      protected void BeforeDelete0625( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Empty hook that EndLevel0625 runs only while AnyError is 0, before choosing between commit
      /// and rollback.
      /// </summary>
      protected void BeforeComplete0625( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Empty hook run first in insert, update and delete, after authorization and before any
      /// database access.
      /// </summary>
      protected void BeforeValidate0625( )
      {
         /* Before Validate Rules */
      }

   }
}
