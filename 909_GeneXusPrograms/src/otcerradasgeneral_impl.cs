/*
 * Sets up the client-side names and read-only state of the fields of one OTC record shown by a web
 * component, registers its Ajax events, and releases resources when the request ends.
 * initialize_properties calls init_default_properties to derive every control's internal name from
 * sPrefix, then disables the fields, so the form displays data but takes no input.
 * InitializeDynEvents tells the client which handler each event reaches and which field values it
 * sends, naming fields by those same internal names. cleanup runs last, flushing output before it
 * closes cursors and, for the main object only, database connections.
 */
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Storage;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class otcerradasgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each control's client id by putting sPrefix in front of a fixed upper-case name,
		/// so two instances on one page get distinct ids; with a prefix of "W0010", OTC_VIN becomes
		/// "W0010OTC_VIN". Some ids differ from the member names (the VELRANEX members map to CCS
		/// ids). InitializeDynEvents refers to these exact strings, so renaming an id here means
		/// renaming it there too.
		/// </summary>
		protected void init_default_properties( )
		{
			edtVELRANEXGrupoID_Internalname = sPrefix+"CCSGRUPOID";
			edtOTC_VELRANEXCodigo_Internalname = sPrefix+"OTC_CCSCODIGO";
			edtOTC_Agente_Internalname = sPrefix+"OTC_AGENTE";
			edtOTC_TipoDocto_Internalname = sPrefix+"OTC_TIPODOCTO";
			edtOTC_NumeroBoleta_Internalname = sPrefix+"OTC_NUMEROBOLETA";
			edtOTC_RutCliente_Internalname = sPrefix+"OTC_RUTCLIENTE";
			edtOTC_VELRANEXNombre_Internalname = sPrefix+"OTC_CCSNOMBRE";
			edtOTC_VELRANEXEmpresa_Internalname = sPrefix+"OTC_CCSEMPRESA";
			edtOTC_Nombres_Internalname = sPrefix+"OTC_NOMBRES";
			edtOTC_ClienteNORA_Internalname = sPrefix+"OTC_CLIENTENORA";
			edtOTC_Apellidos_Internalname = sPrefix+"OTC_APELLIDOS";
			edtOTC_NombreEmpresa_Internalname = sPrefix+"OTC_NOMBREEMPRESA";
			edtOTC_GiroEmpresa_Internalname = sPrefix+"OTC_GIROEMPRESA";
			edtOTC_CorreoCliente_Internalname = sPrefix+"OTC_CORREOCLIENTE";
			edtOTC_TelefonoFijoCliente_Internalname = sPrefix+"OTC_TELEFONOFIJOCLIENTE";
			edtOTC_TelefonoCelularCliente_Internalname = sPrefix+"OTC_TELEFONOCELULARCLIENTE";
			edtOTC_DireccionCompletaCliente_Internalname = sPrefix+"OTC_DIRECCIONCOMPLETACLIENTE";
			edtOTC_TratamientoCliente_Internalname = sPrefix+"OTC_TRATAMIENTOCLIENTE";
			edtOTC_ComunaCliente_Internalname = sPrefix+"OTC_COMUNACLIENTE";
			edtOTC_CiudadCliente_Internalname = sPrefix+"OTC_CIUDADCLIENTE";
			edtOTC_VIN_Internalname = sPrefix+"OTC_VIN";
			edtOTC_Patente_Internalname = sPrefix+"OTC_PATENTE";
			edtOTC_Kilometraje_Internalname = sPrefix+"OTC_KILOMETRAJE";
			edtOTC_CodigoMarca_Internalname = sPrefix+"OTC_CODIGOMARCA";
			edtOTC_AnoAaK_Internalname = sPrefix+"OTC_ANOAAK";
			edtOTC_CodigoModelo_Internalname = sPrefix+"OTC_CODIGOMODELO";
			edtOTC_Version_Internalname = sPrefix+"OTC_VERSION";
			edtOTC_FechaCreacion_Internalname = sPrefix+"OTC_FECHACREACION";
			edtOTC_TotalInsumosPanol_Internalname = sPrefix+"OTC_TOTALINSUMOSPANOL";
			edtOTC_SIICodigo_Internalname = sPrefix+"OTC_SIICODIGO";
			edtOTC_SIIFolio_Internalname = sPrefix+"OTC_SIIFOLIO";
			edtOTC_SIIFecha_Internalname = sPrefix+"OTC_SIIFECHA";
			edtOTC_OT_Tipo_Internalname = sPrefix+"OTC_OT_TIPO";
			edtOTC_OTDestinosID_Internalname = sPrefix+"OTC_OTDESTINOSID";
			edtOTC_OT_NombreAsesor_Internalname = sPrefix+"OTC_OT_NOMBREASESOR";
			edtOTC_OT_NombreTecnico_Internalname = sPrefix+"OTC_OT_NOMBRETECNICO";
			edtOTC_OT_FechaCierre_Internalname = sPrefix+"OTC_OT_FECHACIERRE";
			edtOTC_TotalManoObra_Internalname = sPrefix+"OTC_TOTALMANOOBRA";
			edtOTC_TotalRepuesto_Internalname = sPrefix+"OTC_TOTALREPUESTO";
			edtOTC_TotalLubricante_Internalname = sPrefix+"OTC_TOTALLUBRICANTE";
			edtOTC_TotalAdicional_Internalname = sPrefix+"OTC_TOTALADICIONAL";
			edtOTC_TotalDescuento_Internalname = sPrefix+"OTC_TOTALDESCUENTO";
			edtOTC_TotalNeto_Internalname = sPrefix+"OTC_TOTALNETO";
			edtOTC_TotalBruto_Internalname = sPrefix+"OTC_TOTALBRUTO";
			edtOTC_UploadFecha_Internalname = sPrefix+"OTC_UPLOADFECHA";
			edtOTC_UploadHora_Internalname = sPrefix+"OTC_UPLOADHORA";
			edtOTC_SeccionBase_Internalname = sPrefix+"OTC_SECCIONBASE";
			edtOTC_TipoFacturacion_Internalname = sPrefix+"OTC_TIPOFACTURACION";
			edtOTC_Homologado_Internalname = sPrefix+"OTC_HOMOLOGADO";
			divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
			divTable_Internalname = sPrefix+"TABLE";
			divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
			// The form element is prefixed like the fields, so each instance's form id stays
			// distinct.
			Form.Internalname = sPrefix+"FORM";
		}

		public override void initialize_properties( )
		{
			// The theme is set only when sPrefix is empty; a prefixed instance leaves the current
			// theme unchanged.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// For an SPA request on an unprefixed instance, JavaScript output is switched off
				// while properties are set and switched back on at the end of this method. The two
				// blocks test the same conditions and must stay paired, or JS output stays
				// disabled for the rest of the request.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Internal names are recomputed on every initialization because they depend on the
			// current value of sPrefix.
			init_default_properties( );
			// Enabled = 0 renders a field read-only, and clearing Jsonclick attaches no client
			// click script to it. Setting a field's Enabled to 1 would make that field editable.
			edtOTC_Homologado_Jsonclick = "";
			edtOTC_Homologado_Enabled = 0;
			edtOTC_TipoFacturacion_Jsonclick = "";
			edtOTC_TipoFacturacion_Enabled = 0;
			edtOTC_SeccionBase_Jsonclick = "";
			edtOTC_SeccionBase_Enabled = 0;
			edtOTC_UploadHora_Jsonclick = "";
			edtOTC_UploadHora_Enabled = 0;
			edtOTC_UploadFecha_Jsonclick = "";
			edtOTC_UploadFecha_Enabled = 0;
			edtOTC_TotalBruto_Jsonclick = "";
			edtOTC_TotalBruto_Enabled = 0;
			edtOTC_TotalNeto_Jsonclick = "";
			edtOTC_TotalNeto_Enabled = 0;
			edtOTC_TotalDescuento_Jsonclick = "";
			edtOTC_TotalDescuento_Enabled = 0;
			edtOTC_TotalAdicional_Jsonclick = "";
			edtOTC_TotalAdicional_Enabled = 0;
			edtOTC_TotalLubricante_Jsonclick = "";
			edtOTC_TotalLubricante_Enabled = 0;
			edtOTC_TotalRepuesto_Jsonclick = "";
			edtOTC_TotalRepuesto_Enabled = 0;
			edtOTC_TotalManoObra_Jsonclick = "";
			edtOTC_TotalManoObra_Enabled = 0;
			edtOTC_OT_FechaCierre_Jsonclick = "";
			edtOTC_OT_FechaCierre_Enabled = 0;
			edtOTC_OT_NombreTecnico_Jsonclick = "";
			edtOTC_OT_NombreTecnico_Enabled = 0;
			edtOTC_OT_NombreAsesor_Jsonclick = "";
			edtOTC_OT_NombreAsesor_Enabled = 0;
			edtOTC_OTDestinosID_Jsonclick = "";
			edtOTC_OTDestinosID_Enabled = 0;
			edtOTC_OT_Tipo_Jsonclick = "";
			edtOTC_OT_Tipo_Enabled = 0;
			edtOTC_SIIFecha_Jsonclick = "";
			edtOTC_SIIFecha_Enabled = 0;
			edtOTC_SIIFolio_Jsonclick = "";
			edtOTC_SIIFolio_Enabled = 0;
			edtOTC_SIICodigo_Jsonclick = "";
			edtOTC_SIICodigo_Enabled = 0;
			edtOTC_TotalInsumosPanol_Jsonclick = "";
			edtOTC_TotalInsumosPanol_Enabled = 0;
			edtOTC_FechaCreacion_Jsonclick = "";
			edtOTC_FechaCreacion_Enabled = 0;
			edtOTC_Version_Jsonclick = "";
			edtOTC_Version_Enabled = 0;
			edtOTC_CodigoModelo_Jsonclick = "";
			edtOTC_CodigoModelo_Enabled = 0;
			edtOTC_AnoAaK_Jsonclick = "";
			edtOTC_AnoAaK_Enabled = 0;
			edtOTC_CodigoMarca_Jsonclick = "";
			edtOTC_CodigoMarca_Enabled = 0;
			edtOTC_Kilometraje_Jsonclick = "";
			edtOTC_Kilometraje_Enabled = 0;
			edtOTC_Patente_Jsonclick = "";
			edtOTC_Patente_Enabled = 0;
			edtOTC_VIN_Jsonclick = "";
			edtOTC_VIN_Enabled = 0;
			edtOTC_CiudadCliente_Jsonclick = "";
			edtOTC_CiudadCliente_Enabled = 0;
			edtOTC_ComunaCliente_Jsonclick = "";
			edtOTC_ComunaCliente_Enabled = 0;
			edtOTC_TratamientoCliente_Jsonclick = "";
			edtOTC_TratamientoCliente_Enabled = 0;
			edtOTC_DireccionCompletaCliente_Enabled = 0;
			edtOTC_TelefonoCelularCliente_Jsonclick = "";
			edtOTC_TelefonoCelularCliente_Enabled = 0;
			edtOTC_TelefonoFijoCliente_Jsonclick = "";
			edtOTC_TelefonoFijoCliente_Enabled = 0;
			edtOTC_CorreoCliente_Jsonclick = "";
			edtOTC_CorreoCliente_Enabled = 0;
			edtOTC_GiroEmpresa_Jsonclick = "";
			edtOTC_GiroEmpresa_Enabled = 0;
			edtOTC_NombreEmpresa_Jsonclick = "";
			edtOTC_NombreEmpresa_Enabled = 0;
			edtOTC_Apellidos_Jsonclick = "";
			edtOTC_Apellidos_Enabled = 0;
			edtOTC_ClienteNORA_Jsonclick = "";
			edtOTC_ClienteNORA_Enabled = 0;
			edtOTC_Nombres_Jsonclick = "";
			edtOTC_Nombres_Enabled = 0;
			edtOTC_VELRANEXEmpresa_Jsonclick = "";
			edtOTC_VELRANEXEmpresa_Enabled = 0;
			edtOTC_VELRANEXNombre_Jsonclick = "";
			edtOTC_VELRANEXNombre_Enabled = 0;
			edtOTC_RutCliente_Jsonclick = "";
			edtOTC_RutCliente_Enabled = 0;
			edtOTC_NumeroBoleta_Jsonclick = "";
			edtOTC_NumeroBoleta_Enabled = 0;
			edtOTC_TipoDocto_Jsonclick = "";
			edtOTC_TipoDocto_Enabled = 0;
			edtOTC_Agente_Jsonclick = "";
			edtOTC_Agente_Enabled = 0;
			edtOTC_VELRANEXCodigo_Jsonclick = "";
			edtOTC_VELRANEXCodigo_Enabled = 0;
			edtVELRANEXGrupoID_Jsonclick = "";
			edtVELRANEXGrupoID_Enabled = 0;
			// Re-enables the JS output that was disabled above, under the same two conditions.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returns true unconditionally, so every instance, prefixed or not, reports support for
		/// Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}

		public override void InitializeDynEvents()
		{
			// The refresh handler receives the four key fields (VELRANEX code, agent, document type and
			// receipt number) from the client; the pic masks 'ZZZZZ9' pass up to six digits with
			// leading zeros blanked. Adding a key field means adding it here too.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1405OTC_VELRANEXCodigo',fld:'OTC_CCSCODIGO',pic:'ZZZZZ9'},{av:'A1406OTC_Agente',fld:'OTC_AGENTE',pic:'ZZZZZ9'},{av:'A1407OTC_TipoDocto',fld:'OTC_TIPODOCTO',pic:''},{av:'A1408OTC_NumeroBoleta',fld:'OTC_NUMEROBOLETA',pic:''}]");
			// Each event's descriptor is written in two calls that are joined. The first opens the
			// object with the handler and iparms, and the second appends oparms and closes the
			// brace. Both halves must stay together, or the descriptor is left unbalanced. Refresh
			// returns no output values.
			setEventMetadata("REFRESH",",oparms:[]}");
			// The four validation events, one per key field, are registered with empty iparms and
			// oparms, so the client sends no field values to their handlers and receives none
			// back.
			setEventMetadata("VALID_OTC_CCSCODIGO","{handler:'Valid_Otc_ccscodigo',iparms:[]");
			setEventMetadata("VALID_OTC_CCSCODIGO",",oparms:[]}");
			setEventMetadata("VALID_OTC_AGENTE","{handler:'Valid_Otc_agente',iparms:[]");
			setEventMetadata("VALID_OTC_AGENTE",",oparms:[]}");
			setEventMetadata("VALID_OTC_TIPODOCTO","{handler:'Valid_Otc_tipodocto',iparms:[]");
			setEventMetadata("VALID_OTC_TIPODOCTO",",oparms:[]}");
			setEventMetadata("VALID_OTC_NUMEROBOLETA","{handler:'Valid_Otc_numeroboleta',iparms:[]");
			setEventMetadata("VALID_OTC_NUMEROBOLETA",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Pending output is flushed before cursors and connections are closed.
			flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this object is the main one; an instance that is
			// not main leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Called from cleanup; its body is empty, so that call does nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
