/*
 * Defines two data-access pieces of a GeneXus program: a cursor helper whose only statement
 * inserts one row into JsonServiceSalesDetail, and a procedure that loads a semicolon-separated
 * vehicle inventory file into RENRETIA_INVENTARIO_VEHICULOS. The procedure's entry points copy
 * their arguments into AV fields, call initialize to build the data store provider and capture the
 * load date and time, then run executePrivate. executePrivate reads the file record by record,
 * copies each record into A fields and runs the insert cursor, running the update cursor for the
 * same row when the insert reports status 1. cleanup then commits the data stores and closes
 * connections only when the procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper for a data store provider: it exposes one insert statement as cursor 0 and
	/// reads no result rows.
	/// </summary>
	public class pintegration_service_sales_detailsg__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the shared definitions on first use, then wraps def[0] in an UpdateCursor, so
		/// cursor number 0 is the insert; the array has one entry, so no other cursor number is
		/// valid here.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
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
			// The null check makes later getCursors calls reuse the existing definitions instead
			// of rebuilding them.
			if ( def == null )
			{
				 Object[] prmP001D2;
				 // Parameters are listed in the same order as the placeholders in the INSERT. The
				 // first five have no Nullable flag; the other 23 are marked Nullable, so callers
				 // can send a null for any of them.
				 prmP001D2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SSotSucursalId",GXType.Decimal,10,0) ,
				new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
				new ParDef("@SSDotNumero",GXType.NChar,10,0) ,
				new ParDef("@SSDotProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotEmpresaId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDvtaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDvtaNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDCodigo_Producto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDDescripcion_Producto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDCantidad",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDTipo_de_producto",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDPrecio_unitario",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDDescuento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDProveedor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDVenta_Neta",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDotMecanicoNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDot_Homologado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@SSDRecordParentId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotCargaHora",GXType.NChar,8,0){Nullable=true}
				};
				// The statement names 33 columns but binds only 28 parameters, because SSDMarca,
				// SSDModelo, SSDVersion, SSDServicioReferencia and SSDTipoServicio are filled with
				// empty string literals written into the SQL itself. GX_NOMASK is passed as the
				// error mask for this statement.
				def= new CursorDef[] {
					 new CursorDef("P001D2", "INSERT INTO [JsonServiceSalesDetail]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSDotNumero], [SSDotProcesoFechaEnvio], [SSDotEmpresaId], [SSDotEmpresa], [SSDotSucursal], [SSDvtaTipoDocumento], [SSDvtaNumeroDocumento], [SSDotFechaFacturacion], [SSDCodigo_Producto], [SSDDescripcion_Producto], [SSDCantidad], [SSDTipo_de_producto], [SSDPrecio_unitario], [SSDDescuento], [SSDProveedor], [SSDVenta_Neta], [SSDotMecanicoId], [SSDotMecanicoPaterno], [SSDotMecanicoMaterno], [SSDotMecanicoNombres], [SSDot_Homologado], [SSDRecordParentId], [SSDotCargaFecha], [SSDotCargaHora], [SSDMarca], [SSDModelo], [SSDVersion], [SSDServicioReferencia], [SSDTipoServicio]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSDotNumero, @SSDotProcesoFechaEnvio, @SSDotEmpresaId, @SSDotEmpresa, @SSDotSucursal, @SSDvtaTipoDocumento, @SSDvtaNumeroDocumento, @SSDotFechaFacturacion, @SSDCodigo_Producto, @SSDDescripcion_Producto, @SSDCantidad, @SSDTipo_de_producto, @SSDPrecio_unitario, @SSDDescuento, @SSDProveedor, @SSDVenta_Neta, @SSDotMecanicoId, @SSDotMecanicoPaterno, @SSDotMecanicoMaterno, @SSDotMecanicoNombres, @SSDot_Homologado, @SSDRecordParentId, @SSDotCargaFecha, @SSDotCargaHora, '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmP001D2)
			};
			}
		}

		/// <summary>
		/// Left empty because an INSERT returns no rows, so there are no fields to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public pintegration_service_sales_detailsg__default( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] buf )
		{
			// Parameter binding is left entirely to the base helper, which works from the ParDef
			// list attached to the cursor.
			base.setParameters(cursor, stmt, buf);
		}

	}

	/// <summary>
	/// Reads a semicolon-separated vehicle inventory file and writes each row to
	/// RENRETIA_INVENTARIO_VEHICULOS. It inserts first and falls back to an update when the insert
	/// reports an existing key. Cursor 0 is the insert and cursor 1 is the update; both are defined
	/// in pqui_inventario_vehiculos__default.
	/// </summary>
	public class pqui_inventario_vehiculos : GXProcedure
	{
		/// <summary>
		/// Status of the latest file operation; each read overwrites it, so after the loop it holds
		/// only the result of dfrclose.
		/// </summary>
		private short AV14i ;
		private short AV62IV_ANO ;
		private short GXt_int1 ;
		private short A405IV_ANO ;
		private short A1191IV_Homologado ;
		private int AV69pVELRANEXCodigo ;
		private int AV57IV_CodigoUnidad ;
		private int GX_INS44 ;
		private int A401IV_CodigoUnidad ;
		private decimal AV59IV_CostoCompra ;
		private decimal AV60IV_Gastos ;
		private decimal AV61IV_Bonos ;
		/// <summary>
		/// Scratch decimal for dfrgnum, which writes a decimal; the value is then cast into the int
		/// or short field it belongs to.
		/// </summary>
		private decimal GXt_decimal2 ;
		private decimal A402IV_CostoCompra ;
		private decimal A403IV_Gastos ;
		private decimal A404IV_Bonos ;
		private String AV45tbCountry ;
		private String AV10VELRANEXGrupoID ;
		private String AV12error ;
		private String AV44Sep ;
		private String AV11Delimitador ;
		private String Gx_msg ;
		private String AV50IV_Condicion ;
		private String A1tbCountry ;
		private String A2VELRANEXGrupoID ;
		private String A508IV_Condicion ;
		private String A1190IV_CargaHora ;
		private String Gx_time ;
		private String Gx_emsg ;
		private DateTime AV64IV_FechaCompra ;
		private DateTime AV65IV_FechaIngreso ;
		private DateTime A407IV_FechaCompra ;
		private DateTime A541IV_FechaIngreso ;
		private DateTime A1189IV_CargaFecha ;
		private DateTime Gx_date ;
		private bool n506IV_NombreEmpresa ;
		private bool n507IV_NombreVELRANEX ;
		private bool n508IV_Condicion ;
		private bool n510IV_Patente ;
		private bool n511IV_CodigoMarca ;
		private bool n512IV_NombreMarca ;
		private bool n513IV_CodigoModelo ;
		private bool n514IV_NombreModelo ;
		private bool n515IV_Version ;
		private bool n401IV_CodigoUnidad ;
		private bool n516IV_NombreColor ;
		private bool n402IV_CostoCompra ;
		private bool n403IV_Gastos ;
		private bool n404IV_Bonos ;
		private bool n405IV_ANO ;
		private bool n406IV_DocumentoCompra ;
		private bool n407IV_FechaCompra ;
		private bool n541IV_FechaIngreso ;
		private bool n1189IV_CargaFecha ;
		private bool n1190IV_CargaHora ;
		private bool n1191IV_Homologado ;
		private String AV13file ;
		private String AV46IV_CodigoDealer ;
		private String AV48IV_NombreEmpresa ;
		private String AV49IV_NombreVELRANEX ;
		private String AV47IV_VIN ;
		private String AV51IV_Patente ;
		private String AV52IV_CodigoMarca ;
		private String AV53IV_NombreMarca ;
		private String AV54IV_CodigoModelo ;
		private String AV55IV_NombreModelo ;
		private String AV56IV_Version ;
		private String AV58IV_NombreColor ;
		private String AV63IV_DocumentoCompra ;
		private String A505IV_CodigoDealer ;
		private String A509IV_VIN ;
		private String A506IV_NombreEmpresa ;
		private String A507IV_NombreVELRANEX ;
		private String A510IV_Patente ;
		private String A511IV_CodigoMarca ;
		private String A512IV_NombreMarca ;
		private String A513IV_CodigoModelo ;
		private String A514IV_NombreModelo ;
		private String A515IV_Version ;
		private String A516IV_NombreColor ;
		private String A406IV_DocumentoCompra ;
		/// <summary>
		/// Every named data store is looked up from the context, but only dsDefault is used below,
		/// to mark the inventory table as changed.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered cursors: 0 inserts a row, 1 updates it. Created in initialize, so it
		/// is null until initialize has run.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String aP4_error ;
		/// <summary>
		/// Standalone construction: creates and loads its own context and sets IsMain, which later
		/// lets cleanup close the connections.
		/// </summary>
		public pqui_inventario_vehiculos( )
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
		/// Used when called from another program: it shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public pqui_inventario_vehiculos( IGxContext context )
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
		/// Synchronous entry point: stores the arguments, resets state, runs the import and returns
		/// AV12error through aP4_error.
		/// </summary>
		public void execute( String aP0_tbCountry ,
                             String aP1_VELRANEXGrupoID ,
                             int aP2_pVELRANEXCodigo ,
                             String aP3_file ,
                             out String aP4_error )
		{
			this.AV45tbCountry = aP0_tbCountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV69pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			this.AV13file = aP3_file;
			this.AV12error = "" ;
			initialize();
			executePrivate();
			aP4_error=this.AV12error;
		}

		/// <summary>
		/// Same as execute, but it returns the error text instead of using an out parameter.
		/// </summary>
		public String executeUdp( String aP0_tbCountry ,
                                  String aP1_VELRANEXGrupoID ,
                                  int aP2_pVELRANEXCodigo ,
                                  String aP3_file )
		{
			execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_error);
			return AV12error ;
		}

		/// <summary>
		/// Runs the import on a fresh instance handed to Submit, so the work uses that instance's
		/// fields and not this one's.
		/// </summary>
		public void executeSubmit( String aP0_tbCountry ,
                                   String aP1_VELRANEXGrupoID ,
                                   int aP2_pVELRANEXCodigo ,
                                   String aP3_file ,
                                   out String aP4_error )
		{
			pqui_inventario_vehiculos objpqui_inventario_vehiculos;
			objpqui_inventario_vehiculos = new pqui_inventario_vehiculos();
			objpqui_inventario_vehiculos.AV45tbCountry = aP0_tbCountry;
			objpqui_inventario_vehiculos.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpqui_inventario_vehiculos.AV69pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			objpqui_inventario_vehiculos.AV13file = aP3_file;
			objpqui_inventario_vehiculos.AV12error = "" ;
			// Seeds the new instance's context from this one before initialize builds its data
			// store provider.
			objpqui_inventario_vehiculos.context.SetSubmitInitialConfig(context);
			objpqui_inventario_vehiculos.initialize();
			Submit( executePrivateCatch,objpqui_inventario_vehiculos);
			aP4_error=this.AV12error;
		}

		/// <summary>
		/// Runs executePrivate on the instance passed to Submit. A failure is written to the event
		/// log and then rethrown, so the caller still sees the exception.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pqui_inventario_vehiculos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fields are split on semicolons with no quote delimiter, and the file is decoded as
			// windows-1252.
			AV44Sep = ";";
			AV11Delimitador = "";
			// The result of the open is overwritten at once by the first dfrnext, so only that
			// dfrnext result decides which branch runs.
			AV14i = (short)(this.context.FileIOInstance.dfropen( AV13file, 1024, AV44Sep, AV11Delimitador, "windows-1252"));
			// Moves to the first record, which is never parsed: the loop's own dfrnext moves past
			// it, so the first line of the file is skipped and data starts at the second.
			AV14i = (short)(this.context.FileIOInstance.dfrnext());
			if ( AV14i == 0 )
			{
				Gx_msg = "";
				// Each pass reads one record; the loop stops as soon as dfrnext returns non-zero.
				while ( this.context.FileIOInstance.dfrnext( ) == 0 )
				{
					// Fields are read strictly left to right, so the order of these calls must
					// match the column order in the file. The number is the maximum text length
					// read for that field, here 6.
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV46IV_CodigoDealer, 6));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV48IV_NombreEmpresa, 60));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV49IV_NombreVELRANEX, 60));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV50IV_Condicion, 1));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV47IV_VIN, 17));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV51IV_Patente, 15));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV52IV_CodigoMarca, 2));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV53IV_NombreMarca, 15));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV54IV_CodigoModelo, 8));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV55IV_NombreModelo, 60));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV56IV_Version, 60));
					AV14i = (short)(GXt_int1) ;
					// Numeric fields come back as decimals; casting to int drops any fractional
					// part, so 12.7 becomes 12.
					GXt_decimal2 = (decimal)(AV57IV_CodigoUnidad);
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgnum( out GXt_decimal2));
					AV57IV_CodigoUnidad = (int)(GXt_decimal2) ;
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV58IV_NombreColor, 60));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgnum( out AV59IV_CostoCompra));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgnum( out AV60IV_Gastos));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgnum( out AV61IV_Bonos));
					AV14i = (short)(GXt_int1) ;
					GXt_decimal2 = (decimal)(AV62IV_ANO);
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgnum( out GXt_decimal2));
					AV62IV_ANO = (short)(GXt_decimal2) ;
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt( out AV63IV_DocumentoCompra, 20));
					AV14i = (short)(GXt_int1) ;
					// Both dates are read in year-month-day order with a hyphen separator.
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgdate( out AV64IV_FechaCompra, "ymd", "-"));
					AV14i = (short)(GXt_int1) ;
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgdate( out AV65IV_FechaIngreso, "ymd", "-"));
					AV14i = (short)(GXt_int1) ;
					// Country and group id come from the procedure's arguments, so every row
					// written in one run shares them.
					A1tbCountry = AV45tbCountry;
					A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
					// The dealer code comes from the pVELRANEXCodigo parameter, not from the file's
					// dealer column. Str pads to width 6, and Trim removes the padding: 1234 gives
					// "  1234", which becomes "1234".
					A505IV_CodigoDealer = StringUtil.Trim( StringUtil.Str( (decimal)(AV69pVELRANEXCodigo), 6, 0));
					// The VIN is trimmed, so surrounding spaces in the file do not become part of
					// the stored value.
					A509IV_VIN = StringUtil.Trim( AV47IV_VIN);
					A506IV_NombreEmpresa = AV48IV_NombreEmpresa;
					// A false n flag means the matching value goes to the database as given and
					// not as null; every nullable column here is set that way.
					n506IV_NombreEmpresa = false ;
					A507IV_NombreVELRANEX = AV49IV_NombreVELRANEX;
					n507IV_NombreVELRANEX = false ;
					A508IV_Condicion = AV50IV_Condicion;
					n508IV_Condicion = false ;
					A510IV_Patente = AV51IV_Patente;
					n510IV_Patente = false ;
					A511IV_CodigoMarca = AV52IV_CodigoMarca;
					n511IV_CodigoMarca = false ;
					A512IV_NombreMarca = AV53IV_NombreMarca;
					n512IV_NombreMarca = false ;
					A513IV_CodigoModelo = AV54IV_CodigoModelo;
					n513IV_CodigoModelo = false ;
					A514IV_NombreModelo = AV55IV_NombreModelo;
					n514IV_NombreModelo = false ;
					A515IV_Version = AV56IV_Version;
					n515IV_Version = false ;
					A401IV_CodigoUnidad = AV57IV_CodigoUnidad;
					n401IV_CodigoUnidad = false ;
					A516IV_NombreColor = AV58IV_NombreColor;
					n516IV_NombreColor = false ;
					A402IV_CostoCompra = AV59IV_CostoCompra;
					n402IV_CostoCompra = false ;
					A403IV_Gastos = AV60IV_Gastos;
					n403IV_Gastos = false ;
					A404IV_Bonos = AV61IV_Bonos;
					n404IV_Bonos = false ;
					A405IV_ANO = AV62IV_ANO;
					n405IV_ANO = false ;
					A406IV_DocumentoCompra = AV63IV_DocumentoCompra;
					n406IV_DocumentoCompra = false ;
					A407IV_FechaCompra = AV64IV_FechaCompra;
					n407IV_FechaCompra = false ;
					A541IV_FechaIngreso = AV65IV_FechaIngreso;
					n541IV_FechaIngreso = false ;
					// Load date and time are the values captured once in initialize, so every row
					// in a run gets the same timestamp.
					A1189IV_CargaFecha = Gx_date;
					n1189IV_CargaFecha = false ;
					A1190IV_CargaHora = Gx_time;
					n1190IV_CargaHora = false ;
					// New rows start with IV_Homologado set to 0.
					A1191IV_Homologado = 0;
					n1191IV_Homologado = false ;
					// Arguments are the four identifying values followed by a null flag and value
					// pair for each nullable column, in column order.
					pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN, n506IV_NombreEmpresa, A506IV_NombreEmpresa, n507IV_NombreVELRANEX, A507IV_NombreVELRANEX, n508IV_Condicion, A508IV_Condicion, n510IV_Patente, A510IV_Patente, n511IV_CodigoMarca, A511IV_CodigoMarca, n512IV_NombreMarca, A512IV_NombreMarca, n513IV_CodigoModelo, A513IV_CodigoModelo, n514IV_NombreModelo, A514IV_NombreModelo, n515IV_Version, A515IV_Version, n401IV_CodigoUnidad, A401IV_CodigoUnidad, n516IV_NombreColor, A516IV_NombreColor, n402IV_CostoCompra, A402IV_CostoCompra, n403IV_Gastos, A403IV_Gastos, n404IV_Bonos, A404IV_Bonos, n405IV_ANO, A405IV_ANO, n406IV_DocumentoCompra, A406IV_DocumentoCompra, n407IV_FechaCompra, A407IV_FechaCompra, n541IV_FechaIngreso, A541IV_FechaIngreso, n1189IV_CargaFecha, A1189IV_CargaFecha, n1190IV_CargaHora, A1190IV_CargaHora, n1191IV_Homologado, A1191IV_Homologado});
					pr_default.close(0);
					// Marks the table as changed in the smart cache after each write.
					dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_VEHICULOS");
					// A status of 1 from the insert is handled as a row that already exists, and
					// the same record is then written with cursor 1.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						n1191IV_Homologado = false ;
						n1190IV_CargaHora = false ;
						n1189IV_CargaFecha = false ;
						n541IV_FechaIngreso = false ;
						n407IV_FechaCompra = false ;
						n406IV_DocumentoCompra = false ;
						n405IV_ANO = false ;
						n404IV_Bonos = false ;
						n403IV_Gastos = false ;
						n402IV_CostoCompra = false ;
						n516IV_NombreColor = false ;
						n401IV_CodigoUnidad = false ;
						n515IV_Version = false ;
						n514IV_NombreModelo = false ;
						n513IV_CodigoModelo = false ;
						n512IV_NombreMarca = false ;
						n511IV_CodigoMarca = false ;
						n510IV_Patente = false ;
						n508IV_Condicion = false ;
						n507IV_NombreVELRANEX = false ;
						n506IV_NombreEmpresa = false ;
						// Column values go in reverse column order as flag and value pairs, and
						// the four identifying values go last. No IV_Homologado value is passed,
						// and the update gets the AV fields, which hold the same values as the A
						// fields used for the insert.
						pr_default.execute(1, new Object[] {n1190IV_CargaHora, Gx_time, n1189IV_CargaFecha, Gx_date, n541IV_FechaIngreso, AV65IV_FechaIngreso, n407IV_FechaCompra, AV64IV_FechaCompra, n406IV_DocumentoCompra, AV63IV_DocumentoCompra, n405IV_ANO, AV62IV_ANO, n404IV_Bonos, AV61IV_Bonos, n403IV_Gastos, AV60IV_Gastos, n402IV_CostoCompra, AV59IV_CostoCompra, n516IV_NombreColor, AV58IV_NombreColor, n401IV_CodigoUnidad, AV57IV_CodigoUnidad, n515IV_Version, AV56IV_Version, n514IV_NombreModelo, AV55IV_NombreModelo, n513IV_CodigoModelo, AV54IV_CodigoModelo, n512IV_NombreMarca, AV53IV_NombreMarca, n511IV_CodigoMarca, AV52IV_CodigoMarca, n510IV_Patente, AV51IV_Patente, n508IV_Condicion, AV50IV_Condicion, n507IV_NombreVELRANEX, AV49IV_NombreVELRANEX, n506IV_NombreEmpresa, AV48IV_NombreEmpresa, A1tbCountry, A2VELRANEXGrupoID, A505IV_CodigoDealer, A509IV_VIN});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_VEHICULOS");
					}
					else
					{
						// A successful insert clears the error code and message before the next
						// record.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Closed after the last record has been read.
				AV14i = (short)(this.context.FileIOInstance.dfrclose());
			}
			else
			{
				// Reached when the first dfrnext fails; the file is closed and the message with
				// the file name is stored in Gx_msg.
				AV14i = (short)(this.context.FileIOInstance.dfrclose());
				Gx_msg = "Error Leyendo el archivo " + AV13file;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate: commits the pending writes, closes connections only
		/// when this instance owns its context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			// Commits every insert and update made during the run together, after the whole file
			// has been read.
			context.CommitDataStores( "pqui_inventario_vehiculos",pr_default);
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
		/// Resets every field to empty or DateTime.MinValue and creates the data store provider
		/// before the run; execute and executeSubmit both call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV12error = "";
			AV44Sep = "";
			AV11Delimitador = "";
			Gx_msg = "";
			AV46IV_CodigoDealer = "";
			AV48IV_NombreEmpresa = "";
			AV49IV_NombreVELRANEX = "";
			AV50IV_Condicion = "";
			AV47IV_VIN = "";
			AV51IV_Patente = "";
			AV52IV_CodigoMarca = "";
			AV53IV_NombreMarca = "";
			AV54IV_CodigoModelo = "";
			AV55IV_NombreModelo = "";
			AV56IV_Version = "";
			AV58IV_NombreColor = "";
			AV63IV_DocumentoCompra = "";
			AV64IV_FechaCompra = DateTime.MinValue;
			AV65IV_FechaIngreso = DateTime.MinValue;
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			A505IV_CodigoDealer = "";
			A509IV_VIN = "";
			A506IV_NombreEmpresa = "";
			A507IV_NombreVELRANEX = "";
			A508IV_Condicion = "";
			A510IV_Patente = "";
			A511IV_CodigoMarca = "";
			A512IV_NombreMarca = "";
			A513IV_CodigoModelo = "";
			A514IV_NombreModelo = "";
			A515IV_Version = "";
			A516IV_NombreColor = "";
			A406IV_DocumentoCompra = "";
			A407IV_FechaCompra = DateTime.MinValue;
			A541IV_FechaIngreso = DateTime.MinValue;
			A1189IV_CargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1190IV_CargaHora = "";
			Gx_time = "";
			Gx_emsg = "";
			// One empty result buffer per cursor, for the insert and the update, since neither
			// returns rows.
			pr_default = new DataStoreProvider(context, new pqui_inventario_vehiculos__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			// Captures the current time and date used as the load timestamp for every row in this
			// run.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

	}

}
