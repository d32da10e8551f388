/*
 * Defines the single SQL statement used to write one row into the JsonServiceSales table and hands
 * it to the GeneXus data layer as a cursor. The statement definition is built lazily on the first
 * call to getCursors and kept in a static field, so every instance reuses the same definition. A
 * DataStoreProvider asks this helper for its cursors, binds a value for each declared parameter
 * through setParameters, and runs the insert by cursor index 0. No rows come back, so the
 * read-side hook has nothing to do.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	/// <summary>
	/// Helper for the data store layer: it owns the cursor definitions and parameter binding for
	/// one insert, while the caller decides when to execute it and with which values.
	/// </summary>
	public class pintegration_service_sales_siga__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances because it is static, and left null until cursorDefinitions
		/// fills it; index 0 is the only entry and matches the cursor number callers pass to
		/// execute.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Returns a fresh cursor array on each call, but each array wraps the same shared
		/// definition, so callers get separate cursor objects over one SQL text and parameter list.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed below; on the first call def is still null and def[0]
			// would throw.
			cursorDefinitions();
			// An UpdateCursor is used because the statement changes data and returns no result
			// set; its position in this array (0) is the number the provider uses to find it.
			return new GeneXus.Data.NTier.ADO.Cursor[] { new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])};
		}

		/// <summary>
		/// Builds the parameter list and the insert text once and stores them in def; later calls
		/// find def already set and return without rebuilding.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check is what makes the build happen once; after the first run the same
			// CursorDef is reused for every insert.
			if ( def == null )
			{
               // Declares each parameter's name, type, length and scale in the same order as the
               // VALUES list below, for example @tbCountry as NChar of length 3 with scale 0, and
               // @SSotSucursalId as Decimal of 10 digits with scale 0. The first four entries
               // carry no Nullable flag, so those four columns always receive a value, while every
               // later entry is marked Nullable and can be sent as database null. Adding or
               // removing a column means changing this list, the column list and the VALUES list
               // together and in the same position, or values will land in the wrong columns.
               Object[] prmP000V2 = new Object[] {
               new GeneXus.Data.NTier.ParDef("@tbCountry",GeneXus.Data.GXType.NChar,3,0) ,
               new GeneXus.Data.NTier.ParDef("@VELRANEXGrupoID",GeneXus.Data.GXType.NChar,20,0) ,
               new GeneXus.Data.NTier.ParDef("@SSotSucursalId",GeneXus.Data.GXType.Decimal,10,0) ,
               new GeneXus.Data.NTier.ParDef("@SSotRecordId",GeneXus.Data.GXType.NChar,30,0) ,
               new GeneXus.Data.NTier.ParDef("@SSotNumero",GeneXus.Data.GXType.NChar,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotProcesoFechaEnvio",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotEmpresaId",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotEmpresa",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotSucursal",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotSucursalComuna",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMarca",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotModelo",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotVersion",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotColor",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotAG3o",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotFechaIngresoTaller",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotRecepcionista",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotRecepcionistaPaterno",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotRecepcionistaMaterno",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotRecepcionistaNombres",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotNumero_Vin",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotNumero_Motor",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotVehiculoPatente",GeneXus.Data.GXType.NVarChar,40,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotVehiculoKilometrajeActual",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotTipoCargo",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoManoObra",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoManoObraDyp",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoRepuestos",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoLubricantes",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoTrabajosTerceros",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoMateriales",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoDescuentos",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoOtros",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoTotal",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotHorasVendidas",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteRut",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteRutDigVer",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteRazonSocial",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClientePaterno",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteMaterno",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteNombres",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteCodigo_Extranjero",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteSexo",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteGiro",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteMail",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteFechaNacimiento",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteComunaId",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteComuna",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteCiudadId",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteCiudad",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteDireccion",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteFonoComercial",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteFonoParticular",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotClienteFonoCelular",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotContactoPaterno",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotContactoMaterno",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotContactoNombres",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotContactoFono",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotReversaTipoDocumento",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotReversaNumeroDocumento",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotTipoDocumento",GeneXus.Data.GXType.NVarChar,100,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotReversaFechaDocumento",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotNumeroDocumento",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotFechaDocumento",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSSeccionBase",GeneXus.Data.GXType.NVarChar,20,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSTipoFacturacion",GeneXus.Data.GXType.NVarChar,20,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoDeducible",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoInsumos",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotMontoSeguro",GeneXus.Data.GXType.Decimal,10,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSot_Homologado",GeneXus.Data.GXType.Int16,1,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotCargaFecha",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
               new GeneXus.Data.NTier.ParDef("@SSotCargaHora",GeneXus.Data.GXType.NChar,8,0){Nullable=true}
               };
               // The insert text names every column explicitly and pairs it with a named parameter
               // of the same name, so the values are never spliced into the SQL text.
               string cmdBufferP000V2;
               // The literal is split by a plus in the middle of the VALUES list; the two pieces
               // join into one statement before it is stored, so the split has no effect on the
               // SQL that runs.
               cmdBufferP000V2=" INSERT INTO [JsonServiceSales]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSotNumero], [SSotProcesoFechaEnvio], [SSotEmpresaId], [SSotEmpresa], [SSotSucursal], [SSotSucursalComuna], [SSotMarca], [SSotModelo], [SSotVersion], [SSotColor], [SSotAG3o], [SSotFechaIngresoTaller], [SSotRecepcionista], [SSotRecepcionistaPaterno], [SSotRecepcionistaMaterno], [SSotRecepcionistaNombres], [SSotNumero_Vin], [SSotNumero_Motor], [SSotVehiculoPatente], [SSotVehiculoKilometrajeActual], [SSotTipoCargo], [SSotMontoManoObra], [SSotMontoManoObraDyp], [SSotMontoRepuestos], [SSotMontoLubricantes], [SSotMontoTrabajosTerceros], [SSotMontoMateriales], [SSotMontoDescuentos], [SSotMontoOtros], [SSotMontoTotal], [SSotHorasVendidas], [SSotClienteRut], [SSotClienteRutDigVer], [SSotClienteRazonSocial], [SSotClientePaterno], [SSotClienteMaterno], [SSotClienteNombres], [SSotClienteCodigo_Extranjero], [SSotClienteSexo], [SSotClienteGiro], [SSotClienteMail], [SSotClienteFechaNacimiento], [SSotClienteComunaId], [SSotClienteComuna], [SSotClienteCiudadId], [SSotClienteCiudad], [SSotClienteDireccion], [SSotClienteFonoComercial], [SSotClienteFonoParticular], [SSotClienteFonoCelular], [SSotContactoPaterno], [SSotContactoMaterno], [SSotContactoNombres], [SSotContactoFono], [SSotReversaTipoDocumento], [SSotReversaNumeroDocumento], [SSotTipoDocumento], [SSotReversaFechaDocumento], [SSotNumeroDocumento], [SSotFechaDocumento], [SSSeccionBase], [SSTipoFacturacion], [SSotMontoDeducible], [SSotMontoInsumos], [SSotMontoSeguro], [SSot_Homologado], [SSotCargaFecha], [SSotCargaHora]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSotNumero, @SSotProcesoFechaEnvio, @SSotEmpresaId, @SSotEmpresa, @SSotSucursal, @SSotSucursalComuna, @SSotMarca, @SSotModelo, @SSotVersion, @SSotColor, @SSotAG3o, "+" @SSotFechaIngresoTaller, @SSotRecepcionista, @SSotRecepcionistaPaterno, @SSotRecepcionistaMaterno, @SSotRecepcionistaNombres, @SSotNumero_Vin, @SSotNumero_Motor, @SSotVehiculoPatente, @SSotVehiculoKilometrajeActual, @SSotTipoCargo, @SSotMontoManoObra, @SSotMontoManoObraDyp, @SSotMontoRepuestos, @SSotMontoLubricantes, @SSotMontoTrabajosTerceros, @SSotMontoMateriales, @SSotMontoDescuentos, @SSotMontoOtros, @SSotMontoTotal, @SSotHorasVendidas, @SSotClienteRut, @SSotClienteRutDigVer, @SSotClienteRazonSocial, @SSotClientePaterno, @SSotClienteMaterno, @SSotClienteNombres, @SSotClienteCodigo_Extranjero, @SSotClienteSexo, @SSotClienteGiro, @SSotClienteMail, @SSotClienteFechaNacimiento, @SSotClienteComunaId, @SSotClienteComuna, @SSotClienteCiudadId, @SSotClienteCiudad, @SSotClienteDireccion, @SSotClienteFonoComercial, @SSotClienteFonoParticular, @SSotClienteFonoCelular, @SSotContactoPaterno, @SSotContactoMaterno, @SSotContactoNombres, @SSotContactoFono, @SSotReversaTipoDocumento, @SSotReversaNumeroDocumento, @SSotTipoDocumento, @SSotReversaFechaDocumento, @SSotNumeroDocumento, @SSotFechaDocumento, @SSSeccionBase, @SSTipoFacturacion, @SSotMontoDeducible, @SSotMontoInsumos, @SSotMontoSeguro, @SSot_Homologado, @SSotCargaFecha, @SSotCargaHora)";
               // Only one cursor is defined, under the name P000V2, with GX_NOMASK as its error
               // mask and the parameter array built above; replacing the whole array here is what
               // makes def non-null for later calls.
               def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                   new GeneXus.Data.NTier.ADO.CursorDef("P000V2", cmdBufferP000V2, GxErrorMask.GX_NOMASK, prmP000V2)
			   };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert that yields no rows, so there are no
		/// fields to copy into the buffer.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public pintegration_service_sales_siga__default( )
		{
		}
		/// <summary>
		/// Explicit interface implementation that passes the cursor number, statement and values
		/// straight to the base helper, so binding follows the ParDef list declared for that
		/// cursor.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                IFieldSetter stmt ,
                                                                Object[] parms )
		{
			// The order of values in parms has to follow the order of the ParDef entries for the
			// cursor being bound.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
