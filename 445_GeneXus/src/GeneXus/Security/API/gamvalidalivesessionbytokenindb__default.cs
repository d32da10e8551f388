/*
 * Updates one session row in the GAM store: it clears the reload flag and stamps the last access
 * time for the session that matches a repository id and token. getCursors builds the definitions
 * on first use and wraps the only one in an UpdateCursor, and no result rows are read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamvalidalivesessionbytokenindb__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the definitions built by the first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ICursor[] {new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00L82 ;
				 // Parameters are listed in the same order the placeholders are bound: the new
				 // access time first, then the repository id and token of the WHERE clause.
				 prmP00L82 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@SesLastAcc",GeneXus.Data.GXType.DateTime,10,5) ,
				new GeneXus.Data.ADO.ParDef("@AV32Sessions_1_repositoryid",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AV33Sessions_2_token",GeneXus.Data.GXType.NChar,120,0)
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00L82", "UPDATE gam.[Session] SET [SesReload]=CONVERT(BIT, 0), [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV32Sessions_1_repositoryid and [SesToken] = @AV33Sessions_2_token", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, prmP00L82)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE, which returns no rows.
		/// </summary>
		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt ,
															   Object[] parms )
		{
			// The base class binds the values in parms by position against the ParDef list.
			base.setParameters( cursor, stmt, parms) ;
		}

	}

}
