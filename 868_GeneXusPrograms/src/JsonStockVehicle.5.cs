/*
 * Inserts a vehicle stock record and, before writing, checks whether the stored copy has changed
 * since it was read. CheckOptimisticConcurrency0326 re-reads the row by its four key fields
 * through cursor 0. It compares every non-key column with its Z-prefixed snapshot and reports a
 * lock or a change. Insert0326 runs authorization, the validation hooks, that check and the cursor
 * 8 insert in a fixed order. All steps share the AnyError flag: each one runs only while AnyError
 * is still 0, and any failure sets it to 1 so that later steps are skipped.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class jsonstockvehicle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Compares the values held in the Z-prefixed fields with the row as stored now, read by the
      /// A-prefixed key fields, and sets AnyError to 1 when the row is locked or differs. Callers
      /// must check AnyError afterwards.
      /// </summary>
      protected void CheckOptimisticConcurrency0326( )
      {
         // A stored row exists to compare against only outside insert mode; in insert mode the
         // method returns without reading anything or touching AnyError.
         if ( ! IsIns( )  )
         {
            /* Using cursor T00032 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId});
            // The code treats cursor status 103 as a locked row: it reports the lock and stops
            // before any field comparison, so Gx_longc stays unchanged on this path.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonStockVehicle"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc gathers the result of all comparisons. Each later condition starts with
            // Gx_longc ||, so once one group finds a difference the rest short-circuit. Status 101
            // counts as a change just like a field mismatch.
            Gx_longc = false;
            if ( (pr_default.getStatus(0) == 101) || ( Z27SVvehiEmpresaId != T00032_A27SVvehiEmpresaId[0] ) || ( StringUtil.StrCmp(Z26SVvehiEmpresa, T00032_A26SVvehiEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z35SVvehiSucursal, T00032_A35SVvehiSucursal[0]) != 0 ) || ( StringUtil.StrCmp(Z36SVvehiSucursalComuna, T00032_A36SVvehiSucursalComuna[0]) != 0 ) || ( Z24SVvehiCondicionId != T00032_A24SVvehiCondicionId[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z23SVvehiCondicion, T00032_A23SVvehiCondicion[0]) != 0 ) || ( Z31SVvehiNuevo_Usado != T00032_A31SVvehiNuevo_Usado[0] ) || ( StringUtil.StrCmp(Z33SVvehiNumero_VIN, T00032_A33SVvehiNumero_VIN[0]) != 0 ) || ( StringUtil.StrCmp(Z32SVvehiNumero_Motor, T00032_A32SVvehiNumero_Motor[0]) != 0 ) || ( StringUtil.StrCmp(Z34SVvehiPlaca_Patente, T00032_A34SVvehiPlaca_Patente[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z21SVvehiCodigo_Interno, T00032_A21SVvehiCodigo_Interno[0]) != 0 ) || ( StringUtil.StrCmp(Z22SVvehiColor, T00032_A22SVvehiColor[0]) != 0 ) || ( StringUtil.StrCmp(Z29SVvehiMarca, T00032_A29SVvehiMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z30SVvehiModelo, T00032_A30SVvehiModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z37SVvehiVersion, T00032_A37SVvehiVersion[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z20SVvehiAgno != T00032_A20SVvehiAgno[0] ) || ( Z25SVvehiCosto_Compra != T00032_A25SVvehiCosto_Compra[0] ) || ( StringUtil.StrCmp(Z28SVvehiEstado, T00032_A28SVvehiEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z38SVvehiDocumento_Compra, T00032_A38SVvehiDocumento_Compra[0]) != 0 ) || ( Z43SVvehiNumero_Documento != T00032_A43SVvehiNumero_Documento[0] ) )
            {
               Gx_longc = true;
            }
            // Date columns pass through DateTimeUtil.ResetTime on both sides, so only the date
            // part is compared: two values on the same day but with different hours count as equal
            // and do not trigger the changed path.
            if ( Gx_longc || ( DateTimeUtil.ResetTime( Z39SVvehiFecha_Documento ) != DateTimeUtil.ResetTime( T00032_A39SVvehiFecha_Documento[0] ) ) || ( DateTimeUtil.ResetTime( Z40SVvehiFecha_Ingreso ) != DateTimeUtil.ResetTime( T00032_A40SVvehiFecha_Ingreso[0] ) ) || ( DateTimeUtil.ResetTime( Z41SVvehiFechaProceso ) != DateTimeUtil.ResetTime( T00032_A41SVvehiFechaProceso[0] ) ) || ( Z42SVvehiGastos != T00032_A42SVvehiGastos[0] ) || ( StringUtil.StrCmp(Z44SVvehiNumero_Serie, T00032_A44SVvehiNumero_Serie[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // The last group covers the remaining three columns and also decides the outcome. If
            // Gx_longc is true or any of these columns differs, every field is checked again one
            // by one to log which ones changed. Gx_longc only records that something differed, not
            // which column.
            if ( Gx_longc || ( DateTimeUtil.ResetTime( Z1164SVVehCargaFecha ) != DateTimeUtil.ResetTime( T00032_A1164SVVehCargaFecha[0] ) ) || ( StringUtil.StrCmp(Z1165SVvehCargaHora, T00032_A1165SVvehCargaHora[0]) != 0 ) || ( Z1170SvvehHomologado != T00032_A1170SvvehHomologado[0] ) )
            {
               // Each block below logs the column name, then the snapshot value as Old and the
               // value just read as Current. The order follows the comparison groups above, so a
               // new column added to a group should get a matching block here.
               if ( Z27SVvehiEmpresaId != T00032_A27SVvehiEmpresaId[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiEmpresaId");
                  GXUtil.WriteLogRaw("Old: ",Z27SVvehiEmpresaId);
                  GXUtil.WriteLogRaw("Current: ",T00032_A27SVvehiEmpresaId[0]);
               }
               if ( StringUtil.StrCmp(Z26SVvehiEmpresa, T00032_A26SVvehiEmpresa[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z26SVvehiEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T00032_A26SVvehiEmpresa[0]);
               }
               if ( StringUtil.StrCmp(Z35SVvehiSucursal, T00032_A35SVvehiSucursal[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiSucursal");
                  GXUtil.WriteLogRaw("Old: ",Z35SVvehiSucursal);
                  GXUtil.WriteLogRaw("Current: ",T00032_A35SVvehiSucursal[0]);
               }
               if ( StringUtil.StrCmp(Z36SVvehiSucursalComuna, T00032_A36SVvehiSucursalComuna[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiSucursalComuna");
                  GXUtil.WriteLogRaw("Old: ",Z36SVvehiSucursalComuna);
                  GXUtil.WriteLogRaw("Current: ",T00032_A36SVvehiSucursalComuna[0]);
               }
               if ( Z24SVvehiCondicionId != T00032_A24SVvehiCondicionId[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiCondicionId");
                  GXUtil.WriteLogRaw("Old: ",Z24SVvehiCondicionId);
                  GXUtil.WriteLogRaw("Current: ",T00032_A24SVvehiCondicionId[0]);
               }
               if ( StringUtil.StrCmp(Z23SVvehiCondicion, T00032_A23SVvehiCondicion[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiCondicion");
                  GXUtil.WriteLogRaw("Old: ",Z23SVvehiCondicion);
                  GXUtil.WriteLogRaw("Current: ",T00032_A23SVvehiCondicion[0]);
               }
               if ( Z31SVvehiNuevo_Usado != T00032_A31SVvehiNuevo_Usado[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiNuevo_Usado");
                  GXUtil.WriteLogRaw("Old: ",Z31SVvehiNuevo_Usado);
                  GXUtil.WriteLogRaw("Current: ",T00032_A31SVvehiNuevo_Usado[0]);
               }
               if ( StringUtil.StrCmp(Z33SVvehiNumero_VIN, T00032_A33SVvehiNumero_VIN[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiNumero_VIN");
                  GXUtil.WriteLogRaw("Old: ",Z33SVvehiNumero_VIN);
                  GXUtil.WriteLogRaw("Current: ",T00032_A33SVvehiNumero_VIN[0]);
               }
               if ( StringUtil.StrCmp(Z32SVvehiNumero_Motor, T00032_A32SVvehiNumero_Motor[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiNumero_Motor");
                  GXUtil.WriteLogRaw("Old: ",Z32SVvehiNumero_Motor);
                  GXUtil.WriteLogRaw("Current: ",T00032_A32SVvehiNumero_Motor[0]);
               }
               if ( StringUtil.StrCmp(Z34SVvehiPlaca_Patente, T00032_A34SVvehiPlaca_Patente[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiPlaca_Patente");
                  GXUtil.WriteLogRaw("Old: ",Z34SVvehiPlaca_Patente);
                  GXUtil.WriteLogRaw("Current: ",T00032_A34SVvehiPlaca_Patente[0]);
               }
               if ( StringUtil.StrCmp(Z21SVvehiCodigo_Interno, T00032_A21SVvehiCodigo_Interno[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiCodigo_Interno");
                  GXUtil.WriteLogRaw("Old: ",Z21SVvehiCodigo_Interno);
                  GXUtil.WriteLogRaw("Current: ",T00032_A21SVvehiCodigo_Interno[0]);
               }
               if ( StringUtil.StrCmp(Z22SVvehiColor, T00032_A22SVvehiColor[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiColor");
                  GXUtil.WriteLogRaw("Old: ",Z22SVvehiColor);
                  GXUtil.WriteLogRaw("Current: ",T00032_A22SVvehiColor[0]);
               }
               if ( StringUtil.StrCmp(Z29SVvehiMarca, T00032_A29SVvehiMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiMarca");
                  GXUtil.WriteLogRaw("Old: ",Z29SVvehiMarca);
                  GXUtil.WriteLogRaw("Current: ",T00032_A29SVvehiMarca[0]);
               }
               if ( StringUtil.StrCmp(Z30SVvehiModelo, T00032_A30SVvehiModelo[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiModelo");
                  GXUtil.WriteLogRaw("Old: ",Z30SVvehiModelo);
                  GXUtil.WriteLogRaw("Current: ",T00032_A30SVvehiModelo[0]);
               }
               if ( StringUtil.StrCmp(Z37SVvehiVersion, T00032_A37SVvehiVersion[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiVersion");
                  GXUtil.WriteLogRaw("Old: ",Z37SVvehiVersion);
                  GXUtil.WriteLogRaw("Current: ",T00032_A37SVvehiVersion[0]);
               }
               // Numeric and non-string columns use plain != comparisons, while string columns go
               // through StringUtil.StrCmp; the two kinds are kept apart so each column uses the
               // same test here and in the groups above.
               if ( Z20SVvehiAgno != T00032_A20SVvehiAgno[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiAgno");
                  GXUtil.WriteLogRaw("Old: ",Z20SVvehiAgno);
                  GXUtil.WriteLogRaw("Current: ",T00032_A20SVvehiAgno[0]);
               }
               if ( Z25SVvehiCosto_Compra != T00032_A25SVvehiCosto_Compra[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiCosto_Compra");
                  GXUtil.WriteLogRaw("Old: ",Z25SVvehiCosto_Compra);
                  GXUtil.WriteLogRaw("Current: ",T00032_A25SVvehiCosto_Compra[0]);
               }
               if ( StringUtil.StrCmp(Z28SVvehiEstado, T00032_A28SVvehiEstado[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiEstado");
                  GXUtil.WriteLogRaw("Old: ",Z28SVvehiEstado);
                  GXUtil.WriteLogRaw("Current: ",T00032_A28SVvehiEstado[0]);
               }
               if ( StringUtil.StrCmp(Z38SVvehiDocumento_Compra, T00032_A38SVvehiDocumento_Compra[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiDocumento_Compra");
                  GXUtil.WriteLogRaw("Old: ",Z38SVvehiDocumento_Compra);
                  GXUtil.WriteLogRaw("Current: ",T00032_A38SVvehiDocumento_Compra[0]);
               }
               if ( Z43SVvehiNumero_Documento != T00032_A43SVvehiNumero_Documento[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiNumero_Documento");
                  GXUtil.WriteLogRaw("Old: ",Z43SVvehiNumero_Documento);
                  GXUtil.WriteLogRaw("Current: ",T00032_A43SVvehiNumero_Documento[0]);
               }
               // The test ignores the time part, but the logged Old and Current values are the
               // full stored values. The log can therefore show differing times for a date that
               // did not pass the test.
               if ( DateTimeUtil.ResetTime( Z39SVvehiFecha_Documento ) != DateTimeUtil.ResetTime( T00032_A39SVvehiFecha_Documento[0] ) )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiFecha_Documento");
                  GXUtil.WriteLogRaw("Old: ",Z39SVvehiFecha_Documento);
                  GXUtil.WriteLogRaw("Current: ",T00032_A39SVvehiFecha_Documento[0]);
               }
               if ( DateTimeUtil.ResetTime( Z40SVvehiFecha_Ingreso ) != DateTimeUtil.ResetTime( T00032_A40SVvehiFecha_Ingreso[0] ) )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiFecha_Ingreso");
                  GXUtil.WriteLogRaw("Old: ",Z40SVvehiFecha_Ingreso);
                  GXUtil.WriteLogRaw("Current: ",T00032_A40SVvehiFecha_Ingreso[0]);
               }
               if ( DateTimeUtil.ResetTime( Z41SVvehiFechaProceso ) != DateTimeUtil.ResetTime( T00032_A41SVvehiFechaProceso[0] ) )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiFechaProceso");
                  GXUtil.WriteLogRaw("Old: ",Z41SVvehiFechaProceso);
                  GXUtil.WriteLogRaw("Current: ",T00032_A41SVvehiFechaProceso[0]);
               }
               if ( Z42SVvehiGastos != T00032_A42SVvehiGastos[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiGastos");
                  GXUtil.WriteLogRaw("Old: ",Z42SVvehiGastos);
                  GXUtil.WriteLogRaw("Current: ",T00032_A42SVvehiGastos[0]);
               }
               if ( StringUtil.StrCmp(Z44SVvehiNumero_Serie, T00032_A44SVvehiNumero_Serie[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehiNumero_Serie");
                  GXUtil.WriteLogRaw("Old: ",Z44SVvehiNumero_Serie);
                  GXUtil.WriteLogRaw("Current: ",T00032_A44SVvehiNumero_Serie[0]);
               }
               if ( DateTimeUtil.ResetTime( Z1164SVVehCargaFecha ) != DateTimeUtil.ResetTime( T00032_A1164SVVehCargaFecha[0] ) )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVVehCargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1164SVVehCargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T00032_A1164SVVehCargaFecha[0]);
               }
               if ( StringUtil.StrCmp(Z1165SVvehCargaHora, T00032_A1165SVvehCargaHora[0]) != 0 )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SVvehCargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1165SVvehCargaHora);
                  GXUtil.WriteLogRaw("Current: ",T00032_A1165SVvehCargaHora[0]);
               }
               if ( Z1170SvvehHomologado != T00032_A1170SvvehHomologado[0] )
               {
                  GXUtil.WriteLog("jsonstockvehicle:[seudo value changed for attri]"+"SvvehHomologado");
                  GXUtil.WriteLogRaw("Old: ",Z1170SvvehHomologado);
                  GXUtil.WriteLogRaw("Current: ",T00032_A1170SvvehHomologado[0]);
               }
               // This point is reached whenever any difference was found, even status 101 alone,
               // in which case no column may have been logged. The changed-record message and
               // AnyError = 1 make Insert0326 take its Load0326 branch.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonStockVehicle"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline: authorization, BeforeValidate0326, CheckExtendedTable0326,
      /// ZM0326(0), the concurrency check, AfterConfirm0326, BeforeInsert0326, then the cursor 8
      /// insert. Each step runs only while AnyError is 0, so the first failure skips the rest of
      /// the chain. The end-of-level and cursor-close steps still run afterwards.
      /// </summary>
      protected void Insert0326( )
      {
         // Returning here skips every later step, including the CloseExtendedTableCursors0326 call
         // at the end, which every other path reaches.
         if ( ! IsAuthorized("jsonstockvehicle_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // BeforeValidate0326 always runs once authorization passes. CheckExtendedTable0326 runs
         // only if BeforeValidate0326 left AnyError at 0.
         BeforeValidate0326( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0326( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0326(0) runs before the concurrency check, so it cannot see whether the check
            // fails. Both run only after validation succeeded.
            ZM0326( 0) ;
            CheckOptimisticConcurrency0326( ) ;
            // If the concurrency check set AnyError, control goes to the else branch that calls
            // Load0326 instead of confirming and inserting.
            if ( AnyError == 0 )
            {
               AfterConfirm0326( ) ;
               if ( AnyError == 0 )
               {
                  // If BeforeInsert0326 sets AnyError, the else branch below adds an extra
                  // unexpected-error message on top of whatever the hook reported.
                  BeforeInsert0326( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameters are positional. The two key fields A7 and A6 come first,
                     // then each data column as its n-prefixed value followed by its A-prefixed
                     // value, and the other two keys A1 and A2 come last. Adding or removing a
                     // column means changing its pair at the same position.
                     pr_default.execute(8, new Object[] {A7SVvehiSucursalId, A6SVRecordId, n27SVvehiEmpresaId, A27SVvehiEmpresaId, n26SVvehiEmpresa, A26SVvehiEmpresa, n35SVvehiSucursal, A35SVvehiSucursal, n36SVvehiSucursalComuna, A36SVvehiSucursalComuna, n24SVvehiCondicionId, A24SVvehiCondicionId, n23SVvehiCondicion, A23SVvehiCondicion, n31SVvehiNuevo_Usado, A31SVvehiNuevo_Usado, n33SVvehiNumero_VIN, A33SVvehiNumero_VIN, n32SVvehiNumero_Motor, A32SVvehiNumero_Motor, n34SVvehiPlaca_Patente, A34SVvehiPlaca_Patente, n21SVvehiCodigo_Interno, A21SVvehiCodigo_Interno, n22SVvehiColor, A22SVvehiColor, n29SVvehiMarca, A29SVvehiMarca, n30SVvehiModelo, A30SVvehiModelo, n37SVvehiVersion, A37SVvehiVersion, n20SVvehiAgno, A20SVvehiAgno, n25SVvehiCosto_Compra, A25SVvehiCosto_Compra, n28SVvehiEstado, A28SVvehiEstado, n38SVvehiDocumento_Compra, A38SVvehiDocumento_Compra, n43SVvehiNumero_Documento, A43SVvehiNumero_Documento, n39SVvehiFecha_Documento, A39SVvehiFecha_Documento, n40SVvehiFecha_Ingreso, A40SVvehiFecha_Ingreso, n41SVvehiFechaProceso, A41SVvehiFechaProceso, n42SVvehiGastos, A42SVvehiGastos, n44SVvehiNumero_Serie, A44SVvehiNumero_Serie, n1164SVVehCargaFecha, A1164SVVehCargaFecha, n1165SVvehCargaHora, A1165SVvehCargaHora, n1170SvvehHomologado, A1170SvvehHomologado, A1tbCountry, A2VELRANEXGrupoID});
                     // The cursor is closed straight after executing. Its status is read
                     // afterwards by getStatus(8).
                     pr_default.close(8);
                     // The table is marked as updated in the smart cache before the status is
                     // checked, so this happens even when the insert reports a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("JsonStockVehicle");
                     // Status 1 from the insert cursor is reported as a duplicate primary key: the
                     // key combination already exists, the insert is refused and AnyError becomes
                     // 1.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text and code are stored in endTrnMsgTxt and endTrnMsgCod
                           // rather than added to GX_msglist, so they can be shown when the
                           // transaction ends.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption030( ) ;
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
               // This branch runs only when CheckOptimisticConcurrency0326 set AnyError. The lock
               // or changed-record message it added stays in GX_msglist.
               Load0326( ) ;
            }
            // EndLevel0326 runs once validation has passed, whatever the result of the concurrency
            // check, the hooks or the insert.
            EndLevel0326( ) ;
         }
         // Runs on every path except an authorization failure, including after validation errors,
         // so cursors opened by CheckExtendedTable0326 are closed.
         CloseExtendedTableCursors0326( ) ;
      }
   }
}
