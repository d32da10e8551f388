using System;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Queued COM+ entry point that runs the procedure outside any distributed transaction;
	/// exceptions are written to the event log and not rethrown, so the queued caller never sees a
	/// failure.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class agamreorgbeforeQC : ServicedComponent, IagamreorgbeforeQC
	{
		public void execute()
		{
			try
			{
				new agamreorgbefore().execute();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
			}
		}

	}

	/// <summary>
	/// Records the GAM schema version before a reorganization, or reports which version to restore
	/// when an interrupted earlier run left the marker.
	/// </summary>
	public class agamreorgbefore : GXProcedure
	{
		/// <summary>
		/// Command-line entry; exceptions are turned into the process exit code by HandleException.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs( ref args);
				return new agamreorgbefore().executeCmdLine( args );
			}
			catch( Exception e )
			{
				return GXUtil.HandleException( e, "agamreorgbefore", args );
			}
		}

		public int executeCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: owns its context, so cleanup closes the connections.
		/// </summary>
		public agamreorgbefore( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for use inside a caller's context; IsMain is false so the caller's
		/// connections stay open.
		/// </summary>
		public agamreorgbefore( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00JF2 */
			pr_default.execute(0);
			// For First loop: at most one row is read; if GAMVersion is missing, AV15SysParVal
			// keeps the empty string set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00JF2_A36SysParId[0];
				A37SysParVal = P00JF2_A37SysParVal[0];
				AV15SysParVal = A37SysParVal;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The marker value 'x' in GAMVersion is written by the final UPDATE below, so finding
			// it here means a previous run got past that step without the reorganization
			// completing; only then is the restore message reported instead of recording a new
			// version.
			if ( ( StringUtil.StrCmp(AV15SysParVal, "x") == 0 ) )
			{
				new gamreorgevalversionx(context ).execute();
			}
			else
			{
				// Set to 1 when the UPDATE of GAMDBReorg reports a row, so the INSERT below runs
				// only when that parameter does not exist yet.
				AV18GXLvl14 = 0;
				/* Using cursor P00JF3 */
				pr_default.execute(1, new Object[] {AV15SysParVal});
				// Status 101 means the UPDATE affected no row; anything else is taken as the
				// GAMDBReorg row being present and now updated.
				if ( (pr_default.getStatus(1) != 101) )
				{
					AV18GXLvl14 = 1;
				}
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( (AV18GXLvl14 == 0) )
				{
					// Stores the current version under GAMDBReorg so the evaluation procedure can
					// name the version to restore if a later run finds the marker.
					A36SysParId = "GAMDBReorg";
					A37SysParVal = AV15SysParVal;
					/* Using cursor P00JF4 */
					pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 from the INSERT is treated as a duplicate key; it sets Gx_err to 1
					// instead of throwing, so execution continues.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = (short)(1);
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = (short)(0);
						Gx_emsg = "";
					}
				}
				// Plain INSERT with no prior UPDATE: if GAMVersionIniMigra already exists, the
				// duplicate is only reported through Gx_err and the earlier value is kept.
				A36SysParId = "GAMVersionIniMigra";
				A37SysParVal = AV15SysParVal;
				/* Using cursor P00JF5 */
				pr_default.execute(3, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* Using cursor P00JF6 */
				pr_default.execute(4);
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits every write of this run in one call, so the recorded version and the marker
			// are committed together here.
			context.CommitDataStores( "gamreorgbefore",pr_default);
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

		public override void initialize( )
		{
			scmdbuf = "";
			P00JF2_A36SysParId = new String[] {""} ;
			P00JF2_A37SysParVal = new String[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			AV15SysParVal = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new agamreorgbefore__default(),
				new Object[][] {
					new Object[] {
					P00JF2_A36SysParId, P00JF2_A37SysParVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV18GXLvl14 ;
		private int GX_INS6 ;
		private String scmdbuf ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private String AV15SysParVal ;
		private String Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00JF2_A36SysParId ;
		private String[] P00JF2_A37SysParVal ;
	}

	public class agamreorgbefore__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
		   };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00JF2;
				 prmP00JF2 = new Object[] {
				};
				 Object[] prmP00JF3;
				 prmP00JF3 = new Object[] {
				new ParDef("@SysParVal",GXType.NChar,254,0)
				};
				 Object[] prmP00JF4;
				 prmP00JF4 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0) ,
				new ParDef("@SysParVal",GXType.NChar,254,0)
				};
				 Object[] prmP00JF5;
				 prmP00JF5 = new Object[] {
				new ParDef("@SysParId",GXType.NChar,30,0) ,
				new ParDef("@SysParVal",GXType.NChar,254,0)
				};
				 Object[] prmP00JF6;
				 prmP00JF6 = new Object[] {
				};
				 // Both SELECTs read with NOLOCK and fetch one row; fields are read back as 30 and
				 // 254 characters, matching the parameter sizes.
				 def= new CursorDef[] {
					new CursorDef("P00JF2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JF2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00JF3", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMDBReorg'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JF3)
					,new CursorDef("P00JF4", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00JF4)
					,new CursorDef("P00JF5", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00JF5)
					,new CursorDef("P00JF6", "UPDATE gam.[SysPar] SET [SysParVal]='x'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JF6)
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
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((String[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

#if GAMREORGEVALVERSIONX_OF_145 // a repeat of 771's gamreorgevalversionx.cs, which Parts builds once (for this program and agamgetversion)
	/// <summary>
	/// Reports an inconsistent database, naming the version saved in GAMDBReorg when one exists.
	/// </summary>
	public class gamreorgevalversionx : GXProcedure
	{
		public gamreorgevalversionx( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreorgevalversionx( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			gamreorgevalversionx objgamreorgevalversionx;
			objgamreorgevalversionx = new gamreorgevalversionx();
			objgamreorgevalversionx.context.SetSubmitInitialConfig(context);
			objgamreorgevalversionx.initialize();
			// Runs executePrivate on a separate instance set up with this context's submit
			// configuration; errors there are logged and rethrown.
			Submit( executePrivateCatch,objgamreorgevalversionx);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamreorgevalversionx)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8DBReorgSysParVal = "";
			/* Using cursor P00JM2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00JM2_A36SysParId[0];
				A37SysParVal = P00JM2_A37SysParVal[0];
				AV8DBReorgSysParVal = A37SysParVal;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// RTrim first, because the column is fixed-width NChar and a blank value comes back
			// padded with spaces.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8DBReorgSysParVal), "") != 0 )
			{
				context.StatusMessage( StringUtil.Format( "error: Inconsistent database, restore to %1 version", StringUtil.Trim( AV8DBReorgSysParVal), "", "", "", "", "", "", "", "")) ;
			}
			else
			{
				// Used when GAMDBReorg is missing or blank, so no specific version is known.
				context.StatusMessage( StringUtil.Format( "error: Inconsistent database, restore to original version", "", "", "", "", "", "", "", "", "")) ;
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8DBReorgSysParVal = "";
			scmdbuf = "";
			P00JM2_A36SysParId = new String[] {""} ;
			P00JM2_A37SysParVal = new String[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			pr_default = new DataStoreProvider(context, new gamreorgevalversionx__default(),
				new Object[][] {
					new Object[] {
					P00JM2_A36SysParId, P00JM2_A37SysParVal
					}
				}
			);
		}

		private String AV8DBReorgSysParVal ;
		private String scmdbuf ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00JM2_A36SysParId ;
		private String[] P00JM2_A37SysParVal ;
	}

	public class gamreorgevalversionx__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				 Object[] prmP00JM2;
				 prmP00JM2 = new Object[] {
				};
				 def= new CursorDef[] {
					new CursorDef("P00JM2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMDBReorg' ORDER BY [SysParId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JM2,1, GxCacheFrequency.OFF ,false,true )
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
					((String[]) buf[0])[0] = rslt.getString(1, 30);
					((String[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

#endif
	/// <summary>
	/// Wrapper that runs agamreorgbefore either directly through ClassLoader or as a queued COM+
	/// call.
	/// </summary>
	public class gamreorgbefore : GXProcedure
	{
		public gamreorgbefore( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		public gamreorgbefore( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			IagamreorgbeforeQC iagamreorgbeforeqc = null;
			try
			{
	            object oDefServerClass = System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.agamreorgbeforeQC" );

	            // The queue: moniker records the call and returns at once; execute runs later on
	            // the server and its outcome is not returned here.
	            iagamreorgbeforeqc = (IagamreorgbeforeQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamreorgbeforeQC" );
	            iagamreorgbeforeqc.execute();
			}
			finally
			{
				if ( iagamreorgbeforeqc != null )
				{
	                // Releases the queued proxy even if binding or the call throws.
	                System.Runtime.InteropServices.Marshal.ReleaseComObject(iagamreorgbeforeqc);
				}
			}
		}

		void executePrivate( )
		{
			args = new Object[] {  } ;
			// Passes this context so the procedure shares its connections and does not close them.
			ClassLoader.Execute("agamreorgbefore","GeneXus.Security.API","agamreorgbefore", new Object[] {context }, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}

	/// <summary>
	/// Marks the interface as queueable so the queue: moniker can record calls to execute.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagamreorgbeforeQC
	{
		void execute();
	}
}
