/*
 * Holds the SQL for reading and writing rows of the WFProjProcess table, keyed by project name and
 * process name, and copies fetched columns into caller-supplied buffers. cursorDefinitions builds
 * ten statement definitions once into a static array. getCursors wraps them by index: reads at 0–4
 * and 8–9, and insert, update and delete at 5–7. getResults uses the same indexes to choose which
 * columns go into which buffer slot, so all three members must keep their index order in step.
 * Table names carry the configured schema prefix.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using System.Data.SqlTypes;
using GeneXus.Data.ADO;
namespace GXflow.Programs {
	public class twfprojprocess_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Configuration values are looked up once and cached in static fields; the data store name
		/// defaults to "Default" and the schema to an empty string.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; } }
		/// <summary>
		/// Example: schema "wf" gives "wf.", so the table becomes wf.[WFProjProcess]; with no
		/// schema the prefix is empty and names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		/// <summary>
		/// Static, so the definitions, and the schema prefix baked into their SQL text, are built
		/// once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// The helper runs against the data store named by the GXflowDataStore setting.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Each cursor's position in this array is the index callers and getResults use;
		/// ForEachCursor entries return rows, and UpdateCursor entries run the insert, update and
		/// delete statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,new UpdateCursor(def[5]) ,new UpdateCursor(def[6]) ,new UpdateCursor(def[7]) ,new ForEachCursor(def[8])
			 ,new ForEachCursor(def[9])
			};
		}

      private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls keep the existing array.
			if ( def == null )
			{
				 Object[] prmBC003K2;
				 prmBC003K2 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K3;
				 prmBC003K3 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K4;
				 prmBC003K4 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K5;
				 prmBC003K5 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K6;
				 prmBC003K6 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 // Insert parameters follow the column order of the VALUES list, with the project
				 // name last.
				 Object[] prmBC003K7;
				 prmBC003K7 = new Object[] {
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcActVer",GXType.Int32,6,0) ,
				new ParDef("@WFPrjPrcLstVer",GXType.Int32,6,0) ,
				new ParDef("@WFPrjPrcNumLstVer",GXType.Int16,4,0) ,
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 // For the update, the changed columns come first and the two key values last,
				 // matching the SET clause followed by the WHERE clause.
				 Object[] prmBC003K8;
				 prmBC003K8 = new Object[] {
				new ParDef("@WFPrjPrcActVer",GXType.Int32,6,0) ,
				new ParDef("@WFPrjPrcLstVer",GXType.Int32,6,0) ,
				new ParDef("@WFPrjPrcNumLstVer",GXType.Int16,4,0) ,
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K9;
				 prmBC003K9 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K10;
				 prmBC003K10 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjPrcName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003K11;
				 prmBC003K11 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 // Cursor 0 reads the row with UPDLOCK so it stays locked for a later change in
				 // the same transaction, while cursor 1 reads the same columns with NOLOCK.
				 // Cursors 3 and 8 repeat that read with ordering and FAST 100, cursors 2 and 9
				 // only check that the parent WFProject row exists, and cursor 4 returns just the
				 // two key columns.
				 def = new CursorDef[] {
					    new CursorDef("BC003K2", "SELECT [WFPrjPrcName], [WFPrjPrcActVer], [WFPrjPrcLstVer], [WFPrjPrcNumLstVer], [WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProjProcess] WITH (UPDLOCK) WHERE [WFPrjName] = @WFPrjName AND [WFPrjPrcName] = @WFPrjPrcName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K2,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("BC003K3", "SELECT [WFPrjPrcName], [WFPrjPrcActVer], [WFPrjPrcLstVer], [WFPrjPrcNumLstVer], [WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProjProcess] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName AND [WFPrjPrcName] = @WFPrjPrcName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K3,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("BC003K4", "SELECT [WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("BC003K5", "SELECT TM1.[WFPrjPrcName], TM1.[WFPrjPrcActVer], TM1.[WFPrjPrcLstVer], TM1.[WFPrjPrcNumLstVer], TM1.[WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProjProcess] TM1 WITH (NOLOCK) WHERE TM1.[WFPrjName] = @WFPrjName and TM1.[WFPrjPrcName] = @WFPrjPrcName ORDER BY TM1.[WFPrjName], TM1.[WFPrjPrcName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K5,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("BC003K6", "SELECT [WFPrjName], [WFPrjPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProjProcess] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName AND [WFPrjPrcName] = @WFPrjPrcName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K6,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("BC003K7", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFProjProcess]([WFPrjPrcName], [WFPrjPrcActVer], [WFPrjPrcLstVer], [WFPrjPrcNumLstVer], [WFPrjName]) VALUES(@WFPrjPrcName, @WFPrjPrcActVer, @WFPrjPrcLstVer, @WFPrjPrcNumLstVer, @WFPrjName)", GxErrorMask.GX_NOMASK,prmBC003K7)
					 ,new CursorDef("BC003K8", "UPDATE " + GXflowDBSchemaPrefix + "[WFProjProcess] SET [WFPrjPrcActVer]=@WFPrjPrcActVer, [WFPrjPrcLstVer]=@WFPrjPrcLstVer, [WFPrjPrcNumLstVer]=@WFPrjPrcNumLstVer  WHERE [WFPrjName] = @WFPrjName AND [WFPrjPrcName] = @WFPrjPrcName", GxErrorMask.GX_NOMASK,prmBC003K8)
					 ,new CursorDef("BC003K9", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFProjProcess]  WHERE [WFPrjName] = @WFPrjName AND [WFPrjPrcName] = @WFPrjPrcName", GxErrorMask.GX_NOMASK,prmBC003K9)
					 ,new CursorDef("BC003K10", "SELECT TM1.[WFPrjPrcName], TM1.[WFPrjPrcActVer], TM1.[WFPrjPrcLstVer], TM1.[WFPrjPrcNumLstVer], TM1.[WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProjProcess] TM1 WITH (NOLOCK) WHERE TM1.[WFPrjName] = @WFPrjName and TM1.[WFPrjPrcName] = @WFPrjPrcName ORDER BY TM1.[WFPrjName], TM1.[WFPrjPrcName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K10,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("BC003K11", "SELECT [WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003K11,1, GxCacheFrequency.HARDLY_EVER ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Column numbers on rslt are 1-based and follow the SELECT list; each value goes into
			// slot 0 of the buffer array at the matching position.
			switch (cursor )
			{
					// Cursors 0, 1, 3 and 8 share one layout: process name, active version, last
					// version, number of last versions, then project name, with the two versions
					// as int and the count as short.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					break;
					case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					break;
					// Cursors 2 and 9 return only the project name.
					case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
					case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					break;
					// Cursor 4 returns project name then process name, the reverse of the column
					// order in the other reads.
					case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					break;
					case 8 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					break;
					// No case exists for 5 to 7, because those statements return no rows to read.
					case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
			}
		}

	}

}
