/*
 * Writes the current call stack, trimmed and prefixed with "GAMTrace-Caller:", to the context's
 * status messages and then cleans up.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API{
	public class gamgetstacktrace : GXProcedure
	{
		public gamgetstacktrace( )
			: base()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetstacktrace(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Environment.StackTrace is read at run time, so it lists this procedure's own frames
			// above those of whoever invoked it.
			AV8String = Environment.StackTrace;
			context.StatusMessage( "GAMTrace-Caller:" + StringUtil.Trim( AV8String));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance built by the parameterless constructor owns its context, so only
			// that one closes the connections.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8String = "";
		}

		private string AV8String ;
	}

}
