/*
 * Part of the cro_otgeneral web component that prepares its display state, declares its Ajax
 * events and releases resources at the end of a request. initialize_properties applies the default
 * theme, runs init_default_properties, then disables each listed edt field and clears the click
 * script of those that have one. For an SPA request, and only when sPrefix is empty, it turns
 * JavaScript output off around that reset. InitializeDynEvents registers metadata for one refresh
 * handler and three field validators. cleanup flushes output and closes cursors, and closes
 * connections only when the component is the main object.
 */
using System.Web;


using GeneXus.Application;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus.Http;

using GeneXus.Procedure;

using GeneXus.Http.Server;

using GeneXus.Http.Client;
using GeneXus.Programs;


namespace GeneXus.Programs
{
	public partial class cro_otgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks the length of sPrefix three separate times, so the theme and the JavaScript
		/// output switches apply only when sPrefix is empty; with a non-empty sPrefix only the
		/// property reset runs.
		/// </summary>
		public override void initialize_properties( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Output is switched off before the property reset and switched back on at the end
				// of this method; removing the later enable call would leave output off for the
				// rest of the request.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Called before the explicit assignments below, so any value it gives these fields is
			// overwritten by the zeros and empty strings that follow.
			init_default_properties( ) ;
			// Only fields that carry a Jsonclick property have it cleared to an empty string; the
			// rest only get Enabled set.
			edtCRO_CargaHora_Jsonclick = "";
			// Enabled is set to 0 for each field in the list, from CRO_CargaHora down to
			// CRO_VELRANEX.
			edtCRO_CargaHora_Enabled = 0;
			edtCRO_CargaFecha_Jsonclick = "";
			edtCRO_CargaFecha_Enabled = 0;
			edtCRO_CargaUsuario_Jsonclick = "";
			edtCRO_CargaUsuario_Enabled = 0;
			edtCRO_Homologado_Jsonclick = "";
			edtCRO_Homologado_Enabled = 0;
			edtCRO_FolioInterno_Enabled = 0;
			edtCRO_ValoracionREPPVS_Enabled = 0;
			edtCRO_Usuario_Enabled = 0;
			edtCRO_TrabINT_Enabled = 0;
			edtCRO_TipoProd_Enabled = 0;
			edtCRO_TipoMov_Enabled = 0;
			edtCRO_TipoDev_Enabled = 0;
			edtCRO_TipoRecep_Enabled = 0;
			edtCRO_TipoAcc_Enabled = 0;
			edtCRO_TiempoObj_Enabled = 0;
			edtCRO_Texto_Enabled = 0;
			edtCRO_SumaTotalRepSubNeta_Enabled = 0;
			edtCRO_SumaTotalRepSubBruta_Enabled = 0;
			edtCRO_SumaTrab_Enabled = 0;
			edtCRO_SumaMat_Enabled = 0;
			edtCRO_SubSumaRepGAR_Enabled = 0;
			edtCRO_SubSumaRepCLNeta_Enabled = 0;
			edtCRO_SubSumaRepCLBruta_Enabled = 0;
			edtCRO_SubSumaFacInt_Enabled = 0;
			edtCRO_SubCostoVenta_Enabled = 0;
			edtCRO_SUB_Enabled = 0;
			edtCRO_Seguro_Enabled = 0;
			edtCRO_SE_Enabled = 0;
			edtCRO_Registro_Jsonclick = "";
			edtCRO_Registro_Enabled = 0;
			edtCRO_Reclamo_Enabled = 0;
			edtCRO_ReceptorFact_Enabled = 0;
			edtCRO_Recepcion_Jsonclick = "";
			edtCRO_Recepcion_Enabled = 0;
			edtCRO_RazonTransfHist_Enabled = 0;
			edtCRO_PVOrigen_Enabled = 0;
			edtCRO_PV_Enabled = 0;
			edtCRO_Proveedor_Enabled = 0;
			edtCRO_PrecioPrestPTIG_Enabled = 0;
			edtCRO_PosSumREPGar_Enabled = 0;
			edtCRO_PosSumREPCLNeta_Enabled = 0;
			edtCRO_PosSumREPCLBruta_Enabled = 0;
			edtCRO_PosTablaPT_Enabled = 0;
			edtCRO_PosCostoVenta_Enabled = 0;
			edtCRO_PosSumaFacInt_Enabled = 0;
			edtCRO_PosNeta_Enabled = 0;
			edtCRO_PosBruta_Enabled = 0;
			edtCRO_Pos_Enabled = 0;
			edtCRO_PC_Enabled = 0;
			edtCRO_PaqAhorro_Enabled = 0;
			edtCRO_OrigenOrden_Enabled = 0;
			edtCRO_NumFactInt_Enabled = 0;
			edtCRO_NombreAs_Enabled = 0;
			edtCRO_NoNumeros_Enabled = 0;
			edtCRO_NumSolicGar_Enabled = 0;
			edtCRO_NumRepExterno_Enabled = 0;
			edtCRO_NumPTExterno_Enabled = 0;
			edtCRO_NumPedido_Enabled = 0;
			edtCRO_NumOrdenVU_Enabled = 0;
			edtCRO_NumGDD_Enabled = 0;
			edtCRO_NumFactGar_Enabled = 0;
			edtCRO_NumFactCL_Enabled = 0;
			edtCRO_NumChasis_Enabled = 0;
			edtCRO_NumComisVN_Enabled = 0;
			edtCRO_NumCF_Enabled = 0;
			edtCRO_NumAS_Enabled = 0;
			edtCRO_ModuloVNVU_Enabled = 0;
			edtCRO_ModoTipoOrden_Enabled = 0;
			edtCRO_ModoOrden_Enabled = 0;
			edtCRO_ModeloDesc_Enabled = 0;
			edtCRO_MKB_Enabled = 0;
			edtCRO_Mecanico_Enabled = 0;
			edtCRO_MatPintura_Enabled = 0;
			edtCRO_MatInt_Enabled = 0;
			edtCRO_MatGar_Enabled = 0;
			edtCRO_MatCL_Enabled = 0;
			edtCRO_MarcaCod_Enabled = 0;
			edtCRO_MarcaDesc_Enabled = 0;
			edtCRO_ManejoImp_Enabled = 0;
			edtCRO_MandanteVNVU_Enabled = 0;
			edtCRO_ListoHasta_Jsonclick = "";
			edtCRO_ListoHasta_Enabled = 0;
			edtCRO_LimiteInt_Enabled = 0;
			edtCRO_LimitePedido_Enabled = 0;
			edtCRO_LecturaKM_Jsonclick = "";
			edtCRO_LecturaKM_Enabled = 0;
			edtCRO_LeasGrpCliente_Enabled = 0;
			edtCRO_Leas_Enabled = 0;
			edtCRO_IVACL_Enabled = 0;
			edtCRO_InformeNora_Enabled = 0;
			edtCRO_InformeCF_Enabled = 0;
			edtCRO_IDIVA_Enabled = 0;
			edtCRO_ID_Enabled = 0;
			edtCRO_GrpCLEfectivo_Enabled = 0;
			edtCRO_GrpDscto_Enabled = 0;
			edtCRO_GrpCliente_Enabled = 0;
			edtCRO_GrpCLFact_Enabled = 0;
			edtCRO_GM_Enabled = 0;
			edtCRO_GarTrab_Enabled = 0;
			edtCRO_FormaPago_Enabled = 0;
			edtCRO_FechaOrden_Jsonclick = "";
			edtCRO_FechaOrden_Enabled = 0;
			edtCRO_FechaGdd_Jsonclick = "";
			edtCRO_FechaGdd_Enabled = 0;
			edtCRO_FechaFactGar_Jsonclick = "";
			edtCRO_FechaFactGar_Enabled = 0;
			edtCRO_FechaFact_Jsonclick = "";
			edtCRO_FechaFact_Enabled = 0;
			edtCRO_FechaDev_Jsonclick = "";
			edtCRO_FechaDev_Enabled = 0;
			edtCRO_FechadeFact_Jsonclick = "";
			edtCRO_FechadeFact_Enabled = 0;
			edtCRO_FacColecSN_Enabled = 0;
			edtCRO_EstadoOrden_Enabled = 0;
			edtCRO_EstadoSub_Enabled = 0;
			edtCRO_EstadoRep_Enabled = 0;
			edtCRO_EstadoImprGar_Enabled = 0;
			edtCRO_EstadoFact_Enabled = 0;
			edtCRO_EstadoGDD_Enabled = 0;
			edtCRO_EnvioGrpCliente_Enabled = 0;
			edtCRO_EncabSumaRepGar_Enabled = 0;
			edtCRO_EncabSumaRepCLNeta_Enabled = 0;
			edtCRO_EncabSumaRepCLBruta_Enabled = 0;
			edtCRO_EncabSumaFacInt_Enabled = 0;
			edtCRO_EncabCostoVenta_Enabled = 0;
			edtCRO_EmpLeasing_Enabled = 0;
			edtCRO_DsctoSubInt_Enabled = 0;
			edtCRO_DsctoSubGar_Enabled = 0;
			edtCRO_DsctoSubCL_Enabled = 0;
			edtCRO_DsctoSubTotal_Enabled = 0;
			edtCRO_DsctoPosTotal_Enabled = 0;
			edtCRO_DsctoPosInt_Enabled = 0;
			edtCRO_DsctoPosGarl_Enabled = 0;
			edtCRO_DsctoPosCL_Enabled = 0;
			edtCRO_DsctoEncabTotal_Enabled = 0;
			edtCRO_DsctoEncabInt_Enabled = 0;
			edtCRO_DsctoEncabGar_Enabled = 0;
			edtCRO_DsctoEncabCL_Enabled = 0;
			edtCRO_SistemaAnt_Enabled = 0;
			edtCRO_Descripcion_Enabled = 0;
			edtCRO_Departamento_Enabled = 0;
			edtCRO_TasaComp_Enabled = 0;
			edtCRO_CLTrab_Enabled = 0;
			edtCRO_CHRAINT_Enabled = 0;
			edtCRO_CHRACLI_Enabled = 0;
			edtCRO_CatOrden_Enabled = 0;
			edtCRO_CasoPres_Enabled = 0;
			edtCRO_CarpNum_Enabled = 0;
			edtCRO_CantEntrega_Enabled = 0;
			edtCRO_Cant_Enabled = 0;
			edtCRO_ASInt_Enabled = 0;
			edtCRO_ASDev_Enabled = 0;
			edtCRO_ASRec_Enabled = 0;
			edtCRO_Agregado_Enabled = 0;
			edtCRO_Agente_Enabled = 0;
			edtCRO_AAIC_Enabled = 0;
			edtCRO_TotalREN_Enabled = 0;
			edtCRO_TotalREB_Enabled = 0;
			edtCRO_ModeloCod_Enabled = 0;
			edtCRO_MarcaComp_Enabled = 0;
			edtCRO_Patente_Enabled = 0;
			edtCRO_Cliente_Enabled = 0;
			edtCRO_TipoOT_Jsonclick = "";
			edtCRO_TipoOT_Enabled = 0;
			edtCRO_NumOT_Jsonclick = "";
			edtCRO_NumOT_Enabled = 0;
			edtCRO_VELRANEX_Jsonclick = "";
			edtCRO_VELRANEX_Enabled = 0;
			// Same SPA check as above, so output is re-enabled only if it was disabled earlier in
			// this method.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returns true with no condition, so this component always reports that it accepts Ajax
		/// events such as those declared in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		public override void InitializeDynEvents( )
		{
			// Each event is described by two calls with the same key: the first opens the
			// descriptor with its handler and input parameters, the second appends the output
			// parameters and the closing brace. The two calls must stay paired and in this order
			// to form one complete descriptor. REFRESH sends three inputs, A582CRO_VELRANEX,
			// A583CRO_NUMOT and A584CRO_TIPOOT, bound to the fields CRO_VELRANEX, CRO_NUMOT and
			// CRO_TIPOOT.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A582CRO_VELRANEX',fld:'CRO_VELRANEX',pic:''},{av:'A583CRO_NumOT',fld:'CRO_NUMOT',pic:''},{av:'A584CRO_TipoOT',fld:'CRO_TIPOOT',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The three validators declare empty input and output lists, so their descriptors
			// carry only the handler name.
			setEventMetadata("VALID_CRO_VELRANEX","{handler:'Valid_Cro_velranex',iparms:[]");
			setEventMetadata("VALID_CRO_VELRANEX",",oparms:[]}");
			setEventMetadata("VALID_CRO_NUMOT","{handler:'Valid_Cro_numot',iparms:[]");
			setEventMetadata("VALID_CRO_NUMOT",",oparms:[]}");
			setEventMetadata("VALID_CRO_TIPOOT","{handler:'Valid_Cro_tipoot',iparms:[]");
			setEventMetadata("VALID_CRO_TIPOOT",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Buffered output is flushed before cursors and connections are closed.
			flushBuffer();
			CloseOpenCursors();
			// When IsMain is false, the connections are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The body is empty, so the call from cleanup closes nothing here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
