using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data helper with one cursor: the objects of a metadata whose property of the given id
	/// holds the given value.
	/// </summary>
	public class getkbobjectsbypropertyvalue__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00KV2;
				prmP00KV2 = new Object[] {
				new Object[] {"@AV8MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@AV9PropertyId",SqlDbType.Char,20,0} ,
				new Object[] {"@AV10PropertyValue",SqlDbType.Char,100,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00KV2", "SELECT [KBObjectType], [KBObjectName] FROM [KBObjectProperties] WITH (NOLOCK) WHERE [MetaId] = @AV8MetaId and [KBObjectPropertyId] = @AV9PropertyId and RTRIM(LTRIM([KBObjectPropertyValue])) = RTRIM(LTRIM(@AV10PropertyValue)) ORDER BY [MetaId], [KBObjectType], [KBObjectName] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00KV2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 36);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
			}
		}

	}

}
