/*
 * Holds the SQL and result mapping for three cursors against the configured schema. Cursor 0
 * inserts one WFEvents row and returns its new identity, and cursor 1 reads a work item's process
 * id and task code by item id. Cursor 2 lists WFEvnListeners rows with WFEvnType 7 that are scope
 * 1, or scope 2 or 3 with a matching argument. Configuration values and the schema prefix are
 * cached in static fields the first time they are read.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwffirewidlnevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				   		_GXflowDataStore = "Default";
				}
				return _GXflowDataStore; 
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				   		_GXflowDBSchema = "";
				}
				return _GXflowDBSchema; 
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				   		_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI; 
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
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
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// def is built once on the first getCursors call. Its index order (0 insert, 1 work item,
		/// 2 listeners) is the cursor number getResults switches on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// These bind by position to the six VALUES placeholders, so their order must match
				// the INSERT column list.
				Object[] prmP008W2;
				 prmP008W2 = new Object[] {
				new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
				new ParDef("@WFEvnType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnSource",GXType.VarChar,40,0) ,
				new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnArg",GXType.VarChar,30,0) ,
				new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
				};
				Object[] prmP008W3;
				 prmP008W3 = new Object[] {
				new ParDef("@AV14WFItemId",GXType.Decimal,10,0)
				};
				// The first value is compared with WFEvnLisArg for scope-2 rows and the second for
				// scope-3 rows; scope-1 rows match regardless of either. For example, a listener
				// (scope 3, arg 'Approve') is returned only when the second value is 'Approve'.
				Object[] prmP008W4;
				 prmP008W4 = new Object[] {
				new ParDef("@AV18WFEvnLisPrc",GXType.VarChar,30,0) ,
				new ParDef("@AV17WFEvnLisAct",GXType.VarChar,30,0)
				};
				// SELECT SCOPE_IDENTITY() after the INSERT returns the identity generated in the
				// same scope, which getResults case 0 reads as a long.
				def = new CursorDef[] {
					new CursorDef("P008W2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this,prmP008W2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P008W3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W3, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P008W4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 7) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV18WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV17WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W4, 100,GxCacheFrequency.HARDLY_EVER ,true,false )
					};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// WFEvnLisArg is read at length 30, matching the VarChar(30) values it is
					// compared with; WFEvnLisApp is read at 254.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						return;
			}
		}

	}

}
