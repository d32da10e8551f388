/*
 * Defines the single data-store cursor, P000X2, which inserts one row into the JsonVehicleQuote
 * table. A DataStoreProvider built over this helper asks getCursors for its cursors and addresses
 * this insert as cursor 0. A caller then supplies a value for each parameter below in its declared
 * order. The definitions are built lazily into a static array shared by all instances.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase and holds no state besides the
	/// static def array.
	/// </summary>
	public class pintegration_vehicle_quote_siga__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def is filled before def[0] is read. The returned
		/// array holds one UpdateCursor, the kind used for statements that change data rather than
		/// read it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Null until the first getCursors call; once set, it is never rebuilt.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Because of the null check, later calls reuse the existing definitions, so edits to
			// the parameters or the SQL only take effect when the type is loaded anew.
			if ( def == null )
			{
				 Object[] prmP000X2;
				 // Parameter order and names match the INSERT's column list and VALUES
				 // placeholders, so a new column needs an entry here, in the column list and in
				 // VALUES, all at the same position. The first four have no Nullable setting and
				 // always need a value, while all others accept NULL. Text uses NVarChar except
				 // tbCountry, VELRANEXGrupoID, VQRecordId and VQvtaCargaHora, which are
				 // fixed-width NChar. Numbers are Int64 of width 10, and VQvtaHomologado is a
				 // one-digit Int16.
				 prmP000X2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VQvtaSucursalId",GXType.Int64,10,0) ,
				new ParDef("@VQRecordId",GXType.NChar,30,0) ,
				new ParDef("@VQvtaEmpresaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaSucursal",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVendedorNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaNuevoUsado",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaPatente",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaVin",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaMarcaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaMarca",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaModelo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaVersion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaColor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaBonos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaPrecioVenta",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaGastos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaFechaEntrega",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaVentaCreditoSw",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaSeguroSw",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoMarca",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoModelo",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoAgno",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoPatente",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VQvtaPartePagoValorToma",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaCodigoUnidad",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteRut",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteCodigo_Extranjero",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteGiro",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaClienteComunaId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaClienteComuna",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteCiudadId",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VQvtaNotaVenta",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@VQvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VQvtaCargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@VQvtaHomologado",GXType.Int16,1,0){Nullable=true}
				} ;
				 // Registers the INSERT under the name P000X2 with the parameter array above. The
				 // explicit column list ties each placeholder to its column by position, so this
				 // list and prmP000X2 must stay in step.
				 def= new CursorDef[] {
					new CursorDef("P000X2", " INSERT INTO [JsonVehicleQuote]([tbCountry], [VELRANEXGrupoID], [VQvtaSucursalId], [VQRecordId], [VQvtaEmpresaId], [VQvtaEmpresa], [VQvtaSucursal], [VQvtaSucursalComuna], [VQvtaVendedorId], [VQvtaVendedorPaterno], [VQvtaVendedorMaterno], [VQvtaVendedorNombres], [VQvtaNuevoUsado], [VQvtaPatente], [VQvtaVin], [VQvtaMarcaId], [VQvtaMarca], [VQvtaModelo], [VQvtaVersion], [VQvtaColor], [VQvtaBonos], [VQvtaPrecioVenta], [VQvtaGastos], [VQvtaFechaEntrega], [VQvtaFechaDocumento], [VQvtaVentaCreditoSw], [VQvtaSeguroSw], [VQvtaPartePagoMarca], [VQvtaPartePagoModelo], [VQvtaPartePagoAgno], [VQvtaPartePagoPatente], [VQvtaPartePagoValorToma], [VQvtaCodigoUnidad], [VQvtaClienteRut], [VQvtaClienteRutDigVer], [VQvtaClienteCodigo_Extranjero], [VQvtaClienteRazonSocial], [VQvtaClientePaterno], [VQvtaClienteMaterno], [VQvtaClienteNombres], [VQvtaClienteSexo], [VQvtaClienteGiro], [VQvtaClienteMail], [VQvtaClienteFechaNacimiento], [VQvtaClienteComunaId], [VQvtaClienteComuna], [VQvtaClienteCiudadId], [VQvtaClienteCiudad], [VQvtaClienteDireccion], [VQvtaClienteFonoComercial], [VQvtaClienteFonoParticular], [VQvtaClienteFonoCelular], [VQvtaContactoPaterno], [VQvtaContactoMaterno], [VQvtaContactoNombres], [VQvtaContactoFono], [VQvtaNotaVenta], [VQvtaProcesoFechaEnvio], [VQvtaCargaFecha], [VQvtaCargaHora], [VQvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @VQvtaSucursalId, @VQRecordId, @VQvtaEmpresaId, @VQvtaEmpresa, @VQvtaSucursal, @VQvtaSucursalComuna, @VQvtaVendedorId, @VQvtaVendedorPaterno, @VQvtaVendedorMaterno, @VQvtaVendedorNombres, @VQvtaNuevoUsado, @VQvtaPatente, @VQvtaVin, @VQvtaMarcaId, @VQvtaMarca, @VQvtaModelo, @VQvtaVersion, @VQvtaColor, @VQvtaBonos, @VQvtaPrecioVenta, @VQvtaGastos, @VQvtaFechaEntrega, @VQvtaFechaDocumento, @VQvtaVentaCreditoSw, @VQvtaSeguroSw, @VQvtaPartePagoMarca, @VQvtaPartePagoModelo,  @VQvtaPartePagoAgno, @VQvtaPartePagoPatente, @VQvtaPartePagoValorToma, @VQvtaCodigoUnidad, @VQvtaClienteRut, @VQvtaClienteRutDigVer, @VQvtaClienteCodigo_Extranjero, @VQvtaClienteRazonSocial, @VQvtaClientePaterno, @VQvtaClienteMaterno, @VQvtaClienteNombres, @VQvtaClienteSexo, @VQvtaClienteGiro, @VQvtaClienteMail, @VQvtaClienteFechaNacimiento, @VQvtaClienteComunaId, @VQvtaClienteComuna, @VQvtaClienteCiudadId, @VQvtaClienteCiudad, @VQvtaClienteDireccion, @VQvtaClienteFonoComercial, @VQvtaClienteFonoParticular, @VQvtaClienteFonoCelular, @VQvtaContactoPaterno, @VQvtaContactoMaterno, @VQvtaContactoNombres, @VQvtaContactoFono, @VQvtaNotaVenta, @VQvtaProcesoFechaEnvio, @VQvtaCargaFecha, @VQvtaCargaHora, @VQvtaHomologado)", GxErrorMask.GX_NOMASK,prmP000X2)
			};
			}
		}

		/// <summary>
		/// Empty because an insert produces no result rows for the provider to read into buf.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
	}

}
