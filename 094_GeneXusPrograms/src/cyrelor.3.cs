/*
 * Reads one record of a table keyed by five string parts (A1tbCountry, A1073Mi_Type,
 * A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL) into the form's A-prefixed attributes and
 * publishes each value through AssignAttri. getByPrimaryKey reads the key row through cursor 1,
 * switches Gx_mode to "DSP", and calls Load1D102, which fills the non-key columns through cursor
 * 2. GetKey1D102 only tests whether the key exists, and move_next finds the next key in ascending
 * order through cursor 4. All of them report through the shared RcdFound102 flag, and each closes
 * the cursor slot it opened.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class cyrelor : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Loads every non-key column for the key already held in the five A-prefixed key fields. It
      /// does not change those key fields, so callers must set them first. getByPrimaryKey calls it
      /// in "DSP" mode.
      /// </summary>
      protected void Load1D102( )
      {
         /* Using cursor T001D4 */
         pr_default.execute(2, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
         // A status of 101 is the not-found case. In that case, the non-key fields keep whatever
         // they held before, and RcdFound102 is left untouched.
         if ( (pr_default.getStatus(2) != 101) )
         {
            // Each column is copied together with its n-prefixed companion flag from the same
            // cursor buffer at index 0. Only the first row is read, since the five-part key
            // selects a single record.
            RcdFound102 = 1;
            A1077Mi_Rut = T001D4_A1077Mi_Rut[0];
            n1077Mi_Rut = T001D4_n1077Mi_Rut[0];
            AssignAttri("", false, "A1077Mi_Rut", A1077Mi_Rut);
            A1078Mi_Empresa = T001D4_A1078Mi_Empresa[0];
            n1078Mi_Empresa = T001D4_n1078Mi_Empresa[0];
            AssignAttri("", false, "A1078Mi_Empresa", A1078Mi_Empresa);
            A1079Mi_HDLNombre = T001D4_A1079Mi_HDLNombre[0];
            n1079Mi_HDLNombre = T001D4_n1079Mi_HDLNombre[0];
            AssignAttri("", false, "A1079Mi_HDLNombre", A1079Mi_HDLNombre);
            A1080Mi_Nombres = T001D4_A1080Mi_Nombres[0];
            n1080Mi_Nombres = T001D4_n1080Mi_Nombres[0];
            AssignAttri("", false, "A1080Mi_Nombres", A1080Mi_Nombres);
            A1081Mi_Apellidos = T001D4_A1081Mi_Apellidos[0];
            n1081Mi_Apellidos = T001D4_n1081Mi_Apellidos[0];
            AssignAttri("", false, "A1081Mi_Apellidos", A1081Mi_Apellidos);
            A1082Mi_Giro = T001D4_A1082Mi_Giro[0];
            n1082Mi_Giro = T001D4_n1082Mi_Giro[0];
            AssignAttri("", false, "A1082Mi_Giro", A1082Mi_Giro);
            A1083Mi_Correo = T001D4_A1083Mi_Correo[0];
            n1083Mi_Correo = T001D4_n1083Mi_Correo[0];
            AssignAttri("", false, "A1083Mi_Correo", A1083Mi_Correo);
            A1084Mi_Fono = T001D4_A1084Mi_Fono[0];
            n1084Mi_Fono = T001D4_n1084Mi_Fono[0];
            AssignAttri("", false, "A1084Mi_Fono", A1084Mi_Fono);
            A1085Mi_Celular = T001D4_A1085Mi_Celular[0];
            n1085Mi_Celular = T001D4_n1085Mi_Celular[0];
            AssignAttri("", false, "A1085Mi_Celular", A1085Mi_Celular);
            A1086Mi_Direccion = T001D4_A1086Mi_Direccion[0];
            n1086Mi_Direccion = T001D4_n1086Mi_Direccion[0];
            AssignAttri("", false, "A1086Mi_Direccion", A1086Mi_Direccion);
            A1087Mi_Tratamiento = T001D4_A1087Mi_Tratamiento[0];
            n1087Mi_Tratamiento = T001D4_n1087Mi_Tratamiento[0];
            AssignAttri("", false, "A1087Mi_Tratamiento", A1087Mi_Tratamiento);
            A1088Mi_Comuna = T001D4_A1088Mi_Comuna[0];
            n1088Mi_Comuna = T001D4_n1088Mi_Comuna[0];
            AssignAttri("", false, "A1088Mi_Comuna", A1088Mi_Comuna);
            A1089Mi_Ciudad = T001D4_A1089Mi_Ciudad[0];
            n1089Mi_Ciudad = T001D4_n1089Mi_Ciudad[0];
            AssignAttri("", false, "A1089Mi_Ciudad", A1089Mi_Ciudad);
            A1090Mi_SIICodigo = T001D4_A1090Mi_SIICodigo[0];
            n1090Mi_SIICodigo = T001D4_n1090Mi_SIICodigo[0];
            // Numbers are sent as text with LTrimStr at a fixed width and no decimals. For
            // example, a Mi_SIICodigo of 7 with width 3 is sent as "7" without leading spaces. The
            // 12-digit amounts below follow the same rule, so a Mi_Neto of 150000 is sent as
            // "150000".
            AssignAttri("", false, "A1090Mi_SIICodigo", StringUtil.LTrimStr( (decimal)(A1090Mi_SIICodigo), 3, 0));
            A1091Mi_SIIFecha = T001D4_A1091Mi_SIIFecha[0];
            n1091Mi_SIIFecha = T001D4_n1091Mi_SIIFecha[0];
            // Dates are sent using the "99/99/9999" picture through context.localUtil.Format, so
            // the day and month order follows the local settings.
            AssignAttri("", false, "A1091Mi_SIIFecha", context.localUtil.Format(A1091Mi_SIIFecha, "99/99/9999"));
            A1092Mi_Descuento = T001D4_A1092Mi_Descuento[0];
            n1092Mi_Descuento = T001D4_n1092Mi_Descuento[0];
            AssignAttri("", false, "A1092Mi_Descuento", StringUtil.LTrimStr( (decimal)(A1092Mi_Descuento), 12, 0));
            A1093Mi_Neto = T001D4_A1093Mi_Neto[0];
            n1093Mi_Neto = T001D4_n1093Mi_Neto[0];
            AssignAttri("", false, "A1093Mi_Neto", StringUtil.LTrimStr( (decimal)(A1093Mi_Neto), 12, 0));
            A1094Mi_Iva = T001D4_A1094Mi_Iva[0];
            n1094Mi_Iva = T001D4_n1094Mi_Iva[0];
            AssignAttri("", false, "A1094Mi_Iva", StringUtil.LTrimStr( (decimal)(A1094Mi_Iva), 12, 0));
            A1095Mi_Bruto = T001D4_A1095Mi_Bruto[0];
            n1095Mi_Bruto = T001D4_n1095Mi_Bruto[0];
            AssignAttri("", false, "A1095Mi_Bruto", StringUtil.LTrimStr( (decimal)(A1095Mi_Bruto), 12, 0));
            A1096Mi_Contacto = T001D4_A1096Mi_Contacto[0];
            n1096Mi_Contacto = T001D4_n1096Mi_Contacto[0];
            AssignAttri("", false, "A1096Mi_Contacto", A1096Mi_Contacto);
            A1097Mi_Asesor = T001D4_A1097Mi_Asesor[0];
            n1097Mi_Asesor = T001D4_n1097Mi_Asesor[0];
            AssignAttri("", false, "A1097Mi_Asesor", A1097Mi_Asesor);
            A1098Mi_Estado = T001D4_A1098Mi_Estado[0];
            n1098Mi_Estado = T001D4_n1098Mi_Estado[0];
            AssignAttri("", false, "A1098Mi_Estado", A1098Mi_Estado);
            A1099Mi_CarAdvisor = T001D4_A1099Mi_CarAdvisor[0];
            n1099Mi_CarAdvisor = T001D4_n1099Mi_CarAdvisor[0];
            // Mi_CarAdvisor and Mi_Homologado use Str with width 1 rather than LTrimStr. A
            // single-digit value fills the width exactly, so no padding appears.
            AssignAttri("", false, "A1099Mi_CarAdvisor", StringUtil.Str( (decimal)(A1099Mi_CarAdvisor), 1, 0));
            A1100Mi_Vin = T001D4_A1100Mi_Vin[0];
            n1100Mi_Vin = T001D4_n1100Mi_Vin[0];
            AssignAttri("", false, "A1100Mi_Vin", A1100Mi_Vin);
            A1101Mi_Servicio = T001D4_A1101Mi_Servicio[0];
            n1101Mi_Servicio = T001D4_n1101Mi_Servicio[0];
            AssignAttri("", false, "A1101Mi_Servicio", A1101Mi_Servicio);
            A1102Mi_Kilometraje = T001D4_A1102Mi_Kilometraje[0];
            n1102Mi_Kilometraje = T001D4_n1102Mi_Kilometraje[0];
            AssignAttri("", false, "A1102Mi_Kilometraje", StringUtil.LTrimStr( (decimal)(A1102Mi_Kilometraje), 7, 0));
            A1103Mi_Patente = T001D4_A1103Mi_Patente[0];
            n1103Mi_Patente = T001D4_n1103Mi_Patente[0];
            AssignAttri("", false, "A1103Mi_Patente", A1103Mi_Patente);
            A1104Mi_Marca = T001D4_A1104Mi_Marca[0];
            n1104Mi_Marca = T001D4_n1104Mi_Marca[0];
            AssignAttri("", false, "A1104Mi_Marca", A1104Mi_Marca);
            A1105Mi_Modelo = T001D4_A1105Mi_Modelo[0];
            n1105Mi_Modelo = T001D4_n1105Mi_Modelo[0];
            AssignAttri("", false, "A1105Mi_Modelo", A1105Mi_Modelo);
            A1106Mi_Version = T001D4_A1106Mi_Version[0];
            n1106Mi_Version = T001D4_n1106Mi_Version[0];
            AssignAttri("", false, "A1106Mi_Version", A1106Mi_Version);
            A1107Mi_Aak = T001D4_A1107Mi_Aak[0];
            n1107Mi_Aak = T001D4_n1107Mi_Aak[0];
            AssignAttri("", false, "A1107Mi_Aak", StringUtil.LTrimStr( (decimal)(A1107Mi_Aak), 4, 0));
            A1108Mi_FechaCarga = T001D4_A1108Mi_FechaCarga[0];
            n1108Mi_FechaCarga = T001D4_n1108Mi_FechaCarga[0];
            AssignAttri("", false, "A1108Mi_FechaCarga", context.localUtil.Format(A1108Mi_FechaCarga, "99/99/9999"));
            A1109Mi_HoraCarga = T001D4_A1109Mi_HoraCarga[0];
            n1109Mi_HoraCarga = T001D4_n1109Mi_HoraCarga[0];
            AssignAttri("", false, "A1109Mi_HoraCarga", A1109Mi_HoraCarga);
            A1110Mi_Homologado = T001D4_A1110Mi_Homologado[0];
            n1110Mi_Homologado = T001D4_n1110Mi_Homologado[0];
            AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
            A1199Mi_SeccionBase = T001D4_A1199Mi_SeccionBase[0];
            n1199Mi_SeccionBase = T001D4_n1199Mi_SeccionBase[0];
            AssignAttri("", false, "A1199Mi_SeccionBase", A1199Mi_SeccionBase);
            A1200Mi_TipoFacturacion = T001D4_A1200Mi_TipoFacturacion[0];
            n1200Mi_TipoFacturacion = T001D4_n1200Mi_TipoFacturacion[0];
            AssignAttri("", false, "A1200Mi_TipoFacturacion", A1200Mi_TipoFacturacion);
            // ZM1D102 runs only after all columns are assigned. Here it is passed -45, while
            // getByPrimaryKey passes 45 before it copies the row.
            ZM1D102( -45) ;
         }
         // Cursor slot 2 is closed on both the found and not-found paths, before the load hook
         // runs.
         pr_default.close(2);
         // This call runs whether or not a row was found.
         OnLoadActions1D102( ) ;
      }

      /// <summary>
      /// This is an empty hook, called at the end of Load1D102.
      /// </summary>
      protected void OnLoadActions1D102( )
      {
      }

      /// <summary>
      /// Clears the dirty counter and sets Gx_BScreen to 1, publishing it as a one-character
      /// string. It then reruns standaloneModal so the modal defaults are applied in that screen
      /// state.
      /// </summary>
      protected void CheckExtendedTable1D102( )
      {
         // nIsDirty_102 is reset to 0 here, before any further checks mark the record as changed.
         nIsDirty_102 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // standaloneModal runs after Gx_BScreen is set, so it sees the value 1.
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1D102( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks whether a record with the current five-part key exists, using cursor slot 3. It
      /// sets RcdFound102 to 1 or 0 without copying any columns into the form.
      /// </summary>
      protected void GetKey1D102( )
      {
         /* Using cursor T001D5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound102 = 1;
         }
         else
         {
            RcdFound102 = 0;
         }
         // Cursor slot 3 is closed on both paths, so the check leaves no cursor open.
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the record for the current key through cursor 1. If found, it copies the key and
      /// non-key columns, records the key in the Z-prefixed fields, and reloads the record through
      /// Load1D102 in "DSP" mode. If not found, it clears the non-key fields. In both cases Gx_mode
      /// is restored to its value on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001D3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
         // As in Load1D102, the status 101 marks the case where no row matches the key.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM1D102 is passed 45 here, before any column is copied, while Load1D102 passes -45
            // after copying.
            ZM1D102( 45) ;
            RcdFound102 = 1;
            // The key fields are rewritten from the row itself, so the form holds the key exactly
            // as the cursor returned it.
            A1tbCountry = T001D3_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A1073Mi_Type = T001D3_A1073Mi_Type[0];
            AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
            A1074Mi_Number = T001D3_A1074Mi_Number[0];
            AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
            A1075Mi_SIIFolio = T001D3_A1075Mi_SIIFolio[0];
            AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
            A1076Mi_HDL = T001D3_A1076Mi_HDL[0];
            AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
            A1077Mi_Rut = T001D3_A1077Mi_Rut[0];
            n1077Mi_Rut = T001D3_n1077Mi_Rut[0];
            AssignAttri("", false, "A1077Mi_Rut", A1077Mi_Rut);
            A1078Mi_Empresa = T001D3_A1078Mi_Empresa[0];
            n1078Mi_Empresa = T001D3_n1078Mi_Empresa[0];
            AssignAttri("", false, "A1078Mi_Empresa", A1078Mi_Empresa);
            A1079Mi_HDLNombre = T001D3_A1079Mi_HDLNombre[0];
            n1079Mi_HDLNombre = T001D3_n1079Mi_HDLNombre[0];
            AssignAttri("", false, "A1079Mi_HDLNombre", A1079Mi_HDLNombre);
            A1080Mi_Nombres = T001D3_A1080Mi_Nombres[0];
            n1080Mi_Nombres = T001D3_n1080Mi_Nombres[0];
            AssignAttri("", false, "A1080Mi_Nombres", A1080Mi_Nombres);
            A1081Mi_Apellidos = T001D3_A1081Mi_Apellidos[0];
            n1081Mi_Apellidos = T001D3_n1081Mi_Apellidos[0];
            AssignAttri("", false, "A1081Mi_Apellidos", A1081Mi_Apellidos);
            A1082Mi_Giro = T001D3_A1082Mi_Giro[0];
            n1082Mi_Giro = T001D3_n1082Mi_Giro[0];
            AssignAttri("", false, "A1082Mi_Giro", A1082Mi_Giro);
            A1083Mi_Correo = T001D3_A1083Mi_Correo[0];
            n1083Mi_Correo = T001D3_n1083Mi_Correo[0];
            AssignAttri("", false, "A1083Mi_Correo", A1083Mi_Correo);
            A1084Mi_Fono = T001D3_A1084Mi_Fono[0];
            n1084Mi_Fono = T001D3_n1084Mi_Fono[0];
            AssignAttri("", false, "A1084Mi_Fono", A1084Mi_Fono);
            A1085Mi_Celular = T001D3_A1085Mi_Celular[0];
            n1085Mi_Celular = T001D3_n1085Mi_Celular[0];
            AssignAttri("", false, "A1085Mi_Celular", A1085Mi_Celular);
            A1086Mi_Direccion = T001D3_A1086Mi_Direccion[0];
            n1086Mi_Direccion = T001D3_n1086Mi_Direccion[0];
            AssignAttri("", false, "A1086Mi_Direccion", A1086Mi_Direccion);
            A1087Mi_Tratamiento = T001D3_A1087Mi_Tratamiento[0];
            n1087Mi_Tratamiento = T001D3_n1087Mi_Tratamiento[0];
            AssignAttri("", false, "A1087Mi_Tratamiento", A1087Mi_Tratamiento);
            A1088Mi_Comuna = T001D3_A1088Mi_Comuna[0];
            n1088Mi_Comuna = T001D3_n1088Mi_Comuna[0];
            AssignAttri("", false, "A1088Mi_Comuna", A1088Mi_Comuna);
            A1089Mi_Ciudad = T001D3_A1089Mi_Ciudad[0];
            n1089Mi_Ciudad = T001D3_n1089Mi_Ciudad[0];
            AssignAttri("", false, "A1089Mi_Ciudad", A1089Mi_Ciudad);
            A1090Mi_SIICodigo = T001D3_A1090Mi_SIICodigo[0];
            n1090Mi_SIICodigo = T001D3_n1090Mi_SIICodigo[0];
            AssignAttri("", false, "A1090Mi_SIICodigo", StringUtil.LTrimStr( (decimal)(A1090Mi_SIICodigo), 3, 0));
            A1091Mi_SIIFecha = T001D3_A1091Mi_SIIFecha[0];
            n1091Mi_SIIFecha = T001D3_n1091Mi_SIIFecha[0];
            AssignAttri("", false, "A1091Mi_SIIFecha", context.localUtil.Format(A1091Mi_SIIFecha, "99/99/9999"));
            A1092Mi_Descuento = T001D3_A1092Mi_Descuento[0];
            n1092Mi_Descuento = T001D3_n1092Mi_Descuento[0];
            AssignAttri("", false, "A1092Mi_Descuento", StringUtil.LTrimStr( (decimal)(A1092Mi_Descuento), 12, 0));
            A1093Mi_Neto = T001D3_A1093Mi_Neto[0];
            n1093Mi_Neto = T001D3_n1093Mi_Neto[0];
            AssignAttri("", false, "A1093Mi_Neto", StringUtil.LTrimStr( (decimal)(A1093Mi_Neto), 12, 0));
            A1094Mi_Iva = T001D3_A1094Mi_Iva[0];
            n1094Mi_Iva = T001D3_n1094Mi_Iva[0];
            AssignAttri("", false, "A1094Mi_Iva", StringUtil.LTrimStr( (decimal)(A1094Mi_Iva), 12, 0));
            A1095Mi_Bruto = T001D3_A1095Mi_Bruto[0];
            n1095Mi_Bruto = T001D3_n1095Mi_Bruto[0];
            AssignAttri("", false, "A1095Mi_Bruto", StringUtil.LTrimStr( (decimal)(A1095Mi_Bruto), 12, 0));
            A1096Mi_Contacto = T001D3_A1096Mi_Contacto[0];
            n1096Mi_Contacto = T001D3_n1096Mi_Contacto[0];
            AssignAttri("", false, "A1096Mi_Contacto", A1096Mi_Contacto);
            A1097Mi_Asesor = T001D3_A1097Mi_Asesor[0];
            n1097Mi_Asesor = T001D3_n1097Mi_Asesor[0];
            AssignAttri("", false, "A1097Mi_Asesor", A1097Mi_Asesor);
            A1098Mi_Estado = T001D3_A1098Mi_Estado[0];
            n1098Mi_Estado = T001D3_n1098Mi_Estado[0];
            AssignAttri("", false, "A1098Mi_Estado", A1098Mi_Estado);
            A1099Mi_CarAdvisor = T001D3_A1099Mi_CarAdvisor[0];
            n1099Mi_CarAdvisor = T001D3_n1099Mi_CarAdvisor[0];
            AssignAttri("", false, "A1099Mi_CarAdvisor", StringUtil.Str( (decimal)(A1099Mi_CarAdvisor), 1, 0));
            A1100Mi_Vin = T001D3_A1100Mi_Vin[0];
            n1100Mi_Vin = T001D3_n1100Mi_Vin[0];
            AssignAttri("", false, "A1100Mi_Vin", A1100Mi_Vin);
            A1101Mi_Servicio = T001D3_A1101Mi_Servicio[0];
            n1101Mi_Servicio = T001D3_n1101Mi_Servicio[0];
            AssignAttri("", false, "A1101Mi_Servicio", A1101Mi_Servicio);
            A1102Mi_Kilometraje = T001D3_A1102Mi_Kilometraje[0];
            n1102Mi_Kilometraje = T001D3_n1102Mi_Kilometraje[0];
            AssignAttri("", false, "A1102Mi_Kilometraje", StringUtil.LTrimStr( (decimal)(A1102Mi_Kilometraje), 7, 0));
            A1103Mi_Patente = T001D3_A1103Mi_Patente[0];
            n1103Mi_Patente = T001D3_n1103Mi_Patente[0];
            AssignAttri("", false, "A1103Mi_Patente", A1103Mi_Patente);
            A1104Mi_Marca = T001D3_A1104Mi_Marca[0];
            n1104Mi_Marca = T001D3_n1104Mi_Marca[0];
            AssignAttri("", false, "A1104Mi_Marca", A1104Mi_Marca);
            A1105Mi_Modelo = T001D3_A1105Mi_Modelo[0];
            n1105Mi_Modelo = T001D3_n1105Mi_Modelo[0];
            AssignAttri("", false, "A1105Mi_Modelo", A1105Mi_Modelo);
            A1106Mi_Version = T001D3_A1106Mi_Version[0];
            n1106Mi_Version = T001D3_n1106Mi_Version[0];
            AssignAttri("", false, "A1106Mi_Version", A1106Mi_Version);
            A1107Mi_Aak = T001D3_A1107Mi_Aak[0];
            n1107Mi_Aak = T001D3_n1107Mi_Aak[0];
            AssignAttri("", false, "A1107Mi_Aak", StringUtil.LTrimStr( (decimal)(A1107Mi_Aak), 4, 0));
            A1108Mi_FechaCarga = T001D3_A1108Mi_FechaCarga[0];
            n1108Mi_FechaCarga = T001D3_n1108Mi_FechaCarga[0];
            AssignAttri("", false, "A1108Mi_FechaCarga", context.localUtil.Format(A1108Mi_FechaCarga, "99/99/9999"));
            A1109Mi_HoraCarga = T001D3_A1109Mi_HoraCarga[0];
            n1109Mi_HoraCarga = T001D3_n1109Mi_HoraCarga[0];
            AssignAttri("", false, "A1109Mi_HoraCarga", A1109Mi_HoraCarga);
            A1110Mi_Homologado = T001D3_A1110Mi_Homologado[0];
            n1110Mi_Homologado = T001D3_n1110Mi_Homologado[0];
            AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
            A1199Mi_SeccionBase = T001D3_A1199Mi_SeccionBase[0];
            n1199Mi_SeccionBase = T001D3_n1199Mi_SeccionBase[0];
            AssignAttri("", false, "A1199Mi_SeccionBase", A1199Mi_SeccionBase);
            A1200Mi_TipoFacturacion = T001D3_A1200Mi_TipoFacturacion[0];
            n1200Mi_TipoFacturacion = T001D3_n1200Mi_TipoFacturacion[0];
            AssignAttri("", false, "A1200Mi_TipoFacturacion", A1200Mi_TipoFacturacion);
            // The Z-prefixed fields keep the key as it was read, so it stays available after the
            // A-prefixed key fields are edited.
            Z1tbCountry = A1tbCountry;
            Z1073Mi_Type = A1073Mi_Type;
            Z1074Mi_Number = A1074Mi_Number;
            Z1075Mi_SIIFolio = A1075Mi_SIIFolio;
            Z1076Mi_HDL = A1076Mi_HDL;
            // The current mode is saved in sMode102 so it can be restored after the display-mode
            // reload.
            sMode102 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Load1D102 opens cursor slot 2 while slot 1 is still open. It reads the same non-key
            // columns again and pushes them to the form.
            Load1D102( ) ;
            // If Load1D102 leaves AnyError at 1, the record is treated as not found and its
            // non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound102 = 0;
               InitializeNonKey1D102( ) ;
            }
            // Restoring the mode here means the caller's Gx_mode does not change, even though the
            // load ran in "DSP".
            Gx_mode = sMode102;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row matched the key. RcdFound102 drops to 0, and the non-key fields are reset so
            // that values from a previous record do not remain on the form.
            RcdFound102 = 0;
            InitializeNonKey1D102( ) ;
            sMode102 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal still runs in "DSP" mode on this path, so the cleared form receives
            // the same modal defaults as a loaded one.
            standaloneModal( ) ;
            Gx_mode = sMode102;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Slot 1 is closed only here, after the nested Load1D102 has opened and closed slot 2.
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the record for the current key. The final value of RcdFound102 comes from
      /// getByPrimaryKey, which sets it again on both of its paths after GetKey1D102.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1D102( ) ;
         if ( RcdFound102 == 0 )
         {
         }
         else
         {
         }
         // This call runs whatever GetKey1D102 found, so the non-key fields are either loaded or
         // cleared.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the five key fields to the first record whose key is greater than the current one.
      /// The key is compared part by part in the order country, type, number, SIIFolio, HDL, using
      /// StrCmp. RcdFound102 becomes 1 only when such a row is found and copied.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound102 starts at 0, so running out of rows, or having an empty cursor, leaves it
         // at 0 and the key fields unchanged.
         RcdFound102 = 0;
         /* Using cursor T001D6 */
         pr_default.execute(4, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // The loop skips rows whose composite key is less than the current key. A row is
            // smaller if an earlier part compares lower while all the parts before it are equal.
            // For example, with the current key ("CL","33","10","5","B"), the row
            // ("CL","33","10","5","A") is skipped because the first four parts are equal and "A"
            // is lower than "B".
            while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) < 0 ) || ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1074Mi_Number[0], A1074Mi_Number) < 0 ) || ( StringUtil.StrCmp(T001D6_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) < 0 ) || ( StringUtil.StrCmp(T001D6_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) == 0 ) && ( StringUtil.StrCmp(T001D6_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1076Mi_HDL[0], A1076Mi_HDL) < 0 ) ) )
            {
               // readNext advances slot 4. The loop ends at the first row that is not smaller, or
               // when the status becomes 101.
               pr_default.readNext(4);
            }
            // A row is accepted only if its key is strictly greater, using the same part-by-part
            // order. For example, with the current key ("CL","33","10","5","B"), both
            // ("CL","33","10","5","C") and ("CL","34","01","1","A") are accepted, the second
            // because its type "34" is greater than "33".
            if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) > 0 ) || ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1074Mi_Number[0], A1074Mi_Number) > 0 ) || ( StringUtil.StrCmp(T001D6_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) > 0 ) || ( StringUtil.StrCmp(T001D6_A1075Mi_SIIFolio[0], A1075Mi_SIIFolio) == 0 ) && ( StringUtil.StrCmp(T001D6_A1074Mi_Number[0], A1074Mi_Number) == 0 ) && ( StringUtil.StrCmp(T001D6_A1073Mi_Type[0], A1073Mi_Type) == 0 ) && ( StringUtil.StrCmp(T001D6_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001D6_A1076Mi_HDL[0], A1076Mi_HDL) > 0 ) ) )
            {
               // The key is copied one part at a time and published. Only the key is moved here;
               // the non-key columns must be loaded by a later lookup.
               A1tbCountry = T001D6_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A1073Mi_Type = T001D6_A1073Mi_Type[0];
               AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
               A1074Mi_Number = T001D6_A1074Mi_Number[0];
               AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
               A1075Mi_SIIFolio = T001D6_A1075Mi_SIIFolio[0];
               AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
               A1076Mi_HDL = T001D6_A1076Mi_HDL[0];
               AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
               // RcdFound102 is set only after all five key parts have been replaced.
               RcdFound102 = 1;
            }
         }
         // Cursor slot 4 is closed whether or not a next record was found.
         pr_default.close(4);
      }
   }
}
