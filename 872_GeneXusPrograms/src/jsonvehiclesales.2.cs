/*
 * Drives a web form that edits one vehicle-sales record. Process reads the posted event name and
 * dispatches it to the start routine (E11042), the after-transaction routine (E12042) or the enter
 * button. AfterTrn runs once a transaction has ended: it shows the closing message, runs E12042
 * and re-applies form setup. ZM0428 saves old values into Z-prefixed fields, taken either from the
 * first row of the T00043 arrays or from the current A attributes. standaloneNotModal and
 * standaloneModal, called in that order, copy the AV parameters into key attributes, lock or
 * unlock input fields and set a default country on insert.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Db;
   using GeneXus;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Search;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using System.Security.Cryptography;
   using GeneXus.WebControls;
   public partial class jsonvehiclesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decodes the posted event name: the first character is the event type and the rest is the
      /// name. Only type "E" names ending in "." are dispatched. For example, "ESTART." gives type
      /// "E" and the rest "START."; the last character is ".", so it is stripped to "START" and
      /// E11042 runs. Requests other than POST pass through with no event handling here.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name skips all dispatching and leaves wbHandled untouched.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the type character; the Right call keeps the remaining Len-1
               // characters as the name.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events are left for other handling and are not marked as handled here.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the name, which must be
                     // "." for the name to be matched.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing "." so the bare name can be compared, e.g. "AFTER
                        // TRN." becomes "AFTER TRN".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // Dynamic load actions run before the start routine, so any values they
                           // prepare are in place when E11042 loads the context.
                           dynload_actions( ) ;
                           E11042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12042 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode the enter event is marked handled but does nothing,
                           // so no save can start from a read-only form.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Every non-"M" event is marked handled, including type "E" names that match
                  // none of the three cases.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does nothing unless trnEnded is 1. The flag is reset to 0 after E12042, so a second call
      /// does not run the routine or show the message again. In insert mode InitAll0428 clears the
      /// variables for a new entry, and both standalone routines then run again so their defaults
      /// and field locks hold for the cleared form.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            // The message is shown only if it has text after right-trimming; a string of spaces
            // counts as empty.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E12042 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            // standaloneModal runs after standaloneNotModal because its country default checks
            // Gx_BScreen, which standaloneNotModal sets to 0.
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insert */
               InitAll0428( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared on every call, whether or not a transaction ended, so old message text is not
         // shown by a later call.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string, not a description of the record.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null; no content info is supplied for this object.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete button in every mode. In display or delete mode the form's attributes are
      /// also disabled, and in display mode the enter button is hidden too. Each change goes to the
      /// client through AssignProp, with the number turned into text by LTrimStr (width 5, no
      /// decimals), so 0 is sent as "0".
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
         if ( IsDsp( ) || IsDlt( ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0428( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation that found no errors. Delete mode gets the
      /// delete-confirmation message; every other mode gets the must-confirm message.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Runs validation before the record is accepted. BeforeValidate0428 runs first; if it sets
      /// AnyError, the later checks are skipped. In delete mode the delete controls run. In other
      /// modes the extended-table checks run, and their cursors are closed right after. AnyError is
      /// tested again because those checks can set it. IsConfirmed becomes 1 only if everything
      /// passed, and it is sent to the client as text of width 4.
      /// </summary>
      protected void CONFIRM_040( )
      {
         BeforeValidate0428( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0428( ) ;
            }
            else
            {
               CheckExtendedTable0428( ) ;
               CloseExtendedTableCursors0428( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has an empty body; calling it changes nothing.
      /// </summary>
      protected void ResetCaption040( )
      {
      }

      /// <summary>
      /// Loads the work context into AV11WWPContext and rebuilds AV14TrnContext from the XML stored
      /// in the web session under "TrnContext". E12042 later reads Callerondelete from
      /// AV14TrnContext, so this routine must run first for that check to see the caller's
      /// settings.
      /// </summary>
      protected void E11042( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
         ((GeneXus.Utils.GxUserType)(AV14TrnContext)).FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// Ends the transaction flow. After a delete, when the caller does not handle deletes itself,
      /// it redirects to the list page. In every case it then returns to the caller with no
      /// parameters, disables the form and sets nUserReturn to 1. returnInSub is cleared on entry
      /// and set to true only at the end.
      /// </summary>
      protected void E12042( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Both conditions are needed: the mode must be "DLT", and Callerondelete must be false.
         // Inserts, updates and deletes that the caller handles skip the redirect.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
         {
            // The form is disabled here as well as below; the redirect is issued before the return
            // parameters are set.
            CallWebObject(formatLink("jsonvehiclesalesww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Empty parameter and metadata arrays: nothing is passed back to the caller.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Saves old values into the Z fields, chosen by GX_JID. For 19 or 0, the non-key columns are
      /// saved; in non-insert modes they come from the first fetched row, and in insert mode from
      /// the current attributes. For -19, the keys (A9, A8, A1tbCountry, A2VELRANEXGrupoID) are
      /// saved along with all the columns. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM0428( short GX_JID )
      {
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, a row has been read into the T00043 arrays, and index 0 holds
            // that row's values.
            if ( ! IsIns( ) )
            {
               // The two key fields A9VSvtaSucursalId and A8VSRecordId are not saved in this
               // branch; only the -19 case copies them.
               Z99VSvtaEmpresaId = T00043_A99VSvtaEmpresaId[0] ;
               Z100VSvtaEmpresa = T00043_A100VSvtaEmpresa[0] ;
               Z101VSvtaSucursal = T00043_A101VSvtaSucursal[0] ;
               Z102VSvtaSucursalComuna = T00043_A102VSvtaSucursalComuna[0] ;
               Z103VSvtaVendedorId = T00043_A103VSvtaVendedorId[0] ;
               Z104VSvtaVendedorPaterno = T00043_A104VSvtaVendedorPaterno[0] ;
               Z105VSvtaVendedorMaterno = T00043_A105VSvtaVendedorMaterno[0] ;
               Z106VSvtaVendedorNombres = T00043_A106VSvtaVendedorNombres[0] ;
               Z107VSvtaNuevoUsado = T00043_A107VSvtaNuevoUsado[0] ;
               Z108VSvtaPatente = T00043_A108VSvtaPatente[0] ;
               Z109VSvtaVin = T00043_A109VSvtaVin[0] ;
               Z320VSvtaMarcaId = T00043_A320VSvtaMarcaId[0] ;
               Z110VSvtaMarca = T00043_A110VSvtaMarca[0] ;
               Z111VSvtaModelo = T00043_A111VSvtaModelo[0] ;
               Z112VSvtaVersion = T00043_A112VSvtaVersion[0] ;
               Z113VSvtaColor = T00043_A113VSvtaColor[0] ;
               Z114VSvtaBonos = T00043_A114VSvtaBonos[0] ;
               Z115VSvtaPrecioVenta = T00043_A115VSvtaPrecioVenta[0] ;
               Z116VSvtaGastos = T00043_A116VSvtaGastos[0] ;
               Z117VSvtaFechaEntrega = T00043_A117VSvtaFechaEntrega[0] ;
               Z118VSvtaFechaDocumento = T00043_A118VSvtaFechaDocumento[0] ;
               Z119VSvtaVentaCreditoSw = T00043_A119VSvtaVentaCreditoSw[0] ;
               Z120VSvtaSeguroSw = T00043_A120VSvtaSeguroSw[0] ;
               Z121VSvtaPartePagoMarca = T00043_A121VSvtaPartePagoMarca[0] ;
               Z122VSvtaPartePagoModelo = T00043_A122VSvtaPartePagoModelo[0] ;
               Z123VSvtaPartePagoAgno = T00043_A123VSvtaPartePagoAgno[0] ;
               Z124VSvtaPartePagoPatente = T00043_A124VSvtaPartePagoPatente[0] ;
               Z125VSvtaPartePagoValorToma = T00043_A125VSvtaPartePagoValorToma[0] ;
               Z126VSvtaCodigoUnidad = T00043_A126VSvtaCodigoUnidad[0] ;
               Z127VSvtaClienteRut = T00043_A127VSvtaClienteRut[0] ;
               Z128VSvtaClienteRutDigVer = T00043_A128VSvtaClienteRutDigVer[0] ;
               Z129VSvtaClienteCodigo_Extranjero = T00043_A129VSvtaClienteCodigo_Extranjero[0] ;
               Z130VSvtaClienteRazonSocial = T00043_A130VSvtaClienteRazonSocial[0] ;
               Z131VSvtaClientePaterno = T00043_A131VSvtaClientePaterno[0] ;
               Z132VSvtaClienteMaterno = T00043_A132VSvtaClienteMaterno[0] ;
               Z133VSvtaClienteNombres = T00043_A133VSvtaClienteNombres[0] ;
               Z134VSvtaClienteSexo = T00043_A134VSvtaClienteSexo[0] ;
               Z135VSvtaClienteGiro = T00043_A135VSvtaClienteGiro[0] ;
               Z136VSvtaClienteMail = T00043_A136VSvtaClienteMail[0] ;
               Z137VSvtaClienteFechaNacimiento = T00043_A137VSvtaClienteFechaNacimiento[0] ;
               Z138VSvtaClienteComunaId = T00043_A138VSvtaClienteComunaId[0] ;
               Z139VSvtaClienteComuna = T00043_A139VSvtaClienteComuna[0] ;
               Z140VSvtaClienteCiudadId = T00043_A140VSvtaClienteCiudadId[0] ;
               Z141VSvtaClienteCiudad = T00043_A141VSvtaClienteCiudad[0] ;
               Z142VSvtaClienteDireccion = T00043_A142VSvtaClienteDireccion[0] ;
               Z143VSvtaClienteFonoComercial = T00043_A143VSvtaClienteFonoComercial[0] ;
               Z144VSvtaClienteFonoParticular = T00043_A144VSvtaClienteFonoParticular[0] ;
               Z145VSvtaClienteFonoCelular = T00043_A145VSvtaClienteFonoCelular[0] ;
               Z146VSvtaContactoPaterno = T00043_A146VSvtaContactoPaterno[0] ;
               Z147VSvtaContactoMaterno = T00043_A147VSvtaContactoMaterno[0] ;
               Z148VSvtaContactoNombres = T00043_A148VSvtaContactoNombres[0] ;
               Z149VSvtaContactoFono = T00043_A149VSvtaContactoFono[0] ;
               Z150VSvtaNotaVenta = T00043_A150VSvtaNotaVenta[0] ;
               Z151VSvtaProcesoFechaEnvio = T00043_A151VSvtaProcesoFechaEnvio[0] ;
               Z152VSvtaReservaTipoDocumento = T00043_A152VSvtaReservaTipoDocumento[0] ;
               Z153VSvtaReservaNumeroDocumento = T00043_A153VSvtaReservaNumeroDocumento[0] ;
               Z154VSvtaReversaFechaDocumento = T00043_A154VSvtaReversaFechaDocumento[0] ;
               Z1160VSvtaCargaFecha = T00043_A1160VSvtaCargaFecha[0] ;
               Z1161VSvtaCargaHora = T00043_A1161VSvtaCargaHora[0] ;
               Z1168VSvtaHomologado = T00043_A1168VSvtaHomologado[0] ;
            }
            else
            {
               // In insert mode there is no stored row, so the Z fields take the values currently
               // entered in the A attributes.
               Z99VSvtaEmpresaId = A99VSvtaEmpresaId;
               Z100VSvtaEmpresa = A100VSvtaEmpresa;
               Z101VSvtaSucursal = A101VSvtaSucursal;
               Z102VSvtaSucursalComuna = A102VSvtaSucursalComuna;
               Z103VSvtaVendedorId = A103VSvtaVendedorId;
               Z104VSvtaVendedorPaterno = A104VSvtaVendedorPaterno;
               Z105VSvtaVendedorMaterno = A105VSvtaVendedorMaterno;
               Z106VSvtaVendedorNombres = A106VSvtaVendedorNombres;
               Z107VSvtaNuevoUsado = A107VSvtaNuevoUsado;
               Z108VSvtaPatente = A108VSvtaPatente;
               Z109VSvtaVin = A109VSvtaVin;
               Z320VSvtaMarcaId = A320VSvtaMarcaId;
               Z110VSvtaMarca = A110VSvtaMarca;
               Z111VSvtaModelo = A111VSvtaModelo;
               Z112VSvtaVersion = A112VSvtaVersion;
               Z113VSvtaColor = A113VSvtaColor;
               Z114VSvtaBonos = A114VSvtaBonos;
               Z115VSvtaPrecioVenta = A115VSvtaPrecioVenta;
               Z116VSvtaGastos = A116VSvtaGastos;
               Z117VSvtaFechaEntrega = A117VSvtaFechaEntrega;
               Z118VSvtaFechaDocumento = A118VSvtaFechaDocumento;
               Z119VSvtaVentaCreditoSw = A119VSvtaVentaCreditoSw;
               Z120VSvtaSeguroSw = A120VSvtaSeguroSw;
               Z121VSvtaPartePagoMarca = A121VSvtaPartePagoMarca;
               Z122VSvtaPartePagoModelo = A122VSvtaPartePagoModelo;
               Z123VSvtaPartePagoAgno = A123VSvtaPartePagoAgno;
               Z124VSvtaPartePagoPatente = A124VSvtaPartePagoPatente;
               Z125VSvtaPartePagoValorToma = A125VSvtaPartePagoValorToma;
               Z126VSvtaCodigoUnidad = A126VSvtaCodigoUnidad;
               Z127VSvtaClienteRut = A127VSvtaClienteRut;
               Z128VSvtaClienteRutDigVer = A128VSvtaClienteRutDigVer;
               Z129VSvtaClienteCodigo_Extranjero = A129VSvtaClienteCodigo_Extranjero;
               Z130VSvtaClienteRazonSocial = A130VSvtaClienteRazonSocial;
               Z131VSvtaClientePaterno = A131VSvtaClientePaterno;
               Z132VSvtaClienteMaterno = A132VSvtaClienteMaterno;
               Z133VSvtaClienteNombres = A133VSvtaClienteNombres;
               Z134VSvtaClienteSexo = A134VSvtaClienteSexo;
               Z135VSvtaClienteGiro = A135VSvtaClienteGiro;
               Z136VSvtaClienteMail = A136VSvtaClienteMail;
               Z137VSvtaClienteFechaNacimiento = A137VSvtaClienteFechaNacimiento;
               Z138VSvtaClienteComunaId = A138VSvtaClienteComunaId;
               Z139VSvtaClienteComuna = A139VSvtaClienteComuna;
               Z140VSvtaClienteCiudadId = A140VSvtaClienteCiudadId;
               Z141VSvtaClienteCiudad = A141VSvtaClienteCiudad;
               Z142VSvtaClienteDireccion = A142VSvtaClienteDireccion;
               Z143VSvtaClienteFonoComercial = A143VSvtaClienteFonoComercial;
               Z144VSvtaClienteFonoParticular = A144VSvtaClienteFonoParticular;
               Z145VSvtaClienteFonoCelular = A145VSvtaClienteFonoCelular;
               Z146VSvtaContactoPaterno = A146VSvtaContactoPaterno;
               Z147VSvtaContactoMaterno = A147VSvtaContactoMaterno;
               Z148VSvtaContactoNombres = A148VSvtaContactoNombres;
               Z149VSvtaContactoFono = A149VSvtaContactoFono;
               Z150VSvtaNotaVenta = A150VSvtaNotaVenta;
               Z151VSvtaProcesoFechaEnvio = A151VSvtaProcesoFechaEnvio;
               Z152VSvtaReservaTipoDocumento = A152VSvtaReservaTipoDocumento;
               Z153VSvtaReservaNumeroDocumento = A153VSvtaReservaNumeroDocumento;
               Z154VSvtaReversaFechaDocumento = A154VSvtaReversaFechaDocumento;
               Z1160VSvtaCargaFecha = A1160VSvtaCargaFecha;
               Z1161VSvtaCargaHora = A1161VSvtaCargaHora;
               Z1168VSvtaHomologado = A1168VSvtaHomologado;
            }
         }
         // The -19 case copies every attribute, keys included, from A to Z, so Z matches the
         // current record in full.
         if ( ( GX_JID == -19 ) )
         {
            // The key fields come first here; the 19/0 branch does not set them.
            Z9VSvtaSucursalId = A9VSvtaSucursalId;
            Z8VSRecordId = A8VSRecordId;
            Z99VSvtaEmpresaId = A99VSvtaEmpresaId;
            Z100VSvtaEmpresa = A100VSvtaEmpresa;
            Z101VSvtaSucursal = A101VSvtaSucursal;
            Z102VSvtaSucursalComuna = A102VSvtaSucursalComuna;
            Z103VSvtaVendedorId = A103VSvtaVendedorId;
            Z104VSvtaVendedorPaterno = A104VSvtaVendedorPaterno;
            Z105VSvtaVendedorMaterno = A105VSvtaVendedorMaterno;
            Z106VSvtaVendedorNombres = A106VSvtaVendedorNombres;
            Z107VSvtaNuevoUsado = A107VSvtaNuevoUsado;
            Z108VSvtaPatente = A108VSvtaPatente;
            Z109VSvtaVin = A109VSvtaVin;
            Z320VSvtaMarcaId = A320VSvtaMarcaId;
            Z110VSvtaMarca = A110VSvtaMarca;
            Z111VSvtaModelo = A111VSvtaModelo;
            Z112VSvtaVersion = A112VSvtaVersion;
            Z113VSvtaColor = A113VSvtaColor;
            Z114VSvtaBonos = A114VSvtaBonos;
            Z115VSvtaPrecioVenta = A115VSvtaPrecioVenta;
            Z116VSvtaGastos = A116VSvtaGastos;
            Z117VSvtaFechaEntrega = A117VSvtaFechaEntrega;
            Z118VSvtaFechaDocumento = A118VSvtaFechaDocumento;
            Z119VSvtaVentaCreditoSw = A119VSvtaVentaCreditoSw;
            Z120VSvtaSeguroSw = A120VSvtaSeguroSw;
            Z121VSvtaPartePagoMarca = A121VSvtaPartePagoMarca;
            Z122VSvtaPartePagoModelo = A122VSvtaPartePagoModelo;
            Z123VSvtaPartePagoAgno = A123VSvtaPartePagoAgno;
            Z124VSvtaPartePagoPatente = A124VSvtaPartePagoPatente;
            Z125VSvtaPartePagoValorToma = A125VSvtaPartePagoValorToma;
            Z126VSvtaCodigoUnidad = A126VSvtaCodigoUnidad;
            Z127VSvtaClienteRut = A127VSvtaClienteRut;
            Z128VSvtaClienteRutDigVer = A128VSvtaClienteRutDigVer;
            Z129VSvtaClienteCodigo_Extranjero = A129VSvtaClienteCodigo_Extranjero;
            Z130VSvtaClienteRazonSocial = A130VSvtaClienteRazonSocial;
            Z131VSvtaClientePaterno = A131VSvtaClientePaterno;
            Z132VSvtaClienteMaterno = A132VSvtaClienteMaterno;
            Z133VSvtaClienteNombres = A133VSvtaClienteNombres;
            Z134VSvtaClienteSexo = A134VSvtaClienteSexo;
            Z135VSvtaClienteGiro = A135VSvtaClienteGiro;
            Z136VSvtaClienteMail = A136VSvtaClienteMail;
            Z137VSvtaClienteFechaNacimiento = A137VSvtaClienteFechaNacimiento;
            Z138VSvtaClienteComunaId = A138VSvtaClienteComunaId;
            Z139VSvtaClienteComuna = A139VSvtaClienteComuna;
            Z140VSvtaClienteCiudadId = A140VSvtaClienteCiudadId;
            Z141VSvtaClienteCiudad = A141VSvtaClienteCiudad;
            Z142VSvtaClienteDireccion = A142VSvtaClienteDireccion;
            Z143VSvtaClienteFonoComercial = A143VSvtaClienteFonoComercial;
            Z144VSvtaClienteFonoParticular = A144VSvtaClienteFonoParticular;
            Z145VSvtaClienteFonoCelular = A145VSvtaClienteFonoCelular;
            Z146VSvtaContactoPaterno = A146VSvtaContactoPaterno;
            Z147VSvtaContactoMaterno = A147VSvtaContactoMaterno;
            Z148VSvtaContactoNombres = A148VSvtaContactoNombres;
            Z149VSvtaContactoFono = A149VSvtaContactoFono;
            Z150VSvtaNotaVenta = A150VSvtaNotaVenta;
            Z151VSvtaProcesoFechaEnvio = A151VSvtaProcesoFechaEnvio;
            Z152VSvtaReservaTipoDocumento = A152VSvtaReservaTipoDocumento;
            Z153VSvtaReservaNumeroDocumento = A153VSvtaReservaNumeroDocumento;
            Z154VSvtaReversaFechaDocumento = A154VSvtaReversaFechaDocumento;
            Z1160VSvtaCargaFecha = A1160VSvtaCargaFecha;
            Z1161VSvtaCargaHora = A1161VSvtaCargaHora;
            Z1168VSvtaHomologado = A1168VSvtaHomologado;
            // The country and group keys are saved only in this case.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
         }
      }

      /// <summary>
      /// Sets up the form for the caller's parameters. Gx_BScreen is reset to 0, and the delete
      /// button is disabled. Each parameter that is given locks its field: country (AV7tbCountry),
      /// group (AV8VELRANEXGrupoID), branch (AV9VSvtaSucursalId) and record id (AV10VSRecordId).
      /// The group, branch and record-id values are also copied into their A attributes; country is
      /// copied later in standaloneModal. A parameter that is not given leaves its field enabled.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         // Gx_BScreen goes to the client as text of width 1, so 0 is sent as "0".
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // A value counts as given only if it is not empty after right-trimming, so a string of
         // spaces leaves the country field editable.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // The same test again; it yields the same result as the first branch, so a given country
         // keeps the field disabled.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // A given group id replaces the attribute before the field is locked, so the user cannot
         // change the value passed in.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         // For the numeric branch id, 0 means "not given". For example, AV9VSvtaSucursalId = 15
         // sets A9VSvtaSucursalId to 15, sends "15" (LTrimStr, width 10) and disables the field; 0
         // leaves A9 unchanged and the field editable.
         if ( ! ( (0==AV9VSvtaSucursalId) ) )
         {
            A9VSvtaSucursalId = AV9VSvtaSucursalId;
            AssignAttri("", false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
         }
         if ( ! ( (0==AV9VSvtaSucursalId) ) )
         {
            edtVSvtaSucursalId_Enabled = 0;
            AssignProp("", false, edtVSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursalId_Enabled), 5, 0), true);
         }
         else
         {
            edtVSvtaSucursalId_Enabled = 1;
            AssignProp("", false, edtVSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursalId_Enabled), 5, 0), true);
         }
         if ( ! ( (0==AV9VSvtaSucursalId) ) )
         {
            edtVSvtaSucursalId_Enabled = 0;
            AssignProp("", false, edtVSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursalId_Enabled), 5, 0), true);
         }
         // The record id follows the same rule as the string parameters: a non-blank
         // AV10VSRecordId is copied into A8VSRecordId, and its field is locked.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10VSRecordId)) ) )
         {
            A8VSRecordId = AV10VSRecordId;
            AssignAttri("", false, "A8VSRecordId", A8VSRecordId);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10VSRecordId)) ) )
         {
            edtVSRecordId_Enabled = 0;
            AssignProp("", false, edtVSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSRecordId_Enabled), 5, 0), true);
         }
         else
         {
            edtVSRecordId_Enabled = 1;
            AssignProp("", false, edtVSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSRecordId_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10VSRecordId)) ) )
         {
            edtVSRecordId_Enabled = 0;
            AssignProp("", false, edtVSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSRecordId_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Enables the enter button in every mode except display ("DSP"). It then sets the country. A
      /// given AV7tbCountry always wins. Otherwise, in insert mode, a blank country gets a default,
      /// but only while Gx_BScreen is 0. In other modes, or when a country is already set,
      /// A1tbCountry is left as it is.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         // The parameter is applied here; standaloneNotModal only locked the field.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            // The default is sent to the client at once through AssignAttri, so the form shows it.
            A1tbCountry = "CL";
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
      }
   }

}
