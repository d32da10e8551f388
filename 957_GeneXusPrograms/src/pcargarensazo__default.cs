/*
 * Holds the SQL for three statements on the default data store and maps the rows they read into
 * typed buffers. getCursors builds the definitions once and wraps each in a cursor whose position
 * matches its definition: 0 reads the parameter rows named 'RENSAZO' from INT_PARAMETROS, 1
 * inserts a row into VINSCARE, and 2 rewrites a VINSCARE row keyed by VinsFGNR. getResults only
 * handles cursor 0, since the other two return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcargarensazo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The index of each cursor in the returned array is the number callers use to pick a
		/// statement, so the order here must match the order in def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			return cursors;
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions, built on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00E32;
				 prmP00E32 = new Object[] {
				};
				 // Parameters follow the order of the INSERT placeholders. VinsFGNR is the only
				 // one not marked Nullable, as it is the row's key.
				 Object[] prmP00E34;
				 prmP00E34 = new Object[] {
				new ParDef("@VinsFGNR",GXType.Char,17,0) ,
				new ParDef("@VinsRut",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@VinsNombres",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VinsApellidos",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VinsDireccion",GXType.Char,100,0){Nullable=true} ,
				new ParDef("@VinsCiudad",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@VinsComuna",GXType.Char,40,0){Nullable=true} ,
				new ParDef("@VinsCelular",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@VinsCorreo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VinsUsadoFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VinUsadoHora",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@VinsEstado",GXType.Byte,1,0){Nullable=true} ,
				new ParDef("@VinsGiro",GXType.Char,60,0){Nullable=true} ,
				new ParDef("@VinsTratamiento",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@VinsNombreEmpresa",GXType.Char,100,0){Nullable=true}
				};
				 // These follow the UPDATE's SET list and put VinsFGNR last for the WHERE clause.
				 // That order is the reverse of the INSERT list, so the caller must supply values
				 // in this order.
				 Object[] prmP00E35;
				 prmP00E35 = new Object[] {
				new ParDef("@VinsTratamiento",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@VinUsadoHora",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@VinsUsadoFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VinsCorreo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VinsCelular",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@VinsComuna",GXType.Char,40,0){Nullable=true} ,
				new ParDef("@VinsCiudad",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@VinsDireccion",GXType.Char,100,0){Nullable=true} ,
				new ParDef("@VinsApellidos",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VinsNombres",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VinsRut",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@VinsFGNR",GXType.Char,17,0)
				};
				// The UPDATE only touches a row whose VinsEstado is still 0, so a row with any
				// other state stays unchanged. It also blanks VinsNombreEmpresa and VinsGiro
				// rather than taking them as parameters.
				def= new CursorDef[] {
				new CursorDef("P00E32", "SELECT [ParWSnombre], [ParCareAak], [ParCareMarca], [ParCareYear], [tbCountry] FROM [INT_PARAMETROS] WHERE [ParWSnombre] = 'RENSAZO' ORDER BY [tbCountry], [ParWSnombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E32,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00E34", "INSERT INTO [VINSCARE]([VinsFGNR], [VinsRut], [VinsNombres], [VinsApellidos], [VinsDireccion], [VinsCiudad], [VinsComuna], [VinsCelular], [VinsCorreo], [VinsUsadoFecha], [VinUsadoHora], [VinsEstado], [VinsGiro], [VinsTratamiento], [VinsNombreEmpresa]) VALUES(@VinsFGNR, @VinsRut, @VinsNombres, @VinsApellidos, @VinsDireccion, @VinsCiudad, @VinsComuna, @VinsCelular, @VinsCorreo, @VinsUsadoFecha, @VinUsadoHora, @VinsEstado, @VinsGiro, @VinsTratamiento, @VinsNombreEmpresa)", GxErrorMask.GX_NOMASK,prmP00E34)
				,new CursorDef("P00E35", "UPDATE [VINSCARE] SET [VinsNombreEmpresa]='', [VinsGiro]='', [VinsTratamiento]=@VinsTratamiento, [VinUsadoHora]=@VinUsadoHora, [VinsUsadoFecha]=@VinsUsadoFecha, [VinsCorreo]=@VinsCorreo, [VinsCelular]=@VinsCelular, [VinsComuna]=@VinsComuna, [VinsCiudad]=@VinsCiudad, [VinsDireccion]=@VinsDireccion, [VinsApellidos]=@VinsApellidos, [VinsNombres]=@VinsNombres, [VinsRut]=@VinsRut  WHERE ([VinsFGNR] = @VinsFGNR) AND ([VinsEstado] = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E35)
			};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			int currentPage = cursor;
			switch ( cursor )
			{
				// Buffer slots pair each nullable column with a null flag. For example, column 2
				// fills buf[1] with the value and buf[2] with wasNull. Column 1 and column 5 get
				// no flag, so buf has eight slots.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 2);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 3);
					break;
			}
		}

		public pcargarensazo__default( )
		{
		}

	}

}
