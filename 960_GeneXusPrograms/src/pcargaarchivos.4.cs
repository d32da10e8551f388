/*
 * Gives every field of the pcargaarchivos procedure a starting value: strings are set to empty
 * text, dates to DateTime.MinValue, and fetch buffers to one-element arrays. It then builds two
 * DataStoreProvider objects, pr_default and pr_sytavia, and hands each one nested arrays of those
 * buffers. The providers take references to the arrays, so the arrays have to exist before the
 * constructors run. Last, it stamps Gx_time and Gx_date from the context and sets context.Gx_err
 * to zero. Among the plain string fields in the long list, only AV264tbCountry gets a non-empty
 * value.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class pcargaarchivos : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Overrides the GXProcedure hook and loads no business data. A C# string field left unset
      /// would read as null, so this method sets each one to "" and each date to DateTime.MinValue.
      /// The one ordering rule is that every P004S buffer must be created before the pr_default and
      /// pr_sytavia constructors, which receive those arrays.
      /// </summary>
      public override void initialize ( )
      {
         // Gx_msg and the other Gx_ strings start empty. Gx_time and Gx_date are set again from
         // the context at the very end of this method.
         Gx_msg = "" ;
         // This is the only plain string in the list given a non-empty value, so any read before
         // it is reassigned yields "CL" rather than an empty string.
         AV264tbCountry = "CL" ;
         // The CRO_ names appear twice in this method: here with an AV prefix and one set of
         // numbers, and further down with an A prefix and different numbers. Both sets start out
         // blank.
         AV14CRO_VELRANEX = "" ;
         AV15CRO_NumOT = "" ;
         AV16CRO_TipoOT = "" ;
         AV17CRO_Cliente = "" ;
         // Only constructs the Excel document object. Nothing in this method opens, reads or fills
         // a workbook.
         AV182ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         AV18CRO_Patente = "" ;
         AV19CRO_MarcaComp = "" ;
         AV20CRO_ModeloCod = "" ;
         AV21CRO_TotalREB = "" ;
         AV22CRO_TotalREN = "" ;
         AV23CRO_AAIC = "" ;
         AV24CRO_Agente = "" ;
         AV25CRO_Agregado = "" ;
         AV26CRO_ASRec = "" ;
         AV27CRO_ASDev = "" ;
         AV28CRO_ASInt = "" ;
         AV29CRO_Cant = "" ;
         AV30CRO_CantEntrega = "" ;
         AV31CRO_CarpNum = "" ;
         AV32CRO_CasoPres = "" ;
         AV33CRO_CatOrden = "" ;
         AV34CRO_CHRACLI = "" ;
         AV35CRO_CHRAINT = "" ;
         AV36CRO_CLTrab = "" ;
         AV37CRO_TasaComp = "" ;
         AV38CRO_Departamento = "" ;
         AV39CRO_Descripcion = "" ;
         AV40CRO_SistemaAnt = "" ;
         AV41CRO_DsctoEncabCL = "" ;
         AV42CRO_DsctoEncabGar = "" ;
         AV43CRO_DsctoEncabInt = "" ;
         AV44CRO_DsctoEncabTotal = "" ;
         AV45CRO_DsctoPosCL = "" ;
         AV46CRO_DsctoPosGarl = "" ;
         AV47CRO_DsctoPosInt = "" ;
         AV48CRO_DsctoPosTotal = "" ;
         AV49CRO_DsctoSubTotal = "" ;
         AV50CRO_DsctoSubCL = "" ;
         AV51CRO_DsctoSubGar = "" ;
         AV52CRO_DsctoSubInt = "" ;
         AV53CRO_EmpLeasing = "" ;
         AV54CRO_EncabCostoVenta = "" ;
         AV55CRO_EncabSumaFacInt = "" ;
         AV56CRO_EncabSumaRepCLBruta = "" ;
         AV57CRO_EncabSumaRepCLNeta = "" ;
         AV58CRO_EncabSumaRepGar = "" ;
         AV59CRO_EnvioGrpCliente = "" ;
         AV60CRO_EstadoGDD = "" ;
         AV61CRO_EstadoFact = "" ;
         AV62CRO_EstadoImprGar = "" ;
         AV63CRO_EstadoRep = "" ;
         AV64CRO_EstadoSub = "" ;
         AV65CRO_EstadoOrden = "" ;
         AV66CRO_FacColecSN = "" ;
         // Each date field starts at DateTime.MinValue, the smallest value a DateTime can hold,
         // rather than at the current date.
         AV67CRO_FechadeFact = DateTime.MinValue;
         AV68CRO_FechaDev = DateTime.MinValue;
         AV69CRO_FechaFact = DateTime.MinValue;
         AV70CRO_FechaFactGar = DateTime.MinValue;
         AV71CRO_FechaGdd = DateTime.MinValue;
         AV72CRO_FechaOrden = DateTime.MinValue;
         AV73CRO_FormaPago = "" ;
         AV74CRO_GarTrab = "" ;
         AV75CRO_GM = "" ;
         AV76CRO_GrpCLFact = "" ;
         AV77CRO_GrpCliente = "" ;
         AV78CRO_GrpDscto = "" ;
         AV79CRO_GrpCLEfectivo = "" ;
         AV80CRO_ID = "" ;
         AV81CRO_IDIVA = "" ;
         AV82CRO_InformeCF = "" ;
         AV83CRO_InformeNora = "" ;
         AV84CRO_IVACL = "" ;
         AV85CRO_Leas = "" ;
         AV86CRO_LeasGrpCliente = "" ;
         AV88CRO_LimitePedido = "" ;
         AV89CRO_LimiteInt = "" ;
         AV90CRO_ListoHasta = DateTime.MinValue;
         AV91CRO_MandanteVNVU = "" ;
         AV92CRO_ManejoImp = "" ;
         AV93CRO_MarcaDesc = "" ;
         AV94CRO_MarcaCod = "" ;
         AV95CRO_MatCL = "" ;
         AV96CRO_MatGar = "" ;
         AV97CRO_MatInt = "" ;
         AV98CRO_MatPintura = "" ;
         AV99CRO_Mecanico = "" ;
         AV100CRO_MKB = "" ;
         AV101CRO_ModeloDesc = "" ;
         AV102CRO_ModoOrden = "" ;
         AV103CRO_ModoTipoOrden = "" ;
         AV104CRO_ModuloVNVU = "" ;
         AV105CRO_NumAS = "" ;
         AV106CRO_NumCF = "" ;
         AV107CRO_NumComisVN = "" ;
         AV108CRO_NumChasis = "" ;
         AV109CRO_NumFactCL = "" ;
         AV110CRO_NumFactGar = "" ;
         AV111CRO_NumGDD = "" ;
         AV112CRO_NumOrdenVU = "" ;
         AV113CRO_NumPedido = "" ;
         AV114CRO_NumPTExterno = "" ;
         AV115CRO_NumRepExterno = "" ;
         AV116CRO_NumSolicGar = "" ;
         AV117CRO_NoNumeros = "" ;
         AV118CRO_NombreAs = "" ;
         AV119CRO_NumFactInt = "" ;
         AV120CRO_OrigenOrden = "" ;
         AV121CRO_PaqAhorro = "" ;
         AV122CRO_PC = "" ;
         AV123CRO_Pos = "" ;
         AV124CRO_PosBruta = "" ;
         AV125CRO_PosNeta = "" ;
         AV126CRO_PosSumaFacInt = "" ;
         AV127CRO_PosCostoVenta = "" ;
         AV128CRO_PosTablaPT = "" ;
         AV129CRO_PosSumREPCLBruta = "" ;
         AV130CRO_PosSumREPCLNeta = "" ;
         AV131CRO_PosSumREPGar = "" ;
         AV132CRO_PrecioPrestPTIG = "" ;
         AV133CRO_Proveedor = "" ;
         AV134CRO_PV = "" ;
         AV135CRO_PVOrigen = "" ;
         AV136CRO_RazonTransfHist = "" ;
         AV137CRO_Recepcion = DateTime.MinValue;
         AV138CRO_ReceptorFact = "" ;
         AV139CRO_Reclamo = "" ;
         AV140CRO_Registro = DateTime.MinValue;
         AV141CRO_SE = "" ;
         AV142CRO_Seguro = "" ;
         AV143CRO_SUB = "" ;
         AV144CRO_SubCostoVenta = "" ;
         AV145CRO_SubSumaFacInt = "" ;
         AV146CRO_SubSumaRepCLBruta = "" ;
         AV147CRO_SubSumaRepCLNeta = "" ;
         AV148CRO_SubSumaRepGAR = "" ;
         AV149CRO_SumaMat = "" ;
         AV150CRO_SumaTrab = "" ;
         AV151CRO_SumaTotalRepSubBruta = "" ;
         AV152CRO_SumaTotalRepSubNeta = "" ;
         AV153CRO_Texto = "" ;
         AV154CRO_TiempoObj = "" ;
         AV155CRO_TipoAcc = "" ;
         AV156CRO_TipoRecep = "" ;
         AV157CRO_TipoDev = "" ;
         AV158CRO_TipoMov = "" ;
         AV159CRO_TipoProd = "" ;
         AV160CRO_TrabINT = "" ;
         AV161CRO_Usuario = "" ;
         AV162CRO_ValoracionREPPVS = "" ;
         // scmdbuf begins as an empty string.
         scmdbuf = "" ;
         // The P004S2 buffers each hold a single element, so a fetch fills one row's values at a
         // time. These five arrays make up the first inner array passed to pr_default. In that
         // list, the bool array comes right after the Cliente value array it pairs with.
         P004S2_A585CRO_Cliente = new string[] {""} ;
         P004S2_n585CRO_Cliente = new bool[] {false} ;
         P004S2_A584CRO_TipoOT = new string[] {""} ;
         P004S2_A583CRO_NumOT = new string[] {""} ;
         P004S2_A582CRO_VELRANEX = new string[] {""} ;
         // A-prefixed CRO fields are blanked the same way as their AV counterparts above. The
         // first four share their column names with the P004S2 buffers.
         A585CRO_Cliente = "" ;
         A584CRO_TipoOT = "" ;
         A583CRO_NumOT = "" ;
         A582CRO_VELRANEX = "" ;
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
         // The Carga user, date and hour fields are interleaved here with Gx_date and Gx_time. The
         // hour is stored as a string, while the date is a DateTime.
         A1002CRO_CargaUsuario = "" ;
         A1003CRO_CargaFecha = DateTime.MinValue;
         // This empty date lasts only until the end of initialize, where Gx_date is set to the
         // current day from the context.
         Gx_date = DateTime.MinValue;
         A1004CRO_CargaHora = "" ;
         Gx_time = "" ;
         Gx_emsg = "" ;
         AV313VELRANEXGrupoID = "" ;
         // new int[1] gives a single slot already holding 0, the int default, so integer buffers
         // need no explicit element the way the string buffers do.
         P004S4_A565VELRANEXIdSystem = new int[1] ;
         P004S4_n565VELRANEXIdSystem = new bool[] {false} ;
         P004S4_A3VELRANEXCodigo = new int[1] ;
         // The declaration order here does not match the order used in the provider list. There,
         // P004S4 is passed as GrupoID, tbCountry, IdSystem, the IdSystem bool, and Codigo. It is
         // the provider list that matters for binding.
         P004S4_A2VELRANEXGrupoID = new string[] {""} ;
         P004S4_n2VELRANEXGrupoID = new bool[] {false} ;
         P004S4_A1tbCountry = new string[] {""} ;
         A2VELRANEXGrupoID = "" ;
         A1tbCountry = "" ;
         // The OT variables mix DateTime fields for the entry and send dates with a string field
         // for the load hour (AV254OT_HoraCarga).
         AV228OTNumero = "" ;
         AV230OTFechaIngreso = DateTime.MinValue;
         AV227OTAgente = "" ;
         AV229OTFechaEnvio = DateTime.MinValue;
         AV231OTNombreTaller = "" ;
         AV240OTMarca = "" ;
         AV232OTVIN = "" ;
         AV233OTPatente = "" ;
         AV241OTTipo = "" ;
         AV242OTRutCliente = "" ;
         AV243OTNombreCliente = "" ;
         AV244OTNombreAsesor = "" ;
         AV254OT_HoraCarga = "" ;
         // The A-prefixed OT fields mirror the AV set above. OT_FechaCarga is a DateTime and
         // OT_HoraCarga is a string, matching the CRO Carga pair.
         A1381OTAgente = "" ;
         A1382OTNumero = "" ;
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "" ;
         A1386OTMarca = "" ;
         A1387OTVIN = "" ;
         A1388OTPatente = "" ;
         A1390OTTipo = "" ;
         A1391OTRutCliente = "" ;
         A1404OTNombreCliente = "" ;
         A1392OTNombreAsesor = "" ;
         A1402OT_FechaCarga = DateTime.MinValue;
         A1403OT_HoraCarga = "" ;
         // P004S8 has the same five columns as P004S4. Here the provider list passes Codigo first,
         // then IdSystem with its bool, then GrupoID and tbCountry. So the two cursors expect
         // their columns in different orders.
         P004S8_A3VELRANEXCodigo = new int[1] ;
         P004S8_A565VELRANEXIdSystem = new int[1] ;
         P004S8_n565VELRANEXIdSystem = new bool[] {false} ;
         P004S8_A2VELRANEXGrupoID = new string[] {""} ;
         P004S8_n2VELRANEXGrupoID = new bool[] {false} ;
         P004S8_A1tbCountry = new string[] {""} ;
         AV314FGNR = "" ;
         AV236OT_TGT_CodigoModelo = "" ;
         AV235OT_TGT_AaK = DateTime.MinValue;
         AV257OT_TGT_Version = "" ;
         AV237OT_TGT_Color = "" ;
         AV258OT_TGT_Motor = "" ;
         AV238OT_TGT_Comision = "" ;
         AV259OT_TGT_Modelo = "" ;
         AV239OT_TGT_Grupo = "" ;
         AV260OT_TGT_VFABFAB = "" ;
         // The P004S9 buffers are the only ones bound to pr_sytavia rather than pr_default. They
         // form 19 entries: 11 value arrays plus 8 bool arrays. FGNR, tbCountry and FZGKOMM have
         // no bool companion.
         P004S9_A1454FGNR = new string[] {""} ;
         P004S9_A1tbCountry = new string[] {""} ;
         P004S9_A1479MODELL = new string[] {""} ;
         P004S9_n1479MODELL = new bool[] {false} ;
         P004S9_A1456FABFAB = new string[] {""} ;
         P004S9_n1456FABFAB = new bool[] {false} ;
         // GARDAT is the one DateTime buffer among the P004S9 arrays. Its single slot starts at
         // DateTime.MinValue.
         P004S9_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P004S9_n1530GARDAT = new bool[] {false} ;
         P004S9_A1480MODBEZ = new string[] {""} ;
         P004S9_n1480MODBEZ = new bool[] {false} ;
         P004S9_A1600FARBBEZEICHNUNG = new string[] {""} ;
         P004S9_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P004S9_A1477MOTN = new string[] {""} ;
         P004S9_n1477MOTN = new bool[] {false} ;
         P004S9_A1453FZGKOMM = new string[] {""} ;
         P004S9_A1481MGTMG = new string[] {""} ;
         P004S9_n1481MGTMG = new bool[] {false} ;
         P004S9_A1627VFABFAB = new string[] {""} ;
         P004S9_n1627VFABFAB = new bool[] {false} ;
         // The A-prefixed copies of the P004S9 columns start empty, and GARDAT starts at MinValue,
         // so they match the buffers' starting contents.
         A1454FGNR = "" ;
         A1479MODELL = "" ;
         A1456FABFAB = "" ;
         A1530GARDAT = DateTime.MinValue;
         A1480MODBEZ = "" ;
         A1600FARBBEZEICHNUNG = "" ;
         A1477MOTN = "" ;
         A1453FZGKOMM = "" ;
         A1481MGTMG = "" ;
         A1627VFABFAB = "" ;
         // The OT_TGT fields with an A prefix pair with the AV264-range OT_TGT variables above. In
         // both sets AaK is a DateTime and the rest are strings.
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "" ;
         A1395OT_TGT_Modelo = "" ;
         A1396OT_TGT_CodigoModelo = "" ;
         A1397OT_TGT_Color = "" ;
         A1398OT_TGT_Comision = "" ;
         A1399OT_TGT_Grupo = "" ;
         A1400OT_TGT_Version = "" ;
         A1401OT_TGT_VFABFAB = "" ;
         // The FI_ variables and their A-prefixed fields include user, date and hour entries. As
         // elsewhere, the hour is text and the date is a DateTime.
         AV169FI_VELRANEX = "" ;
         AV170FI_NOrden = "" ;
         AV174FI_NFactura = "" ;
         A995FI_VELRANEX = "" ;
         A996FI_NOrden = "" ;
         A997FI_NFactura = "" ;
         A998FI_Usuario = "" ;
         A999FI_Fecha = DateTime.MinValue;
         A1000FI_Hora = "" ;
         // The CROINV variables are all strings except UltimoVV and FechaRecepSocio, which are
         // dates. That includes the stock and price-like names such as StockReal or PromPC.
         AV206CROINV_TipoREP = "" ;
         AV203CROINV_SitioBodega = "" ;
         AV193CROINV_Lagerort2 = "" ;
         AV192CROINV_GrupoMarca = "" ;
         AV205CROINV_TipoProd = "" ;
         AV200CROINV_NrepInt = "" ;
         AV214CROINV_StockObj = "" ;
         AV215CROINV_StockReal = "" ;
         AV216CROINV_StockRealAnt = "" ;
         AV217CROINV_SaltarStockReal = "" ;
         AV218CROINV_ModificaStockReal = "" ;
         AV188CROINV_CodigoMarca = "" ;
         AV199CROINV_NRep = "" ;
         AV189CROINV_Descripcion = "" ;
         AV204CROINV_SubBodega = "" ;
         AV219CROINV_MenorPC = "" ;
         AV220CROINV_MayorPC = "" ;
         AV221CROINV_UltimoPC = "" ;
         AV222CROINV_PromPC = "" ;
         AV223CROINV_ProvPpalActual = "" ;
         AV207CROINV_UltimoVV = DateTime.MinValue;
         AV224CROINV_PV = "" ;
         AV191CROINV_GrupoDscto = "" ;
         AV208CROINV_UnidadMedida = "" ;
         AV190CROINV_FechaRecepSocio = DateTime.MinValue;
         // Every P004S12 buffer is an int array except tbCountry. The provider list passes them in
         // the same order as declared here: Mandante, Modulo, NINV, NC, tbCountry, VELRANEX.
         P004S12_A1035CROINV_Mandante = new int[1] ;
         P004S12_A1036CROINV_Modulo = new int[1] ;
         P004S12_A1037CROINV_NINV = new int[1] ;
         P004S12_A1038CROINV_NC = new int[1] ;
         P004S12_A1tbCountry = new string[] {""} ;
         P004S12_A1071CROINV_VELRANEX = new int[1] ;
         // A1072CROINV_Empresa starts empty like the other CROINV fields but has no AV-prefixed
         // counterpart in the list above.
         A1072CROINV_Empresa = "" ;
         A1039CROINV_TipoREP = "" ;
         A1040CROINV_SitioBodega = "" ;
         A1041CROINV_Lagerort2 = "" ;
         A1043CROINV_GrupoMarca = "" ;
         A1044CROINV_TipoProd = "" ;
         A1045CROINV_NrepInt = "" ;
         A1046CROINV_StockObj = "" ;
         A1047CROINV_StockReal = "" ;
         A1048CROINV_StockRealAnt = "" ;
         A1049CROINV_SaltarStockReal = "" ;
         A1050CROINV_ModificaStockReal = "" ;
         A1051CROINV_CodigoMarca = "" ;
         A1052CROINV_NRep = "" ;
         A1053CROINV_Descripcion = "" ;
         A1055CROINV_SubBodega = "" ;
         A1056CROINV_MenorPC = "" ;
         A1057CROINV_MayorPC = "" ;
         A1058CROINV_UltimoPC = "" ;
         A1059CROINV_PromPC = "" ;
         A1060CROINV_ProvPpalActual = "" ;
         A1061CROINV_UltimoVV = DateTime.MinValue;
         A1062CROINV_PV = "" ;
         A1063CROINV_GrupoDscto = "" ;
         A1064CROINV_UnidadMedida = "" ;
         A1066CROINV_FechaRecepSocio = DateTime.MinValue;
         A1067CROINV_CargaUsuario = "" ;
         A1068CROINV_CargaFecha = DateTime.MinValue;
         A1069CROINV_CargaHora = "" ;
         // The OTC variables hold strings apart from the creation, SII, closing and upload dates.
         // The upload hour, AV309OTC_UploadHora, is kept as a string beside its date.
         AV267OTC_TipoDocto = "" ;
         AV268OTC_NumeroBoleta = "" ;
         AV269OTC_RutCliente = "" ;
         AV270OTC_VELRANEXNombre = "" ;
         AV271OTC_VELRANEXEmpresa = "" ;
         AV272OTC_Nombres = "" ;
         AV273OTC_ClienteNORA = "" ;
         AV274OTC_Apellidos = "" ;
         AV275OTC_NombreEmpresa = "" ;
         AV276OTC_GiroEmpresa = "" ;
         AV277OTC_CorreoCliente = "" ;
         AV278OTC_TelefonoFijoCliente = "" ;
         AV279OTC_TelefonoCelularCliente = "" ;
         AV280OTC_DireccionCompletaCliente = "" ;
         AV281OTC_TratamientoCliente = "" ;
         AV282OTC_ComunaCliente = "" ;
         AV283OTC_CiudadCliente = "" ;
         AV284OTC_VIN = "" ;
         AV285OTC_Patente = "" ;
         AV288OTC_CodigoMarca = "" ;
         AV289OTC_CodigoModelo = "" ;
         AV290OTC_Version = "" ;
         AV291OTC_FechaCreacion = DateTime.MinValue;
         AV295OTC_SIIFecha = DateTime.MinValue;
         AV296OTC_OT_Tipo = "" ;
         AV298OTC_OT_NombreAsesor = "" ;
         AV299OTC_OT_NombreTecnico = "" ;
         AV300OTC_OT_FechaCierre = DateTime.MinValue;
         AV308OTC_UploadFecha = DateTime.MinValue;
         AV309OTC_UploadHora = "" ;
         AV310OTC_SeccionBase = "" ;
         AV311OTC_TipoFacturacion = "" ;
         // P004S15 binds five columns to pr_default in this order: Codigo, tbCountry, RazonSocial,
         // the RazonSocial bool, and GrupoID.
         P004S15_A3VELRANEXCodigo = new int[1] ;
         P004S15_A1tbCountry = new string[] {""} ;
         P004S15_A318VELRANEXRazonSocial = new string[] {""} ;
         P004S15_n318VELRANEXRazonSocial = new bool[] {false} ;
         P004S15_A2VELRANEXGrupoID = new string[] {""} ;
         P004S15_n2VELRANEXGrupoID = new bool[] {false} ;
         // A318VELRANEXRazonSocial starts empty so the field reads as blank text until a fetch or
         // later assignment fills it.
         A318VELRANEXRazonSocial = "" ;
         A1407OTC_TipoDocto = "" ;
         A1408OTC_NumeroBoleta = "" ;
         A1409OTC_RutCliente = "" ;
         A1410OTC_VELRANEXNombre = "" ;
         A1411OTC_VELRANEXEmpresa = "" ;
         A1412OTC_Nombres = "" ;
         A1413OTC_ClienteNORA = "" ;
         A1414OTC_Apellidos = "" ;
         A1415OTC_NombreEmpresa = "" ;
         A1416OTC_GiroEmpresa = "" ;
         A1417OTC_CorreoCliente = "" ;
         A1418OTC_TelefonoFijoCliente = "" ;
         A1419OTC_TelefonoCelularCliente = "" ;
         A1420OTC_DireccionCompletaCliente = "" ;
         A1421OTC_TratamientoCliente = "" ;
         A1422OTC_ComunaCliente = "" ;
         A1423OTC_CiudadCliente = "" ;
         A1424OTC_VIN = "" ;
         A1425OTC_Patente = "" ;
         A1427OTC_CodigoMarca = "" ;
         A1429OTC_CodigoModelo = "" ;
         A1430OTC_Version = "" ;
         A1431OTC_FechaCreacion = DateTime.MinValue;
         A1435OTC_SIIFecha = DateTime.MinValue;
         A1436OTC_OT_Tipo = "" ;
         A1438OTC_OT_NombreAsesor = "" ;
         A1439OTC_OT_NombreTecnico = "" ;
         A1440OTC_OT_FechaCierre = DateTime.MinValue;
         A1448OTC_UploadFecha = DateTime.MinValue;
         A1449OTC_UploadHora = "" ;
         A1450OTC_SeccionBase = "" ;
         A1451OTC_TipoFacturacion = "" ;
         // P004S18 has the same column set and the same provider order as P004S15, but uses its
         // own arrays. A fetch on one cursor therefore does not overwrite the other's buffers.
         P004S18_A3VELRANEXCodigo = new int[1] ;
         P004S18_A1tbCountry = new string[] {""} ;
         P004S18_A318VELRANEXRazonSocial = new string[] {""} ;
         P004S18_n318VELRANEXRazonSocial = new bool[] {false} ;
         P004S18_A2VELRANEXGrupoID = new string[] {""} ;
         P004S18_n2VELRANEXGrupoID = new bool[] {false} ;
         // Creates an empty collection of SdtMessages_Message items, tied to the current context,
         // under the "Message" and "GeneXus" names.
         AV183Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // The five titulo strings start empty.
         AV209titulo = "" ;
         AV210titulo1 = "" ;
         AV211titulo2 = "" ;
         AV212titulo3 = "" ;
         AV213titulo4 = "" ;
         // The provider receives 17 inner arrays in a fixed position order. Positions 0, 2, 6, 9,
         // 12 and 15 carry the P004S2, S4, S8, S12, S15 and S18 buffers, and the other eleven are
         // empty, so those positions have no output buffers. Inserting or removing an inner array
         // shifts every later position.
         pr_default = new DataStoreProvider(context, new pcargaarchivos__default(),
            new Object[][] {
                new Object[] {
               P004S2_A585CRO_Cliente, P004S2_n585CRO_Cliente, P004S2_A584CRO_TipoOT, P004S2_A583CRO_NumOT, P004S2_A582CRO_VELRANEX
               }
               , new Object[] {
               }
               , new Object[] {
               P004S4_A2VELRANEXGrupoID, P004S4_A1tbCountry, P004S4_A565VELRANEXIdSystem, P004S4_n565VELRANEXIdSystem, P004S4_A3VELRANEXCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004S8_A3VELRANEXCodigo, P004S8_A565VELRANEXIdSystem, P004S8_n565VELRANEXIdSystem, P004S8_A2VELRANEXGrupoID, P004S8_A1tbCountry
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004S12_A1035CROINV_Mandante, P004S12_A1036CROINV_Modulo, P004S12_A1037CROINV_NINV, P004S12_A1038CROINV_NC, P004S12_A1tbCountry, P004S12_A1071CROINV_VELRANEX
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004S15_A3VELRANEXCodigo, P004S15_A1tbCountry, P004S15_A318VELRANEXRazonSocial, P004S15_n318VELRANEXRazonSocial, P004S15_A2VELRANEXGrupoID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004S18_A3VELRANEXCodigo, P004S18_A1tbCountry, P004S18_A318VELRANEXRazonSocial, P004S18_n318VELRANEXRazonSocial, P004S18_A2VELRANEXGrupoID
               }
               , new Object[] {
               }
            }
         );
         // pr_sytavia gets a single inner array. Its 19 entries must stay in this order, with each
         // bool array directly after the value array it pairs with.
         pr_sytavia = new DataStoreProvider(context, new pcargaarchivos__sytavia(),
            new Object[][] {
                new Object[] {
               P004S9_A1454FGNR, P004S9_A1tbCountry, P004S9_A1479MODELL, P004S9_n1479MODELL, P004S9_A1456FABFAB, P004S9_n1456FABFAB, P004S9_A1530GARDAT, P004S9_n1530GARDAT, P004S9_A1480MODBEZ, P004S9_n1480MODBEZ,
               P004S9_A1600FARBBEZEICHNUNG, P004S9_n1600FARBBEZEICHNUNG, P004S9_A1477MOTN, P004S9_n1477MOTN, P004S9_A1453FZGKOMM, P004S9_A1481MGTMG, P004S9_n1481MGTMG, P004S9_A1627VFABFAB, P004S9_n1627VFABFAB
               }
            }
         );
         /* Execute Start event if defined. */
         Gx_time = context.localUtil.Time( );
         // Time is read before the date. A call just before midnight can therefore store a late
         // time together with the following day's date.
         Gx_date = DateTimeUtil.Today( context) ;
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context) ;
         // Sets the context error code to zero once setup is done, so this run begins with no
         // error recorded.
         context.Gx_err = 0;
      }

   }

}
