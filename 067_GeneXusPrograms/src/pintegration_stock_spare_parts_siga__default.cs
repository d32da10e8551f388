/*
 * Supplies a data-store helper whose only cursor, index 0, is an UpdateCursor running a
 * parameterized INSERT into JsonStockSpareParts with 26 parameters. A caller fills those
 * parameters positionally in the order of the ParDef array. The definitions are built lazily and
 * kept in a static array, and there is no result reading.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pintegration_stock_spare_parts_siga__default : DataStoreHelperBase, IDataStoreHelper
	{

	 /// <summary>
	 /// Ensures the static definitions exist, then exposes def[0] as the single update cursor at
	 /// index 0.
	 /// </summary>
	 public ICursor[] getCursors( )
	 {
		cursorDefinitions();
		return new Cursor[] {
		  new UpdateCursor(def[0])
		};
	 }

	 /// <summary>
	 /// Shared by every instance of this helper, and filled on the first getCursors call.
	 /// </summary>
	 private static CursorDef[] def;

   /// <summary>
   /// Empty because the INSERT returns no rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	 {
	 }

	 /// <summary>
	 /// Builds the parameter list and the statement once. After that, the def != null check skips
	 /// the work.
	 /// </summary>
	 private void cursorDefinitions( )
	 {
		if ( def == null )
		{
			 Object[] prmP00152;
			 // Order matters here: SSPSucursalId comes before SSPRecordId, and SSP_Homologado
			 // comes before the load date and time. Values must be passed in exactly this
			 // sequence. Only the first four parameters are not nullable.
			 prmP00152 = new Object[] {
			 new ParDef("@tbCountry",GXType.NChar,3,0) ,
			 new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
			 new ParDef("@SSPSucursalId",GXType.Int64,10,0) ,
			 new ParDef("@SSPRecordId",GXType.NChar,30,0) ,
			 new ParDef("@SSPvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SSPEmpresaId",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPNombre_Empresa",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPSucursal",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPSucursalComunaId",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPBodegaId",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPBodega",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPUbicacionId",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPUbicacion",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPCodigo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPDescripcion_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPCantidad_Repuesto",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPGrupo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPMarca_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SSPCUP",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPPrecio_Venta",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SSPFecha_Ultima_Compra",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SSPFecha_Ultima_Venta",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SSP_Homologado",GXType.Boolean,1,0){Nullable=true} ,
			 new ParDef("@SSPCargaFecha",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SSPCargaHora",GXType.NChar,8,0){Nullable=true}
			 } ;
			 // Column list, VALUES names and the ParDef array are kept in the same order. Changing
			 // one without the others would bind values to the wrong columns.
			 def= new CursorDef[] {
					 new CursorDef("P00152", "INSERT INTO [JsonStockSpareParts]([tbCountry], [VELRANEXGrupoID], [SSPSucursalId], [SSPRecordId], [SSPvtaProcesoFechaEnvio], [SSPEmpresaId], [SSPNombre_Empresa], [SSPSucursal], [SSPSucursalComunaId], [SSPSucursalComuna], [SSPBodegaId], [SSPBodega], [SSPUbicacionId], [SSPUbicacion], [SSPCodigo_Repuesto], [SSPDescripcion_Repuesto], [SSPCantidad_Repuesto], [SSPGrupo_Repuesto], [SSPMarca_Repuesto], [SSPCUP], [SSPPrecio_Venta], [SSPFecha_Ultima_Compra], [SSPFecha_Ultima_Venta], [SSP_Homologado], [SSPCargaFecha], [SSPCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSPSucursalId, @SSPRecordId, @SSPvtaProcesoFechaEnvio, @SSPEmpresaId, @SSPNombre_Empresa, @SSPSucursal, @SSPSucursalComunaId, @SSPSucursalComuna, @SSPBodegaId, @SSPBodega, @SSPUbicacionId, @SSPUbicacion, @SSPCodigo_Repuesto, @SSPDescripcion_Repuesto, @SSPCantidad_Repuesto, @SSPGrupo_Repuesto, @SSPMarca_Repuesto, @SSPCUP, @SSPPrecio_Venta, @SSPFecha_Ultima_Compra, @SSPFecha_Ultima_Venta, @SSP_Homologado, @SSPCargaFecha, @SSPCargaHora)", GxErrorMask.GX_NOMASK,prmP00152)
			};
		}
	 }

	}

}
