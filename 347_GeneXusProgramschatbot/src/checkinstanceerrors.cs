/*
 * Checks a chatbot instance name before other steps use it. A blank or all-space name yields
 * HasErrors true plus one error message; any other name yields false and an empty list. Callers
 * build the procedure either standalone, where it owns a fresh context and closes its connections
 * on cleanup, or with a shared context that stays open. execute seeds the outputs, runs initialize
 * and ExecutePrivate, then copies the fields into the out parameters.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class checkinstanceerrors : GXProcedure {
		public checkinstanceerrors( )
		{
			// Standalone use gets a private context with its data stores loaded, and IsMain makes
			// cleanup close these connections.
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public checkinstanceerrors( IGxContext context )
		{
			// With a shared context, IsMain false keeps cleanup from closing connections the
			// caller still uses.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
                           out bool aP1_HasErrors ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV8Instance = aP0_Instance;
			this.AV9HasErrors = false ;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize replaces the collection made just above, so Messages starts empty on
			// every call.
			initialize();
			ExecutePrivate( );
			aP1_HasErrors=this.AV9HasErrors;
			aP2_Messages=this.AV10Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                                             out bool aP1_HasErrors )
		{
			execute(aP0_Instance, out aP1_HasErrors, out aP2_Messages);
			return AV10Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
                                 out bool aP1_HasErrors ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV8Instance = aP0_Instance;
			this.AV9HasErrors = false ;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_HasErrors=this.AV9HasErrors;
			aP2_Messages=this.AV10Messages;
		}

		protected override void ExecutePrivate( )
		{
			AV9HasErrors = false;
			// RTrim makes a name of spaces count as empty. For example, "   " trims to "" and
			// fails, while " x" passes.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Instance), "") == 0 )
			{
				AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
				// The message has type 1 and id GXCF2003, and the same text is both logged and
				// returned.
				AV11Message.gxTpr_Type = 1;
				AV11Message.gxTpr_Id = "GXCF2003";
				AV11Message.gxTpr_Description = StringUtil.Format( "%1: The Instance parameter is empty.", AV11Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV11Message.gxTpr_Description, "Chatbot Generator") ;
				AV10Messages.Add(AV11Message, 0);
				AV9HasErrors = true;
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
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private bool AV9HasErrors ;
		private string AV8Instance ;
		private bool aP1_HasErrors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.SdtMessages_Message AV11Message ;
	}

}
