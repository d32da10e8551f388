/*
 * Runs the server side of a web form that edits one inventory record, identified by four key
 * values: A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer and A509IV_VIN. Process routes
 * posted Start, After Trn and Enter events to their handlers. standaloneNotModal and
 * standaloneModal copy incoming key values into the record, lock their inputs and apply the
 * country default. Load0D44 reads a row into the A fields, pushes each one to the client and
 * snapshots them into the Z fields through ZM0D44. CheckExtendedTable0D44 and CONFIRM_0D0 validate
 * the record through the shared AnyError flag, and AfterTrn resets the form once a transaction
 * finishes.
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Web.SessionState;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.SOAPClient;
using GeneXus.SOAPClient.Enums;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Placeholders;
using PdfDoc_Jalnora;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renretia_inventario_vehiculos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Acts only on POST requests, and the event to run comes from the posted hidden fields
      /// _EventName, _EventGridId and _EventRowId.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the event name; for example
               // "ESTART." gives type "E" and rest "START.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are not dispatched and are not marked handled; every other
               // type reaches the wbHandled assignment below.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names ending in "." are matched, and the dot is removed before
                     // comparing, so "START." becomes "START".
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before the Start routine so the routine sees the
                           // dynamically loaded state.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E120D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter is ignored in display mode, where nothing can be saved.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any non-"M" event, even one whose name matched none of the cases above, is
                  // marked handled here.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does nothing until trnEnded is 1. It then shows the end message, but only if the message
      /// is non-blank after trailing spaces are trimmed, and runs the After Trn routine.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E120D2 ();
            // trnEnded is cleared before the standalone rules run again, so a later call does not
            // repeat the message or the routine.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are reinitialized and both standalone rules are reapplied,
            // so incoming key values and the country default are set again for the next record.
            if ( IsIns( ) )
            {
               InitAll0D44( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// The delete button is hidden in every mode. Display mode also hides Enter, and display or
      /// delete mode disables the editable attributes through DisableAttributes0D44.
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
            DisableAttributes0D44( ) ;
         }
      }

      /// <summary>
      /// Queues a message only after a confirmed pass with no errors: the delete-confirmation text
      /// in delete mode, otherwise the must-confirm text.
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
      /// Validation pass that must succeed before IsConfirmed is set. Delete mode runs the delete
      /// checks, and any other mode runs the extended-table checks and then closes their cursor.
      /// </summary>
      protected void CONFIRM_0D0( )
      {
         BeforeValidate0D44( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0D44( ) ;
            }
            else
            {
               CheckExtendedTable0D44( ) ;
               CloseExtendedTableCursors0D44( ) ;
            }
         }
         // IsConfirmed becomes 1 and is sent to the client only if neither BeforeValidate0D44 nor
         // the later checks set AnyError.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption0D0( )
      {
      }

      protected void E110D2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fills AV11WWPContext and restores AV14TrnContext from the session key "TrnContext";
         // E120D2 later reads that context's Callerondelete flag.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV11WWPContext) ;
         AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"), null, "", "");
      }

      protected void E120D2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // After a delete, the user is sent to the list page unless the stored transaction context
         // says the caller handles deletes itself.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV14TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("renretia_inventario_vehiculosww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Returns to the caller with empty return parameters; nUserReturn set to 1 marks that a
         // return is wanted.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Keeps the Z fields as the old-value copy of the record. JID 16 or 0 copies the non-key
      /// fields, and JID -16 copies every field, keys included.
      /// </summary>
      protected void ZM0D44( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the old values come from element 0 of the T000D3 cursor buffers;
            // in insert mode there is no stored row, so the current A values are used.
            if ( ! IsIns( ) )
            {
               Z506IV_NombreEmpresa = T000D3_A506IV_NombreEmpresa[0];
               Z507IV_NombreVELRANEX = T000D3_A507IV_NombreVELRANEX[0];
               Z508IV_Condicion = T000D3_A508IV_Condicion[0];
               Z510IV_Patente = T000D3_A510IV_Patente[0];
               Z511IV_CodigoMarca = T000D3_A511IV_CodigoMarca[0];
               Z512IV_NombreMarca = T000D3_A512IV_NombreMarca[0];
               Z513IV_CodigoModelo = T000D3_A513IV_CodigoModelo[0];
               Z514IV_NombreModelo = T000D3_A514IV_NombreModelo[0];
               Z515IV_Version = T000D3_A515IV_Version[0];
               Z401IV_CodigoUnidad = T000D3_A401IV_CodigoUnidad[0];
               Z516IV_NombreColor = T000D3_A516IV_NombreColor[0];
               Z402IV_CostoCompra = T000D3_A402IV_CostoCompra[0];
               Z403IV_Gastos = T000D3_A403IV_Gastos[0];
               Z404IV_Bonos = T000D3_A404IV_Bonos[0];
               Z405IV_ANO = T000D3_A405IV_ANO[0];
               Z406IV_DocumentoCompra = T000D3_A406IV_DocumentoCompra[0];
               Z407IV_FechaCompra = T000D3_A407IV_FechaCompra[0];
               Z541IV_FechaIngreso = T000D3_A541IV_FechaIngreso[0];
               Z1189IV_CargaFecha = T000D3_A1189IV_CargaFecha[0];
               Z1190IV_CargaHora = T000D3_A1190IV_CargaHora[0];
               Z1191IV_Homologado = T000D3_A1191IV_Homologado[0];
            }
            else
            {
               Z506IV_NombreEmpresa = A506IV_NombreEmpresa;
               Z507IV_NombreVELRANEX = A507IV_NombreVELRANEX;
               Z508IV_Condicion = A508IV_Condicion;
               Z510IV_Patente = A510IV_Patente;
               Z511IV_CodigoMarca = A511IV_CodigoMarca;
               Z512IV_NombreMarca = A512IV_NombreMarca;
               Z513IV_CodigoModelo = A513IV_CodigoModelo;
               Z514IV_NombreModelo = A514IV_NombreModelo;
               Z515IV_Version = A515IV_Version;
               Z401IV_CodigoUnidad = A401IV_CodigoUnidad;
               Z516IV_NombreColor = A516IV_NombreColor;
               Z402IV_CostoCompra = A402IV_CostoCompra;
               Z403IV_Gastos = A403IV_Gastos;
               Z404IV_Bonos = A404IV_Bonos;
               Z405IV_ANO = A405IV_ANO;
               Z406IV_DocumentoCompra = A406IV_DocumentoCompra;
               Z407IV_FechaCompra = A407IV_FechaCompra;
               Z541IV_FechaIngreso = A541IV_FechaIngreso;
               Z1189IV_CargaFecha = A1189IV_CargaFecha;
               Z1190IV_CargaHora = A1190IV_CargaHora;
               Z1191IV_Homologado = A1191IV_Homologado;
            }
         }
         // Called with -16 from Load0D44 right after a row is read, so Z then matches the loaded A
         // values, including the four key fields.
         if ( GX_JID == -16 )
         {
            Z505IV_CodigoDealer = A505IV_CodigoDealer;
            Z509IV_VIN = A509IV_VIN;
            Z506IV_NombreEmpresa = A506IV_NombreEmpresa;
            Z507IV_NombreVELRANEX = A507IV_NombreVELRANEX;
            Z508IV_Condicion = A508IV_Condicion;
            Z510IV_Patente = A510IV_Patente;
            Z511IV_CodigoMarca = A511IV_CodigoMarca;
            Z512IV_NombreMarca = A512IV_NombreMarca;
            Z513IV_CodigoModelo = A513IV_CodigoModelo;
            Z514IV_NombreModelo = A514IV_NombreModelo;
            Z515IV_Version = A515IV_Version;
            Z401IV_CodigoUnidad = A401IV_CodigoUnidad;
            Z516IV_NombreColor = A516IV_NombreColor;
            Z402IV_CostoCompra = A402IV_CostoCompra;
            Z403IV_Gastos = A403IV_Gastos;
            Z404IV_Bonos = A404IV_Bonos;
            Z405IV_ANO = A405IV_ANO;
            Z406IV_DocumentoCompra = A406IV_DocumentoCompra;
            Z407IV_FechaCompra = A407IV_FechaCompra;
            Z541IV_FechaIngreso = A541IV_FechaIngreso;
            Z1189IV_CargaFecha = A1189IV_CargaFecha;
            Z1190IV_CargaHora = A1190IV_CargaHora;
            Z1191IV_Homologado = A1191IV_Homologado;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, which allows standaloneModal to apply the insert default, and
      /// disables the delete button.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // A non-blank AV7tbCountry locks the country input; the value itself is copied into
         // A1tbCountry in standaloneModal.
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
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         // Each remaining key variable follows the same rule. When it is non-blank after trailing
         // spaces are trimmed, its value goes into the matching A attribute and the input is
         // disabled; when it is blank, the input stays enabled.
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
         // A non-blank AV9IV_CodigoDealer overwrites the dealer code the user may have typed.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9IV_CodigoDealer)) ) )
         {
            A505IV_CodigoDealer = AV9IV_CodigoDealer;
            AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9IV_CodigoDealer)) ) )
         {
            edtIV_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtIV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIV_CodigoDealer_Enabled), 5, 0), true);
         }
         else
         {
            edtIV_CodigoDealer_Enabled = 1;
            AssignProp("", false, edtIV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIV_CodigoDealer_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9IV_CodigoDealer)) ) )
         {
            edtIV_CodigoDealer_Enabled = 0;
            AssignProp("", false, edtIV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIV_CodigoDealer_Enabled), 5, 0), true);
         }
         // A non-blank AV10IV_VIN fixes the VIN, so an incoming VIN cannot be edited.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10IV_VIN)) ) )
         {
            A509IV_VIN = AV10IV_VIN;
            AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10IV_VIN)) ) )
         {
            edtIV_VIN_Enabled = 0;
            AssignProp("", false, edtIV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIV_VIN_Enabled), 5, 0), true);
         }
         else
         {
            edtIV_VIN_Enabled = 1;
            AssignProp("", false, edtIV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIV_VIN_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10IV_VIN)) ) )
         {
            edtIV_VIN_Enabled = 0;
            AssignProp("", false, edtIV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIV_VIN_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Enter is disabled only when Gx_mode is "DSP" and is enabled in every other mode.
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
         // A non-blank incoming country always overrides the record's country.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // The default "CL" is applied only in insert mode, when A1tbCountry is blank and
            // Gx_BScreen is 0. Validation sets Gx_BScreen to 1 first, so it never supplies the
            // default itself.
            if ( (IsIns()&&String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
      }

      /// <summary>
      /// Reads the record for the four current key values through cursor 3. Any status other than
      /// 101 counts as found; otherwise the A fields are left as they were.
      /// </summary>
      protected void Load0D44( )
      {
         /* Using cursor T000D5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound44 = 1;
            // Each attribute and its n null flag come from element 0 of the cursor buffers and are
            // pushed to the client as text. Amounts use 12 digits with 2 decimals, so 1500.5 is
            // sent as "1500.50".
            A506IV_NombreEmpresa = T000D5_A506IV_NombreEmpresa[0];
            n506IV_NombreEmpresa = T000D5_n506IV_NombreEmpresa[0];
            AssignAttri("", false, "A506IV_NombreEmpresa", A506IV_NombreEmpresa);
            A507IV_NombreVELRANEX = T000D5_A507IV_NombreVELRANEX[0];
            n507IV_NombreVELRANEX = T000D5_n507IV_NombreVELRANEX[0];
            AssignAttri("", false, "A507IV_NombreVELRANEX", A507IV_NombreVELRANEX);
            A508IV_Condicion = T000D5_A508IV_Condicion[0];
            n508IV_Condicion = T000D5_n508IV_Condicion[0];
            AssignAttri("", false, "A508IV_Condicion", A508IV_Condicion);
            A510IV_Patente = T000D5_A510IV_Patente[0];
            n510IV_Patente = T000D5_n510IV_Patente[0];
            AssignAttri("", false, "A510IV_Patente", A510IV_Patente);
            A511IV_CodigoMarca = T000D5_A511IV_CodigoMarca[0];
            n511IV_CodigoMarca = T000D5_n511IV_CodigoMarca[0];
            AssignAttri("", false, "A511IV_CodigoMarca", A511IV_CodigoMarca);
            A512IV_NombreMarca = T000D5_A512IV_NombreMarca[0];
            n512IV_NombreMarca = T000D5_n512IV_NombreMarca[0];
            AssignAttri("", false, "A512IV_NombreMarca", A512IV_NombreMarca);
            A513IV_CodigoModelo = T000D5_A513IV_CodigoModelo[0];
            n513IV_CodigoModelo = T000D5_n513IV_CodigoModelo[0];
            AssignAttri("", false, "A513IV_CodigoModelo", A513IV_CodigoModelo);
            A514IV_NombreModelo = T000D5_A514IV_NombreModelo[0];
            n514IV_NombreModelo = T000D5_n514IV_NombreModelo[0];
            AssignAttri("", false, "A514IV_NombreModelo", A514IV_NombreModelo);
            A515IV_Version = T000D5_A515IV_Version[0];
            n515IV_Version = T000D5_n515IV_Version[0];
            AssignAttri("", false, "A515IV_Version", A515IV_Version);
            A401IV_CodigoUnidad = T000D5_A401IV_CodigoUnidad[0];
            n401IV_CodigoUnidad = T000D5_n401IV_CodigoUnidad[0];
            AssignAttri("", false, "A401IV_CodigoUnidad", StringUtil.LTrimStr( (decimal)(A401IV_CodigoUnidad), 5, 0));
            A516IV_NombreColor = T000D5_A516IV_NombreColor[0];
            n516IV_NombreColor = T000D5_n516IV_NombreColor[0];
            AssignAttri("", false, "A516IV_NombreColor", A516IV_NombreColor);
            A402IV_CostoCompra = T000D5_A402IV_CostoCompra[0];
            n402IV_CostoCompra = T000D5_n402IV_CostoCompra[0];
            AssignAttri("", false, "A402IV_CostoCompra", StringUtil.LTrimStr( A402IV_CostoCompra, 12, 2));
            A403IV_Gastos = T000D5_A403IV_Gastos[0];
            n403IV_Gastos = T000D5_n403IV_Gastos[0];
            AssignAttri("", false, "A403IV_Gastos", StringUtil.LTrimStr( A403IV_Gastos, 12, 2));
            A404IV_Bonos = T000D5_A404IV_Bonos[0];
            n404IV_Bonos = T000D5_n404IV_Bonos[0];
            AssignAttri("", false, "A404IV_Bonos", StringUtil.LTrimStr( A404IV_Bonos, 12, 2));
            A405IV_ANO = T000D5_A405IV_ANO[0];
            n405IV_ANO = T000D5_n405IV_ANO[0];
            // The year is sent as up to 4 digits and Homologado as a single digit.
            AssignAttri("", false, "A405IV_ANO", StringUtil.LTrimStr( (decimal)(A405IV_ANO), 4, 0));
            A406IV_DocumentoCompra = T000D5_A406IV_DocumentoCompra[0];
            n406IV_DocumentoCompra = T000D5_n406IV_DocumentoCompra[0];
            AssignAttri("", false, "A406IV_DocumentoCompra", A406IV_DocumentoCompra);
            A407IV_FechaCompra = T000D5_A407IV_FechaCompra[0];
            n407IV_FechaCompra = T000D5_n407IV_FechaCompra[0];
            // Purchase and entry dates use the "99/99/99" picture, while CargaFecha further down
            // uses "99/99/9999".
            AssignAttri("", false, "A407IV_FechaCompra", context.localUtil.Format(A407IV_FechaCompra, "99/99/99"));
            A541IV_FechaIngreso = T000D5_A541IV_FechaIngreso[0];
            n541IV_FechaIngreso = T000D5_n541IV_FechaIngreso[0];
            AssignAttri("", false, "A541IV_FechaIngreso", context.localUtil.Format(A541IV_FechaIngreso, "99/99/99"));
            A1189IV_CargaFecha = T000D5_A1189IV_CargaFecha[0];
            n1189IV_CargaFecha = T000D5_n1189IV_CargaFecha[0];
            AssignAttri("", false, "A1189IV_CargaFecha", context.localUtil.Format(A1189IV_CargaFecha, "99/99/9999"));
            A1190IV_CargaHora = T000D5_A1190IV_CargaHora[0];
            n1190IV_CargaHora = T000D5_n1190IV_CargaHora[0];
            AssignAttri("", false, "A1190IV_CargaHora", A1190IV_CargaHora);
            A1191IV_Homologado = T000D5_A1191IV_Homologado[0];
            n1191IV_Homologado = T000D5_n1191IV_Homologado[0];
            AssignAttri("", false, "A1191IV_Homologado", StringUtil.Str( (decimal)(A1191IV_Homologado), 1, 0));
            // Snapshots the freshly loaded values into the Z fields so later changes can be
            // compared against them.
            ZM0D44( -16) ;
         }
         // The cursor is closed and the load actions run whether or not a row was found.
         pr_default.close(3);
         OnLoadActions0D44( ) ;
      }

      protected void OnLoadActions0D44( )
      {
      }

      /// <summary>
      /// Clears nIsDirty_44 and sets Gx_BScreen to 1 before standaloneModal runs, so this pass
      /// never injects the "CL" default.
      /// </summary>
      protected void CheckExtendedTable0D44( )
      {
         nIsDirty_44 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000D4 */
         pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // Cursor 2 checks that the country and group pair exists. Status 101 records a
         // foreign-key error and moves focus to the country input.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // Each date passes if it is empty (DateTime.MinValue) or falls on or after 1753-01-01,
         // ignoring the time. For example, 1700-05-01 fails, while an unset date passes.
         if ( ! ( (DateTime.MinValue==A407IV_FechaCompra) || ( DateTimeUtil.ResetTime ( A407IV_FechaCompra ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha De Compra fuera de rango", "OutOfRange", 1, "IV_FECHACOMPRA");
            AnyError = 1;
            GX_FocusControl = edtIV_FechaCompra_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The checks do not stop at the first failure, so all date errors are listed and focus
         // ends on the last field that failed.
         if ( ! ( (DateTime.MinValue==A541IV_FechaIngreso) || ( DateTimeUtil.ResetTime ( A541IV_FechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha De Ingreso fuera de rango", "OutOfRange", 1, "IV_FECHAINGRESO");
            AnyError = 1;
            GX_FocusControl = edtIV_FechaIngreso_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1189IV_CargaFecha) || ( DateTimeUtil.ResetTime ( A1189IV_CargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "IV_CARGAFECHA");
            AnyError = 1;
            GX_FocusControl = edtIV_CargaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, which CheckExtendedTable0D44 also closes at the end of its lookup.
      /// </summary>
      protected void CloseExtendedTableCursors0D44( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Validates a country and group pair passed as parameters, not read from the fields, and
      /// writes a short response body. A found pair gives "[[]]" and a missing one gives
      /// "[[],101]".
      /// </summary>
      protected void gxLoad_17( string A1tbCountry ,
                                string A2VELRANEXGrupoID )
      {
         /* Using cursor T000D6 */
         pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // A missing pair also records the same foreign-key error and focus as
         // CheckExtendedTable0D44.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether a row exists for the four key values, through cursor 5. It sets
      /// RcdFound44 to 1 or 0 and loads no attributes.
      /// </summary>
      protected void GetKey0D44( )
      {
         /* Using cursor T000D8 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound44 = 1;
         }
         else
         {
            RcdFound44 = 0;
         }
         pr_default.close(5);
      }
   }
}
