/*
 * Defines the SQL cursors and result mapping used to change the state of a workflow process
 * instance row in WFInstPrc. getCursors returns nine cursors in fixed positions: selects at 0, 1,
 * 2, 4, 5 and 7, and updates at 3, 6 and 8, which the caller addresses by index. The UPDLOCK reads
 * at 1, 4 and 7 are each followed in the array by an update keyed on WFInsPrcId. getResults copies
 * columns into caller-supplied buffers only for the select cursors. The data store and schema come
 * from configuration cached in static fields.
 */
using System;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GXflow.Programs {
	public class pwfinternalchangeprocessinstancestate__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each class keeps its own static copy, read from configuration once per process, with
		/// "Default" when the key is missing.
		/// </summary>
		private static string _GXflowDataStore = null;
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

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}		

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}		
		
		/// <summary>
		/// Example: schema "wf" turns [WFInstPrc] into wf.[WFInstPrc]. An empty schema leaves it
		/// unqualified.
		/// </summary>
		string GXflowDBSchemaPrefix 
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The positions are fixed. Update cursors at 3, 6 and 8 return no rows, which is why
		/// getResults has no case for them.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[9];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			return cursors ;

		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static and built on first use only, so the schema prefix captured in the SQL then
		/// stays for the life of the process.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00DN2;
				 prmP00DN2 = new Object[] {
				 new ParDef("@AV9WFInsPrcId",GXType.Int64,10,0)
				 };
				 Object[] prmP00DN3;
				 prmP00DN3 = new Object[] {
				 new ParDef("@AV19firstItem",GXType.Int64,10,0)
				 };
				 Object[] prmP00DN4;
				 prmP00DN4 = new Object[] {
				 new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				 };
				 // The parameter order follows the SQL: the new state for SET comes first, then
				 // the id for WHERE. Callers must pass values in that order.
				 Object[] prmP00DN5;
				 prmP00DN5 = new Object[] {
				 new ParDef("@WFInsPrcSta",GXType.Char,1,0) ,
				 new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				 };
				 Object[] prmP00DN6;
				 prmP00DN6 = new Object[] {
				 new ParDef("@AV19firstItem",GXType.Int64,10,0)
				 };
				 Object[] prmP00DN7;
				 prmP00DN7 = new Object[] {
				 new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				 };
				 Object[] prmP00DN8;
				 prmP00DN8 = new Object[] {
				 new ParDef("@WFInsPrcSta",GXType.Char,1,0) ,
				 new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				 };
				 Object[] prmP00DN9;
				 prmP00DN9 = new Object[] {
				 new ParDef("@AV19firstItem",GXType.Int64,10,0)
				 };
				 // The last update writes both the state and WFInsPrcOSta, with the id last to
				 // match its WHERE clause.
				 Object[] prmP00DN10;
				 prmP00DN10 = new Object[] {
				 new ParDef("@WFInsPrcSta",GXType.Char,1,0) ,
				 new ParDef("@WFInsPrcOSta",GXType.Int16,1,0) ,
				 new ParDef("@WFInsPrcId",GXType.Int64,10,0)
				 };
				 // NOLOCK reads at 0, 2 and 5 take no locks. UPDLOCK reads at 1, 4 and 7 hold an
				 // update lock on the instance row, so another writer cannot change it between the
				 // read and the matching update. Cursor 2 picks work items with WFItemStsAct = 1,
				 // and cursor 5 picks those with WFStsCod 'S'.
				 def= new CursorDef[] {
					 new CursorDef("P00DN2", "SELECT [WFInsPrcId], [WFInsPrcOSta], [WFInsPrcSta], [WFInsPrcNes], [WFInsPrcSbp], [WFInsPrcTskURN] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV9WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DN3", "SELECT [WFInsPrcId], [WFInsPrcSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV19firstItem ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DN4", "SELECT [WFInsPrcId], [WFItemStsAct], [WFItemId], [WFItemPrcURN] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @WFInsPrcId) AND ([WFItemStsAct] = 1) ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DN5", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcSta]=@WFInsPrcSta  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DN5)
					,new CursorDef("P00DN6", "SELECT [WFInsPrcId], [WFInsPrcSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV19firstItem ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DN7", "SELECT [WFInsPrcId], [WFStsCod], [WFItemId], [WFItemPrcURN] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @WFInsPrcId) AND ([WFStsCod] = 'S') ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DN8", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcSta]=@WFInsPrcSta  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DN8)
					,new CursorDef("P00DN9", "SELECT [WFInsPrcId], [WFInsPrcSta], [WFInsPrcOSta], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV19firstItem ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DN10", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcSta]=@WFInsPrcSta, [WFInsPrcOSta]=@WFInsPrcOSta  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DN10)
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The buffer indexes follow the SELECT's column order. Character columns are read
				// at a fixed length of 1.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((long[]) buf[5])[0] = rslt.getLong(6);
				return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
				return;
				// buf[4] records whether WFItemPrcURN was NULL, so the caller can tell a NULL
				// value apart from one that was actually read.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
				return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
				return;
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
				return;
				// Returns the current state, WFInsPrcOSta as a short and WFPrcId for the row just
				// locked, which the update at position 8 then rewrites.
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
				return;
			}
		}

	}
}
