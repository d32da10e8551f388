/*
 * Defines the ten SQL statements of the WFTaskAttributes business component and copies their
 * result columns into caller buffers. Each cursor's number is its position in the def array.
 * getCursors wraps positions 0-4, 8 and 9 as ForEachCursor readers and 5-7 as UpdateCursor
 * writers. getResults switches on that same number. The statements are a locking read, key-only
 * lookups and ordered reads of one attribute row, existence checks on the parent WFTask row, and
 * insert, update and delete of an attribute row. Every parameter list has to follow its
 * statement's placeholder order, because values are bound by position. The definitions are built
 * once into a static array, with the schema prefix taken from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	public class twftaskattributes_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and filled lazily, so all instances share one set of definitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		/// <summary>
		/// Cached from configuration on first access; falls back to "Default", and getDataStoreName
		/// returns it.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Example: schema "wf" turns the table into wf.[WFTaskAttributes]; an empty schema leaves
		/// the name unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}
		/// <summary>
		/// The order here has to match def and the getResults cases: index 5 is the insert, 6 the
		/// update and 7 the delete, so reordering would send reads and writes to the wrong
		/// statement.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] { 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]), 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]), 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]), 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]), 
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]), 
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]), 
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]), 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]), 
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[9])
			 };
		}

		private void cursorDefinitions()
		{
			// Runs only on first use; later calls reuse the static definitions, including whatever
			// schema prefix was current then.
			if ( def == null )
			{
				 Object[] prmBC003W2;
				 // Full row key: process id (Int32), task code (Int16) and attribute name (NChar
				 // 30).
				 prmBC003W2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 Object[] prmBC003W3;
				 prmBC003W3 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 // The parent WFTask row is keyed by process id and task code only, so the
				 // attribute name is not passed.
				 Object[] prmBC003W4;
				 prmBC003W4 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0)
				} ;
				 Object[] prmBC003W5;
				 prmBC003W5 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 Object[] prmBC003W6;
				 prmBC003W6 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 Object[] prmBC003W7;
				 // Insert values bind in VALUES order: name, value (NChar 254), process id, task
				 // code.
				 prmBC003W7 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttValue", GeneXus.Data.GXType.NChar, 254, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0)
				} ;
				 Object[] prmBC003W8;
				 // The update binds the new value first for SET, then the three key columns for
				 // WHERE.
				 prmBC003W8 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFTaskAttValue", GeneXus.Data.GXType.NChar, 254, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 Object[] prmBC003W9;
				 prmBC003W9 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 // Same three-part key as the other single-row statements, used by the ordered
				 // read at index 8.
				 Object[] prmBC003W10;
				 prmBC003W10 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskAttName", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				 Object[] prmBC003W11;
				 prmBC003W11 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFPrcId", GeneXus.Data.GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@WFTaskCod", GeneXus.Data.GXType.Int16, 4, 0)
				} ;
				 // BC003W2 (index 0) takes UPDLOCK to hold the row for a later write; BC003W3
				 // reads the same row without locking. BC003W5 and BC003W10 add ORDER BY with
				 // OPTION (FAST 100) and fetch 100 rows; BC003W6 returns only key columns, so it
				 // can serve as an existence check.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("BC003W2", "SELECT [WFTaskAttName], [WFTaskAttValue], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAttName] = @WFTaskAttName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W2,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W3", "SELECT [WFTaskAttName], [WFTaskAttValue], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAttName] = @WFTaskAttName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W3,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W4", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W4,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W5", "SELECT TM1.[WFTaskAttName], TM1.[WFTaskAttValue], TM1.[WFPrcId], TM1.[WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes] TM1 WITH (NOLOCK) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFTaskAttName] = @WFTaskAttName ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFTaskAttName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W5,100,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W6", "SELECT [WFPrcId], [WFTaskCod], [WFTaskAttName] FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAttName] = @WFTaskAttName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W6,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W7", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFTaskAttributes]([WFTaskAttName], [WFTaskAttValue], [WFPrcId], [WFTaskCod]) VALUES(@WFTaskAttName, @WFTaskAttValue, @WFPrcId, @WFTaskCod)", GxErrorMask.GX_NOMASK,prmBC003W7)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W8", "UPDATE " + GXflowDBSchemaPrefix + "[WFTaskAttributes] SET [WFTaskAttValue]=@WFTaskAttValue  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAttName] = @WFTaskAttName", GxErrorMask.GX_NOMASK,prmBC003W8)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W9", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAttName] = @WFTaskAttName", GxErrorMask.GX_NOMASK,prmBC003W9)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W10", "SELECT TM1.[WFTaskAttName], TM1.[WFTaskAttValue], TM1.[WFPrcId], TM1.[WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTaskAttributes] TM1 WITH (NOLOCK) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFTaskAttName] = @WFTaskAttName ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFTaskAttName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W10,100,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003W11", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003W11,1,GxCacheFrequency.HARDLY_EVER,true,false )
				};
			}
		}

		/// <summary>
		/// String lengths 30 and 254 match the NChar parameter sizes. Each buf slot has to be the
		/// array type cast here, or the cast throws.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					// Cases 0, 1, 3 and 8 read the same four columns in SELECT order: name, value,
					// process id, task code.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					// The WFTask lookups (indexes 2 and 9) return only WFPrcId; a filled buffer
					// means the parent task exists.
					case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					// Key-only read; its column order (process id, task code, name) differs from
					// cases 0, 1, 3 and 8.
					case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
					// Indexes 5 to 7 have no case, since insert, update and delete return no
					// columns.
					case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					case 9 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter stmt ,
                                                               Object[] parms )
		{
			// The explicit interface member forwards to the inherited setParameters, which binds
			// parms to stmt.
			setParameters( cursor, stmt, parms);
		}

	}

}
