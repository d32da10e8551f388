/*
 * Sets the HTTP status code of the current response to the given value. initialize wraps the
 * context's response in a GxHttpResponse, and ExecutePrivate writes the code to it. The order
 * matters, since ExecutePrivate uses that wrapper.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace QueryViewer.Services
{
	public class gxpl_setresponsestatuscode: GXProcedure
	{
		public gxpl_setresponsestatuscode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_setresponsestatuscode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_StatusCode )
		{
			this.AV8StatusCode = aP0_StatusCode;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( short aP0_StatusCode )
		{
			this.AV8StatusCode = aP0_StatusCode;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The short code is widened to int for the response's status property; a value of 404
			// is written as 404.
			AV9HttpResponse.Response.StatusCode = (int)(AV8StatusCode);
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
			// The wrapper is built from the shared context, so the status lands on that context's
			// response.
			AV9HttpResponse = new GxHttpResponse( context);
		}

		private short AV8StatusCode ;
		private GxHttpResponse AV9HttpResponse ;
	}

}
