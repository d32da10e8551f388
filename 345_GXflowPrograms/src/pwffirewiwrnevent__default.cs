/*
 * Data-store helper that defines the SQL for three cursors. Cursor 0 inserts a WFEvents row and
 * returns the new identity. Cursor 1 looks up a work item by id. Cursor 2 lists event listeners
 * for event type 6 that match the given scope. getResults copies fetched columns into
 * caller-supplied buffers, chosen by cursor index. The definitions are built once into a static
 * array.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
namespace GXflow.Programs
{
	public class pwffirewiwrnevent__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Places the configured schema and a dot before every table name, or nothing when no
		/// schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"." ;
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The array position is the cursor index that callers use and that getResults switches
			// on.
			return new Cursor[]{
					new ForEachCursor(def[0])
					, new ForEachCursor(def[1])
					, new ForEachCursor(def[2])
				};
		}

		/// <summary>
		/// P008V2 ends with SELECT SCOPE_IDENTITY(), so the insert returns the generated key as a
		/// single column. P008V4 accepts scope 1 for every listener, scope 2 only when the argument
		/// equals the process parameter, and scope 3 only when it equals the activity parameter.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P008V2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this,new Object[] {
					new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
					new ParDef("@WFEvnType",GXType.Int16,2,0) ,
					new ParDef("@WFEvnSource",GXType.VarChar,40,0) ,
					new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
					new ParDef("@WFEvnArg",GXType.VarChar,30,0) ,
					new ParDef("@WFEvnUser",GXType.NVarChar,100,40)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P008V3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV14WFItemId",GXType.Decimal,10,0)}, 1, GxCacheFrequency.OFF, false, true )
					,new CursorDef("P008V4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 6) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV18WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV17WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV18WFEvnLisPrc",GXType.VarChar,30,0) ,
					new ParDef("@AV17WFEvnLisAct",GXType.VarChar,30,0)}, 100, GxCacheFrequency.HARDLY_EVER, true, false )
				};
			}
		}

		/// <summary>
		/// Case 0 reads the new identity as a long. Case 1 reads the item id, process id and task
		/// code. Case 2 reads the listener argument (30 characters), the scope, the type and the
		/// application (254 characters), in column order.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						break;
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((String[]) buf[3])[0] = rslt.getString(4, 254);
						break;
			}
		}

		public pwffirewiwrnevent__default( )
		{
		}
		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
		/// <summary>
		/// Explicit interface implementation that passes parameter binding on to the base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                         IFieldSetter stmt ,
                                                         object[] parms )
		{
			setParameters( cursor, stmt, parms);
		}
	}

}
