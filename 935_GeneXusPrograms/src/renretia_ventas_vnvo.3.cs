/*
 * Drives one web form page for a record located by country, group, dealer code and VIN. Process
 * reads the posted event name and dispatches START to E110F2, AFTER TRN to E120F2 and ENTER to
 * btn_enter. Load0F48 reads one row through cursor 3 into the A fields and their n null flags,
 * pushes each value to the client with AssignAttri, then calls ZM0F48(-16) to copy them into the Z
 * fields. standaloneNotModal and standaloneModal copy the AV values into the key fields, lock
 * those inputs and set the country default. AfterTrn reruns both of them once a transaction ends,
 * after InitAll0F48 in insert mode.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web;
using GeneXus.Web.React;
using System;
using System.Web.SessionState;
using System.Web;
using System.Runtime.Remoting.Contexts;
namespace GeneXus.Programs {
   /// <summary>
   /// renretia_ventas_vnvo
   /// </summary>
   public partial class renretia_ventas_vnvo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles a posted event. The hidden field _EventName holds a one-letter type followed by
      /// the event name. For example "ESTART." gives type "E" and name "START."; the trailing dot
      /// is then cut, leaving "START".
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // The grid id and row id are read here but are not used by any branch of this method.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is split off before the type test, so sEvt keeps only the
               // name part from here on.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events skip this whole block and are never marked handled here. Every
               // other type reaches the wbHandled = 1 at the end, even if no routine ran for it.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character of the name, not the
                     // event type.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names that end in "." are dispatched. Any other "E" event falls into
                     // the empty else and is only marked handled.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions is called before the Start routine runs.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110F2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           // Same order as for START: dynload_actions runs first, then the After
                           // Trn routine.
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E120F2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode ENTER is marked handled but btn_enter is never
                           // called.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the After Trn routine once a transaction has ended. It is gated on trnEnded, which is
      /// cleared right after use, so a second call in the same request does nothing.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim makes a message made only of spaces count as empty, so no blank item is added
            // to the message list.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E120F2 ();
            // Both standalone routines are rerun after the flag is cleared, so button states and
            // the AV values carried in the key fields are applied again.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the form is cleared for the next record. The standalone routines must
            // run again after InitAll0F48, otherwise the passed keys and the "CL" country default
            // would stay blank.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0F48( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared whether or not a transaction ended, so an old message
         // cannot show up on a later call.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string rather than any field values.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// The delete button is hidden in every mode. In display or delete mode it is hidden again
      /// and the attributes are disabled; the enter button is hidden only in display mode. LTrimStr
      /// turns a value such as 0 into the text "0" that AssignProp sends.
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
            DisableAttributes0F48( ) ;
         }
      }

      /// <summary>
      /// Adds a message only when the record is confirmed and no error is raised. Delete mode gets
      /// the text for key GXM_confdelete and any other mode gets GXM_mustconfirm.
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
      /// Validates the record before it is confirmed. Delete mode runs only the delete checks,
      /// while every other mode checks the extended table and then closes its cursors. IsConfirmed
      /// becomes 1 only if AnyError is still 0 after both stages, and set_caption then reads that
      /// value.
      /// </summary>
      protected void CONFIRM_0F0( )
      {
         BeforeValidate0F48( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0F48( ) ;
            }
            else
            {
               CheckExtendedTable0F48( ) ;
               CloseExtendedTableCursors0F48( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // The flag is sent to the client as the text "1", right-aligned in a width of 4 and
            // then left-trimmed.
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption0F0( )
      {
      }

      /// <summary>
      /// Start routine. It fills AV11WWPContext and rebuilds AV14TrnContext from the XML stored
      /// under the "TrnContext" session key. E120F2 reads Callerondelete from that object, so Start
      /// has to run before After Trn for the flag to reflect the session.
      /// </summary>
      protected void E110F2( )
      {
         /* Start Routine */
         returnInSub = false;
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
         AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After Trn routine. After a delete, the page goes to the list page
      /// renretia_ventas_vnvoww.aspx unless the transaction context says the caller handles
      /// deletes.
      /// </summary>
      protected void E120F2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("renretia_ventas_vnvoww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // In every mode the routine then returns to the caller with empty return parameters,
         // disables the form and sets nUserReturn to 1.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Copies the current values into the Z fields. JID 16 or 0 copies only the non-key
      /// attributes: from the A fields in insert mode, otherwise from row 0 of the T000F3 buffers.
      /// JID -16 copies every attribute, including the four keys, from the A fields.
      /// </summary>
      protected void ZM0F48( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            if ( IsIns( ) )
            {
               Z344VV_NombreEmpresa = A344VV_NombreEmpresa;
               Z326VV_NombreVELRANEX = A326VV_NombreVELRANEX;
               Z400VV_Condicion = A400VV_Condicion;
               Z372VV_Patente = A372VV_Patente;
               Z364VV_CodigoMarca = A364VV_CodigoMarca;
               Z363VV_NombreMarca = A363VV_NombreMarca;
               Z365VV_CodigoModelo = A365VV_CodigoModelo;
               Z366VV_NombreModelo = A366VV_NombreModelo;
               Z368VV_Version = A368VV_Version;
               Z369VV_NombreColor = A369VV_NombreColor;
               Z410VV_ValorVenta = A410VV_ValorVenta;
               Z411VV_FechaVenta = A411VV_FechaVenta;
               Z412VV_CodigoCotizacion = A412VV_CodigoCotizacion;
               Z341VV_NombreCliente = A341VV_NombreCliente;
               Z342VV_PrimerApellido = A342VV_PrimerApellido;
               Z343VV_SegundoApellido = A343VV_SegundoApellido;
               Z414VV_NombreCEmpresa = A414VV_NombreCEmpresa;
               Z345VV_DireccionCompleta = A345VV_DireccionCompleta;
               Z393VV_CodigoPostal = A393VV_CodigoPostal;
               Z347VV_Comuna = A347VV_Comuna;
               Z348VV_Localidad = A348VV_Localidad;
               Z349VV_Provincia = A349VV_Provincia;
               Z350VV_Pais = A350VV_Pais;
               Z351VV_TelefonoFijoCliente = A351VV_TelefonoFijoCliente;
               Z352VV_TelefonoMovilCliente = A352VV_TelefonoMovilCliente;
               Z353VV_EmailCliente = A353VV_EmailCliente;
               Z354VV_RutCliente = A354VV_RutCliente;
               Z355VV_AutorizacionTDP = A355VV_AutorizacionTDP;
               Z415VV_DocumentoVenta = A415VV_DocumentoVenta;
               Z1181VV_CargaFecha = A1181VV_CargaFecha;
               Z1182VV_CargaHora = A1182VV_CargaHora;
               Z1183VV_Homologado = A1183VV_Homologado;
            }
            else
            {
               // Outside insert mode the Z values come from the T000F3 buffers, not from the
               // values currently on the form.
               Z344VV_NombreEmpresa = T000F3_A344VV_NombreEmpresa[0];
               Z326VV_NombreVELRANEX = T000F3_A326VV_NombreVELRANEX[0];
               Z400VV_Condicion = T000F3_A400VV_Condicion[0];
               Z372VV_Patente = T000F3_A372VV_Patente[0];
               Z364VV_CodigoMarca = T000F3_A364VV_CodigoMarca[0];
               Z363VV_NombreMarca = T000F3_A363VV_NombreMarca[0];
               Z365VV_CodigoModelo = T000F3_A365VV_CodigoModelo[0];
               Z366VV_NombreModelo = T000F3_A366VV_NombreModelo[0];
               Z368VV_Version = T000F3_A368VV_Version[0];
               Z369VV_NombreColor = T000F3_A369VV_NombreColor[0];
               Z410VV_ValorVenta = T000F3_A410VV_ValorVenta[0];
               Z411VV_FechaVenta = T000F3_A411VV_FechaVenta[0];
               Z412VV_CodigoCotizacion = T000F3_A412VV_CodigoCotizacion[0];
               Z341VV_NombreCliente = T000F3_A341VV_NombreCliente[0];
               Z342VV_PrimerApellido = T000F3_A342VV_PrimerApellido[0];
               Z343VV_SegundoApellido = T000F3_A343VV_SegundoApellido[0];
               Z414VV_NombreCEmpresa = T000F3_A414VV_NombreCEmpresa[0];
               Z345VV_DireccionCompleta = T000F3_A345VV_DireccionCompleta[0];
               Z393VV_CodigoPostal = T000F3_A393VV_CodigoPostal[0];
               Z347VV_Comuna = T000F3_A347VV_Comuna[0];
               Z348VV_Localidad = T000F3_A348VV_Localidad[0];
               Z349VV_Provincia = T000F3_A349VV_Provincia[0];
               Z350VV_Pais = T000F3_A350VV_Pais[0];
               Z351VV_TelefonoFijoCliente = T000F3_A351VV_TelefonoFijoCliente[0];
               Z352VV_TelefonoMovilCliente = T000F3_A352VV_TelefonoMovilCliente[0];
               Z353VV_EmailCliente = T000F3_A353VV_EmailCliente[0];
               Z354VV_RutCliente = T000F3_A354VV_RutCliente[0];
               Z355VV_AutorizacionTDP = T000F3_A355VV_AutorizacionTDP[0];
               Z415VV_DocumentoVenta = T000F3_A415VV_DocumentoVenta[0];
               Z1181VV_CargaFecha = T000F3_A1181VV_CargaFecha[0];
               Z1182VV_CargaHora = T000F3_A1182VV_CargaHora[0];
               Z1183VV_Homologado = T000F3_A1183VV_Homologado[0];
            }
         }
         // Load0F48 uses this branch right after it reads a row, so the Z fields match that row
         // exactly.
         if ( GX_JID == -16 )
         {
            Z325VV_CodigoDealer = A325VV_CodigoDealer;
            Z371VV_VIN = A371VV_VIN;
            Z344VV_NombreEmpresa = A344VV_NombreEmpresa;
            Z326VV_NombreVELRANEX = A326VV_NombreVELRANEX;
            Z400VV_Condicion = A400VV_Condicion;
            Z372VV_Patente = A372VV_Patente;
            Z364VV_CodigoMarca = A364VV_CodigoMarca;
            Z363VV_NombreMarca = A363VV_NombreMarca;
            Z365VV_CodigoModelo = A365VV_CodigoModelo;
            Z366VV_NombreModelo = A366VV_NombreModelo;
            Z368VV_Version = A368VV_Version;
            Z369VV_NombreColor = A369VV_NombreColor;
            Z410VV_ValorVenta = A410VV_ValorVenta;
            Z411VV_FechaVenta = A411VV_FechaVenta;
            Z412VV_CodigoCotizacion = A412VV_CodigoCotizacion;
            Z341VV_NombreCliente = A341VV_NombreCliente;
            Z342VV_PrimerApellido = A342VV_PrimerApellido;
            Z343VV_SegundoApellido = A343VV_SegundoApellido;
            Z414VV_NombreCEmpresa = A414VV_NombreCEmpresa;
            Z345VV_DireccionCompleta = A345VV_DireccionCompleta;
            Z393VV_CodigoPostal = A393VV_CodigoPostal;
            Z347VV_Comuna = A347VV_Comuna;
            Z348VV_Localidad = A348VV_Localidad;
            Z349VV_Provincia = A349VV_Provincia;
            Z350VV_Pais = A350VV_Pais;
            Z351VV_TelefonoFijoCliente = A351VV_TelefonoFijoCliente;
            Z352VV_TelefonoMovilCliente = A352VV_TelefonoMovilCliente;
            Z353VV_EmailCliente = A353VV_EmailCliente;
            Z354VV_RutCliente = A354VV_RutCliente;
            Z355VV_AutorizacionTDP = A355VV_AutorizacionTDP;
            Z415VV_DocumentoVenta = A415VV_DocumentoVenta;
            Z1181VV_CargaFecha = A1181VV_CargaFecha;
            Z1182VV_CargaHora = A1182VV_CargaHora;
            Z1183VV_Homologado = A1183VV_Homologado;
            // Country and group are copied only in this branch; the 16/0 branch leaves their Z
            // values as they were.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and disables the delete button. For each of country, group, dealer
      /// code and VIN, a non-blank AV value locks the input and a blank one unlocks it. A value
      /// made only of spaces counts as blank because of RTrim. Group, dealer code and VIN are
      /// copied into their A fields here; country is copied in standaloneModal.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         // Str with width 1 and no decimals sends the 0 as the text "0".
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7tbCountry), "") != 0 )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7tbCountry), "") != 0 )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // For example, if AV8VELRANEXGrupoID holds "G1", A2VELRANEXGrupoID becomes "G1" and the
         // group input is disabled. If it is blank, the form's own group value stays.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8VELRANEXGrupoID), "") != 0 )
         {
            // The passed group overwrites whatever the form held for A2VELRANEXGrupoID.
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8VELRANEXGrupoID), "") != 0 )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtVELRANEXGrupoID_Enabled = 1;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8VELRANEXGrupoID), "") != 0 )
         {
            edtVELRANEXGrupoID_Enabled = 0;
            AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9VV_CodigoDealer), "") != 0 )
         {
            // The AV value is copied as is, with any trailing spaces; the blank test only trims
            // for the comparison.
            A325VV_CodigoDealer = AV9VV_CodigoDealer;
            AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9VV_CodigoDealer), "") != 0 )
         {
            edtVV_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtVV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoDealer_Enabled), 5, 0), true);
         }
         else
         {
            edtVV_CodigoDealer_Enabled = 1;
            AssignProp("", false, edtVV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoDealer_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9VV_CodigoDealer), "") != 0 )
         {
            edtVV_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtVV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoDealer_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10VV_VIN), "") != 0 )
         {
            // A passed VIN replaces the form's VIN before Load0F48 uses it as the fourth cursor
            // key.
            A371VV_VIN = AV10VV_VIN;
            AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10VV_VIN), "") != 0 )
         {
            edtVV_VIN_Enabled = 0;
            AssignProp("", false, edtVV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_VIN_Enabled), 5, 0), true);
         }
         else
         {
            edtVV_VIN_Enabled = 1;
            AssignProp("", false, edtVV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_VIN_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10VV_VIN), "") != 0 )
         {
            edtVV_VIN_Enabled = 0;
            AssignProp("", false, edtVV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_VIN_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Disables the enter button in DSP mode and enables it in every other mode. A passed country
      /// always overrides A1tbCountry.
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
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7tbCountry), "") != 0 )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // With no passed country, a new record with a blank country gets "CL", but only while
            // Gx_BScreen is 0. standaloneNotModal sets it to 0, so it has to run first, as
            // AfterTrn does.
            if ( IsIns( )  && (StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "")==0) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
      }

      /// <summary>
      /// Reads one row through cursor 3 (T000F5), keyed in this order: country, group, dealer code,
      /// VIN. Any status other than 101 counts as a row found.
      /// </summary>
      protected void Load0F48( )
      {
         /* Using cursor T000F5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // RcdFound48 is set only when a row is found; on no row this method leaves it
            // unchanged.
            RcdFound48 = 1;
            A344VV_NombreEmpresa = T000F5_A344VV_NombreEmpresa[0];
            // Each column comes with an n flag that marks a database null, and then the value is
            // sent to the client with AssignAttri.
            n344VV_NombreEmpresa = T000F5_n344VV_NombreEmpresa[0];
            AssignAttri("", false, "A344VV_NombreEmpresa", A344VV_NombreEmpresa);
            A326VV_NombreVELRANEX = T000F5_A326VV_NombreVELRANEX[0];
            n326VV_NombreVELRANEX = T000F5_n326VV_NombreVELRANEX[0];
            AssignAttri("", false, "A326VV_NombreVELRANEX", A326VV_NombreVELRANEX);
            A400VV_Condicion = T000F5_A400VV_Condicion[0];
            n400VV_Condicion = T000F5_n400VV_Condicion[0];
            AssignAttri("", false, "A400VV_Condicion", A400VV_Condicion);
            A372VV_Patente = T000F5_A372VV_Patente[0];
            n372VV_Patente = T000F5_n372VV_Patente[0];
            AssignAttri("", false, "A372VV_Patente", A372VV_Patente);
            A364VV_CodigoMarca = T000F5_A364VV_CodigoMarca[0];
            n364VV_CodigoMarca = T000F5_n364VV_CodigoMarca[0];
            AssignAttri("", false, "A364VV_CodigoMarca", A364VV_CodigoMarca);
            A363VV_NombreMarca = T000F5_A363VV_NombreMarca[0];
            n363VV_NombreMarca = T000F5_n363VV_NombreMarca[0];
            AssignAttri("", false, "A363VV_NombreMarca", A363VV_NombreMarca);
            A365VV_CodigoModelo = T000F5_A365VV_CodigoModelo[0];
            n365VV_CodigoModelo = T000F5_n365VV_CodigoModelo[0];
            AssignAttri("", false, "A365VV_CodigoModelo", A365VV_CodigoModelo);
            A366VV_NombreModelo = T000F5_A366VV_NombreModelo[0];
            n366VV_NombreModelo = T000F5_n366VV_NombreModelo[0];
            AssignAttri("", false, "A366VV_NombreModelo", A366VV_NombreModelo);
            A368VV_Version = T000F5_A368VV_Version[0];
            n368VV_Version = T000F5_n368VV_Version[0];
            AssignAttri("", false, "A368VV_Version", A368VV_Version);
            A369VV_NombreColor = T000F5_A369VV_NombreColor[0];
            n369VV_NombreColor = T000F5_n369VV_NombreColor[0];
            AssignAttri("", false, "A369VV_NombreColor", A369VV_NombreColor);
            A410VV_ValorVenta = T000F5_A410VV_ValorVenta[0];
            n410VV_ValorVenta = T000F5_n410VV_ValorVenta[0];
            // The sale value is sent with two decimals, so 1500 becomes "1500.00".
            AssignAttri("", false, "A410VV_ValorVenta", StringUtil.LTrimStr( A410VV_ValorVenta, 12, 2));
            A411VV_FechaVenta = T000F5_A411VV_FechaVenta[0];
            n411VV_FechaVenta = T000F5_n411VV_FechaVenta[0];
            // The sale date uses a two-digit year mask, while CargaFecha below uses "99/99/9999".
            AssignAttri("", false, "A411VV_FechaVenta", context.localUtil.Format(A411VV_FechaVenta, "99/99/99"));
            A412VV_CodigoCotizacion = T000F5_A412VV_CodigoCotizacion[0];
            n412VV_CodigoCotizacion = T000F5_n412VV_CodigoCotizacion[0];
            AssignAttri("", false, "A412VV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A412VV_CodigoCotizacion), 10, 0));
            A341VV_NombreCliente = T000F5_A341VV_NombreCliente[0];
            n341VV_NombreCliente = T000F5_n341VV_NombreCliente[0];
            AssignAttri("", false, "A341VV_NombreCliente", A341VV_NombreCliente);
            A342VV_PrimerApellido = T000F5_A342VV_PrimerApellido[0];
            n342VV_PrimerApellido = T000F5_n342VV_PrimerApellido[0];
            AssignAttri("", false, "A342VV_PrimerApellido", A342VV_PrimerApellido);
            A343VV_SegundoApellido = T000F5_A343VV_SegundoApellido[0];
            n343VV_SegundoApellido = T000F5_n343VV_SegundoApellido[0];
            AssignAttri("", false, "A343VV_SegundoApellido", A343VV_SegundoApellido);
            A414VV_NombreCEmpresa = T000F5_A414VV_NombreCEmpresa[0];
            n414VV_NombreCEmpresa = T000F5_n414VV_NombreCEmpresa[0];
            AssignAttri("", false, "A414VV_NombreCEmpresa", A414VV_NombreCEmpresa);
            A345VV_DireccionCompleta = T000F5_A345VV_DireccionCompleta[0];
            n345VV_DireccionCompleta = T000F5_n345VV_DireccionCompleta[0];
            AssignAttri("", false, "A345VV_DireccionCompleta", A345VV_DireccionCompleta);
            A393VV_CodigoPostal = T000F5_A393VV_CodigoPostal[0];
            n393VV_CodigoPostal = T000F5_n393VV_CodigoPostal[0];
            // The postal code is formatted with width 7 and the commune with width 5, neither with
            // decimals.
            AssignAttri("", false, "A393VV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A393VV_CodigoPostal), 7, 0));
            A347VV_Comuna = T000F5_A347VV_Comuna[0];
            n347VV_Comuna = T000F5_n347VV_Comuna[0];
            AssignAttri("", false, "A347VV_Comuna", StringUtil.LTrimStr( (decimal)(A347VV_Comuna), 5, 0));
            A348VV_Localidad = T000F5_A348VV_Localidad[0];
            n348VV_Localidad = T000F5_n348VV_Localidad[0];
            AssignAttri("", false, "A348VV_Localidad", A348VV_Localidad);
            A349VV_Provincia = T000F5_A349VV_Provincia[0];
            n349VV_Provincia = T000F5_n349VV_Provincia[0];
            AssignAttri("", false, "A349VV_Provincia", A349VV_Provincia);
            A350VV_Pais = T000F5_A350VV_Pais[0];
            n350VV_Pais = T000F5_n350VV_Pais[0];
            AssignAttri("", false, "A350VV_Pais", A350VV_Pais);
            A351VV_TelefonoFijoCliente = T000F5_A351VV_TelefonoFijoCliente[0];
            n351VV_TelefonoFijoCliente = T000F5_n351VV_TelefonoFijoCliente[0];
            AssignAttri("", false, "A351VV_TelefonoFijoCliente", A351VV_TelefonoFijoCliente);
            A352VV_TelefonoMovilCliente = T000F5_A352VV_TelefonoMovilCliente[0];
            n352VV_TelefonoMovilCliente = T000F5_n352VV_TelefonoMovilCliente[0];
            AssignAttri("", false, "A352VV_TelefonoMovilCliente", A352VV_TelefonoMovilCliente);
            A353VV_EmailCliente = T000F5_A353VV_EmailCliente[0];
            n353VV_EmailCliente = T000F5_n353VV_EmailCliente[0];
            AssignAttri("", false, "A353VV_EmailCliente", A353VV_EmailCliente);
            A354VV_RutCliente = T000F5_A354VV_RutCliente[0];
            n354VV_RutCliente = T000F5_n354VV_RutCliente[0];
            AssignAttri("", false, "A354VV_RutCliente", A354VV_RutCliente);
            A355VV_AutorizacionTDP = T000F5_A355VV_AutorizacionTDP[0];
            n355VV_AutorizacionTDP = T000F5_n355VV_AutorizacionTDP[0];
            AssignAttri("", false, "A355VV_AutorizacionTDP", A355VV_AutorizacionTDP);
            A415VV_DocumentoVenta = T000F5_A415VV_DocumentoVenta[0];
            n415VV_DocumentoVenta = T000F5_n415VV_DocumentoVenta[0];
            AssignAttri("", false, "A415VV_DocumentoVenta", A415VV_DocumentoVenta);
            A1181VV_CargaFecha = T000F5_A1181VV_CargaFecha[0];
            n1181VV_CargaFecha = T000F5_n1181VV_CargaFecha[0];
            AssignAttri("", false, "A1181VV_CargaFecha", context.localUtil.Format(A1181VV_CargaFecha, "99/99/9999"));
            A1182VV_CargaHora = T000F5_A1182VV_CargaHora[0];
            n1182VV_CargaHora = T000F5_n1182VV_CargaHora[0];
            AssignAttri("", false, "A1182VV_CargaHora", A1182VV_CargaHora);
            A1183VV_Homologado = T000F5_A1183VV_Homologado[0];
            n1183VV_Homologado = T000F5_n1183VV_Homologado[0];
            AssignAttri("", false, "A1183VV_Homologado", StringUtil.Str( (decimal)(A1183VV_Homologado), 1, 0));
            // The Z snapshot is taken only after all columns are in the A fields.
            ZM0F48( -16) ;
         }
         // The cursor is closed and OnLoadActions0F48 runs whether a row was found or not.
         pr_default.close(3);
         OnLoadActions0F48( ) ;
      }

      /// <summary>
      /// Called at the end of every Load0F48, found row or not; the body is empty.
      /// </summary>
      protected void OnLoadActions0F48( )
      {
      }
   }
}
