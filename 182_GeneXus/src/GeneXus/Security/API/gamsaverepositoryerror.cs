/*
 * Stores an error collection supplied by the caller by passing it to gamwebsessionerrorapi with
 * the "set" action. execute runs inline, while executeSubmit goes through SubmitImpl. cleanup
 * closes cursors and closes connections only when this object created its own context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamsaverepositoryerror : GXProcedure
	{
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		public gamsaverepositoryerror( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsaverepositoryerror( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			this.AV11Errors = aP0_Errors;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			this.AV11Errors = aP0_Errors;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The collection is passed by ref, so the API may replace the reference held in
			// AV11Errors.
			new gamwebsessionerrorapi(context ).execute(  "set",  ref  AV11Errors) ;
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
		}

	}

}
