/*
 * Defines the SQL for a single insert into the JsonServiceSales table: one row of service sales
 * header data, with order, vehicle, receptionist, amounts, customer, contact and document fields.
 * getCursors builds the parameter list and command text once into a static array and returns one
 * UpdateCursor over it. getResults is empty because nothing is read back. The first four
 * parameters are not nullable, and the other sixty are. Eight more columns at the end of the
 * column list get literal values in the SQL text, not parameters, so callers bind 64 parameters in
 * the order of the definitions.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data store helper with no non-default constructor, so it relies on the base class's
	/// parameterless setup.
	/// </summary>
	public class pintegration_service_salessg__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and filled on the first getCursors call, so every instance shares one definition.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call. Later calls reuse
			// them.
			if ( def == null )
			{
				 Object[] prmP006L2;
				 // Parameter order must match the positional VALUES list below. Here SSotNumero is
				 // nullable, and SSot_Homologado is Int16 with length 1.
				 prmP006L2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@SSotSucursalId",GXType.Decimal,10,0) ,
				new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
				new ParDef("@SSotNumero",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@SSotProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSotEmpresaId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotEmpresa",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotSucursal",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotSucursalComuna",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotMarca",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotModelo",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotVersion",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotColor",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotAG3o",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotFechaIngresoTaller",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSotRecepcionista",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotRecepcionistaPaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotRecepcionistaMaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotRecepcionistaNombres",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotNumero_Vin",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotNumero_Motor",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotVehiculoPatente",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@SSotVehiculoKilometrajeActual",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotTipoCargo",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotMontoManoObra",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoManoObraDyp",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoRepuestos",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoLubricantes",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoTrabajosTerceros",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoMateriales",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoDescuentos",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoOtros",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotMontoTotal",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotHorasVendidas",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotClienteRut",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotClienteRutDigVer",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteRazonSocial",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClientePaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteMaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteNombres",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteSexo",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteGiro",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteMail",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSotClienteComunaId",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotClienteCiudad",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteDireccion",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteFonoComercial",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteFonoParticular",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotClienteFonoCelular",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotContactoPaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotContactoMaterno",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotContactoNombres",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotContactoFono",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotReversaTipoDocumento",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotReversaNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotTipoDocumento",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@SSotReversaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSotNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@SSotFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSot_Homologado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@SSotCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@SSotCargaHora",GXType.NChar,8,0){Nullable=true} };
				 String cmdBufferP006L2;
				 // For the 64 parameters, column names equal parameter names without the "@", and
				 // the VALUES list follows the same order. Changing one list means changing the
				 // other at the same position.
				 cmdBufferP006L2=" INSERT INTO [JsonServiceSales]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], "
				 + " [SSotNumero], [SSotProcesoFechaEnvio], [SSotEmpresaId], [SSotEmpresa], [SSotSucursal], [SSotSucursalComuna], "
				 + " [SSotMarca], [SSotModelo], [SSotVersion], [SSotColor], [SSotAG3o], [SSotFechaIngresoTaller], [SSotRecepcionista], "
				 + " [SSotRecepcionistaPaterno], [SSotRecepcionistaMaterno], [SSotRecepcionistaNombres], [SSotNumero_Vin], "
				 + " [SSotNumero_Motor], [SSotVehiculoPatente], [SSotVehiculoKilometrajeActual], [SSotTipoCargo], [SSotMontoManoObra], "
				 + " [SSotMontoManoObraDyp], [SSotMontoRepuestos], [SSotMontoLubricantes], [SSotMontoTrabajosTerceros], [SSotMontoMateriales], "
				 + " [SSotMontoDescuentos], [SSotMontoOtros], [SSotMontoTotal], [SSotHorasVendidas], [SSotClienteRut], [SSotClienteRutDigVer], "
				 + " [SSotClienteRazonSocial], [SSotClientePaterno], [SSotClienteMaterno], [SSotClienteNombres], [SSotClienteSexo], "
				 + " [SSotClienteGiro], [SSotClienteMail], [SSotClienteFechaNacimiento], [SSotClienteComunaId], [SSotClienteCiudad], "
				 + " [SSotClienteDireccion], [SSotClienteFonoComercial], [SSotClienteFonoParticular], [SSotClienteFonoCelular], "
				 + " [SSotContactoPaterno], [SSotContactoMaterno], [SSotContactoNombres], [SSotContactoFono], [SSotReversaTipoDocumento], "
				 + " [SSotReversaNumeroDocumento], [SSotTipoDocumento], [SSotReversaFechaDocumento], [SSotNumeroDocumento], [SSotFechaDocumento], "
				 + " [SSot_Homologado], [SSotCargaFecha], [SSotCargaHora], [SSotClienteCodigo_Extranjero], [SSotClienteComuna], [SSotClienteCiudadId], "
				 + " [SSSeccionBase], [SSTipoFacturacion], [SSotMontoDeducible], [SSotMontoInsumos], [SSotMontoSeguro]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, "
				 + " @SSotRecordId, @SSotNumero, @SSotProcesoFechaEnvio, @SSotEmpresaId, @SSotEmpresa, @SSotSucursal, @SSotSucursalComuna, "
				 + " @SSotMarca, @SSotModelo, @SSotVersion, @SSotColor, @SSotAG3o,  @SSotFechaIngresoTaller, @SSotRecepcionista, @SSotRecepcionistaPaterno, "
				 + " @SSotRecepcionistaMaterno, @SSotRecepcionistaNombres, @SSotNumero_Vin, @SSotNumero_Motor, @SSotVehiculoPatente, @SSotVehiculoKilometrajeActual, "
				 + " @SSotTipoCargo, @SSotMontoManoObra, @SSotMontoManoObraDyp, @SSotMontoRepuestos, @SSotMontoLubricantes, @SSotMontoTrabajosTerceros, "
				 + " @SSotMontoMateriales, @SSotMontoDescuentos, @SSotMontoOtros, @SSotMontoTotal, @SSotHorasVendidas, @SSotClienteRut, "
				 + " @SSotClienteRutDigVer, @SSotClienteRazonSocial, @SSotClientePaterno, @SSotClienteMaterno, @SSotClienteNombres, @SSotClienteSexo, "
				 + " @SSotClienteGiro, @SSotClienteMail, @SSotClienteFechaNacimiento, @SSotClienteComunaId, @SSotClienteCiudad, @SSotClienteDireccion, "
				 + " @SSotClienteFonoComercial, @SSotClienteFonoParticular, @SSotClienteFonoCelular, @SSotContactoPaterno, @SSotContactoMaterno, "
				 + " @SSotContactoNombres, @SSotContactoFono, @SSotReversaTipoDocumento, @SSotReversaNumeroDocumento, @SSotTipoDocumento, "
				 + " @SSotReversaFechaDocumento, @SSotNumeroDocumento, @SSotFechaDocumento, @SSot_Homologado, @SSotCargaFecha, @SSotCargaHora, "
				 + " '', '', convert(int, 0), '', '', convert(int, 0), convert(int, 0), convert(int, 0))";
				// Cursor 0, named P006L2, pairs this insert text with the 64 parameter
				// definitions. The eight trailing literals need no parameters: empty strings for
				// the text columns and convert(int, 0) for the numeric ones.
				def= new CursorDef[] {
					new CursorDef("P006L2", cmdBufferP006L2, GxErrorMask.GX_NOMASK, prmP006L2)
				};
			}
		}

		/// <summary>
		/// Empty because the cursor only inserts and reads back no columns.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public pintegration_service_salessg__default( )
		{
		}

		/// <summary>
		/// Parameter binding goes entirely to the base class, which uses the definitions in def.
		/// </summary>
		void IDataStoreHelper.setParameters(int n, IFieldSetter o, object[] p) {
			base.setParameters(n, o, p);
		}
	}
}
