/*
 * Holds the definition of a single SQL insert into JsonVehicleSales for a procedure that sends
 * each vehicle sale field as a parameter. getCursors builds the definitions once and returns the
 * insert as cursor 0, wrapped in an UpdateCursor, so the caller runs it by index and reads nothing
 * back. The parameter list fixes each value's type and size: country and group codes as
 * fixed-length text, identifiers and amounts as 64-bit integers, most text fields up to 100
 * characters, dates as dates, the load time as eight characters and the homologation mark as a
 * boolean. Values must be supplied in the same order as these definitions, which is also the order
 * of the column and VALUES lists.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pintegration_vehicle_sales_siga__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the definitions exist, then exposes the insert as the only cursor, index 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances; stays null until the first getCursors call fills it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only once; later calls reuse the array already stored in the
			// static field.
			if ( def == null )
			{
				 Object[] prmP000Y2;
				 // The first four parameters (country, group, branch id and record id) are not
				 // marked nullable and so always need a value; every later one is marked Nullable,
				 // so the row may leave those columns without a value.
				 prmP000Y2 = new Object[] {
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
				new ParDef("@VSvtaMarcaId",GXType.NVarChar,100,0){Nullable=true} ,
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
				 // Each column in the list is paired by position with the parameter of the same
				 // name in VALUES, and the parameter definitions above follow that same order;
				 // adding a column means adding it at the same position in all three lists.
				 def= new CursorDef[] {
						new CursorDef("P000Y2", " INSERT INTO [JsonVehicleSales]([tbCountry], [VELRANEXGrupoID], [VSvtaSucursalId], [VSRecordId], [VSvtaEmpresaId], [VSvtaEmpresa], [VSvtaSucursal], [VSvtaSucursalComuna], [VSvtaVendedorId], [VSvtaVendedorPaterno], [VSvtaVendedorMaterno], [VSvtaVendedorNombres], [VSvtaNuevoUsado], [VSvtaPatente], [VSvtaVin], [VSvtaMarcaId], [VSvtaMarca], [VSvtaModelo], [VSvtaVersion], [VSvtaColor], [VSvtaBonos], [VSvtaPrecioVenta], [VSvtaGastos], [VSvtaFechaEntrega], [VSvtaFechaDocumento], [VSvtaVentaCreditoSw], [VSvtaSeguroSw], [VSvtaPartePagoMarca], [VSvtaPartePagoModelo], [VSvtaPartePagoAgno], [VSvtaPartePagoPatente], [VSvtaPartePagoValorToma], [VSvtaCodigoUnidad], [VSvtaClienteRut], [VSvtaClienteRutDigVer], [VSvtaClienteCodigo_Extranjero], [VSvtaClienteRazonSocial], [VSvtaClientePaterno], [VSvtaClienteMaterno], [VSvtaClienteNombres], [VSvtaClienteSexo], [VSvtaClienteGiro], [VSvtaClienteMail], [VSvtaClienteFechaNacimiento], [VSvtaClienteComunaId], [VSvtaClienteComuna], [VSvtaClienteCiudadId], [VSvtaClienteCiudad], [VSvtaClienteDireccion], [VSvtaClienteFonoComercial], [VSvtaClienteFonoParticular], [VSvtaClienteFonoCelular], [VSvtaContactoPaterno], [VSvtaContactoMaterno], [VSvtaContactoNombres], [VSvtaContactoFono], [VSvtaNotaVenta], [VSvtaProcesoFechaEnvio], [VSvtaReservaTipoDocumento], [VSvtaReservaNumeroDocumento], [VSvtaReversaFechaDocumento], [VSvtaCargaFecha], [VSvtaCargaHora], [VSvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @VSvtaSucursalId, @VSRecordId, @VSvtaEmpresaId, @VSvtaEmpresa, @VSvtaSucursal, @VSvtaSucursalComuna, @VSvtaVendedorId, @VSvtaVendedorPaterno, @VSvtaVendedorMaterno, @VSvtaVendedorNombres, @VSvtaNuevoUsado, @VSvtaPatente, @VSvtaVin, @VSvtaMarcaId, @VSvtaMarca, @VSvtaModelo, @VSvtaVersion, @VSvtaColor, @VSvtaBonos, @VSvtaPrecioVenta, @VSvtaGastos, @VSvtaFechaEntrega,  @VSvtaFechaDocumento, @VSvtaVentaCreditoSw, @VSvtaSeguroSw, @VSvtaPartePagoMarca, @VSvtaPartePagoModelo, @VSvtaPartePagoAgno, @VSvtaPartePagoPatente, @VSvtaPartePagoValorToma, @VSvtaCodigoUnidad, @VSvtaClienteRut, @VSvtaClienteRutDigVer, @VSvtaClienteCodigo_Extranjero, @VSvtaClienteRazonSocial, @VSvtaClientePaterno, @VSvtaClienteMaterno, @VSvtaClienteNombres, @VSvtaClienteSexo, @VSvtaClienteGiro, @VSvtaClienteMail, @VSvtaClienteFechaNacimiento, @VSvtaClienteComunaId, @VSvtaClienteComuna, @VSvtaClienteCiudadId, @VSvtaClienteCiudad, @VSvtaClienteDireccion, @VSvtaClienteFonoComercial, @VSvtaClienteFonoParticular, @VSvtaClienteFonoCelular, @VSvtaContactoPaterno, @VSvtaContactoMaterno, @VSvtaContactoNombres, @VSvtaContactoFono, @VSvtaNotaVenta, @VSvtaProcesoFechaEnvio, @VSvtaReservaTipoDocumento, @VSvtaReservaNumeroDocumento, @VSvtaReversaFechaDocumento, @VSvtaCargaFecha, @VSvtaCargaHora, @VSvtaHomologado)", GxErrorMask.GX_NOMASK,prmP000Y2)
			 };
			}
		}

		/// <summary>
		/// Empty because an insert returns no result rows to read.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		/// <summary>
		/// Binding is handled entirely by the base helper, using the parameter definitions of the
		/// cursor being run.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, object[] parms )
        {
            base.setParameters(cursor, stmt, parms);
        }
	}

}
