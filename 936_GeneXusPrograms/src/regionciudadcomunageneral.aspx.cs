/*
 * Looks up one row of RegionCiudadComuna by its region, city and commune keys. getCursors builds
 * the cursor definitions once into a static array and wraps the first in a ForEachCursor.
 * getResults copies each fetched row into caller buffers, and parameter binding is left to the
 * base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class regionciudadcomunageneral__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// Built only on the first call; later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmH007N2;
				 prmH007N2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@RegionId",GXType.Byte,2,0) ,
				new GeneXus.Data.NTier.ParDef("@CiudadId",GXType.Byte,3,0) ,
				new GeneXus.Data.NTier.ParDef("@ComunaId",GXType.Byte,5,0)
				};
				 def= new CursorDef[] {
					new CursorDef("H007N2", "SELECT [RegionId], [CiudadId], [ComunaId], [ComunaDescripcion] FROM [RegionCiudadComuna] WHERE [RegionId] = @RegionId and [CiudadId] = @CiudadId and [ComunaId] = @ComunaId ORDER BY [RegionId], [CiudadId], [ComunaId] ",false, (GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK), false, this, prmH007N2,1, GxCacheFrequency.OFF,true,true )
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				// Key columns fill slots 0–2 as strings of length 2, 3 and 5; slot 4 flags a NULL
				// description.
				case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 2);
				((string[]) buf[1])[0] = rslt.getString(2, 3);
				((string[]) buf[2])[0] = rslt.getString(3, 5);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
		{
			// Binding follows the parameter order declared in cursorDefinitions.
			base.setParameters(cursor, stmt, parms);
		}

	}
}
