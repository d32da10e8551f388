/*
 * Defines the single parameterized INSERT that writes one vehicle stock row into the
 * JsonStockVehicle table and hands it to the GeneXus data layer. getCursors first fills the static
 * definition array through cursorDefinitions, then wraps its only entry in an UpdateCursor, so
 * cursor index 0 is the insert. setParameters passes the caller's values straight to the base
 * helper. getResults does nothing, because the insert returns no rows to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pintegration_stock_vehiclesg__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// This call must come first: it fills def, and reading def[0] on the next line would
			// fail while def is still null.
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares one copy. It is built on the first getCursors call and
		/// reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find def already set and skip the rebuild, so the definitions are built
			// only once.
			if ( def == null )
			{
				Object[] prmP000U2;
				// There are 32 entries, and their order must match the 32 placeholders in the
				// INSERT text. The first four are key-like columns and are not marked Nullable.
				// The other 28 set Nullable=true, so they may be stored as NULL.
				prmP000U2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SVvehiSucursalId",GXType.Decimal,10,0) ,
				new ParDef("@SVRecordId",GXType.NChar,30,0) ,
				new ParDef("@SVvehiEmpresaId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SVvehiEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiCondicionId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SVvehiCondicion",GXType.NVarChar,100,5){Nullable=true} ,
				new ParDef("@SVvehiNuevo_Usado",GXType.Boolean,100,0){Nullable=true} ,
				new ParDef("@SVvehiNumero_VIN",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiNumero_Motor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiPlaca_Patente",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiCodigo_Interno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiColor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiMarca",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiModelo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiVersion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiAgno",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@SVvehiCosto_Compra",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SVvehiEstado",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiDocumento_Compra",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVvehiNumero_Documento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SVvehiFecha_Documento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SVvehiFecha_Ingreso",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SVvehiFechaProceso",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SVvehiGastos",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SVvehiNumero_Serie",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SVVehCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SVvehCargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@SvvehHomologado",GXType.Int16,1,0){Nullable=true}
				};
				// The name "P000U2" pairs this SQL with the prmP000U2 parameter array. It is the
				// only definition, which is why getCursors reads def[0].
				def= new CursorDef[] {
				 new CursorDef("P000U2", "INSERT INTO [JsonStockVehicle]([tbCountry], [VELRANEXGrupoID], [SVvehiSucursalId], [SVRecordId], [SVvehiEmpresaId], [SVvehiEmpresa], [SVvehiSucursal], [SVvehiSucursalComuna], [SVvehiCondicionId], [SVvehiCondicion], [SVvehiNuevo_Usado], [SVvehiNumero_VIN], [SVvehiNumero_Motor], [SVvehiPlaca_Patente], [SVvehiCodigo_Interno], [SVvehiColor], [SVvehiMarca], [SVvehiModelo], [SVvehiVersion], [SVvehiAgno], [SVvehiCosto_Compra], [SVvehiEstado], [SVvehiDocumento_Compra], [SVvehiNumero_Documento], [SVvehiFecha_Documento], [SVvehiFecha_Ingreso], [SVvehiFechaProceso], [SVvehiGastos], [SVvehiNumero_Serie], [SVVehCargaFecha], [SVvehCargaHora], [SvvehHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SVvehiSucursalId, @SVRecordId, @SVvehiEmpresaId, @SVvehiEmpresa, @SVvehiSucursal, @SVvehiSucursalComuna, @SVvehiCondicionId, @SVvehiCondicion, @SVvehiNuevo_Usado, @SVvehiNumero_VIN, @SVvehiNumero_Motor, @SVvehiPlaca_Patente, @SVvehiCodigo_Interno, @SVvehiColor, @SVvehiMarca, @SVvehiModelo, @SVvehiVersion, @SVvehiAgno, @SVvehiCosto_Compra, @SVvehiEstado, @SVvehiDocumento_Compra, @SVvehiNumero_Documento, @SVvehiFecha_Documento, @SVvehiFecha_Ingreso, @SVvehiFechaProceso, @SVvehiGastos, @SVvehiNumero_Serie, @SVVehCargaFecha, @SVvehCargaHora, @SvvehHomologado)", GxErrorMask.GX_NOMASK,prmP000U2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT, which returns no result fields to copy
		/// into buf.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public pintegration_stock_vehiclesg__default(){}

		/// <summary>
		/// This explicit interface method hands the cursor index, statement and values to the base
		/// helper unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
