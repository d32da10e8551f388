/*
 * Supplies the SQL cursors for copying every WFPref row into the GXA0114 table. Cursor 0 selects
 * eighteen preference columns from WFPref ordered by WFPrefId, and cursor 1 inserts the same
 * eighteen columns. getCursors builds the definitions on first use, and getResults spreads each
 * fetched row over nineteen caller buffers. setParameters binds nineteen values to the eighteen
 * insert placeholders. In both directions WFPrefIsPwd carries a separate null flag, which accounts
 * for the extra slot.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Messages;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using System.Web.Services;

namespace GXflow.Programs {
	public class wfprefconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The value is cached in a static field after the first read; a missing key falls back to
		/// "Default". getDataStoreName uses it to choose the store.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// A missing schema key becomes an empty string, which GXflowDBSchemaPrefix turns into no
		/// prefix at all.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A non-empty schema puts "schema." before WFPref and GXA0114 in both SQL statements, and
		/// an empty one leaves the names bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			
			get {
				if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ; else
				return string.Empty ;
			}
		}

		public override string getDataStoreName(){
			return GXflowDataStore;
		}

		/// <summary>
		/// The field is static, so the definitions are built once per process and reused by every
		/// later getCursors call.
		/// </summary>
		private static CursorDef[] defWFPrefConversion;


		public ICursor[] getCursors ()
		{
			cursorDefinitions();
			// Index 0 is the iterating select and index 1 the insert; the cursor numbers passed to
			// getResults and setParameters refer to these positions.
			return new Cursor[] {new ForEachCursor(defWFPrefConversion[0]),new UpdateCursor(defWFPrefConversion[1])} ;
		}

		private void cursorDefinitions()
		{
			if ( defWFPrefConversion == null )
			{
			 Object[] prmWFPrefConversion1;
			 prmWFPrefConversion1 = new Object[] {
			} ;
			 Object[] prmWFPrefConversion2;
			 // Descriptors follow the insert's column list and ? order. The select lists its
			 // columns almost in reverse, so a column's position differs between the two cursors.
			 prmWFPrefConversion2 = new Object[] {
			new Object[] {"AV2WFPrefId",IfxType.SmallInt,4,0} ,
			new Object[] {"AV3WFPrefName",IfxType.Char,100,0} ,
			new Object[] {"AV4WFPrefDsc",IfxType.Char,254,0} ,
			new Object[] {"AV5WFPrefType",IfxType.Char,1,0} ,
			new Object[] {"AV6WFPrefScope",IfxType.Char,20,0} ,
			new Object[] {"AV7WFPrefValue",IfxType.Char,100,0} ,
			new Object[] {"AV8WFPrefDefValue",IfxType.Char,100,0} ,
			new Object[] {"AV9WFPrefDef",IfxType.Char,1,0} ,
			new Object[] {"AV10WFPrefEnb",IfxType.Char,1,0} ,
			new Object[] {"AV11WFPrefEnbDef",IfxType.Char,1,0} ,
			new Object[] {"AV12WFPrefVis",IfxType.Char,1,0} ,
			new Object[] {"AV13WFPrefGrpId",IfxType.SmallInt,4,0} ,
			new Object[] {"AV14WFPrefOrder",IfxType.SmallInt,4,0} ,
			new Object[] {"AV15WFPrefCtrlType",IfxType.Char,1,0} ,
			new Object[] {"AV16WFPrefDepId",IfxType.SmallInt,4,0} ,
			new Object[] {"AV17WFPrefDepVal",IfxType.Char,100,0} ,
			new Object[] {"AV18WFPrefPro",IfxType.Char,1,0} ,
			new Object[] {"AV19WFPrefIsPwd",IfxType.Char,1,0}
			} ;
			 defWFPrefConversion = new CursorDef[] {
					new CursorDef("WFPREFCONV2", "SELECT WFPrefIsPwd, WFPrefPro, WFPrefDepVal, WFPrefDepId, WFPrefCtrlType, WFPrefOrder, WFPrefGrpId, WFPrefVis, WFPrefEnbDef, WFPrefEnb, WFPrefDef, WFPrefDefValue, WFPrefValue, WFPrefScope, WFPrefType, WFPrefDsc, WFPrefName, WFPrefId FROM " + GXflowDBSchemaPrefix + "WFPref ORDER BY WFPrefId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFPrefConversion1,100,1, true, false )
					,new CursorDef("WFPREFCONV3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0114 (WFPrefId, WFPrefName, WFPrefDsc, WFPrefType, WFPrefScope, WFPrefValue, WFPrefDefValue, WFPrefDef, WFPrefEnb, WFPrefEnbDef, WFPrefVis, WFPrefGrpId, WFPrefOrder, WFPrefCtrlType, WFPrefDepId, WFPrefDepVal, WFPrefPro, WFPrefIsPwd) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFPrefConversion2)
				  } ;
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		 		int cursorLocal = cursor;
		 		// Buffers follow the SELECT column order, shifted by one after the first column.
		 		// buf[1] holds the null flag of column 1 (WFPrefIsPwd), so column n goes to buf[n]
		 		// for n of 2 or more. Example: column 18, WFPrefId, lands in buf[18] through
		 		// getShort, and column 3, WFPrefDepVal, is read as a string of length 100 into
		 		// buf[3].
		 		if ( cursorLocal == 0 )
		 		{
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((string[]) buf[3])[0] = rslt.getString(3, 100);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((short[]) buf[7])[0] = rslt.getShort(7);
					((string[]) buf[8])[0] = rslt.getString(8, 1);
					((string[]) buf[9])[0] = rslt.getString(9, 1);
					((string[]) buf[10])[0] = rslt.getString(10, 1);
					((string[]) buf[11])[0] = rslt.getString(11, 1);
					((string[]) buf[12])[0] = rslt.getString(12, 100);
					((string[]) buf[13])[0] = rslt.getString(13, 100);
					((string[]) buf[14])[0] = rslt.getString(14, 20);
					((string[]) buf[15])[0] = rslt.getString(15, 1);
					((string[]) buf[16])[0] = rslt.getString(16, 20);
					((string[]) buf[17])[0] = rslt.getString(17, 40);
					((short[]) buf[18])[0] = rslt.getShort(18);
					return;
		 		}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
		 		int cursorLocal = cursor;
		 		// parms follows the insert column order, from parms[0] WFPrefId through parms[16]
		 		// WFPrefPro. Then comes the null flag for WFPrefIsPwd in parms[17] and its value
		 		// in parms[18].
		 		if ( cursorLocal == 1 )
		 		{
					// WFPrefId, WFPrefGrpId, WFPrefOrder and WFPrefDepId are cast to short,
					// matching their SmallInt descriptors; every other value is a string.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameter(10, (string)parms[9]);
					stmt.SetParameter(11, (string)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					stmt.SetParameter(13, (short)parms[12]);
					stmt.SetParameter(14, (string)parms[13]);
					stmt.SetParameter(15, (short)parms[14]);
					stmt.SetParameter(16, (string)parms[15]);
					stmt.SetParameter(17, (string)parms[16]);
					// A true flag binds parameter 18 as a Char null and ignores parms[18].
					// Otherwise parms[18] is bound as a string.
					if ( (bool)parms[17] )
					{
						stmt.setNull( 18 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[18]);
					}
					return;
		 		}
		}

	}
}
