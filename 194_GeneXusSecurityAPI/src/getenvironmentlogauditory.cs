/*
 * Reads the GX_GAM_LOG_AUDITORY environment variable through the GeneXus runtime and returns it,
 * or an empty string when it is unset or blank after right-trimming. execute and executeUdp reset
 * the result field, run the procedure, then copy the field out.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	public class getenvironmentlogauditory : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, so cleanup closes that
		/// context's connections.
		/// </summary>
		public getenvironmentlogauditory()
		{
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections it
		/// doesn't own.
		/// </summary>
		public getenvironmentlogauditory(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(out string aP0_EnvironmentLogAuditory )
		{
			this.AV9EnvironmentLogAuditory = "" ;
			initialize();
			ExecuteImpl();
			aP0_EnvironmentLogAuditory=this.AV9EnvironmentLogAuditory;
		}

		public string executeUdp(  )
		{
			// The private field only receives the out argument; the value returned is read from
			// AV9EnvironmentLogAuditory.
			execute(out aP0_EnvironmentLogAuditory);
			return AV9EnvironmentLogAuditory ;
		}

		public void executeSubmit( out string aP0_EnvironmentLogAuditory )
		{
			this.AV9EnvironmentLogAuditory = "" ;
			SubmitImpl();
			aP0_EnvironmentLogAuditory=this.AV9EnvironmentLogAuditory;
		}

		protected override void ExecutePrivate( )
		{
			AV9EnvironmentLogAuditory = "";
			AV8EnvironmentLogAuditoryString = ((GeneXus.Core.genexus.common.SdtRuntime)(new GeneXus.Core.genexus.common.SdtRuntime(context))).getenvironmentvariable( "GX_GAM_LOG_AUDITORY") ;
			// RTrim applies only to this test: "abc  " is returned untrimmed, while "   " yields
			// "".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8EnvironmentLogAuditoryString)) )
			{
				AV9EnvironmentLogAuditory = AV8EnvironmentLogAuditoryString;
			}
			cleanup();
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
			AV9EnvironmentLogAuditory = "";
			AV8EnvironmentLogAuditoryString = "";
		}

		private string AV9EnvironmentLogAuditory ;
		private string AV8EnvironmentLogAuditoryString ;
		private string aP0_EnvironmentLogAuditory ;
	}

}
