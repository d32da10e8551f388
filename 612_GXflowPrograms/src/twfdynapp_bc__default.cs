/*
 * Provides the SQL Server statements and row mapping for a business component over the WFDynApp
 * table, which is keyed by WFDynAppUID and WFDynAppVersion and carries WFDynAppName. getCursors
 * builds the statement list once into a static array and wraps each statement by position in a
 * for-each or update cursor. getResults then copies a fetched row's columns into caller-supplied
 * one-element arrays for the matching cursor index. Besides reading, locking, inserting, updating
 * and deleting rows, the statements check that a WFApp row exists for the UID and whether any
 * WFTaskDynAppMap row still refers to the version. Table names carry an optional schema prefix
 * taken from configuration.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
					   
				   

namespace GXflow.Programs {
	public class twfdynapp_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
	/// <summary>
	/// Cursor indices follow the positions in getCursors, and each buf slot is a one-element array
	/// whose type matches its column, in SELECT order. Indices 5 to 7 are the insert, update and
	/// delete, which return no rows and have no case; any other unmatched index copies nothing.
	/// </summary>
	public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
	{
	  switch (cursor)
	  {
			 // Reads version, name and the 40-character UID, as returned by the locking read;
			 // cases 1, 3 and 9 read the same three columns.
			 case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				return;
			 case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				return;
			 // Reads only the WFApp UID, whose presence shows that the parent application exists;
			 // case 10 does the same.
			 case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				return;
			 case 3 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				return;
			 // Reads UID then version, the reverse of the other reads, matching the key-only
			 // SELECT.
			 case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			 // Reads the six WFTaskDynAppMap columns: process id, a short task code, the dyn app
			 // UID and version, and the field UID and version.
			 case 8 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				((int[]) buf[3])[0] = rslt.getInt(4);
				((string[]) buf[4])[0] = rslt.getString(5, 40);
				((int[]) buf[5])[0] = rslt.getInt(6);
				return;
			 case 9 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				return;
			 case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				return;
		 }
	 }

		/// <summary>
		/// Configuration values are cached in static fields on first read and kept for the life of
		/// the process. A missing data store key gives "Default"; missing schema or RI keys give an
		/// empty string.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			 }
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			 }
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			 }
		}
		/// <summary>
		/// The schema plus a dot, or an empty string, placed in front of each table name in the SQL
		/// text.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get 
			{
				if (GXflowDBSchema!=String.Empty)
					return GXflowDBSchema+".";
				else
					return String.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		/// <summary>
		/// The order here fixes the cursor indices that getResults and callers rely on: 0 to 4 and
		/// 8 to 10 read, 5 to 7 write.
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
				   ,new UpdateCursor(def[5])
				   ,new UpdateCursor(def[6])
				   ,new UpdateCursor(def[7])
				   ,new ForEachCursor(def[8])
				   ,new ForEachCursor(def[9])
				   ,new ForEachCursor(def[10])
			 };
		}

		/// <summary>
		/// Built once per process and shared by all instances, so the schema prefix in effect at
		/// that moment is fixed into the SQL text.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// Each ParDef list gives its parameters in the order their placeholders appear in the
			// statement: version, name, UID for the insert, but name, UID, version for the update.
			// UIDs are 40-character NChar, versions Int32, and names NVarChar of up to 254.
			if ( def == null )
			{
				 Object[] prmBC00292;
				 prmBC00292 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC00293;
				 prmBC00293 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC00294;
				 prmBC00294 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0)
				 };
				 Object[] prmBC00295;
				 prmBC00295 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC00296;
				 prmBC00296 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC00297;
				 prmBC00297 = new Object[] {
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				 new ParDef("@WFDynAppName",GXType.NVarChar,254,0) ,
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0)
				 };
				 Object[] prmBC00298;
				 prmBC00298 = new Object[] {
				 new ParDef("@WFDynAppName",GXType.NVarChar,254,0) ,
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC00299;
				 prmBC00299 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC002910;
				 prmBC002910 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC002911;
				 prmBC002911 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				 new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				 };
				 Object[] prmBC002912;
				 prmBC002912 = new Object[] {
				 new ParDef("@WFDynAppUID",GXType.NChar,40,0)
				 };
				 // BC00292 reads with UPDLOCK, which holds an update lock on the row for the rest
				 // of the transaction; BC00293 is the same read without locks. BC00295 and
				 // BC002911 are identical ordered reads. BC002910 takes TOP 1 from
				 // WFTaskDynAppMap, so any row returned means the version is still referenced.
				 def= new CursorDef[] {
					 new CursorDef("BC00292", "SELECT [WFDynAppVersion], [WFDynAppName], [WFDynAppUID] AS WFDynAppUID FROM " + GXflowDBSchemaPrefix + "[WFDynApp] WITH (UPDLOCK) WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion ",true, GxErrorMask.GX_NOMASK, false, this, prmBC00292,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("BC00293", "SELECT [WFDynAppVersion], [WFDynAppName], [WFDynAppUID] AS WFDynAppUID FROM " + GXflowDBSchemaPrefix + "[WFDynApp] WITH (NOLOCK) WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion ",true, GxErrorMask.GX_NOMASK, false, this, prmBC00293,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("BC00294", "SELECT [WFAppUID] AS WFDynAppUID FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @WFDynAppUID ",true, GxErrorMask.GX_NOMASK, false, this, prmBC00294,1, GxCacheFrequency.HARDLY_EVER ,true,false )
				,new CursorDef("BC00295", "SELECT TM1.[WFDynAppVersion], TM1.[WFDynAppName], TM1.[WFDynAppUID] AS WFDynAppUID FROM " + GXflowDBSchemaPrefix + "[WFDynApp] TM1 WITH (NOLOCK) WHERE TM1.[WFDynAppUID] = @WFDynAppUID and TM1.[WFDynAppVersion] = @WFDynAppVersion ORDER BY TM1.[WFDynAppUID], TM1.[WFDynAppVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, prmBC00295,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("BC00296", "SELECT [WFDynAppUID] AS WFDynAppUID, [WFDynAppVersion] FROM " + GXflowDBSchemaPrefix + "[WFDynApp] WITH (NOLOCK) WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, prmBC00296,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("BC00297", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFDynApp]([WFDynAppVersion], [WFDynAppName], [WFDynAppUID]) VALUES(@WFDynAppVersion, @WFDynAppName, @WFDynAppUID)", GxErrorMask.GX_NOMASK,prmBC00297)
				,new CursorDef("BC00298", "UPDATE " + GXflowDBSchemaPrefix + "[WFDynApp] SET [WFDynAppName]=@WFDynAppName  WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion", GxErrorMask.GX_NOMASK,prmBC00298)
				,new CursorDef("BC00299", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFDynApp]  WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion", GxErrorMask.GX_NOMASK,prmBC00299)
				,new CursorDef("BC002910", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFDynAppUID] AS WFDynAppUID, [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion ",true, GxErrorMask.GX_NOMASK, false, this, prmBC002910,1, GxCacheFrequency.HARDLY_EVER ,true,true )
				,new CursorDef("BC002911", "SELECT TM1.[WFDynAppVersion], TM1.[WFDynAppName], TM1.[WFDynAppUID] AS WFDynAppUID FROM " + GXflowDBSchemaPrefix + "[WFDynApp] TM1 WITH (NOLOCK) WHERE TM1.[WFDynAppUID] = @WFDynAppUID and TM1.[WFDynAppVersion] = @WFDynAppVersion ORDER BY TM1.[WFDynAppUID], TM1.[WFDynAppVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, prmBC002911,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("BC002912", "SELECT [WFAppUID] AS WFDynAppUID FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @WFDynAppUID ",true, GxErrorMask.GX_NOMASK, false, this, prmBC002912,1, GxCacheFrequency.HARDLY_EVER ,true,false )
			 };
			}
		}
	}

}
