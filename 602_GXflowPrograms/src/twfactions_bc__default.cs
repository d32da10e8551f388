/*
 * Supplies the SQL statements, written with SQL Server table hints, behind twfactions_bc's
 * pr_default cursors, and moves values between them and that class's arrays. getCursors wraps the
 * eleven definitions in the index order twfactions_bc passes to execute. The selects become
 * ForEachCursor, and the INSERT, UPDATE and DELETE at indices 5 to 7 become UpdateCursor.
 * setParameters binds each cursor's values from the Object[] given to execute. getResults copies
 * fetched columns into the one-element arrays registered in twfactions_bc.initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	public class twfactions_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array index is the cursor number used by pr_default.execute, so moving an entry
		/// changes which statement every caller runs.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}

		/// <summary>
		/// Static and built on first use, so all instances share one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC001O2;
				prmBC001O2 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O3;
				prmBC001O3 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O4;
				prmBC001O4 = new Object[] {
				new ParDef("@WFActIconId",GXType.Decimal,10,0)
				};
				Object[] prmBC001O5;
				prmBC001O5 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O6;
				prmBC001O6 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O7;
				// Positions must match setParameters case 5, which binds parameters 1 to 9 from
				// parms 0 to 10, with null flags at parms 3 and 9.
				prmBC001O7 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0) ,
				new ParDef("@WFActName",GXType.NChar,100,0) ,
				new ParDef("@WFActDsc",GXType.NChar,255,0) ,
				new ParDef("@WFActAccLvl",GXType.Int16,4,0) ,
				new ParDef("@WFActObj",GXType.NVarChar,2097152,0) ,
				new ParDef("@WFActBch",GXType.Int16,1,0) ,
				new ParDef("@WFActAplSel",GXType.Int16,1,0) ,
				new ParDef("@WFActMulSel",GXType.Int16,1,0) ,
				new ParDef("@WFActIconId",GXType.Decimal,10,0)
				};
				Object[] prmBC001O8;
				// WFActId is last because it is the WHERE parameter of the UPDATE; setParameters
				// case 6 binds it from parms[10].
				prmBC001O8 = new Object[] {
				new ParDef("@WFActName",GXType.NChar,100,0) ,
				new ParDef("@WFActDsc",GXType.NChar,255,0) ,
				new ParDef("@WFActAccLvl",GXType.Int16,4,0) ,
				new ParDef("@WFActObj",GXType.NVarChar,2097152,0) ,
				new ParDef("@WFActBch",GXType.Int16,1,0) ,
				new ParDef("@WFActAplSel",GXType.Int16,1,0) ,
				new ParDef("@WFActMulSel",GXType.Int16,1,0) ,
				new ParDef("@WFActIconId",GXType.Decimal,10,0) ,
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O9;
				prmBC001O9 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O10;
				prmBC001O10 = new Object[] {
				new ParDef("@WFActIconId",GXType.Decimal,10,0)
				};
				Object[] prmBC001O11;
				prmBC001O11 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				Object[] prmBC001O12;
				prmBC001O12 = new Object[] {
				new ParDef("@WFActId",GXType.NChar,50,0)
				};
				 // Only the first statement reads with UPDLOCK, which is the lock the concurrency
				 // check relies on; the other selects use NOLOCK. The two joined selects return
				 // the icon URL and blob through a LEFT JOIN, so an action without an icon still
				 // yields a row.
				 def = new CursorDef[] {
					  new CursorDef("BC001O2", "SELECT [WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId] FROM [WFActions] WITH (UPDLOCK) WHERE [WFActId] = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O2,1,0,true,false )
					 ,new CursorDef("BC001O3", "SELECT [WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId] FROM [WFActions] WITH (NOLOCK) WHERE [WFActId] = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O3,1,0,true,false )
					 ,new CursorDef("BC001O4", "SELECT [WFActIconUrl], [WFActIconBlob] FROM [WFActionIcon] WITH (NOLOCK) WHERE [WFActIconId] = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O4,1,0,true,false )
					 ,new CursorDef("BC001O5", "SELECT TM1.[WFActId], TM1.[WFActName], TM1.[WFActDsc], TM1.[WFActAccLvl], TM1.[WFActObj], TM1.[WFActBch], TM1.[WFActAplSel], TM1.[WFActMulSel], T2.[WFActIconUrl], TM1.[WFActIconId], T2.[WFActIconBlob] FROM ([WFActions] TM1 WITH (NOLOCK) LEFT JOIN [WFActionIcon] T2 WITH (NOLOCK) ON T2.[WFActIconId] = TM1.[WFActIconId]) WHERE TM1.[WFActId] = ? ORDER BY TM1.[WFActId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O5,100,0,true,false )
					 ,new CursorDef("BC001O6", "SELECT [WFActId] FROM [WFActions] WITH (NOLOCK) WHERE [WFActId] = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O6,1,0,true,false )
					 ,new CursorDef("BC001O7", "INSERT INTO [WFActions]([WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001O7)
					 ,new CursorDef("BC001O8", "UPDATE [WFActions] SET [WFActName]=?, [WFActDsc]=?, [WFActAccLvl]=?, [WFActObj]=?, [WFActBch]=?, [WFActAplSel]=?, [WFActMulSel]=?, [WFActIconId]=?  WHERE [WFActId] = ?", GxErrorMask.GX_NOMASK,prmBC001O8)
					 ,new CursorDef("BC001O9", "DELETE FROM [WFActions]  WHERE [WFActId] = ?", GxErrorMask.GX_NOMASK,prmBC001O9)
					 ,new CursorDef("BC001O10", "SELECT [WFActIconUrl], [WFActIconBlob] FROM [WFActionIcon] WITH (NOLOCK) WHERE [WFActIconId] = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O10,1,0,true,false )
					 ,new CursorDef("BC001O11", "SELECT [WFCAppId], [WFActId] FROM [ClienteAppActions] WITH (NOLOCK) WHERE [WFActId] = ? ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O11,1,0,true,false )
					 ,new CursorDef("BC001O12", "SELECT TM1.[WFActId], TM1.[WFActName], TM1.[WFActDsc], TM1.[WFActAccLvl], TM1.[WFActObj], TM1.[WFActBch], TM1.[WFActAplSel], TM1.[WFActMulSel], T2.[WFActIconUrl], TM1.[WFActIconId], T2.[WFActIconBlob] FROM ([WFActions] TM1 WITH (NOLOCK) LEFT JOIN [WFActionIcon] T2 WITH (NOLOCK) ON T2.[WFActIconId] = TM1.[WFActIconId]) WHERE TM1.[WFActId] = ? ORDER BY TM1.[WFActId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001O12,100,0,true,false )
			 };
			}
		}

		/// <summary>
		/// Fills buf by cursor number. Column positions are 1-based and follow each SELECT's column
		/// order. Each null flag is taken from wasNull on the column just read. Example for cursor
		/// 0: column 9, WFActIconId, goes to buf[9] as a long, and its null flag to buf[10]. The
		/// write cursors 5 to 7 return no rows and have no case.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 255);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getLongVarchar(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						((long[]) buf[9])[0] = rslt.getLong(9);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						break;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 255);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getLongVarchar(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						((long[]) buf[9])[0] = rslt.getLong(9);
						((bool[]) buf[10])[0] = rslt.wasNull(9);
						break;
					// Blob columns are read with getBLOBFile and stored as a string.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 255);
						((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 255);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getLongVarchar(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						((string[]) buf[9])[0] = rslt.getString(9, 255);
						((long[]) buf[10])[0] = rslt.getLong(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((string[]) buf[12])[0] = rslt.getBLOBFile(11, "tmp", "");
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						break;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						break;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 255);
						((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						break;
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 255);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getLongVarchar(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						((string[]) buf[9])[0] = rslt.getString(9, 255);
						((long[]) buf[10])[0] = rslt.getLong(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((string[]) buf[12])[0] = rslt.getBLOBFile(11, "tmp", "");
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						break;
			}
		}

		/// <summary>
		/// Binds parameters by cursor number from the Object[] passed to execute. Where a null flag
		/// precedes a value, a true flag binds SQL NULL and the value is ignored. Example for case
		/// 5: parms[3] = true calls setNull(4), so WFActAccLvl is stored as NULL whatever parms[4]
		/// holds.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 2 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						break;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 5 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 );
						}
						else
						{
							stmt.SetParameter(4, (short)parms[4]);
						}
						stmt.SetParameter(5, (string)parms[5]);
						stmt.SetParameter(6, (short)parms[6]);
						stmt.SetParameter(7, (short)parms[7]);
						stmt.SetParameter(8, (short)parms[8]);
						if ( (bool)parms[9] )
						{
							stmt.setNull( 9 );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[10]);
						}
						break;
					case 6 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 );
						}
						else
						{
							stmt.SetParameter(3, (short)parms[3]);
						}
						stmt.SetParameter(4, (string)parms[4]);
						stmt.SetParameter(5, (short)parms[5]);
						stmt.SetParameter(6, (short)parms[6]);
						stmt.SetParameter(7, (short)parms[7]);
						if ( (bool)parms[8] )
						{
							stmt.setNull( 8 );
						}
						else
						{
							stmt.SetParameter(8, (long)parms[9]);
						}
						stmt.SetParameter(9, (string)parms[10]);
						break;
					case 7 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 8 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						break;
					case 9 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					case 10 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
			}
		}

	}

}
