/*
 * Inserts one row into the JsonStockSpareParts table for each entry in the result collection of a
 * Sdtstock_repuestos_zalveno, and tags every row with the given tbCountry and VELRANEXGrupoID. For
 * each entry, the numeric text fields are trimmed and parsed into whole numbers, and the three
 * date strings go through pconvertirfecha. The run's load date and time are stamped on every row.
 * The procedure class fills its A-prefixed fields and their n-prefixed null flags, then hands them
 * to the single insert cursor that pintegration_stock_repuestos_zalveno__default defines. All
 * inserts are committed together in cleanup, after the loop ends.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Callers run it through execute, executeUdp or executeSubmit, and each path sets the three
	/// input fields before initialize and executePrivate run.
	/// </summary>
	public class pintegration_stock_repuestos_zalveno : GXProcedure
	{
		/// <summary>
		/// Standalone entry that builds its own context and loads its data stores; IsMain = true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pintegration_stock_repuestos_zalveno( )
		{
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
		/// Nested entry that reuses the caller's context, so IsMain stays false and cleanup leaves
		/// those connections open, though the commit in cleanup still runs on the shared context.
		/// </summary>
		public pintegration_stock_repuestos_zalveno( IGxContext context )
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
		/// The arguments are copied into fields before initialize, which resets the working fields
		/// but none of these three. They are copied back to the ref parameters after the run.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
		                     ref string aP1_VELRANEXGrupoID ,
		                     ref Sdtstock_repuestos_zalveno aP2_stock_repuestos_zalveno )
		{
			this.AV10tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12stock_repuestos_zalveno = aP2_stock_repuestos_zalveno;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV10tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_stock_repuestos_zalveno=this.AV12stock_repuestos_zalveno;
		}

		/// <summary>
		/// Runs execute, then returns the collection field AV12stock_repuestos_zalveno as it stands
		/// afterwards.
		/// </summary>
		public Sdtstock_repuestos_zalveno executeUdp( ref string aP0_tbcountry ,
		                                             ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_stock_repuestos_zalveno);
			return AV12stock_repuestos_zalveno ;
		}

		/// <summary>
		/// Runs the inserts on a fresh instance. Its input fields are set directly, its context
		/// takes the submit configuration from this one, and initialize runs before Submit passes
		/// the new object to executePrivateCatch.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
		                           ref string aP1_VELRANEXGrupoID ,
		                           ref Sdtstock_repuestos_zalveno aP2_stock_repuestos_zalveno )
		{
			pintegration_stock_repuestos_zalveno objpintegration_stock_repuestos_zalveno;
			objpintegration_stock_repuestos_zalveno = new pintegration_stock_repuestos_zalveno();
			objpintegration_stock_repuestos_zalveno.AV10tbcountry = aP0_tbcountry;
			objpintegration_stock_repuestos_zalveno.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_stock_repuestos_zalveno.AV12stock_repuestos_zalveno = aP2_stock_repuestos_zalveno;
			objpintegration_stock_repuestos_zalveno.context.SetSubmitInitialConfig(context);
			objpintegration_stock_repuestos_zalveno.initialize();
			Submit( executePrivateCatch,objpintegration_stock_repuestos_zalveno);
			aP0_tbcountry=this.AV10tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_stock_repuestos_zalveno=this.AV12stock_repuestos_zalveno;
		}

		/// <summary>
		/// Submit callback in which stateInfo is the instance prepared by executeSubmit. Any
		/// failure is written to the event log under "Design" and then rethrown.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_stock_repuestos_zalveno)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Walks the collection with a 1-based index from 1 to Count. An empty collection inserts
		/// nothing but still reaches cleanup, which commits and exits.
		/// </summary>
		void executePrivate( )
		{
			AV9item = new Sdtstock_repuestos_zalveno_resultItem(context);
			AV21GXV1 = 1;
			while ( AV21GXV1 <= AV12stock_repuestos_zalveno.gxTpr_Result.Count )
			{
				AV9item = ((Sdtstock_repuestos_zalveno_resultItem)AV12stock_repuestos_zalveno.gxTpr_Result.Item(AV21GXV1));
				// The tbCountry and VELRANEXGrupoID columns are the same for every row of a run,
				// while SSPSucursalId and SSPRecordId come from the item.
				A1tbCountry = AV10tbcountry;
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				// Numeric columns arrive as text: each is trimmed, parsed with "." as the decimal
				// point and cast to long, which drops any fraction, so " 15.9 " is stored as 15.
				A13SSPSucursalId = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Sucursalid), "."));
				A12SSPRecordId = AV9item.gxTpr_Recordid;
				// pconvertirfecha receives the date variable, the item's string, the "DD-MM-YYYY"
				// pattern and "I", all by ref; the GXt_char temporaries let these literals be
				// passed by ref. After the call, the date variable feeds the column and the string
				// is written back into the item's property.
				GXt_char1 = AV9item.gxTpr_Vtaprocesofechaenvio;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute( ref  AV16SSPvtaProcesoFechaEnvio, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				AV9item.gxTpr_Vtaprocesofechaenvio = GXt_char1;
				A182SSPvtaProcesoFechaEnvio = AV16SSPvtaProcesoFechaEnvio;
				// Setting each n-flag to false makes the insert send the value rather than NULL,
				// and every flag is set to false on each pass.
				n182SSPvtaProcesoFechaEnvio = false;
				A183SSPEmpresaId = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Empresaid), "."));
				n183SSPEmpresaId = false;
				A184SSPNombre_Empresa = AV9item.gxTpr_Nombre_empresa;
				n184SSPNombre_Empresa = false;
				A185SSPSucursal = AV9item.gxTpr_Sucursal;
				n185SSPSucursal = false;
				A186SSPSucursalComunaId = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Sucursalcomunaid), "."));
				n186SSPSucursalComunaId = false;
				A187SSPSucursalComuna = AV9item.gxTpr_Sucursalcomunaid;
				n187SSPSucursalComuna = false;
				A188SSPBodegaId = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Bodegaid), "."));
				n188SSPBodegaId = false;
				A189SSPBodega = AV9item.gxTpr_Bodega;
				n189SSPBodega = false;
				A192SSPCodigo_Repuesto = AV9item.gxTpr_Codigo_repuesto;
				n192SSPCodigo_Repuesto = false;
				A193SSPDescripcion_Repuesto = AV9item.gxTpr_Descripcion_repuesto;
				n193SSPDescripcion_Repuesto = false;
				A194SSPCantidad_Repuesto = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Cantidad_repuesto), "."));
				n194SSPCantidad_Repuesto = false;
				A195SSPGrupo_Repuesto = AV9item.gxTpr_Familia_repuesto;
				n195SSPGrupo_Repuesto = false;
				A196SSPMarca_Repuesto = AV9item.gxTpr_Marca_repuesto;
				n196SSPMarca_Repuesto = false;
				A197SSPCUP = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Cup), "."));
				n197SSPCUP = false;
				A198SSPPrecio_Venta = (long)(NumberUtil.Val( StringUtil.Trim( AV9item.gxTpr_Precio_venta), "."));
				n198SSPPrecio_Venta = false;
				// The same three temporaries are reused in a different role for the last two
				// dates. Each is reassigned right before its call, so no value from the previous
				// call carries over.
				GXt_char3 = AV9item.gxTpr_Fecha_ultima_compra;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV17SSPFecha_Ultima_Compra, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Fecha_ultima_compra = GXt_char3;
				A199SSPFecha_Ultima_Compra = AV17SSPFecha_Ultima_Compra;
				n199SSPFecha_Ultima_Compra = false;
				GXt_char3 = AV9item.gxTpr_Fecha_ultima_venta;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV18SSPFecha_Ultima_Venta, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV9item.gxTpr_Fecha_ultima_venta = GXt_char3;
				A200SSPFecha_Ultima_Venta = AV18SSPFecha_Ultima_Venta;
				n200SSPFecha_Ultima_Venta = false;
				// Gx_date and Gx_time are read once in initialize, so every row of one run carries
				// the same load date and time. SSP_Homologado is 0 on every row.
				A1166SSPCargaFecha = Gx_date;
				n1166SSPCargaFecha = false;
				A1167SSPCargaHora = Gx_time;
				n1167SSPCargaHora = false;
				A1019SSP_Homologado = 0;
				n1019SSP_Homologado = false;
				/* Using cursor P000X3 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId, n182SSPvtaProcesoFechaEnvio, A182SSPvtaProcesoFechaEnvio, n183SSPEmpresaId, A183SSPEmpresaId, n184SSPNombre_Empresa, A184SSPNombre_Empresa, n185SSPSucursal, A185SSPSucursal, n186SSPSucursalComunaId, A186SSPSucursalComunaId, n187SSPSucursalComuna, A187SSPSucursalComuna, n188SSPBodegaId, A188SSPBodegaId, n189SSPBodega, A189SSPBodega, n192SSPCodigo_Repuesto, A192SSPCodigo_Repuesto, n193SSPDescripcion_Repuesto, A193SSPDescripcion_Repuesto, n194SSPCantidad_Repuesto, A194SSPCantidad_Repuesto, n195SSPGrupo_Repuesto, A195SSPGrupo_Repuesto, n196SSPMarca_Repuesto, A196SSPMarca_Repuesto, n197SSPCUP, A197SSPCUP, n198SSPPrecio_Venta, A198SSPPrecio_Venta, n199SSPFecha_Ultima_Compra, A199SSPFecha_Ultima_Compra, n200SSPFecha_Ultima_Venta, A200SSPFecha_Ultima_Venta, n1019SSP_Homologado, A1019SSP_Homologado, n1166SSPCargaFecha, A1166SSPCargaFecha, n1167SSPCargaHora, A1167SSPCargaHora});
				// The value array passed to execute follows the parameter order of P000X3, with
				// each nullable value preceded by its n-flag. The cursor is closed after every
				// row.
				pr_default.close(0);
				// Tells the default store's smart cache that JsonStockSpareParts changed, once per
				// inserted row.
				dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts") ;
				// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any
				// other status clears both. The loop continues either way, and each pass
				// overwrites these values, so after the run they describe only the last row.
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
				AV21GXV1 = (int)(AV21GXV1+1);
			}
			// Runs once after the loop, so all rows inserted in this run share one commit.
			cleanup();
		}

		/// <summary>
		/// Commits pr_default's work under this procedure's name. It then closes connections only
		/// when IsMain shows this instance built its own context, and ends with ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pintegration_stock_repuestos_zalveno",pr_default);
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
		/// Must run before executePrivate: it creates pr_default over the helper's cursor
		/// definitions and reads today's date and the current time into Gx_date and Gx_time.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new Sdtstock_repuestos_zalveno_resultItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A12SSPRecordId = "";
			AV16SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			A184SSPNombre_Empresa = "";
			A185SSPSucursal = "";
			A187SSPSucursalComuna = "";
			A189SSPBodega = "";
			A192SSPCodigo_Repuesto = "";
			A193SSPDescripcion_Repuesto = "";
			A195SSPGrupo_Repuesto = "";
			A196SSPMarca_Repuesto = "";
			AV17SSPFecha_Ultima_Compra = DateTime.MinValue;
			A199SSPFecha_Ultima_Compra = DateTime.MinValue;
			AV18SSPFecha_Ultima_Venta = DateTime.MinValue;
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A200SSPFecha_Ultima_Venta = DateTime.MinValue;
			A1166SSPCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1167SSPCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pintegration_stock_repuestos_zalveno__default(),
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

		private short A1019SSP_Homologado ;
		/// <summary>
		/// 1-based position in the result collection while executePrivate loops.
		/// </summary>
		private int AV21GXV1 ;
		private int GX_INS25 ;
		/// <summary>
		/// A-prefixed fields hold the column values of the row about to be inserted and are
		/// refilled for each item.
		/// </summary>
		private long A13SSPSucursalId ;
		private long A183SSPEmpresaId ;
		private long A186SSPSucursalComunaId ;
		private long A188SSPBodegaId ;
		private long A194SSPCantidad_Repuesto ;
		private long A197SSPCUP ;
		private long A198SSPPrecio_Venta ;
		private string AV10tbcountry ;
		private string AV8VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A12SSPRecordId ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1167SSPCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime AV16SSPvtaProcesoFechaEnvio ;
		private DateTime A182SSPvtaProcesoFechaEnvio ;
		private DateTime AV17SSPFecha_Ultima_Compra ;
		private DateTime A199SSPFecha_Ultima_Compra ;
		private DateTime AV18SSPFecha_Ultima_Venta ;
		private DateTime A200SSPFecha_Ultima_Venta ;
		private DateTime A1166SSPCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators, one per nullable column; false means the paired A-field value is sent.
		/// </summary>
		private bool n182SSPvtaProcesoFechaEnvio ;
		private bool n183SSPEmpresaId ;
		private bool n184SSPNombre_Empresa ;
		private bool n185SSPSucursal ;
		private bool n186SSPSucursalComunaId ;
		private bool n187SSPSucursalComuna ;
		private bool n188SSPBodegaId ;
		private bool n189SSPBodega ;
		private bool n192SSPCodigo_Repuesto ;
		private bool n193SSPDescripcion_Repuesto ;
		private bool n194SSPCantidad_Repuesto ;
		private bool n195SSPGrupo_Repuesto ;
		private bool n196SSPMarca_Repuesto ;
		private bool n197SSPCUP ;
		private bool n198SSPPrecio_Venta ;
		private bool n199SSPFecha_Ultima_Compra ;
		private bool n200SSPFecha_Ultima_Venta ;
		private bool n1166SSPCargaFecha ;
		private bool n1167SSPCargaHora ;
		private bool n1019SSP_Homologado ;
		private string A184SSPNombre_Empresa ;
		private string A185SSPSucursal ;
		private string A187SSPSucursalComuna ;
		private string A189SSPBodega ;
		private string A192SSPCodigo_Repuesto ;
		private string A193SSPDescripcion_Repuesto ;
		private string A195SSPGrupo_Repuesto ;
		private string A196SSPMarca_Repuesto ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		/// <summary>
		/// dsDefault is the store whose smart cache is told of each insert.
		/// </summary>
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private Sdtstock_repuestos_zalveno aP2_stock_repuestos_zalveno ;
		/// <summary>
		/// Provider built in initialize over the __default helper, where cursor 0 is the P000X3
		/// insert.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private Sdtstock_repuestos_zalveno AV12stock_repuestos_zalveno ;
		private Sdtstock_repuestos_zalveno_resultItem AV9item ;
	}

	/// <summary>
	/// Supplies the cursor definitions for the default data store: one cursor, P000X3, that inserts
	/// a row into JsonStockSpareParts and returns no rows.
	/// </summary>
	public class pintegration_stock_repuestos_zalveno__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed and wraps def[0] in an UpdateCursor, which pr_default
		/// addresses as cursor 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000X3;
				 // Parameters follow the same order as the INSERT columns and placeholders. The
				 // first four have no Nullable setting and always need a value, while the rest
				 // accept NULL. Text columns are NChar with the declared widths, for example 3 for
				 // tbCountry and 30 for SSPRecordId.
				 prmP000X3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SSPSucursalId",GXType.Int64,10,0) ,
				new ParDef("@SSPRecordId",GXType.NChar,30,0) ,
				new ParDef("@SSPvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSPEmpresaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSPNombre_Empresa",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPSucursal",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPSucursalComunaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSPSucursalComuna",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPBodegaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSPBodega",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPCodigo_Repuesto",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPDescripcion_Repuesto",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPCantidad_Repuesto",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSPGrupo_Repuesto",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPMarca_Repuesto",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@SSPCUP",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSPPrecio_Venta",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@SSPFecha_Ultima_Compra",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSPFecha_Ultima_Venta",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSP_Homologado",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@SSPCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSPCargaHora",GXType.NChar,8,0){Nullable=true}
				} ;
				 def= new CursorDef[] {
					new CursorDef("P000X3", "INSERT INTO [JsonStockSpareParts]([tbCountry], [VELRANEXGrupoID], [SSPSucursalId], [SSPRecordId], [SSPvtaProcesoFechaEnvio], [SSPEmpresaId], [SSPNombre_Empresa], [SSPSucursal], [SSPSucursalComunaId], [SSPSucursalComuna], [SSPBodegaId], [SSPBodega], [SSPCodigo_Repuesto], [SSPDescripcion_Repuesto], [SSPCantidad_Repuesto], [SSPGrupo_Repuesto], [SSPMarca_Repuesto], [SSPCUP], [SSPPrecio_Venta], [SSPFecha_Ultima_Compra], [SSPFecha_Ultima_Venta], [SSP_Homologado], [SSPCargaFecha], [SSPCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSPSucursalId, @SSPRecordId, @SSPvtaProcesoFechaEnvio, @SSPEmpresaId, @SSPNombre_Empresa, @SSPSucursal, @SSPSucursalComunaId, @SSPSucursalComuna, @SSPBodegaId, @SSPBodega, @SSPCodigo_Repuesto, @SSPDescripcion_Repuesto, @SSPCantidad_Repuesto, @SSPGrupo_Repuesto, @SSPMarca_Repuesto, @SSPCUP, @SSPPrecio_Venta, @SSPFecha_Ultima_Compra, @SSPFecha_Ultima_Venta, @SSP_Homologado, @SSPCargaFecha, @SSPCargaHora)", GxErrorMask.GX_NOMASK,prmP000X3)
			};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert, which yields no rows to read.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
	}

}
