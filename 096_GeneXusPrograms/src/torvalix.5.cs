/*
 * Checks whether the stored row for the current key still matches the values this class holds for
 * it. CheckOptimisticConcurrency0N101 runs cursor 0 of pr_default with the three key fields
 * A582CRO_VELRANEX, A583CRO_NumOT and A584CRO_TipoOT. It then reads the cursor's T000N2_ arrays at
 * index 0 and compares them, field by field, with the Z-prefixed values held in the class. A lock
 * status, or any difference, adds a message to GX_msglist and sets AnyError to 1; a difference
 * also writes every differing field to the log with its old and current value. Nothing is
 * returned, so callers must read AnyError and the message list afterwards; the field Gx_longc
 * carries the comparison result from one statement to the next.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class torvalix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stops at the first failure it finds. When the row matches, or when inserting, it never
      /// touches AnyError or GX_msglist, so a caller that cleared AnyError beforehand can read zero
      /// as success.
      /// </summary>
      protected void CheckOptimisticConcurrency0N101( )
      {
         // When IsIns() is true the whole body is skipped, so an insert never gets a lock or
         // change error from this method and the cursor is not run.
         if ( ! ( IsIns( )) )
         {
            /* Using cursor T000N2 */
            pr_default.execute(0, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
            // Status 103 from cursor 0 is the one case tied to the lock message. It is tested
            // before any field comparison, so a locked row is reported as locked even if its
            // values also differ, and no field is logged.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message names the record type "TORVALIX". The message list and the AnyError
               // flag are the only ways the caller learns of the failure.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TORVALIX"}), "RecordIsLocked", 1, "");
               // The lock branch and the change branch below both set AnyError to 1, so a caller
               // cannot tell them apart by AnyError alone and must look at the message id,
               // "RecordIsLocked" or "RecordWasChanged".
               AnyError = (short)(1);
               // Returning here skips every comparison, so Gx_longc keeps whatever value it had
               // before this call and nothing is written to the log.
               return  ;
            }
            // Gx_longc must start false on each comparison pass: every later block ORs it into its
            // own condition, so a true value left over from an earlier call would report a change
            // without a single field differing.
            Gx_longc = false;
            // Status 101 counts as a change by itself, and short-circuit evaluation then skips the
            // five comparisons in this condition. Otherwise CRO_Cliente, CRO_Patente,
            // CRO_MarcaComp, CRO_ModeloCod and CRO_TotalREB are compared with StrCmp, the held
            // Z-prefixed value against element 0 of the matching T000N2_ array; any result other
            // than 0 is a difference.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z585CRO_Cliente, T000N2_A585CRO_Cliente[0]) != 0 ) || ( StringUtil.StrCmp(Z586CRO_Patente, T000N2_A586CRO_Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z587CRO_MarcaComp, T000N2_A587CRO_MarcaComp[0]) != 0 ) || ( StringUtil.StrCmp(Z819CRO_ModeloCod, T000N2_A819CRO_ModeloCod[0]) != 0 ) || ( StringUtil.StrCmp(Z589CRO_TotalREB, T000N2_A589CRO_TotalREB[0]) != 0 ) )
            {
               // Once set, the flag stays true to the end of the method; no later statement
               // assigns false to it.
               Gx_longc = true;
            }
            // With Gx_longc already true this condition succeeds on its first operand, so
            // CRO_TotalREN, CRO_AAIC, CRO_Agente, CRO_Agregado and CRO_ASRec are compared only
            // when every earlier check matched.
            if ( Gx_longc || ( StringUtil.StrCmp(Z590CRO_TotalREN, T000N2_A590CRO_TotalREN[0]) != 0 ) || ( StringUtil.StrCmp(Z591CRO_AAIC, T000N2_A591CRO_AAIC[0]) != 0 ) || ( StringUtil.StrCmp(Z592CRO_Agente, T000N2_A592CRO_Agente[0]) != 0 ) || ( StringUtil.StrCmp(Z593CRO_Agregado, T000N2_A593CRO_Agregado[0]) != 0 ) || ( StringUtil.StrCmp(Z820CRO_ASRec, T000N2_A820CRO_ASRec[0]) != 0 ) )
            {
               // Setting the flag again when it is already true has no further effect; what
               // matters is that later blocks read it.
               Gx_longc = true;
            }
            // CRO_ASDev, CRO_ASInt, CRO_Cant, CRO_CantEntrega and CRO_CarpNum join the chain. The
            // run of ifs that each re-read Gx_longc gives the same result as one long OR, because
            // the flag only ever moves from false to true.
            if ( Gx_longc || ( StringUtil.StrCmp(Z821CRO_ASDev, T000N2_A821CRO_ASDev[0]) != 0 ) || ( StringUtil.StrCmp(Z822CRO_ASInt, T000N2_A822CRO_ASInt[0]) != 0 ) || ( StringUtil.StrCmp(Z597CRO_Cant, T000N2_A597CRO_Cant[0]) != 0 ) || ( StringUtil.StrCmp(Z823CRO_CantEntrega, T000N2_A823CRO_CantEntrega[0]) != 0 ) || ( StringUtil.StrCmp(Z824CRO_CarpNum, T000N2_A824CRO_CarpNum[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_CasoPres, CRO_CatOrden, CRO_CHRACLI, CRO_CHRAINT and CRO_CLTrab are tested here.
            // StrCmp counts as a difference whether the stored value sorts before or after the
            // held one; only an exact 0 means equal.
            if ( Gx_longc || ( StringUtil.StrCmp(Z825CRO_CasoPres, T000N2_A825CRO_CasoPres[0]) != 0 ) || ( StringUtil.StrCmp(Z826CRO_CatOrden, T000N2_A826CRO_CatOrden[0]) != 0 ) || ( StringUtil.StrCmp(Z827CRO_CHRACLI, T000N2_A827CRO_CHRACLI[0]) != 0 ) || ( StringUtil.StrCmp(Z924CRO_CHRAINT, T000N2_A924CRO_CHRAINT[0]) != 0 ) || ( StringUtil.StrCmp(Z828CRO_CLTrab, T000N2_A828CRO_CLTrab[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Covers CRO_TasaComp, CRO_Departamento, CRO_Descripcion, CRO_SistemaAnt and
            // CRO_DsctoEncabCL. Example: if only CRO_Descripcion differs, every block up to here
            // leaves Gx_longc false, this block sets it, and every later block passes on its first
            // operand without comparing its own fields.
            if ( Gx_longc || ( StringUtil.StrCmp(Z829CRO_TasaComp, T000N2_A829CRO_TasaComp[0]) != 0 ) || ( StringUtil.StrCmp(Z605CRO_Departamento, T000N2_A605CRO_Departamento[0]) != 0 ) || ( StringUtil.StrCmp(Z606CRO_Descripcion, T000N2_A606CRO_Descripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z830CRO_SistemaAnt, T000N2_A830CRO_SistemaAnt[0]) != 0 ) || ( StringUtil.StrCmp(Z831CRO_DsctoEncabCL, T000N2_A831CRO_DsctoEncabCL[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_DsctoEncabGar, CRO_DsctoEncabInt, CRO_DsctoEncabTotal, CRO_DsctoPosCL and
            // CRO_DsctoPosGarl are compared through StrCmp, like most fields in the chain, so they
            // are matched as strings.
            if ( Gx_longc || ( StringUtil.StrCmp(Z832CRO_DsctoEncabGar, T000N2_A832CRO_DsctoEncabGar[0]) != 0 ) || ( StringUtil.StrCmp(Z833CRO_DsctoEncabInt, T000N2_A833CRO_DsctoEncabInt[0]) != 0 ) || ( StringUtil.StrCmp(Z834CRO_DsctoEncabTotal, T000N2_A834CRO_DsctoEncabTotal[0]) != 0 ) || ( StringUtil.StrCmp(Z835CRO_DsctoPosCL, T000N2_A835CRO_DsctoPosCL[0]) != 0 ) || ( StringUtil.StrCmp(Z836CRO_DsctoPosGarl, T000N2_A836CRO_DsctoPosGarl[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_DsctoPosInt, CRO_DsctoPosTotal, CRO_DsctoSubTotal, CRO_DsctoSubCL and
            // CRO_DsctoSubGar. Each field appears in exactly one block of the chain, and the
            // logging section below repeats them in the same order.
            if ( Gx_longc || ( StringUtil.StrCmp(Z837CRO_DsctoPosInt, T000N2_A837CRO_DsctoPosInt[0]) != 0 ) || ( StringUtil.StrCmp(Z838CRO_DsctoPosTotal, T000N2_A838CRO_DsctoPosTotal[0]) != 0 ) || ( StringUtil.StrCmp(Z839CRO_DsctoSubTotal, T000N2_A839CRO_DsctoSubTotal[0]) != 0 ) || ( StringUtil.StrCmp(Z840CRO_DsctoSubCL, T000N2_A840CRO_DsctoSubCL[0]) != 0 ) || ( StringUtil.StrCmp(Z841CRO_DsctoSubGar, T000N2_A841CRO_DsctoSubGar[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_DsctoSubInt, CRO_EmpLeasing, CRO_EncabCostoVenta, CRO_EncabSumaFacInt and
            // CRO_EncabSumaRepCLBruta. A field left out of this chain would never stop a save,
            // even if it was also listed in the logging section.
            if ( Gx_longc || ( StringUtil.StrCmp(Z842CRO_DsctoSubInt, T000N2_A842CRO_DsctoSubInt[0]) != 0 ) || ( StringUtil.StrCmp(Z843CRO_EmpLeasing, T000N2_A843CRO_EmpLeasing[0]) != 0 ) || ( StringUtil.StrCmp(Z844CRO_EncabCostoVenta, T000N2_A844CRO_EncabCostoVenta[0]) != 0 ) || ( StringUtil.StrCmp(Z845CRO_EncabSumaFacInt, T000N2_A845CRO_EncabSumaFacInt[0]) != 0 ) || ( StringUtil.StrCmp(Z846CRO_EncabSumaRepCLBruta, T000N2_A846CRO_EncabSumaRepCLBruta[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_EncabSumaRepCLNeta, CRO_EncabSumaRepGar, CRO_EnvioGrpCliente, CRO_EstadoGDD and
            // CRO_EstadoFact, all compared as strings.
            if ( Gx_longc || ( StringUtil.StrCmp(Z847CRO_EncabSumaRepCLNeta, T000N2_A847CRO_EncabSumaRepCLNeta[0]) != 0 ) || ( StringUtil.StrCmp(Z848CRO_EncabSumaRepGar, T000N2_A848CRO_EncabSumaRepGar[0]) != 0 ) || ( StringUtil.StrCmp(Z849CRO_EnvioGrpCliente, T000N2_A849CRO_EnvioGrpCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z850CRO_EstadoGDD, T000N2_A850CRO_EstadoGDD[0]) != 0 ) || ( StringUtil.StrCmp(Z851CRO_EstadoFact, T000N2_A851CRO_EstadoFact[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_EstadoImprGar, CRO_EstadoRep, CRO_EstadoSub, CRO_EstadoOrden and CRO_FacColecSN
            // close the run of string-only blocks that started after the status check.
            if ( Gx_longc || ( StringUtil.StrCmp(Z926CRO_EstadoImprGar, T000N2_A926CRO_EstadoImprGar[0]) != 0 ) || ( StringUtil.StrCmp(Z853CRO_EstadoRep, T000N2_A853CRO_EstadoRep[0]) != 0 ) || ( StringUtil.StrCmp(Z854CRO_EstadoSub, T000N2_A854CRO_EstadoSub[0]) != 0 ) || ( StringUtil.StrCmp(Z855CRO_EstadoOrden, T000N2_A855CRO_EstadoOrden[0]) != 0 ) || ( StringUtil.StrCmp(Z856CRO_FacColecSN, T000N2_A856CRO_FacColecSN[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Every field in this block is a date, and DateTimeUtil.ResetTime is applied to both
            // sides, so only the date part is compared. Example: a held CRO_FechaDev at 10:00 and
            // a stored one at 15:30 on the same day reset to the same value and do not count as a
            // change.
            if ( Gx_longc || ( DateTimeUtil.ResetTime(Z857CRO_FechadeFact) != DateTimeUtil.ResetTime(T000N2_A857CRO_FechadeFact[0]) ) || ( DateTimeUtil.ResetTime(Z858CRO_FechaDev) != DateTimeUtil.ResetTime(T000N2_A858CRO_FechaDev[0]) ) || ( DateTimeUtil.ResetTime(Z859CRO_FechaFact) != DateTimeUtil.ResetTime(T000N2_A859CRO_FechaFact[0]) ) || ( DateTimeUtil.ResetTime(Z860CRO_FechaFactGar) != DateTimeUtil.ResetTime(T000N2_A860CRO_FechaFactGar[0]) ) || ( DateTimeUtil.ResetTime(Z861CRO_FechaGdd) != DateTimeUtil.ResetTime(T000N2_A861CRO_FechaGdd[0]) ) )
            {
               Gx_longc = true;
            }
            // Mixes one date, CRO_FechaOrden, compared by day only, with string comparisons for
            // CRO_FormaPago, CRO_GarTrab, CRO_GM and CRO_GrpCLFact.
            if ( Gx_longc || ( DateTimeUtil.ResetTime(Z862CRO_FechaOrden) != DateTimeUtil.ResetTime(T000N2_A862CRO_FechaOrden[0]) ) || ( StringUtil.StrCmp(Z863CRO_FormaPago, T000N2_A863CRO_FormaPago[0]) != 0 ) || ( StringUtil.StrCmp(Z864CRO_GarTrab, T000N2_A864CRO_GarTrab[0]) != 0 ) || ( StringUtil.StrCmp(Z642CRO_GM, T000N2_A642CRO_GM[0]) != 0 ) || ( StringUtil.StrCmp(Z865CRO_GrpCLFact, T000N2_A865CRO_GrpCLFact[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_GrpCliente, CRO_GrpDscto, CRO_GrpCLEfectivo, CRO_ID and CRO_IDIVA. CRO_ID is an
            // ordinary compared field here, not one of the three key values passed to the cursor.
            if ( Gx_longc || ( StringUtil.StrCmp(Z866CRO_GrpCliente, T000N2_A866CRO_GrpCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z867CRO_GrpDscto, T000N2_A867CRO_GrpDscto[0]) != 0 ) || ( StringUtil.StrCmp(Z868CRO_GrpCLEfectivo, T000N2_A868CRO_GrpCLEfectivo[0]) != 0 ) || ( StringUtil.StrCmp(Z647CRO_ID, T000N2_A647CRO_ID[0]) != 0 ) || ( StringUtil.StrCmp(Z869CRO_IDIVA, T000N2_A869CRO_IDIVA[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_InformeCF, CRO_InformeNora, CRO_IVACL, CRO_Leas and CRO_LeasGrpCliente, compared
            // with StrCmp.
            if ( Gx_longc || ( StringUtil.StrCmp(Z870CRO_InformeCF, T000N2_A870CRO_InformeCF[0]) != 0 ) || ( StringUtil.StrCmp(Z871CRO_InformeNora, T000N2_A871CRO_InformeNora[0]) != 0 ) || ( StringUtil.StrCmp(Z872CRO_IVACL, T000N2_A872CRO_IVACL[0]) != 0 ) || ( StringUtil.StrCmp(Z652CRO_Leas, T000N2_A652CRO_Leas[0]) != 0 ) || ( StringUtil.StrCmp(Z873CRO_LeasGrpCliente, T000N2_A873CRO_LeasGrpCliente[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_LecturaKM is the first field tested with != instead of StrCmp, so it is matched
            // by its own type's equality. CRO_ListoHasta is compared by day only, and
            // CRO_LimitePedido, CRO_LimiteInt and CRO_MandanteVNVU as strings.
            if ( Gx_longc || ( Z874CRO_LecturaKM != T000N2_A874CRO_LecturaKM[0] ) || ( StringUtil.StrCmp(Z875CRO_LimitePedido, T000N2_A875CRO_LimitePedido[0]) != 0 ) || ( StringUtil.StrCmp(Z925CRO_LimiteInt, T000N2_A925CRO_LimiteInt[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z876CRO_ListoHasta) != DateTimeUtil.ResetTime(T000N2_A876CRO_ListoHasta[0]) ) || ( StringUtil.StrCmp(Z877CRO_MandanteVNVU, T000N2_A877CRO_MandanteVNVU[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_ManejoImp, CRO_MarcaDesc, CRO_MarcaCod, CRO_MatCL and CRO_MatGar. CRO_MarcaComp
            // was already tested in the first block, so all three similarly named fields are
            // covered.
            if ( Gx_longc || ( StringUtil.StrCmp(Z878CRO_ManejoImp, T000N2_A878CRO_ManejoImp[0]) != 0 ) || ( StringUtil.StrCmp(Z879CRO_MarcaDesc, T000N2_A879CRO_MarcaDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z880CRO_MarcaCod, T000N2_A880CRO_MarcaCod[0]) != 0 ) || ( StringUtil.StrCmp(Z881CRO_MatCL, T000N2_A881CRO_MatCL[0]) != 0 ) || ( StringUtil.StrCmp(Z882CRO_MatGar, T000N2_A882CRO_MatGar[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_MatInt, CRO_MatPintura, CRO_Mecanico, CRO_MKB and CRO_ModeloDesc; CRO_ModeloCod
            // was checked in the first block.
            if ( Gx_longc || ( StringUtil.StrCmp(Z883CRO_MatInt, T000N2_A883CRO_MatInt[0]) != 0 ) || ( StringUtil.StrCmp(Z884CRO_MatPintura, T000N2_A884CRO_MatPintura[0]) != 0 ) || ( StringUtil.StrCmp(Z666CRO_Mecanico, T000N2_A666CRO_Mecanico[0]) != 0 ) || ( StringUtil.StrCmp(Z667CRO_MKB, T000N2_A667CRO_MKB[0]) != 0 ) || ( StringUtil.StrCmp(Z885CRO_ModeloDesc, T000N2_A885CRO_ModeloDesc[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_ModoOrden, CRO_ModoTipoOrden, CRO_ModuloVNVU, CRO_NumAS and CRO_NumCF.
            if ( Gx_longc || ( StringUtil.StrCmp(Z886CRO_ModoOrden, T000N2_A886CRO_ModoOrden[0]) != 0 ) || ( StringUtil.StrCmp(Z887CRO_ModoTipoOrden, T000N2_A887CRO_ModoTipoOrden[0]) != 0 ) || ( StringUtil.StrCmp(Z888CRO_ModuloVNVU, T000N2_A888CRO_ModuloVNVU[0]) != 0 ) || ( StringUtil.StrCmp(Z889CRO_NumAS, T000N2_A889CRO_NumAS[0]) != 0 ) || ( StringUtil.StrCmp(Z890CRO_NumCF, T000N2_A890CRO_NumCF[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_NumComisVN, CRO_NumChasis, CRO_NumFactCL, CRO_NumFactGar and CRO_NumGDD, all
            // compared as strings through StrCmp.
            if ( Gx_longc || ( StringUtil.StrCmp(Z891CRO_NumComisVN, T000N2_A891CRO_NumComisVN[0]) != 0 ) || ( StringUtil.StrCmp(Z892CRO_NumChasis, T000N2_A892CRO_NumChasis[0]) != 0 ) || ( StringUtil.StrCmp(Z893CRO_NumFactCL, T000N2_A893CRO_NumFactCL[0]) != 0 ) || ( StringUtil.StrCmp(Z894CRO_NumFactGar, T000N2_A894CRO_NumFactGar[0]) != 0 ) || ( StringUtil.StrCmp(Z895CRO_NumGDD, T000N2_A895CRO_NumGDD[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_NumOrdenVU, CRO_NumPedido, CRO_NumPTExterno, CRO_NumRepExterno and
            // CRO_NumSolicGar.
            if ( Gx_longc || ( StringUtil.StrCmp(Z896CRO_NumOrdenVU, T000N2_A896CRO_NumOrdenVU[0]) != 0 ) || ( StringUtil.StrCmp(Z897CRO_NumPedido, T000N2_A897CRO_NumPedido[0]) != 0 ) || ( StringUtil.StrCmp(Z898CRO_NumPTExterno, T000N2_A898CRO_NumPTExterno[0]) != 0 ) || ( StringUtil.StrCmp(Z899CRO_NumRepExterno, T000N2_A899CRO_NumRepExterno[0]) != 0 ) || ( StringUtil.StrCmp(Z900CRO_NumSolicGar, T000N2_A900CRO_NumSolicGar[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_NoNumeros, CRO_NombreAs, CRO_NumFactInt, CRO_OrigenOrden and CRO_PaqAhorro.
            if ( Gx_longc || ( StringUtil.StrCmp(Z901CRO_NoNumeros, T000N2_A901CRO_NoNumeros[0]) != 0 ) || ( StringUtil.StrCmp(Z902CRO_NombreAs, T000N2_A902CRO_NombreAs[0]) != 0 ) || ( StringUtil.StrCmp(Z903CRO_NumFactInt, T000N2_A903CRO_NumFactInt[0]) != 0 ) || ( StringUtil.StrCmp(Z904CRO_OrigenOrden, T000N2_A904CRO_OrigenOrden[0]) != 0 ) || ( StringUtil.StrCmp(Z905CRO_PaqAhorro, T000N2_A905CRO_PaqAhorro[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_PC, CRO_Pos, CRO_PosBruta, CRO_PosNeta and CRO_PosSumaFacInt.
            if ( Gx_longc || ( StringUtil.StrCmp(Z689CRO_PC, T000N2_A689CRO_PC[0]) != 0 ) || ( StringUtil.StrCmp(Z690CRO_Pos, T000N2_A690CRO_Pos[0]) != 0 ) || ( StringUtil.StrCmp(Z906CRO_PosBruta, T000N2_A906CRO_PosBruta[0]) != 0 ) || ( StringUtil.StrCmp(Z907CRO_PosNeta, T000N2_A907CRO_PosNeta[0]) != 0 ) || ( StringUtil.StrCmp(Z908CRO_PosSumaFacInt, T000N2_A908CRO_PosSumaFacInt[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_PosCostoVenta, CRO_PosTablaPT, CRO_PosSumREPCLBruta, CRO_PosSumREPCLNeta and
            // CRO_PosSumREPGar.
            if ( Gx_longc || ( StringUtil.StrCmp(Z909CRO_PosCostoVenta, T000N2_A909CRO_PosCostoVenta[0]) != 0 ) || ( StringUtil.StrCmp(Z910CRO_PosTablaPT, T000N2_A910CRO_PosTablaPT[0]) != 0 ) || ( StringUtil.StrCmp(Z911CRO_PosSumREPCLBruta, T000N2_A911CRO_PosSumREPCLBruta[0]) != 0 ) || ( StringUtil.StrCmp(Z912CRO_PosSumREPCLNeta, T000N2_A912CRO_PosSumREPCLNeta[0]) != 0 ) || ( StringUtil.StrCmp(Z913CRO_PosSumREPGar, T000N2_A913CRO_PosSumREPGar[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_PrecioPrestPTIG, CRO_Proveedor, CRO_PV, CRO_PVOrigen and CRO_RazonTransfHist.
            if ( Gx_longc || ( StringUtil.StrCmp(Z914CRO_PrecioPrestPTIG, T000N2_A914CRO_PrecioPrestPTIG[0]) != 0 ) || ( StringUtil.StrCmp(Z700CRO_Proveedor, T000N2_A700CRO_Proveedor[0]) != 0 ) || ( StringUtil.StrCmp(Z701CRO_PV, T000N2_A701CRO_PV[0]) != 0 ) || ( StringUtil.StrCmp(Z927CRO_PVOrigen, T000N2_A927CRO_PVOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z915CRO_RazonTransfHist, T000N2_A915CRO_RazonTransfHist[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Two date fields, CRO_Recepcion and CRO_Registro, are compared by day only;
            // CRO_ReceptorFact, CRO_Reclamo and CRO_SE are compared as strings.
            if ( Gx_longc || ( DateTimeUtil.ResetTime(Z704CRO_Recepcion) != DateTimeUtil.ResetTime(T000N2_A704CRO_Recepcion[0]) ) || ( StringUtil.StrCmp(Z916CRO_ReceptorFact, T000N2_A916CRO_ReceptorFact[0]) != 0 ) || ( StringUtil.StrCmp(Z706CRO_Reclamo, T000N2_A706CRO_Reclamo[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z707CRO_Registro) != DateTimeUtil.ResetTime(T000N2_A707CRO_Registro[0]) ) || ( StringUtil.StrCmp(Z708CRO_SE, T000N2_A708CRO_SE[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_Seguro, CRO_SUB, CRO_SubCostoVenta, CRO_SubSumaFacInt and CRO_SubSumaRepCLBruta.
            if ( Gx_longc || ( StringUtil.StrCmp(Z709CRO_Seguro, T000N2_A709CRO_Seguro[0]) != 0 ) || ( StringUtil.StrCmp(Z710CRO_SUB, T000N2_A710CRO_SUB[0]) != 0 ) || ( StringUtil.StrCmp(Z928CRO_SubCostoVenta, T000N2_A928CRO_SubCostoVenta[0]) != 0 ) || ( StringUtil.StrCmp(Z929CRO_SubSumaFacInt, T000N2_A929CRO_SubSumaFacInt[0]) != 0 ) || ( StringUtil.StrCmp(Z930CRO_SubSumaRepCLBruta, T000N2_A930CRO_SubSumaRepCLBruta[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_SubSumaRepCLNeta, CRO_SubSumaRepGAR, CRO_SumaMat, CRO_SumaTrab and
            // CRO_SumaTotalRepSubBruta.
            if ( Gx_longc || ( StringUtil.StrCmp(Z931CRO_SubSumaRepCLNeta, T000N2_A931CRO_SubSumaRepCLNeta[0]) != 0 ) || ( StringUtil.StrCmp(Z932CRO_SubSumaRepGAR, T000N2_A932CRO_SubSumaRepGAR[0]) != 0 ) || ( StringUtil.StrCmp(Z933CRO_SumaMat, T000N2_A933CRO_SumaMat[0]) != 0 ) || ( StringUtil.StrCmp(Z934CRO_SumaTrab, T000N2_A934CRO_SumaTrab[0]) != 0 ) || ( StringUtil.StrCmp(Z935CRO_SumaTotalRepSubBruta, T000N2_A935CRO_SumaTotalRepSubBruta[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_SumaTotalRepSubNeta, CRO_Texto, CRO_TiempoObj, CRO_TipoAcc and CRO_TipoRecep.
            if ( Gx_longc || ( StringUtil.StrCmp(Z936CRO_SumaTotalRepSubNeta, T000N2_A936CRO_SumaTotalRepSubNeta[0]) != 0 ) || ( StringUtil.StrCmp(Z720CRO_Texto, T000N2_A720CRO_Texto[0]) != 0 ) || ( StringUtil.StrCmp(Z922CRO_TiempoObj, T000N2_A922CRO_TiempoObj[0]) != 0 ) || ( StringUtil.StrCmp(Z937CRO_TipoAcc, T000N2_A937CRO_TipoAcc[0]) != 0 ) || ( StringUtil.StrCmp(Z938CRO_TipoRecep, T000N2_A938CRO_TipoRecep[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_TipoDev, CRO_TipoMov, CRO_TipoProd, CRO_TrabINT and CRO_Usuario.
            if ( Gx_longc || ( StringUtil.StrCmp(Z939CRO_TipoDev, T000N2_A939CRO_TipoDev[0]) != 0 ) || ( StringUtil.StrCmp(Z940CRO_TipoMov, T000N2_A940CRO_TipoMov[0]) != 0 ) || ( StringUtil.StrCmp(Z941CRO_TipoProd, T000N2_A941CRO_TipoProd[0]) != 0 ) || ( StringUtil.StrCmp(Z942CRO_TrabINT, T000N2_A942CRO_TrabINT[0]) != 0 ) || ( StringUtil.StrCmp(Z728CRO_Usuario, T000N2_A728CRO_Usuario[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CRO_Homologado is the second field compared with != rather than StrCmp, and
            // CRO_CargaFecha is compared by day only; CRO_ValoracionREPPVS, CRO_FolioInterno and
            // CRO_CargaUsuario are strings.
            if ( Gx_longc || ( StringUtil.StrCmp(Z923CRO_ValoracionREPPVS, T000N2_A923CRO_ValoracionREPPVS[0]) != 0 ) || ( StringUtil.StrCmp(Z963CRO_FolioInterno, T000N2_A963CRO_FolioInterno[0]) != 0 ) || ( Z979CRO_Homologado != T000N2_A979CRO_Homologado[0] ) || ( StringUtil.StrCmp(Z1002CRO_CargaUsuario, T000N2_A1002CRO_CargaUsuario[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1003CRO_CargaFecha) != DateTimeUtil.ResetTime(T000N2_A1003CRO_CargaFecha[0]) ) )
            {
               Gx_longc = true;
            }
            // Last link of the chain and the only one that acts on the result instead of setting
            // the flag. CRO_CargaHora is compared as a string, separately from CRO_CargaFecha,
            // whose comparison above ignores the time part.
            if ( Gx_longc || ( StringUtil.StrCmp(Z1004CRO_CargaHora, T000N2_A1004CRO_CargaHora[0]) != 0 ) )
            {
               // Reached when the status was 101 or any field differs. Each field is re-tested
               // with the same rule as in the chain and only differing fields are logged, so the
               // log names exactly the fields that differ. With status 101 and all fields equal,
               // no field is logged before the change message.
               if ( StringUtil.StrCmp(Z585CRO_Cliente, T000N2_A585CRO_Cliente[0]) != 0 )
               {
                  // The log line names the field without its numeric prefix; the two raw lines
                  // after it write the held Z-prefixed value as "Old" and element 0 of the T000N2_
                  // array as "Current".
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Cliente");
                  GXUtil.WriteLogRaw("Old: ",Z585CRO_Cliente);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A585CRO_Cliente[0]);
               }
               // Unlike the chain, these tests do not stop at the first difference: each differing
               // field gets its own three log lines. Example: if CRO_Patente and CRO_Agente both
               // differ, six lines are logged before the message.
               if ( StringUtil.StrCmp(Z586CRO_Patente, T000N2_A586CRO_Patente[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Patente");
                  GXUtil.WriteLogRaw("Old: ",Z586CRO_Patente);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A586CRO_Patente[0]);
               }
               // A field added to the chain needs a matching block here, or a change in it would
               // raise the change message with no log line naming the field.
               if ( StringUtil.StrCmp(Z587CRO_MarcaComp, T000N2_A587CRO_MarcaComp[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MarcaComp");
                  GXUtil.WriteLogRaw("Old: ",Z587CRO_MarcaComp);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A587CRO_MarcaComp[0]);
               }
               // The test here must stay identical to the one in the chain; otherwise the log
               // could miss the field that caused the failure or list one that did not.
               if ( StringUtil.StrCmp(Z819CRO_ModeloCod, T000N2_A819CRO_ModeloCod[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ModeloCod");
                  GXUtil.WriteLogRaw("Old: ",Z819CRO_ModeloCod);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A819CRO_ModeloCod[0]);
               }
               // CRO_TotalREB is the last field of the first chain block; its log lines come right
               // before those for CRO_TotalREN, keeping the same order as the chain.
               if ( StringUtil.StrCmp(Z589CRO_TotalREB, T000N2_A589CRO_TotalREB[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TotalREB");
                  GXUtil.WriteLogRaw("Old: ",Z589CRO_TotalREB);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A589CRO_TotalREB[0]);
               }
               // CRO_TotalREN may never have been compared in the chain if a field in the first
               // block differed, since short-circuiting skipped it; this re-test is the only place
               // it is then checked.
               if ( StringUtil.StrCmp(Z590CRO_TotalREN, T000N2_A590CRO_TotalREN[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TotalREN");
                  GXUtil.WriteLogRaw("Old: ",Z590CRO_TotalREN);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A590CRO_TotalREN[0]);
               }
               // CRO_AAIC is logged only when it truly differs, even though the chain may already
               // have failed on an earlier field.
               if ( StringUtil.StrCmp(Z591CRO_AAIC, T000N2_A591CRO_AAIC[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_AAIC");
                  GXUtil.WriteLogRaw("Old: ",Z591CRO_AAIC);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A591CRO_AAIC[0]);
               }
               // Each block is independent: logging CRO_Agente does not depend on whether CRO_AAIC
               // was logged.
               if ( StringUtil.StrCmp(Z592CRO_Agente, T000N2_A592CRO_Agente[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Agente");
                  GXUtil.WriteLogRaw("Old: ",Z592CRO_Agente);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A592CRO_Agente[0]);
               }
               // CRO_Agregado is compared with StrCmp again, so the same string-equality rule
               // applies as when the flag was set.
               if ( StringUtil.StrCmp(Z593CRO_Agregado, T000N2_A593CRO_Agregado[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Agregado");
                  GXUtil.WriteLogRaw("Old: ",Z593CRO_Agregado);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A593CRO_Agregado[0]);
               }
               // CRO_ASRec closes the fields of the second chain block.
               if ( StringUtil.StrCmp(Z820CRO_ASRec, T000N2_A820CRO_ASRec[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ASRec");
                  GXUtil.WriteLogRaw("Old: ",Z820CRO_ASRec);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A820CRO_ASRec[0]);
               }
               // CRO_ASDev, like every field from here on, is re-tested even when the chain
               // stopped before reaching it.
               if ( StringUtil.StrCmp(Z821CRO_ASDev, T000N2_A821CRO_ASDev[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ASDev");
                  GXUtil.WriteLogRaw("Old: ",Z821CRO_ASDev);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A821CRO_ASDev[0]);
               }
               // Logging order follows the chain: CRO_ASInt after CRO_ASDev, matching the third
               // block.
               if ( StringUtil.StrCmp(Z822CRO_ASInt, T000N2_A822CRO_ASInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ASInt");
                  GXUtil.WriteLogRaw("Old: ",Z822CRO_ASInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A822CRO_ASInt[0]);
               }
               // CRO_Cant is tested by StrCmp here as in the chain; both values are written in
               // their raw form.
               if ( StringUtil.StrCmp(Z597CRO_Cant, T000N2_A597CRO_Cant[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Cant");
                  GXUtil.WriteLogRaw("Old: ",Z597CRO_Cant);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A597CRO_Cant[0]);
               }
               // CRO_CantEntrega: three log lines only when it differs, none otherwise.
               if ( StringUtil.StrCmp(Z823CRO_CantEntrega, T000N2_A823CRO_CantEntrega[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CantEntrega");
                  GXUtil.WriteLogRaw("Old: ",Z823CRO_CantEntrega);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A823CRO_CantEntrega[0]);
               }
               // CRO_CarpNum ends the third chain block's set of fields.
               if ( StringUtil.StrCmp(Z824CRO_CarpNum, T000N2_A824CRO_CarpNum[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CarpNum");
                  GXUtil.WriteLogRaw("Old: ",Z824CRO_CarpNum);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A824CRO_CarpNum[0]);
               }
               // CRO_CasoPres starts the fourth block's fields; no state is shared between these
               // blocks except the log itself.
               if ( StringUtil.StrCmp(Z825CRO_CasoPres, T000N2_A825CRO_CasoPres[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CasoPres");
                  GXUtil.WriteLogRaw("Old: ",Z825CRO_CasoPres);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A825CRO_CasoPres[0]);
               }
               // CRO_CatOrden is logged under its bare name, without the numeric prefix its
               // variables carry.
               if ( StringUtil.StrCmp(Z826CRO_CatOrden, T000N2_A826CRO_CatOrden[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CatOrden");
                  GXUtil.WriteLogRaw("Old: ",Z826CRO_CatOrden);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A826CRO_CatOrden[0]);
               }
               // CRO_CHRACLI and CRO_CHRAINT follow each other here as in the chain, even though
               // their numeric prefixes are far apart.
               if ( StringUtil.StrCmp(Z827CRO_CHRACLI, T000N2_A827CRO_CHRACLI[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CHRACLI");
                  GXUtil.WriteLogRaw("Old: ",Z827CRO_CHRACLI);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A827CRO_CHRACLI[0]);
               }
               // CRO_CHRAINT is logged independently of CRO_CHRACLI; either, both or neither may
               // appear.
               if ( StringUtil.StrCmp(Z924CRO_CHRAINT, T000N2_A924CRO_CHRAINT[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CHRAINT");
                  GXUtil.WriteLogRaw("Old: ",Z924CRO_CHRAINT);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A924CRO_CHRAINT[0]);
               }
               // CRO_CLTrab closes the fourth block's fields.
               if ( StringUtil.StrCmp(Z828CRO_CLTrab, T000N2_A828CRO_CLTrab[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CLTrab");
                  GXUtil.WriteLogRaw("Old: ",Z828CRO_CLTrab);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A828CRO_CLTrab[0]);
               }
               // CRO_TasaComp opens the fifth block's fields.
               if ( StringUtil.StrCmp(Z829CRO_TasaComp, T000N2_A829CRO_TasaComp[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TasaComp");
                  GXUtil.WriteLogRaw("Old: ",Z829CRO_TasaComp);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A829CRO_TasaComp[0]);
               }
               // CRO_Departamento: old and current values are logged as they are, with no
               // formatting applied here.
               if ( StringUtil.StrCmp(Z605CRO_Departamento, T000N2_A605CRO_Departamento[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Departamento");
                  GXUtil.WriteLogRaw("Old: ",Z605CRO_Departamento);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A605CRO_Departamento[0]);
               }
               // CRO_Descripcion is re-tested with the same StrCmp rule that may have set Gx_longc
               // above.
               if ( StringUtil.StrCmp(Z606CRO_Descripcion, T000N2_A606CRO_Descripcion[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Descripcion");
                  GXUtil.WriteLogRaw("Old: ",Z606CRO_Descripcion);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A606CRO_Descripcion[0]);
               }
               // CRO_SistemaAnt: logged only on a real difference, not because an earlier field
               // failed.
               if ( StringUtil.StrCmp(Z830CRO_SistemaAnt, T000N2_A830CRO_SistemaAnt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SistemaAnt");
                  GXUtil.WriteLogRaw("Old: ",Z830CRO_SistemaAnt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A830CRO_SistemaAnt[0]);
               }
               // CRO_DsctoEncabCL is the first of a long run of fields sharing the CRO_Dscto
               // prefix; each one is logged separately.
               if ( StringUtil.StrCmp(Z831CRO_DsctoEncabCL, T000N2_A831CRO_DsctoEncabCL[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoEncabCL");
                  GXUtil.WriteLogRaw("Old: ",Z831CRO_DsctoEncabCL);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A831CRO_DsctoEncabCL[0]);
               }
               // CRO_DsctoEncabGar: one of three CRO_DsctoEncab fields checked back to back.
               if ( StringUtil.StrCmp(Z832CRO_DsctoEncabGar, T000N2_A832CRO_DsctoEncabGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoEncabGar");
                  GXUtil.WriteLogRaw("Old: ",Z832CRO_DsctoEncabGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A832CRO_DsctoEncabGar[0]);
               }
               // CRO_DsctoEncabInt: compared and logged in the same order as in the chain.
               if ( StringUtil.StrCmp(Z833CRO_DsctoEncabInt, T000N2_A833CRO_DsctoEncabInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoEncabInt");
                  GXUtil.WriteLogRaw("Old: ",Z833CRO_DsctoEncabInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A833CRO_DsctoEncabInt[0]);
               }
               // CRO_DsctoEncabTotal closes the CRO_DsctoEncab run.
               if ( StringUtil.StrCmp(Z834CRO_DsctoEncabTotal, T000N2_A834CRO_DsctoEncabTotal[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoEncabTotal");
                  GXUtil.WriteLogRaw("Old: ",Z834CRO_DsctoEncabTotal);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A834CRO_DsctoEncabTotal[0]);
               }
               // CRO_DsctoPosCL starts the CRO_DsctoPos fields.
               if ( StringUtil.StrCmp(Z835CRO_DsctoPosCL, T000N2_A835CRO_DsctoPosCL[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoPosCL");
                  GXUtil.WriteLogRaw("Old: ",Z835CRO_DsctoPosCL);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A835CRO_DsctoPosCL[0]);
               }
               // CRO_DsctoPosGarl is logged under that exact name, matching its variables.
               if ( StringUtil.StrCmp(Z836CRO_DsctoPosGarl, T000N2_A836CRO_DsctoPosGarl[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoPosGarl");
                  GXUtil.WriteLogRaw("Old: ",Z836CRO_DsctoPosGarl);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A836CRO_DsctoPosGarl[0]);
               }
               // CRO_DsctoPosInt: three log lines when it differs, none otherwise.
               if ( StringUtil.StrCmp(Z837CRO_DsctoPosInt, T000N2_A837CRO_DsctoPosInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoPosInt");
                  GXUtil.WriteLogRaw("Old: ",Z837CRO_DsctoPosInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A837CRO_DsctoPosInt[0]);
               }
               // CRO_DsctoPosTotal ends the CRO_DsctoPos run.
               if ( StringUtil.StrCmp(Z838CRO_DsctoPosTotal, T000N2_A838CRO_DsctoPosTotal[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoPosTotal");
                  GXUtil.WriteLogRaw("Old: ",Z838CRO_DsctoPosTotal);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A838CRO_DsctoPosTotal[0]);
               }
               // CRO_DsctoSubTotal begins the CRO_DsctoSub fields, in chain order.
               if ( StringUtil.StrCmp(Z839CRO_DsctoSubTotal, T000N2_A839CRO_DsctoSubTotal[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoSubTotal");
                  GXUtil.WriteLogRaw("Old: ",Z839CRO_DsctoSubTotal);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A839CRO_DsctoSubTotal[0]);
               }
               // CRO_DsctoSubCL: independent of the CRO_DsctoPos results above.
               if ( StringUtil.StrCmp(Z840CRO_DsctoSubCL, T000N2_A840CRO_DsctoSubCL[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoSubCL");
                  GXUtil.WriteLogRaw("Old: ",Z840CRO_DsctoSubCL);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A840CRO_DsctoSubCL[0]);
               }
               // CRO_DsctoSubGar is re-tested here even when the chain stopped before it.
               if ( StringUtil.StrCmp(Z841CRO_DsctoSubGar, T000N2_A841CRO_DsctoSubGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoSubGar");
                  GXUtil.WriteLogRaw("Old: ",Z841CRO_DsctoSubGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A841CRO_DsctoSubGar[0]);
               }
               // CRO_DsctoSubInt ends the CRO_Dscto run; the chain's eighth block starts with it
               // too.
               if ( StringUtil.StrCmp(Z842CRO_DsctoSubInt, T000N2_A842CRO_DsctoSubInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_DsctoSubInt");
                  GXUtil.WriteLogRaw("Old: ",Z842CRO_DsctoSubInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A842CRO_DsctoSubInt[0]);
               }
               // CRO_EmpLeasing, compared as a string, as in the chain.
               if ( StringUtil.StrCmp(Z843CRO_EmpLeasing, T000N2_A843CRO_EmpLeasing[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EmpLeasing");
                  GXUtil.WriteLogRaw("Old: ",Z843CRO_EmpLeasing);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A843CRO_EmpLeasing[0]);
               }
               // CRO_EncabCostoVenta starts the CRO_Encab totals, each logged on its own.
               if ( StringUtil.StrCmp(Z844CRO_EncabCostoVenta, T000N2_A844CRO_EncabCostoVenta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EncabCostoVenta");
                  GXUtil.WriteLogRaw("Old: ",Z844CRO_EncabCostoVenta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A844CRO_EncabCostoVenta[0]);
               }
               // CRO_EncabSumaFacInt: logged only when the held and stored values differ.
               if ( StringUtil.StrCmp(Z845CRO_EncabSumaFacInt, T000N2_A845CRO_EncabSumaFacInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EncabSumaFacInt");
                  GXUtil.WriteLogRaw("Old: ",Z845CRO_EncabSumaFacInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A845CRO_EncabSumaFacInt[0]);
               }
               // CRO_EncabSumaRepCLBruta closes the eighth chain block's fields.
               if ( StringUtil.StrCmp(Z846CRO_EncabSumaRepCLBruta, T000N2_A846CRO_EncabSumaRepCLBruta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EncabSumaRepCLBruta");
                  GXUtil.WriteLogRaw("Old: ",Z846CRO_EncabSumaRepCLBruta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A846CRO_EncabSumaRepCLBruta[0]);
               }
               // CRO_EncabSumaRepCLNeta opens the ninth block's fields.
               if ( StringUtil.StrCmp(Z847CRO_EncabSumaRepCLNeta, T000N2_A847CRO_EncabSumaRepCLNeta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EncabSumaRepCLNeta");
                  GXUtil.WriteLogRaw("Old: ",Z847CRO_EncabSumaRepCLNeta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A847CRO_EncabSumaRepCLNeta[0]);
               }
               // CRO_EncabSumaRepGar: same StrCmp rule as above.
               if ( StringUtil.StrCmp(Z848CRO_EncabSumaRepGar, T000N2_A848CRO_EncabSumaRepGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EncabSumaRepGar");
                  GXUtil.WriteLogRaw("Old: ",Z848CRO_EncabSumaRepGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A848CRO_EncabSumaRepGar[0]);
               }
               // CRO_EnvioGrpCliente is logged under its bare name.
               if ( StringUtil.StrCmp(Z849CRO_EnvioGrpCliente, T000N2_A849CRO_EnvioGrpCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EnvioGrpCliente");
                  GXUtil.WriteLogRaw("Old: ",Z849CRO_EnvioGrpCliente);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A849CRO_EnvioGrpCliente[0]);
               }
               // CRO_EstadoGDD begins the run of CRO_Estado fields, each checked separately.
               if ( StringUtil.StrCmp(Z850CRO_EstadoGDD, T000N2_A850CRO_EstadoGDD[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EstadoGDD");
                  GXUtil.WriteLogRaw("Old: ",Z850CRO_EstadoGDD);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A850CRO_EstadoGDD[0]);
               }
               // CRO_EstadoFact closes the ninth block's fields.
               if ( StringUtil.StrCmp(Z851CRO_EstadoFact, T000N2_A851CRO_EstadoFact[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EstadoFact");
                  GXUtil.WriteLogRaw("Old: ",Z851CRO_EstadoFact);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A851CRO_EstadoFact[0]);
               }
               // CRO_EstadoImprGar comes before CRO_EstadoRep here because the chain lists them in
               // that order.
               if ( StringUtil.StrCmp(Z926CRO_EstadoImprGar, T000N2_A926CRO_EstadoImprGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EstadoImprGar");
                  GXUtil.WriteLogRaw("Old: ",Z926CRO_EstadoImprGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A926CRO_EstadoImprGar[0]);
               }
               // CRO_EstadoRep: one of several state fields that may each appear in the log.
               if ( StringUtil.StrCmp(Z853CRO_EstadoRep, T000N2_A853CRO_EstadoRep[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EstadoRep");
                  GXUtil.WriteLogRaw("Old: ",Z853CRO_EstadoRep);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A853CRO_EstadoRep[0]);
               }
               // CRO_EstadoSub is re-tested regardless of the other CRO_Estado results.
               if ( StringUtil.StrCmp(Z854CRO_EstadoSub, T000N2_A854CRO_EstadoSub[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EstadoSub");
                  GXUtil.WriteLogRaw("Old: ",Z854CRO_EstadoSub);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A854CRO_EstadoSub[0]);
               }
               // CRO_EstadoOrden: three log lines on a difference.
               if ( StringUtil.StrCmp(Z855CRO_EstadoOrden, T000N2_A855CRO_EstadoOrden[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_EstadoOrden");
                  GXUtil.WriteLogRaw("Old: ",Z855CRO_EstadoOrden);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A855CRO_EstadoOrden[0]);
               }
               // CRO_FacColecSN is the last string field before the date-only run.
               if ( StringUtil.StrCmp(Z856CRO_FacColecSN, T000N2_A856CRO_FacColecSN[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FacColecSN");
                  GXUtil.WriteLogRaw("Old: ",Z856CRO_FacColecSN);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A856CRO_FacColecSN[0]);
               }
               // Only the date parts are tested, but WriteLogRaw receives the full values, so the
               // logged Old and Current may show different times of day as well; a pair that
               // differs only in time never reaches this branch.
               if ( DateTimeUtil.ResetTime(Z857CRO_FechadeFact) != DateTimeUtil.ResetTime(T000N2_A857CRO_FechadeFact[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FechadeFact");
                  GXUtil.WriteLogRaw("Old: ",Z857CRO_FechadeFact);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A857CRO_FechadeFact[0]);
               }
               // CRO_FechaDev uses the same ResetTime rule as in the chain, so the log agrees with
               // the decision that set the flag.
               if ( DateTimeUtil.ResetTime(Z858CRO_FechaDev) != DateTimeUtil.ResetTime(T000N2_A858CRO_FechaDev[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FechaDev");
                  GXUtil.WriteLogRaw("Old: ",Z858CRO_FechaDev);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A858CRO_FechaDev[0]);
               }
               // CRO_FechaFact: compared by day only, logged with its full raw value.
               if ( DateTimeUtil.ResetTime(Z859CRO_FechaFact) != DateTimeUtil.ResetTime(T000N2_A859CRO_FechaFact[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FechaFact");
                  GXUtil.WriteLogRaw("Old: ",Z859CRO_FechaFact);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A859CRO_FechaFact[0]);
               }
               // CRO_FechaFactGar: same day-only rule as the other dates.
               if ( DateTimeUtil.ResetTime(Z860CRO_FechaFactGar) != DateTimeUtil.ResetTime(T000N2_A860CRO_FechaFactGar[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FechaFactGar");
                  GXUtil.WriteLogRaw("Old: ",Z860CRO_FechaFactGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A860CRO_FechaFactGar[0]);
               }
               // CRO_FechaGdd ends the block of five dates.
               if ( DateTimeUtil.ResetTime(Z861CRO_FechaGdd) != DateTimeUtil.ResetTime(T000N2_A861CRO_FechaGdd[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FechaGdd");
                  GXUtil.WriteLogRaw("Old: ",Z861CRO_FechaGdd);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A861CRO_FechaGdd[0]);
               }
               // CRO_FechaOrden is the only date in its chain block; the fields after it are
               // strings again.
               if ( DateTimeUtil.ResetTime(Z862CRO_FechaOrden) != DateTimeUtil.ResetTime(T000N2_A862CRO_FechaOrden[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FechaOrden");
                  GXUtil.WriteLogRaw("Old: ",Z862CRO_FechaOrden);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A862CRO_FechaOrden[0]);
               }
               // CRO_FormaPago returns to StrCmp, as in the chain.
               if ( StringUtil.StrCmp(Z863CRO_FormaPago, T000N2_A863CRO_FormaPago[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FormaPago");
                  GXUtil.WriteLogRaw("Old: ",Z863CRO_FormaPago);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A863CRO_FormaPago[0]);
               }
               // CRO_GarTrab: logged independently of the date fields above.
               if ( StringUtil.StrCmp(Z864CRO_GarTrab, T000N2_A864CRO_GarTrab[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_GarTrab");
                  GXUtil.WriteLogRaw("Old: ",Z864CRO_GarTrab);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A864CRO_GarTrab[0]);
               }
               // CRO_GM is logged under its bare name.
               if ( StringUtil.StrCmp(Z642CRO_GM, T000N2_A642CRO_GM[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_GM");
                  GXUtil.WriteLogRaw("Old: ",Z642CRO_GM);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A642CRO_GM[0]);
               }
               // CRO_GrpCLFact closes the twelfth chain block's fields.
               if ( StringUtil.StrCmp(Z865CRO_GrpCLFact, T000N2_A865CRO_GrpCLFact[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_GrpCLFact");
                  GXUtil.WriteLogRaw("Old: ",Z865CRO_GrpCLFact);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A865CRO_GrpCLFact[0]);
               }
               // CRO_GrpCliente starts the CRO_Grp fields of the thirteenth block.
               if ( StringUtil.StrCmp(Z866CRO_GrpCliente, T000N2_A866CRO_GrpCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_GrpCliente");
                  GXUtil.WriteLogRaw("Old: ",Z866CRO_GrpCliente);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A866CRO_GrpCliente[0]);
               }
               // CRO_GrpDscto: three log lines only on a difference.
               if ( StringUtil.StrCmp(Z867CRO_GrpDscto, T000N2_A867CRO_GrpDscto[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_GrpDscto");
                  GXUtil.WriteLogRaw("Old: ",Z867CRO_GrpDscto);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A867CRO_GrpDscto[0]);
               }
               // CRO_GrpCLEfectivo is checked after CRO_GrpDscto, as in the chain.
               if ( StringUtil.StrCmp(Z868CRO_GrpCLEfectivo, T000N2_A868CRO_GrpCLEfectivo[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_GrpCLEfectivo");
                  GXUtil.WriteLogRaw("Old: ",Z868CRO_GrpCLEfectivo);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A868CRO_GrpCLEfectivo[0]);
               }
               // CRO_ID is logged like any other field; it is not part of the cursor key.
               if ( StringUtil.StrCmp(Z647CRO_ID, T000N2_A647CRO_ID[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ID");
                  GXUtil.WriteLogRaw("Old: ",Z647CRO_ID);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A647CRO_ID[0]);
               }
               // CRO_IDIVA closes the thirteenth block's fields.
               if ( StringUtil.StrCmp(Z869CRO_IDIVA, T000N2_A869CRO_IDIVA[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_IDIVA");
                  GXUtil.WriteLogRaw("Old: ",Z869CRO_IDIVA);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A869CRO_IDIVA[0]);
               }
               // CRO_InformeCF starts the fourteenth block's fields.
               if ( StringUtil.StrCmp(Z870CRO_InformeCF, T000N2_A870CRO_InformeCF[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_InformeCF");
                  GXUtil.WriteLogRaw("Old: ",Z870CRO_InformeCF);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A870CRO_InformeCF[0]);
               }
               // CRO_InformeNora: compared as a string, as in the chain.
               if ( StringUtil.StrCmp(Z871CRO_InformeNora, T000N2_A871CRO_InformeNora[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_InformeNora");
                  GXUtil.WriteLogRaw("Old: ",Z871CRO_InformeNora);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A871CRO_InformeNora[0]);
               }
               // CRO_IVACL is logged under its bare name.
               if ( StringUtil.StrCmp(Z872CRO_IVACL, T000N2_A872CRO_IVACL[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_IVACL");
                  GXUtil.WriteLogRaw("Old: ",Z872CRO_IVACL);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A872CRO_IVACL[0]);
               }
               // CRO_Leas: logged only if it differs.
               if ( StringUtil.StrCmp(Z652CRO_Leas, T000N2_A652CRO_Leas[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Leas");
                  GXUtil.WriteLogRaw("Old: ",Z652CRO_Leas);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A652CRO_Leas[0]);
               }
               // CRO_LeasGrpCliente closes the fourteenth block's fields.
               if ( StringUtil.StrCmp(Z873CRO_LeasGrpCliente, T000N2_A873CRO_LeasGrpCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_LeasGrpCliente");
                  GXUtil.WriteLogRaw("Old: ",Z873CRO_LeasGrpCliente);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A873CRO_LeasGrpCliente[0]);
               }
               // Tested with != as in the chain, so the rule for CRO_LecturaKM matches the one
               // that set Gx_longc; WriteLogRaw receives the values as they are, without string
               // conversion here.
               if ( Z874CRO_LecturaKM != T000N2_A874CRO_LecturaKM[0] )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_LecturaKM");
                  GXUtil.WriteLogRaw("Old: ",Z874CRO_LecturaKM);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A874CRO_LecturaKM[0]);
               }
               // CRO_LimitePedido goes back to StrCmp.
               if ( StringUtil.StrCmp(Z875CRO_LimitePedido, T000N2_A875CRO_LimitePedido[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_LimitePedido");
                  GXUtil.WriteLogRaw("Old: ",Z875CRO_LimitePedido);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A875CRO_LimitePedido[0]);
               }
               // CRO_LimiteInt: compared and logged in chain order, after CRO_LimitePedido.
               if ( StringUtil.StrCmp(Z925CRO_LimiteInt, T000N2_A925CRO_LimiteInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_LimiteInt");
                  GXUtil.WriteLogRaw("Old: ",Z925CRO_LimiteInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A925CRO_LimiteInt[0]);
               }
               // CRO_ListoHasta is compared by day only, like the other dates; the time part can
               // still appear in the logged values.
               if ( DateTimeUtil.ResetTime(Z876CRO_ListoHasta) != DateTimeUtil.ResetTime(T000N2_A876CRO_ListoHasta[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ListoHasta");
                  GXUtil.WriteLogRaw("Old: ",Z876CRO_ListoHasta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A876CRO_ListoHasta[0]);
               }
               // CRO_MandanteVNVU closes the fifteenth block's fields.
               if ( StringUtil.StrCmp(Z877CRO_MandanteVNVU, T000N2_A877CRO_MandanteVNVU[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MandanteVNVU");
                  GXUtil.WriteLogRaw("Old: ",Z877CRO_MandanteVNVU);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A877CRO_MandanteVNVU[0]);
               }
               // CRO_ManejoImp opens the sixteenth block's fields.
               if ( StringUtil.StrCmp(Z878CRO_ManejoImp, T000N2_A878CRO_ManejoImp[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ManejoImp");
                  GXUtil.WriteLogRaw("Old: ",Z878CRO_ManejoImp);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A878CRO_ManejoImp[0]);
               }
               // CRO_MarcaDesc: checked separately from CRO_MarcaComp and CRO_MarcaCod.
               if ( StringUtil.StrCmp(Z879CRO_MarcaDesc, T000N2_A879CRO_MarcaDesc[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MarcaDesc");
                  GXUtil.WriteLogRaw("Old: ",Z879CRO_MarcaDesc);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A879CRO_MarcaDesc[0]);
               }
               // CRO_MarcaCod: three log lines on a difference.
               if ( StringUtil.StrCmp(Z880CRO_MarcaCod, T000N2_A880CRO_MarcaCod[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MarcaCod");
                  GXUtil.WriteLogRaw("Old: ",Z880CRO_MarcaCod);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A880CRO_MarcaCod[0]);
               }
               // CRO_MatCL starts the CRO_Mat fields.
               if ( StringUtil.StrCmp(Z881CRO_MatCL, T000N2_A881CRO_MatCL[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MatCL");
                  GXUtil.WriteLogRaw("Old: ",Z881CRO_MatCL);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A881CRO_MatCL[0]);
               }
               // CRO_MatGar closes the sixteenth block's fields.
               if ( StringUtil.StrCmp(Z882CRO_MatGar, T000N2_A882CRO_MatGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MatGar");
                  GXUtil.WriteLogRaw("Old: ",Z882CRO_MatGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A882CRO_MatGar[0]);
               }
               // CRO_MatInt opens the seventeenth block's fields.
               if ( StringUtil.StrCmp(Z883CRO_MatInt, T000N2_A883CRO_MatInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MatInt");
                  GXUtil.WriteLogRaw("Old: ",Z883CRO_MatInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A883CRO_MatInt[0]);
               }
               // CRO_MatPintura: logged only if it differs.
               if ( StringUtil.StrCmp(Z884CRO_MatPintura, T000N2_A884CRO_MatPintura[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MatPintura");
                  GXUtil.WriteLogRaw("Old: ",Z884CRO_MatPintura);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A884CRO_MatPintura[0]);
               }
               // CRO_Mecanico is compared as a string.
               if ( StringUtil.StrCmp(Z666CRO_Mecanico, T000N2_A666CRO_Mecanico[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Mecanico");
                  GXUtil.WriteLogRaw("Old: ",Z666CRO_Mecanico);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A666CRO_Mecanico[0]);
               }
               // CRO_MKB is logged under its bare name.
               if ( StringUtil.StrCmp(Z667CRO_MKB, T000N2_A667CRO_MKB[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_MKB");
                  GXUtil.WriteLogRaw("Old: ",Z667CRO_MKB);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A667CRO_MKB[0]);
               }
               // CRO_ModeloDesc closes the seventeenth block's fields.
               if ( StringUtil.StrCmp(Z885CRO_ModeloDesc, T000N2_A885CRO_ModeloDesc[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ModeloDesc");
                  GXUtil.WriteLogRaw("Old: ",Z885CRO_ModeloDesc);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A885CRO_ModeloDesc[0]);
               }
               // CRO_ModoOrden opens the eighteenth block's fields.
               if ( StringUtil.StrCmp(Z886CRO_ModoOrden, T000N2_A886CRO_ModoOrden[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ModoOrden");
                  GXUtil.WriteLogRaw("Old: ",Z886CRO_ModoOrden);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A886CRO_ModoOrden[0]);
               }
               // CRO_ModoTipoOrden is checked after CRO_ModoOrden.
               if ( StringUtil.StrCmp(Z887CRO_ModoTipoOrden, T000N2_A887CRO_ModoTipoOrden[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ModoTipoOrden");
                  GXUtil.WriteLogRaw("Old: ",Z887CRO_ModoTipoOrden);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A887CRO_ModoTipoOrden[0]);
               }
               // CRO_ModuloVNVU: same StrCmp rule.
               if ( StringUtil.StrCmp(Z888CRO_ModuloVNVU, T000N2_A888CRO_ModuloVNVU[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ModuloVNVU");
                  GXUtil.WriteLogRaw("Old: ",Z888CRO_ModuloVNVU);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A888CRO_ModuloVNVU[0]);
               }
               // CRO_NumAS starts the long run of CRO_Num fields.
               if ( StringUtil.StrCmp(Z889CRO_NumAS, T000N2_A889CRO_NumAS[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumAS");
                  GXUtil.WriteLogRaw("Old: ",Z889CRO_NumAS);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A889CRO_NumAS[0]);
               }
               // CRO_NumCF closes the eighteenth block's fields.
               if ( StringUtil.StrCmp(Z890CRO_NumCF, T000N2_A890CRO_NumCF[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumCF");
                  GXUtil.WriteLogRaw("Old: ",Z890CRO_NumCF);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A890CRO_NumCF[0]);
               }
               // CRO_NumComisVN opens the nineteenth block's fields.
               if ( StringUtil.StrCmp(Z891CRO_NumComisVN, T000N2_A891CRO_NumComisVN[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumComisVN");
                  GXUtil.WriteLogRaw("Old: ",Z891CRO_NumComisVN);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A891CRO_NumComisVN[0]);
               }
               // CRO_NumChasis: three log lines on a difference.
               if ( StringUtil.StrCmp(Z892CRO_NumChasis, T000N2_A892CRO_NumChasis[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumChasis");
                  GXUtil.WriteLogRaw("Old: ",Z892CRO_NumChasis);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A892CRO_NumChasis[0]);
               }
               // CRO_NumFactCL and CRO_NumFactGar follow each other, each logged on its own.
               if ( StringUtil.StrCmp(Z893CRO_NumFactCL, T000N2_A893CRO_NumFactCL[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumFactCL");
                  GXUtil.WriteLogRaw("Old: ",Z893CRO_NumFactCL);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A893CRO_NumFactCL[0]);
               }
               // CRO_NumFactGar: re-tested regardless of CRO_NumFactCL.
               if ( StringUtil.StrCmp(Z894CRO_NumFactGar, T000N2_A894CRO_NumFactGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumFactGar");
                  GXUtil.WriteLogRaw("Old: ",Z894CRO_NumFactGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A894CRO_NumFactGar[0]);
               }
               // CRO_NumGDD closes the nineteenth block's fields.
               if ( StringUtil.StrCmp(Z895CRO_NumGDD, T000N2_A895CRO_NumGDD[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumGDD");
                  GXUtil.WriteLogRaw("Old: ",Z895CRO_NumGDD);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A895CRO_NumGDD[0]);
               }
               // CRO_NumOrdenVU opens the twentieth block's fields.
               if ( StringUtil.StrCmp(Z896CRO_NumOrdenVU, T000N2_A896CRO_NumOrdenVU[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumOrdenVU");
                  GXUtil.WriteLogRaw("Old: ",Z896CRO_NumOrdenVU);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A896CRO_NumOrdenVU[0]);
               }
               // CRO_NumPedido: compared as a string.
               if ( StringUtil.StrCmp(Z897CRO_NumPedido, T000N2_A897CRO_NumPedido[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumPedido");
                  GXUtil.WriteLogRaw("Old: ",Z897CRO_NumPedido);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A897CRO_NumPedido[0]);
               }
               // CRO_NumPTExterno is logged under its bare name.
               if ( StringUtil.StrCmp(Z898CRO_NumPTExterno, T000N2_A898CRO_NumPTExterno[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumPTExterno");
                  GXUtil.WriteLogRaw("Old: ",Z898CRO_NumPTExterno);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A898CRO_NumPTExterno[0]);
               }
               // CRO_NumRepExterno: logged only on a difference.
               if ( StringUtil.StrCmp(Z899CRO_NumRepExterno, T000N2_A899CRO_NumRepExterno[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumRepExterno");
                  GXUtil.WriteLogRaw("Old: ",Z899CRO_NumRepExterno);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A899CRO_NumRepExterno[0]);
               }
               // CRO_NumSolicGar closes the twentieth block's fields.
               if ( StringUtil.StrCmp(Z900CRO_NumSolicGar, T000N2_A900CRO_NumSolicGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumSolicGar");
                  GXUtil.WriteLogRaw("Old: ",Z900CRO_NumSolicGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A900CRO_NumSolicGar[0]);
               }
               // CRO_NoNumeros opens the twenty-first block's fields.
               if ( StringUtil.StrCmp(Z901CRO_NoNumeros, T000N2_A901CRO_NoNumeros[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NoNumeros");
                  GXUtil.WriteLogRaw("Old: ",Z901CRO_NoNumeros);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A901CRO_NoNumeros[0]);
               }
               // CRO_NombreAs: same StrCmp rule as in the chain.
               if ( StringUtil.StrCmp(Z902CRO_NombreAs, T000N2_A902CRO_NombreAs[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NombreAs");
                  GXUtil.WriteLogRaw("Old: ",Z902CRO_NombreAs);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A902CRO_NombreAs[0]);
               }
               // CRO_NumFactInt is checked here, apart from CRO_NumFactCL and CRO_NumFactGar,
               // because it sits in a different chain block.
               if ( StringUtil.StrCmp(Z903CRO_NumFactInt, T000N2_A903CRO_NumFactInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_NumFactInt");
                  GXUtil.WriteLogRaw("Old: ",Z903CRO_NumFactInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A903CRO_NumFactInt[0]);
               }
               // CRO_OrigenOrden: three log lines on a difference.
               if ( StringUtil.StrCmp(Z904CRO_OrigenOrden, T000N2_A904CRO_OrigenOrden[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_OrigenOrden");
                  GXUtil.WriteLogRaw("Old: ",Z904CRO_OrigenOrden);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A904CRO_OrigenOrden[0]);
               }
               // CRO_PaqAhorro closes the twenty-first block's fields.
               if ( StringUtil.StrCmp(Z905CRO_PaqAhorro, T000N2_A905CRO_PaqAhorro[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PaqAhorro");
                  GXUtil.WriteLogRaw("Old: ",Z905CRO_PaqAhorro);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A905CRO_PaqAhorro[0]);
               }
               // CRO_PC opens the twenty-second block's fields.
               if ( StringUtil.StrCmp(Z689CRO_PC, T000N2_A689CRO_PC[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PC");
                  GXUtil.WriteLogRaw("Old: ",Z689CRO_PC);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A689CRO_PC[0]);
               }
               // CRO_Pos starts the CRO_Pos fields, each logged separately.
               if ( StringUtil.StrCmp(Z690CRO_Pos, T000N2_A690CRO_Pos[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Pos");
                  GXUtil.WriteLogRaw("Old: ",Z690CRO_Pos);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A690CRO_Pos[0]);
               }
               // CRO_PosBruta: logged only if it differs.
               if ( StringUtil.StrCmp(Z906CRO_PosBruta, T000N2_A906CRO_PosBruta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosBruta");
                  GXUtil.WriteLogRaw("Old: ",Z906CRO_PosBruta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A906CRO_PosBruta[0]);
               }
               // CRO_PosNeta: compared as a string.
               if ( StringUtil.StrCmp(Z907CRO_PosNeta, T000N2_A907CRO_PosNeta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosNeta");
                  GXUtil.WriteLogRaw("Old: ",Z907CRO_PosNeta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A907CRO_PosNeta[0]);
               }
               // CRO_PosSumaFacInt closes the twenty-second block's fields.
               if ( StringUtil.StrCmp(Z908CRO_PosSumaFacInt, T000N2_A908CRO_PosSumaFacInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosSumaFacInt");
                  GXUtil.WriteLogRaw("Old: ",Z908CRO_PosSumaFacInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A908CRO_PosSumaFacInt[0]);
               }
               // CRO_PosCostoVenta opens the twenty-third block's fields.
               if ( StringUtil.StrCmp(Z909CRO_PosCostoVenta, T000N2_A909CRO_PosCostoVenta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosCostoVenta");
                  GXUtil.WriteLogRaw("Old: ",Z909CRO_PosCostoVenta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A909CRO_PosCostoVenta[0]);
               }
               // CRO_PosTablaPT is logged under its bare name.
               if ( StringUtil.StrCmp(Z910CRO_PosTablaPT, T000N2_A910CRO_PosTablaPT[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosTablaPT");
                  GXUtil.WriteLogRaw("Old: ",Z910CRO_PosTablaPT);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A910CRO_PosTablaPT[0]);
               }
               // CRO_PosSumREPCLBruta: re-tested even when the chain stopped earlier.
               if ( StringUtil.StrCmp(Z911CRO_PosSumREPCLBruta, T000N2_A911CRO_PosSumREPCLBruta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosSumREPCLBruta");
                  GXUtil.WriteLogRaw("Old: ",Z911CRO_PosSumREPCLBruta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A911CRO_PosSumREPCLBruta[0]);
               }
               // CRO_PosSumREPCLNeta follows CRO_PosSumREPCLBruta, as in the chain.
               if ( StringUtil.StrCmp(Z912CRO_PosSumREPCLNeta, T000N2_A912CRO_PosSumREPCLNeta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosSumREPCLNeta");
                  GXUtil.WriteLogRaw("Old: ",Z912CRO_PosSumREPCLNeta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A912CRO_PosSumREPCLNeta[0]);
               }
               // CRO_PosSumREPGar closes the twenty-third block's fields.
               if ( StringUtil.StrCmp(Z913CRO_PosSumREPGar, T000N2_A913CRO_PosSumREPGar[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PosSumREPGar");
                  GXUtil.WriteLogRaw("Old: ",Z913CRO_PosSumREPGar);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A913CRO_PosSumREPGar[0]);
               }
               // CRO_PrecioPrestPTIG opens the twenty-fourth block's fields.
               if ( StringUtil.StrCmp(Z914CRO_PrecioPrestPTIG, T000N2_A914CRO_PrecioPrestPTIG[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PrecioPrestPTIG");
                  GXUtil.WriteLogRaw("Old: ",Z914CRO_PrecioPrestPTIG);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A914CRO_PrecioPrestPTIG[0]);
               }
               // CRO_Proveedor: three log lines on a difference.
               if ( StringUtil.StrCmp(Z700CRO_Proveedor, T000N2_A700CRO_Proveedor[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Proveedor");
                  GXUtil.WriteLogRaw("Old: ",Z700CRO_Proveedor);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A700CRO_Proveedor[0]);
               }
               // CRO_PV and CRO_PVOrigen are tested separately; either may appear alone.
               if ( StringUtil.StrCmp(Z701CRO_PV, T000N2_A701CRO_PV[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PV");
                  GXUtil.WriteLogRaw("Old: ",Z701CRO_PV);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A701CRO_PV[0]);
               }
               // CRO_PVOrigen: same StrCmp rule.
               if ( StringUtil.StrCmp(Z927CRO_PVOrigen, T000N2_A927CRO_PVOrigen[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_PVOrigen");
                  GXUtil.WriteLogRaw("Old: ",Z927CRO_PVOrigen);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A927CRO_PVOrigen[0]);
               }
               // CRO_RazonTransfHist closes the twenty-fourth block's fields.
               if ( StringUtil.StrCmp(Z915CRO_RazonTransfHist, T000N2_A915CRO_RazonTransfHist[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_RazonTransfHist");
                  GXUtil.WriteLogRaw("Old: ",Z915CRO_RazonTransfHist);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A915CRO_RazonTransfHist[0]);
               }
               // CRO_Recepcion is compared by day only; its logged values are the full raw ones.
               if ( DateTimeUtil.ResetTime(Z704CRO_Recepcion) != DateTimeUtil.ResetTime(T000N2_A704CRO_Recepcion[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Recepcion");
                  GXUtil.WriteLogRaw("Old: ",Z704CRO_Recepcion);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A704CRO_Recepcion[0]);
               }
               // CRO_ReceptorFact goes back to StrCmp.
               if ( StringUtil.StrCmp(Z916CRO_ReceptorFact, T000N2_A916CRO_ReceptorFact[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ReceptorFact");
                  GXUtil.WriteLogRaw("Old: ",Z916CRO_ReceptorFact);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A916CRO_ReceptorFact[0]);
               }
               // CRO_Reclamo: logged only if it differs.
               if ( StringUtil.StrCmp(Z706CRO_Reclamo, T000N2_A706CRO_Reclamo[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Reclamo");
                  GXUtil.WriteLogRaw("Old: ",Z706CRO_Reclamo);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A706CRO_Reclamo[0]);
               }
               // CRO_Registro: day-only comparison, as in the chain.
               if ( DateTimeUtil.ResetTime(Z707CRO_Registro) != DateTimeUtil.ResetTime(T000N2_A707CRO_Registro[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Registro");
                  GXUtil.WriteLogRaw("Old: ",Z707CRO_Registro);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A707CRO_Registro[0]);
               }
               // CRO_SE closes the twenty-fifth block's fields.
               if ( StringUtil.StrCmp(Z708CRO_SE, T000N2_A708CRO_SE[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SE");
                  GXUtil.WriteLogRaw("Old: ",Z708CRO_SE);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A708CRO_SE[0]);
               }
               // CRO_Seguro opens the twenty-sixth block's fields.
               if ( StringUtil.StrCmp(Z709CRO_Seguro, T000N2_A709CRO_Seguro[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Seguro");
                  GXUtil.WriteLogRaw("Old: ",Z709CRO_Seguro);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A709CRO_Seguro[0]);
               }
               // CRO_SUB is logged under its bare name.
               if ( StringUtil.StrCmp(Z710CRO_SUB, T000N2_A710CRO_SUB[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SUB");
                  GXUtil.WriteLogRaw("Old: ",Z710CRO_SUB);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A710CRO_SUB[0]);
               }
               // CRO_SubCostoVenta starts the CRO_Sub totals.
               if ( StringUtil.StrCmp(Z928CRO_SubCostoVenta, T000N2_A928CRO_SubCostoVenta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SubCostoVenta");
                  GXUtil.WriteLogRaw("Old: ",Z928CRO_SubCostoVenta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A928CRO_SubCostoVenta[0]);
               }
               // CRO_SubSumaFacInt: compared as a string.
               if ( StringUtil.StrCmp(Z929CRO_SubSumaFacInt, T000N2_A929CRO_SubSumaFacInt[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SubSumaFacInt");
                  GXUtil.WriteLogRaw("Old: ",Z929CRO_SubSumaFacInt);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A929CRO_SubSumaFacInt[0]);
               }
               // CRO_SubSumaRepCLBruta closes the twenty-sixth block's fields.
               if ( StringUtil.StrCmp(Z930CRO_SubSumaRepCLBruta, T000N2_A930CRO_SubSumaRepCLBruta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SubSumaRepCLBruta");
                  GXUtil.WriteLogRaw("Old: ",Z930CRO_SubSumaRepCLBruta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A930CRO_SubSumaRepCLBruta[0]);
               }
               // CRO_SubSumaRepCLNeta opens the twenty-seventh block's fields.
               if ( StringUtil.StrCmp(Z931CRO_SubSumaRepCLNeta, T000N2_A931CRO_SubSumaRepCLNeta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SubSumaRepCLNeta");
                  GXUtil.WriteLogRaw("Old: ",Z931CRO_SubSumaRepCLNeta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A931CRO_SubSumaRepCLNeta[0]);
               }
               // CRO_SubSumaRepGAR is logged with that exact capitalisation.
               if ( StringUtil.StrCmp(Z932CRO_SubSumaRepGAR, T000N2_A932CRO_SubSumaRepGAR[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SubSumaRepGAR");
                  GXUtil.WriteLogRaw("Old: ",Z932CRO_SubSumaRepGAR);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A932CRO_SubSumaRepGAR[0]);
               }
               // CRO_SumaMat: three log lines on a difference.
               if ( StringUtil.StrCmp(Z933CRO_SumaMat, T000N2_A933CRO_SumaMat[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SumaMat");
                  GXUtil.WriteLogRaw("Old: ",Z933CRO_SumaMat);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A933CRO_SumaMat[0]);
               }
               // CRO_SumaTrab: re-tested regardless of the other sums.
               if ( StringUtil.StrCmp(Z934CRO_SumaTrab, T000N2_A934CRO_SumaTrab[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SumaTrab");
                  GXUtil.WriteLogRaw("Old: ",Z934CRO_SumaTrab);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A934CRO_SumaTrab[0]);
               }
               // CRO_SumaTotalRepSubBruta closes the twenty-seventh block's fields.
               if ( StringUtil.StrCmp(Z935CRO_SumaTotalRepSubBruta, T000N2_A935CRO_SumaTotalRepSubBruta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SumaTotalRepSubBruta");
                  GXUtil.WriteLogRaw("Old: ",Z935CRO_SumaTotalRepSubBruta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A935CRO_SumaTotalRepSubBruta[0]);
               }
               // CRO_SumaTotalRepSubNeta opens the twenty-eighth block's fields.
               if ( StringUtil.StrCmp(Z936CRO_SumaTotalRepSubNeta, T000N2_A936CRO_SumaTotalRepSubNeta[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_SumaTotalRepSubNeta");
                  GXUtil.WriteLogRaw("Old: ",Z936CRO_SumaTotalRepSubNeta);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A936CRO_SumaTotalRepSubNeta[0]);
               }
               // CRO_Texto: compared with StrCmp like the others.
               if ( StringUtil.StrCmp(Z720CRO_Texto, T000N2_A720CRO_Texto[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Texto");
                  GXUtil.WriteLogRaw("Old: ",Z720CRO_Texto);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A720CRO_Texto[0]);
               }
               // CRO_TiempoObj is logged under its bare name.
               if ( StringUtil.StrCmp(Z922CRO_TiempoObj, T000N2_A922CRO_TiempoObj[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TiempoObj");
                  GXUtil.WriteLogRaw("Old: ",Z922CRO_TiempoObj);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A922CRO_TiempoObj[0]);
               }
               // CRO_TipoAcc starts the CRO_Tipo fields.
               if ( StringUtil.StrCmp(Z937CRO_TipoAcc, T000N2_A937CRO_TipoAcc[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TipoAcc");
                  GXUtil.WriteLogRaw("Old: ",Z937CRO_TipoAcc);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A937CRO_TipoAcc[0]);
               }
               // CRO_TipoRecep closes the twenty-eighth block's fields.
               if ( StringUtil.StrCmp(Z938CRO_TipoRecep, T000N2_A938CRO_TipoRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TipoRecep");
                  GXUtil.WriteLogRaw("Old: ",Z938CRO_TipoRecep);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A938CRO_TipoRecep[0]);
               }
               // CRO_TipoDev opens the twenty-ninth block's fields.
               if ( StringUtil.StrCmp(Z939CRO_TipoDev, T000N2_A939CRO_TipoDev[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TipoDev");
                  GXUtil.WriteLogRaw("Old: ",Z939CRO_TipoDev);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A939CRO_TipoDev[0]);
               }
               // CRO_TipoMov: logged only if it differs.
               if ( StringUtil.StrCmp(Z940CRO_TipoMov, T000N2_A940CRO_TipoMov[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TipoMov");
                  GXUtil.WriteLogRaw("Old: ",Z940CRO_TipoMov);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A940CRO_TipoMov[0]);
               }
               // CRO_TipoProd: same StrCmp rule.
               if ( StringUtil.StrCmp(Z941CRO_TipoProd, T000N2_A941CRO_TipoProd[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TipoProd");
                  GXUtil.WriteLogRaw("Old: ",Z941CRO_TipoProd);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A941CRO_TipoProd[0]);
               }
               // CRO_TrabINT is checked after CRO_TipoProd, as in the chain.
               if ( StringUtil.StrCmp(Z942CRO_TrabINT, T000N2_A942CRO_TrabINT[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_TrabINT");
                  GXUtil.WriteLogRaw("Old: ",Z942CRO_TrabINT);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A942CRO_TrabINT[0]);
               }
               // CRO_Usuario closes the twenty-ninth block's fields.
               if ( StringUtil.StrCmp(Z728CRO_Usuario, T000N2_A728CRO_Usuario[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Usuario");
                  GXUtil.WriteLogRaw("Old: ",Z728CRO_Usuario);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A728CRO_Usuario[0]);
               }
               // CRO_ValoracionREPPVS opens the last five-field block.
               if ( StringUtil.StrCmp(Z923CRO_ValoracionREPPVS, T000N2_A923CRO_ValoracionREPPVS[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_ValoracionREPPVS");
                  GXUtil.WriteLogRaw("Old: ",Z923CRO_ValoracionREPPVS);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A923CRO_ValoracionREPPVS[0]);
               }
               // CRO_FolioInterno: compared as a string.
               if ( StringUtil.StrCmp(Z963CRO_FolioInterno, T000N2_A963CRO_FolioInterno[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_FolioInterno");
                  GXUtil.WriteLogRaw("Old: ",Z963CRO_FolioInterno);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A963CRO_FolioInterno[0]);
               }
               // Tested with != as in the chain, so CRO_Homologado follows the same equality rule
               // that set the flag.
               if ( Z979CRO_Homologado != T000N2_A979CRO_Homologado[0] )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_Homologado");
                  GXUtil.WriteLogRaw("Old: ",Z979CRO_Homologado);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A979CRO_Homologado[0]);
               }
               // CRO_CargaUsuario: three log lines on a difference.
               if ( StringUtil.StrCmp(Z1002CRO_CargaUsuario, T000N2_A1002CRO_CargaUsuario[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CargaUsuario");
                  GXUtil.WriteLogRaw("Old: ",Z1002CRO_CargaUsuario);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A1002CRO_CargaUsuario[0]);
               }
               // CRO_CargaFecha is compared by day only; a difference only in time is left to
               // CRO_CargaHora.
               if ( DateTimeUtil.ResetTime(Z1003CRO_CargaFecha) != DateTimeUtil.ResetTime(T000N2_A1003CRO_CargaFecha[0]) )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1003CRO_CargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A1003CRO_CargaFecha[0]);
               }
               // CRO_CargaHora is the last field and the only one in the chain's final condition.
               if ( StringUtil.StrCmp(Z1004CRO_CargaHora, T000N2_A1004CRO_CargaHora[0]) != 0 )
               {
                  GXUtil.WriteLog("torvalix:[seudo value changed for attri]"+"CRO_CargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1004CRO_CargaHora);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A1004CRO_CargaHora[0]);
               }
               // Added once, after all field logging, however many fields differ. Its id
               // "RecordWasChanged" is what sets this failure apart from the lock branch.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TORVALIX"}), "RecordWasChanged", 1, "");
               // Same AnyError value as the lock case, so callers tell the two apart only by the
               // message.
               AnyError = (short)(1);
               // Nothing else follows in the method, so this return only ends it; the caller then
               // sees AnyError as 1 with the message queued.
               return  ;
            }
         }
      }

   }

}
