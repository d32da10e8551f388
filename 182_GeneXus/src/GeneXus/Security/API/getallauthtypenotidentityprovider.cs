/*
 * Produces a fixed list of four authentication type names: Custom, ExternalWebService, GAMLocal
 * and GAMRemoteRest, always in that order. No input is read. execute and executeSubmit both start
 * from an empty collection that ExecutePrivate fills. executeUdp returns the same list instead of
 * passing it through an out parameter.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Security.API
{
	public class getallauthtypenotidentityprovider : GXProcedure
	{
		public getallauthtypenotidentityprovider( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getallauthtypenotidentityprovider( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GxSimpleCollection<string> aP0_AutTypeTypes )
		{
			this.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
			// initialize swaps in another empty collection, so each run returns exactly these four
			// entries with no duplicates from earlier calls.
			initialize();
			ExecutePrivate();
			aP0_AutTypeTypes=this.AV8AutTypeTypes;
		}

		public GxSimpleCollection<string> executeUdp( )
		{
			execute(out aP0_AutTypeTypes);
			return AV8AutTypeTypes ;
		}

		public void executeSubmit( out GxSimpleCollection<string> aP0_AutTypeTypes )
		{
			this.AV8AutTypeTypes = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP0_AutTypeTypes=this.AV8AutTypeTypes;
		}

		protected override void ExecutePrivate( )
		{
			AV8AutTypeTypes.Add("Custom", 0);
			AV8AutTypeTypes.Add("ExternalWebService", 0);
			AV8AutTypeTypes.Add("GAMLocal", 0);
			AV8AutTypeTypes.Add("GAMRemoteRest", 0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8AutTypeTypes = new GxSimpleCollection<string>();
		}

		private GxSimpleCollection<string> AV8AutTypeTypes ;
		private GxSimpleCollection<string> aP0_AutTypeTypes ;
	}

}
