/*
 * Implements the record checks and the insert step for RENRETIA_VENTAS_VNVO rows, as part of a
 * partial GXDataArea class. The concurrency check rereads the row by its four-part key through
 * cursor 0 and compares each Z-prefixed value (logged as "Old") with the freshly read T000F2_
 * value, reporting a lock or a change. The insert runs the validation hooks and the concurrency
 * check, then writes the A-prefixed values through cursor 8 and marks the table as updated in the
 * smart cache. Both methods communicate only through the shared AnyError flag and the message
 * list: every step runs only while AnyError is still 0.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvo : GXDataArea, IRequiresSessionState {
		#region BC Section
		/// <summary>
		/// Rereads the stored row and sets AnyError to 1 when it is locked or differs from the
		/// Z-prefixed values, so a save based on stale data is refused. It returns nothing, so
		/// callers must test AnyError afterwards.
		/// </summary>
		protected void CheckOptimisticConcurrency0F48( )
		{
			// Only non-insert modes have an existing row to compare against; when IsIns() is true
			// the method returns without reading anything.
			if ( ! ( IsIns( ) ) )
			{
				// Cursor 0 takes the four key parts in this order: country, group id, dealer code
				// and VIN. Its columns land in the T000F2_ arrays, and element 0 of each is
				// compared below.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN});
				// A status of 103 is reported as a locked record, and no field comparison is made
				// in that case.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RENRETIA_VENTAS_VNVO"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects whether any compared field differs. The comparisons are
					// spread over several if statements of about five fields each, and the flag is
					// only ever set to true after this reset.
					Gx_longc = false;
					// A read status of 101 also sets the flag, so that outcome is reported exactly
					// like a changed field.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z344VV_NombreEmpresa, T000F2_A344VV_NombreEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z326VV_NombreVELRANEX, T000F2_A326VV_NombreVELRANEX[0]) != 0 ) || ( StringUtil.StrCmp(Z400VV_Condicion, T000F2_A400VV_Condicion[0]) != 0 ) || ( StringUtil.StrCmp(Z372VV_Patente, T000F2_A372VV_Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z364VV_CodigoMarca, T000F2_A364VV_CodigoMarca[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z363VV_NombreMarca, T000F2_A363VV_NombreMarca[0]) != 0 ) || ( StringUtil.StrCmp(Z365VV_CodigoModelo, T000F2_A365VV_CodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z366VV_NombreModelo, T000F2_A366VV_NombreModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z368VV_Version, T000F2_A368VV_Version[0]) != 0 ) || ( StringUtil.StrCmp(Z369VV_NombreColor, T000F2_A369VV_NombreColor[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Dates are compared after ResetTime, so only the day counts. For example, a
					// stored 10:00 and a current 15:30 on the same day compare as equal.
					if ( ! Gx_longc && ( Z410VV_ValorVenta != T000F2_A410VV_ValorVenta[0] ) || ( DateTimeUtil.ResetTime ( Z411VV_FechaVenta ) != DateTimeUtil.ResetTime ( T000F2_A411VV_FechaVenta[0] ) ) || ( Z412VV_CodigoCotizacion != T000F2_A412VV_CodigoCotizacion[0] ) || ( StringUtil.StrCmp(Z341VV_NombreCliente, T000F2_A341VV_NombreCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z342VV_PrimerApellido, T000F2_A342VV_PrimerApellido[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z343VV_SegundoApellido, T000F2_A343VV_SegundoApellido[0]) != 0 ) || ( StringUtil.StrCmp(Z414VV_NombreCEmpresa, T000F2_A414VV_NombreCEmpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z345VV_DireccionCompleta, T000F2_A345VV_DireccionCompleta[0]) != 0 ) || ( Z393VV_CodigoPostal != T000F2_A393VV_CodigoPostal[0] ) || ( Z347VV_Comuna != T000F2_A347VV_Comuna[0] ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z348VV_Localidad, T000F2_A348VV_Localidad[0]) != 0 ) || ( StringUtil.StrCmp(Z349VV_Provincia, T000F2_A349VV_Provincia[0]) != 0 ) || ( StringUtil.StrCmp(Z350VV_Pais, T000F2_A350VV_Pais[0]) != 0 ) || ( StringUtil.StrCmp(Z351VV_TelefonoFijoCliente, T000F2_A351VV_TelefonoFijoCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z352VV_TelefonoMovilCliente, T000F2_A352VV_TelefonoMovilCliente[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z353VV_EmailCliente, T000F2_A353VV_EmailCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z354VV_RutCliente, T000F2_A354VV_RutCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z355VV_AutorizacionTDP, T000F2_A355VV_AutorizacionTDP[0]) != 0 ) || ( StringUtil.StrCmp(Z415VV_DocumentoVenta, T000F2_A415VV_DocumentoVenta[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1181VV_CargaFecha ) != DateTimeUtil.ResetTime ( T000F2_A1181VV_CargaFecha[0] ) ) )
					{
						Gx_longc = true;
					}
					// This last test adds the two remaining fields, the hour and the homologated
					// value. If anything differs, each mismatching field is logged with its old
					// and current value before the error is raised. For example, if only
					// VV_Patente changed, only the VV_Patente block writes to the log, followed by
					// the RecordWasChanged message.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1182VV_CargaHora, T000F2_A1182VV_CargaHora[0]) != 0 ) || ( Z1183VV_Homologado != T000F2_A1183VV_Homologado[0] ) )
					{
						// Each logging block repeats its own comparison, so only fields that
						// really differ are written, in the same order as the tests above.
						if ( StringUtil.StrCmp(Z344VV_NombreEmpresa, T000F2_A344VV_NombreEmpresa[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreEmpresa");
							GXUtil.WriteLogRaw("Old: ",Z344VV_NombreEmpresa);
							GXUtil.WriteLogRaw("Current: ",T000F2_A344VV_NombreEmpresa[0]);
						}
						if ( StringUtil.StrCmp(Z326VV_NombreVELRANEX, T000F2_A326VV_NombreVELRANEX[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreVELRANEX");
							GXUtil.WriteLogRaw("Old: ",Z326VV_NombreVELRANEX);
							GXUtil.WriteLogRaw("Current: ",T000F2_A326VV_NombreVELRANEX[0]);
						}
						if ( StringUtil.StrCmp(Z400VV_Condicion, T000F2_A400VV_Condicion[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Condicion");
							GXUtil.WriteLogRaw("Old: ",Z400VV_Condicion);
							GXUtil.WriteLogRaw("Current: ",T000F2_A400VV_Condicion[0]);
						}
						if ( StringUtil.StrCmp(Z372VV_Patente, T000F2_A372VV_Patente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Patente");
							GXUtil.WriteLogRaw("Old: ",Z372VV_Patente);
							GXUtil.WriteLogRaw("Current: ",T000F2_A372VV_Patente[0]);
						}
						if ( StringUtil.StrCmp(Z364VV_CodigoMarca, T000F2_A364VV_CodigoMarca[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_CodigoMarca");
							GXUtil.WriteLogRaw("Old: ",Z364VV_CodigoMarca);
							GXUtil.WriteLogRaw("Current: ",T000F2_A364VV_CodigoMarca[0]);
						}
						if ( StringUtil.StrCmp(Z363VV_NombreMarca, T000F2_A363VV_NombreMarca[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreMarca");
							GXUtil.WriteLogRaw("Old: ",Z363VV_NombreMarca);
							GXUtil.WriteLogRaw("Current: ",T000F2_A363VV_NombreMarca[0]);
						}
						if ( StringUtil.StrCmp(Z365VV_CodigoModelo, T000F2_A365VV_CodigoModelo[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_CodigoModelo");
							GXUtil.WriteLogRaw("Old: ",Z365VV_CodigoModelo);
							GXUtil.WriteLogRaw("Current: ",T000F2_A365VV_CodigoModelo[0]);
						}
						if ( StringUtil.StrCmp(Z366VV_NombreModelo, T000F2_A366VV_NombreModelo[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreModelo");
							GXUtil.WriteLogRaw("Old: ",Z366VV_NombreModelo);
							GXUtil.WriteLogRaw("Current: ",T000F2_A366VV_NombreModelo[0]);
						}
						if ( StringUtil.StrCmp(Z368VV_Version, T000F2_A368VV_Version[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Version");
							GXUtil.WriteLogRaw("Old: ",Z368VV_Version);
							GXUtil.WriteLogRaw("Current: ",T000F2_A368VV_Version[0]);
						}
						if ( StringUtil.StrCmp(Z369VV_NombreColor, T000F2_A369VV_NombreColor[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreColor");
							GXUtil.WriteLogRaw("Old: ",Z369VV_NombreColor);
							GXUtil.WriteLogRaw("Current: ",T000F2_A369VV_NombreColor[0]);
						}
						if ( Z410VV_ValorVenta != T000F2_A410VV_ValorVenta[0] )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_ValorVenta");
							GXUtil.WriteLogRaw("Old: ",Z410VV_ValorVenta);
							GXUtil.WriteLogRaw("Current: ",T000F2_A410VV_ValorVenta[0]);
						}
						// Uses the same day-only comparison as the change test, so a difference in
						// time of day alone is never logged.
						if ( DateTimeUtil.ResetTime ( Z411VV_FechaVenta ) != DateTimeUtil.ResetTime ( T000F2_A411VV_FechaVenta[0] ) )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_FechaVenta");
							GXUtil.WriteLogRaw("Old: ",Z411VV_FechaVenta);
							GXUtil.WriteLogRaw("Current: ",T000F2_A411VV_FechaVenta[0]);
						}
						if ( Z412VV_CodigoCotizacion != T000F2_A412VV_CodigoCotizacion[0] )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_CodigoCotizacion");
							GXUtil.WriteLogRaw("Old: ",Z412VV_CodigoCotizacion);
							GXUtil.WriteLogRaw("Current: ",T000F2_A412VV_CodigoCotizacion[0]);
						}
						if ( StringUtil.StrCmp(Z341VV_NombreCliente, T000F2_A341VV_NombreCliente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreCliente");
							GXUtil.WriteLogRaw("Old: ",Z341VV_NombreCliente);
							GXUtil.WriteLogRaw("Current: ",T000F2_A341VV_NombreCliente[0]);
						}
						if ( StringUtil.StrCmp(Z342VV_PrimerApellido, T000F2_A342VV_PrimerApellido[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_PrimerApellido");
							GXUtil.WriteLogRaw("Old: ",Z342VV_PrimerApellido);
							GXUtil.WriteLogRaw("Current: ",T000F2_A342VV_PrimerApellido[0]);
						}
						if ( StringUtil.StrCmp(Z343VV_SegundoApellido, T000F2_A343VV_SegundoApellido[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_SegundoApellido");
							GXUtil.WriteLogRaw("Old: ",Z343VV_SegundoApellido);
							GXUtil.WriteLogRaw("Current: ",T000F2_A343VV_SegundoApellido[0]);
						}
						if ( StringUtil.StrCmp(Z414VV_NombreCEmpresa, T000F2_A414VV_NombreCEmpresa[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_NombreCEmpresa");
							GXUtil.WriteLogRaw("Old: ",Z414VV_NombreCEmpresa);
							GXUtil.WriteLogRaw("Current: ",T000F2_A414VV_NombreCEmpresa[0]);
						}
						if ( StringUtil.StrCmp(Z345VV_DireccionCompleta, T000F2_A345VV_DireccionCompleta[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_DireccionCompleta");
							GXUtil.WriteLogRaw("Old: ",Z345VV_DireccionCompleta);
							GXUtil.WriteLogRaw("Current: ",T000F2_A345VV_DireccionCompleta[0]);
						}
						if ( Z393VV_CodigoPostal != T000F2_A393VV_CodigoPostal[0] )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_CodigoPostal");
							GXUtil.WriteLogRaw("Old: ",Z393VV_CodigoPostal);
							GXUtil.WriteLogRaw("Current: ",T000F2_A393VV_CodigoPostal[0]);
						}
						if ( Z347VV_Comuna != T000F2_A347VV_Comuna[0] )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Comuna");
							GXUtil.WriteLogRaw("Old: ",Z347VV_Comuna);
							GXUtil.WriteLogRaw("Current: ",T000F2_A347VV_Comuna[0]);
						}
						if ( StringUtil.StrCmp(Z348VV_Localidad, T000F2_A348VV_Localidad[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Localidad");
							GXUtil.WriteLogRaw("Old: ",Z348VV_Localidad);
							GXUtil.WriteLogRaw("Current: ",T000F2_A348VV_Localidad[0]);
						}
						if ( StringUtil.StrCmp(Z349VV_Provincia, T000F2_A349VV_Provincia[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Provincia");
							GXUtil.WriteLogRaw("Old: ",Z349VV_Provincia);
							GXUtil.WriteLogRaw("Current: ",T000F2_A349VV_Provincia[0]);
						}
						if ( StringUtil.StrCmp(Z350VV_Pais, T000F2_A350VV_Pais[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Pais");
							GXUtil.WriteLogRaw("Old: ",Z350VV_Pais);
							GXUtil.WriteLogRaw("Current: ",T000F2_A350VV_Pais[0]);
						}
						if ( StringUtil.StrCmp(Z351VV_TelefonoFijoCliente, T000F2_A351VV_TelefonoFijoCliente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_TelefonoFijoCliente");
							GXUtil.WriteLogRaw("Old: ",Z351VV_TelefonoFijoCliente);
							GXUtil.WriteLogRaw("Current: ",T000F2_A351VV_TelefonoFijoCliente[0]);
						}
						if ( StringUtil.StrCmp(Z352VV_TelefonoMovilCliente, T000F2_A352VV_TelefonoMovilCliente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_TelefonoMovilCliente");
							GXUtil.WriteLogRaw("Old: ",Z352VV_TelefonoMovilCliente);
							GXUtil.WriteLogRaw("Current: ",T000F2_A352VV_TelefonoMovilCliente[0]);
						}
						if ( StringUtil.StrCmp(Z353VV_EmailCliente, T000F2_A353VV_EmailCliente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_EmailCliente");
							GXUtil.WriteLogRaw("Old: ",Z353VV_EmailCliente);
							GXUtil.WriteLogRaw("Current: ",T000F2_A353VV_EmailCliente[0]);
						}
						if ( StringUtil.StrCmp(Z354VV_RutCliente, T000F2_A354VV_RutCliente[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_RutCliente");
							GXUtil.WriteLogRaw("Old: ",Z354VV_RutCliente);
							GXUtil.WriteLogRaw("Current: ",T000F2_A354VV_RutCliente[0]);
						}
						if ( StringUtil.StrCmp(Z355VV_AutorizacionTDP, T000F2_A355VV_AutorizacionTDP[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_AutorizacionTDP");
							GXUtil.WriteLogRaw("Old: ",Z355VV_AutorizacionTDP);
							GXUtil.WriteLogRaw("Current: ",T000F2_A355VV_AutorizacionTDP[0]);
						}
						if ( StringUtil.StrCmp(Z415VV_DocumentoVenta, T000F2_A415VV_DocumentoVenta[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_DocumentoVenta");
							GXUtil.WriteLogRaw("Old: ",Z415VV_DocumentoVenta);
							GXUtil.WriteLogRaw("Current: ",T000F2_A415VV_DocumentoVenta[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z1181VV_CargaFecha ) != DateTimeUtil.ResetTime ( T000F2_A1181VV_CargaFecha[0] ) )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_CargaFecha");
							GXUtil.WriteLogRaw("Old: ",Z1181VV_CargaFecha);
							GXUtil.WriteLogRaw("Current: ",T000F2_A1181VV_CargaFecha[0]);
						}
						if ( StringUtil.StrCmp(Z1182VV_CargaHora, T000F2_A1182VV_CargaHora[0]) != 0 )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_CargaHora");
							GXUtil.WriteLogRaw("Old: ",Z1182VV_CargaHora);
							GXUtil.WriteLogRaw("Current: ",T000F2_A1182VV_CargaHora[0]);
						}
						if ( Z1183VV_Homologado != T000F2_A1183VV_Homologado[0] )
						{
							GXUtil.WriteLog("renretia_ventas_vnvo:[seudo value changed for attri]"+"VV_Homologado");
							GXUtil.WriteLogRaw("Old: ",Z1183VV_Homologado);
							GXUtil.WriteLogRaw("Current: ",T000F2_A1183VV_Homologado[0]);
						}
						// Adds one message for the whole record, however many fields differ.
						// Setting AnyError to 1 stops the caller's save path.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RENRETIA_VENTAS_VNVO"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}
		/// <summary>
		/// Adds the current A-prefixed values as a new row. The steps run in this order:
		/// authorization, BeforeValidate, CheckExtendedTable, ZM0F48(0), the concurrency check,
		/// AfterConfirm, BeforeInsert, then the insert statement. The first step that sets AnyError
		/// skips all later ones.
		/// </summary>
		protected void Insert0F48( )
		{
			// Without the insert permission nothing is validated or written, and the cursor
			// cleanup at the end is skipped as well.
			if ( ! IsAuthorized( "renretia_ventas_vnvo_Insert") )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_notauthorized", ""), 1, "");
				AnyError = 1;
			}
			else
			{
				BeforeValidate0F48( ) ;
				// CheckExtendedTable0F48 runs only if BeforeValidate0F48 left AnyError at 0.
				if ( AnyError == 0 )
				{
					CheckExtendedTable0F48( ) ;
				}
				if ( AnyError == 0 )
				{
					// ZM0F48 is given 0 and runs only once both validation steps have passed,
					// immediately before the concurrency check.
					ZM0F48( 0) ;
					// When IsIns() is true this call returns without reading the row, so a new
					// record passes it with AnyError unchanged.
					CheckOptimisticConcurrency0F48( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0F48( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0F48( ) ;
							if ( AnyError == 0 )
							{
								// Here dealer code and VIN come first and country and group id
								// last, unlike the key order of cursor 0. Each optional column is
								// passed as an n-prefixed flag followed by its A-prefixed value,
								// and the whole order must match what cursor 8 expects.
								pr_default.execute(8, new Object[] {A325VV_CodigoDealer, A371VV_VIN, n344VV_NombreEmpresa, A344VV_NombreEmpresa, n326VV_NombreVELRANEX, A326VV_NombreVELRANEX, n400VV_Condicion, A400VV_Condicion, n372VV_Patente, A372VV_Patente, n364VV_CodigoMarca, A364VV_CodigoMarca, n363VV_NombreMarca, A363VV_NombreMarca, n365VV_CodigoModelo, A365VV_CodigoModelo, n366VV_NombreModelo, A366VV_NombreModelo, n368VV_Version, A368VV_Version, n369VV_NombreColor, A369VV_NombreColor, n410VV_ValorVenta, A410VV_ValorVenta, n411VV_FechaVenta, A411VV_FechaVenta, n412VV_CodigoCotizacion, A412VV_CodigoCotizacion, n341VV_NombreCliente, A341VV_NombreCliente, n342VV_PrimerApellido, A342VV_PrimerApellido, n343VV_SegundoApellido, A343VV_SegundoApellido, n414VV_NombreCEmpresa, A414VV_NombreCEmpresa, n345VV_DireccionCompleta, A345VV_DireccionCompleta, n393VV_CodigoPostal, A393VV_CodigoPostal, n347VV_Comuna, A347VV_Comuna, n348VV_Localidad, A348VV_Localidad, n349VV_Provincia, A349VV_Provincia, n350VV_Pais, A350VV_Pais, n351VV_TelefonoFijoCliente, A351VV_TelefonoFijoCliente, n352VV_TelefonoMovilCliente, A352VV_TelefonoMovilCliente, n353VV_EmailCliente, A353VV_EmailCliente, n354VV_RutCliente, A354VV_RutCliente, n355VV_AutorizacionTDP, A355VV_AutorizacionTDP, n415VV_DocumentoVenta, A415VV_DocumentoVenta, n1181VV_CargaFecha, A1181VV_CargaFecha, n1182VV_CargaHora, A1182VV_CargaHora, n1183VV_Homologado, A1183VV_Homologado, A1tbCountry, A2VELRANEXGrupoID});
								pr_default.close(8);
								// Marks RENRETIA_VENTAS_VNVO as updated in the smart cache. This
								// happens before the status test, so it also runs when the insert
								// is rejected as a duplicate key.
								dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_VNVO");
								// A status of 1 from the insert is reported as a duplicate primary
								// key, and AnyError is set.
								if ( (pr_default.getStatus(8) == 1) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								// On success the end-of-transaction message text and code are
								// stored for later display, and ResetCaption0F0 runs.
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption0F0( ) ;
									}
								}
							}
							else
							{
								// If BeforeInsert0F48 sets AnyError, the generic unexpected-error
								// message is added and no row is written.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						// When the concurrency check sets AnyError, Load0F48 runs instead of the
						// confirm and insert steps.
						Load0F48( ) ;
					}
					// EndLevel0F48 runs whenever validation passed, whether or not the insert
					// itself succeeded.
					EndLevel0F48( ) ;
				}
				// Extended-table cursors are closed on every authorized path, including when
				// validation failed early.
				CloseExtendedTableCursors0F48( ) ;
			}
		}
		#endregion
	}
}
