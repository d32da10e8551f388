/*
 * Holds SQL statement definitions for storing a user's theme in the UserProp table of the GAM data
 * store. Cursor 0 updates the UserTheme property with token '*' for one user GUID. Cursor 1
 * inserts a full UserProp row. Neither cursor returns rows, so getResults handles no cases.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class usersettheme__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new UpdateCursor(def[0])
			   ,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameters bind in the order they are listed, so the update takes the new value
				 // first and the user GUID second.
				 def = new CursorDef[] {
					new CursorDef("P00R32", "UPDATE UserProp SET UserPropValue=:UserPropValue  WHERE UserGUID = :AV15UserGUID and UserPropID = N'UserTheme' and UserPropToken = N'*'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new ParDef("UserPropValue",GXType.NLongVarChar,2000,100){Nullable=true, ChkEmpty=true} ,
					new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true} }
					),
					 new CursorDef("P00R33", "INSERT INTO UserProp(UserGUID, UserPropID, UserPropToken, UserPropValue) VALUES(:UserGUID, :UserPropID, :UserPropToken, :UserPropValue)", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
					new ParDef("UserPropID",GXType.NChar,60,0){ChkEmpty=true} ,
					new ParDef("UserPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
					new ParDef("UserPropValue",GXType.NLongVarChar,2000,100){Nullable=true, ChkEmpty=true} }
					)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
			return;
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
    {
      base.setParameters(cursor, stmt, buf);
    }
	}

}
