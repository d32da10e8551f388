/*
 * Checks that a MarcaCodigo exists in the Marcas table on the default data store.
 * cursorDefinitions builds three identical parameterised lookups once, into a shared static array.
 * getCursors wraps each one at the same position, and getResults reads the two-character code back
 * under that index. No getDataStoreName override appears here, so the base class supplies the
 * name.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	public class agentekvps__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Returns new cursors on each call; callers choose by index 0 to 2, matching the cases
			// in getResults.
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]) };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmT001N5;
				prmT001N5 = new Object[] {
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N8;
				prmT001N8 = new Object[] {
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N17;
				prmT001N17 = new Object[] {
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				def= new CursorDef[] {
						new CursorDef("T001N5", "SELECT [MarcaCodigo] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N5,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N8", "SELECT [MarcaCodigo] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N8,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N17", "SELECT [MarcaCodigo] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N17,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			// All three positions read the same single NChar 2 column into buf[0][0]; any other
			// index leaves buf unchanged.
			switch ( cursor )
			{
						case 0 :
							((String[]) buf[0])[0] = rslt.getString(1, 2);
							break;
						case 1 :
							((String[]) buf[0])[0] = rslt.getString(1, 2);
							break;
						case 2 :
							((String[]) buf[0])[0] = rslt.getString(1, 2);
							break;
			}
		}
	}

}
