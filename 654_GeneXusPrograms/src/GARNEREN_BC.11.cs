/*
 * Sets up a garneren_bc instance before use. initialize gives every string attribute pair an empty
 * string and every date pair DateTime.MinValue. It then allocates one-element arrays for each
 * BC000G cursor set and hands them, grouped by cursor and strictly by position, to the pr_default
 * provider; pr_gam gets no arrays. The header sets carry 62 columns each, and six line groups (MO,
 * Rep, Lub, Adi, Mes and ALL) each get several sets that open with the same seven columns. Only
 * once both providers exist does it set the country to CL and the program name, then call INITTRN,
 * the E120G2 start event and standaloneNotModal, in that order.
 */
using System;

using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
	{
      /// <summary>
      /// Works in a fixed order. First the scalar fields get their empty defaults, then the arrays
      /// are created, then both providers are built from those arrays, and only then are the
      /// country and program name set and the start sequence called. The provider list is built
      /// from the array references as they are at that moment. If an array field were reassigned
      /// after that, the list passed to the provider would still refer to the old array, so every
      /// array must exist before the pr_default call and stay the same object afterwards.
      /// </summary>
      public override void initialize( )
      {
         // scmdbuf and the two Previous strings start as empty strings rather than null. Calling a
         // string method on them before any other assignment therefore works on an empty value
         // instead of throwing a NullReferenceException.
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Gx_mode starts as the empty string, and nothing later in this method gives it another
         // value. INITTRN, E120G2 and standaloneNotModal, called at the end, see this empty value
         // unless they assign one themselves.
         Gx_mode = "";
         // The end-of-transaction message text and code both start empty rather than null. Code
         // that reads or concatenates them before any message is produced gets an empty string and
         // not an exception.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The country pair is cleared here like every other string pair, but both members are
         // overwritten with CL near the end of initialize, after the providers are built. If that
         // later assignment were moved above this one, the empty value would win and the rest of
         // start-up would see no country.
         Z1tbCountry = "";
         A1tbCountry = "";
         // Attribute fields come in Z and A pairs with the same number and name, and each pair is
         // reset to the same value on adjacent lines. Right after initialize the two members of a
         // pair therefore hold equal values. When adding an attribute, reset both members here
         // with the same default so the pairing holds.
         Z2VELRANEXGrupoID = "";
         A2VELRANEXGrupoID = "";
         // INT_TipoDocto, INT_Numero and INT_Rut are strings here. Together with the int
         // INT_Agente, they appear in every cursor set except the three single-column ones, always
         // without a bool companion array.
         Z544INT_TipoDocto = "";
         A544INT_TipoDocto = "";
         Z416INT_Numero = "";
         A416INT_Numero = "";
         Z545INT_Rut = "";
         A545INT_Rut = "";
         // sMode103 is cleared among the header fields. sMode104 through sMode109 are cleared
         // further down, each one placed among the buffers of a different line group, seven such
         // strings in all.
         sMode103 = "";
         // Both WWP objects are constructed with this handler's own context. The session call and
         // the two providers below use that same context object, so all of them share one context
         // instance.
         AV13WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV16TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The session is taken from the context once, here, and kept in AV17WebSession. Later
         // code that uses the field works with this one object instead of asking the context
         // again.
         AV17WebSession = context.GetSession();
         // AV30Pgmname starts empty and gets the text GARNEREN_BC only at the end of initialize,
         // after the providers are built but before INITTRN runs. Anything reading it during
         // INITTRN, the start event or standaloneNotModal sees the program name, not the empty
         // value.
         AV30Pgmname = "";
         // The transaction-context attribute object is created with the same context as the
         // transaction context above. Because it is created here, it is non-null from the moment
         // initialize returns, and later code can fill its properties directly.
         AV19TrnContextAtt = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
         // The header attribute pairs are reset from here on, each string pair to the empty string
         // and each date pair to DateTime.MinValue. Numeric header attributes such as
         // INT_Kilometraje, INT_SIIFolio or INT_TotalNeto get no Z or A reset in this method; only
         // their cursor buffers below start at zero.
         Z960INT_VELRANEXNombre = "";
         A960INT_VELRANEXNombre = "";
         Z962INT_VELRANEXEmpresa = "";
         A962INT_VELRANEXEmpresa = "";
         // The client and contact pairs, INT_Nombres through INT_Ciudad, are reset in the same
         // relative order in which their columns appear in the header cursor sets. A new column
         // can therefore be checked against both places by position.
         Z417INT_Nombres = "";
         A417INT_Nombres = "";
         Z546INT_ClienteNORA = "";
         A546INT_ClienteNORA = "";
         Z418INT_Apellidos = "";
         A418INT_Apellidos = "";
         Z419INT_NombreEmpresa = "";
         A419INT_NombreEmpresa = "";
         Z577INT_Giro = "";
         A577INT_Giro = "";
         Z420INT_Correo = "";
         A420INT_Correo = "";
         Z421INT_TelefonoFijo = "";
         A421INT_TelefonoFijo = "";
         Z422INT_TelefonoCelular = "";
         A422INT_TelefonoCelular = "";
         Z423INT_DireccionCompleta = "";
         A423INT_DireccionCompleta = "";
         Z817INT_Tratamiento = "";
         A817INT_Tratamiento = "";
         Z424INT_Comuna = "";
         A424INT_Comuna = "";
         Z425INT_Ciudad = "";
         A425INT_Ciudad = "";
         Z426INT_VIN = "";
         A426INT_VIN = "";
         // The eleven INT_TGT_ pairs, INT_TGT_Marca through INT_TGT_ColorExt, are reset as one
         // block. Ten are strings and one, INT_TGT_AaK, is a date, so that pair alone gets
         // DateTime.MinValue.
         Z1201INT_TGT_Marca = "";
         A1201INT_TGT_Marca = "";
         Z1202INT_TGT_Modelo = "";
         A1202INT_TGT_Modelo = "";
         // DateTime is a value type and cannot be null, so an unset date is represented here by
         // DateTime.MinValue. Code that tests these fields for no value must compare with
         // DateTime.MinValue, not with null.
         Z1203INT_TGT_AaK = DateTime.MinValue;
         A1203INT_TGT_AaK = DateTime.MinValue;
         Z1204INT_TGT_Version = "";
         A1204INT_TGT_Version = "";
         Z1205INT_TGT_Color = "";
         A1205INT_TGT_Color = "";
         Z1206INT_TGT_Motor = "";
         A1206INT_TGT_Motor = "";
         Z1207INT_TGT_VFABFAB = "";
         A1207INT_TGT_VFABFAB = "";
         // INT_TGT_Comision is reset to the empty string, and its cursor buffers below are string
         // arrays too. Any arithmetic on it needs a parse first, unlike the decimal total columns.
         Z1208INT_TGT_Comision = "";
         A1208INT_TGT_Comision = "";
         Z1209INT_TGT_ModeloDesc = "";
         A1209INT_TGT_ModeloDesc = "";
         Z1210INT_TGT_Grupo = "";
         A1210INT_TGT_Grupo = "";
         Z1211INT_TGT_ColorExt = "";
         A1211INT_TGT_ColorExt = "";
         Z427INT_Patente = "";
         A427INT_Patente = "";
         Z429INT_CodigoMarca = "";
         A429INT_CodigoMarca = "";
         Z431INT_CodigoModelo = "";
         A431INT_CodigoModelo = "";
         // INT_Version and INT_TGT_Version are separate string pairs with separate buffers, and
         // nothing in this method copies one into the other.
         Z432INT_Version = "";
         A432INT_Version = "";
         // INT_FechaCreacion and INT_SIIFecha follow the same DateTime.MinValue rule. INT_SIIFecha
         // is a date, while its neighbours INT_SIICodigo and INT_SIIFolio are numeric and get only
         // zeroed buffers.
         Z433INT_FechaCreacion = DateTime.MinValue;
         A433INT_FechaCreacion = DateTime.MinValue;
         Z961INT_SIIFecha = DateTime.MinValue;
         A961INT_SIIFecha = DateTime.MinValue;
         // The five INT_OT_ attributes split into four strings and one date, INT_OT_FechaCierre.
         // They are reset in the order in which they appear in each header cursor set.
         Z444INT_OT_Tipo = "";
         A444INT_OT_Tipo = "";
         Z581INT_OT_TipoHomologado = "";
         A581INT_OT_TipoHomologado = "";
         Z435INT_OT_NombreAsesor = "";
         A435INT_OT_NombreAsesor = "";
         Z436INT_OT_NombreTecnico = "";
         A436INT_OT_NombreTecnico = "";
         Z437INT_OT_FechaCierre = DateTime.MinValue;
         A437INT_OT_FechaCierre = DateTime.MinValue;
         Z993INT_UploadFecha = DateTime.MinValue;
         A993INT_UploadFecha = DateTime.MinValue;
         // INT_UploadHora is held as a string while INT_UploadFecha is a DateTime. The two are
         // reset differently, one to the empty string and one to DateTime.MinValue, and their
         // cursor buffers below keep the same two types.
         Z994INT_UploadHora = "";
         A994INT_UploadHora = "";
         Z1197INT_SeccionBase = "";
         A1197INT_SeccionBase = "";
         // INT_TipoFacturacion is the last header pair reset here. It is also the last flagged
         // column before tbCountry in every header cursor set.
         Z1198INT_TipoFacturacion = "";
         A1198INT_TipoFacturacion = "";
         // Cursor buffers start here, one one-element array per column. An array is passed to the
         // provider instead of a field because an array is a reference type: whoever holds the
         // reference can write element 0, and this class sees the change through the same field.
         // new int[1] starts that element at 0.
         BC000G18_A968INT_Agente = new int[1] ;
         // String buffers are created with an explicit empty string rather than new string[1].
         // Element 0 therefore starts as the empty string instead of null.
         BC000G18_A544INT_TipoDocto = new string[] {""} ;
         BC000G18_A416INT_Numero = new string[] {""} ;
         BC000G18_A545INT_Rut = new string[] {""} ;
         BC000G18_A960INT_VELRANEXNombre = new string[] {""} ;
         // Most value arrays have a bool array beside them, named with an n prefix and the same
         // number, starting false. In the header sets only INT_Agente, INT_TipoDocto, INT_Numero,
         // INT_Rut, tbCountry, VELRANEXGrupoID and VELRANEXCodigo lack one. Every other column has
         // its flag, including OTDestinosID at the end.
         BC000G18_n960INT_VELRANEXNombre = new bool[] {false} ;
         BC000G18_A962INT_VELRANEXEmpresa = new string[] {""} ;
         BC000G18_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         BC000G18_A417INT_Nombres = new string[] {""} ;
         BC000G18_n417INT_Nombres = new bool[] {false} ;
         BC000G18_A546INT_ClienteNORA = new string[] {""} ;
         BC000G18_n546INT_ClienteNORA = new bool[] {false} ;
         BC000G18_A418INT_Apellidos = new string[] {""} ;
         BC000G18_n418INT_Apellidos = new bool[] {false} ;
         BC000G18_A419INT_NombreEmpresa = new string[] {""} ;
         BC000G18_n419INT_NombreEmpresa = new bool[] {false} ;
         BC000G18_A577INT_Giro = new string[] {""} ;
         BC000G18_n577INT_Giro = new bool[] {false} ;
         BC000G18_A420INT_Correo = new string[] {""} ;
         BC000G18_n420INT_Correo = new bool[] {false} ;
         BC000G18_A421INT_TelefonoFijo = new string[] {""} ;
         BC000G18_n421INT_TelefonoFijo = new bool[] {false} ;
         BC000G18_A422INT_TelefonoCelular = new string[] {""} ;
         BC000G18_n422INT_TelefonoCelular = new bool[] {false} ;
         BC000G18_A423INT_DireccionCompleta = new string[] {""} ;
         BC000G18_n423INT_DireccionCompleta = new bool[] {false} ;
         BC000G18_A817INT_Tratamiento = new string[] {""} ;
         BC000G18_n817INT_Tratamiento = new bool[] {false} ;
         BC000G18_A424INT_Comuna = new string[] {""} ;
         BC000G18_n424INT_Comuna = new bool[] {false} ;
         BC000G18_A425INT_Ciudad = new string[] {""} ;
         BC000G18_n425INT_Ciudad = new bool[] {false} ;
         BC000G18_A426INT_VIN = new string[] {""} ;
         BC000G18_n426INT_VIN = new bool[] {false} ;
         BC000G18_A1201INT_TGT_Marca = new string[] {""} ;
         BC000G18_n1201INT_TGT_Marca = new bool[] {false} ;
         BC000G18_A1202INT_TGT_Modelo = new string[] {""} ;
         BC000G18_n1202INT_TGT_Modelo = new bool[] {false} ;
         // The INT_TGT_AaK buffer is a DateTime array seeded with DateTime.MinValue, while
         // INT_AnoAaK further down is a short. The two columns have different types, so moving a
         // value from one to the other needs an explicit conversion.
         BC000G18_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         BC000G18_n1203INT_TGT_AaK = new bool[] {false} ;
         BC000G18_A1204INT_TGT_Version = new string[] {""} ;
         BC000G18_n1204INT_TGT_Version = new bool[] {false} ;
         BC000G18_A1205INT_TGT_Color = new string[] {""} ;
         BC000G18_n1205INT_TGT_Color = new bool[] {false} ;
         BC000G18_A1206INT_TGT_Motor = new string[] {""} ;
         BC000G18_n1206INT_TGT_Motor = new bool[] {false} ;
         BC000G18_A1207INT_TGT_VFABFAB = new string[] {""} ;
         BC000G18_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         BC000G18_A1208INT_TGT_Comision = new string[] {""} ;
         BC000G18_n1208INT_TGT_Comision = new bool[] {false} ;
         BC000G18_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         BC000G18_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         BC000G18_A1210INT_TGT_Grupo = new string[] {""} ;
         BC000G18_n1210INT_TGT_Grupo = new bool[] {false} ;
         BC000G18_A1211INT_TGT_ColorExt = new string[] {""} ;
         BC000G18_n1211INT_TGT_ColorExt = new bool[] {false} ;
         BC000G18_A427INT_Patente = new string[] {""} ;
         BC000G18_n427INT_Patente = new bool[] {false} ;
         // INT_Kilometraje uses an int buffer, so element 0 starts at 0 and can hold values up to
         // int.MaxValue, 2,147,483,647. The same int type is used for this column in all four
         // header sets, so a wider type would have to be changed in each.
         BC000G18_A428INT_Kilometraje = new int[1] ;
         BC000G18_n428INT_Kilometraje = new bool[] {false} ;
         BC000G18_A429INT_CodigoMarca = new string[] {""} ;
         BC000G18_n429INT_CodigoMarca = new bool[] {false} ;
         // INT_AnoAaK is a short. INT_SIICodigo, INT_POSTCarAdvisor, OTDestinosID and
         // INT_ALL_Linea are shorts as well, all with the range -32,768 to 32,767. A four-digit
         // value such as 9999 fits in that range, but 40000 does not.
         BC000G18_A430INT_AnoAaK = new short[1] ;
         BC000G18_n430INT_AnoAaK = new bool[] {false} ;
         BC000G18_A431INT_CodigoModelo = new string[] {""} ;
         BC000G18_n431INT_CodigoModelo = new bool[] {false} ;
         BC000G18_A432INT_Version = new string[] {""} ;
         BC000G18_n432INT_Version = new bool[] {false} ;
         BC000G18_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         BC000G18_n433INT_FechaCreacion = new bool[] {false} ;
         // The totals use decimal buffers starting at 0m. Decimal keeps base-10 fractions exact,
         // so adding 0.1 three times gives exactly 0.3, not the small rounding error a double
         // would give.
         BC000G18_A442INT_TotalInsumosPanol = new decimal[1] ;
         BC000G18_n442INT_TotalInsumosPanol = new bool[] {false} ;
         BC000G18_A547INT_SIICodigo = new short[1] ;
         BC000G18_n547INT_SIICodigo = new bool[] {false} ;
         // INT_SIIFolio is the only long buffer in the header sets. It can hold values past
         // int.MaxValue, for example 3,000,000,000, which would not fit if the buffer were
         // narrowed to int.
         BC000G18_A548INT_SIIFolio = new long[1] ;
         BC000G18_n548INT_SIIFolio = new bool[] {false} ;
         BC000G18_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G18_n961INT_SIIFecha = new bool[] {false} ;
         BC000G18_A444INT_OT_Tipo = new string[] {""} ;
         BC000G18_n444INT_OT_Tipo = new bool[] {false} ;
         BC000G18_A581INT_OT_TipoHomologado = new string[] {""} ;
         BC000G18_n581INT_OT_TipoHomologado = new bool[] {false} ;
         BC000G18_A435INT_OT_NombreAsesor = new string[] {""} ;
         BC000G18_n435INT_OT_NombreAsesor = new bool[] {false} ;
         BC000G18_A436INT_OT_NombreTecnico = new string[] {""} ;
         BC000G18_n436INT_OT_NombreTecnico = new bool[] {false} ;
         BC000G18_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         BC000G18_n437INT_OT_FechaCierre = new bool[] {false} ;
         // The seven totals from INT_TotalMO to INT_TotalBruto are consecutive flagged decimal
         // columns. INT_TotalInsumosPanol, also a flagged decimal, sits earlier in the set, right
         // after INT_FechaCreacion.
         BC000G18_A945INT_TotalMO = new decimal[1] ;
         BC000G18_n945INT_TotalMO = new bool[] {false} ;
         BC000G18_A946INT_TotalRepuesto = new decimal[1] ;
         BC000G18_n946INT_TotalRepuesto = new bool[] {false} ;
         BC000G18_A947INT_TotalLubricante = new decimal[1] ;
         BC000G18_n947INT_TotalLubricante = new bool[] {false} ;
         BC000G18_A948INT_TotalAdicional = new decimal[1] ;
         BC000G18_n948INT_TotalAdicional = new bool[] {false} ;
         BC000G18_A949INT_TotalDescuento = new decimal[1] ;
         BC000G18_n949INT_TotalDescuento = new bool[] {false} ;
         BC000G18_A964INT_TotalNeto = new decimal[1] ;
         BC000G18_n964INT_TotalNeto = new bool[] {false} ;
         BC000G18_A965INT_TotalBruto = new decimal[1] ;
         BC000G18_n965INT_TotalBruto = new bool[] {false} ;
         // INT_POSTCarAdvisor is a flagged short column placed between INT_TotalBruto and
         // INT_UploadFecha, so it is bound by the same short range as INT_AnoAaK.
         BC000G18_A967INT_POSTCarAdvisor = new short[1] ;
         BC000G18_n967INT_POSTCarAdvisor = new bool[] {false} ;
         BC000G18_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G18_n993INT_UploadFecha = new bool[] {false} ;
         BC000G18_A994INT_UploadHora = new string[] {""} ;
         BC000G18_n994INT_UploadHora = new bool[] {false} ;
         BC000G18_A1197INT_SeccionBase = new string[] {""} ;
         BC000G18_n1197INT_SeccionBase = new bool[] {false} ;
         BC000G18_A1198INT_TipoFacturacion = new string[] {""} ;
         BC000G18_n1198INT_TipoFacturacion = new bool[] {false} ;
         // In the header sets, INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut open the list,
         // and tbCountry, VELRANEXGrupoID and VELRANEXCodigo come near the end, after
         // INT_TipoFacturacion. BC000G19 and every line set instead start with tbCountry. Keep
         // each set in its own layout when editing, since the two layouts differ.
         BC000G18_A1tbCountry = new string[] {""} ;
         BC000G18_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G18_A3VELRANEXCodigo = new int[1] ;
         // OTDestinosID closes every header set and, unlike the three columns just before it, has
         // a bool flag. It is the 62nd column of BC000G18, whose set holds 117 arrays: 55 columns
         // with a value array and a flag each, which gives 110 arrays, plus 7 unflagged columns.
         BC000G18_A989OTDestinosID = new short[1] ;
         BC000G18_n989OTDestinosID = new bool[] {false} ;
         // BC000G17 and BC000G16 each list only tbCountry, so each of their sets holds a single
         // string array. BC000G60, at the end of the provider list, has the same one-column shape.
         BC000G17_A1tbCountry = new string[] {""} ;
         BC000G16_A1tbCountry = new string[] {""} ;
         // BC000G19 lists only the seven columns that open every line set, tbCountry through
         // INT_Rut, with no flags and no other columns. Its set therefore carries 7 arrays.
         BC000G19_A1tbCountry = new string[] {""} ;
         BC000G19_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G19_A3VELRANEXCodigo = new int[1] ;
         BC000G19_A968INT_Agente = new int[1] ;
         BC000G19_A544INT_TipoDocto = new string[] {""} ;
         BC000G19_A416INT_Numero = new string[] {""} ;
         BC000G19_A545INT_Rut = new string[] {""} ;
         // BC000G15 repeats the BC000G18 layout column for column. The header shape appears four
         // times, in BC000G14, BC000G15, BC000G18 and BC000G23, and each copy has its own arrays,
         // so a value written into one set's array does not appear in another's.
         BC000G15_A968INT_Agente = new int[1] ;
         BC000G15_A544INT_TipoDocto = new string[] {""} ;
         BC000G15_A416INT_Numero = new string[] {""} ;
         BC000G15_A545INT_Rut = new string[] {""} ;
         BC000G15_A960INT_VELRANEXNombre = new string[] {""} ;
         BC000G15_n960INT_VELRANEXNombre = new bool[] {false} ;
         BC000G15_A962INT_VELRANEXEmpresa = new string[] {""} ;
         BC000G15_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         BC000G15_A417INT_Nombres = new string[] {""} ;
         BC000G15_n417INT_Nombres = new bool[] {false} ;
         BC000G15_A546INT_ClienteNORA = new string[] {""} ;
         BC000G15_n546INT_ClienteNORA = new bool[] {false} ;
         BC000G15_A418INT_Apellidos = new string[] {""} ;
         BC000G15_n418INT_Apellidos = new bool[] {false} ;
         BC000G15_A419INT_NombreEmpresa = new string[] {""} ;
         BC000G15_n419INT_NombreEmpresa = new bool[] {false} ;
         BC000G15_A577INT_Giro = new string[] {""} ;
         BC000G15_n577INT_Giro = new bool[] {false} ;
         BC000G15_A420INT_Correo = new string[] {""} ;
         BC000G15_n420INT_Correo = new bool[] {false} ;
         BC000G15_A421INT_TelefonoFijo = new string[] {""} ;
         BC000G15_n421INT_TelefonoFijo = new bool[] {false} ;
         BC000G15_A422INT_TelefonoCelular = new string[] {""} ;
         BC000G15_n422INT_TelefonoCelular = new bool[] {false} ;
         BC000G15_A423INT_DireccionCompleta = new string[] {""} ;
         BC000G15_n423INT_DireccionCompleta = new bool[] {false} ;
         BC000G15_A817INT_Tratamiento = new string[] {""} ;
         BC000G15_n817INT_Tratamiento = new bool[] {false} ;
         BC000G15_A424INT_Comuna = new string[] {""} ;
         BC000G15_n424INT_Comuna = new bool[] {false} ;
         BC000G15_A425INT_Ciudad = new string[] {""} ;
         BC000G15_n425INT_Ciudad = new bool[] {false} ;
         BC000G15_A426INT_VIN = new string[] {""} ;
         BC000G15_n426INT_VIN = new bool[] {false} ;
         BC000G15_A1201INT_TGT_Marca = new string[] {""} ;
         BC000G15_n1201INT_TGT_Marca = new bool[] {false} ;
         BC000G15_A1202INT_TGT_Modelo = new string[] {""} ;
         BC000G15_n1202INT_TGT_Modelo = new bool[] {false} ;
         BC000G15_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         BC000G15_n1203INT_TGT_AaK = new bool[] {false} ;
         BC000G15_A1204INT_TGT_Version = new string[] {""} ;
         BC000G15_n1204INT_TGT_Version = new bool[] {false} ;
         BC000G15_A1205INT_TGT_Color = new string[] {""} ;
         BC000G15_n1205INT_TGT_Color = new bool[] {false} ;
         BC000G15_A1206INT_TGT_Motor = new string[] {""} ;
         BC000G15_n1206INT_TGT_Motor = new bool[] {false} ;
         BC000G15_A1207INT_TGT_VFABFAB = new string[] {""} ;
         BC000G15_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         BC000G15_A1208INT_TGT_Comision = new string[] {""} ;
         BC000G15_n1208INT_TGT_Comision = new bool[] {false} ;
         BC000G15_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         BC000G15_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         BC000G15_A1210INT_TGT_Grupo = new string[] {""} ;
         BC000G15_n1210INT_TGT_Grupo = new bool[] {false} ;
         BC000G15_A1211INT_TGT_ColorExt = new string[] {""} ;
         BC000G15_n1211INT_TGT_ColorExt = new bool[] {false} ;
         BC000G15_A427INT_Patente = new string[] {""} ;
         BC000G15_n427INT_Patente = new bool[] {false} ;
         BC000G15_A428INT_Kilometraje = new int[1] ;
         BC000G15_n428INT_Kilometraje = new bool[] {false} ;
         BC000G15_A429INT_CodigoMarca = new string[] {""} ;
         BC000G15_n429INT_CodigoMarca = new bool[] {false} ;
         BC000G15_A430INT_AnoAaK = new short[1] ;
         BC000G15_n430INT_AnoAaK = new bool[] {false} ;
         BC000G15_A431INT_CodigoModelo = new string[] {""} ;
         BC000G15_n431INT_CodigoModelo = new bool[] {false} ;
         BC000G15_A432INT_Version = new string[] {""} ;
         BC000G15_n432INT_Version = new bool[] {false} ;
         BC000G15_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         BC000G15_n433INT_FechaCreacion = new bool[] {false} ;
         BC000G15_A442INT_TotalInsumosPanol = new decimal[1] ;
         BC000G15_n442INT_TotalInsumosPanol = new bool[] {false} ;
         BC000G15_A547INT_SIICodigo = new short[1] ;
         BC000G15_n547INT_SIICodigo = new bool[] {false} ;
         BC000G15_A548INT_SIIFolio = new long[1] ;
         BC000G15_n548INT_SIIFolio = new bool[] {false} ;
         BC000G15_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G15_n961INT_SIIFecha = new bool[] {false} ;
         BC000G15_A444INT_OT_Tipo = new string[] {""} ;
         BC000G15_n444INT_OT_Tipo = new bool[] {false} ;
         BC000G15_A581INT_OT_TipoHomologado = new string[] {""} ;
         BC000G15_n581INT_OT_TipoHomologado = new bool[] {false} ;
         BC000G15_A435INT_OT_NombreAsesor = new string[] {""} ;
         BC000G15_n435INT_OT_NombreAsesor = new bool[] {false} ;
         BC000G15_A436INT_OT_NombreTecnico = new string[] {""} ;
         BC000G15_n436INT_OT_NombreTecnico = new bool[] {false} ;
         BC000G15_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         BC000G15_n437INT_OT_FechaCierre = new bool[] {false} ;
         BC000G15_A945INT_TotalMO = new decimal[1] ;
         BC000G15_n945INT_TotalMO = new bool[] {false} ;
         BC000G15_A946INT_TotalRepuesto = new decimal[1] ;
         BC000G15_n946INT_TotalRepuesto = new bool[] {false} ;
         BC000G15_A947INT_TotalLubricante = new decimal[1] ;
         BC000G15_n947INT_TotalLubricante = new bool[] {false} ;
         BC000G15_A948INT_TotalAdicional = new decimal[1] ;
         BC000G15_n948INT_TotalAdicional = new bool[] {false} ;
         BC000G15_A949INT_TotalDescuento = new decimal[1] ;
         BC000G15_n949INT_TotalDescuento = new bool[] {false} ;
         BC000G15_A964INT_TotalNeto = new decimal[1] ;
         BC000G15_n964INT_TotalNeto = new bool[] {false} ;
         BC000G15_A965INT_TotalBruto = new decimal[1] ;
         BC000G15_n965INT_TotalBruto = new bool[] {false} ;
         BC000G15_A967INT_POSTCarAdvisor = new short[1] ;
         BC000G15_n967INT_POSTCarAdvisor = new bool[] {false} ;
         BC000G15_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G15_n993INT_UploadFecha = new bool[] {false} ;
         BC000G15_A994INT_UploadHora = new string[] {""} ;
         BC000G15_n994INT_UploadHora = new bool[] {false} ;
         BC000G15_A1197INT_SeccionBase = new string[] {""} ;
         BC000G15_n1197INT_SeccionBase = new bool[] {false} ;
         BC000G15_A1198INT_TipoFacturacion = new string[] {""} ;
         BC000G15_n1198INT_TipoFacturacion = new bool[] {false} ;
         BC000G15_A1tbCountry = new string[] {""} ;
         BC000G15_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G15_A3VELRANEXCodigo = new int[1] ;
         BC000G15_A989OTDestinosID = new short[1] ;
         BC000G15_n989OTDestinosID = new bool[] {false} ;
         // BC000G14 is the third header-shaped set. Adding or removing a header column means
         // changing all four header sets, at the same position in each provider list, and the
         // matching Z and A reset lines above.
         BC000G14_A968INT_Agente = new int[1] ;
         BC000G14_A544INT_TipoDocto = new string[] {""} ;
         BC000G14_A416INT_Numero = new string[] {""} ;
         BC000G14_A545INT_Rut = new string[] {""} ;
         BC000G14_A960INT_VELRANEXNombre = new string[] {""} ;
         BC000G14_n960INT_VELRANEXNombre = new bool[] {false} ;
         BC000G14_A962INT_VELRANEXEmpresa = new string[] {""} ;
         BC000G14_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         BC000G14_A417INT_Nombres = new string[] {""} ;
         BC000G14_n417INT_Nombres = new bool[] {false} ;
         BC000G14_A546INT_ClienteNORA = new string[] {""} ;
         BC000G14_n546INT_ClienteNORA = new bool[] {false} ;
         BC000G14_A418INT_Apellidos = new string[] {""} ;
         BC000G14_n418INT_Apellidos = new bool[] {false} ;
         BC000G14_A419INT_NombreEmpresa = new string[] {""} ;
         BC000G14_n419INT_NombreEmpresa = new bool[] {false} ;
         BC000G14_A577INT_Giro = new string[] {""} ;
         BC000G14_n577INT_Giro = new bool[] {false} ;
         BC000G14_A420INT_Correo = new string[] {""} ;
         BC000G14_n420INT_Correo = new bool[] {false} ;
         BC000G14_A421INT_TelefonoFijo = new string[] {""} ;
         BC000G14_n421INT_TelefonoFijo = new bool[] {false} ;
         BC000G14_A422INT_TelefonoCelular = new string[] {""} ;
         BC000G14_n422INT_TelefonoCelular = new bool[] {false} ;
         BC000G14_A423INT_DireccionCompleta = new string[] {""} ;
         BC000G14_n423INT_DireccionCompleta = new bool[] {false} ;
         BC000G14_A817INT_Tratamiento = new string[] {""} ;
         BC000G14_n817INT_Tratamiento = new bool[] {false} ;
         BC000G14_A424INT_Comuna = new string[] {""} ;
         BC000G14_n424INT_Comuna = new bool[] {false} ;
         BC000G14_A425INT_Ciudad = new string[] {""} ;
         BC000G14_n425INT_Ciudad = new bool[] {false} ;
         BC000G14_A426INT_VIN = new string[] {""} ;
         BC000G14_n426INT_VIN = new bool[] {false} ;
         BC000G14_A1201INT_TGT_Marca = new string[] {""} ;
         BC000G14_n1201INT_TGT_Marca = new bool[] {false} ;
         BC000G14_A1202INT_TGT_Modelo = new string[] {""} ;
         BC000G14_n1202INT_TGT_Modelo = new bool[] {false} ;
         BC000G14_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         BC000G14_n1203INT_TGT_AaK = new bool[] {false} ;
         BC000G14_A1204INT_TGT_Version = new string[] {""} ;
         BC000G14_n1204INT_TGT_Version = new bool[] {false} ;
         BC000G14_A1205INT_TGT_Color = new string[] {""} ;
         BC000G14_n1205INT_TGT_Color = new bool[] {false} ;
         BC000G14_A1206INT_TGT_Motor = new string[] {""} ;
         BC000G14_n1206INT_TGT_Motor = new bool[] {false} ;
         BC000G14_A1207INT_TGT_VFABFAB = new string[] {""} ;
         BC000G14_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         BC000G14_A1208INT_TGT_Comision = new string[] {""} ;
         BC000G14_n1208INT_TGT_Comision = new bool[] {false} ;
         BC000G14_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         BC000G14_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         BC000G14_A1210INT_TGT_Grupo = new string[] {""} ;
         BC000G14_n1210INT_TGT_Grupo = new bool[] {false} ;
         BC000G14_A1211INT_TGT_ColorExt = new string[] {""} ;
         BC000G14_n1211INT_TGT_ColorExt = new bool[] {false} ;
         BC000G14_A427INT_Patente = new string[] {""} ;
         BC000G14_n427INT_Patente = new bool[] {false} ;
         BC000G14_A428INT_Kilometraje = new int[1] ;
         BC000G14_n428INT_Kilometraje = new bool[] {false} ;
         BC000G14_A429INT_CodigoMarca = new string[] {""} ;
         BC000G14_n429INT_CodigoMarca = new bool[] {false} ;
         BC000G14_A430INT_AnoAaK = new short[1] ;
         BC000G14_n430INT_AnoAaK = new bool[] {false} ;
         BC000G14_A431INT_CodigoModelo = new string[] {""} ;
         BC000G14_n431INT_CodigoModelo = new bool[] {false} ;
         BC000G14_A432INT_Version = new string[] {""} ;
         BC000G14_n432INT_Version = new bool[] {false} ;
         BC000G14_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         BC000G14_n433INT_FechaCreacion = new bool[] {false} ;
         BC000G14_A442INT_TotalInsumosPanol = new decimal[1] ;
         BC000G14_n442INT_TotalInsumosPanol = new bool[] {false} ;
         BC000G14_A547INT_SIICodigo = new short[1] ;
         BC000G14_n547INT_SIICodigo = new bool[] {false} ;
         BC000G14_A548INT_SIIFolio = new long[1] ;
         BC000G14_n548INT_SIIFolio = new bool[] {false} ;
         BC000G14_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G14_n961INT_SIIFecha = new bool[] {false} ;
         BC000G14_A444INT_OT_Tipo = new string[] {""} ;
         BC000G14_n444INT_OT_Tipo = new bool[] {false} ;
         BC000G14_A581INT_OT_TipoHomologado = new string[] {""} ;
         BC000G14_n581INT_OT_TipoHomologado = new bool[] {false} ;
         BC000G14_A435INT_OT_NombreAsesor = new string[] {""} ;
         BC000G14_n435INT_OT_NombreAsesor = new bool[] {false} ;
         BC000G14_A436INT_OT_NombreTecnico = new string[] {""} ;
         BC000G14_n436INT_OT_NombreTecnico = new bool[] {false} ;
         BC000G14_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         BC000G14_n437INT_OT_FechaCierre = new bool[] {false} ;
         BC000G14_A945INT_TotalMO = new decimal[1] ;
         BC000G14_n945INT_TotalMO = new bool[] {false} ;
         BC000G14_A946INT_TotalRepuesto = new decimal[1] ;
         BC000G14_n946INT_TotalRepuesto = new bool[] {false} ;
         BC000G14_A947INT_TotalLubricante = new decimal[1] ;
         BC000G14_n947INT_TotalLubricante = new bool[] {false} ;
         BC000G14_A948INT_TotalAdicional = new decimal[1] ;
         BC000G14_n948INT_TotalAdicional = new bool[] {false} ;
         BC000G14_A949INT_TotalDescuento = new decimal[1] ;
         BC000G14_n949INT_TotalDescuento = new bool[] {false} ;
         BC000G14_A964INT_TotalNeto = new decimal[1] ;
         BC000G14_n964INT_TotalNeto = new bool[] {false} ;
         BC000G14_A965INT_TotalBruto = new decimal[1] ;
         BC000G14_n965INT_TotalBruto = new bool[] {false} ;
         BC000G14_A967INT_POSTCarAdvisor = new short[1] ;
         BC000G14_n967INT_POSTCarAdvisor = new bool[] {false} ;
         BC000G14_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G14_n993INT_UploadFecha = new bool[] {false} ;
         BC000G14_A994INT_UploadHora = new string[] {""} ;
         BC000G14_n994INT_UploadHora = new bool[] {false} ;
         BC000G14_A1197INT_SeccionBase = new string[] {""} ;
         BC000G14_n1197INT_SeccionBase = new bool[] {false} ;
         BC000G14_A1198INT_TipoFacturacion = new string[] {""} ;
         BC000G14_n1198INT_TipoFacturacion = new bool[] {false} ;
         BC000G14_A1tbCountry = new string[] {""} ;
         BC000G14_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G14_A3VELRANEXCodigo = new int[1] ;
         BC000G14_A989OTDestinosID = new short[1] ;
         BC000G14_n989OTDestinosID = new bool[] {false} ;
         // BC000G23 is the last header-shaped set. Its arrays sit at index 21 of the provider
         // list, not 23, because the list starts with BC000G2 at index 0, so index k holds the set
         // whose suffix is k plus 2.
         BC000G23_A968INT_Agente = new int[1] ;
         BC000G23_A544INT_TipoDocto = new string[] {""} ;
         BC000G23_A416INT_Numero = new string[] {""} ;
         BC000G23_A545INT_Rut = new string[] {""} ;
         BC000G23_A960INT_VELRANEXNombre = new string[] {""} ;
         BC000G23_n960INT_VELRANEXNombre = new bool[] {false} ;
         BC000G23_A962INT_VELRANEXEmpresa = new string[] {""} ;
         BC000G23_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         BC000G23_A417INT_Nombres = new string[] {""} ;
         BC000G23_n417INT_Nombres = new bool[] {false} ;
         BC000G23_A546INT_ClienteNORA = new string[] {""} ;
         BC000G23_n546INT_ClienteNORA = new bool[] {false} ;
         BC000G23_A418INT_Apellidos = new string[] {""} ;
         BC000G23_n418INT_Apellidos = new bool[] {false} ;
         BC000G23_A419INT_NombreEmpresa = new string[] {""} ;
         BC000G23_n419INT_NombreEmpresa = new bool[] {false} ;
         BC000G23_A577INT_Giro = new string[] {""} ;
         BC000G23_n577INT_Giro = new bool[] {false} ;
         BC000G23_A420INT_Correo = new string[] {""} ;
         BC000G23_n420INT_Correo = new bool[] {false} ;
         BC000G23_A421INT_TelefonoFijo = new string[] {""} ;
         BC000G23_n421INT_TelefonoFijo = new bool[] {false} ;
         BC000G23_A422INT_TelefonoCelular = new string[] {""} ;
         BC000G23_n422INT_TelefonoCelular = new bool[] {false} ;
         BC000G23_A423INT_DireccionCompleta = new string[] {""} ;
         BC000G23_n423INT_DireccionCompleta = new bool[] {false} ;
         BC000G23_A817INT_Tratamiento = new string[] {""} ;
         BC000G23_n817INT_Tratamiento = new bool[] {false} ;
         BC000G23_A424INT_Comuna = new string[] {""} ;
         BC000G23_n424INT_Comuna = new bool[] {false} ;
         BC000G23_A425INT_Ciudad = new string[] {""} ;
         BC000G23_n425INT_Ciudad = new bool[] {false} ;
         BC000G23_A426INT_VIN = new string[] {""} ;
         BC000G23_n426INT_VIN = new bool[] {false} ;
         BC000G23_A1201INT_TGT_Marca = new string[] {""} ;
         BC000G23_n1201INT_TGT_Marca = new bool[] {false} ;
         BC000G23_A1202INT_TGT_Modelo = new string[] {""} ;
         BC000G23_n1202INT_TGT_Modelo = new bool[] {false} ;
         BC000G23_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         BC000G23_n1203INT_TGT_AaK = new bool[] {false} ;
         BC000G23_A1204INT_TGT_Version = new string[] {""} ;
         BC000G23_n1204INT_TGT_Version = new bool[] {false} ;
         BC000G23_A1205INT_TGT_Color = new string[] {""} ;
         BC000G23_n1205INT_TGT_Color = new bool[] {false} ;
         BC000G23_A1206INT_TGT_Motor = new string[] {""} ;
         BC000G23_n1206INT_TGT_Motor = new bool[] {false} ;
         BC000G23_A1207INT_TGT_VFABFAB = new string[] {""} ;
         BC000G23_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         BC000G23_A1208INT_TGT_Comision = new string[] {""} ;
         BC000G23_n1208INT_TGT_Comision = new bool[] {false} ;
         BC000G23_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         BC000G23_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         BC000G23_A1210INT_TGT_Grupo = new string[] {""} ;
         BC000G23_n1210INT_TGT_Grupo = new bool[] {false} ;
         BC000G23_A1211INT_TGT_ColorExt = new string[] {""} ;
         BC000G23_n1211INT_TGT_ColorExt = new bool[] {false} ;
         BC000G23_A427INT_Patente = new string[] {""} ;
         BC000G23_n427INT_Patente = new bool[] {false} ;
         BC000G23_A428INT_Kilometraje = new int[1] ;
         BC000G23_n428INT_Kilometraje = new bool[] {false} ;
         BC000G23_A429INT_CodigoMarca = new string[] {""} ;
         BC000G23_n429INT_CodigoMarca = new bool[] {false} ;
         BC000G23_A430INT_AnoAaK = new short[1] ;
         BC000G23_n430INT_AnoAaK = new bool[] {false} ;
         BC000G23_A431INT_CodigoModelo = new string[] {""} ;
         BC000G23_n431INT_CodigoModelo = new bool[] {false} ;
         BC000G23_A432INT_Version = new string[] {""} ;
         BC000G23_n432INT_Version = new bool[] {false} ;
         BC000G23_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         BC000G23_n433INT_FechaCreacion = new bool[] {false} ;
         BC000G23_A442INT_TotalInsumosPanol = new decimal[1] ;
         BC000G23_n442INT_TotalInsumosPanol = new bool[] {false} ;
         BC000G23_A547INT_SIICodigo = new short[1] ;
         BC000G23_n547INT_SIICodigo = new bool[] {false} ;
         BC000G23_A548INT_SIIFolio = new long[1] ;
         BC000G23_n548INT_SIIFolio = new bool[] {false} ;
         BC000G23_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G23_n961INT_SIIFecha = new bool[] {false} ;
         BC000G23_A444INT_OT_Tipo = new string[] {""} ;
         BC000G23_n444INT_OT_Tipo = new bool[] {false} ;
         BC000G23_A581INT_OT_TipoHomologado = new string[] {""} ;
         BC000G23_n581INT_OT_TipoHomologado = new bool[] {false} ;
         BC000G23_A435INT_OT_NombreAsesor = new string[] {""} ;
         BC000G23_n435INT_OT_NombreAsesor = new bool[] {false} ;
         BC000G23_A436INT_OT_NombreTecnico = new string[] {""} ;
         BC000G23_n436INT_OT_NombreTecnico = new bool[] {false} ;
         BC000G23_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         BC000G23_n437INT_OT_FechaCierre = new bool[] {false} ;
         BC000G23_A945INT_TotalMO = new decimal[1] ;
         BC000G23_n945INT_TotalMO = new bool[] {false} ;
         BC000G23_A946INT_TotalRepuesto = new decimal[1] ;
         BC000G23_n946INT_TotalRepuesto = new bool[] {false} ;
         BC000G23_A947INT_TotalLubricante = new decimal[1] ;
         BC000G23_n947INT_TotalLubricante = new bool[] {false} ;
         BC000G23_A948INT_TotalAdicional = new decimal[1] ;
         BC000G23_n948INT_TotalAdicional = new bool[] {false} ;
         BC000G23_A949INT_TotalDescuento = new decimal[1] ;
         BC000G23_n949INT_TotalDescuento = new bool[] {false} ;
         BC000G23_A964INT_TotalNeto = new decimal[1] ;
         BC000G23_n964INT_TotalNeto = new bool[] {false} ;
         BC000G23_A965INT_TotalBruto = new decimal[1] ;
         BC000G23_n965INT_TotalBruto = new bool[] {false} ;
         BC000G23_A967INT_POSTCarAdvisor = new short[1] ;
         BC000G23_n967INT_POSTCarAdvisor = new bool[] {false} ;
         BC000G23_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         BC000G23_n993INT_UploadFecha = new bool[] {false} ;
         BC000G23_A994INT_UploadHora = new string[] {""} ;
         BC000G23_n994INT_UploadHora = new bool[] {false} ;
         BC000G23_A1197INT_SeccionBase = new string[] {""} ;
         BC000G23_n1197INT_SeccionBase = new bool[] {false} ;
         BC000G23_A1198INT_TipoFacturacion = new string[] {""} ;
         BC000G23_n1198INT_TipoFacturacion = new bool[] {false} ;
         BC000G23_A1tbCountry = new string[] {""} ;
         BC000G23_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G23_A3VELRANEXCodigo = new int[1] ;
         BC000G23_A989OTDestinosID = new short[1] ;
         BC000G23_n989OTDestinosID = new bool[] {false} ;
         // INT_MO_Codigo is the only string pair the MO group resets. Its other columns,
         // INT_MO_Unidad and INT_MO_Valor, are decimals with zeroed buffers and no Z or A reset in
         // this method.
         Z438INT_MO_Codigo = "";
         A438INT_MO_Codigo = "";
         // The MO sets start with the seven shared columns, tbCountry, VELRANEXGrupoID,
         // VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut. They then add
         // INT_MO_Codigo and two flagged decimals, which makes 8 plain arrays plus 2 value and
         // flag pairs, 12 arrays per full set.
         BC000G24_A1tbCountry = new string[] {""} ;
         BC000G24_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G24_A3VELRANEXCodigo = new int[1] ;
         BC000G24_A968INT_Agente = new int[1] ;
         BC000G24_A544INT_TipoDocto = new string[] {""} ;
         BC000G24_A416INT_Numero = new string[] {""} ;
         BC000G24_A545INT_Rut = new string[] {""} ;
         BC000G24_A438INT_MO_Codigo = new string[] {""} ;
         BC000G24_A549INT_MO_Unidad = new decimal[1] ;
         BC000G24_n549INT_MO_Unidad = new bool[] {false} ;
         BC000G24_A550INT_MO_Valor = new decimal[1] ;
         BC000G24_n550INT_MO_Valor = new bool[] {false} ;
         // BC000G25 stops after INT_MO_Codigo, giving 8 arrays and no flags. Each line group has
         // one such shorter set: BC000G25, BC000G31, BC000G37, BC000G43, BC000G49 and BC000G55.
         BC000G25_A1tbCountry = new string[] {""} ;
         BC000G25_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G25_A3VELRANEXCodigo = new int[1] ;
         BC000G25_A968INT_Agente = new int[1] ;
         BC000G25_A544INT_TipoDocto = new string[] {""} ;
         BC000G25_A416INT_Numero = new string[] {""} ;
         BC000G25_A545INT_Rut = new string[] {""} ;
         BC000G25_A438INT_MO_Codigo = new string[] {""} ;
         // BC000G29 has the full MO shape again. The MO group thus has four full sets, BC000G12,
         // BC000G13, BC000G24 and BC000G29, at provider indexes 10, 11, 22 and 27, plus the
         // shorter BC000G25 at index 23.
         BC000G29_A1tbCountry = new string[] {""} ;
         BC000G29_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G29_A3VELRANEXCodigo = new int[1] ;
         BC000G29_A968INT_Agente = new int[1] ;
         BC000G29_A544INT_TipoDocto = new string[] {""} ;
         BC000G29_A416INT_Numero = new string[] {""} ;
         BC000G29_A545INT_Rut = new string[] {""} ;
         BC000G29_A438INT_MO_Codigo = new string[] {""} ;
         BC000G29_A549INT_MO_Unidad = new decimal[1] ;
         BC000G29_n549INT_MO_Unidad = new bool[] {false} ;
         BC000G29_A550INT_MO_Valor = new decimal[1] ;
         BC000G29_n550INT_MO_Valor = new bool[] {false} ;
         // BC000G13 and BC000G12 are created here after the other MO sets, yet they sit at indexes
         // 11 and 10 of the provider list. The order of creation in this method does not matter;
         // only each set's position in the pr_default list does.
         BC000G13_A1tbCountry = new string[] {""} ;
         BC000G13_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G13_A3VELRANEXCodigo = new int[1] ;
         BC000G13_A968INT_Agente = new int[1] ;
         BC000G13_A544INT_TipoDocto = new string[] {""} ;
         BC000G13_A416INT_Numero = new string[] {""} ;
         BC000G13_A545INT_Rut = new string[] {""} ;
         BC000G13_A438INT_MO_Codigo = new string[] {""} ;
         BC000G13_A549INT_MO_Unidad = new decimal[1] ;
         BC000G13_n549INT_MO_Unidad = new bool[] {false} ;
         BC000G13_A550INT_MO_Valor = new decimal[1] ;
         BC000G13_n550INT_MO_Valor = new bool[] {false} ;
         // sMode104 is cleared among the MO buffers, between BC000G13 and BC000G12.
         sMode104 = "";
         BC000G12_A1tbCountry = new string[] {""} ;
         BC000G12_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G12_A3VELRANEXCodigo = new int[1] ;
         BC000G12_A968INT_Agente = new int[1] ;
         BC000G12_A544INT_TipoDocto = new string[] {""} ;
         BC000G12_A416INT_Numero = new string[] {""} ;
         BC000G12_A545INT_Rut = new string[] {""} ;
         BC000G12_A438INT_MO_Codigo = new string[] {""} ;
         BC000G12_A549INT_MO_Unidad = new decimal[1] ;
         BC000G12_n549INT_MO_Unidad = new bool[] {false} ;
         BC000G12_A550INT_MO_Valor = new decimal[1] ;
         BC000G12_n550INT_MO_Valor = new bool[] {false} ;
         // After the seven shared columns, the Rep sets have two string columns, INT_Rep_Tipo and
         // INT_Rep_Codigo, then the flagged decimals INT_Rep_Cantidad and INT_Rep_Valor. That is 9
         // plain arrays plus 2 pairs, 13 arrays per full set, one more than an MO, Lub or Adi set.
         BC000G30_A1tbCountry = new string[] {""} ;
         BC000G30_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G30_A3VELRANEXCodigo = new int[1] ;
         BC000G30_A968INT_Agente = new int[1] ;
         BC000G30_A544INT_TipoDocto = new string[] {""} ;
         BC000G30_A416INT_Numero = new string[] {""} ;
         BC000G30_A545INT_Rut = new string[] {""} ;
         BC000G30_A439INT_Rep_Tipo = new string[] {""} ;
         BC000G30_A551INT_Rep_Codigo = new string[] {""} ;
         BC000G30_A552INT_Rep_Cantidad = new decimal[1] ;
         BC000G30_n552INT_Rep_Cantidad = new bool[] {false} ;
         BC000G30_A553INT_Rep_Valor = new decimal[1] ;
         BC000G30_n553INT_Rep_Valor = new bool[] {false} ;
         // Both Rep string pairs, INT_Rep_Tipo and INT_Rep_Codigo, are reset here, one after the
         // other. The Mes group further down has the same two-string layout.
         Z439INT_Rep_Tipo = "";
         A439INT_Rep_Tipo = "";
         Z551INT_Rep_Codigo = "";
         A551INT_Rep_Codigo = "";
         // BC000G31 ends after INT_Rep_Codigo, so it holds 9 arrays. That is one more than the
         // shorter sets of the single-code groups, because of the extra INT_Rep_Tipo column.
         BC000G31_A1tbCountry = new string[] {""} ;
         BC000G31_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G31_A3VELRANEXCodigo = new int[1] ;
         BC000G31_A968INT_Agente = new int[1] ;
         BC000G31_A544INT_TipoDocto = new string[] {""} ;
         BC000G31_A416INT_Numero = new string[] {""} ;
         BC000G31_A545INT_Rut = new string[] {""} ;
         BC000G31_A439INT_Rep_Tipo = new string[] {""} ;
         BC000G31_A551INT_Rep_Codigo = new string[] {""} ;
         // BC000G11 and BC000G10 hold the full Rep shape and sit at provider indexes 9 and 8.
         // BC000G30 and BC000G35 complete the group at indexes 28 and 33, with BC000G31 at 29.
         BC000G11_A1tbCountry = new string[] {""} ;
         BC000G11_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G11_A3VELRANEXCodigo = new int[1] ;
         BC000G11_A968INT_Agente = new int[1] ;
         BC000G11_A544INT_TipoDocto = new string[] {""} ;
         BC000G11_A416INT_Numero = new string[] {""} ;
         BC000G11_A545INT_Rut = new string[] {""} ;
         BC000G11_A439INT_Rep_Tipo = new string[] {""} ;
         BC000G11_A551INT_Rep_Codigo = new string[] {""} ;
         BC000G11_A552INT_Rep_Cantidad = new decimal[1] ;
         BC000G11_n552INT_Rep_Cantidad = new bool[] {false} ;
         BC000G11_A553INT_Rep_Valor = new decimal[1] ;
         BC000G11_n553INT_Rep_Valor = new bool[] {false} ;
         BC000G35_A1tbCountry = new string[] {""} ;
         BC000G35_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G35_A3VELRANEXCodigo = new int[1] ;
         BC000G35_A968INT_Agente = new int[1] ;
         BC000G35_A544INT_TipoDocto = new string[] {""} ;
         BC000G35_A416INT_Numero = new string[] {""} ;
         BC000G35_A545INT_Rut = new string[] {""} ;
         BC000G35_A439INT_Rep_Tipo = new string[] {""} ;
         BC000G35_A551INT_Rep_Codigo = new string[] {""} ;
         BC000G35_A552INT_Rep_Cantidad = new decimal[1] ;
         BC000G35_n552INT_Rep_Cantidad = new bool[] {false} ;
         BC000G35_A553INT_Rep_Valor = new decimal[1] ;
         BC000G35_n553INT_Rep_Valor = new bool[] {false} ;
         // sMode105 is cleared among the Rep buffers.
         sMode105 = "";
         BC000G10_A1tbCountry = new string[] {""} ;
         BC000G10_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G10_A3VELRANEXCodigo = new int[1] ;
         BC000G10_A968INT_Agente = new int[1] ;
         BC000G10_A544INT_TipoDocto = new string[] {""} ;
         BC000G10_A416INT_Numero = new string[] {""} ;
         BC000G10_A545INT_Rut = new string[] {""} ;
         BC000G10_A439INT_Rep_Tipo = new string[] {""} ;
         BC000G10_A551INT_Rep_Codigo = new string[] {""} ;
         BC000G10_A552INT_Rep_Cantidad = new decimal[1] ;
         BC000G10_n552INT_Rep_Cantidad = new bool[] {false} ;
         BC000G10_A553INT_Rep_Valor = new decimal[1] ;
         BC000G10_n553INT_Rep_Valor = new bool[] {false} ;
         // INT_Lub_Codigo is the Lub group's single string pair. INT_Lub_Cantidad and
         // INT_Lub_Valor are flagged decimals in every full Lub set and get no Z or A reset here.
         Z440INT_Lub_Codigo = "";
         A440INT_Lub_Codigo = "";
         // The full Lub sets, BC000G8, BC000G9, BC000G36 and BC000G41, each hold 12 arrays in the
         // same order as the MO sets, with Lub columns in place of the MO ones. BC000G37 is the
         // shorter set with 8 arrays.
         BC000G36_A1tbCountry = new string[] {""} ;
         BC000G36_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G36_A3VELRANEXCodigo = new int[1] ;
         BC000G36_A968INT_Agente = new int[1] ;
         BC000G36_A544INT_TipoDocto = new string[] {""} ;
         BC000G36_A416INT_Numero = new string[] {""} ;
         BC000G36_A545INT_Rut = new string[] {""} ;
         BC000G36_A440INT_Lub_Codigo = new string[] {""} ;
         BC000G36_A554INT_Lub_Cantidad = new decimal[1] ;
         BC000G36_n554INT_Lub_Cantidad = new bool[] {false} ;
         BC000G36_A555INT_Lub_Valor = new decimal[1] ;
         BC000G36_n555INT_Lub_Valor = new bool[] {false} ;
         BC000G37_A1tbCountry = new string[] {""} ;
         BC000G37_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G37_A3VELRANEXCodigo = new int[1] ;
         BC000G37_A968INT_Agente = new int[1] ;
         BC000G37_A544INT_TipoDocto = new string[] {""} ;
         BC000G37_A416INT_Numero = new string[] {""} ;
         BC000G37_A545INT_Rut = new string[] {""} ;
         BC000G37_A440INT_Lub_Codigo = new string[] {""} ;
         BC000G9_A1tbCountry = new string[] {""} ;
         BC000G9_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G9_A3VELRANEXCodigo = new int[1] ;
         BC000G9_A968INT_Agente = new int[1] ;
         BC000G9_A544INT_TipoDocto = new string[] {""} ;
         BC000G9_A416INT_Numero = new string[] {""} ;
         BC000G9_A545INT_Rut = new string[] {""} ;
         BC000G9_A440INT_Lub_Codigo = new string[] {""} ;
         BC000G9_A554INT_Lub_Cantidad = new decimal[1] ;
         BC000G9_n554INT_Lub_Cantidad = new bool[] {false} ;
         BC000G9_A555INT_Lub_Valor = new decimal[1] ;
         BC000G9_n555INT_Lub_Valor = new bool[] {false} ;
         // sMode106 is cleared among the Lub buffers.
         sMode106 = "";
         BC000G8_A1tbCountry = new string[] {""} ;
         BC000G8_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G8_A3VELRANEXCodigo = new int[1] ;
         BC000G8_A968INT_Agente = new int[1] ;
         BC000G8_A544INT_TipoDocto = new string[] {""} ;
         BC000G8_A416INT_Numero = new string[] {""} ;
         BC000G8_A545INT_Rut = new string[] {""} ;
         BC000G8_A440INT_Lub_Codigo = new string[] {""} ;
         BC000G8_A554INT_Lub_Cantidad = new decimal[1] ;
         BC000G8_n554INT_Lub_Cantidad = new bool[] {false} ;
         BC000G8_A555INT_Lub_Valor = new decimal[1] ;
         BC000G8_n555INT_Lub_Valor = new bool[] {false} ;
         BC000G41_A1tbCountry = new string[] {""} ;
         BC000G41_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G41_A3VELRANEXCodigo = new int[1] ;
         BC000G41_A968INT_Agente = new int[1] ;
         BC000G41_A544INT_TipoDocto = new string[] {""} ;
         BC000G41_A416INT_Numero = new string[] {""} ;
         BC000G41_A545INT_Rut = new string[] {""} ;
         BC000G41_A440INT_Lub_Codigo = new string[] {""} ;
         BC000G41_A554INT_Lub_Cantidad = new decimal[1] ;
         BC000G41_n554INT_Lub_Cantidad = new bool[] {false} ;
         BC000G41_A555INT_Lub_Valor = new decimal[1] ;
         BC000G41_n555INT_Lub_Valor = new bool[] {false} ;
         // INT_Adi_Codigo is the Adi group's single string pair. INT_Adi_Cantidad and
         // INT_Adi_Valor get only their zeroed buffers.
         Z441INT_Adi_Codigo = "";
         A441INT_Adi_Codigo = "";
         // The full Adi sets, BC000G6, BC000G7, BC000G42 and BC000G47, sit at provider indexes 4,
         // 5, 40 and 45 and follow the 12-array MO layout. BC000G43, at index 41, is the shorter
         // one.
         BC000G42_A1tbCountry = new string[] {""} ;
         BC000G42_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G42_A3VELRANEXCodigo = new int[1] ;
         BC000G42_A968INT_Agente = new int[1] ;
         BC000G42_A544INT_TipoDocto = new string[] {""} ;
         BC000G42_A416INT_Numero = new string[] {""} ;
         BC000G42_A545INT_Rut = new string[] {""} ;
         BC000G42_A441INT_Adi_Codigo = new string[] {""} ;
         BC000G42_A556INT_Adi_Cantidad = new decimal[1] ;
         BC000G42_n556INT_Adi_Cantidad = new bool[] {false} ;
         BC000G42_A557INT_Adi_Valor = new decimal[1] ;
         BC000G42_n557INT_Adi_Valor = new bool[] {false} ;
         BC000G43_A1tbCountry = new string[] {""} ;
         BC000G43_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G43_A3VELRANEXCodigo = new int[1] ;
         BC000G43_A968INT_Agente = new int[1] ;
         BC000G43_A544INT_TipoDocto = new string[] {""} ;
         BC000G43_A416INT_Numero = new string[] {""} ;
         BC000G43_A545INT_Rut = new string[] {""} ;
         BC000G43_A441INT_Adi_Codigo = new string[] {""} ;
         BC000G7_A1tbCountry = new string[] {""} ;
         BC000G7_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G7_A3VELRANEXCodigo = new int[1] ;
         BC000G7_A968INT_Agente = new int[1] ;
         BC000G7_A544INT_TipoDocto = new string[] {""} ;
         BC000G7_A416INT_Numero = new string[] {""} ;
         BC000G7_A545INT_Rut = new string[] {""} ;
         BC000G7_A441INT_Adi_Codigo = new string[] {""} ;
         BC000G7_A556INT_Adi_Cantidad = new decimal[1] ;
         BC000G7_n556INT_Adi_Cantidad = new bool[] {false} ;
         BC000G7_A557INT_Adi_Valor = new decimal[1] ;
         BC000G7_n557INT_Adi_Valor = new bool[] {false} ;
         // sMode107 is cleared among the Adi buffers.
         sMode107 = "";
         BC000G6_A1tbCountry = new string[] {""} ;
         BC000G6_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G6_A3VELRANEXCodigo = new int[1] ;
         BC000G6_A968INT_Agente = new int[1] ;
         BC000G6_A544INT_TipoDocto = new string[] {""} ;
         BC000G6_A416INT_Numero = new string[] {""} ;
         BC000G6_A545INT_Rut = new string[] {""} ;
         BC000G6_A441INT_Adi_Codigo = new string[] {""} ;
         BC000G6_A556INT_Adi_Cantidad = new decimal[1] ;
         BC000G6_n556INT_Adi_Cantidad = new bool[] {false} ;
         BC000G6_A557INT_Adi_Valor = new decimal[1] ;
         BC000G6_n557INT_Adi_Valor = new bool[] {false} ;
         BC000G47_A1tbCountry = new string[] {""} ;
         BC000G47_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G47_A3VELRANEXCodigo = new int[1] ;
         BC000G47_A968INT_Agente = new int[1] ;
         BC000G47_A544INT_TipoDocto = new string[] {""} ;
         BC000G47_A416INT_Numero = new string[] {""} ;
         BC000G47_A545INT_Rut = new string[] {""} ;
         BC000G47_A441INT_Adi_Codigo = new string[] {""} ;
         BC000G47_A556INT_Adi_Cantidad = new decimal[1] ;
         BC000G47_n556INT_Adi_Cantidad = new bool[] {false} ;
         BC000G47_A557INT_Adi_Valor = new decimal[1] ;
         BC000G47_n557INT_Adi_Valor = new bool[] {false} ;
         // The Mes group resets two string pairs, INT_Mes_Tipo and INT_Mes_Codigo. Its two decimal
         // columns are left to their zeroed buffers.
         Z558INT_Mes_Tipo = "";
         A558INT_Mes_Tipo = "";
         Z559INT_Mes_Codigo = "";
         A559INT_Mes_Codigo = "";
         // The Mes sets repeat the Rep layout: seven shared columns, INT_Mes_Tipo, INT_Mes_Codigo,
         // then flagged INT_Mes_Cantidad and INT_Mes_Valor, 13 arrays in all. The full sets are
         // BC000G4, BC000G5, BC000G48 and BC000G53, at indexes 2, 3, 46 and 51.
         BC000G48_A1tbCountry = new string[] {""} ;
         BC000G48_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G48_A3VELRANEXCodigo = new int[1] ;
         BC000G48_A968INT_Agente = new int[1] ;
         BC000G48_A544INT_TipoDocto = new string[] {""} ;
         BC000G48_A416INT_Numero = new string[] {""} ;
         BC000G48_A545INT_Rut = new string[] {""} ;
         BC000G48_A558INT_Mes_Tipo = new string[] {""} ;
         BC000G48_A559INT_Mes_Codigo = new string[] {""} ;
         BC000G48_A560INT_Mes_Cantidad = new decimal[1] ;
         BC000G48_n560INT_Mes_Cantidad = new bool[] {false} ;
         BC000G48_A561INT_Mes_Valor = new decimal[1] ;
         BC000G48_n561INT_Mes_Valor = new bool[] {false} ;
         // BC000G49 ends after INT_Mes_Codigo with 9 arrays, matching the shorter Rep set.
         BC000G49_A1tbCountry = new string[] {""} ;
         BC000G49_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G49_A3VELRANEXCodigo = new int[1] ;
         BC000G49_A968INT_Agente = new int[1] ;
         BC000G49_A544INT_TipoDocto = new string[] {""} ;
         BC000G49_A416INT_Numero = new string[] {""} ;
         BC000G49_A545INT_Rut = new string[] {""} ;
         BC000G49_A558INT_Mes_Tipo = new string[] {""} ;
         BC000G49_A559INT_Mes_Codigo = new string[] {""} ;
         BC000G5_A1tbCountry = new string[] {""} ;
         BC000G5_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G5_A3VELRANEXCodigo = new int[1] ;
         BC000G5_A968INT_Agente = new int[1] ;
         BC000G5_A544INT_TipoDocto = new string[] {""} ;
         BC000G5_A416INT_Numero = new string[] {""} ;
         BC000G5_A545INT_Rut = new string[] {""} ;
         BC000G5_A558INT_Mes_Tipo = new string[] {""} ;
         BC000G5_A559INT_Mes_Codigo = new string[] {""} ;
         BC000G5_A560INT_Mes_Cantidad = new decimal[1] ;
         BC000G5_n560INT_Mes_Cantidad = new bool[] {false} ;
         BC000G5_A561INT_Mes_Valor = new decimal[1] ;
         BC000G5_n561INT_Mes_Valor = new bool[] {false} ;
         // sMode108 is cleared among the Mes buffers.
         sMode108 = "";
         BC000G4_A1tbCountry = new string[] {""} ;
         BC000G4_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G4_A3VELRANEXCodigo = new int[1] ;
         BC000G4_A968INT_Agente = new int[1] ;
         BC000G4_A544INT_TipoDocto = new string[] {""} ;
         BC000G4_A416INT_Numero = new string[] {""} ;
         BC000G4_A545INT_Rut = new string[] {""} ;
         BC000G4_A558INT_Mes_Tipo = new string[] {""} ;
         BC000G4_A559INT_Mes_Codigo = new string[] {""} ;
         BC000G4_A560INT_Mes_Cantidad = new decimal[1] ;
         BC000G4_n560INT_Mes_Cantidad = new bool[] {false} ;
         BC000G4_A561INT_Mes_Valor = new decimal[1] ;
         BC000G4_n561INT_Mes_Valor = new bool[] {false} ;
         BC000G53_A1tbCountry = new string[] {""} ;
         BC000G53_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G53_A3VELRANEXCodigo = new int[1] ;
         BC000G53_A968INT_Agente = new int[1] ;
         BC000G53_A544INT_TipoDocto = new string[] {""} ;
         BC000G53_A416INT_Numero = new string[] {""} ;
         BC000G53_A545INT_Rut = new string[] {""} ;
         BC000G53_A558INT_Mes_Tipo = new string[] {""} ;
         BC000G53_A559INT_Mes_Codigo = new string[] {""} ;
         BC000G53_A560INT_Mes_Cantidad = new decimal[1] ;
         BC000G53_n560INT_Mes_Cantidad = new bool[] {false} ;
         BC000G53_A561INT_Mes_Valor = new decimal[1] ;
         BC000G53_n561INT_Mes_Valor = new bool[] {false} ;
         // The ALL group resets six string pairs, more than any other line group: INT_ALL_Codigo,
         // INT_ALL_Descripcion, INT_ALL_TipoRepuesto, INT_ALL_Servicio, INT_ALL_Asesor and
         // INT_ALL_Mecanico.
         Z950INT_ALL_Codigo = "";
         A950INT_ALL_Codigo = "";
         Z951INT_ALL_Descripcion = "";
         A951INT_ALL_Descripcion = "";
         Z956INT_ALL_TipoRepuesto = "";
         A956INT_ALL_TipoRepuesto = "";
         Z957INT_ALL_Servicio = "";
         A957INT_ALL_Servicio = "";
         Z958INT_ALL_Asesor = "";
         A958INT_ALL_Asesor = "";
         Z959INT_ALL_Mecanico = "";
         A959INT_ALL_Mecanico = "";
         // The full ALL sets carry 28 arrays: the seven shared columns, INT_ALL_Linea, then ten
         // flagged columns, so 8 plain arrays plus 10 pairs. Unlike in the other groups, the code
         // column INT_ALL_Codigo here has a flag of its own.
         BC000G54_A1tbCountry = new string[] {""} ;
         BC000G54_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G54_A3VELRANEXCodigo = new int[1] ;
         BC000G54_A968INT_Agente = new int[1] ;
         BC000G54_A544INT_TipoDocto = new string[] {""} ;
         BC000G54_A416INT_Numero = new string[] {""} ;
         BC000G54_A545INT_Rut = new string[] {""} ;
         // INT_ALL_Linea is an unflagged short, the eighth column of every ALL set. It is the only
         // column BC000G55 adds after the shared seven, and the short type caps it at 32,767.
         BC000G54_A944INT_ALL_Linea = new short[1] ;
         BC000G54_A950INT_ALL_Codigo = new string[] {""} ;
         BC000G54_n950INT_ALL_Codigo = new bool[] {false} ;
         BC000G54_A951INT_ALL_Descripcion = new string[] {""} ;
         BC000G54_n951INT_ALL_Descripcion = new bool[] {false} ;
         // INT_ALL_Cantidad, INT_ALL_Precio, INT_ALL_Descuento and INT_ALL_Total are four separate
         // flagged decimal columns. Nothing in this method derives one from the others.
         BC000G54_A952INT_ALL_Cantidad = new decimal[1] ;
         BC000G54_n952INT_ALL_Cantidad = new bool[] {false} ;
         BC000G54_A953INT_ALL_Precio = new decimal[1] ;
         BC000G54_n953INT_ALL_Precio = new bool[] {false} ;
         BC000G54_A954INT_ALL_Descuento = new decimal[1] ;
         BC000G54_n954INT_ALL_Descuento = new bool[] {false} ;
         BC000G54_A955INT_ALL_Total = new decimal[1] ;
         BC000G54_n955INT_ALL_Total = new bool[] {false} ;
         BC000G54_A956INT_ALL_TipoRepuesto = new string[] {""} ;
         BC000G54_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
         BC000G54_A957INT_ALL_Servicio = new string[] {""} ;
         BC000G54_n957INT_ALL_Servicio = new bool[] {false} ;
         BC000G54_A958INT_ALL_Asesor = new string[] {""} ;
         BC000G54_n958INT_ALL_Asesor = new bool[] {false} ;
         BC000G54_A959INT_ALL_Mecanico = new string[] {""} ;
         BC000G54_n959INT_ALL_Mecanico = new bool[] {false} ;
         // BC000G55, at provider index 53, is the shorter ALL set with 8 arrays.
         BC000G55_A1tbCountry = new string[] {""} ;
         BC000G55_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G55_A3VELRANEXCodigo = new int[1] ;
         BC000G55_A968INT_Agente = new int[1] ;
         BC000G55_A544INT_TipoDocto = new string[] {""} ;
         BC000G55_A416INT_Numero = new string[] {""} ;
         BC000G55_A545INT_Rut = new string[] {""} ;
         BC000G55_A944INT_ALL_Linea = new short[1] ;
         BC000G3_A1tbCountry = new string[] {""} ;
         BC000G3_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G3_A3VELRANEXCodigo = new int[1] ;
         BC000G3_A968INT_Agente = new int[1] ;
         BC000G3_A544INT_TipoDocto = new string[] {""} ;
         BC000G3_A416INT_Numero = new string[] {""} ;
         BC000G3_A545INT_Rut = new string[] {""} ;
         BC000G3_A944INT_ALL_Linea = new short[1] ;
         BC000G3_A950INT_ALL_Codigo = new string[] {""} ;
         BC000G3_n950INT_ALL_Codigo = new bool[] {false} ;
         BC000G3_A951INT_ALL_Descripcion = new string[] {""} ;
         BC000G3_n951INT_ALL_Descripcion = new bool[] {false} ;
         BC000G3_A952INT_ALL_Cantidad = new decimal[1] ;
         BC000G3_n952INT_ALL_Cantidad = new bool[] {false} ;
         BC000G3_A953INT_ALL_Precio = new decimal[1] ;
         BC000G3_n953INT_ALL_Precio = new bool[] {false} ;
         BC000G3_A954INT_ALL_Descuento = new decimal[1] ;
         BC000G3_n954INT_ALL_Descuento = new bool[] {false} ;
         BC000G3_A955INT_ALL_Total = new decimal[1] ;
         BC000G3_n955INT_ALL_Total = new bool[] {false} ;
         BC000G3_A956INT_ALL_TipoRepuesto = new string[] {""} ;
         BC000G3_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
         BC000G3_A957INT_ALL_Servicio = new string[] {""} ;
         BC000G3_n957INT_ALL_Servicio = new bool[] {false} ;
         BC000G3_A958INT_ALL_Asesor = new string[] {""} ;
         BC000G3_n958INT_ALL_Asesor = new bool[] {false} ;
         BC000G3_A959INT_ALL_Mecanico = new string[] {""} ;
         BC000G3_n959INT_ALL_Mecanico = new bool[] {false} ;
         // sMode109 is cleared among the ALL buffers, between BC000G3 and BC000G2.
         sMode109 = "";
         // BC000G2 opens the provider list at index 0, followed by BC000G3 at index 1. The full
         // ALL sets are BC000G2, BC000G3, BC000G54 and BC000G59.
         BC000G2_A1tbCountry = new string[] {""} ;
         BC000G2_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G2_A3VELRANEXCodigo = new int[1] ;
         BC000G2_A968INT_Agente = new int[1] ;
         BC000G2_A544INT_TipoDocto = new string[] {""} ;
         BC000G2_A416INT_Numero = new string[] {""} ;
         BC000G2_A545INT_Rut = new string[] {""} ;
         BC000G2_A944INT_ALL_Linea = new short[1] ;
         BC000G2_A950INT_ALL_Codigo = new string[] {""} ;
         BC000G2_n950INT_ALL_Codigo = new bool[] {false} ;
         BC000G2_A951INT_ALL_Descripcion = new string[] {""} ;
         BC000G2_n951INT_ALL_Descripcion = new bool[] {false} ;
         BC000G2_A952INT_ALL_Cantidad = new decimal[1] ;
         BC000G2_n952INT_ALL_Cantidad = new bool[] {false} ;
         BC000G2_A953INT_ALL_Precio = new decimal[1] ;
         BC000G2_n953INT_ALL_Precio = new bool[] {false} ;
         BC000G2_A954INT_ALL_Descuento = new decimal[1] ;
         BC000G2_n954INT_ALL_Descuento = new bool[] {false} ;
         BC000G2_A955INT_ALL_Total = new decimal[1] ;
         BC000G2_n955INT_ALL_Total = new bool[] {false} ;
         BC000G2_A956INT_ALL_TipoRepuesto = new string[] {""} ;
         BC000G2_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
         BC000G2_A957INT_ALL_Servicio = new string[] {""} ;
         BC000G2_n957INT_ALL_Servicio = new bool[] {false} ;
         BC000G2_A958INT_ALL_Asesor = new string[] {""} ;
         BC000G2_n958INT_ALL_Asesor = new bool[] {false} ;
         BC000G2_A959INT_ALL_Mecanico = new string[] {""} ;
         BC000G2_n959INT_ALL_Mecanico = new bool[] {false} ;
         // BC000G59 is the last full ALL set and sits at index 57, just before BC000G60.
         BC000G59_A1tbCountry = new string[] {""} ;
         BC000G59_A2VELRANEXGrupoID = new string[] {""} ;
         BC000G59_A3VELRANEXCodigo = new int[1] ;
         BC000G59_A968INT_Agente = new int[1] ;
         BC000G59_A544INT_TipoDocto = new string[] {""} ;
         BC000G59_A416INT_Numero = new string[] {""} ;
         BC000G59_A545INT_Rut = new string[] {""} ;
         BC000G59_A944INT_ALL_Linea = new short[1] ;
         BC000G59_A950INT_ALL_Codigo = new string[] {""} ;
         BC000G59_n950INT_ALL_Codigo = new bool[] {false} ;
         BC000G59_A951INT_ALL_Descripcion = new string[] {""} ;
         BC000G59_n951INT_ALL_Descripcion = new bool[] {false} ;
         BC000G59_A952INT_ALL_Cantidad = new decimal[1] ;
         BC000G59_n952INT_ALL_Cantidad = new bool[] {false} ;
         BC000G59_A953INT_ALL_Precio = new decimal[1] ;
         BC000G59_n953INT_ALL_Precio = new bool[] {false} ;
         BC000G59_A954INT_ALL_Descuento = new decimal[1] ;
         BC000G59_n954INT_ALL_Descuento = new bool[] {false} ;
         BC000G59_A955INT_ALL_Total = new decimal[1] ;
         BC000G59_n955INT_ALL_Total = new bool[] {false} ;
         BC000G59_A956INT_ALL_TipoRepuesto = new string[] {""} ;
         BC000G59_n956INT_ALL_TipoRepuesto = new bool[] {false} ;
         BC000G59_A957INT_ALL_Servicio = new string[] {""} ;
         BC000G59_n957INT_ALL_Servicio = new bool[] {false} ;
         BC000G59_A958INT_ALL_Asesor = new string[] {""} ;
         BC000G59_n958INT_ALL_Asesor = new bool[] {false} ;
         BC000G59_A959INT_ALL_Mecanico = new string[] {""} ;
         BC000G59_n959INT_ALL_Mecanico = new bool[] {false} ;
         // BC000G60 is created last and sits at the last index, 58, of the provider list, which
         // therefore holds 59 entries, one for each suffix from BC000G2 through BC000G60.
         BC000G60_A1tbCountry = new string[] {""} ;
         // BackMsgLst and LclMsgLst are two separate message list objects, so a message added to
         // one is not in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // pr_gam gets its own data store class and an empty cursor list, so no buffers are
         // registered with it here. Every array created above goes to pr_default instead.
         pr_gam = new DataStoreProvider(context, new garneren_bc__gam(),
            new Object[][] {
            }
         );
         // pr_default receives one inner array per cursor, and index k holds the set for suffix k
         // plus 2: index 12 holds BC000G14's 117 arrays, and index 17 holds BC000G19's 7. Empty
         // inner arrays occupy the suffixes that have no buffers, in runs of three such as
         // BC000G20 to BC000G22 and BC000G26 to BC000G28. They keep every later set at its index,
         // so deleting one would shift all that follow.
         pr_default = new DataStoreProvider(context, new garneren_bc__default(),
            new Object[][] {
                new Object[] {
               BC000G2_A1tbCountry, BC000G2_A2VELRANEXGrupoID, BC000G2_A3VELRANEXCodigo, BC000G2_A968INT_Agente, BC000G2_A544INT_TipoDocto, BC000G2_A416INT_Numero, BC000G2_A545INT_Rut, BC000G2_A944INT_ALL_Linea, BC000G2_A950INT_ALL_Codigo, BC000G2_n950INT_ALL_Codigo,
               BC000G2_A951INT_ALL_Descripcion, BC000G2_n951INT_ALL_Descripcion, BC000G2_A952INT_ALL_Cantidad, BC000G2_n952INT_ALL_Cantidad, BC000G2_A953INT_ALL_Precio, BC000G2_n953INT_ALL_Precio, BC000G2_A954INT_ALL_Descuento, BC000G2_n954INT_ALL_Descuento, BC000G2_A955INT_ALL_Total, BC000G2_n955INT_ALL_Total,
               BC000G2_A956INT_ALL_TipoRepuesto, BC000G2_n956INT_ALL_TipoRepuesto, BC000G2_A957INT_ALL_Servicio, BC000G2_n957INT_ALL_Servicio, BC000G2_A958INT_ALL_Asesor, BC000G2_n958INT_ALL_Asesor, BC000G2_A959INT_ALL_Mecanico, BC000G2_n959INT_ALL_Mecanico
               }
               , new Object[] {
               BC000G3_A1tbCountry, BC000G3_A2VELRANEXGrupoID, BC000G3_A3VELRANEXCodigo, BC000G3_A968INT_Agente, BC000G3_A544INT_TipoDocto, BC000G3_A416INT_Numero, BC000G3_A545INT_Rut, BC000G3_A944INT_ALL_Linea, BC000G3_A950INT_ALL_Codigo, BC000G3_n950INT_ALL_Codigo,
               BC000G3_A951INT_ALL_Descripcion, BC000G3_n951INT_ALL_Descripcion, BC000G3_A952INT_ALL_Cantidad, BC000G3_n952INT_ALL_Cantidad, BC000G3_A953INT_ALL_Precio, BC000G3_n953INT_ALL_Precio, BC000G3_A954INT_ALL_Descuento, BC000G3_n954INT_ALL_Descuento, BC000G3_A955INT_ALL_Total, BC000G3_n955INT_ALL_Total,
               BC000G3_A956INT_ALL_TipoRepuesto, BC000G3_n956INT_ALL_TipoRepuesto, BC000G3_A957INT_ALL_Servicio, BC000G3_n957INT_ALL_Servicio, BC000G3_A958INT_ALL_Asesor, BC000G3_n958INT_ALL_Asesor, BC000G3_A959INT_ALL_Mecanico, BC000G3_n959INT_ALL_Mecanico
               }
               , new Object[] {
               BC000G4_A1tbCountry, BC000G4_A2VELRANEXGrupoID, BC000G4_A3VELRANEXCodigo, BC000G4_A968INT_Agente, BC000G4_A544INT_TipoDocto, BC000G4_A416INT_Numero, BC000G4_A545INT_Rut, BC000G4_A558INT_Mes_Tipo, BC000G4_A559INT_Mes_Codigo, BC000G4_A560INT_Mes_Cantidad,
               BC000G4_n560INT_Mes_Cantidad, BC000G4_A561INT_Mes_Valor, BC000G4_n561INT_Mes_Valor
               }
               , new Object[] {
               BC000G5_A1tbCountry, BC000G5_A2VELRANEXGrupoID, BC000G5_A3VELRANEXCodigo, BC000G5_A968INT_Agente, BC000G5_A544INT_TipoDocto, BC000G5_A416INT_Numero, BC000G5_A545INT_Rut, BC000G5_A558INT_Mes_Tipo, BC000G5_A559INT_Mes_Codigo, BC000G5_A560INT_Mes_Cantidad,
               BC000G5_n560INT_Mes_Cantidad, BC000G5_A561INT_Mes_Valor, BC000G5_n561INT_Mes_Valor
               }
               , new Object[] {
               BC000G6_A1tbCountry, BC000G6_A2VELRANEXGrupoID, BC000G6_A3VELRANEXCodigo, BC000G6_A968INT_Agente, BC000G6_A544INT_TipoDocto, BC000G6_A416INT_Numero, BC000G6_A545INT_Rut, BC000G6_A441INT_Adi_Codigo, BC000G6_A556INT_Adi_Cantidad, BC000G6_n556INT_Adi_Cantidad,
               BC000G6_A557INT_Adi_Valor, BC000G6_n557INT_Adi_Valor
               }
               , new Object[] {
               BC000G7_A1tbCountry, BC000G7_A2VELRANEXGrupoID, BC000G7_A3VELRANEXCodigo, BC000G7_A968INT_Agente, BC000G7_A544INT_TipoDocto, BC000G7_A416INT_Numero, BC000G7_A545INT_Rut, BC000G7_A441INT_Adi_Codigo, BC000G7_A556INT_Adi_Cantidad, BC000G7_n556INT_Adi_Cantidad,
               BC000G7_A557INT_Adi_Valor, BC000G7_n557INT_Adi_Valor
               }
               , new Object[] {
               BC000G8_A1tbCountry, BC000G8_A2VELRANEXGrupoID, BC000G8_A3VELRANEXCodigo, BC000G8_A968INT_Agente, BC000G8_A544INT_TipoDocto, BC000G8_A416INT_Numero, BC000G8_A545INT_Rut, BC000G8_A440INT_Lub_Codigo, BC000G8_A554INT_Lub_Cantidad, BC000G8_n554INT_Lub_Cantidad,
               BC000G8_A555INT_Lub_Valor, BC000G8_n555INT_Lub_Valor
               }
               , new Object[] {
               BC000G9_A1tbCountry, BC000G9_A2VELRANEXGrupoID, BC000G9_A3VELRANEXCodigo, BC000G9_A968INT_Agente, BC000G9_A544INT_TipoDocto, BC000G9_A416INT_Numero, BC000G9_A545INT_Rut, BC000G9_A440INT_Lub_Codigo, BC000G9_A554INT_Lub_Cantidad, BC000G9_n554INT_Lub_Cantidad,
               BC000G9_A555INT_Lub_Valor, BC000G9_n555INT_Lub_Valor
               }
               , new Object[] {
               BC000G10_A1tbCountry, BC000G10_A2VELRANEXGrupoID, BC000G10_A3VELRANEXCodigo, BC000G10_A968INT_Agente, BC000G10_A544INT_TipoDocto, BC000G10_A416INT_Numero, BC000G10_A545INT_Rut, BC000G10_A439INT_Rep_Tipo, BC000G10_A551INT_Rep_Codigo, BC000G10_A552INT_Rep_Cantidad,
               BC000G10_n552INT_Rep_Cantidad, BC000G10_A553INT_Rep_Valor, BC000G10_n553INT_Rep_Valor
               }
               , new Object[] {
               BC000G11_A1tbCountry, BC000G11_A2VELRANEXGrupoID, BC000G11_A3VELRANEXCodigo, BC000G11_A968INT_Agente, BC000G11_A544INT_TipoDocto, BC000G11_A416INT_Numero, BC000G11_A545INT_Rut, BC000G11_A439INT_Rep_Tipo, BC000G11_A551INT_Rep_Codigo, BC000G11_A552INT_Rep_Cantidad,
               BC000G11_n552INT_Rep_Cantidad, BC000G11_A553INT_Rep_Valor, BC000G11_n553INT_Rep_Valor
               }
               , new Object[] {
               BC000G12_A1tbCountry, BC000G12_A2VELRANEXGrupoID, BC000G12_A3VELRANEXCodigo, BC000G12_A968INT_Agente, BC000G12_A544INT_TipoDocto, BC000G12_A416INT_Numero, BC000G12_A545INT_Rut, BC000G12_A438INT_MO_Codigo, BC000G12_A549INT_MO_Unidad, BC000G12_n549INT_MO_Unidad,
               BC000G12_A550INT_MO_Valor, BC000G12_n550INT_MO_Valor
               }
               , new Object[] {
               BC000G13_A1tbCountry, BC000G13_A2VELRANEXGrupoID, BC000G13_A3VELRANEXCodigo, BC000G13_A968INT_Agente, BC000G13_A544INT_TipoDocto, BC000G13_A416INT_Numero, BC000G13_A545INT_Rut, BC000G13_A438INT_MO_Codigo, BC000G13_A549INT_MO_Unidad, BC000G13_n549INT_MO_Unidad,
               BC000G13_A550INT_MO_Valor, BC000G13_n550INT_MO_Valor
               }
               , new Object[] {
               BC000G14_A968INT_Agente, BC000G14_A544INT_TipoDocto, BC000G14_A416INT_Numero, BC000G14_A545INT_Rut, BC000G14_A960INT_VELRANEXNombre, BC000G14_n960INT_VELRANEXNombre, BC000G14_A962INT_VELRANEXEmpresa, BC000G14_n962INT_VELRANEXEmpresa, BC000G14_A417INT_Nombres, BC000G14_n417INT_Nombres,
               BC000G14_A546INT_ClienteNORA, BC000G14_n546INT_ClienteNORA, BC000G14_A418INT_Apellidos, BC000G14_n418INT_Apellidos, BC000G14_A419INT_NombreEmpresa, BC000G14_n419INT_NombreEmpresa, BC000G14_A577INT_Giro, BC000G14_n577INT_Giro, BC000G14_A420INT_Correo, BC000G14_n420INT_Correo,
               BC000G14_A421INT_TelefonoFijo, BC000G14_n421INT_TelefonoFijo, BC000G14_A422INT_TelefonoCelular, BC000G14_n422INT_TelefonoCelular, BC000G14_A423INT_DireccionCompleta, BC000G14_n423INT_DireccionCompleta, BC000G14_A817INT_Tratamiento, BC000G14_n817INT_Tratamiento, BC000G14_A424INT_Comuna, BC000G14_n424INT_Comuna,
               BC000G14_A425INT_Ciudad, BC000G14_n425INT_Ciudad, BC000G14_A426INT_VIN, BC000G14_n426INT_VIN, BC000G14_A1201INT_TGT_Marca, BC000G14_n1201INT_TGT_Marca, BC000G14_A1202INT_TGT_Modelo, BC000G14_n1202INT_TGT_Modelo, BC000G14_A1203INT_TGT_AaK, BC000G14_n1203INT_TGT_AaK,
               BC000G14_A1204INT_TGT_Version, BC000G14_n1204INT_TGT_Version, BC000G14_A1205INT_TGT_Color, BC000G14_n1205INT_TGT_Color, BC000G14_A1206INT_TGT_Motor, BC000G14_n1206INT_TGT_Motor, BC000G14_A1207INT_TGT_VFABFAB, BC000G14_n1207INT_TGT_VFABFAB, BC000G14_A1208INT_TGT_Comision, BC000G14_n1208INT_TGT_Comision,
               BC000G14_A1209INT_TGT_ModeloDesc, BC000G14_n1209INT_TGT_ModeloDesc, BC000G14_A1210INT_TGT_Grupo, BC000G14_n1210INT_TGT_Grupo, BC000G14_A1211INT_TGT_ColorExt, BC000G14_n1211INT_TGT_ColorExt, BC000G14_A427INT_Patente, BC000G14_n427INT_Patente, BC000G14_A428INT_Kilometraje, BC000G14_n428INT_Kilometraje,
               BC000G14_A429INT_CodigoMarca, BC000G14_n429INT_CodigoMarca, BC000G14_A430INT_AnoAaK, BC000G14_n430INT_AnoAaK, BC000G14_A431INT_CodigoModelo, BC000G14_n431INT_CodigoModelo, BC000G14_A432INT_Version, BC000G14_n432INT_Version, BC000G14_A433INT_FechaCreacion, BC000G14_n433INT_FechaCreacion,
               BC000G14_A442INT_TotalInsumosPanol, BC000G14_n442INT_TotalInsumosPanol, BC000G14_A547INT_SIICodigo, BC000G14_n547INT_SIICodigo, BC000G14_A548INT_SIIFolio, BC000G14_n548INT_SIIFolio, BC000G14_A961INT_SIIFecha, BC000G14_n961INT_SIIFecha, BC000G14_A444INT_OT_Tipo, BC000G14_n444INT_OT_Tipo,
               BC000G14_A581INT_OT_TipoHomologado, BC000G14_n581INT_OT_TipoHomologado, BC000G14_A435INT_OT_NombreAsesor, BC000G14_n435INT_OT_NombreAsesor, BC000G14_A436INT_OT_NombreTecnico, BC000G14_n436INT_OT_NombreTecnico, BC000G14_A437INT_OT_FechaCierre, BC000G14_n437INT_OT_FechaCierre, BC000G14_A945INT_TotalMO, BC000G14_n945INT_TotalMO,
               BC000G14_A946INT_TotalRepuesto, BC000G14_n946INT_TotalRepuesto, BC000G14_A947INT_TotalLubricante, BC000G14_n947INT_TotalLubricante, BC000G14_A948INT_TotalAdicional, BC000G14_n948INT_TotalAdicional, BC000G14_A949INT_TotalDescuento, BC000G14_n949INT_TotalDescuento, BC000G14_A964INT_TotalNeto, BC000G14_n964INT_TotalNeto,
               BC000G14_A965INT_TotalBruto, BC000G14_n965INT_TotalBruto, BC000G14_A967INT_POSTCarAdvisor, BC000G14_n967INT_POSTCarAdvisor, BC000G14_A993INT_UploadFecha, BC000G14_n993INT_UploadFecha, BC000G14_A994INT_UploadHora, BC000G14_n994INT_UploadHora, BC000G14_A1197INT_SeccionBase, BC000G14_n1197INT_SeccionBase,
               BC000G14_A1198INT_TipoFacturacion, BC000G14_n1198INT_TipoFacturacion, BC000G14_A1tbCountry, BC000G14_A2VELRANEXGrupoID, BC000G14_A3VELRANEXCodigo, BC000G14_A989OTDestinosID, BC000G14_n989OTDestinosID
               }
               , new Object[] {
               BC000G15_A968INT_Agente, BC000G15_A544INT_TipoDocto, BC000G15_A416INT_Numero, BC000G15_A545INT_Rut, BC000G15_A960INT_VELRANEXNombre, BC000G15_n960INT_VELRANEXNombre, BC000G15_A962INT_VELRANEXEmpresa, BC000G15_n962INT_VELRANEXEmpresa, BC000G15_A417INT_Nombres, BC000G15_n417INT_Nombres,
               BC000G15_A546INT_ClienteNORA, BC000G15_n546INT_ClienteNORA, BC000G15_A418INT_Apellidos, BC000G15_n418INT_Apellidos, BC000G15_A419INT_NombreEmpresa, BC000G15_n419INT_NombreEmpresa, BC000G15_A577INT_Giro, BC000G15_n577INT_Giro, BC000G15_A420INT_Correo, BC000G15_n420INT_Correo,
               BC000G15_A421INT_TelefonoFijo, BC000G15_n421INT_TelefonoFijo, BC000G15_A422INT_TelefonoCelular, BC000G15_n422INT_TelefonoCelular, BC000G15_A423INT_DireccionCompleta, BC000G15_n423INT_DireccionCompleta, BC000G15_A817INT_Tratamiento, BC000G15_n817INT_Tratamiento, BC000G15_A424INT_Comuna, BC000G15_n424INT_Comuna,
               BC000G15_A425INT_Ciudad, BC000G15_n425INT_Ciudad, BC000G15_A426INT_VIN, BC000G15_n426INT_VIN, BC000G15_A1201INT_TGT_Marca, BC000G15_n1201INT_TGT_Marca, BC000G15_A1202INT_TGT_Modelo, BC000G15_n1202INT_TGT_Modelo, BC000G15_A1203INT_TGT_AaK, BC000G15_n1203INT_TGT_AaK,
               BC000G15_A1204INT_TGT_Version, BC000G15_n1204INT_TGT_Version, BC000G15_A1205INT_TGT_Color, BC000G15_n1205INT_TGT_Color, BC000G15_A1206INT_TGT_Motor, BC000G15_n1206INT_TGT_Motor, BC000G15_A1207INT_TGT_VFABFAB, BC000G15_n1207INT_TGT_VFABFAB, BC000G15_A1208INT_TGT_Comision, BC000G15_n1208INT_TGT_Comision,
               BC000G15_A1209INT_TGT_ModeloDesc, BC000G15_n1209INT_TGT_ModeloDesc, BC000G15_A1210INT_TGT_Grupo, BC000G15_n1210INT_TGT_Grupo, BC000G15_A1211INT_TGT_ColorExt, BC000G15_n1211INT_TGT_ColorExt, BC000G15_A427INT_Patente, BC000G15_n427INT_Patente, BC000G15_A428INT_Kilometraje, BC000G15_n428INT_Kilometraje,
               BC000G15_A429INT_CodigoMarca, BC000G15_n429INT_CodigoMarca, BC000G15_A430INT_AnoAaK, BC000G15_n430INT_AnoAaK, BC000G15_A431INT_CodigoModelo, BC000G15_n431INT_CodigoModelo, BC000G15_A432INT_Version, BC000G15_n432INT_Version, BC000G15_A433INT_FechaCreacion, BC000G15_n433INT_FechaCreacion,
               BC000G15_A442INT_TotalInsumosPanol, BC000G15_n442INT_TotalInsumosPanol, BC000G15_A547INT_SIICodigo, BC000G15_n547INT_SIICodigo, BC000G15_A548INT_SIIFolio, BC000G15_n548INT_SIIFolio, BC000G15_A961INT_SIIFecha, BC000G15_n961INT_SIIFecha, BC000G15_A444INT_OT_Tipo, BC000G15_n444INT_OT_Tipo,
               BC000G15_A581INT_OT_TipoHomologado, BC000G15_n581INT_OT_TipoHomologado, BC000G15_A435INT_OT_NombreAsesor, BC000G15_n435INT_OT_NombreAsesor, BC000G15_A436INT_OT_NombreTecnico, BC000G15_n436INT_OT_NombreTecnico, BC000G15_A437INT_OT_FechaCierre, BC000G15_n437INT_OT_FechaCierre, BC000G15_A945INT_TotalMO, BC000G15_n945INT_TotalMO,
               BC000G15_A946INT_TotalRepuesto, BC000G15_n946INT_TotalRepuesto, BC000G15_A947INT_TotalLubricante, BC000G15_n947INT_TotalLubricante, BC000G15_A948INT_TotalAdicional, BC000G15_n948INT_TotalAdicional, BC000G15_A949INT_TotalDescuento, BC000G15_n949INT_TotalDescuento, BC000G15_A964INT_TotalNeto, BC000G15_n964INT_TotalNeto,
               BC000G15_A965INT_TotalBruto, BC000G15_n965INT_TotalBruto, BC000G15_A967INT_POSTCarAdvisor, BC000G15_n967INT_POSTCarAdvisor, BC000G15_A993INT_UploadFecha, BC000G15_n993INT_UploadFecha, BC000G15_A994INT_UploadHora, BC000G15_n994INT_UploadHora, BC000G15_A1197INT_SeccionBase, BC000G15_n1197INT_SeccionBase,
               BC000G15_A1198INT_TipoFacturacion, BC000G15_n1198INT_TipoFacturacion, BC000G15_A1tbCountry, BC000G15_A2VELRANEXGrupoID, BC000G15_A3VELRANEXCodigo, BC000G15_A989OTDestinosID, BC000G15_n989OTDestinosID
               }
               , new Object[] {
               BC000G16_A1tbCountry
               }
               , new Object[] {
               BC000G17_A1tbCountry
               }
               , new Object[] {
               BC000G18_A968INT_Agente, BC000G18_A544INT_TipoDocto, BC000G18_A416INT_Numero, BC000G18_A545INT_Rut, BC000G18_A960INT_VELRANEXNombre, BC000G18_n960INT_VELRANEXNombre, BC000G18_A962INT_VELRANEXEmpresa, BC000G18_n962INT_VELRANEXEmpresa, BC000G18_A417INT_Nombres, BC000G18_n417INT_Nombres,
               BC000G18_A546INT_ClienteNORA, BC000G18_n546INT_ClienteNORA, BC000G18_A418INT_Apellidos, BC000G18_n418INT_Apellidos, BC000G18_A419INT_NombreEmpresa, BC000G18_n419INT_NombreEmpresa, BC000G18_A577INT_Giro, BC000G18_n577INT_Giro, BC000G18_A420INT_Correo, BC000G18_n420INT_Correo,
               BC000G18_A421INT_TelefonoFijo, BC000G18_n421INT_TelefonoFijo, BC000G18_A422INT_TelefonoCelular, BC000G18_n422INT_TelefonoCelular, BC000G18_A423INT_DireccionCompleta, BC000G18_n423INT_DireccionCompleta, BC000G18_A817INT_Tratamiento, BC000G18_n817INT_Tratamiento, BC000G18_A424INT_Comuna, BC000G18_n424INT_Comuna,
               BC000G18_A425INT_Ciudad, BC000G18_n425INT_Ciudad, BC000G18_A426INT_VIN, BC000G18_n426INT_VIN, BC000G18_A1201INT_TGT_Marca, BC000G18_n1201INT_TGT_Marca, BC000G18_A1202INT_TGT_Modelo, BC000G18_n1202INT_TGT_Modelo, BC000G18_A1203INT_TGT_AaK, BC000G18_n1203INT_TGT_AaK,
               BC000G18_A1204INT_TGT_Version, BC000G18_n1204INT_TGT_Version, BC000G18_A1205INT_TGT_Color, BC000G18_n1205INT_TGT_Color, BC000G18_A1206INT_TGT_Motor, BC000G18_n1206INT_TGT_Motor, BC000G18_A1207INT_TGT_VFABFAB, BC000G18_n1207INT_TGT_VFABFAB, BC000G18_A1208INT_TGT_Comision, BC000G18_n1208INT_TGT_Comision,
               BC000G18_A1209INT_TGT_ModeloDesc, BC000G18_n1209INT_TGT_ModeloDesc, BC000G18_A1210INT_TGT_Grupo, BC000G18_n1210INT_TGT_Grupo, BC000G18_A1211INT_TGT_ColorExt, BC000G18_n1211INT_TGT_ColorExt, BC000G18_A427INT_Patente, BC000G18_n427INT_Patente, BC000G18_A428INT_Kilometraje, BC000G18_n428INT_Kilometraje,
               BC000G18_A429INT_CodigoMarca, BC000G18_n429INT_CodigoMarca, BC000G18_A430INT_AnoAaK, BC000G18_n430INT_AnoAaK, BC000G18_A431INT_CodigoModelo, BC000G18_n431INT_CodigoModelo, BC000G18_A432INT_Version, BC000G18_n432INT_Version, BC000G18_A433INT_FechaCreacion, BC000G18_n433INT_FechaCreacion,
               BC000G18_A442INT_TotalInsumosPanol, BC000G18_n442INT_TotalInsumosPanol, BC000G18_A547INT_SIICodigo, BC000G18_n547INT_SIICodigo, BC000G18_A548INT_SIIFolio, BC000G18_n548INT_SIIFolio, BC000G18_A961INT_SIIFecha, BC000G18_n961INT_SIIFecha, BC000G18_A444INT_OT_Tipo, BC000G18_n444INT_OT_Tipo,
               BC000G18_A581INT_OT_TipoHomologado, BC000G18_n581INT_OT_TipoHomologado, BC000G18_A435INT_OT_NombreAsesor, BC000G18_n435INT_OT_NombreAsesor, BC000G18_A436INT_OT_NombreTecnico, BC000G18_n436INT_OT_NombreTecnico, BC000G18_A437INT_OT_FechaCierre, BC000G18_n437INT_OT_FechaCierre, BC000G18_A945INT_TotalMO, BC000G18_n945INT_TotalMO,
               BC000G18_A946INT_TotalRepuesto, BC000G18_n946INT_TotalRepuesto, BC000G18_A947INT_TotalLubricante, BC000G18_n947INT_TotalLubricante, BC000G18_A948INT_TotalAdicional, BC000G18_n948INT_TotalAdicional, BC000G18_A949INT_TotalDescuento, BC000G18_n949INT_TotalDescuento, BC000G18_A964INT_TotalNeto, BC000G18_n964INT_TotalNeto,
               BC000G18_A965INT_TotalBruto, BC000G18_n965INT_TotalBruto, BC000G18_A967INT_POSTCarAdvisor, BC000G18_n967INT_POSTCarAdvisor, BC000G18_A993INT_UploadFecha, BC000G18_n993INT_UploadFecha, BC000G18_A994INT_UploadHora, BC000G18_n994INT_UploadHora, BC000G18_A1197INT_SeccionBase, BC000G18_n1197INT_SeccionBase,
               BC000G18_A1198INT_TipoFacturacion, BC000G18_n1198INT_TipoFacturacion, BC000G18_A1tbCountry, BC000G18_A2VELRANEXGrupoID, BC000G18_A3VELRANEXCodigo, BC000G18_A989OTDestinosID, BC000G18_n989OTDestinosID
               }
               , new Object[] {
               BC000G19_A1tbCountry, BC000G19_A2VELRANEXGrupoID, BC000G19_A3VELRANEXCodigo, BC000G19_A968INT_Agente, BC000G19_A544INT_TipoDocto, BC000G19_A416INT_Numero, BC000G19_A545INT_Rut
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G23_A968INT_Agente, BC000G23_A544INT_TipoDocto, BC000G23_A416INT_Numero, BC000G23_A545INT_Rut, BC000G23_A960INT_VELRANEXNombre, BC000G23_n960INT_VELRANEXNombre, BC000G23_A962INT_VELRANEXEmpresa, BC000G23_n962INT_VELRANEXEmpresa, BC000G23_A417INT_Nombres, BC000G23_n417INT_Nombres,
               BC000G23_A546INT_ClienteNORA, BC000G23_n546INT_ClienteNORA, BC000G23_A418INT_Apellidos, BC000G23_n418INT_Apellidos, BC000G23_A419INT_NombreEmpresa, BC000G23_n419INT_NombreEmpresa, BC000G23_A577INT_Giro, BC000G23_n577INT_Giro, BC000G23_A420INT_Correo, BC000G23_n420INT_Correo,
               BC000G23_A421INT_TelefonoFijo, BC000G23_n421INT_TelefonoFijo, BC000G23_A422INT_TelefonoCelular, BC000G23_n422INT_TelefonoCelular, BC000G23_A423INT_DireccionCompleta, BC000G23_n423INT_DireccionCompleta, BC000G23_A817INT_Tratamiento, BC000G23_n817INT_Tratamiento, BC000G23_A424INT_Comuna, BC000G23_n424INT_Comuna,
               BC000G23_A425INT_Ciudad, BC000G23_n425INT_Ciudad, BC000G23_A426INT_VIN, BC000G23_n426INT_VIN, BC000G23_A1201INT_TGT_Marca, BC000G23_n1201INT_TGT_Marca, BC000G23_A1202INT_TGT_Modelo, BC000G23_n1202INT_TGT_Modelo, BC000G23_A1203INT_TGT_AaK, BC000G23_n1203INT_TGT_AaK,
               BC000G23_A1204INT_TGT_Version, BC000G23_n1204INT_TGT_Version, BC000G23_A1205INT_TGT_Color, BC000G23_n1205INT_TGT_Color, BC000G23_A1206INT_TGT_Motor, BC000G23_n1206INT_TGT_Motor, BC000G23_A1207INT_TGT_VFABFAB, BC000G23_n1207INT_TGT_VFABFAB, BC000G23_A1208INT_TGT_Comision, BC000G23_n1208INT_TGT_Comision,
               BC000G23_A1209INT_TGT_ModeloDesc, BC000G23_n1209INT_TGT_ModeloDesc, BC000G23_A1210INT_TGT_Grupo, BC000G23_n1210INT_TGT_Grupo, BC000G23_A1211INT_TGT_ColorExt, BC000G23_n1211INT_TGT_ColorExt, BC000G23_A427INT_Patente, BC000G23_n427INT_Patente, BC000G23_A428INT_Kilometraje, BC000G23_n428INT_Kilometraje,
               BC000G23_A429INT_CodigoMarca, BC000G23_n429INT_CodigoMarca, BC000G23_A430INT_AnoAaK, BC000G23_n430INT_AnoAaK, BC000G23_A431INT_CodigoModelo, BC000G23_n431INT_CodigoModelo, BC000G23_A432INT_Version, BC000G23_n432INT_Version, BC000G23_A433INT_FechaCreacion, BC000G23_n433INT_FechaCreacion,
               BC000G23_A442INT_TotalInsumosPanol, BC000G23_n442INT_TotalInsumosPanol, BC000G23_A547INT_SIICodigo, BC000G23_n547INT_SIICodigo, BC000G23_A548INT_SIIFolio, BC000G23_n548INT_SIIFolio, BC000G23_A961INT_SIIFecha, BC000G23_n961INT_SIIFecha, BC000G23_A444INT_OT_Tipo, BC000G23_n444INT_OT_Tipo,
               BC000G23_A581INT_OT_TipoHomologado, BC000G23_n581INT_OT_TipoHomologado, BC000G23_A435INT_OT_NombreAsesor, BC000G23_n435INT_OT_NombreAsesor, BC000G23_A436INT_OT_NombreTecnico, BC000G23_n436INT_OT_NombreTecnico, BC000G23_A437INT_OT_FechaCierre, BC000G23_n437INT_OT_FechaCierre, BC000G23_A945INT_TotalMO, BC000G23_n945INT_TotalMO,
               BC000G23_A946INT_TotalRepuesto, BC000G23_n946INT_TotalRepuesto, BC000G23_A947INT_TotalLubricante, BC000G23_n947INT_TotalLubricante, BC000G23_A948INT_TotalAdicional, BC000G23_n948INT_TotalAdicional, BC000G23_A949INT_TotalDescuento, BC000G23_n949INT_TotalDescuento, BC000G23_A964INT_TotalNeto, BC000G23_n964INT_TotalNeto,
               BC000G23_A965INT_TotalBruto, BC000G23_n965INT_TotalBruto, BC000G23_A967INT_POSTCarAdvisor, BC000G23_n967INT_POSTCarAdvisor, BC000G23_A993INT_UploadFecha, BC000G23_n993INT_UploadFecha, BC000G23_A994INT_UploadHora, BC000G23_n994INT_UploadHora, BC000G23_A1197INT_SeccionBase, BC000G23_n1197INT_SeccionBase,
               BC000G23_A1198INT_TipoFacturacion, BC000G23_n1198INT_TipoFacturacion, BC000G23_A1tbCountry, BC000G23_A2VELRANEXGrupoID, BC000G23_A3VELRANEXCodigo, BC000G23_A989OTDestinosID, BC000G23_n989OTDestinosID
               }
               , new Object[] {
               BC000G24_A1tbCountry, BC000G24_A2VELRANEXGrupoID, BC000G24_A3VELRANEXCodigo, BC000G24_A968INT_Agente, BC000G24_A544INT_TipoDocto, BC000G24_A416INT_Numero, BC000G24_A545INT_Rut, BC000G24_A438INT_MO_Codigo, BC000G24_A549INT_MO_Unidad, BC000G24_n549INT_MO_Unidad,
               BC000G24_A550INT_MO_Valor, BC000G24_n550INT_MO_Valor
               }
               , new Object[] {
               BC000G25_A1tbCountry, BC000G25_A2VELRANEXGrupoID, BC000G25_A3VELRANEXCodigo, BC000G25_A968INT_Agente, BC000G25_A544INT_TipoDocto, BC000G25_A416INT_Numero, BC000G25_A545INT_Rut, BC000G25_A438INT_MO_Codigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G29_A1tbCountry, BC000G29_A2VELRANEXGrupoID, BC000G29_A3VELRANEXCodigo, BC000G29_A968INT_Agente, BC000G29_A544INT_TipoDocto, BC000G29_A416INT_Numero, BC000G29_A545INT_Rut, BC000G29_A438INT_MO_Codigo, BC000G29_A549INT_MO_Unidad, BC000G29_n549INT_MO_Unidad,
               BC000G29_A550INT_MO_Valor, BC000G29_n550INT_MO_Valor
               }
               , new Object[] {
               BC000G30_A1tbCountry, BC000G30_A2VELRANEXGrupoID, BC000G30_A3VELRANEXCodigo, BC000G30_A968INT_Agente, BC000G30_A544INT_TipoDocto, BC000G30_A416INT_Numero, BC000G30_A545INT_Rut, BC000G30_A439INT_Rep_Tipo, BC000G30_A551INT_Rep_Codigo, BC000G30_A552INT_Rep_Cantidad,
               BC000G30_n552INT_Rep_Cantidad, BC000G30_A553INT_Rep_Valor, BC000G30_n553INT_Rep_Valor
               }
               , new Object[] {
               BC000G31_A1tbCountry, BC000G31_A2VELRANEXGrupoID, BC000G31_A3VELRANEXCodigo, BC000G31_A968INT_Agente, BC000G31_A544INT_TipoDocto, BC000G31_A416INT_Numero, BC000G31_A545INT_Rut, BC000G31_A439INT_Rep_Tipo, BC000G31_A551INT_Rep_Codigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G35_A1tbCountry, BC000G35_A2VELRANEXGrupoID, BC000G35_A3VELRANEXCodigo, BC000G35_A968INT_Agente, BC000G35_A544INT_TipoDocto, BC000G35_A416INT_Numero, BC000G35_A545INT_Rut, BC000G35_A439INT_Rep_Tipo, BC000G35_A551INT_Rep_Codigo, BC000G35_A552INT_Rep_Cantidad,
               BC000G35_n552INT_Rep_Cantidad, BC000G35_A553INT_Rep_Valor, BC000G35_n553INT_Rep_Valor
               }
               , new Object[] {
               BC000G36_A1tbCountry, BC000G36_A2VELRANEXGrupoID, BC000G36_A3VELRANEXCodigo, BC000G36_A968INT_Agente, BC000G36_A544INT_TipoDocto, BC000G36_A416INT_Numero, BC000G36_A545INT_Rut, BC000G36_A440INT_Lub_Codigo, BC000G36_A554INT_Lub_Cantidad, BC000G36_n554INT_Lub_Cantidad,
               BC000G36_A555INT_Lub_Valor, BC000G36_n555INT_Lub_Valor
               }
               , new Object[] {
               BC000G37_A1tbCountry, BC000G37_A2VELRANEXGrupoID, BC000G37_A3VELRANEXCodigo, BC000G37_A968INT_Agente, BC000G37_A544INT_TipoDocto, BC000G37_A416INT_Numero, BC000G37_A545INT_Rut, BC000G37_A440INT_Lub_Codigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G41_A1tbCountry, BC000G41_A2VELRANEXGrupoID, BC000G41_A3VELRANEXCodigo, BC000G41_A968INT_Agente, BC000G41_A544INT_TipoDocto, BC000G41_A416INT_Numero, BC000G41_A545INT_Rut, BC000G41_A440INT_Lub_Codigo, BC000G41_A554INT_Lub_Cantidad, BC000G41_n554INT_Lub_Cantidad,
               BC000G41_A555INT_Lub_Valor, BC000G41_n555INT_Lub_Valor
               }
               , new Object[] {
               BC000G42_A1tbCountry, BC000G42_A2VELRANEXGrupoID, BC000G42_A3VELRANEXCodigo, BC000G42_A968INT_Agente, BC000G42_A544INT_TipoDocto, BC000G42_A416INT_Numero, BC000G42_A545INT_Rut, BC000G42_A441INT_Adi_Codigo, BC000G42_A556INT_Adi_Cantidad, BC000G42_n556INT_Adi_Cantidad,
               BC000G42_A557INT_Adi_Valor, BC000G42_n557INT_Adi_Valor
               }
               , new Object[] {
               BC000G43_A1tbCountry, BC000G43_A2VELRANEXGrupoID, BC000G43_A3VELRANEXCodigo, BC000G43_A968INT_Agente, BC000G43_A544INT_TipoDocto, BC000G43_A416INT_Numero, BC000G43_A545INT_Rut, BC000G43_A441INT_Adi_Codigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G47_A1tbCountry, BC000G47_A2VELRANEXGrupoID, BC000G47_A3VELRANEXCodigo, BC000G47_A968INT_Agente, BC000G47_A544INT_TipoDocto, BC000G47_A416INT_Numero, BC000G47_A545INT_Rut, BC000G47_A441INT_Adi_Codigo, BC000G47_A556INT_Adi_Cantidad, BC000G47_n556INT_Adi_Cantidad,
               BC000G47_A557INT_Adi_Valor, BC000G47_n557INT_Adi_Valor
               }
               , new Object[] {
               BC000G48_A1tbCountry, BC000G48_A2VELRANEXGrupoID, BC000G48_A3VELRANEXCodigo, BC000G48_A968INT_Agente, BC000G48_A544INT_TipoDocto, BC000G48_A416INT_Numero, BC000G48_A545INT_Rut, BC000G48_A558INT_Mes_Tipo, BC000G48_A559INT_Mes_Codigo, BC000G48_A560INT_Mes_Cantidad,
               BC000G48_n560INT_Mes_Cantidad, BC000G48_A561INT_Mes_Valor, BC000G48_n561INT_Mes_Valor
               }
               , new Object[] {
               BC000G49_A1tbCountry, BC000G49_A2VELRANEXGrupoID, BC000G49_A3VELRANEXCodigo, BC000G49_A968INT_Agente, BC000G49_A544INT_TipoDocto, BC000G49_A416INT_Numero, BC000G49_A545INT_Rut, BC000G49_A558INT_Mes_Tipo, BC000G49_A559INT_Mes_Codigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G53_A1tbCountry, BC000G53_A2VELRANEXGrupoID, BC000G53_A3VELRANEXCodigo, BC000G53_A968INT_Agente, BC000G53_A544INT_TipoDocto, BC000G53_A416INT_Numero, BC000G53_A545INT_Rut, BC000G53_A558INT_Mes_Tipo, BC000G53_A559INT_Mes_Codigo, BC000G53_A560INT_Mes_Cantidad,
               BC000G53_n560INT_Mes_Cantidad, BC000G53_A561INT_Mes_Valor, BC000G53_n561INT_Mes_Valor
               }
               , new Object[] {
               BC000G54_A1tbCountry, BC000G54_A2VELRANEXGrupoID, BC000G54_A3VELRANEXCodigo, BC000G54_A968INT_Agente, BC000G54_A544INT_TipoDocto, BC000G54_A416INT_Numero, BC000G54_A545INT_Rut, BC000G54_A944INT_ALL_Linea, BC000G54_A950INT_ALL_Codigo, BC000G54_n950INT_ALL_Codigo,
               BC000G54_A951INT_ALL_Descripcion, BC000G54_n951INT_ALL_Descripcion, BC000G54_A952INT_ALL_Cantidad, BC000G54_n952INT_ALL_Cantidad, BC000G54_A953INT_ALL_Precio, BC000G54_n953INT_ALL_Precio, BC000G54_A954INT_ALL_Descuento, BC000G54_n954INT_ALL_Descuento, BC000G54_A955INT_ALL_Total, BC000G54_n955INT_ALL_Total,
               BC000G54_A956INT_ALL_TipoRepuesto, BC000G54_n956INT_ALL_TipoRepuesto, BC000G54_A957INT_ALL_Servicio, BC000G54_n957INT_ALL_Servicio, BC000G54_A958INT_ALL_Asesor, BC000G54_n958INT_ALL_Asesor, BC000G54_A959INT_ALL_Mecanico, BC000G54_n959INT_ALL_Mecanico
               }
               , new Object[] {
               BC000G55_A1tbCountry, BC000G55_A2VELRANEXGrupoID, BC000G55_A3VELRANEXCodigo, BC000G55_A968INT_Agente, BC000G55_A544INT_TipoDocto, BC000G55_A416INT_Numero, BC000G55_A545INT_Rut, BC000G55_A944INT_ALL_Linea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000G59_A1tbCountry, BC000G59_A2VELRANEXGrupoID, BC000G59_A3VELRANEXCodigo, BC000G59_A968INT_Agente, BC000G59_A544INT_TipoDocto, BC000G59_A416INT_Numero, BC000G59_A545INT_Rut, BC000G59_A944INT_ALL_Linea, BC000G59_A950INT_ALL_Codigo, BC000G59_n950INT_ALL_Codigo,
               BC000G59_A951INT_ALL_Descripcion, BC000G59_n951INT_ALL_Descripcion, BC000G59_A952INT_ALL_Cantidad, BC000G59_n952INT_ALL_Cantidad, BC000G59_A953INT_ALL_Precio, BC000G59_n953INT_ALL_Precio, BC000G59_A954INT_ALL_Descuento, BC000G59_n954INT_ALL_Descuento, BC000G59_A955INT_ALL_Total, BC000G59_n955INT_ALL_Total,
               BC000G59_A956INT_ALL_TipoRepuesto, BC000G59_n956INT_ALL_TipoRepuesto, BC000G59_A957INT_ALL_Servicio, BC000G59_n957INT_ALL_Servicio, BC000G59_A958INT_ALL_Asesor, BC000G59_n958INT_ALL_Asesor, BC000G59_A959INT_ALL_Mecanico, BC000G59_n959INT_ALL_Mecanico
               }
               , new Object[] {
               BC000G60_A1tbCountry
               }
            }
         );
         // The country pair gets CL only now, after the earlier empty reset and after the
         // providers exist. Both members get the same value, so they still match when INITTRN and
         // the start event run.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
         // The program name is fixed text, assigned just before INITTRN, so every step from here
         // on sees GARNEREN_BC rather than the empty value set earlier.
         AV30Pgmname = "GARNEREN_BC";
         // INITTRN runs before the E120G2 start event and standaloneNotModal. Both of those see
         // whatever INITTRN sets up, along with the CL country and the program name assigned just
         // above.
         INITTRN();
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E120G2 ();
         // standaloneNotModal is the last step of initialize and runs after the start event, so it
         // sees any field values E120G2 changed.
         standaloneNotModal( ) ;
      }

   }
}
