/*
 * Drives a web form that shows or edits one detail-line record, keyed by country, group ID, code,
 * agent, document type, number, RUT and line number. A request enters through UserMain or
 * UserMainFullajax, which reach standaloneStartup. That method loads posted values or the stored
 * record, sets button visibility and enabled state, then dispatches the posted event in Process.
 * The methods share the page's fields: the A-prefixed current values, the Z-prefixed values echoed
 * back from hidden inputs, Gx_mode and AnyError. A nonzero AnyError stops later steps, and
 * AfterTrn resets the form once a transaction has ended.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class garnerendetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for a normal request; all of the page's startup work runs through
		/// standaloneStartup.
		/// </summary>
		protected void UserMain()
		{
			this.standaloneStartup();
		}

		/// <summary>
		/// Full-AJAX entry point; the order matters, because the environment and transaction state
		/// must exist before UserMain reads the request, and Draw must render before the closing
		/// hidden fields are sent.
		/// </summary>
		protected void UserMainFullajax()
		{
			this.INITENV();
			this.INITTRN();
			this.UserMain();
			this.Draw();
			this.SendCloseFormHiddens();
		}

		/// <summary>
		/// Loads data first so that button visibility and enabled state can depend on the resolved
		/// Gx_mode; Process runs last so that the posted event sees the loaded values.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer();
			disable_std_buttons();
			enableDisable();
			Process();
		}

		/// <summary>
		/// Builds the page state for both the first GET and later POSTs; any early return leaves
		/// AnyError set, so callers must check it.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while E11172 runs and is set to 1 afterwards, so code that
			// checks the flag can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			E11172 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// Nothing is read or loaded if earlier startup work has already raised an error.
			if ( AnyError == 0 )
			{
				// On a POST, the Z-prefixed hidden values hold what the form was rendered with,
				// while the edit controls hold what the user submitted; both sets are needed for
				// the key comparison below.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
					// CToN is given the two separator characters, so numbers posted in the form's
					// display format turn back into numbers; the cast then truncates the result to
					// the field's integer type.
					Z3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( "Z3VELRANEXCodigo"), ",", "."));
					Z968INT_Agente = (int)(context.localUtil.CToN( cgiGet( "Z968INT_Agente"), ",", "."));
					Z544INT_TipoDocto = cgiGet( "Z544INT_TipoDocto");
					Z416INT_Numero = cgiGet( "Z416INT_Numero");
					Z545INT_Rut = cgiGet( "Z545INT_Rut");
					Z944INT_ALL_Linea = (short)(context.localUtil.CToN( cgiGet( "Z944INT_ALL_Linea"), ",", "."));
					Z950INT_ALL_Codigo = cgiGet( "Z950INT_ALL_Codigo");
					n950INT_ALL_Codigo = (String.IsNullOrEmpty(StringUtil.RTrim( A950INT_ALL_Codigo)) ? true : false);
					Z951INT_ALL_Descripcion = cgiGet( "Z951INT_ALL_Descripcion");
					n951INT_ALL_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A951INT_ALL_Descripcion)) ? true : false);
					Z952INT_ALL_Cantidad = context.localUtil.CToN( cgiGet( "Z952INT_ALL_Cantidad"), ",", ".");
					// For numeric fields, the null flag marks a zero value as null, so a zero
					// amount is treated the same as an empty one.
					n952INT_ALL_Cantidad = ((Convert.ToDecimal(0)==A952INT_ALL_Cantidad) ? true : false);
					Z953INT_ALL_Precio = context.localUtil.CToN( cgiGet( "Z953INT_ALL_Precio"), ",", ".");
					n953INT_ALL_Precio = ((Convert.ToDecimal(0)==A953INT_ALL_Precio) ? true : false);
					Z954INT_ALL_Descuento = context.localUtil.CToN( cgiGet( "Z954INT_ALL_Descuento"), ",", ".");
					n954INT_ALL_Descuento = ((Convert.ToDecimal(0)==A954INT_ALL_Descuento) ? true : false);
					Z955INT_ALL_Total = context.localUtil.CToN( cgiGet( "Z955INT_ALL_Total"), ",", ".");
					n955INT_ALL_Total = ((Convert.ToDecimal(0)==A955INT_ALL_Total) ? true : false);
					Z956INT_ALL_TipoRepuesto = cgiGet( "Z956INT_ALL_TipoRepuesto");
					n956INT_ALL_TipoRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A956INT_ALL_TipoRepuesto)) ? true : false);
					Z957INT_ALL_Servicio = cgiGet( "Z957INT_ALL_Servicio");
					n957INT_ALL_Servicio = (String.IsNullOrEmpty(StringUtil.RTrim( A957INT_ALL_Servicio)) ? true : false);
					Z958INT_ALL_Asesor = cgiGet( "Z958INT_ALL_Asesor");
					n958INT_ALL_Asesor = (String.IsNullOrEmpty(StringUtil.RTrim( A958INT_ALL_Asesor)) ? true : false);
					Z959INT_ALL_Mecanico = cgiGet( "Z959INT_ALL_Mecanico");
					n959INT_ALL_Mecanico = (String.IsNullOrEmpty(StringUtil.RTrim( A959INT_ALL_Mecanico)) ? true : false);
					// IsConfirmed and IsModified come back from the client; set_caption later
					// reads IsConfirmed.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The mode round-trips through the hidden "Mode" field, so a POST keeps the
					// mode chosen when the page was first served.
					Gx_mode = cgiGet( "Mode");
					AV7tbCountry = cgiGet( "vTBCOUNTRY");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
					AV9VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( "vCCSCODIGO"), ",", "."));
					AV29INT_Agente = (int)(context.localUtil.CToN( cgiGet( "vINT_AGENTE"), ",", "."));
					AV10INT_TipoDocto = cgiGet( "vINT_TIPODOCTO");
					AV11INT_Numero = cgiGet( "vINT_NUMERO");
					AV12INT_Rut = cgiGet( "vINT_RUT");
					AV28INT_ALL_Linea = (short)(context.localUtil.CToN( cgiGet( "vINT_ALL_LINEA"), ",", "."));
					// These fields restore the client-side panel control's settings from the post,
					// so a re-render keeps its state, such as collapsed or visible.
					Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
					Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
					Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
					Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
					Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
					Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
					Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
					Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
					Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
					Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
					Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
					Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
					Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
					Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
					Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
					Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
					Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
					// Each submitted value is echoed through AssignAttri so the client copy stays
					// in step with the server field.
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
					AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
					A3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", "."));
					// LTrimStr formats the number with the given length and decimals, then trims
					// leading spaces; for example, code 42 with length 6 and 0 decimals is sent as
					// "42".
					AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
					A968INT_Agente = (int)(context.localUtil.CToN( cgiGet( edtINT_Agente_Internalname), ",", "."));
					AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
					A544INT_TipoDocto = cgiGet( edtINT_TipoDocto_Internalname);
					AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
					A416INT_Numero = cgiGet( edtINT_Numero_Internalname);
					AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
					A545INT_Rut = cgiGet( edtINT_Rut_Internalname);
					AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
					A960INT_VELRANEXNombre = cgiGet( edtINT_VELRANEXNombre_Internalname);
					// A value read from the form is never null here, even when it is empty.
					n960INT_VELRANEXNombre = false;
					AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
					A962INT_VELRANEXEmpresa = cgiGet( edtINT_VELRANEXEmpresa_Internalname);
					n962INT_VELRANEXEmpresa = false;
					AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
					A417INT_Nombres = cgiGet( edtINT_Nombres_Internalname);
					n417INT_Nombres = false;
					AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
					A546INT_ClienteNORA = cgiGet( edtINT_ClienteNORA_Internalname);
					n546INT_ClienteNORA = false;
					AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
					A418INT_Apellidos = cgiGet( edtINT_Apellidos_Internalname);
					n418INT_Apellidos = false;
					AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
					A419INT_NombreEmpresa = StringUtil.Upper( cgiGet( edtINT_NombreEmpresa_Internalname));
					n419INT_NombreEmpresa = false;
					AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
					A944INT_ALL_Linea = (short)(context.localUtil.CToN( cgiGet( edtINT_ALL_Linea_Internalname), ",", "."));
					AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
					A950INT_ALL_Codigo = cgiGet( edtINT_ALL_Codigo_Internalname);
					n950INT_ALL_Codigo = false;
					AssignAttri("", false, "A950INT_ALL_Codigo", A950INT_ALL_Codigo);
					A951INT_ALL_Descripcion = StringUtil.Upper( cgiGet( edtINT_ALL_Descripcion_Internalname));
					n951INT_ALL_Descripcion = false;
					AssignAttri("", false, "A951INT_ALL_Descripcion", A951INT_ALL_Descripcion);
					A952INT_ALL_Cantidad = context.localUtil.CToN( cgiGet( edtINT_ALL_Cantidad_Internalname), ",", ".");
					n952INT_ALL_Cantidad = false;
					// With 7 digits and 2 decimals, a quantity of 3.5 is sent as "3.50".
					AssignAttri("", false, "A952INT_ALL_Cantidad", StringUtil.LTrimStr( A952INT_ALL_Cantidad, 7, 2));
					A953INT_ALL_Precio = context.localUtil.CToN( cgiGet( edtINT_ALL_Precio_Internalname), ",", ".");
					n953INT_ALL_Precio = false;
					AssignAttri("", false, "A953INT_ALL_Precio", StringUtil.LTrimStr( A953INT_ALL_Precio, 12, 2));
					A954INT_ALL_Descuento = context.localUtil.CToN( cgiGet( edtINT_ALL_Descuento_Internalname), ",", ".");
					n954INT_ALL_Descuento = false;
					AssignAttri("", false, "A954INT_ALL_Descuento", StringUtil.LTrimStr( A954INT_ALL_Descuento, 12, 2));
					A955INT_ALL_Total = context.localUtil.CToN( cgiGet( edtINT_ALL_Total_Internalname), ",", ".");
					n955INT_ALL_Total = false;
					AssignAttri("", false, "A955INT_ALL_Total", StringUtil.LTrimStr( A955INT_ALL_Total, 12, 2));
					A956INT_ALL_TipoRepuesto = cgiGet( edtINT_ALL_TipoRepuesto_Internalname);
					n956INT_ALL_TipoRepuesto = false;
					AssignAttri("", false, "A956INT_ALL_TipoRepuesto", A956INT_ALL_TipoRepuesto);
					A957INT_ALL_Servicio = cgiGet( edtINT_ALL_Servicio_Internalname);
					n957INT_ALL_Servicio = false;
					AssignAttri("", false, "A957INT_ALL_Servicio", A957INT_ALL_Servicio);
					A958INT_ALL_Asesor = cgiGet( edtINT_ALL_Asesor_Internalname);
					n958INT_ALL_Asesor = false;
					AssignAttri("", false, "A958INT_ALL_Asesor", A958INT_ALL_Asesor);
					A959INT_ALL_Mecanico = cgiGet( edtINT_ALL_Mecanico_Internalname);
					n959INT_ALL_Mecanico = false;
					AssignAttri("", false, "A959INT_ALL_Mecanico", A959INT_ALL_Mecanico);
					// The hash key is derived by decrypting the session cookie with the server
					// key, so a hash built for one session cannot be checked against another.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens collects a salt and the formatted values of the fields the
					// user must not change; its string form is checked against the posted hsh.
					forbiddenHiddens = new PrireNor();
					forbiddenHiddens.Add("hshsalt", "hshGARNERENDETALLE");
					// The country is read again here and formatted with the "@!" picture before
					// being added, so the hashed text matches the form in which it was rendered.
					A1tbCountry = cgiGet( edttbCountry_Internalname);
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					A950INT_ALL_Codigo = cgiGet( edtINT_ALL_Codigo_Internalname);
					n950INT_ALL_Codigo = false;
					AssignAttri("", false, "A950INT_ALL_Codigo", A950INT_ALL_Codigo);
					forbiddenHiddens.Add("INT_ALL_Codigo", StringUtil.RTrim( context.localUtil.Format( A950INT_ALL_Codigo, "")));
					A951INT_ALL_Descripcion = cgiGet( edtINT_ALL_Descripcion_Internalname);
					n951INT_ALL_Descripcion = false;
					AssignAttri("", false, "A951INT_ALL_Descripcion", A951INT_ALL_Descripcion);
					forbiddenHiddens.Add("INT_ALL_Descripcion", StringUtil.RTrim( context.localUtil.Format( A951INT_ALL_Descripcion, "@!")));
					A952INT_ALL_Cantidad = context.localUtil.CToN( cgiGet( edtINT_ALL_Cantidad_Internalname), ",", ".");
					n952INT_ALL_Cantidad = false;
					AssignAttri("", false, "A952INT_ALL_Cantidad", StringUtil.LTrimStr( A952INT_ALL_Cantidad, 7, 2));
					// The numeric pictures fix two decimal places, so the hashed text does not
					// depend on how the client wrote the number.
					forbiddenHiddens.Add("INT_ALL_Cantidad", context.localUtil.Format( A952INT_ALL_Cantidad, "ZZZ9.99"));
					A953INT_ALL_Precio = context.localUtil.CToN( cgiGet( edtINT_ALL_Precio_Internalname), ",", ".");
					n953INT_ALL_Precio = false;
					AssignAttri("", false, "A953INT_ALL_Precio", StringUtil.LTrimStr( A953INT_ALL_Precio, 12, 2));
					forbiddenHiddens.Add("INT_ALL_Precio", context.localUtil.Format( A953INT_ALL_Precio, "ZZZZZZZZ9.99"));
					A954INT_ALL_Descuento = context.localUtil.CToN( cgiGet( edtINT_ALL_Descuento_Internalname), ",", ".");
					n954INT_ALL_Descuento = false;
					AssignAttri("", false, "A954INT_ALL_Descuento", StringUtil.LTrimStr( A954INT_ALL_Descuento, 12, 2));
					forbiddenHiddens.Add("INT_ALL_Descuento", context.localUtil.Format( A954INT_ALL_Descuento, "ZZZZZZZZ9.99"));
					A955INT_ALL_Total = context.localUtil.CToN( cgiGet( edtINT_ALL_Total_Internalname), ",", ".");
					n955INT_ALL_Total = false;
					AssignAttri("", false, "A955INT_ALL_Total", StringUtil.LTrimStr( A955INT_ALL_Total, 12, 2));
					forbiddenHiddens.Add("INT_ALL_Total", context.localUtil.Format( A955INT_ALL_Total, "ZZZZZZZZ9.99"));
					A956INT_ALL_TipoRepuesto = cgiGet( edtINT_ALL_TipoRepuesto_Internalname);
					n956INT_ALL_TipoRepuesto = false;
					AssignAttri("", false, "A956INT_ALL_TipoRepuesto", A956INT_ALL_TipoRepuesto);
					forbiddenHiddens.Add("INT_ALL_TipoRepuesto", StringUtil.RTrim( context.localUtil.Format( A956INT_ALL_TipoRepuesto, "")));
					A957INT_ALL_Servicio = cgiGet( edtINT_ALL_Servicio_Internalname);
					n957INT_ALL_Servicio = false;
					AssignAttri("", false, "A957INT_ALL_Servicio", A957INT_ALL_Servicio);
					forbiddenHiddens.Add("INT_ALL_Servicio", StringUtil.RTrim( context.localUtil.Format( A957INT_ALL_Servicio, "")));
					A958INT_ALL_Asesor = cgiGet( edtINT_ALL_Asesor_Internalname);
					n958INT_ALL_Asesor = false;
					AssignAttri("", false, "A958INT_ALL_Asesor", A958INT_ALL_Asesor);
					forbiddenHiddens.Add("INT_ALL_Asesor", StringUtil.RTrim( context.localUtil.Format( A958INT_ALL_Asesor, "")));
					A959INT_ALL_Mecanico = cgiGet( edtINT_ALL_Mecanico_Internalname);
					n959INT_ALL_Mecanico = false;
					AssignAttri("", false, "A959INT_ALL_Mecanico", A959INT_ALL_Mecanico);
					forbiddenHiddens.Add("INT_ALL_Mecanico", StringUtil.RTrim( context.localUtil.Format( A959INT_ALL_Mecanico, "")));
					hsh = cgiGet( "hsh");
					// The hash is checked only when every key field still equals its rendered Z
					// value, or when the form is in insert mode; in other cases the check is
					// skipped and the request continues.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 && StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 && A3VELRANEXCodigo == Z3VELRANEXCodigo && A968INT_Agente == Z968INT_Agente && StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) == 0 && StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) == 0 && StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) == 0 && A944INT_ALL_Linea == Z944INT_ALL_Linea ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
					{
						// When the hash does not match, the page writes a 403 response body, logs
						// the values that were checked, sets AnyError and returns before
						// standaloneNotModal runs.
						if ( !GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
						{
							GXUtil.WriteLogError("garnerendetalle:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
							GxWebError = 1;
							context.HttpContext.Response.StatusDescription = 403.ToString();
							context.HttpContext.Response.StatusCode = 403;
							context.WriteHtmlText( "<title>403 Forbidden</title>") ;
							context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
							context.WriteHtmlText( "<p /><hr />") ;
							GXUtil.WriteLog("send_http_error_code " + 403.ToString());
							AnyError = 1;
							return  ;
						}
					}
					standaloneNotModal();
				}
				else
				{
					standaloneNotModal();
					// In viewer mode, the record key is taken from request parameters instead of
					// form fields, and the form is forced into display mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
						AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
						// NumberUtil.Val parses with "." as the decimal separator, and the result
						// is then truncated to the key's integer type.
						A3VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo"), "."));
						AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
						A968INT_Agente = (int)(NumberUtil.Val( GetPar( "INT_Agente"), "."));
						AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
						A544INT_TipoDocto = GetPar( "INT_TipoDocto");
						AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
						A416INT_Numero = GetPar( "INT_Numero");
						AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
						A545INT_Rut = GetPar( "INT_Rut");
						AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
						A944INT_ALL_Linea = (short)(NumberUtil.Val( GetPar( "INT_ALL_Linea"), "."));
						AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
						// The record matching the key is loaded before the country override below,
						// so a non-empty AV7tbCountry wins over the stored country.
						getEqualNoModal( ) ;
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
						{
							A1tbCountry = AV7tbCountry;
							AssignAttri("", false, "A1tbCountry", A1tbCountry);
						}
						else if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
						{
							// The country default "CL" applies only in insert mode, when the field
							// is empty and Gx_BScreen is 0.
							A1tbCountry = "CL";
							AssignAttri("", false, "A1tbCountry", A1tbCountry);
						}
						// The mode is reset to display after the load, then buttons are disabled
						// to match before the modal setup runs.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode, the mode is switched to UPD only while the country rule
						// runs, and the saved value in sMode109 is restored afterwards, so the
						// visible mode stays display.
						if ( IsDsp( ) )
						{
							sMode109 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
							{
								A1tbCountry = AV7tbCountry;
								AssignAttri("", false, "A1tbCountry", A1tbCountry);
							}
							else if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
							{
								A1tbCountry = "CL";
								AssignAttri("", false, "A1tbCountry", A1tbCountry);
							}
							Gx_mode = sMode109;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Insert mode starts with an empty form; every other mode must find the
						// record by its key first.
						if ( IsIns( ) )
						{
						}
						else
						{
							getByPrimaryKey( ) ;
							// A found record in delete mode runs the delete confirmation step, and
							// on success focus moves to the enter button so the user can confirm.
							if ( RcdFound109 == 1 )
							{
								if ( IsDlt( ) )
								{
									CONFIRM_170( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtntrn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// A key with no record is reported against the country field, and
								// AnyError blocks the later steps.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles only POSTs that carry an event name; the name's first character gives the event
		/// type.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// The type character is stripped, so "EENTER." becomes type "E" and the
					// remainder "ENTER.".
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// "M" events are not dispatched here and do not set wbHandled.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// A trailing "." marks a named event; "ENTER." is trimmed to "ENTER"
							// and then matched against START, AFTER TRN and ENTER.
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Start */
									E11172 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: After Trn */
									E12172 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// ENTER is ignored in display mode, so a read-only form cannot
									// post changes.
									if ( ! IsDsp() )
									{
										btn_enter( ) ;
									}
								}
							}
							else
							{
							}
						}
						// Any non-"M" event counts as handled, including an "E" event that matched
						// none of the names.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs only after a transaction has ended: it shows the closing message, runs E12172 and
		/// rebuilds the form state.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt))) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: After Trn */
				E12172 ();
				// trnEnded is cleared before the form is rebuilt, so a later call does not repeat
				// the after-transaction work.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode, InitAll17109 runs and the standalone setup is repeated, leaving
				// the form ready for another entry.
				if ( IsIns( ) )
				{
					InitAll17109( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared on every call, whether or not a transaction ended, so a
			// message is shown at most once.
			endTrnMsgTxt = "";
		}

		public override string ToString()
		{
			return "";
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// The delete button is hidden in every mode; display mode also hides the enter button, and
		/// both display and delete modes lock the attributes.
		/// </summary>
		protected void disable_std_buttons( )
		{
			bttBtntrn_delete_Visible = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
			if ( IsDsp() || IsDlt() )
			{
				bttBtntrn_delete_Visible = 0;
				AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
				if ( IsDsp() )
				{
					bttBtntrn_enter_Visible = 0;
					AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
				}
				DisableAttributes17109( ) ;
			}
		}

		/// <summary>
		/// Adds a confirmation prompt only when the client reports the form as confirmed and no
		/// error is pending; delete mode gets its own message.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}
	}

}
