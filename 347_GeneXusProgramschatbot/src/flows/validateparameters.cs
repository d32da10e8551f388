/*
 * Checks the inputs shared by the flow procedures: a non-blank instance and flow, and optionally a
 * non-empty trigger collection. Each failed check builds an error message of type 1 with its own
 * id, logs its description through SdtLog at error level, adds it to the messages, and sets the
 * error flag. The checks do not stop at the first failure, so one call can report up to three
 * messages. The caller reads the error flag to decide whether to continue.
 */
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Deploy;
using System;
using System.Runtime;
using System.Web;
using System.Web.Services.Protocols;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.flows {
	public class validateparameters : GXProcedure
	{
		public validateparameters( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public validateparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 string aP1_Flow ,
							 GxSimpleCollection<string> aP2_Triggers ,
							 bool aP3_ValidateTriggers ,
							 ref bool aP4_Error ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV9Instance = aP0_Instance;
			this.AV10Flow = aP1_Flow;
			this.AV14Triggers = aP2_Triggers;
			this.AV15ValidateTriggers = aP3_ValidateTriggers;
			// The incoming value is copied here, but ExecutePrivate resets it to false before any
			// check, so the ref parameter works as a pure output.
			this.AV8Error = aP4_Error;
			this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// initialize replaces the messages collection created just above with another empty
			// one, and also prepares a message object.
			initialize();
			ExecutePrivate();
			aP4_Error=this.AV8Error;
			aP5_Messages=this.AV12Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
																			   string aP1_Flow ,
																			   GxSimpleCollection<string> aP2_Triggers ,
																			   bool aP3_ValidateTriggers ,
																			   ref bool aP4_Error )
		{
			execute(aP0_Instance, aP1_Flow, aP2_Triggers, aP3_ValidateTriggers, ref aP4_Error, out aP5_Messages);
			return AV12Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
								   string aP1_Flow ,
								   GxSimpleCollection<string> aP2_Triggers ,
								   bool aP3_ValidateTriggers ,
								   ref bool aP4_Error ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV9Instance = aP0_Instance;
			this.AV10Flow = aP1_Flow;
			this.AV14Triggers = aP2_Triggers;
			this.AV15ValidateTriggers = aP3_ValidateTriggers;
			this.AV8Error = aP4_Error;
			this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			SubmitImpl();
			aP4_Error=this.AV8Error;
			aP5_Messages=this.AV12Messages;
		}

		protected override void ExecutePrivate( )
		{
			AV8Error = false;
			// Trailing blanks are trimmed first, so "   " becomes "" and counts as empty,
			// producing GXCF3001.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Instance)) ) )
			{
			}
			else
			{
				// Each failure gets a new message object so that each entry added to the
				// collection is its own object.
				AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV11Message.gxTpr_Type = 1;
				AV11Message.gxTpr_Id = "GXCF3001";
				// For this id the description becomes "GXCF3001: The Instance parameter is
				// empty.", and that same text is what gets logged.
				AV11Message.gxTpr_Description = StringUtil.Format( "%1: The Instance parameter is empty.", AV11Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).error( StringUtil.Format( "%1", AV11Message.gxTpr_Description, "", "", "", "", "", "", "", ""), "Chatbot Generator - Flows");
				AV12Messages.Add(AV11Message, 0);
				AV8Error = true;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Flow)) ) )
			{
			}
			else
			{
				AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV11Message.gxTpr_Type = 1;
				AV11Message.gxTpr_Id = "GXCF3002";
				AV11Message.gxTpr_Description = StringUtil.Format( "%1: The Flow parameter is empty.", AV11Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).error( StringUtil.Format( "%1", AV11Message.gxTpr_Description, "", "", "", "", "", "", "", ""), "Chatbot Generator - Flows");
				AV12Messages.Add(AV11Message, 0);
				AV8Error = true;
			}
			// Only callers that pass true have the triggers checked; for example, blank instance
			// and flow with an empty trigger list give two messages when false and three when
			// true.
			if ( AV15ValidateTriggers )
			{
				if ( AV14Triggers.Count == 0 )
				{
					AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV11Message.gxTpr_Type = 1;
					AV11Message.gxTpr_Id = "GXCF3003";
					AV11Message.gxTpr_Description = StringUtil.Format( "%1: The Triggers collection parameter is empty.", AV11Message.gxTpr_Id, "", "", "", "", "", "", "", "");
					new GeneXus.Core.genexus.common.SdtLog(context).error( StringUtil.Format( "%1", AV11Message.gxTpr_Description, "", "", "", "", "", "", "", ""), "Chatbot Generator - Flows");
					AV12Messages.Add(AV11Message, 0);
					AV8Error = true;
				}
			}
			// cleanup also runs after a successful validation, and it closes connections only when
			// this procedure owns its context.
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
		/// Prepares empty messages and a blank message object; the checks replace that object
		/// whenever one fails.
		/// </summary>
		public override void initialize( )
		{
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private bool AV15ValidateTriggers ;
		private bool AV8Error ;
		private string AV9Instance ;
		private string AV10Flow ;
		private GxSimpleCollection<string> AV14Triggers ;
		private bool aP4_Error ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
		private GeneXus.Utils.SdtMessages_Message AV11Message ;
	}

}
