/*
 * Supplies the two SQL statements that store a KB object property in the KBObjectProperties table.
 * Cursor 0 inserts a row keyed by meta id, object type, object name and property id, and cursor 1
 * updates the value of such a row. The definitions are built once into a static array, getCursors
 * wraps both as update cursors, and setParameters binds five strings per cursor. Neither statement
 * returns rows, so getResults has nothing to read.
 */
using System;
using System.Data;
using SqlTypes = System.Data.SqlTypes;

using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class setkbobjectpropertyindb__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
		  };
		}

		/// <summary>
		/// Being static, this array is built on the first getCursors call and then shared by all
		/// instances. Index 0 holds the insert and index 1 the update.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The parameter lengths follow the column widths: 36 characters for meta id and
				// type, 100 for name and value, and 20 for property id.
				Object[] prmP005T2;
				prmP005T2 = new Object[] {
				new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@KBObjectType",SqlDbType.Char,36,0} ,
				new Object[] {"@KBObjectName",SqlDbType.Char,100,0} ,
				new Object[] {"@KBObjectPropertyId",SqlDbType.Char,20,0} ,
				new Object[] {"@KBObjectPropertyValue",SqlDbType.Char,100,0}
				};
				Object[] prmP005T3;
				// The order differs from the insert: the new value comes first, followed by the
				// four key columns used in the WHERE clause.
				prmP005T3 = new Object[] {
				new Object[] {"@KBObjectPropertyValue",SqlDbType.Char,100,0} ,
				new Object[] {"@AV8MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@AV15KBObjectType",SqlDbType.Char,36,0} ,
				new Object[] {"@AV16KBObjectName",SqlDbType.Char,100,0} ,
				new Object[] {"@AV10KBObjectPropertyId",SqlDbType.Char,20,0}
				};
				// Only the update adds GX_MASKLOOPLOCK to its error mask; the insert uses
				// GX_NOMASK alone.
				def= new CursorDef[] {
					new CursorDef("P005T2", "INSERT INTO [KBObjectProperties] ([MetaId], [KBObjectType], [KBObjectName], [KBObjectPropertyId], [KBObjectPropertyValue]) VALUES (@MetaId, @KBObjectType, @KBObjectName, @KBObjectPropertyId, @KBObjectPropertyValue)", GxErrorMask.GX_NOMASK , prmP005T2)
					,new CursorDef("P005T3", "UPDATE [KBObjectProperties] SET [KBObjectPropertyValue]=@KBObjectPropertyValue  WHERE [MetaId] = @AV8MetaId and [KBObjectType] = @AV15KBObjectType and [KBObjectName] = @AV16KBObjectName and [KBObjectPropertyId] = @AV10KBObjectPropertyId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP005T3)
				};
			}
		}

		public void getResults( int cursor ,
								   IFieldGetter rslt ,
								   Object[] buf )
		{
		}

		/// <summary>
		/// Parameters are bound by position, so parms must follow each statement's placeholder
		/// order. For cursor 1, parms[0] is the new value and parms[1] to parms[4] are the keys.
		/// Every entry is cast to string.
		/// </summary>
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
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					break;
			}
		}

	}

}
