/*
 * Scans a process-instance tree for active conditional-event work items and hands each one whose
 * check returns a positive code to the state machine. execute takes a process instance id and uses
 * cursor 0 to read that instance's root id. Cursor 1 then walks every active work item under that
 * root whose task has class 'E' and event type 'CD'. For each item, pwfcallcndprc evaluates the
 * task's application and returns a code, and a positive code sends the item to pwfstatemachine
 * with action "C" as "WFENGINE". pwfcheckconditionalevents__default holds both SQL cursors and
 * copies their columns into the procedure's one-element buffers, whose order the two classes must
 * keep in step.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;using System;
using System.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	/// <summary>
	/// Runs its two queries strictly in order: the root id found by cursor 0 is the only filter
	/// value cursor 1 receives, so the second query depends on the first having run.
	/// </summary>
	public class pwfcheckconditionalevents : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that builds its own context and loads the data stores, then sets
		/// IsMain so cleanup later closes the connections this object opened.
		/// </summary>
		public pwfcheckconditionalevents( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested call that shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfcheckconditionalevents( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the fetch buffers and the
		/// DataStoreProvider that both cursors read through.
		/// </summary>
		public void execute( long aP0_WFInsPrcId )
		{
			this.AV14WFInsPrcId = aP0_WFInsPrcId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; only
		/// the instance id is stored here.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId )
		{
			this.AV14WFInsPrcId = aP0_WFInsPrcId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00CX2 */
			pr_default.execute(0, new Object[] {AV14WFInsPrcId});
			// Status 101 ends the loop when no row remains; if no instance matches, the root id is
			// never assigned and keeps its earlier value, which is 0 on a new object.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A242WFInsPrcId = P00CX2_A242WFInsPrcId[0];
				A301WFInsPrcRootId = P00CX2_A301WFInsPrcRootId[0];
				// The root id, not the given instance id, scopes the second query, so work items
				// of every instance that shares this root are checked.
				AV22WFInsPrcRootId = A301WFInsPrcRootId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Closed before cursor 1 opens; only the first row is used, and the query filters on
			// the instance key anyway.
			pr_default.close(0);
			/* Using cursor P00CX3 */
			pr_default.execute(1, new Object[] {AV22WFInsPrcRootId});
			// Visits each work item with WFItemStsAct 1 under the root whose task has class 'E'
			// and event type 'CD', one row per readNext.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A241WFTaskCod = P00CX3_A241WFTaskCod[0];
				A323WFTaskEvnType = P00CX3_A323WFTaskEvnType[0];
				A245WFTaskCls = P00CX3_A245WFTaskCls[0];
				A301WFInsPrcRootId = P00CX3_A301WFInsPrcRootId[0];
				A258WFItemStsAct = P00CX3_A258WFItemStsAct[0];
				A322WFTaskApp = P00CX3_A322WFTaskApp[0];
				// n322WFTaskApp is true when the task's application column was null; the
				// application string is passed on either way.
				n322WFTaskApp = P00CX3_n322WFTaskApp[0];
				A243WFPrcId = P00CX3_A243WFPrcId[0];
				A242WFInsPrcId = P00CX3_A242WFInsPrcId[0];
				A81WFItemId = P00CX3_A81WFItemId[0];
				A323WFTaskEvnType = P00CX3_A323WFTaskEvnType[0];
				A245WFTaskCls = P00CX3_A245WFTaskCls[0];
				A322WFTaskApp = P00CX3_A322WFTaskApp[0];
				n322WFTaskApp = P00CX3_n322WFTaskApp[0];
				A301WFInsPrcRootId = P00CX3_A301WFInsPrcRootId[0];
				// pwfcallcndprc receives the task application, process id, instance id and item
				// id, and reports its result through AV21code.
				new pwfcallcndprc(context).execute(  A322WFTaskApp,  A243WFPrcId,  A242WFInsPrcId,  A81WFItemId, out  AV21code) ;
				if ( AV21code > 0 )
				{
					// These temporaries are passed by ref or out, so they are reset before each
					// call to stop values from the previous item leaking in; their outputs are not
					// read afterwards.
					GXt_char1 = "";
					GXt_char2 = "";
					GXt_int3 = 0;
					GXt_int4 = 0;
					// The item id is passed by ref, so pwfstatemachine may change A81WFItemId; the
					// next readNext then replaces it with the next row's value.
					new pwfstatemachine(context ).execute( ref  A81WFItemId,  "C",  "WFENGINE",  "", out  GXt_char1, out  GXt_char2, ref  GXt_int3,  0, ref  GXt_int4, out  AV9WFError) ;
				}
				// Advances cursor 1, and the status it sets decides whether the loop runs again.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// cleanup is the last step of the run and comes after both cursors are closed.
			cleanup();
		}

		/// <summary>
		/// Closes open cursors, closes the context's connections only when this object created the
		/// context, and then calls ExitApp.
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
		/// Each buffer is a one-element array that getResults overwrites with the current row. The
		/// provider lists the buffers per cursor in the same order as getResults' slots, so adding
		/// a column means changing both places.
		/// </summary>
		public override void initialize( )
		{
			P00CX2_A242WFInsPrcId = new long[1] ;
			P00CX2_A301WFInsPrcRootId = new long[1] ;
			P00CX3_A241WFTaskCod = new short[1] ;
			P00CX3_A323WFTaskEvnType = new string[] {""} ;
			P00CX3_A245WFTaskCls = new string[] {""} ;
			P00CX3_A301WFInsPrcRootId = new long[1] ;
			P00CX3_A258WFItemStsAct = new short[1] ;
			P00CX3_A322WFTaskApp = new string[] {""} ;
			P00CX3_n322WFTaskApp = new bool[] {false} ;
			P00CX3_A243WFPrcId = new int[1] ;
			P00CX3_A242WFInsPrcId = new long[1] ;
			P00CX3_A81WFItemId = new long[1] ;
			A323WFTaskEvnType = "";
			A245WFTaskCls = "";
			A322WFTaskApp = "";
			GXt_char1 = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new pwfcheckconditionalevents__default(),
				new Object[][] {
					new Object[] {
					P00CX2_A242WFInsPrcId, P00CX2_A301WFInsPrcRootId
					}
					,
					new Object[] {
					P00CX3_A241WFTaskCod, P00CX3_A323WFTaskEvnType, P00CX3_A245WFTaskCls, P00CX3_A301WFInsPrcRootId, P00CX3_A258WFItemStsAct, P00CX3_A322WFTaskApp, P00CX3_n322WFTaskApp, P00CX3_A243WFPrcId, P00CX3_A242WFInsPrcId, P00CX3_A81WFItemId
					}
				}
			);
		}

		/// <summary>
		/// Static cache shared by all instances: the setting is read on first access, and that
		/// value, or "Default" if the key is absent, is kept for the life of the process.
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
		/// <summary>
		/// Turns the configured schema into a qualifier; for example, schema "wf" gives "wf." and
		/// the table reference "wf.[WFInstPrc]", while an empty schema gives no prefix.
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
		private short A241WFTaskCod ;
		private short A258WFItemStsAct ;
		/// <summary>
		/// Code returned by pwfcallcndprc; only values above zero trigger the state machine.
		/// </summary>
		private short AV21code ;
		private short AV9WFError ;
		private int A243WFPrcId ;
		private int GXt_int3 ;
		private long AV14WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long A301WFInsPrcRootId ;
		/// <summary>
		/// Root instance id found by cursor 0 and passed as cursor 1's only parameter.
		/// </summary>
		private long AV22WFInsPrcRootId ;
		private long A81WFItemId ;
		private long GXt_int4 ;
		private string A323WFTaskEvnType ;
		private string A245WFTaskCls ;
		private string A322WFTaskApp ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private bool n322WFTaskApp ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00CX2_A242WFInsPrcId ;
		private long[] P00CX2_A301WFInsPrcRootId ;
		private short[] P00CX3_A241WFTaskCod ;
		private string[] P00CX3_A323WFTaskEvnType ;
		private string[] P00CX3_A245WFTaskCls ;
		private long[] P00CX3_A301WFInsPrcRootId ;
		private short[] P00CX3_A258WFItemStsAct ;
		private string[] P00CX3_A322WFTaskApp ;
		private bool[] P00CX3_n322WFTaskApp ;
		private int[] P00CX3_A243WFPrcId ;
		private long[] P00CX3_A242WFInsPrcId ;
		private long[] P00CX3_A81WFItemId ;
	}

	/// <summary>
	/// Holds the SQL for cursor 0, which reads an instance's root id, and cursor 1, which reads
	/// active conditional-event work items under a root; both read with the NOLOCK table hint.
	/// </summary>
	public class pwfcheckconditionalevents__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once per process, so the schema prefix is fixed into the SQL text at that moment.
		/// </summary>
		private static CursorDef[] def;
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
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		
		/// <summary>
		/// Array positions match the cursor numbers 0 and 1 that ExecutePrivate passes to execute,
		/// readNext and close.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			// The null check builds the definitions only on first use; later calls reuse the
			// static array.
			if (def == null)
			{
				 Object[] lclparms0;
				 lclparms0 = new Object[] { new ParDef("@AV14WFInsPrcId",GXType.Int64,10,0)
				 };
				 Object[] lclparms1;
				 lclparms1 = new Object[] { new ParDef("@AV22WFInsPrcRootId",GXType.Int64,10,0)
				 };
				 def= new  CursorDef[] {
					 new CursorDef("P00CX2", "SELECT [WFInsPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV14WFInsPrcId ORDER BY [WFInsPrcId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this, lclparms0 ,1, GxCacheFrequency.OFF,false,true )
				,new CursorDef("P00CX3", "SELECT T1.[WFTaskCod], T2.[WFTaskEvnType], T2.[WFTaskCls], T3.[WFInsPrcRootId], T1.[WFItemStsAct], T2.[WFTaskApp], T1.[WFPrcId], T1.[WFInsPrcId], T1.[WFItemId] FROM ((" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) INNER JOIN " + GXflowDBSchemaPrefix + "[WFInstPrc] T3 WITH (NOLOCK) ON T3.[WFInsPrcId] = T1.[WFInsPrcId]) WHERE (T1.[WFItemStsAct] = 1) AND (T3.[WFInsPrcRootId] = @AV22WFInsPrcRootId) AND (T2.[WFTaskCls] = 'E') AND (T2.[WFTaskEvnType] = 'CD') ORDER BY T1.[WFItemStsAct] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this, lclparms1 ,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Copies the current row into the buffers by column position. For cursor 1, the string
		/// lengths 2 and 1 fit the 'CD' and 'E' filter values, and slot 6 records whether column 6
		/// was null.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt,
					   Object[] buf)
		{
			switch ( cursor )
			{
				case 0:
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				case 1:
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					((long[]) buf[8])[0] = rslt.getLong(8);
					((long[]) buf[9])[0] = rslt.getLong(9);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
