/*
 * Checks whether a stored JsonVehicleQuote row was locked or changed by someone else since its
 * values were captured. Unless the transaction is inserting, it re-reads the row through cursor 0
 * of pr_default using four key values. It then compares the Z-prefixed snapshot fields against
 * element 0 of the T00022_ arrays the cursor filled. A lock status adds a lock message. A status
 * of 101, or any differing attribute, logs old and current values of each differing attribute and
 * adds a record-changed message. Both failures set AnyError to 1. The keys and Z snapshot must be
 * set before the call, since the query and comparisons read them directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using System.Data.Common;

namespace GeneXus.Programs {
   public partial class jsonvehiclequote : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing: its result is the side effect on AnyError and GX_msglist. AnyError is
      /// only ever set to 1 here and never cleared, so a caller sees 0 afterwards only if it was 0
      /// before and no lock or change was found. The method also leaves Gx_longc and the T00022_
      /// arrays holding the outcome of the latest read.
      /// </summary>
      protected void CheckOptimisticConcurrency0227( )
      {
         // When IsIns() is true the whole check is skipped. No cursor is opened, Gx_longc keeps
         // whatever value it had, and AnyError stays as it was.
         if ( ! IsIns( ) )
         {
            /* Using cursor T00022 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId});
            // The status is read right after execute. 103 is the only status handled as a lock
            // here. On that path none of the field comparisons run, so nothing is logged and
            // Gx_longc is not touched.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message key GXM_lock is filled with the object name JsonVehicleQuote.
               // "RecordIsLocked" is the id the entry is added under, which differs from the
               // "RecordWasChanged" id used for a detected change.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"JsonVehicleQuote"}), "RecordIsLocked", 1, "");
               // Marks the failure on the shared page state, the same way as the change path
               // further down.
               AnyError = 1;
            }
            else
            {
               // Reset on every check so a true left over from an earlier call cannot cause a
               // change error here. The flag then gathers the results of the comparison groups
               // below and is only ever moved from false to true.
               Gx_longc = false;
               // First group. A status of 101 counts as a mismatch by itself; because ||
               // short-circuits, no field is compared in that case. Numeric ids use !=, and text
               // uses a nonzero StringUtil.StrCmp result as a difference. Example:
               // Z46VQvtaEmpresaId is 10 and the row now holds 12, so 10 != 12 and Gx_longc
               // becomes true.
               if ( (pr_default.getStatus(0) == 101) || ( Z46VQvtaEmpresaId != T00022_A46VQvtaEmpresaId[0] ) || ( StringUtil.StrCmp(Z45VQvtaEmpresa, T00022_A45VQvtaEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z47VQvtaSucursal, T00022_A47VQvtaSucursal[0]) != 0 ) || ( StringUtil.StrCmp(Z48VQvtaSucursalComuna, T00022_A48VQvtaSucursalComuna[0]) != 0 ) || ( Z49VQvtaVendedorId != T00022_A49VQvtaVendedorId[0] ) )
               {
                  // Once true, the flag carries the mismatch into the final test before the
                  // logging block.
                  Gx_longc = true;
               }
               // Because && binds tighter than ||, the ! Gx_longc guard only short-circuits the
               // first comparison of this group; the others are evaluated even when the flag is
               // already true. The outcome is the same either way, since the block can only set
               // the flag to true. Example: with Gx_longc true and equal seller names, a different
               // VQvtaPatente still enters and sets true again.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z51VQvtaVendedorPaterno, T00022_A51VQvtaVendedorPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z50VQvtaVendedorMaterno, T00022_A50VQvtaVendedorMaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z52VQvtaVendedorNombres, T00022_A52VQvtaVendedorNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z53VQvtaNuevoUsado, T00022_A53VQvtaNuevoUsado[0]) != 0 ) || ( StringUtil.StrCmp(Z55VQvtaPatente, T00022_A55VQvtaPatente[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Vehicle identity group: VIN, brand id, brand, model and version, with the same
               // precedence behaviour as the group above.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z54VQvtaVin, T00022_A54VQvtaVin[0]) != 0 ) || ( Z56VQvtaMarcaId != T00022_A56VQvtaMarcaId[0] ) || ( StringUtil.StrCmp(Z57VQvtaMarca, T00022_A57VQvtaMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z58VQvtaModelo, T00022_A58VQvtaModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z59VQvtaVersion, T00022_A59VQvtaVersion[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Dates are compared through DateTimeUtil.ResetTime on both sides, so a delivery
               // date stored as 10:00 on a day and read back as 15:30 on the same day counts as
               // equal. Amounts such as bonuses, sale price and costs are compared exactly with
               // !=.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z60VQvtaColor, T00022_A60VQvtaColor[0]) != 0 ) || ( Z62VQvtaBonos != T00022_A62VQvtaBonos[0] ) || ( Z61VQvtaPrecioVenta != T00022_A61VQvtaPrecioVenta[0] ) || ( Z63VQvtaGastos != T00022_A63VQvtaGastos[0] ) || ( DateTimeUtil.ResetTime ( Z65VQvtaFechaEntrega ) != DateTimeUtil.ResetTime ( T00022_A65VQvtaFechaEntrega[0] ) ) )
               {
                  Gx_longc = true;
               }
               // Document date, the two switch fields and the first trade-in fields. The document
               // date again ignores its time of day.
               if ( ! Gx_longc && ( DateTimeUtil.ResetTime ( Z64VQvtaFechaDocumento ) != DateTimeUtil.ResetTime ( T00022_A64VQvtaFechaDocumento[0] ) ) || ( StringUtil.StrCmp(Z66VQvtaVentaCreditoSw, T00022_A66VQvtaVentaCreditoSw[0]) != 0 ) || ( StringUtil.StrCmp(Z67VQvtaSeguroSw, T00022_A67VQvtaSeguroSw[0]) != 0 ) || ( StringUtil.StrCmp(Z68VQvtaPartePagoMarca, T00022_A68VQvtaPartePagoMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z69VQvtaPartePagoModelo, T00022_A69VQvtaPartePagoModelo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The trade-in year is compared as text through StrCmp, not as a number. The
               // trade-in value and the client RUT are compared numerically.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z70VQvtaPartePagoAgno, T00022_A70VQvtaPartePagoAgno[0]) != 0 ) || ( StringUtil.StrCmp(Z71VQvtaPartePagoPatente, T00022_A71VQvtaPartePagoPatente[0]) != 0 ) || ( Z72VQvtaPartePagoValorToma != T00022_A72VQvtaPartePagoValorToma[0] ) || ( StringUtil.StrCmp(Z73VQvtaCodigoUnidad, T00022_A73VQvtaCodigoUnidad[0]) != 0 ) || ( Z74VQvtaClienteRut != T00022_A74VQvtaClienteRut[0] ) )
               {
                  Gx_longc = true;
               }
               // Client identity text fields: check digit, foreign code, business name and
               // surnames.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z75VQvtaClienteRutDigVer, T00022_A75VQvtaClienteRutDigVer[0]) != 0 ) || ( StringUtil.StrCmp(Z76VQvtaClienteCodigo_Extranjero, T00022_A76VQvtaClienteCodigo_Extranjero[0]) != 0 ) || ( StringUtil.StrCmp(Z77VQvtaClienteRazonSocial, T00022_A77VQvtaClienteRazonSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z78VQvtaClientePaterno, T00022_A78VQvtaClientePaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z79VQvtaClienteMaterno, T00022_A79VQvtaClienteMaterno[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Client name, sex, line of business and mail, plus the birth date, compared
               // without its time part.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z80VQvtaClienteNombres, T00022_A80VQvtaClienteNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z81VQvtaClienteSexo, T00022_A81VQvtaClienteSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z82VQvtaClienteGiro, T00022_A82VQvtaClienteGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z83VQvtaClienteMail, T00022_A83VQvtaClienteMail[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z84VQvtaClienteFechaNacimiento ) != DateTimeUtil.ResetTime ( T00022_A84VQvtaClienteFechaNacimiento[0] ) ) )
               {
                  Gx_longc = true;
               }
               // Location group: numeric comuna and city ids, their names, and the address. An id
               // and its name are tested separately, so a changed name with an unchanged id still
               // counts.
               if ( ! Gx_longc && ( Z85VQvtaClienteComunaId != T00022_A85VQvtaClienteComunaId[0] ) || ( StringUtil.StrCmp(Z86VQvtaClienteComuna, T00022_A86VQvtaClienteComuna[0]) != 0 ) || ( Z87VQvtaClienteCiudadId != T00022_A87VQvtaClienteCiudadId[0] ) || ( StringUtil.StrCmp(Z88VQvtaClienteCiudad, T00022_A88VQvtaClienteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z89VQvtaClienteDireccion, T00022_A89VQvtaClienteDireccion[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Phone numbers and contact surnames, all compared as text.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z90VQvtaClienteFonoComercial, T00022_A90VQvtaClienteFonoComercial[0]) != 0 ) || ( StringUtil.StrCmp(Z91VQvtaClienteFonoParticular, T00022_A91VQvtaClienteFonoParticular[0]) != 0 ) || ( StringUtil.StrCmp(Z92VQvtaClienteFonoCelular, T00022_A92VQvtaClienteFonoCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z93VQvtaContactoPaterno, T00022_A93VQvtaContactoPaterno[0]) != 0 ) || ( StringUtil.StrCmp(Z94VQvtaContactoMaterno, T00022_A94VQvtaContactoMaterno[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Last group that only sets the flag. The sales note number is compared
               // numerically. The send date and load date both go through ResetTime, so only their
               // date parts matter.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z95VQvtaContactoNombres, T00022_A95VQvtaContactoNombres[0]) != 0 ) || ( StringUtil.StrCmp(Z96VQvtaContactoFono, T00022_A96VQvtaContactoFono[0]) != 0 ) || ( Z97VQvtaNotaVenta != T00022_A97VQvtaNotaVenta[0] ) || ( DateTimeUtil.ResetTime ( Z98VQvtaProcesoFechaEnvio ) != DateTimeUtil.ResetTime ( T00022_A98VQvtaProcesoFechaEnvio[0] ) ) || ( DateTimeUtil.ResetTime ( Z1162VQvtaCargaFecha ) != DateTimeUtil.ResetTime ( T00022_A1162VQvtaCargaFecha[0] ) ) )
               {
                  Gx_longc = true;
               }
               // The only test that leads to action. It joins the flag from every group above with
               // the load-hour text and the homologation value, so a difference in either of these
               // last two fails the check even when all earlier groups matched.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1163VQvtaCargaHora, T00022_A1163VQvtaCargaHora[0]) != 0 ) || ( Z1169VQvtaHomologado != T00022_A1169VQvtaHomologado[0] ) )
               {
                  // Each attribute is retested on its own, so only fields that actually differ are
                  // logged, in the same order as the comparisons above. When this block was
                  // entered only because of status 101, these tests still read element 0 of the
                  // T00022_ arrays.
                  if ( ! ( Z46VQvtaEmpresaId == T00022_A46VQvtaEmpresaId[0] ) )
                  {
                     // Each differing field gets three log entries: a tagged line naming the
                     // attribute, then the Z snapshot value labelled "Old: " and the cursor value
                     // labelled "Current: ". These raw calls are what let a maintainer see which
                     // field caused the conflict.
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaEmpresaId");
                     GXUtil.WriteLogRaw("Old: ",Z46VQvtaEmpresaId);
                     GXUtil.WriteLogRaw("Current: ",T00022_A46VQvtaEmpresaId[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z45VQvtaEmpresa, T00022_A45VQvtaEmpresa[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaEmpresa");
                     GXUtil.WriteLogRaw("Old: ",Z45VQvtaEmpresa);
                     GXUtil.WriteLogRaw("Current: ",T00022_A45VQvtaEmpresa[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z47VQvtaSucursal, T00022_A47VQvtaSucursal[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaSucursal");
                     GXUtil.WriteLogRaw("Old: ",Z47VQvtaSucursal);
                     GXUtil.WriteLogRaw("Current: ",T00022_A47VQvtaSucursal[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z48VQvtaSucursalComuna, T00022_A48VQvtaSucursalComuna[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaSucursalComuna");
                     GXUtil.WriteLogRaw("Old: ",Z48VQvtaSucursalComuna);
                     GXUtil.WriteLogRaw("Current: ",T00022_A48VQvtaSucursalComuna[0]);
                  }
                  // Seller id mismatch, tested with == like the other numeric fields. Example: Old
                  // 7 and Current 9 log both numbers under VQvtaVendedorId.
                  if ( ! ( Z49VQvtaVendedorId == T00022_A49VQvtaVendedorId[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVendedorId");
                     GXUtil.WriteLogRaw("Old: ",Z49VQvtaVendedorId);
                     GXUtil.WriteLogRaw("Current: ",T00022_A49VQvtaVendedorId[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z51VQvtaVendedorPaterno, T00022_A51VQvtaVendedorPaterno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVendedorPaterno");
                     GXUtil.WriteLogRaw("Old: ",Z51VQvtaVendedorPaterno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A51VQvtaVendedorPaterno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z50VQvtaVendedorMaterno, T00022_A50VQvtaVendedorMaterno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVendedorMaterno");
                     GXUtil.WriteLogRaw("Old: ",Z50VQvtaVendedorMaterno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A50VQvtaVendedorMaterno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z52VQvtaVendedorNombres, T00022_A52VQvtaVendedorNombres[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVendedorNombres");
                     GXUtil.WriteLogRaw("Old: ",Z52VQvtaVendedorNombres);
                     GXUtil.WriteLogRaw("Current: ",T00022_A52VQvtaVendedorNombres[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z53VQvtaNuevoUsado, T00022_A53VQvtaNuevoUsado[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaNuevoUsado");
                     GXUtil.WriteLogRaw("Old: ",Z53VQvtaNuevoUsado);
                     GXUtil.WriteLogRaw("Current: ",T00022_A53VQvtaNuevoUsado[0]);
                  }
                  // This test and the VIN test below are in the same order as in the grouping
                  // conditions, so the log order matches the order fields were compared.
                  if ( ! ( StringUtil.StrCmp(Z55VQvtaPatente, T00022_A55VQvtaPatente[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPatente");
                     GXUtil.WriteLogRaw("Old: ",Z55VQvtaPatente);
                     GXUtil.WriteLogRaw("Current: ",T00022_A55VQvtaPatente[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z54VQvtaVin, T00022_A54VQvtaVin[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVin");
                     GXUtil.WriteLogRaw("Old: ",Z54VQvtaVin);
                     GXUtil.WriteLogRaw("Current: ",T00022_A54VQvtaVin[0]);
                  }
                  if ( ! ( Z56VQvtaMarcaId == T00022_A56VQvtaMarcaId[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaMarcaId");
                     GXUtil.WriteLogRaw("Old: ",Z56VQvtaMarcaId);
                     GXUtil.WriteLogRaw("Current: ",T00022_A56VQvtaMarcaId[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z57VQvtaMarca, T00022_A57VQvtaMarca[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaMarca");
                     GXUtil.WriteLogRaw("Old: ",Z57VQvtaMarca);
                     GXUtil.WriteLogRaw("Current: ",T00022_A57VQvtaMarca[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z58VQvtaModelo, T00022_A58VQvtaModelo[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaModelo");
                     GXUtil.WriteLogRaw("Old: ",Z58VQvtaModelo);
                     GXUtil.WriteLogRaw("Current: ",T00022_A58VQvtaModelo[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z59VQvtaVersion, T00022_A59VQvtaVersion[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVersion");
                     GXUtil.WriteLogRaw("Old: ",Z59VQvtaVersion);
                     GXUtil.WriteLogRaw("Current: ",T00022_A59VQvtaVersion[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z60VQvtaColor, T00022_A60VQvtaColor[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaColor");
                     GXUtil.WriteLogRaw("Old: ",Z60VQvtaColor);
                     GXUtil.WriteLogRaw("Current: ",T00022_A60VQvtaColor[0]);
                  }
                  // Amounts are logged only when the exact values differ. A bonus of 100000 stored
                  // as 100000 produces no entry, while 100000 against 95000 logs both values.
                  if ( ! ( Z62VQvtaBonos == T00022_A62VQvtaBonos[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaBonos");
                     GXUtil.WriteLogRaw("Old: ",Z62VQvtaBonos);
                     GXUtil.WriteLogRaw("Current: ",T00022_A62VQvtaBonos[0]);
                  }
                  if ( ! ( Z61VQvtaPrecioVenta == T00022_A61VQvtaPrecioVenta[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPrecioVenta");
                     GXUtil.WriteLogRaw("Old: ",Z61VQvtaPrecioVenta);
                     GXUtil.WriteLogRaw("Current: ",T00022_A61VQvtaPrecioVenta[0]);
                  }
                  if ( ! ( Z63VQvtaGastos == T00022_A63VQvtaGastos[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaGastos");
                     GXUtil.WriteLogRaw("Old: ",Z63VQvtaGastos);
                     GXUtil.WriteLogRaw("Current: ",T00022_A63VQvtaGastos[0]);
                  }
                  // The equality test strips the time, but the logged Old and Current values are
                  // passed as stored. A logged pair can therefore show different times when the
                  // dates themselves also differ.
                  if ( ! ( DateTimeUtil.ResetTime ( Z65VQvtaFechaEntrega ) == DateTimeUtil.ResetTime ( T00022_A65VQvtaFechaEntrega[0] ) ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaFechaEntrega");
                     GXUtil.WriteLogRaw("Old: ",Z65VQvtaFechaEntrega);
                     GXUtil.WriteLogRaw("Current: ",T00022_A65VQvtaFechaEntrega[0]);
                  }
                  if ( ! ( DateTimeUtil.ResetTime ( Z64VQvtaFechaDocumento ) == DateTimeUtil.ResetTime ( T00022_A64VQvtaFechaDocumento[0] ) ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaFechaDocumento");
                     GXUtil.WriteLogRaw("Old: ",Z64VQvtaFechaDocumento);
                     GXUtil.WriteLogRaw("Current: ",T00022_A64VQvtaFechaDocumento[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z66VQvtaVentaCreditoSw, T00022_A66VQvtaVentaCreditoSw[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaVentaCreditoSw");
                     GXUtil.WriteLogRaw("Old: ",Z66VQvtaVentaCreditoSw);
                     GXUtil.WriteLogRaw("Current: ",T00022_A66VQvtaVentaCreditoSw[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z67VQvtaSeguroSw, T00022_A67VQvtaSeguroSw[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaSeguroSw");
                     GXUtil.WriteLogRaw("Old: ",Z67VQvtaSeguroSw);
                     GXUtil.WriteLogRaw("Current: ",T00022_A67VQvtaSeguroSw[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z68VQvtaPartePagoMarca, T00022_A68VQvtaPartePagoMarca[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPartePagoMarca");
                     GXUtil.WriteLogRaw("Old: ",Z68VQvtaPartePagoMarca);
                     GXUtil.WriteLogRaw("Current: ",T00022_A68VQvtaPartePagoMarca[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z69VQvtaPartePagoModelo, T00022_A69VQvtaPartePagoModelo[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPartePagoModelo");
                     GXUtil.WriteLogRaw("Old: ",Z69VQvtaPartePagoModelo);
                     GXUtil.WriteLogRaw("Current: ",T00022_A69VQvtaPartePagoModelo[0]);
                  }
                  // The trade-in year is logged as the text values that StrCmp found different.
                  if ( ! ( StringUtil.StrCmp(Z70VQvtaPartePagoAgno, T00022_A70VQvtaPartePagoAgno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPartePagoAgno");
                     GXUtil.WriteLogRaw("Old: ",Z70VQvtaPartePagoAgno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A70VQvtaPartePagoAgno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z71VQvtaPartePagoPatente, T00022_A71VQvtaPartePagoPatente[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPartePagoPatente");
                     GXUtil.WriteLogRaw("Old: ",Z71VQvtaPartePagoPatente);
                     GXUtil.WriteLogRaw("Current: ",T00022_A71VQvtaPartePagoPatente[0]);
                  }
                  if ( ! ( Z72VQvtaPartePagoValorToma == T00022_A72VQvtaPartePagoValorToma[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaPartePagoValorToma");
                     GXUtil.WriteLogRaw("Old: ",Z72VQvtaPartePagoValorToma);
                     GXUtil.WriteLogRaw("Current: ",T00022_A72VQvtaPartePagoValorToma[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z73VQvtaCodigoUnidad, T00022_A73VQvtaCodigoUnidad[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaCodigoUnidad");
                     GXUtil.WriteLogRaw("Old: ",Z73VQvtaCodigoUnidad);
                     GXUtil.WriteLogRaw("Current: ",T00022_A73VQvtaCodigoUnidad[0]);
                  }
                  // The client RUT is numeric and compared with ==, while its check digit, tested
                  // next, is text compared through StrCmp.
                  if ( ! ( Z74VQvtaClienteRut == T00022_A74VQvtaClienteRut[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteRut");
                     GXUtil.WriteLogRaw("Old: ",Z74VQvtaClienteRut);
                     GXUtil.WriteLogRaw("Current: ",T00022_A74VQvtaClienteRut[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z75VQvtaClienteRutDigVer, T00022_A75VQvtaClienteRutDigVer[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteRutDigVer");
                     GXUtil.WriteLogRaw("Old: ",Z75VQvtaClienteRutDigVer);
                     GXUtil.WriteLogRaw("Current: ",T00022_A75VQvtaClienteRutDigVer[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z76VQvtaClienteCodigo_Extranjero, T00022_A76VQvtaClienteCodigo_Extranjero[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteCodigo_Extranjero");
                     GXUtil.WriteLogRaw("Old: ",Z76VQvtaClienteCodigo_Extranjero);
                     GXUtil.WriteLogRaw("Current: ",T00022_A76VQvtaClienteCodigo_Extranjero[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z77VQvtaClienteRazonSocial, T00022_A77VQvtaClienteRazonSocial[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteRazonSocial");
                     GXUtil.WriteLogRaw("Old: ",Z77VQvtaClienteRazonSocial);
                     GXUtil.WriteLogRaw("Current: ",T00022_A77VQvtaClienteRazonSocial[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z78VQvtaClientePaterno, T00022_A78VQvtaClientePaterno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClientePaterno");
                     GXUtil.WriteLogRaw("Old: ",Z78VQvtaClientePaterno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A78VQvtaClientePaterno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z79VQvtaClienteMaterno, T00022_A79VQvtaClienteMaterno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteMaterno");
                     GXUtil.WriteLogRaw("Old: ",Z79VQvtaClienteMaterno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A79VQvtaClienteMaterno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z80VQvtaClienteNombres, T00022_A80VQvtaClienteNombres[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteNombres");
                     GXUtil.WriteLogRaw("Old: ",Z80VQvtaClienteNombres);
                     GXUtil.WriteLogRaw("Current: ",T00022_A80VQvtaClienteNombres[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z81VQvtaClienteSexo, T00022_A81VQvtaClienteSexo[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteSexo");
                     GXUtil.WriteLogRaw("Old: ",Z81VQvtaClienteSexo);
                     GXUtil.WriteLogRaw("Current: ",T00022_A81VQvtaClienteSexo[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z82VQvtaClienteGiro, T00022_A82VQvtaClienteGiro[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteGiro");
                     GXUtil.WriteLogRaw("Old: ",Z82VQvtaClienteGiro);
                     GXUtil.WriteLogRaw("Current: ",T00022_A82VQvtaClienteGiro[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z83VQvtaClienteMail, T00022_A83VQvtaClienteMail[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteMail");
                     GXUtil.WriteLogRaw("Old: ",Z83VQvtaClienteMail);
                     GXUtil.WriteLogRaw("Current: ",T00022_A83VQvtaClienteMail[0]);
                  }
                  // Birth date follows the same rule as the other dates: compared by date only,
                  // logged as stored.
                  if ( ! ( DateTimeUtil.ResetTime ( Z84VQvtaClienteFechaNacimiento ) == DateTimeUtil.ResetTime ( T00022_A84VQvtaClienteFechaNacimiento[0] ) ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteFechaNacimiento");
                     GXUtil.WriteLogRaw("Old: ",Z84VQvtaClienteFechaNacimiento);
                     GXUtil.WriteLogRaw("Current: ",T00022_A84VQvtaClienteFechaNacimiento[0]);
                  }
                  // The comuna id and comuna name are logged separately. A change to either, or
                  // both, shows as its own set of three entries.
                  if ( ! ( Z85VQvtaClienteComunaId == T00022_A85VQvtaClienteComunaId[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteComunaId");
                     GXUtil.WriteLogRaw("Old: ",Z85VQvtaClienteComunaId);
                     GXUtil.WriteLogRaw("Current: ",T00022_A85VQvtaClienteComunaId[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z86VQvtaClienteComuna, T00022_A86VQvtaClienteComuna[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteComuna");
                     GXUtil.WriteLogRaw("Old: ",Z86VQvtaClienteComuna);
                     GXUtil.WriteLogRaw("Current: ",T00022_A86VQvtaClienteComuna[0]);
                  }
                  if ( ! ( Z87VQvtaClienteCiudadId == T00022_A87VQvtaClienteCiudadId[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteCiudadId");
                     GXUtil.WriteLogRaw("Old: ",Z87VQvtaClienteCiudadId);
                     GXUtil.WriteLogRaw("Current: ",T00022_A87VQvtaClienteCiudadId[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z88VQvtaClienteCiudad, T00022_A88VQvtaClienteCiudad[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteCiudad");
                     GXUtil.WriteLogRaw("Old: ",Z88VQvtaClienteCiudad);
                     GXUtil.WriteLogRaw("Current: ",T00022_A88VQvtaClienteCiudad[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z89VQvtaClienteDireccion, T00022_A89VQvtaClienteDireccion[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteDireccion");
                     GXUtil.WriteLogRaw("Old: ",Z89VQvtaClienteDireccion);
                     GXUtil.WriteLogRaw("Current: ",T00022_A89VQvtaClienteDireccion[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z90VQvtaClienteFonoComercial, T00022_A90VQvtaClienteFonoComercial[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteFonoComercial");
                     GXUtil.WriteLogRaw("Old: ",Z90VQvtaClienteFonoComercial);
                     GXUtil.WriteLogRaw("Current: ",T00022_A90VQvtaClienteFonoComercial[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z91VQvtaClienteFonoParticular, T00022_A91VQvtaClienteFonoParticular[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteFonoParticular");
                     GXUtil.WriteLogRaw("Old: ",Z91VQvtaClienteFonoParticular);
                     GXUtil.WriteLogRaw("Current: ",T00022_A91VQvtaClienteFonoParticular[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z92VQvtaClienteFonoCelular, T00022_A92VQvtaClienteFonoCelular[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaClienteFonoCelular");
                     GXUtil.WriteLogRaw("Old: ",Z92VQvtaClienteFonoCelular);
                     GXUtil.WriteLogRaw("Current: ",T00022_A92VQvtaClienteFonoCelular[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z93VQvtaContactoPaterno, T00022_A93VQvtaContactoPaterno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaContactoPaterno");
                     GXUtil.WriteLogRaw("Old: ",Z93VQvtaContactoPaterno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A93VQvtaContactoPaterno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z94VQvtaContactoMaterno, T00022_A94VQvtaContactoMaterno[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaContactoMaterno");
                     GXUtil.WriteLogRaw("Old: ",Z94VQvtaContactoMaterno);
                     GXUtil.WriteLogRaw("Current: ",T00022_A94VQvtaContactoMaterno[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z95VQvtaContactoNombres, T00022_A95VQvtaContactoNombres[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaContactoNombres");
                     GXUtil.WriteLogRaw("Old: ",Z95VQvtaContactoNombres);
                     GXUtil.WriteLogRaw("Current: ",T00022_A95VQvtaContactoNombres[0]);
                  }
                  if ( ! ( StringUtil.StrCmp(Z96VQvtaContactoFono, T00022_A96VQvtaContactoFono[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaContactoFono");
                     GXUtil.WriteLogRaw("Old: ",Z96VQvtaContactoFono);
                     GXUtil.WriteLogRaw("Current: ",T00022_A96VQvtaContactoFono[0]);
                  }
                  // The sales note number is the last numeric field before the closing date and
                  // text checks.
                  if ( ! ( Z97VQvtaNotaVenta == T00022_A97VQvtaNotaVenta[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaNotaVenta");
                     GXUtil.WriteLogRaw("Old: ",Z97VQvtaNotaVenta);
                     GXUtil.WriteLogRaw("Current: ",T00022_A97VQvtaNotaVenta[0]);
                  }
                  if ( ! ( DateTimeUtil.ResetTime ( Z98VQvtaProcesoFechaEnvio ) == DateTimeUtil.ResetTime ( T00022_A98VQvtaProcesoFechaEnvio[0] ) ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaProcesoFechaEnvio");
                     GXUtil.WriteLogRaw("Old: ",Z98VQvtaProcesoFechaEnvio);
                     GXUtil.WriteLogRaw("Current: ",T00022_A98VQvtaProcesoFechaEnvio[0]);
                  }
                  // Load date, checked by date part only, like the other dates above.
                  if ( ! ( DateTimeUtil.ResetTime ( Z1162VQvtaCargaFecha ) == DateTimeUtil.ResetTime ( T00022_A1162VQvtaCargaFecha[0] ) ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaCargaFecha");
                     GXUtil.WriteLogRaw("Old: ",Z1162VQvtaCargaFecha);
                     GXUtil.WriteLogRaw("Current: ",T00022_A1162VQvtaCargaFecha[0]);
                  }
                  // The load hour is text, so a change in its stored string form is logged even
                  // though it belongs with the load date.
                  if ( ! ( StringUtil.StrCmp(Z1163VQvtaCargaHora, T00022_A1163VQvtaCargaHora[0]) == 0 ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaCargaHora");
                     GXUtil.WriteLogRaw("Old: ",Z1163VQvtaCargaHora);
                     GXUtil.WriteLogRaw("Current: ",T00022_A1163VQvtaCargaHora[0]);
                  }
                  // The last attribute checked. After it the single change message is raised,
                  // however many fields were logged.
                  if ( ! ( Z1169VQvtaHomologado == T00022_A1169VQvtaHomologado[0] ) )
                  {
                     GXUtil.WriteLog("jsonvehiclequote:[seudo value changed for attri]"+"VQvtaHomologado");
                     GXUtil.WriteLogRaw("Old: ",Z1169VQvtaHomologado);
                     GXUtil.WriteLogRaw("Current: ",T00022_A1169VQvtaHomologado[0]);
                  }
                  // Added once after all logging, whatever the number of differing fields.
                  // Example: three changed fields write nine log entries but only this one
                  // message, keyed GXM_waschg with the object name JsonVehicleQuote.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"JsonVehicleQuote"}), "RecordWasChanged", 1, "");
                  // Same failure flag as the lock path. The caller cannot tell a lock from a
                  // change by AnyError alone, only by the message id in GX_msglist.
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
