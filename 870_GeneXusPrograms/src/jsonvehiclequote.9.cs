/*
 * Puts a record form built on GXDataArea into its starting state. Text fields become empty strings
 * and date fields become DateTime.MinValue, and the web form, panel control, context and session
 * objects are created. It then allocates one-element buffers for the columns its database
 * statements return. These are passed, one group per statement, to the default data store
 * provider, while four other providers get no buffers. The buffers must exist before the provider
 * that lists them is constructed, and the country key fields are set to "CL" only at the very end,
 * after being blanked earlier.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Security.Principal;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class jsonvehiclequote : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// initialize overrides the base class hook and does its work only by assignment and object
      /// creation. Order matters in two places: each buffer array has to exist before the
      /// pr_default constructor lists it, and the "CL" country assignments have to come after the
      /// same fields are blanked. Calling it a second time on one instance replaces every buffer
      /// array and every provider with new objects, so a reference kept to an old buffer would no
      /// longer be the one handed to the new pr_default.
      /// </summary>
      public override void initialize( )
      {
         // Strings here are set to "" instead of being left null, so calling string methods on
         // them right after initialize does not throw a NullReferenceException.
         sPrefix = "";
         // The mode field and the three wcpO key fields start empty. They cover tbCountry,
         // VELRANEXGrupoID and RecordId, while SucursalId, the only long key in the four-column
         // key sets, has no wcpO field assigned here.
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         wcpOAV10VQRecordId = "";
         // The Z-prefixed fields take the same starting values as the A-prefixed fields of the
         // same names further down, in the same order. Z1tbCountry is blanked here, but the last
         // lines of the method overwrite it with "CL", so its value when initialize returns is
         // "CL", not "".
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z4VQRecordId = "";
         Z45VQvtaEmpresa = "";
         Z47VQvtaSucursal = "";
         Z48VQvtaSucursalComuna = "";
         Z51VQvtaVendedorPaterno = "";
         Z50VQvtaVendedorMaterno = "";
         Z52VQvtaVendedorNombres = "";
         Z53VQvtaNuevoUsado = "";
         Z55VQvtaPatente = "";
         Z54VQvtaVin = "";
         Z57VQvtaMarca = "";
         Z58VQvtaModelo = "";
         Z59VQvtaVersion = "";
         Z60VQvtaColor = "";
         // DateTime is a value type and cannot be null, so an unset date is held as
         // DateTime.MinValue. The same value seeds the A date fields and every DateTime buffer
         // below, so an untouched date anywhere in this class compares equal to DateTime.MinValue.
         Z65VQvtaFechaEntrega = DateTime.MinValue;
         Z64VQvtaFechaDocumento = DateTime.MinValue;
         Z66VQvtaVentaCreditoSw = "";
         Z67VQvtaSeguroSw = "";
         Z68VQvtaPartePagoMarca = "";
         Z69VQvtaPartePagoModelo = "";
         Z70VQvtaPartePagoAgno = "";
         Z71VQvtaPartePagoPatente = "";
         Z73VQvtaCodigoUnidad = "";
         // Only text and date columns appear in this Z list. The long and short columns carried by
         // the buffers below, such as ClienteRut, NotaVenta or Homologado, get no Z assignment in
         // this method.
         Z75VQvtaClienteRutDigVer = "";
         Z76VQvtaClienteCodigo_Extranjero = "";
         Z77VQvtaClienteRazonSocial = "";
         Z78VQvtaClientePaterno = "";
         Z79VQvtaClienteMaterno = "";
         Z80VQvtaClienteNombres = "";
         Z81VQvtaClienteSexo = "";
         Z82VQvtaClienteGiro = "";
         Z83VQvtaClienteMail = "";
         Z84VQvtaClienteFechaNacimiento = DateTime.MinValue;
         Z86VQvtaClienteComuna = "";
         Z88VQvtaClienteCiudad = "";
         Z89VQvtaClienteDireccion = "";
         Z90VQvtaClienteFonoComercial = "";
         Z91VQvtaClienteFonoParticular = "";
         Z92VQvtaClienteFonoCelular = "";
         Z93VQvtaContactoPaterno = "";
         Z94VQvtaContactoMaterno = "";
         Z95VQvtaContactoNombres = "";
         Z96VQvtaContactoFono = "";
         Z98VQvtaProcesoFechaEnvio = DateTime.MinValue;
         // CargaFecha is reset as a date but CargaHora as text. The buffers below keep the same
         // split, a DateTime array and a string array, so the two parts travel as separate
         // columns, each with its own n flag.
         Z1162VQvtaCargaFecha = DateTime.MinValue;
         Z1163VQvtaCargaHora = "";
         scmdbuf = "";
         // gxfirstwebparm and its _bkp copy are both blanked, so the copy matches the current
         // value when initialize returns.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1tbCountry is blanked here and set to "CL" only at the end. Nothing in between reads
         // A1tbCountry, because the provider setup refers to the T000 buffers, not to this field.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm replaces whatever form object the field held before, so nothing set on
         // an earlier form object is carried into this one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // The panel user control is created here, while its Objectcall, Class and Height strings
         // are blanked further down. Both parts are in place by the time initialize returns.
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // The record key fields start empty, and so do the tbCountry and VELRANEXGrupoID fields above
         // until the country default is applied.
         A4VQRecordId = "";
         // The A value fields repeat the Z list above column for column. They use the same names
         // after the prefix, the same order and the same starting values: "" for text and
         // DateTime.MinValue for dates.
         A45VQvtaEmpresa = "";
         A47VQvtaSucursal = "";
         A48VQvtaSucursalComuna = "";
         A51VQvtaVendedorPaterno = "";
         A50VQvtaVendedorMaterno = "";
         A52VQvtaVendedorNombres = "";
         A53VQvtaNuevoUsado = "";
         A55VQvtaPatente = "";
         A54VQvtaVin = "";
         A57VQvtaMarca = "";
         A58VQvtaModelo = "";
         A59VQvtaVersion = "";
         A60VQvtaColor = "";
         A65VQvtaFechaEntrega = DateTime.MinValue;
         A64VQvtaFechaDocumento = DateTime.MinValue;
         A66VQvtaVentaCreditoSw = "";
         A67VQvtaSeguroSw = "";
         A68VQvtaPartePagoMarca = "";
         A69VQvtaPartePagoModelo = "";
         A70VQvtaPartePagoAgno = "";
         A71VQvtaPartePagoPatente = "";
         A73VQvtaCodigoUnidad = "";
         A75VQvtaClienteRutDigVer = "";
         A76VQvtaClienteCodigo_Extranjero = "";
         A77VQvtaClienteRazonSocial = "";
         A78VQvtaClientePaterno = "";
         A79VQvtaClienteMaterno = "";
         A80VQvtaClienteNombres = "";
         A81VQvtaClienteSexo = "";
         A82VQvtaClienteGiro = "";
         A83VQvtaClienteMail = "";
         A84VQvtaClienteFechaNacimiento = DateTime.MinValue;
         A86VQvtaClienteComuna = "";
         A88VQvtaClienteCiudad = "";
         A89VQvtaClienteDireccion = "";
         A90VQvtaClienteFonoComercial = "";
         A91VQvtaClienteFonoParticular = "";
         A92VQvtaClienteFonoCelular = "";
         A93VQvtaContactoPaterno = "";
         A94VQvtaContactoMaterno = "";
         A95VQvtaContactoNombres = "";
         A96VQvtaContactoFono = "";
         A98VQvtaProcesoFechaEnvio = DateTime.MinValue;
         A1162VQvtaCargaFecha = DateTime.MinValue;
         A1163VQvtaCargaHora = "";
         // The enter, cancel and delete buttons each have their own Jsonclick string, and all
         // three start empty.
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         // These three panel settings are plain strings and start empty here. Any other value has
         // to be assigned after initialize, because nothing below sets them again.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new PrireNor();
         hsh = "";
         // sMode27, the four event fields that follow it and the two end-of-transaction message
         // fields after them all start empty.
         sMode27 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Both WWP objects are constructed from the same page context that each data store
         // provider below also receives.
         AV11WWPContext = new SdtWWPContext(context);
         AV14TrnContext = new SdtWWPTransactionContext(context);
         // The class implements System.Web.SessionState.IRequiresSessionState, the ASP.NET marker
         // interface that requests read-write session state for this handler.
         AV15WebSession = context.GetSession();
         // Each buffer is a one-element array, so it can be handed to the data store below as a
         // holder and read back through element 0. Value buffers are paired with a bool array of
         // the same name, prefixed n, that starts false. SucursalId, RecordId, tbCountry and
         // VELRANEXGrupoID have no such companion.
         T00025_A5VQvtaSucursalId = new long[1] ;
         // T00025 is the first of three full-row buffer sets, with T00023 and T00022 below sharing
         // one layout of 118 slots. SucursalId and RecordId sit at slots 0 and 1. Then come 57
         // value and n-flag pairs, value first, so EmpresaId is slot 2 and its flag slot 3.
         // tbCountry and VELRANEXGrupoID close the set at slots 116 and 117.
         T00025_A4VQRecordId = new string[] {""} ;
         // new long[1] already holds 0 in its one element. The string buffers instead use an
         // initializer holding "", because new string[1] would start with null.
         T00025_A46VQvtaEmpresaId = new long[1] ;
         T00025_n46VQvtaEmpresaId = new bool[] {false} ;
         T00025_A45VQvtaEmpresa = new string[] {""} ;
         T00025_n45VQvtaEmpresa = new bool[] {false} ;
         T00025_A47VQvtaSucursal = new string[] {""} ;
         T00025_n47VQvtaSucursal = new bool[] {false} ;
         T00025_A48VQvtaSucursalComuna = new string[] {""} ;
         T00025_n48VQvtaSucursalComuna = new bool[] {false} ;
         T00025_A49VQvtaVendedorId = new long[1] ;
         T00025_n49VQvtaVendedorId = new bool[] {false} ;
         // Slot order follows this list, not the numbers in the names. VendedorPaterno (51) comes
         // before VendedorMaterno (50), and the same swap appears for Patente and Vin (55, 54) and
         // for FechaEntrega and FechaDocumento (65, 64).
         T00025_A51VQvtaVendedorPaterno = new string[] {""} ;
         T00025_n51VQvtaVendedorPaterno = new bool[] {false} ;
         T00025_A50VQvtaVendedorMaterno = new string[] {""} ;
         T00025_n50VQvtaVendedorMaterno = new bool[] {false} ;
         T00025_A52VQvtaVendedorNombres = new string[] {""} ;
         T00025_n52VQvtaVendedorNombres = new bool[] {false} ;
         T00025_A53VQvtaNuevoUsado = new string[] {""} ;
         T00025_n53VQvtaNuevoUsado = new bool[] {false} ;
         T00025_A55VQvtaPatente = new string[] {""} ;
         T00025_n55VQvtaPatente = new bool[] {false} ;
         T00025_A54VQvtaVin = new string[] {""} ;
         T00025_n54VQvtaVin = new bool[] {false} ;
         T00025_A56VQvtaMarcaId = new long[1] ;
         T00025_n56VQvtaMarcaId = new bool[] {false} ;
         T00025_A57VQvtaMarca = new string[] {""} ;
         T00025_n57VQvtaMarca = new bool[] {false} ;
         T00025_A58VQvtaModelo = new string[] {""} ;
         T00025_n58VQvtaModelo = new bool[] {false} ;
         T00025_A59VQvtaVersion = new string[] {""} ;
         T00025_n59VQvtaVersion = new bool[] {false} ;
         T00025_A60VQvtaColor = new string[] {""} ;
         T00025_n60VQvtaColor = new bool[] {false} ;
         // Bonos, PrecioVenta and Gastos use long buffers, so these values are whole numbers: a
         // value such as 1999.50 has no slot for its fraction. Bonos is also listed before
         // PrecioVenta although its number is higher.
         T00025_A62VQvtaBonos = new long[1] ;
         T00025_n62VQvtaBonos = new bool[] {false} ;
         T00025_A61VQvtaPrecioVenta = new long[1] ;
         T00025_n61VQvtaPrecioVenta = new bool[] {false} ;
         T00025_A63VQvtaGastos = new long[1] ;
         T00025_n63VQvtaGastos = new bool[] {false} ;
         // Both dates in this set start at DateTime.MinValue, the same unset value used for the A
         // and Z date fields.
         T00025_A65VQvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
         T00025_n65VQvtaFechaEntrega = new bool[] {false} ;
         T00025_A64VQvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
         T00025_n64VQvtaFechaDocumento = new bool[] {false} ;
         T00025_A66VQvtaVentaCreditoSw = new string[] {""} ;
         T00025_n66VQvtaVentaCreditoSw = new bool[] {false} ;
         T00025_A67VQvtaSeguroSw = new string[] {""} ;
         T00025_n67VQvtaSeguroSw = new bool[] {false} ;
         T00025_A68VQvtaPartePagoMarca = new string[] {""} ;
         T00025_n68VQvtaPartePagoMarca = new bool[] {false} ;
         T00025_A69VQvtaPartePagoModelo = new string[] {""} ;
         T00025_n69VQvtaPartePagoModelo = new bool[] {false} ;
         T00025_A70VQvtaPartePagoAgno = new string[] {""} ;
         T00025_n70VQvtaPartePagoAgno = new bool[] {false} ;
         T00025_A71VQvtaPartePagoPatente = new string[] {""} ;
         T00025_n71VQvtaPartePagoPatente = new bool[] {false} ;
         // ValorToma is also a long buffer, so its value is a whole number like the amounts above.
         // The other PartePago columns around it, Agno included, are strings.
         T00025_A72VQvtaPartePagoValorToma = new long[1] ;
         T00025_n72VQvtaPartePagoValorToma = new bool[] {false} ;
         T00025_A73VQvtaCodigoUnidad = new string[] {""} ;
         T00025_n73VQvtaCodigoUnidad = new bool[] {false} ;
         // ClienteRut is a long while ClienteRutDigVer is a separate string. The two are stored in
         // separate slots, each with its own n flag.
         T00025_A74VQvtaClienteRut = new long[1] ;
         T00025_n74VQvtaClienteRut = new bool[] {false} ;
         T00025_A75VQvtaClienteRutDigVer = new string[] {""} ;
         T00025_n75VQvtaClienteRutDigVer = new bool[] {false} ;
         T00025_A76VQvtaClienteCodigo_Extranjero = new string[] {""} ;
         T00025_n76VQvtaClienteCodigo_Extranjero = new bool[] {false} ;
         T00025_A77VQvtaClienteRazonSocial = new string[] {""} ;
         T00025_n77VQvtaClienteRazonSocial = new bool[] {false} ;
         T00025_A78VQvtaClientePaterno = new string[] {""} ;
         T00025_n78VQvtaClientePaterno = new bool[] {false} ;
         T00025_A79VQvtaClienteMaterno = new string[] {""} ;
         T00025_n79VQvtaClienteMaterno = new bool[] {false} ;
         T00025_A80VQvtaClienteNombres = new string[] {""} ;
         T00025_n80VQvtaClienteNombres = new bool[] {false} ;
         T00025_A81VQvtaClienteSexo = new string[] {""} ;
         T00025_n81VQvtaClienteSexo = new bool[] {false} ;
         T00025_A82VQvtaClienteGiro = new string[] {""} ;
         T00025_n82VQvtaClienteGiro = new bool[] {false} ;
         T00025_A83VQvtaClienteMail = new string[] {""} ;
         T00025_n83VQvtaClienteMail = new bool[] {false} ;
         T00025_A84VQvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         T00025_n84VQvtaClienteFechaNacimiento = new bool[] {false} ;
         // ComunaId and CiudadId are long columns paired with the string Comuna and Ciudad
         // columns. Each id and each text has its own n flag, so one can be flagged while the
         // other is not.
         T00025_A85VQvtaClienteComunaId = new long[1] ;
         T00025_n85VQvtaClienteComunaId = new bool[] {false} ;
         T00025_A86VQvtaClienteComuna = new string[] {""} ;
         T00025_n86VQvtaClienteComuna = new bool[] {false} ;
         T00025_A87VQvtaClienteCiudadId = new long[1] ;
         T00025_n87VQvtaClienteCiudadId = new bool[] {false} ;
         T00025_A88VQvtaClienteCiudad = new string[] {""} ;
         T00025_n88VQvtaClienteCiudad = new bool[] {false} ;
         T00025_A89VQvtaClienteDireccion = new string[] {""} ;
         T00025_n89VQvtaClienteDireccion = new bool[] {false} ;
         T00025_A90VQvtaClienteFonoComercial = new string[] {""} ;
         T00025_n90VQvtaClienteFonoComercial = new bool[] {false} ;
         T00025_A91VQvtaClienteFonoParticular = new string[] {""} ;
         T00025_n91VQvtaClienteFonoParticular = new bool[] {false} ;
         T00025_A92VQvtaClienteFonoCelular = new string[] {""} ;
         T00025_n92VQvtaClienteFonoCelular = new bool[] {false} ;
         T00025_A93VQvtaContactoPaterno = new string[] {""} ;
         T00025_n93VQvtaContactoPaterno = new bool[] {false} ;
         T00025_A94VQvtaContactoMaterno = new string[] {""} ;
         T00025_n94VQvtaContactoMaterno = new bool[] {false} ;
         T00025_A95VQvtaContactoNombres = new string[] {""} ;
         T00025_n95VQvtaContactoNombres = new bool[] {false} ;
         T00025_A96VQvtaContactoFono = new string[] {""} ;
         T00025_n96VQvtaContactoFono = new bool[] {false} ;
         // NotaVenta is the last long value column in the set. ProcesoFechaEnvio, CargaFecha,
         // CargaHora and Homologado follow it.
         T00025_A97VQvtaNotaVenta = new long[1] ;
         T00025_n97VQvtaNotaVenta = new bool[] {false} ;
         T00025_A98VQvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00025_n98VQvtaProcesoFechaEnvio = new bool[] {false} ;
         T00025_A1162VQvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00025_n1162VQvtaCargaFecha = new bool[] {false} ;
         T00025_A1163VQvtaCargaHora = new string[] {""} ;
         T00025_n1163VQvtaCargaHora = new bool[] {false} ;
         // Homologado is the only short buffer in the set, so its value has to fit between -32768
         // and 32767. Its flag is the last n flag before the two trailing keys.
         T00025_A1169VQvtaHomologado = new short[1] ;
         T00025_n1169VQvtaHomologado = new bool[] {false} ;
         // The set ends with the string keys tbCountry and VELRANEXGrupoID, in that order, which
         // puts them at slots 116 and 117, after all value columns.
         T00025_A1tbCountry = new string[] {""} ;
         T00025_A2VELRANEXGrupoID = new string[] {""} ;
         // T00024, T00026 and, further down, T000214 each bind a single tbCountry slot, so each of
         // those statements hands back only that one column.
         T00024_A1tbCountry = new string[] {""} ;
         T00026_A1tbCountry = new string[] {""} ;
         // T00027, T00028, T00029 and T000213 each carry only the four key columns, always in the
         // order tbCountry, VELRANEXGrupoID, SucursalId, RecordId. Keep that order in the slots below.
         T00027_A1tbCountry = new string[] {""} ;
         T00027_A2VELRANEXGrupoID = new string[] {""} ;
         T00027_A5VQvtaSucursalId = new long[1] ;
         T00027_A4VQRecordId = new string[] {""} ;
         // T00023 repeats T00025's 118-slot layout with the same types in the same order. Its slot
         // list in the provider setup lines up with T00025's entry for entry.
         T00023_A5VQvtaSucursalId = new long[1] ;
         T00023_A4VQRecordId = new string[] {""} ;
         T00023_A46VQvtaEmpresaId = new long[1] ;
         T00023_n46VQvtaEmpresaId = new bool[] {false} ;
         T00023_A45VQvtaEmpresa = new string[] {""} ;
         T00023_n45VQvtaEmpresa = new bool[] {false} ;
         T00023_A47VQvtaSucursal = new string[] {""} ;
         T00023_n47VQvtaSucursal = new bool[] {false} ;
         T00023_A48VQvtaSucursalComuna = new string[] {""} ;
         T00023_n48VQvtaSucursalComuna = new bool[] {false} ;
         T00023_A49VQvtaVendedorId = new long[1] ;
         T00023_n49VQvtaVendedorId = new bool[] {false} ;
         T00023_A51VQvtaVendedorPaterno = new string[] {""} ;
         T00023_n51VQvtaVendedorPaterno = new bool[] {false} ;
         T00023_A50VQvtaVendedorMaterno = new string[] {""} ;
         T00023_n50VQvtaVendedorMaterno = new bool[] {false} ;
         T00023_A52VQvtaVendedorNombres = new string[] {""} ;
         T00023_n52VQvtaVendedorNombres = new bool[] {false} ;
         T00023_A53VQvtaNuevoUsado = new string[] {""} ;
         T00023_n53VQvtaNuevoUsado = new bool[] {false} ;
         T00023_A55VQvtaPatente = new string[] {""} ;
         T00023_n55VQvtaPatente = new bool[] {false} ;
         T00023_A54VQvtaVin = new string[] {""} ;
         T00023_n54VQvtaVin = new bool[] {false} ;
         T00023_A56VQvtaMarcaId = new long[1] ;
         T00023_n56VQvtaMarcaId = new bool[] {false} ;
         T00023_A57VQvtaMarca = new string[] {""} ;
         T00023_n57VQvtaMarca = new bool[] {false} ;
         T00023_A58VQvtaModelo = new string[] {""} ;
         T00023_n58VQvtaModelo = new bool[] {false} ;
         T00023_A59VQvtaVersion = new string[] {""} ;
         T00023_n59VQvtaVersion = new bool[] {false} ;
         T00023_A60VQvtaColor = new string[] {""} ;
         T00023_n60VQvtaColor = new bool[] {false} ;
         // As in T00025, Bonos, PrecioVenta and Gastos are long slots here, and Bonos again
         // precedes PrecioVenta.
         T00023_A62VQvtaBonos = new long[1] ;
         T00023_n62VQvtaBonos = new bool[] {false} ;
         T00023_A61VQvtaPrecioVenta = new long[1] ;
         T00023_n61VQvtaPrecioVenta = new bool[] {false} ;
         T00023_A63VQvtaGastos = new long[1] ;
         T00023_n63VQvtaGastos = new bool[] {false} ;
         T00023_A65VQvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
         T00023_n65VQvtaFechaEntrega = new bool[] {false} ;
         T00023_A64VQvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
         T00023_n64VQvtaFechaDocumento = new bool[] {false} ;
         T00023_A66VQvtaVentaCreditoSw = new string[] {""} ;
         T00023_n66VQvtaVentaCreditoSw = new bool[] {false} ;
         T00023_A67VQvtaSeguroSw = new string[] {""} ;
         T00023_n67VQvtaSeguroSw = new bool[] {false} ;
         T00023_A68VQvtaPartePagoMarca = new string[] {""} ;
         T00023_n68VQvtaPartePagoMarca = new bool[] {false} ;
         T00023_A69VQvtaPartePagoModelo = new string[] {""} ;
         T00023_n69VQvtaPartePagoModelo = new bool[] {false} ;
         T00023_A70VQvtaPartePagoAgno = new string[] {""} ;
         T00023_n70VQvtaPartePagoAgno = new bool[] {false} ;
         T00023_A71VQvtaPartePagoPatente = new string[] {""} ;
         T00023_n71VQvtaPartePagoPatente = new bool[] {false} ;
         T00023_A72VQvtaPartePagoValorToma = new long[1] ;
         T00023_n72VQvtaPartePagoValorToma = new bool[] {false} ;
         T00023_A73VQvtaCodigoUnidad = new string[] {""} ;
         T00023_n73VQvtaCodigoUnidad = new bool[] {false} ;
         T00023_A74VQvtaClienteRut = new long[1] ;
         T00023_n74VQvtaClienteRut = new bool[] {false} ;
         T00023_A75VQvtaClienteRutDigVer = new string[] {""} ;
         T00023_n75VQvtaClienteRutDigVer = new bool[] {false} ;
         T00023_A76VQvtaClienteCodigo_Extranjero = new string[] {""} ;
         T00023_n76VQvtaClienteCodigo_Extranjero = new bool[] {false} ;
         T00023_A77VQvtaClienteRazonSocial = new string[] {""} ;
         T00023_n77VQvtaClienteRazonSocial = new bool[] {false} ;
         T00023_A78VQvtaClientePaterno = new string[] {""} ;
         T00023_n78VQvtaClientePaterno = new bool[] {false} ;
         T00023_A79VQvtaClienteMaterno = new string[] {""} ;
         T00023_n79VQvtaClienteMaterno = new bool[] {false} ;
         T00023_A80VQvtaClienteNombres = new string[] {""} ;
         T00023_n80VQvtaClienteNombres = new bool[] {false} ;
         T00023_A81VQvtaClienteSexo = new string[] {""} ;
         T00023_n81VQvtaClienteSexo = new bool[] {false} ;
         T00023_A82VQvtaClienteGiro = new string[] {""} ;
         T00023_n82VQvtaClienteGiro = new bool[] {false} ;
         T00023_A83VQvtaClienteMail = new string[] {""} ;
         T00023_n83VQvtaClienteMail = new bool[] {false} ;
         T00023_A84VQvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         T00023_n84VQvtaClienteFechaNacimiento = new bool[] {false} ;
         T00023_A85VQvtaClienteComunaId = new long[1] ;
         T00023_n85VQvtaClienteComunaId = new bool[] {false} ;
         T00023_A86VQvtaClienteComuna = new string[] {""} ;
         T00023_n86VQvtaClienteComuna = new bool[] {false} ;
         T00023_A87VQvtaClienteCiudadId = new long[1] ;
         T00023_n87VQvtaClienteCiudadId = new bool[] {false} ;
         T00023_A88VQvtaClienteCiudad = new string[] {""} ;
         T00023_n88VQvtaClienteCiudad = new bool[] {false} ;
         T00023_A89VQvtaClienteDireccion = new string[] {""} ;
         T00023_n89VQvtaClienteDireccion = new bool[] {false} ;
         T00023_A90VQvtaClienteFonoComercial = new string[] {""} ;
         T00023_n90VQvtaClienteFonoComercial = new bool[] {false} ;
         T00023_A91VQvtaClienteFonoParticular = new string[] {""} ;
         T00023_n91VQvtaClienteFonoParticular = new bool[] {false} ;
         T00023_A92VQvtaClienteFonoCelular = new string[] {""} ;
         T00023_n92VQvtaClienteFonoCelular = new bool[] {false} ;
         T00023_A93VQvtaContactoPaterno = new string[] {""} ;
         T00023_n93VQvtaContactoPaterno = new bool[] {false} ;
         T00023_A94VQvtaContactoMaterno = new string[] {""} ;
         T00023_n94VQvtaContactoMaterno = new bool[] {false} ;
         T00023_A95VQvtaContactoNombres = new string[] {""} ;
         T00023_n95VQvtaContactoNombres = new bool[] {false} ;
         T00023_A96VQvtaContactoFono = new string[] {""} ;
         T00023_n96VQvtaContactoFono = new bool[] {false} ;
         T00023_A97VQvtaNotaVenta = new long[1] ;
         T00023_n97VQvtaNotaVenta = new bool[] {false} ;
         T00023_A98VQvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00023_n98VQvtaProcesoFechaEnvio = new bool[] {false} ;
         T00023_A1162VQvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00023_n1162VQvtaCargaFecha = new bool[] {false} ;
         T00023_A1163VQvtaCargaHora = new string[] {""} ;
         T00023_n1163VQvtaCargaHora = new bool[] {false} ;
         // Homologado is again the only short slot, directly before the two string keys that close
         // T00023.
         T00023_A1169VQvtaHomologado = new short[1] ;
         T00023_n1169VQvtaHomologado = new bool[] {false} ;
         T00023_A1tbCountry = new string[] {""} ;
         T00023_A2VELRANEXGrupoID = new string[] {""} ;
         // T00028 and T00029 bind no n flags, so their four key values have no companion array in
         // the provider setup.
         T00028_A1tbCountry = new string[] {""} ;
         T00028_A2VELRANEXGrupoID = new string[] {""} ;
         T00028_A5VQvtaSucursalId = new long[1] ;
         T00028_A4VQRecordId = new string[] {""} ;
         T00029_A1tbCountry = new string[] {""} ;
         T00029_A2VELRANEXGrupoID = new string[] {""} ;
         T00029_A5VQvtaSucursalId = new long[1] ;
         T00029_A4VQRecordId = new string[] {""} ;
         // T00022, the third full-row set, matches T00025 and T00023 slot for slot. Each uses the
         // same column tags in the same order, so a column can be found in all three by its tag.
         T00022_A5VQvtaSucursalId = new long[1] ;
         T00022_A4VQRecordId = new string[] {""} ;
         T00022_A46VQvtaEmpresaId = new long[1] ;
         T00022_n46VQvtaEmpresaId = new bool[] {false} ;
         T00022_A45VQvtaEmpresa = new string[] {""} ;
         T00022_n45VQvtaEmpresa = new bool[] {false} ;
         T00022_A47VQvtaSucursal = new string[] {""} ;
         T00022_n47VQvtaSucursal = new bool[] {false} ;
         T00022_A48VQvtaSucursalComuna = new string[] {""} ;
         T00022_n48VQvtaSucursalComuna = new bool[] {false} ;
         T00022_A49VQvtaVendedorId = new long[1] ;
         T00022_n49VQvtaVendedorId = new bool[] {false} ;
         T00022_A51VQvtaVendedorPaterno = new string[] {""} ;
         T00022_n51VQvtaVendedorPaterno = new bool[] {false} ;
         T00022_A50VQvtaVendedorMaterno = new string[] {""} ;
         T00022_n50VQvtaVendedorMaterno = new bool[] {false} ;
         T00022_A52VQvtaVendedorNombres = new string[] {""} ;
         T00022_n52VQvtaVendedorNombres = new bool[] {false} ;
         T00022_A53VQvtaNuevoUsado = new string[] {""} ;
         T00022_n53VQvtaNuevoUsado = new bool[] {false} ;
         T00022_A55VQvtaPatente = new string[] {""} ;
         T00022_n55VQvtaPatente = new bool[] {false} ;
         T00022_A54VQvtaVin = new string[] {""} ;
         T00022_n54VQvtaVin = new bool[] {false} ;
         T00022_A56VQvtaMarcaId = new long[1] ;
         T00022_n56VQvtaMarcaId = new bool[] {false} ;
         T00022_A57VQvtaMarca = new string[] {""} ;
         T00022_n57VQvtaMarca = new bool[] {false} ;
         T00022_A58VQvtaModelo = new string[] {""} ;
         T00022_n58VQvtaModelo = new bool[] {false} ;
         T00022_A59VQvtaVersion = new string[] {""} ;
         T00022_n59VQvtaVersion = new bool[] {false} ;
         T00022_A60VQvtaColor = new string[] {""} ;
         T00022_n60VQvtaColor = new bool[] {false} ;
         // The three amount columns are long slots in T00022 too, keeping the whole-number rule of
         // the other full sets.
         T00022_A62VQvtaBonos = new long[1] ;
         T00022_n62VQvtaBonos = new bool[] {false} ;
         T00022_A61VQvtaPrecioVenta = new long[1] ;
         T00022_n61VQvtaPrecioVenta = new bool[] {false} ;
         T00022_A63VQvtaGastos = new long[1] ;
         T00022_n63VQvtaGastos = new bool[] {false} ;
         T00022_A65VQvtaFechaEntrega = new DateTime[] {DateTime.MinValue} ;
         T00022_n65VQvtaFechaEntrega = new bool[] {false} ;
         T00022_A64VQvtaFechaDocumento = new DateTime[] {DateTime.MinValue} ;
         T00022_n64VQvtaFechaDocumento = new bool[] {false} ;
         T00022_A66VQvtaVentaCreditoSw = new string[] {""} ;
         T00022_n66VQvtaVentaCreditoSw = new bool[] {false} ;
         T00022_A67VQvtaSeguroSw = new string[] {""} ;
         T00022_n67VQvtaSeguroSw = new bool[] {false} ;
         T00022_A68VQvtaPartePagoMarca = new string[] {""} ;
         T00022_n68VQvtaPartePagoMarca = new bool[] {false} ;
         T00022_A69VQvtaPartePagoModelo = new string[] {""} ;
         T00022_n69VQvtaPartePagoModelo = new bool[] {false} ;
         T00022_A70VQvtaPartePagoAgno = new string[] {""} ;
         T00022_n70VQvtaPartePagoAgno = new bool[] {false} ;
         T00022_A71VQvtaPartePagoPatente = new string[] {""} ;
         T00022_n71VQvtaPartePagoPatente = new bool[] {false} ;
         T00022_A72VQvtaPartePagoValorToma = new long[1] ;
         T00022_n72VQvtaPartePagoValorToma = new bool[] {false} ;
         T00022_A73VQvtaCodigoUnidad = new string[] {""} ;
         T00022_n73VQvtaCodigoUnidad = new bool[] {false} ;
         T00022_A74VQvtaClienteRut = new long[1] ;
         T00022_n74VQvtaClienteRut = new bool[] {false} ;
         T00022_A75VQvtaClienteRutDigVer = new string[] {""} ;
         T00022_n75VQvtaClienteRutDigVer = new bool[] {false} ;
         T00022_A76VQvtaClienteCodigo_Extranjero = new string[] {""} ;
         T00022_n76VQvtaClienteCodigo_Extranjero = new bool[] {false} ;
         T00022_A77VQvtaClienteRazonSocial = new string[] {""} ;
         T00022_n77VQvtaClienteRazonSocial = new bool[] {false} ;
         T00022_A78VQvtaClientePaterno = new string[] {""} ;
         T00022_n78VQvtaClientePaterno = new bool[] {false} ;
         T00022_A79VQvtaClienteMaterno = new string[] {""} ;
         T00022_n79VQvtaClienteMaterno = new bool[] {false} ;
         T00022_A80VQvtaClienteNombres = new string[] {""} ;
         T00022_n80VQvtaClienteNombres = new bool[] {false} ;
         T00022_A81VQvtaClienteSexo = new string[] {""} ;
         T00022_n81VQvtaClienteSexo = new bool[] {false} ;
         T00022_A82VQvtaClienteGiro = new string[] {""} ;
         T00022_n82VQvtaClienteGiro = new bool[] {false} ;
         T00022_A83VQvtaClienteMail = new string[] {""} ;
         T00022_n83VQvtaClienteMail = new bool[] {false} ;
         T00022_A84VQvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         T00022_n84VQvtaClienteFechaNacimiento = new bool[] {false} ;
         T00022_A85VQvtaClienteComunaId = new long[1] ;
         T00022_n85VQvtaClienteComunaId = new bool[] {false} ;
         T00022_A86VQvtaClienteComuna = new string[] {""} ;
         T00022_n86VQvtaClienteComuna = new bool[] {false} ;
         T00022_A87VQvtaClienteCiudadId = new long[1] ;
         T00022_n87VQvtaClienteCiudadId = new bool[] {false} ;
         T00022_A88VQvtaClienteCiudad = new string[] {""} ;
         T00022_n88VQvtaClienteCiudad = new bool[] {false} ;
         T00022_A89VQvtaClienteDireccion = new string[] {""} ;
         T00022_n89VQvtaClienteDireccion = new bool[] {false} ;
         T00022_A90VQvtaClienteFonoComercial = new string[] {""} ;
         T00022_n90VQvtaClienteFonoComercial = new bool[] {false} ;
         T00022_A91VQvtaClienteFonoParticular = new string[] {""} ;
         T00022_n91VQvtaClienteFonoParticular = new bool[] {false} ;
         T00022_A92VQvtaClienteFonoCelular = new string[] {""} ;
         T00022_n92VQvtaClienteFonoCelular = new bool[] {false} ;
         T00022_A93VQvtaContactoPaterno = new string[] {""} ;
         T00022_n93VQvtaContactoPaterno = new bool[] {false} ;
         T00022_A94VQvtaContactoMaterno = new string[] {""} ;
         T00022_n94VQvtaContactoMaterno = new bool[] {false} ;
         T00022_A95VQvtaContactoNombres = new string[] {""} ;
         T00022_n95VQvtaContactoNombres = new bool[] {false} ;
         T00022_A96VQvtaContactoFono = new string[] {""} ;
         T00022_n96VQvtaContactoFono = new bool[] {false} ;
         T00022_A97VQvtaNotaVenta = new long[1] ;
         T00022_n97VQvtaNotaVenta = new bool[] {false} ;
         T00022_A98VQvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         T00022_n98VQvtaProcesoFechaEnvio = new bool[] {false} ;
         T00022_A1162VQvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T00022_n1162VQvtaCargaFecha = new bool[] {false} ;
         T00022_A1163VQvtaCargaHora = new string[] {""} ;
         T00022_n1163VQvtaCargaHora = new bool[] {false} ;
         T00022_A1169VQvtaHomologado = new short[1] ;
         T00022_n1169VQvtaHomologado = new bool[] {false} ;
         // As in the other full sets, the two string keys close T00022 without n flags.
         T00022_A1tbCountry = new string[] {""} ;
         T00022_A2VELRANEXGrupoID = new string[] {""} ;
         // T000213 is the last key-only set. It sits at index 11 of the provider list, after three
         // empty sets.
         T000213_A1tbCountry = new string[] {""} ;
         T000213_A2VELRANEXGrupoID = new string[] {""} ;
         T000213_A5VQvtaSucursalId = new long[1] ;
         T000213_A4VQRecordId = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start empty like the other page strings set above.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T000214 binds one tbCountry slot, the same shape as T00024 and T00026, and its set is
         // the final entry, index 12, of the provider list.
         T000214_A1tbCountry = new string[] {""} ;
         // pr_sytavia and the next three providers each get a new data-access object of their own
         // class and an empty outer array, so no buffers are bound to any of their statements
         // here.
         pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.jsonvehiclequote__sytavia(),
            new Object[][] {}
         );
         // pr_azure is built the same way, from the same context object and with no buffer sets.
         pr_azure = new DataStoreProvider(context, new GeneXus.Programs.jsonvehiclequote__azure(),
            new Object[][] {}
         );
         // pr_acta follows the same pattern, again with an empty buffer list.
         pr_acta = new DataStoreProvider(context, new GeneXus.Programs.jsonvehiclequote__acta(),
            new Object[][] {}
         );
         // pr_gam, the last of the four bufferless providers, is built before pr_default, so all
         // five providers exist by the time the country default is applied.
         pr_gam = new DataStoreProvider(context, new GeneXus.Programs.jsonvehiclequote__gam(),
            new Object[][] {}
         );
         // The outer array passed to pr_default holds 13 buffer sets: T00022 at index 0, T00023 at
         // 1, T00024 at 2, T00025 at 3 and T00026 at 4. T00027 to T00029 take 5 to 7, three empty
         // sets fill 8 to 10, T000213 is at 11 and T000214 at 12. The empty sets bind no buffers
         // but hold their indices, so dropping one would move T000213 to 10 and T000214 to 11.
         this.pr_default = new DataStoreProvider(context, new GeneXus.Programs.jsonvehiclequote__default(),
            new Object[][] {
                new Object[] {
               T00022_A5VQvtaSucursalId, T00022_A4VQRecordId, T00022_A46VQvtaEmpresaId, T00022_n46VQvtaEmpresaId, T00022_A45VQvtaEmpresa, T00022_n45VQvtaEmpresa, T00022_A47VQvtaSucursal, T00022_n47VQvtaSucursal, T00022_A48VQvtaSucursalComuna, T00022_n48VQvtaSucursalComuna,
               T00022_A49VQvtaVendedorId, T00022_n49VQvtaVendedorId, T00022_A51VQvtaVendedorPaterno, T00022_n51VQvtaVendedorPaterno, T00022_A50VQvtaVendedorMaterno, T00022_n50VQvtaVendedorMaterno, T00022_A52VQvtaVendedorNombres, T00022_n52VQvtaVendedorNombres, T00022_A53VQvtaNuevoUsado, T00022_n53VQvtaNuevoUsado,
               T00022_A55VQvtaPatente, T00022_n55VQvtaPatente, T00022_A54VQvtaVin, T00022_n54VQvtaVin, T00022_A56VQvtaMarcaId, T00022_n56VQvtaMarcaId, T00022_A57VQvtaMarca, T00022_n57VQvtaMarca, T00022_A58VQvtaModelo, T00022_n58VQvtaModelo,
               T00022_A59VQvtaVersion, T00022_n59VQvtaVersion, T00022_A60VQvtaColor, T00022_n60VQvtaColor, T00022_A62VQvtaBonos, T00022_n62VQvtaBonos, T00022_A61VQvtaPrecioVenta, T00022_n61VQvtaPrecioVenta, T00022_A63VQvtaGastos, T00022_n63VQvtaGastos,
               T00022_A65VQvtaFechaEntrega, T00022_n65VQvtaFechaEntrega, T00022_A64VQvtaFechaDocumento, T00022_n64VQvtaFechaDocumento, T00022_A66VQvtaVentaCreditoSw, T00022_n66VQvtaVentaCreditoSw, T00022_A67VQvtaSeguroSw, T00022_n67VQvtaSeguroSw, T00022_A68VQvtaPartePagoMarca, T00022_n68VQvtaPartePagoMarca,
               T00022_A69VQvtaPartePagoModelo, T00022_n69VQvtaPartePagoModelo, T00022_A70VQvtaPartePagoAgno, T00022_n70VQvtaPartePagoAgno, T00022_A71VQvtaPartePagoPatente, T00022_n71VQvtaPartePagoPatente, T00022_A72VQvtaPartePagoValorToma, T00022_n72VQvtaPartePagoValorToma, T00022_A73VQvtaCodigoUnidad, T00022_n73VQvtaCodigoUnidad,
               T00022_A74VQvtaClienteRut, T00022_n74VQvtaClienteRut, T00022_A75VQvtaClienteRutDigVer, T00022_n75VQvtaClienteRutDigVer, T00022_A76VQvtaClienteCodigo_Extranjero, T00022_n76VQvtaClienteCodigo_Extranjero, T00022_A77VQvtaClienteRazonSocial, T00022_n77VQvtaClienteRazonSocial, T00022_A78VQvtaClientePaterno, T00022_n78VQvtaClientePaterno,
               T00022_A79VQvtaClienteMaterno, T00022_n79VQvtaClienteMaterno, T00022_A80VQvtaClienteNombres, T00022_n80VQvtaClienteNombres, T00022_A81VQvtaClienteSexo, T00022_n81VQvtaClienteSexo, T00022_A82VQvtaClienteGiro, T00022_n82VQvtaClienteGiro, T00022_A83VQvtaClienteMail, T00022_n83VQvtaClienteMail,
               T00022_A84VQvtaClienteFechaNacimiento, T00022_n84VQvtaClienteFechaNacimiento, T00022_A85VQvtaClienteComunaId, T00022_n85VQvtaClienteComunaId, T00022_A86VQvtaClienteComuna, T00022_n86VQvtaClienteComuna, T00022_A87VQvtaClienteCiudadId, T00022_n87VQvtaClienteCiudadId, T00022_A88VQvtaClienteCiudad, T00022_n88VQvtaClienteCiudad,
               T00022_A89VQvtaClienteDireccion, T00022_n89VQvtaClienteDireccion, T00022_A90VQvtaClienteFonoComercial, T00022_n90VQvtaClienteFonoComercial, T00022_A91VQvtaClienteFonoParticular, T00022_n91VQvtaClienteFonoParticular, T00022_A92VQvtaClienteFonoCelular, T00022_n92VQvtaClienteFonoCelular, T00022_A93VQvtaContactoPaterno, T00022_n93VQvtaContactoPaterno,
               T00022_A94VQvtaContactoMaterno, T00022_n94VQvtaContactoMaterno, T00022_A95VQvtaContactoNombres, T00022_n95VQvtaContactoNombres, T00022_A96VQvtaContactoFono, T00022_n96VQvtaContactoFono, T00022_A97VQvtaNotaVenta, T00022_n97VQvtaNotaVenta, T00022_A98VQvtaProcesoFechaEnvio, T00022_n98VQvtaProcesoFechaEnvio,
               T00022_A1162VQvtaCargaFecha, T00022_n1162VQvtaCargaFecha, T00022_A1163VQvtaCargaHora, T00022_n1163VQvtaCargaHora, T00022_A1169VQvtaHomologado, T00022_n1169VQvtaHomologado, T00022_A1tbCountry, T00022_A2VELRANEXGrupoID
               }
               , new Object[] {
               T00023_A5VQvtaSucursalId, T00023_A4VQRecordId, T00023_A46VQvtaEmpresaId, T00023_n46VQvtaEmpresaId, T00023_A45VQvtaEmpresa, T00023_n45VQvtaEmpresa, T00023_A47VQvtaSucursal, T00023_n47VQvtaSucursal, T00023_A48VQvtaSucursalComuna, T00023_n48VQvtaSucursalComuna,
               T00023_A49VQvtaVendedorId, T00023_n49VQvtaVendedorId, T00023_A51VQvtaVendedorPaterno, T00023_n51VQvtaVendedorPaterno, T00023_A50VQvtaVendedorMaterno, T00023_n50VQvtaVendedorMaterno, T00023_A52VQvtaVendedorNombres, T00023_n52VQvtaVendedorNombres, T00023_A53VQvtaNuevoUsado, T00023_n53VQvtaNuevoUsado,
               T00023_A55VQvtaPatente, T00023_n55VQvtaPatente, T00023_A54VQvtaVin, T00023_n54VQvtaVin, T00023_A56VQvtaMarcaId, T00023_n56VQvtaMarcaId, T00023_A57VQvtaMarca, T00023_n57VQvtaMarca, T00023_A58VQvtaModelo, T00023_n58VQvtaModelo,
               T00023_A59VQvtaVersion, T00023_n59VQvtaVersion, T00023_A60VQvtaColor, T00023_n60VQvtaColor, T00023_A62VQvtaBonos, T00023_n62VQvtaBonos, T00023_A61VQvtaPrecioVenta, T00023_n61VQvtaPrecioVenta, T00023_A63VQvtaGastos, T00023_n63VQvtaGastos,
               T00023_A65VQvtaFechaEntrega, T00023_n65VQvtaFechaEntrega, T00023_A64VQvtaFechaDocumento, T00023_n64VQvtaFechaDocumento, T00023_A66VQvtaVentaCreditoSw, T00023_n66VQvtaVentaCreditoSw, T00023_A67VQvtaSeguroSw, T00023_n67VQvtaSeguroSw, T00023_A68VQvtaPartePagoMarca, T00023_n68VQvtaPartePagoMarca,
               T00023_A69VQvtaPartePagoModelo, T00023_n69VQvtaPartePagoModelo, T00023_A70VQvtaPartePagoAgno, T00023_n70VQvtaPartePagoAgno, T00023_A71VQvtaPartePagoPatente, T00023_n71VQvtaPartePagoPatente, T00023_A72VQvtaPartePagoValorToma, T00023_n72VQvtaPartePagoValorToma, T00023_A73VQvtaCodigoUnidad, T00023_n73VQvtaCodigoUnidad,
               T00023_A74VQvtaClienteRut, T00023_n74VQvtaClienteRut, T00023_A75VQvtaClienteRutDigVer, T00023_n75VQvtaClienteRutDigVer, T00023_A76VQvtaClienteCodigo_Extranjero, T00023_n76VQvtaClienteCodigo_Extranjero, T00023_A77VQvtaClienteRazonSocial, T00023_n77VQvtaClienteRazonSocial, T00023_A78VQvtaClientePaterno, T00023_n78VQvtaClientePaterno,
               T00023_A79VQvtaClienteMaterno, T00023_n79VQvtaClienteMaterno, T00023_A80VQvtaClienteNombres, T00023_n80VQvtaClienteNombres, T00023_A81VQvtaClienteSexo, T00023_n81VQvtaClienteSexo, T00023_A82VQvtaClienteGiro, T00023_n82VQvtaClienteGiro, T00023_A83VQvtaClienteMail, T00023_n83VQvtaClienteMail,
               T00023_A84VQvtaClienteFechaNacimiento, T00023_n84VQvtaClienteFechaNacimiento, T00023_A85VQvtaClienteComunaId, T00023_n85VQvtaClienteComunaId, T00023_A86VQvtaClienteComuna, T00023_n86VQvtaClienteComuna, T00023_A87VQvtaClienteCiudadId, T00023_n87VQvtaClienteCiudadId, T00023_A88VQvtaClienteCiudad, T00023_n88VQvtaClienteCiudad,
               T00023_A89VQvtaClienteDireccion, T00023_n89VQvtaClienteDireccion, T00023_A90VQvtaClienteFonoComercial, T00023_n90VQvtaClienteFonoComercial, T00023_A91VQvtaClienteFonoParticular, T00023_n91VQvtaClienteFonoParticular, T00023_A92VQvtaClienteFonoCelular, T00023_n92VQvtaClienteFonoCelular, T00023_A93VQvtaContactoPaterno, T00023_n93VQvtaContactoPaterno,
               T00023_A94VQvtaContactoMaterno, T00023_n94VQvtaContactoMaterno, T00023_A95VQvtaContactoNombres, T00023_n95VQvtaContactoNombres, T00023_A96VQvtaContactoFono, T00023_n96VQvtaContactoFono, T00023_A97VQvtaNotaVenta, T00023_n97VQvtaNotaVenta, T00023_A98VQvtaProcesoFechaEnvio, T00023_n98VQvtaProcesoFechaEnvio,
               T00023_A1162VQvtaCargaFecha, T00023_n1162VQvtaCargaFecha, T00023_A1163VQvtaCargaHora, T00023_n1163VQvtaCargaHora, T00023_A1169VQvtaHomologado, T00023_n1169VQvtaHomologado, T00023_A1tbCountry, T00023_A2VELRANEXGrupoID
               }
               , new Object[] {
               T00024_A1tbCountry
               }
               , new Object[] {
               T00025_A5VQvtaSucursalId, T00025_A4VQRecordId, T00025_A46VQvtaEmpresaId, T00025_n46VQvtaEmpresaId, T00025_A45VQvtaEmpresa, T00025_n45VQvtaEmpresa, T00025_A47VQvtaSucursal, T00025_n47VQvtaSucursal, T00025_A48VQvtaSucursalComuna, T00025_n48VQvtaSucursalComuna,
               T00025_A49VQvtaVendedorId, T00025_n49VQvtaVendedorId, T00025_A51VQvtaVendedorPaterno, T00025_n51VQvtaVendedorPaterno, T00025_A50VQvtaVendedorMaterno, T00025_n50VQvtaVendedorMaterno, T00025_A52VQvtaVendedorNombres, T00025_n52VQvtaVendedorNombres, T00025_A53VQvtaNuevoUsado, T00025_n53VQvtaNuevoUsado,
               T00025_A55VQvtaPatente, T00025_n55VQvtaPatente, T00025_A54VQvtaVin, T00025_n54VQvtaVin, T00025_A56VQvtaMarcaId, T00025_n56VQvtaMarcaId, T00025_A57VQvtaMarca, T00025_n57VQvtaMarca, T00025_A58VQvtaModelo, T00025_n58VQvtaModelo,
               T00025_A59VQvtaVersion, T00025_n59VQvtaVersion, T00025_A60VQvtaColor, T00025_n60VQvtaColor, T00025_A62VQvtaBonos, T00025_n62VQvtaBonos, T00025_A61VQvtaPrecioVenta, T00025_n61VQvtaPrecioVenta, T00025_A63VQvtaGastos, T00025_n63VQvtaGastos,
               T00025_A65VQvtaFechaEntrega, T00025_n65VQvtaFechaEntrega, T00025_A64VQvtaFechaDocumento, T00025_n64VQvtaFechaDocumento, T00025_A66VQvtaVentaCreditoSw, T00025_n66VQvtaVentaCreditoSw, T00025_A67VQvtaSeguroSw, T00025_n67VQvtaSeguroSw, T00025_A68VQvtaPartePagoMarca, T00025_n68VQvtaPartePagoMarca,
               T00025_A69VQvtaPartePagoModelo, T00025_n69VQvtaPartePagoModelo, T00025_A70VQvtaPartePagoAgno, T00025_n70VQvtaPartePagoAgno, T00025_A71VQvtaPartePagoPatente, T00025_n71VQvtaPartePagoPatente, T00025_A72VQvtaPartePagoValorToma, T00025_n72VQvtaPartePagoValorToma, T00025_A73VQvtaCodigoUnidad, T00025_n73VQvtaCodigoUnidad,
               T00025_A74VQvtaClienteRut, T00025_n74VQvtaClienteRut, T00025_A75VQvtaClienteRutDigVer, T00025_n75VQvtaClienteRutDigVer, T00025_A76VQvtaClienteCodigo_Extranjero, T00025_n76VQvtaClienteCodigo_Extranjero, T00025_A77VQvtaClienteRazonSocial, T00025_n77VQvtaClienteRazonSocial, T00025_A78VQvtaClientePaterno, T00025_n78VQvtaClientePaterno,
               T00025_A79VQvtaClienteMaterno, T00025_n79VQvtaClienteMaterno, T00025_A80VQvtaClienteNombres, T00025_n80VQvtaClienteNombres, T00025_A81VQvtaClienteSexo, T00025_n81VQvtaClienteSexo, T00025_A82VQvtaClienteGiro, T00025_n82VQvtaClienteGiro, T00025_A83VQvtaClienteMail, T00025_n83VQvtaClienteMail,
               T00025_A84VQvtaClienteFechaNacimiento, T00025_n84VQvtaClienteFechaNacimiento, T00025_A85VQvtaClienteComunaId, T00025_n85VQvtaClienteComunaId, T00025_A86VQvtaClienteComuna, T00025_n86VQvtaClienteComuna, T00025_A87VQvtaClienteCiudadId, T00025_n87VQvtaClienteCiudadId, T00025_A88VQvtaClienteCiudad, T00025_n88VQvtaClienteCiudad,
               T00025_A89VQvtaClienteDireccion, T00025_n89VQvtaClienteDireccion, T00025_A90VQvtaClienteFonoComercial, T00025_n90VQvtaClienteFonoComercial, T00025_A91VQvtaClienteFonoParticular, T00025_n91VQvtaClienteFonoParticular, T00025_A92VQvtaClienteFonoCelular, T00025_n92VQvtaClienteFonoCelular, T00025_A93VQvtaContactoPaterno, T00025_n93VQvtaContactoPaterno,
               T00025_A94VQvtaContactoMaterno, T00025_n94VQvtaContactoMaterno, T00025_A95VQvtaContactoNombres, T00025_n95VQvtaContactoNombres, T00025_A96VQvtaContactoFono, T00025_n96VQvtaContactoFono, T00025_A97VQvtaNotaVenta, T00025_n97VQvtaNotaVenta, T00025_A98VQvtaProcesoFechaEnvio, T00025_n98VQvtaProcesoFechaEnvio,
               T00025_A1162VQvtaCargaFecha, T00025_n1162VQvtaCargaFecha, T00025_A1163VQvtaCargaHora, T00025_n1163VQvtaCargaHora, T00025_A1169VQvtaHomologado, T00025_n1169VQvtaHomologado, T00025_A1tbCountry, T00025_A2VELRANEXGrupoID
               }
               , new Object[] {
               T00026_A1tbCountry
               }
               , new Object[] {
               T00027_A1tbCountry, T00027_A2VELRANEXGrupoID, T00027_A5VQvtaSucursalId, T00027_A4VQRecordId
               }
               , new Object[] {
               T00028_A1tbCountry, T00028_A2VELRANEXGrupoID, T00028_A5VQvtaSucursalId, T00028_A4VQRecordId
               }
               , new Object[] {
               T00029_A1tbCountry, T00029_A2VELRANEXGrupoID, T00029_A5VQvtaSucursalId, T00029_A4VQRecordId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000213_A1tbCountry, T000213_A2VELRANEXGrupoID, T000213_A5VQvtaSucursalId, T000213_A4VQRecordId
               }
               , new Object[] {
               T000214_A1tbCountry
               }
            }
         );
         // These two assignments come after both fields are blanked and after all providers are
         // built, so "CL" is what Z1tbCountry and A1tbCountry hold when initialize returns. Moved
         // above the blanking, they would be overwritten with "".
         Z1tbCountry = "CL";
         // A1tbCountry gets the same value as Z1tbCountry, so the two start equal and comparing
         // them right after initialize finds no difference.
         A1tbCountry = "CL";
      }

   }
}
