/*
 * Shows and maintains a single detail line whose key is seven header values plus a line number.
 * The screen fields are locked for editing, and nonblank parameters are copied into the key
 * attributes. On insert, the descriptive header fields are looked up from the seven header keys.
 * On load, the whole row is read by the full key and then snapshotted into the Z-prefixed copies.
 * Confirmation runs the validation stages in order, and the after-save routine returns to the
 * caller, redirecting to the list page for mode "DLT" unless the session's transaction context
 * says otherwise.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class garnerendetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs validation in two stages, each gated on AnyError being 0. An error raised by
      /// BeforeValidate17109 skips the delete or extended-table checks. An error from either stage
      /// leaves IsConfirmed as it was.
      /// </summary>
      protected void CONFIRM_170( )
      {
         BeforeValidate17109( ) ;
         if ( AnyError == 0 )
         {
            // In the mode reported by IsDlt only the delete checks run. Otherwise the extended
            // table is checked, and its cursors are closed straight after the check instead of
            // being left open for a later step.
            if ( IsDlt( ) )
            {
               OnDeleteControls17109( ) ;
            }
            else
            {
               CheckExtendedTable17109( ) ;
               CloseExtendedTableCursors17109( ) ;
            }
         }
         // AnyError is tested again, not handled by an else, because the checks just above can set
         // it themselves; IsConfirmed must only change when every stage has passed.
         if ( AnyError == 0 )
         {
            // IsConfirmed becomes 1 and is sent to the page as text through LTrimStr with width 4
            // and no decimals.
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption170( )
      {
      }

      /// <summary>
      /// Start routine: fills AV13WWPContext through loadwwpcontext, then rebuilds AV16TrnContext
      /// from the XML stored in the web session under "TrnContext". E12172 later reads the
      /// Callerondelete flag from AV16TrnContext, so this routine has to run before it.
      /// </summary>
      protected void E11172( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV13WWPContext) ;
         AV16TrnContext.FromXml(AV17WebSession.Get("TrnContext"), null, "", "");
      }

      /// <summary>
      /// After-save routine: optionally redirects, then clears the return parameters and metadata,
      /// sets wjLocDisableFrm and nUserReturn to 1, and sets returnInSub to true before leaving.
      /// </summary>
      protected void E12172( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Example: with mode "DLT" and Callerondelete false the user is sent to
         // garnerendetalleww.aspx. With mode "DLT" and Callerondelete true, or in any other mode,
         // the redirect is skipped and only the return steps below run.
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV16TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("garnerendetalleww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // Empty arrays mean nothing is handed back to the caller, neither values nor metadata.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = (short)(1);
         // returnInSub is set to true only after all of the return state above has been prepared.
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Copies attribute values into their Z-prefixed counterparts, which hold a snapshot of the
      /// row. GX_JID 33 or 0 copies the ten non-key line fields. GX_JID -33 copies the full set,
      /// including the keys and the six descriptive header fields. Any other value copies nothing.
      /// </summary>
      protected void ZM17109( short GX_JID )
      {
         if ( ( GX_JID == 33 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot is taken from element 0 of the T00173 result
            // arrays, so those arrays must already hold a row that has been read. In insert mode
            // there is no stored row, so the current A values are copied instead.
            if ( ! IsIns( )  )
            {
               Z950INT_ALL_Codigo = T00173_A950INT_ALL_Codigo[0];
               Z951INT_ALL_Descripcion = T00173_A951INT_ALL_Descripcion[0];
               Z952INT_ALL_Cantidad = T00173_A952INT_ALL_Cantidad[0];
               Z953INT_ALL_Precio = T00173_A953INT_ALL_Precio[0];
               Z954INT_ALL_Descuento = T00173_A954INT_ALL_Descuento[0];
               Z955INT_ALL_Total = T00173_A955INT_ALL_Total[0];
               Z956INT_ALL_TipoRepuesto = T00173_A956INT_ALL_TipoRepuesto[0];
               Z957INT_ALL_Servicio = T00173_A957INT_ALL_Servicio[0];
               Z958INT_ALL_Asesor = T00173_A958INT_ALL_Asesor[0];
               Z959INT_ALL_Mecanico = T00173_A959INT_ALL_Mecanico[0];
            }
            else
            {
               Z950INT_ALL_Codigo = A950INT_ALL_Codigo;
               Z951INT_ALL_Descripcion = A951INT_ALL_Descripcion;
               Z952INT_ALL_Cantidad = A952INT_ALL_Cantidad;
               Z953INT_ALL_Precio = A953INT_ALL_Precio;
               Z954INT_ALL_Descuento = A954INT_ALL_Descuento;
               Z955INT_ALL_Total = A955INT_ALL_Total;
               Z956INT_ALL_TipoRepuesto = A956INT_ALL_TipoRepuesto;
               Z957INT_ALL_Servicio = A957INT_ALL_Servicio;
               Z958INT_ALL_Asesor = A958INT_ALL_Asesor;
               Z959INT_ALL_Mecanico = A959INT_ALL_Mecanico;
            }
         }
         // This branch is separate from the one above, so a call with -33 skips that branch
         // entirely. Unlike the 33 branch, it also snapshots A944INT_ALL_Linea and the seven
         // header keys, plus the descriptive header fields.
         if ( GX_JID == -33 )
         {
            Z944INT_ALL_Linea = A944INT_ALL_Linea;
            Z950INT_ALL_Codigo = A950INT_ALL_Codigo;
            Z951INT_ALL_Descripcion = A951INT_ALL_Descripcion;
            Z952INT_ALL_Cantidad = A952INT_ALL_Cantidad;
            Z953INT_ALL_Precio = A953INT_ALL_Precio;
            Z954INT_ALL_Descuento = A954INT_ALL_Descuento;
            Z955INT_ALL_Total = A955INT_ALL_Total;
            Z956INT_ALL_TipoRepuesto = A956INT_ALL_TipoRepuesto;
            Z957INT_ALL_Servicio = A957INT_ALL_Servicio;
            Z958INT_ALL_Asesor = A958INT_ALL_Asesor;
            Z959INT_ALL_Mecanico = A959INT_ALL_Mecanico;
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z960INT_VELRANEXNombre = A960INT_VELRANEXNombre;
            Z962INT_VELRANEXEmpresa = A962INT_VELRANEXEmpresa;
            Z417INT_Nombres = A417INT_Nombres;
            Z546INT_ClienteNORA = A546INT_ClienteNORA;
            Z418INT_Apellidos = A418INT_Apellidos;
            Z419INT_NombreEmpresa = A419INT_NombreEmpresa;
         }
      }

      /// <summary>
      /// Locks the screen: every edit field's Enabled flag is set to 0 and pushed to the page
      /// through AssignProp, with the value formatted by LTrimStr at width 5. After that Gx_BScreen
      /// is reset and the parameters are applied to the key attributes.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtVELRANEXGrupoID_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         edtVELRANEXCodigo_Enabled = 0;
         AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         edtINT_Agente_Enabled = 0;
         AssignProp("", false, edtINT_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Agente_Enabled), 5, 0), true);
         edtINT_TipoDocto_Enabled = 0;
         AssignProp("", false, edtINT_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoDocto_Enabled), 5, 0), true);
         edtINT_Numero_Enabled = 0;
         AssignProp("", false, edtINT_Numero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Numero_Enabled), 5, 0), true);
         edtINT_Rut_Enabled = 0;
         AssignProp("", false, edtINT_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rut_Enabled), 5, 0), true);
         edtINT_VELRANEXNombre_Enabled = 0;
         AssignProp("", false, edtINT_VELRANEXNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VELRANEXNombre_Enabled), 5, 0), true);
         edtINT_VELRANEXEmpresa_Enabled = 0;
         AssignProp("", false, edtINT_VELRANEXEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VELRANEXEmpresa_Enabled), 5, 0), true);
         edtINT_Nombres_Enabled = 0;
         AssignProp("", false, edtINT_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Nombres_Enabled), 5, 0), true);
         edtINT_ClienteNORA_Enabled = 0;
         AssignProp("", false, edtINT_ClienteNORA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ClienteNORA_Enabled), 5, 0), true);
         edtINT_Apellidos_Enabled = 0;
         AssignProp("", false, edtINT_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Apellidos_Enabled), 5, 0), true);
         edtINT_NombreEmpresa_Enabled = 0;
         AssignProp("", false, edtINT_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_NombreEmpresa_Enabled), 5, 0), true);
         edtINT_ALL_Linea_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0), true);
         edtINT_ALL_Codigo_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Codigo_Enabled), 5, 0), true);
         edtINT_ALL_Descripcion_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Descripcion_Enabled), 5, 0), true);
         edtINT_ALL_Cantidad_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Cantidad_Enabled), 5, 0), true);
         edtINT_ALL_Precio_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Precio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Precio_Enabled), 5, 0), true);
         edtINT_ALL_Descuento_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Descuento_Enabled), 5, 0), true);
         edtINT_ALL_Total_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Total_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Total_Enabled), 5, 0), true);
         edtINT_ALL_TipoRepuesto_Enabled = 0;
         AssignProp("", false, edtINT_ALL_TipoRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_TipoRepuesto_Enabled), 5, 0), true);
         edtINT_ALL_Servicio_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Servicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Servicio_Enabled), 5, 0), true);
         edtINT_ALL_Asesor_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Asesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Asesor_Enabled), 5, 0), true);
         edtINT_ALL_Mecanico_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Mecanico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Mecanico_Enabled), 5, 0), true);
         // Gx_BScreen is reset to 0 here. standaloneModal only applies the country default and the
         // insert lookup while it is 0, so this method must run before standaloneModal for those
         // steps to happen.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The same fields are disabled a second time, ending with the delete button. The end
         // state is the same as after the first pass: every field has Enabled 0.
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtVELRANEXGrupoID_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         edtVELRANEXCodigo_Enabled = 0;
         AssignProp("", false, edtVELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXCodigo_Enabled), 5, 0), true);
         edtINT_Agente_Enabled = 0;
         AssignProp("", false, edtINT_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Agente_Enabled), 5, 0), true);
         edtINT_TipoDocto_Enabled = 0;
         AssignProp("", false, edtINT_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_TipoDocto_Enabled), 5, 0), true);
         edtINT_Numero_Enabled = 0;
         AssignProp("", false, edtINT_Numero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Numero_Enabled), 5, 0), true);
         edtINT_Rut_Enabled = 0;
         AssignProp("", false, edtINT_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rut_Enabled), 5, 0), true);
         edtINT_VELRANEXNombre_Enabled = 0;
         AssignProp("", false, edtINT_VELRANEXNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VELRANEXNombre_Enabled), 5, 0), true);
         edtINT_VELRANEXEmpresa_Enabled = 0;
         AssignProp("", false, edtINT_VELRANEXEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_VELRANEXEmpresa_Enabled), 5, 0), true);
         edtINT_Nombres_Enabled = 0;
         AssignProp("", false, edtINT_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Nombres_Enabled), 5, 0), true);
         edtINT_ClienteNORA_Enabled = 0;
         AssignProp("", false, edtINT_ClienteNORA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ClienteNORA_Enabled), 5, 0), true);
         edtINT_Apellidos_Enabled = 0;
         AssignProp("", false, edtINT_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Apellidos_Enabled), 5, 0), true);
         edtINT_NombreEmpresa_Enabled = 0;
         AssignProp("", false, edtINT_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_NombreEmpresa_Enabled), 5, 0), true);
         edtINT_ALL_Linea_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0), true);
         edtINT_ALL_Codigo_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Codigo_Enabled), 5, 0), true);
         edtINT_ALL_Descripcion_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Descripcion_Enabled), 5, 0), true);
         edtINT_ALL_Cantidad_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Cantidad_Enabled), 5, 0), true);
         edtINT_ALL_Precio_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Precio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Precio_Enabled), 5, 0), true);
         edtINT_ALL_Descuento_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Descuento_Enabled), 5, 0), true);
         edtINT_ALL_Total_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Total_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Total_Enabled), 5, 0), true);
         edtINT_ALL_TipoRepuesto_Enabled = 0;
         AssignProp("", false, edtINT_ALL_TipoRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_TipoRepuesto_Enabled), 5, 0), true);
         edtINT_ALL_Servicio_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Servicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Servicio_Enabled), 5, 0), true);
         edtINT_ALL_Asesor_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Asesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Asesor_Enabled), 5, 0), true);
         edtINT_ALL_Mecanico_Enabled = 0;
         AssignProp("", false, edtINT_ALL_Mecanico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Mecanico_Enabled), 5, 0), true);
         // The delete button is disabled here with no mode check, so in this method it ends at 0
         // in every mode.
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         // A parameter overrides a key attribute only when it carries a value. A blank string or a
         // zero leaves the attribute as it was. For example, AV9VELRANEXCodigo = 0 keeps A3VELRANEXCodigo
         // unchanged.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8VELRANEXGrupoID))) )
         {
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         // Numeric keys use 0 as the "no value" marker and are sent to the page with width 6. A
         // real value of 0 can therefore never override the attribute.
         if ( ! (0==AV9VELRANEXCodigo) )
         {
            A3VELRANEXCodigo = AV9VELRANEXCodigo;
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
         }
         if ( ! (0==AV29INT_Agente) )
         {
            A968INT_Agente = AV29INT_Agente;
            AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10INT_TipoDocto))) )
         {
            A544INT_TipoDocto = AV10INT_TipoDocto;
            AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11INT_Numero))) )
         {
            A416INT_Numero = AV11INT_Numero;
            AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12INT_Rut))) )
         {
            A545INT_Rut = AV12INT_Rut;
            AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
         }
         // The line number uses the same zero rule, but it is sent with width 4 instead of the
         // width 6 used for the numeric header keys above.
         if ( ! (0==AV28INT_ALL_Linea) )
         {
            A944INT_ALL_Linea = AV28INT_ALL_Linea;
            AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
         }
      }

      /// <summary>
      /// Sets up what depends on the mode: the enter button, the country key, and on insert the
      /// descriptive header fields. The country must be settled before the lookup, because
      /// A1tbCountry is the first value passed to cursor 2.
      /// </summary>
      protected void standaloneModal( )
      {
         // The enter button is disabled only in mode "DSP". Every other mode string enables it.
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
         // Example: if AV7tbCountry is blank, the mode is insert, A1tbCountry is blank and
         // Gx_BScreen is 0, then A1tbCountry becomes "CL". If A1tbCountry already holds a value,
         // or Gx_BScreen is not 0, it is left as is. A nonblank AV7tbCountry wins in every mode.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
         {
            A1tbCountry = AV7tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // Only in mode "INS" with Gx_BScreen 0: cursor 2 is run with the seven header keys (no
         // line number) and fills the six descriptive header fields. Each value is copied together
         // with its n-prefixed companion from the matching T00174 array. The values are taken from
         // element 0 without checking the cursor status.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T00174 */
            pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            A960INT_VELRANEXNombre = T00174_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = T00174_n960INT_VELRANEXNombre[0];
            AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
            A962INT_VELRANEXEmpresa = T00174_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = T00174_n962INT_VELRANEXEmpresa[0];
            AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
            A417INT_Nombres = T00174_A417INT_Nombres[0];
            n417INT_Nombres = T00174_n417INT_Nombres[0];
            AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
            A546INT_ClienteNORA = T00174_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = T00174_n546INT_ClienteNORA[0];
            AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
            A418INT_Apellidos = T00174_A418INT_Apellidos[0];
            n418INT_Apellidos = T00174_n418INT_Apellidos[0];
            AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
            A419INT_NombreEmpresa = T00174_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = T00174_n419INT_NombreEmpresa[0];
            AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
            // Cursor 2 is closed straight after the copy, so the next call can execute it again
            // from the start.
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Reads one detail row through cursor 3 by the full key: the seven header keys in the same
      /// order as cursor 2, followed by A944INT_ALL_Linea. The values must already be in the A
      /// attributes before this is called.
      /// </summary>
      protected void Load17109( )
      {
         /* Using cursor T00175 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
         // Any status other than 101 counts as a found row. RcdFound109 is set to 1, and every
         // descriptive and line field is copied along with its n-prefixed companion. On status 101
         // nothing is copied and RcdFound109 is not set here, so it keeps its previous value.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound109 = 1;
            A960INT_VELRANEXNombre = T00175_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = T00175_n960INT_VELRANEXNombre[0];
            AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
            A962INT_VELRANEXEmpresa = T00175_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = T00175_n962INT_VELRANEXEmpresa[0];
            AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
            A417INT_Nombres = T00175_A417INT_Nombres[0];
            n417INT_Nombres = T00175_n417INT_Nombres[0];
            AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
            A546INT_ClienteNORA = T00175_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = T00175_n546INT_ClienteNORA[0];
            AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
            A418INT_Apellidos = T00175_A418INT_Apellidos[0];
            n418INT_Apellidos = T00175_n418INT_Apellidos[0];
            AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
            A419INT_NombreEmpresa = T00175_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = T00175_n419INT_NombreEmpresa[0];
            AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
            A950INT_ALL_Codigo = T00175_A950INT_ALL_Codigo[0];
            n950INT_ALL_Codigo = T00175_n950INT_ALL_Codigo[0];
            AssignAttri("", false, "A950INT_ALL_Codigo", A950INT_ALL_Codigo);
            A951INT_ALL_Descripcion = T00175_A951INT_ALL_Descripcion[0];
            n951INT_ALL_Descripcion = T00175_n951INT_ALL_Descripcion[0];
            AssignAttri("", false, "A951INT_ALL_Descripcion", A951INT_ALL_Descripcion);
            A952INT_ALL_Cantidad = T00175_A952INT_ALL_Cantidad[0];
            n952INT_ALL_Cantidad = T00175_n952INT_ALL_Cantidad[0];
            // The quantity is sent with width 7 and two decimals. Price, discount and total below
            // use width 12 with two decimals, and the text fields are sent unformatted.
            AssignAttri("", false, "A952INT_ALL_Cantidad", StringUtil.LTrimStr( A952INT_ALL_Cantidad, 7, 2));
            A953INT_ALL_Precio = T00175_A953INT_ALL_Precio[0];
            n953INT_ALL_Precio = T00175_n953INT_ALL_Precio[0];
            AssignAttri("", false, "A953INT_ALL_Precio", StringUtil.LTrimStr( A953INT_ALL_Precio, 12, 2));
            A954INT_ALL_Descuento = T00175_A954INT_ALL_Descuento[0];
            n954INT_ALL_Descuento = T00175_n954INT_ALL_Descuento[0];
            AssignAttri("", false, "A954INT_ALL_Descuento", StringUtil.LTrimStr( A954INT_ALL_Descuento, 12, 2));
            A955INT_ALL_Total = T00175_A955INT_ALL_Total[0];
            n955INT_ALL_Total = T00175_n955INT_ALL_Total[0];
            AssignAttri("", false, "A955INT_ALL_Total", StringUtil.LTrimStr( A955INT_ALL_Total, 12, 2));
            A956INT_ALL_TipoRepuesto = T00175_A956INT_ALL_TipoRepuesto[0];
            n956INT_ALL_TipoRepuesto = T00175_n956INT_ALL_TipoRepuesto[0];
            AssignAttri("", false, "A956INT_ALL_TipoRepuesto", A956INT_ALL_TipoRepuesto);
            A957INT_ALL_Servicio = T00175_A957INT_ALL_Servicio[0];
            n957INT_ALL_Servicio = T00175_n957INT_ALL_Servicio[0];
            AssignAttri("", false, "A957INT_ALL_Servicio", A957INT_ALL_Servicio);
            A958INT_ALL_Asesor = T00175_A958INT_ALL_Asesor[0];
            n958INT_ALL_Asesor = T00175_n958INT_ALL_Asesor[0];
            AssignAttri("", false, "A958INT_ALL_Asesor", A958INT_ALL_Asesor);
            A959INT_ALL_Mecanico = T00175_A959INT_ALL_Mecanico[0];
            n959INT_ALL_Mecanico = T00175_n959INT_ALL_Mecanico[0];
            AssignAttri("", false, "A959INT_ALL_Mecanico", A959INT_ALL_Mecanico);
            // The snapshot is taken only after every field has been copied, so the Z-prefixed
            // values match the row just read. With -33 it also records the key values used for
            // this read.
            ZM17109( -33) ;
         }
         // Cursor 3 is closed whether or not a row was found, and OnLoadActions17109 runs in both
         // cases.
         pr_default.close(3);
         OnLoadActions17109( ) ;
      }

      protected void OnLoadActions17109( )
      {
      }
   }
}
