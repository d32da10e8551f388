/*
 * Reports whether the chatbot configuration file GXCF_Chatbots.config exists, returning a flag and
 * a message collection. When the file is absent, the procedure adds one error message with id
 * GXCF1001 to the collection and also writes it to the log under the Chatbot Generator topic.
 * getserviceaccountdata runs this first and reads settings from the file only when the flag is
 * true.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Core.genexus.common;
using GeneXus.Programs.chatbot;
using GeneXus.Utils;
using GeneXus.Core.genexus.common.configuration; using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Web;
using System.Web.Security;
using GeneXus.HttpHandlerFactory;
using System.Net.Security;
namespace GeneXus.Programs.chatbot.dialogflow
{
	public class existsconfig : GXProcedure
	{
		public existsconfig( )
		{
			// Standalone use creates its own context and marks itself as main, so cleanup closes
			// the connections it opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when called from another procedure: the caller's context is shared, and cleanup
		/// leaves its connections open.
		/// </summary>
		public existsconfig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_ConfigExists ,
							 out GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV8ConfigExists = false ;
			this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP0_ConfigExists=this.AV8ConfigExists;
			aP1_Messages=this.AV12Messages;
		}

		/// <summary>
		/// Returns the message collection as the function result and passes the flag back through
		/// the out parameter.
		/// </summary>
		public GXBaseCollection<SdtMessages_Message> executeUdp( out bool aP0_ConfigExists )
		{
			execute(out aP0_ConfigExists, out aP1_Messages);
			return AV12Messages ;
		}

		public void executeSubmit( out bool aP0_ConfigExists ,
								   out GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV8ConfigExists = false ;
			this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP0_ConfigExists=this.AV8ConfigExists;
			aP1_Messages=this.AV12Messages;
		}

		protected override void ExecutePrivate( )
		{
			AV10IsJava = false;
			if ( ! AV10IsJava )
			{
				// FileExists returns a short, and only the value 1 counts as found; any other
				// value leaves the flag false.
				AV9ConfigExistsNum = context.FileExists("GXCF_Chatbots.config");
				if ( AV9ConfigExistsNum == 1 )
				{
					AV8ConfigExists = true;
				}
				else
				{
					AV8ConfigExists = false;
				}
			}
			else
			{
				AV8ConfigExists = true;
			}
			if ( ! AV8ConfigExists )
			{
				AV11Message = new SdtMessages_Message(context);
				AV11Message.gxTpr_Id = "GXCF1001";
				// The file name fills %2 and the message id fills %1, so the text reads "GXCF1001:
				// Configuration file GXCF_Chatbots.config not found."
				AV11Message.gxTpr_Description = StringUtil.Format( "%1: Configuration file %2 not found.", AV11Message.gxTpr_Id, "GXCF_Chatbots.config", "", "", "", "", "", "", "");
				AV11Message.gxTpr_Type = 1;
				AV12Messages.Add(AV11Message, 0);
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV11Message.gxTpr_Description, "Chatbot Generator") ;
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

		public override void initialize( )
		{
			// This replaces the collection execute has just created, so the returned messages are
			// only those ExecutePrivate adds to this new one.
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Message = new SdtMessages_Message(context);
		}

		private short AV9ConfigExistsNum ;
		private bool AV8ConfigExists ;
		private bool AV10IsJava ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private bool aP0_ConfigExists ;
		private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
		private SdtMessages_Message AV11Message ;
	}

}
