/*
 * Writes one GARNEREN row to the database through insert, update and delete, using seven key
 * values: A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto,
 * A416INT_Numero and A545INT_Rut. Each operation runs the same chain of validation, a concurrency
 * check and before-hooks, and stops at the first step that leaves the shared AnyError flag
 * nonzero. Problems are reported through GX_msglist. The concurrency check compares the Z-prefixed
 * values field by field with the BC000G14 buffers and blocks the write if any differ. Each write
 * cursor marks GARNEREN as updated in the smart cache, and deletion removes six dependent levels
 * before the row itself.
 */
using GeneXus.Programs;
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Does its work only when IsIns() is false; for an insert nothing is checked. Cursor 12 runs
      /// with the seven key values. A status of 103 is reported as a locked record. Otherwise the
      /// method decides whether the buffered row differs from the Z-prefixed values the component
      /// holds, and sets AnyError if it does.
      /// </summary>
      protected void CheckOptimisticConcurrency0G103( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000G12 */
            pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            if ( (pr_default.getStatus(12) == 103) )
            {
               // The lock message gets the table name GARNEREN as its parameter and the code
               // RecordIsLocked, so callers can tell this failure from a changed record.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNEREN"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result from one block to the next. The comparisons are split
               // into blocks of five, and each later block starts with Gx_longc, so once an
               // earlier field differs the remaining comparisons are not evaluated.
               Gx_longc = false;
               // A cursor status of 101 is treated the same as a changed field, as is any text
               // field whose StrCmp with the buffered value is nonzero.
               if ( (pr_default.getStatus(12) == 101) || ( StringUtil.StrCmp(Z960INT_VELRANEXNombre, BC000G14_A960INT_VELRANEXNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z962INT_VELRANEXEmpresa, BC000G14_A962INT_VELRANEXEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z417INT_Nombres, BC000G14_A417INT_Nombres[0]) != 0 ) || ( StringUtil.StrCmp(Z546INT_ClienteNORA, BC000G14_A546INT_ClienteNORA[0]) != 0 ) || ( StringUtil.StrCmp(Z418INT_Apellidos, BC000G14_A418INT_Apellidos[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z419INT_NombreEmpresa, BC000G14_A419INT_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z577INT_Giro, BC000G14_A577INT_Giro[0]) != 0 ) || ( StringUtil.StrCmp(Z420INT_Correo, BC000G14_A420INT_Correo[0]) != 0 ) || ( StringUtil.StrCmp(Z421INT_TelefonoFijo, BC000G14_A421INT_TelefonoFijo[0]) != 0 ) || ( StringUtil.StrCmp(Z422INT_TelefonoCelular, BC000G14_A422INT_TelefonoCelular[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z423INT_DireccionCompleta, BC000G14_A423INT_DireccionCompleta[0]) != 0 ) || ( StringUtil.StrCmp(Z817INT_Tratamiento, BC000G14_A817INT_Tratamiento[0]) != 0 ) || ( StringUtil.StrCmp(Z424INT_Comuna, BC000G14_A424INT_Comuna[0]) != 0 ) || ( StringUtil.StrCmp(Z425INT_Ciudad, BC000G14_A425INT_Ciudad[0]) != 0 ) || ( StringUtil.StrCmp(Z426INT_VIN, BC000G14_A426INT_VIN[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Date fields go through DateTimeUtil.ResetTime on both sides, so only the date
               // part counts. Two values on the same day at 08:00 and at 17:30 compare equal.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1201INT_TGT_Marca, BC000G14_A1201INT_TGT_Marca[0]) != 0 ) || ( StringUtil.StrCmp(Z1202INT_TGT_Modelo, BC000G14_A1202INT_TGT_Modelo[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1203INT_TGT_AaK) != DateTimeUtil.ResetTime(BC000G14_A1203INT_TGT_AaK[0]) ) || ( StringUtil.StrCmp(Z1204INT_TGT_Version, BC000G14_A1204INT_TGT_Version[0]) != 0 ) || ( StringUtil.StrCmp(Z1205INT_TGT_Color, BC000G14_A1205INT_TGT_Color[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1206INT_TGT_Motor, BC000G14_A1206INT_TGT_Motor[0]) != 0 ) || ( StringUtil.StrCmp(Z1207INT_TGT_VFABFAB, BC000G14_A1207INT_TGT_VFABFAB[0]) != 0 ) || ( StringUtil.StrCmp(Z1208INT_TGT_Comision, BC000G14_A1208INT_TGT_Comision[0]) != 0 ) || ( StringUtil.StrCmp(Z1209INT_TGT_ModeloDesc, BC000G14_A1209INT_TGT_ModeloDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z1210INT_TGT_Grupo, BC000G14_A1210INT_TGT_Grupo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Numeric fields such as Z428INT_Kilometraje and Z430INT_AnoAaK are compared
               // directly with !=, so any difference counts, with no tolerance.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1211INT_TGT_ColorExt, BC000G14_A1211INT_TGT_ColorExt[0]) != 0 ) || ( StringUtil.StrCmp(Z427INT_Patente, BC000G14_A427INT_Patente[0]) != 0 ) || ( Z428INT_Kilometraje != BC000G14_A428INT_Kilometraje[0] ) || ( StringUtil.StrCmp(Z429INT_CodigoMarca, BC000G14_A429INT_CodigoMarca[0]) != 0 ) || ( Z430INT_AnoAaK != BC000G14_A430INT_AnoAaK[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z431INT_CodigoModelo, BC000G14_A431INT_CodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z432INT_Version, BC000G14_A432INT_Version[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z433INT_FechaCreacion) != DateTimeUtil.ResetTime(BC000G14_A433INT_FechaCreacion[0]) ) || ( Z442INT_TotalInsumosPanol != BC000G14_A442INT_TotalInsumosPanol[0] ) || ( Z547INT_SIICodigo != BC000G14_A547INT_SIICodigo[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z548INT_SIIFolio != BC000G14_A548INT_SIIFolio[0] ) || ( DateTimeUtil.ResetTime(Z961INT_SIIFecha) != DateTimeUtil.ResetTime(BC000G14_A961INT_SIIFecha[0]) ) || ( StringUtil.StrCmp(Z444INT_OT_Tipo, BC000G14_A444INT_OT_Tipo[0]) != 0 ) || ( StringUtil.StrCmp(Z581INT_OT_TipoHomologado, BC000G14_A581INT_OT_TipoHomologado[0]) != 0 ) || ( StringUtil.StrCmp(Z435INT_OT_NombreAsesor, BC000G14_A435INT_OT_NombreAsesor[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z436INT_OT_NombreTecnico, BC000G14_A436INT_OT_NombreTecnico[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z437INT_OT_FechaCierre) != DateTimeUtil.ResetTime(BC000G14_A437INT_OT_FechaCierre[0]) ) || ( Z945INT_TotalMO != BC000G14_A945INT_TotalMO[0] ) || ( Z946INT_TotalRepuesto != BC000G14_A946INT_TotalRepuesto[0] ) || ( Z947INT_TotalLubricante != BC000G14_A947INT_TotalLubricante[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z948INT_TotalAdicional != BC000G14_A948INT_TotalAdicional[0] ) || ( Z949INT_TotalDescuento != BC000G14_A949INT_TotalDescuento[0] ) || ( Z964INT_TotalNeto != BC000G14_A964INT_TotalNeto[0] ) || ( Z965INT_TotalBruto != BC000G14_A965INT_TotalBruto[0] ) || ( Z967INT_POSTCarAdvisor != BC000G14_A967INT_POSTCarAdvisor[0] ) )
               {
                  Gx_longc = true;
               }
               // The last block raises the error instead of setting the flag. If Gx_longc is
               // already true, or any of these five fields differs, the record-was-changed message
               // is added and AnyError is set to 1, which stops the calling operation before its
               // write cursor runs.
               if ( Gx_longc || ( DateTimeUtil.ResetTime(Z993INT_UploadFecha) != DateTimeUtil.ResetTime(BC000G14_A993INT_UploadFecha[0]) ) || ( StringUtil.StrCmp(Z994INT_UploadHora, BC000G14_A994INT_UploadHora[0]) != 0 ) || ( StringUtil.StrCmp(Z1197INT_SeccionBase, BC000G14_A1197INT_SeccionBase[0]) != 0 ) || ( StringUtil.StrCmp(Z1198INT_TipoFacturacion, BC000G14_A1198INT_TipoFacturacion[0]) != 0 ) || ( Z989OTDestinosID != BC000G14_A989OTDestinosID[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNEREN"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts a new row. Each step runs only while AnyError is still 0, so the first failing
      /// hook or check skips all later steps. EndLevel0G103 runs whenever validation and the
      /// extended-table check passed, and CloseExtendedTableCursors0G103 runs in every case.
      /// </summary>
      protected void Insert0G103( )
      {
         BeforeValidate0G103( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G103( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0G103 is called with 0 just before the concurrency check; Update0G103 does not
            // make this call.
            ZM0G103( 0) ;
            CheckOptimisticConcurrency0G103( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G103( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G103( ) ;
                  // Cursor 18 takes the four INT key values first. Next come the nullable columns,
                  // each as its n null flag followed by its A value, and last the three remaining
                  // key values and the OTDestinosID pair. The argument order must match the
                  // cursor's column list exactly.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G18 */
                     pr_default.execute(18, new Object[] {A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, n960INT_VELRANEXNombre, A960INT_VELRANEXNombre, n962INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa, n417INT_Nombres, A417INT_Nombres, n546INT_ClienteNORA, A546INT_ClienteNORA, n418INT_Apellidos, A418INT_Apellidos, n419INT_NombreEmpresa, A419INT_NombreEmpresa, n577INT_Giro, A577INT_Giro, n420INT_Correo, A420INT_Correo, n421INT_TelefonoFijo, A421INT_TelefonoFijo, n422INT_TelefonoCelular, A422INT_TelefonoCelular, n423INT_DireccionCompleta, A423INT_DireccionCompleta, n817INT_Tratamiento, A817INT_Tratamiento, n424INT_Comuna, A424INT_Comuna, n425INT_Ciudad, A425INT_Ciudad, n426INT_VIN, A426INT_VIN, n1201INT_TGT_Marca, A1201INT_TGT_Marca, n1202INT_TGT_Modelo, A1202INT_TGT_Modelo, n1203INT_TGT_AaK, A1203INT_TGT_AaK, n1204INT_TGT_Version, A1204INT_TGT_Version, n1205INT_TGT_Color, A1205INT_TGT_Color, n1206INT_TGT_Motor, A1206INT_TGT_Motor, n1207INT_TGT_VFABFAB, A1207INT_TGT_VFABFAB, n1208INT_TGT_Comision, A1208INT_TGT_Comision, n1209INT_TGT_ModeloDesc, A1209INT_TGT_ModeloDesc, n1210INT_TGT_Grupo, A1210INT_TGT_Grupo, n1211INT_TGT_ColorExt, A1211INT_TGT_ColorExt, n427INT_Patente, A427INT_Patente, n428INT_Kilometraje, A428INT_Kilometraje, n429INT_CodigoMarca, A429INT_CodigoMarca, n430INT_AnoAaK, A430INT_AnoAaK, n431INT_CodigoModelo, A431INT_CodigoModelo, n432INT_Version, A432INT_Version, n433INT_FechaCreacion, A433INT_FechaCreacion, n442INT_TotalInsumosPanol, A442INT_TotalInsumosPanol, n547INT_SIICodigo, A547INT_SIICodigo, n548INT_SIIFolio, A548INT_SIIFolio, n961INT_SIIFecha, A961INT_SIIFecha, n444INT_OT_Tipo, A444INT_OT_Tipo, n581INT_OT_TipoHomologado, A581INT_OT_TipoHomologado, n435INT_OT_NombreAsesor, A435INT_OT_NombreAsesor, n436INT_OT_NombreTecnico, A436INT_OT_NombreTecnico, n437INT_OT_FechaCierre, A437INT_OT_FechaCierre, n945INT_TotalMO, A945INT_TotalMO, n946INT_TotalRepuesto, A946INT_TotalRepuesto, n947INT_TotalLubricante, A947INT_TotalLubricante, n948INT_TotalAdicional, A948INT_TotalAdicional, n949INT_TotalDescuento, A949INT_TotalDescuento, n964INT_TotalNeto, A964INT_TotalNeto, n965INT_TotalBruto, A965INT_TotalBruto, n967INT_POSTCarAdvisor, A967INT_POSTCarAdvisor, n993INT_UploadFecha, A993INT_UploadFecha, n994INT_UploadHora, A994INT_UploadHora, n1197INT_SeccionBase, A1197INT_SeccionBase, n1198INT_TipoFacturacion, A1198INT_TipoFacturacion, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, n989OTDestinosID, A989OTDestinosID});
                     pr_default.close(18);
                     // The cache is marked updated before the status is read, so it is marked even
                     // when the insert is rejected.
                     dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
                     // Status 1 from the insert is reported as a duplicate primary key and sets
                     // AnyError, so ProcessLevel0G103 and the success message are skipped.
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // ProcessLevel0G103 runs only after the row has been written. The
                           // success text and code are set only if it also leaves AnyError at 0.
                           ProcessLevel0G103( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0G103 left AnyError nonzero; a generic
                     // unexpected-error message is added on top of whatever that hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0G103 runs in place of the confirm, hook
               // and insert steps; EndLevel0G103 still follows.
               Load0G103( ) ;
            }
            EndLevel0G103( ) ;
         }
         CloseExtendedTableCursors0G103( ) ;
      }

      /// <summary>
      /// Updates the existing row using the same chain of steps as Insert0G103. It differs in two
      /// ways: it does not call ZM0G103, and it does not call Load0G103 when the concurrency check
      /// fails.
      /// </summary>
      protected void Update0G103( )
      {
         BeforeValidate0G103( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G103( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Optimistic locking for PRIMARY GX. */
            CheckOptimisticConcurrency0G103( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G103( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0G103( ) ;
                  // Cursor 19 takes the non-key columns as n flag/value pairs, with OTDestinosID
                  // last among them, then the seven key values that locate the row to change. That
                  // is the reverse of the insert's layout, so the two argument lists cannot be
                  // swapped.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G19 */
                     pr_default.execute(19, new Object[] {n960INT_VELRANEXNombre, A960INT_VELRANEXNombre, n962INT_VELRANEXEmpresa, A962INT_VELRANEXEmpresa, n417INT_Nombres, A417INT_Nombres, n546INT_ClienteNORA, A546INT_ClienteNORA, n418INT_Apellidos, A418INT_Apellidos, n419INT_NombreEmpresa, A419INT_NombreEmpresa, n577INT_Giro, A577INT_Giro, n420INT_Correo, A420INT_Correo, n421INT_TelefonoFijo, A421INT_TelefonoFijo, n422INT_TelefonoCelular, A422INT_TelefonoCelular, n423INT_DireccionCompleta, A423INT_DireccionCompleta, n817INT_Tratamiento, A817INT_Tratamiento, n424INT_Comuna, A424INT_Comuna, n425INT_Ciudad, A425INT_Ciudad, n426INT_VIN, A426INT_VIN, n1201INT_TGT_Marca, A1201INT_TGT_Marca, n1202INT_TGT_Modelo, A1202INT_TGT_Modelo, n1203INT_TGT_AaK, A1203INT_TGT_AaK, n1204INT_TGT_Version, A1204INT_TGT_Version, n1205INT_TGT_Color, A1205INT_TGT_Color, n1206INT_TGT_Motor, A1206INT_TGT_Motor, n1207INT_TGT_VFABFAB, A1207INT_TGT_VFABFAB, n1208INT_TGT_Comision, A1208INT_TGT_Comision, n1209INT_TGT_ModeloDesc, A1209INT_TGT_ModeloDesc, n1210INT_TGT_Grupo, A1210INT_TGT_Grupo, n1211INT_TGT_ColorExt, A1211INT_TGT_ColorExt, n427INT_Patente, A427INT_Patente, n428INT_Kilometraje, A428INT_Kilometraje, n429INT_CodigoMarca, A429INT_CodigoMarca, n430INT_AnoAaK, A430INT_AnoAaK, n431INT_CodigoModelo, A431INT_CodigoModelo, n432INT_Version, A432INT_Version, n433INT_FechaCreacion, A433INT_FechaCreacion, n442INT_TotalInsumosPanol, A442INT_TotalInsumosPanol, n547INT_SIICodigo, A547INT_SIICodigo, n548INT_SIIFolio, A548INT_SIIFolio, n961INT_SIIFecha, A961INT_SIIFecha, n444INT_OT_Tipo, A444INT_OT_Tipo, n581INT_OT_TipoHomologado, A581INT_OT_TipoHomologado, n435INT_OT_NombreAsesor, A435INT_OT_NombreAsesor, n436INT_OT_NombreTecnico, A436INT_OT_NombreTecnico, n437INT_OT_FechaCierre, A437INT_OT_FechaCierre, n945INT_TotalMO, A945INT_TotalMO, n946INT_TotalRepuesto, A946INT_TotalRepuesto, n947INT_TotalLubricante, A947INT_TotalLubricante, n948INT_TotalAdicional, A948INT_TotalAdicional, n949INT_TotalDescuento, A949INT_TotalDescuento, n964INT_TotalNeto, A964INT_TotalNeto, n965INT_TotalBruto, A965INT_TotalBruto, n967INT_POSTCarAdvisor, A967INT_POSTCarAdvisor, n993INT_UploadFecha, A993INT_UploadFecha, n994INT_UploadHora, A994INT_UploadHora, n1197INT_SeccionBase, A1197INT_SeccionBase, n1198INT_TipoFacturacion, A1198INT_TipoFacturacion, n989OTDestinosID, A989OTDestinosID, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
                     // Status 103 means the row was locked. AnyError is set here, but
                     // DeferredUpdate0G103 still runs, and the else branch below then adds an
                     // unexpected-error message too, so a lock produces two messages.
                     if ( (pr_default.getStatus(19) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNEREN"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0G103( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0G103( ) ;
                           if ( AnyError == 0 )
                           {
                              // After a successful update the row is read again by primary key,
                              // and only then are the success text and code set.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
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
            EndLevel0G103( ) ;
         }
         CloseExtendedTableCursors0G103( ) ;
      }

      /// <summary>
      /// Has no statements. Update0G103 calls it between the update cursor and its AnyError test,
      /// so it has no effect on the result.
      /// </summary>
      protected void DeferredUpdate0G103( )
      {
      }

      /// <summary>
      /// Deletes the row together with its dependent rows. Gx_mode is set to DLT first so the hooks
      /// and checks below run in delete mode. Unlike insert and update, this path does not run
      /// CheckExtendedTable0G103 and does not call CloseExtendedTableCursors0G103.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0G103( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G103( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0G103 and AfterConfirm0G103 run back to back, and AnyError is tested
            // only after both.
            OnDeleteControls0G103( ) ;
            AfterConfirm0G103( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G103( ) ;
               if ( AnyError == 0 )
               {
                  // Dependent levels are emptied before the parent row, in the order 109, 108,
                  // 107, 106, 105, 104. Each loop continues while its RcdFound counter is nonzero,
                  // so ScanKeyNext must update that counter or the loop never ends; ScanKeyEnd
                  // ends each scan.
                  ScanKeyStart0G109( ) ;
                  while ( RcdFound109 != 0 )
                  {
                     getByPrimaryKey0G109( ) ;
                     Delete0G109( ) ;
                     ScanKeyNext0G109( ) ;
                  }
                  ScanKeyEnd0G109( ) ;
                  ScanKeyStart0G108( ) ;
                  while ( RcdFound108 != 0 )
                  {
                     getByPrimaryKey0G108( ) ;
                     Delete0G108( ) ;
                     ScanKeyNext0G108( ) ;
                  }
                  ScanKeyEnd0G108( ) ;
                  ScanKeyStart0G107( ) ;
                  while ( RcdFound107 != 0 )
                  {
                     getByPrimaryKey0G107( ) ;
                     Delete0G107( ) ;
                     ScanKeyNext0G107( ) ;
                  }
                  ScanKeyEnd0G107( ) ;
                  ScanKeyStart0G106( ) ;
                  while ( RcdFound106 != 0 )
                  {
                     getByPrimaryKey0G106( ) ;
                     Delete0G106( ) ;
                     ScanKeyNext0G106( ) ;
                  }
                  ScanKeyEnd0G106( ) ;
                  ScanKeyStart0G105( ) ;
                  while ( RcdFound105 != 0 )
                  {
                     getByPrimaryKey0G105( ) ;
                     Delete0G105( ) ;
                     ScanKeyNext0G105( ) ;
                  }
                  ScanKeyEnd0G105( ) ;
                  ScanKeyStart0G104( ) ;
                  while ( RcdFound104 != 0 )
                  {
                     getByPrimaryKey0G104( ) ;
                     Delete0G104( ) ;
                     ScanKeyNext0G104( ) ;
                  }
                  ScanKeyEnd0G104( ) ;
                  // The parent row is removed through cursor 20 with the seven key values only if
                  // none of the dependent deletions set AnyError.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000G20 */
                     pr_default.execute(20, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
                     pr_default.close(20);
                     // No status of cursor 20 is read, so the cache is marked updated and the
                     // success text is set without checking how many rows the delete affected.
                     dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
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
         // The current mode is saved, set to DLT for EndLevel0G103 and then restored. This way
         // EndLevel0G103 always sees delete mode, even if a callee changed Gx_mode, and the caller
         // gets back the mode in effect at this point.
         sMode103 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0G103( ) ;
         Gx_mode = sMode103;
      }

      /// <summary>
      /// Runs standaloneModal as the delete-time control step before AfterConfirm0G103.
      /// </summary>
      protected void OnDeleteControls0G103( )
      {
         standaloneModal( ) ;
      }
   }

}
