/*
 * Supplies the SQL and result mapping for reading and writing WFStartTimer rows, keyed by process
 * id and task code, plus lookups in WFProcess and WFTask. Lazily read configuration values pick
 * the data store name and an optional schema prefix that is spliced into every statement.
 * cursorDefinitions builds one static array of statement definitions. getCursors wraps each
 * definition in a read or write cursor at the same index. getResults copies a fetched row into
 * caller buffers, chosen by that cursor index, so all three must keep the same ordering.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class twfstarttimer_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Reads the "GXflowDataStore" setting once and caches it in a static field, falling back
		/// to "Default" when the key is absent; later instances reuse the cached value.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Cached like the data store name, but an absent "GXflowDBSchema" key yields an empty
		/// string, which means no schema qualifier.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Reads the "GXflowDeclareRI" setting once, defaulting to an empty string when the key is
		/// missing.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// For schema "wf" this yields "wf.", so tables render as wf.[WFStartTimer]; for an empty
		/// schema it yields "", leaving the bare [WFStartTimer].
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// The name comes from configuration, so the statements run against whichever store
		/// "GXflowDataStore" names.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Array positions must match def: 0–5 and 9–11 are row-returning queries, while 6, 7 and 8
		/// are the INSERT, UPDATE and DELETE, which run as update cursors.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
					,new ForEachCursor(def[3])
					,new ForEachCursor(def[4])
					,new ForEachCursor(def[5])
					,new UpdateCursor(def[6])
					,new UpdateCursor(def[7])
					,new UpdateCursor(def[8])
					,new ForEachCursor(def[9])
					,new ForEachCursor(def[10])
					,new ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// Shared by every instance and built on first use, so the schema prefix is baked into the
		/// SQL text when it is first built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Each parameter list gives name, type, length and scale in the order the
				// placeholders are bound. Here that is process id as a 6-digit integer and task
				// code as 4 fixed characters.
				Object[] prmBC004G2;
				 prmBC004G2 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G3;
				 prmBC004G3 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G4;
				 prmBC004G4 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0)
				} ;
				Object[] prmBC004G5;
				 prmBC004G5 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G6;
				 prmBC004G6 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G7;
				 prmBC004G7 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				// INSERT and UPDATE both bind the enabled flag and the two trigger times first,
				// then the key columns, matching their SQL placeholder order.
				Object[] prmBC004G8;
				 prmBC004G8 = new Object[] {
				new ParDef("@WFStartPrcEnb",GXType.Boolean,1,0) ,
				new ParDef("@WFStartLastTrigger",GXType.DateTime,8,5) ,
				new ParDef("@WFStartNextTrigger",GXType.DateTime,8,5) ,
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G9;
				 prmBC004G9 = new Object[] {
				new ParDef("@WFStartPrcEnb",GXType.Boolean,1,0) ,
				new ParDef("@WFStartLastTrigger",GXType.DateTime,8,5) ,
				new ParDef("@WFStartNextTrigger",GXType.DateTime,8,5) ,
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G10;
				 prmBC004G10 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G11;
				 prmBC004G11 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0)
				} ;
				Object[] prmBC004G12;
				 prmBC004G12 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				Object[] prmBC004G13;
				 prmBC004G13 = new Object[] {
				new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFStartTaskCod",GXType.NChar,4,0)
				} ;
				// Index 0 reads the timer row WITH (UPDLOCK) to hold it for a following write,
				// while index 1 reads the same row without locking. Indexes 2/9 and 3/11 repeat
				// the WFProcess and WFTask existence lookups with the HARDLY_EVER cache setting.
				// Indexes 4/10 repeat the ordered timer read, and 5 only returns the key columns.
				def = new CursorDef[] {
					new CursorDef("BC004G2", "SELECT [WFStartLastTrigger], [WFStartNextTrigger], [WFStartPrcId] AS WFStartPrcId, [WFStartTaskCod] AS WFStartTaskCod, [WFStartPrcEnb] AS WFStartPrcEnb FROM " + GXflowDBSchemaPrefix + "[WFStartTimer] WITH (UPDLOCK) WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G2 , 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004G3", "SELECT [WFStartLastTrigger], [WFStartNextTrigger], [WFStartPrcId] AS WFStartPrcId, [WFStartTaskCod] AS WFStartTaskCod, [WFStartPrcEnb] AS WFStartPrcEnb FROM " + GXflowDBSchemaPrefix + "[WFStartTimer] WITH (NOLOCK) WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G3 , 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004G4", "SELECT [WFPrcEnb] AS WFStartPrcEnb FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFStartPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G4 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC004G5", "SELECT [WFPrcId] AS WFStartPrcId FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFStartPrcId AND [WFTaskCod] = @WFStartTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G5 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC004G6", "SELECT TM1.[WFStartPrcEnb] AS WFStartPrcEnb, TM1.[WFStartLastTrigger], TM1.[WFStartNextTrigger], TM1.[WFStartPrcId] AS WFStartPrcId, TM1.[WFStartTaskCod] AS WFStartTaskCod FROM " + GXflowDBSchemaPrefix + "[WFStartTimer] TM1 WITH (NOLOCK) WHERE TM1.[WFStartPrcId] = @WFStartPrcId and TM1.[WFStartTaskCod] = @WFStartTaskCod ORDER BY TM1.[WFStartPrcId], TM1.[WFStartTaskCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G6 , 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004G7", "SELECT [WFStartPrcId] AS WFStartPrcId, [WFStartTaskCod] AS WFStartTaskCod FROM " + GXflowDBSchemaPrefix + "[WFStartTimer] WITH (NOLOCK) WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G7 , 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004G8", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFStartTimer]([WFStartPrcEnb], [WFStartLastTrigger], [WFStartNextTrigger], [WFStartPrcId], [WFStartTaskCod]) VALUES(@WFStartPrcEnb, @WFStartLastTrigger, @WFStartNextTrigger, @WFStartPrcId, @WFStartTaskCod)", GxErrorMask.GX_NOMASK,prmBC004G8)
					,new CursorDef("BC004G9", "UPDATE " + GXflowDBSchemaPrefix + "[WFStartTimer] SET [WFStartPrcEnb]=@WFStartPrcEnb, [WFStartLastTrigger]=@WFStartLastTrigger, [WFStartNextTrigger]=@WFStartNextTrigger  WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod", GxErrorMask.GX_NOMASK,prmBC004G9)
					,new CursorDef("BC004G10", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFStartTimer]  WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod", GxErrorMask.GX_NOMASK,prmBC004G10)
					,new CursorDef("BC004G11", "SELECT [WFPrcEnb] AS WFStartPrcEnb FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFStartPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G11 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC004G12", "SELECT TM1.[WFStartPrcEnb] AS WFStartPrcEnb, TM1.[WFStartLastTrigger], TM1.[WFStartNextTrigger], TM1.[WFStartPrcId] AS WFStartPrcId, TM1.[WFStartTaskCod] AS WFStartTaskCod FROM " + GXflowDBSchemaPrefix + "[WFStartTimer] TM1 WITH (NOLOCK) WHERE TM1.[WFStartPrcId] = @WFStartPrcId and TM1.[WFStartTaskCod] = @WFStartTaskCod ORDER BY TM1.[WFStartPrcId], TM1.[WFStartTaskCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G12 , 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC004G13", "SELECT [WFPrcId] AS WFStartPrcId FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFStartPrcId AND [WFTaskCod] = @WFStartTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004G13 , 1,GxCacheFrequency.HARDLY_EVER ,true,false )
				} ;
			}
		}
		/// <summary>
		/// The case number is the cursor index from getCursors. Each buf slot is a one-element
		/// typed array that receives the column at the given 1-based ordinal. Indexes 6–8 have no
		/// case because writes return no rows, so the buffers stay untouched.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Cases 0 and 1 read the same five columns in the same order, differing only in
				// the lock used by their SQL.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					break;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					break;
				// Only one column is read, from the WFProcess row matching the process id.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					break;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				// Cases 4 and 10 read the five-column timer row whose SELECT lists the enabled
				// flag first.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					break;
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				// Cases 9 and 11 mirror cases 2 and 3, reading the single column of the repeated
				// lookup queries.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					break;
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					break;
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		/// <summary>
		/// Static caches behind the configuration properties; null means the setting has not been
		/// read yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
}

}
