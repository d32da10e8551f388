/*
 * Serves one spare-parts sales detail record as a web page, with its key parts arriving as request
 * parameters or as arguments to execute. Each request goes through webExecute, which calls
 * initialize once, then INITENV and INITTRN, then renders through a master page and always ends
 * with cleanup. INITTRN routes on the first request parameter: a dynamic call, the gxLoad_20 load
 * action, two kinds of Ajax event, or a plain page request whose key values are read and signed
 * into hidden fields. Request state lives in instance fields that these methods share: the
 * GxWebError flag, the key fields with AV and A prefixes, and the control name and state fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.XML;

namespace GeneXus.Programs
{
   public partial class jsonsparepartssalesdetail : GXDataArea,
                                         System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only returns early when an error is already recorded, so it does no work either way;
      /// webExecute still calls it before INITTRN, so any environment setup placed here runs before
      /// parameters are read.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads and checks the first request parameter and decides which path the request takes. The
      /// dyncall and gxLoad_20 paths return early, before the session cookie, control setup and
      /// theme steps below. Any failed Ajax validation sets GxWebError to 1 and returns, and
      /// webExecute then skips rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Cleared on every request, so the parameter-reading block further down depends only on
         // the Ajax mode checks.
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // Keeps the raw parameter before decryption; the plain-request branch restores it, so
         // Gx_mode gets the undecrypted text.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Remembers whether JavaScript output was on, so that the SPA-only disable here can be
         // undone further down only if output was enabled to begin with.
         toggleJsOutput = isJsOutputEnabled( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A dynamic call is dispatched with the next parameter and returns at once, skipping all
         // of the setup below.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_20") == 0 )
         {
            // The four key parts of the parent record are read straight into the A fields and
            // echoed to the client before validation, so they are already assigned even when the
            // validity check then fails.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // NumberUtil.Val parses with "." as the decimal separator, and the cast to long
            // truncates any fraction: "42" gives 42, and a fractional value such as 42.9 also
            // gives 42.
            A11SPSvtaSucursalId = (long)(NumberUtil.Val( GetPar( "SPSvtaSucursalId"), "."));
            // The echoed value is formatted with a length of 10 and no decimals, matching the
            // ten-digit range of the sucursal key.
            AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            A10SPSRecordId = GetPar( "SPSRecordId");
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Called only after a valid Ajax check, with the four key parts in the order country,
            // group, sucursal, record.
            gxLoad_20 (A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId) ;
            return  ;
         }
         // Both event modes re-read Mode so that the rest of INITTRN sees the actual mode and not
         // the event marker; only gxajaxEvt switches to Ajax event mode first.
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
            // Plain requests are validated with false, unlike the Ajax branches, which pass true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Key parameters are read only for plain requests; in the Ajax modes the field values
         // come from the posted state.
         if ( ! (entryPointCalled || isAjaxCallMode() || isFullAjaxMode()) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In the "viewer" mode the key parameters are not read, and no signed hidden fields
            // are written for them.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
               // Each key value is written to a gxhash hidden field as a signed token of its
               // formatted value. The country is formatted with the "@!" picture and the other
               // strings with an empty picture, and all of them are right-trimmed first.
               GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
               AV8VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
               AssignAttri("", false, "AV8VELRANEXGrupoID", AV8VELRANEXGrupoID);
               GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
               AV9SPSRecordId = GetPar( "SPSRecordId");
               AssignAttri("", false, "AV9SPSRecordId", AV9SPSRecordId);
               GxWebStd.gx_hidden_field( context, "gxhash_vSPSRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9SPSRecordId, "")), context));
               // Parsed the same way as the gxLoad_20 sucursal value, so a fractional input is
               // truncated to a whole number.
               AV10SPSvtaSucursalId = (long)(NumberUtil.Val( GetPar( "SPSvtaSucursalId"), "."));
               AssignAttri("", false, "AV10SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(AV10SPSvtaSucursalId), 10, 0));
               // The sucursal token is built from the value formatted with the ten-position
               // numeric picture and, unlike the string keys, it is not passed through RTrim.
               GxWebStd.gx_hidden_field( context, "gxhash_vSPSVTASUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10SPSvtaSucursalId), "ZZZZZZZZZ9"), context));
               AV11SPSDRecordId = GetPar( "SPSDRecordId");
               AssignAttri("", false, "AV11SPSDRecordId", AV11SPSDRecordId);
               GxWebStd.gx_hidden_field( context, "gxhash_vSPSDRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11SPSDRecordId, "")), context));
            }
         }
         // Restores JavaScript output only if it was on before and this is an SPA request, undoing
         // the disable done at the start.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A missing or blank GX_SESSION_ID cookie is replaced with one holding the encryption key
         // encrypted under the server key; its secure flag follows the connection.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is derived on every request by decrypting the session cookie with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The same save, disable and restore of JavaScript output is repeated around the control
         // setup.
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
         // Metadata is added only for full page requests; SPA requests skip it.
         if ( ! ( context.isSpaRequest( ) ) )
         {
            if ( context.ExposeMetadata( ) )
            {
                 Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Json Spare Parts Sales Detail", 0) ;
         }
         // Clears the redirect target, user return code and handled flag in the shared context
         // before any event processing for this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Only full page loads set the initial focus, on the country field; Ajax requests keep
            // the client's current focus.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("WorkWithPlusTheme");
         // When local storage is not available, the current URL is pushed onto the context, so the
         // return location is kept on the server side.
         if ( ! ( context.IsLocalStorageSupported( ) ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry point: creates its own context, loads every data store into it and marks
      /// this instance as the main object.
      /// </summary>
      public jsonsparepartssalesdetail( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsSytaVia = context.GetDataStore( "SytaVia");
         dsAzure = context.GetDataStore( "Azure");
         dsActa = context.GetDataStore( "Acta");
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded entry point: reuses the caller's context and its data stores, does not load
      /// stores or set the theme, and marks the instance as not main.
      /// </summary>
      public jsonsparepartssalesdetail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore( "SytaVia");
         dsAzure = context.GetDataStore( "Azure");
         dsActa = context.GetDataStore( "Acta");
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the mode and the five key values into Gx_mode and the AV fields, then runs the full
      /// web request path. The parameter order differs from the gxLoad_20 call: here the record id
      /// comes before the sucursal id.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_tbCountry ,
                           string aP2_VELRANEXGrupoID ,
                           string aP3_SPSRecordId ,
                           long aP4_SPSvtaSucursalId ,
                           string aP5_SPSDRecordId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7tbCountry = aP1_tbCountry;
         this.AV8VELRANEXGrupoID = aP2_VELRANEXGrupoID;
         this.AV9SPSRecordId = aP3_SPSRecordId;
         this.AV10SPSvtaSucursalId = aP4_SPSvtaSucursalId;
         this.AV11SPSDRecordId = aP5_SPSDRecordId;
         executePrivate();
      }

      void executePrivate()
      {
         // Marks the instance as non-static before executing.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Turns on integrated security for this page; together with the security level and
      /// permission prefix below, it decides who may open it.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            // Requires the high security level for access.
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix
      {
         get {
            // Prefix used to name the execute permission checked for this page.
            return "jsonsparepartssalesdetail_Execute" ;
         }
      }

      /// <summary>
      /// Sets the required call order: object creation, one-time initialization, INITENV, then
      /// INITTRN. Rendering happens only when INITTRN left GxWebError at 0, and cleanup runs in
      /// every case, including after an error.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         // A value of 0 means this instance has not been initialized yet, so initialize runs only
         // on the first request an instance serves.
         if ( initialized == 0 )
         {
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( GxWebError == 0 )
         {
            // Dynamic and load calls already wrote their response in INITTRN, so the master page
            // is built only outside Ajax call mode.
            if ( ! isAjaxCallMode( ) )
            {
               // The master page is loaded by name and given a new context that shares this
               // request's handle, data stores and HTTP context; this page is then attached to it
               // as its data area.
               MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
               MasterPageObj.setDataArea(this,false);
               ValidateSpaRequest();
               MasterPageObj.webExecute();
               // For Ajax requests that passed validation, the response is either the JSON built
               // during the request or a redirect.
               if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
               {
                  enableOutput();
                  if ( ! context.isAjaxRequest( ) )
                  {
                     context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                  }
                  if ( ! context.WillRedirect( ) )
                  {
                     // With no redirect pending, the JSON accumulated in the context is written as
                     // the response body.
                     AddString( context.getJSONResponse( )) ;
                  }
                  else
                  {
                     if ( context.isAjaxRequest( ) )
                     {
                        // On a redirect, normal output is switched off, the headers are rendered,
                        // the client is sent to wjLoc and the queued Ajax commands are dispatched.
                        disableOutput();
                     }
                     RenderHtmlHeaders( ) ;
                     context.Redirect( context.wjLoc );
                     context.DispatchAjaxCommands( );
                  }
               }
            }
         }
         cleanup( );
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Writes no page body for Ajax requests. When no redirect is pending, it sets the button and
      /// enabled state and the caption before drawing the controls.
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

      private short Z1173SPSDHomologado ;
      /// <summary>
      /// Zero means no error so far; INITTRN sets it to 1 when an Ajax validity check fails, and
      /// webExecute renders only while it is 0.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Checked by webExecute; 0 triggers initialize.
      /// </summary>
      private short initialized ;
      private short A1173SPSDHomologado ;
      private short Gx_BScreen ;
      private short RcdFound50 ;
      private short GX_JID ;
      private short nIsDirty_50 ;
      private short gxajaxcallmode ;
      private int trnEnded ;
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtSPSRecordId_Enabled ;
      private int edtSPSvtaSucursalId_Enabled ;
      private int edtSPSDRecordId_Enabled ;
      private int edtSPSDvtaProcesoFechaEnvio_Enabled ;
      private int edtSPSDvtaTipoDocumento_Enabled ;
      private int edtSPSDvtaNumeroDocumento_Enabled ;
      private int edtSPSDvtaFechaFacturacion_Enabled ;
      private int edtSPSDCodigo_Repuesto_Enabled ;
      private int edtSPSDDescripcion_Repuesto_Enabled ;
      private int edtSPSDCantidad_Repuesto_Enabled ;
      private int edtSPSDFamilia_Repuesto_Enabled ;
      private int edtSPSDPrecio_Unitario_Enabled ;
      private int edtSPSDDescuento_Item_Enabled ;
      private int edtSPSDCUP_Enabled ;
      private int edtSPSDTipo_Rescate_Enabled ;
      private int edtSPSDFolio_Rescate_Enabled ;
      private int edtSPSDCargaFecha_Enabled ;
      private int edtSPSDCargaHora_Enabled ;
      private int edtSPSDHomologado_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      private long wcpOAV10SPSvtaSucursalId ;
      private long Z11SPSvtaSucursalId ;
      private long Z203SPSDvtaNumeroDocumento ;
      private long Z207SPSDCantidad_Repuesto ;
      private long Z209SPSDPrecio_Unitario ;
      private long Z210SPSDDescuento_Item ;
      private long Z211SPSDCUP ;
      private long Z213SPSDFolio_Rescate ;
      /// <summary>
      /// Set from the gxLoad_20 request parameter and passed on to gxLoad_20.
      /// </summary>
      private long A11SPSvtaSucursalId ;
      /// <summary>
      /// Set either by execute or, on plain requests, from the SPSvtaSucursalId parameter; the same
      /// value is signed into the hidden field with the ten-position picture.
      /// </summary>
      private long AV10SPSvtaSucursalId ;
      private long A203SPSDvtaNumeroDocumento ;
      private long A207SPSDCantidad_Repuesto ;
      private long A209SPSDPrecio_Unitario ;
      private long A210SPSDDescuento_Item ;
      private long A211SPSDCUP ;
      private long A213SPSDFolio_Rescate ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8VELRANEXGrupoID ;
      private string wcpOAV9SPSRecordId ;
      private string wcpOAV11SPSDRecordId ;
      private string Z1tbCountry ;
      private string Z2VELRANEXGrupoID ;
      private string Z10SPSRecordId ;
      private string Z15SPSDRecordId ;
      private string Z1172SPSDCargaHora ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter, first decrypted and then replaced by Mode or by the raw
      /// backup, depending on the branch INITTRN takes.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw, undecrypted copy of the first parameter, restored on plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A10SPSRecordId ;
      /// <summary>
      /// Mode of the page, taken from execute or from the first parameter on plain requests.
      /// </summary>
      private string Gx_mode ;
      private string AV7tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string AV9SPSRecordId ;
      private string AV11SPSDRecordId ;
      /// <summary>
      /// Key recovered from the session cookie on every request that gets past the early dyncall
      /// and gxLoad_20 returns.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control to focus, set to the country field on full page loads.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Internal name of the country field, used as the initial focus target.
      /// </summary>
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
      private string edtSPSRecordId_Internalname ;
      private string edtSPSRecordId_Jsonclick ;
      private string edtSPSvtaSucursalId_Internalname ;
      private string edtSPSvtaSucursalId_Jsonclick ;
      private string edtSPSDRecordId_Internalname ;
      private string A15SPSDRecordId ;
      private string edtSPSDRecordId_Jsonclick ;
      private string edtSPSDvtaProcesoFechaEnvio_Internalname ;
      private string edtSPSDvtaProcesoFechaEnvio_Jsonclick ;
      private string edtSPSDvtaTipoDocumento_Internalname ;
      private string edtSPSDvtaTipoDocumento_Jsonclick ;
      private string edtSPSDvtaNumeroDocumento_Internalname ;
      private string edtSPSDvtaNumeroDocumento_Jsonclick ;
      private string edtSPSDvtaFechaFacturacion_Internalname ;
      private string edtSPSDvtaFechaFacturacion_Jsonclick ;
      private string edtSPSDCodigo_Repuesto_Internalname ;
      private string edtSPSDCodigo_Repuesto_Jsonclick ;
      private string edtSPSDDescripcion_Repuesto_Internalname ;
      private string edtSPSDDescripcion_Repuesto_Jsonclick ;
      private string edtSPSDCantidad_Repuesto_Internalname ;
      private string edtSPSDCantidad_Repuesto_Jsonclick ;
      private string edtSPSDFamilia_Repuesto_Internalname ;
      private string edtSPSDFamilia_Repuesto_Jsonclick ;
      private string edtSPSDPrecio_Unitario_Internalname ;
      private string edtSPSDPrecio_Unitario_Jsonclick ;
      private string edtSPSDDescuento_Item_Internalname ;
      private string edtSPSDDescuento_Item_Jsonclick ;
      private string edtSPSDCUP_Internalname ;
      private string edtSPSDCUP_Jsonclick ;
      private string edtSPSDTipo_Rescate_Internalname ;
      private string edtSPSDTipo_Rescate_Jsonclick ;
      private string edtSPSDFolio_Rescate_Internalname ;
      private string edtSPSDFolio_Rescate_Jsonclick ;
      private string edtSPSDCargaFecha_Internalname ;
      private string edtSPSDCargaFecha_Jsonclick ;
      private string edtSPSDCargaHora_Internalname ;
      private string A1172SPSDCargaHora ;
      private string edtSPSDCargaHora_Jsonclick ;
      private string edtSPSDHomologado_Internalname ;
      private string edtSPSDHomologado_Jsonclick ;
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
      private string sMode50 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime Z201SPSDvtaProcesoFechaEnvio ;
      private DateTime Z204SPSDvtaFechaFacturacion ;
      private DateTime Z1171SPSDCargaFecha ;
      private DateTime A201SPSDvtaProcesoFechaEnvio ;
      private DateTime A204SPSDvtaFechaFacturacion ;
      private DateTime A1171SPSDCargaFecha ;
      /// <summary>
      /// Reset to false at the start of INITTRN and checked before reading key parameters.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Holds whether JavaScript output was on before INITTRN turned it off for SPA requests, so
      /// that it is turned back on only in that case.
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
      /// Each of these flags carries the same number and name as an A field, with n in place of A.
      /// </summary>
      private bool n201SPSDvtaProcesoFechaEnvio ;
      private bool n202SPSDvtaTipoDocumento ;
      private bool n203SPSDvtaNumeroDocumento ;
      private bool n204SPSDvtaFechaFacturacion ;
      private bool n205SPSDCodigo_Repuesto ;
      private bool n206SPSDDescripcion_Repuesto ;
      private bool n207SPSDCantidad_Repuesto ;
      private bool n208SPSDFamilia_Repuesto ;
      private bool n209SPSDPrecio_Unitario ;
      private bool n210SPSDDescuento_Item ;
      private bool n211SPSDCUP ;
      private bool n212SPSDTipo_Rescate ;
      private bool n213SPSDFolio_Rescate ;
      private bool n1171SPSDCargaFecha ;
      private bool n1172SPSDCargaHora ;
      private bool n1173SPSDHomologado ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private string Z202SPSDvtaTipoDocumento ;
      private string Z205SPSDCodigo_Repuesto ;
      private string Z206SPSDDescripcion_Repuesto ;
      private string Z208SPSDFamilia_Repuesto ;
      private string Z212SPSDTipo_Rescate ;
      private string A202SPSDvtaTipoDocumento ;
      private string A205SPSDCodigo_Repuesto ;
      private string A206SPSDDescripcion_Repuesto ;
      private string A208SPSDFamilia_Repuesto ;
      private string A212SPSDTipo_Rescate ;
      /// <summary>
      /// Holds the web session object.
      /// </summary>
      private IGxSession AV16WebSession ;
      private PrireNor forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// Five named data stores, fetched from the context by both constructors; only the standalone
      /// constructor loads them first.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fields sharing a T0007 prefix form parallel arrays, one array per value, each value array
      /// paired with a bool array of the same name that uses n in place of A.
      /// </summary>
      private string[] T00075_A15SPSDRecordId ;
      private DateTime[] T00075_A201SPSDvtaProcesoFechaEnvio ;
      private bool[] T00075_n201SPSDvtaProcesoFechaEnvio ;
      private string[] T00075_A202SPSDvtaTipoDocumento ;
      private bool[] T00075_n202SPSDvtaTipoDocumento ;
      private long[] T00075_A203SPSDvtaNumeroDocumento ;
      private bool[] T00075_n203SPSDvtaNumeroDocumento ;
      private DateTime[] T00075_A204SPSDvtaFechaFacturacion ;
      private bool[] T00075_n204SPSDvtaFechaFacturacion ;
      private string[] T00075_A205SPSDCodigo_Repuesto ;
      private bool[] T00075_n205SPSDCodigo_Repuesto ;
      private string[] T00075_A206SPSDDescripcion_Repuesto ;
      private bool[] T00075_n206SPSDDescripcion_Repuesto ;
      private long[] T00075_A207SPSDCantidad_Repuesto ;
      private bool[] T00075_n207SPSDCantidad_Repuesto ;
      private string[] T00075_A208SPSDFamilia_Repuesto ;
      private bool[] T00075_n208SPSDFamilia_Repuesto ;
      private long[] T00075_A209SPSDPrecio_Unitario ;
      private bool[] T00075_n209SPSDPrecio_Unitario ;
      private long[] T00075_A210SPSDDescuento_Item ;
      private bool[] T00075_n210SPSDDescuento_Item ;
      private long[] T00075_A211SPSDCUP ;
      private bool[] T00075_n211SPSDCUP ;
      private string[] T00075_A212SPSDTipo_Rescate ;
      private bool[] T00075_n212SPSDTipo_Rescate ;
      private long[] T00075_A213SPSDFolio_Rescate ;
      private bool[] T00075_n213SPSDFolio_Rescate ;
      private DateTime[] T00075_A1171SPSDCargaFecha ;
      private bool[] T00075_n1171SPSDCargaFecha ;
      private string[] T00075_A1172SPSDCargaHora ;
      private bool[] T00075_n1172SPSDCargaHora ;
      private short[] T00075_A1173SPSDHomologado ;
      private bool[] T00075_n1173SPSDHomologado ;
      private string[] T00075_A1tbCountry ;
      private string[] T00075_A2VELRANEXGrupoID ;
      private long[] T00075_A11SPSvtaSucursalId ;
      private string[] T00075_A10SPSRecordId ;
      private string[] T00074_A1tbCountry ;
      private string[] T00076_A1tbCountry ;
      private string[] T00077_A1tbCountry ;
      private string[] T00077_A2VELRANEXGrupoID ;
      private string[] T00077_A10SPSRecordId ;
      private long[] T00077_A11SPSvtaSucursalId ;
      private string[] T00077_A15SPSDRecordId ;
      private string[] T00073_A15SPSDRecordId ;
      private DateTime[] T00073_A201SPSDvtaProcesoFechaEnvio ;
      private bool[] T00073_n201SPSDvtaProcesoFechaEnvio ;
      private string[] T00073_A202SPSDvtaTipoDocumento ;
      private bool[] T00073_n202SPSDvtaTipoDocumento ;
      private long[] T00073_A203SPSDvtaNumeroDocumento ;
      private bool[] T00073_n203SPSDvtaNumeroDocumento ;
      private DateTime[] T00073_A204SPSDvtaFechaFacturacion ;
      private bool[] T00073_n204SPSDvtaFechaFacturacion ;
      private string[] T00073_A205SPSDCodigo_Repuesto ;
      private bool[] T00073_n205SPSDCodigo_Repuesto ;
      private string[] T00073_A206SPSDDescripcion_Repuesto ;
      private bool[] T00073_n206SPSDDescripcion_Repuesto ;
      private long[] T00073_A207SPSDCantidad_Repuesto ;
      private bool[] T00073_n207SPSDCantidad_Repuesto ;
      private string[] T00073_A208SPSDFamilia_Repuesto ;
      private bool[] T00073_n208SPSDFamilia_Repuesto ;
      private long[] T00073_A209SPSDPrecio_Unitario ;
      private bool[] T00073_n209SPSDPrecio_Unitario ;
      private long[] T00073_A210SPSDDescuento_Item ;
      private bool[] T00073_n210SPSDDescuento_Item ;
      private long[] T00073_A211SPSDCUP ;
      private bool[] T00073_n211SPSDCUP ;
      private string[] T00073_A212SPSDTipo_Rescate ;
      private bool[] T00073_n212SPSDTipo_Rescate ;
      private long[] T00073_A213SPSDFolio_Rescate ;
      private bool[] T00073_n213SPSDFolio_Rescate ;
      private DateTime[] T00073_A1171SPSDCargaFecha ;
      private bool[] T00073_n1171SPSDCargaFecha ;
      private string[] T00073_A1172SPSDCargaHora ;
      private bool[] T00073_n1172SPSDCargaHora ;
      private short[] T00073_A1173SPSDHomologado ;
      private bool[] T00073_n1173SPSDHomologado ;
      private string[] T00073_A1tbCountry ;
      private string[] T00073_A2VELRANEXGrupoID ;
      private long[] T00073_A11SPSvtaSucursalId ;
      private string[] T00073_A10SPSRecordId ;
      private string[] T00078_A1tbCountry ;
      private string[] T00078_A2VELRANEXGrupoID ;
      private string[] T00078_A10SPSRecordId ;
      private long[] T00078_A11SPSvtaSucursalId ;
      private string[] T00078_A15SPSDRecordId ;
      private string[] T00079_A1tbCountry ;
      private string[] T00079_A2VELRANEXGrupoID ;
      private string[] T00079_A10SPSRecordId ;
      private long[] T00079_A11SPSvtaSucursalId ;
      private string[] T00079_A15SPSDRecordId ;
      private string[] T00072_A15SPSDRecordId ;
      private DateTime[] T00072_A201SPSDvtaProcesoFechaEnvio ;
      private bool[] T00072_n201SPSDvtaProcesoFechaEnvio ;
      private string[] T00072_A202SPSDvtaTipoDocumento ;
      private bool[] T00072_n202SPSDvtaTipoDocumento ;
      private long[] T00072_A203SPSDvtaNumeroDocumento ;
      private bool[] T00072_n203SPSDvtaNumeroDocumento ;
      private DateTime[] T00072_A204SPSDvtaFechaFacturacion ;
      private bool[] T00072_n204SPSDvtaFechaFacturacion ;
      private string[] T00072_A205SPSDCodigo_Repuesto ;
      private bool[] T00072_n205SPSDCodigo_Repuesto ;
      private string[] T00072_A206SPSDDescripcion_Repuesto ;
      private bool[] T00072_n206SPSDDescripcion_Repuesto ;
      private long[] T00072_A207SPSDCantidad_Repuesto ;
      private bool[] T00072_n207SPSDCantidad_Repuesto ;
      private string[] T00072_A208SPSDFamilia_Repuesto ;
      private bool[] T00072_n208SPSDFamilia_Repuesto ;
      private long[] T00072_A209SPSDPrecio_Unitario ;
      private bool[] T00072_n209SPSDPrecio_Unitario ;
      private long[] T00072_A210SPSDDescuento_Item ;
      private bool[] T00072_n210SPSDDescuento_Item ;
      private long[] T00072_A211SPSDCUP ;
      private bool[] T00072_n211SPSDCUP ;
      private string[] T00072_A212SPSDTipo_Rescate ;
      private bool[] T00072_n212SPSDTipo_Rescate ;
      private long[] T00072_A213SPSDFolio_Rescate ;
      private bool[] T00072_n213SPSDFolio_Rescate ;
      private DateTime[] T00072_A1171SPSDCargaFecha ;
      private bool[] T00072_n1171SPSDCargaFecha ;
      private string[] T00072_A1172SPSDCargaHora ;
      private bool[] T00072_n1172SPSDCargaHora ;
      private short[] T00072_A1173SPSDHomologado ;
      private bool[] T00072_n1173SPSDHomologado ;
      private string[] T00072_A1tbCountry ;
      private string[] T00072_A2VELRANEXGrupoID ;
      private long[] T00072_A11SPSvtaSucursalId ;
      private string[] T00072_A10SPSRecordId ;
      private string[] T000713_A1tbCountry ;
      private string[] T000713_A2VELRANEXGrupoID ;
      private string[] T000713_A10SPSRecordId ;
      private long[] T000713_A11SPSvtaSucursalId ;
      private string[] T000713_A15SPSDRecordId ;
      private string[] T000714_A1tbCountry ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Receives the description meta item, and the generator item when metadata is exposed, on
      /// non-SPA requests.
      /// </summary>
      private GXWebForm Form ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV12WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV15TrnContext ;
   }

}
