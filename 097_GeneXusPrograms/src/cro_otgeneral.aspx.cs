/*
 * Loads one record into a web component's attribute fields and publishes each value to the page.
 * The method first resets formulas and multi-value controls. Unless a redirect is pending or
 * nUserReturn is 1, it then opens cursor 0 with three key fields and copies the first returned
 * row, column by column. Each column fills an A-prefixed field and an n-prefixed null flag, and
 * AssignAttri sends it to the client under a name qualified by sPrefix. Dates go out through a
 * picture format. After the copy, E126O2 runs, the cursor is closed and WB6O0 is called; the key
 * fields must be set before RF6O2 runs because the cursor reads them.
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
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class cro_otgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh step for the component. When the cursor finds no row, every attribute field keeps
      /// whatever value it already had and E126O2 is not called. The cursor is still closed and
      /// WB6O0 still runs on that path. When the guard fails, only the control reset at the top
      /// happens.
      /// </summary>
      protected void RF6O2( )
      {
         // Runs first on every call, before the control reset and before any database work, so it
         // happens even when the guard below later skips the read.
         initialize_formulas( ) ;
         // Clearing comes before fixing the multi-value controls, and the pair runs on every call
         // regardless of the redirect or nUserReturn checks further down.
         clear_multi_value_controls( ) ;
         // The flag is true only while fix_multi_value_controls runs and is reset on the next
         // line, so code reached from that call can see that a refresh is in progress. If that
         // call throws, the reset is not reached.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Both conditions must hold for the read, the E126O2 call and WB6O0 to happen. With a
         // pending redirect or nUserReturn equal to 1, the method returns after the control reset
         // and leaves every A- and n-field as it was.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H006O2 */
            pr_default.execute(0, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT});
            // Cursor 0 is opened with A582CRO_VELRANEX, A583CRO_NumOT and A584CRO_TipoOT, so those
            // three fields must hold the wanted key beforehand. Status 101 ends the loop, and the
            // loop is skipped entirely if the open already reports it. Because the body ends in
            // break, at most the first row is used even if several match.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Every column is read from slot 0 of its H006O2_ buffer. Because the same slot is
               // used throughout, all values copied in this block come from the same fetched row.
               A860CRO_FechaFactGar = H006O2_A860CRO_FechaFactGar[0];
               // The companion n-field is copied from the parallel H006O2_n buffer, which carries
               // GeneXus's null indicator for the column. Value and flag are always taken together
               // here, so the pair stays consistent for code that checks the flag before using the
               // value.
               n860CRO_FechaFactGar = H006O2_n860CRO_FechaFactGar[0];
               // AssignAttri publishes under the attribute name prefixed by sPrefix. Dates are
               // turned into text by localUtil.Format with a picture; this one uses 99/99/99,
               // whose last group has two digits, while the A-field itself keeps the unformatted
               // date.
               AssignAttri(sPrefix, false, "A860CRO_FechaFactGar", context.localUtil.Format(A860CRO_FechaFactGar, "99/99/99"));
               A859CRO_FechaFact = H006O2_A859CRO_FechaFact[0];
               n859CRO_FechaFact = H006O2_n859CRO_FechaFact[0];
               // This date uses the wider 99/99/9999 picture, giving a four-digit last group. Only
               // A859CRO_FechaFact, A1003CRO_CargaFecha and A707CRO_Registro use this picture; the
               // other seven dates in the block use 99/99/99.
               AssignAttri(sPrefix, false, "A859CRO_FechaFact", context.localUtil.Format(A859CRO_FechaFact, "99/99/9999"));
               A858CRO_FechaDev = H006O2_A858CRO_FechaDev[0];
               n858CRO_FechaDev = H006O2_n858CRO_FechaDev[0];
               // A858CRO_FechaDev goes out with the shorter picture; changing a picture here
               // alters only the published text, not the value stored in the field.
               AssignAttri(sPrefix, false, "A858CRO_FechaDev", context.localUtil.Format(A858CRO_FechaDev, "99/99/99"));
               A857CRO_FechadeFact = H006O2_A857CRO_FechadeFact[0];
               n857CRO_FechadeFact = H006O2_n857CRO_FechadeFact[0];
               AssignAttri(sPrefix, false, "A857CRO_FechadeFact", context.localUtil.Format(A857CRO_FechadeFact, "99/99/99"));
               A856CRO_FacColecSN = H006O2_A856CRO_FacColecSN[0];
               n856CRO_FacColecSN = H006O2_n856CRO_FacColecSN[0];
               // Non-date attributes from here on are handed to AssignAttri as read, with no
               // format call. The only conversions in the block are the date pictures,
               // A979CRO_Homologado and A874CRO_LecturaKM.
               AssignAttri(sPrefix, false, "A856CRO_FacColecSN", A856CRO_FacColecSN);
               // The Estado group follows the same three-step copy, but its numbers are not in
               // sequence: A926 sits between A853 and A851. Find fields by name, not by number,
               // when editing this list.
               A855CRO_EstadoOrden = H006O2_A855CRO_EstadoOrden[0];
               n855CRO_EstadoOrden = H006O2_n855CRO_EstadoOrden[0];
               AssignAttri(sPrefix, false, "A855CRO_EstadoOrden", A855CRO_EstadoOrden);
               A854CRO_EstadoSub = H006O2_A854CRO_EstadoSub[0];
               n854CRO_EstadoSub = H006O2_n854CRO_EstadoSub[0];
               AssignAttri(sPrefix, false, "A854CRO_EstadoSub", A854CRO_EstadoSub);
               A853CRO_EstadoRep = H006O2_A853CRO_EstadoRep[0];
               n853CRO_EstadoRep = H006O2_n853CRO_EstadoRep[0];
               AssignAttri(sPrefix, false, "A853CRO_EstadoRep", A853CRO_EstadoRep);
               A926CRO_EstadoImprGar = H006O2_A926CRO_EstadoImprGar[0];
               n926CRO_EstadoImprGar = H006O2_n926CRO_EstadoImprGar[0];
               AssignAttri(sPrefix, false, "A926CRO_EstadoImprGar", A926CRO_EstadoImprGar);
               A851CRO_EstadoFact = H006O2_A851CRO_EstadoFact[0];
               n851CRO_EstadoFact = H006O2_n851CRO_EstadoFact[0];
               AssignAttri(sPrefix, false, "A851CRO_EstadoFact", A851CRO_EstadoFact);
               // A850CRO_EstadoGDD is independent of A895CRO_NumGDD and A861CRO_FechaGdd further
               // down; each has its own buffer and null flag.
               A850CRO_EstadoGDD = H006O2_A850CRO_EstadoGDD[0];
               n850CRO_EstadoGDD = H006O2_n850CRO_EstadoGDD[0];
               AssignAttri(sPrefix, false, "A850CRO_EstadoGDD", A850CRO_EstadoGDD);
               A849CRO_EnvioGrpCliente = H006O2_A849CRO_EnvioGrpCliente[0];
               n849CRO_EnvioGrpCliente = H006O2_n849CRO_EnvioGrpCliente[0];
               AssignAttri(sPrefix, false, "A849CRO_EnvioGrpCliente", A849CRO_EnvioGrpCliente);
               // The Encab columns are copied as stored. Nothing in this method derives one Encab
               // value from another, so any relationship among them comes from the row itself.
               A848CRO_EncabSumaRepGar = H006O2_A848CRO_EncabSumaRepGar[0];
               n848CRO_EncabSumaRepGar = H006O2_n848CRO_EncabSumaRepGar[0];
               AssignAttri(sPrefix, false, "A848CRO_EncabSumaRepGar", A848CRO_EncabSumaRepGar);
               // CLNeta and CLBruta are separate columns with separate null flags, so one can be
               // null while the other is set. This method does not compare them.
               A847CRO_EncabSumaRepCLNeta = H006O2_A847CRO_EncabSumaRepCLNeta[0];
               n847CRO_EncabSumaRepCLNeta = H006O2_n847CRO_EncabSumaRepCLNeta[0];
               AssignAttri(sPrefix, false, "A847CRO_EncabSumaRepCLNeta", A847CRO_EncabSumaRepCLNeta);
               A846CRO_EncabSumaRepCLBruta = H006O2_A846CRO_EncabSumaRepCLBruta[0];
               n846CRO_EncabSumaRepCLBruta = H006O2_n846CRO_EncabSumaRepCLBruta[0];
               AssignAttri(sPrefix, false, "A846CRO_EncabSumaRepCLBruta", A846CRO_EncabSumaRepCLBruta);
               A845CRO_EncabSumaFacInt = H006O2_A845CRO_EncabSumaFacInt[0];
               n845CRO_EncabSumaFacInt = H006O2_n845CRO_EncabSumaFacInt[0];
               AssignAttri(sPrefix, false, "A845CRO_EncabSumaFacInt", A845CRO_EncabSumaFacInt);
               A844CRO_EncabCostoVenta = H006O2_A844CRO_EncabCostoVenta[0];
               n844CRO_EncabCostoVenta = H006O2_n844CRO_EncabCostoVenta[0];
               AssignAttri(sPrefix, false, "A844CRO_EncabCostoVenta", A844CRO_EncabCostoVenta);
               A843CRO_EmpLeasing = H006O2_A843CRO_EmpLeasing[0];
               n843CRO_EmpLeasing = H006O2_n843CRO_EmpLeasing[0];
               AssignAttri(sPrefix, false, "A843CRO_EmpLeasing", A843CRO_EmpLeasing);
               // The Dscto columns run downward from A842 to A831, each as a value, flag and
               // publish triple. Adding one means adding its H006O2_ and H006O2_n buffers and its
               // fields, or these references will not compile.
               A842CRO_DsctoSubInt = H006O2_A842CRO_DsctoSubInt[0];
               n842CRO_DsctoSubInt = H006O2_n842CRO_DsctoSubInt[0];
               AssignAttri(sPrefix, false, "A842CRO_DsctoSubInt", A842CRO_DsctoSubInt);
               A841CRO_DsctoSubGar = H006O2_A841CRO_DsctoSubGar[0];
               n841CRO_DsctoSubGar = H006O2_n841CRO_DsctoSubGar[0];
               AssignAttri(sPrefix, false, "A841CRO_DsctoSubGar", A841CRO_DsctoSubGar);
               A840CRO_DsctoSubCL = H006O2_A840CRO_DsctoSubCL[0];
               n840CRO_DsctoSubCL = H006O2_n840CRO_DsctoSubCL[0];
               AssignAttri(sPrefix, false, "A840CRO_DsctoSubCL", A840CRO_DsctoSubCL);
               A839CRO_DsctoSubTotal = H006O2_A839CRO_DsctoSubTotal[0];
               n839CRO_DsctoSubTotal = H006O2_n839CRO_DsctoSubTotal[0];
               AssignAttri(sPrefix, false, "A839CRO_DsctoSubTotal", A839CRO_DsctoSubTotal);
               A838CRO_DsctoPosTotal = H006O2_A838CRO_DsctoPosTotal[0];
               n838CRO_DsctoPosTotal = H006O2_n838CRO_DsctoPosTotal[0];
               AssignAttri(sPrefix, false, "A838CRO_DsctoPosTotal", A838CRO_DsctoPosTotal);
               A837CRO_DsctoPosInt = H006O2_A837CRO_DsctoPosInt[0];
               n837CRO_DsctoPosInt = H006O2_n837CRO_DsctoPosInt[0];
               AssignAttri(sPrefix, false, "A837CRO_DsctoPosInt", A837CRO_DsctoPosInt);
               A836CRO_DsctoPosGarl = H006O2_A836CRO_DsctoPosGarl[0];
               n836CRO_DsctoPosGarl = H006O2_n836CRO_DsctoPosGarl[0];
               AssignAttri(sPrefix, false, "A836CRO_DsctoPosGarl", A836CRO_DsctoPosGarl);
               A835CRO_DsctoPosCL = H006O2_A835CRO_DsctoPosCL[0];
               n835CRO_DsctoPosCL = H006O2_n835CRO_DsctoPosCL[0];
               AssignAttri(sPrefix, false, "A835CRO_DsctoPosCL", A835CRO_DsctoPosCL);
               // The Total column of the Encab discounts is read directly; it is not summed here
               // from the CL, Gar and Int columns beside it.
               A834CRO_DsctoEncabTotal = H006O2_A834CRO_DsctoEncabTotal[0];
               n834CRO_DsctoEncabTotal = H006O2_n834CRO_DsctoEncabTotal[0];
               AssignAttri(sPrefix, false, "A834CRO_DsctoEncabTotal", A834CRO_DsctoEncabTotal);
               A833CRO_DsctoEncabInt = H006O2_A833CRO_DsctoEncabInt[0];
               n833CRO_DsctoEncabInt = H006O2_n833CRO_DsctoEncabInt[0];
               AssignAttri(sPrefix, false, "A833CRO_DsctoEncabInt", A833CRO_DsctoEncabInt);
               A832CRO_DsctoEncabGar = H006O2_A832CRO_DsctoEncabGar[0];
               n832CRO_DsctoEncabGar = H006O2_n832CRO_DsctoEncabGar[0];
               AssignAttri(sPrefix, false, "A832CRO_DsctoEncabGar", A832CRO_DsctoEncabGar);
               A831CRO_DsctoEncabCL = H006O2_A831CRO_DsctoEncabCL[0];
               n831CRO_DsctoEncabCL = H006O2_n831CRO_DsctoEncabCL[0];
               AssignAttri(sPrefix, false, "A831CRO_DsctoEncabCL", A831CRO_DsctoEncabCL);
               A830CRO_SistemaAnt = H006O2_A830CRO_SistemaAnt[0];
               n830CRO_SistemaAnt = H006O2_n830CRO_SistemaAnt[0];
               AssignAttri(sPrefix, false, "A830CRO_SistemaAnt", A830CRO_SistemaAnt);
               // A606 and A605 break the run of 8xx numbers. The copy order is not tied to
               // attribute numbers, but each triple must keep its value, flag and publish lines
               // together.
               A606CRO_Descripcion = H006O2_A606CRO_Descripcion[0];
               n606CRO_Descripcion = H006O2_n606CRO_Descripcion[0];
               AssignAttri(sPrefix, false, "A606CRO_Descripcion", A606CRO_Descripcion);
               A605CRO_Departamento = H006O2_A605CRO_Departamento[0];
               n605CRO_Departamento = H006O2_n605CRO_Departamento[0];
               AssignAttri(sPrefix, false, "A605CRO_Departamento", A605CRO_Departamento);
               A829CRO_TasaComp = H006O2_A829CRO_TasaComp[0];
               n829CRO_TasaComp = H006O2_n829CRO_TasaComp[0];
               AssignAttri(sPrefix, false, "A829CRO_TasaComp", A829CRO_TasaComp);
               A828CRO_CLTrab = H006O2_A828CRO_CLTrab[0];
               n828CRO_CLTrab = H006O2_n828CRO_CLTrab[0];
               AssignAttri(sPrefix, false, "A828CRO_CLTrab", A828CRO_CLTrab);
               // A924CRO_CHRAINT and A827CRO_CHRACLI are separate columns with separate flags, so
               // a null in one says nothing about the other.
               A924CRO_CHRAINT = H006O2_A924CRO_CHRAINT[0];
               n924CRO_CHRAINT = H006O2_n924CRO_CHRAINT[0];
               AssignAttri(sPrefix, false, "A924CRO_CHRAINT", A924CRO_CHRAINT);
               A827CRO_CHRACLI = H006O2_A827CRO_CHRACLI[0];
               n827CRO_CHRACLI = H006O2_n827CRO_CHRACLI[0];
               AssignAttri(sPrefix, false, "A827CRO_CHRACLI", A827CRO_CHRACLI);
               A826CRO_CatOrden = H006O2_A826CRO_CatOrden[0];
               n826CRO_CatOrden = H006O2_n826CRO_CatOrden[0];
               AssignAttri(sPrefix, false, "A826CRO_CatOrden", A826CRO_CatOrden);
               A825CRO_CasoPres = H006O2_A825CRO_CasoPres[0];
               n825CRO_CasoPres = H006O2_n825CRO_CasoPres[0];
               AssignAttri(sPrefix, false, "A825CRO_CasoPres", A825CRO_CasoPres);
               A824CRO_CarpNum = H006O2_A824CRO_CarpNum[0];
               n824CRO_CarpNum = H006O2_n824CRO_CarpNum[0];
               AssignAttri(sPrefix, false, "A824CRO_CarpNum", A824CRO_CarpNum);
               // A823CRO_CantEntrega and A597CRO_Cant are copied independently; no comparison
               // between them happens in this method.
               A823CRO_CantEntrega = H006O2_A823CRO_CantEntrega[0];
               n823CRO_CantEntrega = H006O2_n823CRO_CantEntrega[0];
               AssignAttri(sPrefix, false, "A823CRO_CantEntrega", A823CRO_CantEntrega);
               A597CRO_Cant = H006O2_A597CRO_Cant[0];
               n597CRO_Cant = H006O2_n597CRO_Cant[0];
               AssignAttri(sPrefix, false, "A597CRO_Cant", A597CRO_Cant);
               A822CRO_ASInt = H006O2_A822CRO_ASInt[0];
               n822CRO_ASInt = H006O2_n822CRO_ASInt[0];
               AssignAttri(sPrefix, false, "A822CRO_ASInt", A822CRO_ASInt);
               A821CRO_ASDev = H006O2_A821CRO_ASDev[0];
               n821CRO_ASDev = H006O2_n821CRO_ASDev[0];
               AssignAttri(sPrefix, false, "A821CRO_ASDev", A821CRO_ASDev);
               A820CRO_ASRec = H006O2_A820CRO_ASRec[0];
               n820CRO_ASRec = H006O2_n820CRO_ASRec[0];
               AssignAttri(sPrefix, false, "A820CRO_ASRec", A820CRO_ASRec);
               // A593CRO_Agregado and A592CRO_Agente follow the plain pattern with no format, so
               // whatever the row holds is what the client receives.
               A593CRO_Agregado = H006O2_A593CRO_Agregado[0];
               n593CRO_Agregado = H006O2_n593CRO_Agregado[0];
               AssignAttri(sPrefix, false, "A593CRO_Agregado", A593CRO_Agregado);
               A592CRO_Agente = H006O2_A592CRO_Agente[0];
               n592CRO_Agente = H006O2_n592CRO_Agente[0];
               AssignAttri(sPrefix, false, "A592CRO_Agente", A592CRO_Agente);
               A591CRO_AAIC = H006O2_A591CRO_AAIC[0];
               n591CRO_AAIC = H006O2_n591CRO_AAIC[0];
               AssignAttri(sPrefix, false, "A591CRO_AAIC", A591CRO_AAIC);
               // The two Total columns, A590 and A589, are taken as stored rather than computed
               // from other fields in this block.
               A590CRO_TotalREN = H006O2_A590CRO_TotalREN[0];
               n590CRO_TotalREN = H006O2_n590CRO_TotalREN[0];
               AssignAttri(sPrefix, false, "A590CRO_TotalREN", A590CRO_TotalREN);
               A589CRO_TotalREB = H006O2_A589CRO_TotalREB[0];
               n589CRO_TotalREB = H006O2_n589CRO_TotalREB[0];
               AssignAttri(sPrefix, false, "A589CRO_TotalREB", A589CRO_TotalREB);
               // A819CRO_ModeloCod and A885CRO_ModeloDesc are two separate columns of the same
               // row. No lookup links code to description here, so both must already be correct in
               // the data.
               A819CRO_ModeloCod = H006O2_A819CRO_ModeloCod[0];
               n819CRO_ModeloCod = H006O2_n819CRO_ModeloCod[0];
               AssignAttri(sPrefix, false, "A819CRO_ModeloCod", A819CRO_ModeloCod);
               A587CRO_MarcaComp = H006O2_A587CRO_MarcaComp[0];
               n587CRO_MarcaComp = H006O2_n587CRO_MarcaComp[0];
               AssignAttri(sPrefix, false, "A587CRO_MarcaComp", A587CRO_MarcaComp);
               A586CRO_Patente = H006O2_A586CRO_Patente[0];
               n586CRO_Patente = H006O2_n586CRO_Patente[0];
               AssignAttri(sPrefix, false, "A586CRO_Patente", A586CRO_Patente);
               A585CRO_Cliente = H006O2_A585CRO_Cliente[0];
               n585CRO_Cliente = H006O2_n585CRO_Cliente[0];
               AssignAttri(sPrefix, false, "A585CRO_Cliente", A585CRO_Cliente);
               // The Carga group (A1004, A1003, A1002) publishes A1003CRO_CargaFecha with the
               // four-digit picture. The other two go out unformatted.
               A1004CRO_CargaHora = H006O2_A1004CRO_CargaHora[0];
               n1004CRO_CargaHora = H006O2_n1004CRO_CargaHora[0];
               AssignAttri(sPrefix, false, "A1004CRO_CargaHora", A1004CRO_CargaHora);
               A1003CRO_CargaFecha = H006O2_A1003CRO_CargaFecha[0];
               n1003CRO_CargaFecha = H006O2_n1003CRO_CargaFecha[0];
               AssignAttri(sPrefix, false, "A1003CRO_CargaFecha", context.localUtil.Format(A1003CRO_CargaFecha, "99/99/9999"));
               A1002CRO_CargaUsuario = H006O2_A1002CRO_CargaUsuario[0];
               n1002CRO_CargaUsuario = H006O2_n1002CRO_CargaUsuario[0];
               AssignAttri(sPrefix, false, "A1002CRO_CargaUsuario", A1002CRO_CargaUsuario);
               A979CRO_Homologado = H006O2_A979CRO_Homologado[0];
               n979CRO_Homologado = H006O2_n979CRO_Homologado[0];
               // A979CRO_Homologado is cast to decimal and rendered by StringUtil.Str with length
               // 1 and no decimals, so a value of 1 is published as the single character "1".
               AssignAttri(sPrefix, false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
               A963CRO_FolioInterno = H006O2_A963CRO_FolioInterno[0];
               n963CRO_FolioInterno = H006O2_n963CRO_FolioInterno[0];
               AssignAttri(sPrefix, false, "A963CRO_FolioInterno", A963CRO_FolioInterno);
               // A923CRO_ValoracionREPPVS and the plain fields after it use the unformatted path,
               // so no picture or trimming is applied before publishing.
               A923CRO_ValoracionREPPVS = H006O2_A923CRO_ValoracionREPPVS[0];
               n923CRO_ValoracionREPPVS = H006O2_n923CRO_ValoracionREPPVS[0];
               AssignAttri(sPrefix, false, "A923CRO_ValoracionREPPVS", A923CRO_ValoracionREPPVS);
               A728CRO_Usuario = H006O2_A728CRO_Usuario[0];
               n728CRO_Usuario = H006O2_n728CRO_Usuario[0];
               AssignAttri(sPrefix, false, "A728CRO_Usuario", A728CRO_Usuario);
               A942CRO_TrabINT = H006O2_A942CRO_TrabINT[0];
               n942CRO_TrabINT = H006O2_n942CRO_TrabINT[0];
               AssignAttri(sPrefix, false, "A942CRO_TrabINT", A942CRO_TrabINT);
               // The Tipo group (A941 down to A937) is published raw; none of these values is
               // checked or changed before it reaches the client.
               A941CRO_TipoProd = H006O2_A941CRO_TipoProd[0];
               n941CRO_TipoProd = H006O2_n941CRO_TipoProd[0];
               AssignAttri(sPrefix, false, "A941CRO_TipoProd", A941CRO_TipoProd);
               A940CRO_TipoMov = H006O2_A940CRO_TipoMov[0];
               n940CRO_TipoMov = H006O2_n940CRO_TipoMov[0];
               AssignAttri(sPrefix, false, "A940CRO_TipoMov", A940CRO_TipoMov);
               A939CRO_TipoDev = H006O2_A939CRO_TipoDev[0];
               n939CRO_TipoDev = H006O2_n939CRO_TipoDev[0];
               AssignAttri(sPrefix, false, "A939CRO_TipoDev", A939CRO_TipoDev);
               A938CRO_TipoRecep = H006O2_A938CRO_TipoRecep[0];
               n938CRO_TipoRecep = H006O2_n938CRO_TipoRecep[0];
               AssignAttri(sPrefix, false, "A938CRO_TipoRecep", A938CRO_TipoRecep);
               A937CRO_TipoAcc = H006O2_A937CRO_TipoAcc[0];
               n937CRO_TipoAcc = H006O2_n937CRO_TipoAcc[0];
               AssignAttri(sPrefix, false, "A937CRO_TipoAcc", A937CRO_TipoAcc);
               // A922CRO_TiempoObj is sent as stored, with no duration or number formatting.
               A922CRO_TiempoObj = H006O2_A922CRO_TiempoObj[0];
               n922CRO_TiempoObj = H006O2_n922CRO_TiempoObj[0];
               AssignAttri(sPrefix, false, "A922CRO_TiempoObj", A922CRO_TiempoObj);
               A720CRO_Texto = H006O2_A720CRO_Texto[0];
               n720CRO_Texto = H006O2_n720CRO_Texto[0];
               AssignAttri(sPrefix, false, "A720CRO_Texto", A720CRO_Texto);
               // The Suma and SubSuma columns, from A936 down to A928, are copied as stored and
               // not recomputed from the Mat, Trab or Pos columns.
               A936CRO_SumaTotalRepSubNeta = H006O2_A936CRO_SumaTotalRepSubNeta[0];
               n936CRO_SumaTotalRepSubNeta = H006O2_n936CRO_SumaTotalRepSubNeta[0];
               AssignAttri(sPrefix, false, "A936CRO_SumaTotalRepSubNeta", A936CRO_SumaTotalRepSubNeta);
               A935CRO_SumaTotalRepSubBruta = H006O2_A935CRO_SumaTotalRepSubBruta[0];
               n935CRO_SumaTotalRepSubBruta = H006O2_n935CRO_SumaTotalRepSubBruta[0];
               AssignAttri(sPrefix, false, "A935CRO_SumaTotalRepSubBruta", A935CRO_SumaTotalRepSubBruta);
               A934CRO_SumaTrab = H006O2_A934CRO_SumaTrab[0];
               n934CRO_SumaTrab = H006O2_n934CRO_SumaTrab[0];
               AssignAttri(sPrefix, false, "A934CRO_SumaTrab", A934CRO_SumaTrab);
               A933CRO_SumaMat = H006O2_A933CRO_SumaMat[0];
               n933CRO_SumaMat = H006O2_n933CRO_SumaMat[0];
               AssignAttri(sPrefix, false, "A933CRO_SumaMat", A933CRO_SumaMat);
               A932CRO_SubSumaRepGAR = H006O2_A932CRO_SubSumaRepGAR[0];
               n932CRO_SubSumaRepGAR = H006O2_n932CRO_SubSumaRepGAR[0];
               AssignAttri(sPrefix, false, "A932CRO_SubSumaRepGAR", A932CRO_SubSumaRepGAR);
               A931CRO_SubSumaRepCLNeta = H006O2_A931CRO_SubSumaRepCLNeta[0];
               n931CRO_SubSumaRepCLNeta = H006O2_n931CRO_SubSumaRepCLNeta[0];
               AssignAttri(sPrefix, false, "A931CRO_SubSumaRepCLNeta", A931CRO_SubSumaRepCLNeta);
               A930CRO_SubSumaRepCLBruta = H006O2_A930CRO_SubSumaRepCLBruta[0];
               n930CRO_SubSumaRepCLBruta = H006O2_n930CRO_SubSumaRepCLBruta[0];
               AssignAttri(sPrefix, false, "A930CRO_SubSumaRepCLBruta", A930CRO_SubSumaRepCLBruta);
               A929CRO_SubSumaFacInt = H006O2_A929CRO_SubSumaFacInt[0];
               n929CRO_SubSumaFacInt = H006O2_n929CRO_SubSumaFacInt[0];
               AssignAttri(sPrefix, false, "A929CRO_SubSumaFacInt", A929CRO_SubSumaFacInt);
               A928CRO_SubCostoVenta = H006O2_A928CRO_SubCostoVenta[0];
               n928CRO_SubCostoVenta = H006O2_n928CRO_SubCostoVenta[0];
               AssignAttri(sPrefix, false, "A928CRO_SubCostoVenta", A928CRO_SubCostoVenta);
               // A710CRO_SUB is a separate column from the SubSuma group above, with its own null
               // flag.
               A710CRO_SUB = H006O2_A710CRO_SUB[0];
               n710CRO_SUB = H006O2_n710CRO_SUB[0];
               AssignAttri(sPrefix, false, "A710CRO_SUB", A710CRO_SUB);
               A709CRO_Seguro = H006O2_A709CRO_Seguro[0];
               n709CRO_Seguro = H006O2_n709CRO_Seguro[0];
               AssignAttri(sPrefix, false, "A709CRO_Seguro", A709CRO_Seguro);
               A708CRO_SE = H006O2_A708CRO_SE[0];
               n708CRO_SE = H006O2_n708CRO_SE[0];
               AssignAttri(sPrefix, false, "A708CRO_SE", A708CRO_SE);
               A707CRO_Registro = H006O2_A707CRO_Registro[0];
               n707CRO_Registro = H006O2_n707CRO_Registro[0];
               // A707CRO_Registro is the third and last date that uses the four-digit 99/99/9999
               // picture.
               AssignAttri(sPrefix, false, "A707CRO_Registro", context.localUtil.Format(A707CRO_Registro, "99/99/9999"));
               A706CRO_Reclamo = H006O2_A706CRO_Reclamo[0];
               n706CRO_Reclamo = H006O2_n706CRO_Reclamo[0];
               AssignAttri(sPrefix, false, "A706CRO_Reclamo", A706CRO_Reclamo);
               A916CRO_ReceptorFact = H006O2_A916CRO_ReceptorFact[0];
               n916CRO_ReceptorFact = H006O2_n916CRO_ReceptorFact[0];
               AssignAttri(sPrefix, false, "A916CRO_ReceptorFact", A916CRO_ReceptorFact);
               A704CRO_Recepcion = H006O2_A704CRO_Recepcion[0];
               n704CRO_Recepcion = H006O2_n704CRO_Recepcion[0];
               // A704CRO_Recepcion returns to the 99/99/99 picture. Mixing the two pictures means
               // these dates reach the client with different year widths.
               AssignAttri(sPrefix, false, "A704CRO_Recepcion", context.localUtil.Format(A704CRO_Recepcion, "99/99/99"));
               A915CRO_RazonTransfHist = H006O2_A915CRO_RazonTransfHist[0];
               n915CRO_RazonTransfHist = H006O2_n915CRO_RazonTransfHist[0];
               AssignAttri(sPrefix, false, "A915CRO_RazonTransfHist", A915CRO_RazonTransfHist);
               // A927CRO_PVOrigen and A701CRO_PV are published side by side as independent values;
               // neither is filled in from the other when it is null.
               A927CRO_PVOrigen = H006O2_A927CRO_PVOrigen[0];
               n927CRO_PVOrigen = H006O2_n927CRO_PVOrigen[0];
               AssignAttri(sPrefix, false, "A927CRO_PVOrigen", A927CRO_PVOrigen);
               A701CRO_PV = H006O2_A701CRO_PV[0];
               n701CRO_PV = H006O2_n701CRO_PV[0];
               AssignAttri(sPrefix, false, "A701CRO_PV", A701CRO_PV);
               A700CRO_Proveedor = H006O2_A700CRO_Proveedor[0];
               n700CRO_Proveedor = H006O2_n700CRO_Proveedor[0];
               AssignAttri(sPrefix, false, "A700CRO_Proveedor", A700CRO_Proveedor);
               // A914CRO_PrecioPrestPTIG is taken as stored; no price calculation happens in this
               // method.
               A914CRO_PrecioPrestPTIG = H006O2_A914CRO_PrecioPrestPTIG[0];
               n914CRO_PrecioPrestPTIG = H006O2_n914CRO_PrecioPrestPTIG[0];
               AssignAttri(sPrefix, false, "A914CRO_PrecioPrestPTIG", A914CRO_PrecioPrestPTIG);
               // The Pos columns, from A913 down to A906, plus A690CRO_Pos, each keep their own
               // null flag, so a null Pos column leaves only its own flag set.
               A913CRO_PosSumREPGar = H006O2_A913CRO_PosSumREPGar[0];
               n913CRO_PosSumREPGar = H006O2_n913CRO_PosSumREPGar[0];
               AssignAttri(sPrefix, false, "A913CRO_PosSumREPGar", A913CRO_PosSumREPGar);
               A912CRO_PosSumREPCLNeta = H006O2_A912CRO_PosSumREPCLNeta[0];
               n912CRO_PosSumREPCLNeta = H006O2_n912CRO_PosSumREPCLNeta[0];
               AssignAttri(sPrefix, false, "A912CRO_PosSumREPCLNeta", A912CRO_PosSumREPCLNeta);
               A911CRO_PosSumREPCLBruta = H006O2_A911CRO_PosSumREPCLBruta[0];
               n911CRO_PosSumREPCLBruta = H006O2_n911CRO_PosSumREPCLBruta[0];
               AssignAttri(sPrefix, false, "A911CRO_PosSumREPCLBruta", A911CRO_PosSumREPCLBruta);
               A910CRO_PosTablaPT = H006O2_A910CRO_PosTablaPT[0];
               n910CRO_PosTablaPT = H006O2_n910CRO_PosTablaPT[0];
               AssignAttri(sPrefix, false, "A910CRO_PosTablaPT", A910CRO_PosTablaPT);
               A909CRO_PosCostoVenta = H006O2_A909CRO_PosCostoVenta[0];
               n909CRO_PosCostoVenta = H006O2_n909CRO_PosCostoVenta[0];
               AssignAttri(sPrefix, false, "A909CRO_PosCostoVenta", A909CRO_PosCostoVenta);
               A908CRO_PosSumaFacInt = H006O2_A908CRO_PosSumaFacInt[0];
               n908CRO_PosSumaFacInt = H006O2_n908CRO_PosSumaFacInt[0];
               AssignAttri(sPrefix, false, "A908CRO_PosSumaFacInt", A908CRO_PosSumaFacInt);
               A907CRO_PosNeta = H006O2_A907CRO_PosNeta[0];
               n907CRO_PosNeta = H006O2_n907CRO_PosNeta[0];
               AssignAttri(sPrefix, false, "A907CRO_PosNeta", A907CRO_PosNeta);
               A906CRO_PosBruta = H006O2_A906CRO_PosBruta[0];
               n906CRO_PosBruta = H006O2_n906CRO_PosBruta[0];
               AssignAttri(sPrefix, false, "A906CRO_PosBruta", A906CRO_PosBruta);
               A690CRO_Pos = H006O2_A690CRO_Pos[0];
               n690CRO_Pos = H006O2_n690CRO_Pos[0];
               AssignAttri(sPrefix, false, "A690CRO_Pos", A690CRO_Pos);
               A689CRO_PC = H006O2_A689CRO_PC[0];
               n689CRO_PC = H006O2_n689CRO_PC[0];
               AssignAttri(sPrefix, false, "A689CRO_PC", A689CRO_PC);
               // A905CRO_PaqAhorro and A904CRO_OrigenOrden follow the unformatted path.
               A905CRO_PaqAhorro = H006O2_A905CRO_PaqAhorro[0];
               n905CRO_PaqAhorro = H006O2_n905CRO_PaqAhorro[0];
               AssignAttri(sPrefix, false, "A905CRO_PaqAhorro", A905CRO_PaqAhorro);
               A904CRO_OrigenOrden = H006O2_A904CRO_OrigenOrden[0];
               n904CRO_OrigenOrden = H006O2_n904CRO_OrigenOrden[0];
               AssignAttri(sPrefix, false, "A904CRO_OrigenOrden", A904CRO_OrigenOrden);
               // The Num columns, from A903 down to A889, are published without a picture, so
               // their text on the client matches the stored value exactly.
               A903CRO_NumFactInt = H006O2_A903CRO_NumFactInt[0];
               n903CRO_NumFactInt = H006O2_n903CRO_NumFactInt[0];
               AssignAttri(sPrefix, false, "A903CRO_NumFactInt", A903CRO_NumFactInt);
               A902CRO_NombreAs = H006O2_A902CRO_NombreAs[0];
               n902CRO_NombreAs = H006O2_n902CRO_NombreAs[0];
               AssignAttri(sPrefix, false, "A902CRO_NombreAs", A902CRO_NombreAs);
               A901CRO_NoNumeros = H006O2_A901CRO_NoNumeros[0];
               n901CRO_NoNumeros = H006O2_n901CRO_NoNumeros[0];
               AssignAttri(sPrefix, false, "A901CRO_NoNumeros", A901CRO_NoNumeros);
               A900CRO_NumSolicGar = H006O2_A900CRO_NumSolicGar[0];
               n900CRO_NumSolicGar = H006O2_n900CRO_NumSolicGar[0];
               AssignAttri(sPrefix, false, "A900CRO_NumSolicGar", A900CRO_NumSolicGar);
               A899CRO_NumRepExterno = H006O2_A899CRO_NumRepExterno[0];
               n899CRO_NumRepExterno = H006O2_n899CRO_NumRepExterno[0];
               AssignAttri(sPrefix, false, "A899CRO_NumRepExterno", A899CRO_NumRepExterno);
               A898CRO_NumPTExterno = H006O2_A898CRO_NumPTExterno[0];
               n898CRO_NumPTExterno = H006O2_n898CRO_NumPTExterno[0];
               AssignAttri(sPrefix, false, "A898CRO_NumPTExterno", A898CRO_NumPTExterno);
               A897CRO_NumPedido = H006O2_A897CRO_NumPedido[0];
               n897CRO_NumPedido = H006O2_n897CRO_NumPedido[0];
               AssignAttri(sPrefix, false, "A897CRO_NumPedido", A897CRO_NumPedido);
               A896CRO_NumOrdenVU = H006O2_A896CRO_NumOrdenVU[0];
               n896CRO_NumOrdenVU = H006O2_n896CRO_NumOrdenVU[0];
               AssignAttri(sPrefix, false, "A896CRO_NumOrdenVU", A896CRO_NumOrdenVU);
               A895CRO_NumGDD = H006O2_A895CRO_NumGDD[0];
               n895CRO_NumGDD = H006O2_n895CRO_NumGDD[0];
               AssignAttri(sPrefix, false, "A895CRO_NumGDD", A895CRO_NumGDD);
               A894CRO_NumFactGar = H006O2_A894CRO_NumFactGar[0];
               n894CRO_NumFactGar = H006O2_n894CRO_NumFactGar[0];
               AssignAttri(sPrefix, false, "A894CRO_NumFactGar", A894CRO_NumFactGar);
               A893CRO_NumFactCL = H006O2_A893CRO_NumFactCL[0];
               n893CRO_NumFactCL = H006O2_n893CRO_NumFactCL[0];
               AssignAttri(sPrefix, false, "A893CRO_NumFactCL", A893CRO_NumFactCL);
               A892CRO_NumChasis = H006O2_A892CRO_NumChasis[0];
               n892CRO_NumChasis = H006O2_n892CRO_NumChasis[0];
               AssignAttri(sPrefix, false, "A892CRO_NumChasis", A892CRO_NumChasis);
               A891CRO_NumComisVN = H006O2_A891CRO_NumComisVN[0];
               n891CRO_NumComisVN = H006O2_n891CRO_NumComisVN[0];
               AssignAttri(sPrefix, false, "A891CRO_NumComisVN", A891CRO_NumComisVN);
               A890CRO_NumCF = H006O2_A890CRO_NumCF[0];
               n890CRO_NumCF = H006O2_n890CRO_NumCF[0];
               AssignAttri(sPrefix, false, "A890CRO_NumCF", A890CRO_NumCF);
               A889CRO_NumAS = H006O2_A889CRO_NumAS[0];
               n889CRO_NumAS = H006O2_n889CRO_NumAS[0];
               AssignAttri(sPrefix, false, "A889CRO_NumAS", A889CRO_NumAS);
               // The Modo and Modulo fields are copied in the same way; none drives a branch
               // inside this method.
               A888CRO_ModuloVNVU = H006O2_A888CRO_ModuloVNVU[0];
               n888CRO_ModuloVNVU = H006O2_n888CRO_ModuloVNVU[0];
               AssignAttri(sPrefix, false, "A888CRO_ModuloVNVU", A888CRO_ModuloVNVU);
               A887CRO_ModoTipoOrden = H006O2_A887CRO_ModoTipoOrden[0];
               n887CRO_ModoTipoOrden = H006O2_n887CRO_ModoTipoOrden[0];
               AssignAttri(sPrefix, false, "A887CRO_ModoTipoOrden", A887CRO_ModoTipoOrden);
               A886CRO_ModoOrden = H006O2_A886CRO_ModoOrden[0];
               n886CRO_ModoOrden = H006O2_n886CRO_ModoOrden[0];
               AssignAttri(sPrefix, false, "A886CRO_ModoOrden", A886CRO_ModoOrden);
               A885CRO_ModeloDesc = H006O2_A885CRO_ModeloDesc[0];
               n885CRO_ModeloDesc = H006O2_n885CRO_ModeloDesc[0];
               AssignAttri(sPrefix, false, "A885CRO_ModeloDesc", A885CRO_ModeloDesc);
               // A667CRO_MKB and A666CRO_Mecanico are plain copies with their own null flags.
               A667CRO_MKB = H006O2_A667CRO_MKB[0];
               n667CRO_MKB = H006O2_n667CRO_MKB[0];
               AssignAttri(sPrefix, false, "A667CRO_MKB", A667CRO_MKB);
               A666CRO_Mecanico = H006O2_A666CRO_Mecanico[0];
               n666CRO_Mecanico = H006O2_n666CRO_Mecanico[0];
               AssignAttri(sPrefix, false, "A666CRO_Mecanico", A666CRO_Mecanico);
               // The Mat group (Pintura, Int, Gar, CL) is read as four separate columns; no total
               // of them is formed here.
               A884CRO_MatPintura = H006O2_A884CRO_MatPintura[0];
               n884CRO_MatPintura = H006O2_n884CRO_MatPintura[0];
               AssignAttri(sPrefix, false, "A884CRO_MatPintura", A884CRO_MatPintura);
               A883CRO_MatInt = H006O2_A883CRO_MatInt[0];
               n883CRO_MatInt = H006O2_n883CRO_MatInt[0];
               AssignAttri(sPrefix, false, "A883CRO_MatInt", A883CRO_MatInt);
               A882CRO_MatGar = H006O2_A882CRO_MatGar[0];
               n882CRO_MatGar = H006O2_n882CRO_MatGar[0];
               AssignAttri(sPrefix, false, "A882CRO_MatGar", A882CRO_MatGar);
               A881CRO_MatCL = H006O2_A881CRO_MatCL[0];
               n881CRO_MatCL = H006O2_n881CRO_MatCL[0];
               AssignAttri(sPrefix, false, "A881CRO_MatCL", A881CRO_MatCL);
               // A880CRO_MarcaCod and A879CRO_MarcaDesc, like the Modelo pair and
               // A587CRO_MarcaComp, come straight from the row with no lookup between code and
               // description.
               A880CRO_MarcaCod = H006O2_A880CRO_MarcaCod[0];
               n880CRO_MarcaCod = H006O2_n880CRO_MarcaCod[0];
               AssignAttri(sPrefix, false, "A880CRO_MarcaCod", A880CRO_MarcaCod);
               A879CRO_MarcaDesc = H006O2_A879CRO_MarcaDesc[0];
               n879CRO_MarcaDesc = H006O2_n879CRO_MarcaDesc[0];
               AssignAttri(sPrefix, false, "A879CRO_MarcaDesc", A879CRO_MarcaDesc);
               // A878CRO_ManejoImp and A877CRO_MandanteVNVU are sent raw.
               A878CRO_ManejoImp = H006O2_A878CRO_ManejoImp[0];
               n878CRO_ManejoImp = H006O2_n878CRO_ManejoImp[0];
               AssignAttri(sPrefix, false, "A878CRO_ManejoImp", A878CRO_ManejoImp);
               A877CRO_MandanteVNVU = H006O2_A877CRO_MandanteVNVU[0];
               n877CRO_MandanteVNVU = H006O2_n877CRO_MandanteVNVU[0];
               AssignAttri(sPrefix, false, "A877CRO_MandanteVNVU", A877CRO_MandanteVNVU);
               A876CRO_ListoHasta = H006O2_A876CRO_ListoHasta[0];
               n876CRO_ListoHasta = H006O2_n876CRO_ListoHasta[0];
               // A876CRO_ListoHasta uses the two-digit-year picture 99/99/99.
               AssignAttri(sPrefix, false, "A876CRO_ListoHasta", context.localUtil.Format(A876CRO_ListoHasta, "99/99/99"));
               // A925CRO_LimiteInt and A875CRO_LimitePedido are copied as stored; this method does
               // not test either limit.
               A925CRO_LimiteInt = H006O2_A925CRO_LimiteInt[0];
               n925CRO_LimiteInt = H006O2_n925CRO_LimiteInt[0];
               AssignAttri(sPrefix, false, "A925CRO_LimiteInt", A925CRO_LimiteInt);
               A875CRO_LimitePedido = H006O2_A875CRO_LimitePedido[0];
               n875CRO_LimitePedido = H006O2_n875CRO_LimitePedido[0];
               AssignAttri(sPrefix, false, "A875CRO_LimitePedido", A875CRO_LimitePedido);
               A874CRO_LecturaKM = H006O2_A874CRO_LecturaKM[0];
               n874CRO_LecturaKM = H006O2_n874CRO_LecturaKM[0];
               // LecturaKM is cast to decimal and rendered by StringUtil.LTrimStr with length 12
               // and no decimals, with leading blanks removed. For example, 45210 is published as
               // "45210" rather than padded to twelve characters.
               AssignAttri(sPrefix, false, "A874CRO_LecturaKM", StringUtil.LTrimStr( (decimal)(A874CRO_LecturaKM), 12, 0));
               // A873CRO_LeasGrpCliente and A652CRO_Leas are separate from A843CRO_EmpLeasing near
               // the top, and each has its own flag.
               A873CRO_LeasGrpCliente = H006O2_A873CRO_LeasGrpCliente[0];
               n873CRO_LeasGrpCliente = H006O2_n873CRO_LeasGrpCliente[0];
               AssignAttri(sPrefix, false, "A873CRO_LeasGrpCliente", A873CRO_LeasGrpCliente);
               A652CRO_Leas = H006O2_A652CRO_Leas[0];
               n652CRO_Leas = H006O2_n652CRO_Leas[0];
               AssignAttri(sPrefix, false, "A652CRO_Leas", A652CRO_Leas);
               // A872CRO_IVACL and A869CRO_IDIVA are published raw; no tax value is computed in
               // this method.
               A872CRO_IVACL = H006O2_A872CRO_IVACL[0];
               n872CRO_IVACL = H006O2_n872CRO_IVACL[0];
               AssignAttri(sPrefix, false, "A872CRO_IVACL", A872CRO_IVACL);
               A871CRO_InformeNora = H006O2_A871CRO_InformeNora[0];
               n871CRO_InformeNora = H006O2_n871CRO_InformeNora[0];
               AssignAttri(sPrefix, false, "A871CRO_InformeNora", A871CRO_InformeNora);
               A870CRO_InformeCF = H006O2_A870CRO_InformeCF[0];
               n870CRO_InformeCF = H006O2_n870CRO_InformeCF[0];
               AssignAttri(sPrefix, false, "A870CRO_InformeCF", A870CRO_InformeCF);
               A869CRO_IDIVA = H006O2_A869CRO_IDIVA[0];
               n869CRO_IDIVA = H006O2_n869CRO_IDIVA[0];
               AssignAttri(sPrefix, false, "A869CRO_IDIVA", A869CRO_IDIVA);
               // A647CRO_ID is a row column like any other here, not one of the three keys passed
               // to the cursor.
               A647CRO_ID = H006O2_A647CRO_ID[0];
               n647CRO_ID = H006O2_n647CRO_ID[0];
               AssignAttri(sPrefix, false, "A647CRO_ID", A647CRO_ID);
               // The Grp columns, from A868 down to A865, are copied independently of
               // A849CRO_EnvioGrpCliente and A873CRO_LeasGrpCliente.
               A868CRO_GrpCLEfectivo = H006O2_A868CRO_GrpCLEfectivo[0];
               n868CRO_GrpCLEfectivo = H006O2_n868CRO_GrpCLEfectivo[0];
               AssignAttri(sPrefix, false, "A868CRO_GrpCLEfectivo", A868CRO_GrpCLEfectivo);
               A867CRO_GrpDscto = H006O2_A867CRO_GrpDscto[0];
               n867CRO_GrpDscto = H006O2_n867CRO_GrpDscto[0];
               AssignAttri(sPrefix, false, "A867CRO_GrpDscto", A867CRO_GrpDscto);
               A866CRO_GrpCliente = H006O2_A866CRO_GrpCliente[0];
               n866CRO_GrpCliente = H006O2_n866CRO_GrpCliente[0];
               AssignAttri(sPrefix, false, "A866CRO_GrpCliente", A866CRO_GrpCliente);
               A865CRO_GrpCLFact = H006O2_A865CRO_GrpCLFact[0];
               n865CRO_GrpCLFact = H006O2_n865CRO_GrpCLFact[0];
               AssignAttri(sPrefix, false, "A865CRO_GrpCLFact", A865CRO_GrpCLFact);
               A642CRO_GM = H006O2_A642CRO_GM[0];
               n642CRO_GM = H006O2_n642CRO_GM[0];
               AssignAttri(sPrefix, false, "A642CRO_GM", A642CRO_GM);
               A864CRO_GarTrab = H006O2_A864CRO_GarTrab[0];
               n864CRO_GarTrab = H006O2_n864CRO_GarTrab[0];
               AssignAttri(sPrefix, false, "A864CRO_GarTrab", A864CRO_GarTrab);
               // A863CRO_FormaPago is published as stored, without any format call.
               A863CRO_FormaPago = H006O2_A863CRO_FormaPago[0];
               n863CRO_FormaPago = H006O2_n863CRO_FormaPago[0];
               AssignAttri(sPrefix, false, "A863CRO_FormaPago", A863CRO_FormaPago);
               A862CRO_FechaOrden = H006O2_A862CRO_FechaOrden[0];
               n862CRO_FechaOrden = H006O2_n862CRO_FechaOrden[0];
               // A862CRO_FechaOrden and A861CRO_FechaGdd are the last two dates, both with the
               // 99/99/99 picture.
               AssignAttri(sPrefix, false, "A862CRO_FechaOrden", context.localUtil.Format(A862CRO_FechaOrden, "99/99/99"));
               A861CRO_FechaGdd = H006O2_A861CRO_FechaGdd[0];
               n861CRO_FechaGdd = H006O2_n861CRO_FechaGdd[0];
               AssignAttri(sPrefix, false, "A861CRO_FechaGdd", context.localUtil.Format(A861CRO_FechaGdd, "99/99/99"));
               // E126O2 is reached only when a row was found, and only after every field above has
               // been loaded and published. Anything it reads from these fields therefore sees the
               // fetched row, not values from an earlier call.
               E126O2 ();
               // The break turns the loop into a single conditional pass: the cursor is never
               // advanced, so status is checked only once after the open.
               break;
            }
            // The close sits after the loop, so both the found-row path (via break) and the empty
            // path release cursor 0 before WB6O0 runs.
            pr_default.close(0);
            // WB6O0 runs on every call that passed the guard, including when no row was found, in
            // which case the attribute fields still hold their earlier values.
            WB6O0( ) ;
         }
      }

   }
}
