/*
 * Writes the closing part of the page for one detail record of the service sales data: it echoes
 * the record's last-read Z values, its key parameters, and the panel settings into hidden fields,
 * pairing the mode, key and context fields with signed tokens. It also reports the page's name,
 * description and self link, and registers its stylesheets and scripts. It resets the record's
 * attributes for a new entry, with InitAll0949 clearing the keys and then InitializeNonKey0949
 * clearing every other attribute. RenderHtmlCloseForm drives the close, calling
 * SendCloseFormHiddens first and include_jscripts last.
 */
using GeneXus;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Jalnora.Compatibility;
using GeneXus.Jalnora.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.Web.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.XMLSchema;
using GeneXus.Xml;
using Newtonsoft.Json;
using GxClassesWebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus.Programs.jsonservicesalesdetail
	/// </summary>
	public partial class jsonservicesalesdetail : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Emits the hidden inputs that travel with the form: the Z snapshot of each column, the
		/// confirm and modified flags, the mode, the transaction context, the key parameters and
		/// the panel settings. Fields named gxhash_ hold a signed token computed over the value
		/// beside them, so the token and its value have to be produced from the same formatted
		/// text.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// The integrity footer hashes are sent before any field value, ahead of the record
			// data.
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
			// Integer columns are written as fixed-width 10-digit text with no decimals, and LTrim
			// then strips the leading padding, so a branch id of 42 posts as "42".
			GxWebStd.gx_hidden_field( context, "Z17SSotSucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17SSotSucursalId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z16SSotRecordId", StringUtil.RTrim( Z16SSotRecordId));
			GxWebStd.gx_hidden_field( context, "Z278SSDotNumero", StringUtil.RTrim( Z278SSDotNumero));
			GxWebStd.gx_hidden_field( context, "Z18SSDRecordParentId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18SSDRecordParentId), 10, 0, ",", "")));
			// Dates are written with DToC using "/" as the separator, and string columns go
			// through unchanged, without RTrim.
			GxWebStd.gx_hidden_field( context, "Z279SSDotProcesoFechaEnvio", context.localUtil.DToC( Z279SSDotProcesoFechaEnvio, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z280SSDotEmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z280SSDotEmpresaId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z281SSDotEmpresa", Z281SSDotEmpresa);
			GxWebStd.gx_hidden_field( context, "Z282SSDotSucursal", Z282SSDotSucursal);
			GxWebStd.gx_hidden_field( context, "Z283SSDvtaTipoDocumento", Z283SSDvtaTipoDocumento);
			GxWebStd.gx_hidden_field( context, "Z284SSDvtaNumeroDocumento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z284SSDvtaNumeroDocumento), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z285SSDotFechaFacturacion", context.localUtil.DToC( Z285SSDotFechaFacturacion, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z286SSDMarca", Z286SSDMarca);
			GxWebStd.gx_hidden_field( context, "Z287SSDModelo", Z287SSDModelo);
			GxWebStd.gx_hidden_field( context, "Z288SSDVersion", Z288SSDVersion);
			GxWebStd.gx_hidden_field( context, "Z289SSDCodigo_Producto", Z289SSDCodigo_Producto);
			GxWebStd.gx_hidden_field( context, "Z290SSDDescripcion_Producto", Z290SSDDescripcion_Producto);
			GxWebStd.gx_hidden_field( context, "Z291SSDCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z291SSDCantidad), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z292SSDTipo_de_producto", Z292SSDTipo_de_producto);
			GxWebStd.gx_hidden_field( context, "Z293SSDPrecio_unitario", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z293SSDPrecio_unitario), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z294SSDDescuento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z294SSDDescuento), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z295SSDProveedor", Z295SSDProveedor);
			GxWebStd.gx_hidden_field( context, "Z296SSDVenta_Neta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z296SSDVenta_Neta), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z297SSDotMecanicoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z297SSDotMecanicoId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z298SSDotMecanicoPaterno", Z298SSDotMecanicoPaterno);
			GxWebStd.gx_hidden_field( context, "Z299SSDotMecanicoMaterno", Z299SSDotMecanicoMaterno);
			GxWebStd.gx_hidden_field( context, "Z300SSDotMecanicoNombres", Z300SSDotMecanicoNombres);
			GxWebStd.gx_hidden_field( context, "Z301SSDServicioReferencia", Z301SSDServicioReferencia);
			GxWebStd.gx_hidden_field( context, "Z302SSDTipoServicio", Z302SSDTipoServicio);
			// The homologated flag is formatted one digit wide, matching the single-digit Str
			// formatting used when it is assigned.
			GxWebStd.gx_hidden_field( context, "Z981SSDot_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z981SSDot_Homologado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1177SSDotCargaFecha", context.localUtil.DToC( Z1177SSDotCargaFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1178SSDotCargaHora", StringUtil.RTrim( Z1178SSDotCargaHora));
			// IsConfirmed and IsModified are numeric state flags, written four digits wide and
			// left-trimmed like the other numbers.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Mode is posted twice, as Mode and vMODE, and each copy gets a token made from the
			// value uppercased by the "@!" picture. A token computed another way will not match
			// the one posted here.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// On an Ajax request the context structure is assigned as an attribute in the Ajax
			// response. Otherwise it is written as a hidden structure in the page.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV15TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV15TrnContext);
			}
			// The token is computed over the whole context object, not a formatted string.
			GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV15TrnContext, context));
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
			// The country key is tokenized over its "@!" uppercase form, while the group, record
			// and number keys below use an empty picture.
			GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
			GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
			GxWebStd.gx_hidden_field( context, "vSSOTSUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9SSotSucursalId), 10, 0, ",", "")));
			// The value field uses NToC, but the token uses the picture ZZZZZZZZZ9 over the same
			// number, so both are ten-digit renderings of the branch id.
			GxWebStd.gx_hidden_field( context, "gxhash_vSSOTSUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9SSotSucursalId), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vSSOTRECORDID", StringUtil.RTrim( AV10SSotRecordId));
			GxWebStd.gx_hidden_field( context, "gxhash_vSSOTRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10SSotRecordId, "")), context));
			GxWebStd.gx_hidden_field( context, "vSSDOTNUMERO", StringUtil.RTrim( AV11SSDotNumero));
			GxWebStd.gx_hidden_field( context, "gxhash_vSSDOTNUMERO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11SSDotNumero, "")), context));
			// These hidden fields carry the attribute panel's call, enabled, sizing, class, title,
			// collapse, icon and scroll settings, so the client-side panel can rebuild from them.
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
		/// Finishes the form in a fixed order: the record hiddens, the focused control, the Ajax
		/// encryption key, the security token, the component objects, the server commands and the
		/// state. Only then is the closing form tag written.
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
			// For a SPA request, output is turned off just around the closing tag so that tag is
			// not emitted, and then turned back on.
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Scripts are registered after the form is closed.
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the standalone startup, then returns 1 when the request is in Ajax call mode and 0
		/// otherwise. The value is also kept in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// A blank form class falls back to "form-horizontal Form", and "-fx" is always
			// appended. So a blank class gives "gx-ct-body form-horizontal Form-fx", and a class
			// "Main" gives "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is handed straight to Process.
			Process( ) ;
		}

		/// <summary>
		/// Always reports that the page handles an Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// Builds a positional, comma-separated query in this order: mode, country, group,
			// branch id, record id and number. Each value is trimmed and URL-encoded. For example,
			// mode "UPD" with country "CL" and branch 15 starts "?UPD,CL,", then the group, then
			// "15". Readers of the link depend on this order.
			return formatLink("jsonservicesalesdetail.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.LTrimStr(AV9SSotSucursalId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV10SSotRecordId)) + "," + UrlEncode(StringUtil.RTrim(AV11SSDotNumero)) ;
		}

		/// <summary>
		/// Returns the fixed program name. GetPgmdesc below returns the readable description.
		/// </summary>
		public override String GetPgmname( )
		{
			return "JsonServiceSalesDetail" ;
		}

		public override String GetPgmdesc( )
		{
			return "Json Service Sales Detail" ;
		}

		/// <summary>
		/// Resets every non-key attribute and its Z snapshot. For each nullable attribute it sets
		/// an empty default, clears the null flag, pushes the value to the client with AssignAttri,
		/// and then recomputes the null flag from the value.
		/// </summary>
		protected void InitializeNonKey0949( )
		{
			A18SSDRecordParentId = 0;
			n18SSDRecordParentId = false;
			AssignAttri("", false, "A18SSDRecordParentId", StringUtil.LTrimStr( (decimal)(A18SSDRecordParentId), 10, 0));
			// The recomputation marks a value of 0 as null. Here the parent id is 0, so
			// n18SSDRecordParentId ends up true. The null flags of the other attributes follow the
			// same rule, with DateTime.MinValue for dates and a blank trimmed string for text.
			n18SSDRecordParentId = ((0==A18SSDRecordParentId) ? true : false);
			A279SSDotProcesoFechaEnvio = DateTime.MinValue;
			n279SSDotProcesoFechaEnvio = false;
			// This date and the billing date are formatted with a two-digit-year picture.
			AssignAttri("", false, "A279SSDotProcesoFechaEnvio", context.localUtil.Format(A279SSDotProcesoFechaEnvio, "99/99/99"));
			n279SSDotProcesoFechaEnvio = ((DateTime.MinValue==A279SSDotProcesoFechaEnvio) ? true : false);
			A280SSDotEmpresaId = 0;
			n280SSDotEmpresaId = false;
			AssignAttri("", false, "A280SSDotEmpresaId", StringUtil.LTrimStr( (decimal)(A280SSDotEmpresaId), 10, 0));
			n280SSDotEmpresaId = ((0==A280SSDotEmpresaId) ? true : false);
			A281SSDotEmpresa = "";
			n281SSDotEmpresa = false;
			AssignAttri("", false, "A281SSDotEmpresa", A281SSDotEmpresa);
			n281SSDotEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A281SSDotEmpresa)) ? true : false);
			A282SSDotSucursal = "";
			n282SSDotSucursal = false;
			AssignAttri("", false, "A282SSDotSucursal", A282SSDotSucursal);
			n282SSDotSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A282SSDotSucursal)) ? true : false);
			A283SSDvtaTipoDocumento = "";
			n283SSDvtaTipoDocumento = false;
			AssignAttri("", false, "A283SSDvtaTipoDocumento", A283SSDvtaTipoDocumento);
			n283SSDvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A283SSDvtaTipoDocumento)) ? true : false);
			A284SSDvtaNumeroDocumento = 0;
			n284SSDvtaNumeroDocumento = false;
			AssignAttri("", false, "A284SSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A284SSDvtaNumeroDocumento), 10, 0));
			n284SSDvtaNumeroDocumento = ((0==A284SSDvtaNumeroDocumento) ? true : false);
			A285SSDotFechaFacturacion = DateTime.MinValue;
			n285SSDotFechaFacturacion = false;
			AssignAttri("", false, "A285SSDotFechaFacturacion", context.localUtil.Format(A285SSDotFechaFacturacion, "99/99/99"));
			n285SSDotFechaFacturacion = ((DateTime.MinValue==A285SSDotFechaFacturacion) ? true : false);
			A286SSDMarca = "";
			n286SSDMarca = false;
			AssignAttri("", false, "A286SSDMarca", A286SSDMarca);
			n286SSDMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A286SSDMarca)) ? true : false);
			A287SSDModelo = "";
			n287SSDModelo = false;
			AssignAttri("", false, "A287SSDModelo", A287SSDModelo);
			n287SSDModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A287SSDModelo)) ? true : false);
			A288SSDVersion = "";
			n288SSDVersion = false;
			AssignAttri("", false, "A288SSDVersion", A288SSDVersion);
			n288SSDVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A288SSDVersion)) ? true : false);
			A289SSDCodigo_Producto = "";
			n289SSDCodigo_Producto = false;
			AssignAttri("", false, "A289SSDCodigo_Producto", A289SSDCodigo_Producto);
			n289SSDCodigo_Producto = (String.IsNullOrEmpty(StringUtil.RTrim( A289SSDCodigo_Producto)) ? true : false);
			A290SSDDescripcion_Producto = "";
			n290SSDDescripcion_Producto = false;
			AssignAttri("", false, "A290SSDDescripcion_Producto", A290SSDDescripcion_Producto);
			n290SSDDescripcion_Producto = (String.IsNullOrEmpty(StringUtil.RTrim( A290SSDDescripcion_Producto)) ? true : false);
			A291SSDCantidad = 0;
			n291SSDCantidad = false;
			AssignAttri("", false, "A291SSDCantidad", StringUtil.LTrimStr( (decimal)(A291SSDCantidad), 10, 0));
			n291SSDCantidad = ((0==A291SSDCantidad) ? true : false);
			A292SSDTipo_de_producto = "";
			n292SSDTipo_de_producto = false;
			AssignAttri("", false, "A292SSDTipo_de_producto", A292SSDTipo_de_producto);
			n292SSDTipo_de_producto = (String.IsNullOrEmpty(StringUtil.RTrim( A292SSDTipo_de_producto)) ? true : false);
			A293SSDPrecio_unitario = 0;
			n293SSDPrecio_unitario = false;
			AssignAttri("", false, "A293SSDPrecio_unitario", StringUtil.LTrimStr( (decimal)(A293SSDPrecio_unitario), 10, 0));
			n293SSDPrecio_unitario = ((0==A293SSDPrecio_unitario) ? true : false);
			A294SSDDescuento = 0;
			n294SSDDescuento = false;
			AssignAttri("", false, "A294SSDDescuento", StringUtil.LTrimStr( (decimal)(A294SSDDescuento), 10, 0));
			n294SSDDescuento = ((0==A294SSDDescuento) ? true : false);
			A295SSDProveedor = "";
			n295SSDProveedor = false;
			AssignAttri("", false, "A295SSDProveedor", A295SSDProveedor);
			n295SSDProveedor = (String.IsNullOrEmpty(StringUtil.RTrim( A295SSDProveedor)) ? true : false);
			A296SSDVenta_Neta = 0;
			n296SSDVenta_Neta = false;
			AssignAttri("", false, "A296SSDVenta_Neta", StringUtil.LTrimStr( (decimal)(A296SSDVenta_Neta), 10, 0));
			n296SSDVenta_Neta = ((0==A296SSDVenta_Neta) ? true : false);
			A297SSDotMecanicoId = 0;
			n297SSDotMecanicoId = false;
			AssignAttri("", false, "A297SSDotMecanicoId", StringUtil.LTrimStr( (decimal)(A297SSDotMecanicoId), 10, 0));
			n297SSDotMecanicoId = ((0==A297SSDotMecanicoId) ? true : false);
			A298SSDotMecanicoPaterno = "";
			n298SSDotMecanicoPaterno = false;
			AssignAttri("", false, "A298SSDotMecanicoPaterno", A298SSDotMecanicoPaterno);
			n298SSDotMecanicoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A298SSDotMecanicoPaterno)) ? true : false);
			A299SSDotMecanicoMaterno = "";
			n299SSDotMecanicoMaterno = false;
			AssignAttri("", false, "A299SSDotMecanicoMaterno", A299SSDotMecanicoMaterno);
			n299SSDotMecanicoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A299SSDotMecanicoMaterno)) ? true : false);
			A300SSDotMecanicoNombres = "";
			n300SSDotMecanicoNombres = false;
			AssignAttri("", false, "A300SSDotMecanicoNombres", A300SSDotMecanicoNombres);
			n300SSDotMecanicoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A300SSDotMecanicoNombres)) ? true : false);
			A301SSDServicioReferencia = "";
			n301SSDServicioReferencia = false;
			AssignAttri("", false, "A301SSDServicioReferencia", A301SSDServicioReferencia);
			n301SSDServicioReferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A301SSDServicioReferencia)) ? true : false);
			A302SSDTipoServicio = "";
			n302SSDTipoServicio = false;
			AssignAttri("", false, "A302SSDTipoServicio", A302SSDTipoServicio);
			n302SSDTipoServicio = (String.IsNullOrEmpty(StringUtil.RTrim( A302SSDTipoServicio)) ? true : false);
			A1177SSDotCargaFecha = DateTime.MinValue;
			n1177SSDotCargaFecha = false;
			// The load date uses a four-digit-year picture, unlike the two earlier dates.
			AssignAttri("", false, "A1177SSDotCargaFecha", context.localUtil.Format(A1177SSDotCargaFecha, "99/99/9999"));
			n1177SSDotCargaFecha = ((DateTime.MinValue==A1177SSDotCargaFecha) ? true : false);
			A1178SSDotCargaHora = "";
			n1178SSDotCargaHora = false;
			AssignAttri("", false, "A1178SSDotCargaHora", A1178SSDotCargaHora);
			n1178SSDotCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1178SSDotCargaHora)) ? true : false);
			// The homologated flag is set to 0 but, unlike the others, its null flag is not
			// recomputed and stays false, so it counts as a real value.
			A981SSDot_Homologado = 0;
			n981SSDot_Homologado = false;
			AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
			// Clearing the Z snapshot means a freshly reset record carries no old values into
			// SendCloseFormHiddens. The key Z fields are not touched here.
			Z18SSDRecordParentId = 0;
			Z279SSDotProcesoFechaEnvio = DateTime.MinValue;
			Z280SSDotEmpresaId = 0;
			Z281SSDotEmpresa = "";
			Z282SSDotSucursal = "";
			Z283SSDvtaTipoDocumento = "";
			Z284SSDvtaNumeroDocumento = 0;
			Z285SSDotFechaFacturacion = DateTime.MinValue;
			Z286SSDMarca = "";
			Z287SSDModelo = "";
			Z288SSDVersion = "";
			Z289SSDCodigo_Producto = "";
			Z290SSDDescripcion_Producto = "";
			Z291SSDCantidad = 0;
			Z292SSDTipo_de_producto = "";
			Z293SSDPrecio_unitario = 0;
			Z294SSDDescuento = 0;
			Z295SSDProveedor = "";
			Z296SSDVenta_Neta = 0;
			Z297SSDotMecanicoId = 0;
			Z298SSDotMecanicoPaterno = "";
			Z299SSDotMecanicoMaterno = "";
			Z300SSDotMecanicoNombres = "";
			Z301SSDServicioReferencia = "";
			Z302SSDTipoServicio = "";
			Z981SSDot_Homologado = 0;
			Z1177SSDotCargaFecha = DateTime.MinValue;
			Z1178SSDotCargaHora = "";
		}

		/// <summary>
		/// Resets a whole record: the five key attributes first, each pushed to the client, and
		/// then every non-key attribute through InitializeNonKey0949.
		/// </summary>
		protected void InitAll0949( )
		{
			// The country key defaults to "CL" instead of blank, so even a reset record carries
			// that country.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = "";
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A17SSotSucursalId = 0;
			AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
			A16SSotRecordId = "";
			AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
			A278SSDotNumero = "";
			AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
			InitializeNonKey0949( ) ;
		}

		/// <summary>
		/// In insert mode the homologated flag takes its initial value from i981SSDot_Homologado
		/// and is marked non-null before being sent to the client.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A981SSDot_Homologado = i981SSDot_Homologado;
			n981SSDot_Homologado = false;
			AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
		}

		/// <summary>
		/// Adds the calendar stylesheet and the current theme's stylesheet, which carries a
		/// cache-invalidation query, and then adds each script source listed on the form.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The output state is saved because a SPA request may have output disabled, and the
			// script sources must still be written.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Form.Jscriptsrc is read 1-based, so the loop runs from 1 up to and including Count.
			// With two entries it adds items 1 and 2.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122218133742", true, true);
				idxLst = (int)(idxLst+1);
			}
			// Output is disabled again only if it was disabled on entry and the request is SPA,
			// which leaves the earlier state as it was.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Registers the scripts the page needs: the SPA messages script, the page's own script and
		/// three shared panel and bootstrap scripts.
		/// </summary>
		protected void include_jscripts( )
		{
			// The messages script takes the cache-invalidation token as its query, the page script
			// uses a fixed query string, and the three shared scripts get an empty query.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("jsonservicesalesdetail.js", "?2025122218133742", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			/* End function include_jscripts */
		}
	}
}
