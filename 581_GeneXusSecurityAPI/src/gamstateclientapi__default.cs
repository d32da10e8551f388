/*
 * Defines the SQL cursors behind the "GAM" data store's LoginTmp table. Its rows are keyed by a
 * 60-character token state and carry a date-time and up to 4000 characters of data. getCursors
 * returns eight cursors whose array positions match the definition indexes, and callers address
 * them by that position. They are an insert, a locking select, two non-locking reads, an update of
 * the data column and three deletes by key. getResults copies a fetched row into the caller's
 * buffers for the three select cursors, and setParameters leaves parameter binding to the base
 * class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	[Serializable]
	public class gamstateclientapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position matters: cursor N here wraps def[N], and getResults relies on the same
		/// numbering, so reordering either list breaks callers.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new UpdateCursor(def[0])
				, new ForEachCursor(def[1])
				, new UpdateCursor(def[2])
				, new ForEachCursor(def[3])
				, new UpdateCursor(def[4])
				, new ForEachCursor(def[5])
				, new UpdateCursor(def[6])
				, new UpdateCursor(def[7])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once per process and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy build: only the first call to getCursors constructs the definitions.
			if ( def == null )
			{
				Object[] prmP003Q2;
				 // Parameter order matches the column order of the INSERT statement.
				 prmP003Q2 = new Object[] {
				new ParDef("@LoginTmpTokenState",GXType.NChar,60,0) ,
				new ParDef("@LoginTmpDateTime",GXType.DateTime,10,5) ,
				new ParDef("@LoginTmpData",GXType.NVarChar,4000,0)
				} ;
				Object[] prmP003Q3;
				 prmP003Q3 = new Object[] {
				new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				Object[] prmP003Q4;
				 prmP003Q4 = new Object[] {
				new ParDef("@LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				Object[] prmP003Q5;
				 prmP003Q5 = new Object[] {
				new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				Object[] prmP003Q6;
				 prmP003Q6 = new Object[] {
				new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				Object[] prmP003Q7;
				 prmP003Q7 = new Object[] {
				new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				Object[] prmP003Q8;
				 // The data parameter comes first and the key second, matching their order in the
				 // UPDATE statement.
				 prmP003Q8 = new Object[] {
				new ParDef("@LoginTmpData",GXType.NVarChar,4000,0) ,
				new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				Object[] prmP003Q9;
				 prmP003Q9 = new Object[] {
				new ParDef("@AV32LoginTmpTokenState",GXType.NChar,60,0)
				} ;
				// P003Q3 takes an UPDLOCK on the matched row, which SQL Server holds to the end of
				// the transaction. P003Q5 and P003Q7 read with NOLOCK and may therefore see
				// uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P003Q2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,prmP003Q2)
					,new CursorDef("P003Q3", "SELECT [LoginTmpTokenState] FROM gam.[LoginTmp] WITH (UPDLOCK) WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q3 , 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003Q4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q4)
					,new CursorDef("P003Q5", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q5 , 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q6", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q6)
					,new CursorDef("P003Q7", "SELECT [LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState ORDER BY [LoginTmpTokenState] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q7 , 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q8", "UPDATE gam.[LoginTmp] SET [LoginTmpData]=@LoginTmpData  WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q8)
					,new CursorDef("P003Q9", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q9)
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			// Only the select cursors (1, 3 and 5) produce rows; the insert, update and delete
			// positions have no case and leave the buffers untouched.
			switch ( cursor )
			{
						case 1 :
							((String[]) buf[0])[0] = rslt.getString(1, 60) ;
							break;
						// Cursors 3 and 5 both return token, date-time and data in select-list
						// order, and the buffers receive them in that same order.
						case 3 :
							((String[]) buf[0])[0] = rslt.getString(1, 60) ;
							((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
							((String[]) buf[2])[0] = rslt.getVarchar(3) ;
							break;
						case 5 :
							((String[]) buf[0])[0] = rslt.getString(1, 60) ;
							((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
							((String[]) buf[2])[0] = rslt.getVarchar(3) ;
							break;
			}
		}

		/// <summary>
		/// Binds these cursors to the data store registered as "GAM".
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
			 base.setParameters(cursor, stmt, parms);
		}

	}

}
