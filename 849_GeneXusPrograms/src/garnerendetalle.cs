/*
 * Prepares a session-bound web form for each request. INITTRN reads the first request parameter,
 * Mode, and routes the request in one of three ways: to dyncall, to the gxLoad_34 loader with
 * seven key values taken from the request, or to ordinary page setup. On ordinary page loads it
 * stores the mode and, unless the mode is viewer, reads eight key parameters into AV fields and
 * writes a signed token for each into a hidden field. It then makes sure a GX_SESSION_ID cookie
 * exists, derives GXKey from it, sets up web controls and page metadata, and resets the context's
 * per-request flags. Both constructors bind the same five named data stores.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;

namespace GeneXus.Programs
{
   public partial class garnerendetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only checks GxWebError. INITTRN sets it to 1 whenever an Ajax call fails validation, and
      /// any nonzero value ends this method at once.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request before any rendering. Every branch that rejects an Ajax call sets
      /// GxWebError to 1 and returns immediately. For that request, the cookie, control, metadata
      /// and context-reset steps further down never run.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw Mode value is copied to gxfirstwebparm_bkp before decryption. The Ajax branches
         // compare against the decrypted value, while the plain-request branch restores the raw
         // one from this backup.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // toggleJsOutput remembers whether JavaScript output was on. After the disable for
         // single-page-app requests, it is switched back on only if it was on to begin with.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Dynamic call: the request must pass Ajax validation. The next request parameter is then
         // handed to dyncall, and nothing else in INITTRN runs.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         // Loader call: the seven key values are read from the request and pushed to the client
         // with AssignAttri before validation. They are then passed to gxLoad_34 in the same
         // order, and the rest of INITTRN is skipped.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_34") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // Numeric keys are parsed with "." as the decimal separator and then cast to int,
            // which drops any fraction, so "12.7" becomes 12.
            A3VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo"), "."));
            // LTrimStr formats with length 6 and no decimals, then trims the leading padding, so a
            // code of 42 is sent to the client as "42".
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A968INT_Agente = (int)(NumberUtil.Val( GetPar( "INT_Agente"), "."));
            AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
            A544INT_TipoDocto = GetPar( "INT_TipoDocto");
            AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
            A416INT_Numero = GetPar( "INT_Numero");
            AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
            A545INT_Rut = GetPar( "INT_Rut");
            AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_34( A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut) ;
            return  ;
         }
         // Event calls switch to Ajax event mode. Once validated, they read Mode again with
         // GetFirstPar, replacing the decrypted event marker held in gxfirstwebparm.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Key parameters are read only on a direct page load. An entry-point call, Ajax call mode
         // or full Ajax mode skips this block, so Gx_mode and the AV keys keep their earlier
         // values.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In viewer mode the mode is still stored, but no key value is read and no hash field
            // is written.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
               // Each key gets a hidden field holding GetSecureSignedToken over the value in its
               // display format. String keys are right-trimmed first, so "AB  " and "AB" produce
               // the same token.
               GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
               AV8VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
               AssignAttri("", false, "AV8VELRANEXGrupoID", AV8VELRANEXGrupoID);
               // The group ID and code tokens go into fields named gxhash_vCCSGRUPOID and
               // gxhash_vCCSCODIGO rather than names built from the parameters. Any lookup of
               // these tokens must use exactly these names.
               GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
               AV9VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo"), "."));
               AssignAttri("", false, "AV9VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(AV9VELRANEXCodigo), 6, 0));
               // Numeric keys are formatted with the six-position picture ZZZZZ9 before signing.
               // This matches the length 6 used when the same value is sent with LTrimStr.
               GxWebStd.gx_hidden_field( context, "gxhash_vCCSCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9VELRANEXCodigo), "ZZZZZ9"), context));
               AV29INT_Agente = (int)(NumberUtil.Val( GetPar( "INT_Agente"), "."));
               AssignAttri("", false, "AV29INT_Agente", StringUtil.LTrimStr( (decimal)(AV29INT_Agente), 6, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vINT_AGENTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29INT_Agente), "ZZZZZ9"), context));
               AV10INT_TipoDocto = GetPar( "INT_TipoDocto");
               AssignAttri("", false, "AV10INT_TipoDocto", AV10INT_TipoDocto);
               GxWebStd.gx_hidden_field( context, "gxhash_vINT_TIPODOCTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10INT_TipoDocto, "")), context));
               AV11INT_Numero = GetPar( "INT_Numero");
               AssignAttri("", false, "AV11INT_Numero", AV11INT_Numero);
               GxWebStd.gx_hidden_field( context, "gxhash_vINT_NUMERO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11INT_Numero, "")), context));
               AV12INT_Rut = GetPar( "INT_Rut");
               AssignAttri("", false, "AV12INT_Rut", AV12INT_Rut);
               GxWebStd.gx_hidden_field( context, "gxhash_vINT_RUT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12INT_Rut, "")), context));
               // The line number is parsed into a short, so the request value must fit that range.
               // It is sent with length 4 and signed using the four-position picture ZZZ9.
               AV28INT_ALL_Linea = (short)(NumberUtil.Val( GetPar( "INT_ALL_Linea"), "."));
               AssignAttri("", false, "AV28INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(AV28INT_ALL_Linea), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vINT_ALL_LINEA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28INT_ALL_Linea), "ZZZ9"), context));
            }
         }
         // Re-enables JavaScript output for single-page-app requests, but only when it was enabled
         // before the disable at the top of the method.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Creates the GX_SESSION_ID cookie only when it is missing or blank after trimming. Its
         // value is the encryption key encrypted with the server key, DateTime.MinValue is passed
         // as the expiry, and the secure flag comes from context.GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is the cookie value decrypted with the server key. For a cookie written by the
         // line above, this gives back the value Crypto.GetEncryptionKey returned.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The same save, disable and restore pattern for JavaScript output is repeated here, this
         // time around init_web_controls.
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
         // Meta tags are added only on full page requests, never on single-page-app requests. The
         // generator tag additionally requires ExposeMetadata, while the description tag is always
         // added.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "GARNERENDETALLE", 0) ;
         }
         // Clears wjLoc and zeroes nUserReturn, wbHandled and wbErr, so no value from earlier
         // processing carries into this request's event handling.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         context.SetDefaultTheme("WorkWithPlusTheme");
         // PushCurrentUrl is called only when the context reports that local storage is not
         // supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads all data store definitions into it,
      /// then looks up the five stores by name. IsMain is true only on this path.
      /// </summary>
      public garnerendetalle( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context and does not call LoadDataStores. The
      /// five named stores are fetched from that context as it stands, and IsMain is false.
      /// </summary>
      public garnerendetalle( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      private short wcpOAV28INT_ALL_Linea ;
      private short Z944INT_ALL_Linea ;
      /// <summary>
      /// Set to 1 by INITTRN whenever Ajax validation fails; INITENV returns early on any nonzero
      /// value.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Line-number key read from the INT_ALL_Linea parameter on direct page loads. Being a short,
      /// it limits the accepted request value to that range.
      /// </summary>
      private short AV28INT_ALL_Linea ;
      /// <summary>
      /// Receives the result of SetCookie when the session cookie has to be created.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A944INT_ALL_Linea ;
      private short Gx_BScreen ;
      private short RcdFound109 ;
      private short GX_JID ;
      private short nIsDirty_109 ;
      private short gxajaxcallmode ;
      private int wcpOAV9VELRANEXCodigo ;
      private int wcpOAV29INT_Agente ;
      private int Z3VELRANEXCodigo ;
      private int Z968INT_Agente ;
      /// <summary>
      /// Loader keys filled from the request in the gxLoad_34 branch and passed straight to that
      /// method.
      /// </summary>
      private int A3VELRANEXCodigo ;
      private int A968INT_Agente ;
      /// <summary>
      /// Keys read on direct page loads. Both are formatted with ZZZZZ9 for their hidden-field
      /// tokens and with length 6 for AssignAttri.
      /// </summary>
      private int AV9VELRANEXCodigo ;
      private int AV29INT_Agente ;
      private int trnEnded ;
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtVELRANEXCodigo_Enabled ;
      private int edtINT_Agente_Enabled ;
      private int edtINT_TipoDocto_Enabled ;
      private int edtINT_Numero_Enabled ;
      private int edtINT_Rut_Enabled ;
      private int edtINT_VELRANEXNombre_Enabled ;
      private int edtINT_VELRANEXEmpresa_Enabled ;
      private int edtINT_Nombres_Enabled ;
      private int edtINT_ClienteNORA_Enabled ;
      private int edtINT_Apellidos_Enabled ;
      private int edtINT_NombreEmpresa_Enabled ;
      private int edtINT_ALL_Linea_Enabled ;
      private int edtINT_ALL_Codigo_Enabled ;
      private int edtINT_ALL_Descripcion_Enabled ;
      private int edtINT_ALL_Cantidad_Enabled ;
      private int edtINT_ALL_Precio_Enabled ;
      private int edtINT_ALL_Descuento_Enabled ;
      private int edtINT_ALL_Total_Enabled ;
      private int edtINT_ALL_TipoRepuesto_Enabled ;
      private int edtINT_ALL_Servicio_Enabled ;
      private int edtINT_ALL_Asesor_Enabled ;
      private int edtINT_ALL_Mecanico_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      private decimal Z952INT_ALL_Cantidad ;
      private decimal Z953INT_ALL_Precio ;
      private decimal Z954INT_ALL_Descuento ;
      private decimal Z955INT_ALL_Total ;
      private decimal A952INT_ALL_Cantidad ;
      private decimal A953INT_ALL_Precio ;
      private decimal A954INT_ALL_Descuento ;
      private decimal A955INT_ALL_Total ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8VELRANEXGrupoID ;
      private string wcpOAV10INT_TipoDocto ;
      private string wcpOAV11INT_Numero ;
      private string wcpOAV12INT_Rut ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z544INT_TipoDocto ;
      private string Z416INT_Numero ;
      private string Z545INT_Rut ;
      private string Z950INT_ALL_Codigo ;
      private string scmdbuf ;
      /// <summary>
      /// Current Mode value. It is decrypted for Ajax routing, then possibly re-read from the
      /// request or restored from gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw Mode value captured before DecryptAjaxCall, used to undo the decryption for plain
      /// requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Loader string keys; like the int keys, they reach the client through AssignAttri before
      /// the call is validated.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A544INT_TipoDocto ;
      private string A416INT_Numero ;
      private string A545INT_Rut ;
      /// <summary>
      /// Page mode taken from the first parameter on direct page loads and sent to the client under
      /// the name Gx_mode.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// String keys read on direct page loads. Each is signed into a gxhash_v hidden field after
      /// right-trimming its formatted value.
      /// </summary>
      private string AV7tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string AV10INT_TipoDocto ;
      private string AV11INT_Numero ;
      private string AV12INT_Rut ;
      /// <summary>
      /// Key derived from the GX_SESSION_ID cookie near the end of INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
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
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtVELRANEXCodigo_Internalname ;
      private string edtVELRANEXCodigo_Jsonclick ;
      private string edtINT_Agente_Internalname ;
      private string edtINT_Agente_Jsonclick ;
      private string edtINT_TipoDocto_Internalname ;
      private string edtINT_TipoDocto_Jsonclick ;
      private string edtINT_Numero_Internalname ;
      private string edtINT_Numero_Jsonclick ;
      private string edtINT_Rut_Internalname ;
      private string edtINT_Rut_Jsonclick ;
      private string edtINT_VELRANEXNombre_Internalname ;
      private string edtINT_VELRANEXNombre_Jsonclick ;
      private string edtINT_VELRANEXEmpresa_Internalname ;
      private string edtINT_VELRANEXEmpresa_Jsonclick ;
      private string edtINT_Nombres_Internalname ;
      private string edtINT_Nombres_Jsonclick ;
      private string edtINT_ClienteNORA_Internalname ;
      private string A546INT_ClienteNORA ;
      private string edtINT_ClienteNORA_Jsonclick ;
      private string edtINT_Apellidos_Internalname ;
      private string edtINT_Apellidos_Jsonclick ;
      private string edtINT_NombreEmpresa_Internalname ;
      private string edtINT_NombreEmpresa_Jsonclick ;
      private string edtINT_ALL_Linea_Internalname ;
      private string edtINT_ALL_Linea_Jsonclick ;
      private string edtINT_ALL_Codigo_Internalname ;
      private string A950INT_ALL_Codigo ;
      private string edtINT_ALL_Codigo_Jsonclick ;
      private string edtINT_ALL_Descripcion_Internalname ;
      private string edtINT_ALL_Descripcion_Jsonclick ;
      private string edtINT_ALL_Cantidad_Internalname ;
      private string edtINT_ALL_Cantidad_Jsonclick ;
      private string edtINT_ALL_Precio_Internalname ;
      private string edtINT_ALL_Precio_Jsonclick ;
      private string edtINT_ALL_Descuento_Internalname ;
      private string edtINT_ALL_Descuento_Jsonclick ;
      private string edtINT_ALL_Total_Internalname ;
      private string edtINT_ALL_Total_Jsonclick ;
      private string edtINT_ALL_TipoRepuesto_Internalname ;
      private string edtINT_ALL_TipoRepuesto_Jsonclick ;
      private string edtINT_ALL_Servicio_Internalname ;
      private string edtINT_ALL_Servicio_Jsonclick ;
      private string edtINT_ALL_Asesor_Internalname ;
      private string edtINT_ALL_Asesor_Jsonclick ;
      private string edtINT_ALL_Mecanico_Internalname ;
      private string edtINT_ALL_Mecanico_Jsonclick ;
      private string TempTags ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      private string hsh ;
      private string sMode109 ;
      private string GX_FocusControl ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z546INT_ClienteNORA ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Cleared at the start of INITTRN; while false and not in any Ajax mode, the key-parameter
      /// block runs.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Holds the JavaScript-output state captured twice in INITTRN, once before parameter
      /// handling and once before init_web_controls.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Reset to false by INITTRN together with the context's per-request flags.
      /// </summary>
      private bool wbErr ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      private bool n950INT_ALL_Codigo ;
      private bool n951INT_ALL_Descripcion ;
      private bool n952INT_ALL_Cantidad ;
      private bool n953INT_ALL_Precio ;
      private bool n954INT_ALL_Descuento ;
      private bool n955INT_ALL_Total ;
      private bool n956INT_ALL_TipoRepuesto ;
      private bool n957INT_ALL_Servicio ;
      private bool n958INT_ALL_Asesor ;
      private bool n959INT_ALL_Mecanico ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool n960INT_VELRANEXNombre ;
      private bool n962INT_VELRANEXEmpresa ;
      private bool n417INT_Nombres ;
      private bool n546INT_ClienteNORA ;
      private bool n418INT_Apellidos ;
      private bool n419INT_NombreEmpresa ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private string Z951INT_ALL_Descripcion ;
      private string Z956INT_ALL_TipoRepuesto ;
      private string Z957INT_ALL_Servicio ;
      private string Z958INT_ALL_Asesor ;
      private string Z959INT_ALL_Mecanico ;
      private string A960INT_VELRANEXNombre ;
      private string A962INT_VELRANEXEmpresa ;
      private string A417INT_Nombres ;
      private string A418INT_Apellidos ;
      private string A419INT_NombreEmpresa ;
      private string A951INT_ALL_Descripcion ;
      private string A956INT_ALL_TipoRepuesto ;
      private string A957INT_ALL_Servicio ;
      private string A958INT_ALL_Asesor ;
      private string A959INT_ALL_Mecanico ;
      private string Z960INT_VELRANEXNombre ;
      private string Z962INT_VELRANEXEmpresa ;
      private string Z417INT_Nombres ;
      private string Z418INT_Apellidos ;
      private string Z419INT_NombreEmpresa ;
      private IGxSession AV17WebSession ;
      private PrireNor forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// The five stores resolved by name in both constructors: SytaVia, Azure, Acta, GAM and
      /// Default.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each value array in these T-prefixed groups that has a nullable field sits next to a bool
      /// array with the same prefix and n in place of A.
      /// </summary>
      private string[] T00174_A960INT_VELRANEXNombre ;
      private bool[] T00174_n960INT_VELRANEXNombre ;
      private string[] T00174_A962INT_VELRANEXEmpresa ;
      private bool[] T00174_n962INT_VELRANEXEmpresa ;
      private string[] T00174_A417INT_Nombres ;
      private bool[] T00174_n417INT_Nombres ;
      private string[] T00174_A546INT_ClienteNORA ;
      private bool[] T00174_n546INT_ClienteNORA ;
      private string[] T00174_A418INT_Apellidos ;
      private bool[] T00174_n418INT_Apellidos ;
      private string[] T00174_A419INT_NombreEmpresa ;
      private bool[] T00174_n419INT_NombreEmpresa ;
      private short[] T00175_A944INT_ALL_Linea ;
      private string[] T00175_A960INT_VELRANEXNombre ;
      private bool[] T00175_n960INT_VELRANEXNombre ;
      private string[] T00175_A962INT_VELRANEXEmpresa ;
      private bool[] T00175_n962INT_VELRANEXEmpresa ;
      private string[] T00175_A417INT_Nombres ;
      private bool[] T00175_n417INT_Nombres ;
      private string[] T00175_A546INT_ClienteNORA ;
      private bool[] T00175_n546INT_ClienteNORA ;
      private string[] T00175_A418INT_Apellidos ;
      private bool[] T00175_n418INT_Apellidos ;
      private string[] T00175_A419INT_NombreEmpresa ;
      private bool[] T00175_n419INT_NombreEmpresa ;
      private string[] T00175_A950INT_ALL_Codigo ;
      private bool[] T00175_n950INT_ALL_Codigo ;
      private string[] T00175_A951INT_ALL_Descripcion ;
      private bool[] T00175_n951INT_ALL_Descripcion ;
      private decimal[] T00175_A952INT_ALL_Cantidad ;
      private bool[] T00175_n952INT_ALL_Cantidad ;
      private decimal[] T00175_A953INT_ALL_Precio ;
      private bool[] T00175_n953INT_ALL_Precio ;
      private decimal[] T00175_A954INT_ALL_Descuento ;
      private bool[] T00175_n954INT_ALL_Descuento ;
      private decimal[] T00175_A955INT_ALL_Total ;
      private bool[] T00175_n955INT_ALL_Total ;
      private string[] T00175_A956INT_ALL_TipoRepuesto ;
      private bool[] T00175_n956INT_ALL_TipoRepuesto ;
      private string[] T00175_A957INT_ALL_Servicio ;
      private bool[] T00175_n957INT_ALL_Servicio ;
      private string[] T00175_A958INT_ALL_Asesor ;
      private bool[] T00175_n958INT_ALL_Asesor ;
      private string[] T00175_A959INT_ALL_Mecanico ;
      private bool[] T00175_n959INT_ALL_Mecanico ;
      private string[] T00175_A1tbCountry ;
      private string[] T00175_A2VELRANEXGrupoID ;
      private int[] T00175_A3VELRANEXCodigo ;
      private int[] T00175_A968INT_Agente ;
      private string[] T00175_A544INT_TipoDocto ;
      private string[] T00175_A416INT_Numero ;
      private string[] T00175_A545INT_Rut ;
      private string[] T00176_A960INT_VELRANEXNombre ;
      private bool[] T00176_n960INT_VELRANEXNombre ;
      private string[] T00176_A962INT_VELRANEXEmpresa ;
      private bool[] T00176_n962INT_VELRANEXEmpresa ;
      private string[] T00176_A417INT_Nombres ;
      private bool[] T00176_n417INT_Nombres ;
      private string[] T00176_A546INT_ClienteNORA ;
      private bool[] T00176_n546INT_ClienteNORA ;
      private string[] T00176_A418INT_Apellidos ;
      private bool[] T00176_n418INT_Apellidos ;
      private string[] T00176_A419INT_NombreEmpresa ;
      private bool[] T00176_n419INT_NombreEmpresa ;
      private string[] T00177_A1tbCountry ;
      private string[] T00177_A2VELRANEXGrupoID ;
      private int[] T00177_A3VELRANEXCodigo ;
      private int[] T00177_A968INT_Agente ;
      private string[] T00177_A544INT_TipoDocto ;
      private string[] T00177_A416INT_Numero ;
      private string[] T00177_A545INT_Rut ;
      private short[] T00177_A944INT_ALL_Linea ;
      private short[] T00173_A944INT_ALL_Linea ;
      private string[] T00173_A950INT_ALL_Codigo ;
      private bool[] T00173_n950INT_ALL_Codigo ;
      private string[] T00173_A951INT_ALL_Descripcion ;
      private bool[] T00173_n951INT_ALL_Descripcion ;
      private decimal[] T00173_A952INT_ALL_Cantidad ;
      private bool[] T00173_n952INT_ALL_Cantidad ;
      private decimal[] T00173_A953INT_ALL_Precio ;
      private bool[] T00173_n953INT_ALL_Precio ;
      private decimal[] T00173_A954INT_ALL_Descuento ;
      private bool[] T00173_n954INT_ALL_Descuento ;
      private decimal[] T00173_A955INT_ALL_Total ;
      private bool[] T00173_n955INT_ALL_Total ;
      private string[] T00173_A956INT_ALL_TipoRepuesto ;
      private bool[] T00173_n956INT_ALL_TipoRepuesto ;
      private string[] T00173_A957INT_ALL_Servicio ;
      private bool[] T00173_n957INT_ALL_Servicio ;
      private string[] T00173_A958INT_ALL_Asesor ;
      private bool[] T00173_n958INT_ALL_Asesor ;
      private string[] T00173_A959INT_ALL_Mecanico ;
      private bool[] T00173_n959INT_ALL_Mecanico ;
      private string[] T00173_A1tbCountry ;
      private string[] T00173_A2VELRANEXGrupoID ;
      private int[] T00173_A3VELRANEXCodigo ;
      private int[] T00173_A968INT_Agente ;
      private string[] T00173_A544INT_TipoDocto ;
      private string[] T00173_A416INT_Numero ;
      private string[] T00173_A545INT_Rut ;
      private string[] T00178_A1tbCountry ;
      private string[] T00178_A2VELRANEXGrupoID ;
      private int[] T00178_A3VELRANEXCodigo ;
      private int[] T00178_A968INT_Agente ;
      private string[] T00178_A544INT_TipoDocto ;
      private string[] T00178_A416INT_Numero ;
      private string[] T00178_A545INT_Rut ;
      private short[] T00178_A944INT_ALL_Linea ;
      private string[] T00179_A1tbCountry ;
      private string[] T00179_A2VELRANEXGrupoID ;
      private int[] T00179_A3VELRANEXCodigo ;
      private int[] T00179_A968INT_Agente ;
      private string[] T00179_A544INT_TipoDocto ;
      private string[] T00179_A416INT_Numero ;
      private string[] T00179_A545INT_Rut ;
      private short[] T00179_A944INT_ALL_Linea ;
      private short[] T00172_A944INT_ALL_Linea ;
      private string[] T00172_A950INT_ALL_Codigo ;
      private bool[] T00172_n950INT_ALL_Codigo ;
      private string[] T00172_A951INT_ALL_Descripcion ;
      private bool[] T00172_n951INT_ALL_Descripcion ;
      private decimal[] T00172_A952INT_ALL_Cantidad ;
      private bool[] T00172_n952INT_ALL_Cantidad ;
      private decimal[] T00172_A953INT_ALL_Precio ;
      private bool[] T00172_n953INT_ALL_Precio ;
      private decimal[] T00172_A954INT_ALL_Descuento ;
      private bool[] T00172_n954INT_ALL_Descuento ;
      private decimal[] T00172_A955INT_ALL_Total ;
      private bool[] T00172_n955INT_ALL_Total ;
      private string[] T00172_A956INT_ALL_TipoRepuesto ;
      private bool[] T00172_n956INT_ALL_TipoRepuesto ;
      private string[] T00172_A957INT_ALL_Servicio ;
      private bool[] T00172_n957INT_ALL_Servicio ;
      private string[] T00172_A958INT_ALL_Asesor ;
      private bool[] T00172_n958INT_ALL_Asesor ;
      private string[] T00172_A959INT_ALL_Mecanico ;
      private bool[] T00172_n959INT_ALL_Mecanico ;
      private string[] T00172_A1tbCountry ;
      private string[] T00172_A2VELRANEXGrupoID ;
      private int[] T00172_A3VELRANEXCodigo ;
      private int[] T00172_A968INT_Agente ;
      private string[] T00172_A544INT_TipoDocto ;
      private string[] T00172_A416INT_Numero ;
      private string[] T00172_A545INT_Rut ;
      private string[] T001713_A960INT_VELRANEXNombre ;
      private bool[] T001713_n960INT_VELRANEXNombre ;
      private string[] T001713_A962INT_VELRANEXEmpresa ;
      private bool[] T001713_n962INT_VELRANEXEmpresa ;
      private string[] T001713_A417INT_Nombres ;
      private bool[] T001713_n417INT_Nombres ;
      private string[] T001713_A546INT_ClienteNORA ;
      private bool[] T001713_n546INT_ClienteNORA ;
      private string[] T001713_A418INT_Apellidos ;
      private bool[] T001713_n418INT_Apellidos ;
      private string[] T001713_A419INT_NombreEmpresa ;
      private bool[] T001713_n419INT_NombreEmpresa ;
      private string[] T001714_A1tbCountry ;
      private string[] T001714_A2VELRANEXGrupoID ;
      private int[] T001714_A3VELRANEXCodigo ;
      private int[] T001714_A968INT_Agente ;
      private string[] T001714_A544INT_TipoDocto ;
      private string[] T001714_A416INT_Numero ;
      private string[] T001714_A545INT_Rut ;
      private short[] T001714_A944INT_ALL_Linea ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Receives the description meta tag, and the generator tag when metadata exposure is on,
      /// only on non-single-page-app requests.
      /// </summary>
      private GXWebForm Form ;
      private wwpbaseobjects.SdtWWPContext AV13WWPContext ;
      private wwpbaseobjects.SdtWWPTransactionContext AV16TrnContext ;
   }

}
