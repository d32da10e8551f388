/*
 * Renders a web component that shows one record's fields as read-only inputs, including vehicle,
 * seller, branch, client and contact data. define_styles and include_jscripts register the
 * stylesheets and scripts. init_default_properties gives every control an internal name built from
 * sPrefix, and initialize_properties calls it and then disables every edit control.
 * InitializeDynEvents declares the AJAX events the client may raise: a Refresh that reads four key
 * attributes, and four validation events. cleanup flushes output and closes database connections
 * only when IsMain is true.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class jsonvehiclequotegeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Adds the calendar stylesheet and the current theme's stylesheet, with the
		/// cache-invalidation token appended as a query string. It then registers every script
		/// source listed on the form.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The output state is saved here so it can be put back at the end. On an SPA request,
			// output is switched on just long enough for the script registrations to be written.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			// Jscriptsrc is indexed from 1 through Count inclusive. With Count 3, items 1, 2 and 3
			// are added; with Count 0, the loop body never runs.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// RTrim drops trailing blanks from each source path. Every source gets the same
				// fixed query string.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217271583", true, true);
				idxLst = (int)(idxLst+1);
			}
			// Output is switched off again only if it was off before this method ran and the
			// request is SPA. This mirrors the enable step above.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
		}

		protected void include_jscripts( )
		{
			// The component's own script is added unless nGXWrapped equals 1.
			if ( ! ( nGXWrapped == 1 ) )
			{
				context.AddJavascriptSource("jsonvehiclequotegeneral.js", "?2025122217271584", false, true);
			}
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Each internal name is sPrefix followed by a fixed uppercase token, so two instances with
		/// different prefixes get distinct ids. For example, prefix "W0010" yields
		/// "W0010TBCOUNTRY", and an empty prefix yields just "TBCOUNTRY".
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = sPrefix+"TBCOUNTRY";
			// This control's token is CCSGRUPOID, not a form of its own name. The REFRESH metadata
			// field and the VALID_CCSGRUPOID event use that same token, so any rename must change
			// all three together.
			edtVELRANEXGrupoID_Internalname = sPrefix+"CCSGRUPOID";
			edtVQvtaSucursalId_Internalname = sPrefix+"VQVTASUCURSALID";
			edtVQRecordId_Internalname = sPrefix+"VQRECORDID";
			edtVQvtaEmpresaId_Internalname = sPrefix+"VQVTAEMPRESAID";
			edtVQvtaEmpresa_Internalname = sPrefix+"VQVTAEMPRESA";
			edtVQvtaSucursal_Internalname = sPrefix+"VQVTASUCURSAL";
			edtVQvtaSucursalComuna_Internalname = sPrefix+"VQVTASUCURSALCOMUNA";
			edtVQvtaVendedorId_Internalname = sPrefix+"VQVTAVENDEDORID";
			edtVQvtaVendedorPaterno_Internalname = sPrefix+"VQVTAVENDEDORPATERNO";
			edtVQvtaVendedorMaterno_Internalname = sPrefix+"VQVTAVENDEDORMATERNO";
			edtVQvtaVendedorNombres_Internalname = sPrefix+"VQVTAVENDEDORNOMBRES";
			edtVQvtaNuevoUsado_Internalname = sPrefix+"VQVTANUEVOUSADO";
			edtVQvtaPatente_Internalname = sPrefix+"VQVTAPATENTE";
			edtVQvtaVin_Internalname = sPrefix+"VQVTAVIN";
			edtVQvtaMarcaId_Internalname = sPrefix+"VQVTAMARCAID";
			edtVQvtaMarca_Internalname = sPrefix+"VQVTAMARCA";
			edtVQvtaModelo_Internalname = sPrefix+"VQVTAMODELO";
			edtVQvtaVersion_Internalname = sPrefix+"VQVTAVERSION";
			edtVQvtaColor_Internalname = sPrefix+"VQVTACOLOR";
			edtVQvtaBonos_Internalname = sPrefix+"VQVTABONOS";
			edtVQvtaPrecioVenta_Internalname = sPrefix+"VQVTAPRECIOVENTA";
			edtVQvtaGastos_Internalname = sPrefix+"VQVTAGASTOS";
			edtVQvtaFechaEntrega_Internalname = sPrefix+"VQVTAFECHAENTREGA";
			edtVQvtaFechaDocumento_Internalname = sPrefix+"VQVTAFECHADOCUMENTO";
			edtVQvtaVentaCreditoSw_Internalname = sPrefix+"VQVTAVENTACREDITOSW";
			edtVQvtaSeguroSw_Internalname = sPrefix+"VQVTASEGUROSW";
			edtVQvtaPartePagoMarca_Internalname = sPrefix+"VQVTAPARTEPAGOMARCA";
			edtVQvtaPartePagoModelo_Internalname = sPrefix+"VQVTAPARTEPAGOMODELO";
			edtVQvtaPartePagoAgno_Internalname = sPrefix+"VQVTAPARTEPAGOAGNO";
			edtVQvtaPartePagoPatente_Internalname = sPrefix+"VQVTAPARTEPAGOPATENTE";
			edtVQvtaPartePagoValorToma_Internalname = sPrefix+"VQVTAPARTEPAGOVALORTOMA";
			edtVQvtaCodigoUnidad_Internalname = sPrefix+"VQVTACODIGOUNIDAD";
			edtVQvtaClienteRut_Internalname = sPrefix+"VQVTACLIENTERUT";
			edtVQvtaClienteRutDigVer_Internalname = sPrefix+"VQVTACLIENTERUTDIGVER";
			edtVQvtaClienteCodigo_Extranjero_Internalname = sPrefix+"VQVTACLIENTECODIGO_EXTRANJERO";
			edtVQvtaClienteRazonSocial_Internalname = sPrefix+"VQVTACLIENTERAZONSOCIAL";
			edtVQvtaClientePaterno_Internalname = sPrefix+"VQVTACLIENTEPATERNO";
			edtVQvtaClienteMaterno_Internalname = sPrefix+"VQVTACLIENTEMATERNO";
			edtVQvtaClienteNombres_Internalname = sPrefix+"VQVTACLIENTENOMBRES";
			edtVQvtaClienteSexo_Internalname = sPrefix+"VQVTACLIENTESEXO";
			edtVQvtaClienteGiro_Internalname = sPrefix+"VQVTACLIENTEGIRO";
			edtVQvtaClienteMail_Internalname = sPrefix+"VQVTACLIENTEMAIL";
			edtVQvtaClienteFechaNacimiento_Internalname = sPrefix+"VQVTACLIENTEFECHANACIMIENTO";
			edtVQvtaClienteComunaId_Internalname = sPrefix+"VQVTACLIENTECOMUNAID";
			edtVQvtaClienteComuna_Internalname = sPrefix+"VQVTACLIENTECOMUNA";
			edtVQvtaClienteCiudadId_Internalname = sPrefix+"VQVTACLIENTECIUDADID";
			edtVQvtaClienteCiudad_Internalname = sPrefix+"VQVTACLIENTECIUDAD";
			edtVQvtaClienteDireccion_Internalname = sPrefix+"VQVTACLIENTEDIRECCION";
			edtVQvtaClienteFonoComercial_Internalname = sPrefix+"VQVTACLIENTEFONOCOMERCIAL";
			edtVQvtaClienteFonoParticular_Internalname = sPrefix+"VQVTACLIENTEFONOPARTICULAR";
			edtVQvtaClienteFonoCelular_Internalname = sPrefix+"VQVTACLIENTEFONOCELULAR";
			edtVQvtaContactoPaterno_Internalname = sPrefix+"VQVTACONTACTOPATERNO";
			edtVQvtaContactoMaterno_Internalname = sPrefix+"VQVTACONTACTOMATERNO";
			edtVQvtaContactoNombres_Internalname = sPrefix+"VQVTACONTACTONOMBRES";
			edtVQvtaContactoFono_Internalname = sPrefix+"VQVTACONTACTOFONO";
			edtVQvtaNotaVenta_Internalname = sPrefix+"VQVTANOTAVENTA";
			edtVQvtaProcesoFechaEnvio_Internalname = sPrefix+"VQVTAPROCESOFECHAENVIO";
			edtVQvtaCargaFecha_Internalname = sPrefix+"VQVTACARGAFECHA";
			edtVQvtaCargaHora_Internalname = sPrefix+"VQVTACARGAHORA";
			edtVQvtaHomologado_Internalname = sPrefix+"VQVTAHOMOLOGADO";
			divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
			divTable_Internalname = sPrefix+"TABLE";
			divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Sets per-request display properties. The theme and the JS-output toggling apply only
		/// when the component has no prefix.
		/// </summary>
		public override void initialize_properties( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// For an unprefixed SPA request, JS output is switched off while properties are
				// set. It is switched back on at the end under the same two conditions, so the
				// pair stays balanced.
				if ( context.isSpaRequest( ) )
					disableJsOutput();
			}
			// Internal names are assigned before the per-control settings that follow.
			init_default_properties( );
			// Every edit control gets an empty Jsonclick and Enabled 0, so all fields render
			// read-only. The controls are listed in the reverse order of init_default_properties.
			edtVQvtaHomologado_Jsonclick = "";
			edtVQvtaHomologado_Enabled = 0;
			edtVQvtaCargaHora_Jsonclick = "";
			edtVQvtaCargaHora_Enabled = 0;
			edtVQvtaCargaFecha_Jsonclick = "";
			edtVQvtaCargaFecha_Enabled = 0;
			edtVQvtaProcesoFechaEnvio_Jsonclick = "";
			edtVQvtaProcesoFechaEnvio_Enabled = 0;
			edtVQvtaNotaVenta_Jsonclick = "";
			edtVQvtaNotaVenta_Enabled = 0;
			edtVQvtaContactoFono_Jsonclick = "";
			edtVQvtaContactoFono_Enabled = 0;
			edtVQvtaContactoNombres_Jsonclick = "";
			edtVQvtaContactoNombres_Enabled = 0;
			edtVQvtaContactoMaterno_Jsonclick = "";
			edtVQvtaContactoMaterno_Enabled = 0;
			edtVQvtaContactoPaterno_Jsonclick = "";
			edtVQvtaContactoPaterno_Enabled = 0;
			edtVQvtaClienteFonoCelular_Jsonclick = "";
			edtVQvtaClienteFonoCelular_Enabled = 0;
			edtVQvtaClienteFonoParticular_Jsonclick = "";
			edtVQvtaClienteFonoParticular_Enabled = 0;
			edtVQvtaClienteFonoComercial_Jsonclick = "";
			edtVQvtaClienteFonoComercial_Enabled = 0;
			edtVQvtaClienteDireccion_Jsonclick = "";
			edtVQvtaClienteDireccion_Enabled = 0;
			edtVQvtaClienteCiudad_Jsonclick = "";
			edtVQvtaClienteCiudad_Enabled = 0;
			edtVQvtaClienteCiudadId_Jsonclick = "";
			edtVQvtaClienteCiudadId_Enabled = 0;
			edtVQvtaClienteComuna_Jsonclick = "";
			edtVQvtaClienteComuna_Enabled = 0;
			edtVQvtaClienteComunaId_Jsonclick = "";
			edtVQvtaClienteComunaId_Enabled = 0;
			edtVQvtaClienteFechaNacimiento_Jsonclick = "";
			edtVQvtaClienteFechaNacimiento_Enabled = 0;
			edtVQvtaClienteMail_Jsonclick = "";
			edtVQvtaClienteMail_Enabled = 0;
			edtVQvtaClienteGiro_Jsonclick = "";
			edtVQvtaClienteGiro_Enabled = 0;
			edtVQvtaClienteSexo_Jsonclick = "";
			edtVQvtaClienteSexo_Enabled = 0;
			edtVQvtaClienteNombres_Jsonclick = "";
			edtVQvtaClienteNombres_Enabled = 0;
			edtVQvtaClienteMaterno_Jsonclick = "";
			edtVQvtaClienteMaterno_Enabled = 0;
			edtVQvtaClientePaterno_Jsonclick = "";
			edtVQvtaClientePaterno_Enabled = 0;
			edtVQvtaClienteRazonSocial_Jsonclick = "";
			edtVQvtaClienteRazonSocial_Enabled = 0;
			edtVQvtaClienteCodigo_Extranjero_Jsonclick = "";
			edtVQvtaClienteCodigo_Extranjero_Enabled = 0;
			edtVQvtaClienteRutDigVer_Jsonclick = "";
			edtVQvtaClienteRutDigVer_Enabled = 0;
			edtVQvtaClienteRut_Jsonclick = "";
			edtVQvtaClienteRut_Enabled = 0;
			edtVQvtaCodigoUnidad_Jsonclick = "";
			edtVQvtaCodigoUnidad_Enabled = 0;
			edtVQvtaPartePagoValorToma_Jsonclick = "";
			edtVQvtaPartePagoValorToma_Enabled = 0;
			edtVQvtaPartePagoPatente_Jsonclick = "";
			edtVQvtaPartePagoPatente_Enabled = 0;
			edtVQvtaPartePagoAgno_Jsonclick = "";
			edtVQvtaPartePagoAgno_Enabled = 0;
			edtVQvtaPartePagoModelo_Jsonclick = "";
			edtVQvtaPartePagoModelo_Enabled = 0;
			edtVQvtaPartePagoMarca_Jsonclick = "";
			edtVQvtaPartePagoMarca_Enabled = 0;
			edtVQvtaSeguroSw_Jsonclick = "";
			edtVQvtaSeguroSw_Enabled = 0;
			edtVQvtaVentaCreditoSw_Jsonclick = "";
			edtVQvtaVentaCreditoSw_Enabled = 0;
			edtVQvtaFechaDocumento_Jsonclick = "";
			edtVQvtaFechaDocumento_Enabled = 0;
			edtVQvtaFechaEntrega_Jsonclick = "";
			edtVQvtaFechaEntrega_Enabled = 0;
			edtVQvtaGastos_Jsonclick = "";
			edtVQvtaGastos_Enabled = 0;
			edtVQvtaPrecioVenta_Jsonclick = "";
			edtVQvtaPrecioVenta_Enabled = 0;
			edtVQvtaBonos_Jsonclick = "";
			edtVQvtaBonos_Enabled = 0;
			edtVQvtaColor_Jsonclick = "";
			edtVQvtaColor_Enabled = 0;
			edtVQvtaVersion_Jsonclick = "";
			edtVQvtaVersion_Enabled = 0;
			edtVQvtaModelo_Jsonclick = "";
			edtVQvtaModelo_Enabled = 0;
			edtVQvtaMarca_Jsonclick = "";
			edtVQvtaMarca_Enabled = 0;
			edtVQvtaMarcaId_Jsonclick = "";
			edtVQvtaMarcaId_Enabled = 0;
			edtVQvtaVin_Jsonclick = "";
			edtVQvtaVin_Enabled = 0;
			edtVQvtaPatente_Jsonclick = "";
			edtVQvtaPatente_Enabled = 0;
			edtVQvtaNuevoUsado_Jsonclick = "";
			edtVQvtaNuevoUsado_Enabled = 0;
			edtVQvtaVendedorNombres_Jsonclick = "";
			edtVQvtaVendedorNombres_Enabled = 0;
			edtVQvtaVendedorMaterno_Jsonclick = "";
			edtVQvtaVendedorMaterno_Enabled = 0;
			edtVQvtaVendedorPaterno_Jsonclick = "";
			edtVQvtaVendedorPaterno_Enabled = 0;
			edtVQvtaVendedorId_Jsonclick = "";
			edtVQvtaVendedorId_Enabled = 0;
			edtVQvtaSucursalComuna_Jsonclick = "";
			edtVQvtaSucursalComuna_Enabled = 0;
			edtVQvtaSucursal_Jsonclick = "";
			edtVQvtaSucursal_Enabled = 0;
			edtVQvtaEmpresa_Jsonclick = "";
			edtVQvtaEmpresa_Enabled = 0;
			edtVQvtaEmpresaId_Jsonclick = "";
			edtVQvtaEmpresaId_Enabled = 0;
			edtVQRecordId_Jsonclick = "";
			edtVQRecordId_Enabled = 0;
			edtVQvtaSucursalId_Jsonclick = "";
			edtVQvtaSucursalId_Enabled = 0;
			edtVELRANEXGrupoID_Jsonclick = "";
			edtVELRANEXGrupoID_Enabled = 0;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
					enableJsOutput();
			}
		}

		/// <summary>
		/// Returning true lets this component take part in AJAX event handling.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Each event's metadata is written in two calls with the same key. The first opens the
		/// object with its handler and iparms, and the second appends oparms and the closing brace.
		/// The two calls must stay in this order, or the combined text is malformed.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh receives the four key attributes, each with its field token and picture.
			// '@!' shows the text in uppercase. 'ZZZZZZZZZ9' shows up to ten digits with leading
			// zeros blanked and the last digit always shown, so 0 prints as "0" and 42 as "42".
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A5VQvtaSucursalId',fld:'VQVTASUCURSALID',pic:'ZZZZZZZZZ9'},{av:'A4VQRecordId',fld:'VQRECORDID',pic:''}]");
			// Refresh returns no output parameters.
			setEventMetadata("REFRESH",",oparms:[]}");
			// None of the four validation events takes input or output parameters. Their handlers
			// are named in the metadata.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
			setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
			setEventMetadata("VALID_VQVTASUCURSALID","{handler:'Valid_Vqvtasucursalid',iparms:[]");
			setEventMetadata("VALID_VQVTASUCURSALID",",oparms:[]}");
			setEventMetadata("VALID_VQRECORDID","{handler:'Valid_Vqrecordid',iparms:[]");
			setEventMetadata("VALID_VQRECORDID",",oparms:[]}");
		}

		/// <summary>
		/// Pending output is flushed before cursors and connections are closed. Connections are
		/// closed only when IsMain is true; otherwise they are left open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Called from cleanup. Its body is empty, so the effect of cleanup comes from flushBuffer
		/// and the connection close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
