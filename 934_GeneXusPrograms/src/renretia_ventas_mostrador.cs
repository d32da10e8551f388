/*
 * Sets up a web form for one record identified by five key values and routes each request by its
 * first parameter, "Mode". INITTRN handles a dynamic call, a load action, two kinds of Ajax event,
 * or a plain page load. Ajax validation runs on every route, and when it fails GxWebError is set
 * to 1 and the method returns at once; INITENV checks that flag first. On a plain page load the
 * mode and the five key values come from the request, and each key value is written back with a
 * signed hidden field. After that, a session key is set up from a cookie, web controls are
 * initialised, and the focus and theme are set. The constructor creates the context and binds the
 * named data stores, and the remaining fields are column buffers and form state that these steps
 * share.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;

namespace GeneXus.Programs {
public partial class renretia_ventas_mostrador : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Returns at once when an earlier step, such as a failed Ajax validation in INITTRN, has left
   /// GxWebError non-zero. The body shown does nothing else in either case, so a zero flag just
   /// lets execution fall through.
   /// </summary>
   protected void INITENV( )
   {
      if ( GxWebError != 0 )
      {
         return  ;
      }
   }

   /// <summary>
   /// Chooses a request route from the first parameter and returns early on the dynamic-call and
   /// load-action routes. Every other route goes on to the shared setup of the cookie, controls,
   /// metadata, focus and theme. Any failed Ajax validation sets GxWebError to 1 and returns before
   /// that setup runs.
   /// </summary>
   protected void INITTRN( )
   {
      initialize_properties( ) ;
      entryPointCalled = false;
      gxfirstwebparm = GetFirstPar( "Mode");
      // The raw parameter is copied before decryption because the plain-page-load branch restores
      // this copy. Without the copy, Gx_mode would receive the value as DecryptAjaxCall returned
      // it instead of the value from the request.
      gxfirstwebparm_bkp = gxfirstwebparm;
      gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
      // Records whether JS output was on before it is switched off for SPA requests, so that the
      // block after the routing turns it back on only if it had been on to begin with.
      toggleJsOutput = isJsOutputEnabled( ) ;
      if ( context.isSpaRequest( ) )
      {
         disableJsOutput();
      }
      // Strings are compared with StringUtil.StrCmp against fixed route names. A value that
      // matches none of them falls through to the non-Ajax validity check.
      if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
      {
         setAjaxCallMode();
         // The dynamic-call route validates in Ajax mode, then hands the next parameter to dyncall
         // and returns. This skips the cookie, control and metadata setup below.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         dyncall( GetNextPar( )) ;
         return  ;
      }
      else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
      {
         // For the gxLoad_19 action, tbCountry and VELRANEXGrupoID are taken from the request and
         // assigned before the call is validated. They are the only inputs passed to gxLoad_19.
         A1tbCountry = GetPar( "tbCountry");
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         // Ajax call mode is set only after both key values have been read and assigned, and the
         // validity check comes after that. So a rejected call has still overwritten A1tbCountry
         // and A2VELRANEXGrupoID.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         // Returns right after the load action, so this route, like dyncall, never reaches the
         // shared page setup.
         gxLoad_19 ( A1tbCountry, A2VELRANEXGrupoID) ;
         return  ;
      }
      else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
      {
         // Unlike the two routes above, this branch does not return after validating. It re-reads
         // Mode and continues into the rest of INITTRN with the event mode set.
         setAjaxEventMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         gxfirstwebparm = GetFirstPar( "Mode");
      }
      else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
      {
         // The full-Ajax event route validates without setting any mode first, then re-reads Mode
         // and continues like the event route.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1 ;
            return  ;
         }
         gxfirstwebparm = GetFirstPar( "Mode");
      }
      else if ( ! IsValidAjaxCall( false) )
      {
         GxWebError = 1 ;
         return  ;
      }
      else
      {
         // Restores the undecrypted parameter saved earlier, so the mode assigned below is the
         // value exactly as it arrived in the request.
         gxfirstwebparm = gxfirstwebparm_bkp;
      }
      // The empty branch means mode and keys are read only when no entry point has been called and
      // the request is in neither Ajax call mode nor full Ajax mode.
      if ( (entryPointCalled) || (isAjaxCallMode( ) || isFullAjaxMode( )) )
      {
      }
      else
      {
         Gx_mode = gxfirstwebparm;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // In "viewer" mode the key parameters are not read and no signed hidden fields are
         // written; only Gx_mode is set.
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            // The five values read here (tbCountry, VELRANEXGrupoID, VM_CodigoDealer, VM_CodigoAlmacen,
            // VM_SerieNumero) are the same five columns returned together by the T000B7, T000B8,
            // T000B9 and T000B13 result buffers.
            AV7tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
            // Each key value is formatted, right-trimmed and signed into a hidden field named
            // gxhash_ plus the variable name. tbCountry is formatted with the "@!" picture, while
            // the other four keys use an empty picture, so the values are signed differently. The
            // hidden field for VELRANEXGrupoID is named gxhash_vCCSGRUPOID.
            GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
            AV8VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
            AssignAttri("", false, "AV8VELRANEXGrupoID", AV8VELRANEXGrupoID);
            GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
            AV9VM_CodigoDealer = GetPar( "VM_CodigoDealer");
            AssignAttri("", false, "AV9VM_CodigoDealer", AV9VM_CodigoDealer);
            GxWebStd.gx_hidden_field( context, "gxhash_vVM_CODIGODEALER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9VM_CodigoDealer, "")), context));
            AV10VM_CodigoAlmacen = GetPar( "VM_CodigoAlmacen");
            AssignAttri("", false, "AV10VM_CodigoAlmacen", AV10VM_CodigoAlmacen);
            GxWebStd.gx_hidden_field( context, "gxhash_vVM_CODIGOALMACEN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10VM_CodigoAlmacen, "")), context));
            AV11VM_SerieNumero = GetPar( "VM_SerieNumero");
            AssignAttri("", false, "AV11VM_SerieNumero", AV11VM_SerieNumero);
            GxWebStd.gx_hidden_field( context, "gxhash_vVM_SERIENUMERO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11VM_SerieNumero, "")), context));
         }
      }
      // Turns JS output back on for SPA requests only when it had been on before the routing,
      // which undoes the disable done at the start.
      if ( toggleJsOutput )
      {
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }
      // Creates the GX_SESSION_ID cookie only when it is missing or contains only blanks. Its
      // value is the encryption key encrypted with the server key, and the cookie is marked secure
      // according to context.GetHttpSecure().
      if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
      {
         gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
      }
      // GXKey is obtained by decrypting the session cookie with the server key. This is the
      // reverse of the Encrypt64 call above, so for a cookie set there GXKey is the encryption key
      // again.
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      // The same save, disable and restore pattern for JS output is repeated around
      // init_web_controls, so that control setup runs with JS output off for SPA requests.
      toggleJsOutput = isJsOutputEnabled( ) ;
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
      // Meta items are added only for non-SPA requests, and the generator item is added only when
      // the context exposes metadata.
      if ( ! context.isSpaRequest( ) )
      {
         if ( context.ExposeMetadata( ) )
         {
            Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
         }
         Form.Meta.addItem("description", "Quiter Ventas Mostrador", 0) ;
      }
      // These three context fields are reset on every request that reaches this point, so nothing
      // from an earlier request carries into this one.
      context.wjLoc = "" ;
      context.nUserReturn = 0 ;
      context.wbHandled = 0 ;
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
      }
      // Only non-Ajax requests move the focus to the tbCountry input, so an Ajax request leaves
      // the current focus as it is.
      if ( context.isAjaxRequest( ) )
      {
      }
      else
      {
         GX_FocusControl = edttbCountry_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      wbErr = false;
      // The theme is set here as well as in the constructor, so each request that reaches this
      // point applies it again.
      context.SetDefaultTheme("WorkWithPlusTheme");
      // The current URL is pushed onto the context only when the client does not support local
      // storage.
      if ( ! context.IsLocalStorageSupported( ) )
      {
         context.PushCurrentUrl();
      }
   }

   /// <summary>
   /// Creates a new GxContext, loads the data stores into it, keeps handles to the five named
   /// stores and marks the instance as the main program. The theme is set here and again in
   /// INITTRN.
   /// </summary>
   public renretia_ventas_mostrador( )
   {
      context = new GeneXus.Application.GxContext( );
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsSytaVia = context.GetDataStore("SytaVia");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("WorkWithPlusTheme");
   }

   /// <summary>
   /// Fields whose names share a numbered suffix come as Z-, A- and sometimes n-prefixed members of
   /// the same type, such as Z346VM_CP, A346VM_CP and n346VM_CP. The n-prefixed members are the
   /// bool flags paired with the nullable columns.
   /// </summary>
   private short Z1186VM_Homologado ;
   /// <summary>
   /// Set to 1 by INITTRN whenever Ajax validation fails, and checked by INITENV for any non-zero
   /// value.
   /// </summary>
   private short GxWebError ;
   private short gxcookieaux ;
   private short IsConfirmed ;
   private short IsModified ;
   private short AnyError ;
   private short nKeyPressed ;
   private short initialized ;
   private short A1186VM_Homologado ;
   private short Gx_BScreen ;
   private short RcdFound47 ;
   private short GX_JID ;
   private short nIsDirty_47 ;
   private short gxajaxcallmode ;
   private int Z346VM_CP ;
   private int Z462VM_Comuna ;
   private int trnEnded ;
   private int edttbCountry_Enabled ;
   private int edtVELRANEXGrupoID_Enabled ;
   private int edtVM_CodigoDealer_Enabled ;
   private int edtVM_CodigoAlmacen_Enabled ;
   private int edtVM_NombreAlmacen_Enabled ;
   private int edtVM_ImporteTotal_Enabled ;
   private int edtVM_SerieNumero_Enabled ;
   private int edtVM_NombreCliente_Enabled ;
   private int edtVM_PrimerApellido_Enabled ;
   private int edtVM_SegundoApellido_Enabled ;
   private int edtVM_NombreEmpresa_Enabled ;
   private int edtVM_DireccionCompleta_Enabled ;
   private int A346VM_CP ;
   private int edtVM_CP_Enabled ;
   private int A462VM_Comuna ;
   private int edtVM_Comuna_Enabled ;
   private int edtVM_Localidad_Enabled ;
   private int edtVM_Provincia_Enabled ;
   private int edtVM_Pais_Enabled ;
   private int edtVM_TelefonoFijoCliente_Enabled ;
   private int edtVM_TelefonoMovilCliente_Enabled ;
   private int edtVM_EmailCliente_Enabled ;
   private int edtVM_RutCliente_Enabled ;
   private int edtVM_AutorizacionTDP_Enabled ;
   private int edtVM_Codigorepuesto_Enabled ;
   private int edtVM_NombreRepuesto_Enabled ;
   private int edtVM_FamiliaRepuesto_Enabled ;
   private int edtVM_Cantidad_Enabled ;
   private int edtVM_PrecioUnitario_Enabled ;
   private int edtVM_CargaFecha_Enabled ;
   private int edtVM_CargaHora_Enabled ;
   private int edtVM_Homologado_Enabled ;
   private int bttBtntrn_enter_Visible ;
   private int bttBtntrn_enter_Enabled ;
   private int bttBtntrn_cancel_Visible ;
   private int bttBtntrn_delete_Visible ;
   private int bttBtntrn_delete_Enabled ;
   private int Dvpanel_tableattributes_Gxcontroltype ;
   private int idxLst ;
   /// <summary>
   /// The amount, quantity and unit-price fields are decimal, while CP and Comuna are int and
   /// VM_Homologado is short. These types match the element types of the result buffers below.
   /// </summary>
   private decimal Z339VM_ImporteTotal ;
   private decimal Z331VM_Cantidad ;
   private decimal Z359VM_PrecioUnitario ;
   private decimal A339VM_ImporteTotal ;
   private decimal A331VM_Cantidad ;
   private decimal A359VM_PrecioUnitario ;
   private string sPrefix ;
   private string wcpOGx_mode ;
   private string wcpOAV7tbCountry ;
   private string wcpOAV8VELRANEXGrupoID ;
   private string Z1tbCountry ;
   private string Z2VELRANEXGrupoID ;
   private string Z466VM_TelefonoFijoCliente ;
   private string Z467VM_TelefonoMovilCliente ;
   private string Z470VM_AutorizacionTDP ;
   private string Z1185VM_CargaHora ;
   private string scmdbuf ;
   /// <summary>
   /// Starts as the raw Mode parameter and is then replaced by its decrypted form. The event routes
   /// reload it from Mode, and the plain-load route resets it from gxfirstwebparm_bkp.
   /// </summary>
   private string gxfirstwebparm ;
   private string gxfirstwebparm_bkp ;
   /// <summary>
   /// In the code shown, A1tbCountry and A2VELRANEXGrupoID are assigned from the request only on
   /// the gxLoad_19 route, and they are the two arguments passed to gxLoad_19.
   /// </summary>
   private string A1tbCountry ;
   private string A2VELRANEXGrupoID ;
   /// <summary>
   /// Holds the raw first parameter on a plain page load and is published with AssignAttri. It is
   /// not set on the Ajax routes shown.
   /// </summary>
   private string Gx_mode ;
   /// <summary>
   /// AV7tbCountry and AV8VELRANEXGrupoID, together with AV9, AV10 and AV11, hold the five keys
   /// read on a non-viewer page load. Each one has a signed hidden field.
   /// </summary>
   private string AV7tbCountry ;
   private string AV8VELRANEXGrupoID ;
   /// <summary>
   /// Set from the decrypted GX_SESSION_ID cookie on every request that gets past the routing.
   /// </summary>
   private string GXKey ;
   private string PreviousTooltip ;
   private string PreviousCaption ;
   /// <summary>
   /// Set to the internal name of the tbCountry input only on non-Ajax requests.
   /// </summary>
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
   private string edtVM_CodigoDealer_Internalname ;
   private string edtVM_CodigoDealer_Jsonclick ;
   private string edtVM_CodigoAlmacen_Internalname ;
   private string edtVM_CodigoAlmacen_Jsonclick ;
   private string edtVM_NombreAlmacen_Internalname ;
   private string edtVM_NombreAlmacen_Jsonclick ;
   private string edtVM_ImporteTotal_Internalname ;
   private string edtVM_ImporteTotal_Jsonclick ;
   private string edtVM_SerieNumero_Internalname ;
   private string edtVM_SerieNumero_Jsonclick ;
   private string edtVM_NombreCliente_Internalname ;
   private string edtVM_NombreCliente_Jsonclick ;
   private string edtVM_PrimerApellido_Internalname ;
   private string edtVM_PrimerApellido_Jsonclick ;
   private string edtVM_SegundoApellido_Internalname ;
   private string edtVM_SegundoApellido_Jsonclick ;
   private string edtVM_NombreEmpresa_Internalname ;
   private string edtVM_NombreEmpresa_Jsonclick ;
   private string edtVM_DireccionCompleta_Internalname ;
   private string edtVM_CP_Internalname ;
   private string edtVM_CP_Jsonclick ;
   private string edtVM_Comuna_Internalname ;
   private string edtVM_Comuna_Jsonclick ;
   private string edtVM_Localidad_Internalname ;
   private string edtVM_Localidad_Jsonclick ;
   private string edtVM_Provincia_Internalname ;
   private string edtVM_Provincia_Jsonclick ;
   private string edtVM_Pais_Internalname ;
   private string edtVM_Pais_Jsonclick ;
   private string edtVM_TelefonoFijoCliente_Internalname ;
   private string gxphoneLink ;
   private string A466VM_TelefonoFijoCliente ;
   private string edtVM_TelefonoFijoCliente_Jsonclick ;
   private string edtVM_TelefonoMovilCliente_Internalname ;
   private string A467VM_TelefonoMovilCliente ;
   private string edtVM_TelefonoMovilCliente_Jsonclick ;
   private string edtVM_EmailCliente_Internalname ;
   private string edtVM_EmailCliente_Jsonclick ;
   private string edtVM_RutCliente_Internalname ;
   private string edtVM_RutCliente_Jsonclick ;
   private string edtVM_AutorizacionTDP_Internalname ;
   private string A470VM_AutorizacionTDP ;
   private string edtVM_AutorizacionTDP_Jsonclick ;
   private string edtVM_Codigorepuesto_Internalname ;
   private string edtVM_Codigorepuesto_Jsonclick ;
   private string edtVM_NombreRepuesto_Internalname ;
   private string edtVM_NombreRepuesto_Jsonclick ;
   private string edtVM_FamiliaRepuesto_Internalname ;
   private string edtVM_FamiliaRepuesto_Jsonclick ;
   private string edtVM_Cantidad_Internalname ;
   private string edtVM_Cantidad_Jsonclick ;
   private string edtVM_PrecioUnitario_Internalname ;
   private string edtVM_PrecioUnitario_Jsonclick ;
   private string edtVM_CargaFecha_Internalname ;
   private string edtVM_CargaFecha_Jsonclick ;
   private string edtVM_CargaHora_Internalname ;
   private string A1185VM_CargaHora ;
   private string edtVM_CargaHora_Jsonclick ;
   private string edtVM_Homologado_Internalname ;
   private string edtVM_Homologado_Jsonclick ;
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
   private string sMode47 ;
   private string sEvt ;
   private string EvtGridId ;
   private string EvtRowId ;
   private string sEvtType ;
   private string endTrnMsgTxt ;
   private string endTrnMsgCod ;
   private string sDynURL ;
   private string FormProcess ;
   private string bodyStyle ;
   private DateTime Z1184VM_CargaFecha ;
   private DateTime A1184VM_CargaFecha ;
   private bool entryPointCalled ;
   /// <summary>
   /// Reused twice in INITTRN, each time capturing the JS output state just before a disable so the
   /// matching restore can decide whether to re-enable.
   /// </summary>
   private bool toggleJsOutput ;
   private bool wbErr ;
   private bool Dvpanel_tableattributes_Autowidth ;
   private bool Dvpanel_tableattributes_Autoheight ;
   private bool Dvpanel_tableattributes_Collapsible ;
   private bool Dvpanel_tableattributes_Collapsed ;
   private bool Dvpanel_tableattributes_Showcollapseicon ;
   private bool Dvpanel_tableattributes_Autoscroll ;
   private bool n338VM_NombreAlmacen ;
   private bool n339VM_ImporteTotal ;
   private bool n457VM_NombreCliente ;
   private bool n458VM_PrimerApellido ;
   private bool n459VM_SegundoApellido ;
   private bool n460VM_NombreEmpresa ;
   private bool n461VM_DireccionCompleta ;
   private bool n346VM_CP ;
   private bool n462VM_Comuna ;
   private bool n463VM_Localidad ;
   private bool n464VM_Provincia ;
   private bool n465VM_Pais ;
   private bool n466VM_TelefonoFijoCliente ;
   private bool n467VM_TelefonoMovilCliente ;
   private bool n468VM_EmailCliente ;
   private bool n469VM_RutCliente ;
   private bool n470VM_AutorizacionTDP ;
   private bool n356VM_Codigorepuesto ;
   private bool n357VM_NombreRepuesto ;
   private bool n358VM_FamiliaRepuesto ;
   private bool n331VM_Cantidad ;
   private bool n359VM_PrecioUnitario ;
   private bool n1184VM_CargaFecha ;
   private bool n1185VM_CargaHora ;
   private bool n1186VM_Homologado ;
   private bool Dvpanel_tableattributes_Enabled ;
   private bool Dvpanel_tableattributes_Showheader ;
   private bool Dvpanel_tableattributes_Visible ;
   private bool returnInSub ;
   private bool Gx_longc ;
   private string wcpOAV9VM_CodigoDealer ;
   private string wcpOAV10VM_CodigoAlmacen ;
   private string wcpOAV11VM_SerieNumero ;
   private string Z456VM_CodigoDealer ;
   private string Z337VM_CodigoAlmacen ;
   private string Z340VM_SerieNumero ;
   private string Z338VM_NombreAlmacen ;
   private string Z457VM_NombreCliente ;
   private string Z458VM_PrimerApellido ;
   private string Z459VM_SegundoApellido ;
   private string Z460VM_NombreEmpresa ;
   private string Z461VM_DireccionCompleta ;
   private string Z463VM_Localidad ;
   private string Z464VM_Provincia ;
   private string Z465VM_Pais ;
   private string Z468VM_EmailCliente ;
   private string Z469VM_RutCliente ;
   private string Z356VM_Codigorepuesto ;
   private string Z357VM_NombreRepuesto ;
   private string Z358VM_FamiliaRepuesto ;
   private string AV9VM_CodigoDealer ;
   private string AV10VM_CodigoAlmacen ;
   private string AV11VM_SerieNumero ;
   private string A456VM_CodigoDealer ;
   private string A337VM_CodigoAlmacen ;
   private string A338VM_NombreAlmacen ;
   private string A340VM_SerieNumero ;
   private string A457VM_NombreCliente ;
   private string A458VM_PrimerApellido ;
   private string A459VM_SegundoApellido ;
   private string A460VM_NombreEmpresa ;
   private string A461VM_DireccionCompleta ;
   private string A463VM_Localidad ;
   private string A464VM_Provincia ;
   private string A465VM_Pais ;
   private string A468VM_EmailCliente ;
   private string A469VM_RutCliente ;
   private string A356VM_Codigorepuesto ;
   private string A357VM_NombreRepuesto ;
   private string A358VM_FamiliaRepuesto ;
   private GeneXus.Http.IGxSession AV16WebSession ;
   private PrireNor forbiddenHiddens ;
   private GXUserControl ucDvpanel_tableattributes ;
   /// <summary>
   /// These five handles are filled in the constructor by name from the stores that LoadDataStores
   /// registers on the new context.
   /// </summary>
   private GeneXus.Data.IGxDataStore dsSytaVia ;
   private GeneXus.Data.IGxDataStore dsAzure ;
   private GeneXus.Data.IGxDataStore dsActa ;
   private GeneXus.Data.IGxDataStore dsGAM ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   /// <summary>
   /// These are the column buffers for the T000B5 result. Every nullable column is followed by a
   /// bool array of the same length. The five key columns (tbCountry, VELRANEXGrupoID, VM_CodigoDealer,
   /// VM_CodigoAlmacen, VM_SerieNumero) have no bool array.
   /// </summary>
   private string[] T000B5_A456VM_CodigoDealer ;
   private string[] T000B5_A337VM_CodigoAlmacen ;
   private string[] T000B5_A340VM_SerieNumero ;
   private string[] T000B5_A338VM_NombreAlmacen ;
   private bool[] T000B5_n338VM_NombreAlmacen ;
   private decimal[] T000B5_A339VM_ImporteTotal ;
   private bool[] T000B5_n339VM_ImporteTotal ;
   private string[] T000B5_A457VM_NombreCliente ;
   private bool[] T000B5_n457VM_NombreCliente ;
   private string[] T000B5_A458VM_PrimerApellido ;
   private bool[] T000B5_n458VM_PrimerApellido ;
   private string[] T000B5_A459VM_SegundoApellido ;
   private bool[] T000B5_n459VM_SegundoApellido ;
   private string[] T000B5_A460VM_NombreEmpresa ;
   private bool[] T000B5_n460VM_NombreEmpresa ;
   private string[] T000B5_A461VM_DireccionCompleta ;
   private bool[] T000B5_n461VM_DireccionCompleta ;
   private int[] T000B5_A346VM_CP ;
   private bool[] T000B5_n346VM_CP ;
   private int[] T000B5_A462VM_Comuna ;
   private bool[] T000B5_n462VM_Comuna ;
   private string[] T000B5_A463VM_Localidad ;
   private bool[] T000B5_n463VM_Localidad ;
   private string[] T000B5_A464VM_Provincia ;
   private bool[] T000B5_n464VM_Provincia ;
   private string[] T000B5_A465VM_Pais ;
   private bool[] T000B5_n465VM_Pais ;
   private string[] T000B5_A466VM_TelefonoFijoCliente ;
   private bool[] T000B5_n466VM_TelefonoFijoCliente ;
   private string[] T000B5_A467VM_TelefonoMovilCliente ;
   private bool[] T000B5_n467VM_TelefonoMovilCliente ;
   private string[] T000B5_A468VM_EmailCliente ;
   private bool[] T000B5_n468VM_EmailCliente ;
   private string[] T000B5_A469VM_RutCliente ;
   private bool[] T000B5_n469VM_RutCliente ;
   private string[] T000B5_A470VM_AutorizacionTDP ;
   private bool[] T000B5_n470VM_AutorizacionTDP ;
   private string[] T000B5_A356VM_Codigorepuesto ;
   private bool[] T000B5_n356VM_Codigorepuesto ;
   private string[] T000B5_A357VM_NombreRepuesto ;
   private bool[] T000B5_n357VM_NombreRepuesto ;
   private string[] T000B5_A358VM_FamiliaRepuesto ;
   private bool[] T000B5_n358VM_FamiliaRepuesto ;
   private decimal[] T000B5_A331VM_Cantidad ;
   private bool[] T000B5_n331VM_Cantidad ;
   private decimal[] T000B5_A359VM_PrecioUnitario ;
   private bool[] T000B5_n359VM_PrecioUnitario ;
   private DateTime[] T000B5_A1184VM_CargaFecha ;
   private bool[] T000B5_n1184VM_CargaFecha ;
   private string[] T000B5_A1185VM_CargaHora ;
   private bool[] T000B5_n1185VM_CargaHora ;
   private short[] T000B5_A1186VM_Homologado ;
   private bool[] T000B5_n1186VM_Homologado ;
   private string[] T000B5_A1tbCountry ;
   private string[] T000B5_A2VELRANEXGrupoID ;
   /// <summary>
   /// The T000B4, T000B6 and T000B14 buffers each hold only the tbCountry column.
   /// </summary>
   private string[] T000B4_A1tbCountry ;
   private string[] T000B6_A1tbCountry ;
   private string[] T000B7_A1tbCountry ;
   private string[] T000B7_A2VELRANEXGrupoID ;
   private string[] T000B7_A456VM_CodigoDealer ;
   private string[] T000B7_A337VM_CodigoAlmacen ;
   private string[] T000B7_A340VM_SerieNumero ;
   /// <summary>
   /// T000B3 has the same column layout as T000B5. The three VM keys come first, each nullable
   /// column is followed by its flag array, and tbCountry and VELRANEXGrupoID come last.
   /// </summary>
   private string[] T000B3_A456VM_CodigoDealer ;
   private string[] T000B3_A337VM_CodigoAlmacen ;
   private string[] T000B3_A340VM_SerieNumero ;
   private string[] T000B3_A338VM_NombreAlmacen ;
   private bool[] T000B3_n338VM_NombreAlmacen ;
   private decimal[] T000B3_A339VM_ImporteTotal ;
   private bool[] T000B3_n339VM_ImporteTotal ;
   private string[] T000B3_A457VM_NombreCliente ;
   private bool[] T000B3_n457VM_NombreCliente ;
   private string[] T000B3_A458VM_PrimerApellido ;
   private bool[] T000B3_n458VM_PrimerApellido ;
   private string[] T000B3_A459VM_SegundoApellido ;
   private bool[] T000B3_n459VM_SegundoApellido ;
   private string[] T000B3_A460VM_NombreEmpresa ;
   private bool[] T000B3_n460VM_NombreEmpresa ;
   private string[] T000B3_A461VM_DireccionCompleta ;
   private bool[] T000B3_n461VM_DireccionCompleta ;
   private int[] T000B3_A346VM_CP ;
   private bool[] T000B3_n346VM_CP ;
   private int[] T000B3_A462VM_Comuna ;
   private bool[] T000B3_n462VM_Comuna ;
   private string[] T000B3_A463VM_Localidad ;
   private bool[] T000B3_n463VM_Localidad ;
   private string[] T000B3_A464VM_Provincia ;
   private bool[] T000B3_n464VM_Provincia ;
   private string[] T000B3_A465VM_Pais ;
   private bool[] T000B3_n465VM_Pais ;
   private string[] T000B3_A466VM_TelefonoFijoCliente ;
   private bool[] T000B3_n466VM_TelefonoFijoCliente ;
   private string[] T000B3_A467VM_TelefonoMovilCliente ;
   private bool[] T000B3_n467VM_TelefonoMovilCliente ;
   private string[] T000B3_A468VM_EmailCliente ;
   private bool[] T000B3_n468VM_EmailCliente ;
   private string[] T000B3_A469VM_RutCliente ;
   private bool[] T000B3_n469VM_RutCliente ;
   private string[] T000B3_A470VM_AutorizacionTDP ;
   private bool[] T000B3_n470VM_AutorizacionTDP ;
   private string[] T000B3_A356VM_Codigorepuesto ;
   private bool[] T000B3_n356VM_Codigorepuesto ;
   private string[] T000B3_A357VM_NombreRepuesto ;
   private bool[] T000B3_n357VM_NombreRepuesto ;
   private string[] T000B3_A358VM_FamiliaRepuesto ;
   private bool[] T000B3_n358VM_FamiliaRepuesto ;
   private decimal[] T000B3_A331VM_Cantidad ;
   private bool[] T000B3_n331VM_Cantidad ;
   private decimal[] T000B3_A359VM_PrecioUnitario ;
   private bool[] T000B3_n359VM_PrecioUnitario ;
   private DateTime[] T000B3_A1184VM_CargaFecha ;
   private bool[] T000B3_n1184VM_CargaFecha ;
   private string[] T000B3_A1185VM_CargaHora ;
   private bool[] T000B3_n1185VM_CargaHora ;
   private short[] T000B3_A1186VM_Homologado ;
   private bool[] T000B3_n1186VM_Homologado ;
   private string[] T000B3_A1tbCountry ;
   private string[] T000B3_A2VELRANEXGrupoID ;
   private string[] T000B8_A1tbCountry ;
   private string[] T000B8_A2VELRANEXGrupoID ;
   private string[] T000B8_A456VM_CodigoDealer ;
   private string[] T000B8_A337VM_CodigoAlmacen ;
   private string[] T000B8_A340VM_SerieNumero ;
   private string[] T000B9_A1tbCountry ;
   private string[] T000B9_A2VELRANEXGrupoID ;
   private string[] T000B9_A456VM_CodigoDealer ;
   private string[] T000B9_A337VM_CodigoAlmacen ;
   private string[] T000B9_A340VM_SerieNumero ;
   /// <summary>
   /// T000B2 repeats the T000B5 and T000B3 layout column for column, including the flag arrays and
   /// the two trailing key columns.
   /// </summary>
   private string[] T000B2_A456VM_CodigoDealer ;
   private string[] T000B2_A337VM_CodigoAlmacen ;
   private string[] T000B2_A340VM_SerieNumero ;
   private string[] T000B2_A338VM_NombreAlmacen ;
   private bool[] T000B2_n338VM_NombreAlmacen ;
   private decimal[] T000B2_A339VM_ImporteTotal ;
   private bool[] T000B2_n339VM_ImporteTotal ;
   private string[] T000B2_A457VM_NombreCliente ;
   private bool[] T000B2_n457VM_NombreCliente ;
   private string[] T000B2_A458VM_PrimerApellido ;
   private bool[] T000B2_n458VM_PrimerApellido ;
   private string[] T000B2_A459VM_SegundoApellido ;
   private bool[] T000B2_n459VM_SegundoApellido ;
   private string[] T000B2_A460VM_NombreEmpresa ;
   private bool[] T000B2_n460VM_NombreEmpresa ;
   private string[] T000B2_A461VM_DireccionCompleta ;
   private bool[] T000B2_n461VM_DireccionCompleta ;
   private int[] T000B2_A346VM_CP ;
   private bool[] T000B2_n346VM_CP ;
   private int[] T000B2_A462VM_Comuna ;
   private bool[] T000B2_n462VM_Comuna ;
   private string[] T000B2_A463VM_Localidad ;
   private bool[] T000B2_n463VM_Localidad ;
   private string[] T000B2_A464VM_Provincia ;
   private bool[] T000B2_n464VM_Provincia ;
   private string[] T000B2_A465VM_Pais ;
   private bool[] T000B2_n465VM_Pais ;
   private string[] T000B2_A466VM_TelefonoFijoCliente ;
   private bool[] T000B2_n466VM_TelefonoFijoCliente ;
   private string[] T000B2_A467VM_TelefonoMovilCliente ;
   private bool[] T000B2_n467VM_TelefonoMovilCliente ;
   private string[] T000B2_A468VM_EmailCliente ;
   private bool[] T000B2_n468VM_EmailCliente ;
   private string[] T000B2_A469VM_RutCliente ;
   private bool[] T000B2_n469VM_RutCliente ;
   private string[] T000B2_A470VM_AutorizacionTDP ;
   private bool[] T000B2_n470VM_AutorizacionTDP ;
   private string[] T000B2_A356VM_Codigorepuesto ;
   private bool[] T000B2_n356VM_Codigorepuesto ;
   private string[] T000B2_A357VM_NombreRepuesto ;
   private bool[] T000B2_n357VM_NombreRepuesto ;
   private string[] T000B2_A358VM_FamiliaRepuesto ;
   private bool[] T000B2_n358VM_FamiliaRepuesto ;
   private decimal[] T000B2_A331VM_Cantidad ;
   private bool[] T000B2_n331VM_Cantidad ;
   private decimal[] T000B2_A359VM_PrecioUnitario ;
   private bool[] T000B2_n359VM_PrecioUnitario ;
   private DateTime[] T000B2_A1184VM_CargaFecha ;
   private bool[] T000B2_n1184VM_CargaFecha ;
   private string[] T000B2_A1185VM_CargaHora ;
   private bool[] T000B2_n1185VM_CargaHora ;
   private short[] T000B2_A1186VM_Homologado ;
   private bool[] T000B2_n1186VM_Homologado ;
   private string[] T000B2_A1tbCountry ;
   private string[] T000B2_A2VELRANEXGrupoID ;
   /// <summary>
   /// Like the T000B7, T000B8 and T000B9 buffers, T000B13 has one array for each of the five key
   /// columns and no null flags.
   /// </summary>
   private string[] T000B13_A1tbCountry ;
   private string[] T000B13_A2VELRANEXGrupoID ;
   private string[] T000B13_A456VM_CodigoDealer ;
   private string[] T000B13_A337VM_CodigoAlmacen ;
   private string[] T000B13_A340VM_SerieNumero ;
   private string[] T000B14_A1tbCountry ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_azure ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_acta ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   /// <summary>
   /// Receives the description meta item, and the generator item when metadata is exposed, during
   /// INITTRN for non-SPA requests.
   /// </summary>
   private GeneXus.Http.GXWebForm Form ;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV12WWPContext ;
   private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV15TrnContext ;
}

}
