/*
 * Runs a workflow procedure for one user, given the user code and a rebuild flag, that works on
 * worklist items. Callers set the two inputs, initialize builds the result buffers for both data
 * stores, and executePrivate drives the cursors. S111 turns the item, user and role values held in
 * instance fields into a worklist entry through pwfcreateworklistitem. A companion helper serves
 * the GAM store and defines no cursors, so pr_gam carries no queries.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
namespace GXflow.Programs
{
	public partial class pwfinternalupdateuserworklistwcommit : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor builds and owns a new context, so IsMain is true and
		/// cleanup closes the connections afterwards.
		/// </summary>
		public pwfinternalupdateuserworklistwcommit( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: this constructor shares the caller's context, so IsMain is false and the
		/// caller keeps control of its connections.
		/// </summary>
		public pwfinternalupdateuserworklistwcommit( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrCod ,
							 bool aP1_rebuild )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			this.AV37rebuild = aP1_rebuild;
			// The inputs are copied before initialize, which never resets AV32WFUsrCod or
			// AV37rebuild, so executePrivate sees them as passed.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								   bool aP1_rebuild )
		{
			pwfinternalupdateuserworklistwcommit objpwfinternalupdateuserworklistwcommit;
			// The queued work runs on a new instance whose context is seeded from this one, and
			// this method returns without waiting for it.
			objpwfinternalupdateuserworklistwcommit = new pwfinternalupdateuserworklistwcommit();
			objpwfinternalupdateuserworklistwcommit.AV32WFUsrCod = aP0_WFUsrCod;
			objpwfinternalupdateuserworklistwcommit.AV37rebuild = aP1_rebuild;
			objpwfinternalupdateuserworklistwcommit.context.SetSubmitInitialConfig(context);
			objpwfinternalupdateuserworklistwcommit.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalupdateuserworklistwcommit);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalupdateuserworklistwcommit)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A thread-pool callback has no caller to catch its exception, so the exception is
				// written to the event log before being rethrown.
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void S111( )
		{
			// Takes all seven arguments from the instance fields AV27WFItemId, AV32WFUsrCod,
			// AV30WFRolCod, AV36WFUsrOut, AV33WFUsrSubAct, AV34WFUsrUSub and AV8WFUsrRSub. These
			// fields must already hold the values for the current item when this subroutine runs.
			// Unlike S111 in the role procedure, it does not set returnInSub.
			new GXflow.Programs.pwfcreateworklistitem(context ).execute(  AV27WFItemId,  AV32WFUsrCod,  AV30WFRolCod,  AV36WFUsrOut,  AV33WFUsrSubAct,  AV34WFUsrUSub,  AV8WFUsrRSub);
		}

		public override void cleanup( )
		{
			// Connections are closed only by an instance that created its own context; a nested
			// call leaves them to its caller.
			CloseOpenCursors();
			if (IsMain)
				context.CloseConnections();
			exitApplication();
		} 

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV41Pgmname = "";
			scmdbuf = "";
			P00GC2_A80WFUsrCod = new string[] {""} ;
			P00GC2_A501WFUsrOut = new short[1] ;
			P00GC2_A393WFUsrSubAct = new short[1] ;
			P00GC2_A369WFUsrUSub = new string[] {""} ;
			P00GC2_A471WFUsrRSub = new int[1] ;
			P00GC2_A666WFUsrRblReq = new short[1] ;
			A80WFUsrCod = "";
			A369WFUsrUSub = "";
			AV34WFUsrUSub = "";
			P00GC5_A249WFItemUsrCod = new string[] {""} ;
			P00GC5_n249WFItemUsrCod = new bool[] {false} ;
			P00GC5_A251WFStsCod = new string[] {""} ;
			P00GC5_A81WFItemId = new long[1] ;
			P00GC5_A250WFItemRolCod = new int[1] ;
			A249WFItemUsrCod = "";
			A251WFStsCod = "";
			P00GC6_A258WFItemStsAct = new short[1] ;
			P00GC6_n258WFItemStsAct = new bool[] {false} ;
			P00GC6_A392WFWrkUsrCod = new string[] {""} ;
			P00GC6_A391WFWrkUsrItemId = new long[1] ;
			A392WFWrkUsrCod = "";
			P00GC7_A501WFUsrOut = new short[1] ;
			P00GC7_A393WFUsrSubAct = new short[1] ;
			P00GC7_A369WFUsrUSub = new string[] {""} ;
			P00GC7_A80WFUsrCod = new string[] {""} ;
			// The GAM provider gets an empty buffer list, which matches its helper defining no
			// cursors.
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfinternalupdateuserworklistwcommit__gam(),
				new Object[][] {
				}
			);
			// Registers six cursor slots in order. The first reads six user columns, and the
			// second and third return no columns. The fourth reads item columns with a bool buffer
			// beside the item user code, and the fifth reads work-user columns with a bool buffer
			// beside the item status flag. The sixth reads four user columns.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfinternalupdateuserworklistwcommit__default(),
				new Object[][] {
				new Object[] {
				P00GC2_A80WFUsrCod, P00GC2_A501WFUsrOut, P00GC2_A393WFUsrSubAct, P00GC2_A369WFUsrUSub, P00GC2_A471WFUsrRSub, P00GC2_A666WFUsrRblReq
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00GC5_A249WFItemUsrCod, P00GC5_n249WFItemUsrCod, P00GC5_A251WFStsCod, P00GC5_A81WFItemId, P00GC5_A250WFItemRolCod
				}
				, new Object[] {
				P00GC6_A258WFItemStsAct, P00GC6_n258WFItemStsAct, P00GC6_A392WFWrkUsrCod, P00GC6_A391WFWrkUsrItemId
				}
				, new Object[] {
				P00GC7_A501WFUsrOut, P00GC7_A393WFUsrSubAct, P00GC7_A369WFUsrUSub, P00GC7_A80WFUsrCod
				}
			}
			);
			/* GeneXus formulas. */
			AV41Pgmname = "PWFInternalUpdateUserWorklistWCommit";
			// Clears the context error code so that executePrivate starts from 0.
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get
			{
				// The value is read from configuration once and cached in a static field shared by
				// every instance, and it falls back to "Default" when the key is missing.
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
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
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A schema of "WF" gives the qualifier "WF.", and an empty schema gives no prefix.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema +".";
				return string.Empty;
			}
		}
		private short A501WFUsrOut ;
		private short A393WFUsrSubAct ;
		private short A666WFUsrRblReq ;
		private short AV36WFUsrOut ;
		private short AV33WFUsrSubAct ;
		private short A258WFItemStsAct ;
		private int A471WFUsrRSub ;
		private int AV8WFUsrRSub ;
		private int A250WFItemRolCod ;
		private int AV30WFRolCod ;
		private long A81WFItemId ;
		private long AV27WFItemId ;
		private long A391WFWrkUsrItemId ;
		private string AV32WFUsrCod ;
		private string AV41Pgmname ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A369WFUsrUSub ;
		private string AV34WFUsrUSub ;
		private string A249WFItemUsrCod ;
		private string A251WFStsCod ;
		private string A392WFWrkUsrCod ;
		private bool AV37rebuild ;
		private bool n249WFItemUsrCod ;
		private bool returnInSub ;
		private bool n258WFItemStsAct ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00GC2_A80WFUsrCod ;
		private short[] P00GC2_A501WFUsrOut ;
		private short[] P00GC2_A393WFUsrSubAct ;
		private string[] P00GC2_A369WFUsrUSub ;
		private int[] P00GC2_A471WFUsrRSub ;
		private short[] P00GC2_A666WFUsrRblReq ;
		private string[] P00GC5_A249WFItemUsrCod ;
		private bool[] P00GC5_n249WFItemUsrCod ;
		private string[] P00GC5_A251WFStsCod ;
		private long[] P00GC5_A81WFItemId ;
		private int[] P00GC5_A250WFItemRolCod ;
		private short[] P00GC6_A258WFItemStsAct ;
		private bool[] P00GC6_n258WFItemStsAct ;
		private string[] P00GC6_A392WFWrkUsrCod ;
		private long[] P00GC6_A391WFWrkUsrItemId ;
		private short[] P00GC7_A501WFUsrOut ;
		private short[] P00GC7_A393WFUsrSubAct ;
		private string[] P00GC7_A369WFUsrUSub ;
		private string[] P00GC7_A80WFUsrCod ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Data store helper for the GAM store that defines no cursors, so pr_gam has no statements to
	/// run.
	/// </summary>
	public class pwfinternalupdateuserworklistwcommit__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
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
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema +".";
				return string.Empty;
			}
		}
		public ICursor[] getCursors( )
		{
			// The definitions are built before cursors are handed back, and both the definitions
			// and the returned cursor array are empty here.
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions live in a static array that is built on first use and reused by
			// every later instance of this helper.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 };
			}
		}

		/// <summary>
		/// With no cursors defined, there are no columns to read here and no parameters to bind in
		/// setParameters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			// Binds this helper to the store named "GAM", the same name both constructors pass to
			// GetDataStore for dsGAM.
			return "GAM";
		}

	}

}
