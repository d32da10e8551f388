/*
 * Registers the stylesheets and JavaScript sources a web component needs, and builds the per-row
 * HTML names of the controls in grid 101. define_styles adds fixed CSS files, the current theme
 * stylesheet and every script queued in Form.Jscriptsrc. On single-page-application requests it
 * turns output on for these registrations and turns it back off afterwards if it was off before.
 * include_jscripts registers the component's own script followed by the DVelop render scripts its
 * controls load. The two SubsflControlProps methods write the same set of shared *_Internalname
 * fields from sPrefix and a row index, so callers must set both first, and each call overwrites
 * the names left by the previous row.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class elnetor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds the pagination bar and calendar CSS, then the theme stylesheet, then the queued
      /// scripts, keeping the output flag as it was before on single-page requests.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("DVelop/DVPaginationBar/DVPaginationBar.css", "", false);
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme file name is the current theme plus ".css", and its query string is "?" plus
         // the cache invalidation token, so a new token yields a new URL and the browser fetches
         // the file again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is read before anything changes it, so the end of the method can tell
         // whether output was off on entry and must be switched off again.
         bool outputEnabled = isOutputEnabled( );
         // On a single-page request, output is enabled so that the script registrations below are
         // written into the response.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // idxLst is a class field, not a local. It walks Form.Jscriptsrc from 1 up to Count
         // inclusive, so the collection is read as one-based; with an empty collection the loop
         // body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each queued source has trailing blanks removed before it is registered. Every one
            // gets the same fixed version query string as elnetor.js.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20221028954196", true, true);
            // The counter is rebuilt as an int after each pass; with three queued sources the loop
            // runs for 1, 2 and 3 and stops when idxLst reaches 4.
            idxLst = (int)(idxLst+1) ;
         }
         // Output is switched off only when it was off on entry and the request is single-page.
         // Only that case had it switched on above, so other requests keep their original state
         // untouched.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Registers the component's script before the DVelop render scripts. Each render script is
      /// listed together with the shared DVelop files it loads, so the same shared file names
      /// appear more than once in the sequence.
      /// </summary>
      protected void include_jscripts( )
      {
         // The component's own script carries the same fixed version query string as the queued
         // sources in define_styles. The DVelop files that follow pass an empty query string.
         context.AddJavascriptSource("elnetor.js", "?20221028954196", false, true);
         // Shared bootstrap and common helpers are registered before the panel render script that
         // follows them.
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         // Drop-down options render script, preceded by its shared DVelop files.
         context.AddJavascriptSource("DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         // Pagination bar render script, pairing with the DVPaginationBar.css stylesheet added in
         // define_styles.
         context.AddJavascriptSource("DVelop/DVPaginationBar/DVPaginationBarRender.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         // Grid render script, registered last in the list.
         context.AddJavascriptSource("DVelop/GridEmpowerer/GridEmpowererRender.js", "", false, true);
      }

      /// <summary>
      /// Sets the internal name of each grid 101 cell control for the row in sGXsfl_101_idx. Each
      /// name is sPrefix, then a fixed column token, then an underscore, then the row index. For
      /// example, with sPrefix "W0012" and index "0003", the update control becomes
      /// "W0012vUPDATE_0003". Because the results go into shared fields, the index must be set for
      /// the intended row before the call, and the names must be used before the next row
      /// overwrites them.
      /// </summary>
      protected void SubsflControlProps_1012( )
      {
         // The update and delete tokens start with a lowercase v, unlike the uppercase VQ column
         // tokens below, so their names differ in case at that position.
         edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_101_idx;
         edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_101_idx;
         // From here on, every token is the uppercase column name. With an empty sPrefix, the name
         // is just the token plus the index, for example "VQVTASUCURSALID_0003".
         edtVQvtaSucursalId_Internalname = sPrefix+"VQVTASUCURSALID_"+sGXsfl_101_idx;
         edtVQRecordId_Internalname = sPrefix+"VQRECORDID_"+sGXsfl_101_idx;
         edtVQvtaEmpresaId_Internalname = sPrefix+"VQVTAEMPRESAID_"+sGXsfl_101_idx;
         edtVQvtaEmpresa_Internalname = sPrefix+"VQVTAEMPRESA_"+sGXsfl_101_idx;
         edtVQvtaSucursal_Internalname = sPrefix+"VQVTASUCURSAL_"+sGXsfl_101_idx;
         edtVQvtaSucursalComuna_Internalname = sPrefix+"VQVTASUCURSALCOMUNA_"+sGXsfl_101_idx;
         edtVQvtaVendedorId_Internalname = sPrefix+"VQVTAVENDEDORID_"+sGXsfl_101_idx;
         edtVQvtaVendedorPaterno_Internalname = sPrefix+"VQVTAVENDEDORPATERNO_"+sGXsfl_101_idx;
         edtVQvtaVendedorMaterno_Internalname = sPrefix+"VQVTAVENDEDORMATERNO_"+sGXsfl_101_idx;
         edtVQvtaVendedorNombres_Internalname = sPrefix+"VQVTAVENDEDORNOMBRES_"+sGXsfl_101_idx;
         edtVQvtaNuevoUsado_Internalname = sPrefix+"VQVTANUEVOUSADO_"+sGXsfl_101_idx;
         edtVQvtaPatente_Internalname = sPrefix+"VQVTAPATENTE_"+sGXsfl_101_idx;
         edtVQvtaVin_Internalname = sPrefix+"VQVTAVIN_"+sGXsfl_101_idx;
         edtVQvtaMarcaId_Internalname = sPrefix+"VQVTAMARCAID_"+sGXsfl_101_idx;
         edtVQvtaMarca_Internalname = sPrefix+"VQVTAMARCA_"+sGXsfl_101_idx;
         edtVQvtaModelo_Internalname = sPrefix+"VQVTAMODELO_"+sGXsfl_101_idx;
         edtVQvtaVersion_Internalname = sPrefix+"VQVTAVERSION_"+sGXsfl_101_idx;
         edtVQvtaColor_Internalname = sPrefix+"VQVTACOLOR_"+sGXsfl_101_idx;
         edtVQvtaBonos_Internalname = sPrefix+"VQVTABONOS_"+sGXsfl_101_idx;
         edtVQvtaPrecioVenta_Internalname = sPrefix+"VQVTAPRECIOVENTA_"+sGXsfl_101_idx;
         edtVQvtaGastos_Internalname = sPrefix+"VQVTAGASTOS_"+sGXsfl_101_idx;
         edtVQvtaFechaEntrega_Internalname = sPrefix+"VQVTAFECHAENTREGA_"+sGXsfl_101_idx;
         edtVQvtaFechaDocumento_Internalname = sPrefix+"VQVTAFECHADOCUMENTO_"+sGXsfl_101_idx;
         edtVQvtaVentaCreditoSw_Internalname = sPrefix+"VQVTAVENTACREDITOSW_"+sGXsfl_101_idx;
         edtVQvtaSeguroSw_Internalname = sPrefix+"VQVTASEGUROSW_"+sGXsfl_101_idx;
         edtVQvtaPartePagoMarca_Internalname = sPrefix+"VQVTAPARTEPAGOMARCA_"+sGXsfl_101_idx;
         edtVQvtaPartePagoModelo_Internalname = sPrefix+"VQVTAPARTEPAGOMODELO_"+sGXsfl_101_idx;
         edtVQvtaPartePagoAgno_Internalname = sPrefix+"VQVTAPARTEPAGOAGNO_"+sGXsfl_101_idx;
         edtVQvtaPartePagoPatente_Internalname = sPrefix+"VQVTAPARTEPAGOPATENTE_"+sGXsfl_101_idx;
         edtVQvtaPartePagoValorToma_Internalname = sPrefix+"VQVTAPARTEPAGOVALORTOMA_"+sGXsfl_101_idx;
         edtVQvtaCodigoUnidad_Internalname = sPrefix+"VQVTACODIGOUNIDAD_"+sGXsfl_101_idx;
         edtVQvtaClienteRut_Internalname = sPrefix+"VQVTACLIENTERUT_"+sGXsfl_101_idx;
         edtVQvtaClienteRutDigVer_Internalname = sPrefix+"VQVTACLIENTERUTDIGVER_"+sGXsfl_101_idx;
         // This token has its own underscore, so the name carries two underscores, as in
         // "VQVTACLIENTECODIGO_EXTRANJERO_0003".
         edtVQvtaClienteCodigo_Extranjero_Internalname = sPrefix+"VQVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_101_idx;
         edtVQvtaClienteRazonSocial_Internalname = sPrefix+"VQVTACLIENTERAZONSOCIAL_"+sGXsfl_101_idx;
         edtVQvtaClientePaterno_Internalname = sPrefix+"VQVTACLIENTEPATERNO_"+sGXsfl_101_idx;
         edtVQvtaClienteMaterno_Internalname = sPrefix+"VQVTACLIENTEMATERNO_"+sGXsfl_101_idx;
         edtVQvtaClienteNombres_Internalname = sPrefix+"VQVTACLIENTENOMBRES_"+sGXsfl_101_idx;
         edtVQvtaClienteSexo_Internalname = sPrefix+"VQVTACLIENTESEXO_"+sGXsfl_101_idx;
         edtVQvtaClienteGiro_Internalname = sPrefix+"VQVTACLIENTEGIRO_"+sGXsfl_101_idx;
         edtVQvtaClienteMail_Internalname = sPrefix+"VQVTACLIENTEMAIL_"+sGXsfl_101_idx;
         edtVQvtaClienteFechaNacimiento_Internalname = sPrefix+"VQVTACLIENTEFECHANACIMIENTO_"+sGXsfl_101_idx;
         edtVQvtaClienteComunaId_Internalname = sPrefix+"VQVTACLIENTECOMUNAID_"+sGXsfl_101_idx;
         edtVQvtaClienteComuna_Internalname = sPrefix+"VQVTACLIENTECOMUNA_"+sGXsfl_101_idx;
         edtVQvtaClienteCiudadId_Internalname = sPrefix+"VQVTACLIENTECIUDADID_"+sGXsfl_101_idx;
         edtVQvtaClienteCiudad_Internalname = sPrefix+"VQVTACLIENTECIUDAD_"+sGXsfl_101_idx;
         edtVQvtaClienteDireccion_Internalname = sPrefix+"VQVTACLIENTEDIRECCION_"+sGXsfl_101_idx;
         edtVQvtaClienteFonoComercial_Internalname = sPrefix+"VQVTACLIENTEFONOCOMERCIAL_"+sGXsfl_101_idx;
         edtVQvtaClienteFonoParticular_Internalname = sPrefix+"VQVTACLIENTEFONOPARTICULAR_"+sGXsfl_101_idx;
         edtVQvtaClienteFonoCelular_Internalname = sPrefix+"VQVTACLIENTEFONOCELULAR_"+sGXsfl_101_idx;
         edtVQvtaContactoPaterno_Internalname = sPrefix+"VQVTACONTACTOPATERNO_"+sGXsfl_101_idx;
         edtVQvtaContactoMaterno_Internalname = sPrefix+"VQVTACONTACTOMATERNO_"+sGXsfl_101_idx;
         edtVQvtaContactoNombres_Internalname = sPrefix+"VQVTACONTACTONOMBRES_"+sGXsfl_101_idx;
         edtVQvtaContactoFono_Internalname = sPrefix+"VQVTACONTACTOFONO_"+sGXsfl_101_idx;
         edtVQvtaNotaVenta_Internalname = sPrefix+"VQVTANOTAVENTA_"+sGXsfl_101_idx;
         edtVQvtaProcesoFechaEnvio_Internalname = sPrefix+"VQVTAPROCESOFECHAENVIO_"+sGXsfl_101_idx;
         edtVQvtaCargaFecha_Internalname = sPrefix+"VQVTACARGAFECHA_"+sGXsfl_101_idx;
         edtVQvtaCargaHora_Internalname = sPrefix+"VQVTACARGAHORA_"+sGXsfl_101_idx;
         // The last column token; any new grid column needs a matching line here and in
         // SubsflControlProps_fel_1012.
         edtVQvtaHomologado_Internalname = sPrefix+"VQVTAHOMOLOGADO_"+sGXsfl_101_idx;
      }

      /// <summary>
      /// Writes the same fields with the same tokens as SubsflControlProps_1012, but takes the row
      /// index from sGXsfl_101_fel_idx. The two token lists must stay identical, or a control's
      /// name would depend on which index path produced it.
      /// </summary>
      protected void SubsflControlProps_fel_1012( )
      {
         // With sGXsfl_101_fel_idx set to "0003", this produces the same name as the other method
         // does for index "0003".
         edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_101_fel_idx;
         edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_101_fel_idx;
         edtVQvtaSucursalId_Internalname = sPrefix+"VQVTASUCURSALID_"+sGXsfl_101_fel_idx;
         edtVQRecordId_Internalname = sPrefix+"VQRECORDID_"+sGXsfl_101_fel_idx;
         edtVQvtaEmpresaId_Internalname = sPrefix+"VQVTAEMPRESAID_"+sGXsfl_101_fel_idx;
         edtVQvtaEmpresa_Internalname = sPrefix+"VQVTAEMPRESA_"+sGXsfl_101_fel_idx;
         edtVQvtaSucursal_Internalname = sPrefix+"VQVTASUCURSAL_"+sGXsfl_101_fel_idx;
         edtVQvtaSucursalComuna_Internalname = sPrefix+"VQVTASUCURSALCOMUNA_"+sGXsfl_101_fel_idx;
         edtVQvtaVendedorId_Internalname = sPrefix+"VQVTAVENDEDORID_"+sGXsfl_101_fel_idx;
         edtVQvtaVendedorPaterno_Internalname = sPrefix+"VQVTAVENDEDORPATERNO_"+sGXsfl_101_fel_idx;
         edtVQvtaVendedorMaterno_Internalname = sPrefix+"VQVTAVENDEDORMATERNO_"+sGXsfl_101_fel_idx;
         edtVQvtaVendedorNombres_Internalname = sPrefix+"VQVTAVENDEDORNOMBRES_"+sGXsfl_101_fel_idx;
         edtVQvtaNuevoUsado_Internalname = sPrefix+"VQVTANUEVOUSADO_"+sGXsfl_101_fel_idx;
         edtVQvtaPatente_Internalname = sPrefix+"VQVTAPATENTE_"+sGXsfl_101_fel_idx;
         edtVQvtaVin_Internalname = sPrefix+"VQVTAVIN_"+sGXsfl_101_fel_idx;
         edtVQvtaMarcaId_Internalname = sPrefix+"VQVTAMARCAID_"+sGXsfl_101_fel_idx;
         edtVQvtaMarca_Internalname = sPrefix+"VQVTAMARCA_"+sGXsfl_101_fel_idx;
         edtVQvtaModelo_Internalname = sPrefix+"VQVTAMODELO_"+sGXsfl_101_fel_idx;
         edtVQvtaVersion_Internalname = sPrefix+"VQVTAVERSION_"+sGXsfl_101_fel_idx;
         edtVQvtaColor_Internalname = sPrefix+"VQVTACOLOR_"+sGXsfl_101_fel_idx;
         edtVQvtaBonos_Internalname = sPrefix+"VQVTABONOS_"+sGXsfl_101_fel_idx;
         edtVQvtaPrecioVenta_Internalname = sPrefix+"VQVTAPRECIOVENTA_"+sGXsfl_101_fel_idx;
         edtVQvtaGastos_Internalname = sPrefix+"VQVTAGASTOS_"+sGXsfl_101_fel_idx;
         edtVQvtaFechaEntrega_Internalname = sPrefix+"VQVTAFECHAENTREGA_"+sGXsfl_101_fel_idx;
         edtVQvtaFechaDocumento_Internalname = sPrefix+"VQVTAFECHADOCUMENTO_"+sGXsfl_101_fel_idx;
         edtVQvtaVentaCreditoSw_Internalname = sPrefix+"VQVTAVENTACREDITOSW_"+sGXsfl_101_fel_idx;
         edtVQvtaSeguroSw_Internalname = sPrefix+"VQVTASEGUROSW_"+sGXsfl_101_fel_idx;
         edtVQvtaPartePagoMarca_Internalname = sPrefix+"VQVTAPARTEPAGOMARCA_"+sGXsfl_101_fel_idx;
         edtVQvtaPartePagoModelo_Internalname = sPrefix+"VQVTAPARTEPAGOMODELO_"+sGXsfl_101_fel_idx;
         edtVQvtaPartePagoAgno_Internalname = sPrefix+"VQVTAPARTEPAGOAGNO_"+sGXsfl_101_fel_idx;
         edtVQvtaPartePagoPatente_Internalname = sPrefix+"VQVTAPARTEPAGOPATENTE_"+sGXsfl_101_fel_idx;
         edtVQvtaPartePagoValorToma_Internalname = sPrefix+"VQVTAPARTEPAGOVALORTOMA_"+sGXsfl_101_fel_idx;
         edtVQvtaCodigoUnidad_Internalname = sPrefix+"VQVTACODIGOUNIDAD_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteRut_Internalname = sPrefix+"VQVTACLIENTERUT_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteRutDigVer_Internalname = sPrefix+"VQVTACLIENTERUTDIGVER_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteCodigo_Extranjero_Internalname = sPrefix+"VQVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteRazonSocial_Internalname = sPrefix+"VQVTACLIENTERAZONSOCIAL_"+sGXsfl_101_fel_idx;
         edtVQvtaClientePaterno_Internalname = sPrefix+"VQVTACLIENTEPATERNO_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteMaterno_Internalname = sPrefix+"VQVTACLIENTEMATERNO_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteNombres_Internalname = sPrefix+"VQVTACLIENTENOMBRES_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteSexo_Internalname = sPrefix+"VQVTACLIENTESEXO_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteGiro_Internalname = sPrefix+"VQVTACLIENTEGIRO_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteMail_Internalname = sPrefix+"VQVTACLIENTEMAIL_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteFechaNacimiento_Internalname = sPrefix+"VQVTACLIENTEFECHANACIMIENTO_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteComunaId_Internalname = sPrefix+"VQVTACLIENTECOMUNAID_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteComuna_Internalname = sPrefix+"VQVTACLIENTECOMUNA_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteCiudadId_Internalname = sPrefix+"VQVTACLIENTECIUDADID_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteCiudad_Internalname = sPrefix+"VQVTACLIENTECIUDAD_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteDireccion_Internalname = sPrefix+"VQVTACLIENTEDIRECCION_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteFonoComercial_Internalname = sPrefix+"VQVTACLIENTEFONOCOMERCIAL_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteFonoParticular_Internalname = sPrefix+"VQVTACLIENTEFONOPARTICULAR_"+sGXsfl_101_fel_idx;
         edtVQvtaClienteFonoCelular_Internalname = sPrefix+"VQVTACLIENTEFONOCELULAR_"+sGXsfl_101_fel_idx;
         edtVQvtaContactoPaterno_Internalname = sPrefix+"VQVTACONTACTOPATERNO_"+sGXsfl_101_fel_idx;
         edtVQvtaContactoMaterno_Internalname = sPrefix+"VQVTACONTACTOMATERNO_"+sGXsfl_101_fel_idx;
         edtVQvtaContactoNombres_Internalname = sPrefix+"VQVTACONTACTONOMBRES_"+sGXsfl_101_fel_idx;
         edtVQvtaContactoFono_Internalname = sPrefix+"VQVTACONTACTOFONO_"+sGXsfl_101_fel_idx;
         edtVQvtaNotaVenta_Internalname = sPrefix+"VQVTANOTAVENTA_"+sGXsfl_101_fel_idx;
         edtVQvtaProcesoFechaEnvio_Internalname = sPrefix+"VQVTAPROCESOFECHAENVIO_"+sGXsfl_101_fel_idx;
         edtVQvtaCargaFecha_Internalname = sPrefix+"VQVTACARGAFECHA_"+sGXsfl_101_fel_idx;
         edtVQvtaCargaHora_Internalname = sPrefix+"VQVTACARGAHORA_"+sGXsfl_101_fel_idx;
         // The final field written here mirrors the last column of SubsflControlProps_1012,
         // closing the per-row name set.
         edtVQvtaHomologado_Internalname = sPrefix+"VQVTAHOMOLOGADO_"+sGXsfl_101_fel_idx;
      }
   }

}
