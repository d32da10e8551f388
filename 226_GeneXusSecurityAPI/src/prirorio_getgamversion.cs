/*
 * Reports the GAM version stored in the database, through console lines and status messages.
 * ExecutePrivate first connects the "GAM" data store. If that fails, it retries with the database
 * name cleared and prints >>DATABASE_DOES_NOT_EXIST or >>SERVER_ERROR. After a successful
 * connection, S111 runs cursor P00BU2, which the helper class below defines, and reports the first
 * SysParVal returned as >>Version. The buffers it reads are the ones initialize registered and
 * getResults fills.
 */
namespace GeneXus.Security.API{
	public class prirorio_getgamversion : GeneXus.Procedure.GXProcedure{
		public static int Main( string[] args ){
			return new prirorio_getgamversion().MainImplEx(args);
		}

		public int executeCmdLine(string[] args){
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Runs the procedure and returns the runtime's exit code, which this class does not set
		/// itself.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args){
			execute();
			return GX.GXRuntime.ExitCode;
		}

		public prirorio_getgamversion( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern"  , false);
		}

		public prirorio_getgamversion( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute(  )
		{
			// initialize must come first because it builds pr_default and the result buffers that
			// S111 reads.
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit(  )
		{
			SubmitImpl();
		}
		protected override void ExecutePrivate( )
		{
			try
			{
				GeneXus.Data.ADO.GxDataStore gxDataStore = (GeneXus.Data.ADO.GxDataStore)this.context.GetDataStore("GAM");
				short retCode = gxDataStore.Connection.FullConnect();

				string dataStoreDBName = gxDataStore.Connection.Database;
				if (retCode != 0)
				{
					// Reconnecting with no database name tells a missing database apart from an
					// unreachable server: if the server accepts this connection, the named
					// database was the failure.
					gxDataStore.Connection.Database = "";
					if (gxDataStore.Connection.FullConnect() == 0)
					{
						System.Console.Out.WriteLine(">>DATABASE_DOES_NOT_EXIST");
					}
					else
					{
						System.Console.Out.WriteLine(">>SERVER_ERROR");
						System.Console.Error.WriteLine(gxDataStore.ErrDescription);
					}
					return;
				}        
			}
			catch (System.Exception ex)
			{
				System.Console.Error.WriteLine("Unexpected exception: " + ex.GetType().Name);
				System.Console.Error.WriteLine(ex.Message);
				System.Console.Error.WriteLine(ex.StackTrace);
				return;
			}
			try
			{
				/* Using cursor P00BU2 */
				S111();
				if (returnInSub) 
				{
					this.cleanup();
					return;
				}
			}
			catch (System.Exception)
			{
				// Any exception from the query, such as a missing gam.SysPar table, is reported
				// here, and execution then falls through to the >>SUCCESS message.
				context.StatusMessage( ">>GAM_TABLES_DO_NOT_EXIST");
			}
			context.StatusMessage(context.GetMessage( ">>SUCCESS", ""));
			cleanup();
		}

		protected void S111( )
		{
			/* Using cursor P00BU2 */
			returnInSub = false;
			// AV10GXLvl50 records whether the cursor produced a row; status 101 ends the loop when
			// no rows remain.
			AV10GXLvl50 = 0;
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00BU2_A36SysParId[0];
				A37SysParVal = P00BU2_A37SysParVal[0];
				AV10GXLvl50 = 1;

				// Only the first row is reported, and the loop breaks right after it.
				context.StatusMessage( GeneXus.Utils.StringUtil.Format( ">>Version:%1", GeneXus.Utils.StringUtil.Trim( A37SysParVal), "", "", "", "", "", "", "", ""));
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);

			// When no row comes back, for example because no GAMVersion parameter exists, the
			// version is reported as 0.
			if (AV10GXLvl50 == 0)
			{
				context.StatusMessage( ">>Version:0");
			}

		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when the parameterless constructor created the context;
			// a context supplied by the caller stays open.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// These one-element arrays receive each fetched row; their order matches the cursor's
			// columns.
			P00BU2_A36SysParId = new string[] {""} ;
			P00BU2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new prirorio_getgamversion__default(),
				new object[][] {
					new object[] {
					P00BU2_A36SysParId, P00BU2_A37SysParVal
					}
					}
			);
		}

		private short AV10GXLvl50 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool returnInSub ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00BU2_A36SysParId ;
		private string[] P00BU2_A37SysParVal ;
	}

	public class prirorio_getgamversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				object[] prmP00BU2 ;
				prmP00BU2 = new object[] {
				} ;
				// def is static, so it is built once and shared by every instance; it reads the
				// GAMVersion row without taking locks.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00BU2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BU2, 1,GeneXus.Data.GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 copies column 1, up to 30 characters, into buf[0] and column 2, up to
				// 254 characters, into buf[1].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName(){
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                GeneXus.Data.NTier.IFieldSetter rslt ,
                                object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}
}
