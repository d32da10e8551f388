/*
 * Serves a GeneXus web form for one parts-inventory record, identified by four string keys:
 * country, group ID, dealer code and article code. webExecute initializes on first use and then
 * calls INITTRN, which reads the first request parameter. A dyncall or gxLoad_18 request is handed
 * to its handler and returns early. Any other request settles its event mode and, when it is a
 * plain page request, takes the mode and the four keys from request parameters. Unless an error
 * flag is raised or the request is in AJAX call mode, a master page loaded by class name then
 * drives rendering with this object as its data area. execute is the programmatic entry: it stores
 * the mode and keys and runs the same path.
 */
using System;
namespace GeneXus.Programs {
   public partial class renretia_inventario_piezas : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private int trnEnded ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8VELRANEXGrupoID ;
      private string wcpOAV9IP_CodigoDealer ;
      private string wcpOAV10IP_CodigoArticulo ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z501IP_CodigoDealer ;
      private string Z329IP_CodigoArticulo ;
      private string Z502IP_NombreVELRANEX ;
      private string Z327IP_CodigoBodega ;
      private string Z328IP_NombreBodega ;
      private string Z330IP_NombreArticulo ;
      private string Z332IP_Clasificacion ;
      private string Z504IP_NombreMarca ;
      private short Z1017IP_Homologado ;
      private decimal Z503IP_Cantidad ;
      private decimal Z334IP_PrecioVenta ;
      private System.DateTime Z335IP_FechaUltimaCompra ;
      private System.DateTime Z336IP_FechaUltimaVenta ;
      private System.DateTime Z1192IP_CargaFecha ;
      private string Z1193IP_CargaHora ;
      /// <summary>
      /// Error flag for the request. INITTRN sets it to 1 when IsValidAjaxCall rejects a call, and
      /// webExecute then skips the master page and goes straight to cleanup.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// webExecute calls createObjects and initialize only while this is zero.
      /// </summary>
      private short initialized ;
      private short A1017IP_Homologado ;
      private short Gx_BScreen ;
      private short RcdFound43 ;
      private short GX_JID ;
      private short nIsDirty_43 ;
      private short gxajaxcallmode ;
      private short i1017IP_Homologado ;
      /// <summary>
      /// Enabled state for each attribute input, one int for each of the seventeen attributes, from
      /// country through load time.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtIP_CodigoDealer_Enabled ;
      private int edtIP_CodigoArticulo_Enabled ;
      private int edtIP_NombreVELRANEX_Enabled ;
      private int edtIP_CodigoBodega_Enabled ;
      private int edtIP_NombreBodega_Enabled ;
      private int edtIP_NombreArticulo_Enabled ;
      private int edtIP_Cantidad_Enabled ;
      private int edtIP_Clasificacion_Enabled ;
      private int edtIP_NombreMarca_Enabled ;
      private int edtIP_PrecioVenta_Enabled ;
      private int edtIP_FechaUltimaCompra_Enabled ;
      private int edtIP_FechaUltimaVenta_Enabled ;
      private int edtIP_Homologado_Enabled ;
      private int edtIP_CargaFecha_Enabled ;
      private int edtIP_CargaHora_Enabled ;
      /// <summary>
      /// Visibility and enabled state of the enter and delete buttons; the cancel button has only a
      /// visibility field.
      /// </summary>
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      /// <summary>
      /// The key values. execute assigns them from its arguments. In a non-AJAX request whose mode
      /// is not viewer, INITTRN then overwrites them from the tbCountry, VELRANEXGrupoID,
      /// IP_CodigoDealer and IP_CodigoArticulo parameters.
      /// </summary>
      private string AV7tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string AV9IP_CodigoDealer ;
      private string AV10IP_CodigoArticulo ;
      /// <summary>
      /// Working attribute values. In the gxLoad_18 branch of INITTRN the first two are read from
      /// request parameters and passed to gxLoad_18.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A501IP_CodigoDealer ;
      private string A329IP_CodigoArticulo ;
      private string A502IP_NombreVELRANEX ;
      private string A327IP_CodigoBodega ;
      private string A328IP_NombreBodega ;
      private string A330IP_NombreArticulo ;
      private string A332IP_Clasificacion ;
      private string A504IP_NombreMarca ;
      private decimal A503IP_Cantidad ;
      private decimal A334IP_PrecioVenta ;
      private System.DateTime A335IP_FechaUltimaCompra ;
      private System.DateTime A336IP_FechaUltimaVenta ;
      private System.DateTime A1192IP_CargaFecha ;
      private string A1193IP_CargaHora ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter, which may be replaced by its decrypted form; the _bkp
      /// copy keeps the raw value so that the plain-request branch can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string Gx_mode ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string divTablecontent_Internalname ;
      private string Dvpanel_tableattributes_Width ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Iconposition ;
      private string Dvpanel_tableattributes_Internalname ;
      private string divTableattributes_Internalname ;
      private string TempTags ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtIP_CodigoDealer_Internalname ;
      private string edtIP_CodigoDealer_Jsonclick ;
      private string edtIP_CodigoArticulo_Internalname ;
      private string edtIP_CodigoArticulo_Jsonclick ;
      private string edtIP_NombreVELRANEX_Internalname ;
      private string edtIP_NombreVELRANEX_Jsonclick ;
      private string edtIP_CodigoBodega_Internalname ;
      private string edtIP_CodigoBodega_Jsonclick ;
      private string edtIP_NombreBodega_Internalname ;
      private string edtIP_NombreBodega_Jsonclick ;
      private string edtIP_NombreArticulo_Internalname ;
      private string edtIP_NombreArticulo_Jsonclick ;
      private string edtIP_Cantidad_Internalname ;
      private string edtIP_Cantidad_Jsonclick ;
      private string edtIP_Clasificacion_Internalname ;
      private string edtIP_Clasificacion_Jsonclick ;
      private string edtIP_NombreMarca_Internalname ;
      private string edtIP_NombreMarca_Jsonclick ;
      private string edtIP_PrecioVenta_Internalname ;
      private string edtIP_PrecioVenta_Jsonclick ;
      private string edtIP_FechaUltimaCompra_Internalname ;
      private string edtIP_FechaUltimaCompra_Jsonclick ;
      private string edtIP_FechaUltimaVenta_Internalname ;
      private string edtIP_FechaUltimaVenta_Jsonclick ;
      private string edtIP_Homologado_Internalname ;
      private string edtIP_Homologado_Jsonclick ;
      private string edtIP_CargaFecha_Internalname ;
      private string edtIP_CargaFecha_Jsonclick ;
      private string edtIP_CargaHora_Internalname ;
      private string edtIP_CargaHora_Jsonclick ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      /// <summary>
      /// Set in INITTRN by decrypting the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string hsh ;
      private string sMode43 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Cleared at the start of INITTRN. The mode and keys are taken from the request only while
      /// it is false.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Records whether JS output was on before INITTRN turns it off for SPA requests, so that it
      /// is turned back on only if it had been on.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      /// <summary>
      /// Null flags, one for each of the thirteen non-key attributes; the four key attributes have
      /// none.
      /// </summary>
      private bool n502IP_NombreVELRANEX ;
      private bool n327IP_CodigoBodega ;
      private bool n328IP_NombreBodega ;
      private bool n330IP_NombreArticulo ;
      private bool n503IP_Cantidad ;
      private bool n332IP_Clasificacion ;
      private bool n504IP_NombreMarca ;
      private bool n334IP_PrecioVenta ;
      private bool n335IP_FechaUltimaCompra ;
      private bool n336IP_FechaUltimaVenta ;
      private bool n1017IP_Homologado ;
      private bool n1192IP_CargaFecha ;
      private bool n1193IP_CargaHora ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private GeneXus.Http.IGxSession AV15WebSession ;
      private GeneXus.Utils.PrireNor forbiddenHiddens ;
      private GeneXus.WebControls.GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// Data stores fetched by name from the context in both constructors; dsSytaVia is fetched
      /// under the name ReportStore.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for the T000A queries, one array per column. In the T000A5, T000A3 and
      /// T000A2 sets, every non-key column has a bool[] null-flag companion with the n prefix,
      /// while the four key columns have none. The other sets hold only key columns: the country
      /// alone, or all four keys.
      /// </summary>
      private string[] T000A5_A501IP_CodigoDealer ;
      private string[] T000A5_A329IP_CodigoArticulo ;
      private string[] T000A5_A502IP_NombreVELRANEX ;
      private bool[] T000A5_n502IP_NombreVELRANEX ;
      private string[] T000A5_A327IP_CodigoBodega ;
      private bool[] T000A5_n327IP_CodigoBodega ;
      private string[] T000A5_A328IP_NombreBodega ;
      private bool[] T000A5_n328IP_NombreBodega ;
      private string[] T000A5_A330IP_NombreArticulo ;
      private bool[] T000A5_n330IP_NombreArticulo ;
      private decimal[] T000A5_A503IP_Cantidad ;
      private bool[] T000A5_n503IP_Cantidad ;
      private string[] T000A5_A332IP_Clasificacion ;
      private bool[] T000A5_n332IP_Clasificacion ;
      private string[] T000A5_A504IP_NombreMarca ;
      private bool[] T000A5_n504IP_NombreMarca ;
      private decimal[] T000A5_A334IP_PrecioVenta ;
      private bool[] T000A5_n334IP_PrecioVenta ;
      private System.DateTime[] T000A5_A335IP_FechaUltimaCompra ;
      private bool[] T000A5_n335IP_FechaUltimaCompra ;
      private System.DateTime[] T000A5_A336IP_FechaUltimaVenta ;
      private bool[] T000A5_n336IP_FechaUltimaVenta ;
      private short[] T000A5_A1017IP_Homologado ;
      private bool[] T000A5_n1017IP_Homologado ;
      private System.DateTime[] T000A5_A1192IP_CargaFecha ;
      private bool[] T000A5_n1192IP_CargaFecha ;
      private string[] T000A5_A1193IP_CargaHora ;
      private bool[] T000A5_n1193IP_CargaHora ;
      private string[] T000A5_A1tbCountry ;
      private string[] T000A5_A2VELRANEXGrupoID ;
      private string[] T000A4_A1tbCountry ;
      private string[] T000A6_A1tbCountry ;
      private string[] T000A7_A1tbCountry ;
      private string[] T000A7_A2VELRANEXGrupoID ;
      private string[] T000A7_A501IP_CodigoDealer ;
      private string[] T000A7_A329IP_CodigoArticulo ;
      private string[] T000A3_A501IP_CodigoDealer ;
      private string[] T000A3_A329IP_CodigoArticulo ;
      private string[] T000A3_A502IP_NombreVELRANEX ;
      private bool[] T000A3_n502IP_NombreVELRANEX ;
      private string[] T000A3_A327IP_CodigoBodega ;
      private bool[] T000A3_n327IP_CodigoBodega ;
      private string[] T000A3_A328IP_NombreBodega ;
      private bool[] T000A3_n328IP_NombreBodega ;
      private string[] T000A3_A330IP_NombreArticulo ;
      private bool[] T000A3_n330IP_NombreArticulo ;
      private decimal[] T000A3_A503IP_Cantidad ;
      private bool[] T000A3_n503IP_Cantidad ;
      private string[] T000A3_A332IP_Clasificacion ;
      private bool[] T000A3_n332IP_Clasificacion ;
      private string[] T000A3_A504IP_NombreMarca ;
      private bool[] T000A3_n504IP_NombreMarca ;
      private decimal[] T000A3_A334IP_PrecioVenta ;
      private bool[] T000A3_n334IP_PrecioVenta ;
      private System.DateTime[] T000A3_A335IP_FechaUltimaCompra ;
      private bool[] T000A3_n335IP_FechaUltimaCompra ;
      private System.DateTime[] T000A3_A336IP_FechaUltimaVenta ;
      private bool[] T000A3_n336IP_FechaUltimaVenta ;
      private short[] T000A3_A1017IP_Homologado ;
      private bool[] T000A3_n1017IP_Homologado ;
      private System.DateTime[] T000A3_A1192IP_CargaFecha ;
      private bool[] T000A3_n1192IP_CargaFecha ;
      private string[] T000A3_A1193IP_CargaHora ;
      private bool[] T000A3_n1193IP_CargaHora ;
      private string[] T000A3_A1tbCountry ;
      private string[] T000A3_A2VELRANEXGrupoID ;
      private string[] T000A8_A1tbCountry ;
      private string[] T000A8_A2VELRANEXGrupoID ;
      private string[] T000A8_A501IP_CodigoDealer ;
      private string[] T000A8_A329IP_CodigoArticulo ;
      private string[] T000A9_A1tbCountry ;
      private string[] T000A9_A2VELRANEXGrupoID ;
      private string[] T000A9_A501IP_CodigoDealer ;
      private string[] T000A9_A329IP_CodigoArticulo ;
      private string[] T000A2_A501IP_CodigoDealer ;
      private string[] T000A2_A329IP_CodigoArticulo ;
      private string[] T000A2_A502IP_NombreVELRANEX ;
      private bool[] T000A2_n502IP_NombreVELRANEX ;
      private string[] T000A2_A327IP_CodigoBodega ;
      private bool[] T000A2_n327IP_CodigoBodega ;
      private string[] T000A2_A328IP_NombreBodega ;
      private bool[] T000A2_n328IP_NombreBodega ;
      private string[] T000A2_A330IP_NombreArticulo ;
      private bool[] T000A2_n330IP_NombreArticulo ;
      private decimal[] T000A2_A503IP_Cantidad ;
      private bool[] T000A2_n503IP_Cantidad ;
      private string[] T000A2_A332IP_Clasificacion ;
      private bool[] T000A2_n332IP_Clasificacion ;
      private string[] T000A2_A504IP_NombreMarca ;
      private bool[] T000A2_n504IP_NombreMarca ;
      private decimal[] T000A2_A334IP_PrecioVenta ;
      private bool[] T000A2_n334IP_PrecioVenta ;
      private System.DateTime[] T000A2_A335IP_FechaUltimaCompra ;
      private bool[] T000A2_n335IP_FechaUltimaCompra ;
      private System.DateTime[] T000A2_A336IP_FechaUltimaVenta ;
      private bool[] T000A2_n336IP_FechaUltimaVenta ;
      private short[] T000A2_A1017IP_Homologado ;
      private bool[] T000A2_n1017IP_Homologado ;
      private System.DateTime[] T000A2_A1192IP_CargaFecha ;
      private bool[] T000A2_n1192IP_CargaFecha ;
      private string[] T000A2_A1193IP_CargaHora ;
      private bool[] T000A2_n1193IP_CargaHora ;
      private string[] T000A2_A1tbCountry ;
      private string[] T000A2_A2VELRANEXGrupoID ;
      private string[] T000A13_A1tbCountry ;
      private string[] T000A13_A2VELRANEXGrupoID ;
      private string[] T000A13_A501IP_CodigoDealer ;
      private string[] T000A13_A329IP_CodigoArticulo ;
      private string[] T000A14_A1tbCountry ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_azure ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_acta ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV11WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV14TrnContext ;
      private GeneXus.Http.GXWebForm Form ;
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Prepares the request: it resets the properties, reads the first parameter (named Mode) and
      /// branches on it. Each branch validates the call. A failed validation sets GxWebError to 1
      /// and returns before any of the page setup further down runs.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The string comparisons below test the decrypted value; only the plain-request branch
         // falls back to the raw one.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Saves the JS output state and disables output for SPA requests; it is re-enabled after
         // the key parameters are read.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         if ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // Call mode is set before validation, and validation happens before dyncall consumes
            // the next parameter.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The method returns right after the handler, so cookie, control and focus setup do
            // not run for these calls; the gxLoad_18 branch below ends the same way.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_18") == 0 )
         {
            // Both key parameters are read and published through AssignAttri before the call is
            // validated, then passed to gxLoad_18.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_18( A1tbCountry, A2VELRANEXGrupoID) ;
            return  ;
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // This branch differs from the full-AJAX one only by calling setAjaxEventMode; both
            // re-read the Mode parameter after a successful validation.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else
         {
            // A plain request is validated with false rather than true, unlike the AJAX branches.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Undoes the decryption. For example, with a raw first parameter of viewer, Gx_mode
            // below becomes viewer and no key parameters are read, so AV7 to AV10 keep their
            // earlier values.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // entryPointCalled was cleared at the top of this method, so in effect this runs for
         // every request that is in neither AJAX call mode nor full-AJAX mode.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            if ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
               // Each key gets a hidden gxhash_ field holding GetSecureSignedToken of its
               // right-trimmed, formatted value. The country uses the @! picture and the other
               // three use an empty one.
               GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
               AV8VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
               AssignAttri("", false, "AV8VELRANEXGrupoID", AV8VELRANEXGrupoID);
               GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
               AV9IP_CodigoDealer = GetPar( "IP_CodigoDealer");
               AssignAttri("", false, "AV9IP_CodigoDealer", AV9IP_CodigoDealer);
               GxWebStd.gx_hidden_field( context, "gxhash_vIP_CODIGODEALER", GetSecureSignedToken( "", GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV9IP_CodigoDealer, "")), context));
               AV10IP_CodigoArticulo = GetPar( "IP_CodigoArticulo");
               AssignAttri("", false, "AV10IP_CodigoArticulo", AV10IP_CodigoArticulo);
               GxWebStd.gx_hidden_field( context, "gxhash_vIP_CODIGOARTICULO", GetSecureSignedToken( "", GeneXus.Utils.StringUtil.RTrim( context.localUtil.Format( AV10IP_CodigoArticulo, "")), context));
            }
         }
         // Re-enables JS output for SPA requests only when it was enabled on entry.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Issues the GX_SESSION_ID cookie when it is missing or blank. Its value is Encrypt64 of
         // the encryption key under the server key, and its Secure flag comes from GetHttpSecure.
         if ( string.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The same save, disable and restore of JS output wraps init_web_controls.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Page metadata is added only for requests that are not SPA requests; the generator entry
         // additionally requires ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Quiter Inventario de Piezas", 0) ;
         }
         // Clears the redirect location that webExecute passes to Redirect, and resets nUserReturn
         // and wbHandled to 0 before the page runs.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the country input, and is set only for requests that are not
            // AJAX requests.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The theme is set on every request here, including for objects built with the nested
         // constructor, which does not set it.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // When local storage is not supported, the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// These overrides report integrated security as on, at the high level. The execute
      /// permission prefix is the class name followed by _Execute.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override string ExecutePermissionPrefix
      {
         get {
            return "renretia_inventario_piezas_Execute" ;
         }

      }

      /// <summary>
      /// Runs one request end to end: one-time initialization, INITENV, INITTRN, master-page
      /// rendering and the AJAX response, then cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by class name with a new GxContext that shares this
            // request's handle, data stores and HTTP context. It is given this object as its data
            // area before it executes.
            MasterPageObj = (GeneXus.Http.GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An AJAX request gets its response here. With no redirect pending, the JSON response
            // is appended. Otherwise output is disabled, the headers are rendered, and the
            // redirect to wjLoc is dispatched as AJAX commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( ) );
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path, including after a validation error in INITTRN.
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores into it, fetches
      /// five of them by name and marks itself as the main object.
      /// </summary>
      public renretia_inventario_piezas( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("ReportStore");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested constructor: it uses the caller's context without calling LoadDataStores and is not
      /// the main object.
      /// </summary>
      public renretia_inventario_piezas( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("ReportStore");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry: it stores the mode and the four keys and runs the web cycle through
      /// executePrivate. In a plain page request, INITTRN replaces these values from request
      /// parameters.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_tbCountry ,
                           string aP2_VELRANEXGrupoID ,
                           string aP3_IP_CodigoDealer ,
                           string aP4_IP_CodigoArticulo )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7tbCountry = aP1_tbCountry;
         this.AV8VELRANEXGrupoID = aP2_VELRANEXGrupoID;
         this.AV9IP_CodigoDealer = aP3_IP_CodigoDealer;
         this.AV10IP_CodigoArticulo = aP4_IP_CodigoArticulo;
         executePrivate();
      }

      private void executePrivate( )
      {
         // isStatic is cleared before the web cycle starts.
         isStatic = false;
         webExecute();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Renders the form. Output is suppressed for AJAX requests, and nothing is drawn when
      /// gx_redirect returns true. Otherwise the standard buttons, enabled states and caption are
      /// set before the controls are drawn, and multi-value controls are fixed last.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

   }

}
