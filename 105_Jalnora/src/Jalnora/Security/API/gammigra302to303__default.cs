// Written from its caller, 105's gammigra302to303 (its cursors 0-7, their parameters and result
// buffers), in the form of 507's gammigra302to303__default of the other namespace, whose cursors are
// numbered otherwise; the tables and columns are the ones 705's reorganization makes (Repository,
// RepositoryConnection, SysPar), named as it names them.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The statements of the 3.0.2 to 3.0.3 migration: 1 lists the repositories, 0 reads one for
	/// update, 3 lists a repository's connections (its id from and to), 2 reads one, 4 and 5 write
	/// the re-encrypted connection and the repository's new stamps, 6 looks for the GAMVersion
	/// parameter and 7 adds it.
	/// </summary>
	public class gammigra302to303__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP00991;
			 prmP00991 = new Object[] {
			 new ParDef("?RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00992;
			 prmP00992 = new Object[] {
			};
			 Object[] prmP00995;
			 prmP00995 = new Object[] {
			 new ParDef("?RepId",GXType.Int32,9,0) ,
			 new ParDef("?RepConName",GXType.NChar,120,0)
			};
			 Object[] prmP00996;
			 prmP00996 = new Object[] {
			 new ParDef("?RepId",GXType.Int32,9,0) ,
			 new ParDef("?RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00997;
			 prmP00997 = new Object[] {
			 new ParDef("?RepConUser",GXType.NChar,100,0) ,
			 new ParDef("?RepConPwd",GXType.NChar,254,0) ,
			 new ParDef("?RepId",GXType.Int32,9,0) ,
			 new ParDef("?RepConName",GXType.NChar,120,0)
			};
			 Object[] prmP00998;
			 prmP00998 = new Object[] {
			 new ParDef("?RepVer",GXType.NChar,60,0) ,
			 new ParDef("?RepUpg",GXType.NChar,60,0) ,
			 new ParDef("?RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00999;
			 prmP00999 = new Object[] {
			};
			 Object[] prmP009910;
			 prmP009910 = new Object[] {
			 new ParDef("?SysParId",GXType.NChar,30,0) ,
			 new ParDef("?SysParVal",GXType.NChar,254,0)
			};
			 def= new CursorDef[] {
					new CursorDef("P00991", "SELECT RepId, RepCanRegUser, RepVer, RepUpg, RepGUID FROM Repository WHERE RepId = ?  FOR UPDATE",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00991,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00992", "SELECT RepId FROM Repository ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00992,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00995", "SELECT RepId, RepConUser, RepConPwd, RepConName FROM RepositoryConnection WHERE RepId = ? AND RepConName = ?  FOR UPDATE",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00995,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00996", "SELECT RepConName, RepId FROM RepositoryConnection WHERE RepId >= ? AND RepId <= ? ORDER BY RepId, RepConName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00996,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00997", "UPDATE RepositoryConnection SET RepConUser=?, RepConPwd=?  WHERE RepId = ? AND RepConName = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00997)
					,new CursorDef("P00998", "UPDATE Repository SET RepVer=?, RepUpg=?  WHERE RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00998)
					,new CursorDef("P00999", "SELECT SysParId FROM SysPar WHERE SysParId = 'GAMVersion' ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00999,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P009910", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP009910)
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((String[]) buf[2])[0] = rslt.getString(3, 60);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					((String[]) buf[4])[0] = rslt.getString(5, 40);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 100);
					((String[]) buf[2])[0] = rslt.getString(3, 254);
					((String[]) buf[3])[0] = rslt.getString(4, 120);
					return;
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "Default";
		}

		public gammigra302to303__default( )
		{
		}

		 void IDataStoreHelper.setParameters( int cursor ,
											  IFieldSetter rslt ,
											  Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}
