/*
 * Handles a four-part key for one record: country, group ID, dealer code and quotation code. It
 * checks the record's fields, reads it by key, steps to the next or previous key, and runs the
 * Enter and Delete buttons. The methods share the current values (A* fields), a key snapshot (Z*
 * fields), the RcdFound58 flag, the AnyError flag and Gx_mode. getByPrimaryKey takes the Z*
 * snapshot when it loads a row. btn_enter and btn_delete compare the typed key against that
 * snapshot before they write. GetKey0E58 refreshes RcdFound58 for the typed key, and btn_enter
 * relies on it. Every AssignAttri call also pushes the new value to the client.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Cursor;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
   public partial class renretia_cotizacion_vehiculo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the current values against their related table and their ranges. AnyError is only
      /// ever set to 1 here and never cleared, so every check runs. Each failing check adds its own
      /// message and moves focus to its field, so the last failing check decides where focus ends
      /// up.
      /// </summary>
      protected void CheckExtendedTable0E58( )
      {
         nIsDirty_58 = 0;
         // Gx_BScreen is set and sent to the client before standaloneModal runs, so that call
         // already sees the value 1.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Cursor 2 looks up the (country, group ID) pair. Status 101 means no matching row, the
         // same meaning GetKey0E58 uses to clear RcdFound58. The error is reported against
         // CCSGRUPOID, but focus moves to the country field.
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1 ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed on both outcomes. CloseExtendedTableCursors0E58 closes the same
         // cursor for callers that stop before this point.
         pr_default.close(2);
         // An empty date (DateTime.MinValue) passes. Otherwise only the date part is compared with
         // 1753-01-01, so 1753-01-01 14:00 passes and 1752-12-31 fails.
         if ( ! ( (DateTime.MinValue==A485OV_FechaVenta) || ( DateTimeUtil.ResetTime ( A485OV_FechaVenta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha De Venta fuera de rango", "OutOfRange", 1, "OV_FECHAVENTA");
            AnyError = 1 ;
            GX_FocusControl = edtOV_FechaVenta_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( GxRegex.IsMatch(A498OV_EmailCliente,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A498OV_EmailCliente)) ) )
         {
            GX_msglist.addItem("El valor de Emai Cliente no coincide con el patrón especificado", "OutOfRange", 1, "OV_EMAILCLIENTE");
            AnyError = 1 ;
            GX_FocusControl = edtOV_EmailCliente_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Uses the same empty-or-on-or-after-1753-01-01 rule as the sale date.
         if ( ! ( (DateTime.MinValue==A1194OV_CargaFecha) || ( DateTimeUtil.ResetTime ( A1194OV_CargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "OV_CARGAFECHA");
            AnyError = 1 ;
            GX_FocusControl = edtOV_CargaFecha_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the cursor that CheckExtendedTable0E58 opens. Closing it again after that method
      /// already closed it is expected.
      /// </summary>
      protected void CloseExtendedTableCursors0E58( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Runs the same (country, group ID) check as CheckExtendedTable0E58, but through cursor 4,
      /// and writes the result to the response as a small array. When the row is found the body is
      /// "[[]]". When it is missing the body is "[[],101]", and a message is also added to the
      /// list.
      /// </summary>
      protected void gxLoad_17( string A1tbCountry ,
                                string A2VELRANEXGrupoID )
      {
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1 ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any AddString, so the body written below goes out with them.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      /// <summary>
      /// Only tests whether a row exists for the full four-part key. It sets RcdFound58 to 1 or 0
      /// and loads no columns, so the current values stay as the user typed them.
      /// </summary>
      protected void GetKey0E58( )
      {
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound58 = 1 ;
         }
         else
         {
            RcdFound58 = 0 ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row for the current four-part key through cursor 1. Each nullable column is
      /// copied together with its n* null flag, and each value is then sent to the client in its
      /// display format. If no row is found, the non-key fields are reset instead.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000E3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called with 16 while the current fields still hold their previous values, before the
            // row's values overwrite them.
            ZM0E58( 16) ;
            RcdFound58 = 1 ;
            A471OV_CodigoDealer = T000E3_A471OV_CodigoDealer[0];
            AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
            A486OV_CodigoCotizacion = T000E3_A486OV_CodigoCotizacion[0];
            // The quotation code is sent as a left-trimmed integer of at most 10 digits, so 42
            // becomes "42".
            AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
            A473OV_NombreEmpresa = T000E3_A473OV_NombreEmpresa[0];
            n473OV_NombreEmpresa = T000E3_n473OV_NombreEmpresa[0];
            AssignAttri("", false, "A473OV_NombreEmpresa", A473OV_NombreEmpresa);
            A474OV_NombreVELRANEX = T000E3_A474OV_NombreVELRANEX[0];
            n474OV_NombreVELRANEX = T000E3_n474OV_NombreVELRANEX[0];
            AssignAttri("", false, "A474OV_NombreVELRANEX", A474OV_NombreVELRANEX);
            A475OV_Condicion = T000E3_A475OV_Condicion[0];
            n475OV_Condicion = T000E3_n475OV_Condicion[0];
            AssignAttri("", false, "A475OV_Condicion", A475OV_Condicion);
            A476OV_Patente = T000E3_A476OV_Patente[0];
            n476OV_Patente = T000E3_n476OV_Patente[0];
            AssignAttri("", false, "A476OV_Patente", A476OV_Patente);
            A477OV_VIN = T000E3_A477OV_VIN[0];
            n477OV_VIN = T000E3_n477OV_VIN[0];
            AssignAttri("", false, "A477OV_VIN", A477OV_VIN);
            A478OV_CodigoMarca = T000E3_A478OV_CodigoMarca[0];
            n478OV_CodigoMarca = T000E3_n478OV_CodigoMarca[0];
            AssignAttri("", false, "A478OV_CodigoMarca", A478OV_CodigoMarca);
            A479OV_NombreMarca = T000E3_A479OV_NombreMarca[0];
            n479OV_NombreMarca = T000E3_n479OV_NombreMarca[0];
            AssignAttri("", false, "A479OV_NombreMarca", A479OV_NombreMarca);
            A480OV_CodigoModelo = T000E3_A480OV_CodigoModelo[0];
            n480OV_CodigoModelo = T000E3_n480OV_CodigoModelo[0];
            AssignAttri("", false, "A480OV_CodigoModelo", A480OV_CodigoModelo);
            A481OV_NombreModelo = T000E3_A481OV_NombreModelo[0];
            n481OV_NombreModelo = T000E3_n481OV_NombreModelo[0];
            AssignAttri("", false, "A481OV_NombreModelo", A481OV_NombreModelo);
            A482OV_Version = T000E3_A482OV_Version[0];
            n482OV_Version = T000E3_n482OV_Version[0];
            AssignAttri("", false, "A482OV_Version", A482OV_Version);
            A409OV_CodigoColor = T000E3_A409OV_CodigoColor[0];
            n409OV_CodigoColor = T000E3_n409OV_CodigoColor[0];
            AssignAttri("", false, "A409OV_CodigoColor", A409OV_CodigoColor);
            A483OV_NombreColor = T000E3_A483OV_NombreColor[0];
            n483OV_NombreColor = T000E3_n483OV_NombreColor[0];
            AssignAttri("", false, "A483OV_NombreColor", A483OV_NombreColor);
            A484OV_ValorVenta = T000E3_A484OV_ValorVenta[0];
            n484OV_ValorVenta = T000E3_n484OV_ValorVenta[0];
            // The sale value is formatted to 2 decimals within a width of 12, so 1500 is sent as
            // "1500.00".
            AssignAttri("", false, "A484OV_ValorVenta", StringUtil.LTrimStr( A484OV_ValorVenta, 12, 2));
            A485OV_FechaVenta = T000E3_A485OV_FechaVenta[0];
            n485OV_FechaVenta = T000E3_n485OV_FechaVenta[0];
            // The sale date uses the two-digit-year picture "99/99/99", while the load date below
            // uses "99/99/9999".
            AssignAttri("", false, "A485OV_FechaVenta", context.localUtil.Format(A485OV_FechaVenta, "99/99/99"));
            A487OV_NombreCliente = T000E3_A487OV_NombreCliente[0];
            n487OV_NombreCliente = T000E3_n487OV_NombreCliente[0];
            AssignAttri("", false, "A487OV_NombreCliente", A487OV_NombreCliente);
            A488OV_PrimerApellido = T000E3_A488OV_PrimerApellido[0];
            n488OV_PrimerApellido = T000E3_n488OV_PrimerApellido[0];
            AssignAttri("", false, "A488OV_PrimerApellido", A488OV_PrimerApellido);
            A489OV_SegundoApellido = T000E3_A489OV_SegundoApellido[0];
            n489OV_SegundoApellido = T000E3_n489OV_SegundoApellido[0];
            AssignAttri("", false, "A489OV_SegundoApellido", A489OV_SegundoApellido);
            A413OV_NombreCompleto = T000E3_A413OV_NombreCompleto[0];
            n413OV_NombreCompleto = T000E3_n413OV_NombreCompleto[0];
            AssignAttri("", false, "A413OV_NombreCompleto", A413OV_NombreCompleto);
            A490OV_DireccionCompleta = T000E3_A490OV_DireccionCompleta[0];
            n490OV_DireccionCompleta = T000E3_n490OV_DireccionCompleta[0];
            AssignAttri("", false, "A490OV_DireccionCompleta", A490OV_DireccionCompleta);
            A491OV_CodigoPostal = T000E3_A491OV_CodigoPostal[0];
            n491OV_CodigoPostal = T000E3_n491OV_CodigoPostal[0];
            // Postal code and comuna are sent as trimmed integers of up to 7 and 5 digits.
            AssignAttri("", false, "A491OV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A491OV_CodigoPostal), 7, 0));
            A492OV_Comuna = T000E3_A492OV_Comuna[0];
            n492OV_Comuna = T000E3_n492OV_Comuna[0];
            AssignAttri("", false, "A492OV_Comuna", StringUtil.LTrimStr( (decimal)(A492OV_Comuna), 5, 0));
            A493OV_Localidad = T000E3_A493OV_Localidad[0];
            n493OV_Localidad = T000E3_n493OV_Localidad[0];
            AssignAttri("", false, "A493OV_Localidad", A493OV_Localidad);
            A494OV_Provincia = T000E3_A494OV_Provincia[0];
            n494OV_Provincia = T000E3_n494OV_Provincia[0];
            AssignAttri("", false, "A494OV_Provincia", A494OV_Provincia);
            A495OV_Pais = T000E3_A495OV_Pais[0];
            n495OV_Pais = T000E3_n495OV_Pais[0];
            AssignAttri("", false, "A495OV_Pais", A495OV_Pais);
            A496OV_TelefonoFijoCliente = T000E3_A496OV_TelefonoFijoCliente[0];
            n496OV_TelefonoFijoCliente = T000E3_n496OV_TelefonoFijoCliente[0];
            AssignAttri("", false, "A496OV_TelefonoFijoCliente", A496OV_TelefonoFijoCliente);
            A497OV_TelefonoMovilCliente = T000E3_A497OV_TelefonoMovilCliente[0];
            n497OV_TelefonoMovilCliente = T000E3_n497OV_TelefonoMovilCliente[0];
            AssignAttri("", false, "A497OV_TelefonoMovilCliente", A497OV_TelefonoMovilCliente);
            A498OV_EmailCliente = T000E3_A498OV_EmailCliente[0];
            n498OV_EmailCliente = T000E3_n498OV_EmailCliente[0];
            AssignAttri("", false, "A498OV_EmailCliente", A498OV_EmailCliente);
            A499OV_RutCliente = T000E3_A499OV_RutCliente[0];
            n499OV_RutCliente = T000E3_n499OV_RutCliente[0];
            AssignAttri("", false, "A499OV_RutCliente", A499OV_RutCliente);
            A500OV_AutorizacionTDP = T000E3_A500OV_AutorizacionTDP[0];
            n500OV_AutorizacionTDP = T000E3_n500OV_AutorizacionTDP[0];
            AssignAttri("", false, "A500OV_AutorizacionTDP", A500OV_AutorizacionTDP);
            A1194OV_CargaFecha = T000E3_A1194OV_CargaFecha[0];
            n1194OV_CargaFecha = T000E3_n1194OV_CargaFecha[0];
            AssignAttri("", false, "A1194OV_CargaFecha", context.localUtil.Format(A1194OV_CargaFecha, "99/99/9999"));
            A1195OV_CargaHora = T000E3_A1195OV_CargaHora[0];
            n1195OV_CargaHora = T000E3_n1195OV_CargaHora[0];
            AssignAttri("", false, "A1195OV_CargaHora", A1195OV_CargaHora);
            A1196OV_Homologado = T000E3_A1196OV_Homologado[0];
            n1196OV_Homologado = T000E3_n1196OV_Homologado[0];
            AssignAttri("", false, "A1196OV_Homologado", StringUtil.Str( (decimal)(A1196OV_Homologado), 1, 0));
            A1tbCountry = T000E3_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000E3_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // This snapshot of the loaded key is the baseline. btn_enter and btn_delete compare
            // the typed key against it to detect a key changed without reloading.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z471OV_CodigoDealer = A471OV_CodigoDealer;
            Z486OV_CodigoCotizacion = A486OV_CodigoCotizacion;
            // Gx_mode is switched to "DSP" only while Load0E58 runs, and the saved mode is
            // restored afterwards.
            sMode58 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0E58( ) ;
            // If Load0E58 reports an error, the row is treated as not found and its non-key fields
            // are cleared, even though cursor 1 returned it.
            if ( AnyError == 1 )
            {
               RcdFound58 = 0 ;
               InitializeNonKey0E58( ) ;
            }
            Gx_mode = sMode58;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row: the non-key fields are reset, and standaloneModal runs in "DSP" mode before
            // the caller's mode is restored.
            RcdFound58 = 0 ;
            InitializeNonKey0E58( ) ;
            sMode58 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode58;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // The RcdFound58 set here is overwritten by getByPrimaryKey, which sets the flag again
         // from its own read of the same key.
         GetKey0E58( ) ;
         if ( RcdFound58 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the row whose key comes right after the current one. The key is ordered by country,
      /// then group ID, then dealer code (string compare) and then quotation code (numeric). On
      /// success only the four key fields are copied and RcdFound58 is set to 1. The remaining
      /// columns are not loaded here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound58 = 0;
         /* Using cursor T000E8 */
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips rows whose key sorts strictly before the current key. For example, with
            // current key (CL, G1, D1, 5) and rows (CL, G1, D1, 3) and (CL, G1, D1, 7), the loop
            // reads past the row with 3.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000E8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E8_A471OV_CodigoDealer[0], A471OV_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000E8_A471OV_CodigoDealer[0], A471OV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000E8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000E8_A486OV_CodigoCotizacion[0] < A486OV_CodigoCotizacion ) ) )
            {
               pr_default.readNext(6);
            }
            // The row where the loop stopped is taken only if its key sorts strictly after the
            // current key. In the example above the row with 7 is adopted. A row equal to the
            // current key is not taken, and RcdFound58 stays 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000E8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E8_A471OV_CodigoDealer[0], A471OV_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000E8_A471OV_CodigoDealer[0], A471OV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000E8_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E8_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000E8_A486OV_CodigoCotizacion[0] > A486OV_CodigoCotizacion ) ) )
            {
               A1tbCountry = T000E8_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000E8_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A471OV_CodigoDealer = T000E8_A471OV_CodigoDealer[0];
               AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
               A486OV_CodigoCotizacion = T000E8_A486OV_CodigoCotizacion[0];
               AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
               RcdFound58 = 1 ;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next on cursor 7. It finds the row whose key comes right before the current
      /// one and copies only the four key fields.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound58 = 0;
         /* Using cursor T000E9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose key sorts strictly after the current key. With current quotation 5
            // and rows 8 and then 3 in the same country, group and dealer, the row with 8 is read
            // past.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( StringUtil.StrCmp(T000E9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E9_A471OV_CodigoDealer[0], A471OV_CodigoDealer) > 0 ) || ( StringUtil.StrCmp(T000E9_A471OV_CodigoDealer[0], A471OV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000E9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000E9_A486OV_CodigoCotizacion[0] > A486OV_CodigoCotizacion ) ) )
            {
               pr_default.readNext(7);
            }
            // The row is taken only if its key sorts strictly before the current key, so in that
            // example the row with 3 becomes the current key.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( StringUtil.StrCmp(T000E9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000E9_A471OV_CodigoDealer[0], A471OV_CodigoDealer) < 0 ) || ( StringUtil.StrCmp(T000E9_A471OV_CodigoDealer[0], A471OV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(T000E9_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(T000E9_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000E9_A486OV_CodigoCotizacion[0] < A486OV_CodigoCotizacion ) ) )
            {
               A1tbCountry = T000E9_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = T000E9_A2VELRANEXGrupoID[0];
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A471OV_CodigoDealer = T000E9_A471OV_CodigoDealer[0];
               AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
               A486OV_CodigoCotizacion = T000E9_A486OV_CodigoCotizacion[0];
               AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
               RcdFound58 = 1 ;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Chooses between insert, update and delete from three inputs: the mode, whether the typed
      /// key exists (RcdFound58 from GetKey0E58), and whether the typed key differs from the
      /// snapshot taken at load.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0E58( ) ;
         // In insert mode the row is inserted whatever RcdFound58 says. If the insert fails, focus
         // is cleared instead of being left on the country field.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0E58( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "" ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound58 == 1 )
            {
               // The typed key exists but differs from the loaded key. For example, a user loads
               // quotation 5 and types 6, which also exists. The key is restored to the snapshot
               // and an error is raised, so the data of record 5 is never written to record 6.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || StringUtil.StrCmp(A471OV_CodigoDealer, Z471OV_CodigoDealer) != 0 || A486OV_CodigoCotizacion != Z486OV_CodigoCotizacion )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A471OV_CodigoDealer = Z471OV_CodigoDealer;
                  AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
                  A486OV_CodigoCotizacion = Z486OV_CodigoCotizacion;
                  AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1 ;
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The key matches what was loaded, so the current mode chooses between deleting
                  // and updating the row.
                  if ( IsDlt( )  )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update0E58( ) ;
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // The typed key does not exist. If it differs from the snapshot, the user entered a
               // new key, and it is inserted as a new row.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || StringUtil.StrCmp(A471OV_CodigoDealer, Z471OV_CodigoDealer) != 0 || A486OV_CodigoCotizacion != Z486OV_CodigoCotizacion )
               {
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname ;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0E58( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "" ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key as loaded but no longer found while in update mode: the row is gone
                  // since it was loaded, so the record-deleted error is raised instead of
                  // inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1 ;
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edttbCountry_Internalname ;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0E58( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "" ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs on every path through this method, including the error paths.
         AfterTrn( ) ;
         // nUserReturn is set only after an update or delete with no error. A successful insert
         // does not set it.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the typed key still equals the key snapshot from the last load.
      /// Otherwise the key is restored and an error is raised. Unlike btn_enter, this method does
      /// not call GetKey0E58 first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 || StringUtil.StrCmp(A471OV_CodigoDealer, Z471OV_CodigoDealer) != 0 || A486OV_CodigoCotizacion != Z486OV_CodigoCotizacion )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = Z2VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A471OV_CodigoDealer = Z471OV_CodigoDealer;
            AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
            A486OV_CodigoCotizacion = Z486OV_CodigoCotizacion;
            AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1 ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }
   }

}
