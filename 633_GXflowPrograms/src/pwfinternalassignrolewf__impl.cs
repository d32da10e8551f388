/*
 * Assigns a user to a workflow role and reports the outcome as a numeric code. executePrivate
 * first checks that the user exists in WFUsers, then that the role exists in WFRoles, and stops
 * with 108 or 109 at the first one that is missing. It then inserts the role and user pair into
 * WFRoles1. A failed insert gives 121, while success calls pwfsyncaccesslevel for the user. The
 * helper class defines the three cursors, numbered 0 to 2, and binds their parameters and results.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Server;
using GeneXus.Services;
using GeneXus.Utils;
using NpgsqlTypes;
namespace GXflow.Programs
{
	/// <summary>
	/// AV8WFError carries the result code; it stays 0 only when both checks pass and the insert
	/// does not report status 1.
	/// </summary>
	public class pwfinternalassignrolewf : GXProcedure
	{
		/// <summary>
		/// Reads the setting once into a static field, with "Default" as the fallback data store
		/// name.
		/// </summary>
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Top-level entry with its own context; IsMain lets cleanup close the connections this
		/// instance opened.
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
		/// Entry for callers that already hold a context; the connections stay open for the caller.
		/// </summary>
		public pwfinternalassignrolewf( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		short AV8WFError ;
		short AV14GXLvl3 ;
		short AV15GXLvl10 ;
		int AV9WFRolCod ;
		int A86WFRolCod ;
		int GX_INS159 ;
		string AV10WFUsrCod ;
		string scmdbuf ;
		string A80WFUsrCod ;
		string Gx_emsg ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		String[] P00A72_A80WFUsrCod ;
		int[] P00A73_A86WFRolCod ;
		short aP2_WFError ;

		public void release( )
		{
		}

		/// <summary>
		/// Resets the error code, runs initialize before executePrivate because it creates
		/// pr_default, then returns the code through the out parameter.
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
		/// Same steps as execute, but the error code is the return value.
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
		/// Queues a fresh, initialized instance with its own context to run executePrivate on a
		/// thread-pool thread.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( ExecutePrivateCatch )),objpwfinternalassignrolewf);
			aP2_WFError=this.AV8WFError;
		}

		void ExecutePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalassignrolewf)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8WFError = 0 ;
			AV14GXLvl3 = 0;
			/* Using cursor P00A72 */
			pr_default.execute(0, new Object[] {AV10WFUsrCod});
			// Only existence matters here: the break stops after the first row, and an empty
			// result leaves AV14GXLvl3 at 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00A72_A80WFUsrCod[0];
				AV14GXLvl3 = 1;
				break;
			}
			pr_default.close(0);
			// An unknown user ends the procedure with 108 before the role is checked. cleanup runs
			// on this path too, so a main instance still closes its connections.
			if ( AV14GXLvl3 == 0 )
			{
				AV8WFError = 108;
				cleanup();
				return  ;
			}
			AV15GXLvl10 = 0;
			/* Using cursor P00A73 */
			pr_default.execute(1, new Object[] {AV9WFRolCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A86WFRolCod = P00A73_A86WFRolCod[0];
				AV15GXLvl10 = 1;
				break;
			}
			pr_default.close(1);
			// An unknown role gives 109, and nothing is inserted.
			if ( AV15GXLvl10 == 0 )
			{
				AV8WFError = 109;
				cleanup();
				return  ;
			}
			/*
				INSERT RECORD ON TABLE WFRoles1

			*/
			A86WFRolCod = AV9WFRolCod;
			A80WFUsrCod = AV10WFUsrCod;
			/* Using cursor P00A74 */
			pr_default.execute(2, new Object[] {A86WFRolCod, A80WFUsrCod});
			pr_default.close(2);
			// Marks WFRoles1 as updated in the data store's smart cache after the insert attempt.
			dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
			// Status 1 from the insert becomes Gx_err 1, the GXM_noupdate message and code 121.
			// Access levels are synced only after a successful insert, and only for the user just
			// assigned.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				AV8WFError = 121;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
				new GXflow.Programs.pwfsyncaccesslevel(context ).execute(  AV10WFUsrCod) ;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Buffer order in the Object[][] must match cursor numbers 0 to 2; entry 2 is empty
		/// because the insert returns no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00A72_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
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

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Holds the SQL text and bindings for pwfinternalassignrolewf's cursors.
	/// </summary>
	public class pwfinternalassignrolewf__default : DataStoreHelperBase, IDataStoreHelper
	{
		static CursorDef[] def;

		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built once into a static array. Cursors 0 and 1 are existence checks that return one
		/// column; cursor 2 is the insert, wrapped in a savepoint.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00A72;
				prmP00A72 = new Object[] {
				new Object[] {"AV10WFUsrCod",NpgsqlDbType.Char,40,0}
				} ;
				Object[] prmP00A73;
				prmP00A73 = new Object[] {
				new Object[] {"AV9WFRolCod",NpgsqlDbType.Integer,6,0}
				} ;
				Object[] prmP00A74;
				prmP00A74 = new Object[] {
				new Object[] {"WFRolCod",NpgsqlDbType.Integer,6,0} ,
				new Object[] {"WFUsrCod",NpgsqlDbType.Char,40,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00A72", "SELECT WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ( :AV10WFUsrCod) ORDER BY WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00A72,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00A73", "SELECT WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV9WFRolCod ORDER BY WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00A73,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00A74", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFRoles1(WFRolCod, WFUsrCod) VALUES(:WFRolCod, :WFUsrCod);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY, prmP00A74)
				};
			}
		}

		/// <summary>
		/// Cursor 0 returns the user code as a 40-character string and cursor 1 returns the role
		/// code; the insert cursor has no results to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		/// <summary>
		/// Binds parameters in placeholder order; cursor 2 takes the role first and the user
		/// second, matching the VALUES list.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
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

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
	}

}
