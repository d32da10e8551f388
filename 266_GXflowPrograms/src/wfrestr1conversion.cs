/*
 * Copies every WFRestr1 row into GXA0086, keeping WFRstCod, WFRstValue and a nullable WFRstValDsc.
 * wfrestr1conversion reads rows through cursor 0 of wfrestr1conversion__default, ordered by
 * WFRstCod then WFRstValue. For each row it runs that helper's INSERT cursor 1 and marks GXA0086
 * as updated in the smart cache. A null description travels as a flag: getResults records wasNull
 * into a bool array, and executePrivate turns it into nV4WFRstValDsc. setParameters then binds SQL
 * NULL instead of the text. cleanup commits all inserts together at the end.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using IBM.Data.Informix;
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.Common;
namespace GXflow.Programs {
	public class wfrestr1conversion : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, so IsMain makes cleanup close the
		/// connections too.
		/// </summary>
		public wfrestr1conversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so its connections are left open for
		/// the caller.
		/// </summary>
		public wfrestr1conversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues executePrivate on the thread pool for a new standalone instance configured from
		/// this context. Any exception is written to the event log and rethrown on that thread.
		/// </summary>
		public void executeSubmit( )
		{
			wfrestr1conversion objwfrestr1conversion;
			objwfrestr1conversion = new wfrestr1conversion();
			objwfrestr1conversion.context.SetSubmitInitialConfig(context);
			objwfrestr1conversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfrestr1conversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfrestr1conversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor WFRESTR1CO2 */
			pr_default.execute(0);
			// The loop ends when cursor 0's status becomes 101 after a readNext, so with no rows
			// it goes straight to cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A414WFRstValDsc = WFRESTR1CO2_A414WFRstValDsc[0];
				n414WFRstValDsc = WFRESTR1CO2_n414WFRstValDsc[0];
				A206WFRstValue = WFRESTR1CO2_A206WFRstValue[0];
				A205WFRstCod = WFRESTR1CO2_A205WFRstCod[0];
				AV2WFRstCod = A205WFRstCod;
				AV3WFRstValue = A206WFRstValue;
				// Example: a row whose WFRstValDsc is NULL leaves nV4WFRstValDsc true, so
				// setParameters calls setNull for parameter 3. A row with text leaves the flag
				// false, and the text is bound instead.
				if ( n414WFRstValDsc )
				{
					AV4WFRstValDsc = "";
					nV4WFRstValDsc = false;
					nV4WFRstValDsc = true;
				}
				else
				{
					AV4WFRstValDsc = A414WFRstValDsc;
					nV4WFRstValDsc = false;
				}
				/* Using cursor WFRESTR1CO3 */
				pr_default.execute(1, new Object[] {AV2WFRstCod, AV3WFRstValue, nV4WFRstValDsc, AV4WFRstValDsc});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0086") ;
				// Status 1 from the insert sets Gx_err and the GXM_noupdate message. The loop does
				// not stop, and each later row overwrites both values.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing connections, so a standalone run's inserts are not lost when
			// CloseConnections runs.
			context.CommitDataStores( "WFRestr1Conversion");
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

		public override void initialize( )
		{
			scmdbuf = "";
			WFRESTR1CO2_A414WFRstValDsc = new string [] {""} ;
			WFRESTR1CO2_n414WFRstValDsc = new bool[] {false} ;
			WFRESTR1CO2_A206WFRstValue = new string [] {""} ;
			WFRESTR1CO2_A205WFRstCod = new string [] {""} ;
			A414WFRstValDsc = "";
			A206WFRstValue = "";
			A205WFRstCod = "";
			AV2WFRstCod = "";
			AV3WFRstValue = "";
			AV4WFRstValDsc = "";
			Gx_emsg = "";
			// The order of the four arrays here is the buf index order that getResults writes for
			// cursor 0.
			pr_default = new DataStoreProvider(context, new wfrestr1conversion__default(),
				new Object[][] {
					new Object[] {
					WFRESTR1CO2_A414WFRstValDsc, WFRESTR1CO2_n414WFRstValDsc, WFRESTR1CO2_A206WFRstValue, WFRESTR1CO2_A205WFRstCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string GXflowDataStore
		{
			get
			{
				// Read from configuration on first use and cached in the static field; "Default"
				// is used when the key is missing.
				if ( _GXflowDataStore == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				// Example: schema "wf" gives "wf.", so the SELECT reads wf.WFRestr1. An unset
				// schema gives an empty prefix and the bare table name.
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private int GIGXA0086 ;
		private string scmdbuf ;
		private string A414WFRstValDsc ;
		private string A206WFRstValue ;
		private string A205WFRstCod ;
		private string AV2WFRstCod ;
		private string AV3WFRstValue ;
		private string AV4WFRstValDsc ;
		private string Gx_emsg ;
		private bool n414WFRstValDsc ;
		private bool nV4WFRstValDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] WFRESTR1CO2_A414WFRstValDsc ;
		private bool[] WFRESTR1CO2_n414WFRstValDsc ;
		private string[] WFRESTR1CO2_A206WFRstValue ;
		private string[] WFRESTR1CO2_A205WFRstCod ;
	}
	/// <summary>
	/// Supplies the SQL, the parameter types and the row mapping that pr_default uses for this
	/// procedure's two cursors.
	/// </summary>
	public class wfrestr1conversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 is the read cursor and index 1 the insert, matching execute(0) and
			// execute(1) in executePrivate.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static and built once, so the schema prefix current at that first call stays
			// in the SQL for every later instance.
			if ( def == null )
			{
				Object[] prmWFRESTR1CO3 ;
				prmWFRESTR1CO3 = new Object[] {
				new Object[] {"AV2WFRstCod",IfxType.Char,40,0} ,
				new Object[] {"AV3WFRstValue",IfxType.Char,40,0} ,
				new Object[] {"AV4WFRstValDsc",IfxType.Char,254,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("WFRESTR1CO2", "SELECT WFRstValDsc, WFRstValue, WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestr1 ORDER BY WFRstCod, WFRstValue ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, new Object[] {} , 100, 1, true, false )
					,new CursorDef("WFRESTR1CO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0086 (WFRstCod, WFRstValue, WFRstValDsc) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFRESTR1CO3)
				};
			 }
		}

		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
		{
			// Only cursor 0 returns rows. buf[1] holds the null flag of column 1, which the caller
			// reads before trusting buf[0].
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 30);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					return;
			}
		}

		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			// Only cursor 1 takes parameters, and parms[2] decides whether parameter 3 is bound as
			// SQL NULL or from parms[3].
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(3, (string)parms[3]);
					}
					return;
			}
		}

		private static string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
	}

}
