/*
 * Loads one stored row into this page's fields and pushes each value to the page. The row is
 * picked by a three-part key. The query runs on the shared pr_default data provider in cursor slot
 * 2, and its result arrives in T000N4_ buffer arrays. Each buffer is copied into the class's
 * A-prefixed value field and its n-prefixed null flag, then sent out with AssignAttri. RcdFound101
 * marks a hit, and after that ZM0N101 is called. The cursor is then closed on both paths before
 * OnLoadActions0N101 runs, so that step always sees the fields as this load left them. The class
 * implements IRequiresSessionState, so ASP.NET gives it session state for each request.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class torvalix : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the one work order whose cost centre, order number and order type equal A582CRO_VELRANEX,
      /// A583CRO_NumOT and A584CRO_TipoOT. Each column goes into its A-prefixed field, and its null
      /// flag goes into the matching n-prefixed field. Each value is also sent to the page through
      /// AssignAttri. Only the first row of the cursor buffers is used, at index 0. The three key
      /// fields must be set before this is called, because they are the only query parameters.
      /// </summary>
      protected void Load0N101( )
      {
         /* Using cursor T000N4 */
         pr_default.execute(2, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
         // execute has just filled the T000N4_ buffers for slot 2, and getStatus(2) reports the
         // outcome. The code treats 101 as "no row came back" and any other status as a hit. On
         // 101 the whole copy block is skipped, so every A- and n-field keeps the value it had on
         // entry and the page gets no new values from here. Slot 2 is used by execute, getStatus
         // and close alike, so if the slot number changes, all three calls must change together.
         if ( (pr_default.getStatus(2) != 101) )
         {
            // Set to 1 only inside the hit branch. Nothing in this method sets it to any other
            // value, so after a miss it still holds whatever it held on entry.
            RcdFound101 = 1;
            // Every column from here to the end of the branch follows the same three steps. First
            // the value is copied from row 0 of its buffer. Next the null flag is copied from the
            // matching n-buffer. Last the value is sent to the page under the field's own name.
            // The value is stored before AssignAttri so the page gets the row just read and not
            // the previous one. Each block reads only its own buffer and writes only its own two
            // fields, so blocks are independent of each other.
            A898CRO_NumPTExterno = T000N4_A898CRO_NumPTExterno[0];
            // The null flag is stored for later use but not checked in this method. AssignAttri is
            // called with the A-field even when the flag says the column was null, so the page
            // then receives whatever value the buffer held for that column.
            n898CRO_NumPTExterno = T000N4_n898CRO_NumPTExterno[0];
            // The first two AssignAttri arguments, an empty string and false, are the same in
            // every call in this method; only the name and the value change. The name string is
            // spelled exactly like the A-field it belongs to, and any new column added here should
            // keep that pairing.
            AssignAttri("", false, "A898CRO_NumPTExterno", A898CRO_NumPTExterno);
            A899CRO_NumRepExterno = T000N4_A899CRO_NumRepExterno[0];
            n899CRO_NumRepExterno = T000N4_n899CRO_NumRepExterno[0];
            AssignAttri("", false, "A899CRO_NumRepExterno", A899CRO_NumRepExterno);
            A900CRO_NumSolicGar = T000N4_A900CRO_NumSolicGar[0];
            n900CRO_NumSolicGar = T000N4_n900CRO_NumSolicGar[0];
            AssignAttri("", false, "A900CRO_NumSolicGar", A900CRO_NumSolicGar);
            A901CRO_NoNumeros = T000N4_A901CRO_NoNumeros[0];
            n901CRO_NoNumeros = T000N4_n901CRO_NoNumeros[0];
            AssignAttri("", false, "A901CRO_NoNumeros", A901CRO_NoNumeros);
            A902CRO_NombreAs = T000N4_A902CRO_NombreAs[0];
            n902CRO_NombreAs = T000N4_n902CRO_NombreAs[0];
            AssignAttri("", false, "A902CRO_NombreAs", A902CRO_NombreAs);
            A903CRO_NumFactInt = T000N4_A903CRO_NumFactInt[0];
            n903CRO_NumFactInt = T000N4_n903CRO_NumFactInt[0];
            AssignAttri("", false, "A903CRO_NumFactInt", A903CRO_NumFactInt);
            A904CRO_OrigenOrden = T000N4_A904CRO_OrigenOrden[0];
            n904CRO_OrigenOrden = T000N4_n904CRO_OrigenOrden[0];
            AssignAttri("", false, "A904CRO_OrigenOrden", A904CRO_OrigenOrden);
            A905CRO_PaqAhorro = T000N4_A905CRO_PaqAhorro[0];
            n905CRO_PaqAhorro = T000N4_n905CRO_PaqAhorro[0];
            AssignAttri("", false, "A905CRO_PaqAhorro", A905CRO_PaqAhorro);
            // A689CRO_PC and A690CRO_Pos break the rising numbers of the nearby fields. Since each
            // block touches only its own buffer and fields, the order of the blocks does not
            // change the result. The one thing that matters is that all of them finish before
            // ZM0N101 and OnLoadActions0N101 run.
            A689CRO_PC = T000N4_A689CRO_PC[0];
            n689CRO_PC = T000N4_n689CRO_PC[0];
            AssignAttri("", false, "A689CRO_PC", A689CRO_PC);
            A690CRO_Pos = T000N4_A690CRO_Pos[0];
            n690CRO_Pos = T000N4_n690CRO_Pos[0];
            AssignAttri("", false, "A690CRO_Pos", A690CRO_Pos);
            // The Pos* values below go to AssignAttri as read, with no picture, trimming or
            // conversion. In this method only the date fields, A979CRO_Homologado and
            // A874CRO_LecturaKM get a formatting call before being sent.
            A906CRO_PosBruta = T000N4_A906CRO_PosBruta[0];
            n906CRO_PosBruta = T000N4_n906CRO_PosBruta[0];
            AssignAttri("", false, "A906CRO_PosBruta", A906CRO_PosBruta);
            A907CRO_PosNeta = T000N4_A907CRO_PosNeta[0];
            n907CRO_PosNeta = T000N4_n907CRO_PosNeta[0];
            AssignAttri("", false, "A907CRO_PosNeta", A907CRO_PosNeta);
            A908CRO_PosSumaFacInt = T000N4_A908CRO_PosSumaFacInt[0];
            n908CRO_PosSumaFacInt = T000N4_n908CRO_PosSumaFacInt[0];
            AssignAttri("", false, "A908CRO_PosSumaFacInt", A908CRO_PosSumaFacInt);
            A909CRO_PosCostoVenta = T000N4_A909CRO_PosCostoVenta[0];
            n909CRO_PosCostoVenta = T000N4_n909CRO_PosCostoVenta[0];
            AssignAttri("", false, "A909CRO_PosCostoVenta", A909CRO_PosCostoVenta);
            A910CRO_PosTablaPT = T000N4_A910CRO_PosTablaPT[0];
            n910CRO_PosTablaPT = T000N4_n910CRO_PosTablaPT[0];
            AssignAttri("", false, "A910CRO_PosTablaPT", A910CRO_PosTablaPT);
            A911CRO_PosSumREPCLBruta = T000N4_A911CRO_PosSumREPCLBruta[0];
            n911CRO_PosSumREPCLBruta = T000N4_n911CRO_PosSumREPCLBruta[0];
            AssignAttri("", false, "A911CRO_PosSumREPCLBruta", A911CRO_PosSumREPCLBruta);
            A912CRO_PosSumREPCLNeta = T000N4_A912CRO_PosSumREPCLNeta[0];
            n912CRO_PosSumREPCLNeta = T000N4_n912CRO_PosSumREPCLNeta[0];
            AssignAttri("", false, "A912CRO_PosSumREPCLNeta", A912CRO_PosSumREPCLNeta);
            A913CRO_PosSumREPGar = T000N4_A913CRO_PosSumREPGar[0];
            n913CRO_PosSumREPGar = T000N4_n913CRO_PosSumREPGar[0];
            AssignAttri("", false, "A913CRO_PosSumREPGar", A913CRO_PosSumREPGar);
            A914CRO_PrecioPrestPTIG = T000N4_A914CRO_PrecioPrestPTIG[0];
            n914CRO_PrecioPrestPTIG = T000N4_n914CRO_PrecioPrestPTIG[0];
            AssignAttri("", false, "A914CRO_PrecioPrestPTIG", A914CRO_PrecioPrestPTIG);
            A700CRO_Proveedor = T000N4_A700CRO_Proveedor[0];
            n700CRO_Proveedor = T000N4_n700CRO_Proveedor[0];
            AssignAttri("", false, "A700CRO_Proveedor", A700CRO_Proveedor);
            A701CRO_PV = T000N4_A701CRO_PV[0];
            n701CRO_PV = T000N4_n701CRO_PV[0];
            AssignAttri("", false, "A701CRO_PV", A701CRO_PV);
            // A927CRO_PVOrigen is a separate column from A701CRO_PV just above. Each has its own
            // buffer, null flag and page name, and neither is derived from the other here.
            A927CRO_PVOrigen = T000N4_A927CRO_PVOrigen[0];
            n927CRO_PVOrigen = T000N4_n927CRO_PVOrigen[0];
            AssignAttri("", false, "A927CRO_PVOrigen", A927CRO_PVOrigen);
            A915CRO_RazonTransfHist = T000N4_A915CRO_RazonTransfHist[0];
            n915CRO_RazonTransfHist = T000N4_n915CRO_RazonTransfHist[0];
            AssignAttri("", false, "A915CRO_RazonTransfHist", A915CRO_RazonTransfHist);
            A704CRO_Recepcion = T000N4_A704CRO_Recepcion[0];
            n704CRO_Recepcion = T000N4_n704CRO_Recepcion[0];
            // A704CRO_Recepcion is the first date in the row. The A-field keeps the date value
            // itself; only the copy sent to the page becomes text, through
            // context.localUtil.Format with the picture "99/99/99". That picture has two digits
            // per part, so the year shows as two digits. Which part is day and which is month
            // comes from context.localUtil, not from this code.
            AssignAttri("", false, "A704CRO_Recepcion", context.localUtil.Format(A704CRO_Recepcion, "99/99/99"));
            A916CRO_ReceptorFact = T000N4_A916CRO_ReceptorFact[0];
            n916CRO_ReceptorFact = T000N4_n916CRO_ReceptorFact[0];
            AssignAttri("", false, "A916CRO_ReceptorFact", A916CRO_ReceptorFact);
            A706CRO_Reclamo = T000N4_A706CRO_Reclamo[0];
            n706CRO_Reclamo = T000N4_n706CRO_Reclamo[0];
            AssignAttri("", false, "A706CRO_Reclamo", A706CRO_Reclamo);
            A707CRO_Registro = T000N4_A707CRO_Registro[0];
            n707CRO_Registro = T000N4_n707CRO_Registro[0];
            // A707CRO_Registro uses the eight-digit picture "99/99/9999", so its year shows four
            // digits, unlike A704CRO_Recepcion above. The picture is fixed per field. Changing it
            // changes only the text the page receives, not the date held in the A-field.
            AssignAttri("", false, "A707CRO_Registro", context.localUtil.Format(A707CRO_Registro, "99/99/9999"));
            A708CRO_SE = T000N4_A708CRO_SE[0];
            n708CRO_SE = T000N4_n708CRO_SE[0];
            AssignAttri("", false, "A708CRO_SE", A708CRO_SE);
            A709CRO_Seguro = T000N4_A709CRO_Seguro[0];
            n709CRO_Seguro = T000N4_n709CRO_Seguro[0];
            AssignAttri("", false, "A709CRO_Seguro", A709CRO_Seguro);
            A710CRO_SUB = T000N4_A710CRO_SUB[0];
            n710CRO_SUB = T000N4_n710CRO_SUB[0];
            AssignAttri("", false, "A710CRO_SUB", A710CRO_SUB);
            // The Sub* amounts that follow are copied one by one. None is computed from the others
            // here, so a stored sub-total reaches the page exactly as the row holds it.
            A928CRO_SubCostoVenta = T000N4_A928CRO_SubCostoVenta[0];
            n928CRO_SubCostoVenta = T000N4_n928CRO_SubCostoVenta[0];
            AssignAttri("", false, "A928CRO_SubCostoVenta", A928CRO_SubCostoVenta);
            A929CRO_SubSumaFacInt = T000N4_A929CRO_SubSumaFacInt[0];
            n929CRO_SubSumaFacInt = T000N4_n929CRO_SubSumaFacInt[0];
            AssignAttri("", false, "A929CRO_SubSumaFacInt", A929CRO_SubSumaFacInt);
            A930CRO_SubSumaRepCLBruta = T000N4_A930CRO_SubSumaRepCLBruta[0];
            n930CRO_SubSumaRepCLBruta = T000N4_n930CRO_SubSumaRepCLBruta[0];
            AssignAttri("", false, "A930CRO_SubSumaRepCLBruta", A930CRO_SubSumaRepCLBruta);
            A931CRO_SubSumaRepCLNeta = T000N4_A931CRO_SubSumaRepCLNeta[0];
            n931CRO_SubSumaRepCLNeta = T000N4_n931CRO_SubSumaRepCLNeta[0];
            AssignAttri("", false, "A931CRO_SubSumaRepCLNeta", A931CRO_SubSumaRepCLNeta);
            A932CRO_SubSumaRepGAR = T000N4_A932CRO_SubSumaRepGAR[0];
            n932CRO_SubSumaRepGAR = T000N4_n932CRO_SubSumaRepGAR[0];
            AssignAttri("", false, "A932CRO_SubSumaRepGAR", A932CRO_SubSumaRepGAR);
            // A933CRO_SumaMat, A934CRO_SumaTrab and the two SumaTotalRepSub* fields are also
            // copied as stored. No addition is done in this method, so these fields reflect the
            // row as read even where other columns look like their parts.
            A933CRO_SumaMat = T000N4_A933CRO_SumaMat[0];
            n933CRO_SumaMat = T000N4_n933CRO_SumaMat[0];
            AssignAttri("", false, "A933CRO_SumaMat", A933CRO_SumaMat);
            A934CRO_SumaTrab = T000N4_A934CRO_SumaTrab[0];
            n934CRO_SumaTrab = T000N4_n934CRO_SumaTrab[0];
            AssignAttri("", false, "A934CRO_SumaTrab", A934CRO_SumaTrab);
            A935CRO_SumaTotalRepSubBruta = T000N4_A935CRO_SumaTotalRepSubBruta[0];
            n935CRO_SumaTotalRepSubBruta = T000N4_n935CRO_SumaTotalRepSubBruta[0];
            AssignAttri("", false, "A935CRO_SumaTotalRepSubBruta", A935CRO_SumaTotalRepSubBruta);
            A936CRO_SumaTotalRepSubNeta = T000N4_A936CRO_SumaTotalRepSubNeta[0];
            n936CRO_SumaTotalRepSubNeta = T000N4_n936CRO_SumaTotalRepSubNeta[0];
            AssignAttri("", false, "A936CRO_SumaTotalRepSubNeta", A936CRO_SumaTotalRepSubNeta);
            A720CRO_Texto = T000N4_A720CRO_Texto[0];
            n720CRO_Texto = T000N4_n720CRO_Texto[0];
            AssignAttri("", false, "A720CRO_Texto", A720CRO_Texto);
            A922CRO_TiempoObj = T000N4_A922CRO_TiempoObj[0];
            n922CRO_TiempoObj = T000N4_n922CRO_TiempoObj[0];
            AssignAttri("", false, "A922CRO_TiempoObj", A922CRO_TiempoObj);
            A937CRO_TipoAcc = T000N4_A937CRO_TipoAcc[0];
            n937CRO_TipoAcc = T000N4_n937CRO_TipoAcc[0];
            AssignAttri("", false, "A937CRO_TipoAcc", A937CRO_TipoAcc);
            A938CRO_TipoRecep = T000N4_A938CRO_TipoRecep[0];
            n938CRO_TipoRecep = T000N4_n938CRO_TipoRecep[0];
            AssignAttri("", false, "A938CRO_TipoRecep", A938CRO_TipoRecep);
            A939CRO_TipoDev = T000N4_A939CRO_TipoDev[0];
            n939CRO_TipoDev = T000N4_n939CRO_TipoDev[0];
            AssignAttri("", false, "A939CRO_TipoDev", A939CRO_TipoDev);
            A940CRO_TipoMov = T000N4_A940CRO_TipoMov[0];
            n940CRO_TipoMov = T000N4_n940CRO_TipoMov[0];
            AssignAttri("", false, "A940CRO_TipoMov", A940CRO_TipoMov);
            A941CRO_TipoProd = T000N4_A941CRO_TipoProd[0];
            n941CRO_TipoProd = T000N4_n941CRO_TipoProd[0];
            AssignAttri("", false, "A941CRO_TipoProd", A941CRO_TipoProd);
            A942CRO_TrabINT = T000N4_A942CRO_TrabINT[0];
            n942CRO_TrabINT = T000N4_n942CRO_TrabINT[0];
            AssignAttri("", false, "A942CRO_TrabINT", A942CRO_TrabINT);
            A728CRO_Usuario = T000N4_A728CRO_Usuario[0];
            n728CRO_Usuario = T000N4_n728CRO_Usuario[0];
            AssignAttri("", false, "A728CRO_Usuario", A728CRO_Usuario);
            A923CRO_ValoracionREPPVS = T000N4_A923CRO_ValoracionREPPVS[0];
            n923CRO_ValoracionREPPVS = T000N4_n923CRO_ValoracionREPPVS[0];
            AssignAttri("", false, "A923CRO_ValoracionREPPVS", A923CRO_ValoracionREPPVS);
            A963CRO_FolioInterno = T000N4_A963CRO_FolioInterno[0];
            n963CRO_FolioInterno = T000N4_n963CRO_FolioInterno[0];
            AssignAttri("", false, "A963CRO_FolioInterno", A963CRO_FolioInterno);
            A979CRO_Homologado = T000N4_A979CRO_Homologado[0];
            n979CRO_Homologado = T000N4_n979CRO_Homologado[0];
            // A979CRO_Homologado is cast to decimal and turned into text by StringUtil.Str with
            // length 1 and no decimals, so the page receives a single character. For example, a
            // value of 1 is sent as "1" and a value of 0 as "0". The A-field itself keeps the
            // unconverted value.
            AssignAttri("", false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
            A1002CRO_CargaUsuario = T000N4_A1002CRO_CargaUsuario[0];
            n1002CRO_CargaUsuario = T000N4_n1002CRO_CargaUsuario[0];
            AssignAttri("", false, "A1002CRO_CargaUsuario", A1002CRO_CargaUsuario);
            A1003CRO_CargaFecha = T000N4_A1003CRO_CargaFecha[0];
            n1003CRO_CargaFecha = T000N4_n1003CRO_CargaFecha[0];
            // A1003CRO_CargaFecha uses the four-digit-year picture "99/99/9999", like
            // A707CRO_Registro. The next field, A1004CRO_CargaHora, is sent without any format
            // call.
            AssignAttri("", false, "A1003CRO_CargaFecha", context.localUtil.Format(A1003CRO_CargaFecha, "99/99/9999"));
            A1004CRO_CargaHora = T000N4_A1004CRO_CargaHora[0];
            n1004CRO_CargaHora = T000N4_n1004CRO_CargaHora[0];
            AssignAttri("", false, "A1004CRO_CargaHora", A1004CRO_CargaHora);
            // None of the copied columns is a key field. A582CRO_VELRANEX, A583CRO_NumOT and
            // A584CRO_TipoOT are never assigned in this method, so after a hit they still hold the
            // values that were passed as query parameters and still match the row that was read.
            A585CRO_Cliente = T000N4_A585CRO_Cliente[0];
            n585CRO_Cliente = T000N4_n585CRO_Cliente[0];
            AssignAttri("", false, "A585CRO_Cliente", A585CRO_Cliente);
            A586CRO_Patente = T000N4_A586CRO_Patente[0];
            n586CRO_Patente = T000N4_n586CRO_Patente[0];
            AssignAttri("", false, "A586CRO_Patente", A586CRO_Patente);
            A587CRO_MarcaComp = T000N4_A587CRO_MarcaComp[0];
            n587CRO_MarcaComp = T000N4_n587CRO_MarcaComp[0];
            AssignAttri("", false, "A587CRO_MarcaComp", A587CRO_MarcaComp);
            A819CRO_ModeloCod = T000N4_A819CRO_ModeloCod[0];
            n819CRO_ModeloCod = T000N4_n819CRO_ModeloCod[0];
            AssignAttri("", false, "A819CRO_ModeloCod", A819CRO_ModeloCod);
            A589CRO_TotalREB = T000N4_A589CRO_TotalREB[0];
            n589CRO_TotalREB = T000N4_n589CRO_TotalREB[0];
            AssignAttri("", false, "A589CRO_TotalREB", A589CRO_TotalREB);
            A590CRO_TotalREN = T000N4_A590CRO_TotalREN[0];
            n590CRO_TotalREN = T000N4_n590CRO_TotalREN[0];
            AssignAttri("", false, "A590CRO_TotalREN", A590CRO_TotalREN);
            A591CRO_AAIC = T000N4_A591CRO_AAIC[0];
            n591CRO_AAIC = T000N4_n591CRO_AAIC[0];
            AssignAttri("", false, "A591CRO_AAIC", A591CRO_AAIC);
            A592CRO_Agente = T000N4_A592CRO_Agente[0];
            n592CRO_Agente = T000N4_n592CRO_Agente[0];
            AssignAttri("", false, "A592CRO_Agente", A592CRO_Agente);
            A593CRO_Agregado = T000N4_A593CRO_Agregado[0];
            n593CRO_Agregado = T000N4_n593CRO_Agregado[0];
            AssignAttri("", false, "A593CRO_Agregado", A593CRO_Agregado);
            A820CRO_ASRec = T000N4_A820CRO_ASRec[0];
            n820CRO_ASRec = T000N4_n820CRO_ASRec[0];
            AssignAttri("", false, "A820CRO_ASRec", A820CRO_ASRec);
            A821CRO_ASDev = T000N4_A821CRO_ASDev[0];
            n821CRO_ASDev = T000N4_n821CRO_ASDev[0];
            AssignAttri("", false, "A821CRO_ASDev", A821CRO_ASDev);
            A822CRO_ASInt = T000N4_A822CRO_ASInt[0];
            n822CRO_ASInt = T000N4_n822CRO_ASInt[0];
            AssignAttri("", false, "A822CRO_ASInt", A822CRO_ASInt);
            // A597CRO_Cant and A823CRO_CantEntrega are copied separately and sent as read. No
            // relation between the two quantities is enforced here.
            A597CRO_Cant = T000N4_A597CRO_Cant[0];
            n597CRO_Cant = T000N4_n597CRO_Cant[0];
            AssignAttri("", false, "A597CRO_Cant", A597CRO_Cant);
            A823CRO_CantEntrega = T000N4_A823CRO_CantEntrega[0];
            n823CRO_CantEntrega = T000N4_n823CRO_CantEntrega[0];
            AssignAttri("", false, "A823CRO_CantEntrega", A823CRO_CantEntrega);
            A824CRO_CarpNum = T000N4_A824CRO_CarpNum[0];
            n824CRO_CarpNum = T000N4_n824CRO_CarpNum[0];
            AssignAttri("", false, "A824CRO_CarpNum", A824CRO_CarpNum);
            A825CRO_CasoPres = T000N4_A825CRO_CasoPres[0];
            n825CRO_CasoPres = T000N4_n825CRO_CasoPres[0];
            AssignAttri("", false, "A825CRO_CasoPres", A825CRO_CasoPres);
            A826CRO_CatOrden = T000N4_A826CRO_CatOrden[0];
            n826CRO_CatOrden = T000N4_n826CRO_CatOrden[0];
            AssignAttri("", false, "A826CRO_CatOrden", A826CRO_CatOrden);
            A827CRO_CHRACLI = T000N4_A827CRO_CHRACLI[0];
            n827CRO_CHRACLI = T000N4_n827CRO_CHRACLI[0];
            AssignAttri("", false, "A827CRO_CHRACLI", A827CRO_CHRACLI);
            A924CRO_CHRAINT = T000N4_A924CRO_CHRAINT[0];
            n924CRO_CHRAINT = T000N4_n924CRO_CHRAINT[0];
            AssignAttri("", false, "A924CRO_CHRAINT", A924CRO_CHRAINT);
            A828CRO_CLTrab = T000N4_A828CRO_CLTrab[0];
            n828CRO_CLTrab = T000N4_n828CRO_CLTrab[0];
            AssignAttri("", false, "A828CRO_CLTrab", A828CRO_CLTrab);
            A829CRO_TasaComp = T000N4_A829CRO_TasaComp[0];
            n829CRO_TasaComp = T000N4_n829CRO_TasaComp[0];
            AssignAttri("", false, "A829CRO_TasaComp", A829CRO_TasaComp);
            // A605CRO_Departamento and A606CRO_Descripcion follow the same pattern. Their values
            // go to the page unchanged, even when the null flag copied beside them marks the
            // column as null.
            A605CRO_Departamento = T000N4_A605CRO_Departamento[0];
            n605CRO_Departamento = T000N4_n605CRO_Departamento[0];
            AssignAttri("", false, "A605CRO_Departamento", A605CRO_Departamento);
            A606CRO_Descripcion = T000N4_A606CRO_Descripcion[0];
            n606CRO_Descripcion = T000N4_n606CRO_Descripcion[0];
            AssignAttri("", false, "A606CRO_Descripcion", A606CRO_Descripcion);
            A830CRO_SistemaAnt = T000N4_A830CRO_SistemaAnt[0];
            n830CRO_SistemaAnt = T000N4_n830CRO_SistemaAnt[0];
            AssignAttri("", false, "A830CRO_SistemaAnt", A830CRO_SistemaAnt);
            // The twelve Dscto* fields from here to A842CRO_DsctoSubInt are copied one at a time,
            // and no total is computed from the parts in this method. A834CRO_DsctoEncabTotal,
            // A838CRO_DsctoPosTotal and A839CRO_DsctoSubTotal therefore hold exactly what the row
            // stored. A836CRO_DsctoPosGarl is spelled that way in its field, buffer and page name
            // alike, and all three must stay in step.
            A831CRO_DsctoEncabCL = T000N4_A831CRO_DsctoEncabCL[0];
            n831CRO_DsctoEncabCL = T000N4_n831CRO_DsctoEncabCL[0];
            AssignAttri("", false, "A831CRO_DsctoEncabCL", A831CRO_DsctoEncabCL);
            A832CRO_DsctoEncabGar = T000N4_A832CRO_DsctoEncabGar[0];
            n832CRO_DsctoEncabGar = T000N4_n832CRO_DsctoEncabGar[0];
            AssignAttri("", false, "A832CRO_DsctoEncabGar", A832CRO_DsctoEncabGar);
            A833CRO_DsctoEncabInt = T000N4_A833CRO_DsctoEncabInt[0];
            n833CRO_DsctoEncabInt = T000N4_n833CRO_DsctoEncabInt[0];
            AssignAttri("", false, "A833CRO_DsctoEncabInt", A833CRO_DsctoEncabInt);
            A834CRO_DsctoEncabTotal = T000N4_A834CRO_DsctoEncabTotal[0];
            n834CRO_DsctoEncabTotal = T000N4_n834CRO_DsctoEncabTotal[0];
            AssignAttri("", false, "A834CRO_DsctoEncabTotal", A834CRO_DsctoEncabTotal);
            A835CRO_DsctoPosCL = T000N4_A835CRO_DsctoPosCL[0];
            n835CRO_DsctoPosCL = T000N4_n835CRO_DsctoPosCL[0];
            AssignAttri("", false, "A835CRO_DsctoPosCL", A835CRO_DsctoPosCL);
            A836CRO_DsctoPosGarl = T000N4_A836CRO_DsctoPosGarl[0];
            n836CRO_DsctoPosGarl = T000N4_n836CRO_DsctoPosGarl[0];
            AssignAttri("", false, "A836CRO_DsctoPosGarl", A836CRO_DsctoPosGarl);
            A837CRO_DsctoPosInt = T000N4_A837CRO_DsctoPosInt[0];
            n837CRO_DsctoPosInt = T000N4_n837CRO_DsctoPosInt[0];
            AssignAttri("", false, "A837CRO_DsctoPosInt", A837CRO_DsctoPosInt);
            A838CRO_DsctoPosTotal = T000N4_A838CRO_DsctoPosTotal[0];
            n838CRO_DsctoPosTotal = T000N4_n838CRO_DsctoPosTotal[0];
            AssignAttri("", false, "A838CRO_DsctoPosTotal", A838CRO_DsctoPosTotal);
            A839CRO_DsctoSubTotal = T000N4_A839CRO_DsctoSubTotal[0];
            n839CRO_DsctoSubTotal = T000N4_n839CRO_DsctoSubTotal[0];
            AssignAttri("", false, "A839CRO_DsctoSubTotal", A839CRO_DsctoSubTotal);
            A840CRO_DsctoSubCL = T000N4_A840CRO_DsctoSubCL[0];
            n840CRO_DsctoSubCL = T000N4_n840CRO_DsctoSubCL[0];
            AssignAttri("", false, "A840CRO_DsctoSubCL", A840CRO_DsctoSubCL);
            A841CRO_DsctoSubGar = T000N4_A841CRO_DsctoSubGar[0];
            n841CRO_DsctoSubGar = T000N4_n841CRO_DsctoSubGar[0];
            AssignAttri("", false, "A841CRO_DsctoSubGar", A841CRO_DsctoSubGar);
            A842CRO_DsctoSubInt = T000N4_A842CRO_DsctoSubInt[0];
            n842CRO_DsctoSubInt = T000N4_n842CRO_DsctoSubInt[0];
            AssignAttri("", false, "A842CRO_DsctoSubInt", A842CRO_DsctoSubInt);
            A843CRO_EmpLeasing = T000N4_A843CRO_EmpLeasing[0];
            n843CRO_EmpLeasing = T000N4_n843CRO_EmpLeasing[0];
            AssignAttri("", false, "A843CRO_EmpLeasing", A843CRO_EmpLeasing);
            // The Encab* amounts are, like the Pos* and Sub* ones above, read and sent with no
            // arithmetic. The same kinds of value appear at three levels in this row, and the
            // method keeps each as stored.
            A844CRO_EncabCostoVenta = T000N4_A844CRO_EncabCostoVenta[0];
            n844CRO_EncabCostoVenta = T000N4_n844CRO_EncabCostoVenta[0];
            AssignAttri("", false, "A844CRO_EncabCostoVenta", A844CRO_EncabCostoVenta);
            A845CRO_EncabSumaFacInt = T000N4_A845CRO_EncabSumaFacInt[0];
            n845CRO_EncabSumaFacInt = T000N4_n845CRO_EncabSumaFacInt[0];
            AssignAttri("", false, "A845CRO_EncabSumaFacInt", A845CRO_EncabSumaFacInt);
            A846CRO_EncabSumaRepCLBruta = T000N4_A846CRO_EncabSumaRepCLBruta[0];
            n846CRO_EncabSumaRepCLBruta = T000N4_n846CRO_EncabSumaRepCLBruta[0];
            AssignAttri("", false, "A846CRO_EncabSumaRepCLBruta", A846CRO_EncabSumaRepCLBruta);
            A847CRO_EncabSumaRepCLNeta = T000N4_A847CRO_EncabSumaRepCLNeta[0];
            n847CRO_EncabSumaRepCLNeta = T000N4_n847CRO_EncabSumaRepCLNeta[0];
            AssignAttri("", false, "A847CRO_EncabSumaRepCLNeta", A847CRO_EncabSumaRepCLNeta);
            A848CRO_EncabSumaRepGar = T000N4_A848CRO_EncabSumaRepGar[0];
            n848CRO_EncabSumaRepGar = T000N4_n848CRO_EncabSumaRepGar[0];
            AssignAttri("", false, "A848CRO_EncabSumaRepGar", A848CRO_EncabSumaRepGar);
            A849CRO_EnvioGrpCliente = T000N4_A849CRO_EnvioGrpCliente[0];
            n849CRO_EnvioGrpCliente = T000N4_n849CRO_EnvioGrpCliente[0];
            AssignAttri("", false, "A849CRO_EnvioGrpCliente", A849CRO_EnvioGrpCliente);
            // The Estado* fields are passed to the page as read. No check against a set of allowed
            // values happens here, so any value the row holds is shown as is.
            A850CRO_EstadoGDD = T000N4_A850CRO_EstadoGDD[0];
            n850CRO_EstadoGDD = T000N4_n850CRO_EstadoGDD[0];
            AssignAttri("", false, "A850CRO_EstadoGDD", A850CRO_EstadoGDD);
            A851CRO_EstadoFact = T000N4_A851CRO_EstadoFact[0];
            n851CRO_EstadoFact = T000N4_n851CRO_EstadoFact[0];
            AssignAttri("", false, "A851CRO_EstadoFact", A851CRO_EstadoFact);
            A926CRO_EstadoImprGar = T000N4_A926CRO_EstadoImprGar[0];
            n926CRO_EstadoImprGar = T000N4_n926CRO_EstadoImprGar[0];
            AssignAttri("", false, "A926CRO_EstadoImprGar", A926CRO_EstadoImprGar);
            A853CRO_EstadoRep = T000N4_A853CRO_EstadoRep[0];
            n853CRO_EstadoRep = T000N4_n853CRO_EstadoRep[0];
            AssignAttri("", false, "A853CRO_EstadoRep", A853CRO_EstadoRep);
            A854CRO_EstadoSub = T000N4_A854CRO_EstadoSub[0];
            n854CRO_EstadoSub = T000N4_n854CRO_EstadoSub[0];
            AssignAttri("", false, "A854CRO_EstadoSub", A854CRO_EstadoSub);
            A855CRO_EstadoOrden = T000N4_A855CRO_EstadoOrden[0];
            n855CRO_EstadoOrden = T000N4_n855CRO_EstadoOrden[0];
            AssignAttri("", false, "A855CRO_EstadoOrden", A855CRO_EstadoOrden);
            A856CRO_FacColecSN = T000N4_A856CRO_FacColecSN[0];
            n856CRO_FacColecSN = T000N4_n856CRO_FacColecSN[0];
            AssignAttri("", false, "A856CRO_FacColecSN", A856CRO_FacColecSN);
            A857CRO_FechadeFact = T000N4_A857CRO_FechadeFact[0];
            n857CRO_FechadeFact = T000N4_n857CRO_FechadeFact[0];
            // Six date columns follow in a row. A857CRO_FechadeFact, A858CRO_FechaDev,
            // A860CRO_FechaFactGar, A861CRO_FechaGdd and A862CRO_FechaOrden use the short picture
            // "99/99/99", with a two-digit year. Only A859CRO_FechaFact uses "99/99/9999".
            AssignAttri("", false, "A857CRO_FechadeFact", context.localUtil.Format(A857CRO_FechadeFact, "99/99/99"));
            A858CRO_FechaDev = T000N4_A858CRO_FechaDev[0];
            n858CRO_FechaDev = T000N4_n858CRO_FechaDev[0];
            AssignAttri("", false, "A858CRO_FechaDev", context.localUtil.Format(A858CRO_FechaDev, "99/99/99"));
            A859CRO_FechaFact = T000N4_A859CRO_FechaFact[0];
            n859CRO_FechaFact = T000N4_n859CRO_FechaFact[0];
            // A859CRO_FechaFact and A857CRO_FechadeFact are different columns with different
            // buffers and pictures. A page element bound to one does not show the other, so check
            // which name is meant when changing either.
            AssignAttri("", false, "A859CRO_FechaFact", context.localUtil.Format(A859CRO_FechaFact, "99/99/9999"));
            A860CRO_FechaFactGar = T000N4_A860CRO_FechaFactGar[0];
            n860CRO_FechaFactGar = T000N4_n860CRO_FechaFactGar[0];
            AssignAttri("", false, "A860CRO_FechaFactGar", context.localUtil.Format(A860CRO_FechaFactGar, "99/99/99"));
            A861CRO_FechaGdd = T000N4_A861CRO_FechaGdd[0];
            n861CRO_FechaGdd = T000N4_n861CRO_FechaGdd[0];
            AssignAttri("", false, "A861CRO_FechaGdd", context.localUtil.Format(A861CRO_FechaGdd, "99/99/99"));
            A862CRO_FechaOrden = T000N4_A862CRO_FechaOrden[0];
            n862CRO_FechaOrden = T000N4_n862CRO_FechaOrden[0];
            AssignAttri("", false, "A862CRO_FechaOrden", context.localUtil.Format(A862CRO_FechaOrden, "99/99/99"));
            A863CRO_FormaPago = T000N4_A863CRO_FormaPago[0];
            n863CRO_FormaPago = T000N4_n863CRO_FormaPago[0];
            AssignAttri("", false, "A863CRO_FormaPago", A863CRO_FormaPago);
            A864CRO_GarTrab = T000N4_A864CRO_GarTrab[0];
            n864CRO_GarTrab = T000N4_n864CRO_GarTrab[0];
            AssignAttri("", false, "A864CRO_GarTrab", A864CRO_GarTrab);
            // A642CRO_GM and the four Grp* fields after it are copied and sent unchanged. Their
            // relative order has no effect, because each block stands alone.
            A642CRO_GM = T000N4_A642CRO_GM[0];
            n642CRO_GM = T000N4_n642CRO_GM[0];
            AssignAttri("", false, "A642CRO_GM", A642CRO_GM);
            A865CRO_GrpCLFact = T000N4_A865CRO_GrpCLFact[0];
            n865CRO_GrpCLFact = T000N4_n865CRO_GrpCLFact[0];
            AssignAttri("", false, "A865CRO_GrpCLFact", A865CRO_GrpCLFact);
            A866CRO_GrpCliente = T000N4_A866CRO_GrpCliente[0];
            n866CRO_GrpCliente = T000N4_n866CRO_GrpCliente[0];
            AssignAttri("", false, "A866CRO_GrpCliente", A866CRO_GrpCliente);
            A867CRO_GrpDscto = T000N4_A867CRO_GrpDscto[0];
            n867CRO_GrpDscto = T000N4_n867CRO_GrpDscto[0];
            AssignAttri("", false, "A867CRO_GrpDscto", A867CRO_GrpDscto);
            A868CRO_GrpCLEfectivo = T000N4_A868CRO_GrpCLEfectivo[0];
            n868CRO_GrpCLEfectivo = T000N4_n868CRO_GrpCLEfectivo[0];
            AssignAttri("", false, "A868CRO_GrpCLEfectivo", A868CRO_GrpCLEfectivo);
            // A647CRO_ID is an ordinary copied column here, not part of the key. The query selects
            // the row by the three key fields alone, so this value is only read and shown, never
            // used to look anything up in this method.
            A647CRO_ID = T000N4_A647CRO_ID[0];
            n647CRO_ID = T000N4_n647CRO_ID[0];
            AssignAttri("", false, "A647CRO_ID", A647CRO_ID);
            A869CRO_IDIVA = T000N4_A869CRO_IDIVA[0];
            n869CRO_IDIVA = T000N4_n869CRO_IDIVA[0];
            AssignAttri("", false, "A869CRO_IDIVA", A869CRO_IDIVA);
            A870CRO_InformeCF = T000N4_A870CRO_InformeCF[0];
            n870CRO_InformeCF = T000N4_n870CRO_InformeCF[0];
            AssignAttri("", false, "A870CRO_InformeCF", A870CRO_InformeCF);
            A871CRO_InformeNora = T000N4_A871CRO_InformeNora[0];
            n871CRO_InformeNora = T000N4_n871CRO_InformeNora[0];
            AssignAttri("", false, "A871CRO_InformeNora", A871CRO_InformeNora);
            A872CRO_IVACL = T000N4_A872CRO_IVACL[0];
            n872CRO_IVACL = T000N4_n872CRO_IVACL[0];
            AssignAttri("", false, "A872CRO_IVACL", A872CRO_IVACL);
            A652CRO_Leas = T000N4_A652CRO_Leas[0];
            n652CRO_Leas = T000N4_n652CRO_Leas[0];
            AssignAttri("", false, "A652CRO_Leas", A652CRO_Leas);
            A873CRO_LeasGrpCliente = T000N4_A873CRO_LeasGrpCliente[0];
            n873CRO_LeasGrpCliente = T000N4_n873CRO_LeasGrpCliente[0];
            AssignAttri("", false, "A873CRO_LeasGrpCliente", A873CRO_LeasGrpCliente);
            A874CRO_LecturaKM = T000N4_A874CRO_LecturaKM[0];
            n874CRO_LecturaKM = T000N4_n874CRO_LecturaKM[0];
            // A874CRO_LecturaKM is cast to decimal and formatted by StringUtil.LTrimStr with
            // length 12 and no decimals, which drops the leading padding. For example, a reading
            // of 45210 reaches the page as "45210" and not right-aligned in twelve places. The
            // A-field keeps the numeric value.
            AssignAttri("", false, "A874CRO_LecturaKM", StringUtil.LTrimStr( (decimal)(A874CRO_LecturaKM), 12, 0));
            A875CRO_LimitePedido = T000N4_A875CRO_LimitePedido[0];
            n875CRO_LimitePedido = T000N4_n875CRO_LimitePedido[0];
            AssignAttri("", false, "A875CRO_LimitePedido", A875CRO_LimitePedido);
            A925CRO_LimiteInt = T000N4_A925CRO_LimiteInt[0];
            n925CRO_LimiteInt = T000N4_n925CRO_LimiteInt[0];
            AssignAttri("", false, "A925CRO_LimiteInt", A925CRO_LimiteInt);
            A876CRO_ListoHasta = T000N4_A876CRO_ListoHasta[0];
            n876CRO_ListoHasta = T000N4_n876CRO_ListoHasta[0];
            // A876CRO_ListoHasta is the last date in the row and uses the short picture
            // "99/99/99", so its year shows two digits.
            AssignAttri("", false, "A876CRO_ListoHasta", context.localUtil.Format(A876CRO_ListoHasta, "99/99/99"));
            A877CRO_MandanteVNVU = T000N4_A877CRO_MandanteVNVU[0];
            n877CRO_MandanteVNVU = T000N4_n877CRO_MandanteVNVU[0];
            AssignAttri("", false, "A877CRO_MandanteVNVU", A877CRO_MandanteVNVU);
            A878CRO_ManejoImp = T000N4_A878CRO_ManejoImp[0];
            n878CRO_ManejoImp = T000N4_n878CRO_ManejoImp[0];
            AssignAttri("", false, "A878CRO_ManejoImp", A878CRO_ManejoImp);
            // A879CRO_MarcaDesc and A880CRO_MarcaCod are separate columns copied from the same
            // row. The description is not looked up from the code here; both come straight from
            // the buffers. The same holds for A885CRO_ModeloDesc and A819CRO_ModeloCod.
            A879CRO_MarcaDesc = T000N4_A879CRO_MarcaDesc[0];
            n879CRO_MarcaDesc = T000N4_n879CRO_MarcaDesc[0];
            AssignAttri("", false, "A879CRO_MarcaDesc", A879CRO_MarcaDesc);
            A880CRO_MarcaCod = T000N4_A880CRO_MarcaCod[0];
            n880CRO_MarcaCod = T000N4_n880CRO_MarcaCod[0];
            AssignAttri("", false, "A880CRO_MarcaCod", A880CRO_MarcaCod);
            A881CRO_MatCL = T000N4_A881CRO_MatCL[0];
            n881CRO_MatCL = T000N4_n881CRO_MatCL[0];
            AssignAttri("", false, "A881CRO_MatCL", A881CRO_MatCL);
            A882CRO_MatGar = T000N4_A882CRO_MatGar[0];
            n882CRO_MatGar = T000N4_n882CRO_MatGar[0];
            AssignAttri("", false, "A882CRO_MatGar", A882CRO_MatGar);
            A883CRO_MatInt = T000N4_A883CRO_MatInt[0];
            n883CRO_MatInt = T000N4_n883CRO_MatInt[0];
            AssignAttri("", false, "A883CRO_MatInt", A883CRO_MatInt);
            A884CRO_MatPintura = T000N4_A884CRO_MatPintura[0];
            n884CRO_MatPintura = T000N4_n884CRO_MatPintura[0];
            AssignAttri("", false, "A884CRO_MatPintura", A884CRO_MatPintura);
            A666CRO_Mecanico = T000N4_A666CRO_Mecanico[0];
            n666CRO_Mecanico = T000N4_n666CRO_Mecanico[0];
            AssignAttri("", false, "A666CRO_Mecanico", A666CRO_Mecanico);
            A667CRO_MKB = T000N4_A667CRO_MKB[0];
            n667CRO_MKB = T000N4_n667CRO_MKB[0];
            AssignAttri("", false, "A667CRO_MKB", A667CRO_MKB);
            A885CRO_ModeloDesc = T000N4_A885CRO_ModeloDesc[0];
            n885CRO_ModeloDesc = T000N4_n885CRO_ModeloDesc[0];
            AssignAttri("", false, "A885CRO_ModeloDesc", A885CRO_ModeloDesc);
            A886CRO_ModoOrden = T000N4_A886CRO_ModoOrden[0];
            n886CRO_ModoOrden = T000N4_n886CRO_ModoOrden[0];
            AssignAttri("", false, "A886CRO_ModoOrden", A886CRO_ModoOrden);
            A887CRO_ModoTipoOrden = T000N4_A887CRO_ModoTipoOrden[0];
            n887CRO_ModoTipoOrden = T000N4_n887CRO_ModoTipoOrden[0];
            AssignAttri("", false, "A887CRO_ModoTipoOrden", A887CRO_ModoTipoOrden);
            A888CRO_ModuloVNVU = T000N4_A888CRO_ModuloVNVU[0];
            n888CRO_ModuloVNVU = T000N4_n888CRO_ModuloVNVU[0];
            AssignAttri("", false, "A888CRO_ModuloVNVU", A888CRO_ModuloVNVU);
            // The Num* fields from here to A897CRO_NumPedido are sent verbatim, with no format
            // picture. Whatever form the buffer holds is what the page gets.
            A889CRO_NumAS = T000N4_A889CRO_NumAS[0];
            n889CRO_NumAS = T000N4_n889CRO_NumAS[0];
            AssignAttri("", false, "A889CRO_NumAS", A889CRO_NumAS);
            A890CRO_NumCF = T000N4_A890CRO_NumCF[0];
            n890CRO_NumCF = T000N4_n890CRO_NumCF[0];
            AssignAttri("", false, "A890CRO_NumCF", A890CRO_NumCF);
            A891CRO_NumComisVN = T000N4_A891CRO_NumComisVN[0];
            n891CRO_NumComisVN = T000N4_n891CRO_NumComisVN[0];
            AssignAttri("", false, "A891CRO_NumComisVN", A891CRO_NumComisVN);
            A892CRO_NumChasis = T000N4_A892CRO_NumChasis[0];
            n892CRO_NumChasis = T000N4_n892CRO_NumChasis[0];
            AssignAttri("", false, "A892CRO_NumChasis", A892CRO_NumChasis);
            A893CRO_NumFactCL = T000N4_A893CRO_NumFactCL[0];
            n893CRO_NumFactCL = T000N4_n893CRO_NumFactCL[0];
            AssignAttri("", false, "A893CRO_NumFactCL", A893CRO_NumFactCL);
            A894CRO_NumFactGar = T000N4_A894CRO_NumFactGar[0];
            n894CRO_NumFactGar = T000N4_n894CRO_NumFactGar[0];
            AssignAttri("", false, "A894CRO_NumFactGar", A894CRO_NumFactGar);
            A895CRO_NumGDD = T000N4_A895CRO_NumGDD[0];
            n895CRO_NumGDD = T000N4_n895CRO_NumGDD[0];
            AssignAttri("", false, "A895CRO_NumGDD", A895CRO_NumGDD);
            A896CRO_NumOrdenVU = T000N4_A896CRO_NumOrdenVU[0];
            n896CRO_NumOrdenVU = T000N4_n896CRO_NumOrdenVU[0];
            AssignAttri("", false, "A896CRO_NumOrdenVU", A896CRO_NumOrdenVU);
            A897CRO_NumPedido = T000N4_A897CRO_NumPedido[0];
            n897CRO_NumPedido = T000N4_n897CRO_NumPedido[0];
            AssignAttri("", false, "A897CRO_NumPedido", A897CRO_NumPedido);
            // ZM0N101 is called with -21 only on a hit, and only after every column has been
            // copied. Whatever it reads from the A- and n-fields is therefore the complete new
            // row. Moving the call above any copy block would let it see a mix of new and earlier
            // values.
            ZM0N101( -21) ;
         }
         // Runs on both the hit and the miss path, so slot 2 is not left open after a miss. It
         // comes after all reads from the T000N4_ buffers and after ZM0N101.
         pr_default.close(2);
         // Runs after the cursor is closed, on both paths. On a hit it sees the freshly loaded
         // fields. On a miss it sees the fields as they were on entry, with RcdFound101 not
         // changed by this method.
         OnLoadActions0N101( ) ;
      }
   }
}
