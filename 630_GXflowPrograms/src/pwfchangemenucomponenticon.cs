/*
 * Updates the icon of one submenu entry. A single UPDATE on WFSubMenus sets WFSubMenuIconId for
 * the row that matches the given menu id and submenu id, and the table is then flagged as changed
 * in the data store's smart cache. execute runs this on the caller's thread, while executeSubmit
 * hands a fresh instance to the thread pool. initialize must run first, because it builds the
 * DataStoreProvider whose cursor 0 comes from pwfchangemenucomponenticon__default; that helper
 * holds the SQL text and binds the object array from executePrivate to the statement's three
 * placeholders.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class pwfchangemenucomponenticon : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores before resolving GAM
		/// and the GXflow store by name; IsMain set to true makes cleanup close the connections
		/// this context opened.
		/// </summary>
		public pwfchangemenucomponenticon( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Used when called from another program: shares that caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public pwfchangemenucomponenticon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// The arguments go into the fields that executePrivate binds to the statement; initialize
		/// must come before executePrivate, since pr_default is unset until it runs.
		/// </summary>
		public void execute( string aP0_WFMenuId ,
                             string aP1_WFSubMenuId ,
                             long aP2_iconId )
		{
			this.A794WFMenuId = aP0_WFMenuId;
			this.AV12WFSubMenuId = aP1_WFSubMenuId;
			this.AV13iconId = aP2_iconId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the update on a thread-pool thread, using a separate instance whose own context
		/// takes the submit configuration from this one; the call returns without waiting for the
		/// update.
		/// </summary>
		public void executeSubmit( string aP0_WFMenuId ,
                                   string aP1_WFSubMenuId ,
                                   long aP2_iconId )
		{
			pwfchangemenucomponenticon objpwfchangemenucomponenticon;
			objpwfchangemenucomponenticon = new pwfchangemenucomponenticon();
			objpwfchangemenucomponenticon.A794WFMenuId = aP0_WFMenuId;
			objpwfchangemenucomponenticon.AV12WFSubMenuId = aP1_WFSubMenuId;
			objpwfchangemenucomponenticon.AV13iconId = aP2_iconId;
			objpwfchangemenucomponenticon.context.SetSubmitInitialConfig(context);
			objpwfchangemenucomponenticon.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfchangemenucomponenticon);
		}

		/// <summary>
		/// Thread-pool body: any exception is written to the event log under a fixed source name
		/// and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfchangemenucomponenticon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		/// <summary>
		/// Parameters are passed in the order setParameters reads them: null flag, icon id, menu
		/// id, submenu id.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00NF2 */
			pr_default.execute(0, new Object[] {n805WFSubMenuIconId, AV13iconId, A794WFMenuId, AV12WFSubMenuId});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus") ;
			cleanup();
		}

		public override void cleanup( )
		{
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

		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new pwfchangemenucomponenticon__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV13iconId ;
		private long A805WFSubMenuIconId ;
		private string A794WFMenuId ;
		private string AV12WFSubMenuId ;
		/// <summary>
		/// Null flag for the icon parameter; nothing in this class sets it, so it stays false and
		/// setParameters binds AV13iconId rather than NULL.
		/// </summary>
		private bool n805WFSubMenuIconId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private static string _GXflowDataStore = null ;
		/// <summary>
		/// Read from configuration once and kept in a static field shared by all instances of this
		/// class; a missing key falls back to "Default", the store the constructors open.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
	
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
	
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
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
		/// Schema with a trailing dot for qualifying table names: a configured schema WF yields
		/// "WF.", while an empty or missing one yields an empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				return string.Empty;
			}
		}
	
	}

	public class pwfchangemenucomponenticon__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Cursor definitions are built on the first getCursors call and then reused by every
		/// instance, since def is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00NF2;
				 prmP00NF2 = new Object[] {
				new Object[] {"WFSubMenuIconId", GXType.Int64,10,0} ,
				new Object[] {"WFMenuId", GXType.NChar,100,0} ,
				new Object[] {"AV12WFSubMenuId", GXType.NChar,100,0}
				} ;
				 def = new CursorDef[] {
						new CursorDef("P00NF2", "UPDATE WFSubMenus SET WFSubMenuIconId=?  WHERE WFMenuId = ? and WFSubMenuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NF2)
					 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// parms[0] is the null flag from executePrivate; when it is true, the icon
					// column is set to NULL typed as Decimal and parms[1] is ignored.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (string)parms[3]);
					return;
			}
		}
	
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
	
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
	
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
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
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Names the data store the cursors run against, resolved through the same configuration
		/// key and default as in the procedure class.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

	}

}
