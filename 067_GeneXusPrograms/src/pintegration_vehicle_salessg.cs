/*
 * Saves a batch of vehicle-sale records to the default data store. It takes a country code, a
 * group id and a collection of sale items, and runs statement 0 of the default provider once per
 * item. For each item, executePrivate copies the fields into per-column fields, parses numeric
 * strings and turns four date strings into DateTime values through pconvertirfecha. It then adds
 * the load date and time and a zero flag, runs and closes the statement, marks the
 * "JsonVehicleSales" cache as updated and records the status in context.Gx_err. After the loop,
 * cleanup commits and ends the run. initialize must run before executePrivate, because it builds
 * pr_default and captures the timestamps that every row uses.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	/// <summary>
	/// Per-run state lives in instance fields: the AV fields hold the call's arguments and the A/n
	/// fields hold the row currently being written.
	/// </summary>
	public class pintegration_vehicle_salessg : GXProcedure
	{
		/// <summary>
		/// Used when the procedure is the entry point: it creates its own context and loads its
		/// data stores, and sets IsMain so that cleanup also closes the connections.
		/// </summary>
		public pintegration_vehicle_salessg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsAlexReport = context.GetDataStore("AlexReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context and leaves
		/// IsMain false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pintegration_vehicle_salessg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAlexReport = context.GetDataStore("AlexReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");

		}

		/// <summary>
		/// Runs synchronously: it stores the arguments, initializes, processes every item, and then
		/// copies the fields back into the ref arguments, so the caller's collection is the same
		/// object whose date strings may have been rewritten.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> aP2_Integration_Vehicle_SalesSG )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12Integration_Vehicle_SalesSG = aP2_Integration_Vehicle_SalesSG;
			// initialize creates pr_default and sets Gx_date and Gx_time, both of which
			// executePrivate needs, so this call must come before executePrivate.
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Vehicle_SalesSG=this.AV12Integration_Vehicle_SalesSG;
		}

		/// <summary>
		/// Passes the aP2_Integration_Vehicle_SalesSG field as the collection argument and returns
		/// AV12Integration_Vehicle_SalesSG, the collection that execute just processed.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> executeUdp( ref string aP0_tbcountry ,
																											ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Vehicle_SalesSG);
			return AV12Integration_Vehicle_SalesSG ;
		}

		/// <summary>
		/// Runs the work on a new instance through Submit, with executePrivateCatch as the
		/// callback, so that the new instance has its own row fields and its own provider.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> aP2_Integration_Vehicle_SalesSG )
		{
			pintegration_vehicle_salessg objpintegration_vehicle_salessg;
			objpintegration_vehicle_salessg = new pintegration_vehicle_salessg();
			objpintegration_vehicle_salessg.AV11tbcountry = aP0_tbcountry;
			objpintegration_vehicle_salessg.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_vehicle_salessg.AV12Integration_Vehicle_SalesSG = aP2_Integration_Vehicle_SalesSG;
			// The new instance's context takes its initial configuration from this instance's
			// context before initialize builds the provider on it.
			objpintegration_vehicle_salessg.context.SetSubmitInitialConfig(context);
			objpintegration_vehicle_salessg.initialize();
			Submit( executePrivateCatch,objpintegration_vehicle_salessg);
			// These values come from this instance's fields, not from the submitted object's.
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Vehicle_SalesSG=this.AV12Integration_Vehicle_SalesSG;
		}

		/// <summary>
		/// The callback for Submit: it casts the state object back to this type, runs it, and logs
		/// any exception under "Design" before rethrowing, so the failure still propagates.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_vehicle_salessg)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The main loop. Each item becomes one call to statement 0; a failing status does not stop
		/// the loop, and only the status of the last item stays in Gx_err.
		/// </summary>
		void executePrivate( )
		{
			AV9item = new SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem(context);
			// The collection index is 1-based, so the loop runs from 1 to Count inclusive; with an
			// empty collection the body never runs and cleanup still commits.
			AV16GXV1 = 1;
			while ( AV16GXV1 <= AV12Integration_Vehicle_SalesSG.Count )
			{
				// Holds a reference to the collection's own element, so the date write-backs below
				// change the caller's items.
				AV9item = ((SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem)AV12Integration_Vehicle_SalesSG.Item(AV16GXV1));
				// Country and group id come from the arguments and are the same on every row; with
				// the sucursal id and the record id they are the four values sent without a null
				// flag.
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				A8VSRecordId = AV9item.gxTpr_Recordid;
				// Parsed with NumberUtil.Val using '.' as the decimal separator and cast to long,
				// so any fraction is dropped, e.g. "12.7" is stored as 12. Each n flag set to
				// false marks its column as non-null.
				A99VSvtaEmpresaId = (long)(NumberUtil.Val( AV9item.gxTpr_Vtaempresaid, "."));
				n99VSvtaEmpresaId = false;
				A100VSvtaEmpresa = AV9item.gxTpr_Vtaempresa;
				n100VSvtaEmpresa = false;
				A9VSvtaSucursalId = (long)(NumberUtil.Val( AV9item.gxTpr_Vtasucursalid, "."));
				A101VSvtaSucursal = AV9item.gxTpr_Vtasucursal;
				n101VSvtaSucursal = false;
				A102VSvtaSucursalComuna = AV9item.gxTpr_Vtasucursalcomuna;
				n102VSvtaSucursalComuna = false;
				A103VSvtaVendedorId = (long)(NumberUtil.Val( AV9item.gxTpr_Vtavendedorid, "."));
				n103VSvtaVendedorId = false;
				A104VSvtaVendedorPaterno = AV9item.gxTpr_Vtavendedorpaterno;
				n104VSvtaVendedorPaterno = false;
				A105VSvtaVendedorMaterno = AV9item.gxTpr_Vtavendedormaterno;
				n105VSvtaVendedorMaterno = false;
				A106VSvtaVendedorNombres = AV9item.gxTpr_Vtavendedornombres;
				n106VSvtaVendedorNombres = false;
				A107VSvtaNuevoUsado = AV9item.gxTpr_Vtanuevousado;
				n107VSvtaNuevoUsado = false;
				A109VSvtaVin = AV9item.gxTpr_Vtavin;
				n109VSvtaVin = false;
				A108VSvtaPatente = AV9item.gxTpr_Vtapatente;
				n108VSvtaPatente = false;
				A110VSvtaMarca = AV9item.gxTpr_Vtamarca;
				n110VSvtaMarca = false;
				A111VSvtaModelo = AV9item.gxTpr_Vtamodelo;
				n111VSvtaModelo = false;
				A112VSvtaVersion = AV9item.gxTpr_Vtaversion;
				n112VSvtaVersion = false;
				A113VSvtaColor = AV9item.gxTpr_Vtacolor;
				n113VSvtaColor = false;
				A115VSvtaPrecioVenta = AV9item.gxTpr_Vtaprecioventa;
				n115VSvtaPrecioVenta = false;
				A114VSvtaBonos = AV9item.gxTpr_Vtabonos;
				n114VSvtaBonos = false;
				A116VSvtaGastos = AV9item.gxTpr_Vtagastos;
				n116VSvtaGastos = false;
				// The three temporary strings are all set again before each pconvertirfecha call,
				// so nothing is carried over from the previous conversion. The date goes out
				// through AV13fecha, and the source string is passed by ref.
				GXt_char1 = AV9item.gxTpr_Vtafechadocumento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				// Whatever pconvertirfecha leaves in the ref string is written back into the
				// item's field.
				AV9item.gxTpr_Vtafechadocumento = GXt_char1;
				// AV13fecha is shared by all four conversions, so it has to be copied into its
				// column field right after each call.
				A118VSvtaFechaDocumento = AV13fecha;
				n118VSvtaFechaDocumento = false;
				GXt_char3 = AV9item.gxTpr_Vtafechaentrega;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Vtafechaentrega = GXt_char3;
				A117VSvtaFechaEntrega = AV13fecha;
				n117VSvtaFechaEntrega = false;
				A119VSvtaVentaCreditoSw = (long)(NumberUtil.Val( AV9item.gxTpr_Vtaventacreditosw, "."));
				n119VSvtaVentaCreditoSw = false;
				A120VSvtaSeguroSw = (long)(NumberUtil.Val( AV9item.gxTpr_Vtasegurosw, "."));
				n120VSvtaSeguroSw = false;
				A121VSvtaPartePagoMarca = AV9item.gxTpr_Vtapartepagomarca;
				n121VSvtaPartePagoMarca = false;
				A122VSvtaPartePagoModelo = AV9item.gxTpr_Vtapartepagomodelo;
				n122VSvtaPartePagoModelo = false;
				A123VSvtaPartePagoAgno = (long)(NumberUtil.Val( AV9item.gxTpr_Vtapartepagoagno, "."));
				n123VSvtaPartePagoAgno = false;
				A124VSvtaPartePagoPatente = AV9item.gxTpr_Vtapartepagopatente;
				n124VSvtaPartePagoPatente = false;
				A125VSvtaPartePagoValorToma = AV9item.gxTpr_Vtapartepagovalortoma;
				n125VSvtaPartePagoValorToma = false;
				A126VSvtaCodigoUnidad = AV9item.gxTpr_Vtacodigounidad;
				n126VSvtaCodigoUnidad = false;
				A127VSvtaClienteRut = AV9item.gxTpr_Vtaclienterut;
				n127VSvtaClienteRut = false;
				A128VSvtaClienteRutDigVer = AV9item.gxTpr_Vtaclienterutdigver;
				n128VSvtaClienteRutDigVer = false;
				A130VSvtaClienteRazonSocial = AV9item.gxTpr_Vtaclienterazonsocial;
				n130VSvtaClienteRazonSocial = false;
				A131VSvtaClientePaterno = AV9item.gxTpr_Vtaclientepaterno;
				n131VSvtaClientePaterno = false;
				A132VSvtaClienteMaterno = AV9item.gxTpr_Vtaclientematerno;
				n132VSvtaClienteMaterno = false;
				A133VSvtaClienteNombres = AV9item.gxTpr_Vtaclientenombres;
				n133VSvtaClienteNombres = false;
				A134VSvtaClienteSexo = AV9item.gxTpr_Vtaclientesexo;
				n134VSvtaClienteSexo = false;
				A135VSvtaClienteGiro = AV9item.gxTpr_Vtaclientegiro;
				n135VSvtaClienteGiro = false;
				A136VSvtaClienteMail = AV9item.gxTpr_Vtaclientemail;
				n136VSvtaClienteMail = false;
				GXt_char3 = AV9item.gxTpr_Vtaclientefechanacimiento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Vtaclientefechanacimiento = GXt_char3;
				A137VSvtaClienteFechaNacimiento = AV13fecha;
				n137VSvtaClienteFechaNacimiento = false;
				A138VSvtaClienteComunaId = (long)(NumberUtil.Val( AV9item.gxTpr_Vtaclientecomunaid, "."));
				n138VSvtaClienteComunaId = false;
				A141VSvtaClienteCiudad = AV9item.gxTpr_Vtaclienteciudad;
				n141VSvtaClienteCiudad = false;
				A142VSvtaClienteDireccion = AV9item.gxTpr_Vtaclientedireccion;
				n142VSvtaClienteDireccion = false;
				A143VSvtaClienteFonoComercial = AV9item.gxTpr_Vtaclientefonocomercial;
				n143VSvtaClienteFonoComercial = false;
				A144VSvtaClienteFonoParticular = AV9item.gxTpr_Vtaclientefonoparticular;
				n144VSvtaClienteFonoParticular = false;
				A145VSvtaClienteFonoCelular = AV9item.gxTpr_Vtaclientefonocelular;
				n145VSvtaClienteFonoCelular = false;
				A146VSvtaContactoPaterno = AV9item.gxTpr_Vtacontactopaterno;
				n146VSvtaContactoPaterno = false;
				A147VSvtaContactoMaterno = AV9item.gxTpr_Vtacontactomaterno;
				n147VSvtaContactoMaterno = false;
				A148VSvtaContactoNombres = AV9item.gxTpr_Vtacontactonombres;
				n148VSvtaContactoNombres = false;
				A149VSvtaContactoFono = AV9item.gxTpr_Vtacontactofono;
				n149VSvtaContactoFono = false;
				A150VSvtaNotaVenta = AV9item.gxTpr_Vtanotaventa;
				n150VSvtaNotaVenta = false;
				GXt_char3 = AV9item.gxTpr_Vtaprocesofechaenvio;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Vtaprocesofechaenvio = GXt_char3;
				A151VSvtaProcesoFechaEnvio = AV13fecha;
				n151VSvtaProcesoFechaEnvio = false;
				A152VSvtaReservaTipoDocumento = AV9item.gxTpr_Vtareversatipodocumento;
				n152VSvtaReservaTipoDocumento = false;
				A153VSvtaReservaNumeroDocumento = (long)(NumberUtil.Val( AV9item.gxTpr_Vtareversanumerodocumento, "."));
				n153VSvtaReservaNumeroDocumento = false;
				// Gx_date and Gx_time are captured once in initialize, so every row in a run gets
				// the same load date and time, whatever the loop's duration.
				A1160VSvtaCargaFecha = Gx_date;
				n1160VSvtaCargaFecha = false;
				A1161VSvtaCargaHora = Gx_time;
				n1161VSvtaCargaHora = false;
				// Every row is written with this flag set to zero.
				A1168VSvtaHomologado = 0;
				n1168VSvtaHomologado = false;
				// The order of the array has to match the statement's parameters: first country,
				// group, sucursal id and record id, then each nullable column as its n flag
				// followed by its value. Note that Patente comes before Vin and Bonos before
				// PrecioVenta here.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId, n99VSvtaEmpresaId, A99VSvtaEmpresaId, n100VSvtaEmpresa, A100VSvtaEmpresa, n101VSvtaSucursal, A101VSvtaSucursal, n102VSvtaSucursalComuna, A102VSvtaSucursalComuna, n103VSvtaVendedorId, A103VSvtaVendedorId, n104VSvtaVendedorPaterno, A104VSvtaVendedorPaterno, n105VSvtaVendedorMaterno, A105VSvtaVendedorMaterno, n106VSvtaVendedorNombres, A106VSvtaVendedorNombres, n107VSvtaNuevoUsado, A107VSvtaNuevoUsado, n108VSvtaPatente, A108VSvtaPatente, n109VSvtaVin, A109VSvtaVin, n110VSvtaMarca, A110VSvtaMarca, n111VSvtaModelo, A111VSvtaModelo, n112VSvtaVersion, A112VSvtaVersion, n113VSvtaColor, A113VSvtaColor, n114VSvtaBonos, A114VSvtaBonos, n115VSvtaPrecioVenta, A115VSvtaPrecioVenta, n116VSvtaGastos, A116VSvtaGastos, n117VSvtaFechaEntrega, A117VSvtaFechaEntrega, n118VSvtaFechaDocumento, A118VSvtaFechaDocumento, n119VSvtaVentaCreditoSw, A119VSvtaVentaCreditoSw, n120VSvtaSeguroSw, A120VSvtaSeguroSw, n121VSvtaPartePagoMarca, A121VSvtaPartePagoMarca, n122VSvtaPartePagoModelo, A122VSvtaPartePagoModelo, n123VSvtaPartePagoAgno, A123VSvtaPartePagoAgno, n124VSvtaPartePagoPatente, A124VSvtaPartePagoPatente, n125VSvtaPartePagoValorToma, A125VSvtaPartePagoValorToma, n126VSvtaCodigoUnidad, A126VSvtaCodigoUnidad, n127VSvtaClienteRut, A127VSvtaClienteRut, n128VSvtaClienteRutDigVer, A128VSvtaClienteRutDigVer, n130VSvtaClienteRazonSocial, A130VSvtaClienteRazonSocial, n131VSvtaClientePaterno, A131VSvtaClientePaterno, n132VSvtaClienteMaterno, A132VSvtaClienteMaterno, n133VSvtaClienteNombres, A133VSvtaClienteNombres, n134VSvtaClienteSexo, A134VSvtaClienteSexo, n135VSvtaClienteGiro, A135VSvtaClienteGiro, n136VSvtaClienteMail, A136VSvtaClienteMail, n137VSvtaClienteFechaNacimiento, A137VSvtaClienteFechaNacimiento, n138VSvtaClienteComunaId, A138VSvtaClienteComunaId, n141VSvtaClienteCiudad, A141VSvtaClienteCiudad, n142VSvtaClienteDireccion, A142VSvtaClienteDireccion, n143VSvtaClienteFonoComercial, A143VSvtaClienteFonoComercial, n144VSvtaClienteFonoParticular, A144VSvtaClienteFonoParticular, n145VSvtaClienteFonoCelular, A145VSvtaClienteFonoCelular, n146VSvtaContactoPaterno, A146VSvtaContactoPaterno, n147VSvtaContactoMaterno, A147VSvtaContactoMaterno, n148VSvtaContactoNombres, A148VSvtaContactoNombres, n149VSvtaContactoFono, A149VSvtaContactoFono, n150VSvtaNotaVenta, A150VSvtaNotaVenta, n151VSvtaProcesoFechaEnvio, A151VSvtaProcesoFechaEnvio, n152VSvtaReservaTipoDocumento, A152VSvtaReservaTipoDocumento, n153VSvtaReservaNumeroDocumento, A153VSvtaReservaNumeroDocumento, n1160VSvtaCargaFecha, A1160VSvtaCargaFecha, n1161VSvtaCargaHora, A1161VSvtaCargaHora, n1168VSvtaHomologado, A1168VSvtaHomologado});
				// The cursor is closed before its status is read; the cache key is marked as
				// updated after every item, whatever the status.
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleSales") ;
				// Status 1 means the statement did not succeed: Gx_err becomes 1 with the
				// GXM_noupdate message, and any other status resets both, so each item overwrites
				// the previous outcome.
				if ( pr_default.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The index grows only here; there is no early exit from the loop.
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			// Called at the end of executePrivate itself, so the commit happens once after all
			// items, not once per row.
			cleanup();
		}

		/// <summary>
		/// Ends the run: it commits the default provider's work under this procedure's name, closes
		/// cursors, closes connections only for a main program, and exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pintegration_vehicle_salessg",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has no body; cursor 0 is already closed inside the loop after each execution.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every row field to "" or DateTime.MinValue, creates the provider for statement 0
		/// and captures the run's date and time; it has to run before any row is built.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A8VSRecordId = "";
			A100VSvtaEmpresa = "";
			A101VSvtaSucursal = "";
			A102VSvtaSucursalComuna = "";
			A104VSvtaVendedorPaterno = "";
			A105VSvtaVendedorMaterno = "";
			A106VSvtaVendedorNombres = "";
			A107VSvtaNuevoUsado = "";
			A109VSvtaVin = "";
			A108VSvtaPatente = "";
			A110VSvtaMarca = "";
			A111VSvtaModelo = "";
			A112VSvtaVersion = "";
			A113VSvtaColor = "";
			AV13fecha = DateTime.MinValue;
			A118VSvtaFechaDocumento = DateTime.MinValue;
			A117VSvtaFechaEntrega = DateTime.MinValue;
			A121VSvtaPartePagoMarca = "";
			A122VSvtaPartePagoModelo = "";
			A124VSvtaPartePagoPatente = "";
			A126VSvtaCodigoUnidad = "";
			A128VSvtaClienteRutDigVer = "";
			A130VSvtaClienteRazonSocial = "";
			A131VSvtaClientePaterno = "";
			A132VSvtaClienteMaterno = "";
			A133VSvtaClienteNombres = "";
			A134VSvtaClienteSexo = "";
			A135VSvtaClienteGiro = "";
			A136VSvtaClienteMail = "";
			A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
			A141VSvtaClienteCiudad = "";
			A142VSvtaClienteDireccion = "";
			A143VSvtaClienteFonoComercial = "";
			A144VSvtaClienteFonoParticular = "";
			A145VSvtaClienteFonoCelular = "";
			A146VSvtaContactoPaterno = "";
			A147VSvtaContactoMaterno = "";
			A148VSvtaContactoNombres = "";
			A149VSvtaContactoFono = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A151VSvtaProcesoFechaEnvio = DateTime.MinValue;
			A152VSvtaReservaTipoDocumento = "";
			A1160VSvtaCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1161VSvtaCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// The provider for the default data store, built on the
			// pintegration_vehicle_salessg__default statement set; all writes and the commit in
			// cleanup go through it.
			pr_default = new DataStoreProvider(context, new pintegration_vehicle_salessg__default(),
				new Object[][] {
				    new Object[] {
				    }
				}
			);
			// The time and the date are each assigned twice in a row, so the second pair of values
			// is the one used for every row.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// Gx_err starts at zero, so a run with an empty collection ends with no error.
			context.Gx_err = 0;
		}

		/// <summary>
		/// The homologado flag value, which executePrivate sets to 0 for every row.
		/// </summary>
		private short A1168VSvtaHomologado ;
		/// <summary>
		/// The 1-based loop position in AV12Integration_Vehicle_SalesSG.
		/// </summary>
		private int AV16GXV1 ;
		private int GX_INS28 ;
		private long A99VSvtaEmpresaId ;
		private long A9VSvtaSucursalId ;
		private long A103VSvtaVendedorId ;
		private long A115VSvtaPrecioVenta ;
		private long A114VSvtaBonos ;
		private long A116VSvtaGastos ;
		private long A119VSvtaVentaCreditoSw ;
		private long A120VSvtaSeguroSw ;
		private long A123VSvtaPartePagoAgno ;
		private long A125VSvtaPartePagoValorToma ;
		private long A127VSvtaClienteRut ;
		private long A138VSvtaClienteComunaId ;
		private long A150VSvtaNotaVenta ;
		private long A153VSvtaReservaNumeroDocumento ;
		/// <summary>
		/// The call's country and group arguments, copied into the A fields for each row and
		/// written back to the caller at the end.
		/// </summary>
		private string AV11tbcountry ;
		private string AV10VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A8VSRecordId ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1161VSvtaCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime AV13fecha ;
		private DateTime A118VSvtaFechaDocumento ;
		private DateTime A117VSvtaFechaEntrega ;
		private DateTime A137VSvtaClienteFechaNacimiento ;
		private DateTime A151VSvtaProcesoFechaEnvio ;
		private DateTime A1160VSvtaCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// The null indicators that travel with each column value in the statement's parameter
		/// array; false sends the value as non-null.
		/// </summary>
		private bool n99VSvtaEmpresaId ;
		private bool n100VSvtaEmpresa ;
		private bool n101VSvtaSucursal ;
		private bool n102VSvtaSucursalComuna ;
		private bool n103VSvtaVendedorId ;
		private bool n104VSvtaVendedorPaterno ;
		private bool n105VSvtaVendedorMaterno ;
		private bool n106VSvtaVendedorNombres ;
		private bool n107VSvtaNuevoUsado ;
		private bool n109VSvtaVin ;
		private bool n108VSvtaPatente ;
		private bool n110VSvtaMarca ;
		private bool n111VSvtaModelo ;
		private bool n112VSvtaVersion ;
		private bool n113VSvtaColor ;
		private bool n115VSvtaPrecioVenta ;
		private bool n114VSvtaBonos ;
		private bool n116VSvtaGastos ;
		private bool n118VSvtaFechaDocumento ;
		private bool n117VSvtaFechaEntrega ;
		private bool n119VSvtaVentaCreditoSw ;
		private bool n120VSvtaSeguroSw ;
		private bool n121VSvtaPartePagoMarca ;
		private bool n122VSvtaPartePagoModelo ;
		private bool n123VSvtaPartePagoAgno ;
		private bool n124VSvtaPartePagoPatente ;
		private bool n125VSvtaPartePagoValorToma ;
		private bool n126VSvtaCodigoUnidad ;
		private bool n127VSvtaClienteRut ;
		private bool n128VSvtaClienteRutDigVer ;
		private bool n130VSvtaClienteRazonSocial ;
		private bool n131VSvtaClientePaterno ;
		private bool n132VSvtaClienteMaterno ;
		private bool n133VSvtaClienteNombres ;
		private bool n134VSvtaClienteSexo ;
		private bool n135VSvtaClienteGiro ;
		private bool n136VSvtaClienteMail ;
		private bool n137VSvtaClienteFechaNacimiento ;
		private bool n138VSvtaClienteComunaId ;
		private bool n141VSvtaClienteCiudad ;
		private bool n142VSvtaClienteDireccion ;
		private bool n143VSvtaClienteFonoComercial ;
		private bool n144VSvtaClienteFonoParticular ;
		private bool n145VSvtaClienteFonoCelular ;
		private bool n146VSvtaContactoPaterno ;
		private bool n147VSvtaContactoMaterno ;
		private bool n148VSvtaContactoNombres ;
		private bool n149VSvtaContactoFono ;
		private bool n150VSvtaNotaVenta ;
		private bool n151VSvtaProcesoFechaEnvio ;
		private bool n152VSvtaReservaTipoDocumento ;
		private bool n153VSvtaReservaNumeroDocumento ;
		private bool n1160VSvtaCargaFecha ;
		private bool n1161VSvtaCargaHora ;
		private bool n1168VSvtaHomologado ;
		private string A100VSvtaEmpresa ;
		private string A101VSvtaSucursal ;
		private string A102VSvtaSucursalComuna ;
		private string A104VSvtaVendedorPaterno ;
		private string A105VSvtaVendedorMaterno ;
		private string A106VSvtaVendedorNombres ;
		private string A107VSvtaNuevoUsado ;
		private string A109VSvtaVin ;
		private string A108VSvtaPatente ;
		private string A110VSvtaMarca ;
		private string A111VSvtaModelo ;
		private string A112VSvtaVersion ;
		private string A113VSvtaColor ;
		private string A121VSvtaPartePagoMarca ;
		private string A122VSvtaPartePagoModelo ;
		private string A124VSvtaPartePagoPatente ;
		private string A126VSvtaCodigoUnidad ;
		private string A128VSvtaClienteRutDigVer ;
		private string A130VSvtaClienteRazonSocial ;
		private string A131VSvtaClientePaterno ;
		private string A132VSvtaClienteMaterno ;
		private string A133VSvtaClienteNombres ;
		private string A134VSvtaClienteSexo ;
		private string A135VSvtaClienteGiro ;
		private string A136VSvtaClienteMail ;
		private string A141VSvtaClienteCiudad ;
		private string A142VSvtaClienteDireccion ;
		private string A143VSvtaClienteFonoComercial ;
		private string A144VSvtaClienteFonoParticular ;
		private string A145VSvtaClienteFonoCelular ;
		private string A146VSvtaContactoPaterno ;
		private string A147VSvtaContactoMaterno ;
		private string A148VSvtaContactoNombres ;
		private string A149VSvtaContactoFono ;
		private string A152VSvtaReservaTipoDocumento ;
		/// <summary>
		/// Data stores resolved from the context in both constructors; the commit and the cache
		/// update in this procedure go through the default one.
		/// </summary>
		private IGxDataStore dsAlexReport ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> aP2_Integration_Vehicle_SalesSG ;
		/// <summary>
		/// Runs statement 0 and reports its status; created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The caller's collection of sale items; its elements are read and their date strings are
		/// rewritten in place.
		/// </summary>
		private GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> AV12Integration_Vehicle_SalesSG ;
		/// <summary>
		/// The current element, replaced on each pass by the collection item at the loop index.
		/// </summary>
		private SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem AV9item ;
	}
}
