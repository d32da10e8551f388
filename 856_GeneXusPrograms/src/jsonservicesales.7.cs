/*
 * Compares a database row, freshly reread, with the values this object kept from an earlier read,
 * and reports a lock or a change instead of letting processing go on quietly.
 * CheckOptimisticConcurrency0821 runs cursor 0 of pr_default with the key fields A1tbCountry,
 * A2VELRANEXGrupoID, A17SSotSucursalId and A16SSotRecordId, which fills index 0 of the T00082_
 * buffer arrays. It then compares each buffered column with the matching Z-prefixed field of the
 * class. The result is only meaningful when the key fields name the row and the Z fields hold the
 * values that row had when it was last read. A lock or any differing column adds one message to
 * GX_msglist and sets AnyError to 1, and each differing column also writes its old and current
 * value to the log.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class jsonservicesales : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing, so its whole outcome is side effects. On a lock or a change it adds a
      /// message to GX_msglist and sets AnyError to 1, and on a change it also writes log lines
      /// naming each column that differs. When the row is neither locked nor changed, the message
      /// list and AnyError are left exactly as they were before the call.
      /// </summary>
      protected void CheckOptimisticConcurrency0821( )
      {
         // In insert mode the whole check is skipped: no cursor runs and no comparison is made. A
         // row being inserted is therefore never reported as locked or changed by this method.
         if ( ! IsIns( ) )
         {
            /* Using cursor T00082 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
            // Cursor 0 has just reread the row picked by the four key fields, and the fresh values
            // sit at index 0 of each T00082_ array. Status 103 is the one handled as a locked row.
            // In that case only the lock message is raised, and no column is compared or logged,
            // so a locked row never produces change log lines.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message text comes from the GXM_lock entry, with the object name passed as
               // its single argument. RecordIsLocked is the identifier the entry is added under.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonServiceSales"} ), "RecordIsLocked", 1, "");
               // AnyError is only ever raised in this method, never cleared. An error already
               // flagged before the call stays flagged whatever the outcome here.
               AnyError = 1;
            }
            else
            {
               // Gx_longc is a class field, not a local, so it is cleared at the start of every
               // call. Without this, a true value left over from an earlier call would report a
               // change for a row that still matches.
               Gx_longc = false;
               // First group of the flag chain. Cursor status 101 counts as a change on its own,
               // and so does any difference in the first five columns. Text columns go through
               // StringUtil.StrCmp and differ when it returns nonzero. Date columns pass through
               // DateTimeUtil.ResetTime on both sides, so only the day is compared: two values on
               // the same day at different hours count as equal.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z214SSotNumero, T00082_A214SSotNumero[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z322SSotProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00082_A322SSotProcesoFechaEnvio[0] ) ) || ( Z215SSotEmpresaId != T00082_A215SSotEmpresaId[0] ) || ( StringUtil.StrCmp(Z216SSotEmpresa, T00082_A216SSotEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z217SSotSucursal, T00082_A217SSotSucursal[0]) != 0 ) )
               {
                  // Once set, the flag makes every later group skip its comparisons, because each
                  // of them starts with ! Gx_longc.
                  Gx_longc = true;
               }
               // Comparisons stop at the first group that finds a difference. Example: if only
               // SSotMarca differs, this group sets the flag and the twelve groups after it are
               // skipped without testing their columns. If nothing here differs either, the chain
               // moves on to the next group with the flag still false.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z218SSotSucursalComuna, T00082_A218SSotSucursalComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z219SSotMarca, T00082_A219SSotMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z220SSotModelo, T00082_A220SSotModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z221SSotVersion, T00082_A221SSotVersion[0]) != 0 ) || ( StringUtil.StrCmp(Z222SSotColor, T00082_A222SSotColor[0]) != 0 ) ) )
               {
                  // The flag set here is what the final test after the chain reacts to. The
                  // T00082_ buffers are not read again; the same index 0 values are used
                  // throughout.
                  Gx_longc = true;
               }
               // SSotAG3o and SSotRecepcionista are compared with != as plain values.
               // SSotFechaIngresoTaller follows the day-only rule, so a value moved by a few hours
               // within the same day does not set the flag.
               if ( ( ! Gx_longc ) && ( ( Z223SSotAG3o != T00082_A223SSotAG3o[0] ) || ( DateTimeUtil.ResetTime ( Z224SSotFechaIngresoTaller ) != DateTimeUtil.ResetTime ( T00082_A224SSotFechaIngresoTaller[0] ) ) || ( Z225SSotRecepcionista != T00082_A225SSotRecepcionista[0] ) || ( StringUtil.StrCmp(Z226SSotRecepcionistaPaterno, T00082_A226SSotRecepcionistaPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z227SSotRecepcionistaMaterno, T00082_A227SSotRecepcionistaMaterno[0]) != 0 ) ) )
               {
                  // Any one of the five columns above is enough to set the flag.
                  Gx_longc = true;
               }
               // Four text columns compared by StrCmp, plus SSotVehiculoKilometrajeActual as a
               // direct value test. Example: a kept 15000 against a reread 15001 sets the flag.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z228SSotRecepcionistaNombres, T00082_A228SSotRecepcionistaNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z229SSotNumero_Vin, T00082_A229SSotNumero_Vin[0]) != 0 ) || ( StringUtil.StrCmp(Z230SSotNumero_Motor, T00082_A230SSotNumero_Motor[0]) != 0 ) || ( StringUtil.StrCmp(Z231SSotVehiculoPatente, T00082_A231SSotVehiculoPatente[0]) != 0 ) || ( Z232SSotVehiculoKilometrajeActual != T00082_A232SSotVehiculoKilometrajeActual[0] ) ) )
               {
                  // From here on only groups after this one are skipped; the earlier groups have
                  // already run.
                  Gx_longc = true;
               }
               // SSotTipoCargo is text. The amounts from SSotMontoManoObra on are compared exactly
               // with !=, with no rounding or tolerance. Example: a kept 1500 against a reread
               // 1501 sets the flag.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z233SSotTipoCargo, T00082_A233SSotTipoCargo[0]) != 0 ) || ( Z234SSotMontoManoObra != T00082_A234SSotMontoManoObra[0] ) || ( Z235SSotMontoManoObraDyp != T00082_A235SSotMontoManoObraDyp[0] ) || ( Z236SSotMontoRepuestos != T00082_A236SSotMontoRepuestos[0] ) || ( Z237SSotMontoLubricantes != T00082_A237SSotMontoLubricantes[0] ) ) )
               {
                  // Same effect as the earlier groups: the rest of the chain is skipped.
                  Gx_longc = true;
               }
               // SSotMontoTotal is compared like any other column and is not recomputed from the
               // other amounts. It sets the flag only when its own stored value differs from the
               // kept one.
               if ( ( ! Gx_longc ) && ( ( Z238SSotMontoTrabajosTerceros != T00082_A238SSotMontoTrabajosTerceros[0] ) || ( Z239SSotMontoMateriales != T00082_A239SSotMontoMateriales[0] ) || ( Z240SSotMontoDescuentos != T00082_A240SSotMontoDescuentos[0] ) || ( Z241SSotMontoOtros != T00082_A241SSotMontoOtros[0] ) || ( Z242SSotMontoTotal != T00082_A242SSotMontoTotal[0] ) ) )
               {
                  // Reached only when no earlier group found a difference.
                  Gx_longc = true;
               }
               // SSotClienteRut is a direct value test, while SSotClienteRutDigVer is compared as
               // text. Either one changing alone is enough to set the flag.
               if ( ( ! Gx_longc ) && ( ( Z243SSotHorasVendidas != T00082_A243SSotHorasVendidas[0] ) || ( Z244SSotClienteRut != T00082_A244SSotClienteRut[0] ) || ( StringUtil.StrCmp(Z245SSotClienteRutDigVer, T00082_A245SSotClienteRutDigVer[0]) != 0 ) || ( StringUtil.StrCmp(Z246SSotClienteRazonSocial, T00082_A246SSotClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z247SSotClientePaterno, T00082_A247SSotClientePaterno[0]) != 0 ) ) )
               {
                  // The flag set here also skips the client, address and document groups that
                  // follow.
                  Gx_longc = true;
               }
               // All five columns here are text and share the StrCmp rule. The order of the tests
               // inside a group only decides which comparison ends the OR early; it does not
               // change the outcome.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z248SSotClienteMaterno, T00082_A248SSotClienteMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z249SSotClienteNombres, T00082_A249SSotClienteNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z266SSotClienteCodigo_Extranjero, T00082_A266SSotClienteCodigo_Extranjero[0]) != 0 ) || ( StringUtil.StrCmp(Z250SSotClienteSexo, T00082_A250SSotClienteSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z251SSotClienteGiro, T00082_A251SSotClienteGiro[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               // SSotClienteFechaNacimiento follows the day-only rule, while the two Id columns
               // are direct value tests. Example: a kept SSotClienteComunaId of 12 against a
               // reread 13 sets the flag even when the SSotClienteComuna text is unchanged.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z252SSotClienteMail, T00082_A252SSotClienteMail[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z253SSotClienteFechaNacimiento ) != DateTimeUtil.ResetTime ( T00082_A253SSotClienteFechaNacimiento[0] ) ) || ( Z254SSotClienteComunaId != T00082_A254SSotClienteComunaId[0] ) || ( StringUtil.StrCmp(Z255SSotClienteComuna, T00082_A255SSotClienteComuna[0]) != 0 ) || ( Z256SSotClienteCiudadId != T00082_A256SSotClienteCiudadId[0] ) ) )
               {
                  // Reached only if every column tested so far matched.
                  Gx_longc = true;
               }
               // Address and phone columns, all text. Any nonzero StrCmp result among them sets
               // the flag.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z257SSotClienteCiudad, T00082_A257SSotClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z258SSotClienteDireccion, T00082_A258SSotClienteDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z259SSotClienteFonoComercial, T00082_A259SSotClienteFonoComercial[0]) != 0 ) || ( StringUtil.StrCmp(Z260SSotClienteFonoParticular, T00082_A260SSotClienteFonoParticular[0]) != 0 ) || ( StringUtil.StrCmp(Z261SSotClienteFonoCelular, T00082_A261SSotClienteFonoCelular[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               // Contact text columns plus SSotReversaTipoDocumento. The remaining reversal
               // columns are tested in the next group.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z262SSotContactoPaterno, T00082_A262SSotContactoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z263SSotContactoMaterno, T00082_A263SSotContactoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z264SSotContactoNombres, T00082_A264SSotContactoNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z265SSotContactoFono, T00082_A265SSotContactoFono[0]) != 0 ) || ( StringUtil.StrCmp(Z267SSotReversaTipoDocumento, T00082_A267SSotReversaTipoDocumento[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               // Both document dates in this group use the day-only rule.
               // SSotReversaNumeroDocumento and SSotNumeroDocumento are direct value tests.
               if ( ( ! Gx_longc ) && ( ( Z268SSotReversaNumeroDocumento != T00082_A268SSotReversaNumeroDocumento[0] ) || ( StringUtil.StrCmp(Z269SSotTipoDocumento, T00082_A269SSotTipoDocumento[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z270SSotReversaFechaDocumento ) != DateTimeUtil.ResetTime ( T00082_A270SSotReversaFechaDocumento[0] ) ) || ( Z271SSotNumeroDocumento != T00082_A271SSotNumeroDocumento[0] ) || ( DateTimeUtil.ResetTime ( Z272SSotFechaDocumento ) != DateTimeUtil.ResetTime ( T00082_A272SSotFechaDocumento[0] ) ) ) )
               {
                  Gx_longc = true;
               }
               // Two text columns and three amounts. As with the earlier amounts, there is no
               // tolerance: any difference at all sets the flag.
               if ( ( ! Gx_longc ) && ( ( StringUtil.StrCmp(Z273SSSeccionBase, T00082_A273SSSeccionBase[0]) != 0 ) || ( StringUtil.StrCmp(Z274SSTipoFacturacion, T00082_A274SSTipoFacturacion[0]) != 0 ) || ( Z275SSotMontoDeducible != T00082_A275SSotMontoDeducible[0] ) || ( Z276SSotMontoInsumos != T00082_A276SSotMontoInsumos[0] ) || ( Z277SSotMontoSeguro != T00082_A277SSotMontoSeguro[0] ) ) )
               {
                  Gx_longc = true;
               }
               // The last group has three columns. SSotCargaFecha is compared by day only, but
               // SSotCargaHora is compared as text, so a change within the same day still sets the
               // flag when that text differs.
               if ( ( ! Gx_longc ) && ( ( Z982SSot_Homologado != T00082_A982SSot_Homologado[0] ) || ( DateTimeUtil.ResetTime ( Z1179SSotCargaFecha ) != DateTimeUtil.ResetTime ( T00082_A1179SSotCargaFecha[0] ) ) || ( StringUtil.StrCmp(Z1180SSotCargaHora, T00082_A1180SSotCargaHora[0]) != 0 ) ) )
               {
                  // After this line Gx_longc holds the answer for the whole row.
                  Gx_longc = true;
               }
               // The final test lists every column comparison again after Gx_longc. Gx_longc is
               // false only when status was not 101 and every group ran and found nothing; in that
               // case all the listed comparisons are false too. The block therefore runs exactly
               // when the flag is set, and the per-column tests inside it only decide which log
               // lines appear.
               if ( Gx_longc || ( StringUtil.StrCmp(Z214SSotNumero, T00082_A214SSotNumero[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z322SSotProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00082_A322SSotProcesoFechaEnvio[0] ) ) || ( Z215SSotEmpresaId != T00082_A215SSotEmpresaId[0] ) || ( StringUtil.StrCmp(Z216SSotEmpresa, T00082_A216SSotEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z217SSotSucursal, T00082_A217SSotSucursal[0]) != 0 ) || ( StringUtil.StrCmp(Z218SSotSucursalComuna, T00082_A218SSotSucursalComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z219SSotMarca, T00082_A219SSotMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z220SSotModelo, T00082_A220SSotModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z221SSotVersion, T00082_A221SSotVersion[0]) != 0 ) || ( StringUtil.StrCmp(Z222SSotColor, T00082_A222SSotColor[0]) != 0 ) || ( Z223SSotAG3o != T00082_A223SSotAG3o[0] ) || ( DateTimeUtil.ResetTime ( Z224SSotFechaIngresoTaller ) != DateTimeUtil.ResetTime ( T00082_A224SSotFechaIngresoTaller[0] ) ) || ( Z225SSotRecepcionista != T00082_A225SSotRecepcionista[0] ) || ( StringUtil.StrCmp(Z226SSotRecepcionistaPaterno, T00082_A226SSotRecepcionistaPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z227SSotRecepcionistaMaterno, T00082_A227SSotRecepcionistaMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z228SSotRecepcionistaNombres, T00082_A228SSotRecepcionistaNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z229SSotNumero_Vin, T00082_A229SSotNumero_Vin[0]) != 0 ) || ( StringUtil.StrCmp(Z230SSotNumero_Motor, T00082_A230SSotNumero_Motor[0]) != 0 ) || ( StringUtil.StrCmp(Z231SSotVehiculoPatente, T00082_A231SSotVehiculoPatente[0]) != 0 ) || ( Z232SSotVehiculoKilometrajeActual != T00082_A232SSotVehiculoKilometrajeActual[0] ) || ( StringUtil.StrCmp(Z233SSotTipoCargo, T00082_A233SSotTipoCargo[0]) != 0 ) || ( Z234SSotMontoManoObra != T00082_A234SSotMontoManoObra[0] ) || ( Z235SSotMontoManoObraDyp != T00082_A235SSotMontoManoObraDyp[0] ) || ( Z236SSotMontoRepuestos != T00082_A236SSotMontoRepuestos[0] ) || ( Z237SSotMontoLubricantes != T00082_A237SSotMontoLubricantes[0] ) || ( Z238SSotMontoTrabajosTerceros != T00082_A238SSotMontoTrabajosTerceros[0] ) || ( Z239SSotMontoMateriales != T00082_A239SSotMontoMateriales[0] ) || ( Z240SSotMontoDescuentos != T00082_A240SSotMontoDescuentos[0] ) || ( Z241SSotMontoOtros != T00082_A241SSotMontoOtros[0] ) || ( Z242SSotMontoTotal != T00082_A242SSotMontoTotal[0] ) || ( Z243SSotHorasVendidas != T00082_A243SSotHorasVendidas[0] ) || ( Z244SSotClienteRut != T00082_A244SSotClienteRut[0] ) || ( StringUtil.StrCmp(Z245SSotClienteRutDigVer, T00082_A245SSotClienteRutDigVer[0]) != 0 ) || ( StringUtil.StrCmp(Z246SSotClienteRazonSocial, T00082_A246SSotClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z247SSotClientePaterno, T00082_A247SSotClientePaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z248SSotClienteMaterno, T00082_A248SSotClienteMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z249SSotClienteNombres, T00082_A249SSotClienteNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z266SSotClienteCodigo_Extranjero, T00082_A266SSotClienteCodigo_Extranjero[0]) != 0 ) || ( StringUtil.StrCmp(Z250SSotClienteSexo, T00082_A250SSotClienteSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z251SSotClienteGiro, T00082_A251SSotClienteGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z252SSotClienteMail, T00082_A252SSotClienteMail[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z253SSotClienteFechaNacimiento ) != DateTimeUtil.ResetTime ( T00082_A253SSotClienteFechaNacimiento[0] ) ) || ( Z254SSotClienteComunaId != T00082_A254SSotClienteComunaId[0] ) || ( StringUtil.StrCmp(Z255SSotClienteComuna, T00082_A255SSotClienteComuna[0]) != 0 ) || ( Z256SSotClienteCiudadId != T00082_A256SSotClienteCiudadId[0] ) || ( StringUtil.StrCmp(Z257SSotClienteCiudad, T00082_A257SSotClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z258SSotClienteDireccion, T00082_A258SSotClienteDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z259SSotClienteFonoComercial, T00082_A259SSotClienteFonoComercial[0]) != 0 ) || ( StringUtil.StrCmp(Z260SSotClienteFonoParticular, T00082_A260SSotClienteFonoParticular[0]) != 0 ) || ( StringUtil.StrCmp(Z261SSotClienteFonoCelular, T00082_A261SSotClienteFonoCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z262SSotContactoPaterno, T00082_A262SSotContactoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z263SSotContactoMaterno, T00082_A263SSotContactoMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z264SSotContactoNombres, T00082_A264SSotContactoNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z265SSotContactoFono, T00082_A265SSotContactoFono[0]) != 0 ) || ( StringUtil.StrCmp(Z267SSotReversaTipoDocumento, T00082_A267SSotReversaTipoDocumento[0]) != 0 ) || ( Z268SSotReversaNumeroDocumento != T00082_A268SSotReversaNumeroDocumento[0] ) || ( StringUtil.StrCmp(Z269SSotTipoDocumento, T00082_A269SSotTipoDocumento[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z270SSotReversaFechaDocumento ) != DateTimeUtil.ResetTime ( T00082_A270SSotReversaFechaDocumento[0] ) ) || ( Z271SSotNumeroDocumento != T00082_A271SSotNumeroDocumento[0] ) || ( DateTimeUtil.ResetTime ( Z272SSotFechaDocumento ) != DateTimeUtil.ResetTime ( T00082_A272SSotFechaDocumento[0] ) ) || ( StringUtil.StrCmp(Z273SSSeccionBase, T00082_A273SSSeccionBase[0]) != 0 ) || ( StringUtil.StrCmp(Z274SSTipoFacturacion, T00082_A274SSTipoFacturacion[0]) != 0 ) || ( Z275SSotMontoDeducible != T00082_A275SSotMontoDeducible[0] ) || ( Z276SSotMontoInsumos != T00082_A276SSotMontoInsumos[0] ) || ( Z277SSotMontoSeguro != T00082_A277SSotMontoSeguro[0] ) || ( Z982SSot_Homologado != T00082_A982SSot_Homologado[0] ) || ( DateTimeUtil.ResetTime ( Z1179SSotCargaFecha ) != DateTimeUtil.ResetTime ( T00082_A1179SSotCargaFecha[0] ) ) || ( StringUtil.StrCmp(Z1180SSotCargaHora, T00082_A1180SSotCargaHora[0]) != 0 ) )
               {
                  // Inside the block each column is tested again on its own, with no short circuit
                  // between the tests. Every differing column is therefore logged, not just the
                  // one that set the flag. Example: if SSotNumero and SSotMontoTotal both differ,
                  // two log entries are written, in the order the tests appear.
                  if ( StringUtil.StrCmp(Z214SSotNumero, T00082_A214SSotNumero[0]) != 0 )
                  {
                     // Each log entry has three lines: a header carrying the column name, then the
                     // kept Z value labelled Old, then the reread value labelled Current.
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotNumero");
                     GXUtil.WriteLogRaw("Old: ",Z214SSotNumero);
                     GXUtil.WriteLogRaw("Current: ",T00082_A214SSotNumero[0]);
                  }
                  // Day-only test again: a reread value on the same day as the kept one writes
                  // nothing, even if the times differ. When it does log, the values are passed as
                  // they are rather than after ResetTime, so the hours may show in the log.
                  if ( DateTimeUtil.ResetTime ( Z322SSotProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00082_A322SSotProcesoFechaEnvio[0] ) )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotProcesoFechaEnvio");
                     GXUtil.WriteLogRaw("Old: ",Z322SSotProcesoFechaEnvio);
                     GXUtil.WriteLogRaw("Current: ",T00082_A322SSotProcesoFechaEnvio[0]);
                  }
                  // Direct value test. Example: a kept 3 against a reread 4 writes the header for
                  // SSotEmpresaId, then Old 3 and Current 4.
                  if ( Z215SSotEmpresaId != T00082_A215SSotEmpresaId[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotEmpresaId");
                     GXUtil.WriteLogRaw("Old: ",Z215SSotEmpresaId);
                     GXUtil.WriteLogRaw("Current: ",T00082_A215SSotEmpresaId[0]);
                  }
                  // SSotEmpresa and SSotSucursal are text and log on any nonzero StrCmp result,
                  // independently of SSotEmpresaId above.
                  if ( StringUtil.StrCmp(Z216SSotEmpresa, T00082_A216SSotEmpresa[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotEmpresa");
                     GXUtil.WriteLogRaw("Old: ",Z216SSotEmpresa);
                     GXUtil.WriteLogRaw("Current: ",T00082_A216SSotEmpresa[0]);
                  }
                  if ( StringUtil.StrCmp(Z217SSotSucursal, T00082_A217SSotSucursal[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotSucursal");
                     GXUtil.WriteLogRaw("Old: ",Z217SSotSucursal);
                     GXUtil.WriteLogRaw("Current: ",T00082_A217SSotSucursal[0]);
                  }
                  // SSotSucursalComuna opened the second group of the flag chain. Here it is
                  // tested whether or not an earlier column already differed.
                  if ( StringUtil.StrCmp(Z218SSotSucursalComuna, T00082_A218SSotSucursalComuna[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotSucursalComuna");
                     GXUtil.WriteLogRaw("Old: ",Z218SSotSucursalComuna);
                     GXUtil.WriteLogRaw("Current: ",T00082_A218SSotSucursalComuna[0]);
                  }
                  // SSotMarca, SSotModelo, SSotVersion and SSotColor each log separately, so a row
                  // where all four differ produces four entries.
                  if ( StringUtil.StrCmp(Z219SSotMarca, T00082_A219SSotMarca[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMarca");
                     GXUtil.WriteLogRaw("Old: ",Z219SSotMarca);
                     GXUtil.WriteLogRaw("Current: ",T00082_A219SSotMarca[0]);
                  }
                  if ( StringUtil.StrCmp(Z220SSotModelo, T00082_A220SSotModelo[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotModelo");
                     GXUtil.WriteLogRaw("Old: ",Z220SSotModelo);
                     GXUtil.WriteLogRaw("Current: ",T00082_A220SSotModelo[0]);
                  }
                  if ( StringUtil.StrCmp(Z221SSotVersion, T00082_A221SSotVersion[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotVersion");
                     GXUtil.WriteLogRaw("Old: ",Z221SSotVersion);
                     GXUtil.WriteLogRaw("Current: ",T00082_A221SSotVersion[0]);
                  }
                  if ( StringUtil.StrCmp(Z222SSotColor, T00082_A222SSotColor[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotColor");
                     GXUtil.WriteLogRaw("Old: ",Z222SSotColor);
                     GXUtil.WriteLogRaw("Current: ",T00082_A222SSotColor[0]);
                  }
                  // SSotAG3o is compared with != here, just as in the flag chain, so both places
                  // agree on what counts as different.
                  if ( Z223SSotAG3o != T00082_A223SSotAG3o[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotAG3o");
                     GXUtil.WriteLogRaw("Old: ",Z223SSotAG3o);
                     GXUtil.WriteLogRaw("Current: ",T00082_A223SSotAG3o[0]);
                  }
                  // Like SSotProcesoFechaEnvio, this date logs only when its day part differs.
                  if ( DateTimeUtil.ResetTime ( Z224SSotFechaIngresoTaller ) != DateTimeUtil.ResetTime ( T00082_A224SSotFechaIngresoTaller[0] ) )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotFechaIngresoTaller");
                     GXUtil.WriteLogRaw("Old: ",Z224SSotFechaIngresoTaller);
                     GXUtil.WriteLogRaw("Current: ",T00082_A224SSotFechaIngresoTaller[0]);
                  }
                  // Direct value test, logged apart from the three text columns that follow it.
                  if ( Z225SSotRecepcionista != T00082_A225SSotRecepcionista[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotRecepcionista");
                     GXUtil.WriteLogRaw("Old: ",Z225SSotRecepcionista);
                     GXUtil.WriteLogRaw("Current: ",T00082_A225SSotRecepcionista[0]);
                  }
                  if ( StringUtil.StrCmp(Z226SSotRecepcionistaPaterno, T00082_A226SSotRecepcionistaPaterno[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotRecepcionistaPaterno");
                     GXUtil.WriteLogRaw("Old: ",Z226SSotRecepcionistaPaterno);
                     GXUtil.WriteLogRaw("Current: ",T00082_A226SSotRecepcionistaPaterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z227SSotRecepcionistaMaterno, T00082_A227SSotRecepcionistaMaterno[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotRecepcionistaMaterno");
                     GXUtil.WriteLogRaw("Old: ",Z227SSotRecepcionistaMaterno);
                     GXUtil.WriteLogRaw("Current: ",T00082_A227SSotRecepcionistaMaterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z228SSotRecepcionistaNombres, T00082_A228SSotRecepcionistaNombres[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotRecepcionistaNombres");
                     GXUtil.WriteLogRaw("Old: ",Z228SSotRecepcionistaNombres);
                     GXUtil.WriteLogRaw("Current: ",T00082_A228SSotRecepcionistaNombres[0]);
                  }
                  // SSotNumero_Vin, SSotNumero_Motor and SSotVehiculoPatente are text columns,
                  // each checked and logged on its own.
                  if ( StringUtil.StrCmp(Z229SSotNumero_Vin, T00082_A229SSotNumero_Vin[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotNumero_Vin");
                     GXUtil.WriteLogRaw("Old: ",Z229SSotNumero_Vin);
                     GXUtil.WriteLogRaw("Current: ",T00082_A229SSotNumero_Vin[0]);
                  }
                  if ( StringUtil.StrCmp(Z230SSotNumero_Motor, T00082_A230SSotNumero_Motor[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotNumero_Motor");
                     GXUtil.WriteLogRaw("Old: ",Z230SSotNumero_Motor);
                     GXUtil.WriteLogRaw("Current: ",T00082_A230SSotNumero_Motor[0]);
                  }
                  if ( StringUtil.StrCmp(Z231SSotVehiculoPatente, T00082_A231SSotVehiculoPatente[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotVehiculoPatente");
                     GXUtil.WriteLogRaw("Old: ",Z231SSotVehiculoPatente);
                     GXUtil.WriteLogRaw("Current: ",T00082_A231SSotVehiculoPatente[0]);
                  }
                  // Direct value test. Example: 15000 kept against 15001 reread writes Old 15000
                  // and Current 15001.
                  if ( Z232SSotVehiculoKilometrajeActual != T00082_A232SSotVehiculoKilometrajeActual[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotVehiculoKilometrajeActual");
                     GXUtil.WriteLogRaw("Old: ",Z232SSotVehiculoKilometrajeActual);
                     GXUtil.WriteLogRaw("Current: ",T00082_A232SSotVehiculoKilometrajeActual[0]);
                  }
                  // SSotTipoCargo is the only text column among the amounts around it.
                  if ( StringUtil.StrCmp(Z233SSotTipoCargo, T00082_A233SSotTipoCargo[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotTipoCargo");
                     GXUtil.WriteLogRaw("Old: ",Z233SSotTipoCargo);
                     GXUtil.WriteLogRaw("Current: ",T00082_A233SSotTipoCargo[0]);
                  }
                  // From here through SSotMontoTotal every amount is an exact != test. The log
                  // shows both values, so the size of any difference can be read directly from it.
                  if ( Z234SSotMontoManoObra != T00082_A234SSotMontoManoObra[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoManoObra");
                     GXUtil.WriteLogRaw("Old: ",Z234SSotMontoManoObra);
                     GXUtil.WriteLogRaw("Current: ",T00082_A234SSotMontoManoObra[0]);
                  }
                  if ( Z235SSotMontoManoObraDyp != T00082_A235SSotMontoManoObraDyp[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoManoObraDyp");
                     GXUtil.WriteLogRaw("Old: ",Z235SSotMontoManoObraDyp);
                     GXUtil.WriteLogRaw("Current: ",T00082_A235SSotMontoManoObraDyp[0]);
                  }
                  if ( Z236SSotMontoRepuestos != T00082_A236SSotMontoRepuestos[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoRepuestos");
                     GXUtil.WriteLogRaw("Old: ",Z236SSotMontoRepuestos);
                     GXUtil.WriteLogRaw("Current: ",T00082_A236SSotMontoRepuestos[0]);
                  }
                  if ( Z237SSotMontoLubricantes != T00082_A237SSotMontoLubricantes[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoLubricantes");
                     GXUtil.WriteLogRaw("Old: ",Z237SSotMontoLubricantes);
                     GXUtil.WriteLogRaw("Current: ",T00082_A237SSotMontoLubricantes[0]);
                  }
                  if ( Z238SSotMontoTrabajosTerceros != T00082_A238SSotMontoTrabajosTerceros[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoTrabajosTerceros");
                     GXUtil.WriteLogRaw("Old: ",Z238SSotMontoTrabajosTerceros);
                     GXUtil.WriteLogRaw("Current: ",T00082_A238SSotMontoTrabajosTerceros[0]);
                  }
                  if ( Z239SSotMontoMateriales != T00082_A239SSotMontoMateriales[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoMateriales");
                     GXUtil.WriteLogRaw("Old: ",Z239SSotMontoMateriales);
                     GXUtil.WriteLogRaw("Current: ",T00082_A239SSotMontoMateriales[0]);
                  }
                  if ( Z240SSotMontoDescuentos != T00082_A240SSotMontoDescuentos[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoDescuentos");
                     GXUtil.WriteLogRaw("Old: ",Z240SSotMontoDescuentos);
                     GXUtil.WriteLogRaw("Current: ",T00082_A240SSotMontoDescuentos[0]);
                  }
                  if ( Z241SSotMontoOtros != T00082_A241SSotMontoOtros[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoOtros");
                     GXUtil.WriteLogRaw("Old: ",Z241SSotMontoOtros);
                     GXUtil.WriteLogRaw("Current: ",T00082_A241SSotMontoOtros[0]);
                  }
                  // SSotMontoTotal logs only on its own stored value. A change in a part amount
                  // such as SSotMontoRepuestos does not log SSotMontoTotal unless that column also
                  // differs in the row.
                  if ( Z242SSotMontoTotal != T00082_A242SSotMontoTotal[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoTotal");
                     GXUtil.WriteLogRaw("Old: ",Z242SSotMontoTotal);
                     GXUtil.WriteLogRaw("Current: ",T00082_A242SSotMontoTotal[0]);
                  }
                  // SSotHorasVendidas is a direct value test, like the amounts before it.
                  if ( Z243SSotHorasVendidas != T00082_A243SSotHorasVendidas[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotHorasVendidas");
                     GXUtil.WriteLogRaw("Old: ",Z243SSotHorasVendidas);
                     GXUtil.WriteLogRaw("Current: ",T00082_A243SSotHorasVendidas[0]);
                  }
                  // SSotClienteRut and SSotClienteRutDigVer log separately. A row where only the
                  // text column differs produces just one entry.
                  if ( Z244SSotClienteRut != T00082_A244SSotClienteRut[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteRut");
                     GXUtil.WriteLogRaw("Old: ",Z244SSotClienteRut);
                     GXUtil.WriteLogRaw("Current: ",T00082_A244SSotClienteRut[0]);
                  }
                  if ( StringUtil.StrCmp(Z245SSotClienteRutDigVer, T00082_A245SSotClienteRutDigVer[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteRutDigVer");
                     GXUtil.WriteLogRaw("Old: ",Z245SSotClienteRutDigVer);
                     GXUtil.WriteLogRaw("Current: ",T00082_A245SSotClienteRutDigVer[0]);
                  }
                  if ( StringUtil.StrCmp(Z246SSotClienteRazonSocial, T00082_A246SSotClienteRazonSocial[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteRazonSocial");
                     GXUtil.WriteLogRaw("Old: ",Z246SSotClienteRazonSocial);
                     GXUtil.WriteLogRaw("Current: ",T00082_A246SSotClienteRazonSocial[0]);
                  }
                  if ( StringUtil.StrCmp(Z247SSotClientePaterno, T00082_A247SSotClientePaterno[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClientePaterno");
                     GXUtil.WriteLogRaw("Old: ",Z247SSotClientePaterno);
                     GXUtil.WriteLogRaw("Current: ",T00082_A247SSotClientePaterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z248SSotClienteMaterno, T00082_A248SSotClienteMaterno[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteMaterno");
                     GXUtil.WriteLogRaw("Old: ",Z248SSotClienteMaterno);
                     GXUtil.WriteLogRaw("Current: ",T00082_A248SSotClienteMaterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z249SSotClienteNombres, T00082_A249SSotClienteNombres[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteNombres");
                     GXUtil.WriteLogRaw("Old: ",Z249SSotClienteNombres);
                     GXUtil.WriteLogRaw("Current: ",T00082_A249SSotClienteNombres[0]);
                  }
                  // SSotClienteCodigo_Extranjero is logged between SSotClienteNombres and
                  // SSotClienteSexo, the same position it holds in the flag chain. Log order
                  // follows the test order, not the number in the field name.
                  if ( StringUtil.StrCmp(Z266SSotClienteCodigo_Extranjero, T00082_A266SSotClienteCodigo_Extranjero[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteCodigo_Extranjero");
                     GXUtil.WriteLogRaw("Old: ",Z266SSotClienteCodigo_Extranjero);
                     GXUtil.WriteLogRaw("Current: ",T00082_A266SSotClienteCodigo_Extranjero[0]);
                  }
                  if ( StringUtil.StrCmp(Z250SSotClienteSexo, T00082_A250SSotClienteSexo[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteSexo");
                     GXUtil.WriteLogRaw("Old: ",Z250SSotClienteSexo);
                     GXUtil.WriteLogRaw("Current: ",T00082_A250SSotClienteSexo[0]);
                  }
                  if ( StringUtil.StrCmp(Z251SSotClienteGiro, T00082_A251SSotClienteGiro[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteGiro");
                     GXUtil.WriteLogRaw("Old: ",Z251SSotClienteGiro);
                     GXUtil.WriteLogRaw("Current: ",T00082_A251SSotClienteGiro[0]);
                  }
                  if ( StringUtil.StrCmp(Z252SSotClienteMail, T00082_A252SSotClienteMail[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteMail");
                     GXUtil.WriteLogRaw("Old: ",Z252SSotClienteMail);
                     GXUtil.WriteLogRaw("Current: ",T00082_A252SSotClienteMail[0]);
                  }
                  // Day-only test, with both full values written when the days differ.
                  if ( DateTimeUtil.ResetTime ( Z253SSotClienteFechaNacimiento ) != DateTimeUtil.ResetTime ( T00082_A253SSotClienteFechaNacimiento[0] ) )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteFechaNacimiento");
                     GXUtil.WriteLogRaw("Old: ",Z253SSotClienteFechaNacimiento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A253SSotClienteFechaNacimiento[0]);
                  }
                  // SSotClienteComunaId and SSotClienteCiudadId are direct tests, each logged
                  // apart from the text column that follows it.
                  if ( Z254SSotClienteComunaId != T00082_A254SSotClienteComunaId[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteComunaId");
                     GXUtil.WriteLogRaw("Old: ",Z254SSotClienteComunaId);
                     GXUtil.WriteLogRaw("Current: ",T00082_A254SSotClienteComunaId[0]);
                  }
                  if ( StringUtil.StrCmp(Z255SSotClienteComuna, T00082_A255SSotClienteComuna[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteComuna");
                     GXUtil.WriteLogRaw("Old: ",Z255SSotClienteComuna);
                     GXUtil.WriteLogRaw("Current: ",T00082_A255SSotClienteComuna[0]);
                  }
                  if ( Z256SSotClienteCiudadId != T00082_A256SSotClienteCiudadId[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteCiudadId");
                     GXUtil.WriteLogRaw("Old: ",Z256SSotClienteCiudadId);
                     GXUtil.WriteLogRaw("Current: ",T00082_A256SSotClienteCiudadId[0]);
                  }
                  if ( StringUtil.StrCmp(Z257SSotClienteCiudad, T00082_A257SSotClienteCiudad[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteCiudad");
                     GXUtil.WriteLogRaw("Old: ",Z257SSotClienteCiudad);
                     GXUtil.WriteLogRaw("Current: ",T00082_A257SSotClienteCiudad[0]);
                  }
                  // Address and phone texts each produce their own entry when StrCmp is nonzero.
                  if ( StringUtil.StrCmp(Z258SSotClienteDireccion, T00082_A258SSotClienteDireccion[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteDireccion");
                     GXUtil.WriteLogRaw("Old: ",Z258SSotClienteDireccion);
                     GXUtil.WriteLogRaw("Current: ",T00082_A258SSotClienteDireccion[0]);
                  }
                  if ( StringUtil.StrCmp(Z259SSotClienteFonoComercial, T00082_A259SSotClienteFonoComercial[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteFonoComercial");
                     GXUtil.WriteLogRaw("Old: ",Z259SSotClienteFonoComercial);
                     GXUtil.WriteLogRaw("Current: ",T00082_A259SSotClienteFonoComercial[0]);
                  }
                  if ( StringUtil.StrCmp(Z260SSotClienteFonoParticular, T00082_A260SSotClienteFonoParticular[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteFonoParticular");
                     GXUtil.WriteLogRaw("Old: ",Z260SSotClienteFonoParticular);
                     GXUtil.WriteLogRaw("Current: ",T00082_A260SSotClienteFonoParticular[0]);
                  }
                  if ( StringUtil.StrCmp(Z261SSotClienteFonoCelular, T00082_A261SSotClienteFonoCelular[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotClienteFonoCelular");
                     GXUtil.WriteLogRaw("Old: ",Z261SSotClienteFonoCelular);
                     GXUtil.WriteLogRaw("Current: ",T00082_A261SSotClienteFonoCelular[0]);
                  }
                  // Contact text columns, tested one by one; several of them differing gives
                  // several entries.
                  if ( StringUtil.StrCmp(Z262SSotContactoPaterno, T00082_A262SSotContactoPaterno[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotContactoPaterno");
                     GXUtil.WriteLogRaw("Old: ",Z262SSotContactoPaterno);
                     GXUtil.WriteLogRaw("Current: ",T00082_A262SSotContactoPaterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z263SSotContactoMaterno, T00082_A263SSotContactoMaterno[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotContactoMaterno");
                     GXUtil.WriteLogRaw("Old: ",Z263SSotContactoMaterno);
                     GXUtil.WriteLogRaw("Current: ",T00082_A263SSotContactoMaterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z264SSotContactoNombres, T00082_A264SSotContactoNombres[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotContactoNombres");
                     GXUtil.WriteLogRaw("Old: ",Z264SSotContactoNombres);
                     GXUtil.WriteLogRaw("Current: ",T00082_A264SSotContactoNombres[0]);
                  }
                  if ( StringUtil.StrCmp(Z265SSotContactoFono, T00082_A265SSotContactoFono[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotContactoFono");
                     GXUtil.WriteLogRaw("Old: ",Z265SSotContactoFono);
                     GXUtil.WriteLogRaw("Current: ",T00082_A265SSotContactoFono[0]);
                  }
                  // SSotReversaTipoDocumento is text, while SSotReversaNumeroDocumento below is a
                  // direct value test.
                  if ( StringUtil.StrCmp(Z267SSotReversaTipoDocumento, T00082_A267SSotReversaTipoDocumento[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotReversaTipoDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z267SSotReversaTipoDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A267SSotReversaTipoDocumento[0]);
                  }
                  if ( Z268SSotReversaNumeroDocumento != T00082_A268SSotReversaNumeroDocumento[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotReversaNumeroDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z268SSotReversaNumeroDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A268SSotReversaNumeroDocumento[0]);
                  }
                  if ( StringUtil.StrCmp(Z269SSotTipoDocumento, T00082_A269SSotTipoDocumento[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotTipoDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z269SSotTipoDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A269SSotTipoDocumento[0]);
                  }
                  // Both document dates, this one and SSotFechaDocumento below, log only when the
                  // day differs.
                  if ( DateTimeUtil.ResetTime ( Z270SSotReversaFechaDocumento ) != DateTimeUtil.ResetTime ( T00082_A270SSotReversaFechaDocumento[0] ) )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotReversaFechaDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z270SSotReversaFechaDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A270SSotReversaFechaDocumento[0]);
                  }
                  // Direct value test. Example: a kept 100 against a reread 101 logs Old 100 and
                  // Current 101.
                  if ( Z271SSotNumeroDocumento != T00082_A271SSotNumeroDocumento[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotNumeroDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z271SSotNumeroDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A271SSotNumeroDocumento[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z272SSotFechaDocumento ) != DateTimeUtil.ResetTime ( T00082_A272SSotFechaDocumento[0] ) )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotFechaDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z272SSotFechaDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00082_A272SSotFechaDocumento[0]);
                  }
                  // SSSeccionBase and SSTipoFacturacion are text and follow the same StrCmp rule
                  // as the other text columns.
                  if ( StringUtil.StrCmp(Z273SSSeccionBase, T00082_A273SSSeccionBase[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSSeccionBase");
                     GXUtil.WriteLogRaw("Old: ",Z273SSSeccionBase);
                     GXUtil.WriteLogRaw("Current: ",T00082_A273SSSeccionBase[0]);
                  }
                  if ( StringUtil.StrCmp(Z274SSTipoFacturacion, T00082_A274SSTipoFacturacion[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSTipoFacturacion");
                     GXUtil.WriteLogRaw("Old: ",Z274SSTipoFacturacion);
                     GXUtil.WriteLogRaw("Current: ",T00082_A274SSTipoFacturacion[0]);
                  }
                  // Three amounts, each an exact test like the amounts above.
                  if ( Z275SSotMontoDeducible != T00082_A275SSotMontoDeducible[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoDeducible");
                     GXUtil.WriteLogRaw("Old: ",Z275SSotMontoDeducible);
                     GXUtil.WriteLogRaw("Current: ",T00082_A275SSotMontoDeducible[0]);
                  }
                  if ( Z276SSotMontoInsumos != T00082_A276SSotMontoInsumos[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoInsumos");
                     GXUtil.WriteLogRaw("Old: ",Z276SSotMontoInsumos);
                     GXUtil.WriteLogRaw("Current: ",T00082_A276SSotMontoInsumos[0]);
                  }
                  if ( Z277SSotMontoSeguro != T00082_A277SSotMontoSeguro[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotMontoSeguro");
                     GXUtil.WriteLogRaw("Old: ",Z277SSotMontoSeguro);
                     GXUtil.WriteLogRaw("Current: ",T00082_A277SSotMontoSeguro[0]);
                  }
                  // SSot_Homologado is a direct value test.
                  if ( Z982SSot_Homologado != T00082_A982SSot_Homologado[0] )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSot_Homologado");
                     GXUtil.WriteLogRaw("Old: ",Z982SSot_Homologado);
                     GXUtil.WriteLogRaw("Current: ",T00082_A982SSot_Homologado[0]);
                  }
                  // SSotCargaFecha and SSotCargaHora are logged separately. A change of time text
                  // on the same day logs only SSotCargaHora, and a change of day with the same
                  // time text logs only SSotCargaFecha.
                  if ( DateTimeUtil.ResetTime ( Z1179SSotCargaFecha ) != DateTimeUtil.ResetTime ( T00082_A1179SSotCargaFecha[0] ) )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotCargaFecha");
                     GXUtil.WriteLogRaw("Old: ",Z1179SSotCargaFecha);
                     GXUtil.WriteLogRaw("Current: ",T00082_A1179SSotCargaFecha[0]);
                  }
                  // This is the last column tested. After it, one change message is raised for the
                  // whole row, however many entries were logged.
                  if ( StringUtil.StrCmp(Z1180SSotCargaHora, T00082_A1180SSotCargaHora[0]) != 0 )
                  {
                     GXUtil.WriteLog("jsonservicesales:[seudo value changed for attri]"+"SSotCargaHora");
                     GXUtil.WriteLogRaw("Old: ",Z1180SSotCargaHora);
                     GXUtil.WriteLogRaw("Current: ",T00082_A1180SSotCargaHora[0]);
                  }
                  // Added once per call no matter how many columns differ. The text comes from the
                  // GXM_waschg entry with the object name as its argument, added under the
                  // RecordWasChanged identifier.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonServiceSales"} ), "RecordWasChanged", 1, "");
                  // Same rule as the lock path: AnyError goes to 1 and the method returns without
                  // writing to the row.
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }
   }
}
