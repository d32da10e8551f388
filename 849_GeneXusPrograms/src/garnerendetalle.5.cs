/*
 * Updates, deletes, scans and renders one detail line of the GARNERENTodos data for the
 * garnerendetalle web page. Update17109 and delete check authorization, run the rule hooks and
 * concurrency check, execute cursor 9 (update) or cursor 10 (delete), then reach EndLevel17109,
 * which commits or rolls back through pr_default depending on the shared AnyError flag. The scan
 * methods walk cursor 12 and copy each row's eight key columns into the A-fields and the client.
 * The rendering methods write the page head and the form tag, and send_integrity_footer_hashes
 * writes a keyed hash of the mode, country and line values as a hidden field.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
    public partial class garnerendetalle : GXDataArea,
   System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every step after the authorization check runs only while AnyError is still 0, so the first
      /// step that sets it skips the rest. EndLevel17109 runs only when validation and the
      /// extended-table check passed, but the extended-table cursors are closed on every path after
      /// authorization.
      /// </summary>
      protected void Update17109( )
      {
         // An unauthorized caller gets the message and AnyError = 1, and the method returns before
         // anything else, so no cursor is opened and EndLevel17109 is not reached.
         if ( ! IsAuthorized("garnerendetalle_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate17109( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable17109( ) ;
         }
         if ( AnyError == 0 )
         {
            // The concurrency check runs after validation and before the rule hooks and the write,
            // so a row changed by someone else is rejected before cursor 9 runs.
            CheckOptimisticConcurrency17109( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm17109( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate17109( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter list sets ten data columns, each as a null flag followed by
                     // its value, then ends with the eight key columns that pick the row. Editing
                     // a column means keeping this pairing and order intact.
                     pr_default.execute(9, new Object[] {n950INT_ALL_Codigo, A950INT_ALL_Codigo, n951INT_ALL_Descripcion, A951INT_ALL_Descripcion, n952INT_ALL_Cantidad, A952INT_ALL_Cantidad, n953INT_ALL_Precio, A953INT_ALL_Precio, n954INT_ALL_Descuento, A954INT_ALL_Descuento, n955INT_ALL_Total, A955INT_ALL_Total, n956INT_ALL_TipoRepuesto, A956INT_ALL_TipoRepuesto, n957INT_ALL_Servicio, A957INT_ALL_Servicio, n958INT_ALL_Asesor, A958INT_ALL_Asesor, n959INT_ALL_Mecanico, A959INT_ALL_Mecanico, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
                     pr_default.close(9);
                     // The cache entry for GARNERENTodos is marked updated right after the cursor
                     // closes, before the lock status is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos") ;
                     // A status of 103 is treated as a locked row: the lock message names
                     // GARNERENTodos and AnyError is set, which makes EndLevel17109 roll back.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENTodos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate17109( ) ;
                     // If the lock branch above set AnyError, this test fails and the
                     // unexpected-error message is added in addition to the lock message.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
                           {
                              if ( AnyError == 0 )
                              {
                                 // nUserReturn = 1 is set only for update or delete mode with no
                                 // error; EndLevel17109 puts it back to 0 if any error is found
                                 // there.
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel17109( ) ;
         }
         CloseExtendedTableCursors17109( ) ;
      }

      protected void DeferredUpdate17109( )
      {
      }

      /// <summary>
      /// Follows the same order as Update17109 but skips the extended-table check and adds
      /// OnDeleteControls17109 before the rule hooks. Unlike Update17109, EndLevel17109 is reached
      /// on every path after authorization, so a failed validation still rolls back.
      /// </summary>
      protected void delete( )
      {
         if ( ! IsAuthorized("garnerendetalle_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate17109( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency17109( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls17109( ) ;
            AfterConfirm17109( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete17109( ) ;
               if ( AnyError == 0 )
               {
                  // The row is removed by its eight key columns alone, with no data columns
                  // passed.
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd() || IsDlt() )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The current mode is saved and forced to "DLT" only while EndLevel17109 runs, and each
         // change is pushed to the client with AssignAttri, so the page shows the restored mode
         // afterward.
         sMode109 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel17109( ) ;
         Gx_mode = sMode109;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads the header data for the line's parent through cursor 11, keyed on the first seven
      /// keys (the line number is left out), and copies six name and company columns with their
      /// null flags into the A-fields and the client. It runs only if standaloneModal leaves
      /// AnyError at 0.
      /// </summary>
      protected void OnDeleteControls17109( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            // Only element 0 of each result buffer is read, so just the first row cursor 11
            // returns is used.
            A960INT_VELRANEXNombre = T001713_A960INT_VELRANEXNombre[0];
            n960INT_VELRANEXNombre = T001713_n960INT_VELRANEXNombre[0];
            AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
            A962INT_VELRANEXEmpresa = T001713_A962INT_VELRANEXEmpresa[0];
            n962INT_VELRANEXEmpresa = T001713_n962INT_VELRANEXEmpresa[0];
            AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
            A417INT_Nombres = T001713_A417INT_Nombres[0];
            n417INT_Nombres = T001713_n417INT_Nombres[0];
            AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
            A546INT_ClienteNORA = T001713_A546INT_ClienteNORA[0];
            n546INT_ClienteNORA = T001713_n546INT_ClienteNORA[0];
            AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
            A418INT_Apellidos = T001713_A418INT_Apellidos[0];
            n418INT_Apellidos = T001713_n418INT_Apellidos[0];
            AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
            A419INT_NombreEmpresa = T001713_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = T001713_n419INT_NombreEmpresa[0];
            AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
            // Cursor 11 is closed here. EndLevel17109 closes it as well, on both the commit and
            // the rollback path.
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Ends the transaction level. Cursor 0 is closed unless the mode is insert,
      /// BeforeComplete17109 runs only while there is no error, and the AnyError value at that
      /// point picks commit or rollback of the "garnerendetalle" data stores.
      /// </summary>
      protected void EndLevel17109( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete17109( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(11);
            // Commit happens after cursors 1 and 11 are closed. ConfirmValues170 is called only if
            // the commit left AnyError at 0.
            context.CommitDataStores("garnerendetalle",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues170( ) ;
            }
            // trnEnded = 1 is set on the commit path even if the commit itself raised AnyError;
            // the rollback path leaves it unchanged.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(11);
            context.RollbackDataStores("garnerendetalle",pr_default);
         }
         // On error, wjLoc and nUserReturn are cleared so that no redirect or return is carried
         // out and the page stays on the form.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 and loads its first row. Callers test RcdFound109, then call ScanNext17109
      /// until it is 0, then ScanEnd17109 to close the cursor.
      /// </summary>
      public void ScanStart17109( )
      {
         /* Scan By routine */
         pr_default.execute(12);
         RcdFound109 = 0;
         // Any status other than 101 counts as a row found. On 101 RcdFound109 stays 0 and the
         // A-fields keep their previous values.
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound109 = 1;
            A1tbCountry = T001714_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T001714_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A3VELRANEXCodigo = T001714_A3VELRANEXCodigo[0];
            // Numeric keys go to the client as left-trimmed text with no decimals: VELRANEXCodigo
            // 42 in a width of 6 is sent as "42".
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A968INT_Agente = T001714_A968INT_Agente[0];
            AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
            A544INT_TipoDocto = T001714_A544INT_TipoDocto[0];
            AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
            A416INT_Numero = T001714_A416INT_Numero[0];
            AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
            A545INT_Rut = T001714_A545INT_Rut[0];
            AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
            A944INT_ALL_Linea = T001714_A944INT_ALL_Linea[0];
            // The line number uses width 4, so a line of 7 is sent as "7".
            AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
         }
      }

      /// <summary>
      /// Advances cursor 12 and reloads the same eight key fields as ScanStart17109, with the same
      /// 101 test setting RcdFound109.
      /// </summary>
      protected void ScanNext17109( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound109 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound109 = 1;
            A1tbCountry = T001714_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T001714_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A3VELRANEXCodigo = T001714_A3VELRANEXCodigo[0];
            AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
            A968INT_Agente = T001714_A968INT_Agente[0];
            AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
            A544INT_TipoDocto = T001714_A544INT_TipoDocto[0];
            AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
            A416INT_Numero = T001714_A416INT_Numero[0];
            AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
            A545INT_Rut = T001714_A545INT_Rut[0];
            AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
            A944INT_ALL_Linea = T001714_A944INT_ALL_Linea[0];
            AssignAttri("", false, "A944INT_ALL_Linea", StringUtil.LTrimStr( (decimal)(A944INT_ALL_Linea), 4, 0));
         }
      }

      /// <summary>
      /// Closes cursor 12. It must follow the scan so the cursor is released before the next
      /// ScanStart17109 executes it again.
      /// </summary>
      protected void ScanEnd17109( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// This hook is called after the concurrency check and before the write, in both Update17109
      /// and delete; rules placed here can stop the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm17109( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert17109( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate17109( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete17109( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete17109( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate17109( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets every edit control on the form to Enabled = 0 and pushes each change to the client,
      /// where the value 0 formatted with width 5 is sent as "0". Both the key fields and the data
      /// fields of the line become read-only.
      /// </summary>
      protected void DisableAttributes17109( )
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
      }

      protected void send_integrity_lvl_hashes17109( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues170( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head and the opening form tag. In SPA requests, output is switched on only
      /// around the title and around the DVelop scripts, raw header HTML and header close; the base
      /// tag, styles and core scripts are emitted while it is switched off.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A BASE tag is written only when sDynURL is not empty, so relative URLs resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 when the version string is exactly
         // "7.0"; a version such as "7.01" does not match.
         if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            // The build number is appended as a query string so a new build yields a new script
            // URL. gxcfg.js instead uses GetCacheInvalidationToken.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built from the form's background and text colors. The opacity of 0
         // added next starts the body invisible, and a background image is added only when
         // Form.Background is not blank after trimming.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" "+"style='"+bodyStyle+"'") ;
         // FormProcess is written inside the body tag, so the body carries the data-HasEnter and
         // data-Skiponenter attributes.
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form action carries the mode and every key of the line (country, group, code,
         // agent, document type, number, RUT, line) so the postback reopens the same row; numeric
         // keys are written with fixed widths, for example a VELRANEXCodigo of 42 becomes "42" within 6
         // digits and no decimals.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("garnerendetalle.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV9VELRANEXCodigo),6,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV29INT_Agente),6,0)),UrlEncode(StringUtil.RTrim(AV10INT_TipoDocto)),UrlEncode(StringUtil.RTrim(AV11INT_Numero)),UrlEncode(StringUtil.RTrim(AV12INT_Rut)),UrlEncode(StringUtil.LTrimStr((decimal)(AV28INT_ALL_Linea),4,0))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","VELRANEXCodigo","INT_Agente","INT_TipoDocto","INT_Numero","INT_Rut","INT_ALL_Linea"}) + "\">") ;
         // These three hidden fields are written empty; they name the event and the grid row of a
         // postback.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height disabled submit input is placed first in the form, ahead of any visible
         // button.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The current JS output setting is saved in toggleJsOutput before an SPA request disables
         // JS output.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds a list of name and value pairs, starting with a fixed salt entry, then the country,
      /// the mode and the ten data columns of the line. The joined string is hashed with GXKey into
      /// the hidden field "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // GXKey comes from the GX_SESSION_ID cookie decrypted with the server key, so the hash
         // depends on the current session.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new PrireNor();
         forbiddenHiddens.Add("hshsalt", "hshGARNERENDETALLE");
         // The "@!" picture is applied to country, mode and description, while the code, type,
         // service, adviser and mechanic columns use an empty picture. Both are right-trimmed, so
         // trailing blanks do not change the hash.
         forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("INT_ALL_Codigo", StringUtil.RTrim( context.localUtil.Format( A950INT_ALL_Codigo, "")));
         forbiddenHiddens.Add("INT_ALL_Descripcion", StringUtil.RTrim( context.localUtil.Format( A951INT_ALL_Descripcion, "@!")));
         // Numeric values use fixed pictures: two decimals for all, with four integer positions
         // for the quantity and nine for price, discount and total. Any change to a picture or to
         // the order of the Add calls changes the resulting hash.
         forbiddenHiddens.Add("INT_ALL_Cantidad", context.localUtil.Format( A952INT_ALL_Cantidad, "ZZZ9.99"));
         forbiddenHiddens.Add("INT_ALL_Precio", context.localUtil.Format( A953INT_ALL_Precio, "ZZZZZZZZ9.99"));
         forbiddenHiddens.Add("INT_ALL_Descuento", context.localUtil.Format( A954INT_ALL_Descuento, "ZZZZZZZZ9.99"));
         forbiddenHiddens.Add("INT_ALL_Total", context.localUtil.Format( A955INT_ALL_Total, "ZZZZZZZZ9.99"));
         forbiddenHiddens.Add("INT_ALL_TipoRepuesto", StringUtil.RTrim( context.localUtil.Format( A956INT_ALL_TipoRepuesto, "")));
         forbiddenHiddens.Add("INT_ALL_Servicio", StringUtil.RTrim( context.localUtil.Format( A957INT_ALL_Servicio, "")));
         forbiddenHiddens.Add("INT_ALL_Asesor", StringUtil.RTrim( context.localUtil.Format( A958INT_ALL_Asesor, "")));
         forbiddenHiddens.Add("INT_ALL_Mecanico", StringUtil.RTrim( context.localUtil.Format( A959INT_ALL_Mecanico, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The same name and value pairs are written as JSON to the info log, in addition to the
         // hash field.
         GXUtil.WriteLogInfo("garnerendetalle:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }
}
