/*
 * Checks, before an OTCerradas row is updated or deleted, whether another writer has locked the
 * row or changed it since this object read it. CheckOptimisticConcurrency1S130 re-reads the row by
 * its four key attributes through cursor 0 of pr_default. It then compares each non-key attribute
 * with the Z-prefixed copy this object holds. A lock status or any difference adds a message to
 * GX_msglist and sets AnyError to 1, which is the shared state the caller reads afterwards. On a
 * detected change it also logs the old and current value of each attribute that differs; when
 * nothing differs, AnyError and the message list are left untouched.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
    using System.Web.SessionState;
    public partial class otcerradas : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Runs only for non-inserts (IsIns false). The four A-prefixed key values must already
        /// identify the target row before the call, because they are the only cursor inputs. The
        /// result is a side effect on AnyError and GX_msglist rather than a return value, so
        /// callers must check AnyError after it returns.
        /// </summary>
        protected void CheckOptimisticConcurrency1S130( )
        {
            // An insert has no stored row to compare with, so the whole check is skipped and
            // AnyError keeps whatever value it already had.
            if ( ! IsIns( ) )
            {
               /* Using cursor T001S2 */
               pr_default.execute(0, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta});
               // Status 103 is handled as a lock conflict and reported with the GXM_lock message.
               // The field comparisons are skipped in that case, so a locked row never produces
               // change logs.
               if ( (pr_default.getStatus(0) == 103) )
               {
                  // The message is formatted with "OTCerradas" as its argument and registered
                  // under the id RecordIsLocked, which keeps it distinct from the RecordWasChanged
                  // entry added further down.
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"OTCerradas"}), "RecordIsLocked", 1, "");
                  // This marks the failure for the caller, and control then falls through to the
                  // end of the method without further work.
                  AnyError = 1;
               }
               else
               {
                  // Gx_longc collects the outcome of the grouped comparisons. It must start false
                  // here, because each later group is evaluated only while it is still false.
                  Gx_longc = false;
                  // Status 101 counts as a change on its own, without any field being compared, so
                  // a row the cursor did not return gets the same record-changed message as an
                  // edited row. Strings are compared with StringUtil.StrCmp, where any nonzero
                  // result means a difference.
                  if ( ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1409OTC_RutCliente, T001S2_A1409OTC_RutCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1410OTC_VELRANEXNombre, T001S2_A1410OTC_VELRANEXNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z1411OTC_VELRANEXEmpresa, T001S2_A1411OTC_VELRANEXEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1412OTC_Nombres, T001S2_A1412OTC_Nombres[0]) != 0 ) || ( StringUtil.StrCmp(Z1413OTC_ClienteNORA, T001S2_A1413OTC_ClienteNORA[0]) != 0 ) ) )
                  {
                     Gx_longc = true;
                  }
                  // Each group of five comparisons runs only while Gx_longc is false, so the first
                  // group that finds a difference stops the comparing. For example, if only
                  // OTC_Apellidos differs, this group sets the flag and the next six group checks
                  // evaluate nothing beyond (!Gx_longc).
                  if ( (!Gx_longc) && ( ( StringUtil.StrCmp(Z1414OTC_Apellidos, T001S2_A1414OTC_Apellidos[0]) != 0 ) || ( StringUtil.StrCmp(Z1415OTC_NombreEmpresa, T001S2_A1415OTC_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1416OTC_GiroEmpresa, T001S2_A1416OTC_GiroEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1417OTC_CorreoCliente, T001S2_A1417OTC_CorreoCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1418OTC_TelefonoFijoCliente, T001S2_A1418OTC_TelefonoFijoCliente[0]) != 0 ) ) )
                  {
                     Gx_longc = true;
                  }
                  // Because the log section below repeats every comparison, the order of these
                  // groups affects only which comparisons run here, not whether the change is
                  // reported or which attributes get logged.
                  if ( (!Gx_longc) && ( ( StringUtil.StrCmp(Z1419OTC_TelefonoCelularCliente, T001S2_A1419OTC_TelefonoCelularCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1420OTC_DireccionCompletaCliente, T001S2_A1420OTC_DireccionCompletaCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1421OTC_TratamientoCliente, T001S2_A1421OTC_TratamientoCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1422OTC_ComunaCliente, T001S2_A1422OTC_ComunaCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z1423OTC_CiudadCliente, T001S2_A1423OTC_CiudadCliente[0]) != 0 ) ) )
                  {
                     Gx_longc = true;
                  }
                  // Kilometraje and AnoAaK are compared with != directly rather than with StrCmp.
                  // A group can mix comparison kinds because only the combined boolean matters.
                  if ( (!Gx_longc) && ( ( StringUtil.StrCmp(Z1424OTC_VIN, T001S2_A1424OTC_VIN[0]) != 0 ) || ( StringUtil.StrCmp(Z1425OTC_Patente, T001S2_A1425OTC_Patente[0]) != 0 ) || ( Z1426OTC_Kilometraje != T001S2_A1426OTC_Kilometraje[0] ) || ( StringUtil.StrCmp(Z1427OTC_CodigoMarca, T001S2_A1427OTC_CodigoMarca[0]) != 0 ) || ( Z1428OTC_AnoAaK != T001S2_A1428OTC_AnoAaK[0] ) ) )
                  {
                     Gx_longc = true;
                  }
                  // Dates are compared after DateTimeUtil.ResetTime on both sides, so only the
                  // calendar day counts. A value held as 10:00 and one read back as 15:30 on the
                  // same day compare as equal and raise no change.
                  if ( (!Gx_longc) && ( ( StringUtil.StrCmp(Z1429OTC_CodigoModelo, T001S2_A1429OTC_CodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z1430OTC_Version, T001S2_A1430OTC_Version[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1431OTC_FechaCreacion ) != DateTimeUtil.ResetTime ( T001S2_A1431OTC_FechaCreacion[0] ) ) || ( Z1432OTC_TotalInsumosPanol != T001S2_A1432OTC_TotalInsumosPanol[0] ) || ( Z1433OTC_SIICodigo != T001S2_A1433OTC_SIICodigo[0] ) ) )
                  {
                     Gx_longc = true;
                  }
                  // SIIFolio and OTDestinosID use !=, SIIFecha is compared by day only, and the
                  // remaining two attributes use StrCmp.
                  if ( (!Gx_longc) && ( ( Z1434OTC_SIIFolio != T001S2_A1434OTC_SIIFolio[0] ) || ( DateTimeUtil.ResetTime ( Z1435OTC_SIIFecha ) != DateTimeUtil.ResetTime ( T001S2_A1435OTC_SIIFecha[0] ) ) || ( StringUtil.StrCmp(Z1436OTC_OT_Tipo, T001S2_A1436OTC_OT_Tipo[0]) != 0 ) || ( Z1437OTC_OTDestinosID != T001S2_A1437OTC_OTDestinosID[0] ) || ( StringUtil.StrCmp(Z1438OTC_OT_NombreAsesor, T001S2_A1438OTC_OT_NombreAsesor[0]) != 0 ) ) )
                  {
                     Gx_longc = true;
                  }
                  // OT_FechaCierre is another day-only date, so a change to its time part alone
                  // neither sets the flag here nor produces a log line later.
                  if ( (!Gx_longc) && ( ( StringUtil.StrCmp(Z1439OTC_OT_NombreTecnico, T001S2_A1439OTC_OT_NombreTecnico[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1440OTC_OT_FechaCierre ) != DateTimeUtil.ResetTime ( T001S2_A1440OTC_OT_FechaCierre[0] ) ) || ( Z1441OTC_TotalManoObra != T001S2_A1441OTC_TotalManoObra[0] ) || ( Z1442OTC_TotalRepuesto != T001S2_A1442OTC_TotalRepuesto[0] ) || ( Z1443OTC_TotalLubricante != T001S2_A1443OTC_TotalLubricante[0] ) ) )
                  {
                     Gx_longc = true;
                  }
                  // This is the last flag group. UploadFecha is again compared by day only, while
                  // the Total attributes are compared with plain != and so count any difference as
                  // a change.
                  if ( (!Gx_longc) && ( ( Z1444OTC_TotalAdicional != T001S2_A1444OTC_TotalAdicional[0] ) || ( Z1445OTC_TotalDescuento != T001S2_A1445OTC_TotalDescuento[0] ) || ( Z1446OTC_TotalNeto != T001S2_A1446OTC_TotalNeto[0] ) || ( Z1447OTC_TotalBruto != T001S2_A1447OTC_TotalBruto[0] ) || ( DateTimeUtil.ResetTime ( Z1448OTC_UploadFecha ) != DateTimeUtil.ResetTime ( T001S2_A1448OTC_UploadFecha[0] ) ) ) )
                  {
                     Gx_longc = true;
                  }
                  // The final test combines the flag with the last five comparisons, including
                  // VELRANEXGrupoID, so it holds whenever the status was 101 or any compared
                  // attribute differs. Its else branch is empty: with no difference, nothing is
                  // logged and AnyError stays as it was.
                  if ( Gx_longc || ( StringUtil.StrCmp(Z1449OTC_UploadHora, T001S2_A1449OTC_UploadHora[0]) != 0 ) || ( StringUtil.StrCmp(Z1450OTC_SeccionBase, T001S2_A1450OTC_SeccionBase[0]) != 0 ) || ( StringUtil.StrCmp(Z1451OTC_TipoFacturacion, T001S2_A1451OTC_TipoFacturacion[0]) != 0 ) || ( Z1452OTC_Homologado != T001S2_A1452OTC_Homologado[0] ) || ( StringUtil.StrCmp(Z2VELRANEXGrupoID, T001S2_A2VELRANEXGrupoID[0]) != 0 ) )
                  {
                     // The log blocks re-run each comparison one at a time instead of reusing the
                     // short-circuited flag, so every differing attribute gets its own entry, not
                     // only the first one found. Each log condition matches its flag-group
                     // condition; if they drifted apart, a change could raise the error without
                     // any log line. When this branch was reached through status 101 alone, the
                     // lines written depend only on these comparisons, not on the status.
                     if ( StringUtil.StrCmp(Z1409OTC_RutCliente, T001S2_A1409OTC_RutCliente[0]) != 0 )
                     {
                        // Each entry takes three calls: the attribute label, then the held value
                        // as Old and the fetched value as Current.
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_RutCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1409OTC_RutCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1409OTC_RutCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1410OTC_VELRANEXNombre, T001S2_A1410OTC_VELRANEXNombre[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_VELRANEXNombre");
                        GXUtil.WriteLogRaw("Old: ",Z1410OTC_VELRANEXNombre);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1410OTC_VELRANEXNombre[0]);
                     }
                     if ( StringUtil.StrCmp(Z1411OTC_VELRANEXEmpresa, T001S2_A1411OTC_VELRANEXEmpresa[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_VELRANEXEmpresa");
                        GXUtil.WriteLogRaw("Old: ",Z1411OTC_VELRANEXEmpresa);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1411OTC_VELRANEXEmpresa[0]);
                     }
                     if ( StringUtil.StrCmp(Z1412OTC_Nombres, T001S2_A1412OTC_Nombres[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_Nombres");
                        GXUtil.WriteLogRaw("Old: ",Z1412OTC_Nombres);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1412OTC_Nombres[0]);
                     }
                     if ( StringUtil.StrCmp(Z1413OTC_ClienteNORA, T001S2_A1413OTC_ClienteNORA[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_ClienteNORA");
                        GXUtil.WriteLogRaw("Old: ",Z1413OTC_ClienteNORA);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1413OTC_ClienteNORA[0]);
                     }
                     if ( StringUtil.StrCmp(Z1414OTC_Apellidos, T001S2_A1414OTC_Apellidos[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_Apellidos");
                        GXUtil.WriteLogRaw("Old: ",Z1414OTC_Apellidos);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1414OTC_Apellidos[0]);
                     }
                     if ( StringUtil.StrCmp(Z1415OTC_NombreEmpresa, T001S2_A1415OTC_NombreEmpresa[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_NombreEmpresa");
                        GXUtil.WriteLogRaw("Old: ",Z1415OTC_NombreEmpresa);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1415OTC_NombreEmpresa[0]);
                     }
                     if ( StringUtil.StrCmp(Z1416OTC_GiroEmpresa, T001S2_A1416OTC_GiroEmpresa[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_GiroEmpresa");
                        GXUtil.WriteLogRaw("Old: ",Z1416OTC_GiroEmpresa);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1416OTC_GiroEmpresa[0]);
                     }
                     if ( StringUtil.StrCmp(Z1417OTC_CorreoCliente, T001S2_A1417OTC_CorreoCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_CorreoCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1417OTC_CorreoCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1417OTC_CorreoCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1418OTC_TelefonoFijoCliente, T001S2_A1418OTC_TelefonoFijoCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TelefonoFijoCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1418OTC_TelefonoFijoCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1418OTC_TelefonoFijoCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1419OTC_TelefonoCelularCliente, T001S2_A1419OTC_TelefonoCelularCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TelefonoCelularCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1419OTC_TelefonoCelularCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1419OTC_TelefonoCelularCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1420OTC_DireccionCompletaCliente, T001S2_A1420OTC_DireccionCompletaCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_DireccionCompletaCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1420OTC_DireccionCompletaCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1420OTC_DireccionCompletaCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1421OTC_TratamientoCliente, T001S2_A1421OTC_TratamientoCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TratamientoCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1421OTC_TratamientoCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1421OTC_TratamientoCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1422OTC_ComunaCliente, T001S2_A1422OTC_ComunaCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_ComunaCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1422OTC_ComunaCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1422OTC_ComunaCliente[0]);
                     }
                     if ( StringUtil.StrCmp(Z1423OTC_CiudadCliente, T001S2_A1423OTC_CiudadCliente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_CiudadCliente");
                        GXUtil.WriteLogRaw("Old: ",Z1423OTC_CiudadCliente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1423OTC_CiudadCliente[0]);
                     }
                     // VIN and Patente open the attributes of the fourth flag group, and their log
                     // blocks keep the same order as the flag tests.
                     if ( StringUtil.StrCmp(Z1424OTC_VIN, T001S2_A1424OTC_VIN[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_VIN");
                        GXUtil.WriteLogRaw("Old: ",Z1424OTC_VIN);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1424OTC_VIN[0]);
                     }
                     if ( StringUtil.StrCmp(Z1425OTC_Patente, T001S2_A1425OTC_Patente[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_Patente");
                        GXUtil.WriteLogRaw("Old: ",Z1425OTC_Patente);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1425OTC_Patente[0]);
                     }
                     if ( Z1426OTC_Kilometraje != T001S2_A1426OTC_Kilometraje[0] )
                     {
                        // Attributes compared with != are logged the same way, with their values
                        // passed straight to WriteLogRaw.
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_Kilometraje");
                        GXUtil.WriteLogRaw("Old: ",Z1426OTC_Kilometraje);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1426OTC_Kilometraje[0]);
                     }
                     if ( StringUtil.StrCmp(Z1427OTC_CodigoMarca, T001S2_A1427OTC_CodigoMarca[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_CodigoMarca");
                        GXUtil.WriteLogRaw("Old: ",Z1427OTC_CodigoMarca);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1427OTC_CodigoMarca[0]);
                     }
                     if ( Z1428OTC_AnoAaK != T001S2_A1428OTC_AnoAaK[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_AnoAaK");
                        GXUtil.WriteLogRaw("Old: ",Z1428OTC_AnoAaK);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1428OTC_AnoAaK[0]);
                     }
                     if ( StringUtil.StrCmp(Z1429OTC_CodigoModelo, T001S2_A1429OTC_CodigoModelo[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_CodigoModelo");
                        GXUtil.WriteLogRaw("Old: ",Z1429OTC_CodigoModelo);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1429OTC_CodigoModelo[0]);
                     }
                     if ( StringUtil.StrCmp(Z1430OTC_Version, T001S2_A1430OTC_Version[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_Version");
                        GXUtil.WriteLogRaw("Old: ",Z1430OTC_Version);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1430OTC_Version[0]);
                     }
                     // The log test repeats the day-only rule of the flag group, so a difference
                     // in time of day alone is neither flagged nor logged. The Old and Current
                     // values written are the full held and fetched values, not the reset ones.
                     if ( DateTimeUtil.ResetTime ( Z1431OTC_FechaCreacion ) != DateTimeUtil.ResetTime ( T001S2_A1431OTC_FechaCreacion[0] ) )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_FechaCreacion");
                        GXUtil.WriteLogRaw("Old: ",Z1431OTC_FechaCreacion);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1431OTC_FechaCreacion[0]);
                     }
                     if ( Z1432OTC_TotalInsumosPanol != T001S2_A1432OTC_TotalInsumosPanol[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalInsumosPanol");
                        GXUtil.WriteLogRaw("Old: ",Z1432OTC_TotalInsumosPanol);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1432OTC_TotalInsumosPanol[0]);
                     }
                     // SIICodigo and SIIFolio use != in both the flag test and the log test, so
                     // the two tests agree on whether each attribute differs.
                     if ( Z1433OTC_SIICodigo != T001S2_A1433OTC_SIICodigo[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_SIICodigo");
                        GXUtil.WriteLogRaw("Old: ",Z1433OTC_SIICodigo);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1433OTC_SIICodigo[0]);
                     }
                     if ( Z1434OTC_SIIFolio != T001S2_A1434OTC_SIIFolio[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_SIIFolio");
                        GXUtil.WriteLogRaw("Old: ",Z1434OTC_SIIFolio);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1434OTC_SIIFolio[0]);
                     }
                     if ( DateTimeUtil.ResetTime ( Z1435OTC_SIIFecha ) != DateTimeUtil.ResetTime ( T001S2_A1435OTC_SIIFecha[0] ) )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_SIIFecha");
                        GXUtil.WriteLogRaw("Old: ",Z1435OTC_SIIFecha);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1435OTC_SIIFecha[0]);
                     }
                     if ( StringUtil.StrCmp(Z1436OTC_OT_Tipo, T001S2_A1436OTC_OT_Tipo[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_OT_Tipo");
                        GXUtil.WriteLogRaw("Old: ",Z1436OTC_OT_Tipo);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1436OTC_OT_Tipo[0]);
                     }
                     if ( Z1437OTC_OTDestinosID != T001S2_A1437OTC_OTDestinosID[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_OTDestinosID");
                        GXUtil.WriteLogRaw("Old: ",Z1437OTC_OTDestinosID);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1437OTC_OTDestinosID[0]);
                     }
                     if ( StringUtil.StrCmp(Z1438OTC_OT_NombreAsesor, T001S2_A1438OTC_OT_NombreAsesor[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_OT_NombreAsesor");
                        GXUtil.WriteLogRaw("Old: ",Z1438OTC_OT_NombreAsesor);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1438OTC_OT_NombreAsesor[0]);
                     }
                     if ( StringUtil.StrCmp(Z1439OTC_OT_NombreTecnico, T001S2_A1439OTC_OT_NombreTecnico[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_OT_NombreTecnico");
                        GXUtil.WriteLogRaw("Old: ",Z1439OTC_OT_NombreTecnico);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1439OTC_OT_NombreTecnico[0]);
                     }
                     if ( DateTimeUtil.ResetTime ( Z1440OTC_OT_FechaCierre ) != DateTimeUtil.ResetTime ( T001S2_A1440OTC_OT_FechaCierre[0] ) )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_OT_FechaCierre");
                        GXUtil.WriteLogRaw("Old: ",Z1440OTC_OT_FechaCierre);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1440OTC_OT_FechaCierre[0]);
                     }
                     // The Total attributes follow. The log order matches the order of the flag
                     // groups, so the log lists attributes in numbered order with VELRANEXGrupoID
                     // last.
                     if ( Z1441OTC_TotalManoObra != T001S2_A1441OTC_TotalManoObra[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalManoObra");
                        GXUtil.WriteLogRaw("Old: ",Z1441OTC_TotalManoObra);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1441OTC_TotalManoObra[0]);
                     }
                     if ( Z1442OTC_TotalRepuesto != T001S2_A1442OTC_TotalRepuesto[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalRepuesto");
                        GXUtil.WriteLogRaw("Old: ",Z1442OTC_TotalRepuesto);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1442OTC_TotalRepuesto[0]);
                     }
                     if ( Z1443OTC_TotalLubricante != T001S2_A1443OTC_TotalLubricante[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalLubricante");
                        GXUtil.WriteLogRaw("Old: ",Z1443OTC_TotalLubricante);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1443OTC_TotalLubricante[0]);
                     }
                     if ( Z1444OTC_TotalAdicional != T001S2_A1444OTC_TotalAdicional[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalAdicional");
                        GXUtil.WriteLogRaw("Old: ",Z1444OTC_TotalAdicional);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1444OTC_TotalAdicional[0]);
                     }
                     if ( Z1445OTC_TotalDescuento != T001S2_A1445OTC_TotalDescuento[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalDescuento");
                        GXUtil.WriteLogRaw("Old: ",Z1445OTC_TotalDescuento);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1445OTC_TotalDescuento[0]);
                     }
                     if ( Z1446OTC_TotalNeto != T001S2_A1446OTC_TotalNeto[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalNeto");
                        GXUtil.WriteLogRaw("Old: ",Z1446OTC_TotalNeto);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1446OTC_TotalNeto[0]);
                     }
                     if ( Z1447OTC_TotalBruto != T001S2_A1447OTC_TotalBruto[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TotalBruto");
                        GXUtil.WriteLogRaw("Old: ",Z1447OTC_TotalBruto);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1447OTC_TotalBruto[0]);
                     }
                     // Upload date and upload time are separate attributes: UploadFecha is
                     // compared by day, while UploadHora is compared below as text with StrCmp
                     // rather than through ResetTime.
                     if ( DateTimeUtil.ResetTime ( Z1448OTC_UploadFecha ) != DateTimeUtil.ResetTime ( T001S2_A1448OTC_UploadFecha[0] ) )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_UploadFecha");
                        GXUtil.WriteLogRaw("Old: ",Z1448OTC_UploadFecha);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1448OTC_UploadFecha[0]);
                     }
                     if ( StringUtil.StrCmp(Z1449OTC_UploadHora, T001S2_A1449OTC_UploadHora[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_UploadHora");
                        GXUtil.WriteLogRaw("Old: ",Z1449OTC_UploadHora);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1449OTC_UploadHora[0]);
                     }
                     if ( StringUtil.StrCmp(Z1450OTC_SeccionBase, T001S2_A1450OTC_SeccionBase[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_SeccionBase");
                        GXUtil.WriteLogRaw("Old: ",Z1450OTC_SeccionBase);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1450OTC_SeccionBase[0]);
                     }
                     if ( StringUtil.StrCmp(Z1451OTC_TipoFacturacion, T001S2_A1451OTC_TipoFacturacion[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_TipoFacturacion");
                        GXUtil.WriteLogRaw("Old: ",Z1451OTC_TipoFacturacion);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1451OTC_TipoFacturacion[0]);
                     }
                     // Homologado is compared with != in both tests, not with StrCmp.
                     if ( Z1452OTC_Homologado != T001S2_A1452OTC_Homologado[0] )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"OTC_Homologado");
                        GXUtil.WriteLogRaw("Old: ",Z1452OTC_Homologado);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A1452OTC_Homologado[0]);
                     }
                     // VELRANEXGrupoID has no OTC_ prefix in its log label. Its label is the attribute
                     // name as it stands.
                     if ( StringUtil.StrCmp(Z2VELRANEXGrupoID, T001S2_A2VELRANEXGrupoID[0]) != 0 )
                     {
                        GXUtil.WriteLog("otcerradas:[seudo value changed for attri]"+"VELRANEXGrupoID");
                        GXUtil.WriteLogRaw("Old: ",Z2VELRANEXGrupoID);
                        GXUtil.WriteLogRaw("Current: ",T001S2_A2VELRANEXGrupoID[0]);
                     }
                     // This is reached only after every log block has run, so the log is complete
                     // before the error is reported. The GXM_waschg message is formatted with
                     // "OTCerradas" as its argument.
                     GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"OTCerradas"}), "RecordWasChanged", 1, "");
                     // AnyError is set to 1 just as in the lock case, so this flag alone cannot
                     // tell a lock from a change. Only the message ids RecordIsLocked and
                     // RecordWasChanged tell them apart.
                     AnyError = 1;
                     // Leaves the method right after reporting the change.
                     return  ;
                  }
                  else
                  {
                  }
               }
            }
        }
    }
}
