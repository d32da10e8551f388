/*
 * Reads, checks and looks up one record of a web form whose key has seven parts, A1tbCountry
 * through A545INT_Rut. Load0G103 reads the full row through cursor slot 16, copies each column and
 * its null flag into the form attributes and sends each one to the client. GetKey0G103 only tests
 * whether that key exists and records the answer in RcdFound103. CheckExtendedTable0G103 validates
 * two referenced rows and several field formats, gathering errors in GX_msglist and AnyError.
 * gxLoad_35 and gxLoad_36 answer single reference lookups with a small bracketed reply. Every
 * method opens numbered pr_default cursor slots with execute, reads getStatus and then closes the
 * same slot.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class garneren : GeneXus.Http.GXDataArea ,
   System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Reads the record whose seven-part key is held in A1tbCountry, A2VELRANEXGrupoID,
   /// A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero and A545INT_Rut, so those
   /// attributes must be set before the call. On a hit, every column goes into its attribute and is
   /// echoed to the client. On a miss, no attribute is touched and RcdFound103 keeps its earlier
   /// value, because this method only ever sets it to 1.
   /// </summary>
   protected void Load0G103( )
   {
      /* Using cursor T000G18 */
      pr_default.execute(16, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
      // Status 101 is the not-found status, the same one the 'No existe' checks below react to;
      // any other status is taken to mean a row now sits in slot 16's buffers.
      if ( (pr_default.getStatus(16) != 101) )
      {
         RcdFound103 = 1;
         // Each column is copied from element 0 of the cursor's result buffers together with its
         // n-prefixed null flag, and AssignAttri then sends the value to the client under the
         // attribute's name; this three-step pattern repeats for every column below.
         A960INT_VELRANEXNombre = T000G18_A960INT_VELRANEXNombre[0];
         n960INT_VELRANEXNombre = T000G18_n960INT_VELRANEXNombre[0];
         AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
         A962INT_VELRANEXEmpresa = T000G18_A962INT_VELRANEXEmpresa[0];
         n962INT_VELRANEXEmpresa = T000G18_n962INT_VELRANEXEmpresa[0];
         AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
         A417INT_Nombres = T000G18_A417INT_Nombres[0];
         n417INT_Nombres = T000G18_n417INT_Nombres[0];
         AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
         A546INT_ClienteNORA = T000G18_A546INT_ClienteNORA[0];
         n546INT_ClienteNORA = T000G18_n546INT_ClienteNORA[0];
         AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
         A418INT_Apellidos = T000G18_A418INT_Apellidos[0];
         n418INT_Apellidos = T000G18_n418INT_Apellidos[0];
         AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
         A419INT_NombreEmpresa = T000G18_A419INT_NombreEmpresa[0];
         n419INT_NombreEmpresa = T000G18_n419INT_NombreEmpresa[0];
         AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
         A577INT_Giro = T000G18_A577INT_Giro[0];
         n577INT_Giro = T000G18_n577INT_Giro[0];
         AssignAttri("", false, "A577INT_Giro", A577INT_Giro);
         A420INT_Correo = T000G18_A420INT_Correo[0];
         n420INT_Correo = T000G18_n420INT_Correo[0];
         AssignAttri("", false, "A420INT_Correo", A420INT_Correo);
         A421INT_TelefonoFijo = T000G18_A421INT_TelefonoFijo[0];
         n421INT_TelefonoFijo = T000G18_n421INT_TelefonoFijo[0];
         AssignAttri("", false, "A421INT_TelefonoFijo", A421INT_TelefonoFijo);
         A422INT_TelefonoCelular = T000G18_A422INT_TelefonoCelular[0];
         n422INT_TelefonoCelular = T000G18_n422INT_TelefonoCelular[0];
         AssignAttri("", false, "A422INT_TelefonoCelular", A422INT_TelefonoCelular);
         A423INT_DireccionCompleta = T000G18_A423INT_DireccionCompleta[0];
         n423INT_DireccionCompleta = T000G18_n423INT_DireccionCompleta[0];
         AssignAttri("", false, "A423INT_DireccionCompleta", A423INT_DireccionCompleta);
         A817INT_Tratamiento = T000G18_A817INT_Tratamiento[0];
         n817INT_Tratamiento = T000G18_n817INT_Tratamiento[0];
         AssignAttri("", false, "A817INT_Tratamiento", A817INT_Tratamiento);
         A424INT_Comuna = T000G18_A424INT_Comuna[0];
         n424INT_Comuna = T000G18_n424INT_Comuna[0];
         AssignAttri("", false, "A424INT_Comuna", A424INT_Comuna);
         A425INT_Ciudad = T000G18_A425INT_Ciudad[0];
         n425INT_Ciudad = T000G18_n425INT_Ciudad[0];
         AssignAttri("", false, "A425INT_Ciudad", A425INT_Ciudad);
         A426INT_VIN = T000G18_A426INT_VIN[0];
         n426INT_VIN = T000G18_n426INT_VIN[0];
         AssignAttri("", false, "A426INT_VIN", A426INT_VIN);
         A1201INT_TGT_Marca = T000G18_A1201INT_TGT_Marca[0];
         n1201INT_TGT_Marca = T000G18_n1201INT_TGT_Marca[0];
         AssignAttri("", false, "A1201INT_TGT_Marca", A1201INT_TGT_Marca);
         A1202INT_TGT_Modelo = T000G18_A1202INT_TGT_Modelo[0];
         n1202INT_TGT_Modelo = T000G18_n1202INT_TGT_Modelo[0];
         AssignAttri("", false, "A1202INT_TGT_Modelo", A1202INT_TGT_Modelo);
         A1203INT_TGT_AaK = T000G18_A1203INT_TGT_AaK[0];
         n1203INT_TGT_AaK = T000G18_n1203INT_TGT_AaK[0];
         // Dates go to the client as formatted text: this one and INT_FechaCreacion use the mask
         // 99/99/99 with a two-digit year, while the later dates use 99/99/9999.
         AssignAttri("", false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/99"));
         A1204INT_TGT_Version = T000G18_A1204INT_TGT_Version[0];
         n1204INT_TGT_Version = T000G18_n1204INT_TGT_Version[0];
         AssignAttri("", false, "A1204INT_TGT_Version", A1204INT_TGT_Version);
         A1205INT_TGT_Color = T000G18_A1205INT_TGT_Color[0];
         n1205INT_TGT_Color = T000G18_n1205INT_TGT_Color[0];
         AssignAttri("", false, "A1205INT_TGT_Color", A1205INT_TGT_Color);
         A1206INT_TGT_Motor = T000G18_A1206INT_TGT_Motor[0];
         n1206INT_TGT_Motor = T000G18_n1206INT_TGT_Motor[0];
         AssignAttri("", false, "A1206INT_TGT_Motor", A1206INT_TGT_Motor);
         A1207INT_TGT_VFABFAB = T000G18_A1207INT_TGT_VFABFAB[0];
         n1207INT_TGT_VFABFAB = T000G18_n1207INT_TGT_VFABFAB[0];
         AssignAttri("", false, "A1207INT_TGT_VFABFAB", A1207INT_TGT_VFABFAB);
         A1208INT_TGT_Comision = T000G18_A1208INT_TGT_Comision[0];
         n1208INT_TGT_Comision = T000G18_n1208INT_TGT_Comision[0];
         AssignAttri("", false, "A1208INT_TGT_Comision", A1208INT_TGT_Comision);
         A1209INT_TGT_ModeloDesc = T000G18_A1209INT_TGT_ModeloDesc[0];
         n1209INT_TGT_ModeloDesc = T000G18_n1209INT_TGT_ModeloDesc[0];
         AssignAttri("", false, "A1209INT_TGT_ModeloDesc", A1209INT_TGT_ModeloDesc);
         A1210INT_TGT_Grupo = T000G18_A1210INT_TGT_Grupo[0];
         n1210INT_TGT_Grupo = T000G18_n1210INT_TGT_Grupo[0];
         AssignAttri("", false, "A1210INT_TGT_Grupo", A1210INT_TGT_Grupo);
         A1211INT_TGT_ColorExt = T000G18_A1211INT_TGT_ColorExt[0];
         n1211INT_TGT_ColorExt = T000G18_n1211INT_TGT_ColorExt[0];
         AssignAttri("", false, "A1211INT_TGT_ColorExt", A1211INT_TGT_ColorExt);
         A427INT_Patente = T000G18_A427INT_Patente[0];
         n427INT_Patente = T000G18_n427INT_Patente[0];
         AssignAttri("", false, "A427INT_Patente", A427INT_Patente);
         A428INT_Kilometraje = T000G18_A428INT_Kilometraje[0];
         n428INT_Kilometraje = T000G18_n428INT_Kilometraje[0];
         // Numbers go through StringUtil.LTrimStr with a field length and a decimal count, here 6
         // digits and no decimals, so a mileage of 45210 is sent as 45210 without leading blanks.
         AssignAttri("", false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
         A429INT_CodigoMarca = T000G18_A429INT_CodigoMarca[0];
         n429INT_CodigoMarca = T000G18_n429INT_CodigoMarca[0];
         AssignAttri("", false, "A429INT_CodigoMarca", A429INT_CodigoMarca);
         A430INT_AnoAaK = T000G18_A430INT_AnoAaK[0];
         n430INT_AnoAaK = T000G18_n430INT_AnoAaK[0];
         AssignAttri("", false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
         A431INT_CodigoModelo = T000G18_A431INT_CodigoModelo[0];
         n431INT_CodigoModelo = T000G18_n431INT_CodigoModelo[0];
         AssignAttri("", false, "A431INT_CodigoModelo", A431INT_CodigoModelo);
         A432INT_Version = T000G18_A432INT_Version[0];
         n432INT_Version = T000G18_n432INT_Version[0];
         AssignAttri("", false, "A432INT_Version", A432INT_Version);
         A433INT_FechaCreacion = T000G18_A433INT_FechaCreacion[0];
         n433INT_FechaCreacion = T000G18_n433INT_FechaCreacion[0];
         AssignAttri("", false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/99"));
         A442INT_TotalInsumosPanol = T000G18_A442INT_TotalInsumosPanol[0];
         n442INT_TotalInsumosPanol = T000G18_n442INT_TotalInsumosPanol[0];
         // Money totals use length 12 with 2 decimals, so a value of 1500.5 reaches the client as
         // 1500.50; every Total field below uses the same format.
         AssignAttri("", false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
         A547INT_SIICodigo = T000G18_A547INT_SIICodigo[0];
         n547INT_SIICodigo = T000G18_n547INT_SIICodigo[0];
         AssignAttri("", false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
         A548INT_SIIFolio = T000G18_A548INT_SIIFolio[0];
         n548INT_SIIFolio = T000G18_n548INT_SIIFolio[0];
         AssignAttri("", false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
         A961INT_SIIFecha = T000G18_A961INT_SIIFecha[0];
         n961INT_SIIFecha = T000G18_n961INT_SIIFecha[0];
         AssignAttri("", false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
         A444INT_OT_Tipo = T000G18_A444INT_OT_Tipo[0];
         n444INT_OT_Tipo = T000G18_n444INT_OT_Tipo[0];
         AssignAttri("", false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
         A581INT_OT_TipoHomologado = T000G18_A581INT_OT_TipoHomologado[0];
         n581INT_OT_TipoHomologado = T000G18_n581INT_OT_TipoHomologado[0];
         AssignAttri("", false, "A581INT_OT_TipoHomologado", A581INT_OT_TipoHomologado);
         A435INT_OT_NombreAsesor = T000G18_A435INT_OT_NombreAsesor[0];
         n435INT_OT_NombreAsesor = T000G18_n435INT_OT_NombreAsesor[0];
         AssignAttri("", false, "A435INT_OT_NombreAsesor", A435INT_OT_NombreAsesor);
         A436INT_OT_NombreTecnico = T000G18_A436INT_OT_NombreTecnico[0];
         n436INT_OT_NombreTecnico = T000G18_n436INT_OT_NombreTecnico[0];
         AssignAttri("", false, "A436INT_OT_NombreTecnico", A436INT_OT_NombreTecnico);
         A437INT_OT_FechaCierre = T000G18_A437INT_OT_FechaCierre[0];
         n437INT_OT_FechaCierre = T000G18_n437INT_OT_FechaCierre[0];
         AssignAttri("", false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
         A945INT_TotalMO = T000G18_A945INT_TotalMO[0];
         n945INT_TotalMO = T000G18_n945INT_TotalMO[0];
         AssignAttri("", false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
         A946INT_TotalRepuesto = T000G18_A946INT_TotalRepuesto[0];
         n946INT_TotalRepuesto = T000G18_n946INT_TotalRepuesto[0];
         AssignAttri("", false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
         A947INT_TotalLubricante = T000G18_A947INT_TotalLubricante[0];
         n947INT_TotalLubricante = T000G18_n947INT_TotalLubricante[0];
         AssignAttri("", false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
         A948INT_TotalAdicional = T000G18_A948INT_TotalAdicional[0];
         n948INT_TotalAdicional = T000G18_n948INT_TotalAdicional[0];
         AssignAttri("", false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
         A949INT_TotalDescuento = T000G18_A949INT_TotalDescuento[0];
         n949INT_TotalDescuento = T000G18_n949INT_TotalDescuento[0];
         AssignAttri("", false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
         A964INT_TotalNeto = T000G18_A964INT_TotalNeto[0];
         n964INT_TotalNeto = T000G18_n964INT_TotalNeto[0];
         AssignAttri("", false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
         A965INT_TotalBruto = T000G18_A965INT_TotalBruto[0];
         n965INT_TotalBruto = T000G18_n965INT_TotalBruto[0];
         AssignAttri("", false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
         A967INT_POSTCarAdvisor = T000G18_A967INT_POSTCarAdvisor[0];
         n967INT_POSTCarAdvisor = T000G18_n967INT_POSTCarAdvisor[0];
         // Unlike the other numbers, this one uses StringUtil.Str with width 1 and no trimming,
         // which fits a single-digit value.
         AssignAttri("", false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
         A993INT_UploadFecha = T000G18_A993INT_UploadFecha[0];
         n993INT_UploadFecha = T000G18_n993INT_UploadFecha[0];
         AssignAttri("", false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
         A994INT_UploadHora = T000G18_A994INT_UploadHora[0];
         n994INT_UploadHora = T000G18_n994INT_UploadHora[0];
         AssignAttri("", false, "A994INT_UploadHora", A994INT_UploadHora);
         A1197INT_SeccionBase = T000G18_A1197INT_SeccionBase[0];
         n1197INT_SeccionBase = T000G18_n1197INT_SeccionBase[0];
         AssignAttri("", false, "A1197INT_SeccionBase", A1197INT_SeccionBase);
         A1198INT_TipoFacturacion = T000G18_A1198INT_TipoFacturacion[0];
         n1198INT_TipoFacturacion = T000G18_n1198INT_TipoFacturacion[0];
         AssignAttri("", false, "A1198INT_TipoFacturacion", A1198INT_TipoFacturacion);
         A989OTDestinosID = T000G18_A989OTDestinosID[0];
         n989OTDestinosID = T000G18_n989OTDestinosID[0];
         AssignAttri("", false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
         // ZM0G103 is called with -34 only after a row was found and all of its attributes are in
         // place.
         ZM0G103( -34) ;
      }
      // The cursor is closed on both outcomes, and OnLoadActions0G103 also runs on both, so it
      // sees the loaded attributes on a hit and the earlier ones on a miss.
      pr_default.close(16);
      OnLoadActions0G103( ) ;
   }

   protected void OnLoadActions0G103( )
   {
      // Passes the current country to GXAOTDESTINOSID_html0G103; CheckExtendedTable0G103 makes the
      // same call after its OTDestinosID check, so both loading and validation drive it from the
      // same country value.
      GXAOTDESTINOSID_html0G103( A1tbCountry) ;
   }

   /// <summary>
   /// Validates the record in memory: two referenced rows must exist and five fields must meet
   /// format or range rules. Each failed rule adds a message to GX_msglist and sets AnyError to 1,
   /// but no rule stops the ones after it. Several errors can therefore be reported in one pass,
   /// and GX_FocusControl ends on the control of the last rule that failed.
   /// </summary>
   protected void CheckExtendedTable0G103( )
   {
      // The dirty flag is cleared and Gx_BScreen is set to 1 and sent to the client before
      // standaloneModal runs.
      nIsDirty_103 = 0;
      Gx_BScreen = 1;
      AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      standaloneModal( ) ;
      /* Using cursor T000G15 */
      pr_default.execute(15, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
      // A missing OTDestinos row counts as an error only when the reference is filled in. A blank
      // country or an OTDestinosID of 0 is accepted, so a blank country with ID 5 passes, and so
      // does a filled country with ID 0.
      if ( (pr_default.getStatus(15) == 101) )
      {
         if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))||(0==A989OTDestinosID)) ) )
         {
            GX_msglist.addItem("No existe 'Tipos OTDestinos'.", "ForeignKeyNotFound", 1, "OTDESTINOSID");
            AnyError = 1;
            // Focus goes to the country edit control, not to a control named after OTDestinosID.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      pr_default.close(15);
      GXAOTDESTINOSID_html0G103( A1tbCountry) ;
      /* Using cursor T000G14 */
      pr_default.execute(14, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
      // The list row keyed by country, group ID and code gets no such exemption: whenever that row
      // is missing the error is raised, whatever the key values are.
      if ( (pr_default.getStatus(14) == 101) )
      {
         GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
         AnyError = 1;
         GX_FocusControl = edttbCountry_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      pr_default.close(14);
      if ( ! ( GxRegex.IsMatch(A420INT_Correo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A420INT_Correo)) ) )
      {
         GX_msglist.addItem("El valor de Correo no coincide con el patrón especificado", "OutOfRange", 1, "INT_CORREO");
         AnyError = 1;
         GX_FocusControl = edtINT_Correo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // Each date check below accepts DateTime.MinValue, the empty date, and otherwise compares
      // the date with its time cleared against 1 January 1753; so 31/12/1752 is rejected and
      // 01/01/1753 is accepted.
      if ( ! ( (DateTime.MinValue==A1203INT_TGT_AaK) || ( DateTimeUtil.ResetTime ( A1203INT_TGT_AaK ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo TGT AaK fuera de rango", "OutOfRange", 1, "INT_TGT_AAK");
         AnyError = 1;
         GX_FocusControl = edtINT_TGT_AaK_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( (DateTime.MinValue==A433INT_FechaCreacion) || ( DateTimeUtil.ResetTime ( A433INT_FechaCreacion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha Creación fuera de rango", "OutOfRange", 1, "INT_FECHACREACION");
         AnyError = 1;
         GX_FocusControl = edtINT_FechaCreacion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( (DateTime.MinValue==A961INT_SIIFecha) || ( DateTimeUtil.ResetTime ( A961INT_SIIFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo INT SII Fecha fuera de rango", "OutOfRange", 1, "INT_SIIFECHA");
         AnyError = 1;
         GX_FocusControl = edtINT_SIIFecha_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( (DateTime.MinValue==A437INT_OT_FechaCierre) || ( DateTimeUtil.ResetTime ( A437INT_OT_FechaCierre ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha Cierre fuera de rango", "OutOfRange", 1, "INT_OT_FECHACIERRE");
         AnyError = 1;
         GX_FocusControl = edtINT_OT_FechaCierre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( (DateTime.MinValue==A993INT_UploadFecha) || ( DateTimeUtil.ResetTime ( A993INT_UploadFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha Carga fuera de rango", "OutOfRange", 1, "INT_UPLOADFECHA");
         AnyError = 1;
         GX_FocusControl = edtINT_UploadFecha_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
   }

   /// <summary>
   /// Closes the same two cursor slots, 15 and 14, that CheckExtendedTable0G103 opens.
   /// </summary>
   protected void CloseExtendedTableCursors0G103( )
   {
      pr_default.close(15);
      pr_default.close(14);
   }

   protected void enableDisable( )
   {
   }

   /// <summary>
   /// Answers a lookup for one OTDestinos reference using the given country and ID; the null flag
   /// n989OTDestinosID still comes from the class field, since it is not a parameter. The reply
   /// body is [[]] when the row exists and [[],101] when it is missing.
   /// </summary>
   protected void gxLoad_36( string A1tbCountry ,
                             short A989OTDestinosID )
   {
      /* Using cursor T000G17 */
      pr_default.execute(17, new Object[] {A1tbCountry, n989OTDestinosID, A989OTDestinosID});
      if ( (pr_default.getStatus(17) == 101) )
      {
         // As in CheckExtendedTable0G103, a blank country or ID 0 suppresses the error message,
         // but the 101 marker below is still written whenever the row is missing, so such a lookup
         // can reply [[],101] with no message.
         if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))||(0==A989OTDestinosID)) ) )
         {
            GX_msglist.addItem("No existe 'Tipos OTDestinos'.", "ForeignKeyNotFound", 1, "OTDESTINOSID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[")  ;
      AddString( "]")  ;
      if ( (pr_default.getStatus(17) == 101) )
      {
         AddString( ",")  ;
         AddString( "101")  ;
      }
      AddString( "]")  ;
      // Slot 17 is closed only after the reply is written, because the second status test still
      // reads it.
      pr_default.close(17);
   }

   /// <summary>
   /// Uses the same reply format as gxLoad_36, for the list reference keyed by country, group ID
   /// and code and read through slot 18; here a missing row always adds the error message as well
   /// as the 101 marker.
   /// </summary>
   protected void gxLoad_35( string A1tbCountry ,
                             string A2VELRANEXGrupoID ,
                             int A3VELRANEXCodigo )
   {
      /* Using cursor T000G18 */
      pr_default.execute(18, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo});
      if ( (pr_default.getStatus(18) == 101) )
      {
         GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
         AnyError = 1;
         GX_FocusControl = edttbCountry_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[")  ;
      AddString( "]")  ;
      if ( (pr_default.getStatus(18) == 101) )
      {
         AddString( ",")  ;
         AddString( "101")  ;
      }
      AddString( "]")  ;
      pr_default.close(18);
   }

   /// <summary>
   /// Tests only whether a row with the current seven-part key exists, through slot 19, setting
   /// RcdFound103 without copying any columns; unlike Load0G103, it sets the flag on both outcomes,
   /// 1 when found and 0 when not.
   /// </summary>
   protected void GetKey0G103( )
   {
      /* Using cursor T000G19 */
      pr_default.execute(19, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
      if ( (pr_default.getStatus(19) != 101) )
      {
         RcdFound103 = 1;
      }
      else
      {
         RcdFound103 = 0;
      }
      pr_default.close(19);
   }
}

}
