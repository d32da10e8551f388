/*
 * Defines a single parameterized INSERT that adds one row to the JsonVehicleQuote table, holding a
 * vehicle sale quote with its branch, seller, vehicle, trade-in and customer data. getCursors is
 * the entry point: it first builds the cursor definition and then wraps it in an update cursor for
 * the data layer to run. The definition lives in a static array that is filled on the first call
 * and reused by every instance afterwards. Because the statement returns no rows, getResults has
 * nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper for the quote insert, whose only cursor is index 0.
	/// </summary>
	public class pintegration_vehicle_quote_ap__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a fresh one-element array on each call, but the UpdateCursor in it always wraps
		/// the shared static definition, so cursor index 0 means the INSERT.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def[0] is read on the next line; without it the first call would
			// index a null array.
			cursorDefinitions();
			// UpdateCursor is used because the statement writes rows and fetches none.
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the parameter list and SQL text are built once per process and shared by all
		/// instances of this helper.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the INSERT definition lazily; later calls see def already set and return at once.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null test is the only guard against rebuilding, so a non-null def is taken as
			// complete.
			if ( def == null )
			{
				 Object[] prmP00712;
				 // Each ParDef name, type and length must line up by position with the column list
				 // and VALUES placeholders in the SQL below; adding or moving one field means
				 // changing all three in the same order. Numeric fields take up to 10 digits,
				 // dates use GXType.Date with length 8, and VQvtaHomologado is the one Boolean.
				 prmP00712 = new Object[] {
				new ParDef("@tbCountry",GXType.VarChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.VarChar,20,0) ,
				new ParDef("@VQvtaSucursalId",GXType.Number,10,0) ,
				new ParDef("@VQRecordId",GXType.VarChar,30,0) ,
				new ParDef("@VQvtaEmpresaId",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaEmpresa",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaSucursal",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaSucursalComuna",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorId",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorPaterno",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorMaterno",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorNombres",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaNuevoUsado",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaPatente",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaVin",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaMarcaId",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaMarca",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaModelo",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVersion",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaColor",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaBonos",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaPrecioVenta",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaGastos",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaFechaEntrega",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaVentaCreditoSw",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaSeguroSw",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoMarca",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoModelo",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoAgno",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoPatente",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoValorToma",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaCodigoUnidad",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteRut",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaClienteRutDigVer",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteCodigo_Extranjero",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteRazonSocial",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClientePaterno",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteMaterno",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteNombres",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteSexo",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteGiro",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteMail",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaClienteComunaId",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaClienteComuna",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteCiudadId",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaClienteCiudad",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteDireccion",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFonoComercial",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFonoParticular",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFonoCelular",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoPaterno",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoMaterno",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoNombres",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoFono",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaNotaVenta",GXType.Number,10,0){Nullable=true} ,
				new ParDef("@VQvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaCargaHora",GXType.VarChar,8,0){Nullable=true} ,
				new ParDef("@VQvtaHomologado",GXType.Boolean,1,0){Nullable=true}
				} ;
				 // The first four parameters are the only ones not marked Nullable, so tbCountry,
				 // VELRANEXGrupoID, VQvtaSucursalId and VQRecordId must always carry a value. Lengths
				 // here bound what is sent; for example VQRecordId takes up to 30 characters and
				 // VQvtaCargaHora up to 8, such as a value in the form 14:05:09.
				 String cmdBufferP00712;
				 // Every column receives exactly one named parameter, with no defaults or
				 // expressions in VALUES, so a missing nullable value must reach the database as
				 // null rather than being left out. Square brackets quote the table and column
				 // names, and a VQRecordId longer than 30 characters or a VQvtaPatente longer than
				 // 40 exceeds its declared parameter length.
				 cmdBufferP00712=" INSERT INTO [JsonVehicleQuote]([tbCountry], [VELRANEXGrupoID], [VQvtaSucursalId], [VQRecordId], [VQvtaEmpresaId], [VQvtaEmpresa], [VQvtaSucursal], [VQvtaSucursalComuna], [VQvtaVendedorId], [VQvtaVendedorPaterno], [VQvtaVendedorMaterno], [VQvtaVendedorNombres], [VQvtaNuevoUsado], [VQvtaPatente], [VQvtaVin], [VQvtaMarcaId], [VQvtaMarca], [VQvtaModelo], [VQvtaVersion], [VQvtaColor], [VQvtaBonos], [VQvtaPrecioVenta], [VQvtaGastos], [VQvtaFechaEntrega], [VQvtaFechaDocumento], [VQvtaVentaCreditoSw], [VQvtaSeguroSw], [VQvtaPartePagoMarca], [VQvtaPartePagoModelo], [VQvtaPartePagoAgno], [VQvtaPartePagoPatente], [VQvtaPartePagoValorToma], [VQvtaCodigoUnidad], [VQvtaClienteRut], [VQvtaClienteRutDigVer], [VQvtaClienteCodigo_Extranjero], [VQvtaClienteRazonSocial], [VQvtaClientePaterno], [VQvtaClienteMaterno], [VQvtaClienteNombres], [VQvtaClienteSexo], [VQvtaClienteGiro], [VQvtaClienteMail], [VQvtaClienteFechaNacimiento], [VQvtaClienteComunaId], [VQvtaClienteComuna], [VQvtaClienteCiudadId], [VQvtaClienteCiudad], [VQvtaClienteDireccion], [VQvtaClienteFonoComercial], [VQvtaClienteFonoParticular], [VQvtaClienteFonoCelular], [VQvtaContactoPaterno], [VQvtaContactoMaterno], [VQvtaContactoNombres], [VQvtaContactoFono], [VQvtaNotaVenta], [VQvtaProcesoFechaEnvio], [VQvtaCargaFecha], [VQvtaCargaHora], [VQvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @VQvtaSucursalId, @VQRecordId, @VQvtaEmpresaId, @VQvtaEmpresa, @VQvtaSucursal, @VQvtaSucursalComuna, @VQvtaVendedorId, @VQvtaVendedorPaterno, @VQvtaVendedorMaterno, @VQvtaVendedorNombres, @VQvtaNuevoUsado, @VQvtaPatente, @VQvtaVin, @VQvtaMarcaId, @VQvtaMarca, @VQvtaModelo, @VQvtaVersion, @VQvtaColor, @VQvtaBonos, @VQvtaPrecioVenta, @VQvtaGastos, @VQvtaFechaEntrega, @VQvtaFechaDocumento, @VQvtaVentaCreditoSw, @VQvtaSeguroSw, @VQvtaPartePagoMarca, @VQvtaPartePagoModelo,  @VQvtaPartePagoAgno, @VQvtaPartePagoPatente, @VQvtaPartePagoValorToma, @VQvtaCodigoUnidad, @VQvtaClienteRut, @VQvtaClienteRutDigVer, @VQvtaClienteCodigo_Extranjero, @VQvtaClienteRazonSocial, @VQvtaClientePaterno, @VQvtaClienteMaterno, @VQvtaClienteNombres, @VQvtaClienteSexo, @VQvtaClienteGiro, @VQvtaClienteMail, @VQvtaClienteFechaNacimiento, @VQvtaClienteComunaId, @VQvtaClienteComuna, @VQvtaClienteCiudadId, @VQvtaClienteCiudad, @VQvtaClienteDireccion, @VQvtaClienteFonoComercial, @VQvtaClienteFonoParticular, @VQvtaClienteFonoCelular, @VQvtaContactoPaterno, @VQvtaContactoMaterno, @VQvtaContactoNombres, @VQvtaContactoFono, @VQvtaNotaVenta, @VQvtaProcesoFechaEnvio, @VQvtaCargaFecha, @VQvtaCargaHora, @VQvtaHomologado)";
				 // "P00712" is the cursor name, and the SQL and parameter array passed with it are
				 // the two halves that must stay in step.
				 def= new CursorDef[] {
				 new CursorDef("P00712", cmdBufferP00712, GxErrorMask.GX_NOMASK,prmP00712)
				};
			}
		}

		/// <summary>
		/// Left empty because an INSERT yields no result set, so no field of rslt is copied into
		/// buf for cursor 0.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}

}
