/*
 * Returns a filtered, ordered page of workflow applications whose full name starts with the
 * filter's name. It also returns the total match count and an error code. ExecutePrivate first
 * reads the fetch settings and counts the matching rows. If the count exceeds the maximum it sets
 * error 800 and returns no rows. Otherwise it runs a paged query whose ORDER BY is chosen at run
 * time by pwflistapplications__default.conditional_P004Q3 from the order string. Each returned row
 * is mapped into a SdtWFSDTApplication, including a short name cut from the full name.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object that is used once per call: execute resets the outputs and calls
	/// initialize, and ExecutePrivate fills AV9applications, AV10count and AV19WFError, then calls
	/// cleanup.
	/// </summary>
	public class pwflistapplications : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Cached in a static field after the first configuration lookup; a missing key falls back
		/// to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema prefix for table names, e.g. schema "wf" gives "wf.[WFApp]"; an empty schema
		/// leaves the name bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Entry-point constructor: it owns a new context, so cleanup will close its connections.
		/// </summary>
		public pwflistapplications( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context, and cleanup leaves those
		/// connections open.
		/// </summary>
		public pwflistapplications( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Outputs start empty or zero and are assigned after ExecutePrivate. An empty collection
		/// together with WFError 0 means nothing matched, while WFError 800 means the match count
		/// was over the allowed maximum.
		/// </summary>
		public void execute( String aP0_WFSH ,
							 SdtWFSDTFilter aP1_filter ,
							 String aP2_order ,
							 out GXBaseCollection<SdtWFSDTApplication> aP3_applications ,
							 out long aP4_count ,
							 out short aP5_WFError )
		{
			this.AV22WFSH = aP0_WFSH;
			this.AV11filter = aP1_filter;
			this.AV16order = aP2_order;
			this.AV9applications = new GXBaseCollection<SdtWFSDTApplication>( context, "WFSDTApplication", "GXflow_Stable") ;
			this.AV10count = 0 ;
			this.AV19WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_applications=this.AV9applications;
			aP4_count=this.AV10count;
			aP5_WFError=this.AV19WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is the return value and the list and count remain
		/// out parameters.
		/// </summary>
		public short executeUdp( String aP0_WFSH ,
									SdtWFSDTFilter aP1_filter ,
									String aP2_order ,
									out GXBaseCollection<SdtWFSDTApplication> aP3_applications ,
									out long aP4_count )
		{
			execute(aP0_WFSH, aP1_filter, aP2_order, out aP3_applications, out aP4_count, out aP5_WFError);
			return AV19WFError ;
		}

		public void executeSubmit( String aP0_WFSH ,
									  SdtWFSDTFilter aP1_filter ,
									  String aP2_order ,
									  out GXBaseCollection<SdtWFSDTApplication> aP3_applications ,
									  out long aP4_count ,
									  out short aP5_WFError )
		{
			this.AV22WFSH = aP0_WFSH;
			this.AV11filter = aP1_filter;
			this.AV16order = aP2_order;
			this.AV9applications = new GXBaseCollection<SdtWFSDTApplication>( context, "WFSDTApplication", "GXflow_Stable") ;
			this.AV10count = 0 ;
			this.AV19WFError = 0 ;
			SubmitImpl();
			aP3_applications=this.AV9applications;
			aP4_count=this.AV10count;
			aP5_WFError=this.AV19WFError;
		}

		protected override void ExecutePrivate( )
		{
			// AV27fetch is the default page size and AV28maxFetch the highest match count that is
			// still listed.
			new pwfgetfetchsettings(context ).execute( out  AV27fetch, out  AV28maxFetch) ;
			// A positive filter limit wins. Otherwise the configured fetch size is used, e.g.
			// limit 0 with fetch 50 gives a page of 50.
			AV15limit = ((AV11filter.gxTpr_Limit>0) ? AV11filter.gxTpr_Limit : AV27fetch) ;
			// Trailing blanks are trimmed and "%" is appended so LIKE performs a prefix match,
			// e.g. "Sales  " becomes "Sales%".
			AV11filter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV11filter.gxTpr_Name), "%", "") ;
			/* Using cursor P004Q2 */
			pr_default.execute(0, new Object[] {AV11filter_gxTpr_Name});
			cV10count = P004Q2_AV10count[0] ;
			pr_default.close(0);
			// AV10count was reset to 0 in execute, so after this line it equals the number of
			// matching rows. This count is returned even when the page itself is smaller.
			AV10count = (long)(AV10count+cV10count) ;
			// Example: 1200 matches with maxFetch 1000 sets error 800 and returns before the page
			// query runs, leaving the collection empty but the count at 1200.
			if ( AV10count > AV28maxFetch )
			{
				AV19WFError = (short)(800) ;
				cleanup();
				if (true) return;
			}
			AV30GXLvl21 = 0;
			GXPagingFrom3 = (int)((AV18start)) ;
			// The limit is a long cast down to int for the paging parameter.
			GXPagingTo3 = (int)((AV15limit)) ;
			// These constraints are passed to getDynamicStatement for cursor 1. Only the order
			// string changes the SQL text that it builds.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 AV16order ,
												 A318WFAppFullName ,
												 AV11filter.gxTpr_Name } ,
												 new int[]{
												 }
			});
			// The LIKE pattern is rebuilt from the current filter name right before the paged
			// query uses it.
			AV11filter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV11filter.gxTpr_Name), "%", "") ;
			/* Using cursor P004Q3 */
			pr_default.execute(1, new Object[] {AV11filter_gxTpr_Name, GXPagingFrom3, GXPagingTo3, GXPagingTo3});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A318WFAppFullName = P004Q3_A318WFAppFullName[0] ;
				A317WFAppUID = P004Q3_A317WFAppUID[0] ;
				A319WFAppFileName = P004Q3_A319WFAppFileName[0] ;
				A320WFAppIsRule = P004Q3_A320WFAppIsRule[0] ;
				A655WFAppUrl = P004Q3_A655WFAppUrl[0] ;
				A660WFAppType = P004Q3_A660WFAppType[0] ;
				AV30GXLvl21 = 1;
				AV8application = new SdtWFSDTApplication(context);
				AV8application.gxTpr_Guid = A317WFAppUID;
				// This gives the 1-based position just after the last dot. For "Sales.Orders" the
				// dot is at 6, so index 7 and Name becomes "Orders"; a name with no dot gives
				// index 1 and keeps the whole name.
				AV13index = (short)(StringUtil.StringSearchRev( A318WFAppFullName, ".", -1)+1) ;
				AV8application.gxTpr_Name = StringUtil.Substring( A318WFAppFullName, AV13index, StringUtil.Len( A318WFAppFullName));
				AV8application.gxTpr_Fullname = A318WFAppFullName;
				AV8application.gxTpr_Filename = A319WFAppFileName;
				AV8application.gxTpr_Isrule = A320WFAppIsRule;
				AV8application.gxTpr_Url = A655WFAppUrl;
				AV8application.gxTpr_Type = A660WFAppType;
				// A new SdtWFSDTApplication is created for each row, so the entries in the
				// collection are distinct objects.
				AV9applications.Add(AV8application, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// AV30GXLvl21 records whether any row was read. Both branches end in the same cleanup,
			// so an empty page simply returns the empty collection.
			if ( AV30GXLvl21 == 0 )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Buffers must be created before the provider, which holds references to them. Their order
		/// must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV9applications = new GXBaseCollection<SdtWFSDTApplication>( context, "WFSDTApplication", "GXflow_Stable");
			P004Q2_AV10count = new long[1] ;
			A318WFAppFullName = "";
			P004Q3_A318WFAppFullName = new String[] {""} ;
			P004Q3_A317WFAppUID = new String[] {""} ;
			P004Q3_A319WFAppFileName = new String[] {""} ;
			P004Q3_A320WFAppIsRule = new short[1] ;
			P004Q3_A655WFAppUrl = new String[] {""} ;
			P004Q3_A660WFAppType = new String[] {""} ;
			A317WFAppUID = "";
			A319WFAppFileName = "";
			A655WFAppUrl = "";
			A660WFAppType = "";
			AV8application = new SdtWFSDTApplication(context);
			pr_default = new DataStoreProvider(context, new pwflistapplications__default(),
				new Object[][] {
					new Object[] {
					P004Q2_AV10count
					}
					, new Object[] {
					P004Q3_A318WFAppFullName, P004Q3_A317WFAppUID, P004Q3_A319WFAppFileName, P004Q3_A320WFAppIsRule, P004Q3_A655WFAppUrl, P004Q3_A660WFAppType
					}
				}
			);
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private short AV19WFError ;
		private short AV30GXLvl21 ;
		private short A320WFAppIsRule ;
		private short AV13index ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private long AV10count ;
		private long AV27fetch ;
		private long AV28maxFetch ;
		private long AV15limit ;
		private long cV10count ;
		private long AV18start ;
		private string AV16order ;
		private string A318WFAppFullName ;
		private string A317WFAppUID ;
		private string A319WFAppFileName ;
		private string A660WFAppType ;
		private string AV22WFSH ;
		private string AV11filter_gxTpr_Name ;
		private string A655WFAppUrl ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTFilter AV11filter ;
		private GXBaseCollection<SdtWFSDTApplication> AV9applications ;
		private IDataStoreProvider pr_default ;
		private long[] P004Q2_AV10count ;
		private String[] P004Q3_A318WFAppFullName ;
		private String[] P004Q3_A317WFAppUID ;
		private String[] P004Q3_A319WFAppFileName ;
		private short[] P004Q3_A320WFAppIsRule ;
		private String[] P004Q3_A655WFAppUrl ;
		private String[] P004Q3_A660WFAppType ;
		private SdtWFSDTApplication AV8application ;
		private GXBaseCollection<SdtWFSDTApplication> aP3_applications ;
		private long aP4_count ;
		private short aP5_WFError ;
	}

	/// <summary>
	/// Defines the count statement and the dynamically built page statement for WFApp, and maps
	/// their columns into the procedure's buffers.
	/// </summary>
	public class pwflistapplications__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Only AV16order changes the result. "NAME_ASC" and "NAME_DESC" sort by full name, and any
		/// other value, including empty, sorts by WFAppUID. The fixed ORDER BY is needed because
		/// OFFSET/FETCH requires one.
		/// </summary>
		protected Object[] conditional_P004Q3( IGxContext context ,
											   String AV16order ,
											   String A318WFAppFullName ,
											   String AV11filter_gxTpr_Name )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int10 = new short[4];
			Object[] GXv_Object11 = new Object[2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " [WFAppFullName], [WFAppUID], [WFAppFileName], [WFAppIsRule], [WFAppUrl], [WFAppType]";
			// WITH (NOLOCK) reads without taking shared locks, so results can include rows from
			// uncommitted transactions.
			sFromString = " FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK)";
			sOrderString = "";
			AddWhere(sWhereString, "([WFAppFullName] like @AV11filter__Name)");
			if ( StringUtil.StrCmp(AV16order, "NAME_ASC") == 0 )
			{
				sOrderString = sOrderString + " ORDER BY [WFAppFullName]";
			}
			else if ( StringUtil.StrCmp(AV16order, "NAME_DESC") == 0 )
			{
				sOrderString = sOrderString + " ORDER BY [WFAppFullName] DESC";
			}
			else
			{
				sOrderString = sOrderString + " ORDER BY [WFAppUID]";
			}
			// A page size of 0 or less is replaced by 1e9, which in effect means no limit. For
			// example, from 20 with to 10 returns rows 21 to 30 of the sorted result.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object11[0] = scmdbuf;
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

		/// <summary>
		/// For cursor 1 this returns the SQL text and an array built by conditional_P004Q3. Any
		/// other cursor is handled by the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 1 :
							return conditional_P004Q3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static and built only once, so the schema prefix that is current at the first call stays
		/// fixed in the SQL for the rest of the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP004Q2;
				 prmP004Q2 = new Object[] {
				new ParDef("@AV11filter__Name",GXType.NChar,254,0)
				} ;
				 Object[] prmP004Q3;
				 prmP004Q3 = new Object[] {
				new ParDef("@AV11filter__Name",GXType.NChar,254,0) ,
				new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0)
				} ;
				// The cursor 1 definition does not carry its own SQL. Its statement is built at
				// run time by getDynamicStatement, and its four parameter definitions follow the
				// placeholder order of the built SQL.
				def= new CursorDef[] {
					new CursorDef("P004Q2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppFullName] like @AV11filter_gxTpr_Name ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Q2,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P004Q3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Q3,100, GxCacheFrequency.HARDLY_EVER,false,false )
				};
			}
		}

		/// <summary>
		/// Cursor 0 returns a single COUNT(*) value. For cursor 1, the fixed-length reads use sizes
		/// 254, 40, 256 and 1 for full name, UID, file name and type, while the URL is read as
		/// varchar.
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
							((String[]) buf[0])[0] = rslt.getString(1, 254);
							((String[]) buf[1])[0] = rslt.getString(2, 40);
							((String[]) buf[2])[0] = rslt.getString(3, 256);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((String[]) buf[4])[0] = rslt.getVarchar(5);
							((String[]) buf[5])[0] = rslt.getString(6, 1);
							return;
			}
		}

		/// <summary>
		/// No cursor-specific binding is added; parameter values are bound by the base
		/// implementation.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
	}

}
