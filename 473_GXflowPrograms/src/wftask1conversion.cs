/*
 * Inserts one row into GXA0128 for each row read from WFTask1, carrying over the process id, task
 * code and role code. The procedure class drives the copy: initialize builds a DataStoreProvider
 * around the helper class, executePrivate reads the select cursor and runs the insert cursor once
 * per row, and cleanup commits and ends. The helper supplies both SQL statements, with table names
 * prefixed by the configured schema. It also moves values between the cursors and the procedure's
 * one-element buffers.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	public class wftask1conversion : GXProcedure
	{
		/// <summary>
		/// Runs once before the type is first used. If a key is missing from configuration, the
		/// data store name falls back to "Default" and the other two settings to an empty string.
		/// </summary>
		static wftask1conversion()
		{
			if (_GXflowDataStore == null)
			{
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			}
			if (_GXflowDBSchema == null)
			{
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			}
			if (_GXFlowDeclareRI == null)
			{
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { return _GXflowDataStore; } }
		private string GXflowDBSchema { get { return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { return _GXFlowDeclareRI; } }

		/// <summary>
		/// With schema "wf" this yields "wf.", so the query reads FROM wf.WFTask1; with no schema
		/// set, table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }

		/// <summary>
		/// This constructor creates and owns its own context, so IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public wftask1conversion()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// This constructor shares the caller's context, so cleanup commits but leaves those
		/// connections open.
		/// </summary>
		public wftask1conversion (GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release()
		{
		}

		public void execute()
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the copy on a thread-pool thread and returns at once. The copy uses a fresh,
		/// already initialized instance whose context takes this one's submit settings.
		/// </summary>
		public void executeSubmit()
		{
			wftask1conversion objwftask1conversion;
			objwftask1conversion = new wftask1conversion();
			objwftask1conversion.context.SetSubmitInitialConfig(context);
			objwftask1conversion.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)objwftask1conversion);
		}

		void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((wftask1conversion)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate()
		{
			/* Using cursor WFTASK1CON2 */
			pr_default.execute(0);
			// Each pass handles the current row of cursor 0; readNext advances it, and status 101
			// ends the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A22WFRolCod = P00128_A22WFRolCod[0];
				A29WFTaskCod = P00128_A29WFTaskCod[0];
				A17WFPrcId = P00128_A17WFPrcId[0];
				AV2WFPrcId = A17WFPrcId;
				AV3WFTaskCod = A29WFTaskCod;
				AV4WFRolCod = A22WFRolCod;
				/* Using cursor WFTASK1CON3 */
				pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFRolCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0128");
				// Status 1 from the insert sets Gx_err and the GXM_noupdate message, but the loop
				// goes on, so afterwards Gx_err and Gx_emsg reflect only the last row.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Inserting */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No commit happens inside the loop; the inserts are committed together in cleanup.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("WFTask1Conversion");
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
			scmdbuf = "";
			P00128_A22WFRolCod = new short[1] ;
			P00128_A29WFTaskCod = new short[1] ;
			P00128_A17WFPrcId = new short[1] ;
			Gx_emsg = "";
			// Slot 0 holds the three arrays that getResults fills for cursor 0, in SELECT column
			// order. The insert cursor returns nothing, so its slot is empty.
			pr_default = new DataStoreProvider(context, new wftask1conversion__default(),
				new Object[][] {
				new Object[] {
				P00128_A22WFRolCod, P00128_A29WFTaskCod, P00128_A17WFPrcId
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = 0;
		}

		private short A22WFRolCod ;
		private short A29WFTaskCod ;
		private short A17WFPrcId ;
		private short AV3WFTaskCod ;
		private int GIGXA0128 ;
		/// <summary>
		/// AV2WFPrcId and AV4WFRolCod must stay int because setParameters unboxes them with (int)
		/// casts. Boxed values only unbox to their exact type, so changing one of these fields to
		/// short would throw InvalidCastException.
		/// </summary>
		private int AV2WFPrcId ;
		private int AV4WFRolCod ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private IDataStoreProvider pr_default ;
		private short[] P00128_A22WFRolCod ;
		private short[] P00128_A29WFTaskCod ;
		private short[] P00128_A17WFPrcId ;
		private GeneXus.Data.IGxDataStore dsDefault ;
	}

	public class wftask1conversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		static wftask1conversion__default()
		{
			if (_GXflowDataStore == null)
			{
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			}
			if (_GXflowDBSchema == null)
			{
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			}
			if (_GXFlowDeclareRI == null)
			{
				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { return _GXflowDataStore; } }
		private string GXflowDBSchema { get { return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { return _GXFlowDeclareRI; } }

		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// Array order fixes the cursor numbers: 0 is the select that is read row by row, and 1
			// is the insert.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// def is static, so the SQL, including the schema prefix, is built on first use and
			// reused by every later instance.
			if ( def == null )
			{
				 Object[] prmP00129;
				 prmP00129 = new Object[] {
				new Object[] {"AV2WFPrcId",IBM.Data.Informix.IfxType.Integer,6,0} ,
				new Object[] {"AV3WFTaskCod",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
				new Object[] {"AV4WFRolCod",IBM.Data.Informix.IfxType.Integer,6,0}
				} ;
				def= new CursorDef[] {
						new CursorDef("WFTASK1CON2", "SELECT WFRolCod, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTask1 ORDER BY WFPrcId, WFTaskCod, WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {} ,100,2,true,false )
						,new CursorDef("WFTASK1CON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0128 (WFPrcId, WFTaskCod, WFRolCod) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00129)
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
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							return;
			}
		}

			public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
			{
				switch ( cursor )
				{
							// Positions follow the INSERT column list (process id, task code, role
							// code), which is also the order execute(1, ...) passes them in.
							case 1 :
								stmt.SetParameter(1, (int)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								stmt.SetParameter(3, (int)parms[2]);
								return;
				}
			}

	}

}
