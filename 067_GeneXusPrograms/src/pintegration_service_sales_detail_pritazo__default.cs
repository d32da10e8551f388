/*
 * Holds the SQL for one table of service sales detail rows: an insert, a select of the row
 * matching five key columns, and an update of that same row. getCursors wraps the three statements
 * in cursor objects at fixed positions 0, 1 and 2, and the position is the cursor number used
 * later. getResults copies one fetched row of the select into caller-supplied typed buffers, with
 * a null flag beside each nullable column. Parameter binding goes straight to the base class. The
 * statement definitions are built once, on the first getCursors call, and kept in a static field
 * shared by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.WebControls;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pintegration_service_sales_detail_pritazo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor numbers come from array order: 0 is the insert, 1 the locking select, 2 the
		/// update. getResults relies on the select being number 1, so reordering this array or def
		/// breaks row reading.
		/// </summary>
		public ICursor[] getCursors()
		{
			// Must run before def is indexed; on the first call def is still null and def[0] would
			// throw.
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so every instance of this helper shares one set of statement definitions once
		/// they are built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// Definitions are built only when def is still null; later calls reuse the existing
			// array unchanged.
			if ( def == null )
			{
				Object[] prmP000N2;
				// 28 parameters in the same order as the first 28 columns of the INSERT list. The
				// five key parameters are not nullable; all the others may be sent as null.
				prmP000N2 = new Object[] {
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
				// Only the five key columns, matching the WHERE clause of the select, so at most
				// the rows sharing that full key are read.
				Object[] prmP000N3;
				prmP000N3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SSotSucursalId",GXType.Decimal,10,0) ,
				new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
				new ParDef("@SSDotNumero",GXType.NChar,10,0)
				};
				// Order follows the UPDATE text: the 23 SET values first, then the five key values
				// for the WHERE clause, 28 in all. The key columns are not in the SET list, so an
				// update never changes a row's key.
				Object[] prmP000N4;
				prmP000N4 = new Object[] {
				new ParDef("@SSDRecordParentId",GXType.Decimal,10,0){Nullable=true} ,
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
				new ParDef("@SSDotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSDotCargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SSotSucursalId",GXType.Decimal,10,0) ,
				new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
				new ParDef("@SSDotNumero",GXType.NChar,10,0)
				};
				 // Each entry pairs a statement with its parameter list. The insert names 33
				 // columns; the last five take empty-string literals, not parameters, and the
				 // update never sets them. The select uses the SQL Server UPDLOCK hint, so the
				 // matched row is locked against concurrent updaters until the transaction ends,
				 // ready for the update that uses the same key.
				 def = new CursorDef[] {
					 new CursorDef("P000N2", "INSERT INTO [JsonServiceSalesDetail]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSDotNumero], [SSDotProcesoFechaEnvio], [SSDotEmpresaId], [SSDotEmpresa], [SSDotSucursal], [SSDvtaTipoDocumento], [SSDvtaNumeroDocumento], [SSDotFechaFacturacion], [SSDCodigo_Producto], [SSDDescripcion_Producto], [SSDCantidad], [SSDTipo_de_producto], [SSDPrecio_unitario], [SSDDescuento], [SSDProveedor], [SSDVenta_Neta], [SSDotMecanicoId], [SSDotMecanicoPaterno], [SSDotMecanicoMaterno], [SSDotMecanicoNombres], [SSDot_Homologado], [SSDRecordParentId], [SSDotCargaFecha], [SSDotCargaHora], [SSDMarca], [SSDModelo], [SSDVersion], [SSDServicioReferencia], [SSDTipoServicio]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSDotNumero, @SSDotProcesoFechaEnvio, @SSDotEmpresaId, @SSDotEmpresa, @SSDotSucursal, @SSDvtaTipoDocumento, @SSDvtaNumeroDocumento, @SSDotFechaFacturacion, @SSDCodigo_Producto, @SSDDescripcion_Producto, @SSDCantidad, @SSDTipo_de_producto, @SSDPrecio_unitario, @SSDDescuento, @SSDProveedor, @SSDVenta_Neta, @SSDotMecanicoId, @SSDotMecanicoPaterno, @SSDotMecanicoMaterno, @SSDotMecanicoNombres, @SSDot_Homologado, @SSDRecordParentId, @SSDotCargaFecha, @SSDotCargaHora, '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmP000N2)
					,new CursorDef("P000N3", "SELECT [tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSDotNumero], [SSDRecordParentId], [SSDotProcesoFechaEnvio], [SSDotEmpresaId], [SSDotEmpresa], [SSDotSucursal], [SSDvtaTipoDocumento], [SSDvtaNumeroDocumento], [SSDotFechaFacturacion], [SSDCodigo_Producto], [SSDDescripcion_Producto], [SSDCantidad], [SSDTipo_de_producto], [SSDPrecio_unitario], [SSDDescuento], [SSDProveedor], [SSDVenta_Neta], [SSDotMecanicoId], [SSDotMecanicoPaterno], [SSDotMecanicoMaterno], [SSDotMecanicoNombres], [SSDot_Homologado], [SSDotCargaFecha], [SSDotCargaHora] FROM [JsonServiceSalesDetail] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [SSotSucursalId] = @SSotSucursalId and [SSotRecordId] = @SSotRecordId and [SSDotNumero] = @SSDotNumero ORDER BY [tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSDotNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P000N4", "UPDATE [JsonServiceSalesDetail] SET [SSDRecordParentId]=@SSDRecordParentId, [SSDotProcesoFechaEnvio]=@SSDotProcesoFechaEnvio, [SSDotEmpresaId]=@SSDotEmpresaId, [SSDotEmpresa]=@SSDotEmpresa, [SSDotSucursal]=@SSDotSucursal, [SSDvtaTipoDocumento]=@SSDvtaTipoDocumento, [SSDvtaNumeroDocumento]=@SSDvtaNumeroDocumento, [SSDotFechaFacturacion]=@SSDotFechaFacturacion, [SSDCodigo_Producto]=@SSDCodigo_Producto, [SSDDescripcion_Producto]=@SSDDescripcion_Producto, [SSDCantidad]=@SSDCantidad, [SSDTipo_de_producto]=@SSDTipo_de_producto, [SSDPrecio_unitario]=@SSDPrecio_unitario, [SSDDescuento]=@SSDDescuento, [SSDProveedor]=@SSDProveedor, [SSDVenta_Neta]=@SSDVenta_Neta, [SSDotMecanicoId]=@SSDotMecanicoId, [SSDotMecanicoPaterno]=@SSDotMecanicoPaterno, [SSDotMecanicoMaterno]=@SSDotMecanicoMaterno, [SSDotMecanicoNombres]=@SSDotMecanicoNombres, [SSDot_Homologado]=@SSDot_Homologado, [SSDotCargaFecha]=@SSDotCargaFecha, [SSDotCargaHora]=@SSDotCargaHora  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [SSotSucursalId] = @SSotSucursalId AND [SSotRecordId] = @SSotRecordId AND [SSDotNumero] = @SSDotNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000N4)
				 };
			}
		}

		/// <summary>
		/// Fills buf from the current row of a read cursor. Each element of buf is an array whose
		/// index 0 receives one value. Any cursor number other than 1 matches no case, so buf is
		/// left untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order, which differs from the INSERT order:
					// SSDRecordParentId is column 6 here but the 26th in the insert. The five key
					// columns fill buf[0] to buf[4] with no null flags. From column 6 on, column n
					// puts its value at buf[2n-7] and its null flag at buf[2n-6]. For example,
					// column 6 uses buf[5] and buf[6], and column 28 uses buf[49] and buf[50].
					// Fixed-length text is read with the column's declared size (3, 20, 30, 10,
					// 8). The Decimal columns with 10 digits and no scale are read as long, and
					// the Int16 column as short. Each wasNull call follows the read of the same
					// column, so it reports on that value.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 10);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((string[]) buf[13])[0] = rslt.getVarchar(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((string[]) buf[15])[0] = rslt.getVarchar(11);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					((long[]) buf[17])[0] = rslt.getLong(12);
					((bool[]) buf[18])[0] = rslt.wasNull(12);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					((string[]) buf[21])[0] = rslt.getVarchar(14);
					((bool[]) buf[22])[0] = rslt.wasNull(14);
					((string[]) buf[23])[0] = rslt.getVarchar(15);
					((bool[]) buf[24])[0] = rslt.wasNull(15);
					((long[]) buf[25])[0] = rslt.getLong(16);
					((bool[]) buf[26])[0] = rslt.wasNull(16);
					((string[]) buf[27])[0] = rslt.getVarchar(17);
					((bool[]) buf[28])[0] = rslt.wasNull(17);
					((long[]) buf[29])[0] = rslt.getLong(18);
					((bool[]) buf[30])[0] = rslt.wasNull(18);
					((long[]) buf[31])[0] = rslt.getLong(19);
					((bool[]) buf[32])[0] = rslt.wasNull(19);
					((string[]) buf[33])[0] = rslt.getVarchar(20);
					((bool[]) buf[34])[0] = rslt.wasNull(20);
					((long[]) buf[35])[0] = rslt.getLong(21);
					((bool[]) buf[36])[0] = rslt.wasNull(21);
					((long[]) buf[37])[0] = rslt.getLong(22);
					((bool[]) buf[38])[0] = rslt.wasNull(22);
					((string[]) buf[39])[0] = rslt.getVarchar(23);
					((bool[]) buf[40])[0] = rslt.wasNull(23);
					((string[]) buf[41])[0] = rslt.getVarchar(24);
					((bool[]) buf[42])[0] = rslt.wasNull(24);
					((string[]) buf[43])[0] = rslt.getVarchar(25);
					((bool[]) buf[44])[0] = rslt.wasNull(25);
					((short[]) buf[45])[0] = rslt.getShort(26);
					((bool[]) buf[46])[0] = rslt.wasNull(26);
					((DateTime[]) buf[47])[0] = rslt.getGXDate(27);
					((bool[]) buf[48])[0] = rslt.wasNull(27);
					((string[]) buf[49])[0] = rslt.getString(28, 8);
					((bool[]) buf[50])[0] = rslt.wasNull(28);
					// All 28 columns and their null flags have been copied; no further work is
					// done for this cursor.
					return;
			}
		}

		/// <summary>
		/// Holds no state of its own; the statement definitions are built later, on the first
		/// getCursors call.
		/// </summary>
		public pintegration_service_sales_detail_pritazo__default()
		{
		}

		/// <summary>
		/// Explicit interface implementation that forwards every cursor to the base class
		/// unchanged. No cursor-specific binding is done here, so parms must follow the order of
		/// that cursor's parameter list above.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
