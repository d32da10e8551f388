/*
 * Copies every WFRestrictions row into GXA0085, carrying WFRstCod, WFRstDsc and WFRstType and
 * inserting WFRstMgrId as NULL. wfrestrictionsconversion walks cursor 0 of
 * wfrestrictionsconversion__default in WFRstCod order, copying each row into AV variables. For
 * each row it runs the INSERT cursor 1 and marks GXA0085 as updated in the smart cache.
 * setParameters turns the nV5WFRstMgrId flag into a NULL fourth parameter. cleanup commits
 * everything after the loop and closes connections only when the instance created its own context.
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
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.Common;
namespace GXflow.Programs {
	public class wfrestrictionsconversion : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public wfrestrictionsconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and leaves connection closing to the
		/// caller.
		/// </summary>
		public wfrestrictionsconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must precede executePrivate because it creates pr_default and binds the
		/// result arrays.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the conversion asynchronously on a thread-pool thread with a new standalone
		/// instance. Any exception is logged to the event log and rethrown there.
		/// </summary>
		public void executeSubmit( )
		{
			wfrestrictionsconversion objwfrestrictionsconversion;
			objwfrestrictionsconversion = new wfrestrictionsconversion();
			objwfrestrictionsconversion.context.SetSubmitInitialConfig(context);
			objwfrestrictionsconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfrestrictionsconversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfrestrictionsconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor WFRESTRICT2 */
			pr_default.execute(0);
			// Each pass ends with readNext(0), and status 101 on cursor 0 ends the loop, so an
			// empty source table inserts nothing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A413WFRstType = WFRESTRICT2_A413WFRstType[0];
				A412WFRstDsc = WFRESTRICT2_A412WFRstDsc[0];
				A205WFRstCod = WFRESTRICT2_A205WFRstCod[0];
				AV2WFRstCod = A205WFRstCod;
				AV3WFRstDsc = A412WFRstDsc;
				AV4WFRstType = A413WFRstType;
				// The flag ends up true on every row, so setParameters always binds NULL for
				// WFRstMgrId and the empty AV5WFRstMgrId is never sent.
				AV5WFRstMgrId = "";
				nV5WFRstMgrId = false;
				nV5WFRstMgrId = true;
				/* Using cursor WFRESTRICT3 */
				pr_default.execute(1, new Object[] {AV2WFRstCod, AV3WFRstDsc, AV4WFRstType, nV5WFRstMgrId, AV5WFRstMgrId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0085") ;
				// Status 1 from the insert sets Gx_err and the GXM_noupdate message. The loop
				// continues, and the next row resets or overwrites them.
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
			// The commit comes before any connection is closed, so the inserts from the loop are
			// kept.
			context.CommitDataStores( "WFRestrictionsConversion");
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
			WFRESTRICT2_A413WFRstType = new string [] {""} ;
			WFRESTRICT2_A412WFRstDsc = new string [] {""} ;
			WFRESTRICT2_A205WFRstCod = new string [] {""} ;
			A413WFRstType = "";
			A412WFRstDsc = "";
			A205WFRstCod = "";
			AV2WFRstCod = "";
			AV3WFRstDsc = "";
			AV4WFRstType = "";
			AV5WFRstMgrId = "";
			Gx_emsg = "";
			// The array order here is the buf index order that getResults fills for cursor 0:
			// type, description, code.
			pr_default = new DataStoreProvider(context, new wfrestrictionsconversion__default(),
				new Object[][] {
					new Object[] {
					WFRESTRICT2_A413WFRstType, WFRESTRICT2_A412WFRstDsc, WFRESTRICT2_A205WFRstCod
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
				// Read from configuration once and cached in the static field; "Default" is used
				// when the key is absent.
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
				// Example: schema "wf" gives "wf.", so both statements use wf.WFRestrictions and
				// wf.GXA0085. An empty schema leaves the table names bare.
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private int GIGXA0085 ;
		private string scmdbuf ;
		private string A413WFRstType ;
		private string A412WFRstDsc ;
		private string A205WFRstCod ;
		private string AV2WFRstCod ;
		private string AV3WFRstDsc ;
		private string AV4WFRstType ;
		private string AV5WFRstMgrId ;
		private string Gx_emsg ;
		private bool nV5WFRstMgrId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] WFRESTRICT2_A413WFRstType ;
		private string[] WFRESTRICT2_A412WFRstDsc ;
		private string[] WFRESTRICT2_A205WFRstCod ;
	}
	/// <summary>
	/// Gives pr_default this procedure's SQL text, the insert parameter types and the mapping from
	/// result columns to buffers.
	/// </summary>
	public class wfrestrictionsconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 1 must line up with execute(0) for the SELECT and execute(1) for the
			// INSERT in executePrivate.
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
			// def is static and built on the first call only, so the schema prefix read then is
			// fixed in the SQL for later instances.
			if ( def == null )
			{
				Object[] prmWFRESTRICT3 ;
				prmWFRESTRICT3 = new Object[] {
				new Object[] {"AV2WFRstCod",IfxType.Char,40,0} ,
				new Object[] {"AV3WFRstDsc",IfxType.Char,254,0} ,
				new Object[] {"AV4WFRstType",IfxType.Char,1,0} ,
				new Object[] {"AV5WFRstMgrId",IfxType.Char,30,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("WFRESTRICT2", "SELECT WFRstType, WFRstDsc, WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestrictions ORDER BY WFRstCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, new Object[] {} , 100, 1, true, false )
					,new CursorDef("WFRESTRICT3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0085 (WFRstCod, WFRstDsc, WFRstType, WFRstMgrId) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFRESTRICT3)
				};
			 }
		}

		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
		{
			// Only cursor 0 returns rows. Columns 1 to 3 go to buf 0 to 2 with maximum lengths 1,
			// 254 and 20.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					return;
			}
		}

		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			// Only cursor 1 has parameters. When parms[3] is true, parameter 4 is set to SQL NULL
			// and parms[4] is ignored.
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[4]);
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
