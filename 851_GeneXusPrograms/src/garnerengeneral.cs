/*
 * Shows one record as a web component: it looks up the row whose key values are already in the
 * country, group, code, agent, document type, number and RUT fields, and publishes each of its
 * columns as a named attribute. PA3E2 does one-time setup guarded by nDonePA. WS3E2 runs START3E2
 * and then EVT3E2, which decodes the posted _EventName and dispatches the START, LOAD, ENTER, RFR
 * or LSCR branches. WE3E2 then calls Refresh, which goes through RF3E2 to normalize the two combo
 * boxes, read at most one row through cursor 0 and call WB3E0. The steps share the context flags
 * wbHandled and nUserReturn, plus wbErr, nDoneStart and sPrefix, and most of them branch on
 * whether sPrefix is empty.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using Jayrock.Json;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public partial class garnerengeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the per-request render flags. When sPrefix is empty it also fills the form meta
      /// tags, clears the context's location, return and handled state, and reads the posted event
      /// name. It ends by calling STRUP3E0 while nDoneStart is still 0, but only when sPrefix is
      /// empty or nDraw is 1.
      /// </summary>
      protected void START3E2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Meta items are written only for non-SPA requests, and the generator item is further
            // gated by ExposeMetadata.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "GARNERENGeneral", 0) ;
            }
            context.wjLoc = "";
            // EVT3E2 checks nUserReturn and wbHandled before it dispatches. Clearing them here
            // keeps a stale value from making it skip the posted event.
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! ( GetJustCreated( ) || StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
               {
               }
            }
         }
         wbErr = false;
         // A prefixed component with nDraw other than 1 does not call STRUP3E0 here. EVT3E2 calls
         // it later for that case, and the nDoneStart test there stops it from running twice.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP3E0( ) ;
            }
         }
      }

      /// <summary>
      /// The order is fixed. START3E2 must reset wbErr, wbHandled and nUserReturn before EVT3E2
      /// reads them to decide whether to dispatch.
      /// </summary>
      protected void WS3E2( )
      {
         START3E2( ) ;
         EVT3E2( ) ;
      }

      /// <summary>
      /// Dispatches at most one posted event. Only POST requests that are not just-created are
      /// handled. When sPrefix is non-empty, the event name must also contain the prefix, which
      /// StringSearch from position 1 reports as a result above 0.
      /// </summary>
      protected void EVT3E2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Dispatch is skipped when a redirect is pending, the user has already returned, a
            // render error was flagged, or an earlier step already set wbHandled.
            if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // Only an unprefixed page reads the event name and the grid and row ids from the
                  // request here. With a prefix, sEvt is used as it already stands.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type and the rest is the name. For
                     // example, "EENTER." gives type "E" and name "ENTER.". Because it ends in
                     // ".", the name is trimmed to "ENTER". Names that do not start with "E" or do
                     // not end in "." match no branch.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // A prefixed component may get here without STRUP3E0 having run,
                              // because START3E2 calls it only for an empty prefix or nDraw 1. It
                              // is run here once, guarded by nDoneStart.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3E0( ) ;
                              }
                              // Checked again after the lazy STRUP3E0. If a redirect is pending or
                              // the user returned, wbHandled stays 0 and no action runs for this
                              // event.
                              if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3E0( ) ;
                              }
                              if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // START runs dynload_actions and then the user event E113E2,
                                    // but only when no render error is flagged.
                                    dynload_actions( ) ;
                                    /* Execute user event: E113E2 */
                                    E113E2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3E0( ) ;
                              }
                              if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // LOAD runs E123E2, the same handler that RF3E2 calls after it
                                    // copies a fetched row into the fields.
                                    dynload_actions( ) ;
                                    /* Execute user event: E123E2 */
                                    E123E2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP3E0( ) ;
                              }
                              if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       // ENTER clears Rfr0gs. WE3E2 sets it back to true before
                                       // calling Refresh.
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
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
                                 STRUP3E0( ) ;
                              }
                              if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any non-empty event name is marked handled here, even one that matched no
                     // branch, so later steps treat the posted event as consumed.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request unless gx_redirect reports a redirect. It sets Rfr0gs, reloads and
      /// republishes the data through Refresh, and closes the form HTML.
      /// </summary>
      protected void WE3E2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            // Checked again after Refresh, so that a redirect requested while refreshing skips
            // RenderHtmlCloseForm3E2.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm3E2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, because nDonePA is set to 1 at the end. A second call does
      /// nothing.
      /// </summary>
      protected void PA3E2( )
      {
         if ( nDonePA == 0 )
         {
            // initialize_properties is called here only for a prefixed component.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // When the GX_SESSION_ID cookie is missing or blank, one is set. It holds the
               // encryption key encrypted with the server key, with DateTime.MinValue as the date
               // and the secure flag taken from GetHttpSecure.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            // GXKey is recovered by decrypting the cookie value with the same server key used by
            // Encrypt64 above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Saves the JS output state so that, for unprefixed SPA requests, output is turned off
            // only around init_web_controls. It is turned back on afterwards only if it was on at
            // the start.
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
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
            if ( context.isAjaxRequest( ) )
            {
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Does work only for Ajax requests. There it reruns dynload_actions and
      /// before_start_formulas, and the latter also resets AV17Pgmname and calls
      /// fix_multi_value_controls.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Forces each combo-box attribute to a value the combo accepts, via getValidValue, but only
      /// when the combo has items. It clears the matching null flag and republishes the attribute.
      /// For Ajax requests it also pushes the combo's current value and item list to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbINT_OT_Tipo.ItemCount > 0 )
         {
            A444INT_OT_Tipo = cmbINT_OT_Tipo.getValidValue(A444INT_OT_Tipo);
            n444INT_OT_Tipo = false;
            AssignAttri(sPrefix, false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
         }
         if ( context.isAjaxRequest( ) )
         {
            // CurrentValue is set from the right-trimmed attribute, so the client combo shows the
            // normalized value.
            cmbINT_OT_Tipo.CurrentValue = StringUtil.RTrim( A444INT_OT_Tipo);
            AssignProp(sPrefix, false, cmbINT_OT_Tipo_Internalname, "Values", cmbINT_OT_Tipo.ToJavascriptSource(), true);
         }
         if ( cmbINT_POSTCarAdvisor.ItemCount > 0 )
         {
            // The short value is formatted as text with width 1 and no decimals, validated, and
            // parsed back with "." as the decimal separator. For example, 1 becomes "1", is
            // accepted, and parses back to 1.
            A967INT_POSTCarAdvisor = (short)(NumberUtil.Val( cmbINT_POSTCarAdvisor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0))), "."));
            n967INT_POSTCarAdvisor = false;
            AssignAttri(sPrefix, false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            // The combo stores text, so the numeric attribute is formatted the same way as above
            // before it becomes CurrentValue.
            cmbINT_POSTCarAdvisor.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
            AssignProp(sPrefix, false, cmbINT_POSTCarAdvisor_Internalname, "Values", cmbINT_POSTCarAdvisor.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// The order is: integrity hashes, then the data refresh in RF3E2, then footer hashes, which
      /// are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF3E2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV17Pgmname = "GARNERENGeneral";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Resets formulas, normalizes the combo values, and then, unless a redirect is pending or
      /// the user returned, reads the record and renders through WB3E0. In that case neither the
      /// read nor WB3E0 happens.
      /// </summary>
      protected void RF3E2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs from here,
         // which marks that call as part of a refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Using cursor H003E2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            // The body ends in break, so at most one row is copied. If the first status is already
            // 101, nothing is copied, the A fields keep their earlier values, and E123E2 is not
            // called.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each column follows the same three steps: copy the value, copy its null flag into
               // the n-prefixed field, then publish the attribute under its name as a formatted
               // string.
               A1268INT_SFLOG = H003E2_A1268INT_SFLOG[0];
               n1268INT_SFLOG = H003E2_n1268INT_SFLOG[0];
               AssignAttri(sPrefix, false, "A1268INT_SFLOG", A1268INT_SFLOG);
               A1269INT_SFID = H003E2_A1269INT_SFID[0];
               n1269INT_SFID = H003E2_n1269INT_SFID[0];
               AssignAttri(sPrefix, false, "A1269INT_SFID", A1269INT_SFID);
               A1198INT_TipoFacturacion = H003E2_A1198INT_TipoFacturacion[0];
               n1198INT_TipoFacturacion = H003E2_n1198INT_TipoFacturacion[0];
               AssignAttri(sPrefix, false, "A1198INT_TipoFacturacion", A1198INT_TipoFacturacion);
               A1197INT_SeccionBase = H003E2_A1197INT_SeccionBase[0];
               n1197INT_SeccionBase = H003E2_n1197INT_SeccionBase[0];
               AssignAttri(sPrefix, false, "A1197INT_SeccionBase", A1197INT_SeccionBase);
               A994INT_UploadHora = H003E2_A994INT_UploadHora[0];
               n994INT_UploadHora = H003E2_n994INT_UploadHora[0];
               AssignAttri(sPrefix, false, "A994INT_UploadHora", A994INT_UploadHora);
               A993INT_UploadFecha = H003E2_A993INT_UploadFecha[0];
               n993INT_UploadFecha = H003E2_n993INT_UploadFecha[0];
               // Dates are published through localUtil.Format with the "99/99/9999" picture, so
               // the day and month order follows the local settings.
               AssignAttri(sPrefix, false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
               A967INT_POSTCarAdvisor = H003E2_A967INT_POSTCarAdvisor[0];
               n967INT_POSTCarAdvisor = H003E2_n967INT_POSTCarAdvisor[0];
               AssignAttri(sPrefix, false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
               A965INT_TotalBruto = H003E2_A965INT_TotalBruto[0];
               n965INT_TotalBruto = H003E2_n965INT_TotalBruto[0];
               // Amounts are published by LTrimStr with width 12 and 2 decimals, with leading
               // blanks trimmed. For example, 1234.5 becomes "1234.50".
               AssignAttri(sPrefix, false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
               A964INT_TotalNeto = H003E2_A964INT_TotalNeto[0];
               n964INT_TotalNeto = H003E2_n964INT_TotalNeto[0];
               AssignAttri(sPrefix, false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
               A949INT_TotalDescuento = H003E2_A949INT_TotalDescuento[0];
               n949INT_TotalDescuento = H003E2_n949INT_TotalDescuento[0];
               AssignAttri(sPrefix, false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
               A948INT_TotalAdicional = H003E2_A948INT_TotalAdicional[0];
               n948INT_TotalAdicional = H003E2_n948INT_TotalAdicional[0];
               AssignAttri(sPrefix, false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
               A947INT_TotalLubricante = H003E2_A947INT_TotalLubricante[0];
               n947INT_TotalLubricante = H003E2_n947INT_TotalLubricante[0];
               AssignAttri(sPrefix, false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
               A946INT_TotalRepuesto = H003E2_A946INT_TotalRepuesto[0];
               n946INT_TotalRepuesto = H003E2_n946INT_TotalRepuesto[0];
               AssignAttri(sPrefix, false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
               A945INT_TotalMO = H003E2_A945INT_TotalMO[0];
               n945INT_TotalMO = H003E2_n945INT_TotalMO[0];
               AssignAttri(sPrefix, false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
               A437INT_OT_FechaCierre = H003E2_A437INT_OT_FechaCierre[0];
               n437INT_OT_FechaCierre = H003E2_n437INT_OT_FechaCierre[0];
               AssignAttri(sPrefix, false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
               A436INT_OT_NombreTecnico = H003E2_A436INT_OT_NombreTecnico[0];
               n436INT_OT_NombreTecnico = H003E2_n436INT_OT_NombreTecnico[0];
               AssignAttri(sPrefix, false, "A436INT_OT_NombreTecnico", A436INT_OT_NombreTecnico);
               A435INT_OT_NombreAsesor = H003E2_A435INT_OT_NombreAsesor[0];
               n435INT_OT_NombreAsesor = H003E2_n435INT_OT_NombreAsesor[0];
               AssignAttri(sPrefix, false, "A435INT_OT_NombreAsesor", A435INT_OT_NombreAsesor);
               A581INT_OT_TipoHomologado = H003E2_A581INT_OT_TipoHomologado[0];
               n581INT_OT_TipoHomologado = H003E2_n581INT_OT_TipoHomologado[0];
               AssignAttri(sPrefix, false, "A581INT_OT_TipoHomologado", A581INT_OT_TipoHomologado);
               A989OTDestinosID = H003E2_A989OTDestinosID[0];
               n989OTDestinosID = H003E2_n989OTDestinosID[0];
               // Integer codes are published with no decimals. This one and the SII code use width
               // 4, the folio uses 12, the year uses 4 and the mileage uses 6.
               AssignAttri(sPrefix, false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
               A444INT_OT_Tipo = H003E2_A444INT_OT_Tipo[0];
               n444INT_OT_Tipo = H003E2_n444INT_OT_Tipo[0];
               AssignAttri(sPrefix, false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
               A961INT_SIIFecha = H003E2_A961INT_SIIFecha[0];
               n961INT_SIIFecha = H003E2_n961INT_SIIFecha[0];
               AssignAttri(sPrefix, false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
               A548INT_SIIFolio = H003E2_A548INT_SIIFolio[0];
               n548INT_SIIFolio = H003E2_n548INT_SIIFolio[0];
               AssignAttri(sPrefix, false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
               A547INT_SIICodigo = H003E2_A547INT_SIICodigo[0];
               n547INT_SIICodigo = H003E2_n547INT_SIICodigo[0];
               AssignAttri(sPrefix, false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
               A442INT_TotalInsumosPanol = H003E2_A442INT_TotalInsumosPanol[0];
               n442INT_TotalInsumosPanol = H003E2_n442INT_TotalInsumosPanol[0];
               AssignAttri(sPrefix, false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
               A433INT_FechaCreacion = H003E2_A433INT_FechaCreacion[0];
               n433INT_FechaCreacion = H003E2_n433INT_FechaCreacion[0];
               AssignAttri(sPrefix, false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/9999"));
               A432INT_Version = H003E2_A432INT_Version[0];
               n432INT_Version = H003E2_n432INT_Version[0];
               AssignAttri(sPrefix, false, "A432INT_Version", A432INT_Version);
               A431INT_CodigoModelo = H003E2_A431INT_CodigoModelo[0];
               n431INT_CodigoModelo = H003E2_n431INT_CodigoModelo[0];
               AssignAttri(sPrefix, false, "A431INT_CodigoModelo", A431INT_CodigoModelo);
               A430INT_AnoAaK = H003E2_A430INT_AnoAaK[0];
               n430INT_AnoAaK = H003E2_n430INT_AnoAaK[0];
               AssignAttri(sPrefix, false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
               A429INT_CodigoMarca = H003E2_A429INT_CodigoMarca[0];
               n429INT_CodigoMarca = H003E2_n429INT_CodigoMarca[0];
               AssignAttri(sPrefix, false, "A429INT_CodigoMarca", A429INT_CodigoMarca);
               A428INT_Kilometraje = H003E2_A428INT_Kilometraje[0];
               n428INT_Kilometraje = H003E2_n428INT_Kilometraje[0];
               AssignAttri(sPrefix, false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
               A427INT_Patente = H003E2_A427INT_Patente[0];
               n427INT_Patente = H003E2_n427INT_Patente[0];
               AssignAttri(sPrefix, false, "A427INT_Patente", A427INT_Patente);
               A1211INT_TGT_ColorExt = H003E2_A1211INT_TGT_ColorExt[0];
               n1211INT_TGT_ColorExt = H003E2_n1211INT_TGT_ColorExt[0];
               AssignAttri(sPrefix, false, "A1211INT_TGT_ColorExt", A1211INT_TGT_ColorExt);
               A1210INT_TGT_Grupo = H003E2_A1210INT_TGT_Grupo[0];
               n1210INT_TGT_Grupo = H003E2_n1210INT_TGT_Grupo[0];
               AssignAttri(sPrefix, false, "A1210INT_TGT_Grupo", A1210INT_TGT_Grupo);
               A1209INT_TGT_ModeloDesc = H003E2_A1209INT_TGT_ModeloDesc[0];
               n1209INT_TGT_ModeloDesc = H003E2_n1209INT_TGT_ModeloDesc[0];
               AssignAttri(sPrefix, false, "A1209INT_TGT_ModeloDesc", A1209INT_TGT_ModeloDesc);
               A1208INT_TGT_Comision = H003E2_A1208INT_TGT_Comision[0];
               n1208INT_TGT_Comision = H003E2_n1208INT_TGT_Comision[0];
               AssignAttri(sPrefix, false, "A1208INT_TGT_Comision", A1208INT_TGT_Comision);
               A1207INT_TGT_VFABFAB = H003E2_A1207INT_TGT_VFABFAB[0];
               n1207INT_TGT_VFABFAB = H003E2_n1207INT_TGT_VFABFAB[0];
               AssignAttri(sPrefix, false, "A1207INT_TGT_VFABFAB", A1207INT_TGT_VFABFAB);
               A1206INT_TGT_Motor = H003E2_A1206INT_TGT_Motor[0];
               n1206INT_TGT_Motor = H003E2_n1206INT_TGT_Motor[0];
               AssignAttri(sPrefix, false, "A1206INT_TGT_Motor", A1206INT_TGT_Motor);
               A1205INT_TGT_Color = H003E2_A1205INT_TGT_Color[0];
               n1205INT_TGT_Color = H003E2_n1205INT_TGT_Color[0];
               AssignAttri(sPrefix, false, "A1205INT_TGT_Color", A1205INT_TGT_Color);
               A1204INT_TGT_Version = H003E2_A1204INT_TGT_Version[0];
               n1204INT_TGT_Version = H003E2_n1204INT_TGT_Version[0];
               AssignAttri(sPrefix, false, "A1204INT_TGT_Version", A1204INT_TGT_Version);
               A1203INT_TGT_AaK = H003E2_A1203INT_TGT_AaK[0];
               n1203INT_TGT_AaK = H003E2_n1203INT_TGT_AaK[0];
               AssignAttri(sPrefix, false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/9999"));
               A1202INT_TGT_Modelo = H003E2_A1202INT_TGT_Modelo[0];
               n1202INT_TGT_Modelo = H003E2_n1202INT_TGT_Modelo[0];
               AssignAttri(sPrefix, false, "A1202INT_TGT_Modelo", A1202INT_TGT_Modelo);
               A1201INT_TGT_Marca = H003E2_A1201INT_TGT_Marca[0];
               n1201INT_TGT_Marca = H003E2_n1201INT_TGT_Marca[0];
               AssignAttri(sPrefix, false, "A1201INT_TGT_Marca", A1201INT_TGT_Marca);
               A426INT_VIN = H003E2_A426INT_VIN[0];
               n426INT_VIN = H003E2_n426INT_VIN[0];
               AssignAttri(sPrefix, false, "A426INT_VIN", A426INT_VIN);
               A425INT_Ciudad = H003E2_A425INT_Ciudad[0];
               n425INT_Ciudad = H003E2_n425INT_Ciudad[0];
               AssignAttri(sPrefix, false, "A425INT_Ciudad", A425INT_Ciudad);
               A424INT_Comuna = H003E2_A424INT_Comuna[0];
               n424INT_Comuna = H003E2_n424INT_Comuna[0];
               AssignAttri(sPrefix, false, "A424INT_Comuna", A424INT_Comuna);
               A817INT_Tratamiento = H003E2_A817INT_Tratamiento[0];
               n817INT_Tratamiento = H003E2_n817INT_Tratamiento[0];
               AssignAttri(sPrefix, false, "A817INT_Tratamiento", A817INT_Tratamiento);
               A423INT_DireccionCompleta = H003E2_A423INT_DireccionCompleta[0];
               n423INT_DireccionCompleta = H003E2_n423INT_DireccionCompleta[0];
               AssignAttri(sPrefix, false, "A423INT_DireccionCompleta", A423INT_DireccionCompleta);
               A422INT_TelefonoCelular = H003E2_A422INT_TelefonoCelular[0];
               n422INT_TelefonoCelular = H003E2_n422INT_TelefonoCelular[0];
               AssignAttri(sPrefix, false, "A422INT_TelefonoCelular", A422INT_TelefonoCelular);
               A421INT_TelefonoFijo = H003E2_A421INT_TelefonoFijo[0];
               n421INT_TelefonoFijo = H003E2_n421INT_TelefonoFijo[0];
               AssignAttri(sPrefix, false, "A421INT_TelefonoFijo", A421INT_TelefonoFijo);
               A420INT_Correo = H003E2_A420INT_Correo[0];
               n420INT_Correo = H003E2_n420INT_Correo[0];
               AssignAttri(sPrefix, false, "A420INT_Correo", A420INT_Correo);
               A577INT_Giro = H003E2_A577INT_Giro[0];
               n577INT_Giro = H003E2_n577INT_Giro[0];
               AssignAttri(sPrefix, false, "A577INT_Giro", A577INT_Giro);
               A419INT_NombreEmpresa = H003E2_A419INT_NombreEmpresa[0];
               n419INT_NombreEmpresa = H003E2_n419INT_NombreEmpresa[0];
               AssignAttri(sPrefix, false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
               A418INT_Apellidos = H003E2_A418INT_Apellidos[0];
               n418INT_Apellidos = H003E2_n418INT_Apellidos[0];
               AssignAttri(sPrefix, false, "A418INT_Apellidos", A418INT_Apellidos);
               A546INT_ClienteNORA = H003E2_A546INT_ClienteNORA[0];
               n546INT_ClienteNORA = H003E2_n546INT_ClienteNORA[0];
               AssignAttri(sPrefix, false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
               A417INT_Nombres = H003E2_A417INT_Nombres[0];
               n417INT_Nombres = H003E2_n417INT_Nombres[0];
               AssignAttri(sPrefix, false, "A417INT_Nombres", A417INT_Nombres);
               A962INT_VELRANEXEmpresa = H003E2_A962INT_VELRANEXEmpresa[0];
               n962INT_VELRANEXEmpresa = H003E2_n962INT_VELRANEXEmpresa[0];
               AssignAttri(sPrefix, false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
               A960INT_VELRANEXNombre = H003E2_A960INT_VELRANEXNombre[0];
               n960INT_VELRANEXNombre = H003E2_n960INT_VELRANEXNombre[0];
               AssignAttri(sPrefix, false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
               /* Execute user event: E123E2 */
               E123E2 ();
               break;
            }
            // The cursor is closed whether or not a row was found. WB3E0 then renders with
            // whatever values the fields hold.
            pr_default.close(0);
            WB3E0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes3E2( )
      {
      }

      /// <summary>
      /// Sets the same program name and error reset as initialize_formulas, then normalizes the
      /// combo values. It is reached from clear_multi_value_controls only for Ajax requests.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV17Pgmname = "GARNERENGeneral";
         context.Gx_err = 0;
         fix_multi_value_controls();
      }
   }
}
