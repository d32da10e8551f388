/*
 * Sets up a fresh instance of the cro_otgeneral web component, which derives from GXWebComponent
 * and carries the ASP.NET IRequiresSessionState marker so it can read and write session state. Its
 * one method, initialize, first empties the text fields and sets the date fields to
 * DateTime.MinValue, then creates the page form and clears the event strings. It then creates a
 * one-element buffer array for each column the cursor H006O2 reads, most of them paired with a
 * bool null-flag array. All of these buffers go, as one positional list, to a DataStoreProvider
 * built on cro_otgeneral__default. It ends by setting the program name and clearing the context
 * error code.
 */
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.IO;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.pvenwcro;
using System;
using GeneXus.Reports;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs {
   public partial class cro_otgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every member it assigns a known starting value, then ties the cursor buffers to the
      /// data provider. Order matters in one place: the buffer arrays must exist before the
      /// provider's list is built, because that list stores the array objects present at that
      /// moment. If a new array were later assigned to one of these fields, the provider would keep
      /// writing into the old one and the field would never see fetched data.
      /// </summary>
      public override void initialize( )
      {
         // The wcp fields hold the previous values of the three key parameters VELRANEX, NumOT and
         // TipoOT. Starting them at "" means the first comparison with incoming parameters treats
         // them as changed.
         wcpOA582CRO_VELRANEX = "";
         wcpOA583CRO_NumOT = "";
         wcpOA584CRO_TipoOT = "";
         // The first web parameter and its backup copy both start empty, so neither keeps text
         // from an earlier assignment on this instance.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // These page-state strings start as "" rather than null, so calling string members such
         // as Length or Trim on them cannot throw a NullReferenceException before the request
         // fills them in.
         sPrefix = "";
         // The program name is emptied here and given its final text at the end of the method,
         // after the provider is built.
         AV16Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The A fields hold one row's column values as plain members, separate from the H006O2
         // buffers. Text columns start as "" so string members can be used on them before a row is
         // loaded. No A field for VELRANEX, NumOT or TipoOT, or for the numeric Homologado and
         // LecturaKM columns, is set in this method.
         A585CRO_Cliente = "";
         A586CRO_Patente = "";
         A587CRO_MarcaComp = "";
         A819CRO_ModeloCod = "";
         A589CRO_TotalREB = "";
         A590CRO_TotalREN = "";
         A591CRO_AAIC = "";
         A592CRO_Agente = "";
         A593CRO_Agregado = "";
         A820CRO_ASRec = "";
         A821CRO_ASDev = "";
         A822CRO_ASInt = "";
         A597CRO_Cant = "";
         A823CRO_CantEntrega = "";
         A824CRO_CarpNum = "";
         A825CRO_CasoPres = "";
         A826CRO_CatOrden = "";
         A827CRO_CHRACLI = "";
         A924CRO_CHRAINT = "";
         A828CRO_CLTrab = "";
         A829CRO_TasaComp = "";
         // These assignments do not follow the numeric tags in the names (605 comes after 829 and
         // before 606). Their order here has no effect, because each is an independent assignment.
         A605CRO_Departamento = "";
         A606CRO_Descripcion = "";
         A830CRO_SistemaAnt = "";
         A831CRO_DsctoEncabCL = "";
         A832CRO_DsctoEncabGar = "";
         A833CRO_DsctoEncabInt = "";
         A834CRO_DsctoEncabTotal = "";
         A835CRO_DsctoPosCL = "";
         A836CRO_DsctoPosGarl = "";
         A837CRO_DsctoPosInt = "";
         A838CRO_DsctoPosTotal = "";
         A839CRO_DsctoSubTotal = "";
         A840CRO_DsctoSubCL = "";
         A841CRO_DsctoSubGar = "";
         A842CRO_DsctoSubInt = "";
         A843CRO_EmpLeasing = "";
         A844CRO_EncabCostoVenta = "";
         A845CRO_EncabSumaFacInt = "";
         A846CRO_EncabSumaRepCLBruta = "";
         A847CRO_EncabSumaRepCLNeta = "";
         A848CRO_EncabSumaRepGar = "";
         A849CRO_EnvioGrpCliente = "";
         A850CRO_EstadoGDD = "";
         A851CRO_EstadoFact = "";
         A926CRO_EstadoImprGar = "";
         A853CRO_EstadoRep = "";
         A854CRO_EstadoSub = "";
         A855CRO_EstadoOrden = "";
         A856CRO_FacColecSN = "";
         // DateTime is a value type and cannot hold null, so each date field starts at
         // DateTime.MinValue instead. Any code that treats a date as unset has to compare against
         // that value.
         A857CRO_FechadeFact = DateTime.MinValue;
         A858CRO_FechaDev = DateTime.MinValue;
         A859CRO_FechaFact = DateTime.MinValue;
         A860CRO_FechaFactGar = DateTime.MinValue;
         A861CRO_FechaGdd = DateTime.MinValue;
         A862CRO_FechaOrden = DateTime.MinValue;
         A863CRO_FormaPago = "";
         A864CRO_GarTrab = "";
         A642CRO_GM = "";
         A865CRO_GrpCLFact = "";
         A866CRO_GrpCliente = "";
         A867CRO_GrpDscto = "";
         A868CRO_GrpCLEfectivo = "";
         A647CRO_ID = "";
         A869CRO_IDIVA = "";
         A870CRO_InformeCF = "";
         A871CRO_InformeNora = "";
         A872CRO_IVACL = "";
         A652CRO_Leas = "";
         A873CRO_LeasGrpCliente = "";
         A875CRO_LimitePedido = "";
         A925CRO_LimiteInt = "";
         // ListoHasta sits among text fields but is a DateTime. If a column's type changes, both
         // this reset and the element type of the matching H006O2 buffer must change with it.
         A876CRO_ListoHasta = DateTime.MinValue;
         A877CRO_MandanteVNVU = "";
         A878CRO_ManejoImp = "";
         A879CRO_MarcaDesc = "";
         A880CRO_MarcaCod = "";
         A881CRO_MatCL = "";
         A882CRO_MatGar = "";
         A883CRO_MatInt = "";
         A884CRO_MatPintura = "";
         A666CRO_Mecanico = "";
         A667CRO_MKB = "";
         A885CRO_ModeloDesc = "";
         A886CRO_ModoOrden = "";
         A887CRO_ModoTipoOrden = "";
         A888CRO_ModuloVNVU = "";
         A889CRO_NumAS = "";
         A890CRO_NumCF = "";
         A891CRO_NumComisVN = "";
         A892CRO_NumChasis = "";
         A893CRO_NumFactCL = "";
         A894CRO_NumFactGar = "";
         A895CRO_NumGDD = "";
         A896CRO_NumOrdenVU = "";
         A897CRO_NumPedido = "";
         A898CRO_NumPTExterno = "";
         A899CRO_NumRepExterno = "";
         A900CRO_NumSolicGar = "";
         A901CRO_NoNumeros = "";
         A902CRO_NombreAs = "";
         A903CRO_NumFactInt = "";
         A904CRO_OrigenOrden = "";
         A905CRO_PaqAhorro = "";
         A689CRO_PC = "";
         A690CRO_Pos = "";
         A906CRO_PosBruta = "";
         A907CRO_PosNeta = "";
         A908CRO_PosSumaFacInt = "";
         A909CRO_PosCostoVenta = "";
         A910CRO_PosTablaPT = "";
         A911CRO_PosSumREPCLBruta = "";
         A912CRO_PosSumREPCLNeta = "";
         A913CRO_PosSumREPGar = "";
         A914CRO_PrecioPrestPTIG = "";
         A700CRO_Proveedor = "";
         A701CRO_PV = "";
         A927CRO_PVOrigen = "";
         A915CRO_RazonTransfHist = "";
         // Recepcion is another date column and starts at DateTime.MinValue, like FechaOrden and
         // the other dates above.
         A704CRO_Recepcion = DateTime.MinValue;
         A916CRO_ReceptorFact = "";
         A706CRO_Reclamo = "";
         // Registro is also a date and gets DateTime.MinValue rather than "".
         A707CRO_Registro = DateTime.MinValue;
         A708CRO_SE = "";
         A709CRO_Seguro = "";
         A710CRO_SUB = "";
         A928CRO_SubCostoVenta = "";
         A929CRO_SubSumaFacInt = "";
         A930CRO_SubSumaRepCLBruta = "";
         A931CRO_SubSumaRepCLNeta = "";
         A932CRO_SubSumaRepGAR = "";
         A933CRO_SumaMat = "";
         A934CRO_SumaTrab = "";
         A935CRO_SumaTotalRepSubBruta = "";
         A936CRO_SumaTotalRepSubNeta = "";
         A720CRO_Texto = "";
         A922CRO_TiempoObj = "";
         A937CRO_TipoAcc = "";
         A938CRO_TipoRecep = "";
         A939CRO_TipoDev = "";
         A940CRO_TipoMov = "";
         A941CRO_TipoProd = "";
         A942CRO_TrabINT = "";
         A728CRO_Usuario = "";
         A923CRO_ValoracionREPPVS = "";
         A963CRO_FolioInterno = "";
         A1002CRO_CargaUsuario = "";
         // The cast does not change the value: CargaFecha starts at DateTime.MinValue, the same as
         // the other date fields.
         A1003CRO_CargaFecha = (DateTime)(DateTime.MinValue);
         A1004CRO_CargaHora = "";
         // A new GXWebForm is created for each initialization, so the component does not share a
         // form object with any earlier instance state.
         Form = new GeneXus.Http.GXWebForm();
         // The event name, event type, grid id and row id strings all start empty. Code that
         // compares them against event names will therefore find no match until a request fills
         // them.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The command buffer string starts empty.
         scmdbuf = "";
         // Each H006O2 column gets a one-element array. Arrays are reference types, so putting
         // them in the provider list shares the same array objects rather than copying them. A
         // value the data layer writes into element 0 can then be read back through this field.
         // Each value buffer starts with a default element: MinValue for dates here.
         H006O2_A860CRO_FechaFactGar = new DateTime[] {DateTime.MinValue} ;
         // This is the paired bool array for the same column, with its one element starting false.
         // Each flag sits right after its value buffer in the provider list.
         H006O2_n860CRO_FechaFactGar = new bool[] {false} ;
         H006O2_A859CRO_FechaFact = new DateTime[] {DateTime.MinValue} ;
         H006O2_n859CRO_FechaFact = new bool[] {false} ;
         H006O2_A858CRO_FechaDev = new DateTime[] {DateTime.MinValue} ;
         H006O2_n858CRO_FechaDev = new bool[] {false} ;
         H006O2_A857CRO_FechadeFact = new DateTime[] {DateTime.MinValue} ;
         H006O2_n857CRO_FechadeFact = new bool[] {false} ;
         // Text buffers start with "" in element 0 rather than a null element, so reading element
         // 0 before any fetch gives an empty string.
         H006O2_A856CRO_FacColecSN = new string[] {""} ;
         H006O2_n856CRO_FacColecSN = new bool[] {false} ;
         H006O2_A855CRO_EstadoOrden = new string[] {""} ;
         H006O2_n855CRO_EstadoOrden = new bool[] {false} ;
         H006O2_A854CRO_EstadoSub = new string[] {""} ;
         H006O2_n854CRO_EstadoSub = new bool[] {false} ;
         H006O2_A853CRO_EstadoRep = new string[] {""} ;
         H006O2_n853CRO_EstadoRep = new bool[] {false} ;
         H006O2_A926CRO_EstadoImprGar = new string[] {""} ;
         H006O2_n926CRO_EstadoImprGar = new bool[] {false} ;
         H006O2_A851CRO_EstadoFact = new string[] {""} ;
         H006O2_n851CRO_EstadoFact = new bool[] {false} ;
         H006O2_A850CRO_EstadoGDD = new string[] {""} ;
         H006O2_n850CRO_EstadoGDD = new bool[] {false} ;
         H006O2_A849CRO_EnvioGrpCliente = new string[] {""} ;
         H006O2_n849CRO_EnvioGrpCliente = new bool[] {false} ;
         H006O2_A848CRO_EncabSumaRepGar = new string[] {""} ;
         H006O2_n848CRO_EncabSumaRepGar = new bool[] {false} ;
         H006O2_A847CRO_EncabSumaRepCLNeta = new string[] {""} ;
         H006O2_n847CRO_EncabSumaRepCLNeta = new bool[] {false} ;
         H006O2_A846CRO_EncabSumaRepCLBruta = new string[] {""} ;
         H006O2_n846CRO_EncabSumaRepCLBruta = new bool[] {false} ;
         H006O2_A845CRO_EncabSumaFacInt = new string[] {""} ;
         H006O2_n845CRO_EncabSumaFacInt = new bool[] {false} ;
         H006O2_A844CRO_EncabCostoVenta = new string[] {""} ;
         H006O2_n844CRO_EncabCostoVenta = new bool[] {false} ;
         H006O2_A843CRO_EmpLeasing = new string[] {""} ;
         H006O2_n843CRO_EmpLeasing = new bool[] {false} ;
         H006O2_A842CRO_DsctoSubInt = new string[] {""} ;
         H006O2_n842CRO_DsctoSubInt = new bool[] {false} ;
         H006O2_A841CRO_DsctoSubGar = new string[] {""} ;
         H006O2_n841CRO_DsctoSubGar = new bool[] {false} ;
         H006O2_A840CRO_DsctoSubCL = new string[] {""} ;
         H006O2_n840CRO_DsctoSubCL = new bool[] {false} ;
         H006O2_A839CRO_DsctoSubTotal = new string[] {""} ;
         H006O2_n839CRO_DsctoSubTotal = new bool[] {false} ;
         H006O2_A838CRO_DsctoPosTotal = new string[] {""} ;
         H006O2_n838CRO_DsctoPosTotal = new bool[] {false} ;
         H006O2_A837CRO_DsctoPosInt = new string[] {""} ;
         H006O2_n837CRO_DsctoPosInt = new bool[] {false} ;
         H006O2_A836CRO_DsctoPosGarl = new string[] {""} ;
         H006O2_n836CRO_DsctoPosGarl = new bool[] {false} ;
         H006O2_A835CRO_DsctoPosCL = new string[] {""} ;
         H006O2_n835CRO_DsctoPosCL = new bool[] {false} ;
         H006O2_A834CRO_DsctoEncabTotal = new string[] {""} ;
         H006O2_n834CRO_DsctoEncabTotal = new bool[] {false} ;
         H006O2_A833CRO_DsctoEncabInt = new string[] {""} ;
         H006O2_n833CRO_DsctoEncabInt = new bool[] {false} ;
         H006O2_A832CRO_DsctoEncabGar = new string[] {""} ;
         H006O2_n832CRO_DsctoEncabGar = new bool[] {false} ;
         H006O2_A831CRO_DsctoEncabCL = new string[] {""} ;
         H006O2_n831CRO_DsctoEncabCL = new bool[] {false} ;
         H006O2_A830CRO_SistemaAnt = new string[] {""} ;
         H006O2_n830CRO_SistemaAnt = new bool[] {false} ;
         // The buffer declarations follow the same sequence as the provider list, which makes the
         // two easy to check against each other. The numeric tags do not follow that order: for
         // example, 606 comes before 605, and 924 sits between 828 and 827.
         H006O2_A606CRO_Descripcion = new string[] {""} ;
         H006O2_n606CRO_Descripcion = new bool[] {false} ;
         H006O2_A605CRO_Departamento = new string[] {""} ;
         H006O2_n605CRO_Departamento = new bool[] {false} ;
         H006O2_A829CRO_TasaComp = new string[] {""} ;
         H006O2_n829CRO_TasaComp = new bool[] {false} ;
         H006O2_A828CRO_CLTrab = new string[] {""} ;
         H006O2_n828CRO_CLTrab = new bool[] {false} ;
         H006O2_A924CRO_CHRAINT = new string[] {""} ;
         H006O2_n924CRO_CHRAINT = new bool[] {false} ;
         H006O2_A827CRO_CHRACLI = new string[] {""} ;
         H006O2_n827CRO_CHRACLI = new bool[] {false} ;
         H006O2_A826CRO_CatOrden = new string[] {""} ;
         H006O2_n826CRO_CatOrden = new bool[] {false} ;
         H006O2_A825CRO_CasoPres = new string[] {""} ;
         H006O2_n825CRO_CasoPres = new bool[] {false} ;
         H006O2_A824CRO_CarpNum = new string[] {""} ;
         H006O2_n824CRO_CarpNum = new bool[] {false} ;
         H006O2_A823CRO_CantEntrega = new string[] {""} ;
         H006O2_n823CRO_CantEntrega = new bool[] {false} ;
         // Cant, tagged 597, sits among the 82x columns both here and in the provider list, again
         // showing that position, not tag, decides order.
         H006O2_A597CRO_Cant = new string[] {""} ;
         H006O2_n597CRO_Cant = new bool[] {false} ;
         H006O2_A822CRO_ASInt = new string[] {""} ;
         H006O2_n822CRO_ASInt = new bool[] {false} ;
         H006O2_A821CRO_ASDev = new string[] {""} ;
         H006O2_n821CRO_ASDev = new bool[] {false} ;
         H006O2_A820CRO_ASRec = new string[] {""} ;
         H006O2_n820CRO_ASRec = new bool[] {false} ;
         H006O2_A593CRO_Agregado = new string[] {""} ;
         H006O2_n593CRO_Agregado = new bool[] {false} ;
         H006O2_A592CRO_Agente = new string[] {""} ;
         H006O2_n592CRO_Agente = new bool[] {false} ;
         H006O2_A591CRO_AAIC = new string[] {""} ;
         H006O2_n591CRO_AAIC = new bool[] {false} ;
         H006O2_A590CRO_TotalREN = new string[] {""} ;
         H006O2_n590CRO_TotalREN = new bool[] {false} ;
         H006O2_A589CRO_TotalREB = new string[] {""} ;
         H006O2_n589CRO_TotalREB = new bool[] {false} ;
         H006O2_A819CRO_ModeloCod = new string[] {""} ;
         H006O2_n819CRO_ModeloCod = new bool[] {false} ;
         H006O2_A587CRO_MarcaComp = new string[] {""} ;
         H006O2_n587CRO_MarcaComp = new bool[] {false} ;
         H006O2_A586CRO_Patente = new string[] {""} ;
         H006O2_n586CRO_Patente = new bool[] {false} ;
         // Cliente is the last flagged column before the three keys. Counting from zero in the
         // provider list, its value is entry 106 and its flag is entry 107. Up to this point,
         // every value sits at an even index and its flag at the next odd one.
         H006O2_A585CRO_Cliente = new string[] {""} ;
         H006O2_n585CRO_Cliente = new bool[] {false} ;
         // The three key columns VELRANEX, NumOT and TipoOT are the only ones with no paired null-flag
         // array. They also sit together in the positional list passed to the provider, so adding
         // a flag for any of them means adding it at the matching position there too.
         H006O2_A582CRO_VELRANEX = new string[] {""} ;
         // NumOT follows VELRANEX with no flag between them. VELRANEX, NumOT and TipoOT take
         // entries 108, 109 and 110.
         H006O2_A583CRO_NumOT = new string[] {""} ;
         H006O2_A584CRO_TipoOT = new string[] {""} ;
         // CargaHora is the first column after the unflagged keys, so the pattern shifts. Its
         // value is entry 111 (odd) and its flag is entry 112. From here to the end of the list,
         // values sit at odd indices and flags at even ones.
         H006O2_A1004CRO_CargaHora = new string[] {""} ;
         H006O2_n1004CRO_CargaHora = new bool[] {false} ;
         // CargaFecha's buffer is a DateTime array with a MinValue element, matching the A field's
         // starting value.
         H006O2_A1003CRO_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         H006O2_n1003CRO_CargaFecha = new bool[] {false} ;
         H006O2_A1002CRO_CargaUsuario = new string[] {""} ;
         H006O2_n1002CRO_CargaUsuario = new bool[] {false} ;
         // Homologado is the only short-typed buffer here. `new short[1]` sets its element to 0
         // with no explicit initializer, and its flag starts false like the others.
         H006O2_A979CRO_Homologado = new short[1] ;
         H006O2_n979CRO_Homologado = new bool[] {false} ;
         // FolioInterno comes after Homologado in the list; its value and flag take entries 120
         // and 121.
         H006O2_A963CRO_FolioInterno = new string[] {""} ;
         H006O2_n963CRO_FolioInterno = new bool[] {false} ;
         H006O2_A923CRO_ValoracionREPPVS = new string[] {""} ;
         H006O2_n923CRO_ValoracionREPPVS = new bool[] {false} ;
         H006O2_A728CRO_Usuario = new string[] {""} ;
         H006O2_n728CRO_Usuario = new bool[] {false} ;
         H006O2_A942CRO_TrabINT = new string[] {""} ;
         H006O2_n942CRO_TrabINT = new bool[] {false} ;
         H006O2_A941CRO_TipoProd = new string[] {""} ;
         H006O2_n941CRO_TipoProd = new bool[] {false} ;
         H006O2_A940CRO_TipoMov = new string[] {""} ;
         H006O2_n940CRO_TipoMov = new bool[] {false} ;
         H006O2_A939CRO_TipoDev = new string[] {""} ;
         H006O2_n939CRO_TipoDev = new bool[] {false} ;
         H006O2_A938CRO_TipoRecep = new string[] {""} ;
         H006O2_n938CRO_TipoRecep = new bool[] {false} ;
         H006O2_A937CRO_TipoAcc = new string[] {""} ;
         H006O2_n937CRO_TipoAcc = new bool[] {false} ;
         H006O2_A922CRO_TiempoObj = new string[] {""} ;
         H006O2_n922CRO_TiempoObj = new bool[] {false} ;
         H006O2_A720CRO_Texto = new string[] {""} ;
         H006O2_n720CRO_Texto = new bool[] {false} ;
         H006O2_A936CRO_SumaTotalRepSubNeta = new string[] {""} ;
         H006O2_n936CRO_SumaTotalRepSubNeta = new bool[] {false} ;
         H006O2_A935CRO_SumaTotalRepSubBruta = new string[] {""} ;
         H006O2_n935CRO_SumaTotalRepSubBruta = new bool[] {false} ;
         H006O2_A934CRO_SumaTrab = new string[] {""} ;
         H006O2_n934CRO_SumaTrab = new bool[] {false} ;
         H006O2_A933CRO_SumaMat = new string[] {""} ;
         H006O2_n933CRO_SumaMat = new bool[] {false} ;
         H006O2_A932CRO_SubSumaRepGAR = new string[] {""} ;
         H006O2_n932CRO_SubSumaRepGAR = new bool[] {false} ;
         H006O2_A931CRO_SubSumaRepCLNeta = new string[] {""} ;
         H006O2_n931CRO_SubSumaRepCLNeta = new bool[] {false} ;
         H006O2_A930CRO_SubSumaRepCLBruta = new string[] {""} ;
         H006O2_n930CRO_SubSumaRepCLBruta = new bool[] {false} ;
         H006O2_A929CRO_SubSumaFacInt = new string[] {""} ;
         H006O2_n929CRO_SubSumaFacInt = new bool[] {false} ;
         H006O2_A928CRO_SubCostoVenta = new string[] {""} ;
         H006O2_n928CRO_SubCostoVenta = new bool[] {false} ;
         H006O2_A710CRO_SUB = new string[] {""} ;
         H006O2_n710CRO_SUB = new bool[] {false} ;
         H006O2_A709CRO_Seguro = new string[] {""} ;
         H006O2_n709CRO_Seguro = new bool[] {false} ;
         H006O2_A708CRO_SE = new string[] {""} ;
         H006O2_n708CRO_SE = new bool[] {false} ;
         // The Registro buffer holds a DateTime; its element starts at DateTime.MinValue, the same
         // as the A field reset above.
         H006O2_A707CRO_Registro = new DateTime[] {DateTime.MinValue} ;
         H006O2_n707CRO_Registro = new bool[] {false} ;
         H006O2_A706CRO_Reclamo = new string[] {""} ;
         H006O2_n706CRO_Reclamo = new bool[] {false} ;
         H006O2_A916CRO_ReceptorFact = new string[] {""} ;
         H006O2_n916CRO_ReceptorFact = new bool[] {false} ;
         // The Recepcion date buffer is paired with a flag like the text columns. Date columns are
         // not treated differently in the list layout.
         H006O2_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
         H006O2_n704CRO_Recepcion = new bool[] {false} ;
         H006O2_A915CRO_RazonTransfHist = new string[] {""} ;
         H006O2_n915CRO_RazonTransfHist = new bool[] {false} ;
         H006O2_A927CRO_PVOrigen = new string[] {""} ;
         H006O2_n927CRO_PVOrigen = new bool[] {false} ;
         H006O2_A701CRO_PV = new string[] {""} ;
         H006O2_n701CRO_PV = new bool[] {false} ;
         H006O2_A700CRO_Proveedor = new string[] {""} ;
         H006O2_n700CRO_Proveedor = new bool[] {false} ;
         H006O2_A914CRO_PrecioPrestPTIG = new string[] {""} ;
         H006O2_n914CRO_PrecioPrestPTIG = new bool[] {false} ;
         H006O2_A913CRO_PosSumREPGar = new string[] {""} ;
         H006O2_n913CRO_PosSumREPGar = new bool[] {false} ;
         H006O2_A912CRO_PosSumREPCLNeta = new string[] {""} ;
         H006O2_n912CRO_PosSumREPCLNeta = new bool[] {false} ;
         H006O2_A911CRO_PosSumREPCLBruta = new string[] {""} ;
         H006O2_n911CRO_PosSumREPCLBruta = new bool[] {false} ;
         H006O2_A910CRO_PosTablaPT = new string[] {""} ;
         H006O2_n910CRO_PosTablaPT = new bool[] {false} ;
         H006O2_A909CRO_PosCostoVenta = new string[] {""} ;
         H006O2_n909CRO_PosCostoVenta = new bool[] {false} ;
         H006O2_A908CRO_PosSumaFacInt = new string[] {""} ;
         H006O2_n908CRO_PosSumaFacInt = new bool[] {false} ;
         H006O2_A907CRO_PosNeta = new string[] {""} ;
         H006O2_n907CRO_PosNeta = new bool[] {false} ;
         H006O2_A906CRO_PosBruta = new string[] {""} ;
         H006O2_n906CRO_PosBruta = new bool[] {false} ;
         H006O2_A690CRO_Pos = new string[] {""} ;
         H006O2_n690CRO_Pos = new bool[] {false} ;
         H006O2_A689CRO_PC = new string[] {""} ;
         H006O2_n689CRO_PC = new bool[] {false} ;
         H006O2_A905CRO_PaqAhorro = new string[] {""} ;
         H006O2_n905CRO_PaqAhorro = new bool[] {false} ;
         H006O2_A904CRO_OrigenOrden = new string[] {""} ;
         H006O2_n904CRO_OrigenOrden = new bool[] {false} ;
         H006O2_A903CRO_NumFactInt = new string[] {""} ;
         H006O2_n903CRO_NumFactInt = new bool[] {false} ;
         H006O2_A902CRO_NombreAs = new string[] {""} ;
         H006O2_n902CRO_NombreAs = new bool[] {false} ;
         H006O2_A901CRO_NoNumeros = new string[] {""} ;
         H006O2_n901CRO_NoNumeros = new bool[] {false} ;
         H006O2_A900CRO_NumSolicGar = new string[] {""} ;
         H006O2_n900CRO_NumSolicGar = new bool[] {false} ;
         H006O2_A899CRO_NumRepExterno = new string[] {""} ;
         H006O2_n899CRO_NumRepExterno = new bool[] {false} ;
         H006O2_A898CRO_NumPTExterno = new string[] {""} ;
         H006O2_n898CRO_NumPTExterno = new bool[] {false} ;
         H006O2_A897CRO_NumPedido = new string[] {""} ;
         H006O2_n897CRO_NumPedido = new bool[] {false} ;
         H006O2_A896CRO_NumOrdenVU = new string[] {""} ;
         H006O2_n896CRO_NumOrdenVU = new bool[] {false} ;
         H006O2_A895CRO_NumGDD = new string[] {""} ;
         H006O2_n895CRO_NumGDD = new bool[] {false} ;
         H006O2_A894CRO_NumFactGar = new string[] {""} ;
         H006O2_n894CRO_NumFactGar = new bool[] {false} ;
         H006O2_A893CRO_NumFactCL = new string[] {""} ;
         H006O2_n893CRO_NumFactCL = new bool[] {false} ;
         H006O2_A892CRO_NumChasis = new string[] {""} ;
         H006O2_n892CRO_NumChasis = new bool[] {false} ;
         H006O2_A891CRO_NumComisVN = new string[] {""} ;
         H006O2_n891CRO_NumComisVN = new bool[] {false} ;
         H006O2_A890CRO_NumCF = new string[] {""} ;
         H006O2_n890CRO_NumCF = new bool[] {false} ;
         H006O2_A889CRO_NumAS = new string[] {""} ;
         H006O2_n889CRO_NumAS = new bool[] {false} ;
         H006O2_A888CRO_ModuloVNVU = new string[] {""} ;
         H006O2_n888CRO_ModuloVNVU = new bool[] {false} ;
         H006O2_A887CRO_ModoTipoOrden = new string[] {""} ;
         H006O2_n887CRO_ModoTipoOrden = new bool[] {false} ;
         H006O2_A886CRO_ModoOrden = new string[] {""} ;
         H006O2_n886CRO_ModoOrden = new bool[] {false} ;
         H006O2_A885CRO_ModeloDesc = new string[] {""} ;
         H006O2_n885CRO_ModeloDesc = new bool[] {false} ;
         H006O2_A667CRO_MKB = new string[] {""} ;
         H006O2_n667CRO_MKB = new bool[] {false} ;
         H006O2_A666CRO_Mecanico = new string[] {""} ;
         H006O2_n666CRO_Mecanico = new bool[] {false} ;
         H006O2_A884CRO_MatPintura = new string[] {""} ;
         H006O2_n884CRO_MatPintura = new bool[] {false} ;
         H006O2_A883CRO_MatInt = new string[] {""} ;
         H006O2_n883CRO_MatInt = new bool[] {false} ;
         H006O2_A882CRO_MatGar = new string[] {""} ;
         H006O2_n882CRO_MatGar = new bool[] {false} ;
         H006O2_A881CRO_MatCL = new string[] {""} ;
         H006O2_n881CRO_MatCL = new bool[] {false} ;
         H006O2_A880CRO_MarcaCod = new string[] {""} ;
         H006O2_n880CRO_MarcaCod = new bool[] {false} ;
         H006O2_A879CRO_MarcaDesc = new string[] {""} ;
         H006O2_n879CRO_MarcaDesc = new bool[] {false} ;
         H006O2_A878CRO_ManejoImp = new string[] {""} ;
         H006O2_n878CRO_ManejoImp = new bool[] {false} ;
         H006O2_A877CRO_MandanteVNVU = new string[] {""} ;
         H006O2_n877CRO_MandanteVNVU = new bool[] {false} ;
         // The ListoHasta buffer is a DateTime array among text buffers. Its element type must
         // match whatever the cursor definition delivers at this position.
         H006O2_A876CRO_ListoHasta = new DateTime[] {DateTime.MinValue} ;
         H006O2_n876CRO_ListoHasta = new bool[] {false} ;
         H006O2_A925CRO_LimiteInt = new string[] {""} ;
         H006O2_n925CRO_LimiteInt = new bool[] {false} ;
         H006O2_A875CRO_LimitePedido = new string[] {""} ;
         H006O2_n875CRO_LimitePedido = new bool[] {false} ;
         // LecturaKM is the only long-typed buffer. `new long[1]` gives it element 0, and its flag
         // starts false.
         H006O2_A874CRO_LecturaKM = new long[1] ;
         H006O2_n874CRO_LecturaKM = new bool[] {false} ;
         H006O2_A873CRO_LeasGrpCliente = new string[] {""} ;
         H006O2_n873CRO_LeasGrpCliente = new bool[] {false} ;
         H006O2_A652CRO_Leas = new string[] {""} ;
         H006O2_n652CRO_Leas = new bool[] {false} ;
         H006O2_A872CRO_IVACL = new string[] {""} ;
         H006O2_n872CRO_IVACL = new bool[] {false} ;
         H006O2_A871CRO_InformeNora = new string[] {""} ;
         H006O2_n871CRO_InformeNora = new bool[] {false} ;
         H006O2_A870CRO_InformeCF = new string[] {""} ;
         H006O2_n870CRO_InformeCF = new bool[] {false} ;
         H006O2_A869CRO_IDIVA = new string[] {""} ;
         H006O2_n869CRO_IDIVA = new bool[] {false} ;
         H006O2_A647CRO_ID = new string[] {""} ;
         H006O2_n647CRO_ID = new bool[] {false} ;
         H006O2_A868CRO_GrpCLEfectivo = new string[] {""} ;
         H006O2_n868CRO_GrpCLEfectivo = new bool[] {false} ;
         H006O2_A867CRO_GrpDscto = new string[] {""} ;
         H006O2_n867CRO_GrpDscto = new bool[] {false} ;
         H006O2_A866CRO_GrpCliente = new string[] {""} ;
         H006O2_n866CRO_GrpCliente = new bool[] {false} ;
         H006O2_A865CRO_GrpCLFact = new string[] {""} ;
         H006O2_n865CRO_GrpCLFact = new bool[] {false} ;
         H006O2_A642CRO_GM = new string[] {""} ;
         H006O2_n642CRO_GM = new bool[] {false} ;
         H006O2_A864CRO_GarTrab = new string[] {""} ;
         H006O2_n864CRO_GarTrab = new bool[] {false} ;
         H006O2_A863CRO_FormaPago = new string[] {""} ;
         H006O2_n863CRO_FormaPago = new bool[] {false} ;
         // FechaOrden and FechaGdd close the list. Their value and flag entries take indices 301
         // through 304, so the single inner array holds 305 entries: 154 value buffers and 151
         // flags. The difference of three comes from the unflagged keys.
         H006O2_A862CRO_FechaOrden = new DateTime[] {DateTime.MinValue} ;
         H006O2_n862CRO_FechaOrden = new bool[] {false} ;
         H006O2_A861CRO_FechaGdd = new DateTime[] {DateTime.MinValue} ;
         H006O2_n861CRO_FechaGdd = new bool[] {false} ;
         // The WWP context and transaction context objects are created against the same context
         // the component runs in, so they start empty but bound to this request's context.
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The request wrapper and the session object are both taken from the component's context.
         // The session is available because the class carries the IRequiresSessionState marker.
         AV11HTTPRequest = new GxHttpRequest( context);
         AV10Session = context.GetSession();
         // Two separate message lists are created, so messages kept in one do not mix with the
         // other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The three control-name strings for the key parameters VELRANEX, NumOT and TipoOT start
         // empty, like their wcp counterparts at the start of the method.
         sCtrlA582CRO_VELRANEX = "";
         sCtrlA583CRO_NumOT = "";
         sCtrlA584CRO_TipoOT = "";
         // The provider receives an array of cursor buffer lists. Here there is one inner list,
         // for H006O2, passed with cro_otgeneral__default. The provider sees only positions, not
         // names, so reordering, adding or removing an entry changes which buffer receives which
         // value. Most columns take two entries, value then flag, but the three keys take one
         // each. A new column must be inserted at the position its cursor definition uses, with
         // its flag placed right after it if it has one.
         pr_default = new DataStoreProvider(context, new cro_otgeneral__default(),
            new Object[][] {
                new Object[] {
               H006O2_A860CRO_FechaFactGar, H006O2_n860CRO_FechaFactGar, H006O2_A859CRO_FechaFact, H006O2_n859CRO_FechaFact, H006O2_A858CRO_FechaDev, H006O2_n858CRO_FechaDev, H006O2_A857CRO_FechadeFact, H006O2_n857CRO_FechadeFact, H006O2_A856CRO_FacColecSN, H006O2_n856CRO_FacColecSN,
               H006O2_A855CRO_EstadoOrden, H006O2_n855CRO_EstadoOrden, H006O2_A854CRO_EstadoSub, H006O2_n854CRO_EstadoSub, H006O2_A853CRO_EstadoRep, H006O2_n853CRO_EstadoRep, H006O2_A926CRO_EstadoImprGar, H006O2_n926CRO_EstadoImprGar, H006O2_A851CRO_EstadoFact, H006O2_n851CRO_EstadoFact,
               H006O2_A850CRO_EstadoGDD, H006O2_n850CRO_EstadoGDD, H006O2_A849CRO_EnvioGrpCliente, H006O2_n849CRO_EnvioGrpCliente, H006O2_A848CRO_EncabSumaRepGar, H006O2_n848CRO_EncabSumaRepGar, H006O2_A847CRO_EncabSumaRepCLNeta, H006O2_n847CRO_EncabSumaRepCLNeta, H006O2_A846CRO_EncabSumaRepCLBruta, H006O2_n846CRO_EncabSumaRepCLBruta,
               H006O2_A845CRO_EncabSumaFacInt, H006O2_n845CRO_EncabSumaFacInt, H006O2_A844CRO_EncabCostoVenta, H006O2_n844CRO_EncabCostoVenta, H006O2_A843CRO_EmpLeasing, H006O2_n843CRO_EmpLeasing, H006O2_A842CRO_DsctoSubInt, H006O2_n842CRO_DsctoSubInt, H006O2_A841CRO_DsctoSubGar, H006O2_n841CRO_DsctoSubGar,
               H006O2_A840CRO_DsctoSubCL, H006O2_n840CRO_DsctoSubCL, H006O2_A839CRO_DsctoSubTotal, H006O2_n839CRO_DsctoSubTotal, H006O2_A838CRO_DsctoPosTotal, H006O2_n838CRO_DsctoPosTotal, H006O2_A837CRO_DsctoPosInt, H006O2_n837CRO_DsctoPosInt, H006O2_A836CRO_DsctoPosGarl, H006O2_n836CRO_DsctoPosGarl,
               H006O2_A835CRO_DsctoPosCL, H006O2_n835CRO_DsctoPosCL, H006O2_A834CRO_DsctoEncabTotal, H006O2_n834CRO_DsctoEncabTotal, H006O2_A833CRO_DsctoEncabInt, H006O2_n833CRO_DsctoEncabInt, H006O2_A832CRO_DsctoEncabGar, H006O2_n832CRO_DsctoEncabGar, H006O2_A831CRO_DsctoEncabCL, H006O2_n831CRO_DsctoEncabCL,
               H006O2_A830CRO_SistemaAnt, H006O2_n830CRO_SistemaAnt, H006O2_A606CRO_Descripcion, H006O2_n606CRO_Descripcion, H006O2_A605CRO_Departamento, H006O2_n605CRO_Departamento, H006O2_A829CRO_TasaComp, H006O2_n829CRO_TasaComp, H006O2_A828CRO_CLTrab, H006O2_n828CRO_CLTrab,
               H006O2_A924CRO_CHRAINT, H006O2_n924CRO_CHRAINT, H006O2_A827CRO_CHRACLI, H006O2_n827CRO_CHRACLI, H006O2_A826CRO_CatOrden, H006O2_n826CRO_CatOrden, H006O2_A825CRO_CasoPres, H006O2_n825CRO_CasoPres, H006O2_A824CRO_CarpNum, H006O2_n824CRO_CarpNum,
               H006O2_A823CRO_CantEntrega, H006O2_n823CRO_CantEntrega, H006O2_A597CRO_Cant, H006O2_n597CRO_Cant, H006O2_A822CRO_ASInt, H006O2_n822CRO_ASInt, H006O2_A821CRO_ASDev, H006O2_n821CRO_ASDev, H006O2_A820CRO_ASRec, H006O2_n820CRO_ASRec,
               H006O2_A593CRO_Agregado, H006O2_n593CRO_Agregado, H006O2_A592CRO_Agente, H006O2_n592CRO_Agente, H006O2_A591CRO_AAIC, H006O2_n591CRO_AAIC, H006O2_A590CRO_TotalREN, H006O2_n590CRO_TotalREN, H006O2_A589CRO_TotalREB, H006O2_n589CRO_TotalREB,
               H006O2_A819CRO_ModeloCod, H006O2_n819CRO_ModeloCod, H006O2_A587CRO_MarcaComp, H006O2_n587CRO_MarcaComp, H006O2_A586CRO_Patente, H006O2_n586CRO_Patente, H006O2_A585CRO_Cliente, H006O2_n585CRO_Cliente, H006O2_A582CRO_VELRANEX, H006O2_A583CRO_NumOT,
               H006O2_A584CRO_TipoOT, H006O2_A1004CRO_CargaHora, H006O2_n1004CRO_CargaHora, H006O2_A1003CRO_CargaFecha, H006O2_n1003CRO_CargaFecha, H006O2_A1002CRO_CargaUsuario, H006O2_n1002CRO_CargaUsuario, H006O2_A979CRO_Homologado, H006O2_n979CRO_Homologado, H006O2_A963CRO_FolioInterno,
               H006O2_n963CRO_FolioInterno, H006O2_A923CRO_ValoracionREPPVS, H006O2_n923CRO_ValoracionREPPVS, H006O2_A728CRO_Usuario, H006O2_n728CRO_Usuario, H006O2_A942CRO_TrabINT, H006O2_n942CRO_TrabINT, H006O2_A941CRO_TipoProd, H006O2_n941CRO_TipoProd, H006O2_A940CRO_TipoMov,
               H006O2_n940CRO_TipoMov, H006O2_A939CRO_TipoDev, H006O2_n939CRO_TipoDev, H006O2_A938CRO_TipoRecep, H006O2_n938CRO_TipoRecep, H006O2_A937CRO_TipoAcc, H006O2_n937CRO_TipoAcc, H006O2_A922CRO_TiempoObj, H006O2_n922CRO_TiempoObj, H006O2_A720CRO_Texto,
               H006O2_n720CRO_Texto, H006O2_A936CRO_SumaTotalRepSubNeta, H006O2_n936CRO_SumaTotalRepSubNeta, H006O2_A935CRO_SumaTotalRepSubBruta, H006O2_n935CRO_SumaTotalRepSubBruta, H006O2_A934CRO_SumaTrab, H006O2_n934CRO_SumaTrab, H006O2_A933CRO_SumaMat, H006O2_n933CRO_SumaMat, H006O2_A932CRO_SubSumaRepGAR,
               H006O2_n932CRO_SubSumaRepGAR, H006O2_A931CRO_SubSumaRepCLNeta, H006O2_n931CRO_SubSumaRepCLNeta, H006O2_A930CRO_SubSumaRepCLBruta, H006O2_n930CRO_SubSumaRepCLBruta, H006O2_A929CRO_SubSumaFacInt, H006O2_n929CRO_SubSumaFacInt, H006O2_A928CRO_SubCostoVenta, H006O2_n928CRO_SubCostoVenta, H006O2_A710CRO_SUB,
               H006O2_n710CRO_SUB, H006O2_A709CRO_Seguro, H006O2_n709CRO_Seguro, H006O2_A708CRO_SE, H006O2_n708CRO_SE, H006O2_A707CRO_Registro, H006O2_n707CRO_Registro, H006O2_A706CRO_Reclamo, H006O2_n706CRO_Reclamo, H006O2_A916CRO_ReceptorFact,
               H006O2_n916CRO_ReceptorFact, H006O2_A704CRO_Recepcion, H006O2_n704CRO_Recepcion, H006O2_A915CRO_RazonTransfHist, H006O2_n915CRO_RazonTransfHist, H006O2_A927CRO_PVOrigen, H006O2_n927CRO_PVOrigen, H006O2_A701CRO_PV, H006O2_n701CRO_PV, H006O2_A700CRO_Proveedor,
               H006O2_n700CRO_Proveedor, H006O2_A914CRO_PrecioPrestPTIG, H006O2_n914CRO_PrecioPrestPTIG, H006O2_A913CRO_PosSumREPGar, H006O2_n913CRO_PosSumREPGar, H006O2_A912CRO_PosSumREPCLNeta, H006O2_n912CRO_PosSumREPCLNeta, H006O2_A911CRO_PosSumREPCLBruta, H006O2_n911CRO_PosSumREPCLBruta, H006O2_A910CRO_PosTablaPT,
               H006O2_n910CRO_PosTablaPT, H006O2_A909CRO_PosCostoVenta, H006O2_n909CRO_PosCostoVenta, H006O2_A908CRO_PosSumaFacInt, H006O2_n908CRO_PosSumaFacInt, H006O2_A907CRO_PosNeta, H006O2_n907CRO_PosNeta, H006O2_A906CRO_PosBruta, H006O2_n906CRO_PosBruta, H006O2_A690CRO_Pos,
               H006O2_n690CRO_Pos, H006O2_A689CRO_PC, H006O2_n689CRO_PC, H006O2_A905CRO_PaqAhorro, H006O2_n905CRO_PaqAhorro, H006O2_A904CRO_OrigenOrden, H006O2_n904CRO_OrigenOrden, H006O2_A903CRO_NumFactInt, H006O2_n903CRO_NumFactInt, H006O2_A902CRO_NombreAs,
               H006O2_n902CRO_NombreAs, H006O2_A901CRO_NoNumeros, H006O2_n901CRO_NoNumeros, H006O2_A900CRO_NumSolicGar, H006O2_n900CRO_NumSolicGar, H006O2_A899CRO_NumRepExterno, H006O2_n899CRO_NumRepExterno, H006O2_A898CRO_NumPTExterno, H006O2_n898CRO_NumPTExterno, H006O2_A897CRO_NumPedido,
               H006O2_n897CRO_NumPedido, H006O2_A896CRO_NumOrdenVU, H006O2_n896CRO_NumOrdenVU, H006O2_A895CRO_NumGDD, H006O2_n895CRO_NumGDD, H006O2_A894CRO_NumFactGar, H006O2_n894CRO_NumFactGar, H006O2_A893CRO_NumFactCL, H006O2_n893CRO_NumFactCL, H006O2_A892CRO_NumChasis,
               H006O2_n892CRO_NumChasis, H006O2_A891CRO_NumComisVN, H006O2_n891CRO_NumComisVN, H006O2_A890CRO_NumCF, H006O2_n890CRO_NumCF, H006O2_A889CRO_NumAS, H006O2_n889CRO_NumAS, H006O2_A888CRO_ModuloVNVU, H006O2_n888CRO_ModuloVNVU, H006O2_A887CRO_ModoTipoOrden,
               H006O2_n887CRO_ModoTipoOrden, H006O2_A886CRO_ModoOrden, H006O2_n886CRO_ModoOrden, H006O2_A885CRO_ModeloDesc, H006O2_n885CRO_ModeloDesc, H006O2_A667CRO_MKB, H006O2_n667CRO_MKB, H006O2_A666CRO_Mecanico, H006O2_n666CRO_Mecanico, H006O2_A884CRO_MatPintura,
               H006O2_n884CRO_MatPintura, H006O2_A883CRO_MatInt, H006O2_n883CRO_MatInt, H006O2_A882CRO_MatGar, H006O2_n882CRO_MatGar, H006O2_A881CRO_MatCL, H006O2_n881CRO_MatCL, H006O2_A880CRO_MarcaCod, H006O2_n880CRO_MarcaCod, H006O2_A879CRO_MarcaDesc,
               H006O2_n879CRO_MarcaDesc, H006O2_A878CRO_ManejoImp, H006O2_n878CRO_ManejoImp, H006O2_A877CRO_MandanteVNVU, H006O2_n877CRO_MandanteVNVU, H006O2_A876CRO_ListoHasta, H006O2_n876CRO_ListoHasta, H006O2_A925CRO_LimiteInt, H006O2_n925CRO_LimiteInt, H006O2_A875CRO_LimitePedido,
               H006O2_n875CRO_LimitePedido, H006O2_A874CRO_LecturaKM, H006O2_n874CRO_LecturaKM, H006O2_A873CRO_LeasGrpCliente, H006O2_n873CRO_LeasGrpCliente, H006O2_A652CRO_Leas, H006O2_n652CRO_Leas, H006O2_A872CRO_IVACL, H006O2_n872CRO_IVACL, H006O2_A871CRO_InformeNora,
               H006O2_n871CRO_InformeNora, H006O2_A870CRO_InformeCF, H006O2_n870CRO_InformeCF, H006O2_A869CRO_IDIVA, H006O2_n869CRO_IDIVA, H006O2_A647CRO_ID, H006O2_n647CRO_ID, H006O2_A868CRO_GrpCLEfectivo, H006O2_n868CRO_GrpCLEfectivo, H006O2_A867CRO_GrpDscto,
               H006O2_n867CRO_GrpDscto, H006O2_A866CRO_GrpCliente, H006O2_n866CRO_GrpCliente, H006O2_A865CRO_GrpCLFact, H006O2_n865CRO_GrpCLFact, H006O2_A642CRO_GM, H006O2_n642CRO_GM, H006O2_A864CRO_GarTrab, H006O2_n864CRO_GarTrab, H006O2_A863CRO_FormaPago,
               H006O2_n863CRO_FormaPago, H006O2_A862CRO_FechaOrden, H006O2_n862CRO_FechaOrden, H006O2_A861CRO_FechaGdd, H006O2_n861CRO_FechaGdd
               }
            }
         );
         // The program name is set only after the earlier reset of this field to "". This order
         // leaves it holding "TORVALIXGeneral", the name the page is given in its user context.
         AV16Pgmname = "TORVALIXGeneral";
         AV16Pgmname = "TORVALIXGeneral";
         // The context error code is set to 0 last, so the object construction above leaves no
         // error status behind for the calls that follow initialization.
         context.Gx_err = 0;
      }
   }
}
