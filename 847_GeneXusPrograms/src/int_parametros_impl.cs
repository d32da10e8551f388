/*
 * Runs the record actions of a web form over the INT_PARAMETROS table, which is keyed by country
 * and web-service name and holds web-service, SF and Care settings. Insert1389, Update1389 and
 * delete each check authorization, run empty hook methods, and call
 * CheckOptimisticConcurrency1389. They then run one numbered pr_default cursor and finish in
 * EndLevel1389, which commits or rolls back. AnyError is shared state: any step that sets it to 1
 * stops the later steps and switches EndLevel1389 to rollback. ScanStart1389, ScanNext1389 and
 * ScanEnd1389 walk cursor 9 and load each key pair into the A fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class int_parametros : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Deletes only the record that was last fetched. If either key field differs from its Z
      /// copy, the keys are put back to the Z values, a "get before delete" message is added, and
      /// AnyError is set. Nothing is deleted in that case. For example, if the user types a new
      /// country and presses delete, the fetched row stays and only the form keys are reset.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A971ParWSnombre, Z971ParWSnombre) != 0 ) )
         {
            // Each reset is sent through AssignAttri so the form shows the restored key, not the
            // key the user typed.
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A971ParWSnombre = Z971ParWSnombre;
            AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            // Focus goes to the country field in both branches, so the user can enter or fetch
            // another key.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            /* Delete record */
            delete();
            // AfterTrn runs whether or not delete() set AnyError, because delete() reports
            // failures only through AnyError and the message list.
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Re-reads the stored row with cursor 0 and compares each non-key column with its Z value.
      /// Any difference, or a missing row, means the row was changed or removed after it was read,
      /// and AnyError is set. When IsIns() is true, no query runs, because a new row has nothing
      /// stored to compare. This is also why EndLevel1389 closes cursor 0 only outside insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency1389( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00132 */
            pr_default.execute(0, new Object[] {A1tbCountry, A971ParWSnombre});
            // Status 103 is treated as a locked row, so it gets the lock message and the columns
            // are not compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"INT_PARAMETROS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the comparison results across the four checks below. Status 101
               // means no row came back and counts as a change.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z970ParDescripcion, T00132_A970ParDescripcion[0]) != 0 ) || ( Z972ParWSCancelOnError != T00132_A972ParWSCancelOnError[0] ) || ( Z973ParWSTimeout != T00132_A973ParWSTimeout[0] ) || ( StringUtil.StrCmp(Z974ParWSHost, T00132_A974ParWSHost[0]) != 0 ) || ( StringUtil.StrCmp(Z975ParWSBaseUrl, T00132_A975ParWSBaseUrl[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z976ParWSSecure != T00132_A976ParWSSecure[0] ) || ( Z977ParWSPort != T00132_A977ParWSPort[0] ) || ( Z978ParWSTLS != T00132_A978ParWSTLS[0] ) || ( Z1115ParWSDias != T00132_A1115ParWSDias[0] ) || ( StringUtil.StrCmp(Z1270ParSF_Client_ID, T00132_A1270ParSF_Client_ID[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // ParCareAak is compared with ResetTime on both sides, so only the date counts. For
               // example, the same day at 09:00 and at 17:30 is not reported as a change.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z1271ParSF_Client_Secret, T00132_A1271ParSF_Client_Secret[0]) != 0 ) || ( StringUtil.StrCmp(Z1272ParSF_User, T00132_A1272ParSF_User[0]) != 0 ) || ( StringUtil.StrCmp(Z1273ParSF_Passwd, T00132_A1273ParSF_Passwd[0]) != 0 ) || ( StringUtil.StrCmp(Z1461ParCareMarca, T00132_A1461ParCareMarca[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1462ParCareAak) != DateTimeUtil.ResetTime(T00132_A1462ParCareAak[0]) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z1463ParCareYear != T00132_A1463ParCareYear[0] ) )
               {
                  Gx_longc = true;
               }
               // When a change is found, each differing column is written to the log by name
               // before the error is raised. Most log entries include the old and current values.
               if (Gx_longc)
               {
                  if ( StringUtil.StrCmp(Z970ParDescripcion, T00132_A970ParDescripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParDescripcion");
                     GXUtil.WriteLogRaw("Old: ",Z970ParDescripcion);
                     GXUtil.WriteLogRaw("Current: ",T00132_A970ParDescripcion[0]);
                  }
                  if ( Z972ParWSCancelOnError != T00132_A972ParWSCancelOnError[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSCancelOnError");
                     GXUtil.WriteLogRaw("Old: ",Z972ParWSCancelOnError);
                     GXUtil.WriteLogRaw("Current: ",T00132_A972ParWSCancelOnError[0]);
                  }
                  if ( Z973ParWSTimeout != T00132_A973ParWSTimeout[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSTimeout");
                     GXUtil.WriteLogRaw("Old: ",Z973ParWSTimeout);
                     GXUtil.WriteLogRaw("Current: ",T00132_A973ParWSTimeout[0]);
                  }
                  if ( StringUtil.StrCmp(Z974ParWSHost, T00132_A974ParWSHost[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSHost");
                     GXUtil.WriteLogRaw("Old: ",Z974ParWSHost);
                     GXUtil.WriteLogRaw("Current: ",T00132_A974ParWSHost[0]);
                  }
                  if ( StringUtil.StrCmp(Z975ParWSBaseUrl, T00132_A975ParWSBaseUrl[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSBaseUrl");
                     GXUtil.WriteLogRaw("Old: ",Z975ParWSBaseUrl);
                     GXUtil.WriteLogRaw("Current: ",T00132_A975ParWSBaseUrl[0]);
                  }
                  if ( Z976ParWSSecure != T00132_A976ParWSSecure[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSSecure");
                     GXUtil.WriteLogRaw("Old: ",Z976ParWSSecure);
                     GXUtil.WriteLogRaw("Current: ",T00132_A976ParWSSecure[0]);
                  }
                  if ( Z977ParWSPort != T00132_A977ParWSPort[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSPort");
                     GXUtil.WriteLogRaw("Old: ",Z977ParWSPort);
                     GXUtil.WriteLogRaw("Current: ",T00132_A977ParWSPort[0]);
                  }
                  if ( Z978ParWSTLS != T00132_A978ParWSTLS[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSTLS");
                     GXUtil.WriteLogRaw("Old: ",Z978ParWSTLS);
                     GXUtil.WriteLogRaw("Current: ",T00132_A978ParWSTLS[0]);
                  }
                  if ( Z1115ParWSDias != T00132_A1115ParWSDias[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParWSDias");
                     GXUtil.WriteLogRaw("Old: ",Z1115ParWSDias);
                     GXUtil.WriteLogRaw("Current: ",T00132_A1115ParWSDias[0]);
                  }
                  if ( StringUtil.StrCmp(Z1270ParSF_Client_ID, T00132_A1270ParSF_Client_ID[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParSF_Client_ID");
                     GXUtil.WriteLogRaw("Old: ",Z1270ParSF_Client_ID);
                     GXUtil.WriteLogRaw("Current: ",T00132_A1270ParSF_Client_ID[0]);
                  }
                  // For ParSF_Client_Secret and, below, ParSF_Passwd, only the column name is
                  // logged, without the old and current values.
                  if ( StringUtil.StrCmp(Z1271ParSF_Client_Secret, T00132_A1271ParSF_Client_Secret[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParSF_Client_Secret");
                  }
                  if ( StringUtil.StrCmp(Z1272ParSF_User, T00132_A1272ParSF_User[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParSF_User");
                     GXUtil.WriteLogRaw("Old: ",Z1272ParSF_User);
                     GXUtil.WriteLogRaw("Current: ",T00132_A1272ParSF_User[0]);
                  }
                  if ( StringUtil.StrCmp(Z1273ParSF_Passwd, T00132_A1273ParSF_Passwd[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParSF_Passwd");
                  }
                  if ( StringUtil.StrCmp(Z1461ParCareMarca, T00132_A1461ParCareMarca[0]) != 0 )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParCareMarca");
                     GXUtil.WriteLogRaw("Old: ",Z1461ParCareMarca);
                     GXUtil.WriteLogRaw("Current: ",T00132_A1461ParCareMarca[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z1462ParCareAak) != DateTimeUtil.ResetTime(T00132_A1462ParCareAak[0]) )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParCareAak");
                     GXUtil.WriteLogRaw("Old: ",Z1462ParCareAak);
                     GXUtil.WriteLogRaw("Current: ",T00132_A1462ParCareAak[0]);
                  }
                  if ( Z1463ParCareYear != T00132_A1463ParCareYear[0] )
                  {
                     GXUtil.WriteLog("int_parametros:[seudo value changed for attri]"+"ParCareYear");
                     GXUtil.WriteLogRaw("Old: ",Z1463ParCareYear);
                     GXUtil.WriteLogRaw("Current: ",T00132_A1463ParCareYear[0]);
                  }
                  // One "was changed" message covers all differing columns. AnyError makes the
                  // calling insert, update or delete skip its write.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"INT_PARAMETROS"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Adds a row after the "int_parametros_Insert" authorization check. Validation, concurrency
      /// check, confirm hook and before-insert hook run in that order, and each runs only while
      /// AnyError is still 0. Cursor 6 then writes all columns with the two keys first.
      /// EndLevel1389 commits or rolls back, and the extended-table cursors are closed in every
      /// authorized path.
      /// </summary>
      protected void Insert1389( )
      {
         if ( ! ( IsAuthorized( "int_parametros_Insert") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate1389( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable1389( ) ;
            }
            if ( AnyError == 0 )
            {
               // ZM1389 runs with argument 0 before the concurrency check, on the insert path
               // only.
               ZM1389( 0) ;
               CheckOptimisticConcurrency1389( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1389( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert1389( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T00138 */
                        pr_default.execute(6, new Object[] {A1tbCountry, A971ParWSnombre, n970ParDescripcion, A970ParDescripcion, n972ParWSCancelOnError, A972ParWSCancelOnError, n973ParWSTimeout, A973ParWSTimeout, n974ParWSHost, A974ParWSHost, n975ParWSBaseUrl, A975ParWSBaseUrl, n976ParWSSecure, A976ParWSSecure, n977ParWSPort, A977ParWSPort, n978ParWSTLS, A978ParWSTLS, n1115ParWSDias, A1115ParWSDias, n1270ParSF_Client_ID, A1270ParSF_Client_ID, n1271ParSF_Client_Secret, A1271ParSF_Client_Secret, n1272ParSF_User, A1272ParSF_User, n1273ParSF_Passwd, A1273ParSF_Passwd, n1461ParCareMarca, A1461ParCareMarca, n1462ParCareAak, A1462ParCareAak, n1463ParCareYear, A1463ParCareYear});
                        // The cursor is closed before its status is read, and the status is still
                        // read afterwards.
                        pr_default.close(6);
                        // SetUpdated is called after each write to this table, here and in update
                        // and delete. It runs even if the insert then reports a duplicate key.
                        dsDefault.SmartCacheProvider.SetUpdated("INT_PARAMETROS");
                        // Status 1 from the insert cursor is reported as a duplicate primary key,
                        // meaning the country and web-service name pair already exists.
                        if ( (pr_default.getStatus(6) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // The success text and code are only stored here, while the
                              // transaction is still open. EndLevel1389 then decides whether it
                              // commits.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption130( ) ;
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
                  // If the concurrency check failed, Load1389 runs instead of the write.
                  Load1389( ) ;
               }
               EndLevel1389( ) ;
            }
            CloseExtendedTableCursors1389( ) ;
         }
      }

      /// <summary>
      /// Updates a row after the "int_parametros_Update" authorization check. It runs the same
      /// checks as insert, except for ZM1389. Cursor 7 takes every non-key column followed by the
      /// two keys, so the keys act as the row filter and are never changed.
      /// </summary>
      protected void Update1389( )
      {
         if ( ! ( IsAuthorized( "int_parametros_Update") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate1389( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable1389( ) ;
            }
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1389( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1389( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1389( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T00139 */
                        pr_default.execute(7, new Object[] {n970ParDescripcion, A970ParDescripcion, n972ParWSCancelOnError, A972ParWSCancelOnError, n973ParWSTimeout, A973ParWSTimeout, n974ParWSHost, A974ParWSHost, n975ParWSBaseUrl, A975ParWSBaseUrl, n976ParWSSecure, A976ParWSSecure, n977ParWSPort, A977ParWSPort, n978ParWSTLS, A978ParWSTLS, n1115ParWSDias, A1115ParWSDias, n1270ParSF_Client_ID, A1270ParSF_Client_ID, n1271ParSF_Client_Secret, A1271ParSF_Client_Secret, n1272ParSF_User, A1272ParSF_User, n1273ParSF_Passwd, A1273ParSF_Passwd, n1461ParCareMarca, A1461ParCareMarca, n1462ParCareAak, A1462ParCareAak, n1463ParCareYear, A1463ParCareYear, A1tbCountry, A971ParWSnombre});
                        pr_default.close(7);
                        dsDefault.SmartCacheProvider.SetUpdated("INT_PARAMETROS");
                        // Status 103 after the update is reported as a lock conflict.
                        // DeferredUpdate1389 still runs next, and the AnyError test after it picks
                        // the branch.
                        if ( (pr_default.getStatus(7) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"INT_PARAMETROS"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1389( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           /* End of After( update) rules */
                           if ( AnyError == 0 )
                           {
                              if ( IsUpd( ) || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    // nUserReturn is set to 1 after a successful update or delete.
                                    // EndLevel1389 clears it to 0 again if an error is raised
                                    // later.
                                    context.nUserReturn = 1;
                                 }
                              }
                           }
                        }
                        else
                        {
                           // Any error raised in the update step, including the lock case above,
                           // also adds the generic "unexpected" message.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel1389( ) ;
            }
            CloseExtendedTableCursors1389( ) ;
         }
      }

      protected void DeferredUpdate1389( )
      {
      }

      /// <summary>
      /// Removes the row keyed by A1tbCountry and A971ParWSnombre after the "int_parametros_Delete"
      /// authorization check. It runs validation and the concurrency check, but not
      /// CheckExtendedTable1389. Cursor 8 deletes without cascading.
      /// </summary>
      protected void delete( )
      {
         if ( ! ( IsAuthorized( "int_parametros_Delete") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            BeforeValidate1389( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1389( ) ;
            }
            if ( AnyError == 0 )
            {
               // OnDeleteControls1389 and AfterConfirm1389 both run before AnyError is tested
               // again, so an error raised by the first still lets the second run.
               OnDeleteControls1389( ) ;
               AfterConfirm1389( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete1389( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     /* Using cursor T001310 */
                     pr_default.execute(8, new Object[] {A1tbCountry, A971ParWSnombre});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("INT_PARAMETROS");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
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
                        AnyError = 1;
                     }
                  }
               }
            }
            // Gx_mode is forced to "DLT" only while EndLevel1389 runs, then set back from sMode89.
            // Both changes are pushed to the form, so the form ends in its earlier mode.
            sMode89 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel1389( ) ;
            Gx_mode = sMode89;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      protected void OnDeleteControls1389( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends every write path. When AnyError is 0 it runs BeforeComplete1389, commits, and sets
      /// trnEnded. Otherwise it rolls back, clears wjLoc and resets nUserReturn to 0. Cursor 1 is
      /// closed on both branches, and IsModified is always cleared.
      /// </summary>
      protected void EndLevel1389( )
      {
         // Cursor 0 is opened only by the concurrency check, which skips insert mode, so it is
         // closed only when IsIns() is false.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1389( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // The commit covers every statement run on pr_default since the last commit or
            // rollback, including the write done just before.
            context.CommitDataStores("int_parametros",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues130 runs only if the commit step left AnyError at 0.
               ConfirmValues130( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("int_parametros",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 and loads its first key pair into A1tbCountry and A971ParWSnombre.
      /// RcdFound89 becomes 1 when a row was read and stays 0 when the status is 101, meaning no
      /// rows. Callers go on with ScanNext1389 and end with ScanEnd1389.
      /// </summary>
      public void ScanStart1389( )
      {
         /* Scan By routine */
         /* Using cursor T001311 */
         pr_default.execute(9);
         RcdFound89 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound89 = 1;
            A1tbCountry = T001311_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A971ParWSnombre = T001311_A971ParWSnombre[0];
            AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
         }
      }

      /// <summary>
      /// Moves cursor 9 forward one row with the same rule: RcdFound89 is 0 once the cursor returns
      /// 101. In that case the A key fields keep the last row read.
      /// </summary>
      protected void ScanNext1389( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound89 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound89 = 1;
            A1tbCountry = T001311_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A971ParWSnombre = T001311_A971ParWSnombre[0];
            AssignAttri("", false, "A971ParWSnombre", A971ParWSnombre);
         }
      }

      /// <summary>
      /// Closes cursor 9. After this call, ScanNext1389 should not be used until ScanStart1389 runs
      /// again.
      /// </summary>
      protected void ScanEnd1389( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm1389( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1389( )
      {
      }

      protected void BeforeUpdate1389( )
      {
      }

      protected void BeforeDelete1389( )
      {
      }

      protected void BeforeComplete1389( )
      {
      }

      protected void BeforeValidate1389( )
      {
      }

      /// <summary>
      /// Sets every field and checkbox to disabled, keys included. Each change is sent to the
      /// client as the property "Enabled" with value "0", because LTrimStr(0, 5, 0) gives "0".
      /// </summary>
      protected void DisableAttributes1389( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtParWSnombre_Enabled = 0;
         AssignProp("", false, edtParWSnombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSnombre_Enabled), 5, 0), true);
         edtParDescripcion_Enabled = 0;
         AssignProp("", false, edtParDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDescripcion_Enabled), 5, 0), true);
         edtParWSHost_Enabled = 0;
         AssignProp("", false, edtParWSHost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSHost_Enabled), 5, 0), true);
         edtParWSBaseUrl_Enabled = 0;
         AssignProp("", false, edtParWSBaseUrl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSBaseUrl_Enabled), 5, 0), true);
         edtParWSTimeout_Enabled = 0;
         AssignProp("", false, edtParWSTimeout_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSTimeout_Enabled), 5, 0), true);
         edtParWSDias_Enabled = 0;
         AssignProp("", false, edtParWSDias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSDias_Enabled), 5, 0), true);
         edtParWSPort_Enabled = 0;
         AssignProp("", false, edtParWSPort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSPort_Enabled), 5, 0), true);
         chkParWSTLS.Enabled = 0;
         AssignProp("", false, chkParWSTLS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParWSTLS.Enabled), 5, 0), true);
         edtParWSCancelOnError_Enabled = 0;
         AssignProp("", false, edtParWSCancelOnError_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSCancelOnError_Enabled), 5, 0), true);
         chkParWSSecure.Enabled = 0;
         AssignProp("", false, chkParWSSecure_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParWSSecure.Enabled), 5, 0), true);
         edtParSF_User_Enabled = 0;
         AssignProp("", false, edtParSF_User_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSF_User_Enabled), 5, 0), true);
         edtParSF_Passwd_Enabled = 0;
         AssignProp("", false, edtParSF_Passwd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSF_Passwd_Enabled), 5, 0), true);
         edtParSF_Client_ID_Enabled = 0;
         AssignProp("", false, edtParSF_Client_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSF_Client_ID_Enabled), 5, 0), true);
         edtParSF_Client_Secret_Enabled = 0;
         AssignProp("", false, edtParSF_Client_Secret_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSF_Client_Secret_Enabled), 5, 0), true);
         edtParCareMarca_Enabled = 0;
         AssignProp("", false, edtParCareMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCareMarca_Enabled), 5, 0), true);
         edtParCareAak_Enabled = 0;
         AssignProp("", false, edtParCareAak_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCareAak_Enabled), 5, 0), true);
         edtParCareYear_Enabled = 0;
         AssignProp("", false, edtParCareYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCareYear_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1389( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues130( )
      {
      }

      /// <summary>
      /// Writes the page's HTML headers from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }

}
