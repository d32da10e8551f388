/*
 * Checks whether a repair-order row that is not being inserted is locked, or differs from the
 * earlier copy of its columns held in the Z-prefixed fields. The key fields A1tbCountry,
 * A2VELRANEXGrupoID, A517OR_CodigoDealer and A360OR_NOrden select the row through cursor 6 of
 * pr_default, whose values are then read from the T000C8_ buffers. The shared flag Gx_longc
 * records whether any column differs. When it does, every differing column is written to the log
 * with its old and current value. A lock or a change adds one message to GX_msglist and sets
 * AnyError to 1, so the key fields and Z fields must be loaded before the check runs.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.Cursors;
using GeneXus.Http;
using System;
using System.Security;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class renretia_ordenes_reparacion : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Leaves AnyError untouched when the stored row matches, and sets it to 1 with a single user
   /// message when the row is locked or has changed. It returns nothing, so the outcome is visible
   /// only through AnyError and GX_msglist.
   /// </summary>
   protected void CheckOptimisticConcurrency0C46( )
   {
      // In insert mode nothing is checked, because a new row has no earlier copy in the Z fields
      // to compare against.
      if ( ! IsIns( ) )
      {
         // Reads the current row by its four-part key. The column values are then taken from
         // element 0 of each T000C8_ array, and the outcome of the read is taken from
         // getStatus(6), which both branches below inspect.
         pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
         // Status 103 is reported as a locked record, and the method stops there without comparing
         // or logging any column.
         if ( (pr_default.getStatus(6) == 103) )
         {
            // The table name is passed as the argument of the GXM_lock message text, and
            // RecordIsLocked is the message id.
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_ORDENES_REPARACION"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // The flag is reset before the comparisons. It becomes true as soon as any column
            // differs, and nothing below sets it back to false.
            Gx_longc = false;
            // Status 101 also sets the flag here, so the row is treated as changed even if every
            // column compares equal. Text columns go through StringUtil.StrCmp and numeric columns
            // through plain !=.
            if ( (pr_default.getStatus(6) == 101) || ( Z361OR_CodigoTaller != T000C8_A361OR_CodigoTaller[0] ) || ( StringUtil.StrCmp(Z362OR_NombreTaller, T000C8_A362OR_NombreTaller[0]) != 0 ) || ( StringUtil.StrCmp(Z518OR_CodigoMarca, T000C8_A518OR_CodigoMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z519OR_NombreMarca, T000C8_A519OR_NombreMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z520OR_CodigoModelo, T000C8_A520OR_CodigoModelo[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Each later test is written as !Gx_longc && first || rest. Because && binds tighter
            // than ||, only the first comparison is skipped once the flag is set. The others still
            // run, but they can only set it to true again, so the outcome is the same.
            // DateTimeUtil.ResetTime drops the time part, so 10:00 and 15:30 on the same day
            // compare equal.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z521OR_NombreModelo, T000C8_A521OR_NombreModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z367OR_CodigoVersion, T000C8_A367OR_CodigoVersion[0]) != 0 ) || ( StringUtil.StrCmp(Z522OR_Version, T000C8_A522OR_Version[0]) != 0 ) || ( StringUtil.StrCmp(Z523OR_NombreColor, T000C8_A523OR_NombreColor[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z370OR_FechaIngreso ) != DateTimeUtil.ResetTime ( T000C8_A370OR_FechaIngreso[0] ) ) )
            {
               Gx_longc = true;
            }
            // This group mixes text and numeric columns. A numeric column such as OR_Kilometraje
            // counts as changed on any difference, however small, because != is exact.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z524OR_VIN, T000C8_A524OR_VIN[0]) != 0 ) || ( StringUtil.StrCmp(Z525OR_Patente, T000C8_A525OR_Patente[0]) != 0 ) || ( Z373OR_Kilometraje != T000C8_A373OR_Kilometraje[0] ) || ( StringUtil.StrCmp(Z374OR_TipoOT, T000C8_A374OR_TipoOT[0]) != 0 ) || ( Z377OR_MontoTotal_MOM != T000C8_A377OR_MontoTotal_MOM[0] ) )
            {
               Gx_longc = true;
            }
            // OR_CantidadPos and OR_ValorUnitPos are compared as text, not as numbers, so equal
            // amounts written differently would still count as a change. OR_MontoTotal_MODyP is
            // compared numerically.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z376OR_CodigoPos, T000C8_A376OR_CodigoPos[0]) != 0 ) || ( StringUtil.StrCmp(Z378OR_Descripcion, T000C8_A378OR_Descripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z379OR_CantidadPos, T000C8_A379OR_CantidadPos[0]) != 0 ) || ( StringUtil.StrCmp(Z380OR_ValorUnitPos, T000C8_A380OR_ValorUnitPos[0]) != 0 ) || ( Z381OR_MontoTotal_MODyP != T000C8_A381OR_MontoTotal_MODyP[0] ) )
            {
               Gx_longc = true;
            }
            // The lubricant amount, quantity and value columns are compared numerically, while
            // OR_CodigoLubricante is compared as text.
            if ( ! Gx_longc && ( Z382OR_MontoRepServ != T000C8_A382OR_MontoRepServ[0] ) || ( Z383OR_MontoTotal_Lubricante != T000C8_A383OR_MontoTotal_Lubricante[0] ) || ( StringUtil.StrCmp(Z384OR_CodigoLubricante, T000C8_A384OR_CodigoLubricante[0]) != 0 ) || ( Z385OR_CantidadLubricante != T000C8_A385OR_CantidadLubricante[0] ) || ( Z386OR_ValorLubricante != T000C8_A386OR_ValorLubricante[0] ) )
            {
               Gx_longc = true;
            }
            // OR_NDocumentoVenta is compared with !=, so it is treated as a number here.
            // OR_TipoDocumento is compared as text.
            if ( ! Gx_longc && ( Z387OR_MontoTotalExternos != T000C8_A387OR_MontoTotalExternos[0] ) || ( Z388OR_MontoTotalDescuentos != T000C8_A388OR_MontoTotalDescuentos[0] ) || ( Z389OR_TotalHorasVendidas != T000C8_A389OR_TotalHorasVendidas[0] ) || ( Z390OR_NDocumentoVenta != T000C8_A390OR_NDocumentoVenta[0] ) || ( StringUtil.StrCmp(Z391OR_TipoDocumento, T000C8_A391OR_TipoDocumento[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // OR_FechaDocumentoVenta is compared by calendar day only, like OR_FechaIngreso above.
            // The name columns that follow are compared as text.
            if ( ! Gx_longc && ( DateTimeUtil.ResetTime ( Z392OR_FechaDocumentoVenta ) != DateTimeUtil.ResetTime ( T000C8_A392OR_FechaDocumentoVenta[0] ) ) || ( StringUtil.StrCmp(Z526OR_NombreCliente, T000C8_A526OR_NombreCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z527OR_PrimerApellido, T000C8_A527OR_PrimerApellido[0]) != 0 ) || ( StringUtil.StrCmp(Z528OR_SegundoApellido, T000C8_A528OR_SegundoApellido[0]) != 0 ) || ( StringUtil.StrCmp(Z529OR_NombreEmpresa, T000C8_A529OR_NombreEmpresa[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // The address columns are all compared as text, and a difference in any single one is
            // enough to set the flag.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z530OR_DireccionCompleta, T000C8_A530OR_DireccionCompleta[0]) != 0 ) || ( StringUtil.StrCmp(Z531OR_CodigoPostal, T000C8_A531OR_CodigoPostal[0]) != 0 ) || ( StringUtil.StrCmp(Z532OR_Comuna, T000C8_A532OR_Comuna[0]) != 0 ) || ( StringUtil.StrCmp(Z533OR_Localidad, T000C8_A533OR_Localidad[0]) != 0 ) || ( StringUtil.StrCmp(Z394OR_Ciudad, T000C8_A394OR_Ciudad[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // The same text comparison applies to the province, country, phone and email columns.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z534OR_Provincia, T000C8_A534OR_Provincia[0]) != 0 ) || ( StringUtil.StrCmp(Z535OR_Pais, T000C8_A535OR_Pais[0]) != 0 ) || ( StringUtil.StrCmp(Z536OR_TelefonoFijoCliente, T000C8_A536OR_TelefonoFijoCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z537OR_TelefonoMovilCliente, T000C8_A537OR_TelefonoMovilCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z538OR_EmailCliente, T000C8_A538OR_EmailCliente[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // OR_RepuestosUtilizados and its quantity and unit-value columns are compared as whole
            // text values, not item by item.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z539OR_RutCliente, T000C8_A539OR_RutCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z540OR_AutorizacionTDP, T000C8_A540OR_AutorizacionTDP[0]) != 0 ) || ( StringUtil.StrCmp(Z395OR_RepuestosUtilizados, T000C8_A395OR_RepuestosUtilizados[0]) != 0 ) || ( StringUtil.StrCmp(Z396OR_CantidadRepuestosUtilizados, T000C8_A396OR_CantidadRepuestosUtilizados[0]) != 0 ) || ( StringUtil.StrCmp(Z397OR_ValorUnitarioRepuestos, T000C8_A397OR_ValorUnitarioRepuestos[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // OR_TotalInsumosPanol and OR_Homologado use != directly. OR_CargaFecha is again
            // compared by calendar day only.
            if ( ! Gx_longc && ( Z398OR_TotalInsumosPanol != T000C8_A398OR_TotalInsumosPanol[0] ) || ( StringUtil.StrCmp(Z563OR_NombreAsesor, T000C8_A563OR_NombreAsesor[0]) != 0 ) || ( StringUtil.StrCmp(Z564OR_NombreTecnico, T000C8_A564OR_NombreTecnico[0]) != 0 ) || ( Z980OR_Homologado != T000C8_A980OR_Homologado[0] ) || ( DateTimeUtil.ResetTime ( Z1187OR_CargaFecha ) != DateTimeUtil.ResetTime ( T000C8_A1187OR_CargaFecha[0] ) ) )
            {
               Gx_longc = true;
            }
            // OR_CargaHora is the last column tested, in a group of its own. It is compared as
            // text, unlike the date columns, which lose their time part.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z1188OR_CargaHora, T000C8_A1188OR_CargaHora[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // The row is rejected only when some column differs or the read returned status 101.
            // The logging below repeats every comparison because Gx_longc records only that
            // something changed, not which column.
            if ( Gx_longc )
            {
               // Each column has its own block, so every difference is logged, not just the first
               // one. With status 101 and no differing column, nothing is logged, but the row is
               // still rejected below.
               if ( Z361OR_CodigoTaller != T000C8_A361OR_CodigoTaller[0] )
               {
                  // WriteLog names the attribute that changed. The two WriteLogRaw calls that
                  // follow record the Z value as Old and the buffered value as Current.
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoTaller");
                  GXUtil.WriteLogRaw("Old: ",Z361OR_CodigoTaller);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A361OR_CodigoTaller[0]);
               }
               if ( StringUtil.StrCmp(Z362OR_NombreTaller, T000C8_A362OR_NombreTaller[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreTaller");
                  GXUtil.WriteLogRaw("Old: ",Z362OR_NombreTaller);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A362OR_NombreTaller[0]);
               }
               if ( StringUtil.StrCmp(Z518OR_CodigoMarca, T000C8_A518OR_CodigoMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoMarca");
                  GXUtil.WriteLogRaw("Old: ",Z518OR_CodigoMarca);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A518OR_CodigoMarca[0]);
               }
               if ( StringUtil.StrCmp(Z519OR_NombreMarca, T000C8_A519OR_NombreMarca[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreMarca");
                  GXUtil.WriteLogRaw("Old: ",Z519OR_NombreMarca);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A519OR_NombreMarca[0]);
               }
               if ( StringUtil.StrCmp(Z520OR_CodigoModelo, T000C8_A520OR_CodigoModelo[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoModelo");
                  GXUtil.WriteLogRaw("Old: ",Z520OR_CodigoModelo);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A520OR_CodigoModelo[0]);
               }
               if ( StringUtil.StrCmp(Z521OR_NombreModelo, T000C8_A521OR_NombreModelo[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreModelo");
                  GXUtil.WriteLogRaw("Old: ",Z521OR_NombreModelo);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A521OR_NombreModelo[0]);
               }
               if ( StringUtil.StrCmp(Z367OR_CodigoVersion, T000C8_A367OR_CodigoVersion[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoVersion");
                  GXUtil.WriteLogRaw("Old: ",Z367OR_CodigoVersion);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A367OR_CodigoVersion[0]);
               }
               if ( StringUtil.StrCmp(Z522OR_Version, T000C8_A522OR_Version[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Version");
                  GXUtil.WriteLogRaw("Old: ",Z522OR_Version);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A522OR_Version[0]);
               }
               if ( StringUtil.StrCmp(Z523OR_NombreColor, T000C8_A523OR_NombreColor[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreColor");
                  GXUtil.WriteLogRaw("Old: ",Z523OR_NombreColor);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A523OR_NombreColor[0]);
               }
               // This is logged only when the calendar days differ, matching the earlier test. The
               // raw values are written without ResetTime, so they may show time parts that played
               // no role in the decision.
               if ( DateTimeUtil.ResetTime ( Z370OR_FechaIngreso ) != DateTimeUtil.ResetTime ( T000C8_A370OR_FechaIngreso[0] ) )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_FechaIngreso");
                  GXUtil.WriteLogRaw("Old: ",Z370OR_FechaIngreso);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A370OR_FechaIngreso[0]);
               }
               if ( StringUtil.StrCmp(Z524OR_VIN, T000C8_A524OR_VIN[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_VIN");
                  GXUtil.WriteLogRaw("Old: ",Z524OR_VIN);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A524OR_VIN[0]);
               }
               if ( StringUtil.StrCmp(Z525OR_Patente, T000C8_A525OR_Patente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Patente");
                  GXUtil.WriteLogRaw("Old: ",Z525OR_Patente);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A525OR_Patente[0]);
               }
               // Numeric columns use the same != as the flag tests, so each logged column is one
               // that would also set the flag.
               if ( Z373OR_Kilometraje != T000C8_A373OR_Kilometraje[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Kilometraje");
                  GXUtil.WriteLogRaw("Old: ",Z373OR_Kilometraje);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A373OR_Kilometraje[0]);
               }
               if ( StringUtil.StrCmp(Z374OR_TipoOT, T000C8_A374OR_TipoOT[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_TipoOT");
                  GXUtil.WriteLogRaw("Old: ",Z374OR_TipoOT);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A374OR_TipoOT[0]);
               }
               // OR_MontoTotal_MOM is logged on any exact numeric difference, matching its flag
               // test.
               if ( Z377OR_MontoTotal_MOM != T000C8_A377OR_MontoTotal_MOM[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_MontoTotal_MOM");
                  GXUtil.WriteLogRaw("Old: ",Z377OR_MontoTotal_MOM);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A377OR_MontoTotal_MOM[0]);
               }
               if ( StringUtil.StrCmp(Z376OR_CodigoPos, T000C8_A376OR_CodigoPos[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoPos");
                  GXUtil.WriteLogRaw("Old: ",Z376OR_CodigoPos);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A376OR_CodigoPos[0]);
               }
               if ( StringUtil.StrCmp(Z378OR_Descripcion, T000C8_A378OR_Descripcion[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Descripcion");
                  GXUtil.WriteLogRaw("Old: ",Z378OR_Descripcion);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A378OR_Descripcion[0]);
               }
               if ( StringUtil.StrCmp(Z379OR_CantidadPos, T000C8_A379OR_CantidadPos[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CantidadPos");
                  GXUtil.WriteLogRaw("Old: ",Z379OR_CantidadPos);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A379OR_CantidadPos[0]);
               }
               if ( StringUtil.StrCmp(Z380OR_ValorUnitPos, T000C8_A380OR_ValorUnitPos[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_ValorUnitPos");
                  GXUtil.WriteLogRaw("Old: ",Z380OR_ValorUnitPos);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A380OR_ValorUnitPos[0]);
               }
               if ( Z381OR_MontoTotal_MODyP != T000C8_A381OR_MontoTotal_MODyP[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_MontoTotal_MODyP");
                  GXUtil.WriteLogRaw("Old: ",Z381OR_MontoTotal_MODyP);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A381OR_MontoTotal_MODyP[0]);
               }
               if ( Z382OR_MontoRepServ != T000C8_A382OR_MontoRepServ[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_MontoRepServ");
                  GXUtil.WriteLogRaw("Old: ",Z382OR_MontoRepServ);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A382OR_MontoRepServ[0]);
               }
               if ( Z383OR_MontoTotal_Lubricante != T000C8_A383OR_MontoTotal_Lubricante[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_MontoTotal_Lubricante");
                  GXUtil.WriteLogRaw("Old: ",Z383OR_MontoTotal_Lubricante);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A383OR_MontoTotal_Lubricante[0]);
               }
               if ( StringUtil.StrCmp(Z384OR_CodigoLubricante, T000C8_A384OR_CodigoLubricante[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoLubricante");
                  GXUtil.WriteLogRaw("Old: ",Z384OR_CodigoLubricante);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A384OR_CodigoLubricante[0]);
               }
               if ( Z385OR_CantidadLubricante != T000C8_A385OR_CantidadLubricante[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CantidadLubricante");
                  GXUtil.WriteLogRaw("Old: ",Z385OR_CantidadLubricante);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A385OR_CantidadLubricante[0]);
               }
               if ( Z386OR_ValorLubricante != T000C8_A386OR_ValorLubricante[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_ValorLubricante");
                  GXUtil.WriteLogRaw("Old: ",Z386OR_ValorLubricante);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A386OR_ValorLubricante[0]);
               }
               if ( Z387OR_MontoTotalExternos != T000C8_A387OR_MontoTotalExternos[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_MontoTotalExternos");
                  GXUtil.WriteLogRaw("Old: ",Z387OR_MontoTotalExternos);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A387OR_MontoTotalExternos[0]);
               }
               if ( Z388OR_MontoTotalDescuentos != T000C8_A388OR_MontoTotalDescuentos[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_MontoTotalDescuentos");
                  GXUtil.WriteLogRaw("Old: ",Z388OR_MontoTotalDescuentos);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A388OR_MontoTotalDescuentos[0]);
               }
               if ( Z389OR_TotalHorasVendidas != T000C8_A389OR_TotalHorasVendidas[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_TotalHorasVendidas");
                  GXUtil.WriteLogRaw("Old: ",Z389OR_TotalHorasVendidas);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A389OR_TotalHorasVendidas[0]);
               }
               if ( Z390OR_NDocumentoVenta != T000C8_A390OR_NDocumentoVenta[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NDocumentoVenta");
                  GXUtil.WriteLogRaw("Old: ",Z390OR_NDocumentoVenta);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A390OR_NDocumentoVenta[0]);
               }
               if ( StringUtil.StrCmp(Z391OR_TipoDocumento, T000C8_A391OR_TipoDocumento[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_TipoDocumento");
                  GXUtil.WriteLogRaw("Old: ",Z391OR_TipoDocumento);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A391OR_TipoDocumento[0]);
               }
               // As with OR_FechaIngreso, the comparison ignores the time of day, but the logged
               // values do not.
               if ( DateTimeUtil.ResetTime ( Z392OR_FechaDocumentoVenta ) != DateTimeUtil.ResetTime ( T000C8_A392OR_FechaDocumentoVenta[0] ) )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_FechaDocumentoVenta");
                  GXUtil.WriteLogRaw("Old: ",Z392OR_FechaDocumentoVenta);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A392OR_FechaDocumentoVenta[0]);
               }
               if ( StringUtil.StrCmp(Z526OR_NombreCliente, T000C8_A526OR_NombreCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreCliente");
                  GXUtil.WriteLogRaw("Old: ",Z526OR_NombreCliente);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A526OR_NombreCliente[0]);
               }
               if ( StringUtil.StrCmp(Z527OR_PrimerApellido, T000C8_A527OR_PrimerApellido[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_PrimerApellido");
                  GXUtil.WriteLogRaw("Old: ",Z527OR_PrimerApellido);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A527OR_PrimerApellido[0]);
               }
               if ( StringUtil.StrCmp(Z528OR_SegundoApellido, T000C8_A528OR_SegundoApellido[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_SegundoApellido");
                  GXUtil.WriteLogRaw("Old: ",Z528OR_SegundoApellido);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A528OR_SegundoApellido[0]);
               }
               if ( StringUtil.StrCmp(Z529OR_NombreEmpresa, T000C8_A529OR_NombreEmpresa[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreEmpresa");
                  GXUtil.WriteLogRaw("Old: ",Z529OR_NombreEmpresa);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A529OR_NombreEmpresa[0]);
               }
               if ( StringUtil.StrCmp(Z530OR_DireccionCompleta, T000C8_A530OR_DireccionCompleta[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_DireccionCompleta");
                  GXUtil.WriteLogRaw("Old: ",Z530OR_DireccionCompleta);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A530OR_DireccionCompleta[0]);
               }
               if ( StringUtil.StrCmp(Z531OR_CodigoPostal, T000C8_A531OR_CodigoPostal[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CodigoPostal");
                  GXUtil.WriteLogRaw("Old: ",Z531OR_CodigoPostal);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A531OR_CodigoPostal[0]);
               }
               if ( StringUtil.StrCmp(Z532OR_Comuna, T000C8_A532OR_Comuna[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Comuna");
                  GXUtil.WriteLogRaw("Old: ",Z532OR_Comuna);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A532OR_Comuna[0]);
               }
               if ( StringUtil.StrCmp(Z533OR_Localidad, T000C8_A533OR_Localidad[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Localidad");
                  GXUtil.WriteLogRaw("Old: ",Z533OR_Localidad);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A533OR_Localidad[0]);
               }
               if ( StringUtil.StrCmp(Z394OR_Ciudad, T000C8_A394OR_Ciudad[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Ciudad");
                  GXUtil.WriteLogRaw("Old: ",Z394OR_Ciudad);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A394OR_Ciudad[0]);
               }
               if ( StringUtil.StrCmp(Z534OR_Provincia, T000C8_A534OR_Provincia[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Provincia");
                  GXUtil.WriteLogRaw("Old: ",Z534OR_Provincia);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A534OR_Provincia[0]);
               }
               if ( StringUtil.StrCmp(Z535OR_Pais, T000C8_A535OR_Pais[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Pais");
                  GXUtil.WriteLogRaw("Old: ",Z535OR_Pais);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A535OR_Pais[0]);
               }
               if ( StringUtil.StrCmp(Z536OR_TelefonoFijoCliente, T000C8_A536OR_TelefonoFijoCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_TelefonoFijoCliente");
                  GXUtil.WriteLogRaw("Old: ",Z536OR_TelefonoFijoCliente);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A536OR_TelefonoFijoCliente[0]);
               }
               if ( StringUtil.StrCmp(Z537OR_TelefonoMovilCliente, T000C8_A537OR_TelefonoMovilCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_TelefonoMovilCliente");
                  GXUtil.WriteLogRaw("Old: ",Z537OR_TelefonoMovilCliente);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A537OR_TelefonoMovilCliente[0]);
               }
               if ( StringUtil.StrCmp(Z538OR_EmailCliente, T000C8_A538OR_EmailCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_EmailCliente");
                  GXUtil.WriteLogRaw("Old: ",Z538OR_EmailCliente);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A538OR_EmailCliente[0]);
               }
               if ( StringUtil.StrCmp(Z539OR_RutCliente, T000C8_A539OR_RutCliente[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_RutCliente");
                  GXUtil.WriteLogRaw("Old: ",Z539OR_RutCliente);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A539OR_RutCliente[0]);
               }
               if ( StringUtil.StrCmp(Z540OR_AutorizacionTDP, T000C8_A540OR_AutorizacionTDP[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_AutorizacionTDP");
                  GXUtil.WriteLogRaw("Old: ",Z540OR_AutorizacionTDP);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A540OR_AutorizacionTDP[0]);
               }
               if ( StringUtil.StrCmp(Z395OR_RepuestosUtilizados, T000C8_A395OR_RepuestosUtilizados[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_RepuestosUtilizados");
                  GXUtil.WriteLogRaw("Old: ",Z395OR_RepuestosUtilizados);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A395OR_RepuestosUtilizados[0]);
               }
               if ( StringUtil.StrCmp(Z396OR_CantidadRepuestosUtilizados, T000C8_A396OR_CantidadRepuestosUtilizados[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CantidadRepuestosUtilizados");
                  GXUtil.WriteLogRaw("Old: ",Z396OR_CantidadRepuestosUtilizados);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A396OR_CantidadRepuestosUtilizados[0]);
               }
               if ( StringUtil.StrCmp(Z397OR_ValorUnitarioRepuestos, T000C8_A397OR_ValorUnitarioRepuestos[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_ValorUnitarioRepuestos");
                  GXUtil.WriteLogRaw("Old: ",Z397OR_ValorUnitarioRepuestos);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A397OR_ValorUnitarioRepuestos[0]);
               }
               // OR_TotalInsumosPanol is the first numeric column after a long run of text
               // columns. It is logged on any exact difference.
               if ( Z398OR_TotalInsumosPanol != T000C8_A398OR_TotalInsumosPanol[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_TotalInsumosPanol");
                  GXUtil.WriteLogRaw("Old: ",Z398OR_TotalInsumosPanol);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A398OR_TotalInsumosPanol[0]);
               }
               if ( StringUtil.StrCmp(Z563OR_NombreAsesor, T000C8_A563OR_NombreAsesor[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreAsesor");
                  GXUtil.WriteLogRaw("Old: ",Z563OR_NombreAsesor);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A563OR_NombreAsesor[0]);
               }
               if ( StringUtil.StrCmp(Z564OR_NombreTecnico, T000C8_A564OR_NombreTecnico[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_NombreTecnico");
                  GXUtil.WriteLogRaw("Old: ",Z564OR_NombreTecnico);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A564OR_NombreTecnico[0]);
               }
               // OR_Homologado is compared with !=, exactly as in its flag test above.
               if ( Z980OR_Homologado != T000C8_A980OR_Homologado[0] )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_Homologado");
                  GXUtil.WriteLogRaw("Old: ",Z980OR_Homologado);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A980OR_Homologado[0]);
               }
               // OR_CargaFecha follows the same day-only rule as the other date columns.
               if ( DateTimeUtil.ResetTime ( Z1187OR_CargaFecha ) != DateTimeUtil.ResetTime ( T000C8_A1187OR_CargaFecha[0] ) )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CargaFecha");
                  GXUtil.WriteLogRaw("Old: ",Z1187OR_CargaFecha);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A1187OR_CargaFecha[0]);
               }
               // The last per-column block. The order of the log entries follows the order of
               // these blocks, which is the same order as the flag tests.
               if ( StringUtil.StrCmp(Z1188OR_CargaHora, T000C8_A1188OR_CargaHora[0]) != 0 )
               {
                  GXUtil.WriteLog("renretia_ordenes_reparacion:[seudo value changed for attri]"+"OR_CargaHora");
                  GXUtil.WriteLogRaw("Old: ",Z1188OR_CargaHora);
                  GXUtil.WriteLogRaw("Current: ",T000C8_A1188OR_CargaHora[0]);
               }
               // One GXM_waschg message, with the id RecordWasChanged, is added for the whole row,
               // however many columns were logged.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_ORDENES_REPARACION"}), "RecordWasChanged", 1, "");
               // AnyError is only raised here and at the lock branch, never cleared, so a value
               // set before the call remains after a passing check.
               AnyError = 1;
            }
         }
      }
      // Every path ends here, including insert mode, where none of the checks above ran.
      return  ;
   }
}
}
