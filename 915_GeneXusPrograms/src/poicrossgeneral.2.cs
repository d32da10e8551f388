/*
 * Displays one order record in a web page or in a component embedded inside another page. The
 * record is read by dealer number, order number and suborder. START8X2 resets the render state,
 * reads the posted event name and runs startup once. EVT8X2 then parses that name and dispatches
 * to the start or load handlers. PA8X2 prepares the session cookie and controls once per instance.
 * Refresh and RF8X2 read the first matching row, push every field to the client through
 * AssignAttri, run the load handler and render. An empty sPrefix means the page is top-level; a
 * non-empty one marks an embedded component whose events carry that prefix.
 */
namespace GeneXus.Programs {
    using System;
    using System.Web.UI;
    using System.Web;
    using System.Web.SessionState;
    using System.Xml.Serialization;
    using GeneXus.Configuration;
    using GeneXus.Http;
    using GeneXus.Utils;
    public partial class poicrossgeneral : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Begins a request pass: clears the render flags, captures the event name for top-level
        /// pages, and triggers startup when allowed.
        /// </summary>
        protected void START8X2()
        {
            // Reset per pass so earlier rendering state does not carry into this request's output.
            this.wbLoad = false;
            this.wbEnd = (short)(0);
            this.wbStart = (short)(0);
            // Only a top-level page sets page metadata and the context flags; an embedded
            // component relies on its host page having done this.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // SPA requests skip the metadata items, because only part of the page is being
               // replaced.
               if ( ! this.context.isSpaRequest() )
               {
                  if ( this.context.ExposeMetadata() )
                  {
                     ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
                  }
                  ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).addItem("description", "POICross General", 0) ;
               }
               // Clears the redirect target, the user-return code and the handled flag, so EVT8X2
               // starts with no event marked as processed.
               this.context.wjLoc = "" ;
               this.context.nUserReturn = (short)(0) ;
               this.context.wbHandled = (short)(0) ;
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sXEvt = this.cgiGet( "_EventName");
               }
            }
            wbErr = false;
            // Startup runs here for top-level pages, or for a component when nDraw is 1; a zero
            // nDoneStart gates the call so STRUP8X0 is not repeated within this pass.
            if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
            {
               if ( nDoneStart == 0 )
               {
                  STRUP8X0( ) ;
               }
            }
         }

         /// <summary>
         /// START8X2 must run first: EVT8X2 reads the wbErr, wbHandled and nUserReturn values that
         /// it resets.
         /// </summary>
         protected void WS8X2()
         {
            START8X2( ) ;
            EVT8X2( ) ;
         }

         /// <summary>
         /// Parses the posted event name and runs the matching handler. Events are only processed
         /// on POST requests, and never on the request that just created this component.
         /// </summary>
         protected void EVT8X2()
         {
             // Re-read on each call, so the prefix check below uses the current request's event
             // name.
             sXEvt = this.cgiGet( "_EventName");
             // A component handles an event only when its prefix occurs somewhere in the event
             // name. A top-level page, with an empty prefix, accepts any event.
             if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! this.GetJustCreated() ) && ( StringUtil.StrCmp(this.context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // Nothing is dispatched once a redirect is pending, the user has returned, or an
               // error was flagged during startup.
               if ( ( !this.context.WillRedirect() && this.context.nUserReturn != 1 ) && ! wbErr )
               {
                  if ( this.context.wbHandled == 0 )
                  {
                     // Only a top-level page reloads sEvt and the grid and row ids here; an
                     // embedded component uses whatever sEvt already holds.
                     if ( StringUtil.Len( sPrefix) == 0 )
                     {
                        sEvt = this.cgiGet( "_EventName");
                        EvtGridId = this.cgiGet( "_EventGridId");
                        EvtRowId = this.cgiGet( "_EventRowId");
                     }
                     // The event string is a one-character type followed by a name and a trailing
                     // dot. For example, "ESTART." gives type "E" and remainder "START.", and
                     // stripping the dot leaves "START".
                     if ( StringUtil.Len( sEvt) > 0 )
                     {
                        sEvtType = StringUtil.Left( sEvt, 1);
                        // Drops the type character; the length check above keeps this from running
                        // on an empty string.
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // sEvtType is reused to hold the last character, so only names ending
                           // in "." are treated as dispatchable events.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 // An embedded component may not have run startup in START8X2, so
                                 // it does so lazily before its first handled event.
                                 if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                 {
                                    STRUP8X0( ) ;
                                 }
                                 if ( ! this.context.WillRedirect() && this.context.nUserReturn != 1 )
                                 {
                                    // The event is marked handled before its action runs, even
                                    // when wbErr later stops the action itself.
                                    this.context.wbHandled = (short)(1) ;
                                    if ( ! wbErr )
                                    {
                                       this.dynload_actions( ) ;
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                 {
                                    STRUP8X0( ) ;
                                 }
                                 if ( ! this.context.WillRedirect() && this.context.nUserReturn != 1 )
                                 {
                                    this.context.wbHandled = (short)(1) ;
                                    if ( ! wbErr )
                                    {
                                       this.dynload_actions( ) ;
                                       // User start handler; it runs after dynload_actions and
                                       // only when no error was raised.
                                       E118X2 ();
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                 {
                                    STRUP8X0( ) ;
                                 }
                                 if ( ! this.context.WillRedirect() && this.context.nUserReturn != 1 )
                                 {
                                    this.context.wbHandled = (short)(1) ;
                                    if ( ! wbErr )
                                    {
                                       this.dynload_actions( ) ;
                                       // User load handler. RF8X2 also calls it after reading the
                                       // record, so it can run twice in a request that posts LOAD
                                       // and then refreshes.
                                       E128X2 ();
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                 {
                                    STRUP8X0( ) ;
                                 }
                                 if ( ! this.context.WillRedirect() && this.context.nUserReturn != 1 )
                                 {
                                    this.context.wbHandled = (short)(1) ;
                                    if ( ! wbErr )
                                    {
                                       if ( ! wbErr )
                                       {
                                          // Clearing Rfr0gs on ENTER records that this pass was
                                          // not started as a refresh.
                                          Rfr0gs = false ;
                                       }
                                       this.dynload_actions( ) ;
                                    }
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                 {
                                    STRUP8X0( ) ;
                                 }
                                 if ( ! this.context.WillRedirect() && this.context.nUserReturn != 1 )
                                 {
                                    this.context.wbHandled = (short)(1) ;
                                    if ( ! wbErr )
                                    {
                                       this.dynload_actions( ) ;
                                    }
                                 }
                                 // LSCR calls dynload_actions again here, outside the redirect and
                                 // error guard.
                                 this.dynload_actions( ) ;
                              }
                           }
                        }
                        // Any non-empty event string ends up marked handled, whether or not one of
                        // the names above matched.
                        this.context.wbHandled = (short)(1) ;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Ends the request: it refreshes the data and closes the form, unless a redirect is
         /// already in progress.
         /// </summary>
         protected void WE8X2()
         {
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // Set before Refresh so the handlers it triggers can tell that this pass is a
               // refresh.
               Rfr0gs = (bool)(true);
               Refresh( ) ;
               // Checked again because Refresh, through the load handler, may have requested a
               // redirect; the form is not closed in that case.
               if ( ! GxWebStd.gx_redirect( context) )
               {
                  this.RenderHtmlCloseForm8X2( ) ;
               }
            }
         }

         /// <summary>
         /// One-time preparation for each instance, guarded by nDonePA: component properties, the
         /// session cookie, the session key and the web controls.
         /// </summary>
         protected void PA8X2()
         {
            if ( nDonePA == 0 )
            {
               if ( StringUtil.Len( sPrefix) != 0 )
               {
                  // Embedded components initialize their own properties, because they are not set
                  // up the way a top-level page is.
                  initialize_properties( ) ;
               }
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // Only a top-level page creates the session cookie, and only when it is missing
                  // or blank. Its value is the encryption key, encrypted with the server key.
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( this.context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = this.context.SetCookie( "GX_SESSION_ID", this.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(this.context.GetHttpSecure( )));
                  }
               }
               // GXKey is recovered by decrypting the cookie with the server key, so it matches
               // the key that was stored when the cookie was created.
               GXKey = this.Decrypt64( this.context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               // The current JS output state is saved so it can be restored after the controls are
               // initialized.
               toggleJsOutput = isJsOutputEnabled( );
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     // During SPA requests, JS output is switched off while init_web_controls
                     // runs.
                     disableJsOutput();
                  }
               }
               init_web_controls( ) ;
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // JS output is turned back on only if it was on before, so a state disabled
                  // elsewhere stays disabled.
                  if ( toggleJsOutput )
                  {
                     if ( context.isSpaRequest( ) )
                     {
                        enableJsOutput();
                     }
                  }
               }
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
         /// On Ajax requests, re-applies the formulas and the combo normalization before RF8X2
         /// runs; on other requests it does nothing. On the Ajax path fix_multi_value_controls
         /// therefore runs twice per refresh.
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
         /// Keeps A1377POI_Homologado consistent with the combo's allowed values and, on Ajax,
         /// sends the combo's state to the client.
         /// </summary>
         protected void fix_multi_value_controls( )
         {
            if ( cmbPOI_Homologado.ItemCount > 0 )
            {
               // The value is formatted as a one-digit string, passed through getValidValue, and
               // parsed back into a number. For example, 1 becomes "1" and then 1 again if the
               // combo accepts it.
               A1377POI_Homologado = (short)(NumberUtil.Val( cmbPOI_Homologado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0))), "."));
               // Marks the attribute as non-null, since it now holds a combo-derived value.
               n1377POI_Homologado = false;
               AssignAttri(sPrefix, false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
            }
            if ( context.isAjaxRequest( ) )
            {
               // On Ajax the combo's selected value and its full item list are re-sent, so the
               // client control matches the server value.
               cmbPOI_Homologado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
               AssignProp(sPrefix, false, cmbPOI_Homologado_Internalname, "Values", cmbPOI_Homologado.ToJavascriptSource(), true);
            }
         }

         /// <summary>
         /// Public entry point for redrawing: it sends the integrity hashes, reloads the data
         /// through RF8X2, and adds footer hashes only in full-Ajax mode.
         /// </summary>
         public void Refresh( )
         {
            send_integrity_hashes( ) ;
            RF8X2( ) ;
            if ( this.isFullAjaxMode( ) )
            {
                send_integrity_footer_hashes( ) ;
            }
         }

         /// <summary>
         /// Resets the program name and the error code at the start of each load pass, so earlier
         /// errors do not affect this one.
         /// </summary>
         protected void initialize_formulas( )
         {
            /* GeneXus formulas */
            AV14Pgmname = "POICrossGeneral";
            context.Gx_err = 0;
         }

         /// <summary>
         /// Loads and displays the record: formulas and combo values come first, then the database
         /// read, then the load handler, then rendering through WB8X0.
         /// </summary>
         protected void RF8X2( )
         {
            initialize_formulas( ) ;
            clear_multi_value_controls( ) ;
            // This flag is true only while the combo is being normalized, marking that controls
            // are being refreshed rather than edited.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls( ) ;
            gxdyncontrolsrefreshing = false;
            // The database read and the rendering are both skipped when a redirect is pending or
            // the user has returned.
            if ( ! ( this.context.WillRedirect() || ( this.context.nUserReturn == 1 ) ) )
            {
               /* Using cursor H008X2 */
               pr_default.execute(0, new Object[] {A1331POI_dealer_number, A1332POI_order_number, A1371POI_suborder});
               // The loop ends after its first pass because of the break below, so at most one row
               // is shown. If the cursor reports status 101 straight away, no attribute changes.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Each field follows the same three steps: copy the value from the cursor
                  // buffer, copy its null indicator into the matching n flag, then send the
                  // formatted text to the client with AssignAttri.
                  A1379POI_order_type_mode = H008X2_A1379POI_order_type_mode[0];
                  n1379POI_order_type_mode = H008X2_n1379POI_order_type_mode[0];
                  AssignAttri(sPrefix, false, "A1379POI_order_type_mode", A1379POI_order_type_mode);
                  A1377POI_Homologado = H008X2_A1377POI_Homologado[0];
                  n1377POI_Homologado = H008X2_n1377POI_Homologado[0];
                  AssignAttri(sPrefix, false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
                  A1369POI_recipt_number = H008X2_A1369POI_recipt_number[0];
                  n1369POI_recipt_number = H008X2_n1369POI_recipt_number[0];
                  AssignAttri(sPrefix, false, "A1369POI_recipt_number", A1369POI_recipt_number);
                  A1368POI_Bruto = H008X2_A1368POI_Bruto[0];
                  n1368POI_Bruto = H008X2_n1368POI_Bruto[0];
                  // Amounts are sent with LTrimStr using a length of 12 and 2 decimals, so 1234.5
                  // is sent as "1234.50".
                  AssignAttri(sPrefix, false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
                  A1367POI_Neto = H008X2_A1367POI_Neto[0];
                  n1367POI_Neto = H008X2_n1367POI_Neto[0];
                  AssignAttri(sPrefix, false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
                  A1366POI_discount = H008X2_A1366POI_discount[0];
                  n1366POI_discount = H008X2_n1366POI_discount[0];
                  AssignAttri(sPrefix, false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
                  A1352POI_Panol = H008X2_A1352POI_Panol[0];
                  n1352POI_Panol = H008X2_n1352POI_Panol[0];
                  AssignAttri(sPrefix, false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
                  A1365POI_Other = H008X2_A1365POI_Other[0];
                  n1365POI_Other = H008X2_n1365POI_Other[0];
                  AssignAttri(sPrefix, false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
                  A1364POI_Spare_part_Lub = H008X2_A1364POI_Spare_part_Lub[0];
                  n1364POI_Spare_part_Lub = H008X2_n1364POI_Spare_part_Lub[0];
                  AssignAttri(sPrefix, false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
                  A1363POI_Spare_part = H008X2_A1363POI_Spare_part[0];
                  n1363POI_Spare_part = H008X2_n1363POI_Spare_part[0];
                  AssignAttri(sPrefix, false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
                  A1362POI_Labor = H008X2_A1362POI_Labor[0];
                  n1362POI_Labor = H008X2_n1362POI_Labor[0];
                  AssignAttri(sPrefix, false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
                  A1361POI_worker_name = H008X2_A1361POI_worker_name[0];
                  n1361POI_worker_name = H008X2_n1361POI_worker_name[0];
                  AssignAttri(sPrefix, false, "A1361POI_worker_name", A1361POI_worker_name);
                  A1360POI_service_advisor_name = H008X2_A1360POI_service_advisor_name[0];
                  n1360POI_service_advisor_name = H008X2_n1360POI_service_advisor_name[0];
                  AssignAttri(sPrefix, false, "A1360POI_service_advisor_name", A1360POI_service_advisor_name);
                  A1376POI_Syvevel_Bruto = H008X2_A1376POI_Syvevel_Bruto[0];
                  n1376POI_Syvevel_Bruto = H008X2_n1376POI_Syvevel_Bruto[0];
                  AssignAttri(sPrefix, false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
                  A1375POI_Syvevel_Neto = H008X2_A1375POI_Syvevel_Neto[0];
                  n1375POI_Syvevel_Neto = H008X2_n1375POI_Syvevel_Neto[0];
                  AssignAttri(sPrefix, false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
                  A1374POI_Syvevel_Descuento = H008X2_A1374POI_Syvevel_Descuento[0];
                  n1374POI_Syvevel_Descuento = H008X2_n1374POI_Syvevel_Descuento[0];
                  AssignAttri(sPrefix, false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
                  A1359POI_Syvevel_TipoSII = H008X2_A1359POI_Syvevel_TipoSII[0];
                  n1359POI_Syvevel_TipoSII = H008X2_n1359POI_Syvevel_TipoSII[0];
                  AssignAttri(sPrefix, false, "A1359POI_Syvevel_TipoSII", A1359POI_Syvevel_TipoSII);
                  A1358POI_Syvevel_CarAdvisor = H008X2_A1358POI_Syvevel_CarAdvisor[0];
                  n1358POI_Syvevel_CarAdvisor = H008X2_n1358POI_Syvevel_CarAdvisor[0];
                  AssignAttri(sPrefix, false, "A1358POI_Syvevel_CarAdvisor", A1358POI_Syvevel_CarAdvisor);
                  A1357POI_Syvevel_FechaSII = H008X2_A1357POI_Syvevel_FechaSII[0];
                  n1357POI_Syvevel_FechaSII = H008X2_n1357POI_Syvevel_FechaSII[0];
                  // Dates are formatted with the "99/99/9999" picture before being sent.
                  AssignAttri(sPrefix, false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
                  A1356POI_Syvevel_FolioSII = H008X2_A1356POI_Syvevel_FolioSII[0];
                  n1356POI_Syvevel_FolioSII = H008X2_n1356POI_Syvevel_FolioSII[0];
                  // The folio is sent as a whole number of up to 10 digits, and the code below as
                  // up to 3 digits.
                  AssignAttri(sPrefix, false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
                  A1355POI_Syvevel_CodeSII = H008X2_A1355POI_Syvevel_CodeSII[0];
                  n1355POI_Syvevel_CodeSII = H008X2_n1355POI_Syvevel_CodeSII[0];
                  AssignAttri(sPrefix, false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
                  A1354POI_Syvevel_Giro = H008X2_A1354POI_Syvevel_Giro[0];
                  n1354POI_Syvevel_Giro = H008X2_n1354POI_Syvevel_Giro[0];
                  AssignAttri(sPrefix, false, "A1354POI_Syvevel_Giro", A1354POI_Syvevel_Giro);
                  A1353POI_Syvevel_TipoDocto = H008X2_A1353POI_Syvevel_TipoDocto[0];
                  n1353POI_Syvevel_TipoDocto = H008X2_n1353POI_Syvevel_TipoDocto[0];
                  AssignAttri(sPrefix, false, "A1353POI_Syvevel_TipoDocto", A1353POI_Syvevel_TipoDocto);
                  A1351POI_model_designation = H008X2_A1351POI_model_designation[0];
                  n1351POI_model_designation = H008X2_n1351POI_model_designation[0];
                  AssignAttri(sPrefix, false, "A1351POI_model_designation", A1351POI_model_designation);
                  A1350POI_model_code = H008X2_A1350POI_model_code[0];
                  n1350POI_model_code = H008X2_n1350POI_model_code[0];
                  AssignAttri(sPrefix, false, "A1350POI_model_code", A1350POI_model_code);
                  A1349POI_first_registration_date = H008X2_A1349POI_first_registration_date[0];
                  n1349POI_first_registration_date = H008X2_n1349POI_first_registration_date[0];
                  AssignAttri(sPrefix, false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
                  A1348POI_brand = H008X2_A1348POI_brand[0];
                  n1348POI_brand = H008X2_n1348POI_brand[0];
                  AssignAttri(sPrefix, false, "A1348POI_brand", A1348POI_brand);
                  A1347POI_mileage = H008X2_A1347POI_mileage[0];
                  n1347POI_mileage = H008X2_n1347POI_mileage[0];
                  AssignAttri(sPrefix, false, "A1347POI_mileage", A1347POI_mileage);
                  A1346POI_license_plate = H008X2_A1346POI_license_plate[0];
                  n1346POI_license_plate = H008X2_n1346POI_license_plate[0];
                  AssignAttri(sPrefix, false, "A1346POI_license_plate", A1346POI_license_plate);
                  A1345POI_customer_city = H008X2_A1345POI_customer_city[0];
                  n1345POI_customer_city = H008X2_n1345POI_customer_city[0];
                  AssignAttri(sPrefix, false, "A1345POI_customer_city", A1345POI_customer_city);
                  A1344POI_customer_salutation = H008X2_A1344POI_customer_salutation[0];
                  n1344POI_customer_salutation = H008X2_n1344POI_customer_salutation[0];
                  AssignAttri(sPrefix, false, "A1344POI_customer_salutation", A1344POI_customer_salutation);
                  A1343POI_customer_address = H008X2_A1343POI_customer_address[0];
                  n1343POI_customer_address = H008X2_n1343POI_customer_address[0];
                  AssignAttri(sPrefix, false, "A1343POI_customer_address", A1343POI_customer_address);
                  A1342POI_customer_phone = H008X2_A1342POI_customer_phone[0];
                  n1342POI_customer_phone = H008X2_n1342POI_customer_phone[0];
                  AssignAttri(sPrefix, false, "A1342POI_customer_phone", A1342POI_customer_phone);
                  A1341POI_vin = H008X2_A1341POI_vin[0];
                  n1341POI_vin = H008X2_n1341POI_vin[0];
                  AssignAttri(sPrefix, false, "A1341POI_vin", A1341POI_vin);
                  A1340POI_UploadHora = H008X2_A1340POI_UploadHora[0];
                  n1340POI_UploadHora = H008X2_n1340POI_UploadHora[0];
                  AssignAttri(sPrefix, false, "A1340POI_UploadHora", A1340POI_UploadHora);
                  A1339POI_UploadFecha = H008X2_A1339POI_UploadFecha[0];
                  n1339POI_UploadFecha = H008X2_n1339POI_UploadFecha[0];
                  AssignAttri(sPrefix, false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
                  A1338POI_recipt_date = H008X2_A1338POI_recipt_date[0];
                  n1338POI_recipt_date = H008X2_n1338POI_recipt_date[0];
                  AssignAttri(sPrefix, false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
                  A1337POI_reception_date = H008X2_A1337POI_reception_date[0];
                  n1337POI_reception_date = H008X2_n1337POI_reception_date[0];
                  AssignAttri(sPrefix, false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
                  A1336POI_customer_email = H008X2_A1336POI_customer_email[0];
                  n1336POI_customer_email = H008X2_n1336POI_customer_email[0];
                  AssignAttri(sPrefix, false, "A1336POI_customer_email", A1336POI_customer_email);
                  A1372POI_company_name = H008X2_A1372POI_company_name[0];
                  n1372POI_company_name = H008X2_n1372POI_company_name[0];
                  AssignAttri(sPrefix, false, "A1372POI_company_name", A1372POI_company_name);
                  A1335POI_customer_surname = H008X2_A1335POI_customer_surname[0];
                  n1335POI_customer_surname = H008X2_n1335POI_customer_surname[0];
                  AssignAttri(sPrefix, false, "A1335POI_customer_surname", A1335POI_customer_surname);
                  A1334POI_customer_first_name = H008X2_A1334POI_customer_first_name[0];
                  n1334POI_customer_first_name = H008X2_n1334POI_customer_first_name[0];
                  AssignAttri(sPrefix, false, "A1334POI_customer_first_name", A1334POI_customer_first_name);
                  A1333POI_customer_tax_number_rut = H008X2_A1333POI_customer_tax_number_rut[0];
                  n1333POI_customer_tax_number_rut = H008X2_n1333POI_customer_tax_number_rut[0];
                  AssignAttri(sPrefix, false, "A1333POI_customer_tax_number_rut", A1333POI_customer_tax_number_rut);
                  A1370POI_client_number = H008X2_A1370POI_client_number[0];
                  n1370POI_client_number = H008X2_n1370POI_client_number[0];
                  AssignAttri(sPrefix, false, "A1370POI_client_number", A1370POI_client_number);
                  A1378POI_order_mode = H008X2_A1378POI_order_mode[0];
                  n1378POI_order_mode = H008X2_n1378POI_order_mode[0];
                  AssignAttri(sPrefix, false, "A1378POI_order_mode", A1378POI_order_mode);
                  A1373POI_order_date = H008X2_A1373POI_order_date[0];
                  n1373POI_order_date = H008X2_n1373POI_order_date[0];
                  AssignAttri(sPrefix, false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
                  /* Execute user event: e128x2 */
                  E128X2 ();
                  break;
               }
               // The cursor is closed whether or not a row was found, then the page body is
               // written.
               pr_default.close(0);
               WB8X0( ) ;
            }
         }

         protected void send_integrity_lvl_hashes8X2( )
         {
         }

         /// <summary>
         /// Used on the Ajax path of clear_multi_value_controls. It resets the program name and
         /// error code the same way initialize_formulas does, then normalizes the combo.
         /// </summary>
         protected void before_start_formulas( )
         {
            AV14Pgmname = "POICrossGeneral";
            context.Gx_err = 0;
            fix_multi_value_controls( ) ;
         }
    }
}
