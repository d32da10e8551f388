/*
 * Inserts one row into the JsonServiceSalesDetail table for each data item of a SIGA service sales
 * detail object, and stamps every row with the caller's country and group id and the load date and
 * time. execute, executeUdp and executeSubmit copy their inputs into fields, run initialize and
 * then executePrivate. executePrivate walks the Data collection and maps each item's properties
 * into A-prefixed row fields and their n-prefixed null flags. It then runs the single insert
 * cursor, which the __default helper defines, through pr_default. After the loop, cleanup commits
 * the data stores and closes connections only when the procedure runs as main.
 */
using System;
using System.Data.Common;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object. Its fields carry the inputs, the row being built and the result code
	/// between the entry points and executePrivate, so one instance handles one run.
	/// </summary>
	public class pintegration_service_sales_detail_siga : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and it
		/// sets IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public pintegration_service_sales_detail_siga( )
		{
			context = new GxContext( ) ;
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
		/// Constructor for calls from another program. It reuses the caller's context and leaves
		/// IsMain false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pintegration_service_sales_detail_siga( IGxContext context )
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
		/// Synchronous entry point. All three arguments are ref and are reassigned from the fields
		/// after the run. executePrivate only reads the sales detail object, so the caller gets
		/// back the references it passed in.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Service_Sales_Detail aP2_SIGA_Service_Sales_Detail )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV13SIGA_Service_Sales_Detail = aP2_SIGA_Service_Sales_Detail;
			// initialize must run before executePrivate. It creates pr_default with the insert
			// cursor and captures the load date and time that every row uses.
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_SIGA_Service_Sales_Detail=this.AV13SIGA_Service_Sales_Detail;
		}

		/// <summary>
		/// Variant that takes the two strings by ref and returns the sales detail field after the
		/// same initialize and executePrivate sequence.
		/// </summary>
		public SdtSIGA_Service_Sales_Detail executeUdp( ref string aP0_tbcountry ,
                                                      ref string aP1_VELRANEXGrupoID )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV13SIGA_Service_Sales_Detail = aP2_SIGA_Service_Sales_Detail;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_SIGA_Service_Sales_Detail=this.AV13SIGA_Service_Sales_Detail;
			return AV13SIGA_Service_Sales_Detail ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit. The inputs are copied onto that
		/// instance, and its context takes the submit configuration from this one before initialize
		/// runs on it.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Service_Sales_Detail aP2_SIGA_Service_Sales_Detail )
		{
			pintegration_service_sales_detail_siga objpintegration_service_sales_detail_siga;
			objpintegration_service_sales_detail_siga = new pintegration_service_sales_detail_siga();
			objpintegration_service_sales_detail_siga.AV12tbcountry = aP0_tbcountry;
			objpintegration_service_sales_detail_siga.AV11VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_detail_siga.AV13SIGA_Service_Sales_Detail = aP2_SIGA_Service_Sales_Detail;
			objpintegration_service_sales_detail_siga.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_detail_siga.initialize();
			Submit( new Action<Object>(executePrivateCatch),objpintegration_service_sales_detail_siga);
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV11VELRANEXGrupoID;
			aP2_SIGA_Service_Sales_Detail=this.AV13SIGA_Service_Sales_Detail;
		}

		/// <summary>
		/// Work item for Submit. It casts the state object back to the procedure, and on any
		/// exception it logs the exception to the event log under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_service_sales_detail_siga)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Builds and inserts one row per data item. The row fields are reused from one iteration
		/// to the next, so each value the cursor sends is reassigned here before each insert.
		/// </summary>
		private void executePrivate( )
		{
			AV9item = new SdtSIGA_Service_Sales_Detail_DataItem(context);
			// GeneXus collections are indexed from 1, so AV17GXV1 runs from 1 to Count. With an
			// empty Data collection no insert runs, and cleanup still commits.
			AV17GXV1 = 1;
			while ( AV17GXV1 <= AV13SIGA_Service_Sales_Detail.gxTpr_Data.Count )
			{
				AV9item = ((SdtSIGA_Service_Sales_Detail_DataItem)AV13SIGA_Service_Sales_Detail.gxTpr_Data.Item(AV17GXV1));
				// Country and group id are the same for every row. Together with the branch id and
				// the record id they are the first four insert parameters, and these four are
				// never sent as NULL.
				A1tbCountry = AV12tbcountry;
				A2VELRANEXGrupoID = AV11VELRANEXGrupoID;
				// Removes every ",0" from the record id text, so "12345,0" becomes "12345". The
				// result is bound as the NChar(30) record id.
				A16SSotRecordId = StringUtil.StringReplace( AV9item.gxTpr_Ssdrecordid, ",0", "");
				// An empty or all-blank parent id is stored as 1. Any other value goes through
				// NumberUtil.Val with "." as the separator and is then cast to long, which drops
				// the fraction: "42.9" becomes 42.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9item.gxTpr_Ssdrecordparentid)) )
				{
					A18SSDRecordParentId = 1;
					// Every n-flag in this loop is set to false, so each nullable parameter is
					// sent as a value, not as NULL.
					n18SSDRecordParentId = false;
				}
				else
				{
					A18SSDRecordParentId = (long)(NumberUtil.Val( AV9item.gxTpr_Ssdrecordparentid, "."));
					n18SSDRecordParentId = false;
				}
				A17SSotSucursalId = AV9item.gxTpr_Ssdotsucursalid;
				// The order number is formatted by StringUtil.Str with length 10 and no decimals,
				// to match the NChar(10) SSDotNumero parameter.
				A278SSDotNumero = StringUtil.Str( (decimal)(AV9item.gxTpr_Ssdotnumero), 10, 0);
				// The send date arrives as a datetime. TToC turns it into text, and that text goes
				// to pconvertirfecha with the "DD-MM-YY" format and the "I" option. The GXt_char
				// temporaries exist because pconvertirfecha takes every argument by ref.
				GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Ssdotprocesofechaenvio, 8, 5, 0, 3, "/", ":", " ");
				GXt_char2 = "DD-MM-YY";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute( ref  AV14fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				// AV14fecha is passed by ref to both conversions, so each result is copied into
				// its row field before the next call reuses it.
				A279SSDotProcesoFechaEnvio = AV14fecha;
				n279SSDotProcesoFechaEnvio = false;
				A280SSDotEmpresaId = AV9item.gxTpr_Ssdotempresaid;
				n280SSDotEmpresaId = false;
				A281SSDotEmpresa = AV9item.gxTpr_Ssdotempresa;
				n281SSDotEmpresa = false;
				A282SSDotSucursal = AV9item.gxTpr_Ssdotsucursal;
				n282SSDotSucursal = false;
				A283SSDvtaTipoDocumento = AV9item.gxTpr_Ssdvtatipodocumento;
				n283SSDvtaTipoDocumento = false;
				A284SSDvtaNumeroDocumento = AV9item.gxTpr_Ssdvtanumerodocumento;
				n284SSDvtaNumeroDocumento = false;
				// Same conversion for the invoicing date. The three temporaries swap roles here,
				// but each is reassigned before the call.
				GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Ssdotfechafacturacion, 8, 5, 0, 3, "/", ":", " ");
				GXt_char2 = "DD-MM-YY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV14fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				A285SSDotFechaFacturacion = AV14fecha;
				n285SSDotFechaFacturacion = false;
				A286SSDMarca = AV9item.gxTpr_Ssdmarca;
				n286SSDMarca = false;
				A287SSDModelo = AV9item.gxTpr_Ssdmodelo;
				n287SSDModelo = false;
				A288SSDVersion = AV9item.gxTpr_Ssdversion;
				n288SSDVersion = false;
				A289SSDCodigo_Producto = AV9item.gxTpr_Ssdcodigo_producto;
				n289SSDCodigo_Producto = false;
				A290SSDDescripcion_Producto = AV9item.gxTpr_Ssddescripcion_producto;
				n290SSDDescripcion_Producto = false;
				A291SSDCantidad = AV9item.gxTpr_Ssdcantidad;
				n291SSDCantidad = false;
				A292SSDTipo_de_producto = AV9item.gxTpr_Ssdtipo_de_producto;
				n292SSDTipo_de_producto = false;
				A293SSDPrecio_unitario = AV9item.gxTpr_Ssdprecio_unitario;
				n293SSDPrecio_unitario = false;
				A294SSDDescuento = AV9item.gxTpr_Ssddescuento;
				n294SSDDescuento = false;
				A295SSDProveedor = AV9item.gxTpr_Ssdproveedor;
				n295SSDProveedor = false;
				A296SSDVenta_Neta = AV9item.gxTpr_Ssdventa_neta;
				n296SSDVenta_Neta = false;
				A297SSDotMecanicoId = AV9item.gxTpr_Ssdotmecanicoid;
				n297SSDotMecanicoId = false;
				A298SSDotMecanicoPaterno = AV9item.gxTpr_Ssdotmecanicopaterno;
				n298SSDotMecanicoPaterno = false;
				A299SSDotMecanicoMaterno = AV9item.gxTpr_Ssdotmecanicomaterno;
				n299SSDotMecanicoMaterno = false;
				A300SSDotMecanicoNombres = AV9item.gxTpr_Ssdotmecaniconombres;
				n300SSDotMecanicoNombres = false;
				A301SSDServicioReferencia = AV9item.gxTpr_Ssdservicioreferencia;
				n301SSDServicioReferencia = false;
				A302SSDTipoServicio = AV9item.gxTpr_Ssdtiposervicio;
				n302SSDTipoServicio = false;
				// Every row is inserted with the homologated value 0. All rows also get the date
				// and time read once in initialize, so every row from one run carries the same
				// load timestamp.
				A981SSDot_Homologado = 0;
				n981SSDot_Homologado = false;
				A1177SSDotCargaFecha = Gx_date;
				n1177SSDotCargaFecha = false;
				A1178SSDotCargaHora = Gx_time;
				n1178SSDotCargaHora = false;
				/* Using cursor P006L2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, A278SSDotNumero, n279SSDotProcesoFechaEnvio, A279SSDotProcesoFechaEnvio, n280SSDotEmpresaId, A280SSDotEmpresaId, n281SSDotEmpresa, A281SSDotEmpresa, n282SSDotSucursal, A282SSDotSucursal, n283SSDvtaTipoDocumento, A283SSDvtaTipoDocumento, n284SSDvtaNumeroDocumento, A284SSDvtaNumeroDocumento, n285SSDotFechaFacturacion, A285SSDotFechaFacturacion, n286SSDMarca, A286SSDMarca, n287SSDModelo, A287SSDModelo, n288SSDVersion, A288SSDVersion, n289SSDCodigo_Producto, A289SSDCodigo_Producto, n290SSDDescripcion_Producto, A290SSDDescripcion_Producto, n291SSDCantidad, A291SSDCantidad, n292SSDTipo_de_producto, A292SSDTipo_de_producto, n293SSDPrecio_unitario, A293SSDPrecio_unitario, n294SSDDescuento, A294SSDDescuento, n295SSDProveedor, A295SSDProveedor, n296SSDVenta_Neta, A296SSDVenta_Neta, n297SSDotMecanicoId, A297SSDotMecanicoId, n298SSDotMecanicoPaterno, A298SSDotMecanicoPaterno, n299SSDotMecanicoMaterno, A299SSDotMecanicoMaterno, n300SSDotMecanicoNombres, A300SSDotMecanicoNombres, n301SSDServicioReferencia, A301SSDServicioReferencia, n302SSDTipoServicio, A302SSDTipoServicio, n981SSDot_Homologado, A981SSDot_Homologado, n18SSDRecordParentId, A18SSDRecordParentId, n1177SSDotCargaFecha, A1177SSDotCargaFecha, n1178SSDotCargaHora, A1178SSDotCargaHora});
				// After the insert, the cursor is closed and the table is marked as updated in the
				// Default data store's smart cache.
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail") ;
				// A status of 1 from cursor 0 sets Gx_err to 1 with the GXM_noupdate message. Any
				// other status clears both. The loop continues either way, so a failed item
				// doesn't stop later items, and only the last item's outcome remains in Gx_err.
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
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			// cleanup runs once, after all items, so the data stores are committed once for the
			// whole batch.
			cleanup();
		}

		/// <summary>
		/// Commits pr_default's work, runs CloseOpenCursors, closes connections only when IsMain is
		/// set, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pintegration_service_sales_detail_siga",pr_default);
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
		/// Resets the row fields and builds pr_default from the __default helper. The nested array
		/// is empty because the only cursor is an insert and reads no columns.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtSIGA_Service_Sales_Detail_DataItem(context);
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
			pr_default = new DataStoreProvider(context, new pintegration_service_sales_detail_siga__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Time and date come from the context, and the date uses the context's notion of
			// today. These become the load date and time for every row.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A981SSDot_Homologado ;
		private int GX_INS49 ;
		/// <summary>
		/// 1-based position in the Data collection during executePrivate.
		/// </summary>
		private int AV17GXV1 ;
		private long A18SSDRecordParentId ;
		private long A17SSotSucursalId ;
		private long A280SSDotEmpresaId ;
		private long A284SSDvtaNumeroDocumento ;
		private long A291SSDCantidad ;
		private long A293SSDPrecio_unitario ;
		private long A294SSDDescuento ;
		private long A296SSDVenta_Neta ;
		private long A297SSDotMecanicoId ;
		private string AV12tbcountry ;
		private string AV11VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A16SSotRecordId ;
		private string A278SSDotNumero ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1178SSDotCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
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
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		/// <summary>
		/// Runs cursor 0 of the __default helper with the argument array built in executePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private SdtSIGA_Service_Sales_Detail AV13SIGA_Service_Sales_Detail ;
		private SdtSIGA_Service_Sales_Detail aP2_SIGA_Service_Sales_Detail ;
		private SdtSIGA_Service_Sales_Detail_DataItem AV9item ;
	}

	/// <summary>
	/// Supplies the SQL and parameter definitions for pr_default: a single UpdateCursor that
	/// performs the insert.
	/// </summary>
	public class pintegration_service_sales_detail_siga__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and filled on the first getCursors call, so every instance shares one definition.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP006L2;
				 // Positions here must follow the argument array in executePrivate. There, each
				 // Nullable=true entry takes two slots, its n-flag and then its value, while each
				 // of the first five entries takes one slot.
				 prmP006L2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SSotSucursalId",GXType.Decimal,10,0) ,
				new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
				new ParDef("@SSDotNumero",GXType.NChar,10,0) ,
				new ParDef("@SSDotProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotEmpresaId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotEmpresa",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotSucursal",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDvtaTipoDocumento",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDvtaNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDMarca",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDModelo",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDVersion",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDCodigo_Producto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDDescripcion_Producto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDCantidad",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDTipo_de_producto",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDPrecio_unitario",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDDescuento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDProveedor",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDVenta_Neta",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoPaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoMaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoNombres",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDServicioReferencia",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDTipoServicio",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSDot_Homologado",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@SSDRecordParentId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotCargaHora",GXType.NChar,8,0){Nullable=true} };
				 // The SSDot_Homologado parameter is declared Boolean and is sent the short value
				 // 0 from executePrivate.
				 String cmdBufferP006L2;
				 // The parameter names @tbCountry, @VELRANEXGrupoID, @SSotSucursalId and @SSotRecordId
				 // feed the columns SSDtbCountry, SSDCCSGrupoID, SSDotSucursalId and
				 // SSDotRecordId. The column list and the VALUES list must keep the same order.
				 cmdBufferP006L2=" INSERT INTO [JsonServiceSalesDetail]([SSDtbCountry], [SSDCCSGrupoID], [SSDotSucursalId], [SSDotRecordId] "
				 + ", [SSDotNumero], [SSDotProcesoFechaEnvio], [SSDotEmpresaId], [SSDotEmpresa], [SSDotSucursal], [SSDvtaTipoDocumento], "
				 + " [SSDvtaNumeroDocumento], [SSDotFechaFacturacion], [SSDMarca], [SSDModelo], [SSDVersion], [SSDCodigo_Producto], "
				 + " [SSDDescripcion_Producto], [SSDCantidad], [SSDTipo_de_producto], [SSDPrecio_unitario], [SSDDescuento], [SSDProveedor], "
				 + " [SSDVenta_Neta], [SSDotMecanicoId], [SSDotMecanicoPaterno], [SSDotMecanicoMaterno], [SSDotMecanicoNombres], "
				 + " [SSDServicioReferencia], [SSDTipoServicio], [SSDot_Homologado], [SSDRecordParentId], [SSDotCargaFecha], [SSDotCargaHora]) "
				 + "VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSDotNumero, @SSDotProcesoFechaEnvio, "
				 + " @SSDotEmpresaId, @SSDotEmpresa, @SSDotSucursal, @SSDvtaTipoDocumento, @SSDvtaNumeroDocumento, "
				 + " @SSDotFechaFacturacion, @SSDMarca, @SSDModelo, @SSDVersion, "
				 + " @SSDCodigo_Producto, @SSDDescripcion_Producto, @SSDCantidad, @SSDTipo_de_producto, "
				 + " @SSDPrecio_unitario, @SSDDescuento, @SSDProveedor, @SSDVenta_Neta, @SSDotMecanicoId, "
				 + " @SSDotMecanicoPaterno, @SSDotMecanicoMaterno, @SSDotMecanicoNombres, @SSDServicioReferencia, "
				 + " @SSDTipoServicio, @SSDot_Homologado, @SSDRecordParentId, @SSDotCargaFecha, @SSDotCargaHora) ";
				// Cursor 0, named P006L2, pairs the insert text with the parameter list above.
				def= new CursorDef[] {
					new CursorDef("P006L2", cmdBufferP006L2, GxErrorMask.GX_NOMASK, prmP006L2)
				};
			}
		}

		/// <summary>
		/// Empty because the cursor only inserts and reads back no columns.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Binds the helper to the "DefaultDataStore" with the given remote handle and context.
		/// </summary>
		public pintegration_service_sales_detail_siga__default(
			int remoteHandle ,
			IGxContext context ) : base ( remoteHandle , context, "DefaultDataStore")
		{
		}

		public pintegration_service_sales_detail_siga__default( )
		{
		}

		/// <summary>
		/// Parameter binding goes entirely to the base class, which uses the definitions in def.
		/// </summary>
		void IDataStoreHelper.setParameters(int n, IFieldSetter o, object[] p) {
			base.setParameters(n, o, p);
		}
	}
}
