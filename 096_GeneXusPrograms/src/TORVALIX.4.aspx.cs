/*
 * Part of the torvalix page class that finishes the form's HTML response and answers the page
 * framework's hook calls. RenderHtmlCloseForm first calls SendCloseFormHiddens, which writes the
 * integrity footer hashes, every Z-prefixed field, the confirm and modify flags, the mode, the
 * transaction context, the three key variables and the table-attributes panel settings as hidden
 * inputs. The mode, context and keys each get a signed token next to them. It then sends the focus
 * control, encryption key, security token, component objects, server commands and state, closes
 * the form tag and includes the scripts. The remaining overrides supply the body wrapper, the
 * form, the self link, the program name and description, and route event dispatch to Process.
 */
using GeneXus.Controls.WebComponents;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class torvalix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes all hidden inputs for the form's closing section in one fixed order: integrity
      /// hashes, then the Z-prefixed fields, then the flags, mode, context, keys and panel
      /// settings. Each input is named after its field, so a value is found by name rather than by
      /// position. Values passed without conversion go out as they are. Dates use a date-to-text
      /// conversion and numbers a number-to-text conversion, so each input holds text.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The integrity footer hashes are emitted before any field, so they come first among this
         // method's hidden inputs.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z582CRO_VELRANEX", Z582CRO_VELRANEX);
         GxWebStd.gx_hidden_field( context, "Z583CRO_NumOT", Z583CRO_NumOT);
         GxWebStd.gx_hidden_field( context, "Z584CRO_TipoOT", Z584CRO_TipoOT);
         GxWebStd.gx_hidden_field( context, "Z585CRO_Cliente", Z585CRO_Cliente);
         GxWebStd.gx_hidden_field( context, "Z586CRO_Patente", Z586CRO_Patente);
         GxWebStd.gx_hidden_field( context, "Z587CRO_MarcaComp", Z587CRO_MarcaComp);
         GxWebStd.gx_hidden_field( context, "Z819CRO_ModeloCod", Z819CRO_ModeloCod);
         GxWebStd.gx_hidden_field( context, "Z589CRO_TotalREB", Z589CRO_TotalREB);
         GxWebStd.gx_hidden_field( context, "Z590CRO_TotalREN", Z590CRO_TotalREN);
         GxWebStd.gx_hidden_field( context, "Z591CRO_AAIC", Z591CRO_AAIC);
         GxWebStd.gx_hidden_field( context, "Z592CRO_Agente", Z592CRO_Agente);
         GxWebStd.gx_hidden_field( context, "Z593CRO_Agregado", Z593CRO_Agregado);
         GxWebStd.gx_hidden_field( context, "Z820CRO_ASRec", Z820CRO_ASRec);
         GxWebStd.gx_hidden_field( context, "Z821CRO_ASDev", Z821CRO_ASDev);
         GxWebStd.gx_hidden_field( context, "Z822CRO_ASInt", Z822CRO_ASInt);
         GxWebStd.gx_hidden_field( context, "Z597CRO_Cant", Z597CRO_Cant);
         GxWebStd.gx_hidden_field( context, "Z823CRO_CantEntrega", Z823CRO_CantEntrega);
         GxWebStd.gx_hidden_field( context, "Z824CRO_CarpNum", Z824CRO_CarpNum);
         GxWebStd.gx_hidden_field( context, "Z825CRO_CasoPres", Z825CRO_CasoPres);
         GxWebStd.gx_hidden_field( context, "Z826CRO_CatOrden", Z826CRO_CatOrden);
         GxWebStd.gx_hidden_field( context, "Z827CRO_CHRACLI", Z827CRO_CHRACLI);
         GxWebStd.gx_hidden_field( context, "Z924CRO_CHRAINT", Z924CRO_CHRAINT);
         GxWebStd.gx_hidden_field( context, "Z828CRO_CLTrab", Z828CRO_CLTrab);
         GxWebStd.gx_hidden_field( context, "Z829CRO_TasaComp", Z829CRO_TasaComp);
         GxWebStd.gx_hidden_field( context, "Z605CRO_Departamento", Z605CRO_Departamento);
         GxWebStd.gx_hidden_field( context, "Z606CRO_Descripcion", Z606CRO_Descripcion);
         GxWebStd.gx_hidden_field( context, "Z830CRO_SistemaAnt", Z830CRO_SistemaAnt);
         GxWebStd.gx_hidden_field( context, "Z831CRO_DsctoEncabCL", Z831CRO_DsctoEncabCL);
         GxWebStd.gx_hidden_field( context, "Z832CRO_DsctoEncabGar", Z832CRO_DsctoEncabGar);
         GxWebStd.gx_hidden_field( context, "Z833CRO_DsctoEncabInt", Z833CRO_DsctoEncabInt);
         GxWebStd.gx_hidden_field( context, "Z834CRO_DsctoEncabTotal", Z834CRO_DsctoEncabTotal);
         GxWebStd.gx_hidden_field( context, "Z835CRO_DsctoPosCL", Z835CRO_DsctoPosCL);
         GxWebStd.gx_hidden_field( context, "Z836CRO_DsctoPosGarl", Z836CRO_DsctoPosGarl);
         GxWebStd.gx_hidden_field( context, "Z837CRO_DsctoPosInt", Z837CRO_DsctoPosInt);
         GxWebStd.gx_hidden_field( context, "Z838CRO_DsctoPosTotal", Z838CRO_DsctoPosTotal);
         GxWebStd.gx_hidden_field( context, "Z839CRO_DsctoSubTotal", Z839CRO_DsctoSubTotal);
         GxWebStd.gx_hidden_field( context, "Z840CRO_DsctoSubCL", Z840CRO_DsctoSubCL);
         GxWebStd.gx_hidden_field( context, "Z841CRO_DsctoSubGar", Z841CRO_DsctoSubGar);
         GxWebStd.gx_hidden_field( context, "Z842CRO_DsctoSubInt", Z842CRO_DsctoSubInt);
         GxWebStd.gx_hidden_field( context, "Z843CRO_EmpLeasing", Z843CRO_EmpLeasing);
         GxWebStd.gx_hidden_field( context, "Z844CRO_EncabCostoVenta", Z844CRO_EncabCostoVenta);
         GxWebStd.gx_hidden_field( context, "Z845CRO_EncabSumaFacInt", Z845CRO_EncabSumaFacInt);
         GxWebStd.gx_hidden_field( context, "Z846CRO_EncabSumaRepCLBruta", Z846CRO_EncabSumaRepCLBruta);
         GxWebStd.gx_hidden_field( context, "Z847CRO_EncabSumaRepCLNeta", Z847CRO_EncabSumaRepCLNeta);
         GxWebStd.gx_hidden_field( context, "Z848CRO_EncabSumaRepGar", Z848CRO_EncabSumaRepGar);
         GxWebStd.gx_hidden_field( context, "Z849CRO_EnvioGrpCliente", Z849CRO_EnvioGrpCliente);
         GxWebStd.gx_hidden_field( context, "Z850CRO_EstadoGDD", Z850CRO_EstadoGDD);
         GxWebStd.gx_hidden_field( context, "Z851CRO_EstadoFact", Z851CRO_EstadoFact);
         GxWebStd.gx_hidden_field( context, "Z926CRO_EstadoImprGar", Z926CRO_EstadoImprGar);
         GxWebStd.gx_hidden_field( context, "Z853CRO_EstadoRep", Z853CRO_EstadoRep);
         GxWebStd.gx_hidden_field( context, "Z854CRO_EstadoSub", Z854CRO_EstadoSub);
         GxWebStd.gx_hidden_field( context, "Z855CRO_EstadoOrden", Z855CRO_EstadoOrden);
         GxWebStd.gx_hidden_field( context, "Z856CRO_FacColecSN", Z856CRO_FacColecSN);
         // Date fields from here on are converted with DToC using format 0 and a "/" separator.
         // Each is sent as text, not as a raw date value.
         GxWebStd.gx_hidden_field( context, "Z857CRO_FechadeFact", context.localUtil.DToC( Z857CRO_FechadeFact, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z858CRO_FechaDev", context.localUtil.DToC( Z858CRO_FechaDev, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z859CRO_FechaFact", context.localUtil.DToC( Z859CRO_FechaFact, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z860CRO_FechaFactGar", context.localUtil.DToC( Z860CRO_FechaFactGar, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z861CRO_FechaGdd", context.localUtil.DToC( Z861CRO_FechaGdd, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z862CRO_FechaOrden", context.localUtil.DToC( Z862CRO_FechaOrden, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z863CRO_FormaPago", Z863CRO_FormaPago);
         GxWebStd.gx_hidden_field( context, "Z864CRO_GarTrab", Z864CRO_GarTrab);
         GxWebStd.gx_hidden_field( context, "Z642CRO_GM", Z642CRO_GM);
         GxWebStd.gx_hidden_field( context, "Z865CRO_GrpCLFact", Z865CRO_GrpCLFact);
         GxWebStd.gx_hidden_field( context, "Z866CRO_GrpCliente", Z866CRO_GrpCliente);
         GxWebStd.gx_hidden_field( context, "Z867CRO_GrpDscto", Z867CRO_GrpDscto);
         GxWebStd.gx_hidden_field( context, "Z868CRO_GrpCLEfectivo", Z868CRO_GrpCLEfectivo);
         GxWebStd.gx_hidden_field( context, "Z647CRO_ID", Z647CRO_ID);
         GxWebStd.gx_hidden_field( context, "Z869CRO_IDIVA", Z869CRO_IDIVA);
         GxWebStd.gx_hidden_field( context, "Z870CRO_InformeCF", Z870CRO_InformeCF);
         GxWebStd.gx_hidden_field( context, "Z871CRO_InformeNora", Z871CRO_InformeNora);
         GxWebStd.gx_hidden_field( context, "Z872CRO_IVACL", Z872CRO_IVACL);
         GxWebStd.gx_hidden_field( context, "Z652CRO_Leas", Z652CRO_Leas);
         GxWebStd.gx_hidden_field( context, "Z873CRO_LeasGrpCliente", Z873CRO_LeasGrpCliente);
         // The reading is formatted with NToC to width 12 with no decimals, using "," as the
         // decimal separator and no thousands separator. It is then left-trimmed, so a reading of
         // 45000 is sent as "45000" with no leading padding.
         GxWebStd.gx_hidden_field( context, "Z874CRO_LecturaKM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z874CRO_LecturaKM), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z875CRO_LimitePedido", Z875CRO_LimitePedido);
         GxWebStd.gx_hidden_field( context, "Z925CRO_LimiteInt", Z925CRO_LimiteInt);
         GxWebStd.gx_hidden_field( context, "Z876CRO_ListoHasta", context.localUtil.DToC( Z876CRO_ListoHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z877CRO_MandanteVNVU", Z877CRO_MandanteVNVU);
         GxWebStd.gx_hidden_field( context, "Z878CRO_ManejoImp", Z878CRO_ManejoImp);
         GxWebStd.gx_hidden_field( context, "Z879CRO_MarcaDesc", Z879CRO_MarcaDesc);
         GxWebStd.gx_hidden_field( context, "Z880CRO_MarcaCod", Z880CRO_MarcaCod);
         GxWebStd.gx_hidden_field( context, "Z881CRO_MatCL", Z881CRO_MatCL);
         GxWebStd.gx_hidden_field( context, "Z882CRO_MatGar", Z882CRO_MatGar);
         GxWebStd.gx_hidden_field( context, "Z883CRO_MatInt", Z883CRO_MatInt);
         GxWebStd.gx_hidden_field( context, "Z884CRO_MatPintura", Z884CRO_MatPintura);
         GxWebStd.gx_hidden_field( context, "Z666CRO_Mecanico", Z666CRO_Mecanico);
         GxWebStd.gx_hidden_field( context, "Z667CRO_MKB", Z667CRO_MKB);
         GxWebStd.gx_hidden_field( context, "Z885CRO_ModeloDesc", Z885CRO_ModeloDesc);
         GxWebStd.gx_hidden_field( context, "Z886CRO_ModoOrden", Z886CRO_ModoOrden);
         GxWebStd.gx_hidden_field( context, "Z887CRO_ModoTipoOrden", Z887CRO_ModoTipoOrden);
         GxWebStd.gx_hidden_field( context, "Z888CRO_ModuloVNVU", Z888CRO_ModuloVNVU);
         GxWebStd.gx_hidden_field( context, "Z889CRO_NumAS", Z889CRO_NumAS);
         GxWebStd.gx_hidden_field( context, "Z890CRO_NumCF", Z890CRO_NumCF);
         GxWebStd.gx_hidden_field( context, "Z891CRO_NumComisVN", Z891CRO_NumComisVN);
         GxWebStd.gx_hidden_field( context, "Z892CRO_NumChasis", Z892CRO_NumChasis);
         GxWebStd.gx_hidden_field( context, "Z893CRO_NumFactCL", Z893CRO_NumFactCL);
         GxWebStd.gx_hidden_field( context, "Z894CRO_NumFactGar", Z894CRO_NumFactGar);
         GxWebStd.gx_hidden_field( context, "Z895CRO_NumGDD", Z895CRO_NumGDD);
         GxWebStd.gx_hidden_field( context, "Z896CRO_NumOrdenVU", Z896CRO_NumOrdenVU);
         GxWebStd.gx_hidden_field( context, "Z897CRO_NumPedido", Z897CRO_NumPedido);
         GxWebStd.gx_hidden_field( context, "Z898CRO_NumPTExterno", Z898CRO_NumPTExterno);
         GxWebStd.gx_hidden_field( context, "Z899CRO_NumRepExterno", Z899CRO_NumRepExterno);
         GxWebStd.gx_hidden_field( context, "Z900CRO_NumSolicGar", Z900CRO_NumSolicGar);
         GxWebStd.gx_hidden_field( context, "Z901CRO_NoNumeros", Z901CRO_NoNumeros);
         GxWebStd.gx_hidden_field( context, "Z902CRO_NombreAs", Z902CRO_NombreAs);
         GxWebStd.gx_hidden_field( context, "Z903CRO_NumFactInt", Z903CRO_NumFactInt);
         GxWebStd.gx_hidden_field( context, "Z904CRO_OrigenOrden", Z904CRO_OrigenOrden);
         GxWebStd.gx_hidden_field( context, "Z905CRO_PaqAhorro", Z905CRO_PaqAhorro);
         GxWebStd.gx_hidden_field( context, "Z689CRO_PC", Z689CRO_PC);
         GxWebStd.gx_hidden_field( context, "Z690CRO_Pos", Z690CRO_Pos);
         GxWebStd.gx_hidden_field( context, "Z906CRO_PosBruta", Z906CRO_PosBruta);
         GxWebStd.gx_hidden_field( context, "Z907CRO_PosNeta", Z907CRO_PosNeta);
         GxWebStd.gx_hidden_field( context, "Z908CRO_PosSumaFacInt", Z908CRO_PosSumaFacInt);
         GxWebStd.gx_hidden_field( context, "Z909CRO_PosCostoVenta", Z909CRO_PosCostoVenta);
         GxWebStd.gx_hidden_field( context, "Z910CRO_PosTablaPT", Z910CRO_PosTablaPT);
         GxWebStd.gx_hidden_field( context, "Z911CRO_PosSumREPCLBruta", Z911CRO_PosSumREPCLBruta);
         GxWebStd.gx_hidden_field( context, "Z912CRO_PosSumREPCLNeta", Z912CRO_PosSumREPCLNeta);
         GxWebStd.gx_hidden_field( context, "Z913CRO_PosSumREPGar", Z913CRO_PosSumREPGar);
         GxWebStd.gx_hidden_field( context, "Z914CRO_PrecioPrestPTIG", Z914CRO_PrecioPrestPTIG);
         GxWebStd.gx_hidden_field( context, "Z700CRO_Proveedor", Z700CRO_Proveedor);
         GxWebStd.gx_hidden_field( context, "Z701CRO_PV", Z701CRO_PV);
         GxWebStd.gx_hidden_field( context, "Z927CRO_PVOrigen", Z927CRO_PVOrigen);
         GxWebStd.gx_hidden_field( context, "Z915CRO_RazonTransfHist", Z915CRO_RazonTransfHist);
         GxWebStd.gx_hidden_field( context, "Z704CRO_Recepcion", context.localUtil.DToC( Z704CRO_Recepcion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z916CRO_ReceptorFact", Z916CRO_ReceptorFact);
         GxWebStd.gx_hidden_field( context, "Z706CRO_Reclamo", Z706CRO_Reclamo);
         GxWebStd.gx_hidden_field( context, "Z707CRO_Registro", context.localUtil.DToC( Z707CRO_Registro, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z708CRO_SE", Z708CRO_SE);
         GxWebStd.gx_hidden_field( context, "Z709CRO_Seguro", Z709CRO_Seguro);
         GxWebStd.gx_hidden_field( context, "Z710CRO_SUB", Z710CRO_SUB);
         GxWebStd.gx_hidden_field( context, "Z928CRO_SubCostoVenta", Z928CRO_SubCostoVenta);
         GxWebStd.gx_hidden_field( context, "Z929CRO_SubSumaFacInt", Z929CRO_SubSumaFacInt);
         GxWebStd.gx_hidden_field( context, "Z930CRO_SubSumaRepCLBruta", Z930CRO_SubSumaRepCLBruta);
         GxWebStd.gx_hidden_field( context, "Z931CRO_SubSumaRepCLNeta", Z931CRO_SubSumaRepCLNeta);
         GxWebStd.gx_hidden_field( context, "Z932CRO_SubSumaRepGAR", Z932CRO_SubSumaRepGAR);
         GxWebStd.gx_hidden_field( context, "Z933CRO_SumaMat", Z933CRO_SumaMat);
         GxWebStd.gx_hidden_field( context, "Z934CRO_SumaTrab", Z934CRO_SumaTrab);
         GxWebStd.gx_hidden_field( context, "Z935CRO_SumaTotalRepSubBruta", Z935CRO_SumaTotalRepSubBruta);
         GxWebStd.gx_hidden_field( context, "Z936CRO_SumaTotalRepSubNeta", Z936CRO_SumaTotalRepSubNeta);
         GxWebStd.gx_hidden_field( context, "Z720CRO_Texto", Z720CRO_Texto);
         GxWebStd.gx_hidden_field( context, "Z922CRO_TiempoObj", Z922CRO_TiempoObj);
         GxWebStd.gx_hidden_field( context, "Z937CRO_TipoAcc", Z937CRO_TipoAcc);
         GxWebStd.gx_hidden_field( context, "Z938CRO_TipoRecep", Z938CRO_TipoRecep);
         GxWebStd.gx_hidden_field( context, "Z939CRO_TipoDev", Z939CRO_TipoDev);
         GxWebStd.gx_hidden_field( context, "Z940CRO_TipoMov", Z940CRO_TipoMov);
         GxWebStd.gx_hidden_field( context, "Z941CRO_TipoProd", Z941CRO_TipoProd);
         GxWebStd.gx_hidden_field( context, "Z942CRO_TrabINT", Z942CRO_TrabINT);
         GxWebStd.gx_hidden_field( context, "Z728CRO_Usuario", Z728CRO_Usuario);
         GxWebStd.gx_hidden_field( context, "Z923CRO_ValoracionREPPVS", Z923CRO_ValoracionREPPVS);
         GxWebStd.gx_hidden_field( context, "Z963CRO_FolioInterno", Z963CRO_FolioInterno);
         // Same numeric conversion as above but with width 1 and no decimals. A value of 1 is sent
         // as "1".
         GxWebStd.gx_hidden_field( context, "Z979CRO_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z979CRO_Homologado), 1, 0, ",", "")));
         // This field and the hour field below are right-trimmed, so trailing spaces are not sent
         // in the hidden input.
         GxWebStd.gx_hidden_field( context, "Z1002CRO_CargaUsuario", StringUtil.RTrim( Z1002CRO_CargaUsuario));
         GxWebStd.gx_hidden_field( context, "Z1003CRO_CargaFecha", context.localUtil.DToC( Z1003CRO_CargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1004CRO_CargaHora", StringUtil.RTrim( Z1004CRO_CargaHora));
         // Both flags use width 4 with no decimals and are left-trimmed, so a flag value of 1
         // becomes "1".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is written twice, under "Mode" and "vMODE". Each copy is followed by a gxhash_
         // token built from the right-trimmed mode formatted with the "@!" picture. Value and
         // token come from the same Gx_mode, so both must stay derived from it. Changing the value
         // side without the token side would make the pair disagree.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The transaction context is a structured value, so it goes through the Ajax context
         // rather than gx_hidden_field. An Ajax request gets an attribute assignment in the
         // response. A full page request gets it as a hidden structured value instead.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV11TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV11TrnContext);
         }
         // The token is computed over the context object itself, not over a formatted string as
         // for the mode and keys.
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV11TrnContext, context));
         // Each of the three key variables is written next to a gxhash_ token computed over its
         // right-trimmed value formatted with an empty picture. These are the same three values,
         // in the same order, that GetSelfLink places after the mode.
         GxWebStd.gx_hidden_field( context, "vCRO_VELRANEX", AV7CRO_VELRANEX);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRO_VELRANEX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CRO_VELRANEX, "")), context));
         GxWebStd.gx_hidden_field( context, "vCRO_NUMOT", AV9CRO_NumOT);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRO_NUMOT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CRO_NumOT, "")), context));
         GxWebStd.gx_hidden_field( context, "vCRO_TIPOOT", AV10CRO_TipoOT);
         GxWebStd.gx_hidden_field( context, "gxhash_vCRO_TIPOOT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10CRO_TipoOT, "")), context));
         // Gx_BScreen is sent as a single digit with no decimals, left-trimmed.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Settings for the table-attributes panel follow. Text settings are right-trimmed.
         // Boolean settings go through BoolToStr, so the input holds the text form of the flag.
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Objectcall", StringUtil.RTrim( Dvpanel_tableattributes_Objectcall));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Enabled", StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Width", StringUtil.RTrim( Dvpanel_tableattributes_Width));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autowidth", StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoheight", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Cls", StringUtil.RTrim( Dvpanel_tableattributes_Cls));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Title", StringUtil.RTrim( Dvpanel_tableattributes_Title));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsible", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsed", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Iconposition", StringUtil.RTrim( Dvpanel_tableattributes_Iconposition));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
      }

      /// <summary>
      /// Finishes the form, and the order of steps matters. The hidden fields and framework state
      /// are all written before the closing tag, so they end up inside the form. The scripts are
      /// included only after the tag, outside it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // The control to focus is sent as its own hidden input after the close-form hiddens.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For a single-page-application request, output is switched off just around the closing
         // tag, so "</form>" is not written. Output is switched back on right after, so the script
         // includes below are still written in either case.
         if ( context.isSpaRequest( ) )
            disableOutput();
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Scripts are included last, after the form has been closed or skipped.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup first, then records whether this is an Ajax call.
      /// gxajaxcallmode is set to 1 for an Ajax call and 0 otherwise. The same value is returned,
      /// so the caller and later code see the same mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form body in a div whose class is "gx-ct-body " plus the form class plus
      /// "-fx". When Form.Class is null, empty or only trailing spaces (RTrim is applied before the
      /// check), "form-horizontal Form" is used instead. For example, an empty class gives
      /// "gx-ct-body form-horizontal Form-fx". A class of "Wide" gives "gx-ct-body Wide-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch does no work of its own and hands everything to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always reports that the page has an Enter event, whatever the mode or request type.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the page's Form field unchanged, so the framework works on the same form object
      /// used in RenderHtmlContent.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The self link lists the mode and the three keys, separated by commas, in this fixed
         // order: mode, VELRANEX, NumOT, TipoOT. Each value is right-trimmed and URL-encoded. For
         // example, mode "UPD" with keys "01", "123" and "A" gives "torvalix.aspx?UPD,01,123,A".
         // Because encoding happens per value, a comma inside a key is escaped and does not split
         // the list. Reordering these values changes which parameter each one lands in.
         return formatLink("torvalix.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7CRO_VELRANEX)) + "," + UrlEncode(StringUtil.RTrim(AV9CRO_NumOT)) + "," + UrlEncode(StringUtil.RTrim(AV10CRO_TipoOT)) ;
      }

      /// <summary>
      /// Fixed program name, returned in upper case, while the self link uses the lower-case page
      /// name "torvalix.aspx".
      /// </summary>
      public override String GetPgmname( )
      {
         return "TORVALIX" ;
      }

      /// <summary>
      /// Fixed description text for the page, returned the same for every mode and request.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Cross Ordenes de Trabajo" ;
      }

   }

}
