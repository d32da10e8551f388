/*
 * Inserts each item of a caller-supplied collection of spare-parts sales detail records as one new
 * row of the JsonSparePartsSalesDetail table, stamped with the caller's country and group id and
 * the load date and time. execute copies the ref arguments into fields, initialize resets state
 * and builds pr_default around the helper class whose cursor 0 is the INSERT, and executePrivate
 * walks the collection, converts two date strings per item through pconvertirfecha, runs the
 * insert and records its outcome in context.Gx_err and Gx_emsg. After the loop, cleanup commits
 * the data stores and closes connections only when this instance runs as main. executeSubmit runs
 * the same work on a fresh instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pintegration_spare_parts_sales_detailsg : GXProcedure
	{

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pintegration_spare_parts_sales_detailsg( )
		{
			context = new GxContext( );
				DataStoreUtil.LoadDataStores(context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain = false leaves its connections
		/// open for the caller after cleanup.
		/// </summary>
		public pintegration_spare_parts_sales_detailsg( IGxContext context )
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
		/// All three arguments are ref, and the values are written back after the run. Items in the
		/// collection are changed in place: each item's two date strings are replaced by whatever
		/// pconvertirfecha leaves in its ref string argument.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
		                     ref string aP1_VELRANEXGrupoID ,
		                     ref GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> aP2_Integration_Spare_Parts_Sales_DetailSG )
		{
			this.AV13tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV14Integration_Spare_Parts_Sales_DetailSG = aP2_Integration_Spare_Parts_Sales_DetailSG;
			// initialize must run before executePrivate, because it creates pr_default and
			// captures the load date and time that every inserted row receives.
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV13tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Integration_Spare_Parts_Sales_DetailSG=this.AV14Integration_Spare_Parts_Sales_DetailSG;
		}

		/// <summary>
		/// Returns the collection held in AV14 after execute has run, as a convenience form of the
		/// call.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> executeUdp( ref string aP0_tbcountry ,
		                                                                                                                          ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Spare_Parts_Sales_DetailSG);
			return AV14Integration_Spare_Parts_Sales_DetailSG ;
		}

		/// <summary>
		/// Copies the inputs onto a new instance, takes the submit configuration from this context,
		/// initializes that instance and hands it to Submit, which runs executePrivateCatch with
		/// the instance as its state.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
		                           ref string aP1_VELRANEXGrupoID ,
		                           ref GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> aP2_Integration_Spare_Parts_Sales_DetailSG )
		{
			pintegration_spare_parts_sales_detailsg objpintegration_spare_parts_sales_detailsg;
			objpintegration_spare_parts_sales_detailsg = new pintegration_spare_parts_sales_detailsg();
			objpintegration_spare_parts_sales_detailsg.AV13tbcountry = aP0_tbcountry;
			objpintegration_spare_parts_sales_detailsg.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_spare_parts_sales_detailsg.AV14Integration_Spare_Parts_Sales_DetailSG = aP2_Integration_Spare_Parts_Sales_DetailSG;
			objpintegration_spare_parts_sales_detailsg.context.SetSubmitInitialConfig(context);
			objpintegration_spare_parts_sales_detailsg.initialize();
			Submit( executePrivateCatch,objpintegration_spare_parts_sales_detailsg);
			aP0_tbcountry=this.AV13tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Integration_Spare_Parts_Sales_DetailSG=this.AV14Integration_Spare_Parts_Sales_DetailSG;
		}

		/// <summary>
		/// Entry point for the submitted instance: any exception is written to the event log under
		/// "Design" and then rethrown, so it still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_spare_parts_sales_detailsg)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// This empty item is replaced by the collection's element on the first pass, so it
			// only matters when the collection is empty.
			AV12item = new SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem(context);
			// Collection indexing is 1-based, running from Item(1) to Item(Count). An empty
			// collection inserts nothing, but cleanup still runs and commits.
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV14Integration_Spare_Parts_Sales_DetailSG.Count )
			{
				AV12item = ((SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem)AV14Integration_Spare_Parts_Sales_DetailSG.Item(AV18GXV1));
				A1tbCountry = AV13tbcountry;
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				// The branch id column is fixed at 0 for every inserted row.
				A11SPSvtaSucursalId = 0;
				// The item's parent record id becomes SPSDRecordId, and its own record id becomes
				// SPSRecordId.
				A15SPSDRecordId =  AV12item.gxTpr_Recordparentid;
				A10SPSRecordId =  AV12item.gxTpr_Recordid;
				// The date string, the "YYYY-MM-DD" format and the "I" flag go into the
				// temporaries by ref. AV15fecha receives the resulting DateTime, and the temporary
				// string is copied back into the item.
				GXt_char1 =  AV12item.gxTpr_Vtaprocesofechaenvio;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute( ref  AV15fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				AV12item.gxTpr_Vtaprocesofechaenvio = GXt_char1;
				A201SPSDvtaProcesoFechaEnvio = AV15fecha;
				// An n-flag of false marks the column value as present. Every nullable column is
				// therefore sent with its value, never as NULL.
				n201SPSDvtaProcesoFechaEnvio = false;
				A202SPSDvtaTipoDocumento =  AV12item.gxTpr_Vtatipodocumento;
				n202SPSDvtaTipoDocumento = false;
				A203SPSDvtaNumeroDocumento =  AV12item.gxTpr_Vtanumerodocumento;
				n203SPSDvtaNumeroDocumento = false;
				// The same three temporaries are reused in the opposite order, so GXt_char3 now
				// carries the date string and GXt_char1 the flag.
				GXt_char3 =  AV12item.gxTpr_Vtafechafacturacion;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV15fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV12item.gxTpr_Vtafechafacturacion = GXt_char3;
				A204SPSDvtaFechaFacturacion = AV15fecha;
				n204SPSDvtaFechaFacturacion = false;
				A205SPSDCodigo_Repuesto =  AV12item.gxTpr_Codigo_repuesto;
				n205SPSDCodigo_Repuesto = false;
				A206SPSDDescripcion_Repuesto =  AV12item.gxTpr_Descripcion_repuesto;
				n206SPSDDescripcion_Repuesto = false;
				A207SPSDCantidad_Repuesto =  AV12item.gxTpr_Cantidad_repuesto;
				n207SPSDCantidad_Repuesto = false;
				A208SPSDFamilia_Repuesto =  AV12item.gxTpr_Familia_repuesto;
				n208SPSDFamilia_Repuesto = false;
				A209SPSDPrecio_Unitario =  AV12item.gxTpr_Precio_unitario;
				n209SPSDPrecio_Unitario = false;
				A210SPSDDescuento_Item =  AV12item.gxTpr_Descuento_item;
				n210SPSDDescuento_Item = false;
				A211SPSDCUP =  AV12item.gxTpr_Cup;
				n211SPSDCUP = false;
				A212SPSDTipo_Rescate =  AV12item.gxTpr_Tipo_rescate;
				n212SPSDTipo_Rescate = false;
				A213SPSDFolio_Rescate =  AV12item.gxTpr_Folio_rescate;
				n213SPSDFolio_Rescate = false;
				// Gx_date and Gx_time are read once in initialize, so all rows from a single run
				// share one load date and time.
				A1171SPSDCargaFecha = Gx_date;
				n1171SPSDCargaFecha = false;
				A1172SPSDCargaHora = Gx_time;
				n1172SPSDCargaHora = false;
				// 0 is bound to the Boolean SPSDHomologado parameter.
				A1173SPSDHomologado = 0;
				n1173SPSDHomologado = false;
				/* Using cursor P006N2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A10SPSRecordId, A11SPSvtaSucursalId, A15SPSDRecordId, n201SPSDvtaProcesoFechaEnvio, A201SPSDvtaProcesoFechaEnvio, n202SPSDvtaTipoDocumento, A202SPSDvtaTipoDocumento, n203SPSDvtaNumeroDocumento, A203SPSDvtaNumeroDocumento, n204SPSDvtaFechaFacturacion, A204SPSDvtaFechaFacturacion, n205SPSDCodigo_Repuesto, A205SPSDCodigo_Repuesto, n206SPSDDescripcion_Repuesto, A206SPSDDescripcion_Repuesto, n207SPSDCantidad_Repuesto, A207SPSDCantidad_Repuesto, n208SPSDFamilia_Repuesto, A208SPSDFamilia_Repuesto, n209SPSDPrecio_Unitario, A209SPSDPrecio_Unitario, n210SPSDDescuento_Item, A210SPSDDescuento_Item, n211SPSDCUP, A211SPSDCUP, n212SPSDTipo_Rescate, A212SPSDTipo_Rescate, n213SPSDFolio_Rescate, A213SPSDFolio_Rescate, n1171SPSDCargaFecha, A1171SPSDCargaFecha, n1172SPSDCargaHora, A1172SPSDCargaHora, n1173SPSDHomologado, A1173SPSDHomologado});
				// The array passed to cursor 0 follows the helper's ParDef order, with each
				// nullable value preceded by its n-flag. The cursor is closed right after each
				// insert.
				pr_default.close(0);
				// Marks the JsonSparePartsSalesDetail table as changed in the data store's smart
				// cache.
				dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSalesDetail") ;
				// A status of 1 sets Gx_err and the GXM_noupdate message instead of throwing, and
				// the loop continues. Each pass overwrites both values, so after the loop they
				// reflect only the last insert.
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
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			// cleanup is called here rather than in execute, so both the direct path and the
			// submitted path commit and exit the same way.
			cleanup();
		}

		/// <summary>
		/// Commits all data stores under this procedure's name, including pr_default's work.
		/// Connections are closed only for a main run, and then ExitApp runs.
		/// </summary>
		public override void cleanup( )
		{
			 context.CommitDataStores( "pintegration_spare_parts_sales_detailsg",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has nothing to close, because executePrivate closes cursor 0 after each use.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every record field before a run. It also builds the data-store provider and
		/// stamps the load date and time.
		/// </summary>
		public override void initialize( )
		{
			AV12item = new SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A15SPSDRecordId = "";
			A10SPSRecordId = "";
			AV15fecha = (DateTime)(DateTime.MinValue);
			A201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
			A202SPSDvtaTipoDocumento = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A204SPSDvtaFechaFacturacion = DateTime.MinValue;
			A205SPSDCodigo_Repuesto = "";
			A206SPSDDescripcion_Repuesto = "";
			A208SPSDFamilia_Repuesto = "";
			A212SPSDTipo_Rescate = "";
			A1171SPSDCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1172SPSDCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// The provider wraps the helper class. The single empty inner array is the result
			// buffer for cursor 0, which returns no rows.
			pr_default = new DataStoreProvider(context, new pintegration_spare_parts_sales_detailsg__default(),
				new Object[][] {
					new Object[] {
					}
					}
				);
				// Time and date are read twice in a row; the second pair of reads is the one kept.
				Gx_time =  context.localUtil.Time();
				Gx_date = DateTimeUtil.Today( context);
			Gx_time =  context.localUtil.Time();
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int GX_INS50 ;
		private short A1173SPSDHomologado ;
		private int AV18GXV1 ;
		private long A11SPSvtaSucursalId ;
		private long A203SPSDvtaNumeroDocumento ;
		private long A207SPSDCantidad_Repuesto ;
		private long A209SPSDPrecio_Unitario ;
		private long A210SPSDDescuento_Item ;
		private long A211SPSDCUP ;
		private long A213SPSDFolio_Rescate ;
		private string AV13tbcountry ;
		private string AV8VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A15SPSDRecordId ;
		private string A10SPSRecordId ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1172SPSDCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime AV15fecha ;
		private DateTime A201SPSDvtaProcesoFechaEnvio ;
		private DateTime A204SPSDvtaFechaFacturacion ;
		private DateTime A1171SPSDCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators paired with the A-fields: false sends the value, and true would send
		/// NULL for that column.
		/// </summary>
		private bool n201SPSDvtaProcesoFechaEnvio ;
		private bool n202SPSDvtaTipoDocumento ;
		private bool n203SPSDvtaNumeroDocumento ;
		private bool n204SPSDvtaFechaFacturacion ;
		private bool n205SPSDCodigo_Repuesto ;
		private bool n206SPSDDescripcion_Repuesto ;
		private bool n207SPSDCantidad_Repuesto ;
		private bool n208SPSDFamilia_Repuesto ;
		private bool n209SPSDPrecio_Unitario ;
		private bool n210SPSDDescuento_Item ;
		private bool n211SPSDCUP ;
		private bool n212SPSDTipo_Rescate ;
		private bool n213SPSDFolio_Rescate ;
		private bool n1171SPSDCargaFecha ;
		private bool n1172SPSDCargaHora ;
		private bool n1173SPSDHomologado ;
		private string A202SPSDvtaTipoDocumento ;
		private string A205SPSDCodigo_Repuesto ;
		private string A206SPSDDescripcion_Repuesto ;
		private string A208SPSDFamilia_Repuesto ;
		private string A212SPSDTipo_Rescate ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> aP2_Integration_Spare_Parts_Sales_DetailSG ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> AV14Integration_Spare_Parts_Sales_DetailSG ;
		private SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem AV12item ;
	}

}
