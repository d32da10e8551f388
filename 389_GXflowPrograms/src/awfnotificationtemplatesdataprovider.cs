/*
 * Lists notification templates for a session. It first checks the session handle, then counts the
 * templates matching the name, description and query filters. It stops with error 800 when that
 * count exceeds the configured maximum, and otherwise reads one page of rows, in the requested
 * order, into a collection. The procedure class builds the filter patterns and paging bounds and
 * passes them to its data store helper, which builds the WHERE and ORDER BY text at run time from
 * the same filter values and copies each fetched row into the buffers registered in initialize.
 * initialize must run before either cursor because it creates the provider and the buffers, and
 * the count cursor is run and closed before the page cursor opens.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwflistnotificationtemplates : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections this run opened.
		/// </summary>
		public pwflistnotificationtemplates( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwflistnotificationtemplates( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Resets the outputs, runs the listing synchronously and copies the results out; count
		/// holds the total number of matching rows, not the page size, and it is still set when
		/// error 800 stops the listing.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 SdtWFSDTFilter aP1_filter ,
							 string aP2_order ,
							 out GXBaseCollection<SdtWFSDTNotificationTemplate> aP3_templates ,
							 out long aP4_count ,
							 out short aP5_WFError )
		{
			this.AV53WFUsrSH = aP0_WFUsrSH;
			this.AV17filter = aP1_filter;
			this.AV28order = aP2_order;
			this.AV56templates = new GXBaseCollection<SdtWFSDTNotificationTemplate>( context, "WFSDTNotificationTemplate", "kbaux") ;
			this.AV8count = 0 ;
			this.AV47WFError = 0 ;
			initialize();
			executePrivate();
			aP3_templates=this.AV56templates;
			aP4_count=this.AV8count;
			aP5_WFError=this.AV47WFError;
		}

		/// <summary>
		/// Same as execute, but returns the error code instead of giving it through an out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 SdtWFSDTFilter aP1_filter ,
								 string aP2_order ,
								 out GXBaseCollection<SdtWFSDTNotificationTemplate> aP3_templates ,
								 out long aP4_count )
		{
			execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_templates, out aP4_count, out aP5_WFError);
			return AV47WFError ;
		}

		/// <summary>
		/// Prepares a fresh instance with the inputs and queues its listing on a thread-pool
		/// thread, then returns at once without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   SdtWFSDTFilter aP1_filter ,
								   string aP2_order ,
								   out GXBaseCollection<SdtWFSDTNotificationTemplate> aP3_templates ,
								   out long aP4_count ,
								   out short aP5_WFError )
		{
			pwflistnotificationtemplates objpwflistnotificationtemplates;
			objpwflistnotificationtemplates = new pwflistnotificationtemplates();
			objpwflistnotificationtemplates.AV53WFUsrSH = aP0_WFUsrSH;
			objpwflistnotificationtemplates.AV17filter = aP1_filter;
			objpwflistnotificationtemplates.AV28order = aP2_order;
			objpwflistnotificationtemplates.AV56templates = new GXBaseCollection<SdtWFSDTNotificationTemplate>( context, "WFSDTNotificationTemplate", "kbaux") ;
			objpwflistnotificationtemplates.AV8count = 0 ;
			objpwflistnotificationtemplates.AV47WFError = 0 ;
			objpwflistnotificationtemplates.context.SetSubmitInitialConfig(context);
			objpwflistnotificationtemplates.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwflistnotificationtemplates);
			aP3_templates=this.AV56templates;
			aP4_count=this.AV8count;
			aP5_WFError=this.AV47WFError;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwflistnotificationtemplates)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fills the user code and the error from the session handle; any error above zero ends
			// the run before a cursor is opened.
			new pwfcsh(context ).execute(  AV53WFUsrSH, out  AV52WFUsrCod, out  AV47WFError) ;
			if ( AV47WFError > 0 )
			{
				cleanup();
				return  ;
			}
			new pwfgetfetchsettings(context ).execute( out  AV60fetch, out  AV61maxFetch) ;
			// Wraps each filter in % so that LIKE matches it anywhere in the column; an empty
			// filter gives "%%", but its condition is left out of the SQL anyway.
			AV58name = "%" + AV17filter.gxTpr_Name + "%";
			AV59dsc = "%" + AV17filter.gxTpr_Description + "%";
			AV35query = "%" + AV17filter.gxTpr_Query + "%";
			AV38start = AV17filter.gxTpr_Start;
			// A filter limit of zero or less falls back to the configured fetch size.
			AV23limit = (long)(((AV17filter.gxTpr_Limit>0) ? AV17filter.gxTpr_Limit : AV60fetch));
			AV8count = 0;
			AV20i = 0;
			// The filter values steer conditional_P00N02, which adds a WHERE condition only for
			// each non-empty filter.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV17filter.gxTpr_Name ,
												 AV17filter.gxTpr_Description ,
												 AV17filter.gxTpr_Query ,
												 A568WFNotTplName ,
												 AV58name ,
												 A569WFNotTplDsc ,
												 AV59dsc ,
												 AV35query } ,
												 new int[]{
												 }
			});
			// Appends one more %, so the name "abc" becomes "%abc%" and then "%abc%%".
			lV58name = StringUtil.Concat( StringUtil.RTrim( AV58name), "%", "");
			lV59dsc = StringUtil.Concat( StringUtil.RTrim( AV59dsc), "%", "");
			// The query pattern is padded with % to 200 characters so that it fills its
			// fixed-length Char(200) parameter.
			lV35query = StringUtil.PadR( StringUtil.RTrim( AV35query), 200, "%");
			/* Using cursor P00N02 */
			pr_default.execute(0, new Object[] {lV58name, lV59dsc, lV35query});
			cV8count = P00N02_AV8count[0];
			pr_default.close(0);
			// Count was reset to zero above, so it ends up holding the single COUNT(*) value.
			AV8count = (long)(AV8count+cV8count);
			// The check uses the total match count, so a filter that matches more rows than the
			// maximum fails even when the requested page would be small.
			if ( AV8count > AV61maxFetch )
			{
				AV47WFError = 800;
				cleanup();
				return  ;
			}
			// Row numbers start at 1: start 0 with limit 20 gives rows 1 to 20, and start 40 with
			// limit 20 gives rows 41 to 60.
			GXPagingFrom3 = (int)((AV38start+1));
			GXPagingTo3 = (int)((AV38start+AV23limit));
			// Uses the same filters as the count plus the order key, so both cursors work on the
			// same set of rows.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 AV17filter.gxTpr_Name ,
												 AV17filter.gxTpr_Description ,
												 AV17filter.gxTpr_Query ,
												 A568WFNotTplName ,
												 AV58name ,
												 A569WFNotTplDsc ,
												 AV59dsc ,
												 AV35query ,
												 AV28order } ,
												 new int[]{
												 }
			});
			// The patterns are rebuilt from the same sources, so they hold the same values that
			// were used for the count.
			lV58name = StringUtil.Concat( StringUtil.RTrim( AV58name), "%", "");
			lV59dsc = StringUtil.Concat( StringUtil.RTrim( AV59dsc), "%", "");
			lV35query = StringUtil.PadR( StringUtil.RTrim( AV35query), 200, "%");
			/* Using cursor P00N03 */
			pr_default.execute(1, new Object[] {lV58name, lV59dsc, lV35query, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
			// Reads rows until the cursor status becomes 101; each row goes into a new template
			// object, so no two collection entries share an instance.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A569WFNotTplDsc = P00N03_A569WFNotTplDsc[0];
				A568WFNotTplName = P00N03_A568WFNotTplName[0];
				A532WFNotTplId = P00N03_A532WFNotTplId[0];
				AV54template = new SdtWFSDTNotificationTemplate(context);
				AV54template.gxTpr_Id = A532WFNotTplId;
				AV54template.gxTpr_Name = A568WFNotTplName;
				AV54template.gxTpr_Description = A569WFNotTplDsc;
				AV56templates.Add(AV54template, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a stand-alone run, and ends the procedure;
		/// every exit path of executePrivate ends here.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the provider and the buffers it fills; for each cursor, the buffer order must
		/// match the column order read in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV56templates = new GXBaseCollection<SdtWFSDTNotificationTemplate>( context, "WFSDTNotificationTemplate", "kbaux") ;
			AV52WFUsrCod = "";
			AV58name = "";
			AV59dsc = "";
			AV35query = "";
			scmdbuf = "";
			lV58name = "";
			lV59dsc = "";
			lV35query = "";
			A568WFNotTplName = "";
			A569WFNotTplDsc = "";
			P00N02_AV8count = new long[1] ;
			P00N03_A569WFNotTplDsc = new string[] {""} ;
			P00N03_A568WFNotTplName = new string[] {""} ;
			P00N03_A532WFNotTplId = new short[1] ;
			AV54template = new SdtWFSDTNotificationTemplate(context);
			pr_default = new DataStoreProvider(context, new pwflistnotificationtemplates__default(),
			   new Object[][] {
				   new Object[] {
				   P00N02_AV8count
				   }
				   , new Object[] {
				   P00N03_A569WFNotTplDsc, P00N03_A568WFNotTplName, P00N03_A532WFNotTplId
				   }
			   }
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The data store name is read from configuration once into a static field shared by all
		/// instances, and falls back to "Default" when the key is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema name with a trailing dot, so "wf" becomes "wf.", or an empty string
		/// when no schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private long AV8count ;
		private string AV35query ;
		private long cV8count ;
		private string scmdbuf ;
		private string lV35query ;
		private string A569WFNotTplDsc ;
		private string AV53WFUsrSH ;
		private string AV28order ;
		private string AV52WFUsrCod ;
		private string AV58name ;
		private string AV59dsc ;
		private short A532WFNotTplId ;
		private short AV47WFError ;
		private string AV17filter_gxTpr_Query ;
		private string AV17filter_gxTpr_Name ;
		private string AV17filter_gxTpr_Description ;
		private string lV58name ;
		private string lV59dsc ;
		private string A568WFNotTplName ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private IDataStoreProvider pr_default ;
		private long[] P00N02_AV8count ;
		private string[] P00N03_A569WFNotTplDsc ;
		private string[] P00N03_A568WFNotTplName ;
		private short[] P00N03_A532WFNotTplId ;
		private GXBaseCollection<SdtWFSDTNotificationTemplate> AV56templates ;
		private SdtWFSDTFilter AV17filter ;
		private SdtWFSDTNotificationTemplate AV54template ;
		private long AV60fetch ;
		private long AV61maxFetch ;
		private long AV38start ;
		private long AV23limit ;
		private long AV20i ;
		private long aP4_count ;
		private short aP5_WFError ;
		private GXBaseCollection<SdtWFSDTNotificationTemplate> aP3_templates ;
	}

	/// <summary>
	/// Data store helper for two cursors built at run time: cursor 0 counts the matching templates
	/// and cursor 1 returns one ordered page of them.
	/// </summary>
	public class pwflistnotificationtemplates__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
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
		/// Returns the cursors in index order; that index is the one pr_default uses in dynParam,
		/// execute and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the shared static definitions on first use; both cursors carry the placeholder
		/// text "scmdbuf", and the real SQL comes from getDynamicStatement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00N02;
				prmP00N02 = new Object[] {
				new ParDef("lV58name",GXType.VarChar,100,0) ,
				new ParDef("lV59dsc",GXType.VarChar,254,0) ,
				new ParDef("lV35query",GXType.Char,200,0)
				};
				Object[] prmP00N03;
				// Holds one entry per placeholder in the SQL from conditional_P00N03, in order,
				// which is why the paging names repeat.
				prmP00N03 = new Object[] {
				new ParDef("lV58name",GXType.VarChar,100,0) ,
				new ParDef("lV59dsc",GXType.VarChar,254,0) ,
				new ParDef("lV35query",GXType.Char,200,0) ,
				new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom3",GXType.Int32,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00N02", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00N02,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00N03", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00N03,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize: the count for cursor
		/// 0, and the description, name and id for cursor 1, by column position in the SELECT.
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
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

		/// <summary>
		/// Builds the count SQL and returns it together with a flag array, where entry i is 1 when
		/// the i-th filter was empty and its condition was left out.
		/// </summary>
		protected Object[] conditional_P00N02( IGxContext context ,
												string AV17filter_gxTpr_Name ,
												string AV17filter_gxTpr_Description ,
												string AV17filter_gxTpr_Query ,
												string A568WFNotTplName ,
												string AV58name ,
												string A569WFNotTplDsc ,
												string AV59dsc ,
												string AV35query )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf ;
			short[] GXv_int5 = new short[3];
			Object[] GXv_Object6 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM WFNotTpl";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Name))) )
			{
				AddWhere(sWhereString, "(WFNotTplName like ?)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Description))) )
			{
				AddWhere(sWhereString, "(WFNotTplDsc like ?)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Query))) )
			{
				AddWhere(sWhereString, "(WFNotTplDsc like ?)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " FOR FETCH ONLY";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Builds the page SQL with the same WHERE conditions and flags as the count, plus an ORDER
		/// BY chosen from the order key.
		/// </summary>
		protected Object[] conditional_P00N03( IGxContext context ,
												string AV17filter_gxTpr_Name ,
												string AV17filter_gxTpr_Description ,
												string AV17filter_gxTpr_Query ,
												string A568WFNotTplName ,
												string AV58name ,
												string A569WFNotTplDsc ,
												string AV59dsc ,
												string AV35query ,
												string AV28order )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			short[] GXv_int8 = new short[8];
			Object[] GXv_Object9 = new Object[2];
			string scmdbuf;
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " WFNotTplDsc, WFNotTplName, WFNotTplId";
			sFromString = " FROM WFNotTpl";
			sOrderString = "";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Name))) )
			{
				AddWhere(sWhereString, "(WFNotTplName like ?)");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Description))) )
			{
				AddWhere(sWhereString, "(WFNotTplDsc like ?)");
			}
			else
			{
				GXv_int8[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter_gxTpr_Query))) )
			{
				AddWhere(sWhereString, "(WFNotTplDsc like ?)");
			}
			else
			{
				GXv_int8[2] = 1;
			}
			// An empty order key means name ascending, and any key not listed falls back to id
			// ascending.
			if ( ( StringUtil.StrCmp(AV28order, "ID_ASC") == 0 ) )
			{
				sOrderString += " ORDER BY WFNotTplId";
			}
			else if ( ( StringUtil.StrCmp(AV28order, "ID_DESC") == 0 ) )
			{
				sOrderString += " ORDER BY WFNotTplId DESC";
			}
			else if ( ( StringUtil.StrCmp(AV28order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV28order)) )
			{
				sOrderString += " ORDER BY WFNotTplName";
			}
			else if ( ( StringUtil.StrCmp(AV28order, "NAME_DESC") == 0 ) )
			{
				sOrderString += " ORDER BY WFNotTplName DESC";
			}
			else if ( ( StringUtil.StrCmp(AV28order, "DESCRIPTION_ASC") == 0 ) )
			{
				sOrderString += " ORDER BY WFNotTplDsc";
			}
			else if ( ( StringUtil.StrCmp(AV28order, "DESCRIPTION_DESC") == 0 ) )
			{
				sOrderString += " ORDER BY WFNotTplDsc DESC";
			}
			else
			{
				sOrderString += " ORDER BY WFNotTplId";
			}
			// Numbers the rows in the chosen order inside a derived table and keeps those between
			// From and To; when To is below From, for example a fetch size of 0 with start 10
			// giving 11 and 10, it instead keeps every row from From onward.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ?" + " OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
			scmdbuf += " FOR FETCH ONLY";
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		/// <summary>
		/// Sends each cursor to its SQL builder, casting the constraint values in the order
		/// dynParam passed them; any other cursor goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00N02(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
					case 1 :
						return conditional_P00N03(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
