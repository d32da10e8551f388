/*
 * Defines the SQL statements that a WFProject business component runs against the workflow data
 * store. They cover lookups of a project by name with and without locking, and insert, update and
 * delete of a project row. Single-row checks find rows with the same project name in WFProcessDef,
 * WFProjProcess and WFProjObjects. getCursors pairs each CursorDef, by position, with a
 * ForEachCursor for a select or an UpdateCursor for a write. getResults copies each select's
 * columns into the caller's buffers under that same index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class twfproject_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Position matters: index i here must match def[i] and the case numbers in getResults.
			// Indexes 4 to 6 are the insert, update and delete, so they have no result case.
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new ForEachCursor(def[2]),
				new ForEachCursor(def[3]),
				new UpdateCursor(def[4]),
				new UpdateCursor(def[5]),
				new UpdateCursor(def[6]),
				new ForEachCursor(def[7]),
				new ForEachCursor(def[8]),
				new ForEachCursor(def[9]),
				new ForEachCursor(def[10])
			};
		}

		private void cursorDefinitions( )
		{
			// Built once into the static def shared by all instances; the schema prefix is read
			// when this runs and is fixed into the SQL text from then on.
			if ( def == null )
			{
				 Object[] prmBC003I2;
				 prmBC003I2 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I3;
				 prmBC003I3 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I4;
				 prmBC003I4 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I5;
				 prmBC003I5 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I6;
				 prmBC003I6 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0) ,
				new ParDef("@WFPrjAppNmspc",GXType.NChar,254,0) ,
				new ParDef("@WFPrjVer",GXType.NChar,20,0)
				} ;
				 // Parameters follow the order of the UPDATE text: the two SET values come before
				 // the WHERE key, unlike the insert, which starts with the name.
				 Object[] prmBC003I7;
				 prmBC003I7 = new Object[] {
				new ParDef("@WFPrjAppNmspc",GXType.NChar,254,0) ,
				new ParDef("@WFPrjVer",GXType.NChar,20,0) ,
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I8;
				 prmBC003I8 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I9;
				 prmBC003I9 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I10;
				 prmBC003I10 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I11;
				 prmBC003I11 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				 Object[] prmBC003I12;
				 prmBC003I12 = new Object[] {
				new ParDef("@WFPrjName",GXType.NVarChar,254,0)
				} ;
				// BC003I2 reads with UPDLOCK, which holds an update lock on the row until the
				// transaction ends; BC003I3 reads with NOLOCK. BC003I9 to BC003I11 use TOP 1, so
				// each returns at most one row from the related table.
				def = new CursorDef[] {
					new CursorDef("BC003I2", "SELECT [WFPrjName], [WFPrjAppNmspc], [WFPrjVer] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (UPDLOCK) WHERE [WFPrjName] = @WFPrjName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I2,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("BC003I3", "SELECT [WFPrjName], [WFPrjAppNmspc], [WFPrjVer] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I3,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("BC003I4", "SELECT TM1.[WFPrjName], TM1.[WFPrjAppNmspc], TM1.[WFPrjVer] FROM " + GXflowDBSchemaPrefix + "[WFProject] TM1 WITH (NOLOCK) WHERE TM1.[WFPrjName] = @WFPrjName ORDER BY TM1.[WFPrjName]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I4,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("BC003I5", "SELECT [WFPrjName] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I5,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("BC003I6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFProject]([WFPrjName], [WFPrjAppNmspc], [WFPrjVer]) VALUES(@WFPrjName, @WFPrjAppNmspc, @WFPrjVer)", GxErrorMask.GX_NOMASK,prmBC003I6)
					,new CursorDef("BC003I7", "UPDATE " + GXflowDBSchemaPrefix + "[WFProject] SET [WFPrjAppNmspc]=@WFPrjAppNmspc, [WFPrjVer]=@WFPrjVer  WHERE [WFPrjName] = @WFPrjName", GxErrorMask.GX_NOMASK,prmBC003I7)
					,new CursorDef("BC003I8", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFProject]  WHERE [WFPrjName] = @WFPrjName", GxErrorMask.GX_NOMASK,prmBC003I8)
					,new CursorDef("BC003I9", "SELECT TOP 1 [WFPrcDefUID] FROM " + GXflowDBSchemaPrefix + "[WFProcessDef] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I9,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC003I10", "SELECT TOP 1 [WFPrjName], [WFPrjPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProjProcess] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I10,1, GxCacheFrequency.HARDLY_EVER,true,true )
					,new CursorDef("BC003I11", "SELECT TOP 1 [WFPrjName], [WFPrjObjTyp], [WFPrjObjName] FROM " + GXflowDBSchemaPrefix + "[WFProjObjects] WITH (NOLOCK) WHERE [WFPrjName] = @WFPrjName ", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I11,1, GxCacheFrequency.HARDLY_EVER,true,true )
					,new CursorDef("BC003I12", "SELECT TM1.[WFPrjName], TM1.[WFPrjAppNmspc], TM1.[WFPrjVer] FROM " + GXflowDBSchemaPrefix + "[WFProject] TM1 WITH (NOLOCK) WHERE TM1.[WFPrjName] = @WFPrjName ORDER BY TM1.[WFPrjName]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmBC003I12,100, GxCacheFrequency.HARDLY_EVER,true,false )
				};
			 }
		}
		/// <summary>
		/// Each reader matches its column's declared type: NVarChar columns use getVarchar, and
		/// NChar columns use getString with their length, 254 for the namespace and 20 for the
		/// version.
		/// </summary>
		public void getResults( int cursor ,
				     IFieldGetter rslt ,
				     Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
					// Case 7 reads WFPrcDefUID from WFProcessDef as a 40-character fixed-length
					// string.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// Case 9 reads the object type as a single character between two varchar name
					// columns.
					case 9 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					case 10 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						return;
			}
		}

		#region Implemented Interfaces
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		 IFieldSetter stmt,
		 Object[] parms )
		{
			setParameters( cursor , stmt , parms );
		}
		#endregion Implemented Interfaces

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					// The setting is cached in a static field on first read, with Default used
					// when it is absent.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// When GXflowDBSchema is empty, table names stay unqualified; otherwise the schema and a
		/// dot are put in front of each table name in the SQL.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

 static CursorDef[] def;
	}

}
