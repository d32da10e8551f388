/*
 * Supplies the two SQL statements of an Informix data store, with their column and parameter
 * mappings. Cursor 0 reads all 28 columns of WFInstPrc ordered by WFInsPrcId, and cursor 1 inserts
 * 28 values into GXA0011. Table names carry the schema from configuration. getResults copies each
 * fetched row into the caller's buffers, and setParameters binds the caller's values to the
 * insert. The same seven nullable columns carry a null flag both ways, and both switches key on
 * the cursor indexes set by getCursors.
 */
using System;
using System.Data;
using IBM.Data.Informix;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfinstprcconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on first use by cursorDefinitions and shared by all instances, so the schema
		/// prefix built into the SQL is the one configured when it was first created.
		/// </summary>
		private static CursorDef[] def;
		private String GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private String GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Reads the GXflowDeclareRI setting once and uses an empty string when it is not set.
		/// </summary>
		private String GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private String GXflowDBSchemaPrefix
		{
			get
			{
				return (GXflowDBSchema != String.Empty) ? GXflowDBSchema + "." : String.Empty;
			}
		}
		/// <summary>
		/// Tells the data store layer which data store these cursors run against: the
		/// GXflowDataStore setting, or "Default".
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Index 0 wraps the SELECT as a row-reading cursor and index 1 wraps the INSERT as a
		/// statement that returns no rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			, new UpdateCursor(def[1])};
		}

		/// <summary>
		/// The body runs only while def is null. prmP00022 lists the insert's 28 parameters with
		/// Informix types and sizes, in the order of the column list and the question marks; for
		/// example the third entry, AV4WFPrcId as Integer, binds to WFPrcId.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00022;
				prmP00022 = new Object[] {
				new Object[] {"AV2WFInsPrcId",IfxType.Int8,10,0} ,
				new Object[] {"AV3WFInsPrcSubject",IfxType.Char,120,0} ,
				new Object[] {"AV4WFPrcId",IfxType.Integer,6,0} ,
				new Object[] {"AV5WFInsLstDoc",IfxType.SmallInt,4,0} ,
				new Object[] {"AV6WFInsPrcPty",IfxType.SmallInt,1,0} ,
				new Object[] {"AV7WFInsPrcOwn",IfxType.Char,40,0} ,
				new Object[] {"AV8WFInsPrcSta",IfxType.Char,1,0} ,
				new Object[] {"AV9WFInsPrcInit",IfxType.DateTime,8,5} ,
				new Object[] {"AV10WFInsPrcEnd",IfxType.DateTime,8,5} ,
				new Object[] {"AV11WFInsPrcDur",IfxType.Int8,10,0} ,
				new Object[] {"AV12WFInsPrcOSta",IfxType.SmallInt,1,0} ,
				new Object[] {"AV13WFInsPrcSbp",IfxType.Char,1,0} ,
				new Object[] {"AV14WFInsPrcParURN",IfxType.Int8,10,0} ,
				new Object[] {"AV15WFInsPrcTskURN",IfxType.Int8,10,0} ,
				new Object[] {"AV16WFInsPrcNes",IfxType.Char,1,0} ,
				new Object[] {"AV17WFInsPrcUrl",IfxType.VarChar,254,0} ,
				new Object[] {"AV18WFInsPrcWarn",IfxType.Char,1,0} ,
				new Object[] {"AV19WFInsPrcDeadline",IfxType.Char,1,0} ,
				new Object[] {"AV20WFInsPrcWrnTime",IfxType.DateTime,8,5} ,
				new Object[] {"AV21WFInsPrcDlnTime",IfxType.DateTime,8,5} ,
				new Object[] {"AV22WFInsPrcType",IfxType.Char,1,0} ,
				new Object[] {"AV23WFInsPrcCal",IfxType.SmallInt,4,0} ,
				new Object[] {"AV24WFInsPrcAdHoc",IfxType.Char,1,0} ,
				new Object[] {"AV25WFInsPrcApted",IfxType.SmallInt,1,0} ,
				new Object[] {"AV26WFInsPrcMINum",IfxType.SmallInt,4,0} ,
				new Object[] {"AV27WFInsPrcRootId",IfxType.Int8,10,0} ,
				new Object[] {"AV28WFPrcName",IfxType.Char,100,0} ,
				new Object[] {"AV29WFPrcVerId",IfxType.Integer,6,0}
				};
				// The SELECT lists the columns in exactly the reverse of the INSERT's order, from
				// WFPrcVerId down to WFInsPrcId.
				def= new CursorDef[] {
				new CursorDef("WFINSTPRCC2", "SELECT WFPrcVerId, WFPrcName, WFInsPrcRootId, WFInsPrcMINum, WFInsPrcApted, WFInsPrcAdHoc, WFInsPrcCal, WFInsPrcType, WFInsPrcDlnTime, WFInsPrcWrnTime, WFInsPrcDeadline, WFInsPrcWarn, WFInsPrcUrl, WFInsPrcNes, WFInsPrcTskURN, WFInsPrcParURN, WFInsPrcSbp, WFInsPrcOSta, WFInsPrcDur, WFInsPrcEnd, WFInsPrcInit, WFInsPrcSta, WFInsPrcOwn, WFInsPrcPty, WFInsLstDoc, WFPrcId, WFInsPrcSubject, WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc ORDER BY WFInsPrcId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {} ,100, 0, true,false )
				, new CursorDef("WFINSTPRCC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0011 (WFInsPrcId, WFInsPrcSubject, WFPrcId, WFInsLstDoc, WFInsPrcPty, WFInsPrcOwn, WFInsPrcSta, WFInsPrcInit, WFInsPrcEnd, WFInsPrcDur, WFInsPrcOSta, WFInsPrcSbp, WFInsPrcParURN, WFInsPrcTskURN, WFInsPrcNes, WFInsPrcUrl, WFInsPrcWarn, WFInsPrcDeadline, WFInsPrcWrnTime, WFInsPrcDlnTime, WFInsPrcType, WFInsPrcCal, WFInsPrcAdHoc, WFInsPrcApted, WFInsPrcMINum, WFInsPrcRootId, WFPrcName, WFPrcVerId) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00022)
				};
			}
		}

		/// <summary>
		/// Each value goes into element 0 of its own array, and each nullable column gets a bool
		/// array straight after its value, so buf has 35 entries for 28 columns. For example column
		/// 4, WFInsPrcMINum, lands in buf[3] with its null flag in buf[4], and the last column,
		/// WFInsPrcId, lands in buf[34]. String lengths match the declared widths, such as 120 for
		/// WFInsPrcSubject.
		/// </summary>
		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((String[]) buf[1])[0] = rslt.getString(2, 100) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					((short[]) buf[3])[0] = rslt.getShort(4) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5) ;
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((String[]) buf[7])[0] = rslt.getString(6, 1) ;
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((short[]) buf[9])[0] = rslt.getShort(7) ;
					((String[]) buf[10])[0] = rslt.getString(8, 1) ;
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9) ;
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(10) ;
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((String[]) buf[15])[0] = rslt.getString(11, 1) ;
					((String[]) buf[16])[0] = rslt.getString(12, 1) ;
					((String[]) buf[17])[0] = rslt.getVarchar(13) ;
					((String[]) buf[18])[0] = rslt.getString(14, 1) ;
					((long[]) buf[19])[0] = rslt.getLong(15) ;
					((long[]) buf[20])[0] = rslt.getLong(16) ;
					((String[]) buf[21])[0] = rslt.getString(17, 1) ;
					((short[]) buf[22])[0] = rslt.getShort(18) ;
					((long[]) buf[23])[0] = rslt.getLong(19) ;
					((bool[]) buf[24])[0] = rslt.wasNull(19);
					((DateTime[]) buf[25])[0] = rslt.getGXDateTime(20) ;
					((bool[]) buf[26])[0] = rslt.wasNull(20);
					((DateTime[]) buf[27])[0] = rslt.getGXDateTime(21) ;
					((String[]) buf[28])[0] = rslt.getString(22, 1) ;
					((String[]) buf[29])[0] = rslt.getString(23, 40) ;
					((short[]) buf[30])[0] = rslt.getShort(24) ;
					((short[]) buf[31])[0] = rslt.getShort(25) ;
					((int[]) buf[32])[0] = rslt.getInt(26) ;
					((String[]) buf[33])[0] = rslt.getString(27, 120) ;
					((long[]) buf[34])[0] = rslt.getLong(28) ;
					return;
			}
		}

		/// <summary>
		/// parms also has 35 entries: for each nullable column a bool comes first and its value
		/// right after. When the flag is true the parameter is sent as a typed NULL and the value
		/// slot is not read.
		/// </summary>
		public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (String)parms[5]);
					stmt.SetParameter(7, (String)parms[6]);
					stmt.SetParameterDatetime(8, (DateTime)parms[7]);
					// For example parms[8] true makes parameter 9, WFInsPrcEnd, NULL and parms[9]
					// is ignored; from here on each parms index runs further ahead of its
					// parameter number.
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(9, (DateTime)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(10, (long)parms[11]);
					}
					stmt.SetParameter(11, (short)parms[12]);
					stmt.SetParameter(12, (String)parms[13]);
					stmt.SetParameter(13, (long)parms[14]);
					stmt.SetParameter(14, (long)parms[15]);
					stmt.SetParameter(15, (String)parms[16]);
					stmt.SetParameter(16, (String)parms[17]);
					stmt.SetParameter(17, (String)parms[18]);
					stmt.SetParameter(18, (String)parms[19]);
					if ( (bool)parms[20] )
					{
						stmt.setNull( 19 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(19, (DateTime)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 20 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(20, (DateTime)parms[23]);
					}
					stmt.SetParameter(21, (String)parms[24]);
					stmt.SetParameter(22, (short)parms[25]);
					// Parameters 23 to 25 take their flags from parms[26], parms[28] and
					// parms[30], so by parameter 28 the index has reached parms[34].
					if ( (bool)parms[26] )
					{
						stmt.setNull( 23 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(23, (String)parms[27]);
					}
					if ( (bool)parms[28] )
					{
						stmt.setNull( 24 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(24, (short)parms[29]);
					}
					if ( (bool)parms[30] )
					{
						stmt.setNull( 25 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(25, (short)parms[31]);
					}
					stmt.SetParameter(26, (long)parms[32]);
					stmt.SetParameter(27, (String)parms[33]);
					stmt.SetParameter(28, (int)parms[34]);
					return;
			}
		}

		/// <summary>
		/// Configuration values cached statically on first read and shared by all instances of this
		/// helper.
		/// </summary>
		private static String _GXflowDataStore = null;
		private static String _GXflowDBSchema = null;
		private static String _GXFlowDeclareRI = null;
	}

}
