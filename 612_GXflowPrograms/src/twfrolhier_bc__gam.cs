/*
 * Defines the SQL cursor tables for a business component that maintains role hierarchy rows (WFRH
 * links a parent to a child role, WFRH1 holds parent codes) and reads role descriptions from
 * WFRoles. twfrolhier_bc__gam is bound to the "GAM" store and defines no cursors.
 * twfrolhier_bc__default is bound to the configured GXflow store and defines eighteen cursors.
 * getCursors wraps each entry of the static def array by position, and getResults copies the row
 * of the cursor at that same position into caller buffers, so def order, cursor kinds and switch
 * cases must stay aligned. Table names carry an optional schema prefix read from configuration.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using Microsoft.Extensions.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
	/// <summary>
	/// Helper for the GAM store: its cursor array and def are empty, and getResults has no cases,
	/// so any cursor index passed in writes nothing.
	/// </summary>
	public class twfrolhier_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and shared by every instance in the process.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		
		private string GXflowDataStore { 
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema { 
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI { 
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix { 
			get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ; else return string.Empty; }
		}
		/// <summary>
		/// Fixed store name; unlike the default helper, it ignores the GXflowDataStore setting.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
			};
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
     {
        switch ( cursor )
        {
     }
  }

	/// <summary>
	/// Builds def only on the first call; later calls keep the empty array already built.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			def= new CursorDef[] {
			};
		}
	}

	}

	/// <summary>
	/// Helper for the GXflow store: SELECT, INSERT and DELETE statements over WFRH, WFRH1 and
	/// WFRoles, each addressed by its index in def.
	/// </summary>
	public class twfrolhier_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on first use by cursorDefinitions; the schema prefix in effect at that moment is
		/// baked into every SQL string for the process lifetime.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		
		private string GXflowDataStore { 
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema { 
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI { 
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix { 
			get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ; else return string.Empty; }
		}
		/// <summary>
		/// Returns the GXflowDataStore setting, or "Default" when the key is missing from
		/// configuration.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}
		/// <summary>
		/// Positions 8, 9, 14 and 15 hold the INSERT and DELETE statements and become UpdateCursor;
		/// all other positions are queries and become ForEachCursor. Cursor names run two ahead of
		/// their index, so def[8] is BC003M10.
		/// </summary>
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new UpdateCursor(def[14])
			,new UpdateCursor(def[15])
			,new ForEachCursor(def[16])
			,new ForEachCursor(def[17])
			};
		}

		/// <summary>
		/// Each buf[k] is a one-element array supplied by the caller, and column k+1 of the current
		/// row is written into buf[k][0]. The update cursors 8, 9, 14 and 15 return no rows, so
		/// they have no case.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
     {
        switch ( cursor )
        {
              // Cursor 0 reads the parent and child codes from WFRH under UPDLOCK, which locks the
              // row ahead of a change; cursor 1 reads the same row with NOLOCK.
              case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
              case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
              // Cursor 2 returns the child role's description from WFRoles.
              case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
              // Cursors 3 and 4 check that a parent code exists in WFRH1, the first under UPDLOCK
              // and the second with NOLOCK.
              case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
              case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
              case 5 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
              // Cursor 6 joins WFRH1 to WFRoles; the description comes first and the code second,
              // following the SELECT column order.
              case 6 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
              case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // Cursor 10 looks up the parent description again, as cursor 5 does.
             case 10 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
             // Cursor 11 repeats the join of cursor 6 with the same column order.
             case 11 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Cursor 12 reads a single WFRH link joined to the child's description: parent code,
             // child description, then child code.
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Cursor 13 is a one-row existence check on a WFRH pair, taken without a lock.
             case 13 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Cursor 16 looks up the child description again, as cursor 2 does.
             case 16 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
             // Cursor 17 lists every child of one parent, ordered by child code, in the same
             // three-column layout as cursor 12.
             case 17 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
	  }
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			// Every cursor gets its own parameter array, even where several are identical. Each
			// ParDef names a placeholder used in that cursor's SQL and types it as Int32 with
			// length 6 and no decimals.
			Object[] prmBC003M2;
			 prmBC003M2 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M3;
			 prmBC003M3 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M4;
			 prmBC003M4 = new Object[] {
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M5;
			 prmBC003M5 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M6;
			 prmBC003M6 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M7;
			 prmBC003M7 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M8;
			 prmBC003M8 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M9;
			 prmBC003M9 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			// Parameters for BC003M10, the INSERT that adds a parent code to WFRH1 (def[8]).
			Object[] prmBC003M10;
			 prmBC003M10 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			// Parameters for BC003M11, the DELETE that removes a parent code from WFRH1 (def[9]).
			Object[] prmBC003M11;
			 prmBC003M11 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M12;
			 prmBC003M12 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M13;
			 prmBC003M13 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M14;
			 prmBC003M14 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M15;
			 prmBC003M15 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			// Parameters for BC003M16, the INSERT of a parent and child pair into WFRH (def[14]).
			Object[] prmBC003M16;
			 prmBC003M16 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			// Parameters for BC003M17, the DELETE of one parent and child pair from WFRH
			// (def[15]).
			Object[] prmBC003M17;
			 prmBC003M17 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M18;
			 prmBC003M18 = new Object[] {
			new ParDef("@WFChiRolCod",GXType.Int32,6,0)
			};
			Object[] prmBC003M19;
			 prmBC003M19 = new Object[] {
			new ParDef("@WFParRolCod",GXType.Int32,6,0)
			};
			// Where a query ends in OPTION (FAST n), the number passed after its parameter array
			// carries the same n, for example 100 for BC003M8 and 11 for BC003M14. The
			// data-changing statements use the shorter constructor, which takes only the name,
			// SQL, error mask and parameters.
			def= new CursorDef[] {
				new CursorDef("BC003M2", "SELECT [WFParRolCod] AS WFParRolCod, [WFChiRolCod] AS WFChiRolCod FROM " + GXflowDBSchemaPrefix + "[WFRH] WITH (UPDLOCK) WHERE [WFParRolCod] = @WFParRolCod AND [WFChiRolCod] = @WFChiRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M2,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M3", "SELECT [WFParRolCod] AS WFParRolCod, [WFChiRolCod] AS WFChiRolCod FROM " + GXflowDBSchemaPrefix + "[WFRH] WITH (NOLOCK) WHERE [WFParRolCod] = @WFParRolCod AND [WFChiRolCod] = @WFChiRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M3,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M4", "SELECT [WFRolDsc] AS WFChiRolDsc FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFChiRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M4,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M5", "SELECT [WFParRolCod] AS WFParRolCod FROM " + GXflowDBSchemaPrefix + "[WFRH1] WITH (UPDLOCK) WHERE [WFParRolCod] = @WFParRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M5,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M6", "SELECT [WFParRolCod] AS WFParRolCod FROM " + GXflowDBSchemaPrefix + "[WFRH1] WITH (NOLOCK) WHERE [WFParRolCod] = @WFParRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M6,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M7", "SELECT [WFRolDsc] AS WFParRolDsc FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFParRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M7,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M8", "SELECT T2.[WFRolDsc] AS WFParRolDsc, TM1.[WFParRolCod] AS WFParRolCod FROM (" + GXflowDBSchemaPrefix + "[WFRH1] TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = TM1.[WFParRolCod]) WHERE TM1.[WFParRolCod] = @WFParRolCod ORDER BY TM1.[WFParRolCod]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M8,100, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M9", "SELECT [WFParRolCod] AS WFParRolCod FROM " + GXflowDBSchemaPrefix + "[WFRH1] WITH (NOLOCK) WHERE [WFParRolCod] = @WFParRolCod  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M9,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M10", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRH1]([WFParRolCod]) VALUES(@WFParRolCod)", GxErrorMask.GX_NOMASK,prmBC003M10)
				,new CursorDef("BC003M11", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRH1]  WHERE [WFParRolCod] = @WFParRolCod", GxErrorMask.GX_NOMASK,prmBC003M11)
				,new CursorDef("BC003M12", "SELECT [WFRolDsc] AS WFParRolDsc FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFParRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M12,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M13", "SELECT T2.[WFRolDsc] AS WFParRolDsc, TM1.[WFParRolCod] AS WFParRolCod FROM (" + GXflowDBSchemaPrefix + "[WFRH1] TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = TM1.[WFParRolCod]) WHERE TM1.[WFParRolCod] = @WFParRolCod ORDER BY TM1.[WFParRolCod]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M13,100, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M14", "SELECT T1.[WFParRolCod] AS WFParRolCod, T2.[WFRolDsc] AS WFChiRolDsc, T1.[WFChiRolCod] AS WFChiRolCod FROM (" + GXflowDBSchemaPrefix + "[WFRH] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFChiRolCod]) WHERE T1.[WFParRolCod] = @WFParRolCod and T1.[WFChiRolCod] = @WFChiRolCod ORDER BY T1.[WFParRolCod], T1.[WFChiRolCod]  OPTION (FAST 11)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M14,11, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M15", "SELECT [WFParRolCod] AS WFParRolCod, [WFChiRolCod] AS WFChiRolCod FROM " + GXflowDBSchemaPrefix + "[WFRH] WITH (NOLOCK) WHERE [WFParRolCod] = @WFParRolCod AND [WFChiRolCod] = @WFChiRolCod  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M15,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M16", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRH]([WFParRolCod], [WFChiRolCod]) VALUES(@WFParRolCod, @WFChiRolCod)", GxErrorMask.GX_NOMASK,prmBC003M16)
				,new CursorDef("BC003M17", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRH]  WHERE [WFParRolCod] = @WFParRolCod AND [WFChiRolCod] = @WFChiRolCod", GxErrorMask.GX_NOMASK,prmBC003M17)
				,new CursorDef("BC003M18", "SELECT [WFRolDsc] AS WFChiRolDsc FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @WFChiRolCod ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M18,1, GxCacheFrequency.HARDLY_EVER,true,false )
				,new CursorDef("BC003M19", "SELECT T1.[WFParRolCod] AS WFParRolCod, T2.[WFRolDsc] AS WFChiRolDsc, T1.[WFChiRolCod] AS WFChiRolCod FROM (" + GXflowDBSchemaPrefix + "[WFRH] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFChiRolCod]) WHERE T1.[WFParRolCod] = @WFParRolCod ORDER BY T1.[WFParRolCod], T1.[WFChiRolCod]  OPTION (FAST 11)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003M19,11, GxCacheFrequency.HARDLY_EVER,true,false )
			};
		}
	}

	}

}
