/*
 * Describes a single database insert of one stock-vehicle row into the JsonStockVehicle table. The
 * insert is built as a GeneXus cursor definition. getCursors builds the shared definition on first
 * use and exposes it as cursor 0, wrapped in an UpdateCursor. Callers then bind values through
 * setParameters, which passes the cursor index and values to the base helper. getResults has no
 * body, since an insert returns no rows to read.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Db;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// pintegration_stock_vehicle_siga__default
	/// </summary>
	public class pintegration_stock_vehicle_siga__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance of this helper shares one definition array. The array is
		/// filled once by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// The order of the returned array fixes the cursor numbers, so index 0 is the only cursor
		/// and runs the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before indexing def, or def[0] would fail on a null array the first time
			// through.
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Fills def only while it is still null, so later calls reuse the same definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The ParDef list has 32 entries, one for each column and placeholder, in the same
				// order as the VALUES list. Bound values must follow that order. The first four
				// (country, group, branch id and record id) are not nullable. The other 28 are
				// marked Nullable.
				def= new CursorDef[] {
					new CursorDef("P00162", "INSERT INTO [JsonStockVehicle]([tbCountry], [VELRANEXGrupoID], [SVvehiSucursalId], [SVRecordId], [SVvehiEmpresaId], [SVvehiEmpresa], [SVvehiSucursal], [SVvehiSucursalComuna], [SVvehiCondicionId], [SVvehiCondicion], [SVvehiNuevo_Usado], [SVvehiNumero_VIN], [SVvehiNumero_Motor], [SVvehiPlaca_Patente], [SVvehiCodigo_Interno], [SVvehiColor], [SVvehiMarca], [SVvehiModelo], [SVvehiVersion], [SVvehiAgno], [SVvehiCosto_Compra], [SVvehiEstado], [SVvehiDocumento_Compra], [SVvehiNumero_Documento], [SVvehiFecha_Documento], [SVvehiFecha_Ingreso], [SVvehiFechaProceso], [SVvehiGastos], [SVvehiNumero_Serie], [SVVehCargaFecha], [SVvehCargaHora], [SvvehHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SVvehiSucursalId, @SVRecordId, @SVvehiEmpresaId, @SVvehiEmpresa, @SVvehiSucursal, @SVvehiSucursalComuna, @SVvehiCondicionId, @SVvehiCondicion, @SVvehiNuevo_Usado, @SVvehiNumero_VIN, @SVvehiNumero_Motor, @SVvehiPlaca_Patente, @SVvehiCodigo_Interno, @SVvehiColor, @SVvehiMarca, @SVvehiModelo, @SVvehiVersion, @SVvehiAgno, @SVvehiCosto_Compra, @SVvehiEstado, @SVvehiDocumento_Compra, @SVvehiNumero_Documento, @SVvehiFecha_Documento, @SVvehiFecha_Ingreso, @SVvehiFechaProceso, @SVvehiGastos, @SVvehiNumero_Serie, @SVVehCargaFecha, @SVvehCargaHora, @SvvehHomologado)", GxErrorMask.GX_NOMASK, new Object [] {new ParDef("@tbCountry", GXType.NChar, 3 ,0), new ParDef("@VELRANEXGrupoID", GXType.NChar, 20 ,0), new ParDef("@SVvehiSucursalId", GXType.Decimal, 10 ,0), new ParDef("@SVRecordId", GXType.NChar, 30 ,0), new ParDef("@SVvehiEmpresaId", GXType.Decimal, 10 ,0){Nullable=true} ,new ParDef("@SVvehiEmpresa", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiSucursal", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiSucursalComuna", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiCondicionId", GXType.Decimal, 10 ,0){Nullable=true} ,new ParDef("@SVvehiCondicion", GXType.NVarChar, 100, 5){Nullable=true} ,new ParDef("@SVvehiNuevo_Usado", GXType.Boolean, 100, 0){Nullable=true} ,new ParDef("@SVvehiNumero_VIN", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiNumero_Motor", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiPlaca_Patente", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiCodigo_Interno", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiColor", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiMarca", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiModelo", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiVersion", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiAgno", GXType.Int16, 4 ,0){Nullable=true} ,new ParDef("@SVvehiCosto_Compra", GXType.Decimal, 10 ,0){Nullable=true} ,new ParDef("@SVvehiEstado", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiDocumento_Compra", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVvehiNumero_Documento", GXType.Decimal, 10 ,0){Nullable=true} ,new ParDef("@SVvehiFecha_Documento", GXType.Date, 8 ,0){Nullable=true} ,new ParDef("@SVvehiFecha_Ingreso", GXType.Date, 8 ,0){Nullable=true} ,new ParDef("@SVvehiFechaProceso", GXType.Date, 8 ,0){Nullable=true} ,new ParDef("@SVvehiGastos", GXType.Decimal, 10 ,0){Nullable=true} ,new ParDef("@SVvehiNumero_Serie", GXType.NVarChar, 100 ,0){Nullable=true} ,new ParDef("@SVVehCargaFecha", GXType.Date, 8 ,0){Nullable=true} ,new ParDef("@SVvehCargaHora", GXType.NChar, 8 ,0){Nullable=true} ,new ParDef("@SvvehHomologado", GXType.Int16, 1 ,0){Nullable=true} })
			};
			}
		}

		/// <summary>
		/// Intentionally empty: the only cursor is an insert, which produces no result set.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public pintegration_stock_vehicle_siga__default( )
		{
		}

		/// <summary>
		/// The cursor value is 0 for the insert. parms must supply the 32 values in the order
		/// declared in the ParDef list.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                              IFieldSetter stmt ,
		                              Object[] parms )
		{
			// Binding is left entirely to the base helper, which works from the cursor index and
			// these values.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
