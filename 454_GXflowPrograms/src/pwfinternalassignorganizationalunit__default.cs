/*
 * Defines the SQL that checks whether a user, a restriction, a restriction value and a role exist,
 * looks up existing user-restriction and user-restriction-role rows, and inserts them. The cursor
 * definitions are built once into a static array shared by all instances. getCursors wraps them by
 * position, with reads at 0–5 and 7 and inserts at 6 and 8. getResults copies the current row's
 * columns into the caller's buffers by that same position, and setParameters defers to the base
 * class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
	public class pwfinternalassignorganizationalunit__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Built lazily by cursorDefinitions and shared by every instance, so the SQL text,
		/// including the schema prefix, is fixed at first use.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore="Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema="";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI="";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the configured data store name, or "Default" when no GXflowDataStore setting
		/// exists.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// The definitions must exist before wrapping, because the array is indexed directly.
			cursorDefinitions();
			// Selects become ForEachCursor and the two INSERTs at positions 6 and 8 become
			// UpdateCursor; these positions must match those in def and in getResults.
			return new GeneXus.Data.NTier.ICursor[]{
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[6])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[8])
				};
		}

		private void cursorDefinitions()
		{
			// The array is built only while it is still unset; later calls reuse it.
			if ( def == null )
			{
				// Each list serves the cursor with the same suffix and names its parameters in the
				// order the placeholders appear in that SQL.
				Object[] prmP008K2;
				 prmP008K2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV18WFUsrCod",GeneXus.Data.GXType.NVarChar,100,40)
				};
				Object[] prmP008K3;
				 prmP008K3 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV14WFRstCod",GeneXus.Data.GXType.NVarChar,50,0)
				};
				Object[] prmP008K4;
				 prmP008K4 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFRstCod",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@AV17WFRstValue",GeneXus.Data.GXType.NVarChar,50,0)
				};
				// The role code is an Int32 parameter, unlike the text codes, and its cursor reads
				// the column back with getInt.
				Object[] prmP008K5;
				 prmP008K5 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV13WFRolCod",GeneXus.Data.GXType.Int32,6,0)
				};
				Object[] prmP008K6;
				 prmP008K6 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV18WFUsrCod",GeneXus.Data.GXType.NVarChar,100,40) ,
				new GeneXus.Data.NTier.ParDef("@AV14WFRstCod",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@AV17WFRstValue",GeneXus.Data.GXType.NVarChar,50,0)
				};
				// Same parameters as P008K6, for a cursor with identical SQL.
				Object[] prmP008K7;
				 prmP008K7 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV18WFUsrCod",GeneXus.Data.GXType.NVarChar,100,40) ,
				new GeneXus.Data.NTier.ParDef("@AV14WFRstCod",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@AV17WFRstValue",GeneXus.Data.GXType.NVarChar,50,0)
				};
				Object[] prmP008K8;
				 prmP008K8 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFUsrCod",GeneXus.Data.GXType.NVarChar,100,40) ,
				new GeneXus.Data.NTier.ParDef("@WFRstCod",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@WFRstValue",GeneXus.Data.GXType.NVarChar,50,0)
				};
				Object[] prmP008K9;
				 prmP008K9 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV18WFUsrCod",GeneXus.Data.GXType.NVarChar,100,40) ,
				new GeneXus.Data.NTier.ParDef("@AV14WFRstCod",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@AV17WFRstValue",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@AV13WFRolCod",GeneXus.Data.GXType.Int32,6,0)
				};
				Object[] prmP008K10;
				 prmP008K10 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@WFUsrCod",GeneXus.Data.GXType.NVarChar,100,40) ,
				new GeneXus.Data.NTier.ParDef("@WFRstCod",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@WFRstValue",GeneXus.Data.GXType.NVarChar,50,0) ,
				new GeneXus.Data.NTier.ParDef("@WFURRolCod",GeneXus.Data.GXType.Int32,6,0)
				};
				// The statements use SQL Server syntax; WITH (NOLOCK) reads take no shared locks
				// and may see uncommitted rows. Each select filters on its full key. P008K3,
				// P008K7 and P008K9 set the second-to-last boolean to true, where the other
				// selects set it false, and P008K5 alone uses HARDLY_EVER caching. The inserts
				// fill WFUsrRstPos, WFRstUsrSub and WFURRUsrSub with empty strings.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P008K2", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV18WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K2, 1,GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K3", "SELECT [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV14WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K3, 1,GxCacheFrequency.TIME_TO_TIME ,true, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K4", "SELECT [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFRestr1] WITH (NOLOCK) WHERE [WFRstCod] = @WFRstCod and [WFRstValue] = @AV17WFRstValue ORDER BY [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K4, 1,GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K5", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV13WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K5, 1,GxCacheFrequency.HARDLY_EVER ,false, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K6", "SELECT [WFRstValue], [WFRstCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV18WFUsrCod and [WFRstCod] = @AV14WFRstCod and [WFRstValue] = @AV17WFRstValue ORDER BY [WFUsrCod], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K6, 1,GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K7", "SELECT [WFRstValue], [WFRstCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV18WFUsrCod and [WFRstCod] = @AV14WFRstCod and [WFRstValue] = @AV17WFRstValue ORDER BY [WFUsrCod], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K7, 1,GxCacheFrequency.TIME_TO_TIME ,true, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K8", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFUsers1]([WFUsrCod], [WFRstCod], [WFRstValue], [WFUsrRstPos], [WFRstUsrSub]) VALUES(@WFUsrCod, @WFRstCod, @WFRstValue, '', '')", GxErrorMask.GX_NOMASK,prmP008K8)
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K9", "SELECT [WFURRolCod], [WFRstValue], [WFRstCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK) WHERE [WFUsrCod] = @AV18WFUsrCod and [WFRstCod] = @AV14WFRstCod and [WFRstValue] = @AV17WFRstValue and [WFURRolCod] = @AV13WFRolCod ORDER BY [WFUsrCod], [WFRstCod], [WFRstValue], [WFURRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K9, 1,GxCacheFrequency.TIME_TO_TIME ,true, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P008K10", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFURR]([WFUsrCod], [WFRstCod], [WFRstValue], [WFURRolCod], [WFURRUsrSub]) VALUES(@WFUsrCod, @WFRstCod, @WFRstValue, @WFURRolCod, '')", GxErrorMask.GX_NOMASK,prmP008K10)
					};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's one-element buffers, column i into buf[i-1] in
		/// SELECT order; for P008K6, buf[0] gets WFRstValue, buf[1] WFRstCod and buf[2] WFUsrCod.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Positions 6 and 8 have no case because INSERTs return no rows; an unknown number
			// matches nothing and leaves the buffers untouched.
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						return;
					case 1 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						return;
					case 2 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// The role code arrives as an int, so the caller must register an int[] here;
					// any other array type fails the cast at runtime.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 4 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					// Same three columns in the same order as case 4, since P008K7 repeats
					// P008K6's query.
					case 5 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					// The role code comes first here, matching WFURRolCod at the head of the
					// P008K9 column list.
					case 7 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						((String[]) buf[3])[0] = rslt.getVarchar(4);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// All binding is left to the base class, with the cursor number and values passed
			// through unchanged.
			base.setParameters( cursor, stmt, parms );
		}

	}

}
