/*
 * Loads one order row for the torvalix page and puts it on screen. getByPrimaryKey runs cursor 1
 * of pr_default with the key fields. It copies each returned column and its null flag from the
 * T000N3 buffers into the matching A and n fields, and sends each value to the client with
 * AssignAttri. It then stores the key in the Z fields and runs Load0N101 with Gx_mode set to "DSP"
 * for the duration of that call. On the no-row path it instead clears the non-key fields and runs
 * standaloneModal under the same temporary mode. The result is left in RcdFound101 and in the A, n
 * and Z fields the rest of the class shares, and the cursor is closed before the method returns.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Http;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class torvalix : GXDataArea, IRequiresSessionState
   {
	  /// <summary>
	  /// Reads one order by the three-part key held in A582CRO_VELRANEX, A583CRO_NumOT and
	  /// A584CRO_TipoOT, and pushes every column to the page. RcdFound101 is 1 afterwards only when
	  /// a row came back and Load0N101 raised no error; in every other case it is 0 and the non-key
	  /// fields are reset. Gx_mode always ends up with the value it had on entry.
	  /// </summary>
	  protected void getByPrimaryKey( )
	  {
		 /* Using cursor T000N3 */
		 pr_default.execute(1, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
		 // The three key values are passed in the order the cursor takes them. Any status other
		 // than 101 is handled as a found row. A status of 101 sends control to the else branch,
		 // which reads nothing from the T000N3 buffers. The status is checked only once, right
		 // after execute, so nothing later in the method asks the cursor again.
		 if ( (pr_default.getStatus(1) != 101) )
		 {
			// ZM0N101 is called with 21 before any field is overwritten. Whatever it does
			// therefore runs while the A and n fields still hold the values they had before this
			// read.
			ZM0N101( 21) ;
			// RcdFound101 is set to 1 as soon as a row exists. It drops back to 0 further down
			// only if Load0N101 leaves AnyError at 1.
			RcdFound101 = 1;
			// Each column is read from index 0 of its buffer, which is the one row the key lookup
			// yields. Each nullable column comes as a pair: the value goes in the A field and its
			// null flag in the n field. The two are copied together so that a database null stays
			// distinct from a zero, a blank or an empty date left in the value.
			A898CRO_NumPTExterno = T000N3_A898CRO_NumPTExterno[0];
			n898CRO_NumPTExterno = T000N3_n898CRO_NumPTExterno[0];
			// AssignAttri sends the attribute name with the text the client should show. Plain
			// values go as they are, while dates and two numeric columns are formatted first, as
			// the calls further down show. Because each field is set just before it is sent, the
			// page gets the same value the server side now holds.
			AssignAttri("", false, "A898CRO_NumPTExterno", A898CRO_NumPTExterno);
			A899CRO_NumRepExterno = T000N3_A899CRO_NumRepExterno[0];
			n899CRO_NumRepExterno = T000N3_n899CRO_NumRepExterno[0];
			AssignAttri("", false, "A899CRO_NumRepExterno", A899CRO_NumRepExterno);
			A900CRO_NumSolicGar = T000N3_A900CRO_NumSolicGar[0];
			n900CRO_NumSolicGar = T000N3_n900CRO_NumSolicGar[0];
			AssignAttri("", false, "A900CRO_NumSolicGar", A900CRO_NumSolicGar);
			A901CRO_NoNumeros = T000N3_A901CRO_NoNumeros[0];
			n901CRO_NoNumeros = T000N3_n901CRO_NoNumeros[0];
			AssignAttri("", false, "A901CRO_NoNumeros", A901CRO_NoNumeros);
			A902CRO_NombreAs = T000N3_A902CRO_NombreAs[0];
			n902CRO_NombreAs = T000N3_n902CRO_NombreAs[0];
			AssignAttri("", false, "A902CRO_NombreAs", A902CRO_NombreAs);
			A903CRO_NumFactInt = T000N3_A903CRO_NumFactInt[0];
			n903CRO_NumFactInt = T000N3_n903CRO_NumFactInt[0];
			AssignAttri("", false, "A903CRO_NumFactInt", A903CRO_NumFactInt);
			A904CRO_OrigenOrden = T000N3_A904CRO_OrigenOrden[0];
			n904CRO_OrigenOrden = T000N3_n904CRO_OrigenOrden[0];
			AssignAttri("", false, "A904CRO_OrigenOrden", A904CRO_OrigenOrden);
			A905CRO_PaqAhorro = T000N3_A905CRO_PaqAhorro[0];
			n905CRO_PaqAhorro = T000N3_n905CRO_PaqAhorro[0];
			AssignAttri("", false, "A905CRO_PaqAhorro", A905CRO_PaqAhorro);
			// The copy goes on in the same pattern of value, null flag and send. Adding a column
			// means adding all three lines. The n fields are class state, so a missing n line
			// would leave that flag with whatever an earlier read or reset put there.
			A689CRO_PC = T000N3_A689CRO_PC[0];
			n689CRO_PC = T000N3_n689CRO_PC[0];
			AssignAttri("", false, "A689CRO_PC", A689CRO_PC);
			A690CRO_Pos = T000N3_A690CRO_Pos[0];
			n690CRO_Pos = T000N3_n690CRO_Pos[0];
			AssignAttri("", false, "A690CRO_Pos", A690CRO_Pos);
			A906CRO_PosBruta = T000N3_A906CRO_PosBruta[0];
			n906CRO_PosBruta = T000N3_n906CRO_PosBruta[0];
			AssignAttri("", false, "A906CRO_PosBruta", A906CRO_PosBruta);
			A907CRO_PosNeta = T000N3_A907CRO_PosNeta[0];
			n907CRO_PosNeta = T000N3_n907CRO_PosNeta[0];
			AssignAttri("", false, "A907CRO_PosNeta", A907CRO_PosNeta);
			A908CRO_PosSumaFacInt = T000N3_A908CRO_PosSumaFacInt[0];
			n908CRO_PosSumaFacInt = T000N3_n908CRO_PosSumaFacInt[0];
			AssignAttri("", false, "A908CRO_PosSumaFacInt", A908CRO_PosSumaFacInt);
			A909CRO_PosCostoVenta = T000N3_A909CRO_PosCostoVenta[0];
			n909CRO_PosCostoVenta = T000N3_n909CRO_PosCostoVenta[0];
			AssignAttri("", false, "A909CRO_PosCostoVenta", A909CRO_PosCostoVenta);
			A910CRO_PosTablaPT = T000N3_A910CRO_PosTablaPT[0];
			n910CRO_PosTablaPT = T000N3_n910CRO_PosTablaPT[0];
			AssignAttri("", false, "A910CRO_PosTablaPT", A910CRO_PosTablaPT);
			A911CRO_PosSumREPCLBruta = T000N3_A911CRO_PosSumREPCLBruta[0];
			n911CRO_PosSumREPCLBruta = T000N3_n911CRO_PosSumREPCLBruta[0];
			AssignAttri("", false, "A911CRO_PosSumREPCLBruta", A911CRO_PosSumREPCLBruta);
			A912CRO_PosSumREPCLNeta = T000N3_A912CRO_PosSumREPCLNeta[0];
			n912CRO_PosSumREPCLNeta = T000N3_n912CRO_PosSumREPCLNeta[0];
			AssignAttri("", false, "A912CRO_PosSumREPCLNeta", A912CRO_PosSumREPCLNeta);
			A913CRO_PosSumREPGar = T000N3_A913CRO_PosSumREPGar[0];
			n913CRO_PosSumREPGar = T000N3_n913CRO_PosSumREPGar[0];
			AssignAttri("", false, "A913CRO_PosSumREPGar", A913CRO_PosSumREPGar);
			A914CRO_PrecioPrestPTIG = T000N3_A914CRO_PrecioPrestPTIG[0];
			n914CRO_PrecioPrestPTIG = T000N3_n914CRO_PrecioPrestPTIG[0];
			AssignAttri("", false, "A914CRO_PrecioPrestPTIG", A914CRO_PrecioPrestPTIG);
			A700CRO_Proveedor = T000N3_A700CRO_Proveedor[0];
			n700CRO_Proveedor = T000N3_n700CRO_Proveedor[0];
			AssignAttri("", false, "A700CRO_Proveedor", A700CRO_Proveedor);
			A701CRO_PV = T000N3_A701CRO_PV[0];
			n701CRO_PV = T000N3_n701CRO_PV[0];
			AssignAttri("", false, "A701CRO_PV", A701CRO_PV);
			A927CRO_PVOrigen = T000N3_A927CRO_PVOrigen[0];
			n927CRO_PVOrigen = T000N3_n927CRO_PVOrigen[0];
			AssignAttri("", false, "A927CRO_PVOrigen", A927CRO_PVOrigen);
			A915CRO_RazonTransfHist = T000N3_A915CRO_RazonTransfHist[0];
			n915CRO_RazonTransfHist = T000N3_n915CRO_RazonTransfHist[0];
			AssignAttri("", false, "A915CRO_RazonTransfHist", A915CRO_RazonTransfHist);
			A704CRO_Recepcion = T000N3_A704CRO_Recepcion[0];
			n704CRO_Recepcion = T000N3_n704CRO_Recepcion[0];
			// The picture "99/99/99" gives two digits per part, so the year shows only its last
			// two digits. The field itself keeps the full date; only the text sent to the page is
			// shortened.
			AssignAttri("", false, "A704CRO_Recepcion", context.localUtil.Format(A704CRO_Recepcion, "99/99/99"));
			A916CRO_ReceptorFact = T000N3_A916CRO_ReceptorFact[0];
			n916CRO_ReceptorFact = T000N3_n916CRO_ReceptorFact[0];
			AssignAttri("", false, "A916CRO_ReceptorFact", A916CRO_ReceptorFact);
			A706CRO_Reclamo = T000N3_A706CRO_Reclamo[0];
			n706CRO_Reclamo = T000N3_n706CRO_Reclamo[0];
			AssignAttri("", false, "A706CRO_Reclamo", A706CRO_Reclamo);
			A707CRO_Registro = T000N3_A707CRO_Registro[0];
			n707CRO_Registro = T000N3_n707CRO_Registro[0];
			// This date uses "99/99/9999", so the page shows a four-digit year, unlike the
			// two-digit dates around it. The two pictures are mixed across the date columns, and
			// each call names its own picture, so changing one does not change the others.
			AssignAttri("", false, "A707CRO_Registro", context.localUtil.Format(A707CRO_Registro, "99/99/9999"));
			A708CRO_SE = T000N3_A708CRO_SE[0];
			n708CRO_SE = T000N3_n708CRO_SE[0];
			AssignAttri("", false, "A708CRO_SE", A708CRO_SE);
			A709CRO_Seguro = T000N3_A709CRO_Seguro[0];
			n709CRO_Seguro = T000N3_n709CRO_Seguro[0];
			AssignAttri("", false, "A709CRO_Seguro", A709CRO_Seguro);
			A710CRO_SUB = T000N3_A710CRO_SUB[0];
			n710CRO_SUB = T000N3_n710CRO_SUB[0];
			AssignAttri("", false, "A710CRO_SUB", A710CRO_SUB);
			A928CRO_SubCostoVenta = T000N3_A928CRO_SubCostoVenta[0];
			n928CRO_SubCostoVenta = T000N3_n928CRO_SubCostoVenta[0];
			AssignAttri("", false, "A928CRO_SubCostoVenta", A928CRO_SubCostoVenta);
			A929CRO_SubSumaFacInt = T000N3_A929CRO_SubSumaFacInt[0];
			n929CRO_SubSumaFacInt = T000N3_n929CRO_SubSumaFacInt[0];
			AssignAttri("", false, "A929CRO_SubSumaFacInt", A929CRO_SubSumaFacInt);
			A930CRO_SubSumaRepCLBruta = T000N3_A930CRO_SubSumaRepCLBruta[0];
			n930CRO_SubSumaRepCLBruta = T000N3_n930CRO_SubSumaRepCLBruta[0];
			AssignAttri("", false, "A930CRO_SubSumaRepCLBruta", A930CRO_SubSumaRepCLBruta);
			A931CRO_SubSumaRepCLNeta = T000N3_A931CRO_SubSumaRepCLNeta[0];
			n931CRO_SubSumaRepCLNeta = T000N3_n931CRO_SubSumaRepCLNeta[0];
			AssignAttri("", false, "A931CRO_SubSumaRepCLNeta", A931CRO_SubSumaRepCLNeta);
			A932CRO_SubSumaRepGAR = T000N3_A932CRO_SubSumaRepGAR[0];
			n932CRO_SubSumaRepGAR = T000N3_n932CRO_SubSumaRepGAR[0];
			AssignAttri("", false, "A932CRO_SubSumaRepGAR", A932CRO_SubSumaRepGAR);
			A933CRO_SumaMat = T000N3_A933CRO_SumaMat[0];
			n933CRO_SumaMat = T000N3_n933CRO_SumaMat[0];
			AssignAttri("", false, "A933CRO_SumaMat", A933CRO_SumaMat);
			A934CRO_SumaTrab = T000N3_A934CRO_SumaTrab[0];
			n934CRO_SumaTrab = T000N3_n934CRO_SumaTrab[0];
			AssignAttri("", false, "A934CRO_SumaTrab", A934CRO_SumaTrab);
			A935CRO_SumaTotalRepSubBruta = T000N3_A935CRO_SumaTotalRepSubBruta[0];
			n935CRO_SumaTotalRepSubBruta = T000N3_n935CRO_SumaTotalRepSubBruta[0];
			AssignAttri("", false, "A935CRO_SumaTotalRepSubBruta", A935CRO_SumaTotalRepSubBruta);
			A936CRO_SumaTotalRepSubNeta = T000N3_A936CRO_SumaTotalRepSubNeta[0];
			n936CRO_SumaTotalRepSubNeta = T000N3_n936CRO_SumaTotalRepSubNeta[0];
			AssignAttri("", false, "A936CRO_SumaTotalRepSubNeta", A936CRO_SumaTotalRepSubNeta);
			// A720CRO_Texto is sent whole; no trimming or length limit is applied to it here.
			A720CRO_Texto = T000N3_A720CRO_Texto[0];
			n720CRO_Texto = T000N3_n720CRO_Texto[0];
			AssignAttri("", false, "A720CRO_Texto", A720CRO_Texto);
			A922CRO_TiempoObj = T000N3_A922CRO_TiempoObj[0];
			n922CRO_TiempoObj = T000N3_n922CRO_TiempoObj[0];
			AssignAttri("", false, "A922CRO_TiempoObj", A922CRO_TiempoObj);
			A937CRO_TipoAcc = T000N3_A937CRO_TipoAcc[0];
			n937CRO_TipoAcc = T000N3_n937CRO_TipoAcc[0];
			AssignAttri("", false, "A937CRO_TipoAcc", A937CRO_TipoAcc);
			A938CRO_TipoRecep = T000N3_A938CRO_TipoRecep[0];
			n938CRO_TipoRecep = T000N3_n938CRO_TipoRecep[0];
			AssignAttri("", false, "A938CRO_TipoRecep", A938CRO_TipoRecep);
			A939CRO_TipoDev = T000N3_A939CRO_TipoDev[0];
			n939CRO_TipoDev = T000N3_n939CRO_TipoDev[0];
			AssignAttri("", false, "A939CRO_TipoDev", A939CRO_TipoDev);
			A940CRO_TipoMov = T000N3_A940CRO_TipoMov[0];
			n940CRO_TipoMov = T000N3_n940CRO_TipoMov[0];
			AssignAttri("", false, "A940CRO_TipoMov", A940CRO_TipoMov);
			A941CRO_TipoProd = T000N3_A941CRO_TipoProd[0];
			n941CRO_TipoProd = T000N3_n941CRO_TipoProd[0];
			AssignAttri("", false, "A941CRO_TipoProd", A941CRO_TipoProd);
			A942CRO_TrabINT = T000N3_A942CRO_TrabINT[0];
			n942CRO_TrabINT = T000N3_n942CRO_TrabINT[0];
			AssignAttri("", false, "A942CRO_TrabINT", A942CRO_TrabINT);
			A728CRO_Usuario = T000N3_A728CRO_Usuario[0];
			n728CRO_Usuario = T000N3_n728CRO_Usuario[0];
			AssignAttri("", false, "A728CRO_Usuario", A728CRO_Usuario);
			A923CRO_ValoracionREPPVS = T000N3_A923CRO_ValoracionREPPVS[0];
			n923CRO_ValoracionREPPVS = T000N3_n923CRO_ValoracionREPPVS[0];
			AssignAttri("", false, "A923CRO_ValoracionREPPVS", A923CRO_ValoracionREPPVS);
			A963CRO_FolioInterno = T000N3_A963CRO_FolioInterno[0];
			n963CRO_FolioInterno = T000N3_n963CRO_FolioInterno[0];
			AssignAttri("", false, "A963CRO_FolioInterno", A963CRO_FolioInterno);
			A979CRO_Homologado = T000N3_A979CRO_Homologado[0];
			n979CRO_Homologado = T000N3_n979CRO_Homologado[0];
			// A979CRO_Homologado is numeric, so it is turned into text with a width of one
			// character and no decimals. A stored 1 is sent as "1".
			AssignAttri("", false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
			A1002CRO_CargaUsuario = T000N3_A1002CRO_CargaUsuario[0];
			n1002CRO_CargaUsuario = T000N3_n1002CRO_CargaUsuario[0];
			AssignAttri("", false, "A1002CRO_CargaUsuario", A1002CRO_CargaUsuario);
			A1003CRO_CargaFecha = T000N3_A1003CRO_CargaFecha[0];
			n1003CRO_CargaFecha = T000N3_n1003CRO_CargaFecha[0];
			// This uses the same four-digit picture as A707CRO_Registro. The time that goes with
			// it, A1004CRO_CargaHora, is sent unformatted on the next lines.
			AssignAttri("", false, "A1003CRO_CargaFecha", context.localUtil.Format(A1003CRO_CargaFecha, "99/99/9999"));
			A1004CRO_CargaHora = T000N3_A1004CRO_CargaHora[0];
			n1004CRO_CargaHora = T000N3_n1004CRO_CargaHora[0];
			AssignAttri("", false, "A1004CRO_CargaHora", A1004CRO_CargaHora);
			// The three key columns are copied back from the row as well, with no null flag, since
			// the code gives them none. The key fields then hold the key exactly as the row
			// returned it, and the page is refreshed with those values.
			A582CRO_VELRANEX = T000N3_A582CRO_VELRANEX[0];
			AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
			A583CRO_NumOT = T000N3_A583CRO_NumOT[0];
			AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
			A584CRO_TipoOT = T000N3_A584CRO_TipoOT[0];
			AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
			// The remaining non-key columns follow in the same three-line pattern. Their order has
			// no effect on the result, because each step reads only its own buffer and writes only
			// its own fields.
			A585CRO_Cliente = T000N3_A585CRO_Cliente[0];
			n585CRO_Cliente = T000N3_n585CRO_Cliente[0];
			AssignAttri("", false, "A585CRO_Cliente", A585CRO_Cliente);
			A586CRO_Patente = T000N3_A586CRO_Patente[0];
			n586CRO_Patente = T000N3_n586CRO_Patente[0];
			AssignAttri("", false, "A586CRO_Patente", A586CRO_Patente);
			A587CRO_MarcaComp = T000N3_A587CRO_MarcaComp[0];
			n587CRO_MarcaComp = T000N3_n587CRO_MarcaComp[0];
			AssignAttri("", false, "A587CRO_MarcaComp", A587CRO_MarcaComp);
			A819CRO_ModeloCod = T000N3_A819CRO_ModeloCod[0];
			n819CRO_ModeloCod = T000N3_n819CRO_ModeloCod[0];
			AssignAttri("", false, "A819CRO_ModeloCod", A819CRO_ModeloCod);
			A589CRO_TotalREB = T000N3_A589CRO_TotalREB[0];
			n589CRO_TotalREB = T000N3_n589CRO_TotalREB[0];
			AssignAttri("", false, "A589CRO_TotalREB", A589CRO_TotalREB);
			A590CRO_TotalREN = T000N3_A590CRO_TotalREN[0];
			n590CRO_TotalREN = T000N3_n590CRO_TotalREN[0];
			AssignAttri("", false, "A590CRO_TotalREN", A590CRO_TotalREN);
			A591CRO_AAIC = T000N3_A591CRO_AAIC[0];
			n591CRO_AAIC = T000N3_n591CRO_AAIC[0];
			AssignAttri("", false, "A591CRO_AAIC", A591CRO_AAIC);
			A592CRO_Agente = T000N3_A592CRO_Agente[0];
			n592CRO_Agente = T000N3_n592CRO_Agente[0];
			AssignAttri("", false, "A592CRO_Agente", A592CRO_Agente);
			A593CRO_Agregado = T000N3_A593CRO_Agregado[0];
			n593CRO_Agregado = T000N3_n593CRO_Agregado[0];
			AssignAttri("", false, "A593CRO_Agregado", A593CRO_Agregado);
			A820CRO_ASRec = T000N3_A820CRO_ASRec[0];
			n820CRO_ASRec = T000N3_n820CRO_ASRec[0];
			AssignAttri("", false, "A820CRO_ASRec", A820CRO_ASRec);
			A821CRO_ASDev = T000N3_A821CRO_ASDev[0];
			n821CRO_ASDev = T000N3_n821CRO_ASDev[0];
			AssignAttri("", false, "A821CRO_ASDev", A821CRO_ASDev);
			A822CRO_ASInt = T000N3_A822CRO_ASInt[0];
			n822CRO_ASInt = T000N3_n822CRO_ASInt[0];
			AssignAttri("", false, "A822CRO_ASInt", A822CRO_ASInt);
			A597CRO_Cant = T000N3_A597CRO_Cant[0];
			n597CRO_Cant = T000N3_n597CRO_Cant[0];
			AssignAttri("", false, "A597CRO_Cant", A597CRO_Cant);
			A823CRO_CantEntrega = T000N3_A823CRO_CantEntrega[0];
			n823CRO_CantEntrega = T000N3_n823CRO_CantEntrega[0];
			AssignAttri("", false, "A823CRO_CantEntrega", A823CRO_CantEntrega);
			A824CRO_CarpNum = T000N3_A824CRO_CarpNum[0];
			n824CRO_CarpNum = T000N3_n824CRO_CarpNum[0];
			AssignAttri("", false, "A824CRO_CarpNum", A824CRO_CarpNum);
			A825CRO_CasoPres = T000N3_A825CRO_CasoPres[0];
			n825CRO_CasoPres = T000N3_n825CRO_CasoPres[0];
			AssignAttri("", false, "A825CRO_CasoPres", A825CRO_CasoPres);
			A826CRO_CatOrden = T000N3_A826CRO_CatOrden[0];
			n826CRO_CatOrden = T000N3_n826CRO_CatOrden[0];
			AssignAttri("", false, "A826CRO_CatOrden", A826CRO_CatOrden);
			A827CRO_CHRACLI = T000N3_A827CRO_CHRACLI[0];
			n827CRO_CHRACLI = T000N3_n827CRO_CHRACLI[0];
			AssignAttri("", false, "A827CRO_CHRACLI", A827CRO_CHRACLI);
			A924CRO_CHRAINT = T000N3_A924CRO_CHRAINT[0];
			n924CRO_CHRAINT = T000N3_n924CRO_CHRAINT[0];
			AssignAttri("", false, "A924CRO_CHRAINT", A924CRO_CHRAINT);
			A828CRO_CLTrab = T000N3_A828CRO_CLTrab[0];
			n828CRO_CLTrab = T000N3_n828CRO_CLTrab[0];
			AssignAttri("", false, "A828CRO_CLTrab", A828CRO_CLTrab);
			A829CRO_TasaComp = T000N3_A829CRO_TasaComp[0];
			n829CRO_TasaComp = T000N3_n829CRO_TasaComp[0];
			AssignAttri("", false, "A829CRO_TasaComp", A829CRO_TasaComp);
			A605CRO_Departamento = T000N3_A605CRO_Departamento[0];
			n605CRO_Departamento = T000N3_n605CRO_Departamento[0];
			AssignAttri("", false, "A605CRO_Departamento", A605CRO_Departamento);
			A606CRO_Descripcion = T000N3_A606CRO_Descripcion[0];
			n606CRO_Descripcion = T000N3_n606CRO_Descripcion[0];
			AssignAttri("", false, "A606CRO_Descripcion", A606CRO_Descripcion);
			A830CRO_SistemaAnt = T000N3_A830CRO_SistemaAnt[0];
			n830CRO_SistemaAnt = T000N3_n830CRO_SistemaAnt[0];
			AssignAttri("", false, "A830CRO_SistemaAnt", A830CRO_SistemaAnt);
			A831CRO_DsctoEncabCL = T000N3_A831CRO_DsctoEncabCL[0];
			n831CRO_DsctoEncabCL = T000N3_n831CRO_DsctoEncabCL[0];
			AssignAttri("", false, "A831CRO_DsctoEncabCL", A831CRO_DsctoEncabCL);
			A832CRO_DsctoEncabGar = T000N3_A832CRO_DsctoEncabGar[0];
			n832CRO_DsctoEncabGar = T000N3_n832CRO_DsctoEncabGar[0];
			AssignAttri("", false, "A832CRO_DsctoEncabGar", A832CRO_DsctoEncabGar);
			A833CRO_DsctoEncabInt = T000N3_A833CRO_DsctoEncabInt[0];
			n833CRO_DsctoEncabInt = T000N3_n833CRO_DsctoEncabInt[0];
			AssignAttri("", false, "A833CRO_DsctoEncabInt", A833CRO_DsctoEncabInt);
			A834CRO_DsctoEncabTotal = T000N3_A834CRO_DsctoEncabTotal[0];
			n834CRO_DsctoEncabTotal = T000N3_n834CRO_DsctoEncabTotal[0];
			AssignAttri("", false, "A834CRO_DsctoEncabTotal", A834CRO_DsctoEncabTotal);
			A835CRO_DsctoPosCL = T000N3_A835CRO_DsctoPosCL[0];
			n835CRO_DsctoPosCL = T000N3_n835CRO_DsctoPosCL[0];
			AssignAttri("", false, "A835CRO_DsctoPosCL", A835CRO_DsctoPosCL);
			A836CRO_DsctoPosGarl = T000N3_A836CRO_DsctoPosGarl[0];
			n836CRO_DsctoPosGarl = T000N3_n836CRO_DsctoPosGarl[0];
			AssignAttri("", false, "A836CRO_DsctoPosGarl", A836CRO_DsctoPosGarl);
			A837CRO_DsctoPosInt = T000N3_A837CRO_DsctoPosInt[0];
			n837CRO_DsctoPosInt = T000N3_n837CRO_DsctoPosInt[0];
			AssignAttri("", false, "A837CRO_DsctoPosInt", A837CRO_DsctoPosInt);
			A838CRO_DsctoPosTotal = T000N3_A838CRO_DsctoPosTotal[0];
			n838CRO_DsctoPosTotal = T000N3_n838CRO_DsctoPosTotal[0];
			AssignAttri("", false, "A838CRO_DsctoPosTotal", A838CRO_DsctoPosTotal);
			A839CRO_DsctoSubTotal = T000N3_A839CRO_DsctoSubTotal[0];
			n839CRO_DsctoSubTotal = T000N3_n839CRO_DsctoSubTotal[0];
			AssignAttri("", false, "A839CRO_DsctoSubTotal", A839CRO_DsctoSubTotal);
			A840CRO_DsctoSubCL = T000N3_A840CRO_DsctoSubCL[0];
			n840CRO_DsctoSubCL = T000N3_n840CRO_DsctoSubCL[0];
			AssignAttri("", false, "A840CRO_DsctoSubCL", A840CRO_DsctoSubCL);
			A841CRO_DsctoSubGar = T000N3_A841CRO_DsctoSubGar[0];
			n841CRO_DsctoSubGar = T000N3_n841CRO_DsctoSubGar[0];
			AssignAttri("", false, "A841CRO_DsctoSubGar", A841CRO_DsctoSubGar);
			A842CRO_DsctoSubInt = T000N3_A842CRO_DsctoSubInt[0];
			n842CRO_DsctoSubInt = T000N3_n842CRO_DsctoSubInt[0];
			AssignAttri("", false, "A842CRO_DsctoSubInt", A842CRO_DsctoSubInt);
			A843CRO_EmpLeasing = T000N3_A843CRO_EmpLeasing[0];
			n843CRO_EmpLeasing = T000N3_n843CRO_EmpLeasing[0];
			AssignAttri("", false, "A843CRO_EmpLeasing", A843CRO_EmpLeasing);
			A844CRO_EncabCostoVenta = T000N3_A844CRO_EncabCostoVenta[0];
			n844CRO_EncabCostoVenta = T000N3_n844CRO_EncabCostoVenta[0];
			AssignAttri("", false, "A844CRO_EncabCostoVenta", A844CRO_EncabCostoVenta);
			A845CRO_EncabSumaFacInt = T000N3_A845CRO_EncabSumaFacInt[0];
			n845CRO_EncabSumaFacInt = T000N3_n845CRO_EncabSumaFacInt[0];
			AssignAttri("", false, "A845CRO_EncabSumaFacInt", A845CRO_EncabSumaFacInt);
			A846CRO_EncabSumaRepCLBruta = T000N3_A846CRO_EncabSumaRepCLBruta[0];
			n846CRO_EncabSumaRepCLBruta = T000N3_n846CRO_EncabSumaRepCLBruta[0];
			AssignAttri("", false, "A846CRO_EncabSumaRepCLBruta", A846CRO_EncabSumaRepCLBruta);
			A847CRO_EncabSumaRepCLNeta = T000N3_A847CRO_EncabSumaRepCLNeta[0];
			n847CRO_EncabSumaRepCLNeta = T000N3_n847CRO_EncabSumaRepCLNeta[0];
			AssignAttri("", false, "A847CRO_EncabSumaRepCLNeta", A847CRO_EncabSumaRepCLNeta);
			A848CRO_EncabSumaRepGar = T000N3_A848CRO_EncabSumaRepGar[0];
			n848CRO_EncabSumaRepGar = T000N3_n848CRO_EncabSumaRepGar[0];
			AssignAttri("", false, "A848CRO_EncabSumaRepGar", A848CRO_EncabSumaRepGar);
			A849CRO_EnvioGrpCliente = T000N3_A849CRO_EnvioGrpCliente[0];
			n849CRO_EnvioGrpCliente = T000N3_n849CRO_EnvioGrpCliente[0];
			AssignAttri("", false, "A849CRO_EnvioGrpCliente", A849CRO_EnvioGrpCliente);
			A850CRO_EstadoGDD = T000N3_A850CRO_EstadoGDD[0];
			n850CRO_EstadoGDD = T000N3_n850CRO_EstadoGDD[0];
			AssignAttri("", false, "A850CRO_EstadoGDD", A850CRO_EstadoGDD);
			A851CRO_EstadoFact = T000N3_A851CRO_EstadoFact[0];
			n851CRO_EstadoFact = T000N3_n851CRO_EstadoFact[0];
			AssignAttri("", false, "A851CRO_EstadoFact", A851CRO_EstadoFact);
			A926CRO_EstadoImprGar = T000N3_A926CRO_EstadoImprGar[0];
			n926CRO_EstadoImprGar = T000N3_n926CRO_EstadoImprGar[0];
			AssignAttri("", false, "A926CRO_EstadoImprGar", A926CRO_EstadoImprGar);
			A853CRO_EstadoRep = T000N3_A853CRO_EstadoRep[0];
			n853CRO_EstadoRep = T000N3_n853CRO_EstadoRep[0];
			AssignAttri("", false, "A853CRO_EstadoRep", A853CRO_EstadoRep);
			A854CRO_EstadoSub = T000N3_A854CRO_EstadoSub[0];
			n854CRO_EstadoSub = T000N3_n854CRO_EstadoSub[0];
			AssignAttri("", false, "A854CRO_EstadoSub", A854CRO_EstadoSub);
			A855CRO_EstadoOrden = T000N3_A855CRO_EstadoOrden[0];
			n855CRO_EstadoOrden = T000N3_n855CRO_EstadoOrden[0];
			AssignAttri("", false, "A855CRO_EstadoOrden", A855CRO_EstadoOrden);
			A856CRO_FacColecSN = T000N3_A856CRO_FacColecSN[0];
			n856CRO_FacColecSN = T000N3_n856CRO_FacColecSN[0];
			AssignAttri("", false, "A856CRO_FacColecSN", A856CRO_FacColecSN);
			A857CRO_FechadeFact = T000N3_A857CRO_FechadeFact[0];
			n857CRO_FechadeFact = T000N3_n857CRO_FechadeFact[0];
			// This date and most of the following ones use the short "99/99/99" picture.
			// A859CRO_FechaFact below is the exception and shows a four-digit year.
			AssignAttri("", false, "A857CRO_FechadeFact", context.localUtil.Format(A857CRO_FechadeFact, "99/99/99"));
			A858CRO_FechaDev = T000N3_A858CRO_FechaDev[0];
			n858CRO_FechaDev = T000N3_n858CRO_FechaDev[0];
			AssignAttri("", false, "A858CRO_FechaDev", context.localUtil.Format(A858CRO_FechaDev, "99/99/99"));
			A859CRO_FechaFact = T000N3_A859CRO_FechaFact[0];
			n859CRO_FechaFact = T000N3_n859CRO_FechaFact[0];
			AssignAttri("", false, "A859CRO_FechaFact", context.localUtil.Format(A859CRO_FechaFact, "99/99/9999"));
			A860CRO_FechaFactGar = T000N3_A860CRO_FechaFactGar[0];
			n860CRO_FechaFactGar = T000N3_n860CRO_FechaFactGar[0];
			AssignAttri("", false, "A860CRO_FechaFactGar", context.localUtil.Format(A860CRO_FechaFactGar, "99/99/99"));
			A861CRO_FechaGdd = T000N3_A861CRO_FechaGdd[0];
			n861CRO_FechaGdd = T000N3_n861CRO_FechaGdd[0];
			AssignAttri("", false, "A861CRO_FechaGdd", context.localUtil.Format(A861CRO_FechaGdd, "99/99/99"));
			A862CRO_FechaOrden = T000N3_A862CRO_FechaOrden[0];
			n862CRO_FechaOrden = T000N3_n862CRO_FechaOrden[0];
			AssignAttri("", false, "A862CRO_FechaOrden", context.localUtil.Format(A862CRO_FechaOrden, "99/99/99"));
			A863CRO_FormaPago = T000N3_A863CRO_FormaPago[0];
			n863CRO_FormaPago = T000N3_n863CRO_FormaPago[0];
			AssignAttri("", false, "A863CRO_FormaPago", A863CRO_FormaPago);
			A864CRO_GarTrab = T000N3_A864CRO_GarTrab[0];
			n864CRO_GarTrab = T000N3_n864CRO_GarTrab[0];
			AssignAttri("", false, "A864CRO_GarTrab", A864CRO_GarTrab);
			A642CRO_GM = T000N3_A642CRO_GM[0];
			n642CRO_GM = T000N3_n642CRO_GM[0];
			AssignAttri("", false, "A642CRO_GM", A642CRO_GM);
			A865CRO_GrpCLFact = T000N3_A865CRO_GrpCLFact[0];
			n865CRO_GrpCLFact = T000N3_n865CRO_GrpCLFact[0];
			AssignAttri("", false, "A865CRO_GrpCLFact", A865CRO_GrpCLFact);
			A866CRO_GrpCliente = T000N3_A866CRO_GrpCliente[0];
			n866CRO_GrpCliente = T000N3_n866CRO_GrpCliente[0];
			AssignAttri("", false, "A866CRO_GrpCliente", A866CRO_GrpCliente);
			A867CRO_GrpDscto = T000N3_A867CRO_GrpDscto[0];
			n867CRO_GrpDscto = T000N3_n867CRO_GrpDscto[0];
			AssignAttri("", false, "A867CRO_GrpDscto", A867CRO_GrpDscto);
			A868CRO_GrpCLEfectivo = T000N3_A868CRO_GrpCLEfectivo[0];
			n868CRO_GrpCLEfectivo = T000N3_n868CRO_GrpCLEfectivo[0];
			AssignAttri("", false, "A868CRO_GrpCLEfectivo", A868CRO_GrpCLEfectivo);
			A647CRO_ID = T000N3_A647CRO_ID[0];
			n647CRO_ID = T000N3_n647CRO_ID[0];
			AssignAttri("", false, "A647CRO_ID", A647CRO_ID);
			A869CRO_IDIVA = T000N3_A869CRO_IDIVA[0];
			n869CRO_IDIVA = T000N3_n869CRO_IDIVA[0];
			AssignAttri("", false, "A869CRO_IDIVA", A869CRO_IDIVA);
			A870CRO_InformeCF = T000N3_A870CRO_InformeCF[0];
			n870CRO_InformeCF = T000N3_n870CRO_InformeCF[0];
			AssignAttri("", false, "A870CRO_InformeCF", A870CRO_InformeCF);
			A871CRO_InformeNora = T000N3_A871CRO_InformeNora[0];
			n871CRO_InformeNora = T000N3_n871CRO_InformeNora[0];
			AssignAttri("", false, "A871CRO_InformeNora", A871CRO_InformeNora);
			A872CRO_IVACL = T000N3_A872CRO_IVACL[0];
			n872CRO_IVACL = T000N3_n872CRO_IVACL[0];
			AssignAttri("", false, "A872CRO_IVACL", A872CRO_IVACL);
			A652CRO_Leas = T000N3_A652CRO_Leas[0];
			n652CRO_Leas = T000N3_n652CRO_Leas[0];
			AssignAttri("", false, "A652CRO_Leas", A652CRO_Leas);
			A873CRO_LeasGrpCliente = T000N3_A873CRO_LeasGrpCliente[0];
			n873CRO_LeasGrpCliente = T000N3_n873CRO_LeasGrpCliente[0];
			AssignAttri("", false, "A873CRO_LeasGrpCliente", A873CRO_LeasGrpCliente);
			A874CRO_LecturaKM = T000N3_A874CRO_LecturaKM[0];
			n874CRO_LecturaKM = T000N3_n874CRO_LecturaKM[0];
			// A874CRO_LecturaKM is sent as text of up to 12 digits with no decimals and the
			// leading blanks trimmed. A reading of 45000 reaches the page as "45000", not padded
			// to 12 characters.
			AssignAttri("", false, "A874CRO_LecturaKM", StringUtil.LTrimStr( (decimal)(A874CRO_LecturaKM), 12, 0));
			A875CRO_LimitePedido = T000N3_A875CRO_LimitePedido[0];
			n875CRO_LimitePedido = T000N3_n875CRO_LimitePedido[0];
			AssignAttri("", false, "A875CRO_LimitePedido", A875CRO_LimitePedido);
			A925CRO_LimiteInt = T000N3_A925CRO_LimiteInt[0];
			n925CRO_LimiteInt = T000N3_n925CRO_LimiteInt[0];
			AssignAttri("", false, "A925CRO_LimiteInt", A925CRO_LimiteInt);
			A876CRO_ListoHasta = T000N3_A876CRO_ListoHasta[0];
			n876CRO_ListoHasta = T000N3_n876CRO_ListoHasta[0];
			// A876CRO_ListoHasta is the last date column in this method and uses the two-digit
			// picture. Every column after it is sent without formatting.
			AssignAttri("", false, "A876CRO_ListoHasta", context.localUtil.Format(A876CRO_ListoHasta, "99/99/99"));
			A877CRO_MandanteVNVU = T000N3_A877CRO_MandanteVNVU[0];
			n877CRO_MandanteVNVU = T000N3_n877CRO_MandanteVNVU[0];
			AssignAttri("", false, "A877CRO_MandanteVNVU", A877CRO_MandanteVNVU);
			A878CRO_ManejoImp = T000N3_A878CRO_ManejoImp[0];
			n878CRO_ManejoImp = T000N3_n878CRO_ManejoImp[0];
			AssignAttri("", false, "A878CRO_ManejoImp", A878CRO_ManejoImp);
			A879CRO_MarcaDesc = T000N3_A879CRO_MarcaDesc[0];
			n879CRO_MarcaDesc = T000N3_n879CRO_MarcaDesc[0];
			AssignAttri("", false, "A879CRO_MarcaDesc", A879CRO_MarcaDesc);
			A880CRO_MarcaCod = T000N3_A880CRO_MarcaCod[0];
			n880CRO_MarcaCod = T000N3_n880CRO_MarcaCod[0];
			AssignAttri("", false, "A880CRO_MarcaCod", A880CRO_MarcaCod);
			A881CRO_MatCL = T000N3_A881CRO_MatCL[0];
			n881CRO_MatCL = T000N3_n881CRO_MatCL[0];
			AssignAttri("", false, "A881CRO_MatCL", A881CRO_MatCL);
			A882CRO_MatGar = T000N3_A882CRO_MatGar[0];
			n882CRO_MatGar = T000N3_n882CRO_MatGar[0];
			AssignAttri("", false, "A882CRO_MatGar", A882CRO_MatGar);
			A883CRO_MatInt = T000N3_A883CRO_MatInt[0];
			n883CRO_MatInt = T000N3_n883CRO_MatInt[0];
			AssignAttri("", false, "A883CRO_MatInt", A883CRO_MatInt);
			A884CRO_MatPintura = T000N3_A884CRO_MatPintura[0];
			n884CRO_MatPintura = T000N3_n884CRO_MatPintura[0];
			AssignAttri("", false, "A884CRO_MatPintura", A884CRO_MatPintura);
			A666CRO_Mecanico = T000N3_A666CRO_Mecanico[0];
			n666CRO_Mecanico = T000N3_n666CRO_Mecanico[0];
			AssignAttri("", false, "A666CRO_Mecanico", A666CRO_Mecanico);
			A667CRO_MKB = T000N3_A667CRO_MKB[0];
			n667CRO_MKB = T000N3_n667CRO_MKB[0];
			AssignAttri("", false, "A667CRO_MKB", A667CRO_MKB);
			A885CRO_ModeloDesc = T000N3_A885CRO_ModeloDesc[0];
			n885CRO_ModeloDesc = T000N3_n885CRO_ModeloDesc[0];
			AssignAttri("", false, "A885CRO_ModeloDesc", A885CRO_ModeloDesc);
			A886CRO_ModoOrden = T000N3_A886CRO_ModoOrden[0];
			n886CRO_ModoOrden = T000N3_n886CRO_ModoOrden[0];
			AssignAttri("", false, "A886CRO_ModoOrden", A886CRO_ModoOrden);
			A887CRO_ModoTipoOrden = T000N3_A887CRO_ModoTipoOrden[0];
			n887CRO_ModoTipoOrden = T000N3_n887CRO_ModoTipoOrden[0];
			AssignAttri("", false, "A887CRO_ModoTipoOrden", A887CRO_ModoTipoOrden);
			A888CRO_ModuloVNVU = T000N3_A888CRO_ModuloVNVU[0];
			n888CRO_ModuloVNVU = T000N3_n888CRO_ModuloVNVU[0];
			AssignAttri("", false, "A888CRO_ModuloVNVU", A888CRO_ModuloVNVU);
			A889CRO_NumAS = T000N3_A889CRO_NumAS[0];
			n889CRO_NumAS = T000N3_n889CRO_NumAS[0];
			AssignAttri("", false, "A889CRO_NumAS", A889CRO_NumAS);
			A890CRO_NumCF = T000N3_A890CRO_NumCF[0];
			n890CRO_NumCF = T000N3_n890CRO_NumCF[0];
			AssignAttri("", false, "A890CRO_NumCF", A890CRO_NumCF);
			A891CRO_NumComisVN = T000N3_A891CRO_NumComisVN[0];
			n891CRO_NumComisVN = T000N3_n891CRO_NumComisVN[0];
			AssignAttri("", false, "A891CRO_NumComisVN", A891CRO_NumComisVN);
			A892CRO_NumChasis = T000N3_A892CRO_NumChasis[0];
			n892CRO_NumChasis = T000N3_n892CRO_NumChasis[0];
			AssignAttri("", false, "A892CRO_NumChasis", A892CRO_NumChasis);
			A893CRO_NumFactCL = T000N3_A893CRO_NumFactCL[0];
			n893CRO_NumFactCL = T000N3_n893CRO_NumFactCL[0];
			AssignAttri("", false, "A893CRO_NumFactCL", A893CRO_NumFactCL);
			A894CRO_NumFactGar = T000N3_A894CRO_NumFactGar[0];
			n894CRO_NumFactGar = T000N3_n894CRO_NumFactGar[0];
			AssignAttri("", false, "A894CRO_NumFactGar", A894CRO_NumFactGar);
			A895CRO_NumGDD = T000N3_A895CRO_NumGDD[0];
			n895CRO_NumGDD = T000N3_n895CRO_NumGDD[0];
			AssignAttri("", false, "A895CRO_NumGDD", A895CRO_NumGDD);
			A896CRO_NumOrdenVU = T000N3_A896CRO_NumOrdenVU[0];
			n896CRO_NumOrdenVU = T000N3_n896CRO_NumOrdenVU[0];
			AssignAttri("", false, "A896CRO_NumOrdenVU", A896CRO_NumOrdenVU);
			A897CRO_NumPedido = T000N3_A897CRO_NumPedido[0];
			n897CRO_NumPedido = T000N3_n897CRO_NumPedido[0];
			AssignAttri("", false, "A897CRO_NumPedido", A897CRO_NumPedido);
			// The Z fields take the key of the row just read, after all A fields are loaded. Only
			// the key is copied here; this method sets no non-key Z field.
			Z582CRO_VELRANEX = A582CRO_VELRANEX;
			Z583CRO_NumOT = A583CRO_NumOT;
			Z584CRO_TipoOT = A584CRO_TipoOT;
			// The caller's mode is saved in sMode101 so it can be put back once Load0N101 has run.
			// The page is told both about the switch to "DSP" and, later, about the restore, so
			// the server and the client show the same mode at each step.
			sMode101 = Gx_mode;
			Gx_mode = "DSP";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Load0N101 runs only on the found path, after the whole row is already in the A and n
			// fields, so it sees the loaded values. Its outcome is read through AnyError right
			// after.
			Load0N101( ) ;
			// Only the value 1 in AnyError is treated as failure. On failure the found flag goes
			// back to 0 and the non-key fields are reset. The key fields and the Z key are not
			// reset, so they keep the key just read.
			if ( AnyError == 1 )
			{
				RcdFound101 = 0;
				// InitializeNonKey0N101 is the same reset used on the no-row path. A failed load
				// and a missing row therefore leave the non-key fields in the same state.
				InitializeNonKey0N101( ) ;
			}
			// The mode is restored whether Load0N101 succeeded or failed, because this step sits
			// after the if block.
			Gx_mode = sMode101;
			// The restore is also sent to the page. Without this call the client would keep
			// showing "DSP" while the server is back in the caller's mode.
			AssignAttri("", false, "Gx_mode", Gx_mode);
		 }
		 else
		 {
			// No row was found, so the found flag is 0 and the non-key fields are reset before
			// anything else. This keeps any value from an earlier record off them. The key fields
			// are not touched here and keep the values the lookup was made with.
			RcdFound101 = 0;
			InitializeNonKey0N101( ) ;
			// The same save, switch to "DSP" and restore sequence as on the found path wraps
			// standaloneModal. Unlike that path, AnyError is not checked afterwards, and
			// RcdFound101 is not changed again in this method.
			sMode101 = Gx_mode;
			Gx_mode = "DSP";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// standaloneModal runs after the non-key fields are reset, so it sees the reset values
			// and not those of a previous record.
			standaloneModal( ) ;
			// The caller's mode comes back from sMode101, which was set on this path just above.
			// The value saved on the found path plays no part here.
			Gx_mode = sMode101;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		 }
		 // Cursor 1 is closed once, on both paths, after the last use of the row data.
		 pr_default.close(1);
	  }
   }
}
