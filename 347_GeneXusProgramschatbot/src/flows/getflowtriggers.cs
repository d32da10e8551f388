/*
 * Returns the trigger list of one flow in a chatbot instance. It first checks that instance and
 * flow are non-blank without requiring any triggers, then asks getprovider which provider the
 * instance uses, and then calls the Watson or Dialogflow gettriggers procedure. A failure at
 * either of the first two steps ends the run early, and the caller receives the messages gathered
 * so far with an empty trigger list. The result is logged as JSON at debug level before cleanup.
 */
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Deploy;
using System.Runtime;
using System.Web;
using System.Web.Services.Protocols;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.flows {
	public class getflowtriggers : GXProcedure
	{
		public getflowtriggers( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getflowtriggers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, runs ExecutePrivate synchronously, and then hands out
		/// whatever collections the fields hold at the end; initialize replaces the freshly created
		/// collections with new empty ones.
		/// </summary>
		public void execute( string aP0_Instance ,
							 string aP1_Flow ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GxSimpleCollection<string> aP3_Triggers )
		{
			this.AV9Instance = aP0_Instance;
			this.AV10Flow = aP1_Flow;
			this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV14Triggers = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV12Messages;
			aP3_Triggers=this.AV14Triggers;
		}

		/// <summary>
		/// Returns the triggers as the result value, while the out triggers land in the
		/// aP3_Triggers field.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_Instance ,
													  string aP1_Flow ,
													  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_Instance, aP1_Flow, out aP2_Messages, out aP3_Triggers);
			return AV14Triggers ;
		}

		/// <summary>
		/// Runs through SubmitImpl without calling initialize, then reads the output fields as soon
		/// as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_Instance ,
								   string aP1_Flow ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GxSimpleCollection<string> aP3_Triggers )
		{
			this.AV9Instance = aP0_Instance;
			this.AV10Flow = aP1_Flow;
			this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV14Triggers = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP2_Messages=this.AV12Messages;
			aP3_Triggers=this.AV14Triggers;
		}

		protected override void ExecutePrivate( )
		{
			// false because this procedure produces the triggers instead of receiving them, so an
			// empty collection is not an error here.
			new GeneXus.Programs.chatbot.flows.validateparameters(context ).execute( AV9Instance, AV10Flow, AV14Triggers, false, ref  AV15HasErrors, out  AV12Messages) ;
			if ( AV15HasErrors )
			{
				// Returning early skips the provider lookup, so the validation messages are what
				// the caller receives.
				cleanup();
				if (true) return;
			}
			// The out parameters overwrite both the messages and the error flag with getprovider's
			// results.
			new GeneXus.Programs.chatbot.getprovider(context ).execute(  AV9Instance, out  AV13Provider, out  AV15HasErrors, out  AV12Messages) ;
			if ( AV15HasErrors )
			{
				cleanup();
				if (true) return;
			}
			// The comparison is exact; a provider such as "watson" or "" matches neither branch,
			// which leaves the triggers empty and the messages as getprovider returned them.
			if ( StringUtil.StrCmp(AV13Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.flows.watsonflows.gettriggers(context ).execute(  AV10Flow,  AV9Instance, out  AV14Triggers, out  AV12Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV13Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.flows.dialogflowflows.gettriggers(context ).execute(  AV10Flow,  AV9Instance, out  AV14Triggers, out  AV12Messages) ;
				}
			}
			// Logs the triggers serialized as JSON under the "Chatbot Generator - Flows" category.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Out Triggers: %1: ", AV14Triggers.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator - Flows");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure built its own context (IsMain); with a
		/// shared context the caller keeps them open.
		/// </summary>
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
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Triggers = new GxSimpleCollection<string>();
			AV13Provider = "";
		}

		private bool AV15HasErrors ;
		private string AV9Instance ;
		private string AV10Flow ;
		private string AV13Provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private GxSimpleCollection<string> AV14Triggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GxSimpleCollection<string> aP3_Triggers ;
	}

}
