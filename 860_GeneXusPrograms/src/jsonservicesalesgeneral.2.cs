/*
 * Drives one request of a web panel that can run as a top-level page or embedded as a component.
 * An empty sPrefix means top-level, and a non-empty one means embedded. WS3M2 runs START3M2, which
 * resets build flags and runs startup once, then EVT3M2, which decodes the posted "_EventName" and
 * dispatches refresh, start, load, enter and scroll events. WE3M2 finishes the request by calling
 * Refresh and closing the form unless a redirect is pending. Refresh reaches RF3M2, which runs
 * cursor 0 with four key values and copies each row's columns into attribute fields. It pushes
 * those fields to the client and fires the Load event once per row. nDonePA and nDoneStart keep
 * setup from running twice in one request.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesgeneral : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Resets the web build flags on every call. For a top-level instance it also adds form meta
      /// tags and clears the context's return state before any event is handled. The startup
      /// routine is guarded by nDoneStart so it runs at most once.
      /// </summary>
      protected void START3M2( )
      {
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         // Only a top-level instance owns the page metadata and the shared context flags; an
         // embedded instance leaves them to its host.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Meta tags are written only on full page requests, not on SPA requests, which reuse
            // the page already loaded.
            if ( ! context.isSpaRequest( ) )
            {
               // The generator tag depends on the metadata-exposure setting, while the description
               // tag below is always added on non-SPA requests.
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Json Service Sales General", 0) ;
            }
            // Clearing the redirect location, user-return flag and handled flag gives EVT3M2 a
            // fresh state; without this, the checks on WillRedirect, nUserReturn and wbHandled
            // there would see leftovers.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // sXEvt is read here and again at the start of EVT3M2, so the dispatcher always
               // uses the current request value.
               sXEvt = cgiGet( "_EventName");
               if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
               {
               }
            }
         }
         // wbErr starts false for each call, and every handler in EVT3M2 runs its actions only
         // while it stays false.
         wbErr = false;
         // This condition is false only for an embedded instance whose nDraw is not 1. A top-level
         // page therefore always reaches startup, and an embedded one reaches it here only when
         // nDraw is 1; otherwise EVT3M2 runs it later on demand.
         if ( ! ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDraw != 1 ) ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP3M0( ) ;
            }
         }
      }

      /// <summary>
      /// Entry point for a server request. START3M2 must run before EVT3M2, because the dispatcher
      /// reads wbErr and nDoneStart, which START3M2 sets.
      /// </summary>
      protected void WS3M2( )
      {
         START3M2( ) ;
         EVT3M2( ) ;
      }

      /// <summary>
      /// Decodes the posted event and runs the matching handler. It acts only on POST requests that
      /// are not the component's first creation.
      /// </summary>
      protected void EVT3M2( )
      {
         sXEvt = cgiGet( "_EventName");
         // An embedded instance reacts only when its prefix occurs in the event name. StringSearch
         // returns a 1-based position, so any value above 0 means found. This keeps events
         // addressed to other components on the page from being handled here.
         if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Nothing is dispatched when a redirect is pending, the user-return flag is set, or
            // startup reported an error.
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               if ( context.wbHandled == 0 )
               {
                  // Only a top-level instance reads the event name and grid/row ids from the
                  // request. An embedded instance does not assign sEvt here and uses the value it
                  // already holds.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // An empty event name skips all dispatching and leaves wbHandled unchanged.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the name. For
                     // example, "ESTART." gives type "E" and remainder "START.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character, and only names ending in
                        // "." are dispatched.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Dropping the trailing dot turns "START." into "START", which is
                           // compared against the known event names below.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // Refresh request: it runs only the dynamic-load actions and no user
                           // event.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // For an embedded instance, START3M2 may have skipped startup
                              // because nDraw was not 1. Each branch therefore runs it here first
                              // when nDoneStart is still 0.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3M0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 // Setting wbHandled to 1 marks the event as consumed before its
                                 // actions run.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // The same lazy startup is repeated in every branch so that
                              // whichever event arrives first initializes the component.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3M0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 // The event is marked handled even if wbErr then blocks the
                                 // handler.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The dynamic-load actions run before the Start user event
                                    // E113M2, so E113M2 sees them applied.
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E113M2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              // A posted LOAD event runs the same E123M2 handler that RF3M2 calls
                              // once per fetched row.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3M0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // Here E123M2 runs once for the posted event, independent of
                                    // the cursor loop in RF3M2.
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E123M2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER follows the same startup and redirect checks as the other
                              // named events.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3M0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 // As in the other branches, the event is marked handled before
                                 // the error check.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Enter Routine */
                                    Rfr0gs = false;
                                    if ( ! wbErr )
                                    {
                                    }
                                    // Rfr0gs is cleared on ENTER, while WE3M2 sets it to true
                                    // right before calling Refresh.
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR follows the same startup and redirect checks as the other
                              // branches.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3M0( ) ;
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                              // This call sits outside the redirect check, so the dynamic-load
                              // actions run for LSCR even when a redirect is pending.
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any non-empty event ends marked as handled here, including unknown names
                     // and types other than "E".
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ends the request. If no redirect is pending, it sets Rfr0gs and refreshes the data. The
      /// redirect check is repeated after Refresh because the Load events fired during the refresh
      /// can request one; the form is closed only if none did.
      /// </summary>
      protected void WE3M2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm3M2( ) ;
            }
         }
      }

      /// <summary>
      /// Prepares the request once, using nDonePA as the guard. It sets up the session cookie and
      /// key, then initializes the web controls with JavaScript output handled for SPA requests.
      /// </summary>
      protected void PA3M2( )
      {
         if ( nDonePA == 0 )
         {
            // Only an embedded instance initializes its properties here.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the GX_SESSION_ID cookie is missing or blank, it is created holding the
               // encryption key encrypted with the server key. A top-level instance is the only
               // one that may create it.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", context.GetHttpSecure( ));
               }
            }
            // GXKey is recovered by decrypting the cookie with the same server key used to encrypt
            // it above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // The current JavaScript output state is saved so that it can be restored after
            // init_web_controls.
            toggleJsOutput = isJsOutputEnabled( );
            // For a top-level SPA request, output is switched off while the controls are
            // initialized.
            if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Output is switched back on only if it was enabled before, so a disabled state is
               // never turned on here.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
            }
            // Marking setup as done makes any later PA3M2 call in the same request do nothing.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no actions here, but the event dispatcher and refresh path call it at fixed points
      /// before user events.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on AJAX requests are the dynamic-load actions and the before-start formulas run again
      /// before the data refresh.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Sends integrity hashes, reloads the data through RF3M2, and sends the footer hashes only
      /// in full AJAX mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF3M2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and resets Gx_err to 0, so error codes from earlier work do not
      /// carry into this refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV16Pgmname = "JsonServiceSalesGeneral";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loads the rows and pushes them to the client. The multi-value control steps run first,
      /// with gxdyncontrolsrefreshing set only around fix_multi_value_controls.
      /// </summary>
      protected void RF3M2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The cursor is not opened at all when a redirect is pending or the user-return flag is
         // set.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Using cursor H003M2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
            // Cursor 0 is opened with A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId and
            // A16SSotRecordId as parameters. Rows are read until its status is 101, so an empty
            // result skips the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each column copies the value and its null indicator (the n-prefixed field) from
               // slot 0 of the H003M2 buffers. AssignAttri then sends the display text to the
               // client under the attribute name and sPrefix.
               A1180SSotCargaHora = H003M2_A1180SSotCargaHora[0];
               n1180SSotCargaHora = H003M2_n1180SSotCargaHora[0];
               // Text columns are sent as they are, without formatting.
               AssignAttri(sPrefix, false, "A1180SSotCargaHora", A1180SSotCargaHora);
               A1179SSotCargaFecha = H003M2_A1179SSotCargaFecha[0];
               n1179SSotCargaFecha = H003M2_n1179SSotCargaFecha[0];
               // Dates are formatted with the "99/99/9999" picture through localUtil, so the
               // day/month order follows the local settings.
               AssignAttri(sPrefix, false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
               A982SSot_Homologado = H003M2_A982SSot_Homologado[0];
               n982SSot_Homologado = H003M2_n982SSot_Homologado[0];
               // Str with length 1 and no decimals gives one character; for example, a value of 1
               // becomes "1".
               AssignAttri(sPrefix, false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
               A277SSotMontoSeguro = H003M2_A277SSotMontoSeguro[0];
               n277SSotMontoSeguro = H003M2_n277SSotMontoSeguro[0];
               // Numeric columns use LTrimStr with 10 digits and no decimals, which trims leading
               // spaces; for example, 1500 becomes "1500".
               AssignAttri(sPrefix, false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
               A276SSotMontoInsumos = H003M2_A276SSotMontoInsumos[0];
               n276SSotMontoInsumos = H003M2_n276SSotMontoInsumos[0];
               AssignAttri(sPrefix, false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
               A275SSotMontoDeducible = H003M2_A275SSotMontoDeducible[0];
               n275SSotMontoDeducible = H003M2_n275SSotMontoDeducible[0];
               AssignAttri(sPrefix, false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
               A274SSTipoFacturacion = H003M2_A274SSTipoFacturacion[0];
               n274SSTipoFacturacion = H003M2_n274SSTipoFacturacion[0];
               AssignAttri(sPrefix, false, "A274SSTipoFacturacion", A274SSTipoFacturacion);
               A273SSSeccionBase = H003M2_A273SSSeccionBase[0];
               n273SSSeccionBase = H003M2_n273SSSeccionBase[0];
               AssignAttri(sPrefix, false, "A273SSSeccionBase", A273SSSeccionBase);
               A272SSotFechaDocumento = H003M2_A272SSotFechaDocumento[0];
               n272SSotFechaDocumento = H003M2_n272SSotFechaDocumento[0];
               AssignAttri(sPrefix, false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
               A271SSotNumeroDocumento = H003M2_A271SSotNumeroDocumento[0];
               n271SSotNumeroDocumento = H003M2_n271SSotNumeroDocumento[0];
               // The document number is sent with the same 10-digit, no-decimal formatting as the
               // amounts.
               AssignAttri(sPrefix, false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
               A270SSotReversaFechaDocumento = H003M2_A270SSotReversaFechaDocumento[0];
               n270SSotReversaFechaDocumento = H003M2_n270SSotReversaFechaDocumento[0];
               AssignAttri(sPrefix, false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
               A269SSotTipoDocumento = H003M2_A269SSotTipoDocumento[0];
               n269SSotTipoDocumento = H003M2_n269SSotTipoDocumento[0];
               AssignAttri(sPrefix, false, "A269SSotTipoDocumento", A269SSotTipoDocumento);
               A268SSotReversaNumeroDocumento = H003M2_A268SSotReversaNumeroDocumento[0];
               n268SSotReversaNumeroDocumento = H003M2_n268SSotReversaNumeroDocumento[0];
               AssignAttri(sPrefix, false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
               A267SSotReversaTipoDocumento = H003M2_A267SSotReversaTipoDocumento[0];
               n267SSotReversaTipoDocumento = H003M2_n267SSotReversaTipoDocumento[0];
               AssignAttri(sPrefix, false, "A267SSotReversaTipoDocumento", A267SSotReversaTipoDocumento);
               // The contact and client fields below are mostly text columns, and they are sent
               // unformatted.
               A265SSotContactoFono = H003M2_A265SSotContactoFono[0];
               n265SSotContactoFono = H003M2_n265SSotContactoFono[0];
               AssignAttri(sPrefix, false, "A265SSotContactoFono", A265SSotContactoFono);
               A264SSotContactoNombres = H003M2_A264SSotContactoNombres[0];
               n264SSotContactoNombres = H003M2_n264SSotContactoNombres[0];
               AssignAttri(sPrefix, false, "A264SSotContactoNombres", A264SSotContactoNombres);
               A263SSotContactoMaterno = H003M2_A263SSotContactoMaterno[0];
               n263SSotContactoMaterno = H003M2_n263SSotContactoMaterno[0];
               AssignAttri(sPrefix, false, "A263SSotContactoMaterno", A263SSotContactoMaterno);
               A262SSotContactoPaterno = H003M2_A262SSotContactoPaterno[0];
               n262SSotContactoPaterno = H003M2_n262SSotContactoPaterno[0];
               AssignAttri(sPrefix, false, "A262SSotContactoPaterno", A262SSotContactoPaterno);
               A261SSotClienteFonoCelular = H003M2_A261SSotClienteFonoCelular[0];
               n261SSotClienteFonoCelular = H003M2_n261SSotClienteFonoCelular[0];
               AssignAttri(sPrefix, false, "A261SSotClienteFonoCelular", A261SSotClienteFonoCelular);
               A260SSotClienteFonoParticular = H003M2_A260SSotClienteFonoParticular[0];
               n260SSotClienteFonoParticular = H003M2_n260SSotClienteFonoParticular[0];
               AssignAttri(sPrefix, false, "A260SSotClienteFonoParticular", A260SSotClienteFonoParticular);
               A259SSotClienteFonoComercial = H003M2_A259SSotClienteFonoComercial[0];
               n259SSotClienteFonoComercial = H003M2_n259SSotClienteFonoComercial[0];
               AssignAttri(sPrefix, false, "A259SSotClienteFonoComercial", A259SSotClienteFonoComercial);
               A258SSotClienteDireccion = H003M2_A258SSotClienteDireccion[0];
               n258SSotClienteDireccion = H003M2_n258SSotClienteDireccion[0];
               AssignAttri(sPrefix, false, "A258SSotClienteDireccion", A258SSotClienteDireccion);
               A257SSotClienteCiudad = H003M2_A257SSotClienteCiudad[0];
               n257SSotClienteCiudad = H003M2_n257SSotClienteCiudad[0];
               AssignAttri(sPrefix, false, "A257SSotClienteCiudad", A257SSotClienteCiudad);
               // City and commune ids are numeric and use the 10-digit formatting, while their
               // names stay as text.
               A256SSotClienteCiudadId = H003M2_A256SSotClienteCiudadId[0];
               n256SSotClienteCiudadId = H003M2_n256SSotClienteCiudadId[0];
               AssignAttri(sPrefix, false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
               A255SSotClienteComuna = H003M2_A255SSotClienteComuna[0];
               n255SSotClienteComuna = H003M2_n255SSotClienteComuna[0];
               AssignAttri(sPrefix, false, "A255SSotClienteComuna", A255SSotClienteComuna);
               A254SSotClienteComunaId = H003M2_A254SSotClienteComunaId[0];
               n254SSotClienteComunaId = H003M2_n254SSotClienteComunaId[0];
               AssignAttri(sPrefix, false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
               // The birth date uses the same date picture as the other date columns.
               A253SSotClienteFechaNacimiento = H003M2_A253SSotClienteFechaNacimiento[0];
               n253SSotClienteFechaNacimiento = H003M2_n253SSotClienteFechaNacimiento[0];
               AssignAttri(sPrefix, false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
               A252SSotClienteMail = H003M2_A252SSotClienteMail[0];
               n252SSotClienteMail = H003M2_n252SSotClienteMail[0];
               AssignAttri(sPrefix, false, "A252SSotClienteMail", A252SSotClienteMail);
               A251SSotClienteGiro = H003M2_A251SSotClienteGiro[0];
               n251SSotClienteGiro = H003M2_n251SSotClienteGiro[0];
               AssignAttri(sPrefix, false, "A251SSotClienteGiro", A251SSotClienteGiro);
               A250SSotClienteSexo = H003M2_A250SSotClienteSexo[0];
               n250SSotClienteSexo = H003M2_n250SSotClienteSexo[0];
               AssignAttri(sPrefix, false, "A250SSotClienteSexo", A250SSotClienteSexo);
               A266SSotClienteCodigo_Extranjero = H003M2_A266SSotClienteCodigo_Extranjero[0];
               n266SSotClienteCodigo_Extranjero = H003M2_n266SSotClienteCodigo_Extranjero[0];
               AssignAttri(sPrefix, false, "A266SSotClienteCodigo_Extranjero", A266SSotClienteCodigo_Extranjero);
               A249SSotClienteNombres = H003M2_A249SSotClienteNombres[0];
               n249SSotClienteNombres = H003M2_n249SSotClienteNombres[0];
               AssignAttri(sPrefix, false, "A249SSotClienteNombres", A249SSotClienteNombres);
               A248SSotClienteMaterno = H003M2_A248SSotClienteMaterno[0];
               n248SSotClienteMaterno = H003M2_n248SSotClienteMaterno[0];
               AssignAttri(sPrefix, false, "A248SSotClienteMaterno", A248SSotClienteMaterno);
               A247SSotClientePaterno = H003M2_A247SSotClientePaterno[0];
               n247SSotClientePaterno = H003M2_n247SSotClientePaterno[0];
               AssignAttri(sPrefix, false, "A247SSotClientePaterno", A247SSotClientePaterno);
               A246SSotClienteRazonSocial = H003M2_A246SSotClienteRazonSocial[0];
               n246SSotClienteRazonSocial = H003M2_n246SSotClienteRazonSocial[0];
               AssignAttri(sPrefix, false, "A246SSotClienteRazonSocial", A246SSotClienteRazonSocial);
               A245SSotClienteRutDigVer = H003M2_A245SSotClienteRutDigVer[0];
               n245SSotClienteRutDigVer = H003M2_n245SSotClienteRutDigVer[0];
               AssignAttri(sPrefix, false, "A245SSotClienteRutDigVer", A245SSotClienteRutDigVer);
               // The client RUT number is numeric and is formatted like an amount, while its check
               // digit above stays as text.
               A244SSotClienteRut = H003M2_A244SSotClienteRut[0];
               n244SSotClienteRut = H003M2_n244SSotClienteRut[0];
               AssignAttri(sPrefix, false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
               A243SSotHorasVendidas = H003M2_A243SSotHorasVendidas[0];
               n243SSotHorasVendidas = H003M2_n243SSotHorasVendidas[0];
               AssignAttri(sPrefix, false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
               // The amount and hours columns from here down use the same 10-digit integer
               // formatting.
               A242SSotMontoTotal = H003M2_A242SSotMontoTotal[0];
               n242SSotMontoTotal = H003M2_n242SSotMontoTotal[0];
               AssignAttri(sPrefix, false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
               A241SSotMontoOtros = H003M2_A241SSotMontoOtros[0];
               n241SSotMontoOtros = H003M2_n241SSotMontoOtros[0];
               AssignAttri(sPrefix, false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
               A240SSotMontoDescuentos = H003M2_A240SSotMontoDescuentos[0];
               n240SSotMontoDescuentos = H003M2_n240SSotMontoDescuentos[0];
               AssignAttri(sPrefix, false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
               A239SSotMontoMateriales = H003M2_A239SSotMontoMateriales[0];
               n239SSotMontoMateriales = H003M2_n239SSotMontoMateriales[0];
               AssignAttri(sPrefix, false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
               A238SSotMontoTrabajosTerceros = H003M2_A238SSotMontoTrabajosTerceros[0];
               n238SSotMontoTrabajosTerceros = H003M2_n238SSotMontoTrabajosTerceros[0];
               AssignAttri(sPrefix, false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
               A237SSotMontoLubricantes = H003M2_A237SSotMontoLubricantes[0];
               n237SSotMontoLubricantes = H003M2_n237SSotMontoLubricantes[0];
               AssignAttri(sPrefix, false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
               A236SSotMontoRepuestos = H003M2_A236SSotMontoRepuestos[0];
               n236SSotMontoRepuestos = H003M2_n236SSotMontoRepuestos[0];
               AssignAttri(sPrefix, false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
               A235SSotMontoManoObraDyp = H003M2_A235SSotMontoManoObraDyp[0];
               n235SSotMontoManoObraDyp = H003M2_n235SSotMontoManoObraDyp[0];
               AssignAttri(sPrefix, false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
               A234SSotMontoManoObra = H003M2_A234SSotMontoManoObra[0];
               n234SSotMontoManoObra = H003M2_n234SSotMontoManoObra[0];
               AssignAttri(sPrefix, false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
               A233SSotTipoCargo = H003M2_A233SSotTipoCargo[0];
               n233SSotTipoCargo = H003M2_n233SSotTipoCargo[0];
               AssignAttri(sPrefix, false, "A233SSotTipoCargo", A233SSotTipoCargo);
               // The mileage is numeric, while the plate, engine and VIN fields below are plain
               // text.
               A232SSotVehiculoKilometrajeActual = H003M2_A232SSotVehiculoKilometrajeActual[0];
               n232SSotVehiculoKilometrajeActual = H003M2_n232SSotVehiculoKilometrajeActual[0];
               AssignAttri(sPrefix, false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
               A231SSotVehiculoPatente = H003M2_A231SSotVehiculoPatente[0];
               n231SSotVehiculoPatente = H003M2_n231SSotVehiculoPatente[0];
               AssignAttri(sPrefix, false, "A231SSotVehiculoPatente", A231SSotVehiculoPatente);
               A230SSotNumero_Motor = H003M2_A230SSotNumero_Motor[0];
               n230SSotNumero_Motor = H003M2_n230SSotNumero_Motor[0];
               AssignAttri(sPrefix, false, "A230SSotNumero_Motor", A230SSotNumero_Motor);
               A229SSotNumero_Vin = H003M2_A229SSotNumero_Vin[0];
               n229SSotNumero_Vin = H003M2_n229SSotNumero_Vin[0];
               AssignAttri(sPrefix, false, "A229SSotNumero_Vin", A229SSotNumero_Vin);
               A228SSotRecepcionistaNombres = H003M2_A228SSotRecepcionistaNombres[0];
               n228SSotRecepcionistaNombres = H003M2_n228SSotRecepcionistaNombres[0];
               AssignAttri(sPrefix, false, "A228SSotRecepcionistaNombres", A228SSotRecepcionistaNombres);
               A227SSotRecepcionistaMaterno = H003M2_A227SSotRecepcionistaMaterno[0];
               n227SSotRecepcionistaMaterno = H003M2_n227SSotRecepcionistaMaterno[0];
               AssignAttri(sPrefix, false, "A227SSotRecepcionistaMaterno", A227SSotRecepcionistaMaterno);
               A226SSotRecepcionistaPaterno = H003M2_A226SSotRecepcionistaPaterno[0];
               n226SSotRecepcionistaPaterno = H003M2_n226SSotRecepcionistaPaterno[0];
               AssignAttri(sPrefix, false, "A226SSotRecepcionistaPaterno", A226SSotRecepcionistaPaterno);
               // The receptionist id is numeric and formatted, while the receptionist name parts
               // above are text.
               A225SSotRecepcionista = H003M2_A225SSotRecepcionista[0];
               n225SSotRecepcionista = H003M2_n225SSotRecepcionista[0];
               AssignAttri(sPrefix, false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
               // The workshop entry date is date-formatted like the other date columns.
               A224SSotFechaIngresoTaller = H003M2_A224SSotFechaIngresoTaller[0];
               n224SSotFechaIngresoTaller = H003M2_n224SSotFechaIngresoTaller[0];
               AssignAttri(sPrefix, false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
               A223SSotAG3o = H003M2_A223SSotAG3o[0];
               n223SSotAG3o = H003M2_n223SSotAG3o[0];
               AssignAttri(sPrefix, false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
               A222SSotColor = H003M2_A222SSotColor[0];
               n222SSotColor = H003M2_n222SSotColor[0];
               AssignAttri(sPrefix, false, "A222SSotColor", A222SSotColor);
               A221SSotVersion = H003M2_A221SSotVersion[0];
               n221SSotVersion = H003M2_n221SSotVersion[0];
               AssignAttri(sPrefix, false, "A221SSotVersion", A221SSotVersion);
               A220SSotModelo = H003M2_A220SSotModelo[0];
               n220SSotModelo = H003M2_n220SSotModelo[0];
               AssignAttri(sPrefix, false, "A220SSotModelo", A220SSotModelo);
               A219SSotMarca = H003M2_A219SSotMarca[0];
               n219SSotMarca = H003M2_n219SSotMarca[0];
               AssignAttri(sPrefix, false, "A219SSotMarca", A219SSotMarca);
               A218SSotSucursalComuna = H003M2_A218SSotSucursalComuna[0];
               n218SSotSucursalComuna = H003M2_n218SSotSucursalComuna[0];
               AssignAttri(sPrefix, false, "A218SSotSucursalComuna", A218SSotSucursalComuna);
               A217SSotSucursal = H003M2_A217SSotSucursal[0];
               n217SSotSucursal = H003M2_n217SSotSucursal[0];
               AssignAttri(sPrefix, false, "A217SSotSucursal", A217SSotSucursal);
               A216SSotEmpresa = H003M2_A216SSotEmpresa[0];
               n216SSotEmpresa = H003M2_n216SSotEmpresa[0];
               AssignAttri(sPrefix, false, "A216SSotEmpresa", A216SSotEmpresa);
               // The company id is numeric and formatted, while the company and branch names
               // around it are text.
               A215SSotEmpresaId = H003M2_A215SSotEmpresaId[0];
               n215SSotEmpresaId = H003M2_n215SSotEmpresaId[0];
               AssignAttri(sPrefix, false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
               // The process send date is date-formatted like the other date columns.
               A322SSotProcesoFechaEnvio = H003M2_A322SSotProcesoFechaEnvio[0];
               n322SSotProcesoFechaEnvio = H003M2_n322SSotProcesoFechaEnvio[0];
               AssignAttri(sPrefix, false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
               // This is the last column copied, and it completes the row before the Load event
               // E123M2 runs for it.
               A214SSotNumero = H003M2_A214SSotNumero[0];
               n214SSotNumero = H003M2_n214SSotNumero[0];
               AssignAttri(sPrefix, false, "A214SSotNumero", A214SSotNumero);
               /* Execute user event: Load */
               E123M2 ();
               // Advancing the cursor only after E123M2 ensures the Load handler sees the current
               // row's values rather than the next row's.
               pr_default.readNext(0);
            }
            // Cursor 0 is closed after the loop, including when no rows were read.
            pr_default.close(0);
            // WB3M0 runs once after all rows have been loaded and sent.
            WB3M0( ) ;
         }
      }
   }

}
