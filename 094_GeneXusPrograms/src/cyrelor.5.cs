/*
 * Checks whether the stored row for the current key was locked or changed by someone else after it
 * was read. The single method runs cursor 0 with the five key values. It then compares each
 * non-key column the cursor returns with the matching Z-prefixed field, which the log calls the
 * old value. A lock status or any difference adds a message to GX_msglist and sets AnyError to 1,
 * and on a difference each changed column is also written to the log with its old and current
 * value. The comparisons share the Gx_longc field as a running flag, and nothing is checked when
 * IsIns() is true.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves AnyError unchanged when the row matches, so callers see an error only on the lock
		/// or changed paths below.
		/// </summary>
		protected void CheckOptimisticConcurrency1D102( )
		{
			// The check runs only when IsIns() is false, because there is no earlier copy of the
			// row to compare against while inserting.
			if ( ! IsIns( ) )
			{
				/* Using cursor T001D2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL});
				// Status 103 from cursor 0 takes the lock path, as the GXM_lock message and the
				// RecordIsLocked id it adds show. In that case no column is compared and nothing
				// is logged.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CyreLor"}), "RecordIsLocked", 1, "");
					// The same flag value is used for the changed-row path at the end, so a caller
					// cannot tell the two failures apart from AnyError alone.
					AnyError = 1;
				}
				else
				{
					// Gx_longc must be reset here; otherwise a true value left from an earlier
					// call would report a change for a row that still matches.
					Gx_longc = false;
					// Status 101 counts the same as a changed column, so it also sets the flag and
					// reaches the "was changed" message. The comparisons are split into groups of
					// about five, and each group sets Gx_longc when any column in it differs.
					// String columns are compared with StringUtil.StrCmp, where a non-zero result
					// means the texts differ.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1077Mi_Rut, T001D2_A1077Mi_Rut[0]) != 0 ) || ( StringUtil.StrCmp(Z1078Mi_Empresa, T001D2_A1078Mi_Empresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1079Mi_HDLNombre, T001D2_A1079Mi_HDLNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z1080Mi_Nombres, T001D2_A1080Mi_Nombres[0]) != 0 ) || ( StringUtil.StrCmp(Z1081Mi_Apellidos, T001D2_A1081Mi_Apellidos[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Each later group starts with Gx_longc, so once a difference is found the ||
					// short-circuits and the remaining columns in the condition are not compared.
					if ( (Gx_longc) || ( StringUtil.StrCmp(Z1082Mi_Giro, T001D2_A1082Mi_Giro[0]) != 0 ) || ( StringUtil.StrCmp(Z1083Mi_Correo, T001D2_A1083Mi_Correo[0]) != 0 ) || ( StringUtil.StrCmp(Z1084Mi_Fono, T001D2_A1084Mi_Fono[0]) != 0 ) || ( StringUtil.StrCmp(Z1085Mi_Celular, T001D2_A1085Mi_Celular[0]) != 0 ) || ( StringUtil.StrCmp(Z1086Mi_Direccion, T001D2_A1086Mi_Direccion[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Both dates go through DateTimeUtil.ResetTime before comparing, so only the
					// calendar day counts. For example, a stored 10:00 and a current 15:30 on the
					// same day are treated as equal. The numeric code column uses a plain !=
					// comparison.
					if ( (Gx_longc) || ( StringUtil.StrCmp(Z1087Mi_Tratamiento, T001D2_A1087Mi_Tratamiento[0]) != 0 ) || ( StringUtil.StrCmp(Z1088Mi_Comuna, T001D2_A1088Mi_Comuna[0]) != 0 ) || ( StringUtil.StrCmp(Z1089Mi_Ciudad, T001D2_A1089Mi_Ciudad[0]) != 0 ) || ( Z1090Mi_SIICodigo != T001D2_A1090Mi_SIICodigo[0] ) || ( DateTimeUtil.ResetTime ( Z1091Mi_SIIFecha ) != DateTimeUtil.ResetTime ( T001D2_A1091Mi_SIIFecha[0] ) ) )
					{
						Gx_longc = true;
					}
					// The descuento, neto, iva and bruto amounts are compared by exact value with
					// !=, with no tolerance.
					if ( (Gx_longc) || ( Z1092Mi_Descuento != T001D2_A1092Mi_Descuento[0] ) || ( Z1093Mi_Neto != T001D2_A1093Mi_Neto[0] ) || ( Z1094Mi_Iva != T001D2_A1094Mi_Iva[0] ) || ( Z1095Mi_Bruto != T001D2_A1095Mi_Bruto[0] ) || ( StringUtil.StrCmp(Z1096Mi_Contacto, T001D2_A1096Mi_Contacto[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( (Gx_longc) || ( StringUtil.StrCmp(Z1097Mi_Asesor, T001D2_A1097Mi_Asesor[0]) != 0 ) || ( StringUtil.StrCmp(Z1098Mi_Estado, T001D2_A1098Mi_Estado[0]) != 0 ) || ( Z1099Mi_CarAdvisor != T001D2_A1099Mi_CarAdvisor[0] ) || ( StringUtil.StrCmp(Z1100Mi_Vin, T001D2_A1100Mi_Vin[0]) != 0 ) || ( StringUtil.StrCmp(Z1101Mi_Servicio, T001D2_A1101Mi_Servicio[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Kilometraje is compared with a plain inequality, and the text columns in
					// this group use StrCmp.
					if ( (Gx_longc) || ( Z1102Mi_Kilometraje != T001D2_A1102Mi_Kilometraje[0] ) || ( StringUtil.StrCmp(Z1103Mi_Patente, T001D2_A1103Mi_Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z1104Mi_Marca, T001D2_A1104Mi_Marca[0]) != 0 ) || ( StringUtil.StrCmp(Z1105Mi_Modelo, T001D2_A1105Mi_Modelo[0]) != 0 ) || ( StringUtil.StrCmp(Z1106Mi_Version, T001D2_A1106Mi_Version[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// FechaCarga is compared by day only through ResetTime. HoraCarga is a string
					// column, so a change in it is caught by the text comparison.
					if ( (Gx_longc) || ( Z1107Mi_Aak != T001D2_A1107Mi_Aak[0] ) || ( DateTimeUtil.ResetTime ( Z1108Mi_FechaCarga ) != DateTimeUtil.ResetTime ( T001D2_A1108Mi_FechaCarga[0] ) ) || ( StringUtil.StrCmp(Z1109Mi_HoraCarga, T001D2_A1109Mi_HoraCarga[0]) != 0 ) || ( Z1110Mi_Homologado != T001D2_A1110Mi_Homologado[0] ) || ( StringUtil.StrCmp(Z1199Mi_SeccionBase, T001D2_A1199Mi_SeccionBase[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// TipoFacturacion is tested here and does not set Gx_longc. Its difference, or
					// any earlier flag, leads straight into the logging block and the changed-row
					// error.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1200Mi_TipoFacturacion, T001D2_A1200Mi_TipoFacturacion[0]) != 0 ) )
					{
						// Each column is compared again one by one, so only the columns that
						// actually differ are logged. Under status 101 the same comparisons run
						// against whatever the cursor arrays hold.
						if ( StringUtil.StrCmp(Z1077Mi_Rut, T001D2_A1077Mi_Rut[0]) != 0 )
						{
							// Each differing column writes three log lines: the attribute name,
							// then the Z value as "Old", then the cursor value as "Current".
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Rut");
							GXUtil.WriteLogRaw("Old: ",Z1077Mi_Rut);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1077Mi_Rut[0]);
						}
						if ( StringUtil.StrCmp(Z1078Mi_Empresa, T001D2_A1078Mi_Empresa[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Empresa");
							GXUtil.WriteLogRaw("Old: ",Z1078Mi_Empresa);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1078Mi_Empresa[0]);
						}
						if ( StringUtil.StrCmp(Z1079Mi_HDLNombre, T001D2_A1079Mi_HDLNombre[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_HDLNombre");
							GXUtil.WriteLogRaw("Old: ",Z1079Mi_HDLNombre);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1079Mi_HDLNombre[0]);
						}
						if ( StringUtil.StrCmp(Z1080Mi_Nombres, T001D2_A1080Mi_Nombres[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Nombres");
							GXUtil.WriteLogRaw("Old: ",Z1080Mi_Nombres);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1080Mi_Nombres[0]);
						}
						if ( StringUtil.StrCmp(Z1081Mi_Apellidos, T001D2_A1081Mi_Apellidos[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Apellidos");
							GXUtil.WriteLogRaw("Old: ",Z1081Mi_Apellidos);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1081Mi_Apellidos[0]);
						}
						if ( StringUtil.StrCmp(Z1082Mi_Giro, T001D2_A1082Mi_Giro[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Giro");
							GXUtil.WriteLogRaw("Old: ",Z1082Mi_Giro);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1082Mi_Giro[0]);
						}
						if ( StringUtil.StrCmp(Z1083Mi_Correo, T001D2_A1083Mi_Correo[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Correo");
							GXUtil.WriteLogRaw("Old: ",Z1083Mi_Correo);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1083Mi_Correo[0]);
						}
						if ( StringUtil.StrCmp(Z1084Mi_Fono, T001D2_A1084Mi_Fono[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Fono");
							GXUtil.WriteLogRaw("Old: ",Z1084Mi_Fono);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1084Mi_Fono[0]);
						}
						if ( StringUtil.StrCmp(Z1085Mi_Celular, T001D2_A1085Mi_Celular[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Celular");
							GXUtil.WriteLogRaw("Old: ",Z1085Mi_Celular);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1085Mi_Celular[0]);
						}
						if ( StringUtil.StrCmp(Z1086Mi_Direccion, T001D2_A1086Mi_Direccion[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Direccion");
							GXUtil.WriteLogRaw("Old: ",Z1086Mi_Direccion);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1086Mi_Direccion[0]);
						}
						if ( StringUtil.StrCmp(Z1087Mi_Tratamiento, T001D2_A1087Mi_Tratamiento[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Tratamiento");
							GXUtil.WriteLogRaw("Old: ",Z1087Mi_Tratamiento);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1087Mi_Tratamiento[0]);
						}
						if ( StringUtil.StrCmp(Z1088Mi_Comuna, T001D2_A1088Mi_Comuna[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Comuna");
							GXUtil.WriteLogRaw("Old: ",Z1088Mi_Comuna);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1088Mi_Comuna[0]);
						}
						if ( StringUtil.StrCmp(Z1089Mi_Ciudad, T001D2_A1089Mi_Ciudad[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Ciudad");
							GXUtil.WriteLogRaw("Old: ",Z1089Mi_Ciudad);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1089Mi_Ciudad[0]);
						}
						// Numeric and boolean-like columns are logged through the same WriteLogRaw
						// call as the text columns.
						if ( Z1090Mi_SIICodigo != T001D2_A1090Mi_SIICodigo[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_SIICodigo");
							GXUtil.WriteLogRaw("Old: ",Z1090Mi_SIICodigo);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1090Mi_SIICodigo[0]);
						}
						// The log test uses ResetTime, as the earlier check did, so a time-only
						// difference is not logged. The raw values written below may still show
						// different times.
						if ( DateTimeUtil.ResetTime ( Z1091Mi_SIIFecha ) != DateTimeUtil.ResetTime ( T001D2_A1091Mi_SIIFecha[0] ) )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_SIIFecha");
							GXUtil.WriteLogRaw("Old: ",Z1091Mi_SIIFecha);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1091Mi_SIIFecha[0]);
						}
						if ( Z1092Mi_Descuento != T001D2_A1092Mi_Descuento[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Descuento");
							GXUtil.WriteLogRaw("Old: ",Z1092Mi_Descuento);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1092Mi_Descuento[0]);
						}
						if ( Z1093Mi_Neto != T001D2_A1093Mi_Neto[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Neto");
							GXUtil.WriteLogRaw("Old: ",Z1093Mi_Neto);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1093Mi_Neto[0]);
						}
						if ( Z1094Mi_Iva != T001D2_A1094Mi_Iva[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Iva");
							GXUtil.WriteLogRaw("Old: ",Z1094Mi_Iva);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1094Mi_Iva[0]);
						}
						if ( Z1095Mi_Bruto != T001D2_A1095Mi_Bruto[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Bruto");
							GXUtil.WriteLogRaw("Old: ",Z1095Mi_Bruto);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1095Mi_Bruto[0]);
						}
						if ( StringUtil.StrCmp(Z1096Mi_Contacto, T001D2_A1096Mi_Contacto[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Contacto");
							GXUtil.WriteLogRaw("Old: ",Z1096Mi_Contacto);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1096Mi_Contacto[0]);
						}
						if ( StringUtil.StrCmp(Z1097Mi_Asesor, T001D2_A1097Mi_Asesor[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Asesor");
							GXUtil.WriteLogRaw("Old: ",Z1097Mi_Asesor);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1097Mi_Asesor[0]);
						}
						if ( StringUtil.StrCmp(Z1098Mi_Estado, T001D2_A1098Mi_Estado[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Estado");
							GXUtil.WriteLogRaw("Old: ",Z1098Mi_Estado);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1098Mi_Estado[0]);
						}
						if ( Z1099Mi_CarAdvisor != T001D2_A1099Mi_CarAdvisor[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_CarAdvisor");
							GXUtil.WriteLogRaw("Old: ",Z1099Mi_CarAdvisor);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1099Mi_CarAdvisor[0]);
						}
						if ( StringUtil.StrCmp(Z1100Mi_Vin, T001D2_A1100Mi_Vin[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Vin");
							GXUtil.WriteLogRaw("Old: ",Z1100Mi_Vin);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1100Mi_Vin[0]);
						}
						if ( StringUtil.StrCmp(Z1101Mi_Servicio, T001D2_A1101Mi_Servicio[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Servicio");
							GXUtil.WriteLogRaw("Old: ",Z1101Mi_Servicio);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1101Mi_Servicio[0]);
						}
						if ( Z1102Mi_Kilometraje != T001D2_A1102Mi_Kilometraje[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Kilometraje");
							GXUtil.WriteLogRaw("Old: ",Z1102Mi_Kilometraje);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1102Mi_Kilometraje[0]);
						}
						if ( StringUtil.StrCmp(Z1103Mi_Patente, T001D2_A1103Mi_Patente[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Patente");
							GXUtil.WriteLogRaw("Old: ",Z1103Mi_Patente);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1103Mi_Patente[0]);
						}
						if ( StringUtil.StrCmp(Z1104Mi_Marca, T001D2_A1104Mi_Marca[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Marca");
							GXUtil.WriteLogRaw("Old: ",Z1104Mi_Marca);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1104Mi_Marca[0]);
						}
						if ( StringUtil.StrCmp(Z1105Mi_Modelo, T001D2_A1105Mi_Modelo[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Modelo");
							GXUtil.WriteLogRaw("Old: ",Z1105Mi_Modelo);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1105Mi_Modelo[0]);
						}
						if ( StringUtil.StrCmp(Z1106Mi_Version, T001D2_A1106Mi_Version[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Version");
							GXUtil.WriteLogRaw("Old: ",Z1106Mi_Version);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1106Mi_Version[0]);
						}
						if ( Z1107Mi_Aak != T001D2_A1107Mi_Aak[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Aak");
							GXUtil.WriteLogRaw("Old: ",Z1107Mi_Aak);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1107Mi_Aak[0]);
						}
						// FechaCarga is compared by date only here as well, which keeps this test
						// in step with the grouped check above.
						if ( DateTimeUtil.ResetTime ( Z1108Mi_FechaCarga ) != DateTimeUtil.ResetTime ( T001D2_A1108Mi_FechaCarga[0] ) )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_FechaCarga");
							GXUtil.WriteLogRaw("Old: ",Z1108Mi_FechaCarga);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1108Mi_FechaCarga[0]);
						}
						if ( StringUtil.StrCmp(Z1109Mi_HoraCarga, T001D2_A1109Mi_HoraCarga[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_HoraCarga");
							GXUtil.WriteLogRaw("Old: ",Z1109Mi_HoraCarga);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1109Mi_HoraCarga[0]);
						}
						if ( Z1110Mi_Homologado != T001D2_A1110Mi_Homologado[0] )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_Homologado");
							GXUtil.WriteLogRaw("Old: ",Z1110Mi_Homologado);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1110Mi_Homologado[0]);
						}
						if ( StringUtil.StrCmp(Z1199Mi_SeccionBase, T001D2_A1199Mi_SeccionBase[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_SeccionBase");
							GXUtil.WriteLogRaw("Old: ",Z1199Mi_SeccionBase);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1199Mi_SeccionBase[0]);
						}
						// This is the last column compared. If only status 101 caused the failure
						// and every column matches, no column lines are logged, but the message
						// below is still added.
						if ( StringUtil.StrCmp(Z1200Mi_TipoFacturacion, T001D2_A1200Mi_TipoFacturacion[0]) != 0 )
						{
							GXUtil.WriteLog("cyrelor:[seudo value changed for attri]"+"Mi_TipoFacturacion");
							GXUtil.WriteLogRaw("Old: ",Z1200Mi_TipoFacturacion);
							GXUtil.WriteLogRaw("Current: ",T001D2_A1200Mi_TipoFacturacion[0]);
						}
						// The message is added once after all column logging, however many columns
						// differ. It is added under the RecordWasChanged id, separate from the
						// lock message.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CyreLor"}), "RecordWasChanged", 1, "");
						// Setting AnyError here marks the row as changed in the same flag used by
						// the lock path.
						AnyError = 1;
					}
				}
			}
		}
	}
}
