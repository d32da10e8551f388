/*
 * Removes a workflow user and releases that user's work. The helper class defines cursors that
 * lock a non-internal, not-yet-flagged row in WFUsers, delete the user's rows from several related
 * tables and set WFUsrDel. The procedure's routines use three of these cursors: one checks whether
 * the user still holds an active work item, one reassigns every such item and refreshes it, and
 * one logs and raises an error event. Cursor numbers are shared across both classes:
 * pr_default.execute(n) runs def[n], and getResults and setParameters switch on that same n to
 * fill the buffers wired in initialize.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Web.Services;
using System.Web.Script.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public partial class pwfinternaldeletewfuser : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain is set to
		/// true, so cleanup closes the connections this instance opened.
		/// </summary>
		public pwfinternaldeletewfuser( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// dsDefault is looked up by the configured GXflowDataStore name, so it must be the
			// same store that the helper's getDataStoreName reports.
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: shares the caller's context and connections. IsMain is false, so cleanup
		/// leaves those connections open for the caller.
		/// </summary>
		public pwfinternaldeletewfuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Static caches filled on first read and then shared by every instance in the process. A
		/// configuration change is therefore not seen until restart.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// When the key is missing, the store name falls back to "Default". The schema
					// and RI settings below fall back to an empty string instead.
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// With schema "wf" this yields "wf.", giving SQL such as "wf.[WFUsers]". With no schema
		/// configured, table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty;
			}
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: it stores the inputs, resets the error to 0, initializes the cursor
		/// buffers, runs, and then copies the error code to the out parameter.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                             bool aP1_force ,
                             out short aP2_WFError )
		{
			this.AV17WFUsrCod = aP0_WFUsrCod;
			this.AV10force = aP1_force;
			this.AV16WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV16WFError;
		}

		/// <summary>
		/// Same flow as execute, but the error code is the return value instead of an out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
		                         bool aP1_force )
		{
			this.AV17WFUsrCod = aP0_WFUsrCod;
			this.AV10force = aP1_force;
			this.AV16WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV16WFError;
			return AV16WFError ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, initialized from this one, and queues
		/// its run on the thread pool. The method returns without waiting for that run to finish.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
		                           bool aP1_force ,
		                           out short aP2_WFError )
		{
			pwfinternaldeletewfuser objpwfinternaldeletewfuser;
			objpwfinternaldeletewfuser = new pwfinternaldeletewfuser();
			objpwfinternaldeletewfuser.AV17WFUsrCod = aP0_WFUsrCod;
			objpwfinternaldeletewfuser.AV10force = aP1_force;
			objpwfinternaldeletewfuser.AV16WFError = 0 ;
			objpwfinternaldeletewfuser.context.SetSubmitInitialConfig(context);
			objpwfinternaldeletewfuser.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternaldeletewfuser);
			aP2_WFError=this.AV16WFError;
		}

		/// <summary>
		/// Worker-thread body: any exception is written to the event log and then rethrown, so it
		/// is not swallowed.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfinternaldeletewfuser)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Only sets AV21exists to true when a match is found and never clears it, so its value is
		/// meaningful only if it was false beforehand. Cursor 7 selects TOP 1 with NOLOCK among
		/// items with WFItemStsAct = 1 for the user.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECK IF USER HAS AN ITEM' Routine */
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Check worklist", "GXFLOW.RESOURCE_MANAGER");
			/* Using cursor P00P99 */
			pr_default.execute(7, new Object[] {AV17WFUsrCod});
			// The loop runs until the cursor reports status 101. The unconditional break below
			// means one row is enough: only its presence matters, and readNext is never called.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A249WFItemUsrCod = P00P99_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00P99_n249WFItemUsrCod[0];
				A258WFItemStsAct = P00P99_A258WFItemStsAct[0];
				A81WFItemId = P00P99_A81WFItemId[0];
				AV21exists = true;
				if (true) break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Walks every active item of the user through cursor 8, which holds UPDLOCK on the rows.
		/// Each item is rewritten with status "R" and owner "N/A", and its id is collected. Once
		/// the cursor is closed, the worklist entry for each collected id is refreshed.
		/// </summary>
		protected void S121( )
		{
			/* 'MARK USER ITEM AS RELEASED' Routine */
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Release workitems", "GXFLOW.RESOURCE_MANAGER");
			/* Using cursor P00P910 */
			pr_default.execute(8, new Object[] {AV17WFUsrCod});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A249WFItemUsrCod = P00P910_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00P910_n249WFItemUsrCod[0];
				A258WFItemStsAct = P00P910_A258WFItemStsAct[0];
				A251WFStsCod = P00P910_A251WFStsCod[0];
				A81WFItemId = P00P910_A81WFItemId[0];
				A251WFStsCod = "R";
				A249WFItemUsrCod = "N/A";
				// Clearing the null flag makes setParameters bind "N/A" for cursor 9 rather than
				// SQL NULL.
				n249WFItemUsrCod = false;
				AV19workitems.Add(A81WFItemId, 0);
				/* Using cursor P00P911 */
				pr_default.execute(9, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, A251WFStsCod, A81WFItemId});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
				pr_default.readNext(8);
			}
			pr_default.close(8);
			// The collection is 1-based. With three ids collected, AV33GXV1 runs 1, 2, 3 and calls
			// pwfupdwrklstitem once per id. This happens only after cursor 8 has been closed.
			AV33GXV1 = 1;
			while ( AV33GXV1 <= AV19workitems.Count )
			{
				AV8WFItemId = AV19workitems.GetNumeric(AV33GXV1);
				new pwfupdwrklstitem(context ).execute(  AV8WFItemId) ;
				AV33GXV1 = (int)(AV33GXV1+1);
			}
		}

		/// <summary>
		/// The error code is formatted as a trimmed integer; code 12 is logged as "error: 12". It
		/// is passed with the user code to pwffireerrorevent, and returnInSub is raised.
		/// </summary>
		protected void S131( )
		{
			/* 'ERROR' Routine */
			new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
			new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV16WFError,  AV17WFUsrCod) ;
			returnInSub = true;
		}

		public override void cleanup( )
		{
			// Connections are closed only by a standalone instance. exitApplication runs in both
			// cases.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets state and allocates one-element arrays that the provider overwrites with each
		/// fetched row. The array list passed to DataStoreProvider is indexed by cursor number.
		/// Only cursors 0, 7 and 8 return columns; the rest are updates or deletes with empty
		/// buffer lists.
		/// </summary>
		public override void initialize( )
		{
			AV24Pgmname = "";
			scmdbuf = "";
			P00P92_A80WFUsrCod = new string[] {""} ;
			P00P92_A480WFUsrDel = new short[1] ;
			P00P92_A479WFUsrInternal = new short[1] ;
			P00P92_A628WFUsrAccLev = new short[1] ;
			A80WFUsrCod = "";
			P00P99_A249WFItemUsrCod = new string[] {""} ;
			P00P99_n249WFItemUsrCod = new bool[] {false} ;
			P00P99_A258WFItemStsAct = new short[1] ;
			P00P99_A81WFItemId = new long[1] ;
			A249WFItemUsrCod = "";
			P00P910_A249WFItemUsrCod = new string[] {""} ;
			P00P910_n249WFItemUsrCod = new bool[] {false} ;
			P00P910_A258WFItemStsAct = new short[1] ;
			P00P910_A251WFStsCod = new string[] {""} ;
			P00P910_A81WFItemId = new long[1] ;
			A251WFStsCod = "";
			AV19workitems = new GxSimpleCollection<long>();
			this.pr_default = new DataStoreProvider(context, new pwfinternaldeletewfuser__default(),
				new Object[][] {
					new Object[] {
					P00P92_A80WFUsrCod, P00P92_A480WFUsrDel, P00P92_A479WFUsrInternal, P00P92_A628WFUsrAccLev
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00P99_A249WFItemUsrCod, P00P99_n249WFItemUsrCod, P00P99_A258WFItemStsAct, P00P99_A81WFItemId
					}
					, new Object[] {
					P00P910_A249WFItemUsrCod, P00P910_n249WFItemUsrCod, P00P910_A258WFItemStsAct, P00P910_A251WFStsCod, 
					P00P910_A81WFItemId
					}
					, new Object[] {
					}
				}
			);
			AV24Pgmname = "PWFInternalDeleteWFUser";
			/* GeneXus formulas. */
			AV24Pgmname = "PWFInternalDeleteWFUser";
			context.Gx_err = 0;
		}

		private short AV16WFError ;
		private short AV25GXLvl3 ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private short A628WFUsrAccLev ;
		private short A258WFItemStsAct ;
		private int AV33GXV1 ;
		private long A81WFItemId ;
		private long AV8WFItemId ;
		private string AV17WFUsrCod ;
		private string AV24Pgmname ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A249WFItemUsrCod ;
		private string A251WFStsCod ;
		private bool AV10force ;
		private bool returnInSub ;
		private bool AV21exists ;
		private bool AV12nominate ;
		private bool AV20result ;
		private bool GXt_boolean1 ;
		private bool n249WFItemUsrCod ;
		/// <summary>
		/// Ids of the work items reassigned in S121, kept so they can be refreshed after the update
		/// cursor is closed.
		/// </summary>
		private GxSimpleCollection<long> AV19workitems ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00P92_A80WFUsrCod ;
		private short[] P00P92_A480WFUsrDel ;
		private short[] P00P92_A479WFUsrInternal ;
		private short[] P00P92_A628WFUsrAccLev ;
		private string[] P00P99_A249WFItemUsrCod ;
		private bool[] P00P99_n249WFItemUsrCod ;
		private short[] P00P99_A258WFItemStsAct ;
		private long[] P00P99_A81WFItemId ;
		private string[] P00P910_A249WFItemUsrCod ;
		private bool[] P00P910_n249WFItemUsrCod ;
		private short[] P00P910_A258WFItemStsAct ;
		private string[] P00P910_A251WFStsCod ;
		private long[] P00P910_A81WFItemId ;
		private short aP2_WFError ;
	}

	/// <summary>
	/// Maps cursor numbers to SQL definitions and binds parameters and result columns. The
	/// procedure's pr_default uses it through those numbers.
	/// </summary>
	public class pwfinternaldeletewfuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor number used by the procedure. The three
			// ForEachCursor entries at 0, 7 and 8 return rows; the others only execute.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new UpdateCursor(def[9])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are static and built once. The schema prefix is therefore fixed by
			// the first instance that reaches this point.
			if ( def == null )
			{
				Object[] prmP00P92;
				 prmP00P92 = new Object[] {
				new Object[] {"@AV17WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P93;
				 prmP00P93 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P94;
				 prmP00P94 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P95;
				 prmP00P95 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P96;
				 prmP00P96 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P97;
				 prmP00P97 = new Object[] {
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P98;
				 prmP00P98 = new Object[] {
				new Object[] {"@WFUsrDel",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P99;
				 prmP00P99 = new Object[] {
				new Object[] {"@AV17WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P910;
				 prmP00P910 = new Object[] {
				new Object[] {"@AV17WFUsrCod",SqlDbType.Char,40,0}
				};
				Object[] prmP00P911;
				 prmP00P911 = new Object[] {
				new Object[] {"@WFItemUsrCod",SqlDbType.Char,40,0} ,
				new Object[] {"@WFStsCod",SqlDbType.Char,1,0} ,
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				// Cursor 0 locks the user row only if WFUsrInternal and WFUsrDel are both 0, so
				// internal or already-flagged users produce no row. Cursor 5 deletes only sessions
				// whose WFSHVal is 1. Cursor 6 sets WFUsrDel on the WFUsers row.
				def= new CursorDef[] {
						new CursorDef("P00P92", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal], [WFUsrAccLev] FROM "+GXflowDBSchemaPrefix+"[WFUsers] WITH (UPDLOCK) WHERE ([WFUsrCod] = @AV17WFUsrCod) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P92,1, 1 ,true,true )
						,new CursorDef("P00P93", "DELETE FROM "+GXflowDBSchemaPrefix+"[WFRoles1]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P93)
						,new CursorDef("P00P94", "DELETE FROM "+GXflowDBSchemaPrefix+"[WFUsers1]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P94)
						,new CursorDef("P00P95", "DELETE FROM "+GXflowDBSchemaPrefix+"[WFURR]  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P95)
						,new CursorDef("P00P96", "DELETE FROM "+GXflowDBSchemaPrefix+"[WFWorklist]  WHERE [WFWrkLstUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P96)
						,new CursorDef("P00P97", "DELETE FROM "+GXflowDBSchemaPrefix+"[WFSessions]  WHERE [WFUsrCod] = @WFUsrCod and [WFSHVal] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P97)
						,new CursorDef("P00P98", "UPDATE "+GXflowDBSchemaPrefix+"[WFUsers] SET [WFUsrDel]=@WFUsrDel  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P98)
						,new CursorDef("P00P99", "SELECT TOP 1 [WFItemUsrCod], [WFItemStsAct], [WFItemId] FROM "+GXflowDBSchemaPrefix+"[WFWrkItems] WITH (NOLOCK) WHERE [WFItemStsAct] = 1 and [WFItemUsrCod] = @AV17WFUsrCod ORDER BY [WFItemStsAct], [WFItemUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P99,1, 0 ,false,true )
						,new CursorDef("P00P910", "SELECT [WFItemUsrCod], [WFItemStsAct], [WFStsCod], [WFItemId] FROM "+GXflowDBSchemaPrefix+"[WFWrkItems] WITH (UPDLOCK) WHERE [WFItemStsAct] = 1 and [WFItemUsrCod] = @AV17WFUsrCod ORDER BY [WFItemStsAct], [WFItemUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P910,1, 0 ,true,false )
						,new CursorDef("P00P911", "UPDATE "+GXflowDBSchemaPrefix+"[WFWrkItems] SET [WFItemUsrCod]=@WFItemUsrCod, [WFStsCod]=@WFStsCod  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P911)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// The buffer slots must follow the order of the arrays registered for this
					// cursor in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((short[]) buf[1])[0] = (short)(rslt.getShort(2));
						((short[]) buf[2])[0] = (short)(rslt.getShort(3));
						((short[]) buf[3])[0] = (short)(rslt.getShort(4));
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = (short)(rslt.getShort(2));
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = (short)(rslt.getShort(2));
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((long[]) buf[4])[0] = rslt.getLong(4);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 5 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 6 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 7 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 8 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 9 :
						// For cursor 9, parms[0] is the null flag: when true, the user-code column
						// is set to NULL and parms[1] is ignored. The status and WFItemId are
						// always bound.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						stmt.SetParameter(2, (string)parms[2]);
						stmt.SetParameter(3, (long)parms[3]);
						return;
			}
		}

	}

}
