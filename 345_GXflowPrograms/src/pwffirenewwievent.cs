/*
 * Records an event row for one work item and then notifies the listeners registered for that
 * event. ExecutePrivate checks first through pwfisenabledevent whether event 1301 is enabled, and
 * stops if it isn't. It then inserts a WFEvents row of type 1 and reads back the generated id.
 * Next it looks up the item's process id and task code to build a process key and an activity key,
 * and passes the new event id to pwfcalllistener for each matching WFEvnListeners row. All three
 * queries share pr_default and the single-slot buffers that initialize creates, so initialize must
 * run before ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	/// <summary>
	/// Runs the event procedure, with its SQL and column mapping supplied by
	/// pwffirenewwievent__default.
	/// </summary>
	public class pwffirenewwievent : GXProcedure
	{
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A241WFTaskCod ;
		private short A312WFEvnLisScope ;
		/// <summary>
		/// These single-slot arrays are the result buffers that getResults fills for cursors 0, 1
		/// and 2; each fetch overwrites slot 0.
		/// </summary>
		private int GX_INS91 ;
		private int A243WFPrcId ;
		private long AV14WFItemId ;
		private long A302WFEvnId ;
		private long AV13WFEvnId ;
		private long A81WFItemId ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string Gx_emsg ;
		private string AV20WFEvnLisPrc ;
		private string AV19WFEvnLisAct ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private string AV15WFEvnUser ;
		private string A308WFEvnUser ;
		private GeneXus.Http.IGxSession AV21Session ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00EL2_A302WFEvnId ;
		private long[] P00EL3_A81WFItemId ;
		private int[] P00EL3_A243WFPrcId ;
		private short[] P00EL3_A241WFTaskCod ;
		private string[] P00EL4_A313WFEvnLisArg ;
		private short[] P00EL4_A312WFEvnLisScope ;
		private short[] P00EL4_A315WFEvnType ;
		private string[] P00EL4_A314WFEvnLisApp ;
		public pwffirenewwievent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			 IsMain = true ;
			 context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// These static caches are shared by all instances and are read from configuration once, on
		/// first use. If the GXflowDataStore key is missing, "Default" is used.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
		}
		/// <summary>
		/// With schema "wf", table names become wf.[WFEvents]; with an empty schema, no prefix is
		/// added.
		/// </summary>
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
			else return string.Empty;
		}
		}

		/// <summary>
		/// Uses the caller's context with IsMain false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwffirenewwievent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// The item id must be set before initialize and ExecutePrivate run, because the insert and
		/// the lookup both read AV14WFItemId.
		/// </summary>
		public void execute( long aP0_WFItemId )
		{
			this.AV14WFItemId = aP0_WFItemId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the item id and hands the run to the base class's SubmitImpl.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			this.AV14WFItemId = aP0_WFItemId;
			SubmitImpl();
		}
		protected override void ExecutePrivate( )
		{
			// If event 1301 is disabled, nothing is inserted and no listener is called.
			if ( ! new pwfisenabledevent(context).executeUdp( 1301) )
			{
				this.cleanup();
				return  ;
			}
			// A session user code that is empty or only blanks falls back to "WFENGINE".
			AV15WFEvnUser = AV21Session.Get("GXFlowUsrCod");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15WFEvnUser)) )
			{
				AV15WFEvnUser = "WFENGINE";
			}
			this.A315WFEvnType = 1;
			this.A307WFEvnTime = DateTimeUtil.Now( context);
			this.A305WFEvnSource = "Workflow Process Manager";
			this.A306WFEvnTarType = 1;
			// Str pads the id to 10 characters and Trim removes the padding, so item 42 is stored
			// as the text "42".
			this.A303WFEvnArg = StringUtil.Trim( StringUtil.Str( AV14WFItemId, 10, 0));
			this.A308WFEvnUser = AV15WFEvnUser;
			/* Using cursor P00EL2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			A302WFEvnId = P00EL2_A302WFEvnId[0];
			pr_default.close(0);
			// Marks WFEvents as changed so that cached reads of that table are refreshed.
			pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
			// Status 1 on the insert sets Gx_err to 1 and loads the GXM_noupdate message.
			// Execution continues to the listener lookup either way.
			if ( ((int)(pr_default.getStatus(0)) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The listener call takes the event id by ref, so a separate copy is what gets passed.
			AV13WFEvnId = A302WFEvnId;
			/* Using cursor P00EL3 */
			pr_default.execute(1, new Object[] {AV14WFItemId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00EL3_A81WFItemId[0];
				A243WFPrcId = P00EL3_A243WFPrcId[0];
				A241WFTaskCod = P00EL3_A241WFTaskCod[0];
				AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( A243WFPrcId, 10, 0));
				// For process 7 and task 3, the process key is "7" and the activity key is "7@3".
				AV19WFEvnLisAct = StringUtil.Trim( StringUtil.Str( A243WFPrcId, 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( A241WFTaskCod, 10, 0));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00EL4 */
			pr_default.execute(2, new Object[] {AV20WFEvnLisPrc, AV19WFEvnLisAct});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A313WFEvnLisArg = P00EL4_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00EL4_A312WFEvnLisScope[0];
				A315WFEvnType = P00EL4_A315WFEvnType[0];
				A314WFEvnLisApp = P00EL4_A314WFEvnLisApp[0];
				// Each matching listener row triggers one call, in query order, with its
				// application value and the new event id.
				new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
				// readNext moves to the next row; status 101 marks the end of the rows and ends
				// the loop.
				pr_default.readNext(2);
			}
			pr_default.close(2);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain ){ context.CloseConnections(); }
			ExitApp();
		}

		/// <summary>
		/// Resets state and allocates the buffers. The arrays passed to DataStoreProvider are the
		/// same objects that ExecutePrivate reads after each fetch.
		/// </summary>
		public override void initialize( )
		{
			AV15WFEvnUser = "";
			AV21Session = context.GetSession();
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P00EL2_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			P00EL3_A81WFItemId = new long[1] ;
			P00EL3_A243WFPrcId = new int[1] ;
			P00EL3_A241WFTaskCod = new short[1] ;
			AV20WFEvnLisPrc = "";
			AV19WFEvnLisAct = "";
			P00EL4_A313WFEvnLisArg = new string[] {""} ;
			P00EL4_A312WFEvnLisScope = new short[1] ;
			P00EL4_A315WFEvnType = new short[1] ;
			P00EL4_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			// The order of the groups must match the cursor indexes 0 to 2 in def and the cases in
			// getResults.
			pr_default = new DataStoreProvider(context, new pwffirenewwievent__default(),
				new Object[][] {
					new Object[] {
					P00EL2_A302WFEvnId
					}
					, new Object[] {
					P00EL3_A81WFItemId, P00EL3_A243WFPrcId, P00EL3_A241WFTaskCod
					}
					, new Object[] {
					P00EL4_A313WFEvnLisArg, P00EL4_A312WFEvnLisScope, P00EL4_A315WFEvnType, P00EL4_A314WFEvnLisApp
					}
				}
			);
		}

	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and result-column mapping for the three cursors.
	/// </summary>
	public class pwffirenewwievent__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
		}
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
			else return string.Empty;
		}
		}
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}
		/// <summary>
		/// Builds the definitions only when def is still null; later calls reuse them.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EL2;
				 // Declares the parameter types and sizes for the insert; source and argument are
				 // fixed-width text of 40 and 30 characters.
				 prmP00EL2 = new Object[] {
				 new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
				 new ParDef("@WFEvnType",GXType.Int16,2,0) ,
				 new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
				 new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
				 new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
				 new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
				 } ;
				 Object[] prmP00EL3;
				 prmP00EL3 = new Object[] {
				 new ParDef("@AV14WFItemId",GXType.Decimal,10,0)
				 } ;
				 Object[] prmP00EL4;
				 prmP00EL4 = new Object[] {
				 new ParDef("@AV20WFEvnLisPrc",GXType.NChar,30,0) ,
				 new ParDef("@AV19WFEvnLisAct",GXType.NChar,30,0)
				 } ;
				 // The item and listener queries read WITH (NOLOCK). The listener query also
				 // enables caching (HARDLY_EVER) with a fetch size of 100.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00EL2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this,prmP00EL2,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00EL3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL3,1, GxCacheFrequency.OFF ,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00EL4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 1) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV20WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV19WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL4,100, GxCacheFrequency.HARDLY_EVER ,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies the result columns by their 1-based position into slot 0 of each buffer. The case
		/// numbers match the cursor indexes.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					break;
				// The listener argument is read with width 30 and the application value with width
				// 254.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, (short)(30)) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, (short)(254)) ;
					break;
			}
		}

		/// <summary>
		/// Parameter values are bound by the base class, following the ParDef lists.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
