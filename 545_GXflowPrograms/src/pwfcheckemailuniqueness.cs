/*
 * Reports whether an email address is free to use. executePrivate first assumes it is unique and
 * stops early when boolean setting 1085 is true. Otherwise it counts WFUsers rows with that email
 * whose WFUsrInternal and WFUsrDel are both 0, and any count above zero clears the flag. execute
 * must call initialize before executePrivate, since initialize creates the provider and the
 * one-element count buffer that the helper class at the end fills.
 */
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
	public class pwfcheckemailuniqueness : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes that context's connections.
		/// </summary>
		public pwfcheckemailuniqueness( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwfcheckemailuniqueness( IGxContext context )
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
		/// The output starts as false, is set in executePrivate and is copied out after cleanup has
		/// run.
		/// </summary>
		public void execute( string aP0_WFUsrEmail ,
							out bool aP1_unique )
		{
			this.AV8WFUsrEmail = aP0_WFUsrEmail;
			this.AV23unique = false;
			initialize();
			executePrivate();
			aP1_unique=this.AV23unique;
		}

		/// <summary>
		/// Passes the aP1_unique field as the out target and returns the same result from
		/// AV23unique.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrEmail )
		{
			execute(aP0_WFUsrEmail, out aP1_unique);
			return AV23unique ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit settings from this
		/// context, initializes it and queues its executePrivate on the thread pool.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrEmail ,
								  out bool aP1_unique )
		{
			pwfcheckemailuniqueness objpwfcheckemailuniqueness;
			objpwfcheckemailuniqueness = new pwfcheckemailuniqueness();
			objpwfcheckemailuniqueness.AV8WFUsrEmail = aP0_WFUsrEmail;
			objpwfcheckemailuniqueness.AV23unique = false;
			objpwfcheckemailuniqueness.context.SetSubmitInitialConfig(context);
			objpwfcheckemailuniqueness.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfcheckemailuniqueness);
			aP1_unique=this.AV23unique;
		}

		/// <summary>
		/// Runs on a pool thread; an exception is logged to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfcheckemailuniqueness)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate()
		{
			/* GeneXus formulas. */
			AV23unique = true;
			// When the setting is true, the check is skipped and the result stays true; cleanup
			// still runs before the early return.
			if ( new pwfgetsettingboolean(context).executeUdp(
																		 1085) )
			{
				cleanup();
				return  ;
			}
			AV10count = 0;
			/* Using cursor P00RC2 */
			pr_default.execute(0, new Object[] {AV8WFUsrEmail});
			// COUNT(*) with no GROUP BY returns exactly one row, so the first buffer slot is read
			// with no status loop.
			cV10count = P00RC2_AV10count[0];
			pr_default.close(0);
			// Example: two matching users give a count of 2, which is above 0, so unique becomes
			// false; no match leaves it true.
			AV10count = (long)(AV10count+cV10count);
			if ( AV10count > 0 )
			{
				AV23unique = false;
			}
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

		/// <summary>
		/// Registers P00RC2_AV10count as cursor 0's output buffer; the helper's getResults writes
		/// the count into its slot 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00RC2_AV10count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfcheckemailuniqueness__default(),
				new Object[][] {
					new Object[] {
					P00RC2_AV10count
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static cache of the data store name, read from config once with "Default" as the
		/// fallback.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		private long AV10count ;
		private long cV10count ;
		private string AV8WFUsrEmail ;
		private string scmdbuf ;
		private bool AV23unique ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00RC2_AV10count ;
		private bool aP1_unique ;
	}

	/// <summary>
	/// Supplies the single count cursor, binds its email parameter and reads its one result column.
	/// </summary>
	public class pwfcheckemailuniqueness__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00RC2;
				 prmP00RC2 = new Object[] {
				new Object[] {"AV8WFUsrEmail",GXType.NVarChar,100,0}
				};
				// Rows with a nonzero WFUsrInternal or WFUsrDel are not counted. The email is
				// bound as NVarChar of length 100.
				def= new CursorDef[] {
					new CursorDef("P00RC2", "SELECT COUNT(*) FROM WFUsers WHERE (WFUsrEmail = ?) AND (WFUsrInternal = 0) AND (WFUsrDel = 0) " +" FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2, 1, GxCacheFrequency.TIME_TO_TIME ,true,false )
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
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
			}
		}

		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Binds the email string to the only placeholder.
						stmt.SetParameter(1, (string)parms[0]);
						break;
			}
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
	}

}
