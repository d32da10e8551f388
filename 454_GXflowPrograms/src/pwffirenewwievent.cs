/*
 * Records a new-work-item event and notifies the listeners registered for it. If event 1301 is not
 * enabled, it does nothing. Otherwise it inserts a WFEvents row whose argument is the work item id
 * and takes back the generated event id. It then looks up the item's process and task, builds a
 * process key and an activity key, and calls each matching listener in WFEvtLists with the event
 * id. pwffirenewwievent__default maps cursor indexes 0 to 2 to the insert and the two queries.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Net.Security;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Configuration;
using System.Diagnostics;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// pwffirenewwievent
	/// </summary>
	public class pwffirenewwievent : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and sets IsMain, so cleanup also closes
		/// this context's connections.
		/// </summary>
		public pwffirenewwievent()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Constructor for calls from other programs: shares the caller's context and leaves IsMain
		/// false, so the caller's connections stay open.
		/// </summary>
		public pwffirenewwievent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores the work item id, builds the buffers in initialize, then runs ExecutePrivate,
		/// which ends by calling cleanup.
		/// </summary>
		public void execute( long aP0_WFItemId )
		{
			this.AV14WFItemId = aP0_WFItemId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the work item id and hands execution to the base class's SubmitImpl without
		/// calling initialize here.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			this.AV14WFItemId = aP0_WFItemId;
			SubmitImpl();
		}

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
		/// Captures the session so ExecutePrivate can read the user code from it. The buffer order
		/// must match the cursor order in pwffirenewwievent__default.getCursors.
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

		/// <summary>
		/// Configuration value cached in a static after the first read; defaults to "Default".
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) { if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; };
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) { if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; };
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) { if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; };
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Schema plus a dot, or an empty string, placed before the table names in the SQL.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		protected override void ExecutePrivate( )
		{
			// If event 1301 is disabled, the procedure cleans up and returns before any row is
			// written.
			if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp(  1301) )
			{
				cleanup();
				return;
			}
			// An empty or blank session value falls back to "WFENGINE" as the event user.
			AV15WFEvnUser = AV21Session.Get("GXFlowUsrCod");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15WFEvnUser)) )
			{
				AV15WFEvnUser = "WFENGINE";
			}
			A315WFEvnType = 1;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Process Manager";
			A306WFEvnTarType = 1;
			// The work item id is formatted as a trimmed decimal string, so 42 becomes "42".
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0));
			A308WFEvnUser = AV15WFEvnUser;
			/*
				INSERT RECORD ON TABLE WFEvents

			*/
			/* Using cursor P00EL2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			// Cursor 0 is an INSERT followed by SELECT SCOPE_IDENTITY(), so its single result
			// column is the new event's generated id.
			A302WFEvnId = P00EL2_A302WFEvnId[0];
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
			// A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any
			// other status resets the error state.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* End Insert */
			AV13WFEvnId = A302WFEvnId;
			/* Using cursor P00EL3 */
			pr_default.execute(1, new Object[] {AV14WFItemId});
			// Handles the first matching item only. If no item matches, both listener keys keep
			// the empty strings set in initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00EL3_A81WFItemId[0];
				A243WFPrcId = P00EL3_A243WFPrcId[0];
				A241WFTaskCod = P00EL3_A241WFTaskCod[0];
				AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				// For example, process 7 and task 3 give the process key "7" and the activity key
				// "7@3".
				AV19WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00EL4 */
			pr_default.execute(2, new Object[] {AV20WFEvnLisPrc, AV19WFEvnLisAct});
			// Every listener whose process and activity each equal the key or 'ALL' receives the
			// listener's application name and the new event id, both passed by ref.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A313WFEvnLisArg = P00EL4_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00EL4_A312WFEvnLisScope[0];
				// This overwrites the event type only after the insert has already used the value
				// 1.
				A315WFEvnType = P00EL4_A315WFEvnType[0];
				A314WFEvnLisApp = P00EL4_A314WFEvnLisApp[0];
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A241WFTaskCod ;
		private short A312WFEvnLisScope ;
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
		private IGxSession AV21Session ;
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
	}

	/// <summary>
	/// Supplies the SQL and column mapping for the three cursors pwffirenewwievent runs by index.
	/// </summary>
	public class pwffirenewwievent__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 is the insert; cursors 1 and 2 are read loops.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Shared statically and built once; unlike the cursor definitions, the configuration
		/// caches below are per instance.
		/// </summary>
		private static CursorDef[] def;
		private string _GXflowDataStore=null;
		public override string getDataStoreName( )
		{
			if ( _GXflowDataStore == null ) { if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; };
			return _GXflowDataStore;
		}
		private string _GXflowDBSchema=null;
		public string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) { if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; };
				return _GXflowDBSchema;
			}
		}
		private string _GXFlowDeclareRI=null;
		public string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) { if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; };
				return _GXFlowDeclareRI;
			}
		}
		public string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize; the string columns are
		/// read with widths of 254 and 25.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							break;
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							break;
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 254);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((string[]) buf[3])[0] = rslt.getString(4, 25);
							break;
			}
		}

		protected void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EL2;
				 prmP00EL2 = new Object[] {
				new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
				new ParDef("@WFEvnType",GXType.Int16,1,0) ,
				new ParDef("@WFEvnSource",GXType.NChar,60,0) ,
				new ParDef("@WFEvnTarType",GXType.Int16,1,0) ,
				new ParDef("@WFEvnArg",GXType.NChar,254,0) ,
				new ParDef("@WFEvnUser",GXType.NChar,25,0)
				};
				 Object[] prmP00EL3;
				 prmP00EL3 = new Object[] {
				new ParDef("@AV14WFItemId",GXType.Int64,10,0)
				};
				 Object[] prmP00EL4;
				 prmP00EL4 = new Object[] {
				new ParDef("@AV20WFEvnLisPrc",GXType.NChar,254,0) ,
				new ParDef("@AV19WFEvnLisAct",GXType.NChar,254,0)
				};
				// Both SELECTs use NOLOCK, so they do not wait on rows locked by other
				// transactions.
				def= new CursorDef[] {
					new CursorDef("P00EL2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",GxErrorMask.GX_NOMASK,prmP00EL2)
					,new CursorDef("P00EL3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EL4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvtLists] WITH (NOLOCK) WHERE ([WFEvnLisPrc] = @AV20WFEvnLisPrc or [WFEvnLisPrc] = 'ALL') AND ([WFEvnLisAct] = @AV19WFEvnLisAct or [WFEvnLisAct] = 'ALL')  ORDER BY [WFEvnLisPrc], [WFEvnLisAct], [WFEvnLisArg] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL4,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
	}

}
