/*
 * Implements the server side of a web form for the JsonServiceSalesDetail table: updating and
 * deleting one row, stepping through rows with a cursor, making every field read-only, and writing
 * the page head and form opening with a hash of protected hidden values. Every step shares the
 * AnyError flag; once a step sets it to 1, the later steps are skipped and EndLevel0949 rolls back
 * instead of committing. Update0949 and delete both check authorization, run the empty hook
 * methods, run a cursor statement, mark the table's cache as updated, and end in EndLevel0949,
 * which commits or rolls back and resets the return state. Rows are identified by five key
 * attributes: A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId and
 * A278SSDotNumero. The scan methods load these keys, and the update and delete statements take
 * them last. Gx_mode holds the current mode and is changed for a short time during a delete.
 */
using GeneXus.Architecture;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Extensions;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System.Web.UI;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class jsonservicesalesdetail : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Writes the current field values to the row named by the five key attributes.
      /// Authorization, table checks and the optimistic-concurrency check run first, and each must
      /// leave AnyError at 0 before the next step runs. If CheckExtendedTable0949 sets AnyError,
      /// EndLevel0949 is not reached and only the table cursors are closed.
      /// </summary>
      protected void Update0949( )
      {
         // An unauthorized caller gets a message and AnyError = 1, and the method returns before
         // any cursor is opened.
         if ( ! IsAuthorized("jsonservicesalesdetail_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0949( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0949( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0949( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0949( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0949( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 9 takes pairs of values: a null flag before each non-key column
                     // value. The five key values come last, in the same order that statement 10
                     // and the scan use.
                     pr_default.execute(9, new Object[] {n18SSDRecordParentId, A18SSDRecordParentId, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n286SSDMarca, A286SSDMarca, n287SSDModelo, A287SSDModelo, n288SSDVersion, A288SSDVersion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n301SSDServicioReferencia, A301SSDServicioReferencia, n302SSDTipoServicio, A302SSDTipoServicio, n981SSDot_Homologado, A981SSDot_Homologado, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora, A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
                     pr_default.close(9);
                     // The cache entry is marked updated right after the write, before the lock
                     // status is checked, so it is marked even when the row turns out to be
                     // locked.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail");
                     // A status of 103 from statement 9 is treated as a locked row. AnyError is
                     // set, so EndLevel0949 rolls back.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"JsonServiceSalesDetail"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // An empty hook that runs after the write and before the success check.
                     DeferredUpdate0949( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Only update or delete modes set nUserReturn to 1. EndLevel0949 puts
                           // it back to 0 if an error occurred.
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
            // Runs whether or not the concurrency check or the write set AnyError. EndLevel0949
            // decides between commit and rollback.
            EndLevel0949( ) ;
         }
         // Runs on every path after authorization, including the path where EndLevel0949 was
         // skipped.
         CloseExtendedTableCursors0949( ) ;
      }

      protected void DeferredUpdate0949( )
      {
      }

      /// <summary>
      /// Deletes the row named by the five key attributes through statement 10. The extended-table
      /// check is not part of this path; OnDeleteControls0949 takes its place before
      /// AfterConfirm0949.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("jsonservicesalesdetail_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0949( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0949( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm0949 is called even if OnDeleteControls0949 sets AnyError. The AnyError
            // check after it stops BeforeDelete0949 and the delete.
            OnDeleteControls0949( ) ;
            AfterConfirm0949( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0949( ) ;
               if ( AnyError == 0 )
               {
                  // Only the five key values are passed, in the same order as the last five
                  // arguments of statement 9.
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail");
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
         // The mode is saved and set to "DLT" around EndLevel0949, so the level ends in delete
         // mode and the client sees that mode. It is then restored, so the caller's mode (for
         // example "UPD") is still in place afterward. This block runs even when an earlier step
         // failed.
         sMode49 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0949( ) ;
         Gx_mode = sMode49;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete-time checks here consist only of re-running standaloneModal.
      /// </summary>
      protected void OnDeleteControls0949( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends the transaction level. Cursor 0 is closed only when not inserting, and cursor 1 is
      /// always closed. With AnyError == 0 the data stores are committed and trnEnded is set to 1;
      /// otherwise they are rolled back. Either way IsModified is cleared.
      /// </summary>
      protected void EndLevel0949( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0949 can still set AnyError, which sends the flow into the rollback
            // branch below.
            BeforeComplete0949( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores("jsonservicesalesdetail",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues090( ) ;
            }
            // trnEnded is set even if ConfirmValues090 was skipped, as long as the commit path was
            // taken.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("jsonservicesalesdetail",pr_default);
         }
         IsModified = 0;
         // On failure, the redirect location is cleared and nUserReturn goes back to 0. This
         // undoes the success flag that Update0949 or delete may have set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads the first row's key values into the attributes and the client.
      /// RcdFound49 becomes 1 when a row was read and stays 0 otherwise. ScanEnd0949 closes the
      /// same cursor.
      /// </summary>
      public void ScanStart0949( )
      {
         pr_default.execute(11);
         RcdFound49 = 0;
         // Any status other than 101 is treated as a row being read. With 101 the attributes keep
         // their earlier values.
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound49 = 1;
            A1tbCountry = T000913_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000913_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A17SSotSucursalId = T000913_A17SSotSucursalId[0];
            // The numeric branch id is sent to the client as left-trimmed text with up to 10
            // digits and 0 decimals, so 42 becomes "42".
            AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
            A16SSotRecordId = T000913_A16SSotRecordId[0];
            AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
            A278SSDotNumero = T000913_A278SSDotNumero[0];
            AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
         }
      }

      /// <summary>
      /// Moves cursor 11 to the next row. RcdFound49 is reset first, so after the last row it reads
      /// 0 and the key attributes keep the previous row's values.
      /// </summary>
      protected void ScanNext0949( )
      {
         pr_default.readNext(11);
         RcdFound49 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound49 = 1;
            A1tbCountry = T000913_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000913_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A17SSotSucursalId = T000913_A17SSotSucursalId[0];
            AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
            A16SSotRecordId = T000913_A16SSotRecordId[0];
            AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
            A278SSDotNumero = T000913_A278SSDotNumero[0];
            AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
         }
      }

      /// <summary>
      /// Closes cursor 11, which ScanStart0949 opened.
      /// </summary>
      protected void ScanEnd0949( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Empty hook that Update0949 and delete call after confirmation. Code added here can stop
      /// the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm0949( )
      {
      }

      /// <summary>
      /// Empty hook for the insert path.
      /// </summary>
      protected void BeforeInsert0949( )
      {
      }

      /// <summary>
      /// Empty hook that runs just before statement 9. Setting AnyError here skips the update.
      /// </summary>
      protected void BeforeUpdate0949( )
      {
      }

      /// <summary>
      /// Empty hook that runs just before statement 10. Setting AnyError here skips the delete.
      /// </summary>
      protected void BeforeDelete0949( )
      {
      }

      /// <summary>
      /// Empty hook that EndLevel0949 runs before committing. Setting AnyError here causes a
      /// rollback.
      /// </summary>
      protected void BeforeComplete0949( )
      {
      }

      /// <summary>
      /// Empty hook that runs first in both Update0949 and delete.
      /// </summary>
      protected void BeforeValidate0949( )
      {
      }

      /// <summary>
      /// Makes every field on the form read-only, the key fields and all data columns. For each one
      /// it sets the _Enabled field to 0 and sends "0" as the control's Enabled property, so the
      /// server state and the client match.
      /// </summary>
      protected void DisableAttributes0949( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtVELRANEXGrupoID_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         edtSSotSucursalId_Enabled = 0;
         AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
         edtSSotRecordId_Enabled = 0;
         AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
         edtSSDotNumero_Enabled = 0;
         AssignProp("", false, edtSSDotNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotNumero_Enabled), 5, 0), true);
         edtSSDRecordParentId_Enabled = 0;
         AssignProp("", false, edtSSDRecordParentId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDRecordParentId_Enabled), 5, 0), true);
         edtSSDotProcesoFechaEnvio_Enabled = 0;
         AssignProp("", false, edtSSDotProcesoFechaEnvio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotProcesoFechaEnvio_Enabled), 5, 0), true);
         edtSSDotEmpresaId_Enabled = 0;
         AssignProp("", false, edtSSDotEmpresaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotEmpresaId_Enabled), 5, 0), true);
         edtSSDotEmpresa_Enabled = 0;
         AssignProp("", false, edtSSDotEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotEmpresa_Enabled), 5, 0), true);
         edtSSDotSucursal_Enabled = 0;
         AssignProp("", false, edtSSDotSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotSucursal_Enabled), 5, 0), true);
         edtSSDvtaTipoDocumento_Enabled = 0;
         AssignProp("", false, edtSSDvtaTipoDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDvtaTipoDocumento_Enabled), 5, 0), true);
         edtSSDvtaNumeroDocumento_Enabled = 0;
         AssignProp("", false, edtSSDvtaNumeroDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDvtaNumeroDocumento_Enabled), 5, 0), true);
         edtSSDotFechaFacturacion_Enabled = 0;
         AssignProp("", false, edtSSDotFechaFacturacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotFechaFacturacion_Enabled), 5, 0), true);
         edtSSDMarca_Enabled = 0;
         AssignProp("", false, edtSSDMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDMarca_Enabled), 5, 0), true);
         edtSSDModelo_Enabled = 0;
         AssignProp("", false, edtSSDModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDModelo_Enabled), 5, 0), true);
         edtSSDVersion_Enabled = 0;
         AssignProp("", false, edtSSDVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDVersion_Enabled), 5, 0), true);
         edtSSDCodigo_Producto_Enabled = 0;
         AssignProp("", false, edtSSDCodigo_Producto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDCodigo_Producto_Enabled), 5, 0), true);
         edtSSDDescripcion_Producto_Enabled = 0;
         AssignProp("", false, edtSSDDescripcion_Producto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDDescripcion_Producto_Enabled), 5, 0), true);
         edtSSDCantidad_Enabled = 0;
         AssignProp("", false, edtSSDCantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDCantidad_Enabled), 5, 0), true);
         edtSSDTipo_de_producto_Enabled = 0;
         AssignProp("", false, edtSSDTipo_de_producto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDTipo_de_producto_Enabled), 5, 0), true);
         edtSSDPrecio_unitario_Enabled = 0;
         AssignProp("", false, edtSSDPrecio_unitario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDPrecio_unitario_Enabled), 5, 0), true);
         edtSSDDescuento_Enabled = 0;
         AssignProp("", false, edtSSDDescuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDDescuento_Enabled), 5, 0), true);
         edtSSDProveedor_Enabled = 0;
         AssignProp("", false, edtSSDProveedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDProveedor_Enabled), 5, 0), true);
         edtSSDVenta_Neta_Enabled = 0;
         AssignProp("", false, edtSSDVenta_Neta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDVenta_Neta_Enabled), 5, 0), true);
         edtSSDotMecanicoId_Enabled = 0;
         AssignProp("", false, edtSSDotMecanicoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotMecanicoId_Enabled), 5, 0), true);
         edtSSDotMecanicoPaterno_Enabled = 0;
         AssignProp("", false, edtSSDotMecanicoPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotMecanicoPaterno_Enabled), 5, 0), true);
         edtSSDotMecanicoMaterno_Enabled = 0;
         AssignProp("", false, edtSSDotMecanicoMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotMecanicoMaterno_Enabled), 5, 0), true);
         edtSSDotMecanicoNombres_Enabled = 0;
         AssignProp("", false, edtSSDotMecanicoNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotMecanicoNombres_Enabled), 5, 0), true);
         edtSSDServicioReferencia_Enabled = 0;
         AssignProp("", false, edtSSDServicioReferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDServicioReferencia_Enabled), 5, 0), true);
         edtSSDTipoServicio_Enabled = 0;
         AssignProp("", false, edtSSDTipoServicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDTipoServicio_Enabled), 5, 0), true);
         edtSSDot_Homologado_Enabled = 0;
         AssignProp("", false, edtSSDot_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDot_Homologado_Enabled), 5, 0), true);
         edtSSDotCargaFecha_Enabled = 0;
         AssignProp("", false, edtSSDotCargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotCargaFecha_Enabled), 5, 0), true);
         edtSSDotCargaHora_Enabled = 0;
         AssignProp("", false, edtSSDotCargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotCargaHora_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Empty; sends no hashes for integrity-level values.
      /// </summary>
      protected void send_integrity_lvl_hashes0949( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty; EndLevel0949 calls it after a successful commit.
      /// </summary>
      protected void ConfirmValues090( )
      {
      }

      /// <summary>
      /// Writes the standard HTML headers using the form's meta and meta-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head and the opening of the body and the main form. In
      /// single-page-application requests, output is switched on and off so that only some parts
      /// are actually written: the title, the calendar and panel scripts, and the header raw HTML.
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
         // A non-empty dynamic URL becomes a base element, so relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // The && operator binds tighter than ||. As a result, json2.js is added for browser type
         // 1 of any version, or for type 5 only at version "7.0"; type 5 at "8.0" does not get it.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // gxcfg.js is versioned by the cache-invalidation token instead of the build number.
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
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style starts with opacity 0, so the page is hidden when it is first drawn.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same page. The URL carries the mode and the five key
         // parameters from the AV variables, each URL-encoded, with the branch id written as a
         // whole number of up to 10 digits.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("jsonservicesalesdetail.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr(AV9SSotSucursalId,10,0)),UrlEncode(StringUtil.RTrim(AV10SSotRecordId)),UrlEncode(StringUtil.RTrim(AV11SSDotNumero))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","SSotSucursalId","SSotRecordId","SSDotNumero"}) + "\">") ;
         // These empty hidden fields carry the event name, grid and row that the client fills in
         // before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit button is added to the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The current JavaScript-output state is stored in toggleJsOutput before SPA requests
         // switch JS output off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes a hidden "hsh" field with an encrypted hash over a salt and the formatted mode. The
      /// key for the hash is taken from the GX_SESSION_ID cookie, decrypted with the server key.
      /// The same values are written to the info log as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new PrireNor();
         forbiddenHiddens.Add("hshsalt", "hshJsonServiceSalesDetail");
         // The mode is formatted and right-trimmed before it goes into the hash, so its text is
         // stable whatever padding Gx_mode has.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("jsonservicesalesdetail:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
