/*
 * Puts a jsonvehiclesales page instance into a known starting state and binds its row buffers to
 * its data stores. The initialize override assigns "" to text fields and DateTime.MinValue to date
 * fields, creates fresh form, user-control and context objects, and takes the session from the
 * context. It then allocates one-element arrays for each column of each statement result, with a
 * bool array beside each flagged column, and hands them to pr_default grouped by statement, so the
 * arrays must exist before that provider is built. The IRequiresSessionState marker gives the
 * handler read-write session access under ASP.NET. Both tbCountry copies end as "CL".
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.WebControls;

using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class jsonvehiclesales : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Initializes this instance.
      /// </summary>
      public override void initialize ()
         {
            // After this method, every string field it touches holds "" rather than null, so
            // calling string members such as Length or Trim on them does not throw a
            // NullReferenceException. sPrefix is reset first, and any value it held before this
            // call is dropped.
            sPrefix = "";
            // The four wcpO fields are cleared together: one for the mode and three whose suffixes
            // match the tbCountry, VELRANEXGrupoID and VSRecordId columns. Starting all four at ""
            // means none of them carries a value from before this call, and comparing any of them
            // with a non-empty value right after initialize finds a difference.
            wcpOGx_mode = "";
            wcpOAV7tbCountry = "";
            wcpOAV8VELRANEXGrupoID = "";
            wcpOAV10VSRecordId = "";
            // Z1tbCountry is given "" here, but the last two statements of the method overwrite it
            // with "CL", so after initialize returns it holds "CL". The other Z text fields keep
            // "", which makes each of them equal to the A field of the same suffix once the A
            // block below has run.
            Z1tbCountry = "";
            Z2VELRANEXGrupoID = "";
            Z8VSRecordId = "";
            // Only text and date columns get A or Z assignments in this method. The long and short
            // columns seen in the buffer sets below, such as VSvtaBonos, VSvtaPrecioVenta or
            // VSvtaHomologado, have no A or Z assignment here, so this method does not reset their
            // values.
            Z100VSvtaEmpresa = "";
            Z101VSvtaSucursal = "";
            Z102VSvtaSucursalComuna = "";
            Z104VSvtaVendedorPaterno = "";
            Z105VSvtaVendedorMaterno = "";
            Z106VSvtaVendedorNombres = "";
            Z107VSvtaNuevoUsado = "";
            Z108VSvtaPatente = "";
            Z109VSvtaVin = "";
            Z320VSvtaMarcaId = "";
            Z110VSvtaMarca = "";
            Z111VSvtaModelo = "";
            Z112VSvtaVersion = "";
            Z113VSvtaColor = "";
            // DateTime is a value type and cannot be null, so DateTime.MinValue serves as the
            // empty date. It equals default(DateTime), and its Ticks value is 0. Worked case:
            // after this line, Z117VSvtaFechaEntrega == DateTime.MinValue is true, and
            // Z117VSvtaFechaEntrega.Ticks is 0.
            Z117VSvtaFechaEntrega = DateTime.MinValue;
            Z118VSvtaFechaDocumento = DateTime.MinValue;
            Z121VSvtaPartePagoMarca = "";
            Z122VSvtaPartePagoModelo = "";
            Z124VSvtaPartePagoPatente = "";
            Z126VSvtaCodigoUnidad = "";
            Z128VSvtaClienteRutDigVer = "";
            Z129VSvtaClienteCodigo_Extranjero = "";
            Z130VSvtaClienteRazonSocial = "";
            Z131VSvtaClientePaterno = "";
            Z132VSvtaClienteMaterno = "";
            Z133VSvtaClienteNombres = "";
            Z134VSvtaClienteSexo = "";
            Z135VSvtaClienteGiro = "";
            Z136VSvtaClienteMail = "";
            Z137VSvtaClienteFechaNacimiento = DateTime.MinValue;
            Z139VSvtaClienteComuna = "";
            Z141VSvtaClienteCiudad = "";
            Z142VSvtaClienteDireccion = "";
            Z143VSvtaClienteFonoComercial = "";
            Z144VSvtaClienteFonoParticular = "";
            Z145VSvtaClienteFonoCelular = "";
            Z146VSvtaContactoPaterno = "";
            Z147VSvtaContactoMaterno = "";
            Z148VSvtaContactoNombres = "";
            Z149VSvtaContactoFono = "";
            Z151VSvtaProcesoFechaEnvio = DateTime.MinValue;
            Z152VSvtaReservaTipoDocumento = "";
            Z154VSvtaReversaFechaDocumento = DateTime.MinValue;
            // VSvtaCargaFecha and VSvtaCargaHora are two separate columns of different types. The
            // first is a DateTime reset to MinValue, while the second is a string reset to "". An
            // unset VSvtaCargaHora is therefore recognised by a length of 0, not by a minimum
            // value.
            Z1160VSvtaCargaFecha = DateTime.MinValue;
            Z1161VSvtaCargaHora = "";
            scmdbuf = "";
            // gxfirstwebparm and gxfirstwebparm_bkp are both reset to "", so right after
            // initialize the two compare equal. Any later difference between them comes from
            // assignments made after this method.
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // A1tbCountry and A2VELRANEXGrupoID are cleared here. A1tbCountry is set again to "CL"
            // at the end of the method, while A2VELRANEXGrupoID stays "". In every full buffer set
            // these are the two trailing columns.
            A1tbCountry = "";
            A2VELRANEXGrupoID = "";
            GXKey = "";
            // PreviousTooltip and PreviousCaption start empty. Comparing any non-empty tooltip or
            // caption with them right after this method therefore always finds a difference.
            PreviousTooltip = "";
            PreviousCaption = "";
            // Form is replaced with a new GXWebForm on each call. Any other field or object that
            // still points to an earlier form instance is not touched by this reset and keeps
            // seeing the old one.
            Form = new GXWebForm();
            GX_FocusControl = "";
            ClassString = "";
            StyleString = "";
            // ucDvpanel_tableattributes is a fresh GXUserControl. The three
            // Dvpanel_tableattributes_ string fields reset further down (Objectcall, Class and
            // Height) carry the same panel name, and all four are reset in the same call, so the
            // control and its string properties start out together.
            ucDvpanel_tableattributes = new GXUserControl();
            TempTags = "";
            // A8VSRecordId is one of the four columns without a null flag, yet it is reset here
            // among the descriptive fields rather than next to A1tbCountry and A2VELRANEXGrupoID. Its
            // position in this list carries no meaning.
            A8VSRecordId = "";
            // The A block mirrors the Z block field for field, with the same reset values: "" for
            // text and DateTime.MinValue for dates. After both blocks run, every A field here
            // equals the Z field of the same suffix. This includes tbCountry, whose two fields
            // become "CL" together at the end.
            A100VSvtaEmpresa = "";
            A101VSvtaSucursal = "";
            A102VSvtaSucursalComuna = "";
            A104VSvtaVendedorPaterno = "";
            A105VSvtaVendedorMaterno = "";
            A106VSvtaVendedorNombres = "";
            A107VSvtaNuevoUsado = "";
            A108VSvtaPatente = "";
            A109VSvtaVin = "";
            // VSvtaMarcaId is a text column, unlike every other VSvta…Id column (VSvtaSucursalId,
            // VSvtaEmpresaId, VSvtaVendedorId, VSvtaClienteComunaId and VSvtaClienteCiudadId).
            // Those are long in every buffer set and are not reset here. The number 320 also
            // breaks the ascending order of its neighbours, in the A and Z blocks and in the
            // buffer sets alike.
            A320VSvtaMarcaId = "";
            A110VSvtaMarca = "";
            A111VSvtaModelo = "";
            A112VSvtaVersion = "";
            A113VSvtaColor = "";
            // Six date columns are reset in the A block: VSvtaFechaEntrega, VSvtaFechaDocumento,
            // VSvtaClienteFechaNacimiento, VSvtaProcesoFechaEnvio, VSvtaReversaFechaDocumento and
            // VSvtaCargaFecha. The same six have DateTime[] buffers in each full buffer set, with
            // a flag array beside each.
            A117VSvtaFechaEntrega = DateTime.MinValue;
            A118VSvtaFechaDocumento = DateTime.MinValue;
            A121VSvtaPartePagoMarca = "";
            A122VSvtaPartePagoModelo = "";
            A124VSvtaPartePagoPatente = "";
            A126VSvtaCodigoUnidad = "";
            // VSvtaClienteRutDigVer is a text column, while VSvtaClienteRut, which precedes it in
            // each full buffer set, is a long with no A or Z assignment here. The text part starts
            // at "" and the number part is not reset by this method.
            A128VSvtaClienteRutDigVer = "";
            A129VSvtaClienteCodigo_Extranjero = "";
            A130VSvtaClienteRazonSocial = "";
            A131VSvtaClientePaterno = "";
            A132VSvtaClienteMaterno = "";
            A133VSvtaClienteNombres = "";
            A134VSvtaClienteSexo = "";
            A135VSvtaClienteGiro = "";
            A136VSvtaClienteMail = "";
            A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
            A139VSvtaClienteComuna = "";
            A141VSvtaClienteCiudad = "";
            A142VSvtaClienteDireccion = "";
            A143VSvtaClienteFonoComercial = "";
            A144VSvtaClienteFonoParticular = "";
            A145VSvtaClienteFonoCelular = "";
            A146VSvtaContactoPaterno = "";
            A147VSvtaContactoMaterno = "";
            A148VSvtaContactoNombres = "";
            A149VSvtaContactoFono = "";
            A151VSvtaProcesoFechaEnvio = DateTime.MinValue;
            A152VSvtaReservaTipoDocumento = "";
            A154VSvtaReversaFechaDocumento = DateTime.MinValue;
            A1160VSvtaCargaFecha = DateTime.MinValue;
            A1161VSvtaCargaHora = "";
            // The enter, cancel and delete buttons each have their own Jsonclick string. Clearing
            // all three here means none of them starts with text from before this call, whichever
            // of them later code fills in.
            bttBtntrn_enter_Jsonclick = "";
            bttBtntrn_cancel_Jsonclick = "";
            bttBtntrn_delete_Jsonclick = "";
            Dvpanel_tableattributes_Objectcall = "";
            Dvpanel_tableattributes_Class = "";
            // Dvpanel_tableattributes_Height is held as text, not as a number. An unset height is
            // therefore the empty string rather than 0.
            Dvpanel_tableattributes_Height = "";
            // forbiddenHiddens gets a new, empty PrireNor, and hsh starts empty alongside it.
            // Nothing collected in an earlier instance remains in either.
            forbiddenHiddens = new PrireNor();
            hsh = "";
            // sMode28 is cleared together with the event fields below it, so none of them keeps a
            // value from before this call.
            sMode28 = "";
            // sEvt, EvtGridId, EvtRowId and sEvtType all start as "". A test for an empty event
            // name, grid id, row id or event type is therefore true right after initialize.
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // endTrnMsgTxt and endTrnMsgCod start empty. A check for a message text or code after
            // this method finds both empty until later code assigns them.
            endTrnMsgTxt = "";
            endTrnMsgCod = "";
            // The same context object is passed to SdtWWPContext, to SdtWWPTransactionContext and
            // to every DataStoreProvider built below, and the session is also read from it, so all
            // of them refer to one request context. Nothing in this method reads these three
            // objects, so their position before the buffer allocations does not affect the
            // buffers.
            AV11WWPContext = new SdtWWPContext( context);
            AV14TrnContext = new SdtWWPTransactionContext( context);
            // context.GetSession() is called once per initialize, and AV15WebSession holds the
            // object it returns until it is assigned again. The IRequiresSessionState marker on
            // the class is what makes ASP.NET give this handler writable session state.
            AV15WebSession = context.GetSession();
            // T00045 is the first full buffer set allocated: 64 columns in 124 one-element arrays,
            // because 60 of the columns are paired with a bool flag array (60 × 2 + 4 = 124). Each
            // array has length 1, so the set holds one row at a time. Arrays are objects, so
            // anything written into element 0 is seen by every holder of a reference to that
            // array.
            T00045_A9VSvtaSucursalId = new long[1] ;
            T00045_A8VSRecordId = new string[] {""} ;
            // From VSvtaEmpresaId on, each value array is followed directly by its n flag array,
            // and every flag starts false. T00045_A99VSvtaEmpresaId[0] and
            // T00045_n99VSvtaEmpresaId[0] describe the same column. A 0 in the long array does not
            // by itself show whether a null was read; the flag at the same index carries that.
            T00045_A99VSvtaEmpresaId = new long[1] ;
            T00045_n99VSvtaEmpresaId = new bool[] {false} ;
            T00045_A100VSvtaEmpresa = new string[] {""} ;
            T00045_n100VSvtaEmpresa = new bool[] {false} ;
            T00045_A101VSvtaSucursal = new string[] {""} ;
            T00045_n101VSvtaSucursal = new bool[] {false} ;
            T00045_A102VSvtaSucursalComuna = new string[] {""} ;
            T00045_n102VSvtaSucursalComuna = new bool[] {false} ;
            T00045_A103VSvtaVendedorId = new long[1] ;
            T00045_n103VSvtaVendedorId = new bool[] {false} ;
            T00045_A104VSvtaVendedorPaterno = new string[] {""} ;
            T00045_n104VSvtaVendedorPaterno = new bool[] {false} ;
            T00045_A105VSvtaVendedorMaterno = new string[] {""} ;
            T00045_n105VSvtaVendedorMaterno = new bool[] {false} ;
            T00045_A106VSvtaVendedorNombres = new string[] {""} ;
            T00045_n106VSvtaVendedorNombres = new bool[] {false} ;
            T00045_A107VSvtaNuevoUsado = new string[] {""} ;
            T00045_n107VSvtaNuevoUsado = new bool[] {false} ;
            T00045_A108VSvtaPatente = new string[] {""} ;
            T00045_n108VSvtaPatente = new bool[] {false} ;
            T00045_A109VSvtaVin = new string[] {""} ;
            T00045_n109VSvtaVin = new bool[] {false} ;
            T00045_A320VSvtaMarcaId = new string[] {""} ;
            T00045_n320VSvtaMarcaId = new bool[] {false} ;
            T00045_A110VSvtaMarca = new string[] {""} ;
            T00045_n110VSvtaMarca = new bool[] {false} ;
            T00045_A111VSvtaModelo = new string[] {""} ;
            T00045_n111VSvtaModelo = new bool[] {false} ;
            T00045_A112VSvtaVersion = new string[] {""} ;
            T00045_n112VSvtaVersion = new bool[] {false} ;
            T00045_A113VSvtaColor = new string[] {""} ;
            T00045_n113VSvtaColor = new bool[] {false} ;
            // new long[1] needs no initializer because C# fills numeric arrays with 0. The string
            // arrays are given {""} explicitly, since their default element would otherwise be
            // null.
            T00045_A114VSvtaBonos = new long[1] ;
            T00045_n114VSvtaBonos = new bool[] {false} ;
            T00045_A115VSvtaPrecioVenta = new long[1] ;
            T00045_n115VSvtaPrecioVenta = new bool[] {false} ;
            T00045_A116VSvtaGastos = new long[1] ;
            T00045_n116VSvtaGastos = new bool[] {false} ;
            // Date buffers start at DateTime.MinValue, the same empty value used for the A and Z
            // date fields. A date buffer that has not been filled therefore compares equal to a
            // reset date field.
            T00045_A117VSvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
            T00045_n117VSvtaFechaEntrega = new bool[] {false} ;
            T00045_A118VSvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
            T00045_n118VSvtaFechaDocumento = new bool[] {false} ;
            // VSvtaVentaCreditoSw and VSvtaSeguroSw use long buffers, each with its own flag. A
            // value of 0 with the flag false and any value with the flag true are separate states,
            // and only the flag tells them apart.
            T00045_A119VSvtaVentaCreditoSw = new long[1] ;
            T00045_n119VSvtaVentaCreditoSw = new bool[] {false} ;
            T00045_A120VSvtaSeguroSw = new long[1] ;
            T00045_n120VSvtaSeguroSw = new bool[] {false} ;
            T00045_A121VSvtaPartePagoMarca = new string[] {""} ;
            T00045_n121VSvtaPartePagoMarca = new bool[] {false} ;
            T00045_A122VSvtaPartePagoModelo = new string[] {""} ;
            T00045_n122VSvtaPartePagoModelo = new bool[] {false} ;
            T00045_A123VSvtaPartePagoAgno = new long[1] ;
            T00045_n123VSvtaPartePagoAgno = new bool[] {false} ;
            T00045_A124VSvtaPartePagoPatente = new string[] {""} ;
            T00045_n124VSvtaPartePagoPatente = new bool[] {false} ;
            T00045_A125VSvtaPartePagoValorToma = new long[1] ;
            T00045_n125VSvtaPartePagoValorToma = new bool[] {false} ;
            T00045_A126VSvtaCodigoUnidad = new string[] {""} ;
            T00045_n126VSvtaCodigoUnidad = new bool[] {false} ;
            T00045_A127VSvtaClienteRut = new long[1] ;
            T00045_n127VSvtaClienteRut = new bool[] {false} ;
            T00045_A128VSvtaClienteRutDigVer = new string[] {""} ;
            T00045_n128VSvtaClienteRutDigVer = new bool[] {false} ;
            T00045_A129VSvtaClienteCodigo_Extranjero = new string[] {""} ;
            T00045_n129VSvtaClienteCodigo_Extranjero = new bool[] {false} ;
            T00045_A130VSvtaClienteRazonSocial = new string[] {""} ;
            T00045_n130VSvtaClienteRazonSocial = new bool[] {false} ;
            T00045_A131VSvtaClientePaterno = new string[] {""} ;
            T00045_n131VSvtaClientePaterno = new bool[] {false} ;
            T00045_A132VSvtaClienteMaterno = new string[] {""} ;
            T00045_n132VSvtaClienteMaterno = new bool[] {false} ;
            T00045_A133VSvtaClienteNombres = new string[] {""} ;
            T00045_n133VSvtaClienteNombres = new bool[] {false} ;
            T00045_A134VSvtaClienteSexo = new string[] {""} ;
            T00045_n134VSvtaClienteSexo = new bool[] {false} ;
            T00045_A135VSvtaClienteGiro = new string[] {""} ;
            T00045_n135VSvtaClienteGiro = new bool[] {false} ;
            T00045_A136VSvtaClienteMail = new string[] {""} ;
            T00045_n136VSvtaClienteMail = new bool[] {false} ;
            T00045_A137VSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
            T00045_n137VSvtaClienteFechaNacimiento = new bool[] {false} ;
            T00045_A138VSvtaClienteComunaId = new long[1] ;
            T00045_n138VSvtaClienteComunaId = new bool[] {false} ;
            T00045_A139VSvtaClienteComuna = new string[] {""} ;
            T00045_n139VSvtaClienteComuna = new bool[] {false} ;
            T00045_A140VSvtaClienteCiudadId = new long[1] ;
            T00045_n140VSvtaClienteCiudadId = new bool[] {false} ;
            T00045_A141VSvtaClienteCiudad = new string[] {""} ;
            T00045_n141VSvtaClienteCiudad = new bool[] {false} ;
            T00045_A142VSvtaClienteDireccion = new string[] {""} ;
            T00045_n142VSvtaClienteDireccion = new bool[] {false} ;
            T00045_A143VSvtaClienteFonoComercial = new string[] {""} ;
            T00045_n143VSvtaClienteFonoComercial = new bool[] {false} ;
            T00045_A144VSvtaClienteFonoParticular = new string[] {""} ;
            T00045_n144VSvtaClienteFonoParticular = new bool[] {false} ;
            T00045_A145VSvtaClienteFonoCelular = new string[] {""} ;
            T00045_n145VSvtaClienteFonoCelular = new bool[] {false} ;
            T00045_A146VSvtaContactoPaterno = new string[] {""} ;
            T00045_n146VSvtaContactoPaterno = new bool[] {false} ;
            T00045_A147VSvtaContactoMaterno = new string[] {""} ;
            T00045_n147VSvtaContactoMaterno = new bool[] {false} ;
            T00045_A148VSvtaContactoNombres = new string[] {""} ;
            T00045_n148VSvtaContactoNombres = new bool[] {false} ;
            T00045_A149VSvtaContactoFono = new string[] {""} ;
            T00045_n149VSvtaContactoFono = new bool[] {false} ;
            T00045_A150VSvtaNotaVenta = new long[1] ;
            T00045_n150VSvtaNotaVenta = new bool[] {false} ;
            T00045_A151VSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
            T00045_n151VSvtaProcesoFechaEnvio = new bool[] {false} ;
            T00045_A152VSvtaReservaTipoDocumento = new string[] {""} ;
            T00045_n152VSvtaReservaTipoDocumento = new bool[] {false} ;
            T00045_A153VSvtaReservaNumeroDocumento = new long[1] ;
            T00045_n153VSvtaReservaNumeroDocumento = new bool[] {false} ;
            T00045_A154VSvtaReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
            T00045_n154VSvtaReversaFechaDocumento = new bool[] {false} ;
            T00045_A1160VSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
            T00045_n1160VSvtaCargaFecha = new bool[] {false} ;
            T00045_A1161VSvtaCargaHora = new string[] {""} ;
            T00045_n1161VSvtaCargaHora = new bool[] {false} ;
            // VSvtaHomologado is the only column held in a short buffer; every other whole-number
            // column uses long. A value outside -32768 to 32767 cannot be stored in this buffer.
            T00045_A1168VSvtaHomologado = new short[1] ;
            T00045_n1168VSvtaHomologado = new bool[] {false} ;
            // tbCountry and VELRANEXGrupoID close the full row set without n flags. With
            // VSvtaSucursalId and VSRecordId at the top of the set, these are the only four
            // columns in a full set that carry no null flag.
            T00045_A1tbCountry = new string[] {""} ;
            T00045_A2VELRANEXGrupoID = new string[] {""} ;
            // T00044, T00046 and T000414 are single-column sets that hold only tbCountry, with no
            // null flag. They sit at positions 2, 4 and 12 of pr_default's list.
            T00044_A1tbCountry = new string[] {""} ;
            T00046_A1tbCountry = new string[] {""} ;
            // T00047 holds exactly the four columns that have no null flag: tbCountry, VELRANEXGrupoID,
            // VSvtaSucursalId and VSRecordId. T00048, T00049 and T000413 take the same four in the
            // same order. Code that reads these buffers can treat all four as always having a
            // value, with no flag to check.
            T00047_A1tbCountry = new string[] {""} ;
            T00047_A2VELRANEXGrupoID = new string[] {""} ;
            // Column order differs between the two kinds of set. In the four-column sets,
            // tbCountry and VELRANEXGrupoID come first and VSvtaSucursalId and VSRecordId follow.
            // In the full sets, VSvtaSucursalId and VSRecordId lead and tbCountry and
            // VELRANEXGrupoID come last. Index 0 therefore means a different column in each kind.
            T00047_A9VSvtaSucursalId = new long[1] ;
            T00047_A8VSRecordId = new string[] {""} ;
            // T00043 repeats the T00045 layout column for column: the same 124 arrays, the same
            // types and the same value-then-flag order. It is passed to pr_default as set 1, while
            // T00045 is set 3.
            T00043_A9VSvtaSucursalId = new long[1] ;
            T00043_A8VSRecordId = new string[] {""} ;
            T00043_A99VSvtaEmpresaId = new long[1] ;
            T00043_n99VSvtaEmpresaId = new bool[] {false} ;
            T00043_A100VSvtaEmpresa = new string[] {""} ;
            T00043_n100VSvtaEmpresa = new bool[] {false} ;
            T00043_A101VSvtaSucursal = new string[] {""} ;
            T00043_n101VSvtaSucursal = new bool[] {false} ;
            T00043_A102VSvtaSucursalComuna = new string[] {""} ;
            T00043_n102VSvtaSucursalComuna = new bool[] {false} ;
            T00043_A103VSvtaVendedorId = new long[1] ;
            T00043_n103VSvtaVendedorId = new bool[] {false} ;
            T00043_A104VSvtaVendedorPaterno = new string[] {""} ;
            T00043_n104VSvtaVendedorPaterno = new bool[] {false} ;
            T00043_A105VSvtaVendedorMaterno = new string[] {""} ;
            T00043_n105VSvtaVendedorMaterno = new bool[] {false} ;
            T00043_A106VSvtaVendedorNombres = new string[] {""} ;
            T00043_n106VSvtaVendedorNombres = new bool[] {false} ;
            T00043_A107VSvtaNuevoUsado = new string[] {""} ;
            T00043_n107VSvtaNuevoUsado = new bool[] {false} ;
            T00043_A108VSvtaPatente = new string[] {""} ;
            T00043_n108VSvtaPatente = new bool[] {false} ;
            T00043_A109VSvtaVin = new string[] {""} ;
            T00043_n109VSvtaVin = new bool[] {false} ;
            T00043_A320VSvtaMarcaId = new string[] {""} ;
            T00043_n320VSvtaMarcaId = new bool[] {false} ;
            T00043_A110VSvtaMarca = new string[] {""} ;
            T00043_n110VSvtaMarca = new bool[] {false} ;
            T00043_A111VSvtaModelo = new string[] {""} ;
            T00043_n111VSvtaModelo = new bool[] {false} ;
            T00043_A112VSvtaVersion = new string[] {""} ;
            T00043_n112VSvtaVersion = new bool[] {false} ;
            T00043_A113VSvtaColor = new string[] {""} ;
            T00043_n113VSvtaColor = new bool[] {false} ;
            T00043_A114VSvtaBonos = new long[1] ;
            T00043_n114VSvtaBonos = new bool[] {false} ;
            T00043_A115VSvtaPrecioVenta = new long[1] ;
            T00043_n115VSvtaPrecioVenta = new bool[] {false} ;
            T00043_A116VSvtaGastos = new long[1] ;
            T00043_n116VSvtaGastos = new bool[] {false} ;
            T00043_A117VSvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
            T00043_n117VSvtaFechaEntrega = new bool[] {false} ;
            T00043_A118VSvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
            T00043_n118VSvtaFechaDocumento = new bool[] {false} ;
            T00043_A119VSvtaVentaCreditoSw = new long[1] ;
            T00043_n119VSvtaVentaCreditoSw = new bool[] {false} ;
            T00043_A120VSvtaSeguroSw = new long[1] ;
            T00043_n120VSvtaSeguroSw = new bool[] {false} ;
            T00043_A121VSvtaPartePagoMarca = new string[] {""} ;
            T00043_n121VSvtaPartePagoMarca = new bool[] {false} ;
            T00043_A122VSvtaPartePagoModelo = new string[] {""} ;
            T00043_n122VSvtaPartePagoModelo = new bool[] {false} ;
            T00043_A123VSvtaPartePagoAgno = new long[1] ;
            T00043_n123VSvtaPartePagoAgno = new bool[] {false} ;
            T00043_A124VSvtaPartePagoPatente = new string[] {""} ;
            T00043_n124VSvtaPartePagoPatente = new bool[] {false} ;
            T00043_A125VSvtaPartePagoValorToma = new long[1] ;
            T00043_n125VSvtaPartePagoValorToma = new bool[] {false} ;
            T00043_A126VSvtaCodigoUnidad = new string[] {""} ;
            T00043_n126VSvtaCodigoUnidad = new bool[] {false} ;
            T00043_A127VSvtaClienteRut = new long[1] ;
            T00043_n127VSvtaClienteRut = new bool[] {false} ;
            T00043_A128VSvtaClienteRutDigVer = new string[] {""} ;
            T00043_n128VSvtaClienteRutDigVer = new bool[] {false} ;
            T00043_A129VSvtaClienteCodigo_Extranjero = new string[] {""} ;
            T00043_n129VSvtaClienteCodigo_Extranjero = new bool[] {false} ;
            T00043_A130VSvtaClienteRazonSocial = new string[] {""} ;
            T00043_n130VSvtaClienteRazonSocial = new bool[] {false} ;
            T00043_A131VSvtaClientePaterno = new string[] {""} ;
            T00043_n131VSvtaClientePaterno = new bool[] {false} ;
            T00043_A132VSvtaClienteMaterno = new string[] {""} ;
            T00043_n132VSvtaClienteMaterno = new bool[] {false} ;
            T00043_A133VSvtaClienteNombres = new string[] {""} ;
            T00043_n133VSvtaClienteNombres = new bool[] {false} ;
            T00043_A134VSvtaClienteSexo = new string[] {""} ;
            T00043_n134VSvtaClienteSexo = new bool[] {false} ;
            T00043_A135VSvtaClienteGiro = new string[] {""} ;
            T00043_n135VSvtaClienteGiro = new bool[] {false} ;
            T00043_A136VSvtaClienteMail = new string[] {""} ;
            T00043_n136VSvtaClienteMail = new bool[] {false} ;
            T00043_A137VSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
            T00043_n137VSvtaClienteFechaNacimiento = new bool[] {false} ;
            T00043_A138VSvtaClienteComunaId = new long[1] ;
            T00043_n138VSvtaClienteComunaId = new bool[] {false} ;
            T00043_A139VSvtaClienteComuna = new string[] {""} ;
            T00043_n139VSvtaClienteComuna = new bool[] {false} ;
            T00043_A140VSvtaClienteCiudadId = new long[1] ;
            T00043_n140VSvtaClienteCiudadId = new bool[] {false} ;
            T00043_A141VSvtaClienteCiudad = new string[] {""} ;
            T00043_n141VSvtaClienteCiudad = new bool[] {false} ;
            T00043_A142VSvtaClienteDireccion = new string[] {""} ;
            T00043_n142VSvtaClienteDireccion = new bool[] {false} ;
            T00043_A143VSvtaClienteFonoComercial = new string[] {""} ;
            T00043_n143VSvtaClienteFonoComercial = new bool[] {false} ;
            T00043_A144VSvtaClienteFonoParticular = new string[] {""} ;
            T00043_n144VSvtaClienteFonoParticular = new bool[] {false} ;
            T00043_A145VSvtaClienteFonoCelular = new string[] {""} ;
            T00043_n145VSvtaClienteFonoCelular = new bool[] {false} ;
            T00043_A146VSvtaContactoPaterno = new string[] {""} ;
            T00043_n146VSvtaContactoPaterno = new bool[] {false} ;
            T00043_A147VSvtaContactoMaterno = new string[] {""} ;
            T00043_n147VSvtaContactoMaterno = new bool[] {false} ;
            T00043_A148VSvtaContactoNombres = new string[] {""} ;
            T00043_n148VSvtaContactoNombres = new bool[] {false} ;
            T00043_A149VSvtaContactoFono = new string[] {""} ;
            T00043_n149VSvtaContactoFono = new bool[] {false} ;
            T00043_A150VSvtaNotaVenta = new long[1] ;
            T00043_n150VSvtaNotaVenta = new bool[] {false} ;
            T00043_A151VSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
            T00043_n151VSvtaProcesoFechaEnvio = new bool[] {false} ;
            T00043_A152VSvtaReservaTipoDocumento = new string[] {""} ;
            T00043_n152VSvtaReservaTipoDocumento = new bool[] {false} ;
            T00043_A153VSvtaReservaNumeroDocumento = new long[1] ;
            T00043_n153VSvtaReservaNumeroDocumento = new bool[] {false} ;
            T00043_A154VSvtaReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
            T00043_n154VSvtaReversaFechaDocumento = new bool[] {false} ;
            T00043_A1160VSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
            T00043_n1160VSvtaCargaFecha = new bool[] {false} ;
            T00043_A1161VSvtaCargaHora = new string[] {""} ;
            T00043_n1161VSvtaCargaHora = new bool[] {false} ;
            T00043_A1168VSvtaHomologado = new short[1] ;
            T00043_n1168VSvtaHomologado = new bool[] {false} ;
            T00043_A1tbCountry = new string[] {""} ;
            T00043_A2VELRANEXGrupoID = new string[] {""} ;
            // T00048 becomes set 6 of pr_default and T00049 set 7, directly after T00047 at set 5.
            T00048_A1tbCountry = new string[] {""} ;
            T00048_A2VELRANEXGrupoID = new string[] {""} ;
            T00048_A9VSvtaSucursalId = new long[1] ;
            T00048_A8VSRecordId = new string[] {""} ;
            T00049_A1tbCountry = new string[] {""} ;
            T00049_A2VELRANEXGrupoID = new string[] {""} ;
            T00049_A9VSvtaSucursalId = new long[1] ;
            T00049_A8VSRecordId = new string[] {""} ;
            // T00042 is the third full set, with the same layout as T00043 and T00045, and it is
            // listed first in pr_default, at set 0. Each full set has its own arrays, so a row
            // placed in one of them does not change the other two.
            T00042_A9VSvtaSucursalId = new long[1] ;
            T00042_A8VSRecordId = new string[] {""} ;
            T00042_A99VSvtaEmpresaId = new long[1] ;
            T00042_n99VSvtaEmpresaId = new bool[] {false} ;
            T00042_A100VSvtaEmpresa = new string[] {""} ;
            T00042_n100VSvtaEmpresa = new bool[] {false} ;
            T00042_A101VSvtaSucursal = new string[] {""} ;
            T00042_n101VSvtaSucursal = new bool[] {false} ;
            T00042_A102VSvtaSucursalComuna = new string[] {""} ;
            T00042_n102VSvtaSucursalComuna = new bool[] {false} ;
            T00042_A103VSvtaVendedorId = new long[1] ;
            T00042_n103VSvtaVendedorId = new bool[] {false} ;
            T00042_A104VSvtaVendedorPaterno = new string[] {""} ;
            T00042_n104VSvtaVendedorPaterno = new bool[] {false} ;
            T00042_A105VSvtaVendedorMaterno = new string[] {""} ;
            T00042_n105VSvtaVendedorMaterno = new bool[] {false} ;
            T00042_A106VSvtaVendedorNombres = new string[] {""} ;
            T00042_n106VSvtaVendedorNombres = new bool[] {false} ;
            T00042_A107VSvtaNuevoUsado = new string[] {""} ;
            T00042_n107VSvtaNuevoUsado = new bool[] {false} ;
            T00042_A108VSvtaPatente = new string[] {""} ;
            T00042_n108VSvtaPatente = new bool[] {false} ;
            T00042_A109VSvtaVin = new string[] {""} ;
            T00042_n109VSvtaVin = new bool[] {false} ;
            T00042_A320VSvtaMarcaId = new string[] {""} ;
            T00042_n320VSvtaMarcaId = new bool[] {false} ;
            T00042_A110VSvtaMarca = new string[] {""} ;
            T00042_n110VSvtaMarca = new bool[] {false} ;
            T00042_A111VSvtaModelo = new string[] {""} ;
            T00042_n111VSvtaModelo = new bool[] {false} ;
            T00042_A112VSvtaVersion = new string[] {""} ;
            T00042_n112VSvtaVersion = new bool[] {false} ;
            T00042_A113VSvtaColor = new string[] {""} ;
            T00042_n113VSvtaColor = new bool[] {false} ;
            T00042_A114VSvtaBonos = new long[1] ;
            T00042_n114VSvtaBonos = new bool[] {false} ;
            T00042_A115VSvtaPrecioVenta = new long[1] ;
            T00042_n115VSvtaPrecioVenta = new bool[] {false} ;
            T00042_A116VSvtaGastos = new long[1] ;
            T00042_n116VSvtaGastos = new bool[] {false} ;
            T00042_A117VSvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
            T00042_n117VSvtaFechaEntrega = new bool[] {false} ;
            T00042_A118VSvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
            T00042_n118VSvtaFechaDocumento = new bool[] {false} ;
            T00042_A119VSvtaVentaCreditoSw = new long[1] ;
            T00042_n119VSvtaVentaCreditoSw = new bool[] {false} ;
            T00042_A120VSvtaSeguroSw = new long[1] ;
            T00042_n120VSvtaSeguroSw = new bool[] {false} ;
            T00042_A121VSvtaPartePagoMarca = new string[] {""} ;
            T00042_n121VSvtaPartePagoMarca = new bool[] {false} ;
            T00042_A122VSvtaPartePagoModelo = new string[] {""} ;
            T00042_n122VSvtaPartePagoModelo = new bool[] {false} ;
            T00042_A123VSvtaPartePagoAgno = new long[1] ;
            T00042_n123VSvtaPartePagoAgno = new bool[] {false} ;
            T00042_A124VSvtaPartePagoPatente = new string[] {""} ;
            T00042_n124VSvtaPartePagoPatente = new bool[] {false} ;
            T00042_A125VSvtaPartePagoValorToma = new long[1] ;
            T00042_n125VSvtaPartePagoValorToma = new bool[] {false} ;
            T00042_A126VSvtaCodigoUnidad = new string[] {""} ;
            T00042_n126VSvtaCodigoUnidad = new bool[] {false} ;
            T00042_A127VSvtaClienteRut = new long[1] ;
            T00042_n127VSvtaClienteRut = new bool[] {false} ;
            T00042_A128VSvtaClienteRutDigVer = new string[] {""} ;
            T00042_n128VSvtaClienteRutDigVer = new bool[] {false} ;
            T00042_A129VSvtaClienteCodigo_Extranjero = new string[] {""} ;
            T00042_n129VSvtaClienteCodigo_Extranjero = new bool[] {false} ;
            T00042_A130VSvtaClienteRazonSocial = new string[] {""} ;
            T00042_n130VSvtaClienteRazonSocial = new bool[] {false} ;
            T00042_A131VSvtaClientePaterno = new string[] {""} ;
            T00042_n131VSvtaClientePaterno = new bool[] {false} ;
            T00042_A132VSvtaClienteMaterno = new string[] {""} ;
            T00042_n132VSvtaClienteMaterno = new bool[] {false} ;
            T00042_A133VSvtaClienteNombres = new string[] {""} ;
            T00042_n133VSvtaClienteNombres = new bool[] {false} ;
            T00042_A134VSvtaClienteSexo = new string[] {""} ;
            T00042_n134VSvtaClienteSexo = new bool[] {false} ;
            T00042_A135VSvtaClienteGiro = new string[] {""} ;
            T00042_n135VSvtaClienteGiro = new bool[] {false} ;
            T00042_A136VSvtaClienteMail = new string[] {""} ;
            T00042_n136VSvtaClienteMail = new bool[] {false} ;
            T00042_A137VSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
            T00042_n137VSvtaClienteFechaNacimiento = new bool[] {false} ;
            T00042_A138VSvtaClienteComunaId = new long[1] ;
            T00042_n138VSvtaClienteComunaId = new bool[] {false} ;
            T00042_A139VSvtaClienteComuna = new string[] {""} ;
            T00042_n139VSvtaClienteComuna = new bool[] {false} ;
            T00042_A140VSvtaClienteCiudadId = new long[1] ;
            T00042_n140VSvtaClienteCiudadId = new bool[] {false} ;
            T00042_A141VSvtaClienteCiudad = new string[] {""} ;
            T00042_n141VSvtaClienteCiudad = new bool[] {false} ;
            T00042_A142VSvtaClienteDireccion = new string[] {""} ;
            T00042_n142VSvtaClienteDireccion = new bool[] {false} ;
            T00042_A143VSvtaClienteFonoComercial = new string[] {""} ;
            T00042_n143VSvtaClienteFonoComercial = new bool[] {false} ;
            T00042_A144VSvtaClienteFonoParticular = new string[] {""} ;
            T00042_n144VSvtaClienteFonoParticular = new bool[] {false} ;
            T00042_A145VSvtaClienteFonoCelular = new string[] {""} ;
            T00042_n145VSvtaClienteFonoCelular = new bool[] {false} ;
            T00042_A146VSvtaContactoPaterno = new string[] {""} ;
            T00042_n146VSvtaContactoPaterno = new bool[] {false} ;
            T00042_A147VSvtaContactoMaterno = new string[] {""} ;
            T00042_n147VSvtaContactoMaterno = new bool[] {false} ;
            T00042_A148VSvtaContactoNombres = new string[] {""} ;
            T00042_n148VSvtaContactoNombres = new bool[] {false} ;
            T00042_A149VSvtaContactoFono = new string[] {""} ;
            T00042_n149VSvtaContactoFono = new bool[] {false} ;
            T00042_A150VSvtaNotaVenta = new long[1] ;
            T00042_n150VSvtaNotaVenta = new bool[] {false} ;
            T00042_A151VSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
            T00042_n151VSvtaProcesoFechaEnvio = new bool[] {false} ;
            T00042_A152VSvtaReservaTipoDocumento = new string[] {""} ;
            T00042_n152VSvtaReservaTipoDocumento = new bool[] {false} ;
            T00042_A153VSvtaReservaNumeroDocumento = new long[1] ;
            T00042_n153VSvtaReservaNumeroDocumento = new bool[] {false} ;
            T00042_A154VSvtaReversaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
            T00042_n154VSvtaReversaFechaDocumento = new bool[] {false} ;
            T00042_A1160VSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
            T00042_n1160VSvtaCargaFecha = new bool[] {false} ;
            T00042_A1161VSvtaCargaHora = new string[] {""} ;
            T00042_n1161VSvtaCargaHora = new bool[] {false} ;
            T00042_A1168VSvtaHomologado = new short[1] ;
            T00042_n1168VSvtaHomologado = new bool[] {false} ;
            T00042_A1tbCountry = new string[] {""} ;
            T00042_A2VELRANEXGrupoID = new string[] {""} ;
            // T000413 is a four-column set placed at position 11 of pr_default. It follows three
            // entries at positions 8, 9 and 10 that carry no buffers at all.
            T000413_A1tbCountry = new string[] {""} ;
            T000413_A2VELRANEXGrupoID = new string[] {""} ;
            T000413_A9VSvtaSucursalId = new long[1] ;
            T000413_A8VSRecordId = new string[] {""} ;
            // sDynURL, FormProcess and bodyStyle are reset between buffer allocations. They are
            // plain fields, so their position among the array assignments has no effect on the
            // buffers.
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            // T000414_A1tbCountry is allocated late but still before pr_default is built, and that
            // is the order that matters. The Object[] lists below copy the array references the
            // fields hold at that moment. If a buffer field were given a new array after the
            // provider is built, the provider would keep the old array, and the field would point
            // to one the provider never sees.
            T000414_A1tbCountry = new string[] {""} ;
            // pr_sytavia, pr_azure, pr_acta and pr_gam are each built with an empty buffer list.
            // None of them is handed any array from this class, unlike pr_default.
            pr_sytavia = new DataStoreProvider(context, new jsonvehiclesales__sytavia(),
               new Object[][] {
               }
            );
            pr_azure = new DataStoreProvider(context, new jsonvehiclesales__azure(),
               new Object[][] {
               }
            );
            pr_acta = new DataStoreProvider(context, new jsonvehiclesales__acta(),
               new Object[][] {
               }
            );
            pr_gam = new DataStoreProvider(context, new jsonvehiclesales__gam(),
               new Object[][] {
               }
            );
            // pr_default receives 13 buffer sets and sees them only by position, since an
            // Object[][] carries no names. T00042 to T00049 sit at positions 0 to 7, three empty
            // sets at 8 to 10, then T000413 and T000414 at 11 and 12. In each name, the number
            // after T0004 is two more than the position; T000413 sits at 13 − 2 = 11. Reordering,
            // adding or removing a set shifts every later position.
            pr_default = new DataStoreProvider(context, new jsonvehiclesales__default(),
               new Object[][] {
                   new Object[] {
                  T00042_A9VSvtaSucursalId, T00042_A8VSRecordId, T00042_A99VSvtaEmpresaId, T00042_n99VSvtaEmpresaId, T00042_A100VSvtaEmpresa, T00042_n100VSvtaEmpresa, T00042_A101VSvtaSucursal, T00042_n101VSvtaSucursal, T00042_A102VSvtaSucursalComuna, T00042_n102VSvtaSucursalComuna,
                  T00042_A103VSvtaVendedorId, T00042_n103VSvtaVendedorId, T00042_A104VSvtaVendedorPaterno, T00042_n104VSvtaVendedorPaterno, T00042_A105VSvtaVendedorMaterno, T00042_n105VSvtaVendedorMaterno, T00042_A106VSvtaVendedorNombres, T00042_n106VSvtaVendedorNombres, T00042_A107VSvtaNuevoUsado, T00042_n107VSvtaNuevoUsado,
                  T00042_A108VSvtaPatente, T00042_n108VSvtaPatente, T00042_A109VSvtaVin, T00042_n109VSvtaVin, T00042_A320VSvtaMarcaId, T00042_n320VSvtaMarcaId, T00042_A110VSvtaMarca, T00042_n110VSvtaMarca, T00042_A111VSvtaModelo, T00042_n111VSvtaModelo,
                  T00042_A112VSvtaVersion, T00042_n112VSvtaVersion, T00042_A113VSvtaColor, T00042_n113VSvtaColor, T00042_A114VSvtaBonos, T00042_n114VSvtaBonos, T00042_A115VSvtaPrecioVenta, T00042_n115VSvtaPrecioVenta, T00042_A116VSvtaGastos, T00042_n116VSvtaGastos,
                  T00042_A117VSvtaFechaEntrega, T00042_n117VSvtaFechaEntrega, T00042_A118VSvtaFechaDocumento, T00042_n118VSvtaFechaDocumento, T00042_A119VSvtaVentaCreditoSw, T00042_n119VSvtaVentaCreditoSw, T00042_A120VSvtaSeguroSw, T00042_n120VSvtaSeguroSw, T00042_A121VSvtaPartePagoMarca, T00042_n121VSvtaPartePagoMarca,
                  T00042_A122VSvtaPartePagoModelo, T00042_n122VSvtaPartePagoModelo, T00042_A123VSvtaPartePagoAgno, T00042_n123VSvtaPartePagoAgno, T00042_A124VSvtaPartePagoPatente, T00042_n124VSvtaPartePagoPatente, T00042_A125VSvtaPartePagoValorToma, T00042_n125VSvtaPartePagoValorToma, T00042_A126VSvtaCodigoUnidad, T00042_n126VSvtaCodigoUnidad,
                  T00042_A127VSvtaClienteRut, T00042_n127VSvtaClienteRut, T00042_A128VSvtaClienteRutDigVer, T00042_n128VSvtaClienteRutDigVer, T00042_A129VSvtaClienteCodigo_Extranjero, T00042_n129VSvtaClienteCodigo_Extranjero, T00042_A130VSvtaClienteRazonSocial, T00042_n130VSvtaClienteRazonSocial, T00042_A131VSvtaClientePaterno, T00042_n131VSvtaClientePaterno,
                  T00042_A132VSvtaClienteMaterno, T00042_n132VSvtaClienteMaterno, T00042_A133VSvtaClienteNombres, T00042_n133VSvtaClienteNombres, T00042_A134VSvtaClienteSexo, T00042_n134VSvtaClienteSexo, T00042_A135VSvtaClienteGiro, T00042_n135VSvtaClienteGiro, T00042_A136VSvtaClienteMail, T00042_n136VSvtaClienteMail,
                  T00042_A137VSvtaClienteFechaNacimiento, T00042_n137VSvtaClienteFechaNacimiento, T00042_A138VSvtaClienteComunaId, T00042_n138VSvtaClienteComunaId, T00042_A139VSvtaClienteComuna, T00042_n139VSvtaClienteComuna, T00042_A140VSvtaClienteCiudadId, T00042_n140VSvtaClienteCiudadId, T00042_A141VSvtaClienteCiudad, T00042_n141VSvtaClienteCiudad,
                  T00042_A142VSvtaClienteDireccion, T00042_n142VSvtaClienteDireccion, T00042_A143VSvtaClienteFonoComercial, T00042_n143VSvtaClienteFonoComercial, T00042_A144VSvtaClienteFonoParticular, T00042_n144VSvtaClienteFonoParticular, T00042_A145VSvtaClienteFonoCelular, T00042_n145VSvtaClienteFonoCelular, T00042_A146VSvtaContactoPaterno, T00042_n146VSvtaContactoPaterno,
                  T00042_A147VSvtaContactoMaterno, T00042_n147VSvtaContactoMaterno, T00042_A148VSvtaContactoNombres, T00042_n148VSvtaContactoNombres, T00042_A149VSvtaContactoFono, T00042_n149VSvtaContactoFono, T00042_A150VSvtaNotaVenta, T00042_n150VSvtaNotaVenta, T00042_A151VSvtaProcesoFechaEnvio, T00042_n151VSvtaProcesoFechaEnvio,
                  T00042_A152VSvtaReservaTipoDocumento, T00042_n152VSvtaReservaTipoDocumento, T00042_A153VSvtaReservaNumeroDocumento, T00042_n153VSvtaReservaNumeroDocumento, T00042_A154VSvtaReversaFechaDocumento, T00042_n154VSvtaReversaFechaDocumento, T00042_A1160VSvtaCargaFecha, T00042_n1160VSvtaCargaFecha, T00042_A1161VSvtaCargaHora, T00042_n1161VSvtaCargaHora,
                  T00042_A1168VSvtaHomologado, T00042_n1168VSvtaHomologado, T00042_A1tbCountry, T00042_A2VELRANEXGrupoID
                  }
                  , new Object[] {
                  T00043_A9VSvtaSucursalId, T00043_A8VSRecordId, T00043_A99VSvtaEmpresaId, T00043_n99VSvtaEmpresaId, T00043_A100VSvtaEmpresa, T00043_n100VSvtaEmpresa, T00043_A101VSvtaSucursal, T00043_n101VSvtaSucursal, T00043_A102VSvtaSucursalComuna, T00043_n102VSvtaSucursalComuna,
                  T00043_A103VSvtaVendedorId, T00043_n103VSvtaVendedorId, T00043_A104VSvtaVendedorPaterno, T00043_n104VSvtaVendedorPaterno, T00043_A105VSvtaVendedorMaterno, T00043_n105VSvtaVendedorMaterno, T00043_A106VSvtaVendedorNombres, T00043_n106VSvtaVendedorNombres, T00043_A107VSvtaNuevoUsado, T00043_n107VSvtaNuevoUsado,
                  T00043_A108VSvtaPatente, T00043_n108VSvtaPatente, T00043_A109VSvtaVin, T00043_n109VSvtaVin, T00043_A320VSvtaMarcaId, T00043_n320VSvtaMarcaId, T00043_A110VSvtaMarca, T00043_n110VSvtaMarca, T00043_A111VSvtaModelo, T00043_n111VSvtaModelo,
                  T00043_A112VSvtaVersion, T00043_n112VSvtaVersion, T00043_A113VSvtaColor, T00043_n113VSvtaColor, T00043_A114VSvtaBonos, T00043_n114VSvtaBonos, T00043_A115VSvtaPrecioVenta, T00043_n115VSvtaPrecioVenta, T00043_A116VSvtaGastos, T00043_n116VSvtaGastos,
                  T00043_A117VSvtaFechaEntrega, T00043_n117VSvtaFechaEntrega, T00043_A118VSvtaFechaDocumento, T00043_n118VSvtaFechaDocumento, T00043_A119VSvtaVentaCreditoSw, T00043_n119VSvtaVentaCreditoSw, T00043_A120VSvtaSeguroSw, T00043_n120VSvtaSeguroSw, T00043_A121VSvtaPartePagoMarca, T00043_n121VSvtaPartePagoMarca,
                  T00043_A122VSvtaPartePagoModelo, T00043_n122VSvtaPartePagoModelo, T00043_A123VSvtaPartePagoAgno, T00043_n123VSvtaPartePagoAgno, T00043_A124VSvtaPartePagoPatente, T00043_n124VSvtaPartePagoPatente, T00043_A125VSvtaPartePagoValorToma, T00043_n125VSvtaPartePagoValorToma, T00043_A126VSvtaCodigoUnidad, T00043_n126VSvtaCodigoUnidad,
                  T00043_A127VSvtaClienteRut, T00043_n127VSvtaClienteRut, T00043_A128VSvtaClienteRutDigVer, T00043_n128VSvtaClienteRutDigVer, T00043_A129VSvtaClienteCodigo_Extranjero, T00043_n129VSvtaClienteCodigo_Extranjero, T00043_A130VSvtaClienteRazonSocial, T00043_n130VSvtaClienteRazonSocial, T00043_A131VSvtaClientePaterno, T00043_n131VSvtaClientePaterno,
                  T00043_A132VSvtaClienteMaterno, T00043_n132VSvtaClienteMaterno, T00043_A133VSvtaClienteNombres, T00043_n133VSvtaClienteNombres, T00043_A134VSvtaClienteSexo, T00043_n134VSvtaClienteSexo, T00043_A135VSvtaClienteGiro, T00043_n135VSvtaClienteGiro, T00043_A136VSvtaClienteMail, T00043_n136VSvtaClienteMail,
                  T00043_A137VSvtaClienteFechaNacimiento, T00043_n137VSvtaClienteFechaNacimiento, T00043_A138VSvtaClienteComunaId, T00043_n138VSvtaClienteComunaId, T00043_A139VSvtaClienteComuna, T00043_n139VSvtaClienteComuna, T00043_A140VSvtaClienteCiudadId, T00043_n140VSvtaClienteCiudadId, T00043_A141VSvtaClienteCiudad, T00043_n141VSvtaClienteCiudad,
                  T00043_A142VSvtaClienteDireccion, T00043_n142VSvtaClienteDireccion, T00043_A143VSvtaClienteFonoComercial, T00043_n143VSvtaClienteFonoComercial, T00043_A144VSvtaClienteFonoParticular, T00043_n144VSvtaClienteFonoParticular, T00043_A145VSvtaClienteFonoCelular, T00043_n145VSvtaClienteFonoCelular, T00043_A146VSvtaContactoPaterno, T00043_n146VSvtaContactoPaterno,
                  T00043_A147VSvtaContactoMaterno, T00043_n147VSvtaContactoMaterno, T00043_A148VSvtaContactoNombres, T00043_n148VSvtaContactoNombres, T00043_A149VSvtaContactoFono, T00043_n149VSvtaContactoFono, T00043_A150VSvtaNotaVenta, T00043_n150VSvtaNotaVenta, T00043_A151VSvtaProcesoFechaEnvio, T00043_n151VSvtaProcesoFechaEnvio,
                  T00043_A152VSvtaReservaTipoDocumento, T00043_n152VSvtaReservaTipoDocumento, T00043_A153VSvtaReservaNumeroDocumento, T00043_n153VSvtaReservaNumeroDocumento, T00043_A154VSvtaReversaFechaDocumento, T00043_n154VSvtaReversaFechaDocumento, T00043_A1160VSvtaCargaFecha, T00043_n1160VSvtaCargaFecha, T00043_A1161VSvtaCargaHora, T00043_n1161VSvtaCargaHora,
                  T00043_A1168VSvtaHomologado, T00043_n1168VSvtaHomologado, T00043_A1tbCountry, T00043_A2VELRANEXGrupoID
                  }
                  , new Object[] {
                  T00044_A1tbCountry
                  }
                  , new Object[] {
                  T00045_A9VSvtaSucursalId, T00045_A8VSRecordId, T00045_A99VSvtaEmpresaId, T00045_n99VSvtaEmpresaId, T00045_A100VSvtaEmpresa, T00045_n100VSvtaEmpresa, T00045_A101VSvtaSucursal, T00045_n101VSvtaSucursal, T00045_A102VSvtaSucursalComuna, T00045_n102VSvtaSucursalComuna,
                  T00045_A103VSvtaVendedorId, T00045_n103VSvtaVendedorId, T00045_A104VSvtaVendedorPaterno, T00045_n104VSvtaVendedorPaterno, T00045_A105VSvtaVendedorMaterno, T00045_n105VSvtaVendedorMaterno, T00045_A106VSvtaVendedorNombres, T00045_n106VSvtaVendedorNombres, T00045_A107VSvtaNuevoUsado, T00045_n107VSvtaNuevoUsado,
                  T00045_A108VSvtaPatente, T00045_n108VSvtaPatente, T00045_A109VSvtaVin, T00045_n109VSvtaVin, T00045_A320VSvtaMarcaId, T00045_n320VSvtaMarcaId, T00045_A110VSvtaMarca, T00045_n110VSvtaMarca, T00045_A111VSvtaModelo, T00045_n111VSvtaModelo,
                  T00045_A112VSvtaVersion, T00045_n112VSvtaVersion, T00045_A113VSvtaColor, T00045_n113VSvtaColor, T00045_A114VSvtaBonos, T00045_n114VSvtaBonos, T00045_A115VSvtaPrecioVenta, T00045_n115VSvtaPrecioVenta, T00045_A116VSvtaGastos, T00045_n116VSvtaGastos,
                  T00045_A117VSvtaFechaEntrega, T00045_n117VSvtaFechaEntrega, T00045_A118VSvtaFechaDocumento, T00045_n118VSvtaFechaDocumento, T00045_A119VSvtaVentaCreditoSw, T00045_n119VSvtaVentaCreditoSw, T00045_A120VSvtaSeguroSw, T00045_n120VSvtaSeguroSw, T00045_A121VSvtaPartePagoMarca, T00045_n121VSvtaPartePagoMarca,
                  T00045_A122VSvtaPartePagoModelo, T00045_n122VSvtaPartePagoModelo, T00045_A123VSvtaPartePagoAgno, T00045_n123VSvtaPartePagoAgno, T00045_A124VSvtaPartePagoPatente, T00045_n124VSvtaPartePagoPatente, T00045_A125VSvtaPartePagoValorToma, T00045_n125VSvtaPartePagoValorToma, T00045_A126VSvtaCodigoUnidad, T00045_n126VSvtaCodigoUnidad,
                  T00045_A127VSvtaClienteRut, T00045_n127VSvtaClienteRut, T00045_A128VSvtaClienteRutDigVer, T00045_n128VSvtaClienteRutDigVer, T00045_A129VSvtaClienteCodigo_Extranjero, T00045_n129VSvtaClienteCodigo_Extranjero, T00045_A130VSvtaClienteRazonSocial, T00045_n130VSvtaClienteRazonSocial, T00045_A131VSvtaClientePaterno, T00045_n131VSvtaClientePaterno,
                  T00045_A132VSvtaClienteMaterno, T00045_n132VSvtaClienteMaterno, T00045_A133VSvtaClienteNombres, T00045_n133VSvtaClienteNombres, T00045_A134VSvtaClienteSexo, T00045_n134VSvtaClienteSexo, T00045_A135VSvtaClienteGiro, T00045_n135VSvtaClienteGiro, T00045_A136VSvtaClienteMail, T00045_n136VSvtaClienteMail,
                  T00045_A137VSvtaClienteFechaNacimiento, T00045_n137VSvtaClienteFechaNacimiento, T00045_A138VSvtaClienteComunaId, T00045_n138VSvtaClienteComunaId, T00045_A139VSvtaClienteComuna, T00045_n139VSvtaClienteComuna, T00045_A140VSvtaClienteCiudadId, T00045_n140VSvtaClienteCiudadId, T00045_A141VSvtaClienteCiudad, T00045_n141VSvtaClienteCiudad,
                  T00045_A142VSvtaClienteDireccion, T00045_n142VSvtaClienteDireccion, T00045_A143VSvtaClienteFonoComercial, T00045_n143VSvtaClienteFonoComercial, T00045_A144VSvtaClienteFonoParticular, T00045_n144VSvtaClienteFonoParticular, T00045_A145VSvtaClienteFonoCelular, T00045_n145VSvtaClienteFonoCelular, T00045_A146VSvtaContactoPaterno, T00045_n146VSvtaContactoPaterno,
                  T00045_A147VSvtaContactoMaterno, T00045_n147VSvtaContactoMaterno, T00045_A148VSvtaContactoNombres, T00045_n148VSvtaContactoNombres, T00045_A149VSvtaContactoFono, T00045_n149VSvtaContactoFono, T00045_A150VSvtaNotaVenta, T00045_n150VSvtaNotaVenta, T00045_A151VSvtaProcesoFechaEnvio, T00045_n151VSvtaProcesoFechaEnvio,
                  T00045_A152VSvtaReservaTipoDocumento, T00045_n152VSvtaReservaTipoDocumento, T00045_A153VSvtaReservaNumeroDocumento, T00045_n153VSvtaReservaNumeroDocumento, T00045_A154VSvtaReversaFechaDocumento, T00045_n154VSvtaReversaFechaDocumento, T00045_A1160VSvtaCargaFecha, T00045_n1160VSvtaCargaFecha, T00045_A1161VSvtaCargaHora, T00045_n1161VSvtaCargaHora,
                  T00045_A1168VSvtaHomologado, T00045_n1168VSvtaHomologado, T00045_A1tbCountry, T00045_A2VELRANEXGrupoID
                  }
                  , new Object[] {
                  T00046_A1tbCountry
                  }
                  , new Object[] {
                  T00047_A1tbCountry, T00047_A2VELRANEXGrupoID, T00047_A9VSvtaSucursalId, T00047_A8VSRecordId
                  }
                  , new Object[] {
                  T00048_A1tbCountry, T00048_A2VELRANEXGrupoID, T00048_A9VSvtaSucursalId, T00048_A8VSRecordId
                  }
                  , new Object[] {
                  T00049_A1tbCountry, T00049_A2VELRANEXGrupoID, T00049_A9VSvtaSucursalId, T00049_A8VSRecordId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T000413_A1tbCountry, T000413_A2VELRANEXGrupoID, T000413_A9VSvtaSucursalId, T000413_A8VSRecordId
                  }
                  , new Object[] {
                  T000414_A1tbCountry
                  }
               }
            );
            // Both tbCountry fields end as "CL", replacing the "" given at the top of the method.
            // The Z and A copies are set in the same step, so they still compare equal. These
            // assignments come after all buffers and providers are built and touch no buffer
            // array, so T00042_A1tbCountry and the other tbCountry buffers still hold "" in
            // element 0.
            Z1tbCountry = "CL";
            A1tbCountry = "CL";
         }
	}
}
