/*
 * Records an error as a type 10 event row in WFEvents and then notifies each listener registered
 * for that event type. executePrivate first asks pwfisenabledevent whether event 1308 is on and
 * stops if it is not. Otherwise it fills the row fields, inserts the row, reads back the generated
 * identity and passes it to pwfcalllistener once for each matching listener. The helper class
 * defines the three cursors that pr_default runs by index: the insert, the identity query and the
 * listener query. The cursor order in getCursors, the buffer arrays passed to DataStoreProvider in
 * initialize and the cases in getResults must stay aligned.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwffireerrorevent : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and resolves the GXflow data store by its
		/// configured name, so cleanup closes the connections afterwards.
		/// </summary>
		public pwffireerrorevent( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwffireerrorevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
		}

		public void execute( string aP0_WFEvnSource ,
							 short aP1_WFEvnTarget ,
							 short aP2_WFError ,
							 string aP3_parmWFEvnUser )
		{
			this.AV17WFEvnSource = aP0_WFEvnSource;
			this.AV18WFEvnTarget = aP1_WFEvnTarget;
			this.AV10WFError = aP2_WFError;
			this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies all four arguments into a new instance and queues it on the thread pool; the
		/// caller does not wait and gets no error status back.
		/// </summary>
		public void executeSubmit( string aP0_WFEvnSource ,
								   short aP1_WFEvnTarget ,
								   short aP2_WFError ,
								   string aP3_parmWFEvnUser )
		{
			pwffireerrorevent objpwffireerrorevent;
			objpwffireerrorevent = new pwffireerrorevent();
			objpwffireerrorevent.AV17WFEvnSource = aP0_WFEvnSource;
			objpwffireerrorevent.AV18WFEvnTarget = aP1_WFEvnTarget;
			objpwffireerrorevent.AV10WFError = aP2_WFError;
			objpwffireerrorevent.AV15parmWFEvnUser = aP3_parmWFEvnUser;
			objpwffireerrorevent.context.SetSubmitInitialConfig(context);
			objpwffireerrorevent.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwffireerrorevent);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwffireerrorevent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// When this check returns false, no row is written and no listener runs.
			if ( ! new pwfisenabledevent(context ).executeUdp(  1308) )
			{
				cleanup();
				return;
			}
			// A blank or all-space user argument falls back to the GXFlowUsrCod cookie of the
			// current request.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
			{
				AV20WFEvnUser = context.GetCookie( "GXFlowUsrCod")  ;
			}
			else
			{
				AV20WFEvnUser = AV15parmWFEvnUser ;
			}
			A315WFEvnType = 10 ;
			A307WFEvnTime = DateTimeUtil.Now( context) ;
			A305WFEvnSource = AV17WFEvnSource ;
			A306WFEvnTarType = AV18WFEvnTarget ;
			// Str formats the short with width 10 and no decimals, and Trim removes the padding,
			// so error 42 is stored as "42"; the result fits the 30-character WFEvnArg parameter.
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)) ;
			A308WFEvnUser = AV20WFEvnUser ;
			/* Using cursor P008T2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			pr_default.close(0);
			/* Using cursor P008T3 */
			pr_default.execute(1);
			// getResults case 1 wrote the fetched value into this one-element buffer.
			A302WFEvnId = P008T3_A302WFEvnId[0];
			pr_default.close(1);
			// Marks the table as changed so that the smart cache drops stored results for queries
			// on WFEvents.
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents");
			// A status of 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
			// any other status resets both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV14WFEvnId = A302WFEvnId ;
			/* Using cursor P008T4 */
			pr_default.execute(2);
			// Status 101 means no more rows; each readNext fetches one listener, and getResults
			// case 2 refills the four buffers every time.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A312WFEvnLisScope = P008T4_A312WFEvnLisScope[0];
				A315WFEvnType = P008T4_A315WFEvnType[0];
				A314WFEvnLisApp = P008T4_A314WFEvnLisApp[0];
				A313WFEvnLisArg = P008T4_A313WFEvnLisArg[0];
				// Both values go by reference, so the listener call may change them;
				// A314WFEvnLisApp is reloaded from the buffer on the next row, but AV14WFEvnId is
				// passed on as the previous call left it.
				new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the one-element buffers that the cursors fill and builds pr_default; the inner
		/// arrays are listed in cursor order, and the one for the insert is empty.
		/// </summary>
		public override void initialize( )
		{
			AV20WFEvnUser = "";
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			scmdbuf = "";
			P008T3_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			P008T4_A312WFEvnLisScope = new short[1] ;
			P008T4_A315WFEvnType = new short[1] ;
			P008T4_A314WFEvnLisApp = new string[] {""} ;
			P008T4_A313WFEvnLisArg = new string[] {""} ;
			A314WFEvnLisApp = "";
			A313WFEvnLisArg = "";
			pr_default = new DataStoreProvider(context, new pwffireerrorevent__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P008T3_A302WFEvnId
					}
					, new Object[] {
					P008T4_A312WFEvnLisScope, P008T4_A315WFEvnType, P008T4_A314WFEvnLisApp, P008T4_A313WFEvnLisArg
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				if ( GXflowDBSchema != string.Empty  )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty ;
				}
			}
		}
		private short AV18WFEvnTarget ;
		private short AV10WFError ;
		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private long A302WFEvnId ;
		private long AV14WFEvnId ;
		private string AV17WFEvnSource ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A314WFEvnLisApp ;
		private string A313WFEvnLisArg ;
		private DateTime A307WFEvnTime ;
		private string AV15parmWFEvnUser ;
		private string AV20WFEvnUser ;
		private string A308WFEvnUser ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P008T3_A302WFEvnId ;
		private short[] P008T4_A312WFEvnLisScope ;
		private short[] P008T4_A315WFEvnType ;
		private string[] P008T4_A314WFEvnLisApp ;
		private string[] P008T4_A313WFEvnLisArg ;
	}

	/// <summary>
	/// Supplies pr_default with cursor objects and their SQL for the GXflow data store, and copies
	/// fetched columns into the caller's buffers.
	/// </summary>
	public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
	{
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
		/// Built once per process by cursorDefinitions and shared by every instance.
		/// </summary>
		private static CursorDef[] def ;
		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				if ( GXflowDBSchema != string.Empty  )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty ;
				}
			}
		}

		/// <summary>
		/// This is the same configured name the procedure used for dsDefault, so the cursors run
		/// against that store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP008T2;
				 prmP008T2 = new Object[] {
				new ParDef("WFEvnTime", GXType.DateTime, 8, 5) ,
				new ParDef("WFEvnType", GXType.Int16, 2, 0) ,
				new ParDef("WFEvnSource", GXType.NVarChar, 40, 0) ,
				new ParDef("WFEvnTarType", GXType.Int16, 2, 0) ,
				new ParDef("WFEvnArg", GXType.NVarChar, 30, 0) ,
				new ParDef("WFEvnUser", GXType.Clob, 100, 40)
				};
				Object[] prmP008T3;
				 prmP008T3 = new Object[] {
				};
				Object[] prmP008T4;
				 prmP008T4 = new Object[] {
				};
				// The listener query selects only rows with type 10 and scope 1 and sorts them by
				// argument and then by application, which sets the order in which listeners are
				// called.
				def= new CursorDef[] {
					new CursorDef("P008T2", "INSERT INTO WFEvents(WFEvnTime,WFEvnType,WFEvnSource,WFEvnTarType,WFEvnArg,WFEvnUser) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP008T2)
					,new CursorDef("P008T3", "SELECT IDENTITY_VAL_LOCAL() FROM SYSIBM/SYSDUMMY1  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P008T4", "SELECT WFEvnLisScope, WFEvnType, WFEvnLisApp, WFEvnLisArg FROM WFEvnListeners WHERE WFEvnType = 10 and WFEvnLisScope = 1 ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T4,100, GxCacheFrequency.HARDLY_EVER ,true,false )
				};
			}
		}

		/// <summary>
		/// The cursor argument is the cursor index; the insert cursor has no result columns and so
		/// has no case. Strings are read with lengths 254 and 30.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
					case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					return;
			}
		}
	}

}
