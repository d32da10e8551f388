/*
 * Reads a semicolon-separated parts-inventory text file and writes each data row into
 * RENRETIA_INVENTARIO_PIEZAS. Each row is keyed by country, group ID, dealer code and article
 * code. The parameters are copied into fields, then initialize resets state and builds the data
 * store provider, and executePrivate walks the file. For each row it first tries an INSERT; when
 * the insert reports status 1, it runs an UPDATE of the non-key columns for the same key.
 * pqui_inventario_piezas__default defines both statements, and their cursor indexes 0 and 1 match
 * the order executePrivate uses. cleanup commits the work, and closes connections only when the
 * instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Fields carry all state between the methods. AV fields hold the parameters and the values
	/// parsed from the current line, A fields hold the column values bound to the cursors, and each
	/// n flag tells the cursor whether its column is NULL; false means a value is written.
	/// </summary>
	public class pqui_inventario_piezas : GXProcedure
	{
		/// <summary>
		/// Status of the most recent file call; executePrivate tests it for 0 only once, after the
		/// first line is read.
		/// </summary>
		short AV13i ;
		short AV29linea ;
		short GXt_int1 ;
		short A1017IP_Homologado ;
		/// <summary>
		/// Dealer code parameter; it supplies the IP_CodigoDealer key for every row of the file.
		/// </summary>
		int AV32pVELRANEXCodigo ;
		int AV31VELRANEXCodigo ;
		int GX_INS43 ;
		decimal AV21IP_Cantidad ;
		decimal AV27IP_PrecioVenta ;
		decimal A503IP_Cantidad ;
		decimal A334IP_PrecioVenta ;
		string AV25tbCountry ;
		string AV26VELRANEXGrupoID ;
		string Gx_msg ;
		string AV10Sep ;
		string AV11Delimitador ;
		string AV33IP_CargaHora ;
		string A1tbCountry ;
		string A2VELRANEXGrupoID ;
		string A1193IP_CargaHora ;
		string Gx_emsg ;
		DateTime AV24IP_FechaUltimaCompra ;
		DateTime AV28IP_FechaUltimaVenta ;
		DateTime A335IP_FechaUltimaCompra ;
		DateTime A336IP_FechaUltimaVenta ;
		DateTime A1192IP_CargaFecha ;
		DateTime Gx_date ;
		bool n502IP_NombreVELRANEX ;
		bool n327IP_CodigoBodega ;
		bool n328IP_NombreBodega ;
		bool n330IP_NombreArticulo ;
		bool n503IP_Cantidad ;
		bool n332IP_Clasificacion ;
		bool n504IP_NombreMarca ;
		bool n334IP_PrecioVenta ;
		bool n335IP_FechaUltimaCompra ;
		bool n336IP_FechaUltimaVenta ;
		bool n1017IP_Homologado ;
		bool n1192IP_CargaFecha ;
		bool n1193IP_CargaHora ;
		String AV8file ;
		String AV15IP_CodigoDealer ;
		String AV16IP_NombreVELRANEX ;
		String AV17IP_CodigoBodega ;
		String AV18IP_NombreBodega ;
		String AV19IP_CodigoArticulo ;
		String AV20IP_NombreArticulo ;
		String AV22IP_Clasificacion ;
		String AV23IP_NombreMarca ;
		String A501IP_CodigoDealer ;
		String A329IP_CodigoArticulo ;
		String A502IP_NombreVELRANEX ;
		String A327IP_CodigoBodega ;
		String A328IP_NombreBodega ;
		String A330IP_NombreArticulo ;
		String A332IP_Clasificacion ;
		String A504IP_NombreMarca ;
		String aP4_Gx_msg ;
		IGxDataStore dsSytaVia;
		IGxDataStore dsAzure;
		IGxDataStore dsActa;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		/// <summary>
		/// Created in initialize. Cursor 0 is the INSERT and cursor 1 is the UPDATE, as ordered in
		/// pqui_inventario_piezas__default.getCursors.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Standalone construction builds and loads its own context. IsMain is true, so cleanup
		/// also closes the database connections.
		/// </summary>
		public pqui_inventario_piezas( )
		{
			context = new GxContext( ) ;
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
		/// Construction from a calling program reuses the caller's context. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public pqui_inventario_piezas( IGxContext context )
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
		/// Runs synchronously. initialize does not reset the four parameter fields, so copying them
		/// first is safe; Gx_msg is copied out only after executePrivate and cleanup have run.
		/// </summary>
		public void execute( string aP0_tbCountry ,
							 string aP1_VELRANEXGrupoID ,
							 int aP2_pVELRANEXCodigo ,
							 String aP3_file ,
							 out string aP4_Gx_msg )
		{
			this.AV25tbCountry = aP0_tbCountry;
			this.AV26VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV32pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			this.AV8file = aP3_file;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same as execute, but the message is returned instead of passed out; the field aP4_Gx_msg
		/// only receives it on the way.
		/// </summary>
		public string executeUdp( string aP0_tbCountry ,
								  string aP1_VELRANEXGrupoID ,
								  int aP2_pVELRANEXCodigo ,
								  String aP3_file )
		{
			execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Queues the work on a new standalone instance that holds copies of the parameters. The
		/// out value is read from this instance's Gx_msg, not from the submitted instance, whose
		/// run may not have finished.
		/// </summary>
		public void executeSubmit( string aP0_tbCountry ,
								   string aP1_VELRANEXGrupoID ,
								   int aP2_pVELRANEXCodigo ,
								   String aP3_file ,
								   out string aP4_Gx_msg )
		{
			pqui_inventario_piezas objpqui_inventario_piezas;
			objpqui_inventario_piezas = new pqui_inventario_piezas();
			objpqui_inventario_piezas.AV25tbCountry = aP0_tbCountry;
			objpqui_inventario_piezas.AV26VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpqui_inventario_piezas.AV32pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			objpqui_inventario_piezas.AV8file = aP3_file;
			objpqui_inventario_piezas.Gx_msg = "" ;
			// The new context is configured from this one before initialize builds the data store
			// provider on it.
			objpqui_inventario_piezas.context.SetSubmitInitialConfig(context);
			objpqui_inventario_piezas.initialize();
			Submit( executePrivateCatch,objpqui_inventario_piezas);
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Entry point of the submitted work. Any exception is written to the event log under
		/// "Design" and then rethrown, so it is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pqui_inventario_piezas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Fields split only at semicolons, and the delimiter is empty. The file is opened with
			// 1024 as the record length and windows-1252 encoding.
			AV10Sep = ";";
			AV11Delimitador = "";
			AV13i = (short)(context.FileIOInstance.dfropen(AV8file, 1024, AV10Sep, AV11Delimitador, "windows-1252"));
			// This first dfrnext reads the first line, whose fields are never fetched, so it works
			// as a skipped header. Only this call's result decides the branch: the result of
			// dfropen is overwritten here.
			AV13i = (short)(context.FileIOInstance.dfrnext());
			if ( ( AV13i == 0 ) )
			{
				AV29linea = 0;
				Gx_msg = "";
				// Each later line is one inventory row. Fields are read strictly in file order:
				// dealer, VELRANEX name, warehouse code, warehouse name, article code, article name,
				// quantity, classification, brand, price, last purchase date, last sale date.
				// Reordering these calls shifts every column. Only the result of the last field
				// read is kept in AV13i.
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15IP_CodigoDealer, 6);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV16IP_NombreVELRANEX, 60);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV17IP_CodigoBodega, 6);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV18IP_NombreBodega, 60);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV19IP_CodigoArticulo, 30);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV20IP_NombreArticulo, 60);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgnum( out  AV21IP_Cantidad);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV22IP_Clasificacion, 30);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV23IP_NombreMarca, 15);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgnum( out  AV27IP_PrecioVenta);
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgdate( out  AV24IP_FechaUltimaCompra, "ymd", "-");
					AV13i = GXt_int1;
					GXt_int1 = context.FileIOInstance.dfrgdate( out  AV28IP_FechaUltimaVenta, "ymd", "-");
					AV13i = GXt_int1;
					AV31VELRANEXCodigo = (int)(NumberUtil.Val( AV15IP_CodigoDealer, "."));
					// The load time is fetched again for every row through ptraehora, passed by
					// reference. The load date is Gx_date, fixed in initialize, so every row of
					// one run shares the same date.
					new ptraehora(context ).execute( ref  AV33IP_CargaHora) ;
					A1tbCountry = AV25tbCountry;
					A2VELRANEXGrupoID = AV26VELRANEXGrupoID;
					// The dealer code stored in the key comes from the pVELRANEXCodigo parameter, not
					// from the first column of the row. So every row of one file lands under the
					// same dealer. For example, 42 becomes "42" after the six-digit format and the
					// trim.
					A501IP_CodigoDealer = StringUtil.Trim( StringUtil.Str( (decimal)(AV32pVELRANEXCodigo), 6, 0));
					// The article code is trimmed before it becomes part of the key, and the
					// UPDATE's WHERE clause reuses this trimmed value.
					A329IP_CodigoArticulo = StringUtil.Trim( AV19IP_CodigoArticulo);
					A502IP_NombreVELRANEX = AV16IP_NombreVELRANEX;
					n502IP_NombreVELRANEX = false;
					A327IP_CodigoBodega = AV17IP_CodigoBodega;
					n327IP_CodigoBodega = false;
					A328IP_NombreBodega = AV18IP_NombreBodega;
					n328IP_NombreBodega = false;
					A330IP_NombreArticulo = AV20IP_NombreArticulo;
					n330IP_NombreArticulo = false;
					A503IP_Cantidad = AV21IP_Cantidad;
					n503IP_Cantidad = false;
					A332IP_Clasificacion = AV22IP_Clasificacion;
					n332IP_Clasificacion = false;
					A504IP_NombreMarca = AV23IP_NombreMarca;
					n504IP_NombreMarca = false;
					A334IP_PrecioVenta = AV27IP_PrecioVenta;
					n334IP_PrecioVenta = false;
					A335IP_FechaUltimaCompra = AV24IP_FechaUltimaCompra;
					n335IP_FechaUltimaCompra = false;
					A336IP_FechaUltimaVenta = AV28IP_FechaUltimaVenta;
					n336IP_FechaUltimaVenta = false;
					// Rows start with IP_Homologado 0. The UPDATE statement also sets it to the
					// literal 0, so re-importing an existing article resets it.
					A1017IP_Homologado = 0;
					n1017IP_Homologado = false;
					A1192IP_CargaFecha = Gx_date;
					n1192IP_CargaFecha = false;
					A1193IP_CargaHora = AV33IP_CargaHora;
					n1193IP_CargaHora = false;
					/* Using cursor P00102 */
					pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo, n502IP_NombreVELRANEX, A502IP_NombreVELRANEX, n327IP_CodigoBodega, A327IP_CodigoBodega, n328IP_NombreBodega, A328IP_NombreBodega, n330IP_NombreArticulo, A330IP_NombreArticulo, n503IP_Cantidad, A503IP_Cantidad, n332IP_Clasificacion, A332IP_Clasificacion, n504IP_NombreMarca, A504IP_NombreMarca, n334IP_PrecioVenta, A334IP_PrecioVenta, n335IP_FechaUltimaCompra, A335IP_FechaUltimaCompra, n336IP_FechaUltimaVenta, A336IP_FechaUltimaVenta, n1017IP_Homologado, A1017IP_Homologado, n1192IP_CargaFecha, A1192IP_CargaFecha, n1193IP_CargaHora, A1193IP_CargaHora});
					pr_default.close(0);
					// The smart cache for the table is marked stale after each write, so cached
					// reads of RENRETIA_INVENTARIO_PIEZAS see the new data.
					dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_PIEZAS") ;
					// Status 1 from the insert leads to the update path. Gx_err is set to 1 and
					// Gx_emsg to the "GXM_noupdate" message, and nothing on this path clears them
					// afterwards.
					if ( pr_default.getStatus(0) == 1 )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						// The null flags are set to false again so that the UPDATE writes every
						// column as a value rather than NULL.
						n1193IP_CargaHora = false;
						n1192IP_CargaFecha = false;
						n1017IP_Homologado = false;
						n336IP_FechaUltimaVenta = false;
						n335IP_FechaUltimaCompra = false;
						n334IP_PrecioVenta = false;
						n504IP_NombreMarca = false;
						n332IP_Clasificacion = false;
						n503IP_Cantidad = false;
						n330IP_NombreArticulo = false;
						n328IP_NombreBodega = false;
						n327IP_CodigoBodega = false;
						n502IP_NombreVELRANEX = false;
						/* Using cursor P00103 */
						pr_default.execute(1, new Object[] {n1193IP_CargaHora, AV33IP_CargaHora, n1192IP_CargaFecha, Gx_date, n336IP_FechaUltimaVenta, AV28IP_FechaUltimaVenta, n335IP_FechaUltimaCompra, AV24IP_FechaUltimaCompra, n334IP_PrecioVenta, AV27IP_PrecioVenta, n504IP_NombreMarca, AV23IP_NombreMarca, n332IP_Clasificacion, AV22IP_Clasificacion, n503IP_Cantidad, AV21IP_Cantidad, n330IP_NombreArticulo, AV20IP_NombreArticulo, n328IP_NombreBodega, AV18IP_NombreBodega, n327IP_CodigoBodega, AV17IP_CodigoBodega, n502IP_NombreVELRANEX, AV16IP_NombreVELRANEX, A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_PIEZAS") ;
					}
					else
					{
						// Any other status counts as a successful insert, and the error state is
						// cleared.
						context.Gx_err = 0 ;
						Gx_emsg = "";
					}
				}
				// Reached once dfrnext stops returning 0, at the end of the file or on a read
				// failure.
				AV13i = (short)(context.FileIOInstance.dfrclose());
			}
			else
			{
				AV13i = (short)(context.FileIOInstance.dfrclose());
				// This is the only path that sets Gx_msg: a fixed prefix followed by the file
				// path. No rows are written on this path.
				Gx_msg = "Error Leyendo el archivo " + AV8file;
			}
			// cleanup runs on both branches, so a read failure still commits and releases
			// resources.
			cleanup();
		}

		public override void cleanup( )
		{
			// Every inserted or updated row is committed together here; the loop itself never
			// commits.
			context.CommitDataStores("pqui_inventario_piezas",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Ends the procedure once commit and cursor cleanup are done.
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field and builds pr_default. The parameter fields AV25, AV26, AV32
		/// and AV8 are left alone, so values set before this call survive.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV10Sep = "";
			AV11Delimitador = "";
			AV15IP_CodigoDealer = "";
			AV16IP_NombreVELRANEX = "";
			AV17IP_CodigoBodega = "";
			AV18IP_NombreBodega = "";
			AV19IP_CodigoArticulo = "";
			AV20IP_NombreArticulo = "";
			AV22IP_Clasificacion = "";
			AV23IP_NombreMarca = "";
			AV24IP_FechaUltimaCompra = DateTime.MinValue;
			AV28IP_FechaUltimaVenta = DateTime.MinValue;
			AV33IP_CargaHora = "";
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A501IP_CodigoDealer = "";
			A329IP_CodigoArticulo = "";
			A502IP_NombreVELRANEX = "";
			A327IP_CodigoBodega = "";
			A328IP_NombreBodega = "";
			A330IP_NombreArticulo = "";
			A332IP_Clasificacion = "";
			A504IP_NombreMarca = "";
			A335IP_FechaUltimaCompra = DateTime.MinValue;
			A336IP_FechaUltimaVenta = DateTime.MinValue;
			A1192IP_CargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1193IP_CargaHora = "";
			Gx_emsg = "";
			// One empty result buffer is supplied per cursor, because neither the INSERT nor the
			// UPDATE returns rows.
			pr_default = new DataStoreProvider(context, new pqui_inventario_piezas__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0 ;
		}
	}

	/// <summary>
	/// Defines the SQL and parameter layouts for the two cursors that pr_default runs by index.
	/// </summary>
	public class pqui_inventario_piezas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns both statements as update cursors, in def order, so index 0 is the INSERT and
		/// index 1 is the UPDATE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			, new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00102;
				 // Sizes bound here limit the data. The country is 3 characters, the group ID 20,
				 // and the dealer code 6, which the six-digit Str in executePrivate fits. Quantity
				 // is decimal(7,2) and price decimal(12,2).
				 prmP00102 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@IP_CodigoDealer",GXType.NVarChar,6,0) ,
				new ParDef("@IP_CodigoArticulo",GXType.NVarChar,30,0) ,
				new ParDef("@IP_NombreVELRANEX",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@IP_CodigoBodega",GXType.NVarChar,6,0){Nullable=true} ,
				new ParDef("@IP_NombreBodega",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@IP_NombreArticulo",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@IP_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@IP_Clasificacion",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@IP_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@IP_PrecioVenta",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@IP_FechaUltimaCompra",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@IP_FechaUltimaVenta",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@IP_Homologado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@IP_CargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@IP_CargaHora",GXType.NChar,8,0){Nullable=true}
				} ;
				Object[] prmP00103;
				 // Same columns as the insert, reordered to match the UPDATE text: SET columns
				 // first, then the four WHERE key columns. IP_Homologado has no parameter here.
				 prmP00103 = new Object[] {
				new ParDef("@IP_CargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@IP_CargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@IP_FechaUltimaVenta",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@IP_FechaUltimaCompra",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@IP_PrecioVenta",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@IP_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@IP_Clasificacion",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@IP_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@IP_NombreArticulo",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@IP_NombreBodega",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@IP_CodigoBodega",GXType.NVarChar,6,0){Nullable=true} ,
				new ParDef("@IP_NombreVELRANEX",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@IP_CodigoDealer",GXType.NVarChar,6,0) ,
				new ParDef("@IP_CodigoArticulo",GXType.NVarChar,30,0)
				} ;
				// Only the UPDATE adds GX_MASKFOREIGNKEY to its error mask; the INSERT uses
				// GX_NOMASK alone.
				def= new CursorDef[] {
					new CursorDef("P00102", "INSERT INTO [RENRETIA_INVENTARIO_PIEZAS]([tbCountry], [VELRANEXGrupoID], [IP_CodigoDealer], [IP_CodigoArticulo], [IP_NombreVELRANEX], [IP_CodigoBodega], [IP_NombreBodega], [IP_NombreArticulo], [IP_Cantidad], [IP_Clasificacion], [IP_NombreMarca], [IP_PrecioVenta], [IP_FechaUltimaCompra], [IP_FechaUltimaVenta], [IP_Homologado], [IP_CargaFecha], [IP_CargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @IP_CodigoDealer, @IP_CodigoArticulo, @IP_NombreVELRANEX, @IP_CodigoBodega, @IP_NombreBodega, @IP_NombreArticulo, @IP_Cantidad, @IP_Clasificacion, @IP_NombreMarca, @IP_PrecioVenta, @IP_FechaUltimaCompra, @IP_FechaUltimaVenta, @IP_Homologado, @IP_CargaFecha, @IP_CargaHora)", GxErrorMask.GX_NOMASK,prmP00102)
					,new CursorDef("P00103", "UPDATE [RENRETIA_INVENTARIO_PIEZAS] SET [IP_CargaHora]=@IP_CargaHora, [IP_CargaFecha]=@IP_CargaFecha, [IP_Homologado]=0, [IP_FechaUltimaVenta]=@IP_FechaUltimaVenta, [IP_FechaUltimaCompra]=@IP_FechaUltimaCompra, [IP_PrecioVenta]=@IP_PrecioVenta, [IP_NombreMarca]=@IP_NombreMarca, [IP_Clasificacion]=@IP_Clasificacion, [IP_Cantidad]=@IP_Cantidad, [IP_NombreArticulo]=@IP_NombreArticulo, [IP_NombreBodega]=@IP_NombreBodega, [IP_CodigoBodega]=@IP_CodigoBodega, [IP_NombreVELRANEX]=@IP_NombreVELRANEX  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [IP_CodigoDealer] = @IP_CodigoDealer and [IP_CodigoArticulo] = @IP_CodigoArticulo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00103)
				};
			}
		}

		/// <summary>
		/// Left empty because neither cursor reads result rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
