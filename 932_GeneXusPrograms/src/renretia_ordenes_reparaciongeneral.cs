/*
 * Handles a GeneXus web-component request for one record identified by four key values (tbCountry,
 * VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden). The key reaches the instance either through
 * execute or, for a "dyncomponent" Ajax call, from request parameters read in INITWEB. webExecute
 * drives each request: one-time setup, INITWEB parsing and Ajax dispatch, then PA422 and WS422 for
 * requests not in Ajax call mode, then either a JSON response or a redirect, and finally cleanup.
 * All state lives in instance fields shared by these steps: the key fields, the attribute values
 * with their null flags, per-control names and settings, and the H00422_* result buffers. An empty
 * sPrefix marks top-level use, and only then does INITWEB parse the first request parameter or run
 * the SPA checks.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Server;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServer;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparaciongeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds its own GxContext, loads every data store into it, and
      /// marks the instance as the main object (IsMain true).
      /// </summary>
      public renretia_ordenes_reparaciongeneral( )
      {
         context = new GxContext( );
         // The data stores must be loaded into the new context before the GetDataStore lookups
         // below can find "SytaVia", "Azure", "Acta", "GAM" and "Default".
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The default theme is applied only when no prefix has been set, so an instance running
         // as an embedded component does not change the theme of its host page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context instead of creating one, sets IsMain
      /// false, and takes the five data stores from that context without calling LoadDataStores
      /// itself, so the caller's context must already hold them.
      /// </summary>
      public renretia_ordenes_reparaciongeneral( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for a caller that already knows the record key: the four arguments are stored
      /// in the key fields first and only then does executePrivate start the request, so the whole
      /// request sees this key unless a "dyncomponent" call replaces it in INITWEB.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           string aP2_OR_CodigoDealer ,
                           int aP3_OR_NOrden )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.A2VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.A517OR_CodigoDealer = aP2_OR_CodigoDealer;
         this.A360OR_NOrden = aP3_OR_NOrden;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before webExecute runs, so this path always goes through the full web
      /// request handling.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the component prefix; a non-empty value makes INITWEB skip its first-parameter
      /// parsing and makes the constructor and webExecute skip their top-level-only steps.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the request and chooses how to handle it. initialize_properties runs first on every
      /// call; the parsing below happens only for a top-level instance (empty sPrefix) that has not
      /// yet received parameters (nGotPars zero).
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "tbCountry");
               // The raw first parameter is kept before decryption so the plain-page branch below
               // can restore it; the decrypted value is only needed to recognise the Ajax command
               // words.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // The current JavaScript output state is saved and output is switched off for SPA
               // requests during parsing; it is switched back on at the end of the block only if
               // it was on before. The dyncall and dyncomponent branches, and every failed
               // validation, return early and do not reach that re-enable step.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // "dyncall": switch to Ajax call mode and, if the call validates, pass the next
               // request parameter to dyncall; an invalid call only sets GxWebError to 1. Either
               // way INITWEB returns here.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     dyncall( GetNextPar( ));
                  }
                  else
                  {
                     GxWebError = 1;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     nDynComponent = 1;
                     sCompPrefix = GetPar( "sCompPrefix");
                     sSFPrefix = GetPar( "sSFPrefix");
                     A1tbCountry = GetPar( "tbCountry");
                     AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
                     A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                     AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                     A517OR_CodigoDealer = GetPar( "OR_CodigoDealer");
                     AssignAttri(sPrefix, false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
                     // The order number arrives as text and is parsed with "." as the decimal
                     // separator, then cast to int, which drops any fraction. It is sent back
                     // left-trimmed with length 8 and no decimals; for example a parameter "1234"
                     // is stored as 1234 and echoed as "1234".
                     A360OR_NOrden = (int)(NumberUtil.Val( GetPar( "OR_NOrden"), "."));
                     AssignAttri(sPrefix, false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
                     setjustcreated();
                     // The object array passed to componentprepare must keep this order: component
                     // prefix, subfile prefix, then tbCountry, VELRANEXGrupoID, OR_CodigoDealer,
                     // OR_NOrden.
                     componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(string)A1tbCountry,(string)A2VELRANEXGrupoID,(string)A517OR_CodigoDealer,(int)A360OR_NOrden});
                     componentstart();
                     // Only componentdraw runs between ajax_rspStartCmp and ajax_rspEndCmp, so the
                     // markup it draws is framed as this component's part of the Ajax response.
                     context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                     componentdraw();
                     context.httpAjaxContext.ajax_rspEndCmp();
                  }
                  else
                  {
                     GxWebError = 1;
                  }
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( IsValidAjaxCall( true) )
                  {
                     gxfirstwebparm = GetFirstPar( "tbCountry");
                  }
                  else
                  {
                     GxWebError = 1;
                     return ;
                  }
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( IsValidAjaxCall( true) )
                  {
                     gxfirstwebparm = GetFirstPar( "tbCountry");
                  }
                  else
                  {
                     GxWebError = 1;
                     return ;
                  }
               }
               else
               {
                  // Any other value is treated as an ordinary page request: it is checked with
                  // IsValidAjaxCall(false), and on success the raw, undecrypted first parameter is
                  // restored.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // For a top-level instance in a client without local storage support, the current URL is
         // pushed onto the context.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Main request driver. createObjects and initialize run only while initialized is zero;
      /// INITWEB runs on every request. When INITWEB has put the request in Ajax call mode (the
      /// "dyncall" branch), none of the page steps below run and control goes straight to cleanup.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( isAjaxCallMode( ) )
         {
         }
         else
         {
            // The SPA request check applies only to a top-level instance; an embedded component
            // relies on its host page for it.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            // PA422 runs before the error check below, so GxWebError values from INITWEB or PA422
            // both stop WS422 from running.
            PA422( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name and a cleared Gx_err are set right before WS422, so each request
               // starts WS422 with no error code left over from earlier work.
               AV16Pgmname = "RENRETIA_ORDENES_REPARACIONGeneral";
               context.Gx_err = 0;
               WS422( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // The "dyncomponent" branch of INITWEB sets nDynComponent to 1. If the request
                  // is not in Ajax call mode and the flag is still zero after WS422, a
                  // WebException is thrown so the component is not served as a standalone page.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            // For Ajax requests without errors, output is switched back on and the reply is either
            // the context's JSON response or, when a redirect is pending, the HTML headers
            // followed by the redirect to context.wjLoc and the queued Ajax commands.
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
                  // Headers are rendered before Redirect so the redirect reply still carries the
                  // form's meta and meta-equiv values.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs at the end of every path through webExecute that does not throw, including
         // Ajax call mode and requests that failed validation.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML headers from the form's Meta and Metaequiv collections; webExecute calls
      /// this only on the Ajax redirect path.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Request-state counters used as flags: GxWebError becomes 1 when a call fails validation,
      /// nDynComponent becomes 1 for a "dyncomponent" request, and initialized being zero lets
      /// webExecute run the one-time setup.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The A-prefixed fields hold the current record's attribute values; A360OR_NOrden, together
      /// with the three string key fields, is the key that execute or INITWEB fills in.
      /// </summary>
      private short A980OR_Homologado ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private int A360OR_NOrden ;
      /// <summary>
      /// The wcpOA-prefixed fields have the same types as the four key fields they are named after.
      /// </summary>
      private int wcpOA360OR_NOrden ;
      /// <summary>
      /// Per-control enabled settings, one int for each edit control named after a record
      /// attribute.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtVELRANEXGrupoID_Enabled ;
      private int edtOR_CodigoDealer_Enabled ;
      private int edtOR_NOrden_Enabled ;
      private int A361OR_CodigoTaller ;
      private int edtOR_CodigoTaller_Enabled ;
      private int edtOR_NombreTaller_Enabled ;
      private int edtOR_CodigoMarca_Enabled ;
      private int edtOR_NombreMarca_Enabled ;
      private int edtOR_CodigoModelo_Enabled ;
      private int edtOR_NombreModelo_Enabled ;
      private int edtOR_CodigoVersion_Enabled ;
      private int edtOR_Version_Enabled ;
      private int edtOR_NombreColor_Enabled ;
      private int edtOR_FechaIngreso_Enabled ;
      private int edtOR_VIN_Enabled ;
      private int edtOR_Patente_Enabled ;
      /// <summary>
      /// Kilometraje and OR_NDocumentoVenta are held as int, while the money and quantity totals
      /// below are decimal.
      /// </summary>
      private int A373OR_Kilometraje ;
      private int edtOR_Kilometraje_Enabled ;
      private int edtOR_TipoOT_Enabled ;
      private int edtOR_MontoTotal_MOM_Enabled ;
      private int edtOR_CodigoPos_Enabled ;
      private int edtOR_Descripcion_Enabled ;
      private int edtOR_CantidadPos_Enabled ;
      private int edtOR_ValorUnitPos_Enabled ;
      private int edtOR_MontoTotal_MODyP_Enabled ;
      private int edtOR_MontoRepServ_Enabled ;
      private int edtOR_MontoTotal_Lubricante_Enabled ;
      private int edtOR_CodigoLubricante_Enabled ;
      private int edtOR_CantidadLubricante_Enabled ;
      private int edtOR_ValorLubricante_Enabled ;
      private int edtOR_MontoTotalExternos_Enabled ;
      private int edtOR_MontoTotalDescuentos_Enabled ;
      private int edtOR_TotalHorasVendidas_Enabled ;
      private int A390OR_NDocumentoVenta ;
      private int edtOR_NDocumentoVenta_Enabled ;
      private int edtOR_TipoDocumento_Enabled ;
      private int edtOR_FechaDocumentoVenta_Enabled ;
      private int edtOR_NombreCliente_Enabled ;
      private int edtOR_PrimerApellido_Enabled ;
      private int edtOR_SegundoApellido_Enabled ;
      private int edtOR_NombreEmpresa_Enabled ;
      private int edtOR_DireccionCompleta_Enabled ;
      private int edtOR_CodigoPostal_Enabled ;
      private int edtOR_Comuna_Enabled ;
      private int edtOR_Localidad_Enabled ;
      private int edtOR_Ciudad_Enabled ;
      private int edtOR_Provincia_Enabled ;
      private int edtOR_Pais_Enabled ;
      private int edtOR_TelefonoFijoCliente_Enabled ;
      private int edtOR_TelefonoMovilCliente_Enabled ;
      private int edtOR_EmailCliente_Enabled ;
      private int edtOR_RutCliente_Enabled ;
      private int edtOR_AutorizacionTDP_Enabled ;
      private int edtOR_RepuestosUtilizados_Enabled ;
      private int edtOR_CantidadRepuestosUtilizados_Enabled ;
      private int edtOR_ValorUnitarioRepuestos_Enabled ;
      private int edtOR_TotalInsumosPanol_Enabled ;
      private int edtOR_NombreAsesor_Enabled ;
      private int edtOR_NombreTecnico_Enabled ;
      private int edtOR_Homologado_Enabled ;
      private int edtOR_CargaFecha_Enabled ;
      private int edtOR_CargaHora_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Monetary amounts, lubricant quantity and value, and total hours are decimal, so they keep
      /// their fractional part.
      /// </summary>
      private decimal A377OR_MontoTotal_MOM ;
      private decimal A381OR_MontoTotal_MODyP ;
      private decimal A382OR_MontoRepServ ;
      private decimal A383OR_MontoTotal_Lubricante ;
      private decimal A385OR_CantidadLubricante ;
      private decimal A386OR_ValorLubricante ;
      private decimal A387OR_MontoTotalExternos ;
      private decimal A388OR_MontoTotalDescuentos ;
      private decimal A389OR_TotalHorasVendidas ;
      private decimal A398OR_TotalInsumosPanol ;
      /// <summary>
      /// Two of the four key strings; the dealer-code key, A517OR_CodigoDealer, is declared further
      /// down but takes part in execute and INITWEB in the same way.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string wcpOA1tbCountry ;
      private string wcpOA2VELRANEXGrupoID ;
      /// <summary>
      /// gxfirstwebparm holds the decrypted first request parameter and gxfirstwebparm_bkp its raw
      /// value; INITWEB compares the decrypted one with the Ajax command words.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// sPrefix is empty for a top-level instance; sCompPrefix and sSFPrefix are read from the
      /// request only in the "dyncomponent" branch and passed to componentprepare.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Program name assigned in webExecute just before WS422 runs.
      /// </summary>
      private string AV16Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Internal names for the layout containers and, below, the internal name and click-script
      /// string for each attribute control.
      /// </summary>
      private string divLayoutmaintable_Internalname ;
      private string divTable_Internalname ;
      private string divTransactiondetail_tableattributes_Internalname ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtVELRANEXGrupoID_Jsonclick ;
      private string edtOR_CodigoDealer_Internalname ;
      private string edtOR_CodigoDealer_Jsonclick ;
      private string edtOR_NOrden_Internalname ;
      private string edtOR_NOrden_Jsonclick ;
      private string edtOR_CodigoTaller_Internalname ;
      private string edtOR_CodigoTaller_Jsonclick ;
      private string edtOR_NombreTaller_Internalname ;
      private string edtOR_NombreTaller_Jsonclick ;
      private string edtOR_CodigoMarca_Internalname ;
      private string edtOR_CodigoMarca_Jsonclick ;
      private string edtOR_NombreMarca_Internalname ;
      private string edtOR_NombreMarca_Jsonclick ;
      private string edtOR_CodigoModelo_Internalname ;
      private string edtOR_CodigoModelo_Jsonclick ;
      private string edtOR_NombreModelo_Internalname ;
      private string edtOR_NombreModelo_Jsonclick ;
      private string edtOR_CodigoVersion_Internalname ;
      private string edtOR_CodigoVersion_Jsonclick ;
      private string edtOR_Version_Internalname ;
      private string edtOR_Version_Jsonclick ;
      private string edtOR_NombreColor_Internalname ;
      private string edtOR_NombreColor_Jsonclick ;
      private string edtOR_FechaIngreso_Internalname ;
      private string edtOR_FechaIngreso_Jsonclick ;
      private string edtOR_VIN_Internalname ;
      private string edtOR_VIN_Jsonclick ;
      private string edtOR_Patente_Internalname ;
      private string edtOR_Patente_Jsonclick ;
      private string edtOR_Kilometraje_Internalname ;
      private string edtOR_Kilometraje_Jsonclick ;
      private string edtOR_TipoOT_Internalname ;
      private string edtOR_TipoOT_Jsonclick ;
      private string edtOR_MontoTotal_MOM_Internalname ;
      private string edtOR_MontoTotal_MOM_Jsonclick ;
      private string edtOR_CodigoPos_Internalname ;
      /// <summary>
      /// ClassString and StyleString are single shared fields rather than per-control ones.
      /// </summary>
      private string ClassString ;
      private string StyleString ;
      private string edtOR_Descripcion_Internalname ;
      private string edtOR_CantidadPos_Internalname ;
      private string edtOR_ValorUnitPos_Internalname ;
      private string edtOR_MontoTotal_MODyP_Internalname ;
      private string edtOR_MontoTotal_MODyP_Jsonclick ;
      private string edtOR_MontoRepServ_Internalname ;
      private string edtOR_MontoRepServ_Jsonclick ;
      private string edtOR_MontoTotal_Lubricante_Internalname ;
      private string edtOR_MontoTotal_Lubricante_Jsonclick ;
      private string edtOR_CodigoLubricante_Internalname ;
      private string edtOR_CodigoLubricante_Jsonclick ;
      private string edtOR_CantidadLubricante_Internalname ;
      private string edtOR_CantidadLubricante_Jsonclick ;
      private string edtOR_ValorLubricante_Internalname ;
      private string edtOR_ValorLubricante_Jsonclick ;
      private string edtOR_MontoTotalExternos_Internalname ;
      private string edtOR_MontoTotalExternos_Jsonclick ;
      private string edtOR_MontoTotalDescuentos_Internalname ;
      private string edtOR_MontoTotalDescuentos_Jsonclick ;
      private string edtOR_TotalHorasVendidas_Internalname ;
      private string edtOR_TotalHorasVendidas_Jsonclick ;
      private string edtOR_NDocumentoVenta_Internalname ;
      private string edtOR_NDocumentoVenta_Jsonclick ;
      private string edtOR_TipoDocumento_Internalname ;
      private string edtOR_TipoDocumento_Jsonclick ;
      private string edtOR_FechaDocumentoVenta_Internalname ;
      private string edtOR_FechaDocumentoVenta_Jsonclick ;
      private string edtOR_NombreCliente_Internalname ;
      private string edtOR_NombreCliente_Jsonclick ;
      private string edtOR_PrimerApellido_Internalname ;
      private string edtOR_PrimerApellido_Jsonclick ;
      private string edtOR_SegundoApellido_Internalname ;
      private string edtOR_SegundoApellido_Jsonclick ;
      private string edtOR_NombreEmpresa_Internalname ;
      private string edtOR_NombreEmpresa_Jsonclick ;
      private string edtOR_DireccionCompleta_Internalname ;
      private string edtOR_CodigoPostal_Internalname ;
      private string edtOR_CodigoPostal_Jsonclick ;
      private string edtOR_Comuna_Internalname ;
      private string edtOR_Comuna_Jsonclick ;
      private string edtOR_Localidad_Internalname ;
      private string edtOR_Localidad_Jsonclick ;
      private string edtOR_Ciudad_Internalname ;
      private string edtOR_Ciudad_Jsonclick ;
      private string edtOR_Provincia_Internalname ;
      private string edtOR_Provincia_Jsonclick ;
      private string edtOR_Pais_Internalname ;
      private string edtOR_Pais_Jsonclick ;
      private string edtOR_TelefonoFijoCliente_Internalname ;
      /// <summary>
      /// The telephone numbers, TDP authorisation and load time are declared next to their controls
      /// and are strings, as is gxphoneLink.
      /// </summary>
      private string gxphoneLink ;
      private string A536OR_TelefonoFijoCliente ;
      private string edtOR_TelefonoFijoCliente_Jsonclick ;
      private string edtOR_TelefonoMovilCliente_Internalname ;
      private string A537OR_TelefonoMovilCliente ;
      private string edtOR_TelefonoMovilCliente_Jsonclick ;
      private string edtOR_EmailCliente_Internalname ;
      private string edtOR_EmailCliente_Jsonclick ;
      private string edtOR_RutCliente_Internalname ;
      private string edtOR_RutCliente_Jsonclick ;
      private string edtOR_AutorizacionTDP_Internalname ;
      private string A540OR_AutorizacionTDP ;
      private string edtOR_AutorizacionTDP_Jsonclick ;
      private string edtOR_RepuestosUtilizados_Internalname ;
      private string edtOR_CantidadRepuestosUtilizados_Internalname ;
      private string edtOR_ValorUnitarioRepuestos_Internalname ;
      private string edtOR_TotalInsumosPanol_Internalname ;
      private string edtOR_TotalInsumosPanol_Jsonclick ;
      private string edtOR_NombreAsesor_Internalname ;
      private string edtOR_NombreAsesor_Jsonclick ;
      private string edtOR_NombreTecnico_Internalname ;
      private string edtOR_Homologado_Internalname ;
      private string edtOR_Homologado_Jsonclick ;
      private string edtOR_CargaFecha_Internalname ;
      private string edtOR_CargaFecha_Jsonclick ;
      private string edtOR_CargaHora_Internalname ;
      private string A1188OR_CargaHora ;
      private string edtOR_CargaHora_Jsonclick ;
      /// <summary>
      /// Event-dispatch strings: the event name, the grid and row it targets, and the event type.
      /// </summary>
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      /// <summary>
      /// sCtrl-prefixed strings, one per key value, named after the four key fields.
      /// </summary>
      private string sCtrlA1tbCountry ;
      private string sCtrlA2VELRANEXGrupoID ;
      private string sCtrlA517OR_CodigoDealer ;
      private string sCtrlA360OR_NOrden ;
      /// <summary>
      /// Dates for intake, the sales document and loading, held as DateTime.
      /// </summary>
      private DateTime A370OR_FechaIngreso ;
      private DateTime A392OR_FechaDocumentoVenta ;
      private DateTime A1187OR_CargaFecha ;
      /// <summary>
      /// entryPointCalled is cleared in INITWEB before the first parameter is read; toggleJsOutput
      /// remembers whether JavaScript output was on so INITWEB can restore it for SPA requests.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Following the GeneXus convention, each n-prefixed flag marks the A-field of the same
      /// attribute as null, so a zero or empty value and a missing one can be told apart.
      /// </summary>
      private bool n1188OR_CargaHora ;
      private bool n1187OR_CargaFecha ;
      private bool n980OR_Homologado ;
      private bool n564OR_NombreTecnico ;
      private bool n563OR_NombreAsesor ;
      private bool n398OR_TotalInsumosPanol ;
      private bool n397OR_ValorUnitarioRepuestos ;
      private bool n396OR_CantidadRepuestosUtilizados ;
      private bool n395OR_RepuestosUtilizados ;
      private bool n540OR_AutorizacionTDP ;
      private bool n539OR_RutCliente ;
      private bool n538OR_EmailCliente ;
      private bool n537OR_TelefonoMovilCliente ;
      private bool n536OR_TelefonoFijoCliente ;
      private bool n535OR_Pais ;
      private bool n534OR_Provincia ;
      private bool n394OR_Ciudad ;
      private bool n533OR_Localidad ;
      private bool n532OR_Comuna ;
      private bool n531OR_CodigoPostal ;
      private bool n530OR_DireccionCompleta ;
      private bool n529OR_NombreEmpresa ;
      private bool n528OR_SegundoApellido ;
      private bool n527OR_PrimerApellido ;
      private bool n526OR_NombreCliente ;
      private bool n392OR_FechaDocumentoVenta ;
      private bool n391OR_TipoDocumento ;
      private bool n390OR_NDocumentoVenta ;
      private bool n389OR_TotalHorasVendidas ;
      private bool n388OR_MontoTotalDescuentos ;
      private bool n387OR_MontoTotalExternos ;
      private bool n386OR_ValorLubricante ;
      private bool n385OR_CantidadLubricante ;
      private bool n384OR_CodigoLubricante ;
      private bool n383OR_MontoTotal_Lubricante ;
      private bool n382OR_MontoRepServ ;
      private bool n381OR_MontoTotal_MODyP ;
      private bool n380OR_ValorUnitPos ;
      private bool n379OR_CantidadPos ;
      private bool n378OR_Descripcion ;
      private bool n376OR_CodigoPos ;
      private bool n377OR_MontoTotal_MOM ;
      private bool n374OR_TipoOT ;
      private bool n373OR_Kilometraje ;
      private bool n525OR_Patente ;
      private bool n524OR_VIN ;
      private bool n370OR_FechaIngreso ;
      private bool n523OR_NombreColor ;
      private bool n522OR_Version ;
      private bool n367OR_CodigoVersion ;
      private bool n521OR_NombreModelo ;
      private bool n520OR_CodigoModelo ;
      private bool n519OR_NombreMarca ;
      private bool n518OR_CodigoMarca ;
      private bool n362OR_NombreTaller ;
      private bool n361OR_CodigoTaller ;
      private bool returnInSub ;
      /// <summary>
      /// Most descriptive attributes are strings, including CantidadPos, ValorUnitPos and the
      /// spare-part quantity and unit value; they are text, unlike the decimal lubricant quantity
      /// and value, so they need parsing before any arithmetic.
      /// </summary>
      private string A517OR_CodigoDealer ;
      private string wcpOA517OR_CodigoDealer ;
      private string A362OR_NombreTaller ;
      private string A518OR_CodigoMarca ;
      private string A519OR_NombreMarca ;
      private string A520OR_CodigoModelo ;
      private string A521OR_NombreModelo ;
      private string A367OR_CodigoVersion ;
      private string A522OR_Version ;
      private string A523OR_NombreColor ;
      private string A524OR_VIN ;
      private string A525OR_Patente ;
      private string A374OR_TipoOT ;
      private string A376OR_CodigoPos ;
      private string A378OR_Descripcion ;
      private string A379OR_CantidadPos ;
      private string A380OR_ValorUnitPos ;
      private string A384OR_CodigoLubricante ;
      private string A391OR_TipoDocumento ;
      private string A526OR_NombreCliente ;
      private string A527OR_PrimerApellido ;
      private string A528OR_SegundoApellido ;
      private string A529OR_NombreEmpresa ;
      private string A530OR_DireccionCompleta ;
      private string A531OR_CodigoPostal ;
      private string A532OR_Comuna ;
      private string A533OR_Localidad ;
      private string A394OR_Ciudad ;
      private string A534OR_Provincia ;
      private string A535OR_Pais ;
      private string A538OR_EmailCliente ;
      private string A539OR_RutCliente ;
      private string A395OR_RepuestosUtilizados ;
      private string A396OR_CantidadRepuestosUtilizados ;
      private string A397OR_ValorUnitarioRepuestos ;
      private string A563OR_NombreAsesor ;
      private string A564OR_NombreTecnico ;
      /// <summary>
      /// Web form whose Meta and Metaequiv collections RenderHtmlHeaders writes out.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Handles to the five named data stores; both constructors look them up, and only the
      /// standalone one loads them into its context first.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data-store provider for the default store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// H00422_ buffers hold one query result column each, as parallel arrays; most value arrays
      /// have a matching bool array with the n-prefixed null flag, mirroring the A and n fields
      /// above.
      /// </summary>
      private string[] H00422_A1tbCountry ;
      private string[] H00422_A2VELRANEXGrupoID ;
      private string[] H00422_A517OR_CodigoDealer ;
      private int[] H00422_A360OR_NOrden ;
      private string[] H00422_A1188OR_CargaHora ;
      private bool[] H00422_n1188OR_CargaHora ;
      private DateTime[] H00422_A1187OR_CargaFecha ;
      private bool[] H00422_n1187OR_CargaFecha ;
      private short[] H00422_A980OR_Homologado ;
      private bool[] H00422_n980OR_Homologado ;
      private string[] H00422_A564OR_NombreTecnico ;
      private bool[] H00422_n564OR_NombreTecnico ;
      private string[] H00422_A563OR_NombreAsesor ;
      private bool[] H00422_n563OR_NombreAsesor ;
      private decimal[] H00422_A398OR_TotalInsumosPanol ;
      private bool[] H00422_n398OR_TotalInsumosPanol ;
      private string[] H00422_A397OR_ValorUnitarioRepuestos ;
      private bool[] H00422_n397OR_ValorUnitarioRepuestos ;
      private string[] H00422_A396OR_CantidadRepuestosUtilizados ;
      private bool[] H00422_n396OR_CantidadRepuestosUtilizados ;
      private string[] H00422_A395OR_RepuestosUtilizados ;
      private bool[] H00422_n395OR_RepuestosUtilizados ;
      private string[] H00422_A540OR_AutorizacionTDP ;
      private bool[] H00422_n540OR_AutorizacionTDP ;
      private string[] H00422_A539OR_RutCliente ;
      private bool[] H00422_n539OR_RutCliente ;
      private string[] H00422_A538OR_EmailCliente ;
      private bool[] H00422_n538OR_EmailCliente ;
      private string[] H00422_A537OR_TelefonoMovilCliente ;
      private bool[] H00422_n537OR_TelefonoMovilCliente ;
      private string[] H00422_A536OR_TelefonoFijoCliente ;
      private bool[] H00422_n536OR_TelefonoFijoCliente ;
      private string[] H00422_A535OR_Pais ;
      private bool[] H00422_n535OR_Pais ;
      private string[] H00422_A534OR_Provincia ;
      private bool[] H00422_n534OR_Provincia ;
      private string[] H00422_A394OR_Ciudad ;
      private bool[] H00422_n394OR_Ciudad ;
      private string[] H00422_A533OR_Localidad ;
      private bool[] H00422_n533OR_Localidad ;
      private string[] H00422_A532OR_Comuna ;
      private bool[] H00422_n532OR_Comuna ;
      private string[] H00422_A531OR_CodigoPostal ;
      private bool[] H00422_n531OR_CodigoPostal ;
      private string[] H00422_A530OR_DireccionCompleta ;
      private bool[] H00422_n530OR_DireccionCompleta ;
      private string[] H00422_A529OR_NombreEmpresa ;
      private bool[] H00422_n529OR_NombreEmpresa ;
      private string[] H00422_A528OR_SegundoApellido ;
      private bool[] H00422_n528OR_SegundoApellido ;
      private string[] H00422_A527OR_PrimerApellido ;
      private bool[] H00422_n527OR_PrimerApellido ;
      private string[] H00422_A526OR_NombreCliente ;
      private bool[] H00422_n526OR_NombreCliente ;
      private DateTime[] H00422_A392OR_FechaDocumentoVenta ;
      private bool[] H00422_n392OR_FechaDocumentoVenta ;
      private string[] H00422_A391OR_TipoDocumento ;
      private bool[] H00422_n391OR_TipoDocumento ;
      private int[] H00422_A390OR_NDocumentoVenta ;
      private bool[] H00422_n390OR_NDocumentoVenta ;
      private decimal[] H00422_A389OR_TotalHorasVendidas ;
      private bool[] H00422_n389OR_TotalHorasVendidas ;
      private decimal[] H00422_A388OR_MontoTotalDescuentos ;
      private bool[] H00422_n388OR_MontoTotalDescuentos ;
      private decimal[] H00422_A387OR_MontoTotalExternos ;
      private bool[] H00422_n387OR_MontoTotalExternos ;
      private decimal[] H00422_A386OR_ValorLubricante ;
      private bool[] H00422_n386OR_ValorLubricante ;
      private decimal[] H00422_A385OR_CantidadLubricante ;
      private bool[] H00422_n385OR_CantidadLubricante ;
      private string[] H00422_A384OR_CodigoLubricante ;
      private bool[] H00422_n384OR_CodigoLubricante ;
      private decimal[] H00422_A383OR_MontoTotal_Lubricante ;
      private bool[] H00422_n383OR_MontoTotal_Lubricante ;
      private decimal[] H00422_A382OR_MontoRepServ ;
      private bool[] H00422_n382OR_MontoRepServ ;
      private decimal[] H00422_A381OR_MontoTotal_MODyP ;
      private bool[] H00422_n381OR_MontoTotal_MODyP ;
      private string[] H00422_A380OR_ValorUnitPos ;
      private bool[] H00422_n380OR_ValorUnitPos ;
      private string[] H00422_A379OR_CantidadPos ;
      private bool[] H00422_n379OR_CantidadPos ;
      private string[] H00422_A378OR_Descripcion ;
      private bool[] H00422_n378OR_Descripcion ;
      private string[] H00422_A376OR_CodigoPos ;
      private bool[] H00422_n376OR_CodigoPos ;
      private decimal[] H00422_A377OR_MontoTotal_MOM ;
      private bool[] H00422_n377OR_MontoTotal_MOM ;
      private string[] H00422_A374OR_TipoOT ;
      private bool[] H00422_n374OR_TipoOT ;
      private int[] H00422_A373OR_Kilometraje ;
      private bool[] H00422_n373OR_Kilometraje ;
      private string[] H00422_A525OR_Patente ;
      private bool[] H00422_n525OR_Patente ;
      private string[] H00422_A524OR_VIN ;
      private bool[] H00422_n524OR_VIN ;
      private DateTime[] H00422_A370OR_FechaIngreso ;
      private bool[] H00422_n370OR_FechaIngreso ;
      private string[] H00422_A523OR_NombreColor ;
      private bool[] H00422_n523OR_NombreColor ;
      private string[] H00422_A522OR_Version ;
      private bool[] H00422_n522OR_Version ;
      private string[] H00422_A367OR_CodigoVersion ;
      private bool[] H00422_n367OR_CodigoVersion ;
      private string[] H00422_A521OR_NombreModelo ;
      private bool[] H00422_n521OR_NombreModelo ;
      private string[] H00422_A520OR_CodigoModelo ;
      private bool[] H00422_n520OR_CodigoModelo ;
      private string[] H00422_A519OR_NombreMarca ;
      private bool[] H00422_n519OR_NombreMarca ;
      private string[] H00422_A518OR_CodigoMarca ;
      private bool[] H00422_n518OR_CodigoMarca ;
      private string[] H00422_A362OR_NombreTaller ;
      private bool[] H00422_n362OR_NombreTaller ;
      private int[] H00422_A361OR_CodigoTaller ;
      private bool[] H00422_n361OR_CodigoTaller ;
      /// <summary>
      /// Two message lists, named for backup and local use.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// AV-prefixed objects: an HTTP request, a session, and the WWP context and transaction
      /// context from the wwpbaseobjects namespace.
      /// </summary>
      private GeneXus.Http.Server.GxHttpRequest AV11HTTPRequest ;
      private IGxSession AV10Session ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
   }

}
