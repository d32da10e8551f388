/*
 * Resets the in-memory record state of the garneren data area to blank values, and registers the
 * page's style sheets and script sources. The state covers a header record (the 0G103 methods) and
 * six detail levels (0G104 through 0G109), and each level follows the same pattern. An InitAll
 * method clears that level's key attributes and then calls the matching InitializeNonKey method,
 * which clears the non-key attributes, their n-prefixed null flags and the matching Z-prefixed
 * fields. Header values are also pushed to the client through AssignAttri, while the detail levels
 * only change fields. init_level_properties104 restores the enabled state of one detail edit
 * control from its stored default.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.VisualComponents;
namespace GeneXus.Programs {
	public partial class garneren : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key header attribute, and each one goes through the same four steps.
		/// The value is set to "", 0 or DateTime.MinValue, its null flag is set to false, the
		/// formatted value is sent with AssignAttri, and then the flag is recomputed from the
		/// value. Because each value has just been blanked, each recomputed flag ends up true. For
		/// example, A989OTDestinosID becomes 0, "0" is sent, and n989OTDestinosID becomes true. The
		/// Z-prefixed fields are cleared at the end without being sent.
		/// </summary>
		protected void InitializeNonKey0G103( )
		{
			A989OTDestinosID = 0;
			n989OTDestinosID = false;
			// LTrimStr formats the number with a length of 4 and 0 decimals and trims leading
			// spaces, so 0 is sent as "0". The cast to decimal is needed because LTrimStr is
			// called here with a decimal.
			AssignAttri("", false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
			// The flag is recomputed only after AssignAttri has run, so the flag is still false
			// during the call. For numeric attributes, zero counts as null.
			n989OTDestinosID = ((0==A989OTDestinosID) ? true : false);
			A960INT_VELRANEXNombre = "";
			n960INT_VELRANEXNombre = false;
			AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
			// RTrim runs before IsNullOrEmpty, so a value made only of trailing spaces also counts
			// as null. For example, "   " trims to "" and gives true.
			n960INT_VELRANEXNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A960INT_VELRANEXNombre)) ? true : false);
			A962INT_VELRANEXEmpresa = "";
			n962INT_VELRANEXEmpresa = false;
			AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
			n962INT_VELRANEXEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A962INT_VELRANEXEmpresa)) ? true : false);
			A417INT_Nombres = "";
			n417INT_Nombres = false;
			AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
			n417INT_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A417INT_Nombres)) ? true : false);
			A546INT_ClienteNORA = "";
			n546INT_ClienteNORA = false;
			AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
			n546INT_ClienteNORA = (String.IsNullOrEmpty(StringUtil.RTrim( A546INT_ClienteNORA)) ? true : false);
			A418INT_Apellidos = "";
			n418INT_Apellidos = false;
			AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
			n418INT_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A418INT_Apellidos)) ? true : false);
			A419INT_NombreEmpresa = "";
			n419INT_NombreEmpresa = false;
			AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
			n419INT_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A419INT_NombreEmpresa)) ? true : false);
			A577INT_Giro = "";
			n577INT_Giro = false;
			AssignAttri("", false, "A577INT_Giro", A577INT_Giro);
			n577INT_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A577INT_Giro)) ? true : false);
			A420INT_Correo = "";
			n420INT_Correo = false;
			AssignAttri("", false, "A420INT_Correo", A420INT_Correo);
			n420INT_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A420INT_Correo)) ? true : false);
			A421INT_TelefonoFijo = "";
			n421INT_TelefonoFijo = false;
			AssignAttri("", false, "A421INT_TelefonoFijo", A421INT_TelefonoFijo);
			n421INT_TelefonoFijo = (String.IsNullOrEmpty(StringUtil.RTrim( A421INT_TelefonoFijo)) ? true : false);
			A422INT_TelefonoCelular = "";
			n422INT_TelefonoCelular = false;
			AssignAttri("", false, "A422INT_TelefonoCelular", A422INT_TelefonoCelular);
			n422INT_TelefonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A422INT_TelefonoCelular)) ? true : false);
			A423INT_DireccionCompleta = "";
			n423INT_DireccionCompleta = false;
			AssignAttri("", false, "A423INT_DireccionCompleta", A423INT_DireccionCompleta);
			n423INT_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A423INT_DireccionCompleta)) ? true : false);
			A817INT_Tratamiento = "";
			n817INT_Tratamiento = false;
			AssignAttri("", false, "A817INT_Tratamiento", A817INT_Tratamiento);
			n817INT_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A817INT_Tratamiento)) ? true : false);
			A424INT_Comuna = "";
			n424INT_Comuna = false;
			AssignAttri("", false, "A424INT_Comuna", A424INT_Comuna);
			n424INT_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A424INT_Comuna)) ? true : false);
			A425INT_Ciudad = "";
			n425INT_Ciudad = false;
			AssignAttri("", false, "A425INT_Ciudad", A425INT_Ciudad);
			n425INT_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A425INT_Ciudad)) ? true : false);
			A426INT_VIN = "";
			n426INT_VIN = false;
			AssignAttri("", false, "A426INT_VIN", A426INT_VIN);
			n426INT_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A426INT_VIN)) ? true : false);
			A1201INT_TGT_Marca = "";
			n1201INT_TGT_Marca = false;
			AssignAttri("", false, "A1201INT_TGT_Marca", A1201INT_TGT_Marca);
			n1201INT_TGT_Marca = (String.IsNullOrEmpty(StringUtil.RTrim( A1201INT_TGT_Marca)) ? true : false);
			A1202INT_TGT_Modelo = "";
			n1202INT_TGT_Modelo = false;
			AssignAttri("", false, "A1202INT_TGT_Modelo", A1202INT_TGT_Modelo);
			n1202INT_TGT_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1202INT_TGT_Modelo)) ? true : false);
			A1203INT_TGT_AaK = DateTime.MinValue;
			n1203INT_TGT_AaK = false;
			// Dates are formatted with the picture "99/99/99" (two-digit year) for this attribute
			// and A433INT_FechaCreacion. The other dates use "99/99/9999". A DateTime.MinValue
			// value is what marks a date as null on the next line.
			AssignAttri("", false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/99"));
			n1203INT_TGT_AaK = ((DateTime.MinValue==A1203INT_TGT_AaK) ? true : false);
			A1204INT_TGT_Version = "";
			n1204INT_TGT_Version = false;
			AssignAttri("", false, "A1204INT_TGT_Version", A1204INT_TGT_Version);
			n1204INT_TGT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1204INT_TGT_Version)) ? true : false);
			A1205INT_TGT_Color = "";
			n1205INT_TGT_Color = false;
			AssignAttri("", false, "A1205INT_TGT_Color", A1205INT_TGT_Color);
			n1205INT_TGT_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A1205INT_TGT_Color)) ? true : false);
			A1206INT_TGT_Motor = "";
			n1206INT_TGT_Motor = false;
			AssignAttri("", false, "A1206INT_TGT_Motor", A1206INT_TGT_Motor);
			n1206INT_TGT_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A1206INT_TGT_Motor)) ? true : false);
			A1207INT_TGT_VFABFAB = "";
			n1207INT_TGT_VFABFAB = false;
			AssignAttri("", false, "A1207INT_TGT_VFABFAB", A1207INT_TGT_VFABFAB);
			n1207INT_TGT_VFABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A1207INT_TGT_VFABFAB)) ? true : false);
			A1208INT_TGT_Comision = "";
			n1208INT_TGT_Comision = false;
			AssignAttri("", false, "A1208INT_TGT_Comision", A1208INT_TGT_Comision);
			n1208INT_TGT_Comision = (String.IsNullOrEmpty(StringUtil.RTrim( A1208INT_TGT_Comision)) ? true : false);
			A1209INT_TGT_ModeloDesc = "";
			n1209INT_TGT_ModeloDesc = false;
			AssignAttri("", false, "A1209INT_TGT_ModeloDesc", A1209INT_TGT_ModeloDesc);
			n1209INT_TGT_ModeloDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A1209INT_TGT_ModeloDesc)) ? true : false);
			A1210INT_TGT_Grupo = "";
			n1210INT_TGT_Grupo = false;
			AssignAttri("", false, "A1210INT_TGT_Grupo", A1210INT_TGT_Grupo);
			n1210INT_TGT_Grupo = (String.IsNullOrEmpty(StringUtil.RTrim( A1210INT_TGT_Grupo)) ? true : false);
			A1211INT_TGT_ColorExt = "";
			n1211INT_TGT_ColorExt = false;
			AssignAttri("", false, "A1211INT_TGT_ColorExt", A1211INT_TGT_ColorExt);
			n1211INT_TGT_ColorExt = (String.IsNullOrEmpty(StringUtil.RTrim( A1211INT_TGT_ColorExt)) ? true : false);
			A427INT_Patente = "";
			n427INT_Patente = false;
			AssignAttri("", false, "A427INT_Patente", A427INT_Patente);
			n427INT_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A427INT_Patente)) ? true : false);
			A428INT_Kilometraje = 0;
			n428INT_Kilometraje = false;
			// The kilometre count is formatted with a length of 6 digits and no decimals, wider
			// than the 4 used for the other small integer attributes.
			AssignAttri("", false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
			n428INT_Kilometraje = ((0==A428INT_Kilometraje) ? true : false);
			A429INT_CodigoMarca = "";
			n429INT_CodigoMarca = false;
			AssignAttri("", false, "A429INT_CodigoMarca", A429INT_CodigoMarca);
			n429INT_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A429INT_CodigoMarca)) ? true : false);
			A430INT_AnoAaK = 0;
			n430INT_AnoAaK = false;
			AssignAttri("", false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
			n430INT_AnoAaK = ((0==A430INT_AnoAaK) ? true : false);
			A431INT_CodigoModelo = "";
			n431INT_CodigoModelo = false;
			AssignAttri("", false, "A431INT_CodigoModelo", A431INT_CodigoModelo);
			n431INT_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A431INT_CodigoModelo)) ? true : false);
			A432INT_Version = "";
			n432INT_Version = false;
			AssignAttri("", false, "A432INT_Version", A432INT_Version);
			n432INT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A432INT_Version)) ? true : false);
			A433INT_FechaCreacion = DateTime.MinValue;
			n433INT_FechaCreacion = false;
			AssignAttri("", false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/99"));
			n433INT_FechaCreacion = ((DateTime.MinValue==A433INT_FechaCreacion) ? true : false);
			A442INT_TotalInsumosPanol = 0;
			n442INT_TotalInsumosPanol = false;
			// This attribute is already decimal, so it needs no cast. It is formatted with length
			// 12 and 2 decimals, and the null test compares it against Convert.ToDecimal(0).
			AssignAttri("", false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
			n442INT_TotalInsumosPanol = ((Convert.ToDecimal(0)==A442INT_TotalInsumosPanol) ? true : false);
			A547INT_SIICodigo = 0;
			n547INT_SIICodigo = false;
			AssignAttri("", false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
			n547INT_SIICodigo = ((0==A547INT_SIICodigo) ? true : false);
			A548INT_SIIFolio = 0;
			n548INT_SIIFolio = false;
			// The folio uses a length of 12 with 0 decimals, so it is formatted as a large integer
			// rather than a 4-digit code.
			AssignAttri("", false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
			n548INT_SIIFolio = ((0==A548INT_SIIFolio) ? true : false);
			A961INT_SIIFecha = DateTime.MinValue;
			n961INT_SIIFecha = false;
			AssignAttri("", false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
			n961INT_SIIFecha = ((DateTime.MinValue==A961INT_SIIFecha) ? true : false);
			A444INT_OT_Tipo = "";
			n444INT_OT_Tipo = false;
			AssignAttri("", false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
			n444INT_OT_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A444INT_OT_Tipo)) ? true : false);
			A581INT_OT_TipoHomologado = "";
			n581INT_OT_TipoHomologado = false;
			AssignAttri("", false, "A581INT_OT_TipoHomologado", A581INT_OT_TipoHomologado);
			n581INT_OT_TipoHomologado = (String.IsNullOrEmpty(StringUtil.RTrim( A581INT_OT_TipoHomologado)) ? true : false);
			A435INT_OT_NombreAsesor = "";
			n435INT_OT_NombreAsesor = false;
			AssignAttri("", false, "A435INT_OT_NombreAsesor", A435INT_OT_NombreAsesor);
			n435INT_OT_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A435INT_OT_NombreAsesor)) ? true : false);
			A436INT_OT_NombreTecnico = "";
			n436INT_OT_NombreTecnico = false;
			AssignAttri("", false, "A436INT_OT_NombreTecnico", A436INT_OT_NombreTecnico);
			n436INT_OT_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A436INT_OT_NombreTecnico)) ? true : false);
			A437INT_OT_FechaCierre = DateTime.MinValue;
			n437INT_OT_FechaCierre = false;
			AssignAttri("", false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
			n437INT_OT_FechaCierre = ((DateTime.MinValue==A437INT_OT_FechaCierre) ? true : false);
			A945INT_TotalMO = 0;
			n945INT_TotalMO = false;
			AssignAttri("", false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
			n945INT_TotalMO = ((Convert.ToDecimal(0)==A945INT_TotalMO) ? true : false);
			A946INT_TotalRepuesto = 0;
			n946INT_TotalRepuesto = false;
			AssignAttri("", false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
			n946INT_TotalRepuesto = ((Convert.ToDecimal(0)==A946INT_TotalRepuesto) ? true : false);
			A947INT_TotalLubricante = 0;
			n947INT_TotalLubricante = false;
			AssignAttri("", false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
			n947INT_TotalLubricante = ((Convert.ToDecimal(0)==A947INT_TotalLubricante) ? true : false);
			A948INT_TotalAdicional = 0;
			n948INT_TotalAdicional = false;
			AssignAttri("", false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
			n948INT_TotalAdicional = ((Convert.ToDecimal(0)==A948INT_TotalAdicional) ? true : false);
			A949INT_TotalDescuento = 0;
			n949INT_TotalDescuento = false;
			AssignAttri("", false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
			n949INT_TotalDescuento = ((Convert.ToDecimal(0)==A949INT_TotalDescuento) ? true : false);
			A964INT_TotalNeto = 0;
			n964INT_TotalNeto = false;
			AssignAttri("", false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
			n964INT_TotalNeto = ((Convert.ToDecimal(0)==A964INT_TotalNeto) ? true : false);
			A965INT_TotalBruto = 0;
			n965INT_TotalBruto = false;
			AssignAttri("", false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
			n965INT_TotalBruto = ((Convert.ToDecimal(0)==A965INT_TotalBruto) ? true : false);
			A967INT_POSTCarAdvisor = 0;
			n967INT_POSTCarAdvisor = false;
			// This attribute uses StringUtil.Str with length 1 instead of LTrimStr, so it is
			// formatted as a single character. A value of 0 is sent as "0" and then flagged null.
			AssignAttri("", false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
			n967INT_POSTCarAdvisor = ((0==A967INT_POSTCarAdvisor) ? true : false);
			A993INT_UploadFecha = DateTime.MinValue;
			n993INT_UploadFecha = false;
			// Unlike the creation date above, this upload date uses the four-digit-year picture
			// "99/99/9999".
			AssignAttri("", false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
			n993INT_UploadFecha = ((DateTime.MinValue==A993INT_UploadFecha) ? true : false);
			A994INT_UploadHora = "";
			n994INT_UploadHora = false;
			AssignAttri("", false, "A994INT_UploadHora", A994INT_UploadHora);
			n994INT_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A994INT_UploadHora)) ? true : false);
			A1197INT_SeccionBase = "";
			n1197INT_SeccionBase = false;
			AssignAttri("", false, "A1197INT_SeccionBase", A1197INT_SeccionBase);
			n1197INT_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1197INT_SeccionBase)) ? true : false);
			A1198INT_TipoFacturacion = "";
			n1198INT_TipoFacturacion = false;
			AssignAttri("", false, "A1198INT_TipoFacturacion", A1198INT_TipoFacturacion);
			n1198INT_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1198INT_TipoFacturacion)) ? true : false);
			// The Z-prefixed fields are reset to the same blank values as their A-prefixed
			// counterparts, but they are neither sent to the client nor given null flags.
			// Z989OTDestinosID is cleared last, even though its A field is cleared first.
			Z960INT_VELRANEXNombre = "";
			Z962INT_VELRANEXEmpresa = "";
			Z417INT_Nombres = "";
			Z546INT_ClienteNORA = "";
			Z418INT_Apellidos = "";
			Z419INT_NombreEmpresa = "";
			Z577INT_Giro = "";
			Z420INT_Correo = "";
			Z421INT_TelefonoFijo = "";
			Z422INT_TelefonoCelular = "";
			Z423INT_DireccionCompleta = "";
			Z817INT_Tratamiento = "";
			Z424INT_Comuna = "";
			Z425INT_Ciudad = "";
			Z426INT_VIN = "";
			Z1201INT_TGT_Marca = "";
			Z1202INT_TGT_Modelo = "";
			Z1203INT_TGT_AaK = DateTime.MinValue;
			Z1204INT_TGT_Version = "";
			Z1205INT_TGT_Color = "";
			Z1206INT_TGT_Motor = "";
			Z1207INT_TGT_VFABFAB = "";
			Z1208INT_TGT_Comision = "";
			Z1209INT_TGT_ModeloDesc = "";
			Z1210INT_TGT_Grupo = "";
			Z1211INT_TGT_ColorExt = "";
			Z427INT_Patente = "";
			Z428INT_Kilometraje = 0;
			Z429INT_CodigoMarca = "";
			Z430INT_AnoAaK = 0;
			Z431INT_CodigoModelo = "";
			Z432INT_Version = "";
			Z433INT_FechaCreacion = DateTime.MinValue;
			Z442INT_TotalInsumosPanol = 0;
			Z547INT_SIICodigo = 0;
			Z548INT_SIIFolio = 0;
			Z961INT_SIIFecha = DateTime.MinValue;
			Z444INT_OT_Tipo = "";
			Z581INT_OT_TipoHomologado = "";
			Z435INT_OT_NombreAsesor = "";
			Z436INT_OT_NombreTecnico = "";
			Z437INT_OT_FechaCierre = DateTime.MinValue;
			Z945INT_TotalMO = 0;
			Z946INT_TotalRepuesto = 0;
			Z947INT_TotalLubricante = 0;
			Z948INT_TotalAdicional = 0;
			Z949INT_TotalDescuento = 0;
			Z964INT_TotalNeto = 0;
			Z965INT_TotalBruto = 0;
			Z967INT_POSTCarAdvisor = 0;
			Z993INT_UploadFecha = DateTime.MinValue;
			Z994INT_UploadHora = "";
			Z1197INT_SeccionBase = "";
			Z1198INT_TipoFacturacion = "";
			Z989OTDestinosID = 0;
		}

		/// <summary>
		/// Resets the header key attributes and sends each to the client, then calls
		/// InitializeNonKey0G103. Keys are cleared before the non-key attributes, so the whole
		/// header is blank when the method returns.
		/// </summary>
		protected void InitAll0G103( )
		{
			// A1tbCountry is the only key given a non-blank default: it becomes "CL". The other
			// keys become "" or 0.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = "";
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A3VELRANEXCodigo = 0;
			// Numeric keys are sent through LTrimStr with length 6 and 0 decimals, so 0 is sent as
			// "0".
			AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
			A968INT_Agente = 0;
			AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
			A544INT_TipoDocto = "";
			AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
			A416INT_Numero = "";
			AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
			A545INT_Rut = "";
			AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
			// The non-key reset runs last, after every key has been cleared.
			InitializeNonKey0G103( ) ;
		}

		/// <summary>
		/// Empty: nothing is set here before an insert on the header level.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Clears the unit and value attributes of detail level 0G104 and their Z-prefixed fields.
		/// Unlike the header, nothing is sent to the client, and the null flags stay false after
		/// the reset. This means the zeros here count as real values rather than nulls.
		/// </summary>
		protected void InitializeNonKey0G104( )
		{
			A549INT_MO_Unidad = 0;
			n549INT_MO_Unidad = false;
			A550INT_MO_Valor = 0;
			n550INT_MO_Valor = false;
			Z549INT_MO_Unidad = 0;
			Z550INT_MO_Valor = 0;
		}

		/// <summary>
		/// Clears the single key of level 0G104 and then its non-key attributes.
		/// </summary>
		protected void InitAll0G104( )
		{
			A438INT_MO_Codigo = "";
			InitializeNonKey0G104( ) ;
		}

		/// <summary>
		/// Empty: nothing is set here before an insert on level 0G104.
		/// </summary>
		protected void StandaloneModalInsert0G104( )
		{
		}

		/// <summary>
		/// Clears quantity and value on level 0G105 and their Z fields. The null flags are left
		/// false, as on the other detail levels.
		/// </summary>
		protected void InitializeNonKey0G105( )
		{
			A552INT_Rep_Cantidad = 0;
			n552INT_Rep_Cantidad = false;
			A553INT_Rep_Valor = 0;
			n553INT_Rep_Valor = false;
			Z552INT_Rep_Cantidad = 0;
			Z553INT_Rep_Valor = 0;
		}

		/// <summary>
		/// Level 0G105 has a two-part key, type and code, and both parts are cleared before the
		/// non-key reset.
		/// </summary>
		protected void InitAll0G105( )
		{
			A439INT_Rep_Tipo = "";
			A551INT_Rep_Codigo = "";
			InitializeNonKey0G105( ) ;
		}

		protected void StandaloneModalInsert0G105( )
		{
		}

		/// <summary>
		/// Clears quantity and value on level 0G106 and their Z fields, with the null flags left
		/// false.
		/// </summary>
		protected void InitializeNonKey0G106( )
		{
			A554INT_Lub_Cantidad = 0;
			n554INT_Lub_Cantidad = false;
			A555INT_Lub_Valor = 0;
			n555INT_Lub_Valor = false;
			Z554INT_Lub_Cantidad = 0;
			Z555INT_Lub_Valor = 0;
		}

		/// <summary>
		/// Clears the code key of level 0G106 and then its non-key attributes.
		/// </summary>
		protected void InitAll0G106( )
		{
			A440INT_Lub_Codigo = "";
			InitializeNonKey0G106( ) ;
		}

		protected void StandaloneModalInsert0G106( )
		{
		}

		/// <summary>
		/// Clears quantity and value on level 0G107 and their Z fields, with the null flags left
		/// false.
		/// </summary>
		protected void InitializeNonKey0G107( )
		{
			A556INT_Adi_Cantidad = 0;
			n556INT_Adi_Cantidad = false;
			A557INT_Adi_Valor = 0;
			n557INT_Adi_Valor = false;
			Z556INT_Adi_Cantidad = 0;
			Z557INT_Adi_Valor = 0;
		}

		/// <summary>
		/// Clears the code key of level 0G107 and then its non-key attributes.
		/// </summary>
		protected void InitAll0G107( )
		{
			A441INT_Adi_Codigo = "";
			InitializeNonKey0G107( ) ;
		}

		protected void StandaloneModalInsert0G107( )
		{
		}

		/// <summary>
		/// Clears quantity and value on level 0G108 and their Z fields, with the null flags left
		/// false.
		/// </summary>
		protected void InitializeNonKey0G108( )
		{
			A560INT_Mes_Cantidad = 0;
			n560INT_Mes_Cantidad = false;
			A561INT_Mes_Valor = 0;
			n561INT_Mes_Valor = false;
			Z560INT_Mes_Cantidad = 0;
			Z561INT_Mes_Valor = 0;
		}

		/// <summary>
		/// Level 0G108 also has a two-part key, type and code, and both parts are cleared before
		/// the non-key reset.
		/// </summary>
		protected void InitAll0G108( )
		{
			A558INT_Mes_Tipo = "";
			A559INT_Mes_Codigo = "";
			InitializeNonKey0G108( ) ;
		}

		protected void StandaloneModalInsert0G108( )
		{
		}

		/// <summary>
		/// Level 0G109 holds both string and numeric non-key attributes. All of them are cleared to
		/// "" or 0 with their null flags left false, and the ten Z fields are cleared to match.
		/// </summary>
		protected void InitializeNonKey0G109( )
		{
			A950INT_ALL_Codigo = "";
			n950INT_ALL_Codigo = false;
			A951INT_ALL_Descripcion = "";
			n951INT_ALL_Descripcion = false;
			A952INT_ALL_Cantidad = 0;
			n952INT_ALL_Cantidad = false;
			A953INT_ALL_Precio = 0;
			n953INT_ALL_Precio = false;
			A954INT_ALL_Descuento = 0;
			n954INT_ALL_Descuento = false;
			A955INT_ALL_Total = 0;
			n955INT_ALL_Total = false;
			A956INT_ALL_TipoRepuesto = "";
			n956INT_ALL_TipoRepuesto = false;
			A957INT_ALL_Servicio = "";
			n957INT_ALL_Servicio = false;
			A958INT_ALL_Asesor = "";
			n958INT_ALL_Asesor = false;
			A959INT_ALL_Mecanico = "";
			n959INT_ALL_Mecanico = false;
			Z950INT_ALL_Codigo = "";
			Z951INT_ALL_Descripcion = "";
			Z952INT_ALL_Cantidad = 0;
			Z953INT_ALL_Precio = 0;
			Z954INT_ALL_Descuento = 0;
			Z955INT_ALL_Total = 0;
			Z956INT_ALL_TipoRepuesto = "";
			Z957INT_ALL_Servicio = "";
			Z958INT_ALL_Asesor = "";
			Z959INT_ALL_Mecanico = "";
		}

		/// <summary>
		/// The key of level 0G109 is a numeric line number, and it is reset to 0 before the non-key
		/// attributes are cleared.
		/// </summary>
		protected void InitAll0G109( )
		{
			A944INT_ALL_Linea = 0;
			InitializeNonKey0G109( ) ;
		}

		protected void StandaloneModalInsert0G109( )
		{
		}

		/// <summary>
		/// Registers the calendar style sheet and the theme style sheet, then adds every script
		/// source listed on the form. The theme sheet carries a cache-invalidation token as its
		/// query string. The method records beforehand whether output was enabled. On an SPA
		/// request it turns output on so the script references can be written, and afterwards turns
		/// it off again only if it was off at the start.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
			// hasRT keeps the output state from before this method changed it, so the later
			// restore leaves output as the caller had it.
			bool hasRT = isOutputEnabled();
			if ( context.isSpaRequest() )
			{
				enableOutput();
			}
			// The Jscriptsrc collection is read 1-based: the index runs from 1 through Count
			// inclusive. If the collection is empty, the loop body never runs.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each source name is right-trimmed before it is added with a fixed query string.
				// The two true arguments are passed unchanged to AddJavascriptSource.
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20232171440770", true, true);
				idxLst = (int)(idxLst+1);
			}
			// Output is disabled again only when it was off at the start and the request is an SPA
			// request, which undoes the enableOutput call above.
			if ( ! hasRT )
			{
				if ( context.isSpaRequest() )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Adds the page's JavaScript sources. The messages file is versioned with the
		/// cache-invalidation token, the page's own script with a fixed query string, and the
		/// shared library scripts with an empty one. All of them pass false and true as the last
		/// two arguments, unlike the form sources added in define_styles.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("garneren.js", "?20232171440772", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
		}

		/// <summary>
		/// Restores the enabled state of the INT_MO_Codigo edit on detail level 0G104 from its
		/// stored default, defedtINT_MO_Codigo_Enabled. It then pushes that state to the client as
		/// the "Enabled" property.
		/// </summary>
		protected void init_level_properties104( )
		{
			edtINT_MO_Codigo_Enabled = defedtINT_MO_Codigo_Enabled;
			// The enabled value is formatted with length 5 and no decimals. The last argument is
			// the negation of bGXsfl_292_Refreshing, so it is true only when that flag is false.
			AssignProp("", false, edtINT_MO_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0), !bGXsfl_292_Refreshing);
		}
	}
}
