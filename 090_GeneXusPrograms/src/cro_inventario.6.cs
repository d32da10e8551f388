/*
 * Maintains single records of the CRO_Inventario table from a web form: inserting, updating and
 * deleting them, walking their keys, and locking the form's fields. Each write method checks the
 * caller's permission, runs the validation and hook steps in a fixed order, and stops at the first
 * step that sets the shared AnyError flag. It then runs one numbered statement on pr_default and
 * marks the table's cache entry as changed. EndLevel1C100 then commits or rolls back from that
 * same flag. Record fields live in the A-prefixed members, and nullable columns carry a matching
 * n-prefixed null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Cryptography;
namespace GeneXus.Programs {
   public partial class cro_inventario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts the record held in the A/n members. A failed permission check returns at once,
      /// before validation, EndLevel1C100 or cursor cleanup run. After that, every step checks
      /// AnyError, so any step that sets it skips the rest of the pipeline.
      /// </summary>
      protected void Insert1C100( )
      {
         // The permission name is specific to this transaction and action. Update and delete check
         // their own names the same way.
         if ( ! ( IsAuthorized("cro_inventario_Insert") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1);
            AnyError = 1;
            return  ;
         }
         BeforeValidate1C100( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C100( ) ;
         }
         if ( AnyError == 0 )
         {
            // Only the insert path calls this, with argument 0, right before the concurrency
            // check. Update and delete do not call it.
            ZM1C100( 0) ;
            CheckOptimisticConcurrency1C100( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C100( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1C100( ) ;
                  if ( AnyError == 0 )
                  {
                     // The six key fields come first, then each nullable column as a pair of null
                     // flag and value. The order has to match the parameters of statement 6, so
                     // adding or moving a column means changing both together.
                     pr_default.execute(6, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC, n1072CROINV_Empresa, A1072CROINV_Empresa, n1039CROINV_TipoREP, A1039CROINV_TipoREP, n1040CROINV_SitioBodega, A1040CROINV_SitioBodega, n1041CROINV_Lagerort2, A1041CROINV_Lagerort2, n1042CROINV_NsubBodega, A1042CROINV_NsubBodega, n1043CROINV_GrupoMarca, A1043CROINV_GrupoMarca, n1044CROINV_TipoProd, A1044CROINV_TipoProd, n1045CROINV_NrepInt, A1045CROINV_NrepInt, n1046CROINV_StockObj, A1046CROINV_StockObj, n1047CROINV_StockReal, A1047CROINV_StockReal, n1048CROINV_StockRealAnt, A1048CROINV_StockRealAnt, n1049CROINV_SaltarStockReal, A1049CROINV_SaltarStockReal, n1050CROINV_ModificaStockReal, A1050CROINV_ModificaStockReal, n1051CROINV_CodigoMarca, A1051CROINV_CodigoMarca, n1052CROINV_NRep, A1052CROINV_NRep, n1053CROINV_Descripcion, A1053CROINV_Descripcion, n1054CROINV_NListaConteo, A1054CROINV_NListaConteo, n1055CROINV_SubBodega, A1055CROINV_SubBodega, n1056CROINV_MenorPC, A1056CROINV_MenorPC, n1057CROINV_MayorPC, A1057CROINV_MayorPC, n1058CROINV_UltimoPC, A1058CROINV_UltimoPC, n1059CROINV_PromPC, A1059CROINV_PromPC, n1060CROINV_ProvPpalActual, A1060CROINV_ProvPpalActual, n1061CROINV_UltimoVV, A1061CROINV_UltimoVV, n1062CROINV_PV, A1062CROINV_PV, n1063CROINV_GrupoDscto, A1063CROINV_GrupoDscto, n1064CROINV_UnidadMedida, A1064CROINV_UnidadMedida, n1065CROINV_SCProvPpal, A1065CROINV_SCProvPpal, n1066CROINV_FechaRecepSocio, A1066CROINV_FechaRecepSocio, n1067CROINV_CargaUsuario, A1067CROINV_CargaUsuario, n1068CROINV_CargaFecha, A1068CROINV_CargaFecha, n1069CROINV_CargaHora, A1069CROINV_CargaHora, n1070CROINV_Homologado, A1070CROINV_Homologado});
                     pr_default.close(6);
                     // Runs right after the statement, whatever its status, so cached reads of
                     // CRO_Inventario are marked stale even when the insert failed.
                     dsDefault.SmartCacheProvider.SetUpdated("CRO_Inventario");
                     // A status of 1 from the insert is reported as a duplicate primary key. The
                     // error flag then makes EndLevel1C100 roll back.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1);
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // These values are set only on a successful insert. The message text
                           // comes from the localized message key and is shown when the
                           // transaction ends.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption1C0( ) ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the record is loaded again instead of written.
               // EndLevel1C100 then rolls back, because AnyError is still set.
               Load1C100( ) ;
            }
            // Runs whenever validation passed, whether or not the write succeeded, so every such
            // call ends in exactly one commit or one rollback.
            EndLevel1C100( ) ;
         }
         // Closes the lookup cursors on every path except an early return from the permission
         // check.
         CloseExtendedTableCursors1C100( ) ;
      }

      /// <summary>
      /// Updates the current record. It follows the same steps as Insert1C100 but does not call
      /// ZM1C100, and it has no duplicate-key case.
      /// </summary>
      protected void Update1C100( )
      {
         if ( ! ( IsAuthorized("cro_inventario_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1);
            AnyError = 1;
            return  ;
         }
         BeforeValidate1C100( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C100( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C100( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C100( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1C100( ) ;
                  if ( AnyError == 0 )
                  {
                     // Here the nullable column pairs come first and the six key fields come last,
                     // the reverse of the insert order. The bound values must follow statement 7's
                     // parameter order exactly.
                     pr_default.execute(7, new Object[] {n1072CROINV_Empresa, A1072CROINV_Empresa, n1039CROINV_TipoREP, A1039CROINV_TipoREP, n1040CROINV_SitioBodega, A1040CROINV_SitioBodega, n1041CROINV_Lagerort2, A1041CROINV_Lagerort2, n1042CROINV_NsubBodega, A1042CROINV_NsubBodega, n1043CROINV_GrupoMarca, A1043CROINV_GrupoMarca, n1044CROINV_TipoProd, A1044CROINV_TipoProd, n1045CROINV_NrepInt, A1045CROINV_NrepInt, n1046CROINV_StockObj, A1046CROINV_StockObj, n1047CROINV_StockReal, A1047CROINV_StockReal, n1048CROINV_StockRealAnt, A1048CROINV_StockRealAnt, n1049CROINV_SaltarStockReal, A1049CROINV_SaltarStockReal, n1050CROINV_ModificaStockReal, A1050CROINV_ModificaStockReal, n1051CROINV_CodigoMarca, A1051CROINV_CodigoMarca, n1052CROINV_NRep, A1052CROINV_NRep, n1053CROINV_Descripcion, A1053CROINV_Descripcion, n1054CROINV_NListaConteo, A1054CROINV_NListaConteo, n1055CROINV_SubBodega, A1055CROINV_SubBodega, n1056CROINV_MenorPC, A1056CROINV_MenorPC, n1057CROINV_MayorPC, A1057CROINV_MayorPC, n1058CROINV_UltimoPC, A1058CROINV_UltimoPC, n1059CROINV_PromPC, A1059CROINV_PromPC, n1060CROINV_ProvPpalActual, A1060CROINV_ProvPpalActual, n1061CROINV_UltimoVV, A1061CROINV_UltimoVV, n1062CROINV_PV, A1062CROINV_PV, n1063CROINV_GrupoDscto, A1063CROINV_GrupoDscto, n1064CROINV_UnidadMedida, A1064CROINV_UnidadMedida, n1065CROINV_SCProvPpal, A1065CROINV_SCProvPpal, n1066CROINV_FechaRecepSocio, A1066CROINV_FechaRecepSocio, n1067CROINV_CargaUsuario, A1067CROINV_CargaUsuario, n1068CROINV_CargaFecha, A1068CROINV_CargaFecha, n1069CROINV_CargaHora, A1069CROINV_CargaHora, n1070CROINV_Homologado, A1070CROINV_Homologado, A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("CRO_Inventario");
                     // A status of 103 is reported as the record being locked by another session.
                     // The error set here also leads to the generic unexpected-error message added
                     // below.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CRO_Inventario"}), "RecordIsLocked", 1);
                        AnyError = 1;
                     }
                     // This is an empty extension point, called between the write and the final
                     // error check.
                     DeferredUpdate1C100( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On a successful update or delete, nUserReturn is set to 1.
                           // EndLevel1C100 resets it to 0 if an error appears later.
                           if ( ( IsUpd() || IsDlt() ) )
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
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1C100( ) ;
         }
         CloseExtendedTableCursors1C100( ) ;
      }

      /// <summary>
      /// This is an empty hook. Update1C100 calls it after its write and before it checks for
      /// success.
      /// </summary>
      protected void DeferredUpdate1C100( )
      {
      }

      /// <summary>
      /// Deletes the current record by its six key fields. Unlike insert and update, it skips
      /// CheckExtendedTable1C100, so field-level rules are not re-checked before removal.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized("cro_inventario_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1);
            AnyError = 1;
            return  ;
         }
         BeforeValidate1C100( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C100( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs the standalone mode logic before the delete hooks. The hook calls below follow
            // the same order as in the other write paths.
            OnDeleteControls1C100( ) ;
            AfterConfirm1C100( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1C100( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(8, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
                  // Statement 8 removes only the row that matches the key. Related rows are not
                  // deleted in cascade.
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("CRO_Inventario");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( IsUpd() || IsDlt() ) )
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
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1);
                     AnyError = 1;
                  }
               }
            }
         }
         // The caller's mode is saved and "DLT" is forced while EndLevel1C100 runs, so the level
         // is closed as a delete. The change is pushed to the client each time the mode is
         // switched.
         sMode100 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1C100( ) ;
         // Restores the mode the form had before the delete and sends it back to the client.
         // Without this, the form would stay in delete mode.
         Gx_mode = sMode100;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1C100( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends a transaction level. It commits if AnyError is 0 and rolls back otherwise, then
      /// clears the form's modified flag.
      /// </summary>
      protected void EndLevel1C100( )
      {
         // Cursor 0 is closed only when the form is not in insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1C100( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 1 is closed on both branches before the data stores are committed or rolled
            // back.
            pr_default.close(1);
            context.CommitDataStores("cro_inventario",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1C0( ) ;
            }
            // trnEnded is set only after a successful commit, and never on the rollback branch.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("cro_inventario",pr_default);
         }
         // IsModified is cleared whatever the outcome, so the form no longer counts as having
         // unsaved changes.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, the pending redirect location and nUserReturn are both cleared, so the
            // user stays on the form to see the messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 9 and loads the first row's six key fields into the record members.
      /// RcdFound100 tells whether a row was found. The caller is expected to use ScanNext1C100 to
      /// advance and ScanEnd1C100 to close the cursor.
      /// </summary>
      public void ScanStart1C100( )
      {
         pr_default.execute(9);
         RcdFound100 = 0;
         // Any status other than 101 is treated as a row found. When the status is 101,
         // RcdFound100 stays 0 and the key members are left as they were.
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound100 = 1;
            A1tbCountry = T001C11_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A1071CROINV_VELRANEX = T001C11_A1071CROINV_VELRANEX[0];
            // Numeric keys are sent to the client as left-trimmed text with room for 6 digits and
            // no decimals, so a value of 42 is sent as "42".
            AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
            A1035CROINV_Mandante = T001C11_A1035CROINV_Mandante[0];
            AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
            A1036CROINV_Modulo = T001C11_A1036CROINV_Modulo[0];
            AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
            A1037CROINV_NINV = T001C11_A1037CROINV_NINV[0];
            AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
            A1038CROINV_NC = T001C11_A1038CROINV_NC[0];
            AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
         }
      }

      /// <summary>
      /// Reads the next row from the cursor that ScanStart1C100 opened. The found check and the key
      /// copy are the same as in ScanStart1C100, so it must not be called before ScanStart1C100 or
      /// after ScanEnd1C100.
      /// </summary>
      protected void ScanNext1C100( )
      {
         pr_default.readNext(9);
         RcdFound100 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound100 = 1;
            A1tbCountry = T001C11_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A1071CROINV_VELRANEX = T001C11_A1071CROINV_VELRANEX[0];
            AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
            A1035CROINV_Mandante = T001C11_A1035CROINV_Mandante[0];
            AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
            A1036CROINV_Modulo = T001C11_A1036CROINV_Modulo[0];
            AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
            A1037CROINV_NINV = T001C11_A1037CROINV_NINV[0];
            AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
            A1038CROINV_NC = T001C11_A1038CROINV_NC[0];
            AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
         }
      }

      /// <summary>
      /// Releases cursor 9. It should run once a scan is finished, whether or not any rows were
      /// found.
      /// </summary>
      protected void ScanEnd1C100( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// This and the hooks that follow are empty extension points. The write paths call them in a
      /// fixed order and check AnyError after each one, so code added here can cancel the operation
      /// by setting AnyError.
      /// </summary>
      protected void AfterConfirm1C100( )
      {
      }

      protected void BeforeInsert1C100( )
      {
      }

      protected void BeforeUpdate1C100( )
      {
      }

      protected void BeforeDelete1C100( )
      {
      }

      protected void BeforeComplete1C100( )
      {
      }

      protected void BeforeValidate1C100( )
      {
      }

      /// <summary>
      /// Makes every edit field of the form read-only. Each field's Enabled member is set to 0, and
      /// the change is pushed to the client at once.
      /// </summary>
      protected void DisableAttributes1C100( )
      {
         edttbCountry_Enabled = 0;
         // The Enabled value is sent as text formatted for up to 5 digits, so 0 goes out as "0".
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtCROINV_VELRANEX_Enabled = 0;
         AssignProp("", false, edtCROINV_VELRANEX_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_VELRANEX_Enabled), 5, 0), true);
         edtCROINV_Mandante_Enabled = 0;
         AssignProp("", false, edtCROINV_Mandante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Mandante_Enabled), 5, 0), true);
         edtCROINV_Modulo_Enabled = 0;
         AssignProp("", false, edtCROINV_Modulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Modulo_Enabled), 5, 0), true);
         edtCROINV_NINV_Enabled = 0;
         AssignProp("", false, edtCROINV_NINV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NINV_Enabled), 5, 0), true);
         edtCROINV_NC_Enabled = 0;
         AssignProp("", false, edtCROINV_NC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NC_Enabled), 5, 0), true);
         edtCROINV_Empresa_Enabled = 0;
         AssignProp("", false, edtCROINV_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Empresa_Enabled), 5, 0), true);
         edtCROINV_TipoREP_Enabled = 0;
         AssignProp("", false, edtCROINV_TipoREP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_TipoREP_Enabled), 5, 0), true);
         edtCROINV_SitioBodega_Enabled = 0;
         AssignProp("", false, edtCROINV_SitioBodega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_SitioBodega_Enabled), 5, 0), true);
         edtCROINV_Lagerort2_Enabled = 0;
         AssignProp("", false, edtCROINV_Lagerort2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Lagerort2_Enabled), 5, 0), true);
         edtCROINV_NsubBodega_Enabled = 0;
         AssignProp("", false, edtCROINV_NsubBodega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NsubBodega_Enabled), 5, 0), true);
         edtCROINV_GrupoMarca_Enabled = 0;
         AssignProp("", false, edtCROINV_GrupoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_GrupoMarca_Enabled), 5, 0), true);
         edtCROINV_TipoProd_Enabled = 0;
         AssignProp("", false, edtCROINV_TipoProd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_TipoProd_Enabled), 5, 0), true);
         edtCROINV_NrepInt_Enabled = 0;
         AssignProp("", false, edtCROINV_NrepInt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NrepInt_Enabled), 5, 0), true);
         edtCROINV_StockObj_Enabled = 0;
         AssignProp("", false, edtCROINV_StockObj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_StockObj_Enabled), 5, 0), true);
         edtCROINV_StockReal_Enabled = 0;
         AssignProp("", false, edtCROINV_StockReal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_StockReal_Enabled), 5, 0), true);
         edtCROINV_StockRealAnt_Enabled = 0;
         AssignProp("", false, edtCROINV_StockRealAnt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_StockRealAnt_Enabled), 5, 0), true);
         edtCROINV_SaltarStockReal_Enabled = 0;
         AssignProp("", false, edtCROINV_SaltarStockReal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_SaltarStockReal_Enabled), 5, 0), true);
         edtCROINV_ModificaStockReal_Enabled = 0;
         AssignProp("", false, edtCROINV_ModificaStockReal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_ModificaStockReal_Enabled), 5, 0), true);
         edtCROINV_CodigoMarca_Enabled = 0;
         AssignProp("", false, edtCROINV_CodigoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_CodigoMarca_Enabled), 5, 0), true);
         edtCROINV_NRep_Enabled = 0;
         AssignProp("", false, edtCROINV_NRep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NRep_Enabled), 5, 0), true);
         edtCROINV_Descripcion_Enabled = 0;
         AssignProp("", false, edtCROINV_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Descripcion_Enabled), 5, 0), true);
         edtCROINV_NListaConteo_Enabled = 0;
         AssignProp("", false, edtCROINV_NListaConteo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_NListaConteo_Enabled), 5, 0), true);
         edtCROINV_SubBodega_Enabled = 0;
         AssignProp("", false, edtCROINV_SubBodega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_SubBodega_Enabled), 5, 0), true);
         edtCROINV_MenorPC_Enabled = 0;
         AssignProp("", false, edtCROINV_MenorPC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_MenorPC_Enabled), 5, 0), true);
         edtCROINV_MayorPC_Enabled = 0;
         AssignProp("", false, edtCROINV_MayorPC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_MayorPC_Enabled), 5, 0), true);
         edtCROINV_UltimoPC_Enabled = 0;
         AssignProp("", false, edtCROINV_UltimoPC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_UltimoPC_Enabled), 5, 0), true);
         edtCROINV_PromPC_Enabled = 0;
         AssignProp("", false, edtCROINV_PromPC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_PromPC_Enabled), 5, 0), true);
         edtCROINV_ProvPpalActual_Enabled = 0;
         AssignProp("", false, edtCROINV_ProvPpalActual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_ProvPpalActual_Enabled), 5, 0), true);
         edtCROINV_UltimoVV_Enabled = 0;
         AssignProp("", false, edtCROINV_UltimoVV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_UltimoVV_Enabled), 5, 0), true);
         edtCROINV_PV_Enabled = 0;
         AssignProp("", false, edtCROINV_PV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_PV_Enabled), 5, 0), true);
         edtCROINV_GrupoDscto_Enabled = 0;
         AssignProp("", false, edtCROINV_GrupoDscto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_GrupoDscto_Enabled), 5, 0), true);
         edtCROINV_UnidadMedida_Enabled = 0;
         AssignProp("", false, edtCROINV_UnidadMedida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_UnidadMedida_Enabled), 5, 0), true);
         edtCROINV_SCProvPpal_Enabled = 0;
         AssignProp("", false, edtCROINV_SCProvPpal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_SCProvPpal_Enabled), 5, 0), true);
         edtCROINV_FechaRecepSocio_Enabled = 0;
         AssignProp("", false, edtCROINV_FechaRecepSocio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_FechaRecepSocio_Enabled), 5, 0), true);
         edtCROINV_CargaUsuario_Enabled = 0;
         AssignProp("", false, edtCROINV_CargaUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_CargaUsuario_Enabled), 5, 0), true);
         edtCROINV_CargaFecha_Enabled = 0;
         AssignProp("", false, edtCROINV_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_CargaFecha_Enabled), 5, 0), true);
         edtCROINV_CargaHora_Enabled = 0;
         AssignProp("", false, edtCROINV_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_CargaHora_Enabled), 5, 0), true);
         edtCROINV_Homologado_Enabled = 0;
         AssignProp("", false, edtCROINV_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCROINV_Homologado_Enabled), 5, 0), true);
      }

      /// <summary>
      /// This is an empty hook. It sends no integrity hashes for this level.
      /// </summary>
      protected void send_integrity_lvl_hashes1C100( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1C0( )
      {
      }

      /// <summary>
      /// Writes the standard HTML headers, using the form's meta and http-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }
}
