/*
 * Defines the SQL cursors used by `pwfgetchar` and moves data between them and its buffers.
 * `getCursors` builds four read-only cursors from static definitions, which `cursorDefinitions`
 * creates once. `setParameters` binds the caller's values in the order each query declares them.
 * `getResults` copies each fetched row into element 0 of the matching buffer array. Cursor indexes
 * 0–3 must line up with the buffer order in `pwfgetchar.initialize`.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Cache;
namespace GXflow.Programs {
	public class pwfgetchar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the first build, with its schema prefix, is shared by all instances for the
		/// life of the process.
		/// </summary>
		private static CursorDef[] def ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Selects the store named by "GXflowDataStore", or "Default" when the key is absent.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Array position is the cursor index that callers pass to `execute`, `getStatus` and
		/// `close`.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Built only while `def` is null. The schema prefix is concatenated into the SQL at that
		/// moment, so later configuration changes are not seen.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter entry gives its name, SQL type, size and scale; e.g. the
				// attribute id is Char(50) and the instance id is Decimal(10,0).
				Object[] prmP000S2;
				 prmP000S2 = new Object[] {
				new Object[] {"@AV11WFInsPrcId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9WFAttId",SqlDbType.Char,50,0}
				} ;
				Object[] prmP000S3;
				 prmP000S3 = new Object[] {
				new Object[] {"@AV11WFInsPrcId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV9WFAttId",SqlDbType.Char,50,0}
				} ;
				Object[] prmP000S4;
				 prmP000S4 = new Object[] {
				new Object[] {"@AV11WFInsPrcId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP000S5;
				 prmP000S5 = new Object[] {
				new Object[] {"@AV14WFPrcId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9WFAttId",SqlDbType.Char,50,0}
				} ;
				// Every query reads with NOLOCK and filters on the key columns it orders by.
				def= new CursorDef[] {
					new CursorDef("P000S2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV9WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2,1, 0 ,false,true )
					,new CursorDef("P000S3", "SELECT [WFAttBId], [WFInsPrcId], [WFAttBVal] FROM " + GXflowDBSchemaPrefix + "[WFAttBValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttBId] = @AV9WFAttId ORDER BY [WFInsPrcId], [WFAttBId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S3,1, 0 ,false,true )
					,new CursorDef("P000S4", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S4,1, 0 ,false,true )
					,new CursorDef("P000S5", "SELECT [WFAttId], [WFPrcId], [WFAttCnst], [WFAttCnstVal], [WFAttLen] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV14WFPrcId and [WFAttId] = @AV9WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S5,1, 2 ,false,true )
				};
			}
		}

		/// <summary>
		/// Column ordinals are 1-based and follow each SELECT list. Only element 0 of every buffer
		/// is written, so each fetch overwrites the previous row.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					return;
				// This cursor reads its value column as a long varchar, while cursor 0 reads its
				// value column as a 50-character string.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getLongVarchar(3);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Columns are attribute id (50 chars), process id, constant flag, constant value
				// (254 chars) and length.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
			}
		}

		/// <summary>
		/// Casts require exact boxed types. Cursor 3 needs an `int` process id, while cursors 0–2
		/// need a `long` instance id; a boxed value of another type throws `InvalidCastException`.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
