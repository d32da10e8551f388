/*
 * Defines the two SQL commands for the RENRETIA_INVENTARIO_VEHICULOS table and their parameters:
 * cursor 0 inserts a full row, and cursor 1 updates the row matched by four key columns. The
 * definitions are built once into a static array shared by all instances, and getCursors wraps
 * them in new UpdateCursor objects on each call. Neither command returns rows, so getResults reads
 * nothing, and parameter binding goes straight to the base helper.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
namespace GeneXus.Programs
{
	public class pqui_inventario_vehiculos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor numbers callers use: index 0 is the insert and index 1
		/// is the update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions built by the first instance are reused by every later
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy build: only the first call fills def, and later calls find it non-null and skip
			// straight to returning.
			if ( def == null )
			{
				 // Each ParDef list follows the order its placeholders appear in the SQL text. In
				 // the update, the twenty SET values come first and the four WHERE keys
				 // (tbCountry, VELRANEXGrupoID, IV_CodigoDealer, IV_VIN) come last, so a new
				 // column must be added in the same position in both the SQL and the list. Only
				 // those four keys are not nullable. The insert binds IV_Homologado as a
				 // parameter, but the update always writes the literal 0. Decimal 12,2 columns
				 // hold values such as 1234567890.12. The update combines two error masks with a
				 // bitwise OR, while the insert uses only GX_MASKNOTFOUND.
				 def = new CursorDef[] {
					 new CursorDef("P00122", "INSERT INTO [RENRETIA_INVENTARIO_VEHICULOS]([tbCountry], [VELRANEXGrupoID], [IV_CodigoDealer], [IV_VIN], [IV_NombreEmpresa], [IV_NombreVELRANEX], [IV_Condicion], [IV_Patente], [IV_CodigoMarca], [IV_NombreMarca], [IV_CodigoModelo], [IV_NombreModelo], [IV_Version], [IV_CodigoUnidad], [IV_NombreColor], [IV_CostoCompra], [IV_Gastos], [IV_Bonos], [IV_ANO], [IV_DocumentoCompra], [IV_FechaCompra], [IV_FechaIngreso], [IV_CargaFecha], [IV_CargaHora], [IV_Homologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @IV_CodigoDealer, @IV_VIN, @IV_NombreEmpresa, @IV_NombreVELRANEX, @IV_Condicion, @IV_Patente, @IV_CodigoMarca, @IV_NombreMarca, @IV_CodigoModelo, @IV_NombreModelo, @IV_Version, @IV_CodigoUnidad, @IV_NombreColor, @IV_CostoCompra, @IV_Gastos, @IV_Bonos, @IV_ANO, @IV_DocumentoCompra, @IV_FechaCompra, @IV_FechaIngreso, @IV_CargaFecha, @IV_CargaHora, @IV_Homologado)", GxErrorMask.GX_MASKNOTFOUND,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,new ParDef("@IV_CodigoDealer",GXType.NVarChar,6,0) ,new ParDef("@IV_VIN",GXType.NVarChar,17,0) ,new ParDef("@IV_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_NombreVELRANEX",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_Condicion",GXType.NChar,1,0){Nullable=true} ,new ParDef("@IV_Patente",GXType.NVarChar,15,0){Nullable=true} ,new ParDef("@IV_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@IV_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,new ParDef("@IV_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@IV_NombreModelo",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_Version",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_CodigoUnidad",GXType.Int32,5,0){Nullable=true} ,new ParDef("@IV_NombreColor",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_CostoCompra",GXType.Decimal,12,2){Nullable=true} ,new ParDef("@IV_Gastos",GXType.Decimal,12,2){Nullable=true} ,new ParDef("@IV_Bonos",GXType.Decimal,12,2){Nullable=true} ,new ParDef("@IV_ANO",GXType.Int16,4,0){Nullable=true} ,new ParDef("@IV_DocumentoCompra",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@IV_FechaCompra",GXType.Date,8,0){Nullable=true} ,new ParDef("@IV_FechaIngreso",GXType.Date,8,0){Nullable=true} ,new ParDef("@IV_CargaFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@IV_CargaHora",GXType.NChar,8,0){Nullable=true} ,new ParDef("@IV_Homologado",GXType.Int16,1,0){Nullable=true} ),
					 new CursorDef("P00123", "UPDATE [RENRETIA_INVENTARIO_VEHICULOS] SET [IV_Homologado]=0, [IV_CargaHora]=@IV_CargaHora, [IV_CargaFecha]=@IV_CargaFecha, [IV_FechaIngreso]=@IV_FechaIngreso, [IV_FechaCompra]=@IV_FechaCompra, [IV_DocumentoCompra]=@IV_DocumentoCompra, [IV_ANO]=@IV_ANO, [IV_Bonos]=@IV_Bonos, [IV_Gastos]=@IV_Gastos, [IV_CostoCompra]=@IV_CostoCompra, [IV_NombreColor]=@IV_NombreColor, [IV_CodigoUnidad]=@IV_CodigoUnidad, [IV_Version]=@IV_Version, [IV_NombreModelo]=@IV_NombreModelo, [IV_CodigoModelo]=@IV_CodigoModelo, [IV_NombreMarca]=@IV_NombreMarca, [IV_CodigoMarca]=@IV_CodigoMarca, [IV_Patente]=@IV_Patente, [IV_Condicion]=@IV_Condicion, [IV_NombreVELRANEX]=@IV_NombreVELRANEX, [IV_NombreEmpresa]=@IV_NombreEmpresa  WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [IV_CodigoDealer] = @IV_CodigoDealer and [IV_VIN] = @IV_VIN", GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK,new ParDef("@IV_CargaHora",GXType.NChar,8,0){Nullable=true} ,new ParDef("@IV_CargaFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@IV_FechaIngreso",GXType.Date,8,0){Nullable=true} ,new ParDef("@IV_FechaCompra",GXType.Date,8,0){Nullable=true} ,new ParDef("@IV_DocumentoCompra",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@IV_ANO",GXType.Int16,4,0){Nullable=true} ,new ParDef("@IV_Bonos",GXType.Decimal,12,2){Nullable=true} ,new ParDef("@IV_Gastos",GXType.Decimal,12,2){Nullable=true} ,new ParDef("@IV_CostoCompra",GXType.Decimal,12,2){Nullable=true} ,new ParDef("@IV_NombreColor",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_CodigoUnidad",GXType.Int32,5,0){Nullable=true} ,new ParDef("@IV_Version",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_NombreModelo",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@IV_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,new ParDef("@IV_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@IV_Patente",GXType.NVarChar,15,0){Nullable=true} ,new ParDef("@IV_Condicion",GXType.NChar,1,0){Nullable=true} ,new ParDef("@IV_NombreVELRANEX",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@IV_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,new ParDef("@IV_CodigoDealer",GXType.NVarChar,6,0) ,new ParDef("@IV_VIN",GXType.NVarChar,17,0) )
				};
			}
		}

		/// <summary>
		/// Empty because both cursors are INSERT and UPDATE statements that produce no result set.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public pqui_inventario_vehiculos__default(
			) : base()
		{
		}

		/// <summary>
		/// Passes the cursor number, statement and values straight to base.setParameters, with no
		/// per-cursor handling here.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
