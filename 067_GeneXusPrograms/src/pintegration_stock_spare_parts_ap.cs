/*
 * Inserts each element of a collection of spare-parts stock items as a row of the
 * JsonStockSpareParts table, tagging every row with the caller's country and group identifiers, a
 * zero homologation flag and the load date and time. Callers use execute (ref arguments copied in
 * and back), executeUdp (returns the collection) or executeSubmit (runs a separate instance
 * through Submit). Each path calls initialize before executePrivate, because initialize builds the
 * pr_default provider over the companion helper class's single INSERT cursor and captures the date
 * and time. executePrivate runs the insert once per element and marks the table updated in the
 * smart cache. It ends with cleanup, which commits the data stores once after the last row.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Attributes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Reorg;
using System;
[assembly:GXProcedure(Name="pintegration_stock_spare_parts_ap")]
namespace GeneXus.Programs
{
	[Serializable]
	public class pintegration_stock_spare_parts_ap : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the configured data stores and marks
		/// the instance as main, so cleanup will also close the connections it opened.
		/// </summary>
		public pintegration_stock_spare_parts_ap( )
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
		/// Used when called from another program: shares the caller's context and sets IsMain to
		/// false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pintegration_stock_spare_parts_ap( IGxContext context )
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
		/// Copies the ref arguments into fields, resets state through initialize, runs the inserts,
		/// then writes the fields back; executePrivate does not change the country or group ID, so
		/// they come back as passed. The collection must not be null, since executePrivate reads
		/// its Count.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> aP2_Integration_Stock_Spare_Parts_AP )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12Integration_Stock_Spare_Parts_AP = aP2_Integration_Stock_Spare_Parts_AP;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Stock_Spare_Parts_AP=this.AV12Integration_Stock_Spare_Parts_AP;
		}

		/// <summary>
		/// Function-style wrapper around execute that returns the item collection held in
		/// AV12Integration_Stock_Spare_Parts_AP once the inserts have run.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                                     ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Stock_Spare_Parts_AP);
			return AV12Integration_Stock_Spare_Parts_AP ;
		}

		/// <summary>
		/// Prepares a separate instance whose context takes its initial configuration from this
		/// one, initializes it, and hands it to Submit with executePrivateCatch as the work item,
		/// so the inserts run on that instance rather than on this one.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> aP2_Integration_Stock_Spare_Parts_AP )
		{
			pintegration_stock_spare_parts_ap objpintegration_stock_spare_parts_ap;
			objpintegration_stock_spare_parts_ap = new pintegration_stock_spare_parts_ap();
			objpintegration_stock_spare_parts_ap.AV11tbcountry = aP0_tbcountry;
			objpintegration_stock_spare_parts_ap.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_stock_spare_parts_ap.AV12Integration_Stock_Spare_Parts_AP = aP2_Integration_Stock_Spare_Parts_AP;
			objpintegration_stock_spare_parts_ap.context.SetSubmitInitialConfig(context);
			objpintegration_stock_spare_parts_ap.initialize();
			Submit( executePrivateCatch,objpintegration_stock_spare_parts_ap);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Integration_Stock_Spare_Parts_AP=this.AV12Integration_Stock_Spare_Parts_AP;
		}

		/// <summary>
		/// Wrapper for submitted execution: logs any exception to the event log under "Design" and
		/// rethrows it with a bare throw, which keeps the original stack trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pintegration_stock_spare_parts_ap)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9item = new SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem(context);
			// Walks the collection with a 1-based index, as Item expects; an empty collection
			// skips the loop and goes straight to cleanup, which then commits nothing new.
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV12Integration_Stock_Spare_Parts_AP.Count )
			{
				AV9item = ((SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem)AV12Integration_Stock_Spare_Parts_AP.Item(AV15GXV1));
				// Every row gets the same country and group ID from the arguments; only the item
				// fields vary from row to row.
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				// The numeric record ID is formatted by Str to width 12 with no decimals, then
				// trimmed, so 4567 becomes "4567" before it is bound to the 30-character
				// SSPRecordId parameter.
				A12SSPRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordid), 12, 0));
				A182SSPvtaProcesoFechaEnvio = AV9item.gxTpr_Vtaprocesofechaenvio;
				// Setting each n flag to false marks the paired value as not null, so every
				// nullable column is written from the item even when the item field holds its
				// default.
				n182SSPvtaProcesoFechaEnvio = false;
				A183SSPEmpresaId = AV9item.gxTpr_Empresaid;
				n183SSPEmpresaId = false;
				A184SSPNombre_Empresa = AV9item.gxTpr_Nombre_empresa;
				n184SSPNombre_Empresa = false;
				// SSPSucursalId has no n flag because its parameter is not nullable; it is always
				// bound as a plain value.
				A13SSPSucursalId = AV9item.gxTpr_Sucursalid;
				A185SSPSucursal = AV9item.gxTpr_Sucursal;
				n185SSPSucursal = false;
				A186SSPSucursalComunaId = AV9item.gxTpr_Sucursalcomunaid;
				n186SSPSucursalComunaId = false;
				A187SSPSucursalComuna = AV9item.gxTpr_Sucursalcomuna;
				n187SSPSucursalComuna = false;
				A188SSPBodegaId = AV9item.gxTpr_Bodegaid;
				n188SSPBodegaId = false;
				A189SSPBodega = AV9item.gxTpr_Bodega;
				n189SSPBodega = false;
				A190SSPUbicacionId = AV9item.gxTpr_Ubicacionid;
				n190SSPUbicacionId = false;
				A191SSPUbicacion = AV9item.gxTpr_Ubicacion;
				n191SSPUbicacion = false;
				A192SSPCodigo_Repuesto = AV9item.gxTpr_Codigo_repuesto;
				n192SSPCodigo_Repuesto = false;
				A193SSPDescripcion_Repuesto = AV9item.gxTpr_Descripcion_repuesto;
				n193SSPDescripcion_Repuesto = false;
				A194SSPCantidad_Repuesto = AV9item.gxTpr_Cantidad_repuesto;
				n194SSPCantidad_Repuesto = false;
				A195SSPGrupo_Repuesto = AV9item.gxTpr_Grupo_repuesto;
				n195SSPGrupo_Repuesto = false;
				A196SSPMarca_Repuesto = AV9item.gxTpr_Marca_repuesto;
				n196SSPMarca_Repuesto = false;
				A197SSPCUP = AV9item.gxTpr_Cup;
				n197SSPCUP = false;
				A198SSPPrecio_Venta = AV9item.gxTpr_Precio_venta;
				n198SSPPrecio_Venta = false;
				A199SSPFecha_Ultima_Compra = AV9item.gxTpr_Fecha_ultima_compra;
				n199SSPFecha_Ultima_Compra = false;
				A200SSPFecha_Ultima_Venta = AV9item.gxTpr_Fecha_ultima_venta;
				n200SSPFecha_Ultima_Venta = false;
				// Load date and time come from initialize, so all rows inserted in one run share
				// the same timestamp.
				A1166SSPCargaFecha = Gx_date;
				n1166SSPCargaFecha = false;
				A1167SSPCargaHora = Gx_time;
				n1167SSPCargaHora = false;
				// New rows always start with SSP_Homologado set to 0.
				A1019SSP_Homologado = 0;
				n1019SSP_Homologado = false;
				/* Using cursor P00762 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId, n182SSPvtaProcesoFechaEnvio, A182SSPvtaProcesoFechaEnvio, n183SSPEmpresaId, A183SSPEmpresaId, n184SSPNombre_Empresa, A184SSPNombre_Empresa, n185SSPSucursal, A185SSPSucursal, n186SSPSucursalComunaId, A186SSPSucursalComunaId, n187SSPSucursalComuna, A187SSPSucursalComuna, n188SSPBodegaId, A188SSPBodegaId, n189SSPBodega, A189SSPBodega, n190SSPUbicacionId, A190SSPUbicacionId, n191SSPUbicacion, A191SSPUbicacion, n192SSPCodigo_Repuesto, A192SSPCodigo_Repuesto, n193SSPDescripcion_Repuesto, A193SSPDescripcion_Repuesto, n194SSPCantidad_Repuesto, A194SSPCantidad_Repuesto, n195SSPGrupo_Repuesto, A195SSPGrupo_Repuesto, n196SSPMarca_Repuesto, A196SSPMarca_Repuesto, n197SSPCUP, A197SSPCUP, n198SSPPrecio_Venta, A198SSPPrecio_Venta, n199SSPFecha_Ultima_Compra, A199SSPFecha_Ultima_Compra, n200SSPFecha_Ultima_Venta, A200SSPFecha_Ultima_Venta, n1019SSP_Homologado, A1019SSP_Homologado, n1166SSPCargaFecha, A1166SSPCargaFecha, n1167SSPCargaHora, A1167SSPCargaHora});
				// The insert just run uses cursor 0, the only one the helper defines; its values
				// array pairs each nullable column's n flag with its value, in the same order as
				// the ParDef list. Closing right after keeps one statement per row.
				pr_default.close(0);
				// Marks the JsonStockSpareParts table as updated in the smart cache for every row,
				// including one whose insert reported status 1.
				dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts") ;
				// Status 1 sets Gx_err and the "GXM_noupdate" message, but the loop continues; the
				// next row resets both, so after the loop they reflect only the last row.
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
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// The commit happens once, inside cleanup, after all rows have been inserted.
			cleanup();
		}

		/// <summary>
		/// Commits the data stores under this procedure's name, closes connections only when this
		/// instance created its own context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pintegration_stock_spare_parts_ap",pr_default);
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
		/// Resets the record fields, builds pr_default over the helper class with an empty
		/// parameter array for its one cursor, and captures the current time and date;
		/// executePrivate depends on both, so this must run before it.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A12SSPRecordId = "";
			A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			A184SSPNombre_Empresa = "";
			A185SSPSucursal = "";
			A187SSPSucursalComuna = "";
			A189SSPBodega = "";
			A191SSPUbicacion = "";
			A192SSPCodigo_Repuesto = "";
			A193SSPDescripcion_Repuesto = "";
			A195SSPGrupo_Repuesto = "";
			A196SSPMarca_Repuesto = "";
			A199SSPFecha_Ultima_Compra = DateTime.MinValue;
			A200SSPFecha_Ultima_Venta = DateTime.MinValue;
			A1166SSPCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1167SSPCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pintegration_stock_spare_parts_ap__default(),
				new Object[][] {
				    new Object[] {
				    }
				}
			);
			// Gx_time and Gx_date are read from the context here and feed SSPCargaHora and
			// SSPCargaFecha for each inserted row.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int GX_INS25 ;
		/// <summary>
		/// 1-based index of the collection element currently being inserted.
		/// </summary>
		private int AV15GXV1 ;
		private long A183SSPEmpresaId ;
		private long A13SSPSucursalId ;
		private long A186SSPSucursalComunaId ;
		private long A188SSPBodegaId ;
		private long A190SSPUbicacionId ;
		private long A194SSPCantidad_Repuesto ;
		private long A197SSPCUP ;
		private long A198SSPPrecio_Venta ;
		private short A1019SSP_Homologado ;
		private string AV11tbcountry ;
		private string AV10VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A12SSPRecordId ;
		private string A1167SSPCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime A182SSPvtaProcesoFechaEnvio ;
		private DateTime A199SSPFecha_Ultima_Compra ;
		private DateTime A200SSPFecha_Ultima_Venta ;
		private DateTime A1166SSPCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators paired with the column fields; each is passed just before its value, and
		/// false means the value is sent as is.
		/// </summary>
		private bool n182SSPvtaProcesoFechaEnvio ;
		private bool n183SSPEmpresaId ;
		private bool n184SSPNombre_Empresa ;
		private bool n185SSPSucursal ;
		private bool n186SSPSucursalComunaId ;
		private bool n187SSPSucursalComuna ;
		private bool n188SSPBodegaId ;
		private bool n189SSPBodega ;
		private bool n190SSPUbicacionId ;
		private bool n191SSPUbicacion ;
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
		private string A191SSPUbicacion ;
		private string A192SSPCodigo_Repuesto ;
		private string A193SSPDescripcion_Repuesto ;
		private string A195SSPGrupo_Repuesto ;
		private string A196SSPMarca_Repuesto ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> aP2_Integration_Stock_Spare_Parts_AP ;
		/// <summary>
		/// Provider that runs the helper's INSERT cursor; it exists only after initialize has run.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> AV12Integration_Stock_Spare_Parts_AP ;
		private SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem AV9item ;
	}

	/// <summary>
	/// Describes the single parameterized INSERT into JsonStockSpareParts that the procedure runs
	/// as cursor 0.
	/// </summary>
	public class pintegration_stock_spare_parts_ap__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one UpdateCursor built from def[0]; its position in the array is the index 0
		/// that pr_default.execute and close use.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by all instances of the helper and built the first
		/// time cursorDefinitions finds the field null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00762;
				 // Types and sizes bound to each parameter: country NChar 3, group ID NChar 20,
				 // record ID NChar 30, decimal IDs and amounts of 10 digits, dates of 8; all but
				 // the first four accept NULL, matching the n flags the procedure sends.
				 prmP00762 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				 new ParDef("@SSPSucursalId",GXType.Decimal,10,0) ,
				 new ParDef("@SSPRecordId",GXType.NChar,30,0) ,
				 new ParDef("@SSPvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSPEmpresaId",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPNombre_Empresa",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPSucursalComunaId",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPBodegaId",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPBodega",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPUbicacionId",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPUbicacion",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPCodigo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPDescripcion_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPCantidad_Repuesto",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPGrupo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPMarca_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSPCUP",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPPrecio_Venta",GXType.Decimal,10,0){Nullable=true} ,
				 new ParDef("@SSPFecha_Ultima_Compra",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSPFecha_Ultima_Venta",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSP_Homologado",GXType.Int16,1,0){Nullable=true} ,
				 new ParDef("@SSPCargaFecha",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSPCargaHora",GXType.NChar,8,0){Nullable=true}
				 };
				 // The column list and VALUES placeholders follow the same order as the parameter
				 // definitions; adding a column means changing this statement, the ParDef list and
				 // the values array in executePrivate together.
				 def = new CursorDef[] {
					 new CursorDef("P00762", "INSERT INTO [JsonStockSpareParts]([tbCountry], [VELRANEXGrupoID], [SSPSucursalId], [SSPRecordId], [SSPvtaProcesoFechaEnvio], [SSPEmpresaId], [SSPNombre_Empresa], [SSPSucursal], [SSPSucursalComunaId], [SSPSucursalComuna], [SSPBodegaId], [SSPBodega], [SSPUbicacionId], [SSPUbicacion], [SSPCodigo_Repuesto], [SSPDescripcion_Repuesto], [SSPCantidad_Repuesto], [SSPGrupo_Repuesto], [SSPMarca_Repuesto], [SSPCUP], [SSPPrecio_Venta], [SSPFecha_Ultima_Compra], [SSPFecha_Ultima_Venta], [SSP_Homologado], [SSPCargaFecha], [SSPCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSPSucursalId, @SSPRecordId, @SSPvtaProcesoFechaEnvio, @SSPEmpresaId, @SSPNombre_Empresa, @SSPSucursal, @SSPSucursalComunaId, @SSPSucursalComuna, @SSPBodegaId, @SSPBodega, @SSPUbicacionId, @SSPUbicacion, @SSPCodigo_Repuesto, @SSPDescripcion_Repuesto, @SSPCantidad_Repuesto, @SSPGrupo_Repuesto, @SSPMarca_Repuesto, @SSPCUP, @SSPPrecio_Venta, @SSPFecha_Ultima_Compra, @SSPFecha_Ultima_Venta, @SSP_Homologado, @SSPCargaFecha, @SSPCargaHora)", GxErrorMask.GX_NOMASK,prmP00762)
				 };
			 }
		}

		/// <summary>
		/// Left empty because an INSERT returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
	}
}
