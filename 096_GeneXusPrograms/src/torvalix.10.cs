/*
 * Puts a torvalix page instance into a known empty state and binds the buffers its data statements
 * read into. The single initialize override first clears the wcpO, Z and A field sets, the form
 * and control objects and the event strings. It then allocates one-element result buffers for
 * T000N2 to T000N7 and T000N11. Only after all buffers exist does it build the five
 * DataStoreProvider objects, giving pr_default ten buffer groups in a fixed order. It ends by
 * zeroing the CRO_Homologado fields, which the string and date blocks leave out.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs
{
	public partial class torvalix : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base initialize so each field it touches gets a non-null starting value.
		/// The order inside the body matters: all T000N buffers are created before the pr_default
		/// constructor runs, because the Object[] initializers copy the field references at that
		/// moment. If a buffer allocation moved below the DataStoreProvider calls, its slot in the
		/// group would receive null. The field would then point to an array that was never handed
		/// to the provider.
		/// </summary>
		public override void initialize( )
		{
			// sPrefix starts as an empty string and is not assigned again in this method, so any
			// code running after initialize finds it blank until something sets it.
			sPrefix = "" ;
			// Each wcpOAV field carries one of the key column names VELRANEX, NumOT and TipoOT after
			// its prefix. Together with wcpOGx_mode, they start as "" so nothing from an earlier
			// use of this instance survives.
			wcpOGx_mode = "" ;
			wcpOAV7CRO_VELRANEX = "" ;
			wcpOAV9CRO_NumOT = "" ;
			wcpOAV10CRO_TipoOT = "" ;
			// The Z block matches the A block further down entry for entry: 152 assignments, the
			// same columns in the same order, the same starting values. Neither block touches
			// CRO_LecturaKM or CRO_Homologado, the two columns whose buffers are numeric.
			// Homologado is zeroed on its own at the end of the method. A column added to one
			// block should be added to the other at the same place, so the two lists still line up
			// when read side by side.
			Z582CRO_VELRANEX = "" ;
			Z583CRO_NumOT = "" ;
			Z584CRO_TipoOT = "" ;
			Z585CRO_Cliente = "" ;
			Z586CRO_Patente = "" ;
			Z587CRO_MarcaComp = "" ;
			Z819CRO_ModeloCod = "" ;
			Z589CRO_TotalREB = "" ;
			Z590CRO_TotalREN = "" ;
			Z591CRO_AAIC = "" ;
			Z592CRO_Agente = "" ;
			Z593CRO_Agregado = "" ;
			Z820CRO_ASRec = "" ;
			Z821CRO_ASDev = "" ;
			Z822CRO_ASInt = "" ;
			Z597CRO_Cant = "" ;
			Z823CRO_CantEntrega = "" ;
			Z824CRO_CarpNum = "" ;
			Z825CRO_CasoPres = "" ;
			Z826CRO_CatOrden = "" ;
			Z827CRO_CHRACLI = "" ;
			// The numbers inside the field names do not run in ascending order: 924 comes between
			// 827 and 828 here, 926 between 851 and 853, and 925 between 875 and 876. All the
			// blocks in this method and the pr_default groups follow one fixed column order
			// instead. Sorting any one list by number would break its line-by-line match with the
			// others and with the buffer groups.
			Z924CRO_CHRAINT = "" ;
			Z828CRO_CLTrab = "" ;
			Z829CRO_TasaComp = "" ;
			Z605CRO_Departamento = "" ;
			Z606CRO_Descripcion = "" ;
			Z830CRO_SistemaAnt = "" ;
			Z831CRO_DsctoEncabCL = "" ;
			Z832CRO_DsctoEncabGar = "" ;
			Z833CRO_DsctoEncabInt = "" ;
			Z834CRO_DsctoEncabTotal = "" ;
			Z835CRO_DsctoPosCL = "" ;
			Z836CRO_DsctoPosGarl = "" ;
			Z837CRO_DsctoPosInt = "" ;
			Z838CRO_DsctoPosTotal = "" ;
			Z839CRO_DsctoSubTotal = "" ;
			Z840CRO_DsctoSubCL = "" ;
			Z841CRO_DsctoSubGar = "" ;
			Z842CRO_DsctoSubInt = "" ;
			Z843CRO_EmpLeasing = "" ;
			Z844CRO_EncabCostoVenta = "" ;
			Z845CRO_EncabSumaFacInt = "" ;
			Z846CRO_EncabSumaRepCLBruta = "" ;
			Z847CRO_EncabSumaRepCLNeta = "" ;
			Z848CRO_EncabSumaRepGar = "" ;
			Z849CRO_EnvioGrpCliente = "" ;
			Z850CRO_EstadoGDD = "" ;
			Z851CRO_EstadoFact = "" ;
			Z926CRO_EstadoImprGar = "" ;
			Z853CRO_EstadoRep = "" ;
			Z854CRO_EstadoSub = "" ;
			Z855CRO_EstadoOrden = "" ;
			Z856CRO_FacColecSN = "" ;
			// DateTime is a value type, so these Z fields cannot take "" like their neighbours and
			// start at DateTime.MinValue instead. Ten Z fields get this value: the six from
			// FechadeFact to FechaOrden, then ListoHasta, Recepcion, Registro and CargaFecha. The
			// matching A fields and the DateTime buffers of T000N2, T000N3 and T000N4 start at the
			// same DateTime.MinValue. A cleared field and an unfilled buffer therefore hold equal
			// values.
			Z857CRO_FechadeFact = DateTime.MinValue;
			Z858CRO_FechaDev = DateTime.MinValue;
			Z859CRO_FechaFact = DateTime.MinValue;
			Z860CRO_FechaFactGar = DateTime.MinValue;
			Z861CRO_FechaGdd = DateTime.MinValue;
			Z862CRO_FechaOrden = DateTime.MinValue;
			Z863CRO_FormaPago = "" ;
			Z864CRO_GarTrab = "" ;
			Z642CRO_GM = "" ;
			Z865CRO_GrpCLFact = "" ;
			Z866CRO_GrpCliente = "" ;
			Z867CRO_GrpDscto = "" ;
			Z868CRO_GrpCLEfectivo = "" ;
			Z647CRO_ID = "" ;
			Z869CRO_IDIVA = "" ;
			Z870CRO_InformeCF = "" ;
			Z871CRO_InformeNora = "" ;
			Z872CRO_IVACL = "" ;
			Z652CRO_Leas = "" ;
			Z873CRO_LeasGrpCliente = "" ;
			Z875CRO_LimitePedido = "" ;
			Z925CRO_LimiteInt = "" ;
			Z876CRO_ListoHasta = DateTime.MinValue;
			Z877CRO_MandanteVNVU = "" ;
			Z878CRO_ManejoImp = "" ;
			Z879CRO_MarcaDesc = "" ;
			Z880CRO_MarcaCod = "" ;
			Z881CRO_MatCL = "" ;
			Z882CRO_MatGar = "" ;
			Z883CRO_MatInt = "" ;
			Z884CRO_MatPintura = "" ;
			Z666CRO_Mecanico = "" ;
			Z667CRO_MKB = "" ;
			Z885CRO_ModeloDesc = "" ;
			Z886CRO_ModoOrden = "" ;
			Z887CRO_ModoTipoOrden = "" ;
			Z888CRO_ModuloVNVU = "" ;
			Z889CRO_NumAS = "" ;
			Z890CRO_NumCF = "" ;
			Z891CRO_NumComisVN = "" ;
			Z892CRO_NumChasis = "" ;
			Z893CRO_NumFactCL = "" ;
			Z894CRO_NumFactGar = "" ;
			Z895CRO_NumGDD = "" ;
			Z896CRO_NumOrdenVU = "" ;
			Z897CRO_NumPedido = "" ;
			Z898CRO_NumPTExterno = "" ;
			Z899CRO_NumRepExterno = "" ;
			Z900CRO_NumSolicGar = "" ;
			Z901CRO_NoNumeros = "" ;
			Z902CRO_NombreAs = "" ;
			Z903CRO_NumFactInt = "" ;
			Z904CRO_OrigenOrden = "" ;
			Z905CRO_PaqAhorro = "" ;
			Z689CRO_PC = "" ;
			Z690CRO_Pos = "" ;
			Z906CRO_PosBruta = "" ;
			Z907CRO_PosNeta = "" ;
			Z908CRO_PosSumaFacInt = "" ;
			Z909CRO_PosCostoVenta = "" ;
			Z910CRO_PosTablaPT = "" ;
			Z911CRO_PosSumREPCLBruta = "" ;
			Z912CRO_PosSumREPCLNeta = "" ;
			Z913CRO_PosSumREPGar = "" ;
			Z914CRO_PrecioPrestPTIG = "" ;
			Z700CRO_Proveedor = "" ;
			Z701CRO_PV = "" ;
			Z927CRO_PVOrigen = "" ;
			Z915CRO_RazonTransfHist = "" ;
			Z704CRO_Recepcion = DateTime.MinValue;
			Z916CRO_ReceptorFact = "" ;
			Z706CRO_Reclamo = "" ;
			Z707CRO_Registro = DateTime.MinValue;
			Z708CRO_SE = "" ;
			Z709CRO_Seguro = "" ;
			Z710CRO_SUB = "" ;
			Z928CRO_SubCostoVenta = "" ;
			Z929CRO_SubSumaFacInt = "" ;
			Z930CRO_SubSumaRepCLBruta = "" ;
			Z931CRO_SubSumaRepCLNeta = "" ;
			Z932CRO_SubSumaRepGAR = "" ;
			Z933CRO_SumaMat = "" ;
			Z934CRO_SumaTrab = "" ;
			Z935CRO_SumaTotalRepSubBruta = "" ;
			Z936CRO_SumaTotalRepSubNeta = "" ;
			Z720CRO_Texto = "" ;
			Z922CRO_TiempoObj = "" ;
			Z937CRO_TipoAcc = "" ;
			Z938CRO_TipoRecep = "" ;
			Z939CRO_TipoDev = "" ;
			Z940CRO_TipoMov = "" ;
			Z941CRO_TipoProd = "" ;
			Z942CRO_TrabINT = "" ;
			Z728CRO_Usuario = "" ;
			Z923CRO_ValoracionREPPVS = "" ;
			Z963CRO_FolioInterno = "" ;
			Z1002CRO_CargaUsuario = "" ;
			// CRO_CargaFecha is a DateTime, while CRO_CargaHora right after it is a string. The
			// two reset to different empty values, DateTime.MinValue and "". The same split
			// between a DateTime and a string appears in the A fields and in each wide buffer set.
			Z1003CRO_CargaFecha = DateTime.MinValue;
			Z1004CRO_CargaHora = "" ;
			// scmdbuf is cleared with the other working strings; nothing in this method reads it,
			// so its value only matters to code that runs after initialize.
			scmdbuf = "" ;
			// gxfirstwebparm and gxfirstwebparm_bkp both start empty, so right after initialize
			// the two hold the same value and a comparison between them finds no difference.
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			GXKey = "" ;
			// PreviousTooltip and PreviousCaption are reset together, so neither keeps text from
			// an earlier call of initialize on the same instance.
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// A new GXWebForm replaces Form on every call rather than the old one being kept, so
			// whatever an earlier call built into Form is left behind when initialize runs again.
			Form = new GXWebForm();
			// GX_FocusControl, ClassString and StyleString are separate string fields, not members
			// of Form, so replacing Form above does not clear them; each needs its own assignment
			// here.
			GX_FocusControl = "" ;
			ClassString = "" ;
			StyleString = "" ;
			// ucDvpanel_tableattributes gets a fresh GXUserControl here. Its Objectcall, Class and
			// Height strings live in separate Dvpanel_tableattributes_ fields, which are reset
			// after the A block. The control object and its string settings therefore start empty
			// at different points of this method, but both before any provider is built.
			ucDvpanel_tableattributes = new GXUserControl();
			// TempTags is the last layout string cleared before the A block begins.
			TempTags = "" ;
			// The A fields start as "" instead of null, so comparisons, concatenation and Length
			// calls on them do not meet a null before a record is loaded. The three key fields
			// A582CRO_VELRANEX, A583CRO_NumOT and A584CRO_TipoOT start empty like the rest.
			A582CRO_VELRANEX = "" ;
			A583CRO_NumOT = "" ;
			A584CRO_TipoOT = "" ;
			A585CRO_Cliente = "" ;
			A586CRO_Patente = "" ;
			A587CRO_MarcaComp = "" ;
			A819CRO_ModeloCod = "" ;
			A589CRO_TotalREB = "" ;
			A590CRO_TotalREN = "" ;
			A591CRO_AAIC = "" ;
			A592CRO_Agente = "" ;
			A593CRO_Agregado = "" ;
			A820CRO_ASRec = "" ;
			A821CRO_ASDev = "" ;
			A822CRO_ASInt = "" ;
			A597CRO_Cant = "" ;
			A823CRO_CantEntrega = "" ;
			A824CRO_CarpNum = "" ;
			A825CRO_CasoPres = "" ;
			A826CRO_CatOrden = "" ;
			A827CRO_CHRACLI = "" ;
			A924CRO_CHRAINT = "" ;
			A828CRO_CLTrab = "" ;
			A829CRO_TasaComp = "" ;
			A605CRO_Departamento = "" ;
			A606CRO_Descripcion = "" ;
			A830CRO_SistemaAnt = "" ;
			A831CRO_DsctoEncabCL = "" ;
			A832CRO_DsctoEncabGar = "" ;
			A833CRO_DsctoEncabInt = "" ;
			A834CRO_DsctoEncabTotal = "" ;
			A835CRO_DsctoPosCL = "" ;
			A836CRO_DsctoPosGarl = "" ;
			A837CRO_DsctoPosInt = "" ;
			A838CRO_DsctoPosTotal = "" ;
			A839CRO_DsctoSubTotal = "" ;
			A840CRO_DsctoSubCL = "" ;
			A841CRO_DsctoSubGar = "" ;
			A842CRO_DsctoSubInt = "" ;
			A843CRO_EmpLeasing = "" ;
			A844CRO_EncabCostoVenta = "" ;
			A845CRO_EncabSumaFacInt = "" ;
			A846CRO_EncabSumaRepCLBruta = "" ;
			A847CRO_EncabSumaRepCLNeta = "" ;
			A848CRO_EncabSumaRepGar = "" ;
			A849CRO_EnvioGrpCliente = "" ;
			A850CRO_EstadoGDD = "" ;
			A851CRO_EstadoFact = "" ;
			A926CRO_EstadoImprGar = "" ;
			A853CRO_EstadoRep = "" ;
			A854CRO_EstadoSub = "" ;
			A855CRO_EstadoOrden = "" ;
			A856CRO_FacColecSN = "" ;
			// These six A dates sit at the same places as their Z counterparts and use the same
			// DateTime.MinValue, which keeps the A and Z blocks aligned one to one across the
			// change from string to DateTime fields.
			A857CRO_FechadeFact = DateTime.MinValue;
			A858CRO_FechaDev = DateTime.MinValue;
			A859CRO_FechaFact = DateTime.MinValue;
			A860CRO_FechaFactGar = DateTime.MinValue;
			A861CRO_FechaGdd = DateTime.MinValue;
			A862CRO_FechaOrden = DateTime.MinValue;
			A863CRO_FormaPago = "" ;
			A864CRO_GarTrab = "" ;
			A642CRO_GM = "" ;
			A865CRO_GrpCLFact = "" ;
			A866CRO_GrpCliente = "" ;
			A867CRO_GrpDscto = "" ;
			A868CRO_GrpCLEfectivo = "" ;
			A647CRO_ID = "" ;
			A869CRO_IDIVA = "" ;
			A870CRO_InformeCF = "" ;
			A871CRO_InformeNora = "" ;
			A872CRO_IVACL = "" ;
			A652CRO_Leas = "" ;
			A873CRO_LeasGrpCliente = "" ;
			A875CRO_LimitePedido = "" ;
			A925CRO_LimiteInt = "" ;
			// A876CRO_ListoHasta is a lone DateTime in a run of strings, between LimiteInt and
			// MandanteVNVU. Editing this stretch as if every entry were a string would give it a
			// "" that its type cannot take.
			A876CRO_ListoHasta = DateTime.MinValue;
			A877CRO_MandanteVNVU = "" ;
			A878CRO_ManejoImp = "" ;
			A879CRO_MarcaDesc = "" ;
			A880CRO_MarcaCod = "" ;
			A881CRO_MatCL = "" ;
			A882CRO_MatGar = "" ;
			A883CRO_MatInt = "" ;
			A884CRO_MatPintura = "" ;
			A666CRO_Mecanico = "" ;
			A667CRO_MKB = "" ;
			A885CRO_ModeloDesc = "" ;
			A886CRO_ModoOrden = "" ;
			A887CRO_ModoTipoOrden = "" ;
			A888CRO_ModuloVNVU = "" ;
			A889CRO_NumAS = "" ;
			A890CRO_NumCF = "" ;
			A891CRO_NumComisVN = "" ;
			A892CRO_NumChasis = "" ;
			A893CRO_NumFactCL = "" ;
			A894CRO_NumFactGar = "" ;
			A895CRO_NumGDD = "" ;
			A896CRO_NumOrdenVU = "" ;
			A897CRO_NumPedido = "" ;
			A898CRO_NumPTExterno = "" ;
			A899CRO_NumRepExterno = "" ;
			A900CRO_NumSolicGar = "" ;
			A901CRO_NoNumeros = "" ;
			A902CRO_NombreAs = "" ;
			A903CRO_NumFactInt = "" ;
			A904CRO_OrigenOrden = "" ;
			A905CRO_PaqAhorro = "" ;
			A689CRO_PC = "" ;
			A690CRO_Pos = "" ;
			A906CRO_PosBruta = "" ;
			A907CRO_PosNeta = "" ;
			A908CRO_PosSumaFacInt = "" ;
			A909CRO_PosCostoVenta = "" ;
			A910CRO_PosTablaPT = "" ;
			A911CRO_PosSumREPCLBruta = "" ;
			A912CRO_PosSumREPCLNeta = "" ;
			A913CRO_PosSumREPGar = "" ;
			A914CRO_PrecioPrestPTIG = "" ;
			A700CRO_Proveedor = "" ;
			A701CRO_PV = "" ;
			A927CRO_PVOrigen = "" ;
			A915CRO_RazonTransfHist = "" ;
			A704CRO_Recepcion = DateTime.MinValue;
			A916CRO_ReceptorFact = "" ;
			A706CRO_Reclamo = "" ;
			A707CRO_Registro = DateTime.MinValue;
			A708CRO_SE = "" ;
			A709CRO_Seguro = "" ;
			A710CRO_SUB = "" ;
			A928CRO_SubCostoVenta = "" ;
			A929CRO_SubSumaFacInt = "" ;
			A930CRO_SubSumaRepCLBruta = "" ;
			A931CRO_SubSumaRepCLNeta = "" ;
			A932CRO_SubSumaRepGAR = "" ;
			A933CRO_SumaMat = "" ;
			A934CRO_SumaTrab = "" ;
			A935CRO_SumaTotalRepSubBruta = "" ;
			A936CRO_SumaTotalRepSubNeta = "" ;
			A720CRO_Texto = "" ;
			A922CRO_TiempoObj = "" ;
			A937CRO_TipoAcc = "" ;
			A938CRO_TipoRecep = "" ;
			A939CRO_TipoDev = "" ;
			A940CRO_TipoMov = "" ;
			A941CRO_TipoProd = "" ;
			A942CRO_TrabINT = "" ;
			A728CRO_Usuario = "" ;
			A923CRO_ValoracionREPPVS = "" ;
			A963CRO_FolioInterno = "" ;
			A1002CRO_CargaUsuario = "" ;
			A1003CRO_CargaFecha = DateTime.MinValue;
			A1004CRO_CargaHora = "" ;
			// The Jsonclick strings of the enter, cancel and delete buttons are cleared together.
			// Each button has its own field, so a further button would need its own line here.
			bttBtntrn_enter_Jsonclick = "" ;
			bttBtntrn_cancel_Jsonclick = "" ;
			bttBtntrn_delete_Jsonclick = "" ;
			// Objectcall, Class and Height for the Dvpanel_tableattributes control start as empty
			// strings. They are independent of the GXUserControl created earlier, so a new control
			// object does not reset them and they are assigned explicitly.
			Dvpanel_tableattributes_Objectcall = "" ;
			Dvpanel_tableattributes_Class = "" ;
			Dvpanel_tableattributes_Height = "" ;
			// forbiddenHiddens is a new PrireNor with no entries, so nothing is carried over
			// from an earlier use.
			forbiddenHiddens = new PrireNor();
			// hsh starts empty right after forbiddenHiddens is replaced, so both start blank
			// together at the start of every call.
			hsh = "" ;
			// sMode101 starts empty, the same as wcpOGx_mode at the top of the method, so no mode
			// string keeps a value from an earlier call.
			sMode101 = "" ;
			// sEvt, EvtGridId, EvtRowId and sEvtType are cleared as a group. No part of an earlier
			// event is left behind, such as a grid id without its row id.
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			// endTrnMsgTxt and endTrnMsgCod are reset as a pair, so a message text never remains
			// beside an old code, or a code beside an old text.
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			// AV13WWPContext and AV11TrnContext are rebuilt from the current context on every
			// call, so they are tied to the context of this call rather than to objects made
			// during an earlier one.
			AV13WWPContext = new SdtWWPContext( context);
			AV11TrnContext = new SdtWWPTransactionContext( context);
			// AV12WebSession is taken from context.GetSession(). The class implements
			// System.Web.SessionState.IRequiresSessionState, the ASP.NET marker interface that
			// requests read and write session state for the handler's requests.
			AV12WebSession = context.GetSession();
			// Each T000N4 value buffer is a one-element array, and each n-prefixed partner is a
			// one-element bool array that starts false. Strings use the initializer {""} and not
			// new string[1], because new string[1] would hold null in element 0. Arrays are
			// reference types, so pr_default receives the same array objects these fields point
			// to. Anything written into element 0 through the provider is read back through the
			// field.
			T000N4_A898CRO_NumPTExterno = new string[] {""} ;
			T000N4_n898CRO_NumPTExterno = new bool[] {false} ;
			T000N4_A899CRO_NumRepExterno = new string[] {""} ;
			T000N4_n899CRO_NumRepExterno = new bool[] {false} ;
			T000N4_A900CRO_NumSolicGar = new string[] {""} ;
			T000N4_n900CRO_NumSolicGar = new bool[] {false} ;
			T000N4_A901CRO_NoNumeros = new string[] {""} ;
			T000N4_n901CRO_NoNumeros = new bool[] {false} ;
			T000N4_A902CRO_NombreAs = new string[] {""} ;
			T000N4_n902CRO_NombreAs = new bool[] {false} ;
			T000N4_A903CRO_NumFactInt = new string[] {""} ;
			T000N4_n903CRO_NumFactInt = new bool[] {false} ;
			T000N4_A904CRO_OrigenOrden = new string[] {""} ;
			T000N4_n904CRO_OrigenOrden = new bool[] {false} ;
			T000N4_A905CRO_PaqAhorro = new string[] {""} ;
			T000N4_n905CRO_PaqAhorro = new bool[] {false} ;
			T000N4_A689CRO_PC = new string[] {""} ;
			T000N4_n689CRO_PC = new bool[] {false} ;
			T000N4_A690CRO_Pos = new string[] {""} ;
			T000N4_n690CRO_Pos = new bool[] {false} ;
			T000N4_A906CRO_PosBruta = new string[] {""} ;
			T000N4_n906CRO_PosBruta = new bool[] {false} ;
			T000N4_A907CRO_PosNeta = new string[] {""} ;
			T000N4_n907CRO_PosNeta = new bool[] {false} ;
			T000N4_A908CRO_PosSumaFacInt = new string[] {""} ;
			T000N4_n908CRO_PosSumaFacInt = new bool[] {false} ;
			T000N4_A909CRO_PosCostoVenta = new string[] {""} ;
			T000N4_n909CRO_PosCostoVenta = new bool[] {false} ;
			T000N4_A910CRO_PosTablaPT = new string[] {""} ;
			T000N4_n910CRO_PosTablaPT = new bool[] {false} ;
			T000N4_A911CRO_PosSumREPCLBruta = new string[] {""} ;
			T000N4_n911CRO_PosSumREPCLBruta = new bool[] {false} ;
			T000N4_A912CRO_PosSumREPCLNeta = new string[] {""} ;
			T000N4_n912CRO_PosSumREPCLNeta = new bool[] {false} ;
			T000N4_A913CRO_PosSumREPGar = new string[] {""} ;
			T000N4_n913CRO_PosSumREPGar = new bool[] {false} ;
			T000N4_A914CRO_PrecioPrestPTIG = new string[] {""} ;
			T000N4_n914CRO_PrecioPrestPTIG = new bool[] {false} ;
			T000N4_A700CRO_Proveedor = new string[] {""} ;
			T000N4_n700CRO_Proveedor = new bool[] {false} ;
			T000N4_A701CRO_PV = new string[] {""} ;
			T000N4_n701CRO_PV = new bool[] {false} ;
			T000N4_A927CRO_PVOrigen = new string[] {""} ;
			T000N4_n927CRO_PVOrigen = new bool[] {false} ;
			T000N4_A915CRO_RazonTransfHist = new string[] {""} ;
			T000N4_n915CRO_RazonTransfHist = new bool[] {false} ;
			// CRO_Recepcion is the first DateTime buffer in the T000N4 list. Its element starts at
			// DateTime.MinValue, matching A704CRO_Recepcion, while its flag starts false like the
			// other flag buffers.
			T000N4_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
			T000N4_n704CRO_Recepcion = new bool[] {false} ;
			T000N4_A916CRO_ReceptorFact = new string[] {""} ;
			T000N4_n916CRO_ReceptorFact = new bool[] {false} ;
			T000N4_A706CRO_Reclamo = new string[] {""} ;
			T000N4_n706CRO_Reclamo = new bool[] {false} ;
			T000N4_A707CRO_Registro = new DateTime[] {DateTime.MinValue} ;
			T000N4_n707CRO_Registro = new bool[] {false} ;
			T000N4_A708CRO_SE = new string[] {""} ;
			T000N4_n708CRO_SE = new bool[] {false} ;
			T000N4_A709CRO_Seguro = new string[] {""} ;
			T000N4_n709CRO_Seguro = new bool[] {false} ;
			T000N4_A710CRO_SUB = new string[] {""} ;
			T000N4_n710CRO_SUB = new bool[] {false} ;
			T000N4_A928CRO_SubCostoVenta = new string[] {""} ;
			T000N4_n928CRO_SubCostoVenta = new bool[] {false} ;
			T000N4_A929CRO_SubSumaFacInt = new string[] {""} ;
			T000N4_n929CRO_SubSumaFacInt = new bool[] {false} ;
			T000N4_A930CRO_SubSumaRepCLBruta = new string[] {""} ;
			T000N4_n930CRO_SubSumaRepCLBruta = new bool[] {false} ;
			T000N4_A931CRO_SubSumaRepCLNeta = new string[] {""} ;
			T000N4_n931CRO_SubSumaRepCLNeta = new bool[] {false} ;
			T000N4_A932CRO_SubSumaRepGAR = new string[] {""} ;
			T000N4_n932CRO_SubSumaRepGAR = new bool[] {false} ;
			T000N4_A933CRO_SumaMat = new string[] {""} ;
			T000N4_n933CRO_SumaMat = new bool[] {false} ;
			T000N4_A934CRO_SumaTrab = new string[] {""} ;
			T000N4_n934CRO_SumaTrab = new bool[] {false} ;
			T000N4_A935CRO_SumaTotalRepSubBruta = new string[] {""} ;
			T000N4_n935CRO_SumaTotalRepSubBruta = new bool[] {false} ;
			T000N4_A936CRO_SumaTotalRepSubNeta = new string[] {""} ;
			T000N4_n936CRO_SumaTotalRepSubNeta = new bool[] {false} ;
			T000N4_A720CRO_Texto = new string[] {""} ;
			T000N4_n720CRO_Texto = new bool[] {false} ;
			T000N4_A922CRO_TiempoObj = new string[] {""} ;
			T000N4_n922CRO_TiempoObj = new bool[] {false} ;
			T000N4_A937CRO_TipoAcc = new string[] {""} ;
			T000N4_n937CRO_TipoAcc = new bool[] {false} ;
			T000N4_A938CRO_TipoRecep = new string[] {""} ;
			T000N4_n938CRO_TipoRecep = new bool[] {false} ;
			T000N4_A939CRO_TipoDev = new string[] {""} ;
			T000N4_n939CRO_TipoDev = new bool[] {false} ;
			T000N4_A940CRO_TipoMov = new string[] {""} ;
			T000N4_n940CRO_TipoMov = new bool[] {false} ;
			T000N4_A941CRO_TipoProd = new string[] {""} ;
			T000N4_n941CRO_TipoProd = new bool[] {false} ;
			T000N4_A942CRO_TrabINT = new string[] {""} ;
			T000N4_n942CRO_TrabINT = new bool[] {false} ;
			T000N4_A728CRO_Usuario = new string[] {""} ;
			T000N4_n728CRO_Usuario = new bool[] {false} ;
			T000N4_A923CRO_ValoracionREPPVS = new string[] {""} ;
			T000N4_n923CRO_ValoracionREPPVS = new bool[] {false} ;
			T000N4_A963CRO_FolioInterno = new string[] {""} ;
			T000N4_n963CRO_FolioInterno = new bool[] {false} ;
			// The CRO_Homologado buffer is a short array created by size. short is a value type,
			// so element 0 is already 0 without an initializer. It is the only short buffer in
			// each of T000N2, T000N3 and T000N4, and its flag comes right after it as for the
			// other paired columns.
			T000N4_A979CRO_Homologado = new short[1] ;
			T000N4_n979CRO_Homologado = new bool[] {false} ;
			T000N4_A1002CRO_CargaUsuario = new string[] {""} ;
			T000N4_n1002CRO_CargaUsuario = new bool[] {false} ;
			T000N4_A1003CRO_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000N4_n1003CRO_CargaFecha = new bool[] {false} ;
			T000N4_A1004CRO_CargaHora = new string[] {""} ;
			T000N4_n1004CRO_CargaHora = new bool[] {false} ;
			// VELRANEX, NumOT and TipoOT are the only columns with no paired n-prefixed buffer. Every
			// other column comes as a value buffer followed by its flag. In the pr_default lists
			// this shows as three bare buffers in a row, then A585CRO_Cliente and its flag. Code
			// that walks these lists in value/flag pairs has to step over the three key columns
			// one at a time.
			T000N4_A582CRO_VELRANEX = new string[] {""} ;
			T000N4_A583CRO_NumOT = new string[] {""} ;
			T000N4_A584CRO_TipoOT = new string[] {""} ;
			// CRO_Cliente is the first column after the three keys and the first with a flag
			// again. From here to CRO_NumPedido every buffer is paired: 97 value and flag pairs
			// follow. Together with the 54 pairs before the keys, that makes 151 per wide set.
			T000N4_A585CRO_Cliente = new string[] {""} ;
			T000N4_n585CRO_Cliente = new bool[] {false} ;
			T000N4_A586CRO_Patente = new string[] {""} ;
			T000N4_n586CRO_Patente = new bool[] {false} ;
			T000N4_A587CRO_MarcaComp = new string[] {""} ;
			T000N4_n587CRO_MarcaComp = new bool[] {false} ;
			T000N4_A819CRO_ModeloCod = new string[] {""} ;
			T000N4_n819CRO_ModeloCod = new bool[] {false} ;
			T000N4_A589CRO_TotalREB = new string[] {""} ;
			T000N4_n589CRO_TotalREB = new bool[] {false} ;
			T000N4_A590CRO_TotalREN = new string[] {""} ;
			T000N4_n590CRO_TotalREN = new bool[] {false} ;
			T000N4_A591CRO_AAIC = new string[] {""} ;
			T000N4_n591CRO_AAIC = new bool[] {false} ;
			T000N4_A592CRO_Agente = new string[] {""} ;
			T000N4_n592CRO_Agente = new bool[] {false} ;
			T000N4_A593CRO_Agregado = new string[] {""} ;
			T000N4_n593CRO_Agregado = new bool[] {false} ;
			T000N4_A820CRO_ASRec = new string[] {""} ;
			T000N4_n820CRO_ASRec = new bool[] {false} ;
			T000N4_A821CRO_ASDev = new string[] {""} ;
			T000N4_n821CRO_ASDev = new bool[] {false} ;
			T000N4_A822CRO_ASInt = new string[] {""} ;
			T000N4_n822CRO_ASInt = new bool[] {false} ;
			T000N4_A597CRO_Cant = new string[] {""} ;
			T000N4_n597CRO_Cant = new bool[] {false} ;
			T000N4_A823CRO_CantEntrega = new string[] {""} ;
			T000N4_n823CRO_CantEntrega = new bool[] {false} ;
			T000N4_A824CRO_CarpNum = new string[] {""} ;
			T000N4_n824CRO_CarpNum = new bool[] {false} ;
			T000N4_A825CRO_CasoPres = new string[] {""} ;
			T000N4_n825CRO_CasoPres = new bool[] {false} ;
			T000N4_A826CRO_CatOrden = new string[] {""} ;
			T000N4_n826CRO_CatOrden = new bool[] {false} ;
			T000N4_A827CRO_CHRACLI = new string[] {""} ;
			T000N4_n827CRO_CHRACLI = new bool[] {false} ;
			T000N4_A924CRO_CHRAINT = new string[] {""} ;
			T000N4_n924CRO_CHRAINT = new bool[] {false} ;
			T000N4_A828CRO_CLTrab = new string[] {""} ;
			T000N4_n828CRO_CLTrab = new bool[] {false} ;
			T000N4_A829CRO_TasaComp = new string[] {""} ;
			T000N4_n829CRO_TasaComp = new bool[] {false} ;
			T000N4_A605CRO_Departamento = new string[] {""} ;
			T000N4_n605CRO_Departamento = new bool[] {false} ;
			T000N4_A606CRO_Descripcion = new string[] {""} ;
			T000N4_n606CRO_Descripcion = new bool[] {false} ;
			T000N4_A830CRO_SistemaAnt = new string[] {""} ;
			T000N4_n830CRO_SistemaAnt = new bool[] {false} ;
			T000N4_A831CRO_DsctoEncabCL = new string[] {""} ;
			T000N4_n831CRO_DsctoEncabCL = new bool[] {false} ;
			T000N4_A832CRO_DsctoEncabGar = new string[] {""} ;
			T000N4_n832CRO_DsctoEncabGar = new bool[] {false} ;
			T000N4_A833CRO_DsctoEncabInt = new string[] {""} ;
			T000N4_n833CRO_DsctoEncabInt = new bool[] {false} ;
			T000N4_A834CRO_DsctoEncabTotal = new string[] {""} ;
			T000N4_n834CRO_DsctoEncabTotal = new bool[] {false} ;
			T000N4_A835CRO_DsctoPosCL = new string[] {""} ;
			T000N4_n835CRO_DsctoPosCL = new bool[] {false} ;
			T000N4_A836CRO_DsctoPosGarl = new string[] {""} ;
			T000N4_n836CRO_DsctoPosGarl = new bool[] {false} ;
			T000N4_A837CRO_DsctoPosInt = new string[] {""} ;
			T000N4_n837CRO_DsctoPosInt = new bool[] {false} ;
			T000N4_A838CRO_DsctoPosTotal = new string[] {""} ;
			T000N4_n838CRO_DsctoPosTotal = new bool[] {false} ;
			T000N4_A839CRO_DsctoSubTotal = new string[] {""} ;
			T000N4_n839CRO_DsctoSubTotal = new bool[] {false} ;
			T000N4_A840CRO_DsctoSubCL = new string[] {""} ;
			T000N4_n840CRO_DsctoSubCL = new bool[] {false} ;
			T000N4_A841CRO_DsctoSubGar = new string[] {""} ;
			T000N4_n841CRO_DsctoSubGar = new bool[] {false} ;
			T000N4_A842CRO_DsctoSubInt = new string[] {""} ;
			T000N4_n842CRO_DsctoSubInt = new bool[] {false} ;
			T000N4_A843CRO_EmpLeasing = new string[] {""} ;
			T000N4_n843CRO_EmpLeasing = new bool[] {false} ;
			T000N4_A844CRO_EncabCostoVenta = new string[] {""} ;
			T000N4_n844CRO_EncabCostoVenta = new bool[] {false} ;
			T000N4_A845CRO_EncabSumaFacInt = new string[] {""} ;
			T000N4_n845CRO_EncabSumaFacInt = new bool[] {false} ;
			T000N4_A846CRO_EncabSumaRepCLBruta = new string[] {""} ;
			T000N4_n846CRO_EncabSumaRepCLBruta = new bool[] {false} ;
			T000N4_A847CRO_EncabSumaRepCLNeta = new string[] {""} ;
			T000N4_n847CRO_EncabSumaRepCLNeta = new bool[] {false} ;
			T000N4_A848CRO_EncabSumaRepGar = new string[] {""} ;
			T000N4_n848CRO_EncabSumaRepGar = new bool[] {false} ;
			T000N4_A849CRO_EnvioGrpCliente = new string[] {""} ;
			T000N4_n849CRO_EnvioGrpCliente = new bool[] {false} ;
			T000N4_A850CRO_EstadoGDD = new string[] {""} ;
			T000N4_n850CRO_EstadoGDD = new bool[] {false} ;
			T000N4_A851CRO_EstadoFact = new string[] {""} ;
			T000N4_n851CRO_EstadoFact = new bool[] {false} ;
			T000N4_A926CRO_EstadoImprGar = new string[] {""} ;
			T000N4_n926CRO_EstadoImprGar = new bool[] {false} ;
			T000N4_A853CRO_EstadoRep = new string[] {""} ;
			T000N4_n853CRO_EstadoRep = new bool[] {false} ;
			T000N4_A854CRO_EstadoSub = new string[] {""} ;
			T000N4_n854CRO_EstadoSub = new bool[] {false} ;
			T000N4_A855CRO_EstadoOrden = new string[] {""} ;
			T000N4_n855CRO_EstadoOrden = new bool[] {false} ;
			T000N4_A856CRO_FacColecSN = new string[] {""} ;
			T000N4_n856CRO_FacColecSN = new bool[] {false} ;
			T000N4_A857CRO_FechadeFact = new DateTime[] {DateTime.MinValue} ;
			T000N4_n857CRO_FechadeFact = new bool[] {false} ;
			T000N4_A858CRO_FechaDev = new DateTime[] {DateTime.MinValue} ;
			T000N4_n858CRO_FechaDev = new bool[] {false} ;
			T000N4_A859CRO_FechaFact = new DateTime[] {DateTime.MinValue} ;
			T000N4_n859CRO_FechaFact = new bool[] {false} ;
			T000N4_A860CRO_FechaFactGar = new DateTime[] {DateTime.MinValue} ;
			T000N4_n860CRO_FechaFactGar = new bool[] {false} ;
			T000N4_A861CRO_FechaGdd = new DateTime[] {DateTime.MinValue} ;
			T000N4_n861CRO_FechaGdd = new bool[] {false} ;
			T000N4_A862CRO_FechaOrden = new DateTime[] {DateTime.MinValue} ;
			T000N4_n862CRO_FechaOrden = new bool[] {false} ;
			T000N4_A863CRO_FormaPago = new string[] {""} ;
			T000N4_n863CRO_FormaPago = new bool[] {false} ;
			T000N4_A864CRO_GarTrab = new string[] {""} ;
			T000N4_n864CRO_GarTrab = new bool[] {false} ;
			T000N4_A642CRO_GM = new string[] {""} ;
			T000N4_n642CRO_GM = new bool[] {false} ;
			T000N4_A865CRO_GrpCLFact = new string[] {""} ;
			T000N4_n865CRO_GrpCLFact = new bool[] {false} ;
			T000N4_A866CRO_GrpCliente = new string[] {""} ;
			T000N4_n866CRO_GrpCliente = new bool[] {false} ;
			T000N4_A867CRO_GrpDscto = new string[] {""} ;
			T000N4_n867CRO_GrpDscto = new bool[] {false} ;
			T000N4_A868CRO_GrpCLEfectivo = new string[] {""} ;
			T000N4_n868CRO_GrpCLEfectivo = new bool[] {false} ;
			T000N4_A647CRO_ID = new string[] {""} ;
			T000N4_n647CRO_ID = new bool[] {false} ;
			T000N4_A869CRO_IDIVA = new string[] {""} ;
			T000N4_n869CRO_IDIVA = new bool[] {false} ;
			T000N4_A870CRO_InformeCF = new string[] {""} ;
			T000N4_n870CRO_InformeCF = new bool[] {false} ;
			T000N4_A871CRO_InformeNora = new string[] {""} ;
			T000N4_n871CRO_InformeNora = new bool[] {false} ;
			T000N4_A872CRO_IVACL = new string[] {""} ;
			T000N4_n872CRO_IVACL = new bool[] {false} ;
			T000N4_A652CRO_Leas = new string[] {""} ;
			T000N4_n652CRO_Leas = new bool[] {false} ;
			T000N4_A873CRO_LeasGrpCliente = new string[] {""} ;
			T000N4_n873CRO_LeasGrpCliente = new bool[] {false} ;
			// CRO_LecturaKM is the only long buffer in each wide set, created by size, so its
			// element starts at 0. No A or Z field for LecturaKM is assigned in this method, so
			// this 0 and the false flag are the only starting values the column gets here.
			T000N4_A874CRO_LecturaKM = new long[1] ;
			T000N4_n874CRO_LecturaKM = new bool[] {false} ;
			T000N4_A875CRO_LimitePedido = new string[] {""} ;
			T000N4_n875CRO_LimitePedido = new bool[] {false} ;
			T000N4_A925CRO_LimiteInt = new string[] {""} ;
			T000N4_n925CRO_LimiteInt = new bool[] {false} ;
			T000N4_A876CRO_ListoHasta = new DateTime[] {DateTime.MinValue} ;
			T000N4_n876CRO_ListoHasta = new bool[] {false} ;
			T000N4_A877CRO_MandanteVNVU = new string[] {""} ;
			T000N4_n877CRO_MandanteVNVU = new bool[] {false} ;
			T000N4_A878CRO_ManejoImp = new string[] {""} ;
			T000N4_n878CRO_ManejoImp = new bool[] {false} ;
			T000N4_A879CRO_MarcaDesc = new string[] {""} ;
			T000N4_n879CRO_MarcaDesc = new bool[] {false} ;
			T000N4_A880CRO_MarcaCod = new string[] {""} ;
			T000N4_n880CRO_MarcaCod = new bool[] {false} ;
			T000N4_A881CRO_MatCL = new string[] {""} ;
			T000N4_n881CRO_MatCL = new bool[] {false} ;
			T000N4_A882CRO_MatGar = new string[] {""} ;
			T000N4_n882CRO_MatGar = new bool[] {false} ;
			T000N4_A883CRO_MatInt = new string[] {""} ;
			T000N4_n883CRO_MatInt = new bool[] {false} ;
			T000N4_A884CRO_MatPintura = new string[] {""} ;
			T000N4_n884CRO_MatPintura = new bool[] {false} ;
			T000N4_A666CRO_Mecanico = new string[] {""} ;
			T000N4_n666CRO_Mecanico = new bool[] {false} ;
			T000N4_A667CRO_MKB = new string[] {""} ;
			T000N4_n667CRO_MKB = new bool[] {false} ;
			T000N4_A885CRO_ModeloDesc = new string[] {""} ;
			T000N4_n885CRO_ModeloDesc = new bool[] {false} ;
			T000N4_A886CRO_ModoOrden = new string[] {""} ;
			T000N4_n886CRO_ModoOrden = new bool[] {false} ;
			T000N4_A887CRO_ModoTipoOrden = new string[] {""} ;
			T000N4_n887CRO_ModoTipoOrden = new bool[] {false} ;
			T000N4_A888CRO_ModuloVNVU = new string[] {""} ;
			T000N4_n888CRO_ModuloVNVU = new bool[] {false} ;
			T000N4_A889CRO_NumAS = new string[] {""} ;
			T000N4_n889CRO_NumAS = new bool[] {false} ;
			T000N4_A890CRO_NumCF = new string[] {""} ;
			T000N4_n890CRO_NumCF = new bool[] {false} ;
			T000N4_A891CRO_NumComisVN = new string[] {""} ;
			T000N4_n891CRO_NumComisVN = new bool[] {false} ;
			T000N4_A892CRO_NumChasis = new string[] {""} ;
			T000N4_n892CRO_NumChasis = new bool[] {false} ;
			T000N4_A893CRO_NumFactCL = new string[] {""} ;
			T000N4_n893CRO_NumFactCL = new bool[] {false} ;
			T000N4_A894CRO_NumFactGar = new string[] {""} ;
			T000N4_n894CRO_NumFactGar = new bool[] {false} ;
			T000N4_A895CRO_NumGDD = new string[] {""} ;
			T000N4_n895CRO_NumGDD = new bool[] {false} ;
			T000N4_A896CRO_NumOrdenVU = new string[] {""} ;
			T000N4_n896CRO_NumOrdenVU = new bool[] {false} ;
			// CRO_NumPedido closes each wide set. In its pr_default group, the value and flag are
			// entries 303 and 304, the last two of 305.
			T000N4_A897CRO_NumPedido = new string[] {""} ;
			T000N4_n897CRO_NumPedido = new bool[] {false} ;
			// T000N5, T000N6, T000N7 and T000N11 carry only the key triple VELRANEX, NumOT and TipoOT,
			// with no flag buffers. Their pr_default groups therefore have exactly three entries
			// each. A column added here must be added to the matching group at the same position.
			T000N5_A582CRO_VELRANEX = new string[] {""} ;
			T000N5_A583CRO_NumOT = new string[] {""} ;
			T000N5_A584CRO_TipoOT = new string[] {""} ;
			// The T000N3 buffers repeat the T000N4 layout column for column: the same types, the
			// same 151 value and flag pairs and the same three bare key buffers. Their declaration
			// order, starting at CRO_NumPTExterno, is also the order of their group in pr_default.
			T000N3_A898CRO_NumPTExterno = new string[] {""} ;
			T000N3_n898CRO_NumPTExterno = new bool[] {false} ;
			T000N3_A899CRO_NumRepExterno = new string[] {""} ;
			T000N3_n899CRO_NumRepExterno = new bool[] {false} ;
			T000N3_A900CRO_NumSolicGar = new string[] {""} ;
			T000N3_n900CRO_NumSolicGar = new bool[] {false} ;
			T000N3_A901CRO_NoNumeros = new string[] {""} ;
			T000N3_n901CRO_NoNumeros = new bool[] {false} ;
			T000N3_A902CRO_NombreAs = new string[] {""} ;
			T000N3_n902CRO_NombreAs = new bool[] {false} ;
			T000N3_A903CRO_NumFactInt = new string[] {""} ;
			T000N3_n903CRO_NumFactInt = new bool[] {false} ;
			T000N3_A904CRO_OrigenOrden = new string[] {""} ;
			T000N3_n904CRO_OrigenOrden = new bool[] {false} ;
			T000N3_A905CRO_PaqAhorro = new string[] {""} ;
			T000N3_n905CRO_PaqAhorro = new bool[] {false} ;
			T000N3_A689CRO_PC = new string[] {""} ;
			T000N3_n689CRO_PC = new bool[] {false} ;
			T000N3_A690CRO_Pos = new string[] {""} ;
			T000N3_n690CRO_Pos = new bool[] {false} ;
			T000N3_A906CRO_PosBruta = new string[] {""} ;
			T000N3_n906CRO_PosBruta = new bool[] {false} ;
			T000N3_A907CRO_PosNeta = new string[] {""} ;
			T000N3_n907CRO_PosNeta = new bool[] {false} ;
			T000N3_A908CRO_PosSumaFacInt = new string[] {""} ;
			T000N3_n908CRO_PosSumaFacInt = new bool[] {false} ;
			T000N3_A909CRO_PosCostoVenta = new string[] {""} ;
			T000N3_n909CRO_PosCostoVenta = new bool[] {false} ;
			T000N3_A910CRO_PosTablaPT = new string[] {""} ;
			T000N3_n910CRO_PosTablaPT = new bool[] {false} ;
			T000N3_A911CRO_PosSumREPCLBruta = new string[] {""} ;
			T000N3_n911CRO_PosSumREPCLBruta = new bool[] {false} ;
			T000N3_A912CRO_PosSumREPCLNeta = new string[] {""} ;
			T000N3_n912CRO_PosSumREPCLNeta = new bool[] {false} ;
			T000N3_A913CRO_PosSumREPGar = new string[] {""} ;
			T000N3_n913CRO_PosSumREPGar = new bool[] {false} ;
			T000N3_A914CRO_PrecioPrestPTIG = new string[] {""} ;
			T000N3_n914CRO_PrecioPrestPTIG = new bool[] {false} ;
			T000N3_A700CRO_Proveedor = new string[] {""} ;
			T000N3_n700CRO_Proveedor = new bool[] {false} ;
			T000N3_A701CRO_PV = new string[] {""} ;
			T000N3_n701CRO_PV = new bool[] {false} ;
			T000N3_A927CRO_PVOrigen = new string[] {""} ;
			T000N3_n927CRO_PVOrigen = new bool[] {false} ;
			T000N3_A915CRO_RazonTransfHist = new string[] {""} ;
			T000N3_n915CRO_RazonTransfHist = new bool[] {false} ;
			T000N3_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
			T000N3_n704CRO_Recepcion = new bool[] {false} ;
			T000N3_A916CRO_ReceptorFact = new string[] {""} ;
			T000N3_n916CRO_ReceptorFact = new bool[] {false} ;
			T000N3_A706CRO_Reclamo = new string[] {""} ;
			T000N3_n706CRO_Reclamo = new bool[] {false} ;
			T000N3_A707CRO_Registro = new DateTime[] {DateTime.MinValue} ;
			T000N3_n707CRO_Registro = new bool[] {false} ;
			T000N3_A708CRO_SE = new string[] {""} ;
			T000N3_n708CRO_SE = new bool[] {false} ;
			T000N3_A709CRO_Seguro = new string[] {""} ;
			T000N3_n709CRO_Seguro = new bool[] {false} ;
			T000N3_A710CRO_SUB = new string[] {""} ;
			T000N3_n710CRO_SUB = new bool[] {false} ;
			T000N3_A928CRO_SubCostoVenta = new string[] {""} ;
			T000N3_n928CRO_SubCostoVenta = new bool[] {false} ;
			T000N3_A929CRO_SubSumaFacInt = new string[] {""} ;
			T000N3_n929CRO_SubSumaFacInt = new bool[] {false} ;
			T000N3_A930CRO_SubSumaRepCLBruta = new string[] {""} ;
			T000N3_n930CRO_SubSumaRepCLBruta = new bool[] {false} ;
			T000N3_A931CRO_SubSumaRepCLNeta = new string[] {""} ;
			T000N3_n931CRO_SubSumaRepCLNeta = new bool[] {false} ;
			T000N3_A932CRO_SubSumaRepGAR = new string[] {""} ;
			T000N3_n932CRO_SubSumaRepGAR = new bool[] {false} ;
			T000N3_A933CRO_SumaMat = new string[] {""} ;
			T000N3_n933CRO_SumaMat = new bool[] {false} ;
			T000N3_A934CRO_SumaTrab = new string[] {""} ;
			T000N3_n934CRO_SumaTrab = new bool[] {false} ;
			T000N3_A935CRO_SumaTotalRepSubBruta = new string[] {""} ;
			T000N3_n935CRO_SumaTotalRepSubBruta = new bool[] {false} ;
			T000N3_A936CRO_SumaTotalRepSubNeta = new string[] {""} ;
			T000N3_n936CRO_SumaTotalRepSubNeta = new bool[] {false} ;
			T000N3_A720CRO_Texto = new string[] {""} ;
			T000N3_n720CRO_Texto = new bool[] {false} ;
			T000N3_A922CRO_TiempoObj = new string[] {""} ;
			T000N3_n922CRO_TiempoObj = new bool[] {false} ;
			T000N3_A937CRO_TipoAcc = new string[] {""} ;
			T000N3_n937CRO_TipoAcc = new bool[] {false} ;
			T000N3_A938CRO_TipoRecep = new string[] {""} ;
			T000N3_n938CRO_TipoRecep = new bool[] {false} ;
			T000N3_A939CRO_TipoDev = new string[] {""} ;
			T000N3_n939CRO_TipoDev = new bool[] {false} ;
			T000N3_A940CRO_TipoMov = new string[] {""} ;
			T000N3_n940CRO_TipoMov = new bool[] {false} ;
			T000N3_A941CRO_TipoProd = new string[] {""} ;
			T000N3_n941CRO_TipoProd = new bool[] {false} ;
			T000N3_A942CRO_TrabINT = new string[] {""} ;
			T000N3_n942CRO_TrabINT = new bool[] {false} ;
			T000N3_A728CRO_Usuario = new string[] {""} ;
			T000N3_n728CRO_Usuario = new bool[] {false} ;
			T000N3_A923CRO_ValoracionREPPVS = new string[] {""} ;
			T000N3_n923CRO_ValoracionREPPVS = new bool[] {false} ;
			T000N3_A963CRO_FolioInterno = new string[] {""} ;
			T000N3_n963CRO_FolioInterno = new bool[] {false} ;
			T000N3_A979CRO_Homologado = new short[1] ;
			T000N3_n979CRO_Homologado = new bool[] {false} ;
			T000N3_A1002CRO_CargaUsuario = new string[] {""} ;
			T000N3_n1002CRO_CargaUsuario = new bool[] {false} ;
			T000N3_A1003CRO_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000N3_n1003CRO_CargaFecha = new bool[] {false} ;
			T000N3_A1004CRO_CargaHora = new string[] {""} ;
			T000N3_n1004CRO_CargaHora = new bool[] {false} ;
			// The T000N3 keys sit between CargaHora and Cliente, as in T000N4. In the T000N3
			// group, entries 108 to 110 hold VELRANEX, NumOT and TipoOT, and entry 111 holds
			// CRO_Cliente.
			T000N3_A582CRO_VELRANEX = new string[] {""} ;
			T000N3_A583CRO_NumOT = new string[] {""} ;
			T000N3_A584CRO_TipoOT = new string[] {""} ;
			T000N3_A585CRO_Cliente = new string[] {""} ;
			T000N3_n585CRO_Cliente = new bool[] {false} ;
			T000N3_A586CRO_Patente = new string[] {""} ;
			T000N3_n586CRO_Patente = new bool[] {false} ;
			T000N3_A587CRO_MarcaComp = new string[] {""} ;
			T000N3_n587CRO_MarcaComp = new bool[] {false} ;
			T000N3_A819CRO_ModeloCod = new string[] {""} ;
			T000N3_n819CRO_ModeloCod = new bool[] {false} ;
			T000N3_A589CRO_TotalREB = new string[] {""} ;
			T000N3_n589CRO_TotalREB = new bool[] {false} ;
			T000N3_A590CRO_TotalREN = new string[] {""} ;
			T000N3_n590CRO_TotalREN = new bool[] {false} ;
			T000N3_A591CRO_AAIC = new string[] {""} ;
			T000N3_n591CRO_AAIC = new bool[] {false} ;
			T000N3_A592CRO_Agente = new string[] {""} ;
			T000N3_n592CRO_Agente = new bool[] {false} ;
			T000N3_A593CRO_Agregado = new string[] {""} ;
			T000N3_n593CRO_Agregado = new bool[] {false} ;
			T000N3_A820CRO_ASRec = new string[] {""} ;
			T000N3_n820CRO_ASRec = new bool[] {false} ;
			T000N3_A821CRO_ASDev = new string[] {""} ;
			T000N3_n821CRO_ASDev = new bool[] {false} ;
			T000N3_A822CRO_ASInt = new string[] {""} ;
			T000N3_n822CRO_ASInt = new bool[] {false} ;
			T000N3_A597CRO_Cant = new string[] {""} ;
			T000N3_n597CRO_Cant = new bool[] {false} ;
			T000N3_A823CRO_CantEntrega = new string[] {""} ;
			T000N3_n823CRO_CantEntrega = new bool[] {false} ;
			T000N3_A824CRO_CarpNum = new string[] {""} ;
			T000N3_n824CRO_CarpNum = new bool[] {false} ;
			T000N3_A825CRO_CasoPres = new string[] {""} ;
			T000N3_n825CRO_CasoPres = new bool[] {false} ;
			T000N3_A826CRO_CatOrden = new string[] {""} ;
			T000N3_n826CRO_CatOrden = new bool[] {false} ;
			T000N3_A827CRO_CHRACLI = new string[] {""} ;
			T000N3_n827CRO_CHRACLI = new bool[] {false} ;
			T000N3_A924CRO_CHRAINT = new string[] {""} ;
			T000N3_n924CRO_CHRAINT = new bool[] {false} ;
			T000N3_A828CRO_CLTrab = new string[] {""} ;
			T000N3_n828CRO_CLTrab = new bool[] {false} ;
			T000N3_A829CRO_TasaComp = new string[] {""} ;
			T000N3_n829CRO_TasaComp = new bool[] {false} ;
			T000N3_A605CRO_Departamento = new string[] {""} ;
			T000N3_n605CRO_Departamento = new bool[] {false} ;
			T000N3_A606CRO_Descripcion = new string[] {""} ;
			T000N3_n606CRO_Descripcion = new bool[] {false} ;
			T000N3_A830CRO_SistemaAnt = new string[] {""} ;
			T000N3_n830CRO_SistemaAnt = new bool[] {false} ;
			T000N3_A831CRO_DsctoEncabCL = new string[] {""} ;
			T000N3_n831CRO_DsctoEncabCL = new bool[] {false} ;
			T000N3_A832CRO_DsctoEncabGar = new string[] {""} ;
			T000N3_n832CRO_DsctoEncabGar = new bool[] {false} ;
			T000N3_A833CRO_DsctoEncabInt = new string[] {""} ;
			T000N3_n833CRO_DsctoEncabInt = new bool[] {false} ;
			T000N3_A834CRO_DsctoEncabTotal = new string[] {""} ;
			T000N3_n834CRO_DsctoEncabTotal = new bool[] {false} ;
			T000N3_A835CRO_DsctoPosCL = new string[] {""} ;
			T000N3_n835CRO_DsctoPosCL = new bool[] {false} ;
			T000N3_A836CRO_DsctoPosGarl = new string[] {""} ;
			T000N3_n836CRO_DsctoPosGarl = new bool[] {false} ;
			T000N3_A837CRO_DsctoPosInt = new string[] {""} ;
			T000N3_n837CRO_DsctoPosInt = new bool[] {false} ;
			T000N3_A838CRO_DsctoPosTotal = new string[] {""} ;
			T000N3_n838CRO_DsctoPosTotal = new bool[] {false} ;
			T000N3_A839CRO_DsctoSubTotal = new string[] {""} ;
			T000N3_n839CRO_DsctoSubTotal = new bool[] {false} ;
			T000N3_A840CRO_DsctoSubCL = new string[] {""} ;
			T000N3_n840CRO_DsctoSubCL = new bool[] {false} ;
			T000N3_A841CRO_DsctoSubGar = new string[] {""} ;
			T000N3_n841CRO_DsctoSubGar = new bool[] {false} ;
			T000N3_A842CRO_DsctoSubInt = new string[] {""} ;
			T000N3_n842CRO_DsctoSubInt = new bool[] {false} ;
			T000N3_A843CRO_EmpLeasing = new string[] {""} ;
			T000N3_n843CRO_EmpLeasing = new bool[] {false} ;
			T000N3_A844CRO_EncabCostoVenta = new string[] {""} ;
			T000N3_n844CRO_EncabCostoVenta = new bool[] {false} ;
			T000N3_A845CRO_EncabSumaFacInt = new string[] {""} ;
			T000N3_n845CRO_EncabSumaFacInt = new bool[] {false} ;
			T000N3_A846CRO_EncabSumaRepCLBruta = new string[] {""} ;
			T000N3_n846CRO_EncabSumaRepCLBruta = new bool[] {false} ;
			T000N3_A847CRO_EncabSumaRepCLNeta = new string[] {""} ;
			T000N3_n847CRO_EncabSumaRepCLNeta = new bool[] {false} ;
			T000N3_A848CRO_EncabSumaRepGar = new string[] {""} ;
			T000N3_n848CRO_EncabSumaRepGar = new bool[] {false} ;
			T000N3_A849CRO_EnvioGrpCliente = new string[] {""} ;
			T000N3_n849CRO_EnvioGrpCliente = new bool[] {false} ;
			T000N3_A850CRO_EstadoGDD = new string[] {""} ;
			T000N3_n850CRO_EstadoGDD = new bool[] {false} ;
			T000N3_A851CRO_EstadoFact = new string[] {""} ;
			T000N3_n851CRO_EstadoFact = new bool[] {false} ;
			T000N3_A926CRO_EstadoImprGar = new string[] {""} ;
			T000N3_n926CRO_EstadoImprGar = new bool[] {false} ;
			T000N3_A853CRO_EstadoRep = new string[] {""} ;
			T000N3_n853CRO_EstadoRep = new bool[] {false} ;
			T000N3_A854CRO_EstadoSub = new string[] {""} ;
			T000N3_n854CRO_EstadoSub = new bool[] {false} ;
			T000N3_A855CRO_EstadoOrden = new string[] {""} ;
			T000N3_n855CRO_EstadoOrden = new bool[] {false} ;
			T000N3_A856CRO_FacColecSN = new string[] {""} ;
			T000N3_n856CRO_FacColecSN = new bool[] {false} ;
			T000N3_A857CRO_FechadeFact = new DateTime[] {DateTime.MinValue} ;
			T000N3_n857CRO_FechadeFact = new bool[] {false} ;
			T000N3_A858CRO_FechaDev = new DateTime[] {DateTime.MinValue} ;
			T000N3_n858CRO_FechaDev = new bool[] {false} ;
			T000N3_A859CRO_FechaFact = new DateTime[] {DateTime.MinValue} ;
			T000N3_n859CRO_FechaFact = new bool[] {false} ;
			T000N3_A860CRO_FechaFactGar = new DateTime[] {DateTime.MinValue} ;
			T000N3_n860CRO_FechaFactGar = new bool[] {false} ;
			T000N3_A861CRO_FechaGdd = new DateTime[] {DateTime.MinValue} ;
			T000N3_n861CRO_FechaGdd = new bool[] {false} ;
			T000N3_A862CRO_FechaOrden = new DateTime[] {DateTime.MinValue} ;
			T000N3_n862CRO_FechaOrden = new bool[] {false} ;
			T000N3_A863CRO_FormaPago = new string[] {""} ;
			T000N3_n863CRO_FormaPago = new bool[] {false} ;
			T000N3_A864CRO_GarTrab = new string[] {""} ;
			T000N3_n864CRO_GarTrab = new bool[] {false} ;
			T000N3_A642CRO_GM = new string[] {""} ;
			T000N3_n642CRO_GM = new bool[] {false} ;
			T000N3_A865CRO_GrpCLFact = new string[] {""} ;
			T000N3_n865CRO_GrpCLFact = new bool[] {false} ;
			T000N3_A866CRO_GrpCliente = new string[] {""} ;
			T000N3_n866CRO_GrpCliente = new bool[] {false} ;
			T000N3_A867CRO_GrpDscto = new string[] {""} ;
			T000N3_n867CRO_GrpDscto = new bool[] {false} ;
			T000N3_A868CRO_GrpCLEfectivo = new string[] {""} ;
			T000N3_n868CRO_GrpCLEfectivo = new bool[] {false} ;
			T000N3_A647CRO_ID = new string[] {""} ;
			T000N3_n647CRO_ID = new bool[] {false} ;
			T000N3_A869CRO_IDIVA = new string[] {""} ;
			T000N3_n869CRO_IDIVA = new bool[] {false} ;
			T000N3_A870CRO_InformeCF = new string[] {""} ;
			T000N3_n870CRO_InformeCF = new bool[] {false} ;
			T000N3_A871CRO_InformeNora = new string[] {""} ;
			T000N3_n871CRO_InformeNora = new bool[] {false} ;
			T000N3_A872CRO_IVACL = new string[] {""} ;
			T000N3_n872CRO_IVACL = new bool[] {false} ;
			T000N3_A652CRO_Leas = new string[] {""} ;
			T000N3_n652CRO_Leas = new bool[] {false} ;
			T000N3_A873CRO_LeasGrpCliente = new string[] {""} ;
			T000N3_n873CRO_LeasGrpCliente = new bool[] {false} ;
			// As in T000N4, the LecturaKM buffer of T000N3 is a long array sized 1 with a false
			// flag. The two sets keep the same types at the same places, which the matching group
			// layouts depend on.
			T000N3_A874CRO_LecturaKM = new long[1] ;
			T000N3_n874CRO_LecturaKM = new bool[] {false} ;
			T000N3_A875CRO_LimitePedido = new string[] {""} ;
			T000N3_n875CRO_LimitePedido = new bool[] {false} ;
			T000N3_A925CRO_LimiteInt = new string[] {""} ;
			T000N3_n925CRO_LimiteInt = new bool[] {false} ;
			T000N3_A876CRO_ListoHasta = new DateTime[] {DateTime.MinValue} ;
			T000N3_n876CRO_ListoHasta = new bool[] {false} ;
			T000N3_A877CRO_MandanteVNVU = new string[] {""} ;
			T000N3_n877CRO_MandanteVNVU = new bool[] {false} ;
			T000N3_A878CRO_ManejoImp = new string[] {""} ;
			T000N3_n878CRO_ManejoImp = new bool[] {false} ;
			T000N3_A879CRO_MarcaDesc = new string[] {""} ;
			T000N3_n879CRO_MarcaDesc = new bool[] {false} ;
			T000N3_A880CRO_MarcaCod = new string[] {""} ;
			T000N3_n880CRO_MarcaCod = new bool[] {false} ;
			T000N3_A881CRO_MatCL = new string[] {""} ;
			T000N3_n881CRO_MatCL = new bool[] {false} ;
			T000N3_A882CRO_MatGar = new string[] {""} ;
			T000N3_n882CRO_MatGar = new bool[] {false} ;
			T000N3_A883CRO_MatInt = new string[] {""} ;
			T000N3_n883CRO_MatInt = new bool[] {false} ;
			T000N3_A884CRO_MatPintura = new string[] {""} ;
			T000N3_n884CRO_MatPintura = new bool[] {false} ;
			T000N3_A666CRO_Mecanico = new string[] {""} ;
			T000N3_n666CRO_Mecanico = new bool[] {false} ;
			T000N3_A667CRO_MKB = new string[] {""} ;
			T000N3_n667CRO_MKB = new bool[] {false} ;
			T000N3_A885CRO_ModeloDesc = new string[] {""} ;
			T000N3_n885CRO_ModeloDesc = new bool[] {false} ;
			T000N3_A886CRO_ModoOrden = new string[] {""} ;
			T000N3_n886CRO_ModoOrden = new bool[] {false} ;
			T000N3_A887CRO_ModoTipoOrden = new string[] {""} ;
			T000N3_n887CRO_ModoTipoOrden = new bool[] {false} ;
			T000N3_A888CRO_ModuloVNVU = new string[] {""} ;
			T000N3_n888CRO_ModuloVNVU = new bool[] {false} ;
			T000N3_A889CRO_NumAS = new string[] {""} ;
			T000N3_n889CRO_NumAS = new bool[] {false} ;
			T000N3_A890CRO_NumCF = new string[] {""} ;
			T000N3_n890CRO_NumCF = new bool[] {false} ;
			T000N3_A891CRO_NumComisVN = new string[] {""} ;
			T000N3_n891CRO_NumComisVN = new bool[] {false} ;
			T000N3_A892CRO_NumChasis = new string[] {""} ;
			T000N3_n892CRO_NumChasis = new bool[] {false} ;
			T000N3_A893CRO_NumFactCL = new string[] {""} ;
			T000N3_n893CRO_NumFactCL = new bool[] {false} ;
			T000N3_A894CRO_NumFactGar = new string[] {""} ;
			T000N3_n894CRO_NumFactGar = new bool[] {false} ;
			T000N3_A895CRO_NumGDD = new string[] {""} ;
			T000N3_n895CRO_NumGDD = new bool[] {false} ;
			T000N3_A896CRO_NumOrdenVU = new string[] {""} ;
			T000N3_n896CRO_NumOrdenVU = new bool[] {false} ;
			T000N3_A897CRO_NumPedido = new string[] {""} ;
			T000N3_n897CRO_NumPedido = new bool[] {false} ;
			// T000N6 and T000N7 use the same three-key layout as T000N5, with string buffers
			// starting "" and no flags. Each set has its own arrays, so a value written into a
			// T000N6 buffer does not appear in T000N5 or T000N7.
			T000N6_A582CRO_VELRANEX = new string[] {""} ;
			T000N6_A583CRO_NumOT = new string[] {""} ;
			T000N6_A584CRO_TipoOT = new string[] {""} ;
			T000N7_A582CRO_VELRANEX = new string[] {""} ;
			T000N7_A583CRO_NumOT = new string[] {""} ;
			T000N7_A584CRO_TipoOT = new string[] {""} ;
			// T000N2 is the third wide buffer set, declared last of the three but registered
			// first: its group is index 0 of pr_default, T000N3 is index 1 and T000N4 is index 2.
			// Declaration order has no effect on registration. Only the order of the groups inside
			// the Object[][] counts.
			T000N2_A898CRO_NumPTExterno = new string[] {""} ;
			T000N2_n898CRO_NumPTExterno = new bool[] {false} ;
			T000N2_A899CRO_NumRepExterno = new string[] {""} ;
			T000N2_n899CRO_NumRepExterno = new bool[] {false} ;
			T000N2_A900CRO_NumSolicGar = new string[] {""} ;
			T000N2_n900CRO_NumSolicGar = new bool[] {false} ;
			T000N2_A901CRO_NoNumeros = new string[] {""} ;
			T000N2_n901CRO_NoNumeros = new bool[] {false} ;
			T000N2_A902CRO_NombreAs = new string[] {""} ;
			T000N2_n902CRO_NombreAs = new bool[] {false} ;
			T000N2_A903CRO_NumFactInt = new string[] {""} ;
			T000N2_n903CRO_NumFactInt = new bool[] {false} ;
			T000N2_A904CRO_OrigenOrden = new string[] {""} ;
			T000N2_n904CRO_OrigenOrden = new bool[] {false} ;
			T000N2_A905CRO_PaqAhorro = new string[] {""} ;
			T000N2_n905CRO_PaqAhorro = new bool[] {false} ;
			T000N2_A689CRO_PC = new string[] {""} ;
			T000N2_n689CRO_PC = new bool[] {false} ;
			T000N2_A690CRO_Pos = new string[] {""} ;
			T000N2_n690CRO_Pos = new bool[] {false} ;
			T000N2_A906CRO_PosBruta = new string[] {""} ;
			T000N2_n906CRO_PosBruta = new bool[] {false} ;
			T000N2_A907CRO_PosNeta = new string[] {""} ;
			T000N2_n907CRO_PosNeta = new bool[] {false} ;
			T000N2_A908CRO_PosSumaFacInt = new string[] {""} ;
			T000N2_n908CRO_PosSumaFacInt = new bool[] {false} ;
			T000N2_A909CRO_PosCostoVenta = new string[] {""} ;
			T000N2_n909CRO_PosCostoVenta = new bool[] {false} ;
			T000N2_A910CRO_PosTablaPT = new string[] {""} ;
			T000N2_n910CRO_PosTablaPT = new bool[] {false} ;
			T000N2_A911CRO_PosSumREPCLBruta = new string[] {""} ;
			T000N2_n911CRO_PosSumREPCLBruta = new bool[] {false} ;
			T000N2_A912CRO_PosSumREPCLNeta = new string[] {""} ;
			T000N2_n912CRO_PosSumREPCLNeta = new bool[] {false} ;
			T000N2_A913CRO_PosSumREPGar = new string[] {""} ;
			T000N2_n913CRO_PosSumREPGar = new bool[] {false} ;
			T000N2_A914CRO_PrecioPrestPTIG = new string[] {""} ;
			T000N2_n914CRO_PrecioPrestPTIG = new bool[] {false} ;
			T000N2_A700CRO_Proveedor = new string[] {""} ;
			T000N2_n700CRO_Proveedor = new bool[] {false} ;
			T000N2_A701CRO_PV = new string[] {""} ;
			T000N2_n701CRO_PV = new bool[] {false} ;
			T000N2_A927CRO_PVOrigen = new string[] {""} ;
			T000N2_n927CRO_PVOrigen = new bool[] {false} ;
			T000N2_A915CRO_RazonTransfHist = new string[] {""} ;
			T000N2_n915CRO_RazonTransfHist = new bool[] {false} ;
			T000N2_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
			T000N2_n704CRO_Recepcion = new bool[] {false} ;
			T000N2_A916CRO_ReceptorFact = new string[] {""} ;
			T000N2_n916CRO_ReceptorFact = new bool[] {false} ;
			T000N2_A706CRO_Reclamo = new string[] {""} ;
			T000N2_n706CRO_Reclamo = new bool[] {false} ;
			T000N2_A707CRO_Registro = new DateTime[] {DateTime.MinValue} ;
			T000N2_n707CRO_Registro = new bool[] {false} ;
			T000N2_A708CRO_SE = new string[] {""} ;
			T000N2_n708CRO_SE = new bool[] {false} ;
			T000N2_A709CRO_Seguro = new string[] {""} ;
			T000N2_n709CRO_Seguro = new bool[] {false} ;
			T000N2_A710CRO_SUB = new string[] {""} ;
			T000N2_n710CRO_SUB = new bool[] {false} ;
			T000N2_A928CRO_SubCostoVenta = new string[] {""} ;
			T000N2_n928CRO_SubCostoVenta = new bool[] {false} ;
			T000N2_A929CRO_SubSumaFacInt = new string[] {""} ;
			T000N2_n929CRO_SubSumaFacInt = new bool[] {false} ;
			T000N2_A930CRO_SubSumaRepCLBruta = new string[] {""} ;
			T000N2_n930CRO_SubSumaRepCLBruta = new bool[] {false} ;
			T000N2_A931CRO_SubSumaRepCLNeta = new string[] {""} ;
			T000N2_n931CRO_SubSumaRepCLNeta = new bool[] {false} ;
			T000N2_A932CRO_SubSumaRepGAR = new string[] {""} ;
			T000N2_n932CRO_SubSumaRepGAR = new bool[] {false} ;
			T000N2_A933CRO_SumaMat = new string[] {""} ;
			T000N2_n933CRO_SumaMat = new bool[] {false} ;
			T000N2_A934CRO_SumaTrab = new string[] {""} ;
			T000N2_n934CRO_SumaTrab = new bool[] {false} ;
			T000N2_A935CRO_SumaTotalRepSubBruta = new string[] {""} ;
			T000N2_n935CRO_SumaTotalRepSubBruta = new bool[] {false} ;
			T000N2_A936CRO_SumaTotalRepSubNeta = new string[] {""} ;
			T000N2_n936CRO_SumaTotalRepSubNeta = new bool[] {false} ;
			T000N2_A720CRO_Texto = new string[] {""} ;
			T000N2_n720CRO_Texto = new bool[] {false} ;
			T000N2_A922CRO_TiempoObj = new string[] {""} ;
			T000N2_n922CRO_TiempoObj = new bool[] {false} ;
			T000N2_A937CRO_TipoAcc = new string[] {""} ;
			T000N2_n937CRO_TipoAcc = new bool[] {false} ;
			T000N2_A938CRO_TipoRecep = new string[] {""} ;
			T000N2_n938CRO_TipoRecep = new bool[] {false} ;
			T000N2_A939CRO_TipoDev = new string[] {""} ;
			T000N2_n939CRO_TipoDev = new bool[] {false} ;
			T000N2_A940CRO_TipoMov = new string[] {""} ;
			T000N2_n940CRO_TipoMov = new bool[] {false} ;
			T000N2_A941CRO_TipoProd = new string[] {""} ;
			T000N2_n941CRO_TipoProd = new bool[] {false} ;
			T000N2_A942CRO_TrabINT = new string[] {""} ;
			T000N2_n942CRO_TrabINT = new bool[] {false} ;
			T000N2_A728CRO_Usuario = new string[] {""} ;
			T000N2_n728CRO_Usuario = new bool[] {false} ;
			T000N2_A923CRO_ValoracionREPPVS = new string[] {""} ;
			T000N2_n923CRO_ValoracionREPPVS = new bool[] {false} ;
			T000N2_A963CRO_FolioInterno = new string[] {""} ;
			T000N2_n963CRO_FolioInterno = new bool[] {false} ;
			T000N2_A979CRO_Homologado = new short[1] ;
			T000N2_n979CRO_Homologado = new bool[] {false} ;
			T000N2_A1002CRO_CargaUsuario = new string[] {""} ;
			T000N2_n1002CRO_CargaUsuario = new bool[] {false} ;
			T000N2_A1003CRO_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000N2_n1003CRO_CargaFecha = new bool[] {false} ;
			T000N2_A1004CRO_CargaHora = new string[] {""} ;
			T000N2_n1004CRO_CargaHora = new bool[] {false} ;
			// As in the other wide sets, the T000N2 keys come between CargaHora and Cliente with
			// no flag buffers. They hold entries 108 to 110 of the group at index 0.
			T000N2_A582CRO_VELRANEX = new string[] {""} ;
			T000N2_A583CRO_NumOT = new string[] {""} ;
			T000N2_A584CRO_TipoOT = new string[] {""} ;
			T000N2_A585CRO_Cliente = new string[] {""} ;
			T000N2_n585CRO_Cliente = new bool[] {false} ;
			T000N2_A586CRO_Patente = new string[] {""} ;
			T000N2_n586CRO_Patente = new bool[] {false} ;
			T000N2_A587CRO_MarcaComp = new string[] {""} ;
			T000N2_n587CRO_MarcaComp = new bool[] {false} ;
			T000N2_A819CRO_ModeloCod = new string[] {""} ;
			T000N2_n819CRO_ModeloCod = new bool[] {false} ;
			T000N2_A589CRO_TotalREB = new string[] {""} ;
			T000N2_n589CRO_TotalREB = new bool[] {false} ;
			T000N2_A590CRO_TotalREN = new string[] {""} ;
			T000N2_n590CRO_TotalREN = new bool[] {false} ;
			T000N2_A591CRO_AAIC = new string[] {""} ;
			T000N2_n591CRO_AAIC = new bool[] {false} ;
			T000N2_A592CRO_Agente = new string[] {""} ;
			T000N2_n592CRO_Agente = new bool[] {false} ;
			T000N2_A593CRO_Agregado = new string[] {""} ;
			T000N2_n593CRO_Agregado = new bool[] {false} ;
			T000N2_A820CRO_ASRec = new string[] {""} ;
			T000N2_n820CRO_ASRec = new bool[] {false} ;
			T000N2_A821CRO_ASDev = new string[] {""} ;
			T000N2_n821CRO_ASDev = new bool[] {false} ;
			T000N2_A822CRO_ASInt = new string[] {""} ;
			T000N2_n822CRO_ASInt = new bool[] {false} ;
			T000N2_A597CRO_Cant = new string[] {""} ;
			T000N2_n597CRO_Cant = new bool[] {false} ;
			T000N2_A823CRO_CantEntrega = new string[] {""} ;
			T000N2_n823CRO_CantEntrega = new bool[] {false} ;
			T000N2_A824CRO_CarpNum = new string[] {""} ;
			T000N2_n824CRO_CarpNum = new bool[] {false} ;
			T000N2_A825CRO_CasoPres = new string[] {""} ;
			T000N2_n825CRO_CasoPres = new bool[] {false} ;
			T000N2_A826CRO_CatOrden = new string[] {""} ;
			T000N2_n826CRO_CatOrden = new bool[] {false} ;
			T000N2_A827CRO_CHRACLI = new string[] {""} ;
			T000N2_n827CRO_CHRACLI = new bool[] {false} ;
			T000N2_A924CRO_CHRAINT = new string[] {""} ;
			T000N2_n924CRO_CHRAINT = new bool[] {false} ;
			T000N2_A828CRO_CLTrab = new string[] {""} ;
			T000N2_n828CRO_CLTrab = new bool[] {false} ;
			T000N2_A829CRO_TasaComp = new string[] {""} ;
			T000N2_n829CRO_TasaComp = new bool[] {false} ;
			T000N2_A605CRO_Departamento = new string[] {""} ;
			T000N2_n605CRO_Departamento = new bool[] {false} ;
			T000N2_A606CRO_Descripcion = new string[] {""} ;
			T000N2_n606CRO_Descripcion = new bool[] {false} ;
			T000N2_A830CRO_SistemaAnt = new string[] {""} ;
			T000N2_n830CRO_SistemaAnt = new bool[] {false} ;
			T000N2_A831CRO_DsctoEncabCL = new string[] {""} ;
			T000N2_n831CRO_DsctoEncabCL = new bool[] {false} ;
			T000N2_A832CRO_DsctoEncabGar = new string[] {""} ;
			T000N2_n832CRO_DsctoEncabGar = new bool[] {false} ;
			T000N2_A833CRO_DsctoEncabInt = new string[] {""} ;
			T000N2_n833CRO_DsctoEncabInt = new bool[] {false} ;
			T000N2_A834CRO_DsctoEncabTotal = new string[] {""} ;
			T000N2_n834CRO_DsctoEncabTotal = new bool[] {false} ;
			T000N2_A835CRO_DsctoPosCL = new string[] {""} ;
			T000N2_n835CRO_DsctoPosCL = new bool[] {false} ;
			T000N2_A836CRO_DsctoPosGarl = new string[] {""} ;
			T000N2_n836CRO_DsctoPosGarl = new bool[] {false} ;
			T000N2_A837CRO_DsctoPosInt = new string[] {""} ;
			T000N2_n837CRO_DsctoPosInt = new bool[] {false} ;
			T000N2_A838CRO_DsctoPosTotal = new string[] {""} ;
			T000N2_n838CRO_DsctoPosTotal = new bool[] {false} ;
			T000N2_A839CRO_DsctoSubTotal = new string[] {""} ;
			T000N2_n839CRO_DsctoSubTotal = new bool[] {false} ;
			T000N2_A840CRO_DsctoSubCL = new string[] {""} ;
			T000N2_n840CRO_DsctoSubCL = new bool[] {false} ;
			T000N2_A841CRO_DsctoSubGar = new string[] {""} ;
			T000N2_n841CRO_DsctoSubGar = new bool[] {false} ;
			T000N2_A842CRO_DsctoSubInt = new string[] {""} ;
			T000N2_n842CRO_DsctoSubInt = new bool[] {false} ;
			T000N2_A843CRO_EmpLeasing = new string[] {""} ;
			T000N2_n843CRO_EmpLeasing = new bool[] {false} ;
			T000N2_A844CRO_EncabCostoVenta = new string[] {""} ;
			T000N2_n844CRO_EncabCostoVenta = new bool[] {false} ;
			T000N2_A845CRO_EncabSumaFacInt = new string[] {""} ;
			T000N2_n845CRO_EncabSumaFacInt = new bool[] {false} ;
			T000N2_A846CRO_EncabSumaRepCLBruta = new string[] {""} ;
			T000N2_n846CRO_EncabSumaRepCLBruta = new bool[] {false} ;
			T000N2_A847CRO_EncabSumaRepCLNeta = new string[] {""} ;
			T000N2_n847CRO_EncabSumaRepCLNeta = new bool[] {false} ;
			T000N2_A848CRO_EncabSumaRepGar = new string[] {""} ;
			T000N2_n848CRO_EncabSumaRepGar = new bool[] {false} ;
			T000N2_A849CRO_EnvioGrpCliente = new string[] {""} ;
			T000N2_n849CRO_EnvioGrpCliente = new bool[] {false} ;
			T000N2_A850CRO_EstadoGDD = new string[] {""} ;
			T000N2_n850CRO_EstadoGDD = new bool[] {false} ;
			T000N2_A851CRO_EstadoFact = new string[] {""} ;
			T000N2_n851CRO_EstadoFact = new bool[] {false} ;
			T000N2_A926CRO_EstadoImprGar = new string[] {""} ;
			T000N2_n926CRO_EstadoImprGar = new bool[] {false} ;
			T000N2_A853CRO_EstadoRep = new string[] {""} ;
			T000N2_n853CRO_EstadoRep = new bool[] {false} ;
			T000N2_A854CRO_EstadoSub = new string[] {""} ;
			T000N2_n854CRO_EstadoSub = new bool[] {false} ;
			T000N2_A855CRO_EstadoOrden = new string[] {""} ;
			T000N2_n855CRO_EstadoOrden = new bool[] {false} ;
			T000N2_A856CRO_FacColecSN = new string[] {""} ;
			T000N2_n856CRO_FacColecSN = new bool[] {false} ;
			T000N2_A857CRO_FechadeFact = new DateTime[] {DateTime.MinValue} ;
			T000N2_n857CRO_FechadeFact = new bool[] {false} ;
			T000N2_A858CRO_FechaDev = new DateTime[] {DateTime.MinValue} ;
			T000N2_n858CRO_FechaDev = new bool[] {false} ;
			T000N2_A859CRO_FechaFact = new DateTime[] {DateTime.MinValue} ;
			T000N2_n859CRO_FechaFact = new bool[] {false} ;
			T000N2_A860CRO_FechaFactGar = new DateTime[] {DateTime.MinValue} ;
			T000N2_n860CRO_FechaFactGar = new bool[] {false} ;
			T000N2_A861CRO_FechaGdd = new DateTime[] {DateTime.MinValue} ;
			T000N2_n861CRO_FechaGdd = new bool[] {false} ;
			T000N2_A862CRO_FechaOrden = new DateTime[] {DateTime.MinValue} ;
			T000N2_n862CRO_FechaOrden = new bool[] {false} ;
			T000N2_A863CRO_FormaPago = new string[] {""} ;
			T000N2_n863CRO_FormaPago = new bool[] {false} ;
			T000N2_A864CRO_GarTrab = new string[] {""} ;
			T000N2_n864CRO_GarTrab = new bool[] {false} ;
			T000N2_A642CRO_GM = new string[] {""} ;
			T000N2_n642CRO_GM = new bool[] {false} ;
			T000N2_A865CRO_GrpCLFact = new string[] {""} ;
			T000N2_n865CRO_GrpCLFact = new bool[] {false} ;
			T000N2_A866CRO_GrpCliente = new string[] {""} ;
			T000N2_n866CRO_GrpCliente = new bool[] {false} ;
			T000N2_A867CRO_GrpDscto = new string[] {""} ;
			T000N2_n867CRO_GrpDscto = new bool[] {false} ;
			T000N2_A868CRO_GrpCLEfectivo = new string[] {""} ;
			T000N2_n868CRO_GrpCLEfectivo = new bool[] {false} ;
			T000N2_A647CRO_ID = new string[] {""} ;
			T000N2_n647CRO_ID = new bool[] {false} ;
			T000N2_A869CRO_IDIVA = new string[] {""} ;
			T000N2_n869CRO_IDIVA = new bool[] {false} ;
			T000N2_A870CRO_InformeCF = new string[] {""} ;
			T000N2_n870CRO_InformeCF = new bool[] {false} ;
			T000N2_A871CRO_InformeNora = new string[] {""} ;
			T000N2_n871CRO_InformeNora = new bool[] {false} ;
			T000N2_A872CRO_IVACL = new string[] {""} ;
			T000N2_n872CRO_IVACL = new bool[] {false} ;
			T000N2_A652CRO_Leas = new string[] {""} ;
			T000N2_n652CRO_Leas = new bool[] {false} ;
			T000N2_A873CRO_LeasGrpCliente = new string[] {""} ;
			T000N2_n873CRO_LeasGrpCliente = new bool[] {false} ;
			// T000N2 has the same long LecturaKM buffer as the other two wide sets, at entry 205
			// of its group, with its flag at 206.
			T000N2_A874CRO_LecturaKM = new long[1] ;
			T000N2_n874CRO_LecturaKM = new bool[] {false} ;
			T000N2_A875CRO_LimitePedido = new string[] {""} ;
			T000N2_n875CRO_LimitePedido = new bool[] {false} ;
			T000N2_A925CRO_LimiteInt = new string[] {""} ;
			T000N2_n925CRO_LimiteInt = new bool[] {false} ;
			T000N2_A876CRO_ListoHasta = new DateTime[] {DateTime.MinValue} ;
			T000N2_n876CRO_ListoHasta = new bool[] {false} ;
			T000N2_A877CRO_MandanteVNVU = new string[] {""} ;
			T000N2_n877CRO_MandanteVNVU = new bool[] {false} ;
			T000N2_A878CRO_ManejoImp = new string[] {""} ;
			T000N2_n878CRO_ManejoImp = new bool[] {false} ;
			T000N2_A879CRO_MarcaDesc = new string[] {""} ;
			T000N2_n879CRO_MarcaDesc = new bool[] {false} ;
			T000N2_A880CRO_MarcaCod = new string[] {""} ;
			T000N2_n880CRO_MarcaCod = new bool[] {false} ;
			T000N2_A881CRO_MatCL = new string[] {""} ;
			T000N2_n881CRO_MatCL = new bool[] {false} ;
			T000N2_A882CRO_MatGar = new string[] {""} ;
			T000N2_n882CRO_MatGar = new bool[] {false} ;
			T000N2_A883CRO_MatInt = new string[] {""} ;
			T000N2_n883CRO_MatInt = new bool[] {false} ;
			T000N2_A884CRO_MatPintura = new string[] {""} ;
			T000N2_n884CRO_MatPintura = new bool[] {false} ;
			T000N2_A666CRO_Mecanico = new string[] {""} ;
			T000N2_n666CRO_Mecanico = new bool[] {false} ;
			T000N2_A667CRO_MKB = new string[] {""} ;
			T000N2_n667CRO_MKB = new bool[] {false} ;
			T000N2_A885CRO_ModeloDesc = new string[] {""} ;
			T000N2_n885CRO_ModeloDesc = new bool[] {false} ;
			T000N2_A886CRO_ModoOrden = new string[] {""} ;
			T000N2_n886CRO_ModoOrden = new bool[] {false} ;
			T000N2_A887CRO_ModoTipoOrden = new string[] {""} ;
			T000N2_n887CRO_ModoTipoOrden = new bool[] {false} ;
			T000N2_A888CRO_ModuloVNVU = new string[] {""} ;
			T000N2_n888CRO_ModuloVNVU = new bool[] {false} ;
			T000N2_A889CRO_NumAS = new string[] {""} ;
			T000N2_n889CRO_NumAS = new bool[] {false} ;
			T000N2_A890CRO_NumCF = new string[] {""} ;
			T000N2_n890CRO_NumCF = new bool[] {false} ;
			T000N2_A891CRO_NumComisVN = new string[] {""} ;
			T000N2_n891CRO_NumComisVN = new bool[] {false} ;
			T000N2_A892CRO_NumChasis = new string[] {""} ;
			T000N2_n892CRO_NumChasis = new bool[] {false} ;
			T000N2_A893CRO_NumFactCL = new string[] {""} ;
			T000N2_n893CRO_NumFactCL = new bool[] {false} ;
			T000N2_A894CRO_NumFactGar = new string[] {""} ;
			T000N2_n894CRO_NumFactGar = new bool[] {false} ;
			T000N2_A895CRO_NumGDD = new string[] {""} ;
			T000N2_n895CRO_NumGDD = new bool[] {false} ;
			T000N2_A896CRO_NumOrdenVU = new string[] {""} ;
			T000N2_n896CRO_NumOrdenVU = new bool[] {false} ;
			T000N2_A897CRO_NumPedido = new string[] {""} ;
			T000N2_n897CRO_NumPedido = new bool[] {false} ;
			// T000N11 is the last three-key buffer set. Its group is index 9 of pr_default, after
			// three empty groups, so its index cannot be found by counting the buffer sets
			// declared in this method.
			T000N11_A582CRO_VELRANEX = new string[] {""} ;
			T000N11_A583CRO_NumOT = new string[] {""} ;
			T000N11_A584CRO_TipoOT = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle are the last plain strings cleared before the
			// providers are built; none of them is passed to a provider.
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			// pr_sytavia, pr_azure, pr_acta and pr_gam are each built with an empty Object[][], so
			// none of this class's buffers is bound to them; only pr_default receives buffer
			// groups. Each still gets the shared context and its own helper object, from
			// torvalix__sytavia to torvalix__gam.
			pr_sytavia = new DataStoreProvider(context, new torvalix__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider(context, new torvalix__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider(context, new torvalix__acta(),
				new Object[][] {
				}
			);
			// pr_gam is the last of the four empty providers. All five providers exist once the
			// pr_default constructor below returns.
			pr_gam = new DataStoreProvider(context, new torvalix__gam(),
				new Object[][] {
				}
			);
			// pr_default gets ten groups. Groups 0 to 2 hold the T000N2, T000N3 and T000N4
			// buffers, 305 entries each: 151 value and flag pairs plus the three bare keys. Groups
			// 3 to 5 hold the key sets of T000N5, T000N6 and T000N7, groups 6 to 8 are empty, and
			// group 9 holds T000N11. Example: 54 pairs come first, so A582CRO_VELRANEX is entry
			// 108, A583 is 109, A584 is 110 and A585CRO_Cliente is 111.
			pr_default = new DataStoreProvider(context, new torvalix__default(),
				new Object[][] {
					new Object[] {T000N2_A898CRO_NumPTExterno, T000N2_n898CRO_NumPTExterno, T000N2_A899CRO_NumRepExterno, T000N2_n899CRO_NumRepExterno, T000N2_A900CRO_NumSolicGar, T000N2_n900CRO_NumSolicGar, T000N2_A901CRO_NoNumeros, T000N2_n901CRO_NoNumeros, T000N2_A902CRO_NombreAs, T000N2_n902CRO_NombreAs, T000N2_A903CRO_NumFactInt, T000N2_n903CRO_NumFactInt, T000N2_A904CRO_OrigenOrden, T000N2_n904CRO_OrigenOrden, T000N2_A905CRO_PaqAhorro, T000N2_n905CRO_PaqAhorro,
					T000N2_A689CRO_PC, T000N2_n689CRO_PC, T000N2_A690CRO_Pos, T000N2_n690CRO_Pos, T000N2_A906CRO_PosBruta, T000N2_n906CRO_PosBruta, T000N2_A907CRO_PosNeta, T000N2_n907CRO_PosNeta, T000N2_A908CRO_PosSumaFacInt, T000N2_n908CRO_PosSumaFacInt, T000N2_A909CRO_PosCostoVenta, T000N2_n909CRO_PosCostoVenta, T000N2_A910CRO_PosTablaPT, T000N2_n910CRO_PosTablaPT, T000N2_A911CRO_PosSumREPCLBruta, T000N2_n911CRO_PosSumREPCLBruta,
					T000N2_A912CRO_PosSumREPCLNeta, T000N2_n912CRO_PosSumREPCLNeta, T000N2_A913CRO_PosSumREPGar, T000N2_n913CRO_PosSumREPGar, T000N2_A914CRO_PrecioPrestPTIG, T000N2_n914CRO_PrecioPrestPTIG, T000N2_A700CRO_Proveedor, T000N2_n700CRO_Proveedor, T000N2_A701CRO_PV, T000N2_n701CRO_PV, T000N2_A927CRO_PVOrigen, T000N2_n927CRO_PVOrigen, T000N2_A915CRO_RazonTransfHist, T000N2_n915CRO_RazonTransfHist, T000N2_A704CRO_Recepcion, T000N2_n704CRO_Recepcion,
					T000N2_A916CRO_ReceptorFact, T000N2_n916CRO_ReceptorFact, T000N2_A706CRO_Reclamo, T000N2_n706CRO_Reclamo, T000N2_A707CRO_Registro, T000N2_n707CRO_Registro, T000N2_A708CRO_SE, T000N2_n708CRO_SE, T000N2_A709CRO_Seguro, T000N2_n709CRO_Seguro, T000N2_A710CRO_SUB, T000N2_n710CRO_SUB, T000N2_A928CRO_SubCostoVenta, T000N2_n928CRO_SubCostoVenta, T000N2_A929CRO_SubSumaFacInt, T000N2_n929CRO_SubSumaFacInt,
					T000N2_A930CRO_SubSumaRepCLBruta, T000N2_n930CRO_SubSumaRepCLBruta, T000N2_A931CRO_SubSumaRepCLNeta, T000N2_n931CRO_SubSumaRepCLNeta, T000N2_A932CRO_SubSumaRepGAR, T000N2_n932CRO_SubSumaRepGAR, T000N2_A933CRO_SumaMat, T000N2_n933CRO_SumaMat, T000N2_A934CRO_SumaTrab, T000N2_n934CRO_SumaTrab, T000N2_A935CRO_SumaTotalRepSubBruta, T000N2_n935CRO_SumaTotalRepSubBruta, T000N2_A936CRO_SumaTotalRepSubNeta, T000N2_n936CRO_SumaTotalRepSubNeta, T000N2_A720CRO_Texto, T000N2_n720CRO_Texto,
					T000N2_A922CRO_TiempoObj, T000N2_n922CRO_TiempoObj, T000N2_A937CRO_TipoAcc, T000N2_n937CRO_TipoAcc, T000N2_A938CRO_TipoRecep, T000N2_n938CRO_TipoRecep, T000N2_A939CRO_TipoDev, T000N2_n939CRO_TipoDev, T000N2_A940CRO_TipoMov, T000N2_n940CRO_TipoMov, T000N2_A941CRO_TipoProd, T000N2_n941CRO_TipoProd, T000N2_A942CRO_TrabINT, T000N2_n942CRO_TrabINT, T000N2_A728CRO_Usuario, T000N2_n728CRO_Usuario,
					T000N2_A923CRO_ValoracionREPPVS, T000N2_n923CRO_ValoracionREPPVS, T000N2_A963CRO_FolioInterno, T000N2_n963CRO_FolioInterno, T000N2_A979CRO_Homologado, T000N2_n979CRO_Homologado, T000N2_A1002CRO_CargaUsuario, T000N2_n1002CRO_CargaUsuario, T000N2_A1003CRO_CargaFecha, T000N2_n1003CRO_CargaFecha, T000N2_A1004CRO_CargaHora, T000N2_n1004CRO_CargaHora, T000N2_A582CRO_VELRANEX, T000N2_A583CRO_NumOT, T000N2_A584CRO_TipoOT, T000N2_A585CRO_Cliente,
					T000N2_n585CRO_Cliente, T000N2_A586CRO_Patente, T000N2_n586CRO_Patente, T000N2_A587CRO_MarcaComp, T000N2_n587CRO_MarcaComp, T000N2_A819CRO_ModeloCod, T000N2_n819CRO_ModeloCod, T000N2_A589CRO_TotalREB, T000N2_n589CRO_TotalREB, T000N2_A590CRO_TotalREN, T000N2_n590CRO_TotalREN, T000N2_A591CRO_AAIC, T000N2_n591CRO_AAIC, T000N2_A592CRO_Agente, T000N2_n592CRO_Agente, T000N2_A593CRO_Agregado,
					T000N2_n593CRO_Agregado, T000N2_A820CRO_ASRec, T000N2_n820CRO_ASRec, T000N2_A821CRO_ASDev, T000N2_n821CRO_ASDev, T000N2_A822CRO_ASInt, T000N2_n822CRO_ASInt, T000N2_A597CRO_Cant, T000N2_n597CRO_Cant, T000N2_A823CRO_CantEntrega, T000N2_n823CRO_CantEntrega, T000N2_A824CRO_CarpNum, T000N2_n824CRO_CarpNum, T000N2_A825CRO_CasoPres, T000N2_n825CRO_CasoPres, T000N2_A826CRO_CatOrden,
					T000N2_n826CRO_CatOrden, T000N2_A827CRO_CHRACLI, T000N2_n827CRO_CHRACLI, T000N2_A924CRO_CHRAINT, T000N2_n924CRO_CHRAINT, T000N2_A828CRO_CLTrab, T000N2_n828CRO_CLTrab, T000N2_A829CRO_TasaComp, T000N2_n829CRO_TasaComp, T000N2_A605CRO_Departamento, T000N2_n605CRO_Departamento, T000N2_A606CRO_Descripcion, T000N2_n606CRO_Descripcion, T000N2_A830CRO_SistemaAnt, T000N2_n830CRO_SistemaAnt, T000N2_A831CRO_DsctoEncabCL,
					T000N2_n831CRO_DsctoEncabCL, T000N2_A832CRO_DsctoEncabGar, T000N2_n832CRO_DsctoEncabGar, T000N2_A833CRO_DsctoEncabInt, T000N2_n833CRO_DsctoEncabInt, T000N2_A834CRO_DsctoEncabTotal, T000N2_n834CRO_DsctoEncabTotal, T000N2_A835CRO_DsctoPosCL, T000N2_n835CRO_DsctoPosCL, T000N2_A836CRO_DsctoPosGarl, T000N2_n836CRO_DsctoPosGarl, T000N2_A837CRO_DsctoPosInt, T000N2_n837CRO_DsctoPosInt, T000N2_A838CRO_DsctoPosTotal, T000N2_n838CRO_DsctoPosTotal, T000N2_A839CRO_DsctoSubTotal,
					T000N2_n839CRO_DsctoSubTotal, T000N2_A840CRO_DsctoSubCL, T000N2_n840CRO_DsctoSubCL, T000N2_A841CRO_DsctoSubGar, T000N2_n841CRO_DsctoSubGar, T000N2_A842CRO_DsctoSubInt, T000N2_n842CRO_DsctoSubInt, T000N2_A843CRO_EmpLeasing, T000N2_n843CRO_EmpLeasing, T000N2_A844CRO_EncabCostoVenta, T000N2_n844CRO_EncabCostoVenta, T000N2_A845CRO_EncabSumaFacInt, T000N2_n845CRO_EncabSumaFacInt, T000N2_A846CRO_EncabSumaRepCLBruta, T000N2_n846CRO_EncabSumaRepCLBruta, T000N2_A847CRO_EncabSumaRepCLNeta,
					T000N2_n847CRO_EncabSumaRepCLNeta, T000N2_A848CRO_EncabSumaRepGar, T000N2_n848CRO_EncabSumaRepGar, T000N2_A849CRO_EnvioGrpCliente, T000N2_n849CRO_EnvioGrpCliente, T000N2_A850CRO_EstadoGDD, T000N2_n850CRO_EstadoGDD, T000N2_A851CRO_EstadoFact, T000N2_n851CRO_EstadoFact, T000N2_A926CRO_EstadoImprGar, T000N2_n926CRO_EstadoImprGar, T000N2_A853CRO_EstadoRep, T000N2_n853CRO_EstadoRep, T000N2_A854CRO_EstadoSub, T000N2_n854CRO_EstadoSub, T000N2_A855CRO_EstadoOrden,
					T000N2_n855CRO_EstadoOrden, T000N2_A856CRO_FacColecSN, T000N2_n856CRO_FacColecSN, T000N2_A857CRO_FechadeFact, T000N2_n857CRO_FechadeFact, T000N2_A858CRO_FechaDev, T000N2_n858CRO_FechaDev, T000N2_A859CRO_FechaFact, T000N2_n859CRO_FechaFact, T000N2_A860CRO_FechaFactGar, T000N2_n860CRO_FechaFactGar, T000N2_A861CRO_FechaGdd, T000N2_n861CRO_FechaGdd, T000N2_A862CRO_FechaOrden, T000N2_n862CRO_FechaOrden,
					T000N2_A863CRO_FormaPago, T000N2_n863CRO_FormaPago, T000N2_A864CRO_GarTrab, T000N2_n864CRO_GarTrab, T000N2_A642CRO_GM, T000N2_n642CRO_GM, T000N2_A865CRO_GrpCLFact, T000N2_n865CRO_GrpCLFact, T000N2_A866CRO_GrpCliente, T000N2_n866CRO_GrpCliente, T000N2_A867CRO_GrpDscto, T000N2_n867CRO_GrpDscto, T000N2_A868CRO_GrpCLEfectivo, T000N2_n868CRO_GrpCLEfectivo, T000N2_A647CRO_ID,
					T000N2_n647CRO_ID, T000N2_A869CRO_IDIVA, T000N2_n869CRO_IDIVA, T000N2_A870CRO_InformeCF, T000N2_n870CRO_InformeCF, T000N2_A871CRO_InformeNora, T000N2_n871CRO_InformeNora, T000N2_A872CRO_IVACL, T000N2_n872CRO_IVACL, T000N2_A652CRO_Leas, T000N2_n652CRO_Leas, T000N2_A873CRO_LeasGrpCliente, T000N2_n873CRO_LeasGrpCliente, T000N2_A874CRO_LecturaKM, T000N2_n874CRO_LecturaKM, T000N2_A875CRO_LimitePedido,
					T000N2_n875CRO_LimitePedido, T000N2_A925CRO_LimiteInt, T000N2_n925CRO_LimiteInt, T000N2_A876CRO_ListoHasta, T000N2_n876CRO_ListoHasta, T000N2_A877CRO_MandanteVNVU, T000N2_n877CRO_MandanteVNVU, T000N2_A878CRO_ManejoImp, T000N2_n878CRO_ManejoImp, T000N2_A879CRO_MarcaDesc, T000N2_n879CRO_MarcaDesc, T000N2_A880CRO_MarcaCod, T000N2_n880CRO_MarcaCod, T000N2_A881CRO_MatCL, T000N2_n881CRO_MatCL, T000N2_A882CRO_MatGar,
					T000N2_n882CRO_MatGar, T000N2_A883CRO_MatInt, T000N2_n883CRO_MatInt, T000N2_A884CRO_MatPintura, T000N2_n884CRO_MatPintura, T000N2_A666CRO_Mecanico, T000N2_n666CRO_Mecanico, T000N2_A667CRO_MKB, T000N2_n667CRO_MKB, T000N2_A885CRO_ModeloDesc, T000N2_n885CRO_ModeloDesc, T000N2_A886CRO_ModoOrden, T000N2_n886CRO_ModoOrden, T000N2_A887CRO_ModoTipoOrden, T000N2_n887CRO_ModoTipoOrden, T000N2_A888CRO_ModuloVNVU,
					T000N2_n888CRO_ModuloVNVU, T000N2_A889CRO_NumAS, T000N2_n889CRO_NumAS, T000N2_A890CRO_NumCF, T000N2_n890CRO_NumCF, T000N2_A891CRO_NumComisVN, T000N2_n891CRO_NumComisVN, T000N2_A892CRO_NumChasis, T000N2_n892CRO_NumChasis, T000N2_A893CRO_NumFactCL, T000N2_n893CRO_NumFactCL, T000N2_A894CRO_NumFactGar, T000N2_n894CRO_NumFactGar, T000N2_A895CRO_NumGDD, T000N2_n895CRO_NumGDD, T000N2_A896CRO_NumOrdenVU,
					T000N2_n896CRO_NumOrdenVU, T000N2_A897CRO_NumPedido, T000N2_n897CRO_NumPedido
					}
					, new Object[] {
					T000N3_A898CRO_NumPTExterno, T000N3_n898CRO_NumPTExterno, T000N3_A899CRO_NumRepExterno, T000N3_n899CRO_NumRepExterno, T000N3_A900CRO_NumSolicGar, T000N3_n900CRO_NumSolicGar, T000N3_A901CRO_NoNumeros, T000N3_n901CRO_NoNumeros, T000N3_A902CRO_NombreAs, T000N3_n902CRO_NombreAs, T000N3_A903CRO_NumFactInt, T000N3_n903CRO_NumFactInt, T000N3_A904CRO_OrigenOrden, T000N3_n904CRO_OrigenOrden, T000N3_A905CRO_PaqAhorro, T000N3_n905CRO_PaqAhorro,
					T000N3_A689CRO_PC, T000N3_n689CRO_PC, T000N3_A690CRO_Pos, T000N3_n690CRO_Pos, T000N3_A906CRO_PosBruta, T000N3_n906CRO_PosBruta, T000N3_A907CRO_PosNeta, T000N3_n907CRO_PosNeta, T000N3_A908CRO_PosSumaFacInt, T000N3_n908CRO_PosSumaFacInt, T000N3_A909CRO_PosCostoVenta, T000N3_n909CRO_PosCostoVenta, T000N3_A910CRO_PosTablaPT, T000N3_n910CRO_PosTablaPT, T000N3_A911CRO_PosSumREPCLBruta, T000N3_n911CRO_PosSumREPCLBruta,
					T000N3_A912CRO_PosSumREPCLNeta, T000N3_n912CRO_PosSumREPCLNeta, T000N3_A913CRO_PosSumREPGar, T000N3_n913CRO_PosSumREPGar, T000N3_A914CRO_PrecioPrestPTIG, T000N3_n914CRO_PrecioPrestPTIG, T000N3_A700CRO_Proveedor, T000N3_n700CRO_Proveedor, T000N3_A701CRO_PV, T000N3_n701CRO_PV, T000N3_A927CRO_PVOrigen, T000N3_n927CRO_PVOrigen, T000N3_A915CRO_RazonTransfHist, T000N3_n915CRO_RazonTransfHist, T000N3_A704CRO_Recepcion, T000N3_n704CRO_Recepcion,
					T000N3_A916CRO_ReceptorFact, T000N3_n916CRO_ReceptorFact, T000N3_A706CRO_Reclamo, T000N3_n706CRO_Reclamo, T000N3_A707CRO_Registro, T000N3_n707CRO_Registro, T000N3_A708CRO_SE, T000N3_n708CRO_SE, T000N3_A709CRO_Seguro, T000N3_n709CRO_Seguro, T000N3_A710CRO_SUB, T000N3_n710CRO_SUB, T000N3_A928CRO_SubCostoVenta, T000N3_n928CRO_SubCostoVenta, T000N3_A929CRO_SubSumaFacInt, T000N3_n929CRO_SubSumaFacInt,
					T000N3_A930CRO_SubSumaRepCLBruta, T000N3_n930CRO_SubSumaRepCLBruta, T000N3_A931CRO_SubSumaRepCLNeta, T000N3_n931CRO_SubSumaRepCLNeta, T000N3_A932CRO_SubSumaRepGAR, T000N3_n932CRO_SubSumaRepGAR, T000N3_A933CRO_SumaMat, T000N3_n933CRO_SumaMat, T000N3_A934CRO_SumaTrab, T000N3_n934CRO_SumaTrab, T000N3_A935CRO_SumaTotalRepSubBruta, T000N3_n935CRO_SumaTotalRepSubBruta, T000N3_A936CRO_SumaTotalRepSubNeta, T000N3_n936CRO_SumaTotalRepSubNeta, T000N3_A720CRO_Texto, T000N3_n720CRO_Texto,
					T000N3_A922CRO_TiempoObj, T000N3_n922CRO_TiempoObj, T000N3_A937CRO_TipoAcc, T000N3_n937CRO_TipoAcc, T000N3_A938CRO_TipoRecep, T000N3_n938CRO_TipoRecep, T000N3_A939CRO_TipoDev, T000N3_n939CRO_TipoDev, T000N3_A940CRO_TipoMov, T000N3_n940CRO_TipoMov, T000N3_A941CRO_TipoProd, T000N3_n941CRO_TipoProd, T000N3_A942CRO_TrabINT, T000N3_n942CRO_TrabINT, T000N3_A728CRO_Usuario, T000N3_n728CRO_Usuario,
					T000N3_A923CRO_ValoracionREPPVS, T000N3_n923CRO_ValoracionREPPVS, T000N3_A963CRO_FolioInterno, T000N3_n963CRO_FolioInterno, T000N3_A979CRO_Homologado, T000N3_n979CRO_Homologado, T000N3_A1002CRO_CargaUsuario, T000N3_n1002CRO_CargaUsuario, T000N3_A1003CRO_CargaFecha, T000N3_n1003CRO_CargaFecha, T000N3_A1004CRO_CargaHora, T000N3_n1004CRO_CargaHora, T000N3_A582CRO_VELRANEX, T000N3_A583CRO_NumOT, T000N3_A584CRO_TipoOT, T000N3_A585CRO_Cliente,
					T000N3_n585CRO_Cliente, T000N3_A586CRO_Patente, T000N3_n586CRO_Patente, T000N3_A587CRO_MarcaComp, T000N3_n587CRO_MarcaComp, T000N3_A819CRO_ModeloCod, T000N3_n819CRO_ModeloCod, T000N3_A589CRO_TotalREB, T000N3_n589CRO_TotalREB, T000N3_A590CRO_TotalREN, T000N3_n590CRO_TotalREN, T000N3_A591CRO_AAIC, T000N3_n591CRO_AAIC, T000N3_A592CRO_Agente, T000N3_n592CRO_Agente, T000N3_A593CRO_Agregado,
					T000N3_n593CRO_Agregado, T000N3_A820CRO_ASRec, T000N3_n820CRO_ASRec, T000N3_A821CRO_ASDev, T000N3_n821CRO_ASDev, T000N3_A822CRO_ASInt, T000N3_n822CRO_ASInt, T000N3_A597CRO_Cant, T000N3_n597CRO_Cant, T000N3_A823CRO_CantEntrega, T000N3_n823CRO_CantEntrega, T000N3_A824CRO_CarpNum, T000N3_n824CRO_CarpNum, T000N3_A825CRO_CasoPres, T000N3_n825CRO_CasoPres, T000N3_A826CRO_CatOrden,
					T000N3_n826CRO_CatOrden, T000N3_A827CRO_CHRACLI, T000N3_n827CRO_CHRACLI, T000N3_A924CRO_CHRAINT, T000N3_n924CRO_CHRAINT, T000N3_A828CRO_CLTrab, T000N3_n828CRO_CLTrab, T000N3_A829CRO_TasaComp, T000N3_n829CRO_TasaComp, T000N3_A605CRO_Departamento, T000N3_n605CRO_Departamento, T000N3_A606CRO_Descripcion, T000N3_n606CRO_Descripcion, T000N3_A830CRO_SistemaAnt, T000N3_n830CRO_SistemaAnt, T000N3_A831CRO_DsctoEncabCL,
					T000N3_n831CRO_DsctoEncabCL, T000N3_A832CRO_DsctoEncabGar, T000N3_n832CRO_DsctoEncabGar, T000N3_A833CRO_DsctoEncabInt, T000N3_n833CRO_DsctoEncabInt, T000N3_A834CRO_DsctoEncabTotal, T000N3_n834CRO_DsctoEncabTotal, T000N3_A835CRO_DsctoPosCL, T000N3_n835CRO_DsctoPosCL, T000N3_A836CRO_DsctoPosGarl, T000N3_n836CRO_DsctoPosGarl, T000N3_A837CRO_DsctoPosInt, T000N3_n837CRO_DsctoPosInt, T000N3_A838CRO_DsctoPosTotal, T000N3_n838CRO_DsctoPosTotal, T000N3_A839CRO_DsctoSubTotal,
					T000N3_n839CRO_DsctoSubTotal, T000N3_A840CRO_DsctoSubCL, T000N3_n840CRO_DsctoSubCL, T000N3_A841CRO_DsctoSubGar, T000N3_n841CRO_DsctoSubGar, T000N3_A842CRO_DsctoSubInt, T000N3_n842CRO_DsctoSubInt, T000N3_A843CRO_EmpLeasing, T000N3_n843CRO_EmpLeasing, T000N3_A844CRO_EncabCostoVenta, T000N3_n844CRO_EncabCostoVenta, T000N3_A845CRO_EncabSumaFacInt, T000N3_n845CRO_EncabSumaFacInt, T000N3_A846CRO_EncabSumaRepCLBruta, T000N3_n846CRO_EncabSumaRepCLBruta, T000N3_A847CRO_EncabSumaRepCLNeta,
					T000N3_n847CRO_EncabSumaRepCLNeta, T000N3_A848CRO_EncabSumaRepGar, T000N3_n848CRO_EncabSumaRepGar, T000N3_A849CRO_EnvioGrpCliente, T000N3_n849CRO_EnvioGrpCliente, T000N3_A850CRO_EstadoGDD, T000N3_n850CRO_EstadoGDD, T000N3_A851CRO_EstadoFact, T000N3_n851CRO_EstadoFact, T000N3_A926CRO_EstadoImprGar, T000N3_n926CRO_EstadoImprGar, T000N3_A853CRO_EstadoRep, T000N3_n853CRO_EstadoRep, T000N3_A854CRO_EstadoSub, T000N3_n854CRO_EstadoSub, T000N3_A855CRO_EstadoOrden,
					T000N3_n855CRO_EstadoOrden, T000N3_A856CRO_FacColecSN, T000N3_n856CRO_FacColecSN, T000N3_A857CRO_FechadeFact, T000N3_n857CRO_FechadeFact, T000N3_A858CRO_FechaDev, T000N3_n858CRO_FechaDev, T000N3_A859CRO_FechaFact, T000N3_n859CRO_FechaFact, T000N3_A860CRO_FechaFactGar, T000N3_n860CRO_FechaFactGar, T000N3_A861CRO_FechaGdd, T000N3_n861CRO_FechaGdd, T000N3_A862CRO_FechaOrden, T000N3_n862CRO_FechaOrden,
					T000N3_A863CRO_FormaPago, T000N3_n863CRO_FormaPago, T000N3_A864CRO_GarTrab, T000N3_n864CRO_GarTrab, T000N3_A642CRO_GM, T000N3_n642CRO_GM, T000N3_A865CRO_GrpCLFact, T000N3_n865CRO_GrpCLFact, T000N3_A866CRO_GrpCliente, T000N3_n866CRO_GrpCliente, T000N3_A867CRO_GrpDscto, T000N3_n867CRO_GrpDscto, T000N3_A868CRO_GrpCLEfectivo, T000N3_n868CRO_GrpCLEfectivo, T000N3_A647CRO_ID,
					T000N3_n647CRO_ID, T000N3_A869CRO_IDIVA, T000N3_n869CRO_IDIVA, T000N3_A870CRO_InformeCF, T000N3_n870CRO_InformeCF, T000N3_A871CRO_InformeNora, T000N3_n871CRO_InformeNora, T000N3_A872CRO_IVACL, T000N3_n872CRO_IVACL, T000N3_A652CRO_Leas, T000N3_n652CRO_Leas, T000N3_A873CRO_LeasGrpCliente, T000N3_n873CRO_LeasGrpCliente, T000N3_A874CRO_LecturaKM, T000N3_n874CRO_LecturaKM, T000N3_A875CRO_LimitePedido,
					T000N3_n875CRO_LimitePedido, T000N3_A925CRO_LimiteInt, T000N3_n925CRO_LimiteInt, T000N3_A876CRO_ListoHasta, T000N3_n876CRO_ListoHasta, T000N3_A877CRO_MandanteVNVU, T000N3_n877CRO_MandanteVNVU, T000N3_A878CRO_ManejoImp, T000N3_n878CRO_ManejoImp, T000N3_A879CRO_MarcaDesc, T000N3_n879CRO_MarcaDesc, T000N3_A880CRO_MarcaCod, T000N3_n880CRO_MarcaCod, T000N3_A881CRO_MatCL, T000N3_n881CRO_MatCL, T000N3_A882CRO_MatGar,
					T000N3_n882CRO_MatGar, T000N3_A883CRO_MatInt, T000N3_n883CRO_MatInt, T000N3_A884CRO_MatPintura, T000N3_n884CRO_MatPintura, T000N3_A666CRO_Mecanico, T000N3_n666CRO_Mecanico, T000N3_A667CRO_MKB, T000N3_n667CRO_MKB, T000N3_A885CRO_ModeloDesc, T000N3_n885CRO_ModeloDesc, T000N3_A886CRO_ModoOrden, T000N3_n886CRO_ModoOrden, T000N3_A887CRO_ModoTipoOrden, T000N3_n887CRO_ModoTipoOrden, T000N3_A888CRO_ModuloVNVU,
					T000N3_n888CRO_ModuloVNVU, T000N3_A889CRO_NumAS, T000N3_n889CRO_NumAS, T000N3_A890CRO_NumCF, T000N3_n890CRO_NumCF, T000N3_A891CRO_NumComisVN, T000N3_n891CRO_NumComisVN, T000N3_A892CRO_NumChasis, T000N3_n892CRO_NumChasis, T000N3_A893CRO_NumFactCL, T000N3_n893CRO_NumFactCL, T000N3_A894CRO_NumFactGar, T000N3_n894CRO_NumFactGar, T000N3_A895CRO_NumGDD, T000N3_n895CRO_NumGDD, T000N3_A896CRO_NumOrdenVU,
					T000N3_n896CRO_NumOrdenVU, T000N3_A897CRO_NumPedido, T000N3_n897CRO_NumPedido
					}
					, new Object[] {
					T000N4_A898CRO_NumPTExterno, T000N4_n898CRO_NumPTExterno, T000N4_A899CRO_NumRepExterno, T000N4_n899CRO_NumRepExterno, T000N4_A900CRO_NumSolicGar, T000N4_n900CRO_NumSolicGar, T000N4_A901CRO_NoNumeros, T000N4_n901CRO_NoNumeros, T000N4_A902CRO_NombreAs, T000N4_n902CRO_NombreAs, T000N4_A903CRO_NumFactInt, T000N4_n903CRO_NumFactInt, T000N4_A904CRO_OrigenOrden, T000N4_n904CRO_OrigenOrden, T000N4_A905CRO_PaqAhorro, T000N4_n905CRO_PaqAhorro,
					T000N4_A689CRO_PC, T000N4_n689CRO_PC, T000N4_A690CRO_Pos, T000N4_n690CRO_Pos, T000N4_A906CRO_PosBruta, T000N4_n906CRO_PosBruta, T000N4_A907CRO_PosNeta, T000N4_n907CRO_PosNeta, T000N4_A908CRO_PosSumaFacInt, T000N4_n908CRO_PosSumaFacInt, T000N4_A909CRO_PosCostoVenta, T000N4_n909CRO_PosCostoVenta, T000N4_A910CRO_PosTablaPT, T000N4_n910CRO_PosTablaPT, T000N4_A911CRO_PosSumREPCLBruta, T000N4_n911CRO_PosSumREPCLBruta,
					T000N4_A912CRO_PosSumREPCLNeta, T000N4_n912CRO_PosSumREPCLNeta, T000N4_A913CRO_PosSumREPGar, T000N4_n913CRO_PosSumREPGar, T000N4_A914CRO_PrecioPrestPTIG, T000N4_n914CRO_PrecioPrestPTIG, T000N4_A700CRO_Proveedor, T000N4_n700CRO_Proveedor, T000N4_A701CRO_PV, T000N4_n701CRO_PV, T000N4_A927CRO_PVOrigen, T000N4_n927CRO_PVOrigen, T000N4_A915CRO_RazonTransfHist, T000N4_n915CRO_RazonTransfHist, T000N4_A704CRO_Recepcion, T000N4_n704CRO_Recepcion,
					T000N4_A916CRO_ReceptorFact, T000N4_n916CRO_ReceptorFact, T000N4_A706CRO_Reclamo, T000N4_n706CRO_Reclamo, T000N4_A707CRO_Registro, T000N4_n707CRO_Registro, T000N4_A708CRO_SE, T000N4_n708CRO_SE, T000N4_A709CRO_Seguro, T000N4_n709CRO_Seguro, T000N4_A710CRO_SUB, T000N4_n710CRO_SUB, T000N4_A928CRO_SubCostoVenta, T000N4_n928CRO_SubCostoVenta, T000N4_A929CRO_SubSumaFacInt, T000N4_n929CRO_SubSumaFacInt,
					T000N4_A930CRO_SubSumaRepCLBruta, T000N4_n930CRO_SubSumaRepCLBruta, T000N4_A931CRO_SubSumaRepCLNeta, T000N4_n931CRO_SubSumaRepCLNeta, T000N4_A932CRO_SubSumaRepGAR, T000N4_n932CRO_SubSumaRepGAR, T000N4_A933CRO_SumaMat, T000N4_n933CRO_SumaMat, T000N4_A934CRO_SumaTrab, T000N4_n934CRO_SumaTrab, T000N4_A935CRO_SumaTotalRepSubBruta, T000N4_n935CRO_SumaTotalRepSubBruta, T000N4_A936CRO_SumaTotalRepSubNeta, T000N4_n936CRO_SumaTotalRepSubNeta, T000N4_A720CRO_Texto, T000N4_n720CRO_Texto,
					T000N4_A922CRO_TiempoObj, T000N4_n922CRO_TiempoObj, T000N4_A937CRO_TipoAcc, T000N4_n937CRO_TipoAcc, T000N4_A938CRO_TipoRecep, T000N4_n938CRO_TipoRecep, T000N4_A939CRO_TipoDev, T000N4_n939CRO_TipoDev, T000N4_A940CRO_TipoMov, T000N4_n940CRO_TipoMov, T000N4_A941CRO_TipoProd, T000N4_n941CRO_TipoProd, T000N4_A942CRO_TrabINT, T000N4_n942CRO_TrabINT, T000N4_A728CRO_Usuario, T000N4_n728CRO_Usuario,
					T000N4_A923CRO_ValoracionREPPVS, T000N4_n923CRO_ValoracionREPPVS, T000N4_A963CRO_FolioInterno, T000N4_n963CRO_FolioInterno, T000N4_A979CRO_Homologado, T000N4_n979CRO_Homologado, T000N4_A1002CRO_CargaUsuario, T000N4_n1002CRO_CargaUsuario, T000N4_A1003CRO_CargaFecha, T000N4_n1003CRO_CargaFecha, T000N4_A1004CRO_CargaHora, T000N4_n1004CRO_CargaHora, T000N4_A582CRO_VELRANEX, T000N4_A583CRO_NumOT, T000N4_A584CRO_TipoOT, T000N4_A585CRO_Cliente,
					T000N4_n585CRO_Cliente, T000N4_A586CRO_Patente, T000N4_n586CRO_Patente, T000N4_A587CRO_MarcaComp, T000N4_n587CRO_MarcaComp, T000N4_A819CRO_ModeloCod, T000N4_n819CRO_ModeloCod, T000N4_A589CRO_TotalREB, T000N4_n589CRO_TotalREB, T000N4_A590CRO_TotalREN, T000N4_n590CRO_TotalREN, T000N4_A591CRO_AAIC, T000N4_n591CRO_AAIC, T000N4_A592CRO_Agente, T000N4_n592CRO_Agente, T000N4_A593CRO_Agregado,
					T000N4_n593CRO_Agregado, T000N4_A820CRO_ASRec, T000N4_n820CRO_ASRec, T000N4_A821CRO_ASDev, T000N4_n821CRO_ASDev, T000N4_A822CRO_ASInt, T000N4_n822CRO_ASInt, T000N4_A597CRO_Cant, T000N4_n597CRO_Cant, T000N4_A823CRO_CantEntrega, T000N4_n823CRO_CantEntrega, T000N4_A824CRO_CarpNum, T000N4_n824CRO_CarpNum, T000N4_A825CRO_CasoPres, T000N4_n825CRO_CasoPres, T000N4_A826CRO_CatOrden,
					T000N4_n826CRO_CatOrden, T000N4_A827CRO_CHRACLI, T000N4_n827CRO_CHRACLI, T000N4_A924CRO_CHRAINT, T000N4_n924CRO_CHRAINT, T000N4_A828CRO_CLTrab, T000N4_n828CRO_CLTrab, T000N4_A829CRO_TasaComp, T000N4_n829CRO_TasaComp, T000N4_A605CRO_Departamento, T000N4_n605CRO_Departamento, T000N4_A606CRO_Descripcion, T000N4_n606CRO_Descripcion, T000N4_A830CRO_SistemaAnt, T000N4_n830CRO_SistemaAnt, T000N4_A831CRO_DsctoEncabCL,
					T000N4_n831CRO_DsctoEncabCL, T000N4_A832CRO_DsctoEncabGar, T000N4_n832CRO_DsctoEncabGar, T000N4_A833CRO_DsctoEncabInt, T000N4_n833CRO_DsctoEncabInt, T000N4_A834CRO_DsctoEncabTotal, T000N4_n834CRO_DsctoEncabTotal, T000N4_A835CRO_DsctoPosCL, T000N4_n835CRO_DsctoPosCL, T000N4_A836CRO_DsctoPosGarl, T000N4_n836CRO_DsctoPosGarl, T000N4_A837CRO_DsctoPosInt, T000N4_n837CRO_DsctoPosInt, T000N4_A838CRO_DsctoPosTotal, T000N4_n838CRO_DsctoPosTotal, T000N4_A839CRO_DsctoSubTotal,
					T000N4_n839CRO_DsctoSubTotal, T000N4_A840CRO_DsctoSubCL, T000N4_n840CRO_DsctoSubCL, T000N4_A841CRO_DsctoSubGar, T000N4_n841CRO_DsctoSubGar, T000N4_A842CRO_DsctoSubInt, T000N4_n842CRO_DsctoSubInt, T000N4_A843CRO_EmpLeasing, T000N4_n843CRO_EmpLeasing, T000N4_A844CRO_EncabCostoVenta, T000N4_n844CRO_EncabCostoVenta, T000N4_A845CRO_EncabSumaFacInt, T000N4_n845CRO_EncabSumaFacInt, T000N4_A846CRO_EncabSumaRepCLBruta, T000N4_n846CRO_EncabSumaRepCLBruta, T000N4_A847CRO_EncabSumaRepCLNeta,
					T000N4_n847CRO_EncabSumaRepCLNeta, T000N4_A848CRO_EncabSumaRepGar, T000N4_n848CRO_EncabSumaRepGar, T000N4_A849CRO_EnvioGrpCliente, T000N4_n849CRO_EnvioGrpCliente, T000N4_A850CRO_EstadoGDD, T000N4_n850CRO_EstadoGDD, T000N4_A851CRO_EstadoFact, T000N4_n851CRO_EstadoFact, T000N4_A926CRO_EstadoImprGar, T000N4_n926CRO_EstadoImprGar, T000N4_A853CRO_EstadoRep, T000N4_n853CRO_EstadoRep, T000N4_A854CRO_EstadoSub, T000N4_n854CRO_EstadoSub, T000N4_A855CRO_EstadoOrden,
					T000N4_n855CRO_EstadoOrden, T000N4_A856CRO_FacColecSN, T000N4_n856CRO_FacColecSN, T000N4_A857CRO_FechadeFact, T000N4_n857CRO_FechadeFact, T000N4_A858CRO_FechaDev, T000N4_n858CRO_FechaDev, T000N4_A859CRO_FechaFact, T000N4_n859CRO_FechaFact, T000N4_A860CRO_FechaFactGar, T000N4_n860CRO_FechaFactGar, T000N4_A861CRO_FechaGdd, T000N4_n861CRO_FechaGdd, T000N4_A862CRO_FechaOrden, T000N4_n862CRO_FechaOrden,
					T000N4_A863CRO_FormaPago, T000N4_n863CRO_FormaPago, T000N4_A864CRO_GarTrab, T000N4_n864CRO_GarTrab, T000N4_A642CRO_GM, T000N4_n642CRO_GM, T000N4_A865CRO_GrpCLFact, T000N4_n865CRO_GrpCLFact, T000N4_A866CRO_GrpCliente, T000N4_n866CRO_GrpCliente, T000N4_A867CRO_GrpDscto, T000N4_n867CRO_GrpDscto, T000N4_A868CRO_GrpCLEfectivo, T000N4_n868CRO_GrpCLEfectivo, T000N4_A647CRO_ID,
					T000N4_n647CRO_ID, T000N4_A869CRO_IDIVA, T000N4_n869CRO_IDIVA, T000N4_A870CRO_InformeCF, T000N4_n870CRO_InformeCF, T000N4_A871CRO_InformeNora, T000N4_n871CRO_InformeNora, T000N4_A872CRO_IVACL, T000N4_n872CRO_IVACL, T000N4_A652CRO_Leas, T000N4_n652CRO_Leas, T000N4_A873CRO_LeasGrpCliente, T000N4_n873CRO_LeasGrpCliente, T000N4_A874CRO_LecturaKM, T000N4_n874CRO_LecturaKM, T000N4_A875CRO_LimitePedido,
					T000N4_n875CRO_LimitePedido, T000N4_A925CRO_LimiteInt, T000N4_n925CRO_LimiteInt, T000N4_A876CRO_ListoHasta, T000N4_n876CRO_ListoHasta, T000N4_A877CRO_MandanteVNVU, T000N4_n877CRO_MandanteVNVU, T000N4_A878CRO_ManejoImp, T000N4_n878CRO_ManejoImp, T000N4_A879CRO_MarcaDesc, T000N4_n879CRO_MarcaDesc, T000N4_A880CRO_MarcaCod, T000N4_n880CRO_MarcaCod, T000N4_A881CRO_MatCL, T000N4_n881CRO_MatCL, T000N4_A882CRO_MatGar,
					T000N4_n882CRO_MatGar, T000N4_A883CRO_MatInt, T000N4_n883CRO_MatInt, T000N4_A884CRO_MatPintura, T000N4_n884CRO_MatPintura, T000N4_A666CRO_Mecanico, T000N4_n666CRO_Mecanico, T000N4_A667CRO_MKB, T000N4_n667CRO_MKB, T000N4_A885CRO_ModeloDesc, T000N4_n885CRO_ModeloDesc, T000N4_A886CRO_ModoOrden, T000N4_n886CRO_ModoOrden, T000N4_A887CRO_ModoTipoOrden, T000N4_n887CRO_ModoTipoOrden, T000N4_A888CRO_ModuloVNVU,
					T000N4_n888CRO_ModuloVNVU, T000N4_A889CRO_NumAS, T000N4_n889CRO_NumAS, T000N4_A890CRO_NumCF, T000N4_n890CRO_NumCF, T000N4_A891CRO_NumComisVN, T000N4_n891CRO_NumComisVN, T000N4_A892CRO_NumChasis, T000N4_n892CRO_NumChasis, T000N4_A893CRO_NumFactCL, T000N4_n893CRO_NumFactCL, T000N4_A894CRO_NumFactGar, T000N4_n894CRO_NumFactGar, T000N4_A895CRO_NumGDD, T000N4_n895CRO_NumGDD, T000N4_A896CRO_NumOrdenVU,
					T000N4_n896CRO_NumOrdenVU, T000N4_A897CRO_NumPedido, T000N4_n897CRO_NumPedido
					}
					, new Object[] {
					T000N5_A582CRO_VELRANEX, T000N5_A583CRO_NumOT, T000N5_A584CRO_TipoOT
					}
					, new Object[] {
					T000N6_A582CRO_VELRANEX, T000N6_A583CRO_NumOT, T000N6_A584CRO_TipoOT
					}
					, new Object[] {
					T000N7_A582CRO_VELRANEX, T000N7_A583CRO_NumOT, T000N7_A584CRO_TipoOT
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000N11_A582CRO_VELRANEX, T000N11_A583CRO_NumOT, T000N11_A584CRO_TipoOT
					}
				}
			);
			// CRO_Homologado is reset here, outside the Z and A blocks, because its fields are
			// numeric rather than string or date. Z979 and A979 start at 0, the same value each
			// short buffer holds. The shared flag n979CRO_Homologado ends false, matching the
			// false in each n979 buffer.
			Z979CRO_Homologado = 0;
			n979CRO_Homologado = false;
			A979CRO_Homologado = 0;
			n979CRO_Homologado = false;
			// i979CRO_Homologado is a third numeric field for the column, beside Z979 and A979,
			// and also starts at 0. No other column gets an i-prefixed field in this method.
			i979CRO_Homologado = 0;
			n979CRO_Homologado = false;
		}
	}
}
