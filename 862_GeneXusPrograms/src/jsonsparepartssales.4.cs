/*
 * Checks for conflicting edits and inserts one JsonSparePartsSales row. The concurrency check
 * rereads the row by its four key values through statement 0. It compares each stored attribute
 * with the Z-prefixed values, which it logs as "Old". It reports a lock or a changed record
 * through GX_msglist and AnyError. The insert path runs authorization, validation, the concurrency
 * check, confirmation and pre-insert steps in order, each gated on AnyError still being 0, then
 * writes the A-prefixed values with their n-prefixed null flags through statement 8. AnyError, the
 * pr_default statement statuses and the end-of-transaction message fields are the state these
 * methods share with the class's other members.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class jsonsparepartssales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
     /// <summary>
     /// Compares the values this form last held (Z fields) against the row as it now stands (T00052
     /// buffers), so an update made by another session is not silently overwritten. The outcome is
     /// signalled only through AnyError and GX_msglist; callers must test AnyError afterwards.
     /// </summary>
     protected void CheckOptimisticConcurrency0523( )
       {
          // When IsIns reports insert mode there is no stored row to compare against, so the whole
          // check is skipped and AnyError is left as it was.
          if ( ! IsIns( ) )
          {
             // Statement 0 is keyed by country, group, branch id and record id, in that order. It
             // fills the T00052_* single-element buffers read below, and index 0 is the only slot
             // used.
             pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId});
             // Status 103 is answered with the record-locked message and an immediate return, so
             // no field comparison or change logging happens for a locked row.
             if ( (pr_default.getStatus(0) == 103) )
             {
                // The entity name is passed as the message argument, and "RecordIsLocked" is the
                // code callers can match on.
                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonSparePartsSales"}), "RecordIsLocked", 1, "");
                AnyError = 1;
                return  ;
             }
             // Gx_longc accumulates "something differs" across the grouped comparisons below; it
             // only ever goes from false to true within this method.
             Gx_longc = false;
             // Status 101 is treated exactly like a field mismatch. Date attributes go through
             // ResetTime, so only the day is compared: two values on the same day but at different
             // times count as equal.
             if ( (pr_default.getStatus(0) == 101) || DateTimeUtil.ResetTime ( Z321SPSvtaProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00052_A321SPSvtaProcesoFechaEnvio[0] ) || Z155SPSvtaEmpresaId != T00052_A155SPSvtaEmpresaId[0] || StringUtil.StrCmp(Z156SPSvtaEmpresa, T00052_A156SPSvtaEmpresa[0]) != 0 || StringUtil.StrCmp(Z157SPSvtaSucursal, T00052_A157SPSvtaSucursal[0]) != 0 || StringUtil.StrCmp(Z158SPSvtaSucursalComuna, T00052_A158SPSvtaSucursalComuna[0]) != 0 )
             {
                Gx_longc = true;
             }
             // Because && binds tighter than ||, each group reads as (!Gx_longc && first test) ||
             // the remaining tests. Once the flag is set, only the first test per group is
             // skipped. The flag can only be set to true again, so the result does not change.
             if ( ! Gx_longc && ( Z159SPSvtaMontoTotal != T00052_A159SPSvtaMontoTotal[0] ) || ( StringUtil.StrCmp(Z160SPSvtaTipoDocumento, T00052_A160SPSvtaTipoDocumento[0]) != 0 ) || ( Z161SPSvtaNumeroDocumento != T00052_A161SPSvtaNumeroDocumento[0] ) || ( DateTimeUtil.ResetTime ( Z162SPSvtaFechaFacturacion ) != DateTimeUtil.ResetTime ( T00052_A162SPSvtaFechaFacturacion[0] ) ) || ( Z163SPSvtaClienteRut != T00052_A163SPSvtaClienteRut[0] ) )
             {
                Gx_longc = true;
             }
             if ( ! Gx_longc && ( StringUtil.StrCmp(Z164SPSvtaClienteRutDigVer, T00052_A164SPSvtaClienteRutDigVer[0]) != 0 ) || ( StringUtil.StrCmp(Z165SPSvtaClienteRazonSocial, T00052_A165SPSvtaClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z166SPSvtaClientePaterno, T00052_A166SPSvtaClientePaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z167SPSvtaClienteMaterno, T00052_A167SPSvtaClienteMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z168SPSvtaClienteNombres, T00052_A168SPSvtaClienteNombres[0]) != 0 ) )
             {
                Gx_longc = true;
             }
             if ( ! Gx_longc && ( StringUtil.StrCmp(Z169SPSvtaClienteSexo, T00052_A169SPSvtaClienteSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z170SPSvtaClienteMail, T00052_A170SPSvtaClienteMail[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z171SPSvtaClienteFechaNacimiento ) != DateTimeUtil.ResetTime ( T00052_A171SPSvtaClienteFechaNacimiento[0] ) ) || ( StringUtil.StrCmp(Z172SPSvtaClienteComuna, T00052_A172SPSvtaClienteComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z173SPSvtaClienteCiudad, T00052_A173SPSvtaClienteCiudad[0]) != 0 ) )
             {
                Gx_longc = true;
             }
             if ( ! Gx_longc && ( StringUtil.StrCmp(Z174SPSvtaClienteDireccion, T00052_A174SPSvtaClienteDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z175SPSvtaClienteFonoComercial, T00052_A175SPSvtaClienteFonoComercial[0]) != 0 ) || ( StringUtil.StrCmp(Z176SPSvtaClienteFonoParticular, T00052_A176SPSvtaClienteFonoParticular[0]) != 0 ) || ( StringUtil.StrCmp(Z177SPSvtaClienteFonoCelular, T00052_A177SPSvtaClienteFonoCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z178SPSvtaContactoPaterno, T00052_A178SPSvtaContactoPaterno[0]) != 0 ) )
             {
                Gx_longc = true;
             }
             if ( ! Gx_longc && ( StringUtil.StrCmp(Z179SPSvtaContactoMaterno, T00052_A179SPSvtaContactoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z180SPSvtaContactoNombres, T00052_A180SPSvtaContactoNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z181SPSvtaContactoFono, T00052_A181SPSvtaContactoFono[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1174SPSvtaCargaFecha ) != DateTimeUtil.ResetTime ( T00052_A1174SPSvtaCargaFecha[0] ) ) || ( StringUtil.StrCmp(Z1175SPSvtaCargaHora, T00052_A1175SPSvtaCargaHora[0]) != 0 ) )
             {
                Gx_longc = true;
             }
             // Enters the reporting block when any earlier group set Gx_longc or the homologated
             // value differs. Example: flag still false and homologated values equal gives !(true
             // && true) = false, so nothing is logged and no error is raised.
             if ( !( ! Gx_longc && ( Z1176SPSvtaHomologado == T00052_A1176SPSvtaHomologado[0] ) ) )
             {
                // Each of the following blocks logs one attribute only if that attribute itself
                // differs. A changed record therefore produces an Old/Current log pair per
                // differing field, using the same date-only and string comparisons as the
                // detection step.
                if ( DateTimeUtil.ResetTime ( Z321SPSvtaProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00052_A321SPSvtaProcesoFechaEnvio[0] ) )
                {
                   // The attribute name is appended to a fixed prefix so log lines can be searched
                   // per field. WriteLogRaw then writes the old Z value and the current database
                   // value on separate entries.
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaProcesoFechaEnvio");
                   GXUtil.WriteLogRaw("Old: ",Z321SPSvtaProcesoFechaEnvio);
                   GXUtil.WriteLogRaw("Current: ",T00052_A321SPSvtaProcesoFechaEnvio[0]);
                }
                if ( Z155SPSvtaEmpresaId != T00052_A155SPSvtaEmpresaId[0] )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaEmpresaId");
                   GXUtil.WriteLogRaw("Old: ",Z155SPSvtaEmpresaId);
                   GXUtil.WriteLogRaw("Current: ",T00052_A155SPSvtaEmpresaId[0]);
                }
                if ( StringUtil.StrCmp(Z156SPSvtaEmpresa, T00052_A156SPSvtaEmpresa[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaEmpresa");
                   GXUtil.WriteLogRaw("Old: ",Z156SPSvtaEmpresa);
                   GXUtil.WriteLogRaw("Current: ",T00052_A156SPSvtaEmpresa[0]);
                }
                if ( StringUtil.StrCmp(Z157SPSvtaSucursal, T00052_A157SPSvtaSucursal[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaSucursal");
                   GXUtil.WriteLogRaw("Old: ",Z157SPSvtaSucursal);
                   GXUtil.WriteLogRaw("Current: ",T00052_A157SPSvtaSucursal[0]);
                }
                if ( StringUtil.StrCmp(Z158SPSvtaSucursalComuna, T00052_A158SPSvtaSucursalComuna[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaSucursalComuna");
                   GXUtil.WriteLogRaw("Old: ",Z158SPSvtaSucursalComuna);
                   GXUtil.WriteLogRaw("Current: ",T00052_A158SPSvtaSucursalComuna[0]);
                }
                // Numeric attributes such as the total amount, document number and client RUT are
                // compared with != directly, not through StrCmp.
                if ( Z159SPSvtaMontoTotal != T00052_A159SPSvtaMontoTotal[0] )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaMontoTotal");
                   GXUtil.WriteLogRaw("Old: ",Z159SPSvtaMontoTotal);
                   GXUtil.WriteLogRaw("Current: ",T00052_A159SPSvtaMontoTotal[0]);
                }
                if ( StringUtil.StrCmp(Z160SPSvtaTipoDocumento, T00052_A160SPSvtaTipoDocumento[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaTipoDocumento");
                   GXUtil.WriteLogRaw("Old: ",Z160SPSvtaTipoDocumento);
                   GXUtil.WriteLogRaw("Current: ",T00052_A160SPSvtaTipoDocumento[0]);
                }
                if ( Z161SPSvtaNumeroDocumento != T00052_A161SPSvtaNumeroDocumento[0] )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaNumeroDocumento");
                   GXUtil.WriteLogRaw("Old: ",Z161SPSvtaNumeroDocumento);
                   GXUtil.WriteLogRaw("Current: ",T00052_A161SPSvtaNumeroDocumento[0]);
                }
                if ( DateTimeUtil.ResetTime ( Z162SPSvtaFechaFacturacion ) != DateTimeUtil.ResetTime ( T00052_A162SPSvtaFechaFacturacion[0] ) )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaFechaFacturacion");
                   GXUtil.WriteLogRaw("Old: ",Z162SPSvtaFechaFacturacion);
                   GXUtil.WriteLogRaw("Current: ",T00052_A162SPSvtaFechaFacturacion[0]);
                }
                if ( Z163SPSvtaClienteRut != T00052_A163SPSvtaClienteRut[0] )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteRut");
                   GXUtil.WriteLogRaw("Old: ",Z163SPSvtaClienteRut);
                   GXUtil.WriteLogRaw("Current: ",T00052_A163SPSvtaClienteRut[0]);
                }
                if ( StringUtil.StrCmp(Z164SPSvtaClienteRutDigVer, T00052_A164SPSvtaClienteRutDigVer[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteRutDigVer");
                   GXUtil.WriteLogRaw("Old: ",Z164SPSvtaClienteRutDigVer);
                   GXUtil.WriteLogRaw("Current: ",T00052_A164SPSvtaClienteRutDigVer[0]);
                }
                if ( StringUtil.StrCmp(Z165SPSvtaClienteRazonSocial, T00052_A165SPSvtaClienteRazonSocial[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteRazonSocial");
                   GXUtil.WriteLogRaw("Old: ",Z165SPSvtaClienteRazonSocial);
                   GXUtil.WriteLogRaw("Current: ",T00052_A165SPSvtaClienteRazonSocial[0]);
                }
                if ( StringUtil.StrCmp(Z166SPSvtaClientePaterno, T00052_A166SPSvtaClientePaterno[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClientePaterno");
                   GXUtil.WriteLogRaw("Old: ",Z166SPSvtaClientePaterno);
                   GXUtil.WriteLogRaw("Current: ",T00052_A166SPSvtaClientePaterno[0]);
                }
                if ( StringUtil.StrCmp(Z167SPSvtaClienteMaterno, T00052_A167SPSvtaClienteMaterno[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteMaterno");
                   GXUtil.WriteLogRaw("Old: ",Z167SPSvtaClienteMaterno);
                   GXUtil.WriteLogRaw("Current: ",T00052_A167SPSvtaClienteMaterno[0]);
                }
                if ( StringUtil.StrCmp(Z168SPSvtaClienteNombres, T00052_A168SPSvtaClienteNombres[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteNombres");
                   GXUtil.WriteLogRaw("Old: ",Z168SPSvtaClienteNombres);
                   GXUtil.WriteLogRaw("Current: ",T00052_A168SPSvtaClienteNombres[0]);
                }
                if ( StringUtil.StrCmp(Z169SPSvtaClienteSexo, T00052_A169SPSvtaClienteSexo[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteSexo");
                   GXUtil.WriteLogRaw("Old: ",Z169SPSvtaClienteSexo);
                   GXUtil.WriteLogRaw("Current: ",T00052_A169SPSvtaClienteSexo[0]);
                }
                if ( StringUtil.StrCmp(Z170SPSvtaClienteMail, T00052_A170SPSvtaClienteMail[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteMail");
                   GXUtil.WriteLogRaw("Old: ",Z170SPSvtaClienteMail);
                   GXUtil.WriteLogRaw("Current: ",T00052_A170SPSvtaClienteMail[0]);
                }
                if ( DateTimeUtil.ResetTime ( Z171SPSvtaClienteFechaNacimiento ) != DateTimeUtil.ResetTime ( T00052_A171SPSvtaClienteFechaNacimiento[0] ) )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteFechaNacimiento");
                   GXUtil.WriteLogRaw("Old: ",Z171SPSvtaClienteFechaNacimiento);
                   GXUtil.WriteLogRaw("Current: ",T00052_A171SPSvtaClienteFechaNacimiento[0]);
                }
                if ( StringUtil.StrCmp(Z172SPSvtaClienteComuna, T00052_A172SPSvtaClienteComuna[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteComuna");
                   GXUtil.WriteLogRaw("Old: ",Z172SPSvtaClienteComuna);
                   GXUtil.WriteLogRaw("Current: ",T00052_A172SPSvtaClienteComuna[0]);
                }
                if ( StringUtil.StrCmp(Z173SPSvtaClienteCiudad, T00052_A173SPSvtaClienteCiudad[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteCiudad");
                   GXUtil.WriteLogRaw("Old: ",Z173SPSvtaClienteCiudad);
                   GXUtil.WriteLogRaw("Current: ",T00052_A173SPSvtaClienteCiudad[0]);
                }
                if ( StringUtil.StrCmp(Z174SPSvtaClienteDireccion, T00052_A174SPSvtaClienteDireccion[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteDireccion");
                   GXUtil.WriteLogRaw("Old: ",Z174SPSvtaClienteDireccion);
                   GXUtil.WriteLogRaw("Current: ",T00052_A174SPSvtaClienteDireccion[0]);
                }
                if ( StringUtil.StrCmp(Z175SPSvtaClienteFonoComercial, T00052_A175SPSvtaClienteFonoComercial[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteFonoComercial");
                   GXUtil.WriteLogRaw("Old: ",Z175SPSvtaClienteFonoComercial);
                   GXUtil.WriteLogRaw("Current: ",T00052_A175SPSvtaClienteFonoComercial[0]);
                }
                if ( StringUtil.StrCmp(Z176SPSvtaClienteFonoParticular, T00052_A176SPSvtaClienteFonoParticular[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteFonoParticular");
                   GXUtil.WriteLogRaw("Old: ",Z176SPSvtaClienteFonoParticular);
                   GXUtil.WriteLogRaw("Current: ",T00052_A176SPSvtaClienteFonoParticular[0]);
                }
                if ( StringUtil.StrCmp(Z177SPSvtaClienteFonoCelular, T00052_A177SPSvtaClienteFonoCelular[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaClienteFonoCelular");
                   GXUtil.WriteLogRaw("Old: ",Z177SPSvtaClienteFonoCelular);
                   GXUtil.WriteLogRaw("Current: ",T00052_A177SPSvtaClienteFonoCelular[0]);
                }
                if ( StringUtil.StrCmp(Z178SPSvtaContactoPaterno, T00052_A178SPSvtaContactoPaterno[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaContactoPaterno");
                   GXUtil.WriteLogRaw("Old: ",Z178SPSvtaContactoPaterno);
                   GXUtil.WriteLogRaw("Current: ",T00052_A178SPSvtaContactoPaterno[0]);
                }
                if ( StringUtil.StrCmp(Z179SPSvtaContactoMaterno, T00052_A179SPSvtaContactoMaterno[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaContactoMaterno");
                   GXUtil.WriteLogRaw("Old: ",Z179SPSvtaContactoMaterno);
                   GXUtil.WriteLogRaw("Current: ",T00052_A179SPSvtaContactoMaterno[0]);
                }
                if ( StringUtil.StrCmp(Z180SPSvtaContactoNombres, T00052_A180SPSvtaContactoNombres[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaContactoNombres");
                   GXUtil.WriteLogRaw("Old: ",Z180SPSvtaContactoNombres);
                   GXUtil.WriteLogRaw("Current: ",T00052_A180SPSvtaContactoNombres[0]);
                }
                if ( StringUtil.StrCmp(Z181SPSvtaContactoFono, T00052_A181SPSvtaContactoFono[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaContactoFono");
                   GXUtil.WriteLogRaw("Old: ",Z181SPSvtaContactoFono);
                   GXUtil.WriteLogRaw("Current: ",T00052_A181SPSvtaContactoFono[0]);
                }
                // The load date is compared date-only like the other dates. The load time is
                // stored as a string, so it is compared with StrCmp.
                if ( DateTimeUtil.ResetTime ( Z1174SPSvtaCargaFecha ) != DateTimeUtil.ResetTime ( T00052_A1174SPSvtaCargaFecha[0] ) )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaCargaFecha");
                   GXUtil.WriteLogRaw("Old: ",Z1174SPSvtaCargaFecha);
                   GXUtil.WriteLogRaw("Current: ",T00052_A1174SPSvtaCargaFecha[0]);
                }
                if ( StringUtil.StrCmp(Z1175SPSvtaCargaHora, T00052_A1175SPSvtaCargaHora[0]) != 0 )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaCargaHora");
                   GXUtil.WriteLogRaw("Old: ",Z1175SPSvtaCargaHora);
                   GXUtil.WriteLogRaw("Current: ",T00052_A1175SPSvtaCargaHora[0]);
                }
                if ( Z1176SPSvtaHomologado != T00052_A1176SPSvtaHomologado[0] )
                {
                   GXUtil.WriteLog("jsonsparepartssales:[seudo value changed for attri]"+"SPSvtaHomologado");
                   GXUtil.WriteLogRaw("Old: ",Z1176SPSvtaHomologado);
                   GXUtil.WriteLogRaw("Current: ",T00052_A1176SPSvtaHomologado[0]);
                }
                // Raised once after all differing fields are logged, not once per field. Setting
                // AnyError here makes the caller skip its write and reload the row instead.
                GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonSparePartsSales"}), "RecordWasChanged", 1, "");
                AnyError = 1;
             }
          }
       }

       /// <summary>
       /// Runs the full insert sequence. Each stage is guarded by AnyError == 0, so the first stage
       /// that reports an error stops all later stages, while the closing cleanup calls still run.
       /// </summary>
       protected void Insert0523( )
       {
          // Authorization is checked before any validation or database access. On refusal the
          // method returns at once, so neither EndLevel0523 nor CloseExtendedTableCursors0523 runs
          // on this path.
          if ( ! IsAuthorized("jsonsparepartssales_Insert") )
          {
             GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
             AnyError = 1;
             return  ;
          }
          // Validation hooks run before CheckExtendedTable0523. An error from BeforeValidate0523
          // prevents the extended-table check from running at all.
          BeforeValidate0523( ) ;
          if ( AnyError == 0 )
          {
             // The separate AnyError test after this call means an error raised by the
             // extended-table check also stops the ZM0523 and insert stages.
             CheckExtendedTable0523( ) ;
          }
          if ( AnyError == 0 )
          {
             // ZM0523 is called with 0 before the concurrency check. The insert statement and the
             // comparisons depend on the state it leaves behind.
             ZM0523( 0) ;
             // On an insert the IsIns test inside this method normally skips the comparison. The
             // call keeps the same gate structure as the update path, and it can still set
             // AnyError.
             CheckOptimisticConcurrency0523( ) ;
             if ( AnyError == 0 )
             {
                // The confirmation and pre-insert hooks run only after concurrency passed. Each
                // may set AnyError to cancel the write.
                AfterConfirm0523( ) ;
                if ( AnyError == 0 )
                {
                   // If BeforeInsert0523 sets AnyError, the else branch below adds the
                   // unexpected-error message in addition to whatever the hook reported.
                   BeforeInsert0523( ) ;
                   if ( AnyError == 0 )
                   {
                      // Arguments go branch id and record id first, then each nullable attribute
                      // as a pair of its n null flag followed by its value, and country and group
                      // last. The array order must match the parameter order statement 8 expects,
                      // so adding or moving a field means changing both together.
                      pr_default.execute(8, new Object[] {A11SPSvtaSucursalId, A10SPSRecordId, n321SPSvtaProcesoFechaEnvio, A321SPSvtaProcesoFechaEnvio, n155SPSvtaEmpresaId, A155SPSvtaEmpresaId, n156SPSvtaEmpresa, A156SPSvtaEmpresa, n157SPSvtaSucursal, A157SPSvtaSucursal, n158SPSvtaSucursalComuna, A158SPSvtaSucursalComuna, n159SPSvtaMontoTotal, A159SPSvtaMontoTotal, n160SPSvtaTipoDocumento, A160SPSvtaTipoDocumento, n161SPSvtaNumeroDocumento, A161SPSvtaNumeroDocumento, n162SPSvtaFechaFacturacion, A162SPSvtaFechaFacturacion, n163SPSvtaClienteRut, A163SPSvtaClienteRut, n164SPSvtaClienteRutDigVer, A164SPSvtaClienteRutDigVer, n165SPSvtaClienteRazonSocial, A165SPSvtaClienteRazonSocial, n166SPSvtaClientePaterno, A166SPSvtaClientePaterno, n167SPSvtaClienteMaterno, A167SPSvtaClienteMaterno, n168SPSvtaClienteNombres, A168SPSvtaClienteNombres, n169SPSvtaClienteSexo, A169SPSvtaClienteSexo, n170SPSvtaClienteMail, A170SPSvtaClienteMail, n171SPSvtaClienteFechaNacimiento, A171SPSvtaClienteFechaNacimiento, n172SPSvtaClienteComuna, A172SPSvtaClienteComuna, n173SPSvtaClienteCiudad, A173SPSvtaClienteCiudad, n174SPSvtaClienteDireccion, A174SPSvtaClienteDireccion, n175SPSvtaClienteFonoComercial, A175SPSvtaClienteFonoComercial, n176SPSvtaClienteFonoParticular, A176SPSvtaClienteFonoParticular, n177SPSvtaClienteFonoCelular, A177SPSvtaClienteFonoCelular, n178SPSvtaContactoPaterno, A178SPSvtaContactoPaterno, n179SPSvtaContactoMaterno, A179SPSvtaContactoMaterno, n180SPSvtaContactoNombres, A180SPSvtaContactoNombres, n181SPSvtaContactoFono, A181SPSvtaContactoFono, n1174SPSvtaCargaFecha, A1174SPSvtaCargaFecha, n1175SPSvtaCargaHora, A1175SPSvtaCargaHora, n1176SPSvtaHomologado, A1176SPSvtaHomologado, A1tbCountry, A2VELRANEXGrupoID});
                      // The statement is closed straight after execution. Its status is then read
                      // below through getStatus(8).
                      pr_default.close(8);
                      // The cache entry for JsonSparePartsSales is marked updated before the
                      // status is tested. It is marked even when the insert fails with a duplicate
                      // key.
                      dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSales");
                      // Status 1 from the insert is reported as a duplicate primary key through
                      // the "DuplicatePrimaryKey" message code. No success text is set in that
                      // case.
                      if ( (pr_default.getStatus(8) == 1) )
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                         AnyError = 1;
                      }
                      if ( AnyError == 0 )
                      {
                         if ( AnyError == 0 )
                         {
                            // The success text and code are stored in the end-of-transaction
                            // fields instead of being added to GX_msglist here, so whatever
                            // finishes the transaction decides when to show them.
                            endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                            endTrnMsgCod = "SuccessfullyAdded";
                            // ResetCaption050 runs only after a successful insert.
                            ResetCaption050( ) ;
                         }
                      }
                   }
                   else
                   {
                      // Reached only when BeforeInsert0523 left AnyError set. The generic
                      // unexpected-error message is added and AnyError is forced to 1.
                      GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                      AnyError = 1;
                   }
                }
             }
             else
             {
                // When the concurrency check fails, Load0523 is called instead of confirming and
                // writing. The form is refilled from the database so the user sees the current
                // row.
                Load0523( ) ;
             }
             // EndLevel0523 runs whenever the extended-table checks passed, whether the insert
             // succeeded, failed or was replaced by a reload.
             EndLevel0523( ) ;
          }
          // Cursors opened by the extended-table checks are closed on every path that got past
          // authorization, including validation failures.
          CloseExtendedTableCursors0523( ) ;
       }
    }
 }
