/*
 * Inserts, updates and deletes one JsonVehicleQuote row, and scans its keys, through numbered
 * statements on the shared pr_default data provider. Each operation checks authorization first. It
 * then runs a chain of rule hooks and checks, and each later step runs only while the shared
 * AnyError flag is still 0. The data statement is 8 for insert, 9 for update and 10 for delete.
 * EndLevel0227 then commits or rolls back the data stores according to AnyError. The scan methods
 * walk statement 11 and copy the four key attributes tbCountry, VELRANEXGrupoID, VQvtaSucursalId
 * and VQRecordId into the screen attributes.
 */
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using HtmlTextWriter = GeneXus.Utils.GxHtmlTextWriter;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Utils.Printer;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class jsonvehiclequote : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Inserts the current attribute values as a new row. The steps run in a fixed order, and any
      /// step that sets AnyError skips the rest. When the optimistic concurrency check fails,
      /// Load0227 runs instead of the insert.
      /// </summary>
      protected void Insert0227()
      {
         // A failed authorization returns before any cursor is opened and before EndLevel0227, so
         // nothing is committed or rolled back on this path.
         if ( ! ( IsAuthorized("jsonvehiclequote_Insert") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = (short)(1);
            return  ;
         }
         BeforeValidate0227( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0227( ) ;
         }
         if ( AnyError == 0 )
         {
            // Only the insert calls ZM0227 before the concurrency check; the update path goes
            // straight to CheckOptimisticConcurrency0227.
            ZM0227( 0) ;
            CheckOptimisticConcurrency0227( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0227( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0227( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter list starts with the key parts VQvtaSucursalId and VQRecordId
                     // and ends with tbCountry and VELRANEXGrupoID. Every non-key value comes
                     // right after its n-prefixed companion, so the order must match statement 8
                     // exactly.
                     pr_default.execute(8, new Object[] {A5VQvtaSucursalId, A4VQRecordId, n46VQvtaEmpresaId, A46VQvtaEmpresaId, n45VQvtaEmpresa, A45VQvtaEmpresa, n47VQvtaSucursal, A47VQvtaSucursal, n48VQvtaSucursalComuna, A48VQvtaSucursalComuna, n49VQvtaVendedorId, A49VQvtaVendedorId, n51VQvtaVendedorPaterno, A51VQvtaVendedorPaterno, n50VQvtaVendedorMaterno, A50VQvtaVendedorMaterno, n52VQvtaVendedorNombres, A52VQvtaVendedorNombres, n53VQvtaNuevoUsado, A53VQvtaNuevoUsado, n55VQvtaPatente, A55VQvtaPatente, n54VQvtaVin, A54VQvtaVin, n56VQvtaMarcaId, A56VQvtaMarcaId, n57VQvtaMarca, A57VQvtaMarca, n58VQvtaModelo, A58VQvtaModelo, n59VQvtaVersion, A59VQvtaVersion, n60VQvtaColor, A60VQvtaColor, n62VQvtaBonos, A62VQvtaBonos, n61VQvtaPrecioVenta, A61VQvtaPrecioVenta, n63VQvtaGastos, A63VQvtaGastos, n65VQvtaFechaEntrega, A65VQvtaFechaEntrega, n64VQvtaFechaDocumento, A64VQvtaFechaDocumento, n66VQvtaVentaCreditoSw, A66VQvtaVentaCreditoSw, n67VQvtaSeguroSw, A67VQvtaSeguroSw, n68VQvtaPartePagoMarca, A68VQvtaPartePagoMarca, n69VQvtaPartePagoModelo, A69VQvtaPartePagoModelo, n70VQvtaPartePagoAgno, A70VQvtaPartePagoAgno, n71VQvtaPartePagoPatente, A71VQvtaPartePagoPatente, n72VQvtaPartePagoValorToma, A72VQvtaPartePagoValorToma, n73VQvtaCodigoUnidad, A73VQvtaCodigoUnidad, n74VQvtaClienteRut, A74VQvtaClienteRut, n75VQvtaClienteRutDigVer, A75VQvtaClienteRutDigVer, n76VQvtaClienteCodigo_Extranjero, A76VQvtaClienteCodigo_Extranjero, n77VQvtaClienteRazonSocial, A77VQvtaClienteRazonSocial, n78VQvtaClientePaterno, A78VQvtaClientePaterno, n79VQvtaClienteMaterno, A79VQvtaClienteMaterno, n80VQvtaClienteNombres, A80VQvtaClienteNombres, n81VQvtaClienteSexo, A81VQvtaClienteSexo, n82VQvtaClienteGiro, A82VQvtaClienteGiro, n83VQvtaClienteMail, A83VQvtaClienteMail, n84VQvtaClienteFechaNacimiento, A84VQvtaClienteFechaNacimiento, n85VQvtaClienteComunaId, A85VQvtaClienteComunaId, n86VQvtaClienteComuna, A86VQvtaClienteComuna, n87VQvtaClienteCiudadId, A87VQvtaClienteCiudadId, n88VQvtaClienteCiudad, A88VQvtaClienteCiudad, n89VQvtaClienteDireccion, A89VQvtaClienteDireccion, n90VQvtaClienteFonoComercial, A90VQvtaClienteFonoComercial, n91VQvtaClienteFonoParticular, A91VQvtaClienteFonoParticular, n92VQvtaClienteFonoCelular, A92VQvtaClienteFonoCelular, n93VQvtaContactoPaterno, A93VQvtaContactoPaterno, n94VQvtaContactoMaterno, A94VQvtaContactoMaterno, n95VQvtaContactoNombres, A95VQvtaContactoNombres, n96VQvtaContactoFono, A96VQvtaContactoFono, n97VQvtaNotaVenta, A97VQvtaNotaVenta, n98VQvtaProcesoFechaEnvio, A98VQvtaProcesoFechaEnvio, n1162VQvtaCargaFecha, A1162VQvtaCargaFecha, n1163VQvtaCargaHora, A1163VQvtaCargaHora, n1169VQvtaHomologado, A1169VQvtaHomologado, A1tbCountry, A2VELRANEXGrupoID});
                     pr_default.close(8);
                     // The cache entry is marked as updated before the status is read, so a
                     // rejected duplicate insert marks it too.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleQuote") ;
                     // Status 1 from the insert statement is reported as a duplicate primary key,
                     // and AnyError is set so that EndLevel0227 rolls back.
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
                           ResetCaption020( ) ;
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
               // The optimistic concurrency check failed, so the record is reloaded instead of
               // written.
               Load0227( ) ;
            }
            // EndLevel0227 runs on both the success and the error path, so every insert that
            // passes validation ends in a commit or a rollback.
            EndLevel0227( ) ;
         }
         // Cursors opened by the extended-table check are closed even when validation failed and
         // EndLevel0227 was skipped.
         CloseExtendedTableCursors0227( ) ;
      }

      /// <summary>
      /// Updates the row addressed by the four-part key. It follows the same step chain as the
      /// insert, minus ZM0227, and flags the context for a user return on success.
      /// </summary>
      protected void Update0227( )
      {
         if ( ! ( IsAuthorized("jsonvehiclequote_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = (short)(1);
            return  ;
         }
         BeforeValidate0227( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0227( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0227( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0227( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0227( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 9 takes the non-key values first and the key parts last. The key
                     // comes in the order tbCountry, VELRANEXGrupoID, VQvtaSucursalId, VQRecordId,
                     // which is the order the delete uses.
                     pr_default.execute(9, new Object[] {n46VQvtaEmpresaId, A46VQvtaEmpresaId, n45VQvtaEmpresa, A45VQvtaEmpresa, n47VQvtaSucursal, A47VQvtaSucursal, n48VQvtaSucursalComuna, A48VQvtaSucursalComuna, n49VQvtaVendedorId, A49VQvtaVendedorId, n51VQvtaVendedorPaterno, A51VQvtaVendedorPaterno, n50VQvtaVendedorMaterno, A50VQvtaVendedorMaterno, n52VQvtaVendedorNombres, A52VQvtaVendedorNombres, n53VQvtaNuevoUsado, A53VQvtaNuevoUsado, n55VQvtaPatente, A55VQvtaPatente, n54VQvtaVin, A54VQvtaVin, n56VQvtaMarcaId, A56VQvtaMarcaId, n57VQvtaMarca, A57VQvtaMarca, n58VQvtaModelo, A58VQvtaModelo, n59VQvtaVersion, A59VQvtaVersion, n60VQvtaColor, A60VQvtaColor, n62VQvtaBonos, A62VQvtaBonos, n61VQvtaPrecioVenta, A61VQvtaPrecioVenta, n63VQvtaGastos, A63VQvtaGastos, n65VQvtaFechaEntrega, A65VQvtaFechaEntrega, n64VQvtaFechaDocumento, A64VQvtaFechaDocumento, n66VQvtaVentaCreditoSw, A66VQvtaVentaCreditoSw, n67VQvtaSeguroSw, A67VQvtaSeguroSw, n68VQvtaPartePagoMarca, A68VQvtaPartePagoMarca, n69VQvtaPartePagoModelo, A69VQvtaPartePagoModelo, n70VQvtaPartePagoAgno, A70VQvtaPartePagoAgno, n71VQvtaPartePagoPatente, A71VQvtaPartePagoPatente, n72VQvtaPartePagoValorToma, A72VQvtaPartePagoValorToma, n73VQvtaCodigoUnidad, A73VQvtaCodigoUnidad, n74VQvtaClienteRut, A74VQvtaClienteRut, n75VQvtaClienteRutDigVer, A75VQvtaClienteRutDigVer, n76VQvtaClienteCodigo_Extranjero, A76VQvtaClienteCodigo_Extranjero, n77VQvtaClienteRazonSocial, A77VQvtaClienteRazonSocial, n78VQvtaClientePaterno, A78VQvtaClientePaterno, n79VQvtaClienteMaterno, A79VQvtaClienteMaterno, n80VQvtaClienteNombres, A80VQvtaClienteNombres, n81VQvtaClienteSexo, A81VQvtaClienteSexo, n82VQvtaClienteGiro, A82VQvtaClienteGiro, n83VQvtaClienteMail, A83VQvtaClienteMail, n84VQvtaClienteFechaNacimiento, A84VQvtaClienteFechaNacimiento, n85VQvtaClienteComunaId, A85VQvtaClienteComunaId, n86VQvtaClienteComuna, A86VQvtaClienteComuna, n87VQvtaClienteCiudadId, A87VQvtaClienteCiudadId, n88VQvtaClienteCiudad, A88VQvtaClienteCiudad, n89VQvtaClienteDireccion, A89VQvtaClienteDireccion, n90VQvtaClienteFonoComercial, A90VQvtaClienteFonoComercial, n91VQvtaClienteFonoParticular, A91VQvtaClienteFonoParticular, n92VQvtaClienteFonoCelular, A92VQvtaClienteFonoCelular, n93VQvtaContactoPaterno, A93VQvtaContactoPaterno, n94VQvtaContactoMaterno, A94VQvtaContactoMaterno, n95VQvtaContactoNombres, A95VQvtaContactoNombres, n96VQvtaContactoFono, A96VQvtaContactoFono, n97VQvtaNotaVenta, A97VQvtaNotaVenta, n98VQvtaProcesoFechaEnvio, A98VQvtaProcesoFechaEnvio, n1162VQvtaCargaFecha, A1162VQvtaCargaFecha, n1163VQvtaCargaHora, A1163VQvtaCargaHora, n1169VQvtaHomologado, A1169VQvtaHomologado, A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleQuote") ;
                     // Status 103 means the row is locked. AnyError is set here, so the else
                     // branch below also adds the unexpected-error message to the list.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonVehicleQuote"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0227 is empty, so calling it has no effect on AnyError or on
                     // the data.
                     DeferredUpdate0227( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // IsUpd() || IsDlt() tests the current Gx_mode, so nUserReturn is set
                           // to 1 only when the operation runs in update or delete mode.
                           if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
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
            EndLevel0227( ) ;
         }
         CloseExtendedTableCursors0227( ) ;
      }

      /// <summary>
      /// Called only from Update0227, after statement 9; the body is empty.
      /// </summary>
      protected void DeferredUpdate0227( )
      {
      }

      /// <summary>
      /// Deletes the row by its key. Unlike insert and update, it skips CheckExtendedTable0227 and
      /// runs OnDeleteControls0227 before the after-confirm rules.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized("jsonvehiclequote_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = (short)(1);
            return  ;
         }
         BeforeValidate0227( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0227( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0227 only runs standaloneModal(), and AfterConfirm0227 runs right
            // after it whatever the outcome.
            OnDeleteControls0227( ) ;
            AfterConfirm0227( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0227( ) ;
               if ( AnyError == 0 )
               {
                  // The delete is addressed only by the four-part key tbCountry, VELRANEXGrupoID,
                  // VQvtaSucursalId, VQRecordId, the same key the update uses to find its row.
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleQuote") ;
                  // No status code from statement 10 is checked here, so only errors raised by the
                  // earlier steps reach the else branch.
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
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
         // Gx_mode is forced to "DLT" only while EndLevel0227 runs and is then restored from
         // sMode27. This way IsIns() inside EndLevel0227 is false, cursor 0 is closed, and the
         // screen gets the mode back. EndLevel0227 runs here even after an earlier failure, which
         // leads to a rollback.
         sMode27 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0227( ) ;
         Gx_mode = sMode27;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0227( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends an insert, update or delete. Cursor 0 is closed outside insert mode. If AnyError is
      /// 0, it commits, confirms the values and sets trnEnded to 1; otherwise it rolls back.
      /// IsModified is reset in both cases.
      /// </summary>
      protected void EndLevel0227( )
      {
         // Cursor 0 is closed only outside insert mode; insert mode leaves it untouched.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0227( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // BeforeComplete0227 runs first and can still set AnyError, which would send the flow
            // to the rollback branch instead of this commit.
            context.CommitDataStores( "jsonvehiclequote",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues020( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores( "jsonvehiclequote",pr_default);
         }
         IsModified = 0;
         // On failure, wjLoc and nUserReturn are cleared so that a navigation or return set
         // earlier, such as the nUserReturn = 1 from update or delete, does not take effect.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 11 and loads the first row's key into the attributes. RcdFound27 becomes 1
      /// when a row exists and 0 when the status is 101. Callers must follow with ScanNext0227
      /// while RcdFound27 is 1 and then call ScanEnd0227.
      /// </summary>
      public void ScanStart0227( )
      {
         pr_default.execute(11);
         RcdFound27 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound27 = 1;
            A1tbCountry = T000213_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000213_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A5VQvtaSucursalId = T000213_A5VQvtaSucursalId[0];
            // The numeric branch id is sent to the screen as a left-trimmed string of up to 10
            // digits with no decimals, so 42 becomes "42".
            AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
            A4VQRecordId = T000213_A4VQRecordId[0];
            AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
         }
      }

      /// <summary>
      /// Advances the same open statement 11 with readNext and fills the same four key attributes
      /// from the T000213 buffers. It resets RcdFound27 to 0 once status 101 signals the end.
      /// </summary>
      protected void ScanNext0227( )
      {
         pr_default.readNext(11);
         RcdFound27 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound27 = 1;
            A1tbCountry = T000213_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000213_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A5VQvtaSucursalId = T000213_A5VQvtaSucursalId[0];
            AssignAttri("", false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
            A4VQRecordId = T000213_A4VQRecordId[0];
            AssignAttri("", false, "A4VQRecordId", A4VQRecordId);
         }
      }

      /// <summary>
      /// Closes statement 11; it must follow ScanStart0227, or the cursor stays open.
      /// </summary>
      protected void ScanEnd0227( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Called by insert, update and delete after their checks; it is empty, so it never sets
      /// AnyError.
      /// </summary>
      protected void AfterConfirm0227( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0227( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0227( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0227( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called only from EndLevel0227, and only while AnyError is 0.
      /// </summary>
      protected void BeforeComplete0227( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// The first step of all three operations; being empty, it always lets the chain continue.
      /// </summary>
      protected void BeforeValidate0227( )
      {
         /* Before Validate Rules */
      }
   }

}
