/*
 * Takes a collection of vehicle-sales items and writes each one as a row through cursor 0 of the
 * default data-store provider. Every row is stamped with the caller's country and group ids plus a
 * load date and time. execute copies the three by-ref arguments into fields, initialize resets the
 * row fields and builds the provider, and executePrivate loops over the items, writes each one and
 * marks the smart cache. executePrivate then calls cleanup, which commits and closes. executeUdp
 * returns the collection field, and executeSubmit runs the same work on a fresh instance through
 * Submit; each write's status sets context.Gx_err and Gx_emsg.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Authentication;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	// INTEGRATION VEHICLE SALES AP
	/// <summary>
	/// GRABA UN ARRAY DE INTEGRATION_VEHICLE_SALES_APITEM
	/// </summary>
	public class pintegration_vehicle_sales_ap : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores before they
		/// are fetched by name. It sets IsMain so that cleanup also closes the connections.
		/// </summary>
		public pintegration_vehicle_sales_ap( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls made inside an existing context: it shares the caller's context
		/// and sets IsMain to false, so cleanup leaves the connections open for the caller.
		/// </summary>
		public pintegration_vehicle_sales_ap( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// The arguments are copied into fields before initialize runs, and initialize does not
		/// reset these AV fields, so the inputs survive it. After executePrivate the fields are
		/// copied back to the by-ref arguments, and the collection comes back as the same reference
		/// that was passed in.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> aP2_Integration_Vehicle_Sales_AP )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12Integration_Vehicle_Sales_AP = aP2_Integration_Vehicle_Sales_AP;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Vehicle_Sales_AP=this.AV12Integration_Vehicle_Sales_AP;
		}

		/// <summary>
		/// Function-style variant: it forwards to execute, passing the class's own aP2 field as the
		/// third argument, and then returns the collection field AV12 as execute left it.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> executeUdp( ref string aP0_tbcountry ,
																											   ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Vehicle_Sales_AP);
			return AV12Integration_Vehicle_Sales_AP ;
		}

		/// <summary>
		/// Asynchronous variant: the arguments go into a new instance, whose context takes the
		/// caller's submit configuration. initialize runs on that instance here, before Submit
		/// hands it to executePrivateCatch.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> aP2_Integration_Vehicle_Sales_AP )
		{
			pintegration_vehicle_sales_ap objpintegration_vehicle_sales_ap;
			objpintegration_vehicle_sales_ap = new pintegration_vehicle_sales_ap();
			objpintegration_vehicle_sales_ap.AV11tbcountry = aP0_tbcountry;
			objpintegration_vehicle_sales_ap.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_vehicle_sales_ap.AV12Integration_Vehicle_Sales_AP = aP2_Integration_Vehicle_Sales_AP;
			objpintegration_vehicle_sales_ap.context.SetSubmitInitialConfig(context);
			objpintegration_vehicle_sales_ap.initialize();
			Submit( executePrivateCatch,objpintegration_vehicle_sales_ap);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Vehicle_Sales_AP=this.AV12Integration_Vehicle_Sales_AP;
		}

		/// <summary>
		/// Runs executePrivate on the instance passed as stateInfo. Any exception is written to the
		/// event log under "Design" and then rethrown, so the failure is both logged and
		/// propagated.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_vehicle_sales_ap)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Main parameters re-assignment */
			AV9item = new SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem(context);
			// Collection positions are 1-based here, so the index starts at 1 and runs up to Count
			// inclusive. An empty collection writes nothing, but cleanup still runs and commits.
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV12Integration_Vehicle_Sales_AP.Count )
			{
				// Each pass reuses the same row fields, so every column is assigned again before
				// the cursor call. The country and group come from the call arguments, not from
				// the item, and are the same for every row.
				AV9item = ((SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem)AV12Integration_Vehicle_Sales_AP.Item(AV15GXV1));
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				// The numeric record id is formatted as text with 12 digits and no decimals, then
				// trimmed. For example, 4711 becomes "4711" rather than a space-padded string.
				A8VSRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordid), 12, 0));
				A99VSvtaEmpresaId = AV9item.gxTpr_Vtaempresaid;
				// Each n-prefixed flag is the null indicator for its column and is set to false
				// here. Every row therefore writes these columns as non-null, even when the item's
				// field is empty or zero.
				n99VSvtaEmpresaId = false;
				A100VSvtaEmpresa = AV9item.gxTpr_Vtaempresa;
				n100VSvtaEmpresa = false;
				// The branch id has no null indicator. It is passed among the first four cursor
				// parameters, together with country, group and record id, ahead of the flag/value
				// pairs.
				A9VSvtaSucursalId = AV9item.gxTpr_Vtasucursalid;
				A101VSvtaSucursal = AV9item.gxTpr_Vtasucursal;
				n101VSvtaSucursal = false;
				A102VSvtaSucursalComuna = AV9item.gxTpr_Vtasucursalcomuna;
				n102VSvtaSucursalComuna = false;
				A103VSvtaVendedorId = AV9item.gxTpr_Vtavendedorid;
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
				A118VSvtaFechaDocumento = AV9item.gxTpr_Vtafechadocumento;
				n118VSvtaFechaDocumento = false;
				A117VSvtaFechaEntrega = AV9item.gxTpr_Vtafechaentrega;
				n117VSvtaFechaEntrega = false;
				A119VSvtaVentaCreditoSw = AV9item.gxTpr_Vtaventacreditosw;
				n119VSvtaVentaCreditoSw = false;
				A120VSvtaSeguroSw = AV9item.gxTpr_Vtasegurosw;
				n120VSvtaSeguroSw = false;
				A121VSvtaPartePagoMarca = AV9item.gxTpr_Vtapartepagomarca;
				n121VSvtaPartePagoMarca = false;
				A122VSvtaPartePagoModelo = AV9item.gxTpr_Vtapartepagomodelo;
				n122VSvtaPartePagoModelo = false;
				A123VSvtaPartePagoAgno = AV9item.gxTpr_Vtapartepagoagno;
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
				A129VSvtaClienteCodigo_Extranjero = AV9item.gxTpr_Vtaclientecodigo_extranjero;
				n129VSvtaClienteCodigo_Extranjero = false;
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
				A137VSvtaClienteFechaNacimiento = AV9item.gxTpr_Vtaclientefechanacimiento;
				n137VSvtaClienteFechaNacimiento = false;
				A138VSvtaClienteComunaId = AV9item.gxTpr_Vtaclientecomunaid;
				n138VSvtaClienteComunaId = false;
				A139VSvtaClienteComuna = AV9item.gxTpr_Vtaclientecomuna;
				n139VSvtaClienteComuna = false;
				A140VSvtaClienteCiudadId = AV9item.gxTpr_Vtaclienteciudadid;
				n140VSvtaClienteCiudadId = false;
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
				A151VSvtaProcesoFechaEnvio = AV9item.gxTpr_Vtaprocesofechaenvio;
				n151VSvtaProcesoFechaEnvio = false;
				A152VSvtaReservaTipoDocumento = AV9item.gxTpr_Vtareservatipodocumento;
				n152VSvtaReservaTipoDocumento = false;
				A153VSvtaReservaNumeroDocumento = AV9item.gxTpr_Vtareservanumerodocumento;
				n153VSvtaReservaNumeroDocumento = false;
				A154VSvtaReversaFechaDocumento = AV9item.gxTpr_Vtareversafechadocumento;
				n154VSvtaReversaFechaDocumento = false;
				// The load date and time come from Gx_date and Gx_time, which are captured in
				// initialize. All rows of one call therefore share the same stamp, not the time of
				// each individual write.
				A1160VSvtaCargaFecha = Gx_date;
				n1160VSvtaCargaFecha = false;
				A1161VSvtaCargaHora = Gx_time;
				n1161VSvtaCargaHora = false;
				// Every row written here starts with Homologado set to 0.
				A1168VSvtaHomologado = 0;
				n1168VSvtaHomologado = false;
				// Cursor 0 receives country, group, branch id and record id first, then a null
				// flag before each remaining value. The order is positional, so adding, removing
				// or reordering a column means changing this array and the cursor definition
				// together.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId, n99VSvtaEmpresaId, A99VSvtaEmpresaId, n100VSvtaEmpresa, A100VSvtaEmpresa, n101VSvtaSucursal, A101VSvtaSucursal, n102VSvtaSucursalComuna, A102VSvtaSucursalComuna, n103VSvtaVendedorId, A103VSvtaVendedorId, n104VSvtaVendedorPaterno, A104VSvtaVendedorPaterno, n105VSvtaVendedorMaterno, A105VSvtaVendedorMaterno, n106VSvtaVendedorNombres, A106VSvtaVendedorNombres, n107VSvtaNuevoUsado, A107VSvtaNuevoUsado, n108VSvtaPatente, A108VSvtaPatente, n109VSvtaVin, A109VSvtaVin, n110VSvtaMarca, A110VSvtaMarca, n111VSvtaModelo, A111VSvtaModelo, n112VSvtaVersion, A112VSvtaVersion, n113VSvtaColor, A113VSvtaColor, n114VSvtaBonos, A114VSvtaBonos, n115VSvtaPrecioVenta, A115VSvtaPrecioVenta, n116VSvtaGastos, A116VSvtaGastos, n117VSvtaFechaEntrega, A117VSvtaFechaEntrega, n118VSvtaFechaDocumento, A118VSvtaFechaDocumento, n119VSvtaVentaCreditoSw, A119VSvtaVentaCreditoSw, n120VSvtaSeguroSw, A120VSvtaSeguroSw, n121VSvtaPartePagoMarca, A121VSvtaPartePagoMarca, n122VSvtaPartePagoModelo, A122VSvtaPartePagoModelo, n123VSvtaPartePagoAgno, A123VSvtaPartePagoAgno, n124VSvtaPartePagoPatente, A124VSvtaPartePagoPatente, n125VSvtaPartePagoValorToma, A125VSvtaPartePagoValorToma, n126VSvtaCodigoUnidad, A126VSvtaCodigoUnidad, n127VSvtaClienteRut, A127VSvtaClienteRut, n128VSvtaClienteRutDigVer, A128VSvtaClienteRutDigVer, n129VSvtaClienteCodigo_Extranjero, A129VSvtaClienteCodigo_Extranjero, n130VSvtaClienteRazonSocial, A130VSvtaClienteRazonSocial, n131VSvtaClientePaterno, A131VSvtaClientePaterno, n132VSvtaClienteMaterno, A132VSvtaClienteMaterno, n133VSvtaClienteNombres, A133VSvtaClienteNombres, n134VSvtaClienteSexo, A134VSvtaClienteSexo, n135VSvtaClienteGiro, A135VSvtaClienteGiro, n136VSvtaClienteMail, A136VSvtaClienteMail, n137VSvtaClienteFechaNacimiento, A137VSvtaClienteFechaNacimiento, n138VSvtaClienteComunaId, A138VSvtaClienteComunaId, n139VSvtaClienteComuna, A139VSvtaClienteComuna, n140VSvtaClienteCiudadId, A140VSvtaClienteCiudadId, n141VSvtaClienteCiudad, A141VSvtaClienteCiudad, n142VSvtaClienteDireccion, A142VSvtaClienteDireccion, n143VSvtaClienteFonoComercial, A143VSvtaClienteFonoComercial, n144VSvtaClienteFonoParticular, A144VSvtaClienteFonoParticular, n145VSvtaClienteFonoCelular, A145VSvtaClienteFonoCelular, n146VSvtaContactoPaterno, A146VSvtaContactoPaterno, n147VSvtaContactoMaterno, A147VSvtaContactoMaterno, n148VSvtaContactoNombres, A148VSvtaContactoNombres, n149VSvtaContactoFono, A149VSvtaContactoFono, n150VSvtaNotaVenta, A150VSvtaNotaVenta, n151VSvtaProcesoFechaEnvio, A151VSvtaProcesoFechaEnvio, n152VSvtaReservaTipoDocumento, A152VSvtaReservaTipoDocumento, n153VSvtaReservaNumeroDocumento, A153VSvtaReservaNumeroDocumento, n154VSvtaReversaFechaDocumento, A154VSvtaReversaFechaDocumento, n1160VSvtaCargaFecha, A1160VSvtaCargaFecha, n1161VSvtaCargaHora, A1161VSvtaCargaHora, n1168VSvtaHomologado, A1168VSvtaHomologado});
				// The cursor is closed after each write, before the next item is processed.
				pr_default.close(0);
				// The "JsonVehicleSales" key is marked as updated after every item, whatever the
				// write's status, so the smart cache treats the data under that key as changed.
				dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleSales");
				// A status of 1 from the cursor is treated as a failed write: Gx_err becomes 1 and
				// Gx_emsg gets the GXM_noupdate message; otherwise both are cleared. The loop
				// continues either way, and each item overwrites these values, so after the loop
				// they describe only the last item.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// cleanup is called from inside executePrivate, so both the synchronous path and the
			// submitted path commit and close here.
			cleanup();
		}

		/// <summary>
		/// Commits the data stores once, after all items have been written, under this procedure's
		/// name. It then closes the connections only if this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pintegration_vehicle_sales_ap",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the row fields to empty strings and DateTime.MinValue, and builds the default
		/// provider with its helper class. It also captures the current time and date, which serve
		/// as the load stamp for every row of the call.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas */
			AV9item = new SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem(context);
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
			A118VSvtaFechaDocumento = DateTime.MinValue;
			A117VSvtaFechaEntrega = DateTime.MinValue;
			A121VSvtaPartePagoMarca = "";
			A122VSvtaPartePagoModelo = "";
			A124VSvtaPartePagoPatente = "";
			A126VSvtaCodigoUnidad = "";
			A128VSvtaClienteRutDigVer = "";
			A129VSvtaClienteCodigo_Extranjero = "";
			A130VSvtaClienteRazonSocial = "";
			A131VSvtaClientePaterno = "";
			A132VSvtaClienteMaterno = "";
			A133VSvtaClienteNombres = "";
			A134VSvtaClienteSexo = "";
			A135VSvtaClienteGiro = "";
			A136VSvtaClienteMail = "";
			A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
			A139VSvtaClienteComuna = "";
			A141VSvtaClienteCiudad = "";
			A142VSvtaClienteDireccion = "";
			A143VSvtaClienteFonoComercial = "";
			A144VSvtaClienteFonoParticular = "";
			A145VSvtaClienteFonoCelular = "";
			A146VSvtaContactoPaterno = "";
			A147VSvtaContactoMaterno = "";
			A148VSvtaContactoNombres = "";
			A149VSvtaContactoFono = "";
			A151VSvtaProcesoFechaEnvio = DateTime.MinValue;
			A152VSvtaReservaTipoDocumento = "";
			A154VSvtaReversaFechaDocumento = DateTime.MinValue;
			A1160VSvtaCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1161VSvtaCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pintegration_vehicle_sales_ap__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// The time and date are read from the context here and again just below; the second
			// reading is the one that stays in the fields and reaches the rows.
			Gx_time = context.localUtil.Time();
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time();
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short A1168VSvtaHomologado ;
		/// <summary>
		/// The 1-based position of the current item in the collection loop.
		/// </summary>
		private int AV15GXV1 ;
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
		private long A140VSvtaClienteCiudadId ;
		private long A150VSvtaNotaVenta ;
		private long A153VSvtaReservaNumeroDocumento ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime A118VSvtaFechaDocumento ;
		private DateTime A117VSvtaFechaEntrega ;
		private DateTime A137VSvtaClienteFechaNacimiento ;
		private DateTime A151VSvtaProcesoFechaEnvio ;
		private DateTime A154VSvtaReversaFechaDocumento ;
		private DateTime A1160VSvtaCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators paired with the row fields; all of them are set to false before each
		/// write.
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
		private bool n129VSvtaClienteCodigo_Extranjero ;
		private bool n130VSvtaClienteRazonSocial ;
		private bool n131VSvtaClientePaterno ;
		private bool n132VSvtaClienteMaterno ;
		private bool n133VSvtaClienteNombres ;
		private bool n134VSvtaClienteSexo ;
		private bool n135VSvtaClienteGiro ;
		private bool n136VSvtaClienteMail ;
		private bool n137VSvtaClienteFechaNacimiento ;
		private bool n138VSvtaClienteComunaId ;
		private bool n139VSvtaClienteComuna ;
		private bool n140VSvtaClienteCiudadId ;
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
		private bool n154VSvtaReversaFechaDocumento ;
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
		private string A129VSvtaClienteCodigo_Extranjero ;
		private string A130VSvtaClienteRazonSocial ;
		private string A131VSvtaClientePaterno ;
		private string A132VSvtaClienteMaterno ;
		private string A133VSvtaClienteNombres ;
		private string A134VSvtaClienteSexo ;
		private string A135VSvtaClienteGiro ;
		private string A136VSvtaClienteMail ;
		private string A139VSvtaClienteComuna ;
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
		/// Data stores fetched in the constructors. Of these, only the default store is referenced
		/// in the methods here, through its smart cache.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsAzure ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string AV11tbcountry ;
		private string AV10VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A8VSRecordId ;
		private string A1161VSvtaCargaHora ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> aP2_Integration_Vehicle_Sales_AP ;
		/// <summary>
		/// The provider built in initialize: its cursor 0 performs the per-item write, and
		/// getStatus(0) reports the result.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The input collection, which the loop reads without adding or removing items.
		/// </summary>
		private GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> AV12Integration_Vehicle_Sales_AP ;
		/// <summary>
		/// The current item, replaced on every pass by the collection element at AV15GXV1.
		/// </summary>
		private SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem AV9item ;
	}

}
