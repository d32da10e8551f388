/*
 * Defines four database statements over gam.UserAppPrm and gam.AppPermission and copies fetched
 * rows into caller buffers. The statements are a locking select of one UserAppPrm row by its full
 * five-part key, a key-ordered scan of all UserAppPrm keys, a read-only lookup of AppPrmName in
 * AppPermission, and an update of AppPrmName on one UserAppPrm row. cursorDefinitions builds them
 * once into a static array. getResults then reads columns for the three SELECT cursors by their
 * index in that array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
	/// <summary>
	/// userappprmloadredundancy__default
	/// </summary>
	public class userappprmloadredundancy__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance; an entry's position in this array is the cursor number
		/// getResults switches on, so USERAPPPRM2 is cursor 0 and USERAPPPRM5 is cursor 3.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The array is built only on the first call; later calls reuse it unchanged.
			if ( def == null )
			{
				Object[] prmUSERAPPPRM2;
				 prmUSERAPPPRM2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.NTier.ParDef("UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// The full scan has no placeholders, so its parameter list is empty.
				Object[] prmUSERAPPPRM3;
				 prmUSERAPPPRM3 = new Object[] {
				};
				Object[] prmUSERAPPPRM4;
				 prmUSERAPPPRM4 = new Object[] {
				new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.Char,40,0)
				};
				// AppPrmName comes first because the SET placeholder precedes the five key
				// placeholders in the UPDATE text.
				Object[] prmUSERAPPPRM5;
				 prmUSERAPPPRM5 = new Object[] {
				new GeneXus.Data.NTier.ParDef("AppPrmName",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.NTier.ParDef("UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.NTier.ParDef("UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("USERAPPPRM2", "SELECT AppPrmName, AppPrmGUID, AppId, UserGUID, RepId, UserAppPrmToken FROM gam.UserAppPrm WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?  FOR UPDATE OF AppPrmName", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, prmUSERAPPPRM2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("USERAPPPRM3", "SELECT RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken FROM gam.UserAppPrm ORDER BY RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, prmUSERAPPPRM3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("USERAPPPRM4", "SELECT AppPrmName FROM gam.AppPermission WHERE RepId = ? AND AppId = ? AND AppPrmGUID = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, prmUSERAPPPRM4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("USERAPPPRM5", "UPDATE gam.UserAppPrm SET AppPrmName=?  WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmUSERAPPPRM5)
				};
			}
		}
		/// <summary>
		/// Binding is passed straight to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}

		/// <summary>
		/// Copies one fetched row into element 0 of each typed array in buf, in SELECT column
		/// order; each getString length matches the length declared for that column above.
		/// </summary>
		public  void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
			 // Cursor 0 returns AppPrmName first and RepId fifth, so buf[4] must be an int array
			 // here while buf[0] holds a string.
			 case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 254);
				((string[]) buf[1])[0] = rslt.getString(2, 40);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getString(4, 40);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((string[]) buf[5])[0] = rslt.getString(6, 254);
				break;
			 case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 40);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getString(4, 40);
				((string[]) buf[4])[0] = rslt.getString(5, 254);
				break;
			 // Cursor 2 fills only the name; cursor 3 is an UPDATE with no rows, so it has no
			 // case, and any other number leaves buf untouched.
			 case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 254);
				break;
			}
		}

	}

}
