/*
 * Lists workflow client application components from the WFCApp table, returning one page of id,
 * name and description records, the total match count and an error code. The execute methods store
 * the inputs in fields, and ExecutePrivate reads the fetch settings and runs a COUNT cursor. If
 * the count exceeds the configured maximum, it stops with error 800 and returns no rows. Otherwise
 * it runs a paged SELECT cursor. The companion helper class builds both SQL statements at run time
 * from the filter text, the client application filter and the order name, and maps result columns
 * into the buffers that initialize allocates.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;

namespace GXflow.Programs
{
	public class pwflistcomponents : GXProcedure
	{
		/// <summary>
		/// Holds the data store name, read from configuration on first access and shared by every
		/// instance in the process; "Default" is used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Holds the schema name, cached once per process in the same way; it is an empty string
		/// when unset, so table names are then left unqualified.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;        
			}
		}       

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Gives the schema name plus a dot (schema "wf" gives "wf."), or an empty string, so it
		/// can be placed directly before a bracketed table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// Marks this instance as the top-level program, so cleanup closes its own connections; it
		/// creates its own context and loads the data stores before looking them up.
		/// </summary>
		public pwflistcomponents( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwflistcomponents( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The outputs are fresh on each call: the collection is replaced, and count and error
		/// start at zero before initialize and ExecutePrivate run. They are copied out only
		/// afterwards.
		/// </summary>
		public void execute( string aP0_WFSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ,
                           out long aP4_count ,
                           out short aP5_WFError )
		{
			this.AV23WFSH = aP0_WFSH;
			this.AV10filter = aP1_filter;
			this.AV18order = aP2_order;
			this.AV25components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable") ;
			this.AV8count = 0 ;
			this.AV22WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_components=this.AV25components;
			aP4_count=this.AV8count;
			aP5_WFError=this.AV22WFError;
		}

		/// <summary>
		/// Calls execute with the same inputs, but returns the error code instead of passing it as
		/// an out argument.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
                                SdtWFSDTFilter aP1_filter ,
                                string aP2_order ,
                                out GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ,
                                out long aP4_count )
		{
			execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_components, out aP4_count, out aP5_WFError);
			return AV22WFError ;
		}

		/// <summary>
		/// Sets up the same inputs as execute but hands the run to SubmitImpl rather than calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_WFSH ,
                                  SdtWFSDTFilter aP1_filter ,
                                  string aP2_order ,
                                  out GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ,
                                  out long aP4_count ,
                                  out short aP5_WFError )
		{
			this.AV23WFSH = aP0_WFSH;
			this.AV10filter = aP1_filter;
			this.AV18order = aP2_order;
			this.AV25components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable") ;
			this.AV8count = 0 ;
			this.AV22WFError = 0 ;
			SubmitImpl();
			aP3_components=this.AV25components;
			aP4_count=this.AV8count;
			aP5_WFError=this.AV22WFError;
		}

		/// <summary>
		/// Obtains the default page size and the ceiling on total matches from the fetch settings
		/// procedure.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			new pwfgetfetchsettings(context ).execute(  out  AV28fetch, out  AV29maxFetch ) ;
			// Wraps the query in percent signs for a contains-style LIKE match, so "abc" becomes
			// "%abc%".
			AV19query = "%" + AV10filter.gxTpr_Query + "%";
			AV27start = AV10filter.gxTpr_Start;
			// A non-positive filter limit falls back to the default fetch size, so a limit of 0
			// with fetch 50 gives pages of 50.
			AV15limit = ((AV10filter.gxTpr_Limit>0) ? AV10filter.gxTpr_Limit : AV28fetch);
			AV8count = 0 ;
			// The first array is passed to the helper's conditional_P00N62, which decides which
			// WHERE clauses to add; its order must match the parameter order of that method.
			pr_default.dynParam(0, new Object[]{ new Object[]{
													AV10filter.gxTpr_Query ,
													AV10filter.gxTpr_Clientapp ,
													A812WFCAppName ,
													AV19query ,
													A797WFCAppDsc ,
													A759WFCAppId } ,
													new int[]{
													}
			} );
			// Pads the pattern with percent signs to the 200-character parameter width. Extra
			// trailing wildcards leave the match unchanged, so "%abc%" still matches any text
			// containing "abc".
			lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
			lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
			/* Using cursor P00N62 */
			pr_default.execute(0, new Object[] {lV19query, lV19query});
			cV8count = P00N62_AV8count[0];
			pr_default.close(0);
			// The count starts at zero here, so the output is just the COUNT(*) of all matching
			// rows, not the size of the page.
			AV8count = (long)(AV8count+cV8count);
			// The whole result set is refused when it is too large, not cut short. With maxFetch
			// 1000 and 1200 matches, error 800 is returned, the collection stays empty and the
			// count stays 1200.
			if ( AV8count > AV29maxFetch )
			{
				AV22WFError = 800;
				cleanup();
				return  ;
			}
			// Start is a zero-based row offset and limit is a row count. Start 20 with limit 10
			// returns the 21st to 30th matching rows.
			GXPagingFrom3 = (int)(AV27start);
			GXPagingTo3 = (int)(AV15limit);
			// The constraint array matches the COUNT cursor's array with the order name added, so
			// the helper can choose the ORDER BY clause.
			pr_default.dynParam(1, new Object[]{ new Object[]{
													AV10filter.gxTpr_Query ,
													AV10filter.gxTpr_Clientapp ,
													A812WFCAppName ,
													AV19query ,
													A797WFCAppDsc ,
													A759WFCAppId ,
													AV18order } ,
													new int[]{
													}
			} );
			lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
			lV19query = StringUtil.PadR( StringUtil.RTrim( AV19query), 200, "%");
			/* Using cursor P00N63 */
			pr_default.execute(1, new Object[] {lV19query, lV19query, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
			// Status 101 marks the end of the cursor, so the loop copies each fetched row until
			// the page is exhausted.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A759WFCAppId = P00N63_A759WFCAppId[0];
				A797WFCAppDsc = P00N63_A797WFCAppDsc[0];
				A812WFCAppName = P00N63_A812WFCAppName[0];
				AV26component = new SdtWFSDTComponents_WFSDTComponent(context);
				// Values are trimmed because getResults reads the id as a fixed 100-character
				// string, which can carry trailing padding.
				AV26component.gxTpr_Id = StringUtil.Trim( A759WFCAppId);
				AV26component.gxTpr_Name = StringUtil.Trim( A812WFCAppName);
				AV26component.gxTpr_Description = StringUtil.Trim( A797WFCAppDsc);
				// A new component object is created for each row, so each entry added to the
				// collection is a separate instance.
				AV25components.Add(AV26component, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			cleanup();
		}

		/// <summary>
		/// Closes the cursors in every case, but closes connections only for an instance created
		/// with its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers that the DataStoreProvider fills on each fetch. Their
		/// order in the nested array must match the column order that getResults writes for each
		/// cursor.
		/// </summary>
		public override void initialize( )
		{
			AV25components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
			AV19query = "";
			lV19query = "";
			A812WFCAppName = "";
			A797WFCAppDsc = "";
			A759WFCAppId = "";
			P00N62_AV8count = new long[1] ;
			P00N63_A759WFCAppId = new string[] {""} ;
			P00N63_A797WFCAppDsc = new string[] {""} ;
			P00N63_A812WFCAppName = new string[] {""} ;
			AV26component = new SdtWFSDTComponents_WFSDTComponent(context);
			pr_default = new DataStoreProvider(context, new pwflistcomponents__default(),
				new Object[][] {
				new Object[] {
				P00N62_AV8count
				}
				, new Object[] {
				P00N63_A759WFCAppId, P00N63_A797WFCAppDsc, P00N63_A812WFCAppName
				}
			}
			);
		}

		private short AV22WFError ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private long AV8count ;
		private long AV28fetch ;
		private long AV29maxFetch ;
		private long AV27start ;
		private long AV15limit ;
		private long cV8count ;
		private string AV18order ;
		private string AV19query ;
		private string AV10filter_gxTpr_Query ;
		private string AV10filter_gxTpr_Clientapp ;
		private string lV19query ;
		private string A759WFCAppId ;
		private string AV23WFSH ;
		private string A812WFCAppName ;
		private string A797WFCAppDsc ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTFilter AV10filter ;
		private GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> AV25components ;
		private IDataStoreProvider pr_default ;
		private long[] P00N62_AV8count ;
		private string[] P00N63_A759WFCAppId ;
		private string[] P00N63_A797WFCAppDsc ;
		private string[] P00N63_A812WFCAppName ;
		private SdtWFSDTComponents_WFSDTComponent AV26component ;
		private GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> aP3_components ;
		private long aP4_count ;
		private short aP5_WFError ;
	}

	/// <summary>
	/// Supplies the two cursors, their parameter definitions, the SQL built at run time and the
	/// mapping from result columns to buffers for pwflistcomponents. Cursor 0 is the count and
	/// cursor 1 is the paged list.
	/// </summary>
	public class pwflistcomponents__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions match the cursor numbers used by dynParam, execute and getResults in the
		/// procedure.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}
		/// <summary>
		/// Repeats the procedure's cached configuration lookups so the helper can report the same
		/// data store and schema prefix.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;        
			}
		}       

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// Builds the COUNT statement and returns it with a flag array. The LIKE condition on name
		/// or description is added only when the query text is non-blank.
		/// </summary>
		protected Object[] conditional_P00N62(IGxContext context, string AV10filter_gxTpr_Query ,
                                             string AV10filter_gxTpr_Clientapp ,
                                             string A812WFCAppName ,
                                             string AV19query ,
                                             string A797WFCAppDsc ,
                                             string A759WFCAppId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int5 = new short[2] ;
			Object[] GXv_Object6 = new Object[2] ;
			scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFCApp] WITH (NOLOCK)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Query))) )
			{
				AddWhere(sWhereString, "([WFCAppName] like @lV19query or [WFCAppDsc] like @lV19query)");
			}
			else
			{
				// With no query text, the LIKE condition is left out and both flags for the two
				// declared pattern parameters are set. These flags are returned alongside the SQL.
				GXv_int5[0] = 1;
				GXv_int5[1] = 1;
			}
			// The MENUS client application filter excludes a fixed list of component ids. Any
			// other value, including blank, adds no condition on the id.
			if ( StringUtil.StrCmp(AV10filter_gxTpr_Clientapp, "MENUS") == 0 )
			{
				AddWhere(sWhereString, "([WFCAppId] <> 'DIALOG' and [WFCAppId] <> 'HISTORY' and [WFCAppId] <> 'DOCUMENT_VERSIONS' and [WFCAppId] <> 'ICONS' and [WFCAppId] <> 'INFORMATION' and [WFCAppId] <> 'NOTIFICATIONS' and [WFCAppId] <> 'WORK_WITH_DOCUMENTS' and [WFCAppId] <> 'SETTINGS_SERVER' and [WFCAppId] <> 'USER_PREFERENCES' and [WFCAppId] <> 'MY_PREFERENCES')");
			}
			// AddWhere builds the WHERE clause in sWhereString, which stays empty when neither
			// condition applies, so the count then covers the whole table.
			scmdbuf += sWhereString;
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Builds the paged SELECT with the same WHERE logic as the count, so the total and the
		/// pages are drawn from the same filtered rows, plus an ORDER BY taken from the order name.
		/// </summary>
		protected Object[] conditional_P00N63(IGxContext context, string AV10filter_gxTpr_Query ,
                                             string AV10filter_gxTpr_Clientapp ,
                                             string A812WFCAppName ,
                                             string AV19query ,
                                             string A797WFCAppDsc ,
                                             string A759WFCAppId ,
                                             string AV18order )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int7 = new short[5] ;
			Object[] GXv_Object8 = new Object[2] ;
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " [WFCAppId], [WFCAppDsc], [WFCAppName]";
			sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFCApp] WITH (NOLOCK)";
			sOrderString = "";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Query))) )
			{
				AddWhere(sWhereString, "([WFCAppName] like @lV19query or [WFCAppDsc] like @lV19query)");
			}
			else
			{
				GXv_int7[0] = 1;
				GXv_int7[1] = 1;
			}
			if ( StringUtil.StrCmp(AV10filter_gxTpr_Clientapp, "MENUS") == 0 )
			{
				AddWhere(sWhereString, "([WFCAppId] <> 'DIALOG' and [WFCAppId] <> 'HISTORY' and [WFCAppId] <> 'DOCUMENT_VERSIONS' and [WFCAppId] <> 'ICONS' and [WFCAppId] <> 'INFORMATION' and [WFCAppId] <> 'NOTIFICATIONS' and [WFCAppId] <> 'WORK_WITH_DOCUMENTS' and [WFCAppId] <> 'SETTINGS_SERVER' and [WFCAppId] <> 'USER_PREFERENCES' and [WFCAppId] <> 'MY_PREFERENCES')");
			}
			// A blank order or any unrecognised name falls back to ordering by id ascending. For
			// example, "NAME_ASC" sorts by name, while "name_asc" is not matched and sorts by id.
			if ( ( StringUtil.StrCmp(AV18order, "ID_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV18order)) )
			{
				sOrderString += " ORDER BY [WFCAppId]";
			}
			else if ( StringUtil.StrCmp(AV18order, "ID_DESC") == 0 )
			{
				sOrderString += " ORDER BY [WFCAppId] DESC";
			}
			else if ( StringUtil.StrCmp(AV18order, "NAME_ASC") == 0 )
			{
				sOrderString += " ORDER BY [WFCAppName]";
			}
			else if ( StringUtil.StrCmp(AV18order, "NAME_DESC") == 0 )
			{
				sOrderString += " ORDER BY [WFCAppName] DESC";
			}
			else if ( StringUtil.StrCmp(AV18order, "DESCRIPTION_ASC") == 0 )
			{
				sOrderString += " ORDER BY [WFCAppDsc]";
			}
			else if ( StringUtil.StrCmp(AV18order, "DESCRIPTION_DESC") == 0 )
			{
				sOrderString += " ORDER BY [WFCAppDsc] DESC";
			}
			else
			{
				sOrderString += " ORDER BY [WFCAppId]";
			}
			// SQL Server OFFSET/FETCH does the paging. When the row count is not positive, the
			// CASE expression lets up to 1e9 rows through instead of fetching none. OFFSET and
			// FETCH need the ORDER BY that every branch above supplies.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + "" + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY" + "";
			GXv_Object8[0] = scmdbuf;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		/// <summary>
		/// Routes each cursor to its builder and unpacks the constraint array in the same order the
		/// procedure packed it.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00N62(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
				case 1 :
					return conditional_P00N63(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Writes the current row into the buffers allocated by the procedure's initialize. The
		/// count is a long in column 1, and the list reads id, description and name in the SELECT
		/// column order.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		/// <summary>
		/// Built once and shared across instances. Cursor P00N62 takes the two pattern parameters,
		/// while P00N63 adds the offset and the paging count, the count appearing twice.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00N62;
				prmP00N62 = new Object[] {
				new ParDef("@lV19query",GXType.NVarChar,200,0) ,
				new ParDef("@lV19query",GXType.NVarChar,200,0)
				};
				Object[] prmP00N63;
				prmP00N63 = new Object[] {
				new ParDef("@lV19query",GXType.NVarChar,200,0) ,
				new ParDef("@lV19query",GXType.NVarChar,200,0) ,
				new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
				new CursorDef("P00N62", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N62, 1,GxCacheFrequency.ALMOST_NEVER ,true,false )
				,new CursorDef("P00N63", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N63, 100,GxCacheFrequency.ALMOST_NEVER ,false,false )
				};
			}
		}
	}

}
