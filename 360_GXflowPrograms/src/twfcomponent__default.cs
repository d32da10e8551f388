/*
 * Defines the SQL for keeping rows of WFCApp, keyed by WFCAppId, on the configured GXflow data
 * store. getCursors returns twelve cursors whose positions match def and the case numbers in
 * getResults. Positions 0 to 5 and 9 to 11 read rows, while 6 to 8 insert, update and delete. For
 * each read cursor, getResults copies the columns into the single-element string arrays passed as
 * buf, in select-list order. Table names get an optional schema prefix from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class twfcomponent__default : DataStoreHelperBase , IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		/// <summary>
		/// The index is the contract with callers: it picks both the cursor type and the def entry,
		/// so inserting or reordering an entry shifts every later cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,
			new ForEachCursor(def[1]) ,
			new ForEachCursor(def[2]) ,
			new ForEachCursor(def[3]) ,
			new ForEachCursor(def[4]) ,
			new ForEachCursor(def[5]) ,
			new UpdateCursor(def[6])
			, new UpdateCursor(def[7])
			, new UpdateCursor(def[8])
			, new ForEachCursor(def[9])
			, new ForEachCursor(def[10])
			, new ForEachCursor(def[11])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built once for all instances, with the schema prefix read at that
			// time.
			if ( def == null )
			{
				 // Each prm array lists bind parameters in the order their placeholders appear in
				 // the SQL; WFCAppId is bound as a fixed-length Char of 100.
				 Object[] prmT00202;
				 prmT00202 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT00203;
				 prmT00203 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT00204;
				 prmT00204 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT00205;
				 prmT00205 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT00206;
				 prmT00206 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT00207;
				 prmT00207 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT00208;
				 prmT00208 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true} ,
				new ParDef("WFCAppName",GXType.VarChar,100,0){ChkEmpty=true} ,
				new ParDef("WFCAppDsc",GXType.VarChar,254,0){ChkEmpty=true} ,
				new ParDef("WFCAppObj",GXType.Char,255,0){ChkEmpty=true} ,
				new ParDef("WFCAppParm",GXType.Char,255,0){ChkEmpty=true}
				} ;
				 // For the update, WFCAppId comes last because its placeholder sits in the WHERE
				 // clause after the SET list.
				 Object[] prmT00209;
				 prmT00209 = new Object[] {
				new ParDef("WFCAppName",GXType.VarChar,100,0){ChkEmpty=true} ,
				new ParDef("WFCAppDsc",GXType.VarChar,254,0){ChkEmpty=true} ,
				new ParDef("WFCAppObj",GXType.Char,255,0){ChkEmpty=true} ,
				new ParDef("WFCAppParm",GXType.Char,255,0){ChkEmpty=true} ,
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT002010;
				 prmT002010 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT002011;
				 prmT002011 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 Object[] prmT002012;
				 prmT002012 = new Object[] {
				new ParDef("WFCAppId",GXType.Char,100,0){ChkEmpty=true}
				} ;
				 // T002013 scans every key in order, so its parameter list is empty.
				 Object[] prmT002013;
				 prmT002013 = new Object[] {
				} ;
				// T00202 reads one row and locks it with FOR UPDATE NOWAIT, so a row held by
				// another session makes it fail at once instead of waiting. T00203 reads the same
				// row unlocked, and T00204 fetches up to 100 rows. T00206 and T00207 sort by key
				// and keep ROWNUM <= 1 to return the next higher and next lower id: with ids A, B
				// and C, given B they return C and A. T002011 and T002012 return at most one
				// WFSubMenus or WFCAppAct row that refers to the id.
				def= new CursorDef[] {
					new CursorDef("T00202", "SELECT WFCAppId, WFCAppName, WFCAppDsc, WFCAppObj, WFCAppParm FROM " + GXflowDBSchemaPrefix + "WFCApp WHERE WFCAppId = :WFCAppId  FOR UPDATE OF WFCAppName, WFCAppDsc, WFCAppObj, WFCAppParm NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00202,1, GxCacheFrequency.ALMOST_NEVER,true,false )
					, new CursorDef("T00203", "SELECT WFCAppId, WFCAppName, WFCAppDsc, WFCAppObj, WFCAppParm FROM " + GXflowDBSchemaPrefix + "WFCApp WHERE WFCAppId = :WFCAppId ", true, GxErrorMask.GX_NOMASK, false, this,prmT00203,1, GxCacheFrequency.ALMOST_NEVER,true,false )
					, new CursorDef("T00204", "SELECT /*+ FIRST_ROWS(100) */ TM1.WFCAppId, TM1.WFCAppName, TM1.WFCAppDsc, TM1.WFCAppObj, TM1.WFCAppParm FROM " + GXflowDBSchemaPrefix + "WFCApp TM1 WHERE TM1.WFCAppId = :WFCAppId ORDER BY TM1.WFCAppId ", true, GxErrorMask.GX_NOMASK, false, this,prmT00204,100, GxCacheFrequency.ALMOST_NEVER,true,false )
					, new CursorDef("T00205", "SELECT /*+ FIRST_ROWS(1) */ WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCApp WHERE WFCAppId = :WFCAppId ", true, GxErrorMask.GX_NOMASK, false, this,prmT00205,1, GxCacheFrequency.ALMOST_NEVER,true,false )
					, new CursorDef("T00206", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCApp WHERE ( WFCAppId > :WFCAppId) ORDER BY WFCAppId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT00206,1, GxCacheFrequency.ALMOST_NEVER,true,true )
					, new CursorDef("T00207", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCApp WHERE ( WFCAppId < :WFCAppId) ORDER BY WFCAppId DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT00207,1, GxCacheFrequency.ALMOST_NEVER,true,true )
					, new CursorDef("T00208", "INSERT INTO " + GXflowDBSchemaPrefix + "WFCApp(WFCAppId, WFCAppName, WFCAppDsc, WFCAppObj, WFCAppParm) VALUES(:WFCAppId, :WFCAppName, :WFCAppDsc, :WFCAppObj, :WFCAppParm)", GxErrorMask.GX_NOMASK,prmT00208)
					, new CursorDef("T00209", "UPDATE " + GXflowDBSchemaPrefix + "WFCApp SET WFCAppName=:WFCAppName, WFCAppDsc=:WFCAppDsc, WFCAppObj=:WFCAppObj, WFCAppParm=:WFCAppParm  WHERE WFCAppId = :WFCAppId", GxErrorMask.GX_NOMASK,prmT00209)
					, new CursorDef("T002010", "DELETE FROM " + GXflowDBSchemaPrefix + "WFCApp  WHERE WFCAppId = :WFCAppId", GxErrorMask.GX_NOMASK,prmT002010)
					, new CursorDef("T002011", "SELECT * FROM (SELECT WFMenuId, WFSubMenuId FROM " + GXflowDBSchemaPrefix + "WFSubMenus WHERE WFSubMenuId = :WFCAppId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002011,1, GxCacheFrequency.ALMOST_NEVER,true,true )
					, new CursorDef("T002012", "SELECT * FROM (SELECT WFCAppId, WFActId FROM " + GXflowDBSchemaPrefix + "WFCAppAct WHERE WFCAppId = :WFCAppId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002012,1, GxCacheFrequency.OFF,true,true )
					, new CursorDef("T002013", "SELECT /*+ FIRST_ROWS(100) */ WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCApp ORDER BY WFCAppId ", true, GxErrorMask.GX_NOMASK, false, this,prmT002013,100, GxCacheFrequency.ALMOST_NEVER,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buf slots in select-list order; cases 6 to 8 are absent because the insert,
		/// update and delete cursors return no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Cases 0 to 2 share one layout: Char columns come back padded to their declared
				// width of 100 or 255, while the VarChar name and description do not.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 255);
					((string[]) buf[4])[0] = rslt.getString(5, 255);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 255);
					((string[]) buf[4])[0] = rslt.getString(5, 255);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 255);
					((string[]) buf[4])[0] = rslt.getString(5, 255);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					break;
				// Cases 9 and 10 copy the two columns of the referencing row, each as a padded
				// 100-character string.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					break;
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					break;
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					break;
			}
		}

		/// <summary>
		/// The data store name, schema and RI setting are read from configuration once and cached
		/// in static fields; missing keys fall back to "Default" or an empty string.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Example: an empty schema gives the bare "WFCApp", and schema "WF" gives "WF.WFCApp".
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
	}

}
