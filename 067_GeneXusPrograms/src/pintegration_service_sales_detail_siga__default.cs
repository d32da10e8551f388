/*
 * Describes the one SQL statement that adds a row to the JsonServiceSalesDetail table, for the
 * GeneXus data layer to run. getCursors builds the statement definition on first use and returns
 * it wrapped as an update cursor. setParameters passes bound values through to the base helper.
 * getResults does nothing because an INSERT returns no rows. Values are bound by position, so a
 * caller's parameter array must follow the order of the parameter list below.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper, the contract a data store provider uses to ask for cursors and
	/// bind parameters. Cursor index 0 is the only cursor it defines.
	/// </summary>
	public class pintegration_service_sales_detail_siga__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the static definitions exist before reading def[0]. The index in the returned
		/// array is the cursor number callers pass, so 0 refers to the insert.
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
			// Lazy build: later calls find def already set and reuse it.
			if ( def == null )
			{
				Object[] prmP000W2;
				// One entry per column, in the same order as the INSERT column list and the VALUES
				// list. The first five are required and carry no Nullable flag, while the
				// remaining 28 accept null. Decimal entries with length 10 and scale 0 hold whole
				// numbers.
				prmP000W2 = new Object[] {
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
				new ParDef("@SSDMarca",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDModelo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDVersion",GXType.NVarChar,100,0){Nullable=true} ,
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
				new ParDef("@SSDServicioReferencia",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@SSDTipoServicio",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@SSDot_Homologado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@SSDRecordParentId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSDotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotCargaHora",GXType.NChar,8,0){Nullable=true}
				};
				 // Named P000W2 and tied to the parameter array above. Each @name in VALUES
				 // matches one ParDef, so adding a column means changing the SQL text and the
				 // array together.
				 def = new CursorDef[] {
					 new CursorDef("P000W2", "INSERT INTO [JsonServiceSalesDetail]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSDotNumero], [SSDotProcesoFechaEnvio], [SSDotEmpresaId], [SSDotEmpresa], [SSDotSucursal], [SSDvtaTipoDocumento], [SSDvtaNumeroDocumento], [SSDotFechaFacturacion], [SSDMarca], [SSDModelo], [SSDVersion], [SSDCodigo_Producto], [SSDDescripcion_Producto], [SSDCantidad], [SSDTipo_de_producto], [SSDPrecio_unitario], [SSDDescuento], [SSDProveedor], [SSDVenta_Neta], [SSDotMecanicoId], [SSDotMecanicoPaterno], [SSDotMecanicoMaterno], [SSDotMecanicoNombres], [SSDServicioReferencia], [SSDTipoServicio], [SSDot_Homologado], [SSDRecordParentId], [SSDotCargaFecha], [SSDotCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSDotNumero, @SSDotProcesoFechaEnvio, @SSDotEmpresaId, @SSDotEmpresa, @SSDotSucursal, @SSDvtaTipoDocumento, @SSDvtaNumeroDocumento, @SSDotFechaFacturacion, @SSDMarca, @SSDModelo, @SSDVersion, @SSDCodigo_Producto, @SSDDescripcion_Producto, @SSDCantidad, @SSDTipo_de_producto, @SSDPrecio_unitario, @SSDDescuento, @SSDProveedor, @SSDVenta_Neta, @SSDotMecanicoId, @SSDotMecanicoPaterno, @SSDotMecanicoMaterno, @SSDotMecanicoNombres, @SSDServicioReferencia, @SSDTipoServicio, @SSDot_Homologado, @SSDRecordParentId, @SSDotCargaFecha, @SSDotCargaHora)", GxErrorMask.GX_NOMASK,prmP000W2)
				 };
			}
		}

		/// <summary>
		/// Left empty because the insert produces no result set to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Binding is left entirely to the base class, which works from the ParDef list of the
		/// given cursor.
		/// </summary>
		public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

		public pintegration_service_sales_detail_siga__default(){
		}
	}

}
