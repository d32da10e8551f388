/*
 * Holds the SQL definition for inserting one row into the JsonServiceSales table, and supplies it
 * to the GeneXus data layer as an update cursor. getCursors builds the static cursor definition on
 * first use and wraps it in an UpdateCursor. Parameter binding goes to the base helper through
 * setParameters. getResults is left empty because an INSERT returns no rows to read. The
 * definition lives in a static field, so every instance of the helper shares the same CursorDef
 * once it has been built.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs{
	public class pintegration_service_sales_obvador__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Starts as null and is filled by cursorDefinitions; it is static, so it is shared by all
		/// instances. Index 0, named P00C52, is the only entry, and it is the INSERT.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Calls cursorDefinitions first because def[0] is read right after it; skipping that call
		/// on a fresh process would throw on a null array. Each call returns a new one-element
		/// array, so cursor index 0 is the only valid cursor number for callers, while the wrapped
		/// CursorDef is the same shared object every time.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the parameter list and SQL text for the insert and stores them in def.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null check makes the build happen only while def is still unset; later calls
			// reuse the existing definition and its parameter objects.
			if ( def == null )
			{
				 Object[] prmP00C52;
				 // Parameters are bound by position, in the same order as the column list and
				 // VALUES clause below; there are 72 of them. The numbers after each type are size
				 // then scale, so @tbCountry is a VarChar of length 3. Only the first four
				 // (@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId) are not marked
				 // Nullable; every other parameter may carry a database null.
				 prmP00C52 = new Object[] {
				 new ParDef("@tbCountry",GXType.VarChar,3,0) ,
				 new ParDef("@VELRANEXGrupoID",GXType.VarChar,20,0) ,
				 new ParDef("@SSotSucursalId",GXType.Int64,10,0) ,
				 new ParDef("@SSotRecordId",GXType.VarChar,30,0) ,
				 new ParDef("@SSotNumero",GXType.VarChar,10,0){Nullable=true} ,
				 new ParDef("@SSotProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSotEmpresaId",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotMarca",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotModelo",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotVersion",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotColor",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotAG3o",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotFechaIngresoTaller",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSotRecepcionista",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotRecepcionistaPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotRecepcionistaMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotRecepcionistaNombres",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotNumero_Vin",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotNumero_Motor",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotVehiculoPatente",GXType.NVarChar,40,0){Nullable=true} ,
				 new ParDef("@SSotVehiculoKilometrajeActual",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotTipoCargo",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotMontoManoObra",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoManoObraDyp",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoRepuestos",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoLubricantes",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoTrabajosTerceros",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoMateriales",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoDescuentos",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoOtros",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoTotal",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotHorasVendidas",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotClienteRut",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteCodigo_Extranjero",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteGiro",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSotClienteComunaId",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotClienteComuna",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteCiudadId",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotReversaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotReversaNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@SSotReversaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSotNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSSeccionBase",GXType.NVarChar,20,0){Nullable=true} ,
				 new ParDef("@SSTipoFacturacion",GXType.NVarChar,20,0){Nullable=true} ,
				 new ParDef("@SSotMontoDeducible",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoInsumos",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSotMontoSeguro",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@SSot_Homologado",GXType.Boolean,1,0){Nullable=true} ,
				 new ParDef("@SSotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				 new ParDef("@SSotCargaHora",GXType.VarChar,8,0){Nullable=true}
				 };
				 // The statement names each column explicitly, so the table may have further
				 // columns as long as the database can fill them itself. Adding a field means
				 // adding it at the same position in three places: the column list, the VALUES
				 // list and prmP00C52.
				 string insertStatement;
				 // The VALUES list is split across two string literals, between @SSotAG3o and
				 // @SSotFechaIngresoTaller. The concatenation keeps a space at that join, so the
				 // resulting SQL still reads correctly.
				 insertStatement=" INSERT INTO [JsonServiceSales]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSotNumero], [SSotProcesoFechaEnvio], [SSotEmpresaId], [SSotEmpresa], [SSotSucursal], [SSotSucursalComuna], [SSotMarca], [SSotModelo], [SSotVersion], [SSotColor], [SSotAG3o], [SSotFechaIngresoTaller], [SSotRecepcionista], [SSotRecepcionistaPaterno], [SSotRecepcionistaMaterno], [SSotRecepcionistaNombres], [SSotNumero_Vin], [SSotNumero_Motor], [SSotVehiculoPatente], [SSotVehiculoKilometrajeActual], [SSotTipoCargo], [SSotMontoManoObra], [SSotMontoManoObraDyp], [SSotMontoRepuestos], [SSotMontoLubricantes], [SSotMontoTrabajosTerceros], [SSotMontoMateriales], [SSotMontoDescuentos], [SSotMontoOtros], [SSotMontoTotal], [SSotHorasVendidas], [SSotClienteRut], [SSotClienteRutDigVer], [SSotClienteRazonSocial], [SSotClientePaterno], [SSotClienteMaterno], [SSotClienteNombres], [SSotClienteCodigo_Extranjero], [SSotClienteSexo], [SSotClienteGiro], [SSotClienteMail], [SSotClienteFechaNacimiento], [SSotClienteComunaId], [SSotClienteComuna], [SSotClienteCiudadId], [SSotClienteCiudad], [SSotClienteDireccion], [SSotClienteFonoComercial], [SSotClienteFonoParticular], [SSotClienteFonoCelular], [SSotContactoPaterno], [SSotContactoMaterno], [SSotContactoNombres], [SSotContactoFono], [SSotReversaTipoDocumento], [SSotReversaNumeroDocumento], [SSotTipoDocumento], [SSotReversaFechaDocumento], [SSotNumeroDocumento], [SSotFechaDocumento], [SSSeccionBase], [SSTipoFacturacion], [SSotMontoDeducible], [SSotMontoInsumos], [SSotMontoSeguro], [SSot_Homologado], [SSotCargaFecha], [SSotCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSotNumero, @SSotProcesoFechaEnvio, @SSotEmpresaId, @SSotEmpresa, @SSotSucursal, @SSotSucursalComuna, @SSotMarca, @SSotModelo, @SSotVersion, @SSotColor, @SSotAG3o,  "
				 + "@SSotFechaIngresoTaller, @SSotRecepcionista, @SSotRecepcionistaPaterno, @SSotRecepcionistaMaterno, @SSotRecepcionistaNombres, @SSotNumero_Vin, @SSotNumero_Motor, @SSotVehiculoPatente, @SSotVehiculoKilometrajeActual, @SSotTipoCargo, @SSotMontoManoObra, @SSotMontoManoObraDyp, @SSotMontoRepuestos, @SSotMontoLubricantes, @SSotMontoTrabajosTerceros, @SSotMontoMateriales, @SSotMontoDescuentos, @SSotMontoOtros, @SSotMontoTotal, @SSotHorasVendidas, @SSotClienteRut, @SSotClienteRutDigVer, @SSotClienteRazonSocial, @SSotClientePaterno, @SSotClienteMaterno, @SSotClienteNombres, @SSotClienteCodigo_Extranjero, @SSotClienteSexo, @SSotClienteGiro, @SSotClienteMail, @SSotClienteFechaNacimiento, @SSotClienteComunaId, @SSotClienteComuna, @SSotClienteCiudadId, @SSotClienteCiudad, @SSotClienteDireccion, @SSotClienteFonoComercial, @SSotClienteFonoParticular, @SSotClienteFonoCelular, @SSotContactoPaterno, @SSotContactoMaterno, @SSotContactoNombres, @SSotContactoFono, @SSotReversaTipoDocumento, @SSotReversaNumeroDocumento, @SSotTipoDocumento, @SSotReversaFechaDocumento, @SSotNumeroDocumento, @SSotFechaDocumento, @SSSeccionBase, @SSTipoFacturacion, @SSotMontoDeducible, @SSotMontoInsumos, @SSotMontoSeguro, @SSot_Homologado, @SSotCargaFecha, @SSotCargaHora)";
				 // def is assigned only after the parameters and SQL are complete. The CursorDef
				 // ties together the cursor name P00C52, the SQL text, the GX_NOMASK error mask
				 // and the parameter array, and getCursors reads it by index 0.
				 def= new CursorDef[] {
					 new CursorDef("P00C52", insertStatement, GxErrorMask.GX_NOMASK,prmP00C52)
				 };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT, which produces no result set; rslt and
		/// buf are never read or written here.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Explicit interface implementation, so callers reach it only through an IDataStoreHelper
		/// reference and not through the class type. It passes the cursor number, statement and
		/// values straight to the base class, leaving the binding of parms against the ParDef list
		/// to DataStoreHelperBase. The parms array therefore has to follow the order of prmP00C52.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
