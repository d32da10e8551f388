using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data helper with one cursor: the delete of all the stored properties of one object, keyed
	/// on metadata, object type and object name.
	/// </summary>
	public class removekbobjectfromkbobjectproperties__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RK2;
				prmP00RK2 = new Object[] {
				new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@KBObjectType",SqlDbType.Char,36,0} ,
				new Object[] {"@KBObjectName",SqlDbType.Char,100,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00RK2", "DELETE FROM [KBObjectProperties]  WHERE [MetaId] = @MetaId AND [KBObjectType] = @KBObjectType AND RTRIM(LTRIM([KBObjectName])) = RTRIM(LTRIM(@KBObjectName))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RK2)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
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
