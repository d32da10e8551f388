/*
 * Looks up an enabled workflow process by its exact name and returns its id, or 0 when no enabled
 * process has that name. In pwfgetprocessbyname, an entry point stores the name, initialize
 * creates the data-store provider and one-element row buffers, and executePrivate runs cursor 0
 * and copies the id out before cleanup. pwfgetprocessbyname__default defines that cursor's SQL,
 * binds the name as its only parameter and copies each fetched row into the buffers in SELECT
 * order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwfgetprocessbyname : GXProcedure
	{
		/// <summary>
		/// Cached once per process in a static field. When the setting is missing, this falls back
		/// to the "Default" data store name, while the schema and DeclareRI settings fall back to
		/// empty strings.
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
				if (GXflowDBSchema != String.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty;
				}
			}
		}

		/// <summary>
		/// Standalone use creates and owns a fresh context, so IsMain is true and cleanup later
		/// closes its connections.
		/// </summary>
		public pwfgetprocessbyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfgetprocessbyname( IGxContext context )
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
		/// The outputs are reset before running, so a name with no match yields id 0 and error 0.
		/// </summary>
		public void execute( string aP0_WFPrcName ,
							out int aP1_WFPrcId ,
							out short aP2_WFError )
		{
			this.AV8WFPrcName = aP0_WFPrcName;
			this.AV9WFPrcId = 0 ;
			this.AV10WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFPrcId=this.AV9WFPrcId;
			aP2_WFError=this.AV10WFError;
		}

		public short executeUdp( string aP0_WFPrcName ,
								out int aP1_WFPrcId )
		{
			this.AV8WFPrcName = aP0_WFPrcName;
			this.AV9WFPrcId = 0 ;
			this.AV10WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFPrcId=this.AV9WFPrcId;
			aP2_WFError=this.AV10WFError;
			return AV10WFError ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread, using a separate instance whose context is
		/// seeded from this one. The call returns without waiting for that work.
		/// </summary>
		public void executeSubmit( string aP0_WFPrcName ,
									out int aP1_WFPrcId ,
									out short aP2_WFError )
		{
			pwfgetprocessbyname objpwfgetprocessbyname;
			objpwfgetprocessbyname = new pwfgetprocessbyname();
			objpwfgetprocessbyname.AV8WFPrcName = aP0_WFPrcName;
			objpwfgetprocessbyname.AV9WFPrcId = 0 ;
			objpwfgetprocessbyname.AV10WFError = 0 ;
			objpwfgetprocessbyname.context.SetSubmitInitialConfig(context);
			objpwfgetprocessbyname.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprocessbyname);
			aP1_WFPrcId=this.AV9WFPrcId;
			aP2_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Any exception from the background run is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetprocessbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Takes only the first row: the loop body copies the id and breaks out. If the cursor
		/// yields no row, the body never runs and AV9WFPrcId keeps the 0 set by the entry point.
		/// AV18GXLvl2 becomes 1 only when a row was read.
		/// </summary>
		private void executePrivate( )
		{
			AV18GXLvl2 = 0;
			/* Using cursor P009F2 */
			pr_default.execute(0, new Object[] {AV8WFPrcName});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A239WFPrcName = P009F2_A239WFPrcName[0];
				A351WFPrcEnb = P009F2_A351WFPrcEnb[0];
				A243WFPrcId = P009F2_A243WFPrcId[0];
				AV18GXLvl2 = 1;
				AV9WFPrcId = A243WFPrcId;
				/* Exit For each command. */
				break;
			}
			// Closes cursor 0 before cleanup, and cleanup also ends the procedure through
			// exitApplication.
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, because pr_default and the buffers it fills are created
		/// here. Each entry point calls it first.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009F2_A239WFPrcName = new string[] {""} ;
			P009F2_A351WFPrcEnb = new string[] {""} ;
			P009F2_A243WFPrcId = new int[1] ;
			A239WFPrcName = "";
			A351WFPrcEnb = "";
			// The buffer order given here (name, enabled flag, id) matches the buf indexes written
			// by pwfgetprocessbyname__default.getResults. Each fetched row overwrites element 0.
			pr_default = new DataStoreProvider(context, new pwfgetprocessbyname__default(),
				new Object[][] {
					new Object[] {
					P009F2_A239WFPrcName, P009F2_A351WFPrcEnb, P009F2_A243WFPrcId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10WFError ;
		private short AV18GXLvl2 ;
		private int A243WFPrcId ;
		private int AV9WFPrcId ;
		private string AV8WFPrcName ;
		private string scmdbuf ;
		private string A239WFPrcName ;
		private string A351WFPrcEnb ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P009F2_A239WFPrcName ;
		private string[] P009F2_A351WFPrcEnb ;
		private int[] P009F2_A243WFPrcId ;
		private int aP1_WFPrcId ;
		private short aP2_WFError ;
	}

	/// <summary>
	/// Data-store helper for the procedure above. It reads the same configuration keys through its
	/// own static caches.
	/// </summary>
	public class pwfgetprocessbyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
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
				if (GXflowDBSchema != String.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009F2;
				 prmP009F2 = new Object[] {
				new Object[] {"@AV8WFPrcName",SqlDbType.Char,100,0}
				};
				// TOP 1 together with the WFPrcEnb = 'Y' condition means at most one enabled
				// process is returned. The name is declared as a 100-character Char parameter.
				def= new CursorDef[] {
					new CursorDef("P009F2", "SELECT TOP 1 [WFPrcName], [WFPrcEnb], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcName] = @AV8WFPrcName and [WFPrcEnb] = 'Y' ORDER BY [WFPrcName], [WFPrcEnb] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP009F2, 1, 2, false, true )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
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
			}
		}

	}

}
