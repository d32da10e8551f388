/*
 * Gives a session-aware web page object, derived from GXDataArea, known starting values for the
 * state it declares before anything reads that state. initialize sets the paired Z and A column
 * fields to empty text or DateTime.MinValue and builds the web form and the panel user control. It
 * creates two wwpbaseobjects contexts against the shared context and takes the web session from
 * context.GetSession(). It then allocates one-slot buffer arrays for each cursor group and passes
 * the default group to a DataStoreProvider in a fixed positional order; four more providers get
 * empty lists. initialize has to run before these fields are used, since reference fields start
 * null.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.SOAP;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web;
   public partial class otcerradas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Only assigns starting values and constructs helper objects; it has no branches or loops.
      /// Strings get empty text, dates get DateTime.MinValue, and the form, user control, contexts
      /// and providers are created against context, so context must already be set when this runs.
      /// Numeric and bool fields are not touched. A Z or A int, short, long or decimal therefore
      /// reads 0, and an n flag reads false, on a new instance. A second call to initialize leaves
      /// those numeric fields holding whatever they held before.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix starts as empty text rather than null, so members such as Length or Trim can be
         // called on it straight away without a null check.
         sPrefix = "";
         // The three wcpO fields begin empty, so a comparison of one of them with incoming text is
         // an ordinary string comparison and cannot throw on a null receiver.
         wcpOGx_mode = "";
         wcpOAV9OTC_TipoDocto = "";
         wcpOAV10OTC_NumeroBoleta = "";
         // Z string fields, one per text column, start as empty strings. Each has an A field with
         // the same suffix and type further down that gets the same default, so
         // Z1409OTC_RutCliente and A1409OTC_RutCliente, for example, are both "" and compare equal
         // right after initialize.
         Z1407OTC_TipoDocto = "";
         Z1408OTC_NumeroBoleta = "";
         Z1409OTC_RutCliente = "";
         Z1410OTC_VELRANEXNombre = "";
         Z1411OTC_VELRANEXEmpresa = "";
         Z1412OTC_Nombres = "";
         Z1413OTC_ClienteNORA = "";
         Z1414OTC_Apellidos = "";
         Z1415OTC_NombreEmpresa = "";
         Z1416OTC_GiroEmpresa = "";
         Z1417OTC_CorreoCliente = "";
         Z1418OTC_TelefonoFijoCliente = "";
         Z1419OTC_TelefonoCelularCliente = "";
         Z1420OTC_DireccionCompletaCliente = "";
         Z1421OTC_TratamientoCliente = "";
         Z1422OTC_ComunaCliente = "";
         Z1423OTC_CiudadCliente = "";
         Z1424OTC_VIN = "";
         Z1425OTC_Patente = "";
         Z1427OTC_CodigoMarca = "";
         Z1429OTC_CodigoModelo = "";
         Z1430OTC_Version = "";
         // Date columns use DateTime.MinValue, which equals default(DateTime), so the field ends
         // up the same whether this line runs or not. The matching A dates below get the same
         // value, so the four Z and A date pairs (1431, 1435, 1440, 1448) start equal.
         Z1431OTC_FechaCreacion = DateTime.MinValue;
         Z1435OTC_SIIFecha = DateTime.MinValue;
         Z1436OTC_OT_Tipo = "";
         Z1438OTC_OT_NombreAsesor = "";
         Z1439OTC_OT_NombreTecnico = "";
         Z1440OTC_OT_FechaCierre = DateTime.MinValue;
         Z1448OTC_UploadFecha = DateTime.MinValue;
         Z1449OTC_UploadHora = "";
         Z1450OTC_SeccionBase = "";
         Z1451OTC_TipoFacturacion = "";
         // The group ID is the only Z string field without a 14xx number. It gets the same empty
         // default as the others, and its A partner is the first A field cleared further down.
         Z2VELRANEXGrupoID = "";
         // scmdbuf and both gxfirstwebparm fields start empty, so gxfirstwebparm_bkp and
         // gxfirstwebparm compare equal until one of them is assigned.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // GXKey, PreviousTooltip and PreviousCaption begin as empty text. None of them is
         // computed from another field in this method, so their order within this block has no
         // effect.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is built on each call, so the instance holds its own form object rather
         // than one shared with other pages. It is the only form created here.
         Form = new GXWebForm();
         // GX_FocusControl, ClassString and StyleString start empty, so code that appends to or
         // tests them later begins from empty text, not from null.
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The panel user control is created before the Dvpanel_tableattributes Objectcall, Class
         // and Height strings are cleared further down. Those strings are plain fields that
         // nothing here copies to or from the control, so the order between them has no effect in
         // this method.
         ucDvpanel_tableattributes = new GXUserControl();
         // TempTags starts as empty text like the other scratch strings around it.
         TempTags = "";
         // A2VELRANEXGrupoID is set before the numbered A fields. Each assignment touches only its own
         // field, so their order here does not matter.
         A2VELRANEXGrupoID = "";
         // A string fields cover the same column suffixes as the Z fields above, one A per Z, and
         // start with the same empty text. A1407OTC_TipoDocto and A1408OTC_NumeroBoleta match two
         // of the four key columns that begin every non-empty buffer group below; the int code and
         // agent columns are the other two.
         A1407OTC_TipoDocto = "";
         A1408OTC_NumeroBoleta = "";
         A1409OTC_RutCliente = "";
         A1410OTC_VELRANEXNombre = "";
         A1411OTC_VELRANEXEmpresa = "";
         A1412OTC_Nombres = "";
         A1413OTC_ClienteNORA = "";
         A1414OTC_Apellidos = "";
         A1415OTC_NombreEmpresa = "";
         A1416OTC_GiroEmpresa = "";
         A1417OTC_CorreoCliente = "";
         // gxphoneLink sits between the mail and phone fields but has no Z partner and no buffer
         // slot. It starts empty like its neighbours, and nothing in this method derives it from
         // A1418OTC_TelefonoFijoCliente or A1419OTC_TelefonoCelularCliente.
         gxphoneLink = "";
         A1418OTC_TelefonoFijoCliente = "";
         A1419OTC_TelefonoCelularCliente = "";
         A1420OTC_DireccionCompletaCliente = "";
         A1421OTC_TratamientoCliente = "";
         A1422OTC_ComunaCliente = "";
         A1423OTC_CiudadCliente = "";
         A1424OTC_VIN = "";
         A1425OTC_Patente = "";
         A1427OTC_CodigoMarca = "";
         A1429OTC_CodigoModelo = "";
         A1430OTC_Version = "";
         // The four A dates get DateTime.MinValue like their Z partners. After initialize,
         // A1431OTC_FechaCreacion equals Z1431OTC_FechaCreacion, and the same holds for 1435, 1440
         // and 1448.
         A1431OTC_FechaCreacion = DateTime.MinValue;
         A1435OTC_SIIFecha = DateTime.MinValue;
         A1436OTC_OT_Tipo = "";
         A1438OTC_OT_NombreAsesor = "";
         A1439OTC_OT_NombreTecnico = "";
         A1440OTC_OT_FechaCierre = DateTime.MinValue;
         A1448OTC_UploadFecha = DateTime.MinValue;
         A1449OTC_UploadHora = "";
         A1450OTC_SeccionBase = "";
         // A1451OTC_TipoFacturacion is the last A column field cleared. Its Z partner is the last
         // numbered Z string cleared above, so both lists cover the same columns in the same
         // order.
         A1451OTC_TipoFacturacion = "";
         // The enter, cancel and delete buttons each have their own Jsonclick string, so clearing
         // or setting one leaves the other two unchanged.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // Objectcall, Class and Height for the table-attributes panel are plain strings, separate
         // from the ucDvpanel_tableattributes object created above. They begin empty.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new PrireNor();
         // hsh starts empty. The forbiddenHiddens object built on the line above is a different
         // field, and hsh is not computed from it here.
         hsh = "";
         // sMode130 starts as empty text, so it can be saved, compared or restored before any mode
         // value has been placed in it.
         sMode130 = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType start empty, so reading any of them before
         // something assigns them gives empty text rather than null.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both end-of-transaction message fields start as empty text, so a caller can read them
         // without a null check.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The WWP context is constructed with the page's context. It needs nothing else set up
         // first, and a fresh object replaces any earlier one on each call to initialize.
         AV11WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext( context);
         // The transaction context is built the same way, with the same context argument. It is a
         // separate object from AV11WWPContext.
         AV14TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The session comes from context rather than being constructed. The class also implements
         // IRequiresSessionState, the ASP.NET marker interface for handlers that need read-write
         // session state.
         AV15WebSession = context.GetSession();
         // Cursor buffers start here. Each is an array of length one, a single slot for one
         // column's value. The int, short, long and decimal slots start at 0 from the array
         // default, so they need no initializer; the string, DateTime and flag arrays are written
         // with explicit initializers.
         T001S4_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S4_A1406OTC_Agente = new int[1] ;
         // String slots are created as {""}, so element 0 holds empty text rather than the null
         // that new string[1] would hold. In each group the two int key columns, code and agent,
         // come first, then document type and number.
         T001S4_A1407OTC_TipoDocto = new string[] {""} ;
         T001S4_A1408OTC_NumeroBoleta = new string[] {""} ;
         T001S4_A1409OTC_RutCliente = new string[] {""} ;
         // Each non-key column is followed by a bool array with the same suffix, and the pair sits
         // side by side both here and in the provider list below. The four key columns 1405 to
         // 1408 have no bool array.
         T001S4_n1409OTC_RutCliente = new bool[] {false} ;
         T001S4_A1410OTC_VELRANEXNombre = new string[] {""} ;
         T001S4_n1410OTC_VELRANEXNombre = new bool[] {false} ;
         T001S4_A1411OTC_VELRANEXEmpresa = new string[] {""} ;
         T001S4_n1411OTC_VELRANEXEmpresa = new bool[] {false} ;
         T001S4_A1412OTC_Nombres = new string[] {""} ;
         T001S4_n1412OTC_Nombres = new bool[] {false} ;
         T001S4_A1413OTC_ClienteNORA = new string[] {""} ;
         T001S4_n1413OTC_ClienteNORA = new bool[] {false} ;
         T001S4_A1414OTC_Apellidos = new string[] {""} ;
         T001S4_n1414OTC_Apellidos = new bool[] {false} ;
         T001S4_A1415OTC_NombreEmpresa = new string[] {""} ;
         T001S4_n1415OTC_NombreEmpresa = new bool[] {false} ;
         T001S4_A1416OTC_GiroEmpresa = new string[] {""} ;
         T001S4_n1416OTC_GiroEmpresa = new bool[] {false} ;
         T001S4_A1417OTC_CorreoCliente = new string[] {""} ;
         T001S4_n1417OTC_CorreoCliente = new bool[] {false} ;
         T001S4_A1418OTC_TelefonoFijoCliente = new string[] {""} ;
         T001S4_n1418OTC_TelefonoFijoCliente = new bool[] {false} ;
         T001S4_A1419OTC_TelefonoCelularCliente = new string[] {""} ;
         T001S4_n1419OTC_TelefonoCelularCliente = new bool[] {false} ;
         T001S4_A1420OTC_DireccionCompletaCliente = new string[] {""} ;
         T001S4_n1420OTC_DireccionCompletaCliente = new bool[] {false} ;
         T001S4_A1421OTC_TratamientoCliente = new string[] {""} ;
         T001S4_n1421OTC_TratamientoCliente = new bool[] {false} ;
         T001S4_A1422OTC_ComunaCliente = new string[] {""} ;
         T001S4_n1422OTC_ComunaCliente = new bool[] {false} ;
         T001S4_A1423OTC_CiudadCliente = new string[] {""} ;
         T001S4_n1423OTC_CiudadCliente = new bool[] {false} ;
         T001S4_A1424OTC_VIN = new string[] {""} ;
         T001S4_n1424OTC_VIN = new bool[] {false} ;
         T001S4_A1425OTC_Patente = new string[] {""} ;
         T001S4_n1425OTC_Patente = new bool[] {false} ;
         // Kilometraje is the first non-string column in the group. new int[1] leaves element 0 at
         // 0 without an initializer, while its flag array still gets an explicit {false}, which is
         // the same value the bool array default would give.
         T001S4_A1426OTC_Kilometraje = new int[1] ;
         T001S4_n1426OTC_Kilometraje = new bool[] {false} ;
         T001S4_A1427OTC_CodigoMarca = new string[] {""} ;
         T001S4_n1427OTC_CodigoMarca = new bool[] {false} ;
         // AnoAaK is a short slot, as are SIICodigo, OTDestinosID and Homologado, so each holds
         // values only from -32768 to 32767. The matching A and Z fields and the same slots in the
         // S2 and S3 groups are short as well, so the type changes in all of those places
         // together.
         T001S4_A1428OTC_AnoAaK = new short[1] ;
         T001S4_n1428OTC_AnoAaK = new bool[] {false} ;
         T001S4_A1429OTC_CodigoModelo = new string[] {""} ;
         T001S4_n1429OTC_CodigoModelo = new bool[] {false} ;
         T001S4_A1430OTC_Version = new string[] {""} ;
         T001S4_n1430OTC_Version = new bool[] {false} ;
         // DateTime slots start at DateTime.MinValue, which is also what new DateTime[1] would
         // hold, so element 0 begins at the smallest DateTime either way.
         T001S4_A1431OTC_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T001S4_n1431OTC_FechaCreacion = new bool[] {false} ;
         // TotalInsumosPanol and the Total columns from 1441 to 1447 are decimal slots. new
         // decimal[1] starts element 0 at 0m, so they need no initializer.
         T001S4_A1432OTC_TotalInsumosPanol = new decimal[1] ;
         T001S4_n1432OTC_TotalInsumosPanol = new bool[] {false} ;
         T001S4_A1433OTC_SIICodigo = new short[1] ;
         T001S4_n1433OTC_SIICodigo = new bool[] {false} ;
         // SIIFolio is the only long column in the buffers, so it is the one numeric slot that can
         // hold values past the int range of about 2.1 billion. Its Z field is long as well.
         T001S4_A1434OTC_SIIFolio = new long[1] ;
         T001S4_n1434OTC_SIIFolio = new bool[] {false} ;
         T001S4_A1435OTC_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         T001S4_n1435OTC_SIIFecha = new bool[] {false} ;
         T001S4_A1436OTC_OT_Tipo = new string[] {""} ;
         T001S4_n1436OTC_OT_Tipo = new bool[] {false} ;
         T001S4_A1437OTC_OTDestinosID = new short[1] ;
         T001S4_n1437OTC_OTDestinosID = new bool[] {false} ;
         T001S4_A1438OTC_OT_NombreAsesor = new string[] {""} ;
         T001S4_n1438OTC_OT_NombreAsesor = new bool[] {false} ;
         T001S4_A1439OTC_OT_NombreTecnico = new string[] {""} ;
         T001S4_n1439OTC_OT_NombreTecnico = new bool[] {false} ;
         T001S4_A1440OTC_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         T001S4_n1440OTC_OT_FechaCierre = new bool[] {false} ;
         T001S4_A1441OTC_TotalManoObra = new decimal[1] ;
         T001S4_n1441OTC_TotalManoObra = new bool[] {false} ;
         T001S4_A1442OTC_TotalRepuesto = new decimal[1] ;
         T001S4_n1442OTC_TotalRepuesto = new bool[] {false} ;
         T001S4_A1443OTC_TotalLubricante = new decimal[1] ;
         T001S4_n1443OTC_TotalLubricante = new bool[] {false} ;
         T001S4_A1444OTC_TotalAdicional = new decimal[1] ;
         T001S4_n1444OTC_TotalAdicional = new bool[] {false} ;
         T001S4_A1445OTC_TotalDescuento = new decimal[1] ;
         T001S4_n1445OTC_TotalDescuento = new bool[] {false} ;
         T001S4_A1446OTC_TotalNeto = new decimal[1] ;
         T001S4_n1446OTC_TotalNeto = new bool[] {false} ;
         T001S4_A1447OTC_TotalBruto = new decimal[1] ;
         T001S4_n1447OTC_TotalBruto = new bool[] {false} ;
         T001S4_A1448OTC_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         T001S4_n1448OTC_UploadFecha = new bool[] {false} ;
         T001S4_A1449OTC_UploadHora = new string[] {""} ;
         T001S4_n1449OTC_UploadHora = new bool[] {false} ;
         T001S4_A1450OTC_SeccionBase = new string[] {""} ;
         T001S4_n1450OTC_SeccionBase = new bool[] {false} ;
         T001S4_A1451OTC_TipoFacturacion = new string[] {""} ;
         T001S4_n1451OTC_TipoFacturacion = new bool[] {false} ;
         // Homologado closes the numbered columns. A new column added to this group needs a value
         // array and a bool array here, the same pair in the S2 and S3 groups, and the same place
         // in each of those three provider entries.
         T001S4_A1452OTC_Homologado = new short[1] ;
         T001S4_n1452OTC_Homologado = new bool[] {false} ;
         // The group ID pair ends each wide group. It is the only text column without a 14xx
         // number, and it takes the last two places in each wide provider entry.
         T001S4_A2VELRANEXGrupoID = new string[] {""} ;
         T001S4_n2VELRANEXGrupoID = new bool[] {false} ;
         // T001S5 carries only the four key columns, with no bool arrays. T001S6, T001S7 and
         // T001S11 have the same four-array shape.
         T001S5_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S5_A1406OTC_Agente = new int[1] ;
         T001S5_A1407OTC_TipoDocto = new string[] {""} ;
         T001S5_A1408OTC_NumeroBoleta = new string[] {""} ;
         // T001S3 repeats the T001S4 layout column for column. Each full group has 94 entries: the
         // four key columns, then 45 value-and-flag pairs (columns 1409 through 1452, plus
         // 2VELRANEXGrupoID). 4 + 45 × 2 = 94.
         T001S3_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S3_A1406OTC_Agente = new int[1] ;
         T001S3_A1407OTC_TipoDocto = new string[] {""} ;
         T001S3_A1408OTC_NumeroBoleta = new string[] {""} ;
         T001S3_A1409OTC_RutCliente = new string[] {""} ;
         T001S3_n1409OTC_RutCliente = new bool[] {false} ;
         T001S3_A1410OTC_VELRANEXNombre = new string[] {""} ;
         T001S3_n1410OTC_VELRANEXNombre = new bool[] {false} ;
         T001S3_A1411OTC_VELRANEXEmpresa = new string[] {""} ;
         T001S3_n1411OTC_VELRANEXEmpresa = new bool[] {false} ;
         T001S3_A1412OTC_Nombres = new string[] {""} ;
         T001S3_n1412OTC_Nombres = new bool[] {false} ;
         T001S3_A1413OTC_ClienteNORA = new string[] {""} ;
         T001S3_n1413OTC_ClienteNORA = new bool[] {false} ;
         T001S3_A1414OTC_Apellidos = new string[] {""} ;
         T001S3_n1414OTC_Apellidos = new bool[] {false} ;
         T001S3_A1415OTC_NombreEmpresa = new string[] {""} ;
         T001S3_n1415OTC_NombreEmpresa = new bool[] {false} ;
         T001S3_A1416OTC_GiroEmpresa = new string[] {""} ;
         T001S3_n1416OTC_GiroEmpresa = new bool[] {false} ;
         T001S3_A1417OTC_CorreoCliente = new string[] {""} ;
         T001S3_n1417OTC_CorreoCliente = new bool[] {false} ;
         T001S3_A1418OTC_TelefonoFijoCliente = new string[] {""} ;
         T001S3_n1418OTC_TelefonoFijoCliente = new bool[] {false} ;
         T001S3_A1419OTC_TelefonoCelularCliente = new string[] {""} ;
         T001S3_n1419OTC_TelefonoCelularCliente = new bool[] {false} ;
         T001S3_A1420OTC_DireccionCompletaCliente = new string[] {""} ;
         T001S3_n1420OTC_DireccionCompletaCliente = new bool[] {false} ;
         T001S3_A1421OTC_TratamientoCliente = new string[] {""} ;
         T001S3_n1421OTC_TratamientoCliente = new bool[] {false} ;
         T001S3_A1422OTC_ComunaCliente = new string[] {""} ;
         T001S3_n1422OTC_ComunaCliente = new bool[] {false} ;
         T001S3_A1423OTC_CiudadCliente = new string[] {""} ;
         T001S3_n1423OTC_CiudadCliente = new bool[] {false} ;
         T001S3_A1424OTC_VIN = new string[] {""} ;
         T001S3_n1424OTC_VIN = new bool[] {false} ;
         T001S3_A1425OTC_Patente = new string[] {""} ;
         T001S3_n1425OTC_Patente = new bool[] {false} ;
         T001S3_A1426OTC_Kilometraje = new int[1] ;
         T001S3_n1426OTC_Kilometraje = new bool[] {false} ;
         T001S3_A1427OTC_CodigoMarca = new string[] {""} ;
         T001S3_n1427OTC_CodigoMarca = new bool[] {false} ;
         T001S3_A1428OTC_AnoAaK = new short[1] ;
         T001S3_n1428OTC_AnoAaK = new bool[] {false} ;
         T001S3_A1429OTC_CodigoModelo = new string[] {""} ;
         T001S3_n1429OTC_CodigoModelo = new bool[] {false} ;
         T001S3_A1430OTC_Version = new string[] {""} ;
         T001S3_n1430OTC_Version = new bool[] {false} ;
         T001S3_A1431OTC_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T001S3_n1431OTC_FechaCreacion = new bool[] {false} ;
         T001S3_A1432OTC_TotalInsumosPanol = new decimal[1] ;
         T001S3_n1432OTC_TotalInsumosPanol = new bool[] {false} ;
         T001S3_A1433OTC_SIICodigo = new short[1] ;
         T001S3_n1433OTC_SIICodigo = new bool[] {false} ;
         T001S3_A1434OTC_SIIFolio = new long[1] ;
         T001S3_n1434OTC_SIIFolio = new bool[] {false} ;
         T001S3_A1435OTC_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         T001S3_n1435OTC_SIIFecha = new bool[] {false} ;
         T001S3_A1436OTC_OT_Tipo = new string[] {""} ;
         T001S3_n1436OTC_OT_Tipo = new bool[] {false} ;
         T001S3_A1437OTC_OTDestinosID = new short[1] ;
         T001S3_n1437OTC_OTDestinosID = new bool[] {false} ;
         T001S3_A1438OTC_OT_NombreAsesor = new string[] {""} ;
         T001S3_n1438OTC_OT_NombreAsesor = new bool[] {false} ;
         T001S3_A1439OTC_OT_NombreTecnico = new string[] {""} ;
         T001S3_n1439OTC_OT_NombreTecnico = new bool[] {false} ;
         T001S3_A1440OTC_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         T001S3_n1440OTC_OT_FechaCierre = new bool[] {false} ;
         T001S3_A1441OTC_TotalManoObra = new decimal[1] ;
         T001S3_n1441OTC_TotalManoObra = new bool[] {false} ;
         T001S3_A1442OTC_TotalRepuesto = new decimal[1] ;
         T001S3_n1442OTC_TotalRepuesto = new bool[] {false} ;
         T001S3_A1443OTC_TotalLubricante = new decimal[1] ;
         T001S3_n1443OTC_TotalLubricante = new bool[] {false} ;
         T001S3_A1444OTC_TotalAdicional = new decimal[1] ;
         T001S3_n1444OTC_TotalAdicional = new bool[] {false} ;
         T001S3_A1445OTC_TotalDescuento = new decimal[1] ;
         T001S3_n1445OTC_TotalDescuento = new bool[] {false} ;
         T001S3_A1446OTC_TotalNeto = new decimal[1] ;
         T001S3_n1446OTC_TotalNeto = new bool[] {false} ;
         T001S3_A1447OTC_TotalBruto = new decimal[1] ;
         T001S3_n1447OTC_TotalBruto = new bool[] {false} ;
         T001S3_A1448OTC_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         T001S3_n1448OTC_UploadFecha = new bool[] {false} ;
         T001S3_A1449OTC_UploadHora = new string[] {""} ;
         T001S3_n1449OTC_UploadHora = new bool[] {false} ;
         T001S3_A1450OTC_SeccionBase = new string[] {""} ;
         T001S3_n1450OTC_SeccionBase = new bool[] {false} ;
         T001S3_A1451OTC_TipoFacturacion = new string[] {""} ;
         T001S3_n1451OTC_TipoFacturacion = new bool[] {false} ;
         T001S3_A1452OTC_Homologado = new short[1] ;
         T001S3_n1452OTC_Homologado = new bool[] {false} ;
         T001S3_A2VELRANEXGrupoID = new string[] {""} ;
         T001S3_n2VELRANEXGrupoID = new bool[] {false} ;
         // T001S6 repeats the T001S5 layout: int code, int agent, document type and document
         // number, each in a one-slot array.
         T001S6_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S6_A1406OTC_Agente = new int[1] ;
         T001S6_A1407OTC_TipoDocto = new string[] {""} ;
         T001S6_A1408OTC_NumeroBoleta = new string[] {""} ;
         // T001S7 matches T001S5 and T001S6 in shape. The three key-only groups take indexes 3, 4
         // and 5 of the provider list, in the order they are allocated here.
         T001S7_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S7_A1406OTC_Agente = new int[1] ;
         T001S7_A1407OTC_TipoDocto = new string[] {""} ;
         T001S7_A1408OTC_NumeroBoleta = new string[] {""} ;
         // T001S2 is the last of the three wide groups allocated, yet it takes index 0 of the
         // provider list. Its place in this method has no bearing on that position, which is set
         // only by the list below.
         T001S2_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S2_A1406OTC_Agente = new int[1] ;
         T001S2_A1407OTC_TipoDocto = new string[] {""} ;
         T001S2_A1408OTC_NumeroBoleta = new string[] {""} ;
         T001S2_A1409OTC_RutCliente = new string[] {""} ;
         T001S2_n1409OTC_RutCliente = new bool[] {false} ;
         T001S2_A1410OTC_VELRANEXNombre = new string[] {""} ;
         T001S2_n1410OTC_VELRANEXNombre = new bool[] {false} ;
         T001S2_A1411OTC_VELRANEXEmpresa = new string[] {""} ;
         T001S2_n1411OTC_VELRANEXEmpresa = new bool[] {false} ;
         T001S2_A1412OTC_Nombres = new string[] {""} ;
         T001S2_n1412OTC_Nombres = new bool[] {false} ;
         T001S2_A1413OTC_ClienteNORA = new string[] {""} ;
         T001S2_n1413OTC_ClienteNORA = new bool[] {false} ;
         T001S2_A1414OTC_Apellidos = new string[] {""} ;
         T001S2_n1414OTC_Apellidos = new bool[] {false} ;
         T001S2_A1415OTC_NombreEmpresa = new string[] {""} ;
         T001S2_n1415OTC_NombreEmpresa = new bool[] {false} ;
         T001S2_A1416OTC_GiroEmpresa = new string[] {""} ;
         T001S2_n1416OTC_GiroEmpresa = new bool[] {false} ;
         T001S2_A1417OTC_CorreoCliente = new string[] {""} ;
         T001S2_n1417OTC_CorreoCliente = new bool[] {false} ;
         T001S2_A1418OTC_TelefonoFijoCliente = new string[] {""} ;
         T001S2_n1418OTC_TelefonoFijoCliente = new bool[] {false} ;
         T001S2_A1419OTC_TelefonoCelularCliente = new string[] {""} ;
         T001S2_n1419OTC_TelefonoCelularCliente = new bool[] {false} ;
         T001S2_A1420OTC_DireccionCompletaCliente = new string[] {""} ;
         T001S2_n1420OTC_DireccionCompletaCliente = new bool[] {false} ;
         T001S2_A1421OTC_TratamientoCliente = new string[] {""} ;
         T001S2_n1421OTC_TratamientoCliente = new bool[] {false} ;
         T001S2_A1422OTC_ComunaCliente = new string[] {""} ;
         T001S2_n1422OTC_ComunaCliente = new bool[] {false} ;
         T001S2_A1423OTC_CiudadCliente = new string[] {""} ;
         T001S2_n1423OTC_CiudadCliente = new bool[] {false} ;
         T001S2_A1424OTC_VIN = new string[] {""} ;
         T001S2_n1424OTC_VIN = new bool[] {false} ;
         T001S2_A1425OTC_Patente = new string[] {""} ;
         T001S2_n1425OTC_Patente = new bool[] {false} ;
         T001S2_A1426OTC_Kilometraje = new int[1] ;
         T001S2_n1426OTC_Kilometraje = new bool[] {false} ;
         T001S2_A1427OTC_CodigoMarca = new string[] {""} ;
         T001S2_n1427OTC_CodigoMarca = new bool[] {false} ;
         T001S2_A1428OTC_AnoAaK = new short[1] ;
         T001S2_n1428OTC_AnoAaK = new bool[] {false} ;
         T001S2_A1429OTC_CodigoModelo = new string[] {""} ;
         T001S2_n1429OTC_CodigoModelo = new bool[] {false} ;
         T001S2_A1430OTC_Version = new string[] {""} ;
         T001S2_n1430OTC_Version = new bool[] {false} ;
         T001S2_A1431OTC_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T001S2_n1431OTC_FechaCreacion = new bool[] {false} ;
         T001S2_A1432OTC_TotalInsumosPanol = new decimal[1] ;
         T001S2_n1432OTC_TotalInsumosPanol = new bool[] {false} ;
         T001S2_A1433OTC_SIICodigo = new short[1] ;
         T001S2_n1433OTC_SIICodigo = new bool[] {false} ;
         T001S2_A1434OTC_SIIFolio = new long[1] ;
         T001S2_n1434OTC_SIIFolio = new bool[] {false} ;
         T001S2_A1435OTC_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         T001S2_n1435OTC_SIIFecha = new bool[] {false} ;
         T001S2_A1436OTC_OT_Tipo = new string[] {""} ;
         T001S2_n1436OTC_OT_Tipo = new bool[] {false} ;
         T001S2_A1437OTC_OTDestinosID = new short[1] ;
         T001S2_n1437OTC_OTDestinosID = new bool[] {false} ;
         T001S2_A1438OTC_OT_NombreAsesor = new string[] {""} ;
         T001S2_n1438OTC_OT_NombreAsesor = new bool[] {false} ;
         T001S2_A1439OTC_OT_NombreTecnico = new string[] {""} ;
         T001S2_n1439OTC_OT_NombreTecnico = new bool[] {false} ;
         T001S2_A1440OTC_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         T001S2_n1440OTC_OT_FechaCierre = new bool[] {false} ;
         T001S2_A1441OTC_TotalManoObra = new decimal[1] ;
         T001S2_n1441OTC_TotalManoObra = new bool[] {false} ;
         T001S2_A1442OTC_TotalRepuesto = new decimal[1] ;
         T001S2_n1442OTC_TotalRepuesto = new bool[] {false} ;
         T001S2_A1443OTC_TotalLubricante = new decimal[1] ;
         T001S2_n1443OTC_TotalLubricante = new bool[] {false} ;
         T001S2_A1444OTC_TotalAdicional = new decimal[1] ;
         T001S2_n1444OTC_TotalAdicional = new bool[] {false} ;
         T001S2_A1445OTC_TotalDescuento = new decimal[1] ;
         T001S2_n1445OTC_TotalDescuento = new bool[] {false} ;
         T001S2_A1446OTC_TotalNeto = new decimal[1] ;
         T001S2_n1446OTC_TotalNeto = new bool[] {false} ;
         T001S2_A1447OTC_TotalBruto = new decimal[1] ;
         T001S2_n1447OTC_TotalBruto = new bool[] {false} ;
         T001S2_A1448OTC_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         T001S2_n1448OTC_UploadFecha = new bool[] {false} ;
         T001S2_A1449OTC_UploadHora = new string[] {""} ;
         T001S2_n1449OTC_UploadHora = new bool[] {false} ;
         T001S2_A1450OTC_SeccionBase = new string[] {""} ;
         T001S2_n1450OTC_SeccionBase = new bool[] {false} ;
         T001S2_A1451OTC_TipoFacturacion = new string[] {""} ;
         T001S2_n1451OTC_TipoFacturacion = new bool[] {false} ;
         T001S2_A1452OTC_Homologado = new short[1] ;
         T001S2_n1452OTC_Homologado = new bool[] {false} ;
         T001S2_A2VELRANEXGrupoID = new string[] {""} ;
         T001S2_n2VELRANEXGrupoID = new bool[] {false} ;
         // T001S11 is the last key-only group. It is bound at index 9 of the provider list, after
         // three empty entries.
         T001S11_A1405OTC_VELRANEXCodigo = new int[1] ;
         T001S11_A1406OTC_Agente = new int[1] ;
         T001S11_A1407OTC_TipoDocto = new string[] {""} ;
         T001S11_A1408OTC_NumeroBoleta = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start empty. None of the providers built below
         // receives them.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The sytavia store gets a provider with an empty buffer list, so none of this class's
         // buffer arrays is registered with it. Each store gets its own otcerradas__ helper
         // object.
         pr_sytavia = new DataStoreProvider( context, new otcerradas__sytavia(), new Object[][] {
         } );
         // The azure, acta and gam providers are built the same way: each gets a fresh helper
         // object and an empty Object[][] list.
         pr_azure = new DataStoreProvider( context, new otcerradas__azure(), new Object[][] {
         } );
         pr_acta = new DataStoreProvider( context, new otcerradas__acta(), new Object[][] {
         } );
         pr_gam = new DataStoreProvider( context, new otcerradas__gam(), new Object[][] {
         } );
         // pr_default gets the ten-entry buffer list. Positions are 0 T001S2, 1 T001S3, 2 T001S4,
         // 3 T001S5, 4 T001S6, 5 T001S7, 6 to 8 empty, and 9 T001S11. The empty entries hold their
         // places; removing them would move T001S11 from index 9 to index 6. Inside each wide
         // entry, the four keys come first, then value and flag pairs. The entries refer to the
         // same array objects held by the fields, since C# passes array references.
         pr_default = new DataStoreProvider( context, new otcerradas__default(),
             new Object[][] {
             new Object[] {
            T001S2_A1405OTC_VELRANEXCodigo, T001S2_A1406OTC_Agente, T001S2_A1407OTC_TipoDocto, T001S2_A1408OTC_NumeroBoleta, T001S2_A1409OTC_RutCliente, T001S2_n1409OTC_RutCliente, T001S2_A1410OTC_VELRANEXNombre, T001S2_n1410OTC_VELRANEXNombre, T001S2_A1411OTC_VELRANEXEmpresa, T001S2_n1411OTC_VELRANEXEmpresa,
            T001S2_A1412OTC_Nombres, T001S2_n1412OTC_Nombres, T001S2_A1413OTC_ClienteNORA, T001S2_n1413OTC_ClienteNORA, T001S2_A1414OTC_Apellidos, T001S2_n1414OTC_Apellidos, T001S2_A1415OTC_NombreEmpresa, T001S2_n1415OTC_NombreEmpresa, T001S2_A1416OTC_GiroEmpresa, T001S2_n1416OTC_GiroEmpresa,
            T001S2_A1417OTC_CorreoCliente, T001S2_n1417OTC_CorreoCliente, T001S2_A1418OTC_TelefonoFijoCliente, T001S2_n1418OTC_TelefonoFijoCliente, T001S2_A1419OTC_TelefonoCelularCliente, T001S2_n1419OTC_TelefonoCelularCliente, T001S2_A1420OTC_DireccionCompletaCliente, T001S2_n1420OTC_DireccionCompletaCliente, T001S2_A1421OTC_TratamientoCliente, T001S2_n1421OTC_TratamientoCliente,
            T001S2_A1422OTC_ComunaCliente, T001S2_n1422OTC_ComunaCliente, T001S2_A1423OTC_CiudadCliente, T001S2_n1423OTC_CiudadCliente, T001S2_A1424OTC_VIN, T001S2_n1424OTC_VIN, T001S2_A1425OTC_Patente, T001S2_n1425OTC_Patente, T001S2_A1426OTC_Kilometraje, T001S2_n1426OTC_Kilometraje,
            T001S2_A1427OTC_CodigoMarca, T001S2_n1427OTC_CodigoMarca, T001S2_A1428OTC_AnoAaK, T001S2_n1428OTC_AnoAaK, T001S2_A1429OTC_CodigoModelo, T001S2_n1429OTC_CodigoModelo, T001S2_A1430OTC_Version, T001S2_n1430OTC_Version, T001S2_A1431OTC_FechaCreacion, T001S2_n1431OTC_FechaCreacion,
            T001S2_A1432OTC_TotalInsumosPanol, T001S2_n1432OTC_TotalInsumosPanol, T001S2_A1433OTC_SIICodigo, T001S2_n1433OTC_SIICodigo, T001S2_A1434OTC_SIIFolio, T001S2_n1434OTC_SIIFolio, T001S2_A1435OTC_SIIFecha, T001S2_n1435OTC_SIIFecha, T001S2_A1436OTC_OT_Tipo, T001S2_n1436OTC_OT_Tipo,
            T001S2_A1437OTC_OTDestinosID, T001S2_n1437OTC_OTDestinosID, T001S2_A1438OTC_OT_NombreAsesor, T001S2_n1438OTC_OT_NombreAsesor, T001S2_A1439OTC_OT_NombreTecnico, T001S2_n1439OTC_OT_NombreTecnico, T001S2_A1440OTC_OT_FechaCierre, T001S2_n1440OTC_OT_FechaCierre, T001S2_A1441OTC_TotalManoObra, T001S2_n1441OTC_TotalManoObra,
            T001S2_A1442OTC_TotalRepuesto, T001S2_n1442OTC_TotalRepuesto, T001S2_A1443OTC_TotalLubricante, T001S2_n1443OTC_TotalLubricante, T001S2_A1444OTC_TotalAdicional, T001S2_n1444OTC_TotalAdicional, T001S2_A1445OTC_TotalDescuento, T001S2_n1445OTC_TotalDescuento, T001S2_A1446OTC_TotalNeto, T001S2_n1446OTC_TotalNeto,
            T001S2_A1447OTC_TotalBruto, T001S2_n1447OTC_TotalBruto, T001S2_A1448OTC_UploadFecha, T001S2_n1448OTC_UploadFecha, T001S2_A1449OTC_UploadHora, T001S2_n1449OTC_UploadHora, T001S2_A1450OTC_SeccionBase, T001S2_n1450OTC_SeccionBase, T001S2_A1451OTC_TipoFacturacion, T001S2_n1451OTC_TipoFacturacion,
            T001S2_A1452OTC_Homologado, T001S2_n1452OTC_Homologado, T001S2_A2VELRANEXGrupoID, T001S2_n2VELRANEXGrupoID
            }
            , new Object[] {
            T001S3_A1405OTC_VELRANEXCodigo, T001S3_A1406OTC_Agente, T001S3_A1407OTC_TipoDocto, T001S3_A1408OTC_NumeroBoleta, T001S3_A1409OTC_RutCliente, T001S3_n1409OTC_RutCliente, T001S3_A1410OTC_VELRANEXNombre, T001S3_n1410OTC_VELRANEXNombre, T001S3_A1411OTC_VELRANEXEmpresa, T001S3_n1411OTC_VELRANEXEmpresa,
            T001S3_A1412OTC_Nombres, T001S3_n1412OTC_Nombres, T001S3_A1413OTC_ClienteNORA, T001S3_n1413OTC_ClienteNORA, T001S3_A1414OTC_Apellidos, T001S3_n1414OTC_Apellidos, T001S3_A1415OTC_NombreEmpresa, T001S3_n1415OTC_NombreEmpresa, T001S3_A1416OTC_GiroEmpresa, T001S3_n1416OTC_GiroEmpresa,
            T001S3_A1417OTC_CorreoCliente, T001S3_n1417OTC_CorreoCliente, T001S3_A1418OTC_TelefonoFijoCliente, T001S3_n1418OTC_TelefonoFijoCliente, T001S3_A1419OTC_TelefonoCelularCliente, T001S3_n1419OTC_TelefonoCelularCliente, T001S3_A1420OTC_DireccionCompletaCliente, T001S3_n1420OTC_DireccionCompletaCliente, T001S3_A1421OTC_TratamientoCliente, T001S3_n1421OTC_TratamientoCliente,
            T001S3_A1422OTC_ComunaCliente, T001S3_n1422OTC_ComunaCliente, T001S3_A1423OTC_CiudadCliente, T001S3_n1423OTC_CiudadCliente, T001S3_A1424OTC_VIN, T001S3_n1424OTC_VIN, T001S3_A1425OTC_Patente, T001S3_n1425OTC_Patente, T001S3_A1426OTC_Kilometraje, T001S3_n1426OTC_Kilometraje,
            T001S3_A1427OTC_CodigoMarca, T001S3_n1427OTC_CodigoMarca, T001S3_A1428OTC_AnoAaK, T001S3_n1428OTC_AnoAaK, T001S3_A1429OTC_CodigoModelo, T001S3_n1429OTC_CodigoModelo, T001S3_A1430OTC_Version, T001S3_n1430OTC_Version, T001S3_A1431OTC_FechaCreacion, T001S3_n1431OTC_FechaCreacion,
            T001S3_A1432OTC_TotalInsumosPanol, T001S3_n1432OTC_TotalInsumosPanol, T001S3_A1433OTC_SIICodigo, T001S3_n1433OTC_SIICodigo, T001S3_A1434OTC_SIIFolio, T001S3_n1434OTC_SIIFolio, T001S3_A1435OTC_SIIFecha, T001S3_n1435OTC_SIIFecha, T001S3_A1436OTC_OT_Tipo, T001S3_n1436OTC_OT_Tipo,
            T001S3_A1437OTC_OTDestinosID, T001S3_n1437OTC_OTDestinosID, T001S3_A1438OTC_OT_NombreAsesor, T001S3_n1438OTC_OT_NombreAsesor, T001S3_A1439OTC_OT_NombreTecnico, T001S3_n1439OTC_OT_NombreTecnico, T001S3_A1440OTC_OT_FechaCierre, T001S3_n1440OTC_OT_FechaCierre, T001S3_A1441OTC_TotalManoObra, T001S3_n1441OTC_TotalManoObra,
            T001S3_A1442OTC_TotalRepuesto, T001S3_n1442OTC_TotalRepuesto, T001S3_A1443OTC_TotalLubricante, T001S3_n1443OTC_TotalLubricante, T001S3_A1444OTC_TotalAdicional, T001S3_n1444OTC_TotalAdicional, T001S3_A1445OTC_TotalDescuento, T001S3_n1445OTC_TotalDescuento, T001S3_A1446OTC_TotalNeto, T001S3_n1446OTC_TotalNeto,
            T001S3_A1447OTC_TotalBruto, T001S3_n1447OTC_TotalBruto, T001S3_A1448OTC_UploadFecha, T001S3_n1448OTC_UploadFecha, T001S3_A1449OTC_UploadHora, T001S3_n1449OTC_UploadHora, T001S3_A1450OTC_SeccionBase, T001S3_n1450OTC_SeccionBase, T001S3_A1451OTC_TipoFacturacion, T001S3_n1451OTC_TipoFacturacion,
            T001S3_A1452OTC_Homologado, T001S3_n1452OTC_Homologado, T001S3_A2VELRANEXGrupoID, T001S3_n2VELRANEXGrupoID
            }
            , new Object[] {
            T001S4_A1405OTC_VELRANEXCodigo, T001S4_A1406OTC_Agente, T001S4_A1407OTC_TipoDocto, T001S4_A1408OTC_NumeroBoleta, T001S4_A1409OTC_RutCliente, T001S4_n1409OTC_RutCliente, T001S4_A1410OTC_VELRANEXNombre, T001S4_n1410OTC_VELRANEXNombre, T001S4_A1411OTC_VELRANEXEmpresa, T001S4_n1411OTC_VELRANEXEmpresa,
            T001S4_A1412OTC_Nombres, T001S4_n1412OTC_Nombres, T001S4_A1413OTC_ClienteNORA, T001S4_n1413OTC_ClienteNORA, T001S4_A1414OTC_Apellidos, T001S4_n1414OTC_Apellidos, T001S4_A1415OTC_NombreEmpresa, T001S4_n1415OTC_NombreEmpresa, T001S4_A1416OTC_GiroEmpresa, T001S4_n1416OTC_GiroEmpresa,
            T001S4_A1417OTC_CorreoCliente, T001S4_n1417OTC_CorreoCliente, T001S4_A1418OTC_TelefonoFijoCliente, T001S4_n1418OTC_TelefonoFijoCliente, T001S4_A1419OTC_TelefonoCelularCliente, T001S4_n1419OTC_TelefonoCelularCliente, T001S4_A1420OTC_DireccionCompletaCliente, T001S4_n1420OTC_DireccionCompletaCliente, T001S4_A1421OTC_TratamientoCliente, T001S4_n1421OTC_TratamientoCliente,
            T001S4_A1422OTC_ComunaCliente, T001S4_n1422OTC_ComunaCliente, T001S4_A1423OTC_CiudadCliente, T001S4_n1423OTC_CiudadCliente, T001S4_A1424OTC_VIN, T001S4_n1424OTC_VIN, T001S4_A1425OTC_Patente, T001S4_n1425OTC_Patente, T001S4_A1426OTC_Kilometraje, T001S4_n1426OTC_Kilometraje,
            T001S4_A1427OTC_CodigoMarca, T001S4_n1427OTC_CodigoMarca, T001S4_A1428OTC_AnoAaK, T001S4_n1428OTC_AnoAaK, T001S4_A1429OTC_CodigoModelo, T001S4_n1429OTC_CodigoModelo, T001S4_A1430OTC_Version, T001S4_n1430OTC_Version, T001S4_A1431OTC_FechaCreacion, T001S4_n1431OTC_FechaCreacion,
            T001S4_A1432OTC_TotalInsumosPanol, T001S4_n1432OTC_TotalInsumosPanol, T001S4_A1433OTC_SIICodigo, T001S4_n1433OTC_SIICodigo, T001S4_A1434OTC_SIIFolio, T001S4_n1434OTC_SIIFolio, T001S4_A1435OTC_SIIFecha, T001S4_n1435OTC_SIIFecha, T001S4_A1436OTC_OT_Tipo, T001S4_n1436OTC_OT_Tipo,
            T001S4_A1437OTC_OTDestinosID, T001S4_n1437OTC_OTDestinosID, T001S4_A1438OTC_OT_NombreAsesor, T001S4_n1438OTC_OT_NombreAsesor, T001S4_A1439OTC_OT_NombreTecnico, T001S4_n1439OTC_OT_NombreTecnico, T001S4_A1440OTC_OT_FechaCierre, T001S4_n1440OTC_OT_FechaCierre, T001S4_A1441OTC_TotalManoObra, T001S4_n1441OTC_TotalManoObra,
            T001S4_A1442OTC_TotalRepuesto, T001S4_n1442OTC_TotalRepuesto, T001S4_A1443OTC_TotalLubricante, T001S4_n1443OTC_TotalLubricante, T001S4_A1444OTC_TotalAdicional, T001S4_n1444OTC_TotalAdicional, T001S4_A1445OTC_TotalDescuento, T001S4_n1445OTC_TotalDescuento, T001S4_A1446OTC_TotalNeto, T001S4_n1446OTC_TotalNeto,
            T001S4_A1447OTC_TotalBruto, T001S4_n1447OTC_TotalBruto, T001S4_A1448OTC_UploadFecha, T001S4_n1448OTC_UploadFecha, T001S4_A1449OTC_UploadHora, T001S4_n1449OTC_UploadHora, T001S4_A1450OTC_SeccionBase, T001S4_n1450OTC_SeccionBase, T001S4_A1451OTC_TipoFacturacion, T001S4_n1451OTC_TipoFacturacion,
            T001S4_A1452OTC_Homologado, T001S4_n1452OTC_Homologado, T001S4_A2VELRANEXGrupoID, T001S4_n2VELRANEXGrupoID
            }
            , new Object[] {
            T001S5_A1405OTC_VELRANEXCodigo, T001S5_A1406OTC_Agente, T001S5_A1407OTC_TipoDocto, T001S5_A1408OTC_NumeroBoleta
            }
            , new Object[] {
            T001S6_A1405OTC_VELRANEXCodigo, T001S6_A1406OTC_Agente, T001S6_A1407OTC_TipoDocto, T001S6_A1408OTC_NumeroBoleta
            }
            , new Object[] {
            T001S7_A1405OTC_VELRANEXCodigo, T001S7_A1406OTC_Agente, T001S7_A1407OTC_TipoDocto, T001S7_A1408OTC_NumeroBoleta
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T001S11_A1405OTC_VELRANEXCodigo, T001S11_A1406OTC_Agente, T001S11_A1407OTC_TipoDocto, T001S11_A1408OTC_NumeroBoleta
            }
            }
         );
      }

      /// <summary>
      /// trnEnded, trnMode, tblTable1_Visible, idxLst and endTrnCount are not assigned in
      /// initialize, so they start at 0 from the C# field default.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// The Z int fields for the code, agent and kilometraje columns get no assignment in
      /// initialize, unlike the Z strings, so they start at 0 and a later call to initialize leaves
      /// their current values untouched.
      /// </summary>
      private int Z1405OTC_VELRANEXCodigo ;
      private int Z1406OTC_Agente ;
      private int Z1426OTC_Kilometraje ;
      private int trnMode ;
      private int tblTable1_Visible ;
      private int idxLst ;
      private int endTrnCount ;
      /// <summary>
      /// Z1434OTC_SIIFolio is long to match the long SIIFolio slot in the wide buffer groups.
      /// </summary>
      private long Z1434OTC_SIIFolio ;
      /// <summary>
      /// The Z decimal totals start at 0m and, like the other numeric fields, are not reset by
      /// initialize.
      /// </summary>
      private decimal Z1432OTC_TotalInsumosPanol ;
      private decimal Z1441OTC_TotalManoObra ;
      private decimal Z1442OTC_TotalRepuesto ;
      private decimal Z1443OTC_TotalLubricante ;
      private decimal Z1444OTC_TotalAdicional ;
      private decimal Z1445OTC_TotalDescuento ;
      private decimal Z1446OTC_TotalNeto ;
      private decimal Z1447OTC_TotalBruto ;
      /// <summary>
      /// Z short fields match the short slots in the buffers and start at 0.
      /// </summary>
      private short Z1428OTC_AnoAaK ;
      private short Z1433OTC_SIICodigo ;
      private short Z1437OTC_OTDestinosID ;
      private short Z1452OTC_Homologado ;
      /// <summary>
      /// gxajaxcallmode is a short that initialize does not set, so it reads 0 on a new instance.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// The A short fields match the short buffer slots and the Z shorts above. initialize does
      /// not assign them, so they are 0 on a new instance and keep any later value across another
      /// initialize call.
      /// </summary>
      private short A1437OTC_OTDestinosID ;
      private short A1428OTC_AnoAaK ;
      private short A1433OTC_SIICodigo ;
      private short A1452OTC_Homologado ;
      /// <summary>
      /// sPrefix through TempTags are among the fields that initialize sets to empty text. Their
      /// declaration order here does not have to follow the order of those assignments.
      /// </summary>
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV9OTC_TipoDocto ;
      private string wcpOAV10OTC_NumeroBoleta ;
      /// <summary>
      /// Z strings cover the same suffixes as the string buffer slots: 1407 to 1425, 1427, 1429,
      /// 1430, 1436, 1438, 1439, 1449 to 1451, and the group ID.
      /// </summary>
      private string Z1407OTC_TipoDocto ;
      private string Z1408OTC_NumeroBoleta ;
      private string Z1409OTC_RutCliente ;
      private string Z1410OTC_VELRANEXNombre ;
      private string Z1411OTC_VELRANEXEmpresa ;
      private string Z1412OTC_Nombres ;
      private string Z1413OTC_ClienteNORA ;
      private string Z1414OTC_Apellidos ;
      private string Z1415OTC_NombreEmpresa ;
      private string Z1416OTC_GiroEmpresa ;
      private string Z1417OTC_CorreoCliente ;
      private string Z1418OTC_TelefonoFijoCliente ;
      private string Z1419OTC_TelefonoCelularCliente ;
      private string Z1420OTC_DireccionCompletaCliente ;
      private string Z1421OTC_TratamientoCliente ;
      private string Z1422OTC_ComunaCliente ;
      private string Z1423OTC_CiudadCliente ;
      private string Z1424OTC_VIN ;
      private string Z1425OTC_Patente ;
      private string Z1427OTC_CodigoMarca ;
      private string Z1429OTC_CodigoModelo ;
      private string Z1430OTC_Version ;
      private string Z1436OTC_OT_Tipo ;
      private string Z1438OTC_OT_NombreAsesor ;
      private string Z1439OTC_OT_NombreTecnico ;
      private string Z1449OTC_UploadHora ;
      private string Z1450OTC_SeccionBase ;
      private string Z1451OTC_TipoFacturacion ;
      private string Z2VELRANEXGrupoID ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      /// <summary>
      /// A strings mirror the Z strings one for one, with the group ID declared first. gxphoneLink
      /// is declared among them though it has no Z or buffer counterpart.
      /// </summary>
      private string A2VELRANEXGrupoID ;
      private string A1407OTC_TipoDocto ;
      private string A1408OTC_NumeroBoleta ;
      private string A1409OTC_RutCliente ;
      private string A1410OTC_VELRANEXNombre ;
      private string A1411OTC_VELRANEXEmpresa ;
      private string A1412OTC_Nombres ;
      private string A1413OTC_ClienteNORA ;
      private string A1414OTC_Apellidos ;
      private string A1415OTC_NombreEmpresa ;
      private string A1416OTC_GiroEmpresa ;
      private string A1417OTC_CorreoCliente ;
      private string gxphoneLink ;
      private string A1418OTC_TelefonoFijoCliente ;
      private string A1419OTC_TelefonoCelularCliente ;
      private string A1420OTC_DireccionCompletaCliente ;
      private string A1421OTC_TratamientoCliente ;
      private string A1422OTC_ComunaCliente ;
      private string A1423OTC_CiudadCliente ;
      private string A1424OTC_VIN ;
      private string A1425OTC_Patente ;
      private string A1427OTC_CodigoMarca ;
      private string A1429OTC_CodigoModelo ;
      private string A1430OTC_Version ;
      private string A1436OTC_OT_Tipo ;
      private string A1438OTC_OT_NombreAsesor ;
      private string A1439OTC_OT_NombreTecnico ;
      private string A1449OTC_UploadHora ;
      private string A1450OTC_SeccionBase ;
      private string A1451OTC_TipoFacturacion ;
      /// <summary>
      /// hsh through bodyStyle are single-value strings that initialize sets to empty text. None of
      /// them appears in any provider list.
      /// </summary>
      private string hsh ;
      private string sMode130 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// One Jsonclick string per button; each starts empty from initialize.
      /// </summary>
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Jsonclick ;
      /// <summary>
      /// The three panel strings are declared in reverse of the order in which initialize clears
      /// them, which makes no difference because each is assigned on its own.
      /// </summary>
      private string Dvpanel_tableattributes_Height ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Objectcall ;
      /// <summary>
      /// Four Z dates and four A dates, 1431, 1435, 1440 and 1448, match the four DateTime slot
      /// columns in the wide buffer groups.
      /// </summary>
      private DateTime Z1431OTC_FechaCreacion ;
      private DateTime Z1435OTC_SIIFecha ;
      private DateTime Z1440OTC_OT_FechaCierre ;
      private DateTime Z1448OTC_UploadFecha ;
      private DateTime A1431OTC_FechaCreacion ;
      private DateTime A1435OTC_SIIFecha ;
      private DateTime A1440OTC_OT_FechaCierre ;
      private DateTime A1448OTC_UploadFecha ;
      /// <summary>
      /// control and gxdyncontrolsrefreshing are not set in initialize and start false.
      /// </summary>
      private bool control ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// n flags carry the same suffixes as the bool buffer arrays. They start false and initialize
      /// does not assign them. n1451OTC_TipoFacturacion and n2VELRANEXGrupoID are declared ahead of
      /// n1409OTC_RutCliente, which has no effect on behaviour.
      /// </summary>
      private bool n1451OTC_TipoFacturacion ;
      private bool n2VELRANEXGrupoID ;
      private bool n1409OTC_RutCliente ;
      private bool n1410OTC_VELRANEXNombre ;
      private bool n1411OTC_VELRANEXEmpresa ;
      private bool n1412OTC_Nombres ;
      private bool n1413OTC_ClienteNORA ;
      private bool n1414OTC_Apellidos ;
      private bool n1415OTC_NombreEmpresa ;
      private bool n1416OTC_GiroEmpresa ;
      private bool n1417OTC_CorreoCliente ;
      private bool n1418OTC_TelefonoFijoCliente ;
      private bool n1419OTC_TelefonoCelularCliente ;
      private bool n1420OTC_DireccionCompletaCliente ;
      private bool n1421OTC_TratamientoCliente ;
      private bool n1422OTC_ComunaCliente ;
      private bool n1423OTC_CiudadCliente ;
      private bool n1424OTC_VIN ;
      private bool n1425OTC_Patente ;
      private bool n1426OTC_Kilometraje ;
      private bool n1427OTC_CodigoMarca ;
      private bool n1428OTC_AnoAaK ;
      private bool n1429OTC_CodigoModelo ;
      private bool n1430OTC_Version ;
      private bool n1431OTC_FechaCreacion ;
      private bool n1432OTC_TotalInsumosPanol ;
      private bool n1433OTC_SIICodigo ;
      private bool n1434OTC_SIIFolio ;
      private bool n1435OTC_SIIFecha ;
      private bool n1436OTC_OT_Tipo ;
      private bool n1437OTC_OTDestinosID ;
      private bool n1438OTC_OT_NombreAsesor ;
      private bool n1439OTC_OT_NombreTecnico ;
      private bool n1440OTC_OT_FechaCierre ;
      private bool n1441OTC_TotalManoObra ;
      private bool n1442OTC_TotalRepuesto ;
      private bool n1443OTC_TotalLubricante ;
      private bool n1444OTC_TotalAdicional ;
      private bool n1445OTC_TotalDescuento ;
      private bool n1446OTC_TotalNeto ;
      private bool n1447OTC_TotalBruto ;
      private bool n1448OTC_UploadFecha ;
      private bool n1449OTC_UploadHora ;
      private bool n1450OTC_SeccionBase ;
      private bool n1452OTC_Homologado ;
      /// <summary>
      /// Set in initialize to an empty PrireNor, so it is never null.
      /// </summary>
      private PrireNor forbiddenHiddens ;
      /// <summary>
      /// The two wwpbaseobjects fields and the session are assigned in initialize: the first two
      /// are built against context, and the session comes from context.GetSession().
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV11WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV14TrnContext ;
      /// <summary>
      /// ucDvpanel_tableattributes holds the panel control built in initialize. Its Objectcall,
      /// Class and Height strings are separate fields.
      /// </summary>
      private GXUserControl ucDvpanel_tableattributes ;
      private IGxSession AV15WebSession ;
      /// <summary>
      /// T001S4 buffers are declared with strings first and numeric, date and decimal slots after.
      /// This order differs from both the allocation order and the provider order and has no effect
      /// on behaviour; the position that counts is the one in the list passed to pr_default.
      /// </summary>
      private string[] T001S4_A1407OTC_TipoDocto ;
      private string[] T001S4_A1408OTC_NumeroBoleta ;
      private string[] T001S4_A1409OTC_RutCliente ;
      private bool[] T001S4_n1409OTC_RutCliente ;
      private string[] T001S4_A1410OTC_VELRANEXNombre ;
      private bool[] T001S4_n1410OTC_VELRANEXNombre ;
      private string[] T001S4_A1411OTC_VELRANEXEmpresa ;
      private bool[] T001S4_n1411OTC_VELRANEXEmpresa ;
      private string[] T001S4_A1412OTC_Nombres ;
      private bool[] T001S4_n1412OTC_Nombres ;
      private string[] T001S4_A1413OTC_ClienteNORA ;
      private bool[] T001S4_n1413OTC_ClienteNORA ;
      private string[] T001S4_A1414OTC_Apellidos ;
      private bool[] T001S4_n1414OTC_Apellidos ;
      private string[] T001S4_A1415OTC_NombreEmpresa ;
      private bool[] T001S4_n1415OTC_NombreEmpresa ;
      private string[] T001S4_A1416OTC_GiroEmpresa ;
      private bool[] T001S4_n1416OTC_GiroEmpresa ;
      private string[] T001S4_A1417OTC_CorreoCliente ;
      private bool[] T001S4_n1417OTC_CorreoCliente ;
      private string[] T001S4_A1418OTC_TelefonoFijoCliente ;
      private bool[] T001S4_n1418OTC_TelefonoFijoCliente ;
      private string[] T001S4_A1419OTC_TelefonoCelularCliente ;
      private bool[] T001S4_n1419OTC_TelefonoCelularCliente ;
      private string[] T001S4_A1420OTC_DireccionCompletaCliente ;
      private bool[] T001S4_n1420OTC_DireccionCompletaCliente ;
      private string[] T001S4_A1421OTC_TratamientoCliente ;
      private bool[] T001S4_n1421OTC_TratamientoCliente ;
      private string[] T001S4_A1422OTC_ComunaCliente ;
      private bool[] T001S4_n1422OTC_ComunaCliente ;
      private string[] T001S4_A1423OTC_CiudadCliente ;
      private bool[] T001S4_n1423OTC_CiudadCliente ;
      private string[] T001S4_A1424OTC_VIN ;
      private bool[] T001S4_n1424OTC_VIN ;
      private string[] T001S4_A1425OTC_Patente ;
      private bool[] T001S4_n1425OTC_Patente ;
      private string[] T001S4_A1427OTC_CodigoMarca ;
      private bool[] T001S4_n1427OTC_CodigoMarca ;
      private string[] T001S4_A1429OTC_CodigoModelo ;
      private bool[] T001S4_n1429OTC_CodigoModelo ;
      private string[] T001S4_A1430OTC_Version ;
      private bool[] T001S4_n1430OTC_Version ;
      private string[] T001S4_A1436OTC_OT_Tipo ;
      private bool[] T001S4_n1436OTC_OT_Tipo ;
      private string[] T001S4_A1438OTC_OT_NombreAsesor ;
      private bool[] T001S4_n1438OTC_OT_NombreAsesor ;
      private string[] T001S4_A1439OTC_OT_NombreTecnico ;
      private bool[] T001S4_n1439OTC_OT_NombreTecnico ;
      private string[] T001S4_A1449OTC_UploadHora ;
      private bool[] T001S4_n1449OTC_UploadHora ;
      private string[] T001S4_A1450OTC_SeccionBase ;
      private bool[] T001S4_n1450OTC_SeccionBase ;
      private string[] T001S4_A1451OTC_TipoFacturacion ;
      private bool[] T001S4_n1451OTC_TipoFacturacion ;
      private string[] T001S4_A2VELRANEXGrupoID ;
      private bool[] T001S4_n2VELRANEXGrupoID ;
      /// <summary>
      /// The two int key slots of T001S4 are declared after its string columns, yet they are the
      /// first two entries of its provider list.
      /// </summary>
      private int[] T001S4_A1405OTC_VELRANEXCodigo ;
      private int[] T001S4_A1406OTC_Agente ;
      private int[] T001S4_A1426OTC_Kilometraje ;
      private bool[] T001S4_n1426OTC_Kilometraje ;
      private short[] T001S4_A1428OTC_AnoAaK ;
      private bool[] T001S4_n1428OTC_AnoAaK ;
      private DateTime[] T001S4_A1431OTC_FechaCreacion ;
      private bool[] T001S4_n1431OTC_FechaCreacion ;
      private decimal[] T001S4_A1432OTC_TotalInsumosPanol ;
      private bool[] T001S4_n1432OTC_TotalInsumosPanol ;
      private short[] T001S4_A1433OTC_SIICodigo ;
      private bool[] T001S4_n1433OTC_SIICodigo ;
      private long[] T001S4_A1434OTC_SIIFolio ;
      private bool[] T001S4_n1434OTC_SIIFolio ;
      private DateTime[] T001S4_A1435OTC_SIIFecha ;
      private bool[] T001S4_n1435OTC_SIIFecha ;
      private short[] T001S4_A1437OTC_OTDestinosID ;
      private bool[] T001S4_n1437OTC_OTDestinosID ;
      private DateTime[] T001S4_A1440OTC_OT_FechaCierre ;
      private bool[] T001S4_n1440OTC_OT_FechaCierre ;
      private decimal[] T001S4_A1441OTC_TotalManoObra ;
      private bool[] T001S4_n1441OTC_TotalManoObra ;
      private decimal[] T001S4_A1442OTC_TotalRepuesto ;
      private bool[] T001S4_n1442OTC_TotalRepuesto ;
      private decimal[] T001S4_A1443OTC_TotalLubricante ;
      private bool[] T001S4_n1443OTC_TotalLubricante ;
      private decimal[] T001S4_A1444OTC_TotalAdicional ;
      private bool[] T001S4_n1444OTC_TotalAdicional ;
      private decimal[] T001S4_A1445OTC_TotalDescuento ;
      private bool[] T001S4_n1445OTC_TotalDescuento ;
      private decimal[] T001S4_A1446OTC_TotalNeto ;
      private bool[] T001S4_n1446OTC_TotalNeto ;
      private decimal[] T001S4_A1447OTC_TotalBruto ;
      private bool[] T001S4_n1447OTC_TotalBruto ;
      private DateTime[] T001S4_A1448OTC_UploadFecha ;
      private bool[] T001S4_n1448OTC_UploadFecha ;
      private short[] T001S4_A1452OTC_Homologado ;
      private bool[] T001S4_n1452OTC_Homologado ;
      /// <summary>
      /// The four T001S5 key arrays pair with the same four keys in T001S6, T001S7 and T001S11; all
      /// four groups share these types.
      /// </summary>
      private int[] T001S5_A1405OTC_VELRANEXCodigo ;
      private int[] T001S5_A1406OTC_Agente ;
      private string[] T001S5_A1407OTC_TipoDocto ;
      private string[] T001S5_A1408OTC_NumeroBoleta ;
      /// <summary>
      /// T001S3 declarations follow the T001S4 order: keys, string pairs, then the numeric, date
      /// and decimal pairs.
      /// </summary>
      private int[] T001S3_A1405OTC_VELRANEXCodigo ;
      private int[] T001S3_A1406OTC_Agente ;
      private string[] T001S3_A1407OTC_TipoDocto ;
      private string[] T001S3_A1408OTC_NumeroBoleta ;
      private string[] T001S3_A1409OTC_RutCliente ;
      private bool[] T001S3_n1409OTC_RutCliente ;
      private string[] T001S3_A1410OTC_VELRANEXNombre ;
      private bool[] T001S3_n1410OTC_VELRANEXNombre ;
      private string[] T001S3_A1411OTC_VELRANEXEmpresa ;
      private bool[] T001S3_n1411OTC_VELRANEXEmpresa ;
      private string[] T001S3_A1412OTC_Nombres ;
      private bool[] T001S3_n1412OTC_Nombres ;
      private string[] T001S3_A1413OTC_ClienteNORA ;
      private bool[] T001S3_n1413OTC_ClienteNORA ;
      private string[] T001S3_A1414OTC_Apellidos ;
      private bool[] T001S3_n1414OTC_Apellidos ;
      private string[] T001S3_A1415OTC_NombreEmpresa ;
      private bool[] T001S3_n1415OTC_NombreEmpresa ;
      private string[] T001S3_A1416OTC_GiroEmpresa ;
      private bool[] T001S3_n1416OTC_GiroEmpresa ;
      private string[] T001S3_A1417OTC_CorreoCliente ;
      private bool[] T001S3_n1417OTC_CorreoCliente ;
      private string[] T001S3_A1418OTC_TelefonoFijoCliente ;
      private bool[] T001S3_n1418OTC_TelefonoFijoCliente ;
      private string[] T001S3_A1419OTC_TelefonoCelularCliente ;
      private bool[] T001S3_n1419OTC_TelefonoCelularCliente ;
      private string[] T001S3_A1420OTC_DireccionCompletaCliente ;
      private bool[] T001S3_n1420OTC_DireccionCompletaCliente ;
      private string[] T001S3_A1421OTC_TratamientoCliente ;
      private bool[] T001S3_n1421OTC_TratamientoCliente ;
      private string[] T001S3_A1422OTC_ComunaCliente ;
      private bool[] T001S3_n1422OTC_ComunaCliente ;
      private string[] T001S3_A1423OTC_CiudadCliente ;
      private bool[] T001S3_n1423OTC_CiudadCliente ;
      private string[] T001S3_A1424OTC_VIN ;
      private bool[] T001S3_n1424OTC_VIN ;
      private string[] T001S3_A1425OTC_Patente ;
      private bool[] T001S3_n1425OTC_Patente ;
      private string[] T001S3_A1427OTC_CodigoMarca ;
      private bool[] T001S3_n1427OTC_CodigoMarca ;
      private string[] T001S3_A1429OTC_CodigoModelo ;
      private bool[] T001S3_n1429OTC_CodigoModelo ;
      private string[] T001S3_A1430OTC_Version ;
      private bool[] T001S3_n1430OTC_Version ;
      private string[] T001S3_A1436OTC_OT_Tipo ;
      private bool[] T001S3_n1436OTC_OT_Tipo ;
      private string[] T001S3_A1438OTC_OT_NombreAsesor ;
      private bool[] T001S3_n1438OTC_OT_NombreAsesor ;
      private string[] T001S3_A1439OTC_OT_NombreTecnico ;
      private bool[] T001S3_n1439OTC_OT_NombreTecnico ;
      private string[] T001S3_A1449OTC_UploadHora ;
      private bool[] T001S3_n1449OTC_UploadHora ;
      private string[] T001S3_A1450OTC_SeccionBase ;
      private bool[] T001S3_n1450OTC_SeccionBase ;
      private string[] T001S3_A1451OTC_TipoFacturacion ;
      private bool[] T001S3_n1451OTC_TipoFacturacion ;
      private string[] T001S3_A2VELRANEXGrupoID ;
      private bool[] T001S3_n2VELRANEXGrupoID ;
      private int[] T001S3_A1426OTC_Kilometraje ;
      private bool[] T001S3_n1426OTC_Kilometraje ;
      private short[] T001S3_A1428OTC_AnoAaK ;
      private bool[] T001S3_n1428OTC_AnoAaK ;
      private DateTime[] T001S3_A1431OTC_FechaCreacion ;
      private bool[] T001S3_n1431OTC_FechaCreacion ;
      private decimal[] T001S3_A1432OTC_TotalInsumosPanol ;
      private bool[] T001S3_n1432OTC_TotalInsumosPanol ;
      private short[] T001S3_A1433OTC_SIICodigo ;
      private bool[] T001S3_n1433OTC_SIICodigo ;
      private long[] T001S3_A1434OTC_SIIFolio ;
      private bool[] T001S3_n1434OTC_SIIFolio ;
      private DateTime[] T001S3_A1435OTC_SIIFecha ;
      private bool[] T001S3_n1435OTC_SIIFecha ;
      private short[] T001S3_A1437OTC_OTDestinosID ;
      private bool[] T001S3_n1437OTC_OTDestinosID ;
      private DateTime[] T001S3_A1440OTC_OT_FechaCierre ;
      private bool[] T001S3_n1440OTC_OT_FechaCierre ;
      private decimal[] T001S3_A1441OTC_TotalManoObra ;
      private bool[] T001S3_n1441OTC_TotalManoObra ;
      private decimal[] T001S3_A1442OTC_TotalRepuesto ;
      private bool[] T001S3_n1442OTC_TotalRepuesto ;
      private decimal[] T001S3_A1443OTC_TotalLubricante ;
      private bool[] T001S3_n1443OTC_TotalLubricante ;
      private decimal[] T001S3_A1444OTC_TotalAdicional ;
      private bool[] T001S3_n1444OTC_TotalAdicional ;
      private decimal[] T001S3_A1445OTC_TotalDescuento ;
      private bool[] T001S3_n1445OTC_TotalDescuento ;
      private decimal[] T001S3_A1446OTC_TotalNeto ;
      private bool[] T001S3_n1446OTC_TotalNeto ;
      private decimal[] T001S3_A1447OTC_TotalBruto ;
      private bool[] T001S3_n1447OTC_TotalBruto ;
      private DateTime[] T001S3_A1448OTC_UploadFecha ;
      private bool[] T001S3_n1448OTC_UploadFecha ;
      private short[] T001S3_A1452OTC_Homologado ;
      private bool[] T001S3_n1452OTC_Homologado ;
      /// <summary>
      /// T001S6 key arrays, bound at index 4 of the provider list.
      /// </summary>
      private int[] T001S6_A1405OTC_VELRANEXCodigo ;
      private int[] T001S6_A1406OTC_Agente ;
      private string[] T001S6_A1407OTC_TipoDocto ;
      private string[] T001S6_A1408OTC_NumeroBoleta ;
      /// <summary>
      /// T001S7 key arrays, bound at index 5 of the provider list.
      /// </summary>
      private int[] T001S7_A1405OTC_VELRANEXCodigo ;
      private int[] T001S7_A1406OTC_Agente ;
      private string[] T001S7_A1407OTC_TipoDocto ;
      private string[] T001S7_A1408OTC_NumeroBoleta ;
      /// <summary>
      /// T001S2 declarations use the same grouping as T001S3 and T001S4. These are the arrays bound
      /// at index 0 of the provider list.
      /// </summary>
      private int[] T001S2_A1405OTC_VELRANEXCodigo ;
      private int[] T001S2_A1406OTC_Agente ;
      private string[] T001S2_A1407OTC_TipoDocto ;
      private string[] T001S2_A1408OTC_NumeroBoleta ;
      private string[] T001S2_A1409OTC_RutCliente ;
      private bool[] T001S2_n1409OTC_RutCliente ;
      private string[] T001S2_A1410OTC_VELRANEXNombre ;
      private bool[] T001S2_n1410OTC_VELRANEXNombre ;
      private string[] T001S2_A1411OTC_VELRANEXEmpresa ;
      private bool[] T001S2_n1411OTC_VELRANEXEmpresa ;
      private string[] T001S2_A1412OTC_Nombres ;
      private bool[] T001S2_n1412OTC_Nombres ;
      private string[] T001S2_A1413OTC_ClienteNORA ;
      private bool[] T001S2_n1413OTC_ClienteNORA ;
      private string[] T001S2_A1414OTC_Apellidos ;
      private bool[] T001S2_n1414OTC_Apellidos ;
      private string[] T001S2_A1415OTC_NombreEmpresa ;
      private bool[] T001S2_n1415OTC_NombreEmpresa ;
      private string[] T001S2_A1416OTC_GiroEmpresa ;
      private bool[] T001S2_n1416OTC_GiroEmpresa ;
      private string[] T001S2_A1417OTC_CorreoCliente ;
      private bool[] T001S2_n1417OTC_CorreoCliente ;
      private string[] T001S2_A1418OTC_TelefonoFijoCliente ;
      private bool[] T001S2_n1418OTC_TelefonoFijoCliente ;
      private string[] T001S2_A1419OTC_TelefonoCelularCliente ;
      private bool[] T001S2_n1419OTC_TelefonoCelularCliente ;
      private string[] T001S2_A1420OTC_DireccionCompletaCliente ;
      private bool[] T001S2_n1420OTC_DireccionCompletaCliente ;
      private string[] T001S2_A1421OTC_TratamientoCliente ;
      private bool[] T001S2_n1421OTC_TratamientoCliente ;
      private string[] T001S2_A1422OTC_ComunaCliente ;
      private bool[] T001S2_n1422OTC_ComunaCliente ;
      private string[] T001S2_A1423OTC_CiudadCliente ;
      private bool[] T001S2_n1423OTC_CiudadCliente ;
      private string[] T001S2_A1424OTC_VIN ;
      private bool[] T001S2_n1424OTC_VIN ;
      private string[] T001S2_A1425OTC_Patente ;
      private bool[] T001S2_n1425OTC_Patente ;
      private string[] T001S2_A1427OTC_CodigoMarca ;
      private bool[] T001S2_n1427OTC_CodigoMarca ;
      private string[] T001S2_A1429OTC_CodigoModelo ;
      private bool[] T001S2_n1429OTC_CodigoModelo ;
      private string[] T001S2_A1430OTC_Version ;
      private bool[] T001S2_n1430OTC_Version ;
      private string[] T001S2_A1436OTC_OT_Tipo ;
      private bool[] T001S2_n1436OTC_OT_Tipo ;
      private string[] T001S2_A1438OTC_OT_NombreAsesor ;
      private bool[] T001S2_n1438OTC_OT_NombreAsesor ;
      private string[] T001S2_A1439OTC_OT_NombreTecnico ;
      private bool[] T001S2_n1439OTC_OT_NombreTecnico ;
      private string[] T001S2_A1449OTC_UploadHora ;
      private bool[] T001S2_n1449OTC_UploadHora ;
      private string[] T001S2_A1450OTC_SeccionBase ;
      private bool[] T001S2_n1450OTC_SeccionBase ;
      private string[] T001S2_A1451OTC_TipoFacturacion ;
      private bool[] T001S2_n1451OTC_TipoFacturacion ;
      private string[] T001S2_A2VELRANEXGrupoID ;
      private bool[] T001S2_n2VELRANEXGrupoID ;
      private int[] T001S2_A1426OTC_Kilometraje ;
      private bool[] T001S2_n1426OTC_Kilometraje ;
      private short[] T001S2_A1428OTC_AnoAaK ;
      private bool[] T001S2_n1428OTC_AnoAaK ;
      private DateTime[] T001S2_A1431OTC_FechaCreacion ;
      private bool[] T001S2_n1431OTC_FechaCreacion ;
      private decimal[] T001S2_A1432OTC_TotalInsumosPanol ;
      private bool[] T001S2_n1432OTC_TotalInsumosPanol ;
      private short[] T001S2_A1433OTC_SIICodigo ;
      private bool[] T001S2_n1433OTC_SIICodigo ;
      private long[] T001S2_A1434OTC_SIIFolio ;
      private bool[] T001S2_n1434OTC_SIIFolio ;
      private DateTime[] T001S2_A1435OTC_SIIFecha ;
      private bool[] T001S2_n1435OTC_SIIFecha ;
      private short[] T001S2_A1437OTC_OTDestinosID ;
      private bool[] T001S2_n1437OTC_OTDestinosID ;
      private DateTime[] T001S2_A1440OTC_OT_FechaCierre ;
      private bool[] T001S2_n1440OTC_OT_FechaCierre ;
      private decimal[] T001S2_A1441OTC_TotalManoObra ;
      private bool[] T001S2_n1441OTC_TotalManoObra ;
      private decimal[] T001S2_A1442OTC_TotalRepuesto ;
      private bool[] T001S2_n1442OTC_TotalRepuesto ;
      private decimal[] T001S2_A1443OTC_TotalLubricante ;
      private bool[] T001S2_n1443OTC_TotalLubricante ;
      private decimal[] T001S2_A1444OTC_TotalAdicional ;
      private bool[] T001S2_n1444OTC_TotalAdicional ;
      private decimal[] T001S2_A1445OTC_TotalDescuento ;
      private bool[] T001S2_n1445OTC_TotalDescuento ;
      private decimal[] T001S2_A1446OTC_TotalNeto ;
      private bool[] T001S2_n1446OTC_TotalNeto ;
      private decimal[] T001S2_A1447OTC_TotalBruto ;
      private bool[] T001S2_n1447OTC_TotalBruto ;
      private DateTime[] T001S2_A1448OTC_UploadFecha ;
      private bool[] T001S2_n1448OTC_UploadFecha ;
      private short[] T001S2_A1452OTC_Homologado ;
      private bool[] T001S2_n1452OTC_Homologado ;
      /// <summary>
      /// T001S11 key arrays, bound at index 9 after the three empty entries.
      /// </summary>
      private int[] T001S11_A1405OTC_VELRANEXCodigo ;
      private int[] T001S11_A1406OTC_Agente ;
      private string[] T001S11_A1407OTC_TipoDocto ;
      private string[] T001S11_A1408OTC_NumeroBoleta ;
      /// <summary>
      /// initialize does not assign dsDefault, so as an interface-typed field it starts null.
      /// </summary>
      private IGxDataStore dsDefault ;
   }

}
