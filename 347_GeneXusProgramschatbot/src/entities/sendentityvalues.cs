/*
 * Sends the values of one entity to the chatbot provider configured for an instance.
 * ExecutePrivate first runs entitieserrors on the inputs, then getprovider to look up the provider
 * name for the instance, and stops after either step if it reports errors. Otherwise it hands the
 * values, the entity name and the instance to the Watson or the Dialogflow sender. Each step
 * writes into the same message list, so the caller receives the messages of the last step that
 * ran.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.entities
{
	public class sendentityvalues : GXProcedure
	{
		public sendentityvalues( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public sendentityvalues( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 SdtEntityValues aP1_EntityValues ,
							 string aP2_Entity ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV15Instance = aP0_Instance;
			this.AV10EntityValues = aP1_EntityValues;
			this.AV9Entity = aP2_Entity;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV11Messages;
		}

		/// <summary>
		/// Runs execute and returns the resulting messages directly.
		/// </summary>
		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
															SdtEntityValues aP1_EntityValues ,
															string aP2_Entity )
		{
			execute(aP0_Instance, aP1_EntityValues, aP2_Entity, out aP3_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
								   SdtEntityValues aP1_EntityValues ,
								   string aP2_Entity ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV15Instance = aP0_Instance;
			this.AV10EntityValues = aP1_EntityValues;
			this.AV9Entity = aP2_Entity;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP3_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			// Passing this context lets the validator share connections. Its IsMain is false, so
			// its cleanup does not close them.
			new GeneXus.Programs.chatbot.entities.entitieserrors(context ).execute( AV10EntityValues,  AV15Instance, out  AV14HasErrors, out  AV11Messages) ;
			// On validation errors the provider is never looked up, and the validator's messages
			// are what the caller gets.
			if (AV14HasErrors)
			{
				cleanup();
				if (true) return;
			}
			// The out parameter replaces the message list with getprovider's own list.
			new GeneXus.Programs.chatbot.getprovider(context ).execute( AV15Instance, out  AV12Provider, out  AV14HasErrors, out  AV11Messages) ;
			if (AV14HasErrors)
			{
				cleanup();
				if (true) return;
			}
			// Only the names "Watson" and "Dialogflow" lead to a send. Any other provider name
			// finishes without sending and returns getprovider's messages.
			if ( StringUtil.StrCmp(AV12Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.sendentityvaluesprovider(context ).execute(  AV10EntityValues,  AV9Entity,  AV15Instance, out  AV11Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV12Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.dialogflow.sendentityvaluesprovider(context ).execute(  AV10EntityValues,  AV9Entity,  AV15Instance, out  AV11Messages) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure created its own context.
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
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12Provider = "";
		}

		private bool AV14HasErrors ;
		private string AV15Instance ;
		private string AV9Entity ;
		private string AV12Provider ;
		private SdtEntityValues AV10EntityValues ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
