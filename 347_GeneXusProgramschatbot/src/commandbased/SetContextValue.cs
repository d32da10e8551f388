/*
 * Upserts one key/value entry into an analyze response's custom context. Every existing entry with
 * the same key gets the new value, and the entry is appended only when nothing matched. A
 * non-blank "GXOutput" value is also copied to the response's output and to the main context's
 * output. executehandler calls it once per pair returned by a handler, passing the response by
 * ref.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.commandbased
{
	public class setcontextvalue : GXProcedure
	{
		public setcontextvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public setcontextvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the entry and response in fields, runs the update, and hands the response back
		/// through the ref parameter.
		/// </summary>
		public void execute( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem aP0_CustomContextProperty ,
							 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse )
		{
			this.AV9CustomContextProperty = aP0_CustomContextProperty;
			this.AV10AnalyzeResponse = aP1_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP1_AnalyzeResponse=this.AV10AnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem aP0_CustomContextProperty )
		{
			execute(aP0_CustomContextProperty, ref aP1_AnalyzeResponse);
			return AV10AnalyzeResponse ;
		}

		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem aP0_CustomContextProperty ,
								   ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse )
		{
			this.AV9CustomContextProperty = aP0_CustomContextProperty;
			this.AV10AnalyzeResponse = aP1_AnalyzeResponse;
			SubmitImpl();
			aP1_AnalyzeResponse=this.AV10AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV8AddCustomContextProperty = true;
			// A blank GXOutput value does not overwrite the output fields, but it still goes
			// through the upsert below.
			if ( ( StringUtil.StrCmp(AV9CustomContextProperty.gxTpr_Key, "GXOutput") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CustomContextProperty.gxTpr_Value)) )
			{
				AV10AnalyzeResponse.gxTpr_Gxoutput = AV9CustomContextProperty.gxTpr_Value;
				AV10AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutput = AV9CustomContextProperty.gxTpr_Value;
			}
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV10AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV11IterCustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV10AnalyzeResponse.gxTpr_Customcontext.Item(AV12GXV1));
				// Keys are compared exactly, and the loop does not stop at the first match, so
				// duplicate keys all receive the value.
				if ( StringUtil.StrCmp(AV11IterCustomContextProperty.gxTpr_Key, AV9CustomContextProperty.gxTpr_Key) == 0 )
				{
					AV11IterCustomContextProperty.gxTpr_Value = AV9CustomContextProperty.gxTpr_Value;
					AV8AddCustomContextProperty = false;
				}
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			// Example: with entries A=1 and B=2, setting B=5 gives A=1, B=5, while setting C=3
			// appends a third entry.
			if ( AV8AddCustomContextProperty )
			{
				AV10AnalyzeResponse.gxTpr_Customcontext.Add(AV9CustomContextProperty, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// The connection is closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11IterCustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
		}

		private int AV12GXV1 ;
		private bool AV8AddCustomContextProperty ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9CustomContextProperty ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV10AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV11IterCustomContextProperty ;
	}

}
