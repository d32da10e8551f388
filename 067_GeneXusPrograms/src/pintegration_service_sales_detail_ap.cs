/*
 * Inserts a batch of sales-detail items into the JsonServiceSalesDetail table, one row per item,
 * stamping each row with the given country code and group ID. The caller passes the collection to
 * execute, or to executeSubmit for a background run. executePrivate copies each item's properties
 * into column fields, runs the insert cursor P00742 and records the outcome in context.Gx_err.
 * cleanup then commits all inserts together. The helper class at the end holds the SQL text and
 * the parameter list, whose order must match the value array built in the loop.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// One instance serves one run: initialize must run before executePrivate, because it creates
	/// pr_default and captures the load date and time.
	/// </summary>
	public class pintegration_service_sales_detail_ap : GXProcedure {
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores, and sets
		/// IsMain so cleanup also closes the connections.
		/// </summary>
		public pintegration_service_sales_detail_ap( )
		{
			context = new GxContext(  );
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
		/// Nested-call entry point: reuses the caller's context and data stores, and clears IsMain
		/// so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pintegration_service_sales_detail_ap( IGxContext context )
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
		/// Synchronous run: copies the three arguments into fields, initializes, inserts every
		/// item, then writes the fields back to the ref parameters; none of them is changed by the
		/// insert loop.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> aP2_Integration_Service_Sales_Detail_AP )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV13Integration_Service_Sales_Detail_AP = aP2_Integration_Service_Sales_Detail_AP;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_Integration_Service_Sales_Detail_AP=this.AV13Integration_Service_Sales_Detail_AP;
		}

		/// <summary>
		/// Returns the item collection after execute, passing the class field
		/// aP2_Integration_Service_Sales_Detail_AP as the collection argument.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> executeUdp( ref string aP0_tbcountry ,
																															ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Service_Sales_Detail_AP);
			return AV13Integration_Service_Sales_Detail_AP ;
		}

		/// <summary>
		/// Background run: a fresh instance receives the inputs and is initialized here, so its
		/// date and time stamps are taken at submit time.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> aP2_Integration_Service_Sales_Detail_AP )
		{
			pintegration_service_sales_detail_ap objpintegration_service_sales_detail_ap;
			objpintegration_service_sales_detail_ap = new pintegration_service_sales_detail_ap();
			objpintegration_service_sales_detail_ap.AV12tbcountry = aP0_tbcountry;
			objpintegration_service_sales_detail_ap.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_detail_ap.AV13Integration_Service_Sales_Detail_AP = aP2_Integration_Service_Sales_Detail_AP;
			// Gives the new instance's context the submitting context's configuration before
			// initialize uses that context.
			objpintegration_service_sales_detail_ap.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_detail_ap.initialize();
			// Submit hands executePrivateCatch and the new instance as its state, so the inserts
			// run against the new instance's fields.
			Submit( executePrivateCatch,objpintegration_service_sales_detail_ap);
			// The ref parameters are set from this instance's fields, not from the submitted
			// instance.
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_Integration_Service_Sales_Detail_AP=this.AV13Integration_Service_Sales_Detail_AP;
		}

		/// <summary>
		/// Wrapper for submitted runs: stateInfo is the instance prepared by executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_service_sales_detail_ap)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure under the "Design" source, then rethrows so the exception is
				// not swallowed.
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Walks the collection and issues one INSERT per item, with no early exit: a failed insert
		/// sets the error state, and the loop moves on to the next item. An empty collection skips
		/// the loop, but cleanup still commits and exits.
		/// </summary>
		void executePrivate( )
		{
			AV9item = new SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem(context);
			 // The collection is read with 1-based positions, so the index runs from 1 through
			 // Count inclusive.
			 AV17GXV1 = 1;
			while ( AV17GXV1 <= AV13Integration_Service_Sales_Detail_AP.Count )
			{
				AV9item = ((SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem)AV13Integration_Service_Sales_Detail_AP.Item(AV17GXV1));
				// The record ID column is the parent ID formatted as a number, up to 12 digits
				// with no decimals, then trimmed; for example, 4521 becomes "4521" and 0 becomes
				// "0".
				AV14SSotRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordparentid), 12, 0));
				A1tbCountry = AV12tbcountry;
				A2VELRANEXGrupoID = AV11VELRANEXGrupoID;
				A16SSotRecordId = AV14SSotRecordId;
				A17SSotSucursalId = AV9item.gxTpr_Otsucursalid;
				// A parent ID of 0 is stored as 1, while the record ID derived above keeps "0";
				// any other value is stored unchanged.
				if ( (0==AV9item.gxTpr_Recordparentid) )
				{
					A18SSDRecordParentId = 1;
					n18SSDRecordParentId = false;
				}
				else
				{
					A18SSDRecordParentId = AV9item.gxTpr_Recordparentid;
					n18SSDRecordParentId = false;
				}
				// The order number is converted to text in the same way as the record ID, for
				// example 78 becomes "78".
				A278SSDotNumero = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Otnumero), 12, 0));
				A279SSDotProcesoFechaEnvio = AV9item.gxTpr_Otprocesofechaenvio;
				// Each n-flag is set to false, so the insert writes the value and never NULL, even
				// when the item holds an empty string, zero or DateTime.MinValue.
				n279SSDotProcesoFechaEnvio = false;
				A280SSDotEmpresaId = AV9item.gxTpr_Otempresaid;
				n280SSDotEmpresaId = false;
				A281SSDotEmpresa = AV9item.gxTpr_Otempresa;
				n281SSDotEmpresa = false;
				A282SSDotSucursal = AV9item.gxTpr_Otsucursal;
				n282SSDotSucursal = false;
				A283SSDvtaTipoDocumento = AV9item.gxTpr_Vtatipodocumento;
				n283SSDvtaTipoDocumento = false;
				A284SSDvtaNumeroDocumento = AV9item.gxTpr_Vtanumerodocumento;
				n284SSDvtaNumeroDocumento = false;
				A285SSDotFechaFacturacion = AV9item.gxTpr_Otfechafacturacion;
				n285SSDotFechaFacturacion = false;
				A286SSDMarca = AV9item.gxTpr_Marca;
				n286SSDMarca = false;
				A287SSDModelo = AV9item.gxTpr_Modelo;
				n287SSDModelo = false;
				A288SSDVersion = AV9item.gxTpr_Version;
				n288SSDVersion = false;
				A289SSDCodigo_Producto = AV9item.gxTpr_Codigo_producto;
				n289SSDCodigo_Producto = false;
				A290SSDDescripcion_Producto = AV9item.gxTpr_Descripcion_producto;
				n290SSDDescripcion_Producto = false;
				A291SSDCantidad = AV9item.gxTpr_Cantidad;
				n291SSDCantidad = false;
				A292SSDTipo_de_producto = AV9item.gxTpr_Tipo_de_producto;
				n292SSDTipo_de_producto = false;
				A293SSDPrecio_unitario = AV9item.gxTpr_Precio_unitario;
				n293SSDPrecio_unitario = false;
				A294SSDDescuento = AV9item.gxTpr_Descuento;
				n294SSDDescuento = false;
				A295SSDProveedor = AV9item.gxTpr_Proveedor;
				n295SSDProveedor = false;
				A296SSDVenta_Neta = AV9item.gxTpr_Venta_neta;
				n296SSDVenta_Neta = false;
				A297SSDotMecanicoId = AV9item.gxTpr_Otmecanicoid;
				n297SSDotMecanicoId = false;
				A298SSDotMecanicoPaterno = AV9item.gxTpr_Otmecanicopaterno;
				n298SSDotMecanicoPaterno = false;
				A299SSDotMecanicoMaterno = AV9item.gxTpr_Otmecanicomaterno;
				n299SSDotMecanicoMaterno = false;
				A300SSDotMecanicoNombres = AV9item.gxTpr_Otmecaniconombres;
				n300SSDotMecanicoNombres = false;
				A301SSDServicioReferencia = AV9item.gxTpr_Servicioreferencia;
				n301SSDServicioReferencia = false;
				A302SSDTipoServicio = AV9item.gxTpr_Tiposervicio;
				n302SSDTipoServicio = false;
				// Every inserted row starts with the homologated flag at 0.
				A981SSDot_Homologado = 0;
				n981SSDot_Homologado = false;
				// Gx_date and Gx_time are read once in initialize, so all rows of one run share
				// the same load date and time.
				A1177SSDotCargaFecha = Gx_date;
				n1177SSDotCargaFecha = false;
				A1178SSDotCargaHora = Gx_time;
				n1178SSDotCargaHora = false;
				/*
					INSERT RECORD ON TABLE JsonServiceSalesDetail

				*/
				/* Using cursor P00742 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n286SSDMarca, A286SSDMarca, n287SSDModelo, A287SSDModelo, n288SSDVersion, A288SSDVersion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n301SSDServicioReferencia, A301SSDServicioReferencia, n302SSDTipoServicio, A302SSDTipoServicio, n981SSDot_Homologado, A981SSDot_Homologado, n18SSDRecordParentId, A18SSDRecordParentId, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora});
				// The cursor is closed right after the insert; its status is read next from slot
				// 0.
				pr_default.close(0);
				// Marks the table as updated in the Default store's smart cache, so cached reads
				// of JsonServiceSalesDetail are not reused after this insert.
				dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail") ;
				// Status 1 sets the error code and the "GXM_noupdate" message; any other status
				// clears them. Because each iteration overwrites both, after the loop they reflect
				// only the last item.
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
				/* End Insert */
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			// All inserts from the loop are committed here, in one commit at the end.
			cleanup();
		}

		/// <summary>
		/// Runs once, at the end of executePrivate: it commits, closes cursors, closes connections
		/// for standalone runs only, and ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			// Commits the pending inserts on the data stores, under this procedure's name.
			context.CommitDataStores( "pintegration_service_sales_detail_ap", pr_default);
			CloseOpenCursors();
			// Only the standalone constructor sets IsMain, so a nested call leaves the shared
			// connections open for its caller.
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
		/// Resets every column field to an empty string or DateTime.MinValue, creates the
		/// data-store provider for cursor P00742, and captures the current date and time used as
		/// the load stamp.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem(context);
			AV14SSotRecordId = "";
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A16SSotRecordId = "";
			A278SSDotNumero = "";
			A279SSDotProcesoFechaEnvio = (DateTime)(DateTime.MinValue);
			A281SSDotEmpresa = "";
			A282SSDotSucursal = "";
			A283SSDvtaTipoDocumento = "";
			A285SSDotFechaFacturacion = (DateTime)(DateTime.MinValue);
			A286SSDMarca = "";
			A287SSDModelo = "";
			A288SSDVersion = "";
			A289SSDCodigo_Producto = "";
			A290SSDDescripcion_Producto = "";
			A292SSDTipo_de_producto = "";
			A295SSDProveedor = "";
			A298SSDotMecanicoPaterno = "";
			A299SSDotMecanicoMaterno = "";
			A300SSDotMecanicoNombres = "";
			A301SSDServicioReferencia = "";
			A302SSDTipoServicio = "";
			A1177SSDotCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1178SSDotCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// The provider pairs this context with the helper class below; the array holds one
			// empty result buffer, because the insert returns no rows.
			pr_default = new DataStoreProvider(context, new pintegration_service_sales_detail_ap__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// The time is read through the context's localUtil, and the date through
			// DateTimeUtil.Today with the context.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields named A plus a number hold one column value each for the row being inserted, and
		/// they are reassigned for every item.
		/// </summary>
		private short A981SSDot_Homologado ;
		/// <summary>
		/// Current 1-based position in the item collection.
		/// </summary>
		private int AV17GXV1 ;
		private long A17SSotSucursalId ;
		private long A18SSDRecordParentId ;
		private long A280SSDotEmpresaId ;
		private long A284SSDvtaNumeroDocumento ;
		private long A291SSDCantidad ;
		private long A293SSDPrecio_unitario ;
		private long A294SSDDescuento ;
		private long A296SSDVenta_Neta ;
		private long A297SSDotMecanicoId ;
		private string AV12tbcountry ;
		private string AV11VELRANEXGrupoID ;
		/// <summary>
		/// Text form of the current item's parent ID, before it is copied into the record ID
		/// column.
		/// </summary>
		private string AV14SSotRecordId ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A16SSotRecordId ;
		private string A281SSDotEmpresa ;
		private string A282SSDotSucursal ;
		private string A283SSDvtaTipoDocumento ;
		private string A286SSDMarca ;
		private string A287SSDModelo ;
		private string A288SSDVersion ;
		private string A289SSDCodigo_Producto ;
		private string A290SSDDescripcion_Producto ;
		private string A292SSDTipo_de_producto ;
		private string A295SSDProveedor ;
		private string A298SSDotMecanicoPaterno ;
		private string A299SSDotMecanicoMaterno ;
		private string A300SSDotMecanicoNombres ;
		private string A301SSDServicioReferencia ;
		private string A302SSDTipoServicio ;
		private string A278SSDotNumero ;
		private string A1178SSDotCargaHora ;
		/// <summary>
		/// Time stamp text captured in initialize, stored in each row's load-hour column.
		/// </summary>
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime A279SSDotProcesoFechaEnvio ;
		private DateTime A285SSDotFechaFacturacion ;
		private DateTime A1177SSDotCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Fields named n plus a number are the null flags for the matching column; they are passed
		/// just before each nullable value in the insert's argument array.
		/// </summary>
		private bool n18SSDRecordParentId ;
		private bool n279SSDotProcesoFechaEnvio ;
		private bool n280SSDotEmpresaId ;
		private bool n281SSDotEmpresa ;
		private bool n282SSDotSucursal ;
		private bool n283SSDvtaTipoDocumento ;
		private bool n284SSDvtaNumeroDocumento ;
		private bool n285SSDotFechaFacturacion ;
		private bool n286SSDMarca ;
		private bool n287SSDModelo ;
		private bool n288SSDVersion ;
		private bool n289SSDCodigo_Producto ;
		private bool n290SSDDescripcion_Producto ;
		private bool n291SSDCantidad ;
		private bool n292SSDTipo_de_producto ;
		private bool n293SSDPrecio_unitario ;
		private bool n294SSDDescuento ;
		private bool n295SSDProveedor ;
		private bool n296SSDVenta_Neta ;
		private bool n297SSDotMecanicoId ;
		private bool n298SSDotMecanicoPaterno ;
		private bool n299SSDotMecanicoMaterno ;
		private bool n300SSDotMecanicoNombres ;
		private bool n301SSDServicioReferencia ;
		private bool n302SSDTipoServicio ;
		private bool n981SSDot_Homologado ;
		private bool n1177SSDotCargaFecha ;
		private bool n1178SSDotCargaHora ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> aP2_Integration_Service_Sales_Detail_AP ;
		/// <summary>
		/// Runs cursor 0, the INSERT, on the Default data store; it is created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> AV13Integration_Service_Sales_Detail_AP ;
		private SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem AV9item ;
	}

	/// <summary>
	/// Supplies the single cursor definition used by the procedure; cursor index 0 in the procedure
	/// refers to def[0] here.
	/// </summary>
	public class pintegration_service_sales_detail_ap__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed, then wraps the INSERT definition as an update cursor,
		/// since the statement writes and returns nothing.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy build on first use; later calls reuse the existing array.
			if ( def == null )
			{
				Object[] prmP00742;
				prmP00742 = new Object[] {
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.Char,20,0) ,
				new ParDef("@SSotSucursalId",GXType.Int64,10,0) ,
				new ParDef("@SSotRecordId",GXType.Char,30,0) ,
				new ParDef("@SSDotNumero",GXType.Char,10,0) ,
				new ParDef("@SSDotProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotEmpresaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDotEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDvtaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDvtaNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDotFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDMarca",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDModelo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDVersion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDCodigo_Producto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDDescripcion_Producto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDCantidad",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDTipo_de_producto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDPrecio_unitario",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDDescuento",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDProveedor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDVenta_Neta",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDServicioReferencia",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDTipoServicio",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@SSDot_Homologado",GXType.Byte,1,0){Nullable=true} ,
				new ParDef("@SSDRecordParentId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSDotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotCargaHora",GXType.Char,8,0){Nullable=true}
				};
				// The column list, the VALUES placeholders and the parameter list above follow the
				// same order. The first five parameters take a bare value, and each nullable one
				// takes a flag followed by a value in the procedure's argument array, so all three
				// lists must be changed together.
				def= new CursorDef[] {
					new CursorDef("P00742", "INSERT INTO [JsonServiceSalesDetail]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSDotNumero], [SSDotProcesoFechaEnvio], [SSDotEmpresaId], [SSDotEmpresa], [SSDotSucursal], [SSDvtaTipoDocumento], [SSDvtaNumeroDocumento], [SSDotFechaFacturacion], [SSDMarca], [SSDModelo], [SSDVersion], [SSDCodigo_Producto], [SSDDescripcion_Producto], [SSDCantidad], [SSDTipo_de_producto], [SSDPrecio_unitario], [SSDDescuento], [SSDProveedor], [SSDVenta_Neta], [SSDotMecanicoId], [SSDotMecanicoPaterno], [SSDotMecanicoMaterno], [SSDotMecanicoNombres], [SSDServicioReferencia], [SSDTipoServicio], [SSDot_Homologado], [SSDRecordParentId], [SSDotCargaFecha], [SSDotCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSDotNumero, @SSDotProcesoFechaEnvio, @SSDotEmpresaId, @SSDotEmpresa, @SSDotSucursal, @SSDvtaTipoDocumento, @SSDvtaNumeroDocumento, @SSDotFechaFacturacion, @SSDMarca, @SSDModelo, @SSDVersion, @SSDCodigo_Producto, @SSDDescripcion_Producto, @SSDCantidad, @SSDTipo_de_producto, @SSDPrecio_unitario, @SSDDescuento, @SSDProveedor, @SSDVenta_Neta, @SSDotMecanicoId, @SSDotMecanicoPaterno, @SSDotMecanicoMaterno, @SSDotMecanicoNombres, @SSDServicioReferencia, @SSDTipoServicio, @SSDot_Homologado, @SSDRecordParentId, @SSDotCargaFecha, @SSDotCargaHora)", GxErrorMask.GX_NOMASK,prmP00742)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT, which has no result columns to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// No setup is needed here: the definitions are built on demand by getCursors.
		/// </summary>
		public pintegration_service_sales_detail_ap__default()
		{
		}

	}

}
