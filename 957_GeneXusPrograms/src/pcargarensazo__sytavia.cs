/*
 * Defines the one read on the SYTAVIA data store: Chilean rows of dbo.tagestab with GARDAT and
 * MJGI at or above given values and a matching FABFAB. getResults copies each row's six columns
 * into typed buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper for the SYTAVIA data store, which holds the reporting table of vehicles
	/// sold.
	/// </summary>
	public class pcargarensazo__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameters follow the order of the placeholders in the WHERE clause: date, then
				 // the four-digit decimal, then the two-character code.
				 Object[] prmP00E33;
				 prmP00E33 = new Object[] {
				new ParDef("@AV12GARDAT",GXType.Date,8,0) ,
				new ParDef("@AV11MJGI",GXType.Decimal,4,0) ,
				new ParDef("@AV13FABFAB",GXType.Char,2,0)
				};
				def= new CursorDef[] {
				new CursorDef("P00E33", "SELECT [TBCOUNTRY], [MJGI], [FABFAB], [GARDAT], [FGNR], [FZGKOMM] FROM dbo.[tagestab] WHERE ([TBCOUNTRY] = 'CL') AND ([GARDAT] >= @AV12GARDAT) AND ([MJGI] >= @AV11MJGI) AND ([FABFAB] = @AV13FABFAB) ORDER BY [TBCOUNTRY] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E33,100, GxCacheFrequency.OFF ,true,false )
			};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			int currentPage = cursor;
			switch ( cursor )
			{
				// Nullable columns 2 to 4 each take a value slot plus a null flag, which gives
				// nine slots. Column 5 is read at 17 characters, the same width as VinsFGNR in the
				// default store.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 4);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 2);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 17);
					((string[]) buf[8])[0] = rslt.getString(6, 8);
					break;
			}
		}

		/// <summary>
		/// This name identifies the data store the cursor above runs against.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "SYTAVIA";
		}

		public pcargarensazo__sytavia( )
		{
		}

	}

}
