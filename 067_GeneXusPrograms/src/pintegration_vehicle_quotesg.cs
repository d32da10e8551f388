/*
 * Writes a batch of vehicle quote items for one country code and one group ID through the default
 * data store, one statement per item. For each item it copies every field into a column variable.
 * It converts four date strings into DateTime values with pconvertirfecha, and stamps the load
 * date, load time and a zero flag before running statement 0. execute runs this on the current
 * instance, executeSubmit runs it on a new instance through Submit, and executeUdp returns the
 * collection after execute. Once the loop ends, cleanup commits the data stores and, for a
 * top-level run, closes the connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils ;
using System ;
namespace GeneXus.Programs {
/// <summary>
/// Procedure class: the A-prefixed fields hold the column values of the current item, and the
/// n-prefixed booleans are passed next to them into statement 0.
/// </summary>
public class pintegration_vehicle_quotesg : GXProcedure
{
	/// <summary>
	/// Top-level entry: builds its own context and loads the data stores before fetching them by
	/// name. IsMain is true, so cleanup will also close the connections this instance opened.
	/// </summary>
	public pintegration_vehicle_quotesg( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsSytaVia = context.GetDataStore("SampleReport");
		dsAzure = context.GetDataStore("Azure");
		dsActa = context.GetDataStore("Acta");
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("WorkWithPlusTheme");
	}

	/// <summary>
	/// Nested entry: reuses the caller's context and its data stores. IsMain is false, so cleanup
	/// commits but leaves the caller's connections open.
	/// </summary>
	public pintegration_vehicle_quotesg( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsSytaVia = context.GetDataStore("SampleReport");
		dsAzure = context.GetDataStore("Azure");
		dsActa = context.GetDataStore("Acta");
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Copies the three ref arguments into fields, resets state in initialize, then processes every
	/// item. The fields are copied back so callers see any values written during the run. The item
	/// objects are shared with the caller's collection, so the date strings rewritten in the loop
	/// show up in the caller's items too.
	/// </summary>
	public void execute( ref string aP0_tbcountry ,
                        ref string aP1_VELRANEXGrupoID ,
                        ref GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> aP2_Integration_Vehicle_QuoteSG )
	{
		this.AV11tbcountry = aP0_tbcountry;
		this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
		this.AV12Integration_Vehicle_QuoteSG = aP2_Integration_Vehicle_QuoteSG;
		initialize();
		executePrivate();
		aP0_tbcountry=this.AV11tbcountry;
		aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
		aP2_Integration_Vehicle_QuoteSG=this.AV12Integration_Vehicle_QuoteSG;
	}

	/// <summary>
	/// Runs execute with the class's own collection field as the third argument and returns the
	/// collection field afterwards.
	/// </summary>
	public GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                        ref string aP1_VELRANEXGrupoID )
	{
		execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Vehicle_QuoteSG);
		return AV12Integration_Vehicle_QuoteSG ;
	}

	/// <summary>
	/// Prepares a separate instance with copies of the arguments and the caller's submit
	/// configuration, then hands it to Submit. Submit runs executePrivateCatch with that instance
	/// as state, so the work happens on the new object rather than on this one.
	/// </summary>
	public void executeSubmit( ref string aP0_tbcountry ,
                             ref string aP1_VELRANEXGrupoID ,
                             ref GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> aP2_Integration_Vehicle_QuoteSG )
	{
		pintegration_vehicle_quotesg objpintegration_vehicle_quotesg;
		objpintegration_vehicle_quotesg = new pintegration_vehicle_quotesg();
		objpintegration_vehicle_quotesg.AV11tbcountry = aP0_tbcountry;
		objpintegration_vehicle_quotesg.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
		objpintegration_vehicle_quotesg.AV12Integration_Vehicle_QuoteSG = aP2_Integration_Vehicle_QuoteSG;
		objpintegration_vehicle_quotesg.context.SetSubmitInitialConfig(context);
		objpintegration_vehicle_quotesg.initialize();
		Submit( executePrivateCatch,objpintegration_vehicle_quotesg);
		aP0_tbcountry=this.AV11tbcountry;
		aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
		aP2_Integration_Vehicle_QuoteSG=this.AV12Integration_Vehicle_QuoteSG;
	}

	/// <summary>
	/// Background wrapper used by Submit: it casts the state object back to this class and runs its
	/// loop.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pintegration_vehicle_quotesg)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// Any failure is written to the event log under the "Design" category. A bare throw
			// then rethrows it with its original stack trace, so the submitted run still reports
			// the failure.
			GXUtil.SaveToEventLog("Design", e);
			throw ;
		}
	}

	/// <summary>
	/// Main loop: one pass per collection item, and each pass ends with one data store statement.
	/// An empty collection runs no statement, but cleanup still commits and exits.
	/// </summary>
	void executePrivate( )
	{
		// Starts with a fresh item object; the loop replaces it with the collection's own item on
		// every pass.
		AV9item = new SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem(context);
		// The collection index is 1-based, so the counter runs from 1 to Count inclusive.
		AV16GXV1 = 1;
		while ( AV16GXV1 <= AV12Integration_Vehicle_QuoteSG.Count )
		{
			AV9item = ((SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem)AV12Integration_Vehicle_QuoteSG.Item(AV16GXV1));
			// The country code and group ID are the same for every row of one call. Together with
			// the item's branch ID and record ID, they are the four values passed to the statement
			// without a paired boolean.
			A1tbCountry = AV11tbcountry;
			A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
			A5VQvtaSucursalId = AV9item.gxTpr_Vtasucursalid;
			A4VQRecordId = AV9item.gxTpr_Recordid;
			A46VQvtaEmpresaId = AV9item.gxTpr_Vtaempresaid;
			// Each boolean paired with a column is set false right after the value is assigned.
			// Every column in this loop is therefore sent with its flag false, whatever the item
			// holds.
			n46VQvtaEmpresaId = false ;
			A45VQvtaEmpresa = AV9item.gxTpr_Vtaempresa;
			n45VQvtaEmpresa = false ;
			A47VQvtaSucursal = AV9item.gxTpr_Vtasucursal;
			n47VQvtaSucursal = false ;
			A48VQvtaSucursalComuna = AV9item.gxTpr_Vtasucursalcomuna;
			n48VQvtaSucursalComuna = false ;
			A49VQvtaVendedorId = AV9item.gxTpr_Vtavendedorid;
			n49VQvtaVendedorId = false ;
			A51VQvtaVendedorPaterno = AV9item.gxTpr_Vtavendedorpaterno;
			n51VQvtaVendedorPaterno = false ;
			A50VQvtaVendedorMaterno = AV9item.gxTpr_Vtavendedormaterno;
			n50VQvtaVendedorMaterno = false ;
			A52VQvtaVendedorNombres = AV9item.gxTpr_Vtavendedornombres;
			n52VQvtaVendedorNombres = false ;
			A53VQvtaNuevoUsado = AV9item.gxTpr_Vtanuevousado;
			n53VQvtaNuevoUsado = false ;
			A55VQvtaPatente = AV9item.gxTpr_Vtapatente;
			n55VQvtaPatente = false ;
			A54VQvtaVin = AV9item.gxTpr_Vtavin;
			n54VQvtaVin = false ;
			A56VQvtaMarcaId = AV9item.gxTpr_Vtamarcaid;
			n56VQvtaMarcaId = false ;
			A57VQvtaMarca = AV9item.gxTpr_Vtamarca;
			n57VQvtaMarca = false ;
			A58VQvtaModelo = AV9item.gxTpr_Vtamodelo;
			n58VQvtaModelo = false ;
			A59VQvtaVersion = AV9item.gxTpr_Vtaversion;
			n59VQvtaVersion = false ;
			A60VQvtaColor = AV9item.gxTpr_Vtacolor;
			n60VQvtaColor = false ;
			A62VQvtaBonos = AV9item.gxTpr_Vtabonos;
			n62VQvtaBonos = false ;
			A61VQvtaPrecioVenta = AV9item.gxTpr_Vtaprecioventa;
			n61VQvtaPrecioVenta = false ;
			A63VQvtaGastos = AV9item.gxTpr_Vtagastos;
			n63VQvtaGastos = false ;
			// The date is converted through shared temporaries. The item's string goes in as the
			// second argument, with the pattern "YYYY-MM-DD" and the mode "I". The converted
			// DateTime comes back in AV13fecha, and the string, possibly rewritten by the call, is
			// stored back into the item.
			GXt_char1 = AV9item.gxTpr_Vtafechaentrega;
			GXt_char2 = "YYYY-MM-DD";
			GXt_char3 = "I";
			new pconvertirfecha(context ).execute(  ref  AV13fecha,  ref  GXt_char1,  ref  GXt_char2,  ref  GXt_char3) ;
			AV9item.gxTpr_Vtafechaentrega = GXt_char1;
			// AV13fecha is reused for all four date conversions, so it must be copied into its
			// column right after each call, before the next conversion overwrites it.
			A65VQvtaFechaEntrega = AV13fecha;
			n65VQvtaFechaEntrega = false ;
			// The same conversion is applied to the document date; the temporaries swap roles, and
			// the third and first now carry the value and the mode.
			GXt_char3 = AV9item.gxTpr_Vtafechadocumento;
			GXt_char2 = "YYYY-MM-DD";
			GXt_char1 = "I";
			new pconvertirfecha(context ).execute(  ref  AV13fecha,  ref  GXt_char3,  ref  GXt_char2,  ref  GXt_char1) ;
			AV9item.gxTpr_Vtafechadocumento = GXt_char3;
			A64VQvtaFechaDocumento = AV13fecha;
			n64VQvtaFechaDocumento = false ;
			A66VQvtaVentaCreditoSw = AV9item.gxTpr_Vtaventacreditosw;
			n66VQvtaVentaCreditoSw = false ;
			A67VQvtaSeguroSw = AV9item.gxTpr_Vtasegurosw;
			n67VQvtaSeguroSw = false ;
			A68VQvtaPartePagoMarca = AV9item.gxTpr_Vtapartepagomarca;
			n68VQvtaPartePagoMarca = false ;
			A69VQvtaPartePagoModelo = AV9item.gxTpr_Vtapartepagomodelo;
			n69VQvtaPartePagoModelo = false ;
			A70VQvtaPartePagoAgno = AV9item.gxTpr_Vtapartepagoagno;
			n70VQvtaPartePagoAgno = false ;
			A71VQvtaPartePagoPatente = AV9item.gxTpr_Vtapartepagopatente;
			n71VQvtaPartePagoPatente = false ;
			A72VQvtaPartePagoValorToma = AV9item.gxTpr_Vtapartepagovalortoma;
			n72VQvtaPartePagoValorToma = false ;
			A73VQvtaCodigoUnidad = AV9item.gxTpr_Vtacodigounidad;
			n73VQvtaCodigoUnidad = false ;
			A74VQvtaClienteRut = AV9item.gxTpr_Vtaclienterut;
			n74VQvtaClienteRut = false ;
			A75VQvtaClienteRutDigVer = AV9item.gxTpr_Vtaclienterutdigver;
			n75VQvtaClienteRutDigVer = false ;
			A76VQvtaClienteCodigo_Extranjero = AV9item.gxTpr_Vtaclientecodigo_extranjero;
			n76VQvtaClienteCodigo_Extranjero = false ;
			A77VQvtaClienteRazonSocial = AV9item.gxTpr_Vtaclienterazonsocial;
			n77VQvtaClienteRazonSocial = false ;
			A78VQvtaClientePaterno = AV9item.gxTpr_Vtaclientepaterno;
			n78VQvtaClientePaterno = false ;
			A79VQvtaClienteMaterno = AV9item.gxTpr_Vtaclientematerno;
			n79VQvtaClienteMaterno = false ;
			A80VQvtaClienteNombres = AV9item.gxTpr_Vtaclientenombres;
			n80VQvtaClienteNombres = false ;
			A81VQvtaClienteSexo = AV9item.gxTpr_Vtaclientesexo;
			n81VQvtaClienteSexo = false ;
			A82VQvtaClienteGiro = AV9item.gxTpr_Vtaclientegiro;
			n82VQvtaClienteGiro = false ;
			A83VQvtaClienteMail = AV9item.gxTpr_Vtaclientemail;
			n83VQvtaClienteMail = false ;
			// The same conversion is applied to the client's birth date; its result lands in the
			// birth date column.
			GXt_char3 = AV9item.gxTpr_Vtaclientefechanacimiento;
			GXt_char2 = "YYYY-MM-DD";
			GXt_char1 = "I";
			new pconvertirfecha(context ).execute(  ref  AV13fecha,  ref  GXt_char3,  ref  GXt_char2,  ref  GXt_char1) ;
			AV9item.gxTpr_Vtaclientefechanacimiento = GXt_char3;
			A84VQvtaClienteFechaNacimiento = AV13fecha;
			n84VQvtaClienteFechaNacimiento = false ;
			A85VQvtaClienteComunaId = AV9item.gxTpr_Vtaclientecomunaid;
			n85VQvtaClienteComunaId = false ;
			A86VQvtaClienteComuna = AV9item.gxTpr_Vtaclientecomuna;
			n86VQvtaClienteComuna = false ;
			A87VQvtaClienteCiudadId = AV9item.gxTpr_Vtaclienteciudadid;
			n87VQvtaClienteCiudadId = false ;
			A88VQvtaClienteCiudad = AV9item.gxTpr_Vtaclienteciudad;
			n88VQvtaClienteCiudad = false ;
			A89VQvtaClienteDireccion = AV9item.gxTpr_Vtaclientedireccion;
			n89VQvtaClienteDireccion = false ;
			A90VQvtaClienteFonoComercial = AV9item.gxTpr_Vtaclientefonocomercial;
			n90VQvtaClienteFonoComercial = false ;
			A91VQvtaClienteFonoParticular = AV9item.gxTpr_Vtaclientefonoparticular;
			n91VQvtaClienteFonoParticular = false ;
			A92VQvtaClienteFonoCelular = AV9item.gxTpr_Vtaclientefonocelular;
			n92VQvtaClienteFonoCelular = false ;
			A93VQvtaContactoPaterno = AV9item.gxTpr_Vtacontactopaterno;
			n93VQvtaContactoPaterno = false ;
			A94VQvtaContactoMaterno = AV9item.gxTpr_Vtacontactomaterno;
			n94VQvtaContactoMaterno = false ;
			A95VQvtaContactoNombres = AV9item.gxTpr_Vtacontactonombres;
			n95VQvtaContactoNombres = false ;
			A96VQvtaContactoFono = AV9item.gxTpr_Vtacontactofono;
			n96VQvtaContactoFono = false ;
			A97VQvtaNotaVenta = AV9item.gxTpr_Vtanotaventa;
			n97VQvtaNotaVenta = false ;
			// The same conversion is applied to the send date of the process, the last of the four
			// date strings in each item.
			GXt_char3 = AV9item.gxTpr_Vtaprocesofechaenvio;
			GXt_char2 = "YYYY-MM-DD";
			GXt_char1 = "I";
			new pconvertirfecha(context ).execute(  ref  AV13fecha,  ref  GXt_char3,  ref  GXt_char2,  ref  GXt_char1) ;
			AV9item.gxTpr_Vtaprocesofechaenvio = GXt_char3;
			A98VQvtaProcesoFechaEnvio = AV13fecha;
			n98VQvtaProcesoFechaEnvio = false ;
			// Gx_date and Gx_time are captured once in initialize and are not refreshed in the
			// loop. All rows written by one call therefore carry the same load date and time.
			A1162VQvtaCargaFecha = Gx_date;
			n1162VQvtaCargaFecha = false ;
			A1163VQvtaCargaHora = Gx_time;
			n1163VQvtaCargaHora = false ;
			// This column is always written as 0 for every item, whatever the item contains.
			A1169VQvtaHomologado = 0;
			n1169VQvtaHomologado = false ;
			// Runs statement 0 with all column values in a fixed order: the four leading values,
			// then each boolean followed by its value. Adding or moving a column means changing
			// this array and the statement definition together, in the same order.
			pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId, n46VQvtaEmpresaId, A46VQvtaEmpresaId, n45VQvtaEmpresa, A45VQvtaEmpresa, n47VQvtaSucursal, A47VQvtaSucursal, n48VQvtaSucursalComuna, A48VQvtaSucursalComuna, n49VQvtaVendedorId, A49VQvtaVendedorId, n51VQvtaVendedorPaterno, A51VQvtaVendedorPaterno, n50VQvtaVendedorMaterno, A50VQvtaVendedorMaterno, n52VQvtaVendedorNombres, A52VQvtaVendedorNombres, n53VQvtaNuevoUsado, A53VQvtaNuevoUsado, n55VQvtaPatente, A55VQvtaPatente, n54VQvtaVin, A54VQvtaVin, n56VQvtaMarcaId, A56VQvtaMarcaId, n57VQvtaMarca, A57VQvtaMarca, n58VQvtaModelo, A58VQvtaModelo, n59VQvtaVersion, A59VQvtaVersion, n60VQvtaColor, A60VQvtaColor, n62VQvtaBonos, A62VQvtaBonos, n61VQvtaPrecioVenta, A61VQvtaPrecioVenta, n63VQvtaGastos, A63VQvtaGastos, n65VQvtaFechaEntrega, A65VQvtaFechaEntrega, n64VQvtaFechaDocumento, A64VQvtaFechaDocumento, n66VQvtaVentaCreditoSw, A66VQvtaVentaCreditoSw, n67VQvtaSeguroSw, A67VQvtaSeguroSw, n68VQvtaPartePagoMarca, A68VQvtaPartePagoMarca, n69VQvtaPartePagoModelo, A69VQvtaPartePagoModelo, n70VQvtaPartePagoAgno, A70VQvtaPartePagoAgno, n71VQvtaPartePagoPatente, A71VQvtaPartePagoPatente, n72VQvtaPartePagoValorToma, A72VQvtaPartePagoValorToma, n73VQvtaCodigoUnidad, A73VQvtaCodigoUnidad, n74VQvtaClienteRut, A74VQvtaClienteRut, n75VQvtaClienteRutDigVer, A75VQvtaClienteRutDigVer, n76VQvtaClienteCodigo_Extranjero, A76VQvtaClienteCodigo_Extranjero, n77VQvtaClienteRazonSocial, A77VQvtaClienteRazonSocial, n78VQvtaClientePaterno, A78VQvtaClientePaterno, n79VQvtaClienteMaterno, A79VQvtaClienteMaterno, n80VQvtaClienteNombres, A80VQvtaClienteNombres, n81VQvtaClienteSexo, A81VQvtaClienteSexo, n82VQvtaClienteGiro, A82VQvtaClienteGiro, n83VQvtaClienteMail, A83VQvtaClienteMail, n84VQvtaClienteFechaNacimiento, A84VQvtaClienteFechaNacimiento, n85VQvtaClienteComunaId, A85VQvtaClienteComunaId, n86VQvtaClienteComuna, A86VQvtaClienteComuna, n87VQvtaClienteCiudadId, A87VQvtaClienteCiudadId, n88VQvtaClienteCiudad, A88VQvtaClienteCiudad, n89VQvtaClienteDireccion, A89VQvtaClienteDireccion, n90VQvtaClienteFonoComercial, A90VQvtaClienteFonoComercial, n91VQvtaClienteFonoParticular, A91VQvtaClienteFonoParticular, n92VQvtaClienteFonoCelular, A92VQvtaClienteFonoCelular, n93VQvtaContactoPaterno, A93VQvtaContactoPaterno, n94VQvtaContactoMaterno, A94VQvtaContactoMaterno, n95VQvtaContactoNombres, A95VQvtaContactoNombres, n96VQvtaContactoFono, A96VQvtaContactoFono, n97VQvtaNotaVenta, A97VQvtaNotaVenta, n98VQvtaProcesoFechaEnvio, A98VQvtaProcesoFechaEnvio, n1162VQvtaCargaFecha, A1162VQvtaCargaFecha, n1163VQvtaCargaHora, A1163VQvtaCargaHora, n1169VQvtaHomologado, A1169VQvtaHomologado});
			// The cursor is closed right after each run, so nothing stays open between items, and
			// nothing is left for CloseOpenCursors to do.
			pr_default.close(0);
			// Marks the cache entry "JsonVehicleQuote" as updated after every item, so cached
			// reads under that name are refreshed.
			dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleQuote");
			// Status 1 from the statement sets the error code and the "GXM_noupdate" message. Any
			// other status clears both. Each pass overwrites them, so after the loop they reflect
			// only the last item.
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
			// The counter is advanced only at the end of the pass.
			AV16GXV1 = (int)(AV16GXV1+1);
		}
		cleanup();
	}

	/// <summary>
	/// Called once after the loop: commits the data stores under this procedure's name, closes
	/// cursors, and closes the connections only when this instance owns its context.
	/// </summary>
	public override void cleanup( )
	{
		   context.CommitDataStores("pintegration_vehicle_quotesg",pr_default);
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	/// <summary>
	/// Has no body, because statement 0 is already closed inside the loop after each execute.
	/// </summary>
	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Called before every run to reset state. It gives every text column an empty string and every
	/// date column DateTime.MinValue, creates the data store provider, and captures the current
	/// date and time.
	/// </summary>
	public override void initialize( )
	{
		AV9item = new SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem(context);
		A1tbCountry = "";
		A2VELRANEXGrupoID = "";
		A4VQRecordId = "";
		A45VQvtaEmpresa = "";
		A47VQvtaSucursal = "";
		A48VQvtaSucursalComuna = "";
		A51VQvtaVendedorPaterno = "";
		A50VQvtaVendedorMaterno = "";
		A52VQvtaVendedorNombres = "";
		A53VQvtaNuevoUsado = "";
		A55VQvtaPatente = "";
		A54VQvtaVin = "";
		A57VQvtaMarca = "";
		A58VQvtaModelo = "";
		A59VQvtaVersion = "";
		A60VQvtaColor = "";
		AV13fecha = DateTime.MinValue;
		A65VQvtaFechaEntrega = DateTime.MinValue;
		A64VQvtaFechaDocumento = DateTime.MinValue;
		A66VQvtaVentaCreditoSw = "";
		A67VQvtaSeguroSw = "";
		A68VQvtaPartePagoMarca = "";
		A69VQvtaPartePagoModelo = "";
		A70VQvtaPartePagoAgno = "";
		A71VQvtaPartePagoPatente = "";
		A73VQvtaCodigoUnidad = "";
		A75VQvtaClienteRutDigVer = "";
		A76VQvtaClienteCodigo_Extranjero = "";
		A77VQvtaClienteRazonSocial = "";
		A78VQvtaClientePaterno = "";
		A79VQvtaClienteMaterno = "";
		A80VQvtaClienteNombres = "";
		A81VQvtaClienteSexo = "";
		A82VQvtaClienteGiro = "";
		A83VQvtaClienteMail = "";
		A84VQvtaClienteFechaNacimiento = DateTime.MinValue;
		A86VQvtaClienteComuna = "";
		A88VQvtaClienteCiudad = "";
		A89VQvtaClienteDireccion = "";
		A90VQvtaClienteFonoComercial = "";
		A91VQvtaClienteFonoParticular = "";
		A92VQvtaClienteFonoCelular = "";
		A93VQvtaContactoPaterno = "";
		A94VQvtaContactoMaterno = "";
		A95VQvtaContactoNombres = "";
		A96VQvtaContactoFono = "";
		GXt_char3 = "";
		GXt_char2 = "";
		GXt_char1 = "";
		A98VQvtaProcesoFechaEnvio = DateTime.MinValue;
		A1162VQvtaCargaFecha = DateTime.MinValue;
		Gx_date = DateTime.MinValue;
		A1163VQvtaCargaHora = "";
		Gx_time = "";
		Gx_emsg = "";
		// The provider joins this context with the helper class that defines statement 0, plus one
		// empty buffer set.
		pr_default = new DataStoreProvider(context, new pintegration_vehicle_quotesg__default(),
			new Object[][] {
				new Object[] {
				}
			}
		);
		// The time and date read here are the load time and load date written into every row of
		// this run.
		Gx_time = context.localUtil.Time( );
		Gx_date = DateTimeUtil.Today( context);
		Gx_time = context.localUtil.Time( );
		Gx_date = DateTimeUtil.Today( context);
		context.Gx_err = 0;
	}

	/// <summary>
	/// Constant column value, set to 0 for every row.
	/// </summary>
	private short A1169VQvtaHomologado ;
	/// <summary>
	/// 1-based index into the item collection; it is the only loop counter in executePrivate.
	/// </summary>
	private int AV16GXV1 ;
	private int GX_INS27 ;
	private long A5VQvtaSucursalId ;
	private long A46VQvtaEmpresaId ;
	private long A49VQvtaVendedorId ;
	private long A56VQvtaMarcaId ;
	/// <summary>
	/// Amounts and IDs taken from the item as 64-bit integers and passed to the statement
	/// unchanged.
	/// </summary>
	private long A62VQvtaBonos ;
	private long A61VQvtaPrecioVenta ;
	private long A63VQvtaGastos ;
	private long A72VQvtaPartePagoValorToma ;
	private long A74VQvtaClienteRut ;
	private long A85VQvtaClienteComunaId ;
	private long A87VQvtaClienteCiudadId ;
	private long A97VQvtaNotaVenta ;
	private string AV11tbcountry ;
	private string AV10VELRANEXGrupoID ;
	private string A1tbCountry ;
	private string A2VELRANEXGrupoID ;
	private string A4VQRecordId ;
	/// <summary>
	/// Temporaries that carry the date string, the pattern and the mode into pconvertirfecha.
	/// Because they are passed by ref, the string one also brings back the possibly rewritten text.
	/// </summary>
	private string GXt_char3 ;
	private string GXt_char2 ;
	private string GXt_char1 ;
	/// <summary>
	/// Load time as text, copied from Gx_time for every row.
	/// </summary>
	private string A1163VQvtaCargaHora ;
	private string Gx_time ;
	/// <summary>
	/// Message for the last statement's outcome: empty on success, or the "GXM_noupdate" text on
	/// status 1.
	/// </summary>
	private string Gx_emsg ;
	/// <summary>
	/// Shared output of every pconvertirfecha call; each conversion overwrites the previous one's
	/// result.
	/// </summary>
	private DateTime AV13fecha ;
	private DateTime A65VQvtaFechaEntrega ;
	private DateTime A64VQvtaFechaDocumento ;
	private DateTime A84VQvtaClienteFechaNacimiento ;
	private DateTime A98VQvtaProcesoFechaEnvio ;
	private DateTime A1162VQvtaCargaFecha ;
	private DateTime Gx_date ;
	private bool n46VQvtaEmpresaId ;
	private bool n45VQvtaEmpresa ;
	private bool n47VQvtaSucursal ;
	private bool n48VQvtaSucursalComuna ;
	private bool n49VQvtaVendedorId ;
	private bool n51VQvtaVendedorPaterno ;
	private bool n50VQvtaVendedorMaterno ;
	private bool n52VQvtaVendedorNombres ;
	private bool n53VQvtaNuevoUsado ;
	private bool n55VQvtaPatente ;
	private bool n54VQvtaVin ;
	private bool n56VQvtaMarcaId ;
	private bool n57VQvtaMarca ;
	private bool n58VQvtaModelo ;
	private bool n59VQvtaVersion ;
	private bool n60VQvtaColor ;
	private bool n62VQvtaBonos ;
	private bool n61VQvtaPrecioVenta ;
	private bool n63VQvtaGastos ;
	private bool n65VQvtaFechaEntrega ;
	private bool n64VQvtaFechaDocumento ;
	private bool n66VQvtaVentaCreditoSw ;
	private bool n67VQvtaSeguroSw ;
	private bool n68VQvtaPartePagoMarca ;
	private bool n69VQvtaPartePagoModelo ;
	private bool n70VQvtaPartePagoAgno ;
	private bool n71VQvtaPartePagoPatente ;
	private bool n72VQvtaPartePagoValorToma ;
	private bool n73VQvtaCodigoUnidad ;
	private bool n74VQvtaClienteRut ;
	private bool n75VQvtaClienteRutDigVer ;
	private bool n76VQvtaClienteCodigo_Extranjero ;
	private bool n77VQvtaClienteRazonSocial ;
	private bool n78VQvtaClientePaterno ;
	private bool n79VQvtaClienteMaterno ;
	private bool n80VQvtaClienteNombres ;
	private bool n81VQvtaClienteSexo ;
	private bool n82VQvtaClienteGiro ;
	private bool n83VQvtaClienteMail ;
	private bool n84VQvtaClienteFechaNacimiento ;
	private bool n85VQvtaClienteComunaId ;
	private bool n86VQvtaClienteComuna ;
	private bool n87VQvtaClienteCiudadId ;
	private bool n88VQvtaClienteCiudad ;
	private bool n89VQvtaClienteDireccion ;
	private bool n90VQvtaClienteFonoComercial ;
	private bool n91VQvtaClienteFonoParticular ;
	private bool n92VQvtaClienteFonoCelular ;
	private bool n93VQvtaContactoPaterno ;
	private bool n94VQvtaContactoMaterno ;
	private bool n95VQvtaContactoNombres ;
	private bool n96VQvtaContactoFono ;
	private bool n97VQvtaNotaVenta ;
	private bool n98VQvtaProcesoFechaEnvio ;
	private bool n1162VQvtaCargaFecha ;
	private bool n1163VQvtaCargaHora ;
	private bool n1169VQvtaHomologado ;
	private string A45VQvtaEmpresa ;
	private string A47VQvtaSucursal ;
	private string A48VQvtaSucursalComuna ;
	private string A51VQvtaVendedorPaterno ;
	private string A50VQvtaVendedorMaterno ;
	private string A52VQvtaVendedorNombres ;
	private string A53VQvtaNuevoUsado ;
	private string A55VQvtaPatente ;
	private string A54VQvtaVin ;
	private string A57VQvtaMarca ;
	private string A58VQvtaModelo ;
	private string A59VQvtaVersion ;
	private string A60VQvtaColor ;
	private string A66VQvtaVentaCreditoSw ;
	private string A67VQvtaSeguroSw ;
	private string A68VQvtaPartePagoMarca ;
	private string A69VQvtaPartePagoModelo ;
	private string A70VQvtaPartePagoAgno ;
	private string A71VQvtaPartePagoPatente ;
	private string A73VQvtaCodigoUnidad ;
	private string A75VQvtaClienteRutDigVer ;
	private string A76VQvtaClienteCodigo_Extranjero ;
	private string A77VQvtaClienteRazonSocial ;
	private string A78VQvtaClientePaterno ;
	private string A79VQvtaClienteMaterno ;
	private string A80VQvtaClienteNombres ;
	private string A81VQvtaClienteSexo ;
	private string A82VQvtaClienteGiro ;
	private string A83VQvtaClienteMail ;
	private string A86VQvtaClienteComuna ;
	private string A88VQvtaClienteCiudad ;
	private string A89VQvtaClienteDireccion ;
	private string A90VQvtaClienteFonoComercial ;
	private string A91VQvtaClienteFonoParticular ;
	private string A92VQvtaClienteFonoCelular ;
	private string A93VQvtaContactoPaterno ;
	private string A94VQvtaContactoMaterno ;
	private string A95VQvtaContactoNombres ;
	private string A96VQvtaContactoFono ;
	private IGxDataStore dsSytaVia ;
	private IGxDataStore dsAzure ;
	private IGxDataStore dsActa ;
	private IGxDataStore dsGAM ;
	/// <summary>
	/// The data store whose cache entry is marked updated after each item.
	/// </summary>
	private IGxDataStore dsDefault ;
	private string aP0_tbcountry ;
	private string aP1_VELRANEXGrupoID ;
	private GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> aP2_Integration_Vehicle_QuoteSG ;
	/// <summary>
	/// Provider through which statement 0 is executed, closed and checked for status; it is created
	/// in initialize and committed in cleanup.
	/// </summary>
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// The caller's collection. Its items are read in order, and their date strings are rewritten
	/// in place during the loop.
	/// </summary>
	private GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> AV12Integration_Vehicle_QuoteSG ;
	/// <summary>
	/// The item of the current pass, taken by reference from the collection.
	/// </summary>
	private SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem AV9item ;
}
}
