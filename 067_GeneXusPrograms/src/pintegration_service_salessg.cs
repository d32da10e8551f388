/*
 * Writes a collection of sales items to the database for one country and group. For each item it
 * copies the text fields into row attributes, parses numeric strings into long values, and turns
 * five date strings into dates through pconvertirfecha. It then stamps the row with a fixed marker
 * and the run's load date and time, and runs statement 0 of the default data-store provider with
 * every value. execute and executeUdp do this work in the calling thread, while executeSubmit
 * hands it to a fresh instance run through Submit. initialize must run before executePrivate,
 * because it builds pr_default and captures the date and time; executePrivate ends by calling
 * cleanup, which commits and exits.
 */
using GeneXus.Mime;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps every attribute of the row being written as a field, so one instance handles one
	/// collection per call and each item overwrites the previous item's values.
	/// </summary>
	public class pintegration_service_salessg : GXProcedure {
		/// <summary>
		/// Used when the procedure runs as its own program: it builds its own context and loads the
		/// data stores into it, and IsMain = true makes cleanup close the connections at the end.
		/// </summary>
		public pintegration_service_salessg( ) {
			context = new GxContext( );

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
		/// Used when called with an existing context: the caller's context is shared and data
		/// stores are only looked up, not loaded again, and IsMain = false leaves closing
		/// connections to the caller.
		/// </summary>
		public pintegration_service_salessg( IGxContext context )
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
		/// Runs in the calling thread: parameters go into fields, initialize resets state and
		/// captures the load date and time, executePrivate writes the rows, and the fields are
		/// copied back. Items in the returned collection are changed in place, because each
		/// converted date text is written back onto its item.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> aP2_Integration_Service_SalesSG )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12Integration_Service_SalesSG = aP2_Integration_Service_SalesSG;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Service_SalesSG=this.AV12Integration_Service_SalesSG;
		}

		/// <summary>
		/// Functional form: it passes the field aP2_Integration_Service_SalesSG as the collection
		/// to process and returns AV12Integration_Service_SalesSG after execute has copied it back.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> executeUdp( ref string aP0_tbcountry ,
																											ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Service_SalesSG);
			return AV12Integration_Service_SalesSG ;
		}

		/// <summary>
		/// Prepares a new instance with the default constructor, copies the parameters and the
		/// caller's submit configuration into it, and initializes it here. Submit then runs
		/// executePrivateCatch with that instance as its state.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> aP2_Integration_Service_SalesSG )
		{
			pintegration_service_salessg objpintegration_service_salessg;
			objpintegration_service_salessg = new pintegration_service_salessg();
			objpintegration_service_salessg.AV11tbcountry = aP0_tbcountry;
			objpintegration_service_salessg.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_salessg.AV12Integration_Service_SalesSG = aP2_Integration_Service_SalesSG;
			objpintegration_service_salessg.context.SetSubmitInitialConfig(context);
			objpintegration_service_salessg.initialize();
			Submit( new Action<object>(executePrivateCatch), objpintegration_service_salessg);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Service_SalesSG=this.AV12Integration_Service_SalesSG;
		}

		/// <summary>
		/// Entry point for submitted runs; the state object is the instance prepared by
		/// executeSubmit. Any exception is written to the event log under "Design" and rethrown
		/// with throw, which keeps the original stack trace.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_service_salessg)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Walks the collection with a one-based index, maps each item onto the row fields and runs
		/// statement 0 once per item, so N items give N statement runs and a status message of N.
		/// An empty collection runs no statement and reports 0. Gx_err and Gx_emsg are set after
		/// every statement, so after the loop they describe only the last item.
		/// </summary>
		private void executePrivate( )
		{
			AV14suma = 0;
			AV9item = new SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem(context);
			AV17GXV1 = 1;
			// Count is read again on each pass, and Item is addressed by positions 1 to Count.
			while ( AV17GXV1 <= AV12Integration_Service_SalesSG.Count )
			{
				AV9item = ((SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem)AV12Integration_Service_SalesSG.Item(AV17GXV1));
				// Counts processed items; the counter is a short.
				AV14suma = (short)(AV14suma+1);
				// Country and group id come from the parameters and are the same for every row.
				// Together with the branch id and record id, they are the only values passed
				// without a null flag.
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				A16SSotRecordId = AV9item.gxTpr_Recordid;
				A214SSotNumero = AV9item.gxTpr_Otnumero;
				// Setting an n-flag to false marks the matching value as not null in the
				// statement. Every nullable attribute is flagged this way, so none is sent as null
				// even when the item's text is empty.
				n214SSotNumero = false;
				// Date pattern used for five dates: the item's date text, the format "YYYY-MM-DD"
				// and the code "I" go into temporaries because they are passed by ref.
				// pconvertirfecha fills AV13fecha, and the text temporary is then written back
				// onto the item, so the caller sees whatever the call left there.
				GXt_char1 = AV9item.gxTpr_Otprocesofechaenvio;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute(  ref AV13fecha,  ref GXt_char1,  ref GXt_char2,  ref GXt_char3) ;
				AV9item.gxTpr_Otprocesofechaenvio = GXt_char1;
				A322SSotProcesoFechaEnvio = AV13fecha;
				n322SSotProcesoFechaEnvio = false;
				// Numeric text is parsed with "." as the decimal separator and cast to long, which
				// drops any fraction toward zero: "12345.67" becomes 12345.
				A215SSotEmpresaId = (long)(NumberUtil.Val( AV9item.gxTpr_Otempresaid, "."));
				n215SSotEmpresaId = false;
				A216SSotEmpresa = AV9item.gxTpr_Otempresa;
				n216SSotEmpresa = false;
				// The branch id is a key value, taken from the item without parsing and sent
				// without a null flag.
				A17SSotSucursalId = AV9item.gxTpr_Otsucursalid;
				A217SSotSucursal = AV9item.gxTpr_Otsucursal;
				n217SSotSucursal = false;
				A218SSotSucursalComuna = AV9item.gxTpr_Otsucursalcomuna;
				n218SSotSucursalComuna = false;
				// The brand is stored upper-cased: "abc" becomes "ABC".
				A219SSotMarca = StringUtil.Upper( AV9item.gxTpr_Otmarca);
				n219SSotMarca = false;
				A220SSotModelo = AV9item.gxTpr_Otmodelo;
				n220SSotModelo = false;
				A221SSotVersion = AV9item.gxTpr_Otversion;
				n221SSotVersion = false;
				A222SSotColor = AV9item.gxTpr_Otcolor;
				n222SSotColor = false;
				A223SSotAG3o = (long)(NumberUtil.Val( AV9item.gxTpr_Otanno, "."));
				n223SSotAG3o = false;
				GXt_char3 = AV9item.gxTpr_Otfechaingresotaller;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				// Same conversion for the workshop entry date. AV13fecha is shared by every date,
				// so each result must be copied into its attribute right after its call.
				new pconvertirfecha(context ).execute(  ref AV13fecha,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
				AV9item.gxTpr_Otfechaingresotaller = GXt_char3;
				A224SSotFechaIngresoTaller = AV13fecha;
				n224SSotFechaIngresoTaller = false;
				A225SSotRecepcionista = (long)(NumberUtil.Val( AV9item.gxTpr_Otrecepcionista, "."));
				n225SSotRecepcionista = false;
				A226SSotRecepcionistaPaterno = AV9item.gxTpr_Otrecepcionistapaterno;
				n226SSotRecepcionistaPaterno = false;
				A227SSotRecepcionistaMaterno = AV9item.gxTpr_Otrecepcionistamaterno;
				n227SSotRecepcionistaMaterno = false;
				A228SSotRecepcionistaNombres = AV9item.gxTpr_Otrecepcionistanombres;
				n228SSotRecepcionistaNombres = false;
				A229SSotNumero_Vin = AV9item.gxTpr_Otnumero_vin;
				n229SSotNumero_Vin = false;
				A230SSotNumero_Motor = AV9item.gxTpr_Otnumero_motor;
				n230SSotNumero_Motor = false;
				A231SSotVehiculoPatente = AV9item.gxTpr_Otvehiculopatente;
				n231SSotVehiculoPatente = false;
				A232SSotVehiculoKilometrajeActual = (long)(NumberUtil.Val( AV9item.gxTpr_Otvehiculokilometrajeactual, "."));
				n232SSotVehiculoKilometrajeActual = false;
				A233SSotTipoCargo = AV9item.gxTpr_Ottipocargo;
				n233SSotTipoCargo = false;
				A234SSotMontoManoObra = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontomanoobra, "."));
				n234SSotMontoManoObra = false;
				A235SSotMontoManoObraDyp = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontomanoobradyp, "."));
				n235SSotMontoManoObraDyp = false;
				A236SSotMontoRepuestos = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontorepuestos, "."));
				n236SSotMontoRepuestos = false;
				A237SSotMontoLubricantes = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontolubricantes, "."));
				n237SSotMontoLubricantes = false;
				A238SSotMontoTrabajosTerceros = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontotrabajosterceros, "."));
				n238SSotMontoTrabajosTerceros = false;
				A239SSotMontoMateriales = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontomateriales, "."));
				n239SSotMontoMateriales = false;
				A240SSotMontoDescuentos = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontodescuentos, "."));
				n240SSotMontoDescuentos = false;
				A241SSotMontoOtros = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontootros, "."));
				n241SSotMontoOtros = false;
				A242SSotMontoTotal = (long)(NumberUtil.Val( AV9item.gxTpr_Otmontototal, "."));
				n242SSotMontoTotal = false;
				A243SSotHorasVendidas = (long)(NumberUtil.Val( AV9item.gxTpr_Othorasvendidas, "."));
				n243SSotHorasVendidas = false;
				A244SSotClienteRut = AV9item.gxTpr_Otclienterut;
				n244SSotClienteRut = false;
				A245SSotClienteRutDigVer = AV9item.gxTpr_Otclienterutdigver;
				n245SSotClienteRutDigVer = false;
				A246SSotClienteRazonSocial = AV9item.gxTpr_Otclienterazonsocial;
				n246SSotClienteRazonSocial = false;
				A247SSotClientePaterno = AV9item.gxTpr_Otclientepaterno;
				n247SSotClientePaterno = false;
				A248SSotClienteMaterno = AV9item.gxTpr_Otclientematerno;
				n248SSotClienteMaterno = false;
				A249SSotClienteNombres = AV9item.gxTpr_Otclientenombres;
				n249SSotClienteNombres = false;
				A250SSotClienteSexo = AV9item.gxTpr_Otclientesexo;
				n250SSotClienteSexo = false;
				A251SSotClienteGiro = AV9item.gxTpr_Otclientegiro;
				n251SSotClienteGiro = false;
				A252SSotClienteMail = AV9item.gxTpr_Otclientemail;
				n252SSotClienteMail = false;
				GXt_char3 = AV9item.gxTpr_Otclientefechanacimiento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				// Same conversion for the client's birth date, with the temporaries reused in the
				// same roles.
				new pconvertirfecha(context ).execute(  ref AV13fecha,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
				AV9item.gxTpr_Otclientefechanacimiento = GXt_char3;
				A253SSotClienteFechaNacimiento = AV13fecha;
				n253SSotClienteFechaNacimiento = false;
				A254SSotClienteComunaId = (long)(NumberUtil.Val( AV9item.gxTpr_Otclientecomunaid, "."));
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
				A265SSotContactoFono = AV9item.gxTpr_Otcontactofono;
				n265SSotContactoFono = false;
				A267SSotReversaTipoDocumento = AV9item.gxTpr_Vtareversatipodocumento;
				n267SSotReversaTipoDocumento = false;
				A268SSotReversaNumeroDocumento = (long)(NumberUtil.Val( AV9item.gxTpr_Vtareversanumerodocumento, "."));
				n268SSotReversaNumeroDocumento = false;
				GXt_char3 = AV9item.gxTpr_Otreversafechadocumento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				// Same conversion for the reversal document date.
				new pconvertirfecha(context ).execute(  ref AV13fecha,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
				AV9item.gxTpr_Otreversafechadocumento = GXt_char3;
				A270SSotReversaFechaDocumento = AV13fecha;
				n270SSotReversaFechaDocumento = false;
				// The document type arrives as a number and is stored as text from StringUtil.Str
				// with length 10 and no decimals, which pads on the left: 33 becomes eight spaces
				// followed by "33".
				A269SSotTipoDocumento = StringUtil.Str( (decimal)(AV9item.gxTpr_Vtatipodocumento), 10, 0);
				n269SSotTipoDocumento = false;
				A271SSotNumeroDocumento = AV9item.gxTpr_Vtanumerodocumento;
				n271SSotNumeroDocumento = false;
				GXt_char3 = AV9item.gxTpr_Otfechadocumento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				// Same conversion for the document date, the last of the five.
				new pconvertirfecha(context ).execute(  ref AV13fecha,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
				AV9item.gxTpr_Otfechadocumento = GXt_char3;
				A272SSotFechaDocumento = AV13fecha;
				n272SSotFechaDocumento = false;
				// Every row is written with homologation marker 0.
				A982SSot_Homologado = 0;
				n982SSot_Homologado = false;
				// Load date and time come from Gx_date and Gx_time, which initialize captures
				// once, so all rows of one run carry the same stamp.
				A1179SSotCargaFecha = Gx_date;
				n1179SSotCargaFecha = false;
				A1180SSotCargaHora = Gx_time;
				n1180SSotCargaHora = false;
				// Runs statement 0 of the default provider. The arguments are the four key values
				// followed by a null-flag and value pair for each other attribute, and their order
				// must match the parameter order statement 0 expects.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, n214SSotNumero, A214SSotNumero, n322SSotProcesoFechaEnvio, A322SSotProcesoFechaEnvio, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, 
				n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, 
				n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n250SSotClienteSexo, A250SSotClienteSexo, n251SSotClienteGiro, A251SSotClienteGiro, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, 
				A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, 
				n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora});
				pr_default.close(0);
				// Marks "JsonServiceSales" as updated in the Default store's smart cache after
				// each statement, whether it succeeded or not, so cached results tied to that name
				// are not served as current.
				dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
				// Status 1 sets the error flag to 1 and loads the message for key "GXM_noupdate".
				// The loop does not stop on it, and any other status clears the flag and the
				// message.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Advances to the next position; the loop ends once the index passes Count.
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			// Reports how many items were processed, as the count formatted four wide and trimmed:
			// 3 items give "3".
			context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV14suma), 4, 0)));
			// cleanup commits once, after all items, and then exits, so nothing in this method
			// runs after it.
			cleanup();
		}

		/// <summary>
		/// Commits pending changes on the data stores for this procedure and closes cursors. It
		/// closes connections only when this instance owns its context (IsMain), then ends with
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pintegration_service_salessg",pr_default);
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
		/// Resets every row field to empty or DateTime.MinValue, builds pr_default and captures the
		/// current time and date. It must run before executePrivate, which uses all three.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A16SSotRecordId = "";
			A214SSotNumero = "";
			AV13fecha = DateTime.MinValue;
			A322SSotProcesoFechaEnvio = (DateTime)(DateTime.MinValue);
			A216SSotEmpresa = "";
			A217SSotSucursal = "";
			A218SSotSucursalComuna = "";
			A219SSotMarca = "";
			A220SSotModelo = "";
			A221SSotVersion = "";
			A222SSotColor = "";
			A224SSotFechaIngresoTaller = (DateTime)(DateTime.MinValue);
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
			A250SSotClienteSexo = "";
			A251SSotClienteGiro = "";
			A252SSotClienteMail = "";
			A253SSotClienteFechaNacimiento = (DateTime)(DateTime.MinValue);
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
			A270SSotReversaFechaDocumento = (DateTime)(DateTime.MinValue);
			A269SSotTipoDocumento = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A272SSotFechaDocumento = (DateTime)(DateTime.MinValue);
			A1179SSotCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1180SSotCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// The provider wraps pintegration_service_salessg__default with a single, empty buffer
			// entry; statement 0 of it runs once per item.
			pr_default = new DataStoreProvider(context, new pintegration_service_salessg__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Time comes from the context's local clock and the date from today in that context;
			// these values become the load stamp on every row.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// Clears the error flag so a run starts without an error from earlier work on the same
			// context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Number of items processed in the current run, shown in the final status message.
		/// </summary>
		private short AV14suma ;
		private short A982SSot_Homologado ;
		/// <summary>
		/// One-based position of the current item in the collection.
		/// </summary>
		private int AV17GXV1 ;
		private int GX_INS21 ;
		private long A215SSotEmpresaId ;
		private long A17SSotSucursalId ;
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
		/// <summary>
		/// The client identifier is held as a long; no line of executePrivate assigns it, so it
		/// keeps its prior value, zero on a new instance.
		/// </summary>
		private long A244SSotClienteRut ;
		private long A254SSotClienteComunaId ;
		private long A268SSotReversaNumeroDocumento ;
		private long A271SSotNumeroDocumento ;
		/// <summary>
		/// Group id received from the caller; copied into A2VELRANEXGrupoID for every row.
		/// </summary>
		private string AV10VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A16SSotRecordId ;
		private string A214SSotNumero ;
		/// <summary>
		/// Temporaries for the by-ref arguments of pconvertirfecha; their roles rotate between
		/// calls, but each call sets all three first.
		/// </summary>
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1180SSotCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		/// <summary>
		/// Receives each converted date from pconvertirfecha and is reused for all five dates of
		/// every item.
		/// </summary>
		private DateTime AV13fecha ;
		private DateTime A322SSotProcesoFechaEnvio ;
		private DateTime A224SSotFechaIngresoTaller ;
		private DateTime A253SSotClienteFechaNacimiento ;
		private DateTime A270SSotReversaFechaDocumento ;
		private DateTime A272SSotFechaDocumento ;
		private DateTime A1179SSotCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null flags passed before each matching value in statement 0; executePrivate sets each of
		/// them to false.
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
		private bool n250SSotClienteSexo ;
		private bool n251SSotClienteGiro ;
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
		/// <summary>
		/// Country received from the caller; copied into A1tbCountry for every row.
		/// </summary>
		private string AV11tbcountry ;
		private string A216SSotEmpresa ;
		private string A217SSotSucursal ;
		private string A218SSotSucursalComuna ;
		private string A219SSotMarca ;
		private string A220SSotModelo ;
		private string A221SSotVersion ;
		private string A222SSotColor ;
		private string A226SSotRecepcionistaPaterno ;
		private string A227SSotRecepcionistaMaterno ;
		private string A228SSotRecepcionistaNombres ;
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
		private string A251SSotClienteGiro ;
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
		/// <summary>
		/// Data-store handles looked up by name in both constructors; dsDefault is the one whose
		/// smart cache is marked after each write.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> aP2_Integration_Service_SalesSG ;
		/// <summary>
		/// Provider through which statement 0 runs; created in initialize and committed in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Collection being processed; its items are updated in place, with date text written back
		/// after conversion.
		/// </summary>
		private GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> AV12Integration_Service_SalesSG ;
		/// <summary>
		/// Current item of the loop, replaced by each collection entry in turn.
		/// </summary>
		private SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem AV9item ;
	}

}
