/*
 * Defines the SQL for a category business component in two data-store helpers. The GAM helper
 * names the GAM store and declares no cursors. The default helper names the configured GXflow
 * store and declares seventeen statements over WFCategories, its WFCategProc links to processes,
 * and WFProcess names. These cover keyed reads with and without update locks, existence checks,
 * insert, update and delete of a category, insert and delete of a link, and joined listings of a
 * category's linked processes. A statement's position in def, in getCursors and in the getResults
 * switch is its cursor number, so all three must stay aligned.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
namespace GXflow.Programs {
	public class twfcategories_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
			   if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		/// <summary>
		/// With no definitions the array is empty, so any cursor index on this helper is out of
		/// range.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{

				def= new  GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Empty switch: no cursor here returns rows.
			switch ( cursor )
			{
		}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                IFieldSetter stmt ,
                                                                Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// The store name is fixed to GAM, unlike the default helper, which reads it from
		/// configuration.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public twfcategories_bc__gam( ) : base()
		{
		}
	}

	public class twfcategories_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Both tables in the joins BC004B13 and BC004B18 get the prefix, for example
		/// wf.[WFCategProc] and wf.[WFProcess] for schema wf.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
			   if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor n wraps def[n], whose name is BC004B followed by n+2: index 0 is BC004B2, index 7
		/// is the INSERT BC004B9, and index 16 is BC004B18. Reads use ForEachCursor. The INSERT,
		/// UPDATE and DELETE statements at 7, 8, 9, 13 and 14 use UpdateCursor and return no rows.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new ForEachCursor(def[15])
				,new ForEachCursor(def[16])
			 };
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Built once into the static def; the schema prefix is captured on that first build and
		/// shared by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each list is named after its statement and gives values in the order their
				 // placeholders appear. WFCatId is NVarChar up to 254, WFPrcId is a six-digit
				 // Int32, and WFCatUID is a fixed NChar of 40.
				 Object[] prmBC004B2;
				 prmBC004B2 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 Object[] prmBC004B3;
				 prmBC004B3 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 // The WFProcess name lookups BC004B4 and BC004B17 need only the process id.
				 Object[] prmBC004B4;
				 prmBC004B4 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 Object[] prmBC004B5;
				 prmBC004B5 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC004B6;
				 prmBC004B6 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 // BC004B7 and BC004B12 run the same ordered single-key read of a category.
				 Object[] prmBC004B7;
				 prmBC004B7 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 // BC004B8 selects only the key with FAST 1, enough to test whether the category
				 // exists.
				 Object[] prmBC004B8;
				 prmBC004B8 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC004B9;
				 prmBC004B9 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFCatDsc",GXType.NVarChar,254,0) ,
				new ParDef("@WFCatUID",GXType.NChar,40,0)
				} ;
				 // The key comes last because @WFCatId appears in the WHERE clause after the SET
				 // values.
				 Object[] prmBC004B10;
				 prmBC004B10 = new Object[] {
				new ParDef("@WFCatDsc",GXType.NVarChar,254,0) ,
				new ParDef("@WFCatUID",GXType.NChar,40,0) ,
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC004B11;
				 prmBC004B11 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC004B12;
				 prmBC004B12 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC004B13;
				 prmBC004B13 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 Object[] prmBC004B14;
				 prmBC004B14 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 Object[] prmBC004B15;
				 prmBC004B15 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 Object[] prmBC004B16;
				 prmBC004B16 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 Object[] prmBC004B17;
				 prmBC004B17 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				} ;
				 // BC004B18, bound with the category id alone, lists every linked process with its
				 // name from WFProcess, ordered by process id. BC004B13 is the same join narrowed
				 // to one WFCatId and WFPrcId pair.
				 Object[] prmBC004B18;
				 prmBC004B18 = new Object[] {
				new ParDef("@WFCatId",GXType.NVarChar,254,0)
				} ;
				// BC004B2 and BC004B5 read a link or category WITH (UPDLOCK), which holds an
				// update lock on the row until the transaction ends; BC004B3 and BC004B6 are the
				// same reads WITH (NOLOCK). The process-name reads use cache frequency
				// HARDLY_EVER, while the other reads keep caching off.
				def= new  GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC004B2", "SELECT [WFCatId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFCategProc] WITH (UPDLOCK) WHERE [WFCatId] = @WFCatId AND [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B2,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B3", "SELECT [WFCatId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFCategProc] WITH (NOLOCK) WHERE [WFCatId] = @WFCatId AND [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B3,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B4", "SELECT [WFPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B4,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B5", "SELECT [WFCatId], [WFCatDsc], [WFCatUID] FROM " + GXflowDBSchemaPrefix + "[WFCategories] WITH (UPDLOCK) WHERE [WFCatId] = @WFCatId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B5,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B6", "SELECT [WFCatId], [WFCatDsc], [WFCatUID] FROM " + GXflowDBSchemaPrefix + "[WFCategories] WITH (NOLOCK) WHERE [WFCatId] = @WFCatId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B6,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B7", "SELECT TM1.[WFCatId], TM1.[WFCatDsc], TM1.[WFCatUID] FROM " + GXflowDBSchemaPrefix + "[WFCategories] TM1 WITH (NOLOCK) WHERE TM1.[WFCatId] = @WFCatId ORDER BY TM1.[WFCatId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B7,100, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B8", "SELECT [WFCatId] FROM " + GXflowDBSchemaPrefix + "[WFCategories] WITH (NOLOCK) WHERE [WFCatId] = @WFCatId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B8,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B9", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFCategories]([WFCatId], [WFCatDsc], [WFCatUID]) VALUES(@WFCatId, @WFCatDsc, @WFCatUID)", GxErrorMask.GX_NOMASK,prmBC004B9)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B10", "UPDATE " + GXflowDBSchemaPrefix + "[WFCategories] SET [WFCatDsc]=@WFCatDsc, [WFCatUID]=@WFCatUID  WHERE [WFCatId] = @WFCatId", GxErrorMask.GX_NOMASK,prmBC004B10)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B11", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFCategories]  WHERE [WFCatId] = @WFCatId", GxErrorMask.GX_NOMASK,prmBC004B11)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B12", "SELECT TM1.[WFCatId], TM1.[WFCatDsc], TM1.[WFCatUID] FROM " + GXflowDBSchemaPrefix + "[WFCategories] TM1 WITH (NOLOCK) WHERE TM1.[WFCatId] = @WFCatId ORDER BY TM1.[WFCatId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B12,100, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B13", "SELECT T1.[WFCatId], T2.[WFPrcName], T1.[WFPrcId] FROM (" + GXflowDBSchemaPrefix + "[WFCategProc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId]) WHERE T1.[WFCatId] = @WFCatId and T1.[WFPrcId] = @WFPrcId ORDER BY T1.[WFCatId], T1.[WFPrcId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B13,11, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B14", "SELECT [WFCatId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFCategProc] WITH (NOLOCK) WHERE [WFCatId] = @WFCatId AND [WFPrcId] = @WFPrcId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B14,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B15", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFCategProc]([WFCatId], [WFPrcId]) VALUES(@WFCatId, @WFPrcId)", GxErrorMask.GX_NOMASK,prmBC004B15)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B16", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFCategProc]  WHERE [WFCatId] = @WFCatId AND [WFPrcId] = @WFPrcId", GxErrorMask.GX_NOMASK,prmBC004B16)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B17", "SELECT [WFPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B17,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC004B18", "SELECT T1.[WFCatId], T2.[WFPrcName], T1.[WFPrcId] FROM (" + GXflowDBSchemaPrefix + "[WFCategProc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId]) WHERE T1.[WFCatId] = @WFCatId ORDER BY T1.[WFCatId], T1.[WFPrcId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC004B18,11, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer by column position. WFCatUID is read
		/// with getString(3, 40) to match its NChar(40) width, while ids, descriptions and names
		/// use getVarchar. Cursors 7, 8, 9, 13 and 14 have no case because their statements return
		/// no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// Cases 0 and 1 read a link row: the category id as text and the process
						// id as an int.
						case 0 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((int[]) buf[1])[0] = rslt.getInt(2) ;
							break;
						case 1 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((int[]) buf[1])[0] = rslt.getInt(2) ;
							break;
						case 2 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							break;
						// Cases 3, 4 and 5 fill id, description and UID for the locked, unlocked
						// and ordered category reads.
						case 3 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((String[]) buf[2])[0] = rslt.getString(3, 40) ;
							break;
						case 4 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((String[]) buf[2])[0] = rslt.getString(3, 40) ;
							break;
						case 5 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((String[]) buf[2])[0] = rslt.getString(3, 40) ;
							break;
						// Existence check: only WFCatId is fetched.
						case 6 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							break;
						// BC004B12 has the same shape as case 5.
						case 10 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((String[]) buf[2])[0] = rslt.getString(3, 40) ;
							break;
						// Join row from BC004B13: buf[0] gets WFCatId, buf[1] gets WFPrcName and
						// buf[2] gets WFPrcId, because the name precedes the id in the SELECT.
						case 11 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((int[]) buf[2])[0] = rslt.getInt(3) ;
							break;
						// The link existence check (BC004B14) returns both key columns.
						case 12 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((int[]) buf[1])[0] = rslt.getInt(2) ;
							break;
						case 15 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							break;
						// Same three-column join layout as case 11, from BC004B18.
						case 16 :
							((String[]) buf[0])[0] = rslt.getVarchar(1) ;
							((String[]) buf[1])[0] = rslt.getVarchar(2) ;
							((int[]) buf[2])[0] = rslt.getInt(3) ;
							break;
			}
		}

		/// <summary>
		/// This class adds no per-cursor binding; all binding is delegated to the base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                IFieldSetter stmt ,
                                                                Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public twfcategories_bc__default( ) : base()
		{
		}
	}
}
