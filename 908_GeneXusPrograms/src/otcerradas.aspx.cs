/*
 * Rebuilds a single-record form's state at the start of each server request, then decides what the
 * page does next. On a POST it restores previous values and page settings from hidden fields and
 * re-reads every visible input with range and date checks. When a key field differs from its
 * posted previous value outside insert mode, it also verifies a hash built from the session
 * cookie. On any other method it either opens the record read-only for the "viewer" parameter or
 * loads it by primary key for the current mode, confirming at once in delete mode. Errors are
 * shared through AnyError, wbErr, GX_msglist and GX_FocusControl, and parsed values go to the
 * client through AssignAttri.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class otcerradas : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs once per request, before the rest of the page lifecycle. When AnyError is still
		/// zero after the start event and the defaults, every path ends by running
		/// standaloneNotModal, plus standaloneModal on non-POST requests. The one exception is the
		/// 403 path, which returns before either step runs.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The start flag is held at 0 while E111S2 runs and becomes 1 only after that call
			// returns. Its value therefore shows whether the start event has completed.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E111S2 */
			E111S2 ();
			context.wbGlbDoneStart = 1;

			// Runs after E111S2 and before any request value is read, so every value read below is
			// assigned after these defaults.
			assign_properties_default( );

			// If the start event or the defaults recorded an error, nothing below runs: no input
			// is read and neither standalone step is called.
			if ( AnyError == 0 )
			{
				// Only an exact "POST" reads the hidden and visible form fields. Any other method,
				// such as the first GET, takes the else branch and works from the first web
				// parameter and named URL parameters.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Z-prefixed values are previous values echoed back in hidden fields. They are
					// parsed like the visible inputs but get no range check, and the cast drops
					// any fraction. The four key values among them are compared with the fresh
					// input at the hash check further down.
					Z1405OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( "Z1405OTC_VELRANEXCodigo"), ",", ".")) ;
					Z1406OTC_Agente = (int)(context.localUtil.CToN( cgiGet( "Z1406OTC_Agente"), ",", ".")) ;
					// String keys and text fields are taken from the hidden fields exactly as
					// posted, with no case conversion.
					Z1407OTC_TipoDocto = cgiGet( "Z1407OTC_TipoDocto") ;
					Z1408OTC_NumeroBoleta = cgiGet( "Z1408OTC_NumeroBoleta") ;
					Z1409OTC_RutCliente = cgiGet( "Z1409OTC_RutCliente") ;
					n1409OTC_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1409OTC_RutCliente)) ? true : false) ;
					Z1410OTC_VELRANEXNombre = cgiGet( "Z1410OTC_VELRANEXNombre") ;
					n1410OTC_VELRANEXNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A1410OTC_VELRANEXNombre)) ? true : false) ;
					Z1411OTC_VELRANEXEmpresa = cgiGet( "Z1411OTC_VELRANEXEmpresa") ;
					n1411OTC_VELRANEXEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1411OTC_VELRANEXEmpresa)) ? true : false) ;
					Z1412OTC_Nombres = cgiGet( "Z1412OTC_Nombres") ;
					n1412OTC_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A1412OTC_Nombres)) ? true : false) ;
					Z1413OTC_ClienteNORA = cgiGet( "Z1413OTC_ClienteNORA") ;
					n1413OTC_ClienteNORA = (String.IsNullOrEmpty(StringUtil.RTrim( A1413OTC_ClienteNORA)) ? true : false) ;
					Z1414OTC_Apellidos = cgiGet( "Z1414OTC_Apellidos") ;
					n1414OTC_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A1414OTC_Apellidos)) ? true : false) ;
					Z1415OTC_NombreEmpresa = cgiGet( "Z1415OTC_NombreEmpresa") ;
					n1415OTC_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1415OTC_NombreEmpresa)) ? true : false) ;
					Z1416OTC_GiroEmpresa = cgiGet( "Z1416OTC_GiroEmpresa") ;
					n1416OTC_GiroEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1416OTC_GiroEmpresa)) ? true : false) ;
					Z1417OTC_CorreoCliente = cgiGet( "Z1417OTC_CorreoCliente") ;
					n1417OTC_CorreoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1417OTC_CorreoCliente)) ? true : false) ;
					Z1418OTC_TelefonoFijoCliente = cgiGet( "Z1418OTC_TelefonoFijoCliente") ;
					n1418OTC_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1418OTC_TelefonoFijoCliente)) ? true : false) ;
					Z1419OTC_TelefonoCelularCliente = cgiGet( "Z1419OTC_TelefonoCelularCliente") ;
					n1419OTC_TelefonoCelularCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1419OTC_TelefonoCelularCliente)) ? true : false) ;
					Z1420OTC_DireccionCompletaCliente = cgiGet( "Z1420OTC_DireccionCompletaCliente") ;
					n1420OTC_DireccionCompletaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1420OTC_DireccionCompletaCliente)) ? true : false) ;
					Z1421OTC_TratamientoCliente = cgiGet( "Z1421OTC_TratamientoCliente") ;
					n1421OTC_TratamientoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1421OTC_TratamientoCliente)) ? true : false) ;
					Z1422OTC_ComunaCliente = cgiGet( "Z1422OTC_ComunaCliente") ;
					n1422OTC_ComunaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1422OTC_ComunaCliente)) ? true : false) ;
					Z1423OTC_CiudadCliente = cgiGet( "Z1423OTC_CiudadCliente") ;
					n1423OTC_CiudadCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1423OTC_CiudadCliente)) ? true : false) ;
					Z1424OTC_VIN = cgiGet( "Z1424OTC_VIN") ;
					n1424OTC_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A1424OTC_VIN)) ? true : false) ;
					Z1425OTC_Patente = cgiGet( "Z1425OTC_Patente") ;
					n1425OTC_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A1425OTC_Patente)) ? true : false) ;
					// The previous mileage goes through the same CToN parse and int cast as the
					// key fields, with no bounds applied.
					Z1426OTC_Kilometraje = (int)(context.localUtil.CToN( cgiGet( "Z1426OTC_Kilometraje"), ",", ".")) ;
					n1426OTC_Kilometraje = ((0==A1426OTC_Kilometraje) ? true : false) ;
					Z1427OTC_CodigoMarca = cgiGet( "Z1427OTC_CodigoMarca") ;
					n1427OTC_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1427OTC_CodigoMarca)) ? true : false) ;
					Z1428OTC_AnoAaK = (short)(context.localUtil.CToN( cgiGet( "Z1428OTC_AnoAaK"), ",", ".")) ;
					n1428OTC_AnoAaK = ((0==A1428OTC_AnoAaK) ? true : false) ;
					Z1429OTC_CodigoModelo = cgiGet( "Z1429OTC_CodigoModelo") ;
					n1429OTC_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1429OTC_CodigoModelo)) ? true : false) ;
					Z1430OTC_Version = cgiGet( "Z1430OTC_Version") ;
					n1430OTC_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1430OTC_Version)) ? true : false) ;
					// Dates from hidden fields are parsed with format code 0. Visible date inputs
					// below use code 2 and are validated with VCDate first.
					Z1431OTC_FechaCreacion = context.localUtil.CToD( cgiGet( "Z1431OTC_FechaCreacion"), 0) ;
					n1431OTC_FechaCreacion = ((DateTime.MinValue==A1431OTC_FechaCreacion) ? true : false) ;
					// Decimal totals keep their fractional part here, unlike the int, short and
					// long fields, whose casts truncate.
					Z1432OTC_TotalInsumosPanol = context.localUtil.CToN( cgiGet( "Z1432OTC_TotalInsumosPanol"), ",", ".") ;
					n1432OTC_TotalInsumosPanol = (Convert.ToDecimal(0)==A1432OTC_TotalInsumosPanol) ;
					Z1433OTC_SIICodigo = (short)(context.localUtil.CToN( cgiGet( "Z1433OTC_SIICodigo"), ",", ".")) ;
					n1433OTC_SIICodigo = ((0==A1433OTC_SIICodigo) ? true : false) ;
					Z1434OTC_SIIFolio = (long)(context.localUtil.CToN( cgiGet( "Z1434OTC_SIIFolio"), ",", ".")) ;
					n1434OTC_SIIFolio = ((0==A1434OTC_SIIFolio) ? true : false) ;
					Z1435OTC_SIIFecha = context.localUtil.CToD( cgiGet( "Z1435OTC_SIIFecha"), 0) ;
					n1435OTC_SIIFecha = ((DateTime.MinValue==A1435OTC_SIIFecha) ? true : false) ;
					Z1436OTC_OT_Tipo = cgiGet( "Z1436OTC_OT_Tipo") ;
					n1436OTC_OT_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A1436OTC_OT_Tipo)) ? true : false) ;
					Z1437OTC_OTDestinosID = (short)(context.localUtil.CToN( cgiGet( "Z1437OTC_OTDestinosID"), ",", ".")) ;
					n1437OTC_OTDestinosID = ((0==A1437OTC_OTDestinosID) ? true : false) ;
					Z1438OTC_OT_NombreAsesor = cgiGet( "Z1438OTC_OT_NombreAsesor") ;
					n1438OTC_OT_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1438OTC_OT_NombreAsesor)) ? true : false) ;
					Z1439OTC_OT_NombreTecnico = cgiGet( "Z1439OTC_OT_NombreTecnico") ;
					n1439OTC_OT_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A1439OTC_OT_NombreTecnico)) ? true : false) ;
					Z1440OTC_OT_FechaCierre = context.localUtil.CToD( cgiGet( "Z1440OTC_OT_FechaCierre"), 0) ;
					n1440OTC_OT_FechaCierre = ((DateTime.MinValue==A1440OTC_OT_FechaCierre) ? true : false) ;
					Z1441OTC_TotalManoObra = context.localUtil.CToN( cgiGet( "Z1441OTC_TotalManoObra"), ",", ".") ;
					n1441OTC_TotalManoObra = (Convert.ToDecimal(0)==A1441OTC_TotalManoObra) ;
					Z1442OTC_TotalRepuesto = context.localUtil.CToN( cgiGet( "Z1442OTC_TotalRepuesto"), ",", ".") ;
					n1442OTC_TotalRepuesto = (Convert.ToDecimal(0)==A1442OTC_TotalRepuesto) ;
					Z1443OTC_TotalLubricante = context.localUtil.CToN( cgiGet( "Z1443OTC_TotalLubricante"), ",", ".") ;
					n1443OTC_TotalLubricante = (Convert.ToDecimal(0)==A1443OTC_TotalLubricante) ;
					Z1444OTC_TotalAdicional = context.localUtil.CToN( cgiGet( "Z1444OTC_TotalAdicional"), ",", ".") ;
					n1444OTC_TotalAdicional = (Convert.ToDecimal(0)==A1444OTC_TotalAdicional) ;
					Z1445OTC_TotalDescuento = context.localUtil.CToN( cgiGet( "Z1445OTC_TotalDescuento"), ",", ".") ;
					n1445OTC_TotalDescuento = (Convert.ToDecimal(0)==A1445OTC_TotalDescuento) ;
					Z1446OTC_TotalNeto = context.localUtil.CToN( cgiGet( "Z1446OTC_TotalNeto"), ",", ".") ;
					n1446OTC_TotalNeto = (Convert.ToDecimal(0)==A1446OTC_TotalNeto) ;
					Z1447OTC_TotalBruto = context.localUtil.CToN( cgiGet( "Z1447OTC_TotalBruto"), ",", ".") ;
					n1447OTC_TotalBruto = (Convert.ToDecimal(0)==A1447OTC_TotalBruto) ;
					Z1448OTC_UploadFecha = context.localUtil.CToD( cgiGet( "Z1448OTC_UploadFecha"), 0) ;
					n1448OTC_UploadFecha = ((DateTime.MinValue==A1448OTC_UploadFecha) ? true : false) ;
					Z1449OTC_UploadHora = cgiGet( "Z1449OTC_UploadHora") ;
					n1449OTC_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1449OTC_UploadHora)) ? true : false) ;
					Z1450OTC_SeccionBase = cgiGet( "Z1450OTC_SeccionBase") ;
					n1450OTC_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1450OTC_SeccionBase)) ? true : false) ;
					Z1451OTC_TipoFacturacion = cgiGet( "Z1451OTC_TipoFacturacion") ;
					n1451OTC_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1451OTC_TipoFacturacion)) ? true : false) ;
					Z1452OTC_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1452OTC_Homologado"), ",", ".")) ;
					n1452OTC_Homologado = ((0==A1452OTC_Homologado) ? true : false) ;
					// The previous group id is restored as text like the other string fields.
					Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID") ;
					n2VELRANEXGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A2VELRANEXGrupoID)) ? true : false) ;
					// The confirmation and modification markers and the transaction mode come back
					// from hidden fields. The mode read here feeds the hashed values built below
					// and the INS test of the key check.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
					Gx_mode = cgiGet( "Mode") ;
					// These AV variables are read from hidden fields with a v prefix. The first
					// one comes from the field named vOTC_CCSCODIGO.
					AV7OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( "vOTC_CCSCODIGO"), ",", ".")) ;
					AV8OTC_Agente = (int)(context.localUtil.CToN( cgiGet( "vOTC_AGENTE"), ",", ".")) ;
					AV9OTC_TipoDocto = cgiGet( "vOTC_TIPODOCTO") ;
					AV10OTC_NumeroBoleta = cgiGet( "vOTC_NUMEROBOLETA") ;
					// The panel control's settings return as separate hidden fields, each named
					// DVPANEL_TABLEATTRIBUTES_ plus the property name. The panel thus keeps its
					// posted state, such as title, collapsed and visible flags, across the round
					// trip.
					Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall") ;
					Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class") ;
					// Boolean panel settings arrive as text and are converted with StrToBool; text
					// settings such as width and height are kept as strings.
					Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled")) ;
					Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width") ;
					Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height") ;
					Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth")) ;
					Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight")) ;
					Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls") ;
					Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader")) ;
					Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title") ;
					Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible")) ;
					Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed")) ;
					Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon")) ;
					Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition") ;
					Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll")) ;
					Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible")) ;
					// The control type is the only numeric panel setting and is parsed and
					// truncated like the integer keys.
					Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", ".")) ;
					// The group id gets no format check. The null flag is cleared, the raw text is
					// published, and the flag is then recomputed, so an empty or all-blank entry
					// counts as null.
					A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname) ;
					n2VELRANEXGrupoID = false ;
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					n2VELRANEXGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A2VELRANEXGrupoID)) ? true : false) ;
					/* Read variables values. */
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_VELRANEXCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_VELRANEXCodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						// Input outside 0..999999, for example "1000000" or "-5", adds the
						// GXM_badnum message tied to OTC_CCSCODIGO. The posted text is parsed
						// twice in the condition, once per bound.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_CCSCODIGO");
						// Setting AnyError does not stop the reading. Every later field is still
						// parsed and checked, so one post can queue several messages.
						AnyError = 1;
						// Each failing field overwrites the focus target, so after all checks the
						// cursor lands on the last invalid field in reading order, not the first.
						GX_FocusControl = edtOTC_VELRANEXCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected entry is replaced by 0, and that 0 is echoed to the client
						// through LTrimStr with width 6 and no decimals.
						A1405OTC_VELRANEXCodigo = 0;
						AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
					}
					else
					{
						// Within range, the cast keeps only the integer part of the parsed value,
						// so a posted 12.7 would be stored as 12.
						A1405OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet(edtOTC_VELRANEXCodigo_Internalname), ",", "."));
						AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
					}
					// The agent field has the same 0..999999 rule and zero reset, with its message
					// tied to OTC_AGENTE.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_Agente_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_Agente_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_AGENTE");
						AnyError = 1;
						GX_FocusControl = edtOTC_Agente_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1406OTC_Agente = 0;
						AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
					}
					else
					{
						A1406OTC_Agente = (int)(context.localUtil.CToN( cgiGet(edtOTC_Agente_Internalname), ",", "."));
						AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
					}
					// Document type and receipt number are taken as typed, with no check and no
					// null flag. Together with the two integer fields above they are the four
					// values compared at the hash check.
					A1407OTC_TipoDocto = cgiGet( edtOTC_TipoDocto_Internalname);
					AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
					A1408OTC_NumeroBoleta = cgiGet( edtOTC_NumeroBoleta_Internalname);
					AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
					// Optional text fields share one pattern: clear the null flag, publish the raw
					// text, then set the flag true when the right-trimmed text is empty. An entry
					// of "   " is therefore flagged null.
					A1409OTC_RutCliente = cgiGet( edtOTC_RutCliente_Internalname);
					n1409OTC_RutCliente = false ;
					AssignAttri("", false, "A1409OTC_RutCliente", A1409OTC_RutCliente);
					n1409OTC_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1409OTC_RutCliente)) ? true : false) ;
					A1410OTC_VELRANEXNombre = cgiGet( edtOTC_VELRANEXNombre_Internalname);
					n1410OTC_VELRANEXNombre = false ;
					AssignAttri("", false, "A1410OTC_VELRANEXNombre", A1410OTC_VELRANEXNombre);
					n1410OTC_VELRANEXNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A1410OTC_VELRANEXNombre)) ? true : false) ;
					A1411OTC_VELRANEXEmpresa = cgiGet( edtOTC_VELRANEXEmpresa_Internalname);
					n1411OTC_VELRANEXEmpresa = false ;
					AssignAttri("", false, "A1411OTC_VELRANEXEmpresa", A1411OTC_VELRANEXEmpresa);
					n1411OTC_VELRANEXEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1411OTC_VELRANEXEmpresa)) ? true : false) ;
					A1412OTC_Nombres = cgiGet( edtOTC_Nombres_Internalname);
					n1412OTC_Nombres = false ;
					AssignAttri("", false, "A1412OTC_Nombres", A1412OTC_Nombres);
					n1412OTC_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A1412OTC_Nombres)) ? true : false) ;
					A1413OTC_ClienteNORA = cgiGet( edtOTC_ClienteNORA_Internalname);
					n1413OTC_ClienteNORA = false ;
					AssignAttri("", false, "A1413OTC_ClienteNORA", A1413OTC_ClienteNORA);
					n1413OTC_ClienteNORA = (String.IsNullOrEmpty(StringUtil.RTrim( A1413OTC_ClienteNORA)) ? true : false) ;
					A1414OTC_Apellidos = cgiGet( edtOTC_Apellidos_Internalname);
					n1414OTC_Apellidos = false ;
					AssignAttri("", false, "A1414OTC_Apellidos", A1414OTC_Apellidos);
					n1414OTC_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A1414OTC_Apellidos)) ? true : false) ;
					// The company name is upper-cased before it is stored and published, so it is
					// kept in upper case whatever the user typed.
					A1415OTC_NombreEmpresa = StringUtil.Upper( cgiGet( edtOTC_NombreEmpresa_Internalname));
					n1415OTC_NombreEmpresa = false ;
					AssignAttri("", false, "A1415OTC_NombreEmpresa", A1415OTC_NombreEmpresa);
					n1415OTC_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1415OTC_NombreEmpresa)) ? true : false) ;
					A1416OTC_GiroEmpresa = cgiGet( edtOTC_GiroEmpresa_Internalname);
					n1416OTC_GiroEmpresa = false ;
					AssignAttri("", false, "A1416OTC_GiroEmpresa", A1416OTC_GiroEmpresa);
					n1416OTC_GiroEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1416OTC_GiroEmpresa)) ? true : false) ;
					A1417OTC_CorreoCliente = cgiGet( edtOTC_CorreoCliente_Internalname);
					n1417OTC_CorreoCliente = false ;
					AssignAttri("", false, "A1417OTC_CorreoCliente", A1417OTC_CorreoCliente);
					n1417OTC_CorreoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1417OTC_CorreoCliente)) ? true : false) ;
					A1418OTC_TelefonoFijoCliente = cgiGet( edtOTC_TelefonoFijoCliente_Internalname);
					n1418OTC_TelefonoFijoCliente = false ;
					AssignAttri("", false, "A1418OTC_TelefonoFijoCliente", A1418OTC_TelefonoFijoCliente);
					n1418OTC_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1418OTC_TelefonoFijoCliente)) ? true : false) ;
					A1419OTC_TelefonoCelularCliente = cgiGet( edtOTC_TelefonoCelularCliente_Internalname);
					n1419OTC_TelefonoCelularCliente = false ;
					AssignAttri("", false, "A1419OTC_TelefonoCelularCliente", A1419OTC_TelefonoCelularCliente);
					n1419OTC_TelefonoCelularCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1419OTC_TelefonoCelularCliente)) ? true : false) ;
					A1420OTC_DireccionCompletaCliente = cgiGet( edtOTC_DireccionCompletaCliente_Internalname);
					n1420OTC_DireccionCompletaCliente = false ;
					AssignAttri("", false, "A1420OTC_DireccionCompletaCliente", A1420OTC_DireccionCompletaCliente);
					n1420OTC_DireccionCompletaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1420OTC_DireccionCompletaCliente)) ? true : false) ;
					A1421OTC_TratamientoCliente = cgiGet( edtOTC_TratamientoCliente_Internalname);
					n1421OTC_TratamientoCliente = false ;
					AssignAttri("", false, "A1421OTC_TratamientoCliente", A1421OTC_TratamientoCliente);
					n1421OTC_TratamientoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1421OTC_TratamientoCliente)) ? true : false) ;
					A1422OTC_ComunaCliente = cgiGet( edtOTC_ComunaCliente_Internalname);
					n1422OTC_ComunaCliente = false ;
					AssignAttri("", false, "A1422OTC_ComunaCliente", A1422OTC_ComunaCliente);
					n1422OTC_ComunaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1422OTC_ComunaCliente)) ? true : false) ;
					A1423OTC_CiudadCliente = cgiGet( edtOTC_CiudadCliente_Internalname);
					n1423OTC_CiudadCliente = false ;
					AssignAttri("", false, "A1423OTC_CiudadCliente", A1423OTC_CiudadCliente);
					n1423OTC_CiudadCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1423OTC_CiudadCliente)) ? true : false) ;
					A1424OTC_VIN = cgiGet( edtOTC_VIN_Internalname);
					n1424OTC_VIN = false ;
					AssignAttri("", false, "A1424OTC_VIN", A1424OTC_VIN);
					n1424OTC_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A1424OTC_VIN)) ? true : false) ;
					A1425OTC_Patente = cgiGet( edtOTC_Patente_Internalname);
					n1425OTC_Patente = false ;
					AssignAttri("", false, "A1425OTC_Patente", A1425OTC_Patente);
					n1425OTC_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A1425OTC_Patente)) ? true : false) ;
					// Mileage uses the same 0..999999 bounds: 1000000 is rejected and reset to 0,
					// while 999999 is accepted.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_Kilometraje_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_Kilometraje_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_KILOMETRAJE");
						AnyError = 1;
						GX_FocusControl = edtOTC_Kilometraje_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// The null flag is set false in both branches but recomputed right after
						// the if, so only that final assignment counts.
						A1426OTC_Kilometraje = 0;
						n1426OTC_Kilometraje = false ;
						AssignAttri("", false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
					}
					else
					{
						A1426OTC_Kilometraje = (int)(context.localUtil.CToN( cgiGet(edtOTC_Kilometraje_Internalname), ",", "."));
						n1426OTC_Kilometraje = false ;
						AssignAttri("", false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
					}
					// A numeric field counts as null when its value is 0. A typed "0" and a
					// rejected entry both end with the flag set to true.
					n1426OTC_Kilometraje = ((0==A1426OTC_Kilometraje) ? true : false) ;
					A1427OTC_CodigoMarca = cgiGet( edtOTC_CodigoMarca_Internalname);
					n1427OTC_CodigoMarca = false ;
					AssignAttri("", false, "A1427OTC_CodigoMarca", A1427OTC_CodigoMarca);
					n1427OTC_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1427OTC_CodigoMarca)) ? true : false) ;
					// The year accepts 0..9999, which fits the short cast; 10000 is rejected. The
					// value is echoed with width 4.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_AnoAaK_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_AnoAaK_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_ANOAAK");
						AnyError = 1;
						GX_FocusControl = edtOTC_AnoAaK_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1428OTC_AnoAaK = 0;
						n1428OTC_AnoAaK = false ;
						AssignAttri("", false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
					}
					else
					{
						A1428OTC_AnoAaK = (short)(context.localUtil.CToN( cgiGet(edtOTC_AnoAaK_Internalname), ",", "."));
						n1428OTC_AnoAaK = false ;
						AssignAttri("", false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
					}
					n1428OTC_AnoAaK = ((0==A1428OTC_AnoAaK) ? true : false) ;
					A1429OTC_CodigoModelo = cgiGet( edtOTC_CodigoModelo_Internalname);
					n1429OTC_CodigoModelo = false ;
					AssignAttri("", false, "A1429OTC_CodigoModelo", A1429OTC_CodigoModelo);
					n1429OTC_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1429OTC_CodigoModelo)) ? true : false) ;
					// The version text is upper-cased in the same way as the company name.
					A1430OTC_Version = StringUtil.Upper( cgiGet( edtOTC_Version_Internalname));
					n1430OTC_Version = false ;
					AssignAttri("", false, "A1430OTC_Version", A1430OTC_Version);
					n1430OTC_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1430OTC_Version)) ? true : false) ;
					// VCDate with format code 2 returns 0 for text it cannot read as a date. Only
					// then is GXM_faildate raised, with "Fecha Creacion" as its parameter.
					if ( context.localUtil.VCDate( cgiGet( edtOTC_FechaCreacion_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Creacion"}), 1, "OTC_FECHACREACION");
						AnyError = 1;
						GX_FocusControl = edtOTC_FechaCreacion_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A failed date becomes DateTime.MinValue, which the recompute below turns
						// into null. It is echoed using the 99/99/9999 picture.
						A1431OTC_FechaCreacion = DateTime.MinValue;
						n1431OTC_FechaCreacion = false ;
						AssignAttri("", false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
					}
					else
					{
						// The date is converted with the same format code 2 that validated it, so
						// validation and parsing apply the same rules.
						A1431OTC_FechaCreacion = context.localUtil.CToD( cgiGet( edtOTC_FechaCreacion_Internalname), 2);
						n1431OTC_FechaCreacion = false ;
						AssignAttri("", false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
					}
					// A date counts as null exactly when it equals DateTime.MinValue, which
					// includes every rejected entry.
					n1431OTC_FechaCreacion = ((DateTime.MinValue==A1431OTC_FechaCreacion) ? true : false) ;
					// Money totals accept 0 through 999999999.99: 1000000000 fails, 999999999.99
					// passes. The echo width of 12 with 2 decimals just fits the maximum: nine
					// digits, the point and two decimals.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalInsumosPanol_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalInsumosPanol_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALINSUMOSPANOL");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalInsumosPanol_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1432OTC_TotalInsumosPanol = 0;
						n1432OTC_TotalInsumosPanol = false ;
						AssignAttri("", false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
					}
					else
					{
						A1432OTC_TotalInsumosPanol = context.localUtil.CToN( cgiGet(edtOTC_TotalInsumosPanol_Internalname), ",", ".");
						n1432OTC_TotalInsumosPanol = false ;
						AssignAttri("", false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
					}
					n1432OTC_TotalInsumosPanol = (Convert.ToDecimal(0)==A1432OTC_TotalInsumosPanol) ;
					// The SII code range 0..9999 fits the short cast. It is echoed with width 4,
					// and 0 ends as null.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_SIICodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_SIICodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_SIICODIGO");
						AnyError = 1;
						GX_FocusControl = edtOTC_SIICodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1433OTC_SIICodigo = 0;
						n1433OTC_SIICodigo = false ;
						AssignAttri("", false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
					}
					else
					{
						A1433OTC_SIICodigo = (short)(context.localUtil.CToN( cgiGet(edtOTC_SIICodigo_Internalname), ",", "."));
						n1433OTC_SIICodigo = false ;
						AssignAttri("", false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
					}
					n1433OTC_SIICodigo = ((0==A1433OTC_SIICodigo) ? true : false) ;
					// The folio allows up to twelve digits, 999999999999. That exceeds the int
					// range but fits in long, and it is echoed with width 12.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_SIIFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_SIIFolio_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_SIIFOLIO");
						AnyError = 1;
						GX_FocusControl = edtOTC_SIIFolio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1434OTC_SIIFolio = 0;
						n1434OTC_SIIFolio = false ;
						AssignAttri("", false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
					}
					else
					{
						A1434OTC_SIIFolio = (long)(context.localUtil.CToN( cgiGet(edtOTC_SIIFolio_Internalname), ",", "."));
						n1434OTC_SIIFolio = false ;
						AssignAttri("", false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
					}
					n1434OTC_SIIFolio = ((0==A1434OTC_SIIFolio) ? true : false) ;
					// Same VCDate and CToD treatment as the creation date, with "SIIFecha" as the
					// message parameter.
					if ( context.localUtil.VCDate( cgiGet( edtOTC_SIIFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"SIIFecha"}), 1, "OTC_SIIFECHA");
						AnyError = 1;
						GX_FocusControl = edtOTC_SIIFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1435OTC_SIIFecha = DateTime.MinValue;
						n1435OTC_SIIFecha = false ;
						AssignAttri("", false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
					}
					else
					{
						A1435OTC_SIIFecha = context.localUtil.CToD( cgiGet( edtOTC_SIIFecha_Internalname), 2);
						n1435OTC_SIIFecha = false ;
						AssignAttri("", false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
					}
					n1435OTC_SIIFecha = ((DateTime.MinValue==A1435OTC_SIIFecha) ? true : false) ;
					A1436OTC_OT_Tipo = cgiGet( edtOTC_OT_Tipo_Internalname);
					n1436OTC_OT_Tipo = false ;
					AssignAttri("", false, "A1436OTC_OT_Tipo", A1436OTC_OT_Tipo);
					n1436OTC_OT_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A1436OTC_OT_Tipo)) ? true : false) ;
					// The destination id is limited to 0..9999 and handled like the other short
					// fields, including 0 ending as null.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_OTDestinosID_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_OTDestinosID_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_OTDESTINOSID");
						AnyError = 1;
						GX_FocusControl = edtOTC_OTDestinosID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1437OTC_OTDestinosID = 0;
						n1437OTC_OTDestinosID = false ;
						AssignAttri("", false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
					}
					else
					{
						A1437OTC_OTDestinosID = (short)(context.localUtil.CToN( cgiGet(edtOTC_OTDestinosID_Internalname), ",", "."));
						n1437OTC_OTDestinosID = false ;
						AssignAttri("", false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
					}
					n1437OTC_OTDestinosID = ((0==A1437OTC_OTDestinosID) ? true : false) ;
					A1438OTC_OT_NombreAsesor = cgiGet( edtOTC_OT_NombreAsesor_Internalname);
					n1438OTC_OT_NombreAsesor = false ;
					AssignAttri("", false, "A1438OTC_OT_NombreAsesor", A1438OTC_OT_NombreAsesor);
					n1438OTC_OT_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1438OTC_OT_NombreAsesor)) ? true : false) ;
					A1439OTC_OT_NombreTecnico = cgiGet( edtOTC_OT_NombreTecnico_Internalname);
					n1439OTC_OT_NombreTecnico = false ;
					AssignAttri("", false, "A1439OTC_OT_NombreTecnico", A1439OTC_OT_NombreTecnico);
					n1439OTC_OT_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A1439OTC_OT_NombreTecnico)) ? true : false) ;
					// The closing date is checked and parsed with format code 2, and its message
					// parameter is "Fecha Cierre".
					if ( context.localUtil.VCDate( cgiGet( edtOTC_OT_FechaCierre_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Cierre"}), 1, "OTC_OT_FECHACIERRE");
						AnyError = 1;
						GX_FocusControl = edtOTC_OT_FechaCierre_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1440OTC_OT_FechaCierre = DateTime.MinValue;
						n1440OTC_OT_FechaCierre = false ;
						AssignAttri("", false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
					}
					else
					{
						A1440OTC_OT_FechaCierre = context.localUtil.CToD( cgiGet( edtOTC_OT_FechaCierre_Internalname), 2);
						n1440OTC_OT_FechaCierre = false ;
						AssignAttri("", false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
					}
					n1440OTC_OT_FechaCierre = ((DateTime.MinValue==A1440OTC_OT_FechaCierre) ? true : false) ;
					// The labour total follows the same 0..999999999.99 rule, zero reset on error
					// and zero-means-null handling as every other total.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalManoObra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalManoObra_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALMANOOBRA");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalManoObra_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1441OTC_TotalManoObra = 0;
						n1441OTC_TotalManoObra = false ;
						AssignAttri("", false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
					}
					else
					{
						A1441OTC_TotalManoObra = context.localUtil.CToN( cgiGet(edtOTC_TotalManoObra_Internalname), ",", ".");
						n1441OTC_TotalManoObra = false ;
						AssignAttri("", false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
					}
					n1441OTC_TotalManoObra = (Convert.ToDecimal(0)==A1441OTC_TotalManoObra) ;
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalRepuesto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalRepuesto_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALREPUESTO");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalRepuesto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1442OTC_TotalRepuesto = 0;
						n1442OTC_TotalRepuesto = false ;
						AssignAttri("", false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
					}
					else
					{
						A1442OTC_TotalRepuesto = context.localUtil.CToN( cgiGet(edtOTC_TotalRepuesto_Internalname), ",", ".");
						n1442OTC_TotalRepuesto = false ;
						AssignAttri("", false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
					}
					n1442OTC_TotalRepuesto = (Convert.ToDecimal(0)==A1442OTC_TotalRepuesto) ;
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalLubricante_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalLubricante_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALLUBRICANTE");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalLubricante_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1443OTC_TotalLubricante = 0;
						n1443OTC_TotalLubricante = false ;
						AssignAttri("", false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
					}
					else
					{
						A1443OTC_TotalLubricante = context.localUtil.CToN( cgiGet(edtOTC_TotalLubricante_Internalname), ",", ".");
						n1443OTC_TotalLubricante = false ;
						AssignAttri("", false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
					}
					n1443OTC_TotalLubricante = (Convert.ToDecimal(0)==A1443OTC_TotalLubricante) ;
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalAdicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalAdicional_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALADICIONAL");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalAdicional_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1444OTC_TotalAdicional = 0;
						n1444OTC_TotalAdicional = false ;
						AssignAttri("", false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
					}
					else
					{
						A1444OTC_TotalAdicional = context.localUtil.CToN( cgiGet(edtOTC_TotalAdicional_Internalname), ",", ".");
						n1444OTC_TotalAdicional = false ;
						AssignAttri("", false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
					}
					n1444OTC_TotalAdicional = (Convert.ToDecimal(0)==A1444OTC_TotalAdicional) ;
					// The discount must also be non-negative, so a discount of -10 is rejected
					// like any other negative total.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalDescuento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalDescuento_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALDESCUENTO");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalDescuento_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1445OTC_TotalDescuento = 0;
						n1445OTC_TotalDescuento = false ;
						AssignAttri("", false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
					}
					else
					{
						A1445OTC_TotalDescuento = context.localUtil.CToN( cgiGet(edtOTC_TotalDescuento_Internalname), ",", ".");
						n1445OTC_TotalDescuento = false ;
						AssignAttri("", false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
					}
					n1445OTC_TotalDescuento = (Convert.ToDecimal(0)==A1445OTC_TotalDescuento) ;
					// The net and gross totals are each checked against the range alone. Nothing
					// in this method relates them to the other totals.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalNeto_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALNETO");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalNeto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1446OTC_TotalNeto = 0;
						n1446OTC_TotalNeto = false ;
						AssignAttri("", false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
					}
					else
					{
						A1446OTC_TotalNeto = context.localUtil.CToN( cgiGet(edtOTC_TotalNeto_Internalname), ",", ".");
						n1446OTC_TotalNeto = false ;
						AssignAttri("", false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
					}
					n1446OTC_TotalNeto = (Convert.ToDecimal(0)==A1446OTC_TotalNeto) ;
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_TotalBruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_TotalBruto_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_TOTALBRUTO");
						AnyError = 1;
						GX_FocusControl = edtOTC_TotalBruto_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1447OTC_TotalBruto = 0;
						n1447OTC_TotalBruto = false ;
						AssignAttri("", false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
					}
					else
					{
						A1447OTC_TotalBruto = context.localUtil.CToN( cgiGet(edtOTC_TotalBruto_Internalname), ",", ".");
						n1447OTC_TotalBruto = false ;
						AssignAttri("", false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
					}
					n1447OTC_TotalBruto = (Convert.ToDecimal(0)==A1447OTC_TotalBruto) ;
					// The upload date follows the date rule. The upload time just below is plain
					// text with no format check.
					if ( context.localUtil.VCDate( cgiGet( edtOTC_UploadFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Upload Fecha"}), 1, "OTC_UPLOADFECHA");
						AnyError = 1;
						GX_FocusControl = edtOTC_UploadFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1448OTC_UploadFecha = DateTime.MinValue;
						n1448OTC_UploadFecha = false ;
						AssignAttri("", false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
					}
					else
					{
						A1448OTC_UploadFecha = context.localUtil.CToD( cgiGet( edtOTC_UploadFecha_Internalname), 2);
						n1448OTC_UploadFecha = false ;
						AssignAttri("", false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
					}
					n1448OTC_UploadFecha = ((DateTime.MinValue==A1448OTC_UploadFecha) ? true : false) ;
					// The upload time, section and billing type are free text that only go through
					// the empty-means-null rule.
					A1449OTC_UploadHora = cgiGet( edtOTC_UploadHora_Internalname);
					n1449OTC_UploadHora = false ;
					AssignAttri("", false, "A1449OTC_UploadHora", A1449OTC_UploadHora);
					n1449OTC_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1449OTC_UploadHora)) ? true : false) ;
					A1450OTC_SeccionBase = cgiGet( edtOTC_SeccionBase_Internalname);
					n1450OTC_SeccionBase = false ;
					AssignAttri("", false, "A1450OTC_SeccionBase", A1450OTC_SeccionBase);
					n1450OTC_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1450OTC_SeccionBase)) ? true : false) ;
					A1451OTC_TipoFacturacion = cgiGet( edtOTC_TipoFacturacion_Internalname);
					n1451OTC_TipoFacturacion = false ;
					AssignAttri("", false, "A1451OTC_TipoFacturacion", A1451OTC_TipoFacturacion);
					n1451OTC_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1451OTC_TipoFacturacion)) ? true : false) ;
					// This field accepts only 0..9, so 10 or -1 is rejected and reset to 0.
					if ( ( context.localUtil.CToN( cgiGet(edtOTC_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtOTC_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OTC_HOMOLOGADO");
						AnyError = 1;
						GX_FocusControl = edtOTC_Homologado_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1452OTC_Homologado = 0;
						n1452OTC_Homologado = false ;
						// Unlike the other numbers, this field is echoed with Str and width 1,
						// which holds any value from 0 to 9.
						AssignAttri("", false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
					}
					else
					{
						A1452OTC_Homologado = (short)(context.localUtil.CToN( cgiGet(edtOTC_Homologado_Internalname), ",", "."));
						n1452OTC_Homologado = false ;
						AssignAttri("", false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
					}
					n1452OTC_Homologado = ((0==A1452OTC_Homologado) ? true : false) ;
					/* Read saved values. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
					// forbiddenHiddens collects the values covered by the hash. It holds a fixed
					// salt entry, "hsh" plus the object name, and the mode.
					forbiddenHiddens = new PrireNor();
					forbiddenHiddens.Add("hshsalt", "hsh"+"OTCerradas");
					// The mode is stored upper-cased through the "@!" picture with trailing blanks
					// removed. Whenever the check runs, a post whose Mode differs from the hashed
					// one fails it.
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					// hsh is the hash value posted by the client. It is compared below against the
					// text of the collected values.
					hsh = cgiGet( "hsh") ;
					// The hash is verified only when at least one of the four key values differs
					// from its Z copy and the mode is not INS. Editing the receipt number in UPD
					// mode triggers the check; an insert, or a post with unchanged keys, skips it.
					if ( ( ( A1405OTC_VELRANEXCodigo != Z1405OTC_VELRANEXCodigo ) || ( A1406OTC_Agente != Z1406OTC_Agente ) || ( StringUtil.StrCmp(A1407OTC_TipoDocto, Z1407OTC_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A1408OTC_NumeroBoleta, Z1408OTC_NumeroBoleta) != 0 ) ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && !GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey))
					{
						// The log entry carries the collected values as JSON, so the failing mode
						// and salt can be seen.
						GXUtil.WriteLogError("otcerradas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						// Status code and description are both set to 403, and a minimal HTML body
						// is written directly to the response.
						context.HttpContext.Response.StatusDescription = 403.ToString() ;
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						// AnyError is set and the method returns, so neither standalone step runs
						// for this request.
						AnyError = 1 ;
						return  ;
					}
					// Reached only when the hash check passed or was not needed; on a POST this is
					// the only standalone step.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request the non-modal step runs first, and the modal step
					// later runs in both branches.
					standaloneNotModal( ) ;
					// A first web parameter equal to "viewer" opens the record in display mode,
					// with its keys taken from named URL parameters.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// NumberUtil.Val with "." parses each numeric key from the URL, and the
						// int cast drops any fraction.
						A1405OTC_VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "OTC_VELRANEXCodigo"), "."));
						AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
						A1406OTC_Agente = (int)(NumberUtil.Val( GetPar( "OTC_Agente"), "."));
						AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
						A1407OTC_TipoDocto = GetPar( "OTC_TipoDocto");
						AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
						A1408OTC_NumeroBoleta = GetPar( "OTC_NumeroBoleta");
						AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
						// The record is fetched by the four key values just set. The mode is set
						// to DSP again after the fetch, so the page ends in display mode with
						// standard buttons disabled.
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						// The modal step runs last in the viewer path, after the mode is fixed to
						// DSP.
						standaloneModal( ) ;
					}
					else
					{
						// In display mode, Gx_mode is switched to UPD and straight back to the
						// saved value, and each change is published through AssignAttri. The mode
						// left afterwards is the one that came in.
						if ( IsDsp( ) )
						{
							sMode130 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Gx_mode = sMode130;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// Modal settings are applied before the lookup, for every mode in this
						// branch.
						standaloneModal( ) ;
						// Insert mode skips the lookup; every other mode loads the record by
						// primary key first.
						if ( ! (IsIns( )) )
						{
							getByPrimaryKey( ) ;
							// RcdFound130 equal to 1 means the lookup found the record. Any other
							// value is reported below as GXM_noinsert against OTC_CCSCODIGO.
							if ( RcdFound130 == 1 )
							{
								// In delete mode the confirmation step runs as soon as the record
								// is loaded, before any user input arrives.
								if ( IsDlt( ) )
								{
									/* Confirm record */
									CONFIRM_1S0( ) ;
									// Focus moves to the enter button only when confirmation left
									// AnyError at 0. On error, focus stays wherever the
									// confirmation step put it.
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// When the record is not found, the message, the error flag and
								// focus on the code field are set for any requested mode other
								// than insert.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "OTC_CCSCODIGO");
								AnyError = 1;
								GX_FocusControl = edtOTC_VELRANEXCodigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
	}
}
