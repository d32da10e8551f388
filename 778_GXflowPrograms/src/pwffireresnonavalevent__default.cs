/*
 * Holds four SQL statements over the GXflow tables and maps their parameters and result columns by
 * cursor index. Cursor 0 reads the WFPref rows with id 1300 or 1310, cursor 1 inserts a WFEvents
 * row and returns its new identity, cursor 2 reads one work item by id, and cursor 3 reads
 * listeners for event type 21 that match at scope 1 or by argument at scope 2 or 3. The
 * definitions are built once into a static array shared by all instances, with the configured
 * schema prefix placed in each table name.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
	public class pwffireresnonavalevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

      private static CursorDef[] def;
		private String GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; 
				}
				return _GXflowDataStore;
			}
		}

		private String GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; 
				}
				return _GXflowDBSchema;
			}
		}

		private String GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; 
				}
				return _GXFlowDeclareRI;
			}
		}

		private String GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// These positions are the indexes that getResults and setParameters switch on, so the
		/// order must stay aligned with def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[4];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Created only while def is still null; later schema changes do not reach SQL already
			// built.
			if ( def == null )
			{
				Object[] prmP00EB2 = new Object[] {
				} ;
				// Parameter lists are positional: setParameters binds parms[0] to the first entry
				// and so on, so reordering these entries needs the same change there.
				Object[] prmP00EB3 = new Object[] {
				new Object[] {"@WFEvnTime",SqlDbType.DateTime,8,5} ,
				new Object[] {"@WFEvnType",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@WFEvnSource",SqlDbType.Char,40,0} ,
				new Object[] {"@WFEvnTarType",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@WFEvnArg",SqlDbType.Char,30,0} ,
				new Object[] {"@WFEvnUser",SqlDbType.Char,40,0}
				} ;
				Object[] prmP00EB4 = new Object[] {
				new Object[] {"@AV13WFItemId",SqlDbType.Decimal,10,0}
				} ;
				// Scope 2 rows must have WFEvnLisArg equal to @AV21WFEvnLisPrc and scope 3 rows
				// equal to @AV20WFEvnLisAct; scope 1 rows match regardless of argument.
				Object[] prmP00EB5 = new Object[] {
				new Object[] {"@AV21WFEvnLisPrc",SqlDbType.Char,30,0} ,
				new Object[] {"@AV20WFEvnLisAct",SqlDbType.Char,30,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00EB2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1300 or [WFPrefId] = 1310 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB2,100,0,false,false )
					, new CursorDef("P00EB3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK, prmP00EB3 )
					, new CursorDef("P00EB4", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV13WFItemId ORDER BY [WFItemId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB4,1,0,false,true )
					, new CursorDef("P00EB5", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 21) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV21WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV20WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB5,100,2,true,false )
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
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 100);
						return;
					// The INSERT ends with SELECT SCOPE_IDENTITY(), so the only column read is the
					// new event's identity, taken as a long.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// WFItemId, WFPrcId and WFTaskCod, in SELECT order.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// Listener argument up to 30 characters, scope, event type, and the
					// WFEvnLisApp text up to 254 characters.
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((String[]) buf[3])[0] = rslt.getString(4, 254);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Cursor 0 has no case because its query takes no parameters.
			switch ( cursor )
			{
					case 1 :
						// Event time is bound as a date-time and the two type codes as shorts,
						// matching their SmallInt declarations.
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						return;
					case 2 :
						// The work item id arrives as a long in parms[0].
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
			}
		}

		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
	}
}
