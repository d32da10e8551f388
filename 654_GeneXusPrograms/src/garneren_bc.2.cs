/*
 * Reads, keys and validates one row identified by seven key fields (A1tbCountry,
 * A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero,
 * A545INT_Rut), each query going through pr_default by cursor index, where status 101 is treated
 * as no row. getEqualNoModal calls GetKey0G103 to test whether the key exists and so pick INS or
 * UPD mode, then calls getByPrimaryKey, which copies the row into the A fields, snapshots the key
 * into the Z fields and, in DSP mode, re-reads it through Load0G103. CheckExtendedTable0G103
 * checks two foreign-key lookups and several field formats, adding messages to GX_msglist and
 * setting AnyError. These methods share state through the A/n field pairs, RcdFound103, AnyError
 * and Gx_mode rather than through parameters or return values.
 */
using System;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Re-reads the row for the current seven key values through cursor 16 and copies every
      /// non-key column into the A fields. On a miss no field changes and RcdFound103 keeps
      /// whatever value it already had; this method only ever sets it to 1, never to 0.
      /// </summary>
      protected void Load0G103( )
      {
         /* Using cursor BC000G18 */
         pr_default.execute(16, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         // Any status other than 101 counts as a hit, and only element [0] of each result buffer
         // is read, so at most one row per key is used.
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound103 = 1;
            // Each A field is followed by its n partner, which records whether the column came
            // back null; copy the pair together so that a later write keeps the column's nullness.
            A960INT_VELRANEXNombre = BC000G18_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = BC000G18_n960INT_VELRANEXNombre[0];
            A962INT_VELRANEXEmpresa = BC000G18_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = BC000G18_n962INT_VELRANEXEmpresa[0];
            A417INT_Nombres = BC000G18_A417INT_Nombres[0];
            n417INT_Nombres = BC000G18_n417INT_Nombres[0];
            A546INT_ClienteNORA = BC000G18_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = BC000G18_n546INT_ClienteNORA[0];
            A418INT_Apellidos = BC000G18_A418INT_Apellidos[0];
            n418INT_Apellidos = BC000G18_n418INT_Apellidos[0];
            A419INT_NombreEmpresa = BC000G18_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = BC000G18_n419INT_NombreEmpresa[0];
            A577INT_Giro = BC000G18_A577INT_Giro[0];
            n577INT_Giro = BC000G18_n577INT_Giro[0];
            A420INT_Correo = BC000G18_A420INT_Correo[0];
            n420INT_Correo = BC000G18_n420INT_Correo[0];
            A421INT_TelefonoFijo = BC000G18_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = BC000G18_n421INT_TelefonoFijo[0];
            A422INT_TelefonoCelular = BC000G18_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = BC000G18_n422INT_TelefonoCelular[0];
            A423INT_DireccionCompleta = BC000G18_A423INT_DireccionCompleta[0];
            n423INT_DireccionCompleta = BC000G18_n423INT_DireccionCompleta[0];
            A817INT_Tratamiento = BC000G18_A817INT_Tratamiento[0];
            n817INT_Tratamiento = BC000G18_n817INT_Tratamiento[0];
            A424INT_Comuna = BC000G18_A424INT_Comuna[0];
            n424INT_Comuna = BC000G18_n424INT_Comuna[0];
            A425INT_Ciudad = BC000G18_A425INT_Ciudad[0];
            n425INT_Ciudad = BC000G18_n425INT_Ciudad[0];
            A426INT_VIN = BC000G18_A426INT_VIN[0];
            n426INT_VIN = BC000G18_n426INT_VIN[0];
            A1201INT_TGT_Marca = BC000G18_A1201INT_TGT_Marca[0];
            n1201INT_TGT_Marca = BC000G18_n1201INT_TGT_Marca[0];
            A1202INT_TGT_Modelo = BC000G18_A1202INT_TGT_Modelo[0];
            n1202INT_TGT_Modelo = BC000G18_n1202INT_TGT_Modelo[0];
            A1203INT_TGT_AaK = BC000G18_A1203INT_TGT_AaK[0];
            n1203INT_TGT_AaK = BC000G18_n1203INT_TGT_AaK[0];
            A1204INT_TGT_Version = BC000G18_A1204INT_TGT_Version[0];
            n1204INT_TGT_Version = BC000G18_n1204INT_TGT_Version[0];
            A1205INT_TGT_Color = BC000G18_A1205INT_TGT_Color[0];
            n1205INT_TGT_Color = BC000G18_n1205INT_TGT_Color[0];
            A1206INT_TGT_Motor = BC000G18_A1206INT_TGT_Motor[0];
            n1206INT_TGT_Motor = BC000G18_n1206INT_TGT_Motor[0];
            A1207INT_TGT_VFABFAB = BC000G18_A1207INT_TGT_VFABFAB[0];
            n1207INT_TGT_VFABFAB = BC000G18_n1207INT_TGT_VFABFAB[0];
            A1208INT_TGT_Comision = BC000G18_A1208INT_TGT_Comision[0];
            n1208INT_TGT_Comision = BC000G18_n1208INT_TGT_Comision[0];
            A1209INT_TGT_ModeloDesc = BC000G18_A1209INT_TGT_ModeloDesc[0];
            n1209INT_TGT_ModeloDesc = BC000G18_n1209INT_TGT_ModeloDesc[0];
            A1210INT_TGT_Grupo = BC000G18_A1210INT_TGT_Grupo[0];
            n1210INT_TGT_Grupo = BC000G18_n1210INT_TGT_Grupo[0];
            A1211INT_TGT_ColorExt = BC000G18_A1211INT_TGT_ColorExt[0];
            n1211INT_TGT_ColorExt = BC000G18_n1211INT_TGT_ColorExt[0];
            A427INT_Patente = BC000G18_A427INT_Patente[0];
            n427INT_Patente = BC000G18_n427INT_Patente[0];
            A428INT_Kilometraje = BC000G18_A428INT_Kilometraje[0];
            n428INT_Kilometraje = BC000G18_n428INT_Kilometraje[0];
            A429INT_CodigoMarca = BC000G18_A429INT_CodigoMarca[0];
            n429INT_CodigoMarca = BC000G18_n429INT_CodigoMarca[0];
            A430INT_AnoAaK = BC000G18_A430INT_AnoAaK[0];
            n430INT_AnoAaK = BC000G18_n430INT_AnoAaK[0];
            A431INT_CodigoModelo = BC000G18_A431INT_CodigoModelo[0];
            n431INT_CodigoModelo = BC000G18_n431INT_CodigoModelo[0];
            A432INT_Version = BC000G18_A432INT_Version[0];
            n432INT_Version = BC000G18_n432INT_Version[0];
            A433INT_FechaCreacion = BC000G18_A433INT_FechaCreacion[0];
            n433INT_FechaCreacion = BC000G18_n433INT_FechaCreacion[0];
            A442INT_TotalInsumosPanol = BC000G18_A442INT_TotalInsumosPanol[0];
            n442INT_TotalInsumosPanol = BC000G18_n442INT_TotalInsumosPanol[0];
            A547INT_SIICodigo = BC000G18_A547INT_SIICodigo[0];
            n547INT_SIICodigo = BC000G18_n547INT_SIICodigo[0];
            A548INT_SIIFolio = BC000G18_A548INT_SIIFolio[0];
            n548INT_SIIFolio = BC000G18_n548INT_SIIFolio[0];
            A961INT_SIIFecha = BC000G18_A961INT_SIIFecha[0];
            n961INT_SIIFecha = BC000G18_n961INT_SIIFecha[0];
            A444INT_OT_Tipo = BC000G18_A444INT_OT_Tipo[0];
            n444INT_OT_Tipo = BC000G18_n444INT_OT_Tipo[0];
            A581INT_OT_TipoHomologado = BC000G18_A581INT_OT_TipoHomologado[0];
            n581INT_OT_TipoHomologado = BC000G18_n581INT_OT_TipoHomologado[0];
            A435INT_OT_NombreAsesor = BC000G18_A435INT_OT_NombreAsesor[0];
            n435INT_OT_NombreAsesor = BC000G18_n435INT_OT_NombreAsesor[0];
            A436INT_OT_NombreTecnico = BC000G18_A436INT_OT_NombreTecnico[0];
            n436INT_OT_NombreTecnico = BC000G18_n436INT_OT_NombreTecnico[0];
            A437INT_OT_FechaCierre = BC000G18_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = BC000G18_n437INT_OT_FechaCierre[0];
            A945INT_TotalMO = BC000G18_A945INT_TotalMO[0];
            n945INT_TotalMO = BC000G18_n945INT_TotalMO[0];
            A946INT_TotalRepuesto = BC000G18_A946INT_TotalRepuesto[0];
            n946INT_TotalRepuesto = BC000G18_n946INT_TotalRepuesto[0];
            A947INT_TotalLubricante = BC000G18_A947INT_TotalLubricante[0];
            n947INT_TotalLubricante = BC000G18_n947INT_TotalLubricante[0];
            A948INT_TotalAdicional = BC000G18_A948INT_TotalAdicional[0];
            n948INT_TotalAdicional = BC000G18_n948INT_TotalAdicional[0];
            A949INT_TotalDescuento = BC000G18_A949INT_TotalDescuento[0];
            n949INT_TotalDescuento = BC000G18_n949INT_TotalDescuento[0];
            A964INT_TotalNeto = BC000G18_A964INT_TotalNeto[0];
            n964INT_TotalNeto = BC000G18_n964INT_TotalNeto[0];
            A965INT_TotalBruto = BC000G18_A965INT_TotalBruto[0];
            n965INT_TotalBruto = BC000G18_n965INT_TotalBruto[0];
            A967INT_POSTCarAdvisor = BC000G18_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = BC000G18_n967INT_POSTCarAdvisor[0];
            A993INT_UploadFecha = BC000G18_A993INT_UploadFecha[0];
            n993INT_UploadFecha = BC000G18_n993INT_UploadFecha[0];
            A994INT_UploadHora = BC000G18_A994INT_UploadHora[0];
            n994INT_UploadHora = BC000G18_n994INT_UploadHora[0];
            A1197INT_SeccionBase = BC000G18_A1197INT_SeccionBase[0];
            n1197INT_SeccionBase = BC000G18_n1197INT_SeccionBase[0];
            A1198INT_TipoFacturacion = BC000G18_A1198INT_TipoFacturacion[0];
            n1198INT_TipoFacturacion = BC000G18_n1198INT_TipoFacturacion[0];
            // The OTDestinos ID is loaded with its null flag because the cursor 15 lookup in
            // CheckExtendedTable0G103 takes both n989OTDestinosID and A989OTDestinosID as
            // parameters.
            A989OTDestinosID = BC000G18_A989OTDestinosID[0];
            n989OTDestinosID = BC000G18_n989OTDestinosID[0];
            // ZM0G103 is called with -10 here, after the copy, whereas getByPrimaryKey calls it
            // with 10 before its copy; keep each call in the same place relative to the field
            // assignments.
            ZM0G103( -10) ;
         }
         // Closed whether or not a row was found, so cursor 16 can be executed again on the next
         // load.
         pr_default.close(16);
         // Runs even when cursor 16 found no row, so anything added here must cope with fields
         // that were not refreshed.
         OnLoadActions0G103( ) ;
      }

      /// <summary>
      /// Empty hook, called at the end of Load0G103.
      /// </summary>
      protected void OnLoadActions0G103( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_103, runs standaloneModal, then makes two foreign-key checks and six
      /// format or range checks. A failing check adds a message to GX_msglist and sets AnyError to
      /// 1 but does not stop, so every failure is reported in one pass. AnyError is never set back
      /// to 0 here; the caller decides what it means.
      /// </summary>
      protected void CheckExtendedTable0G103( )
      {
         nIsDirty_103 = 0;
         standaloneModal( ) ;
         /* Using cursor BC000G17 */
         pr_default.execute(15, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
         if ( (pr_default.getStatus(15) == 101) )
         {
            // A missing OTDestinos row is an error only when the country is non-blank and the ID
            // is non-zero. For example, an ID of 0 or a blank country passes even though the
            // lookup found nothing.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A989OTDestinosID) ) )
            {
               GX_msglist.addItem("No existe 'Tipos OTDestinos'.", "ForeignKeyNotFound", 1, "OTDESTINOSID");
               AnyError = 1;
            }
         }
         pr_default.close(15);
         /* Using cursor BC000G16 */
         pr_default.execute(14, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
            AnyError = 1;
         }
         pr_default.close(14);
         if ( ! ( GxRegex.IsMatch(A420INT_Correo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A420INT_Correo)) ) )
         {
            // Range and format messages pass an empty field name, unlike the foreign-key messages,
            // which name OTDESTINOSID or CCSCODIGO.
            GX_msglist.addItem("El valor de Correo no coincide con el patrón especificado", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // DateTime.MinValue counts as an empty date and is accepted. Any other value must fall on
         // or after 1753-01-01, with the time part ignored by ResetTime. For example, 1700-05-01
         // fails and 1753-01-01 passes. The four date checks below follow the same rule.
         if ( ! ( (DateTime.MinValue==A1203INT_TGT_AaK) || ( DateTimeUtil.ResetTime ( A1203INT_TGT_AaK ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo TGT AaK fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A433INT_FechaCreacion) || ( DateTimeUtil.ResetTime ( A433INT_FechaCreacion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Creación fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A961INT_SIIFecha) || ( DateTimeUtil.ResetTime ( A961INT_SIIFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo INT SII Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A437INT_OT_FechaCierre) || ( DateTimeUtil.ResetTime ( A437INT_OT_FechaCierre ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Cierre fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The upload date is checked here, but the separate upload time field A994INT_UploadHora
         // has no check in this method.
         if ( ! ( (DateTime.MinValue==A993INT_UploadFecha) || ( DateTimeUtil.ResetTime ( A993INT_UploadFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Carga fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the two lookup cursors used by CheckExtendedTable0G103, index 15 for OTDestinos and
      /// 14 for the three-field lookup.
      /// </summary>
      protected void CloseExtendedTableCursors0G103( )
      {
         pr_default.close(15);
         pr_default.close(14);
      }

      /// <summary>
      /// Empty body; it changes no state.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only. Cursor 17 is run with the seven key values, RcdFound103 is set to 1
      /// on a hit and to 0 on a miss, and no other field is loaded.
      /// </summary>
      protected void GetKey0G103( )
      {
         /* Using cursor BC000G19 */
         pr_default.execute(17, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound103 = 1;
         }
         else
         {
            RcdFound103 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Reads the row for the seven key values through cursor 13. On a hit it copies every column,
      /// including the key and its OTDestinos ID, into the A fields, records the key in the Z
      /// fields, then in DSP mode runs standaloneModal and Load0G103 before restoring the caller's
      /// mode. On a miss it clears the non-key fields and runs standaloneModal in DSP mode. In both
      /// branches RcdFound103 ends up as the outcome.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000G15 */
         pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         if ( (pr_default.getStatus(13) != 101) )
         {
            // ZM0G103 is called before any A field is overwritten, so at that moment it still sees
            // the values from before this read.
            ZM0G103( 10) ;
            RcdFound103 = 1;
            // The key fields are copied back from the row, so after a hit they hold the stored
            // values rather than the ones passed in.
            A968INT_Agente = BC000G15_A968INT_Agente[0];
            A544INT_TipoDocto = BC000G15_A544INT_TipoDocto[0];
            A416INT_Numero = BC000G15_A416INT_Numero[0];
            A545INT_Rut = BC000G15_A545INT_Rut[0];
            A960INT_VELRANEXNombre = BC000G15_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = BC000G15_n960INT_VELRANEXNombre[0];
            A962INT_VELRANEXEmpresa = BC000G15_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = BC000G15_n962INT_VELRANEXEmpresa[0];
            A417INT_Nombres = BC000G15_A417INT_Nombres[0];
            n417INT_Nombres = BC000G15_n417INT_Nombres[0];
            A546INT_ClienteNORA = BC000G15_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = BC000G15_n546INT_ClienteNORA[0];
            A418INT_Apellidos = BC000G15_A418INT_Apellidos[0];
            n418INT_Apellidos = BC000G15_n418INT_Apellidos[0];
            A419INT_NombreEmpresa = BC000G15_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = BC000G15_n419INT_NombreEmpresa[0];
            A577INT_Giro = BC000G15_A577INT_Giro[0];
            n577INT_Giro = BC000G15_n577INT_Giro[0];
            A420INT_Correo = BC000G15_A420INT_Correo[0];
            n420INT_Correo = BC000G15_n420INT_Correo[0];
            A421INT_TelefonoFijo = BC000G15_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = BC000G15_n421INT_TelefonoFijo[0];
            A422INT_TelefonoCelular = BC000G15_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = BC000G15_n422INT_TelefonoCelular[0];
            A423INT_DireccionCompleta = BC000G15_A423INT_DireccionCompleta[0];
            n423INT_DireccionCompleta = BC000G15_n423INT_DireccionCompleta[0];
            A817INT_Tratamiento = BC000G15_A817INT_Tratamiento[0];
            n817INT_Tratamiento = BC000G15_n817INT_Tratamiento[0];
            A424INT_Comuna = BC000G15_A424INT_Comuna[0];
            n424INT_Comuna = BC000G15_n424INT_Comuna[0];
            A425INT_Ciudad = BC000G15_A425INT_Ciudad[0];
            n425INT_Ciudad = BC000G15_n425INT_Ciudad[0];
            A426INT_VIN = BC000G15_A426INT_VIN[0];
            n426INT_VIN = BC000G15_n426INT_VIN[0];
            A1201INT_TGT_Marca = BC000G15_A1201INT_TGT_Marca[0];
            n1201INT_TGT_Marca = BC000G15_n1201INT_TGT_Marca[0];
            A1202INT_TGT_Modelo = BC000G15_A1202INT_TGT_Modelo[0];
            n1202INT_TGT_Modelo = BC000G15_n1202INT_TGT_Modelo[0];
            A1203INT_TGT_AaK = BC000G15_A1203INT_TGT_AaK[0];
            n1203INT_TGT_AaK = BC000G15_n1203INT_TGT_AaK[0];
            A1204INT_TGT_Version = BC000G15_A1204INT_TGT_Version[0];
            n1204INT_TGT_Version = BC000G15_n1204INT_TGT_Version[0];
            A1205INT_TGT_Color = BC000G15_A1205INT_TGT_Color[0];
            n1205INT_TGT_Color = BC000G15_n1205INT_TGT_Color[0];
            A1206INT_TGT_Motor = BC000G15_A1206INT_TGT_Motor[0];
            n1206INT_TGT_Motor = BC000G15_n1206INT_TGT_Motor[0];
            A1207INT_TGT_VFABFAB = BC000G15_A1207INT_TGT_VFABFAB[0];
            n1207INT_TGT_VFABFAB = BC000G15_n1207INT_TGT_VFABFAB[0];
            A1208INT_TGT_Comision = BC000G15_A1208INT_TGT_Comision[0];
            n1208INT_TGT_Comision = BC000G15_n1208INT_TGT_Comision[0];
            A1209INT_TGT_ModeloDesc = BC000G15_A1209INT_TGT_ModeloDesc[0];
            n1209INT_TGT_ModeloDesc = BC000G15_n1209INT_TGT_ModeloDesc[0];
            A1210INT_TGT_Grupo = BC000G15_A1210INT_TGT_Grupo[0];
            n1210INT_TGT_Grupo = BC000G15_n1210INT_TGT_Grupo[0];
            A1211INT_TGT_ColorExt = BC000G15_A1211INT_TGT_ColorExt[0];
            n1211INT_TGT_ColorExt = BC000G15_n1211INT_TGT_ColorExt[0];
            A427INT_Patente = BC000G15_A427INT_Patente[0];
            n427INT_Patente = BC000G15_n427INT_Patente[0];
            A428INT_Kilometraje = BC000G15_A428INT_Kilometraje[0];
            n428INT_Kilometraje = BC000G15_n428INT_Kilometraje[0];
            A429INT_CodigoMarca = BC000G15_A429INT_CodigoMarca[0];
            n429INT_CodigoMarca = BC000G15_n429INT_CodigoMarca[0];
            A430INT_AnoAaK = BC000G15_A430INT_AnoAaK[0];
            n430INT_AnoAaK = BC000G15_n430INT_AnoAaK[0];
            A431INT_CodigoModelo = BC000G15_A431INT_CodigoModelo[0];
            n431INT_CodigoModelo = BC000G15_n431INT_CodigoModelo[0];
            A432INT_Version = BC000G15_A432INT_Version[0];
            n432INT_Version = BC000G15_n432INT_Version[0];
            A433INT_FechaCreacion = BC000G15_A433INT_FechaCreacion[0];
            n433INT_FechaCreacion = BC000G15_n433INT_FechaCreacion[0];
            A442INT_TotalInsumosPanol = BC000G15_A442INT_TotalInsumosPanol[0];
            n442INT_TotalInsumosPanol = BC000G15_n442INT_TotalInsumosPanol[0];
            A547INT_SIICodigo = BC000G15_A547INT_SIICodigo[0];
            n547INT_SIICodigo = BC000G15_n547INT_SIICodigo[0];
            A548INT_SIIFolio = BC000G15_A548INT_SIIFolio[0];
            n548INT_SIIFolio = BC000G15_n548INT_SIIFolio[0];
            A961INT_SIIFecha = BC000G15_A961INT_SIIFecha[0];
            n961INT_SIIFecha = BC000G15_n961INT_SIIFecha[0];
            A444INT_OT_Tipo = BC000G15_A444INT_OT_Tipo[0];
            n444INT_OT_Tipo = BC000G15_n444INT_OT_Tipo[0];
            A581INT_OT_TipoHomologado = BC000G15_A581INT_OT_TipoHomologado[0];
            n581INT_OT_TipoHomologado = BC000G15_n581INT_OT_TipoHomologado[0];
            A435INT_OT_NombreAsesor = BC000G15_A435INT_OT_NombreAsesor[0];
            n435INT_OT_NombreAsesor = BC000G15_n435INT_OT_NombreAsesor[0];
            A436INT_OT_NombreTecnico = BC000G15_A436INT_OT_NombreTecnico[0];
            n436INT_OT_NombreTecnico = BC000G15_n436INT_OT_NombreTecnico[0];
            A437INT_OT_FechaCierre = BC000G15_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = BC000G15_n437INT_OT_FechaCierre[0];
            A945INT_TotalMO = BC000G15_A945INT_TotalMO[0];
            n945INT_TotalMO = BC000G15_n945INT_TotalMO[0];
            A946INT_TotalRepuesto = BC000G15_A946INT_TotalRepuesto[0];
            n946INT_TotalRepuesto = BC000G15_n946INT_TotalRepuesto[0];
            A947INT_TotalLubricante = BC000G15_A947INT_TotalLubricante[0];
            n947INT_TotalLubricante = BC000G15_n947INT_TotalLubricante[0];
            A948INT_TotalAdicional = BC000G15_A948INT_TotalAdicional[0];
            n948INT_TotalAdicional = BC000G15_n948INT_TotalAdicional[0];
            A949INT_TotalDescuento = BC000G15_A949INT_TotalDescuento[0];
            n949INT_TotalDescuento = BC000G15_n949INT_TotalDescuento[0];
            A964INT_TotalNeto = BC000G15_A964INT_TotalNeto[0];
            n964INT_TotalNeto = BC000G15_n964INT_TotalNeto[0];
            A965INT_TotalBruto = BC000G15_A965INT_TotalBruto[0];
            n965INT_TotalBruto = BC000G15_n965INT_TotalBruto[0];
            A967INT_POSTCarAdvisor = BC000G15_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = BC000G15_n967INT_POSTCarAdvisor[0];
            A993INT_UploadFecha = BC000G15_A993INT_UploadFecha[0];
            n993INT_UploadFecha = BC000G15_n993INT_UploadFecha[0];
            A994INT_UploadHora = BC000G15_A994INT_UploadHora[0];
            n994INT_UploadHora = BC000G15_n994INT_UploadHora[0];
            A1197INT_SeccionBase = BC000G15_A1197INT_SeccionBase[0];
            n1197INT_SeccionBase = BC000G15_n1197INT_SeccionBase[0];
            A1198INT_TipoFacturacion = BC000G15_A1198INT_TipoFacturacion[0];
            n1198INT_TipoFacturacion = BC000G15_n1198INT_TipoFacturacion[0];
            A1tbCountry = BC000G15_A1tbCountry[0];
            A2VELRANEXGrupoID = BC000G15_A2VELRANEXGrupoID[0];
            A3VELRANEXCodigo = BC000G15_A3VELRANEXCodigo[0];
            A989OTDestinosID = BC000G15_A989OTDestinosID[0];
            n989OTDestinosID = BC000G15_n989OTDestinosID[0];
            // The Z fields hold the key exactly as it was read, taken before Load0G103 runs.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            // The caller's mode, INS or UPD as set by getEqualNoModal, is saved and restored a few
            // lines later, so standaloneModal and Load0G103 run under "DSP" without changing the
            // caller's mode.
            sMode103 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0G103( ) ;
            // This method never resets AnyError, so an AnyError of 1 left from earlier also leads
            // here. The record is then reported as not found and its non-key fields are cleared,
            // even though cursor 13 returned a row.
            if ( AnyError == 1 )
            {
               RcdFound103 = 0;
               InitializeNonKey0G103( ) ;
            }
            Gx_mode = sMode103;
         }
         else
         {
            // On a miss the key fields keep the values used in the lookup, and only the non-key
            // fields are reset.
            RcdFound103 = 0;
            InitializeNonKey0G103( ) ;
            sMode103 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode103;
         }
         // Cursor 13 is closed in both branches.
         pr_default.close(13);
      }

      /// <summary>
      /// Picks the mode from the existence test and then loads. For example, keys that match a
      /// stored row give "UPD" and filled fields, while new keys give "INS" with the non-key fields
      /// initialised by getByPrimaryKey. GetKey0G103 must run first, because getByPrimaryKey does
      /// not change Gx_mode in the end.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0G103( ) ;
         if ( RcdFound103 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs CONFIRM_0G0 and then sets IsConfirmed back to 0, whatever that call left in it.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0G0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update runs the same checks as insert, so any change to insert_Check applies to all three
      /// checks.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Delete also goes through insert_Check, with no delete-specific steps in this method.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check();
      }
   }

}
