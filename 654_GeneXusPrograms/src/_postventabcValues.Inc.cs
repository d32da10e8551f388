/*
 * Reads, checks and writes rows of the GARNERENTodos level of garneren_bc, each identified by
 * eight key values from A1tbCountry through A944INT_ALL_Linea, and moves data between member
 * fields and the bcGARNEREN object. Fetches fill the A fields from cursor buffers and copy the key
 * into the matching Z fields. Insert0G109, Update0G109 and Delete0G109 then run, in order,
 * validation, an optimistic concurrency check against Z values, hooks and the write, each step
 * going ahead only while AnyError stays 0. Scans over cursor 57 walk all lines under one
 * seven-part parent key, from ScanKeyStart0G109 to ScanKeyEnd0G109. The AddRow and ReadRow methods
 * copy between member fields and the header or its child collections.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Only tests whether a row with the full eight-part key exists, setting RcdFound109 to 1 or
      /// 0; unlike getByPrimaryKey0G109 it loads no field values, and it closes cursor 53 right
      /// away.
      /// </summary>
      protected void GetKey0G109()
      {
         pr_default.execute(53, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
         // Status 101 is what this code treats as no row found; any other status counts as found.
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound109 = 1;
         }
         else
         {
            RcdFound109 = 0;
         }
         pr_default.close(53);
      }

      /// <summary>
      /// Loads the row with the current eight-part key into the A fields, each nullable value with
      /// its n flag beside it, and records the key in the Z fields. When no row exists, only the
      /// non-key fields are reset and RcdFound109 is 0.
      /// </summary>
      protected void getByPrimaryKey0G109( )
      {
         /* Using cursor BC000G3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Called with 18 before the fields are overwritten; the not-found branch skips this
            // call.
            ZM0G109( 18) ;
            RcdFound109 = 1;
            // InitializeNonKey0G109 runs first, so a field the cursor does not supply keeps its
            // initial value rather than one left from a previous record.
            InitializeNonKey0G109( ) ;
            A944INT_ALL_Linea = BC000G3_A944INT_ALL_Linea[0];
            A950INT_ALL_Codigo = BC000G3_A950INT_ALL_Codigo[0];
            n950INT_ALL_Codigo = BC000G3_n950INT_ALL_Codigo[0];
            A951INT_ALL_Descripcion = BC000G3_A951INT_ALL_Descripcion[0];
            n951INT_ALL_Descripcion = BC000G3_n951INT_ALL_Descripcion[0];
            A952INT_ALL_Cantidad = BC000G3_A952INT_ALL_Cantidad[0];
            n952INT_ALL_Cantidad = BC000G3_n952INT_ALL_Cantidad[0];
            A953INT_ALL_Precio = BC000G3_A953INT_ALL_Precio[0];
            n953INT_ALL_Precio = BC000G3_n953INT_ALL_Precio[0];
            A954INT_ALL_Descuento = BC000G3_A954INT_ALL_Descuento[0];
            n954INT_ALL_Descuento = BC000G3_n954INT_ALL_Descuento[0];
            A955INT_ALL_Total = BC000G3_A955INT_ALL_Total[0];
            n955INT_ALL_Total = BC000G3_n955INT_ALL_Total[0];
            A956INT_ALL_TipoRepuesto = BC000G3_A956INT_ALL_TipoRepuesto[0];
            n956INT_ALL_TipoRepuesto = BC000G3_n956INT_ALL_TipoRepuesto[0];
            A957INT_ALL_Servicio = BC000G3_A957INT_ALL_Servicio[0];
            n957INT_ALL_Servicio = BC000G3_n957INT_ALL_Servicio[0];
            A958INT_ALL_Asesor = BC000G3_A958INT_ALL_Asesor[0];
            n958INT_ALL_Asesor = BC000G3_n958INT_ALL_Asesor[0];
            A959INT_ALL_Mecanico = BC000G3_A959INT_ALL_Mecanico[0];
            n959INT_ALL_Mecanico = BC000G3_n959INT_ALL_Mecanico[0];
            // The key is copied into the Z fields only after the load, so the Z key matches the
            // row just read.
            Z1tbCountry = A1tbCountry;
            Z2VELRANEXGrupoID = A2VELRANEXGrupoID;
            Z3VELRANEXCodigo = A3VELRANEXCodigo;
            Z968INT_Agente = A968INT_Agente;
            Z544INT_TipoDocto = A544INT_TipoDocto;
            Z416INT_Numero = A416INT_Numero;
            Z545INT_Rut = A545INT_Rut;
            Z944INT_ALL_Linea = A944INT_ALL_Linea;
            // Mode is saved and forced to DSP while standaloneModal0G109 and Load0G109 run, then
            // restored, so those calls see display mode whatever the caller's mode was; the
            // not-found branch does the same without Load0G109.
            sMode109 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0G109( ) ;
            Load0G109( ) ;
            Gx_mode = sMode109;
         }
         else
         {
            RcdFound109 = 0;
            InitializeNonKey0G109( ) ;
            sMode109 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0G109( ) ;
            Gx_mode = sMode109;
         }
         // In display or delete mode attributes are disabled whether or not the row was found.
         if ( ( IsDsp( ) ) || ( IsDlt( ) ) )
         {
            DisableAttributes0G109( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the stored row through cursor 0 and compares it with the Z values, reporting the
      /// record as locked or changed and setting AnyError to 1. In insert mode the whole check is
      /// skipped, as there is no earlier state to compare.
      /// </summary>
      protected void CheckOptimisticConcurrency0G109( )
      {
         if ( ! ( IsIns( )) )
         {
            /* Using cursor BC000G2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
            // Status 103 is handled as a lock, and the method returns before any comparison.
            if ( ! (pr_default.getStatus(0) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENTodos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // The comparison is split over two conditions joined by Gx_longc: a true Gx_longc
            // makes the second condition true, so status 101 or a difference in any of the ten
            // data columns gives the same changed message. Because || stops at the first true
            // operand, the buffers are not read when the row is missing. Cursor 0 is left open
            // here; EndLevel0G109 closes it.
            Gx_longc = false;
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z950INT_ALL_Codigo, BC000G2_A950INT_ALL_Codigo[0]) != 0 ) || ( StringUtil.StrCmp(Z951INT_ALL_Descripcion, BC000G2_A951INT_ALL_Descripcion[0]) != 0 ) || ( Z952INT_ALL_Cantidad != BC000G2_A952INT_ALL_Cantidad[0] ) || ( Z953INT_ALL_Precio != BC000G2_A953INT_ALL_Precio[0] ) || ( Z954INT_ALL_Descuento != BC000G2_A954INT_ALL_Descuento[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z955INT_ALL_Total != BC000G2_A955INT_ALL_Total[0] ) || ( StringUtil.StrCmp(Z956INT_ALL_TipoRepuesto, BC000G2_A956INT_ALL_TipoRepuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z957INT_ALL_Servicio, BC000G2_A957INT_ALL_Servicio[0]) != 0 ) || ( StringUtil.StrCmp(Z958INT_ALL_Asesor, BC000G2_A958INT_ALL_Asesor[0]) != 0 ) || ( StringUtil.StrCmp(Z959INT_ALL_Mecanico, BC000G2_A959INT_ALL_Mecanico[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNERENTodos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the current row. Checks and hooks run in order, each only while AnyError is 0,
      /// before cursor 54 writes the eight key parts followed by an n flag and value pair for each
      /// data column. CloseExtendedTableCursors0G109 runs on every path.
      /// </summary>
      protected void Insert0G109( )
      {
         BeforeValidate0G109( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G109( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0G109 gets 0 here, whereas getByPrimaryKey0G109 passes 18.
            ZM0G109( 0) ;
            CheckOptimisticConcurrency0G109( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G109( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G109( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(54, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea, n950INT_ALL_Codigo, A950INT_ALL_Codigo, n951INT_ALL_Descripcion, A951INT_ALL_Descripcion, n952INT_ALL_Cantidad, A952INT_ALL_Cantidad, n953INT_ALL_Precio, A953INT_ALL_Precio, n954INT_ALL_Descuento, A954INT_ALL_Descuento, n955INT_ALL_Total, A955INT_ALL_Total, n956INT_ALL_TipoRepuesto, A956INT_ALL_TipoRepuesto, n957INT_ALL_Servicio, A957INT_ALL_Servicio, n958INT_ALL_Asesor, A958INT_ALL_Asesor, n959INT_ALL_Mecanico, A959INT_ALL_Mecanico});
                     pr_default.close(54);
                     // The table name is marked as updated in the smart cache before the status is
                     // inspected, so the mark is made even when the insert reports a failure.
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(54) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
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
               // When the concurrency check sets AnyError, Load0G109 runs instead of the write,
               // and EndLevel0G109 still follows.
               Load0G109( ) ;
            }
            EndLevel0G109( ) ;
         }
         CloseExtendedTableCursors0G109( ) ;
      }

      /// <summary>
      /// Follows the same sequence as Insert0G109 but without the ZM0G109 call. Cursor 55 gets the
      /// data column pairs first and the eight key parts last.
      /// </summary>
      protected void Update0G109( )
      {
         BeforeValidate0G109( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G109( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G109( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G109( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0G109( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(55, new Object[] {n950INT_ALL_Codigo, A950INT_ALL_Codigo, n951INT_ALL_Descripcion, A951INT_ALL_Descripcion, n952INT_ALL_Cantidad, A952INT_ALL_Cantidad, n953INT_ALL_Precio, A953INT_ALL_Precio, n954INT_ALL_Descuento, A954INT_ALL_Descuento, n955INT_ALL_Total, A955INT_ALL_Total, n956INT_ALL_TipoRepuesto, A956INT_ALL_TipoRepuesto, n957INT_ALL_Servicio, A957INT_ALL_Servicio, n958INT_ALL_Asesor, A958INT_ALL_Asesor, n959INT_ALL_Mecanico, A959INT_ALL_Mecanico, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
                     pr_default.close(55);
                     dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
                     // Status 103 after the write is reported as a lock, yet DeferredUpdate0G109
                     // still runs next.
                     if ( (pr_default.getStatus(55) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNERENTodos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0G109( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After an error-free update the row is read back by key, refreshing
                           // the A fields and the Z key from what is now stored.
                           getByPrimaryKey0G109( ) ;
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
            EndLevel0G109( ) ;
         }
         CloseExtendedTableCursors0G109( ) ;
      }

      /// <summary>
      /// Does nothing; Update0G109 calls it after the write and then tests AnyError.
      /// </summary>
      protected void DeferredUpdate0G109( )
      {
      }

      /// <summary>
      /// Deletes the row with the current key. Mode is forced to DLT first, and unlike insert and
      /// update there is no extended-table check; the concurrency check and OnDeleteControls0G109
      /// still run before cursor 56 deletes by the eight key parts.
      /// </summary>
      protected void Delete0G109( )
      {
         Gx_mode = "DLT";
         BeforeValidate0G109( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G109( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0G109( ) ;
            AfterConfirm0G109( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G109( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(56, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A944INT_ALL_Linea});
                  pr_default.close(56);
                  dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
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
         // EndLevel0G109 runs in DLT mode, so it closes cursor 0, which the concurrency check
         // opened in that mode; the mode saved just before is restored afterwards.
         sMode109 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0G109( ) ;
         Gx_mode = sMode109;
      }

      /// <summary>
      /// Only re-runs standaloneModal0G109 before a delete.
      /// </summary>
      protected void OnDeleteControls0G109( )
      {
         standaloneModal0G109( ) ;
      }

      /// <summary>
      /// Cursor 0 is opened only by the concurrency check outside insert mode, so it is closed only
      /// then. On error, context.wjLoc is set to empty and context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel0G109( )
      {
         if ( ! ( IsIns( )) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 57 with the first seven key parts, leaving out A944INT_ALL_Linea, so it
      /// yields the lines under one parent; the first row, if any, is copied into the A fields,
      /// while the Z fields stay untouched. The cursor stays open for ScanKeyNext0G109 until
      /// ScanKeyEnd0G109.
      /// </summary>
      public void ScanKeyStart0G109( )
      {
         /* Using cursor BC000G59 */
         pr_default.execute(57, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
         // RcdFound109 is cleared before the status test, so an empty scan leaves it at 0.
         RcdFound109 = 0;
         if ( (pr_default.getStatus(57) != 101) )
         {
            RcdFound109 = 1;
            A944INT_ALL_Linea = BC000G59_A944INT_ALL_Linea[0];
            A950INT_ALL_Codigo = BC000G59_A950INT_ALL_Codigo[0];
            n950INT_ALL_Codigo = BC000G59_n950INT_ALL_Codigo[0];
            A951INT_ALL_Descripcion = BC000G59_A951INT_ALL_Descripcion[0];
            n951INT_ALL_Descripcion = BC000G59_n951INT_ALL_Descripcion[0];
            A952INT_ALL_Cantidad = BC000G59_A952INT_ALL_Cantidad[0];
            n952INT_ALL_Cantidad = BC000G59_n952INT_ALL_Cantidad[0];
            A953INT_ALL_Precio = BC000G59_A953INT_ALL_Precio[0];
            n953INT_ALL_Precio = BC000G59_n953INT_ALL_Precio[0];
            A954INT_ALL_Descuento = BC000G59_A954INT_ALL_Descuento[0];
            n954INT_ALL_Descuento = BC000G59_n954INT_ALL_Descuento[0];
            A955INT_ALL_Total = BC000G59_A955INT_ALL_Total[0];
            n955INT_ALL_Total = BC000G59_n955INT_ALL_Total[0];
            A956INT_ALL_TipoRepuesto = BC000G59_A956INT_ALL_TipoRepuesto[0];
            n956INT_ALL_TipoRepuesto = BC000G59_n956INT_ALL_TipoRepuesto[0];
            A957INT_ALL_Servicio = BC000G59_A957INT_ALL_Servicio[0];
            n957INT_ALL_Servicio = BC000G59_n957INT_ALL_Servicio[0];
            A958INT_ALL_Asesor = BC000G59_A958INT_ALL_Asesor[0];
            n958INT_ALL_Asesor = BC000G59_n958INT_ALL_Asesor[0];
            A959INT_ALL_Mecanico = BC000G59_A959INT_ALL_Mecanico[0];
            n959INT_ALL_Mecanico = BC000G59_n959INT_ALL_Mecanico[0];
         }
      }

      /// <summary>
      /// Advances cursor 57 and loads the new current row; RcdFound109 is cleared first, so it
      /// stays 0 once the cursor reports status 101.
      /// </summary>
      protected void ScanKeyNext0G109( )
      {
         pr_default.readNext(57);
         RcdFound109 = 0;
         ScanKeyLoad0G109( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 57 into the A fields with the same assignments as
      /// ScanKeyStart0G109; mode is switched to DSP around the copy and restored afterwards.
      /// </summary>
      protected void ScanKeyLoad0G109( )
      {
         sMode109 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(57) != 101) )
         {
            RcdFound109 = 1;
            A944INT_ALL_Linea = BC000G59_A944INT_ALL_Linea[0];
            A950INT_ALL_Codigo = BC000G59_A950INT_ALL_Codigo[0];
            n950INT_ALL_Codigo = BC000G59_n950INT_ALL_Codigo[0];
            A951INT_ALL_Descripcion = BC000G59_A951INT_ALL_Descripcion[0];
            n951INT_ALL_Descripcion = BC000G59_n951INT_ALL_Descripcion[0];
            A952INT_ALL_Cantidad = BC000G59_A952INT_ALL_Cantidad[0];
            n952INT_ALL_Cantidad = BC000G59_n952INT_ALL_Cantidad[0];
            A953INT_ALL_Precio = BC000G59_A953INT_ALL_Precio[0];
            n953INT_ALL_Precio = BC000G59_n953INT_ALL_Precio[0];
            A954INT_ALL_Descuento = BC000G59_A954INT_ALL_Descuento[0];
            n954INT_ALL_Descuento = BC000G59_n954INT_ALL_Descuento[0];
            A955INT_ALL_Total = BC000G59_A955INT_ALL_Total[0];
            n955INT_ALL_Total = BC000G59_n955INT_ALL_Total[0];
            A956INT_ALL_TipoRepuesto = BC000G59_A956INT_ALL_TipoRepuesto[0];
            n956INT_ALL_TipoRepuesto = BC000G59_n956INT_ALL_TipoRepuesto[0];
            A957INT_ALL_Servicio = BC000G59_A957INT_ALL_Servicio[0];
            n957INT_ALL_Servicio = BC000G59_n957INT_ALL_Servicio[0];
            A958INT_ALL_Asesor = BC000G59_A958INT_ALL_Asesor[0];
            n958INT_ALL_Asesor = BC000G59_n958INT_ALL_Asesor[0];
            A959INT_ALL_Mecanico = BC000G59_A959INT_ALL_Mecanico[0];
            n959INT_ALL_Mecanico = BC000G59_n959INT_ALL_Mecanico[0];
         }
         Gx_mode = sMode109;
      }

      /// <summary>
      /// Ends a scan by closing cursor 57.
      /// </summary>
      protected void ScanKeyEnd0G109( )
      {
         pr_default.close(57);
      }

      /// <summary>
      /// Does nothing; Insert0G109, Update0G109 and Delete0G109 call it after the concurrency check
      /// and test AnyError right after, so setting AnyError here would stop the write.
      /// </summary>
      protected void AfterConfirm0G109( )
      {
      }

      /// <summary>
      /// Does nothing; called just before cursor 54 runs, and a non-zero AnyError afterwards skips
      /// the insert with an unexpected-error message.
      /// </summary>
      protected void BeforeInsert0G109( )
      {
      }

      protected void BeforeUpdate0G109( )
      {
      }

      protected void BeforeDelete0G109( )
      {
      }

      protected void BeforeComplete0G109( )
      {
      }

      /// <summary>
      /// Does nothing; it is the first step of each of the three write methods.
      /// </summary>
      protected void BeforeValidate0G109( )
      {
      }

      protected void DisableAttributes0G109( )
      {
      }

      protected void send_integrity_lvl_hashes0G109( )
      {
      }

      protected void send_integrity_lvl_hashes0G103( )
      {
      }

      /// <summary>
      /// Header level: copies member fields straight into bcGARNEREN instead of into a new
      /// collection item.
      /// </summary>
      protected void AddRow0G103( )
      {
         VarsToRow103( bcGARNEREN) ;
      }

      /// <summary>
      /// Header level: fills member fields from bcGARNEREN, passing 1 as the second argument.
      /// </summary>
      protected void ReadRow0G103( )
      {
         RowToVars103( bcGARNEREN, 1) ;
      }

      /// <summary>
      /// Builds a child row from member fields, appends it to the Mo collection, then sets its mode
      /// to UPD and Modified to 0; the flags are set after Add, on the object already in the
      /// collection. AddRow0G105 through AddRow0G108 repeat this for their own collections.
      /// </summary>
      protected void AddRow0G104( )
      {
         SdtGARNEREN_MO obj104 ;
         obj104 = new SdtGARNEREN_MO(context);
         VarsToRow104( obj104) ;
         bcGARNEREN.gxTpr_Mo.Add(obj104, 0);
         obj104.gxTpr_Mode = "UPD";
         obj104.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments the level counter before reading, so each call moves one item further in the Mo
      /// collection; ReadRow0G105 through ReadRow0G108 work the same with their own counters and
      /// collections.
      /// </summary>
      protected void ReadRow0G104( )
      {
         nGXsfl_104_idx = (int)(nGXsfl_104_idx+1);
         RowToVars104( ((SdtGARNEREN_MO)bcGARNEREN.gxTpr_Mo.Item(nGXsfl_104_idx)), 1) ;
      }

      protected void AddRow0G105( )
      {
         SdtGARNEREN_Repuesto obj105 ;
         obj105 = new SdtGARNEREN_Repuesto(context);
         VarsToRow105( obj105) ;
         bcGARNEREN.gxTpr_Repuesto.Add(obj105, 0);
         obj105.gxTpr_Mode = "UPD";
         obj105.gxTpr_Modified = 0;
      }

      protected void ReadRow0G105( )
      {
         nGXsfl_105_idx = (int)(nGXsfl_105_idx+1);
         RowToVars105( ((SdtGARNEREN_Repuesto)bcGARNEREN.gxTpr_Repuesto.Item(nGXsfl_105_idx)), 1) ;
      }

      protected void AddRow0G106( )
      {
         SdtGARNEREN_Lubricante obj106 ;
         obj106 = new SdtGARNEREN_Lubricante(context);
         VarsToRow106( obj106) ;
         bcGARNEREN.gxTpr_Lubricante.Add(obj106, 0);
         obj106.gxTpr_Mode = "UPD";
         obj106.gxTpr_Modified = 0;
      }

      protected void ReadRow0G106( )
      {
         nGXsfl_106_idx = (int)(nGXsfl_106_idx+1);
         RowToVars106( ((SdtGARNEREN_Lubricante)bcGARNEREN.gxTpr_Lubricante.Item(nGXsfl_106_idx)), 1) ;
      }

      protected void AddRow0G107( )
      {
         SdtGARNEREN_Adicional obj107 ;
         obj107 = new SdtGARNEREN_Adicional(context);
         VarsToRow107( obj107) ;
         bcGARNEREN.gxTpr_Adicional.Add(obj107, 0);
         obj107.gxTpr_Mode = "UPD";
         obj107.gxTpr_Modified = 0;
      }

      protected void ReadRow0G107( )
      {
         nGXsfl_107_idx = (int)(nGXsfl_107_idx+1);
         RowToVars107( ((SdtGARNEREN_Adicional)bcGARNEREN.gxTpr_Adicional.Item(nGXsfl_107_idx)), 1) ;
      }

      protected void AddRow0G108( )
      {
         SdtGARNEREN_Meson obj108 ;
         obj108 = new SdtGARNEREN_Meson(context);
         VarsToRow108( obj108) ;
         bcGARNEREN.gxTpr_Meson.Add(obj108, 0);
         obj108.gxTpr_Mode = "UPD";
         obj108.gxTpr_Modified = 0;
      }

      protected void ReadRow0G108( )
      {
         nGXsfl_108_idx = (int)(nGXsfl_108_idx+1);
         RowToVars108( ((SdtGARNEREN_Meson)bcGARNEREN.gxTpr_Meson.Item(nGXsfl_108_idx)), 1) ;
      }

      protected void AddRow0G109( )
      {
         SdtGARNEREN_Todos obj109 ;
         obj109 = new SdtGARNEREN_Todos(context);
         VarsToRow109( obj109) ;
         bcGARNEREN.gxTpr_Todos.Add(obj109, 0);
         obj109.gxTpr_Mode = "UPD";
         obj109.gxTpr_Modified = 0;
      }

      protected void ReadRow0G109( )
      {
         nGXsfl_109_idx = (int)(nGXsfl_109_idx+1);
         RowToVars109( ((SdtGARNEREN_Todos)bcGARNEREN.gxTpr_Todos.Item(nGXsfl_109_idx)), 1) ;
      }
   }
}
