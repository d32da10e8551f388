/*
 * Renders the closing part of a web form for one vehicle-stock record keyed by country, group ID,
 * branch ID and record ID, and resets that record's fields to blank values. On the close-form
 * path, each field's Z-prefixed copy, the mode, the transaction context and the key variables are
 * written as hidden inputs. The mode and key variables are paired with signed tokens. Framework
 * state follows, then the form tag is closed and scripts are registered. InitAll0326 sets the key
 * attributes first and then calls InitializeNonKey0326 to blank every other attribute, its null
 * flag and its Z copy.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class jsonstockvehicle : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes integrity hashes first, then one hidden input per Z-prefixed field, then the
		/// mode, context and key variables, then the panel settings. Numbers go through NToC with
		/// zero decimals, dates through DToC, and text through RTrim or as is.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
			// LTrim strips the leading blanks of the fixed-width number text, so a branch ID of 42
			// is sent as "42".
			GxWebStd.gx_hidden_field( context, "Z7SVvehiSucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z7SVvehiSucursalId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z6SVRecordId", StringUtil.RTrim( Z6SVRecordId));
			GxWebStd.gx_hidden_field( context, "Z27SVvehiEmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z27SVvehiEmpresaId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z26SVvehiEmpresa", Z26SVvehiEmpresa);
			GxWebStd.gx_hidden_field( context, "Z35SVvehiSucursal", Z35SVvehiSucursal);
			GxWebStd.gx_hidden_field( context, "Z36SVvehiSucursalComuna", Z36SVvehiSucursalComuna);
			GxWebStd.gx_hidden_field( context, "Z24SVvehiCondicionId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24SVvehiCondicionId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z23SVvehiCondicion", Z23SVvehiCondicion);
			// The boolean field has its own helper instead of a numeric or text conversion.
			GxWebStd.gx_boolean_hidden_field( context, "Z31SVvehiNuevo_Usado", Z31SVvehiNuevo_Usado);
			GxWebStd.gx_hidden_field( context, "Z33SVvehiNumero_VIN", Z33SVvehiNumero_VIN);
			GxWebStd.gx_hidden_field( context, "Z32SVvehiNumero_Motor", Z32SVvehiNumero_Motor);
			GxWebStd.gx_hidden_field( context, "Z34SVvehiPlaca_Patente", Z34SVvehiPlaca_Patente);
			GxWebStd.gx_hidden_field( context, "Z21SVvehiCodigo_Interno", Z21SVvehiCodigo_Interno);
			GxWebStd.gx_hidden_field( context, "Z22SVvehiColor", Z22SVvehiColor);
			GxWebStd.gx_hidden_field( context, "Z29SVvehiMarca", Z29SVvehiMarca);
			GxWebStd.gx_hidden_field( context, "Z30SVvehiModelo", Z30SVvehiModelo);
			GxWebStd.gx_hidden_field( context, "Z37SVvehiVersion", Z37SVvehiVersion);
			// The year is formatted four digits wide, while the other numeric fields use width 10.
			GxWebStd.gx_hidden_field( context, "Z20SVvehiAgno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20SVvehiAgno), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z25SVvehiCosto_Compra", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z25SVvehiCosto_Compra), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z28SVvehiEstado", Z28SVvehiEstado);
			GxWebStd.gx_hidden_field( context, "Z38SVvehiDocumento_Compra", Z38SVvehiDocumento_Compra);
			GxWebStd.gx_hidden_field( context, "Z43SVvehiNumero_Documento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43SVvehiNumero_Documento), 10, 0, ",", "")));
			// Dates are written through DToC with "/" as the separator, so the client gets a
			// delimited date string rather than a DateTime.
			GxWebStd.gx_hidden_field( context, "Z39SVvehiFecha_Documento", context.localUtil.DToC( Z39SVvehiFecha_Documento, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z40SVvehiFecha_Ingreso", context.localUtil.DToC( Z40SVvehiFecha_Ingreso, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z41SVvehiFechaProceso", context.localUtil.DToC( Z41SVvehiFechaProceso, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z42SVvehiGastos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z42SVvehiGastos), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z44SVvehiNumero_Serie", Z44SVvehiNumero_Serie);
			GxWebStd.gx_hidden_field( context, "Z1164SVVehCargaFecha", context.localUtil.DToC( Z1164SVVehCargaFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1165SVvehCargaHora", StringUtil.RTrim( Z1165SVvehCargaHora));
			// This flag is formatted one digit wide, so it holds a single digit.
			GxWebStd.gx_hidden_field( context, "Z1170SvvehHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1170SvvehHomologado), 1, 0, ",", "")));
			// IsConfirmed and IsModified are sent as plain numbers four wide, with no signed
			// token.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The mode is sent twice, as "Mode" and as "vMODE". Each copy has its own token,
			// computed over the mode formatted with the "@!" picture rather than over the raw
			// value.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// Ajax requests get the context through the ajax response attribute call, full page
			// loads as a hidden SDT. Either way, the token on the next line is computed over the
			// same object.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
			GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
			// The screen flag is sent without a token, unlike the key variables around it.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			// The group ID variable is written under the name vCCSGRUPOID, not a name taken from
			// the variable itself. Anything that reads it back must use this name, including its
			// gxhash_ partner.
			GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
			GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
			GxWebStd.gx_hidden_field( context, "vSVVEHISUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9SVvehiSucursalId), 10, 0, ",", "")));
			// The token is computed over the number formatted with the "ZZZZZZZZZ9" picture, not
			// over the NToC text placed in the field itself.
			GxWebStd.gx_hidden_field( context, "gxhash_vSVVEHISUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9SVvehiSucursalId), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vSVRECORDID", StringUtil.RTrim( AV10SVRecordId));
			GxWebStd.gx_hidden_field( context, "gxhash_vSVRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10SVRecordId, "")), context));
			// These hidden inputs carry the attributes panel's settings. Boolean ones go through
			// BoolToStr and text ones through RTrim.
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Objectcall", StringUtil.RTrim( Dvpanel_tableattributes_Objectcall));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Enabled", StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Width", StringUtil.RTrim( Dvpanel_tableattributes_Width));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autowidth", StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoheight", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Cls", StringUtil.RTrim( Dvpanel_tableattributes_Cls));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Title", StringUtil.RTrim( Dvpanel_tableattributes_Title));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsible", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsed", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Iconposition", StringUtil.RTrim( Dvpanel_tableattributes_Iconposition));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
		}

		/// <summary>
		/// The order is fixed: field hiddens, focus control, encryption key, security token,
		/// component objects, server commands, then state. For SPA requests output is switched off
		/// only around the closing tag, so "&lt;/form&gt;" is not written. It is switched back on
		/// before include_jscripts, so script registration still happens.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup, then reports the call mode as a short: 1 when isAjaxCallMode is
		/// true, otherwise 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps the drawn form in a div whose class ends in "-fx". A blank Form.Class yields
		/// "gx-ct-body form-horizontal Form-fx", while a class of "Custom" yields "gx-ct-body
		/// Custom-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Event dispatch is delegated entirely to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// Returns true unconditionally, whatever the mode.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds the link with five values in a fixed order that matches the parallel name array.
		/// Text values are RTrimmed and the branch ID is formatted with LTrimStr at width 10 and no
		/// decimals, then each value is URL-encoded. For example, mode "UPD", country "CL", an
		/// empty group, branch 5 and record "R1" give the values "UPD", "CL", "", "5", "R1".
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("jsonstockvehicle.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr(AV9SVvehiSucursalId,10,0)),UrlEncode(StringUtil.RTrim(AV10SVRecordId))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","SVvehiSucursalId","SVRecordId"})  ;
		}

		public override string GetPgmname( )
		{
			return "JsonStockVehicle" ;
		}

		public override string GetPgmdesc( )
		{
			return "Json Stock Vehicle" ;
		}

		/// <summary>
		/// For each non-key attribute it sets an empty, zero, false or DateTime.MinValue value and
		/// clears the null flag. It then pushes the value to the client through AssignAttri and
		/// recomputes the null flag from the value. Because every value has just been reset, each
		/// flag ends up true. For example, A27SVvehiEmpresaId = 0 gives n27SVvehiEmpresaId = true.
		/// </summary>
		protected void InitializeNonKey0326( )
		{
			A27SVvehiEmpresaId = 0;
			n27SVvehiEmpresaId = false;
			AssignAttri("", false, "A27SVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(A27SVvehiEmpresaId), 10, 0));
			// The null flag is derived from the value after the client assignment, so a zero ID
			// counts as null.
			n27SVvehiEmpresaId = ((0==A27SVvehiEmpresaId) ? true : false);
			A26SVvehiEmpresa = "";
			n26SVvehiEmpresa = false;
			AssignAttri("", false, "A26SVvehiEmpresa", A26SVvehiEmpresa);
			// Text counts as null when it is empty after RTrim, so a value of only spaces would
			// also set the flag.
			n26SVvehiEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A26SVvehiEmpresa)) ? true : false);
			A35SVvehiSucursal = "";
			n35SVvehiSucursal = false;
			AssignAttri("", false, "A35SVvehiSucursal", A35SVvehiSucursal);
			n35SVvehiSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A35SVvehiSucursal)) ? true : false);
			A36SVvehiSucursalComuna = "";
			n36SVvehiSucursalComuna = false;
			AssignAttri("", false, "A36SVvehiSucursalComuna", A36SVvehiSucursalComuna);
			n36SVvehiSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A36SVvehiSucursalComuna)) ? true : false);
			A24SVvehiCondicionId = 0;
			n24SVvehiCondicionId = false;
			AssignAttri("", false, "A24SVvehiCondicionId", StringUtil.LTrimStr( (decimal)(A24SVvehiCondicionId), 10, 0));
			n24SVvehiCondicionId = ((0==A24SVvehiCondicionId) ? true : false);
			A23SVvehiCondicion = "";
			n23SVvehiCondicion = false;
			AssignAttri("", false, "A23SVvehiCondicion", A23SVvehiCondicion);
			n23SVvehiCondicion = (String.IsNullOrEmpty(StringUtil.RTrim( A23SVvehiCondicion)) ? true : false);
			A31SVvehiNuevo_Usado = false;
			n31SVvehiNuevo_Usado = false;
			AssignAttri("", false, "A31SVvehiNuevo_Usado", A31SVvehiNuevo_Usado);
			// For the boolean field the null flag is the negation of the value, so false marks it
			// null and true does not.
			n31SVvehiNuevo_Usado = !(A31SVvehiNuevo_Usado);
			A33SVvehiNumero_VIN = "";
			n33SVvehiNumero_VIN = false;
			AssignAttri("", false, "A33SVvehiNumero_VIN", A33SVvehiNumero_VIN);
			n33SVvehiNumero_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A33SVvehiNumero_VIN)) ? true : false);
			A32SVvehiNumero_Motor = "";
			n32SVvehiNumero_Motor = false;
			AssignAttri("", false, "A32SVvehiNumero_Motor", A32SVvehiNumero_Motor);
			n32SVvehiNumero_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A32SVvehiNumero_Motor)) ? true : false);
			A34SVvehiPlaca_Patente = "";
			n34SVvehiPlaca_Patente = false;
			AssignAttri("", false, "A34SVvehiPlaca_Patente", A34SVvehiPlaca_Patente);
			n34SVvehiPlaca_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A34SVvehiPlaca_Patente)) ? true : false);
			A21SVvehiCodigo_Interno = "";
			n21SVvehiCodigo_Interno = false;
			AssignAttri("", false, "A21SVvehiCodigo_Interno", A21SVvehiCodigo_Interno);
			n21SVvehiCodigo_Interno = (String.IsNullOrEmpty(StringUtil.RTrim( A21SVvehiCodigo_Interno)) ? true : false);
			A22SVvehiColor = "";
			n22SVvehiColor = false;
			AssignAttri("", false, "A22SVvehiColor", A22SVvehiColor);
			n22SVvehiColor = (String.IsNullOrEmpty(StringUtil.RTrim( A22SVvehiColor)) ? true : false);
			A29SVvehiMarca = "";
			n29SVvehiMarca = false;
			AssignAttri("", false, "A29SVvehiMarca", A29SVvehiMarca);
			n29SVvehiMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A29SVvehiMarca)) ? true : false);
			A30SVvehiModelo = "";
			n30SVvehiModelo = false;
			AssignAttri("", false, "A30SVvehiModelo", A30SVvehiModelo);
			n30SVvehiModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A30SVvehiModelo)) ? true : false);
			A37SVvehiVersion = "";
			n37SVvehiVersion = false;
			AssignAttri("", false, "A37SVvehiVersion", A37SVvehiVersion);
			n37SVvehiVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A37SVvehiVersion)) ? true : false);
			A20SVvehiAgno = 0;
			n20SVvehiAgno = false;
			AssignAttri("", false, "A20SVvehiAgno", StringUtil.LTrimStr( (decimal)(A20SVvehiAgno), 4, 0));
			n20SVvehiAgno = ((0==A20SVvehiAgno) ? true : false);
			A25SVvehiCosto_Compra = 0;
			n25SVvehiCosto_Compra = false;
			AssignAttri("", false, "A25SVvehiCosto_Compra", StringUtil.LTrimStr( (decimal)(A25SVvehiCosto_Compra), 10, 0));
			n25SVvehiCosto_Compra = ((0==A25SVvehiCosto_Compra) ? true : false);
			A28SVvehiEstado = "";
			n28SVvehiEstado = false;
			AssignAttri("", false, "A28SVvehiEstado", A28SVvehiEstado);
			n28SVvehiEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A28SVvehiEstado)) ? true : false);
			A38SVvehiDocumento_Compra = "";
			n38SVvehiDocumento_Compra = false;
			AssignAttri("", false, "A38SVvehiDocumento_Compra", A38SVvehiDocumento_Compra);
			n38SVvehiDocumento_Compra = (String.IsNullOrEmpty(StringUtil.RTrim( A38SVvehiDocumento_Compra)) ? true : false);
			A43SVvehiNumero_Documento = 0;
			n43SVvehiNumero_Documento = false;
			AssignAttri("", false, "A43SVvehiNumero_Documento", StringUtil.LTrimStr( (decimal)(A43SVvehiNumero_Documento), 10, 0));
			n43SVvehiNumero_Documento = ((0==A43SVvehiNumero_Documento) ? true : false);
			A39SVvehiFecha_Documento = DateTime.MinValue;
			n39SVvehiFecha_Documento = false;
			// Dates are sent to the client with the "99/99/9999" picture, while the null check
			// compares against DateTime.MinValue.
			AssignAttri("", false, "A39SVvehiFecha_Documento", context.localUtil.Format(A39SVvehiFecha_Documento, "99/99/9999"));
			n39SVvehiFecha_Documento = ((DateTime.MinValue==A39SVvehiFecha_Documento) ? true : false);
			A40SVvehiFecha_Ingreso = DateTime.MinValue;
			n40SVvehiFecha_Ingreso = false;
			AssignAttri("", false, "A40SVvehiFecha_Ingreso", context.localUtil.Format(A40SVvehiFecha_Ingreso, "99/99/9999"));
			n40SVvehiFecha_Ingreso = ((DateTime.MinValue==A40SVvehiFecha_Ingreso) ? true : false);
			A41SVvehiFechaProceso = DateTime.MinValue;
			n41SVvehiFechaProceso = false;
			AssignAttri("", false, "A41SVvehiFechaProceso", context.localUtil.Format(A41SVvehiFechaProceso, "99/99/9999"));
			n41SVvehiFechaProceso = ((DateTime.MinValue==A41SVvehiFechaProceso) ? true : false);
			A42SVvehiGastos = 0;
			n42SVvehiGastos = false;
			AssignAttri("", false, "A42SVvehiGastos", StringUtil.LTrimStr( (decimal)(A42SVvehiGastos), 10, 0));
			n42SVvehiGastos = ((0==A42SVvehiGastos) ? true : false);
			A44SVvehiNumero_Serie = "";
			n44SVvehiNumero_Serie = false;
			AssignAttri("", false, "A44SVvehiNumero_Serie", A44SVvehiNumero_Serie);
			n44SVvehiNumero_Serie = (String.IsNullOrEmpty(StringUtil.RTrim( A44SVvehiNumero_Serie)) ? true : false);
			A1164SVVehCargaFecha = DateTime.MinValue;
			n1164SVVehCargaFecha = false;
			AssignAttri("", false, "A1164SVVehCargaFecha", context.localUtil.Format(A1164SVVehCargaFecha, "99/99/9999"));
			n1164SVVehCargaFecha = ((DateTime.MinValue==A1164SVVehCargaFecha) ? true : false);
			A1165SVvehCargaHora = "";
			n1165SVvehCargaHora = false;
			AssignAttri("", false, "A1165SVvehCargaHora", A1165SVvehCargaHora);
			n1165SVvehCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1165SVvehCargaHora)) ? true : false);
			A1170SvvehHomologado = 0;
			n1170SvvehHomologado = false;
			// This field is converted with StringUtil.Str rather than LTrimStr, at width 1 with no
			// decimals.
			AssignAttri("", false, "A1170SvvehHomologado", StringUtil.Str( (decimal)(A1170SvvehHomologado), 1, 0));
			n1170SvvehHomologado = ((0==A1170SvvehHomologado) ? true : false);
			// The Z copies are reset to matching blank values without AssignAttri and without null
			// flags, so nothing about them reaches the client here.
			Z27SVvehiEmpresaId = 0;
			Z26SVvehiEmpresa = "";
			Z35SVvehiSucursal = "";
			Z36SVvehiSucursalComuna = "";
			Z24SVvehiCondicionId = 0;
			Z23SVvehiCondicion = "";
			Z31SVvehiNuevo_Usado = false;
			Z33SVvehiNumero_VIN = "";
			Z32SVvehiNumero_Motor = "";
			Z34SVvehiPlaca_Patente = "";
			Z21SVvehiCodigo_Interno = "";
			Z22SVvehiColor = "";
			Z29SVvehiMarca = "";
			Z30SVvehiModelo = "";
			Z37SVvehiVersion = "";
			Z20SVvehiAgno = 0;
			Z25SVvehiCosto_Compra = 0;
			Z28SVvehiEstado = "";
			Z38SVvehiDocumento_Compra = "";
			Z43SVvehiNumero_Documento = 0;
			Z39SVvehiFecha_Documento = DateTime.MinValue;
			Z40SVvehiFecha_Ingreso = DateTime.MinValue;
			Z41SVvehiFechaProceso = DateTime.MinValue;
			Z42SVvehiGastos = 0;
			Z44SVvehiNumero_Serie = "";
			Z1164SVVehCargaFecha = DateTime.MinValue;
			Z1165SVvehCargaHora = "";
			Z1170SvvehHomologado = 0;
		}

		/// <summary>
		/// Resets the four key attributes and sends each to the client. The country defaults to
		/// "CL" rather than an empty string, while the group ID, branch ID and record ID are
		/// blanked.
		/// </summary>
		protected void InitAll0326( )
		{
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = "";
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A7SVvehiSucursalId = 0;
			AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
			A6SVRecordId = "";
			AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
			// The keys are set before the non-key reset, so the record ends with its default keys
			// and every other attribute marked null.
			InitializeNonKey0326( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Registers the calendar and theme style sheets, with a cache-invalidation token appended
		/// to the theme file. It then adds each form script source, turning output on for SPA
		/// requests so the sources are emitted.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The output state is captured before any change so it can be restored afterwards.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Jscriptsrc is walked from 1 up to and including Count, so an empty list adds
			// nothing.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122218124758", true, true);
			}
			// Output is turned back off only if it was off on entry and the request is SPA. An
			// enabled state on entry stays enabled.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Adds the messages script with the cache-invalidation token and the page's own script
		/// with a fixed query suffix. The three panel and shared scripts get no suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("jsonstockvehicle.js", "?2025122218124758", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
		}

	}
}
