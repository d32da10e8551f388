/*
 * Holds the request handling and per-request state of a web component keyed by a country code plus
 * five integer CROINV values. A caller in the same process uses execute, which stores the six keys
 * and enters webExecute. An HTTP request goes to INITWEB, which reads the first request parameter
 * to route a dynamic call, a component load or an AJAX event. webExecute sets the order of steps:
 * one-time setup, then INITWEB, then PA6L2 and WS6L2 for non-AJAX requests, then a JSON or
 * redirect response, and cleanup last. The fields carry state between these steps, including
 * arrays prefixed H006L2_ that mirror the attribute fields by name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class daltatix : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// INITWEB reads the request parameters only while this is zero.
      /// </summary>
      short nGotPars ;
      /// <summary>
      /// Set to 1 when an AJAX call fails validation. webExecute checks for zero before it runs
      /// WS6L2 or writes the JSON response, so one failed check stops the rest of the request.
      /// </summary>
      short GxWebError ;
      /// <summary>
      /// Set to 1 only in the "dyncomponent" branch of INITWEB. If it is still zero after WS6L2 on
      /// a non-AJAX request, webExecute throws, so the component cannot run as a standalone page.
      /// </summary>
      short nDynComponent ;
      short initialized ;
      short nGXWrapped ;
      short wbEnd ;
      short wbStart ;
      /// <summary>
      /// Attribute values prefixed A and a number hold one record's columns. The first six
      /// (A1tbCountry and A1071, A1035, A1036, A1037, A1038) are the keys that execute or the
      /// "dyncomponent" request fills.
      /// </summary>
      short A1070CROINV_Homologado ;
      short nDraw ;
      short nDoneStart ;
      short nDonePA ;
      short gxcookieaux ;
      int A1071CROINV_VELRANEX ;
      int A1035CROINV_Mandante ;
      int A1036CROINV_Modulo ;
      int A1037CROINV_NINV ;
      int A1038CROINV_NC ;
      /// <summary>
      /// The wcpOA fields mirror the six key fields by name and type.
      /// </summary>
      int wcpOA1071CROINV_VELRANEX ;
      int wcpOA1035CROINV_Mandante ;
      int wcpOA1036CROINV_Modulo ;
      int wcpOA1037CROINV_NINV ;
      int wcpOA1038CROINV_NC ;
      /// <summary>
      /// Each on-screen control has a set of fields: an _Enabled int, an _Internalname string and a
      /// _Jsonclick string, named after the attribute it shows.
      /// </summary>
      int edttbCountry_Enabled ;
      int edtCROINV_VELRANEX_Enabled ;
      int edtCROINV_Mandante_Enabled ;
      int edtCROINV_Modulo_Enabled ;
      int edtCROINV_NINV_Enabled ;
      int edtCROINV_NC_Enabled ;
      int edtCROINV_Empresa_Enabled ;
      int edtCROINV_TipoREP_Enabled ;
      int edtCROINV_SitioBodega_Enabled ;
      int edtCROINV_Lagerort2_Enabled ;
      int A1042CROINV_NsubBodega ;
      int edtCROINV_NsubBodega_Enabled ;
      int edtCROINV_GrupoMarca_Enabled ;
      int edtCROINV_TipoProd_Enabled ;
      int edtCROINV_NrepInt_Enabled ;
      int edtCROINV_StockObj_Enabled ;
      int edtCROINV_StockReal_Enabled ;
      int edtCROINV_StockRealAnt_Enabled ;
      int edtCROINV_SaltarStockReal_Enabled ;
      int edtCROINV_ModificaStockReal_Enabled ;
      int edtCROINV_CodigoMarca_Enabled ;
      int edtCROINV_NRep_Enabled ;
      int edtCROINV_Descripcion_Enabled ;
      int A1054CROINV_NListaConteo ;
      int edtCROINV_NListaConteo_Enabled ;
      int edtCROINV_SubBodega_Enabled ;
      int edtCROINV_MenorPC_Enabled ;
      int edtCROINV_MayorPC_Enabled ;
      int edtCROINV_UltimoPC_Enabled ;
      int edtCROINV_PromPC_Enabled ;
      int edtCROINV_ProvPpalActual_Enabled ;
      int edtCROINV_UltimoVV_Enabled ;
      int edtCROINV_PV_Enabled ;
      int edtCROINV_GrupoDscto_Enabled ;
      int edtCROINV_UnidadMedida_Enabled ;
      int A1065CROINV_SCProvPpal ;
      int edtCROINV_SCProvPpal_Enabled ;
      int edtCROINV_FechaRecepSocio_Enabled ;
      int edtCROINV_CargaUsuario_Enabled ;
      int edtCROINV_CargaFecha_Enabled ;
      int edtCROINV_CargaHora_Enabled ;
      int edtCROINV_Homologado_Enabled ;
      int idxLst ;
      /// <summary>
      /// The only string key, set from aP0_tbCountry in execute or from the "tbCountry" request
      /// parameter when loaded as a dynamic component.
      /// </summary>
      string A1tbCountry ;
      string wcpOA1tbCountry ;
      /// <summary>
      /// Holds the first request parameter after decryption. INITWEB compares it with the routing
      /// keywords "dyncall", "dyncomponent", "gxajaxEvt" and "gxfullajaxEvt".
      /// </summary>
      string gxfirstwebparm ;
      /// <summary>
      /// Keeps the raw, undecrypted first parameter, so a plain page request can restore it after
      /// DecryptAjaxCall has replaced gxfirstwebparm.
      /// </summary>
      string gxfirstwebparm_bkp ;
      /// <summary>
      /// When empty, the component acts as the top-level request handler: it sets the theme, reads
      /// parameters, validates SPA requests and pushes the URL. When non-empty, all of those steps
      /// are skipped.
      /// </summary>
      string sPrefix ;
      /// <summary>
      /// Read from the request only in the "dyncomponent" branch, together with sSFPrefix, and
      /// passed first to componentprepare.
      /// </summary>
      string sCompPrefix ;
      string sSFPrefix ;
      /// <summary>
      /// Assigned "DaltaTix" in webExecute just before WS6L2 runs.
      /// </summary>
      string AV16Pgmname ;
      string sDynURL ;
      string FormProcess ;
      string bodyStyle ;
      string GXKey ;
      string GX_FocusControl ;
      string divLayoutmaintable_Internalname ;
      string divTable_Internalname ;
      string divTransactiondetail_tableattributes_Internalname ;
      string edttbCountry_Internalname ;
      string edttbCountry_Jsonclick ;
      string edtCROINV_VELRANEX_Internalname ;
      string edtCROINV_VELRANEX_Jsonclick ;
      string edtCROINV_Mandante_Internalname ;
      string edtCROINV_Mandante_Jsonclick ;
      string edtCROINV_Modulo_Internalname ;
      string edtCROINV_Modulo_Jsonclick ;
      string edtCROINV_NINV_Internalname ;
      string edtCROINV_NINV_Jsonclick ;
      string edtCROINV_NC_Internalname ;
      string edtCROINV_NC_Jsonclick ;
      string edtCROINV_Empresa_Internalname ;
      string edtCROINV_Empresa_Jsonclick ;
      string edtCROINV_TipoREP_Internalname ;
      string edtCROINV_TipoREP_Jsonclick ;
      string edtCROINV_SitioBodega_Internalname ;
      string edtCROINV_SitioBodega_Jsonclick ;
      string edtCROINV_Lagerort2_Internalname ;
      string edtCROINV_Lagerort2_Jsonclick ;
      string edtCROINV_NsubBodega_Internalname ;
      string edtCROINV_NsubBodega_Jsonclick ;
      string edtCROINV_GrupoMarca_Internalname ;
      string edtCROINV_GrupoMarca_Jsonclick ;
      string edtCROINV_TipoProd_Internalname ;
      string edtCROINV_TipoProd_Jsonclick ;
      string edtCROINV_NrepInt_Internalname ;
      string edtCROINV_NrepInt_Jsonclick ;
      string edtCROINV_StockObj_Internalname ;
      string edtCROINV_StockObj_Jsonclick ;
      string edtCROINV_StockReal_Internalname ;
      string edtCROINV_StockReal_Jsonclick ;
      string edtCROINV_StockRealAnt_Internalname ;
      string edtCROINV_StockRealAnt_Jsonclick ;
      string edtCROINV_SaltarStockReal_Internalname ;
      string edtCROINV_SaltarStockReal_Jsonclick ;
      string edtCROINV_ModificaStockReal_Internalname ;
      string edtCROINV_ModificaStockReal_Jsonclick ;
      string edtCROINV_CodigoMarca_Internalname ;
      string edtCROINV_CodigoMarca_Jsonclick ;
      string edtCROINV_NRep_Internalname ;
      string edtCROINV_NRep_Jsonclick ;
      string edtCROINV_Descripcion_Internalname ;
      string edtCROINV_Descripcion_Jsonclick ;
      string edtCROINV_NListaConteo_Internalname ;
      string edtCROINV_NListaConteo_Jsonclick ;
      string edtCROINV_SubBodega_Internalname ;
      string edtCROINV_SubBodega_Jsonclick ;
      string edtCROINV_MenorPC_Internalname ;
      string edtCROINV_MenorPC_Jsonclick ;
      string edtCROINV_MayorPC_Internalname ;
      string edtCROINV_MayorPC_Jsonclick ;
      string edtCROINV_UltimoPC_Internalname ;
      string edtCROINV_UltimoPC_Jsonclick ;
      string edtCROINV_PromPC_Internalname ;
      string edtCROINV_PromPC_Jsonclick ;
      string edtCROINV_ProvPpalActual_Internalname ;
      string edtCROINV_ProvPpalActual_Jsonclick ;
      string edtCROINV_UltimoVV_Internalname ;
      string edtCROINV_UltimoVV_Jsonclick ;
      string edtCROINV_PV_Internalname ;
      string edtCROINV_PV_Jsonclick ;
      string edtCROINV_GrupoDscto_Internalname ;
      string edtCROINV_GrupoDscto_Jsonclick ;
      string edtCROINV_UnidadMedida_Internalname ;
      string edtCROINV_UnidadMedida_Jsonclick ;
      string edtCROINV_SCProvPpal_Internalname ;
      string edtCROINV_SCProvPpal_Jsonclick ;
      string edtCROINV_FechaRecepSocio_Internalname ;
      string edtCROINV_FechaRecepSocio_Jsonclick ;
      string edtCROINV_CargaUsuario_Internalname ;
      string A1067CROINV_CargaUsuario ;
      string edtCROINV_CargaUsuario_Jsonclick ;
      string edtCROINV_CargaFecha_Internalname ;
      string edtCROINV_CargaFecha_Jsonclick ;
      string edtCROINV_CargaHora_Internalname ;
      string A1069CROINV_CargaHora ;
      string edtCROINV_CargaHora_Jsonclick ;
      string edtCROINV_Homologado_Internalname ;
      string edtCROINV_Homologado_Jsonclick ;
      string sXEvt ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string scmdbuf ;
      /// <summary>
      /// The sCtrl fields are named after the six key fields, one for each.
      /// </summary>
      string sCtrlA1tbCountry ;
      string sCtrlA1071CROINV_VELRANEX ;
      string sCtrlA1035CROINV_Mandante ;
      string sCtrlA1036CROINV_Modulo ;
      string sCtrlA1037CROINV_NINV ;
      string sCtrlA1038CROINV_NC ;
      DateTime A1061CROINV_UltimoVV ;
      DateTime A1066CROINV_FechaRecepSocio ;
      DateTime A1068CROINV_CargaFecha ;
      /// <summary>
      /// Cleared in INITWEB before the first parameter is read.
      /// </summary>
      bool entryPointCalled ;
      /// <summary>
      /// Remembers whether JS output was enabled before an SPA request turned it off, so INITWEB
      /// can turn it back on after routing.
      /// </summary>
      bool toggleJsOutput ;
      bool wbLoad ;
      bool Rfr0gs ;
      bool wbErr ;
      bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each n-prefixed flag carries the number and name of an attribute field, and the H006L2_
      /// arrays have a matching bool array for each one.
      /// </summary>
      bool n1070CROINV_Homologado ;
      bool n1069CROINV_CargaHora ;
      bool n1068CROINV_CargaFecha ;
      bool n1067CROINV_CargaUsuario ;
      bool n1066CROINV_FechaRecepSocio ;
      bool n1065CROINV_SCProvPpal ;
      bool n1064CROINV_UnidadMedida ;
      bool n1063CROINV_GrupoDscto ;
      bool n1062CROINV_PV ;
      bool n1061CROINV_UltimoVV ;
      bool n1060CROINV_ProvPpalActual ;
      bool n1059CROINV_PromPC ;
      bool n1058CROINV_UltimoPC ;
      bool n1057CROINV_MayorPC ;
      bool n1056CROINV_MenorPC ;
      bool n1055CROINV_SubBodega ;
      bool n1054CROINV_NListaConteo ;
      bool n1053CROINV_Descripcion ;
      bool n1052CROINV_NRep ;
      bool n1051CROINV_CodigoMarca ;
      bool n1050CROINV_ModificaStockReal ;
      bool n1049CROINV_SaltarStockReal ;
      bool n1048CROINV_StockRealAnt ;
      bool n1047CROINV_StockReal ;
      bool n1046CROINV_StockObj ;
      bool n1045CROINV_NrepInt ;
      bool n1044CROINV_TipoProd ;
      bool n1043CROINV_GrupoMarca ;
      bool n1042CROINV_NsubBodega ;
      bool n1041CROINV_Lagerort2 ;
      bool n1040CROINV_SitioBodega ;
      bool n1039CROINV_TipoREP ;
      bool n1072CROINV_Empresa ;
      bool returnInSub ;
      string A1072CROINV_Empresa ;
      string A1039CROINV_TipoREP ;
      string A1040CROINV_SitioBodega ;
      string A1041CROINV_Lagerort2 ;
      string A1043CROINV_GrupoMarca ;
      string A1044CROINV_TipoProd ;
      string A1045CROINV_NrepInt ;
      string A1046CROINV_StockObj ;
      string A1047CROINV_StockReal ;
      string A1048CROINV_StockRealAnt ;
      string A1049CROINV_SaltarStockReal ;
      string A1050CROINV_ModificaStockReal ;
      string A1051CROINV_CodigoMarca ;
      string A1052CROINV_NRep ;
      string A1053CROINV_Descripcion ;
      string A1055CROINV_SubBodega ;
      string A1056CROINV_MenorPC ;
      string A1057CROINV_MayorPC ;
      string A1058CROINV_UltimoPC ;
      string A1059CROINV_PromPC ;
      string A1060CROINV_ProvPpalActual ;
      string A1062CROINV_PV ;
      string A1063CROINV_GrupoDscto ;
      string A1064CROINV_UnidadMedida ;
      /// <summary>
      /// Supplies Meta and Metaequiv to RenderHtmlHeaders.
      /// </summary>
      GXWebForm Form ;
      /// <summary>
      /// The five data stores are looked up by name from the context in both constructors.
      /// </summary>
      IGxDataStore dsSytaVia ;
      IGxDataStore dsAzure ;
      IGxDataStore dsActa ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Not assigned by either constructor.
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays of one element type per attribute, named after the A fields they mirror, with a
      /// bool array beside each nullable one.
      /// </summary>
      string[] H006L2_A1tbCountry ;
      int[] H006L2_A1071CROINV_VELRANEX ;
      int[] H006L2_A1035CROINV_Mandante ;
      int[] H006L2_A1036CROINV_Modulo ;
      int[] H006L2_A1037CROINV_NINV ;
      int[] H006L2_A1038CROINV_NC ;
      short[] H006L2_A1070CROINV_Homologado ;
      bool[] H006L2_n1070CROINV_Homologado ;
      string[] H006L2_A1069CROINV_CargaHora ;
      bool[] H006L2_n1069CROINV_CargaHora ;
      DateTime[] H006L2_A1068CROINV_CargaFecha ;
      bool[] H006L2_n1068CROINV_CargaFecha ;
      string[] H006L2_A1067CROINV_CargaUsuario ;
      bool[] H006L2_n1067CROINV_CargaUsuario ;
      DateTime[] H006L2_A1066CROINV_FechaRecepSocio ;
      bool[] H006L2_n1066CROINV_FechaRecepSocio ;
      int[] H006L2_A1065CROINV_SCProvPpal ;
      bool[] H006L2_n1065CROINV_SCProvPpal ;
      string[] H006L2_A1064CROINV_UnidadMedida ;
      bool[] H006L2_n1064CROINV_UnidadMedida ;
      string[] H006L2_A1063CROINV_GrupoDscto ;
      bool[] H006L2_n1063CROINV_GrupoDscto ;
      string[] H006L2_A1062CROINV_PV ;
      bool[] H006L2_n1062CROINV_PV ;
      DateTime[] H006L2_A1061CROINV_UltimoVV ;
      bool[] H006L2_n1061CROINV_UltimoVV ;
      string[] H006L2_A1060CROINV_ProvPpalActual ;
      bool[] H006L2_n1060CROINV_ProvPpalActual ;
      string[] H006L2_A1059CROINV_PromPC ;
      bool[] H006L2_n1059CROINV_PromPC ;
      string[] H006L2_A1058CROINV_UltimoPC ;
      bool[] H006L2_n1058CROINV_UltimoPC ;
      string[] H006L2_A1057CROINV_MayorPC ;
      bool[] H006L2_n1057CROINV_MayorPC ;
      string[] H006L2_A1056CROINV_MenorPC ;
      bool[] H006L2_n1056CROINV_MenorPC ;
      string[] H006L2_A1055CROINV_SubBodega ;
      bool[] H006L2_n1055CROINV_SubBodega ;
      int[] H006L2_A1054CROINV_NListaConteo ;
      bool[] H006L2_n1054CROINV_NListaConteo ;
      string[] H006L2_A1053CROINV_Descripcion ;
      bool[] H006L2_n1053CROINV_Descripcion ;
      string[] H006L2_A1052CROINV_NRep ;
      bool[] H006L2_n1052CROINV_NRep ;
      string[] H006L2_A1051CROINV_CodigoMarca ;
      bool[] H006L2_n1051CROINV_CodigoMarca ;
      string[] H006L2_A1050CROINV_ModificaStockReal ;
      bool[] H006L2_n1050CROINV_ModificaStockReal ;
      string[] H006L2_A1049CROINV_SaltarStockReal ;
      bool[] H006L2_n1049CROINV_SaltarStockReal ;
      string[] H006L2_A1048CROINV_StockRealAnt ;
      bool[] H006L2_n1048CROINV_StockRealAnt ;
      string[] H006L2_A1047CROINV_StockReal ;
      bool[] H006L2_n1047CROINV_StockReal ;
      string[] H006L2_A1046CROINV_StockObj ;
      bool[] H006L2_n1046CROINV_StockObj ;
      string[] H006L2_A1045CROINV_NrepInt ;
      bool[] H006L2_n1045CROINV_NrepInt ;
      string[] H006L2_A1044CROINV_TipoProd ;
      bool[] H006L2_n1044CROINV_TipoProd ;
      string[] H006L2_A1043CROINV_GrupoMarca ;
      bool[] H006L2_n1043CROINV_GrupoMarca ;
      int[] H006L2_A1042CROINV_NsubBodega ;
      bool[] H006L2_n1042CROINV_NsubBodega ;
      string[] H006L2_A1041CROINV_Lagerort2 ;
      bool[] H006L2_n1041CROINV_Lagerort2 ;
      string[] H006L2_A1040CROINV_SitioBodega ;
      bool[] H006L2_n1040CROINV_SitioBodega ;
      string[] H006L2_A1039CROINV_TipoREP ;
      bool[] H006L2_n1039CROINV_TipoREP ;
      string[] H006L2_A1072CROINV_Empresa ;
      bool[] H006L2_n1072CROINV_Empresa ;
      GeneXus.Application.msglist BackMsgLst ;
      GeneXus.Application.msglist LclMsgLst ;
      GxHttpRequest AV11HTTPRequest ;
      IGxSession AV10Session ;
      wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
      /// <summary>
      /// Used when the component is the main program. It builds its own GxContext and loads the
      /// data stores before looking any up, because GetDataStore reads from that loaded context.
      /// </summary>
      public daltatix( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia") ;
         dsAzure = context.GetDataStore("Azure") ;
         dsActa = context.GetDataStore("Acta") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
         // Marks this instance as the main program. The constructor that takes a context sets it
         // to false.
         IsMain = true;
         // sPrefix has not been assigned yet at this point, so the theme is set only for an
         // unprefixed, top-level instance.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
      }

      /// <summary>
      /// Used when another object hosts the component. It shares the caller's context and does not
      /// reload the data stores, so the caller must already have loaded them.
      /// </summary>
      public daltatix( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia") ;
         dsAzure = context.GetDataStore("Azure") ;
         dsActa = context.GetDataStore("Acta") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// Stores the six keys before running, so the rest of the request sees the caller's values.
      /// For example, execute("CL", 1, 2, 3, 4, 5) sets A1tbCountry to "CL" and A1038CROINV_NC to
      /// 5.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           int aP1_CROINV_VELRANEX ,
                           int aP2_CROINV_Mandante ,
                           int aP3_CROINV_Modulo ,
                           int aP4_CROINV_NINV ,
                           int aP5_CROINV_NC )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.A1071CROINV_VELRANEX = aP1_CROINV_VELRANEX;
         this.A1035CROINV_Mandante = aP2_CROINV_Mandante;
         this.A1036CROINV_Modulo = aP3_CROINV_Modulo;
         this.A1037CROINV_NINV = aP4_CROINV_NINV;
         this.A1038CROINV_NC = aP5_CROINV_NC;
         executePrivate();
      }

      void executePrivate( )
      {
         // Clearing isStatic before webExecute runs the component dynamically.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Must be called before webExecute, because INITWEB and webExecute branch on whether sPrefix
      /// is empty.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

      /// <summary>
      /// Empty, yet webExecute still calls it on first run before initialize.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Routes the request by its first parameter. Every branch that fails IsValidAjaxCall sets
      /// GxWebError and returns at once, and the "dyncall" and "dyncomponent" branches return after
      /// doing their work. So only the event and plain-page branches reach the JS re-enable step
      /// and the URL push.
      /// </summary>
      protected void INITWEB( )
      {
         // Runs before any routing, so control properties are in place even when a branch returns
         // early.
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The first request parameter chooses the route. The argument "tbCountry" names the
               // key it is read as.
               gxfirstwebparm = GetFirstPar( "tbCountry");
               gxfirstwebparm_bkp = gxfirstwebparm;
               // Routing compares the decrypted value. The raw value was saved in
               // gxfirstwebparm_bkp first, because decryption overwrites gxfirstwebparm.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // Records the JS output state, then disables output for SPA requests. It is
               // restored at the end only if toggleJsOutput is true.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // StrCmp returns 0 on an exact match, so each routing keyword is matched in full.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  // The argument true marks an AJAX-style call. The plain-page branch passes
                  // false.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The next parameter is handed to dyncall, and INITWEB returns without touching
                  // the remaining state.
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Records that the component was loaded on purpose, which later keeps webExecute
                  // from throwing.
                  nDynComponent = 1;
                  // Parameters are read in a fixed order: the two prefixes, then the six keys in
                  // the same order execute takes them.
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
                  // NumberUtil.Val parses the text with "." as the decimal separator. The cast to
                  // int truncates, so "42.9" becomes 42, and a value beyond int range throws
                  // OverflowException.
                  A1071CROINV_VELRANEX = (int)(NumberUtil.Val( GetPar( "CROINV_VELRANEX"), "."));
                  // Sends the new value to the client formatted with up to six digits and no
                  // decimals, left-trimmed, so 42 is sent as "42".
                  AssignAttri(sPrefix, false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
                  A1035CROINV_Mandante = (int)(NumberUtil.Val( GetPar( "CROINV_Mandante"), "."));
                  AssignAttri(sPrefix, false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
                  A1036CROINV_Modulo = (int)(NumberUtil.Val( GetPar( "CROINV_Modulo"), "."));
                  AssignAttri(sPrefix, false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
                  A1037CROINV_NINV = (int)(NumberUtil.Val( GetPar( "CROINV_NINV"), "."));
                  AssignAttri(sPrefix, false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
                  A1038CROINV_NC = (int)(NumberUtil.Val( GetPar( "CROINV_NC"), "."));
                  AssignAttri(sPrefix, false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
                  // Marks the component as just created before componentprepare receives the
                  // prefixes and the six keys, in execute's order.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,A1tbCountry,A1071CROINV_VELRANEX,A1035CROINV_Mandante,A1036CROINV_Modulo,A1037CROINV_NINV,A1038CROINV_NC});
                  componentstart();
                  // componentdraw must sit between ajax_rspStartCmp and ajax_rspEndCmp so that its
                  // output is wrapped as this component's response.
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // For an event, the first parameter is read again, replacing the decrypted
                  // routing keyword.
                  gxfirstwebparm = GetFirstPar( "tbCountry");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  // The full-AJAX event branch validates without calling setAjaxEventMode, unlike
                  // the "gxajaxEvt" branch above it.
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "tbCountry");
               }
               else
               {
                  // A plain page request validates in non-AJAX mode and restores the raw first
                  // parameter saved before decryption.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // Turns JS output back on only when it was on before and this is an SPA request,
               // undoing the disable step at the top.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // The first branch is empty, so the only work is for an unprefixed component: pushing the
         // current URL when local storage is not supported.
         if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) ) )
         {
         }
         else
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Order of steps: one-time setup, INITWEB, then PA6L2 and WS6L2 only for non-AJAX calls,
      /// then the AJAX response, and cleanup on every path that does not throw.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITWEB may switch the request into AJAX call mode, so the isAjaxCallMode check must
         // come after it.
         INITWEB( ) ;
         // For a "dyncall" request, INITWEB set AJAX call mode, so this block is skipped and only
         // cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Only an unprefixed, top-level instance validates the SPA request.
               ValidateSpaRequest();
            }
            // PA6L2 runs before the error check, so an error it sets keeps WS6L2 from running.
            PA6L2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Gx_err is reset right before WS6L2, so that step starts with no leftover error
               // code.
               AV16Pgmname = "DaltaTix" ;
               context.Gx_err = 0 ;
               WS6L2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // A non-AJAX request that reached this point without the "dyncomponent" route
                  // leaves nDynComponent at zero, and the request ends in a WebException.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // Builds the AJAX response only when no error was recorded.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the context's JSON response becomes the body. With
               // one, output is disabled, headers are rendered, and the redirect and queued AJAX
               // commands are sent instead.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs after every outcome except a thrown exception, including the early returns from
         // INITWEB.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers using the form's meta and meta-equiv collections. webExecute calls
      /// it just before a redirect.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }

}
