/*
 * Forwards a web chat message to the chatbot provider named by the caller. The execute methods
 * store the arguments, initialize creates an empty properties object, and executePrivate parses
 * the context properties JSON into it. It then calls the Watson or Dialogflow chatbot procedure
 * with the user, client, properties, instance and both context strings. Nothing is returned;
 * executeSubmit runs the same work on the thread pool on a separate instance.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs.chatbot {
	public class sendmessagefromweb : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context and loads data stores, so cleanup closes its
		/// connections.
		/// </summary>
		public sendmessagefromweb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public sendmessagefromweb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Provider ,
							 Guid aP1_UserId ,
							 string aP2_ClientId ,
							 String aP3_ContextProperties ,
							 string aP4_ChatbotInstance ,
							 String aP5_SerializedContext ,
							 String aP6_PreviousContext )
		{
			this.AV24Provider = aP0_Provider;
			this.AV39UserId = aP1_UserId;
			this.AV12ClientId = aP2_ClientId;
			this.AV41ContextProperties = aP3_ContextProperties;
			this.AV11ChatbotInstance = aP4_ChatbotInstance;
			this.AV35SerializedContext = aP5_SerializedContext;
			this.AV42PreviousContext = aP6_PreviousContext;
			// initialize must run before executePrivate because it creates the AV43Properties
			// object that executePrivate then fills.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Provider ,
								   Guid aP1_UserId ,
								   string aP2_ClientId ,
								   String aP3_ContextProperties ,
								   string aP4_ChatbotInstance ,
								   String aP5_SerializedContext ,
								   String aP6_PreviousContext )
		{
			sendmessagefromweb objsendmessagefromweb;
			// Copies the arguments into a new instance with its own context, initializes it and
			// queues it, so the caller does not wait for the provider call.
			objsendmessagefromweb = new sendmessagefromweb();
			objsendmessagefromweb.AV24Provider = aP0_Provider;
			objsendmessagefromweb.AV39UserId = aP1_UserId;
			objsendmessagefromweb.AV12ClientId = aP2_ClientId;
			objsendmessagefromweb.AV41ContextProperties = aP3_ContextProperties;
			objsendmessagefromweb.AV11ChatbotInstance = aP4_ChatbotInstance;
			objsendmessagefromweb.AV35SerializedContext = aP5_SerializedContext;
			objsendmessagefromweb.AV42PreviousContext = aP6_PreviousContext;
			objsendmessagefromweb.context.SetSubmitInitialConfig(context);
			objsendmessagefromweb.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ),objsendmessagefromweb);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((sendmessagefromweb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Every backslash is removed before parsing, so escaped quotes such as {\"a\":\"b\"}
			// become {"a":"b"}; a backslash inside a value is dropped as well.
			AV43Properties.FromJSonString(StringUtil.StringReplace( AV41ContextProperties, "\\", ""), null);
			// A provider string other than these two results in no call at all.
			if ( StringUtil.StrCmp(AV24Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.chatbotwatson(context ).execute(  AV39UserId,  AV12ClientId,  AV43Properties,  AV11ChatbotInstance,  AV35SerializedContext,  AV42PreviousContext) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV24Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.dialogflow.chatbotdialogflow(context ).execute(  AV39UserId,  AV12ClientId,  AV43Properties,  AV11ChatbotInstance,  AV35SerializedContext,  AV42PreviousContext) ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// A new object on each run keeps properties from a previous execution out of this one.
			AV43Properties = new GeneXus.Utils.PrireNor();
			context.Gx_err = 0;
		}

		private string AV41ContextProperties ;
		private string AV35SerializedContext ;
		private string AV42PreviousContext ;
		private string AV24Provider ;
		private string AV12ClientId ;
		private string AV11ChatbotInstance ;
		private Guid AV39UserId ;
		private PrireNor AV43Properties ;
	}

}
