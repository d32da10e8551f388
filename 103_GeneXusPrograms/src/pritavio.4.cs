/*
 * Drives a web form that edits one record, keyed by the numeric code A324CorreosCodigo, together
 * with a grid of detail lines, each holding a user and a recipient type. It moves values between
 * database cursors, the form's A attributes and the browser. For reading, getByPrimaryKey fetches
 * the record and snapshots its old values into the Z fields through ZM1G113, then reloads it in
 * display mode; GetKey1G113 only tests whether the key exists, and move_next/move_previous step to
 * a neighbouring key. For confirming, CONFIRM_1G0 validates the header and then hands each posted
 * grid row to CONFIRM_1G114, which picks insert, update or delete from that row's flags. Gx_mode
 * is shared state: several methods save it in sMode113, switch it for their own work and put it
 * back. After a finished transaction AfterTrn shows the closing message, runs E121G2 and
 * re-applies the defaults.
 */
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Web.SessionState;
   using System.Web;
   using System.Xml.Serialization;
   using GeneXus.Reorg;
   using GeneXus.Encryption;
   public partial class pritavio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the post-transaction steps only when trnEnded is 1. It shows the pending message,
      /// runs the 'After Trn' event, clears the flag and recomputes the default values. In insert
      /// mode it also wipes the fields so the form is ready for another record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim makes a message made only of spaces count as empty, so no blank entry is added
            // to the message list.
            if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E121G2 */
            E121G2 ();
            // Clearing the flag here keeps a later call from repeating the event and the message.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // The defaults are applied a second time after the clear so that the date, time and
            // user stamps reappear on the fresh insert form.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll1G113( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message is dropped even when no transaction ended, so a stale text cannot surface
         // on a later round-trip.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "";
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Hides the delete button in every mode and sends that state to the client through
      /// AssignProp, with the value formatted as a plain integer such as "0". In display or delete
      /// mode it also disables the attributes, and in display mode alone it hides the enter button.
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
            DisableAttributes1G113( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt only after a confirmation pass that found no error. In delete mode it asks
      /// the user to confirm the deletion; in any other mode it tells them the data must be
      /// confirmed.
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
      /// Confirms the header first. A delete runs only the delete checks, while any other mode runs
      /// the extended-table validation. The grid lines are checked only when the header produced no
      /// error.
      /// </summary>
      protected void CONFIRM_1G0( )
      {
         BeforeValidate1G113( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1G113( ) ;
            }
            else
            {
               CheckExtendedTable1G113( ) ;
               CloseExtendedTableCursors1G113( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode113 = Gx_mode;
            CONFIRM_1G114( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode113;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            /* Restore parent mode. */
            Gx_mode = sMode113;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Walks the nRC_GXsfl_105 posted grid rows and, for each, decides from three flags what the
      /// row means. nRcdExists_114 marks a row loaded from the database, nRcdDeleted_114 a row the
      /// user removed and nIsMod_114 a row the user edited. Nothing in the loop body increments
      /// nGXsfl_105_idx, so the loop ends only because ReadRow1G114 moves it forward. Any conflict
      /// sets AnyError to 1 and puts focus on the row's user field.
      /// </summary>
      protected void CONFIRM_1G114( )
      {
         nGXsfl_105_idx = 0;
         while ( nGXsfl_105_idx < nRC_GXsfl_105 )
         {
            ReadRow1G114( ) ;
            // A row that neither came from the database nor was edited is not validated, but its
            // values are still posted back further down.
            if ( ( nRcdExists_114 != 0 ) || ( nIsMod_114 != 0 ) )
            {
               GetKey1G114( ) ;
               // A new row that is not deleted. If GetKey1G114 finds its key already stored, it is
               // reported as a duplicate primary key; otherwise it is validated as an insert.
               if ( ( nRcdExists_114 == 0 ) && ( nRcdDeleted_114 == 0 ) )
               {
                  if ( RcdFound114 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1G114( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1G114( ) ;
                        CloseExtendedTableCursors1G114( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control name is the field prefix joined with the row suffix, so a
                     // suffix of 0003 would give CORREOSLINEAUSER_0003 and attach the message to
                     // that row's cell.
                     GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_105_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCorreosLineaUser_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // An existing or deleted row. If it is still in the database, a deleted row is
                  // reloaded by key and checked for deletion, and an edited row is validated as an
                  // update. A row that is present, unedited and not deleted needs no action.
                  if ( RcdFound114 != 0 )
                  {
                     if ( nRcdDeleted_114 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1G114( ) ;
                        Load1G114( ) ;
                        BeforeValidate1G114( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1G114( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_114 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1G114( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1G114( ) ;
                              CloseExtendedTableCursors1G114( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row is gone from the database but the user did not delete it, so it was
                     // removed by someone else and the recdeleted error is raised. A row that is
                     // both gone and deleted needs nothing.
                     if ( nRcdDeleted_114 == 0 )
                     {
                        GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_105_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCorreosLineaUser_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes back, for every row, the current values, the old Z values and the three flags
            // under names carrying the row suffix, so the next round-trip sees the same row state.
            ChangePostValue( edtCorreosLineaUser_Internalname, StringUtil.RTrim( A1124CorreosLineaUser)) ;
            ChangePostValue( cmbCorreosLineaPara_Internalname, StringUtil.RTrim( A1144CorreosLineaPara)) ;
            ChangePostValue( "ZT_Z1124CorreosLineaUser_"+sGXsfl_105_idx, StringUtil.RTrim( Z1124CorreosLineaUser)) ;
            ChangePostValue( "ZT_Z1144CorreosLineaPara_"+sGXsfl_105_idx, StringUtil.RTrim( Z1144CorreosLineaPara)) ;
            ChangePostValue( "nRcdDeleted_114_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_114), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_114_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_114), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_114_"+sGXsfl_105_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_114), 4, 0, ",", ""))) ;
            // Enabled states are posted only for edited rows.
            if ( nIsMod_114 != 0 )
            {
               ChangePostValue( "CORREOSLINEAUSER_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCorreosLineaUser_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CORREOSLINEAPARA_"+sGXsfl_105_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption1G0( )
      {
      }

      /// <summary>
      /// Runs at start: it loads the work-with context, rebuilds the transaction context from the
      /// XML kept in the web session under TrnContext, and hides the CorreosActivo field on the
      /// client.
      /// </summary>
      protected void E111G2( )
      {
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV8WWPContext) ;
         AV11TrnContext.FromXml(AV12WebSession.Get("TrnContext"), null, "", "");
         edtCorreosActivo_Visible = 0;
         AssignProp("", false, edtCorreosActivo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCorreosActivo_Visible), 5, 0), true);
      }

      /// <summary>
      /// After a committed transaction, a delete navigates to pritavioww.aspx unless the
      /// transaction context says the caller handles deletions itself. In every case it then sets
      /// empty return parameters and flags a user return.
      /// </summary>
      protected void E121G2( )
      {
         /* 'After Trn' Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV11TrnContext.gxTpr_Callerondelete )
         {
            CallWebObject(formatLink("pritavioww.aspx") );
            context.wjLocDisableFrm = 1;
         }
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Snapshots old values into the Z fields. With 8 or 0, outside insert mode they come
      /// straight from the T001G5 fetch buffers, and in insert mode from the current A attributes.
      /// That branch copies neither the key nor the body and footer fields. With -8, used after
      /// Load1G113, every A attribute including the key, body and footer is copied.
      /// </summary>
      protected void ZM1G113( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1151CorreosUsuario = T001G5_A1151CorreosUsuario[0];
               Z323CorreosDescripcion = T001G5_A323CorreosDescripcion[0];
               Z1130CorreosServidor = T001G5_A1130CorreosServidor[0];
               Z1136CorreosPort = T001G5_A1136CorreosPort[0];
               Z1138CorreosUser = T001G5_A1138CorreosUser[0];
               Z1134CorreosPassword = T001G5_A1134CorreosPassword[0];
               Z1131CorreosAutentificacion = T001G5_A1131CorreosAutentificacion[0];
               Z1137CorreosSecurity = T001G5_A1137CorreosSecurity[0];
               Z1133CorreosDeName = T001G5_A1133CorreosDeName[0];
               Z1132CorreosDeMail = T001G5_A1132CorreosDeMail[0];
               Z1129CorreosEstado = T001G5_A1129CorreosEstado[0];
               Z1135CorreosPath = T001G5_A1135CorreosPath[0];
               Z1139CorreosAsunto = T001G5_A1139CorreosAsunto[0];
               Z1142CorreosActivo = T001G5_A1142CorreosActivo[0];
               Z1152CorreosFecha = T001G5_A1152CorreosFecha[0];
               Z1153CorreosHora = T001G5_A1153CorreosHora[0];
            }
            else
            {
               Z1151CorreosUsuario = A1151CorreosUsuario;
               Z323CorreosDescripcion = A323CorreosDescripcion;
               Z1130CorreosServidor = A1130CorreosServidor;
               Z1136CorreosPort = A1136CorreosPort;
               Z1138CorreosUser = A1138CorreosUser;
               Z1134CorreosPassword = A1134CorreosPassword;
               Z1131CorreosAutentificacion = A1131CorreosAutentificacion;
               Z1137CorreosSecurity = A1137CorreosSecurity;
               Z1133CorreosDeName = A1133CorreosDeName;
               Z1132CorreosDeMail = A1132CorreosDeMail;
               Z1129CorreosEstado = A1129CorreosEstado;
               Z1135CorreosPath = A1135CorreosPath;
               Z1139CorreosAsunto = A1139CorreosAsunto;
               Z1142CorreosActivo = A1142CorreosActivo;
               Z1152CorreosFecha = A1152CorreosFecha;
               Z1153CorreosHora = A1153CorreosHora;
            }
         }
         if ( GX_JID == -8 )
         {
            Z324CorreosCodigo = A324CorreosCodigo;
            Z1151CorreosUsuario = A1151CorreosUsuario;
            Z323CorreosDescripcion = A323CorreosDescripcion;
            Z1130CorreosServidor = A1130CorreosServidor;
            Z1136CorreosPort = A1136CorreosPort;
            Z1138CorreosUser = A1138CorreosUser;
            Z1134CorreosPassword = A1134CorreosPassword;
            Z1131CorreosAutentificacion = A1131CorreosAutentificacion;
            Z1137CorreosSecurity = A1137CorreosSecurity;
            Z1133CorreosDeName = A1133CorreosDeName;
            Z1132CorreosDeMail = A1132CorreosDeMail;
            Z1129CorreosEstado = A1129CorreosEstado;
            Z1135CorreosPath = A1135CorreosPath;
            Z1139CorreosAsunto = A1139CorreosAsunto;
            Z1140CorreosBody = A1140CorreosBody;
            Z1141CorreosPie = A1141CorreosPie;
            Z1142CorreosActivo = A1142CorreosActivo;
            Z1152CorreosFecha = A1152CorreosFecha;
            Z1153CorreosHora = A1153CorreosHora;
         }
      }

      /// <summary>
      /// Sets per-request defaults: the screen flag to 0, the current time and date, and a disabled
      /// delete button. When a nonzero AV7CorreosCodigo was received, the key is forced to it and
      /// its field is locked; with 0 the key field stays editable. The date is sent in the short
      /// 99/99/99 picture.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         Gx_time = context.localUtil.Time( );
         AssignAttri("", false, "Gx_time", Gx_time);
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( ! (0==AV7CorreosCodigo) )
         {
            A324CorreosCodigo = AV7CorreosCodigo;
            AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
         }
         if ( ! (0==AV7CorreosCodigo) )
         {
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtCorreosCodigo_Enabled = 1;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         if ( ! (0==AV7CorreosCodigo) )
         {
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Stamps the record on each call. The user is the name of the current GAM user, and the date
      /// and time are copied from Gx_date and Gx_time, so standaloneNotModal has to run first to
      /// refresh them. Setting the n flags to false marks these values as non-null.
      /// </summary>
      protected void standaloneModal( )
      {
         A1151CorreosUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
         n1151CorreosUsuario = false;
         AssignAttri("", false, "A1151CorreosUsuario", A1151CorreosUsuario);
         // Enter is disabled only in display mode and enabled in every other mode.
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
         A1152CorreosFecha = Gx_date;
         n1152CorreosFecha = false;
         AssignAttri("", false, "A1152CorreosFecha", context.localUtil.Format(A1152CorreosFecha, "99/99/9999"));
         A1153CorreosHora = Gx_time;
         n1153CorreosHora = false;
         AssignAttri("", false, "A1153CorreosHora", A1153CorreosHora);
         // The insert default for CorreosActivo applies only while Gx_BScreen is 0, so it is
         // skipped during validation, where CheckExtendedTable1G113 sets the flag to 1. Here it
         // writes 0 over a value already 0, mainly clearing the null flag.
         if ( IsIns( )  && (0==A1142CorreosActivo) && ( Gx_BScreen == 0 ) )
         {
            A1142CorreosActivo = 0;
            n1142CorreosActivo = false;
            AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
         }
      }

      /// <summary>
      /// Reads the record for the current key through cursor 4 and copies every column with its
      /// null flag. Most columns are pushed to the client, but body, footer, date, time and user
      /// are not. It then snapshots the values with ZM1G113(-8). RcdFound113 is set only on a hit
      /// and is left unchanged when no row comes back.
      /// </summary>
      protected void Load1G113( )
      {
         /* Using cursor T001G6 */
         pr_default.execute(4, new Object[] {A324CorreosCodigo});
         // Status 101 from the data provider means no row was returned.
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound113 = 1;
            A1151CorreosUsuario = T001G6_A1151CorreosUsuario[0];
            n1151CorreosUsuario = T001G6_n1151CorreosUsuario[0];
            A323CorreosDescripcion = T001G6_A323CorreosDescripcion[0];
            n323CorreosDescripcion = T001G6_n323CorreosDescripcion[0];
            AssignAttri("", false, "A323CorreosDescripcion", A323CorreosDescripcion);
            A1130CorreosServidor = T001G6_A1130CorreosServidor[0];
            n1130CorreosServidor = T001G6_n1130CorreosServidor[0];
            AssignAttri("", false, "A1130CorreosServidor", A1130CorreosServidor);
            A1136CorreosPort = T001G6_A1136CorreosPort[0];
            n1136CorreosPort = T001G6_n1136CorreosPort[0];
            AssignAttri("", false, "A1136CorreosPort", StringUtil.LTrimStr( (decimal)(A1136CorreosPort), 5, 0));
            A1138CorreosUser = T001G6_A1138CorreosUser[0];
            n1138CorreosUser = T001G6_n1138CorreosUser[0];
            AssignAttri("", false, "A1138CorreosUser", A1138CorreosUser);
            A1134CorreosPassword = T001G6_A1134CorreosPassword[0];
            n1134CorreosPassword = T001G6_n1134CorreosPassword[0];
            AssignAttri("", false, "A1134CorreosPassword", A1134CorreosPassword);
            A1131CorreosAutentificacion = T001G6_A1131CorreosAutentificacion[0];
            n1131CorreosAutentificacion = T001G6_n1131CorreosAutentificacion[0];
            AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
            A1137CorreosSecurity = T001G6_A1137CorreosSecurity[0];
            n1137CorreosSecurity = T001G6_n1137CorreosSecurity[0];
            AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
            A1133CorreosDeName = T001G6_A1133CorreosDeName[0];
            n1133CorreosDeName = T001G6_n1133CorreosDeName[0];
            AssignAttri("", false, "A1133CorreosDeName", A1133CorreosDeName);
            A1132CorreosDeMail = T001G6_A1132CorreosDeMail[0];
            n1132CorreosDeMail = T001G6_n1132CorreosDeMail[0];
            AssignAttri("", false, "A1132CorreosDeMail", A1132CorreosDeMail);
            A1129CorreosEstado = T001G6_A1129CorreosEstado[0];
            n1129CorreosEstado = T001G6_n1129CorreosEstado[0];
            AssignAttri("", false, "A1129CorreosEstado", StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
            A1135CorreosPath = T001G6_A1135CorreosPath[0];
            n1135CorreosPath = T001G6_n1135CorreosPath[0];
            AssignAttri("", false, "A1135CorreosPath", A1135CorreosPath);
            A1139CorreosAsunto = T001G6_A1139CorreosAsunto[0];
            n1139CorreosAsunto = T001G6_n1139CorreosAsunto[0];
            AssignAttri("", false, "A1139CorreosAsunto", A1139CorreosAsunto);
            A1140CorreosBody = T001G6_A1140CorreosBody[0];
            n1140CorreosBody = T001G6_n1140CorreosBody[0];
            A1141CorreosPie = T001G6_A1141CorreosPie[0];
            n1141CorreosPie = T001G6_n1141CorreosPie[0];
            A1142CorreosActivo = T001G6_A1142CorreosActivo[0];
            n1142CorreosActivo = T001G6_n1142CorreosActivo[0];
            AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
            A1152CorreosFecha = T001G6_A1152CorreosFecha[0];
            n1152CorreosFecha = T001G6_n1152CorreosFecha[0];
            A1153CorreosHora = T001G6_A1153CorreosHora[0];
            n1153CorreosHora = T001G6_n1153CorreosHora[0];
            ZM1G113( -8) ;
         }
         pr_default.close(4);
         OnLoadActions1G113( ) ;
      }

      protected void OnLoadActions1G113( )
      {
      }

      /// <summary>
      /// Resets the dirty flag and sets Gx_BScreen to 1 before re-running standaloneModal. The
      /// stamps are refreshed during validation, but the insert-only default for CorreosActivo is
      /// not reapplied.
      /// </summary>
      protected void CheckExtendedTable1G113( )
      {
         nIsDirty_113 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1G113( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the current key exists, through cursor 5, and copies no
      /// column values.
      /// </summary>
      protected void GetKey1G113( )
      {
         /* Using cursor T001G7 */
         pr_default.execute(5, new Object[] {A324CorreosCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound113 = 1;
         }
         else
         {
            RcdFound113 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Fetches the record for the current key through cursor 3. On a hit, ZM1G113(8) runs before
      /// the A fields are overwritten, so in insert mode the Z fields keep the values typed on the
      /// form. It then copies the columns, switches to display mode and calls Load1G113, which
      /// reads the row again and takes the full snapshot. On an error it marks the record not found
      /// and clears the non-key fields. The caller's mode is restored in both branches.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001G5 */
         pr_default.execute(3, new Object[] {A324CorreosCodigo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM1G113( 8) ;
            RcdFound113 = 1;
            A324CorreosCodigo = T001G5_A324CorreosCodigo[0];
            AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
            A1151CorreosUsuario = T001G5_A1151CorreosUsuario[0];
            n1151CorreosUsuario = T001G5_n1151CorreosUsuario[0];
            A323CorreosDescripcion = T001G5_A323CorreosDescripcion[0];
            n323CorreosDescripcion = T001G5_n323CorreosDescripcion[0];
            AssignAttri("", false, "A323CorreosDescripcion", A323CorreosDescripcion);
            A1130CorreosServidor = T001G5_A1130CorreosServidor[0];
            n1130CorreosServidor = T001G5_n1130CorreosServidor[0];
            AssignAttri("", false, "A1130CorreosServidor", A1130CorreosServidor);
            A1136CorreosPort = T001G5_A1136CorreosPort[0];
            n1136CorreosPort = T001G5_n1136CorreosPort[0];
            AssignAttri("", false, "A1136CorreosPort", StringUtil.LTrimStr( (decimal)(A1136CorreosPort), 5, 0));
            A1138CorreosUser = T001G5_A1138CorreosUser[0];
            n1138CorreosUser = T001G5_n1138CorreosUser[0];
            AssignAttri("", false, "A1138CorreosUser", A1138CorreosUser);
            A1134CorreosPassword = T001G5_A1134CorreosPassword[0];
            n1134CorreosPassword = T001G5_n1134CorreosPassword[0];
            AssignAttri("", false, "A1134CorreosPassword", A1134CorreosPassword);
            A1131CorreosAutentificacion = T001G5_A1131CorreosAutentificacion[0];
            n1131CorreosAutentificacion = T001G5_n1131CorreosAutentificacion[0];
            AssignAttri("", false, "A1131CorreosAutentificacion", StringUtil.Str( (decimal)(A1131CorreosAutentificacion), 1, 0));
            A1137CorreosSecurity = T001G5_A1137CorreosSecurity[0];
            n1137CorreosSecurity = T001G5_n1137CorreosSecurity[0];
            AssignAttri("", false, "A1137CorreosSecurity", StringUtil.Str( (decimal)(A1137CorreosSecurity), 1, 0));
            A1133CorreosDeName = T001G5_A1133CorreosDeName[0];
            n1133CorreosDeName = T001G5_n1133CorreosDeName[0];
            AssignAttri("", false, "A1133CorreosDeName", A1133CorreosDeName);
            A1132CorreosDeMail = T001G5_A1132CorreosDeMail[0];
            n1132CorreosDeMail = T001G5_n1132CorreosDeMail[0];
            AssignAttri("", false, "A1132CorreosDeMail", A1132CorreosDeMail);
            A1129CorreosEstado = T001G5_A1129CorreosEstado[0];
            n1129CorreosEstado = T001G5_n1129CorreosEstado[0];
            AssignAttri("", false, "A1129CorreosEstado", StringUtil.Str( (decimal)(A1129CorreosEstado), 1, 0));
            A1135CorreosPath = T001G5_A1135CorreosPath[0];
            n1135CorreosPath = T001G5_n1135CorreosPath[0];
            AssignAttri("", false, "A1135CorreosPath", A1135CorreosPath);
            A1139CorreosAsunto = T001G5_A1139CorreosAsunto[0];
            n1139CorreosAsunto = T001G5_n1139CorreosAsunto[0];
            AssignAttri("", false, "A1139CorreosAsunto", A1139CorreosAsunto);
            A1140CorreosBody = T001G5_A1140CorreosBody[0];
            n1140CorreosBody = T001G5_n1140CorreosBody[0];
            A1141CorreosPie = T001G5_A1141CorreosPie[0];
            n1141CorreosPie = T001G5_n1141CorreosPie[0];
            A1142CorreosActivo = T001G5_A1142CorreosActivo[0];
            n1142CorreosActivo = T001G5_n1142CorreosActivo[0];
            AssignAttri("", false, "A1142CorreosActivo", StringUtil.Str( (decimal)(A1142CorreosActivo), 1, 0));
            A1152CorreosFecha = T001G5_A1152CorreosFecha[0];
            n1152CorreosFecha = T001G5_n1152CorreosFecha[0];
            A1153CorreosHora = T001G5_A1153CorreosHora[0];
            n1153CorreosHora = T001G5_n1153CorreosHora[0];
            Z324CorreosCodigo = A324CorreosCodigo;
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1G113( ) ;
            if ( AnyError == 1 )
            {
               RcdFound113 = 0;
               InitializeNonKey1G113( ) ;
            }
            Gx_mode = sMode113;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are cleared and standaloneModal runs under display
            // mode, which also leaves the enter button disabled, before the saved mode returns.
            RcdFound113 = 0;
            InitializeNonKey1G113( ) ;
            sMode113 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode113;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs the existence test and then always performs the full fetch; the found flag left by
      /// GetKey1G113 is overwritten by getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1G113( ) ;
         if ( RcdFound113 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the next key through cursor 6. Rows with keys below the current one are skipped, and
      /// the first key strictly greater becomes the new key with RcdFound113 set to 1. For example,
      /// with current key 5 and rows 3 and 8, 3 is skipped and 8 is taken. If the first remaining
      /// row equals 5, nothing is taken and the flag stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound113 = 0;
         /* Using cursor T001G8 */
         pr_default.execute(6, new Object[] {A324CorreosCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( ( T001G8_A324CorreosCodigo[0] < A324CorreosCodigo ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( T001G8_A324CorreosCodigo[0] > A324CorreosCodigo ) ) )
            {
               A324CorreosCodigo = T001G8_A324CorreosCodigo[0];
               AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
               RcdFound113 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next on cursor 7. Rows with keys above the current one are skipped, and the
      /// first key strictly smaller is taken. For example, with current key 5 and rows 9 and 2, 9
      /// is skipped and 2 becomes the key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound113 = 0;
         /* Using cursor T001G9 */
         pr_default.execute(7, new Object[] {A324CorreosCodigo});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( T001G9_A324CorreosCodigo[0] > A324CorreosCodigo ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( T001G9_A324CorreosCodigo[0] < A324CorreosCodigo ) ) )
            {
               A324CorreosCodigo = T001G9_A324CorreosCodigo[0];
               AssignAttri("", false, "A324CorreosCodigo", StringUtil.LTrimStr( (decimal)(A324CorreosCodigo), 4, 0));
               RcdFound113 = 1;
            }
         }
         pr_default.close(7);
      }

   }
}
