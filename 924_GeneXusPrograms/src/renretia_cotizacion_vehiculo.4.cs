/*
 * Inserts one row into RENRETIA_COTIZACION_VEHICULO and checks, outside insert mode, that the
 * stored row still matches the snapshot taken when it was read. Insert0E58 runs a chain of steps:
 * authorization, validation hooks, concurrency check, confirm and before-insert hooks, then the
 * insert statement. Each step runs only while AnyError is still 0. CheckOptimisticConcurrency0E58
 * re-reads the row by its four key columns and compares every stored column with its Z-prefixed
 * snapshot. Both methods report failure by setting AnyError to 1 and adding a message to
 * GX_msglist, which is how the steps that follow learn to stop.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts the record held in the A-prefixed fields. Every stage after authorization is gated
      /// on AnyError, so the first stage that sets it skips all later writes.
      /// CloseExtendedTableCursors0E58 runs on every path except the early return for an
      /// unauthorized caller.
      /// </summary>
      protected void Insert0E58( )
      {
         // Authorization is checked before any validation or database work. A denied caller gets
         // GXM_notauthorized and the method returns at once, so none of the cleanup calls further
         // down run.
         if ( ! IsAuthorized("renretia_cotizacion_vehiculo_Insert") )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
            AnyError = 1;
            return  ;
         }
         // BeforeValidate0E58 runs first, and CheckExtendedTable0E58 runs only if it left AnyError
         // at 0. If either one fails, the whole block below is skipped and control goes straight
         // to cursor cleanup.
         BeforeValidate0E58( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0E58( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0E58( 0) ;
            // Outside insert mode, this can set AnyError when the row is locked or has changed. In
            // that case the else branch below calls Load0E58 instead of writing anything.
            CheckOptimisticConcurrency0E58( ) ;
            if ( AnyError == 0 )
            {
               // AfterConfirm0E58 and BeforeInsert0E58 are further hooks, each gated on AnyError.
               // A failure in BeforeInsert0E58 is routed to the generic unexpected-error branch
               // further down.
               AfterConfirm0E58( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0E58( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order must match statement 8 exactly. The first two values
                     // are OV_CodigoDealer and OV_CodigoCotizacion. Then each nullable column
                     // follows as a pair, its null flag and then its value, for example
                     // n473OV_NombreEmpresa followed by A473OV_NombreEmpresa. The last two values
                     // are tbCountry and VELRANEXGrupoID. Adding a column means putting its
                     // flag/value pair at the matching position, or every later value shifts to
                     // the wrong column.
                     pr_default.execute(8, new Object[] {A471OV_CodigoDealer, A486OV_CodigoCotizacion, n473OV_NombreEmpresa, A473OV_NombreEmpresa, n474OV_NombreVELRANEX, A474OV_NombreVELRANEX, n475OV_Condicion, A475OV_Condicion, n476OV_Patente, A476OV_Patente, n477OV_VIN, A477OV_VIN, n478OV_CodigoMarca, A478OV_CodigoMarca, n479OV_NombreMarca, A479OV_NombreMarca, n480OV_CodigoModelo, A480OV_CodigoModelo, n481OV_NombreModelo, A481OV_NombreModelo, n482OV_Version, A482OV_Version, n409OV_CodigoColor, A409OV_CodigoColor, n483OV_NombreColor, A483OV_NombreColor, n484OV_ValorVenta, A484OV_ValorVenta, n485OV_FechaVenta, A485OV_FechaVenta, n487OV_NombreCliente, A487OV_NombreCliente, n488OV_PrimerApellido, A488OV_PrimerApellido, n489OV_SegundoApellido, A489OV_SegundoApellido, n413OV_NombreCompleto, A413OV_NombreCompleto, n490OV_DireccionCompleta, A490OV_DireccionCompleta, n491OV_CodigoPostal, A491OV_CodigoPostal, n492OV_Comuna, A492OV_Comuna, n493OV_Localidad, A493OV_Localidad, n494OV_Provincia, A494OV_Provincia, n495OV_Pais, A495OV_Pais, n496OV_TelefonoFijoCliente, A496OV_TelefonoFijoCliente, n497OV_TelefonoMovilCliente, A497OV_TelefonoMovilCliente, n498OV_EmailCliente, A498OV_EmailCliente, n499OV_RutCliente, A499OV_RutCliente, n500OV_AutorizacionTDP, A500OV_AutorizacionTDP, n1194OV_CargaFecha, A1194OV_CargaFecha, n1195OV_CargaHora, A1195OV_CargaHora, n1196OV_Homologado, A1196OV_Homologado, A1tbCountry, A2VELRANEXGrupoID});
                     // The cursor is closed straight after execution, but its status stays
                     // readable through getStatus(8) on the next lines.
                     pr_default.close(8);
                     // The smart cache entry for the table is marked updated before the status is
                     // checked. So it is flagged even when the insert is then rejected as a
                     // duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_COTIZACION_VEHICULO") ;
                     // Status 1 from the insert statement is treated as a duplicate primary key.
                     // The message carries the code DuplicatePrimaryKey, AnyError is set, and the
                     // success text is never stored.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // Both checks test the same AnyError value, so they pass or fail together.
                        // On success, the success message text and the code SuccessfullyAdded are
                        // kept in endTrnMsgTxt and endTrnMsgCod, and the caption is reset.
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0E0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert0E58 set AnyError. A generic GXM_unexp
                     // message is added on top of whatever that hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when CheckOptimisticConcurrency0E58 failed because the row was locked,
               // missing or changed. Load0E58 runs here instead of the insert.
               Load0E58( ) ;
            }
            // EndLevel0E58 runs after every path that passed validation, whether the insert
            // succeeded, failed, or was replaced by Load0E58.
            EndLevel0E58( ) ;
         }
         // Extended-table cursors are closed on every path except the unauthorized early return,
         // including validation failures.
         CloseExtendedTableCursors0E58( ) ;
      }

      /// <summary>
      /// Detects a row that another writer has changed since it was read. The Z-prefixed fields
      /// hold the values captured earlier, and statement 0 loads the current database values into
      /// the T000E2_ buffers, read at index 0. Any mismatch, or a missing row, sets AnyError with
      /// RecordWasChanged; a locked row sets it with RecordIsLocked.
      /// </summary>
      protected void CheckOptimisticConcurrency0E58( )
      {
         // Nothing is checked when IsIns() is true, so this method does no database work on the
         // insert path.
         if ( ! IsIns( ) )
         {
            // The row is looked up by tbCountry, VELRANEXGrupoID, OV_CodigoDealer and
            // OV_CodigoCotizacion, which is also the order statement 0 expects.
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion});
            // Status 103 means the row is locked. The method reports RecordIsLocked and returns
            // before any column comparison.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_COTIZACION_VEHICULO"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc is cleared on each call and collects whether any column differs. The
            // comparisons are split into groups of five, and each later group is evaluated only
            // while no difference has been found yet.
            Gx_longc = false;
            // Status 101 (no row returned) also sets Gx_longc, so a row that has disappeared is
            // reported as RecordWasChanged rather than as a separate error. Because of
            // short-circuiting, the buffers are not compared in this condition when the status is
            // 101.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z473OV_NombreEmpresa, T000E2_A473OV_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z474OV_NombreVELRANEX, T000E2_A474OV_NombreVELRANEX[0]) != 0 ) || ( StringUtil.StrCmp(Z475OV_Condicion, T000E2_A475OV_Condicion[0]) != 0 ) || ( StringUtil.StrCmp(Z476OV_Patente, T000E2_A476OV_Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z477OV_VIN, T000E2_A477OV_VIN[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z478OV_CodigoMarca, T000E2_A478OV_CodigoMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z479OV_NombreMarca, T000E2_A479OV_NombreMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z480OV_CodigoModelo, T000E2_A480OV_CodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z481OV_NombreModelo, T000E2_A481OV_NombreModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z482OV_Version, T000E2_A482OV_Version[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            // OV_ValorVenta is compared with plain != as a number. OV_FechaVenta is passed through
            // ResetTime on both sides, so two values that differ only in time of day count as
            // unchanged.
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z409OV_CodigoColor, T000E2_A409OV_CodigoColor[0]) != 0 ) || ( StringUtil.StrCmp(Z483OV_NombreColor, T000E2_A483OV_NombreColor[0]) != 0 ) || ( Z484OV_ValorVenta != T000E2_A484OV_ValorVenta[0] ) || ( DateTimeUtil.ResetTime(Z485OV_FechaVenta ) != DateTimeUtil.ResetTime( T000E2_A485OV_FechaVenta[0] ) ) || ( StringUtil.StrCmp(Z487OV_NombreCliente, T000E2_A487OV_NombreCliente[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            // OV_CodigoPostal is numeric and compared directly, while the name and address columns
            // use StringUtil.StrCmp.
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z488OV_PrimerApellido, T000E2_A488OV_PrimerApellido[0]) != 0 ) || ( StringUtil.StrCmp(Z489OV_SegundoApellido, T000E2_A489OV_SegundoApellido[0]) != 0 ) || ( StringUtil.StrCmp(Z413OV_NombreCompleto, T000E2_A413OV_NombreCompleto[0]) != 0 ) || ( StringUtil.StrCmp(Z490OV_DireccionCompleta, T000E2_A490OV_DireccionCompleta[0]) != 0 ) || ( Z491OV_CodigoPostal != T000E2_A491OV_CodigoPostal[0] ) ) )
            {
               Gx_longc = true;
            }
            // OV_Comuna is compared numerically, and the remaining location and landline columns
            // are compared as strings.
            if ( ! Gx_longc && ( ( Z492OV_Comuna != T000E2_A492OV_Comuna[0] ) || ( StringUtil.StrCmp(Z493OV_Localidad, T000E2_A493OV_Localidad[0]) != 0 ) || ( StringUtil.StrCmp(Z494OV_Provincia, T000E2_A494OV_Provincia[0]) != 0 ) || ( StringUtil.StrCmp(Z495OV_Pais, T000E2_A495OV_Pais[0]) != 0 ) || ( StringUtil.StrCmp(Z496OV_TelefonoFijoCliente, T000E2_A496OV_TelefonoFijoCliente[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            // OV_CargaFecha is compared date-only through ResetTime, in the same way as
            // OV_FechaVenta.
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z497OV_TelefonoMovilCliente, T000E2_A497OV_TelefonoMovilCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z498OV_EmailCliente, T000E2_A498OV_EmailCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z499OV_RutCliente, T000E2_A499OV_RutCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z500OV_AutorizacionTDP, T000E2_A500OV_AutorizacionTDP[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1194OV_CargaFecha ) != DateTimeUtil.ResetTime( T000E2_A1194OV_CargaFecha[0] ) ) ) )
            {
               Gx_longc = true;
            }
            // OV_CargaHora and OV_Homologado are tested in this final condition together with
            // Gx_longc. Any difference found anywhere enters the logging block.
            if ( Gx_longc || ( StringUtil.StrCmp(Z1195OV_CargaHora, T000E2_A1195OV_CargaHora[0]) != 0 ) || ( Z1196OV_Homologado != T000E2_A1196OV_Homologado[0] ) )
            {
               // Every column is compared again independently, so all differing columns get a log
               // entry, not only the first one that set Gx_longc. Each entry logs the column name,
               // then Old: with the snapshot value and Current: with the database value.
               if ( StringUtil.StrCmp(Z473OV_NombreEmpresa, T000E2_A473OV_NombreEmpresa[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z473OV_NombreEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A473OV_NombreEmpresa[0]);
               }
               if ( StringUtil.StrCmp(Z474OV_NombreVELRANEX, T000E2_A474OV_NombreVELRANEX[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreVELRANEX");
                  GXUtil.WriteLogRaw("Old: ",Z474OV_NombreVELRANEX);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A474OV_NombreVELRANEX[0]);
               }
               if ( StringUtil.StrCmp(Z475OV_Condicion, T000E2_A475OV_Condicion[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Condicion");
                  GXUtil.WriteLogRaw("Old: ",Z475OV_Condicion);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A475OV_Condicion[0]);
               }
               if ( StringUtil.StrCmp(Z476OV_Patente, T000E2_A476OV_Patente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Patente");
                  GXUtil.WriteLogRaw("Old: ",Z476OV_Patente);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A476OV_Patente[0]);
               }
               if ( StringUtil.StrCmp(Z477OV_VIN, T000E2_A477OV_VIN[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_VIN");
                  GXUtil.WriteLogRaw("Old: ",Z477OV_VIN);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A477OV_VIN[0]);
               }
               if ( StringUtil.StrCmp(Z478OV_CodigoMarca, T000E2_A478OV_CodigoMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_CodigoMarca");
                  GXUtil.WriteLogRaw("Old: ",Z478OV_CodigoMarca);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A478OV_CodigoMarca[0]);
               }
               if ( StringUtil.StrCmp(Z479OV_NombreMarca, T000E2_A479OV_NombreMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreMarca");
                  GXUtil.WriteLogRaw("Old: ",Z479OV_NombreMarca);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A479OV_NombreMarca[0]);
               }
               if ( StringUtil.StrCmp(Z480OV_CodigoModelo, T000E2_A480OV_CodigoModelo[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_CodigoModelo");
                  GXUtil.WriteLogRaw("Old: ",Z480OV_CodigoModelo);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A480OV_CodigoModelo[0]);
               }
               if ( StringUtil.StrCmp(Z481OV_NombreModelo, T000E2_A481OV_NombreModelo[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreModelo");
                  GXUtil.WriteLogRaw("Old: ",Z481OV_NombreModelo);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A481OV_NombreModelo[0]);
               }
               if ( StringUtil.StrCmp(Z482OV_Version, T000E2_A482OV_Version[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Version");
                  GXUtil.WriteLogRaw("Old: ",Z482OV_Version);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A482OV_Version[0]);
               }
               if ( StringUtil.StrCmp(Z409OV_CodigoColor, T000E2_A409OV_CodigoColor[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_CodigoColor");
                  GXUtil.WriteLogRaw("Old: ",Z409OV_CodigoColor);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A409OV_CodigoColor[0]);
               }
               if ( StringUtil.StrCmp(Z483OV_NombreColor, T000E2_A483OV_NombreColor[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreColor");
                  GXUtil.WriteLogRaw("Old: ",Z483OV_NombreColor);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A483OV_NombreColor[0]);
               }
               // Numeric and date columns are logged with the same Old/Current pair as string
               // columns. Only the comparison operator differs.
               if ( Z484OV_ValorVenta != T000E2_A484OV_ValorVenta[0] )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_ValorVenta");
                  GXUtil.WriteLogRaw("Old: ",Z484OV_ValorVenta);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A484OV_ValorVenta[0]);
               }
               // The date check here uses ResetTime exactly as in the detection condition, so the
               // log lists the same columns the detection treated as changed.
               if ( DateTimeUtil.ResetTime(Z485OV_FechaVenta) != DateTimeUtil.ResetTime( T000E2_A485OV_FechaVenta[0] ) )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_FechaVenta");
                  GXUtil.WriteLogRaw("Old: ",Z485OV_FechaVenta);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A485OV_FechaVenta[0]);
               }
               if ( StringUtil.StrCmp(Z487OV_NombreCliente, T000E2_A487OV_NombreCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreCliente");
                  GXUtil.WriteLogRaw("Old: ",Z487OV_NombreCliente);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A487OV_NombreCliente[0]);
               }
               if ( StringUtil.StrCmp(Z488OV_PrimerApellido, T000E2_A488OV_PrimerApellido[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_PrimerApellido");
                  GXUtil.WriteLogRaw("Old: ",Z488OV_PrimerApellido);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A488OV_PrimerApellido[0]);
               }
               if ( StringUtil.StrCmp(Z489OV_SegundoApellido, T000E2_A489OV_SegundoApellido[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_SegundoApellido");
                  GXUtil.WriteLogRaw("Old: ",Z489OV_SegundoApellido);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A489OV_SegundoApellido[0]);
               }
               if ( StringUtil.StrCmp(Z413OV_NombreCompleto, T000E2_A413OV_NombreCompleto[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_NombreCompleto");
                  GXUtil.WriteLogRaw("Old: ",Z413OV_NombreCompleto);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A413OV_NombreCompleto[0]);
               }
               if ( StringUtil.StrCmp(Z490OV_DireccionCompleta, T000E2_A490OV_DireccionCompleta[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_DireccionCompleta");
                  GXUtil.WriteLogRaw("Old: ",Z490OV_DireccionCompleta);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A490OV_DireccionCompleta[0]);
               }
               if ( Z491OV_CodigoPostal != T000E2_A491OV_CodigoPostal[0] )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_CodigoPostal");
                  GXUtil.WriteLogRaw("Old: ",Z491OV_CodigoPostal);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A491OV_CodigoPostal[0]);
               }
               if ( Z492OV_Comuna != T000E2_A492OV_Comuna[0] )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Comuna");
                  GXUtil.WriteLogRaw("Old: ",Z492OV_Comuna);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A492OV_Comuna[0]);
               }
               if ( StringUtil.StrCmp(Z493OV_Localidad, T000E2_A493OV_Localidad[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Localidad");
                  GXUtil.WriteLogRaw("Old: ",Z493OV_Localidad);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A493OV_Localidad[0]);
               }
               if ( StringUtil.StrCmp(Z494OV_Provincia, T000E2_A494OV_Provincia[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Provincia");
                  GXUtil.WriteLogRaw("Old: ",Z494OV_Provincia);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A494OV_Provincia[0]);
               }
               if ( StringUtil.StrCmp(Z495OV_Pais, T000E2_A495OV_Pais[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Pais");
                  GXUtil.WriteLogRaw("Old: ",Z495OV_Pais);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A495OV_Pais[0]);
               }
               if ( StringUtil.StrCmp(Z496OV_TelefonoFijoCliente, T000E2_A496OV_TelefonoFijoCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_TelefonoFijoCliente");
                  GXUtil.WriteLogRaw("Old: ",Z496OV_TelefonoFijoCliente);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A496OV_TelefonoFijoCliente[0]);
               }
               if ( StringUtil.StrCmp(Z497OV_TelefonoMovilCliente, T000E2_A497OV_TelefonoMovilCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_TelefonoMovilCliente");
                  GXUtil.WriteLogRaw("Old: ",Z497OV_TelefonoMovilCliente);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A497OV_TelefonoMovilCliente[0]);
               }
               if ( StringUtil.StrCmp(Z498OV_EmailCliente, T000E2_A498OV_EmailCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_EmailCliente");
                  GXUtil.WriteLogRaw("Old: ",Z498OV_EmailCliente);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A498OV_EmailCliente[0]);
               }
               if ( StringUtil.StrCmp(Z499OV_RutCliente, T000E2_A499OV_RutCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_RutCliente");
                  GXUtil.WriteLogRaw("Old: ",Z499OV_RutCliente);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A499OV_RutCliente[0]);
               }
               if ( StringUtil.StrCmp(Z500OV_AutorizacionTDP, T000E2_A500OV_AutorizacionTDP[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_AutorizacionTDP");
                  GXUtil.WriteLogRaw("Old: ",Z500OV_AutorizacionTDP);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A500OV_AutorizacionTDP[0]);
               }
               // OV_CargaFecha is again compared date-only. The raw values, including any time
               // part, are still what gets written to the log.
               if ( DateTimeUtil.ResetTime(Z1194OV_CargaFecha) != DateTimeUtil.ResetTime( T000E2_A1194OV_CargaFecha[0] ) )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_CargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1194OV_CargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A1194OV_CargaFecha[0]);
               }
               if ( StringUtil.StrCmp(Z1195OV_CargaHora, T000E2_A1195OV_CargaHora[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_CargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1195OV_CargaHora);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A1195OV_CargaHora[0]);
               }
               // OV_Homologado is compared with != and logged like the others. It is the last
               // column in the list, matching its position in the insert parameters.
               if ( Z1196OV_Homologado != T000E2_A1196OV_Homologado[0] )
               {
                  GXUtil.WriteLog("renretia_cotizacion_vehiculo:[seudo value changed for attri]"+"OV_Homologado");
                  GXUtil.WriteLogRaw("Old: ",Z1196OV_Homologado);
                  GXUtil.WriteLogRaw("Current: ",T000E2_A1196OV_Homologado[0]);
               }
               // After logging, a single RecordWasChanged message naming the table is added, and
               // AnyError is set. The early return leaves the mismatch for the caller, which in
               // Insert0E58 then calls Load0E58.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_COTIZACION_VEHICULO"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }
   }

}
