/*
 * Copies every row of WFDynAppFields into GXA0072, one INSERT per row. The procedure class drives
 * two cursors defined by wfdynappfieldsconversion__default: cursor 0 reads the rows and cursor 1
 * inserts them. The data store name and schema prefix both come from configuration. Each fetched
 * row lands in one-element arrays that initialize hands to the data store provider and getResults
 * fills. executePrivate copies that row into the AV variables used as INSERT parameters.
 * initialize must run before executePrivate, which ends by calling cleanup to commit and exit.
 */
using System;

namespace GXflow.Programs {
	public class wfdynappfieldsconversion : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. Marking itself main
		/// makes cleanup close the connections it opened.
		/// </summary>
		public wfdynappfieldsconversion( ) {
			context = new  GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain false keeps cleanup from closing the caller's
		/// connections, but cleanup still commits on that shared context.
		/// </summary>
		public wfdynappfieldsconversion( GeneXus.Application.IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Read once from the GXflowDataStore config key and cached in a static field shared by all
		/// instances; it falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Prefix for table names: schema "wf" gives "wf.", so the SELECT reads wf.WFDynAppFields;
		/// an empty schema gives "" and the bare table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the copy on a thread-pool thread, using a fresh instance whose context takes the
		/// caller's submit configuration, and returns before the copy runs. The new instance is
		/// main, so it closes its own connections.
		/// </summary>
		public void executeSubmit( )
		{
			wfdynappfieldsconversion objwfdynappfieldsconversion;
			objwfdynappfieldsconversion = new wfdynappfieldsconversion();
			objwfdynappfieldsconversion.context.SetSubmitInitialConfig(context);
			objwfdynappfieldsconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfdynappfieldsconversion);
		}

		/// <summary>
		/// Logs a failure under "Design" before rethrowing it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfdynappfieldsconversion)(stateInfo)).executePrivate();
			}
			catch ( System.Exception ex )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// Opens the SELECT; each readNext overwrites index 0 of the WFDYNAPPFI2 arrays with
			// the next row.
			pr_default.execute(0);
			// The loop treats status 101 as no more rows, so an empty table goes straight to close
			// and cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A346WFDynAppFldName = WFDYNAPPFI2_A346WFDynAppFldName[0];
				A345WFDynAppFldVersion = WFDYNAPPFI2_A345WFDynAppFldVersion[0];
				A344WFDynAppFldUID = WFDYNAPPFI2_A344WFDynAppFldUID[0];
				AV2WFDynAppFldUID = A344WFDynAppFldUID;
				// The short version widens to int here. setParameters unboxes this parameter as
				// int, so the variable must stay int or that cast throws.
				AV3WFDynAppFldVersion = A345WFDynAppFldVersion;
				AV4WFDynAppFldName = A346WFDynAppFldName;
				/* Using cursor WFDYNAPPFI3 */
				pr_default.execute(1, new Object[] {AV2WFDynAppFldUID, AV3WFDynAppFldVersion, AV4WFDynAppFldName});
				pr_default.close(1);
				// Marks GXA0072 as changed in the smart cache after each insert.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0072") ;
				// Insert status 1 sets error 1 and the no-update message, yet the loop continues
				// either way; only the last row's outcome remains in Gx_err and Gx_emsg.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the data stores under this procedure's name once, after the read cursor is
			// closed.
			context.CommitDataStores("WFDynAppFieldsConversion");
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The first inner array lists the buffers cursor 0 fills, in the order getResults writes
		/// buf[0] to buf[2]. The insert cursor gets none.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			WFDYNAPPFI2_A346WFDynAppFldName = new string[] {""} ;
			WFDYNAPPFI2_A345WFDynAppFldVersion = new short[1] ;
			WFDYNAPPFI2_A344WFDynAppFldUID = new string[] {""} ;
			A346WFDynAppFldName = "";
			A344WFDynAppFldUID = "";
			AV2WFDynAppFldUID = "";
			AV4WFDynAppFldName = "";
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.wfdynappfieldsconversion__default(),
				new Object[][] {
					new Object[] {
					WFDYNAPPFI2_A346WFDynAppFldName, WFDYNAPPFI2_A345WFDynAppFldVersion, WFDYNAPPFI2_A344WFDynAppFldUID
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short A345WFDynAppFldVersion ;
		private int GIGXA0072 ;
		private int AV3WFDynAppFldVersion ;
		private string scmdbuf ;
		private string A346WFDynAppFldName ;
		private string A344WFDynAppFldUID ;
		private string AV2WFDynAppFldUID ;
		private string AV4WFDynAppFldName ;
		private string Gx_emsg ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] WFDYNAPPFI2_A346WFDynAppFldName ;
		private short[] WFDYNAPPFI2_A345WFDynAppFldVersion ;
		private string[] WFDYNAPPFI2_A344WFDynAppFldUID ;
		private GeneXus.Data.IGxDataStore dsDefault;
	}

	public class wfdynappfieldsconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once per process on the first getCursors call, so the schema prefix read then is
		/// fixed into both SQL strings.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmWFDYNAPPFI2;
				 prmWFDYNAPPFI2 = new Object[] {
				 };
				 Object[] prmWFDYNAPPFI3;
				 prmWFDYNAPPFI3 = new Object[] {
				 new Object[] {"AV2WFDynAppFldUID",IBM.Data.Informix.IfxType.Char,40,0} ,
				 new Object[] {"AV3WFDynAppFldVersion",IBM.Data.Informix.IfxType.Integer,6,0} ,
				 new Object[] {"AV4WFDynAppFldName",IBM.Data.Informix.IfxType.Char,100,0}
				 };
				 // Rows come ordered by UID, then version. The INSERT parameter types (Char 40,
				 // Integer, Char 100) match its three placeholders in order.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("WFDYNAPPFI2", "SELECT WFDynAppFldName, WFDynAppFldVersion, WFDynAppFldUID FROM "+GXflowDBSchemaPrefix+"WFDynAppFields ORDER BY WFDynAppFldUID, WFDynAppFldVersion ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFDYNAPPFI2, 100,0,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("WFDYNAPPFI3", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0072 (WFDynAppFldUID, WFDynAppFldVersion, WFDynAppFldName) VALUES (?, ?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK,prmWFDYNAPPFI3)
				 };
			}
		}
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Cursor 0 only: copies columns 1 to 3 in SELECT order, the name up to 100 chars, the
		/// version, then the UID up to 40. Other cursor numbers leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 100);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}

		/// <summary>
		/// Cursor 1 only: binds UID, version and name from the array executePrivate passes, in
		/// placeholder order.
		/// </summary>
		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					return;
			}
		}
	}

}
