/*
 * Registers the client scripts a page needs and, for one grid, builds the per-row element names of
 * its columns. include_jscripts queues each script through context.AddJavascriptSource, handing
 * repeated groups to two private helpers that queue a fixed set of shared scripts together with a
 * specific renderer. SubsflControlProps_3212 reads the row suffix in sGXsfl_321_idx and writes one
 * name per column into a field, so the suffix has to hold the current row's value before it runs.
 * The fields are overwritten on every call.
 */
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Main Processing
		/// <summary>
		/// Queues all scripts in a fixed order. The list repeats some entries: the drop-down
		/// options renderer is passed four times, and this method does not filter the repeats
		/// itself.
		/// </summary>
		protected void include_jscripts( )
		{
			// The messages script gets a query string of "?" plus GetCacheInvalidationToken(), so
			// its URL changes whenever that token changes and a browser-cached copy is not reused.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			// The page's own script uses a literal query string instead of the token, so its
			// cached copy is bypassed only when that literal is edited.
			context.AddJavascriptSource("jsonvehiclesalesww.js", "?2025122219343742", false, true);
			// Each AddBootstrapScripts call queues three sources: the shared Bootstrap script,
			// WorkWithPlusCommon.js, and the renderer named in the argument.
			AddBootstrapScripts( "DVelop/Bootstrap/Panel/BootstrapPanelRender.js") ;
			AddBootstrapScripts( "DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js") ;
			AddBootstrapScripts( "DVelop/DVPaginationBar/DVPaginationBarRender.js") ;
			AddBootstrapScripts( "DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js") ;
			// The helper's loop body queues six sources per pass, so a count of 16 makes 96
			// AddJavascriptSource calls here, and the later count of 6 makes 36.
			AddDateRangePickerScripts( 16) ;
			AddBootstrapScripts( "DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js") ;
			AddBootstrapScripts( "DVelop/Bootstrap/DropDownOptions/BootstrapDropDownOptionsRender.js") ;
			// WorkWithPlusCommon.js is queued directly here as well as inside every helper call,
			// so it is passed to the context many times in one page load.
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/GridEmpowerer/GridEmpowererRender.js", "", false, true);
			AddDateRangePickerScripts( 6) ;
		}

		/// <summary>
		/// The two shared scripts are queued before the renderer, so they come ahead of it in the
		/// registration order.
		/// </summary>
		private void AddBootstrapScripts( string renderScript )
		{
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource(renderScript, "", false, true);
		}

		/// <summary>
		/// pickerCount only sets how many times the same six paths are queued. A value of zero or a
		/// negative value queues nothing, because the loop condition fails on the first check.
		/// </summary>
		private void AddDateRangePickerScripts( int pickerCount )
		{
			for ( int picker = 0 ; picker < pickerCount ; picker++ )
			{
				context.AddJavascriptSource("DVelop/Shared/daterangepicker/locales.js", "", false, true);
				context.AddJavascriptSource("DVelop/Shared/daterangepicker/wwp-daterangepicker.js", "", false, true);
				context.AddJavascriptSource("DVelop/Shared/daterangepicker/moment.min.js", "", false, true);
				context.AddJavascriptSource("DVelop/Shared/daterangepicker/daterangepicker.min.js", "", false, true);
				context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
				context.AddJavascriptSource("DVelop/DateRangePicker/DateRangePickerRender.js", "", false, true);
			}
		}
		#endregion Main Processing

		#region Initialize

		/// <summary>
		/// Builds each column's element name by appending the current row suffix to that column's
		/// fixed prefix. For example, if sGXsfl_321_idx holds "0001", the VIN column's field
		/// becomes "VSVTAVIN_0001".
		/// </summary>
		protected void SubsflControlProps_3212( )
		{
			edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_321_idx;
			edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_321_idx;
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID_"+sGXsfl_321_idx;
			edtVSvtaSucursalId_Internalname = "VSVTASUCURSALID_"+sGXsfl_321_idx;
			edtVSvtaSucursal_Internalname = "VSVTASUCURSAL_"+sGXsfl_321_idx;
			edtVSRecordId_Internalname = "VSRECORDID_"+sGXsfl_321_idx;
			edtVSvtaEmpresaId_Internalname = "VSVTAEMPRESAID_"+sGXsfl_321_idx;
			edtVSvtaVendedorId_Internalname = "VSVTAVENDEDORID_"+sGXsfl_321_idx;
			edtVSvtaMarcaId_Internalname = "VSVTAMARCAID_"+sGXsfl_321_idx;
			edtVSvtaVin_Internalname = "VSVTAVIN_"+sGXsfl_321_idx;
			edtVSvtaClienteRut_Internalname = "VSVTACLIENTERUT_"+sGXsfl_321_idx;
			edtVSvtaClienteRazonSocial_Internalname = "VSVTACLIENTERAZONSOCIAL_"+sGXsfl_321_idx;
			edtVSvtaHomologado_Internalname = "VSVTAHOMOLOGADO_"+sGXsfl_321_idx;
			edtVSvtaFechaEntrega_Internalname = "VSVTAFECHAENTREGA_"+sGXsfl_321_idx;
			edtVSvtaFechaDocumento_Internalname = "VSVTAFECHADOCUMENTO_"+sGXsfl_321_idx;
			edtVSvtaClienteFechaNacimiento_Internalname = "VSVTACLIENTEFECHANACIMIENTO_"+sGXsfl_321_idx;
			edtVSvtaProcesoFechaEnvio_Internalname = "VSVTAPROCESOFECHAENVIO_"+sGXsfl_321_idx;
			edtVSvtaReversaFechaDocumento_Internalname = "VSVTAREVERSAFECHADOCUMENTO_"+sGXsfl_321_idx;
			edtVSvtaCargaFecha_Internalname = "VSVTACARGAFECHA_"+sGXsfl_321_idx;
			edtVSvtaCargaHora_Internalname = "VSVTACARGAHORA_"+sGXsfl_321_idx;
			edtVSvtaEmpresa_Internalname = "VSVTAEMPRESA_"+sGXsfl_321_idx;
			edtVSvtaSucursalComuna_Internalname = "VSVTASUCURSALCOMUNA_"+sGXsfl_321_idx;
			edtVSvtaVendedorPaterno_Internalname = "VSVTAVENDEDORPATERNO_"+sGXsfl_321_idx;
			edtVSvtaVendedorMaterno_Internalname = "VSVTAVENDEDORMATERNO_"+sGXsfl_321_idx;
			edtVSvtaVendedorNombres_Internalname = "VSVTAVENDEDORNOMBRES_"+sGXsfl_321_idx;
			edtVSvtaNuevoUsado_Internalname = "VSVTANUEVOUSADO_"+sGXsfl_321_idx;
			edtVSvtaPatente_Internalname = "VSVTAPATENTE_"+sGXsfl_321_idx;
			edtVSvtaMarca_Internalname = "VSVTAMARCA_"+sGXsfl_321_idx;
			edtVSvtaModelo_Internalname = "VSVTAMODELO_"+sGXsfl_321_idx;
			edtVSvtaVersion_Internalname = "VSVTAVERSION_"+sGXsfl_321_idx;
			edtVSvtaColor_Internalname = "VSVTACOLOR_"+sGXsfl_321_idx;
			edtVSvtaBonos_Internalname = "VSVTABONOS_"+sGXsfl_321_idx;
			edtVSvtaPrecioVenta_Internalname = "VSVTAPRECIOVENTA_"+sGXsfl_321_idx;
			edtVSvtaGastos_Internalname = "VSVTAGASTOS_"+sGXsfl_321_idx;
			edtVSvtaVentaCreditoSw_Internalname = "VSVTAVENTACREDITOSW_"+sGXsfl_321_idx;
			edtVSvtaSeguroSw_Internalname = "VSVTASEGUROSW_"+sGXsfl_321_idx;
			edtVSvtaPartePagoMarca_Internalname = "VSVTAPARTEPAGOMARCA_"+sGXsfl_321_idx;
			edtVSvtaPartePagoModelo_Internalname = "VSVTAPARTEPAGOMODELO_"+sGXsfl_321_idx;
			edtVSvtaPartePagoAgno_Internalname = "VSVTAPARTEPAGOAGNO_"+sGXsfl_321_idx;
			edtVSvtaPartePagoPatente_Internalname = "VSVTAPARTEPAGOPATENTE_"+sGXsfl_321_idx;
			edtVSvtaPartePagoValorToma_Internalname = "VSVTAPARTEPAGOVALORTOMA_"+sGXsfl_321_idx;
			edtVSvtaCodigoUnidad_Internalname = "VSVTACODIGOUNIDAD_"+sGXsfl_321_idx;
			edtVSvtaClienteRutDigVer_Internalname = "VSVTACLIENTERUTDIGVER_"+sGXsfl_321_idx;
			edtVSvtaClienteCodigo_Extranjero_Internalname = "VSVTACLIENTECODIGO_EXTRANJERO_"+sGXsfl_321_idx;
			edtVSvtaClientePaterno_Internalname = "VSVTACLIENTEPATERNO_"+sGXsfl_321_idx;
			edtVSvtaClienteMaterno_Internalname = "VSVTACLIENTEMATERNO_"+sGXsfl_321_idx;
			edtVSvtaClienteNombres_Internalname = "VSVTACLIENTENOMBRES_"+sGXsfl_321_idx;
			edtVSvtaClienteSexo_Internalname = "VSVTACLIENTESEXO_"+sGXsfl_321_idx;
			edtVSvtaClienteGiro_Internalname = "VSVTACLIENTEGIRO_"+sGXsfl_321_idx;
			edtVSvtaClienteMail_Internalname = "VSVTACLIENTEMAIL_"+sGXsfl_321_idx;
			edtVSvtaClienteComunaId_Internalname = "VSVTACLIENTECOMUNAID_"+sGXsfl_321_idx;
			edtVSvtaClienteComuna_Internalname = "VSVTACLIENTECOMUNA_"+sGXsfl_321_idx;
			edtVSvtaClienteCiudadId_Internalname = "VSVTACLIENTECIUDADID_"+sGXsfl_321_idx;
			edtVSvtaClienteCiudad_Internalname = "VSVTACLIENTECIUDAD_"+sGXsfl_321_idx;
			edtVSvtaClienteDireccion_Internalname = "VSVTACLIENTEDIRECCION_"+sGXsfl_321_idx;
			edtVSvtaClienteFonoComercial_Internalname = "VSVTACLIENTEFONOCOMERCIAL_"+sGXsfl_321_idx;
			edtVSvtaClienteFonoParticular_Internalname = "VSVTACLIENTEFONOPARTICULAR_"+sGXsfl_321_idx;
			edtVSvtaClienteFonoCelular_Internalname = "VSVTACLIENTEFONOCELULAR_"+sGXsfl_321_idx;
			edtVSvtaContactoPaterno_Internalname = "VSVTACONTACTOPATERNO_"+sGXsfl_321_idx;
			edtVSvtaContactoMaterno_Internalname = "VSVTACONTACTOMATERNO_"+sGXsfl_321_idx;
			edtVSvtaContactoNombres_Internalname = "VSVTACONTACTONOMBRES_"+sGXsfl_321_idx;
			edtVSvtaContactoFono_Internalname = "VSVTACONTACTOFONO_"+sGXsfl_321_idx;
			edtVSvtaNotaVenta_Internalname = "VSVTANOTAVENTA_"+sGXsfl_321_idx;
			edtVSvtaReservaTipoDocumento_Internalname = "VSVTARESERVATIPODOCUMENTO_"+sGXsfl_321_idx;
			// These fields hold only the names for the row whose suffix was last used. Calling
			// this method again after changing sGXsfl_321_idx replaces every name in place.
			edtVSvtaReservaNumeroDocumento_Internalname = "VSVTARESERVANUMERODOCUMENTO_"+sGXsfl_321_idx;
		}

		#endregion
	}
}
