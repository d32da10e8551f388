/*
 * Holds the SQL that a business component for the WFTaskApp table runs through the GeneXus data
 * layer. twftaskapp_bc__gam belongs to the store named "GAM" and defines no cursors.
 * twftaskapp_bc__default builds eleven cursor definitions into a static array on the first
 * getCursors call. It wraps the reads as ForEachCursor and the insert, update and delete as
 * UpdateCursor. The data layer binds parameters through setParameters, and after a fetch it calls
 * getResults with the same cursor index, which copies each column into a one-element typed array.
 */
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GXflow.Programs {
	/// <summary>
	/// Helper for the "GAM" store. Its cursor list is empty, so no cursor index exists for it and
	/// its getResults does nothing.
	/// </summary>
	public class twftaskapp_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new Cursor[] {  };
		}

		/// <summary>
		/// The configuration values below are read only the first time they are null and are then
		/// shared by all instances through static fields.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{ 
			get
			{ 
				if (_GXflowDataStore == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default" ; } 
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{ 
			get
			{ 
				if (_GXflowDBSchema == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = "" ; } 
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{ 
			get
			{ 
				if (_GXFlowDeclareRI == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = "" ; } 
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{ 
			get
			{ 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + "." ;
				return String.Empty ;
			}
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		/// <summary>
		/// Fixed store name, unlike the default helper, which reads its name from configuration.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters (int cursor, IFieldSetter stmt, Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	public class twftaskapp_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// The position in this array is the cursor index that callers and getResults use.
			// Indexes 6 to 8 are the insert, update and delete; the other eight are reads.
			return new Cursor[] { new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]),new ForEachCursor(def[3]),new ForEachCursor(def[4]),new ForEachCursor(def[5]),new UpdateCursor(def[6]),new UpdateCursor(def[7]),new UpdateCursor(def[8]),new ForEachCursor(def[9]),new ForEachCursor(def[10])  };
		}

		/// <summary>
		/// Configured store name, or "Default" when the key is missing. getDataStoreName returns
		/// it.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{ 
			get
			{ 
				if (_GXflowDataStore == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default" ; } 
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{ 
			get
			{ 
				if (_GXflowDBSchema == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = "" ; } 
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{ 
			get
			{ 
				if (_GXFlowDeclareRI == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = "" ; } 
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema "wf" turns [WFTaskApp] into wf.[WFTaskApp]. An empty schema leaves every table
		/// name unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{ 
			get
			{ 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + "." ;
				return String.Empty ;
			}
		}

		/// <summary>
		/// Static and filled only while null, so all instances share one set of definitions. The
		/// schema prefix is therefore taken once, when the set is built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Cursor 0 reads one row by its four key columns with UPDLOCK, so SQL Server holds
				// an update lock on that row until the transaction ends.
				Object[] prmsBC003U2;
				prmsBC003U2 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// Cursor 1 is the same key read with NOLOCK, so it takes no shared locks and may
				// see uncommitted data.
				Object[] prmsBC003U3;
				prmsBC003U3 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// Cursor 2 looks for a WFTask row with the same process id and task code and
				// returns only WFPrcId.
				Object[] prmsBC003U4;
				prmsBC003U4 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				// Cursor 3 looks for a WFApp row with the given WFAppUID and returns only that
				// column.
				Object[] prmsBC003U5;
				prmsBC003U5 = new Object[] {
				new ParDef("@WFAppUID",GXType.VarChar,40,0)
				} ;
				// Cursor 4 reads the full row through alias TM1 by equality on all four key
				// columns, ordered by them, with fetch size 100 and the FAST 100 hint.
				Object[] prmsBC003U6;
				prmsBC003U6 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// Cursor 5 returns only the four key columns for the given key, with the FAST 1
				// hint.
				Object[] prmsBC003U7;
				prmsBC003U7 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// The insert parameters follow the column order of the VALUES list, so the parms
				// passed in must be platform, type, version, process id, task code and UID, in
				// that order.
				Object[] prmsBC003U8;
				prmsBC003U8 = new Object[] {
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0) ,
				new ParDef("@WFAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFAppUID",GXType.VarChar,40,0)
				} ;
				// The update binds the two SET values first and the four key values after,
				// matching the order of the placeholders in the statement text.
				Object[] prmsBC003U9;
				prmsBC003U9 = new Object[] {
				new ParDef("@WFAppVersion",GXType.Int32,6,0) ,
				new ParDef("@WFAppUID",GXType.VarChar,40,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// The delete removes the row matching all four key columns.
				Object[] prmsBC003U10;
				prmsBC003U10 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// Cursor 9 has the same statement text and parameters as cursor 4.
				Object[] prmsBC003U11;
				prmsBC003U11 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@WFTaskAppPlatform",GXType.VarChar,1,0) ,
				new ParDef("@WFTaskAppType",GXType.VarChar,1,0)
				} ;
				// Cursor 10 repeats the WFTask lookup of cursor 2.
				Object[] prmsBC003U12;
				prmsBC003U12 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFTaskCod",GXType.Int16,4,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("BC003U2", "SELECT [WFTaskAppPlatform], [WFTaskAppType], [WFAppVersion], [WFPrcId], [WFTaskCod], [WFAppUID] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAppPlatform] = @WFTaskAppPlatform AND [WFTaskAppType] = @WFTaskAppType ", true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U2,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U3", "SELECT [WFTaskAppPlatform], [WFTaskAppType], [WFAppVersion], [WFPrcId], [WFTaskCod], [WFAppUID] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAppPlatform] = @WFTaskAppPlatform AND [WFTaskAppType] = @WFTaskAppType ",true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U3,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U4", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U5", "SELECT [WFAppUID] FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U5,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U6", "SELECT TM1.[WFTaskAppPlatform], TM1.[WFTaskAppType], TM1.[WFAppVersion], TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFAppUID] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] TM1 WITH (NOLOCK) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFTaskAppPlatform] = @WFTaskAppPlatform and TM1.[WFTaskAppType] = @WFTaskAppType ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFTaskAppPlatform], TM1.[WFTaskAppType]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U6,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U7", "SELECT [WFPrcId], [WFTaskCod], [WFTaskAppPlatform], [WFTaskAppType] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAppPlatform] = @WFTaskAppPlatform AND [WFTaskAppType] = @WFTaskAppType  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U7,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U8", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFTaskApp]([WFTaskAppPlatform], [WFTaskAppType], [WFAppVersion], [WFPrcId], [WFTaskCod], [WFAppUID]) VALUES(@WFTaskAppPlatform, @WFTaskAppType, @WFAppVersion, @WFPrcId, @WFTaskCod, @WFAppUID)", GxErrorMask.GX_NOMASK,prmsBC003U8)
					,new CursorDef("BC003U9", "UPDATE " + GXflowDBSchemaPrefix + "[WFTaskApp] SET [WFAppVersion]=@WFAppVersion, [WFAppUID]=@WFAppUID  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAppPlatform] = @WFTaskAppPlatform AND [WFTaskAppType] = @WFTaskAppType", GxErrorMask.GX_NOMASK,prmsBC003U9)
					,new CursorDef("BC003U10", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFTaskApp]  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFTaskAppPlatform] = @WFTaskAppPlatform AND [WFTaskAppType] = @WFTaskAppType", GxErrorMask.GX_NOMASK,prmsBC003U10)
					,new CursorDef("BC003U11", "SELECT TM1.[WFTaskAppPlatform], TM1.[WFTaskAppType], TM1.[WFAppVersion], TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFAppUID] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] TM1 WITH (NOLOCK) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFTaskAppPlatform] = @WFTaskAppPlatform and TM1.[WFTaskAppType] = @WFTaskAppType ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFTaskAppPlatform], TM1.[WFTaskAppType]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U11,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC003U12", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ",true, GxErrorMask.GX_NOMASK, false, this,prmsBC003U12,1, GxCacheFrequency.HARDLY_EVER ,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf entry is a one-element array whose element type must match its column: buf[0]
		/// receives column 1, buf[1] column 2, and so on. Indexes 6 to 8 have no case because they
		/// are update cursors and return no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0, 1, 4 and 9 share this layout. Platform and type are read as
				// one-character strings, version and process id as int, task code as short, and
				// the UID with length 40, matching its VarChar 40 parameter.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((short[]) buf[4])[0] = rslt.getShort(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((short[]) buf[4])[0] = rslt.getShort(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					break;
				// Cursors 2 and 10 select only WFPrcId, so just buf[0] is filled.
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					break;
				// Cursor 3 fills only the 40-character WFAppUID.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((short[]) buf[4])[0] = rslt.getShort(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					break;
				// Key-only layout of cursor 5: process id as int, task code as short, then
				// platform and type as one-character strings.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 1) ;
					((string[]) buf[3])[0] = rslt.getString(4, 1) ;
					break;
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					((short[]) buf[4])[0] = rslt.getShort(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 40) ;
					break;
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					break;
			}
		}

		/// <summary>
		/// Store name from configuration, falling back to "Default".
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Parameter binding is passed unchanged to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters (int cursor, IFieldSetter stmt, Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
