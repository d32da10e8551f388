/*
 * Prepares one ahomologacionv1 procedure instance for work: every working field gets a known
 * starting value, and the data-access layer is wired up. initialize resets scalar fields to empty
 * strings, DateTime.MinValue or fresh structured objects. It allocates one-slot arrays that act as
 * row buffers, then passes them to DataStoreProvider objects for five data stores. Each provider
 * links a statement helper to its buffers by position, so a fetched column lands in slot zero of
 * its array and a paired bool array flags a null column. The clock fields are read last, and the
 * context error code is cleared before the method returns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class ahomologacionv1 : GXProcedure
   {
      /// <summary>
      /// Runs in a fixed order: scalar defaults first, then buffer arrays, then the providers, then
      /// the clock. The order matters because each provider's Object[][] literal captures the array
      /// references the fields hold at construction time. If a P00E buffer field were left null
      /// until after its provider was built, the provider would keep the null. If a buffer field
      /// were later reassigned to a new array, the provider would still write into the old one. Any
      /// new buffer must therefore be allocated above the provider that lists it.
      /// </summary>
      public override void initialize( )
      {
         // SQL text and command buffers start as empty strings rather than null, so any
         // concatenation or length check made on them sees an empty value instead of throwing a
         // NullReferenceException.
         AV59SQL = "";
         cmdBuffer = "";
         // AV64Tbcountry is the only scalar given a non-empty starting value in this method; every
         // other string here starts as "". Its companion OV64Tbcountry, set further down, starts
         // empty. Right after initialize the two hold different values, so any comparison between
         // them sees a mismatch until one is reassigned.
         AV64Tbcountry = "CL";
         // The web-service name and the user string start empty. The P00E448 buffers below carry a
         // column with a matching name, A971ParWSnombre, but the two are separate fields with
         // separate storage. Filling one does not fill the other.
         AV51ParWSNombre = "";
         AV69Usuario = "";
         scmdbuf = "";
         // A2VELRANEXGrupoID and A1tbCountry are the scalar copies of two columns that appear in
         // many of the cursor buffer sets below: P00E42, P00E44, P00E47, P00E49, P00E413, P00E418,
         // P00E420, P00E423, P00E429, P00E437, P00E440 and others. Each cursor has its own
         // one-slot array for these columns, so a fetch on one cursor never overwrites the value
         // another cursor last read. Only the scalar is shared.
         A2VELRANEXGrupoID = "";
         A1tbCountry = "";
         // The P00E42 buffer set is declared in the same order it is listed in the first entry of
         // pr_default. Each array has exactly one element because the provider writes one row at a
         // time into slot zero; a later fetch overwrites it. Numeric arrays such as int[1] start
         // at zero by C# default. String and DateTime arrays are seeded with "" and
         // DateTime.MinValue so reading slot zero before any fetch gives a defined value.
         P00E42_A360OR_NOrden = new int[1] ;
         // P00E42_A360OR_NOrden and P00E42_A517OR_CodigoDealer have no companion n-prefixed flag
         // array, unlike most columns in this set. The provider therefore has nowhere to record a
         // null for them. Code reading these two slots cannot tell a null column from an empty
         // string or zero.
         P00E42_A517OR_CodigoDealer = new string[] {""} ;
         P00E42_A391OR_TipoDocumento = new string[] {""} ;
         // Each n-prefixed bool array pairs with the value array declared just above it. It is
         // seeded false and sits right after its value array in the provider's list. A true in
         // slot zero means the column came back null for the current row. The value slot should
         // then be read together with the flag rather than on its own.
         P00E42_n391OR_TipoDocumento = new bool[] {false} ;
         P00E42_A526OR_NombreCliente = new string[] {""} ;
         P00E42_n526OR_NombreCliente = new bool[] {false} ;
         P00E42_A528OR_SegundoApellido = new string[] {""} ;
         P00E42_n528OR_SegundoApellido = new bool[] {false} ;
         P00E42_A527OR_PrimerApellido = new string[] {""} ;
         P00E42_n527OR_PrimerApellido = new bool[] {false} ;
         P00E42_A529OR_NombreEmpresa = new string[] {""} ;
         P00E42_n529OR_NombreEmpresa = new bool[] {false} ;
         P00E42_A538OR_EmailCliente = new string[] {""} ;
         P00E42_n538OR_EmailCliente = new bool[] {false} ;
         P00E42_A536OR_TelefonoFijoCliente = new string[] {""} ;
         P00E42_n536OR_TelefonoFijoCliente = new bool[] {false} ;
         P00E42_A537OR_TelefonoMovilCliente = new string[] {""} ;
         P00E42_n537OR_TelefonoMovilCliente = new bool[] {false} ;
         P00E42_A530OR_DireccionCompleta = new string[] {""} ;
         P00E42_n530OR_DireccionCompleta = new bool[] {false} ;
         P00E42_A532OR_Comuna = new string[] {""} ;
         P00E42_n532OR_Comuna = new bool[] {false} ;
         P00E42_A394OR_Ciudad = new string[] {""} ;
         P00E42_n394OR_Ciudad = new bool[] {false} ;
         P00E42_A524OR_VIN = new string[] {""} ;
         P00E42_n524OR_VIN = new bool[] {false} ;
         P00E42_A525OR_Patente = new string[] {""} ;
         P00E42_n525OR_Patente = new bool[] {false} ;
         // OR_Kilometraje is buffered as an int. The matching INT_Kilometraje slots below are also
         // int. The same kind of column arrives as long from CRO_LecturaKM and
         // SSotVehiculoKilometrajeActual, and as string from POI_mileage. Moving a value between
         // these sources needs an explicit conversion, and a long larger than int.MaxValue
         // (2,147,483,647) does not fit an int slot.
         P00E42_A373OR_Kilometraje = new int[1] ;
         P00E42_n373OR_Kilometraje = new bool[] {false} ;
         P00E42_A520OR_CodigoModelo = new string[] {""} ;
         P00E42_n520OR_CodigoModelo = new bool[] {false} ;
         P00E42_A522OR_Version = new string[] {""} ;
         P00E42_n522OR_Version = new bool[] {false} ;
         // DateTime buffers use DateTime.MinValue as their starting value, the same value the
         // scalar date fields below use for "no date yet". A slot still holding MinValue after a
         // fetch normally comes with its n flag set to true, which is why the flag, not the date,
         // tells whether a date was read.
         P00E42_A370OR_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         P00E42_n370OR_FechaIngreso = new bool[] {false} ;
         // The OR_ money columns (TotalInsumosPanol, MontoTotal_MODyP, MontoRepServ,
         // MontoTotal_Lubricante, MontoTotalExternos, MontoTotalDescuentos) are decimal buffers.
         // The SSot_ and Mi_ amounts further down use long instead. Copying between the two
         // families needs a conversion, and any fractional part is lost when a decimal goes into a
         // long.
         P00E42_A398OR_TotalInsumosPanol = new decimal[1] ;
         P00E42_n398OR_TotalInsumosPanol = new bool[] {false} ;
         // OR_NDocumentoVenta is an int, while the INT_SIIFolio buffers below are long and
         // Mi_SIIFolio is a string. The same kind of document number therefore comes in three
         // representations, depending on which cursor read it.
         P00E42_A390OR_NDocumentoVenta = new int[1] ;
         P00E42_n390OR_NDocumentoVenta = new bool[] {false} ;
         P00E42_A392OR_FechaDocumentoVenta = new DateTime[] {DateTime.MinValue} ;
         P00E42_n392OR_FechaDocumentoVenta = new bool[] {false} ;
         P00E42_A374OR_TipoOT = new string[] {""} ;
         P00E42_n374OR_TipoOT = new bool[] {false} ;
         P00E42_A563OR_NombreAsesor = new string[] {""} ;
         P00E42_n563OR_NombreAsesor = new bool[] {false} ;
         P00E42_A381OR_MontoTotal_MODyP = new decimal[1] ;
         P00E42_n381OR_MontoTotal_MODyP = new bool[] {false} ;
         P00E42_A382OR_MontoRepServ = new decimal[1] ;
         P00E42_n382OR_MontoRepServ = new bool[] {false} ;
         P00E42_A383OR_MontoTotal_Lubricante = new decimal[1] ;
         P00E42_n383OR_MontoTotal_Lubricante = new bool[] {false} ;
         P00E42_A387OR_MontoTotalExternos = new decimal[1] ;
         P00E42_n387OR_MontoTotalExternos = new bool[] {false} ;
         P00E42_A388OR_MontoTotalDescuentos = new decimal[1] ;
         P00E42_n388OR_MontoTotalDescuentos = new bool[] {false} ;
         // The group and country columns of P00E42 have no null flags. They come after the money
         // columns and before OR_Homologado in the provider list. That position, not the field
         // name, decides which result column lands in each array.
         P00E42_A2VELRANEXGrupoID = new string[] {""} ;
         P00E42_A1tbCountry = new string[] {""} ;
         // OR_Homologado is buffered as a short with a null flag. CRO_Homologado, SSot_Homologado,
         // SSDot_Homologado, Mi_Homologado and POI_Homologado are declared the same way (short
         // plus bool) in their own cursors, so each source's marker is read and null-checked the
         // same way.
         P00E42_A980OR_Homologado = new short[1] ;
         P00E42_n980OR_Homologado = new bool[] {false} ;
         P00E42_A539OR_RutCliente = new string[] {""} ;
         P00E42_n539OR_RutCliente = new bool[] {false} ;
         // OR_CodigoTaller is an int and OR_NombreTaller is a string, both nullable. They sit near
         // the end of the P00E42 list together with OR_NombreTecnico and OR_CodigoMarca, which is
         // the last pair in this buffer set.
         P00E42_A361OR_CodigoTaller = new int[1] ;
         P00E42_n361OR_CodigoTaller = new bool[] {false} ;
         P00E42_A362OR_NombreTaller = new string[] {""} ;
         P00E42_n362OR_NombreTaller = new bool[] {false} ;
         P00E42_A564OR_NombreTecnico = new string[] {""} ;
         P00E42_n564OR_NombreTecnico = new bool[] {false} ;
         P00E42_A518OR_CodigoMarca = new string[] {""} ;
         P00E42_n518OR_CodigoMarca = new bool[] {false} ;
         // These A-prefixed scalars are the OR_ values as plain fields, separate from the P00E42
         // slots. They all start empty or at DateTime.MinValue, so reading one before any
         // assignment gives "" or MinValue rather than null.
         A517OR_CodigoDealer = "";
         A391OR_TipoDocumento = "";
         A526OR_NombreCliente = "";
         A528OR_SegundoApellido = "";
         A527OR_PrimerApellido = "";
         A529OR_NombreEmpresa = "";
         A538OR_EmailCliente = "";
         A536OR_TelefonoFijoCliente = "";
         A537OR_TelefonoMovilCliente = "";
         A530OR_DireccionCompleta = "";
         A532OR_Comuna = "";
         A394OR_Ciudad = "";
         A524OR_VIN = "";
         A525OR_Patente = "";
         A520OR_CodigoModelo = "";
         A522OR_Version = "";
         // Both OR_ dates start at DateTime.MinValue, matching their buffer slots. A check such as
         // "date equals MinValue" is therefore true both before anything is read and after a null
         // column leaves the default in place.
         A370OR_FechaIngreso = DateTime.MinValue;
         A392OR_FechaDocumentoVenta = DateTime.MinValue;
         A374OR_TipoOT = "";
         A563OR_NombreAsesor = "";
         A539OR_RutCliente = "";
         A362OR_NombreTaller = "";
         A564OR_NombreTecnico = "";
         A518OR_CodigoMarca = "";
         // W1tbCountry and, further down, W2VELRANEXGrupoID start empty and have no buffer arrays
         // in this method. They are plain string fields next to the A-prefixed copies of the same
         // columns.
         W1tbCountry = "";
         // These AV-prefixed working strings start empty. AV30INT_Rut and AV26INT_Numero share
         // names with the INT_Rut and INT_Numero buffer columns but are separate fields, so
         // setting one does not change the other.
         AV15VELRANEXGrupoID = "";
         AV30INT_Rut = "";
         AV18VELRANEXSucursalNombre = "";
         AV26INT_Numero = "";
         AV28INT_OT_NombreTecnico = "";
         AV12TipoOTNombreOrigen = "";
         AV37MarcaReal = "";
         // The structured objects are constructed here with the procedure's context instead of
         // being left null. Each therefore exists as a fresh, empty instance before any code
         // touches its properties, and a member access on it cannot fail with a null reference.
         AV36MarcaHomologa = new SdtMarcaHomologa(context);
         AV24INT_CodigoMarca = "";
         // The tag SDT and its web-service counterpart are created together, each with its own
         // instance bound to the same context. Changing one does not change the other.
         AV63TagSDT_Tages = new SdtTagSDT_Tages(context);
         AV71wsTagestab = new SdtwsTagestab(context);
         // AV32INT_UploadHora is a string, while INT_UploadFecha in the buffers is a DateTime.
         // Upload date and upload hour are kept as separate fields of different types, and the
         // hour has no date part to carry over.
         AV32INT_UploadHora = "";
         W2VELRANEXGrupoID = "";
         // The INT_ scalars mirror the columns read by the P00E44, P00E413, P00E420, P00E429,
         // P00E437 and P00E440 cursors. All of them start empty so every INT_ field has a defined
         // value before the first row is read.
         A544INT_TipoDocto = "";
         A416INT_Numero = "";
         A545INT_Rut = "";
         A960INT_VELRANEXNombre = "";
         A962INT_VELRANEXEmpresa = "";
         AV16VELRANEXRazonSocial = "";
         A417INT_Nombres = "";
         A418INT_Apellidos = "";
         A419INT_NombreEmpresa = "";
         A577INT_Giro = "";
         A420INT_Correo = "";
         A421INT_TelefonoFijo = "";
         A422INT_TelefonoCelular = "";
         A423INT_DireccionCompleta = "";
         A817INT_Tratamiento = "";
         A424INT_Comuna = "";
         A425INT_Ciudad = "";
         A426INT_VIN = "";
         // The TGT_ strings start empty. A1203INT_TGT_AaK is a DateTime starting at MinValue,
         // while the INT_AnoAaK buffer columns are short. The two AaK fields are different types
         // and cannot be assigned to each other directly.
         A1201INT_TGT_Marca = "";
         A1202INT_TGT_Modelo = "";
         A1203INT_TGT_AaK = DateTime.MinValue;
         A1204INT_TGT_Version = "";
         A1205INT_TGT_Color = "";
         A1206INT_TGT_Motor = "";
         A1208INT_TGT_Comision = "";
         A1209INT_TGT_ModeloDesc = "";
         A1210INT_TGT_Grupo = "";
         A1211INT_TGT_ColorExt = "";
         A1207INT_TGT_VFABFAB = "";
         A427INT_Patente = "";
         A429INT_CodigoMarca = "";
         A431INT_CodigoModelo = "";
         A432INT_Version = "";
         // INT_FechaCreacion and INT_SIIFecha start at DateTime.MinValue, the shared "no date"
         // value used throughout this method for date fields.
         A433INT_FechaCreacion = DateTime.MinValue;
         A961INT_SIIFecha = DateTime.MinValue;
         // INT_OT_Tipo and INT_OT_TipoHomologado start as separate empty strings.
         // AV45OTDestinosDesc, set right after them, shares its suffix with the OTDestinosDesc
         // column that the P00E443 cursor reads.
         A444INT_OT_Tipo = "";
         A581INT_OT_TipoHomologado = "";
         AV45OTDestinosDesc = "";
         A435INT_OT_NombreAsesor = "";
         A436INT_OT_NombreTecnico = "";
         A437INT_OT_FechaCierre = DateTime.MinValue;
         A993INT_UploadFecha = DateTime.MinValue;
         // Gx_date is reset to DateTime.MinValue here. At the end of this method it is overwritten
         // with today's date, so this value holds only while initialize is still running.
         Gx_date = DateTime.MinValue;
         A994INT_UploadHora = "";
         A1197INT_SeccionBase = "";
         A1198INT_TipoFacturacion = "";
         A1269INT_SFID = "";
         A1268INT_SFLOG = "";
         // Gx_emsg starts empty and is a plain field, not part of any buffer set.
         Gx_emsg = "";
         // The P00E44 buffer set reads the INT_ columns starting with country, group and the
         // VELRANEXCodigo and INT_Agente ints. It is registered as the third entry of pr_default,
         // after the P00E42 set and an empty entry. Its slots are independent of the same-named
         // slots in P00E413, P00E420, P00E429, P00E437 and P00E440.
         P00E44_A1tbCountry = new string[] {""} ;
         P00E44_A2VELRANEXGrupoID = new string[] {""} ;
         P00E44_A3VELRANEXCodigo = new int[1] ;
         P00E44_n3VELRANEXCodigo = new bool[] {false} ;
         P00E44_A968INT_Agente = new int[1] ;
         P00E44_A544INT_TipoDocto = new string[] {""} ;
         P00E44_A416INT_Numero = new string[] {""} ;
         P00E44_A545INT_Rut = new string[] {""} ;
         // INT_SFID is buffered only by P00E44. None of the other INT_ buffer sets in this method
         // lists it, so a value for it can come from a fetch on this cursor alone.
         P00E44_A1269INT_SFID = new string[] {""} ;
         P00E44_n1269INT_SFID = new bool[] {false} ;
         P00E44_A960INT_VELRANEXNombre = new string[] {""} ;
         P00E44_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00E44_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00E44_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00E44_A417INT_Nombres = new string[] {""} ;
         P00E44_n417INT_Nombres = new bool[] {false} ;
         P00E44_A418INT_Apellidos = new string[] {""} ;
         P00E44_n418INT_Apellidos = new bool[] {false} ;
         P00E44_A419INT_NombreEmpresa = new string[] {""} ;
         P00E44_n419INT_NombreEmpresa = new bool[] {false} ;
         P00E44_A577INT_Giro = new string[] {""} ;
         P00E44_n577INT_Giro = new bool[] {false} ;
         P00E44_A420INT_Correo = new string[] {""} ;
         P00E44_n420INT_Correo = new bool[] {false} ;
         P00E44_A421INT_TelefonoFijo = new string[] {""} ;
         P00E44_n421INT_TelefonoFijo = new bool[] {false} ;
         P00E44_A422INT_TelefonoCelular = new string[] {""} ;
         P00E44_n422INT_TelefonoCelular = new bool[] {false} ;
         P00E44_A423INT_DireccionCompleta = new string[] {""} ;
         P00E44_n423INT_DireccionCompleta = new bool[] {false} ;
         P00E44_A817INT_Tratamiento = new string[] {""} ;
         P00E44_n817INT_Tratamiento = new bool[] {false} ;
         P00E44_A424INT_Comuna = new string[] {""} ;
         P00E44_n424INT_Comuna = new bool[] {false} ;
         P00E44_A425INT_Ciudad = new string[] {""} ;
         P00E44_n425INT_Ciudad = new bool[] {false} ;
         P00E44_A426INT_VIN = new string[] {""} ;
         P00E44_n426INT_VIN = new bool[] {false} ;
         P00E44_A1201INT_TGT_Marca = new string[] {""} ;
         P00E44_n1201INT_TGT_Marca = new bool[] {false} ;
         P00E44_A1202INT_TGT_Modelo = new string[] {""} ;
         P00E44_n1202INT_TGT_Modelo = new bool[] {false} ;
         P00E44_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00E44_n1203INT_TGT_AaK = new bool[] {false} ;
         P00E44_A1204INT_TGT_Version = new string[] {""} ;
         P00E44_n1204INT_TGT_Version = new bool[] {false} ;
         P00E44_A1205INT_TGT_Color = new string[] {""} ;
         P00E44_n1205INT_TGT_Color = new bool[] {false} ;
         P00E44_A1206INT_TGT_Motor = new string[] {""} ;
         P00E44_n1206INT_TGT_Motor = new bool[] {false} ;
         P00E44_A1208INT_TGT_Comision = new string[] {""} ;
         P00E44_n1208INT_TGT_Comision = new bool[] {false} ;
         P00E44_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P00E44_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P00E44_A1210INT_TGT_Grupo = new string[] {""} ;
         P00E44_n1210INT_TGT_Grupo = new bool[] {false} ;
         P00E44_A1211INT_TGT_ColorExt = new string[] {""} ;
         P00E44_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P00E44_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P00E44_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P00E44_A427INT_Patente = new string[] {""} ;
         P00E44_n427INT_Patente = new bool[] {false} ;
         // INT_Kilometraje is buffered as an int and INT_AnoAaK as a short, each with a null flag.
         // A value outside the short range (-32,768 to 32,767) cannot be held in the AnoAaK slot.
         P00E44_A428INT_Kilometraje = new int[1] ;
         P00E44_n428INT_Kilometraje = new bool[] {false} ;
         P00E44_A429INT_CodigoMarca = new string[] {""} ;
         P00E44_n429INT_CodigoMarca = new bool[] {false} ;
         P00E44_A430INT_AnoAaK = new short[1] ;
         P00E44_n430INT_AnoAaK = new bool[] {false} ;
         P00E44_A431INT_CodigoModelo = new string[] {""} ;
         P00E44_n431INT_CodigoModelo = new bool[] {false} ;
         P00E44_A432INT_Version = new string[] {""} ;
         P00E44_n432INT_Version = new bool[] {false} ;
         P00E44_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00E44_n433INT_FechaCreacion = new bool[] {false} ;
         P00E44_A442INT_TotalInsumosPanol = new decimal[1] ;
         P00E44_n442INT_TotalInsumosPanol = new bool[] {false} ;
         // INT_SIIFolio is a long here and in every other INT_ buffer set, and INT_SIIFecha is a
         // DateTime. P00E44 does not buffer INT_SIICodigo, so that column is not read through this
         // cursor.
         P00E44_A548INT_SIIFolio = new long[1] ;
         P00E44_n548INT_SIIFolio = new bool[] {false} ;
         P00E44_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E44_n961INT_SIIFecha = new bool[] {false} ;
         P00E44_A444INT_OT_Tipo = new string[] {""} ;
         P00E44_n444INT_OT_Tipo = new bool[] {false} ;
         P00E44_A581INT_OT_TipoHomologado = new string[] {""} ;
         P00E44_n581INT_OT_TipoHomologado = new bool[] {false} ;
         // OTDestinosID is a nullable short. P00E443 reads the same column name, so a destination
         // id fetched there can be compared directly with this one without any conversion.
         P00E44_A989OTDestinosID = new short[1] ;
         P00E44_n989OTDestinosID = new bool[] {false} ;
         P00E44_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00E44_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00E44_A436INT_OT_NombreTecnico = new string[] {""} ;
         P00E44_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P00E44_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P00E44_n437INT_OT_FechaCierre = new bool[] {false} ;
         // P00E44 buffers the itemised totals (MO, Repuesto, Lubricante, Adicional, Descuento) and
         // TotalBruto, all as decimal, but has no TotalNeto slot. Any net figure for a row from
         // this cursor cannot come from a fetched column.
         P00E44_A945INT_TotalMO = new decimal[1] ;
         P00E44_n945INT_TotalMO = new bool[] {false} ;
         P00E44_A946INT_TotalRepuesto = new decimal[1] ;
         P00E44_n946INT_TotalRepuesto = new bool[] {false} ;
         P00E44_A947INT_TotalLubricante = new decimal[1] ;
         P00E44_n947INT_TotalLubricante = new bool[] {false} ;
         P00E44_A948INT_TotalAdicional = new decimal[1] ;
         P00E44_n948INT_TotalAdicional = new bool[] {false} ;
         P00E44_A949INT_TotalDescuento = new decimal[1] ;
         P00E44_n949INT_TotalDescuento = new bool[] {false} ;
         P00E44_A965INT_TotalBruto = new decimal[1] ;
         P00E44_n965INT_TotalBruto = new bool[] {false} ;
         // INT_POSTCarAdvisor is a short with a null flag. It is buffered by P00E44, P00E413,
         // P00E420 and P00E429, but not by P00E437 or P00E440.
         P00E44_A967INT_POSTCarAdvisor = new short[1] ;
         P00E44_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P00E44_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00E44_n993INT_UploadFecha = new bool[] {false} ;
         P00E44_A994INT_UploadHora = new string[] {""} ;
         P00E44_n994INT_UploadHora = new bool[] {false} ;
         // The last two P00E44 columns, SeccionBase and TipoFacturacion, are nullable strings.
         // They also close the P00E413, P00E420, P00E429, P00E437 and P00E440 sets.
         P00E44_A1197INT_SeccionBase = new string[] {""} ;
         P00E44_n1197INT_SeccionBase = new bool[] {false} ;
         P00E44_A1198INT_TipoFacturacion = new string[] {""} ;
         P00E44_n1198INT_TipoFacturacion = new bool[] {false} ;
         // The P00E47 set reads the ORD_Pos line columns, identified by country, group, dealer
         // code and order number, none of which carry a null flag. It is registered at the sixth
         // position of pr_default.
         P00E47_A1tbCountry = new string[] {""} ;
         P00E47_A2VELRANEXGrupoID = new string[] {""} ;
         P00E47_A517OR_CodigoDealer = new string[] {""} ;
         P00E47_A360OR_NOrden = new int[1] ;
         P00E47_A567ORD_PosCodigo = new string[] {""} ;
         P00E47_n567ORD_PosCodigo = new bool[] {false} ;
         P00E47_A568ORD_PosDescripcion = new string[] {""} ;
         P00E47_n568ORD_PosDescripcion = new bool[] {false} ;
         P00E47_A569ORD_PosCantidad = new decimal[1] ;
         P00E47_n569ORD_PosCantidad = new bool[] {false} ;
         P00E47_A570ORD_PosValor = new decimal[1] ;
         P00E47_n570ORD_PosValor = new bool[] {false} ;
         // ORD_PosLinea is a short with no null flag and comes last in the P00E47 list. A line
         // number above 32,767 does not fit this slot.
         P00E47_A566ORD_PosLinea = new short[1] ;
         // The ORD_Pos scalars and the INT_ALL scalars start empty. The INT_ALL ones have no
         // buffer arrays in this method.
         A567ORD_PosCodigo = "";
         A568ORD_PosDescripcion = "";
         A950INT_ALL_Codigo = "";
         A951INT_ALL_Descripcion = "";
         A956INT_ALL_TipoRepuesto = "";
         A957INT_ALL_Servicio = "";
         A958INT_ALL_Asesor = "";
         A959INT_ALL_Mecanico = "";
         // The P00E49 set reads ORD_Repuesto lines with the same four identifying columns as
         // P00E47. Its quantity and value are decimal and its line number is a flagless short. It
         // comes two positions after P00E47 in pr_default, with an empty entry between them.
         P00E49_A1tbCountry = new string[] {""} ;
         P00E49_A2VELRANEXGrupoID = new string[] {""} ;
         P00E49_A517OR_CodigoDealer = new string[] {""} ;
         P00E49_A360OR_NOrden = new int[1] ;
         P00E49_A572ORD_RepuestoCodigo = new string[] {""} ;
         P00E49_n572ORD_RepuestoCodigo = new bool[] {false} ;
         P00E49_A573ORD_RepuestoCantidad = new decimal[1] ;
         P00E49_n573ORD_RepuestoCantidad = new bool[] {false} ;
         P00E49_A574ORD_RepuestoValor = new decimal[1] ;
         P00E49_n574ORD_RepuestoValor = new bool[] {false} ;
         P00E49_A571ORD_RepuestoLinea = new short[1] ;
         A572ORD_RepuestoCodigo = "";
         // AV33location is constructed as a GxLocation object rather than left null.
         // AV47ParWSBaseUrl and AV50ParWSHost start empty; they share names with the ParWSBaseUrl
         // and ParWSHost columns buffered by P00E448 but are separate fields.
         AV33location = new GeneXus.Utils.GxLocation();
         AV47ParWSBaseUrl = "";
         AV50ParWSHost = "";
         // The P00E411 set reads CRO_ columns and lists CRO_Homologado first. CRO_TipoOT,
         // CRO_NumOT and CRO_VELRANEX have no null flags. CRO_LecturaKM is a long, CRO_TotalREB is
         // a string and CRO_Recepcion is a DateTime. Any numeric use of TotalREB needs parsing,
         // and a LecturaKM value needs narrowing before it fits an int field.
         P00E411_A979CRO_Homologado = new short[1] ;
         P00E411_n979CRO_Homologado = new bool[] {false} ;
         P00E411_A584CRO_TipoOT = new string[] {""} ;
         P00E411_A583CRO_NumOT = new string[] {""} ;
         P00E411_A585CRO_Cliente = new string[] {""} ;
         P00E411_n585CRO_Cliente = new bool[] {false} ;
         P00E411_A892CRO_NumChasis = new string[] {""} ;
         P00E411_n892CRO_NumChasis = new bool[] {false} ;
         P00E411_A586CRO_Patente = new string[] {""} ;
         P00E411_n586CRO_Patente = new bool[] {false} ;
         P00E411_A874CRO_LecturaKM = new long[1] ;
         P00E411_n874CRO_LecturaKM = new bool[] {false} ;
         P00E411_A819CRO_ModeloCod = new string[] {""} ;
         P00E411_n819CRO_ModeloCod = new bool[] {false} ;
         P00E411_A885CRO_ModeloDesc = new string[] {""} ;
         P00E411_n885CRO_ModeloDesc = new bool[] {false} ;
         P00E411_A826CRO_CatOrden = new string[] {""} ;
         P00E411_n826CRO_CatOrden = new bool[] {false} ;
         P00E411_A902CRO_NombreAs = new string[] {""} ;
         P00E411_n902CRO_NombreAs = new bool[] {false} ;
         P00E411_A589CRO_TotalREB = new string[] {""} ;
         P00E411_n589CRO_TotalREB = new bool[] {false} ;
         P00E411_A704CRO_Recepcion = new DateTime[] {DateTime.MinValue} ;
         P00E411_n704CRO_Recepcion = new bool[] {false} ;
         P00E411_A582CRO_VELRANEX = new string[] {""} ;
         P00E411_A587CRO_MarcaComp = new string[] {""} ;
         P00E411_n587CRO_MarcaComp = new bool[] {false} ;
         // The CRO_ scalars start as empty strings, and CRO_Recepcion starts at DateTime.MinValue.
         A584CRO_TipoOT = "";
         A583CRO_NumOT = "";
         A585CRO_Cliente = "";
         A892CRO_NumChasis = "";
         A586CRO_Patente = "";
         A819CRO_ModeloCod = "";
         A885CRO_ModeloDesc = "";
         A826CRO_CatOrden = "";
         A902CRO_NombreAs = "";
         A589CRO_TotalREB = "";
         A704CRO_Recepcion = DateTime.MinValue;
         A582CRO_VELRANEX = "";
         A587CRO_MarcaComp = "";
         AV25INT_FechaCreacion = DateTime.MinValue;
         // The cross SDT and the web-service SyveVel object are separate instances created with
         // the same context. Neither is filled here.
         AV39Syvevel = new SdtCRO_SDTCross(context);
         AV70wsSyvevel = new SdtwsSyveVel(context);
         AV27INT_OT_FechaCierre = DateTime.MinValue;
         // INT_ClienteNORA starts empty. Gx_time starts as an empty string and is replaced with
         // the local time at the end of this method.
         A546INT_ClienteNORA = "";
         Gx_time = "";
         // The P00E413 set reads INT_ rows with the columns of P00E44 minus SFID, AnoAaK,
         // TotalInsumosPanol and the itemised totals. In their place it adds ClienteNORA,
         // SIICodigo and TotalNeto. Its totals are therefore TotalDescuento, TotalNeto and
         // TotalBruto only.
         P00E413_A1tbCountry = new string[] {""} ;
         P00E413_A2VELRANEXGrupoID = new string[] {""} ;
         P00E413_A3VELRANEXCodigo = new int[1] ;
         P00E413_n3VELRANEXCodigo = new bool[] {false} ;
         P00E413_A968INT_Agente = new int[1] ;
         P00E413_A544INT_TipoDocto = new string[] {""} ;
         P00E413_A416INT_Numero = new string[] {""} ;
         P00E413_A545INT_Rut = new string[] {""} ;
         P00E413_A960INT_VELRANEXNombre = new string[] {""} ;
         P00E413_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00E413_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00E413_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00E413_A417INT_Nombres = new string[] {""} ;
         P00E413_n417INT_Nombres = new bool[] {false} ;
         // INT_ClienteNORA is buffered by P00E413, P00E429, P00E437 and P00E440, but not by P00E44
         // or P00E420.
         P00E413_A546INT_ClienteNORA = new string[] {""} ;
         P00E413_n546INT_ClienteNORA = new bool[] {false} ;
         P00E413_A418INT_Apellidos = new string[] {""} ;
         P00E413_n418INT_Apellidos = new bool[] {false} ;
         P00E413_A419INT_NombreEmpresa = new string[] {""} ;
         P00E413_n419INT_NombreEmpresa = new bool[] {false} ;
         P00E413_A577INT_Giro = new string[] {""} ;
         P00E413_n577INT_Giro = new bool[] {false} ;
         P00E413_A420INT_Correo = new string[] {""} ;
         P00E413_n420INT_Correo = new bool[] {false} ;
         P00E413_A421INT_TelefonoFijo = new string[] {""} ;
         P00E413_n421INT_TelefonoFijo = new bool[] {false} ;
         P00E413_A422INT_TelefonoCelular = new string[] {""} ;
         P00E413_n422INT_TelefonoCelular = new bool[] {false} ;
         P00E413_A423INT_DireccionCompleta = new string[] {""} ;
         P00E413_n423INT_DireccionCompleta = new bool[] {false} ;
         P00E413_A817INT_Tratamiento = new string[] {""} ;
         P00E413_n817INT_Tratamiento = new bool[] {false} ;
         P00E413_A424INT_Comuna = new string[] {""} ;
         P00E413_n424INT_Comuna = new bool[] {false} ;
         P00E413_A425INT_Ciudad = new string[] {""} ;
         P00E413_n425INT_Ciudad = new bool[] {false} ;
         P00E413_A426INT_VIN = new string[] {""} ;
         P00E413_n426INT_VIN = new bool[] {false} ;
         P00E413_A1201INT_TGT_Marca = new string[] {""} ;
         P00E413_n1201INT_TGT_Marca = new bool[] {false} ;
         P00E413_A1202INT_TGT_Modelo = new string[] {""} ;
         P00E413_n1202INT_TGT_Modelo = new bool[] {false} ;
         P00E413_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00E413_n1203INT_TGT_AaK = new bool[] {false} ;
         P00E413_A1204INT_TGT_Version = new string[] {""} ;
         P00E413_n1204INT_TGT_Version = new bool[] {false} ;
         P00E413_A1205INT_TGT_Color = new string[] {""} ;
         P00E413_n1205INT_TGT_Color = new bool[] {false} ;
         P00E413_A1206INT_TGT_Motor = new string[] {""} ;
         P00E413_n1206INT_TGT_Motor = new bool[] {false} ;
         P00E413_A1208INT_TGT_Comision = new string[] {""} ;
         P00E413_n1208INT_TGT_Comision = new bool[] {false} ;
         P00E413_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P00E413_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P00E413_A1210INT_TGT_Grupo = new string[] {""} ;
         P00E413_n1210INT_TGT_Grupo = new bool[] {false} ;
         P00E413_A1211INT_TGT_ColorExt = new string[] {""} ;
         P00E413_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P00E413_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P00E413_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P00E413_A427INT_Patente = new string[] {""} ;
         P00E413_n427INT_Patente = new bool[] {false} ;
         P00E413_A428INT_Kilometraje = new int[1] ;
         P00E413_n428INT_Kilometraje = new bool[] {false} ;
         P00E413_A429INT_CodigoMarca = new string[] {""} ;
         P00E413_n429INT_CodigoMarca = new bool[] {false} ;
         P00E413_A431INT_CodigoModelo = new string[] {""} ;
         P00E413_n431INT_CodigoModelo = new bool[] {false} ;
         P00E413_A432INT_Version = new string[] {""} ;
         P00E413_n432INT_Version = new bool[] {false} ;
         P00E413_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00E413_n433INT_FechaCreacion = new bool[] {false} ;
         // INT_SIICodigo is a nullable short. It is read by P00E413, P00E429, P00E437 and P00E440.
         P00E413_A547INT_SIICodigo = new short[1] ;
         P00E413_n547INT_SIICodigo = new bool[] {false} ;
         P00E413_A548INT_SIIFolio = new long[1] ;
         P00E413_n548INT_SIIFolio = new bool[] {false} ;
         P00E413_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E413_n961INT_SIIFecha = new bool[] {false} ;
         P00E413_A444INT_OT_Tipo = new string[] {""} ;
         P00E413_n444INT_OT_Tipo = new bool[] {false} ;
         P00E413_A581INT_OT_TipoHomologado = new string[] {""} ;
         P00E413_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P00E413_A989OTDestinosID = new short[1] ;
         P00E413_n989OTDestinosID = new bool[] {false} ;
         P00E413_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00E413_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00E413_A436INT_OT_NombreTecnico = new string[] {""} ;
         P00E413_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P00E413_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P00E413_n437INT_OT_FechaCierre = new bool[] {false} ;
         // P00E413's totals are TotalDescuento, TotalNeto and TotalBruto, all decimal. A row from
         // this cursor has no itemised MO, Repuesto or Lubricante amounts to read.
         P00E413_A949INT_TotalDescuento = new decimal[1] ;
         P00E413_n949INT_TotalDescuento = new bool[] {false} ;
         P00E413_A964INT_TotalNeto = new decimal[1] ;
         P00E413_n964INT_TotalNeto = new bool[] {false} ;
         P00E413_A965INT_TotalBruto = new decimal[1] ;
         P00E413_n965INT_TotalBruto = new bool[] {false} ;
         P00E413_A967INT_POSTCarAdvisor = new short[1] ;
         P00E413_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P00E413_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00E413_n993INT_UploadFecha = new bool[] {false} ;
         P00E413_A994INT_UploadHora = new string[] {""} ;
         P00E413_n994INT_UploadHora = new bool[] {false} ;
         P00E413_A1197INT_SeccionBase = new string[] {""} ;
         P00E413_n1197INT_SeccionBase = new bool[] {false} ;
         P00E413_A1198INT_TipoFacturacion = new string[] {""} ;
         P00E413_n1198INT_TipoFacturacion = new bool[] {false} ;
         // The P00E418 set reads SSot_ rows and starts with SSotSucursalId, a long without a null
         // flag. It is registered after several empty entries following P00E413 in pr_default,
         // which is why its position, not its name, must line up with the statement it serves.
         P00E418_A17SSotSucursalId = new long[1] ;
         P00E418_A214SSotNumero = new string[] {""} ;
         P00E418_n214SSotNumero = new bool[] {false} ;
         P00E418_A269SSotTipoDocumento = new string[] {""} ;
         P00E418_n269SSotTipoDocumento = new bool[] {false} ;
         P00E418_A217SSotSucursal = new string[] {""} ;
         P00E418_n217SSotSucursal = new bool[] {false} ;
         P00E418_A216SSotEmpresa = new string[] {""} ;
         P00E418_n216SSotEmpresa = new bool[] {false} ;
         P00E418_A249SSotClienteNombres = new string[] {""} ;
         P00E418_n249SSotClienteNombres = new bool[] {false} ;
         P00E418_A251SSotClienteGiro = new string[] {""} ;
         P00E418_n251SSotClienteGiro = new bool[] {false} ;
         P00E418_A248SSotClienteMaterno = new string[] {""} ;
         P00E418_n248SSotClienteMaterno = new bool[] {false} ;
         P00E418_A247SSotClientePaterno = new string[] {""} ;
         P00E418_n247SSotClientePaterno = new bool[] {false} ;
         P00E418_A246SSotClienteRazonSocial = new string[] {""} ;
         P00E418_n246SSotClienteRazonSocial = new bool[] {false} ;
         P00E418_A252SSotClienteMail = new string[] {""} ;
         P00E418_n252SSotClienteMail = new bool[] {false} ;
         P00E418_A260SSotClienteFonoParticular = new string[] {""} ;
         P00E418_n260SSotClienteFonoParticular = new bool[] {false} ;
         P00E418_A261SSotClienteFonoCelular = new string[] {""} ;
         P00E418_n261SSotClienteFonoCelular = new bool[] {false} ;
         P00E418_A258SSotClienteDireccion = new string[] {""} ;
         P00E418_n258SSotClienteDireccion = new bool[] {false} ;
         P00E418_A250SSotClienteSexo = new string[] {""} ;
         P00E418_n250SSotClienteSexo = new bool[] {false} ;
         P00E418_A255SSotClienteComuna = new string[] {""} ;
         P00E418_n255SSotClienteComuna = new bool[] {false} ;
         P00E418_A257SSotClienteCiudad = new string[] {""} ;
         P00E418_n257SSotClienteCiudad = new bool[] {false} ;
         P00E418_A229SSotNumero_Vin = new string[] {""} ;
         P00E418_n229SSotNumero_Vin = new bool[] {false} ;
         P00E418_A231SSotVehiculoPatente = new string[] {""} ;
         P00E418_n231SSotVehiculoPatente = new bool[] {false} ;
         // The vehicle mileage and AG3o columns are long here, wider than the int and short slots
         // other cursors use for similar INT_ columns. Values copied from here into those slots
         // must fit their narrower range.
         P00E418_A232SSotVehiculoKilometrajeActual = new long[1] ;
         P00E418_n232SSotVehiculoKilometrajeActual = new bool[] {false} ;
         P00E418_A223SSotAG3o = new long[1] ;
         P00E418_n223SSotAG3o = new bool[] {false} ;
         P00E418_A220SSotModelo = new string[] {""} ;
         P00E418_n220SSotModelo = new bool[] {false} ;
         P00E418_A221SSotVersion = new string[] {""} ;
         P00E418_n221SSotVersion = new bool[] {false} ;
         P00E418_A224SSotFechaIngresoTaller = new DateTime[] {DateTime.MinValue} ;
         P00E418_n224SSotFechaIngresoTaller = new bool[] {false} ;
         P00E418_A271SSotNumeroDocumento = new long[1] ;
         P00E418_n271SSotNumeroDocumento = new bool[] {false} ;
         P00E418_A233SSotTipoCargo = new string[] {""} ;
         P00E418_n233SSotTipoCargo = new bool[] {false} ;
         P00E418_A228SSotRecepcionistaNombres = new string[] {""} ;
         P00E418_n228SSotRecepcionistaNombres = new bool[] {false} ;
         P00E418_A272SSotFechaDocumento = new DateTime[] {DateTime.MinValue} ;
         P00E418_n272SSotFechaDocumento = new bool[] {false} ;
         // All SSot_ money columns (Insumos, ManoObraDyp, ManoObra, Repuestos, Lubricantes,
         // Descuentos, Otros, Materiales, TrabajosTerceros) are long buffers, so amounts from this
         // cursor are whole numbers. Storing them into the decimal INT_ totals needs a conversion.
         P00E418_A276SSotMontoInsumos = new long[1] ;
         P00E418_n276SSotMontoInsumos = new bool[] {false} ;
         P00E418_A235SSotMontoManoObraDyp = new long[1] ;
         P00E418_n235SSotMontoManoObraDyp = new bool[] {false} ;
         P00E418_A234SSotMontoManoObra = new long[1] ;
         P00E418_n234SSotMontoManoObra = new bool[] {false} ;
         P00E418_A236SSotMontoRepuestos = new long[1] ;
         P00E418_n236SSotMontoRepuestos = new bool[] {false} ;
         P00E418_A237SSotMontoLubricantes = new long[1] ;
         P00E418_n237SSotMontoLubricantes = new bool[] {false} ;
         P00E418_A240SSotMontoDescuentos = new long[1] ;
         P00E418_n240SSotMontoDescuentos = new bool[] {false} ;
         P00E418_A241SSotMontoOtros = new long[1] ;
         P00E418_n241SSotMontoOtros = new bool[] {false} ;
         P00E418_A239SSotMontoMateriales = new long[1] ;
         P00E418_n239SSotMontoMateriales = new bool[] {false} ;
         P00E418_A238SSotMontoTrabajosTerceros = new long[1] ;
         P00E418_n238SSotMontoTrabajosTerceros = new bool[] {false} ;
         P00E418_A273SSSeccionBase = new string[] {""} ;
         P00E418_n273SSSeccionBase = new bool[] {false} ;
         P00E418_A274SSTipoFacturacion = new string[] {""} ;
         P00E418_n274SSTipoFacturacion = new bool[] {false} ;
         // Group and country have no null flags, and SSot_Homologado is a nullable short.
         // SSotEmpresaId is a nullable long that follows them.
         P00E418_A2VELRANEXGrupoID = new string[] {""} ;
         P00E418_A1tbCountry = new string[] {""} ;
         P00E418_A982SSot_Homologado = new short[1] ;
         P00E418_n982SSot_Homologado = new bool[] {false} ;
         P00E418_A215SSotEmpresaId = new long[1] ;
         P00E418_n215SSotEmpresaId = new bool[] {false} ;
         // The client identifier is split into a numeric long (SSotClienteRut) and a separate
         // string check character (SSotClienteRutDigVer), while INT_Rut and Mi_Rut are single
         // strings. Combining the two parts is needed to match those fields. SSotRecordId and
         // SSotMarca end the set; the record id has no flag.
         P00E418_A245SSotClienteRutDigVer = new string[] {""} ;
         P00E418_n245SSotClienteRutDigVer = new bool[] {false} ;
         P00E418_A244SSotClienteRut = new long[1] ;
         P00E418_n244SSotClienteRut = new bool[] {false} ;
         P00E418_A16SSotRecordId = new string[] {""} ;
         P00E418_A219SSotMarca = new string[] {""} ;
         P00E418_n219SSotMarca = new bool[] {false} ;
         // The SSot_ scalars start empty, and the two SSot dates start at DateTime.MinValue.
         A214SSotNumero = "";
         A269SSotTipoDocumento = "";
         A217SSotSucursal = "";
         A216SSotEmpresa = "";
         A249SSotClienteNombres = "";
         A251SSotClienteGiro = "";
         A248SSotClienteMaterno = "";
         A247SSotClientePaterno = "";
         A246SSotClienteRazonSocial = "";
         A252SSotClienteMail = "";
         A260SSotClienteFonoParticular = "";
         A261SSotClienteFonoCelular = "";
         A258SSotClienteDireccion = "";
         A250SSotClienteSexo = "";
         A255SSotClienteComuna = "";
         A257SSotClienteCiudad = "";
         A229SSotNumero_Vin = "";
         A231SSotVehiculoPatente = "";
         A220SSotModelo = "";
         A221SSotVersion = "";
         A224SSotFechaIngresoTaller = DateTime.MinValue;
         A233SSotTipoCargo = "";
         A228SSotRecepcionistaNombres = "";
         A272SSotFechaDocumento = DateTime.MinValue;
         A273SSSeccionBase = "";
         A274SSTipoFacturacion = "";
         A245SSotClienteRutDigVer = "";
         A16SSotRecordId = "";
         A219SSotMarca = "";
         // OV64Tbcountry starts empty while AV64Tbcountry starts non-empty. AV13TraReal and
         // AV67TraHomologado start empty; they share their suffixes with the TraReal and
         // TraHomologado columns read by P00E445.
         OV64Tbcountry = "";
         AV13TraReal = "";
         AV67TraHomologado = "";
         // The P00E420 set reads INT_ rows with the P00E44 columns minus SFID. Its provider list
         // order differs from P00E44's in two places: SIIFecha comes after OT_FechaCierre, and
         // TotalDescuento comes before TotalAdicional. Because binding is positional, this order
         // must match the statement's column order exactly.
         P00E420_A1tbCountry = new string[] {""} ;
         P00E420_A2VELRANEXGrupoID = new string[] {""} ;
         P00E420_A3VELRANEXCodigo = new int[1] ;
         P00E420_n3VELRANEXCodigo = new bool[] {false} ;
         P00E420_A968INT_Agente = new int[1] ;
         P00E420_A544INT_TipoDocto = new string[] {""} ;
         P00E420_A416INT_Numero = new string[] {""} ;
         P00E420_A545INT_Rut = new string[] {""} ;
         P00E420_A960INT_VELRANEXNombre = new string[] {""} ;
         P00E420_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00E420_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00E420_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00E420_A417INT_Nombres = new string[] {""} ;
         P00E420_n417INT_Nombres = new bool[] {false} ;
         P00E420_A577INT_Giro = new string[] {""} ;
         P00E420_n577INT_Giro = new bool[] {false} ;
         P00E420_A418INT_Apellidos = new string[] {""} ;
         P00E420_n418INT_Apellidos = new bool[] {false} ;
         P00E420_A419INT_NombreEmpresa = new string[] {""} ;
         P00E420_n419INT_NombreEmpresa = new bool[] {false} ;
         P00E420_A420INT_Correo = new string[] {""} ;
         P00E420_n420INT_Correo = new bool[] {false} ;
         P00E420_A421INT_TelefonoFijo = new string[] {""} ;
         P00E420_n421INT_TelefonoFijo = new bool[] {false} ;
         P00E420_A422INT_TelefonoCelular = new string[] {""} ;
         P00E420_n422INT_TelefonoCelular = new bool[] {false} ;
         P00E420_A423INT_DireccionCompleta = new string[] {""} ;
         P00E420_n423INT_DireccionCompleta = new bool[] {false} ;
         P00E420_A817INT_Tratamiento = new string[] {""} ;
         P00E420_n817INT_Tratamiento = new bool[] {false} ;
         P00E420_A424INT_Comuna = new string[] {""} ;
         P00E420_n424INT_Comuna = new bool[] {false} ;
         P00E420_A425INT_Ciudad = new string[] {""} ;
         P00E420_n425INT_Ciudad = new bool[] {false} ;
         P00E420_A426INT_VIN = new string[] {""} ;
         P00E420_n426INT_VIN = new bool[] {false} ;
         P00E420_A1201INT_TGT_Marca = new string[] {""} ;
         P00E420_n1201INT_TGT_Marca = new bool[] {false} ;
         P00E420_A1202INT_TGT_Modelo = new string[] {""} ;
         P00E420_n1202INT_TGT_Modelo = new bool[] {false} ;
         P00E420_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00E420_n1203INT_TGT_AaK = new bool[] {false} ;
         P00E420_A1204INT_TGT_Version = new string[] {""} ;
         P00E420_n1204INT_TGT_Version = new bool[] {false} ;
         P00E420_A1205INT_TGT_Color = new string[] {""} ;
         P00E420_n1205INT_TGT_Color = new bool[] {false} ;
         P00E420_A1206INT_TGT_Motor = new string[] {""} ;
         P00E420_n1206INT_TGT_Motor = new bool[] {false} ;
         P00E420_A1208INT_TGT_Comision = new string[] {""} ;
         P00E420_n1208INT_TGT_Comision = new bool[] {false} ;
         P00E420_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P00E420_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P00E420_A1210INT_TGT_Grupo = new string[] {""} ;
         P00E420_n1210INT_TGT_Grupo = new bool[] {false} ;
         P00E420_A1211INT_TGT_ColorExt = new string[] {""} ;
         P00E420_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P00E420_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P00E420_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P00E420_A427INT_Patente = new string[] {""} ;
         P00E420_n427INT_Patente = new bool[] {false} ;
         P00E420_A428INT_Kilometraje = new int[1] ;
         P00E420_n428INT_Kilometraje = new bool[] {false} ;
         P00E420_A429INT_CodigoMarca = new string[] {""} ;
         P00E420_n429INT_CodigoMarca = new bool[] {false} ;
         P00E420_A430INT_AnoAaK = new short[1] ;
         P00E420_n430INT_AnoAaK = new bool[] {false} ;
         P00E420_A431INT_CodigoModelo = new string[] {""} ;
         P00E420_n431INT_CodigoModelo = new bool[] {false} ;
         P00E420_A432INT_Version = new string[] {""} ;
         P00E420_n432INT_Version = new bool[] {false} ;
         P00E420_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00E420_n433INT_FechaCreacion = new bool[] {false} ;
         P00E420_A548INT_SIIFolio = new long[1] ;
         P00E420_n548INT_SIIFolio = new bool[] {false} ;
         P00E420_A444INT_OT_Tipo = new string[] {""} ;
         P00E420_n444INT_OT_Tipo = new bool[] {false} ;
         P00E420_A581INT_OT_TipoHomologado = new string[] {""} ;
         P00E420_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P00E420_A989OTDestinosID = new short[1] ;
         P00E420_n989OTDestinosID = new bool[] {false} ;
         P00E420_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00E420_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00E420_A436INT_OT_NombreTecnico = new string[] {""} ;
         P00E420_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P00E420_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P00E420_n437INT_OT_FechaCierre = new bool[] {false} ;
         // In P00E420 the SIIFecha and TotalInsumosPanol slots follow the OT_ fields. A swap of
         // neighbouring slots in the provider list would put one column's value into another's
         // array without any type error when both are decimal.
         P00E420_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E420_n961INT_SIIFecha = new bool[] {false} ;
         P00E420_A442INT_TotalInsumosPanol = new decimal[1] ;
         P00E420_n442INT_TotalInsumosPanol = new bool[] {false} ;
         P00E420_A945INT_TotalMO = new decimal[1] ;
         P00E420_n945INT_TotalMO = new bool[] {false} ;
         P00E420_A946INT_TotalRepuesto = new decimal[1] ;
         P00E420_n946INT_TotalRepuesto = new bool[] {false} ;
         P00E420_A947INT_TotalLubricante = new decimal[1] ;
         P00E420_n947INT_TotalLubricante = new bool[] {false} ;
         P00E420_A949INT_TotalDescuento = new decimal[1] ;
         P00E420_n949INT_TotalDescuento = new bool[] {false} ;
         P00E420_A948INT_TotalAdicional = new decimal[1] ;
         P00E420_n948INT_TotalAdicional = new bool[] {false} ;
         P00E420_A965INT_TotalBruto = new decimal[1] ;
         P00E420_n965INT_TotalBruto = new bool[] {false} ;
         P00E420_A967INT_POSTCarAdvisor = new short[1] ;
         P00E420_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P00E420_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00E420_n993INT_UploadFecha = new bool[] {false} ;
         P00E420_A994INT_UploadHora = new string[] {""} ;
         P00E420_n994INT_UploadHora = new bool[] {false} ;
         P00E420_A1197INT_SeccionBase = new string[] {""} ;
         P00E420_n1197INT_SeccionBase = new bool[] {false} ;
         P00E420_A1198INT_TipoFacturacion = new string[] {""} ;
         P00E420_n1198INT_TipoFacturacion = new bool[] {false} ;
         // The P00E423 set reads SSD detail rows identified by country, group, SSotSucursalId and
         // SSDotNumero, none with null flags. Its amounts (Cantidad, Precio_unitario, Descuento,
         // Venta_Neta) are long.
         P00E423_A1tbCountry = new string[] {""} ;
         P00E423_A2VELRANEXGrupoID = new string[] {""} ;
         P00E423_A17SSotSucursalId = new long[1] ;
         P00E423_A278SSDotNumero = new string[] {""} ;
         P00E423_A289SSDCodigo_Producto = new string[] {""} ;
         P00E423_n289SSDCodigo_Producto = new bool[] {false} ;
         P00E423_A290SSDDescripcion_Producto = new string[] {""} ;
         P00E423_n290SSDDescripcion_Producto = new bool[] {false} ;
         P00E423_A291SSDCantidad = new long[1] ;
         P00E423_n291SSDCantidad = new bool[] {false} ;
         P00E423_A293SSDPrecio_unitario = new long[1] ;
         P00E423_n293SSDPrecio_unitario = new bool[] {false} ;
         P00E423_A294SSDDescuento = new long[1] ;
         P00E423_n294SSDDescuento = new bool[] {false} ;
         P00E423_A296SSDVenta_Neta = new long[1] ;
         P00E423_n296SSDVenta_Neta = new bool[] {false} ;
         P00E423_A292SSDTipo_de_producto = new string[] {""} ;
         P00E423_n292SSDTipo_de_producto = new bool[] {false} ;
         P00E423_A302SSDTipoServicio = new string[] {""} ;
         P00E423_n302SSDTipoServicio = new bool[] {false} ;
         P00E423_A300SSDotMecanicoNombres = new string[] {""} ;
         P00E423_n300SSDotMecanicoNombres = new bool[] {false} ;
         P00E423_A299SSDotMecanicoMaterno = new string[] {""} ;
         P00E423_n299SSDotMecanicoMaterno = new bool[] {false} ;
         P00E423_A298SSDotMecanicoPaterno = new string[] {""} ;
         P00E423_n298SSDotMecanicoPaterno = new bool[] {false} ;
         // SSotRecordId appears in both P00E418 and P00E423 under the same name, each in its own
         // array. The detail row's value does not change the header cursor's slot.
         P00E423_A16SSotRecordId = new string[] {""} ;
         P00E423_A297SSDotMecanicoId = new long[1] ;
         P00E423_n297SSDotMecanicoId = new bool[] {false} ;
         // SSDot_Homologado is a nullable short and the last column of the P00E423 set.
         // SSDotMecanicoId, a nullable long, comes just before it.
         P00E423_A981SSDot_Homologado = new short[1] ;
         P00E423_n981SSDot_Homologado = new bool[] {false} ;
         // The SSD scalars and INT_MO_Codigo start empty.
         A278SSDotNumero = "";
         A289SSDCodigo_Producto = "";
         A290SSDDescripcion_Producto = "";
         A292SSDTipo_de_producto = "";
         A302SSDTipoServicio = "";
         A300SSDotMecanicoNombres = "";
         A299SSDotMecanicoMaterno = "";
         A298SSDotMecanicoPaterno = "";
         A438INT_MO_Codigo = "";
         // The P00E427 set reads Mi_ rows and lists Mi_Homologado first. Mi_Type and Mi_Number
         // have no null flags and come next. It is registered four positions after P00E423 in
         // pr_default.
         P00E427_A1110Mi_Homologado = new short[1] ;
         P00E427_n1110Mi_Homologado = new bool[] {false} ;
         P00E427_A1073Mi_Type = new string[] {""} ;
         P00E427_A1074Mi_Number = new string[] {""} ;
         P00E427_A1077Mi_Rut = new string[] {""} ;
         P00E427_n1077Mi_Rut = new bool[] {false} ;
         P00E427_A1078Mi_Empresa = new string[] {""} ;
         P00E427_n1078Mi_Empresa = new bool[] {false} ;
         P00E427_A1079Mi_HDLNombre = new string[] {""} ;
         P00E427_n1079Mi_HDLNombre = new bool[] {false} ;
         P00E427_A1080Mi_Nombres = new string[] {""} ;
         P00E427_n1080Mi_Nombres = new bool[] {false} ;
         P00E427_A1081Mi_Apellidos = new string[] {""} ;
         P00E427_n1081Mi_Apellidos = new bool[] {false} ;
         P00E427_A1082Mi_Giro = new string[] {""} ;
         P00E427_n1082Mi_Giro = new bool[] {false} ;
         P00E427_A1083Mi_Correo = new string[] {""} ;
         P00E427_n1083Mi_Correo = new bool[] {false} ;
         P00E427_A1084Mi_Fono = new string[] {""} ;
         P00E427_n1084Mi_Fono = new bool[] {false} ;
         P00E427_A1085Mi_Celular = new string[] {""} ;
         P00E427_n1085Mi_Celular = new bool[] {false} ;
         P00E427_A1086Mi_Direccion = new string[] {""} ;
         P00E427_n1086Mi_Direccion = new bool[] {false} ;
         P00E427_A1087Mi_Tratamiento = new string[] {""} ;
         P00E427_n1087Mi_Tratamiento = new bool[] {false} ;
         P00E427_A1088Mi_Comuna = new string[] {""} ;
         P00E427_n1088Mi_Comuna = new bool[] {false} ;
         P00E427_A1089Mi_Ciudad = new string[] {""} ;
         P00E427_n1089Mi_Ciudad = new bool[] {false} ;
         P00E427_A1100Mi_Vin = new string[] {""} ;
         P00E427_n1100Mi_Vin = new bool[] {false} ;
         P00E427_A1103Mi_Patente = new string[] {""} ;
         P00E427_n1103Mi_Patente = new bool[] {false} ;
         // Mi_Kilometraje is an int and Mi_Aak is a short, both nullable. These are the same types
         // as INT_Kilometraje and INT_AnoAaK, so values move between them without narrowing.
         P00E427_A1102Mi_Kilometraje = new int[1] ;
         P00E427_n1102Mi_Kilometraje = new bool[] {false} ;
         P00E427_A1104Mi_Marca = new string[] {""} ;
         P00E427_n1104Mi_Marca = new bool[] {false} ;
         P00E427_A1107Mi_Aak = new short[1] ;
         P00E427_n1107Mi_Aak = new bool[] {false} ;
         P00E427_A1105Mi_Modelo = new string[] {""} ;
         P00E427_n1105Mi_Modelo = new bool[] {false} ;
         P00E427_A1106Mi_Version = new string[] {""} ;
         P00E427_n1106Mi_Version = new bool[] {false} ;
         P00E427_A1108Mi_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00E427_n1108Mi_FechaCarga = new bool[] {false} ;
         P00E427_A1090Mi_SIICodigo = new short[1] ;
         P00E427_n1090Mi_SIICodigo = new bool[] {false} ;
         // Mi_SIIFolio is a string with no null flag, while INT_SIIFolio is a long. Moving a folio
         // from here into an INT_ field needs parsing, and a non-numeric text cannot be converted.
         P00E427_A1075Mi_SIIFolio = new string[] {""} ;
         P00E427_A1091Mi_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E427_n1091Mi_SIIFecha = new bool[] {false} ;
         P00E427_A1101Mi_Servicio = new string[] {""} ;
         P00E427_n1101Mi_Servicio = new bool[] {false} ;
         P00E427_A1097Mi_Asesor = new string[] {""} ;
         P00E427_n1097Mi_Asesor = new bool[] {false} ;
         // Mi_Descuento, Mi_Neto and Mi_Bruto are long buffers. Going into the decimal INT_ totals
         // widens them with no loss.
         P00E427_A1092Mi_Descuento = new long[1] ;
         P00E427_n1092Mi_Descuento = new bool[] {false} ;
         P00E427_A1093Mi_Neto = new long[1] ;
         P00E427_n1093Mi_Neto = new bool[] {false} ;
         P00E427_A1095Mi_Bruto = new long[1] ;
         P00E427_n1095Mi_Bruto = new bool[] {false} ;
         P00E427_A1109Mi_HoraCarga = new string[] {""} ;
         P00E427_n1109Mi_HoraCarga = new bool[] {false} ;
         // Mi_HDL and the country column close the P00E427 set and have no null flags.
         P00E427_A1076Mi_HDL = new string[] {""} ;
         P00E427_A1tbCountry = new string[] {""} ;
         // The Mi_ scalars start empty, and the two Mi_ dates start at DateTime.MinValue.
         A1073Mi_Type = "";
         A1074Mi_Number = "";
         A1077Mi_Rut = "";
         A1078Mi_Empresa = "";
         A1079Mi_HDLNombre = "";
         A1080Mi_Nombres = "";
         A1081Mi_Apellidos = "";
         A1082Mi_Giro = "";
         A1083Mi_Correo = "";
         A1084Mi_Fono = "";
         A1085Mi_Celular = "";
         A1086Mi_Direccion = "";
         A1087Mi_Tratamiento = "";
         A1088Mi_Comuna = "";
         A1089Mi_Ciudad = "";
         A1100Mi_Vin = "";
         A1103Mi_Patente = "";
         A1104Mi_Marca = "";
         A1105Mi_Modelo = "";
         A1106Mi_Version = "";
         A1108Mi_FechaCarga = DateTime.MinValue;
         A1075Mi_SIIFolio = "";
         A1091Mi_SIIFecha = DateTime.MinValue;
         A1101Mi_Servicio = "";
         A1097Mi_Asesor = "";
         A1109Mi_HoraCarga = "";
         A1076Mi_HDL = "";
         // The P00E429 set has the P00E413 columns plus AnoAaK. Unlike every other INT_ set here,
         // it lists INT_VELRANEXEmpresa before INT_VELRANEXNombre. Both are nullable strings, so a
         // mismatch with the statement's column order would silently swap their values.
         P00E429_A1tbCountry = new string[] {""} ;
         P00E429_A2VELRANEXGrupoID = new string[] {""} ;
         P00E429_A3VELRANEXCodigo = new int[1] ;
         P00E429_n3VELRANEXCodigo = new bool[] {false} ;
         P00E429_A968INT_Agente = new int[1] ;
         P00E429_A544INT_TipoDocto = new string[] {""} ;
         P00E429_A416INT_Numero = new string[] {""} ;
         P00E429_A545INT_Rut = new string[] {""} ;
         P00E429_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00E429_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00E429_A960INT_VELRANEXNombre = new string[] {""} ;
         P00E429_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00E429_A417INT_Nombres = new string[] {""} ;
         P00E429_n417INT_Nombres = new bool[] {false} ;
         P00E429_A546INT_ClienteNORA = new string[] {""} ;
         P00E429_n546INT_ClienteNORA = new bool[] {false} ;
         P00E429_A418INT_Apellidos = new string[] {""} ;
         P00E429_n418INT_Apellidos = new bool[] {false} ;
         P00E429_A419INT_NombreEmpresa = new string[] {""} ;
         P00E429_n419INT_NombreEmpresa = new bool[] {false} ;
         P00E429_A577INT_Giro = new string[] {""} ;
         P00E429_n577INT_Giro = new bool[] {false} ;
         P00E429_A420INT_Correo = new string[] {""} ;
         P00E429_n420INT_Correo = new bool[] {false} ;
         P00E429_A421INT_TelefonoFijo = new string[] {""} ;
         P00E429_n421INT_TelefonoFijo = new bool[] {false} ;
         P00E429_A422INT_TelefonoCelular = new string[] {""} ;
         P00E429_n422INT_TelefonoCelular = new bool[] {false} ;
         P00E429_A423INT_DireccionCompleta = new string[] {""} ;
         P00E429_n423INT_DireccionCompleta = new bool[] {false} ;
         P00E429_A817INT_Tratamiento = new string[] {""} ;
         P00E429_n817INT_Tratamiento = new bool[] {false} ;
         P00E429_A424INT_Comuna = new string[] {""} ;
         P00E429_n424INT_Comuna = new bool[] {false} ;
         P00E429_A425INT_Ciudad = new string[] {""} ;
         P00E429_n425INT_Ciudad = new bool[] {false} ;
         P00E429_A426INT_VIN = new string[] {""} ;
         P00E429_n426INT_VIN = new bool[] {false} ;
         P00E429_A1201INT_TGT_Marca = new string[] {""} ;
         P00E429_n1201INT_TGT_Marca = new bool[] {false} ;
         P00E429_A1202INT_TGT_Modelo = new string[] {""} ;
         P00E429_n1202INT_TGT_Modelo = new bool[] {false} ;
         P00E429_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00E429_n1203INT_TGT_AaK = new bool[] {false} ;
         P00E429_A1204INT_TGT_Version = new string[] {""} ;
         P00E429_n1204INT_TGT_Version = new bool[] {false} ;
         P00E429_A1205INT_TGT_Color = new string[] {""} ;
         P00E429_n1205INT_TGT_Color = new bool[] {false} ;
         P00E429_A1206INT_TGT_Motor = new string[] {""} ;
         P00E429_n1206INT_TGT_Motor = new bool[] {false} ;
         P00E429_A1208INT_TGT_Comision = new string[] {""} ;
         P00E429_n1208INT_TGT_Comision = new bool[] {false} ;
         P00E429_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P00E429_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P00E429_A1210INT_TGT_Grupo = new string[] {""} ;
         P00E429_n1210INT_TGT_Grupo = new bool[] {false} ;
         P00E429_A1211INT_TGT_ColorExt = new string[] {""} ;
         P00E429_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P00E429_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P00E429_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P00E429_A427INT_Patente = new string[] {""} ;
         P00E429_n427INT_Patente = new bool[] {false} ;
         P00E429_A428INT_Kilometraje = new int[1] ;
         P00E429_n428INT_Kilometraje = new bool[] {false} ;
         P00E429_A429INT_CodigoMarca = new string[] {""} ;
         P00E429_n429INT_CodigoMarca = new bool[] {false} ;
         P00E429_A430INT_AnoAaK = new short[1] ;
         P00E429_n430INT_AnoAaK = new bool[] {false} ;
         P00E429_A431INT_CodigoModelo = new string[] {""} ;
         P00E429_n431INT_CodigoModelo = new bool[] {false} ;
         P00E429_A432INT_Version = new string[] {""} ;
         P00E429_n432INT_Version = new bool[] {false} ;
         P00E429_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00E429_n433INT_FechaCreacion = new bool[] {false} ;
         P00E429_A547INT_SIICodigo = new short[1] ;
         P00E429_n547INT_SIICodigo = new bool[] {false} ;
         P00E429_A548INT_SIIFolio = new long[1] ;
         P00E429_n548INT_SIIFolio = new bool[] {false} ;
         P00E429_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E429_n961INT_SIIFecha = new bool[] {false} ;
         P00E429_A444INT_OT_Tipo = new string[] {""} ;
         P00E429_n444INT_OT_Tipo = new bool[] {false} ;
         P00E429_A581INT_OT_TipoHomologado = new string[] {""} ;
         P00E429_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P00E429_A989OTDestinosID = new short[1] ;
         P00E429_n989OTDestinosID = new bool[] {false} ;
         P00E429_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00E429_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00E429_A436INT_OT_NombreTecnico = new string[] {""} ;
         P00E429_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P00E429_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P00E429_n437INT_OT_FechaCierre = new bool[] {false} ;
         P00E429_A949INT_TotalDescuento = new decimal[1] ;
         P00E429_n949INT_TotalDescuento = new bool[] {false} ;
         P00E429_A964INT_TotalNeto = new decimal[1] ;
         P00E429_n964INT_TotalNeto = new bool[] {false} ;
         P00E429_A965INT_TotalBruto = new decimal[1] ;
         P00E429_n965INT_TotalBruto = new bool[] {false} ;
         P00E429_A967INT_POSTCarAdvisor = new short[1] ;
         P00E429_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P00E429_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00E429_n993INT_UploadFecha = new bool[] {false} ;
         P00E429_A994INT_UploadHora = new string[] {""} ;
         P00E429_n994INT_UploadHora = new bool[] {false} ;
         P00E429_A1197INT_SeccionBase = new string[] {""} ;
         P00E429_n1197INT_SeccionBase = new bool[] {false} ;
         P00E429_A1198INT_TipoFacturacion = new string[] {""} ;
         P00E429_n1198INT_TipoFacturacion = new bool[] {false} ;
         // AV38Mi_Rut starts empty and has no buffer array.
         AV38Mi_Rut = "";
         // The P00E434 set reads POI_ rows, with POI_Homologado first. POI_mileage is a string,
         // POI_order_number, POI_dealer_number and POI_suborder have no null flags, and the
         // amounts (Labor, Spare_part, Spare_part_Lub, Other, Panol, discount, Neto, Bruto) are
         // decimal.
         P00E434_A1377POI_Homologado = new short[1] ;
         P00E434_n1377POI_Homologado = new bool[] {false} ;
         P00E434_A1369POI_recipt_number = new string[] {""} ;
         P00E434_n1369POI_recipt_number = new bool[] {false} ;
         P00E434_A1334POI_customer_first_name = new string[] {""} ;
         P00E434_n1334POI_customer_first_name = new bool[] {false} ;
         P00E434_A1344POI_customer_salutation = new string[] {""} ;
         P00E434_n1344POI_customer_salutation = new bool[] {false} ;
         P00E434_A1335POI_customer_surname = new string[] {""} ;
         P00E434_n1335POI_customer_surname = new bool[] {false} ;
         P00E434_A1372POI_company_name = new string[] {""} ;
         P00E434_n1372POI_company_name = new bool[] {false} ;
         P00E434_A1336POI_customer_email = new string[] {""} ;
         P00E434_n1336POI_customer_email = new bool[] {false} ;
         P00E434_A1342POI_customer_phone = new string[] {""} ;
         P00E434_n1342POI_customer_phone = new bool[] {false} ;
         P00E434_A1343POI_customer_address = new string[] {""} ;
         P00E434_n1343POI_customer_address = new bool[] {false} ;
         P00E434_A1345POI_customer_city = new string[] {""} ;
         P00E434_n1345POI_customer_city = new bool[] {false} ;
         P00E434_A1341POI_vin = new string[] {""} ;
         P00E434_n1341POI_vin = new bool[] {false} ;
         P00E434_A1346POI_license_plate = new string[] {""} ;
         P00E434_n1346POI_license_plate = new bool[] {false} ;
         // POI_mileage is a string slot, while INT_Kilometraje is an int. A text value must be
         // parsed before it can be stored there, and empty or non-numeric text needs a fallback.
         P00E434_A1347POI_mileage = new string[] {""} ;
         P00E434_n1347POI_mileage = new bool[] {false} ;
         P00E434_A1350POI_model_code = new string[] {""} ;
         P00E434_n1350POI_model_code = new bool[] {false} ;
         P00E434_A1351POI_model_designation = new string[] {""} ;
         P00E434_n1351POI_model_designation = new bool[] {false} ;
         P00E434_A1379POI_order_type_mode = new string[] {""} ;
         P00E434_n1379POI_order_type_mode = new bool[] {false} ;
         P00E434_A1360POI_service_advisor_name = new string[] {""} ;
         P00E434_n1360POI_service_advisor_name = new bool[] {false} ;
         P00E434_A1361POI_worker_name = new string[] {""} ;
         P00E434_n1361POI_worker_name = new bool[] {false} ;
         P00E434_A1362POI_Labor = new decimal[1] ;
         P00E434_n1362POI_Labor = new bool[] {false} ;
         P00E434_A1363POI_Spare_part = new decimal[1] ;
         P00E434_n1363POI_Spare_part = new bool[] {false} ;
         P00E434_A1364POI_Spare_part_Lub = new decimal[1] ;
         P00E434_n1364POI_Spare_part_Lub = new bool[] {false} ;
         P00E434_A1365POI_Other = new decimal[1] ;
         P00E434_n1365POI_Other = new bool[] {false} ;
         P00E434_A1352POI_Panol = new decimal[1] ;
         P00E434_n1352POI_Panol = new bool[] {false} ;
         P00E434_A1366POI_discount = new decimal[1] ;
         P00E434_n1366POI_discount = new bool[] {false} ;
         P00E434_A1367POI_Neto = new decimal[1] ;
         P00E434_n1367POI_Neto = new bool[] {false} ;
         P00E434_A1368POI_Bruto = new decimal[1] ;
         P00E434_n1368POI_Bruto = new bool[] {false} ;
         // POI_order_number and POI_dealer_number are strings without null flags.
         // POI_reception_date between them is a nullable DateTime.
         P00E434_A1332POI_order_number = new string[] {""} ;
         P00E434_A1337POI_reception_date = new DateTime[] {DateTime.MinValue} ;
         P00E434_n1337POI_reception_date = new bool[] {false} ;
         P00E434_A1331POI_dealer_number = new string[] {""} ;
         P00E434_A1333POI_customer_tax_number_rut = new string[] {""} ;
         P00E434_n1333POI_customer_tax_number_rut = new bool[] {false} ;
         P00E434_A1348POI_brand = new string[] {""} ;
         P00E434_n1348POI_brand = new bool[] {false} ;
         P00E434_A1378POI_order_mode = new string[] {""} ;
         P00E434_n1378POI_order_mode = new bool[] {false} ;
         P00E434_A1371POI_suborder = new string[] {""} ;
         // Fields prefixed Syvevel are carried on the import row alongside its own totals. The
         // code that uses them chooses between the two sets of amounts.
         P00E434_A1353POI_Syvevel_TipoDocto = new string[] {""} ;
         // Each Syvevel column has its own null flag. A null Syvevel amount is therefore
         // distinguishable from a zero one, which matters when choosing between the two sets of
         // amounts.
         P00E434_n1353POI_Syvevel_TipoDocto = new bool[] {false} ;
         P00E434_A1359POI_Syvevel_TipoSII = new string[] {""} ;
         P00E434_n1359POI_Syvevel_TipoSII = new bool[] {false} ;
         P00E434_A1355POI_Syvevel_CodeSII = new short[1] ;
         P00E434_n1355POI_Syvevel_CodeSII = new bool[] {false} ;
         // POI_Syvevel_CodeSII is a short and POI_Syvevel_FolioSII is a long, the same types as
         // INT_SIICodigo and INT_SIIFolio, so these values can be assigned without conversion.
         P00E434_A1356POI_Syvevel_FolioSII = new long[1] ;
         P00E434_n1356POI_Syvevel_FolioSII = new bool[] {false} ;
         P00E434_A1357POI_Syvevel_FechaSII = new DateTime[] {DateTime.MinValue} ;
         P00E434_n1357POI_Syvevel_FechaSII = new bool[] {false} ;
         P00E434_A1374POI_Syvevel_Descuento = new decimal[1] ;
         P00E434_n1374POI_Syvevel_Descuento = new bool[] {false} ;
         P00E434_A1375POI_Syvevel_Neto = new decimal[1] ;
         P00E434_n1375POI_Syvevel_Neto = new bool[] {false} ;
         P00E434_A1376POI_Syvevel_Bruto = new decimal[1] ;
         P00E434_n1376POI_Syvevel_Bruto = new bool[] {false} ;
         P00E434_A1358POI_Syvevel_CarAdvisor = new string[] {""} ;
         P00E434_n1358POI_Syvevel_CarAdvisor = new bool[] {false} ;
         P00E434_A1354POI_Syvevel_Giro = new string[] {""} ;
         P00E434_n1354POI_Syvevel_Giro = new bool[] {false} ;
         // The POI_ scalars start empty, and the two POI_ dates start at DateTime.MinValue.
         A1369POI_recipt_number = "";
         A1334POI_customer_first_name = "";
         A1344POI_customer_salutation = "";
         A1335POI_customer_surname = "";
         A1372POI_company_name = "";
         A1336POI_customer_email = "";
         A1342POI_customer_phone = "";
         A1343POI_customer_address = "";
         A1345POI_customer_city = "";
         A1341POI_vin = "";
         A1346POI_license_plate = "";
         A1347POI_mileage = "";
         A1350POI_model_code = "";
         A1351POI_model_designation = "";
         A1379POI_order_type_mode = "";
         A1360POI_service_advisor_name = "";
         A1361POI_worker_name = "";
         A1332POI_order_number = "";
         A1337POI_reception_date = DateTime.MinValue;
         A1331POI_dealer_number = "";
         A1333POI_customer_tax_number_rut = "";
         A1348POI_brand = "";
         A1378POI_order_mode = "";
         A1371POI_suborder = "";
         A1353POI_Syvevel_TipoDocto = "";
         A1359POI_Syvevel_TipoSII = "";
         A1357POI_Syvevel_FechaSII = DateTime.MinValue;
         A1358POI_Syvevel_CarAdvisor = "";
         A1354POI_Syvevel_Giro = "";
         // The error message, POI_vin working copy and INT_TipoDocto working copy start empty.
         AV73errormsg = "";
         AV57POI_vin = "";
         AV31INT_TipoDocto = "";
         // The P00E437 set reads INT_ rows with both the itemised totals and TotalNeto and
         // TotalBruto, but no POSTCarAdvisor and no AnoAaK. It is the only INT_ layout in this
         // group that has both breakdown and net amounts.
         P00E437_A1tbCountry = new string[] {""} ;
         P00E437_A2VELRANEXGrupoID = new string[] {""} ;
         P00E437_A3VELRANEXCodigo = new int[1] ;
         P00E437_n3VELRANEXCodigo = new bool[] {false} ;
         P00E437_A968INT_Agente = new int[1] ;
         P00E437_A544INT_TipoDocto = new string[] {""} ;
         P00E437_A416INT_Numero = new string[] {""} ;
         P00E437_A545INT_Rut = new string[] {""} ;
         P00E437_A960INT_VELRANEXNombre = new string[] {""} ;
         P00E437_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00E437_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00E437_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00E437_A417INT_Nombres = new string[] {""} ;
         P00E437_n417INT_Nombres = new bool[] {false} ;
         P00E437_A546INT_ClienteNORA = new string[] {""} ;
         P00E437_n546INT_ClienteNORA = new bool[] {false} ;
         P00E437_A418INT_Apellidos = new string[] {""} ;
         P00E437_n418INT_Apellidos = new bool[] {false} ;
         P00E437_A419INT_NombreEmpresa = new string[] {""} ;
         P00E437_n419INT_NombreEmpresa = new bool[] {false} ;
         P00E437_A577INT_Giro = new string[] {""} ;
         P00E437_n577INT_Giro = new bool[] {false} ;
         P00E437_A420INT_Correo = new string[] {""} ;
         P00E437_n420INT_Correo = new bool[] {false} ;
         P00E437_A421INT_TelefonoFijo = new string[] {""} ;
         P00E437_n421INT_TelefonoFijo = new bool[] {false} ;
         P00E437_A422INT_TelefonoCelular = new string[] {""} ;
         P00E437_n422INT_TelefonoCelular = new bool[] {false} ;
         P00E437_A423INT_DireccionCompleta = new string[] {""} ;
         P00E437_n423INT_DireccionCompleta = new bool[] {false} ;
         P00E437_A817INT_Tratamiento = new string[] {""} ;
         P00E437_n817INT_Tratamiento = new bool[] {false} ;
         P00E437_A424INT_Comuna = new string[] {""} ;
         P00E437_n424INT_Comuna = new bool[] {false} ;
         P00E437_A425INT_Ciudad = new string[] {""} ;
         P00E437_n425INT_Ciudad = new bool[] {false} ;
         P00E437_A426INT_VIN = new string[] {""} ;
         P00E437_n426INT_VIN = new bool[] {false} ;
         P00E437_A1201INT_TGT_Marca = new string[] {""} ;
         P00E437_n1201INT_TGT_Marca = new bool[] {false} ;
         P00E437_A1202INT_TGT_Modelo = new string[] {""} ;
         P00E437_n1202INT_TGT_Modelo = new bool[] {false} ;
         P00E437_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00E437_n1203INT_TGT_AaK = new bool[] {false} ;
         P00E437_A1204INT_TGT_Version = new string[] {""} ;
         P00E437_n1204INT_TGT_Version = new bool[] {false} ;
         P00E437_A1205INT_TGT_Color = new string[] {""} ;
         P00E437_n1205INT_TGT_Color = new bool[] {false} ;
         P00E437_A1206INT_TGT_Motor = new string[] {""} ;
         P00E437_n1206INT_TGT_Motor = new bool[] {false} ;
         P00E437_A1208INT_TGT_Comision = new string[] {""} ;
         P00E437_n1208INT_TGT_Comision = new bool[] {false} ;
         P00E437_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P00E437_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P00E437_A1210INT_TGT_Grupo = new string[] {""} ;
         P00E437_n1210INT_TGT_Grupo = new bool[] {false} ;
         P00E437_A1211INT_TGT_ColorExt = new string[] {""} ;
         P00E437_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P00E437_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P00E437_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P00E437_A427INT_Patente = new string[] {""} ;
         P00E437_n427INT_Patente = new bool[] {false} ;
         P00E437_A428INT_Kilometraje = new int[1] ;
         P00E437_n428INT_Kilometraje = new bool[] {false} ;
         P00E437_A429INT_CodigoMarca = new string[] {""} ;
         P00E437_n429INT_CodigoMarca = new bool[] {false} ;
         P00E437_A431INT_CodigoModelo = new string[] {""} ;
         P00E437_n431INT_CodigoModelo = new bool[] {false} ;
         P00E437_A432INT_Version = new string[] {""} ;
         P00E437_n432INT_Version = new bool[] {false} ;
         P00E437_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00E437_n433INT_FechaCreacion = new bool[] {false} ;
         P00E437_A547INT_SIICodigo = new short[1] ;
         P00E437_n547INT_SIICodigo = new bool[] {false} ;
         P00E437_A548INT_SIIFolio = new long[1] ;
         P00E437_n548INT_SIIFolio = new bool[] {false} ;
         P00E437_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E437_n961INT_SIIFecha = new bool[] {false} ;
         P00E437_A444INT_OT_Tipo = new string[] {""} ;
         P00E437_n444INT_OT_Tipo = new bool[] {false} ;
         P00E437_A581INT_OT_TipoHomologado = new string[] {""} ;
         P00E437_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P00E437_A989OTDestinosID = new short[1] ;
         P00E437_n989OTDestinosID = new bool[] {false} ;
         P00E437_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00E437_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00E437_A436INT_OT_NombreTecnico = new string[] {""} ;
         P00E437_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P00E437_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P00E437_n437INT_OT_FechaCierre = new bool[] {false} ;
         // TotalInsumosPanol comes after TotalAdicional and before TotalDescuento in P00E437, a
         // different position than in P00E44 and P00E420.
         P00E437_A945INT_TotalMO = new decimal[1] ;
         P00E437_n945INT_TotalMO = new bool[] {false} ;
         P00E437_A946INT_TotalRepuesto = new decimal[1] ;
         P00E437_n946INT_TotalRepuesto = new bool[] {false} ;
         P00E437_A947INT_TotalLubricante = new decimal[1] ;
         P00E437_n947INT_TotalLubricante = new bool[] {false} ;
         P00E437_A948INT_TotalAdicional = new decimal[1] ;
         P00E437_n948INT_TotalAdicional = new bool[] {false} ;
         P00E437_A442INT_TotalInsumosPanol = new decimal[1] ;
         P00E437_n442INT_TotalInsumosPanol = new bool[] {false} ;
         P00E437_A949INT_TotalDescuento = new decimal[1] ;
         P00E437_n949INT_TotalDescuento = new bool[] {false} ;
         P00E437_A964INT_TotalNeto = new decimal[1] ;
         P00E437_n964INT_TotalNeto = new bool[] {false} ;
         P00E437_A965INT_TotalBruto = new decimal[1] ;
         P00E437_n965INT_TotalBruto = new bool[] {false} ;
         P00E437_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00E437_n993INT_UploadFecha = new bool[] {false} ;
         P00E437_A994INT_UploadHora = new string[] {""} ;
         P00E437_n994INT_UploadHora = new bool[] {false} ;
         P00E437_A1197INT_SeccionBase = new string[] {""} ;
         P00E437_n1197INT_SeccionBase = new bool[] {false} ;
         P00E437_A1198INT_TipoFacturacion = new string[] {""} ;
         P00E437_n1198INT_TipoFacturacion = new bool[] {false} ;
         // P00E440 declares and registers the same columns in the same order as P00E437. The two
         // have separate arrays, so a fetch on one never changes the other's slots.
         P00E440_A1tbCountry = new string[] {""} ;
         P00E440_A2VELRANEXGrupoID = new string[] {""} ;
         P00E440_A3VELRANEXCodigo = new int[1] ;
         P00E440_n3VELRANEXCodigo = new bool[] {false} ;
         P00E440_A968INT_Agente = new int[1] ;
         P00E440_A544INT_TipoDocto = new string[] {""} ;
         P00E440_A416INT_Numero = new string[] {""} ;
         P00E440_A545INT_Rut = new string[] {""} ;
         P00E440_A960INT_VELRANEXNombre = new string[] {""} ;
         P00E440_n960INT_VELRANEXNombre = new bool[] {false} ;
         P00E440_A962INT_VELRANEXEmpresa = new string[] {""} ;
         P00E440_n962INT_VELRANEXEmpresa = new bool[] {false} ;
         P00E440_A417INT_Nombres = new string[] {""} ;
         P00E440_n417INT_Nombres = new bool[] {false} ;
         P00E440_A546INT_ClienteNORA = new string[] {""} ;
         P00E440_n546INT_ClienteNORA = new bool[] {false} ;
         P00E440_A418INT_Apellidos = new string[] {""} ;
         P00E440_n418INT_Apellidos = new bool[] {false} ;
         P00E440_A419INT_NombreEmpresa = new string[] {""} ;
         P00E440_n419INT_NombreEmpresa = new bool[] {false} ;
         P00E440_A577INT_Giro = new string[] {""} ;
         P00E440_n577INT_Giro = new bool[] {false} ;
         P00E440_A420INT_Correo = new string[] {""} ;
         P00E440_n420INT_Correo = new bool[] {false} ;
         P00E440_A421INT_TelefonoFijo = new string[] {""} ;
         P00E440_n421INT_TelefonoFijo = new bool[] {false} ;
         P00E440_A422INT_TelefonoCelular = new string[] {""} ;
         P00E440_n422INT_TelefonoCelular = new bool[] {false} ;
         P00E440_A423INT_DireccionCompleta = new string[] {""} ;
         P00E440_n423INT_DireccionCompleta = new bool[] {false} ;
         P00E440_A817INT_Tratamiento = new string[] {""} ;
         P00E440_n817INT_Tratamiento = new bool[] {false} ;
         P00E440_A424INT_Comuna = new string[] {""} ;
         P00E440_n424INT_Comuna = new bool[] {false} ;
         P00E440_A425INT_Ciudad = new string[] {""} ;
         P00E440_n425INT_Ciudad = new bool[] {false} ;
         P00E440_A426INT_VIN = new string[] {""} ;
         P00E440_n426INT_VIN = new bool[] {false} ;
         P00E440_A1201INT_TGT_Marca = new string[] {""} ;
         P00E440_n1201INT_TGT_Marca = new bool[] {false} ;
         P00E440_A1202INT_TGT_Modelo = new string[] {""} ;
         P00E440_n1202INT_TGT_Modelo = new bool[] {false} ;
         P00E440_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00E440_n1203INT_TGT_AaK = new bool[] {false} ;
         P00E440_A1204INT_TGT_Version = new string[] {""} ;
         P00E440_n1204INT_TGT_Version = new bool[] {false} ;
         P00E440_A1205INT_TGT_Color = new string[] {""} ;
         P00E440_n1205INT_TGT_Color = new bool[] {false} ;
         P00E440_A1206INT_TGT_Motor = new string[] {""} ;
         P00E440_n1206INT_TGT_Motor = new bool[] {false} ;
         P00E440_A1208INT_TGT_Comision = new string[] {""} ;
         P00E440_n1208INT_TGT_Comision = new bool[] {false} ;
         P00E440_A1209INT_TGT_ModeloDesc = new string[] {""} ;
         P00E440_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
         P00E440_A1210INT_TGT_Grupo = new string[] {""} ;
         P00E440_n1210INT_TGT_Grupo = new bool[] {false} ;
         P00E440_A1211INT_TGT_ColorExt = new string[] {""} ;
         P00E440_n1211INT_TGT_ColorExt = new bool[] {false} ;
         P00E440_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P00E440_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P00E440_A427INT_Patente = new string[] {""} ;
         P00E440_n427INT_Patente = new bool[] {false} ;
         P00E440_A428INT_Kilometraje = new int[1] ;
         P00E440_n428INT_Kilometraje = new bool[] {false} ;
         P00E440_A429INT_CodigoMarca = new string[] {""} ;
         P00E440_n429INT_CodigoMarca = new bool[] {false} ;
         P00E440_A431INT_CodigoModelo = new string[] {""} ;
         P00E440_n431INT_CodigoModelo = new bool[] {false} ;
         P00E440_A432INT_Version = new string[] {""} ;
         P00E440_n432INT_Version = new bool[] {false} ;
         P00E440_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
         P00E440_n433INT_FechaCreacion = new bool[] {false} ;
         P00E440_A547INT_SIICodigo = new short[1] ;
         P00E440_n547INT_SIICodigo = new bool[] {false} ;
         P00E440_A548INT_SIIFolio = new long[1] ;
         P00E440_n548INT_SIIFolio = new bool[] {false} ;
         P00E440_A961INT_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00E440_n961INT_SIIFecha = new bool[] {false} ;
         P00E440_A444INT_OT_Tipo = new string[] {""} ;
         P00E440_n444INT_OT_Tipo = new bool[] {false} ;
         P00E440_A581INT_OT_TipoHomologado = new string[] {""} ;
         P00E440_n581INT_OT_TipoHomologado = new bool[] {false} ;
         P00E440_A989OTDestinosID = new short[1] ;
         P00E440_n989OTDestinosID = new bool[] {false} ;
         P00E440_A435INT_OT_NombreAsesor = new string[] {""} ;
         P00E440_n435INT_OT_NombreAsesor = new bool[] {false} ;
         P00E440_A436INT_OT_NombreTecnico = new string[] {""} ;
         P00E440_n436INT_OT_NombreTecnico = new bool[] {false} ;
         P00E440_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P00E440_n437INT_OT_FechaCierre = new bool[] {false} ;
         P00E440_A945INT_TotalMO = new decimal[1] ;
         P00E440_n945INT_TotalMO = new bool[] {false} ;
         P00E440_A946INT_TotalRepuesto = new decimal[1] ;
         P00E440_n946INT_TotalRepuesto = new bool[] {false} ;
         P00E440_A947INT_TotalLubricante = new decimal[1] ;
         P00E440_n947INT_TotalLubricante = new bool[] {false} ;
         P00E440_A948INT_TotalAdicional = new decimal[1] ;
         P00E440_n948INT_TotalAdicional = new bool[] {false} ;
         P00E440_A442INT_TotalInsumosPanol = new decimal[1] ;
         P00E440_n442INT_TotalInsumosPanol = new bool[] {false} ;
         P00E440_A949INT_TotalDescuento = new decimal[1] ;
         P00E440_n949INT_TotalDescuento = new bool[] {false} ;
         P00E440_A964INT_TotalNeto = new decimal[1] ;
         P00E440_n964INT_TotalNeto = new bool[] {false} ;
         P00E440_A965INT_TotalBruto = new decimal[1] ;
         P00E440_n965INT_TotalBruto = new bool[] {false} ;
         P00E440_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         P00E440_n993INT_UploadFecha = new bool[] {false} ;
         P00E440_A994INT_UploadHora = new string[] {""} ;
         P00E440_n994INT_UploadHora = new bool[] {false} ;
         P00E440_A1197INT_SeccionBase = new string[] {""} ;
         P00E440_n1197INT_SeccionBase = new bool[] {false} ;
         P00E440_A1198INT_TipoFacturacion = new string[] {""} ;
         P00E440_n1198INT_TipoFacturacion = new bool[] {false} ;
         // GXt_char3 to GXt_char7 are temporary strings set to empty. They have no buffer arrays.
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         // The P00E443 set reads TipoOTNombreOrigen, OTDestinosID and OTDestinosDesc by country,
         // with TipoOTCodigo (a flagless short) last.
         P00E443_A1tbCountry = new string[] {""} ;
         P00E443_A984TipoOTNombreOrigen = new string[] {""} ;
         P00E443_n984TipoOTNombreOrigen = new bool[] {false} ;
         P00E443_A989OTDestinosID = new short[1] ;
         P00E443_n989OTDestinosID = new bool[] {false} ;
         P00E443_A990OTDestinosDesc = new string[] {""} ;
         P00E443_n990OTDestinosDesc = new bool[] {false} ;
         P00E443_A983TipoOTCodigo = new short[1] ;
         A984TipoOTNombreOrigen = "";
         A990OTDestinosDesc = "";
         // The P00E444 set reads TipoOTNombreOrigen and TipoOTCodigo, with country last. That is a
         // different column order than P00E443, even though both read TipoOT columns.
         P00E444_A984TipoOTNombreOrigen = new string[] {""} ;
         P00E444_n984TipoOTNombreOrigen = new bool[] {false} ;
         P00E444_A983TipoOTCodigo = new short[1] ;
         P00E444_A1tbCountry = new string[] {""} ;
         // The TiposOT business component object is created with the context. The same goes for
         // the Tratamiento one further down.
         AV66TiposOT_BC = new SdtTiposOT(context);
         // The P00E445 set reads TraReal (no null flag) and TraHomologado (nullable). AV13TraReal
         // and AV67TraHomologado are their matching working fields.
         P00E445_A1025TraReal = new string[] {""} ;
         P00E445_A1026TraHomologado = new string[] {""} ;
         P00E445_n1026TraHomologado = new bool[] {false} ;
         A1025TraReal = "";
         A1026TraHomologado = "";
         AV68Tratamiento_BC = new SdtTratamiento(context);
         // The P00E446 set reads VELRANEX_Sucursal, VELRANEX_Empresa, group, country,
         // VELRANEXCodigo, VELRANEXSucursal and VELRANEXRazonSocial. Only the last three carry
         // null flags.
         P00E446_A1117VELRANEX_Sucursal = new int[1] ;
         P00E446_A1116VELRANEX_Empresa = new int[1] ;
         P00E446_A2VELRANEXGrupoID = new string[] {""} ;
         P00E446_A1tbCountry = new string[] {""} ;
         P00E446_A3VELRANEXCodigo = new int[1] ;
         P00E446_n3VELRANEXCodigo = new bool[] {false} ;
         P00E446_A1118VELRANEXSucursal = new int[1] ;
         P00E446_n1118VELRANEXSucursal = new bool[] {false} ;
         P00E446_A318VELRANEXRazonSocial = new string[] {""} ;
         P00E446_n318VELRANEXRazonSocial = new bool[] {false} ;
         A318VELRANEXRazonSocial = "";
         // AV8AgenteLocalId starts empty. The P00E447 buffers read AgenteLocalId and AgenteCodigo
         // without flags, plus a nullable razon social and dir dest. They are the only buffers
         // given to pr_acta.
         AV8AgenteLocalId = "";
         P00E447_A1213AgenteLocalId = new string[] {""} ;
         P00E447_A1212AgenteCodigo = new int[1] ;
         P00E447_A1tbCountry = new string[] {""} ;
         P00E447_A1230AgenteRazonSocial = new string[] {""} ;
         P00E447_n1230AgenteRazonSocial = new bool[] {false} ;
         P00E447_A1240AgenteDirDest = new string[] {""} ;
         P00E447_n1240AgenteDirDest = new bool[] {false} ;
         A1213AgenteLocalId = "";
         A1230AgenteRazonSocial = "";
         A1240AgenteDirDest = "";
         // The P00E448 set reads the ParWS parameters: name, CancelOnError, Timeout, Host,
         // BaseUrl, Secure, Port, TLS and Dias, then country. Every field except name and country
         // has a null flag. Port is a short, so a port above 32,767 cannot be held in this slot.
         P00E448_A971ParWSnombre = new string[] {""} ;
         P00E448_A972ParWSCancelOnError = new short[1] ;
         P00E448_n972ParWSCancelOnError = new bool[] {false} ;
         P00E448_A973ParWSTimeout = new short[1] ;
         P00E448_n973ParWSTimeout = new bool[] {false} ;
         P00E448_A974ParWSHost = new string[] {""} ;
         P00E448_n974ParWSHost = new bool[] {false} ;
         P00E448_A975ParWSBaseUrl = new string[] {""} ;
         P00E448_n975ParWSBaseUrl = new bool[] {false} ;
         P00E448_A976ParWSSecure = new short[1] ;
         P00E448_n976ParWSSecure = new bool[] {false} ;
         P00E448_A977ParWSPort = new short[1] ;
         P00E448_n977ParWSPort = new bool[] {false} ;
         P00E448_A978ParWSTLS = new short[1] ;
         P00E448_n978ParWSTLS = new bool[] {false} ;
         P00E448_A1115ParWSDias = new short[1] ;
         P00E448_n1115ParWSDias = new bool[] {false} ;
         P00E448_A1tbCountry = new string[] {""} ;
         // The ParWS scalars for name, host and base URL start empty.
         A971ParWSnombre = "";
         A974ParWSHost = "";
         A975ParWSBaseUrl = "";
         // pr_sytavia is built with an empty Object[][]. No result buffers are registered for it,
         // so none of the P00E arrays above receive rows through this provider.
         pr_sytavia = new DataStoreProvider(context, new ahomologacionv1__sytavia(),
            new Object[][] {
            }
         );
         // pr_azure is also built with an empty buffer list and fills none of the P00E arrays
         // above.
         pr_azure = new DataStoreProvider(context, new ahomologacionv1__azure(),
            new Object[][] {
            }
         );
         // pr_acta registers a single buffer set, the P00E447 arrays, at position zero. The column
         // order in that inner array must match that statement's column order.
         pr_acta = new DataStoreProvider(context, new ahomologacionv1__acta(),
            new Object[][] {
                new Object[] {
               P00E447_A1213AgenteLocalId, P00E447_A1212AgenteCodigo, P00E447_A1tbCountry, P00E447_A1230AgenteRazonSocial, P00E447_n1230AgenteRazonSocial, P00E447_A1240AgenteDirDest, P00E447_n1240AgenteDirDest
               }
            }
         );
         // pr_gam has no registered buffers, just like pr_sytavia and pr_azure.
         pr_gam = new DataStoreProvider(context, new ahomologacionv1__gam(),
            new Object[][] {
            }
         );
         // pr_default binds every other buffer set by position: the outer array's index is the
         // statement index in the helper object. Empty inner arrays mark positions with no result
         // buffers. Adding or removing an entry shifts every later position, so each following
         // cursor would write into the wrong arrays. For example, P00E42 sits at index 0 and
         // P00E44 at index 2 because index 1 is empty.
         pr_default = new DataStoreProvider(context, new ahomologacionv1__default(),
            new Object[][] {
                new Object[] {
               P00E42_A360OR_NOrden, P00E42_A517OR_CodigoDealer, P00E42_A391OR_TipoDocumento, P00E42_n391OR_TipoDocumento, P00E42_A526OR_NombreCliente, P00E42_n526OR_NombreCliente, P00E42_A528OR_SegundoApellido, P00E42_n528OR_SegundoApellido, P00E42_A527OR_PrimerApellido, P00E42_n527OR_PrimerApellido,
               P00E42_A529OR_NombreEmpresa, P00E42_n529OR_NombreEmpresa, P00E42_A538OR_EmailCliente, P00E42_n538OR_EmailCliente, P00E42_A536OR_TelefonoFijoCliente, P00E42_n536OR_TelefonoFijoCliente, P00E42_A537OR_TelefonoMovilCliente, P00E42_n537OR_TelefonoMovilCliente, P00E42_A530OR_DireccionCompleta, P00E42_n530OR_DireccionCompleta,
               P00E42_A532OR_Comuna, P00E42_n532OR_Comuna, P00E42_A394OR_Ciudad, P00E42_n394OR_Ciudad, P00E42_A524OR_VIN, P00E42_n524OR_VIN, P00E42_A525OR_Patente, P00E42_n525OR_Patente, P00E42_A373OR_Kilometraje, P00E42_n373OR_Kilometraje,
               P00E42_A520OR_CodigoModelo, P00E42_n520OR_CodigoModelo, P00E42_A522OR_Version, P00E42_n522OR_Version, P00E42_A370OR_FechaIngreso, P00E42_n370OR_FechaIngreso, P00E42_A398OR_TotalInsumosPanol, P00E42_n398OR_TotalInsumosPanol, P00E42_A390OR_NDocumentoVenta, P00E42_n390OR_NDocumentoVenta,
               P00E42_A392OR_FechaDocumentoVenta, P00E42_n392OR_FechaDocumentoVenta, P00E42_A374OR_TipoOT, P00E42_n374OR_TipoOT, P00E42_A563OR_NombreAsesor, P00E42_n563OR_NombreAsesor, P00E42_A381OR_MontoTotal_MODyP, P00E42_n381OR_MontoTotal_MODyP, P00E42_A382OR_MontoRepServ, P00E42_n382OR_MontoRepServ,
               P00E42_A383OR_MontoTotal_Lubricante, P00E42_n383OR_MontoTotal_Lubricante, P00E42_A387OR_MontoTotalExternos, P00E42_n387OR_MontoTotalExternos, P00E42_A388OR_MontoTotalDescuentos, P00E42_n388OR_MontoTotalDescuentos, P00E42_A2VELRANEXGrupoID, P00E42_A1tbCountry, P00E42_A980OR_Homologado, P00E42_n980OR_Homologado,
               P00E42_A539OR_RutCliente, P00E42_n539OR_RutCliente, P00E42_A361OR_CodigoTaller, P00E42_n361OR_CodigoTaller, P00E42_A362OR_NombreTaller, P00E42_n362OR_NombreTaller, P00E42_A564OR_NombreTecnico, P00E42_n564OR_NombreTecnico, P00E42_A518OR_CodigoMarca, P00E42_n518OR_CodigoMarca
               }
               , new Object[] {
               }
               , new Object[] {
               P00E44_A1tbCountry, P00E44_A2VELRANEXGrupoID, P00E44_A3VELRANEXCodigo, P00E44_A968INT_Agente, P00E44_A544INT_TipoDocto, P00E44_A416INT_Numero, P00E44_A545INT_Rut, P00E44_A1269INT_SFID, P00E44_n1269INT_SFID,
               P00E44_A960INT_VELRANEXNombre, P00E44_n960INT_VELRANEXNombre, P00E44_A962INT_VELRANEXEmpresa, P00E44_n962INT_VELRANEXEmpresa, P00E44_A417INT_Nombres, P00E44_n417INT_Nombres, P00E44_A418INT_Apellidos, P00E44_n418INT_Apellidos, P00E44_A419INT_NombreEmpresa, P00E44_n419INT_NombreEmpresa,
               P00E44_A577INT_Giro, P00E44_n577INT_Giro, P00E44_A420INT_Correo, P00E44_n420INT_Correo, P00E44_A421INT_TelefonoFijo, P00E44_n421INT_TelefonoFijo, P00E44_A422INT_TelefonoCelular, P00E44_n422INT_TelefonoCelular, P00E44_A423INT_DireccionCompleta, P00E44_n423INT_DireccionCompleta,
               P00E44_A817INT_Tratamiento, P00E44_n817INT_Tratamiento, P00E44_A424INT_Comuna, P00E44_n424INT_Comuna, P00E44_A425INT_Ciudad, P00E44_n425INT_Ciudad, P00E44_A426INT_VIN, P00E44_n426INT_VIN, P00E44_A1201INT_TGT_Marca, P00E44_n1201INT_TGT_Marca,
               P00E44_A1202INT_TGT_Modelo, P00E44_n1202INT_TGT_Modelo, P00E44_A1203INT_TGT_AaK, P00E44_n1203INT_TGT_AaK, P00E44_A1204INT_TGT_Version, P00E44_n1204INT_TGT_Version, P00E44_A1205INT_TGT_Color, P00E44_n1205INT_TGT_Color, P00E44_A1206INT_TGT_Motor, P00E44_n1206INT_TGT_Motor,
               P00E44_A1208INT_TGT_Comision, P00E44_n1208INT_TGT_Comision, P00E44_A1209INT_TGT_ModeloDesc, P00E44_n1209INT_TGT_ModeloDesc, P00E44_A1210INT_TGT_Grupo, P00E44_n1210INT_TGT_Grupo, P00E44_A1211INT_TGT_ColorExt, P00E44_n1211INT_TGT_ColorExt, P00E44_A1207INT_TGT_VFABFAB, P00E44_n1207INT_TGT_VFABFAB,
               P00E44_A427INT_Patente, P00E44_n427INT_Patente, P00E44_A428INT_Kilometraje, P00E44_n428INT_Kilometraje, P00E44_A429INT_CodigoMarca, P00E44_n429INT_CodigoMarca, P00E44_A430INT_AnoAaK, P00E44_n430INT_AnoAaK, P00E44_A431INT_CodigoModelo, P00E44_n431INT_CodigoModelo,
               P00E44_A432INT_Version, P00E44_n432INT_Version, P00E44_A433INT_FechaCreacion, P00E44_n433INT_FechaCreacion, P00E44_A442INT_TotalInsumosPanol, P00E44_n442INT_TotalInsumosPanol, P00E44_A548INT_SIIFolio, P00E44_n548INT_SIIFolio, P00E44_A961INT_SIIFecha, P00E44_n961INT_SIIFecha,
               P00E44_A444INT_OT_Tipo, P00E44_n444INT_OT_Tipo, P00E44_A581INT_OT_TipoHomologado, P00E44_n581INT_OT_TipoHomologado, P00E44_A989OTDestinosID, P00E44_n989OTDestinosID, P00E44_A435INT_OT_NombreAsesor, P00E44_n435INT_OT_NombreAsesor, P00E44_A436INT_OT_NombreTecnico, P00E44_n436INT_OT_NombreTecnico,
               P00E44_A437INT_OT_FechaCierre, P00E44_n437INT_OT_FechaCierre, P00E44_A945INT_TotalMO, P00E44_n945INT_TotalMO, P00E44_A946INT_TotalRepuesto, P00E44_n946INT_TotalRepuesto, P00E44_A947INT_TotalLubricante, P00E44_n947INT_TotalLubricante, P00E44_A948INT_TotalAdicional, P00E44_n948INT_TotalAdicional,
               P00E44_A949INT_TotalDescuento, P00E44_n949INT_TotalDescuento, P00E44_A965INT_TotalBruto, P00E44_n965INT_TotalBruto, P00E44_A967INT_POSTCarAdvisor, P00E44_n967INT_POSTCarAdvisor, P00E44_A993INT_UploadFecha, P00E44_n993INT_UploadFecha, P00E44_A994INT_UploadHora, P00E44_n994INT_UploadHora,
               P00E44_A1197INT_SeccionBase, P00E44_n1197INT_SeccionBase, P00E44_A1198INT_TipoFacturacion, P00E44_n1198INT_TipoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E47_A1tbCountry, P00E47_A2VELRANEXGrupoID, P00E47_A517OR_CodigoDealer, P00E47_A360OR_NOrden, P00E47_A567ORD_PosCodigo, P00E47_n567ORD_PosCodigo, P00E47_A568ORD_PosDescripcion, P00E47_n568ORD_PosDescripcion, P00E47_A569ORD_PosCantidad, P00E47_n569ORD_PosCantidad,
               P00E47_A570ORD_PosValor, P00E47_n570ORD_PosValor, P00E47_A566ORD_PosLinea
               }
               , new Object[] {
               }
               , new Object[] {
               P00E49_A1tbCountry, P00E49_A2VELRANEXGrupoID, P00E49_A517OR_CodigoDealer, P00E49_A360OR_NOrden, P00E49_A572ORD_RepuestoCodigo, P00E49_n572ORD_RepuestoCodigo, P00E49_A573ORD_RepuestoCantidad, P00E49_n573ORD_RepuestoCantidad, P00E49_A574ORD_RepuestoValor, P00E49_n574ORD_RepuestoValor,
               P00E49_A571ORD_RepuestoLinea
               }
               , new Object[] {
               }
               , new Object[] {
               P00E411_A979CRO_Homologado, P00E411_n979CRO_Homologado, P00E411_A584CRO_TipoOT, P00E411_A583CRO_NumOT, P00E411_A585CRO_Cliente, P00E411_n585CRO_Cliente, P00E411_A892CRO_NumChasis, P00E411_n892CRO_NumChasis, P00E411_A586CRO_Patente, P00E411_n586CRO_Patente,
               P00E411_A874CRO_LecturaKM, P00E411_n874CRO_LecturaKM, P00E411_A819CRO_ModeloCod, P00E411_n819CRO_ModeloCod, P00E411_A885CRO_ModeloDesc, P00E411_n885CRO_ModeloDesc, P00E411_A826CRO_CatOrden, P00E411_n826CRO_CatOrden, P00E411_A902CRO_NombreAs, P00E411_n902CRO_NombreAs,
               P00E411_A589CRO_TotalREB, P00E411_n589CRO_TotalREB, P00E411_A704CRO_Recepcion, P00E411_n704CRO_Recepcion, P00E411_A582CRO_VELRANEX, P00E411_A587CRO_MarcaComp, P00E411_n587CRO_MarcaComp
               }
               , new Object[] {
               }
               , new Object[] {
               P00E413_A1tbCountry, P00E413_A2VELRANEXGrupoID, P00E413_A3VELRANEXCodigo, P00E413_A968INT_Agente, P00E413_A544INT_TipoDocto, P00E413_A416INT_Numero, P00E413_A545INT_Rut, P00E413_A960INT_VELRANEXNombre, P00E413_n960INT_VELRANEXNombre,
               P00E413_A962INT_VELRANEXEmpresa, P00E413_n962INT_VELRANEXEmpresa, P00E413_A417INT_Nombres, P00E413_n417INT_Nombres, P00E413_A546INT_ClienteNORA, P00E413_n546INT_ClienteNORA, P00E413_A418INT_Apellidos, P00E413_n418INT_Apellidos, P00E413_A419INT_NombreEmpresa, P00E413_n419INT_NombreEmpresa,
               P00E413_A577INT_Giro, P00E413_n577INT_Giro, P00E413_A420INT_Correo, P00E413_n420INT_Correo, P00E413_A421INT_TelefonoFijo, P00E413_n421INT_TelefonoFijo, P00E413_A422INT_TelefonoCelular, P00E413_n422INT_TelefonoCelular, P00E413_A423INT_DireccionCompleta, P00E413_n423INT_DireccionCompleta,
               P00E413_A817INT_Tratamiento, P00E413_n817INT_Tratamiento, P00E413_A424INT_Comuna, P00E413_n424INT_Comuna, P00E413_A425INT_Ciudad, P00E413_n425INT_Ciudad, P00E413_A426INT_VIN, P00E413_n426INT_VIN, P00E413_A1201INT_TGT_Marca, P00E413_n1201INT_TGT_Marca,
               P00E413_A1202INT_TGT_Modelo, P00E413_n1202INT_TGT_Modelo, P00E413_A1203INT_TGT_AaK, P00E413_n1203INT_TGT_AaK, P00E413_A1204INT_TGT_Version, P00E413_n1204INT_TGT_Version, P00E413_A1205INT_TGT_Color, P00E413_n1205INT_TGT_Color, P00E413_A1206INT_TGT_Motor, P00E413_n1206INT_TGT_Motor,
               P00E413_A1208INT_TGT_Comision, P00E413_n1208INT_TGT_Comision, P00E413_A1209INT_TGT_ModeloDesc, P00E413_n1209INT_TGT_ModeloDesc, P00E413_A1210INT_TGT_Grupo, P00E413_n1210INT_TGT_Grupo, P00E413_A1211INT_TGT_ColorExt, P00E413_n1211INT_TGT_ColorExt, P00E413_A1207INT_TGT_VFABFAB, P00E413_n1207INT_TGT_VFABFAB,
               P00E413_A427INT_Patente, P00E413_n427INT_Patente, P00E413_A428INT_Kilometraje, P00E413_n428INT_Kilometraje, P00E413_A429INT_CodigoMarca, P00E413_n429INT_CodigoMarca, P00E413_A431INT_CodigoModelo, P00E413_n431INT_CodigoModelo, P00E413_A432INT_Version, P00E413_n432INT_Version,
               P00E413_A433INT_FechaCreacion, P00E413_n433INT_FechaCreacion, P00E413_A547INT_SIICodigo, P00E413_n547INT_SIICodigo, P00E413_A548INT_SIIFolio, P00E413_n548INT_SIIFolio, P00E413_A961INT_SIIFecha, P00E413_n961INT_SIIFecha, P00E413_A444INT_OT_Tipo, P00E413_n444INT_OT_Tipo,
               P00E413_A581INT_OT_TipoHomologado, P00E413_n581INT_OT_TipoHomologado, P00E413_A989OTDestinosID, P00E413_n989OTDestinosID, P00E413_A435INT_OT_NombreAsesor, P00E413_n435INT_OT_NombreAsesor, P00E413_A436INT_OT_NombreTecnico, P00E413_n436INT_OT_NombreTecnico, P00E413_A437INT_OT_FechaCierre, P00E413_n437INT_OT_FechaCierre,
               P00E413_A949INT_TotalDescuento, P00E413_n949INT_TotalDescuento, P00E413_A964INT_TotalNeto, P00E413_n964INT_TotalNeto, P00E413_A965INT_TotalBruto, P00E413_n965INT_TotalBruto, P00E413_A967INT_POSTCarAdvisor, P00E413_n967INT_POSTCarAdvisor, P00E413_A993INT_UploadFecha, P00E413_n993INT_UploadFecha,
               P00E413_A994INT_UploadHora, P00E413_n994INT_UploadHora, P00E413_A1197INT_SeccionBase, P00E413_n1197INT_SeccionBase, P00E413_A1198INT_TipoFacturacion, P00E413_n1198INT_TipoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E418_A17SSotSucursalId, P00E418_A214SSotNumero, P00E418_n214SSotNumero, P00E418_A269SSotTipoDocumento, P00E418_n269SSotTipoDocumento, P00E418_A217SSotSucursal, P00E418_n217SSotSucursal, P00E418_A216SSotEmpresa, P00E418_n216SSotEmpresa, P00E418_A249SSotClienteNombres,
               P00E418_n249SSotClienteNombres, P00E418_A251SSotClienteGiro, P00E418_n251SSotClienteGiro, P00E418_A248SSotClienteMaterno, P00E418_n248SSotClienteMaterno, P00E418_A247SSotClientePaterno, P00E418_n247SSotClientePaterno, P00E418_A246SSotClienteRazonSocial, P00E418_n246SSotClienteRazonSocial, P00E418_A252SSotClienteMail,
               P00E418_n252SSotClienteMail, P00E418_A260SSotClienteFonoParticular, P00E418_n260SSotClienteFonoParticular, P00E418_A261SSotClienteFonoCelular, P00E418_n261SSotClienteFonoCelular, P00E418_A258SSotClienteDireccion, P00E418_n258SSotClienteDireccion, P00E418_A250SSotClienteSexo, P00E418_n250SSotClienteSexo, P00E418_A255SSotClienteComuna,
               P00E418_n255SSotClienteComuna, P00E418_A257SSotClienteCiudad, P00E418_n257SSotClienteCiudad, P00E418_A229SSotNumero_Vin, P00E418_n229SSotNumero_Vin, P00E418_A231SSotVehiculoPatente, P00E418_n231SSotVehiculoPatente, P00E418_A232SSotVehiculoKilometrajeActual, P00E418_n232SSotVehiculoKilometrajeActual, P00E418_A223SSotAG3o,
               P00E418_n223SSotAG3o, P00E418_A220SSotModelo, P00E418_n220SSotModelo, P00E418_A221SSotVersion, P00E418_n221SSotVersion, P00E418_A224SSotFechaIngresoTaller, P00E418_n224SSotFechaIngresoTaller, P00E418_A271SSotNumeroDocumento, P00E418_n271SSotNumeroDocumento, P00E418_A233SSotTipoCargo,
               P00E418_n233SSotTipoCargo, P00E418_A228SSotRecepcionistaNombres, P00E418_n228SSotRecepcionistaNombres, P00E418_A272SSotFechaDocumento, P00E418_n272SSotFechaDocumento, P00E418_A276SSotMontoInsumos, P00E418_n276SSotMontoInsumos, P00E418_A235SSotMontoManoObraDyp, P00E418_n235SSotMontoManoObraDyp, P00E418_A234SSotMontoManoObra,
               P00E418_n234SSotMontoManoObra, P00E418_A236SSotMontoRepuestos, P00E418_n236SSotMontoRepuestos, P00E418_A237SSotMontoLubricantes, P00E418_n237SSotMontoLubricantes, P00E418_A240SSotMontoDescuentos, P00E418_n240SSotMontoDescuentos, P00E418_A241SSotMontoOtros, P00E418_n241SSotMontoOtros, P00E418_A239SSotMontoMateriales,
               P00E418_n239SSotMontoMateriales, P00E418_A238SSotMontoTrabajosTerceros, P00E418_n238SSotMontoTrabajosTerceros, P00E418_A273SSSeccionBase, P00E418_n273SSSeccionBase, P00E418_A274SSTipoFacturacion, P00E418_n274SSTipoFacturacion, P00E418_A2VELRANEXGrupoID, P00E418_A1tbCountry, P00E418_A982SSot_Homologado,
               P00E418_n982SSot_Homologado, P00E418_A215SSotEmpresaId, P00E418_n215SSotEmpresaId, P00E418_A245SSotClienteRutDigVer, P00E418_n245SSotClienteRutDigVer, P00E418_A244SSotClienteRut, P00E418_n244SSotClienteRut, P00E418_A16SSotRecordId, P00E418_A219SSotMarca, P00E418_n219SSotMarca
               }
               , new Object[] {
               }
               , new Object[] {
               P00E420_A1tbCountry, P00E420_A2VELRANEXGrupoID, P00E420_A3VELRANEXCodigo, P00E420_A968INT_Agente, P00E420_A544INT_TipoDocto, P00E420_A416INT_Numero, P00E420_A545INT_Rut, P00E420_A960INT_VELRANEXNombre, P00E420_n960INT_VELRANEXNombre,
               P00E420_A962INT_VELRANEXEmpresa, P00E420_n962INT_VELRANEXEmpresa, P00E420_A417INT_Nombres, P00E420_n417INT_Nombres, P00E420_A577INT_Giro, P00E420_n577INT_Giro, P00E420_A418INT_Apellidos, P00E420_n418INT_Apellidos, P00E420_A419INT_NombreEmpresa, P00E420_n419INT_NombreEmpresa,
               P00E420_A420INT_Correo, P00E420_n420INT_Correo, P00E420_A421INT_TelefonoFijo, P00E420_n421INT_TelefonoFijo, P00E420_A422INT_TelefonoCelular, P00E420_n422INT_TelefonoCelular, P00E420_A423INT_DireccionCompleta, P00E420_n423INT_DireccionCompleta, P00E420_A817INT_Tratamiento, P00E420_n817INT_Tratamiento,
               P00E420_A424INT_Comuna, P00E420_n424INT_Comuna, P00E420_A425INT_Ciudad, P00E420_n425INT_Ciudad, P00E420_A426INT_VIN, P00E420_n426INT_VIN, P00E420_A1201INT_TGT_Marca, P00E420_n1201INT_TGT_Marca, P00E420_A1202INT_TGT_Modelo, P00E420_n1202INT_TGT_Modelo,
               P00E420_A1203INT_TGT_AaK, P00E420_n1203INT_TGT_AaK, P00E420_A1204INT_TGT_Version, P00E420_n1204INT_TGT_Version, P00E420_A1205INT_TGT_Color, P00E420_n1205INT_TGT_Color, P00E420_A1206INT_TGT_Motor, P00E420_n1206INT_TGT_Motor, P00E420_A1208INT_TGT_Comision, P00E420_n1208INT_TGT_Comision,
               P00E420_A1209INT_TGT_ModeloDesc, P00E420_n1209INT_TGT_ModeloDesc, P00E420_A1210INT_TGT_Grupo, P00E420_n1210INT_TGT_Grupo, P00E420_A1211INT_TGT_ColorExt, P00E420_n1211INT_TGT_ColorExt, P00E420_A1207INT_TGT_VFABFAB, P00E420_n1207INT_TGT_VFABFAB, P00E420_A427INT_Patente, P00E420_n427INT_Patente,
               P00E420_A428INT_Kilometraje, P00E420_n428INT_Kilometraje, P00E420_A429INT_CodigoMarca, P00E420_n429INT_CodigoMarca, P00E420_A430INT_AnoAaK, P00E420_n430INT_AnoAaK, P00E420_A431INT_CodigoModelo, P00E420_n431INT_CodigoModelo, P00E420_A432INT_Version, P00E420_n432INT_Version,
               P00E420_A433INT_FechaCreacion, P00E420_n433INT_FechaCreacion, P00E420_A548INT_SIIFolio, P00E420_n548INT_SIIFolio, P00E420_A444INT_OT_Tipo, P00E420_n444INT_OT_Tipo, P00E420_A581INT_OT_TipoHomologado, P00E420_n581INT_OT_TipoHomologado, P00E420_A989OTDestinosID, P00E420_n989OTDestinosID,
               P00E420_A435INT_OT_NombreAsesor, P00E420_n435INT_OT_NombreAsesor, P00E420_A436INT_OT_NombreTecnico, P00E420_n436INT_OT_NombreTecnico, P00E420_A437INT_OT_FechaCierre, P00E420_n437INT_OT_FechaCierre, P00E420_A961INT_SIIFecha, P00E420_n961INT_SIIFecha, P00E420_A442INT_TotalInsumosPanol, P00E420_n442INT_TotalInsumosPanol,
               P00E420_A945INT_TotalMO, P00E420_n945INT_TotalMO, P00E420_A946INT_TotalRepuesto, P00E420_n946INT_TotalRepuesto, P00E420_A947INT_TotalLubricante, P00E420_n947INT_TotalLubricante, P00E420_A949INT_TotalDescuento, P00E420_n949INT_TotalDescuento, P00E420_A948INT_TotalAdicional, P00E420_n948INT_TotalAdicional,
               P00E420_A965INT_TotalBruto, P00E420_n965INT_TotalBruto, P00E420_A967INT_POSTCarAdvisor, P00E420_n967INT_POSTCarAdvisor, P00E420_A993INT_UploadFecha, P00E420_n993INT_UploadFecha, P00E420_A994INT_UploadHora, P00E420_n994INT_UploadHora, P00E420_A1197INT_SeccionBase, P00E420_n1197INT_SeccionBase,
               P00E420_A1198INT_TipoFacturacion, P00E420_n1198INT_TipoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E423_A1tbCountry, P00E423_A2VELRANEXGrupoID, P00E423_A17SSotSucursalId, P00E423_A278SSDotNumero, P00E423_A289SSDCodigo_Producto, P00E423_n289SSDCodigo_Producto, P00E423_A290SSDDescripcion_Producto, P00E423_n290SSDDescripcion_Producto, P00E423_A291SSDCantidad, P00E423_n291SSDCantidad,
               P00E423_A293SSDPrecio_unitario, P00E423_n293SSDPrecio_unitario, P00E423_A294SSDDescuento, P00E423_n294SSDDescuento, P00E423_A296SSDVenta_Neta, P00E423_n296SSDVenta_Neta, P00E423_A292SSDTipo_de_producto, P00E423_n292SSDTipo_de_producto, P00E423_A302SSDTipoServicio, P00E423_n302SSDTipoServicio,
               P00E423_A300SSDotMecanicoNombres, P00E423_n300SSDotMecanicoNombres, P00E423_A299SSDotMecanicoMaterno, P00E423_n299SSDotMecanicoMaterno, P00E423_A298SSDotMecanicoPaterno, P00E423_n298SSDotMecanicoPaterno, P00E423_A16SSotRecordId, P00E423_A297SSDotMecanicoId, P00E423_n297SSDotMecanicoId, P00E423_A981SSDot_Homologado,
               P00E423_n981SSDot_Homologado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E427_A1110Mi_Homologado, P00E427_n1110Mi_Homologado, P00E427_A1073Mi_Type, P00E427_A1074Mi_Number, P00E427_A1077Mi_Rut, P00E427_n1077Mi_Rut, P00E427_A1078Mi_Empresa, P00E427_n1078Mi_Empresa, P00E427_A1079Mi_HDLNombre, P00E427_n1079Mi_HDLNombre,
               P00E427_A1080Mi_Nombres, P00E427_n1080Mi_Nombres, P00E427_A1081Mi_Apellidos, P00E427_n1081Mi_Apellidos, P00E427_A1082Mi_Giro, P00E427_n1082Mi_Giro, P00E427_A1083Mi_Correo, P00E427_n1083Mi_Correo, P00E427_A1084Mi_Fono, P00E427_n1084Mi_Fono,
               P00E427_A1085Mi_Celular, P00E427_n1085Mi_Celular, P00E427_A1086Mi_Direccion, P00E427_n1086Mi_Direccion, P00E427_A1087Mi_Tratamiento, P00E427_n1087Mi_Tratamiento, P00E427_A1088Mi_Comuna, P00E427_n1088Mi_Comuna, P00E427_A1089Mi_Ciudad, P00E427_n1089Mi_Ciudad,
               P00E427_A1100Mi_Vin, P00E427_n1100Mi_Vin, P00E427_A1103Mi_Patente, P00E427_n1103Mi_Patente, P00E427_A1102Mi_Kilometraje, P00E427_n1102Mi_Kilometraje, P00E427_A1104Mi_Marca, P00E427_n1104Mi_Marca, P00E427_A1107Mi_Aak, P00E427_n1107Mi_Aak,
               P00E427_A1105Mi_Modelo, P00E427_n1105Mi_Modelo, P00E427_A1106Mi_Version, P00E427_n1106Mi_Version, P00E427_A1108Mi_FechaCarga, P00E427_n1108Mi_FechaCarga, P00E427_A1090Mi_SIICodigo, P00E427_n1090Mi_SIICodigo, P00E427_A1075Mi_SIIFolio, P00E427_A1091Mi_SIIFecha,
               P00E427_n1091Mi_SIIFecha, P00E427_A1101Mi_Servicio, P00E427_n1101Mi_Servicio, P00E427_A1097Mi_Asesor, P00E427_n1097Mi_Asesor, P00E427_A1092Mi_Descuento, P00E427_n1092Mi_Descuento, P00E427_A1093Mi_Neto, P00E427_n1093Mi_Neto, P00E427_A1095Mi_Bruto,
               P00E427_n1095Mi_Bruto, P00E427_A1109Mi_HoraCarga, P00E427_n1109Mi_HoraCarga, P00E427_A1076Mi_HDL, P00E427_A1tbCountry
               }
               , new Object[] {
               }
               , new Object[] {
               P00E429_A1tbCountry, P00E429_A2VELRANEXGrupoID, P00E429_A3VELRANEXCodigo, P00E429_A968INT_Agente, P00E429_A544INT_TipoDocto, P00E429_A416INT_Numero, P00E429_A545INT_Rut, P00E429_A962INT_VELRANEXEmpresa, P00E429_n962INT_VELRANEXEmpresa,
               P00E429_A960INT_VELRANEXNombre, P00E429_n960INT_VELRANEXNombre, P00E429_A417INT_Nombres, P00E429_n417INT_Nombres, P00E429_A546INT_ClienteNORA, P00E429_n546INT_ClienteNORA, P00E429_A418INT_Apellidos, P00E429_n418INT_Apellidos, P00E429_A419INT_NombreEmpresa, P00E429_n419INT_NombreEmpresa,
               P00E429_A577INT_Giro, P00E429_n577INT_Giro, P00E429_A420INT_Correo, P00E429_n420INT_Correo, P00E429_A421INT_TelefonoFijo, P00E429_n421INT_TelefonoFijo, P00E429_A422INT_TelefonoCelular, P00E429_n422INT_TelefonoCelular, P00E429_A423INT_DireccionCompleta, P00E429_n423INT_DireccionCompleta,
               P00E429_A817INT_Tratamiento, P00E429_n817INT_Tratamiento, P00E429_A424INT_Comuna, P00E429_n424INT_Comuna, P00E429_A425INT_Ciudad, P00E429_n425INT_Ciudad, P00E429_A426INT_VIN, P00E429_n426INT_VIN, P00E429_A1201INT_TGT_Marca, P00E429_n1201INT_TGT_Marca,
               P00E429_A1202INT_TGT_Modelo, P00E429_n1202INT_TGT_Modelo, P00E429_A1203INT_TGT_AaK, P00E429_n1203INT_TGT_AaK, P00E429_A1204INT_TGT_Version, P00E429_n1204INT_TGT_Version, P00E429_A1205INT_TGT_Color, P00E429_n1205INT_TGT_Color, P00E429_A1206INT_TGT_Motor, P00E429_n1206INT_TGT_Motor,
               P00E429_A1208INT_TGT_Comision, P00E429_n1208INT_TGT_Comision, P00E429_A1209INT_TGT_ModeloDesc, P00E429_n1209INT_TGT_ModeloDesc, P00E429_A1210INT_TGT_Grupo, P00E429_n1210INT_TGT_Grupo, P00E429_A1211INT_TGT_ColorExt, P00E429_n1211INT_TGT_ColorExt, P00E429_A1207INT_TGT_VFABFAB, P00E429_n1207INT_TGT_VFABFAB,
               P00E429_A427INT_Patente, P00E429_n427INT_Patente, P00E429_A428INT_Kilometraje, P00E429_n428INT_Kilometraje, P00E429_A429INT_CodigoMarca, P00E429_n429INT_CodigoMarca, P00E429_A430INT_AnoAaK, P00E429_n430INT_AnoAaK, P00E429_A431INT_CodigoModelo, P00E429_n431INT_CodigoModelo,
               P00E429_A432INT_Version, P00E429_n432INT_Version, P00E429_A433INT_FechaCreacion, P00E429_n433INT_FechaCreacion, P00E429_A547INT_SIICodigo, P00E429_n547INT_SIICodigo, P00E429_A548INT_SIIFolio, P00E429_n548INT_SIIFolio, P00E429_A961INT_SIIFecha, P00E429_n961INT_SIIFecha,
               P00E429_A444INT_OT_Tipo, P00E429_n444INT_OT_Tipo, P00E429_A581INT_OT_TipoHomologado, P00E429_n581INT_OT_TipoHomologado, P00E429_A989OTDestinosID, P00E429_n989OTDestinosID, P00E429_A435INT_OT_NombreAsesor, P00E429_n435INT_OT_NombreAsesor, P00E429_A436INT_OT_NombreTecnico, P00E429_n436INT_OT_NombreTecnico,
               P00E429_A437INT_OT_FechaCierre, P00E429_n437INT_OT_FechaCierre, P00E429_A949INT_TotalDescuento, P00E429_n949INT_TotalDescuento, P00E429_A964INT_TotalNeto, P00E429_n964INT_TotalNeto, P00E429_A965INT_TotalBruto, P00E429_n965INT_TotalBruto, P00E429_A967INT_POSTCarAdvisor, P00E429_n967INT_POSTCarAdvisor,
               P00E429_A993INT_UploadFecha, P00E429_n993INT_UploadFecha, P00E429_A994INT_UploadHora, P00E429_n994INT_UploadHora, P00E429_A1197INT_SeccionBase, P00E429_n1197INT_SeccionBase, P00E429_A1198INT_TipoFacturacion, P00E429_n1198INT_TipoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E434_A1377POI_Homologado, P00E434_n1377POI_Homologado, P00E434_A1369POI_recipt_number, P00E434_n1369POI_recipt_number, P00E434_A1334POI_customer_first_name, P00E434_n1334POI_customer_first_name, P00E434_A1344POI_customer_salutation, P00E434_n1344POI_customer_salutation, P00E434_A1335POI_customer_surname, P00E434_n1335POI_customer_surname,
               P00E434_A1372POI_company_name, P00E434_n1372POI_company_name, P00E434_A1336POI_customer_email, P00E434_n1336POI_customer_email, P00E434_A1342POI_customer_phone, P00E434_n1342POI_customer_phone, P00E434_A1343POI_customer_address, P00E434_n1343POI_customer_address, P00E434_A1345POI_customer_city, P00E434_n1345POI_customer_city,
               P00E434_A1341POI_vin, P00E434_n1341POI_vin, P00E434_A1346POI_license_plate, P00E434_n1346POI_license_plate, P00E434_A1347POI_mileage, P00E434_n1347POI_mileage, P00E434_A1350POI_model_code, P00E434_n1350POI_model_code, P00E434_A1351POI_model_designation, P00E434_n1351POI_model_designation,
               P00E434_A1379POI_order_type_mode, P00E434_n1379POI_order_type_mode, P00E434_A1360POI_service_advisor_name, P00E434_n1360POI_service_advisor_name, P00E434_A1361POI_worker_name, P00E434_n1361POI_worker_name, P00E434_A1362POI_Labor, P00E434_n1362POI_Labor, P00E434_A1363POI_Spare_part, P00E434_n1363POI_Spare_part,
               P00E434_A1364POI_Spare_part_Lub, P00E434_n1364POI_Spare_part_Lub, P00E434_A1365POI_Other, P00E434_n1365POI_Other, P00E434_A1352POI_Panol, P00E434_n1352POI_Panol, P00E434_A1366POI_discount, P00E434_n1366POI_discount, P00E434_A1367POI_Neto, P00E434_n1367POI_Neto,
               P00E434_A1368POI_Bruto, P00E434_n1368POI_Bruto, P00E434_A1332POI_order_number, P00E434_A1337POI_reception_date, P00E434_n1337POI_reception_date, P00E434_A1331POI_dealer_number, P00E434_A1333POI_customer_tax_number_rut, P00E434_n1333POI_customer_tax_number_rut, P00E434_A1348POI_brand, P00E434_n1348POI_brand,
               P00E434_A1378POI_order_mode, P00E434_n1378POI_order_mode, P00E434_A1371POI_suborder, P00E434_A1353POI_Syvevel_TipoDocto, P00E434_n1353POI_Syvevel_TipoDocto, P00E434_A1359POI_Syvevel_TipoSII, P00E434_n1359POI_Syvevel_TipoSII, P00E434_A1355POI_Syvevel_CodeSII, P00E434_n1355POI_Syvevel_CodeSII, P00E434_A1356POI_Syvevel_FolioSII,
               P00E434_n1356POI_Syvevel_FolioSII, P00E434_A1357POI_Syvevel_FechaSII, P00E434_n1357POI_Syvevel_FechaSII, P00E434_A1374POI_Syvevel_Descuento, P00E434_n1374POI_Syvevel_Descuento, P00E434_A1375POI_Syvevel_Neto, P00E434_n1375POI_Syvevel_Neto, P00E434_A1376POI_Syvevel_Bruto, P00E434_n1376POI_Syvevel_Bruto, P00E434_A1358POI_Syvevel_CarAdvisor,
               P00E434_n1358POI_Syvevel_CarAdvisor, P00E434_A1354POI_Syvevel_Giro, P00E434_n1354POI_Syvevel_Giro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E437_A1tbCountry, P00E437_A2VELRANEXGrupoID, P00E437_A3VELRANEXCodigo, P00E437_A968INT_Agente, P00E437_A544INT_TipoDocto, P00E437_A416INT_Numero, P00E437_A545INT_Rut, P00E437_A960INT_VELRANEXNombre, P00E437_n960INT_VELRANEXNombre,
               P00E437_A962INT_VELRANEXEmpresa, P00E437_n962INT_VELRANEXEmpresa, P00E437_A417INT_Nombres, P00E437_n417INT_Nombres, P00E437_A546INT_ClienteNORA, P00E437_n546INT_ClienteNORA, P00E437_A418INT_Apellidos, P00E437_n418INT_Apellidos, P00E437_A419INT_NombreEmpresa, P00E437_n419INT_NombreEmpresa,
               P00E437_A577INT_Giro, P00E437_n577INT_Giro, P00E437_A420INT_Correo, P00E437_n420INT_Correo, P00E437_A421INT_TelefonoFijo, P00E437_n421INT_TelefonoFijo, P00E437_A422INT_TelefonoCelular, P00E437_n422INT_TelefonoCelular, P00E437_A423INT_DireccionCompleta, P00E437_n423INT_DireccionCompleta,
               P00E437_A817INT_Tratamiento, P00E437_n817INT_Tratamiento, P00E437_A424INT_Comuna, P00E437_n424INT_Comuna, P00E437_A425INT_Ciudad, P00E437_n425INT_Ciudad, P00E437_A426INT_VIN, P00E437_n426INT_VIN, P00E437_A1201INT_TGT_Marca, P00E437_n1201INT_TGT_Marca,
               P00E437_A1202INT_TGT_Modelo, P00E437_n1202INT_TGT_Modelo, P00E437_A1203INT_TGT_AaK, P00E437_n1203INT_TGT_AaK, P00E437_A1204INT_TGT_Version, P00E437_n1204INT_TGT_Version, P00E437_A1205INT_TGT_Color, P00E437_n1205INT_TGT_Color, P00E437_A1206INT_TGT_Motor, P00E437_n1206INT_TGT_Motor,
               P00E437_A1208INT_TGT_Comision, P00E437_n1208INT_TGT_Comision, P00E437_A1209INT_TGT_ModeloDesc, P00E437_n1209INT_TGT_ModeloDesc, P00E437_A1210INT_TGT_Grupo, P00E437_n1210INT_TGT_Grupo, P00E437_A1211INT_TGT_ColorExt, P00E437_n1211INT_TGT_ColorExt, P00E437_A1207INT_TGT_VFABFAB, P00E437_n1207INT_TGT_VFABFAB,
               P00E437_A427INT_Patente, P00E437_n427INT_Patente, P00E437_A428INT_Kilometraje, P00E437_n428INT_Kilometraje, P00E437_A429INT_CodigoMarca, P00E437_n429INT_CodigoMarca, P00E437_A431INT_CodigoModelo, P00E437_n431INT_CodigoModelo, P00E437_A432INT_Version, P00E437_n432INT_Version,
               P00E437_A433INT_FechaCreacion, P00E437_n433INT_FechaCreacion, P00E437_A547INT_SIICodigo, P00E437_n547INT_SIICodigo, P00E437_A548INT_SIIFolio, P00E437_n548INT_SIIFolio, P00E437_A961INT_SIIFecha, P00E437_n961INT_SIIFecha, P00E437_A444INT_OT_Tipo, P00E437_n444INT_OT_Tipo,
               P00E437_A581INT_OT_TipoHomologado, P00E437_n581INT_OT_TipoHomologado, P00E437_A989OTDestinosID, P00E437_n989OTDestinosID, P00E437_A435INT_OT_NombreAsesor, P00E437_n435INT_OT_NombreAsesor, P00E437_A436INT_OT_NombreTecnico, P00E437_n436INT_OT_NombreTecnico, P00E437_A437INT_OT_FechaCierre, P00E437_n437INT_OT_FechaCierre,
               P00E437_A945INT_TotalMO, P00E437_n945INT_TotalMO, P00E437_A946INT_TotalRepuesto, P00E437_n946INT_TotalRepuesto, P00E437_A947INT_TotalLubricante, P00E437_n947INT_TotalLubricante, P00E437_A948INT_TotalAdicional, P00E437_n948INT_TotalAdicional, P00E437_A442INT_TotalInsumosPanol, P00E437_n442INT_TotalInsumosPanol,
               P00E437_A949INT_TotalDescuento, P00E437_n949INT_TotalDescuento, P00E437_A964INT_TotalNeto, P00E437_n964INT_TotalNeto, P00E437_A965INT_TotalBruto, P00E437_n965INT_TotalBruto, P00E437_A993INT_UploadFecha, P00E437_n993INT_UploadFecha, P00E437_A994INT_UploadHora, P00E437_n994INT_UploadHora,
               P00E437_A1197INT_SeccionBase, P00E437_n1197INT_SeccionBase, P00E437_A1198INT_TipoFacturacion, P00E437_n1198INT_TipoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E440_A1tbCountry, P00E440_A2VELRANEXGrupoID, P00E440_A3VELRANEXCodigo, P00E440_A968INT_Agente, P00E440_A544INT_TipoDocto, P00E440_A416INT_Numero, P00E440_A545INT_Rut, P00E440_A960INT_VELRANEXNombre, P00E440_n960INT_VELRANEXNombre,
               P00E440_A962INT_VELRANEXEmpresa, P00E440_n962INT_VELRANEXEmpresa, P00E440_A417INT_Nombres, P00E440_n417INT_Nombres, P00E440_A546INT_ClienteNORA, P00E440_n546INT_ClienteNORA, P00E440_A418INT_Apellidos, P00E440_n418INT_Apellidos, P00E440_A419INT_NombreEmpresa, P00E440_n419INT_NombreEmpresa,
               P00E440_A577INT_Giro, P00E440_n577INT_Giro, P00E440_A420INT_Correo, P00E440_n420INT_Correo, P00E440_A421INT_TelefonoFijo, P00E440_n421INT_TelefonoFijo, P00E440_A422INT_TelefonoCelular, P00E440_n422INT_TelefonoCelular, P00E440_A423INT_DireccionCompleta, P00E440_n423INT_DireccionCompleta,
               P00E440_A817INT_Tratamiento, P00E440_n817INT_Tratamiento, P00E440_A424INT_Comuna, P00E440_n424INT_Comuna, P00E440_A425INT_Ciudad, P00E440_n425INT_Ciudad, P00E440_A426INT_VIN, P00E440_n426INT_VIN, P00E440_A1201INT_TGT_Marca, P00E440_n1201INT_TGT_Marca,
               P00E440_A1202INT_TGT_Modelo, P00E440_n1202INT_TGT_Modelo, P00E440_A1203INT_TGT_AaK, P00E440_n1203INT_TGT_AaK, P00E440_A1204INT_TGT_Version, P00E440_n1204INT_TGT_Version, P00E440_A1205INT_TGT_Color, P00E440_n1205INT_TGT_Color, P00E440_A1206INT_TGT_Motor, P00E440_n1206INT_TGT_Motor,
               P00E440_A1208INT_TGT_Comision, P00E440_n1208INT_TGT_Comision, P00E440_A1209INT_TGT_ModeloDesc, P00E440_n1209INT_TGT_ModeloDesc, P00E440_A1210INT_TGT_Grupo, P00E440_n1210INT_TGT_Grupo, P00E440_A1211INT_TGT_ColorExt, P00E440_n1211INT_TGT_ColorExt, P00E440_A1207INT_TGT_VFABFAB, P00E440_n1207INT_TGT_VFABFAB,
               P00E440_A427INT_Patente, P00E440_n427INT_Patente, P00E440_A428INT_Kilometraje, P00E440_n428INT_Kilometraje, P00E440_A429INT_CodigoMarca, P00E440_n429INT_CodigoMarca, P00E440_A431INT_CodigoModelo, P00E440_n431INT_CodigoModelo, P00E440_A432INT_Version, P00E440_n432INT_Version,
               P00E440_A433INT_FechaCreacion, P00E440_n433INT_FechaCreacion, P00E440_A547INT_SIICodigo, P00E440_n547INT_SIICodigo, P00E440_A548INT_SIIFolio, P00E440_n548INT_SIIFolio, P00E440_A961INT_SIIFecha, P00E440_n961INT_SIIFecha, P00E440_A444INT_OT_Tipo, P00E440_n444INT_OT_Tipo,
               P00E440_A581INT_OT_TipoHomologado, P00E440_n581INT_OT_TipoHomologado, P00E440_A989OTDestinosID, P00E440_n989OTDestinosID, P00E440_A435INT_OT_NombreAsesor, P00E440_n435INT_OT_NombreAsesor, P00E440_A436INT_OT_NombreTecnico, P00E440_n436INT_OT_NombreTecnico, P00E440_A437INT_OT_FechaCierre, P00E440_n437INT_OT_FechaCierre,
               P00E440_A945INT_TotalMO, P00E440_n945INT_TotalMO, P00E440_A946INT_TotalRepuesto, P00E440_n946INT_TotalRepuesto, P00E440_A947INT_TotalLubricante, P00E440_n947INT_TotalLubricante, P00E440_A948INT_TotalAdicional, P00E440_n948INT_TotalAdicional, P00E440_A442INT_TotalInsumosPanol, P00E440_n442INT_TotalInsumosPanol,
               P00E440_A949INT_TotalDescuento, P00E440_n949INT_TotalDescuento, P00E440_A964INT_TotalNeto, P00E440_n964INT_TotalNeto, P00E440_A965INT_TotalBruto, P00E440_n965INT_TotalBruto, P00E440_A993INT_UploadFecha, P00E440_n993INT_UploadFecha, P00E440_A994INT_UploadHora, P00E440_n994INT_UploadHora,
               P00E440_A1197INT_SeccionBase, P00E440_n1197INT_SeccionBase, P00E440_A1198INT_TipoFacturacion, P00E440_n1198INT_TipoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00E443_A1tbCountry, P00E443_A984TipoOTNombreOrigen, P00E443_n984TipoOTNombreOrigen, P00E443_A989OTDestinosID, P00E443_n989OTDestinosID, P00E443_A990OTDestinosDesc, P00E443_n990OTDestinosDesc, P00E443_A983TipoOTCodigo
               }
               , new Object[] {
               P00E444_A984TipoOTNombreOrigen, P00E444_n984TipoOTNombreOrigen, P00E444_A983TipoOTCodigo, P00E444_A1tbCountry
               }
               , new Object[] {
               P00E445_A1025TraReal, P00E445_A1026TraHomologado, P00E445_n1026TraHomologado
               }
               , new Object[] {
               P00E446_A1117VELRANEX_Sucursal, P00E446_A1116VELRANEX_Empresa, P00E446_A2VELRANEXGrupoID, P00E446_A1tbCountry, P00E446_A3VELRANEXCodigo, P00E446_n3VELRANEXCodigo, P00E446_A1118VELRANEXSucursal, P00E446_n1118VELRANEXSucursal, P00E446_A318VELRANEXRazonSocial, P00E446_n318VELRANEXRazonSocial
               }
               , new Object[] {
               P00E448_A971ParWSnombre, P00E448_A972ParWSCancelOnError, P00E448_n972ParWSCancelOnError, P00E448_A973ParWSTimeout, P00E448_n973ParWSTimeout, P00E448_A974ParWSHost, P00E448_n974ParWSHost, P00E448_A975ParWSBaseUrl, P00E448_n975ParWSBaseUrl, P00E448_A976ParWSSecure,
               P00E448_n976ParWSSecure, P00E448_A977ParWSPort, P00E448_n977ParWSPort, P00E448_A978ParWSTLS, P00E448_n978ParWSTLS, P00E448_A1115ParWSDias, P00E448_n1115ParWSDias, P00E448_A1tbCountry
               }
            }
         );
         // Reads the local time as a string and today's date from the context. The clock values
         // are captured when initialize runs and stay fixed until reassigned, rather than being
         // refreshed on each use.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // The second read overwrites the pair just set. What remains after initialize is the
         // later reading, which can differ from the first if the time crossed a second or a day
         // boundary in between.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
