/*
 * Rebuilds, for one request, the server-side state of a single-record edit form whose records are
 * keyed by CRO_VELRANEX, CRO_NumOT and CRO_TipoOT. On POST it reads the hidden snapshot values,
 * the page mode and the panel settings, then reads every editable control into its A field. As it
 * goes it validates dates and the two numeric fields and sets an n flag per field so that blank,
 * minimum-date or zero input is kept as null. A keyed hash guards against a changed key outside
 * insert mode. On other requests it either opens the record read-only for a "viewer" first
 * parameter, or runs the modal setup and, outside insert mode, looks the record up by key. Errors
 * go to GX_msglist, set AnyError and move the focus, and the AnyError checks decide whether the
 * next stages run.
 */
using System;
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
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
   public partial class torvalix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs every stage of the request in a fixed order: the start call, the property defaults,
      /// and then the branch on the HTTP method. Each stage relies on the one before it. The
      /// defaults are applied before the posted values are read, so posted values replace them. The
      /// hash check reads Gx_mode only after it has been restored from the hidden "Mode" field.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart is 0 only while E110N2 runs and becomes 1 right after it. The call
         // happens before any posted control or hidden value of this request has been read into
         // the fields, so it cannot see this request's edits.
         E110N2 ();
         context.wbGlbDoneStart = 1;
         // Defaults are set after the start call and before the request is read. On POST every A
         // field read below overwrites its default. On a GET that is not insert mode, the record
         // loaded by getByPrimaryKey or getEqualNoModal replaces them.
         assign_properties_default( ) ;
         // If the start call or the defaults left AnyError nonzero, nothing else in the method
         // runs. No hidden value is read, no key lookup is made and no hash check takes place, so
         // the page keeps whatever state it had before this point.
         if ( ( AnyError == 0 ) )
         {
            // Only a request whose method compares equal to "POST" reads posted values. Every
            // other method, such as a first GET, takes the else branch, which never calls cgiGet
            // and builds its key from request parameters or the defaults.
            if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               /* Read saved values. */
               Z582CRO_VELRANEX = cgiGet( "Z582CRO_VELRANEX");
               // The Z fields hold the values first sent to the browser, returned in hidden
               // inputs. The three key fields, VELRANEX, NumOT and TipoOT, are later compared with the
               // edited A values to detect a changed key.
               Z583CRO_NumOT = cgiGet( "Z583CRO_NumOT");
               Z584CRO_TipoOT = cgiGet( "Z584CRO_TipoOT");
               // Like every non-key snapshot below, the null flag here is computed from the A
               // field, not from the Z value just read. At this point the A field still holds its
               // value from before the posted controls are read. The flag is computed again from
               // the posted value further down.
               Z585CRO_Cliente = cgiGet( "Z585CRO_Cliente");
               // StringUtil.RTrim strips trailing spaces before the emptiness test, so an A value
               // of "   " counts as null here just as "" does.
               n585CRO_Cliente = (String.IsNullOrEmpty(StringUtil.RTrim( A585CRO_Cliente)) ? true : false);
               Z586CRO_Patente = cgiGet( "Z586CRO_Patente");
               n586CRO_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A586CRO_Patente)) ? true : false);
               Z587CRO_MarcaComp = cgiGet( "Z587CRO_MarcaComp");
               n587CRO_MarcaComp = (String.IsNullOrEmpty(StringUtil.RTrim( A587CRO_MarcaComp)) ? true : false);
               Z819CRO_ModeloCod = cgiGet( "Z819CRO_ModeloCod");
               n819CRO_ModeloCod = (String.IsNullOrEmpty(StringUtil.RTrim( A819CRO_ModeloCod)) ? true : false);
               Z589CRO_TotalREB = cgiGet( "Z589CRO_TotalREB");
               n589CRO_TotalREB = (String.IsNullOrEmpty(StringUtil.RTrim( A589CRO_TotalREB)) ? true : false);
               Z590CRO_TotalREN = cgiGet( "Z590CRO_TotalREN");
               n590CRO_TotalREN = (String.IsNullOrEmpty(StringUtil.RTrim( A590CRO_TotalREN)) ? true : false);
               Z591CRO_AAIC = cgiGet( "Z591CRO_AAIC");
               n591CRO_AAIC = (String.IsNullOrEmpty(StringUtil.RTrim( A591CRO_AAIC)) ? true : false);
               Z592CRO_Agente = cgiGet( "Z592CRO_Agente");
               n592CRO_Agente = (String.IsNullOrEmpty(StringUtil.RTrim( A592CRO_Agente)) ? true : false);
               Z593CRO_Agregado = cgiGet( "Z593CRO_Agregado");
               n593CRO_Agregado = (String.IsNullOrEmpty(StringUtil.RTrim( A593CRO_Agregado)) ? true : false);
               Z820CRO_ASRec = cgiGet( "Z820CRO_ASRec");
               n820CRO_ASRec = (String.IsNullOrEmpty(StringUtil.RTrim( A820CRO_ASRec)) ? true : false);
               Z821CRO_ASDev = cgiGet( "Z821CRO_ASDev");
               n821CRO_ASDev = (String.IsNullOrEmpty(StringUtil.RTrim( A821CRO_ASDev)) ? true : false);
               Z822CRO_ASInt = cgiGet( "Z822CRO_ASInt");
               n822CRO_ASInt = (String.IsNullOrEmpty(StringUtil.RTrim( A822CRO_ASInt)) ? true : false);
               Z597CRO_Cant = cgiGet( "Z597CRO_Cant");
               n597CRO_Cant = (String.IsNullOrEmpty(StringUtil.RTrim( A597CRO_Cant)) ? true : false);
               Z823CRO_CantEntrega = cgiGet( "Z823CRO_CantEntrega");
               n823CRO_CantEntrega = (String.IsNullOrEmpty(StringUtil.RTrim( A823CRO_CantEntrega)) ? true : false);
               Z824CRO_CarpNum = cgiGet( "Z824CRO_CarpNum");
               n824CRO_CarpNum = (String.IsNullOrEmpty(StringUtil.RTrim( A824CRO_CarpNum)) ? true : false);
               Z825CRO_CasoPres = cgiGet( "Z825CRO_CasoPres");
               n825CRO_CasoPres = (String.IsNullOrEmpty(StringUtil.RTrim( A825CRO_CasoPres)) ? true : false);
               Z826CRO_CatOrden = cgiGet( "Z826CRO_CatOrden");
               n826CRO_CatOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A826CRO_CatOrden)) ? true : false);
               Z827CRO_CHRACLI = cgiGet( "Z827CRO_CHRACLI");
               n827CRO_CHRACLI = (String.IsNullOrEmpty(StringUtil.RTrim( A827CRO_CHRACLI)) ? true : false);
               Z924CRO_CHRAINT = cgiGet( "Z924CRO_CHRAINT");
               n924CRO_CHRAINT = (String.IsNullOrEmpty(StringUtil.RTrim( A924CRO_CHRAINT)) ? true : false);
               Z828CRO_CLTrab = cgiGet( "Z828CRO_CLTrab");
               n828CRO_CLTrab = (String.IsNullOrEmpty(StringUtil.RTrim( A828CRO_CLTrab)) ? true : false);
               Z829CRO_TasaComp = cgiGet( "Z829CRO_TasaComp");
               n829CRO_TasaComp = (String.IsNullOrEmpty(StringUtil.RTrim( A829CRO_TasaComp)) ? true : false);
               Z605CRO_Departamento = cgiGet( "Z605CRO_Departamento");
               n605CRO_Departamento = (String.IsNullOrEmpty(StringUtil.RTrim( A605CRO_Departamento)) ? true : false);
               Z606CRO_Descripcion = cgiGet( "Z606CRO_Descripcion");
               n606CRO_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A606CRO_Descripcion)) ? true : false);
               Z830CRO_SistemaAnt = cgiGet( "Z830CRO_SistemaAnt");
               n830CRO_SistemaAnt = (String.IsNullOrEmpty(StringUtil.RTrim( A830CRO_SistemaAnt)) ? true : false);
               Z831CRO_DsctoEncabCL = cgiGet( "Z831CRO_DsctoEncabCL");
               n831CRO_DsctoEncabCL = (String.IsNullOrEmpty(StringUtil.RTrim( A831CRO_DsctoEncabCL)) ? true : false);
               Z832CRO_DsctoEncabGar = cgiGet( "Z832CRO_DsctoEncabGar");
               n832CRO_DsctoEncabGar = (String.IsNullOrEmpty(StringUtil.RTrim( A832CRO_DsctoEncabGar)) ? true : false);
               Z833CRO_DsctoEncabInt = cgiGet( "Z833CRO_DsctoEncabInt");
               n833CRO_DsctoEncabInt = (String.IsNullOrEmpty(StringUtil.RTrim( A833CRO_DsctoEncabInt)) ? true : false);
               Z834CRO_DsctoEncabTotal = cgiGet( "Z834CRO_DsctoEncabTotal");
               n834CRO_DsctoEncabTotal = (String.IsNullOrEmpty(StringUtil.RTrim( A834CRO_DsctoEncabTotal)) ? true : false);
               Z835CRO_DsctoPosCL = cgiGet( "Z835CRO_DsctoPosCL");
               n835CRO_DsctoPosCL = (String.IsNullOrEmpty(StringUtil.RTrim( A835CRO_DsctoPosCL)) ? true : false);
               Z836CRO_DsctoPosGarl = cgiGet( "Z836CRO_DsctoPosGarl");
               n836CRO_DsctoPosGarl = (String.IsNullOrEmpty(StringUtil.RTrim( A836CRO_DsctoPosGarl)) ? true : false);
               Z837CRO_DsctoPosInt = cgiGet( "Z837CRO_DsctoPosInt");
               n837CRO_DsctoPosInt = (String.IsNullOrEmpty(StringUtil.RTrim( A837CRO_DsctoPosInt)) ? true : false);
               Z838CRO_DsctoPosTotal = cgiGet( "Z838CRO_DsctoPosTotal");
               n838CRO_DsctoPosTotal = (String.IsNullOrEmpty(StringUtil.RTrim( A838CRO_DsctoPosTotal)) ? true : false);
               Z839CRO_DsctoSubTotal = cgiGet( "Z839CRO_DsctoSubTotal");
               n839CRO_DsctoSubTotal = (String.IsNullOrEmpty(StringUtil.RTrim( A839CRO_DsctoSubTotal)) ? true : false);
               Z840CRO_DsctoSubCL = cgiGet( "Z840CRO_DsctoSubCL");
               n840CRO_DsctoSubCL = (String.IsNullOrEmpty(StringUtil.RTrim( A840CRO_DsctoSubCL)) ? true : false);
               Z841CRO_DsctoSubGar = cgiGet( "Z841CRO_DsctoSubGar");
               n841CRO_DsctoSubGar = (String.IsNullOrEmpty(StringUtil.RTrim( A841CRO_DsctoSubGar)) ? true : false);
               Z842CRO_DsctoSubInt = cgiGet( "Z842CRO_DsctoSubInt");
               n842CRO_DsctoSubInt = (String.IsNullOrEmpty(StringUtil.RTrim( A842CRO_DsctoSubInt)) ? true : false);
               Z843CRO_EmpLeasing = cgiGet( "Z843CRO_EmpLeasing");
               n843CRO_EmpLeasing = (String.IsNullOrEmpty(StringUtil.RTrim( A843CRO_EmpLeasing)) ? true : false);
               Z844CRO_EncabCostoVenta = cgiGet( "Z844CRO_EncabCostoVenta");
               n844CRO_EncabCostoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A844CRO_EncabCostoVenta)) ? true : false);
               Z845CRO_EncabSumaFacInt = cgiGet( "Z845CRO_EncabSumaFacInt");
               n845CRO_EncabSumaFacInt = (String.IsNullOrEmpty(StringUtil.RTrim( A845CRO_EncabSumaFacInt)) ? true : false);
               Z846CRO_EncabSumaRepCLBruta = cgiGet( "Z846CRO_EncabSumaRepCLBruta");
               n846CRO_EncabSumaRepCLBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A846CRO_EncabSumaRepCLBruta)) ? true : false);
               Z847CRO_EncabSumaRepCLNeta = cgiGet( "Z847CRO_EncabSumaRepCLNeta");
               n847CRO_EncabSumaRepCLNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A847CRO_EncabSumaRepCLNeta)) ? true : false);
               Z848CRO_EncabSumaRepGar = cgiGet( "Z848CRO_EncabSumaRepGar");
               n848CRO_EncabSumaRepGar = (String.IsNullOrEmpty(StringUtil.RTrim( A848CRO_EncabSumaRepGar)) ? true : false);
               Z849CRO_EnvioGrpCliente = cgiGet( "Z849CRO_EnvioGrpCliente");
               n849CRO_EnvioGrpCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A849CRO_EnvioGrpCliente)) ? true : false);
               Z850CRO_EstadoGDD = cgiGet( "Z850CRO_EstadoGDD");
               n850CRO_EstadoGDD = (String.IsNullOrEmpty(StringUtil.RTrim( A850CRO_EstadoGDD)) ? true : false);
               Z851CRO_EstadoFact = cgiGet( "Z851CRO_EstadoFact");
               n851CRO_EstadoFact = (String.IsNullOrEmpty(StringUtil.RTrim( A851CRO_EstadoFact)) ? true : false);
               Z926CRO_EstadoImprGar = cgiGet( "Z926CRO_EstadoImprGar");
               n926CRO_EstadoImprGar = (String.IsNullOrEmpty(StringUtil.RTrim( A926CRO_EstadoImprGar)) ? true : false);
               Z853CRO_EstadoRep = cgiGet( "Z853CRO_EstadoRep");
               n853CRO_EstadoRep = (String.IsNullOrEmpty(StringUtil.RTrim( A853CRO_EstadoRep)) ? true : false);
               Z854CRO_EstadoSub = cgiGet( "Z854CRO_EstadoSub");
               n854CRO_EstadoSub = (String.IsNullOrEmpty(StringUtil.RTrim( A854CRO_EstadoSub)) ? true : false);
               Z855CRO_EstadoOrden = cgiGet( "Z855CRO_EstadoOrden");
               n855CRO_EstadoOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A855CRO_EstadoOrden)) ? true : false);
               Z856CRO_FacColecSN = cgiGet( "Z856CRO_FacColecSN");
               n856CRO_FacColecSN = (String.IsNullOrEmpty(StringUtil.RTrim( A856CRO_FacColecSN)) ? true : false);
               // Snapshot dates are parsed with format argument 0, while the edited date controls
               // further down are parsed and checked with argument 2. The hidden Z values and the
               // visible controls therefore need not use the same date text layout.
               Z857CRO_FechadeFact = context.localUtil.CToD( cgiGet( "Z857CRO_FechadeFact"), 0);
               // Date null flags compare with DateTime.MinValue rather than testing for an empty
               // string. An empty or unparsable date that ends up as MinValue is treated as null.
               n857CRO_FechadeFact = ((DateTime.MinValue==A857CRO_FechadeFact) ? true : false);
               Z858CRO_FechaDev = context.localUtil.CToD( cgiGet( "Z858CRO_FechaDev"), 0);
               n858CRO_FechaDev = ((DateTime.MinValue==A858CRO_FechaDev) ? true : false);
               Z859CRO_FechaFact = context.localUtil.CToD( cgiGet( "Z859CRO_FechaFact"), 0);
               n859CRO_FechaFact = ((DateTime.MinValue==A859CRO_FechaFact) ? true : false);
               Z860CRO_FechaFactGar = context.localUtil.CToD( cgiGet( "Z860CRO_FechaFactGar"), 0);
               n860CRO_FechaFactGar = ((DateTime.MinValue==A860CRO_FechaFactGar) ? true : false);
               Z861CRO_FechaGdd = context.localUtil.CToD( cgiGet( "Z861CRO_FechaGdd"), 0);
               n861CRO_FechaGdd = ((DateTime.MinValue==A861CRO_FechaGdd) ? true : false);
               Z862CRO_FechaOrden = context.localUtil.CToD( cgiGet( "Z862CRO_FechaOrden"), 0);
               n862CRO_FechaOrden = ((DateTime.MinValue==A862CRO_FechaOrden) ? true : false);
               Z863CRO_FormaPago = cgiGet( "Z863CRO_FormaPago");
               n863CRO_FormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A863CRO_FormaPago)) ? true : false);
               Z864CRO_GarTrab = cgiGet( "Z864CRO_GarTrab");
               n864CRO_GarTrab = (String.IsNullOrEmpty(StringUtil.RTrim( A864CRO_GarTrab)) ? true : false);
               Z642CRO_GM = cgiGet( "Z642CRO_GM");
               n642CRO_GM = (String.IsNullOrEmpty(StringUtil.RTrim( A642CRO_GM)) ? true : false);
               Z865CRO_GrpCLFact = cgiGet( "Z865CRO_GrpCLFact");
               n865CRO_GrpCLFact = (String.IsNullOrEmpty(StringUtil.RTrim( A865CRO_GrpCLFact)) ? true : false);
               Z866CRO_GrpCliente = cgiGet( "Z866CRO_GrpCliente");
               n866CRO_GrpCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A866CRO_GrpCliente)) ? true : false);
               Z867CRO_GrpDscto = cgiGet( "Z867CRO_GrpDscto");
               n867CRO_GrpDscto = (String.IsNullOrEmpty(StringUtil.RTrim( A867CRO_GrpDscto)) ? true : false);
               Z868CRO_GrpCLEfectivo = cgiGet( "Z868CRO_GrpCLEfectivo");
               n868CRO_GrpCLEfectivo = (String.IsNullOrEmpty(StringUtil.RTrim( A868CRO_GrpCLEfectivo)) ? true : false);
               Z647CRO_ID = cgiGet( "Z647CRO_ID");
               n647CRO_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A647CRO_ID)) ? true : false);
               Z869CRO_IDIVA = cgiGet( "Z869CRO_IDIVA");
               n869CRO_IDIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A869CRO_IDIVA)) ? true : false);
               Z870CRO_InformeCF = cgiGet( "Z870CRO_InformeCF");
               n870CRO_InformeCF = (String.IsNullOrEmpty(StringUtil.RTrim( A870CRO_InformeCF)) ? true : false);
               Z871CRO_InformeNora = cgiGet( "Z871CRO_InformeNora");
               n871CRO_InformeNora = (String.IsNullOrEmpty(StringUtil.RTrim( A871CRO_InformeNora)) ? true : false);
               Z872CRO_IVACL = cgiGet( "Z872CRO_IVACL");
               n872CRO_IVACL = (String.IsNullOrEmpty(StringUtil.RTrim( A872CRO_IVACL)) ? true : false);
               Z652CRO_Leas = cgiGet( "Z652CRO_Leas");
               n652CRO_Leas = (String.IsNullOrEmpty(StringUtil.RTrim( A652CRO_Leas)) ? true : false);
               Z873CRO_LeasGrpCliente = cgiGet( "Z873CRO_LeasGrpCliente");
               n873CRO_LeasGrpCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A873CRO_LeasGrpCliente)) ? true : false);
               // The km snapshot is parsed as a number and cast to long, so any fraction in the
               // hidden text is dropped. Its null flag treats 0 as null, which differs from the
               // text fields, where "0" is an ordinary value.
               Z874CRO_LecturaKM = (long)(context.localUtil.CToN( cgiGet( "Z874CRO_LecturaKM"), ",", "."));
               n874CRO_LecturaKM = ((0==A874CRO_LecturaKM) ? true : false);
               Z875CRO_LimitePedido = cgiGet( "Z875CRO_LimitePedido");
               n875CRO_LimitePedido = (String.IsNullOrEmpty(StringUtil.RTrim( A875CRO_LimitePedido)) ? true : false);
               Z925CRO_LimiteInt = cgiGet( "Z925CRO_LimiteInt");
               n925CRO_LimiteInt = (String.IsNullOrEmpty(StringUtil.RTrim( A925CRO_LimiteInt)) ? true : false);
               Z876CRO_ListoHasta = context.localUtil.CToD( cgiGet( "Z876CRO_ListoHasta"), 0);
               n876CRO_ListoHasta = ((DateTime.MinValue==A876CRO_ListoHasta) ? true : false);
               Z877CRO_MandanteVNVU = cgiGet( "Z877CRO_MandanteVNVU");
               n877CRO_MandanteVNVU = (String.IsNullOrEmpty(StringUtil.RTrim( A877CRO_MandanteVNVU)) ? true : false);
               Z878CRO_ManejoImp = cgiGet( "Z878CRO_ManejoImp");
               n878CRO_ManejoImp = (String.IsNullOrEmpty(StringUtil.RTrim( A878CRO_ManejoImp)) ? true : false);
               Z879CRO_MarcaDesc = cgiGet( "Z879CRO_MarcaDesc");
               n879CRO_MarcaDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A879CRO_MarcaDesc)) ? true : false);
               Z880CRO_MarcaCod = cgiGet( "Z880CRO_MarcaCod");
               n880CRO_MarcaCod = (String.IsNullOrEmpty(StringUtil.RTrim( A880CRO_MarcaCod)) ? true : false);
               Z881CRO_MatCL = cgiGet( "Z881CRO_MatCL");
               n881CRO_MatCL = (String.IsNullOrEmpty(StringUtil.RTrim( A881CRO_MatCL)) ? true : false);
               Z882CRO_MatGar = cgiGet( "Z882CRO_MatGar");
               n882CRO_MatGar = (String.IsNullOrEmpty(StringUtil.RTrim( A882CRO_MatGar)) ? true : false);
               Z883CRO_MatInt = cgiGet( "Z883CRO_MatInt");
               n883CRO_MatInt = (String.IsNullOrEmpty(StringUtil.RTrim( A883CRO_MatInt)) ? true : false);
               Z884CRO_MatPintura = cgiGet( "Z884CRO_MatPintura");
               n884CRO_MatPintura = (String.IsNullOrEmpty(StringUtil.RTrim( A884CRO_MatPintura)) ? true : false);
               Z666CRO_Mecanico = cgiGet( "Z666CRO_Mecanico");
               n666CRO_Mecanico = (String.IsNullOrEmpty(StringUtil.RTrim( A666CRO_Mecanico)) ? true : false);
               Z667CRO_MKB = cgiGet( "Z667CRO_MKB");
               n667CRO_MKB = (String.IsNullOrEmpty(StringUtil.RTrim( A667CRO_MKB)) ? true : false);
               Z885CRO_ModeloDesc = cgiGet( "Z885CRO_ModeloDesc");
               n885CRO_ModeloDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A885CRO_ModeloDesc)) ? true : false);
               Z886CRO_ModoOrden = cgiGet( "Z886CRO_ModoOrden");
               n886CRO_ModoOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A886CRO_ModoOrden)) ? true : false);
               Z887CRO_ModoTipoOrden = cgiGet( "Z887CRO_ModoTipoOrden");
               n887CRO_ModoTipoOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A887CRO_ModoTipoOrden)) ? true : false);
               Z888CRO_ModuloVNVU = cgiGet( "Z888CRO_ModuloVNVU");
               n888CRO_ModuloVNVU = (String.IsNullOrEmpty(StringUtil.RTrim( A888CRO_ModuloVNVU)) ? true : false);
               Z889CRO_NumAS = cgiGet( "Z889CRO_NumAS");
               n889CRO_NumAS = (String.IsNullOrEmpty(StringUtil.RTrim( A889CRO_NumAS)) ? true : false);
               Z890CRO_NumCF = cgiGet( "Z890CRO_NumCF");
               n890CRO_NumCF = (String.IsNullOrEmpty(StringUtil.RTrim( A890CRO_NumCF)) ? true : false);
               Z891CRO_NumComisVN = cgiGet( "Z891CRO_NumComisVN");
               n891CRO_NumComisVN = (String.IsNullOrEmpty(StringUtil.RTrim( A891CRO_NumComisVN)) ? true : false);
               Z892CRO_NumChasis = cgiGet( "Z892CRO_NumChasis");
               n892CRO_NumChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A892CRO_NumChasis)) ? true : false);
               Z893CRO_NumFactCL = cgiGet( "Z893CRO_NumFactCL");
               n893CRO_NumFactCL = (String.IsNullOrEmpty(StringUtil.RTrim( A893CRO_NumFactCL)) ? true : false);
               Z894CRO_NumFactGar = cgiGet( "Z894CRO_NumFactGar");
               n894CRO_NumFactGar = (String.IsNullOrEmpty(StringUtil.RTrim( A894CRO_NumFactGar)) ? true : false);
               Z895CRO_NumGDD = cgiGet( "Z895CRO_NumGDD");
               n895CRO_NumGDD = (String.IsNullOrEmpty(StringUtil.RTrim( A895CRO_NumGDD)) ? true : false);
               Z896CRO_NumOrdenVU = cgiGet( "Z896CRO_NumOrdenVU");
               n896CRO_NumOrdenVU = (String.IsNullOrEmpty(StringUtil.RTrim( A896CRO_NumOrdenVU)) ? true : false);
               Z897CRO_NumPedido = cgiGet( "Z897CRO_NumPedido");
               n897CRO_NumPedido = (String.IsNullOrEmpty(StringUtil.RTrim( A897CRO_NumPedido)) ? true : false);
               Z898CRO_NumPTExterno = cgiGet( "Z898CRO_NumPTExterno");
               n898CRO_NumPTExterno = (String.IsNullOrEmpty(StringUtil.RTrim( A898CRO_NumPTExterno)) ? true : false);
               Z899CRO_NumRepExterno = cgiGet( "Z899CRO_NumRepExterno");
               n899CRO_NumRepExterno = (String.IsNullOrEmpty(StringUtil.RTrim( A899CRO_NumRepExterno)) ? true : false);
               Z900CRO_NumSolicGar = cgiGet( "Z900CRO_NumSolicGar");
               n900CRO_NumSolicGar = (String.IsNullOrEmpty(StringUtil.RTrim( A900CRO_NumSolicGar)) ? true : false);
               Z901CRO_NoNumeros = cgiGet( "Z901CRO_NoNumeros");
               n901CRO_NoNumeros = (String.IsNullOrEmpty(StringUtil.RTrim( A901CRO_NoNumeros)) ? true : false);
               Z902CRO_NombreAs = cgiGet( "Z902CRO_NombreAs");
               n902CRO_NombreAs = (String.IsNullOrEmpty(StringUtil.RTrim( A902CRO_NombreAs)) ? true : false);
               Z903CRO_NumFactInt = cgiGet( "Z903CRO_NumFactInt");
               n903CRO_NumFactInt = (String.IsNullOrEmpty(StringUtil.RTrim( A903CRO_NumFactInt)) ? true : false);
               Z904CRO_OrigenOrden = cgiGet( "Z904CRO_OrigenOrden");
               n904CRO_OrigenOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A904CRO_OrigenOrden)) ? true : false);
               Z905CRO_PaqAhorro = cgiGet( "Z905CRO_PaqAhorro");
               n905CRO_PaqAhorro = (String.IsNullOrEmpty(StringUtil.RTrim( A905CRO_PaqAhorro)) ? true : false);
               Z689CRO_PC = cgiGet( "Z689CRO_PC");
               n689CRO_PC = (String.IsNullOrEmpty(StringUtil.RTrim( A689CRO_PC)) ? true : false);
               Z690CRO_Pos = cgiGet( "Z690CRO_Pos");
               n690CRO_Pos = (String.IsNullOrEmpty(StringUtil.RTrim( A690CRO_Pos)) ? true : false);
               Z906CRO_PosBruta = cgiGet( "Z906CRO_PosBruta");
               n906CRO_PosBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A906CRO_PosBruta)) ? true : false);
               Z907CRO_PosNeta = cgiGet( "Z907CRO_PosNeta");
               n907CRO_PosNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A907CRO_PosNeta)) ? true : false);
               Z908CRO_PosSumaFacInt = cgiGet( "Z908CRO_PosSumaFacInt");
               n908CRO_PosSumaFacInt = (String.IsNullOrEmpty(StringUtil.RTrim( A908CRO_PosSumaFacInt)) ? true : false);
               Z909CRO_PosCostoVenta = cgiGet( "Z909CRO_PosCostoVenta");
               n909CRO_PosCostoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A909CRO_PosCostoVenta)) ? true : false);
               Z910CRO_PosTablaPT = cgiGet( "Z910CRO_PosTablaPT");
               n910CRO_PosTablaPT = (String.IsNullOrEmpty(StringUtil.RTrim( A910CRO_PosTablaPT)) ? true : false);
               Z911CRO_PosSumREPCLBruta = cgiGet( "Z911CRO_PosSumREPCLBruta");
               n911CRO_PosSumREPCLBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A911CRO_PosSumREPCLBruta)) ? true : false);
               Z912CRO_PosSumREPCLNeta = cgiGet( "Z912CRO_PosSumREPCLNeta");
               n912CRO_PosSumREPCLNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A912CRO_PosSumREPCLNeta)) ? true : false);
               Z913CRO_PosSumREPGar = cgiGet( "Z913CRO_PosSumREPGar");
               n913CRO_PosSumREPGar = (String.IsNullOrEmpty(StringUtil.RTrim( A913CRO_PosSumREPGar)) ? true : false);
               Z914CRO_PrecioPrestPTIG = cgiGet( "Z914CRO_PrecioPrestPTIG");
               n914CRO_PrecioPrestPTIG = (String.IsNullOrEmpty(StringUtil.RTrim( A914CRO_PrecioPrestPTIG)) ? true : false);
               Z700CRO_Proveedor = cgiGet( "Z700CRO_Proveedor");
               n700CRO_Proveedor = (String.IsNullOrEmpty(StringUtil.RTrim( A700CRO_Proveedor)) ? true : false);
               Z701CRO_PV = cgiGet( "Z701CRO_PV");
               n701CRO_PV = (String.IsNullOrEmpty(StringUtil.RTrim( A701CRO_PV)) ? true : false);
               Z927CRO_PVOrigen = cgiGet( "Z927CRO_PVOrigen");
               n927CRO_PVOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A927CRO_PVOrigen)) ? true : false);
               Z915CRO_RazonTransfHist = cgiGet( "Z915CRO_RazonTransfHist");
               n915CRO_RazonTransfHist = (String.IsNullOrEmpty(StringUtil.RTrim( A915CRO_RazonTransfHist)) ? true : false);
               Z704CRO_Recepcion = context.localUtil.CToD( cgiGet( "Z704CRO_Recepcion"), 0);
               n704CRO_Recepcion = ((DateTime.MinValue==A704CRO_Recepcion) ? true : false);
               Z916CRO_ReceptorFact = cgiGet( "Z916CRO_ReceptorFact");
               n916CRO_ReceptorFact = (String.IsNullOrEmpty(StringUtil.RTrim( A916CRO_ReceptorFact)) ? true : false);
               Z706CRO_Reclamo = cgiGet( "Z706CRO_Reclamo");
               n706CRO_Reclamo = (String.IsNullOrEmpty(StringUtil.RTrim( A706CRO_Reclamo)) ? true : false);
               Z707CRO_Registro = context.localUtil.CToD( cgiGet( "Z707CRO_Registro"), 0);
               n707CRO_Registro = ((DateTime.MinValue==A707CRO_Registro) ? true : false);
               Z708CRO_SE = cgiGet( "Z708CRO_SE");
               n708CRO_SE = (String.IsNullOrEmpty(StringUtil.RTrim( A708CRO_SE)) ? true : false);
               Z709CRO_Seguro = cgiGet( "Z709CRO_Seguro");
               n709CRO_Seguro = (String.IsNullOrEmpty(StringUtil.RTrim( A709CRO_Seguro)) ? true : false);
               Z710CRO_SUB = cgiGet( "Z710CRO_SUB");
               n710CRO_SUB = (String.IsNullOrEmpty(StringUtil.RTrim( A710CRO_SUB)) ? true : false);
               Z928CRO_SubCostoVenta = cgiGet( "Z928CRO_SubCostoVenta");
               n928CRO_SubCostoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A928CRO_SubCostoVenta)) ? true : false);
               Z929CRO_SubSumaFacInt = cgiGet( "Z929CRO_SubSumaFacInt");
               n929CRO_SubSumaFacInt = (String.IsNullOrEmpty(StringUtil.RTrim( A929CRO_SubSumaFacInt)) ? true : false);
               Z930CRO_SubSumaRepCLBruta = cgiGet( "Z930CRO_SubSumaRepCLBruta");
               n930CRO_SubSumaRepCLBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A930CRO_SubSumaRepCLBruta)) ? true : false);
               Z931CRO_SubSumaRepCLNeta = cgiGet( "Z931CRO_SubSumaRepCLNeta");
               n931CRO_SubSumaRepCLNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A931CRO_SubSumaRepCLNeta)) ? true : false);
               Z932CRO_SubSumaRepGAR = cgiGet( "Z932CRO_SubSumaRepGAR");
               n932CRO_SubSumaRepGAR = (String.IsNullOrEmpty(StringUtil.RTrim( A932CRO_SubSumaRepGAR)) ? true : false);
               Z933CRO_SumaMat = cgiGet( "Z933CRO_SumaMat");
               n933CRO_SumaMat = (String.IsNullOrEmpty(StringUtil.RTrim( A933CRO_SumaMat)) ? true : false);
               Z934CRO_SumaTrab = cgiGet( "Z934CRO_SumaTrab");
               n934CRO_SumaTrab = (String.IsNullOrEmpty(StringUtil.RTrim( A934CRO_SumaTrab)) ? true : false);
               Z935CRO_SumaTotalRepSubBruta = cgiGet( "Z935CRO_SumaTotalRepSubBruta");
               n935CRO_SumaTotalRepSubBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A935CRO_SumaTotalRepSubBruta)) ? true : false);
               Z936CRO_SumaTotalRepSubNeta = cgiGet( "Z936CRO_SumaTotalRepSubNeta");
               n936CRO_SumaTotalRepSubNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A936CRO_SumaTotalRepSubNeta)) ? true : false);
               Z720CRO_Texto = cgiGet( "Z720CRO_Texto");
               n720CRO_Texto = (String.IsNullOrEmpty(StringUtil.RTrim( A720CRO_Texto)) ? true : false);
               Z922CRO_TiempoObj = cgiGet( "Z922CRO_TiempoObj");
               n922CRO_TiempoObj = (String.IsNullOrEmpty(StringUtil.RTrim( A922CRO_TiempoObj)) ? true : false);
               Z937CRO_TipoAcc = cgiGet( "Z937CRO_TipoAcc");
               n937CRO_TipoAcc = (String.IsNullOrEmpty(StringUtil.RTrim( A937CRO_TipoAcc)) ? true : false);
               Z938CRO_TipoRecep = cgiGet( "Z938CRO_TipoRecep");
               n938CRO_TipoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A938CRO_TipoRecep)) ? true : false);
               Z939CRO_TipoDev = cgiGet( "Z939CRO_TipoDev");
               n939CRO_TipoDev = (String.IsNullOrEmpty(StringUtil.RTrim( A939CRO_TipoDev)) ? true : false);
               Z940CRO_TipoMov = cgiGet( "Z940CRO_TipoMov");
               n940CRO_TipoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A940CRO_TipoMov)) ? true : false);
               Z941CRO_TipoProd = cgiGet( "Z941CRO_TipoProd");
               n941CRO_TipoProd = (String.IsNullOrEmpty(StringUtil.RTrim( A941CRO_TipoProd)) ? true : false);
               Z942CRO_TrabINT = cgiGet( "Z942CRO_TrabINT");
               n942CRO_TrabINT = (String.IsNullOrEmpty(StringUtil.RTrim( A942CRO_TrabINT)) ? true : false);
               Z728CRO_Usuario = cgiGet( "Z728CRO_Usuario");
               n728CRO_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A728CRO_Usuario)) ? true : false);
               Z923CRO_ValoracionREPPVS = cgiGet( "Z923CRO_ValoracionREPPVS");
               n923CRO_ValoracionREPPVS = (String.IsNullOrEmpty(StringUtil.RTrim( A923CRO_ValoracionREPPVS)) ? true : false);
               Z963CRO_FolioInterno = cgiGet( "Z963CRO_FolioInterno");
               n963CRO_FolioInterno = (String.IsNullOrEmpty(StringUtil.RTrim( A963CRO_FolioInterno)) ? true : false);
               // The Homologado snapshot is cast to short after parsing. Its null flag, like the
               // km one, treats a value of 0 as null.
               Z979CRO_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z979CRO_Homologado"), ",", "."));
               n979CRO_Homologado = ((0==A979CRO_Homologado) ? true : false);
               Z1002CRO_CargaUsuario = cgiGet( "Z1002CRO_CargaUsuario");
               n1002CRO_CargaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1002CRO_CargaUsuario)) ? true : false);
               Z1003CRO_CargaFecha = context.localUtil.CToD( cgiGet( "Z1003CRO_CargaFecha"), 0);
               n1003CRO_CargaFecha = ((DateTime.MinValue==A1003CRO_CargaFecha) ? true : false);
               Z1004CRO_CargaHora = cgiGet( "Z1004CRO_CargaHora");
               n1004CRO_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1004CRO_CargaHora)) ? true : false);
               // IsConfirmed and IsModified come back from hidden fields as short numbers. They
               // let state from the previous round trip, such as a pending confirmation, carry
               // into this one, because the page itself keeps no server memory between posts.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is restored here from the posted "Mode" field, before the hash list at
               // 1155 is built. The hash is therefore computed over the mode the client sent back,
               // and an INS value also skips the key-change check at 1157.
               Gx_mode = cgiGet( "Mode");
               // The three AV key variables are read from their own hidden fields, separately from
               // the editable key controls. They keep the key the page was opened with, whatever
               // the user types into the key controls.
               AV7CRO_VELRANEX = cgiGet( "vCRO_VELRANEX");
               AV9CRO_NumOT = cgiGet( "vCRO_NUMOT");
               AV10CRO_TipoOT = cgiGet( "vCRO_TIPOOT");
               // Gx_BScreen is read back as a short number, so any screen state the previous
               // response stored in it survives the post.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // The DVPANEL_TABLEATTRIBUTES values round-trip the panel's client settings through
               // hidden fields. Text settings are copied as is, flags go through
               // StringUtil.StrToBool and the control type goes through a numeric parse. The panel
               // is then rebuilt exactly as the browser last held it.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
               Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
               Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
               Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
               Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
               Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
               Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
               Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
               Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
               Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
               Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
               Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
               Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
               Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
               Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
               // The control type is parsed as a number and cast to int. It is the only panel
               // setting that is numeric rather than text or boolean.
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
               /* Read variables values. */
               A582CRO_VELRANEX = cgiGet( edtCRO_VELRANEX_Internalname);
               // None of the three key fields gets an n flag, unlike every other text field, so a
               // key part is never marked null even when its control is empty. Each value is
               // passed to AssignAttri under its attribute name right after it is read.
               AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
               A583CRO_NumOT = cgiGet( edtCRO_NumOT_Internalname);
               AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
               A584CRO_TipoOT = cgiGet( edtCRO_TipoOT_Internalname);
               AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
               A585CRO_Cliente = cgiGet( edtCRO_Cliente_Internalname);
               // The field pattern used from here to the end of the block is: read the control,
               // clear the null flag, pass the value to AssignAttri, then compute the flag again
               // from the trimmed text. The last step decides the stored nullness. For example,
               // "ABC" gives n585 = false, while "" or "  " gives n585 = true.
               n585CRO_Cliente = false;
               AssignAttri("", false, "A585CRO_Cliente", A585CRO_Cliente);
               // Only trailing blanks are ignored by this test. " ABC" keeps its leading space in
               // A585 and is not null, while "ABC  " is also not null but is compared and stored
               // with its trailing spaces still in the A field.
               n585CRO_Cliente = (String.IsNullOrEmpty(StringUtil.RTrim( A585CRO_Cliente)) ? true : false);
               // The Patente field follows the same read, assign and recompute pattern with no
               // length or format check here. Any text the control posts is accepted, and only an
               // all-blank value becomes null.
               A586CRO_Patente = cgiGet( edtCRO_Patente_Internalname);
               n586CRO_Patente = false;
               AssignAttri("", false, "A586CRO_Patente", A586CRO_Patente);
               n586CRO_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A586CRO_Patente)) ? true : false);
               A587CRO_MarcaComp = cgiGet( edtCRO_MarcaComp_Internalname);
               n587CRO_MarcaComp = false;
               AssignAttri("", false, "A587CRO_MarcaComp", A587CRO_MarcaComp);
               n587CRO_MarcaComp = (String.IsNullOrEmpty(StringUtil.RTrim( A587CRO_MarcaComp)) ? true : false);
               A819CRO_ModeloCod = cgiGet( edtCRO_ModeloCod_Internalname);
               n819CRO_ModeloCod = false;
               AssignAttri("", false, "A819CRO_ModeloCod", A819CRO_ModeloCod);
               n819CRO_ModeloCod = (String.IsNullOrEmpty(StringUtil.RTrim( A819CRO_ModeloCod)) ? true : false);
               // The two total fields are read as plain text, not numbers. No numeric parse or
               // range check happens here, so "abc" is accepted as a value, and only blank text
               // sets n589 or n590.
               A589CRO_TotalREB = cgiGet( edtCRO_TotalREB_Internalname);
               n589CRO_TotalREB = false;
               AssignAttri("", false, "A589CRO_TotalREB", A589CRO_TotalREB);
               n589CRO_TotalREB = (String.IsNullOrEmpty(StringUtil.RTrim( A589CRO_TotalREB)) ? true : false);
               A590CRO_TotalREN = cgiGet( edtCRO_TotalREN_Internalname);
               n590CRO_TotalREN = false;
               AssignAttri("", false, "A590CRO_TotalREN", A590CRO_TotalREN);
               n590CRO_TotalREN = (String.IsNullOrEmpty(StringUtil.RTrim( A590CRO_TotalREN)) ? true : false);
               A591CRO_AAIC = cgiGet( edtCRO_AAIC_Internalname);
               n591CRO_AAIC = false;
               AssignAttri("", false, "A591CRO_AAIC", A591CRO_AAIC);
               n591CRO_AAIC = (String.IsNullOrEmpty(StringUtil.RTrim( A591CRO_AAIC)) ? true : false);
               A592CRO_Agente = cgiGet( edtCRO_Agente_Internalname);
               n592CRO_Agente = false;
               AssignAttri("", false, "A592CRO_Agente", A592CRO_Agente);
               n592CRO_Agente = (String.IsNullOrEmpty(StringUtil.RTrim( A592CRO_Agente)) ? true : false);
               A593CRO_Agregado = cgiGet( edtCRO_Agregado_Internalname);
               n593CRO_Agregado = false;
               AssignAttri("", false, "A593CRO_Agregado", A593CRO_Agregado);
               n593CRO_Agregado = (String.IsNullOrEmpty(StringUtil.RTrim( A593CRO_Agregado)) ? true : false);
               A820CRO_ASRec = cgiGet( edtCRO_ASRec_Internalname);
               n820CRO_ASRec = false;
               AssignAttri("", false, "A820CRO_ASRec", A820CRO_ASRec);
               n820CRO_ASRec = (String.IsNullOrEmpty(StringUtil.RTrim( A820CRO_ASRec)) ? true : false);
               A821CRO_ASDev = cgiGet( edtCRO_ASDev_Internalname);
               n821CRO_ASDev = false;
               AssignAttri("", false, "A821CRO_ASDev", A821CRO_ASDev);
               n821CRO_ASDev = (String.IsNullOrEmpty(StringUtil.RTrim( A821CRO_ASDev)) ? true : false);
               A822CRO_ASInt = cgiGet( edtCRO_ASInt_Internalname);
               n822CRO_ASInt = false;
               AssignAttri("", false, "A822CRO_ASInt", A822CRO_ASInt);
               n822CRO_ASInt = (String.IsNullOrEmpty(StringUtil.RTrim( A822CRO_ASInt)) ? true : false);
               // Cant and CantEntrega are text fields in this form, so "0" is stored as a non-null
               // value. The km field further down works differently: there a zero makes the field
               // null.
               A597CRO_Cant = cgiGet( edtCRO_Cant_Internalname);
               n597CRO_Cant = false;
               AssignAttri("", false, "A597CRO_Cant", A597CRO_Cant);
               n597CRO_Cant = (String.IsNullOrEmpty(StringUtil.RTrim( A597CRO_Cant)) ? true : false);
               A823CRO_CantEntrega = cgiGet( edtCRO_CantEntrega_Internalname);
               n823CRO_CantEntrega = false;
               AssignAttri("", false, "A823CRO_CantEntrega", A823CRO_CantEntrega);
               n823CRO_CantEntrega = (String.IsNullOrEmpty(StringUtil.RTrim( A823CRO_CantEntrega)) ? true : false);
               A824CRO_CarpNum = cgiGet( edtCRO_CarpNum_Internalname);
               n824CRO_CarpNum = false;
               AssignAttri("", false, "A824CRO_CarpNum", A824CRO_CarpNum);
               n824CRO_CarpNum = (String.IsNullOrEmpty(StringUtil.RTrim( A824CRO_CarpNum)) ? true : false);
               A825CRO_CasoPres = cgiGet( edtCRO_CasoPres_Internalname);
               n825CRO_CasoPres = false;
               AssignAttri("", false, "A825CRO_CasoPres", A825CRO_CasoPres);
               n825CRO_CasoPres = (String.IsNullOrEmpty(StringUtil.RTrim( A825CRO_CasoPres)) ? true : false);
               A826CRO_CatOrden = cgiGet( edtCRO_CatOrden_Internalname);
               n826CRO_CatOrden = false;
               AssignAttri("", false, "A826CRO_CatOrden", A826CRO_CatOrden);
               n826CRO_CatOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A826CRO_CatOrden)) ? true : false);
               A827CRO_CHRACLI = cgiGet( edtCRO_CHRACLI_Internalname);
               n827CRO_CHRACLI = false;
               AssignAttri("", false, "A827CRO_CHRACLI", A827CRO_CHRACLI);
               n827CRO_CHRACLI = (String.IsNullOrEmpty(StringUtil.RTrim( A827CRO_CHRACLI)) ? true : false);
               A924CRO_CHRAINT = cgiGet( edtCRO_CHRAINT_Internalname);
               n924CRO_CHRAINT = false;
               AssignAttri("", false, "A924CRO_CHRAINT", A924CRO_CHRAINT);
               n924CRO_CHRAINT = (String.IsNullOrEmpty(StringUtil.RTrim( A924CRO_CHRAINT)) ? true : false);
               A828CRO_CLTrab = cgiGet( edtCRO_CLTrab_Internalname);
               n828CRO_CLTrab = false;
               AssignAttri("", false, "A828CRO_CLTrab", A828CRO_CLTrab);
               n828CRO_CLTrab = (String.IsNullOrEmpty(StringUtil.RTrim( A828CRO_CLTrab)) ? true : false);
               A829CRO_TasaComp = cgiGet( edtCRO_TasaComp_Internalname);
               n829CRO_TasaComp = false;
               AssignAttri("", false, "A829CRO_TasaComp", A829CRO_TasaComp);
               n829CRO_TasaComp = (String.IsNullOrEmpty(StringUtil.RTrim( A829CRO_TasaComp)) ? true : false);
               A605CRO_Departamento = cgiGet( edtCRO_Departamento_Internalname);
               n605CRO_Departamento = false;
               AssignAttri("", false, "A605CRO_Departamento", A605CRO_Departamento);
               n605CRO_Departamento = (String.IsNullOrEmpty(StringUtil.RTrim( A605CRO_Departamento)) ? true : false);
               A606CRO_Descripcion = cgiGet( edtCRO_Descripcion_Internalname);
               n606CRO_Descripcion = false;
               AssignAttri("", false, "A606CRO_Descripcion", A606CRO_Descripcion);
               n606CRO_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A606CRO_Descripcion)) ? true : false);
               A830CRO_SistemaAnt = cgiGet( edtCRO_SistemaAnt_Internalname);
               n830CRO_SistemaAnt = false;
               AssignAttri("", false, "A830CRO_SistemaAnt", A830CRO_SistemaAnt);
               n830CRO_SistemaAnt = (String.IsNullOrEmpty(StringUtil.RTrim( A830CRO_SistemaAnt)) ? true : false);
               A831CRO_DsctoEncabCL = cgiGet( edtCRO_DsctoEncabCL_Internalname);
               n831CRO_DsctoEncabCL = false;
               AssignAttri("", false, "A831CRO_DsctoEncabCL", A831CRO_DsctoEncabCL);
               n831CRO_DsctoEncabCL = (String.IsNullOrEmpty(StringUtil.RTrim( A831CRO_DsctoEncabCL)) ? true : false);
               A832CRO_DsctoEncabGar = cgiGet( edtCRO_DsctoEncabGar_Internalname);
               n832CRO_DsctoEncabGar = false;
               AssignAttri("", false, "A832CRO_DsctoEncabGar", A832CRO_DsctoEncabGar);
               n832CRO_DsctoEncabGar = (String.IsNullOrEmpty(StringUtil.RTrim( A832CRO_DsctoEncabGar)) ? true : false);
               A833CRO_DsctoEncabInt = cgiGet( edtCRO_DsctoEncabInt_Internalname);
               n833CRO_DsctoEncabInt = false;
               AssignAttri("", false, "A833CRO_DsctoEncabInt", A833CRO_DsctoEncabInt);
               n833CRO_DsctoEncabInt = (String.IsNullOrEmpty(StringUtil.RTrim( A833CRO_DsctoEncabInt)) ? true : false);
               A834CRO_DsctoEncabTotal = cgiGet( edtCRO_DsctoEncabTotal_Internalname);
               n834CRO_DsctoEncabTotal = false;
               AssignAttri("", false, "A834CRO_DsctoEncabTotal", A834CRO_DsctoEncabTotal);
               n834CRO_DsctoEncabTotal = (String.IsNullOrEmpty(StringUtil.RTrim( A834CRO_DsctoEncabTotal)) ? true : false);
               A835CRO_DsctoPosCL = cgiGet( edtCRO_DsctoPosCL_Internalname);
               n835CRO_DsctoPosCL = false;
               AssignAttri("", false, "A835CRO_DsctoPosCL", A835CRO_DsctoPosCL);
               n835CRO_DsctoPosCL = (String.IsNullOrEmpty(StringUtil.RTrim( A835CRO_DsctoPosCL)) ? true : false);
               A836CRO_DsctoPosGarl = cgiGet( edtCRO_DsctoPosGarl_Internalname);
               n836CRO_DsctoPosGarl = false;
               AssignAttri("", false, "A836CRO_DsctoPosGarl", A836CRO_DsctoPosGarl);
               n836CRO_DsctoPosGarl = (String.IsNullOrEmpty(StringUtil.RTrim( A836CRO_DsctoPosGarl)) ? true : false);
               A837CRO_DsctoPosInt = cgiGet( edtCRO_DsctoPosInt_Internalname);
               n837CRO_DsctoPosInt = false;
               AssignAttri("", false, "A837CRO_DsctoPosInt", A837CRO_DsctoPosInt);
               n837CRO_DsctoPosInt = (String.IsNullOrEmpty(StringUtil.RTrim( A837CRO_DsctoPosInt)) ? true : false);
               A838CRO_DsctoPosTotal = cgiGet( edtCRO_DsctoPosTotal_Internalname);
               n838CRO_DsctoPosTotal = false;
               AssignAttri("", false, "A838CRO_DsctoPosTotal", A838CRO_DsctoPosTotal);
               n838CRO_DsctoPosTotal = (String.IsNullOrEmpty(StringUtil.RTrim( A838CRO_DsctoPosTotal)) ? true : false);
               A839CRO_DsctoSubTotal = cgiGet( edtCRO_DsctoSubTotal_Internalname);
               n839CRO_DsctoSubTotal = false;
               AssignAttri("", false, "A839CRO_DsctoSubTotal", A839CRO_DsctoSubTotal);
               n839CRO_DsctoSubTotal = (String.IsNullOrEmpty(StringUtil.RTrim( A839CRO_DsctoSubTotal)) ? true : false);
               A840CRO_DsctoSubCL = cgiGet( edtCRO_DsctoSubCL_Internalname);
               n840CRO_DsctoSubCL = false;
               AssignAttri("", false, "A840CRO_DsctoSubCL", A840CRO_DsctoSubCL);
               n840CRO_DsctoSubCL = (String.IsNullOrEmpty(StringUtil.RTrim( A840CRO_DsctoSubCL)) ? true : false);
               A841CRO_DsctoSubGar = cgiGet( edtCRO_DsctoSubGar_Internalname);
               n841CRO_DsctoSubGar = false;
               AssignAttri("", false, "A841CRO_DsctoSubGar", A841CRO_DsctoSubGar);
               n841CRO_DsctoSubGar = (String.IsNullOrEmpty(StringUtil.RTrim( A841CRO_DsctoSubGar)) ? true : false);
               A842CRO_DsctoSubInt = cgiGet( edtCRO_DsctoSubInt_Internalname);
               n842CRO_DsctoSubInt = false;
               AssignAttri("", false, "A842CRO_DsctoSubInt", A842CRO_DsctoSubInt);
               n842CRO_DsctoSubInt = (String.IsNullOrEmpty(StringUtil.RTrim( A842CRO_DsctoSubInt)) ? true : false);
               A843CRO_EmpLeasing = cgiGet( edtCRO_EmpLeasing_Internalname);
               n843CRO_EmpLeasing = false;
               AssignAttri("", false, "A843CRO_EmpLeasing", A843CRO_EmpLeasing);
               n843CRO_EmpLeasing = (String.IsNullOrEmpty(StringUtil.RTrim( A843CRO_EmpLeasing)) ? true : false);
               A844CRO_EncabCostoVenta = cgiGet( edtCRO_EncabCostoVenta_Internalname);
               n844CRO_EncabCostoVenta = false;
               AssignAttri("", false, "A844CRO_EncabCostoVenta", A844CRO_EncabCostoVenta);
               n844CRO_EncabCostoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A844CRO_EncabCostoVenta)) ? true : false);
               A845CRO_EncabSumaFacInt = cgiGet( edtCRO_EncabSumaFacInt_Internalname);
               n845CRO_EncabSumaFacInt = false;
               AssignAttri("", false, "A845CRO_EncabSumaFacInt", A845CRO_EncabSumaFacInt);
               n845CRO_EncabSumaFacInt = (String.IsNullOrEmpty(StringUtil.RTrim( A845CRO_EncabSumaFacInt)) ? true : false);
               A846CRO_EncabSumaRepCLBruta = cgiGet( edtCRO_EncabSumaRepCLBruta_Internalname);
               n846CRO_EncabSumaRepCLBruta = false;
               AssignAttri("", false, "A846CRO_EncabSumaRepCLBruta", A846CRO_EncabSumaRepCLBruta);
               n846CRO_EncabSumaRepCLBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A846CRO_EncabSumaRepCLBruta)) ? true : false);
               A847CRO_EncabSumaRepCLNeta = cgiGet( edtCRO_EncabSumaRepCLNeta_Internalname);
               n847CRO_EncabSumaRepCLNeta = false;
               AssignAttri("", false, "A847CRO_EncabSumaRepCLNeta", A847CRO_EncabSumaRepCLNeta);
               n847CRO_EncabSumaRepCLNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A847CRO_EncabSumaRepCLNeta)) ? true : false);
               A848CRO_EncabSumaRepGar = cgiGet( edtCRO_EncabSumaRepGar_Internalname);
               n848CRO_EncabSumaRepGar = false;
               AssignAttri("", false, "A848CRO_EncabSumaRepGar", A848CRO_EncabSumaRepGar);
               n848CRO_EncabSumaRepGar = (String.IsNullOrEmpty(StringUtil.RTrim( A848CRO_EncabSumaRepGar)) ? true : false);
               A849CRO_EnvioGrpCliente = cgiGet( edtCRO_EnvioGrpCliente_Internalname);
               n849CRO_EnvioGrpCliente = false;
               AssignAttri("", false, "A849CRO_EnvioGrpCliente", A849CRO_EnvioGrpCliente);
               n849CRO_EnvioGrpCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A849CRO_EnvioGrpCliente)) ? true : false);
               A850CRO_EstadoGDD = cgiGet( edtCRO_EstadoGDD_Internalname);
               n850CRO_EstadoGDD = false;
               AssignAttri("", false, "A850CRO_EstadoGDD", A850CRO_EstadoGDD);
               n850CRO_EstadoGDD = (String.IsNullOrEmpty(StringUtil.RTrim( A850CRO_EstadoGDD)) ? true : false);
               A851CRO_EstadoFact = cgiGet( edtCRO_EstadoFact_Internalname);
               n851CRO_EstadoFact = false;
               AssignAttri("", false, "A851CRO_EstadoFact", A851CRO_EstadoFact);
               n851CRO_EstadoFact = (String.IsNullOrEmpty(StringUtil.RTrim( A851CRO_EstadoFact)) ? true : false);
               A926CRO_EstadoImprGar = cgiGet( edtCRO_EstadoImprGar_Internalname);
               n926CRO_EstadoImprGar = false;
               AssignAttri("", false, "A926CRO_EstadoImprGar", A926CRO_EstadoImprGar);
               n926CRO_EstadoImprGar = (String.IsNullOrEmpty(StringUtil.RTrim( A926CRO_EstadoImprGar)) ? true : false);
               A853CRO_EstadoRep = cgiGet( edtCRO_EstadoRep_Internalname);
               n853CRO_EstadoRep = false;
               AssignAttri("", false, "A853CRO_EstadoRep", A853CRO_EstadoRep);
               n853CRO_EstadoRep = (String.IsNullOrEmpty(StringUtil.RTrim( A853CRO_EstadoRep)) ? true : false);
               A854CRO_EstadoSub = cgiGet( edtCRO_EstadoSub_Internalname);
               n854CRO_EstadoSub = false;
               AssignAttri("", false, "A854CRO_EstadoSub", A854CRO_EstadoSub);
               n854CRO_EstadoSub = (String.IsNullOrEmpty(StringUtil.RTrim( A854CRO_EstadoSub)) ? true : false);
               A855CRO_EstadoOrden = cgiGet( edtCRO_EstadoOrden_Internalname);
               n855CRO_EstadoOrden = false;
               AssignAttri("", false, "A855CRO_EstadoOrden", A855CRO_EstadoOrden);
               n855CRO_EstadoOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A855CRO_EstadoOrden)) ? true : false);
               A856CRO_FacColecSN = cgiGet( edtCRO_FacColecSN_Internalname);
               n856CRO_FacColecSN = false;
               AssignAttri("", false, "A856CRO_FacColecSN", A856CRO_FacColecSN);
               n856CRO_FacColecSN = (String.IsNullOrEmpty(StringUtil.RTrim( A856CRO_FacColecSN)) ? true : false);
               // VCDate with argument 2 validates the control text before it is converted. A zero
               // result means the text is not a usable date, so the error branch runs and CToD is
               // never called on that text.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_FechadeFact_Internalname), 2) == 0 )
               {
                  // Each failed date adds its own GXM_faildate message, labelled with the field
                  // caption and tied to the field's control name. Several bad dates in one post
                  // produce several messages, and none of them stops the later fields from being
                  // read.
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fact"}), 1, "CRO_FECHADEFACT");
                  // AnyError is only ever set to 1 in this method, never cleared. One bad field is
                  // enough to keep it at 1 for the rest of the request, even if all later fields
                  // are valid.
                  AnyError = 1;
                  // Every failing field overwrites GX_FocusControl. If both FechadeFact and
                  // Registro fail, the focus ends on the Registro control, the last one checked in
                  // reading order, not the first error.
                  GX_FocusControl = edtCRO_FechadeFact_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A857CRO_FechadeFact = DateTime.MinValue;
                  n857CRO_FechadeFact = false;
                  // The two-digit-year picture "99/99/99" is used when echoing this date back.
                  // FechaFact, Registro and CargaFecha use "99/99/9999" instead, so the same date
                  // can appear with a different year width in different controls.
                  AssignAttri("", false, "A857CRO_FechadeFact", context.localUtil.Format(A857CRO_FechadeFact, "99/99/99"));
               }
               else
               {
                  // The same format argument 2 used for validation is used for the conversion.
                  // This keeps parsing consistent with the VCDate check that just accepted the
                  // text.
                  A857CRO_FechadeFact = context.localUtil.CToD( cgiGet( edtCRO_FechadeFact_Internalname), 2);
                  n857CRO_FechadeFact = false;
                  AssignAttri("", false, "A857CRO_FechadeFact", context.localUtil.Format(A857CRO_FechadeFact, "99/99/99"));
               }
               // Worked through: for an empty control, CToD gives MinValue if it accepts the text,
               // and otherwise the error branch sets MinValue; either way this gives n857 = true.
               // A valid date gives n857 = false.
               n857CRO_FechadeFact = ((DateTime.MinValue==A857CRO_FechadeFact) ? true : false);
               // FechaDev goes through the same validate, convert or reset, then recompute
               // sequence. Its errors are reported on the CRO_FECHADEV control name.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_FechaDev_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Dev"}), 1, "CRO_FECHADEV");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_FechaDev_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A858CRO_FechaDev = DateTime.MinValue;
                  n858CRO_FechaDev = false;
                  AssignAttri("", false, "A858CRO_FechaDev", context.localUtil.Format(A858CRO_FechaDev, "99/99/99"));
               }
               else
               {
                  A858CRO_FechaDev = context.localUtil.CToD( cgiGet( edtCRO_FechaDev_Internalname), 2);
                  n858CRO_FechaDev = false;
                  AssignAttri("", false, "A858CRO_FechaDev", context.localUtil.Format(A858CRO_FechaDev, "99/99/99"));
               }
               n858CRO_FechaDev = ((DateTime.MinValue==A858CRO_FechaDev) ? true : false);
               // FechaFact is validated like the other dates, but its echoed value uses the
               // four-digit-year picture "99/99/9999".
               if ( context.localUtil.VCDate( cgiGet( edtCRO_FechaFact_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fact"}), 1, "CRO_FECHAFACT");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_FechaFact_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A859CRO_FechaFact = DateTime.MinValue;
                  n859CRO_FechaFact = false;
                  // Even on failure the MinValue is formatted and passed to AssignAttri, so the
                  // control is refilled with the formatted minimum date rather than with the
                  // rejected text.
                  AssignAttri("", false, "A859CRO_FechaFact", context.localUtil.Format(A859CRO_FechaFact, "99/99/9999"));
               }
               else
               {
                  A859CRO_FechaFact = context.localUtil.CToD( cgiGet( edtCRO_FechaFact_Internalname), 2);
                  n859CRO_FechaFact = false;
                  AssignAttri("", false, "A859CRO_FechaFact", context.localUtil.Format(A859CRO_FechaFact, "99/99/9999"));
               }
               n859CRO_FechaFact = ((DateTime.MinValue==A859CRO_FechaFact) ? true : false);
               // FechaFactGar follows the same pattern with a two-digit-year echo. Its error
               // message uses the caption "Fecha Fact Gar".
               if ( context.localUtil.VCDate( cgiGet( edtCRO_FechaFactGar_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fact Gar"}), 1, "CRO_FECHAFACTGAR");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_FechaFactGar_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A860CRO_FechaFactGar = DateTime.MinValue;
                  n860CRO_FechaFactGar = false;
                  AssignAttri("", false, "A860CRO_FechaFactGar", context.localUtil.Format(A860CRO_FechaFactGar, "99/99/99"));
               }
               else
               {
                  A860CRO_FechaFactGar = context.localUtil.CToD( cgiGet( edtCRO_FechaFactGar_Internalname), 2);
                  n860CRO_FechaFactGar = false;
                  AssignAttri("", false, "A860CRO_FechaFactGar", context.localUtil.Format(A860CRO_FechaFactGar, "99/99/99"));
               }
               n860CRO_FechaFactGar = ((DateTime.MinValue==A860CRO_FechaFactGar) ? true : false);
               // FechaGdd is handled like the other two-digit-year dates. A valid value clears the
               // null flag, and a rejected or minimum value sets it.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_FechaGdd_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Gdd"}), 1, "CRO_FECHAGDD");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_FechaGdd_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A861CRO_FechaGdd = DateTime.MinValue;
                  n861CRO_FechaGdd = false;
                  AssignAttri("", false, "A861CRO_FechaGdd", context.localUtil.Format(A861CRO_FechaGdd, "99/99/99"));
               }
               else
               {
                  A861CRO_FechaGdd = context.localUtil.CToD( cgiGet( edtCRO_FechaGdd_Internalname), 2);
                  n861CRO_FechaGdd = false;
                  AssignAttri("", false, "A861CRO_FechaGdd", context.localUtil.Format(A861CRO_FechaGdd, "99/99/99"));
               }
               n861CRO_FechaGdd = ((DateTime.MinValue==A861CRO_FechaGdd) ? true : false);
               // FechaOrden is the last date before the text run from FormaPago to LeasGrpCliente.
               // Its failure is reported on CRO_FECHAORDEN.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_FechaOrden_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Orden"}), 1, "CRO_FECHAORDEN");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_FechaOrden_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A862CRO_FechaOrden = DateTime.MinValue;
                  n862CRO_FechaOrden = false;
                  AssignAttri("", false, "A862CRO_FechaOrden", context.localUtil.Format(A862CRO_FechaOrden, "99/99/99"));
               }
               else
               {
                  A862CRO_FechaOrden = context.localUtil.CToD( cgiGet( edtCRO_FechaOrden_Internalname), 2);
                  n862CRO_FechaOrden = false;
                  AssignAttri("", false, "A862CRO_FechaOrden", context.localUtil.Format(A862CRO_FechaOrden, "99/99/99"));
               }
               n862CRO_FechaOrden = ((DateTime.MinValue==A862CRO_FechaOrden) ? true : false);
               // The text run that resumes here uses the same read, assign and null-recompute
               // steps as the fields before the dates. No field between here and LecturaKM is
               // validated beyond the blank test.
               A863CRO_FormaPago = cgiGet( edtCRO_FormaPago_Internalname);
               n863CRO_FormaPago = false;
               AssignAttri("", false, "A863CRO_FormaPago", A863CRO_FormaPago);
               n863CRO_FormaPago = (String.IsNullOrEmpty(StringUtil.RTrim( A863CRO_FormaPago)) ? true : false);
               A864CRO_GarTrab = cgiGet( edtCRO_GarTrab_Internalname);
               n864CRO_GarTrab = false;
               AssignAttri("", false, "A864CRO_GarTrab", A864CRO_GarTrab);
               n864CRO_GarTrab = (String.IsNullOrEmpty(StringUtil.RTrim( A864CRO_GarTrab)) ? true : false);
               A642CRO_GM = cgiGet( edtCRO_GM_Internalname);
               n642CRO_GM = false;
               AssignAttri("", false, "A642CRO_GM", A642CRO_GM);
               n642CRO_GM = (String.IsNullOrEmpty(StringUtil.RTrim( A642CRO_GM)) ? true : false);
               A865CRO_GrpCLFact = cgiGet( edtCRO_GrpCLFact_Internalname);
               n865CRO_GrpCLFact = false;
               AssignAttri("", false, "A865CRO_GrpCLFact", A865CRO_GrpCLFact);
               n865CRO_GrpCLFact = (String.IsNullOrEmpty(StringUtil.RTrim( A865CRO_GrpCLFact)) ? true : false);
               A866CRO_GrpCliente = cgiGet( edtCRO_GrpCliente_Internalname);
               n866CRO_GrpCliente = false;
               AssignAttri("", false, "A866CRO_GrpCliente", A866CRO_GrpCliente);
               n866CRO_GrpCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A866CRO_GrpCliente)) ? true : false);
               A867CRO_GrpDscto = cgiGet( edtCRO_GrpDscto_Internalname);
               n867CRO_GrpDscto = false;
               AssignAttri("", false, "A867CRO_GrpDscto", A867CRO_GrpDscto);
               n867CRO_GrpDscto = (String.IsNullOrEmpty(StringUtil.RTrim( A867CRO_GrpDscto)) ? true : false);
               A868CRO_GrpCLEfectivo = cgiGet( edtCRO_GrpCLEfectivo_Internalname);
               n868CRO_GrpCLEfectivo = false;
               AssignAttri("", false, "A868CRO_GrpCLEfectivo", A868CRO_GrpCLEfectivo);
               n868CRO_GrpCLEfectivo = (String.IsNullOrEmpty(StringUtil.RTrim( A868CRO_GrpCLEfectivo)) ? true : false);
               // The ID field is an ordinary nullable text field in this form and takes no part in
               // the key check at 1157. Only VELRANEX, NumOT and TipoOT count as the key.
               A647CRO_ID = cgiGet( edtCRO_ID_Internalname);
               n647CRO_ID = false;
               AssignAttri("", false, "A647CRO_ID", A647CRO_ID);
               n647CRO_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A647CRO_ID)) ? true : false);
               A869CRO_IDIVA = cgiGet( edtCRO_IDIVA_Internalname);
               n869CRO_IDIVA = false;
               AssignAttri("", false, "A869CRO_IDIVA", A869CRO_IDIVA);
               n869CRO_IDIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A869CRO_IDIVA)) ? true : false);
               A870CRO_InformeCF = cgiGet( edtCRO_InformeCF_Internalname);
               n870CRO_InformeCF = false;
               AssignAttri("", false, "A870CRO_InformeCF", A870CRO_InformeCF);
               n870CRO_InformeCF = (String.IsNullOrEmpty(StringUtil.RTrim( A870CRO_InformeCF)) ? true : false);
               A871CRO_InformeNora = cgiGet( edtCRO_InformeNora_Internalname);
               n871CRO_InformeNora = false;
               AssignAttri("", false, "A871CRO_InformeNora", A871CRO_InformeNora);
               n871CRO_InformeNora = (String.IsNullOrEmpty(StringUtil.RTrim( A871CRO_InformeNora)) ? true : false);
               A872CRO_IVACL = cgiGet( edtCRO_IVACL_Internalname);
               n872CRO_IVACL = false;
               AssignAttri("", false, "A872CRO_IVACL", A872CRO_IVACL);
               n872CRO_IVACL = (String.IsNullOrEmpty(StringUtil.RTrim( A872CRO_IVACL)) ? true : false);
               A652CRO_Leas = cgiGet( edtCRO_Leas_Internalname);
               n652CRO_Leas = false;
               AssignAttri("", false, "A652CRO_Leas", A652CRO_Leas);
               n652CRO_Leas = (String.IsNullOrEmpty(StringUtil.RTrim( A652CRO_Leas)) ? true : false);
               A873CRO_LeasGrpCliente = cgiGet( edtCRO_LeasGrpCliente_Internalname);
               n873CRO_LeasGrpCliente = false;
               AssignAttri("", false, "A873CRO_LeasGrpCliente", A873CRO_LeasGrpCliente);
               n873CRO_LeasGrpCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A873CRO_LeasGrpCliente)) ? true : false);
               // The km text is accepted only if its parsed value lies in 0 through 999999999999
               // inclusive, the largest 12-digit number, which matches the 12-digit width used
               // when the value is echoed. For example, "-1" or "1000000000000" fails the test.
               // The text is parsed twice, once for each bound.
               if ( ! ( ( context.localUtil.CToN( cgiGet( edtCRO_LecturaKM_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCRO_LecturaKM_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999L )) ) )
               {
                  // GXM_badnum is added with an empty argument, so unlike the date messages it
                  // carries no field caption. The CRO_LECTURAKM control name is the only thing
                  // that ties the message to the field.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CRO_LECTURAKM");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_LecturaKM_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A874CRO_LecturaKM = 0;
                  n874CRO_LecturaKM = false;
                  AssignAttri("", false, "A874CRO_LecturaKM", StringUtil.LTrimStr( (decimal)(A874CRO_LecturaKM), 12, 0));
               }
               else
               {
                  // The parsed decimal is cast to long, which drops any fractional part. A reading
                  // that parses to 1500.9 is stored as 1500.
                  A874CRO_LecturaKM = (long)(context.localUtil.CToN( cgiGet( edtCRO_LecturaKM_Internalname), ",", "."));
                  n874CRO_LecturaKM = false;
                  // StringUtil.LTrimStr formats the reading with 12 digits and 0 decimals and
                  // trims it on the left, so the control receives the digits without leading
                  // padding.
                  AssignAttri("", false, "A874CRO_LecturaKM", StringUtil.LTrimStr( (decimal)(A874CRO_LecturaKM), 12, 0));
               }
               // A valid reading of exactly 0 is treated the same as a rejected one: n874 becomes
               // true and the field is null. An odometer value of zero therefore cannot be stored
               // as a non-null 0.
               n874CRO_LecturaKM = ((0==A874CRO_LecturaKM) ? true : false);
               A875CRO_LimitePedido = cgiGet( edtCRO_LimitePedido_Internalname);
               n875CRO_LimitePedido = false;
               AssignAttri("", false, "A875CRO_LimitePedido", A875CRO_LimitePedido);
               n875CRO_LimitePedido = (String.IsNullOrEmpty(StringUtil.RTrim( A875CRO_LimitePedido)) ? true : false);
               A925CRO_LimiteInt = cgiGet( edtCRO_LimiteInt_Internalname);
               n925CRO_LimiteInt = false;
               AssignAttri("", false, "A925CRO_LimiteInt", A925CRO_LimiteInt);
               n925CRO_LimiteInt = (String.IsNullOrEmpty(StringUtil.RTrim( A925CRO_LimiteInt)) ? true : false);
               // ListoHasta is checked with the same VCDate test. On success or failure it is
               // echoed with the two-digit-year picture.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_ListoHasta_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Listo Hasta"}), 1, "CRO_LISTOHASTA");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_ListoHasta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A876CRO_ListoHasta = DateTime.MinValue;
                  n876CRO_ListoHasta = false;
                  AssignAttri("", false, "A876CRO_ListoHasta", context.localUtil.Format(A876CRO_ListoHasta, "99/99/99"));
               }
               else
               {
                  A876CRO_ListoHasta = context.localUtil.CToD( cgiGet( edtCRO_ListoHasta_Internalname), 2);
                  n876CRO_ListoHasta = false;
                  AssignAttri("", false, "A876CRO_ListoHasta", context.localUtil.Format(A876CRO_ListoHasta, "99/99/99"));
               }
               n876CRO_ListoHasta = ((DateTime.MinValue==A876CRO_ListoHasta) ? true : false);
               // The text run from MandanteVNVU to RazonTransfHist repeats the blank-means-null
               // rule without further checks, so the order of these reads does not affect their
               // results.
               A877CRO_MandanteVNVU = cgiGet( edtCRO_MandanteVNVU_Internalname);
               n877CRO_MandanteVNVU = false;
               AssignAttri("", false, "A877CRO_MandanteVNVU", A877CRO_MandanteVNVU);
               n877CRO_MandanteVNVU = (String.IsNullOrEmpty(StringUtil.RTrim( A877CRO_MandanteVNVU)) ? true : false);
               A878CRO_ManejoImp = cgiGet( edtCRO_ManejoImp_Internalname);
               n878CRO_ManejoImp = false;
               AssignAttri("", false, "A878CRO_ManejoImp", A878CRO_ManejoImp);
               n878CRO_ManejoImp = (String.IsNullOrEmpty(StringUtil.RTrim( A878CRO_ManejoImp)) ? true : false);
               A879CRO_MarcaDesc = cgiGet( edtCRO_MarcaDesc_Internalname);
               n879CRO_MarcaDesc = false;
               AssignAttri("", false, "A879CRO_MarcaDesc", A879CRO_MarcaDesc);
               n879CRO_MarcaDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A879CRO_MarcaDesc)) ? true : false);
               A880CRO_MarcaCod = cgiGet( edtCRO_MarcaCod_Internalname);
               n880CRO_MarcaCod = false;
               AssignAttri("", false, "A880CRO_MarcaCod", A880CRO_MarcaCod);
               n880CRO_MarcaCod = (String.IsNullOrEmpty(StringUtil.RTrim( A880CRO_MarcaCod)) ? true : false);
               A881CRO_MatCL = cgiGet( edtCRO_MatCL_Internalname);
               n881CRO_MatCL = false;
               AssignAttri("", false, "A881CRO_MatCL", A881CRO_MatCL);
               n881CRO_MatCL = (String.IsNullOrEmpty(StringUtil.RTrim( A881CRO_MatCL)) ? true : false);
               A882CRO_MatGar = cgiGet( edtCRO_MatGar_Internalname);
               n882CRO_MatGar = false;
               AssignAttri("", false, "A882CRO_MatGar", A882CRO_MatGar);
               n882CRO_MatGar = (String.IsNullOrEmpty(StringUtil.RTrim( A882CRO_MatGar)) ? true : false);
               A883CRO_MatInt = cgiGet( edtCRO_MatInt_Internalname);
               n883CRO_MatInt = false;
               AssignAttri("", false, "A883CRO_MatInt", A883CRO_MatInt);
               n883CRO_MatInt = (String.IsNullOrEmpty(StringUtil.RTrim( A883CRO_MatInt)) ? true : false);
               A884CRO_MatPintura = cgiGet( edtCRO_MatPintura_Internalname);
               n884CRO_MatPintura = false;
               AssignAttri("", false, "A884CRO_MatPintura", A884CRO_MatPintura);
               n884CRO_MatPintura = (String.IsNullOrEmpty(StringUtil.RTrim( A884CRO_MatPintura)) ? true : false);
               A666CRO_Mecanico = cgiGet( edtCRO_Mecanico_Internalname);
               n666CRO_Mecanico = false;
               AssignAttri("", false, "A666CRO_Mecanico", A666CRO_Mecanico);
               n666CRO_Mecanico = (String.IsNullOrEmpty(StringUtil.RTrim( A666CRO_Mecanico)) ? true : false);
               A667CRO_MKB = cgiGet( edtCRO_MKB_Internalname);
               n667CRO_MKB = false;
               AssignAttri("", false, "A667CRO_MKB", A667CRO_MKB);
               n667CRO_MKB = (String.IsNullOrEmpty(StringUtil.RTrim( A667CRO_MKB)) ? true : false);
               A885CRO_ModeloDesc = cgiGet( edtCRO_ModeloDesc_Internalname);
               n885CRO_ModeloDesc = false;
               AssignAttri("", false, "A885CRO_ModeloDesc", A885CRO_ModeloDesc);
               n885CRO_ModeloDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A885CRO_ModeloDesc)) ? true : false);
               A886CRO_ModoOrden = cgiGet( edtCRO_ModoOrden_Internalname);
               n886CRO_ModoOrden = false;
               AssignAttri("", false, "A886CRO_ModoOrden", A886CRO_ModoOrden);
               n886CRO_ModoOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A886CRO_ModoOrden)) ? true : false);
               A887CRO_ModoTipoOrden = cgiGet( edtCRO_ModoTipoOrden_Internalname);
               n887CRO_ModoTipoOrden = false;
               AssignAttri("", false, "A887CRO_ModoTipoOrden", A887CRO_ModoTipoOrden);
               n887CRO_ModoTipoOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A887CRO_ModoTipoOrden)) ? true : false);
               A888CRO_ModuloVNVU = cgiGet( edtCRO_ModuloVNVU_Internalname);
               n888CRO_ModuloVNVU = false;
               AssignAttri("", false, "A888CRO_ModuloVNVU", A888CRO_ModuloVNVU);
               n888CRO_ModuloVNVU = (String.IsNullOrEmpty(StringUtil.RTrim( A888CRO_ModuloVNVU)) ? true : false);
               A889CRO_NumAS = cgiGet( edtCRO_NumAS_Internalname);
               n889CRO_NumAS = false;
               AssignAttri("", false, "A889CRO_NumAS", A889CRO_NumAS);
               n889CRO_NumAS = (String.IsNullOrEmpty(StringUtil.RTrim( A889CRO_NumAS)) ? true : false);
               A890CRO_NumCF = cgiGet( edtCRO_NumCF_Internalname);
               n890CRO_NumCF = false;
               AssignAttri("", false, "A890CRO_NumCF", A890CRO_NumCF);
               n890CRO_NumCF = (String.IsNullOrEmpty(StringUtil.RTrim( A890CRO_NumCF)) ? true : false);
               A891CRO_NumComisVN = cgiGet( edtCRO_NumComisVN_Internalname);
               n891CRO_NumComisVN = false;
               AssignAttri("", false, "A891CRO_NumComisVN", A891CRO_NumComisVN);
               n891CRO_NumComisVN = (String.IsNullOrEmpty(StringUtil.RTrim( A891CRO_NumComisVN)) ? true : false);
               A892CRO_NumChasis = cgiGet( edtCRO_NumChasis_Internalname);
               n892CRO_NumChasis = false;
               AssignAttri("", false, "A892CRO_NumChasis", A892CRO_NumChasis);
               n892CRO_NumChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A892CRO_NumChasis)) ? true : false);
               A893CRO_NumFactCL = cgiGet( edtCRO_NumFactCL_Internalname);
               n893CRO_NumFactCL = false;
               AssignAttri("", false, "A893CRO_NumFactCL", A893CRO_NumFactCL);
               n893CRO_NumFactCL = (String.IsNullOrEmpty(StringUtil.RTrim( A893CRO_NumFactCL)) ? true : false);
               A894CRO_NumFactGar = cgiGet( edtCRO_NumFactGar_Internalname);
               n894CRO_NumFactGar = false;
               AssignAttri("", false, "A894CRO_NumFactGar", A894CRO_NumFactGar);
               n894CRO_NumFactGar = (String.IsNullOrEmpty(StringUtil.RTrim( A894CRO_NumFactGar)) ? true : false);
               A895CRO_NumGDD = cgiGet( edtCRO_NumGDD_Internalname);
               n895CRO_NumGDD = false;
               AssignAttri("", false, "A895CRO_NumGDD", A895CRO_NumGDD);
               n895CRO_NumGDD = (String.IsNullOrEmpty(StringUtil.RTrim( A895CRO_NumGDD)) ? true : false);
               A896CRO_NumOrdenVU = cgiGet( edtCRO_NumOrdenVU_Internalname);
               n896CRO_NumOrdenVU = false;
               AssignAttri("", false, "A896CRO_NumOrdenVU", A896CRO_NumOrdenVU);
               n896CRO_NumOrdenVU = (String.IsNullOrEmpty(StringUtil.RTrim( A896CRO_NumOrdenVU)) ? true : false);
               A897CRO_NumPedido = cgiGet( edtCRO_NumPedido_Internalname);
               n897CRO_NumPedido = false;
               AssignAttri("", false, "A897CRO_NumPedido", A897CRO_NumPedido);
               n897CRO_NumPedido = (String.IsNullOrEmpty(StringUtil.RTrim( A897CRO_NumPedido)) ? true : false);
               A898CRO_NumPTExterno = cgiGet( edtCRO_NumPTExterno_Internalname);
               n898CRO_NumPTExterno = false;
               AssignAttri("", false, "A898CRO_NumPTExterno", A898CRO_NumPTExterno);
               n898CRO_NumPTExterno = (String.IsNullOrEmpty(StringUtil.RTrim( A898CRO_NumPTExterno)) ? true : false);
               A899CRO_NumRepExterno = cgiGet( edtCRO_NumRepExterno_Internalname);
               n899CRO_NumRepExterno = false;
               AssignAttri("", false, "A899CRO_NumRepExterno", A899CRO_NumRepExterno);
               n899CRO_NumRepExterno = (String.IsNullOrEmpty(StringUtil.RTrim( A899CRO_NumRepExterno)) ? true : false);
               A900CRO_NumSolicGar = cgiGet( edtCRO_NumSolicGar_Internalname);
               n900CRO_NumSolicGar = false;
               AssignAttri("", false, "A900CRO_NumSolicGar", A900CRO_NumSolicGar);
               n900CRO_NumSolicGar = (String.IsNullOrEmpty(StringUtil.RTrim( A900CRO_NumSolicGar)) ? true : false);
               A901CRO_NoNumeros = cgiGet( edtCRO_NoNumeros_Internalname);
               n901CRO_NoNumeros = false;
               AssignAttri("", false, "A901CRO_NoNumeros", A901CRO_NoNumeros);
               n901CRO_NoNumeros = (String.IsNullOrEmpty(StringUtil.RTrim( A901CRO_NoNumeros)) ? true : false);
               A902CRO_NombreAs = cgiGet( edtCRO_NombreAs_Internalname);
               n902CRO_NombreAs = false;
               AssignAttri("", false, "A902CRO_NombreAs", A902CRO_NombreAs);
               n902CRO_NombreAs = (String.IsNullOrEmpty(StringUtil.RTrim( A902CRO_NombreAs)) ? true : false);
               A903CRO_NumFactInt = cgiGet( edtCRO_NumFactInt_Internalname);
               n903CRO_NumFactInt = false;
               AssignAttri("", false, "A903CRO_NumFactInt", A903CRO_NumFactInt);
               n903CRO_NumFactInt = (String.IsNullOrEmpty(StringUtil.RTrim( A903CRO_NumFactInt)) ? true : false);
               A904CRO_OrigenOrden = cgiGet( edtCRO_OrigenOrden_Internalname);
               n904CRO_OrigenOrden = false;
               AssignAttri("", false, "A904CRO_OrigenOrden", A904CRO_OrigenOrden);
               n904CRO_OrigenOrden = (String.IsNullOrEmpty(StringUtil.RTrim( A904CRO_OrigenOrden)) ? true : false);
               A905CRO_PaqAhorro = cgiGet( edtCRO_PaqAhorro_Internalname);
               n905CRO_PaqAhorro = false;
               AssignAttri("", false, "A905CRO_PaqAhorro", A905CRO_PaqAhorro);
               n905CRO_PaqAhorro = (String.IsNullOrEmpty(StringUtil.RTrim( A905CRO_PaqAhorro)) ? true : false);
               A689CRO_PC = cgiGet( edtCRO_PC_Internalname);
               n689CRO_PC = false;
               AssignAttri("", false, "A689CRO_PC", A689CRO_PC);
               n689CRO_PC = (String.IsNullOrEmpty(StringUtil.RTrim( A689CRO_PC)) ? true : false);
               A690CRO_Pos = cgiGet( edtCRO_Pos_Internalname);
               n690CRO_Pos = false;
               AssignAttri("", false, "A690CRO_Pos", A690CRO_Pos);
               n690CRO_Pos = (String.IsNullOrEmpty(StringUtil.RTrim( A690CRO_Pos)) ? true : false);
               A906CRO_PosBruta = cgiGet( edtCRO_PosBruta_Internalname);
               n906CRO_PosBruta = false;
               AssignAttri("", false, "A906CRO_PosBruta", A906CRO_PosBruta);
               n906CRO_PosBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A906CRO_PosBruta)) ? true : false);
               A907CRO_PosNeta = cgiGet( edtCRO_PosNeta_Internalname);
               n907CRO_PosNeta = false;
               AssignAttri("", false, "A907CRO_PosNeta", A907CRO_PosNeta);
               n907CRO_PosNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A907CRO_PosNeta)) ? true : false);
               A908CRO_PosSumaFacInt = cgiGet( edtCRO_PosSumaFacInt_Internalname);
               n908CRO_PosSumaFacInt = false;
               AssignAttri("", false, "A908CRO_PosSumaFacInt", A908CRO_PosSumaFacInt);
               n908CRO_PosSumaFacInt = (String.IsNullOrEmpty(StringUtil.RTrim( A908CRO_PosSumaFacInt)) ? true : false);
               A909CRO_PosCostoVenta = cgiGet( edtCRO_PosCostoVenta_Internalname);
               n909CRO_PosCostoVenta = false;
               AssignAttri("", false, "A909CRO_PosCostoVenta", A909CRO_PosCostoVenta);
               n909CRO_PosCostoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A909CRO_PosCostoVenta)) ? true : false);
               A910CRO_PosTablaPT = cgiGet( edtCRO_PosTablaPT_Internalname);
               n910CRO_PosTablaPT = false;
               AssignAttri("", false, "A910CRO_PosTablaPT", A910CRO_PosTablaPT);
               n910CRO_PosTablaPT = (String.IsNullOrEmpty(StringUtil.RTrim( A910CRO_PosTablaPT)) ? true : false);
               A911CRO_PosSumREPCLBruta = cgiGet( edtCRO_PosSumREPCLBruta_Internalname);
               n911CRO_PosSumREPCLBruta = false;
               AssignAttri("", false, "A911CRO_PosSumREPCLBruta", A911CRO_PosSumREPCLBruta);
               n911CRO_PosSumREPCLBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A911CRO_PosSumREPCLBruta)) ? true : false);
               A912CRO_PosSumREPCLNeta = cgiGet( edtCRO_PosSumREPCLNeta_Internalname);
               n912CRO_PosSumREPCLNeta = false;
               AssignAttri("", false, "A912CRO_PosSumREPCLNeta", A912CRO_PosSumREPCLNeta);
               n912CRO_PosSumREPCLNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A912CRO_PosSumREPCLNeta)) ? true : false);
               A913CRO_PosSumREPGar = cgiGet( edtCRO_PosSumREPGar_Internalname);
               n913CRO_PosSumREPGar = false;
               AssignAttri("", false, "A913CRO_PosSumREPGar", A913CRO_PosSumREPGar);
               n913CRO_PosSumREPGar = (String.IsNullOrEmpty(StringUtil.RTrim( A913CRO_PosSumREPGar)) ? true : false);
               A914CRO_PrecioPrestPTIG = cgiGet( edtCRO_PrecioPrestPTIG_Internalname);
               n914CRO_PrecioPrestPTIG = false;
               AssignAttri("", false, "A914CRO_PrecioPrestPTIG", A914CRO_PrecioPrestPTIG);
               n914CRO_PrecioPrestPTIG = (String.IsNullOrEmpty(StringUtil.RTrim( A914CRO_PrecioPrestPTIG)) ? true : false);
               A700CRO_Proveedor = cgiGet( edtCRO_Proveedor_Internalname);
               n700CRO_Proveedor = false;
               AssignAttri("", false, "A700CRO_Proveedor", A700CRO_Proveedor);
               n700CRO_Proveedor = (String.IsNullOrEmpty(StringUtil.RTrim( A700CRO_Proveedor)) ? true : false);
               A701CRO_PV = cgiGet( edtCRO_PV_Internalname);
               n701CRO_PV = false;
               AssignAttri("", false, "A701CRO_PV", A701CRO_PV);
               n701CRO_PV = (String.IsNullOrEmpty(StringUtil.RTrim( A701CRO_PV)) ? true : false);
               A927CRO_PVOrigen = cgiGet( edtCRO_PVOrigen_Internalname);
               n927CRO_PVOrigen = false;
               AssignAttri("", false, "A927CRO_PVOrigen", A927CRO_PVOrigen);
               n927CRO_PVOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A927CRO_PVOrigen)) ? true : false);
               A915CRO_RazonTransfHist = cgiGet( edtCRO_RazonTransfHist_Internalname);
               n915CRO_RazonTransfHist = false;
               AssignAttri("", false, "A915CRO_RazonTransfHist", A915CRO_RazonTransfHist);
               n915CRO_RazonTransfHist = (String.IsNullOrEmpty(StringUtil.RTrim( A915CRO_RazonTransfHist)) ? true : false);
               // The Recepcion date is validated and reset exactly like the earlier dates. The
               // caption passed to the message is "Recepción", with the accent, as the form shows
               // it.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_Recepcion_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Recepción"}), 1, "CRO_RECEPCION");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_Recepcion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A704CRO_Recepcion = DateTime.MinValue;
                  n704CRO_Recepcion = false;
                  AssignAttri("", false, "A704CRO_Recepcion", context.localUtil.Format(A704CRO_Recepcion, "99/99/99"));
               }
               else
               {
                  A704CRO_Recepcion = context.localUtil.CToD( cgiGet( edtCRO_Recepcion_Internalname), 2);
                  n704CRO_Recepcion = false;
                  AssignAttri("", false, "A704CRO_Recepcion", context.localUtil.Format(A704CRO_Recepcion, "99/99/99"));
               }
               n704CRO_Recepcion = ((DateTime.MinValue==A704CRO_Recepcion) ? true : false);
               A916CRO_ReceptorFact = cgiGet( edtCRO_ReceptorFact_Internalname);
               n916CRO_ReceptorFact = false;
               AssignAttri("", false, "A916CRO_ReceptorFact", A916CRO_ReceptorFact);
               n916CRO_ReceptorFact = (String.IsNullOrEmpty(StringUtil.RTrim( A916CRO_ReceptorFact)) ? true : false);
               A706CRO_Reclamo = cgiGet( edtCRO_Reclamo_Internalname);
               n706CRO_Reclamo = false;
               AssignAttri("", false, "A706CRO_Reclamo", A706CRO_Reclamo);
               n706CRO_Reclamo = (String.IsNullOrEmpty(StringUtil.RTrim( A706CRO_Reclamo)) ? true : false);
               // Registro is one of the three dates echoed with a four-digit year. A failure is
               // reported on CRO_REGISTRO.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_Registro_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Registro"}), 1, "CRO_REGISTRO");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_Registro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A707CRO_Registro = DateTime.MinValue;
                  n707CRO_Registro = false;
                  AssignAttri("", false, "A707CRO_Registro", context.localUtil.Format(A707CRO_Registro, "99/99/9999"));
               }
               else
               {
                  A707CRO_Registro = context.localUtil.CToD( cgiGet( edtCRO_Registro_Internalname), 2);
                  n707CRO_Registro = false;
                  AssignAttri("", false, "A707CRO_Registro", context.localUtil.Format(A707CRO_Registro, "99/99/9999"));
               }
               n707CRO_Registro = ((DateTime.MinValue==A707CRO_Registro) ? true : false);
               A708CRO_SE = cgiGet( edtCRO_SE_Internalname);
               n708CRO_SE = false;
               AssignAttri("", false, "A708CRO_SE", A708CRO_SE);
               n708CRO_SE = (String.IsNullOrEmpty(StringUtil.RTrim( A708CRO_SE)) ? true : false);
               A709CRO_Seguro = cgiGet( edtCRO_Seguro_Internalname);
               n709CRO_Seguro = false;
               AssignAttri("", false, "A709CRO_Seguro", A709CRO_Seguro);
               n709CRO_Seguro = (String.IsNullOrEmpty(StringUtil.RTrim( A709CRO_Seguro)) ? true : false);
               A710CRO_SUB = cgiGet( edtCRO_SUB_Internalname);
               n710CRO_SUB = false;
               AssignAttri("", false, "A710CRO_SUB", A710CRO_SUB);
               n710CRO_SUB = (String.IsNullOrEmpty(StringUtil.RTrim( A710CRO_SUB)) ? true : false);
               A928CRO_SubCostoVenta = cgiGet( edtCRO_SubCostoVenta_Internalname);
               n928CRO_SubCostoVenta = false;
               AssignAttri("", false, "A928CRO_SubCostoVenta", A928CRO_SubCostoVenta);
               n928CRO_SubCostoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A928CRO_SubCostoVenta)) ? true : false);
               A929CRO_SubSumaFacInt = cgiGet( edtCRO_SubSumaFacInt_Internalname);
               n929CRO_SubSumaFacInt = false;
               AssignAttri("", false, "A929CRO_SubSumaFacInt", A929CRO_SubSumaFacInt);
               n929CRO_SubSumaFacInt = (String.IsNullOrEmpty(StringUtil.RTrim( A929CRO_SubSumaFacInt)) ? true : false);
               A930CRO_SubSumaRepCLBruta = cgiGet( edtCRO_SubSumaRepCLBruta_Internalname);
               n930CRO_SubSumaRepCLBruta = false;
               AssignAttri("", false, "A930CRO_SubSumaRepCLBruta", A930CRO_SubSumaRepCLBruta);
               n930CRO_SubSumaRepCLBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A930CRO_SubSumaRepCLBruta)) ? true : false);
               A931CRO_SubSumaRepCLNeta = cgiGet( edtCRO_SubSumaRepCLNeta_Internalname);
               n931CRO_SubSumaRepCLNeta = false;
               AssignAttri("", false, "A931CRO_SubSumaRepCLNeta", A931CRO_SubSumaRepCLNeta);
               n931CRO_SubSumaRepCLNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A931CRO_SubSumaRepCLNeta)) ? true : false);
               A932CRO_SubSumaRepGAR = cgiGet( edtCRO_SubSumaRepGAR_Internalname);
               n932CRO_SubSumaRepGAR = false;
               AssignAttri("", false, "A932CRO_SubSumaRepGAR", A932CRO_SubSumaRepGAR);
               n932CRO_SubSumaRepGAR = (String.IsNullOrEmpty(StringUtil.RTrim( A932CRO_SubSumaRepGAR)) ? true : false);
               A933CRO_SumaMat = cgiGet( edtCRO_SumaMat_Internalname);
               n933CRO_SumaMat = false;
               AssignAttri("", false, "A933CRO_SumaMat", A933CRO_SumaMat);
               n933CRO_SumaMat = (String.IsNullOrEmpty(StringUtil.RTrim( A933CRO_SumaMat)) ? true : false);
               A934CRO_SumaTrab = cgiGet( edtCRO_SumaTrab_Internalname);
               n934CRO_SumaTrab = false;
               AssignAttri("", false, "A934CRO_SumaTrab", A934CRO_SumaTrab);
               n934CRO_SumaTrab = (String.IsNullOrEmpty(StringUtil.RTrim( A934CRO_SumaTrab)) ? true : false);
               A935CRO_SumaTotalRepSubBruta = cgiGet( edtCRO_SumaTotalRepSubBruta_Internalname);
               n935CRO_SumaTotalRepSubBruta = false;
               AssignAttri("", false, "A935CRO_SumaTotalRepSubBruta", A935CRO_SumaTotalRepSubBruta);
               n935CRO_SumaTotalRepSubBruta = (String.IsNullOrEmpty(StringUtil.RTrim( A935CRO_SumaTotalRepSubBruta)) ? true : false);
               A936CRO_SumaTotalRepSubNeta = cgiGet( edtCRO_SumaTotalRepSubNeta_Internalname);
               n936CRO_SumaTotalRepSubNeta = false;
               AssignAttri("", false, "A936CRO_SumaTotalRepSubNeta", A936CRO_SumaTotalRepSubNeta);
               n936CRO_SumaTotalRepSubNeta = (String.IsNullOrEmpty(StringUtil.RTrim( A936CRO_SumaTotalRepSubNeta)) ? true : false);
               A720CRO_Texto = cgiGet( edtCRO_Texto_Internalname);
               n720CRO_Texto = false;
               AssignAttri("", false, "A720CRO_Texto", A720CRO_Texto);
               n720CRO_Texto = (String.IsNullOrEmpty(StringUtil.RTrim( A720CRO_Texto)) ? true : false);
               A922CRO_TiempoObj = cgiGet( edtCRO_TiempoObj_Internalname);
               n922CRO_TiempoObj = false;
               AssignAttri("", false, "A922CRO_TiempoObj", A922CRO_TiempoObj);
               n922CRO_TiempoObj = (String.IsNullOrEmpty(StringUtil.RTrim( A922CRO_TiempoObj)) ? true : false);
               A937CRO_TipoAcc = cgiGet( edtCRO_TipoAcc_Internalname);
               n937CRO_TipoAcc = false;
               AssignAttri("", false, "A937CRO_TipoAcc", A937CRO_TipoAcc);
               n937CRO_TipoAcc = (String.IsNullOrEmpty(StringUtil.RTrim( A937CRO_TipoAcc)) ? true : false);
               A938CRO_TipoRecep = cgiGet( edtCRO_TipoRecep_Internalname);
               n938CRO_TipoRecep = false;
               AssignAttri("", false, "A938CRO_TipoRecep", A938CRO_TipoRecep);
               n938CRO_TipoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A938CRO_TipoRecep)) ? true : false);
               A939CRO_TipoDev = cgiGet( edtCRO_TipoDev_Internalname);
               n939CRO_TipoDev = false;
               AssignAttri("", false, "A939CRO_TipoDev", A939CRO_TipoDev);
               n939CRO_TipoDev = (String.IsNullOrEmpty(StringUtil.RTrim( A939CRO_TipoDev)) ? true : false);
               A940CRO_TipoMov = cgiGet( edtCRO_TipoMov_Internalname);
               n940CRO_TipoMov = false;
               AssignAttri("", false, "A940CRO_TipoMov", A940CRO_TipoMov);
               n940CRO_TipoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A940CRO_TipoMov)) ? true : false);
               A941CRO_TipoProd = cgiGet( edtCRO_TipoProd_Internalname);
               n941CRO_TipoProd = false;
               AssignAttri("", false, "A941CRO_TipoProd", A941CRO_TipoProd);
               n941CRO_TipoProd = (String.IsNullOrEmpty(StringUtil.RTrim( A941CRO_TipoProd)) ? true : false);
               A942CRO_TrabINT = cgiGet( edtCRO_TrabINT_Internalname);
               n942CRO_TrabINT = false;
               AssignAttri("", false, "A942CRO_TrabINT", A942CRO_TrabINT);
               n942CRO_TrabINT = (String.IsNullOrEmpty(StringUtil.RTrim( A942CRO_TrabINT)) ? true : false);
               A728CRO_Usuario = cgiGet( edtCRO_Usuario_Internalname);
               n728CRO_Usuario = false;
               AssignAttri("", false, "A728CRO_Usuario", A728CRO_Usuario);
               n728CRO_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A728CRO_Usuario)) ? true : false);
               A923CRO_ValoracionREPPVS = cgiGet( edtCRO_ValoracionREPPVS_Internalname);
               n923CRO_ValoracionREPPVS = false;
               AssignAttri("", false, "A923CRO_ValoracionREPPVS", A923CRO_ValoracionREPPVS);
               n923CRO_ValoracionREPPVS = (String.IsNullOrEmpty(StringUtil.RTrim( A923CRO_ValoracionREPPVS)) ? true : false);
               A963CRO_FolioInterno = cgiGet( edtCRO_FolioInterno_Internalname);
               n963CRO_FolioInterno = false;
               AssignAttri("", false, "A963CRO_FolioInterno", A963CRO_FolioInterno);
               n963CRO_FolioInterno = (String.IsNullOrEmpty(StringUtil.RTrim( A963CRO_FolioInterno)) ? true : false);
               // Homologado must parse to a number from 0 through 9. For example, "10" or "-1"
               // fails. This one-digit range matches the width of 1 used by StringUtil.Str when
               // the value is echoed.
               if ( ! ( ( context.localUtil.CToN( cgiGet( edtCRO_Homologado_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCRO_Homologado_Internalname), ",", ".") <= Convert.ToDecimal( 9 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CRO_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A979CRO_Homologado = 0;
                  n979CRO_Homologado = false;
                  AssignAttri("", false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
               }
               else
               {
                  // The accepted value is cast to short, so a fraction such as 3.7 is stored as 3.
                  A979CRO_Homologado = (short)(context.localUtil.CToN( cgiGet( edtCRO_Homologado_Internalname), ",", "."));
                  n979CRO_Homologado = false;
                  AssignAttri("", false, "A979CRO_Homologado", StringUtil.Str( (decimal)(A979CRO_Homologado), 1, 0));
               }
               // A valid 0 also makes the field null. Homologado therefore has nine storable
               // non-null values, 1 through 9.
               n979CRO_Homologado = ((0==A979CRO_Homologado) ? true : false);
               // StringUtil.Upper is applied before the value is stored and passed on, so "abc" is
               // kept as "ABC". Because the blank test runs after the conversion, case does not
               // affect whether the field is null.
               A1002CRO_CargaUsuario = StringUtil.Upper( cgiGet( edtCRO_CargaUsuario_Internalname));
               n1002CRO_CargaUsuario = false;
               AssignAttri("", false, "A1002CRO_CargaUsuario", A1002CRO_CargaUsuario);
               n1002CRO_CargaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1002CRO_CargaUsuario)) ? true : false);
               // CargaFecha is the last date and uses the four-digit-year echo. A bad value here
               // still sets AnyError but does not stop the key check below.
               if ( context.localUtil.VCDate( cgiGet( edtCRO_CargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "CRO_CARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtCRO_CargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1003CRO_CargaFecha = DateTime.MinValue;
                  n1003CRO_CargaFecha = false;
                  AssignAttri("", false, "A1003CRO_CargaFecha", context.localUtil.Format(A1003CRO_CargaFecha, "99/99/9999"));
               }
               else
               {
                  A1003CRO_CargaFecha = context.localUtil.CToD( cgiGet( edtCRO_CargaFecha_Internalname), 2);
                  n1003CRO_CargaFecha = false;
                  AssignAttri("", false, "A1003CRO_CargaFecha", context.localUtil.Format(A1003CRO_CargaFecha, "99/99/9999"));
               }
               n1003CRO_CargaFecha = ((DateTime.MinValue==A1003CRO_CargaFecha) ? true : false);
               // CargaHora is the last field read. It is plain text with no time validation here,
               // so only a blank value makes it null.
               A1004CRO_CargaHora = cgiGet( edtCRO_CargaHora_Internalname);
               n1004CRO_CargaHora = false;
               AssignAttri("", false, "A1004CRO_CargaHora", A1004CRO_CargaHora);
               n1004CRO_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1004CRO_CargaHora)) ? true : false);
               // The hash key is decrypted from the GX_SESSION_ID cookie with the server key via
               // Decrypt64. The check below therefore depends on this request carrying that
               // cookie.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects the name and value pairs whose text form must match the
               // posted hsh. Its ToString is what gets checked, and its ToJSonString is what gets
               // logged.
               forbiddenHiddens = new PrireNor();
               // The fixed salt entry "hshTORVALIX" ties the hash to this form, so a hash made for
               // another form with the same mode does not match.
               forbiddenHiddens.Add("hshsalt", "hshTORVALIX");
               // The mode is formatted with the "@!" picture and right-trimmed before it is added
               // to the list. The hashed text is that normalized form, not the raw posted "Mode"
               // value.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // hsh is read from its own posted field and is only compared, never rebuilt here.
               // The check below succeeds only when it matches the list built from this request's
               // values and GXKey.
               hsh = cgiGet( "hsh");
               // All three conditions must hold for a rejection: at least one key part differs
               // from its Z snapshot, the mode is not "INS", and the hash fails. For example, in
               // UPD mode, changing NumOT from "100" to "101" with an hsh that does not match
               // gives 403. The same edit in INS mode, or with an unchanged key, never reaches the
               // hash test.
               if ( ( ( StringUtil.StrCmp(A582CRO_VELRANEX, Z582CRO_VELRANEX) != 0 ) || ( StringUtil.StrCmp(A583CRO_NumOT, Z583CRO_NumOT) != 0 ) || ( StringUtil.StrCmp(A584CRO_TipoOT, Z584CRO_TipoOT) != 0 ) ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  // The log line includes the JSON form of the hashed list, so the logged entry
                  // shows the salt and mode that were compared.
                  GXUtil.WriteLogError("torvalix:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  // GxWebError is set and the status is set to 403, both as description and as
                  // code, before any HTML is written, so the status goes out with the small error
                  // body below.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  // AnyError is set and the method returns at once, so standaloneNotModal is
                  // skipped and none of the later POST handling runs for this request.
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal runs whenever the key check does not reject the post, even if
               // date or number validation already set AnyError. The field errors above do not
               // stop this step.
               standaloneNotModal( ) ;
            }
            else
            {
               // On non-POST requests standaloneNotModal runs first, before the mode is chosen.
               // This is the reverse of the POST path, where it runs last.
               standaloneNotModal( ) ;
               // The first request parameter chooses the path: "viewer" opens a read-only display,
               // and anything else takes the normal modal path driven by the current mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is forced to display before the key is read. The lookup that follows
                  // therefore runs in display mode, whatever mode the defaults set.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key values come straight from the request parameters CRO_VELRANEX, CRO_NumOT
                  // and CRO_TipoOT. No hash check applies on this path.
                  A582CRO_VELRANEX = GetPar( "CRO_VELRANEX");
                  AssignAttri("", false, "A582CRO_VELRANEX", A582CRO_VELRANEX);
                  A583CRO_NumOT = GetPar( "CRO_NumOT");
                  AssignAttri("", false, "A583CRO_NumOT", A583CRO_NumOT);
                  A584CRO_TipoOT = GetPar( "CRO_TipoOT");
                  AssignAttri("", false, "A584CRO_TipoOT", A584CRO_TipoOT);
                  // getEqualNoModal is called with the key taken straight from the parameters. No
                  // RcdFound101 test follows on this path, so a key that matches nothing does not
                  // raise the GXM_noinsert message used on the other path.
                  getEqualNoModal( ) ;
                  // The mode is set to display again after the lookup, so even if the lookup
                  // changed Gx_mode the viewer path stays read-only.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The standard buttons are disabled before standaloneModal runs, so the modal
                  // setup sees a display form with no enabled actions.
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     sMode101 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode101;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs before the lookup, so its setup is in place when
                  // getByPrimaryKey fills the record. In insert mode it is the last step of this
                  // path.
                  standaloneModal( ) ;
                  // Only update, delete and display modes look up the record. Insert mode starts
                  // from the defaults and never queries by key.
                  if ( ! IsIns( ) )
                  {
                     // getByPrimaryKey reports whether it found the record through RcdFound101.
                     // This path uses that flag, while the viewer path does not check it.
                     getByPrimaryKey( ) ;
                     // A value of 1 means the record exists. Any other value leads to the
                     // not-found branch below.
                     if ( RcdFound101 == 1 )
                     {
                        // Only delete mode needs a confirmation step at this point. An update or
                        // display request with a found record simply stays loaded.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_0N0( ) ;
                           // The focus moves to the enter button only when CONFIRM_0N0 left no
                           // error. If the confirmation fails, the focus stays where the
                           // confirmation left it.
                           if ( ( AnyError == 0 ) )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A key that matches no record outside insert mode is reported with
                        // GXM_noinsert on the VELRANEX control, and the edit stops there.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CRO_VELRANEX");
                        // Setting AnyError here marks the request as failed. The focus then goes
                        // to the VELRANEX control, the first key part, so the user can correct the
                        // key.
                        AnyError = 1;
                        GX_FocusControl = edtCRO_VELRANEX_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

   }
}
