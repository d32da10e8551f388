/*
 * Returns the error list held by the web session: it calls gamwebsessionerrorapi with the "get"
 * action and passes it the collection, which that call fills or replaces by reference.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class repositorygetlasterrors : GXProcedure {
		public repositorygetlasterrors()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorygetlasterrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Creates a fresh collection for the call, and the one set in initialize replaces it
		/// before ExecutePrivate runs.
		/// </summary>
		public void execute( out GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( )
		{
			execute(out aP0_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( out GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Because the collection is passed by ref, the caller receives whatever collection
			// gamwebsessionerrorapi leaves in AV8Errors.
			new gamwebsessionerrorapi(context ).execute( "get", ref  AV8Errors) ;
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
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
	}

}
