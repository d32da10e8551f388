/*
 * Copies field values into their Z-prefixed counterparts, choosing the source by a job code and by
 * insert mode, and sets which inputs and buttons are enabled before the form is shown or
 * processed. standaloneNotModal locks each key input whose matching AV context value is present
 * (non-blank text, or non-zero for the order number). For the group, dealer and order number it
 * also copies that value into the A field. standaloneModal reads Gx_mode, IsIns() and Gx_BScreen,
 * and standaloneNotModal resets Gx_BScreen to 0, so calling standaloneNotModal first keeps the
 * default branches in standaloneModal reachable. Every change to an A field or a control flag is
 * passed to AssignAttri or AssignProp with its new value formatted as a string.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// GX_JID picks what is copied. A value of 18 or 0 fills the non-key Z fields. A value of -18
      /// fills every Z field, including the keys OR_CodigoDealer, OR_NOrden, tbCountry and
      /// VELRANEXGrupoID, from the A fields. Any other value, for example 5, matches neither test
      /// and leaves all Z fields untouched.
      /// </summary>
      protected void ZM0C46( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            // When not inserting, the Z values come from element 0 of each T000C9_ array, not from
            // the A fields the user may have edited. Those arrays must already hold a row before
            // this branch runs.
            if ( ! IsIns( ) )
            {
               Z361OR_CodigoTaller = T000C9_A361OR_CodigoTaller[0];
               Z362OR_NombreTaller = T000C9_A362OR_NombreTaller[0];
               Z518OR_CodigoMarca = T000C9_A518OR_CodigoMarca[0];
               Z519OR_NombreMarca = T000C9_A519OR_NombreMarca[0];
               Z520OR_CodigoModelo = T000C9_A520OR_CodigoModelo[0];
               Z521OR_NombreModelo = T000C9_A521OR_NombreModelo[0];
               Z367OR_CodigoVersion = T000C9_A367OR_CodigoVersion[0];
               Z522OR_Version = T000C9_A522OR_Version[0];
               Z523OR_NombreColor = T000C9_A523OR_NombreColor[0];
               Z370OR_FechaIngreso = T000C9_A370OR_FechaIngreso[0];
               Z524OR_VIN = T000C9_A524OR_VIN[0];
               Z525OR_Patente = T000C9_A525OR_Patente[0];
               Z373OR_Kilometraje = T000C9_A373OR_Kilometraje[0];
               Z374OR_TipoOT = T000C9_A374OR_TipoOT[0];
               Z377OR_MontoTotal_MOM = T000C9_A377OR_MontoTotal_MOM[0];
               Z376OR_CodigoPos = T000C9_A376OR_CodigoPos[0];
               Z378OR_Descripcion = T000C9_A378OR_Descripcion[0];
               Z379OR_CantidadPos = T000C9_A379OR_CantidadPos[0];
               Z380OR_ValorUnitPos = T000C9_A380OR_ValorUnitPos[0];
               Z381OR_MontoTotal_MODyP = T000C9_A381OR_MontoTotal_MODyP[0];
               Z382OR_MontoRepServ = T000C9_A382OR_MontoRepServ[0];
               Z383OR_MontoTotal_Lubricante = T000C9_A383OR_MontoTotal_Lubricante[0];
               Z384OR_CodigoLubricante = T000C9_A384OR_CodigoLubricante[0];
               Z385OR_CantidadLubricante = T000C9_A385OR_CantidadLubricante[0];
               Z386OR_ValorLubricante = T000C9_A386OR_ValorLubricante[0];
               Z387OR_MontoTotalExternos = T000C9_A387OR_MontoTotalExternos[0];
               Z388OR_MontoTotalDescuentos = T000C9_A388OR_MontoTotalDescuentos[0];
               Z389OR_TotalHorasVendidas = T000C9_A389OR_TotalHorasVendidas[0];
               Z390OR_NDocumentoVenta = T000C9_A390OR_NDocumentoVenta[0];
               Z391OR_TipoDocumento = T000C9_A391OR_TipoDocumento[0];
               Z392OR_FechaDocumentoVenta = T000C9_A392OR_FechaDocumentoVenta[0];
               Z526OR_NombreCliente = T000C9_A526OR_NombreCliente[0];
               Z527OR_PrimerApellido = T000C9_A527OR_PrimerApellido[0];
               Z528OR_SegundoApellido = T000C9_A528OR_SegundoApellido[0];
               Z529OR_NombreEmpresa = T000C9_A529OR_NombreEmpresa[0];
               Z530OR_DireccionCompleta = T000C9_A530OR_DireccionCompleta[0];
               Z531OR_CodigoPostal = T000C9_A531OR_CodigoPostal[0];
               Z532OR_Comuna = T000C9_A532OR_Comuna[0];
               Z533OR_Localidad = T000C9_A533OR_Localidad[0];
               Z394OR_Ciudad = T000C9_A394OR_Ciudad[0];
               Z534OR_Provincia = T000C9_A534OR_Provincia[0];
               Z535OR_Pais = T000C9_A535OR_Pais[0];
               Z536OR_TelefonoFijoCliente = T000C9_A536OR_TelefonoFijoCliente[0];
               Z537OR_TelefonoMovilCliente = T000C9_A537OR_TelefonoMovilCliente[0];
               Z538OR_EmailCliente = T000C9_A538OR_EmailCliente[0];
               Z539OR_RutCliente = T000C9_A539OR_RutCliente[0];
               Z540OR_AutorizacionTDP = T000C9_A540OR_AutorizacionTDP[0];
               Z395OR_RepuestosUtilizados = T000C9_A395OR_RepuestosUtilizados[0];
               Z396OR_CantidadRepuestosUtilizados = T000C9_A396OR_CantidadRepuestosUtilizados[0];
               Z397OR_ValorUnitarioRepuestos = T000C9_A397OR_ValorUnitarioRepuestos[0];
               Z398OR_TotalInsumosPanol = T000C9_A398OR_TotalInsumosPanol[0];
               Z563OR_NombreAsesor = T000C9_A563OR_NombreAsesor[0];
               Z564OR_NombreTecnico = T000C9_A564OR_NombreTecnico[0];
               Z980OR_Homologado = T000C9_A980OR_Homologado[0];
               Z1187OR_CargaFecha = T000C9_A1187OR_CargaFecha[0];
               Z1188OR_CargaHora = T000C9_A1188OR_CargaHora[0];
            }
            else
            {
               // On insert, the Z fields mirror the current A fields, so right after this call Z
               // equals A for every non-key field.
               Z361OR_CodigoTaller = A361OR_CodigoTaller;
               Z362OR_NombreTaller = A362OR_NombreTaller;
               Z518OR_CodigoMarca = A518OR_CodigoMarca;
               Z519OR_NombreMarca = A519OR_NombreMarca;
               Z520OR_CodigoModelo = A520OR_CodigoModelo;
               Z521OR_NombreModelo = A521OR_NombreModelo;
               Z367OR_CodigoVersion = A367OR_CodigoVersion;
               Z522OR_Version = A522OR_Version;
               Z523OR_NombreColor = A523OR_NombreColor;
               Z370OR_FechaIngreso = A370OR_FechaIngreso;
               Z524OR_VIN = A524OR_VIN;
               Z525OR_Patente = A525OR_Patente;
               Z373OR_Kilometraje = A373OR_Kilometraje;
               Z374OR_TipoOT = A374OR_TipoOT;
               Z377OR_MontoTotal_MOM = A377OR_MontoTotal_MOM;
               Z376OR_CodigoPos = A376OR_CodigoPos;
               Z378OR_Descripcion = A378OR_Descripcion;
               Z379OR_CantidadPos = A379OR_CantidadPos;
               Z380OR_ValorUnitPos = A380OR_ValorUnitPos;
               Z381OR_MontoTotal_MODyP = A381OR_MontoTotal_MODyP;
               Z382OR_MontoRepServ = A382OR_MontoRepServ;
               Z383OR_MontoTotal_Lubricante = A383OR_MontoTotal_Lubricante;
               Z384OR_CodigoLubricante = A384OR_CodigoLubricante;
               Z385OR_CantidadLubricante = A385OR_CantidadLubricante;
               Z386OR_ValorLubricante = A386OR_ValorLubricante;
               Z387OR_MontoTotalExternos = A387OR_MontoTotalExternos;
               Z388OR_MontoTotalDescuentos = A388OR_MontoTotalDescuentos;
               Z389OR_TotalHorasVendidas = A389OR_TotalHorasVendidas;
               Z390OR_NDocumentoVenta = A390OR_NDocumentoVenta;
               Z391OR_TipoDocumento = A391OR_TipoDocumento;
               Z392OR_FechaDocumentoVenta = A392OR_FechaDocumentoVenta;
               Z526OR_NombreCliente = A526OR_NombreCliente;
               Z527OR_PrimerApellido = A527OR_PrimerApellido;
               Z528OR_SegundoApellido = A528OR_SegundoApellido;
               Z529OR_NombreEmpresa = A529OR_NombreEmpresa;
               Z530OR_DireccionCompleta = A530OR_DireccionCompleta;
               Z531OR_CodigoPostal = A531OR_CodigoPostal;
               Z532OR_Comuna = A532OR_Comuna;
               Z533OR_Localidad = A533OR_Localidad;
               Z394OR_Ciudad = A394OR_Ciudad;
               Z534OR_Provincia = A534OR_Provincia;
               Z535OR_Pais = A535OR_Pais;
               Z536OR_TelefonoFijoCliente = A536OR_TelefonoFijoCliente;
               Z537OR_TelefonoMovilCliente = A537OR_TelefonoMovilCliente;
               Z538OR_EmailCliente = A538OR_EmailCliente;
               Z539OR_RutCliente = A539OR_RutCliente;
               Z540OR_AutorizacionTDP = A540OR_AutorizacionTDP;
               Z395OR_RepuestosUtilizados = A395OR_RepuestosUtilizados;
               Z396OR_CantidadRepuestosUtilizados = A396OR_CantidadRepuestosUtilizados;
               Z397OR_ValorUnitarioRepuestos = A397OR_ValorUnitarioRepuestos;
               Z398OR_TotalInsumosPanol = A398OR_TotalInsumosPanol;
               Z563OR_NombreAsesor = A563OR_NombreAsesor;
               Z564OR_NombreTecnico = A564OR_NombreTecnico;
               Z980OR_Homologado = A980OR_Homologado;
               Z1187OR_CargaFecha = A1187OR_CargaFecha;
               Z1188OR_CargaHora = A1188OR_CargaHora;
            }
         }
         // This test is separate from the one above, so a call with -18 skips the first block
         // entirely. This branch is the only place in the method where the key fields' Z values
         // are set.
         if ( GX_JID == -18 )
         {
            Z517OR_CodigoDealer = A517OR_CodigoDealer;
            Z360OR_NOrden = A360OR_NOrden;
            Z361OR_CodigoTaller = A361OR_CodigoTaller;
            Z362OR_NombreTaller = A362OR_NombreTaller;
            Z518OR_CodigoMarca = A518OR_CodigoMarca;
            Z519OR_NombreMarca = A519OR_NombreMarca;
            Z520OR_CodigoModelo = A520OR_CodigoModelo;
            Z521OR_NombreModelo = A521OR_NombreModelo;
            Z367OR_CodigoVersion = A367OR_CodigoVersion;
            Z522OR_Version = A522OR_Version;
            Z523OR_NombreColor = A523OR_NombreColor;
            Z370OR_FechaIngreso = A370OR_FechaIngreso;
            Z524OR_VIN = A524OR_VIN;
            Z525OR_Patente = A525OR_Patente;
            Z373OR_Kilometraje = A373OR_Kilometraje;
            Z374OR_TipoOT = A374OR_TipoOT;
            Z377OR_MontoTotal_MOM = A377OR_MontoTotal_MOM;
            Z376OR_CodigoPos = A376OR_CodigoPos;
            Z378OR_Descripcion = A378OR_Descripcion;
            Z379OR_CantidadPos = A379OR_CantidadPos;
            Z380OR_ValorUnitPos = A380OR_ValorUnitPos;
            Z381OR_MontoTotal_MODyP = A381OR_MontoTotal_MODyP;
            Z382OR_MontoRepServ = A382OR_MontoRepServ;
            Z383OR_MontoTotal_Lubricante = A383OR_MontoTotal_Lubricante;
            Z384OR_CodigoLubricante = A384OR_CodigoLubricante;
            Z385OR_CantidadLubricante = A385OR_CantidadLubricante;
            Z386OR_ValorLubricante = A386OR_ValorLubricante;
            Z387OR_MontoTotalExternos = A387OR_MontoTotalExternos;
            Z388OR_MontoTotalDescuentos = A388OR_MontoTotalDescuentos;
            Z389OR_TotalHorasVendidas = A389OR_TotalHorasVendidas;
            Z390OR_NDocumentoVenta = A390OR_NDocumentoVenta;
            Z391OR_TipoDocumento = A391OR_TipoDocumento;
            Z392OR_FechaDocumentoVenta = A392OR_FechaDocumentoVenta;
            Z526OR_NombreCliente = A526OR_NombreCliente;
            Z527OR_PrimerApellido = A527OR_PrimerApellido;
            Z528OR_SegundoApellido = A528OR_SegundoApellido;
            Z529OR_NombreEmpresa = A529OR_NombreEmpresa;
            Z530OR_DireccionCompleta = A530OR_DireccionCompleta;
            Z531OR_CodigoPostal = A531OR_CodigoPostal;
            Z532OR_Comuna = A532OR_Comuna;
            Z533OR_Localidad = A533OR_Localidad;
            Z394OR_Ciudad = A394OR_Ciudad;
            Z534OR_Provincia = A534OR_Provincia;
            Z535OR_Pais = A535OR_Pais;
            Z536OR_TelefonoFijoCliente = A536OR_TelefonoFijoCliente;
            Z537OR_TelefonoMovilCliente = A537OR_TelefonoMovilCliente;
            Z538OR_EmailCliente = A538OR_EmailCliente;
            Z539OR_RutCliente = A539OR_RutCliente;
            Z540OR_AutorizacionTDP = A540OR_AutorizacionTDP;
            Z395OR_RepuestosUtilizados = A395OR_RepuestosUtilizados;
            Z396OR_CantidadRepuestosUtilizados = A396OR_CantidadRepuestosUtilizados;
            Z397OR_ValorUnitarioRepuestos = A397OR_ValorUnitarioRepuestos;
            Z398OR_TotalInsumosPanol = A398OR_TotalInsumosPanol;
            Z563OR_NombreAsesor = A563OR_NombreAsesor;
            Z564OR_NombreTecnico = A564OR_NombreTecnico;
            Z980OR_Homologado = A980OR_Homologado;
            Z1187OR_CargaFecha = A1187OR_CargaFecha;
            Z1188OR_CargaHora = A1188OR_CargaHora;
            // The last two keys are copied only here, so a 18 or 0 call leaves Z1tbCountry and
            // Z2VELRANEXGrupoID at whatever they held before.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
         }
      }

      /// <summary>
      /// Runs independent of the current mode. It decides the enabled state of the delete button
      /// and of the four key inputs from the AV context values, and fills three of those keys from
      /// the context.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Resetting to 0 lets the insert defaults in standaloneModal apply. The value is sent as
         // the one-character string "0" from Str with length 1 and no decimals.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The delete button is disabled on every call, whatever the mode or context values.
         bttBtntrn_delete_Enabled = 0;
         // Enabled flags are sent through LTrimStr with width 5 and no decimals, so the client
         // receives "0" or "1".
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // RTrim runs before the emptiness test, so a country made only of spaces counts as empty
         // and the input stays enabled.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // This repeats the lock from the if/else above. With AV7tbCountry empty nothing happens
         // here, so the else branch's enabled state stands.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // The context group ID is written into A2VELRANEXGrupoID and sent to the client before
         // the input is locked, so a locked field shows the context value. The country is not
         // copied here but in standaloneModal.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         // The input is locked only when a group ID came from the context. A blank context value
         // leaves it editable.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         // The same pattern as the group ID applies to the dealer code: copy into
         // A517OR_CodigoDealer, send it, then lock the input.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9OR_CodigoDealer)) ) )
         {
            A517OR_CodigoDealer = AV9OR_CodigoDealer;
            AssignAttri("", false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
         }
         // Enabled is 0 when the dealer code came from the context, 1 otherwise.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9OR_CodigoDealer)) ) )
         {
            edtOR_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtOR_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoDealer_Enabled), 5, 0), true);
         }
         else
         {
            edtOR_CodigoDealer_Enabled = 1;
            AssignProp("", false, edtOR_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoDealer_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9OR_CodigoDealer)) ) )
         {
            edtOR_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtOR_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_CodigoDealer_Enabled), 5, 0), true);
         }
         // The order number is numeric, so 0 means absent. For example, AV10OR_NOrden = 1234
         // copies 1234 into A360OR_NOrden and sends "1234", since LTrimStr with 8 digits and 0
         // decimals strips the leading padding.
         if ( ! ( (0==AV10OR_NOrden) ) )
         {
            A360OR_NOrden = AV10OR_NOrden;
            AssignAttri("", false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
         }
         // A non-zero context order number locks the input, so the key cannot be changed on
         // screen.
         if ( ! ( (0==AV10OR_NOrden) ) )
         {
            edtOR_NOrden_Enabled = 0;
            AssignProp("", false, edtOR_NOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NOrden_Enabled), 5, 0), true);
         }
         else
         {
            edtOR_NOrden_Enabled = 1;
            AssignProp("", false, edtOR_NOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NOrden_Enabled), 5, 0), true);
         }
         if ( ! ( (0==AV10OR_NOrden) ) )
         {
            edtOR_NOrden_Enabled = 0;
            AssignProp("", false, edtOR_NOrden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOR_NOrden_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets the enter button from the mode and fills tbCountry and OR_Homologado. Its default
      /// branches depend on Gx_BScreen being 0, as standaloneNotModal leaves it.
      /// </summary>
      protected void standaloneModal( )
      {
         // Only the exact mode string "DSP" disables the enter button. Any other mode, insert or
         // update included, enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         // A non-blank context country overwrites A1tbCountry in every mode, not just on insert.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // "CL" is assigned only when inserting, the country is still blank after RTrim, and
            // Gx_BScreen is 0. An update, or a non-zero Gx_BScreen, leaves an empty country empty.
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // Applies only on insert with Gx_BScreen at 0 and the value at zero. It keeps the value 0
         // but sets n980OR_Homologado to false, flagging the field as holding a value. For
         // example, a fresh insert ends with A980OR_Homologado = 0, n980OR_Homologado = false, and
         // "0" sent through Str with length 1.
         if ( IsIns( )  && (Convert.ToDecimal(0)==A980OR_Homologado) && ( Gx_BScreen == 0 ) )
         {
            A980OR_Homologado = 0;
            n980OR_Homologado = false;
            AssignAttri("", false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
         }
      }
   }

}
