/*
 * Copies every row of WFInsTask into GXA0087, one INSERT per row, with the table names prefixed by
 * the configured schema. The procedure class opens read cursor 0 from wfinstaskconversion__default
 * and walks it to the end. For each row it copies process id, task code, type and item into AV
 * variables and runs insert cursor 1 with them. Fetched values pass through one-element arrays
 * that initialize registers with the data store provider and getResults fills. Running initialize
 * before executePrivate is required; cleanup, called at the end, commits and exits.
 */
using System;

namespace GXflow.Programs {
	public class wfinstaskconversion : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone entry with its own context and data stores. IsMain true lets cleanup close
		/// these connections.
		/// </summary>
		public wfinstaskconversion( ) {
			context = new  GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context. IsMain false leaves the caller's connections open after
		/// cleanup, though the commit still runs on that context.
		/// </summary>
		public wfinstaskconversion( GeneXus.Application.IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Read once from configuration and cached statically for all instances; it defaults to
		/// "Default".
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
		/// Prefix for table names: schema "wf" gives "wf.WFInsTask"; an empty schema gives just
		/// "WFInsTask".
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
		/// Queues the copy on the thread pool using a new main instance that takes the caller's
		/// submit settings. The call returns at once, and the new instance closes its own
		/// connections when done.
		/// </summary>
		public void executeSubmit( )
		{
			wfinstaskconversion objwfinstaskconversion;
			objwfinstaskconversion = new wfinstaskconversion();
			objwfinstaskconversion.context.SetSubmitInitialConfig(context);
			objwfinstaskconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfinstaskconversion);
		}

		/// <summary>
		/// Logs any exception under "Design", then rethrows it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfinstaskconversion)(stateInfo)).executePrivate();
			}
			catch ( System.Exception ex )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			pr_default.execute(0);
			// Status 101 ends the loop as no more rows; with an empty table nothing is inserted
			// and cleanup still commits and exits.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A420WFITItem = WFINSTASKC2_A420WFITItem[0];
				A419WFITType = WFINSTASKC2_A419WFITType[0];
				A418WFITTaskCod = WFINSTASKC2_A418WFITTaskCod[0];
				A74WFITInsPrcId = WFINSTASKC2_A74WFITInsPrcId[0];
				AV2WFITInsPrcId = A74WFITInsPrcId;
				// Task code stays short and process id stays long: setParameters unboxes them with
				// exactly these types, and a mismatch would throw InvalidCastException.
				AV3WFITTaskCod = A418WFITTaskCod;
				AV4WFITType = A419WFITType;
				AV5WFITItem = A420WFITItem;
				/* Using cursor WFINSTASKC3 */
				pr_default.execute(1, new Object[] {AV2WFITInsPrcId, AV3WFITTaskCod, AV4WFITType, AV5WFITItem});
				pr_default.close(1);
				// Marks GXA0087 as updated in the smart cache after every insert.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0087") ;
				// Status 1 from the insert records error 1 and the no-update message. The next row
				// is still processed, so these fields hold only the last insert's result.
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
			// One commit after all rows have been inserted and the read cursor closed.
			context.CommitDataStores("WFInsTaskConversion");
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
		/// Buffer order in the first inner array (item, type, task code, process id) must match the
		/// buf indices getResults writes. The insert cursor reads nothing back, so its array is
		/// empty.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			WFINSTASKC2_A420WFITItem = new string[] {""} ;
			WFINSTASKC2_A419WFITType = new string[] {""} ;
			WFINSTASKC2_A418WFITTaskCod = new short[1] ;
			WFINSTASKC2_A74WFITInsPrcId = new long[1] ;
			A420WFITItem = "";
			A419WFITType = "";
			AV4WFITType = "";
			AV5WFITItem = "";
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.wfinstaskconversion__default(),
				new Object[][] {
					new Object[] {
					WFINSTASKC2_A420WFITItem, WFINSTASKC2_A419WFITType, WFINSTASKC2_A418WFITTaskCod, WFINSTASKC2_A74WFITInsPrcId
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
		private short A418WFITTaskCod ;
		private short AV3WFITTaskCod ;
		private int GIGXA0087 ;
		private long A74WFITInsPrcId ;
		private long AV2WFITInsPrcId ;
		private string scmdbuf ;
		private string A420WFITItem ;
		private string A419WFITType ;
		private string AV4WFITType ;
		private string AV5WFITItem ;
		private string Gx_emsg ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] WFINSTASKC2_A420WFITItem ;
		private string[] WFINSTASKC2_A419WFITType ;
		private short[] WFINSTASKC2_A418WFITTaskCod ;
		private long[] WFINSTASKC2_A74WFITInsPrcId ;
		private GeneXus.Data.IGxDataStore dsDefault;
	}

	public class wfinstaskconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
		/// Shared by all instances and built on the first getCursors call, fixing the schema prefix
		/// into the SQL at that time.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmWFINSTASKC2;
				 prmWFINSTASKC2 = new Object[] {
				 };
				 Object[] prmWFINSTASKC3;
				 prmWFINSTASKC3 = new Object[] {
				 new Object[] {"AV2WFITInsPrcId",IBM.Data.Informix.IfxType.Int8,10,0} ,
				 new Object[] {"AV3WFITTaskCod",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				 new Object[] {"AV4WFITType",IBM.Data.Informix.IfxType.Char,1,0} ,
				 new Object[] {"AV5WFITItem",IBM.Data.Informix.IfxType.Char,40,0}
				 };
				 // Ordered by process id, task code and type. The four INSERT parameter types
				 // (Int8, SmallInt, Char 1, Char 40) follow the placeholder order.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("WFINSTASKC2", "SELECT WFITItem, WFITType, WFITTaskCod, WFITInsPrcId FROM "+GXflowDBSchemaPrefix+"WFInsTask ORDER BY WFITInsPrcId, WFITTaskCod, WFITType ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFINSTASKC2, 100,0,true,false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTASKC3", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0087 (WFITInsPrcId, WFITTaskCod, WFITType, WFITItem) VALUES (?, ?, ?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK,prmWFINSTASKC3)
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
		/// Cursor 0 only: item (up to 30 chars), type (1 char), task code and process id, in SELECT
		/// column order 1 to 4.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		/// <summary>
		/// Cursor 1 only: binds process id, task code, type and item to placeholders 1 to 4 from
		/// the array built in executePrivate.
		/// </summary>
		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					return;
			}
		}
	}

}
