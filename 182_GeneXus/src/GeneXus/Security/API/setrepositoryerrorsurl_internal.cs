/*
 * Stores the URL in the web session under "GAMErrorURL", optionally logging it first. Logging
 * happens only when EnableTracing is above zero and the log reports debug as enabled. The entry,
 * named "Set-WebSession-Error", carries the URL in a dictionary serialized to JSON. The session
 * write happens whether or not anything is logged.
 */
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class setrepositoryerrorsurl_internal : GeneXus.Procedure.GXProcedure {
		public setrepositoryerrorsurl_internal()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public setrepositoryerrorsurl_internal(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_EnableTracing ,
							 string aP1_URL )
		{
			this.AV11EnableTracing = aP0_EnableTracing;
			this.AV8URL = aP1_URL;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( short aP0_EnableTracing ,
								   string aP1_URL )
		{
			this.AV11EnableTracing = aP0_EnableTracing;
			this.AV8URL = aP1_URL;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( ( AV11EnableTracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV12GAMDictionary = new SdtGAMDictionary(context);
				AV12GAMDictionary.set("URL", AV8URL);
				// Level 5 and the source "$genexus.security.api." plus the program name from
				// initialize identify the entry.
				new GeneXus.Core.genexus.common.SdtLog(context).write("Set-WebSession-Error", "$genexus.security.api."+AV13Pgmname, 5, AV12GAMDictionary.tojsonstring());
			}
			AV9WebSession.Set("GAMErrorURL", AV8URL);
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
			AV12GAMDictionary = new SdtGAMDictionary(context);
			AV13Pgmname = "" ;
			// The session is taken from the context that was given to or built by the constructor.
			AV9WebSession = context.GetSession();
			AV13Pgmname = "SetRepositoryErrorsURL_internal" ;
			/* GeneXus formulas. */
			AV13Pgmname = "SetRepositoryErrorsURL_internal" ;
		}

		private short AV11EnableTracing ;
		private string AV13Pgmname ;
		private string AV8URL ;
		private GeneXus.Http.IGxSession AV9WebSession ;
		private SdtGAMDictionary AV12GAMDictionary ;
	}
}
