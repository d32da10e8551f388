/*
 * Writes one row per item of a service-sales collection through the default data store, stamping
 * each row with the caller's country and group ID and with the date and time read when the run
 * starts. The public entry points copy their arguments into fields and call initialize, which
 * builds the data-store provider and reads the clock. Then executePrivate walks the items, copies
 * or converts each field into the row fields, runs insert cursor 0, and records the status in
 * Gx_err. Five item date strings go through pconvertirfecha into the shared AV10fecha before they
 * are stored. cleanup commits all inserted rows once, after the loop ends.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance holds the row being built in the A-prefixed fields, with a matching n-prefixed
	/// flag per nullable column, so one instance should run one call at a time.
	/// </summary>
	public class pintegration_service_sales_obvador : GXProcedure
 {
		/// <summary>
		/// Standalone constructor: builds its own context, loads and binds the data stores, and
		/// sets IsMain so that cleanup also closes the connections.
		/// </summary>
		public pintegration_service_sales_obvador( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsAuxReport = this.context.GetDataStore("AuxReport");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and data
		/// stores, and IsMain is false so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pintegration_service_sales_obvador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAuxReport = context.GetDataStore("AuxReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The order is fixed: fields are set from the arguments, initialize resets state and
		/// creates pr_default, and executePrivate inserts and commits. Only then are the values
		/// copied back, so callers see each ref argument as the run left it.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> aP2_Sdt_obvador_servicesales )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV8Sdt_obvador_servicesales = aP2_Sdt_obvador_servicesales;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV9VELRANEXGrupoID;
			aP2_Sdt_obvador_servicesales=this.AV8Sdt_obvador_servicesales;
		}

		/// <summary>
		/// Passes this instance's aP2_Sdt_obvador_servicesales field as the collection to process.
		/// It returns AV8Sdt_obvador_servicesales, which holds that same collection after execute.
		/// </summary>
		public GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> executeUdp( ref string aP0_tbcountry ,
																											ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Sdt_obvador_servicesales);
			return AV8Sdt_obvador_servicesales ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit; the new instance gets this context's
		/// submit configuration and is initialized before it is handed over. The values copied back
		/// to the arguments afterwards come from this instance's fields, not from the submitted
		/// instance.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> aP2_Sdt_obvador_servicesales )
		{
			pintegration_service_sales_obvador objpintegration_service_sales_obvador;
			objpintegration_service_sales_obvador = new pintegration_service_sales_obvador();
			objpintegration_service_sales_obvador.AV12tbcountry = aP0_tbcountry;
			objpintegration_service_sales_obvador.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_obvador.AV8Sdt_obvador_servicesales = aP2_Sdt_obvador_servicesales;
			objpintegration_service_sales_obvador.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_obvador.initialize();
			Submit( executePrivateCatch,objpintegration_service_sales_obvador);
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV9VELRANEXGrupoID;
			aP2_Sdt_obvador_servicesales=this.AV8Sdt_obvador_servicesales;
		}

		/// <summary>
		/// Logs any exception to the event log under "Design" and rethrows it, so the failure is
		/// still seen by whoever runs the submitted work.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_service_sales_obvador)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Loops over the collection with a 1-based index: a count of 3 gives Item(1), Item(2) and
		/// Item(3). An empty collection inserts nothing, but cleanup still runs and commits.
		/// </summary>
		void executePrivate( )
		{
			// This placeholder item is replaced by the collection element on the first pass, and
			// never used if the collection is empty.
			AV11item = new SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem(context);
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV8Sdt_obvador_servicesales.Count )
			{
				AV11item = ((SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem)AV8Sdt_obvador_servicesales.Item(AV15GXV1));
				// Every row of one run gets the same country and group ID from the arguments, so
				// these key parts never vary inside the loop.
				A1tbCountry = AV12tbcountry;
				A2VELRANEXGrupoID = AV9VELRANEXGrupoID;
				// The numeric record id is formatted at width 10 with no decimals, then trimmed.
				// For example, 42 becomes "        42" and then the key string "42".
				A16SSotRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV11item.gxTpr_Recordid), 10, 0));
				A17SSotSucursalId = AV11item.gxTpr_Otsucursalid;
				// Same conversion at width 12. Setting the n-flag to false marks the column as not
				// null for the insert, and each column assigned below follows this pattern.
				A214SSotNumero = StringUtil.Trim( StringUtil.Str( (decimal)(AV11item.gxTpr_Otnumero), 12, 0));
				n214SSotNumero = false;
				// The date string goes in a temporary because execute takes ref arguments.
				// Afterwards the string as left by the call is written back to the item, and
				// AV10fecha is copied to the row at once, because the next conversion overwrites
				// it.
				GXt_char1 = AV11item.gxTpr_Otprocesofechaenvio;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char3 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV10fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				AV11item.gxTpr_Otprocesofechaenvio = GXt_char1;
				A322SSotProcesoFechaEnvio = AV10fecha;
				n322SSotProcesoFechaEnvio = false;
				// Parses the text with "." as the decimal separator, and the cast to long drops
				// any fraction: "123.9" stores 123.
				A215SSotEmpresaId = (long)(NumberUtil.Val( AV11item.gxTpr_Otempresaid, "."));
				n215SSotEmpresaId = false;
				A216SSotEmpresa = AV11item.gxTpr_Otempresa;
				n216SSotEmpresa = false;
				A217SSotSucursal = AV11item.gxTpr_Otsucursal;
				n217SSotSucursal = false;
				A218SSotSucursalComuna = AV11item.gxTpr_Otsucursalcomuna;
				n218SSotSucursalComuna = false;
				// Brand is the only text field upper-cased before storage, so "toyota" is stored
				// as "TOYOTA".
				A219SSotMarca = StringUtil.Upper( AV11item.gxTpr_Otmarca);
				n219SSotMarca = false;
				A220SSotModelo = AV11item.gxTpr_Otmodelo;
				n220SSotModelo = false;
				A221SSotVersion = AV11item.gxTpr_Otversion;
				n221SSotVersion = false;
				A222SSotColor = AV11item.gxTpr_Otcolor;
				n222SSotColor = false;
				A223SSotAG3o = AV11item.gxTpr_Otanio;
				n223SSotAG3o = false;
				// The three temporaries are reused with their roles swapped: GXt_char3 now holds
				// the date text and GXt_char1 the "I" argument. All three are reassigned before
				// each call, so nothing carries over from the previous conversion.
				GXt_char3 = AV11item.gxTpr_Otfechaingresotaller;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV10fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV11item.gxTpr_Otfechaingresotaller = GXt_char3;
				A224SSotFechaIngresoTaller = AV10fecha;
				n224SSotFechaIngresoTaller = false;
				A225SSotRecepcionista = AV11item.gxTpr_Otrecepcionista;
				n225SSotRecepcionista = false;
				A226SSotRecepcionistaPaterno = AV11item.gxTpr_Otrecepcionistapaterno;
				n226SSotRecepcionistaPaterno = false;
				A227SSotRecepcionistaMaterno = AV11item.gxTpr_Otrecepcionistamaterno;
				n227SSotRecepcionistaMaterno = false;
				A228SSotRecepcionistaNombres = AV11item.gxTpr_Otrecepcionistanombres;
				n228SSotRecepcionistaNombres = false;
				A229SSotNumero_Vin = AV11item.gxTpr_Otnumero_vin;
				n229SSotNumero_Vin = false;
				A230SSotNumero_Motor = AV11item.gxTpr_Otnumero_motor;
				n230SSotNumero_Motor = false;
				A231SSotVehiculoPatente = AV11item.gxTpr_Otvehiculopatente;
				n231SSotVehiculoPatente = false;
				// Mileage text is parsed like the company id: "." as the separator, then the
				// fraction is cut off by the cast to long.
				A232SSotVehiculoKilometrajeActual = (long)(NumberUtil.Val( AV11item.gxTpr_Otvehiculokilometrajeactual, "."));
				n232SSotVehiculoKilometrajeActual = false;
				A233SSotTipoCargo = AV11item.gxTpr_Ottipocargo;
				n233SSotTipoCargo = false;
				A234SSotMontoManoObra = AV11item.gxTpr_Otmontomanoobra;
				n234SSotMontoManoObra = false;
				A235SSotMontoManoObraDyp = AV11item.gxTpr_Otmontomanoobradyp;
				n235SSotMontoManoObraDyp = false;
				A236SSotMontoRepuestos = AV11item.gxTpr_Otmontorepuestos;
				n236SSotMontoRepuestos = false;
				A237SSotMontoLubricantes = AV11item.gxTpr_Otmontolubricantes;
				n237SSotMontoLubricantes = false;
				A238SSotMontoTrabajosTerceros = AV11item.gxTpr_Otmontotrabajosterceros;
				n238SSotMontoTrabajosTerceros = false;
				A239SSotMontoMateriales = AV11item.gxTpr_Otmontomateriales;
				n239SSotMontoMateriales = false;
				A240SSotMontoDescuentos = AV11item.gxTpr_Otmontodescuentos;
				n240SSotMontoDescuentos = false;
				A241SSotMontoOtros = AV11item.gxTpr_Otmontootros;
				n241SSotMontoOtros = false;
				A242SSotMontoTotal = AV11item.gxTpr_Otmontototal;
				n242SSotMontoTotal = false;
				A243SSotHorasVendidas = AV11item.gxTpr_Othorasvendidas;
				n243SSotHorasVendidas = false;
				A244SSotClienteRut = AV11item.gxTpr_Otclienterut;
				n244SSotClienteRut = false;
				A245SSotClienteRutDigVer = AV11item.gxTpr_Otclienterutdigver;
				n245SSotClienteRutDigVer = false;
				A246SSotClienteRazonSocial = AV11item.gxTpr_Otclienterazonsocial;
				n246SSotClienteRazonSocial = false;
				A247SSotClientePaterno = AV11item.gxTpr_Otclientepaterno;
				n247SSotClientePaterno = false;
				A248SSotClienteMaterno = AV11item.gxTpr_Otclientematerno;
				n248SSotClienteMaterno = false;
				A249SSotClienteNombres = AV11item.gxTpr_Otclientenombres;
				n249SSotClienteNombres = false;
				// Columns with no source field get an empty string or zero here, and their n-flag
				// is false, so the row stores an empty value rather than null.
				A266SSotClienteCodigo_Extranjero = "";
				n266SSotClienteCodigo_Extranjero = false;
				A250SSotClienteSexo = AV11item.gxTpr_Otclientesexo;
				n250SSotClienteSexo = false;
				A251SSotClienteGiro = "";
				n251SSotClienteGiro = false;
				A252SSotClienteMail = AV11item.gxTpr_Otclientemail;
				n252SSotClienteMail = false;
				GXt_char3 = AV11item.gxTpr_Otclientefechanacimiento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV10fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV11item.gxTpr_Otclientefechanacimiento = GXt_char3;
				A253SSotClienteFechaNacimiento = AV10fecha;
				n253SSotClienteFechaNacimiento = false;
				// The commune id comes from parsing the item's commune code. The commune name and
				// city id are stored empty or zero rather than taken from the item.
				A254SSotClienteComunaId = (long)(NumberUtil.Val( AV11item.gxTpr_Otclientecodigocomuna, "."));
				n254SSotClienteComunaId = false;
				A255SSotClienteComuna = "";
				n255SSotClienteComuna = false;
				A256SSotClienteCiudadId = 0;
				n256SSotClienteCiudadId = false;
				A257SSotClienteCiudad = AV11item.gxTpr_Otclienteciudad;
				n257SSotClienteCiudad = false;
				A258SSotClienteDireccion = AV11item.gxTpr_Otclientedireccion;
				n258SSotClienteDireccion = false;
				A259SSotClienteFonoComercial = AV11item.gxTpr_Otclientefonocomercial;
				n259SSotClienteFonoComercial = false;
				A260SSotClienteFonoParticular = AV11item.gxTpr_Otclientefonoparticular;
				n260SSotClienteFonoParticular = false;
				A261SSotClienteFonoCelular = AV11item.gxTpr_Otclientefonocelular;
				n261SSotClienteFonoCelular = false;
				A262SSotContactoPaterno = AV11item.gxTpr_Otcontactopaterno;
				n262SSotContactoPaterno = false;
				A263SSotContactoMaterno = AV11item.gxTpr_Otcontactomaterno;
				n263SSotContactoMaterno = false;
				A264SSotContactoNombres = AV11item.gxTpr_Otcontactonombres;
				n264SSotContactoNombres = false;
				A265SSotContactoFono = AV11item.gxTpr_Otcontactofono;
				n265SSotContactoFono = false;
				A267SSotReversaTipoDocumento = AV11item.gxTpr_Vtareversatipodocumento;
				n267SSotReversaTipoDocumento = false;
				A268SSotReversaNumeroDocumento = AV11item.gxTpr_Vtareversanumerodocumento;
				n268SSotReversaNumeroDocumento = false;
				A269SSotTipoDocumento = AV11item.gxTpr_Vtatipodocumento;
				n269SSotTipoDocumento = false;
				// Both document dates, the reversal one and the main one, pass through the same
				// conversion and shared AV10fecha before being copied to their columns.
				GXt_char3 = AV11item.gxTpr_Otreversafechadocumento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV10fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV11item.gxTpr_Otreversafechadocumento = GXt_char3;
				A270SSotReversaFechaDocumento = AV10fecha;
				n270SSotReversaFechaDocumento = false;
				A271SSotNumeroDocumento = AV11item.gxTpr_Vtanumerodocumento;
				n271SSotNumeroDocumento = false;
				GXt_char3 = AV11item.gxTpr_Otfechadocumento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV10fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV11item.gxTpr_Otfechadocumento = GXt_char3;
				A272SSotFechaDocumento = AV10fecha;
				n272SSotFechaDocumento = false;
				A273SSSeccionBase = "";
				n273SSSeccionBase = false;
				A274SSTipoFacturacion = "";
				n274SSTipoFacturacion = false;
				A275SSotMontoDeducible = 0;
				n275SSotMontoDeducible = false;
				A276SSotMontoInsumos = 0;
				n276SSotMontoInsumos = false;
				A277SSotMontoSeguro = 0;
				n277SSotMontoSeguro = false;
				A982SSot_Homologado = 0;
				n982SSot_Homologado = false;
				// Gx_date and Gx_time are read in initialize, not per item, so all rows of one run
				// carry the same load date and time.
				A1179SSotCargaFecha = Gx_date;
				n1179SSotCargaFecha = false;
				A1180SSotCargaHora = Gx_time;
				n1180SSotCargaHora = false;
				// Arguments follow the order cursor 0 of pr_default expects: the four key values
				// first, without null flags, then each nullable column as a flag followed by its
				// value. Adding or moving a column means changing this list and the cursor
				// definition together.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, n214SSotNumero, A214SSotNumero, n322SSotProcesoFechaEnvio, A322SSotProcesoFechaEnvio, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n266SSotClienteCodigo_Extranjero, A266SSotClienteCodigo_Extranjero, n250SSotClienteSexo, A250SSotClienteSexo, n251SSotClienteGiro, A251SSotClienteGiro, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n255SSotClienteComuna, A255SSotClienteComuna, n256SSotClienteCiudadId, A256SSotClienteCiudadId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n273SSSeccionBase, A273SSSeccionBase, n274SSTipoFacturacion, A274SSTipoFacturacion, n275SSotMontoDeducible, A275SSotMontoDeducible, n276SSotMontoInsumos, A276SSotMontoInsumos, n277SSotMontoSeguro, A277SSotMontoSeguro, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora});
				// The cursor is closed after each insert, so nothing is left open when the next
				// item is handled or when cleanup runs.
				pr_default.close(0);
				// Flags the JsonServiceSales entry of the default store's smart cache as updated
				// after every insert, whether or not that insert succeeded.
				dsDefault.SmartCacheProvider.SetUpdated( "JsonServiceSales" ) ;
				// A status of 1 sets Gx_err to 1 and loads the GXM_noupdate message. The loop goes
				// on either way, so a failed row does not stop the others, and only the last row's
				// outcome is left in Gx_err and Gx_emsg.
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
				/*
					INSERT RECORD ON TABLE JsonServiceSales

				*/
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// A single commit covers every row inserted in the loop, made through cleanup once all
			// items are done.
			cleanup();
		}

		/// <summary>
		/// Commits the default data store, closes connections only when this instance created its
		/// own context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pintegration_service_sales_obvador",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has nothing to close, because executePrivate closes cursor 0 after each insert.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every row field and temporary, builds pr_default, and reads the date and time
		/// used for the load stamp. It must run before executePrivate, which relies on pr_default
		/// and Gx_date.
		/// </summary>
		public override void initialize( )
		{
			AV11item = new SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A16SSotRecordId = "";
			A214SSotNumero = "";
			// Starts as DateTime.MinValue until the first conversion call sets it.
			AV10fecha = DateTime.MinValue;
			A322SSotProcesoFechaEnvio = DateTime.MinValue;
			A216SSotEmpresa = "";
			A217SSotSucursal = "";
			A218SSotSucursalComuna = "";
			A219SSotMarca = "";
			A220SSotModelo = "";
			A221SSotVersion = "";
			A222SSotColor = "";
			A224SSotFechaIngresoTaller = DateTime.MinValue;
			A226SSotRecepcionistaPaterno = "";
			A227SSotRecepcionistaMaterno = "";
			A228SSotRecepcionistaNombres = "";
			A229SSotNumero_Vin = "";
			A230SSotNumero_Motor = "";
			A231SSotVehiculoPatente = "";
			A233SSotTipoCargo = "";
			A245SSotClienteRutDigVer = "";
			A246SSotClienteRazonSocial = "";
			A247SSotClientePaterno = "";
			A248SSotClienteMaterno = "";
			A249SSotClienteNombres = "";
			A266SSotClienteCodigo_Extranjero = "";
			A250SSotClienteSexo = "";
			A251SSotClienteGiro = "";
			A252SSotClienteMail = "";
			A253SSotClienteFechaNacimiento = DateTime.MinValue;
			A255SSotClienteComuna = "";
			A257SSotClienteCiudad = "";
			A258SSotClienteDireccion = "";
			A259SSotClienteFonoComercial = "";
			A260SSotClienteFonoParticular = "";
			A261SSotClienteFonoCelular = "";
			A262SSotContactoPaterno = "";
			A263SSotContactoMaterno = "";
			A264SSotContactoNombres = "";
			A265SSotContactoFono = "";
			A267SSotReversaTipoDocumento = "";
			A269SSotTipoDocumento = "";
			A270SSotReversaFechaDocumento = DateTime.MinValue;
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A272SSotFechaDocumento = DateTime.MinValue;
			A273SSSeccionBase = "";
			A274SSTipoFacturacion = "";
			A1179SSotCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1180SSotCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// The provider gets one empty result-buffer array, for cursor 0, which executePrivate
			// only uses to insert.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pintegration_service_sales_obvador__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// Clears any error code left in the context, so Gx_err after the run reflects only
			// this run's inserts.
			context.Gx_err = 0;
		}

		private short A982SSot_Homologado ;
		/// <summary>
		/// 1-based index into AV8Sdt_obvador_servicesales, advanced once per item.
		/// </summary>
		private int AV15GXV1 ;
		private int GX_INS21 ;
		private long A17SSotSucursalId ;
		private long A215SSotEmpresaId ;
		private long A223SSotAG3o ;
		private long A225SSotRecepcionista ;
		private long A232SSotVehiculoKilometrajeActual ;
		private long A234SSotMontoManoObra ;
		private long A235SSotMontoManoObraDyp ;
		private long A236SSotMontoRepuestos ;
		private long A237SSotMontoLubricantes ;
		private long A238SSotMontoTrabajosTerceros ;
		private long A239SSotMontoMateriales ;
		private long A240SSotMontoDescuentos ;
		private long A241SSotMontoOtros ;
		private long A242SSotMontoTotal ;
		private long A243SSotHorasVendidas ;
		private long A244SSotClienteRut ;
		private long A254SSotClienteComunaId ;
		private long A256SSotClienteCiudadId ;
		private long A268SSotReversaNumeroDocumento ;
		private long A271SSotNumeroDocumento ;
		private long A275SSotMontoDeducible ;
		private long A276SSotMontoInsumos ;
		private long A277SSotMontoSeguro ;
		private String AV12tbcountry ;
		private String AV9VELRANEXGrupoID ;
		private String A1tbCountry ;
		private String A2VELRANEXGrupoID ;
		private String A16SSotRecordId ;
		private String A214SSotNumero ;
		/// <summary>
		/// Temporaries holding the ref arguments of each pconvertirfecha call, reassigned before
		/// every call.
		/// </summary>
		private String GXt_char3 ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private String A1180SSotCargaHora ;
		private String Gx_time ;
		private String Gx_emsg ;
		/// <summary>
		/// Date output shared by all five conversions. Each result must be copied to its row field
		/// before the next call.
		/// </summary>
		private DateTime AV10fecha ;
		private DateTime A322SSotProcesoFechaEnvio ;
		private DateTime A224SSotFechaIngresoTaller ;
		private DateTime A253SSotClienteFechaNacimiento ;
		private DateTime A270SSotReversaFechaDocumento ;
		private DateTime A272SSotFechaDocumento ;
		private DateTime A1179SSotCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators passed to cursor 0 ahead of each value. executePrivate sets every one to
		/// false, so every column is sent as non-null.
		/// </summary>
		private bool n214SSotNumero ;
		private bool n322SSotProcesoFechaEnvio ;
		private bool n215SSotEmpresaId ;
		private bool n216SSotEmpresa ;
		private bool n217SSotSucursal ;
		private bool n218SSotSucursalComuna ;
		private bool n219SSotMarca ;
		private bool n220SSotModelo ;
		private bool n221SSotVersion ;
		private bool n222SSotColor ;
		private bool n223SSotAG3o ;
		private bool n224SSotFechaIngresoTaller ;
		private bool n225SSotRecepcionista ;
		private bool n226SSotRecepcionistaPaterno ;
		private bool n227SSotRecepcionistaMaterno ;
		private bool n228SSotRecepcionistaNombres ;
		private bool n229SSotNumero_Vin ;
		private bool n230SSotNumero_Motor ;
		private bool n231SSotVehiculoPatente ;
		private bool n232SSotVehiculoKilometrajeActual ;
		private bool n233SSotTipoCargo ;
		private bool n234SSotMontoManoObra ;
		private bool n235SSotMontoManoObraDyp ;
		private bool n236SSotMontoRepuestos ;
		private bool n237SSotMontoLubricantes ;
		private bool n238SSotMontoTrabajosTerceros ;
		private bool n239SSotMontoMateriales ;
		private bool n240SSotMontoDescuentos ;
		private bool n241SSotMontoOtros ;
		private bool n242SSotMontoTotal ;
		private bool n243SSotHorasVendidas ;
		private bool n244SSotClienteRut ;
		private bool n245SSotClienteRutDigVer ;
		private bool n246SSotClienteRazonSocial ;
		private bool n247SSotClientePaterno ;
		private bool n248SSotClienteMaterno ;
		private bool n249SSotClienteNombres ;
		private bool n266SSotClienteCodigo_Extranjero ;
		private bool n250SSotClienteSexo ;
		private bool n251SSotClienteGiro ;
		private bool n252SSotClienteMail ;
		private bool n253SSotClienteFechaNacimiento ;
		private bool n254SSotClienteComunaId ;
		private bool n255SSotClienteComuna ;
		private bool n256SSotClienteCiudadId ;
		private bool n257SSotClienteCiudad ;
		private bool n258SSotClienteDireccion ;
		private bool n259SSotClienteFonoComercial ;
		private bool n260SSotClienteFonoParticular ;
		private bool n261SSotClienteFonoCelular ;
		private bool n262SSotContactoPaterno ;
		private bool n263SSotContactoMaterno ;
		private bool n264SSotContactoNombres ;
		private bool n265SSotContactoFono ;
		private bool n267SSotReversaTipoDocumento ;
		private bool n268SSotReversaNumeroDocumento ;
		private bool n269SSotTipoDocumento ;
		private bool n270SSotReversaFechaDocumento ;
		private bool n271SSotNumeroDocumento ;
		private bool n272SSotFechaDocumento ;
		private bool n273SSSeccionBase ;
		private bool n274SSTipoFacturacion ;
		private bool n275SSotMontoDeducible ;
		private bool n276SSotMontoInsumos ;
		private bool n277SSotMontoSeguro ;
		private bool n982SSot_Homologado ;
		private bool n1179SSotCargaFecha ;
		private bool n1180SSotCargaHora ;
		private String A216SSotEmpresa ;
		private String A217SSotSucursal ;
		private String A218SSotSucursalComuna ;
		private String A219SSotMarca ;
		private String A220SSotModelo ;
		private String A221SSotVersion ;
		private String A222SSotColor ;
		private String A226SSotRecepcionistaPaterno ;
		private String A227SSotRecepcionistaMaterno ;
		private String A228SSotRecepcionistaNombres ;
		private String A229SSotNumero_Vin ;
		private String A230SSotNumero_Motor ;
		private String A231SSotVehiculoPatente ;
		private String A233SSotTipoCargo ;
		private String A245SSotClienteRutDigVer ;
		private String A246SSotClienteRazonSocial ;
		private String A247SSotClientePaterno ;
		private String A248SSotClienteMaterno ;
		private String A249SSotClienteNombres ;
		private String A266SSotClienteCodigo_Extranjero ;
		private String A250SSotClienteSexo ;
		private String A251SSotClienteGiro ;
		private String A252SSotClienteMail ;
		private String A255SSotClienteComuna ;
		private String A257SSotClienteCiudad ;
		private String A258SSotClienteDireccion ;
		private String A259SSotClienteFonoComercial ;
		private String A260SSotClienteFonoParticular ;
		private String A261SSotClienteFonoCelular ;
		private String A262SSotContactoPaterno ;
		private String A263SSotContactoMaterno ;
		private String A264SSotContactoNombres ;
		private String A265SSotContactoFono ;
		private String A267SSotReversaTipoDocumento ;
		private String A269SSotTipoDocumento ;
		private String A273SSSeccionBase ;
		private String A274SSTipoFacturacion ;
		/// <summary>
		/// Data stores bound in both constructors. Of these, executePrivate only touches dsDefault,
		/// for its smart cache.
		/// </summary>
		private IGxDataStore dsAuxReport ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private String aP0_tbcountry ;
		private String aP1_VELRANEXGrupoID ;
		/// <summary>
		/// Only read by executeUdp, which passes it to execute as the collection to process.
		/// </summary>
		private GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> aP2_Sdt_obvador_servicesales ;
		/// <summary>
		/// Provider for the insert cursor, created in initialize and committed through cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Items to insert, read by index and handed back to the caller through the ref argument or
		/// executeUdp's return value.
		/// </summary>
		private GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> AV8Sdt_obvador_servicesales ;
		/// <summary>
		/// Current collection element; its date fields are overwritten with the strings as left by
		/// pconvertirfecha.
		/// </summary>
		private SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem AV11item ;
	}

}
