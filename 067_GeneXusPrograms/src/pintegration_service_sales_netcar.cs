/*
 * Copies each item of a service-sales collection into one row of a database table, adding the
 * caller's country and group id, a load date and a load hour. The entry points store the ref
 * arguments in fields, call initialize and then executePrivate. executePrivate loops over the
 * collection and converts the item's date strings, numbers and text into column fields. It writes
 * each row through statement 0 of pr_default and records the status. cleanup then commits all the
 * rows together and, for a top-level run only, closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
	public class pintegration_service_sales_netcar : GXProcedure
	{
		/// <summary>
		/// Resets every column and work field to an empty string or DateTime.MinValue and builds
		/// the data-store provider. It does not touch AV11tbcountry, AV10VELRANEXGrupoID or
		/// AV13ServiceSales_netcar, so the entry points can set those before calling it.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtServiceSalesNetcar_ServiceSalesNetcarItem(context);
			AV15SSotCargaHora = "";
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A16SSotRecordId = "";
			A214SSotNumero = "";
			AV16SSotProcesoFechaEnvio = DateTime.MinValue;
			A322SSotProcesoFechaEnvio = DateTime.MinValue;
			A216SSotEmpresa = "";
			A217SSotSucursal = "";
			A218SSotSucursalComuna = "";
			AV18SSotFechaIngresoTaller = DateTime.MinValue;
			A224SSotFechaIngresoTaller = DateTime.MinValue;
			A226SSotRecepcionistaPaterno = "";
			A227SSotRecepcionistaMaterno = "";
			A228SSotRecepcionistaNombres = "";
			A219SSotMarca = "";
			A220SSotModelo = "";
			A221SSotVersion = "";
			A222SSotColor = "";
			A229SSotNumero_Vin = "";
			A230SSotNumero_Motor = "";
			A231SSotVehiculoPatente = "";
			A233SSotTipoCargo = "";
			A245SSotClienteRutDigVer = "";
			A246SSotClienteRazonSocial = "";
			A247SSotClientePaterno = "";
			A248SSotClienteMaterno = "";
			A249SSotClienteNombres = "";
			A250SSotClienteSexo = "";
			A252SSotClienteMail = "";
			AV17SSotClienteFechaNacimiento = DateTime.MinValue;
			A253SSotClienteFechaNacimiento = DateTime.MinValue;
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
			AV20SSotReversaFechaDocumento = DateTime.MinValue;
			A270SSotReversaFechaDocumento = DateTime.MinValue;
			A269SSotTipoDocumento = "";
			AV14SSotFechaDocumento = DateTime.MinValue;
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A272SSotFechaDocumento = DateTime.MinValue;
			A1179SSotCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1180SSotCargaHora = "";
			Gx_emsg = "";
			// The cursor statements come from the pintegration_service_sales_netcar__default
			// class. The single empty inner array means statement 0 is given no result buffers, so
			// it returns no rows and is only executed and checked for status.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pintegration_service_sales_netcar__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Gx_date is fixed here, once per run, so every row written in one run carries the
			// same load date even if the run crosses midnight.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Used when the procedure runs on its own: it creates and loads a private context and sets
		/// IsMain, so cleanup also closes the connections.
		/// </summary>
		public pintegration_service_sales_netcar( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context and leaves IsMain
		/// false, so the caller's connections stay open after cleanup.
		/// </summary>
		public pintegration_service_sales_netcar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The three ref arguments are copied into fields before initialize and copied back out
		/// after executePrivate. The caller therefore gets back whatever executePrivate leaves in
		/// those fields, including date strings that pconvertirfecha rewrote in the items.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> aP2_ServiceSales_netcar )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV13ServiceSales_netcar = aP2_ServiceSales_netcar;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_ServiceSales_netcar=this.AV13ServiceSales_netcar;
		}

		/// <summary>
		/// Passes the field aP2_ServiceSales_netcar as the third argument to execute and returns
		/// AV13ServiceSales_netcar once execute has finished.
		/// </summary>
		public GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> executeUdp( ref string aP0_tbcountry ,
																						  ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_ServiceSales_netcar);
			return AV13ServiceSales_netcar ;
		}

		/// <summary>
		/// Builds a separate instance that has its own context and copies the arguments and the
		/// submit configuration of the current context into it. It initializes that instance before
		/// handing it to Submit.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> aP2_ServiceSales_netcar )
		{
			pintegration_service_sales_netcar objpintegration_service_sales_netcar;
			objpintegration_service_sales_netcar = new pintegration_service_sales_netcar();
			objpintegration_service_sales_netcar.AV11tbcountry = aP0_tbcountry;
			objpintegration_service_sales_netcar.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_netcar.AV13ServiceSales_netcar = aP2_ServiceSales_netcar;
			objpintegration_service_sales_netcar.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_netcar.initialize();
			// Submit receives executePrivateCatch together with the new instance as its state
			// object, so the work runs on that instance and not on this one.
			Submit( executePrivateCatch,objpintegration_service_sales_netcar);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_ServiceSales_netcar=this.AV13ServiceSales_netcar;
		}

		/// <summary>
		/// Logs any exception from the run to the event log under "Design". The bare throw then
		/// rethrows it with its original stack trace, so the failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_service_sales_netcar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Walks the collection with a 1-based index from 1 to Count, so an empty collection writes
		/// nothing but still reaches cleanup and its commit. A null collection fails on the Count
		/// read.
		/// </summary>
		void executePrivate( )
		{
			AV9item = new SdtServiceSalesNetcar_ServiceSalesNetcarItem(context);
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV13ServiceSales_netcar.Count )
			{
				// Takes the current item and shows its record id as the status message, so
				// progress can be followed item by item.
				AV9item = ((SdtServiceSalesNetcar_ServiceSalesNetcarItem)AV13ServiceSales_netcar.Item(AV23GXV1));
				context.StatusMessage( AV9item.gxTpr_Recordid );
				// The load hour is fetched again for every item through the ref argument, while
				// the load date stays the value set in initialize.
				new GeneXus.Programs.ptraehora(context ).execute( ref  AV15SSotCargaHora) ;
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				A16SSotRecordId = AV9item.gxTpr_Recordid;
				// Str pads the number to 10 characters with no decimals. For example, 4521 becomes
				// "      4521" (six spaces and four digits), and this padded text is what gets
				// stored.
				A214SSotNumero = StringUtil.Str( (decimal)(AV9item.gxTpr_Otnumero), 10, 0);
				n214SSotNumero = false;
				// The GXt_char fields are scratch ref arguments for pconvertirfecha, and their
				// roles change between calls: here GXt_char1 carries the value, while later calls
				// use GXt_char3. Each call passes the target date by ref, then the item's text,
				// the pattern "DD-MM-YYYY" and the flag "I".
				GXt_char1 = AV9item.gxTpr_Otprocesofechaenvio;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char3 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV16SSotProcesoFechaEnvio, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				// Because the text is passed by ref, the string that comes back from
				// pconvertirfecha is written back into the item. The item can therefore leave this
				// method changed.
				AV9item.gxTpr_Otprocesofechaenvio = GXt_char1;
				A322SSotProcesoFechaEnvio = AV16SSotProcesoFechaEnvio;
				n322SSotProcesoFechaEnvio = false;
				A215SSotEmpresaId = AV9item.gxTpr_Otempresaid;
				n215SSotEmpresaId = false;
				A216SSotEmpresa = AV9item.gxTpr_Otempresa;
				n216SSotEmpresa = false;
				A17SSotSucursalId = AV9item.gxTpr_Otsucursalid;
				A217SSotSucursal = AV9item.gxTpr_Otsucursal;
				n217SSotSucursal = false;
				A218SSotSucursalComuna = AV9item.gxTpr_Otsucursalcomuna;
				n218SSotSucursalComuna = false;
				GXt_char3 = AV9item.gxTpr_Otfechaingresotaller;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV18SSotFechaIngresoTaller, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Otfechaingresotaller = GXt_char3;
				A224SSotFechaIngresoTaller = AV18SSotFechaIngresoTaller;
				n224SSotFechaIngresoTaller = false;
				A225SSotRecepcionista = AV9item.gxTpr_Otrecepcionistaid;
				n225SSotRecepcionista = false;
				A226SSotRecepcionistaPaterno = AV9item.gxTpr_Otrecepcionistapaterno;
				n226SSotRecepcionistaPaterno = false;
				A227SSotRecepcionistaMaterno = AV9item.gxTpr_Otrecepcionistamaterno;
				n227SSotRecepcionistaMaterno = false;
				A228SSotRecepcionistaNombres = AV9item.gxTpr_Otrecepcionistanombres;
				n228SSotRecepcionistaNombres = false;
				// The brand is stored in upper case, so "toyota" is saved as "TOYOTA"; the other
				// text fields are stored as given.
				A219SSotMarca = StringUtil.Upper( AV9item.gxTpr_Otmarca);
				n219SSotMarca = false;
				A220SSotModelo = AV9item.gxTpr_Otmodelo;
				n220SSotModelo = false;
				A221SSotVersion = AV9item.gxTpr_Otversion;
				n221SSotVersion = false;
				A222SSotColor = AV9item.gxTpr_Otcolor;
				n222SSotColor = false;
				A223SSotAG3o = AV9item.gxTpr_Item_0;
				n223SSotAG3o = false;
				A229SSotNumero_Vin = AV9item.gxTpr_Otnumero_vin;
				n229SSotNumero_Vin = false;
				A230SSotNumero_Motor = AV9item.gxTpr_Otnumero_motor;
				n230SSotNumero_Motor = false;
				A231SSotVehiculoPatente = AV9item.gxTpr_Otvehiculopatente;
				n231SSotVehiculoPatente = false;
				A232SSotVehiculoKilometrajeActual = AV9item.gxTpr_Otvehiculokilometrajeactual;
				n232SSotVehiculoKilometrajeActual = false;
				A233SSotTipoCargo = AV9item.gxTpr_Ottipocargo;
				n233SSotTipoCargo = false;
				A234SSotMontoManoObra = AV9item.gxTpr_Otmontomanoobra;
				n234SSotMontoManoObra = false;
				A235SSotMontoManoObraDyp = AV9item.gxTpr_Otmontomanoobradyp;
				n235SSotMontoManoObraDyp = false;
				A236SSotMontoRepuestos = AV9item.gxTpr_Otmontorepuestos;
				n236SSotMontoRepuestos = false;
				A237SSotMontoLubricantes = AV9item.gxTpr_Otmontolubricantes;
				n237SSotMontoLubricantes = false;
				A238SSotMontoTrabajosTerceros = AV9item.gxTpr_Otmontotrabajoterceros;
				n238SSotMontoTrabajosTerceros = false;
				A239SSotMontoMateriales = AV9item.gxTpr_Otmontomateriales;
				n239SSotMontoMateriales = false;
				A240SSotMontoDescuentos = AV9item.gxTpr_Otmontodescuentos;
				n240SSotMontoDescuentos = false;
				A241SSotMontoOtros = AV9item.gxTpr_Otmontootros;
				n241SSotMontoOtros = false;
				A242SSotMontoTotal = AV9item.gxTpr_Otmontototal;
				n242SSotMontoTotal = false;
				A243SSotHorasVendidas = AV9item.gxTpr_Othorasvendidas;
				n243SSotHorasVendidas = false;
				// Val parses the text with "." as the decimal separator, and the cast to long
				// drops any fraction. For example, "15.7" becomes 15.
				A244SSotClienteRut = (long)(NumberUtil.Val( AV9item.gxTpr_Otclienterut, "."));
				n244SSotClienteRut = false;
				A245SSotClienteRutDigVer = AV9item.gxTpr_Otclienterutdigver;
				n245SSotClienteRutDigVer = false;
				A246SSotClienteRazonSocial = AV9item.gxTpr_Vtaclienterazonsocial;
				n246SSotClienteRazonSocial = false;
				A247SSotClientePaterno = AV9item.gxTpr_Otclientepaterno;
				n247SSotClientePaterno = false;
				A248SSotClienteMaterno = AV9item.gxTpr_Otclientematerno;
				n248SSotClienteMaterno = false;
				A249SSotClienteNombres = AV9item.gxTpr_Otclientenombres;
				n249SSotClienteNombres = false;
				A250SSotClienteSexo = AV9item.gxTpr_Otclientesexo;
				n250SSotClienteSexo = false;
				A252SSotClienteMail = AV9item.gxTpr_Otclientemail;
				n252SSotClienteMail = false;
				GXt_char3 = AV9item.gxTpr_Otclientefechanacimiento;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV17SSotClienteFechaNacimiento, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Otclientefechanacimiento = GXt_char3;
				A253SSotClienteFechaNacimiento = AV17SSotClienteFechaNacimiento;
				n253SSotClienteFechaNacimiento = false;
				A254SSotClienteComunaId = AV9item.gxTpr_Otclientecodigocomuna;
				n254SSotClienteComunaId = false;
				A257SSotClienteCiudad = AV9item.gxTpr_Otclienteciudad;
				n257SSotClienteCiudad = false;
				A258SSotClienteDireccion = AV9item.gxTpr_Otclientedireccion;
				n258SSotClienteDireccion = false;
				A259SSotClienteFonoComercial = AV9item.gxTpr_Otclientefonocomercial;
				n259SSotClienteFonoComercial = false;
				A260SSotClienteFonoParticular = AV9item.gxTpr_Otclientefonoparticular;
				n260SSotClienteFonoParticular = false;
				A261SSotClienteFonoCelular = AV9item.gxTpr_Otclientefonocelular;
				n261SSotClienteFonoCelular = false;
				A262SSotContactoPaterno = AV9item.gxTpr_Otcontactopaterno;
				n262SSotContactoPaterno = false;
				A263SSotContactoMaterno = AV9item.gxTpr_Otcontactomaterno;
				n263SSotContactoMaterno = false;
				A264SSotContactoNombres = AV9item.gxTpr_Otcontactonombres;
				n264SSotContactoNombres = false;
				// The contact phone and both document types are numeric in the item but stored as
				// 10-character padded text, in the same way as the work-order number.
				A265SSotContactoFono = StringUtil.Str( (decimal)(AV9item.gxTpr_Otcontactofono), 10, 0);
				n265SSotContactoFono = false;
				A267SSotReversaTipoDocumento = StringUtil.Str( (decimal)(AV9item.gxTpr_Vtareversatipodocumento), 10, 0);
				n267SSotReversaTipoDocumento = false;
				A268SSotReversaNumeroDocumento = AV9item.gxTpr_Vtareversanumerodocumento;
				n268SSotReversaNumeroDocumento = false;
				GXt_char3 = AV9item.gxTpr_Otreversafechadocumento;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV20SSotReversaFechaDocumento, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Otreversafechadocumento = GXt_char3;
				A270SSotReversaFechaDocumento = AV20SSotReversaFechaDocumento;
				n270SSotReversaFechaDocumento = false;
				A269SSotTipoDocumento = StringUtil.Str( (decimal)(AV9item.gxTpr_Vtatipodocumento), 10, 0);
				n269SSotTipoDocumento = false;
				A271SSotNumeroDocumento = AV9item.gxTpr_Vtanumerodocumento;
				n271SSotNumeroDocumento = false;
				GXt_char3 = AV9item.gxTpr_Vtafechadocumento;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV14SSotFechaDocumento, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Vtafechadocumento = GXt_char3;
				A272SSotFechaDocumento = AV14SSotFechaDocumento;
				n272SSotFechaDocumento = false;
				// Every new row starts with the value 0 in this column.
				A982SSot_Homologado = 0;
				n982SSot_Homologado = false;
				// The load date and the load hour are the only columns that do not come from the
				// item.
				A1179SSotCargaFecha = Gx_date;
				n1179SSotCargaFecha = false;
				A1180SSotCargaHora = AV15SSotCargaHora;
				n1180SSotCargaHora = false;
				// The values are sent in the order statement 0 expects. The key values (country,
				// group id, branch id, record id) come first with no flag. Every other column
				// follows as a null flag and then its value. All flags were set to false above, so
				// each column is written as a real value. Adding or moving a column means changing
				// this array and the statement together.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, n214SSotNumero, A214SSotNumero, n322SSotProcesoFechaEnvio, A322SSotProcesoFechaEnvio, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n250SSotClienteSexo, A250SSotClienteSexo, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora});
				pr_default.close(0);
				// Marks the JsonServiceSales cache entry as updated after every write attempt,
				// whatever the status, so cached reads of that data are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales") ;
				// A status of 1 sets the error flag and loads the GXM_noupdate message, and any
				// other status clears both. The loop goes on either way and each item overwrites
				// the previous outcome, so after the loop only the last item's result is held in
				// Gx_err and Gx_emsg.
				if ( pr_default.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			// cleanup runs only once, after the whole loop.
			this.cleanup();
		}

		/// <summary>
		/// Commits for pr_default in a single call, so the rows of all items are committed together
		/// at the end and not one by one. The connections are closed only when the procedure owns
		/// its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pintegration_service_sales_netcar",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Fields starting with A hold the column values of the row being written. Fields starting
		/// with n are their null flags, passed next to them to statement 0. Fields starting with AV
		/// are procedure variables, such as the arguments, the loop index and the converted dates.
		/// </summary>
		private short A982SSot_Homologado ;
		/// <summary>
		/// AV23GXV1 is the 1-based position in AV13ServiceSales_netcar and is raised by one after
		/// each item.
		/// </summary>
		private int AV23GXV1 ;
		private int GX_INS21 ;
		private long A215SSotEmpresaId ;
		private long A17SSotSucursalId ;
		private long A225SSotRecepcionista ;
		private long A223SSotAG3o ;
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
		private long A268SSotReversaNumeroDocumento ;
		private long A271SSotNumeroDocumento ;
		private string AV11tbcountry ;
		private string AV10VELRANEXGrupoID ;
		private string AV15SSotCargaHora ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A16SSotRecordId ;
		private string A214SSotNumero ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1180SSotCargaHora ;
		private string Gx_emsg ;
		/// <summary>
		/// Each converted date has an AV field, which pconvertirfecha fills, and an A field, which
		/// receives that value for the row.
		/// </summary>
		private DateTime AV16SSotProcesoFechaEnvio ;
		private DateTime A322SSotProcesoFechaEnvio ;
		private DateTime AV18SSotFechaIngresoTaller ;
		private DateTime A224SSotFechaIngresoTaller ;
		private DateTime AV17SSotClienteFechaNacimiento ;
		private DateTime A253SSotClienteFechaNacimiento ;
		private DateTime AV20SSotReversaFechaDocumento ;
		private DateTime A270SSotReversaFechaDocumento ;
		private DateTime AV14SSotFechaDocumento ;
		private DateTime A272SSotFechaDocumento ;
		private DateTime A1179SSotCargaFecha ;
		/// <summary>
		/// Gx_date is the load date set in initialize and copied into A1179SSotCargaFecha for every
		/// item.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// Each flag is set to false just before its value, so no column is sent as null.
		/// </summary>
		private bool n214SSotNumero ;
		private bool n322SSotProcesoFechaEnvio ;
		private bool n215SSotEmpresaId ;
		private bool n216SSotEmpresa ;
		private bool n217SSotSucursal ;
		private bool n218SSotSucursalComuna ;
		private bool n224SSotFechaIngresoTaller ;
		private bool n225SSotRecepcionista ;
		private bool n226SSotRecepcionistaPaterno ;
		private bool n227SSotRecepcionistaMaterno ;
		private bool n228SSotRecepcionistaNombres ;
		private bool n219SSotMarca ;
		private bool n220SSotModelo ;
		private bool n221SSotVersion ;
		private bool n222SSotColor ;
		private bool n223SSotAG3o ;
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
		private bool n250SSotClienteSexo ;
		private bool n252SSotClienteMail ;
		private bool n253SSotClienteFechaNacimiento ;
		private bool n254SSotClienteComunaId ;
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
		private bool n270SSotReversaFechaDocumento ;
		private bool n269SSotTipoDocumento ;
		private bool n271SSotNumeroDocumento ;
		private bool n272SSotFechaDocumento ;
		private bool n982SSot_Homologado ;
		private bool n1179SSotCargaFecha ;
		private bool n1180SSotCargaHora ;
		private string A216SSotEmpresa ;
		private string A217SSotSucursal ;
		private string A218SSotSucursalComuna ;
		private string A226SSotRecepcionistaPaterno ;
		private string A227SSotRecepcionistaMaterno ;
		private string A228SSotRecepcionistaNombres ;
		private string A219SSotMarca ;
		private string A220SSotModelo ;
		private string A221SSotVersion ;
		private string A222SSotColor ;
		private string A229SSotNumero_Vin ;
		private string A230SSotNumero_Motor ;
		private string A231SSotVehiculoPatente ;
		private string A233SSotTipoCargo ;
		private string A245SSotClienteRutDigVer ;
		private string A246SSotClienteRazonSocial ;
		private string A247SSotClientePaterno ;
		private string A248SSotClienteMaterno ;
		private string A249SSotClienteNombres ;
		private string A250SSotClienteSexo ;
		private string A252SSotClienteMail ;
		private string A257SSotClienteCiudad ;
		private string A258SSotClienteDireccion ;
		private string A259SSotClienteFonoComercial ;
		private string A260SSotClienteFonoParticular ;
		private string A261SSotClienteFonoCelular ;
		private string A262SSotContactoPaterno ;
		private string A263SSotContactoMaterno ;
		private string A264SSotContactoNombres ;
		private string A265SSotContactoFono ;
		private string A267SSotReversaTipoDocumento ;
		private string A269SSotTipoDocumento ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> aP2_ServiceSales_netcar ;
		/// <summary>
		/// pr_default runs the cursor statements from the __default class, and its status after
		/// each statement decides the error flag set in the loop.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> AV13ServiceSales_netcar ;
		/// <summary>
		/// AV9item holds the item being processed, and its date fields receive the strings that
		/// come back from pconvertirfecha.
		/// </summary>
		private SdtServiceSalesNetcar_ServiceSalesNetcarItem AV9item ;
	}

}
