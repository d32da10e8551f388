/*
 * Runs the web transaction form for a TablaValidacion record, keyed by TipoValidacionId, together
 * with a grid of child rows keyed by TipoValidacionId plus ValidaID. btn_enter and btn_delete
 * choose insert, update or delete from the current mode, from whether the key was found, and from
 * whether the key differs from its Z copy. Insert1L122, Update1L122 and delete then run a fixed
 * chain of authorization, validation, optimistic concurrency check and cursor statement, process
 * the child grid, and finish in EndLevel1L122, which commits or rolls back. All steps share the
 * AnyError flag, checked after each step, along with A* current values, Z* previously loaded
 * values, n* null flags, the pr_default cursor slots, and Gx_mode, which nested work saves and
 * restores.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Handlers.Common;
using GeneXus.Cryptography;
using GeneXus.XML;
using com.elderen;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tablavalidacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves to the next key. Cursor 6 is opened with the current key, and rows whose key sorts
      /// below it are skipped. The first row reached is taken only if its key is strictly greater.
      /// For rows "A","B","C" and current key "B", the loop skips "A" and stops at "B"; because "B"
      /// is not greater, RcdFound122 stays 0 and the key is unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound122 = 0;
         /* Using cursor T001L8 */
         pr_default.execute(6, new Object[] {A1220TipoValidacionId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Status is tested before the buffer is compared, so the row buffer is never read
            // after the cursor reports status 101.
            while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T001L8_A1220TipoValidacionId[0], A1220TipoValidacionId) < 0 ) )
            {
               pr_default.readNext(6);
            }
            // An equal key fails this test, so only a strictly greater key replaces
            // A1220TipoValidacionId and sets RcdFound122 to 1.
            if ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T001L8_A1220TipoValidacionId[0], A1220TipoValidacionId) > 0 ) )
            {
               A1220TipoValidacionId = T001L8_A1220TipoValidacionId[0];
               AssignAttri("", false, "A1220TipoValidacionId", A1220TipoValidacionId);
               RcdFound122 = 1;
            }
         }
         // Cursor 6 is closed on every path, whether or not a row was found.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next using cursor 7. It skips rows whose key sorts above the current one
      /// and takes the first row reached only if that row's key is strictly smaller.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound122 = 0;
         /* Using cursor T001L9 */
         pr_default.execute(7, new Object[] {A1220TipoValidacionId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T001L9_A1220TipoValidacionId[0], A1220TipoValidacionId) > 0 ) )
            {
               pr_default.readNext(7);
            }
            // An equal key is not accepted, so RcdFound122 stays 0 and the key is left as it was.
            if ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T001L9_A1220TipoValidacionId[0], A1220TipoValidacionId) < 0 ) )
            {
               A1220TipoValidacionId = T001L9_A1220TipoValidacionId[0];
               AssignAttri("", false, "A1220TipoValidacionId", A1220TipoValidacionId);
               RcdFound122 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Confirm handler. It picks insert, update or delete from the mode, from RcdFound122 and
      /// from whether the key was edited since it was loaded. Errors are reported through AnyError
      /// and the message list, never thrown.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound122, tested in the else branch below, is read after this call.
         GetKey1L122( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtTipoValidacionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1L122( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A record exists for the key. Update or delete is allowed only if the key still
            // equals the value loaded into Z1220TipoValidacionId.
            if ( RcdFound122 == 1 )
            {
               // The key was edited after a record was loaded. The edit is undone, a
               // CandidateKeyNotFound error is attached to the key field, and nothing is written.
               if ( StringUtil.StrCmp(A1220TipoValidacionId, Z1220TipoValidacionId) != 0 )
               {
                  A1220TipoValidacionId = Z1220TipoValidacionId;
                  AssignAttri("", false, "A1220TipoValidacionId", A1220TipoValidacionId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TIPOVALIDACIONID");
                  AnyError = 1;
                  GX_FocusControl = edtTipoValidacionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtTipoValidacionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1L122( ) ;
                  GX_FocusControl = edtTipoValidacionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // There is no record for the key and the key was changed, so this is treated as a
               // new record.
               if ( StringUtil.StrCmp(A1220TipoValidacionId, Z1220TipoValidacionId) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edtTipoValidacionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1L122( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // There is no record, the key is unchanged and the form is in UPD mode, which
                  // means the record loaded earlier is no longer found. The error is reported
                  // instead of silently inserting a new row.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TIPOVALIDACIONID");
                     AnyError = 1;
                     GX_FocusControl = edtTipoValidacionId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtTipoValidacionId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1L122( ) ;
                     // When the insert fails, focus is cleared instead of left on the key field.
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // nUserReturn is set only for update or delete modes that finished without error; inserts
         // never set it here.
         if ( IsUpd( ) || IsDlt( )  )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Delete handler. It refuses when the key on screen differs from the loaded key, restoring
      /// the key and raising an error; otherwise it deletes and runs AfterTrn.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A1220TipoValidacionId, Z1220TipoValidacionId) != 0 )
         {
            A1220TipoValidacionId = Z1220TipoValidacionId;
            AssignAttri("", false, "A1220TipoValidacionId", A1220TipoValidacionId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TIPOVALIDACIONID");
            AnyError = 1;
            GX_FocusControl = edtTipoValidacionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtTipoValidacionId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Detects concurrent changes before a write. Insert mode skips the check because no stored
      /// row exists yet. Cursor 2 re-reads the row by key. Status 103 is reported as a lock. Status
      /// 101, or a name or estado differing from the Z copies, is reported as a changed record.
      /// Only those two columns are compared here.
      /// </summary>
      protected void CheckOptimisticConcurrency1L122( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T001L4 */
            pr_default.execute(2, new Object[] {A1220TipoValidacionId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"TablaValidacion"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z1249TipoValidacionName, T001L4_A1249TipoValidacionName[0]) != 0 ) || ( Z1257TipoValidacionEstado != T001L4_A1257TipoValidacionEstado[0] ) )
               {
                  // Each differing column is logged with its old and current value before the
                  // single RecordWasChanged error is added.
                  if ( StringUtil.StrCmp(Z1249TipoValidacionName, T001L4_A1249TipoValidacionName[0]) != 0 )
                  {
                     GXUtil.WriteLog("tablavalidacion:[seudo value changed for attri]TipoValidacionName");
                     GXUtil.WriteLogRaw("Old: ",Z1249TipoValidacionName);
                     GXUtil.WriteLogRaw("Current: ",T001L4_A1249TipoValidacionName[0]);
                  }
                  if ( Z1257TipoValidacionEstado != T001L4_A1257TipoValidacionEstado[0] )
                  {
                     GXUtil.WriteLog("tablavalidacion:[seudo value changed for attri]TipoValidacionEstado");
                     GXUtil.WriteLogRaw("Old: ",Z1257TipoValidacionEstado);
                     GXUtil.WriteLogRaw("Current: ",T001L4_A1257TipoValidacionEstado[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"TablaValidacion"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  // Returns right after the error, so the caller's AnyError checks stop the write.
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the parent row. The order is authorization, validation, extended checks,
      /// concurrency check, rule hooks, insert via cursor 8, then the child grid, then commit or
      /// rollback in EndLevel1L122. Each step runs only while AnyError is 0.
      /// </summary>
      protected void Insert1L122( )
      {
         // An unauthorized user returns here before any cursor is opened, so neither EndLevel1L122
         // nor CloseExtendedTableCursors1L122 runs.
         if ( ! ( IsAuthorized("tablavalidacion_Insert") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1L122( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L122( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1L122( 0) ;
            CheckOptimisticConcurrency1L122( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L122( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1L122( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001L10 */
                     pr_default.execute(8, new Object[] {A1220TipoValidacionId, n1249TipoValidacionName, A1249TipoValidacionName, n1256TipoValidacionPattern, A1256TipoValidacionPattern, n1257TipoValidacionEstado, A1257TipoValidacionEstado});
                     pr_default.close(8);
                     // The cache entry for the table is marked updated right after the statement,
                     // before its status is inspected.
                     dsDefault.SmartCacheProvider.SetUpdated("TablaValidacion");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey, meaning a row
                     // with this key already exists.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           ProcessLevel1L122( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1L0( ) ;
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
            else
            {
               // When the concurrency check fails, Load1L122 is called instead of any write.
               Load1L122( ) ;
            }
            // Runs whether the insert succeeded or not, so the transaction is always committed or
            // rolled back once validation has passed.
            EndLevel1L122( ) ;
         }
         // Reached on every path except the authorization refusal.
         CloseExtendedTableCursors1L122( ) ;
      }

      /// <summary>
      /// Updates the parent row using the same chain as Insert1L122. Cursor 9 receives the nullable
      /// columns first and the key last.
      /// </summary>
      protected void Update1L122( )
      {
         if ( ! ( IsAuthorized("tablavalidacion_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1L122( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L122( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L122( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L122( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1L122( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001L11 */
                     pr_default.execute(9, new Object[] {n1249TipoValidacionName, A1249TipoValidacionName, n1256TipoValidacionPattern, A1256TipoValidacionPattern, n1257TipoValidacionEstado, A1257TipoValidacionEstado, A1220TipoValidacionId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("TablaValidacion");
                     // Status 103 from the update is reported as a lock. AnyError then blocks the
                     // child processing below.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"TablaValidacion"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1L122( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           // Child rows are processed only after the parent update succeeded.
                           ProcessLevel1L122( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsUpd( ) || IsDlt( )  )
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
            // Commits on success or rolls back on any error from the steps above.
            EndLevel1L122( ) ;
         }
         CloseExtendedTableCursors1L122( ) ;
      }

      protected void DeferredUpdate1L122( )
      {
      }

      /// <summary>
      /// Deletes the parent and all its child rows. Extended-table checks are not run here, but
      /// authorization and the concurrency check are. Child rows are deleted one by one before the
      /// parent row is deleted with cursor 10.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized("tablavalidacion_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate1L122( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L122( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1L122( ) ;
            AfterConfirm1L122( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1L122( ) ;
               if ( AnyError == 0 )
               {
                  ScanStart1L123( ) ;
                  // Each pass re-reads the current child by primary key, deletes it and advances.
                  // The loop ends when RcdFound123 is 0.
                  while ( RcdFound123 != 0 )
                  {
                     getByPrimaryKey1L123( ) ;
                     Delete1L123( ) ;
                     ScanNext1L123( ) ;
                  }
                  ScanEnd1L123( ) ;
                  // The parent row is deleted only if no child deletion set AnyError.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001L12 */
                     pr_default.execute(10, new Object[] {A1220TipoValidacionId});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("TablaValidacion");
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( )  )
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
         }
         // Gx_mode is forced to DLT while EndLevel1L122 runs and then restored. This makes
         // EndLevel's not-insert test true, so cursor 2, opened by the concurrency check, is
         // closed.
         sMode122 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1L122( ) ;
         Gx_mode = sMode122;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1L122( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the nRC_GXsfl_41 posted grid rows, indexed from 0. A row that neither exists nor was
      /// modified is skipped. A new row not marked deleted is inserted. A found row marked deleted
      /// is deleted. A found existing row is updated. A row expected to exist but no longer found
      /// raises an error, unless it was marked deleted.
      /// </summary>
      protected void ProcessNestedLevel1L123( )
      {
         nGXsfl_41_idx = 0;
         while ( nGXsfl_41_idx < nRC_GXsfl_41 )
         {
            ReadRow1L123( ) ;
            if ( ( nRcdExists_123 != 0 ) || ( nIsMod_123 != 0 ) )
            {
               standaloneNotModal1L123( ) ;
               GetKey1L123( ) ;
               if ( ( nRcdExists_123 == 0 ) && ( nRcdDeleted_123 == 0 ) )
               {
                  // Gx_mode is set per row. ProcessLevel1L122 restores the parent mode afterwards.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1L123( ) ;
               }
               else
               {
                  if ( RcdFound123 != 0 )
                  {
                     if ( ( nRcdDeleted_123 != 0 ) && ( nRcdExists_123 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1L123( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_123 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1L123( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_123 == 0 )
                     {
                        // The control name carries the row suffix, so the error is shown on that
                        // row's ValidaID cell.
                        GXCCtl = "VALIDAID_" + sGXsfl_41_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtValidaID_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // After each row, the current values, the Z copies and the three row flags are written
            // back into the posted values, so the next postback sees the row's state. ValidaID is
            // formatted with 6 digits and no decimals, so 42 becomes "42" after trimming.
            ChangePostValue(edtValidaID_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1221ValidaID), 6, 0, ",", "")));
            ChangePostValue(edtValidaRut_Internalname, StringUtil.RTrim( A1258ValidaRut));
            ChangePostValue(edtValidaCampo_Internalname, StringUtil.RTrim( A1259ValidaCampo));
            ChangePostValue(edtValidaResultado_Internalname, StringUtil.RTrim( A1260ValidaResultado));
            ChangePostValue(edtValidaPattern_Internalname, StringUtil.RTrim( A1261ValidaPattern));
            ChangePostValue("ZT_"+"Z1221ValidaID_"+sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1221ValidaID), 6, 0, ",", "")));
            ChangePostValue("ZT_"+"Z1258ValidaRut_"+sGXsfl_41_idx, StringUtil.RTrim( Z1258ValidaRut));
            ChangePostValue("ZT_"+"Z1259ValidaCampo_"+sGXsfl_41_idx, StringUtil.RTrim( Z1259ValidaCampo));
            ChangePostValue("ZT_"+"Z1260ValidaResultado_"+sGXsfl_41_idx, StringUtil.RTrim( Z1260ValidaResultado));
            ChangePostValue("ZT_"+"Z1261ValidaPattern_"+sGXsfl_41_idx, StringUtil.RTrim( Z1261ValidaPattern));
            ChangePostValue("nRcdDeleted_123_"+sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_123), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_123_"+sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_123), 4, 0, ",", "")));
            ChangePostValue("nIsMod_123_"+sGXsfl_41_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_123), 4, 0, ",", "")));
            // Enabled states are written back only for modified rows.
            if ( nIsMod_123 != 0 )
            {
               ChangePostValue("VALIDAID_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtValidaID_Enabled), 5, 0, ".", "")));
               ChangePostValue("VALIDARUT_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtValidaRut_Enabled), 5, 0, ".", "")));
               ChangePostValue("VALIDACAMPO_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtValidaCampo_Enabled), 5, 0, ".", "")));
               ChangePostValue("VALIDARESULTADO_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtValidaResultado_Enabled), 5, 0, ".", "")));
               ChangePostValue("VALIDAPATTERN_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtValidaPattern_Enabled), 5, 0, ".", "")));
            }
         }
         InitAll1L123( ) ;
         if ( AnyError != 0 )
         {
         }
         // The row flags are reset after the loop so the last row's state does not carry into
         // later work.
         nRcdExists_123 = 0;
         nIsMod_123 = 0;
         nRcdDeleted_123 = 0;
      }

      /// <summary>
      /// Nested processing changes Gx_mode per grid row, so the parent mode is saved first and
      /// restored afterwards. This keeps IsIns, IsUpd and IsDlt checks in the parent flow correct.
      /// </summary>
      protected void ProcessLevel1L122( )
      {
         /* Save parent mode. */
         sMode122 = Gx_mode;
         ProcessNestedLevel1L123( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode122;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the parent transaction. Cursor 2 is closed only outside insert mode, the only case
      /// where the concurrency check opens it. Without errors, the data stores are committed,
      /// values are confirmed and trnEnded is set to 1; otherwise they are rolled back. On error,
      /// wjLoc and nUserReturn are cleared so the page neither redirects nor returns.
      /// </summary>
      protected void EndLevel1L122( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1L122( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursors 3, 1 and 0 are closed before commit and before rollback alike.
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.CommitDataStores("tablavalidacion",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1L0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("tablavalidacion",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a full scan with cursor 11, which takes no parameters. The first row's key is
      /// loaded and RcdFound122 is set to 1; an empty result leaves it 0.
      /// </summary>
      public void ScanStart1L122( )
      {
         /* Using cursor T001L13 */
         pr_default.execute(11);
         RcdFound122 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound122 = 1;
            A1220TipoValidacionId = T001L13_A1220TipoValidacionId[0];
            AssignAttri("", false, "A1220TipoValidacionId", A1220TipoValidacionId);
         }
      }

      /// <summary>
      /// Advances cursor 11. RcdFound122 becomes 0 at the end, which is what scanning loops test.
      /// </summary>
      protected void ScanNext1L122( )
      {
         pr_default.readNext(11);
         RcdFound122 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound122 = 1;
            A1220TipoValidacionId = T001L13_A1220TipoValidacionId[0];
            AssignAttri("", false, "A1220TipoValidacionId", A1220TipoValidacionId);
         }
      }

      /// <summary>
      /// Cursor 11 must be closed here once scanning stops.
      /// </summary>
      protected void ScanEnd1L122( )
      {
         pr_default.close(11);
      }

      protected void AfterConfirm1L122( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1L122( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1L122( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1L122( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1L122( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1L122( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables the four header inputs, setting both the field and the client-side Enabled
      /// property with the value 0.
      /// </summary>
      protected void DisableAttributes1L122( )
      {
         edtTipoValidacionId_Enabled = 0;
         AssignProp("", false, edtTipoValidacionId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoValidacionId_Enabled), 5, 0), true);
         edtTipoValidacionName_Enabled = 0;
         AssignProp("", false, edtTipoValidacionName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoValidacionName_Enabled), 5, 0), true);
         edtTipoValidacionPattern_Enabled = 0;
         AssignProp("", false, edtTipoValidacionPattern_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoValidacionPattern_Enabled), 5, 0), true);
         cmbTipoValidacionEstado.Enabled = 0;
         AssignProp("", false, cmbTipoValidacionEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoValidacionEstado.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z copies of a child row. For JID 5 or 0 outside insert mode, they come from the
      /// cursor 1 buffer; in insert mode, they come from the current values. JID -5 copies every
      /// current value, keys included, so Z matches what was just loaded.
      /// </summary>
      protected void ZM1L123( short GX_JID )
      {
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1258ValidaRut = T001L3_A1258ValidaRut[0];
               Z1259ValidaCampo = T001L3_A1259ValidaCampo[0];
               Z1260ValidaResultado = T001L3_A1260ValidaResultado[0];
               Z1261ValidaPattern = T001L3_A1261ValidaPattern[0];
            }
            else
            {
               Z1258ValidaRut = A1258ValidaRut;
               Z1259ValidaCampo = A1259ValidaCampo;
               Z1260ValidaResultado = A1260ValidaResultado;
               Z1261ValidaPattern = A1261ValidaPattern;
            }
         }
         if ( GX_JID == -5 )
         {
            Z1220TipoValidacionId = A1220TipoValidacionId;
            Z1221ValidaID = A1221ValidaID;
            Z1258ValidaRut = A1258ValidaRut;
            Z1259ValidaCampo = A1259ValidaCampo;
            Z1260ValidaResultado = A1260ValidaResultado;
            Z1261ValidaPattern = A1261ValidaPattern;
         }
      }

      protected void standaloneNotModal1L123( )
      {
      }

      /// <summary>
      /// ValidaID is editable only in INS mode, so an existing child's key cannot be changed. The
      /// property is sent to the client only while the grid is not refreshing.
      /// </summary>
      protected void standaloneModal1L123( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtValidaID_Enabled = 0;
            AssignProp("", false, edtValidaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaID_Enabled), 5, 0), !bGXsfl_41_Refreshing);
         }
         else
         {
            edtValidaID_Enabled = 1;
            AssignProp("", false, edtValidaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValidaID_Enabled), 5, 0), !bGXsfl_41_Refreshing);
         }
      }

      /// <summary>
      /// Loads child columns and null flags for the current key pair with cursor 12. ZM1L123(-5)
      /// then makes the Z copies equal to the loaded values.
      /// </summary>
      protected void Load1L123( )
      {
         /* Using cursor T001L14 */
         pr_default.execute(12, new Object[] {A1220TipoValidacionId, A1221ValidaID});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound123 = 1;
            A1258ValidaRut = T001L14_A1258ValidaRut[0];
            n1258ValidaRut = T001L14_n1258ValidaRut[0];
            A1259ValidaCampo = T001L14_A1259ValidaCampo[0];
            n1259ValidaCampo = T001L14_n1259ValidaCampo[0];
            A1260ValidaResultado = T001L14_A1260ValidaResultado[0];
            n1260ValidaResultado = T001L14_n1260ValidaResultado[0];
            A1261ValidaPattern = T001L14_A1261ValidaPattern[0];
            n1261ValidaPattern = T001L14_n1261ValidaPattern[0];
            ZM1L123( -5) ;
         }
         pr_default.close(12);
         OnLoadActions1L123( ) ;
      }

      protected void OnLoadActions1L123( )
      {
      }

      /// <summary>
      /// Resets the child row's dirty flag, sets Gx_BScreen to 1, and applies the mode-dependent
      /// enabling of ValidaID.
      /// </summary>
      protected void CheckExtendedTable1L123( )
      {
         nIsDirty_123 = 0;
         Gx_BScreen = 1;
         standaloneModal1L123( ) ;
      }

      protected void CloseExtendedTableCursors1L123( )
      {
      }

      protected void enableDisable1L123( )
      {
      }

      /// <summary>
      /// Tests only whether the child key pair exists, setting RcdFound123 to 1 or 0. No columns
      /// are copied.
      /// </summary>
      protected void GetKey1L123( )
      {
         /* Using cursor T001L15 */
         pr_default.execute(13, new Object[] {A1220TipoValidacionId, A1221ValidaID});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound123 = 1;
         }
         else
         {
            RcdFound123 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Reads a child row by TipoValidacionId and ValidaID with cursor 1. ZM1L123(5) runs before
      /// the A values are overwritten, so in non-insert modes the Z copies come from the freshly
      /// fetched buffer.
      /// </summary>
      protected void getByPrimaryKey1L123( )
      {
         /* Using cursor T001L3 */
         pr_default.execute(1, new Object[] {A1220TipoValidacionId, A1221ValidaID});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1L123( 5) ;
            RcdFound123 = 1;
            InitializeNonKey1L123( ) ;
            A1221ValidaID = T001L3_A1221ValidaID[0];
            A1258ValidaRut = T001L3_A1258ValidaRut[0];
            n1258ValidaRut = T001L3_n1258ValidaRut[0];
            A1259ValidaCampo = T001L3_A1259ValidaCampo[0];
            n1259ValidaCampo = T001L3_n1259ValidaCampo[0];
            A1260ValidaResultado = T001L3_A1260ValidaResultado[0];
            n1260ValidaResultado = T001L3_n1260ValidaResultado[0];
            A1261ValidaPattern = T001L3_A1261ValidaPattern[0];
            n1261ValidaPattern = T001L3_n1261ValidaPattern[0];
            Z1220TipoValidacionId = A1220TipoValidacionId;
            Z1221ValidaID = A1221ValidaID;
            // Load1L123 runs in DSP mode and the previous mode is restored afterwards, so the load
            // does not change the caller's mode.
            sMode123 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1L123( ) ;
            Gx_mode = sMode123;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound123 = 0;
            InitializeNonKey1L123( ) ;
            sMode123 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1L123( ) ;
            Gx_mode = sMode123;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode with no matching child row, the row's inputs are disabled.
         if ( ( IsDsp( ) || IsDlt( ) ) && ( RcdFound123 == 0 ) )
         {
            DisableAttributes1L123( ) ;
         }
         // Cursor 1 is closed on both the found and not-found paths.
         pr_default.close(1);
      }

   }
}
