/*
 * Sets up a web component that shows one CROINV record, addressed by six key fields, with every
 * field read-only. initialize() clears all fields and builds the data store provider, whose single
 * query fills one-element buffers. initialize_properties() calls init_default_properties() to
 * build prefixed control names, then disables each field. InitializeDynEvents() registers the Ajax
 * refresh and validation events, and cleanup() releases output, cursors and, for the main object,
 * connections. Control names are built from sPrefix when they are assigned, so sPrefix must hold
 * its final value before initialize_properties() runs.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class daltatix : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each control's internal name by putting sPrefix in front of a fixed upper-case
		/// id. For example, a prefix of "W0010" gives "W0010TBCOUNTRY", and an empty prefix gives
		/// plain "TBCOUNTRY". The names are fixed when this runs, so a later change to sPrefix does
		/// not rename them.
		/// </summary>
		protected void init_default_properties()
		{
			edttbCountry_Internalname = sPrefix + "TBCOUNTRY";
			edtCROINV_VELRANEX_Internalname = sPrefix + "CROINV_VELRANEX";
			edtCROINV_Mandante_Internalname = sPrefix + "CROINV_MANDANTE";
			edtCROINV_Modulo_Internalname = sPrefix + "CROINV_MODULO";
			edtCROINV_NINV_Internalname = sPrefix + "CROINV_NINV";
			edtCROINV_NC_Internalname = sPrefix + "CROINV_NC";
			edtCROINV_Empresa_Internalname = sPrefix + "CROINV_EMPRESA";
			edtCROINV_TipoREP_Internalname = sPrefix + "CROINV_TIPOREP";
			edtCROINV_SitioBodega_Internalname = sPrefix + "CROINV_SITIOBODEGA";
			edtCROINV_Lagerort2_Internalname = sPrefix + "CROINV_LAGERORT2";
			edtCROINV_NsubBodega_Internalname = sPrefix + "CROINV_NSUBBODEGA";
			edtCROINV_GrupoMarca_Internalname = sPrefix + "CROINV_GRUPOMARCA";
			edtCROINV_TipoProd_Internalname = sPrefix + "CROINV_TIPOPROD";
			edtCROINV_NrepInt_Internalname = sPrefix + "CROINV_NREPINT";
			edtCROINV_StockObj_Internalname = sPrefix + "CROINV_STOCKOBJ";
			edtCROINV_StockReal_Internalname = sPrefix + "CROINV_STOCKREAL";
			edtCROINV_StockRealAnt_Internalname = sPrefix + "CROINV_STOCKREALANT";
			edtCROINV_SaltarStockReal_Internalname = sPrefix + "CROINV_SALTARSTOCKREAL";
			edtCROINV_ModificaStockReal_Internalname = sPrefix + "CROINV_MODIFICASTOCKREAL";
			edtCROINV_CodigoMarca_Internalname = sPrefix + "CROINV_CODIGOMARCA";
			edtCROINV_NRep_Internalname = sPrefix + "CROINV_NREP";
			edtCROINV_Descripcion_Internalname = sPrefix + "CROINV_DESCRIPCION";
			edtCROINV_NListaConteo_Internalname = sPrefix + "CROINV_NLISTACONTEO";
			edtCROINV_SubBodega_Internalname = sPrefix + "CROINV_SUBBODEGA";
			edtCROINV_MenorPC_Internalname = sPrefix + "CROINV_MENORPC";
			edtCROINV_MayorPC_Internalname = sPrefix + "CROINV_MAYORPC";
			edtCROINV_UltimoPC_Internalname = sPrefix + "CROINV_ULTIMOPC";
			edtCROINV_PromPC_Internalname = sPrefix + "CROINV_PROMPC";
			edtCROINV_ProvPpalActual_Internalname = sPrefix + "CROINV_PROVPPALACTUAL";
			edtCROINV_UltimoVV_Internalname = sPrefix + "CROINV_ULTIMOVV";
			edtCROINV_PV_Internalname = sPrefix + "CROINV_PV";
			edtCROINV_GrupoDscto_Internalname = sPrefix + "CROINV_GRUPODSCTO";
			edtCROINV_UnidadMedida_Internalname = sPrefix + "CROINV_UNIDADMEDIDA";
			edtCROINV_SCProvPpal_Internalname = sPrefix + "CROINV_SCPROVPPAL";
			edtCROINV_FechaRecepSocio_Internalname = sPrefix + "CROINV_FECHARECEPSOCIO";
			edtCROINV_CargaUsuario_Internalname = sPrefix + "CROINV_CARGAUSUARIO";
			edtCROINV_CargaFecha_Internalname = sPrefix + "CROINV_CARGAFECHA";
			edtCROINV_CargaHora_Internalname = sPrefix + "CROINV_CARGAHORA";
			edtCROINV_Homologado_Internalname = sPrefix + "CROINV_HOMOLOGADO";
			// The layout containers and the form take the same prefix as the fields, so every id
			// this component assigns carries it.
			divTransactiondetail_tableattributes_Internalname = sPrefix + "TRANSACTIONDETAIL_TABLEATTRIBUTES";
			divTable_Internalname = sPrefix + "TABLE";
			divLayoutmaintable_Internalname = sPrefix + "LAYOUTMAINTABLE";
			Form.Internalname = sPrefix + "FORM";
		}

		/// <summary>
		/// Runs the name assignment, then resets the click script and enabled state of each field
		/// that init_default_properties names.
		/// </summary>
		public override void initialize_properties( )
		{
			// The default theme is set only when sPrefix is empty; a prefixed instance leaves the
			// theme as it is.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// On an SPA request with no prefix, JavaScript output is turned off while the
				// properties are set. It is turned back on at the end of this method, so the two
				// checks must stay paired; otherwise output stays off for the rest of the request.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Names are assigned first; the statements after it only touch per-field Jsonclick and
			// Enabled values.
			init_default_properties( ) ;
			// Each field, key fields included, gets an empty Jsonclick and Enabled = 0, so the
			// whole record renders read-only.
			edtCROINV_Homologado_Jsonclick = "";
			edtCROINV_Homologado_Enabled = 0;
			edtCROINV_CargaHora_Jsonclick = "";
			edtCROINV_CargaHora_Enabled = 0;
			edtCROINV_CargaFecha_Jsonclick = "";
			edtCROINV_CargaFecha_Enabled = 0;
			edtCROINV_CargaUsuario_Jsonclick = "";
			edtCROINV_CargaUsuario_Enabled = 0;
			edtCROINV_FechaRecepSocio_Jsonclick = "";
			edtCROINV_FechaRecepSocio_Enabled = 0;
			edtCROINV_SCProvPpal_Jsonclick = "";
			edtCROINV_SCProvPpal_Enabled = 0;
			edtCROINV_UnidadMedida_Jsonclick = "";
			edtCROINV_UnidadMedida_Enabled = 0;
			edtCROINV_GrupoDscto_Jsonclick = "";
			edtCROINV_GrupoDscto_Enabled = 0;
			edtCROINV_PV_Jsonclick = "";
			edtCROINV_PV_Enabled = 0;
			edtCROINV_UltimoVV_Jsonclick = "";
			edtCROINV_UltimoVV_Enabled = 0;
			edtCROINV_ProvPpalActual_Jsonclick = "";
			edtCROINV_ProvPpalActual_Enabled = 0;
			edtCROINV_PromPC_Jsonclick = "";
			edtCROINV_PromPC_Enabled = 0;
			edtCROINV_UltimoPC_Jsonclick = "";
			edtCROINV_UltimoPC_Enabled = 0;
			edtCROINV_MayorPC_Jsonclick = "";
			edtCROINV_MayorPC_Enabled = 0;
			edtCROINV_MenorPC_Jsonclick = "";
			edtCROINV_MenorPC_Enabled = 0;
			edtCROINV_SubBodega_Jsonclick = "";
			edtCROINV_SubBodega_Enabled = 0;
			edtCROINV_NListaConteo_Jsonclick = "";
			edtCROINV_NListaConteo_Enabled = 0;
			edtCROINV_Descripcion_Jsonclick = "";
			edtCROINV_Descripcion_Enabled = 0;
			edtCROINV_NRep_Jsonclick = "";
			edtCROINV_NRep_Enabled = 0;
			edtCROINV_CodigoMarca_Jsonclick = "";
			edtCROINV_CodigoMarca_Enabled = 0;
			edtCROINV_ModificaStockReal_Jsonclick = "";
			edtCROINV_ModificaStockReal_Enabled = 0;
			edtCROINV_SaltarStockReal_Jsonclick = "";
			edtCROINV_SaltarStockReal_Enabled = 0;
			edtCROINV_StockRealAnt_Jsonclick = "";
			edtCROINV_StockRealAnt_Enabled = 0;
			edtCROINV_StockReal_Jsonclick = "";
			edtCROINV_StockReal_Enabled = 0;
			edtCROINV_StockObj_Jsonclick = "";
			edtCROINV_StockObj_Enabled = 0;
			edtCROINV_NrepInt_Jsonclick = "";
			edtCROINV_NrepInt_Enabled = 0;
			edtCROINV_TipoProd_Jsonclick = "";
			edtCROINV_TipoProd_Enabled = 0;
			edtCROINV_GrupoMarca_Jsonclick = "";
			edtCROINV_GrupoMarca_Enabled = 0;
			edtCROINV_NsubBodega_Jsonclick = "";
			edtCROINV_NsubBodega_Enabled = 0;
			edtCROINV_Lagerort2_Jsonclick = "";
			edtCROINV_Lagerort2_Enabled = 0;
			edtCROINV_SitioBodega_Jsonclick = "";
			edtCROINV_SitioBodega_Enabled = 0;
			edtCROINV_TipoREP_Jsonclick = "";
			edtCROINV_TipoREP_Enabled = 0;
			edtCROINV_Empresa_Jsonclick = "";
			edtCROINV_Empresa_Enabled = 0;
			edtCROINV_NC_Jsonclick = "";
			edtCROINV_NC_Enabled = 0;
			edtCROINV_NINV_Jsonclick = "";
			edtCROINV_NINV_Enabled = 0;
			edtCROINV_Modulo_Jsonclick = "";
			edtCROINV_Modulo_Enabled = 0;
			edtCROINV_Mandante_Jsonclick = "";
			edtCROINV_Mandante_Enabled = 0;
			edtCROINV_VELRANEX_Jsonclick = "";
			edtCROINV_VELRANEX_Enabled = 0;
			// tbCountry is the first key field; it is disabled like the rest, so keys can't be
			// edited from this component.
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 0;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returns true unconditionally, so Ajax events such as those registered below are always
		/// reported as supported.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Registers the client events. Refresh takes the six key fields (country, VELRANEX, mandante,
		/// module, inventory number, count number) as inputs and returns nothing, so changing a key
		/// only re-reads the record.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Each event's metadata is split across two calls. The first opens the object and
			// lists handler and iparms, and the second appends ",oparms:[]}" to close it. The
			// calls for an event must stay together and in this order, or the joined text is not
			// one complete object.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A1071CROINV_VELRANEX',fld:'CROINV_VELRANEX',pic:'ZZZZZ9'},{av:'A1035CROINV_Mandante',fld:'CROINV_MANDANTE',pic:'ZZZZZ9'},{av:'A1036CROINV_Modulo',fld:'CROINV_MODULO',pic:'ZZZZZ9'},{av:'A1037CROINV_NINV',fld:'CROINV_NINV',pic:'ZZZZZ9'},{av:'A1038CROINV_NC',fld:'CROINV_NC',pic:'ZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The validation handlers declare empty iparms and oparms, so no field values travel
			// to or from the server for these events.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_CROINV_VELRANEX","{handler:'Valid_Croinv_velranex',iparms:[]");
			setEventMetadata("VALID_CROINV_VELRANEX",",oparms:[]}");
			setEventMetadata("VALID_CROINV_MANDANTE","{handler:'Valid_Croinv_mandante',iparms:[]");
			setEventMetadata("VALID_CROINV_MANDANTE",",oparms:[]}");
			setEventMetadata("VALID_CROINV_MODULO","{handler:'Valid_Croinv_modulo',iparms:[]");
			setEventMetadata("VALID_CROINV_MODULO",",oparms:[]}");
			setEventMetadata("VALID_CROINV_NINV","{handler:'Valid_Croinv_ninv',iparms:[]");
			setEventMetadata("VALID_CROINV_NINV",",oparms:[]}");
			setEventMetadata("VALID_CROINV_NC","{handler:'Valid_Croinv_nc',iparms:[]");
			setEventMetadata("VALID_CROINV_NC",",oparms:[]}");
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections on the context are closed
		/// only when IsMain is true; otherwise they are left open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup() closes nothing here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Puts every field into a known empty state. Strings become "", dates become
		/// DateTime.MinValue, and each H006L2 buffer becomes a one-element array that holds the
		/// single value read for its column.
		/// </summary>
		public override void initialize( )
		{
			// wcpOA1tbCountry is cleared along with the other request-level strings before any
			// parameters are read.
			wcpOA1tbCountry = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// sPrefix is reset to "", so init_default_properties yields unprefixed names unless a
			// prefix is assigned after this method.
			sPrefix = "";
			AV16Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			// The A-prefixed fields hold the record's displayed values; each starts empty until
			// the query fills it.
			A1072CROINV_Empresa = "";
			A1039CROINV_TipoREP = "";
			A1040CROINV_SitioBodega = "";
			A1041CROINV_Lagerort2 = "";
			A1043CROINV_GrupoMarca = "";
			A1044CROINV_TipoProd = "";
			A1045CROINV_NrepInt = "";
			A1046CROINV_StockObj = "";
			A1047CROINV_StockReal = "";
			A1048CROINV_StockRealAnt = "";
			A1049CROINV_SaltarStockReal = "";
			A1050CROINV_ModificaStockReal = "";
			A1051CROINV_CodigoMarca = "";
			A1052CROINV_NRep = "";
			A1053CROINV_Descripcion = "";
			A1055CROINV_SubBodega = "";
			A1056CROINV_MenorPC = "";
			A1057CROINV_MayorPC = "";
			A1058CROINV_UltimoPC = "";
			A1059CROINV_PromPC = "";
			A1060CROINV_ProvPpalActual = "";
			// DateTime is a value type and cannot be null, so DateTime.MinValue serves as the
			// empty value for the three date fields.
			A1061CROINV_UltimoVV = DateTime.MinValue;
			A1062CROINV_PV = "";
			A1063CROINV_GrupoDscto = "";
			A1064CROINV_UnidadMedida = "";
			A1066CROINV_FechaRecepSocio = DateTime.MinValue;
			A1067CROINV_CargaUsuario = "";
			A1068CROINV_CargaFecha = DateTime.MinValue;
			A1069CROINV_CargaHora = "";
			// A new GXWebForm is created here; init_default_properties later sets this form's
			// Internalname.
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			// The six key buffers (country, VELRANEX, mandante, module, inventory number, count
			// number) have no matching null flag, unlike every other column below.
			H006L2_A1tbCountry = new string[] {""} ;
			H006L2_A1071CROINV_VELRANEX = new int[1] ;
			H006L2_A1035CROINV_Mandante = new int[1] ;
			H006L2_A1036CROINV_Modulo = new int[1] ;
			H006L2_A1037CROINV_NINV = new int[1] ;
			H006L2_A1038CROINV_NC = new int[1] ;
			// Homologado is read into a short buffer, while the other non-key numeric columns use
			// int buffers.
			H006L2_A1070CROINV_Homologado = new short[1] ;
			// Each n-prefixed bool array is the null flag of the column just before it, and all
			// start false. When a column is null, the buffer keeps the value the query wrote, so
			// the flag, not the value, tells whether data was present.
			H006L2_n1070CROINV_Homologado = new bool[] {false} ;
			H006L2_A1069CROINV_CargaHora = new string[] {""} ;
			H006L2_n1069CROINV_CargaHora = new bool[] {false} ;
			// Date buffers start at DateTime.MinValue, matching the defaults of the A-prefixed
			// date fields above.
			H006L2_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			H006L2_n1068CROINV_CargaFecha = new bool[] {false} ;
			H006L2_A1067CROINV_CargaUsuario = new string[] {""} ;
			H006L2_n1067CROINV_CargaUsuario = new bool[] {false} ;
			H006L2_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
			H006L2_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
			H006L2_A1065CROINV_SCProvPpal = new int[1] ;
			H006L2_n1065CROINV_SCProvPpal = new bool[] {false} ;
			H006L2_A1064CROINV_UnidadMedida = new string[] {""} ;
			H006L2_n1064CROINV_UnidadMedida = new bool[] {false} ;
			H006L2_A1063CROINV_GrupoDscto = new string[] {""} ;
			H006L2_n1063CROINV_GrupoDscto = new bool[] {false} ;
			H006L2_A1062CROINV_PV = new string[] {""} ;
			H006L2_n1062CROINV_PV = new bool[] {false} ;
			H006L2_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
			H006L2_n1061CROINV_UltimoVV = new bool[] {false} ;
			H006L2_A1060CROINV_ProvPpalActual = new string[] {""} ;
			H006L2_n1060CROINV_ProvPpalActual = new bool[] {false} ;
			H006L2_A1059CROINV_PromPC = new string[] {""} ;
			H006L2_n1059CROINV_PromPC = new bool[] {false} ;
			H006L2_A1058CROINV_UltimoPC = new string[] {""} ;
			H006L2_n1058CROINV_UltimoPC = new bool[] {false} ;
			H006L2_A1057CROINV_MayorPC = new string[] {""} ;
			H006L2_n1057CROINV_MayorPC = new bool[] {false} ;
			H006L2_A1056CROINV_MenorPC = new string[] {""} ;
			H006L2_n1056CROINV_MenorPC = new bool[] {false} ;
			H006L2_A1055CROINV_SubBodega = new string[] {""} ;
			H006L2_n1055CROINV_SubBodega = new bool[] {false} ;
			H006L2_A1054CROINV_NListaConteo = new int[1] ;
			H006L2_n1054CROINV_NListaConteo = new bool[] {false} ;
			H006L2_A1053CROINV_Descripcion = new string[] {""} ;
			H006L2_n1053CROINV_Descripcion = new bool[] {false} ;
			H006L2_A1052CROINV_NRep = new string[] {""} ;
			H006L2_n1052CROINV_NRep = new bool[] {false} ;
			H006L2_A1051CROINV_CodigoMarca = new string[] {""} ;
			H006L2_n1051CROINV_CodigoMarca = new bool[] {false} ;
			H006L2_A1050CROINV_ModificaStockReal = new string[] {""} ;
			H006L2_n1050CROINV_ModificaStockReal = new bool[] {false} ;
			H006L2_A1049CROINV_SaltarStockReal = new string[] {""} ;
			H006L2_n1049CROINV_SaltarStockReal = new bool[] {false} ;
			H006L2_A1048CROINV_StockRealAnt = new string[] {""} ;
			H006L2_n1048CROINV_StockRealAnt = new bool[] {false} ;
			H006L2_A1047CROINV_StockReal = new string[] {""} ;
			H006L2_n1047CROINV_StockReal = new bool[] {false} ;
			H006L2_A1046CROINV_StockObj = new string[] {""} ;
			H006L2_n1046CROINV_StockObj = new bool[] {false} ;
			H006L2_A1045CROINV_NrepInt = new string[] {""} ;
			H006L2_n1045CROINV_NrepInt = new bool[] {false} ;
			H006L2_A1044CROINV_TipoProd = new string[] {""} ;
			H006L2_n1044CROINV_TipoProd = new bool[] {false} ;
			H006L2_A1043CROINV_GrupoMarca = new string[] {""} ;
			H006L2_n1043CROINV_GrupoMarca = new bool[] {false} ;
			// NsubBodega and NListaConteo are read as ints, while most descriptive columns,
			// including the stock and price ones, are read as strings.
			H006L2_A1042CROINV_NsubBodega = new int[1] ;
			H006L2_n1042CROINV_NsubBodega = new bool[] {false} ;
			H006L2_A1041CROINV_Lagerort2 = new string[] {""} ;
			H006L2_n1041CROINV_Lagerort2 = new bool[] {false} ;
			H006L2_A1040CROINV_SitioBodega = new string[] {""} ;
			H006L2_n1040CROINV_SitioBodega = new bool[] {false} ;
			H006L2_A1039CROINV_TipoREP = new string[] {""} ;
			H006L2_n1039CROINV_TipoREP = new bool[] {false} ;
			H006L2_A1072CROINV_Empresa = new string[] {""} ;
			H006L2_n1072CROINV_Empresa = new bool[] {false} ;
			// The WWP context and transaction context objects are created against the current
			// context, so they share its session and connection state.
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			// The request wrapper and session are taken from the same context used by the data
			// store provider below.
			AV11HTTPRequest = new GxHttpRequest( context);
			AV10Session = context.GetSession();
			// Two message lists are created up front, so code using them does not have to check
			// for null.
			BackMsgLst = new GeneXus.Application.msglist( );
			LclMsgLst = new GeneXus.Application.msglist( );
			// The sCtrl-prefixed strings for the six key parameters are cleared in the same order
			// as the key buffers above.
			sCtrlA1tbCountry = "";
			sCtrlA1071CROINV_VELRANEX = "";
			sCtrlA1035CROINV_Mandante = "";
			sCtrlA1036CROINV_Modulo = "";
			sCtrlA1037CROINV_NINV = "";
			sCtrlA1038CROINV_NC = "";
			// The inner Object[] must list buffers in the exact column order of the one query in
			// daltatix__default, each nullable column followed by its n-flag; adding,
			// removing or reordering a pair here shifts every later value into the wrong field.
			pr_default = new DataStoreProvider(context, new daltatix__default(),
				new Object[][] {
					new Object[] {
					H006L2_A1tbCountry, H006L2_A1071CROINV_VELRANEX, H006L2_A1035CROINV_Mandante, H006L2_A1036CROINV_Modulo, H006L2_A1037CROINV_NINV, H006L2_A1038CROINV_NC, H006L2_A1070CROINV_Homologado, H006L2_n1070CROINV_Homologado, H006L2_A1069CROINV_CargaHora, H006L2_n1069CROINV_CargaHora,
					H006L2_A1068CROINV_CargaFecha, H006L2_n1068CROINV_CargaFecha, H006L2_A1067CROINV_CargaUsuario, H006L2_n1067CROINV_CargaUsuario, H006L2_A1066CROINV_FechaRecepSocio, H006L2_n1066CROINV_FechaRecepSocio, H006L2_A1065CROINV_SCProvPpal, H006L2_n1065CROINV_SCProvPpal, H006L2_A1064CROINV_UnidadMedida, H006L2_n1064CROINV_UnidadMedida,
					H006L2_A1063CROINV_GrupoDscto, H006L2_n1063CROINV_GrupoDscto, H006L2_A1062CROINV_PV, H006L2_n1062CROINV_PV, H006L2_A1061CROINV_UltimoVV, H006L2_n1061CROINV_UltimoVV, H006L2_A1060CROINV_ProvPpalActual, H006L2_n1060CROINV_ProvPpalActual, H006L2_A1059CROINV_PromPC, H006L2_n1059CROINV_PromPC,
					H006L2_A1058CROINV_UltimoPC, H006L2_n1058CROINV_UltimoPC, H006L2_A1057CROINV_MayorPC, H006L2_n1057CROINV_MayorPC, H006L2_A1056CROINV_MenorPC, H006L2_n1056CROINV_MenorPC, H006L2_A1055CROINV_SubBodega, H006L2_n1055CROINV_SubBodega, H006L2_A1054CROINV_NListaConteo, H006L2_n1054CROINV_NListaConteo,
					H006L2_A1053CROINV_Descripcion, H006L2_n1053CROINV_Descripcion, H006L2_A1052CROINV_NRep, H006L2_n1052CROINV_NRep, H006L2_A1051CROINV_CodigoMarca, H006L2_n1051CROINV_CodigoMarca, H006L2_A1050CROINV_ModificaStockReal, H006L2_n1050CROINV_ModificaStockReal, H006L2_A1049CROINV_SaltarStockReal, H006L2_n1049CROINV_SaltarStockReal,
					H006L2_A1048CROINV_StockRealAnt, H006L2_n1048CROINV_StockRealAnt, H006L2_A1047CROINV_StockReal, H006L2_n1047CROINV_StockReal, H006L2_A1046CROINV_StockObj, H006L2_n1046CROINV_StockObj, H006L2_A1045CROINV_NrepInt, H006L2_n1045CROINV_NrepInt, H006L2_A1044CROINV_TipoProd, H006L2_n1044CROINV_TipoProd,
					H006L2_A1043CROINV_GrupoMarca, H006L2_n1043CROINV_GrupoMarca, H006L2_A1042CROINV_NsubBodega, H006L2_n1042CROINV_NsubBodega, H006L2_A1041CROINV_Lagerort2, H006L2_n1041CROINV_Lagerort2, H006L2_A1040CROINV_SitioBodega, H006L2_n1040CROINV_SitioBodega, H006L2_A1039CROINV_TipoREP, H006L2_n1039CROINV_TipoREP,
					H006L2_A1072CROINV_Empresa, H006L2_n1072CROINV_Empresa
					}
				}
			);
			/* Constant definition */
			AV16Pgmname = "DaltaTix";
			/* GeneXus formulas. */
			AV16Pgmname = "DaltaTix";
			// The context's error code is cleared last, after the provider is built, so a later
			// check starts from 0.
			context.Gx_err = 0;
		}

	}

}
