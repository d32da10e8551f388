/*
 * Reads the GAMVersion row of the SYSPAR table in the GAM data store and reports its trimmed value
 * as the status message "version:<value>". The execute method calls initialize first, which builds
 * the cursor provider and registers S111 as its database error handler, and then runs the
 * procedure, which calls S121 and then cleanup. When no row is found the reported value stays "0".
 * When the stored value is "x", the report is handed to gamreorgevalversionx on the same context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class agamgetversion : GXProcedure
	{
		/// <summary>
		/// Command-line entry point; it uses the parameterless constructor, so this procedure owns
		/// its context and cleanup closes the connections.
		/// </summary>
		public static int Main( string[] args )
		{
			return new agamgetversion().MainImplEx(args);
		}

		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}

		protected override int ExecuteCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}

		private string AV16SysParVal ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P007S2_A36SysParId ;
		private string[] P007S2_A37SysParVal ;
		private GxErrorHandler ErrorHandler ;
		public agamgetversion( )
		{
			// Standalone constructor: it builds and loads a fresh context, and IsMain makes
			// cleanup close that context's connections.
			context = (IGxContext) (new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and IsMain false makes cleanup leave
		/// the caller's connections open.
		/// </summary>
		public agamgetversion( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			// initialize must run before ExecuteImpl, because it creates pr_default and attaches
			// S111; cleanup still runs when a ReturnInErrorHandlerException escapes.
			initialize();
			try
			{
				ExecuteImpl();
			}
			catch ( ReturnInErrorHandlerException )
			{
				cleanup();
			}
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'VERSION' */
			S121 ();
			cleanup();
		}

		/// <summary>
		/// Error handler for the cursor: code 0 reports the text in Gx_dbt, the listed codes report
		/// "version:0", and any other code, say 42 with text "t", reports "error 42: t".
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( context.Gx_dbe == 0 )
			{
				context.StatusMessage( StringUtil.Format( "error: %1", context.Gx_dbt, "", "", "", "", "", "", "", ""));
			}
			else if ( ( context.Gx_dbe == 208 ) || ( context.Gx_dbe == 4060 ) )
			{
				context.StatusMessage( context.GetMessage( "version:0", ""));
			}
			else if ( ( context.Gx_dbe == 1146 ) || ( context.Gx_dbe == 1049 ) || ( context.Gx_dbe == 1045 ) || ( context.Gx_dbe == 1044 ) )
			{
				context.StatusMessage( context.GetMessage( "version:0", ""));
			}
			else if ( ( context.Gx_dbe == 2 ) || ( context.Gx_dbe == 259 ) )
			{
				context.StatusMessage( context.GetMessage( "version:0", ""));
			}
			else
			{
				context.StatusMessage( StringUtil.Format( "error %1: %2", StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_dbe), 5, 0)), context.Gx_dbt, "", "", "", "", "", "", ""));
			}
			context.Gx_eop = 2;
		}

		protected void S121( )
		{
			returnInSub = false;
			// This default is what gets reported when the cursor returns no row.
			AV16SysParVal = "0";
			// These are recorded on the context before the fetch, so they are already set if S111
			// runs for an error on this cursor.
			context.Gx_ope = "Fetch";
			context.Gx_etb = "SysPar";
			/* Using cursor P007S2 */
			pr_default.execute(0);
			// Only the first row is used because of the break; its value is trimmed, so " 3 " is
			// reported as "3".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P007S2_A36SysParId[0];
				A37SysParVal = P007S2_A37SysParVal[0];
				AV16SysParVal = StringUtil.Trim( A37SysParVal);
				if (true) break;
			}
			pr_default.close(0);
			// The return skips the version message, so only the inconsistency message from
			// gamreorgevalversionx is shown.
			if ( StringUtil.StrCmp(AV16SysParVal, "x") == 0 )
			{
				new gamreorgevalversionx(context ).execute( );
				return  ;
			}
			else
			{
				context.StatusMessage( StringUtil.Format( "version:%1", StringUtil.Trim( AV16SysParVal), "", "", "", "", "", "", "", ""));
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16SysParVal = "";
			P007S2_A36SysParId = new string[] {""} ;
			P007S2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			// getResults writes into index 0 of these two arrays, and S121 reads them after each
			// fetch.
			pr_default = new DataStoreProvider(context, new agamgetversion__default(),
				new Object[][] {
					new Object[] {
					P007S2_A36SysParId, P007S2_A37SysParVal
					}
				}
			);
			pr_default.setErrorHandler(new GxErrorHandler(new GeneXus.Data.ErrorHandler(S111), context.ErrorHandlerInfo));
		}

	}

	public class agamgetversion__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definition is built once and shared by all instances.
			if ( def == null )
			{
				Object[] prmP007S2 = new Object[] {};
				 def = new CursorDef[] {
						  new CursorDef("P007S2", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" WHERE \"SYSPARID\" = 'GAMVersion' ORDER BY \"SYSPARID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007S2, 1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read up to 30 characters and column 2 up to 254, into buffers in the
				// order they were passed to DataStoreProvider.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public agamgetversion__default( )
		{
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
