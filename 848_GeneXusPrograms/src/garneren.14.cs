/*
 * Writes, deletes, reads and scans rows at three levels of one record: MO rows (level 104, cache
 * name GARNERENMO), repuesto rows (level 105, GARNERENRepuesto) and lub rows (level 106). Rows at
 * every level are keyed by the seven parent values tbCountry, VELRANEXGrupoID, VELRANEXCodigo,
 * INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut, plus the level's own key. All database work
 * goes through the numbered cursors of pr_default, and each result is read from the matching T000G
 * buffer arrays. Failure is signalled by setting AnyError to 1 and adding a message to GX_msglist,
 * and every later step checks AnyError before it runs. Z-prefixed fields keep the values last read
 * from the database, so the optimistic concurrency checks can detect changes made by others.
 * Gx_mode decides which fields are editable and which cursors get closed, and it is saved and
 * restored around steps that need another mode.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Model;
using GeneXus.Programs;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class garneren : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Deletes the current MO row. The authorization check runs first, and a refusal returns
      /// before Gx_mode is touched. After that, each step runs only while AnyError is still 0. The
      /// delete cursor (30) takes the seven parent keys plus INT_MO_Codigo, so it targets exactly
      /// one row.
      /// </summary>
      protected void Delete0G104( )
      {
         if ( ! IsAuthorized("garneren_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // Switches to delete mode before the hooks and concurrency check run, so any code that
         // tests the mode treats this as a delete.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0G104( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G104( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0G104( ) ;
            AfterConfirm0G104( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G104( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000G32 */
                  pr_default.execute(30, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A438INT_MO_Codigo});
                  pr_default.close(30);
                  // Marks GARNERENMO as changed in the smart cache, so later cached reads of that
                  // table are not served stale data.
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Forces "DLT" while EndLevel0G104 runs, because EndLevel closes cursor 10 only when the
         // mode is not insert. The mode held before is put back afterwards.
         sMode104 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0G104( ) ;
         Gx_mode = sMode104;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Applies the same field enabling rules as the standalone modal step, so delete mode gets
      /// the same field states as any other mode other than insert.
      /// </summary>
      protected void OnDeleteControls0G104( )
      {
         standaloneModal0G104( ) ;
      }

      /// <summary>
      /// Finishes a level operation. Outside insert mode it closes cursor 10. If any step failed,
      /// it clears context.wjLoc and context.nUserReturn, which resets the location and return
      /// values held by the context.
      /// </summary>
      protected void EndLevel0G104( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(10);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 31 over all MO rows that share the seven parent keys. Callers then call
      /// ScanNext0G104 while RcdFound104 is 1, and finish with ScanEnd0G104.
      /// </summary>
      public void ScanStart0G104( )
      {
         /* Using cursor T000G33 */
         pr_default.execute(31, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         RcdFound104 = 0;
         // The code treats status 101 as "no row". Any other status counts as a hit, and the row's
         // INT_MO_Codigo is copied into the current key field.
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound104 = 1;
            A438INT_MO_Codigo = T000G33_A438INT_MO_Codigo[0];
         }
      }

      protected void ScanNext0G104( )
      {
         // Advances the cursor that ScanStart0G104 opened. RcdFound104 is reset to 0 first, so it
         // drops to 0 once the rows run out.
         pr_default.readNext(31);
         RcdFound104 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound104 = 1;
            A438INT_MO_Codigo = T000G33_A438INT_MO_Codigo[0];
         }
      }

      protected void ScanEnd0G104( )
      {
         // Releases cursor 31. It must follow the last ScanNext0G104, because readNext needs the
         // cursor open.
         pr_default.close(31);
      }

      protected void AfterConfirm0G104( )
      {
      }

      protected void BeforeInsert0G104( )
      {
      }

      protected void BeforeUpdate0G104( )
      {
      }

      protected void BeforeDelete0G104( )
      {
      }

      protected void BeforeComplete0G104( )
      {
      }

      protected void BeforeValidate0G104( )
      {
      }

      /// <summary>
      /// Locks all three MO grid fields (code, unit and value). Each Enabled flag is sent to the
      /// client as a trimmed string, for example 0 becomes "0".
      /// </summary>
      protected void DisableAttributes0G104( )
      {
         edtINT_MO_Codigo_Enabled = 0;
         AssignProp("", false, edtINT_MO_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0), !bGXsfl_292_Refreshing);
         edtINT_MO_Unidad_Enabled = 0;
         AssignProp("", false, edtINT_MO_Unidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Unidad_Enabled), 5, 0), !bGXsfl_292_Refreshing);
         edtINT_MO_Valor_Enabled = 0;
         AssignProp("", false, edtINT_MO_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_MO_Valor_Enabled), 5, 0), !bGXsfl_292_Refreshing);
      }

      protected void send_integrity_lvl_hashes0G104( )
      {
      }

      /// <summary>
      /// Snapshots repuesto values into the Z fields. GX_JID 38 or 0 captures only the non-key
      /// amounts, quantity and value. Outside insert mode they come from cursor 9's buffer
      /// (T000G11). In insert mode they come from the current fields, because no stored row exists
      /// to compare against. GX_JID -38 copies every key and amount from the current fields, once a
      /// row has been loaded.
      /// </summary>
      protected void ZM0G105( short GX_JID )
      {
         if ( ( GX_JID == 38 ) || ( GX_JID == 0 ) )
         {
            // Reads the T000G11 buffer, so with GX_JID 38 this must run after cursor 9 has fetched
            // and before it is closed, as getByPrimaryKey0G105 does.
            if ( ! IsIns( ) )
            {
               Z552INT_Rep_Cantidad = T000G11_A552INT_Rep_Cantidad[0];
               Z553INT_Rep_Valor = T000G11_A553INT_Rep_Valor[0];
            }
            else
            {
               Z552INT_Rep_Cantidad = A552INT_Rep_Cantidad;
               Z553INT_Rep_Valor = A553INT_Rep_Valor;
            }
         }
         if ( GX_JID == -38 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z439INT_Rep_Tipo = A439INT_Rep_Tipo;
            Z551INT_Rep_Codigo = A551INT_Rep_Codigo;
            Z552INT_Rep_Cantidad = A552INT_Rep_Cantidad;
            Z553INT_Rep_Valor = A553INT_Rep_Valor;
         }
      }

      protected void standaloneNotModal0G105( )
      {
      }

      /// <summary>
      /// Makes the two repuesto key fields editable only in insert mode. For example, when Gx_mode
      /// is "DLT" or "DSP", StrCmp is nonzero and both fields get Enabled 0, so an existing row's
      /// key cannot be edited.
      /// </summary>
      protected void standaloneModal0G105( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtINT_Rep_Tipo_Enabled = 0;
            AssignProp("", false, edtINT_Rep_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         }
         else
         {
            edtINT_Rep_Tipo_Enabled = 1;
            AssignProp("", false, edtINT_Rep_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtINT_Rep_Codigo_Enabled = 0;
            AssignProp("", false, edtINT_Rep_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         }
         else
         {
            edtINT_Rep_Codigo_Enabled = 1;
            AssignProp("", false, edtINT_Rep_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         }
      }

      /// <summary>
      /// Reads a repuesto row by its nine key values through cursor 32. On a hit it fills quantity,
      /// value and their null flags, then records every field as the Z snapshot (-38). RcdFound105
      /// is not cleared on a miss, so it keeps whatever value it held before.
      /// </summary>
      protected void Load0G105( )
      {
         /* Using cursor T000G34 */
         pr_default.execute(32, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
         if ( (pr_default.getStatus(32) != 101) )
         {
            RcdFound105 = 1;
            A552INT_Rep_Cantidad = T000G34_A552INT_Rep_Cantidad[0];
            n552INT_Rep_Cantidad = T000G34_n552INT_Rep_Cantidad[0];
            A553INT_Rep_Valor = T000G34_A553INT_Rep_Valor[0];
            n553INT_Rep_Valor = T000G34_n553INT_Rep_Valor[0];
            ZM0G105( -38) ;
         }
         pr_default.close(32);
         OnLoadActions0G105( ) ;
      }

      protected void OnLoadActions0G105( )
      {
      }

      /// <summary>
      /// Resets the dirty flag and sets Gx_BScreen to 1, which is sent to the client as a one-digit
      /// string. It then reapplies the mode-based field enabling rules. No referential lookups are
      /// made for this level.
      /// </summary>
      protected void CheckExtendedTable0G105( )
      {
         nIsDirty_105 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0G105( ) ;
      }

      protected void CloseExtendedTableCursors0G105( )
      {
      }

      protected void enableDisable0G105( )
      {
      }

      /// <summary>
      /// Checks only whether a repuesto row with the nine key values exists, setting RcdFound105 to
      /// 1 or 0. No field values are copied.
      /// </summary>
      protected void GetKey0G105( )
      {
         /* Using cursor T000G35 */
         pr_default.execute(33, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound105 = 1;
         }
         else
         {
            RcdFound105 = 0;
         }
         pr_default.close(33);
      }

      /// <summary>
      /// Fetches a repuesto row by primary key through cursor 9 and leaves the form in a matching
      /// state. On a hit, it first snapshots the stored amounts with ZM0G105(38) while the buffer
      /// is filled. It then copies the row into the current fields, records the key Z values, and
      /// runs Load0G105 in display mode before restoring the mode. On a miss, it clears the non-key
      /// fields and applies the display-mode field rules.
      /// </summary>
      protected void getByPrimaryKey0G105( )
      {
         /* Using cursor T000G11 */
         pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
         if ( (pr_default.getStatus(9) != 101) )
         {
            ZM0G105( 38) ;
            RcdFound105 = 1;
            InitializeNonKey0G105( ) ;
            A439INT_Rep_Tipo = T000G11_A439INT_Rep_Tipo[0];
            A551INT_Rep_Codigo = T000G11_A551INT_Rep_Codigo[0];
            A552INT_Rep_Cantidad = T000G11_A552INT_Rep_Cantidad[0];
            n552INT_Rep_Cantidad = T000G11_n552INT_Rep_Cantidad[0];
            A553INT_Rep_Valor = T000G11_A553INT_Rep_Valor[0];
            n553INT_Rep_Valor = T000G11_n553INT_Rep_Valor[0];
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z439INT_Rep_Tipo = A439INT_Rep_Tipo;
            Z551INT_Rep_Codigo = A551INT_Rep_Codigo;
            // Load0G105 runs under "DSP" with the caller's mode saved in sMode105, so it is
            // restored even when the caller was inserting or updating.
            sMode105 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0G105( ) ;
            Gx_mode = sMode105;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound105 = 0;
            InitializeNonKey0G105( ) ;
            sMode105 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Running the modal rules under "DSP" disables both key fields, because the mode is
            // not "INS".
            standaloneModal0G105( ) ;
            Gx_mode = sMode105;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode, every repuesto field is locked, not just the keys.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0G105( ) ;
         }
         // Cursor 9 is closed only here, after ZM0G105(38) has read T000G11 from it.
         pr_default.close(9);
      }

      /// <summary>
      /// Outside insert mode, rereads the stored repuesto row through cursor 8 and compares it with
      /// the Z snapshot. Status 103 is reported as a lock. A missing row (status 101), or a changed
      /// quantity or value, is reported as "was changed". For example, if Z552INT_Rep_Cantidad is 5
      /// and the stored quantity is now 7, the old and current quantities are logged, GXM_waschg is
      /// added and AnyError becomes 1. Cursor 8 stays open here and is closed by EndLevel0G105.
      /// </summary>
      protected void CheckOptimisticConcurrency0G105( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000G10 */
            pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"GARNERENRepuesto"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(8) == 101) || ( Z552INT_Rep_Cantidad != T000G10_A552INT_Rep_Cantidad[0] ) || ( Z553INT_Rep_Valor != T000G10_A553INT_Rep_Valor[0] ) )
               {
                  // Logs each differing amount on its own, with its old and current value, so the
                  // log shows which field triggered the conflict.
                  if ( Z552INT_Rep_Cantidad != T000G10_A552INT_Rep_Cantidad[0] )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Rep_Cantidad");
                     GXUtil.WriteLogRaw("Old: ",Z552INT_Rep_Cantidad);
                     GXUtil.WriteLogRaw("Current: ",T000G10_A552INT_Rep_Cantidad[0]);
                  }
                  if ( Z553INT_Rep_Valor != T000G10_A553INT_Rep_Valor[0] )
                  {
                     GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Rep_Valor");
                     GXUtil.WriteLogRaw("Old: ",Z553INT_Rep_Valor);
                     GXUtil.WriteLogRaw("Current: ",T000G10_A553INT_Rep_Valor[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"GARNERENRepuesto"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts a repuesto row. ZM0G105(0) runs in insert mode, so it copies the entered amounts
      /// into the Z fields. The concurrency check that follows does nothing in insert mode. Insert
      /// hooks run only while AnyError is still 0.
      /// </summary>
      protected void Insert0G105( )
      {
         if ( ! IsAuthorized("garneren_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0G105( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G105( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0G105( 0) ;
            CheckOptimisticConcurrency0G105( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G105( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G105( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000G36 */
                     pr_default.execute(34, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo, n552INT_Rep_Cantidad, A552INT_Rep_Cantidad, n553INT_Rep_Valor, A553INT_Rep_Valor});
                     pr_default.close(34);
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
                     // The code treats status 1 from the insert cursor as a duplicate primary key,
                     // and reports it as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(34) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               // Runs only when the concurrency check failed. It rereads the row through
               // Load0G105, so the current fields and Z snapshot show the stored state again.
               Load0G105( ) ;
            }
            EndLevel0G105( ) ;
         }
         CloseExtendedTableCursors0G105( ) ;
      }

      /// <summary>
      /// Updates a repuesto row's amounts through cursor 35. The new values are passed first and
      /// the nine keys last, as the WHERE values. After a successful write, getByPrimaryKey0G105
      /// rereads the row, which refreshes the Z snapshot for the next concurrency check.
      /// </summary>
      protected void Update0G105( )
      {
         if ( ! IsAuthorized("garneren_Update") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         BeforeValidate0G105( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G105( ) ;
         }
         // CheckExtendedTable0G105 has just reset nIsDirty_105 to 0. So the write goes ahead only
         // if nIsMod_105 is set, or if the dirty flag was set again in between.
         if ( ( nIsMod_105 != 0 ) || ( nIsDirty_105 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0G105( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0G105( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0G105( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000G37 */
                        pr_default.execute(35, new Object[] {n552INT_Rep_Cantidad, A552INT_Rep_Cantidad, n553INT_Rep_Valor, A553INT_Rep_Valor, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
                        pr_default.close(35);
                        dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
                        // A lock reported by the update cursor (status 103) sets AnyError. This
                        // skips the reread but still lets DeferredUpdate0G105 run.
                        if ( (pr_default.getStatus(35) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"GARNERENRepuesto"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0G105( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           /* End of After( update) rules */
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0G105( ) ;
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
               EndLevel0G105( ) ;
            }
         }
         CloseExtendedTableCursors0G105( ) ;
      }

      protected void DeferredUpdate0G105( )
      {
      }

      /// <summary>
      /// Deletes the current repuesto row through cursor 36, using all nine key values. It follows
      /// the same order as the MO delete: authorization, switch to delete mode, concurrency check,
      /// hooks, then the delete and the cache mark for GARNERENRepuesto.
      /// </summary>
      protected void Delete0G105( )
      {
         if ( ! IsAuthorized("garneren_Delete") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0G105( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G105( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0G105( ) ;
            AfterConfirm0G105( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G105( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000G38 */
                  pr_default.execute(36, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A439INT_Rep_Tipo, A551INT_Rep_Codigo});
                  pr_default.close(36);
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // "DLT" is forced while EndLevel0G105 runs, so cursor 8, opened by the concurrency check
         // outside insert mode, gets closed. The prior mode is then restored.
         sMode105 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0G105( ) ;
         Gx_mode = sMode105;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0G105( )
      {
         standaloneModal0G105( ) ;
      }

      /// <summary>
      /// Closes cursor 8 whenever the mode is not insert, which matches the concurrency check
      /// opening it only outside insert mode. On error, it clears the context's wjLoc and
      /// nUserReturn.
      /// </summary>
      protected void EndLevel0G105( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(8);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 37 over every repuesto row under the seven parent keys. Each hit copies the
      /// row's INT_Rep_Tipo and INT_Rep_Codigo into the current key fields. Call ScanNext0G105
      /// until RcdFound105 is 0, then ScanEnd0G105.
      /// </summary>
      public void ScanStart0G105( )
      {
         /* Using cursor T000G39 */
         pr_default.execute(37, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         RcdFound105 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound105 = 1;
            A439INT_Rep_Tipo = T000G39_A439INT_Rep_Tipo[0];
            A551INT_Rep_Codigo = T000G39_A551INT_Rep_Codigo[0];
         }
      }

      /// <summary>
      /// Moves cursor 37 to its next row. RcdFound105 is cleared before the status test, so
      /// exhaustion leaves it at 0.
      /// </summary>
      protected void ScanNext0G105( )
      {
         pr_default.readNext(37);
         RcdFound105 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound105 = 1;
            A439INT_Rep_Tipo = T000G39_A439INT_Rep_Tipo[0];
            A551INT_Rep_Codigo = T000G39_A551INT_Rep_Codigo[0];
         }
      }

      protected void ScanEnd0G105( )
      {
         pr_default.close(37);
      }

      protected void AfterConfirm0G105( )
      {
      }

      protected void BeforeInsert0G105( )
      {
      }

      protected void BeforeUpdate0G105( )
      {
      }

      protected void BeforeDelete0G105( )
      {
      }

      protected void BeforeComplete0G105( )
      {
      }

      protected void BeforeValidate0G105( )
      {
      }

      /// <summary>
      /// Locks all four repuesto grid fields, the two key parts and both amounts. This is used for
      /// display and delete modes.
      /// </summary>
      protected void DisableAttributes0G105( )
      {
         edtINT_Rep_Tipo_Enabled = 0;
         AssignProp("", false, edtINT_Rep_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         edtINT_Rep_Codigo_Enabled = 0;
         AssignProp("", false, edtINT_Rep_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         edtINT_Rep_Cantidad_Enabled = 0;
         AssignProp("", false, edtINT_Rep_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Cantidad_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         edtINT_Rep_Valor_Enabled = 0;
         AssignProp("", false, edtINT_Rep_Valor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Valor_Enabled), 5, 0), !bGXsfl_301_Refreshing);
      }

      protected void send_integrity_lvl_hashes0G105( )
      {
      }

      /// <summary>
      /// Does for lub rows what ZM0G105 does for repuesto rows, with job ids 39, 0 and -39. It has
      /// a single key part, INT_Lub_Codigo. Outside insert mode it reads cursor 7's buffer
      /// (T000G9), so it must be called while that buffer holds the row.
      /// </summary>
      protected void ZM0G106( short GX_JID )
      {
         if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z554INT_Lub_Cantidad = T000G9_A554INT_Lub_Cantidad[0];
               Z555INT_Lub_Valor = T000G9_A555INT_Lub_Valor[0];
            }
            else
            {
               Z554INT_Lub_Cantidad = A554INT_Lub_Cantidad;
               Z555INT_Lub_Valor = A555INT_Lub_Valor;
            }
         }
         if ( GX_JID == -39 )
         {
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z440INT_Lub_Codigo = A440INT_Lub_Codigo;
            Z554INT_Lub_Cantidad = A554INT_Lub_Cantidad;
            Z555INT_Lub_Valor = A555INT_Lub_Valor;
         }
      }

      protected void standaloneNotModal0G106( )
      {
      }

      /// <summary>
      /// Enables the single lub key field only when Gx_mode is "INS". Any other mode disables it,
      /// so a stored row's key stays fixed.
      /// </summary>
      protected void standaloneModal0G106( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtINT_Lub_Codigo_Enabled = 0;
            AssignProp("", false, edtINT_Lub_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0), !bGXsfl_311_Refreshing);
         }
         else
         {
            edtINT_Lub_Codigo_Enabled = 1;
            AssignProp("", false, edtINT_Lub_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0), !bGXsfl_311_Refreshing);
         }
      }

      /// <summary>
      /// Loads the lub amounts and their null flags by the eight key values through cursor 38. On a
      /// hit it records the full Z snapshot with ZM0G106(-39). As with the repuesto load, a miss
      /// leaves RcdFound106 unchanged.
      /// </summary>
      protected void Load0G106( )
      {
         /* Using cursor T000G40 */
         pr_default.execute(38, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound106 = 1;
            A554INT_Lub_Cantidad = T000G40_A554INT_Lub_Cantidad[0];
            n554INT_Lub_Cantidad = T000G40_n554INT_Lub_Cantidad[0];
            A555INT_Lub_Valor = T000G40_A555INT_Lub_Valor[0];
            n555INT_Lub_Valor = T000G40_n555INT_Lub_Valor[0];
            ZM0G106( -39) ;
         }
         pr_default.close(38);
         OnLoadActions0G106( ) ;
      }

      protected void OnLoadActions0G106( )
      {
      }

      /// <summary>
      /// Prepares lub-level validation. It clears nIsDirty_106, sets Gx_BScreen to 1 and sends it
      /// to the client, then reapplies the insert-only key enabling.
      /// </summary>
      protected void CheckExtendedTable0G106( )
      {
         nIsDirty_106 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0G106( ) ;
      }

      protected void CloseExtendedTableCursors0G106( )
      {
      }

      protected void enableDisable0G106( )
      {
      }

      /// <summary>
      /// Checks only whether the lub row with the eight key values exists, setting RcdFound106 to 1
      /// or 0 without copying any values. Cursor 39 is closed straight after the check.
      /// </summary>
      protected void GetKey0G106( )
      {
         /* Using cursor T000G41 */
         pr_default.execute(39, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A440INT_Lub_Codigo});
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound106 = 1;
         }
         else
         {
            RcdFound106 = 0;
         }
         pr_default.close(39);
      }
   }

}
