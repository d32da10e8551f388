/*
 * Implements a web component that shows one record identified by four keys: a country code, a
 * group id, a numeric branch id and a record id. Either constructor binds the same five named data
 * stores; the parameterless one also creates and loads its own context. execute stores the four
 * keys and starts the web lifecycle. INITWEB runs once per request before any rendering. For a
 * top-level, unprefixed request it reads the first request parameter and dispatches among a
 * dynamic call, a dynamic component render, two kinds of ajax event and a plain page request. Any
 * ajax variant that fails validation is stopped by setting GxWebError.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotegeneral : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone instance: it makes a fresh GxContext and loads its data stores before
      /// looking them up by name, so the lookups below find them. IsMain is set to true here and
      /// false in the other constructor; that flag is all the shown code uses to tell the two
      /// apart.
      /// </summary>
      public jsonvehiclequotegeneral( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsMainReport = context.GetDataStore("MainReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // sPrefix has not been assigned yet at this point, so the default theme is meant to apply
         // whenever the component starts without a prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
      }

      /// <summary>
      /// Builds an embedded instance that shares the caller's context. It does not call
      /// DataStoreUtil.LoadDataStores, so the context passed in must already hold the MainReport,
      /// Azure, Acta, GAM and Default stores. It also sets no theme.
      /// </summary>
      public jsonvehiclequotegeneral( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsMainReport = context.GetDataStore("MainReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a direct call. The four arguments become the key attribute fields before
      /// the lifecycle runs, so any code that reads A1tbCountry, A2VELRANEXGrupoID,
      /// A5VQvtaSucursalId or A4VQRecordId during webExecute sees these values. Calling
      /// executePrivate first would leave the keys at their previous values.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           long aP2_VQvtaSucursalId ,
                           string aP3_VQRecordId )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.A2VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.A5VQvtaSucursalId = aP2_VQvtaSucursalId;
         this.A4VQRecordId = aP3_VQRecordId;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic so that webExecute runs as a live request rather than as static output,
      /// then hands control to the base class lifecycle.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The prefix decides how the rest of the class behaves. An empty prefix means top-level:
      /// INITWEB parses request parameters and may push the current URL. A non-empty prefix means
      /// the component sits inside another page, and AssignAttri uses the prefix to scope the
      /// attribute names it sends back.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Sets up a request. Properties are initialised first. Parameters are parsed only for an
      /// unprefixed instance that has not yet received parameters (nGotPars is 0); an embedded or
      /// already-parameterised instance skips straight to the URL step at the end. Each rejected
      /// ajax call sets GxWebError to 1 and returns before anything is rendered.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            // The first parameter is read under the key name of the first component key. It is
            // used both as a dispatch keyword and, for a plain request, as the country key value.
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // The raw value is kept before DecryptAjaxCall rewrites gxfirstwebparm. The
            // plain-request branch restores it, so a non-ajax request carries on with the
            // parameter exactly as received.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The current JS output setting is saved before a SPA request turns output off. This
            // lets the code further down switch it back on only when it was on to begin with.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // "dyncall" hands the next request parameter to dyncall and returns at once. The
            // JS-output restore and the URL push below are skipped for it.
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
            else
            {
               // "dyncomponent" renders this component on its own in response to an ajax request.
               // It reads the caller's component and subfile prefixes and all four keys from named
               // parameters. Each key is echoed back through AssignAttri so the client-side copy
               // matches.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  // The branch id arrives as text and is parsed with "." as the decimal separator.
                  // It is rounded to 18 places and then cast to long, and the cast drops any
                  // fraction toward zero: "12.7" gives 12.7 and then 12, and "-3.9" gives -3.
                  // Because Math.Round is given 18 digits, the value here is a decimal, so a
                  // number outside the long range makes the cast throw an OverflowException.
                  A5VQvtaSucursalId = (long)(Math.Round(NumberUtil.Val( GetPar( "VQvtaSucursalId"), "."), 18, MidpointRounding.ToEven));
                  // The echoed value is formatted as a left-trimmed number with no decimals in a
                  // 10-character field, which is the same whole number produced by the cast above.
                  AssignAttri(sPrefix, false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
                  A4VQRecordId = GetPar( "VQRecordId");
                  AssignAttri(sPrefix, false, "A4VQRecordId", A4VQRecordId);
                  setjustcreated();
                  // The prepare, start and draw calls have to run in this order. componentprepare
                  // receives the prefixes and keys in the same order as the execute parameters,
                  // and drawing depends on the state set up by the first two calls.
                  // ajax_rspStartCmp and ajax_rspEndCmp wrap only the draw call, so the markup it
                  // writes is framed as this component's part of the ajax response.
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)A1tbCountry,(string)A2VELRANEXGrupoID,(long)A5VQvtaSucursalId,(string)A4VQRecordId});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else
               {
                  // A partial ajax event enters event mode and then re-reads the first parameter.
                  // That replaces the keyword with the real country key value for the event
                  // processing that follows.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
                  {
                     setAjaxEventMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxfirstwebparm = GetFirstPar( "tbCountry");
                  }
                  else
                  {
                     // A full ajax event is validated the same way and also re-reads the first
                     // parameter. Unlike the "gxajaxEvt" branch, it does not call
                     // setAjaxEventMode.
                     if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
                     {
                        if ( ! IsValidAjaxCall( true) )
                        {
                           GxWebError = 1;
                           return  ;
                        }
                        gxfirstwebparm = GetFirstPar( "tbCountry");
                     }
                     else
                     {
                        // Any other value counts as a normal page request. It is validated with
                        // false rather than true, and then the undecrypted first parameter saved
                        // before DecryptAjaxCall is put back.
                        if ( ! IsValidAjaxCall( false) )
                        {
                           GxWebError = 1;
                           return  ;
                        }
                        gxfirstwebparm = gxfirstwebparm_bkp;
                     }
                  }
                  // This is reached only by the two event branches and the plain-request branch,
                  // since dyncall and dyncomponent have already returned. JS output is turned back
                  // on for a SPA request only if it was enabled before it was disabled at the top
                  // of this method.
                  if ( toggleJsOutput )
                  {
                     if ( context.isSpaRequest( ) )
                     {
                        enableJsOutput();
                     }
                  }
               }
            }
         }
         // A top-level component whose context has no local storage support records the current
         // URL in the context.
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Checked by INITWEB. Parameter parsing there runs only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB whenever IsValidAjaxCall rejects an ajax request; it stays 0
      /// otherwise.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 when the request asks for a stand-alone dynamic component render.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The short value for VQvtaHomologado. It has an n-prefixed companion flag, as do the other
      /// record attributes apart from the four keys.
      /// </summary>
      private short A1169VQvtaHomologado ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Enabled settings for each displayed control, one per attribute and all of type int. They
      /// are kept separately from the attribute values.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtVQvtaSucursalId_Enabled ;
      private int edtVQRecordId_Enabled ;
      private int edtVQvtaEmpresaId_Enabled ;
      private int edtVQvtaEmpresa_Enabled ;
      private int edtVQvtaSucursal_Enabled ;
      private int edtVQvtaSucursalComuna_Enabled ;
      private int edtVQvtaVendedorId_Enabled ;
      private int edtVQvtaVendedorPaterno_Enabled ;
      private int edtVQvtaVendedorMaterno_Enabled ;
      private int edtVQvtaVendedorNombres_Enabled ;
      private int edtVQvtaNuevoUsado_Enabled ;
      private int edtVQvtaPatente_Enabled ;
      private int edtVQvtaVin_Enabled ;
      private int edtVQvtaMarcaId_Enabled ;
      private int edtVQvtaMarca_Enabled ;
      private int edtVQvtaModelo_Enabled ;
      private int edtVQvtaVersion_Enabled ;
      private int edtVQvtaColor_Enabled ;
      private int edtVQvtaBonos_Enabled ;
      private int edtVQvtaPrecioVenta_Enabled ;
      private int edtVQvtaGastos_Enabled ;
      private int edtVQvtaFechaEntrega_Enabled ;
      private int edtVQvtaFechaDocumento_Enabled ;
      private int edtVQvtaVentaCreditoSw_Enabled ;
      private int edtVQvtaSeguroSw_Enabled ;
      private int edtVQvtaPartePagoMarca_Enabled ;
      private int edtVQvtaPartePagoModelo_Enabled ;
      private int edtVQvtaPartePagoAgno_Enabled ;
      private int edtVQvtaPartePagoPatente_Enabled ;
      private int edtVQvtaPartePagoValorToma_Enabled ;
      private int edtVQvtaCodigoUnidad_Enabled ;
      private int edtVQvtaClienteRut_Enabled ;
      private int edtVQvtaClienteRutDigVer_Enabled ;
      private int edtVQvtaClienteCodigo_Extranjero_Enabled ;
      private int edtVQvtaClienteRazonSocial_Enabled ;
      private int edtVQvtaClientePaterno_Enabled ;
      private int edtVQvtaClienteMaterno_Enabled ;
      private int edtVQvtaClienteNombres_Enabled ;
      private int edtVQvtaClienteSexo_Enabled ;
      private int edtVQvtaClienteGiro_Enabled ;
      private int edtVQvtaClienteMail_Enabled ;
      private int edtVQvtaClienteFechaNacimiento_Enabled ;
      private int edtVQvtaClienteComunaId_Enabled ;
      private int edtVQvtaClienteComuna_Enabled ;
      private int edtVQvtaClienteCiudadId_Enabled ;
      private int edtVQvtaClienteCiudad_Enabled ;
      private int edtVQvtaClienteDireccion_Enabled ;
      private int edtVQvtaClienteFonoComercial_Enabled ;
      private int edtVQvtaClienteFonoParticular_Enabled ;
      private int edtVQvtaClienteFonoCelular_Enabled ;
      private int edtVQvtaContactoPaterno_Enabled ;
      private int edtVQvtaContactoMaterno_Enabled ;
      private int edtVQvtaContactoNombres_Enabled ;
      private int edtVQvtaContactoFono_Enabled ;
      private int edtVQvtaNotaVenta_Enabled ;
      private int edtVQvtaProcesoFechaEnvio_Enabled ;
      private int edtVQvtaCargaFecha_Enabled ;
      private int edtVQvtaCargaHora_Enabled ;
      private int edtVQvtaHomologado_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The numeric branch key. It is filled either from execute or from the "VQvtaSucursalId"
      /// request parameter, which is parsed and truncated to a whole number.
      /// </summary>
      private long A5VQvtaSucursalId ;
      /// <summary>
      /// wcpO-prefixed fields exist for the numeric key and the three string keys (A1, A2 and A4).
      /// </summary>
      private long wcpOA5VQvtaSucursalId ;
      private long A46VQvtaEmpresaId ;
      private long A49VQvtaVendedorId ;
      private long A56VQvtaMarcaId ;
      /// <summary>
      /// The long-typed record values read alongside the keys, each paired with an n-prefixed flag
      /// that carries the same number.
      /// </summary>
      private long A62VQvtaBonos ;
      private long A61VQvtaPrecioVenta ;
      private long A63VQvtaGastos ;
      private long A72VQvtaPartePagoValorToma ;
      private long A74VQvtaClienteRut ;
      private long A85VQvtaClienteComunaId ;
      private long A87VQvtaClienteCiudadId ;
      private long A97VQvtaNotaVenta ;
      /// <summary>
      /// The three string keys. A1tbCountry can also be set from the first request parameter,
      /// because INITWEB reads that parameter under the "tbCountry" name.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A4VQRecordId ;
      private string wcpOA1tbCountry ;
      private string wcpOA2VELRANEXGrupoID ;
      private string wcpOA4VQRecordId ;
      /// <summary>
      /// Holds the first request parameter, which is decrypted for ajax dispatch and restored from
      /// the backup below for a plain request.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The first request parameter exactly as received, before DecryptAjaxCall changes it.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The component prefix set through SetPrefix. An empty value marks a top-level instance
      /// throughout INITWEB and the constructor.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// Both filled from request parameters only in the dyncomponent branch, and passed first to
      /// componentprepare.
      /// </summary>
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string AV16Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string divLayoutmaintable_Internalname ;
      private string divTable_Internalname ;
      private string divTransactiondetail_tableattributes_Internalname ;
      /// <summary>
      /// Each displayed attribute has an _Internalname string and a _Jsonclick string. For
      /// VQvtaCargaHora the attribute's own value field, A1163VQvtaCargaHora, sits between the two.
      /// </summary>
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtVQvtaSucursalId_Internalname ;
      private string edtVQvtaSucursalId_Jsonclick ;
      private string edtVQRecordId_Internalname ;
      private string edtVQRecordId_Jsonclick ;
      private string edtVQvtaEmpresaId_Internalname ;
      private string edtVQvtaEmpresaId_Jsonclick ;
      private string edtVQvtaEmpresa_Internalname ;
      private string edtVQvtaEmpresa_Jsonclick ;
      private string edtVQvtaSucursal_Internalname ;
      private string edtVQvtaSucursal_Jsonclick ;
      private string edtVQvtaSucursalComuna_Internalname ;
      private string edtVQvtaSucursalComuna_Jsonclick ;
      private string edtVQvtaVendedorId_Internalname ;
      private string edtVQvtaVendedorId_Jsonclick ;
      private string edtVQvtaVendedorPaterno_Internalname ;
      private string edtVQvtaVendedorPaterno_Jsonclick ;
      private string edtVQvtaVendedorMaterno_Internalname ;
      private string edtVQvtaVendedorMaterno_Jsonclick ;
      private string edtVQvtaVendedorNombres_Internalname ;
      private string edtVQvtaVendedorNombres_Jsonclick ;
      private string edtVQvtaNuevoUsado_Internalname ;
      private string edtVQvtaNuevoUsado_Jsonclick ;
      private string edtVQvtaPatente_Internalname ;
      private string edtVQvtaPatente_Jsonclick ;
      private string edtVQvtaVin_Internalname ;
      private string edtVQvtaVin_Jsonclick ;
      private string edtVQvtaMarcaId_Internalname ;
      private string edtVQvtaMarcaId_Jsonclick ;
      private string edtVQvtaMarca_Internalname ;
      private string edtVQvtaMarca_Jsonclick ;
      private string edtVQvtaModelo_Internalname ;
      private string edtVQvtaModelo_Jsonclick ;
      private string edtVQvtaVersion_Internalname ;
      private string edtVQvtaVersion_Jsonclick ;
      private string edtVQvtaColor_Internalname ;
      private string edtVQvtaColor_Jsonclick ;
      private string edtVQvtaBonos_Internalname ;
      private string edtVQvtaBonos_Jsonclick ;
      private string edtVQvtaPrecioVenta_Internalname ;
      private string edtVQvtaPrecioVenta_Jsonclick ;
      private string edtVQvtaGastos_Internalname ;
      private string edtVQvtaGastos_Jsonclick ;
      private string edtVQvtaFechaEntrega_Internalname ;
      private string edtVQvtaFechaEntrega_Jsonclick ;
      private string edtVQvtaFechaDocumento_Internalname ;
      private string edtVQvtaFechaDocumento_Jsonclick ;
      private string edtVQvtaVentaCreditoSw_Internalname ;
      private string edtVQvtaVentaCreditoSw_Jsonclick ;
      private string edtVQvtaSeguroSw_Internalname ;
      private string edtVQvtaSeguroSw_Jsonclick ;
      private string edtVQvtaPartePagoMarca_Internalname ;
      private string edtVQvtaPartePagoMarca_Jsonclick ;
      private string edtVQvtaPartePagoModelo_Internalname ;
      private string edtVQvtaPartePagoModelo_Jsonclick ;
      private string edtVQvtaPartePagoAgno_Internalname ;
      private string edtVQvtaPartePagoAgno_Jsonclick ;
      private string edtVQvtaPartePagoPatente_Internalname ;
      private string edtVQvtaPartePagoPatente_Jsonclick ;
      private string edtVQvtaPartePagoValorToma_Internalname ;
      private string edtVQvtaPartePagoValorToma_Jsonclick ;
      private string edtVQvtaCodigoUnidad_Internalname ;
      private string edtVQvtaCodigoUnidad_Jsonclick ;
      private string edtVQvtaClienteRut_Internalname ;
      private string edtVQvtaClienteRut_Jsonclick ;
      private string edtVQvtaClienteRutDigVer_Internalname ;
      private string edtVQvtaClienteRutDigVer_Jsonclick ;
      private string edtVQvtaClienteCodigo_Extranjero_Internalname ;
      private string edtVQvtaClienteCodigo_Extranjero_Jsonclick ;
      private string edtVQvtaClienteRazonSocial_Internalname ;
      private string edtVQvtaClienteRazonSocial_Jsonclick ;
      private string edtVQvtaClientePaterno_Internalname ;
      private string edtVQvtaClientePaterno_Jsonclick ;
      private string edtVQvtaClienteMaterno_Internalname ;
      private string edtVQvtaClienteMaterno_Jsonclick ;
      private string edtVQvtaClienteNombres_Internalname ;
      private string edtVQvtaClienteNombres_Jsonclick ;
      private string edtVQvtaClienteSexo_Internalname ;
      private string edtVQvtaClienteSexo_Jsonclick ;
      private string edtVQvtaClienteGiro_Internalname ;
      private string edtVQvtaClienteGiro_Jsonclick ;
      private string edtVQvtaClienteMail_Internalname ;
      private string edtVQvtaClienteMail_Jsonclick ;
      private string edtVQvtaClienteFechaNacimiento_Internalname ;
      private string edtVQvtaClienteFechaNacimiento_Jsonclick ;
      private string edtVQvtaClienteComunaId_Internalname ;
      private string edtVQvtaClienteComunaId_Jsonclick ;
      private string edtVQvtaClienteComuna_Internalname ;
      private string edtVQvtaClienteComuna_Jsonclick ;
      private string edtVQvtaClienteCiudadId_Internalname ;
      private string edtVQvtaClienteCiudadId_Jsonclick ;
      private string edtVQvtaClienteCiudad_Internalname ;
      private string edtVQvtaClienteCiudad_Jsonclick ;
      private string edtVQvtaClienteDireccion_Internalname ;
      private string edtVQvtaClienteDireccion_Jsonclick ;
      private string edtVQvtaClienteFonoComercial_Internalname ;
      private string edtVQvtaClienteFonoComercial_Jsonclick ;
      private string edtVQvtaClienteFonoParticular_Internalname ;
      private string edtVQvtaClienteFonoParticular_Jsonclick ;
      private string edtVQvtaClienteFonoCelular_Internalname ;
      private string edtVQvtaClienteFonoCelular_Jsonclick ;
      private string edtVQvtaContactoPaterno_Internalname ;
      private string edtVQvtaContactoPaterno_Jsonclick ;
      private string edtVQvtaContactoMaterno_Internalname ;
      private string edtVQvtaContactoMaterno_Jsonclick ;
      private string edtVQvtaContactoNombres_Internalname ;
      private string edtVQvtaContactoNombres_Jsonclick ;
      private string edtVQvtaContactoFono_Internalname ;
      private string edtVQvtaContactoFono_Jsonclick ;
      private string edtVQvtaNotaVenta_Internalname ;
      private string edtVQvtaNotaVenta_Jsonclick ;
      private string edtVQvtaProcesoFechaEnvio_Internalname ;
      private string edtVQvtaProcesoFechaEnvio_Jsonclick ;
      private string edtVQvtaCargaFecha_Internalname ;
      private string edtVQvtaCargaFecha_Jsonclick ;
      private string edtVQvtaCargaHora_Internalname ;
      /// <summary>
      /// The string value for VQvtaCargaHora. Its DateTime counterpart for the load date is
      /// A1162VQvtaCargaFecha.
      /// </summary>
      private string A1163VQvtaCargaHora ;
      private string edtVQvtaCargaHora_Jsonclick ;
      private string edtVQvtaHomologado_Internalname ;
      private string edtVQvtaHomologado_Jsonclick ;
      /// <summary>
      /// Event name, grid id, row id and event type, held as separate strings.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      /// <summary>
      /// One control-name string for each of the four keys. The names follow the same A1, A2, A5
      /// and A4 numbering as the key fields.
      /// </summary>
      private string sCtrlA1tbCountry ;
      private string sCtrlA2VELRANEXGrupoID ;
      private string sCtrlA5VQvtaSucursalId ;
      private string sCtrlA4VQRecordId ;
      /// <summary>
      /// The date attributes: delivery, document, client birth, process send and load date. Each
      /// has its own n-prefixed flag further down.
      /// </summary>
      private DateTime A65VQvtaFechaEntrega ;
      private DateTime A64VQvtaFechaDocumento ;
      private DateTime A84VQvtaClienteFechaNacimiento ;
      private DateTime A98VQvtaProcesoFechaEnvio ;
      private DateTime A1162VQvtaCargaFecha ;
      /// <summary>
      /// Cleared at the start of INITWEB's parameter parsing.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Holds whether JS output was enabled before a SPA request switched it off. INITWEB reads it
      /// when deciding whether to turn output back on.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// The boolean companions of the record attributes. Each carries the number and name of the
      /// A-prefixed field it pairs with; the four key attributes have no such flag.
      /// </summary>
      private bool n1169VQvtaHomologado ;
      private bool n1163VQvtaCargaHora ;
      private bool n1162VQvtaCargaFecha ;
      private bool n98VQvtaProcesoFechaEnvio ;
      private bool n97VQvtaNotaVenta ;
      private bool n96VQvtaContactoFono ;
      private bool n95VQvtaContactoNombres ;
      private bool n94VQvtaContactoMaterno ;
      private bool n93VQvtaContactoPaterno ;
      private bool n92VQvtaClienteFonoCelular ;
      private bool n91VQvtaClienteFonoParticular ;
      private bool n90VQvtaClienteFonoComercial ;
      private bool n89VQvtaClienteDireccion ;
      private bool n88VQvtaClienteCiudad ;
      private bool n87VQvtaClienteCiudadId ;
      private bool n86VQvtaClienteComuna ;
      private bool n85VQvtaClienteComunaId ;
      private bool n84VQvtaClienteFechaNacimiento ;
      private bool n83VQvtaClienteMail ;
      private bool n82VQvtaClienteGiro ;
      private bool n81VQvtaClienteSexo ;
      private bool n80VQvtaClienteNombres ;
      private bool n79VQvtaClienteMaterno ;
      private bool n78VQvtaClientePaterno ;
      private bool n77VQvtaClienteRazonSocial ;
      private bool n76VQvtaClienteCodigo_Extranjero ;
      private bool n75VQvtaClienteRutDigVer ;
      private bool n74VQvtaClienteRut ;
      private bool n73VQvtaCodigoUnidad ;
      private bool n72VQvtaPartePagoValorToma ;
      private bool n71VQvtaPartePagoPatente ;
      private bool n70VQvtaPartePagoAgno ;
      private bool n69VQvtaPartePagoModelo ;
      private bool n68VQvtaPartePagoMarca ;
      private bool n67VQvtaSeguroSw ;
      private bool n66VQvtaVentaCreditoSw ;
      private bool n64VQvtaFechaDocumento ;
      private bool n65VQvtaFechaEntrega ;
      private bool n63VQvtaGastos ;
      private bool n61VQvtaPrecioVenta ;
      private bool n62VQvtaBonos ;
      private bool n60VQvtaColor ;
      private bool n59VQvtaVersion ;
      private bool n58VQvtaModelo ;
      private bool n57VQvtaMarca ;
      private bool n56VQvtaMarcaId ;
      private bool n54VQvtaVin ;
      private bool n55VQvtaPatente ;
      private bool n53VQvtaNuevoUsado ;
      private bool n52VQvtaVendedorNombres ;
      private bool n50VQvtaVendedorMaterno ;
      private bool n51VQvtaVendedorPaterno ;
      private bool n49VQvtaVendedorId ;
      private bool n48VQvtaSucursalComuna ;
      private bool n47VQvtaSucursal ;
      private bool n45VQvtaEmpresa ;
      private bool n46VQvtaEmpresaId ;
      private bool returnInSub ;
      /// <summary>
      /// The string-valued record attributes apart from the keys and A1163VQvtaCargaHora. Each is
      /// matched by an n-prefixed flag above.
      /// </summary>
      private string A45VQvtaEmpresa ;
      private string A47VQvtaSucursal ;
      private string A48VQvtaSucursalComuna ;
      private string A51VQvtaVendedorPaterno ;
      private string A50VQvtaVendedorMaterno ;
      private string A52VQvtaVendedorNombres ;
      private string A53VQvtaNuevoUsado ;
      private string A55VQvtaPatente ;
      private string A54VQvtaVin ;
      private string A57VQvtaMarca ;
      private string A58VQvtaModelo ;
      private string A59VQvtaVersion ;
      private string A60VQvtaColor ;
      private string A66VQvtaVentaCreditoSw ;
      private string A67VQvtaSeguroSw ;
      private string A68VQvtaPartePagoMarca ;
      private string A69VQvtaPartePagoModelo ;
      private string A70VQvtaPartePagoAgno ;
      private string A71VQvtaPartePagoPatente ;
      private string A73VQvtaCodigoUnidad ;
      private string A75VQvtaClienteRutDigVer ;
      private string A76VQvtaClienteCodigo_Extranjero ;
      private string A77VQvtaClienteRazonSocial ;
      private string A78VQvtaClientePaterno ;
      private string A79VQvtaClienteMaterno ;
      private string A80VQvtaClienteNombres ;
      private string A81VQvtaClienteSexo ;
      private string A82VQvtaClienteGiro ;
      private string A83VQvtaClienteMail ;
      private string A86VQvtaClienteComuna ;
      private string A88VQvtaClienteCiudad ;
      private string A89VQvtaClienteDireccion ;
      private string A90VQvtaClienteFonoComercial ;
      private string A91VQvtaClienteFonoParticular ;
      private string A92VQvtaClienteFonoCelular ;
      private string A93VQvtaContactoPaterno ;
      private string A94VQvtaContactoMaterno ;
      private string A95VQvtaContactoNombres ;
      private string A96VQvtaContactoFono ;
      private GXWebForm Form ;
      /// <summary>
      /// The five data stores looked up by name in both constructors. They are assigned in the same
      /// order in each, and the names must exist in the context or the lookups cannot return them.
      /// </summary>
      private IGxDataStore dsMainReport ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The provider declared alongside the five stores, typed for data store access.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Typed arrays named H00632_, one per attribute. They cover the four keys and every record
      /// attribute above, each with the same element type as its scalar field. Every non-key
      /// attribute array is paired with a bool array of the same number, just as the scalar fields
      /// are paired.
      /// </summary>
      private string[] H00632_A1tbCountry ;
      private string[] H00632_A2VELRANEXGrupoID ;
      /// <summary>
      /// The numeric key is the only key array of type long; the other three key arrays are string
      /// arrays, matching the scalar key fields.
      /// </summary>
      private long[] H00632_A5VQvtaSucursalId ;
      private string[] H00632_A4VQRecordId ;
      private short[] H00632_A1169VQvtaHomologado ;
      private bool[] H00632_n1169VQvtaHomologado ;
      private string[] H00632_A1163VQvtaCargaHora ;
      private bool[] H00632_n1163VQvtaCargaHora ;
      private DateTime[] H00632_A1162VQvtaCargaFecha ;
      private bool[] H00632_n1162VQvtaCargaFecha ;
      private DateTime[] H00632_A98VQvtaProcesoFechaEnvio ;
      private bool[] H00632_n98VQvtaProcesoFechaEnvio ;
      private long[] H00632_A97VQvtaNotaVenta ;
      private bool[] H00632_n97VQvtaNotaVenta ;
      private string[] H00632_A96VQvtaContactoFono ;
      private bool[] H00632_n96VQvtaContactoFono ;
      private string[] H00632_A95VQvtaContactoNombres ;
      private bool[] H00632_n95VQvtaContactoNombres ;
      private string[] H00632_A94VQvtaContactoMaterno ;
      private bool[] H00632_n94VQvtaContactoMaterno ;
      private string[] H00632_A93VQvtaContactoPaterno ;
      private bool[] H00632_n93VQvtaContactoPaterno ;
      private string[] H00632_A92VQvtaClienteFonoCelular ;
      private bool[] H00632_n92VQvtaClienteFonoCelular ;
      private string[] H00632_A91VQvtaClienteFonoParticular ;
      private bool[] H00632_n91VQvtaClienteFonoParticular ;
      private string[] H00632_A90VQvtaClienteFonoComercial ;
      private bool[] H00632_n90VQvtaClienteFonoComercial ;
      private string[] H00632_A89VQvtaClienteDireccion ;
      private bool[] H00632_n89VQvtaClienteDireccion ;
      private string[] H00632_A88VQvtaClienteCiudad ;
      private bool[] H00632_n88VQvtaClienteCiudad ;
      private long[] H00632_A87VQvtaClienteCiudadId ;
      private bool[] H00632_n87VQvtaClienteCiudadId ;
      private string[] H00632_A86VQvtaClienteComuna ;
      private bool[] H00632_n86VQvtaClienteComuna ;
      private long[] H00632_A85VQvtaClienteComunaId ;
      private bool[] H00632_n85VQvtaClienteComunaId ;
      private DateTime[] H00632_A84VQvtaClienteFechaNacimiento ;
      private bool[] H00632_n84VQvtaClienteFechaNacimiento ;
      private string[] H00632_A83VQvtaClienteMail ;
      private bool[] H00632_n83VQvtaClienteMail ;
      private string[] H00632_A82VQvtaClienteGiro ;
      private bool[] H00632_n82VQvtaClienteGiro ;
      private string[] H00632_A81VQvtaClienteSexo ;
      private bool[] H00632_n81VQvtaClienteSexo ;
      private string[] H00632_A80VQvtaClienteNombres ;
      private bool[] H00632_n80VQvtaClienteNombres ;
      private string[] H00632_A79VQvtaClienteMaterno ;
      private bool[] H00632_n79VQvtaClienteMaterno ;
      private string[] H00632_A78VQvtaClientePaterno ;
      private bool[] H00632_n78VQvtaClientePaterno ;
      private string[] H00632_A77VQvtaClienteRazonSocial ;
      private bool[] H00632_n77VQvtaClienteRazonSocial ;
      private string[] H00632_A76VQvtaClienteCodigo_Extranjero ;
      private bool[] H00632_n76VQvtaClienteCodigo_Extranjero ;
      private string[] H00632_A75VQvtaClienteRutDigVer ;
      private bool[] H00632_n75VQvtaClienteRutDigVer ;
      private long[] H00632_A74VQvtaClienteRut ;
      private bool[] H00632_n74VQvtaClienteRut ;
      private string[] H00632_A73VQvtaCodigoUnidad ;
      private bool[] H00632_n73VQvtaCodigoUnidad ;
      private long[] H00632_A72VQvtaPartePagoValorToma ;
      private bool[] H00632_n72VQvtaPartePagoValorToma ;
      private string[] H00632_A71VQvtaPartePagoPatente ;
      private bool[] H00632_n71VQvtaPartePagoPatente ;
      private string[] H00632_A70VQvtaPartePagoAgno ;
      private bool[] H00632_n70VQvtaPartePagoAgno ;
      private string[] H00632_A69VQvtaPartePagoModelo ;
      private bool[] H00632_n69VQvtaPartePagoModelo ;
      private string[] H00632_A68VQvtaPartePagoMarca ;
      private bool[] H00632_n68VQvtaPartePagoMarca ;
      private string[] H00632_A67VQvtaSeguroSw ;
      private bool[] H00632_n67VQvtaSeguroSw ;
      private string[] H00632_A66VQvtaVentaCreditoSw ;
      private bool[] H00632_n66VQvtaVentaCreditoSw ;
      private DateTime[] H00632_A64VQvtaFechaDocumento ;
      private bool[] H00632_n64VQvtaFechaDocumento ;
      private DateTime[] H00632_A65VQvtaFechaEntrega ;
      private bool[] H00632_n65VQvtaFechaEntrega ;
      private long[] H00632_A63VQvtaGastos ;
      private bool[] H00632_n63VQvtaGastos ;
      private long[] H00632_A61VQvtaPrecioVenta ;
      private bool[] H00632_n61VQvtaPrecioVenta ;
      private long[] H00632_A62VQvtaBonos ;
      private bool[] H00632_n62VQvtaBonos ;
      private string[] H00632_A60VQvtaColor ;
      private bool[] H00632_n60VQvtaColor ;
      private string[] H00632_A59VQvtaVersion ;
      private bool[] H00632_n59VQvtaVersion ;
      private string[] H00632_A58VQvtaModelo ;
      private bool[] H00632_n58VQvtaModelo ;
      private string[] H00632_A57VQvtaMarca ;
      private bool[] H00632_n57VQvtaMarca ;
      private long[] H00632_A56VQvtaMarcaId ;
      private bool[] H00632_n56VQvtaMarcaId ;
      private string[] H00632_A54VQvtaVin ;
      private bool[] H00632_n54VQvtaVin ;
      private string[] H00632_A55VQvtaPatente ;
      private bool[] H00632_n55VQvtaPatente ;
      private string[] H00632_A53VQvtaNuevoUsado ;
      private bool[] H00632_n53VQvtaNuevoUsado ;
      private string[] H00632_A52VQvtaVendedorNombres ;
      private bool[] H00632_n52VQvtaVendedorNombres ;
      private string[] H00632_A50VQvtaVendedorMaterno ;
      private bool[] H00632_n50VQvtaVendedorMaterno ;
      private string[] H00632_A51VQvtaVendedorPaterno ;
      private bool[] H00632_n51VQvtaVendedorPaterno ;
      private long[] H00632_A49VQvtaVendedorId ;
      private bool[] H00632_n49VQvtaVendedorId ;
      private string[] H00632_A48VQvtaSucursalComuna ;
      private bool[] H00632_n48VQvtaSucursalComuna ;
      private string[] H00632_A47VQvtaSucursal ;
      private bool[] H00632_n47VQvtaSucursal ;
      private string[] H00632_A45VQvtaEmpresa ;
      private bool[] H00632_n45VQvtaEmpresa ;
      private long[] H00632_A46VQvtaEmpresaId ;
      private bool[] H00632_n46VQvtaEmpresaId ;
      /// <summary>
      /// Two message lists kept side by side, both of type msglist.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Request, session and two WWP context objects held as AV-prefixed fields, alongside
      /// AV16Pgmname above.
      /// </summary>
      private GxHttpRequest AV11HTTPRequest ;
      private IGxSession AV10Session ;
      private SdtWWPContext AV6WWPContext ;
      private SdtWWPTransactionContext AV8TrnContext ;
   }

}
