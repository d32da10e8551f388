/*
 * Supplies the SQL statements, parameter lists and row readers for the WFTaskDynAppMap table and
 * the tables it refers to, on a data store chosen by configuration. getCursors builds the static
 * definition array once and wraps each entry in a read cursor (ForEachCursor) or a write cursor
 * (UpdateCursor). The position of an entry in that array is the cursor number that is later passed
 * to getResults and setParameters, so all three must keep the same order. Configuration values are
 * read lazily into static fields shared by every instance, and each table name in the SQL carries
 * the configured schema prefix.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public class twftaskdynappmap_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions. The schema prefix is
		/// joined into the SQL text when this array is built, so the prefix in use at that moment
		/// stays in every statement afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				// The config lookup runs only while the cached value is null. When the key is
				// absent, the name falls back to "Default" and that value is cached.
				if ( _GXflowDataStore == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				// An absent key caches an empty string, which makes GXflowDBSchemaPrefix empty, so
				// table names stay unqualified.
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				// Cached and defaulted to an empty string in the same way as the schema setting.
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// For example, a schema of "wf" yields "wf.", so the table becomes
				// wf.[WFTaskDynAppMap]. An empty schema yields no prefix.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Returns fresh cursor objects on each call, all built on the shared definitions. Indexes
		/// 0–7 and 11–14 are reads, and 8–10 are the insert, update and delete.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor [] {
 				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[6])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[8])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[9])
				,new GeneXus.Data.NTier.ADO.UpdateCursor(def[10])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[11])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[12])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[13])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[14])
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call. Each parameter list gives a name, SQL
			// type and length (NChar 40 for UIDs, 50 for WFAttId) in the order the statement's
			// placeholders appear.
			if ( def == null )
			{
				Object[] prmBC003X2;
				 prmBC003X2 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X3;
				 prmBC003X3 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X4;
				 prmBC003X4 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFAttId",GXType.NChar,50,0)
				};
				Object[] prmBC003X5;
				 prmBC003X5 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				};
				Object[] prmBC003X6;
				 prmBC003X6 = new Object[] {
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X7;
				 prmBC003X7 = new Object[] {
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X8;
				 prmBC003X8 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X9;
				 prmBC003X9 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				// Follows the INSERT column order, so WFAttId comes second, between WFPrcId and
				// WFTaskCod.
				Object[] prmBC003X10;
				 prmBC003X10 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFAttId",GXType.NChar,50,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				// WFAttId comes first because the SET clause precedes the WHERE key columns in the
				// UPDATE text.
				Object[] prmBC003X11;
				 prmBC003X11 = new Object[] {
				new ParDef("@WFAttId",GXType.NChar,50,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X12;
				 prmBC003X12 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X13;
				 prmBC003X13 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X14;
				 prmBC003X14 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				};
				Object[] prmBC003X15;
				 prmBC003X15 = new Object[] {
				new ParDef("@WFDynAppUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppVersion",GXType.Int32,6,0)
				};
				Object[] prmBC003X16;
				 prmBC003X16 = new Object[] {
				new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,
				new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0)
				};
				// Cursor 0 reads the row by its full six-column key with UPDLOCK, holding it for a
				// following update or delete. Cursor 1 does the same read with NOLOCK. Cursors 2–5
				// check that the referenced WFAttributes, WFTask, WFDynApp and WFDynAppFields rows
				// exist. Cursors 6 and 11 are ordered reads by the same key that fetch 100 rows at
				// a time. Cursor 7 reads only the key columns. Cursors 8–10 write, and the UPDATE
				// changes only WFAttId. Cursors 12–14 repeat the task and dynamic-app lookups.
				// Lookups on the WFDynApp tables use cache frequency OFF rather than HARDLY_EVER.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC003X2", "SELECT [WFPrcId], [WFAttId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion AND [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X2,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X3", "SELECT [WFPrcId], [WFAttId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion AND [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X3,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X4", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFAttId] = @WFAttId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X5", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X5,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X6", "SELECT [WFDynAppUID] FROM " + GXflowDBSchemaPrefix + "[WFDynApp] WITH (NOLOCK) WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X6,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X7", "SELECT [WFDynAppFldUID] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] WITH (NOLOCK) WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X7,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X8", "SELECT TM1.[WFPrcId], TM1.[WFAttId], TM1.[WFTaskCod], TM1.[WFDynAppUID], TM1.[WFDynAppVersion], TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] TM1 WITH (NOLOCK) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFDynAppUID] = @WFDynAppUID and TM1.[WFDynAppVersion] = @WFDynAppVersion and TM1.[WFDynAppFldUID] = @WFDynAppFldUID and TM1.[WFDynAppFldVersion] = @WFDynAppFldVersion ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFDynAppUID], TM1.[WFDynAppVersion], TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X8,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X9", "SELECT [WFPrcId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion AND [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X9,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X10", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap]([WFPrcId], [WFAttId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion]) VALUES(@WFPrcId, @WFAttId, @WFTaskCod, @WFDynAppUID, @WFDynAppVersion, @WFDynAppFldUID, @WFDynAppFldVersion)", GxErrorMask.GX_NOMASK,prmBC003X10)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X11", "UPDATE " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] SET [WFAttId]=@WFAttId  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion AND [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion", GxErrorMask.GX_NOMASK,prmBC003X11)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X12", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion AND [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion", GxErrorMask.GX_NOMASK,prmBC003X12)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X13", "SELECT TM1.[WFPrcId], TM1.[WFAttId], TM1.[WFTaskCod], TM1.[WFDynAppUID], TM1.[WFDynAppVersion], TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] TM1 WITH (NOLOCK) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFDynAppUID] = @WFDynAppUID and TM1.[WFDynAppVersion] = @WFDynAppVersion and TM1.[WFDynAppFldUID] = @WFDynAppFldUID and TM1.[WFDynAppFldVersion] = @WFDynAppFldVersion ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFDynAppUID], TM1.[WFDynAppVersion], TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X13,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X14", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X14,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X15", "SELECT [WFDynAppUID] FROM " + GXflowDBSchemaPrefix + "[WFDynApp] WITH (NOLOCK) WHERE [WFDynAppUID] = @WFDynAppUID AND [WFDynAppVersion] = @WFDynAppVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X15,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC003X16", "SELECT [WFDynAppFldUID] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] WITH (NOLOCK) WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003X16,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into caller-supplied one-element typed arrays. The slot in buf
		/// follows the SELECT column order, and rslt columns are numbered from 1. Strings are read
		/// at fixed widths, 50 for WFAttId and 40 for the UIDs. Cursors 8–10 return no rows and
		/// have no case, and any other unmatched number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
				GeneXus.Data.NTier.IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
				// buf[1] holds WFAttId, and the six key columns fill the other slots.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 50) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((int[]) buf[4])[0] = rslt.getInt(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					((int[]) buf[6])[0] = rslt.getInt(7) ;
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 50) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((int[]) buf[4])[0] = rslt.getInt(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					((int[]) buf[6])[0] = rslt.getInt(7) ;
					break;
				// The lookup reads only the first column. Getting a row shows that the referenced
				// WFAttributes row exists.
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					break;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					break;
				// WFDynApp is checked through its UID, which is read as a 40-character string.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					break;
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 50) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((int[]) buf[4])[0] = rslt.getInt(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					((int[]) buf[6])[0] = rslt.getInt(7) ;
					break;
				// The key-only select has no WFAttId, so every later slot shifts down by one. For
				// example, WFTaskCod is in buf[1] here, but in buf[2] for cursor 0.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 40) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((string[]) buf[4])[0] = rslt.getString(5, 40) ;
					((int[]) buf[5])[0] = rslt.getInt(6) ;
					break;
				// Same seven-column layout as cursors 0, 1 and 6, matching the ordered select.
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 50) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((int[]) buf[4])[0] = rslt.getInt(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					((int[]) buf[6])[0] = rslt.getInt(7) ;
					break;
				// Same single-column existence read as cursor 3, against WFTask.
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					break;
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					break;
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					break;
			}
		}

		public twftaskdynappmap_bc__default()
		{
		}

		/// <summary>
		/// Hands binding to the base class, which works from the ParDef list given for this cursor
		/// in cursorDefinitions.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
				GeneXus.Data.NTier.IFieldSetter stmt ,
				object[] buf )
		{
			base.setParameters( cursor , stmt , buf );
			return  ;
		}

	}

}
