/*
 * Builds, for a user session handle, the list of processes that user can create, grouped into
 * categories. The handle is resolved to a user code with pwfcsh, and the creatable processes come
 * from pwfinternallistcreatableprocesses. A single SQL Server query over WFCategProc, WFCategories
 * and WFProcess, restricted to those process ids and ordered by category, then feeds a loop that
 * groups rows by category id into SdtWFSDTCategory items. Processes left in no category go into a
 * GENERAL category, and the result is sorted. The __default helper class supplies the query text,
 * the cursor definition and the mapping of result columns into the procedure's row buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Search;
namespace GXflow.Programs
{
	/// <summary>
	/// Lists all creatable processes of the current user in a categorized structure
	/// </summary>
	public class pwflistcreatableprocessescategorized : GXProcedure
	{
		/// <summary>
		/// Data store name, read once from the configuration key GXflowDataStore and cached in a
		/// static field shared by all instances; it falls back to Default when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// With schema wf this yields "wf.", so tables become wf.[WFCategProc]; with no
				// schema configured, table names stay unqualified.
				if (GXflowDBSchema != string.Empty) return (GXflowDBSchema + "."); else return string.Empty;
			}
		}

		/// <summary>
		/// Runs inside the caller's context, so IsMain is false and cleanup leaves the connections
		/// open for the caller.
		/// </summary>
		public pwflistcreatableprocessescategorized( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Standalone entry point: creates and loads its own context, and IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public pwflistcreatableprocessescategorized()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public void execute( string aP0_WFUsrSH ,
							 SdtWFSDTFilter aP1_filter ,
							 string aP2_order ,
							out GXBaseCollection<SdtWFSDTCategory> aP3_categories ,
							out short aP4_WFError )
		{
			this.AV22WFUsrSH = aP0_WFUsrSH;
			this.AV23filter = aP1_filter;
			this.AV24order = aP2_order;
			this.AV8categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "GXflow_Stable") ;
			this.AV20WFError = 0 ;
			// initialize replaces the collections with fresh ones, including the categories
			// collection just created, and builds the data store provider; it must run before
			// ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP3_categories=this.AV8categories;
			aP4_WFError=this.AV20WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
								 SdtWFSDTFilter aP1_filter ,
								 string aP2_order ,
								out GXBaseCollection<SdtWFSDTCategory> aP3_categories )
		{
			// Returns the error code instead of using an out parameter; zero means success.
			execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_categories, out aP4_WFError);
			return AV20WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   SdtWFSDTFilter aP1_filter ,
								   string aP2_order ,
								  out GXBaseCollection<SdtWFSDTCategory> aP3_categories ,
								  out short aP4_WFError )
		{
			this.AV22WFUsrSH = aP0_WFUsrSH;
			this.AV23filter = aP1_filter;
			this.AV24order = aP2_order;
			this.AV8categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "GXflow_Stable") ;
			this.AV20WFError = 0 ;
			// SubmitImpl from the GXProcedure base runs the procedure here, in place of the direct
			// initialize and ExecutePrivate calls that execute makes.
			SubmitImpl();
			aP3_categories=this.AV8categories;
			aP4_WFError=this.AV20WFError;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new pwfcsh(context ).execute(  AV22WFUsrSH, out  AV21WFUsrCod, out  AV20WFError) ;
			// A nonzero error from resolving the session handle ends the procedure with an empty
			// category list.
			if ( AV20WFError > 0 )
			{
				cleanup();
				return;
			}
			new pwfinternallistcreatableprocesses(context ).execute(  AV23filter,  AV24order, out  AV16processes, out  AV20WFError) ;
			// These collections are indexed from 1, so the loop runs from 1 to Count inclusive.
			AV26GXV1 = 1;
			while ( AV26GXV1 <= AV16processes.Count )
			{
				AV14process = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV16processes.Item(AV26GXV1));
				AV18processIds.Add(AV14process.gxTpr_Id, 0);
				AV26GXV1 = (int)(AV26GXV1+1);
			}
			// Hands the process id list to the dynamic statement builder, which writes it into the
			// IN clause of the query.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A243WFPrcId ,
												 AV18processIds } ,
												 new int[]{
												 3
												 }
			});
			/* Using cursor P00LN2 */
			pr_default.execute(0);
			// Control-break loop: rows arrive ordered by category id, and each outer pass consumes
			// all rows of one category, stopping when getStatus returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				BRKLN2 = false ;
				A837WFCatId = P00LN2_A837WFCatId[0] ;
				A239WFPrcName = P00LN2_A239WFPrcName[0] ;
				A243WFPrcId = P00LN2_A243WFPrcId[0] ;
				A838WFCatDsc = P00LN2_A838WFCatDsc[0] ;
				A838WFCatDsc = P00LN2_A838WFCatDsc[0] ;
				A239WFPrcName = P00LN2_A239WFPrcName[0] ;
				AV11category = new SdtWFSDTCategory(context);
				AV11category.gxTpr_Id = A837WFCatId;
				AV11category.gxTpr_Dsc = A838WFCatDsc;
				// Keeps reading while the current row has the category id captured above; the
				// first row always matches, so each category gets at least one pass.
				while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00LN2_A837WFCatId[0], A837WFCatId) == 0 ) )
				{
					BRKLN2 = false ;
					A239WFPrcName = P00LN2_A239WFPrcName[0] ;
					A243WFPrcId = P00LN2_A243WFPrcId[0] ;
					A239WFPrcName = P00LN2_A239WFPrcName[0] ;
					// IndexOf is 1-based, so a result above 0 means the id is among the creatable
					// processes. Categorized entries carry only Id and Name.
					if ( AV18processIds.IndexOf(A243WFPrcId) > 0 )
					{
						AV14process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
						AV14process.gxTpr_Id = A243WFPrcId;
						AV14process.gxTpr_Name = A239WFPrcName;
						AV11category.gxTpr_Processes.Add(AV14process, 0);
						// Records the id so the GENERAL pass below can tell which processes
						// already have a category; a process in two categories is recorded twice.
						AV10categorizedProcesses.Add(A243WFPrcId, 0);
					}
					BRKLN2 = true ;
					pr_default.readNext(0);
				}
				AV8categories.Add(AV11category, 0);
				// BRKLN2 is true when the inner loop already advanced the cursor, so this read
				// happens only when it did not.
				if ( ! BRKLN2 )
				{
					BRKLN2 = true ;
					pr_default.readNext(0);
				}
			}
			pr_default.close(0);
			// GENERAL is built only when fewer ids were recorded than processes returned. For
			// example, with 5 processes and 3 recorded ids, GENERAL collects the processes whose
			// ids are not in the recorded list.
			if ( AV10categorizedProcesses.Count < AV16processes.Count )
			{
				AV11category = new SdtWFSDTCategory(context);
				AV11category.gxTpr_Id = "GENERAL";
				AV11category.gxTpr_Dsc = context.GetMessage( "General", "");
				AV29GXV2 = 1;
				while ( AV29GXV2 <= AV16processes.Count )
				{
					AV14process = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV16processes.Item(AV29GXV2));
					AV9categorized = false;
					AV30GXV3 = 1;
					// Linear scan of the recorded ids; break stops at the first match.
					while ( AV30GXV3 <= AV10categorizedProcesses.Count )
					{
						AV17processId = AV10categorizedProcesses.GetNumeric(AV30GXV3);
						if ( AV14process.gxTpr_Id == AV17processId )
						{
							AV9categorized = true;
							break;
						}
						AV30GXV3 = (int)(AV30GXV3+1);
					}
					if ( ! AV9categorized )
					{
						// Uncategorized processes are added as the full objects returned by the
						// listing, not rebuilt with only Id and Name.
						AV11category.gxTpr_Processes.Add(AV14process, 0);
					}
					AV29GXV2 = (int)(AV29GXV2+1);
				}
				AV8categories.Add(AV11category, 1);
			}
			// Sorts by the property name returned by the message lookup of Dsc, so the position
			// given to GENERAL above is not its final place.
			AV8categories.Sort(context.GetMessage( "Dsc", ""));
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections only when this instance created its own
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "GXflow_Stable");
			AV21WFUsrCod = "";
			AV16processes = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "GXflow_Stable");
			AV14process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
			AV18processIds = new GxSimpleCollection<int>();
			P00LN2_A837WFCatId = new string[] {""} ;
			P00LN2_A239WFPrcName = new string[] {""} ;
			P00LN2_A243WFPrcId = new int[1] ;
			P00LN2_A838WFCatDsc = new string[] {""} ;
			A837WFCatId = "";
			A239WFPrcName = "";
			A838WFCatDsc = "";
			AV11category = new SdtWFSDTCategory(context);
			AV10categorizedProcesses = new GxSimpleCollection<int>();
			// The four buffer arrays are passed in the order of the SELECT columns; getResults
			// fills element 0 of each with the current row, which ExecutePrivate then reads.
			this.pr_default = new DataStoreProvider(context, new pwflistcreatableprocessescategorized__default(),
				new Object[][] {
					new Object[] {
					P00LN2_A837WFCatId, P00LN2_A239WFPrcName, P00LN2_A243WFPrcId, P00LN2_A838WFCatDsc
					}
				}
			);
		}

		private short AV20WFError ;
		private int AV26GXV1 ;
		private int A243WFPrcId ;
		private int AV29GXV2 ;
		private int AV30GXV3 ;
		private int AV17processId ;
		private string AV24order ;
		private bool BRKLN2 ;
		private bool AV9categorized ;
		/// <summary>
		/// Static caches shared by all instances; null means the value has not yet been read from
		/// configuration.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private string AV22WFUsrSH ;
		private string AV21WFUsrCod ;
		private string A837WFCatId ;
		private string A239WFPrcName ;
		private string A838WFCatDsc ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string[] P00LN2_A837WFCatId ;
		private string[] P00LN2_A239WFPrcName ;
		private int[] P00LN2_A243WFPrcId ;
		private string[] P00LN2_A838WFCatDsc ;
		private SdtWFSDTFilter AV23filter ;
		private GXBaseCollection<SdtWFSDTCategory> aP3_categories ;
		private GXBaseCollection<SdtWFSDTCategory> AV8categories ;
		private short aP4_WFError ;
		private SdtWFSDTCategory AV11category ;
		private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> AV16processes ;
		private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV14process ;
		private GxSimpleCollection<int> AV18processIds ;
		private GxSimpleCollection<int> AV10categorizedProcesses ;
	}

	/// <summary>
	/// Describes the single cursor used by the procedure: its SQL text, its definition and how its
	/// columns are read.
	/// </summary>
	public class pwflistcreatableprocessescategorized__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return (GXflowDBSchema + "."); else return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		protected Object[] conditional_P00LN2( IGxContext context ,
													int A243WFPrcId ,
													GxSimpleCollection<int> AV18processIds )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			Object[] GXv_Object5 = new Object[2];
			// WITH (NOLOCK) reads without taking shared locks, so rows being changed by other
			// transactions can be seen.
			scmdbuf = "SELECT T1.[WFCatId], T3.[WFPrcName], T1.[WFPrcId], T2.[WFCatDsc] FROM ((" + GXflowDBSchemaPrefix + "[WFCategProc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFCategories] T2 WITH (NOLOCK) ON T2.[WFCatId] = T1.[WFCatId]) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T1.[WFPrcId])";
			// ValueList writes the ids straight into an IN list on T1.[WFPrcId]; for ids 4 and 7
			// the condition accepts only those two. The A243WFPrcId argument is not used in the
			// text.
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV18processIds, "T1.[WFPrcId] IN (", ")") + ")");
			scmdbuf = scmdbuf + sWhereString;
			// The control-break loop in ExecutePrivate depends on this order, because the rows of
			// one category must be contiguous.
			scmdbuf = scmdbuf + " ORDER BY T1.[WFCatId], T1.[WFPrcId]";
			GXv_Object5[0] = scmdbuf;
			return GXv_Object5 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
																	IGxContext context ,
																	Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// dynConstraints holds the two values passed to dynParam, in the same
						// order.
						return conditional_P00LN2(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// Definitions are built once and kept in a static field shared by all instances.
			if (def == null)
			{
				Object[] prmP00LN2;
				 // No bind parameters are needed, because the id list is written into the SQL text
				 // itself.
				 prmP00LN2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P00LN2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LN2,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
									 IFieldGetter rslt ,
									 Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 4 go into buffers 0 to 3: category id, process name, process id
					// and category description.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
																IFieldSetter setter ,
																Object [] buf )
		{
			// The cursor has no parameters, so the base handling is all that is needed.
			base.setParameters( cursor, setter, buf );
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}
}
