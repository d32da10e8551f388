/*
 * Copies the current field values of a CRO_ record into a parallel set of Z-prefixed fields,
 * inside the partial class torvalix, a GXDataArea page that implements IRequiresSessionState so
 * ASP.NET gives it read/write session state. The single method ZM0N101 is steered by a short code.
 * Codes 21 and 0 fill the Z fields other than the three key fields: they come from the first row
 * of the T000N3_ buffers unless IsIns() is true, and then from the matching A fields. Code -21
 * copies every A field, key fields included, straight into its Z field. The A fields, the T000N3_
 * arrays and the Z fields are instance state shared with the rest of the class, so whatever fills
 * the buffers or the A fields has to run before this method for the snapshot to hold the intended
 * values.
 */
using System;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Database;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Services;
using GeneXus.Storage.FileSystem;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class torvalix : GXDataArea, IRequiresSessionState
   {
		/// <summary>
		/// GX_JID selects where the snapshot comes from. The two if blocks test different values,
		/// so at most one of them runs in a call, and any other value leaves every Z field
		/// unchanged. For example, GX_JID 21 with IsIns() false sets Z585CRO_Cliente from
		/// T000N3_A585CRO_Cliente[0], GX_JID -21 sets it from A585CRO_Cliente, and GX_JID 7 sets
		/// nothing at all.
		/// </summary>
		protected void ZM0N101( short GX_JID )
		{
			// The key fields CRO_VELRANEX, CRO_NumOT and CRO_TipoOT are not set on this path, so their
			// Z values keep whatever they held before. Only the -21 path sets them.
			if ( GX_JID == 21 ||  GX_JID == 0 )
			{
				// When IsIns() is false the Z fields take the values held in the T000N3_ buffers;
				// when it is true they take the in-memory A values. Both branches assign the same
				// list of Z fields, so a field added to one list must also be added to the other
				// and to the -21 block, or it will keep a stale Z value on one of the paths.
				if ( ! ( IsIns( )  ) )
				{
					// Only element 0 of each T000N3_ array is read, so every buffer must already
					// hold at least one row. An empty array throws IndexOutOfRangeException and a
					// null one throws NullReferenceException, which leaves the Z fields of this
					// branch partly or wholly unset.
					Z585CRO_Cliente = (int)(T000N3_A585CRO_Cliente[0]) ;
					Z586CRO_Patente = T000N3_A586CRO_Patente[0] ;
					Z587CRO_MarcaComp = T000N3_A587CRO_MarcaComp[0] ;
					Z819CRO_ModeloCod = (int)(T000N3_A819CRO_ModeloCod[0]) ;
					Z589CRO_TotalREB = T000N3_A589CRO_TotalREB[0] ;
					Z590CRO_TotalREN = T000N3_A590CRO_TotalREN[0] ;
					Z591CRO_AAIC = T000N3_A591CRO_AAIC[0] ;
					Z592CRO_Agente = T000N3_A592CRO_Agente[0] ;
					// The explicit (DateTime) cast brings the buffer element to the Z field's
					// type, and the A-side copy uses the same cast, so both sources end up in the
					// same form.
					Z593CRO_Agregado = (DateTime)(T000N3_A593CRO_Agregado[0]) ;
					Z820CRO_ASRec = T000N3_A820CRO_ASRec[0] ;
					Z821CRO_ASDev = T000N3_A821CRO_ASDev[0] ;
					Z822CRO_ASInt = T000N3_A822CRO_ASInt[0] ;
					// The (short) casts here and on fields such as CantEntrega, CatOrden and
					// CHRAINT narrow the value to 16 bits. If the source element is a wider
					// integer type, C#'s default unchecked context makes an out-of-range value
					// wrap instead of throwing, so 40000 would become -25536.
					Z597CRO_Cant = (short)(T000N3_A597CRO_Cant[0]) ;
					Z823CRO_CantEntrega = (short)(T000N3_A823CRO_CantEntrega[0]) ;
					Z824CRO_CarpNum = T000N3_A824CRO_CarpNum[0] ;
					Z825CRO_CasoPres = (int)(T000N3_A825CRO_CasoPres[0]) ;
					Z826CRO_CatOrden = (short)(T000N3_A826CRO_CatOrden[0]) ;
					Z827CRO_CHRACLI = T000N3_A827CRO_CHRACLI[0] ;
					Z924CRO_CHRAINT = (short)(T000N3_A924CRO_CHRAINT[0]) ;
					Z828CRO_CLTrab = T000N3_A828CRO_CLTrab[0] ;
					Z829CRO_TasaComp = T000N3_A829CRO_TasaComp[0] ;
					Z605CRO_Departamento = T000N3_A605CRO_Departamento[0] ;
					Z606CRO_Descripcion = T000N3_A606CRO_Descripcion[0] ;
					Z830CRO_SistemaAnt = (int)(T000N3_A830CRO_SistemaAnt[0]) ;
					Z831CRO_DsctoEncabCL = T000N3_A831CRO_DsctoEncabCL[0] ;
					Z832CRO_DsctoEncabGar = T000N3_A832CRO_DsctoEncabGar[0] ;
					Z833CRO_DsctoEncabInt = T000N3_A833CRO_DsctoEncabInt[0] ;
					Z834CRO_DsctoEncabTotal = T000N3_A834CRO_DsctoEncabTotal[0] ;
					Z835CRO_DsctoPosCL = T000N3_A835CRO_DsctoPosCL[0] ;
					Z836CRO_DsctoPosGarl = T000N3_A836CRO_DsctoPosGarl[0] ;
					Z837CRO_DsctoPosInt = T000N3_A837CRO_DsctoPosInt[0] ;
					Z838CRO_DsctoPosTotal = T000N3_A838CRO_DsctoPosTotal[0] ;
					Z839CRO_DsctoSubTotal = T000N3_A839CRO_DsctoSubTotal[0] ;
					Z840CRO_DsctoSubCL = T000N3_A840CRO_DsctoSubCL[0] ;
					Z841CRO_DsctoSubGar = T000N3_A841CRO_DsctoSubGar[0] ;
					Z842CRO_DsctoSubInt = T000N3_A842CRO_DsctoSubInt[0] ;
					Z843CRO_EmpLeasing = T000N3_A843CRO_EmpLeasing[0] ;
					Z844CRO_EncabCostoVenta = T000N3_A844CRO_EncabCostoVenta[0] ;
					Z845CRO_EncabSumaFacInt = T000N3_A845CRO_EncabSumaFacInt[0] ;
					Z846CRO_EncabSumaRepCLBruta = T000N3_A846CRO_EncabSumaRepCLBruta[0] ;
					Z847CRO_EncabSumaRepCLNeta = T000N3_A847CRO_EncabSumaRepCLNeta[0] ;
					Z848CRO_EncabSumaRepGar = T000N3_A848CRO_EncabSumaRepGar[0] ;
					Z849CRO_EnvioGrpCliente = T000N3_A849CRO_EnvioGrpCliente[0] ;
					Z850CRO_EstadoGDD = T000N3_A850CRO_EstadoGDD[0] ;
					Z851CRO_EstadoFact = T000N3_A851CRO_EstadoFact[0] ;
					Z926CRO_EstadoImprGar = T000N3_A926CRO_EstadoImprGar[0] ;
					Z853CRO_EstadoRep = T000N3_A853CRO_EstadoRep[0] ;
					Z854CRO_EstadoSub = T000N3_A854CRO_EstadoSub[0] ;
					Z855CRO_EstadoOrden = T000N3_A855CRO_EstadoOrden[0] ;
					Z856CRO_FacColecSN = T000N3_A856CRO_FacColecSN[0] ;
					Z857CRO_FechadeFact = T000N3_A857CRO_FechadeFact[0] ;
					Z858CRO_FechaDev = T000N3_A858CRO_FechaDev[0] ;
					Z859CRO_FechaFact = T000N3_A859CRO_FechaFact[0] ;
					Z860CRO_FechaFactGar = T000N3_A860CRO_FechaFactGar[0] ;
					Z861CRO_FechaGdd = T000N3_A861CRO_FechaGdd[0] ;
					Z862CRO_FechaOrden = T000N3_A862CRO_FechaOrden[0] ;
					Z863CRO_FormaPago = T000N3_A863CRO_FormaPago[0] ;
					Z864CRO_GarTrab = T000N3_A864CRO_GarTrab[0] ;
					Z642CRO_GM = T000N3_A642CRO_GM[0] ;
					Z865CRO_GrpCLFact = T000N3_A865CRO_GrpCLFact[0] ;
					Z866CRO_GrpCliente = T000N3_A866CRO_GrpCliente[0] ;
					Z867CRO_GrpDscto = (int)(T000N3_A867CRO_GrpDscto[0]) ;
					Z868CRO_GrpCLEfectivo = T000N3_A868CRO_GrpCLEfectivo[0] ;
					Z647CRO_ID = (int)(T000N3_A647CRO_ID[0]) ;
					Z869CRO_IDIVA = (int)(T000N3_A869CRO_IDIVA[0]) ;
					Z870CRO_InformeCF = T000N3_A870CRO_InformeCF[0] ;
					Z871CRO_InformeNora = T000N3_A871CRO_InformeNora[0] ;
					Z872CRO_IVACL = T000N3_A872CRO_IVACL[0] ;
					Z652CRO_Leas = T000N3_A652CRO_Leas[0] ;
					Z873CRO_LeasGrpCliente = T000N3_A873CRO_LeasGrpCliente[0] ;
					Z874CRO_LecturaKM = T000N3_A874CRO_LecturaKM[0] ;
					Z875CRO_LimitePedido = T000N3_A875CRO_LimitePedido[0] ;
					Z925CRO_LimiteInt = T000N3_A925CRO_LimiteInt[0] ;
					Z876CRO_ListoHasta = T000N3_A876CRO_ListoHasta[0] ;
					Z877CRO_MandanteVNVU = (short)(T000N3_A877CRO_MandanteVNVU[0]) ;
					Z878CRO_ManejoImp = T000N3_A878CRO_ManejoImp[0] ;
					Z879CRO_MarcaDesc = T000N3_A879CRO_MarcaDesc[0] ;
					Z880CRO_MarcaCod = (short)(T000N3_A880CRO_MarcaCod[0]) ;
					Z881CRO_MatCL = T000N3_A881CRO_MatCL[0] ;
					Z882CRO_MatGar = T000N3_A882CRO_MatGar[0] ;
					Z883CRO_MatInt = T000N3_A883CRO_MatInt[0] ;
					Z884CRO_MatPintura = T000N3_A884CRO_MatPintura[0] ;
					Z666CRO_Mecanico = T000N3_A666CRO_Mecanico[0] ;
					Z667CRO_MKB = T000N3_A667CRO_MKB[0] ;
					Z885CRO_ModeloDesc = T000N3_A885CRO_ModeloDesc[0] ;
					Z886CRO_ModoOrden = (short)(T000N3_A886CRO_ModoOrden[0]) ;
					Z887CRO_ModoTipoOrden = (short)(T000N3_A887CRO_ModoTipoOrden[0]) ;
					Z888CRO_ModuloVNVU = (short)(T000N3_A888CRO_ModuloVNVU[0]) ;
					Z889CRO_NumAS = T000N3_A889CRO_NumAS[0] ;
					Z890CRO_NumCF = T000N3_A890CRO_NumCF[0] ;
					Z891CRO_NumComisVN = T000N3_A891CRO_NumComisVN[0] ;
					Z892CRO_NumChasis = T000N3_A892CRO_NumChasis[0] ;
					Z893CRO_NumFactCL = T000N3_A893CRO_NumFactCL[0] ;
					Z894CRO_NumFactGar = T000N3_A894CRO_NumFactGar[0] ;
					Z895CRO_NumGDD = T000N3_A895CRO_NumGDD[0] ;
					Z896CRO_NumOrdenVU = T000N3_A896CRO_NumOrdenVU[0] ;
					Z897CRO_NumPedido = T000N3_A897CRO_NumPedido[0] ;
					Z898CRO_NumPTExterno = T000N3_A898CRO_NumPTExterno[0] ;
					Z899CRO_NumRepExterno = T000N3_A899CRO_NumRepExterno[0] ;
					Z900CRO_NumSolicGar = T000N3_A900CRO_NumSolicGar[0] ;
					Z901CRO_NoNumeros = T000N3_A901CRO_NoNumeros[0] ;
					Z902CRO_NombreAs = T000N3_A902CRO_NombreAs[0] ;
					Z903CRO_NumFactInt = T000N3_A903CRO_NumFactInt[0] ;
					Z904CRO_OrigenOrden = T000N3_A904CRO_OrigenOrden[0] ;
					Z905CRO_PaqAhorro = T000N3_A905CRO_PaqAhorro[0] ;
					Z689CRO_PC = T000N3_A689CRO_PC[0] ;
					Z690CRO_Pos = T000N3_A690CRO_Pos[0] ;
					Z906CRO_PosBruta = T000N3_A906CRO_PosBruta[0] ;
					Z907CRO_PosNeta = T000N3_A907CRO_PosNeta[0] ;
					Z908CRO_PosSumaFacInt = T000N3_A908CRO_PosSumaFacInt[0] ;
					Z909CRO_PosCostoVenta = T000N3_A909CRO_PosCostoVenta[0] ;
					Z910CRO_PosTablaPT = T000N3_A910CRO_PosTablaPT[0] ;
					Z911CRO_PosSumREPCLBruta = T000N3_A911CRO_PosSumREPCLBruta[0] ;
					Z912CRO_PosSumREPCLNeta = T000N3_A912CRO_PosSumREPCLNeta[0] ;
					Z913CRO_PosSumREPGar = T000N3_A913CRO_PosSumREPGar[0] ;
					Z914CRO_PrecioPrestPTIG = T000N3_A914CRO_PrecioPrestPTIG[0] ;
					// CRO_Proveedor gets a (long) cast. Together with CRO_NumOT in the -21 block,
					// these are the only 64-bit integer casts in the method, so a range change on
					// either field means checking every copy of it.
					Z700CRO_Proveedor = (long)(T000N3_A700CRO_Proveedor[0]) ;
					Z701CRO_PV = (int)(T000N3_A701CRO_PV[0]) ;
					Z927CRO_PVOrigen = (int)(T000N3_A927CRO_PVOrigen[0]) ;
					Z915CRO_RazonTransfHist = T000N3_A915CRO_RazonTransfHist[0] ;
					Z704CRO_Recepcion = T000N3_A704CRO_Recepcion[0] ;
					Z916CRO_ReceptorFact = T000N3_A916CRO_ReceptorFact[0] ;
					Z706CRO_Reclamo = T000N3_A706CRO_Reclamo[0] ;
					Z707CRO_Registro = (int)(T000N3_A707CRO_Registro[0]) ;
					Z708CRO_SE = T000N3_A708CRO_SE[0] ;
					Z709CRO_Seguro = T000N3_A709CRO_Seguro[0] ;
					Z710CRO_SUB = T000N3_A710CRO_SUB[0] ;
					Z928CRO_SubCostoVenta = T000N3_A928CRO_SubCostoVenta[0] ;
					Z929CRO_SubSumaFacInt = T000N3_A929CRO_SubSumaFacInt[0] ;
					Z930CRO_SubSumaRepCLBruta = T000N3_A930CRO_SubSumaRepCLBruta[0] ;
					Z931CRO_SubSumaRepCLNeta = T000N3_A931CRO_SubSumaRepCLNeta[0] ;
					Z932CRO_SubSumaRepGAR = T000N3_A932CRO_SubSumaRepGAR[0] ;
					Z933CRO_SumaMat = T000N3_A933CRO_SumaMat[0] ;
					Z934CRO_SumaTrab = T000N3_A934CRO_SumaTrab[0] ;
					Z935CRO_SumaTotalRepSubBruta = T000N3_A935CRO_SumaTotalRepSubBruta[0] ;
					Z936CRO_SumaTotalRepSubNeta = T000N3_A936CRO_SumaTotalRepSubNeta[0] ;
					Z720CRO_Texto = T000N3_A720CRO_Texto[0] ;
					Z922CRO_TiempoObj = T000N3_A922CRO_TiempoObj[0] ;
					Z937CRO_TipoAcc = T000N3_A937CRO_TipoAcc[0] ;
					Z938CRO_TipoRecep = T000N3_A938CRO_TipoRecep[0] ;
					Z939CRO_TipoDev = T000N3_A939CRO_TipoDev[0] ;
					Z940CRO_TipoMov = T000N3_A940CRO_TipoMov[0] ;
					Z941CRO_TipoProd = T000N3_A941CRO_TipoProd[0] ;
					Z942CRO_TrabINT = T000N3_A942CRO_TrabINT[0] ;
					Z728CRO_Usuario = T000N3_A728CRO_Usuario[0] ;
					Z923CRO_ValoracionREPPVS = T000N3_A923CRO_ValoracionREPPVS[0] ;
					// These five fields close both lists of the 21/0 path and the first run of the
					// -21 block. Checking that all three spots still match is a quick way to
					// confirm that no field was left out after an edit.
					Z963CRO_FolioInterno = T000N3_A963CRO_FolioInterno[0] ;
					Z979CRO_Homologado = T000N3_A979CRO_Homologado[0] ;
					Z1002CRO_CargaUsuario = T000N3_A1002CRO_CargaUsuario[0] ;
					Z1003CRO_CargaFecha = (DateTime)(T000N3_A1003CRO_CargaFecha[0]) ;
					Z1004CRO_CargaHora = T000N3_A1004CRO_CargaHora[0] ;
				}
				else
				{
					// Taking the A values means Z starts out equal to A, so right after this
					// branch every field in the list reads as unchanged. No buffer is touched
					// here, so this branch works even when the T000N3_ arrays are empty.
					Z585CRO_Cliente = (int)(A585CRO_Cliente) ;
					Z586CRO_Patente = A586CRO_Patente ;
					Z587CRO_MarcaComp = A587CRO_MarcaComp ;
					Z819CRO_ModeloCod = (int)(A819CRO_ModeloCod) ;
					Z589CRO_TotalREB = A589CRO_TotalREB ;
					Z590CRO_TotalREN = A590CRO_TotalREN ;
					Z591CRO_AAIC = A591CRO_AAIC ;
					Z592CRO_Agente = A592CRO_Agente ;
					// The casts mirror the buffer branch one for one, so the Z field receives the
					// same type whichever branch ran.
					Z593CRO_Agregado = (DateTime)(A593CRO_Agregado) ;
					Z820CRO_ASRec = A820CRO_ASRec ;
					Z821CRO_ASDev = A821CRO_ASDev ;
					Z822CRO_ASInt = A822CRO_ASInt ;
					Z597CRO_Cant = (short)(A597CRO_Cant) ;
					Z823CRO_CantEntrega = (short)(A823CRO_CantEntrega) ;
					Z824CRO_CarpNum = A824CRO_CarpNum ;
					Z825CRO_CasoPres = (int)(A825CRO_CasoPres) ;
					Z826CRO_CatOrden = (short)(A826CRO_CatOrden) ;
					Z827CRO_CHRACLI = A827CRO_CHRACLI ;
					Z924CRO_CHRAINT = (short)(A924CRO_CHRAINT) ;
					Z828CRO_CLTrab = A828CRO_CLTrab ;
					Z829CRO_TasaComp = A829CRO_TasaComp ;
					Z605CRO_Departamento = A605CRO_Departamento ;
					Z606CRO_Descripcion = A606CRO_Descripcion ;
					Z830CRO_SistemaAnt = (int)(A830CRO_SistemaAnt) ;
					Z831CRO_DsctoEncabCL = A831CRO_DsctoEncabCL ;
					Z832CRO_DsctoEncabGar = A832CRO_DsctoEncabGar ;
					Z833CRO_DsctoEncabInt = A833CRO_DsctoEncabInt ;
					Z834CRO_DsctoEncabTotal = A834CRO_DsctoEncabTotal ;
					Z835CRO_DsctoPosCL = A835CRO_DsctoPosCL ;
					Z836CRO_DsctoPosGarl = A836CRO_DsctoPosGarl ;
					Z837CRO_DsctoPosInt = A837CRO_DsctoPosInt ;
					Z838CRO_DsctoPosTotal = A838CRO_DsctoPosTotal ;
					Z839CRO_DsctoSubTotal = A839CRO_DsctoSubTotal ;
					Z840CRO_DsctoSubCL = A840CRO_DsctoSubCL ;
					Z841CRO_DsctoSubGar = A841CRO_DsctoSubGar ;
					Z842CRO_DsctoSubInt = A842CRO_DsctoSubInt ;
					Z843CRO_EmpLeasing = A843CRO_EmpLeasing ;
					Z844CRO_EncabCostoVenta = A844CRO_EncabCostoVenta ;
					Z845CRO_EncabSumaFacInt = A845CRO_EncabSumaFacInt ;
					Z846CRO_EncabSumaRepCLBruta = A846CRO_EncabSumaRepCLBruta ;
					Z847CRO_EncabSumaRepCLNeta = A847CRO_EncabSumaRepCLNeta ;
					Z848CRO_EncabSumaRepGar = A848CRO_EncabSumaRepGar ;
					Z849CRO_EnvioGrpCliente = A849CRO_EnvioGrpCliente ;
					Z850CRO_EstadoGDD = A850CRO_EstadoGDD ;
					Z851CRO_EstadoFact = A851CRO_EstadoFact ;
					Z926CRO_EstadoImprGar = A926CRO_EstadoImprGar ;
					Z853CRO_EstadoRep = A853CRO_EstadoRep ;
					Z854CRO_EstadoSub = A854CRO_EstadoSub ;
					Z855CRO_EstadoOrden = A855CRO_EstadoOrden ;
					Z856CRO_FacColecSN = A856CRO_FacColecSN ;
					Z857CRO_FechadeFact = A857CRO_FechadeFact ;
					Z858CRO_FechaDev = A858CRO_FechaDev ;
					Z859CRO_FechaFact = A859CRO_FechaFact ;
					Z860CRO_FechaFactGar = A860CRO_FechaFactGar ;
					Z861CRO_FechaGdd = A861CRO_FechaGdd ;
					Z862CRO_FechaOrden = A862CRO_FechaOrden ;
					Z863CRO_FormaPago = A863CRO_FormaPago ;
					Z864CRO_GarTrab = A864CRO_GarTrab ;
					Z642CRO_GM = A642CRO_GM ;
					Z865CRO_GrpCLFact = A865CRO_GrpCLFact ;
					Z866CRO_GrpCliente = A866CRO_GrpCliente ;
					Z867CRO_GrpDscto = (int)(A867CRO_GrpDscto) ;
					Z868CRO_GrpCLEfectivo = A868CRO_GrpCLEfectivo ;
					// CRO_ID is cast to int here just as it is at the buffer read. Both copies
					// have to change together if the field's type changes.
					Z647CRO_ID = (int)(A647CRO_ID) ;
					Z869CRO_IDIVA = (int)(A869CRO_IDIVA) ;
					Z870CRO_InformeCF = A870CRO_InformeCF ;
					Z871CRO_InformeNora = A871CRO_InformeNora ;
					Z872CRO_IVACL = A872CRO_IVACL ;
					Z652CRO_Leas = A652CRO_Leas ;
					Z873CRO_LeasGrpCliente = A873CRO_LeasGrpCliente ;
					Z874CRO_LecturaKM = A874CRO_LecturaKM ;
					Z875CRO_LimitePedido = A875CRO_LimitePedido ;
					Z925CRO_LimiteInt = A925CRO_LimiteInt ;
					Z876CRO_ListoHasta = A876CRO_ListoHasta ;
					Z877CRO_MandanteVNVU = (short)(A877CRO_MandanteVNVU) ;
					Z878CRO_ManejoImp = A878CRO_ManejoImp ;
					Z879CRO_MarcaDesc = A879CRO_MarcaDesc ;
					Z880CRO_MarcaCod = (short)(A880CRO_MarcaCod) ;
					Z881CRO_MatCL = A881CRO_MatCL ;
					Z882CRO_MatGar = A882CRO_MatGar ;
					Z883CRO_MatInt = A883CRO_MatInt ;
					Z884CRO_MatPintura = A884CRO_MatPintura ;
					Z666CRO_Mecanico = A666CRO_Mecanico ;
					Z667CRO_MKB = A667CRO_MKB ;
					Z885CRO_ModeloDesc = A885CRO_ModeloDesc ;
					Z886CRO_ModoOrden = (short)(A886CRO_ModoOrden) ;
					Z887CRO_ModoTipoOrden = (short)(A887CRO_ModoTipoOrden) ;
					Z888CRO_ModuloVNVU = (short)(A888CRO_ModuloVNVU) ;
					Z889CRO_NumAS = A889CRO_NumAS ;
					Z890CRO_NumCF = A890CRO_NumCF ;
					Z891CRO_NumComisVN = A891CRO_NumComisVN ;
					Z892CRO_NumChasis = A892CRO_NumChasis ;
					Z893CRO_NumFactCL = A893CRO_NumFactCL ;
					Z894CRO_NumFactGar = A894CRO_NumFactGar ;
					Z895CRO_NumGDD = A895CRO_NumGDD ;
					Z896CRO_NumOrdenVU = A896CRO_NumOrdenVU ;
					Z897CRO_NumPedido = A897CRO_NumPedido ;
					Z898CRO_NumPTExterno = A898CRO_NumPTExterno ;
					Z899CRO_NumRepExterno = A899CRO_NumRepExterno ;
					Z900CRO_NumSolicGar = A900CRO_NumSolicGar ;
					Z901CRO_NoNumeros = A901CRO_NoNumeros ;
					Z902CRO_NombreAs = A902CRO_NombreAs ;
					Z903CRO_NumFactInt = A903CRO_NumFactInt ;
					Z904CRO_OrigenOrden = A904CRO_OrigenOrden ;
					Z905CRO_PaqAhorro = A905CRO_PaqAhorro ;
					Z689CRO_PC = A689CRO_PC ;
					Z690CRO_Pos = A690CRO_Pos ;
					Z906CRO_PosBruta = A906CRO_PosBruta ;
					Z907CRO_PosNeta = A907CRO_PosNeta ;
					Z908CRO_PosSumaFacInt = A908CRO_PosSumaFacInt ;
					Z909CRO_PosCostoVenta = A909CRO_PosCostoVenta ;
					Z910CRO_PosTablaPT = A910CRO_PosTablaPT ;
					Z911CRO_PosSumREPCLBruta = A911CRO_PosSumREPCLBruta ;
					Z912CRO_PosSumREPCLNeta = A912CRO_PosSumREPCLNeta ;
					Z913CRO_PosSumREPGar = A913CRO_PosSumREPGar ;
					Z914CRO_PrecioPrestPTIG = A914CRO_PrecioPrestPTIG ;
					Z700CRO_Proveedor = (long)(A700CRO_Proveedor) ;
					Z701CRO_PV = (int)(A701CRO_PV) ;
					Z927CRO_PVOrigen = (int)(A927CRO_PVOrigen) ;
					Z915CRO_RazonTransfHist = A915CRO_RazonTransfHist ;
					Z704CRO_Recepcion = A704CRO_Recepcion ;
					Z916CRO_ReceptorFact = A916CRO_ReceptorFact ;
					Z706CRO_Reclamo = A706CRO_Reclamo ;
					Z707CRO_Registro = (int)(A707CRO_Registro) ;
					Z708CRO_SE = A708CRO_SE ;
					Z709CRO_Seguro = A709CRO_Seguro ;
					Z710CRO_SUB = A710CRO_SUB ;
					Z928CRO_SubCostoVenta = A928CRO_SubCostoVenta ;
					Z929CRO_SubSumaFacInt = A929CRO_SubSumaFacInt ;
					Z930CRO_SubSumaRepCLBruta = A930CRO_SubSumaRepCLBruta ;
					Z931CRO_SubSumaRepCLNeta = A931CRO_SubSumaRepCLNeta ;
					Z932CRO_SubSumaRepGAR = A932CRO_SubSumaRepGAR ;
					Z933CRO_SumaMat = A933CRO_SumaMat ;
					Z934CRO_SumaTrab = A934CRO_SumaTrab ;
					Z935CRO_SumaTotalRepSubBruta = A935CRO_SumaTotalRepSubBruta ;
					Z936CRO_SumaTotalRepSubNeta = A936CRO_SumaTotalRepSubNeta ;
					Z720CRO_Texto = A720CRO_Texto ;
					Z922CRO_TiempoObj = A922CRO_TiempoObj ;
					Z937CRO_TipoAcc = A937CRO_TipoAcc ;
					Z938CRO_TipoRecep = A938CRO_TipoRecep ;
					Z939CRO_TipoDev = A939CRO_TipoDev ;
					Z940CRO_TipoMov = A940CRO_TipoMov ;
					Z941CRO_TipoProd = A941CRO_TipoProd ;
					Z942CRO_TrabINT = A942CRO_TrabINT ;
					Z728CRO_Usuario = A728CRO_Usuario ;
					Z923CRO_ValoracionREPPVS = A923CRO_ValoracionREPPVS ;
					Z963CRO_FolioInterno = A963CRO_FolioInterno ;
					Z979CRO_Homologado = A979CRO_Homologado ;
					// The last three assignments match the buffer branch's last three. If one list
					// grows, the other must grow by the same fields, so that the two sources keep
					// covering exactly the same Z fields.
					Z1002CRO_CargaUsuario = A1002CRO_CargaUsuario ;
					Z1003CRO_CargaFecha = (DateTime)(A1003CRO_CargaFecha) ;
					Z1004CRO_CargaHora = A1004CRO_CargaHora ;
				}
			}
			// Unlike the 21/0 path, this block ignores IsIns() and reads no buffer, so it can run
			// while the T000N3_ arrays are still empty. The result depends only on the A fields at
			// the moment of the call.
			if ( GX_JID == -21 )
			{
				// The block starts at CRO_NumPTExterno and runs to CRO_CargaHora, then sets the
				// three keys, then wraps back from CRO_Cliente to CRO_NumPedido. Each line writes
				// a different Z field from its own A field, so this order has no effect on the
				// outcome. The union of these lines is the 21/0 list plus the keys.
				Z898CRO_NumPTExterno = A898CRO_NumPTExterno ;
				Z899CRO_NumRepExterno = A899CRO_NumRepExterno ;
				Z900CRO_NumSolicGar = A900CRO_NumSolicGar ;
				Z901CRO_NoNumeros = A901CRO_NoNumeros ;
				Z902CRO_NombreAs = A902CRO_NombreAs ;
				Z903CRO_NumFactInt = A903CRO_NumFactInt ;
				Z904CRO_OrigenOrden = A904CRO_OrigenOrden ;
				Z905CRO_PaqAhorro = A905CRO_PaqAhorro ;
				Z689CRO_PC = A689CRO_PC ;
				Z690CRO_Pos = A690CRO_Pos ;
				Z906CRO_PosBruta = A906CRO_PosBruta ;
				Z907CRO_PosNeta = A907CRO_PosNeta ;
				Z908CRO_PosSumaFacInt = A908CRO_PosSumaFacInt ;
				Z909CRO_PosCostoVenta = A909CRO_PosCostoVenta ;
				Z910CRO_PosTablaPT = A910CRO_PosTablaPT ;
				Z911CRO_PosSumREPCLBruta = A911CRO_PosSumREPCLBruta ;
				Z912CRO_PosSumREPCLNeta = A912CRO_PosSumREPCLNeta ;
				Z913CRO_PosSumREPGar = A913CRO_PosSumREPGar ;
				Z914CRO_PrecioPrestPTIG = A914CRO_PrecioPrestPTIG ;
				// The same (long), (int) and (DateTime) casts used in the 21/0 branches are
				// repeated throughout this block, so a Z field has the same type no matter which
				// code set it.
				Z700CRO_Proveedor = (long)(A700CRO_Proveedor) ;
				Z701CRO_PV = (int)(A701CRO_PV) ;
				Z927CRO_PVOrigen = (int)(A927CRO_PVOrigen) ;
				Z915CRO_RazonTransfHist = A915CRO_RazonTransfHist ;
				Z704CRO_Recepcion = A704CRO_Recepcion ;
				Z916CRO_ReceptorFact = A916CRO_ReceptorFact ;
				Z706CRO_Reclamo = A706CRO_Reclamo ;
				Z707CRO_Registro = (int)(A707CRO_Registro) ;
				Z708CRO_SE = A708CRO_SE ;
				Z709CRO_Seguro = A709CRO_Seguro ;
				Z710CRO_SUB = A710CRO_SUB ;
				Z928CRO_SubCostoVenta = A928CRO_SubCostoVenta ;
				Z929CRO_SubSumaFacInt = A929CRO_SubSumaFacInt ;
				Z930CRO_SubSumaRepCLBruta = A930CRO_SubSumaRepCLBruta ;
				Z931CRO_SubSumaRepCLNeta = A931CRO_SubSumaRepCLNeta ;
				Z932CRO_SubSumaRepGAR = A932CRO_SubSumaRepGAR ;
				Z933CRO_SumaMat = A933CRO_SumaMat ;
				Z934CRO_SumaTrab = A934CRO_SumaTrab ;
				Z935CRO_SumaTotalRepSubBruta = A935CRO_SumaTotalRepSubBruta ;
				Z936CRO_SumaTotalRepSubNeta = A936CRO_SumaTotalRepSubNeta ;
				Z720CRO_Texto = A720CRO_Texto ;
				Z922CRO_TiempoObj = A922CRO_TiempoObj ;
				Z937CRO_TipoAcc = A937CRO_TipoAcc ;
				Z938CRO_TipoRecep = A938CRO_TipoRecep ;
				Z939CRO_TipoDev = A939CRO_TipoDev ;
				Z940CRO_TipoMov = A940CRO_TipoMov ;
				Z941CRO_TipoProd = A941CRO_TipoProd ;
				Z942CRO_TrabINT = A942CRO_TrabINT ;
				Z728CRO_Usuario = A728CRO_Usuario ;
				Z923CRO_ValoracionREPPVS = A923CRO_ValoracionREPPVS ;
				Z963CRO_FolioInterno = A963CRO_FolioInterno ;
				Z979CRO_Homologado = A979CRO_Homologado ;
				Z1002CRO_CargaUsuario = A1002CRO_CargaUsuario ;
				Z1003CRO_CargaFecha = (DateTime)(A1003CRO_CargaFecha) ;
				Z1004CRO_CargaHora = A1004CRO_CargaHora ;
				// The key fields CRO_VELRANEX, CRO_NumOT and CRO_TipoOT get their Z values only here.
				// On paths 21 and 0 they keep their earlier values, so any code that compares keys
				// relies on this branch having run.
				Z582CRO_VELRANEX = A582CRO_VELRANEX ;
				// CRO_NumOT is the only key that carries a cast, to long. Keep this cast in line
				// with the declared type of Z583CRO_NumOT if that type changes.
				Z583CRO_NumOT = (long)(A583CRO_NumOT) ;
				Z584CRO_TipoOT = A584CRO_TipoOT ;
				// From here to the end, the block repeats the first half of the 21/0 list with A
				// as the source, which completes the full copy.
				Z585CRO_Cliente = (int)(A585CRO_Cliente) ;
				Z586CRO_Patente = A586CRO_Patente ;
				Z587CRO_MarcaComp = A587CRO_MarcaComp ;
				Z819CRO_ModeloCod = (int)(A819CRO_ModeloCod) ;
				Z589CRO_TotalREB = A589CRO_TotalREB ;
				Z590CRO_TotalREN = A590CRO_TotalREN ;
				Z591CRO_AAIC = A591CRO_AAIC ;
				Z592CRO_Agente = A592CRO_Agente ;
				Z593CRO_Agregado = (DateTime)(A593CRO_Agregado) ;
				Z820CRO_ASRec = A820CRO_ASRec ;
				Z821CRO_ASDev = A821CRO_ASDev ;
				Z822CRO_ASInt = A822CRO_ASInt ;
				Z597CRO_Cant = (short)(A597CRO_Cant) ;
				Z823CRO_CantEntrega = (short)(A823CRO_CantEntrega) ;
				Z824CRO_CarpNum = A824CRO_CarpNum ;
				Z825CRO_CasoPres = (int)(A825CRO_CasoPres) ;
				Z826CRO_CatOrden = (short)(A826CRO_CatOrden) ;
				Z827CRO_CHRACLI = A827CRO_CHRACLI ;
				Z924CRO_CHRAINT = (short)(A924CRO_CHRAINT) ;
				Z828CRO_CLTrab = A828CRO_CLTrab ;
				Z829CRO_TasaComp = A829CRO_TasaComp ;
				Z605CRO_Departamento = A605CRO_Departamento ;
				Z606CRO_Descripcion = A606CRO_Descripcion ;
				Z830CRO_SistemaAnt = (int)(A830CRO_SistemaAnt) ;
				Z831CRO_DsctoEncabCL = A831CRO_DsctoEncabCL ;
				Z832CRO_DsctoEncabGar = A832CRO_DsctoEncabGar ;
				Z833CRO_DsctoEncabInt = A833CRO_DsctoEncabInt ;
				Z834CRO_DsctoEncabTotal = A834CRO_DsctoEncabTotal ;
				Z835CRO_DsctoPosCL = A835CRO_DsctoPosCL ;
				Z836CRO_DsctoPosGarl = A836CRO_DsctoPosGarl ;
				Z837CRO_DsctoPosInt = A837CRO_DsctoPosInt ;
				Z838CRO_DsctoPosTotal = A838CRO_DsctoPosTotal ;
				Z839CRO_DsctoSubTotal = A839CRO_DsctoSubTotal ;
				Z840CRO_DsctoSubCL = A840CRO_DsctoSubCL ;
				Z841CRO_DsctoSubGar = A841CRO_DsctoSubGar ;
				Z842CRO_DsctoSubInt = A842CRO_DsctoSubInt ;
				Z843CRO_EmpLeasing = A843CRO_EmpLeasing ;
				Z844CRO_EncabCostoVenta = A844CRO_EncabCostoVenta ;
				Z845CRO_EncabSumaFacInt = A845CRO_EncabSumaFacInt ;
				Z846CRO_EncabSumaRepCLBruta = A846CRO_EncabSumaRepCLBruta ;
				Z847CRO_EncabSumaRepCLNeta = A847CRO_EncabSumaRepCLNeta ;
				Z848CRO_EncabSumaRepGar = A848CRO_EncabSumaRepGar ;
				Z849CRO_EnvioGrpCliente = A849CRO_EnvioGrpCliente ;
				Z850CRO_EstadoGDD = A850CRO_EstadoGDD ;
				Z851CRO_EstadoFact = A851CRO_EstadoFact ;
				Z926CRO_EstadoImprGar = A926CRO_EstadoImprGar ;
				Z853CRO_EstadoRep = A853CRO_EstadoRep ;
				Z854CRO_EstadoSub = A854CRO_EstadoSub ;
				Z855CRO_EstadoOrden = A855CRO_EstadoOrden ;
				Z856CRO_FacColecSN = A856CRO_FacColecSN ;
				Z857CRO_FechadeFact = A857CRO_FechadeFact ;
				Z858CRO_FechaDev = A858CRO_FechaDev ;
				Z859CRO_FechaFact = A859CRO_FechaFact ;
				Z860CRO_FechaFactGar = A860CRO_FechaFactGar ;
				Z861CRO_FechaGdd = A861CRO_FechaGdd ;
				Z862CRO_FechaOrden = A862CRO_FechaOrden ;
				Z863CRO_FormaPago = A863CRO_FormaPago ;
				Z864CRO_GarTrab = A864CRO_GarTrab ;
				Z642CRO_GM = A642CRO_GM ;
				Z865CRO_GrpCLFact = A865CRO_GrpCLFact ;
				Z866CRO_GrpCliente = A866CRO_GrpCliente ;
				Z867CRO_GrpDscto = (int)(A867CRO_GrpDscto) ;
				Z868CRO_GrpCLEfectivo = A868CRO_GrpCLEfectivo ;
				Z647CRO_ID = (int)(A647CRO_ID) ;
				Z869CRO_IDIVA = (int)(A869CRO_IDIVA) ;
				Z870CRO_InformeCF = A870CRO_InformeCF ;
				Z871CRO_InformeNora = A871CRO_InformeNora ;
				Z872CRO_IVACL = A872CRO_IVACL ;
				Z652CRO_Leas = A652CRO_Leas ;
				Z873CRO_LeasGrpCliente = A873CRO_LeasGrpCliente ;
				Z874CRO_LecturaKM = A874CRO_LecturaKM ;
				Z875CRO_LimitePedido = A875CRO_LimitePedido ;
				Z925CRO_LimiteInt = A925CRO_LimiteInt ;
				Z876CRO_ListoHasta = A876CRO_ListoHasta ;
				Z877CRO_MandanteVNVU = (short)(A877CRO_MandanteVNVU) ;
				Z878CRO_ManejoImp = A878CRO_ManejoImp ;
				Z879CRO_MarcaDesc = A879CRO_MarcaDesc ;
				Z880CRO_MarcaCod = (short)(A880CRO_MarcaCod) ;
				Z881CRO_MatCL = A881CRO_MatCL ;
				Z882CRO_MatGar = A882CRO_MatGar ;
				Z883CRO_MatInt = A883CRO_MatInt ;
				Z884CRO_MatPintura = A884CRO_MatPintura ;
				Z666CRO_Mecanico = A666CRO_Mecanico ;
				Z667CRO_MKB = A667CRO_MKB ;
				Z885CRO_ModeloDesc = A885CRO_ModeloDesc ;
				Z886CRO_ModoOrden = (short)(A886CRO_ModoOrden) ;
				Z887CRO_ModoTipoOrden = (short)(A887CRO_ModoTipoOrden) ;
				Z888CRO_ModuloVNVU = (short)(A888CRO_ModuloVNVU) ;
				Z889CRO_NumAS = A889CRO_NumAS ;
				Z890CRO_NumCF = A890CRO_NumCF ;
				Z891CRO_NumComisVN = A891CRO_NumComisVN ;
				Z892CRO_NumChasis = A892CRO_NumChasis ;
				Z893CRO_NumFactCL = A893CRO_NumFactCL ;
				Z894CRO_NumFactGar = A894CRO_NumFactGar ;
				Z895CRO_NumGDD = A895CRO_NumGDD ;
				Z896CRO_NumOrdenVU = A896CRO_NumOrdenVU ;
				// After this last line, every Z field named in this method equals its A field. Any
				// comparison between the two made right after a -21 call finds no difference, keys
				// included.
				Z897CRO_NumPedido = A897CRO_NumPedido ;
			}
		}

	}
}
