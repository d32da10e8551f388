/*
 * Stores a caller-supplied collection of sales detail items as database rows, running cursor 0 of
 * a data store provider once per item. Callers use execute, executeUdp (which returns the
 * collection), or executeSubmit, which prepares a separate instance and hands its executePrivate
 * to Submit. executePrivate walks the collection and copies each item's fields into the row
 * fields, together with the country and group id arguments. It converts the item's two date
 * strings through pconvertirfecha before running the cursor. Work is committed once in cleanup
 * after the loop, and the number of items handled becomes the status message.
 */
namespace GeneXus.Programs
{
	using GeneXus.Data.NTier;
	using System;
	using System.Data.SqlClient;
	using GeneXus.Data;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Programs;
	public class pintegration_service_sales_detailsg : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the named data stores, so
		/// IsMain is true and cleanup will also close the connections.
		/// </summary>
		public pintegration_service_sales_detailsg( )
		{
			context = new GxContext( ) ;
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
		/// Nested entry point: it shares the caller's context and data stores, and IsMain false
		/// leaves closing connections to the caller, although cleanup still commits on this
		/// context.
		/// </summary>
		public pintegration_service_sales_detailsg( IGxContext context )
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
		/// Copies the arguments into fields, then calls initialize, which must come first because
		/// it creates pr_default and captures the load date and time. It then runs the loop and
		/// copies the fields back into the ref arguments.
		/// </summary>
		public void execute( ref String aP0_tbcountry ,
							 ref String aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> aP2_Integration_Service_Sales_DetailSG )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV13Integration_Service_Sales_DetailSG = aP2_Integration_Service_Sales_DetailSG;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_Integration_Service_Sales_DetailSG=this.AV13Integration_Service_Sales_DetailSG;
		}

		/// <summary>
		/// Runs execute and then returns the collection field, so the caller receives the
		/// collection as a return value instead of through a third ref argument.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> executeUdp( ref String aP0_tbcountry ,
																														  ref String aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Service_Sales_DetailSG);
			return AV13Integration_Service_Sales_DetailSG ;
		}

		/// <summary>
		/// Builds a fresh instance with its own context, copies the arguments into it, applies this
		/// context's submit configuration and initializes it. Submit then queues
		/// executePrivateCatch with that instance as its state.
		/// </summary>
		public void executeSubmit( ref String aP0_tbcountry ,
								   ref String aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> aP2_Integration_Service_Sales_DetailSG )
		{
			pintegration_service_sales_detailsg objpintegration_service_sales_detailsg;
			objpintegration_service_sales_detailsg = new pintegration_service_sales_detailsg();
			objpintegration_service_sales_detailsg.AV12tbcountry = aP0_tbcountry;
			objpintegration_service_sales_detailsg.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_detailsg.AV13Integration_Service_Sales_DetailSG = aP2_Integration_Service_Sales_DetailSG;
			objpintegration_service_sales_detailsg.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_detailsg.initialize();
			Submit( executePrivateCatch,objpintegration_service_sales_detailsg);
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_Integration_Service_Sales_DetailSG=this.AV13Integration_Service_Sales_DetailSG;
		}

		/// <summary>
		/// Runs the submitted instance's executePrivate. Any exception is written to the event log
		/// under the "Design" source and rethrown, not swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_service_sales_detailsg)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV15suma = 0;
			AV9item = new SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem(context);
			AV18GXV1 = 1;
			// Collection indices are 1-based, so AV18GXV1 runs from 1 to Count inclusive. An empty
			// collection skips the loop, runs no cursor and reports 0.
			while ( AV18GXV1 <= AV13Integration_Service_Sales_DetailSG.Count )
			{
				AV9item = ((SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem)AV13Integration_Service_Sales_DetailSG.Item(AV18GXV1));
				// The counter is incremented before the cursor runs, so it counts every item
				// attempted, including one that ends with the no-update error.
				AV15suma = (short)(AV15suma+1);
				// Both procedure arguments are applied to every row, so all rows from one call
				// share the same country and group id.
				A1tbCountry = AV12tbcountry;
				A2VELRANEXGrupoID = AV11VELRANEXGrupoID;
				A16SSotRecordId = AV9item.gxTpr_Recordparentid;
				// RTrim makes a blank or all-space parent id count as empty, which stores 1.
				// Otherwise the text is parsed with "." as the decimal separator and cast to long,
				// so "42" stores 42 and "12.7" stores 12, because the cast drops the fraction.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV9item.gxTpr_Recordparentid), "") == 0 )
				{
					// Each n-prefixed flag marks its column as null when true. This loop always
					// sets them false, so every nullable column is sent with a value even when the
					// item field is an empty string.
					A18SSDRecordParentId = 1;
					n18SSDRecordParentId = false;
				}
				else
				{
					A18SSDRecordParentId = (long)(NumberUtil.Val( AV9item.gxTpr_Recordparentid, "."));
					n18SSDRecordParentId = false;
				}
				A278SSDotNumero = AV9item.gxTpr_Otnumero;
				// pconvertirfecha receives the date text, the "YYYY-MM-DD" format and "I" by
				// reference and leaves its date result in AV14fecha. The text is written back to
				// the item afterwards because the call may change it.
				GXt_char1 = AV9item.gxTpr_Otprocesofechaenvio;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char3 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV14fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				AV9item.gxTpr_Otprocesofechaenvio = GXt_char1;
				A279SSDotProcesoFechaEnvio = AV14fecha;
				n279SSDotProcesoFechaEnvio = false;
				// Company id, document number, discount and mechanic id arrive as text and use the
				// same Val-and-long-cast conversion as the parent id.
				A280SSDotEmpresaId = (long)(NumberUtil.Val( AV9item.gxTpr_Otempresaid, "."));
				n280SSDotEmpresaId = false;
				A281SSDotEmpresa = AV9item.gxTpr_Otempresa;
				n281SSDotEmpresa = false;
				A17SSotSucursalId = AV9item.gxTpr_Otsucursalid;
				A282SSDotSucursal = AV9item.gxTpr_Otsucursal;
				n282SSDotSucursal = false;
				A283SSDvtaTipoDocumento = AV9item.gxTpr_Vtatipodocumento;
				n283SSDvtaTipoDocumento = false;
				A284SSDvtaNumeroDocumento = (long)(NumberUtil.Val( AV9item.gxTpr_Vtanumerodocumento, "."));
				n284SSDvtaNumeroDocumento = false;
				// The same temporaries are reused with their roles swapped: GXt_char3 now carries
				// the document date, and AV14fecha is overwritten, which is why A279 had to copy
				// the first result beforehand.
				GXt_char3 = AV9item.gxTpr_Otfechadocumento;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV14fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Otfechadocumento = GXt_char3;
				A285SSDotFechaFacturacion = AV14fecha;
				n285SSDotFechaFacturacion = false;
				A289SSDCodigo_Producto = AV9item.gxTpr_Codigo_producto;
				n289SSDCodigo_Producto = false;
				A290SSDDescripcion_Producto = AV9item.gxTpr_Descripcion_producto;
				n290SSDDescripcion_Producto = false;
				A291SSDCantidad = AV9item.gxTpr_Cantidad;
				n291SSDCantidad = false;
				A292SSDTipo_de_producto = AV9item.gxTpr_Tipo;
				n292SSDTipo_de_producto = false;
				A293SSDPrecio_unitario = AV9item.gxTpr_Precio;
				n293SSDPrecio_unitario = false;
				A294SSDDescuento = (long)(NumberUtil.Val( AV9item.gxTpr_Descuento, "."));
				n294SSDDescuento = false;
				A295SSDProveedor = AV9item.gxTpr_Proveedor;
				n295SSDProveedor = false;
				A296SSDVenta_Neta = AV9item.gxTpr_Venta;
				n296SSDVenta_Neta = false;
				A297SSDotMecanicoId = (long)(NumberUtil.Val( AV9item.gxTpr_Otmecanicoid, "."));
				n297SSDotMecanicoId = false;
				A298SSDotMecanicoPaterno = AV9item.gxTpr_Otmecanicopaterno;
				n298SSDotMecanicoPaterno = false;
				A299SSDotMecanicoMaterno = AV9item.gxTpr_Otmecanicomaterno;
				n299SSDotMecanicoMaterno = false;
				A300SSDotMecanicoNombres = AV9item.gxTpr_Otmecaniconombres;
				n300SSDotMecanicoNombres = false;
				// This load always stores Homologado as 0.
				A981SSDot_Homologado = 0;
				n981SSDot_Homologado = false;
				// Gx_date and Gx_time are captured once in initialize, not per item, so every row
				// from one call gets the same load date and time.
				A1177SSDotCargaFecha = Gx_date;
				n1177SSDotCargaFecha = false;
				A1178SSDotCargaHora = Gx_time;
				n1178SSDotCargaHora = false;

				// Values are passed in the positional order that cursor 0 expects, with each
				// nullable value preceded by its n-flag; the first five values have no flag.
				// Reordering this array breaks the binding.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n981SSDot_Homologado, A981SSDot_Homologado, n18SSDRecordParentId, A18SSDRecordParentId, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora});
				pr_default.close(0);
				// Marks the JsonServiceSalesDetail entry of the default store's smart cache as
				// updated, once after each item.
				dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail") ;
				// Status 1 from cursor 0 sets Gx_err to 1 with the GXM_noupdate message, but the
				// loop does not stop. The next item resets both, so after the loop they describe
				// only the last item.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			// Reports the item count as trimmed text; for example, 3 items gives "3".
			context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV15suma), 4, 0)));
			cleanup();
		}

		/// <summary>
		/// Commits pending work on pr_default under this procedure's name, closes connections only
		/// for a standalone instance, then exits through ExitApp. executePrivate calls this itself
		/// at its end.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pintegration_service_sales_detailsg",pr_default);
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
		/// Resets the working fields to empty strings or DateTime.MinValue and creates pr_default
		/// over the __default helper. It then reads the current time and date, which later stamp
		/// every row.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A16SSotRecordId = "";
			A278SSDotNumero = "";
			AV14fecha = DateTime.MinValue;
			A279SSDotProcesoFechaEnvio = DateTime.MinValue;
			A281SSDotEmpresa = "";
			A282SSDotSucursal = "";
			A283SSDvtaTipoDocumento = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A285SSDotFechaFacturacion = DateTime.MinValue;
			A289SSDCodigo_Producto = "";
			A290SSDDescripcion_Producto = "";
			A292SSDTipo_de_producto = "";
			A295SSDProveedor = "";
			A298SSDotMecanicoPaterno = "";
			A299SSDotMecanicoMaterno = "";
			A300SSDotMecanicoNombres = "";
			A1177SSDotCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1178SSDotCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pintegration_service_sales_detailsg__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV15suma holds the count of handled items, and AV18GXV1 is the 1-based loop index.
		/// </summary>
		private short AV15suma;
		private short A981SSDot_Homologado;
		private int AV18GXV1;
		private int GX_INS49;
		private long A18SSDRecordParentId;
		private long A280SSDotEmpresaId;
		private long A17SSotSucursalId;
		private long A284SSDvtaNumeroDocumento;
		private long A291SSDCantidad;
		private long A293SSDPrecio_unitario;
		private long A294SSDDescuento;
		private long A296SSDVenta_Neta;
		private long A297SSDotMecanicoId;
		private String AV12tbcountry ;
		private String AV11VELRANEXGrupoID ;
		private String A1tbCountry ;
		private String A2VELRANEXGrupoID ;
		private String A16SSotRecordId ;
		private String A278SSDotNumero ;
		private String GXt_char3 ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private String A1178SSDotCargaHora ;
		private String Gx_time ;
		private String Gx_emsg ;
		private DateTime AV14fecha ;
		private DateTime A279SSDotProcesoFechaEnvio ;
		private DateTime A285SSDotFechaFacturacion ;
		private DateTime A1177SSDotCargaFecha ;
		private DateTime Gx_date ;
		private bool n18SSDRecordParentId ;
		private bool n279SSDotProcesoFechaEnvio ;
		private bool n280SSDotEmpresaId ;
		private bool n281SSDotEmpresa ;
		private bool n282SSDotSucursal ;
		private bool n283SSDvtaTipoDocumento ;
		private bool n284SSDvtaNumeroDocumento ;
		private bool n285SSDotFechaFacturacion ;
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
		private bool n981SSDot_Homologado ;
		private bool n1177SSDotCargaFecha ;
		private bool n1178SSDotCargaHora ;
		private String A281SSDotEmpresa ;
		private String A282SSDotSucursal ;
		private String A283SSDvtaTipoDocumento ;
		private String A289SSDCodigo_Producto ;
		private String A290SSDDescripcion_Producto ;
		private String A292SSDTipo_de_producto ;
		private String A295SSDProveedor ;
		private String A298SSDotMecanicoPaterno ;
		private String A299SSDotMecanicoMaterno ;
		private String A300SSDotMecanicoNombres ;
		private IGxDataStore dsSytaVia;
		private IGxDataStore dsAzure;
		private IGxDataStore dsActa;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private String aP0_tbcountry ;
		private String aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> aP2_Integration_Service_Sales_DetailSG ;
		/// <summary>
		/// Runs cursor 0 once per item. It is created in initialize, so executePrivate depends on
		/// initialize having run first.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> AV13Integration_Service_Sales_DetailSG ;
		private SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem AV9item ;
	}

}
