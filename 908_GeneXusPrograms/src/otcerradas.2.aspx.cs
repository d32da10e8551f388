/*
 * Loads, validates and probes one record of the otcerradas web page, keyed by the four attributes
 * A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto and A1408OTC_NumeroBoleta.
 * Load1S130 runs cursor 2 with that key, copies each returned column and its null flag into the
 * matching page attribute, and pushes a text form of it to the page through AssignAttri.
 * CheckExtendedTable1S130 then checks the email and four dates held in those same in-memory
 * attributes, queueing a message for each failure without stopping at the first. GetKey1S130 runs
 * cursor 3 with the same key only to learn whether a row exists. Both cursor methods read the key
 * attributes as parameters, so those must be set first, and both report a hit through the shared
 * RcdFound130 flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.Imaging;
using GeneXus.Events;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class otcerradas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the row for the key (VELRANEXCodigo, Agente, TipoDocto, NumeroBoleta) through cursor 2.
		/// Every column is copied into its attribute together with its null flag and then pushed to
		/// the page. The key attributes must already be set, because they are the cursor
		/// parameters.
		/// </summary>
		protected void Load1S130( )
		{
			/* Using cursor T001S4 */
			pr_default.execute(2, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
			// A status of 101 is taken as no row, and any other status means the key matched and
			// the columns below are copied. On a miss no attribute is assigned here, so each keeps
			// whatever it held before the call.
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound130 = 1;
				// Each column follows the same three steps: value, null flag (the n-prefixed
				// field), then AssignAttri with the text the page shows. Only element [0] of each
				// result buffer is read.
				A1409OTC_RutCliente = T001S4_A1409OTC_RutCliente[0];
				n1409OTC_RutCliente = T001S4_n1409OTC_RutCliente[0];
				// String attributes are sent unchanged, while numeric and date attributes further
				// down are first turned into text.
				AssignAttri("", false, "A1409OTC_RutCliente", A1409OTC_RutCliente);
				A1410OTC_VELRANEXNombre = T001S4_A1410OTC_VELRANEXNombre[0];
				n1410OTC_VELRANEXNombre = T001S4_n1410OTC_VELRANEXNombre[0];
				AssignAttri("", false, "A1410OTC_VELRANEXNombre", A1410OTC_VELRANEXNombre);
				A1411OTC_VELRANEXEmpresa = T001S4_A1411OTC_VELRANEXEmpresa[0];
				n1411OTC_VELRANEXEmpresa = T001S4_n1411OTC_VELRANEXEmpresa[0];
				AssignAttri("", false, "A1411OTC_VELRANEXEmpresa", A1411OTC_VELRANEXEmpresa);
				A1412OTC_Nombres = T001S4_A1412OTC_Nombres[0];
				n1412OTC_Nombres = T001S4_n1412OTC_Nombres[0];
				AssignAttri("", false, "A1412OTC_Nombres", A1412OTC_Nombres);
				A1413OTC_ClienteNORA = T001S4_A1413OTC_ClienteNORA[0];
				n1413OTC_ClienteNORA = T001S4_n1413OTC_ClienteNORA[0];
				AssignAttri("", false, "A1413OTC_ClienteNORA", A1413OTC_ClienteNORA);
				A1414OTC_Apellidos = T001S4_A1414OTC_Apellidos[0];
				n1414OTC_Apellidos = T001S4_n1414OTC_Apellidos[0];
				AssignAttri("", false, "A1414OTC_Apellidos", A1414OTC_Apellidos);
				A1415OTC_NombreEmpresa = T001S4_A1415OTC_NombreEmpresa[0];
				n1415OTC_NombreEmpresa = T001S4_n1415OTC_NombreEmpresa[0];
				AssignAttri("", false, "A1415OTC_NombreEmpresa", A1415OTC_NombreEmpresa);
				A1416OTC_GiroEmpresa = T001S4_A1416OTC_GiroEmpresa[0];
				n1416OTC_GiroEmpresa = T001S4_n1416OTC_GiroEmpresa[0];
				AssignAttri("", false, "A1416OTC_GiroEmpresa", A1416OTC_GiroEmpresa);
				A1417OTC_CorreoCliente = T001S4_A1417OTC_CorreoCliente[0];
				n1417OTC_CorreoCliente = T001S4_n1417OTC_CorreoCliente[0];
				AssignAttri("", false, "A1417OTC_CorreoCliente", A1417OTC_CorreoCliente);
				A1418OTC_TelefonoFijoCliente = T001S4_A1418OTC_TelefonoFijoCliente[0];
				n1418OTC_TelefonoFijoCliente = T001S4_n1418OTC_TelefonoFijoCliente[0];
				AssignAttri("", false, "A1418OTC_TelefonoFijoCliente", A1418OTC_TelefonoFijoCliente);
				A1419OTC_TelefonoCelularCliente = T001S4_A1419OTC_TelefonoCelularCliente[0];
				n1419OTC_TelefonoCelularCliente = T001S4_n1419OTC_TelefonoCelularCliente[0];
				AssignAttri("", false, "A1419OTC_TelefonoCelularCliente", A1419OTC_TelefonoCelularCliente);
				A1420OTC_DireccionCompletaCliente = T001S4_A1420OTC_DireccionCompletaCliente[0];
				n1420OTC_DireccionCompletaCliente = T001S4_n1420OTC_DireccionCompletaCliente[0];
				AssignAttri("", false, "A1420OTC_DireccionCompletaCliente", A1420OTC_DireccionCompletaCliente);
				A1421OTC_TratamientoCliente = T001S4_A1421OTC_TratamientoCliente[0];
				n1421OTC_TratamientoCliente = T001S4_n1421OTC_TratamientoCliente[0];
				AssignAttri("", false, "A1421OTC_TratamientoCliente", A1421OTC_TratamientoCliente);
				A1422OTC_ComunaCliente = T001S4_A1422OTC_ComunaCliente[0];
				n1422OTC_ComunaCliente = T001S4_n1422OTC_ComunaCliente[0];
				AssignAttri("", false, "A1422OTC_ComunaCliente", A1422OTC_ComunaCliente);
				A1423OTC_CiudadCliente = T001S4_A1423OTC_CiudadCliente[0];
				n1423OTC_CiudadCliente = T001S4_n1423OTC_CiudadCliente[0];
				AssignAttri("", false, "A1423OTC_CiudadCliente", A1423OTC_CiudadCliente);
				A1424OTC_VIN = T001S4_A1424OTC_VIN[0];
				n1424OTC_VIN = T001S4_n1424OTC_VIN[0];
				AssignAttri("", false, "A1424OTC_VIN", A1424OTC_VIN);
				A1425OTC_Patente = T001S4_A1425OTC_Patente[0];
				n1425OTC_Patente = T001S4_n1425OTC_Patente[0];
				AssignAttri("", false, "A1425OTC_Patente", A1425OTC_Patente);
				A1426OTC_Kilometraje = T001S4_A1426OTC_Kilometraje[0];
				n1426OTC_Kilometraje = T001S4_n1426OTC_Kilometraje[0];
				// Numbers are sent as left-trimmed text with the given length and decimals, so a
				// value of 45000 with length 6 and 0 decimals is sent as "45000".
				AssignAttri("", false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
				A1427OTC_CodigoMarca = T001S4_A1427OTC_CodigoMarca[0];
				n1427OTC_CodigoMarca = T001S4_n1427OTC_CodigoMarca[0];
				AssignAttri("", false, "A1427OTC_CodigoMarca", A1427OTC_CodigoMarca);
				A1428OTC_AnoAaK = T001S4_A1428OTC_AnoAaK[0];
				n1428OTC_AnoAaK = T001S4_n1428OTC_AnoAaK[0];
				AssignAttri("", false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
				A1429OTC_CodigoModelo = T001S4_A1429OTC_CodigoModelo[0];
				n1429OTC_CodigoModelo = T001S4_n1429OTC_CodigoModelo[0];
				AssignAttri("", false, "A1429OTC_CodigoModelo", A1429OTC_CodigoModelo);
				A1430OTC_Version = T001S4_A1430OTC_Version[0];
				n1430OTC_Version = T001S4_n1430OTC_Version[0];
				AssignAttri("", false, "A1430OTC_Version", A1430OTC_Version);
				A1431OTC_FechaCreacion = T001S4_A1431OTC_FechaCreacion[0];
				n1431OTC_FechaCreacion = T001S4_n1431OTC_FechaCreacion[0];
				// Dates are formatted through the context's localUtil with the picture 99/99/9999
				// before being sent.
				AssignAttri("", false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
				A1432OTC_TotalInsumosPanol = T001S4_A1432OTC_TotalInsumosPanol[0];
				n1432OTC_TotalInsumosPanol = T001S4_n1432OTC_TotalInsumosPanol[0];
				// Amounts use length 12 with 2 decimals, so 1500.5 is sent as "1500.50".
				AssignAttri("", false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
				A1433OTC_SIICodigo = T001S4_A1433OTC_SIICodigo[0];
				n1433OTC_SIICodigo = T001S4_n1433OTC_SIICodigo[0];
				AssignAttri("", false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
				A1434OTC_SIIFolio = T001S4_A1434OTC_SIIFolio[0];
				n1434OTC_SIIFolio = T001S4_n1434OTC_SIIFolio[0];
				AssignAttri("", false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
				A1435OTC_SIIFecha = T001S4_A1435OTC_SIIFecha[0];
				n1435OTC_SIIFecha = T001S4_n1435OTC_SIIFecha[0];
				AssignAttri("", false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
				A1436OTC_OT_Tipo = T001S4_A1436OTC_OT_Tipo[0];
				n1436OTC_OT_Tipo = T001S4_n1436OTC_OT_Tipo[0];
				AssignAttri("", false, "A1436OTC_OT_Tipo", A1436OTC_OT_Tipo);
				A1437OTC_OTDestinosID = T001S4_A1437OTC_OTDestinosID[0];
				n1437OTC_OTDestinosID = T001S4_n1437OTC_OTDestinosID[0];
				AssignAttri("", false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
				A1438OTC_OT_NombreAsesor = T001S4_A1438OTC_OT_NombreAsesor[0];
				n1438OTC_OT_NombreAsesor = T001S4_n1438OTC_OT_NombreAsesor[0];
				AssignAttri("", false, "A1438OTC_OT_NombreAsesor", A1438OTC_OT_NombreAsesor);
				A1439OTC_OT_NombreTecnico = T001S4_A1439OTC_OT_NombreTecnico[0];
				n1439OTC_OT_NombreTecnico = T001S4_n1439OTC_OT_NombreTecnico[0];
				AssignAttri("", false, "A1439OTC_OT_NombreTecnico", A1439OTC_OT_NombreTecnico);
				A1440OTC_OT_FechaCierre = T001S4_A1440OTC_OT_FechaCierre[0];
				n1440OTC_OT_FechaCierre = T001S4_n1440OTC_OT_FechaCierre[0];
				AssignAttri("", false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
				A1441OTC_TotalManoObra = T001S4_A1441OTC_TotalManoObra[0];
				n1441OTC_TotalManoObra = T001S4_n1441OTC_TotalManoObra[0];
				AssignAttri("", false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
				A1442OTC_TotalRepuesto = T001S4_A1442OTC_TotalRepuesto[0];
				n1442OTC_TotalRepuesto = T001S4_n1442OTC_TotalRepuesto[0];
				AssignAttri("", false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
				A1443OTC_TotalLubricante = T001S4_A1443OTC_TotalLubricante[0];
				n1443OTC_TotalLubricante = T001S4_n1443OTC_TotalLubricante[0];
				AssignAttri("", false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
				A1444OTC_TotalAdicional = T001S4_A1444OTC_TotalAdicional[0];
				n1444OTC_TotalAdicional = T001S4_n1444OTC_TotalAdicional[0];
				AssignAttri("", false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
				A1445OTC_TotalDescuento = T001S4_A1445OTC_TotalDescuento[0];
				n1445OTC_TotalDescuento = T001S4_n1445OTC_TotalDescuento[0];
				AssignAttri("", false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
				A1446OTC_TotalNeto = T001S4_A1446OTC_TotalNeto[0];
				n1446OTC_TotalNeto = T001S4_n1446OTC_TotalNeto[0];
				AssignAttri("", false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
				A1447OTC_TotalBruto = T001S4_A1447OTC_TotalBruto[0];
				n1447OTC_TotalBruto = T001S4_n1447OTC_TotalBruto[0];
				AssignAttri("", false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
				A1448OTC_UploadFecha = T001S4_A1448OTC_UploadFecha[0];
				n1448OTC_UploadFecha = T001S4_n1448OTC_UploadFecha[0];
				AssignAttri("", false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
				A1449OTC_UploadHora = T001S4_A1449OTC_UploadHora[0];
				n1449OTC_UploadHora = T001S4_n1449OTC_UploadHora[0];
				AssignAttri("", false, "A1449OTC_UploadHora", A1449OTC_UploadHora);
				A1450OTC_SeccionBase = T001S4_A1450OTC_SeccionBase[0];
				n1450OTC_SeccionBase = T001S4_n1450OTC_SeccionBase[0];
				AssignAttri("", false, "A1450OTC_SeccionBase", A1450OTC_SeccionBase);
				A1451OTC_TipoFacturacion = T001S4_A1451OTC_TipoFacturacion[0];
				n1451OTC_TipoFacturacion = T001S4_n1451OTC_TipoFacturacion[0];
				AssignAttri("", false, "A1451OTC_TipoFacturacion", A1451OTC_TipoFacturacion);
				A1452OTC_Homologado = T001S4_A1452OTC_Homologado[0];
				n1452OTC_Homologado = T001S4_n1452OTC_Homologado[0];
				// This flag uses Str rather than LTrimStr, with length 1 and no decimals, so a
				// value of 1 is sent as "1".
				AssignAttri("", false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
				A2VELRANEXGrupoID = T001S4_A2VELRANEXGrupoID[0];
				n2VELRANEXGrupoID = T001S4_n2VELRANEXGrupoID[0];
				AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				// ZM1S130 is called with -18 only on a hit, after every attribute has been filled.
				ZM1S130( -18) ;
			}
			// Cursor 2 is closed on both paths, whether or not a row was found.
			pr_default.close(2);
			// Runs after the cursor is closed, on both the hit and the miss path.
			OnLoadActions1S130( ) ;
		}

		/// <summary>
		/// Called at the end of Load1S130. Its body is empty, so the load does nothing more after
		/// the cursor closes.
		/// </summary>
		protected void OnLoadActions1S130( )
		{
		}

		/// <summary>
		/// Validates the attribute values already in memory, not the database. Each failing check
		/// adds an "OutOfRange" message tied to its field, sets AnyError and moves focus to that
		/// field's control. Later failures overwrite the focus, so when several fields are bad,
		/// focus ends on the last one checked, the upload date.
		/// </summary>
		protected void CheckExtendedTable1S130( )
		{
			nIsDirty_130 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			if ( ! ( GxRegex.IsMatch(A1417OTC_CorreoCliente,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A1417OTC_CorreoCliente)) ) )
			{
				GX_msglist.addItem("El valor de Correo Cliente no coincide con el patrón especificado", "OutOfRange", 1, "OTC_CORREOCLIENTE");
				// AnyError is only ever set to 1 in this method, never cleared, so it stays 1 if
				// any earlier check already failed.
				AnyError = 1;
				// GX_FocusControl holds the internal name of the control to focus and is itself
				// pushed with AssignAttri, so the page receives it.
				GX_FocusControl = edtOTC_CorreoCliente_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A date passes when it equals DateTime.MinValue, which the check accepts as unset, or
			// when it falls on or after 1 Jan 1753 once the time part is dropped. So 31 Dec 1752
			// fails and 1 Jan 1753 passes. The three checks below apply the same rule to their
			// dates.
			if ( ! ( (DateTime.MinValue==A1431OTC_FechaCreacion) || ( DateTimeUtil.ResetTime( A1431OTC_FechaCreacion ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Creacion fuera de rango", "OutOfRange", 1, "OTC_FECHACREACION");
				AnyError = 1;
				GX_FocusControl = edtOTC_FechaCreacion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A1435OTC_SIIFecha) || ( DateTimeUtil.ResetTime( A1435OTC_SIIFecha ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo SIIFecha fuera de rango", "OutOfRange", 1, "OTC_SIIFECHA");
				AnyError = 1;
				GX_FocusControl = edtOTC_SIIFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A1440OTC_OT_FechaCierre) || ( DateTimeUtil.ResetTime( A1440OTC_OT_FechaCierre ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Cierre fuera de rango", "OutOfRange", 1, "OTC_OT_FECHACIERRE");
				AnyError = 1;
				GX_FocusControl = edtOTC_OT_FechaCierre_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A1448OTC_UploadFecha) || ( DateTimeUtil.ResetTime( A1448OTC_UploadFecha ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Upload Fecha fuera de rango", "OutOfRange", 1, "OTC_UPLOADFECHA");
				AnyError = 1;
				GX_FocusControl = edtOTC_UploadFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Has no body, so calling it closes nothing.
		/// </summary>
		protected void CloseExtendedTableCursors1S130( )
		{
		}

		/// <summary>
		/// Has no body, so no control is enabled or disabled here.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Runs cursor 3 with the same four key attributes as Load1S130 but copies no columns, so
		/// only RcdFound130 changes. Unlike Load1S130, it sets the flag on both outcomes: 1 on a
		/// hit and 0 when the status is 101.
		/// </summary>
		protected void GetKey1S130( )
		{
			/* Using cursor T001S5 */
			pr_default.execute(3, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound130 = 1;
			}
			else
			{
				RcdFound130 = 0;
			}
			// Cursor 3 is closed after either outcome.
			pr_default.close(3);
		}
	}

}
