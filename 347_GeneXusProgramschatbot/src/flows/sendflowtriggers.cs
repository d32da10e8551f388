/*
 * Sends a list of triggers to one flow of a chatbot instance. It follows the same sequence as the
 * trigger fetch: validateparameters, this time with triggers required, then getprovider, then the
 * Watson or Dialogflow sendtriggers procedure. Either failing check returns early, and the only
 * output is the message collection.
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
	public class sendflowtriggers : GXProcedure
	{
		public sendflowtriggers( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public sendflowtriggers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 GxSimpleCollection<string> aP1_Triggers ,
							 string aP2_Flow ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV9Instance = aP0_Instance;
			// The caller's collection is kept by reference and handed to the provider procedure as
			// the same object.
			this.AV14Triggers = aP1_Triggers;
			this.AV10Flow = aP2_Flow;
			this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV12Messages;
		}

		/// <summary>
		/// Returns the messages as the result value, with the out copy stored in the aP3_Messages
		/// field.
		/// </summary>
		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
															GxSimpleCollection<string> aP1_Triggers ,
															string aP2_Flow )
		{
			execute(aP0_Instance, aP1_Triggers, aP2_Flow, out aP3_Messages);
			return AV12Messages ;
		}

		/// <summary>
		/// Runs through SubmitImpl without initialize, then returns the messages field as it stands
		/// once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_Instance ,
								   GxSimpleCollection<string> aP1_Triggers ,
								   string aP2_Flow ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV9Instance = aP0_Instance;
			this.AV14Triggers = aP1_Triggers;
			this.AV10Flow = aP2_Flow;
			this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			SubmitImpl();
			aP3_Messages=this.AV12Messages;
		}

		protected override void ExecutePrivate( )
		{
			// true makes an empty trigger collection an error (GXCF3003), so nothing reaches a
			// provider without at least one trigger.
			new GeneXus.Programs.chatbot.flows.validateparameters(context ).execute( AV9Instance, AV10Flow, AV14Triggers, true, ref  AV15HasErrors, out  AV12Messages) ;
			if ( AV15HasErrors )
			{
				cleanup();
				if (true) return;
			}
			new GeneXus.Programs.chatbot.getprovider(context ).execute(  AV9Instance, out  AV13Provider, out  AV15HasErrors, out  AV12Messages) ;
			if ( AV15HasErrors )
			{
				cleanup();
				if (true) return;
			}
			// For any provider other than these two exact strings nothing is sent and no message
			// is added, so the caller sees only getprovider's messages.
			if ( StringUtil.StrCmp(AV13Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.flows.watsonflows.sendtriggers(context ).execute(  AV14Triggers,  AV10Flow,  AV9Instance, out  AV12Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV13Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.flows.dialogflowflows.sendtriggers(context ).execute(  AV14Triggers,  AV10Flow,  AV9Instance, out  AV12Messages) ;
				}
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
		/// Leaves the trigger field alone, so the collection that execute stored from the caller
		/// survives initialization.
		/// </summary>
		public override void initialize( )
		{
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV13Provider = "";
		}

		private bool AV15HasErrors ;
		private string AV9Instance ;
		private string AV10Flow ;
		private string AV13Provider ;
		private GxSimpleCollection<string> AV14Triggers ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
	}

}
