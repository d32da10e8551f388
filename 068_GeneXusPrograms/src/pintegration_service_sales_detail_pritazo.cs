/*
 * Writes a batch of sales-detail items into a table through the Default data store, one row per
 * item. execute copies its four by-reference arguments into fields and runs initialize, which
 * builds the cursor provider and takes the current date and time. It then runs executePrivate,
 * which walks the collection, converts each item's text fields to typed columns and runs an insert
 * cursor. When an insert reports status 1 and the reprocess flag is 1, a select cursor fetches the
 * row with the same five key values and an update cursor rewrites it from the item. cleanup then
 * commits the data stores, and context.Gx_err ends up holding the outcome of the last item
 * processed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure class that keeps all per-call state in fields, so one instance runs one execution
	/// at a time. The A-prefixed fields form the row buffer bound into cursor parameters, and the
	/// n-prefixed fields are their null flags.
	/// </summary>
	public class pintegration_service_sales_detail_pritazo : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks itself as
		/// main, which makes cleanup close the connections at the end.
		/// </summary>
		public pintegration_service_sales_detail_pritazo( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsReportStore = this.context.GetDataStore("ReportStore");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the shared connections open for the caller.
		/// </summary>
		public pintegration_service_sales_detail_pritazo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsReportStore = context.GetDataStore("ReportStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call. The arguments go into fields first because initialize and
		/// executePrivate read only the fields, and they are copied back afterwards. executePrivate
		/// reassigns none of them, so callers get their values back unchanged, with the same
		/// collection reference.
		/// </summary>
		public void execute( ref String aP0_tbcountry ,
                           ref String aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> aP2_tns_Integration_Service_Sales_Detail ,
                           ref short aP3_Reprocesa )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV13tns_Integration_Service_Sales_Detail = aP2_tns_Integration_Service_Sales_Detail;
			this.AV14Reprocesa = aP3_Reprocesa;
			// initialize must run before executePrivate, because it creates pr_default and sets
			// Gx_date and Gx_time, which executePrivate uses for every row.
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_tns_Integration_Service_Sales_Detail=this.AV13tns_Integration_Service_Sales_Detail;
			aP3_Reprocesa=this.AV14Reprocesa;
		}

		/// <summary>
		/// Variant that returns the reprocess flag. It passes this instance's aP3_Reprocesa field
		/// as the fourth argument and returns AV14Reprocesa, which execute takes from that argument
		/// and copies back to it.
		/// </summary>
		public short executeUdp( ref String aP0_tbcountry ,
                                 ref String aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> aP2_tns_Integration_Service_Sales_Detail )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_tns_Integration_Service_Sales_Detail, ref aP3_Reprocesa);
			return AV14Reprocesa ;
		}

		/// <summary>
		/// Background call: a second instance receives the arguments, takes the submit
		/// configuration from this context and is initialized here. It is then handed to Submit,
		/// which runs executePrivateCatch on it.
		/// </summary>
		public void executeSubmit( ref String aP0_tbcountry ,
                                   ref String aP1_VELRANEXGrupoID ,
                                   ref GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> aP2_tns_Integration_Service_Sales_Detail ,
                                   ref short aP3_Reprocesa )
		{
			pintegration_service_sales_detail_pritazo objpintegration_service_sales_detail_pritazo;
			objpintegration_service_sales_detail_pritazo = new pintegration_service_sales_detail_pritazo();
			objpintegration_service_sales_detail_pritazo.AV12tbcountry = aP0_tbcountry;
			objpintegration_service_sales_detail_pritazo.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_detail_pritazo.AV13tns_Integration_Service_Sales_Detail = aP2_tns_Integration_Service_Sales_Detail;
			objpintegration_service_sales_detail_pritazo.AV14Reprocesa = aP3_Reprocesa;
			objpintegration_service_sales_detail_pritazo.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_detail_pritazo.initialize();
			Submit( executePrivateCatch,objpintegration_service_sales_detail_pritazo);
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_tns_Integration_Service_Sales_Detail=this.AV13tns_Integration_Service_Sales_Detail;
			aP3_Reprocesa=this.AV14Reprocesa;
		}

		/// <summary>
		/// Runs executePrivate on the instance passed as state. Any exception is written to the
		/// event log under "Design" and rethrown with a bare throw, which keeps its stack trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_service_sales_detail_pritazo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Processes the items in collection order: for each one it fills the row buffer, tries an
		/// insert and, on insert status 1, may update the existing row. Each item's outcome is kept
		/// only in context.Gx_err and Gx_emsg, and the next item overwrites them. cleanup runs once
		/// after the loop, so all rows are committed together.
		/// </summary>
		void executePrivate( )
		{
			// This instance is replaced by the collection element on the first pass, so it only
			// matters when the collection is empty.
			AV9item = new Sdttns_Integration_Service_Sales_Detail(context);
			// Item is used 1-based here, so the index runs from 1 to Count inclusive. With Count 0
			// the loop body never runs and only cleanup happens.
			AV17GXV1 = 1;
			while ( AV17GXV1 <= AV13tns_Integration_Service_Sales_Detail.Count )
			{
				AV9item = ((Sdttns_Integration_Service_Sales_Detail)AV13tns_Integration_Service_Sales_Detail.Item(AV17GXV1));
				// The country and group id are the same for every item, because both come from the
				// call arguments and not from the item.
				A1tbCountry = AV12tbcountry;
				A2VELRANEXGrupoID = AV11VELRANEXGrupoID;
				// A blank or whitespace-only Recordparentid becomes 1, since RTrim reduces "  " to
				// "". Otherwise the text is parsed, so "42" gives 42. Either way the value is
				// flagged non-null.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9item.gxTpr_Recordparentid)) )
				{
					A18SSDRecordParentId = 1;
					n18SSDRecordParentId = false;
				}
				else
				{
					A18SSDRecordParentId = (long)(NumberUtil.Val( AV9item.gxTpr_Recordparentid, "."));
					n18SSDRecordParentId = false;
				}
				// Numeric text fields are parsed with "." as the decimal point and then cast to
				// long, which drops any fraction: "12.75" is stored as 12.
				A17SSotSucursalId = (long)(NumberUtil.Val( AV9item.gxTpr_Otsucursalid, "."));
				// The record id key keeps the raw Recordparentid text. A18SSDRecordParentId holds
				// the numeric form, with the blank-to-1 rule applied.
				A16SSotRecordId = AV9item.gxTpr_Recordparentid;
				A278SSDotNumero = AV9item.gxTpr_Otnumero;
				// Date text is converted through the context's local settings using date format
				// code 2.
				A279SSDotProcesoFechaEnvio = context.localUtil.CToD( AV9item.gxTpr_Otprocesofechaenvio, 2);
				n279SSDotProcesoFechaEnvio = false;
				A280SSDotEmpresaId = (long)(NumberUtil.Val( AV9item.gxTpr_Otempresaid, "."));
				n280SSDotEmpresaId = false;
				A281SSDotEmpresa = AV9item.gxTpr_Otempresa;
				n281SSDotEmpresa = false;
				A282SSDotSucursal = AV9item.gxTpr_Otsucursal;
				n282SSDotSucursal = false;
				A283SSDvtaTipoDocumento = AV9item.gxTpr_Vtatipodocumento;
				n283SSDvtaTipoDocumento = false;
				A284SSDvtaNumeroDocumento = (long)(NumberUtil.Val( AV9item.gxTpr_Vtanumerodocumento, "."));
				n284SSDvtaNumeroDocumento = false;
				A285SSDotFechaFacturacion = context.localUtil.CToD( AV9item.gxTpr_Otfechafacturacion, 2);
				n285SSDotFechaFacturacion = false;
				A289SSDCodigo_Producto = AV9item.gxTpr_Codigo_producto;
				n289SSDCodigo_Producto = false;
				A290SSDDescripcion_Producto = AV9item.gxTpr_Descripcion_producto;
				n290SSDDescripcion_Producto = false;
				// Quantity, unit price, discount and net sale all become whole numbers through the
				// same parse-and-cast step.
				A291SSDCantidad = (long)(NumberUtil.Val( AV9item.gxTpr_Cantidad, "."));
				n291SSDCantidad = false;
				A292SSDTipo_de_producto = AV9item.gxTpr_Tipo;
				n292SSDTipo_de_producto = false;
				A293SSDPrecio_unitario = (long)(NumberUtil.Val( AV9item.gxTpr_Precio, "."));
				n293SSDPrecio_unitario = false;
				A294SSDDescuento = (long)(NumberUtil.Val( AV9item.gxTpr_Descuento, "."));
				n294SSDDescuento = false;
				A295SSDProveedor = AV9item.gxTpr_Proveedor;
				n295SSDProveedor = false;
				A296SSDVenta_Neta = (long)(NumberUtil.Val( AV9item.gxTpr_Venta, "."));
				n296SSDVenta_Neta = false;
				A297SSDotMecanicoId = (long)(NumberUtil.Val( AV9item.gxTpr_Otmecanicoid, "."));
				n297SSDotMecanicoId = false;
				A298SSDotMecanicoPaterno = AV9item.gxTpr_Otmecanicopaterno;
				n298SSDotMecanicoPaterno = false;
				A299SSDotMecanicoMaterno = AV9item.gxTpr_Otmecanicomaterno;
				n299SSDotMecanicoMaterno = false;
				A300SSDotMecanicoNombres = AV9item.gxTpr_Otmecaniconombres;
				n300SSDotMecanicoNombres = false;
				// Homologado is set to 0 for every loaded row, on insert and on update alike.
				A981SSDot_Homologado = 0;
				n981SSDot_Homologado = false;
				// The load date and time come from Gx_date and Gx_time, which initialize sets
				// once, so every row written in one call carries the same stamp.
				A1177SSDotCargaFecha = Gx_date;
				n1177SSDotCargaFecha = false;
				A1178SSDotCargaHora = Gx_time;
				n1178SSDotCargaHora = false;
				// Insert cursor 0 takes the five key values first, then each nullable column as a
				// pair of null flag and value. Every flag was set false above, so all columns are
				// written as values, not nulls.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n981SSDot_Homologado, A981SSDot_Homologado, n18SSDRecordParentId, A18SSDRecordParentId, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora});
				pr_default.close(0);
				// Marks the cached "JsonServiceSalesDetail" data as changed after each insert
				// attempt, whether or not the insert succeeded.
				dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail") ;
				// Status 1 from the insert cursor is treated as a failed insert: the error code
				// and the GXM_noupdate message are set, and the existing row may then be
				// reprocessed.
				if ( (pr_default.getStatus(0) == 1) )
				{
					// For this item Gx_err stays 1 even if the update below succeeds, because
					// nothing on that path resets it.
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					// The existing row is rewritten only when the caller passed 1 as the reprocess
					// flag. With any other value the item stays failed and the loop moves on.
					if ( AV14Reprocesa == 1 )
					{
						/* Using cursor P000N3 */
						pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
						// Select cursor 1 looks up rows by the five key values of the failed
						// insert. Status 101 means no more rows, so with no match the body is
						// skipped and nothing is updated.
						while ( (pr_default.getStatus(1) != 101) )
						{
							// The fetched row arrives in element 0 of the P000N3 arrays and is
							// copied into the row buffer. The key fields therefore hold the stored
							// values that cursor 2 uses to locate the row.
							A1tbCountry = P000N3_A1tbCountry[0];
							A2VELRANEXGrupoID = P000N3_A2VELRANEXGrupoID[0];
							A17SSotSucursalId = P000N3_A17SSotSucursalId[0];
							A16SSotRecordId = P000N3_A16SSotRecordId[0];
							A278SSDotNumero = P000N3_A278SSDotNumero[0];
							A18SSDRecordParentId = P000N3_A18SSDRecordParentId[0];
							n18SSDRecordParentId = P000N3_n18SSDRecordParentId[0];
							A279SSDotProcesoFechaEnvio = P000N3_A279SSDotProcesoFechaEnvio[0];
							n279SSDotProcesoFechaEnvio = P000N3_n279SSDotProcesoFechaEnvio[0];
							A280SSDotEmpresaId = P000N3_A280SSDotEmpresaId[0];
							n280SSDotEmpresaId = P000N3_n280SSDotEmpresaId[0];
							A281SSDotEmpresa = P000N3_A281SSDotEmpresa[0];
							n281SSDotEmpresa = P000N3_n281SSDotEmpresa[0];
							A282SSDotSucursal = P000N3_A282SSDotSucursal[0];
							n282SSDotSucursal = P000N3_n282SSDotSucursal[0];
							A283SSDvtaTipoDocumento = P000N3_A283SSDvtaTipoDocumento[0];
							n283SSDvtaTipoDocumento = P000N3_n283SSDvtaTipoDocumento[0];
							A284SSDvtaNumeroDocumento = P000N3_A284SSDvtaNumeroDocumento[0];
							n284SSDvtaNumeroDocumento = P000N3_n284SSDvtaNumeroDocumento[0];
							A285SSDotFechaFacturacion = P000N3_A285SSDotFechaFacturacion[0];
							n285SSDotFechaFacturacion = P000N3_n285SSDotFechaFacturacion[0];
							A289SSDCodigo_Producto = P000N3_A289SSDCodigo_Producto[0];
							n289SSDCodigo_Producto = P000N3_n289SSDCodigo_Producto[0];
							A290SSDDescripcion_Producto = P000N3_A290SSDDescripcion_Producto[0];
							n290SSDDescripcion_Producto = P000N3_n290SSDDescripcion_Producto[0];
							A291SSDCantidad = P000N3_A291SSDCantidad[0];
							n291SSDCantidad = P000N3_n291SSDCantidad[0];
							A292SSDTipo_de_producto = P000N3_A292SSDTipo_de_producto[0];
							n292SSDTipo_de_producto = P000N3_n292SSDTipo_de_producto[0];
							A293SSDPrecio_unitario = P000N3_A293SSDPrecio_unitario[0];
							n293SSDPrecio_unitario = P000N3_n293SSDPrecio_unitario[0];
							A294SSDDescuento = P000N3_A294SSDDescuento[0];
							n294SSDDescuento = P000N3_n294SSDDescuento[0];
							A295SSDProveedor = P000N3_A295SSDProveedor[0];
							n295SSDProveedor = P000N3_n295SSDProveedor[0];
							A296SSDVenta_Neta = P000N3_A296SSDVenta_Neta[0];
							n296SSDVenta_Neta = P000N3_n296SSDVenta_Neta[0];
							A297SSDotMecanicoId = P000N3_A297SSDotMecanicoId[0];
							n297SSDotMecanicoId = P000N3_n297SSDotMecanicoId[0];
							A298SSDotMecanicoPaterno = P000N3_A298SSDotMecanicoPaterno[0];
							n298SSDotMecanicoPaterno = P000N3_n298SSDotMecanicoPaterno[0];
							A299SSDotMecanicoMaterno = P000N3_A299SSDotMecanicoMaterno[0];
							n299SSDotMecanicoMaterno = P000N3_n299SSDotMecanicoMaterno[0];
							A300SSDotMecanicoNombres = P000N3_A300SSDotMecanicoNombres[0];
							n300SSDotMecanicoNombres = P000N3_n300SSDotMecanicoNombres[0];
							A981SSDot_Homologado = P000N3_A981SSDot_Homologado[0];
							n981SSDot_Homologado = P000N3_n981SSDot_Homologado[0];
							A1177SSDotCargaFecha = P000N3_A1177SSDotCargaFecha[0];
							n1177SSDotCargaFecha = P000N3_n1177SSDotCargaFecha[0];
							A1178SSDotCargaHora = P000N3_A1178SSDotCargaHora[0];
							n1178SSDotCargaHora = P000N3_n1178SSDotCargaHora[0];
							// The fetched non-key columns are then overwritten with the item's
							// values, using the same conversions as the insert path, so the update
							// writes what the insert would have written.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9item.gxTpr_Recordparentid)) )
							{
								A18SSDRecordParentId = 1;
								n18SSDRecordParentId = false;
							}
							else
							{
								A18SSDRecordParentId = (long)(NumberUtil.Val( AV9item.gxTpr_Recordparentid, "."));
								n18SSDRecordParentId = false;
							}
							A279SSDotProcesoFechaEnvio = context.localUtil.CToD( AV9item.gxTpr_Otprocesofechaenvio, 2);
							n279SSDotProcesoFechaEnvio = false;
							A280SSDotEmpresaId = (long)(NumberUtil.Val( AV9item.gxTpr_Otempresaid, "."));
							n280SSDotEmpresaId = false;
							A281SSDotEmpresa = AV9item.gxTpr_Otempresa;
							n281SSDotEmpresa = false;
							A282SSDotSucursal = AV9item.gxTpr_Otsucursal;
							n282SSDotSucursal = false;
							A283SSDvtaTipoDocumento = AV9item.gxTpr_Vtatipodocumento;
							n283SSDvtaTipoDocumento = false;
							A284SSDvtaNumeroDocumento = (long)(NumberUtil.Val( AV9item.gxTpr_Vtanumerodocumento, "."));
							n284SSDvtaNumeroDocumento = false;
							A285SSDotFechaFacturacion = context.localUtil.CToD( AV9item.gxTpr_Otfechafacturacion, 2);
							n285SSDotFechaFacturacion = false;
							A289SSDCodigo_Producto = AV9item.gxTpr_Codigo_producto;
							n289SSDCodigo_Producto = false;
							A290SSDDescripcion_Producto = AV9item.gxTpr_Descripcion_producto;
							n290SSDDescripcion_Producto = false;
							A291SSDCantidad = (long)(NumberUtil.Val( AV9item.gxTpr_Cantidad, "."));
							n291SSDCantidad = false;
							A292SSDTipo_de_producto = AV9item.gxTpr_Tipo;
							n292SSDTipo_de_producto = false;
							A293SSDPrecio_unitario = (long)(NumberUtil.Val( AV9item.gxTpr_Precio, "."));
							n293SSDPrecio_unitario = false;
							A294SSDDescuento = (long)(NumberUtil.Val( AV9item.gxTpr_Descuento, "."));
							n294SSDDescuento = false;
							A295SSDProveedor = AV9item.gxTpr_Proveedor;
							n295SSDProveedor = false;
							A296SSDVenta_Neta = (long)(NumberUtil.Val( AV9item.gxTpr_Venta, "."));
							n296SSDVenta_Neta = false;
							A297SSDotMecanicoId = (long)(NumberUtil.Val( AV9item.gxTpr_Otmecanicoid, "."));
							n297SSDotMecanicoId = false;
							A298SSDotMecanicoPaterno = AV9item.gxTpr_Otmecanicopaterno;
							n298SSDotMecanicoPaterno = false;
							A299SSDotMecanicoMaterno = AV9item.gxTpr_Otmecanicomaterno;
							n299SSDotMecanicoMaterno = false;
							A300SSDotMecanicoNombres = AV9item.gxTpr_Otmecaniconombres;
							n300SSDotMecanicoNombres = false;
							A981SSDot_Homologado = 0;
							n981SSDot_Homologado = false;
							A1177SSDotCargaFecha = Gx_date;
							n1177SSDotCargaFecha = false;
							A1178SSDotCargaHora = Gx_time;
							n1178SSDotCargaHora = false;
							// Update cursor 2 takes the null-flag and value pairs first and the
							// five key values last, the reverse of the insert's parameter order.
							// Changing either list means changing the matching cursor definition.
							pr_default.execute(2, new Object[] {n18SSDRecordParentId, A18SSDRecordParentId, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n981SSDot_Homologado, A981SSDot_Homologado, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora, A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero});
							pr_default.close(2);
							// Marks the cache as changed after the update. The break that follows
							// ends the loop after the first fetched row, so at most one row is
							// updated per item.
							dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail") ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// Cursor 1 is closed whether its loop ended by the break or by status 101.
						pr_default.close(1);
					}
				}
				else
				{
					// A successful insert clears the error code and message, so a later success
					// hides an earlier item's failure.
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Advances to the next item; reached after the insert path and the update path
				// alike.
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			// Commit and teardown happen once, after all items. If an exception escapes mid-loop,
			// cleanup is not reached from here.
			cleanup();
		}

		/// <summary>
		/// Commits the data stores under this procedure's name and closes connections only for a
		/// standalone instance, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pintegration_service_sales_detail_pritazo", pr_default);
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
		/// Resets the row buffer to empty strings and DateTime.MinValue and gives each P000N3
		/// output array one element to receive a fetched row. It then builds the provider with
		/// three cursor slots.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new Sdttns_Integration_Service_Sales_Detail(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A16SSotRecordId = "";
			A278SSDotNumero = "";
			A279SSDotProcesoFechaEnvio = DateTime.MinValue;
			A281SSDotEmpresa = "";
			A282SSDotSucursal = "";
			A283SSDvtaTipoDocumento = "";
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
			scmdbuf = "";
			P000N3_A1tbCountry = new String[] {""} ;
			P000N3_A2VELRANEXGrupoID = new String[] {""} ;
			P000N3_A17SSotSucursalId = new long[1] ;
			P000N3_A16SSotRecordId = new String[] {""} ;
			P000N3_A278SSDotNumero = new String[] {""} ;
			P000N3_A18SSDRecordParentId = new long[1] ;
			P000N3_n18SSDRecordParentId = new bool[] {false} ;
			P000N3_A279SSDotProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			P000N3_n279SSDotProcesoFechaEnvio = new bool[] {false} ;
			P000N3_A280SSDotEmpresaId = new long[1] ;
			P000N3_n280SSDotEmpresaId = new bool[] {false} ;
			P000N3_A281SSDotEmpresa = new String[] {""} ;
			P000N3_n281SSDotEmpresa = new bool[] {false} ;
			P000N3_A282SSDotSucursal = new String[] {""} ;
			P000N3_n282SSDotSucursal = new bool[] {false} ;
			P000N3_A283SSDvtaTipoDocumento = new String[] {""} ;
			P000N3_n283SSDvtaTipoDocumento = new bool[] {false} ;
			P000N3_A284SSDvtaNumeroDocumento = new long[1] ;
			P000N3_n284SSDvtaNumeroDocumento = new bool[] {false} ;
			P000N3_A285SSDotFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
			P000N3_n285SSDotFechaFacturacion = new bool[] {false} ;
			P000N3_A289SSDCodigo_Producto = new String[] {""} ;
			P000N3_n289SSDCodigo_Producto = new bool[] {false} ;
			P000N3_A290SSDDescripcion_Producto = new String[] {""} ;
			P000N3_n290SSDDescripcion_Producto = new bool[] {false} ;
			P000N3_A291SSDCantidad = new long[1] ;
			P000N3_n291SSDCantidad = new bool[] {false} ;
			P000N3_A292SSDTipo_de_producto = new String[] {""} ;
			P000N3_n292SSDTipo_de_producto = new bool[] {false} ;
			P000N3_A293SSDPrecio_unitario = new long[1] ;
			P000N3_n293SSDPrecio_unitario = new bool[] {false} ;
			P000N3_A294SSDDescuento = new long[1] ;
			P000N3_n294SSDDescuento = new bool[] {false} ;
			P000N3_A295SSDProveedor = new String[] {""} ;
			P000N3_n295SSDProveedor = new bool[] {false} ;
			P000N3_A296SSDVenta_Neta = new long[1] ;
			P000N3_n296SSDVenta_Neta = new bool[] {false} ;
			P000N3_A297SSDotMecanicoId = new long[1] ;
			P000N3_n297SSDotMecanicoId = new bool[] {false} ;
			P000N3_A298SSDotMecanicoPaterno = new String[] {""} ;
			P000N3_n298SSDotMecanicoPaterno = new bool[] {false} ;
			P000N3_A299SSDotMecanicoMaterno = new String[] {""} ;
			P000N3_n299SSDotMecanicoMaterno = new bool[] {false} ;
			P000N3_A300SSDotMecanicoNombres = new String[] {""} ;
			P000N3_n300SSDotMecanicoNombres = new bool[] {false} ;
			P000N3_A981SSDot_Homologado = new short[1] ;
			P000N3_n981SSDot_Homologado = new bool[] {false} ;
			P000N3_A1177SSDotCargaFecha = new DateTime[] {DateTime.MinValue} ;
			P000N3_n1177SSDotCargaFecha = new bool[] {false} ;
			P000N3_A1178SSDotCargaHora = new String[] {""} ;
			P000N3_n1178SSDotCargaHora = new bool[] {false} ;
			// The middle slot binds the P000N3 arrays to cursor 1 as its output buffers,
			// positionally, in the order of its selected columns. Cursors 0 and 2 return no
			// columns, so their slots are empty.
			pr_default = new DataStoreProvider(context, new pintegration_service_sales_detail_pritazo__default(),
				new Object[][ ]{
					new Object[ ] {
               }
               , new Object[] {
               P000N3_A1tbCountry, P000N3_A2VELRANEXGrupoID, P000N3_A17SSotSucursalId, P000N3_A16SSotRecordId, P000N3_A278SSDotNumero, P000N3_A18SSDRecordParentId, P000N3_n18SSDRecordParentId, P000N3_A279SSDotProcesoFechaEnvio, P000N3_n279SSDotProcesoFechaEnvio, P000N3_A280SSDotEmpresaId,
               P000N3_n280SSDotEmpresaId, P000N3_A281SSDotEmpresa, P000N3_n281SSDotEmpresa, P000N3_A282SSDotSucursal, P000N3_n282SSDotSucursal, P000N3_A283SSDvtaTipoDocumento, P000N3_n283SSDvtaTipoDocumento, P000N3_A284SSDvtaNumeroDocumento, P000N3_n284SSDvtaNumeroDocumento, P000N3_A285SSDotFechaFacturacion,
               P000N3_n285SSDotFechaFacturacion, P000N3_A289SSDCodigo_Producto, P000N3_n289SSDCodigo_Producto, P000N3_A290SSDDescripcion_Producto, P000N3_n290SSDDescripcion_Producto, P000N3_A291SSDCantidad, P000N3_n291SSDCantidad, P000N3_A292SSDTipo_de_producto, P000N3_n292SSDTipo_de_producto, P000N3_A293SSDPrecio_unitario,
               P000N3_n293SSDPrecio_unitario, P000N3_A294SSDDescuento, P000N3_n294SSDDescuento, P000N3_A295SSDProveedor, P000N3_n295SSDProveedor, P000N3_A296SSDVenta_Neta, P000N3_n296SSDVenta_Neta, P000N3_A297SSDotMecanicoId, P000N3_n297SSDotMecanicoId, P000N3_A298SSDotMecanicoPaterno,
               P000N3_n298SSDotMecanicoPaterno, P000N3_A299SSDotMecanicoMaterno, P000N3_n299SSDotMecanicoMaterno, P000N3_A300SSDotMecanicoNombres, P000N3_n300SSDotMecanicoNombres, P000N3_A981SSDot_Homologado, P000N3_n981SSDot_Homologado, P000N3_A1177SSDotCargaFecha, P000N3_n1177SSDotCargaFecha, P000N3_A1178SSDotCargaHora,
               P000N3_n1178SSDotCargaHora
               }
               , new Object[] {
               }
				}
			);
         // The date and time are read here, after the buffers are cleared, and stay fixed for the
         // whole call.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
			// Starts the call with no error set; executePrivate then changes it for each item.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Reprocess flag from the caller; only the value 1 enables updating a row whose insert
		/// failed.
		/// </summary>
		protected short AV14Reprocesa ;
		protected short A981SSDot_Homologado ;
		/// <summary>
		/// 1-based position in the item collection during executePrivate.
		/// </summary>
		protected int AV17GXV1 ;
		protected int GX_INS49 ;
		/// <summary>
		/// Row buffer fields, filled for each item and passed to the cursors, either from the item
		/// or from the fetched row.
		/// </summary>
		protected long A18SSDRecordParentId ;
		protected long A17SSotSucursalId ;
		protected long A280SSDotEmpresaId ;
		protected long A284SSDvtaNumeroDocumento ;
		protected long A291SSDCantidad ;
		protected long A293SSDPrecio_unitario ;
		protected long A294SSDDescuento ;
		protected long A296SSDVenta_Neta ;
		protected long A297SSDotMecanicoId ;
		/// <summary>
		/// Call arguments, copied in by execute and executeSubmit before initialize runs.
		/// </summary>
		protected String AV12tbcountry ;
		protected String AV11VELRANEXGrupoID ;
		protected String A1tbCountry ;
		protected String A2VELRANEXGrupoID ;
		protected String A16SSotRecordId ;
		protected String A278SSDotNumero ;
		protected String A1178SSDotCargaHora ;
		protected String Gx_time ;
		/// <summary>
		/// Message text for the current item: GXM_noupdate after a failed insert, empty after a
		/// successful one.
		/// </summary>
		protected String Gx_emsg ;
		protected String scmdbuf ;
		protected DateTime A279SSDotProcesoFechaEnvio ;
		protected DateTime A285SSDotFechaFacturacion ;
		protected DateTime A1177SSDotCargaFecha ;
		protected DateTime Gx_date ;
		/// <summary>
		/// Null flags paired with the buffer fields: false writes the paired value, true writes
		/// null. Every write path here sets them false, while the select loads them from the stored
		/// row.
		/// </summary>
		protected bool n18SSDRecordParentId ;
		protected bool n279SSDotProcesoFechaEnvio ;
		protected bool n280SSDotEmpresaId ;
		protected bool n281SSDotEmpresa ;
		protected bool n282SSDotSucursal ;
		protected bool n283SSDvtaTipoDocumento ;
		protected bool n284SSDvtaNumeroDocumento ;
		protected bool n285SSDotFechaFacturacion ;
		protected bool n289SSDCodigo_Producto ;
		protected bool n290SSDDescripcion_Producto ;
		protected bool n291SSDCantidad ;
		protected bool n292SSDTipo_de_producto ;
		protected bool n293SSDPrecio_unitario ;
		protected bool n294SSDDescuento ;
		protected bool n295SSDProveedor ;
		protected bool n296SSDVenta_Neta ;
		protected bool n297SSDotMecanicoId ;
		protected bool n298SSDotMecanicoPaterno ;
		protected bool n299SSDotMecanicoMaterno ;
		protected bool n300SSDotMecanicoNombres ;
		protected bool n981SSDot_Homologado ;
		protected bool n1177SSDotCargaFecha ;
		protected bool n1178SSDotCargaHora ;
		protected String A281SSDotEmpresa ;
		protected String A282SSDotSucursal ;
		protected String A283SSDvtaTipoDocumento ;
		protected String A289SSDCodigo_Producto ;
		protected String A290SSDDescripcion_Producto ;
		protected String A292SSDTipo_de_producto ;
		protected String A295SSDProveedor ;
		protected String A298SSDotMecanicoPaterno ;
		protected String A299SSDotMecanicoMaterno ;
		protected String A300SSDotMecanicoNombres ;
		protected IGxDataStore dsReportStore ;
		protected IGxDataStore dsAzure ;
		protected IGxDataStore dsActa ;
		protected IGxDataStore dsGAM ;
		protected IGxDataStore dsDefault ;
		protected String aP0_tbcountry ;
		protected String aP1_VELRANEXGrupoID ;
		protected GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> aP2_tns_Integration_Service_Sales_Detail ;
		protected short aP3_Reprocesa ;
		/// <summary>
		/// Provider for the cursors used by executePrivate, created in initialize with three slots
		/// indexed 0, 1 and 2.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output arrays that receive the row fetched by cursor 1, each value next to
		/// its null flag.
		/// </summary>
		protected String[] P000N3_A1tbCountry ;
		protected String[] P000N3_A2VELRANEXGrupoID ;
		protected long[] P000N3_A17SSotSucursalId ;
		protected String[] P000N3_A16SSotRecordId ;
		protected String[] P000N3_A278SSDotNumero ;
		protected long[] P000N3_A18SSDRecordParentId ;
		protected bool[] P000N3_n18SSDRecordParentId ;
		protected DateTime[] P000N3_A279SSDotProcesoFechaEnvio ;
		protected bool[] P000N3_n279SSDotProcesoFechaEnvio ;
		protected long[] P000N3_A280SSDotEmpresaId ;
		protected bool[] P000N3_n280SSDotEmpresaId ;
		protected String[] P000N3_A281SSDotEmpresa ;
		protected bool[] P000N3_n281SSDotEmpresa ;
		protected String[] P000N3_A282SSDotSucursal ;
		protected bool[] P000N3_n282SSDotSucursal ;
		protected String[] P000N3_A283SSDvtaTipoDocumento ;
		protected bool[] P000N3_n283SSDvtaTipoDocumento ;
		protected long[] P000N3_A284SSDvtaNumeroDocumento ;
		protected bool[] P000N3_n284SSDvtaNumeroDocumento ;
		protected DateTime[] P000N3_A285SSDotFechaFacturacion ;
		protected bool[] P000N3_n285SSDotFechaFacturacion ;
		protected String[] P000N3_A289SSDCodigo_Producto ;
		protected bool[] P000N3_n289SSDCodigo_Producto ;
		protected String[] P000N3_A290SSDDescripcion_Producto ;
		protected bool[] P000N3_n290SSDDescripcion_Producto ;
		protected long[] P000N3_A291SSDCantidad ;
		protected bool[] P000N3_n291SSDCantidad ;
		protected String[] P000N3_A292SSDTipo_de_producto ;
		protected bool[] P000N3_n292SSDTipo_de_producto ;
		protected long[] P000N3_A293SSDPrecio_unitario ;
		protected bool[] P000N3_n293SSDPrecio_unitario ;
		protected long[] P000N3_A294SSDDescuento ;
		protected bool[] P000N3_n294SSDDescuento ;
		protected String[] P000N3_A295SSDProveedor ;
		protected bool[] P000N3_n295SSDProveedor ;
		protected long[] P000N3_A296SSDVenta_Neta ;
		protected bool[] P000N3_n296SSDVenta_Neta ;
		protected long[] P000N3_A297SSDotMecanicoId ;
		protected bool[] P000N3_n297SSDotMecanicoId ;
		protected String[] P000N3_A298SSDotMecanicoPaterno ;
		protected bool[] P000N3_n298SSDotMecanicoPaterno ;
		protected String[] P000N3_A299SSDotMecanicoMaterno ;
		protected bool[] P000N3_n299SSDotMecanicoMaterno ;
		protected String[] P000N3_A300SSDotMecanicoNombres ;
		protected bool[] P000N3_n300SSDotMecanicoNombres ;
		protected short[] P000N3_A981SSDot_Homologado ;
		protected bool[] P000N3_n981SSDot_Homologado ;
		protected DateTime[] P000N3_A1177SSDotCargaFecha ;
		protected bool[] P000N3_n1177SSDotCargaFecha ;
		protected String[] P000N3_A1178SSDotCargaHora ;
		protected bool[] P000N3_n1178SSDotCargaHora ;
		/// <summary>
		/// Items to load; this procedure reads them but does not change them. AV9item holds the
		/// current one during the loop.
		/// </summary>
		protected GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> AV13tns_Integration_Service_Sales_Detail ;
		protected Sdttns_Integration_Service_Sales_Detail AV9item ;
	}

}
