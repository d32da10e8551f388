/*
 * These methods look up one record by a seven-part composite key (country, group id, code, agent,
 * document type, number, rut) and step to the next record in key order. getByPrimaryKey runs
 * data-access cursor 13 with the key currently held in the A fields. On a hit it copies every
 * column into the A fields, publishes each one through AssignAttri, keeps a copy of the key in the
 * Z fields and then runs Load0G103 under a temporary "DSP" mode. getEqualNoModal calls GetKey0G103
 * and then getByPrimaryKey, and move_next runs cursor 20 from the same key to take the next
 * greater key. RcdFound103, Gx_mode and the A key fields are the state these methods share with
 * their callers.
 */
using System;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;

namespace GeneXus.Programs
{
    public partial class garneren : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Sets RcdFound103 to 1 and fills every attribute when cursor 13 returns a row for the
        /// current seven key values. When no row comes back it sets RcdFound103 to 0 and resets
        /// only the non-key fields, so the key the caller supplied stays in place. The cursor is
        /// closed at the end on both paths.
        /// </summary>
        protected void getByPrimaryKey()
        {
            /*
                using cursor T000G15 */
            pr_default.execute(13, new Object[] { A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            // The code treats cursor status 101 as "no row returned", so any other status counts
            // as a hit.
            if ( (pr_default.getStatus(13) != 101) )
            {
                // Runs before any column is copied, while the A fields still hold only the key
                // used in the query.
                ZM0G103( 34) ;
                RcdFound103 = 1;
                // The first four key parts are copied back from the row before the non-key
                // columns. The remaining three key parts are copied near the end. Every
                // AssignAttri call passes the new value, as text, under the attribute's name.
                A968INT_Agente = T000G15_A968INT_Agente[0];
                // Numeric attributes are turned into text with LTrimStr(value, length, decimals),
                // which drops leading blanks; for example an agent of 42 with (6, 0) is sent as
                // "42".
                AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
                A544INT_TipoDocto = T000G15_A544INT_TipoDocto[0];
                AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
                A416INT_Numero = T000G15_A416INT_Numero[0];
                AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
                A545INT_Rut = T000G15_A545INT_Rut[0];
                AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
                A960INT_VELRANEXNombre = T000G15_A960INT_VELRANEXNombre[0];
                // Each nullable column comes with its own n-prefixed null indicator, copied from
                // the same row index. This keeps the indicator paired with its value for later
                // code that reads both.
                n960INT_VELRANEXNombre = T000G15_n960INT_VELRANEXNombre[0];
                AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
                A962INT_VELRANEXEmpresa = T000G15_A962INT_VELRANEXEmpresa[0];
                n962INT_VELRANEXEmpresa = T000G15_n962INT_VELRANEXEmpresa[0];
                AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
                A417INT_Nombres = T000G15_A417INT_Nombres[0];
                n417INT_Nombres = T000G15_n417INT_Nombres[0];
                AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
                A546INT_ClienteNORA = T000G15_A546INT_ClienteNORA[0];
                n546INT_ClienteNORA = T000G15_n546INT_ClienteNORA[0];
                AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
                A418INT_Apellidos = T000G15_A418INT_Apellidos[0];
                n418INT_Apellidos = T000G15_n418INT_Apellidos[0];
                AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
                A419INT_NombreEmpresa = T000G15_A419INT_NombreEmpresa[0];
                n419INT_NombreEmpresa = T000G15_n419INT_NombreEmpresa[0];
                AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
                A577INT_Giro = T000G15_A577INT_Giro[0];
                n577INT_Giro = T000G15_n577INT_Giro[0];
                AssignAttri("", false, "A577INT_Giro", A577INT_Giro);
                A420INT_Correo = T000G15_A420INT_Correo[0];
                n420INT_Correo = T000G15_n420INT_Correo[0];
                AssignAttri("", false, "A420INT_Correo", A420INT_Correo);
                A421INT_TelefonoFijo = T000G15_A421INT_TelefonoFijo[0];
                n421INT_TelefonoFijo = T000G15_n421INT_TelefonoFijo[0];
                AssignAttri("", false, "A421INT_TelefonoFijo", A421INT_TelefonoFijo);
                A422INT_TelefonoCelular = T000G15_A422INT_TelefonoCelular[0];
                n422INT_TelefonoCelular = T000G15_n422INT_TelefonoCelular[0];
                AssignAttri("", false, "A422INT_TelefonoCelular", A422INT_TelefonoCelular);
                A423INT_DireccionCompleta = T000G15_A423INT_DireccionCompleta[0];
                n423INT_DireccionCompleta = T000G15_n423INT_DireccionCompleta[0];
                AssignAttri("", false, "A423INT_DireccionCompleta", A423INT_DireccionCompleta);
                A817INT_Tratamiento = T000G15_A817INT_Tratamiento[0];
                n817INT_Tratamiento = T000G15_n817INT_Tratamiento[0];
                AssignAttri("", false, "A817INT_Tratamiento", A817INT_Tratamiento);
                A424INT_Comuna = T000G15_A424INT_Comuna[0];
                n424INT_Comuna = T000G15_n424INT_Comuna[0];
                AssignAttri("", false, "A424INT_Comuna", A424INT_Comuna);
                A425INT_Ciudad = T000G15_A425INT_Ciudad[0];
                n425INT_Ciudad = T000G15_n425INT_Ciudad[0];
                AssignAttri("", false, "A425INT_Ciudad", A425INT_Ciudad);
                A426INT_VIN = T000G15_A426INT_VIN[0];
                n426INT_VIN = T000G15_n426INT_VIN[0];
                AssignAttri("", false, "A426INT_VIN", A426INT_VIN);
                A1201INT_TGT_Marca = T000G15_A1201INT_TGT_Marca[0];
                n1201INT_TGT_Marca = T000G15_n1201INT_TGT_Marca[0];
                AssignAttri("", false, "A1201INT_TGT_Marca", A1201INT_TGT_Marca);
                A1202INT_TGT_Modelo = T000G15_A1202INT_TGT_Modelo[0];
                n1202INT_TGT_Modelo = T000G15_n1202INT_TGT_Modelo[0];
                AssignAttri("", false, "A1202INT_TGT_Modelo", A1202INT_TGT_Modelo);
                A1203INT_TGT_AaK = T000G15_A1203INT_TGT_AaK[0];
                n1203INT_TGT_AaK = T000G15_n1203INT_TGT_AaK[0];
                // This date is formatted with the two-digit-year picture "99/99/99", while the
                // other dates further down use "99/99/9999". A change to the display of one date
                // field must keep the picture that field already uses.
                AssignAttri("", false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/99"));
                A1204INT_TGT_Version = T000G15_A1204INT_TGT_Version[0];
                n1204INT_TGT_Version = T000G15_n1204INT_TGT_Version[0];
                AssignAttri("", false, "A1204INT_TGT_Version", A1204INT_TGT_Version);
                A1205INT_TGT_Color = T000G15_A1205INT_TGT_Color[0];
                n1205INT_TGT_Color = T000G15_n1205INT_TGT_Color[0];
                AssignAttri("", false, "A1205INT_TGT_Color", A1205INT_TGT_Color);
                A1206INT_TGT_Motor = T000G15_A1206INT_TGT_Motor[0];
                n1206INT_TGT_Motor = T000G15_n1206INT_TGT_Motor[0];
                AssignAttri("", false, "A1206INT_TGT_Motor", A1206INT_TGT_Motor);
                A1207INT_TGT_VFABFAB = T000G15_A1207INT_TGT_VFABFAB[0];
                n1207INT_TGT_VFABFAB = T000G15_n1207INT_TGT_VFABFAB[0];
                AssignAttri("", false, "A1207INT_TGT_VFABFAB", A1207INT_TGT_VFABFAB);
                A1208INT_TGT_Comision = T000G15_A1208INT_TGT_Comision[0];
                n1208INT_TGT_Comision = T000G15_n1208INT_TGT_Comision[0];
                AssignAttri("", false, "A1208INT_TGT_Comision", A1208INT_TGT_Comision);
                A1209INT_TGT_ModeloDesc = T000G15_A1209INT_TGT_ModeloDesc[0];
                n1209INT_TGT_ModeloDesc = T000G15_n1209INT_TGT_ModeloDesc[0];
                AssignAttri("", false, "A1209INT_TGT_ModeloDesc", A1209INT_TGT_ModeloDesc);
                A1210INT_TGT_Grupo = T000G15_A1210INT_TGT_Grupo[0];
                n1210INT_TGT_Grupo = T000G15_n1210INT_TGT_Grupo[0];
                AssignAttri("", false, "A1210INT_TGT_Grupo", A1210INT_TGT_Grupo);
                A1211INT_TGT_ColorExt = T000G15_A1211INT_TGT_ColorExt[0];
                n1211INT_TGT_ColorExt = T000G15_n1211INT_TGT_ColorExt[0];
                AssignAttri("", false, "A1211INT_TGT_ColorExt", A1211INT_TGT_ColorExt);
                A427INT_Patente = T000G15_A427INT_Patente[0];
                n427INT_Patente = T000G15_n427INT_Patente[0];
                AssignAttri("", false, "A427INT_Patente", A427INT_Patente);
                A428INT_Kilometraje = T000G15_A428INT_Kilometraje[0];
                n428INT_Kilometraje = T000G15_n428INT_Kilometraje[0];
                // The mileage is cast to decimal and formatted with length 6 and no decimals, the
                // same way as the agent key.
                AssignAttri("", false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
                A429INT_CodigoMarca = T000G15_A429INT_CodigoMarca[0];
                n429INT_CodigoMarca = T000G15_n429INT_CodigoMarca[0];
                AssignAttri("", false, "A429INT_CodigoMarca", A429INT_CodigoMarca);
                A430INT_AnoAaK = T000G15_A430INT_AnoAaK[0];
                n430INT_AnoAaK = T000G15_n430INT_AnoAaK[0];
                // The year uses a length of 4 with no decimals, so a year such as 2019 is sent as
                // "2019".
                AssignAttri("", false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
                A431INT_CodigoModelo = T000G15_A431INT_CodigoModelo[0];
                n431INT_CodigoModelo = T000G15_n431INT_CodigoModelo[0];
                AssignAttri("", false, "A431INT_CodigoModelo", A431INT_CodigoModelo);
                A432INT_Version = T000G15_A432INT_Version[0];
                n432INT_Version = T000G15_n432INT_Version[0];
                AssignAttri("", false, "A432INT_Version", A432INT_Version);
                A433INT_FechaCreacion = T000G15_A433INT_FechaCreacion[0];
                n433INT_FechaCreacion = T000G15_n433INT_FechaCreacion[0];
                AssignAttri("", false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/99"));
                A442INT_TotalInsumosPanol = T000G15_A442INT_TotalInsumosPanol[0];
                n442INT_TotalInsumosPanol = T000G15_n442INT_TotalInsumosPanol[0];
                // Money totals are already decimal and are formatted with length 12 and 2
                // decimals. The totals from A945 to A965 below follow the same pattern.
                AssignAttri("", false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
                A547INT_SIICodigo = T000G15_A547INT_SIICodigo[0];
                n547INT_SIICodigo = T000G15_n547INT_SIICodigo[0];
                AssignAttri("", false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
                A548INT_SIIFolio = T000G15_A548INT_SIIFolio[0];
                n548INT_SIIFolio = T000G15_n548INT_SIIFolio[0];
                // The folio is formatted with length 12 and no decimals, wider than the other
                // integer codes.
                AssignAttri("", false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
                A961INT_SIIFecha = T000G15_A961INT_SIIFecha[0];
                n961INT_SIIFecha = T000G15_n961INT_SIIFecha[0];
                AssignAttri("", false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
                A444INT_OT_Tipo = T000G15_A444INT_OT_Tipo[0];
                n444INT_OT_Tipo = T000G15_n444INT_OT_Tipo[0];
                AssignAttri("", false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
                A581INT_OT_TipoHomologado = T000G15_A581INT_OT_TipoHomologado[0];
                n581INT_OT_TipoHomologado = T000G15_n581INT_OT_TipoHomologado[0];
                AssignAttri("", false, "A581INT_OT_TipoHomologado", A581INT_OT_TipoHomologado);
                A435INT_OT_NombreAsesor = T000G15_A435INT_OT_NombreAsesor[0];
                n435INT_OT_NombreAsesor = T000G15_n435INT_OT_NombreAsesor[0];
                AssignAttri("", false, "A435INT_OT_NombreAsesor", A435INT_OT_NombreAsesor);
                A436INT_OT_NombreTecnico = T000G15_A436INT_OT_NombreTecnico[0];
                n436INT_OT_NombreTecnico = T000G15_n436INT_OT_NombreTecnico[0];
                AssignAttri("", false, "A436INT_OT_NombreTecnico", A436INT_OT_NombreTecnico);
                A437INT_OT_FechaCierre = T000G15_A437INT_OT_FechaCierre[0];
                n437INT_OT_FechaCierre = T000G15_n437INT_OT_FechaCierre[0];
                AssignAttri("", false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
                A945INT_TotalMO = T000G15_A945INT_TotalMO[0];
                n945INT_TotalMO = T000G15_n945INT_TotalMO[0];
                AssignAttri("", false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
                A946INT_TotalRepuesto = T000G15_A946INT_TotalRepuesto[0];
                n946INT_TotalRepuesto = T000G15_n946INT_TotalRepuesto[0];
                AssignAttri("", false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
                A947INT_TotalLubricante = T000G15_A947INT_TotalLubricante[0];
                n947INT_TotalLubricante = T000G15_n947INT_TotalLubricante[0];
                AssignAttri("", false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
                A948INT_TotalAdicional = T000G15_A948INT_TotalAdicional[0];
                n948INT_TotalAdicional = T000G15_n948INT_TotalAdicional[0];
                AssignAttri("", false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
                A949INT_TotalDescuento = T000G15_A949INT_TotalDescuento[0];
                n949INT_TotalDescuento = T000G15_n949INT_TotalDescuento[0];
                AssignAttri("", false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
                A964INT_TotalNeto = T000G15_A964INT_TotalNeto[0];
                n964INT_TotalNeto = T000G15_n964INT_TotalNeto[0];
                AssignAttri("", false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
                A965INT_TotalBruto = T000G15_A965INT_TotalBruto[0];
                n965INT_TotalBruto = T000G15_n965INT_TotalBruto[0];
                AssignAttri("", false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
                A967INT_POSTCarAdvisor = T000G15_A967INT_POSTCarAdvisor[0];
                n967INT_POSTCarAdvisor = T000G15_n967INT_POSTCarAdvisor[0];
                // This is the only attribute formatted with Str rather than LTrimStr, at width 1
                // with no decimals. For a single-digit value such as 1 the result is "1", and
                // there are no blanks to trim.
                AssignAttri("", false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
                A993INT_UploadFecha = T000G15_A993INT_UploadFecha[0];
                n993INT_UploadFecha = T000G15_n993INT_UploadFecha[0];
                AssignAttri("", false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
                A994INT_UploadHora = T000G15_A994INT_UploadHora[0];
                n994INT_UploadHora = T000G15_n994INT_UploadHora[0];
                AssignAttri("", false, "A994INT_UploadHora", A994INT_UploadHora);
                A1197INT_SeccionBase = T000G15_A1197INT_SeccionBase[0];
                n1197INT_SeccionBase = T000G15_n1197INT_SeccionBase[0];
                AssignAttri("", false, "A1197INT_SeccionBase", A1197INT_SeccionBase);
                A1198INT_TipoFacturacion = T000G15_A1198INT_TipoFacturacion[0];
                n1198INT_TipoFacturacion = T000G15_n1198INT_TipoFacturacion[0];
                AssignAttri("", false, "A1198INT_TipoFacturacion", A1198INT_TipoFacturacion);
                // The last three key parts are copied from the row here, after the non-key
                // columns. This way all seven A key fields reflect the stored row before the Z
                // snapshot below is taken.
                A1tbCountry = T000G15_A1tbCountry[0];
                AssignAttri("", false, "A1tbCountry", A1tbCountry);
                A2VELRANEXGrupoID = T000G15_A2VELRANEXGrupoID[0];
                AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                A3VELRANEXCodigo = T000G15_A3VELRANEXCodigo[0];
                AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
                // A989OTDestinosID is nullable like the other non-key columns, so its null flag
                // comes with it.
                A989OTDestinosID = T000G15_A989OTDestinosID[0];
                n989OTDestinosID = T000G15_n989OTDestinosID[0];
                AssignAttri("", false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
                // Copies the loaded seven-part key into the Z fields. The copy stays as it is even
                // if the A key fields are changed later.
                Z1tbCountry = A1tbCountry;
                Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
                Z3VELRANEXCodigo = A3VELRANEXCodigo;
                Z968INT_Agente = A968INT_Agente;
                Z544INT_TipoDocto = A544INT_TipoDocto;
                Z416INT_Numero = A416INT_Numero;
                Z545INT_Rut = A545INT_Rut;
                // Saves the caller's mode, switches to "DSP" while Load0G103 runs and puts the
                // saved mode back afterwards. The restore comes after the error check, so the
                // caller's mode comes back even when loading fails. Each mode change is also
                // published through AssignAttri.
                sMode103 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                Load0G103( ) ;
                // If Load0G103 leaves AnyError at 1, the row is reported as not found and the
                // non-key fields are reset. The A key fields and the Z snapshot keep the row's key
                // values.
                if ( AnyError == 1 )
                {
                    // Clearing the flag here is what makes a failed load look like a miss to any
                    // caller that tests RcdFound103.
                    RcdFound103 = 0;
                    InitializeNonKey0G103( ) ;
                }
                Gx_mode = sMode103;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                // On a miss, the non-key fields are reset before standaloneModal runs. That way
                // standaloneModal sees only the key the caller supplied and nothing from an
                // earlier record.
                RcdFound103 = 0;
                InitializeNonKey0G103( ) ;
                sMode103 = Gx_mode;
                Gx_mode = "DSP";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                // standaloneModal runs under the temporary "DSP" mode. The caller's mode is put
                // back right after it, just as on the hit path.
                standaloneModal( ) ;
                Gx_mode = sMode103;
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            // Closing cursor 13 here covers both the hit and the miss path, so the cursor is not
            // left open for the next lookup.
            pr_default.close(13);
        }

        /// <summary>
        /// Whatever GetKey0G103 sets RcdFound103 to, the value is overwritten by getByPrimaryKey.
        /// The caller therefore sees only the result of the full lookup.
        /// </summary>
        protected void getEqualNoModal( )
        {
            // GetKey0G103 runs before the full fetch, which always follows with whatever key
            // values the A fields then hold.
            GetKey0G103( ) ;
            if ( RcdFound103 == 0 )
            {
            }
            else
            {
            }
            // Performs the actual lookup, setting RcdFound103 and the attribute values as
            // described on getByPrimaryKey.
            getByPrimaryKey( ) ;
        }

        /// <summary>
        /// Looks for the record whose key comes right after the current seven-part key and moves
        /// only the key fields to it. Non-key fields are not loaded here. RcdFound103 is 1 only
        /// when such a record is found.
        /// </summary>
        protected void move_next( )
        {
            // Reset first, so every path that does not adopt a new row reports "not found".
            RcdFound103 = 0;
            /* Using cursor T000G22 */
            pr_default.execute(20, new Object[] { A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            // If cursor 20 returns nothing, the key fields stay unchanged and RcdFound103 stays 0.
            if ( (pr_default.getStatus(20) != 101) )
            {
                // Skips rows whose key sorts before the current key. The parts are compared in the
                // order country, group id, code, agent, document type, number, rut. Because &&
                // binds tighter than ||, each term reads "all earlier parts equal and this part
                // smaller". Example: with the current key (CL, G1, 5, 10, FA, 100, R1), a row (CL,
                // G1, 5, 9, …) matches the agent term and is skipped. A row equal in all seven
                // parts matches no term, so the loop stops on it.
                while ( (pr_default.getStatus(20) != 101) && ( ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) < 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) < 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G22_A3VELRANEXCodigo[0] < A3VELRANEXCodigo ) || ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G22_A968INT_Agente[0] < A968INT_Agente ) || ( T000G22_A968INT_Agente[0] == A968INT_Agente ) && ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A544INT_TipoDocto[0], A544INT_TipoDocto) < 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G22_A968INT_Agente[0] == A968INT_Agente ) && ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A416INT_Numero[0], A416INT_Numero) < 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G22_A968INT_Agente[0] == A968INT_Agente ) && ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A545INT_Rut[0], A545INT_Rut) < 0 )) )
                {
                    // Advances cursor 20 one row. The loop also ends once the status becomes 101.
                    pr_default.readNext(20);
                }
                // Accepts the row only when its key is strictly greater than the current key,
                // using the same part order with > in place of <. If the first row not below the
                // key is equal to the key, this test fails. In that case the fields stay as they
                // were and RcdFound103 stays 0.
                if ( (pr_default.getStatus(20) != 101) && ( ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) > 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) > 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G22_A3VELRANEXCodigo[0] > A3VELRANEXCodigo ) || ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000G22_A968INT_Agente[0] > A968INT_Agente ) || ( T000G22_A968INT_Agente[0] == A968INT_Agente ) && ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A544INT_TipoDocto[0], A544INT_TipoDocto) > 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G22_A968INT_Agente[0] == A968INT_Agente ) && ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A416INT_Numero[0], A416INT_Numero) > 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A416INT_Numero[0], A416INT_Numero) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A544INT_TipoDocto[0], A544INT_TipoDocto) == 0 ) && ( T000G22_A968INT_Agente[0] == A968INT_Agente ) && ( T000G22_A3VELRANEXCodigo[0] == A3VELRANEXCodigo ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A2VELRANEXGrupoID[0], A2VELRANEXGrupoID) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A1tbCountry[0], A1tbCountry) == 0 ) && ( GeneXus.Utils.StringUtil.StrCmp(T000G22_A545INT_Rut[0], A545INT_Rut) > 0 )) )
                {
                    // Only the seven key parts are taken from the row. Each is published through
                    // AssignAttri, with code and agent formatted as six-digit integers.
                    A1tbCountry = T000G22_A1tbCountry[0];
                    AssignAttri("", false, "A1tbCountry", A1tbCountry);
                    A2VELRANEXGrupoID = T000G22_A2VELRANEXGrupoID[0];
                    AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                    A3VELRANEXCodigo = T000G22_A3VELRANEXCodigo[0];
                    AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
                    A968INT_Agente = T000G22_A968INT_Agente[0];
                    AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
                    A544INT_TipoDocto = T000G22_A544INT_TipoDocto[0];
                    AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
                    A416INT_Numero = T000G22_A416INT_Numero[0];
                    AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
                    A545INT_Rut = T000G22_A545INT_Rut[0];
                    AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
                    // Set only after all seven key parts have been moved, so the flag marks a
                    // complete new key.
                    RcdFound103 = 1;
                }
            }
            // The cursor is closed whether or not a next row was found.
            pr_default.close(20);
        }
    }
}
