/*
 * Holds the SQL statements and parameter layouts used to delete every menu of one application in
 * one repository, on the "GAM" data store. Nine cursor definitions live in one shared static
 * array. Two of them are locking selects that walk menu options and menus; the deletes remove the
 * language and property rows before each option or menu row, and a last delete removes the
 * application's menu numbering row. getResults copies the columns of the two selects into
 * single-element arrays supplied by the caller. Callers pick a statement by its position in the
 * array, so reordering the array changes which SQL runs.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamdeleteallappmenus__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances: it is built on the first call to cursorDefinitions and reused
		/// after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// The array is only built while it is still null, so later calls keep the first set of
			// definitions.
			if (def == null)
			{
				 // Each ParDef binds in order to the next ? placeholder of its statement, so the
				 // order here must match the WHERE clause.
				 Object[] prmP00QN2;
				 prmP00QN2 = new Object[] {
				 new ParDef("?AV8repId",GXType.Int32,9,0) ,
				 new ParDef("?AV9AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN3;
				 prmP00QN3 = new Object[] {
				 new ParDef("?RepId",GXType.Int32,9,0) ,
				 new ParDef("?AppId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuOptId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN4;
				 prmP00QN4 = new Object[] {
				 new ParDef("?RepId",GXType.Int32,9,0) ,
				 new ParDef("?AppId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuOptId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN5;
				 prmP00QN5 = new Object[] {
				 new ParDef("?RepId",GXType.Int32,9,0) ,
				 new ParDef("?AppId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuOptId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN6;
				 prmP00QN6 = new Object[] {
				 new ParDef("?AV8repId",GXType.Int32,9,0) ,
				 new ParDef("?AV9AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN7;
				 prmP00QN7 = new Object[] {
				 new ParDef("?RepId",GXType.Int32,9,0) ,
				 new ParDef("?AppId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN8;
				 prmP00QN8 = new Object[] {
				 new ParDef("?RepId",GXType.Int32,9,0) ,
				 new ParDef("?AppId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN9;
				 prmP00QN9 = new Object[] {
				 new ParDef("?RepId",GXType.Int32,9,0) ,
				 new ParDef("?AppId",GXType.Int64,12,0) ,
				 new ParDef("?AppMnuId",GXType.Int64,12,0)
				 };
				 Object[] prmP00QN10;
				 prmP00QN10 = new Object[] {
				 new ParDef("?AV8repId",GXType.Int32,9,0) ,
				 new ParDef("?AV9AppId",GXType.Int64,12,0)
				 };
				 // The selects at positions 0 and 4 use FOR UPDATE, which keeps the scanned rows
				 // locked while the deletes keyed on their ids run. The last statement matches
				 // APPNUMID against the literal 'AppMenu', so it only needs the repository and
				 // application parameters.
				 def= new CursorDef[] {
					new CursorDef("P00QN2", "SELECT \"APPMNUOPTID\", \"APPMNUID\", \"APPID\", \"REPID\" FROM \"APPMENUOPTION\" WHERE \"REPID\" = ? and \"APPID\" = ? ORDER BY \"REPID\", \"APPID\"  FOR UPDATE OF \"APPMNUOPTID\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN2, 1,GxCacheFrequency.OFF,true,false ),
					new CursorDef("P00QN3", "DELETE FROM \"APPMENUOPTIONLNG\"  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPMNUID\" = ? and \"APPMNUOPTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN3),
					new CursorDef("P00QN4", "DELETE FROM \"APPMENUOPTIONPROP\"  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPMNUID\" = ? and \"APPMNUOPTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN4),
					new CursorDef("P00QN5", "DELETE FROM \"APPMENUOPTION\"  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPMNUID\" = ? AND \"APPMNUOPTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN5),
					new CursorDef("P00QN6", "SELECT \"APPMNUID\", \"APPID\", \"REPID\" FROM \"APPMENU\" WHERE \"REPID\" = ? and \"APPID\" = ? ORDER BY \"REPID\", \"APPID\"  FOR UPDATE OF \"APPMNUID\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QN6, 1,GxCacheFrequency.OFF,true,false ),
					new CursorDef("P00QN7", "DELETE FROM \"APPMENULNG\"  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPMNUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN7),
					new CursorDef("P00QN8", "DELETE FROM \"APPMENUPROP\"  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPMNUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN8),
					new CursorDef("P00QN9", "DELETE FROM \"APPMENU\"  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPMNUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN9),
					new CursorDef("P00QN10", "DELETE FROM \"APPLICATIONNUM\"  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPNUMID\" = 'AppMenu'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QN10)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Reads P00QN2 in select order: option id, menu id and application id go into long
				// buffers, and the repository id goes into the int buffer at buf[3].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				// Reads P00QN6: menu id and application id as long, then repository id as int. The
				// delete cursors return no rows, so they have no case here.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
				// The data store name used to route these cursors.
				return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			// Binding uses the base helper, which works from the ParDef arrays defined above.
			base.setParameters( cursor, rslt, parms);
		}

		/// <summary>
		/// Does nothing itself; the cursor definitions come from cursorDefinitions.
		/// </summary>
		public gamdeleteallappmenus__default()
		{
		}

	}

}
