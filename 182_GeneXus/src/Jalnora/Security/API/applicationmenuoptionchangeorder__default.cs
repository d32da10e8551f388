/*
 * Holds the ten SQL Server statements that applicationmenuoptionchangeorder runs against
 * AppMenuOption, plus the code that binds their parameters and reads their rows. getCursors
 * exposes each definition at the index that executePrivate passes to pr_default.execute. Queries
 * are wrapped as ForEachCursor and updates as UpdateCursor. setParameters turns the boxed values
 * from executePrivate into typed parameters. getResults copies fetched columns into the
 * one-element buffers that initialize registered in the same cursor order.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
	public class applicationmenuoptionchangeorder__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// An array position is the cursor number, so reordering this list or the def array would
		/// send every execute call to the wrong statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			};
		}

		/// <summary>
		/// Static: built on the first getCursors call and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter entry gives the placeholder name used in the SQL text, its
				// SqlDbType and two size values; the ids are declared Decimal but are bound from
				// long values.
				Object[] prmP00GK2 ;
				prmP00GK2 = new Object[] {
				new Object[] {"@RepId",SqlDbType.Int,6,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK3 ;
				// The list queries declare three parameters. executePrivate passes six values, and
				// setParameters binds only the first three.
				prmP00GK3 = new Object[] {
				new Object[] {"@AV17RepositoryId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV14ApplicationId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV15MenuId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK7 ;
				prmP00GK7 = new Object[] {
				new Object[] {"@AppMnuOptOrder",SqlDbType.Int,6,0} ,
				new Object[] {"@RepId",SqlDbType.Int,6,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK8 ;
				prmP00GK8 = new Object[] {
				new Object[] {"@AppMnuOptOrder",SqlDbType.Int,6,0} ,
				new Object[] {"@RepId",SqlDbType.Int,6,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK9 ;
				// Cursors 4 and 9 name their parameters after the procedure's variables because
				// they run once after the walk, using remembered values instead of the current
				// row.
				prmP00GK9 = new Object[] {
				new Object[] {"@AV12OrdenOld",SqlDbType.Int,6,0} ,
				new Object[] {"@AV17RepositoryId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV14ApplicationId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV15MenuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV16MnuOptIdAnt",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK11 ;
				prmP00GK11 = new Object[] {
				new Object[] {"@RepId",SqlDbType.Int,6,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK12 ;
				prmP00GK12 = new Object[] {
				new Object[] {"@AV17RepositoryId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV14ApplicationId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV15MenuId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK15 ;
				prmP00GK15 = new Object[] {
				new Object[] {"@AppMnuOptOrder",SqlDbType.Int,6,0} ,
				new Object[] {"@RepId",SqlDbType.Int,6,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK16 ;
				prmP00GK16 = new Object[] {
				new Object[] {"@AppMnuOptOrder",SqlDbType.Int,6,0} ,
				new Object[] {"@RepId",SqlDbType.Int,6,0} ,
				new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00GK17 ;
				prmP00GK17 = new Object[] {
				new Object[] {"@AV11OrdenAnt",SqlDbType.Int,6,0} ,
				new Object[] {"@AV17RepositoryId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV14ApplicationId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV15MenuId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AppMnuOptId",SqlDbType.Decimal,12,0}
				} ;
				 // The index in this array is the cursor number. Cursors 0 and 5 re-read one row
				 // with UPDLOCK, cursors 1 and 6 list a menu's options with NOLOCK, and the rest
				 // update one row each.
				 def = new CursorDef[] {
					 new CursorDef("P00GK2", "SELECT [AppMnuId], [AppId], [RepId], [AppMnuOptId], [AppMnuOptOrder] FROM [AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId]  OPTION (MAXDOP 12) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GK2,1, 0 ,true,true )
					,new CursorDef("P00GK3", "SELECT [AppMnuOptId], [RepId], [AppId], [AppMnuId], [AppMnuOptOrder] FROM [AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @AV17RepositoryId and [AppId] = @AV14ApplicationId and [AppMnuId] = @AV15MenuId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptOrder]  OPTION (MAXDOP 12) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GK3,100, 0 ,false,false )
					,new CursorDef("P00GK7", "UPDATE [AppMenuOption] SET [AppMnuOptOrder]=@AppMnuOptOrder  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00GK7)
					,new CursorDef("P00GK8", "UPDATE [AppMenuOption] SET [AppMnuOptOrder]=@AppMnuOptOrder  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00GK8)
					,new CursorDef("P00GK9", "UPDATE [AppMenuOption] SET [AppMnuOptOrder]=@AV12OrdenOld  WHERE [RepId] = @AV17RepositoryId AND [AppId] = @AV14ApplicationId AND [AppMnuId] = @AV15MenuId AND [AppMnuOptId] = @AV16MnuOptIdAnt", GxErrorMask.GX_NOMASK,prmP00GK9)
					,new CursorDef("P00GK11", "SELECT [AppMnuId], [AppId], [RepId], [AppMnuOptId], [AppMnuOptOrder] FROM [AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId]  OPTION (MAXDOP 12) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GK11,1, 0 ,true,true )
					,new CursorDef("P00GK12", "SELECT [AppMnuOptId], [RepId], [AppId], [AppMnuId], [AppMnuOptOrder] FROM [AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @AV17RepositoryId and [AppId] = @AV14ApplicationId and [AppMnuId] = @AV15MenuId ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptOrder]  OPTION (MAXDOP 12) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GK12,100, 0 ,false,false )
					,new CursorDef("P00GK15", "UPDATE [AppMenuOption] SET [AppMnuOptOrder]=@AppMnuOptOrder  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00GK15)
					,new CursorDef("P00GK16", "UPDATE [AppMenuOption] SET [AppMnuOptOrder]=@AppMnuOptOrder  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00GK16)
					,new CursorDef("P00GK17", "UPDATE [AppMenuOption] SET [AppMnuOptOrder]=@AV11OrdenAnt  WHERE [RepId] = @AV17RepositoryId AND [AppId] = @AV14ApplicationId AND [AppMnuId] = @AV15MenuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK,prmP00GK17)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into buffers whose positions follow each SELECT's column order;
		/// that order differs between the keyed re-reads and the list queries.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Cursors 0 and 5 return AppMnuId, AppId, RepId, AppMnuOptId, AppMnuOptOrder,
					// with RepId and the order read as int.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// Cursors 1 and 6 start with AppMnuOptId and then RepId, so the int and long
					// slots fall in different positions.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
			}
		}

		/// <summary>
		/// Binds values in placeholder order, using unboxing casts; each cast needs the exact boxed
		/// type that executePrivate supplied.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// Keyed re-reads: RepId as int, then AppId, AppMnuId and AppMnuOptId as long.
					case 0 :
					case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						return;
					case 1 :
					case 6 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 2 :
					case 3 :
					case 4 :
					case 7 :
					case 8 :
					case 9 :
						// Every update binds the new order and RepId as int, then the three id
						// keys as long.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (long)parms[4]);
						return;
			}
		}

	}

}
