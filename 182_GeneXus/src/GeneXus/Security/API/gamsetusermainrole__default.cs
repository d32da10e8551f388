/*
 * Defines one parameterized UPDATE on UserRepository that sets a user's main role id, matching
 * rows by user GUID and repository id. cursorDefinitions builds the static cursor table once, and
 * getCursors exposes it as cursor 0 for the GAM data store.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API {
	public class gamsetusermainrole__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The single UpdateCursor is built from def[0], so P00AH2 is reached as cursor 0.
			return new Cursor[]{
			   new UpdateCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AH2;
				prmP00AH2 = new Object[] {
				new ParDef("UserRepMainRoleId",GXType.Int64,12,0){Nullable=true},
				new ParDef("AV10UserGUID",GXType.Char,40,0){ChkEmpty=true},
				new ParDef("AV8CacheRepository__Id",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00AH2", "UPDATE UserRepository SET UserRepMainRoleId=:UserRepMainRoleId  WHERE UserGUID = :AV10UserGUID and RepId = :AV8CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AH2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE and returns no rows to copy.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}
}
