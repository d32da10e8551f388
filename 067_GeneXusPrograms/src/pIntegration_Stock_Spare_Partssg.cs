/*
 * Loads a caller-supplied collection of spare-parts stock items into the JsonStockSpareParts
 * table, with one INSERT per item. execute copies the country code, group id and collection into
 * fields. initialize then resets state and builds the data-store provider around the helper class
 * at the end. executePrivate walks the collection, maps each item's fields and runs the single
 * insert cursor; along the way it converts three text dates through pconvertirfecha and parses two
 * text ids into numbers. cleanup commits the default data store and ends the run, and
 * executeSubmit runs the same work on a fresh instance through Submit.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

using System.Data.SqlTypes;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds the incoming parameters (AV fields) and the column values for one row (A fields) as
	/// instance state, so a single instance serves one run at a time.
	/// </summary>
	public class pintegration_stock_spare_partssg : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its own context and loads its data stores, so IsMain
		/// is true and cleanup will close the connections.
		/// </summary>
		public pintegration_stock_spare_partssg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pintegration_stock_spare_partssg( IGxContext context )
		{
			this.context = context;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
	      IsMain = false ;
	   }

		/// <summary>
		/// The parameters are copied into fields before initialize and copied back after the run,
		/// which also carries back the date text that executePrivate writes into each item.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> aP2_Integration_Stock_Spare_PartsSG )
		{
			this.AV13tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV14Integration_Stock_Spare_PartsSG = aP2_Integration_Stock_Spare_PartsSG;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV13tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Integration_Stock_Spare_PartsSG=this.AV14Integration_Stock_Spare_PartsSG;
		}

		/// <summary>
		/// Runs execute and returns the collection held afterwards.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                                  ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Stock_Spare_PartsSG);
			return AV14Integration_Stock_Spare_PartsSG ;
		}

		/// <summary>
		/// Builds a separate instance with its own context seeded from this one through
		/// SetSubmitInitialConfig, initializes it, and hands it to Submit to run
		/// executePrivateCatch with that instance as its state.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
		                           ref string aP1_VELRANEXGrupoID ,
		                           ref GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> aP2_Integration_Stock_Spare_PartsSG )
		{
			pintegration_stock_spare_partssg objpintegration_stock_spare_partssg;
			objpintegration_stock_spare_partssg = new pintegration_stock_spare_partssg();
			objpintegration_stock_spare_partssg.AV13tbcountry = aP0_tbcountry;
			objpintegration_stock_spare_partssg.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_stock_spare_partssg.AV14Integration_Stock_Spare_PartsSG = aP2_Integration_Stock_Spare_PartsSG;
			objpintegration_stock_spare_partssg.context.SetSubmitInitialConfig(context);
			objpintegration_stock_spare_partssg.initialize();
			Submit( executePrivateCatch,objpintegration_stock_spare_partssg);
			aP0_tbcountry=this.AV13tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Integration_Stock_Spare_PartsSG=this.AV14Integration_Stock_Spare_PartsSG;
		}

		/// <summary>
		/// Wraps executePrivate for submitted runs: any exception is written to the event log under
		/// "Design" and then rethrown unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_stock_spare_partssg)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Inserts one row per collection item. An empty collection inserts nothing, but cleanup
		/// still runs.
		/// </summary>
		void executePrivate( )
		{
			AV15item = new SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem(context);
			// The collection is indexed from 1, so the loop runs from 1 to Count inclusive; for
			// example, three items give passes 1, 2 and 3.
			AV20GXV1 = 1;
			while ( AV20GXV1 <= AV14Integration_Stock_Spare_PartsSG.Count )
			{
				AV15item = ((SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem)AV14Integration_Stock_Spare_PartsSG.Item(AV20GXV1));
				// The country and group id are the same for every row; the branch id and record id
				// come from the item, and together these four are the only values sent without a
				// null flag.
				A1tbCountry = AV13tbcountry;
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				A12SSPRecordId = AV15item.gxTpr_Recordid;
				// The text date is passed by ref along with the format "YYYY-MM-DD" and the flag
				// "I". The converted value arrives in AV17fecha, and the text that comes back is
				// written into the item.
				GXt_char1 = AV15item.gxTpr_Vtaprocesofechaenvio;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute( ref  AV17fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				AV15item.gxTpr_Vtaprocesofechaenvio = GXt_char1;
				A182SSPvtaProcesoFechaEnvio = AV17fecha;
				// Each n flag set to false makes its paired value go to the database as a value
				// rather than NULL.
				n182SSPvtaProcesoFechaEnvio = false;
				A183SSPEmpresaId = AV15item.gxTpr_Empresaid;
				n183SSPEmpresaId = false;
				A184SSPNombre_Empresa = AV15item.gxTpr_Nombre_empresa;
				n184SSPNombre_Empresa = false;
				A13SSPSucursalId = AV15item.gxTpr_Sucursalid;
				A185SSPSucursal = AV15item.gxTpr_Sucursal;
				n185SSPSucursal = false;
				// Parses the text id with "." as the decimal separator. The (long) cast drops any
				// fraction, so "12.7" would be stored as 12.
				A186SSPSucursalComunaId = (long)(NumberUtil.Val( AV15item.gxTpr_Sucursalcomunaid, "."));
				n186SSPSucursalComunaId = false;
				A188SSPBodegaId = (long)(NumberUtil.Val( AV15item.gxTpr_Bodegaid, "."));
				n188SSPBodegaId = false;
				A189SSPBodega = AV15item.gxTpr_Bodega;
				n189SSPBodega = false;
				A192SSPCodigo_Repuesto = AV15item.gxTpr_Codigo_repuesto;
				n192SSPCodigo_Repuesto = false;
				A193SSPDescripcion_Repuesto = AV15item.gxTpr_Descripcion_repuesto;
				n193SSPDescripcion_Repuesto = false;
				A194SSPCantidad_Repuesto = AV15item.gxTpr_Cantidad_repuesto;
				n194SSPCantidad_Repuesto = false;
				A195SSPGrupo_Repuesto = AV15item.gxTpr_Familia_repuesto;
				n195SSPGrupo_Repuesto = false;
				A198SSPPrecio_Venta = AV15item.gxTpr_Precio_venta_ultimo;
				n198SSPPrecio_Venta = false;
				GXt_char3 = AV15item.gxTpr_Fecha_ultima_compra;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV17fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV15item.gxTpr_Fecha_ultima_compra = GXt_char3;
				A199SSPFecha_Ultima_Compra = AV17fecha;
				n199SSPFecha_Ultima_Compra = false;
				GXt_char3 = AV15item.gxTpr_Fecha_ultima_venta;
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV17fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				AV15item.gxTpr_Fecha_ultima_venta = GXt_char3;
				A200SSPFecha_Ultima_Venta = AV17fecha;
				n200SSPFecha_Ultima_Venta = false;
				// Gx_date and Gx_time are read once in initialize, so every row inserted in one
				// run gets the same load date and time.
				A1166SSPCargaFecha = Gx_date;
				n1166SSPCargaFecha = false;
				A1167SSPCargaHora = Gx_time;
				n1167SSPCargaHora = false;
				// Every inserted row starts with SSP_Homologado set to 0.
				A1019SSP_Homologado = 0;
				n1019SSP_Homologado = false;
				/* Using cursor P006O2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId, n182SSPvtaProcesoFechaEnvio, A182SSPvtaProcesoFechaEnvio, n183SSPEmpresaId, A183SSPEmpresaId, n184SSPNombre_Empresa, A184SSPNombre_Empresa, n185SSPSucursal, A185SSPSucursal, n186SSPSucursalComunaId, A186SSPSucursalComunaId, n188SSPBodegaId, A188SSPBodegaId, n189SSPBodega, A189SSPBodega, n192SSPCodigo_Repuesto, A192SSPCodigo_Repuesto, n193SSPDescripcion_Repuesto, A193SSPDescripcion_Repuesto, n194SSPCantidad_Repuesto, A194SSPCantidad_Repuesto, n195SSPGrupo_Repuesto, A195SSPGrupo_Repuesto, n198SSPPrecio_Venta, A198SSPPrecio_Venta, n199SSPFecha_Ultima_Compra, A199SSPFecha_Ultima_Compra, n200SSPFecha_Ultima_Venta, A200SSPFecha_Ultima_Venta, n1019SSP_Homologado, A1019SSP_Homologado, n1166SSPCargaFecha, A1166SSPCargaFecha, n1167SSPCargaHora, A1167SSPCargaHora});
				pr_default.close(0);
				// Marks the table as changed in the default store's smart cache, so cached reads
				// of it are not reused after this insert.
				dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts") ;
				// A status of 1 from the insert becomes error code 1 with the GXM_noupdate
				// message; otherwise both are cleared. The status is reset on every pass, so after
				// the loop Gx_err reflects only the last item.
				if ( pr_default.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
         // Commits every insert of the run together at the end, then ends the procedure;
         // connections are closed only by the instance that owns its context.
         context.CommitDataStores("pintegration_stock_spare_partssg",pr_default);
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
		/// Resets all row and work fields so that an instance starts each run from blank values,
		/// and creates pr_default, which takes its insert cursor from the helper class.
		/// </summary>
		public override void initialize( )
		{
			AV15item = new SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A12SSPRecordId = "";
			AV17fecha = DateTime.MinValue;
			A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			A184SSPNombre_Empresa = "";
			A185SSPSucursal = "";
			A189SSPBodega = "";
			A192SSPCodigo_Repuesto = "";
			A193SSPDescripcion_Repuesto = "";
			A195SSPGrupo_Repuesto = "";
			A199SSPFecha_Ultima_Compra = DateTime.MinValue;
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A200SSPFecha_Ultima_Venta = DateTime.MinValue;
			A1166SSPCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1167SSPCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pintegration_stock_spare_partssg__default(),
				new Object[][] {
				    new Object[] {
				    }
				}
			);
			// The current time and date are taken here and are not refreshed inside the loop.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Column values for the row being inserted, overwritten on each pass of the loop.
		/// </summary>
		private short A1019SSP_Homologado ;
		/// <summary>
		/// 1-based position in the incoming collection.
		/// </summary>
		private int AV20GXV1 ;
		private int GX_INS25 ;
		private long A183SSPEmpresaId ;
		private long A13SSPSucursalId ;
		private long A186SSPSucursalComunaId ;
		private long A188SSPBodegaId ;
		private long A194SSPCantidad_Repuesto ;
		private long A198SSPPrecio_Venta ;
		private string AV13tbcountry ;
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
		private DateTime AV17fecha ;
		private DateTime A182SSPvtaProcesoFechaEnvio ;
		private DateTime A199SSPFecha_Ultima_Compra ;
		private DateTime A200SSPFecha_Ultima_Venta ;
		private DateTime A1166SSPCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators paired with the nullable insert parameters; true would send NULL for the
		/// matching column.
		/// </summary>
		private bool n182SSPvtaProcesoFechaEnvio ;
		private bool n183SSPEmpresaId ;
		private bool n184SSPNombre_Empresa ;
		private bool n185SSPSucursal ;
		private bool n186SSPSucursalComunaId ;
		private bool n188SSPBodegaId ;
		private bool n189SSPBodega ;
		private bool n192SSPCodigo_Repuesto ;
		private bool n193SSPDescripcion_Repuesto ;
		private bool n194SSPCantidad_Repuesto ;
		private bool n195SSPGrupo_Repuesto ;
		private bool n198SSPPrecio_Venta ;
		private bool n199SSPFecha_Ultima_Compra ;
		private bool n200SSPFecha_Ultima_Venta ;
		private bool n1166SSPCargaFecha ;
		private bool n1167SSPCargaHora ;
		private bool n1019SSP_Homologado ;
		private string A184SSPNombre_Empresa ;
		private string A185SSPSucursal ;
		private string A189SSPBodega ;
		private string A192SSPCodigo_Repuesto ;
		private string A193SSPDescripcion_Repuesto ;
		private string A195SSPGrupo_Repuesto ;
		/// <summary>
		/// Data stores looked up by name in the constructors; dsDefault is the one whose smart
		/// cache is marked after each insert.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> aP2_Integration_Stock_Spare_PartsSG ;
		/// <summary>
		/// Provider that runs the helper's cursors against the default store; cursor 0 is the
		/// insert.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> AV14Integration_Stock_Spare_PartsSG ;
		private SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem AV15item ;
	}

	/// <summary>
	/// Supplies the cursor definitions used by pr_default; there is only the one insert cursor, at
	/// index 0.
	/// </summary>
	public class pintegration_stock_spare_partssg__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps definition 0 in an UpdateCursor, which
		/// executes a statement without returning rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
		};
	}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
             Object[] prmP006O2;
             // Parameter types and sizes in the order the INSERT uses them; tbCountry is 3
             // characters, the group id 20 and the record id 30.
             prmP006O2 = new Object[] {
             new ParDef("@tbCountry",GXType.NChar,3,0) ,
             new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
             new ParDef("@SSPSucursalId",GXType.Int64,10,0) ,
             new ParDef("@SSPRecordId",GXType.NChar,30,0) ,
             new ParDef("@SSPvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
             new ParDef("@SSPEmpresaId",GXType.Int64,10,0){Nullable=true} ,
             new ParDef("@SSPNombre_Empresa",GXType.NVarChar,100,0){Nullable=true} ,
             new ParDef("@SSPSucursal",GXType.NVarChar,100,0){Nullable=true} ,
             new ParDef("@SSPSucursalComunaId",GXType.Int64,10,0){Nullable=true} ,
             new ParDef("@SSPBodegaId",GXType.Int64,10,0){Nullable=true} ,
             new ParDef("@SSPBodega",GXType.NVarChar,100,0){Nullable=true} ,
             new ParDef("@SSPCodigo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
             new ParDef("@SSPDescripcion_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
             new ParDef("@SSPCantidad_Repuesto",GXType.Int64,10,0){Nullable=true} ,
             new ParDef("@SSPGrupo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
             new ParDef("@SSPPrecio_Venta",GXType.Int64,10,0){Nullable=true} ,
             new ParDef("@SSPFecha_Ultima_Compra",GXType.Date,8,0){Nullable=true} ,
             new ParDef("@SSPFecha_Ultima_Venta",GXType.Date,8,0){Nullable=true} ,
             new ParDef("@SSP_Homologado",GXType.Int16,1,0){Nullable=true} ,
             new ParDef("@SSPCargaFecha",GXType.Date,8,0){Nullable=true} ,
             new ParDef("@SSPCargaHora",GXType.NChar,8,0){Nullable=true}
             };
             // Besides the 21 parameters, the INSERT fills five further columns with constants:
             // empty text for three of them and integer 0 for the other two.
             def = new CursorDef[] {
                 new CursorDef("P006O2", "INSERT INTO [JsonStockSpareParts]([tbCountry], [VELRANEXGrupoID], [SSPSucursalId], [SSPRecordId], [SSPvtaProcesoFechaEnvio], [SSPEmpresaId], [SSPNombre_Empresa], [SSPSucursal], [SSPSucursalComunaId], [SSPBodegaId], [SSPBodega], [SSPCodigo_Repuesto], [SSPDescripcion_Repuesto], [SSPCantidad_Repuesto], [SSPGrupo_Repuesto], [SSPPrecio_Venta], [SSPFecha_Ultima_Compra], [SSPFecha_Ultima_Venta], [SSP_Homologado], [SSPCargaFecha], [SSPCargaHora], [SSPSucursalComuna], [SSPUbicacionId], [SSPUbicacion], [SSPMarca_Repuesto], [SSPCUP]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSPSucursalId, @SSPRecordId, @SSPvtaProcesoFechaEnvio, @SSPEmpresaId, @SSPNombre_Empresa, @SSPSucursal, @SSPSucursalComunaId, @SSPBodegaId, @SSPBodega, @SSPCodigo_Repuesto, @SSPDescripcion_Repuesto, @SSPCantidad_Repuesto, @SSPGrupo_Repuesto, @SSPPrecio_Venta, @SSPFecha_Ultima_Compra, @SSPFecha_Ultima_Venta, @SSP_Homologado, @SSPCargaFecha, @SSPCargaHora, '', convert(int, 0), '', '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP006O2)
             };
          }
       }

		/// <summary>
		/// Left empty because the only cursor is an insert and returns no result rows to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
