/*
 * Loads and steps through order records on a web form, keyed by four values: country, group ID,
 * dealer code and order number. getEqualNoModal reads the key and hands it to getByPrimaryKey.
 * getByPrimaryKey runs a single-row lookup, copies each column and its null flag into the form's
 * attribute fields, sends each formatted value to the client, and then calls Load0C46 under a
 * temporary display mode. move_next and move_previous scan cursors from the current key; when they
 * meet a strictly greater or smaller key, they adopt only its four key fields. All of these
 * methods share RcdFound46, Gx_mode and the A and Z key fields, and each closes its cursor before
 * it returns.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row whose key equals the four current key fields and fills the form from it.
      /// Afterwards RcdFound46 is 1 only when a row came back and Load0C46 did not leave AnyError
      /// at 1.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000C9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
         // A status of 101 is treated as no row; any other status means the lookup returned a
         // record, whose columns sit at index 0 of the T000C9 buffers.
         if ( (pr_default.getStatus(7) != 101) )
         {
            // ZM0C46 runs before any column is copied, so any field it reads still holds the value
            // from before this load.
            ZM0C46( 18) ;
            RcdFound46 = 1;
            // Each column follows the same steps: take the value from the buffer, take its null
            // flag into the matching n field where one exists, then send the value to the client
            // with AssignAttri. The dealer code and order number have no null flag.
            A517OR_CodigoDealer = T000C9_A517OR_CodigoDealer[0];
            AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
            A360OR_NOrden = T000C9_A360OR_NOrden[0];
            // Integer fields are cast to decimal and sent as text trimmed on the left by LTrimStr
            // with a fixed length and no decimals, so an order number of 1234 with length 8 goes
            // out as "1234".
            AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
            A361OR_CodigoTaller = T000C9_A361OR_CodigoTaller[0];
            n361OR_CodigoTaller = T000C9_n361OR_CodigoTaller[0];
            AssignAttri("", false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
            A362OR_NombreTaller = T000C9_A362OR_NombreTaller[0];
            n362OR_NombreTaller = T000C9_n362OR_NombreTaller[0];
            AssignAttri("", false, "A362OR_NombreTaller", A362OR_NombreTaller);
            A518OR_CodigoMarca = T000C9_A518OR_CodigoMarca[0];
            n518OR_CodigoMarca = T000C9_n518OR_CodigoMarca[0];
            AssignAttri("", false, "A518OR_CodigoMarca", A518OR_CodigoMarca);
            A519OR_NombreMarca = T000C9_A519OR_NombreMarca[0];
            n519OR_NombreMarca = T000C9_n519OR_NombreMarca[0];
            AssignAttri("", false, "A519OR_NombreMarca", A519OR_NombreMarca);
            A520OR_CodigoModelo = T000C9_A520OR_CodigoModelo[0];
            n520OR_CodigoModelo = T000C9_n520OR_CodigoModelo[0];
            AssignAttri("", false, "A520OR_CodigoModelo", A520OR_CodigoModelo);
            A521OR_NombreModelo = T000C9_A521OR_NombreModelo[0];
            n521OR_NombreModelo = T000C9_n521OR_NombreModelo[0];
            AssignAttri("", false, "A521OR_NombreModelo", A521OR_NombreModelo);
            A367OR_CodigoVersion = T000C9_A367OR_CodigoVersion[0];
            n367OR_CodigoVersion = T000C9_n367OR_CodigoVersion[0];
            AssignAttri("", false, "A367OR_CodigoVersion", A367OR_CodigoVersion);
            A522OR_Version = T000C9_A522OR_Version[0];
            n522OR_Version = T000C9_n522OR_Version[0];
            AssignAttri("", false, "A522OR_Version", A522OR_Version);
            A523OR_NombreColor = T000C9_A523OR_NombreColor[0];
            n523OR_NombreColor = T000C9_n523OR_NombreColor[0];
            AssignAttri("", false, "A523OR_NombreColor", A523OR_NombreColor);
            A370OR_FechaIngreso = T000C9_A370OR_FechaIngreso[0];
            n370OR_FechaIngreso = T000C9_n370OR_FechaIngreso[0];
            // Dates are formatted through the context's localUtil with the two-digit-year picture
            // "99/99/99" before being sent.
            AssignAttri("", false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
            A524OR_VIN = T000C9_A524OR_VIN[0];
            n524OR_VIN = T000C9_n524OR_VIN[0];
            AssignAttri("", false, "A524OR_VIN", A524OR_VIN);
            A525OR_Patente = T000C9_A525OR_Patente[0];
            n525OR_Patente = T000C9_n525OR_Patente[0];
            AssignAttri("", false, "A525OR_Patente", A525OR_Patente);
            A373OR_Kilometraje = T000C9_A373OR_Kilometraje[0];
            n373OR_Kilometraje = T000C9_n373OR_Kilometraje[0];
            AssignAttri("", false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
            A374OR_TipoOT = T000C9_A374OR_TipoOT[0];
            n374OR_TipoOT = T000C9_n374OR_TipoOT[0];
            AssignAttri("", false, "A374OR_TipoOT", A374OR_TipoOT);
            A377OR_MontoTotal_MOM = T000C9_A377OR_MontoTotal_MOM[0];
            n377OR_MontoTotal_MOM = T000C9_n377OR_MontoTotal_MOM[0];
            // Money amounts use length 12 with 2 decimals and are passed to LTrimStr without a
            // cast, unlike the integer fields that are cast to decimal first.
            AssignAttri("", false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
            A376OR_CodigoPos = T000C9_A376OR_CodigoPos[0];
            n376OR_CodigoPos = T000C9_n376OR_CodigoPos[0];
            AssignAttri("", false, "A376OR_CodigoPos", A376OR_CodigoPos);
            A378OR_Descripcion = T000C9_A378OR_Descripcion[0];
            n378OR_Descripcion = T000C9_n378OR_Descripcion[0];
            AssignAttri("", false, "A378OR_Descripcion", A378OR_Descripcion);
            A379OR_CantidadPos = T000C9_A379OR_CantidadPos[0];
            n379OR_CantidadPos = T000C9_n379OR_CantidadPos[0];
            // This field and the other part fields below (parts used, their quantity and unit
            // value) are sent as they are, with no formatting call, unlike the numeric amounts
            // around them.
            AssignAttri("", false, "A379OR_CantidadPos", A379OR_CantidadPos);
            A380OR_ValorUnitPos = T000C9_A380OR_ValorUnitPos[0];
            n380OR_ValorUnitPos = T000C9_n380OR_ValorUnitPos[0];
            AssignAttri("", false, "A380OR_ValorUnitPos", A380OR_ValorUnitPos);
            A381OR_MontoTotal_MODyP = T000C9_A381OR_MontoTotal_MODyP[0];
            n381OR_MontoTotal_MODyP = T000C9_n381OR_MontoTotal_MODyP[0];
            AssignAttri("", false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
            A382OR_MontoRepServ = T000C9_A382OR_MontoRepServ[0];
            n382OR_MontoRepServ = T000C9_n382OR_MontoRepServ[0];
            AssignAttri("", false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
            A383OR_MontoTotal_Lubricante = T000C9_A383OR_MontoTotal_Lubricante[0];
            n383OR_MontoTotal_Lubricante = T000C9_n383OR_MontoTotal_Lubricante[0];
            AssignAttri("", false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
            A384OR_CodigoLubricante = T000C9_A384OR_CodigoLubricante[0];
            n384OR_CodigoLubricante = T000C9_n384OR_CodigoLubricante[0];
            AssignAttri("", false, "A384OR_CodigoLubricante", A384OR_CodigoLubricante);
            A385OR_CantidadLubricante = T000C9_A385OR_CantidadLubricante[0];
            n385OR_CantidadLubricante = T000C9_n385OR_CantidadLubricante[0];
            AssignAttri("", false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
            A386OR_ValorLubricante = T000C9_A386OR_ValorLubricante[0];
            n386OR_ValorLubricante = T000C9_n386OR_ValorLubricante[0];
            AssignAttri("", false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
            A387OR_MontoTotalExternos = T000C9_A387OR_MontoTotalExternos[0];
            n387OR_MontoTotalExternos = T000C9_n387OR_MontoTotalExternos[0];
            AssignAttri("", false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
            A388OR_MontoTotalDescuentos = T000C9_A388OR_MontoTotalDescuentos[0];
            n388OR_MontoTotalDescuentos = T000C9_n388OR_MontoTotalDescuentos[0];
            AssignAttri("", false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
            A389OR_TotalHorasVendidas = T000C9_A389OR_TotalHorasVendidas[0];
            n389OR_TotalHorasVendidas = T000C9_n389OR_TotalHorasVendidas[0];
            AssignAttri("", false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
            A390OR_NDocumentoVenta = T000C9_A390OR_NDocumentoVenta[0];
            n390OR_NDocumentoVenta = T000C9_n390OR_NDocumentoVenta[0];
            AssignAttri("", false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
            A391OR_TipoDocumento = T000C9_A391OR_TipoDocumento[0];
            n391OR_TipoDocumento = T000C9_n391OR_TipoDocumento[0];
            AssignAttri("", false, "A391OR_TipoDocumento", A391OR_TipoDocumento);
            A392OR_FechaDocumentoVenta = T000C9_A392OR_FechaDocumentoVenta[0];
            n392OR_FechaDocumentoVenta = T000C9_n392OR_FechaDocumentoVenta[0];
            AssignAttri("", false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
            A526OR_NombreCliente = T000C9_A526OR_NombreCliente[0];
            n526OR_NombreCliente = T000C9_n526OR_NombreCliente[0];
            AssignAttri("", false, "A526OR_NombreCliente", A526OR_NombreCliente);
            A527OR_PrimerApellido = T000C9_A527OR_PrimerApellido[0];
            n527OR_PrimerApellido = T000C9_n527OR_PrimerApellido[0];
            AssignAttri("", false, "A527OR_PrimerApellido", A527OR_PrimerApellido);
            A528OR_SegundoApellido = T000C9_A528OR_SegundoApellido[0];
            n528OR_SegundoApellido = T000C9_n528OR_SegundoApellido[0];
            AssignAttri("", false, "A528OR_SegundoApellido", A528OR_SegundoApellido);
            A529OR_NombreEmpresa = T000C9_A529OR_NombreEmpresa[0];
            n529OR_NombreEmpresa = T000C9_n529OR_NombreEmpresa[0];
            AssignAttri("", false, "A529OR_NombreEmpresa", A529OR_NombreEmpresa);
            A530OR_DireccionCompleta = T000C9_A530OR_DireccionCompleta[0];
            n530OR_DireccionCompleta = T000C9_n530OR_DireccionCompleta[0];
            AssignAttri("", false, "A530OR_DireccionCompleta", A530OR_DireccionCompleta);
            A531OR_CodigoPostal = T000C9_A531OR_CodigoPostal[0];
            n531OR_CodigoPostal = T000C9_n531OR_CodigoPostal[0];
            AssignAttri("", false, "A531OR_CodigoPostal", A531OR_CodigoPostal);
            A532OR_Comuna = T000C9_A532OR_Comuna[0];
            n532OR_Comuna = T000C9_n532OR_Comuna[0];
            AssignAttri("", false, "A532OR_Comuna", A532OR_Comuna);
            A533OR_Localidad = T000C9_A533OR_Localidad[0];
            n533OR_Localidad = T000C9_n533OR_Localidad[0];
            AssignAttri("", false, "A533OR_Localidad", A533OR_Localidad);
            A394OR_Ciudad = T000C9_A394OR_Ciudad[0];
            n394OR_Ciudad = T000C9_n394OR_Ciudad[0];
            AssignAttri("", false, "A394OR_Ciudad", A394OR_Ciudad);
            A534OR_Provincia = T000C9_A534OR_Provincia[0];
            n534OR_Provincia = T000C9_n534OR_Provincia[0];
            AssignAttri("", false, "A534OR_Provincia", A534OR_Provincia);
            A535OR_Pais = T000C9_A535OR_Pais[0];
            n535OR_Pais = T000C9_n535OR_Pais[0];
            AssignAttri("", false, "A535OR_Pais", A535OR_Pais);
            A536OR_TelefonoFijoCliente = T000C9_A536OR_TelefonoFijoCliente[0];
            n536OR_TelefonoFijoCliente = T000C9_n536OR_TelefonoFijoCliente[0];
            AssignAttri("", false, "A536OR_TelefonoFijoCliente", A536OR_TelefonoFijoCliente);
            A537OR_TelefonoMovilCliente = T000C9_A537OR_TelefonoMovilCliente[0];
            n537OR_TelefonoMovilCliente = T000C9_n537OR_TelefonoMovilCliente[0];
            AssignAttri("", false, "A537OR_TelefonoMovilCliente", A537OR_TelefonoMovilCliente);
            A538OR_EmailCliente = T000C9_A538OR_EmailCliente[0];
            n538OR_EmailCliente = T000C9_n538OR_EmailCliente[0];
            AssignAttri("", false, "A538OR_EmailCliente", A538OR_EmailCliente);
            A539OR_RutCliente = T000C9_A539OR_RutCliente[0];
            n539OR_RutCliente = T000C9_n539OR_RutCliente[0];
            AssignAttri("", false, "A539OR_RutCliente", A539OR_RutCliente);
            A540OR_AutorizacionTDP = T000C9_A540OR_AutorizacionTDP[0];
            n540OR_AutorizacionTDP = T000C9_n540OR_AutorizacionTDP[0];
            AssignAttri("", false, "A540OR_AutorizacionTDP", A540OR_AutorizacionTDP);
            A395OR_RepuestosUtilizados = T000C9_A395OR_RepuestosUtilizados[0];
            n395OR_RepuestosUtilizados = T000C9_n395OR_RepuestosUtilizados[0];
            AssignAttri("", false, "A395OR_RepuestosUtilizados", A395OR_RepuestosUtilizados);
            A396OR_CantidadRepuestosUtilizados = T000C9_A396OR_CantidadRepuestosUtilizados[0];
            n396OR_CantidadRepuestosUtilizados = T000C9_n396OR_CantidadRepuestosUtilizados[0];
            AssignAttri("", false, "A396OR_CantidadRepuestosUtilizados", A396OR_CantidadRepuestosUtilizados);
            A397OR_ValorUnitarioRepuestos = T000C9_A397OR_ValorUnitarioRepuestos[0];
            n397OR_ValorUnitarioRepuestos = T000C9_n397OR_ValorUnitarioRepuestos[0];
            AssignAttri("", false, "A397OR_ValorUnitarioRepuestos", A397OR_ValorUnitarioRepuestos);
            A398OR_TotalInsumosPanol = T000C9_A398OR_TotalInsumosPanol[0];
            n398OR_TotalInsumosPanol = T000C9_n398OR_TotalInsumosPanol[0];
            AssignAttri("", false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
            A563OR_NombreAsesor = T000C9_A563OR_NombreAsesor[0];
            n563OR_NombreAsesor = T000C9_n563OR_NombreAsesor[0];
            AssignAttri("", false, "A563OR_NombreAsesor", A563OR_NombreAsesor);
            A564OR_NombreTecnico = T000C9_A564OR_NombreTecnico[0];
            n564OR_NombreTecnico = T000C9_n564OR_NombreTecnico[0];
            AssignAttri("", false, "A564OR_NombreTecnico", A564OR_NombreTecnico);
            A980OR_Homologado = T000C9_A980OR_Homologado[0];
            n980OR_Homologado = T000C9_n980OR_Homologado[0];
            // The flag is sent through StringUtil.Str with length 1 and no decimals, so a value of
            // 1 becomes "1".
            AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
            A1187OR_CargaFecha = T000C9_A1187OR_CargaFecha[0];
            n1187OR_CargaFecha = T000C9_n1187OR_CargaFecha[0];
            // Unlike the other dates, the load date uses a four-digit-year picture, "99/99/9999".
            AssignAttri("", false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
            A1188OR_CargaHora = T000C9_A1188OR_CargaHora[0];
            n1188OR_CargaHora = T000C9_n1188OR_CargaHora[0];
            AssignAttri("", false, "A1188OR_CargaHora", A1188OR_CargaHora);
            // The first two key fields are taken from the row last and have no null flag; the
            // lookup matched on them, and assigning them still sends them to the client.
            A1tbCountry = T000C9_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000C9_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // The Z fields keep a copy of the key as it was loaded, so that key stays available
            // after the A fields change.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z517OR_CodigoDealer = A517OR_CodigoDealer;
            Z360OR_NOrden = A360OR_NOrden;
            // The current mode is saved and replaced by "DSP" only around Load0C46, then restored,
            // so the caller's Gx_mode is the same after this branch as before.
            sMode46 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0C46( ) ;
            // If Load0C46 set the error flag, the record is reported as not found and
            // InitializeNonKey0C46 is called, leaving the key fields as they were read.
            if ( AnyError == 1 )
            {
               RcdFound46 = 0;
               InitializeNonKey0C46( ) ;
            }
            Gx_mode = sMode46;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No matching row: the key fields keep the caller's values, while InitializeNonKey0C46
            // is called for the rest.
            RcdFound46 = 0;
            InitializeNonKey0C46( ) ;
            sMode46 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal runs under "DSP" mode, the same temporary switch used around
            // Load0C46 in the found branch.
            standaloneModal( ) ;
            Gx_mode = sMode46;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The cursor is closed on both paths before returning.
         pr_default.close(7);
      }

      /// <summary>
      /// Reads the key into the A fields with GetKey0C46 before the lookup; calling getByPrimaryKey
      /// alone would search with whatever key values were left from earlier.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0C46( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // RcdFound46 is reset first, so a scan that finds nothing reports 0 and leaves the four
         // key fields untouched.
         RcdFound46 = 0;
         /* Using cursor T000C14 */
         pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
         // A status of 101 right after opening means the cursor returned no rows at all.
         if ( (pr_default.getStatus(12) != 101) )
         {
            // Skips rows whose key is below the current one, comparing the key as a tuple: country
            // first, then group ID, then dealer code, and only when all three strings match, the
            // order number as a number. With current key (A, G, D, 100), a row (A, G, D, 99) is
            // skipped, but (A, G, E, 1) stops the loop because dealer E compares above D.
            while ( (pr_default.getStatus(12) != 101) && ( ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C14_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000C14_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C14_A517OR_CodigoDealer[0], A517OR_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000C14_A517OR_CodigoDealer[0], A517OR_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000C14_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000C14_A360OR_NOrden[0] < A360OR_NOrden ) ) )
            {
               // readNext refills the T000C14 buffers, so index 0 holds the row now under test.
               pr_default.readNext(12);
            }
            // Only a row strictly after the current key is adopted; if the scan ran out, or
            // stopped on a row with an equal key, RcdFound46 stays 0.
            if ( (pr_default.getStatus(12) != 101) && ( ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C14_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000C14_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C14_A517OR_CodigoDealer[0], A517OR_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000C14_A517OR_CodigoDealer[0], A517OR_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000C14_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C14_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000C14_A360OR_NOrden[0] > A360OR_NOrden ) ) )
            {
               // Only the four key fields are copied and sent to the client; the other columns are
               // not read here, so a full load needs getByPrimaryKey with the new key.
               A1tbCountry = T000C14_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000C14_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A517OR_CodigoDealer = T000C14_A517OR_CodigoDealer[0];
               AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
               A360OR_NOrden = T000C14_A360OR_NOrden[0];
               AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
               // RcdFound46 is set only after all four key fields have been replaced, so a caller
               // that sees 1 also sees the new key.
               RcdFound46 = 1;
            }
         }
         // Closed whether or not a row was found.
         pr_default.close(12);
      }

      /// <summary>
      /// Mirror of move_next over cursor 13: finds the nearest key strictly before the current one
      /// and adopts only its key fields.
      /// </summary>
      protected void move_previous( )
      {
         // Reset first, as in move_next, so an empty or exhausted scan reports 0 with the key
         // unchanged.
         RcdFound46 = 0;
         /* Using cursor T000C15 */
         pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
         if ( (pr_default.getStatus(13) != 101) )
         {
            // Skips rows whose key is above the current one, using the same country, group, dealer
            // and order-number tuple order with the comparisons reversed. With current key (A, G,
            // D, 100), a row (A, G, D, 101) is skipped, and (A, G, C, 900) stops the loop because
            // dealer C compares below D.
            while ( (pr_default.getStatus(13) != 101) && ( ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C15_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000C15_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C15_A517OR_CodigoDealer[0], A517OR_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000C15_A517OR_CodigoDealer[0], A517OR_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000C15_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000C15_A360OR_NOrden[0] > A360OR_NOrden ) ) )
            {
               pr_default.readNext(13);
            }
            // Adopts the row only if its key is strictly smaller; an equal key or an exhausted
            // cursor leaves RcdFound46 at 0.
            if ( (pr_default.getStatus(13) != 101) && ( ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C15_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000C15_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C15_A517OR_CodigoDealer[0], A517OR_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000C15_A517OR_CodigoDealer[0], A517OR_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000C15_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000C15_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000C15_A360OR_NOrden[0] < A360OR_NOrden ) ) )
            {
               // As in move_next, only the key fields move; every non-key field keeps whatever
               // value it held before.
               A1tbCountry = T000C15_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000C15_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A517OR_CodigoDealer = T000C15_A517OR_CodigoDealer[0];
               AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
               A360OR_NOrden = T000C15_A360OR_NOrden[0];
               AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
               RcdFound46 = 1;
            }
         }
         // Closed on both outcomes, as in move_next.
         pr_default.close(13);
      }

   }
}
