/*
 * Merges an instance's generic context into a previous analyze response. It passes the response by
 * reference to the context.mergewithgenericcontext procedure, then hands the possibly updated or
 * replaced object back through the same ref parameter.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class mergecontexts : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: owns its context, so cleanup closes the connections.
		/// </summary>
		public mergecontexts( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public mergecontexts( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse )
		{
			this.AV8Instance = aP0_Instance;
			this.AV9PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
			initialize();
			ExecutePrivate();
			// Copying back after the merge lets a replacement object assigned by the inner
			// procedure reach the caller, not just changes made to the original.
			aP1_PreviousAnalyzeResponse=this.AV9PreviousAnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( string aP0_Instance )
		{
			execute(aP0_Instance, ref aP1_PreviousAnalyzeResponse);
			return AV9PreviousAnalyzeResponse ;
		}

		public void executeSubmit( string aP0_Instance ,
								   ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse )
		{
			this.AV8Instance = aP0_Instance;
			this.AV9PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
			SubmitImpl();
			aP1_PreviousAnalyzeResponse=this.AV9PreviousAnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Programs.chatbot.context.mergewithgenericcontext(context ).execute(  AV8Instance,  ref  AV9PreviousAnalyzeResponse) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, and closes connections only when IsMain, then calls ExitApp.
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

		private string AV8Instance ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV9PreviousAnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ;
	}

}
