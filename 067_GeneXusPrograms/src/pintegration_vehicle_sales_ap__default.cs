/*
 * Defines the single database command for storing one vehicle sale: a parameterized INSERT into
 * the JsonVehicleSales table. The class is a data-store helper: the runtime calls getCursors to
 * obtain cursor objects, then binds values by position and runs them. A static CursorDef array
 * holds the SQL text and parameter list; cursorDefinitions builds it on first use and reuses it
 * afterwards. Because the command only writes, getResults has nothing to read back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper so the data layer can ask this class for its cursors and result
	/// readers. Cursor index 0 is the only index the returned array supports.
	/// </summary>
	public class pintegration_vehicle_sales_ap__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and built once per process. It stays null
		/// until the first getCursors call, and the null check in cursorDefinitions depends on
		/// that.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed; without that, the
		/// first call would hit a null array. Each call returns a fresh one-element array whose
		/// UpdateCursor wraps the shared definition.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// UpdateCursor is used because the statement changes rows and returns none, unlike a
			// reading cursor.
			return new Cursor[] {new UpdateCursor(def[0]) };
		}

		/// <summary>
		/// Fills def lazily. Later calls see a non-null def and skip the block, so the parameter
		/// array and SQL string are built only once.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null test is the only guard against rebuilding; once def is assigned, the block
			// never runs again in the process.
			if (def == null )
			{
				 // Each ParDef gives a placeholder name, type, length and scale. For example,
				 // @tbCountry is fixed-width NChar of 3, and @VSvtaSucursalId is Int64 with length
				 // 10. Values longer than these declared sizes do not fit the declared parameter.
				 Object[] prmP00722;
				 // The parameters must stay in the same order as the VALUES placeholders, because
				 // the caller supplies values by position. Only the first four (tbCountry,
				 // VELRANEXGrupoID, VSvtaSucursalId, VSRecordId) are non-nullable; every other
				 // parameter may be sent as null.
				 prmP00722 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VSvtaSucursalId",GXType.Int64,10,0) ,
				new ParDef("@VSRecordId",GXType.NChar,30,0) ,
				new ParDef("@VSvtaEmpresaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaVendedorId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaVendedorPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaVendedorMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaVendedorNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaNuevoUsado",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaPatente",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaVin",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaMarca",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaModelo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaVersion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaColor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaBonos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaPrecioVenta",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaGastos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaFechaEntrega",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VSvtaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VSvtaVentaCreditoSw",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaSeguroSw",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaPartePagoMarca",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VSvtaPartePagoModelo",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VSvtaPartePagoAgno",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaPartePagoPatente",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VSvtaPartePagoValorToma",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaCodigoUnidad",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteRut",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteCodigo_Extranjero",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteGiro",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VSvtaClienteComunaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaClienteComuna",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteCiudadId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaNotaVenta",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VSvtaReservaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VSvtaReservaNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VSvtaReversaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VSvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VSvtaCargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@VSvtaHomologado",GXType.Boolean,1,0){Nullable=true}
				} ;
				 // The SQL is a plain constant with no values joined into the text; every value
				 // arrives through the @-named parameters declared above.
				 String cmdBufferP00722 ; 
				// Every placeholder in VALUES matches a ParDef of the same name in the same
				// position. The column list has one more entry, VSvtaMarcaId, which gets a fixed
				// string literal in the statement itself, so callers never supply it. Adding a
				// column means adding a ParDef in the matching position as well.
				cmdBufferP00722=" INSERT INTO [JsonVehicleSales]([tbCountry], [VELRANEXGrupoID], [VSvtaSucursalId], [VSRecordId], [VSvtaEmpresaId], [VSvtaEmpresa], [VSvtaSucursal], [VSvtaSucursalComuna], [VSvtaVendedorId], [VSvtaVendedorPaterno], [VSvtaVendedorMaterno], [VSvtaVendedorNombres], [VSvtaNuevoUsado], [VSvtaPatente], [VSvtaVin], [VSvtaMarca], [VSvtaModelo], [VSvtaVersion], [VSvtaColor], [VSvtaBonos], [VSvtaPrecioVenta], [VSvtaGastos], [VSvtaFechaEntrega], [VSvtaFechaDocumento], [VSvtaVentaCreditoSw], [VSvtaSeguroSw], [VSvtaPartePagoMarca], [VSvtaPartePagoModelo], [VSvtaPartePagoAgno], [VSvtaPartePagoPatente], [VSvtaPartePagoValorToma], [VSvtaCodigoUnidad], [VSvtaClienteRut], [VSvtaClienteRutDigVer], [VSvtaClienteCodigo_Extranjero], [VSvtaClienteRazonSocial], [VSvtaClientePaterno], [VSvtaClienteMaterno], [VSvtaClienteNombres], [VSvtaClienteSexo], [VSvtaClienteGiro], [VSvtaClienteMail], [VSvtaClienteFechaNacimiento], [VSvtaClienteComunaId], [VSvtaClienteComuna], [VSvtaClienteCiudadId], [VSvtaClienteCiudad], [VSvtaClienteDireccion], [VSvtaClienteFonoComercial], [VSvtaClienteFonoParticular], [VSvtaClienteFonoCelular], [VSvtaContactoPaterno], [VSvtaContactoMaterno], [VSvtaContactoNombres], [VSvtaContactoFono], [VSvtaNotaVenta], [VSvtaProcesoFechaEnvio], [VSvtaReservaTipoDocumento], [VSvtaReservaNumeroDocumento], [VSvtaReversaFechaDocumento], [VSvtaCargaFecha], [VSvtaCargaHora], [VSvtaHomologado], [VSvtaMarcaId]) VALUES(@tbCountry, @VELRANEXGrupoID, @VSvtaSucursalId, @VSRecordId, @VSvtaEmpresaId, @VSvtaEmpresa, @VSvtaSucursal, @VSvtaSucursalComuna, @VSvtaVendedorId, @VSvtaVendedorPaterno, @VSvtaVendedorMaterno, @VSvtaVendedorNombres, @VSvtaNuevoUsado, @VSvtaPatente, @VSvtaVin, @VSvtaMarca, @VSvtaModelo, @VSvtaVersion, @VSvtaColor, @VSvtaBonos, @VSvtaPrecioVenta, @VSvtaGastos, @VSvtaFechaEntrega, @VSvtaFechaDocumento,  @VSvtaVentaCreditoSw, @VSvtaSeguroSw, @VSvtaPartePagoMarca, @VSvtaPartePagoModelo, @VSvtaPartePagoAgno, @VSvtaPartePagoPatente, @VSvtaPartePagoValorToma, @VSvtaCodigoUnidad, @VSvtaClienteRut, @VSvtaClienteRutDigVer, @VSvtaClienteCodigo_Extranjero, @VSvtaClienteRazonSocial, @VSvtaClientePaterno, @VSvtaClienteMaterno, @VSvtaClienteNombres, @VSvtaClienteSexo, @VSvtaClienteGiro, @VSvtaClienteMail, @VSvtaClienteFechaNacimiento, @VSvtaClienteComunaId, @VSvtaClienteComuna, @VSvtaClienteCiudadId, @VSvtaClienteCiudad, @VSvtaClienteDireccion, @VSvtaClienteFonoComercial, @VSvtaClienteFonoParticular, @VSvtaClienteFonoCelular, @VSvtaContactoPaterno, @VSvtaContactoMaterno, @VSvtaContactoNombres, @VSvtaContactoFono, @VSvtaNotaVenta, @VSvtaProcesoFechaEnvio, @VSvtaReservaTipoDocumento, @VSvtaReservaNumeroDocumento, @VSvtaReversaFechaDocumento, @VSvtaCargaFecha, @VSvtaCargaHora, @VSvtaHomologado, '')";
				// The name P00722 ties this definition to its parameter array. The array holds one
				// entry, and getCursors reads it as def[0].
				def= new CursorDef[] {
					new CursorDef("P00722", cmdBufferP00722, GxErrorMask.GX_NOMASK, prmP00722)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT. It yields no rows, so nothing is copied
		/// from rslt into buf. If a reading cursor were added, its columns would have to be read
		/// here by cursor index.
		/// </summary>
		public void getResults( int cursor ,
													  IFieldGetter rslt ,
													  Object[] buf )
		{
		}
	}
}
