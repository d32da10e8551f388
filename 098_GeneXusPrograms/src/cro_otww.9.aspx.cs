/*
 * Part of the cro_otww page class, which derives from GXDataArea and asks ASP.NET for session
 * state through IRequiresSessionState. The single method shown gives per-row control names: it
 * reads the current row index from sGXsfl_325_idx and writes one internal-name field per column.
 * The index must be set before the call, because it is the only input read here. The method
 * returns nothing, so the results are visible only through the edt..._Internalname fields it
 * overwrites.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class cro_otww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives every column control of the row named by sGXsfl_325_idx its internal name, formed
		/// as a fixed uppercase prefix followed by that index. Each line only reads the index and
		/// writes its own field, so the order of the lines has no effect on the result. Calling it
		/// again with the same index writes the same strings. Calling it with a new index replaces
		/// every name, so the fields always describe the last row passed in. If the index is null,
		/// C# string concatenation treats it as empty and each field ends up holding just its bare
		/// prefix.
		/// </summary>
		protected void SubsflControlProps_3252( )
		{
			// This is the one prefix that does not begin with "CRO_"; its field is named
			// edtavDisplay rather than edtCRO_..., and the prefix keeps that difference. Any code
			// that builds or parses names by assuming the "CRO_" pattern must handle this column
			// on its own.
			edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_325_idx;
			// From this line on, each prefix is the field name with "edt" and "_Internalname"
			// removed, written in uppercase and followed by an underscore. For example,
			// edtCRO_VelRanex_Internalname-style fields map to "CRO_VELRANEX_". Renaming a field
			// does not rename its prefix, so any change has to keep both in step.
			edtCRO_VELRANEX_Internalname = "CRO_VELRANEX_"+sGXsfl_325_idx;
			// Worked example of the pattern every line follows: an index of 0012 turns this prefix
			// into "CRO_NUMOT_0012". The same index gives "CRO_VELRANEX_0012" on the line above, so
			// names stay unique within a row because the prefixes differ, and unique across rows
			// because the index differs.
			edtCRO_NumOT_Internalname = "CRO_NUMOT_"+sGXsfl_325_idx;
			// With an index of "7", this line yields "CRO_TIPOOT_7". The line above yields
			// "CRO_NUMOT_7" for the same row, so names for one row differ only by the prefix.
			edtCRO_TipoOT_Internalname = "CRO_TIPOOT_"+sGXsfl_325_idx;
			edtCRO_Cliente_Internalname = "CRO_CLIENTE_"+sGXsfl_325_idx;
			edtCRO_Patente_Internalname = "CRO_PATENTE_"+sGXsfl_325_idx;
			edtCRO_MarcaComp_Internalname = "CRO_MARCACOMP_"+sGXsfl_325_idx;
			edtCRO_ModeloCod_Internalname = "CRO_MODELOCOD_"+sGXsfl_325_idx;
			edtCRO_TotalREB_Internalname = "CRO_TOTALREB_"+sGXsfl_325_idx;
			edtCRO_TotalREN_Internalname = "CRO_TOTALREN_"+sGXsfl_325_idx;
			edtCRO_FolioInterno_Internalname = "CRO_FOLIOINTERNO_"+sGXsfl_325_idx;
			edtCRO_Homologado_Internalname = "CRO_HOMOLOGADO_"+sGXsfl_325_idx;
			edtCRO_FechaDev_Internalname = "CRO_FECHADEV_"+sGXsfl_325_idx;
			// "CRO_FECHAFACT_" here and "CRO_FECHADEFACT_" further down differ only by "DE". Both
			// must stay distinct, or two columns of one row would share an internal name.
			edtCRO_FechaFact_Internalname = "CRO_FECHAFACT_"+sGXsfl_325_idx;
			edtCRO_FechaFactGar_Internalname = "CRO_FECHAFACTGAR_"+sGXsfl_325_idx;
			edtCRO_FechaGdd_Internalname = "CRO_FECHAGDD_"+sGXsfl_325_idx;
			edtCRO_FechaOrden_Internalname = "CRO_FECHAORDEN_"+sGXsfl_325_idx;
			edtCRO_CargaFecha_Internalname = "CRO_CARGAFECHA_"+sGXsfl_325_idx;
			edtCRO_CargaHora_Internalname = "CRO_CARGAHORA_"+sGXsfl_325_idx;
			edtCRO_CargaUsuario_Internalname = "CRO_CARGAUSUARIO_"+sGXsfl_325_idx;
			edtCRO_AAIC_Internalname = "CRO_AAIC_"+sGXsfl_325_idx;
			edtCRO_Agente_Internalname = "CRO_AGENTE_"+sGXsfl_325_idx;
			edtCRO_Agregado_Internalname = "CRO_AGREGADO_"+sGXsfl_325_idx;
			edtCRO_ASRec_Internalname = "CRO_ASREC_"+sGXsfl_325_idx;
			edtCRO_ASDev_Internalname = "CRO_ASDEV_"+sGXsfl_325_idx;
			edtCRO_ASInt_Internalname = "CRO_ASINT_"+sGXsfl_325_idx;
			edtCRO_Cant_Internalname = "CRO_CANT_"+sGXsfl_325_idx;
			edtCRO_CantEntrega_Internalname = "CRO_CANTENTREGA_"+sGXsfl_325_idx;
			edtCRO_CarpNum_Internalname = "CRO_CARPNUM_"+sGXsfl_325_idx;
			edtCRO_CasoPres_Internalname = "CRO_CASOPRES_"+sGXsfl_325_idx;
			edtCRO_CatOrden_Internalname = "CRO_CATORDEN_"+sGXsfl_325_idx;
			edtCRO_CHRACLI_Internalname = "CRO_CHRACLI_"+sGXsfl_325_idx;
			edtCRO_CHRAINT_Internalname = "CRO_CHRAINT_"+sGXsfl_325_idx;
			edtCRO_CLTrab_Internalname = "CRO_CLTRAB_"+sGXsfl_325_idx;
			edtCRO_TasaComp_Internalname = "CRO_TASACOMP_"+sGXsfl_325_idx;
			edtCRO_Departamento_Internalname = "CRO_DEPARTAMENTO_"+sGXsfl_325_idx;
			edtCRO_Descripcion_Internalname = "CRO_DESCRIPCION_"+sGXsfl_325_idx;
			edtCRO_SistemaAnt_Internalname = "CRO_SISTEMAANT_"+sGXsfl_325_idx;
			// This block of discount fields shares long common stems, such as DSCTOENCAB, DSCTOPOS
			// and DSCTOSUB. Each prefix still spells out its full field name, so every one is
			// different from the others.
			edtCRO_DsctoEncabCL_Internalname = "CRO_DSCTOENCABCL_"+sGXsfl_325_idx;
			edtCRO_DsctoEncabGar_Internalname = "CRO_DSCTOENCABGAR_"+sGXsfl_325_idx;
			edtCRO_DsctoEncabInt_Internalname = "CRO_DSCTOENCABINT_"+sGXsfl_325_idx;
			edtCRO_DsctoEncabTotal_Internalname = "CRO_DSCTOENCABTOTAL_"+sGXsfl_325_idx;
			edtCRO_DsctoPosCL_Internalname = "CRO_DSCTOPOSCL_"+sGXsfl_325_idx;
			edtCRO_DsctoPosGarl_Internalname = "CRO_DSCTOPOSGARL_"+sGXsfl_325_idx;
			edtCRO_DsctoPosInt_Internalname = "CRO_DSCTOPOSINT_"+sGXsfl_325_idx;
			edtCRO_DsctoPosTotal_Internalname = "CRO_DSCTOPOSTOTAL_"+sGXsfl_325_idx;
			edtCRO_DsctoSubTotal_Internalname = "CRO_DSCTOSUBTOTAL_"+sGXsfl_325_idx;
			edtCRO_DsctoSubCL_Internalname = "CRO_DSCTOSUBCL_"+sGXsfl_325_idx;
			edtCRO_DsctoSubGar_Internalname = "CRO_DSCTOSUBGAR_"+sGXsfl_325_idx;
			edtCRO_DsctoSubInt_Internalname = "CRO_DSCTOSUBINT_"+sGXsfl_325_idx;
			edtCRO_EmpLeasing_Internalname = "CRO_EMPLEASING_"+sGXsfl_325_idx;
			edtCRO_EncabCostoVenta_Internalname = "CRO_ENCABCOSTOVENTA_"+sGXsfl_325_idx;
			edtCRO_EncabSumaFacInt_Internalname = "CRO_ENCABSUMAFACINT_"+sGXsfl_325_idx;
			edtCRO_EncabSumaRepCLBruta_Internalname = "CRO_ENCABSUMAREPCLBRUTA_"+sGXsfl_325_idx;
			edtCRO_EncabSumaRepCLNeta_Internalname = "CRO_ENCABSUMAREPCLNETA_"+sGXsfl_325_idx;
			edtCRO_EncabSumaRepGar_Internalname = "CRO_ENCABSUMAREPGAR_"+sGXsfl_325_idx;
			edtCRO_EnvioGrpCliente_Internalname = "CRO_ENVIOGRPCLIENTE_"+sGXsfl_325_idx;
			edtCRO_EstadoGDD_Internalname = "CRO_ESTADOGDD_"+sGXsfl_325_idx;
			edtCRO_EstadoFact_Internalname = "CRO_ESTADOFACT_"+sGXsfl_325_idx;
			edtCRO_EstadoImprGar_Internalname = "CRO_ESTADOIMPRGAR_"+sGXsfl_325_idx;
			edtCRO_EstadoRep_Internalname = "CRO_ESTADOREP_"+sGXsfl_325_idx;
			edtCRO_EstadoSub_Internalname = "CRO_ESTADOSUB_"+sGXsfl_325_idx;
			edtCRO_EstadoOrden_Internalname = "CRO_ESTADOORDEN_"+sGXsfl_325_idx;
			edtCRO_FacColecSN_Internalname = "CRO_FACCOLECSN_"+sGXsfl_325_idx;
			edtCRO_FechadeFact_Internalname = "CRO_FECHADEFACT_"+sGXsfl_325_idx;
			edtCRO_FormaPago_Internalname = "CRO_FORMAPAGO_"+sGXsfl_325_idx;
			edtCRO_GarTrab_Internalname = "CRO_GARTRAB_"+sGXsfl_325_idx;
			edtCRO_GM_Internalname = "CRO_GM_"+sGXsfl_325_idx;
			edtCRO_GrpCLFact_Internalname = "CRO_GRPCLFACT_"+sGXsfl_325_idx;
			edtCRO_GrpCliente_Internalname = "CRO_GRPCLIENTE_"+sGXsfl_325_idx;
			edtCRO_GrpDscto_Internalname = "CRO_GRPDSCTO_"+sGXsfl_325_idx;
			edtCRO_GrpCLEfectivo_Internalname = "CRO_GRPCLEFECTIVO_"+sGXsfl_325_idx;
			// A short prefix such as "CRO_ID_" is still separated from the index by its own
			// underscore. With index "7" it gives "CRO_ID_7", and "CRO_IDIVA_" on the next line
			// gives "CRO_IDIVA_7".
			edtCRO_ID_Internalname = "CRO_ID_"+sGXsfl_325_idx;
			edtCRO_IDIVA_Internalname = "CRO_IDIVA_"+sGXsfl_325_idx;
			edtCRO_InformeCF_Internalname = "CRO_INFORMECF_"+sGXsfl_325_idx;
			edtCRO_InformeNora_Internalname = "CRO_INFORMENORA_"+sGXsfl_325_idx;
			edtCRO_IVACL_Internalname = "CRO_IVACL_"+sGXsfl_325_idx;
			edtCRO_Leas_Internalname = "CRO_LEAS_"+sGXsfl_325_idx;
			edtCRO_LeasGrpCliente_Internalname = "CRO_LEASGRPCLIENTE_"+sGXsfl_325_idx;
			edtCRO_LecturaKM_Internalname = "CRO_LECTURAKM_"+sGXsfl_325_idx;
			edtCRO_LimitePedido_Internalname = "CRO_LIMITEPEDIDO_"+sGXsfl_325_idx;
			edtCRO_LimiteInt_Internalname = "CRO_LIMITEINT_"+sGXsfl_325_idx;
			edtCRO_ListoHasta_Internalname = "CRO_LISTOHASTA_"+sGXsfl_325_idx;
			edtCRO_MandanteVNVU_Internalname = "CRO_MANDANTEVNVU_"+sGXsfl_325_idx;
			edtCRO_ManejoImp_Internalname = "CRO_MANEJOIMP_"+sGXsfl_325_idx;
			edtCRO_MarcaDesc_Internalname = "CRO_MARCADESC_"+sGXsfl_325_idx;
			edtCRO_MarcaCod_Internalname = "CRO_MARCACOD_"+sGXsfl_325_idx;
			edtCRO_MatCL_Internalname = "CRO_MATCL_"+sGXsfl_325_idx;
			edtCRO_MatGar_Internalname = "CRO_MATGAR_"+sGXsfl_325_idx;
			edtCRO_MatInt_Internalname = "CRO_MATINT_"+sGXsfl_325_idx;
			edtCRO_MatPintura_Internalname = "CRO_MATPINTURA_"+sGXsfl_325_idx;
			edtCRO_Mecanico_Internalname = "CRO_MECANICO_"+sGXsfl_325_idx;
			edtCRO_MKB_Internalname = "CRO_MKB_"+sGXsfl_325_idx;
			edtCRO_ModeloDesc_Internalname = "CRO_MODELODESC_"+sGXsfl_325_idx;
			edtCRO_ModoOrden_Internalname = "CRO_MODOORDEN_"+sGXsfl_325_idx;
			edtCRO_ModoTipoOrden_Internalname = "CRO_MODOTIPOORDEN_"+sGXsfl_325_idx;
			edtCRO_ModuloVNVU_Internalname = "CRO_MODULOVNVU_"+sGXsfl_325_idx;
			edtCRO_NumAS_Internalname = "CRO_NUMAS_"+sGXsfl_325_idx;
			edtCRO_NumCF_Internalname = "CRO_NUMCF_"+sGXsfl_325_idx;
			edtCRO_NumComisVN_Internalname = "CRO_NUMCOMISVN_"+sGXsfl_325_idx;
			edtCRO_NumChasis_Internalname = "CRO_NUMCHASIS_"+sGXsfl_325_idx;
			edtCRO_NumFactCL_Internalname = "CRO_NUMFACTCL_"+sGXsfl_325_idx;
			edtCRO_NumFactGar_Internalname = "CRO_NUMFACTGAR_"+sGXsfl_325_idx;
			edtCRO_NumGDD_Internalname = "CRO_NUMGDD_"+sGXsfl_325_idx;
			edtCRO_NumOrdenVU_Internalname = "CRO_NUMORDENVU_"+sGXsfl_325_idx;
			edtCRO_NumPedido_Internalname = "CRO_NUMPEDIDO_"+sGXsfl_325_idx;
			edtCRO_NumPTExterno_Internalname = "CRO_NUMPTEXTERNO_"+sGXsfl_325_idx;
			edtCRO_NumRepExterno_Internalname = "CRO_NUMREPEXTERNO_"+sGXsfl_325_idx;
			edtCRO_NumSolicGar_Internalname = "CRO_NUMSOLICGAR_"+sGXsfl_325_idx;
			// Prefixes are plain literals and are never taken from data. The index is therefore
			// the only per-row part of each name, and a row's identity in these names depends
			// entirely on it.
			edtCRO_NoNumeros_Internalname = "CRO_NONUMEROS_"+sGXsfl_325_idx;
			edtCRO_NombreAs_Internalname = "CRO_NOMBREAS_"+sGXsfl_325_idx;
			edtCRO_NumFactInt_Internalname = "CRO_NUMFACTINT_"+sGXsfl_325_idx;
			edtCRO_OrigenOrden_Internalname = "CRO_ORIGENORDEN_"+sGXsfl_325_idx;
			edtCRO_PaqAhorro_Internalname = "CRO_PAQAHORRO_"+sGXsfl_325_idx;
			edtCRO_PC_Internalname = "CRO_PC_"+sGXsfl_325_idx;
			edtCRO_Pos_Internalname = "CRO_POS_"+sGXsfl_325_idx;
			edtCRO_PosBruta_Internalname = "CRO_POSBRUTA_"+sGXsfl_325_idx;
			edtCRO_PosNeta_Internalname = "CRO_POSNETA_"+sGXsfl_325_idx;
			edtCRO_PosSumaFacInt_Internalname = "CRO_POSSUMAFACINT_"+sGXsfl_325_idx;
			edtCRO_PosCostoVenta_Internalname = "CRO_POSCOSTOVENTA_"+sGXsfl_325_idx;
			edtCRO_PosTablaPT_Internalname = "CRO_POSTABLAPT_"+sGXsfl_325_idx;
			edtCRO_PosSumREPCLBruta_Internalname = "CRO_POSSUMREPCLBRUTA_"+sGXsfl_325_idx;
			edtCRO_PosSumREPCLNeta_Internalname = "CRO_POSSUMREPCLNETA_"+sGXsfl_325_idx;
			edtCRO_PosSumREPGar_Internalname = "CRO_POSSUMREPGAR_"+sGXsfl_325_idx;
			edtCRO_PrecioPrestPTIG_Internalname = "CRO_PRECIOPRESTPTIG_"+sGXsfl_325_idx;
			edtCRO_Proveedor_Internalname = "CRO_PROVEEDOR_"+sGXsfl_325_idx;
			edtCRO_PV_Internalname = "CRO_PV_"+sGXsfl_325_idx;
			edtCRO_PVOrigen_Internalname = "CRO_PVORIGEN_"+sGXsfl_325_idx;
			edtCRO_RazonTransfHist_Internalname = "CRO_RAZONTRANSFHIST_"+sGXsfl_325_idx;
			edtCRO_Recepcion_Internalname = "CRO_RECEPCION_"+sGXsfl_325_idx;
			edtCRO_ReceptorFact_Internalname = "CRO_RECEPTORFACT_"+sGXsfl_325_idx;
			edtCRO_Reclamo_Internalname = "CRO_RECLAMO_"+sGXsfl_325_idx;
			edtCRO_Registro_Internalname = "CRO_REGISTRO_"+sGXsfl_325_idx;
			edtCRO_SE_Internalname = "CRO_SE_"+sGXsfl_325_idx;
			edtCRO_Seguro_Internalname = "CRO_SEGURO_"+sGXsfl_325_idx;
			// "CRO_SUB_" is a prefix of the text of the lines below it, such as
			// "CRO_SUBCOSTOVENTA_". Code that finds controls by matching the start of a name could
			// therefore hit several columns, so exact matches on the full name are what keep them
			// apart.
			edtCRO_SUB_Internalname = "CRO_SUB_"+sGXsfl_325_idx;
			edtCRO_SubCostoVenta_Internalname = "CRO_SUBCOSTOVENTA_"+sGXsfl_325_idx;
			edtCRO_SubSumaFacInt_Internalname = "CRO_SUBSUMAFACINT_"+sGXsfl_325_idx;
			edtCRO_SubSumaRepCLBruta_Internalname = "CRO_SUBSUMAREPCLBRUTA_"+sGXsfl_325_idx;
			edtCRO_SubSumaRepCLNeta_Internalname = "CRO_SUBSUMAREPCLNETA_"+sGXsfl_325_idx;
			edtCRO_SubSumaRepGAR_Internalname = "CRO_SUBSUMAREPGAR_"+sGXsfl_325_idx;
			edtCRO_SumaMat_Internalname = "CRO_SUMAMAT_"+sGXsfl_325_idx;
			edtCRO_SumaTrab_Internalname = "CRO_SUMATRAB_"+sGXsfl_325_idx;
			edtCRO_SumaTotalRepSubBruta_Internalname = "CRO_SUMATOTALREPSUBBRUTA_"+sGXsfl_325_idx;
			edtCRO_SumaTotalRepSubNeta_Internalname = "CRO_SUMATOTALREPSUBNETA_"+sGXsfl_325_idx;
			edtCRO_Texto_Internalname = "CRO_TEXTO_"+sGXsfl_325_idx;
			edtCRO_TiempoObj_Internalname = "CRO_TIEMPOOBJ_"+sGXsfl_325_idx;
			edtCRO_TipoAcc_Internalname = "CRO_TIPOACC_"+sGXsfl_325_idx;
			edtCRO_TipoRecep_Internalname = "CRO_TIPORECEP_"+sGXsfl_325_idx;
			edtCRO_TipoDev_Internalname = "CRO_TIPODEV_"+sGXsfl_325_idx;
			edtCRO_TipoMov_Internalname = "CRO_TIPOMOV_"+sGXsfl_325_idx;
			edtCRO_TipoProd_Internalname = "CRO_TIPOPROD_"+sGXsfl_325_idx;
			edtCRO_TrabINT_Internalname = "CRO_TRABINT_"+sGXsfl_325_idx;
			edtCRO_Usuario_Internalname = "CRO_USUARIO_"+sGXsfl_325_idx;
			// Last assignment of the method. When it returns, every edt..._Internalname field
			// written above holds the name for the current sGXsfl_325_idx, until the next call
			// changes the index and replaces them all.
			edtCRO_ValoracionREPPVS_Internalname = "CRO_VALORACIONREPPVS_"+sGXsfl_325_idx;
		}
	}
}
