/*
 * Holds the one database command of this data-store helper, an insert into JsonStockSpareParts.
 * getCursors builds the shared definition table on its first call and wraps entry 0 in an
 * UpdateCursor, so cursor number 0 means this insert to any caller. getResults does nothing
 * because the insert returns no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application.GxServices;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pintegration_stock_repuestos_zalveno__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def is filled before def[0] is read. The position
		/// of each cursor in the returned array is the number callers pass to execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares one definition table. It is built once, by the first
		/// getCursors call that finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Binds 24 parameters to 26 columns, because SSPUbicacionId and SSPUbicacion get
				 // the constants 0 and an empty string. The first four parameters are not nullable
				 // and must carry values. The other 20 are marked Nullable so they can be written
				 // as NULL. The order and types of the caller's values must match these
				 // definitions: for example, the date columns take Date values and SSP_Homologado
				 // takes a small integer.
				 def = new CursorDef[] {
					new CursorDef("P008Q2", "INSERT INTO [JsonStockSpareParts]([tbCountry], [VELRANEXGrupoID], [SSPSucursalId], [SSPRecordId], [SSPvtaProcesoFechaEnvio], [SSPEmpresaId], [SSPNombre_Empresa], [SSPSucursal], [SSPSucursalComunaId], [SSPSucursalComuna], [SSPBodegaId], [SSPBodega], [SSPCodigo_Repuesto], [SSPDescripcion_Repuesto], [SSPCantidad_Repuesto], [SSPGrupo_Repuesto], [SSPMarca_Repuesto], [SSPCUP], [SSPPrecio_Venta], [SSPFecha_Ultima_Compra], [SSPFecha_Ultima_Venta], [SSP_Homologado], [SSPCargaFecha], [SSPCargaHora], [SSPUbicacionId], [SSPUbicacion]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSPSucursalId, @SSPRecordId, @SSPvtaProcesoFechaEnvio, @SSPEmpresaId, @SSPNombre_Empresa, @SSPSucursal, @SSPSucursalComunaId, @SSPSucursalComuna, @SSPBodegaId, @SSPBodega, @SSPCodigo_Repuesto, @SSPDescripcion_Repuesto, @SSPCantidad_Repuesto, @SSPGrupo_Repuesto, @SSPMarca_Repuesto, @SSPCUP, @SSPPrecio_Venta, @SSPFecha_Ultima_Compra, @SSPFecha_Ultima_Venta, @SSP_Homologado, @SSPCargaFecha, @SSPCargaHora, convert(int, 0), '')", GxErrorMask.GX_NOMASK , new ParDef("@tbCountry", GXType.NChar, 3, 0) ,new ParDef("@VELRANEXGrupoID", GXType.NChar, 20, 0) ,new ParDef("@SSPSucursalId", GXType.Decimal, 10, 0) ,new ParDef("@SSPRecordId", GXType.NChar, 30, 0) ,new ParDef("@SSPvtaProcesoFechaEnvio", GXType.Date, 8, 0){Nullable=true} ,new ParDef("@SSPEmpresaId", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@SSPNombre_Empresa", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPSucursal", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPSucursalComunaId", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@SSPSucursalComuna", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPBodegaId", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@SSPBodega", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPCodigo_Repuesto", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPDescripcion_Repuesto", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPCantidad_Repuesto", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@SSPGrupo_Repuesto", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPMarca_Repuesto", GXType.NVarChar, 100, 0){Nullable=true} ,new ParDef("@SSPCUP", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@SSPPrecio_Venta", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@SSPFecha_Ultima_Compra", GXType.Date, 8, 0){Nullable=true} ,new ParDef("@SSPFecha_Ultima_Venta", GXType.Date, 8, 0){Nullable=true} ,new ParDef("@SSP_Homologado", GXType.Int16, 1, 0){Nullable=true} ,new ParDef("@SSPCargaFecha", GXType.Date, 8, 0){Nullable=true} ,new ParDef("@SSPCargaHora", GXType.NChar, 8, 0){Nullable=true} )
				};
			}
		}

		/// <summary>
		/// Left empty because cursor 0 is an insert and yields no result set to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}

}
