/*
 * Serves a web form for one stock spare part record, read from four request values: tbCountry,
 * VELRANEXGrupoID, SSPSucursalId and SSPRecordId. webExecute drives each request. It initialises
 * the object once, then runs INITENV and INITTRN, which sort the request by its first parameter.
 * After that it either stops, because the request was handled as an ajax call or failed
 * validation, or it builds and renders the master page and, for ajax requests, writes a JSON
 * response or a redirect. All these steps share the fields below, so the order INITENV, INITTRN,
 * master page, cleanup matters.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data.Patterns;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonstockspareparts : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Ends at once when an earlier step has already set GxWebError, so no further environment
      /// work is done on an errored request.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sorts the request by its "Mode" parameter and sets the request state that webExecute later
      /// reads. Dynamic calls and the gxLoad_19 load are answered here and return early. Event
      /// requests and ordinary requests go on to read the key parameters, the session cookie, the
      /// focus and the theme. Every failed validation sets GxWebError to 1 and returns, which stops
      /// webExecute from rendering anything.
      /// </summary>
      protected void INITTRN( )
      {
         // Properties are reset first so that values left from an earlier use of the object do not
         // leak into this request.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // The raw value is kept before decryption because ordinary page requests need it back at
         // the end of the branch below. Only the ajax markers are compared against the decrypted
         // text.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // The current JS output setting is remembered so that it can be restored later. For SPA
         // requests output is switched off while the parameters are parsed.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A dynamic call is validated as an ajax call and handed the next parameter. The return
         // skips all page setup, and because ajax call mode is set, webExecute then skips the
         // master page.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
         {
            // The country and group keys arrive as plain "tbCountry" and "VELRANEXGrupoID" parameters.
            // They are assigned before the call is validated, but gxLoad_19 runs only if the
            // validation passes.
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
            // Runs only after the ajax check passes, with the two values read above. The return
            // keeps the key-parameter, cookie and focus setup from running for this load, and ajax
            // call mode makes webExecute go straight to cleanup.
            gxLoad_19( A1tbCountry, A2VELRANEXGrupoID) ;
            return  ;
         }
         else
         {
            // Both event markers are validated as ajax calls, but only "gxajaxEvt" switches to
            // ajax event mode. Each then reads "Mode" again so that later steps see that parameter
            // rather than the marker.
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
            else
            {
               // Anything that is not an ajax marker is treated as a normal page request and
               // validated with false. The raw, undecrypted first parameter is then restored as
               // the mode.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The mode and key values are taken from the request only outside ajax modes. So
            // values passed to execute are replaced here on a normal page request. Example: first
            // parameter "viewer" gives Gx_mode "viewer", and the four key parameters are not read
            // at all.
            if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               Gx_mode = gxfirstwebparm;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV7tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
                  // Each key value is written to a hidden field as a signed token over its
                  // formatted text. Any later check must format the value the same way to get the
                  // same token.
                  GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
                  AV8VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "AV8VELRANEXGrupoID", AV8VELRANEXGrupoID);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
                  // NumberUtil.Val parses with "." as the decimal separator, and the
                  // decimal-to-long cast truncates toward zero. Example: "42" gives 42 and "12.7"
                  // gives 12. A value beyond the range of long makes the cast throw an
                  // OverflowException.
                  AV9SSPSucursalId = (long)(NumberUtil.Val( GetPar( "SSPSucursalId"), "."));
                  AssignAttri("", false, "AV9SSPSucursalId", StringUtil.LTrimStr( (decimal)(AV9SSPSucursalId), 10, 0));
                  // The token is computed over the ten-position picture output, not over the
                  // trimmed text produced by LTrimStr above. The two strings can differ for the
                  // same number.
                  GxWebStd.gx_hidden_field( context, "gxhash_vSSPSUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9SSPSucursalId), "ZZZZZZZZZ9"), context));
                  AV10SSPRecordId = GetPar( "SSPRecordId");
                  AssignAttri("", false, "AV10SSPRecordId", AV10SSPRecordId);
                  GxWebStd.gx_hidden_field( context, "gxhash_vSSPRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10SSPRecordId, "")), context));
               }
            }
            // Restores JS output for SPA requests, but only if it was on before INITTRN switched
            // it off.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // A session cookie is created only when none exists or it is blank. Its value is the
            // encryption key encrypted with the server key, and the secure flag follows
            // context.GetHttpSecure.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is recovered by decrypting the cookie with the same server key, so this must
            // come after the cookie check above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The same save, disable and restore pattern wraps init_web_controls. If output was
            // already off, it stays off afterwards.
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
            // Meta items are added only for full, non-SPA page loads. The generator item also
            // needs context.ExposeMetadata to be true.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  ((GXWebForm)Form).Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               ((GXWebForm)Form).Meta.addItem("description", "Json Stock Spare Parts", 0) ;
            }
            // Clears the redirect location and the return and handled flags. webExecute later
            // passes wjLoc to context.Redirect, so a stale value here would send the response to
            // an old location.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( context.isAjaxRequest( ) )
            {
            }
            else
            {
               // Initial focus goes to the country field only on non-ajax requests. Ajax requests
               // keep whatever focus the client already has.
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("WorkWithPlusTheme");
            // The current URL is pushed to the context only when local storage is not supported.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Standalone entry point: creates its own context, loads the data stores and looks up five
      /// of them by name. It marks itself as the main object.
      /// </summary>
      public jsonstockspareparts( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia") ;
         dsAzure = context.GetDataStore("Azure") ;
         dsActa = context.GetDataStore("Acta") ;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when another object calls this one: it shares the caller's context and its data
      /// stores and marks itself as not main. Unlike the parameterless constructor, it does not set
      /// the theme here.
      /// </summary>
      public jsonstockspareparts( GeneXus.Application.IGxContext context )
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
      /// Stores the mode and the four key values, then runs the full request cycle. INITTRN can
      /// still replace them with request parameters on a normal page request, as described there.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_tbCountry ,
                           string aP2_VELRANEXGrupoID ,
                           long aP3_SSPSucursalId ,
                           string aP4_SSPRecordId )
      {
         Gx_mode = aP0_Gx_mode;
         AV7tbCountry = aP1_tbCountry;
         AV8VELRANEXGrupoID = aP2_VELRANEXGrupoID;
         AV9SSPSucursalId = aP3_SSPSucursalId;
         AV10SSPRecordId = aP4_SSPRecordId;
         executePrivate();
      }

      /// <summary>
      /// Sets isStatic to false before running, so the page is executed for this call instead of
      /// being treated as static.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Integrated security is on for this page, at the high level, and the permission name is
      /// built from the prefix below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix {
         get {
            return "jsonstockspareparts_Execute" ;
         }
      }

      /// <summary>
      /// Runs one request from start to end. Initialisation happens only while initialized is 0.
      /// INITENV and INITTRN always run, and rendering happens only when there is no error and the
      /// request is not in ajax call mode. cleanup runs on every path, including early returns from
      /// INITTRN.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name at run time and gets a new GxContext that shares
            // this context's handle, data stores and HttpContext. setDataArea then links this form
            // into it before the master page renders.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)}) ;
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an ajax request is answered either with the context's JSON response
            // or, when a redirect is pending, with headers, a redirect to wjLoc and the queued
            // ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
         cleanup();
      }

      private short Z1019SSP_Homologado ;
      /// <summary>
      /// Request error flag. Zero means no error, and INITTRN sets it to 1 when an ajax validation
      /// fails, which blocks rendering in webExecute.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Receives the result of SetCookie when the session cookie is created. Nothing else in this
      /// class reads it.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Checked by webExecute to decide whether createObjects and initialize must run before the
      /// request.
      /// </summary>
      private short initialized ;
      private short A1019SSP_Homologado ;
      private short Gx_BScreen ;
      private short RcdFound25 ;
      private short GX_JID ;
      private short nIsDirty_25 ;
      private short gxajaxcallmode ;
      private short i1019SSP_Homologado ;
      private int trnEnded ;
      /// <summary>
      /// Enabled flags for the form's edit fields, one per attribute shown on the form.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtSSPSucursalId_Enabled ;
      private int edtSSPRecordId_Enabled ;
      private int edtSSPvtaProcesoFechaEnvio_Enabled ;
      private int edtSSPEmpresaId_Enabled ;
      private int edtSSPNombre_Empresa_Enabled ;
      private int edtSSPSucursal_Enabled ;
      private int edtSSPSucursalComunaId_Enabled ;
      private int edtSSPSucursalComuna_Enabled ;
      private int edtSSPBodegaId_Enabled ;
      private int edtSSPBodega_Enabled ;
      private int edtSSPUbicacionId_Enabled ;
      private int edtSSPUbicacion_Enabled ;
      private int edtSSPCodigo_Repuesto_Enabled ;
      private int edtSSPDescripcion_Repuesto_Enabled ;
      private int edtSSPCantidad_Repuesto_Enabled ;
      private int edtSSPGrupo_Repuesto_Enabled ;
      private int edtSSPMarca_Repuesto_Enabled ;
      private int edtSSPCUP_Enabled ;
      private int edtSSPPrecio_Venta_Enabled ;
      private int edtSSPFecha_Ultima_Compra_Enabled ;
      private int edtSSPFecha_Ultima_Venta_Enabled ;
      private int edtSSP_Homologado_Enabled ;
      private int edtSSPCargaFecha_Enabled ;
      private int edtSSPCargaHora_Enabled ;
      /// <summary>
      /// Visibility and enabled flags for the enter, cancel and delete buttons.
      /// </summary>
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      /// <summary>
      /// Settings for the panel user control that holds the attribute table: size, class, title,
      /// icon position, collapse behaviour and visibility.
      /// </summary>
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      private long wcpOAV9SSPSucursalId ;
      private long Z13SSPSucursalId ;
      private long Z183SSPEmpresaId ;
      private long Z186SSPSucursalComunaId ;
      private long Z188SSPBodegaId ;
      private long Z190SSPUbicacionId ;
      private long Z194SSPCantidad_Repuesto ;
      private long Z197SSPCUP ;
      private long Z198SSPPrecio_Venta ;
      /// <summary>
      /// Key values taken from execute arguments or request parameters, and signed into hidden
      /// fields in INITTRN.
      /// </summary>
      private long AV9SSPSucursalId ;
      private long A13SSPSucursalId ;
      private long A183SSPEmpresaId ;
      private long A186SSPSucursalComunaId ;
      private long A188SSPBodegaId ;
      private long A190SSPUbicacionId ;
      private long A194SSPCantidad_Repuesto ;
      private long A197SSPCUP ;
      private long A198SSPPrecio_Venta ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8VELRANEXGrupoID ;
      private string wcpOAV10SSPRecordId ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z12SSPRecordId ;
      private string Z1167SSPCargaHora ;
      private string scmdbuf ;
      /// <summary>
      /// First request parameter after decryption. It is compared against the ajax markers and, for
      /// normal requests, replaced by its raw backup in the next field.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country and group values used by the gxLoad_19 path. They are filled straight from the
      /// request before the ajax check.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      /// <summary>
      /// Form mode string, set from execute or from the raw first parameter. The value "viewer"
      /// stops the key parameters from being read.
      /// </summary>
      private string Gx_mode ;
      private string AV7tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string AV10SSPRecordId ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie on every non-ajax-call request.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control that receives initial focus. INITTRN sets it to the country field on
      /// non-ajax requests.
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
      private string edtSSPSucursalId_Internalname ;
      private string edtSSPSucursalId_Jsonclick ;
      private string edtSSPRecordId_Internalname ;
      private string A12SSPRecordId ;
      private string edtSSPRecordId_Jsonclick ;
      private string edtSSPvtaProcesoFechaEnvio_Internalname ;
      private string edtSSPvtaProcesoFechaEnvio_Jsonclick ;
      private string edtSSPEmpresaId_Internalname ;
      private string edtSSPEmpresaId_Jsonclick ;
      private string edtSSPNombre_Empresa_Internalname ;
      private string edtSSPNombre_Empresa_Jsonclick ;
      private string edtSSPSucursal_Internalname ;
      private string edtSSPSucursal_Jsonclick ;
      private string edtSSPSucursalComunaId_Internalname ;
      private string edtSSPSucursalComunaId_Jsonclick ;
      private string edtSSPSucursalComuna_Internalname ;
      private string edtSSPSucursalComuna_Jsonclick ;
      private string edtSSPBodegaId_Internalname ;
      private string edtSSPBodegaId_Jsonclick ;
      private string edtSSPBodega_Internalname ;
      private string edtSSPBodega_Jsonclick ;
      private string edtSSPUbicacionId_Internalname ;
      private string edtSSPUbicacionId_Jsonclick ;
      private string edtSSPUbicacion_Internalname ;
      private string edtSSPUbicacion_Jsonclick ;
      private string edtSSPCodigo_Repuesto_Internalname ;
      private string edtSSPCodigo_Repuesto_Jsonclick ;
      private string edtSSPDescripcion_Repuesto_Internalname ;
      private string edtSSPDescripcion_Repuesto_Jsonclick ;
      private string edtSSPCantidad_Repuesto_Internalname ;
      private string edtSSPCantidad_Repuesto_Jsonclick ;
      private string edtSSPGrupo_Repuesto_Internalname ;
      private string edtSSPGrupo_Repuesto_Jsonclick ;
      private string edtSSPMarca_Repuesto_Internalname ;
      private string edtSSPMarca_Repuesto_Jsonclick ;
      private string edtSSPCUP_Internalname ;
      private string edtSSPCUP_Jsonclick ;
      private string edtSSPPrecio_Venta_Internalname ;
      private string edtSSPPrecio_Venta_Jsonclick ;
      private string edtSSPFecha_Ultima_Compra_Internalname ;
      private string edtSSPFecha_Ultima_Compra_Jsonclick ;
      private string edtSSPFecha_Ultima_Venta_Internalname ;
      private string edtSSPFecha_Ultima_Venta_Jsonclick ;
      private string edtSSP_Homologado_Internalname ;
      private string edtSSP_Homologado_Jsonclick ;
      private string edtSSPCargaFecha_Internalname ;
      private string edtSSPCargaFecha_Jsonclick ;
      private string edtSSPCargaHora_Internalname ;
      private string A1167SSPCargaHora ;
      private string edtSSPCargaHora_Jsonclick ;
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
      private string sMode25 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime Z182SSPvtaProcesoFechaEnvio ;
      private DateTime Z199SSPFecha_Ultima_Compra ;
      private DateTime Z200SSPFecha_Ultima_Venta ;
      private DateTime Z1166SSPCargaFecha ;
      private DateTime A182SSPvtaProcesoFechaEnvio ;
      private DateTime A199SSPFecha_Ultima_Compra ;
      private DateTime A200SSPFecha_Ultima_Venta ;
      private DateTime A1166SSPCargaFecha ;
      /// <summary>
      /// Set to false at the start of INITTRN. It takes part in deciding whether request parameters
      /// override the mode and key values.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Holds whether JS output was on before INITTRN switched it off for SPA requests, so the
      /// original setting can be restored.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      private bool n182SSPvtaProcesoFechaEnvio ;
      private bool n183SSPEmpresaId ;
      private bool n184SSPNombre_Empresa ;
      private bool n185SSPSucursal ;
      private bool n186SSPSucursalComunaId ;
      private bool n187SSPSucursalComuna ;
      private bool n188SSPBodegaId ;
      private bool n189SSPBodega ;
      private bool n190SSPUbicacionId ;
      private bool n191SSPUbicacion ;
      private bool n192SSPCodigo_Repuesto ;
      private bool n193SSPDescripcion_Repuesto ;
      private bool n194SSPCantidad_Repuesto ;
      private bool n195SSPGrupo_Repuesto ;
      private bool n196SSPMarca_Repuesto ;
      private bool n197SSPCUP ;
      private bool n198SSPPrecio_Venta ;
      private bool n199SSPFecha_Ultima_Compra ;
      private bool n200SSPFecha_Ultima_Venta ;
      private bool n1019SSP_Homologado ;
      private bool n1166SSPCargaFecha ;
      private bool n1167SSPCargaHora ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private string Z184SSPNombre_Empresa ;
      private string Z185SSPSucursal ;
      private string Z187SSPSucursalComuna ;
      private string Z189SSPBodega ;
      private string Z191SSPUbicacion ;
      private string Z192SSPCodigo_Repuesto ;
      private string Z193SSPDescripcion_Repuesto ;
      private string Z195SSPGrupo_Repuesto ;
      private string Z196SSPMarca_Repuesto ;
      private string A184SSPNombre_Empresa ;
      private string A185SSPSucursal ;
      private string A187SSPSucursalComuna ;
      private string A189SSPBodega ;
      private string A191SSPUbicacion ;
      private string A192SSPCodigo_Repuesto ;
      private string A193SSPDescripcion_Repuesto ;
      private string A195SSPGrupo_Repuesto ;
      private string A196SSPMarca_Repuesto ;
      private GXWebForm Form ;
      private GeneXus.Http.IGxSession AV15WebSession ;
      private GeneXus.Utils.PrireNor forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// Data stores looked up by name in the constructors. The parameterless constructor loads all
      /// stores into a new context first, while the other reuses the caller's context.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data store providers used to run the queries for this form.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for one query. Each column has its own array, and most value columns are
      /// followed by a bool array for the same column.
      /// </summary>
      private long[] T00065_A13SSPSucursalId ;
      private string[] T00065_A12SSPRecordId ;
      private DateTime[] T00065_A182SSPvtaProcesoFechaEnvio ;
      private bool[] T00065_n182SSPvtaProcesoFechaEnvio ;
      private long[] T00065_A183SSPEmpresaId ;
      private bool[] T00065_n183SSPEmpresaId ;
      private string[] T00065_A184SSPNombre_Empresa ;
      private bool[] T00065_n184SSPNombre_Empresa ;
      private string[] T00065_A185SSPSucursal ;
      private bool[] T00065_n185SSPSucursal ;
      private long[] T00065_A186SSPSucursalComunaId ;
      private bool[] T00065_n186SSPSucursalComunaId ;
      private string[] T00065_A187SSPSucursalComuna ;
      private bool[] T00065_n187SSPSucursalComuna ;
      private long[] T00065_A188SSPBodegaId ;
      private bool[] T00065_n188SSPBodegaId ;
      private string[] T00065_A189SSPBodega ;
      private bool[] T00065_n189SSPBodega ;
      private long[] T00065_A190SSPUbicacionId ;
      private bool[] T00065_n190SSPUbicacionId ;
      private string[] T00065_A191SSPUbicacion ;
      private bool[] T00065_n191SSPUbicacion ;
      private string[] T00065_A192SSPCodigo_Repuesto ;
      private bool[] T00065_n192SSPCodigo_Repuesto ;
      private string[] T00065_A193SSPDescripcion_Repuesto ;
      private bool[] T00065_n193SSPDescripcion_Repuesto ;
      private long[] T00065_A194SSPCantidad_Repuesto ;
      private bool[] T00065_n194SSPCantidad_Repuesto ;
      private string[] T00065_A195SSPGrupo_Repuesto ;
      private bool[] T00065_n195SSPGrupo_Repuesto ;
      private string[] T00065_A196SSPMarca_Repuesto ;
      private bool[] T00065_n196SSPMarca_Repuesto ;
      private long[] T00065_A197SSPCUP ;
      private bool[] T00065_n197SSPCUP ;
      private long[] T00065_A198SSPPrecio_Venta ;
      private bool[] T00065_n198SSPPrecio_Venta ;
      private DateTime[] T00065_A199SSPFecha_Ultima_Compra ;
      private bool[] T00065_n199SSPFecha_Ultima_Compra ;
      private DateTime[] T00065_A200SSPFecha_Ultima_Venta ;
      private bool[] T00065_n200SSPFecha_Ultima_Venta ;
      private short[] T00065_A1019SSP_Homologado ;
      private bool[] T00065_n1019SSP_Homologado ;
      private DateTime[] T00065_A1166SSPCargaFecha ;
      private bool[] T00065_n1166SSPCargaFecha ;
      private string[] T00065_A1167SSPCargaHora ;
      private bool[] T00065_n1167SSPCargaHora ;
      private string[] T00065_A1tbCountry ;
      private string[] T00065_A2VELRANEXGrupoID ;
      /// <summary>
      /// Single-column and key-only result buffers for further queries, grouped by their common
      /// name prefix.
      /// </summary>
      private string[] T00064_A1tbCountry ;
      private string[] T00066_A1tbCountry ;
      private string[] T00067_A1tbCountry ;
      private string[] T00067_A2VELRANEXGrupoID ;
      private long[] T00067_A13SSPSucursalId ;
      private string[] T00067_A12SSPRecordId ;
      /// <summary>
      /// Full-row result buffer set for another query, with the same column layout as the set
      /// above.
      /// </summary>
      private long[] T00063_A13SSPSucursalId ;
      private string[] T00063_A12SSPRecordId ;
      private DateTime[] T00063_A182SSPvtaProcesoFechaEnvio ;
      private bool[] T00063_n182SSPvtaProcesoFechaEnvio ;
      private long[] T00063_A183SSPEmpresaId ;
      private bool[] T00063_n183SSPEmpresaId ;
      private string[] T00063_A184SSPNombre_Empresa ;
      private bool[] T00063_n184SSPNombre_Empresa ;
      private string[] T00063_A185SSPSucursal ;
      private bool[] T00063_n185SSPSucursal ;
      private long[] T00063_A186SSPSucursalComunaId ;
      private bool[] T00063_n186SSPSucursalComunaId ;
      private string[] T00063_A187SSPSucursalComuna ;
      private bool[] T00063_n187SSPSucursalComuna ;
      private long[] T00063_A188SSPBodegaId ;
      private bool[] T00063_n188SSPBodegaId ;
      private string[] T00063_A189SSPBodega ;
      private bool[] T00063_n189SSPBodega ;
      private long[] T00063_A190SSPUbicacionId ;
      private bool[] T00063_n190SSPUbicacionId ;
      private string[] T00063_A191SSPUbicacion ;
      private bool[] T00063_n191SSPUbicacion ;
      private string[] T00063_A192SSPCodigo_Repuesto ;
      private bool[] T00063_n192SSPCodigo_Repuesto ;
      private string[] T00063_A193SSPDescripcion_Repuesto ;
      private bool[] T00063_n193SSPDescripcion_Repuesto ;
      private long[] T00063_A194SSPCantidad_Repuesto ;
      private bool[] T00063_n194SSPCantidad_Repuesto ;
      private string[] T00063_A195SSPGrupo_Repuesto ;
      private bool[] T00063_n195SSPGrupo_Repuesto ;
      private string[] T00063_A196SSPMarca_Repuesto ;
      private bool[] T00063_n196SSPMarca_Repuesto ;
      private long[] T00063_A197SSPCUP ;
      private bool[] T00063_n197SSPCUP ;
      private long[] T00063_A198SSPPrecio_Venta ;
      private bool[] T00063_n198SSPPrecio_Venta ;
      private DateTime[] T00063_A199SSPFecha_Ultima_Compra ;
      private bool[] T00063_n199SSPFecha_Ultima_Compra ;
      private DateTime[] T00063_A200SSPFecha_Ultima_Venta ;
      private bool[] T00063_n200SSPFecha_Ultima_Venta ;
      private short[] T00063_A1019SSP_Homologado ;
      private bool[] T00063_n1019SSP_Homologado ;
      private DateTime[] T00063_A1166SSPCargaFecha ;
      private bool[] T00063_n1166SSPCargaFecha ;
      private string[] T00063_A1167SSPCargaHora ;
      private bool[] T00063_n1167SSPCargaHora ;
      private string[] T00063_A1tbCountry ;
      private string[] T00063_A2VELRANEXGrupoID ;
      private string[] T00068_A1tbCountry ;
      private string[] T00068_A2VELRANEXGrupoID ;
      private long[] T00068_A13SSPSucursalId ;
      private string[] T00068_A12SSPRecordId ;
      private string[] T00069_A1tbCountry ;
      private string[] T00069_A2VELRANEXGrupoID ;
      private long[] T00069_A13SSPSucursalId ;
      private string[] T00069_A12SSPRecordId ;
      /// <summary>
      /// A third full-row buffer set with that same layout, followed by key-only buffers for two
      /// more queries.
      /// </summary>
      private long[] T00062_A13SSPSucursalId ;
      private string[] T00062_A12SSPRecordId ;
      private DateTime[] T00062_A182SSPvtaProcesoFechaEnvio ;
      private bool[] T00062_n182SSPvtaProcesoFechaEnvio ;
      private long[] T00062_A183SSPEmpresaId ;
      private bool[] T00062_n183SSPEmpresaId ;
      private string[] T00062_A184SSPNombre_Empresa ;
      private bool[] T00062_n184SSPNombre_Empresa ;
      private string[] T00062_A185SSPSucursal ;
      private bool[] T00062_n185SSPSucursal ;
      private long[] T00062_A186SSPSucursalComunaId ;
      private bool[] T00062_n186SSPSucursalComunaId ;
      private string[] T00062_A187SSPSucursalComuna ;
      private bool[] T00062_n187SSPSucursalComuna ;
      private long[] T00062_A188SSPBodegaId ;
      private bool[] T00062_n188SSPBodegaId ;
      private string[] T00062_A189SSPBodega ;
      private bool[] T00062_n189SSPBodega ;
      private long[] T00062_A190SSPUbicacionId ;
      private bool[] T00062_n190SSPUbicacionId ;
      private string[] T00062_A191SSPUbicacion ;
      private bool[] T00062_n191SSPUbicacion ;
      private string[] T00062_A192SSPCodigo_Repuesto ;
      private bool[] T00062_n192SSPCodigo_Repuesto ;
      private string[] T00062_A193SSPDescripcion_Repuesto ;
      private bool[] T00062_n193SSPDescripcion_Repuesto ;
      private long[] T00062_A194SSPCantidad_Repuesto ;
      private bool[] T00062_n194SSPCantidad_Repuesto ;
      private string[] T00062_A195SSPGrupo_Repuesto ;
      private bool[] T00062_n195SSPGrupo_Repuesto ;
      private string[] T00062_A196SSPMarca_Repuesto ;
      private bool[] T00062_n196SSPMarca_Repuesto ;
      private long[] T00062_A197SSPCUP ;
      private bool[] T00062_n197SSPCUP ;
      private long[] T00062_A198SSPPrecio_Venta ;
      private bool[] T00062_n198SSPPrecio_Venta ;
      private DateTime[] T00062_A199SSPFecha_Ultima_Compra ;
      private bool[] T00062_n199SSPFecha_Ultima_Compra ;
      private DateTime[] T00062_A200SSPFecha_Ultima_Venta ;
      private bool[] T00062_n200SSPFecha_Ultima_Venta ;
      private short[] T00062_A1019SSP_Homologado ;
      private bool[] T00062_n1019SSP_Homologado ;
      private DateTime[] T00062_A1166SSPCargaFecha ;
      private bool[] T00062_n1166SSPCargaFecha ;
      private string[] T00062_A1167SSPCargaHora ;
      private bool[] T00062_n1167SSPCargaHora ;
      private string[] T00062_A1tbCountry ;
      private string[] T00062_A2VELRANEXGrupoID ;
      private string[] T000613_A1tbCountry ;
      private string[] T000613_A2VELRANEXGrupoID ;
      private long[] T000613_A13SSPSucursalId ;
      private string[] T000613_A12SSPRecordId ;
      private string[] T000614_A1tbCountry ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Context objects of the WWP base types, kept for the length of the request.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV11WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV14TrnContext ;
   }

}
