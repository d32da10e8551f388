/*
 * Holds the update, delete and row-scan steps of a web transaction over the RENRETIA_VENTAS_VNVO
 * table, plus the HTML header, form opening and integrity-hash output for its page. Update0F48 and
 * delete check authorization, then run a chain of validation hooks in which each step runs only
 * while AnyError is still 0. Each then runs a numbered cursor on pr_default keyed by tbCountry,
 * VELRANEXGrupoID, VV_CodigoDealer and VV_VIN. EndLevel0F48 commits or rolls back based on
 * AnyError. ScanStart0F48, ScanNext0F48 and ScanEnd0F48 must be called in that order to walk
 * cursor 11 one key at a time, with RcdFound48 marking whether a row was loaded.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the current record through cursor 9. AnyError is the shared error flag: each step
      /// runs only while it is 0, and the first step to set it stops the rest of the chain.
      /// </summary>
      protected void Update0F48( )
      {
         // An unauthorized caller returns here before EndLevel0F48 and
         // CloseExtendedTableCursors0F48, so this method neither commits, rolls back nor closes
         // cursors in that case.
         if ( ! ( IsAuthorized("renretia_ventas_vnvo_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0F48( ) ;
         if ( AnyError == 0 )
         {
            // Update validates related tables through CheckExtendedTable0F48. Delete skips this
            // step and runs only the concurrency check.
            CheckExtendedTable0F48( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F48( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F48( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0F48( ) ;
                  if ( AnyError == 0 )
                  {
                     // Values go in pairs of null flag and value for each non-key column, with the
                     // four key columns last. The key columns pick the row to change, so their
                     // order must match the cursor's parameters.
                     pr_default.execute(9, new Object[] {n344VV_NombreEmpresa, A344VV_NombreEmpresa, n326VV_NombreVELRANEX, A326VV_NombreVELRANEX, n400VV_Condicion, A400VV_Condicion, n372VV_Patente, A372VV_Patente, n364VV_CodigoMarca, A364VV_CodigoMarca, n363VV_NombreMarca, A363VV_NombreMarca, n365VV_CodigoModelo, A365VV_CodigoModelo, n366VV_NombreModelo, A366VV_NombreModelo, n368VV_Version, A368VV_Version, n369VV_NombreColor, A369VV_NombreColor, n410VV_ValorVenta, A410VV_ValorVenta, n411VV_FechaVenta, A411VV_FechaVenta, n412VV_CodigoCotizacion, A412VV_CodigoCotizacion, n341VV_NombreCliente, A341VV_NombreCliente, n342VV_PrimerApellido, A342VV_PrimerApellido, n343VV_SegundoApellido, A343VV_SegundoApellido, n414VV_NombreCEmpresa, A414VV_NombreCEmpresa, n345VV_DireccionCompleta, A345VV_DireccionCompleta, n393VV_CodigoPostal, A393VV_CodigoPostal, n347VV_Comuna, A347VV_Comuna, n348VV_Localidad, A348VV_Localidad, n349VV_Provincia, A349VV_Provincia, n350VV_Pais, A350VV_Pais, n351VV_TelefonoFijoCliente, A351VV_TelefonoFijoCliente, n352VV_TelefonoMovilCliente, A352VV_TelefonoMovilCliente, n353VV_EmailCliente, A353VV_EmailCliente, n354VV_RutCliente, A354VV_RutCliente, n355VV_AutorizacionTDP, A355VV_AutorizacionTDP, n415VV_DocumentoVenta, A415VV_DocumentoVenta, n1181VV_CargaFecha, A1181VV_CargaFecha, n1182VV_CargaHora, A1182VV_CargaHora, n1183VV_Homologado, A1183VV_Homologado, A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
                     pr_default.close(9);
                     // The cache entry for the table is marked updated right after the statement,
                     // before the lock status is checked. It is therefore marked stale even when
                     // the update hits a locked row.
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_VNVO");
                     // Status 103 from cursor 9 is reported as a locked record. Setting AnyError
                     // makes EndLevel0F48 roll back instead of commit.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_VENTAS_VNVO"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0F48( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( AnyError == 0 ) )
                           {
                              // nUserReturn is set only in update or delete mode and only with no
                              // error. EndLevel0F48 clears it again if an error shows up later.
                              if ( ( IsUpd() ) || ( IsDlt() ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            // EndLevel0F48 is reached only if the checks before it passed. When
            // CheckExtendedTable0F48 fails, no commit or rollback happens here.
            EndLevel0F48( ) ;
         }
         // Runs on every authorized call, whether or not the update succeeded, so the cursors
         // opened by the extended-table check get closed.
         CloseExtendedTableCursors0F48( ) ;
      }

      protected void DeferredUpdate0F48( )
      {
      }

      /// <summary>
      /// Removes the current record through cursor 10, using only the four key values. Unlike
      /// Update0F48, it always reaches EndLevel0F48 once authorized, so a failed delete still gets
      /// an explicit rollback.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized("renretia_ventas_vnvo_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0F48( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F48( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs the modal standalone logic before the delete is confirmed.
            OnDeleteControls0F48( ) ;
            AfterConfirm0F48( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0F48( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_VNVO");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           if ( ( IsUpd() ) || ( IsDlt() ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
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
         // EndLevel0F48 checks the mode (IsIns) to decide whether to close cursor 0. The mode is
         // therefore forced to DLT for that call and then restored, with each change pushed to the
         // client through AssignAttri.
         sMode48 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0F48( ) ;
         Gx_mode = sMode48;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0F48( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finishes a unit of work. With no error it commits pr_default under the program name, runs
      /// ConfirmValues0F0 and sets trnEnded to 1. Otherwise it rolls back.
      /// </summary>
      protected void EndLevel0F48( )
      {
         // Cursor 0 is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0F48( ) ;
         }
         // BeforeComplete0F48 can still set AnyError, so this second check decides between commit
         // and rollback after that hook has run.
         if ( AnyError == 0 )
         {
            // Cursor 1 is closed on both branches before the data stores are committed or rolled
            // back.
            pr_default.close(1);
            context.CommitDataStores("renretia_ventas_vnvo",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0F0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("renretia_ventas_vnvo",pr_default);
         }
         // IsModified is reset whatever the outcome, so the form no longer counts as having
         // pending changes.
         IsModified = 0;
         // On error, clearing wjLoc and nUserReturn cancels any pending redirect or return to the
         // caller that earlier steps set up.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads its first row. Status 101 means no row, so RcdFound48 stays 0
      /// and the key fields keep their earlier values. Callers loop on ScanNext0F48 while
      /// RcdFound48 is 1 and must finish with ScanEnd0F48.
      /// </summary>
      public void ScanStart0F48( )
      {
         /* Using cursor T000F13 */
         pr_default.execute(11);
         RcdFound48 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound48 = 1;
            // Only the four key columns are read from the cursor buffers at index 0. Each is
            // copied to its attribute and sent to the client at once through AssignAttri.
            A1tbCountry = T000F13_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000F13_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A325VV_CodigoDealer = T000F13_A325VV_CodigoDealer[0];
            AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
            A371VV_VIN = T000F13_A371VV_VIN[0];
            AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
         }
      }

      /// <summary>
      /// Moves cursor 11 to the next row. RcdFound48 is reset to 0 first, so a caller looping on it
      /// stops when status 101 reports the end of the rows.
      /// </summary>
      protected void ScanNext0F48( )
      {
         pr_default.readNext(11);
         RcdFound48 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound48 = 1;
            A1tbCountry = T000F13_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = T000F13_A2VELRANEXGrupoID[0];
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A325VV_CodigoDealer = T000F13_A325VV_CodigoDealer[0];
            AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
            A371VV_VIN = T000F13_A371VV_VIN[0];
            AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
         }
      }

      /// <summary>
      /// Closes cursor 11. Call it after a scan even if ScanStart0F48 found no row, because execute
      /// already opened the cursor.
      /// </summary>
      protected void ScanEnd0F48( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// The empty hooks from here on are called at fixed points of the update and delete chains.
      /// Because they are empty, those calls do nothing in this class.
      /// </summary>
      protected void AfterConfirm0F48( )
      {
      }

      protected void BeforeInsert0F48( )
      {
      }

      protected void BeforeUpdate0F48( )
      {
      }

      protected void BeforeDelete0F48( )
      {
      }

      protected void BeforeComplete0F48( )
      {
      }

      protected void BeforeValidate0F48( )
      {
      }

      /// <summary>
      /// Sets every edit field's Enabled value to 0 and sends each one to the client as a property.
      /// LTrimStr with length 5 and 0 decimals turns 0 into the text "0".
      /// </summary>
      protected void DisableAttributes0F48( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtVELRANEXGrupoID_Enabled = 0;
         AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
         edtVV_CodigoDealer_Enabled = 0;
         AssignProp("", false, edtVV_CodigoDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoDealer_Enabled), 5, 0), true);
         edtVV_NombreEmpresa_Enabled = 0;
         AssignProp("", false, edtVV_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreEmpresa_Enabled), 5, 0), true);
         edtVV_NombreVELRANEX_Enabled = 0;
         AssignProp("", false, edtVV_NombreVELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreVELRANEX_Enabled), 5, 0), true);
         edtVV_Condicion_Enabled = 0;
         AssignProp("", false, edtVV_Condicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Condicion_Enabled), 5, 0), true);
         edtVV_VIN_Enabled = 0;
         AssignProp("", false, edtVV_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_VIN_Enabled), 5, 0), true);
         edtVV_Patente_Enabled = 0;
         AssignProp("", false, edtVV_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Patente_Enabled), 5, 0), true);
         edtVV_CodigoMarca_Enabled = 0;
         AssignProp("", false, edtVV_CodigoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoMarca_Enabled), 5, 0), true);
         edtVV_NombreMarca_Enabled = 0;
         AssignProp("", false, edtVV_NombreMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreMarca_Enabled), 5, 0), true);
         edtVV_CodigoModelo_Enabled = 0;
         AssignProp("", false, edtVV_CodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoModelo_Enabled), 5, 0), true);
         edtVV_NombreModelo_Enabled = 0;
         AssignProp("", false, edtVV_NombreModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreModelo_Enabled), 5, 0), true);
         edtVV_Version_Enabled = 0;
         AssignProp("", false, edtVV_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Version_Enabled), 5, 0), true);
         edtVV_NombreColor_Enabled = 0;
         AssignProp("", false, edtVV_NombreColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreColor_Enabled), 5, 0), true);
         edtVV_ValorVenta_Enabled = 0;
         AssignProp("", false, edtVV_ValorVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_ValorVenta_Enabled), 5, 0), true);
         edtVV_FechaVenta_Enabled = 0;
         AssignProp("", false, edtVV_FechaVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_FechaVenta_Enabled), 5, 0), true);
         edtVV_CodigoCotizacion_Enabled = 0;
         AssignProp("", false, edtVV_CodigoCotizacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoCotizacion_Enabled), 5, 0), true);
         edtVV_NombreCliente_Enabled = 0;
         AssignProp("", false, edtVV_NombreCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreCliente_Enabled), 5, 0), true);
         edtVV_PrimerApellido_Enabled = 0;
         AssignProp("", false, edtVV_PrimerApellido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_PrimerApellido_Enabled), 5, 0), true);
         edtVV_SegundoApellido_Enabled = 0;
         AssignProp("", false, edtVV_SegundoApellido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_SegundoApellido_Enabled), 5, 0), true);
         edtVV_NombreCEmpresa_Enabled = 0;
         AssignProp("", false, edtVV_NombreCEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_NombreCEmpresa_Enabled), 5, 0), true);
         edtVV_DireccionCompleta_Enabled = 0;
         AssignProp("", false, edtVV_DireccionCompleta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_DireccionCompleta_Enabled), 5, 0), true);
         edtVV_CodigoPostal_Enabled = 0;
         AssignProp("", false, edtVV_CodigoPostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CodigoPostal_Enabled), 5, 0), true);
         edtVV_Comuna_Enabled = 0;
         AssignProp("", false, edtVV_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Comuna_Enabled), 5, 0), true);
         edtVV_Localidad_Enabled = 0;
         AssignProp("", false, edtVV_Localidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Localidad_Enabled), 5, 0), true);
         edtVV_Provincia_Enabled = 0;
         AssignProp("", false, edtVV_Provincia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Provincia_Enabled), 5, 0), true);
         edtVV_Pais_Enabled = 0;
         AssignProp("", false, edtVV_Pais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Pais_Enabled), 5, 0), true);
         edtVV_TelefonoFijoCliente_Enabled = 0;
         AssignProp("", false, edtVV_TelefonoFijoCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_TelefonoFijoCliente_Enabled), 5, 0), true);
         edtVV_TelefonoMovilCliente_Enabled = 0;
         AssignProp("", false, edtVV_TelefonoMovilCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_TelefonoMovilCliente_Enabled), 5, 0), true);
         edtVV_EmailCliente_Enabled = 0;
         AssignProp("", false, edtVV_EmailCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_EmailCliente_Enabled), 5, 0), true);
         edtVV_RutCliente_Enabled = 0;
         AssignProp("", false, edtVV_RutCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_RutCliente_Enabled), 5, 0), true);
         edtVV_AutorizacionTDP_Enabled = 0;
         AssignProp("", false, edtVV_AutorizacionTDP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_AutorizacionTDP_Enabled), 5, 0), true);
         edtVV_DocumentoVenta_Enabled = 0;
         AssignProp("", false, edtVV_DocumentoVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_DocumentoVenta_Enabled), 5, 0), true);
         edtVV_CargaFecha_Enabled = 0;
         AssignProp("", false, edtVV_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CargaFecha_Enabled), 5, 0), true);
         edtVV_CargaHora_Enabled = 0;
         AssignProp("", false, edtVV_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_CargaHora_Enabled), 5, 0), true);
         edtVV_Homologado_Enabled = 0;
         AssignProp("", false, edtVV_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVV_Homologado_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0F48( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0F0( )
      {
      }

      /// <summary>
      /// Writes the standard page headers, using the form's meta and http-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page title, script includes, body tag and the opening MAINFORM tag. For SPA
      /// requests, output is switched on and off around parts of this sequence, so only some parts
      /// reach the response.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         // In an SPA request output is enabled only around the title, so the title is written even
         // though the rest of the block is suppressed.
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
         // A BASE tag is written only when sDynURL is not empty, so relative links resolve against
         // that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 that report version exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // gxcfg.js uses the cache-invalidation token as its query string, while the other
         // framework scripts use the build number.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         // Output is enabled again for SPA requests, so the calendar and panel scripts and the raw
         // header HTML are written, then disabled after the header is closed.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts at opacity 0, so the page is rendered invisible at first.
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after trimming
         // trailing spaces.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same page, carrying the mode and the four key values
         // (AV7tbCountry, AV8VELRANEXGrupoID, AV9VV_CodigoDealer, AV10VV_VIN) as URL-encoded,
         // right-trimmed parameters. This way the postback reopens the same record in the same
         // mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("renretia_ventas_vnvo.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.RTrim(AV9VV_CodigoDealer)),UrlEncode(StringUtil.RTrim(AV10VV_VIN))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","VV_CodigoDealer","VV_VIN"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled zero-height submit button is placed first in the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The current JavaScript output state is saved in toggleJsOutput before SPA requests turn
         // it off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes the "hsh" hidden field: an encrypted hash of a salt and the current mode, keyed by
      /// the decrypted GX_SESSION_ID cookie. The value therefore depends on both the session and
      /// the mode the page was rendered in.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // GXKey is the session cookie decrypted with the server key and is the key used for the
         // hash below. It is also kept in a field for use by other methods.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new PrireNor();
         // The salt entry ties the hash to this transaction's name, so a hash made for another
         // page yields a different value.
         forbiddenHiddens.Add("hshsalt", "hshRENRETIA_VENTAS_VNVO");
         // The mode is formatted with the "@!" picture and right-trimmed before hashing, so it
         // must be formatted the same way anywhere the hash is checked again.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed values in JSON form at info level.
         GXUtil.WriteLogInfo("renretia_ventas_vnvo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }
}
