/*
 * Handles one request for the component that shows a single vehicle-sale record. PA662 prepares
 * the session key and controls once per instance. WS662 runs START662 for per-request setup, then
 * EVT662 to route the posted event. WE662 refreshes and closes the form, and the refresh (RF662)
 * reads one record by four key attributes, pushes each field to the client and runs the Load
 * event. All steps share sPrefix, where empty means the component is the top-level page and
 * non-empty means it is embedded, along with the done-flags nDonePA and nDoneStart and the error
 * and redirect state kept on context.
 */
using GeneXus.Application;
using GeneXus.Build;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Securityapi;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Util;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Per-request setup. It resets the load/start/end markers, adds page metadata and the posted
      /// event name only for the top-level page, clears the redirect and handled state on context,
      /// and runs startup STRUP660 at most once while nDoneStart is 0.
      /// </summary>
      protected void START662( )
      {
         this.wbLoad = false;
         this.wbEnd = 0;
         this.wbStart = 0;
         // An empty sPrefix marks the top-level page, so only then does this component own the
         // form's metadata and the request-level context flags.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Meta tags are added only for full page loads, because a single-page-app request
            // reuses the page that is already rendered.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Json Vehicle Sales General", 0) ;
            }
            // These are cleared before any event runs, so EVT662 and WE662 see no redirect target,
            // user return or handled flag left over from earlier work on this context.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
               {
               }
            }
         }
         wbErr = false;
         // An embedded component runs startup here only when nDraw is 1. Otherwise STRUP660 is
         // deferred until EVT662 receives one of its events, which is why each event branch there
         // checks nDoneStart again.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP660( ) ;
            }
         }
      }

      /// <summary>
      /// Runs the request in the order the handlers need: setup first, so that STRUP660 and the
      /// context resets have happened before EVT662 reads and dispatches the posted event.
      /// </summary>
      protected void WS662( )
      {
         START662( ) ;
         EVT662( ) ;
      }

      /// <summary>
      /// Routes a posted event to its handler. The _EventName value has a type letter, then a name,
      /// then a trailing dot, for example "ELOAD.". A match sets context.wbHandled to 1 so later
      /// handlers skip the event.
      /// </summary>
      protected void EVT662( )
      {
         sXEvt = cgiGet( "_EventName");
         // Events are handled only on a POST that did not just create the component. An embedded
         // component accepts only event names that contain its own prefix, where StringSearch
         // returns a position above 0.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // If a redirect is pending, the user has already returned, or an error was flagged, no
            // event handler runs for this request.
            if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) || wbErr )
            {
               /* Skip event processing due to error(s)/redirect or detached process executing. */
            }
            else
            {
               if ( context.wbHandled == 0 )
               {
                  // Only the top-level page reads the event, grid and row fields from the request.
                  // When sPrefix is non-empty they are not read here, so the values already held
                  // in sEvt, EvtGridId and EvtRowId are used.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // An empty event name skips all parsing and leaves wbHandled unchanged.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is split off as the type. For "ELOAD." sEvtType becomes
                     // "E" and sEvt becomes "LOAD.", the length minus one being 5 characters taken
                     // from the right.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Only events whose type letter is "E" are matched by name. Any other
                     // non-empty event still falls through to be marked handled below.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused here to hold the last character, so the name is
                        // matched only when it ends in a dot. A name without the dot is not
                        // dispatched.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Dropping the trailing dot turns "LOAD." into "LOAD", the form
                           // compared against the known names RFR, START, LOAD, ENTER and LSCR.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Deferred startup for an embedded component: when START662 skipped
                              // STRUP660 because nDraw was not 1, it runs here before the handler.
                              // The same check is repeated in every branch.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP660( ) ;
                              }
                              if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                              }
                              else
                              {
                                 // The event is marked handled before its code runs, so the mark
                                 // holds even when wbErr stops the handler from running.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Execute user event: RFR */
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP660( ) ;
                              }
                              if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Execute user event: START */
                                    dynload_actions( ) ;
                                    // The START event runs E11662 after dynload_actions, so the
                                    // handler sees the controls in their prepared state.
                                    E11662 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP660( ) ;
                              }
                              if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Execute user event: LOAD */
                                    dynload_actions( ) ;
                                    // The LOAD event calls E12662, the same handler RF662 calls
                                    // after copying the record's fields.
                                    E12662 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP660( ) ;
                              }
                              if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // ENTER clears Rfr0gs and runs dynload_actions but calls no
                                    // user event handler. WE662 later sets Rfr0gs back to true
                                    // before its refresh.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! ( Rfr0gs ) )
                                       {
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP660( ) ;
                              }
                              if ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                              }
                              else
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    /* Execute aftertrn command if GX_T_AfterEvent_Link set */
                                    /* For Load or Select methods */
                                    /* Execute user event: LSCR */
                                    dynload_actions( ) ;
                                 }
                              }
                              /* Execute aftertrn command if GX_T_AfterEvent_Link gets changed by user event */
                              /* For Load or Select methods */
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any non-empty event is marked handled, whether or not a name matched, so no
                     // later handler processes the same event name in this request.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// End-of-request step. Unless a redirect is pending, it refreshes the data and then closes
      /// the form.
      /// </summary>
      protected void WE662( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh, after an ENTER event may have cleared it.
            Rfr0gs = true;
            Refresh();
            // The redirect check is repeated after Refresh, so the form is closed only if Refresh
            // and the Load handler left no redirect pending.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm662( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation, guarded by nDonePA. It initializes properties for an embedded
      /// component, makes sure a session-key cookie exists, decrypts it into GXKey, and initializes
      /// the web controls.
      /// </summary>
      protected void PA662( )
      {
         if ( nDonePA == 0 )
         {
            // Properties are initialized here only for an embedded instance, the one case where
            // sPrefix is non-empty.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // If the GX_SESSION_ID cookie is missing or blank, the top-level page creates it by
               // encrypting the encryption key with the server key. An embedded instance relies on
               // the page that contains it for this.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)context.GetHttpSecure( ));
               }
            }
            // GXKey is read back from the cookie on every first pass, so it holds the same key
            // whether the cookie was just set or came with the request.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // The current JS output setting is saved first, so it can be restored after
            // init_web_controls runs with output turned off for single-page-app requests.
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
            }
            init_web_controls( ) ;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Output is turned back on only if it was on before PA662 started. An output that
               // was already off stays off.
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
            // Setting this flag makes any later call to PA662 on the same instance do nothing.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only on Ajax requests does this run dynload_actions and then before_start_formulas,
      /// resetting AV16Pgmname and context.Gx_err before the refresh loads data.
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
      /// Public refresh entry, called from WE662. It sends integrity hashes, reloads the record
      /// through RF662, and sends footer hashes only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF662( ) ;
         if ( this.isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Resets per-refresh state: AV16Pgmname gets the program name and context.Gx_err is cleared,
      /// so an error code from earlier work does not carry into this load.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         /* Output Validate Statements */
         AV16Pgmname = "JsonVehicleSalesGeneral";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loads and shows the record. It resets formulas and controls, reads cursor 0 by the four
      /// key attributes, copies the first row into the A fields and the client, runs E12662, then
      /// closes the cursor and calls WB660.
      /// </summary>
      protected void RF662( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is reset
         // to false right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // No data is read when a redirect is pending or the user has returned. Cursor 0 is run
         // with A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId and A8VSRecordId as its
         // parameters.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Load data into tab variables */
            /* Using cursor H00662 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId});
            // The loop runs until cursor 0 reports status 101, but the break at its end means at
            // most one row is processed. With no row the body never runs, so E12662 is not called
            // from here.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each field is copied from index 0 of its H00662 result array together with its
               // n-prefixed companion flag, then sent to the client under the attribute name with
               // AssignAttri.
               A1168VSvtaHomologado = H00662_A1168VSvtaHomologado[0];
               n1168VSvtaHomologado = H00662_n1168VSvtaHomologado[0];
               // Str with length 1 and no decimals gives a one-character text, so a value of 1 is
               // sent as "1".
               AssignAttri(sPrefix, false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
               A1161VSvtaCargaHora = H00662_A1161VSvtaCargaHora[0];
               n1161VSvtaCargaHora = H00662_n1161VSvtaCargaHora[0];
               AssignAttri(sPrefix, false, "A1161VSvtaCargaHora", A1161VSvtaCargaHora);
               A1160VSvtaCargaFecha = H00662_A1160VSvtaCargaFecha[0];
               n1160VSvtaCargaFecha = H00662_n1160VSvtaCargaFecha[0];
               // Date fields are sent formatted with the "99/99/9999" picture through
               // context.localUtil.
               AssignAttri(sPrefix, false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
               A154VSvtaReversaFechaDocumento = H00662_A154VSvtaReversaFechaDocumento[0];
               n154VSvtaReversaFechaDocumento = H00662_n154VSvtaReversaFechaDocumento[0];
               AssignAttri(sPrefix, false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
               A153VSvtaReservaNumeroDocumento = H00662_A153VSvtaReservaNumeroDocumento[0];
               n153VSvtaReservaNumeroDocumento = H00662_n153VSvtaReservaNumeroDocumento[0];
               // Numeric fields are sent through LTrimStr with length 10 and no decimals, which
               // drops leading blanks, so 4711 is sent as "4711" and not padded to ten characters.
               AssignAttri(sPrefix, false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
               A152VSvtaReservaTipoDocumento = H00662_A152VSvtaReservaTipoDocumento[0];
               n152VSvtaReservaTipoDocumento = H00662_n152VSvtaReservaTipoDocumento[0];
               AssignAttri(sPrefix, false, "A152VSvtaReservaTipoDocumento", A152VSvtaReservaTipoDocumento);
               A151VSvtaProcesoFechaEnvio = H00662_A151VSvtaProcesoFechaEnvio[0];
               n151VSvtaProcesoFechaEnvio = H00662_n151VSvtaProcesoFechaEnvio[0];
               AssignAttri(sPrefix, false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
               A150VSvtaNotaVenta = H00662_A150VSvtaNotaVenta[0];
               n150VSvtaNotaVenta = H00662_n150VSvtaNotaVenta[0];
               AssignAttri(sPrefix, false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
               A149VSvtaContactoFono = H00662_A149VSvtaContactoFono[0];
               n149VSvtaContactoFono = H00662_n149VSvtaContactoFono[0];
               AssignAttri(sPrefix, false, "A149VSvtaContactoFono", A149VSvtaContactoFono);
               A148VSvtaContactoNombres = H00662_A148VSvtaContactoNombres[0];
               n148VSvtaContactoNombres = H00662_n148VSvtaContactoNombres[0];
               AssignAttri(sPrefix, false, "A148VSvtaContactoNombres", A148VSvtaContactoNombres);
               A147VSvtaContactoMaterno = H00662_A147VSvtaContactoMaterno[0];
               n147VSvtaContactoMaterno = H00662_n147VSvtaContactoMaterno[0];
               AssignAttri(sPrefix, false, "A147VSvtaContactoMaterno", A147VSvtaContactoMaterno);
               A146VSvtaContactoPaterno = H00662_A146VSvtaContactoPaterno[0];
               n146VSvtaContactoPaterno = H00662_n146VSvtaContactoPaterno[0];
               AssignAttri(sPrefix, false, "A146VSvtaContactoPaterno", A146VSvtaContactoPaterno);
               A145VSvtaClienteFonoCelular = H00662_A145VSvtaClienteFonoCelular[0];
               n145VSvtaClienteFonoCelular = H00662_n145VSvtaClienteFonoCelular[0];
               AssignAttri(sPrefix, false, "A145VSvtaClienteFonoCelular", A145VSvtaClienteFonoCelular);
               A144VSvtaClienteFonoParticular = H00662_A144VSvtaClienteFonoParticular[0];
               n144VSvtaClienteFonoParticular = H00662_n144VSvtaClienteFonoParticular[0];
               AssignAttri(sPrefix, false, "A144VSvtaClienteFonoParticular", A144VSvtaClienteFonoParticular);
               A143VSvtaClienteFonoComercial = H00662_A143VSvtaClienteFonoComercial[0];
               n143VSvtaClienteFonoComercial = H00662_n143VSvtaClienteFonoComercial[0];
               AssignAttri(sPrefix, false, "A143VSvtaClienteFonoComercial", A143VSvtaClienteFonoComercial);
               A142VSvtaClienteDireccion = H00662_A142VSvtaClienteDireccion[0];
               n142VSvtaClienteDireccion = H00662_n142VSvtaClienteDireccion[0];
               AssignAttri(sPrefix, false, "A142VSvtaClienteDireccion", A142VSvtaClienteDireccion);
               A141VSvtaClienteCiudad = H00662_A141VSvtaClienteCiudad[0];
               n141VSvtaClienteCiudad = H00662_n141VSvtaClienteCiudad[0];
               AssignAttri(sPrefix, false, "A141VSvtaClienteCiudad", A141VSvtaClienteCiudad);
               A140VSvtaClienteCiudadId = H00662_A140VSvtaClienteCiudadId[0];
               n140VSvtaClienteCiudadId = H00662_n140VSvtaClienteCiudadId[0];
               AssignAttri(sPrefix, false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
               A139VSvtaClienteComuna = H00662_A139VSvtaClienteComuna[0];
               n139VSvtaClienteComuna = H00662_n139VSvtaClienteComuna[0];
               AssignAttri(sPrefix, false, "A139VSvtaClienteComuna", A139VSvtaClienteComuna);
               A138VSvtaClienteComunaId = H00662_A138VSvtaClienteComunaId[0];
               n138VSvtaClienteComunaId = H00662_n138VSvtaClienteComunaId[0];
               AssignAttri(sPrefix, false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
               A137VSvtaClienteFechaNacimiento = H00662_A137VSvtaClienteFechaNacimiento[0];
               n137VSvtaClienteFechaNacimiento = H00662_n137VSvtaClienteFechaNacimiento[0];
               AssignAttri(sPrefix, false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
               A136VSvtaClienteMail = H00662_A136VSvtaClienteMail[0];
               n136VSvtaClienteMail = H00662_n136VSvtaClienteMail[0];
               AssignAttri(sPrefix, false, "A136VSvtaClienteMail", A136VSvtaClienteMail);
               A135VSvtaClienteGiro = H00662_A135VSvtaClienteGiro[0];
               n135VSvtaClienteGiro = H00662_n135VSvtaClienteGiro[0];
               AssignAttri(sPrefix, false, "A135VSvtaClienteGiro", A135VSvtaClienteGiro);
               A134VSvtaClienteSexo = H00662_A134VSvtaClienteSexo[0];
               n134VSvtaClienteSexo = H00662_n134VSvtaClienteSexo[0];
               AssignAttri(sPrefix, false, "A134VSvtaClienteSexo", A134VSvtaClienteSexo);
               A133VSvtaClienteNombres = H00662_A133VSvtaClienteNombres[0];
               n133VSvtaClienteNombres = H00662_n133VSvtaClienteNombres[0];
               AssignAttri(sPrefix, false, "A133VSvtaClienteNombres", A133VSvtaClienteNombres);
               A132VSvtaClienteMaterno = H00662_A132VSvtaClienteMaterno[0];
               n132VSvtaClienteMaterno = H00662_n132VSvtaClienteMaterno[0];
               AssignAttri(sPrefix, false, "A132VSvtaClienteMaterno", A132VSvtaClienteMaterno);
               A131VSvtaClientePaterno = H00662_A131VSvtaClientePaterno[0];
               n131VSvtaClientePaterno = H00662_n131VSvtaClientePaterno[0];
               AssignAttri(sPrefix, false, "A131VSvtaClientePaterno", A131VSvtaClientePaterno);
               A130VSvtaClienteRazonSocial = H00662_A130VSvtaClienteRazonSocial[0];
               n130VSvtaClienteRazonSocial = H00662_n130VSvtaClienteRazonSocial[0];
               AssignAttri(sPrefix, false, "A130VSvtaClienteRazonSocial", A130VSvtaClienteRazonSocial);
               A129VSvtaClienteCodigo_Extranjero = H00662_A129VSvtaClienteCodigo_Extranjero[0];
               n129VSvtaClienteCodigo_Extranjero = H00662_n129VSvtaClienteCodigo_Extranjero[0];
               AssignAttri(sPrefix, false, "A129VSvtaClienteCodigo_Extranjero", A129VSvtaClienteCodigo_Extranjero);
               A128VSvtaClienteRutDigVer = H00662_A128VSvtaClienteRutDigVer[0];
               n128VSvtaClienteRutDigVer = H00662_n128VSvtaClienteRutDigVer[0];
               AssignAttri(sPrefix, false, "A128VSvtaClienteRutDigVer", A128VSvtaClienteRutDigVer);
               A127VSvtaClienteRut = H00662_A127VSvtaClienteRut[0];
               n127VSvtaClienteRut = H00662_n127VSvtaClienteRut[0];
               AssignAttri(sPrefix, false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
               A126VSvtaCodigoUnidad = H00662_A126VSvtaCodigoUnidad[0];
               n126VSvtaCodigoUnidad = H00662_n126VSvtaCodigoUnidad[0];
               AssignAttri(sPrefix, false, "A126VSvtaCodigoUnidad", A126VSvtaCodigoUnidad);
               A125VSvtaPartePagoValorToma = H00662_A125VSvtaPartePagoValorToma[0];
               n125VSvtaPartePagoValorToma = H00662_n125VSvtaPartePagoValorToma[0];
               AssignAttri(sPrefix, false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
               A124VSvtaPartePagoPatente = H00662_A124VSvtaPartePagoPatente[0];
               n124VSvtaPartePagoPatente = H00662_n124VSvtaPartePagoPatente[0];
               AssignAttri(sPrefix, false, "A124VSvtaPartePagoPatente", A124VSvtaPartePagoPatente);
               A123VSvtaPartePagoAgno = H00662_A123VSvtaPartePagoAgno[0];
               n123VSvtaPartePagoAgno = H00662_n123VSvtaPartePagoAgno[0];
               AssignAttri(sPrefix, false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
               A122VSvtaPartePagoModelo = H00662_A122VSvtaPartePagoModelo[0];
               n122VSvtaPartePagoModelo = H00662_n122VSvtaPartePagoModelo[0];
               AssignAttri(sPrefix, false, "A122VSvtaPartePagoModelo", A122VSvtaPartePagoModelo);
               A121VSvtaPartePagoMarca = H00662_A121VSvtaPartePagoMarca[0];
               n121VSvtaPartePagoMarca = H00662_n121VSvtaPartePagoMarca[0];
               AssignAttri(sPrefix, false, "A121VSvtaPartePagoMarca", A121VSvtaPartePagoMarca);
               A120VSvtaSeguroSw = H00662_A120VSvtaSeguroSw[0];
               n120VSvtaSeguroSw = H00662_n120VSvtaSeguroSw[0];
               AssignAttri(sPrefix, false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
               A119VSvtaVentaCreditoSw = H00662_A119VSvtaVentaCreditoSw[0];
               n119VSvtaVentaCreditoSw = H00662_n119VSvtaVentaCreditoSw[0];
               AssignAttri(sPrefix, false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
               A118VSvtaFechaDocumento = H00662_A118VSvtaFechaDocumento[0];
               n118VSvtaFechaDocumento = H00662_n118VSvtaFechaDocumento[0];
               AssignAttri(sPrefix, false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
               A117VSvtaFechaEntrega = H00662_A117VSvtaFechaEntrega[0];
               n117VSvtaFechaEntrega = H00662_n117VSvtaFechaEntrega[0];
               AssignAttri(sPrefix, false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
               A116VSvtaGastos = H00662_A116VSvtaGastos[0];
               n116VSvtaGastos = H00662_n116VSvtaGastos[0];
               AssignAttri(sPrefix, false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
               A115VSvtaPrecioVenta = H00662_A115VSvtaPrecioVenta[0];
               n115VSvtaPrecioVenta = H00662_n115VSvtaPrecioVenta[0];
               AssignAttri(sPrefix, false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
               A114VSvtaBonos = H00662_A114VSvtaBonos[0];
               n114VSvtaBonos = H00662_n114VSvtaBonos[0];
               AssignAttri(sPrefix, false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
               A113VSvtaColor = H00662_A113VSvtaColor[0];
               n113VSvtaColor = H00662_n113VSvtaColor[0];
               AssignAttri(sPrefix, false, "A113VSvtaColor", A113VSvtaColor);
               A112VSvtaVersion = H00662_A112VSvtaVersion[0];
               n112VSvtaVersion = H00662_n112VSvtaVersion[0];
               AssignAttri(sPrefix, false, "A112VSvtaVersion", A112VSvtaVersion);
               A111VSvtaModelo = H00662_A111VSvtaModelo[0];
               n111VSvtaModelo = H00662_n111VSvtaModelo[0];
               AssignAttri(sPrefix, false, "A111VSvtaModelo", A111VSvtaModelo);
               A110VSvtaMarca = H00662_A110VSvtaMarca[0];
               n110VSvtaMarca = H00662_n110VSvtaMarca[0];
               AssignAttri(sPrefix, false, "A110VSvtaMarca", A110VSvtaMarca);
               A320VSvtaMarcaId = H00662_A320VSvtaMarcaId[0];
               n320VSvtaMarcaId = H00662_n320VSvtaMarcaId[0];
               AssignAttri(sPrefix, false, "A320VSvtaMarcaId", A320VSvtaMarcaId);
               A109VSvtaVin = H00662_A109VSvtaVin[0];
               n109VSvtaVin = H00662_n109VSvtaVin[0];
               AssignAttri(sPrefix, false, "A109VSvtaVin", A109VSvtaVin);
               A108VSvtaPatente = H00662_A108VSvtaPatente[0];
               n108VSvtaPatente = H00662_n108VSvtaPatente[0];
               AssignAttri(sPrefix, false, "A108VSvtaPatente", A108VSvtaPatente);
               A107VSvtaNuevoUsado = H00662_A107VSvtaNuevoUsado[0];
               n107VSvtaNuevoUsado = H00662_n107VSvtaNuevoUsado[0];
               AssignAttri(sPrefix, false, "A107VSvtaNuevoUsado", A107VSvtaNuevoUsado);
               A106VSvtaVendedorNombres = H00662_A106VSvtaVendedorNombres[0];
               n106VSvtaVendedorNombres = H00662_n106VSvtaVendedorNombres[0];
               AssignAttri(sPrefix, false, "A106VSvtaVendedorNombres", A106VSvtaVendedorNombres);
               A105VSvtaVendedorMaterno = H00662_A105VSvtaVendedorMaterno[0];
               n105VSvtaVendedorMaterno = H00662_n105VSvtaVendedorMaterno[0];
               AssignAttri(sPrefix, false, "A105VSvtaVendedorMaterno", A105VSvtaVendedorMaterno);
               A104VSvtaVendedorPaterno = H00662_A104VSvtaVendedorPaterno[0];
               n104VSvtaVendedorPaterno = H00662_n104VSvtaVendedorPaterno[0];
               AssignAttri(sPrefix, false, "A104VSvtaVendedorPaterno", A104VSvtaVendedorPaterno);
               A103VSvtaVendedorId = H00662_A103VSvtaVendedorId[0];
               n103VSvtaVendedorId = H00662_n103VSvtaVendedorId[0];
               AssignAttri(sPrefix, false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
               A102VSvtaSucursalComuna = H00662_A102VSvtaSucursalComuna[0];
               n102VSvtaSucursalComuna = H00662_n102VSvtaSucursalComuna[0];
               AssignAttri(sPrefix, false, "A102VSvtaSucursalComuna", A102VSvtaSucursalComuna);
               A101VSvtaSucursal = H00662_A101VSvtaSucursal[0];
               n101VSvtaSucursal = H00662_n101VSvtaSucursal[0];
               AssignAttri(sPrefix, false, "A101VSvtaSucursal", A101VSvtaSucursal);
               A100VSvtaEmpresa = H00662_A100VSvtaEmpresa[0];
               n100VSvtaEmpresa = H00662_n100VSvtaEmpresa[0];
               AssignAttri(sPrefix, false, "A100VSvtaEmpresa", A100VSvtaEmpresa);
               A99VSvtaEmpresaId = H00662_A99VSvtaEmpresaId[0];
               n99VSvtaEmpresaId = H00662_n99VSvtaEmpresaId[0];
               AssignAttri(sPrefix, false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
               /* Execute user event: Load */
               E12662 ();
               /* Exiting from a For First loop. */
               break;
            }
            // The cursor is closed whether or not a row was read, and WB660 runs in both cases.
            pr_default.close(0);
            WB660( ) ;
         }
      }

      protected void send_integrity_lvl_hashes662( )
      {
      }

      /// <summary>
      /// Sets AV16Pgmname and clears context.Gx_err, matching initialize_formulas, then calls
      /// fix_multi_value_controls. clear_multi_value_controls reaches this only on Ajax requests.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV16Pgmname = "JsonVehicleSalesGeneral";
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

   }

}
