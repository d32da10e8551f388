/*
 * Registers the style sheets and JavaScript sources the melnetor web component needs, and computes
 * the HTML internal names for every column control in one row of grid 101. define_styles adds CSS
 * files, the theme sheet and any scripts listed on the form, switching output on during SPA
 * requests so those registrations are written. include_jscripts adds the component's own script
 * followed by the DVelop user-control renderers. The two SubsflControlProps methods write the same
 * set of name fields and differ only in the row index they read. Callers must set sGXsfl_101_idx
 * or sGXsfl_101_fel_idx before calling, and must use the names before the next call overwrites
 * them.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
namespace GeneXus.Programs
{
	public partial class melnetor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the component's CSS and the scripts declared on the form. The order of steps
		/// matters because the output state is changed before the script loop and restored after
		/// it.
		/// </summary>
		protected void define_styles( )
		{
			// This pagination bar sheet pairs with DVPaginationBarRender.js, which
			// include_jscripts registers.
			AddStyleSheetFile("DVelop/DVPaginationBar/DVPaginationBar.css", "", false);
			AddStyleSheetFile( "calendar-system.css", "", false);
			// The theme sheet name is the current theme plus ".css". Its query string is "?"
			// followed by the cache invalidation token, so a new token gives the sheet a new URL
			// that browsers have not cached.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The state is captured before any change so the final block can tell whether it has
			// to turn output off again.
			bool outputEnabled = isOutputEnabled( );
			// On SPA requests output is forced on, so the script registrations below are written
			// even if output was disabled on entry.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// idxLst is also the loop variable below and starts at 1 because Form.Jscriptsrc is
			// read with 1-based positions.
			idxLst = 1;
			// The loop runs idxLst from 1 up to and including Count, so with Count 3 it adds items
			// 1, 2 and 3. With Count 0 the test 1 > 0 is true at once and nothing is added.
			while ( ! ( idxLst > Form.Jscriptsrc.Count ) )
			{
				// Each entry is right-trimmed before use, so trailing blanks stored in it do not
				// end up in the URL. Each entry also gets the same fixed version query string as
				// melnetor.js.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202210289532956", true, true);
				idxLst = (int)(idxLst+1);
			}
			// This undoes exactly the enable at the top: output is turned back off only when it
			// was off on entry and the request is an SPA request.
			if ( ! outputEnabled )
			{
				// On non-SPA requests output was never touched above, so nothing needs restoring
				// here.
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Registers the component's own script, then shared DVelop helper libraries and the
		/// renderers for the panel, drop-down options, pagination bar and grid empowerer controls.
		/// </summary>
		protected void include_jscripts( )
		{
			// The fixed version query string ties browser caching of this script to that value.
			context.AddJavascriptSource("melnetor.js", "?202210289532956", false, true);
			// The shared bootstrap and WorkWithPlus helpers are listed ahead of the renderer that
			// follows them.
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			// This is the client half of the pagination bar whose style sheet define_styles adds.
			context.AddJavascriptSource("DVelop/DVPaginationBar/DVPaginationBarRender.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			// The grid empowerer renderer comes last, after the shared helpers registered just
			// before it.
			context.AddJavascriptSource("DVelop/GridEmpowerer/GridEmpowererRender.js", "", false, true);
		}

		/// <summary>
		/// Builds the client-side internal name of each column control in row sGXsfl_101_idx by
		/// joining sPrefix, a fixed uppercase column tag and the row index. For example, with
		/// sPrefix "W0010" and index "0003" the plate column becomes "W0010VSVTAPATENTE_0003", so
		/// each row and each component prefix yields distinct names.
		/// </summary>
		protected void SubsflControlProps_1012( )
		{
			// The update and delete action columns use a lowercase v tag, unlike the data columns
			// below, whose tags start with VSVTA or VSRECORDID.
			edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_101_idx;
			edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_101_idx;
			// Each tag is the field's column name in capitals. Adding a column means adding a
			// field and a matching line here and in the fel variant below.
			edtVSvtaSucursalId_Internalname = sPrefix+"VSVTASUCURSALID_"+sGXsfl_101_idx;
			edtVSRecordId_Internalname = sPrefix+"VSRECORDID_"+sGXsfl_101_idx;
			edtVSvtaEmpresaId_Internalname = sPrefix+"VSVTAEMPRESAID_"+sGXsfl_101_idx;
			edtVSvtaEmpresa_Internalname = sPrefix+"VSVTAEMPRESA_"+sGXsfl_101_idx;
			edtVSvtaSucursal_Internalname = sPrefix+"VSVTASUCURSAL_"+sGXsfl_101_idx;
			edtVSvtaSucursalComuna_Internalname = sPrefix+"VSVTASUCURSALCOMUNA_"+sGXsfl_101_idx;
			edtVSvtaVendedorId_Internalname = sPrefix+"VSVTAVENDEDORID_"+sGXsfl_101_idx;
			edtVSvtaVendedorPaterno_Internalname = sPrefix+"VSVTAVENDEDORPATERNO_"+sGXsfl_101_idx;
			edtVSvtaVendedorMaterno_Internalname = sPrefix+"VSVTAVENDEDORMATERNO_"+sGXsfl_101_idx;
			edtVSvtaVendedorNombres_Internalname = sPrefix+"VSVTAVENDEDORNOMBRES_"+sGXsfl_101_idx;
			edtVSvtaNuevoUsado_Internalname = sPrefix+"VSVTANUEVOUSADO_"+sGXsfl_101_idx;
			edtVSvtaPatente_Internalname = sPrefix+"VSVTAPATENTE_"+sGXsfl_101_idx;
			edtVSvtaVin_Internalname = sPrefix+"VSVTAVIN_"+sGXsfl_101_idx;
			edtVSvtaMarcaId_Internalname = sPrefix+"VSVTAMARCAID_"+sGXsfl_101_idx;
			edtVSvtaMarca_Internalname = sPrefix+"VSVTAMARCA_"+sGXsfl_101_idx;
			edtVSvtaModelo_Internalname = sPrefix+"VSVTAMODELO_"+sGXsfl_101_idx;
			edtVSvtaVersion_Internalname = sPrefix+"VSVTAVERSION_"+sGXsfl_101_idx;
			edtVSvtaColor_Internalname = sPrefix+"VSVTACOLOR_"+sGXsfl_101_idx;
			edtVSvtaBonos_Internalname = sPrefix+"VSVTABONOS_"+sGXsfl_101_idx;
			edtVSvtaPrecioVenta_Internalname = sPrefix+"VSVTAPRECIOVENTA_"+sGXsfl_101_idx;
			edtVSvtaGastos_Internalname = sPrefix+"VSVTAGASTOS_"+sGXsfl_101_idx;
			edtVSvtaFechaEntrega_Internalname = sPrefix+"VSVTAFECHAENTREGA_"+sGXsfl_101_idx;
			edtVSvtaFechaDocumento_Internalname = sPrefix+"VSVTAFECHADOCUMENTO_"+sGXsfl_101_idx;
			edtVSvtaVentaCreditoSw_Internalname = sPrefix+"VSVTAVENTACREDITOSW_"+sGXsfl_101_idx;
			edtVSvtaSeguroSw_Internalname = sPrefix+"VSVTASEGUROSW_"+sGXsfl_101_idx;
			edtVSvtaPartePagoMarca_Internalname = sPrefix+"VSVTAPARTEPAGOMARCA_"+sGXsfl_101_idx;
			edtVSvtaPartePagoModelo_Internalname = sPrefix+"VSVTAPARTEPAGOMODELO_"+sGXsfl_101_idx;
			edtVSvtaPartePagoAgno_Internalname = sPrefix+"VSVTAPARTEPAGOAGNO_"+sGXsfl_101_idx;
			edtVSvtaPartePagoPatente_Internalname = sPrefix+"VSVTAPARTEPAGOPATENTE_"+sGXsfl_101_idx;
			edtVSvtaPartePagoValorToma_Internalname = sPrefix+"VSVTAPARTEPAGOVALORTOMA_"+sGXsfl_101_idx;
			edtVSvtaCodigoUnidad_Internalname = sPrefix+"VSVTACODIGOUNIDAD_"+sGXsfl_101_idx;
			edtVSvtaClienteRut_Internalname = sPrefix+"VSVTACLIENTERUT_"+sGXsfl_101_idx;
			edtVSvtaClienteRutDigVer_Internalname = sPrefix+"VSVTACLIENTERUTDIGVER_"+sGXsfl_101_idx;
			// This tag keeps the underscore that appears in the field name.
			edtVSvtaClienteCodigo_Extranjero_Internalname = sPrefix+"VSVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_101_idx;
			edtVSvtaClienteRazonSocial_Internalname = sPrefix+"VSVTACLIENTERAZONSOCIAL_"+sGXsfl_101_idx;
			edtVSvtaClientePaterno_Internalname = sPrefix+"VSVTACLIENTEPATERNO_"+sGXsfl_101_idx;
			edtVSvtaClienteMaterno_Internalname = sPrefix+"VSVTACLIENTEMATERNO_"+sGXsfl_101_idx;
			edtVSvtaClienteNombres_Internalname = sPrefix+"VSVTACLIENTENOMBRES_"+sGXsfl_101_idx;
			edtVSvtaClienteSexo_Internalname = sPrefix+"VSVTACLIENTESEXO_"+sGXsfl_101_idx;
			edtVSvtaClienteGiro_Internalname = sPrefix+"VSVTACLIENTEGIRO_"+sGXsfl_101_idx;
			edtVSvtaClienteMail_Internalname = sPrefix+"VSVTACLIENTEMAIL_"+sGXsfl_101_idx;
			edtVSvtaClienteFechaNacimiento_Internalname = sPrefix+"VSVTACLIENTEFECHANACIMIENTO_"+sGXsfl_101_idx;
			edtVSvtaClienteComunaId_Internalname = sPrefix+"VSVTACLIENTECOMUNAID_"+sGXsfl_101_idx;
			edtVSvtaClienteComuna_Internalname = sPrefix+"VSVTACLIENTECOMUNA_"+sGXsfl_101_idx;
			edtVSvtaClienteCiudadId_Internalname = sPrefix+"VSVTACLIENTECIUDADID_"+sGXsfl_101_idx;
			edtVSvtaClienteCiudad_Internalname = sPrefix+"VSVTACLIENTECIUDAD_"+sGXsfl_101_idx;
			edtVSvtaClienteDireccion_Internalname = sPrefix+"VSVTACLIENTEDIRECCION_"+sGXsfl_101_idx;
			edtVSvtaClienteFonoComercial_Internalname = sPrefix+"VSVTACLIENTEFONOCOMERCIAL_"+sGXsfl_101_idx;
			edtVSvtaClienteFonoParticular_Internalname = sPrefix+"VSVTACLIENTEFONOPARTICULAR_"+sGXsfl_101_idx;
			edtVSvtaClienteFonoCelular_Internalname = sPrefix+"VSVTACLIENTEFONOCELULAR_"+sGXsfl_101_idx;
			edtVSvtaContactoPaterno_Internalname = sPrefix+"VSVTACONTACTOPATERNO_"+sGXsfl_101_idx;
			edtVSvtaContactoMaterno_Internalname = sPrefix+"VSVTACONTACTOMATERNO_"+sGXsfl_101_idx;
			edtVSvtaContactoNombres_Internalname = sPrefix+"VSVTACONTACTONOMBRES_"+sGXsfl_101_idx;
			edtVSvtaContactoFono_Internalname = sPrefix+"VSVTACONTACTOFONO_"+sGXsfl_101_idx;
			edtVSvtaNotaVenta_Internalname = sPrefix+"VSVTANOTAVENTA_"+sGXsfl_101_idx;
			edtVSvtaProcesoFechaEnvio_Internalname = sPrefix+"VSVTAPROCESOFECHAENVIO_"+sGXsfl_101_idx;
			edtVSvtaReservaTipoDocumento_Internalname = sPrefix+"VSVTARESERVATIPODOCUMENTO_"+sGXsfl_101_idx;
			edtVSvtaReservaNumeroDocumento_Internalname = sPrefix+"VSVTARESERVANUMERODOCUMENTO_"+sGXsfl_101_idx;
			edtVSvtaReversaFechaDocumento_Internalname = sPrefix+"VSVTAREVERSAFECHADOCUMENTO_"+sGXsfl_101_idx;
			edtVSvtaCargaFecha_Internalname = sPrefix+"VSVTACARGAFECHA_"+sGXsfl_101_idx;
			edtVSvtaCargaHora_Internalname = sPrefix+"VSVTACARGAHORA_"+sGXsfl_101_idx;
			// This is the last column. The fel method must list the same columns so that both
			// methods produce matching name sets.
			edtVSvtaHomologado_Internalname = sPrefix+"VSVTAHOMOLOGADO_"+sGXsfl_101_idx;
		}

		/// <summary>
		/// Produces the same names as SubsflControlProps_1012 but takes the index from
		/// sGXsfl_101_fel_idx. Because both methods write the same fields, whichever method ran
		/// last decides which row the names refer to.
		/// </summary>
		protected void SubsflControlProps_fel_1012( )
		{
			// Each line mirrors its counterpart in SubsflControlProps_1012, with only the index
			// variable changed.
			edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_101_fel_idx;
			edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_101_fel_idx;
			edtVSvtaSucursalId_Internalname = sPrefix+"VSVTASUCURSALID_"+sGXsfl_101_fel_idx;
			edtVSRecordId_Internalname = sPrefix+"VSRECORDID_"+sGXsfl_101_fel_idx;
			edtVSvtaEmpresaId_Internalname = sPrefix+"VSVTAEMPRESAID_"+sGXsfl_101_fel_idx;
			edtVSvtaEmpresa_Internalname = sPrefix+"VSVTAEMPRESA_"+sGXsfl_101_fel_idx;
			edtVSvtaSucursal_Internalname = sPrefix+"VSVTASUCURSAL_"+sGXsfl_101_fel_idx;
			edtVSvtaSucursalComuna_Internalname = sPrefix+"VSVTASUCURSALCOMUNA_"+sGXsfl_101_fel_idx;
			edtVSvtaVendedorId_Internalname = sPrefix+"VSVTAVENDEDORID_"+sGXsfl_101_fel_idx;
			edtVSvtaVendedorPaterno_Internalname = sPrefix+"VSVTAVENDEDORPATERNO_"+sGXsfl_101_fel_idx;
			edtVSvtaVendedorMaterno_Internalname = sPrefix+"VSVTAVENDEDORMATERNO_"+sGXsfl_101_fel_idx;
			edtVSvtaVendedorNombres_Internalname = sPrefix+"VSVTAVENDEDORNOMBRES_"+sGXsfl_101_fel_idx;
			edtVSvtaNuevoUsado_Internalname = sPrefix+"VSVTANUEVOUSADO_"+sGXsfl_101_fel_idx;
			edtVSvtaPatente_Internalname = sPrefix+"VSVTAPATENTE_"+sGXsfl_101_fel_idx;
			edtVSvtaVin_Internalname = sPrefix+"VSVTAVIN_"+sGXsfl_101_fel_idx;
			edtVSvtaMarcaId_Internalname = sPrefix+"VSVTAMARCAID_"+sGXsfl_101_fel_idx;
			edtVSvtaMarca_Internalname = sPrefix+"VSVTAMARCA_"+sGXsfl_101_fel_idx;
			edtVSvtaModelo_Internalname = sPrefix+"VSVTAMODELO_"+sGXsfl_101_fel_idx;
			edtVSvtaVersion_Internalname = sPrefix+"VSVTAVERSION_"+sGXsfl_101_fel_idx;
			edtVSvtaColor_Internalname = sPrefix+"VSVTACOLOR_"+sGXsfl_101_fel_idx;
			edtVSvtaBonos_Internalname = sPrefix+"VSVTABONOS_"+sGXsfl_101_fel_idx;
			edtVSvtaPrecioVenta_Internalname = sPrefix+"VSVTAPRECIOVENTA_"+sGXsfl_101_fel_idx;
			edtVSvtaGastos_Internalname = sPrefix+"VSVTAGASTOS_"+sGXsfl_101_fel_idx;
			edtVSvtaFechaEntrega_Internalname = sPrefix+"VSVTAFECHAENTREGA_"+sGXsfl_101_fel_idx;
			edtVSvtaFechaDocumento_Internalname = sPrefix+"VSVTAFECHADOCUMENTO_"+sGXsfl_101_fel_idx;
			edtVSvtaVentaCreditoSw_Internalname = sPrefix+"VSVTAVENTACREDITOSW_"+sGXsfl_101_fel_idx;
			edtVSvtaSeguroSw_Internalname = sPrefix+"VSVTASEGUROSW_"+sGXsfl_101_fel_idx;
			edtVSvtaPartePagoMarca_Internalname = sPrefix+"VSVTAPARTEPAGOMARCA_"+sGXsfl_101_fel_idx;
			edtVSvtaPartePagoModelo_Internalname = sPrefix+"VSVTAPARTEPAGOMODELO_"+sGXsfl_101_fel_idx;
			edtVSvtaPartePagoAgno_Internalname = sPrefix+"VSVTAPARTEPAGOAGNO_"+sGXsfl_101_fel_idx;
			edtVSvtaPartePagoPatente_Internalname = sPrefix+"VSVTAPARTEPAGOPATENTE_"+sGXsfl_101_fel_idx;
			edtVSvtaPartePagoValorToma_Internalname = sPrefix+"VSVTAPARTEPAGOVALORTOMA_"+sGXsfl_101_fel_idx;
			edtVSvtaCodigoUnidad_Internalname = sPrefix+"VSVTACODIGOUNIDAD_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteRut_Internalname = sPrefix+"VSVTACLIENTERUT_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteRutDigVer_Internalname = sPrefix+"VSVTACLIENTERUTDIGVER_"+sGXsfl_101_fel_idx;
			// This line keeps the same underscore-bearing tag as its counterpart above.
			edtVSvtaClienteCodigo_Extranjero_Internalname = sPrefix+"VSVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteRazonSocial_Internalname = sPrefix+"VSVTACLIENTERAZONSOCIAL_"+sGXsfl_101_fel_idx;
			edtVSvtaClientePaterno_Internalname = sPrefix+"VSVTACLIENTEPATERNO_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteMaterno_Internalname = sPrefix+"VSVTACLIENTEMATERNO_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteNombres_Internalname = sPrefix+"VSVTACLIENTENOMBRES_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteSexo_Internalname = sPrefix+"VSVTACLIENTESEXO_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteGiro_Internalname = sPrefix+"VSVTACLIENTEGIRO_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteMail_Internalname = sPrefix+"VSVTACLIENTEMAIL_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteFechaNacimiento_Internalname = sPrefix+"VSVTACLIENTEFECHANACIMIENTO_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteComunaId_Internalname = sPrefix+"VSVTACLIENTECOMUNAID_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteComuna_Internalname = sPrefix+"VSVTACLIENTECOMUNA_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteCiudadId_Internalname = sPrefix+"VSVTACLIENTECIUDADID_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteCiudad_Internalname = sPrefix+"VSVTACLIENTECIUDAD_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteDireccion_Internalname = sPrefix+"VSVTACLIENTEDIRECCION_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteFonoComercial_Internalname = sPrefix+"VSVTACLIENTEFONOCOMERCIAL_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteFonoParticular_Internalname = sPrefix+"VSVTACLIENTEFONOPARTICULAR_"+sGXsfl_101_fel_idx;
			edtVSvtaClienteFonoCelular_Internalname = sPrefix+"VSVTACLIENTEFONOCELULAR_"+sGXsfl_101_fel_idx;
			edtVSvtaContactoPaterno_Internalname = sPrefix+"VSVTACONTACTOPATERNO_"+sGXsfl_101_fel_idx;
			edtVSvtaContactoMaterno_Internalname = sPrefix+"VSVTACONTACTOMATERNO_"+sGXsfl_101_fel_idx;
			edtVSvtaContactoNombres_Internalname = sPrefix+"VSVTACONTACTONOMBRES_"+sGXsfl_101_fel_idx;
			edtVSvtaContactoFono_Internalname = sPrefix+"VSVTACONTACTOFONO_"+sGXsfl_101_fel_idx;
			edtVSvtaNotaVenta_Internalname = sPrefix+"VSVTANOTAVENTA_"+sGXsfl_101_fel_idx;
			edtVSvtaProcesoFechaEnvio_Internalname = sPrefix+"VSVTAPROCESOFECHAENVIO_"+sGXsfl_101_fel_idx;
			edtVSvtaReservaTipoDocumento_Internalname = sPrefix+"VSVTARESERVATIPODOCUMENTO_"+sGXsfl_101_fel_idx;
			edtVSvtaReservaNumeroDocumento_Internalname = sPrefix+"VSVTARESERVANUMERODOCUMENTO_"+sGXsfl_101_fel_idx;
			edtVSvtaReversaFechaDocumento_Internalname = sPrefix+"VSVTAREVERSAFECHADOCUMENTO_"+sGXsfl_101_fel_idx;
			edtVSvtaCargaFecha_Internalname = sPrefix+"VSVTACARGAFECHA_"+sGXsfl_101_fel_idx;
			edtVSvtaCargaHora_Internalname = sPrefix+"VSVTACARGAHORA_"+sGXsfl_101_fel_idx;
			// Keep this list in step with the one above. A column added to only one method would
			// keep a name built from the other method's row index.
			edtVSvtaHomologado_Internalname = sPrefix+"VSVTAHOMOLOGADO_"+sGXsfl_101_fel_idx;
		}

	}

}
