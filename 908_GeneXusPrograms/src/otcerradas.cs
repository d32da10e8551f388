/*
 * Handles record lookup, navigation and the confirm action of a GeneXus web transaction over a
 * table keyed by four columns: VELRANEXCodigo, Agente, TipoDocto and NumeroBoleta. getByPrimaryKey
 * reads one row through cursor 1 into the A-prefixed fields, publishes each with AssignAttri, and
 * stores the loaded key in the Z-prefixed fields. move_next and move_previous scan cursors 4 and 5
 * from the current key and replace only the four key fields. btn_enter compares the A key with the
 * Z copy to choose between insert, update, delete or an error. Every cursor call takes its
 * parameters from the A key fields, so they must hold the wanted key first, and all methods share
 * RcdFound130, Gx_mode and AnyError.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.Types;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class otcerradas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row that matches the four A key fields through cursor 1. The code treats a
      /// status of 101 as no row; any other status means the first buffer slot ([0]) of each T001S3
      /// array holds the row that was read.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001S3 */
         pr_default.execute(1, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1S130( 18) ;
            RcdFound130 = 1;
            // The four key columns are copied back from the row without any n-flag. Every non-key
            // column below is copied together with its paired n-flag before it is passed to
            // AssignAttri.
            A1405OTC_VELRANEXCodigo = T001S3_A1405OTC_VELRANEXCodigo[0];
            // Numeric fields reach AssignAttri as text from StringUtil.LTrimStr with a length and
            // a decimal count, and leading spaces are trimmed; for example, a code of 42 with
            // length 6 and 0 decimals gives "42".
            AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
            A1406OTC_Agente = T001S3_A1406OTC_Agente[0];
            AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
            A1407OTC_TipoDocto = T001S3_A1407OTC_TipoDocto[0];
            AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
            A1408OTC_NumeroBoleta = T001S3_A1408OTC_NumeroBoleta[0];
            AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
            A1409OTC_RutCliente = T001S3_A1409OTC_RutCliente[0];
            n1409OTC_RutCliente = T001S3_n1409OTC_RutCliente[0];
            AssignAttri("", false, "A1409OTC_RutCliente", A1409OTC_RutCliente);
            A1410OTC_VELRANEXNombre = T001S3_A1410OTC_VELRANEXNombre[0];
            n1410OTC_VELRANEXNombre = T001S3_n1410OTC_VELRANEXNombre[0];
            AssignAttri("", false, "A1410OTC_VELRANEXNombre", A1410OTC_VELRANEXNombre);
            A1411OTC_VELRANEXEmpresa = T001S3_A1411OTC_VELRANEXEmpresa[0];
            n1411OTC_VELRANEXEmpresa = T001S3_n1411OTC_VELRANEXEmpresa[0];
            AssignAttri("", false, "A1411OTC_VELRANEXEmpresa", A1411OTC_VELRANEXEmpresa);
            A1412OTC_Nombres = T001S3_A1412OTC_Nombres[0];
            n1412OTC_Nombres = T001S3_n1412OTC_Nombres[0];
            AssignAttri("", false, "A1412OTC_Nombres", A1412OTC_Nombres);
            A1413OTC_ClienteNORA = T001S3_A1413OTC_ClienteNORA[0];
            n1413OTC_ClienteNORA = T001S3_n1413OTC_ClienteNORA[0];
            AssignAttri("", false, "A1413OTC_ClienteNORA", A1413OTC_ClienteNORA);
            A1414OTC_Apellidos = T001S3_A1414OTC_Apellidos[0];
            n1414OTC_Apellidos = T001S3_n1414OTC_Apellidos[0];
            AssignAttri("", false, "A1414OTC_Apellidos", A1414OTC_Apellidos);
            A1415OTC_NombreEmpresa = T001S3_A1415OTC_NombreEmpresa[0];
            n1415OTC_NombreEmpresa = T001S3_n1415OTC_NombreEmpresa[0];
            AssignAttri("", false, "A1415OTC_NombreEmpresa", A1415OTC_NombreEmpresa);
            A1416OTC_GiroEmpresa = T001S3_A1416OTC_GiroEmpresa[0];
            n1416OTC_GiroEmpresa = T001S3_n1416OTC_GiroEmpresa[0];
            AssignAttri("", false, "A1416OTC_GiroEmpresa", A1416OTC_GiroEmpresa);
            A1417OTC_CorreoCliente = T001S3_A1417OTC_CorreoCliente[0];
            n1417OTC_CorreoCliente = T001S3_n1417OTC_CorreoCliente[0];
            AssignAttri("", false, "A1417OTC_CorreoCliente", A1417OTC_CorreoCliente);
            A1418OTC_TelefonoFijoCliente = T001S3_A1418OTC_TelefonoFijoCliente[0];
            n1418OTC_TelefonoFijoCliente = T001S3_n1418OTC_TelefonoFijoCliente[0];
            AssignAttri("", false, "A1418OTC_TelefonoFijoCliente", A1418OTC_TelefonoFijoCliente);
            A1419OTC_TelefonoCelularCliente = T001S3_A1419OTC_TelefonoCelularCliente[0];
            n1419OTC_TelefonoCelularCliente = T001S3_n1419OTC_TelefonoCelularCliente[0];
            AssignAttri("", false, "A1419OTC_TelefonoCelularCliente", A1419OTC_TelefonoCelularCliente);
            A1420OTC_DireccionCompletaCliente = T001S3_A1420OTC_DireccionCompletaCliente[0];
            n1420OTC_DireccionCompletaCliente = T001S3_n1420OTC_DireccionCompletaCliente[0];
            AssignAttri("", false, "A1420OTC_DireccionCompletaCliente", A1420OTC_DireccionCompletaCliente);
            A1421OTC_TratamientoCliente = T001S3_A1421OTC_TratamientoCliente[0];
            n1421OTC_TratamientoCliente = T001S3_n1421OTC_TratamientoCliente[0];
            AssignAttri("", false, "A1421OTC_TratamientoCliente", A1421OTC_TratamientoCliente);
            A1422OTC_ComunaCliente = T001S3_A1422OTC_ComunaCliente[0];
            n1422OTC_ComunaCliente = T001S3_n1422OTC_ComunaCliente[0];
            AssignAttri("", false, "A1422OTC_ComunaCliente", A1422OTC_ComunaCliente);
            A1423OTC_CiudadCliente = T001S3_A1423OTC_CiudadCliente[0];
            n1423OTC_CiudadCliente = T001S3_n1423OTC_CiudadCliente[0];
            AssignAttri("", false, "A1423OTC_CiudadCliente", A1423OTC_CiudadCliente);
            A1424OTC_VIN = T001S3_A1424OTC_VIN[0];
            n1424OTC_VIN = T001S3_n1424OTC_VIN[0];
            AssignAttri("", false, "A1424OTC_VIN", A1424OTC_VIN);
            A1425OTC_Patente = T001S3_A1425OTC_Patente[0];
            n1425OTC_Patente = T001S3_n1425OTC_Patente[0];
            AssignAttri("", false, "A1425OTC_Patente", A1425OTC_Patente);
            A1426OTC_Kilometraje = T001S3_A1426OTC_Kilometraje[0];
            n1426OTC_Kilometraje = T001S3_n1426OTC_Kilometraje[0];
            // Kilometraje uses six digits and no decimals, so 123456 is published as "123456" and
            // 850 as "850".
            AssignAttri("", false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
            A1427OTC_CodigoMarca = T001S3_A1427OTC_CodigoMarca[0];
            n1427OTC_CodigoMarca = T001S3_n1427OTC_CodigoMarca[0];
            AssignAttri("", false, "A1427OTC_CodigoMarca", A1427OTC_CodigoMarca);
            A1428OTC_AnoAaK = T001S3_A1428OTC_AnoAaK[0];
            n1428OTC_AnoAaK = T001S3_n1428OTC_AnoAaK[0];
            AssignAttri("", false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
            A1429OTC_CodigoModelo = T001S3_A1429OTC_CodigoModelo[0];
            n1429OTC_CodigoModelo = T001S3_n1429OTC_CodigoModelo[0];
            AssignAttri("", false, "A1429OTC_CodigoModelo", A1429OTC_CodigoModelo);
            A1430OTC_Version = T001S3_A1430OTC_Version[0];
            n1430OTC_Version = T001S3_n1430OTC_Version[0];
            AssignAttri("", false, "A1430OTC_Version", A1430OTC_Version);
            A1431OTC_FechaCreacion = T001S3_A1431OTC_FechaCreacion[0];
            n1431OTC_FechaCreacion = T001S3_n1431OTC_FechaCreacion[0];
            // Dates are published as text through context.localUtil.Format with the picture
            // "99/99/9999", not as raw date values.
            AssignAttri("", false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
            A1432OTC_TotalInsumosPanol = T001S3_A1432OTC_TotalInsumosPanol[0];
            n1432OTC_TotalInsumosPanol = T001S3_n1432OTC_TotalInsumosPanol[0];
            // Money totals use length 12 with 2 decimals, so a total of 1500.5 is published as
            // "1500.50".
            AssignAttri("", false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
            A1433OTC_SIICodigo = T001S3_A1433OTC_SIICodigo[0];
            n1433OTC_SIICodigo = T001S3_n1433OTC_SIICodigo[0];
            AssignAttri("", false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
            A1434OTC_SIIFolio = T001S3_A1434OTC_SIIFolio[0];
            n1434OTC_SIIFolio = T001S3_n1434OTC_SIIFolio[0];
            AssignAttri("", false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
            A1435OTC_SIIFecha = T001S3_A1435OTC_SIIFecha[0];
            n1435OTC_SIIFecha = T001S3_n1435OTC_SIIFecha[0];
            AssignAttri("", false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
            A1436OTC_OT_Tipo = T001S3_A1436OTC_OT_Tipo[0];
            n1436OTC_OT_Tipo = T001S3_n1436OTC_OT_Tipo[0];
            AssignAttri("", false, "A1436OTC_OT_Tipo", A1436OTC_OT_Tipo);
            A1437OTC_OTDestinosID = T001S3_A1437OTC_OTDestinosID[0];
            n1437OTC_OTDestinosID = T001S3_n1437OTC_OTDestinosID[0];
            AssignAttri("", false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
            A1438OTC_OT_NombreAsesor = T001S3_A1438OTC_OT_NombreAsesor[0];
            n1438OTC_OT_NombreAsesor = T001S3_n1438OTC_OT_NombreAsesor[0];
            AssignAttri("", false, "A1438OTC_OT_NombreAsesor", A1438OTC_OT_NombreAsesor);
            A1439OTC_OT_NombreTecnico = T001S3_A1439OTC_OT_NombreTecnico[0];
            n1439OTC_OT_NombreTecnico = T001S3_n1439OTC_OT_NombreTecnico[0];
            AssignAttri("", false, "A1439OTC_OT_NombreTecnico", A1439OTC_OT_NombreTecnico);
            A1440OTC_OT_FechaCierre = T001S3_A1440OTC_OT_FechaCierre[0];
            n1440OTC_OT_FechaCierre = T001S3_n1440OTC_OT_FechaCierre[0];
            AssignAttri("", false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
            A1441OTC_TotalManoObra = T001S3_A1441OTC_TotalManoObra[0];
            n1441OTC_TotalManoObra = T001S3_n1441OTC_TotalManoObra[0];
            AssignAttri("", false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
            A1442OTC_TotalRepuesto = T001S3_A1442OTC_TotalRepuesto[0];
            n1442OTC_TotalRepuesto = T001S3_n1442OTC_TotalRepuesto[0];
            AssignAttri("", false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
            A1443OTC_TotalLubricante = T001S3_A1443OTC_TotalLubricante[0];
            n1443OTC_TotalLubricante = T001S3_n1443OTC_TotalLubricante[0];
            AssignAttri("", false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
            A1444OTC_TotalAdicional = T001S3_A1444OTC_TotalAdicional[0];
            n1444OTC_TotalAdicional = T001S3_n1444OTC_TotalAdicional[0];
            AssignAttri("", false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
            A1445OTC_TotalDescuento = T001S3_A1445OTC_TotalDescuento[0];
            n1445OTC_TotalDescuento = T001S3_n1445OTC_TotalDescuento[0];
            AssignAttri("", false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
            A1446OTC_TotalNeto = T001S3_A1446OTC_TotalNeto[0];
            n1446OTC_TotalNeto = T001S3_n1446OTC_TotalNeto[0];
            AssignAttri("", false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
            A1447OTC_TotalBruto = T001S3_A1447OTC_TotalBruto[0];
            n1447OTC_TotalBruto = T001S3_n1447OTC_TotalBruto[0];
            AssignAttri("", false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
            A1448OTC_UploadFecha = T001S3_A1448OTC_UploadFecha[0];
            n1448OTC_UploadFecha = T001S3_n1448OTC_UploadFecha[0];
            AssignAttri("", false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
            A1449OTC_UploadHora = T001S3_A1449OTC_UploadHora[0];
            n1449OTC_UploadHora = T001S3_n1449OTC_UploadHora[0];
            AssignAttri("", false, "A1449OTC_UploadHora", A1449OTC_UploadHora);
            A1450OTC_SeccionBase = T001S3_A1450OTC_SeccionBase[0];
            n1450OTC_SeccionBase = T001S3_n1450OTC_SeccionBase[0];
            AssignAttri("", false, "A1450OTC_SeccionBase", A1450OTC_SeccionBase);
            A1451OTC_TipoFacturacion = T001S3_A1451OTC_TipoFacturacion[0];
            n1451OTC_TipoFacturacion = T001S3_n1451OTC_TipoFacturacion[0];
            AssignAttri("", false, "A1451OTC_TipoFacturacion", A1451OTC_TipoFacturacion);
            A1452OTC_Homologado = T001S3_A1452OTC_Homologado[0];
            n1452OTC_Homologado = T001S3_n1452OTC_Homologado[0];
            // Homologado goes through StringUtil.Str at width 1 with no trimming, so a value of 1
            // is published as "1".
            AssignAttri("", false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
            A2VELRANEXGrupoID = T001S3_A2VELRANEXGrupoID[0];
            n2VELRANEXGrupoID = T001S3_n2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // Keeps the key exactly as it was read. btn_enter compares the A key against this copy
            // to detect that the key on the form was edited after the read.
            Z1405OTC_VELRANEXCodigo = A1405OTC_VELRANEXCodigo;
            Z1406OTC_Agente = A1406OTC_Agente;
            Z1407OTC_TipoDocto = A1407OTC_TipoDocto;
            Z1408OTC_NumeroBoleta = A1408OTC_NumeroBoleta;
            // The caller's mode is saved and switched to "DSP" only while Load1S130 runs. It is
            // restored afterwards on both outcomes of the error check.
            sMode130 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1S130( ) ;
            // If Load1S130 left AnyError at 1, the row counts as not found and the non-key fields
            // go through InitializeNonKey1S130.
            if ( AnyError == 1 )
            {
               RcdFound130 = 0;
               InitializeNonKey1S130( ) ;
            }
            Gx_mode = sMode130;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row for this key: RcdFound130 is 0 and the non-key fields go through
            // InitializeNonKey1S130. standaloneModal runs instead of Load1S130, with the mode
            // again switched to "DSP" around the call and then restored.
            RcdFound130 = 0;
            InitializeNonKey1S130( ) ;
            sMode130 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode130;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both the found and the not-found path before returning.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey1S130 and then getByPrimaryKey. Both branches of the RcdFound130 test are
      /// empty, so the lookup by key runs in either outcome.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1S130( ) ;
         if ( RcdFound130 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to a row whose key sorts after the current one. RcdFound130 starts at 0 and becomes
      /// 1 only when cursor 4 yields such a row; otherwise the key fields keep their values.
      /// </summary>
      protected void move_next( )
      {
         RcdFound130 = 0;
         /* Using cursor T001S6 */
         pr_default.execute(4, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
         // Status 101 right after execute is treated as no rows at all, so nothing is scanned and
         // RcdFound130 stays 0.
         if ( (pr_default.getStatus(4) != 101) )
         {
            // Skip every row whose four-part key sorts before the current key. Because && binds
            // tighter than ||, each clause is one level of a lexicographic comparison: VELRANEXCodigo
            // first, then Agente, then TipoDocto, then NumeroBoleta, with later parts compared
            // only when all earlier parts are equal.
            while ( (pr_default.getStatus(4) != 101) && ( ( T001S6_A1405OTC_VELRANEXCodigo[0] < A1405OTC_VELRANEXCodigo ) || ( T001S6_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( T001S6_A1406OTC_Agente[0] < A1406OTC_Agente ) || ( T001S6_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S6_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S6_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) < 0 ) || ( StringUtil.StrCmp(T001S6_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) == 0 ) && ( T001S6_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S6_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S6_A1408OTC_NumeroBoleta[0], A1408OTC_NumeroBoleta) < 0 ) ) )
            {
               // Advances cursor 4 one row; the loop stops at status 101 or at the first row that
               // is not before the current key.
               pr_default.readNext(4);
            }
            // The first remaining row is taken only if it sorts strictly after the current key,
            // using the same four-level ordering with > in place of <. For example, from key (10,
            // 5, "A", "0003") a row (10, 5, "A", "0007") is taken, and so is (10, 6, "A", "0001"),
            // because Agente decides before the later parts.
            if ( (pr_default.getStatus(4) != 101) && ( ( T001S6_A1405OTC_VELRANEXCodigo[0] > A1405OTC_VELRANEXCodigo ) || ( T001S6_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( T001S6_A1406OTC_Agente[0] > A1406OTC_Agente ) || ( T001S6_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S6_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S6_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) > 0 ) || ( StringUtil.StrCmp(T001S6_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) == 0 ) && ( T001S6_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S6_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S6_A1408OTC_NumeroBoleta[0], A1408OTC_NumeroBoleta) > 0 ) ) )
            {
               // Only the four key fields are copied from cursor 4. The non-key fields are not
               // read here and keep whatever values they had.
               A1405OTC_VELRANEXCodigo = T001S6_A1405OTC_VELRANEXCodigo[0];
               AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
               A1406OTC_Agente = T001S6_A1406OTC_Agente[0];
               AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
               A1407OTC_TipoDocto = T001S6_A1407OTC_TipoDocto[0];
               AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
               A1408OTC_NumeroBoleta = T001S6_A1408OTC_NumeroBoleta[0];
               AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
               RcdFound130 = 1;
            }
         }
         // Cursor 4 is closed whether or not a row was taken.
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next over cursor 5. It skips rows that sort after the current key and takes
      /// the next row only if it sorts strictly before it, setting RcdFound130 to 1 in that case.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound130 = 0;
         /* Using cursor T001S7 */
         pr_default.execute(5, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
         // Status 101 right after execute is treated as no rows, leaving RcdFound130 at 0 and the
         // key unchanged.
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Skips rows whose key sorts after the current key, with the same four-level
            // precedence as move_next but with > at each level. For example, from key (10, 5, "A",
            // "0003") a row (10, 5, "A", "0007") is skipped.
            while ( (pr_default.getStatus(5) != 101) && ( ( T001S7_A1405OTC_VELRANEXCodigo[0] > A1405OTC_VELRANEXCodigo ) || ( T001S7_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( T001S7_A1406OTC_Agente[0] > A1406OTC_Agente ) || ( T001S7_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S7_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S7_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) > 0 ) || ( StringUtil.StrCmp(T001S7_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) == 0 ) && ( T001S7_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S7_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S7_A1408OTC_NumeroBoleta[0], A1408OTC_NumeroBoleta) > 0 ) ) )
            {
               pr_default.readNext(5);
            }
            // Accepts the row only if it sorts strictly before the current key. From key (10, 5,
            // "A", "0003"), a row (10, 5, "A", "0002") is taken. A row equal to the current key is
            // neither skipped nor taken, so RcdFound130 stays 0.
            if ( (pr_default.getStatus(5) != 101) && ( ( T001S7_A1405OTC_VELRANEXCodigo[0] < A1405OTC_VELRANEXCodigo ) || ( T001S7_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( T001S7_A1406OTC_Agente[0] < A1406OTC_Agente ) || ( T001S7_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S7_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S7_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) < 0 ) || ( StringUtil.StrCmp(T001S7_A1407OTC_TipoDocto[0], A1407OTC_TipoDocto) == 0 ) && ( T001S7_A1406OTC_Agente[0] == A1406OTC_Agente ) && ( T001S7_A1405OTC_VELRANEXCodigo[0] == A1405OTC_VELRANEXCodigo ) && ( StringUtil.StrCmp(T001S7_A1408OTC_NumeroBoleta[0], A1408OTC_NumeroBoleta) < 0 ) ) )
            {
               // As in move_next, only the key fields change, and the rest of the row is not read
               // here.
               A1405OTC_VELRANEXCodigo = T001S7_A1405OTC_VELRANEXCodigo[0];
               AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
               A1406OTC_Agente = T001S7_A1406OTC_Agente[0];
               AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
               A1407OTC_TipoDocto = T001S7_A1407OTC_TipoDocto[0];
               AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
               A1408OTC_NumeroBoleta = T001S7_A1408OTC_NumeroBoleta[0];
               AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
               RcdFound130 = 1;
            }
         }
         // Cursor 5 is closed on every path out of the method.
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the confirm action. After nKeyPressed is set and GetKey1S130 runs, the action is
      /// chosen from the mode, RcdFound130 and whether the A key still matches the Z key saved when
      /// the row was loaded.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1S130( ) ;
         // Insert mode always attempts an insert, without looking at RcdFound130. Focus goes to
         // the VELRANEXGrupoID field first and is cleared if Insert1S130 leaves AnyError at 1.
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtVELRANEXGrupoID_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1S130( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A row exists for the key that GetKey1S130 left in place.
            if ( RcdFound130 == 1 )
            {
               // The key on the form differs from the key that was loaded, so the update or delete
               // is refused. The loaded key is put back into the A fields and published, an error
               // is recorded, and focus moves to the VELRANEXCodigo field.
               if ( ( A1405OTC_VELRANEXCodigo != Z1405OTC_VELRANEXCodigo ) || ( A1406OTC_Agente != Z1406OTC_Agente ) || ( StringUtil.StrCmp(A1407OTC_TipoDocto, Z1407OTC_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A1408OTC_NumeroBoleta, Z1408OTC_NumeroBoleta) != 0 ) )
               {
                  A1405OTC_VELRANEXCodigo = Z1405OTC_VELRANEXCodigo;
                  AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
                  A1406OTC_Agente = Z1406OTC_Agente;
                  AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
                  A1407OTC_TipoDocto = Z1407OTC_TipoDocto;
                  AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
                  A1408OTC_NumeroBoleta = Z1408OTC_NumeroBoleta;
                  AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
                  // The message uses the GXM_getbeforeupd resource and the CandidateKeyNotFound
                  // tag, and is attached to OTC_CCSCODIGO.
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "OTC_CCSCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtOTC_VELRANEXCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With the key unchanged, delete mode deletes and runs AfterTrn at this point.
                  // Any other mode updates through Update1S130, and focus returns to the
                  // VELRANEXGrupoID field in both cases.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtVELRANEXGrupoID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update1S130( ) ;
                     GX_FocusControl = edtVELRANEXGrupoID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists and the key was edited since the load, so the edited key is
               // inserted as a new row. For example, with "0003" loaded and "0004" now on the
               // form, Insert1S130 runs.
               if ( ( A1405OTC_VELRANEXCodigo != Z1405OTC_VELRANEXCodigo ) || ( A1406OTC_Agente != Z1406OTC_Agente ) || ( StringUtil.StrCmp(A1407OTC_TipoDocto, Z1407OTC_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A1408OTC_NumeroBoleta, Z1408OTC_NumeroBoleta) != 0 ) )
               {
                  GX_FocusControl = edtVELRANEXGrupoID_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1S130( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged and there is still no row. In "UPD" mode this is reported
                  // with GXM_recdeleted against OTC_CCSCODIGO and AnyError is set; in any other
                  // mode an insert is tried.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "OTC_CCSCODIGO");
                     AnyError = 1;
                     GX_FocusControl = edtOTC_VELRANEXCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtVELRANEXGrupoID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1S130( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs at the end of every path through the method, including the paths that set
         // AnyError.
         AfterTrn( ) ;
         // Only an update or delete that left AnyError at 0 sets context.nUserReturn to 1. Inserts
         // and failed actions leave it unchanged.
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

   }

}
