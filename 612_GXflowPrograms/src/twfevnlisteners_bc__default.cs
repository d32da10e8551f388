/*
 * Defines the SQL Server statements and row readers for event listener records (WFEvnListeners),
 * their named parameters (WFEvnLisParams) and event type lookups (WFEvnTypes). getCursors first
 * calls cursorDefinitions, which builds the static def array once, and then wraps each definition
 * by position in a ForEachCursor for queries or an UpdateCursor for writes. Callers later pass one
 * of those positions to getResults, which copies the current row's columns into one-element typed
 * buffers. Three settings are read from configuration on first use and cached in static fields.
 * The schema prefix is joined into every table name when def is built, so it is fixed from the
 * first build on.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	/// <summary>
	/// Data store helper whose cursor positions 0 to 16 tie getCursors, def and the getResults
	/// switch together. Reordering any one of them without the others makes a position read the
	/// wrong statement or the wrong columns.
	/// </summary>
	public class twfevnlisteners_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static cache shared by every instance. Null means the setting has not been read yet;
		/// after the first read it holds either the configured value or the fallback.
		/// </summary>
		static private string _GXflowDataStore ;
		private string GXflowDataStore {
			get {
				if ( _GXflowDataStore == null ) {
					// GetValueOf returns false when the GXflowDataStore key is absent, so the name
					// falls back to "Default". Because the result is cached, later configuration
					// changes are not seen by this process.
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		static private string _GXflowDBSchema ;
		private string GXflowDBSchema {
			get {
				if ( _GXflowDBSchema == null ) {
					// An absent GXflowDBSchema key gives an empty string, which
					// GXflowDBSchemaPrefix turns into no prefix at all.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		static private string _GXFlowDeclareRI;
		private string GXFlowDeclareRI {
			get {
				if( _GXFlowDeclareRI == null ) {
					// Like the other settings, an absent GXflowDeclareRI key becomes an empty
					// string rather than null, so the null check above runs GetValueOf only once.
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns the schema setting into a qualifier for table names. For example, a schema "wf"
		/// yields "wf.", so the statements read "wf.[WFEvnListeners]". An empty schema yields ""
		/// and leaves the bare bracketed table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
        {
			get
            {
				if(GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
                else
					return string.Empty;
			}
        }

		/// <summary>
		/// Reports the data store name from configuration, or "Default" when none is set.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds a fresh cursor array on each call, but all calls share the static definitions.
		/// </summary>
		public ICursor[] getCursors()
		{
			// Must run first: def is null until cursorDefinitions fills it, and the lines below
			// index into it.
			cursorDefinitions();
			// The size 17 must equal the number of entries in def. A smaller array throws on the
			// last assignments; a larger one leaves null slots.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[17];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			// Positions 7, 8, 12, 13 and 14 hold the INSERT, DELETE and UPDATE statements and so
			// get UpdateCursor. Every other position is a SELECT and gets ForEachCursor.
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new UpdateCursor(def[13]);
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new ForEachCursor(def[15]);
			cursors[16] = new ForEachCursor(def[16]);
			return cursors;
		}

		/// <summary>
		/// Shared by all instances and built only once. The table names inside it therefore keep
		/// whatever schema prefix was in effect at that first build.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			 {
				 // Each parameter list below gives name, type and size for the @ placeholders of
				 // one statement. Sizes match the readers in getResults: arg 30, app 254,
				 // parameter name 254 (NVarChar), parameter type 1, value 50.
				 Object[] prmBC002I2;
				 prmBC002I2 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0)
				 } ;
				 Object[] prmBC002I3;
				 prmBC002I3 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0)
				 } ;
				 Object[] prmBC002I4;
				 prmBC002I4 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 Object[] prmBC002I5;
				 prmBC002I5 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 // The event type lookup binds only @WFEvnType, since WFEvnTypes is filtered on
				 // that single column.
				 Object[] prmBC002I6;
				 prmBC002I6 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0)
				 } ;
				 Object[] prmBC002I7;
				 prmBC002I7 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 Object[] prmBC002I8;
				 prmBC002I8 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 // This list follows the INSERT column order, scope, arg and app first with
				 // WFEvnType last, unlike the key lists around it that begin with WFEvnType.
				 Object[] prmBC002I9;
				 prmBC002I9 = new Object[] {
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnType", GXType.Int16,2,0)
				 } ;
				 Object[] prmBC002I10;
				 prmBC002I10 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 Object[] prmBC002I11;
				 prmBC002I11 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 Object[] prmBC002I12;
				 prmBC002I12 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0)
				 } ;
				 Object[] prmBC002I13;
				 prmBC002I13 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0)
				 } ;
				 // Seven values, one for every column of a WFEvnLisParams row: the five key fields
				 // plus the parameter type and value.
				 Object[] prmBC002I14;
				 prmBC002I14 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0) ,
				 new ParDef("@WFEvnLisParmType", GXType.VarChar,1,0) ,
				 new ParDef("@WFEvnLisParmValue", GXType.VarChar,50,0)
				 } ;
				 // The two SET values come first, then the five key values, following where the
				 // placeholders appear in the UPDATE text.
				 Object[] prmBC002I15;
				 prmBC002I15 = new Object[] {
				 new ParDef("@WFEvnLisParmType", GXType.VarChar,1,0) ,
				 new ParDef("@WFEvnLisParmValue", GXType.VarChar,50,0) ,
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0)
				 } ;
				 Object[] prmBC002I16;
				 prmBC002I16 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0) ,
				 new ParDef("@WFEvnLisParmName", GXType.NVarChar,254,0)
				 } ;
				 Object[] prmBC002I17;
				 prmBC002I17 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisScope", GXType.Int16,2,0) ,
				 new ParDef("@WFEvnLisArg", GXType.VarChar,30,0) ,
				 new ParDef("@WFEvnLisApp", GXType.VarChar,254,0)
				 } ;
				 Object[] prmBC002I18;
				 prmBC002I18 = new Object[] {
				 new ParDef("@WFEvnType", GXType.Int16,2,0)
				 } ;
				 // Positions 0 to 16 hold BC002I2 to BC002I18. Rows meant to be changed are read
				 // WITH (UPDLOCK) (positions 0 and 2); lookups use WITH (NOLOCK). Parameter rows
				 // use GxCacheFrequency.OFF, listener rows HARDLY_EVER and event types
				 // ALMOST_NEVER. Every WHERE clause matches on the full key, so each query expects
				 // at most one row except position 15, which matches listener fields only and can
				 // return every parameter of one listener ordered by name.
				 def= new CursorDef[] {
					new CursorDef("BC002I2", "SELECT [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName], [WFEvnLisParmType], [WFEvnLisParmValue] FROM " + GXflowDBSchemaPrefix + "[WFEvnLisParams] WITH (UPDLOCK) WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp AND [WFEvnLisParmName] = @WFEvnLisParmName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC002I3", "SELECT [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName], [WFEvnLisParmType], [WFEvnLisParmValue] FROM " + GXflowDBSchemaPrefix + "[WFEvnLisParams] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp AND [WFEvnLisParmName] = @WFEvnLisParmName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC002I4", "SELECT [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnType] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (UPDLOCK) WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC002I5", "SELECT [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnType] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I5,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC002I6", "SELECT [WFEvnType] FROM " + GXflowDBSchemaPrefix + "[WFEvnTypes] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I6,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
					,new CursorDef("BC002I7", "SELECT TM1.[WFEvnLisScope], TM1.[WFEvnLisArg], TM1.[WFEvnLisApp], TM1.[WFEvnType] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] TM1 WITH (NOLOCK) WHERE TM1.[WFEvnType] = @WFEvnType and TM1.[WFEvnLisScope] = @WFEvnLisScope and TM1.[WFEvnLisArg] = @WFEvnLisArg and TM1.[WFEvnLisApp] = @WFEvnLisApp ORDER BY TM1.[WFEvnType], TM1.[WFEvnLisScope], TM1.[WFEvnLisArg], TM1.[WFEvnLisApp]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I7,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC002I8", "SELECT [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I8,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC002I9", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnListeners]([WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnType]) VALUES(@WFEvnLisScope, @WFEvnLisArg, @WFEvnLisApp, @WFEvnType)", GxErrorMask.GX_NOMASK,prmBC002I9)
					,new CursorDef("BC002I10", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners]  WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp", GxErrorMask.GX_NOMASK,prmBC002I10)
					,new CursorDef("BC002I11", "SELECT TM1.[WFEvnLisScope], TM1.[WFEvnLisArg], TM1.[WFEvnLisApp], TM1.[WFEvnType] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] TM1 WITH (NOLOCK) WHERE TM1.[WFEvnType] = @WFEvnType and TM1.[WFEvnLisScope] = @WFEvnLisScope and TM1.[WFEvnLisArg] = @WFEvnLisArg and TM1.[WFEvnLisApp] = @WFEvnLisApp ORDER BY TM1.[WFEvnType], TM1.[WFEvnLisScope], TM1.[WFEvnLisArg], TM1.[WFEvnLisApp]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I11,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("BC002I12", "SELECT [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName], [WFEvnLisParmType], [WFEvnLisParmValue] FROM " + GXflowDBSchemaPrefix + "[WFEvnLisParams] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType and [WFEvnLisScope] = @WFEvnLisScope and [WFEvnLisArg] = @WFEvnLisArg and [WFEvnLisApp] = @WFEvnLisApp and [WFEvnLisParmName] = @WFEvnLisParmName ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I12,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC002I13", "SELECT [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName] FROM " + GXflowDBSchemaPrefix + "[WFEvnLisParams] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp AND [WFEvnLisParmName] = @WFEvnLisParmName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I13,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC002I14", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnLisParams]([WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName], [WFEvnLisParmType], [WFEvnLisParmValue]) VALUES(@WFEvnType, @WFEvnLisScope, @WFEvnLisArg, @WFEvnLisApp, @WFEvnLisParmName, @WFEvnLisParmType, @WFEvnLisParmValue)", GxErrorMask.GX_NOMASK,prmBC002I14)
					,new CursorDef("BC002I15", "UPDATE " + GXflowDBSchemaPrefix + "[WFEvnLisParams] SET [WFEvnLisParmType]=@WFEvnLisParmType, [WFEvnLisParmValue]=@WFEvnLisParmValue  WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp AND [WFEvnLisParmName] = @WFEvnLisParmName", GxErrorMask.GX_NOMASK,prmBC002I15)
					,new CursorDef("BC002I16", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvnLisParams]  WHERE [WFEvnType] = @WFEvnType AND [WFEvnLisScope] = @WFEvnLisScope AND [WFEvnLisArg] = @WFEvnLisArg AND [WFEvnLisApp] = @WFEvnLisApp AND [WFEvnLisParmName] = @WFEvnLisParmName", GxErrorMask.GX_NOMASK,prmBC002I16)
					,new CursorDef("BC002I17", "SELECT [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName], [WFEvnLisParmType], [WFEvnLisParmValue] FROM " + GXflowDBSchemaPrefix + "[WFEvnLisParams] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType and [WFEvnLisScope] = @WFEvnLisScope and [WFEvnLisArg] = @WFEvnLisArg and [WFEvnLisApp] = @WFEvnLisApp ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I17,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC002I18", "SELECT [WFEvnType] FROM " + GXflowDBSchemaPrefix + "[WFEvnTypes] WITH (NOLOCK) WHERE [WFEvnType] = @WFEvnType ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002I18,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row of the query at the given position into buf. Column indexes are
		/// 1-based and follow the SELECT list of that position, and each buf element is a
		/// one-element array of the matching type. Write positions 7, 8, 12, 13 and 14, and any
		/// unknown position, have no case, so buf is left untouched.
		/// </summary>
		public void getResults( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf )
		{
			switch ( cursor )
			{
						// Positions 0, 1, 10 and 15 select all seven WFEvnLisParams columns in
						// table order. Column 5, the NVarChar parameter name, is read with
						// getVarchar and no length, while the fixed-size columns pass the sizes
						// declared in their ParDef lists.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((string[]) buf[5])[0] = rslt.getString(6, 1);
							((string[]) buf[6])[0] = rslt.getString(7, 50);
							return;
						case 1 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((string[]) buf[5])[0] = rslt.getString(6, 1);
							((string[]) buf[6])[0] = rslt.getString(7, 50);
							return;
						// Listener queries at positions 2, 3, 5 and 9 list scope, arg and app
						// before the type. Here buf[0] is the scope and buf[3] is the event type.
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 30);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						case 3 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 30);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						// Position 4 returns only WFEvnType from WFEvnTypes. A row read here shows
						// that the event type exists; nothing else is copied.
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
						case 5 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 30);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						// Position 6 (BC002I8) selects the type first, so unlike the other
						// listener readers buf[0] is the event type and buf[1] the scope, with
						// only four slots filled.
						case 6 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							return;
						case 9 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 30);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						case 10 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((string[]) buf[5])[0] = rslt.getString(6, 1);
							((string[]) buf[6])[0] = rslt.getString(7, 50);
							return;
						// Position 11 selects just the five key columns of a parameter row. Only
						// buf[0] to buf[4] are written; type and value are not read.
						case 11 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							return;
						// Position 15 is the per-listener parameter query. Each row fills all
						// seven slots, and the caller reads again to get the next parameter in
						// name order.
						case 15 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 30);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((string[]) buf[5])[0] = rslt.getString(6, 1);
							((string[]) buf[6])[0] = rslt.getString(7, 50);
							return;
						// Position 16 is a second WFEvnTypes lookup, read the same way as position
						// 4: one short into buf[0].
						case 16 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							return;
			}
		}

	}

}
