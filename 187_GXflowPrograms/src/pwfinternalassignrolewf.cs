/*
 * Adds a user to a role. It checks that the user code exists in WFUsers and the role code in
 * WFRoles, then inserts the pair into WFRoles1 with empty strings in the two other columns. After
 * that it runs pwfsyncaccesslevel for the user and clears the database cache. The result is a
 * short error code: 0 on success, 108 when the user is missing, 109 when the role is missing and
 * 121 when the insert status is 1, and each failure returns before the later steps. The procedure
 * class drives these steps, and the __default helper supplies the three statements, their
 * parameter binding and their result copying by cursor number.
 */
using GeneXus;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Metadata;

namespace GXflow.Programs
{
	public class pwfinternalassignrolewf : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores, and IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public pwfinternalassignrolewf( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: runs on the caller's context, and IsMain false leaves the connections open
		/// for the caller.
		/// </summary>
		public pwfinternalassignrolewf( IGxContext context )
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
		/// initialize must run before executePrivate because it creates pr_default and the row
		/// buffers that the cursors write into.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
		                     int aP1_WFRolCod ,
		                     out short aP2_WFError )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV9WFRolCod = aP1_WFRolCod;
			this.AV8WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the error code instead of using an out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
		                         int aP1_WFRolCod )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV9WFRolCod = aP1_WFRolCod;
			this.AV8WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV8WFError;
			return AV8WFError ;
		}

		/// <summary>
		/// Runs on a new instance with its own context, which takes the submit configuration of
		/// this context. The work is queued to the thread pool with this thread's culture
		/// propagated, and the method returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
		                           int aP1_WFRolCod ,
		                           out short aP2_WFError )
		{
			pwfinternalassignrolewf objpwfinternalassignrolewf;
			objpwfinternalassignrolewf = new pwfinternalassignrolewf();
			objpwfinternalassignrolewf.AV10WFUsrCod = aP0_WFUsrCod;
			objpwfinternalassignrolewf.AV9WFRolCod = aP1_WFRolCod;
			objpwfinternalassignrolewf.AV8WFError = 0 ;
			objpwfinternalassignrolewf.context.SetSubmitInitialConfig(context);
			objpwfinternalassignrolewf.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfinternalassignrolewf);
			aP2_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the instance built by executeSubmit, and any
		/// exception is written to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalassignrolewf)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// AV14GXLvl3 and AV15GXLvl10 act as found flags: each stays 0 unless its lookup
			// returns a row.
			AV8WFError = 0 ;
			AV14GXLvl3 = 0 ;
			/* Using cursor P00A72 */
			pr_default.execute(0, new Object[] {AV10WFUsrCod});
			// Status 101 marks the end of the rows; the loop stops after the first row, since one
			// match is enough to show the user exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00A72_A80WFUsrCod[0] ;
				AV14GXLvl3 = 1 ;
				if (true) break;
			}
			pr_default.close(0);
			// When no WFUsers row has the code, the error becomes 108 and nothing is inserted.
			if ( AV14GXLvl3 == 0 )
			{
				AV8WFError = 108 ;
				cleanup();
				if (true) return;
			}
			AV15GXLvl10 = 0 ;
			/* Using cursor P00A73 */
			pr_default.execute(1, new Object[] {AV9WFRolCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A86WFRolCod = P00A73_A86WFRolCod[0] ;
				AV15GXLvl10 = 1 ;
				if (true) break;
			}
			pr_default.close(1);
			// When no WFRoles row has the role code, the error becomes 109 and nothing is
			// inserted.
			if ( AV15GXLvl10 == 0 )
			{
				AV8WFError = 109 ;
				cleanup();
				if (true) return;
			}
			// The insert takes its values from the A fields, which are set from the inputs here;
			// for user U1 and role 5 the new WFRoles1 row is (5, U1, '', '').
			A86WFRolCod = AV9WFRolCod ;
			A80WFUsrCod = AV10WFUsrCod ;
			/* Using cursor P00A74 */
			pr_default.execute(2, new Object[] {A86WFRolCod, A80WFUsrCod});
			pr_default.close(2);
			// The cache entry for WFRoles1 is marked as updated before the status is checked, so
			// this also happens when the insert fails.
			dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
			// A status of 1 from the insert cursor counts as failure: the GXM_noupdate message
			// goes to Gx_emsg, the error becomes 121 and the access-level sync is skipped.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1 ;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
				AV8WFError = 121 ;
				cleanup();
				if (true) return;
			}
			else
			{
				context.Gx_err = 0 ;
				Gx_emsg = "" ;
			}
			// Runs only after a successful insert, on the same context, so it shares this
			// procedure's connections.
			new GXflow.Programs.pwfsyncaccesslevel(context ).execute(  AV10WFUsrCod) ;
			// Clears the GeneXus database cache so that later reads do not return data from before
			// the role change.
			GeneXus.Utils.CacheAPI.Database.Clear();
			cleanup();
		}

		/// <summary>
		/// Closes the connections only for a standalone run, then calls exitApplication.
		/// </summary>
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
		/// Each inner array given to the DataStoreProvider lists the buffers for the cursor at that
		/// position; cursor 2 is the insert and has none.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A80WFUsrCod = "";
			P00A72_A80WFUsrCod = new string[] {""} ;
			P00A73_A86WFRolCod = new int[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pwfinternalassignrolewf__default(),
				new Object[][] {
					new Object[] {
					P00A72_A80WFUsrCod
					}
					, new Object[] {
					P00A73_A86WFRolCod
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code returned to callers: 0 on success, otherwise 108, 109 or 121.
		/// </summary>
		private short AV8WFError ;
		private short AV14GXLvl3 ;
		private short AV15GXLvl10 ;
		private int AV9WFRolCod ;
		private int A86WFRolCod ;
		private string scmdbuf ;
		private string AV10WFUsrCod ;
		private string A80WFUsrCod ;
		private string Gx_emsg ;
		private int GX_INS159 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills with the current row of cursors 0 and 1.
		/// </summary>
		private string[] P00A72_A80WFUsrCod ;
		private int[] P00A73_A86WFRolCod ;
		private short aP2_WFError ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		/// <summary>
		/// Configured data store name, cached in a static field after the first read and defaulting
		/// to Default; the constructors pass it to GetDataStore.
		/// </summary>
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; }
		}

		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; }
		}

		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; }
		}
		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=string.Empty)  return GXflowDBSchema+"."; else return string.Empty; }
		}

	}

	/// <summary>
	/// Statement helper for the procedure. Cursor numbers 0, 1 and 2 index def and the switch
	/// cases, and they must match the order in which executePrivate uses them.
	/// </summary>
	public class pwfinternalassignrolewf__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; }
		}

		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; }
		}

		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; }
		}
		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=string.Empty)  return GXflowDBSchema+"."; else return string.Empty; }
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor 2 is an UpdateCursor because its INSERT returns no rows.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The SELECTs read WITH (NOLOCK). The INSERT writes empty strings into
				 // WFUsrRolSub and WFURUsrSub, so callers pass only the role and user codes.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00A72", "SELECT [WFUsrCod] FROM [WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV10WFUsrCod ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV10WFUsrCod",SqlDbType.NChar,40,0}}, 1, 1 ,false,true ),
					new GeneXus.Data.NTier.ADO.CursorDef("P00A73", "SELECT [WFRolCod] FROM [WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV9WFRolCod ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV9WFRolCod",SqlDbType.Int,6,0}}, 1, 2 ,false,true ),
					new GeneXus.Data.NTier.ADO.CursorDef("P00A74", "INSERT INTO [WFRoles1]([WFRolCod], [WFUsrCod], [WFUsrRolSub], [WFURUsrSub]) VALUES(@WFRolCod, @WFUsrCod, '', '')", GxErrorMask.GX_NOMASK, new Object[] {new Object[] {"@WFRolCod",SqlDbType.Int,6,0} ,new Object[] {"@WFUsrCod",SqlDbType.NChar,40,0}})
				};
			}
		}

		public void getResults( int cursor ,
                                             IFieldGetter rslt ,
                                             Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the single selected column: the user code, up to 40 characters, for
					// cursor 0 and the role code as an int for cursor 1. The insert has no case.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
                                                IFieldSetter stmt ,
                                                Object[] parms )
		{
			switch ( cursor )
			{
					// The casts are exact unboxing, so the user code must be a string and the role
					// code a boxed int. Cursor 2 takes the role code first, then the user code,
					// matching the INSERT column order.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
	}

}
