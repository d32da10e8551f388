/*
 * Detects, before an existing GARNEREN row is updated, whether the stored row is locked or has
 * changed since the form read it. The check rereads the row through cursor 12 using the composite
 * key, then compares each Z-prefixed snapshot field with the matching column buffer that the
 * cursor fills, T000G14_...[0]. Any mismatch sets the shared flag Gx_longc. When the flag is set,
 * every differing column is logged with its old and current value, a record-changed message is
 * queued, and AnyError is set to 1. Text columns are compared with StringUtil.StrCmp, numbers with
 * !=, and dates only by day through DateTimeUtil.ResetTime.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class garneren : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Optimistic concurrency check run before an existing GARNEREN row is saved. The key is
      /// the seven-part composite key passed to cursor 12. On exit, AnyError is 1 if the row is
      /// locked, missing, or differs in any tracked column from the values read when the form was
      /// loaded.
      /// </summary>
      protected void CheckOptimisticConcurrency0G103( )
      {
         // Inserts skip the whole check because a new row has no stored version to compare with.
         // On insert nothing is read, logged or flagged, and AnyError is left as it was.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000G14 */
            pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
            // getStatus(12) reports on the execute just above, so the status must be read before
            // anything else runs on cursor 12. The seven key values are passed in this order:
            // tbCountry, VELRANEXGrupoID, VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero,
            // INT_Rut. Status 103 ends the check at once with the lock message, before any column
            // is compared or logged.
            if ( (pr_default.getStatus(12) == 103) )
            {
               // The message is built from the GXM_lock resource with the table name as its only
               // argument and is tagged RecordIsLocked. The changed-row message at the end is
               // built the same way with a different resource and tag.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GARNEREN"}), "RecordIsLocked", 1, "");
               // AnyError is the only result this method reports, since it returns void. Setting
               // it to 1 before returning is what makes a locked row fail the save.
               AnyError = 1;
               return  ;
            }
            // Gx_longc is a shared field, not a local, so it is cleared on every call. Without
            // this reset a mismatch from an earlier save would carry into this one. After a failed
            // check it stays true until the next call clears it.
            Gx_longc = false;
            // Status 101 sets the flag on its own without any column differing, so that status
            // produces the changed-row message rather than the lock message. The seven key columns
            // are never compared here because they are the values used to select the row. Any
            // nonzero StrCmp result counts as a change.
            if ( (pr_default.getStatus(12) == 101) || StringUtil.StrCmp(Z960INT_VELRANEXNombre, T000G14_A960INT_VELRANEXNombre[0]) != 0 || StringUtil.StrCmp(Z962INT_VELRANEXEmpresa, T000G14_A962INT_VELRANEXEmpresa[0]) != 0 || StringUtil.StrCmp(Z417INT_Nombres, T000G14_A417INT_Nombres[0]) != 0 || StringUtil.StrCmp(Z546INT_ClienteNORA, T000G14_A546INT_ClienteNORA[0]) != 0 || StringUtil.StrCmp(Z418INT_Apellidos, T000G14_A418INT_Apellidos[0]) != 0 )
            {
               // Each group can only set Gx_longc to true and never back to false. The flag
               // therefore ends true if any tested column differs in any group.
               Gx_longc = true;
            }
            // This group and the ten after it each test five more columns. Together the eleven
            // groups cover 55 columns, which are the same columns, in the same order, that the
            // logging block below reports.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z419INT_NombreEmpresa, T000G14_A419INT_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z577INT_Giro, T000G14_A577INT_Giro[0]) != 0 ) || ( StringUtil.StrCmp(Z420INT_Correo, T000G14_A420INT_Correo[0]) != 0 ) || ( StringUtil.StrCmp(Z421INT_TelefonoFijo, T000G14_A421INT_TelefonoFijo[0]) != 0 ) || ( StringUtil.StrCmp(Z422INT_TelefonoCelular, T000G14_A422INT_TelefonoCelular[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // All five comparisons here are StrCmp checks on text columns. A difference in any one
            // of them sets the flag.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z423INT_DireccionCompleta, T000G14_A423INT_DireccionCompleta[0]) != 0 ) || ( StringUtil.StrCmp(Z817INT_Tratamiento, T000G14_A817INT_Tratamiento[0]) != 0 ) || ( StringUtil.StrCmp(Z424INT_Comuna, T000G14_A424INT_Comuna[0]) != 0 ) || ( StringUtil.StrCmp(Z425INT_Ciudad, T000G14_A425INT_Ciudad[0]) != 0 ) || ( StringUtil.StrCmp(Z426INT_VIN, T000G14_A426INT_VIN[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // For date columns, ResetTime drops the time part on both sides before comparing. A
            // snapshot of 10:00 and a stored value of 17:30 on the same day therefore count as
            // equal, and only a different day counts as a change.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z1201INT_TGT_Marca, T000G14_A1201INT_TGT_Marca[0]) != 0 ) || ( StringUtil.StrCmp(Z1202INT_TGT_Modelo, T000G14_A1202INT_TGT_Modelo[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z1203INT_TGT_AaK ) != DateTimeUtil.ResetTime(T000G14_A1203INT_TGT_AaK[0] )) || ( StringUtil.StrCmp(Z1204INT_TGT_Version, T000G14_A1204INT_TGT_Version[0]) != 0 ) || ( StringUtil.StrCmp(Z1205INT_TGT_Color, T000G14_A1205INT_TGT_Color[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // All five columns in this group are text and are compared with StrCmp.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z1206INT_TGT_Motor, T000G14_A1206INT_TGT_Motor[0]) != 0 ) || ( StringUtil.StrCmp(Z1207INT_TGT_VFABFAB, T000G14_A1207INT_TGT_VFABFAB[0]) != 0 ) || ( StringUtil.StrCmp(Z1208INT_TGT_Comision, T000G14_A1208INT_TGT_Comision[0]) != 0 ) || ( StringUtil.StrCmp(Z1209INT_TGT_ModeloDesc, T000G14_A1209INT_TGT_ModeloDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z1210INT_TGT_Grupo, T000G14_A1210INT_TGT_Grupo[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // INT_Kilometraje and INT_AnoAaK are compared by value with !=, so any numeric
            // difference counts. For example, 120000 against 120001 sets the flag.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z1211INT_TGT_ColorExt, T000G14_A1211INT_TGT_ColorExt[0]) != 0 ) || ( StringUtil.StrCmp(Z427INT_Patente, T000G14_A427INT_Patente[0]) != 0 ) || ( Z428INT_Kilometraje != T000G14_A428INT_Kilometraje[0] ) || ( StringUtil.StrCmp(Z429INT_CodigoMarca, T000G14_A429INT_CodigoMarca[0]) != 0 ) || ( Z430INT_AnoAaK != T000G14_A430INT_AnoAaK[0] ) )
            {
               Gx_longc = true;
            }
            // This group mixes the comparison kinds. It uses text for the model code and version,
            // the day-only rule for INT_FechaCreacion, and exact numeric equality for
            // INT_TotalInsumosPanol and INT_SIICodigo.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z431INT_CodigoModelo, T000G14_A431INT_CodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z432INT_Version, T000G14_A432INT_Version[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z433INT_FechaCreacion ) != DateTimeUtil.ResetTime(T000G14_A433INT_FechaCreacion[0] )) || ( Z442INT_TotalInsumosPanol != T000G14_A442INT_TotalInsumosPanol[0] ) || ( Z547INT_SIICodigo != T000G14_A547INT_SIICodigo[0] ) )
            {
               Gx_longc = true;
            }
            // INT_SIIFolio is matched exactly by value and INT_SIIFecha only by day. The three OT
            // text columns use StrCmp.
            if ( ( ! Gx_longc ) && ( Z548INT_SIIFolio != T000G14_A548INT_SIIFolio[0] ) || ( DateTimeUtil.ResetTime(Z961INT_SIIFecha ) != DateTimeUtil.ResetTime(T000G14_A961INT_SIIFecha[0] )) || ( StringUtil.StrCmp(Z444INT_OT_Tipo, T000G14_A444INT_OT_Tipo[0]) != 0 ) || ( StringUtil.StrCmp(Z581INT_OT_TipoHomologado, T000G14_A581INT_OT_TipoHomologado[0]) != 0 ) || ( StringUtil.StrCmp(Z435INT_OT_NombreAsesor, T000G14_A435INT_OT_NombreAsesor[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // INT_OT_FechaCierre uses the day-only rule. The three totals must match exactly, with
            // no tolerance.
            if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z436INT_OT_NombreTecnico, T000G14_A436INT_OT_NombreTecnico[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z437INT_OT_FechaCierre ) != DateTimeUtil.ResetTime(T000G14_A437INT_OT_FechaCierre[0] )) || ( Z945INT_TotalMO != T000G14_A945INT_TotalMO[0] ) || ( Z946INT_TotalRepuesto != T000G14_A946INT_TotalRepuesto[0] ) || ( Z947INT_TotalLubricante != T000G14_A947INT_TotalLubricante[0] ) )
            {
               Gx_longc = true;
            }
            // Every column in this group is numeric and compared with !=, so even the smallest
            // difference in a total sets the flag.
            if ( ( ! Gx_longc ) && ( Z948INT_TotalAdicional != T000G14_A948INT_TotalAdicional[0] ) || ( Z949INT_TotalDescuento != T000G14_A949INT_TotalDescuento[0] ) || ( Z964INT_TotalNeto != T000G14_A964INT_TotalNeto[0] ) || ( Z965INT_TotalBruto != T000G14_A965INT_TotalBruto[0] ) || ( Z967INT_POSTCarAdvisor != T000G14_A967INT_POSTCarAdvisor[0] ) )
            {
               Gx_longc = true;
            }
            // INT_UploadFecha is compared only by day, while INT_UploadHora is a separate text
            // column. A change of upload time is therefore caught through the INT_UploadHora text
            // and not through the date.
            if ( ( ! Gx_longc ) && ( DateTimeUtil.ResetTime(Z993INT_UploadFecha ) != DateTimeUtil.ResetTime(T000G14_A993INT_UploadFecha[0] )) || ( StringUtil.StrCmp(Z994INT_UploadHora, T000G14_A994INT_UploadHora[0]) != 0 ) || ( StringUtil.StrCmp(Z1197INT_SeccionBase, T000G14_A1197INT_SeccionBase[0]) != 0 ) || ( StringUtil.StrCmp(Z1198INT_TipoFacturacion, T000G14_A1198INT_TipoFacturacion[0]) != 0 ) || ( Z989OTDestinosID != T000G14_A989OTDestinosID[0] ) )
            {
               Gx_longc = true;
            }
            // When the flag is clear, the method ends without touching AnyError, so a clean check
            // leaves AnyError at whatever value it had on entry.
            if ( Gx_longc )
            {
               // The logging block repeats each comparison column by column instead of reusing the
               // group results. This is what lets every differing column get its own log entry,
               // while equal columns write nothing.
               if ( StringUtil.StrCmp(Z960INT_VELRANEXNombre, T000G14_A960INT_VELRANEXNombre[0]) != 0 )
               {
                  // Each entry is three writes. WriteLog records a fixed prefix joined to the
                  // attribute name. WriteLogRaw then records the snapshot value labelled Old and
                  // the value just read from the database labelled Current.
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_VELRANEXNombre");
                  GXUtil.WriteLogRaw("Old: ",Z960INT_VELRANEXNombre);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A960INT_VELRANEXNombre[0]);
               }
               // Entries follow the same column order as the group tests. A log with several
               // entries therefore lists the changed columns in that fixed order.
               if ( StringUtil.StrCmp(Z962INT_VELRANEXEmpresa, T000G14_A962INT_VELRANEXEmpresa[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_VELRANEXEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z962INT_VELRANEXEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A962INT_VELRANEXEmpresa[0]);
               }
               if ( StringUtil.StrCmp(Z417INT_Nombres, T000G14_A417INT_Nombres[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Nombres");
                  GXUtil.WriteLogRaw("Old: ",Z417INT_Nombres);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A417INT_Nombres[0]);
               }
               if ( StringUtil.StrCmp(Z546INT_ClienteNORA, T000G14_A546INT_ClienteNORA[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_ClienteNORA");
                  GXUtil.WriteLogRaw("Old: ",Z546INT_ClienteNORA);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A546INT_ClienteNORA[0]);
               }
               if ( StringUtil.StrCmp(Z418INT_Apellidos, T000G14_A418INT_Apellidos[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Apellidos");
                  GXUtil.WriteLogRaw("Old: ",Z418INT_Apellidos);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A418INT_Apellidos[0]);
               }
               if ( StringUtil.StrCmp(Z419INT_NombreEmpresa, T000G14_A419INT_NombreEmpresa[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_NombreEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z419INT_NombreEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A419INT_NombreEmpresa[0]);
               }
               if ( StringUtil.StrCmp(Z577INT_Giro, T000G14_A577INT_Giro[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Giro");
                  GXUtil.WriteLogRaw("Old: ",Z577INT_Giro);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A577INT_Giro[0]);
               }
               if ( StringUtil.StrCmp(Z420INT_Correo, T000G14_A420INT_Correo[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Correo");
                  GXUtil.WriteLogRaw("Old: ",Z420INT_Correo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A420INT_Correo[0]);
               }
               if ( StringUtil.StrCmp(Z421INT_TelefonoFijo, T000G14_A421INT_TelefonoFijo[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TelefonoFijo");
                  GXUtil.WriteLogRaw("Old: ",Z421INT_TelefonoFijo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A421INT_TelefonoFijo[0]);
               }
               if ( StringUtil.StrCmp(Z422INT_TelefonoCelular, T000G14_A422INT_TelefonoCelular[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TelefonoCelular");
                  GXUtil.WriteLogRaw("Old: ",Z422INT_TelefonoCelular);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A422INT_TelefonoCelular[0]);
               }
               if ( StringUtil.StrCmp(Z423INT_DireccionCompleta, T000G14_A423INT_DireccionCompleta[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_DireccionCompleta");
                  GXUtil.WriteLogRaw("Old: ",Z423INT_DireccionCompleta);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A423INT_DireccionCompleta[0]);
               }
               if ( StringUtil.StrCmp(Z817INT_Tratamiento, T000G14_A817INT_Tratamiento[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Tratamiento");
                  GXUtil.WriteLogRaw("Old: ",Z817INT_Tratamiento);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A817INT_Tratamiento[0]);
               }
               if ( StringUtil.StrCmp(Z424INT_Comuna, T000G14_A424INT_Comuna[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Comuna");
                  GXUtil.WriteLogRaw("Old: ",Z424INT_Comuna);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A424INT_Comuna[0]);
               }
               if ( StringUtil.StrCmp(Z425INT_Ciudad, T000G14_A425INT_Ciudad[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Ciudad");
                  GXUtil.WriteLogRaw("Old: ",Z425INT_Ciudad);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A425INT_Ciudad[0]);
               }
               if ( StringUtil.StrCmp(Z426INT_VIN, T000G14_A426INT_VIN[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_VIN");
                  GXUtil.WriteLogRaw("Old: ",Z426INT_VIN);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A426INT_VIN[0]);
               }
               if ( StringUtil.StrCmp(Z1201INT_TGT_Marca, T000G14_A1201INT_TGT_Marca[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Marca");
                  GXUtil.WriteLogRaw("Old: ",Z1201INT_TGT_Marca);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1201INT_TGT_Marca[0]);
               }
               if ( StringUtil.StrCmp(Z1202INT_TGT_Modelo, T000G14_A1202INT_TGT_Modelo[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Modelo");
                  GXUtil.WriteLogRaw("Old: ",Z1202INT_TGT_Modelo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1202INT_TGT_Modelo[0]);
               }
               // The test uses the same day-only rule as the group check, but the logged Old and
               // Current values keep their time part. An entry is written only when the days
               // differ, so identical days with different times never reach the log.
               if ( DateTimeUtil.ResetTime(Z1203INT_TGT_AaK ) != DateTimeUtil.ResetTime(T000G14_A1203INT_TGT_AaK[0] ) )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_AaK");
                  GXUtil.WriteLogRaw("Old: ",Z1203INT_TGT_AaK);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1203INT_TGT_AaK[0]);
               }
               if ( StringUtil.StrCmp(Z1204INT_TGT_Version, T000G14_A1204INT_TGT_Version[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Version");
                  GXUtil.WriteLogRaw("Old: ",Z1204INT_TGT_Version);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1204INT_TGT_Version[0]);
               }
               if ( StringUtil.StrCmp(Z1205INT_TGT_Color, T000G14_A1205INT_TGT_Color[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Color");
                  GXUtil.WriteLogRaw("Old: ",Z1205INT_TGT_Color);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1205INT_TGT_Color[0]);
               }
               if ( StringUtil.StrCmp(Z1206INT_TGT_Motor, T000G14_A1206INT_TGT_Motor[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Motor");
                  GXUtil.WriteLogRaw("Old: ",Z1206INT_TGT_Motor);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1206INT_TGT_Motor[0]);
               }
               if ( StringUtil.StrCmp(Z1207INT_TGT_VFABFAB, T000G14_A1207INT_TGT_VFABFAB[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_VFABFAB");
                  GXUtil.WriteLogRaw("Old: ",Z1207INT_TGT_VFABFAB);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1207INT_TGT_VFABFAB[0]);
               }
               if ( StringUtil.StrCmp(Z1208INT_TGT_Comision, T000G14_A1208INT_TGT_Comision[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Comision");
                  GXUtil.WriteLogRaw("Old: ",Z1208INT_TGT_Comision);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1208INT_TGT_Comision[0]);
               }
               if ( StringUtil.StrCmp(Z1209INT_TGT_ModeloDesc, T000G14_A1209INT_TGT_ModeloDesc[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_ModeloDesc");
                  GXUtil.WriteLogRaw("Old: ",Z1209INT_TGT_ModeloDesc);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1209INT_TGT_ModeloDesc[0]);
               }
               if ( StringUtil.StrCmp(Z1210INT_TGT_Grupo, T000G14_A1210INT_TGT_Grupo[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_Grupo");
                  GXUtil.WriteLogRaw("Old: ",Z1210INT_TGT_Grupo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1210INT_TGT_Grupo[0]);
               }
               if ( StringUtil.StrCmp(Z1211INT_TGT_ColorExt, T000G14_A1211INT_TGT_ColorExt[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TGT_ColorExt");
                  GXUtil.WriteLogRaw("Old: ",Z1211INT_TGT_ColorExt);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1211INT_TGT_ColorExt[0]);
               }
               if ( StringUtil.StrCmp(Z427INT_Patente, T000G14_A427INT_Patente[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Patente");
                  GXUtil.WriteLogRaw("Old: ",Z427INT_Patente);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A427INT_Patente[0]);
               }
               // Numeric columns are logged only when the values are unequal. Both values go to
               // WriteLogRaw as they are, without formatting.
               if ( Z428INT_Kilometraje != T000G14_A428INT_Kilometraje[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Kilometraje");
                  GXUtil.WriteLogRaw("Old: ",Z428INT_Kilometraje);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A428INT_Kilometraje[0]);
               }
               if ( StringUtil.StrCmp(Z429INT_CodigoMarca, T000G14_A429INT_CodigoMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_CodigoMarca");
                  GXUtil.WriteLogRaw("Old: ",Z429INT_CodigoMarca);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A429INT_CodigoMarca[0]);
               }
               if ( Z430INT_AnoAaK != T000G14_A430INT_AnoAaK[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_AnoAaK");
                  GXUtil.WriteLogRaw("Old: ",Z430INT_AnoAaK);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A430INT_AnoAaK[0]);
               }
               if ( StringUtil.StrCmp(Z431INT_CodigoModelo, T000G14_A431INT_CodigoModelo[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_CodigoModelo");
                  GXUtil.WriteLogRaw("Old: ",Z431INT_CodigoModelo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A431INT_CodigoModelo[0]);
               }
               if ( StringUtil.StrCmp(Z432INT_Version, T000G14_A432INT_Version[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_Version");
                  GXUtil.WriteLogRaw("Old: ",Z432INT_Version);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A432INT_Version[0]);
               }
               // INT_FechaCreacion follows the day-only rule, like the other date columns.
               if ( DateTimeUtil.ResetTime(Z433INT_FechaCreacion ) != DateTimeUtil.ResetTime(T000G14_A433INT_FechaCreacion[0] ) )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_FechaCreacion");
                  GXUtil.WriteLogRaw("Old: ",Z433INT_FechaCreacion);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A433INT_FechaCreacion[0]);
               }
               if ( Z442INT_TotalInsumosPanol != T000G14_A442INT_TotalInsumosPanol[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalInsumosPanol");
                  GXUtil.WriteLogRaw("Old: ",Z442INT_TotalInsumosPanol);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A442INT_TotalInsumosPanol[0]);
               }
               if ( Z547INT_SIICodigo != T000G14_A547INT_SIICodigo[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_SIICodigo");
                  GXUtil.WriteLogRaw("Old: ",Z547INT_SIICodigo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A547INT_SIICodigo[0]);
               }
               if ( Z548INT_SIIFolio != T000G14_A548INT_SIIFolio[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_SIIFolio");
                  GXUtil.WriteLogRaw("Old: ",Z548INT_SIIFolio);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A548INT_SIIFolio[0]);
               }
               // INT_SIIFecha follows the same day-only rule. A change of time alone on the same
               // day is neither flagged nor logged.
               if ( DateTimeUtil.ResetTime(Z961INT_SIIFecha ) != DateTimeUtil.ResetTime(T000G14_A961INT_SIIFecha[0] ) )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_SIIFecha");
                  GXUtil.WriteLogRaw("Old: ",Z961INT_SIIFecha);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A961INT_SIIFecha[0]);
               }
               if ( StringUtil.StrCmp(Z444INT_OT_Tipo, T000G14_A444INT_OT_Tipo[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_OT_Tipo");
                  GXUtil.WriteLogRaw("Old: ",Z444INT_OT_Tipo);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A444INT_OT_Tipo[0]);
               }
               if ( StringUtil.StrCmp(Z581INT_OT_TipoHomologado, T000G14_A581INT_OT_TipoHomologado[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_OT_TipoHomologado");
                  GXUtil.WriteLogRaw("Old: ",Z581INT_OT_TipoHomologado);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A581INT_OT_TipoHomologado[0]);
               }
               if ( StringUtil.StrCmp(Z435INT_OT_NombreAsesor, T000G14_A435INT_OT_NombreAsesor[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_OT_NombreAsesor");
                  GXUtil.WriteLogRaw("Old: ",Z435INT_OT_NombreAsesor);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A435INT_OT_NombreAsesor[0]);
               }
               if ( StringUtil.StrCmp(Z436INT_OT_NombreTecnico, T000G14_A436INT_OT_NombreTecnico[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_OT_NombreTecnico");
                  GXUtil.WriteLogRaw("Old: ",Z436INT_OT_NombreTecnico);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A436INT_OT_NombreTecnico[0]);
               }
               if ( DateTimeUtil.ResetTime(Z437INT_OT_FechaCierre ) != DateTimeUtil.ResetTime(T000G14_A437INT_OT_FechaCierre[0] ) )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_OT_FechaCierre");
                  GXUtil.WriteLogRaw("Old: ",Z437INT_OT_FechaCierre);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A437INT_OT_FechaCierre[0]);
               }
               if ( Z945INT_TotalMO != T000G14_A945INT_TotalMO[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalMO");
                  GXUtil.WriteLogRaw("Old: ",Z945INT_TotalMO);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A945INT_TotalMO[0]);
               }
               if ( Z946INT_TotalRepuesto != T000G14_A946INT_TotalRepuesto[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalRepuesto");
                  GXUtil.WriteLogRaw("Old: ",Z946INT_TotalRepuesto);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A946INT_TotalRepuesto[0]);
               }
               if ( Z947INT_TotalLubricante != T000G14_A947INT_TotalLubricante[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalLubricante");
                  GXUtil.WriteLogRaw("Old: ",Z947INT_TotalLubricante);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A947INT_TotalLubricante[0]);
               }
               if ( Z948INT_TotalAdicional != T000G14_A948INT_TotalAdicional[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalAdicional");
                  GXUtil.WriteLogRaw("Old: ",Z948INT_TotalAdicional);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A948INT_TotalAdicional[0]);
               }
               if ( Z949INT_TotalDescuento != T000G14_A949INT_TotalDescuento[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalDescuento");
                  GXUtil.WriteLogRaw("Old: ",Z949INT_TotalDescuento);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A949INT_TotalDescuento[0]);
               }
               if ( Z964INT_TotalNeto != T000G14_A964INT_TotalNeto[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalNeto");
                  GXUtil.WriteLogRaw("Old: ",Z964INT_TotalNeto);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A964INT_TotalNeto[0]);
               }
               if ( Z965INT_TotalBruto != T000G14_A965INT_TotalBruto[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TotalBruto");
                  GXUtil.WriteLogRaw("Old: ",Z965INT_TotalBruto);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A965INT_TotalBruto[0]);
               }
               if ( Z967INT_POSTCarAdvisor != T000G14_A967INT_POSTCarAdvisor[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_POSTCarAdvisor");
                  GXUtil.WriteLogRaw("Old: ",Z967INT_POSTCarAdvisor);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A967INT_POSTCarAdvisor[0]);
               }
               if ( DateTimeUtil.ResetTime(Z993INT_UploadFecha ) != DateTimeUtil.ResetTime(T000G14_A993INT_UploadFecha[0] ) )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_UploadFecha");
                  GXUtil.WriteLogRaw("Old: ",Z993INT_UploadFecha);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A993INT_UploadFecha[0]);
               }
               // INT_UploadHora is text, so it is checked with StrCmp. It is independent of the
               // date-only INT_UploadFecha check above it.
               if ( StringUtil.StrCmp(Z994INT_UploadHora, T000G14_A994INT_UploadHora[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_UploadHora");
                  GXUtil.WriteLogRaw("Old: ",Z994INT_UploadHora);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A994INT_UploadHora[0]);
               }
               if ( StringUtil.StrCmp(Z1197INT_SeccionBase, T000G14_A1197INT_SeccionBase[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_SeccionBase");
                  GXUtil.WriteLogRaw("Old: ",Z1197INT_SeccionBase);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1197INT_SeccionBase[0]);
               }
               if ( StringUtil.StrCmp(Z1198INT_TipoFacturacion, T000G14_A1198INT_TipoFacturacion[0]) != 0 )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"INT_TipoFacturacion");
                  GXUtil.WriteLogRaw("Old: ",Z1198INT_TipoFacturacion);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A1198INT_TipoFacturacion[0]);
               }
               // OTDestinosID is the last of the 55 columns and the only ID-like column compared.
               // It is matched by value with !=.
               if ( Z989OTDestinosID != T000G14_A989OTDestinosID[0] )
               {
                  GXUtil.WriteLog("garneren:[seudo value changed for attri]"+"OTDestinosID");
                  GXUtil.WriteLogRaw("Old: ",Z989OTDestinosID);
                  GXUtil.WriteLogRaw("Current: ",T000G14_A989OTDestinosID[0]);
               }
               // The message is queued only after every differing column has been logged. It names
               // the table but not the column, so the log is the only place that records which
               // columns changed and to what.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"GARNEREN"}), "RecordWasChanged", 1, "");
               // The save fails through AnyError in the same way as the lock case. The message
               // tag, RecordWasChanged instead of RecordIsLocked, is what tells the two outcomes
               // apart.
               AnyError = 1;
               return  ;
            }
         }
      }

   }

}
