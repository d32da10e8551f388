/*
 * Sends a set of entity values to the chatbot provider named by the caller and collects the
 * resulting messages. The execute methods copy their arguments into fields and run executePrivate,
 * which logs a header line and hands values, entity and instance to the Watson or Dialogflow
 * sendentityvaluesprovider according to the provider string. executeSubmit instead prepares a
 * separate instance and runs it on the thread pool. cleanup closes connections only when this
 * instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Threading;
namespace GeneXus.Programs.chatbot {
	public class sendentityvalues : GXProcedure
	{
		/// <summary>
		/// Used when run standalone: creates and owns a context and loads data stores, so cleanup
		/// will close its connections.
		/// </summary>
		public sendentityvalues( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves its connections open.
		/// </summary>
		public sendentityvalues( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Provider ,
							 SdtEntityValues aP1_EntityValues ,
							 string aP2_Entity ,
							 string aP3_ChatbotInstance ,
							 out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			this.AV12Provider = aP0_Provider;
			this.AV10EntityValues = aP1_EntityValues;
			this.AV9Entity = aP2_Entity;
			this.AV8ChatbotInstance = aP3_ChatbotInstance;
			// Starts with an empty message list, which is what the caller gets back when the
			// provider string matches neither branch.
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			executePrivate();
			aP4_Messages=this.AV11Messages;
		}

		/// <summary>
		/// Same steps as execute, but returns the messages instead of using an out parameter.
		/// </summary>
		public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Provider ,
																 SdtEntityValues aP1_EntityValues ,
																 string aP2_Entity ,
																 string aP3_ChatbotInstance )
		{
			this.AV12Provider = aP0_Provider;
			this.AV10EntityValues = aP1_EntityValues;
			this.AV9Entity = aP2_Entity;
			this.AV8ChatbotInstance = aP3_ChatbotInstance;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			executePrivate();
			aP4_Messages=this.AV11Messages;
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Provider ,
								   SdtEntityValues aP1_EntityValues ,
								   string aP2_Entity ,
								   string aP3_ChatbotInstance ,
								   out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			sendentityvalues objsendentityvalues;
			// The queued work runs on a new instance with its own context, configured from this
			// one through SetSubmitInitialConfig and initialized before it is queued.
			objsendentityvalues = new sendentityvalues();
			objsendentityvalues.AV12Provider = aP0_Provider;
			objsendentityvalues.AV10EntityValues = aP1_EntityValues;
			objsendentityvalues.AV9Entity = aP2_Entity;
			objsendentityvalues.AV8ChatbotInstance = aP3_ChatbotInstance;
			objsendentityvalues.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			objsendentityvalues.context.SetSubmitInitialConfig(context);
			objsendentityvalues.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ),objsendentityvalues);
			aP4_Messages=this.AV11Messages;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((sendentityvalues)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).info(  "=== Send Entity Values ===") ;
			// An exact string comparison selects the provider, and the chosen provider replaces
			// AV11Messages through its out parameter.
			if ( StringUtil.StrCmp(AV12Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.sendentityvaluesprovider(context ).execute(  AV10EntityValues,  AV9Entity,  AV8ChatbotInstance, out  AV11Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV12Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.dialogflow.sendentityvaluesprovider(context ).execute(  AV10EntityValues,  AV9Entity,  AV8ChatbotInstance, out  AV11Messages) ;
				}
			}
			// Reached after either provider call or when no provider matched, ending the run
			// through exitApplication.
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
			context.Gx_err = 0;
		}

		private string AV12Provider ;
		private string AV9Entity ;
		private string AV8ChatbotInstance ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private SdtEntityValues AV10EntityValues ;
	}

}
