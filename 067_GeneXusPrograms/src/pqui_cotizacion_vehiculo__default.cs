/*
 * Describes, for a data-store provider, a parameterized SQL insert of one complete row into
 * RENRETIA_COTIZACION_VEHICULO. getCursors builds the static definitions lazily and wraps def[0]
 * in an UpdateCursor, so cursor number 0 always means this insert. The ParDef list declares 36
 * parameters in the same order as the column list and the VALUES list, so a caller's value array
 * must follow that order position by position. No result reading is done, and parameter binding is
 * left entirely to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for the RENRETIA_COTIZACION_VEHICULO table; it declares one cursor, the
	/// full-row insert P00112, and reads no result sets.
	/// </summary>
	public class pqui_cotizacion_vehiculo__default : DataStoreHelperBase, IDataStoreHelper
	{
		 /// <summary>
		 /// Shared by all instances and filled only on the first getCursors call; later calls reuse
		 /// the same array.
		 /// </summary>
		 private static CursorDef[] def;

		 public ICursor[] getCursors( )
		 {
			 // The definitions must exist before def[0] is read, so this call has to stay ahead of
			 // the return.
			 cursorDefinitions();
			 return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		  private void cursorDefinitions( )
		  {
			if ( def == null )
			{
			   Object[] prmP00112;
			   // Only the first four parameters, the two keys plus dealer code and quote code, are
			   // declared non-nullable; the rest carry Nullable=true. Sizes follow the column
			   // types, for example 12,2 for the sale value and 1024 for the full address.
			   prmP00112 = new Object[] {
				  new ParDef("@tbCountry",GXType.NChar,3,0) ,
				  new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				  new ParDef("@OV_CodigoDealer",GXType.NVarChar,6,0) ,
				  new ParDef("@OV_CodigoCotizacion",GXType.Decimal,10,0) ,
				  new ParDef("@OV_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
				  new ParDef("@OV_NombreVELRANEX",GXType.NVarChar,60,0){Nullable=true} ,
				  new ParDef("@OV_Condicion",GXType.NChar,1,0){Nullable=true} ,
				  new ParDef("@OV_Patente",GXType.NVarChar,15,0){Nullable=true} ,
				  new ParDef("@OV_VIN",GXType.NVarChar,17,0){Nullable=true} ,
				  new ParDef("@OV_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,
				  new ParDef("@OV_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,
				  new ParDef("@OV_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,
				  new ParDef("@OV_NombreModelo",GXType.NVarChar,60,0){Nullable=true} ,
				  new ParDef("@OV_Version",GXType.NVarChar,60,0){Nullable=true} ,
				  new ParDef("@OV_CodigoColor",GXType.NChar,6,0){Nullable=true} ,
				  new ParDef("@OV_NombreColor",GXType.NVarChar,60,0){Nullable=true} ,
				  new ParDef("@OV_ValorVenta",GXType.Decimal,12,2){Nullable=true} ,
				  new ParDef("@OV_FechaVenta",GXType.Date,8,0){Nullable=true} ,
				  new ParDef("@OV_NombreCliente",GXType.NVarChar,40,0){Nullable=true} ,
				  new ParDef("@OV_PrimerApellido",GXType.NVarChar,40,0){Nullable=true} ,
				  new ParDef("@OV_SegundoApellido",GXType.NVarChar,40,0){Nullable=true} ,
				  new ParDef("@OV_NombreCompleto",GXType.NVarChar,100,0){Nullable=true} ,
				  new ParDef("@OV_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
				  new ParDef("@OV_CodigoPostal",GXType.Int32,7,0){Nullable=true} ,
				  new ParDef("@OV_Comuna",GXType.Int32,5,0){Nullable=true} ,
				  new ParDef("@OV_Localidad",GXType.NVarChar,20,0){Nullable=true} ,
				  new ParDef("@OV_Provincia",GXType.NVarChar,25,0){Nullable=true} ,
				  new ParDef("@OV_Pais",GXType.NVarChar,30,0){Nullable=true} ,
				  new ParDef("@OV_TelefonoFijoCliente",GXType.NChar,20,0){Nullable=true} ,
				  new ParDef("@OV_TelefonoMovilCliente",GXType.NChar,20,0){Nullable=true} ,
				  new ParDef("@OV_EmailCliente",GXType.NVarChar,100,0){Nullable=true} ,
				  new ParDef("@OV_RutCliente",GXType.NVarChar,10,0){Nullable=true} ,
				  new ParDef("@OV_AutorizacionTDP",GXType.NChar,1,0){Nullable=true} ,
				  new ParDef("@OV_CargaFecha",GXType.Date,8,0){Nullable=true} ,
				  new ParDef("@OV_CargaHora",GXType.NChar,8,0){Nullable=true} ,
				  new ParDef("@OV_Homologado",GXType.Int16,1,0){Nullable=true}
			   };
			   // Each @name in VALUES pairs with the ParDef of the same name and position; adding
			   // a column means changing the column list, the VALUES list and the ParDef array
			   // together.
			   def = new CursorDef[] {
				  new CursorDef("P00112", "INSERT INTO [RENRETIA_COTIZACION_VEHICULO]([tbCountry], [VELRANEXGrupoID], [OV_CodigoDealer], [OV_CodigoCotizacion], [OV_NombreEmpresa], [OV_NombreVELRANEX], [OV_Condicion], [OV_Patente], [OV_VIN], [OV_CodigoMarca], [OV_NombreMarca], [OV_CodigoModelo], [OV_NombreModelo], [OV_Version], [OV_CodigoColor], [OV_NombreColor], [OV_ValorVenta], [OV_FechaVenta], [OV_NombreCliente], [OV_PrimerApellido], [OV_SegundoApellido], [OV_NombreCompleto], [OV_DireccionCompleta], [OV_CodigoPostal], [OV_Comuna], [OV_Localidad], [OV_Provincia], [OV_Pais], [OV_TelefonoFijoCliente], [OV_TelefonoMovilCliente], [OV_EmailCliente], [OV_RutCliente], [OV_AutorizacionTDP], [OV_CargaFecha], [OV_CargaHora], [OV_Homologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @OV_CodigoDealer, @OV_CodigoCotizacion, @OV_NombreEmpresa, @OV_NombreVELRANEX, @OV_Condicion, @OV_Patente, @OV_VIN, @OV_CodigoMarca, @OV_NombreMarca, @OV_CodigoModelo, @OV_NombreModelo, @OV_Version, @OV_CodigoColor, @OV_NombreColor, @OV_ValorVenta, @OV_FechaVenta, @OV_NombreCliente, @OV_PrimerApellido, @OV_SegundoApellido, @OV_NombreCompleto, @OV_DireccionCompleta, @OV_CodigoPostal, @OV_Comuna, @OV_Localidad, @OV_Provincia, @OV_Pais, @OV_TelefonoFijoCliente, @OV_TelefonoMovilCliente, @OV_EmailCliente, @OV_RutCliente, @OV_AutorizacionTDP, @OV_CargaFecha, @OV_CargaHora, @OV_Homologado)", GxErrorMask.GX_NOMASK, prmP00112)
			   };
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert and produces no rows to read.
		/// </summary>
		public void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
		}

		/// <summary>
		/// Binding is delegated to DataStoreHelperBase using the ParDef list registered for cursor
		/// n.
		/// </summary>
		public void setParameters( int n ,
                                   IFieldSetter o ,
                                   Object[] p )
		{
			base.setParameters(n, o, p);
		}

	}

}
