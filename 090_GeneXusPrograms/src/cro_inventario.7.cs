/*
 * Resets the field values of a web form page and sends them to the client, and also sets up the
 * page's styles, scripts, control identifiers and default control properties; the class is a
 * partial of a GXDataArea. InitAll1C100 sets the country code to "CL" and five numeric attributes
 * to zero. It then calls InitializeNonKey1C100, which blanks every remaining A-prefixed attribute,
 * recomputes its n-prefixed empty flag and clears the matching Z-prefixed field. Each A-prefixed
 * assignment goes through AssignAttri, so the client copy follows the server value.
 * initialize_properties runs init_default_properties first and then applies the enabled, visible
 * and panel settings. The IsIns, IsDlt, IsUpd and IsDsp predicates all read the shared Gx_mode
 * string.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Info;
using GeneXus.WebControls.SpaControls;
using GeneXus.WebControls;
using GeneXus.WebControls.DvelopSkins;
using GeneXus.WebControls.ControlGroup;
using GeneXus.WebControls.ProgressBar;
using GeneXus.WebControls.WorkWithPlusCommon;
using GeneXus.XtendedPlus;
namespace GeneXus.Programs {
	public partial class cro_inventario : GXDataArea, IRequiresSessionState
	{
		#region NonKeys Initialize

		/// <summary>
		/// Each attribute goes through the same four steps: set its empty value (empty string, 0 or
		/// DateTime.MinValue), clear its n flag, send the value to the client with AssignAttri,
		/// then set the n flag from the value. Every value set here is empty, so every n flag ends
		/// true. For example, A1072CROINV_Empresa = "" gives RTrim("") = "", IsNullOrEmpty is true,
		/// and n1072CROINV_Empresa becomes true. Because of the RTrim, a string holding only
		/// trailing spaces would also count as empty.
		/// </summary>
		protected void InitializeNonKey1C100( )
		{
			A1072CROINV_Empresa = "";
			n1072CROINV_Empresa = false;
			AssignAttri("", false, "A1072CROINV_Empresa", A1072CROINV_Empresa);
			n1072CROINV_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1072CROINV_Empresa)) ? true : false);
			A1039CROINV_TipoREP = "";
			n1039CROINV_TipoREP = false;
			AssignAttri("", false, "A1039CROINV_TipoREP", A1039CROINV_TipoREP);
			n1039CROINV_TipoREP = (String.IsNullOrEmpty(StringUtil.RTrim( A1039CROINV_TipoREP)) ? true : false);
			A1040CROINV_SitioBodega = "";
			n1040CROINV_SitioBodega = false;
			AssignAttri("", false, "A1040CROINV_SitioBodega", A1040CROINV_SitioBodega);
			n1040CROINV_SitioBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A1040CROINV_SitioBodega)) ? true : false);
			A1041CROINV_Lagerort2 = "";
			n1041CROINV_Lagerort2 = false;
			AssignAttri("", false, "A1041CROINV_Lagerort2", A1041CROINV_Lagerort2);
			n1041CROINV_Lagerort2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1041CROINV_Lagerort2)) ? true : false);
			A1042CROINV_NsubBodega = 0;
			n1042CROINV_NsubBodega = false;
			// Numeric values reach the client as text: LTrimStr with length 6 and 0 decimals turns
			// zero into "0". The flag test compares with 0 rather than with an empty string.
			AssignAttri("", false, "A1042CROINV_NsubBodega", StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
			n1042CROINV_NsubBodega = ((0==A1042CROINV_NsubBodega) ? true : false);
			A1043CROINV_GrupoMarca = "";
			n1043CROINV_GrupoMarca = false;
			AssignAttri("", false, "A1043CROINV_GrupoMarca", A1043CROINV_GrupoMarca);
			n1043CROINV_GrupoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1043CROINV_GrupoMarca)) ? true : false);
			A1044CROINV_TipoProd = "";
			n1044CROINV_TipoProd = false;
			AssignAttri("", false, "A1044CROINV_TipoProd", A1044CROINV_TipoProd);
			n1044CROINV_TipoProd = (String.IsNullOrEmpty(StringUtil.RTrim( A1044CROINV_TipoProd)) ? true : false);
			A1045CROINV_NrepInt = "";
			n1045CROINV_NrepInt = false;
			AssignAttri("", false, "A1045CROINV_NrepInt", A1045CROINV_NrepInt);
			n1045CROINV_NrepInt = (String.IsNullOrEmpty(StringUtil.RTrim( A1045CROINV_NrepInt)) ? true : false);
			A1046CROINV_StockObj = "";
			n1046CROINV_StockObj = false;
			AssignAttri("", false, "A1046CROINV_StockObj", A1046CROINV_StockObj);
			n1046CROINV_StockObj = (String.IsNullOrEmpty(StringUtil.RTrim( A1046CROINV_StockObj)) ? true : false);
			A1047CROINV_StockReal = "";
			n1047CROINV_StockReal = false;
			AssignAttri("", false, "A1047CROINV_StockReal", A1047CROINV_StockReal);
			n1047CROINV_StockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1047CROINV_StockReal)) ? true : false);
			A1048CROINV_StockRealAnt = "";
			n1048CROINV_StockRealAnt = false;
			AssignAttri("", false, "A1048CROINV_StockRealAnt", A1048CROINV_StockRealAnt);
			n1048CROINV_StockRealAnt = (String.IsNullOrEmpty(StringUtil.RTrim( A1048CROINV_StockRealAnt)) ? true : false);
			A1049CROINV_SaltarStockReal = "";
			n1049CROINV_SaltarStockReal = false;
			AssignAttri("", false, "A1049CROINV_SaltarStockReal", A1049CROINV_SaltarStockReal);
			n1049CROINV_SaltarStockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1049CROINV_SaltarStockReal)) ? true : false);
			A1050CROINV_ModificaStockReal = "";
			n1050CROINV_ModificaStockReal = false;
			AssignAttri("", false, "A1050CROINV_ModificaStockReal", A1050CROINV_ModificaStockReal);
			n1050CROINV_ModificaStockReal = (String.IsNullOrEmpty(StringUtil.RTrim( A1050CROINV_ModificaStockReal)) ? true : false);
			A1051CROINV_CodigoMarca = "";
			n1051CROINV_CodigoMarca = false;
			AssignAttri("", false, "A1051CROINV_CodigoMarca", A1051CROINV_CodigoMarca);
			n1051CROINV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1051CROINV_CodigoMarca)) ? true : false);
			A1052CROINV_NRep = "";
			n1052CROINV_NRep = false;
			AssignAttri("", false, "A1052CROINV_NRep", A1052CROINV_NRep);
			n1052CROINV_NRep = (String.IsNullOrEmpty(StringUtil.RTrim( A1052CROINV_NRep)) ? true : false);
			A1053CROINV_Descripcion = "";
			n1053CROINV_Descripcion = false;
			AssignAttri("", false, "A1053CROINV_Descripcion", A1053CROINV_Descripcion);
			n1053CROINV_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A1053CROINV_Descripcion)) ? true : false);
			A1054CROINV_NListaConteo = 0;
			n1054CROINV_NListaConteo = false;
			AssignAttri("", false, "A1054CROINV_NListaConteo", StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
			n1054CROINV_NListaConteo = ((0==A1054CROINV_NListaConteo) ? true : false);
			A1055CROINV_SubBodega = "";
			n1055CROINV_SubBodega = false;
			AssignAttri("", false, "A1055CROINV_SubBodega", A1055CROINV_SubBodega);
			n1055CROINV_SubBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A1055CROINV_SubBodega)) ? true : false);
			A1056CROINV_MenorPC = "";
			n1056CROINV_MenorPC = false;
			AssignAttri("", false, "A1056CROINV_MenorPC", A1056CROINV_MenorPC);
			n1056CROINV_MenorPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1056CROINV_MenorPC)) ? true : false);
			A1057CROINV_MayorPC = "";
			n1057CROINV_MayorPC = false;
			AssignAttri("", false, "A1057CROINV_MayorPC", A1057CROINV_MayorPC);
			n1057CROINV_MayorPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1057CROINV_MayorPC)) ? true : false);
			A1058CROINV_UltimoPC = "";
			n1058CROINV_UltimoPC = false;
			AssignAttri("", false, "A1058CROINV_UltimoPC", A1058CROINV_UltimoPC);
			n1058CROINV_UltimoPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1058CROINV_UltimoPC)) ? true : false);
			A1059CROINV_PromPC = "";
			n1059CROINV_PromPC = false;
			AssignAttri("", false, "A1059CROINV_PromPC", A1059CROINV_PromPC);
			n1059CROINV_PromPC = (String.IsNullOrEmpty(StringUtil.RTrim( A1059CROINV_PromPC)) ? true : false);
			A1060CROINV_ProvPpalActual = "";
			n1060CROINV_ProvPpalActual = false;
			AssignAttri("", false, "A1060CROINV_ProvPpalActual", A1060CROINV_ProvPpalActual);
			n1060CROINV_ProvPpalActual = (String.IsNullOrEmpty(StringUtil.RTrim( A1060CROINV_ProvPpalActual)) ? true : false);
			A1061CROINV_UltimoVV = DateTime.MinValue;
			n1061CROINV_UltimoVV = false;
			// Dates use DateTime.MinValue as their empty value and are sent formatted with the
			// "99/99/99" picture. The flag is true when the date equals DateTime.MinValue.
			AssignAttri("", false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
			n1061CROINV_UltimoVV = ((DateTime.MinValue==A1061CROINV_UltimoVV) ? true : false);
			A1062CROINV_PV = "";
			n1062CROINV_PV = false;
			AssignAttri("", false, "A1062CROINV_PV", A1062CROINV_PV);
			n1062CROINV_PV = (String.IsNullOrEmpty(StringUtil.RTrim( A1062CROINV_PV)) ? true : false);
			A1063CROINV_GrupoDscto = "";
			n1063CROINV_GrupoDscto = false;
			AssignAttri("", false, "A1063CROINV_GrupoDscto", A1063CROINV_GrupoDscto);
			n1063CROINV_GrupoDscto = (String.IsNullOrEmpty(StringUtil.RTrim( A1063CROINV_GrupoDscto)) ? true : false);
			A1064CROINV_UnidadMedida = "";
			n1064CROINV_UnidadMedida = false;
			AssignAttri("", false, "A1064CROINV_UnidadMedida", A1064CROINV_UnidadMedida);
			n1064CROINV_UnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A1064CROINV_UnidadMedida)) ? true : false);
			A1065CROINV_SCProvPpal = 0;
			n1065CROINV_SCProvPpal = false;
			AssignAttri("", false, "A1065CROINV_SCProvPpal", StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
			n1065CROINV_SCProvPpal = ((0==A1065CROINV_SCProvPpal) ? true : false);
			A1066CROINV_FechaRecepSocio = DateTime.MinValue;
			n1066CROINV_FechaRecepSocio = false;
			AssignAttri("", false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
			n1066CROINV_FechaRecepSocio = ((DateTime.MinValue==A1066CROINV_FechaRecepSocio) ? true : false);
			A1067CROINV_CargaUsuario = "";
			n1067CROINV_CargaUsuario = false;
			AssignAttri("", false, "A1067CROINV_CargaUsuario", A1067CROINV_CargaUsuario);
			n1067CROINV_CargaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1067CROINV_CargaUsuario)) ? true : false);
			A1068CROINV_CargaFecha = DateTime.MinValue;
			n1068CROINV_CargaFecha = false;
			// CargaFecha is the only date here formatted with the longer "99/99/9999" picture;
			// UltimoVV and FechaRecepSocio use "99/99/99".
			AssignAttri("", false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
			n1068CROINV_CargaFecha = ((DateTime.MinValue==A1068CROINV_CargaFecha) ? true : false);
			A1069CROINV_CargaHora = "";
			n1069CROINV_CargaHora = false;
			AssignAttri("", false, "A1069CROINV_CargaHora", A1069CROINV_CargaHora);
			n1069CROINV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1069CROINV_CargaHora)) ? true : false);
			A1070CROINV_Homologado = 0;
			n1070CROINV_Homologado = false;
			// Homologado is sent with Str at width 1 and no decimals, instead of LTrimStr at width
			// 6, so zero becomes "0". Any value of two or more digits exceeds that width of 1.
			AssignAttri("", false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
			n1070CROINV_Homologado = ((0==A1070CROINV_Homologado) ? true : false);
			// The Z-prefixed copies are cleared to the same empty defaults as their A-prefixed
			// counterparts. They are not passed to AssignAttri here and have no n flag set.
			Z1072CROINV_Empresa = "";
			Z1039CROINV_TipoREP = "";
			Z1040CROINV_SitioBodega = "";
			Z1041CROINV_Lagerort2 = "";
			Z1042CROINV_NsubBodega = 0;
			Z1043CROINV_GrupoMarca = "";
			Z1044CROINV_TipoProd = "";
			Z1045CROINV_NrepInt = "";
			Z1046CROINV_StockObj = "";
			Z1047CROINV_StockReal = "";
			Z1048CROINV_StockRealAnt = "";
			Z1049CROINV_SaltarStockReal = "";
			Z1050CROINV_ModificaStockReal = "";
			Z1051CROINV_CodigoMarca = "";
			Z1052CROINV_NRep = "";
			Z1053CROINV_Descripcion = "";
			Z1054CROINV_NListaConteo = 0;
			Z1055CROINV_SubBodega = "";
			Z1056CROINV_MenorPC = "";
			Z1057CROINV_MayorPC = "";
			Z1058CROINV_UltimoPC = "";
			Z1059CROINV_PromPC = "";
			Z1060CROINV_ProvPpalActual = "";
			Z1061CROINV_UltimoVV = DateTime.MinValue;
			Z1062CROINV_PV = "";
			Z1063CROINV_GrupoDscto = "";
			Z1064CROINV_UnidadMedida = "";
			Z1065CROINV_SCProvPpal = 0;
			Z1066CROINV_FechaRecepSocio = DateTime.MinValue;
			Z1067CROINV_CargaUsuario = "";
			Z1068CROINV_CargaFecha = DateTime.MinValue;
			Z1069CROINV_CargaHora = "";
			Z1070CROINV_Homologado = 0;
		}

		/// <summary>
		/// Resets the whole record in two steps. First the country code is set to "CL" and the five
		/// numeric attributes VELRANEX, Mandante, Modulo, NINV and NC are set to zero, each sent
		/// with AssignAttri. Then InitializeNonKey1C100 is called, which does not touch these six,
		/// so a full reset needs both steps. No n flag or Z field is set for the six attributes in
		/// this method.
		/// </summary>
		protected void InitAll1C100( )
		{
			// tbCountry is the only attribute in this reset that gets a non-empty default.
			A1tbCountry = "CL";
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A1071CROINV_VELRANEX = 0;
			AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
			A1035CROINV_Mandante = 0;
			AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
			A1036CROINV_Modulo = 0;
			AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
			A1037CROINV_NINV = 0;
			AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
			A1038CROINV_NC = 0;
			AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
			InitializeNonKey1C100( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}
		#endregion


		#region Standard Methods

		/// <summary>
		/// Registers the calendar and theme stylesheets, then every script listed in
		/// Form.Jscriptsrc. On an SPA request, output is switched on for this work and switched
		/// back off at the end only if it was off on entry, so the caller's output state is
		/// restored. Outside SPA requests the output state is never changed.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			// The theme file name is the current theme plus ".css", with a cache invalidation
			// token as its query string. With the default theme set in initialize_properties, this
			// gives "WorkWithPlusTheme.css".
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Captured before any change so the final block can tell whether output has to be
			// turned off again.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Jscriptsrc is indexed from 1, so the loop runs from 1 to Count inclusive. With an
			// empty list nothing is added; with three entries, items 1, 2 and 3 are added in that
			// order, each with trailing spaces trimmed.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218292947", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// Scripts are registered in this order: the shared messages script with the cache
		/// invalidation token; the form's own script with the same fixed suffix that define_styles
		/// attaches to the Jscriptsrc entries; then the DVelop bootstrap, common and panel render
		/// scripts with no suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("cro_inventario.js", "?2025122218292947", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
		}

		/// <summary>
		/// Assigns the identifier each control is rendered under. Edit fields take the upper-cased
		/// attribute name without its A-number prefix: edtCROINV_NC gets "CROINV_NC" and
		/// edttbCountry gets "TBCOUNTRY". Divisions, buttons, the panel and the form get their own
		/// upper-case names. Anything that looks up a control by these strings depends on them
		/// staying unchanged.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = "TBCOUNTRY";
			edtCROINV_VELRANEX_Internalname = "CROINV_VELRANEX";
			edtCROINV_Mandante_Internalname = "CROINV_MANDANTE";
			edtCROINV_Modulo_Internalname = "CROINV_MODULO";
			edtCROINV_NINV_Internalname = "CROINV_NINV";
			edtCROINV_NC_Internalname = "CROINV_NC";
			edtCROINV_Empresa_Internalname = "CROINV_EMPRESA";
			edtCROINV_TipoREP_Internalname = "CROINV_TIPOREP";
			edtCROINV_SitioBodega_Internalname = "CROINV_SITIOBODEGA";
			edtCROINV_Lagerort2_Internalname = "CROINV_LAGERORT2";
			edtCROINV_NsubBodega_Internalname = "CROINV_NSUBBODEGA";
			edtCROINV_GrupoMarca_Internalname = "CROINV_GRUPOMARCA";
			edtCROINV_TipoProd_Internalname = "CROINV_TIPOPROD";
			edtCROINV_NrepInt_Internalname = "CROINV_NREPINT";
			edtCROINV_StockObj_Internalname = "CROINV_STOCKOBJ";
			edtCROINV_StockReal_Internalname = "CROINV_STOCKREAL";
			edtCROINV_StockRealAnt_Internalname = "CROINV_STOCKREALANT";
			edtCROINV_SaltarStockReal_Internalname = "CROINV_SALTARSTOCKREAL";
			edtCROINV_ModificaStockReal_Internalname = "CROINV_MODIFICASTOCKREAL";
			edtCROINV_CodigoMarca_Internalname = "CROINV_CODIGOMARCA";
			edtCROINV_NRep_Internalname = "CROINV_NREP";
			edtCROINV_Descripcion_Internalname = "CROINV_DESCRIPCION";
			edtCROINV_NListaConteo_Internalname = "CROINV_NLISTACONTEO";
			edtCROINV_SubBodega_Internalname = "CROINV_SUBBODEGA";
			edtCROINV_MenorPC_Internalname = "CROINV_MENORPC";
			edtCROINV_MayorPC_Internalname = "CROINV_MAYORPC";
			edtCROINV_UltimoPC_Internalname = "CROINV_ULTIMOPC";
			edtCROINV_PromPC_Internalname = "CROINV_PROMPC";
			edtCROINV_ProvPpalActual_Internalname = "CROINV_PROVPPALACTUAL";
			edtCROINV_UltimoVV_Internalname = "CROINV_ULTIMOVV";
			edtCROINV_PV_Internalname = "CROINV_PV";
			edtCROINV_GrupoDscto_Internalname = "CROINV_GRUPODSCTO";
			edtCROINV_UnidadMedida_Internalname = "CROINV_UNIDADMEDIDA";
			edtCROINV_SCProvPpal_Internalname = "CROINV_SCPROVPPAL";
			edtCROINV_FechaRecepSocio_Internalname = "CROINV_FECHARECEPSOCIO";
			edtCROINV_CargaUsuario_Internalname = "CROINV_CARGAUSUARIO";
			edtCROINV_CargaFecha_Internalname = "CROINV_CARGAFECHA";
			edtCROINV_CargaHora_Internalname = "CROINV_CARGAHORA";
			edtCROINV_Homologado_Internalname = "CROINV_HOMOLOGADO";
			divTableattributes_Internalname = "TABLEATTRIBUTES";
			Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
			divTablecontent_Internalname = "TABLECONTENT";
			bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
			bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
			bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
			divTablemain_Internalname = "TABLEMAIN";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			Form.Internalname = "FORM";
		}
		/// <summary>
		/// Sets the default theme and every control's starting properties. For SPA requests, script
		/// output is turned off while this runs and turned on again at the end.
		/// init_default_properties runs first, so each control has its identifier before its other
		/// properties are set.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "CRO_Inventario";
			// The delete button starts disabled but visible. The enter button is enabled and
			// visible, and the cancel button is visible, with its enabled state not set here.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			// Every edit control is enabled and given an empty Jsonclick. The list runs in reverse
			// field order, from Homologado back to tbCountry.
			edtCROINV_Homologado_Jsonclick = "";
			edtCROINV_Homologado_Enabled = 1;
			edtCROINV_CargaHora_Jsonclick = "";
			edtCROINV_CargaHora_Enabled = 1;
			edtCROINV_CargaFecha_Jsonclick = "";
			edtCROINV_CargaFecha_Enabled = 1;
			edtCROINV_CargaUsuario_Jsonclick = "";
			edtCROINV_CargaUsuario_Enabled = 1;
			edtCROINV_FechaRecepSocio_Jsonclick = "";
			edtCROINV_FechaRecepSocio_Enabled = 1;
			edtCROINV_SCProvPpal_Jsonclick = "";
			edtCROINV_SCProvPpal_Enabled = 1;
			edtCROINV_UnidadMedida_Jsonclick = "";
			edtCROINV_UnidadMedida_Enabled = 1;
			edtCROINV_GrupoDscto_Jsonclick = "";
			edtCROINV_GrupoDscto_Enabled = 1;
			edtCROINV_PV_Jsonclick = "";
			edtCROINV_PV_Enabled = 1;
			edtCROINV_UltimoVV_Jsonclick = "";
			edtCROINV_UltimoVV_Enabled = 1;
			edtCROINV_ProvPpalActual_Jsonclick = "";
			edtCROINV_ProvPpalActual_Enabled = 1;
			edtCROINV_PromPC_Jsonclick = "";
			edtCROINV_PromPC_Enabled = 1;
			edtCROINV_UltimoPC_Jsonclick = "";
			edtCROINV_UltimoPC_Enabled = 1;
			edtCROINV_MayorPC_Jsonclick = "";
			edtCROINV_MayorPC_Enabled = 1;
			edtCROINV_MenorPC_Jsonclick = "";
			edtCROINV_MenorPC_Enabled = 1;
			edtCROINV_SubBodega_Jsonclick = "";
			edtCROINV_SubBodega_Enabled = 1;
			edtCROINV_NListaConteo_Jsonclick = "";
			edtCROINV_NListaConteo_Enabled = 1;
			edtCROINV_Descripcion_Jsonclick = "";
			edtCROINV_Descripcion_Enabled = 1;
			edtCROINV_NRep_Jsonclick = "";
			edtCROINV_NRep_Enabled = 1;
			edtCROINV_CodigoMarca_Jsonclick = "";
			edtCROINV_CodigoMarca_Enabled = 1;
			edtCROINV_ModificaStockReal_Jsonclick = "";
			edtCROINV_ModificaStockReal_Enabled = 1;
			edtCROINV_SaltarStockReal_Jsonclick = "";
			edtCROINV_SaltarStockReal_Enabled = 1;
			edtCROINV_StockRealAnt_Jsonclick = "";
			edtCROINV_StockRealAnt_Enabled = 1;
			edtCROINV_StockReal_Jsonclick = "";
			edtCROINV_StockReal_Enabled = 1;
			edtCROINV_StockObj_Jsonclick = "";
			edtCROINV_StockObj_Enabled = 1;
			edtCROINV_NrepInt_Jsonclick = "";
			edtCROINV_NrepInt_Enabled = 1;
			edtCROINV_TipoProd_Jsonclick = "";
			edtCROINV_TipoProd_Enabled = 1;
			edtCROINV_GrupoMarca_Jsonclick = "";
			edtCROINV_GrupoMarca_Enabled = 1;
			edtCROINV_NsubBodega_Jsonclick = "";
			edtCROINV_NsubBodega_Enabled = 1;
			edtCROINV_Lagerort2_Jsonclick = "";
			edtCROINV_Lagerort2_Enabled = 1;
			edtCROINV_SitioBodega_Jsonclick = "";
			edtCROINV_SitioBodega_Enabled = 1;
			edtCROINV_TipoREP_Jsonclick = "";
			edtCROINV_TipoREP_Enabled = 1;
			edtCROINV_Empresa_Jsonclick = "";
			edtCROINV_Empresa_Enabled = 1;
			edtCROINV_NC_Jsonclick = "";
			edtCROINV_NC_Enabled = 1;
			edtCROINV_NINV_Jsonclick = "";
			edtCROINV_NINV_Enabled = 1;
			edtCROINV_Modulo_Jsonclick = "";
			edtCROINV_Modulo_Enabled = 1;
			edtCROINV_Mandante_Jsonclick = "";
			edtCROINV_Mandante_Enabled = 1;
			edtCROINV_VELRANEX_Jsonclick = "";
			edtCROINV_VELRANEX_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// Convert.ToBoolean turns 0 into false and any non-zero value into true, so among
			// these panel flags only Autoheight (-1) is true. The panel therefore has no
			// autoscroll, is not collapsible, does not start collapsed and shows no collapse icon.
			// Its width is given as "100%" with Autowidth false.
			Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Iconposition = "Right";
			Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Title = "Información General";
			Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
			Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tableattributes_Width = "100%";
			context.GX_msglist.DisplayMode = 1;
			// Script output is re-enabled for every SPA request, whatever state it had before
			// disableJsOutput was called at the top.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// The four mode predicates compare Gx_mode with "INS", "DLT", "UPD" and "DSP", each
		/// requiring StrCmp to return 0. Because the codes differ, at most one predicate is true at
		/// a time, and all four are false for any other mode value.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}


		/// <summary>
		/// Returns true unconditionally; no state of the form changes the answer.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		#endregion
	}

}
