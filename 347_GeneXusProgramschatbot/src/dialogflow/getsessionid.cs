/*
 * Makes sure an SdtAnalyzeResponse carries a session id, and hands the same object back through
 * the ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs.chatbot.dialogflow
{
	public class getsessionid : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup closes the
		/// connections.
		/// </summary>
		public getsessionid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getsessionid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse )
		{
			this.AV12AnalyzeResponse = aP0_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP0_AnalyzeResponse=this.AV12AnalyzeResponse;
		}

		/// <summary>
		/// Runs execute through the private aP0 field and returns the resulting response.
		/// </summary>
		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( )
		{
			execute(ref aP0_AnalyzeResponse);
			return AV12AnalyzeResponse ;
		}

		public void executeSubmit( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse )
		{
			this.AV12AnalyzeResponse = aP0_AnalyzeResponse;
			SubmitImpl();
			aP0_AnalyzeResponse=this.AV12AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			// An id made only of spaces counts as missing, because it is trimmed before the empty
			// check.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid)) )
			{
				// The new id is a GUID string; an existing id is kept, so a conversation keeps its
				// session across calls.
				AV12AnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid = System.Guid.NewGuid().ToString();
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

		/// <summary>
		/// Empty because the only state is the response passed in by the caller.
		/// </summary>
		public override void initialize( )
		{
		}

		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV12AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ;
	}

}
