/*
 * Reports whether GAM logging is switched on by the environment. The result is 1 when the
 * GX_GAM_LOG_LEVEL variable holds any non-blank value and 0 otherwise, so the variable's value is
 * never read as a level.
 */
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class getenvironmentloglevel : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup also closes the connections.
		/// </summary>
		public getenvironmentloglevel( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getenvironmentloglevel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out short aP0_EnvironmentLogLevel )
		{
			// Starts at 0, so an unset or blank variable leaves that default.
			this.AV9EnvironmentLogLevel = 0 ;
			initialize();
			ExecuteImpl();
			aP0_EnvironmentLogLevel=this.AV9EnvironmentLogLevel;
		}

		public short executeUdp( )
		{
			execute(out aP0_EnvironmentLogLevel);
			return AV9EnvironmentLogLevel ;
		}

		/// <summary>
		/// Runs through SubmitImpl without calling initialize first.
		/// </summary>
		public void executeSubmit( out short aP0_EnvironmentLogLevel )
		{
			this.AV9EnvironmentLogLevel = 0 ;
			SubmitImpl();
			aP0_EnvironmentLogLevel=this.AV9EnvironmentLogLevel;
		}

		protected override void ExecutePrivate( )
		{
			AV8EnvironmentLogLevelString = new GeneXus.Core.genexus.common.SdtRuntime(context).getenvironmentvariable( "GX_GAM_LOG_LEVEL");
			// Trailing blanks are trimmed first, so a value of only spaces counts as unset.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8EnvironmentLogLevelString)) )
			{
				AV9EnvironmentLogLevel = 1;
			}
			cleanup();
		}

		public override void cleanup()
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
			AV8EnvironmentLogLevelString = "";
		}

		private short AV9EnvironmentLogLevel ;
		private string AV8EnvironmentLogLevelString ;
		private short aP0_EnvironmentLogLevel ;
	}
}
