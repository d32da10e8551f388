/*
 * Sets the Enabled flag of 154 controls of the torvalix class to 0 and reports each new value
 * through AssignProp. A single method does all the work in one fixed sequence of two-statement
 * pairs. In each pair the integer flag field is cleared first. The same field is then cast to
 * decimal and formatted with StringUtil.LTrimStr, and the resulting string is passed to AssignProp
 * together with that control's internal name and the literal property name "Enabled". The flags
 * are state shared across the class, so any code that reads them after this call sees 0 for every
 * control listed here. There are no branches or loops, so the outcome is the same whatever values
 * the flags held before.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
public partial class torvalix : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Takes no arguments and returns nothing; its whole effect is 154 flag writes plus 154
   /// AssignProp calls, one pair per control. It contains no condition, so calling it a second time
   /// writes 0 again and repeats every AssignProp call with the same strings. Nothing here ever
   /// sets a flag back to a nonzero value, so re-enabling a control has to happen outside this
   /// method.
   /// </summary>
   protected void DisableAttributes0N101( )
   {
      // The field is cleared before the AssignProp call on the next line because that call builds
      // its value from the field itself. If the two lines were swapped, a flag that held 1 would
      // be sent as "1" while the field ends up at 0, so the value sent and the value kept in the
      // class would disagree.
      edtCRO_VELRANEX_Enabled = 0;
      // The value argument is built in two steps. The int flag is cast to decimal, the type
      // LTrimStr takes here, and is then formatted with length 5 and 0 decimal places, with the
      // leading padding trimmed. Worked through for this pair: the flag is 0, the decimal is 0,
      // and the string passed is "0" with no decimal point and no spaces. The internal name picks
      // the control, and "Enabled" names the property being set.
      AssignProp("", false, edtCRO_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_VELRANEX_Enabled), 5, 0), true);
      // Each pair reads and writes only its own flag and internal name, and never another
      // control's. Moving a pair earlier or later therefore changes only the order of the
      // AssignProp calls, not any value that is sent or stored.
      edtCRO_NumOT_Enabled = 0;
      // The first two arguments ("" and false) and the last one (true) are the same literals in
      // every one of the 154 calls. Only the internal name and the formatted flag change from pair
      // to pair, so every control gets its property through the same call shape.
      AssignProp("", false, edtCRO_NumOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumOT_Enabled), 5, 0), true);
      edtCRO_TipoOT_Enabled = 0;
      AssignProp("", false, edtCRO_TipoOT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoOT_Enabled), 5, 0), true);
      edtCRO_Cliente_Enabled = 0;
      AssignProp("", false, edtCRO_Cliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Cliente_Enabled), 5, 0), true);
      edtCRO_Patente_Enabled = 0;
      AssignProp("", false, edtCRO_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Patente_Enabled), 5, 0), true);
      edtCRO_MarcaComp_Enabled = 0;
      AssignProp("", false, edtCRO_MarcaComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MarcaComp_Enabled), 5, 0), true);
      edtCRO_ModeloCod_Enabled = 0;
      AssignProp("", false, edtCRO_ModeloCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ModeloCod_Enabled), 5, 0), true);
      // The property name is a plain string literal repeated in each call rather than a shared
      // constant. A misspelling in one pair would still compile and would send a different
      // property name for that one control only, leaving the others unaffected.
      edtCRO_TotalREB_Enabled = 0;
      AssignProp("", false, edtCRO_TotalREB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TotalREB_Enabled), 5, 0), true);
      edtCRO_TotalREN_Enabled = 0;
      AssignProp("", false, edtCRO_TotalREN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TotalREN_Enabled), 5, 0), true);
      edtCRO_AAIC_Enabled = 0;
      AssignProp("", false, edtCRO_AAIC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_AAIC_Enabled), 5, 0), true);
      edtCRO_Agente_Enabled = 0;
      AssignProp("", false, edtCRO_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Agente_Enabled), 5, 0), true);
      edtCRO_Agregado_Enabled = 0;
      AssignProp("", false, edtCRO_Agregado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Agregado_Enabled), 5, 0), true);
      edtCRO_ASRec_Enabled = 0;
      AssignProp("", false, edtCRO_ASRec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ASRec_Enabled), 5, 0), true);
      edtCRO_ASDev_Enabled = 0;
      AssignProp("", false, edtCRO_ASDev_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ASDev_Enabled), 5, 0), true);
      edtCRO_ASInt_Enabled = 0;
      AssignProp("", false, edtCRO_ASInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ASInt_Enabled), 5, 0), true);
      edtCRO_Cant_Enabled = 0;
      AssignProp("", false, edtCRO_Cant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Cant_Enabled), 5, 0), true);
      edtCRO_CantEntrega_Enabled = 0;
      AssignProp("", false, edtCRO_CantEntrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CantEntrega_Enabled), 5, 0), true);
      edtCRO_CarpNum_Enabled = 0;
      AssignProp("", false, edtCRO_CarpNum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CarpNum_Enabled), 5, 0), true);
      edtCRO_CasoPres_Enabled = 0;
      AssignProp("", false, edtCRO_CasoPres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CasoPres_Enabled), 5, 0), true);
      edtCRO_CatOrden_Enabled = 0;
      AssignProp("", false, edtCRO_CatOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CatOrden_Enabled), 5, 0), true);
      edtCRO_CHRACLI_Enabled = 0;
      AssignProp("", false, edtCRO_CHRACLI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CHRACLI_Enabled), 5, 0), true);
      edtCRO_CHRAINT_Enabled = 0;
      AssignProp("", false, edtCRO_CHRAINT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CHRAINT_Enabled), 5, 0), true);
      edtCRO_CLTrab_Enabled = 0;
      AssignProp("", false, edtCRO_CLTrab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CLTrab_Enabled), 5, 0), true);
      // When a pair is added or edited, the flag field and the internal-name field must share the
      // same stem, as edtCRO_TasaComp_Enabled and edtCRO_TasaComp_Internalname do here. Pairing
      // the flag of one control with the internal name of another would store 0 in the first
      // control's field but report it under the second control's name.
      edtCRO_TasaComp_Enabled = 0;
      AssignProp("", false, edtCRO_TasaComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TasaComp_Enabled), 5, 0), true);
      edtCRO_Departamento_Enabled = 0;
      AssignProp("", false, edtCRO_Departamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Departamento_Enabled), 5, 0), true);
      edtCRO_Descripcion_Enabled = 0;
      AssignProp("", false, edtCRO_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Descripcion_Enabled), 5, 0), true);
      edtCRO_SistemaAnt_Enabled = 0;
      AssignProp("", false, edtCRO_SistemaAnt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SistemaAnt_Enabled), 5, 0), true);
      // The length argument 5 passed to LTrimStr is never a limit for these calls. The only value
      // any flag holds at this point is 0, which needs one digit, so the formatted string is "0"
      // for this pair and for every other pair in the sequence.
      edtCRO_DsctoEncabCL_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoEncabCL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoEncabCL_Enabled), 5, 0), true);
      edtCRO_DsctoEncabGar_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoEncabGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoEncabGar_Enabled), 5, 0), true);
      edtCRO_DsctoEncabInt_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoEncabInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoEncabInt_Enabled), 5, 0), true);
      edtCRO_DsctoEncabTotal_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoEncabTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoEncabTotal_Enabled), 5, 0), true);
      edtCRO_DsctoPosCL_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoPosCL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoPosCL_Enabled), 5, 0), true);
      // The field and internal-name names are used exactly as spelled, edtCRO_DsctoPosGarl
      // included. Both members of the pair use the same spelling, so renaming one without the
      // other would break the stem match the pair relies on.
      edtCRO_DsctoPosGarl_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoPosGarl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoPosGarl_Enabled), 5, 0), true);
      edtCRO_DsctoPosInt_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoPosInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoPosInt_Enabled), 5, 0), true);
      edtCRO_DsctoPosTotal_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoPosTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoPosTotal_Enabled), 5, 0), true);
      edtCRO_DsctoSubTotal_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoSubTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoSubTotal_Enabled), 5, 0), true);
      edtCRO_DsctoSubCL_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoSubCL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoSubCL_Enabled), 5, 0), true);
      edtCRO_DsctoSubGar_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoSubGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoSubGar_Enabled), 5, 0), true);
      edtCRO_DsctoSubInt_Enabled = 0;
      AssignProp("", false, edtCRO_DsctoSubInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_DsctoSubInt_Enabled), 5, 0), true);
      edtCRO_EmpLeasing_Enabled = 0;
      AssignProp("", false, edtCRO_EmpLeasing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EmpLeasing_Enabled), 5, 0), true);
      edtCRO_EncabCostoVenta_Enabled = 0;
      AssignProp("", false, edtCRO_EncabCostoVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EncabCostoVenta_Enabled), 5, 0), true);
      edtCRO_EncabSumaFacInt_Enabled = 0;
      AssignProp("", false, edtCRO_EncabSumaFacInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EncabSumaFacInt_Enabled), 5, 0), true);
      edtCRO_EncabSumaRepCLBruta_Enabled = 0;
      AssignProp("", false, edtCRO_EncabSumaRepCLBruta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EncabSumaRepCLBruta_Enabled), 5, 0), true);
      edtCRO_EncabSumaRepCLNeta_Enabled = 0;
      AssignProp("", false, edtCRO_EncabSumaRepCLNeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EncabSumaRepCLNeta_Enabled), 5, 0), true);
      edtCRO_EncabSumaRepGar_Enabled = 0;
      AssignProp("", false, edtCRO_EncabSumaRepGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EncabSumaRepGar_Enabled), 5, 0), true);
      edtCRO_EnvioGrpCliente_Enabled = 0;
      AssignProp("", false, edtCRO_EnvioGrpCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EnvioGrpCliente_Enabled), 5, 0), true);
      edtCRO_EstadoGDD_Enabled = 0;
      AssignProp("", false, edtCRO_EstadoGDD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EstadoGDD_Enabled), 5, 0), true);
      edtCRO_EstadoFact_Enabled = 0;
      AssignProp("", false, edtCRO_EstadoFact_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EstadoFact_Enabled), 5, 0), true);
      edtCRO_EstadoImprGar_Enabled = 0;
      AssignProp("", false, edtCRO_EstadoImprGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EstadoImprGar_Enabled), 5, 0), true);
      edtCRO_EstadoRep_Enabled = 0;
      AssignProp("", false, edtCRO_EstadoRep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EstadoRep_Enabled), 5, 0), true);
      edtCRO_EstadoSub_Enabled = 0;
      AssignProp("", false, edtCRO_EstadoSub_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EstadoSub_Enabled), 5, 0), true);
      edtCRO_EstadoOrden_Enabled = 0;
      AssignProp("", false, edtCRO_EstadoOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_EstadoOrden_Enabled), 5, 0), true);
      edtCRO_FacColecSN_Enabled = 0;
      AssignProp("", false, edtCRO_FacColecSN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FacColecSN_Enabled), 5, 0), true);
      edtCRO_FechadeFact_Enabled = 0;
      AssignProp("", false, edtCRO_FechadeFact_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FechadeFact_Enabled), 5, 0), true);
      edtCRO_FechaDev_Enabled = 0;
      AssignProp("", false, edtCRO_FechaDev_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FechaDev_Enabled), 5, 0), true);
      edtCRO_FechaFact_Enabled = 0;
      AssignProp("", false, edtCRO_FechaFact_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FechaFact_Enabled), 5, 0), true);
      edtCRO_FechaFactGar_Enabled = 0;
      AssignProp("", false, edtCRO_FechaFactGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FechaFactGar_Enabled), 5, 0), true);
      edtCRO_FechaGdd_Enabled = 0;
      AssignProp("", false, edtCRO_FechaGdd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FechaGdd_Enabled), 5, 0), true);
      edtCRO_FechaOrden_Enabled = 0;
      AssignProp("", false, edtCRO_FechaOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FechaOrden_Enabled), 5, 0), true);
      edtCRO_FormaPago_Enabled = 0;
      AssignProp("", false, edtCRO_FormaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FormaPago_Enabled), 5, 0), true);
      edtCRO_GarTrab_Enabled = 0;
      AssignProp("", false, edtCRO_GarTrab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_GarTrab_Enabled), 5, 0), true);
      edtCRO_GM_Enabled = 0;
      AssignProp("", false, edtCRO_GM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_GM_Enabled), 5, 0), true);
      edtCRO_GrpCLFact_Enabled = 0;
      AssignProp("", false, edtCRO_GrpCLFact_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_GrpCLFact_Enabled), 5, 0), true);
      edtCRO_GrpCliente_Enabled = 0;
      AssignProp("", false, edtCRO_GrpCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_GrpCliente_Enabled), 5, 0), true);
      edtCRO_GrpDscto_Enabled = 0;
      AssignProp("", false, edtCRO_GrpDscto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_GrpDscto_Enabled), 5, 0), true);
      edtCRO_GrpCLEfectivo_Enabled = 0;
      AssignProp("", false, edtCRO_GrpCLEfectivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_GrpCLEfectivo_Enabled), 5, 0), true);
      // CRO_ID gets the same two-statement treatment as every other control. The sequence has no
      // special case anywhere, so this control is disabled and reported exactly like its
      // neighbours.
      edtCRO_ID_Enabled = 0;
      AssignProp("", false, edtCRO_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ID_Enabled), 5, 0), true);
      edtCRO_IDIVA_Enabled = 0;
      AssignProp("", false, edtCRO_IDIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_IDIVA_Enabled), 5, 0), true);
      edtCRO_InformeCF_Enabled = 0;
      AssignProp("", false, edtCRO_InformeCF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_InformeCF_Enabled), 5, 0), true);
      edtCRO_InformeNora_Enabled = 0;
      AssignProp("", false, edtCRO_InformeNora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_InformeNora_Enabled), 5, 0), true);
      edtCRO_IVACL_Enabled = 0;
      AssignProp("", false, edtCRO_IVACL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_IVACL_Enabled), 5, 0), true);
      edtCRO_Leas_Enabled = 0;
      AssignProp("", false, edtCRO_Leas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Leas_Enabled), 5, 0), true);
      edtCRO_LeasGrpCliente_Enabled = 0;
      AssignProp("", false, edtCRO_LeasGrpCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_LeasGrpCliente_Enabled), 5, 0), true);
      edtCRO_LecturaKM_Enabled = 0;
      AssignProp("", false, edtCRO_LecturaKM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_LecturaKM_Enabled), 5, 0), true);
      edtCRO_LimitePedido_Enabled = 0;
      AssignProp("", false, edtCRO_LimitePedido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_LimitePedido_Enabled), 5, 0), true);
      edtCRO_LimiteInt_Enabled = 0;
      AssignProp("", false, edtCRO_LimiteInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_LimiteInt_Enabled), 5, 0), true);
      edtCRO_ListoHasta_Enabled = 0;
      AssignProp("", false, edtCRO_ListoHasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ListoHasta_Enabled), 5, 0), true);
      edtCRO_MandanteVNVU_Enabled = 0;
      AssignProp("", false, edtCRO_MandanteVNVU_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MandanteVNVU_Enabled), 5, 0), true);
      edtCRO_ManejoImp_Enabled = 0;
      AssignProp("", false, edtCRO_ManejoImp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ManejoImp_Enabled), 5, 0), true);
      edtCRO_MarcaDesc_Enabled = 0;
      AssignProp("", false, edtCRO_MarcaDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MarcaDesc_Enabled), 5, 0), true);
      edtCRO_MarcaCod_Enabled = 0;
      AssignProp("", false, edtCRO_MarcaCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MarcaCod_Enabled), 5, 0), true);
      edtCRO_MatCL_Enabled = 0;
      AssignProp("", false, edtCRO_MatCL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MatCL_Enabled), 5, 0), true);
      edtCRO_MatGar_Enabled = 0;
      AssignProp("", false, edtCRO_MatGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MatGar_Enabled), 5, 0), true);
      edtCRO_MatInt_Enabled = 0;
      AssignProp("", false, edtCRO_MatInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MatInt_Enabled), 5, 0), true);
      edtCRO_MatPintura_Enabled = 0;
      AssignProp("", false, edtCRO_MatPintura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MatPintura_Enabled), 5, 0), true);
      edtCRO_Mecanico_Enabled = 0;
      AssignProp("", false, edtCRO_Mecanico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Mecanico_Enabled), 5, 0), true);
      edtCRO_MKB_Enabled = 0;
      AssignProp("", false, edtCRO_MKB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_MKB_Enabled), 5, 0), true);
      edtCRO_ModeloDesc_Enabled = 0;
      AssignProp("", false, edtCRO_ModeloDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ModeloDesc_Enabled), 5, 0), true);
      edtCRO_ModoOrden_Enabled = 0;
      AssignProp("", false, edtCRO_ModoOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ModoOrden_Enabled), 5, 0), true);
      edtCRO_ModoTipoOrden_Enabled = 0;
      AssignProp("", false, edtCRO_ModoTipoOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ModoTipoOrden_Enabled), 5, 0), true);
      edtCRO_ModuloVNVU_Enabled = 0;
      AssignProp("", false, edtCRO_ModuloVNVU_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ModuloVNVU_Enabled), 5, 0), true);
      edtCRO_NumAS_Enabled = 0;
      AssignProp("", false, edtCRO_NumAS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumAS_Enabled), 5, 0), true);
      edtCRO_NumCF_Enabled = 0;
      AssignProp("", false, edtCRO_NumCF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumCF_Enabled), 5, 0), true);
      edtCRO_NumComisVN_Enabled = 0;
      AssignProp("", false, edtCRO_NumComisVN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumComisVN_Enabled), 5, 0), true);
      edtCRO_NumChasis_Enabled = 0;
      AssignProp("", false, edtCRO_NumChasis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumChasis_Enabled), 5, 0), true);
      edtCRO_NumFactCL_Enabled = 0;
      AssignProp("", false, edtCRO_NumFactCL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumFactCL_Enabled), 5, 0), true);
      edtCRO_NumFactGar_Enabled = 0;
      AssignProp("", false, edtCRO_NumFactGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumFactGar_Enabled), 5, 0), true);
      edtCRO_NumGDD_Enabled = 0;
      AssignProp("", false, edtCRO_NumGDD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumGDD_Enabled), 5, 0), true);
      edtCRO_NumOrdenVU_Enabled = 0;
      AssignProp("", false, edtCRO_NumOrdenVU_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumOrdenVU_Enabled), 5, 0), true);
      edtCRO_NumPedido_Enabled = 0;
      AssignProp("", false, edtCRO_NumPedido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumPedido_Enabled), 5, 0), true);
      edtCRO_NumPTExterno_Enabled = 0;
      AssignProp("", false, edtCRO_NumPTExterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumPTExterno_Enabled), 5, 0), true);
      edtCRO_NumRepExterno_Enabled = 0;
      AssignProp("", false, edtCRO_NumRepExterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumRepExterno_Enabled), 5, 0), true);
      edtCRO_NumSolicGar_Enabled = 0;
      AssignProp("", false, edtCRO_NumSolicGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumSolicGar_Enabled), 5, 0), true);
      edtCRO_NoNumeros_Enabled = 0;
      AssignProp("", false, edtCRO_NoNumeros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NoNumeros_Enabled), 5, 0), true);
      edtCRO_NombreAs_Enabled = 0;
      AssignProp("", false, edtCRO_NombreAs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NombreAs_Enabled), 5, 0), true);
      edtCRO_NumFactInt_Enabled = 0;
      AssignProp("", false, edtCRO_NumFactInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_NumFactInt_Enabled), 5, 0), true);
      edtCRO_OrigenOrden_Enabled = 0;
      AssignProp("", false, edtCRO_OrigenOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_OrigenOrden_Enabled), 5, 0), true);
      edtCRO_PaqAhorro_Enabled = 0;
      AssignProp("", false, edtCRO_PaqAhorro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PaqAhorro_Enabled), 5, 0), true);
      // The cast from int to decimal is exact for every int value, so no rounding happens before
      // formatting. With 0 decimal places the output is a whole-number string; a flag of 1, had
      // one been written here, would come out as "1".
      edtCRO_PC_Enabled = 0;
      AssignProp("", false, edtCRO_PC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PC_Enabled), 5, 0), true);
      edtCRO_Pos_Enabled = 0;
      AssignProp("", false, edtCRO_Pos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Pos_Enabled), 5, 0), true);
      edtCRO_PosBruta_Enabled = 0;
      AssignProp("", false, edtCRO_PosBruta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosBruta_Enabled), 5, 0), true);
      edtCRO_PosNeta_Enabled = 0;
      AssignProp("", false, edtCRO_PosNeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosNeta_Enabled), 5, 0), true);
      edtCRO_PosSumaFacInt_Enabled = 0;
      AssignProp("", false, edtCRO_PosSumaFacInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosSumaFacInt_Enabled), 5, 0), true);
      edtCRO_PosCostoVenta_Enabled = 0;
      AssignProp("", false, edtCRO_PosCostoVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosCostoVenta_Enabled), 5, 0), true);
      edtCRO_PosTablaPT_Enabled = 0;
      AssignProp("", false, edtCRO_PosTablaPT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosTablaPT_Enabled), 5, 0), true);
      edtCRO_PosSumREPCLBruta_Enabled = 0;
      AssignProp("", false, edtCRO_PosSumREPCLBruta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosSumREPCLBruta_Enabled), 5, 0), true);
      edtCRO_PosSumREPCLNeta_Enabled = 0;
      AssignProp("", false, edtCRO_PosSumREPCLNeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosSumREPCLNeta_Enabled), 5, 0), true);
      edtCRO_PosSumREPGar_Enabled = 0;
      AssignProp("", false, edtCRO_PosSumREPGar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PosSumREPGar_Enabled), 5, 0), true);
      edtCRO_PrecioPrestPTIG_Enabled = 0;
      AssignProp("", false, edtCRO_PrecioPrestPTIG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PrecioPrestPTIG_Enabled), 5, 0), true);
      edtCRO_Proveedor_Enabled = 0;
      AssignProp("", false, edtCRO_Proveedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Proveedor_Enabled), 5, 0), true);
      edtCRO_PV_Enabled = 0;
      AssignProp("", false, edtCRO_PV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PV_Enabled), 5, 0), true);
      edtCRO_PVOrigen_Enabled = 0;
      AssignProp("", false, edtCRO_PVOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_PVOrigen_Enabled), 5, 0), true);
      edtCRO_RazonTransfHist_Enabled = 0;
      AssignProp("", false, edtCRO_RazonTransfHist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_RazonTransfHist_Enabled), 5, 0), true);
      edtCRO_Recepcion_Enabled = 0;
      AssignProp("", false, edtCRO_Recepcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Recepcion_Enabled), 5, 0), true);
      edtCRO_ReceptorFact_Enabled = 0;
      AssignProp("", false, edtCRO_ReceptorFact_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ReceptorFact_Enabled), 5, 0), true);
      edtCRO_Reclamo_Enabled = 0;
      AssignProp("", false, edtCRO_Reclamo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Reclamo_Enabled), 5, 0), true);
      edtCRO_Registro_Enabled = 0;
      AssignProp("", false, edtCRO_Registro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Registro_Enabled), 5, 0), true);
      // The two-letter stems in this region (SE here, PC and PV earlier) follow the same rule as
      // the longer ones. Each appears in exactly one flag field and one internal-name field, and
      // the pair handles only that control.
      edtCRO_SE_Enabled = 0;
      AssignProp("", false, edtCRO_SE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SE_Enabled), 5, 0), true);
      edtCRO_Seguro_Enabled = 0;
      AssignProp("", false, edtCRO_Seguro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Seguro_Enabled), 5, 0), true);
      edtCRO_SUB_Enabled = 0;
      AssignProp("", false, edtCRO_SUB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SUB_Enabled), 5, 0), true);
      edtCRO_SubCostoVenta_Enabled = 0;
      AssignProp("", false, edtCRO_SubCostoVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SubCostoVenta_Enabled), 5, 0), true);
      edtCRO_SubSumaFacInt_Enabled = 0;
      AssignProp("", false, edtCRO_SubSumaFacInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SubSumaFacInt_Enabled), 5, 0), true);
      edtCRO_SubSumaRepCLBruta_Enabled = 0;
      AssignProp("", false, edtCRO_SubSumaRepCLBruta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SubSumaRepCLBruta_Enabled), 5, 0), true);
      edtCRO_SubSumaRepCLNeta_Enabled = 0;
      AssignProp("", false, edtCRO_SubSumaRepCLNeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SubSumaRepCLNeta_Enabled), 5, 0), true);
      edtCRO_SubSumaRepGAR_Enabled = 0;
      AssignProp("", false, edtCRO_SubSumaRepGAR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SubSumaRepGAR_Enabled), 5, 0), true);
      edtCRO_SumaMat_Enabled = 0;
      AssignProp("", false, edtCRO_SumaMat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SumaMat_Enabled), 5, 0), true);
      edtCRO_SumaTrab_Enabled = 0;
      AssignProp("", false, edtCRO_SumaTrab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SumaTrab_Enabled), 5, 0), true);
      edtCRO_SumaTotalRepSubBruta_Enabled = 0;
      AssignProp("", false, edtCRO_SumaTotalRepSubBruta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SumaTotalRepSubBruta_Enabled), 5, 0), true);
      edtCRO_SumaTotalRepSubNeta_Enabled = 0;
      AssignProp("", false, edtCRO_SumaTotalRepSubNeta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_SumaTotalRepSubNeta_Enabled), 5, 0), true);
      edtCRO_Texto_Enabled = 0;
      AssignProp("", false, edtCRO_Texto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Texto_Enabled), 5, 0), true);
      edtCRO_TiempoObj_Enabled = 0;
      AssignProp("", false, edtCRO_TiempoObj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TiempoObj_Enabled), 5, 0), true);
      edtCRO_TipoAcc_Enabled = 0;
      AssignProp("", false, edtCRO_TipoAcc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoAcc_Enabled), 5, 0), true);
      edtCRO_TipoRecep_Enabled = 0;
      AssignProp("", false, edtCRO_TipoRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoRecep_Enabled), 5, 0), true);
      edtCRO_TipoDev_Enabled = 0;
      AssignProp("", false, edtCRO_TipoDev_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoDev_Enabled), 5, 0), true);
      edtCRO_TipoMov_Enabled = 0;
      AssignProp("", false, edtCRO_TipoMov_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoMov_Enabled), 5, 0), true);
      edtCRO_TipoProd_Enabled = 0;
      AssignProp("", false, edtCRO_TipoProd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TipoProd_Enabled), 5, 0), true);
      edtCRO_TrabINT_Enabled = 0;
      AssignProp("", false, edtCRO_TrabINT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_TrabINT_Enabled), 5, 0), true);
      edtCRO_Usuario_Enabled = 0;
      AssignProp("", false, edtCRO_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Usuario_Enabled), 5, 0), true);
      edtCRO_ValoracionREPPVS_Enabled = 0;
      AssignProp("", false, edtCRO_ValoracionREPPVS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_ValoracionREPPVS_Enabled), 5, 0), true);
      // The last run of pairs, from CRO_FolioInterno through CRO_CargaHora, follows the same order
      // of writing the field first and then calling AssignProp. Any control added at the end of
      // the sequence should follow that order too, so the value it sends matches the value it
      // stores.
      edtCRO_FolioInterno_Enabled = 0;
      AssignProp("", false, edtCRO_FolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_FolioInterno_Enabled), 5, 0), true);
      edtCRO_Homologado_Enabled = 0;
      AssignProp("", false, edtCRO_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_Homologado_Enabled), 5, 0), true);
      edtCRO_CargaUsuario_Enabled = 0;
      AssignProp("", false, edtCRO_CargaUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CargaUsuario_Enabled), 5, 0), true);
      edtCRO_CargaFecha_Enabled = 0;
      AssignProp("", false, edtCRO_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CargaFecha_Enabled), 5, 0), true);
      // This is the final pair; the method returns right after its AssignProp call. By then all
      // 154 flags hold 0, and one AssignProp call with the string "0" has been made for each of
      // them, in the order the pairs appear from CRO_VELRANEX down to here.
      edtCRO_CargaHora_Enabled = 0;
      AssignProp("", false, edtCRO_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCRO_CargaHora_Enabled), 5, 0), true);
   }
}
}
