/*
 * Supplies the data-store helper used by pr_default in the sales detail procedure. Its only
 * cursor, index 0, is an UpdateCursor that runs a parameterized INSERT into
 * JsonSparePartsSalesDetail with 21 parameters. The procedure fills those parameters positionally
 * in the same order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pintegration_spare_parts_sales_detailsg__default : DataStoreHelperBase, IDataStoreHelper
	{

	 /// <summary>
	 /// Builds the definitions on first use and wraps def[0] as an update cursor. Its position 0 is
	 /// the index that pr_default.execute(0, …) and close(0) refer to.
	 /// </summary>
	 public ICursor[] getCursors( )
	 {
		cursorDefinitions();
		return new Cursor[] {
		  new UpdateCursor(def[0])
		};
	 }

	 /// <summary>
	 /// Static, so one set of definitions is shared by every instance of this helper.
	 /// </summary>
	 private static CursorDef[] def;

   /// <summary>
   /// Left empty because the only statement is an INSERT with no result set to read.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	 {
	 }

	 private void cursorDefinitions( )
	 {
		// Definitions are built only on the first call; later calls reuse the stored array.
		if ( def == null )
		{
			 Object[] prmP006N2;
			 // The lengths fix the column sizes: NChar 3 for country, 20 for group id and 30 for
			 // both record ids. The first five parameters carry no Nullable flag, matching the
			 // five values the procedure always binds without an n-flag.
			 prmP006N2 = new Object[] {
			 new ParDef("@tbCountry",GXType.NChar,3,0) ,
			 new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
			 new ParDef("@SPSRecordId",GXType.NChar,30,0) ,
			 new ParDef("@SPSvtaSucursalId",GXType.Int64,10,0) ,
			 new ParDef("@SPSDRecordId",GXType.NChar,30,0) ,
			 new ParDef("@SPSDvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SPSDvtaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SPSDvtaNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SPSDvtaFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SPSDCodigo_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SPSDDescripcion_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SPSDCantidad_Repuesto",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SPSDFamilia_Repuesto",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SPSDPrecio_Unitario",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SPSDDescuento_Item",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SPSDCUP",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SPSDTipo_Rescate",GXType.NVarChar,100,0){Nullable=true} ,
			 new ParDef("@SPSDFolio_Rescate",GXType.Int64,10,0){Nullable=true} ,
			 new ParDef("@SPSDCargaFecha",GXType.Date,8,0){Nullable=true} ,
			 new ParDef("@SPSDCargaHora",GXType.NChar,8,0){Nullable=true} ,
			 new ParDef("@SPSDHomologado",GXType.Boolean,1,0){Nullable=true}
			 } ;
			 // The @names in VALUES line up one to one with the ParDef entries and the column
			 // list, so adding a column means changing all three in the same order.
			 def= new CursorDef[] {
					 new CursorDef("P006N2", "INSERT INTO [JsonSparePartsSalesDetail]([tbCountry], [VELRANEXGrupoID], [SPSRecordId], [SPSvtaSucursalId], [SPSDRecordId], [SPSDvtaProcesoFechaEnvio], [SPSDvtaTipoDocumento], [SPSDvtaNumeroDocumento], [SPSDvtaFechaFacturacion], [SPSDCodigo_Repuesto], [SPSDDescripcion_Repuesto], [SPSDCantidad_Repuesto], [SPSDFamilia_Repuesto], [SPSDPrecio_Unitario], [SPSDDescuento_Item], [SPSDCUP], [SPSDTipo_Rescate], [SPSDFolio_Rescate], [SPSDCargaFecha], [SPSDCargaHora], [SPSDHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SPSRecordId, @SPSvtaSucursalId, @SPSDRecordId, @SPSDvtaProcesoFechaEnvio, @SPSDvtaTipoDocumento, @SPSDvtaNumeroDocumento, @SPSDvtaFechaFacturacion, @SPSDCodigo_Repuesto, @SPSDDescripcion_Repuesto, @SPSDCantidad_Repuesto, @SPSDFamilia_Repuesto, @SPSDPrecio_Unitario, @SPSDDescuento_Item, @SPSDCUP, @SPSDTipo_Rescate, @SPSDFolio_Rescate, @SPSDCargaFecha, @SPSDCargaHora, @SPSDHomologado)", GxErrorMask.GX_NOMASK,prmP006N2)
			};
		}
	 }

	}

}
