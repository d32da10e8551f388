/*
 * Reads and edits one sales-detail row, keyed by A1tbCountry, A2VELRANEXGrupoID,
 * A17SSotSucursalId, A16SSotRecordId and A278SSDotNumero, and keeps the page's controls in step
 * with that row. Process reads the posted event name and sends START to E11092, AFTER TRN to
 * E12092 and ENTER to btn_enter. standaloneNotModal and standaloneModal copy the key values passed
 * in the AV fields into the record and lock their inputs. Load0949 reads the row through cursor 3
 * into the A fields, sends each one to the client and snapshots them into the Z fields through
 * ZM0949. The methods share state in fields such as Gx_mode, AnyError, IsConfirmed, trnEnded and
 * AV15TrnContext, so E11092 has to fill the context before E12092 reads it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetail : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles only POST requests. The event name is split into a one-character type and a body.
      /// For example "EENTER." gives type "E" and body "ENTER."; the body ends in "." so it is
      /// trimmed to "ENTER" and dispatched. A type of "M" is left entirely unhandled.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // cgiGet reads the posted form fields. The grid and row ids are kept in fields for
            // other members to use.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves the request unhandled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only "E" events whose body ends in "." are dispatched. A body without the
                     // dot falls into the empty else branch.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START marks the request handled, runs dynload_actions and then
                           // E11092, which loads the session context that the later events read.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11092 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12092 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER is marked handled in every mode, but btn_enter runs only when
                           // the form is not in display mode.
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
                  // Every type other than "M" is marked handled here, even when the name matched
                  // none of the three events.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the after-transaction steps only once a transaction has ended (trnEnded is 1). It
      /// shows the end message, runs E12092, clears the flag and applies the standalone rules
      /// again. In insert mode InitAll0949 clears the record, and the rules are applied a second
      /// time so the fresh record gets the passed keys and defaults again. The end message is
      /// cleared on every call.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim keeps a message made only of blanks from being shown. The message code goes
            // with the text.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0);
            }
            E12092 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll0949( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns no content information.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete button first in every mode. In display or delete mode it is hidden again
      /// and DisableAttributes0949 locks the inputs; display mode also hides the enter button. Each
      /// AssignProp sends the value to the client as text, formatted by LTrimStr with width 5 and
      /// no decimals, so 0 becomes "0".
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
            DisableAttributes0949( ) ;
         }
      }

      /// <summary>
      /// Adds a message only when the record is confirmed and no error was raised. Delete mode gets
      /// the GXM_confdelete text and every other mode gets GXM_mustconfirm; both are looked up by
      /// key through context.GetMessage.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0);
            }
         }
      }

      /// <summary>
      /// Runs BeforeValidate0949, and only if that leaves no error does it go on. In delete mode it
      /// then runs the delete controls; otherwise it checks the extended table and then closes the
      /// cursors named for that check.
      /// </summary>
      protected void CONFIRM_090( )
      {
         BeforeValidate0949( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0949( ) ;
            }
            else
            {
               CheckExtendedTable0949( ) ;
               CloseExtendedTableCursors0949( ) ;
            }
         }
         // AnyError is tested again because the checks above may have set it. IsConfirmed becomes
         // 1 only after a clean pass and is sent to the client with width 4.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption090( )
      {
      }

      /// <summary>
      /// Start event. loadwwpcontext fills AV12WWPContext, and the XML stored in the session under
      /// "TrnContext" is parsed into AV15TrnContext, whose Callerondelete flag E12092 reads later.
      /// </summary>
      protected void E11092( )
      {
         returnInSub = false;
         new loadwwpcontext(context ).execute( out  AV12WWPContext) ;
         AV15TrnContext.FromXml(AV16WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After-transaction event. For example, with Gx_mode "DLT" and Callerondelete false it
      /// redirects to jsonservicesalesdetailww.aspx. With "UPD" it skips the redirect but still
      /// sets empty return parameters.
      /// </summary>
      protected void E12092( )
      {
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV15TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("jsonservicesalesdetailww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         // These flags are set on both paths, so the form is disabled and a user return is flagged
         // after every transaction. returnInSub ends as true.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Fills the Z fields, which hold the values the row had before editing. For GX_JID 20 or 0,
      /// outside insert mode they come from row 0 of the T00093 buffers, and in insert mode from
      /// the current A fields. GX_JID -20, used by Load0949, copies every A field, the five keys
      /// included, into Z.
      /// </summary>
      protected void ZM0949( short GX_JID )
      {
         if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Reads row 0 of the T00093 buffers, so these buffers must already hold the row
               // that was read.
               Z18SSDRecordParentId = T00093_A18SSDRecordParentId[0];
               Z279SSDotProcesoFechaEnvio = T00093_A279SSDotProcesoFechaEnvio[0];
               Z280SSDotEmpresaId = T00093_A280SSDotEmpresaId[0];
               Z281SSDotEmpresa = T00093_A281SSDotEmpresa[0];
               Z282SSDotSucursal = T00093_A282SSDotSucursal[0];
               Z283SSDvtaTipoDocumento = T00093_A283SSDvtaTipoDocumento[0];
               Z284SSDvtaNumeroDocumento = T00093_A284SSDvtaNumeroDocumento[0];
               Z285SSDotFechaFacturacion = T00093_A285SSDotFechaFacturacion[0];
               Z286SSDMarca = T00093_A286SSDMarca[0];
               Z287SSDModelo = T00093_A287SSDModelo[0];
               Z288SSDVersion = T00093_A288SSDVersion[0];
               Z289SSDCodigo_Producto = T00093_A289SSDCodigo_Producto[0];
               Z290SSDDescripcion_Producto = T00093_A290SSDDescripcion_Producto[0];
               Z291SSDCantidad = T00093_A291SSDCantidad[0];
               Z292SSDTipo_de_producto = T00093_A292SSDTipo_de_producto[0];
               Z293SSDPrecio_unitario = T00093_A293SSDPrecio_unitario[0];
               Z294SSDDescuento = T00093_A294SSDDescuento[0];
               Z295SSDProveedor = T00093_A295SSDProveedor[0];
               Z296SSDVenta_Neta = T00093_A296SSDVenta_Neta[0];
               Z297SSDotMecanicoId = T00093_A297SSDotMecanicoId[0];
               Z298SSDotMecanicoPaterno = T00093_A298SSDotMecanicoPaterno[0];
               Z299SSDotMecanicoMaterno = T00093_A299SSDotMecanicoMaterno[0];
               Z300SSDotMecanicoNombres = T00093_A300SSDotMecanicoNombres[0];
               Z301SSDServicioReferencia = T00093_A301SSDServicioReferencia[0];
               Z302SSDTipoServicio = T00093_A302SSDTipoServicio[0];
               Z981SSDot_Homologado = T00093_A981SSDot_Homologado[0];
               Z1177SSDotCargaFecha = T00093_A1177SSDotCargaFecha[0];
               Z1178SSDotCargaHora = T00093_A1178SSDotCargaHora[0];
            }
            else
            {
               // In insert mode the current values are copied, so the Z fields match the A fields.
               Z18SSDRecordParentId = A18SSDRecordParentId;
               Z279SSDotProcesoFechaEnvio = A279SSDotProcesoFechaEnvio;
               Z280SSDotEmpresaId = A280SSDotEmpresaId;
               Z281SSDotEmpresa = A281SSDotEmpresa;
               Z282SSDotSucursal = A282SSDotSucursal;
               Z283SSDvtaTipoDocumento = A283SSDvtaTipoDocumento;
               Z284SSDvtaNumeroDocumento = A284SSDvtaNumeroDocumento;
               Z285SSDotFechaFacturacion = A285SSDotFechaFacturacion;
               Z286SSDMarca = A286SSDMarca;
               Z287SSDModelo = A287SSDModelo;
               Z288SSDVersion = A288SSDVersion;
               Z289SSDCodigo_Producto = A289SSDCodigo_Producto;
               Z290SSDDescripcion_Producto = A290SSDDescripcion_Producto;
               Z291SSDCantidad = A291SSDCantidad;
               Z292SSDTipo_de_producto = A292SSDTipo_de_producto;
               Z293SSDPrecio_unitario = A293SSDPrecio_unitario;
               Z294SSDDescuento = A294SSDDescuento;
               Z295SSDProveedor = A295SSDProveedor;
               Z296SSDVenta_Neta = A296SSDVenta_Neta;
               Z297SSDotMecanicoId = A297SSDotMecanicoId;
               Z298SSDotMecanicoPaterno = A298SSDotMecanicoPaterno;
               Z299SSDotMecanicoMaterno = A299SSDotMecanicoMaterno;
               Z300SSDotMecanicoNombres = A300SSDotMecanicoNombres;
               Z301SSDServicioReferencia = A301SSDServicioReferencia;
               Z302SSDTipoServicio = A302SSDTipoServicio;
               Z981SSDot_Homologado = A981SSDot_Homologado;
               Z1177SSDotCargaFecha = A1177SSDotCargaFecha;
               Z1178SSDotCargaHora = A1178SSDotCargaHora;
            }
         }
         if ( GX_JID == -20 )
         {
            // Only this branch copies the key columns; the 20/0 branches leave the Z key fields
            // untouched.
            Z278SSDotNumero = A278SSDotNumero;
            Z18SSDRecordParentId = A18SSDRecordParentId;
            Z279SSDotProcesoFechaEnvio = A279SSDotProcesoFechaEnvio;
            Z280SSDotEmpresaId = A280SSDotEmpresaId;
            Z281SSDotEmpresa = A281SSDotEmpresa;
            Z282SSDotSucursal = A282SSDotSucursal;
            Z283SSDvtaTipoDocumento = A283SSDvtaTipoDocumento;
            Z284SSDvtaNumeroDocumento = A284SSDvtaNumeroDocumento;
            Z285SSDotFechaFacturacion = A285SSDotFechaFacturacion;
            Z286SSDMarca = A286SSDMarca;
            Z287SSDModelo = A287SSDModelo;
            Z288SSDVersion = A288SSDVersion;
            Z289SSDCodigo_Producto = A289SSDCodigo_Producto;
            Z290SSDDescripcion_Producto = A290SSDDescripcion_Producto;
            Z291SSDCantidad = A291SSDCantidad;
            Z292SSDTipo_de_producto = A292SSDTipo_de_producto;
            Z293SSDPrecio_unitario = A293SSDPrecio_unitario;
            Z294SSDDescuento = A294SSDDescuento;
            Z295SSDProveedor = A295SSDProveedor;
            Z296SSDVenta_Neta = A296SSDVenta_Neta;
            Z297SSDotMecanicoId = A297SSDotMecanicoId;
            Z298SSDotMecanicoPaterno = A298SSDotMecanicoPaterno;
            Z299SSDotMecanicoMaterno = A299SSDotMecanicoMaterno;
            Z300SSDotMecanicoNombres = A300SSDotMecanicoNombres;
            Z301SSDServicioReferencia = A301SSDServicioReferencia;
            Z302SSDTipoServicio = A302SSDTipoServicio;
            Z981SSDot_Homologado = A981SSDot_Homologado;
            Z1177SSDotCargaFecha = A1177SSDotCargaFecha;
            Z1178SSDotCargaHora = A1178SSDotCargaHora;
            // The four other keys are copied after the data columns.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z17SSotSucursalId = A17SSotSucursalId;
            Z16SSotRecordId = A16SSotRecordId;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, sent as width 1, and disables the delete button. It then applies
      /// each key passed in an AV field. A non-blank string or a non-zero number is copied into its
      /// A field and its input is disabled; otherwise the input is enabled and the A field is kept.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // For the country key only the input state is set here. standaloneModal copies the value.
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
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID)) ) )
         {
            // Trailing blanks are ignored when testing AV8VELRANEXGrupoID, but the value is copied as
            // given.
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
         // Zero counts as not given for this numeric key. For example, 0 leaves A17SSotSucursalId
         // as it is and enables the input, while 15 sets it to 15 and disables the input.
         if ( ! (0==AV9SSotSucursalId) )
         {
            A17SSotSucursalId = AV9SSotSucursalId;
            AssignAttri("", false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
         }
         if ( ! (0==AV9SSotSucursalId) )
         {
            edtSSotSucursalId_Enabled = 0;
            AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
         }
         else
         {
            edtSSotSucursalId_Enabled = 1;
            AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
         }
         if ( ! (0==AV9SSotSucursalId) )
         {
            edtSSotSucursalId_Enabled = 0;
            AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
         }
         // Trailing blanks are ignored when testing this string key, as for the other string keys.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SSotRecordId)) ) )
         {
            A16SSotRecordId = AV10SSotRecordId;
            AssignAttri("", false, "A16SSotRecordId", A16SSotRecordId);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SSotRecordId)) ) )
         {
            edtSSotRecordId_Enabled = 0;
            AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
         }
         else
         {
            edtSSotRecordId_Enabled = 1;
            AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SSotRecordId)) ) )
         {
            edtSSotRecordId_Enabled = 0;
            AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
         }
         // The last key; the same rule applies to AV11SSDotNumero.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11SSDotNumero)) ) )
         {
            A278SSDotNumero = AV11SSDotNumero;
            AssignAttri("", false, "A278SSDotNumero", A278SSDotNumero);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11SSDotNumero)) ) )
         {
            edtSSDotNumero_Enabled = 0;
            AssignProp("", false, edtSSDotNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotNumero_Enabled), 5, 0), true);
         }
         else
         {
            edtSSDotNumero_Enabled = 1;
            AssignProp("", false, edtSSDotNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotNumero_Enabled), 5, 0), true);
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11SSDotNumero)) ) )
         {
            edtSSDotNumero_Enabled = 0;
            AssignProp("", false, edtSSDotNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSDotNumero_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Enables the enter button unless Gx_mode is "DSP". It then sets the country key and the
      /// homologation default, which depend on IsIns and on Gx_BScreen being 0. standaloneNotModal
      /// sets Gx_BScreen to 0, so calling it first, as AfterTrn does, lets the defaults apply.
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
         // A passed country always wins. Only when none is passed, the mode is insert, the current
         // country is blank and Gx_BScreen is 0 does it default to "CL".
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            if ( ( IsIns( ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // In insert mode a value of 0 is kept as 0 but marked not null, so the column gets an
         // explicit value instead of null.
         if ( ( IsIns( ) ) && ( A981SSDot_Homologado == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A981SSDot_Homologado = 0;
            n981SSDot_Homologado = false;
            AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
         }
      }

      /// <summary>
      /// Reads the row whose five key values are in the A fields, using cursor 3. Status 101 is
      /// treated as no row found. On a match, each column's value and null flag are copied from the
      /// T00095 buffers and sent to the client with AssignAttri, and then the Z snapshot is taken.
      /// RcdFound49 is set only on the found path, never cleared here.
      /// </summary>
      protected void Load0949( )
      {
         /* Using cursor T00095 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound49 = 1;
            A18SSDRecordParentId = T00095_A18SSDRecordParentId[0];
            n18SSDRecordParentId = T00095_n18SSDRecordParentId[0];
            AssignAttri("", false, "A18SSDRecordParentId", StringUtil.LTrimStr( (decimal)(A18SSDRecordParentId), 10, 0));
            A279SSDotProcesoFechaEnvio = T00095_A279SSDotProcesoFechaEnvio[0];
            n279SSDotProcesoFechaEnvio = T00095_n279SSDotProcesoFechaEnvio[0];
            // This date and A285SSDotFechaFacturacion are formatted with a two-digit-year picture.
            // A1177SSDotCargaFecha further down uses four digits.
            AssignAttri("", false, "A279SSDotProcesoFechaEnvio", context.localUtil.Format(A279SSDotProcesoFechaEnvio, "99/99/99"));
            A280SSDotEmpresaId = T00095_A280SSDotEmpresaId[0];
            n280SSDotEmpresaId = T00095_n280SSDotEmpresaId[0];
            AssignAttri("", false, "A280SSDotEmpresaId", StringUtil.LTrimStr( (decimal)(A280SSDotEmpresaId), 10, 0));
            A281SSDotEmpresa = T00095_A281SSDotEmpresa[0];
            n281SSDotEmpresa = T00095_n281SSDotEmpresa[0];
            AssignAttri("", false, "A281SSDotEmpresa", A281SSDotEmpresa);
            A282SSDotSucursal = T00095_A282SSDotSucursal[0];
            n282SSDotSucursal = T00095_n282SSDotSucursal[0];
            AssignAttri("", false, "A282SSDotSucursal", A282SSDotSucursal);
            A283SSDvtaTipoDocumento = T00095_A283SSDvtaTipoDocumento[0];
            n283SSDvtaTipoDocumento = T00095_n283SSDvtaTipoDocumento[0];
            AssignAttri("", false, "A283SSDvtaTipoDocumento", A283SSDvtaTipoDocumento);
            A284SSDvtaNumeroDocumento = T00095_A284SSDvtaNumeroDocumento[0];
            n284SSDvtaNumeroDocumento = T00095_n284SSDvtaNumeroDocumento[0];
            // Numbers go to the client through LTrimStr with width 10 and no decimals, so 1234
            // becomes "1234".
            AssignAttri("", false, "A284SSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A284SSDvtaNumeroDocumento), 10, 0));
            A285SSDotFechaFacturacion = T00095_A285SSDotFechaFacturacion[0];
            n285SSDotFechaFacturacion = T00095_n285SSDotFechaFacturacion[0];
            AssignAttri("", false, "A285SSDotFechaFacturacion", context.localUtil.Format(A285SSDotFechaFacturacion, "99/99/99"));
            A286SSDMarca = T00095_A286SSDMarca[0];
            n286SSDMarca = T00095_n286SSDMarca[0];
            AssignAttri("", false, "A286SSDMarca", A286SSDMarca);
            A287SSDModelo = T00095_A287SSDModelo[0];
            n287SSDModelo = T00095_n287SSDModelo[0];
            AssignAttri("", false, "A287SSDModelo", A287SSDModelo);
            A288SSDVersion = T00095_A288SSDVersion[0];
            n288SSDVersion = T00095_n288SSDVersion[0];
            AssignAttri("", false, "A288SSDVersion", A288SSDVersion);
            A289SSDCodigo_Producto = T00095_A289SSDCodigo_Producto[0];
            n289SSDCodigo_Producto = T00095_n289SSDCodigo_Producto[0];
            AssignAttri("", false, "A289SSDCodigo_Producto", A289SSDCodigo_Producto);
            A290SSDDescripcion_Producto = T00095_A290SSDDescripcion_Producto[0];
            n290SSDDescripcion_Producto = T00095_n290SSDDescripcion_Producto[0];
            AssignAttri("", false, "A290SSDDescripcion_Producto", A290SSDDescripcion_Producto);
            A291SSDCantidad = T00095_A291SSDCantidad[0];
            n291SSDCantidad = T00095_n291SSDCantidad[0];
            AssignAttri("", false, "A291SSDCantidad", StringUtil.LTrimStr( (decimal)(A291SSDCantidad), 10, 0));
            A292SSDTipo_de_producto = T00095_A292SSDTipo_de_producto[0];
            n292SSDTipo_de_producto = T00095_n292SSDTipo_de_producto[0];
            AssignAttri("", false, "A292SSDTipo_de_producto", A292SSDTipo_de_producto);
            A293SSDPrecio_unitario = T00095_A293SSDPrecio_unitario[0];
            n293SSDPrecio_unitario = T00095_n293SSDPrecio_unitario[0];
            AssignAttri("", false, "A293SSDPrecio_unitario", StringUtil.LTrimStr( (decimal)(A293SSDPrecio_unitario), 10, 0));
            A294SSDDescuento = T00095_A294SSDDescuento[0];
            n294SSDDescuento = T00095_n294SSDDescuento[0];
            AssignAttri("", false, "A294SSDDescuento", StringUtil.LTrimStr( (decimal)(A294SSDDescuento), 10, 0));
            A295SSDProveedor = T00095_A295SSDProveedor[0];
            n295SSDProveedor = T00095_n295SSDProveedor[0];
            AssignAttri("", false, "A295SSDProveedor", A295SSDProveedor);
            A296SSDVenta_Neta = T00095_A296SSDVenta_Neta[0];
            n296SSDVenta_Neta = T00095_n296SSDVenta_Neta[0];
            AssignAttri("", false, "A296SSDVenta_Neta", StringUtil.LTrimStr( (decimal)(A296SSDVenta_Neta), 10, 0));
            A297SSDotMecanicoId = T00095_A297SSDotMecanicoId[0];
            n297SSDotMecanicoId = T00095_n297SSDotMecanicoId[0];
            AssignAttri("", false, "A297SSDotMecanicoId", StringUtil.LTrimStr( (decimal)(A297SSDotMecanicoId), 10, 0));
            A298SSDotMecanicoPaterno = T00095_A298SSDotMecanicoPaterno[0];
            n298SSDotMecanicoPaterno = T00095_n298SSDotMecanicoPaterno[0];
            AssignAttri("", false, "A298SSDotMecanicoPaterno", A298SSDotMecanicoPaterno);
            A299SSDotMecanicoMaterno = T00095_A299SSDotMecanicoMaterno[0];
            n299SSDotMecanicoMaterno = T00095_n299SSDotMecanicoMaterno[0];
            AssignAttri("", false, "A299SSDotMecanicoMaterno", A299SSDotMecanicoMaterno);
            A300SSDotMecanicoNombres = T00095_A300SSDotMecanicoNombres[0];
            n300SSDotMecanicoNombres = T00095_n300SSDotMecanicoNombres[0];
            AssignAttri("", false, "A300SSDotMecanicoNombres", A300SSDotMecanicoNombres);
            A301SSDServicioReferencia = T00095_A301SSDServicioReferencia[0];
            n301SSDServicioReferencia = T00095_n301SSDServicioReferencia[0];
            AssignAttri("", false, "A301SSDServicioReferencia", A301SSDServicioReferencia);
            A302SSDTipoServicio = T00095_A302SSDTipoServicio[0];
            n302SSDTipoServicio = T00095_n302SSDTipoServicio[0];
            AssignAttri("", false, "A302SSDTipoServicio", A302SSDTipoServicio);
            A981SSDot_Homologado = T00095_A981SSDot_Homologado[0];
            n981SSDot_Homologado = T00095_n981SSDot_Homologado[0];
            // Sent as a one-character number through Str.
            AssignAttri("", false, "A981SSDot_Homologado", StringUtil.Str( (decimal)(A981SSDot_Homologado), 1, 0));
            A1177SSDotCargaFecha = T00095_A1177SSDotCargaFecha[0];
            n1177SSDotCargaFecha = T00095_n1177SSDotCargaFecha[0];
            AssignAttri("", false, "A1177SSDotCargaFecha", context.localUtil.Format(A1177SSDotCargaFecha, "99/99/9999"));
            A1178SSDotCargaHora = T00095_A1178SSDotCargaHora[0];
            n1178SSDotCargaHora = T00095_n1178SSDotCargaHora[0];
            // The time value is sent as it is, without a format picture.
            AssignAttri("", false, "A1178SSDotCargaHora", A1178SSDotCargaHora);
            // The snapshot runs after every column is loaded, so the Z fields, keys included,
            // match the row as it was read.
            ZM0949( -20) ;
         }
         // The cursor is closed on both the found and not-found paths before OnLoadActions0949
         // runs.
         pr_default.close(3);
         OnLoadActions0949( ) ;
      }

      /// <summary>
      /// Has no body; Load0949 calls it after closing the cursor.
      /// </summary>
      protected void OnLoadActions0949( )
      {
      }
   }
}
