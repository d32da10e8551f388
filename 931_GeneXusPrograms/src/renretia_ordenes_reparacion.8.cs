/*
 * Saves a repair-order header and the child rows posted with it, as part of a web transaction
 * page. Insert0C46, Update0C46 and delete each check the user's authorization first, then run
 * validation, concurrency and before-hooks in a fixed order. The shared AnyError flag gates every
 * step: once any step sets it to 1, the rest are skipped. Header writes go through pr_default
 * statements 14, 15 and 16, and each write marks the table as updated in the smart cache.
 * ProcessNestedLevel0C66 and ProcessNestedLevel0C67 walk the rows posted for two grids, insert,
 * update or delete each row according to its flags, and write the row values back into the post.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts the header row. Authorization is checked first, then validation, then a
      /// concurrency check, then the before-insert hook. After the database insert,
      /// ProcessLevel0C46 runs, and only a clean result sets the "successfully added" message.
      /// </summary>
      protected void Insert0C46( )
      {
         // Failing authorization returns at once with AnyError set to 1, so no validation runs and
         // no cursors are opened or closed.
         if( ! IsAuthorized("renretia_ordenes_reparacion_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1 ;
            return  ;
         }
         BeforeValidate0C46( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C46( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0C46( 0) ;
            // If this check sets AnyError, control goes to the else branch below and Load0C46 runs
            // instead of the insert.
            CheckOptimisticConcurrency0C46( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C46( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0C46( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key columns (tbCountry, VELRANEXGrupoID, dealer code, order number) sit at
                     // different places in the insert and update parameter lists. Each list must
                     // keep the exact order its statement expects, so a column added to one list
                     // must go in the matching slot.
                     pr_default.execute(14, new Object[] {A517OR_CodigoDealer, A360OR_NOrden, n361OR_CodigoTaller, A361OR_CodigoTaller, n362OR_NombreTaller, A362OR_NombreTaller, n518OR_CodigoMarca, A518OR_CodigoMarca, n519OR_NombreMarca, A519OR_NombreMarca, n520OR_CodigoModelo, A520OR_CodigoModelo, n521OR_NombreModelo, A521OR_NombreModelo, n367OR_CodigoVersion, A367OR_CodigoVersion, n522OR_Version, A522OR_Version, n523OR_NombreColor, A523OR_NombreColor, n370OR_FechaIngreso, A370OR_FechaIngreso, n524OR_VIN, A524OR_VIN, n525OR_Patente, A525OR_Patente, n373OR_Kilometraje, A373OR_Kilometraje, n374OR_TipoOT, A374OR_TipoOT, n377OR_MontoTotal_MOM, A377OR_MontoTotal_MOM, n376OR_CodigoPos, A376OR_CodigoPos, n378OR_Descripcion, A378OR_Descripcion, n379OR_CantidadPos, A379OR_CantidadPos, n380OR_ValorUnitPos, A380OR_ValorUnitPos, n381OR_MontoTotal_MODyP, A381OR_MontoTotal_MODyP, n382OR_MontoRepServ, A382OR_MontoRepServ, n383OR_MontoTotal_Lubricante, A383OR_MontoTotal_Lubricante, n384OR_CodigoLubricante, A384OR_CodigoLubricante, n385OR_CantidadLubricante, A385OR_CantidadLubricante, n386OR_ValorLubricante, A386OR_ValorLubricante, n387OR_MontoTotalExternos, A387OR_MontoTotalExternos, n388OR_MontoTotalDescuentos, A388OR_MontoTotalDescuentos, n389OR_TotalHorasVendidas, A389OR_TotalHorasVendidas, n390OR_NDocumentoVenta, A390OR_NDocumentoVenta, n391OR_TipoDocumento, A391OR_TipoDocumento, n392OR_FechaDocumentoVenta, A392OR_FechaDocumentoVenta, n526OR_NombreCliente, A526OR_NombreCliente, n527OR_PrimerApellido, A527OR_PrimerApellido, n528OR_SegundoApellido, A528OR_SegundoApellido, n529OR_NombreEmpresa, A529OR_NombreEmpresa, n530OR_DireccionCompleta, A530OR_DireccionCompleta, n531OR_CodigoPostal, A531OR_CodigoPostal, n532OR_Comuna, A532OR_Comuna, n533OR_Localidad, A533OR_Localidad, n394OR_Ciudad, A394OR_Ciudad, n534OR_Provincia, A534OR_Provincia, n535OR_Pais, A535OR_Pais, n536OR_TelefonoFijoCliente, A536OR_TelefonoFijoCliente, n537OR_TelefonoMovilCliente, A537OR_TelefonoMovilCliente, n538OR_EmailCliente, A538OR_EmailCliente, n539OR_RutCliente, A539OR_RutCliente, n540OR_AutorizacionTDP, A540OR_AutorizacionTDP, n395OR_RepuestosUtilizados, A395OR_RepuestosUtilizados, n396OR_CantidadRepuestosUtilizados, A396OR_CantidadRepuestosUtilizados, n397OR_ValorUnitarioRepuestos, A397OR_ValorUnitarioRepuestos, n398OR_TotalInsumosPanol, A398OR_TotalInsumosPanol, n563OR_NombreAsesor, A563OR_NombreAsesor, n564OR_NombreTecnico, A564OR_NombreTecnico, n980OR_Homologado, A980OR_Homologado, n1187OR_CargaFecha, A1187OR_CargaFecha, n1188OR_CargaHora, A1188OR_CargaHora, A1tbCountry, A2VELRANEXGrupoID});
                     // The statement is closed before its status is read. getStatus still reports
                     // the result of the execute that just ran.
                     pr_default.close(14);
                     // The cache entry is marked updated before the status check, so this also
                     // happens when the insert is then rejected as a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION");
                     // Status 1 from the insert is reported as a duplicate primary key, and
                     // AnyError is set, which stops the nested-level processing.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0C46( ) ;
                           if ( AnyError == 0 )
                           {
                              // endTrnMsgTxt and endTrnMsgCod are set only when both the header
                              // insert and ProcessLevel0C46 left AnyError at 0.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption0C0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // This else pairs with the check after BeforeInsert0C46. An error raised by
                     // the hook is followed by a generic "unexpected" message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // Load0C46 runs only when CheckOptimisticConcurrency0C46 set AnyError.
               Load0C46( ) ;
            }
            // EndLevel0C46 runs whenever validation passed, even if a later step failed.
            EndLevel0C46( ) ;
         }
         // Extended-table cursors are closed on every path past the authorization check, including
         // when validation fails.
         CloseExtendedTableCursors0C46( ) ;
      }

      /// <summary>
      /// Updates the header row. It follows the same gated order as Insert0C46, but with no ZM0C46
      /// call and no reload when the concurrency check fails.
      /// </summary>
      protected void Update0C46( )
      {
         if( ! IsAuthorized("renretia_ordenes_reparacion_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1 ;
            return  ;
         }
         BeforeValidate0C46( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0C46( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C46( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0C46( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0C46( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 15 takes the data columns first and the four key values last. Its
                     // parameter order is its own and must not be copied from statement 14.
                     pr_default.execute(15, new Object[] {n361OR_CodigoTaller, A361OR_CodigoTaller, n362OR_NombreTaller, A362OR_NombreTaller, n518OR_CodigoMarca, A518OR_CodigoMarca, n519OR_NombreMarca, A519OR_NombreMarca, n520OR_CodigoModelo, A520OR_CodigoModelo, n521OR_NombreModelo, A521OR_NombreModelo, n367OR_CodigoVersion, A367OR_CodigoVersion, n522OR_Version, A522OR_Version, n523OR_NombreColor, A523OR_NombreColor, n370OR_FechaIngreso, A370OR_FechaIngreso, n524OR_VIN, A524OR_VIN, n525OR_Patente, A525OR_Patente, n373OR_Kilometraje, A373OR_Kilometraje, n374OR_TipoOT, A374OR_TipoOT, n377OR_MontoTotal_MOM, A377OR_MontoTotal_MOM, n376OR_CodigoPos, A376OR_CodigoPos, n378OR_Descripcion, A378OR_Descripcion, n379OR_CantidadPos, A379OR_CantidadPos, n380OR_ValorUnitPos, A380OR_ValorUnitPos, n381OR_MontoTotal_MODyP, A381OR_MontoTotal_MODyP, n382OR_MontoRepServ, A382OR_MontoRepServ, n383OR_MontoTotal_Lubricante, A383OR_MontoTotal_Lubricante, n384OR_CodigoLubricante, A384OR_CodigoLubricante, n385OR_CantidadLubricante, A385OR_CantidadLubricante, n386OR_ValorLubricante, A386OR_ValorLubricante, n387OR_MontoTotalExternos, A387OR_MontoTotalExternos, n388OR_MontoTotalDescuentos, A388OR_MontoTotalDescuentos, n389OR_TotalHorasVendidas, A389OR_TotalHorasVendidas, n390OR_NDocumentoVenta, A390OR_NDocumentoVenta, n391OR_TipoDocumento, A391OR_TipoDocumento, n392OR_FechaDocumentoVenta, A392OR_FechaDocumentoVenta, n526OR_NombreCliente, A526OR_NombreCliente, n527OR_PrimerApellido, A527OR_PrimerApellido, n528OR_SegundoApellido, A528OR_SegundoApellido, n529OR_NombreEmpresa, A529OR_NombreEmpresa, n530OR_DireccionCompleta, A530OR_DireccionCompleta, n531OR_CodigoPostal, A531OR_CodigoPostal, n532OR_Comuna, A532OR_Comuna, n533OR_Localidad, A533OR_Localidad, n394OR_Ciudad, A394OR_Ciudad, n534OR_Provincia, A534OR_Provincia, n535OR_Pais, A535OR_Pais, n536OR_TelefonoFijoCliente, A536OR_TelefonoFijoCliente, n537OR_TelefonoMovilCliente, A537OR_TelefonoMovilCliente, n538OR_EmailCliente, A538OR_EmailCliente, n539OR_RutCliente, A539OR_RutCliente, n540OR_AutorizacionTDP, A540OR_AutorizacionTDP, n395OR_RepuestosUtilizados, A395OR_RepuestosUtilizados, n396OR_CantidadRepuestosUtilizados, A396OR_CantidadRepuestosUtilizados, n397OR_ValorUnitarioRepuestos, A397OR_ValorUnitarioRepuestos, n398OR_TotalInsumosPanol, A398OR_TotalInsumosPanol, n563OR_NombreAsesor, A563OR_NombreAsesor, n564OR_NombreTecnico, A564OR_NombreTecnico, n980OR_Homologado, A980OR_Homologado, n1187OR_CargaFecha, A1187OR_CargaFecha, n1188OR_CargaHora, A1188OR_CargaHora, A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION");
                     // Status 103 from the update is reported as a locked record on
                     // RENRETIA_ORDENES_REPARACION.
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_ORDENES_REPARACION"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // DeferredUpdate0C46 is called even after a lock error. Its body is empty, so
                     // the call does nothing.
                     DeferredUpdate0C46( ) ;
                     // A lock error at status 103 sets AnyError, so flow reaches the else below
                     // and a generic "unexpected" message is added after the lock message.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0C46( ) ;
                           if ( AnyError == 0 )
                           {
                              // context.nUserReturn is set to 1 only in update or delete mode, and
                              // only when no error was raised by the header update or
                              // ProcessLevel0C46.
                              if ( IsUpd( ) || IsDlt( ) )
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
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel0C46( ) ;
         }
         CloseExtendedTableCursors0C46( ) ;
      }

      /// <summary>
      /// Has an empty body, so the call in Update0C46 has no effect.
      /// </summary>
      protected void DeferredUpdate0C46( )
      {
      }

      /// <summary>
      /// Deletes the header row. It skips CheckExtendedTable0C46 and runs OnDeleteControls0C46
      /// before AfterConfirm0C46. Child rows of levels 68, 67 and 66 are removed before the header
      /// itself.
      /// </summary>
      protected void delete( )
      {
         if( ! IsAuthorized("renretia_ordenes_reparacion_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1 ;
            return  ;
         }
         BeforeValidate0C46( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C46( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0C46( ) ;
            AfterConfirm0C46( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0C46( ) ;
               if ( AnyError == 0 )
               {
                  // Each child level is scanned the same way. ScanStart sets RcdFound,
                  // getByPrimaryKey loads the current row, Delete removes it, and ScanNext moves
                  // on. The loop ends when RcdFound drops to 0.
                  ScanStart0C68();
                  while ( RcdFound68 != 0 )
                  {
                     getByPrimaryKey0C68( ) ;
                     Delete0C68( ) ;
                     ScanNext0C68();
                  }
                  ScanEnd0C68( );
                  ScanStart0C67();
                  while ( RcdFound67 != 0 )
                  {
                     getByPrimaryKey0C67( ) ;
                     Delete0C67( ) ;
                     ScanNext0C67();
                  }
                  ScanEnd0C67( );
                  ScanStart0C66();
                  while ( RcdFound66 != 0 )
                  {
                     getByPrimaryKey0C66( ) ;
                     Delete0C66( ) ;
                     ScanNext0C66();
                  }
                  ScanEnd0C66( );
                  // The header is deleted with statement 16 using its four key values, and only if
                  // no child delete set AnyError.
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(16, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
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
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
         // Gx_mode is saved, forced to "DLT" while EndLevel0C46 runs, then restored. AssignAttri
         // pushes each value to the page. This runs on every path except an authorization failure.
         sMode46 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0C46( ) ;
         Gx_mode = sMode46;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete-time controls are just the modal standalone logic run by standaloneModal.
      /// </summary>
      protected void OnDeleteControls0C46( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the rows posted for grid 293, from index 0 up to nRC_GXsfl_293. Nothing in the loop
      /// body but ReadRow0C66 can change nGXsfl_293_idx, so ReadRow0C66 must advance it or the loop
      /// will not end.
      /// </summary>
      protected void ProcessNestedLevel0C66( )
      {
         nGXsfl_293_idx = 0;
         while ( nGXsfl_293_idx < nRC_GXsfl_293 )
         {
            ReadRow0C66( ) ;
            // A row that neither existed nor was modified skips persistence. Its values are still
            // written back into the post below.
            if ( ( nRcdExists_66 != 0 ) || ( nIsMod_66 != 0 ) )
            {
               standaloneNotModal0C66( ) ;
               GetKey0C66( ) ;
               // A row that did not exist and is not flagged deleted is inserted. For example,
               // nRcdExists_66=0 with nIsMod_66=1 and nRcdDeleted_66=0 leads to Insert0C66.
               if ( ( nRcdExists_66 == 0 ) && ( nRcdDeleted_66 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0C66( ) ;
               }
               else
               {
                  // RcdFound66 comes from GetKey0C66. If the stored row is found, it is deleted
                  // when flagged both deleted and existing, and updated when it existed and is not
                  // flagged deleted.
                  if ( RcdFound66 != 0 )
                  {
                     if ( ( nRcdDeleted_66 != 0 ) && ( nRcdExists_66 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0C66( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_66 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0C66( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The stored row is not found. If the row was not marked deleted, a "record
                     // deleted" error is raised. If it was marked deleted, the row is skipped
                     // silently.
                     if ( nRcdDeleted_66 == 0 )
                     {
                        // The control name uses the row's index suffix, so the error message
                        // attaches to that row's line cell.
                        GXCCtl = "ORD_POSLINEA_" + sGXsfl_293_idx ;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1 ;
                        GX_FocusControl = edtORD_PosLinea_Internalname ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current values are posted back as text under its control names. The line
            // number is formatted as a 4-digit integer, the quantity with 2 decimals in 7 digits,
            // and the value with 2 decimals in 12 digits.
            ChangePostValue( edtORD_PosLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A566ORD_PosLinea), 4, 0, ",", ""))) ;
            ChangePostValue( edtORD_PosCodigo_Internalname, StringUtil.RTrim( A567ORD_PosCodigo)) ;
            ChangePostValue( edtORD_PosDescripcion_Internalname, StringUtil.RTrim( A568ORD_PosDescripcion)) ;
            ChangePostValue( edtORD_PosCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A569ORD_PosCantidad, 7, 2, ",", ""))) ;
            ChangePostValue( edtORD_PosValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A570ORD_PosValor, 12, 2, ",", ""))) ;
            // The Z-prefixed values are posted under "ZT_" names with the row suffix, so the next
            // request receives them alongside the edited values.
            ChangePostValue( "ZT_Z566ORD_PosLinea_"+sGXsfl_293_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z566ORD_PosLinea), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z567ORD_PosCodigo_"+sGXsfl_293_idx, StringUtil.RTrim( Z567ORD_PosCodigo)) ;
            ChangePostValue( "ZT_Z568ORD_PosDescripcion_"+sGXsfl_293_idx, StringUtil.RTrim( Z568ORD_PosDescripcion)) ;
            ChangePostValue( "ZT_Z569ORD_PosCantidad_"+sGXsfl_293_idx, StringUtil.LTrim( StringUtil.NToC( Z569ORD_PosCantidad, 7, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z570ORD_PosValor_"+sGXsfl_293_idx, StringUtil.LTrim( StringUtil.NToC( Z570ORD_PosValor, 12, 2, ",", ""))) ;
            // The row's deleted, exists and modified flags are posted back under per-row names, so
            // the next request reads the same state.
            ChangePostValue( "nRcdDeleted_66_"+sGXsfl_293_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_66), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_66_"+sGXsfl_293_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_66), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_66_"+sGXsfl_293_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_66), 4, 0, ",", ""))) ;
            // Enabled states of the row's cells are posted only for rows flagged as modified.
            if ( nIsMod_66 != 0 )
            {
               ChangePostValue( "ORD_POSLINEA_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_POSCODIGO_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_POSDESCRIPCION_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosDescripcion_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_POSCANTIDAD_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_POSVALOR_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosValor_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the last row, the row buffer and all three flags are reset, so later code does
         // not see the final row's state.
         InitAll0C66( ) ;
         nRcdExists_66 = 0;
         nIsMod_66 = 0;
         nRcdDeleted_66 = 0;
      }

      /// <summary>
      /// Does for grid 304 (repair parts lines) what ProcessNestedLevel0C66 does for grid 293. The
      /// same insert, update, delete and error rules apply, and ReadRow0C67 must advance
      /// nGXsfl_304_idx.
      /// </summary>
      protected void ProcessNestedLevel0C67( )
      {
         nGXsfl_304_idx = 0;
         while ( nGXsfl_304_idx < nRC_GXsfl_304 )
         {
            ReadRow0C67( ) ;
            if ( ( nRcdExists_67 != 0 ) || ( nIsMod_67 != 0 ) )
            {
               standaloneNotModal0C67( ) ;
               GetKey0C67( ) ;
               if ( ( nRcdExists_67 == 0 ) && ( nRcdDeleted_67 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0C67( ) ;
               }
               else
               {
                  // The stored row is found. An existing row flagged deleted is removed, and an
                  // existing row not flagged deleted is updated.
                  if ( RcdFound67 != 0 )
                  {
                     if ( ( nRcdDeleted_67 != 0 ) && ( nRcdExists_67 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0C67( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_67 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0C67( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_67 == 0 )
                     {
                        // The error attaches to the parts-line cell of the row whose stored record
                        // is gone.
                        GXCCtl = "ORD_REPUESTOLINEA_" + sGXsfl_304_idx ;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1 ;
                        GX_FocusControl = edtORD_RepuestoLinea_Internalname ;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts back four columns, with no description column as grid 293 has, using the same
            // number formats.
            ChangePostValue( edtORD_RepuestoLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A571ORD_RepuestoLinea), 4, 0, ",", ""))) ;
            ChangePostValue( edtORD_RepuestoCodigo_Internalname, StringUtil.RTrim( A572ORD_RepuestoCodigo)) ;
            ChangePostValue( edtORD_RepuestoCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( A573ORD_RepuestoCantidad, 7, 2, ",", ""))) ;
            ChangePostValue( edtORD_RepuestoValor_Internalname, StringUtil.LTrim( StringUtil.NToC( A574ORD_RepuestoValor, 12, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z571ORD_RepuestoLinea_"+sGXsfl_304_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z571ORD_RepuestoLinea), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z572ORD_RepuestoCodigo_"+sGXsfl_304_idx, StringUtil.RTrim( Z572ORD_RepuestoCodigo)) ;
            ChangePostValue( "ZT_Z573ORD_RepuestoCantidad_"+sGXsfl_304_idx, StringUtil.LTrim( StringUtil.NToC( Z573ORD_RepuestoCantidad, 7, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z574ORD_RepuestoValor_"+sGXsfl_304_idx, StringUtil.LTrim( StringUtil.NToC( Z574ORD_RepuestoValor, 12, 2, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_67_"+sGXsfl_304_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_67), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_67_"+sGXsfl_304_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_67), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_67_"+sGXsfl_304_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_67), 4, 0, ",", ""))) ;
            // Enabled states of the parts cells are posted only for rows flagged as modified.
            if ( nIsMod_67 != 0 )
            {
               ChangePostValue( "ORD_REPUESTOLINEA_"+sGXsfl_304_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_REPUESTOCODIGO_"+sGXsfl_304_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_REPUESTOCANTIDAD_"+sGXsfl_304_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ORD_REPUESTOVALOR_"+sGXsfl_304_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoValor_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the row buffer and flags after the last row, as at the end of
         // ProcessNestedLevel0C66.
         InitAll0C67( ) ;
         nRcdExists_67 = 0;
         nIsMod_67 = 0;
         nRcdDeleted_67 = 0;
      }
   }
}
