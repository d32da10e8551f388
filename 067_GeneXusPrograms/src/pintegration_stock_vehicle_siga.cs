/*
 * Loads a batch of vehicle stock records into the JsonStockVehicle table, one INSERT per item. A
 * caller passes a country code, a group id and an SdtSIGA_Stock_Vehicle whose Data collection
 * holds the items. execute copies these into fields, then runs initialize to reset state and
 * create the data store provider. executePrivate then walks the collection: it maps each item onto
 * column fields, converts three dates through pconvertirfecha, stamps the load date and time, and
 * inserts the row. cleanup commits once after the loop and closes connections only when this
 * object created its own context.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as a GeneXus procedure. The A* fields mirror table columns. The n* flag paired with a
	/// nullable column tells the insert whether that column is null, and every flag is set false
	/// here, so those columns all receive values.
	/// </summary>
	public class pintegration_stock_vehicle_siga : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. Setting IsMain to
		/// true makes cleanup close the connections afterwards.
		/// </summary>
		public pintegration_stock_vehicle_siga( )
		{
			context = new GxContext();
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
		/// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pintegration_stock_vehicle_siga( IGxContext context )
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
		/// Ref parameters are copied into fields before the run and copied back after it.
		/// executePrivate never reassigns the collection, so the caller gets back the same object
		/// it passed.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Stock_Vehicle aP2_SIGA_Stock_Vehicle )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12SIGA_Stock_Vehicle = aP2_SIGA_Stock_Vehicle;
			// initialize must run before executePrivate because it creates pr_default and captures
			// the load date and time used for every row.
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_SIGA_Stock_Vehicle=this.AV12SIGA_Stock_Vehicle;
		}

		/// <summary>
		/// Returns the collection held in AV12SIGA_Stock_Vehicle after the run, instead of handing
		/// it out through a ref parameter.
		/// </summary>
		public SdtSIGA_Stock_Vehicle executeUdp( ref string aP0_tbcountry ,
                                               ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SIGA_Stock_Vehicle);
			return AV12SIGA_Stock_Vehicle ;
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context through Submit, configured from
		/// this context by SetSubmitInitialConfig. The inputs are copied onto that instance, and it
		/// is initialized before submission.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Stock_Vehicle aP2_SIGA_Stock_Vehicle )
		{
			pintegration_stock_vehicle_siga objpintegration_stock_vehicle_siga;
			objpintegration_stock_vehicle_siga = new pintegration_stock_vehicle_siga();
			objpintegration_stock_vehicle_siga.AV11tbcountry = aP0_tbcountry;
			objpintegration_stock_vehicle_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_stock_vehicle_siga.AV12SIGA_Stock_Vehicle = aP2_SIGA_Stock_Vehicle;
			objpintegration_stock_vehicle_siga.context.SetSubmitInitialConfig(context);
			objpintegration_stock_vehicle_siga.initialize();
			Submit( executePrivateCatch,objpintegration_stock_vehicle_siga);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_SIGA_Stock_Vehicle=this.AV12SIGA_Stock_Vehicle;
		}

		/// <summary>
		/// Wrapper given to Submit. It logs any exception to the event log under "Design" and then
		/// rethrows it, so the failure still propagates.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_stock_vehicle_siga)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Placeholder item; each pass replaces it with the current collection element.
			AV9item = new SdtSIGA_Stock_Vehicle_DataItem(context) ;
			// The collection index is 1-based, so the loop runs from 1 to Count inclusive. An
			// empty collection inserts nothing and goes straight to cleanup.
			AV16GXV1 = 1;
			while ( AV16GXV1 <= AV12SIGA_Stock_Vehicle.gxTpr_Data.Count )
			{
				AV9item = ((SdtSIGA_Stock_Vehicle_DataItem)AV12SIGA_Stock_Vehicle.gxTpr_Data.Item(AV16GXV1));
				// Country and group id come from the arguments and are the same for every row.
				// Together with the branch id and record id taken from the item, they are the
				// columns passed without a null flag.
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				A6SVRecordId = AV9item.gxTpr_Svrecordid;
				A7SVvehiSucursalId = AV9item.gxTpr_Svvehisucursalid;
				A27SVvehiEmpresaId = AV9item.gxTpr_Svvehiempresaid;
				n27SVvehiEmpresaId = false;
				A26SVvehiEmpresa = AV9item.gxTpr_Svvehiempresa;
				n26SVvehiEmpresa = false;
				A35SVvehiSucursal = AV9item.gxTpr_Svvehisucursal;
				n35SVvehiSucursal = false;
				A36SVvehiSucursalComuna = AV9item.gxTpr_Svvehisucursalcomuna;
				n36SVvehiSucursalComuna = false;
				A24SVvehiCondicionId = AV9item.gxTpr_Svvehicondicionid;
				n24SVvehiCondicionId = false;
				A23SVvehiCondicion = AV9item.gxTpr_Svvehicondicion;
				n23SVvehiCondicion = false;
				A31SVvehiNuevo_Usado = AV9item.gxTpr_Svvehinuevo_usado;
				n31SVvehiNuevo_Usado = false;
				A33SVvehiNumero_VIN = AV9item.gxTpr_Svvehinumero_vin;
				n33SVvehiNumero_VIN = false;
				A32SVvehiNumero_Motor = AV9item.gxTpr_Svvehinumero_motor;
				n32SVvehiNumero_Motor = false;
				A34SVvehiPlaca_Patente = AV9item.gxTpr_Svvehiplaca_patente;
				n34SVvehiPlaca_Patente = false;
				A21SVvehiCodigo_Interno = AV9item.gxTpr_Svvehicodigo_interno;
				n21SVvehiCodigo_Interno = false;
				A22SVvehiColor = AV9item.gxTpr_Svvehicolor;
				n22SVvehiColor = false;
				A29SVvehiMarca = AV9item.gxTpr_Svvehimarca;
				n29SVvehiMarca = false;
				A30SVvehiModelo = AV9item.gxTpr_Svvehimodelo;
				n30SVvehiModelo = false;
				A37SVvehiVersion = AV9item.gxTpr_Svvehiversion;
				n37SVvehiVersion = false;
				// The year is narrowed to short to fit its column field.
				A20SVvehiAgno = (short)(AV9item.gxTpr_Svvehiagno);
				n20SVvehiAgno = false;
				A25SVvehiCosto_Compra = AV9item.gxTpr_Svvehicosto_compra;
				n25SVvehiCosto_Compra = false;
				A28SVvehiEstado = AV9item.gxTpr_Svvehiestado;
				n28SVvehiEstado = false;
				A38SVvehiDocumento_Compra = AV9item.gxTpr_Svvehidocumento_compra;
				n38SVvehiDocumento_Compra = false;
				A43SVvehiNumero_Documento = AV9item.gxTpr_Svvehinumero_documento;
				n43SVvehiNumero_Documento = false;
				// Each date is turned into text by TToC, then passed to pconvertirfecha with the
				// pattern "DD-MM-YY" and mode "I". The converted date is read back from AV13fecha,
				// which is passed by reference.
				GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Svvehifecha_documento, 8, 5, 0, 3, "/", ":", " ");
				GXt_char2 = "DD-MM-YY";
				GXt_char3 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
				// AV13fecha is shared by all three conversions, so each result is copied into its
				// column field right after its own call.
				A39SVvehiFecha_Documento = AV13fecha;
				n39SVvehiFecha_Documento = false;
				// The GXt_char temporaries swap roles between calls. Each is reassigned before
				// use, so values left from the previous call do not matter.
				GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Svvehifecha_ingreso, 8, 5, 0, 3, "/", ":", " ");
				GXt_char2 = "DD-MM-YY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				A40SVvehiFecha_Ingreso = AV13fecha;
				n40SVvehiFecha_Ingreso = false;
				GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Svvehifechaproceso, 8, 5, 0, 3, "/", ":", " ");
				GXt_char2 = "DD-MM-YY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				A41SVvehiFechaProceso = AV13fecha;
				n41SVvehiFechaProceso = false;
				A42SVvehiGastos = AV9item.gxTpr_Svvehigastos;
				n42SVvehiGastos = false;
				A44SVvehiNumero_Serie = AV9item.gxTpr_Svvehinumero_serie;
				n44SVvehiNumero_Serie = false;
				// Load date and time come from Gx_date and Gx_time, which initialize sets once, so
				// every row of one run carries the same stamp.
				A1164SVVehCargaFecha = Gx_date;
				n1164SVVehCargaFecha = false;
				A1165SVvehCargaHora = Gx_time;
				n1165SVvehCargaHora = false;
				// Every inserted row starts with the homologated flag at 0.
				A1170SvvehHomologado = 0;
				n1170SvvehHomologado = false;
				// Cursor 0 of pintegration_stock_vehicle_siga__default performs the insert. Values
				// are bound by position, so this array's order must stay aligned with that
				// cursor's parameters: each nullable column is preceded by its n* flag, and the
				// branch id comes before the record id.
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId, n27SVvehiEmpresaId, A27SVvehiEmpresaId, n26SVvehiEmpresa, A26SVvehiEmpresa, n35SVvehiSucursal, A35SVvehiSucursal, n36SVvehiSucursalComuna, A36SVvehiSucursalComuna, n24SVvehiCondicionId, A24SVvehiCondicionId, n23SVvehiCondicion, A23SVvehiCondicion, n31SVvehiNuevo_Usado, A31SVvehiNuevo_Usado, n33SVvehiNumero_VIN, A33SVvehiNumero_VIN, n32SVvehiNumero_Motor, A32SVvehiNumero_Motor, n34SVvehiPlaca_Patente, A34SVvehiPlaca_Patente, n21SVvehiCodigo_Interno, A21SVvehiCodigo_Interno, n22SVvehiColor, A22SVvehiColor, n29SVvehiMarca, A29SVvehiMarca, n30SVvehiModelo, A30SVvehiModelo, n37SVvehiVersion, A37SVvehiVersion, n20SVvehiAgno, A20SVvehiAgno, n25SVvehiCosto_Compra, A25SVvehiCosto_Compra, n28SVvehiEstado, A28SVvehiEstado, n38SVvehiDocumento_Compra, A38SVvehiDocumento_Compra, n43SVvehiNumero_Documento, A43SVvehiNumero_Documento, n39SVvehiFecha_Documento, A39SVvehiFecha_Documento, n40SVvehiFecha_Ingreso, A40SVvehiFecha_Ingreso, n41SVvehiFechaProceso, A41SVvehiFechaProceso, n42SVvehiGastos, A42SVvehiGastos, n44SVvehiNumero_Serie, A44SVvehiNumero_Serie, n1164SVVehCargaFecha, A1164SVVehCargaFecha, n1165SVvehCargaHora, A1165SVvehCargaHora, n1170SvvehHomologado, A1170SvvehHomologado});
				pr_default.close(0);
				// Tells the smart cache that JsonStockVehicle has changed, after each single
				// insert.
				dsDefault.SmartCacheProvider.SetUpdated("JsonStockVehicle") ;
				// A status of 1 sets Gx_err and the GXM_noupdate message, but the loop does not
				// stop. The next row resets both, so after the loop they reflect only the last
				// row.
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
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			// cleanup runs once after the loop, so all inserts of the run are committed in a
			// single call.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits through pr_default before cursors and connections are closed.
			context.CommitDataStores("pintegration_stock_vehicle_siga",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to empty or DateTime.MinValue and builds pr_default over the helper
		/// class. It also captures the current time and date, which serve as the load stamps.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtSIGA_Stock_Vehicle_DataItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A6SVRecordId = "";
			A26SVvehiEmpresa = "";
			A35SVvehiSucursal = "";
			A36SVvehiSucursalComuna = "";
			A23SVvehiCondicion = "";
			A33SVvehiNumero_VIN = "";
			A32SVvehiNumero_Motor = "";
			A34SVvehiPlaca_Patente = "";
			A21SVvehiCodigo_Interno = "";
			A22SVvehiColor = "";
			A29SVvehiMarca = "";
			A30SVvehiModelo = "";
			A37SVvehiVersion = "";
			A28SVvehiEstado = "";
			A38SVvehiDocumento_Compra = "";
			AV13fecha = DateTime.MinValue;
			A39SVvehiFecha_Documento = DateTime.MinValue;
			A40SVvehiFecha_Ingreso = DateTime.MinValue;
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			A41SVvehiFechaProceso = DateTime.MinValue;
			A44SVvehiNumero_Serie = "";
			A1164SVVehCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1165SVvehCargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// The buffer array holds one empty entry, matching a single cursor that returns no
			// columns.
			pr_default = new DataStoreProvider(context, new pintegration_stock_vehicle_siga__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Provider that runs the helper's cursors; all inserts and the commit go through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short A20SVvehiAgno ;
		private short A1170SvvehHomologado ;
		/// <summary>
		/// 1-based position in the Data collection during the loop.
		/// </summary>
		private int AV16GXV1 ;
		private int GX_INS26 ;
		private long A7SVvehiSucursalId ;
		private long A27SVvehiEmpresaId ;
		private long A24SVvehiCondicionId ;
		private long A25SVvehiCosto_Compra ;
		private long A43SVvehiNumero_Documento ;
		private long A42SVvehiGastos ;
		private string AV11tbcountry ;
		private string AV10VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A6SVRecordId ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1165SVvehCargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime AV13fecha ;
		private DateTime A39SVvehiFecha_Documento ;
		private DateTime A40SVvehiFecha_Ingreso ;
		private DateTime A41SVvehiFechaProceso ;
		private DateTime A1164SVVehCargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// The n* fields are the null indicators passed just before their column values in the
		/// insert call.
		/// </summary>
		private bool n27SVvehiEmpresaId ;
		private bool n26SVvehiEmpresa ;
		private bool n35SVvehiSucursal ;
		private bool n36SVvehiSucursalComuna ;
		private bool n24SVvehiCondicionId ;
		private bool n23SVvehiCondicion ;
		/// <summary>
		/// A31SVvehiNuevo_Usado is a column value of type bool, not a null indicator.
		/// </summary>
		private bool A31SVvehiNuevo_Usado ;
		private bool n31SVvehiNuevo_Usado ;
		private bool n33SVvehiNumero_VIN ;
		private bool n32SVvehiNumero_Motor ;
		private bool n34SVvehiPlaca_Patente ;
		private bool n21SVvehiCodigo_Interno ;
		private bool n22SVvehiColor ;
		private bool n29SVvehiMarca ;
		private bool n30SVvehiModelo ;
		private bool n37SVvehiVersion ;
		private bool n20SVvehiAgno ;
		private bool n25SVvehiCosto_Compra ;
		private bool n28SVvehiEstado ;
		private bool n38SVvehiDocumento_Compra ;
		private bool n43SVvehiNumero_Documento ;
		private bool n39SVvehiFecha_Documento ;
		private bool n40SVvehiFecha_Ingreso ;
		private bool n41SVvehiFechaProceso ;
		private bool n42SVvehiGastos ;
		private bool n44SVvehiNumero_Serie ;
		private bool n1164SVVehCargaFecha ;
		private bool n1165SVvehCargaHora ;
		private bool n1170SvvehHomologado ;
		private string A26SVvehiEmpresa ;
		private string A35SVvehiSucursal ;
		private string A36SVvehiSucursalComuna ;
		private string A23SVvehiCondicion ;
		private string A33SVvehiNumero_VIN ;
		private string A32SVvehiNumero_Motor ;
		private string A34SVvehiPlaca_Patente ;
		private string A21SVvehiCodigo_Interno ;
		private string A22SVvehiColor ;
		private string A29SVvehiMarca ;
		private string A30SVvehiModelo ;
		private string A37SVvehiVersion ;
		private string A28SVvehiEstado ;
		private string A38SVvehiDocumento_Compra ;
		private string A44SVvehiNumero_Serie ;
		/// <summary>
		/// Data stores fetched in the constructors. dsDefault is the one this class uses, for the
		/// smart cache update.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private SdtSIGA_Stock_Vehicle aP2_SIGA_Stock_Vehicle ;
		/// <summary>
		/// The input collection, held by reference and shared with the caller.
		/// </summary>
		private SdtSIGA_Stock_Vehicle AV12SIGA_Stock_Vehicle ;
		private SdtSIGA_Stock_Vehicle_DataItem AV9item ;
	}

}
